/*
 * Turns the fields of a CPara_200015 object into 46 stored-procedure parameters and runs the
 * procedure FTSP_200015 with them, inside a connection and transaction the caller supplies. Each
 * parameter's SQL type and direction come from v_para.ParaDescription, looked up by field name and
 * a direction key, and its value comes from the matching field. An EditMode of 0 sends the call
 * through the query accessor, which returns a result table. Any other mode goes through the edit
 * accessor, which returns a hashtable. Both outcomes, plus a success flag and an error message,
 * are wrapped in a CRunReturn, and a failure rolls the caller's transaction back. The second
 * overload opens its own connection and transaction, hands them to a three-argument overload, and
 * commits only on success.
 */
namespace PelteVio.Bill
{
    /// <summary>
    /// 订单明细表数据集
    /// </summary>
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    using EvlaRa.DataLib;

    using DataComponent.SqlServer;
    using EvlaRa.WebAppPlat;
    public partial class CBill
    {
        #region "Run"

        /// <summary>
        /// Callers must pass an open connection and a transaction begun on it, since both go
        /// straight to the accessors. Errors raised by the accessor calls are caught and turned
        /// into a failed CRunReturn. Errors while building the 46 parameters are not caught here
        /// and propagate to the caller, for example a null CreateTime or EditTime reaching Trim.
        /// </summary>
        public CRunReturn Run(CPara_200015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set only when EditMode is 0, and it alone picks which accessor runs FTSP_200015
            // below.
            bool bIsNew = false;
            // Stays an empty table unless the query path fills it, so edit-mode results and
            // failures carry an empty DataTable rather than null.
            DataTable dtbl = new DataTable();
            // Passed by ref to the query accessor and replaced by the edit accessor's result. When
            // neither fills it, for example after an exception, it stays the empty Hashtable
            // created here.
            Hashtable htblReturn = new Hashtable();
            bool bSuccess = true;
            string strMsg = "";

            // Indexes 0 to 45 follow a fixed order that is shifted by one into parsProc below.
            // Adding or removing a parameter therefore means changing this size, the 47 used below
            // and every later index together.
            SqlParameter[] pars = new SqlParameter[46];
            if (v_para.EditMode == 0)
            {
                bIsNew = true;
            }
            // Each SqlParameter takes its SqlDbType from the ParaDescription entry for the name
            // and direction key, and its Direction from that entry's IoType. The direction
            // actually sent is therefore whatever IoType the entry holds, not the key used for the
            // lookup.
            pars[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            pars[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            pars[0].Value = v_para.EditMode;
            // InspProductID is looked up under the InputOutput key, unlike the surrounding input
            // fields.
            pars[1] = new SqlParameter("@InspProductID", v_para.ParaDescription["InspProductID", ParameterDirection.InputOutput].DataType);
            pars[1].Direction = v_para.ParaDescription["InspProductID", ParameterDirection.InputOutput].IoType;
            pars[1].Value = v_para.InspProductID;
            pars[2] = new SqlParameter("@InspectID", v_para.ParaDescription["InspectID", ParameterDirection.Input].DataType);
            pars[2].Direction = v_para.ParaDescription["InspectID", ParameterDirection.Input].IoType;
            pars[2].Value = v_para.InspectID;
            pars[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            pars[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            pars[3].Value = v_para.SchemeID;
            pars[4] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            pars[4].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            pars[4].Value = v_para.ProductID;
            pars[5] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            pars[5].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            pars[5].Value = v_para.BarCode;
            pars[6] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            pars[6].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            pars[6].Value = v_para.GoodsCode;
            pars[7] = new SqlParameter("@TotalGross", v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType);
            pars[7].Direction = v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;
            pars[7].Value = v_para.TotalGross;
            pars[8] = new SqlParameter("@TotalNet", v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType);
            pars[8].Direction = v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;
            pars[8].Value = v_para.TotalNet;
            pars[9] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            pars[9].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            pars[9].Value = v_para.GoodsCName;
            pars[10] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            pars[10].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            pars[10].Value = v_para.GoodsEName;
            pars[11] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
            pars[11].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
            pars[11].Value = v_para.HSCode;
            pars[12] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            pars[12].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            pars[12].Value = v_para.GoodsUnit;
            pars[13] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            pars[13].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // An empty or whitespace-only CreateTime, or any value containing 1900-01-01, is sent
            // as SQL NULL. For example, "1900-01-01 00:00:00" becomes DBNull, while any other
            // non-blank text is sent unchanged as the string. A null CreateTime throws at Trim,
            // outside any try block.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                pars[13].Value = DBNull.Value;
            }
            else
            {
                pars[13].Value = v_para.CreateTime;
            };
            pars[14] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            pars[14].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // Same rule as CreateTime: blank text or text containing 1900-01-01 becomes DBNull,
            // other text is passed through unchanged, and null throws at Trim.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                pars[14].Value = DBNull.Value;
            }
            else
            {
                pars[14].Value = v_para.EditTime;
            };
            pars[15] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            pars[15].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            pars[15].Value = v_para.GoodsNum;
            pars[16] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            pars[16].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            pars[16].Value = v_para.NumPerPiece;
            pars[17] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            pars[17].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            pars[17].Value = v_para.PieceNum;
            pars[18] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            pars[18].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            pars[18].Value = v_para.GrossWeight;
            pars[19] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            pars[19].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            pars[19].Value = v_para.NetWeight;
            pars[20] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            pars[20].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            pars[20].Value = v_para.SortID;
            pars[21] = new SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
            pars[21].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
            pars[21].Value = v_para.UnitPrice;
            pars[22] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
            pars[22].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            pars[22].Value = v_para.TotalPrice;
            pars[23] = new SqlParameter("@FrgnunitPrice", v_para.ParaDescription["FrgnunitPrice", ParameterDirection.Input].DataType);
            pars[23].Direction = v_para.ParaDescription["FrgnunitPrice", ParameterDirection.Input].IoType;
            pars[23].Value = v_para.FrgnunitPrice;
            pars[24] = new SqlParameter("@FrgnTotalPrice", v_para.ParaDescription["FrgnTotalPrice", ParameterDirection.Input].DataType);
            pars[24].Direction = v_para.ParaDescription["FrgnTotalPrice", ParameterDirection.Input].IoType;
            pars[24].Value = v_para.FrgnTotalPrice;
            pars[25] = new SqlParameter("@ItemColor", v_para.ParaDescription["ItemColor", ParameterDirection.Input].DataType);
            pars[25].Direction = v_para.ParaDescription["ItemColor", ParameterDirection.Input].IoType;
            pars[25].Value = v_para.ItemColor;
            pars[26] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);
            pars[26].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
            pars[26].Value = v_para.TypeID;
            pars[27] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            pars[27].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            pars[27].Value = v_para.CustGoodsCode;
            pars[28] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            pars[28].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            pars[28].Value = v_para.SpecNo;
            pars[29] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            pars[29].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            pars[29].Value = v_para.SpecID;
            pars[30] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            pars[30].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            pars[30].Value = v_para.GoodsCDesc;
            pars[31] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            pars[31].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            pars[31].Value = v_para.GoodsEDesc;
            pars[32] = new SqlParameter("@GoodsBrand", v_para.ParaDescription["GoodsBrand", ParameterDirection.Input].DataType);
            pars[32].Direction = v_para.ParaDescription["GoodsBrand", ParameterDirection.Input].IoType;
            pars[32].Value = v_para.GoodsBrand;
            pars[33] = new SqlParameter("@GoodsColor", v_para.ParaDescription["GoodsColor", ParameterDirection.Input].DataType);
            pars[33].Direction = v_para.ParaDescription["GoodsColor", ParameterDirection.Input].IoType;
            pars[33].Value = v_para.GoodsColor;
            pars[34] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            pars[34].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            pars[34].Value = v_para.GoodsSpec;
            pars[35] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            pars[35].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            pars[35].Value = v_para.Memo;
            pars[36] = new SqlParameter("@SaleRate", v_para.ParaDescription["SaleRate", ParameterDirection.Input].DataType);
            pars[36].Direction = v_para.ParaDescription["SaleRate", ParameterDirection.Input].IoType;
            pars[36].Value = v_para.SaleRate;
            pars[37] = new SqlParameter("@SaleMoneyKind", v_para.ParaDescription["SaleMoneyKind", ParameterDirection.Input].DataType);
            pars[37].Direction = v_para.ParaDescription["SaleMoneyKind", ParameterDirection.Input].IoType;
            pars[37].Value = v_para.SaleMoneyKind;
            pars[38] = new SqlParameter("@SaleContractID", v_para.ParaDescription["SaleContractID", ParameterDirection.Input].DataType);
            pars[38].Direction = v_para.ParaDescription["SaleContractID", ParameterDirection.Input].IoType;
            pars[38].Value = v_para.SaleContractID;
            // SaleContractNo gets a type and direction from the description entry under the
            // ReturnValue key but no Value, so nothing from v_para is sent for it.
            pars[39] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", ParameterDirection.ReturnValue].DataType);
            pars[39].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.ReturnValue].IoType;
            pars[40] = new SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);
            pars[40].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
            pars[40].Value = v_para.GoodsBulk;
            pars[41] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            pars[41].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            pars[41].Value = v_para.TotalBulk;
            pars[42] = new SqlParameter("@BillGoodsName", v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].DataType);
            pars[42].Direction = v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].IoType;
            pars[42].Value = v_para.BillGoodsName;
            pars[43] = new SqlParameter("@ImpSourceID", v_para.ParaDescription["ImpSourceID", ParameterDirection.Input].DataType);
            pars[43].Direction = v_para.ParaDescription["ImpSourceID", ParameterDirection.Input].IoType;
            pars[43].Value = v_para.ImpSourceID;
            pars[44] = new SqlParameter("@ImpSourceDetailID", v_para.ParaDescription["ImpSourceDetailID", ParameterDirection.Input].DataType);
            pars[44].Direction = v_para.ParaDescription["ImpSourceDetailID", ParameterDirection.Input].IoType;
            pars[44].Value = v_para.ImpSourceDetailID;
            pars[45] = new SqlParameter("@ImpType", v_para.ParaDescription["ImpType", ParameterDirection.Input].DataType);
            pars[45].Direction = v_para.ParaDescription["ImpType", ParameterDirection.Input].IoType;
            pars[45].Value = v_para.ImpType;

            // EditMode 0 goes through the query accessor, which returns a DataTable. Every other
            // EditMode value goes through the edit accessor, which returns a Hashtable.
            if (bIsNew)
            {
                try
                {
                    // Slot 0 is reserved for the procedure's return value, so the 46 built
                    // parameters are copied in at offset 1. For example, pars[0] @EditMode lands
                    // in parsProc[1] and pars[45] @ImpType lands in parsProc[46].
                    SqlParameter[] parsProc = new SqlParameter[47];     //store proc has one parameter as return value
                    if (pars.Length > 0)
                    {
                        pars.CopyTo(parsProc, 1);
                    }
                    // @tradesysreturn receives the procedure's integer return code. It is added to
                    // the array but not read in this method; only what the accessor hands back in
                    // htblReturn or dtbl reaches the caller.
                    parsProc[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parsProc[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result table and receives htblReturn by ref,
                    // so the hashtable passed on can be one the accessor assigned.
                    dtbl = CSqlServerDataQueryAcess.Instance().Run("FTSP_200015", parsProc, v_connection, v_transaction, ref htblReturn);
                }
                catch (Exception oe)
                {
                    // The exception is swallowed here. Only its message survives, carried in the
                    // CRunReturn, and the failed flag triggers the rollback below.
                    bSuccess = false;
                    strMsg = oe.Message; ;
                }
            }
            else
            {
                // Uses the same 47-slot layout as the new-record path, but here the array is built
                // outside the try block, so only the accessor call itself is guarded.
                SqlParameter[] parsProc = new SqlParameter[47];     //store proc has one parameter as return value
                if (pars.Length > 0)
                {
                    pars.CopyTo(parsProc, 1);
                }
                parsProc[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parsProc[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On this path the returned hashtable replaces htblReturn, and dtbl remains
                    // the empty table created at the top.
                    htblReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_200015", parsProc, v_connection, v_transaction);
                }
                catch (Exception oe)
                {
                    bSuccess = false;
                    strMsg = oe.Message; ;
                }
            }

            // dtbl and htblReturn are returned whether or not the call succeeded, so callers
            // should check IsSuccess before using them.
            CRunReturn runRet = new CRunReturn(bSuccess, strMsg, dtbl, htblReturn);
            // The rollback runs only on failure and only while the transaction still has a
            // connection. SqlTransaction.Connection becomes null once a transaction has been
            // committed or rolled back, so this guard skips transactions that are already
            // finished. On success the transaction is left open for the caller to commit.
            if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            };
            return runRet;
        }
        /// <summary>
        /// Self-contained entry point that takes its connection string from CEnvironment's current
        /// settings, so callers need no connection or transaction of their own.
        /// </summary>
        public CRunReturn Run(CPara_200016 v_para)
        {
            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();
                // A single transaction spans the whole delegated call, so its work is either
                // committed here as a unit or not committed at all.
                SqlTransaction sqlTrans = sqlConn.BeginTransaction();
                // Delegates to the three-argument Run overload that matches this parameter type,
                // passing the connection and transaction just created.
                CRunReturn runRet = Run(v_para, sqlConn, sqlTrans);
                // Commit happens only on success. On failure nothing is committed here, and
                // leaving the using block disposes the connection, which ends the uncommitted
                // transaction without committing it.
                if (runRet.IsSuccess)
                {
                    sqlTrans.Commit();
                };
                // Returning inside the using block still disposes the connection, and so does an
                // exception thrown by the delegated call before this line.
                return runRet;
            }
        }
        #endregion
    }
}
