/*
 * Fee data is written through SQL Server stored procedures and read through query objects. Every
 * Run comes in a pair: the one-argument form opens a connection from
 * CEnvironment.Instance().CurrentConnectionStr, begins a transaction, calls the three-argument
 * form and commits only when the returned CRunReturn reports success. The three-argument form
 * copies the parameter object's fields into SqlParameter objects described by its ParaDescription
 * and puts an integer @tradesysreturn slot in front of them. It then calls either
 * CSqlServerDataQueryAcess, which yields a table plus output values, or CSqlServerDataEditAcess,
 * which yields output values only; an exception from that call becomes a failed CRunReturn and
 * rolls the caller's transaction back. The Query overloads only forward a sort key, paging values
 * and, where given, a connection to the query object's own Query method, and the class keeps no
 * fields of its own.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Fee
{
    /// <summary>
    /// Data-access entry point for fee records. Each Run overload sends one parameter object to one
    /// stored procedure inside a transaction. Each Query overload hands its query object a sort key
    /// and, where given, a connection.
    /// </summary>
    public class CFee
    {
		
		/// <summary>
		/// Owns the whole unit of work. It opens a fresh connection, starts a transaction, commits
		/// only when the inner call reports success, and disposes the connection on return. On
		/// failure the inner call has already rolled back, so no Commit or Rollback is needed here.
		/// </summary>
		public CRunReturn Run (CPara_290001 v_para)
        {
            // The connection string is read from the environment singleton on every call, so a
            // changed CurrentConnectionStr takes effect on the next call. The using block disposes
            // the connection whether the method returns or throws, and closing a SqlConnection
            // rolls back any transaction still pending on it. That is what ends the transaction
            // when something throws before Commit is reached.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open has to come before BeginTransaction, which needs an open connection. If
                // Open throws, the exception leaves this method directly and no CRunReturn is
                // produced, so callers of this wrapper must handle exceptions as well as failed
                // results.
                v_connection.Open();
                // The transaction is created here so the inner overload can be reused by callers
                // that chain several saves into one transaction of their own.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Inside the inner method, only exceptions from the data-access call become a
                // failed result. Anything thrown while the parameters are built passes straight
                // through here, for example a NullReferenceException from Trim on a null
                // CreateTime or EditTime. The using block then disposes the connection with the
                // transaction still pending, which rolls it back.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                // A failed result is returned as a value, not thrown, so this check is the only
                // thing that decides whether the work is committed.
                if (runreturn.IsSuccess)
                {
                    // Commit sits outside any try block. If it throws, runreturn is never returned
                    // even though it reported success, and disposing the connection leaves the
                    // work uncommitted.
                    v_transaction.Commit();
                }
                // Returning from inside the using block disposes the connection after the return
                // value has been taken. The DataTable and Hashtable held by CRunReturn are
                // in-memory objects, so the caller can still read them once the connection is
                // gone.
                return runreturn;
            }
        }

        /// <summary>
        /// Saves a fee header through FTSP_290001 on the caller's connection and transaction. The
        /// caller owns both and must commit. On failure this method rolls the transaction back
        /// before returning, so a caller must not roll it back again.
        /// </summary>
        public CRunReturn Run (CPara_290001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isAdd decides which data-access call is made further down. It starts false, so any
            // EditMode other than 0, including a negative one, goes the edit-style way.
            bool isAdd = false;
            // These defaults are what the caller sees for whatever the chosen call does not fill.
            // The edit-style call never assigns dataTable, so on that path it reaches the caller
            // as this new table with no columns and no rows.
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            // issuccess starts true and is set false only inside the catch blocks. Success
            // therefore means only that no exception escaped the data-access call; this method
            // does not read @tradesysreturn or any output value to decide it.
            bool issuccess = true;
            // errmsg stays empty on success. On failure it receives only the exception's Message,
            // so the exception type, stack trace and any inner exception are not passed on.
            string errmsg = "";

            // Holds 29 procedure parameters. Index order only has to match between this array and
            // the copy below; SqlClient binds stored procedure parameters by name.
            SqlParameter[] _v_para = new SqlParameter[29];
            // EditMode 0 selects the query-style call that returns a result table. Any other value
            // selects the edit-style call that returns only output parameters.
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
    		
            // Every parameter below is built the same three-step way: create it with the name and
            // type taken from ParaDescription, set Direction from the same entry's IoType, then
            // set Value. The lookup key is the field name plus a ParameterDirection, so it must
            // match how the parameter object registered that field. Anything the lookup throws is
            // raised before any try block, so it leaves this method without the rollback at the
            // end.
            _v_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // The same EditMode value both picks the branch above and is sent to the procedure, so
            // the procedure and this method see the same mode. For example, EditMode 0 sends 0 and
            // takes the query-style path, while EditMode 1 sends 1 and takes the edit-style path.
            _v_para[0].Value = v_para.EditMode;
            
            _v_para[1] = new SqlParameter("@FeeNo", v_para.ParaDescription["FeeNo", ParameterDirection.Input].DataType);
            _v_para[1].Direction = v_para.ParaDescription["FeeNo", ParameterDirection.Input].IoType;
            // FeeNo is input only, so nothing comes back through it. A number the procedure hands
            // back can only arrive through an output-capable parameter such as @__FeeNo at index
            // 28.
            _v_para[1].Value = v_para.FeeNo;
            
            // FeeID is InputOutput, so after an add the procedure can hand back the key it
            // assigned; callers read it from the output parameter table.
            _v_para[2] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.InputOutput].DataType);
            _v_para[2].Direction = v_para.ParaDescription["FeeID", ParameterDirection.InputOutput].IoType;
            _v_para[2].Value = v_para.FeeID;
            
            _v_para[3] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName", ParameterDirection.Input].DataType);
            _v_para[3].Direction = v_para.ParaDescription["iFeeName", ParameterDirection.Input].IoType;
            // Values are assigned as given, with no trimming, defaulting or null conversion,
            // unlike the two time fields further down. A null string, for example, stays null in
            // Value.
            _v_para[3].Value = v_para.iFeeName;
            
            _v_para[4] = new SqlParameter("@FeeType", v_para.ParaDescription["FeeType", ParameterDirection.Input].DataType);
            _v_para[4].Direction = v_para.ParaDescription["FeeType", ParameterDirection.Input].IoType;
            _v_para[4].Value = v_para.FeeType;
            
            _v_para[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            _v_para[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            // CustID, CustNo and CustName are sent independently. Nothing here checks that they
            // describe the same customer, so any such consistency rests with the procedure.
            _v_para[5].Value = v_para.CustID;
            
            _v_para[6] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
            _v_para[6].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
            _v_para[6].Value = v_para.CustNo;
            
            _v_para[7] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            _v_para[7].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            _v_para[7].Value = v_para.CustName;
            
            _v_para[8] = new SqlParameter("@HJFee", v_para.ParaDescription["HJFee", ParameterDirection.Input].DataType);
            _v_para[8].Direction = v_para.ParaDescription["HJFee", ParameterDirection.Input].IoType;
            // Amounts and rates pass through unchanged, because this method does no currency
            // arithmetic. For example, USDFee and RMBFee reach the procedure exactly as the caller
            // computed them, with no check against RMBRate or USDRate.
            _v_para[8].Value = v_para.HJFee;
            
            _v_para[9] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            _v_para[9].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            _v_para[9].Value = v_para.MoneyKind;
            
            _v_para[10] = new SqlParameter("@RMBRate", v_para.ParaDescription["RMBRate", ParameterDirection.Input].DataType);
            _v_para[10].Direction = v_para.ParaDescription["RMBRate", ParameterDirection.Input].IoType;
            _v_para[10].Value = v_para.RMBRate;
            
            _v_para[11] = new SqlParameter("@USDRate", v_para.ParaDescription["USDRate", ParameterDirection.Input].DataType);
            _v_para[11].Direction = v_para.ParaDescription["USDRate", ParameterDirection.Input].IoType;
            _v_para[11].Value = v_para.USDRate;
            
            _v_para[12] = new SqlParameter("@USDFee", v_para.ParaDescription["USDFee", ParameterDirection.Input].DataType);
            _v_para[12].Direction = v_para.ParaDescription["USDFee", ParameterDirection.Input].IoType;
            _v_para[12].Value = v_para.USDFee;
            
            _v_para[13] = new SqlParameter("@RMBFee", v_para.ParaDescription["RMBFee", ParameterDirection.Input].DataType);
            _v_para[13].Direction = v_para.ParaDescription["RMBFee", ParameterDirection.Input].IoType;
            _v_para[13].Value = v_para.RMBFee;
            
            _v_para[14] = new SqlParameter("@Note", v_para.ParaDescription["Note", ParameterDirection.Input].DataType);
            _v_para[14].Direction = v_para.ParaDescription["Note", ParameterDirection.Input].IoType;
            _v_para[14].Value = v_para.Note;
            
            _v_para[15] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            _v_para[15].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            // OpCode and OpName, like CustOpCode and CustOpName below, are separate inputs;
            // neither is derived from the other here.
            _v_para[15].Value = v_para.OpCode;
            
            _v_para[16] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            _v_para[16].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            _v_para[16].Value = v_para.OpName;
            
            _v_para[17] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            _v_para[17].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            _v_para[17].Value = v_para.CustOpCode;
            
            _v_para[18] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            _v_para[18].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            _v_para[18].Value = v_para.CustOpName;
            
            _v_para[19] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            _v_para[19].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // An empty or whitespace-only string, or any value containing 1900-01-01, is sent as
            // SQL NULL. The latter covers a default date that was formatted to text. Otherwise the
            // original, untrimmed string is passed and the server converts it.
            if (v_para.CreateTime.Trim() == "" || (v_para.CreateTime.Trim()).IndexOf("1900-01-01") != -1)
            {
                // Example: a CreateTime of three spaces trims to an empty string and becomes
                // DBNull. A value that starts with 1900-01-01 followed by a time has the marker at
                // index 0 and also becomes DBNull. The test uses IndexOf, so the marker counts
                // anywhere in the string, not only at the start.
                _v_para[19].Value = System.DBNull.Value;
            }
            else
            {
                // The untrimmed original is used, so a value such as " x " goes out with its
                // surrounding spaces. Any conversion error it causes is raised during the
                // data-access call below, inside a try block, and becomes a failed result. A null
                // CreateTime never gets this far, because Trim on null throws first.
                _v_para[19].Value = v_para.CreateTime;
            }
            
            _v_para[20] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            _v_para[20].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // Same NULL rule as CreateTime: blank or 1900-01-01 becomes DBNull.
            if (v_para.EditTime.Trim() == "" || (v_para.EditTime.Trim()).IndexOf("1900-01-01") != -1)
            {
                // With this rule a caller cannot store the 1900-01-01 value itself in EditTime,
                // because it is always replaced by NULL.
                _v_para[20].Value = System.DBNull.Value;
            }
            else
            {
                // As with CreateTime, the original string keeps its spaces. A null EditTime throws
                // in Trim before this point, outside the try blocks, so no failed result or
                // rollback comes from this method.
                _v_para[20].Value = v_para.EditTime;
            }
            
            // Parameters built from ReturnValue descriptions get no Value. Their direction comes
            // from ParaDescription, and the procedure fills them.
            _v_para[21] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
            // No Value is assigned, so the parameter carries no input. Whatever the procedure puts
            // in it is reached through the output values after the call, not through v_para.
            _v_para[21].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;
            
            _v_para[22] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            _v_para[22].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            // IsAutoNo is input only and keeps the caller's value; the procedure cannot change it
            // through this parameter.
            _v_para[22].Value = v_para.IsAutoNo;
            
            _v_para[23] = new SqlParameter("@TypeNameReg", v_para.ParaDescription["TypeNameReg", ParameterDirection.Input].DataType);
            _v_para[23].Direction = v_para.ParaDescription["TypeNameReg", ParameterDirection.Input].IoType;
            _v_para[23].Value = v_para.TypeNameReg;
            
            _v_para[24] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            _v_para[24].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            _v_para[24].Value = v_para.CompanyID;
            
            _v_para[25] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
            _v_para[25].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            _v_para[25].Value = v_para.TransOpCode;
            
            _v_para[26] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
            // Status and ExecStatus carry no input value. What they hold after the call depends on
            // the Direction that ParaDescription gives them.
            _v_para[26].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
            
            _v_para[27] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);
            _v_para[27].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;
            
            // __FeeNo is InputOutput, so the stored number may come back changed, for example when
            // IsAutoNo asks the procedure to generate one.
            _v_para[28] = new SqlParameter("@__FeeNo", v_para.ParaDescription["__FeeNo", ParameterDirection.InputOutput].DataType);
            _v_para[28].Direction = v_para.ParaDescription["__FeeNo", ParameterDirection.InputOutput].IoType;
            // The procedure receives the caller's current __FeeNo on the way in. This method never
            // writes the returned value back to v_para, so the caller reads it from the output
            // values.
            _v_para[28].Value = v_para.__FeeNo;
    		
            // Both branches build the same 30-slot array. In this branch the array is built inside
            // the try block, so a CopyTo failure becomes a failed result; the else branch builds
            // it outside, where such a failure would throw out of the method.
            if (isAdd)
            {
                try
                {
                    // One slot larger than _v_para, because slot 0 is reserved for
                    // @tradesysreturn. For example, 29 parameters need a 30-element array, copied
                    // in from index 1.
                    SqlParameter[] temp_para = new SqlParameter[30];
                    // _v_para has the fixed length 29, so this check holds here. With an empty
                    // source, only the return slot would be sent.
                    if (_v_para.Length > 0)
                    {
                        // CopyTo starts writing at destination index 1 and copies every element,
                        // so the 29 elements land in slots 1 to 29 of the 30. If the source grew
                        // to 30 elements while temp_para stayed at 30, CopyTo would throw
                        // ArgumentException, because 1 + 30 exceeds 30.
                        _v_para.CopyTo(temp_para, 1);
                    }
                    // Receives the procedure's integer RETURN value. It is added after the copy so
                    // the copy cannot overwrite slot 0.
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    // The add path returns rows as a table and fills outputParams by reference.
                    // The edit path below gets only the output table.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290001", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    // Every exception type is caught here, whether it comes from the procedure as
                    // a SqlException or from the data-access object itself. Each is reduced to
                    // issuccess false plus its message text.
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                // This array is built outside the try block. An ArgumentException from CopyTo
                // would therefore leave the method as an exception rather than a failed result,
                // and the rollback below would not run.
                SqlParameter[] temp_para = new SqlParameter[30];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // outputParams is replaced by the Hashtable that the edit-style call returns.
                    // If the call throws, the assignment never happens and the empty Hashtable
                    // created at the top stays in place.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290001", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            // dataTable stays an empty table and outputParams an empty Hashtable when their call
            // failed or was not the one made. Callers should check IsSuccess before reading
            // either.
            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            // The rollback below runs only on failure. On success the transaction is left open,
            // and the caller commits it; the one-argument Run does that.
            if (!ReturnMsg.IsSuccess)
            {
        		
                // After a commit, a rollback, or a server-side abort, Transaction.Connection
                // becomes null. This guard keeps a second Rollback from throwing over the original
                // error.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Rollback undoes everything done in this transaction, including earlier calls
                    // a caller chained onto it, so such a caller should stop at the first failed
                    // result. Rollback is outside any try block, so if it throws, that exception
                    // leaves the method in place of the CRunReturn.
                    v_transaction.Rollback();	
                }
            }
            	
            // On success the result carries the table or the output values of the branch that ran.
            // On failure it carries the message and the defaults from the top, and the caller's
            // transaction has already ended.
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper as above, for fee detail lines.
		/// </summary>
		public CRunReturn Run (CPara_290002 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Same shape as the header wrapper: the detail line gets its own connection and
                // transaction and is committed only when the inner call reports success.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Saves a fee detail line through FTSP_290002 with 26 parameters plus the return slot (27
        /// in all). The caller owns the connection and transaction, and this method rolls back on
        /// failure.
        /// </summary>
        public CRunReturn Run (CPara_290002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Room for the 26 fields below, indexes 0 to 25. The temp arrays further down use 27
            // slots so that index 0 can hold @tradesysreturn.
            SqlParameter[] _v_para = new SqlParameter[26];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
    		
            _v_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // As in the header save, this one EditMode value picks the branch and is also sent to
            // the procedure.
            _v_para[0].Value = v_para.EditMode;
            
            // FeeDetailID is InputOutput so an add can return the new detail key.
            _v_para[1] = new SqlParameter("@FeeDetailID", v_para.ParaDescription["FeeDetailID", ParameterDirection.InputOutput].DataType);
            _v_para[1].Direction = v_para.ParaDescription["FeeDetailID", ParameterDirection.InputOutput].IoType;
            _v_para[1].Value = v_para.FeeDetailID;
            
            _v_para[2] = new SqlParameter("@MainFeeID", v_para.ParaDescription["MainFeeID", ParameterDirection.Input].DataType);
            _v_para[2].Direction = v_para.ParaDescription["MainFeeID", ParameterDirection.Input].IoType;
            // This method does not validate MainFeeID or BillID; they reach the procedure exactly
            // as given.
            _v_para[2].Value = v_para.MainFeeID;
            
            _v_para[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            _v_para[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            _v_para[3].Value = v_para.BillID;
            
            _v_para[4] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
            _v_para[4].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            _v_para[4].Value = v_para.InvoiceNo;
            
            _v_para[5] = new SqlParameter("@Fare", v_para.ParaDescription["Fare", ParameterDirection.Input].DataType);
            _v_para[5].Direction = v_para.ParaDescription["Fare", ParameterDirection.Input].IoType;
            // Fare is passed through unchanged, with no rounding or conversion here.
            _v_para[5].Value = v_para.Fare;
            
            _v_para[6] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            _v_para[6].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            _v_para[6].Value = v_para.ContractID;
            
            _v_para[7] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            _v_para[7].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            // ContractID and ContractNo, like StockID and StockNo, are separate inputs. Nothing
            // here derives one from the other or checks that they match.
            _v_para[7].Value = v_para.ContractNo;
            
            _v_para[8] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
            _v_para[8].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
            _v_para[8].Value = v_para.StockID;
            
            _v_para[9] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
            _v_para[9].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
            _v_para[9].Value = v_para.StockNo;
            
            _v_para[10] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            _v_para[10].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            _v_para[10].Value = v_para.CustOpCode;
            
            _v_para[11] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            _v_para[11].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            _v_para[11].Value = v_para.CustOpName;
            
            _v_para[12] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            _v_para[12].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            // String inputs in this method get no blank-to-NULL treatment, unlike the header's
            // time fields. An empty Memo is sent as an empty string.
            _v_para[12].Value = v_para.Memo;
            
            // SumInv, SumContract, SumStock and PayFeeID are filled by the procedure and have no
            // input value.
            _v_para[13] = new SqlParameter("@SumInv", v_para.ParaDescription["SumInv", ParameterDirection.ReturnValue].DataType);
            _v_para[13].Direction = v_para.ParaDescription["SumInv", ParameterDirection.ReturnValue].IoType;
            
            _v_para[14] = new SqlParameter("@SumContract", v_para.ParaDescription["SumContract", ParameterDirection.ReturnValue].DataType);
            _v_para[14].Direction = v_para.ParaDescription["SumContract", ParameterDirection.ReturnValue].IoType;
            
            _v_para[15] = new SqlParameter("@SumStock", v_para.ParaDescription["SumStock", ParameterDirection.ReturnValue].DataType);
            _v_para[15].Direction = v_para.ParaDescription["SumStock", ParameterDirection.ReturnValue].IoType;
            
            _v_para[16] = new SqlParameter("@ContractNoList", v_para.ParaDescription["ContractNoList", ParameterDirection.Input].DataType);
            _v_para[16].Direction = v_para.ParaDescription["ContractNoList", ParameterDirection.Input].IoType;
            // ContractNoList is sent as one value, not a collection. Its format is left to the
            // procedure, because nothing here splits or parses it.
            _v_para[16].Value = v_para.ContractNoList;
            
            _v_para[17] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName", ParameterDirection.Input].DataType);
            _v_para[17].Direction = v_para.ParaDescription["iFeeName", ParameterDirection.Input].IoType;
            // iFeeName here and FeeName at index 21 are separate inputs, and this method does not
            // relate them.
            _v_para[17].Value = v_para.iFeeName;
            
            _v_para[18] = new SqlParameter("@PayFeeID", v_para.ParaDescription["PayFeeID", ParameterDirection.ReturnValue].DataType);
            // PayFeeID carries no input. A caller that needs it reads it from the output values
            // after a successful call.
            _v_para[18].Direction = v_para.ParaDescription["PayFeeID", ParameterDirection.ReturnValue].IoType;
            
            _v_para[19] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            _v_para[19].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            // SortID is sent as given; this method computes no ordering for detail lines.
            _v_para[19].Value = v_para.SortID;
            
            _v_para[20] = new SqlParameter("@CarryDetailNo", v_para.ParaDescription["CarryDetailNo", ParameterDirection.Input].DataType);
            _v_para[20].Direction = v_para.ParaDescription["CarryDetailNo", ParameterDirection.Input].IoType;
            _v_para[20].Value = v_para.CarryDetailNo;
            
            _v_para[21] = new SqlParameter("@FeeName", v_para.ParaDescription["FeeName", ParameterDirection.Input].DataType);
            _v_para[21].Direction = v_para.ParaDescription["FeeName", ParameterDirection.Input].IoType;
            _v_para[21].Value = v_para.FeeName;
            
            _v_para[22] = new SqlParameter("@AccountingOpCode", v_para.ParaDescription["AccountingOpCode", ParameterDirection.Input].DataType);
            _v_para[22].Direction = v_para.ParaDescription["AccountingOpCode", ParameterDirection.Input].IoType;
            _v_para[22].Value = v_para.AccountingOpCode;
            
            _v_para[23] = new SqlParameter("@AccountingDepart", v_para.ParaDescription["AccountingDepart", ParameterDirection.Input].DataType);
            _v_para[23].Direction = v_para.ParaDescription["AccountingDepart", ParameterDirection.Input].IoType;
            _v_para[23].Value = v_para.AccountingDepart;
            
            _v_para[24] = new SqlParameter("@InnerBillTitle", v_para.ParaDescription["InnerBillTitle", ParameterDirection.Input].DataType);
            _v_para[24].Direction = v_para.ParaDescription["InnerBillTitle", ParameterDirection.Input].IoType;
            _v_para[24].Value = v_para.InnerBillTitle;
            
            _v_para[25] = new SqlParameter("@OutBillTitle", v_para.ParaDescription["OutBillTitle", ParameterDirection.Input].DataType);
            _v_para[25].Direction = v_para.ParaDescription["OutBillTitle", ParameterDirection.Input].IoType;
            // OutBillTitle fills index 25, the last of the 26 slots. Adding a field means raising
            // 26 here and 27 in both temp_para sizes below; if the temp arrays stayed at 27,
            // copying 27 elements from index 1 would throw ArgumentException.
            _v_para[25].Value = v_para.OutBillTitle;
    		
            if (isAdd)
            {
                try
                {
                    // 27 slots: index 0 for the return value and indexes 1 to 26 for the copied
                    // fields.
                    SqlParameter[] temp_para = new SqlParameter[27];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    // The query-style call runs against FTSP_290002 here. A SqlException raised by
                    // the procedure is caught below and becomes a failed result.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290002", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                // As in the header save, this array is built outside the try block, so a size
                // mismatch here throws instead of becoming a failed result.
                SqlParameter[] temp_para = new SqlParameter[27];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On this path the only results are in the returned Hashtable, and dataTable
                    // stays empty.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290002", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            // Built the same way as in the header save. On failure, dataTable and outputParams are
            // still the defaults created at the top.
            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // This rolls back the caller's whole transaction. If a header was saved
                    // earlier in the same transaction, a failed detail line undoes that header as
                    // well.
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for fee notes.
		/// </summary>
		public CRunReturn Run (CPara_290004 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The note save gets its own connection and transaction and is committed only when
                // the inner call succeeds.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Writes a note against FeeID through FTSP_290004: 3 parameters plus the return slot, 4 in
        /// all.
        /// </summary>
        public CRunReturn Run (CPara_290004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Three fields, copied into a 4-slot array below: index 0 for @tradesysreturn, and
            // indexes 1 to 3 for EditMode, FeeID and Note.
            SqlParameter[] _v_para = new SqlParameter[3];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
    		
            _v_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            _v_para[0].Value = v_para.EditMode;
            
            _v_para[1] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.Input].DataType);
            _v_para[1].Direction = v_para.ParaDescription["FeeID", ParameterDirection.Input].IoType;
            // FeeID is input only here, unlike the header save where it is InputOutput, so this
            // call cannot return a new key through FeeID.
            _v_para[1].Value = v_para.FeeID;
            
            _v_para[2] = new SqlParameter("@Note", v_para.ParaDescription["Note", ParameterDirection.Input].DataType);
            _v_para[2].Direction = v_para.ParaDescription["Note", ParameterDirection.Input].IoType;
            // Note is sent as given, with no trimming or null conversion.
            _v_para[2].Value = v_para.Note;
    		
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[4];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    // EditMode 0 reaches FTSP_290004 through the query-style call, so any rows the
                    // procedure selects come back in dataTable.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290004", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[4];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Any other EditMode uses the edit-style call, whose only result is the
                    // Hashtable; dataTable stays empty.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290004", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // As elsewhere, this undoes everything in the caller's transaction, not only
                    // the note.
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for the IDs-based call.
		/// </summary>
		public CRunReturn Run (CPara_290006 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Same wrapper shape: one connection and one transaction per call, with a commit
                // only on success.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Sends one IDs value to FTSP_290006 and returns the procedure's output values. There is
        /// no EditMode and isAdd stays false, so the query-style branch below does not run and the
        /// result table is always empty. The caller owns the connection and the transaction and
        /// must commit; on failure this method rolls the transaction back.
        /// </summary>
        public CRunReturn Run (CPara_290006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // _v_para holds only @IDs at index 0, and CopyTo moves it to index 1 of the temp
            // array.
            SqlParameter[] _v_para = new SqlParameter[1];
            
            _v_para[0] = new SqlParameter("@IDs", v_para.ParaDescription["IDs", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["IDs", ParameterDirection.Input].IoType;
            // IDs is sent as one value. If it lists several IDs, the list format is whatever the
            // procedure expects, because nothing here splits or checks it.
            _v_para[0].Value = v_para.IDs;
    		
            // isAdd is false here on every call, so control always goes to the else branch.
            if (isAdd)
            {
                try
                {
                    // Sized 2: the return slot plus @IDs.
                    SqlParameter[] temp_para = new SqlParameter[2];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290006", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[2];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // This is the only data-access call that runs in this method. If it throws,
                    // the result has IsSuccess false and the error message, and the transaction is
                    // rolled back.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290006", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for the IsUsing flag.
		/// </summary>
		public CRunReturn Run (CPara_290020 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The IsUsing call is wrapped the same way: its own connection and transaction,
                // with a commit only when the result reports success.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Calls FTSP_290020 for one FeeID. isAdd is never set, so the edit-style call always runs
        /// and the result table is always empty. IsUsing is InputOutput, so the resulting flag is
        /// read from the output parameters.
        /// </summary>
        public CRunReturn Run (CPara_290020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Two fields: FeeID at index 0 and IsUsing at index 1. They move to indexes 1 and 2 of
            // the 3-slot array.
            SqlParameter[] _v_para = new SqlParameter[2];
            
            _v_para[0] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["FeeID", ParameterDirection.Input].IoType;
            _v_para[0].Value = v_para.FeeID;
            
            _v_para[1] = new SqlParameter("@IsUsing", v_para.ParaDescription["IsUsing", ParameterDirection.InputOutput].DataType);
            _v_para[1].Direction = v_para.ParaDescription["IsUsing", ParameterDirection.InputOutput].IoType;
            // The caller's IsUsing value is sent in, and the procedure may return a different one.
            // This method never writes back to v_para.IsUsing, so the returned value must be taken
            // from the output values.
            _v_para[1].Value = v_para.IsUsing;
    		
            // isAdd stays false, so only the else branch runs.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[3];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290020", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[3];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The flag comes back only in the returned Hashtable; dataTable stays empty.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290020", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // On failure the rollback also undoes any earlier work the caller did in this
                    // transaction.
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Wraps the fee split save in its own connection and transaction and commits only when the
		/// inner call reports success. A failed result has already been rolled back by the inner
		/// call.
		/// </summary>
		public CRunReturn Run (CPara_290022 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Saves a fee split through FTSP_290022: 9 parameters plus the return slot, 10 in all.
        /// EditMode 0 takes the query-style path, and the caller owns the transaction.
        /// </summary>
        public CRunReturn Run (CPara_290022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Nine fields at indexes 0 to 8. With the return slot, the temp arrays hold 10.
            SqlParameter[] _v_para = new SqlParameter[9];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
    		
            _v_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            _v_para[0].Value = v_para.EditMode;
            
            // FeeSplitID is InputOutput so an add can return the new split key.
            _v_para[1] = new SqlParameter("@FeeSplitID", v_para.ParaDescription["FeeSplitID", ParameterDirection.InputOutput].DataType);
            _v_para[1].Direction = v_para.ParaDescription["FeeSplitID", ParameterDirection.InputOutput].IoType;
            _v_para[1].Value = v_para.FeeSplitID;
            
            _v_para[2] = new SqlParameter("@FeeDetailID", v_para.ParaDescription["FeeDetailID", ParameterDirection.Input].DataType);
            _v_para[2].Direction = v_para.ParaDescription["FeeDetailID", ParameterDirection.Input].IoType;
            // FeeDetailID, FeeMainID and BillID are plain inputs, and nothing here checks them
            // against each other.
            _v_para[2].Value = v_para.FeeDetailID;
            
            _v_para[3] = new SqlParameter("@FeeMainID", v_para.ParaDescription["FeeMainID", ParameterDirection.Input].DataType);
            _v_para[3].Direction = v_para.ParaDescription["FeeMainID", ParameterDirection.Input].IoType;
            _v_para[3].Value = v_para.FeeMainID;
            
            _v_para[4] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            _v_para[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            _v_para[4].Value = v_para.BillID;
            
            _v_para[5] = new SqlParameter("@Account", v_para.ParaDescription["Account", ParameterDirection.Input].DataType);
            _v_para[5].Direction = v_para.ParaDescription["Account", ParameterDirection.Input].IoType;
            // Account and InvoiceNo are sent as given, with no trimming.
            _v_para[5].Value = v_para.Account;
            
            _v_para[6] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
            _v_para[6].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            _v_para[6].Value = v_para.InvoiceNo;
            
            // ContractNO and StockNo are only filled by the procedure; nothing is sent in.
            _v_para[7] = new SqlParameter("@ContractNO", v_para.ParaDescription["ContractNO", ParameterDirection.ReturnValue].DataType);
            _v_para[7].Direction = v_para.ParaDescription["ContractNO", ParameterDirection.ReturnValue].IoType;
            
            _v_para[8] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.ReturnValue].DataType);
            // StockNo is the last of the nine slots. Changing the field count means changing 9
            // here and both sizes of 10 below together.
            _v_para[8].Direction = v_para.ParaDescription["StockNo", ParameterDirection.ReturnValue].IoType;
    		
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[10];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    // EditMode 0 reaches FTSP_290022 through the query-style call, which returns a
                    // table and fills outputParams through ref.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290022", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[10];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Any other EditMode makes the edit-style call, whose only result is the
                    // Hashtable.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290022", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // If the caller saved the detail line in this same transaction, this rollback
                    // undoes that line too.
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for the IsPayed flag.
		/// </summary>
		public CRunReturn Run (CPara_290024 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The IsPayed call uses the same commit-on-success wrapper.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Calls FTSP_290024 for one FeeID through the edit-style call only, because isAdd is never
        /// set. The IsPayed result comes back in the output parameters.
        /// </summary>
        public CRunReturn Run (CPara_290024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Two fields, FeeID and IsPayed, placed at indexes 1 and 2 of the 3-slot array below.
            SqlParameter[] _v_para = new SqlParameter[2];
            
            _v_para[0] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["FeeID", ParameterDirection.Input].IoType;
            _v_para[0].Value = v_para.FeeID;
            
            _v_para[1] = new SqlParameter("@IsPayed", v_para.ParaDescription["IsPayed", ParameterDirection.InputOutput].DataType);
            _v_para[1].Direction = v_para.ParaDescription["IsPayed", ParameterDirection.InputOutput].IoType;
            // The value sent is v_para.IsPayed. A value the procedure returns comes back in the
            // output values, and v_para is left unchanged.
            _v_para[1].Value = v_para.IsPayed;
    		
            // isAdd is false at this point, so the else branch is the one taken.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[3];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290024", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[3];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The result is only the Hashtable of output values; dataTable stays empty.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290024", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // The rollback ends the caller's transaction, so no further work can be done
                    // in it.
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for the ErrorNo flag.
		/// </summary>
		public CRunReturn Run (CPara_290028 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The ErrorNo call uses the same commit-on-success wrapper.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Calls FTSP_290028 for one FeeID through the edit-style call only. ErrorNo is InputOutput
        /// and comes back in the output parameters.
        /// </summary>
        public CRunReturn Run (CPara_290028 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Two fields, FeeID and ErrorNo, moved to indexes 1 and 2 of the 3-slot array.
            SqlParameter[] _v_para = new SqlParameter[2];
            
            _v_para[0] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["FeeID", ParameterDirection.Input].IoType;
            _v_para[0].Value = v_para.FeeID;
            
            _v_para[1] = new SqlParameter("@ErrorNo", v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].DataType);
            _v_para[1].Direction = v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].IoType;
            // ErrorNo is sent in and may come back changed. This method never writes to
            // v_para.ErrorNo, so the returned value is read from the output values.
            _v_para[1].Value = v_para.ErrorNo;
    		
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[3];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_290028", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                SqlParameter[] temp_para = new SqlParameter[3];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only this edit-style call runs. A thrown exception becomes a failed result
                    // with its message, and a rollback follows.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTSP_290028", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		/// <summary>
		/// Creates and disposes its own connection. The query object receives it unopened and must
		/// open it itself; the returned table stays usable after disposal.
		/// </summary>
		public DataTable Query (CQueryPara_290003 v_para, string v_sort)
        {
            // A new connection is made for each call and disposed when the query object returns or
            // throws, so the query object must not keep it for later use.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is forwarded unchanged. Its accepted format is set by the query object,
                // because nothing here checks or escapes it.
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        /// <summary>
        /// Runs on the caller's connection and leaves it open; the caller owns its lifetime.
        /// </summary>
        public DataTable Query (CQueryPara_290003 v_para, string v_sort, SqlConnection v_connection)
        {
            // None of these overloads disposes v_connection, so a caller can pass the same
            // connection to several Query calls in a row.
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        /// <summary>
        /// Paged form without a connection, so the query object is left to obtain one itself.
        /// o_allrecord_cnt receives the total row count across all pages, not the size of this
        /// page.
        /// </summary>
        public DataTable Query (CQueryPara_290003 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The query object's out argument replaces this zero whenever it returns normally, so
            // a caller never sees the zero.
            o_allrecord_cnt = 0;
            // v_pagesize and v_pageindex are passed through with no range check. Whether page
            // indexes start at 0 or 1, and how a size of 0 is handled, are decided by the query
            // object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged form on the caller's connection. The total count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public DataTable Query (CQueryPara_290003 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The caller's connection goes last in the query object's argument list, after the out
            // count, unlike the order of this method's own parameters.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// The Query overloads from here on follow the same four shapes as CQueryPara_290003: own
		/// connection, caller's connection, paged, and paged on the caller's connection.
		/// </summary>
		public DataTable Query (CQueryPara_290007 v_para, string v_sort)
        {
            // Own-connection form for CQueryPara_290007. The using block disposes the connection
            // after Query returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290007 v_para, string v_sort, SqlConnection v_connection)
        {
            // No open, close or dispose happens here; the caller manages the connection.
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Same zero-then-overwrite handling of the total count as in the 290003 paged form.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The connection again moves to the end of the forwarded arguments.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same four forwarding shapes for CQueryPara_290011. This class adds only the connection
		/// handling to the query.
		/// </summary>
		public DataTable Query (CQueryPara_290011 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290011 v_para, string v_sort, SqlConnection v_connection)
        {
            // The table is returned as the query object produced it, with no filtering here.
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // A caller can derive the page count from the total, for example as (count + size - 1)
            // / size: 45 rows at size 20 gives (45 + 19) / 20 = 3 pages.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290012. The two connection-less forms differ: the sort-only
		/// form creates its own connection here, while the paged form passes none and leaves
		/// connection handling to the query object.
		/// </summary>
		public DataTable Query (CQueryPara_290012 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290012 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        /// <summary>
        /// No connection is created in this form, so nothing is disposed here either.
        /// </summary>
        public DataTable Query (CQueryPara_290012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same forwarding for CQueryPara_290013. Unlike the Run overloads, no exception from the
		/// query object is caught, so query failures reach the caller as exceptions.
		/// </summary>
		public DataTable Query (CQueryPara_290013 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290013 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// For CQueryPara_290017, as for the others, a null v_para throws NullReferenceException at
		/// the forwarding call, because Query is called on it.
		/// </summary>
		public DataTable Query (CQueryPara_290017 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290017 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290018. The returned DataTable is the one the query object
		/// returns, passed on as is.
		/// </summary>
		public DataTable Query (CQueryPara_290018 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290018 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same for CQueryPara_290019. No Query overload takes a SqlTransaction, so a caller
		/// holding a transaction on v_connection cannot pass it through here.
		/// </summary>
		public DataTable Query (CQueryPara_290019 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290019 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290023. The paged forms take an OrderDirection next to
		/// v_sort, while the unpaged forms take only v_sort, so in those the direction depends on
		/// the query object alone.
		/// </summary>
		public DataTable Query (CQueryPara_290023 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290023 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same for CQueryPara_290027. Each own-connection call creates a new connection object, so
		/// two calls in a row do not share one.
		/// </summary>
		public DataTable Query (CQueryPara_290027 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290027 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        /// <summary>
        /// The total count is written only through the query object's out argument.
        /// </summary>
        public DataTable Query (CQueryPara_290027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same four shapes for CQueryPara_290030, with no extra logic.
		/// </summary>
		public DataTable Query (CQueryPara_290030 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290030 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		/// <summary>
		/// Same forwarding for CQueryPara_290005. The own-connection form hands over a connection
		/// that is disposed as soon as Query returns.
		/// </summary>
		public DataTable Query (CQueryPara_290005 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290005 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        /// <summary>
        /// The page values and sort settings reach the query object exactly as the caller gave
        /// them.
        /// </summary>
        public DataTable Query (CQueryPara_290005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290016.
		/// </summary>
		public DataTable Query (CQueryPara_290016 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        /// <summary>
        /// The caller's connection is passed on as is, and its state after the call is whatever the
        /// query object leaves.
        /// </summary>
        public DataTable Query (CQueryPara_290016 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		/// <summary>
		/// Same forwarding for CQueryPara_290008; exceptions again pass straight to the caller.
		/// </summary>
		public DataTable Query (CQueryPara_290008 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290008 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290009.
		/// </summary>
		public DataTable Query (CQueryPara_290009 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290009 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        /// <summary>
        /// The total count reflects every matching row, not only the rows of this page.
        /// </summary>
        public DataTable Query (CQueryPara_290009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same forwarding for CQueryPara_290010.
		/// </summary>
		public DataTable Query (CQueryPara_290010 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290010 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290014.
		/// </summary>
		public DataTable Query (CQueryPara_290014 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290014 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same forwarding for CQueryPara_290015.
		/// </summary>
		public DataTable Query (CQueryPara_290015 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290015 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290025.
		/// </summary>
		public DataTable Query (CQueryPara_290025 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290025 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same forwarding for CQueryPara_290021.
		/// </summary>
		public DataTable Query (CQueryPara_290021 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290021 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query (CQueryPara_290021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same shapes for CQueryPara_290026, the last Query group.
		/// </summary>
		public DataTable Query (CQueryPara_290026 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable retable = v_para.Query(v_sort, v_connection);
                return retable;
            }

        }

        public DataTable Query (CQueryPara_290026 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable retable = v_para.Query(v_sort, v_connection);
            return retable;

        }

        public DataTable Query (CQueryPara_290026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The out count and the connection are forwarded in the same order as in every other paged
        /// form.
        /// </summary>
        public DataTable Query (CQueryPara_290026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
		/// <summary>
		/// Same commit-on-success wrapper, for the first fee statistics call.
		/// </summary>
		public CRunReturn Run (CPara_stat32070001 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The same commit-on-success wrapper is used here even though the results come
                // back only as output values. A failed result is returned with the transaction
                // already rolled back.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// isAdd is never set, so this always makes the edit-style call to FTStatSP_32070001 and
        /// returns results only as output parameters; the result table stays empty. Its 13
        /// parameters plus the return slot make 14.
        /// </summary>
        public CRunReturn Run (CPara_stat32070001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // Thirteen fields: seven inputs at indexes 0 to 6 and six results at indexes 7 to 12.
            SqlParameter[] _v_para = new SqlParameter[13];
            
            _v_para[0] = new SqlParameter("@CreateTimeFrom", v_para.ParaDescription["CreateTimeFrom", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["CreateTimeFrom", ParameterDirection.Input].IoType;
            // Blank or 1900-01-01 bounds are sent as NULL. A non-blank string is sent as given.
            if (v_para.CreateTimeFrom.Trim() == "" || (v_para.CreateTimeFrom.Trim()).IndexOf("1900-01-01") != -1)
            {
                // Each bound is tested on its own, so a filled CreateTimeFrom with a blank
                // CreateTimeTo sends one value and one NULL.
                _v_para[0].Value = System.DBNull.Value;
            }
            else
            {
                // Sent untrimmed. A null CreateTimeFrom throws in Trim above, before any try
                // block, so the exception leaves the method without a rollback.
                _v_para[0].Value = v_para.CreateTimeFrom;
            }
            
            _v_para[1] = new SqlParameter("@CreateTimeTo", v_para.ParaDescription["CreateTimeTo", ParameterDirection.Input].DataType);
            _v_para[1].Direction = v_para.ParaDescription["CreateTimeTo", ParameterDirection.Input].IoType;
            if (v_para.CreateTimeTo.Trim() == "" || (v_para.CreateTimeTo.Trim()).IndexOf("1900-01-01") != -1)
            {
                _v_para[1].Value = System.DBNull.Value;
            }
            else
            {
                // The upper bound follows the same rule and is likewise sent untrimmed when kept.
                _v_para[1].Value = v_para.CreateTimeTo;
            }
            
            _v_para[2] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName", ParameterDirection.Input].DataType);
            _v_para[2].Direction = v_para.ParaDescription["iFeeName", ParameterDirection.Input].IoType;
            _v_para[2].Value = v_para.iFeeName;
            
            _v_para[3] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            _v_para[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // CustOpCodes is sent as one value, and nothing here splits it.
            _v_para[3].Value = v_para.CustOpCodes;
            
            _v_para[4] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            _v_para[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            _v_para[4].Value = v_para.CustName;
            
            _v_para[5] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            _v_para[5].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            _v_para[5].Value = v_para.MoneyKind;
            
            _v_para[6] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            _v_para[6].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            // OpCodes is also one value, passed through unchanged.
            _v_para[6].Value = v_para.OpCodes;
            
            // Parameters 7 to 12 are output-only results. @CustName and @MoneyKind appear twice,
            // once as input and once as result, so looking up an output by name may be ambiguous.
            _v_para[7] = new SqlParameter("@SumFee", v_para.ParaDescription["SumFee", ParameterDirection.ReturnValue].DataType);
            _v_para[7].Direction = v_para.ParaDescription["SumFee", ParameterDirection.ReturnValue].IoType;
            
            _v_para[8] = new SqlParameter("@FeeName", v_para.ParaDescription["FeeName", ParameterDirection.ReturnValue].DataType);
            _v_para[8].Direction = v_para.ParaDescription["FeeName", ParameterDirection.ReturnValue].IoType;
            
            _v_para[9] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            _v_para[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            
            _v_para[10] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
            _v_para[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
            
            _v_para[11] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
            _v_para[11].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
            
            _v_para[12] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            _v_para[12].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
    		
            // isAdd stays false, so the else branch is the one that runs.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[14];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_32070001", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                // 14 slots: the return value at index 0 plus the 13 fields at indexes 1 to 13.
                SqlParameter[] temp_para = new SqlParameter[14];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The statistics come back only in the returned Hashtable; dataTable stays
                    // empty.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_32070001", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    // As in the other methods, only the message text is kept.
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                // Even for this read-style call, a failure rolls back the caller's whole
                // transaction.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();	
                }
            }
            	
            return ReturnMsg;

        }
		
		/// <summary>
		/// Same commit-on-success wrapper, for the second fee statistics call.
		/// </summary>
		public CRunReturn Run (CPara_stat32070002 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The second statistics call uses the same commit-on-success wrapper.
                CRunReturn runreturn = Run(v_para, v_connection, v_transaction);
                if (runreturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return runreturn;
            }
        }

        /// <summary>
        /// Always makes the edit-style call to FTStatSP_32070002, because isAdd is never set. Its
        /// 21 parameters plus the return slot make 22, and results come only through output
        /// parameters.
        /// </summary>
        public CRunReturn Run (CPara_stat32070002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable dataTable = new DataTable();
            Hashtable outputParams = new Hashtable();
            bool issuccess = true;
            string errmsg = "";

            // 21 fields: seven inputs at indexes 0 to 6 and fourteen results at indexes 7 to 20.
            SqlParameter[] _v_para = new SqlParameter[21];
            
            _v_para[0] = new SqlParameter("@CreateTimeFrom", v_para.ParaDescription["CreateTimeFrom", ParameterDirection.Input].DataType);
            _v_para[0].Direction = v_para.ParaDescription["CreateTimeFrom", ParameterDirection.Input].IoType;
            if (v_para.CreateTimeFrom.Trim() == "" || (v_para.CreateTimeFrom.Trim()).IndexOf("1900-01-01") != -1)
            {
                // Blank or marked lower bounds become NULL, as in the first statistics call.
                _v_para[0].Value = System.DBNull.Value;
            }
            else
            {
                // The kept string goes out with its spaces; a null CreateTimeFrom would already
                // have thrown in Trim.
                _v_para[0].Value = v_para.CreateTimeFrom;
            }
            
            _v_para[1] = new SqlParameter("@CreateTimeTo", v_para.ParaDescription["CreateTimeTo", ParameterDirection.Input].DataType);
            _v_para[1].Direction = v_para.ParaDescription["CreateTimeTo", ParameterDirection.Input].IoType;
            if (v_para.CreateTimeTo.Trim() == "" || (v_para.CreateTimeTo.Trim()).IndexOf("1900-01-01") != -1)
            {
                _v_para[1].Value = System.DBNull.Value;
            }
            else
            {
                // The upper bound is handled the same way, independently of the lower one.
                _v_para[1].Value = v_para.CreateTimeTo;
            }
            
            _v_para[2] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName", ParameterDirection.Input].DataType);
            _v_para[2].Direction = v_para.ParaDescription["iFeeName", ParameterDirection.Input].IoType;
            _v_para[2].Value = v_para.iFeeName;
            
            _v_para[3] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            _v_para[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            _v_para[3].Value = v_para.CustOpCodes;
            
            _v_para[4] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            _v_para[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            // CustName is an input here and is also registered again under the same name as a
            // result at index 9.
            _v_para[4].Value = v_para.CustName;
            
            _v_para[5] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            _v_para[5].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            _v_para[5].Value = v_para.MoneyKind;
            
            _v_para[6] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            _v_para[6].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            // OpCodes is sent as one value; nothing here parses it.
            _v_para[6].Value = v_para.OpCodes;
            
            // Indexes 7 to 20 are filled only by the procedure. CustName and MoneyKind are also
            // sent as inputs under the same names.
            _v_para[7] = new SqlParameter("@SumFeeRMB", v_para.ParaDescription["SumFeeRMB", ParameterDirection.ReturnValue].DataType);
            _v_para[7].Direction = v_para.ParaDescription["SumFeeRMB", ParameterDirection.ReturnValue].IoType;
            
            _v_para[8] = new SqlParameter("@FeeName", v_para.ParaDescription["FeeName", ParameterDirection.ReturnValue].DataType);
            _v_para[8].Direction = v_para.ParaDescription["FeeName", ParameterDirection.ReturnValue].IoType;
            
            _v_para[9] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            _v_para[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            
            _v_para[10] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
            _v_para[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
            
            _v_para[11] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            _v_para[11].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            
            // @CreateTime here is a result, unlike the CreateTimeFrom and CreateTimeTo inputs. It
            // needs no NULL handling because it carries no input.
            _v_para[12] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.ReturnValue].DataType);
            _v_para[12].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.ReturnValue].IoType;
            
            _v_para[13] = new SqlParameter("@FeeNo", v_para.ParaDescription["FeeNo", ParameterDirection.ReturnValue].DataType);
            _v_para[13].Direction = v_para.ParaDescription["FeeNo", ParameterDirection.ReturnValue].IoType;
            
            _v_para[14] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType);
            _v_para[14].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
            
            _v_para[15] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.ReturnValue].DataType);
            _v_para[15].Direction = v_para.ParaDescription["StockNo", ParameterDirection.ReturnValue].IoType;
            
            _v_para[16] = new SqlParameter("@RMBRate", v_para.ParaDescription["RMBRate", ParameterDirection.ReturnValue].DataType);
            _v_para[16].Direction = v_para.ParaDescription["RMBRate", ParameterDirection.ReturnValue].IoType;
            
            _v_para[17] = new SqlParameter("@SumFeeWB", v_para.ParaDescription["SumFeeWB", ParameterDirection.ReturnValue].DataType);
            _v_para[17].Direction = v_para.ParaDescription["SumFeeWB", ParameterDirection.ReturnValue].IoType;
            
            _v_para[18] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
            _v_para[18].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
            
            _v_para[19] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
            _v_para[19].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
            
            _v_para[20] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            _v_para[20].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
    		
            // isAdd stays false, so only the else branch runs.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] temp_para = new SqlParameter[22];
                    if (_v_para.Length > 0)
                    {
                        _v_para.CopyTo(temp_para, 1);
                    }
                    temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp_para[0].Direction = ParameterDirection.ReturnValue;

                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_32070002", temp_para, v_connection, v_transaction, ref outputParams);
                }
                catch (Exception r)
                {
                    issuccess = false;
                    errmsg = r.Message;
                }
            }
            else
            {
                // 22 slots: the return value plus the 21 fields at indexes 1 to 21.
                SqlParameter[] temp_para = new SqlParameter[22];
                if (_v_para.Length > 0)
                {
                    _v_para.CopyTo(temp_para, 1);
                }
                temp_para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp_para[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // All fourteen results come back only through outputParams.
                    outputParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_32070002", temp_para, v_connection, v_transaction);
                }
                catch (Exception r)
                {
                    // A thrown exception becomes IsSuccess false with its message.
                    issuccess = false;
                    errmsg = r.Message;
                }
            }

            CRunReturn ReturnMsg = new CRunReturn(issuccess, errmsg, dataTable, outputParams);
            if (!ReturnMsg.IsSuccess)
            {
        		
                // The rollback ends the caller's transaction, including any earlier work done in
                // it.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();	
                }
            }
            	
            // On success, outputParams holds the statistics; on failure, it is the empty Hashtable
            // from the top.
            return ReturnMsg;

        }
    }
}
