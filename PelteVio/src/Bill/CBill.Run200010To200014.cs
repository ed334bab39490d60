/*
 * Saves three kinds of records through stored procedures. One is the line-item save (FTSP_200010)
 * and another the destination visa save (FTSP_200012); both work inside a caller's connection and
 * transaction. Wrapper overloads for the 200012 and 200014 parameter types open their own
 * connection and transaction instead. Each transactional Run copies the parameter object's
 * properties into SqlParameters, taking each one's type and direction from the object's
 * ParaDescription, and puts a return-value parameter in front. It then calls the query helper when
 * EditMode is 0 and the edit helper otherwise. Exceptions become a failed CRunReturn that carries
 * the message, and on failure the transaction is rolled back, while the wrappers commit only on
 * success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using PelteVio;

namespace PelteVio.Bill
{
    /// <summary>
    /// 业务单据相关的数据操作
    /// </summary>
    public partial class CBill
    {
        #region 保存SaveProxyBillList

        /// <summary>
        /// 报关单保存
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_200010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //编辑状态切换，0为新增状态，其他为修改状态
            bool v_insert = false;
            // Only the insert branch assigns this table, so in edit mode the caller gets this
            // empty, non-null DataTable back.
            DataTable v_ReturnTable = new System.Data.DataTable();
            // Collects output values. The insert branch passes it by ref to the query helper,
            // while the edit branch replaces it with the Hashtable the edit helper returns.
            Hashtable v_outPut = new Hashtable();
            // Starts true and only the catch blocks clear it, so a procedure that returns without
            // throwing counts as a run.
            bool v_bRun = true;
            // Stays empty on success; it only receives an exception's Message.
            string v_message = "";
            // The 40 slots are filled by hard-coded indices 0 to 39 in the order below. Adding a
            // procedure parameter means growing this size and the 41-element copies, since writing
            // index 40 here throws IndexOutOfRangeException.
            SqlParameter[] TempProcedureParams = new SqlParameter[40];
            //新增状态是0
            if (v_para.EditMode == 0)
            {
                // Only EditMode 0 takes the insert path; any other value, negatives included,
                // takes the edit path.
                v_insert = true;
            }

            // Each entry is built the same way: the ParaDescription indexer is keyed by name and
            // direction, its DataType goes to the SqlParameter constructor and its IoType sets
            // Direction. The key's direction must match how the descriptor registered that name.
            TempProcedureParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            TempProcedureParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // EditMode is also sent to the procedure, so the procedure can tell insert from update
            // on its own.
            TempProcedureParams[0].Value = v_para.EditMode;
            // NoticeProductID is the only entry of this procedure looked up under the InputOutput
            // key; all others use Input.
            TempProcedureParams[1] = new SqlParameter("@NoticeProductID", v_para.ParaDescription["NoticeProductID", ParameterDirection.InputOutput].DataType);
            TempProcedureParams[1].Direction = v_para.ParaDescription["NoticeProductID", ParameterDirection.InputOutput].IoType;
            TempProcedureParams[1].Value = v_para.NoticeProductID;
            TempProcedureParams[2] = new SqlParameter("@NoticeID", v_para.ParaDescription["NoticeID", ParameterDirection.Input].DataType);
            TempProcedureParams[2].Direction = v_para.ParaDescription["NoticeID", ParameterDirection.Input].IoType;
            TempProcedureParams[2].Value = v_para.NoticeID;
            TempProcedureParams[3] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
            TempProcedureParams[3].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
            TempProcedureParams[3].Value = v_para.StockID;
            TempProcedureParams[4] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            TempProcedureParams[4].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            TempProcedureParams[4].Value = v_para.ContractID;
            TempProcedureParams[5] = new SqlParameter("@BillProductID", v_para.ParaDescription["BillProductID", ParameterDirection.Input].DataType);
            TempProcedureParams[5].Direction = v_para.ParaDescription["BillProductID", ParameterDirection.Input].IoType;
            TempProcedureParams[5].Value = v_para.BillProductID;
            TempProcedureParams[6] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            TempProcedureParams[6].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            TempProcedureParams[6].Value = v_para.ProductID;
            TempProcedureParams[7] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            TempProcedureParams[7].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            TempProcedureParams[7].Value = v_para.SpecID;
            TempProcedureParams[8] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            TempProcedureParams[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            TempProcedureParams[8].Value = v_para.SpecNo;
            TempProcedureParams[9] = new SqlParameter("@GoodsAmount", v_para.ParaDescription["GoodsAmount", ParameterDirection.Input].DataType);
            TempProcedureParams[9].Direction = v_para.ParaDescription["GoodsAmount", ParameterDirection.Input].IoType;
            TempProcedureParams[9].Value = v_para.GoodsAmount;
            TempProcedureParams[10] = new SqlParameter("@GoodsUnitPrice", v_para.ParaDescription["GoodsUnitPrice", ParameterDirection.Input].DataType);
            TempProcedureParams[10].Direction = v_para.ParaDescription["GoodsUnitPrice", ParameterDirection.Input].IoType;
            TempProcedureParams[10].Value = v_para.GoodsUnitPrice;
            TempProcedureParams[11] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
            TempProcedureParams[11].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            TempProcedureParams[11].Value = v_para.TotalPrice;
            TempProcedureParams[12] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            TempProcedureParams[12].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            TempProcedureParams[12].Value = v_para.GoodsCode;
            TempProcedureParams[13] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            TempProcedureParams[13].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            TempProcedureParams[13].Value = v_para.CustGoodsCode;
            TempProcedureParams[14] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            TempProcedureParams[14].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            TempProcedureParams[14].Value = v_para.GoodsCName;
            TempProcedureParams[15] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            TempProcedureParams[15].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            TempProcedureParams[15].Value = v_para.GoodsEName;
            TempProcedureParams[16] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            TempProcedureParams[16].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            TempProcedureParams[16].Value = v_para.GoodsSpec;
            TempProcedureParams[17] = new SqlParameter("@GoodsPieceNum", v_para.ParaDescription["GoodsPieceNum", ParameterDirection.Input].DataType);
            TempProcedureParams[17].Direction = v_para.ParaDescription["GoodsPieceNum", ParameterDirection.Input].IoType;
            TempProcedureParams[17].Value = v_para.GoodsPieceNum;
            TempProcedureParams[18] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            TempProcedureParams[18].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            TempProcedureParams[18].Value = v_para.Color;
            TempProcedureParams[19] = new SqlParameter("@GoodsUnits", v_para.ParaDescription["GoodsUnits", ParameterDirection.Input].DataType);
            TempProcedureParams[19].Direction = v_para.ParaDescription["GoodsUnits", ParameterDirection.Input].IoType;
            TempProcedureParams[19].Value = v_para.GoodsUnits;
            TempProcedureParams[20] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType);
            TempProcedureParams[20].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            TempProcedureParams[20].Value = v_para.SourceType;
            TempProcedureParams[21] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
            TempProcedureParams[21].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
            TempProcedureParams[21].Value = v_para.StockNo;
            TempProcedureParams[22] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            TempProcedureParams[22].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            TempProcedureParams[22].Value = v_para.ContractNo;
            TempProcedureParams[23] = new SqlParameter("@SpecGUID", v_para.ParaDescription["SpecGUID", ParameterDirection.Input].DataType);
            TempProcedureParams[23].Direction = v_para.ParaDescription["SpecGUID", ParameterDirection.Input].IoType;
            TempProcedureParams[23].Value = v_para.SpecGUID;
            TempProcedureParams[24] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            TempProcedureParams[24].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            TempProcedureParams[24].Value = v_para.SortID;
            TempProcedureParams[25] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            TempProcedureParams[25].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            TempProcedureParams[25].Value = v_para.SchemeID;
            TempProcedureParams[26] = new SqlParameter("@SourceGuId", v_para.ParaDescription["SourceGuId", ParameterDirection.Input].DataType);
            TempProcedureParams[26].Direction = v_para.ParaDescription["SourceGuId", ParameterDirection.Input].IoType;
            TempProcedureParams[26].Value = v_para.SourceGuId;
            TempProcedureParams[27] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            TempProcedureParams[27].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            TempProcedureParams[27].Value = v_para.RecGuid;
            TempProcedureParams[28] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            TempProcedureParams[28].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            TempProcedureParams[28].Value = v_para.LineColor;
            TempProcedureParams[29] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
            TempProcedureParams[29].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
            TempProcedureParams[29].Value = v_para.HSCode;
            TempProcedureParams[30] = new SqlParameter("@BillGoodsName", v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].DataType);
            TempProcedureParams[30].Direction = v_para.ParaDescription["BillGoodsName", ParameterDirection.Input].IoType;
            TempProcedureParams[30].Value = v_para.BillGoodsName;
            TempProcedureParams[31] = new SqlParameter("@BillGoodsEName", v_para.ParaDescription["BillGoodsEName", ParameterDirection.Input].DataType);
            TempProcedureParams[31].Direction = v_para.ParaDescription["BillGoodsEName", ParameterDirection.Input].IoType;
            TempProcedureParams[31].Value = v_para.BillGoodsEName;
            TempProcedureParams[32] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
            TempProcedureParams[32].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
            TempProcedureParams[32].Value = v_para.AddRate;
            TempProcedureParams[33] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
            TempProcedureParams[33].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
            TempProcedureParams[33].Value = v_para.BackRate;
            TempProcedureParams[34] = new SqlParameter("@BillGoodsUnits", v_para.ParaDescription["BillGoodsUnits", ParameterDirection.Input].DataType);
            TempProcedureParams[34].Direction = v_para.ParaDescription["BillGoodsUnits", ParameterDirection.Input].IoType;
            TempProcedureParams[34].Value = v_para.BillGoodsUnits;
            TempProcedureParams[35] = new SqlParameter("@ProCustOpCode", v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].DataType);
            TempProcedureParams[35].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;
            TempProcedureParams[35].Value = v_para.ProCustOpCode;
            TempProcedureParams[36] = new SqlParameter("@ProOrganizeId", v_para.ParaDescription["ProOrganizeId", ParameterDirection.Input].DataType);
            TempProcedureParams[36].Direction = v_para.ParaDescription["ProOrganizeId", ParameterDirection.Input].IoType;
            TempProcedureParams[36].Value = v_para.ProOrganizeId;
            TempProcedureParams[37] = new SqlParameter("@InCompanyId", v_para.ParaDescription["InCompanyId", ParameterDirection.Input].DataType);
            TempProcedureParams[37].Direction = v_para.ParaDescription["InCompanyId", ParameterDirection.Input].IoType;
            TempProcedureParams[37].Value = v_para.InCompanyId;
            TempProcedureParams[38] = new SqlParameter("@OutCompanyId", v_para.ParaDescription["OutCompanyId", ParameterDirection.Input].DataType);
            TempProcedureParams[38].Direction = v_para.ParaDescription["OutCompanyId", ParameterDirection.Input].IoType;
            TempProcedureParams[38].Value = v_para.OutCompanyId;
            TempProcedureParams[39] = new SqlParameter("@HsMemo", v_para.ParaDescription["HsMemo", ParameterDirection.Input].DataType);
            TempProcedureParams[39].Direction = v_para.ParaDescription["HsMemo", ParameterDirection.Input].IoType;
            // Index 39 is the last slot, matching the array size of 40.
            TempProcedureParams[39].Value = v_para.HsMemo;
            //调用存储过程
            if (v_insert)
            {
                // Unlike the edit branch, building the extended array sits inside the try here, so
                // a failure while copying is also turned into a failed result.
                try
                {
                    // 41 = the 40 procedure parameters plus one slot at index 0 for the return
                    // value.
                    SqlParameter[] TempProcedureParams2 = new SqlParameter[41];
                    // Length is always 40 here, so the copy always runs. Offset 1 shifts every
                    // entry up by one, e.g. @EditMode moves from 0 to 1 and @HsMemo from 39 to 40.
                    if (TempProcedureParams.Length > 0)
                    {
                        TempProcedureParams.CopyTo(TempProcedureParams2, 1);
                    }
                    // Slot 0 receives an Int parameter with ReturnValue direction named
                    // @tradesysreturn, which receives the procedure's RETURN code.
                    TempProcedureParams2[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    TempProcedureParams2[0].Direction = ParameterDirection.ReturnValue;
                    // Insert calls the query helper with the same procedure name as the edit path.
                    // It returns a DataTable and fills v_outPut through ref.
                    v_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_200010", TempProcedureParams2, v_connection, v_transaction, ref v_outPut);
                }
                catch (Exception e)
                {

                    // The exception object is dropped and not rethrown, so the caller sees only
                    // the false flag and the message text.
                    v_bRun = false;
                    v_message = e.Message;
                }
            }
            else
            {
                // The edit branch builds the same 41-element array, but outside the try, so only
                // the procedure call is guarded.
                SqlParameter[] TempProcedureParams2 = new SqlParameter[41];
                if (TempProcedureParams.Length > 0)
                {
                    TempProcedureParams.CopyTo(TempProcedureParams2, 1);
                }
                TempProcedureParams2[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                TempProcedureParams2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper returns only a Hashtable, so v_ReturnTable remains the empty
                    // table created above.
                    v_outPut = CSqlServerDataEditAcess.Instance().Run("FTSP_200010", TempProcedureParams2, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bRun = false;
                    v_message = e.Message;
                }
            }
            // Packs the flag, message, table and output values into the single result handed back
            // to the caller.
            CRunReturn Rst = new CRunReturn(v_bRun, v_message, v_ReturnTable, v_outPut);
            if (!Rst.IsSuccess)
            {
                // Rolls back only when a transaction was passed and still has a Connection.
                // SqlTransaction.Connection becomes null once the transaction is committed or
                // rolled back, so this check skips one that has already ended.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // This ends the caller's transaction on failure. The caller must therefore
                        // not commit or keep using it after a failed result, which is why the
                        // wrappers commit only on IsSuccess.
                        v_transaction.Rollback();
                    }
                }
            }
            // On success nothing is committed here; the caller owns the connection and transaction
            // and decides when to commit.
            return Rst;
        }

        #endregion

        #region 签证单保存开始
        /// <summary>
        /// 目地国签证保存
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_200012 v_para)
        {
            // The connection string comes from the current environment. The using block disposes
            // the connection on every exit path, including an exception thrown by Commit.
            using (SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                // The transaction is begun on this fresh connection and passed down, so the
                // procedure call below runs inside it.
                SqlTransaction v_tra = v_cn.BeginTransaction();
                // The three-argument overload already rolls back on failure, so this wrapper only
                // handles the commit.
                CRunReturn v_ret = Run(v_para, v_cn, v_tra);
                if (v_ret.IsSuccess)
                {
                    // Commit runs only on success. It is not caught, so if Commit throws, the
                    // exception leaves this method after the connection is disposed.
                    v_tra.Commit();
                }
                // The return sits inside the using block, so the connection is closed after the
                // result has been decided.
                return v_ret;
            }
        }

        /// <summary>
        /// 目地国签证保存
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_200012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //编辑状态切换，0为新增状态，其他为修改状态
            bool v_insert = false;
            // As in the 200010 save, the table stays empty unless the insert branch assigns it.
            DataTable v_ReturnTable = new System.Data.DataTable();
            // Receives output values, by ref from the query helper on insert or as the edit
            // helper's return value on update.
            Hashtable v_outPut = new Hashtable();
            bool v_bRun = true;
            string v_message = "";
            // 11 slots: indices 0 to 5 carry input values, and 6 to 10 are declared without
            // values.
            SqlParameter[] TempProcedureParams = new SqlParameter[11];
            //新增状态是0
            if (v_para.EditMode == 0)
            {
                // EditMode 0 selects the insert path; every other value selects the edit path.
                v_insert = true;
            }

            TempProcedureParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            TempProcedureParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            TempProcedureParams[0].Value = v_para.EditMode;
            // LinkID is looked up under the InputOutput key; BillID, BillType, CompanyID and
            // BankID use Input.
            TempProcedureParams[1] = new SqlParameter("@LinkID", v_para.ParaDescription["LinkID", ParameterDirection.InputOutput].DataType);
            TempProcedureParams[1].Direction = v_para.ParaDescription["LinkID", ParameterDirection.InputOutput].IoType;
            TempProcedureParams[1].Value = v_para.LinkID;
            TempProcedureParams[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            TempProcedureParams[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            TempProcedureParams[2].Value = v_para.BillID;
            TempProcedureParams[3] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
            TempProcedureParams[3].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
            TempProcedureParams[3].Value = v_para.BillType;
            TempProcedureParams[4] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            TempProcedureParams[4].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            TempProcedureParams[4].Value = v_para.CompanyID;
            TempProcedureParams[5] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
            TempProcedureParams[5].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
            TempProcedureParams[5].Value = v_para.BankID;
            // TaxCode, Address, Tel, BankName and BankAcco are looked up under the ReturnValue key
            // and get no Value. Their Direction comes from the descriptor's IoType, which decides
            // how the procedure treats them.
            TempProcedureParams[6] = new SqlParameter("@TaxCode", v_para.ParaDescription["TaxCode", ParameterDirection.ReturnValue].DataType);
            TempProcedureParams[6].Direction = v_para.ParaDescription["TaxCode", ParameterDirection.ReturnValue].IoType;
            TempProcedureParams[7] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.ReturnValue].DataType);
            TempProcedureParams[7].Direction = v_para.ParaDescription["Address", ParameterDirection.ReturnValue].IoType;
            TempProcedureParams[8] = new SqlParameter("@Tel", v_para.ParaDescription["Tel", ParameterDirection.ReturnValue].DataType);
            TempProcedureParams[8].Direction = v_para.ParaDescription["Tel", ParameterDirection.ReturnValue].IoType;
            TempProcedureParams[9] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.ReturnValue].DataType);
            TempProcedureParams[9].Direction = v_para.ParaDescription["BankName", ParameterDirection.ReturnValue].IoType;
            TempProcedureParams[10] = new SqlParameter("@BankAcco", v_para.ParaDescription["BankAcco", ParameterDirection.ReturnValue].DataType);
            // Index 10 is the last slot, matching the size of 11.
            TempProcedureParams[10].Direction = v_para.ParaDescription["BankAcco", ParameterDirection.ReturnValue].IoType;
            //调用存储过程
            if (v_insert)
            {
                try
                {
                    // 12 = the 11 procedure parameters plus the return-value slot at index 0.
                    SqlParameter[] TempProcedureParams2 = new SqlParameter[12];
                    if (TempProcedureParams.Length > 0)
                    {
                        // Always runs, since Length is 11. The shift by one places @EditMode at 1
                        // and @BankAcco at 11.
                        TempProcedureParams.CopyTo(TempProcedureParams2, 1);
                    }
                    // Slot 0 receives an Int ReturnValue parameter named @tradesysreturn, the same
                    // as in the 200010 save.
                    TempProcedureParams2[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    TempProcedureParams2[0].Direction = ParameterDirection.ReturnValue;
                    // Insert uses the query helper, which returns a DataTable and fills v_outPut
                    // through ref.
                    v_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_200012", TempProcedureParams2, v_connection, v_transaction, ref v_outPut);
                }
                catch (Exception e)
                {

                    // The message is kept and the exception is swallowed, so failure reaches the
                    // caller only through the result.
                    v_bRun = false;
                    v_message = e.Message;
                }
            }
            else
            {
                // Built outside the try, same as the 200010 edit branch; only the call below is
                // guarded.
                SqlParameter[] TempProcedureParams2 = new SqlParameter[12];
                if (TempProcedureParams.Length > 0)
                {
                    TempProcedureParams.CopyTo(TempProcedureParams2, 1);
                }
                TempProcedureParams2[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                TempProcedureParams2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper returns only the output Hashtable; the returned table stays
                    // empty.
                    v_outPut = CSqlServerDataEditAcess.Instance().Run("FTSP_200012", TempProcedureParams2, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bRun = false;
                    v_message = e.Message;
                }
            }
            CRunReturn Rst = new CRunReturn(v_bRun, v_message, v_ReturnTable, v_outPut);
            if (!Rst.IsSuccess)
            {
                // Same guard as the 200010 save: it rolls back only a passed transaction whose
                // Connection is still set, meaning it has not yet ended.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rolling back here means the calling wrapper must not commit after a
                        // failure, and it checks IsSuccess before committing.
                        v_transaction.Rollback();
                    }
                }
            }
            // No commit on success; the transaction's owner commits.
            return Rst;
        }
        #endregion

        /// <summary>
        /// 批量产品明细保存
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_200014 v_para)
        {
            // Same pattern as the visa wrapper: a new connection from the current environment's
            // connection string, disposed by the using block.
            using (SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                // A transaction local to this call; nothing outside sees it.
                SqlTransaction v_tra = v_cn.BeginTransaction();
                // Delegates to the three-argument overload for CPara_200014 inside the new
                // transaction. This wrapper never rolls back itself, and disposing a SqlConnection
                // rolls back a transaction left pending, so a failed run is not kept.
                CRunReturn v_ret = Run(v_para, v_cn,v_tra);
                if (v_ret.IsSuccess)
                {
                    // Commit runs only on success. A Commit exception is not caught and propagates
                    // after the connection is disposed.
                    v_tra.Commit();
                }
                // The result is returned unchanged from the delegated call, so a failure's message
                // and flag reach the caller as produced.
                return v_ret;
            }
        }
    }
}
