/*
 * Wraps the stored procedure FTSP_180015 as a typed call. The 180015 Run overload turns every
 * field of its parameter object into a SqlParameter, using the type and direction that the
 * object's ParaDescription gives. It then sends them either through the query path (EditMode 0,
 * which returns a result table) or through the edit path (which returns only output values). On
 * failure it rolls back the caller's transaction. The 180017 Run overload takes no connection. It
 * opens its own connection and transaction from the current environment, passes them to the Run
 * overload that takes a CPara_180017 with a connection and transaction, and commits only when that
 * call reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
    public partial class CPay
    {
        /// <summary>
        /// Runs inside a connection and transaction owned by the caller. Failures from the
        /// procedure call are caught and returned in the CRunReturn rather than thrown, and in that
        /// case the transaction passed in has already been rolled back, so the caller must not
        /// commit it. Exceptions raised while the parameters are being built, before the call
        /// itself, are not caught here.
        /// </summary>
        public CRunReturn Run(CPara_180015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the two execution paths below: true sends the call through the query
            // accessor, false through the edit accessor.
            bool isNewData = false;
            // Only the EditMode 0 path replaces this table. On the other path the caller gets this
            // empty DataTable back, not null.
            DataTable resultTable = new DataTable();
            // Holds output and return values after the call. The query accessor fills it through a
            // ref argument, while the edit accessor returns a new table that replaces it.
            Hashtable returnOutParameters = new Hashtable();

            // Stays true unless the procedure call throws. Only then are this flag and errorString
            // set, from the exception message.
            bool isSuccess = true;
            string errorString = "";

            // One slot for each named procedure argument, from @EditMode at index 0 to
            // @OutCompanyId at index 45. The return-value slot is added later, when the array is
            // shifted into a 47-element array.
            SqlParameter[] tradeparas = new SqlParameter[46];

            // Only EditMode 0 counts as new data. Every other value, including negative ones,
            // takes the edit path.
            if (v_para.EditMode == 0)
            {
                isNewData = true;
            }

            // Each parameter's SqlDbType and Direction come from ParaDescription, keyed by the
            // field name and an expected direction. The lookup therefore has to hold an entry for
            // every name and direction pair used below, and the direction actually set is whatever
            // that entry's IoType says.
            tradeparas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tradeparas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tradeparas[0].Value = v_para.EditMode;

            // The ID entry is looked up as InputOutput, unlike the other fields, which are looked
            // up as Input. Any value the procedure writes back to @ID shows up in
            // returnOutParameters, not in v_para.ID.
            tradeparas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            tradeparas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tradeparas[1].Value = v_para.ID;

            tradeparas[2] = new SqlParameter("@BankSlipID", v_para.ParaDescription["BankSlipID", ParameterDirection.Input].DataType);
            tradeparas[2].Direction = v_para.ParaDescription["BankSlipID", ParameterDirection.Input].IoType;
            tradeparas[2].Value = v_para.BankSlipID;

            tradeparas[3] = new SqlParameter("@BankSlipClaimID", v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].DataType);
            tradeparas[3].Direction = v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].IoType;
            tradeparas[3].Value = v_para.BankSlipClaimID;

            tradeparas[4] = new SqlParameter("@SplitType", v_para.ParaDescription["SplitType", ParameterDirection.Input].DataType);
            tradeparas[4].Direction = v_para.ParaDescription["SplitType", ParameterDirection.Input].IoType;
            tradeparas[4].Value = v_para.SplitType;

            tradeparas[5] = new SqlParameter("@InvoicePayID", v_para.ParaDescription["InvoicePayID", ParameterDirection.Input].DataType);
            tradeparas[5].Direction = v_para.ParaDescription["InvoicePayID", ParameterDirection.Input].IoType;
            tradeparas[5].Value = v_para.InvoicePayID;

            tradeparas[6] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            tradeparas[6].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            tradeparas[6].Value = v_para.BillID;

            tradeparas[7] = new SqlParameter("@BillNo", v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
            tradeparas[7].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
            tradeparas[7].Value = v_para.BillNo;

            tradeparas[8] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            tradeparas[8].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            tradeparas[8].Value = v_para.ContractID;

            tradeparas[9] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            tradeparas[9].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            tradeparas[9].Value = v_para.ContractNo;

            tradeparas[10] = new SqlParameter("@ClaimId", v_para.ParaDescription["ClaimId", ParameterDirection.Input].DataType);
            tradeparas[10].Direction = v_para.ParaDescription["ClaimId", ParameterDirection.Input].IoType;
            tradeparas[10].Value = v_para.ClaimId;

            tradeparas[11] = new SqlParameter("@ClaimNo", v_para.ParaDescription["ClaimNo", ParameterDirection.Input].DataType);
            tradeparas[11].Direction = v_para.ParaDescription["ClaimNo", ParameterDirection.Input].IoType;
            tradeparas[11].Value = v_para.ClaimNo;

            tradeparas[12] = new SqlParameter("@OthID", v_para.ParaDescription["OthID", ParameterDirection.Input].DataType);
            tradeparas[12].Direction = v_para.ParaDescription["OthID", ParameterDirection.Input].IoType;
            tradeparas[12].Value = v_para.OthID;

            tradeparas[13] = new SqlParameter("@OthNo", v_para.ParaDescription["OthNo", ParameterDirection.Input].DataType);
            tradeparas[13].Direction = v_para.ParaDescription["OthNo", ParameterDirection.Input].IoType;
            tradeparas[13].Value = v_para.OthNo;

            tradeparas[14] = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.Input].DataType);
            tradeparas[14].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.Input].IoType;
            tradeparas[14].Value = v_para.PaymentType;

            tradeparas[15] = new SqlParameter("@ShouHuiAllMoney", v_para.ParaDescription["ShouHuiAllMoney", ParameterDirection.Input].DataType);
            tradeparas[15].Direction = v_para.ParaDescription["ShouHuiAllMoney", ParameterDirection.Input].IoType;
            tradeparas[15].Value = v_para.ShouHuiAllMoney;

            tradeparas[16] = new SqlParameter("@FFeeAmt", v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].DataType);
            tradeparas[16].Direction = v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].IoType;
            tradeparas[16].Value = v_para.FFeeAmt;

            tradeparas[17] = new SqlParameter("@FGNFeeAmt", v_para.ParaDescription["FGNFeeAmt", ParameterDirection.Input].DataType);
            tradeparas[17].Direction = v_para.ParaDescription["FGNFeeAmt", ParameterDirection.Input].IoType;
            tradeparas[17].Value = v_para.FGNFeeAmt;

            tradeparas[18] = new SqlParameter("@FYHFeeAmt", v_para.ParaDescription["FYHFeeAmt", ParameterDirection.Input].DataType);
            tradeparas[18].Direction = v_para.ParaDescription["FYHFeeAmt", ParameterDirection.Input].IoType;
            tradeparas[18].Value = v_para.FYHFeeAmt;

            tradeparas[19] = new SqlParameter("@ShouHuiMoney", v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].DataType);
            tradeparas[19].Direction = v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].IoType;
            tradeparas[19].Value = v_para.ShouHuiMoney;

            tradeparas[20] = new SqlParameter("@SuopeiAmt", v_para.ParaDescription["SuopeiAmt", ParameterDirection.Input].DataType);
            tradeparas[20].Direction = v_para.ParaDescription["SuopeiAmt", ParameterDirection.Input].IoType;
            tradeparas[20].Value = v_para.SuopeiAmt;

            tradeparas[21] = new SqlParameter("@Fare", v_para.ParaDescription["Fare", ParameterDirection.Input].DataType);
            tradeparas[21].Direction = v_para.ParaDescription["Fare", ParameterDirection.Input].IoType;
            tradeparas[21].Value = v_para.Fare;

            tradeparas[22] = new SqlParameter("@FTMoney", v_para.ParaDescription["FTMoney", ParameterDirection.Input].DataType);
            tradeparas[22].Direction = v_para.ParaDescription["FTMoney", ParameterDirection.Input].IoType;
            tradeparas[22].Value = v_para.FTMoney;

            tradeparas[23] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            tradeparas[23].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            tradeparas[23].Value = v_para.Memo;

            tradeparas[24] = new SqlParameter("@InvoiceMoney", v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].DataType);
            tradeparas[24].Direction = v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].IoType;
            tradeparas[24].Value = v_para.InvoiceMoney;

            tradeparas[25] = new SqlParameter("@ContractMoney", v_para.ParaDescription["ContractMoney", ParameterDirection.Input].DataType);
            tradeparas[25].Direction = v_para.ParaDescription["ContractMoney", ParameterDirection.Input].IoType;
            tradeparas[25].Value = v_para.ContractMoney;

            tradeparas[26] = new SqlParameter("@PayInRate", v_para.ParaDescription["PayInRate", ParameterDirection.Input].DataType);
            tradeparas[26].Direction = v_para.ParaDescription["PayInRate", ParameterDirection.Input].IoType;
            tradeparas[26].Value = v_para.PayInRate;

            tradeparas[27] = new SqlParameter("@PayInTotalMoney", v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].DataType);
            tradeparas[27].Direction = v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].IoType;
            tradeparas[27].Value = v_para.PayInTotalMoney;

            tradeparas[28] = new SqlParameter("@LeftMoney", v_para.ParaDescription["LeftMoney", ParameterDirection.Input].DataType);
            tradeparas[28].Direction = v_para.ParaDescription["LeftMoney", ParameterDirection.Input].IoType;
            tradeparas[28].Value = v_para.LeftMoney;

            tradeparas[29] = new SqlParameter("@ClaimCustID", v_para.ParaDescription["ClaimCustID", ParameterDirection.Input].DataType);
            tradeparas[29].Direction = v_para.ParaDescription["ClaimCustID", ParameterDirection.Input].IoType;
            tradeparas[29].Value = v_para.ClaimCustID;

            tradeparas[30] = new SqlParameter("@ClaimCustName", v_para.ParaDescription["ClaimCustName", ParameterDirection.Input].DataType);
            tradeparas[30].Direction = v_para.ParaDescription["ClaimCustName", ParameterDirection.Input].IoType;
            tradeparas[30].Value = v_para.ClaimCustName;

            tradeparas[31] = new SqlParameter("@ClaimStatus", v_para.ParaDescription["ClaimStatus", ParameterDirection.Input].DataType);
            tradeparas[31].Direction = v_para.ParaDescription["ClaimStatus", ParameterDirection.Input].IoType;
            tradeparas[31].Value = v_para.ClaimStatus;

            tradeparas[32] = new SqlParameter("@ClaimDate", v_para.ParaDescription["ClaimDate", ParameterDirection.Input].DataType);
            tradeparas[32].Direction = v_para.ParaDescription["ClaimDate", ParameterDirection.Input].IoType;

            // A ClaimDate that is empty after trimming, or that contains the marker string tested
            // here, is sent as SQL NULL instead of text. For example, "   " trims to "" and
            // becomes DBNull.Value, and so does any string containing that marker, whatever comes
            // before or after it. Any other text is passed through unchanged, and converting it is
            // left to the provider.
            if (v_para.ClaimDate.Trim() == "" || v_para.ClaimDate.Trim().IndexOf("1900-01-01") != -1)
            {
                tradeparas[32].Value = DBNull.Value;
            }
            else
            {
                tradeparas[32].Value = v_para.ClaimDate;
            }

            tradeparas[33] = new SqlParameter("@ClaimOpCode", v_para.ParaDescription["ClaimOpCode", ParameterDirection.Input].DataType);
            tradeparas[33].Direction = v_para.ParaDescription["ClaimOpCode", ParameterDirection.Input].IoType;
            tradeparas[33].Value = v_para.ClaimOpCode;

            tradeparas[34] = new SqlParameter("@ClaimOpName", v_para.ParaDescription["ClaimOpName", ParameterDirection.Input].DataType);
            tradeparas[34].Direction = v_para.ParaDescription["ClaimOpName", ParameterDirection.Input].IoType;
            tradeparas[34].Value = v_para.ClaimOpName;

            tradeparas[35] = new SqlParameter("@ClaimCustOpCode", v_para.ParaDescription["ClaimCustOpCode", ParameterDirection.Input].DataType);
            tradeparas[35].Direction = v_para.ParaDescription["ClaimCustOpCode", ParameterDirection.Input].IoType;
            tradeparas[35].Value = v_para.ClaimCustOpCode;

            tradeparas[36] = new SqlParameter("@ClaimCustOpName", v_para.ParaDescription["ClaimCustOpName", ParameterDirection.Input].DataType);
            tradeparas[36].Direction = v_para.ParaDescription["ClaimCustOpName", ParameterDirection.Input].IoType;
            tradeparas[36].Value = v_para.ClaimCustOpName;

            tradeparas[37] = new SqlParameter("@DDPayID", v_para.ParaDescription["DDPayID", ParameterDirection.Input].DataType);
            tradeparas[37].Direction = v_para.ParaDescription["DDPayID", ParameterDirection.Input].IoType;
            tradeparas[37].Value = v_para.DDPayID;

            tradeparas[38] = new SqlParameter("@DDPayNo", v_para.ParaDescription["DDPayNo", ParameterDirection.Input].DataType);
            tradeparas[38].Direction = v_para.ParaDescription["DDPayNo", ParameterDirection.Input].IoType;
            tradeparas[38].Value = v_para.DDPayNo;

            tradeparas[39] = new SqlParameter("@DDLessAmt", v_para.ParaDescription["DDLessAmt", ParameterDirection.Input].DataType);
            tradeparas[39].Direction = v_para.ParaDescription["DDLessAmt", ParameterDirection.Input].IoType;
            tradeparas[39].Value = v_para.DDLessAmt;

            tradeparas[40] = new SqlParameter("@DDTransAmt", v_para.ParaDescription["DDTransAmt", ParameterDirection.Input].DataType);
            tradeparas[40].Direction = v_para.ParaDescription["DDTransAmt", ParameterDirection.Input].IoType;
            tradeparas[40].Value = v_para.DDTransAmt;

            tradeparas[41] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);
            tradeparas[41].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            tradeparas[41].Value = v_para.WTID;

            tradeparas[42] = new SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType);
            tradeparas[42].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;
            tradeparas[42].Value = v_para.WTCustName;

            tradeparas[43] = new SqlParameter("@ProOrganizeId", v_para.ParaDescription["ProOrganizeId", ParameterDirection.Input].DataType);
            tradeparas[43].Direction = v_para.ParaDescription["ProOrganizeId", ParameterDirection.Input].IoType;
            tradeparas[43].Value = v_para.ProOrganizeId;

            tradeparas[44] = new SqlParameter("@InCompanyId", v_para.ParaDescription["InCompanyId", ParameterDirection.Input].DataType);
            tradeparas[44].Direction = v_para.ParaDescription["InCompanyId", ParameterDirection.Input].IoType;
            tradeparas[44].Value = v_para.InCompanyId;

            tradeparas[45] = new SqlParameter("@OutCompanyId", v_para.ParaDescription["OutCompanyId", ParameterDirection.Input].DataType);
            tradeparas[45].Direction = v_para.ParaDescription["OutCompanyId", ParameterDirection.Input].IoType;
            tradeparas[45].Value = v_para.OutCompanyId;

            // Both paths build the same 47-slot array and call the same procedure. They differ
            // only in which accessor runs it and in which result values come back.
            if (isNewData)
            {
                #region 新增部分

                try
                {
                    // The array is one slot longer than tradeparas so that index 0 can hold the
                    // return-value parameter. After the copy, tradeparas[0] (@EditMode) sits at
                    // paraNew[1] and tradeparas[45] (@OutCompanyId) sits at paraNew[46].
                    SqlParameter[] paraNew = new SqlParameter[47];

                    // tradeparas is always allocated with 46 slots, so this check is always true
                    // and the copy always runs.
                    if (tradeparas.Length > 0)
                    {
                        tradeparas.CopyTo(paraNew, 1);
                    }

                    // Filled after the copy so that the copy, which starts at index 1, never
                    // touches slot 0. The procedure's integer return code comes back under the
                    // name @tradesysreturn.
                    paraNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    paraNew[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor returns the procedure's rows as a DataTable and writes
                    // output and return values into returnOutParameters through the ref argument.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180015", paraNew, v_connection, v_transaction, ref returnOutParameters);
                }
                catch (Exception vError)
                {
                    // Only the exception message is kept; the exception object and its stack trace
                    // are dropped at this point.
                    isSuccess = false;
                    errorString = vError.Message;
                }

                #endregion
            }
            else
            {
                #region 修改部分

                // Built outside the try block, so an exception while the array is being built goes
                // straight to the caller, with no rollback and no CRunReturn.
                SqlParameter[] paraEdits = new SqlParameter[47];

                if (tradeparas.Length > 0)
                {
                    // The same shift by one slot as on the new-data path: tradeparas[i] lands at
                    // paraEdits[i + 1].
                    tradeparas.CopyTo(paraEdits, 1);
                }

                paraEdits[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdits[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor returns only the output and return values, so resultTable
                    // keeps the empty table it was given at the start.
                    returnOutParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_180015", paraEdits, v_connection, v_transaction);
                }
                catch (Exception vError)
                {
                    isSuccess = false;
                    errorString = vError.Message;
                }

                #endregion
            }

            // Built for both outcomes. On success it carries the table and output values; on
            // failure it carries false and the exception message, together with whatever the two
            // result variables held at that moment.
            CRunReturn runReturn = new CRunReturn(isSuccess, errorString, resultTable, returnOutParameters);
            // Rollback runs only when the call failed and a transaction was supplied. The
            // Connection check skips a transaction that has already been completed, because
            // SqlTransaction.Connection is null once it has been committed or rolled back.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }


        /// <summary>
        /// A self-contained entry point. The caller supplies only the parameter object, and this
        /// method owns the connection and transaction for the whole call.
        /// </summary>
        public CRunReturn Run(CPara_180017 v_para)
        {
            // The connection string comes from the CEnvironment singleton's CurrentConnectionStr.
            // The using block disposes of the connection on every exit path, including exceptions
            // thrown by the inner call.
            using (SqlConnection vConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                vConnection.Open();

                // The transaction is created here and handed down, so all work done by the inner
                // Run happens inside this one unit.
                SqlTransaction vTransaction = vConnection.BeginTransaction();
               
                // Goes to the Run overload that takes a CPara_180017 together with the connection
                // and transaction just opened. That overload decides the procedure and parameters,
                // and this method only commits afterwards.
                CRunReturn vRunReturn = this.Run(v_para, vConnection,vTransaction);

                #region 提交或回滚

                // There is no rollback call here on failure. When the inner call reports failure
                // the transaction is not committed, and disposing of the connection at the end of
                // the using block discards any work that was not committed.
                if (vRunReturn.IsSuccess)
                    vTransaction.Commit();

                #endregion
            
                // Returned while still inside the using block; the connection is disposed of after
                // the return value has been taken.
                return vRunReturn;
            }


        }
    }
}
