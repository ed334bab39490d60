/*
 * Builds the full set of stored-procedure parameters for procedure FTSP_200016 from a parameter
 * object and runs it on a caller-supplied connection and transaction. An EditMode of 0 sends the
 * call through the query accessor, which returns a DataTable. Any other EditMode goes through the
 * edit accessor, which returns a Hashtable. Success, error text, table and hashtable are packed
 * into a CRunReturn, and a failed call rolls back the passed-in transaction. A second overload
 * opens its own connection and transaction from the environment's connection string, delegates to
 * a three-argument Run overload, and commits only when that call reports success.
 */
namespace PelteVio.Bill
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    public partial class CBill
    {
        /// <summary>
        /// Runs FTSP_200016 inside the given transaction. Failures inside the accessor calls are
        /// caught and reported through the returned CRunReturn rather than thrown. Failures while
        /// building parameters happen before any try block and propagate to the caller, for example
        /// a missing ParaDescription entry or a null date string reaching Trim.
        /// </summary>
        public CRunReturn Run(CPara_200016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the accessor further down: true selects the read path that yields a
            // DataTable, false selects the write path that yields a Hashtable.
            bool isQuery = false;
            // Starts as an empty table so the edit path, which never assigns it, still hands a
            // non-null table to CRunReturn.
            DataTable myDataTable = new DataTable();
            // On the query path the accessor receives this by ref and may replace or fill it. On
            // the edit path it is replaced by the accessor's return value. If the accessor throws,
            // the empty instance is what gets returned.
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string errorMessage = "";
            // Holds the 0x35 (53) procedure parameters, filled at indexes 0 through 0x34. Each one
            // takes its SQL type and direction from v_para.ParaDescription, looked up by name and
            // expected direction, and its value from the matching v_para member.
            SqlParameter[] parameterArray = new SqlParameter[0x35];
            // EditMode 0 is the only value treated as a query; every nonzero value, negative ones
            // included, takes the edit path.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            // EditMode is passed to the procedure as well, so the procedure sees the same mode
            // that picked the accessor here.
            parameterArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterArray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterArray[0].Value = v_para.EditMode;
            // ID's descriptor is fetched under the InputOutput key rather than Input; the
            // direction actually set is whatever IoType that descriptor holds.
            parameterArray[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterArray[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterArray[1].Value = v_para.ID;
            parameterArray[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            parameterArray[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            parameterArray[2].Value = v_para.ParentID;
            parameterArray[3] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
            parameterArray[3].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            parameterArray[3].Value = v_para.InvoiceNo;
            parameterArray[4] = new SqlParameter("@InvoiceDate", v_para.ParaDescription["InvoiceDate", ParameterDirection.Input].DataType);
            parameterArray[4].Direction = v_para.ParaDescription["InvoiceDate", ParameterDirection.Input].IoType;
            // Date strings are sent as SQL NULL when they are blank after trimming or contain
            // 1900-01-01 anywhere. For example, "  " and "1900-01-01 00:00:00" both become DBNull,
            // while "2000-05-01" is passed through untrimmed. The same rule is applied to
            // SettleDate, ShippingDate, ValidDate, EntryDate, LockTime, EditTime and CreateTime.
            if ((v_para.InvoiceDate.Trim() == "") || (v_para.InvoiceDate.Trim().IndexOf("1900-01-01") != -1))
            {
                // DBNull.Value is what SqlClient sends as NULL; a C# null Value would not be sent
                // as a NULL argument.
                parameterArray[4].Value = DBNull.Value;
            }
            else
            {
                parameterArray[4].Value = v_para.InvoiceDate;
            }
            parameterArray[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            parameterArray[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            parameterArray[5].Value = v_para.CustID;
            parameterArray[6] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            parameterArray[6].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            parameterArray[6].Value = v_para.CustName;
            parameterArray[7] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            parameterArray[7].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            parameterArray[7].Value = v_para.Linker;
            parameterArray[8] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            parameterArray[8].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            parameterArray[8].Value = v_para.ContractNo;
            parameterArray[9] = new SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType);
            parameterArray[9].Direction = v_para.ParaDescription["SettleMode", ParameterDirection.Input].IoType;
            parameterArray[9].Value = v_para.SettleMode;
            parameterArray[10] = new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
            parameterArray[10].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
            parameterArray[10].Value = v_para.PriceTerm;
            parameterArray[11] = new SqlParameter("@SettleDate", v_para.ParaDescription["SettleDate", ParameterDirection.Input].DataType);
            parameterArray[11].Direction = v_para.ParaDescription["SettleDate", ParameterDirection.Input].IoType;
            if ((v_para.SettleDate.Trim() == "") || (v_para.SettleDate.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[11].Value = DBNull.Value;
            }
            else
            {
                parameterArray[11].Value = v_para.SettleDate;
            }
            parameterArray[12] = new SqlParameter("@CreditID", v_para.ParaDescription["CreditID", ParameterDirection.Input].DataType);
            parameterArray[12].Direction = v_para.ParaDescription["CreditID", ParameterDirection.Input].IoType;
            parameterArray[12].Value = v_para.CreditID;
            parameterArray[13] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            parameterArray[13].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            parameterArray[13].Value = v_para.MoneyKind;
            parameterArray[14] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
            parameterArray[14].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
            parameterArray[14].Value = v_para.BankID;
            parameterArray[15] = new SqlParameter("@ShippingDate", v_para.ParaDescription["ShippingDate", ParameterDirection.Input].DataType);
            parameterArray[15].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.Input].IoType;
            if ((v_para.ShippingDate.Trim() == "") || (v_para.ShippingDate.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[15].Value = DBNull.Value;
            }
            else
            {
                parameterArray[15].Value = v_para.ShippingDate;
            }
            parameterArray[0x10] = new SqlParameter("@ValidDate", v_para.ParaDescription["ValidDate", ParameterDirection.Input].DataType);
            parameterArray[0x10].Direction = v_para.ParaDescription["ValidDate", ParameterDirection.Input].IoType;
            if ((v_para.ValidDate.Trim() == "") || (v_para.ValidDate.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[0x10].Value = DBNull.Value;
            }
            else
            {
                parameterArray[0x10].Value = v_para.ValidDate;
            }
            parameterArray[0x11] = new SqlParameter("@DeliverDate", v_para.ParaDescription["DeliverDate", ParameterDirection.Input].DataType);
            parameterArray[0x11].Direction = v_para.ParaDescription["DeliverDate", ParameterDirection.Input].IoType;
            // DeliverDate does not go through the blank or 1900-01-01 check used for the other
            // dates; its string value is assigned as-is.
            parameterArray[0x11].Value = v_para.DeliverDate;
            parameterArray[0x12] = new SqlParameter("@BatchMode", v_para.ParaDescription["BatchMode", ParameterDirection.Input].DataType);
            parameterArray[0x12].Direction = v_para.ParaDescription["BatchMode", ParameterDirection.Input].IoType;
            parameterArray[0x12].Value = v_para.BatchMode;
            parameterArray[0x13] = new SqlParameter("@TransferMode", v_para.ParaDescription["TransferMode", ParameterDirection.Input].DataType);
            parameterArray[0x13].Direction = v_para.ParaDescription["TransferMode", ParameterDirection.Input].IoType;
            parameterArray[0x13].Value = v_para.TransferMode;
            parameterArray[20] = new SqlParameter("@CustBoxID", v_para.ParaDescription["CustBoxID", ParameterDirection.Input].DataType);
            parameterArray[20].Direction = v_para.ParaDescription["CustBoxID", ParameterDirection.Input].IoType;
            parameterArray[20].Value = v_para.CustBoxID;
            parameterArray[0x15] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            parameterArray[0x15].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            parameterArray[0x15].Value = v_para.CompanyID;
            parameterArray[0x16] = new SqlParameter("@PropertyID", v_para.ParaDescription["PropertyID", ParameterDirection.Input].DataType);
            parameterArray[0x16].Direction = v_para.ParaDescription["PropertyID", ParameterDirection.Input].IoType;
            parameterArray[0x16].Value = v_para.PropertyID;
            parameterArray[0x17] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            parameterArray[0x17].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            parameterArray[0x17].Value = v_para.ExchangeRate;
            parameterArray[0x18] = new SqlParameter("@IsLock", v_para.ParaDescription["IsLock", ParameterDirection.Input].DataType);
            parameterArray[0x18].Direction = v_para.ParaDescription["IsLock", ParameterDirection.Input].IoType;
            parameterArray[0x18].Value = v_para.IsLock;
            parameterArray[0x19] = new SqlParameter("@EntryStatus", v_para.ParaDescription["EntryStatus", ParameterDirection.Input].DataType);
            parameterArray[0x19].Direction = v_para.ParaDescription["EntryStatus", ParameterDirection.Input].IoType;
            parameterArray[0x19].Value = v_para.EntryStatus;
            parameterArray[0x1a] = new SqlParameter("@InvoiceMoney", v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].DataType);
            parameterArray[0x1a].Direction = v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].IoType;
            parameterArray[0x1a].Value = v_para.InvoiceMoney;
            parameterArray[0x1b] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
            parameterArray[0x1b].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
            parameterArray[0x1b].Value = v_para.CustNo;
            parameterArray[0x1c] = new SqlParameter("@LockMan", v_para.ParaDescription["LockMan", ParameterDirection.Input].DataType);
            parameterArray[0x1c].Direction = v_para.ParaDescription["LockMan", ParameterDirection.Input].IoType;
            parameterArray[0x1c].Value = v_para.LockMan;
            parameterArray[0x1d] = new SqlParameter("@EntryDate", v_para.ParaDescription["EntryDate", ParameterDirection.Input].DataType);
            parameterArray[0x1d].Direction = v_para.ParaDescription["EntryDate", ParameterDirection.Input].IoType;
            if ((v_para.EntryDate.Trim() == "") || (v_para.EntryDate.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[0x1d].Value = DBNull.Value;
            }
            else
            {
                parameterArray[0x1d].Value = v_para.EntryDate;
            }
            parameterArray[0x1e] = new SqlParameter("@LockTime", v_para.ParaDescription["LockTime", ParameterDirection.Input].DataType);
            parameterArray[0x1e].Direction = v_para.ParaDescription["LockTime", ParameterDirection.Input].IoType;
            if ((v_para.LockTime.Trim() == "") || (v_para.LockTime.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[0x1e].Value = DBNull.Value;
            }
            else
            {
                parameterArray[0x1e].Value = v_para.LockTime;
            }
            parameterArray[0x1f] = new SqlParameter("@HJPackageUnit", v_para.ParaDescription["HJPackageUnit", ParameterDirection.Input].DataType);
            parameterArray[0x1f].Direction = v_para.ParaDescription["HJPackageUnit", ParameterDirection.Input].IoType;
            parameterArray[0x1f].Value = v_para.HJPackageUnit;
            parameterArray[0x20] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            parameterArray[0x20].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            parameterArray[0x20].Value = v_para.LineColor;
            parameterArray[0x21] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            parameterArray[0x21].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            parameterArray[0x21].Value = v_para.IsAutoNo;
            parameterArray[0x22] = new SqlParameter("@CreditNo", v_para.ParaDescription["CreditNo", ParameterDirection.Input].DataType);
            parameterArray[0x22].Direction = v_para.ParaDescription["CreditNo", ParameterDirection.Input].IoType;
            parameterArray[0x22].Value = v_para.CreditNo;
            parameterArray[0x23] = new SqlParameter("@EDesc", v_para.ParaDescription["EDesc", ParameterDirection.Input].DataType);
            parameterArray[0x23].Direction = v_para.ParaDescription["EDesc", ParameterDirection.Input].IoType;
            parameterArray[0x23].Value = v_para.EDesc;
            parameterArray[0x24] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);
            parameterArray[0x24].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            parameterArray[0x24].Value = v_para.WTID;
            parameterArray[0x25] = new SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType);
            parameterArray[0x25].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;
            parameterArray[0x25].Value = v_para.WTCustName;
            parameterArray[0x26] = new SqlParameter("@bIsCreditinsur", v_para.ParaDescription["bIsCreditinsur", ParameterDirection.Input].DataType);
            parameterArray[0x26].Direction = v_para.ParaDescription["bIsCreditinsur", ParameterDirection.Input].IoType;
            parameterArray[0x26].Value = v_para.bIsCreditinsur;
            parameterArray[0x27] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            parameterArray[0x27].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            parameterArray[0x27].Value = v_para.ApproveStatus;
            parameterArray[40] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
            parameterArray[40].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            parameterArray[40].Value = v_para.ExecStatus;
            parameterArray[0x29] = new SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType);
            parameterArray[0x29].Direction = v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType;
            parameterArray[0x29].Value = v_para.ApproveLevel;
            parameterArray[0x2a] = new SqlParameter("@ApproveOpCode", v_para.ParaDescription["ApproveOpCode", ParameterDirection.Input].DataType);
            parameterArray[0x2a].Direction = v_para.ParaDescription["ApproveOpCode", ParameterDirection.Input].IoType;
            parameterArray[0x2a].Value = v_para.ApproveOpCode;
            parameterArray[0x2b] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterArray[0x2b].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterArray[0x2b].Value = v_para.Status;
            parameterArray[0x2c] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            parameterArray[0x2c].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameterArray[0x2c].Value = v_para.OpCode;
            parameterArray[0x2d] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            parameterArray[0x2d].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            parameterArray[0x2d].Value = v_para.OpName;
            parameterArray[0x2e] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            parameterArray[0x2e].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            parameterArray[0x2e].Value = v_para.CustOpCode;
            parameterArray[0x2f] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            parameterArray[0x2f].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            parameterArray[0x2f].Value = v_para.CustOpName;
            parameterArray[0x30] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);
            parameterArray[0x30].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            parameterArray[0x30].Value = v_para.CurrOpCode;
            parameterArray[0x31] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
            parameterArray[0x31].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            parameterArray[0x31].Value = v_para.TransOpCode;
            parameterArray[50] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            parameterArray[50].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            if ((v_para.EditTime.Trim() == "") || (v_para.EditTime.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[50].Value = DBNull.Value;
            }
            else
            {
                parameterArray[50].Value = v_para.EditTime;
            }
            parameterArray[0x33] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            parameterArray[0x33].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            if ((v_para.CreateTime.Trim() == "") || (v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1))
            {
                parameterArray[0x33].Value = DBNull.Value;
            }
            else
            {
                parameterArray[0x33].Value = v_para.CreateTime;
            }
            // The last slot, 0x34 (52), like ID, takes its descriptor from the InputOutput key.
            parameterArray[0x34] = new SqlParameter("@__InvoiceNo", v_para.ParaDescription["__InvoiceNo", ParameterDirection.InputOutput].DataType);
            parameterArray[0x34].Direction = v_para.ParaDescription["__InvoiceNo", ParameterDirection.InputOutput].IoType;
            parameterArray[0x34].Value = v_para.__InvoiceNo;
            // Both branches build the same 0x36-element array. The difference is which accessor
            // runs, what it returns, and whether array construction sits inside the try block.
            if (isQuery)
            {
                try
                {
                    // One slot larger than parameterArray so that index 0 can hold the
                    // return-value parameter ahead of all 53 named ones.
                    SqlParameter[] parameters = new SqlParameter[0x36];
                    if (parameterArray.Length > 0)
                    {
                        // Shifts every parameter up by one: parameterArray[i] lands at
                        // parameters[i + 1], so @EditMode ends at 1 and @__InvoiceNo at 0x35 (53).
                        // The length check is always true because parameterArray has a fixed size
                        // of 0x35.
                        parameterArray.CopyTo(parameters, 1);
                    }
                    // ParameterDirection.ReturnValue captures the integer from the procedure's
                    // RETURN statement; it is named @tradesysreturn and typed Int regardless of
                    // the ParaDescription entries.
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result set as a DataTable and also receives
                    // the hashtable by ref, so both can carry results back to the caller.
                    myDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_200016", parameters, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception exception)
                {
                    // The exception is swallowed and turned into a failed result; the rollback
                    // check below then acts on it.
                    isSuccess = false;
                    errorMessage = exception.Message;
                }
            }
            else
            {
                // Unlike the query branch, this array construction is outside the try, so only the
                // accessor call below is guarded.
                SqlParameter[] parameters = new SqlParameter[0x36];
                if (parameterArray.Length > 0)
                {
                    parameterArray.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                // Only the edit accessor call is guarded, so an exception here marks the result as
                // failed instead of escaping Run.
                try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the start;
                    // myDataTable stays the empty table from the start.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_200016", parameters, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    isSuccess = false;
                    errorMessage = exception.Message;
                }
            }
            // The result is built before the rollback so that the error message from the caught
            // exception is preserved even if rollback follows.
            CRunReturn returnVal = new CRunReturn(isSuccess, errorMessage, myDataTable, hashtable);
            // Rolls back only on failure, and only when a transaction was passed and it is still
            // live. SqlTransaction.Connection becomes null once the transaction has been committed
            // or rolled back, so an already finished transaction is not rolled back twice.
            if (!returnVal.IsSuccess && (v_transaction != null) && (v_transaction.Connection != null))
            {
                // A rollback exception is not caught and will propagate out of Run, replacing the
                // CRunReturn the caller would otherwise get.
                v_transaction.Rollback();
            }
            return returnVal;
        }

        /// <summary>
        /// Runs the CPara_200017 request in its own connection and transaction, so a caller without
        /// an open transaction gets a single committed or discarded unit of work.
        /// </summary>
        public CRunReturn Run(CPara_200017 v_para)
        {
            // The using block closes and disposes the connection on every exit path, including an
            // early return and an exception.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is begun before delegating so that everything the three-argument
                // overload does happens in one unit that this method alone commits.
                SqlTransaction transaction = connection.BeginTransaction();
                // Overload resolution picks the three-argument Run whose first parameter accepts
                // CPara_200017. Its CRunReturn decides whether to commit.
                CRunReturn returnVal = this.Run(v_para, connection, transaction);
                // Nothing is committed on failure. With SqlClient, a transaction still pending
                // when its connection closes is rolled back, so leaving the using block discards
                // the work.
                if (returnVal.IsSuccess)
                {
                    transaction.Commit();
                }
                // Returning from inside the using block still disposes the connection after the
                // commit above.
                return returnVal;
            }
        }
    }
}
