/*
 * Writes one contract product row by calling the stored procedure FTSP_70008 inside a
 * caller-supplied connection and transaction, and reports the outcome as a CRunReturn instead of
 * throwing for failures in the database call. The first Run overload copies 58 fields of the
 * parameter object into SqlParameters, takes each one's SQL type and direction from the object's
 * ParaDescription table, and adds an integer return-value slot in front. EditMode 0 sends the call
 * through the query accessor, which yields a result table plus outputs; any other mode goes
 * through the edit accessor, which yields only outputs. On failure that overload rolls the
 * transaction back itself, so callers only need to commit. The second overload opens its own
 * connection and transaction, delegates, and commits only when the result reports success.
 */
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    public partial class CContract
    {
        /// <summary>
        /// Only the connection and transaction are used for the call, and this method never
        /// commits; committing is left to the caller. On a failed call it may roll the transaction
        /// back, after which the caller's transaction can no longer be used.
        /// </summary>
        public CRunReturn Run(CPara_70008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects which data accessor runs the procedure further down; both branches pass the
            // same procedure name and the same parameter list.
            bool v_isAdd = false;
            // Starts as an empty table, not null, so the edit branch, which never fills it, and a
            // failed add still return a usable empty DataTable.
            DataTable v_dtbResult = new DataTable();
            // In the add branch the accessor fills this through its ref argument; in the edit
            // branch it is replaced by the accessor's return value. After an exception it stays
            // the empty table created here.
            Hashtable v_htbOutput = new Hashtable();
            bool v_isSucceed = true;
            // Stays empty on success; on failure it holds the exception message from whichever
            // accessor threw.
            string v_strErrorInfo = "";

            // Only exactly 0 counts as an add; every other value, negative ones included, takes
            // the edit branch.
            if (v_para.EditMode == 0)
            {
                v_isAdd = true;
            }

            // Parameter names must match those declared by FTSP_70008, and there are 58 of them
            // here. Adding one means growing this array and the 59-slot arrays below in step. This
            // building code sits outside any try block, so an exception thrown while building a
            // parameter reaches the caller instead of becoming a failed CRunReturn.
            SqlParameter[] v_param = new SqlParameter[58];
            // ParaDescription is looked up by parameter name together with a ParameterDirection
            // key. The entry supplies the SqlDbType and also the Direction actually set on the
            // next line, so the key only selects which description to read and does not force the
            // direction.
            v_param[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_param[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_param[0].Value = v_para.EditMode;
            // This is the only parameter whose description is read under the InputOutput key;
            // every other field is read under Input.
            v_param[1] = new SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID", ParameterDirection.InputOutput].DataType);
            v_param[1].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.InputOutput].IoType;
            v_param[1].Value = v_para.ContractProductID;
            v_param[2] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            v_param[2].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            v_param[2].Value = v_para.ContractID;
            v_param[3] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_param[3].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_param[3].Value = v_para.ProductID;
            v_param[4] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            v_param[4].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            v_param[4].Value = v_para.SchemeID;
            v_param[5] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            v_param[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            v_param[5].Value = v_para.SpecID;
            v_param[6] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            v_param[6].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            v_param[6].Value = v_para.SupplyerID;
            v_param[7] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            v_param[7].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            v_param[7].Value = v_para.SupplyerName;
            v_param[8] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            v_param[8].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            v_param[8].Value = v_para.BarCode;
            v_param[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_param[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_param[9].Value = v_para.GoodsCode;
            v_param[10] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            v_param[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            v_param[10].Value = v_para.SpecNo;
            v_param[11] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            v_param[11].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            v_param[11].Value = v_para.CustGoodsCode;
            v_param[12] = new SqlParameter("@ProCustContractNo", v_para.ParaDescription["ProCustContractNo", ParameterDirection.Input].DataType);
            v_param[12].Direction = v_para.ParaDescription["ProCustContractNo", ParameterDirection.Input].IoType;
            v_param[12].Value = v_para.ProCustContractNo;
            v_param[13] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            v_param[13].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            v_param[13].Value = v_para.GoodsCName;
            v_param[14] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            v_param[14].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            v_param[14].Value = v_para.GoodsEName;
            v_param[15] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            v_param[15].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            v_param[15].Value = v_para.GoodsCDesc;
            v_param[16] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            v_param[16].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            v_param[16].Value = v_para.GoodsEDesc;
            v_param[17] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            v_param[17].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            v_param[17].Value = v_para.GoodsSpec;
            v_param[18] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            v_param[18].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            v_param[18].Value = v_para.Color;
            v_param[19] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            v_param[19].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            v_param[19].Value = v_para.GoodsNum;
            v_param[20] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            v_param[20].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            v_param[20].Value = v_para.GoodsUnit;
            v_param[21] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            v_param[21].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            v_param[21].Value = v_para.NumPerPiece;
            v_param[22] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            v_param[22].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            v_param[22].Value = v_para.PieceNum;
            v_param[23] = new SqlParameter("@SubtotalGross", v_para.ParaDescription["SubtotalGross", ParameterDirection.Input].DataType);
            v_param[23].Direction = v_para.ParaDescription["SubtotalGross", ParameterDirection.Input].IoType;
            v_param[23].Value = v_para.SubtotalGross;
            v_param[24] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            v_param[24].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            v_param[24].Value = v_para.NetWeight;
            v_param[25] = new SqlParameter("@NumPerBox", v_para.ParaDescription["NumPerBox", ParameterDirection.Input].DataType);
            v_param[25].Direction = v_para.ParaDescription["NumPerBox", ParameterDirection.Input].IoType;
            v_param[25].Value = v_para.NumPerBox;
            v_param[26] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            v_param[26].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            v_param[26].Value = v_para.ApproveStatus;
            v_param[27] = new SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);
            v_param[27].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
            v_param[27].Value = v_para.GoodsBulk;
            v_param[28] = new SqlParameter("@SubtotalBulk", v_para.ParaDescription["SubtotalBulk", ParameterDirection.Input].DataType);
            v_param[28].Direction = v_para.ParaDescription["SubtotalBulk", ParameterDirection.Input].IoType;
            v_param[28].Value = v_para.SubtotalBulk;
            v_param[29] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            v_param[29].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            v_param[29].Value = v_para.GrossWeight;
            v_param[30] = new SqlParameter("@SubtotalNet", v_para.ParaDescription["SubtotalNet", ParameterDirection.Input].DataType);
            v_param[30].Direction = v_para.ParaDescription["SubtotalNet", ParameterDirection.Input].IoType;
            v_param[30].Value = v_para.SubtotalNet;
            v_param[31] = new SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].DataType);
            v_param[31].Direction = v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].IoType;
            v_param[31].Value = v_para.FCUnitPrice;
            v_param[32] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].DataType);
            v_param[32].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].IoType;
            v_param[32].Value = v_para.FCTotalPrice;
            v_param[33] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
            v_param[33].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            v_param[33].Value = v_para.OuterLength;
            v_param[34] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
            v_param[34].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            v_param[34].Value = v_para.OuterWidth;
            v_param[35] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
            v_param[35].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            v_param[35].Value = v_para.OuterHeight;
            v_param[36] = new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
            v_param[36].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
            v_param[36].Value = v_para.OuterSize;
            v_param[37] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
            v_param[37].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            v_param[37].Value = v_para.OuterPiece;
            v_param[38] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            v_param[38].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            v_param[38].Value = v_para.OuterPackageUnit;
            v_param[39] = new SqlParameter("@QuotedID", v_para.ParaDescription["QuotedID", ParameterDirection.Input].DataType);
            v_param[39].Direction = v_para.ParaDescription["QuotedID", ParameterDirection.Input].IoType;
            v_param[39].Value = v_para.QuotedID;
            v_param[40] = new SqlParameter("@QuotedProductID", v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].DataType);
            v_param[40].Direction = v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].IoType;
            v_param[40].Value = v_para.QuotedProductID;
            v_param[41] = new SqlParameter("@BoxSchemeID", v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].DataType);
            v_param[41].Direction = v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].IoType;
            v_param[41].Value = v_para.BoxSchemeID;
            v_param[42] = new SqlParameter("@FOBPrice", v_para.ParaDescription["FOBPrice", ParameterDirection.Input].DataType);
            v_param[42].Direction = v_para.ParaDescription["FOBPrice", ParameterDirection.Input].IoType;
            v_param[42].Value = v_para.FOBPrice;
            v_param[43] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType);
            v_param[43].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
            v_param[43].Value = v_para.CostPrice;
            v_param[44] = new SqlParameter("@SetCostPrice", v_para.ParaDescription["SetCostPrice", ParameterDirection.Input].DataType);
            v_param[44].Direction = v_para.ParaDescription["SetCostPrice", ParameterDirection.Input].IoType;
            v_param[44].Value = v_para.SetCostPrice;
            v_param[45] = new SqlParameter("@AddTaxRate", v_para.ParaDescription["AddTaxRate", ParameterDirection.Input].DataType);
            v_param[45].Direction = v_para.ParaDescription["AddTaxRate", ParameterDirection.Input].IoType;
            v_param[45].Value = v_para.AddTaxRate;
            v_param[46] = new SqlParameter("@DrawBackrate", v_para.ParaDescription["DrawBackrate", ParameterDirection.Input].DataType);
            v_param[46].Direction = v_para.ParaDescription["DrawBackrate", ParameterDirection.Input].IoType;
            v_param[46].Value = v_para.DrawBackrate;
            v_param[47] = new SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
            v_param[47].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
            v_param[47].Value = v_para.UnitPrice;
            v_param[48] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
            v_param[48].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            v_param[48].Value = v_para.TotalPrice;
            v_param[49] = new SqlParameter("@ProCustOpCode", v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].DataType);
            v_param[49].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;
            v_param[49].Value = v_para.ProCustOpCode;
            v_param[50] = new SqlParameter("@ProOrganizeID", v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].DataType);
            v_param[50].Direction = v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].IoType;
            v_param[50].Value = v_para.ProOrganizeID;
            v_param[51] = new SqlParameter("@InCompanyID", v_para.ParaDescription["InCompanyID", ParameterDirection.Input].DataType);
            v_param[51].Direction = v_para.ParaDescription["InCompanyID", ParameterDirection.Input].IoType;
            v_param[51].Value = v_para.InCompanyID;
            v_param[52] = new SqlParameter("@OutCompanyID", v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].DataType);
            v_param[52].Direction = v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].IoType;
            v_param[52].Value = v_para.OutCompanyID;
            v_param[53] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            v_param[53].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            v_param[53].Value = v_para.RecGuid;
            v_param[54] = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
            v_param[54].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
            v_param[54].Value = v_para.SpecGuid;
            v_param[55] = new SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);
            v_param[55].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
            v_param[55].Value = v_para.SourceGuid;
            v_param[56] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_param[56].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_param[56].Value = v_para.SortID;
            v_param[57] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            v_param[57].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            // This is the last of the 58 fields; its index 57 becomes 58 in the arrays with a
            // return slot, which is why those arrays have 59 entries.
            v_param[57].Value = v_para.LineColor;

            #region 调用存储过程
            // Both branches build the same 59-entry array, but here that construction is inside
            // the try, while in the edit branch it happens before the try.
            if (v_isAdd)
            {
                try
                {
                    // One slot larger than v_param, because slot 0 is kept for the return value.
                    // CopyTo with offset 1 shifts every parameter up by one. For example,
                    // @EditMode moves from v_param[0] to v_paramWithReturn[1], and @LineColor moves from
                    // v_param[57] to v_paramWithReturn[58].
                    SqlParameter[] v_paramWithReturn = new SqlParameter[59];
                    // v_param always has 58 entries at this point, so the copy always runs.
                    if (v_param.Length > 0)
                    {
                        v_param.CopyTo(v_paramWithReturn, 1);
                    }
                    // The name is only a label; with Direction set to ReturnValue, ADO.NET puts
                    // the procedure's RETURN status into this parameter instead of matching it to
                    // a declared argument.
                    v_paramWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the procedure's result set as a DataTable and
                    // reports output values through the ref Hashtable, so an add can hand both
                    // back to the caller.
                    v_dtbResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_70008", v_paramWithReturn, v_connection, v_transaction, ref v_htbOutput);
                }
                catch (System.Exception ex)
                {
                    // The exception is swallowed here and turned into a failed result; the
                    // rollback below runs based on this flag.
                    v_isSucceed = false;
                    v_strErrorInfo = ex.Message;
                }
            }
            else
            {
                // This mirrors the add branch: the same 59 slots, every parameter shifted up by
                // one by the copy, and slot 0 set to the return value.
                SqlParameter[] v_paramWithReturn = new SqlParameter[59];
                if (v_param.Length > 0)
                {
                    v_param.CopyTo(v_paramWithReturn, 1);
                }
                v_paramWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only a Hashtable of outputs, so v_dtbResult stays
                    // the empty table and callers of an edit get no result rows.
                    v_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_70008", v_paramWithReturn, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_isSucceed = false;
                    v_strErrorInfo = ex.Message;
                }
            }
            #endregion
            // The result is built first and its IsSuccess is checked, rather than v_isSucceed, so
            // the rollback decision follows what the caller will see.
            CRunReturn v_runReturn = new CRunReturn(v_isSucceed, v_strErrorInfo, v_dtbResult, v_htbOutput);
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back. The second check therefore skips a transaction that is already
            // finished, and the first check skips a call made without a transaction.
            if (!v_runReturn.IsSuccess && null != v_transaction && null != v_transaction.Connection)
            {
                // After this rollback the caller's transaction is finished. The caller must not
                // commit it, and any earlier work in the same transaction is undone as well.
                v_transaction.Rollback();
            }
            return v_runReturn;
        }

        /// <summary>
        /// This overload owns the connection and the transaction for one call, so it needs no
        /// ambient transaction. It uses the connection string currently set in CEnvironment.
        /// </summary>
        public CRunReturn Run(CPara_70020 v_para)
        {
            // The using block closes the connection on every exit, including the early return
            // below and any exception from Open, BeginTransaction or the delegated Run.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction has to begin before the delegated call, because that call only
                // runs statements inside the transaction it is given and never starts one itself.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The parameter object, the new connection and the new transaction are passed to
                // the three-argument Run that accepts this parameter type. All statement
                // execution, error capture and any rollback happen inside that call.
                CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                // Success is the only case that commits. On failure no commit is issued here, and
                // the work stays uncommitted when the connection is disposed.
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The result is returned from inside the using block; the connection is disposed
                // after the return value is produced, so the caller gets the CRunReturn but no
                // open connection.
                return v_runReturn;
            }
        }
    }
}
