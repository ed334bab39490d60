/*
 * Runs parameterised stored-procedure calls, one overload per CPara_* type, each tied to a
 * matching FTSP_* procedure. The three-argument overloads turn each property of the parameter
 * object into a SqlParameter whose type and direction come from that object's ParaDescription.
 * They put a return-value slot in front of those parameters and send the call to the query
 * accessor when EditMode is 0, or to the edit accessor otherwise. Accessor exceptions are caught
 * and recorded in a CRunReturn, and the caller's transaction is rolled back if it is still
 * attached to a connection. The one-argument overloads open their own connection and transaction,
 * call the matching three-argument overload, and commit only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        /// <summary>
        /// Sends a CPara_270178 to FTSP_270178 on the caller's connection and transaction. The
        /// returned CRunReturn always carries both a DataTable and a Hashtable. On the select path
        /// the table holds the query rows and the hashtable holds whatever the query accessor
        /// writes back through ref. On the edit path the table stays empty and the hashtable is the
        /// edit accessor's result.
        /// </summary>
        public CRunReturn Run(CPara_270178 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Only the exact value 0 selects the query path, so every other EditMode value,
            // including negative ones, takes the edit path below.
            bool isUniqueOrSelect = false;
            DataTable queryData = new DataTable();
            Hashtable retValues = new Hashtable();
            // This flag and the message below are changed only in the catch blocks, so they stay
            // true and empty unless an accessor call throws.
            bool isReturnTrue = true;
            string returnValue = "";

            // Holds one slot for each property passed to the procedure, 41 entries at indexes 0 to
            // 40. If a parameter is added or removed, this length and the two wrapped arrays below
            // must change with it, or an assignment throws IndexOutOfRangeException.
            SqlParameter[] paras = new SqlParameter[41];
            if (0 == v_para.EditMode)
            {
                isUniqueOrSelect = true;
            }

            // Each parameter takes three steps: its type comes from the ParaDescription entry for
            // its name and direction, its Direction comes from the same entry's IoType, and then
            // the value is set. The lookup key and the @ name use the same text, so renaming a
            // procedure parameter means changing both.
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;

            // ID is the only lookup made under ParameterDirection.InputOutput, so ParaDescription
            // must hold an entry for ID under that direction. The IoType of that entry decides
            // whether the procedure can send a value back in this parameter.
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;

            paras[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.RecGUID;

            paras[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.ModuleID;

            paras[4] = new SqlParameter("@BIllID", v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.BIllID;

            paras[5] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.Status;

            paras[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.SortID;

            paras[7] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.SchemeID;

            paras[8] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.BarCode;

            paras[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.GoodsCode;

            paras[10] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.SpecNo;

            paras[11] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
            paras[11].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
            paras[11].Value = v_para.HSCode;

            paras[12] = new SqlParameter("@BillGoodsName", v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].DataType);
            paras[12].Direction = v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].IoType;
            paras[12].Value = v_para.BillGoodsName;

            paras[13] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            paras[13].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            paras[13].Value = v_para.CustGoodsCode;

            paras[14] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            paras[14].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            paras[14].Value = v_para.GoodsCName;

            paras[15] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            paras[15].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            paras[15].Value = v_para.GoodsEName;

            paras[16] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            paras[16].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            paras[16].Value = v_para.GoodsCDesc;

            paras[17] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            paras[17].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            paras[17].Value = v_para.GoodsSpec;

            paras[18] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            paras[18].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            paras[18].Value = v_para.PackageDesc;

            paras[19] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            paras[19].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            paras[19].Value = v_para.GoodsNum;

            paras[20] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            paras[20].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            paras[20].Value = v_para.GoodsUnit;

            paras[21] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            paras[21].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            paras[21].Value = v_para.NumPerPiece;

            paras[22] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            paras[22].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            paras[22].Value = v_para.PieceNum;

            paras[23] = new SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);
            paras[23].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
            paras[23].Value = v_para.GoodsBulk;

            paras[24] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            paras[24].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            paras[24].Value = v_para.TotalBulk;

            paras[25] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            paras[25].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            paras[25].Value = v_para.GrossWeight;

            paras[26] = new SqlParameter("@TotalGross", v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType);
            paras[26].Direction = v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;
            paras[26].Value = v_para.TotalGross;

            paras[27] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            paras[27].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            paras[27].Value = v_para.NetWeight;

            paras[28] = new SqlParameter("@TotalNet", v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType);
            paras[28].Direction = v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;
            paras[28].Value = v_para.TotalNet;

            paras[29] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            paras[29].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            paras[29].Value = v_para.OuterPackageUnit;

            paras[30] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
            paras[30].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            paras[30].Value = v_para.OuterLength;

            paras[31] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
            paras[31].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            paras[31].Value = v_para.OuterWidth;

            paras[32] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
            paras[32].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            paras[32].Value = v_para.OuterHeight;

            paras[33] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
            paras[33].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            paras[33].Value = v_para.OuterPiece;

            paras[34] = new SqlParameter("@StockPrice", v_para.ParaDescription["StockPrice", ParameterDirection.Input].DataType);
            paras[34].Direction = v_para.ParaDescription["StockPrice", ParameterDirection.Input].IoType;
            paras[34].Value = v_para.StockPrice;

            paras[35] = new SqlParameter("@DeclarePrice", v_para.ParaDescription["DeclarePrice", ParameterDirection.Input].DataType);
            paras[35].Direction = v_para.ParaDescription["DeclarePrice", ParameterDirection.Input].IoType;
            paras[35].Value = v_para.DeclarePrice;

            paras[36] = new SqlParameter("@FunitPrice", v_para.ParaDescription["FunitPrice", ParameterDirection.Input].DataType);
            paras[36].Direction = v_para.ParaDescription["FunitPrice", ParameterDirection.Input].IoType;
            paras[36].Value = v_para.FunitPrice;

            paras[37] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].DataType);
            paras[37].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].IoType;
            paras[37].Value = v_para.FTotalPrice;

            paras[38] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            paras[38].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            paras[38].Value = v_para.GoodsEDesc;

            paras[39] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].DataType);
            paras[39].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].IoType;
            paras[39].Value = v_para.SaleContractNo;

            paras[40] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
            paras[40].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            paras[40].Value = v_para.CustContractNo;

            // The parameter setup above runs outside any try block. An exception from a
            // ParaDescription lookup therefore reaches the caller directly and skips the rollback
            // at the end of the method.
            if (isUniqueOrSelect)
            {
                try
                {
                    // This array is one slot larger than paras so that slot 0 can hold the return
                    // value. With 41 inputs it has 42 entries.
                    SqlParameter[] selParas = new SqlParameter[42];

                    if (paras.Length > 0)
                    {
                        // CopyTo at offset 1 moves every input up one index: paras[0] (@EditMode)
                        // goes to selParas[1] and paras[40] (@CustContractNo) to selParas[41]. The
                        // array copies references, so both arrays point to the same SqlParameter
                        // objects.
                        paras.CopyTo(selParas, 1);
                    }
                    //返回值
                    selParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    // The ReturnValue direction receives the procedure's integer return status, so
                    // no input value is set on this parameter.
                    selParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query accessor returns the rows as a DataTable and fills retValues
                    // through ref. If it throws, queryData keeps the empty table created at the
                    // top of the method.
                    queryData = CSqlServerDataQueryAcess.Instance().Run("FTSP_270178", selParas, v_connection, v_transaction, ref retValues);
                }
                catch (Exception ex)
                {
                    // Only exceptions from building the wrapped array and from the accessor call
                    // are caught. The exception text becomes the CRunReturn message.
                    isReturnTrue = false;
                    returnValue = ex.Message;
                }
            }
            else
            {
                // The edit path uses the same layout as the select path: 42 slots, the return
                // value in slot 0 and the inputs shifted up by one.
                SqlParameter[] editParas = new SqlParameter[42];

                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                //返回值
                editParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                editParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // On this path retValues is replaced by the accessor's Hashtable and queryData
                    // stays the empty DataTable. Callers must read edit results from the
                    // hashtable.
                    retValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270178", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isReturnTrue = false;
                    returnValue = ex.Message;

                }

            }
            // The result is built for both outcomes. The flag and message go in unchanged, along
            // with whichever of queryData and retValues the chosen path filled.
            CRunReturn rtn = new CRunReturn(isReturnTrue, returnValue, queryData, retValues);
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, so this check skips transactions that are already finished. A null
            // v_transaction is allowed and skips the rollback.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This rollback undoes all earlier work in the caller's transaction, not just this
                // procedure's changes. A caller that chains several Run calls in one transaction
                // loses all of them after a single failure.
                v_transaction.Rollback();
            }
            // The rollback does not change rtn, so the caller still sees the failure flag and
            // message recorded above.
            return rtn;
        }
        /// <summary>
        /// Runs FTSP_270186 as one unit of work on a connection and transaction that this method
        /// creates and owns.
        /// </summary>
        public CRunReturn Run(CPara_270186 v_para)
        {
            // The using block disposes the connection on every exit, including the return inside
            // it. Exceptions from Open or BeginTransaction are not caught here and reach the
            // caller instead of becoming a CRunReturn.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // The transaction starts before the work is handed off, so the procedure's changes
                // are either committed together or discarded together.
                SqlTransaction trans = conn.BeginTransaction();
                // The connection and transaction are passed on, so the three-argument overload
                // runs its procedure inside this transaction.
                CRunReturn rtn = Run(v_para, conn, trans);
                // No rollback is needed on failure here, because the three-argument overload has
                // already rolled back this still-attached transaction before returning.
                if (rtn.IsSuccess)
                {
                    trans.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // has been built. The SqlTransaction object is not disposed separately.
                return rtn;
            }
        }
        /// <summary>
        /// Sends a CPara_270186 to FTSP_270186 with 14 input parameters. Apart from the parameter
        /// count and the ChgDate handling, it follows the same select or edit split, return-value
        /// slot and rollback rule as the CPara_270178 overload.
        /// </summary>
        public CRunReturn Run(CPara_270186 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isUniqueOrSelect = false;
            DataTable queryData = new DataTable();
            Hashtable retValues = new Hashtable();
            bool isReturnTrue = true;
            string returnValue = "";

            // Holds 14 input slots at indexes 0 to 13. The wrapped arrays below hold 15.
            SqlParameter[] paras = new SqlParameter[14];
            if (0 == v_para.EditMode)
            {
                isUniqueOrSelect = true;
            }

            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;

            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;

            // This type exposes ModuleId, and both the lookup key and the @ name use that same
            // spelling.
            paras[2] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleId;

            paras[3] = new SqlParameter("@BIllID", v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.BIllID;

            paras[4] = new SqlParameter("@BIllNo", v_para.ParaDescription["BIllNo", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["BIllNo", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.BIllNo;

            paras[5] = new SqlParameter("@ChgNo", v_para.ParaDescription["ChgNo", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["ChgNo", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.ChgNo;

            // ChgDate is a string that is checked before it is sent. It must not be null, because
            // Trim is called on it outside any try block.
            paras[6] = new SqlParameter("@ChgDate", v_para.ParaDescription["ChgDate", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["ChgDate", ParameterDirection.Input].IoType;
            // Empty or whitespace-only values, and any value that contains the sentinel date text,
            // are sent as NULL. IndexOf tests for containment, so a value with that date followed
            // by a time part also becomes NULL. For example, "   " trims to "" and becomes DBNull,
            // while any other date string is passed on as text.
            if (v_para.ChgDate.Trim() == "" || v_para.ChgDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // SqlClient sends SQL NULL for DBNull.Value, which a plain C# null would not do.
                paras[6].Value = System.DBNull.Value;
            }
            else
            {
                // The untrimmed string is passed, so any leading or trailing spaces reach the
                // procedure unchanged.
                paras[6].Value = v_para.ChgDate;
            }

            paras[7] = new SqlParameter("@ChgOpName", v_para.ParaDescription["ChgOpName", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["ChgOpName", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.ChgOpName;

            paras[8] = new SqlParameter("@ChgReason", v_para.ParaDescription["ChgReason", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["ChgReason", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.ChgReason;

            paras[9] = new SqlParameter("@Chgterm", v_para.ParaDescription["Chgterm", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["Chgterm", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.Chgterm;

            paras[10] = new SqlParameter("@ChgPTerm", v_para.ParaDescription["ChgPTerm", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["ChgPTerm", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.ChgPTerm;

            paras[11] = new SqlParameter("@ChgNTerm", v_para.ParaDescription["ChgNTerm", ParameterDirection.Input].DataType);
            paras[11].Direction = v_para.ParaDescription["ChgNTerm", ParameterDirection.Input].IoType;
            paras[11].Value = v_para.ChgNTerm;

            paras[12] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            paras[12].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            paras[12].Value = v_para.OpCode;

            paras[13] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            paras[13].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            paras[13].Value = v_para.OpName;

            // The test uses the flag set from EditMode above: 0 runs the query, any other value
            // runs the edit.
            if (isUniqueOrSelect)
            {
                try
                {
                    // 15 slots: the return value at index 0, then @EditMode at 1 through @OpName
                    // at 14.
                    SqlParameter[] selParas = new SqlParameter[15];

                    if (paras.Length > 0)
                    {
                        paras.CopyTo(selParas, 1);
                    }
                    //返回值
                    selParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    selParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // A failed query leaves queryData as the empty table and retValues as the
                    // empty Hashtable created at the top of the method.
                    queryData = CSqlServerDataQueryAcess.Instance().Run("FTSP_270186", selParas, v_connection, v_transaction, ref retValues);
                }
                catch (Exception ex)
                {
                    isReturnTrue = false;
                    returnValue = ex.Message;
                }
            }
            else
            {
                // Same layout as the select path: 15 slots, with the return value at index 0.
                SqlParameter[] editParas = new SqlParameter[15];

                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                //返回值
                editParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                editParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Here retValues comes from the edit accessor and queryData stays empty, so
                    // the caller reads the outcome from the hashtable.
                    retValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270186", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isReturnTrue = false;
                    returnValue = ex.Message;

                }

            }
            // As in the other overloads, the flag and message passed in here are what the caller
            // later sees through IsSuccess and the message.
            CRunReturn rtn = new CRunReturn(isReturnTrue, returnValue, queryData, retValues);
            // This rollback check is the same as in the CPara_270178 overload and also accepts a
            // null transaction.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
        /// <summary>
        /// Runs FTSP_270187 in a connection and transaction of its own, with the same open,
        /// delegate and commit-on-success steps as the CPara_270186 entry.
        /// </summary>
        public CRunReturn Run(CPara_270187 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                // If this call fails, the three-argument overload has already rolled back, so only
                // the success case needs action below.
                CRunReturn rtn = Run(v_para, conn, trans);
                if (rtn.IsSuccess)
                {
                    // The commit runs only on success. On failure the using block closes the
                    // connection after the rollback that has already been done.
                    trans.Commit();
                }
                return rtn;
            }
        }
        /// <summary>
        /// Sends a CPara_270187 to FTSP_270187 with 11 input parameters. Every property is passed
        /// as its raw value, with none of the NULL mapping used for ChgDate.
        /// </summary>
        public CRunReturn Run(CPara_270187 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isUniqueOrSelect = false;
            DataTable queryData = new DataTable();
            Hashtable retValues = new Hashtable();
            bool isReturnTrue = true;
            string returnValue = "";
            // 11 input slots. Once the return-value slot is added in front, the array that is sent
            // has 12 entries.
            SqlParameter[] paras = new SqlParameter[11];
            if (0 == v_para.EditMode)
            {
                isUniqueOrSelect = true;
            }

            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;

            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;

            paras[2] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleId;

            // TableName, KeyField and TableFilter are bound as parameter values and are not placed
            // into SQL text here. How they are used is decided inside the procedure.
            paras[3] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.TableName;

            paras[4] = new SqlParameter("@TableCaption", v_para.ParaDescription["TableCaption", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["TableCaption", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.TableCaption;

            paras[5] = new SqlParameter("@KeyField", v_para.ParaDescription["KeyField", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["KeyField", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.KeyField;

            paras[6] = new SqlParameter("@FuncId", v_para.ParaDescription["FuncId", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["FuncId", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.FuncId;

            paras[7] = new SqlParameter("@TableFilter", v_para.ParaDescription["TableFilter", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["TableFilter", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.TableFilter;

            paras[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.Status;

            paras[9] = new SqlParameter("@IsCard", v_para.ParaDescription["IsCard", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["IsCard", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.IsCard;

            paras[10] = new SqlParameter("@PropertyTable", v_para.ParaDescription["PropertyTable", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["PropertyTable", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.PropertyTable;

            // EditMode 0 runs the query path. Any other value runs the edit path.
            if (isUniqueOrSelect)
            {
                try
                {
                    // 12 slots: the return value at 0, @EditMode at 1 and @PropertyTable at 11.
                    SqlParameter[] selParas = new SqlParameter[12];

                    if (paras.Length > 0)
                    {
                        paras.CopyTo(selParas, 1);
                    }
                    //返回值
                    selParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    selParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // On failure queryData stays empty and the exception message is recorded
                    // instead.
                    queryData = CSqlServerDataQueryAcess.Instance().Run("FTSP_270187", selParas, v_connection, v_transaction, ref retValues);
                }
                catch (Exception ex)
                {
                    isReturnTrue = false;
                    returnValue = ex.Message;
                }
            }
            else
            {
                // The edit path uses the same 12-slot layout, with inputs shifted up by one index.
                SqlParameter[] editParas = new SqlParameter[12];

                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                //返回值
                editParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                editParas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The Hashtable returned here replaces the empty one created at the top of the
                    // method, and it is the only carrier of edit results.
                    retValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270187", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isReturnTrue = false;
                    returnValue = ex.Message;

                }

            }
            // The rollback check below reads IsSuccess from this object, so the flag passed in
            // here decides whether the transaction is rolled back.
            CRunReturn rtn = new CRunReturn(isReturnTrue, returnValue, queryData, retValues);
            // Transactions that are already finished, and a null transaction, are skipped.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
        /// <summary>
        /// Runs the CPara_270188 call in a connection and transaction of its own. The work is done
        /// by the Run(CPara_270188, SqlConnection, SqlTransaction) overload it calls.
        /// </summary>
        public CRunReturn Run(CPara_270188 v_para)
        {
            // The connection string comes from CEnvironment.Instance() on every call, so each call
            // opens a new connection.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                // Passing this method's own connection and transaction keeps the procedure call
                // inside the transaction that is committed below.
                CRunReturn rtn = Run(v_para, conn, trans);
                if (rtn.IsSuccess)
                {
                    // The commit runs only when the called overload reports success.
                    trans.Commit();
                }
                // The result is returned as it is, whether or not the commit ran. Disposal at the
                // end of the using block then closes the connection.
                return rtn;
            }
        }
    }
}
