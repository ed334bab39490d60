/*
 * Runs the product stored procedures FTSP_50082, FTSP_50083 and FTSP_50085 through SqlParameter
 * arrays built from typed parameter objects, and wraps each outcome in a CRunReturn. Each
 * three-argument Run copies the fields of its parameter object into parameters. Each parameter
 * takes its SQL type and direction from the object's ParaDescription. Run then puts an
 * @tradesysreturn return-value slot first and sends the array to one of two accessors: the query
 * accessor yields a DataTable, and the edit accessor yields a Hashtable. An exception from the
 * database call becomes a false success flag plus the exception message, and the caller's
 * transaction is then rolled back. The one-argument overloads open their own connection and
 * transaction from CEnvironment's current connection string, delegate to the three-argument form,
 * and commit only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    ///	<summary>
    ///	"CProduct"数据库存储过程动态调用库
    ///	</summary>
    public partial class CProduct
    {

        /// <summary>
        /// Runs FTSP_50082 inside the connection and transaction the caller supplies. Committing on
        /// success is left to the caller, while a failed call rolls the transaction back here
        /// before returning.
        /// </summary>
        public CRunReturn Run(CPara_50082 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Picks the query accessor or the edit accessor. It is set once from EditMode and not
            // changed afterwards.
            bool isQuery = false;
            // Stays an empty, column-less table unless the query accessor returns one, so edit
            // calls and failed queries both hand back an empty DataTable.
            DataTable dataTable = new DataTable();
            // Starts empty. The query path passes it by ref for the accessor to fill or replace,
            // the edit path replaces it with the accessor's result, and a failure leaves whatever
            // it held when the exception was thrown.
            Hashtable retObjHashTable = new Hashtable();
            // issuccess and errorReport change only inside the catch blocks, so a run that reaches
            // CRunReturn without an exception reports success with an empty message.
            bool issuccess = true;
            string errorReport = "";
            // One slot per field of CPara_50082, in the order assigned below: slot 0 is EditMode
            // and slot 21 is Summary.
            SqlParameter[] InputParaArray = new SqlParameter[22];

            // Only EditMode 0 selects the query path, and every other value, including negatives,
            // goes to the edit accessor. For example, EditMode 0 returns rows in a DataTable,
            // while EditMode 1 or 2 returns the edit accessor's Hashtable.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            //参数赋值
            InputParaArray[0] = new SqlParameter("@EditMode", (v_para.ParaDescription)["EditMode", ParameterDirection.Input].DataType);
            // Each field takes its SqlDbType and Direction from the ParaDescription entry looked
            // up by field name and direction, and its value straight from the property. Anything
            // thrown while building these parameters is outside every try block, so it escapes Run
            // without the rollback below.
            InputParaArray[0].Direction = (v_para.ParaDescription)["EditMode", ParameterDirection.Input].IoType;
            InputParaArray[0].Value = v_para.EditMode;
            // ID alone is fetched from ParaDescription under ParameterDirection.InputOutput
            // instead of Input. The Direction applied is the IoType held by that entry, not the
            // lookup key itself.
            InputParaArray[1] = new SqlParameter("@ID", (v_para.ParaDescription)["ID", ParameterDirection.InputOutput].DataType);
            InputParaArray[1].Direction = (v_para.ParaDescription)["ID", ParameterDirection.InputOutput].IoType;
            InputParaArray[1].Value = v_para.ID;
            InputParaArray[2] = new SqlParameter("@ProductID", (v_para.ParaDescription)["ProductID", ParameterDirection.Input].DataType);
            InputParaArray[2].Direction = (v_para.ParaDescription)["ProductID", ParameterDirection.Input].IoType;
            InputParaArray[2].Value = v_para.ProductID;
            InputParaArray[3] = new SqlParameter("@CustID", (v_para.ParaDescription)["CustID", ParameterDirection.Input].DataType);
            InputParaArray[3].Direction = (v_para.ParaDescription)["CustID", ParameterDirection.Input].IoType;
            InputParaArray[3].Value = v_para.CustID;
            InputParaArray[4] = new SqlParameter("@CustNo", (v_para.ParaDescription)["CustNo", ParameterDirection.Input].DataType);
            InputParaArray[4].Direction = (v_para.ParaDescription)["CustNo", ParameterDirection.Input].IoType;
            InputParaArray[4].Value = v_para.CustNo;
            InputParaArray[5] = new SqlParameter("@Shortname", (v_para.ParaDescription)["Shortname", ParameterDirection.Input].DataType);
            InputParaArray[5].Direction = (v_para.ParaDescription)["Shortname", ParameterDirection.Input].IoType;
            InputParaArray[5].Value = v_para.Shortname;
            InputParaArray[6] = new SqlParameter("@CustName", (v_para.ParaDescription)["CustName", ParameterDirection.Input].DataType);
            InputParaArray[6].Direction = (v_para.ParaDescription)["CustName", ParameterDirection.Input].IoType;
            InputParaArray[6].Value = v_para.CustName;
            InputParaArray[7] = new SqlParameter("@Address", (v_para.ParaDescription)["Address", ParameterDirection.Input].DataType);
            InputParaArray[7].Direction = (v_para.ParaDescription)["Address", ParameterDirection.Input].IoType;
            InputParaArray[7].Value = v_para.Address;
            InputParaArray[8] = new SqlParameter("@ZipCode", (v_para.ParaDescription)["ZipCode", ParameterDirection.Input].DataType);
            InputParaArray[8].Direction = (v_para.ParaDescription)["ZipCode", ParameterDirection.Input].IoType;
            InputParaArray[8].Value = v_para.ZipCode;
            InputParaArray[9] = new SqlParameter("@TelNo", (v_para.ParaDescription)["TelNo", ParameterDirection.Input].DataType);
            InputParaArray[9].Direction = (v_para.ParaDescription)["TelNo", ParameterDirection.Input].IoType;
            InputParaArray[9].Value = v_para.TelNo;
            InputParaArray[10] = new SqlParameter("@FaxNo", (v_para.ParaDescription)["FaxNo", ParameterDirection.Input].DataType);
            InputParaArray[10].Direction = (v_para.ParaDescription)["FaxNo", ParameterDirection.Input].IoType;
            InputParaArray[10].Value = v_para.FaxNo;
            InputParaArray[11] = new SqlParameter("@Country", (v_para.ParaDescription)["Country", ParameterDirection.Input].DataType);
            InputParaArray[11].Direction = (v_para.ParaDescription)["Country", ParameterDirection.Input].IoType;
            InputParaArray[11].Value = v_para.Country;
            InputParaArray[12] = new SqlParameter("@Province", (v_para.ParaDescription)["Province", ParameterDirection.Input].DataType);
            InputParaArray[12].Direction = (v_para.ParaDescription)["Province", ParameterDirection.Input].IoType;
            InputParaArray[12].Value = v_para.Province;
            InputParaArray[13] = new SqlParameter("@City", (v_para.ParaDescription)["City", ParameterDirection.Input].DataType);
            InputParaArray[13].Direction = (v_para.ParaDescription)["City", ParameterDirection.Input].IoType;
            InputParaArray[13].Value = v_para.City;
            InputParaArray[14] = new SqlParameter("@Continent", (v_para.ParaDescription)["Continent", ParameterDirection.Input].DataType);
            InputParaArray[14].Direction = (v_para.ParaDescription)["Continent", ParameterDirection.Input].IoType;
            InputParaArray[14].Value = v_para.Continent;
            InputParaArray[15] = new SqlParameter("@OpenBank", (v_para.ParaDescription)["OpenBank", ParameterDirection.Input].DataType);
            InputParaArray[15].Direction = (v_para.ParaDescription)["OpenBank", ParameterDirection.Input].IoType;
            InputParaArray[15].Value = v_para.OpenBank;
            InputParaArray[16] = new SqlParameter("@CustFromSrc", (v_para.ParaDescription)["CustFromSrc", ParameterDirection.Input].DataType);
            InputParaArray[16].Direction = (v_para.ParaDescription)["CustFromSrc", ParameterDirection.Input].IoType;
            InputParaArray[16].Value = v_para.CustFromSrc;
            InputParaArray[17] = new SqlParameter("@BussType", (v_para.ParaDescription)["BussType", ParameterDirection.Input].DataType);
            InputParaArray[17].Direction = (v_para.ParaDescription)["BussType", ParameterDirection.Input].IoType;
            InputParaArray[17].Value = v_para.BussType;
            InputParaArray[18] = new SqlParameter("@CustGrade", (v_para.ParaDescription)["CustGrade", ParameterDirection.Input].DataType);
            InputParaArray[18].Direction = (v_para.ParaDescription)["CustGrade", ParameterDirection.Input].IoType;
            InputParaArray[18].Value = v_para.CustGrade;
            InputParaArray[19] = new SqlParameter("@GroupType", (v_para.ParaDescription)["GroupType", ParameterDirection.Input].DataType);
            InputParaArray[19].Direction = (v_para.ParaDescription)["GroupType", ParameterDirection.Input].IoType;
            InputParaArray[19].Value = v_para.GroupType;
            InputParaArray[20] = new SqlParameter("@OpCode", (v_para.ParaDescription)["OpCode", ParameterDirection.Input].DataType);
            InputParaArray[20].Direction = (v_para.ParaDescription)["OpCode", ParameterDirection.Input].IoType;
            InputParaArray[20].Value = v_para.OpCode;
            InputParaArray[21] = new SqlParameter("@Summary", (v_para.ParaDescription)["Summary", ParameterDirection.Input].DataType);
            InputParaArray[21].Direction = (v_para.ParaDescription)["Summary", ParameterDirection.Input].IoType;
            InputParaArray[21].Value = v_para.Summary;

            // Both branches build the same parameter layout and differ only in the accessor called
            // and in where its result lands.
            if (isQuery)
            {
                try
                {
                    // One slot larger than InputParaArray, so index 0 can hold the return-value
                    // parameter ahead of the 22 fields.
                    SqlParameter[] tmpQueryInputPara = new SqlParameter[23];
                    if (InputParaArray.Length > 0)
                    {
                        // Copies with an offset of 1, shifting each field up one index: @EditMode
                        // moves from 0 to 1 and @Summary from 21 to 22. The length is fixed at 22
                        // here, so the guard always passes. Only references are copied, so both
                        // arrays share the same SqlParameter objects.
                        InputParaArray.CopyTo(tmpQueryInputPara, 1);
                    }
                    // Slot 0 is filled after the copy, and since the copy starts at index 1
                    // neither step overwrites the other. As a ReturnValue parameter it receives
                    // the procedure's RETURN status from SqlClient after execution.
                    tmpQueryInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tmpQueryInputPara[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result set as the DataTable. It also receives
                    // retObjHashTable by ref, so it can fill or replace that Hashtable in the same
                    // call.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50082", tmpQueryInputPara, v_connection, v_transaction, ref retObjHashTable);
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the connection, the procedure or the accessor,
                    // is reduced to a false flag and its Message. The stack trace and inner
                    // exceptions are not kept in the result.
                    issuccess = false;
                    errorReport = ex.Message;
                }
            }
            else
            {
                // Built outside the try below with the same layout as the query branch: 23 slots,
                // the return value at 0 and the fields at 1 to 22.
                SqlParameter[] tmpEditInputPara = new SqlParameter[23];
                if (InputParaArray.Length > 0)
                {
                    InputParaArray.CopyTo(tmpEditInputPara, 1);
                }
                // As in the query branch, the return-value parameter goes into slot 0 after the
                // shifted copy.
                tmpEditInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEditInputPara[0].Direction = ParameterDirection.ReturnValue;

                //调用数据处理对象
                try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the top, and
                    // the DataTable in the result stays empty on this path.
                    retObjHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_50082", tmpEditInputPara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // On failure retObjHashTable keeps the empty Hashtable from the start, because
                    // the assignment above never completes.
                    issuccess = false;
                    errorReport = ex.Message;
                }
            }

            // SqlTransaction.Connection becomes null once a transaction is committed or rolled
            // back. The check below therefore skips a transaction that has already completed, as
            // well as a null one, and rolls back only a live transaction after a failed result.
            CRunReturn crtValue = new CRunReturn(issuccess, errorReport, dataTable, retObjHashTable);
            //如果执行失败，则回滚
            if (!crtValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

            // Committing v_transaction after the rollback above throws InvalidOperationException,
            // so callers commit only when IsSuccess is true. A successful result leaves the
            // transaction open for them.
            return crtValue;
        }

        /// <summary>
        /// Runs FTSP_50083 in a connection and transaction of its own, so its work commits or is
        /// undone as one unit, apart from any caller transaction.
        /// </summary>
        public CRunReturn Run(CPara_50083 v_para)
        {
            // The connection string is read from CEnvironment's singleton on every call. The using
            // block disposes the connection on return and on exceptions alike.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // BeginTransaction needs an open connection, so it has to follow Open.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // On failure the three-argument overload has already rolled this transaction back,
                // so nothing more is done here before returning.
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commit happens only on success. An exception thrown by Commit itself is not
                // caught and leaves Run through the using block.
                if (ret.IsSuccess) v_transaction.Commit();
                // The DataTable in the result is disconnected from the connection, so it stays
                // readable after the using block disposes the connection.
                return ret;
            }
        }

        /// <summary>
        /// Same flow as the FTSP_50082 overload, sending the 43 fields of CPara_50083 to FTSP_50083
        /// within the caller's connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_50083 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable dataTable = new DataTable();
            Hashtable retObjHashTable = new Hashtable();
            bool issuccess = true;
            string errorReport = "";
            // 43 slots, with EditMode at 0, ID at 1 and PartsImageID at 42. The return-value slot
            // added later makes 44.
            SqlParameter[] InputParaArray = new SqlParameter[43];

            // As in the other overload, only EditMode 0 is a query, and any other value runs
            // FTSP_50083 through the edit accessor.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            //参数赋值
            InputParaArray[0] = new SqlParameter("@EditMode", (v_para.ParaDescription)["EditMode", ParameterDirection.Input].DataType);
            // Types and directions come from ParaDescription entries keyed by field name. Anything
            // thrown while building these parameters is not caught and so skips the rollback
            // below.
            InputParaArray[0].Direction = (v_para.ParaDescription)["EditMode", ParameterDirection.Input].IoType;
            InputParaArray[0].Value = v_para.EditMode;
            // ID is again fetched under the InputOutput key, the only field here not read from an
            // Input entry.
            InputParaArray[1] = new SqlParameter("@ID", (v_para.ParaDescription)["ID", ParameterDirection.InputOutput].DataType);
            InputParaArray[1].Direction = (v_para.ParaDescription)["ID", ParameterDirection.InputOutput].IoType;
            InputParaArray[1].Value = v_para.ID;
            InputParaArray[2] = new SqlParameter("@ProductID", (v_para.ParaDescription)["ProductID", ParameterDirection.Input].DataType);
            InputParaArray[2].Direction = (v_para.ParaDescription)["ProductID", ParameterDirection.Input].IoType;
            InputParaArray[2].Value = v_para.ProductID;
            InputParaArray[3] = new SqlParameter("@PartsType", (v_para.ParaDescription)["PartsType", ParameterDirection.Input].DataType);
            InputParaArray[3].Direction = (v_para.ParaDescription)["PartsType", ParameterDirection.Input].IoType;
            InputParaArray[3].Value = v_para.PartsType;
            InputParaArray[4] = new SqlParameter("@SpecID", (v_para.ParaDescription)["SpecID", ParameterDirection.Input].DataType);
            InputParaArray[4].Direction = (v_para.ParaDescription)["SpecID", ParameterDirection.Input].IoType;
            InputParaArray[4].Value = v_para.SpecID;
            InputParaArray[5] = new SqlParameter("@PartsSpecID", (v_para.ParaDescription)["PartsSpecID", ParameterDirection.Input].DataType);
            InputParaArray[5].Direction = (v_para.ParaDescription)["PartsSpecID", ParameterDirection.Input].IoType;
            InputParaArray[5].Value = v_para.PartsSpecID;
            InputParaArray[6] = new SqlParameter("@ProductRatio", (v_para.ParaDescription)["ProductRatio", ParameterDirection.Input].DataType);
            InputParaArray[6].Direction = (v_para.ParaDescription)["ProductRatio", ParameterDirection.Input].IoType;
            InputParaArray[6].Value = v_para.ProductRatio;
            InputParaArray[7] = new SqlParameter("@PartsRatio", (v_para.ParaDescription)["PartsRatio", ParameterDirection.Input].DataType);
            InputParaArray[7].Direction = (v_para.ParaDescription)["PartsRatio", ParameterDirection.Input].IoType;
            InputParaArray[7].Value = v_para.PartsRatio;
            InputParaArray[8] = new SqlParameter("@CostPrice", (v_para.ParaDescription)["CostPrice", ParameterDirection.Input].DataType);
            InputParaArray[8].Direction = (v_para.ParaDescription)["CostPrice", ParameterDirection.Input].IoType;
            InputParaArray[8].Value = v_para.CostPrice;
            InputParaArray[9] = new SqlParameter("@PartsUnit", (v_para.ParaDescription)["PartsUnit", ParameterDirection.Input].DataType);
            InputParaArray[9].Direction = (v_para.ParaDescription)["PartsUnit", ParameterDirection.Input].IoType;
            InputParaArray[9].Value = v_para.PartsUnit;
            InputParaArray[10] = new SqlParameter("@VersionNo", (v_para.ParaDescription)["VersionNo", ParameterDirection.Input].DataType);
            InputParaArray[10].Direction = (v_para.ParaDescription)["VersionNo", ParameterDirection.Input].IoType;
            InputParaArray[10].Value = v_para.VersionNo;
            InputParaArray[11] = new SqlParameter("@LastVersionNo", (v_para.ParaDescription)["LastVersionNo", ParameterDirection.Input].DataType);
            InputParaArray[11].Direction = (v_para.ParaDescription)["LastVersionNo", ParameterDirection.Input].IoType;
            InputParaArray[11].Value = v_para.LastVersionNo;
            InputParaArray[12] = new SqlParameter("@RecGUID", (v_para.ParaDescription)["RecGUID", ParameterDirection.Input].DataType);
            InputParaArray[12].Direction = (v_para.ParaDescription)["RecGUID", ParameterDirection.Input].IoType;
            InputParaArray[12].Value = v_para.RecGUID;
            InputParaArray[13] = new SqlParameter("@ProductSpecGuid", (v_para.ParaDescription)["ProductSpecGuid", ParameterDirection.Input].DataType);
            InputParaArray[13].Direction = (v_para.ParaDescription)["ProductSpecGuid", ParameterDirection.Input].IoType;
            InputParaArray[13].Value = v_para.ProductSpecGuid;
            InputParaArray[14] = new SqlParameter("@IsWriteHistory", (v_para.ParaDescription)["IsWriteHistory", ParameterDirection.Input].DataType);
            InputParaArray[14].Direction = (v_para.ParaDescription)["IsWriteHistory", ParameterDirection.Input].IoType;
            InputParaArray[14].Value = v_para.IsWriteHistory;
            InputParaArray[15] = new SqlParameter("@SortID", (v_para.ParaDescription)["SortID", ParameterDirection.Input].DataType);
            InputParaArray[15].Direction = (v_para.ParaDescription)["SortID", ParameterDirection.Input].IoType;
            InputParaArray[15].Value = v_para.SortID;
            InputParaArray[16] = new SqlParameter("@Status", (v_para.ParaDescription)["Status", ParameterDirection.Input].DataType);
            InputParaArray[16].Direction = (v_para.ParaDescription)["Status", ParameterDirection.Input].IoType;
            InputParaArray[16].Value = v_para.Status;
            InputParaArray[17] = new SqlParameter("@GoodsCode", (v_para.ParaDescription)["GoodsCode", ParameterDirection.Input].DataType);
            InputParaArray[17].Direction = (v_para.ParaDescription)["GoodsCode", ParameterDirection.Input].IoType;
            InputParaArray[17].Value = v_para.GoodsCode;
            InputParaArray[18] = new SqlParameter("@BarCode", (v_para.ParaDescription)["BarCode", ParameterDirection.Input].DataType);
            InputParaArray[18].Direction = (v_para.ParaDescription)["BarCode", ParameterDirection.Input].IoType;
            InputParaArray[18].Value = v_para.BarCode;
            InputParaArray[19] = new SqlParameter("@SpecNo", (v_para.ParaDescription)["SpecNo", ParameterDirection.Input].DataType);
            InputParaArray[19].Direction = (v_para.ParaDescription)["SpecNo", ParameterDirection.Input].IoType;
            InputParaArray[19].Value = v_para.SpecNo;
            InputParaArray[20] = new SqlParameter("@GoodsCName", (v_para.ParaDescription)["GoodsCName", ParameterDirection.Input].DataType);
            InputParaArray[20].Direction = (v_para.ParaDescription)["GoodsCName", ParameterDirection.Input].IoType;
            InputParaArray[20].Value = v_para.GoodsCName;
            InputParaArray[21] = new SqlParameter("@GoodsEName", (v_para.ParaDescription)["GoodsEName", ParameterDirection.Input].DataType);
            InputParaArray[21].Direction = (v_para.ParaDescription)["GoodsEName", ParameterDirection.Input].IoType;
            InputParaArray[21].Value = v_para.GoodsEName;
            InputParaArray[22] = new SqlParameter("@CustGoodsCode", (v_para.ParaDescription)["CustGoodsCode", ParameterDirection.Input].DataType);
            InputParaArray[22].Direction = (v_para.ParaDescription)["CustGoodsCode", ParameterDirection.Input].IoType;
            InputParaArray[22].Value = v_para.CustGoodsCode;
            InputParaArray[23] = new SqlParameter("@TypeName", (v_para.ParaDescription)["TypeName", ParameterDirection.Input].DataType);
            InputParaArray[23].Direction = (v_para.ParaDescription)["TypeName", ParameterDirection.Input].IoType;
            InputParaArray[23].Value = v_para.TypeName;
            InputParaArray[24] = new SqlParameter("@GoodsCDesc", (v_para.ParaDescription)["GoodsCDesc", ParameterDirection.Input].DataType);
            InputParaArray[24].Direction = (v_para.ParaDescription)["GoodsCDesc", ParameterDirection.Input].IoType;
            InputParaArray[24].Value = v_para.GoodsCDesc;
            InputParaArray[25] = new SqlParameter("@GoodsEDesc", (v_para.ParaDescription)["GoodsEDesc", ParameterDirection.Input].DataType);
            InputParaArray[25].Direction = (v_para.ParaDescription)["GoodsEDesc", ParameterDirection.Input].IoType;
            InputParaArray[25].Value = v_para.GoodsEDesc;
            InputParaArray[26] = new SqlParameter("@SupplyerID", (v_para.ParaDescription)["SupplyerID", ParameterDirection.Input].DataType);
            InputParaArray[26].Direction = (v_para.ParaDescription)["SupplyerID", ParameterDirection.Input].IoType;
            InputParaArray[26].Value = v_para.SupplyerID;
            InputParaArray[27] = new SqlParameter("@SupplyerName", (v_para.ParaDescription)["SupplyerName", ParameterDirection.Input].DataType);
            InputParaArray[27].Direction = (v_para.ParaDescription)["SupplyerName", ParameterDirection.Input].IoType;
            InputParaArray[27].Value = v_para.SupplyerName;
            InputParaArray[28] = new SqlParameter("@HsCode", (v_para.ParaDescription)["HsCode", ParameterDirection.Input].DataType);
            InputParaArray[28].Direction = (v_para.ParaDescription)["HsCode", ParameterDirection.Input].IoType;
            InputParaArray[28].Value = v_para.HsCode;
            InputParaArray[29] = new SqlParameter("@HsName", (v_para.ParaDescription)["HsName", ParameterDirection.Input].DataType);
            InputParaArray[29].Direction = (v_para.ParaDescription)["HsName", ParameterDirection.Input].IoType;
            InputParaArray[29].Value = v_para.HsName;
            InputParaArray[30] = new SqlParameter("@HsUnit", (v_para.ParaDescription)["HsUnit", ParameterDirection.Input].DataType);
            InputParaArray[30].Direction = (v_para.ParaDescription)["HsUnit", ParameterDirection.Input].IoType;
            InputParaArray[30].Value = v_para.HsUnit;
            InputParaArray[31] = new SqlParameter("@AddRate", (v_para.ParaDescription)["AddRate", ParameterDirection.Input].DataType);
            InputParaArray[31].Direction = (v_para.ParaDescription)["AddRate", ParameterDirection.Input].IoType;
            InputParaArray[31].Value = v_para.AddRate;
            InputParaArray[32] = new SqlParameter("@BackRate", (v_para.ParaDescription)["BackRate", ParameterDirection.Input].DataType);
            InputParaArray[32].Direction = (v_para.ParaDescription)["BackRate", ParameterDirection.Input].IoType;
            InputParaArray[32].Value = v_para.BackRate;
            InputParaArray[33] = new SqlParameter("@GrossWeight", (v_para.ParaDescription)["GrossWeight", ParameterDirection.Input].DataType);
            InputParaArray[33].Direction = (v_para.ParaDescription)["GrossWeight", ParameterDirection.Input].IoType;
            InputParaArray[33].Value = v_para.GrossWeight;
            InputParaArray[34] = new SqlParameter("@NetWeight", (v_para.ParaDescription)["NetWeight", ParameterDirection.Input].DataType);
            InputParaArray[34].Direction = (v_para.ParaDescription)["NetWeight", ParameterDirection.Input].IoType;
            InputParaArray[34].Value = v_para.NetWeight;
            InputParaArray[35] = new SqlParameter("@OuterBulk", (v_para.ParaDescription)["OuterBulk", ParameterDirection.Input].DataType);
            InputParaArray[35].Direction = (v_para.ParaDescription)["OuterBulk", ParameterDirection.Input].IoType;
            InputParaArray[35].Value = v_para.OuterBulk;
            InputParaArray[36] = new SqlParameter("@OuterLength", (v_para.ParaDescription)["OuterLength", ParameterDirection.Input].DataType);
            InputParaArray[36].Direction = (v_para.ParaDescription)["OuterLength", ParameterDirection.Input].IoType;
            InputParaArray[36].Value = v_para.OuterLength;
            InputParaArray[37] = new SqlParameter("@OuterWidth", (v_para.ParaDescription)["OuterWidth", ParameterDirection.Input].DataType);
            InputParaArray[37].Direction = (v_para.ParaDescription)["OuterWidth", ParameterDirection.Input].IoType;
            InputParaArray[37].Value = v_para.OuterWidth;
            InputParaArray[38] = new SqlParameter("@OuterHeight", (v_para.ParaDescription)["OuterHeight", ParameterDirection.Input].DataType);
            InputParaArray[38].Direction = (v_para.ParaDescription)["OuterHeight", ParameterDirection.Input].IoType;
            InputParaArray[38].Value = v_para.OuterHeight;
            InputParaArray[39] = new SqlParameter("@OuterSize", (v_para.ParaDescription)["OuterSize", ParameterDirection.Input].DataType);
            InputParaArray[39].Direction = (v_para.ParaDescription)["OuterSize", ParameterDirection.Input].IoType;
            InputParaArray[39].Value = v_para.OuterSize;
            InputParaArray[40] = new SqlParameter("@OuterPiece", (v_para.ParaDescription)["OuterPiece", ParameterDirection.Input].DataType);
            InputParaArray[40].Direction = (v_para.ParaDescription)["OuterPiece", ParameterDirection.Input].IoType;
            InputParaArray[40].Value = v_para.OuterPiece;
            InputParaArray[41] = new SqlParameter("@OuterPackageUnit", (v_para.ParaDescription)["OuterPackageUnit", ParameterDirection.Input].DataType);
            InputParaArray[41].Direction = (v_para.ParaDescription)["OuterPackageUnit", ParameterDirection.Input].IoType;
            InputParaArray[41].Value = v_para.OuterPackageUnit;
            InputParaArray[42] = new SqlParameter("@PartsImageID", (v_para.ParaDescription)["PartsImageID", ParameterDirection.Input].DataType);
            InputParaArray[42].Direction = (v_para.ParaDescription)["PartsImageID", ParameterDirection.Input].IoType;
            InputParaArray[42].Value = v_para.PartsImageID;

            // The query and edit branches differ only in the accessor called and in which local
            // receives its result.
            if (isQuery)
            {
                try
                {
                    // 44 slots: InputParaArray's 43 fields shifted to indexes 1 through 43, with
                    // the return-value parameter at 0, so @PartsImageID ends up at index 43.
                    SqlParameter[] tmpQueryInputPara = new SqlParameter[44];
                    if (InputParaArray.Length > 0)
                    {
                        InputParaArray.CopyTo(tmpQueryInputPara, 1);
                    }
                    // Same @tradesysreturn return-value parameter as in the other overloads,
                    // filled by SqlClient with the procedure's RETURN status.
                    tmpQueryInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tmpQueryInputPara[0].Direction = ParameterDirection.ReturnValue;
                    // The DataTable comes back as the method's result table, and retObjHashTable
                    // is passed by ref for the accessor to fill or replace.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50083", tmpQueryInputPara, v_connection, v_transaction, ref retObjHashTable);
                }
                catch (Exception ex)
                {
                    // The exception text becomes the error report, and dataTable keeps the empty
                    // table created at the top.
                    issuccess = false;
                    errorReport = ex.Message;
                }
            }
            else
            {
                // Built outside the try below with the same 44-slot layout, so the edit accessor
                // gets the same parameter order as the query accessor.
                SqlParameter[] tmpEditInputPara = new SqlParameter[44];
                if (InputParaArray.Length > 0)
                {
                    InputParaArray.CopyTo(tmpEditInputPara, 1);
                }
                tmpEditInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEditInputPara[0].Direction = ParameterDirection.ReturnValue;

                //调用数据处理对象
                try
                {
                    // On success the returned Hashtable replaces the empty one and goes out in the
                    // CRunReturn, while dataTable stays empty.
                    retObjHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_50083", tmpEditInputPara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    issuccess = false;
                    // Any exception here marks the result failed, which triggers the rollback
                    // check below.
                    errorReport = ex.Message;
                }
            }

            // The rollback below runs only for a failed result whose transaction is non-null and
            // still has a Connection, which is null once the transaction has completed.
            CRunReturn crtValue = new CRunReturn(issuccess, errorReport, dataTable, retObjHashTable);
            //如果执行失败，则回滚
            if (!crtValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

            // On success the transaction is left open, so whoever supplied it still has to commit.
            return crtValue;
        }

        /// <summary>
        /// Own-connection form for FTSP_50085: it opens a connection, starts a transaction,
        /// delegates, and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_50085 v_para)
        {
            // The connection string comes from CEnvironment's singleton. Disposal by using covers
            // both a normal return and an exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is bound to the connection just opened and passed along with it,
                // so both reach the accessor together.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // There is no commit on failure, because the three-argument overload has already
                // rolled back where the transaction was still live.
                if (ret.IsSuccess) v_transaction.Commit();
                return ret;
            }
        }

        /// <summary>
        /// Sends ModuleID, MainID and SourceMaiID to FTSP_50085 within the caller's connection and
        /// transaction.
        /// </summary>
        public CRunReturn Run(CPara_50085 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing below sets isQuery, so this overload always takes the edit branch. Its
            // result carries the edit accessor's Hashtable and an empty DataTable.
            bool isQuery = false;
            DataTable dataTable = new DataTable();
            Hashtable retObjHashTable = new Hashtable();
            bool issuccess = true;
            string errorReport = "";
            // Three slots in the order ModuleID, MainID, SourceMaiID, with no EditMode or ID among
            // them.
            SqlParameter[] InputParaArray = new SqlParameter[3];

            //参数赋值
            InputParaArray[0] = new SqlParameter("@ModuleID", (v_para.ParaDescription)["ModuleID", ParameterDirection.Input].DataType);
            // Each type and direction is read from the Input-keyed ParaDescription entry for that
            // name.
            InputParaArray[0].Direction = (v_para.ParaDescription)["ModuleID", ParameterDirection.Input].IoType;
            InputParaArray[0].Value = v_para.ModuleID;
            InputParaArray[1] = new SqlParameter("@MainID", (v_para.ParaDescription)["MainID", ParameterDirection.Input].DataType);
            InputParaArray[1].Direction = (v_para.ParaDescription)["MainID", ParameterDirection.Input].IoType;
            InputParaArray[1].Value = v_para.MainID;
            InputParaArray[2] = new SqlParameter("@SourceMaiID", (v_para.ParaDescription)["SourceMaiID", ParameterDirection.Input].DataType);
            InputParaArray[2].Direction = (v_para.ParaDescription)["SourceMaiID", ParameterDirection.Input].IoType;
            InputParaArray[2].Value = v_para.SourceMaiID;

            if (isQuery)
            {
                try
                {
                    SqlParameter[] tmpQueryInputPara = new SqlParameter[4];
                    if (InputParaArray.Length > 0)
                    {
                        InputParaArray.CopyTo(tmpQueryInputPara, 1);
                    }
                    tmpQueryInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tmpQueryInputPara[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50085", tmpQueryInputPara, v_connection, v_transaction, ref retObjHashTable);
                }
                catch (Exception ex)
                {
                    issuccess = false;
                    errorReport = ex.Message;
                }
            }
            else
            {
                // Four slots: the return value at 0 and the three fields shifted to 1 through 3,
                // so @SourceMaiID lands at index 3.
                SqlParameter[] tmpEditInputPara = new SqlParameter[4];
                if (InputParaArray.Length > 0)
                {
                    InputParaArray.CopyTo(tmpEditInputPara, 1);
                }
                // The return-value slot is set after the copy, which starts at index 1 and leaves
                // index 0 free for it.
                tmpEditInputPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEditInputPara[0].Direction = ParameterDirection.ReturnValue;

                //调用数据处理对象
                try
                {
                    // The accessor's Hashtable replaces the empty one from the top only if the
                    // call completes without an exception.
                    retObjHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_50085", tmpEditInputPara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Any exception becomes a false flag with its message, and that flag drives
                    // the rollback check below.
                    issuccess = false;
                    errorReport = ex.Message;
                }
            }

            // Finishes like the other overloads. A failed result rolls back a live caller
            // transaction, and a successful one leaves it for the caller to commit.
            CRunReturn crtValue = new CRunReturn(issuccess, errorReport, dataTable, retObjHashTable);
            //如果执行失败，则回滚
            if (!crtValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

            // Returned even on failure, so callers read IsSuccess and the error report instead of
            // catching exceptions from the database call.
            return crtValue;
        }

        /// <summary>
        /// Own-connection form for the 50086 parameters. It opens a connection from CEnvironment,
        /// begins a transaction, hands both to the Run overload that takes CPara_50086 with a
        /// connection and transaction, and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_50086 v_para)
        {
            // The using block disposes the connection when the method returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution picks the three-argument Run from the CPara_50086 type of
                // v_para.
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // A failed run is not committed, and any rollback is left to the overload it
                // delegated to.
                if (ret.IsSuccess) v_transaction.Commit();
                return ret;
            }
        }
    }
}
