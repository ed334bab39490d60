/*
 * Builds typed SQL Server parameter lists from the CPara_* request objects and runs the
 * product-library stored procedures FTSP_50164, FTSP_50165, FTSP_50170 and FTSP_50171. Each
 * overload that takes a connection and transaction reads every parameter's SQL type and direction
 * from v_para.ParaDescription. It then puts an integer return-value parameter in front of the list
 * and passes the array to CSqlServerDataQueryAcess, which returns a DataTable, or to
 * CSqlServerDataEditAcess, which returns a Hashtable. An exception from that call becomes a failed
 * CRunReturn carrying the exception message, and the supplied transaction is rolled back. The
 * one-argument overloads open their own connection and transaction, delegate to the matching
 * three-argument overload, and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Product
{
    /// <summary>
    /// 产品库 界面数据
    /// </summary>
    public partial class CProduct
    {
        #region public CRunReturn Run()
        /// <summary>
        /// Run:产品信息添加或修改
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_connection">连接</param>
        /// <param name="v_transaction">事务</param>
        public CRunReturn Run(CPara_50164 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // l_IsQuery is not changed anywhere in this method, so the branch below always takes
            // the edit path. FTSP_50164's results come back only in the Hashtable, and the
            // DataTable in the returned CRunReturn stays empty.
            bool l_IsQuery = false;

            // Both result holders start non-null, so CRunReturn always receives a table and a
            // hashtable, even when the stored-procedure call throws before assigning them.
            DataTable l_retTable = new DataTable();
            Hashtable l_retHashtable = new Hashtable();

            // The result starts as success with an empty message. Only a caught exception from the
            // data-access call changes these two values.
            bool l_Result = true;
            string l_sMsg = "";

            // There are forty-two slots, one per procedure parameter, and this index order is the
            // order in which they are passed after the return-value slot. Each entry takes its
            // SqlDbType (DataType) and direction (IoType) from v_para.ParaDescription, looked up
            // by the name without '@' and the expected direction. These lookups run outside any
            // try block, so an exception from them reaches the caller instead of becoming a failed
            // CRunReturn.
            SqlParameter[] l_SqlParameter = new SqlParameter[42];
            l_SqlParameter[0] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            l_SqlParameter[0].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            l_SqlParameter[0].Value = v_para.ProductID;

            l_SqlParameter[1] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);
            l_SqlParameter[1].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
            l_SqlParameter[1].Value = v_para.TypeID;

            l_SqlParameter[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            l_SqlParameter[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            l_SqlParameter[2].Value = v_para.SchemeID;

            l_SqlParameter[3] = new SqlParameter("@TypeKindID", v_para.ParaDescription["TypeKindID", ParameterDirection.Input].DataType);
            l_SqlParameter[3].Direction = v_para.ParaDescription["TypeKindID", ParameterDirection.Input].IoType;
            l_SqlParameter[3].Value = v_para.TypeKindID;

            l_SqlParameter[4] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            l_SqlParameter[4].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            l_SqlParameter[4].Value = v_para.GoodsCode;

            l_SqlParameter[5] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
            l_SqlParameter[5].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
            l_SqlParameter[5].Value = v_para.HSCode;

            l_SqlParameter[6] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.Input].DataType);
            l_SqlParameter[6].Direction = v_para.ParaDescription["HSName", ParameterDirection.Input].IoType;
            l_SqlParameter[6].Value = v_para.HSName;

            l_SqlParameter[7] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", ParameterDirection.Input].DataType);
            l_SqlParameter[7].Direction = v_para.ParaDescription["HsUnit", ParameterDirection.Input].IoType;
            l_SqlParameter[7].Value = v_para.HsUnit;

            l_SqlParameter[8] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            l_SqlParameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            l_SqlParameter[8].Value = v_para.GoodsCName;

            l_SqlParameter[9] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            l_SqlParameter[9].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            l_SqlParameter[9].Value = v_para.GoodsEName;

            l_SqlParameter[10] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.Input].DataType);
            l_SqlParameter[10].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.Input].IoType;
            // Dates arrive as strings. A blank or whitespace-only value, or any value containing
            // 1900-01-01 such as '1900-01-01 00:00:00', is sent as DBNull so the column receives
            // NULL. Any other value is passed as the string for SQL Server to convert. CreateDate
            // must not be null, because Trim runs on it outside the try block.
            if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
            {
                l_SqlParameter[10].Value = DBNull.Value;
            }
            else
            {
                l_SqlParameter[10].Value = v_para.CreateDate;
            }

            l_SqlParameter[11] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
            l_SqlParameter[11].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
            // EditDate follows the same rule as CreateDate: for example '   ' trims to '' and is
            // sent as DBNull, while '2020-05-01' is passed through unchanged.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
            {
                l_SqlParameter[11].Value = DBNull.Value;
            }
            else
            {
                l_SqlParameter[11].Value = v_para.EditDate;
            }

            l_SqlParameter[12] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            l_SqlParameter[12].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            l_SqlParameter[12].Value = v_para.CustGoodsCode;

            l_SqlParameter[13] = new SqlParameter("@ImageNum", v_para.ParaDescription["ImageNum", ParameterDirection.Input].DataType);
            l_SqlParameter[13].Direction = v_para.ParaDescription["ImageNum", ParameterDirection.Input].IoType;
            l_SqlParameter[13].Value = v_para.ImageNum;

            l_SqlParameter[14] = new SqlParameter("@ProductCustID", v_para.ParaDescription["ProductCustID", ParameterDirection.Input].DataType);
            l_SqlParameter[14].Direction = v_para.ParaDescription["ProductCustID", ParameterDirection.Input].IoType;
            l_SqlParameter[14].Value = v_para.ProductCustID;

            l_SqlParameter[15] = new SqlParameter("@ProductCustName", v_para.ParaDescription["ProductCustName", ParameterDirection.Input].DataType);
            l_SqlParameter[15].Direction = v_para.ParaDescription["ProductCustName", ParameterDirection.Input].IoType;
            l_SqlParameter[15].Value = v_para.ProductCustName;

            l_SqlParameter[16] = new SqlParameter("@ProductActive", v_para.ParaDescription["ProductActive", ParameterDirection.Input].DataType);
            l_SqlParameter[16].Direction = v_para.ParaDescription["ProductActive", ParameterDirection.Input].IoType;
            l_SqlParameter[16].Value = v_para.ProductActive;

            l_SqlParameter[17] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            l_SqlParameter[17].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            l_SqlParameter[17].Value = v_para.OpCode;

            l_SqlParameter[18] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            l_SqlParameter[18].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            l_SqlParameter[18].Value = v_para.OpName;

            l_SqlParameter[19] = new SqlParameter("@OuterBulk", v_para.ParaDescription["OuterBulk", ParameterDirection.Input].DataType);
            l_SqlParameter[19].Direction = v_para.ParaDescription["OuterBulk", ParameterDirection.Input].IoType;
            l_SqlParameter[19].Value = v_para.OuterBulk;

            l_SqlParameter[20] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            l_SqlParameter[20].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            l_SqlParameter[20].Value = v_para.GrossWeight;

            l_SqlParameter[21] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            l_SqlParameter[21].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            l_SqlParameter[21].Value = v_para.NetWeight;

            l_SqlParameter[22] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            l_SqlParameter[22].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            l_SqlParameter[22].Value = v_para.ApproveStatus;

            l_SqlParameter[23] = new SqlParameter("@ProductSpecID", v_para.ParaDescription["ProductSpecID", ParameterDirection.Input].DataType);
            l_SqlParameter[23].Direction = v_para.ParaDescription["ProductSpecID", ParameterDirection.Input].IoType;
            l_SqlParameter[23].Value = v_para.ProductSpecID;

            l_SqlParameter[24] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            l_SqlParameter[24].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            l_SqlParameter[24].Value = v_para.SpecNo;

            l_SqlParameter[25] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            l_SqlParameter[25].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            l_SqlParameter[25].Value = v_para.BarCode;

            l_SqlParameter[26] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            l_SqlParameter[26].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            l_SqlParameter[26].Value = v_para.Color;

            l_SqlParameter[27] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            l_SqlParameter[27].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            l_SqlParameter[27].Value = v_para.GoodsUnit;

            l_SqlParameter[28] = new SqlParameter("@FoBMoneyKind", v_para.ParaDescription["FoBMoneyKind", ParameterDirection.Input].DataType);
            l_SqlParameter[28].Direction = v_para.ParaDescription["FoBMoneyKind", ParameterDirection.Input].IoType;
            l_SqlParameter[28].Value = v_para.FoBMoneyKind;

            l_SqlParameter[29] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            l_SqlParameter[29].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            l_SqlParameter[29].Value = v_para.GoodsSpec;

            l_SqlParameter[30] = new SqlParameter("@FOBPrice", v_para.ParaDescription["FOBPrice", ParameterDirection.Input].DataType);
            l_SqlParameter[30].Direction = v_para.ParaDescription["FOBPrice", ParameterDirection.Input].IoType;
            l_SqlParameter[30].Value = v_para.FOBPrice;

            l_SqlParameter[31] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            l_SqlParameter[31].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            l_SqlParameter[31].Value = v_para.PackageDesc;

            l_SqlParameter[32] = new SqlParameter("@ProfitMargin", v_para.ParaDescription["ProfitMargin", ParameterDirection.Input].DataType);
            l_SqlParameter[32].Direction = v_para.ParaDescription["ProfitMargin", ParameterDirection.Input].IoType;
            l_SqlParameter[32].Value = v_para.ProfitMargin;

            l_SqlParameter[33] = new SqlParameter("@ImageName", v_para.ParaDescription["ImageName", ParameterDirection.Input].DataType);
            l_SqlParameter[33].Direction = v_para.ParaDescription["ImageName", ParameterDirection.Input].IoType;
            l_SqlParameter[33].Value = v_para.ImageName;

            l_SqlParameter[34] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            l_SqlParameter[34].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            l_SqlParameter[34].Value = v_para.GoodsCDesc;

            l_SqlParameter[35] = new SqlParameter("@ImageGuid", v_para.ParaDescription["ImageGuid", ParameterDirection.Input].DataType);
            l_SqlParameter[35].Direction = v_para.ParaDescription["ImageGuid", ParameterDirection.Input].IoType;
            l_SqlParameter[35].Value = v_para.ImageGuid;

            l_SqlParameter[36] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            l_SqlParameter[36].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            l_SqlParameter[36].Value = v_para.GoodsEDesc;

            l_SqlParameter[37] = new SqlParameter("@ImageSize", v_para.ParaDescription["ImageSize", ParameterDirection.Input].DataType);
            l_SqlParameter[37].Direction = v_para.ParaDescription["ImageSize", ParameterDirection.Input].IoType;
            l_SqlParameter[37].Value = v_para.ImageSize;

            l_SqlParameter[38] = new SqlParameter("@ImageEditDate", v_para.ParaDescription["ImageEditDate", ParameterDirection.Input].DataType);
            l_SqlParameter[38].Direction = v_para.ParaDescription["ImageEditDate", ParameterDirection.Input].IoType;
            // ImageEditDate is mapped to NULL by the same blank-or-1900-01-01 test. It too must be
            // non-null, since Trim is called before any exception handling.
            if (v_para.ImageEditDate.Trim() == "" || v_para.ImageEditDate.Trim().IndexOf("1900-01-01") != -1)
            {
                l_SqlParameter[38].Value = DBNull.Value;
            }
            else
            {
                l_SqlParameter[38].Value = v_para.ImageEditDate;
            }

            l_SqlParameter[39] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            l_SqlParameter[39].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            l_SqlParameter[39].Value = v_para.SupplyerID;

            l_SqlParameter[40] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            l_SqlParameter[40].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            l_SqlParameter[40].Value = v_para.SupplyerName;

            l_SqlParameter[41] = new SqlParameter("@SupplyGoodsCode", v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].DataType);
            l_SqlParameter[41].Direction = v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].IoType;
            l_SqlParameter[41].Value = v_para.SupplyGoodsCode;


            // The query branch builds the parameter array inside the try and asks
            // CSqlServerDataQueryAcess for a DataTable. It passes l_retHashtable by ref so that
            // call can fill or replace it.
            if (l_IsQuery)
            {
                try
                {
                    // The size is the parameter count plus one. Index 0 is kept for the return
                    // value and the 42 inputs go to indices 1 through 42.
                    SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(42 + 1)]; 
                    if (l_SqlParameter.Length > 0)
                    {
                        // CopyTo copies references, so both arrays hold the same SqlParameter
                        // objects, and anything the call writes into them is visible through
                        // l_SqlParameter as well.
                        l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                    }
                    // @tradesysreturn, with ReturnValue direction, receives the procedure's
                    // integer RETURN status. It fills index 0, which the copy above left empty.
                    l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    l_retTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50164", l_SqlParameterWithReturn, v_connection, v_transaction, ref l_retHashtable);
                }
                catch (Exception ex)
                {
                    // A failed call is reported rather than thrown: the flag and exception message
                    // go into the CRunReturn, and the rollback check below follows.
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }
            else
            {
                // In the edit branch, the one this method runs, the array is built before the try,
                // so only the data-access call itself is guarded.
                SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(42 + 1)];
                if (l_SqlParameter.Length > 0)
                {
                    l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                }
                l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                   
                    // The Hashtable returned by CSqlServerDataEditAcess replaces the empty one
                    // created above. The call runs on the caller's connection and transaction, so
                    // its changes commit or roll back together with them.
                    l_retHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50164", l_SqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }

            // The result bundles the success flag, the message, the (empty) table and the
            // hashtable from the call.
            CRunReturn l_rs = new CRunReturn(l_Result, l_sMsg, l_retTable, l_retHashtable);
            // On failure the caller's transaction is rolled back here, before the result is
            // returned. The Connection test matters because SqlTransaction.Connection becomes null
            // once a transaction has been committed or rolled back, and a second Rollback would
            // throw. A null v_transaction skips the rollback entirely. After a failure, callers
            // must not commit or roll back this transaction again.
            if ((l_rs.IsSuccess == false) && (v_transaction != null) && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return l_rs;
        }
        #endregion





        #region public CRunReturn Run()
        /// <summary>
        /// Run:产品类别树型图人数查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_connection">连接</param>
        /// <param name="v_transaction">事务</param>
        public CRunReturn Run(CPara_50165 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // l_IsQuery stays false here as well, so FTSP_50165 always runs through the edit path
            // and the DataTable in the result stays empty.
            bool l_IsQuery = false;

            DataTable l_retTable = new DataTable();
            Hashtable l_retHashtable = new Hashtable();

            bool l_Result = true;
            string l_sMsg = "";

            SqlParameter[] l_SqlParameter = new SqlParameter[2];
            l_SqlParameter[0] = new SqlParameter("@OrgID", v_para.ParaDescription["OrgID", ParameterDirection.Input].DataType);
            l_SqlParameter[0].Direction = v_para.ParaDescription["OrgID", ParameterDirection.Input].IoType;
            l_SqlParameter[0].Value = v_para.OrgID;

            // @TypeIDs is looked up and sent as InputOutput, so the procedure can write a value
            // back into this parameter object. Because CopyTo shares the object, that value sits
            // on l_SqlParameter[1] after the call, but this method does not read it.
            l_SqlParameter[1] = new SqlParameter("@TypeIDs", v_para.ParaDescription["TypeIDs", ParameterDirection.InputOutput].DataType);
            l_SqlParameter[1].Direction = v_para.ParaDescription["TypeIDs", ParameterDirection.InputOutput].IoType;
            l_SqlParameter[1].Value = v_para.TypeIDs;


            if (l_IsQuery)
            {
                try
                {
                    // Two inputs plus the return slot give a three-element array, with the inputs
                    // at indices 1 and 2.
                    SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(2 + 1)];

                    if (l_SqlParameter.Length > 0)
                    {
                        l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                    }
                    l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    l_retTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50165", l_SqlParameterWithReturn, v_connection, v_transaction, ref l_retHashtable);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }
            else
            {
                // Only the edit-path call inside the try below is guarded; building this array
                // cannot change l_Result.
                SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(2 + 1)];
                if (l_SqlParameter.Length > 0)
                {
                    l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                }
                l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // FTSP_50165 runs on the supplied connection and transaction, and its
                    // Hashtable becomes the data part of the result.
                    l_retHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50165", l_SqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }

            CRunReturn l_rs = new CRunReturn(l_Result, l_sMsg, l_retTable, l_retHashtable);
            // The rollback rule is the same as in the FTSP_50164 overload: roll back only a live
            // transaction, and only after a failure.
            if ((l_rs.IsSuccess == false) && (v_transaction != null) && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return l_rs;
        }


        /// <summary>
        /// Run:产品类别树型图人数查询
        /// </summary>
        /// <param name="v_para">参数</param>
        public CRunReturn Run(CPara_50165 v_para)
        {
            // This overload opens its own connection from CEnvironment's current connection
            // string, so callers need no connection of their own. The using block disposes the
            // connection on every exit, including exceptions that propagate from parameter
            // building.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();

                // BeginTransaction needs the connection opened above. Every call this overload
                // makes runs inside this one transaction.
                SqlTransaction l_SqlTransaction = l_connection.BeginTransaction();

                CRunReturn l_rt = Run(v_para, l_connection, l_SqlTransaction);

                // Commit runs only on success. On failure the three-argument overload has already
                // rolled this transaction back, so nothing more is done here.
                if (l_rt.IsSuccess)
                {
                    l_SqlTransaction.Commit();
                }

                // Returning from inside the using block still disposes the connection after the
                // result is produced.
                return l_rt;
            }
        }
        #endregion




        #region public CRunReturn Run()
        /// <summary>
        /// Run:产品下拉框明细接口
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_connection">连接</param>
        /// <param name="v_transaction">事务</param>
        public CRunReturn Run(CPara_50170 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTSP_50170 also always takes the edit path, so the dropdown detail comes back only
            // through the Hashtable, never as table rows.
            bool l_IsQuery = false;

            DataTable l_retTable = new DataTable();
            Hashtable l_retHashtable = new Hashtable();

            bool l_Result = true;
            string l_sMsg = "";

            SqlParameter[] l_SqlParameter = new SqlParameter[2];
            // ProductTypeID and ProductTypeLevel are the only inputs. Both use Input-direction
            // descriptions, so nothing is expected back in them.
            l_SqlParameter[0] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
            l_SqlParameter[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
            l_SqlParameter[0].Value = v_para.ProductTypeID;

            l_SqlParameter[1] = new SqlParameter("@ProductTypeLevel", v_para.ParaDescription["ProductTypeLevel", ParameterDirection.Input].DataType);
            l_SqlParameter[1].Direction = v_para.ParaDescription["ProductTypeLevel", ParameterDirection.Input].IoType;
            l_SqlParameter[1].Value = v_para.ProductTypeLevel;


            if (l_IsQuery)
            {
                try
                {
                    // The query-path array layout is the return value at index 0 and the two
                    // inputs at indices 1 and 2.
                    SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(2 + 1)];

                    if (l_SqlParameter.Length > 0)
                    {
                        l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                    }
                    l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    l_retTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50170", l_SqlParameterWithReturn, v_connection, v_transaction, ref l_retHashtable);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }
            else
            {
                // The edit-path array has the same three-slot layout: a ReturnValue slot first,
                // then the two inputs.
                SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(2 + 1)];
                if (l_SqlParameter.Length > 0)
                {
                    l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                }
                l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable from FTSP_50170 replaces the empty one, and a thrown exception
                    // leaves the empty one in place for the result.
                    l_retHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50170", l_SqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }

            CRunReturn l_rs = new CRunReturn(l_Result, l_sMsg, l_retTable, l_retHashtable);
            // A failed FTSP_50170 call rolls back the caller's transaction, provided it exists and
            // is still active.
            if ((l_rs.IsSuccess == false) && (v_transaction != null) && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return l_rs;
        }


        /// <summary>
        /// Run:产品下拉框明细接口
        /// </summary>
        /// <param name="v_para">参数</param>
        public CRunReturn Run(CPara_50170 v_para)
        {
            // The same open, begin, delegate and commit-on-success sequence as the FTSP_50165
            // wrapper, here for the CPara_50170 request.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();

                SqlTransaction l_SqlTransaction = l_connection.BeginTransaction();

                // The three-argument overload handles rollback on failure, so this wrapper only
                // needs to commit on success.
                CRunReturn l_rt = Run(v_para, l_connection, l_SqlTransaction);

                if (l_rt.IsSuccess)
                {
                    l_SqlTransaction.Commit();
                }

                return l_rt;
            }
        }
        #endregion



        #region public CRunReturn Run()
        /// <summary>
        /// Run:产品文件内容写入
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_connection">连接</param>
        /// <param name="v_transaction">事务</param>
        public CRunReturn Run(CPara_50171 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Unlike the other overloads, this one chooses its branch from the request. An
            // EditMode of 0 switches to the query path and returns rows in a DataTable. Any other
            // value, for example 1, takes the edit path and returns a Hashtable.
            bool l_IsQuery = false;

            DataTable l_retTable = new DataTable();
            Hashtable l_retHashtable = new Hashtable();

            bool l_Result = true;
            string l_sMsg = "";

            SqlParameter[] l_SqlParameter = new SqlParameter[8];

            // The mode is decided before any parameters are built, from the same EditMode value
            // that is also sent as @EditMode. The procedure and this method therefore always see
            // the same mode.
            if (v_para.EditMode == 0)
            {
                l_IsQuery = true;
            }
            l_SqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            l_SqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            l_SqlParameter[0].Value = v_para.EditMode;

            // @ID is InputOutput, so FTSP_50171 can write a value back into it, for example the
            // key of a written row. The value stays on l_SqlParameter[1] and is not read here.
            l_SqlParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            l_SqlParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            l_SqlParameter[1].Value = v_para.ID;

            l_SqlParameter[2] = new SqlParameter("@Title", v_para.ParaDescription["Title", ParameterDirection.Input].DataType);
            l_SqlParameter[2].Direction = v_para.ParaDescription["Title", ParameterDirection.Input].IoType;
            l_SqlParameter[2].Value = v_para.Title;

            l_SqlParameter[3] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType);
            l_SqlParameter[3].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
            l_SqlParameter[3].Value = v_para.DirName;

            l_SqlParameter[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            l_SqlParameter[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            l_SqlParameter[4].Value = v_para.OpCode;

            l_SqlParameter[5] = new SqlParameter("@IsPublic", v_para.ParaDescription["IsPublic", ParameterDirection.Input].DataType);
            l_SqlParameter[5].Direction = v_para.ParaDescription["IsPublic", ParameterDirection.Input].IoType;
            l_SqlParameter[5].Value = v_para.IsPublic;

            l_SqlParameter[6] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            l_SqlParameter[6].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime uses the same rule: blank or containing 1900-01-01 becomes DBNull. It
            // must be non-null, because Trim runs outside the try.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                l_SqlParameter[6].Value = DBNull.Value;
            }
            else
            {
                l_SqlParameter[6].Value = v_para.CreateTime;
            }

            l_SqlParameter[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            l_SqlParameter[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            l_SqlParameter[7].Value = v_para.Status;


            if (l_IsQuery)
            {
                try
                {
                    // Eight inputs plus the return slot give nine entries, with the inputs copied
                    // to indices 1 through 8.
                    SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(8 + 1)];
                    if (l_SqlParameter.Length > 0)
                    {
                        l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                    }
                    l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    // In query mode, rows come back as the DataTable, and the access class may
                    // also fill l_retHashtable through the ref argument.
                    l_retTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50171", l_SqlParameterWithReturn, v_connection, v_transaction, ref l_retHashtable);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }
            else
            {
                // In edit mode the array is built outside the try, but it has the same nine-entry
                // layout as the query branch.
                SqlParameter[] l_SqlParameterWithReturn = new SqlParameter[(8 + 1)];
                if (l_SqlParameter.Length > 0)
                {
                    l_SqlParameter.CopyTo(l_SqlParameterWithReturn, 1);
                }
                l_SqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_SqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // In non-zero EditMode the procedure runs as an edit, and its Hashtable result
                    // replaces the empty one.
                    l_retHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50171", l_SqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    l_Result = false;
                    l_sMsg = ex.Message;
                }
            }

            CRunReturn l_rs = new CRunReturn(l_Result, l_sMsg, l_retTable, l_retHashtable);
            // A failure in either mode rolls back the caller's transaction, so a failed query also
            // ends that transaction.
            if ((l_rs.IsSuccess == false) && (v_transaction != null) && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return l_rs;
        }


        /// <summary>
        /// Run:产品文件内容写入
        /// </summary>
        /// <param name="v_para">参数</param>
        public CRunReturn Run(CPara_50171 v_para)
        {
            // The same self-contained wrapper, here for FTSP_50171. A read with EditMode 0 still
            // runs inside a transaction and is committed when it succeeds.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();

                SqlTransaction l_SqlTransaction = l_connection.BeginTransaction();

                // The three-argument overload chooses the query or edit path from v_para.EditMode.
                CRunReturn l_rt = Run(v_para, l_connection, l_SqlTransaction);

                if (l_rt.IsSuccess)
                {
                    l_SqlTransaction.Commit();
                }

                return l_rt;
            }
        }
        #endregion




        /// <summary>
        /// Run:产品删除
        /// </summary>
        /// <param name="v_para">参数</param>
        public CRunReturn Run(CPara_50173 v_para)
        {
            // The wrapper for the product delete request follows the same open, begin, delegate
            // and commit-on-success sequence as the other one-argument overloads. It passes the
            // CPara_50173 request to the three-argument Run overload for that type.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();

                SqlTransaction l_SqlTransaction = l_connection.BeginTransaction();

                // The delete's success flag decides whether the transaction opened here is
                // committed.
                CRunReturn l_rt = Run(v_para, l_connection, l_SqlTransaction);

                if (l_rt.IsSuccess)
                {
                    // The transaction is committed only when IsSuccess is true, so a failed delete
                    // leaves no committed changes from this transaction.
                    l_SqlTransaction.Commit();
                }

                return l_rt;
            }
        }


    }
}
