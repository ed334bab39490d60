/*
 * Turns a CPara_200014 into 43 named SQL parameters and runs stored procedure FTSP_200014 on a
 * connection and transaction that the caller supplies. EditMode picks the path: a query call that
 * fills a DataTable, or an edit call that fills a Hashtable. In both cases the results and any
 * exception message are wrapped in a CRunReturn, and a failure rolls back the caller's
 * transaction. A second overload takes a CPara_200015, opens its own connection and transaction,
 * hands them to a three-argument Run overload for that type, and commits only when the result
 * reports success.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
    public partial class CBill
    {
        /// <summary>
        /// Runs inside the caller's transaction and never commits it; committing is left to the
        /// caller. On failure it rolls the transaction back before returning, so the caller must
        /// not try to commit or roll back again after an unsuccessful result.
        /// </summary>
        public CRunReturn Run(CPara_200014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Despite its name, this flag is true only when EditMode is 0, and it sends the call
            // down the query path, not the edit path.
            bool v_isEdit = false;
            // Starts empty and is replaced only by the query path, so an edit call or a failed
            // query returns an empty table.
            DataTable dt = new DataTable();
            // Filled by the edit path as its return value, or passed by ref into the query call,
            // so either path can put output values here.
            Hashtable ht = new Hashtable();
            bool bSuccess = true;
            string strMessage = "";
            // Holds exactly 43 parameters, indexes 0 to 42, one for each field set below. Later
            // they are shifted up one slot so the return-value parameter can sit at index 0.
            SqlParameter[] sqlPara = new SqlParameter[43];
            if (v_para.EditMode == 0)
            {
                v_isEdit = true;
            }
            // Each parameter takes its SqlDbType and its direction from ParaDescription, looked up
            // by parameter name and a ParameterDirection key. Every lookup uses Input except the
            // one for ID.
            sqlPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.EditMode;

            // ID is the only field looked up under the InputOutput key, so any output direction
            // comes from that description entry.
            sqlPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlPara[1].Value = v_para.ID;

            sqlPara[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            sqlPara[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            sqlPara[2].Value = v_para.ParentID;

            sqlPara[3] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
            sqlPara[3].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            sqlPara[3].Value = v_para.InvoiceNo;

            sqlPara[4] = new SqlParameter("@InspectDate", v_para.ParaDescription["InspectDate", ParameterDirection.Input].DataType);
            sqlPara[4].Direction = v_para.ParaDescription["InspectDate", ParameterDirection.Input].IoType;
            // A date string that is blank after trimming, or that contains the marker text
            // 1900-01-01 anywhere (for example "1900-01-01 00:00:00"), is sent as SQL NULL rather
            // than as a string. This runs before any try block, so a null InspectDate throws from
            // Trim() and escapes the method without a rollback.
            if (v_para.InspectDate.Trim() == "" || v_para.InspectDate.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[4].Value = DBNull.Value;
            }
            else
            {
                sqlPara[4].Value = v_para.InspectDate;
            }

            sqlPara[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            sqlPara[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            sqlPara[5].Value = v_para.CustID;

            sqlPara[6] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            sqlPara[6].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            sqlPara[6].Value = v_para.ContractNo;

            sqlPara[7] = new SqlParameter("@CreditID", v_para.ParaDescription["CreditID", ParameterDirection.Input].DataType);
            sqlPara[7].Direction = v_para.ParaDescription["CreditID", ParameterDirection.Input].IoType;
            sqlPara[7].Value = v_para.CreditID;

            sqlPara[8] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            sqlPara[8].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            sqlPara[8].Value = v_para.ExchangeRate;

            sqlPara[9] = new SqlParameter("@BoatName", v_para.ParaDescription["BoatName", ParameterDirection.Input].DataType);
            sqlPara[9].Direction = v_para.ParaDescription["BoatName", ParameterDirection.Input].IoType;
            sqlPara[9].Value = v_para.BoatName;

            sqlPara[10] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            sqlPara[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            sqlPara[10].Value = v_para.MoneyKind;

            sqlPara[11] = new SqlParameter("@ShippingDate", v_para.ParaDescription["ShippingDate", ParameterDirection.Input].DataType);
            sqlPara[11].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.Input].IoType;
            // Same blank-or-1900-01-01-to-NULL rule as InspectDate, and the same null-string
            // exception outside the try.
            if (v_para.ShippingDate.Trim() == "" || v_para.ShippingDate.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[11].Value = DBNull.Value;
            }
            else
            {
                sqlPara[11].Value = v_para.ShippingDate;
            }

            sqlPara[12] = new SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", ParameterDirection.Input].DataType);
            sqlPara[12].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.Input].IoType;
            sqlPara[12].Value = v_para.EndCountry;

            sqlPara[13] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            sqlPara[13].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            sqlPara[13].Value = v_para.EndPlace;

            sqlPara[14] = new SqlParameter("@BoatNo", v_para.ParaDescription["BoatNo", ParameterDirection.Input].DataType);
            sqlPara[14].Direction = v_para.ParaDescription["BoatNo", ParameterDirection.Input].IoType;
            sqlPara[14].Value = v_para.BoatNo;

            sqlPara[15] = new SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", ParameterDirection.Input].DataType);
            sqlPara[15].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.Input].IoType;
            sqlPara[15].Value = v_para.TradeMode;

            sqlPara[16] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            sqlPara[16].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            sqlPara[16].Value = v_para.CustOpCode;

            sqlPara[17] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            sqlPara[17].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            sqlPara[17].Value = v_para.CustOpName;

            sqlPara[18] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            sqlPara[18].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            sqlPara[18].Value = v_para.OpCode;

            sqlPara[19] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            sqlPara[19].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            sqlPara[19].Value = v_para.OpName;

            sqlPara[20] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);
            sqlPara[20].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            sqlPara[20].Value = v_para.CurrOpCode;

            sqlPara[21] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            sqlPara[21].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime follows the same NULL rule, so an empty creation time reaches the
            // procedure as NULL, not as an empty string.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[21].Value = DBNull.Value;
            }
            else
            {
                sqlPara[21].Value = v_para.CreateTime;
            }

            sqlPara[22] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            sqlPara[22].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // EditTime uses the same NULL rule as the other date fields.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[22].Value = DBNull.Value;
            }
            else
            {
                sqlPara[22].Value = v_para.EditTime;
            }

            sqlPara[23] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            sqlPara[23].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            sqlPara[23].Value = v_para.StartPlace;

            sqlPara[24] = new SqlParameter("@BoxMode", v_para.ParaDescription["BoxMode", ParameterDirection.Input].DataType);
            sqlPara[24].Direction = v_para.ParaDescription["BoxMode", ParameterDirection.Input].IoType;
            sqlPara[24].Value = v_para.BoxMode;

            sqlPara[25] = new SqlParameter("@CheckPropertyID", v_para.ParaDescription["CheckPropertyID", ParameterDirection.Input].DataType);
            sqlPara[25].Direction = v_para.ParaDescription["CheckPropertyID", ParameterDirection.Input].IoType;
            sqlPara[25].Value = v_para.CheckPropertyID;

            sqlPara[26] = new SqlParameter("@CustBoxID", v_para.ParaDescription["CustBoxID", ParameterDirection.Input].DataType);
            sqlPara[26].Direction = v_para.ParaDescription["CustBoxID", ParameterDirection.Input].IoType;
            sqlPara[26].Value = v_para.CustBoxID;

            sqlPara[27] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            sqlPara[27].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            sqlPara[27].Value = v_para.CompanyID;

            sqlPara[28] = new SqlParameter("@IsLock", v_para.ParaDescription["IsLock", ParameterDirection.Input].DataType);
            sqlPara[28].Direction = v_para.ParaDescription["IsLock", ParameterDirection.Input].IoType;
            sqlPara[28].Value = v_para.IsLock;

            sqlPara[29] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            sqlPara[29].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            sqlPara[29].Value = v_para.ApproveStatus;

            sqlPara[30] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
            sqlPara[30].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            sqlPara[30].Value = v_para.ExecStatus;

            sqlPara[31] = new SqlParameter("@LockMan", v_para.ParaDescription["LockMan", ParameterDirection.Input].DataType);
            sqlPara[31].Direction = v_para.ParaDescription["LockMan", ParameterDirection.Input].IoType;
            sqlPara[31].Value = v_para.LockMan;

            sqlPara[32] = new SqlParameter("@LockTime", v_para.ParaDescription["LockTime", ParameterDirection.Input].DataType);
            sqlPara[32].Direction = v_para.ParaDescription["LockTime", ParameterDirection.Input].IoType;
            // LockTime uses the same NULL rule, so a value of 1900-01-01 means "no lock time".
            if (v_para.LockTime.Trim() == "" || v_para.LockTime.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[32].Value = DBNull.Value;
            }
            else
            {
                sqlPara[32].Value = v_para.LockTime;
            }

            sqlPara[33] = new SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType);
            sqlPara[33].Direction = v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType;
            sqlPara[33].Value = v_para.ApproveLevel;

            sqlPara[34] = new SqlParameter("@ApproveOpCode", v_para.ParaDescription["ApproveOpCode", ParameterDirection.Input].DataType);
            sqlPara[34].Direction = v_para.ParaDescription["ApproveOpCode", ParameterDirection.Input].IoType;
            sqlPara[34].Value = v_para.ApproveOpCode;

            sqlPara[35] = new SqlParameter("@InvoiceDate", v_para.ParaDescription["InvoiceDate", ParameterDirection.Input].DataType);
            sqlPara[35].Direction = v_para.ParaDescription["InvoiceDate", ParameterDirection.Input].IoType;
            // InvoiceDate is the last date field to get the blank-or-marker to NULL conversion.
            if (v_para.InvoiceDate.Trim() == "" || v_para.InvoiceDate.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlPara[35].Value = DBNull.Value;
            }
            else
            {
                sqlPara[35].Value = v_para.InvoiceDate;
            }

            sqlPara[36] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            sqlPara[36].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            sqlPara[36].Value = v_para.CustName;

            sqlPara[37] = new SqlParameter("@GetNo", v_para.ParaDescription["GetNo", ParameterDirection.Input].DataType);
            sqlPara[37].Direction = v_para.ParaDescription["GetNo", ParameterDirection.Input].IoType;
            sqlPara[37].Value = v_para.GetNo;

            sqlPara[38] = new SqlParameter("@PassNo", v_para.ParaDescription["PassNo", ParameterDirection.Input].DataType);
            sqlPara[38].Direction = v_para.ParaDescription["PassNo", ParameterDirection.Input].IoType;
            sqlPara[38].Value = v_para.PassNo;

            sqlPara[39] = new SqlParameter("@SupplyPlace", v_para.ParaDescription["SupplyPlace", ParameterDirection.Input].DataType);
            sqlPara[39].Direction = v_para.ParaDescription["SupplyPlace", ParameterDirection.Input].IoType;
            sqlPara[39].Value = v_para.SupplyPlace;

            sqlPara[40] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
            sqlPara[40].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
            sqlPara[40].Value = v_para.BankID;

            sqlPara[41] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            sqlPara[41].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            sqlPara[41].Value = v_para.LineColor;

            sqlPara[42] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            sqlPara[42].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            sqlPara[42].Value = v_para.IsAutoNo;

            // The query path and the edit path build an identical parameter array and call the
            // same procedure name. Only the access class differs, and with it the shape of the
            // result, a DataTable or a Hashtable.
            if (v_isEdit)
            {
                try
                {
                    // 44 slots: slot 0 for the return value plus the 43 business parameters.
                    SqlParameter[] sqlParaExt = new SqlParameter[44];
                    if (sqlPara.Length > 0)
                    {
                        // The offset of 1 shifts every parameter up one slot. For example,
                        // sqlPara[0] (@EditMode) lands in slot 1 and sqlPara[42] (@IsAutoNo) in
                        // slot 43. The length check always passes, because the array was created
                        // with 43 slots.
                        sqlPara.CopyTo(sqlParaExt, 1);
                    }
                    // @tradesysreturn is marked ReturnValue, so it receives the procedure's
                    // integer return code, not a value sent to it.
                    sqlParaExt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParaExt[0].Direction = ParameterDirection.ReturnValue;
                    // ht goes by ref, so the query call can fill it alongside the returned table.
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200014", sqlParaExt, v_connection, v_transaction, ref ht);
                }
                catch (Exception ex)
                {
                    // Exceptions are not rethrown. They become a false success flag and a message
                    // that the rollback check below acts on.
                    bSuccess = false;
                    strMessage = ex.Message;
                }
            }
            else
            {
                // This copy of the array is built outside the try. The copy and the constructors
                // used here take no caller input, so any exception can only come from the data
                // call below.
                SqlParameter[] sqlParaExt = new SqlParameter[44];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(sqlParaExt, 1);
                }
                sqlParaExt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlParaExt[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit call returns its results as a Hashtable, and dt stays the empty
                    // table created at the start.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTSP_200014", sqlParaExt, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    strMessage = ex.Message;
                }
            }
            // CRunReturn carries the flag and message from the catch blocks, plus whichever of dt
            // and ht the chosen path filled.
            CRunReturn objReturn = new CRunReturn(bSuccess, strMessage, dt, ht);
            // The rollback needs all three conditions. It runs only on failure, only when a
            // transaction was supplied, and only while that transaction still has a connection.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, which avoids a second rollback.
            if (!objReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return objReturn;
        }

        /// <summary>
        /// Owns the whole unit of work: it creates the connection from the current environment's
        /// connection string, opens one transaction, and decides whether to commit.
        /// </summary>
        public CRunReturn Run(CPara_200015 v_para)
        {
            // The using block disposes the connection on every exit, including an exception.
            // Closing a connection with an uncommitted transaction makes SQL Server roll that
            // transaction back.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                cn.Open();
                // The transaction must start before the inner call, so that everything the call
                // does on cn runs inside tn.
                SqlTransaction tn = cn.BeginTransaction();
                // This passes a CPara_200015, so it resolves to a three-argument Run overload for
                // that type, not to the CPara_200014 method above.
                CRunReturn rtn = this.Run(v_para, cn, tn);
                // On failure no commit happens here. Any work left in tn ends when the connection
                // is disposed at the end of the using block, unless the inner call has already
                // rolled it back.
                if (rtn.IsSuccess == true)
                {
                    tn.Commit();
                }
                // The result goes back unchanged, so callers check IsSuccess and the message to
                // see the outcome; a failure does not throw.
                return rtn;
            }
        }
    }
}
