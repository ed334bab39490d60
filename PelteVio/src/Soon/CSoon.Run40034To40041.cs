/*
 * Wraps a set of SQL Server stored procedures behind overloads of Run on the partial class CSoon,
 * one pair per parameter class. Each three-argument overload turns its parameter object's
 * properties into SqlParameters. The SQL type and direction of each come from the object's
 * ParaDescription. It then puts an integer return-value slot in front and, depending on a fixed
 * per-method flag, calls either the query helper (which yields a DataTable and fills a Hashtable)
 * or the edit helper (which yields only a Hashtable). Exceptions from the procedure call are
 * caught and folded into a CRunReturn, and the caller's transaction is rolled back on failure. The
 * one-argument overloads open their own connection and transaction, call the matching
 * three-argument overload, and commit only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
    public partial class CSoon
    {
        /// <summary>
        /// Runs FTSP_40034 with a single ID input on the caller's connection and transaction. This
        /// method only rolls back on failure, so committing after a success is left to whoever owns
        /// the transaction.
        /// </summary>
        public CRunReturn Run(CPara_40034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at false, so only the command branch below runs and v_dtbl stays the empty
            // table created next. Setting it to true would route the call through the query helper
            // instead.
            bool v_isQueryProc = false;
            // Both result holders start non-null and empty. CRunReturn therefore receives an empty
            // table and hashtable whenever a branch does not replace them, including when the
            // procedure call throws.
            DataTable v_dtbl = new DataTable();
            Hashtable v_htb = new Hashtable();
            // Success is assumed until a catch block clears it; the message stays an empty string
            // on success.
            bool v_isSuccess = true;
            string v_message = "";
            #region 组织Sql参数
            // The SQL type and direction come from ParaDescription, looked up by field name and
            // direction; only Value is read from the property itself. These lookups run outside
            // the try blocks, so anything they throw reaches the caller instead of becoming a
            // failed result.
            SqlParameter[] v_spara = new SqlParameter[1];
            v_spara[0] = new SqlParameter(@"@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_spara[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_spara[0].Value = v_para.ID;
            #endregion
            #region 执行查询
            if (v_isQueryProc)
            {
                try
                {
                    // Two slots: index 0 for the procedure's return status and index 1 for @ID.
                    // The length must stay one more than v_spara's, or CopyTo at offset 1 throws
                    // ArgumentException.
                    SqlParameter[] v_sparaWithReturn = new SqlParameter[2];
                    if (v_spara.Length > 0)
                    {
                        // Copies the mapped parameters into slots 1 onward and leaves slot 0 free.
                        // The length check is always true here because v_spara has a fixed size.
                        v_spara.CopyTo(v_sparaWithReturn, 1);
                    }
                    // Slot 0 is the ReturnValue parameter, so after execution it holds the
                    // procedure's integer RETURN status alongside the mapped parameters.
                    v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                    v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    // The query helper returns the result set as a DataTable and receives v_htb by
                    // ref, so it can add entries to the same hashtable that goes into the result.
                    v_dtbl = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_40034", v_sparaWithReturn, v_connection, v_transaction, ref v_htb);
                }
                catch (Exception ex)
                {
                    // Exceptions are not rethrown; the failure is reported only through the
                    // returned object, so callers must check IsSuccess rather than rely on
                    // try/catch.
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else//执行命令
            {
                // In this branch the parameter array is built outside the try, so only exceptions
                // from the procedure call itself are turned into a failed result.
                SqlParameter[] v_sparaWithReturn = new SqlParameter[2];
                if (v_spara.Length > 0)
                {
                    v_spara.CopyTo(v_sparaWithReturn, 1);
                }
                v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper's Hashtable replaces the empty one; v_dtbl is never assigned
                    // in this branch and stays empty.
                    v_htb = CSqlServerDataEditAcess.Instance().Run(@"FTSP_40034", v_sparaWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            #endregion
            #region 出错处理

            // The result is built before the rollback, so it carries the procedure's error
            // message. An exception thrown by Rollback itself is not caught and escapes to the
            // caller.
            CRunReturn v_return = new CRunReturn(v_isSuccess, v_message, v_dtbl, v_htb);
          
            // A completed SqlTransaction reports a null Connection, so this check skips rollback
            // when the transaction has already been committed or rolled back. It also skips
            // rollback when no transaction was passed.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This ends the shared transaction. A wrapping overload must not commit
                // afterwards; the one-argument overloads commit only when IsSuccess is true, which
                // it is not on this path.
                v_transaction.Rollback();
            }
            #endregion
            return v_return;
        }
        /// <summary>
        /// Runs FTSP_40036 as its own unit of work on a fresh connection built from CEnvironment's
        /// current connection string.
        /// </summary>
        public CRunReturn Run(CPara_40036 v_para)
        {
           // The using block disposes the connection on every exit. Open, BeginTransaction and
           // Commit are not inside any try here, so their exceptions propagate to the caller.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before the inner call so that the procedure and any
                // rollback it triggers run on this one transaction.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // Commit only on success. On failure the inner overload has already rolled back,
                // so nothing is pending when the connection is disposed.
                if (v_return.IsSuccess)
                {
                     v_transaction.Commit();
                }
                // Returning inside using still disposes the connection, and it does so after the
                // commit above.
                return v_return;
            }
        }
        /// <summary>
        /// Passes seven inputs to FTSP_40036 on the caller's transaction: three name strings
        /// (table, ID field, sort field), then source and destination IDs and sort IDs. Each
        /// property value is bound as-is, with no empty or null handling.
        /// </summary>
        public CRunReturn Run(CPara_40036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // False again, so FTSP_40036 goes through the edit helper and the result carries only
            // the helper's Hashtable plus an empty table.
            bool v_isQueryProc = false;
            DataTable v_dtbl = new DataTable();
            Hashtable v_htb = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            #region 组织Sql参数
            // Array positions fix the order after the return slot: @TableName ends up at index 1
            // and @DestinationSortID at index 7 of the eight-slot array built below.
            SqlParameter[] v_spara = new SqlParameter[7];
            v_spara[0] = new SqlParameter(@"@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            v_spara[0].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            v_spara[0].Value = v_para.TableName;
            v_spara[1] = new SqlParameter(@"@IDFieldName", v_para.ParaDescription["IDFieldName", ParameterDirection.Input].DataType);
            v_spara[1].Direction = v_para.ParaDescription["IDFieldName", ParameterDirection.Input].IoType;
            v_spara[1].Value = v_para.IDFieldName;
            v_spara[2] = new SqlParameter(@"@SortFieldName", v_para.ParaDescription["SortFieldName", ParameterDirection.Input].DataType);
            v_spara[2].Direction = v_para.ParaDescription["SortFieldName", ParameterDirection.Input].IoType;
            v_spara[2].Value = v_para.SortFieldName;
            v_spara[3] = new SqlParameter(@"@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            v_spara[3].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            v_spara[3].Value = v_para.SourceID;
            v_spara[4] = new SqlParameter(@"@DestinationID", v_para.ParaDescription["DestinationID", ParameterDirection.Input].DataType);
            v_spara[4].Direction = v_para.ParaDescription["DestinationID", ParameterDirection.Input].IoType;
            v_spara[4].Value = v_para.DestinationID;
            v_spara[5] = new SqlParameter(@"@SourceSortID", v_para.ParaDescription["SourceSortID", ParameterDirection.Input].DataType);
            v_spara[5].Direction = v_para.ParaDescription["SourceSortID", ParameterDirection.Input].IoType;
            v_spara[5].Value = v_para.SourceSortID;
            v_spara[6] = new SqlParameter(@"@DestinationSortID", v_para.ParaDescription["DestinationSortID", ParameterDirection.Input].DataType);
            v_spara[6].Direction = v_para.ParaDescription["DestinationSortID", ParameterDirection.Input].IoType;
            v_spara[6].Value = v_para.DestinationSortID;
            #endregion
            #region 执行查询
            if (v_isQueryProc)
            {
                try
                {
                    // Eight slots: one return value plus the seven mapped inputs.
                    SqlParameter[] v_sparaWithReturn = new SqlParameter[8];
                    if (v_spara.Length > 0)
                    {
                        v_spara.CopyTo(v_sparaWithReturn, 1);
                    }
                    v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                    v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    v_dtbl = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_40036", v_sparaWithReturn, v_connection, v_transaction, ref v_htb);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else//执行命令
            {
                // If a parameter is added to v_spara, this length must grow with it, or CopyTo at
                // offset 1 throws outside the try.
                SqlParameter[] v_sparaWithReturn = new SqlParameter[8];
                if (v_spara.Length > 0)
                {
                    v_spara.CopyTo(v_sparaWithReturn, 1);
                }
                v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Any exception from the edit helper is caught below; v_htb keeps its empty
                    // Hashtable in that case.
                    v_htb = CSqlServerDataEditAcess.Instance().Run(@"FTSP_40036", v_sparaWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            #endregion
            #region 出错处理

            CRunReturn v_return = new CRunReturn(v_isSuccess, v_message, v_dtbl, v_htb);
          
            // Same guard as in every overload here: roll back only a live transaction, and only on
            // failure.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            #endregion
            return v_return;
        }
        /// <summary>
        /// Same open, begin, call, commit sequence as the 40036 wrapper, here for CPara_40037.
        /// </summary>
        public CRunReturn Run(CPara_40037 v_para)
        {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                     v_transaction.Commit();
                }
                return v_return;
            }
        }
        /// <summary>
        /// Sends five inputs to FTSP_40037 on the caller's transaction. Unlike the other overloads
        /// here, one value, LogDate, is rewritten before binding.
        /// </summary>
        public CRunReturn Run(CPara_40037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Command path, so the result carries only the edit helper's Hashtable.
            bool v_isQueryProc = false;
            DataTable v_dtbl = new DataTable();
            Hashtable v_htb = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            #region 组织Sql参数
            // Order after the return slot: @SoonID at 1, @OpCode at 2, @LogType at 3, @LogDate at
            // 4, @LogText at 5.
            SqlParameter[] v_spara = new SqlParameter[5];
            v_spara[0] = new SqlParameter(@"@SoonID", v_para.ParaDescription["SoonID", ParameterDirection.Input].DataType);
            v_spara[0].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
            v_spara[0].Value = v_para.SoonID;
            v_spara[1] = new SqlParameter(@"@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_spara[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_spara[1].Value = v_para.OpCode;
            v_spara[2] = new SqlParameter(@"@LogType", v_para.ParaDescription["LogType", ParameterDirection.Input].DataType);
            v_spara[2].Direction = v_para.ParaDescription["LogType", ParameterDirection.Input].IoType;
            v_spara[2].Value = v_para.LogType;
            v_spara[3] = new SqlParameter(@"@LogDate", v_para.ParaDescription["LogDate", ParameterDirection.Input].DataType);
            v_spara[3].Direction = v_para.ParaDescription["LogDate", ParameterDirection.Input].IoType;
            // LogDate is a string. A blank value, or one containing the sentinel text checked
            // here, is sent as SQL NULL: for example, "   " trims to empty and becomes DBNull, and
            // any string holding the sentinel does too, with or without a time part. A null
            // LogDate makes Trim throw NullReferenceException before any try, so it is not turned
            // into a failed result.
            if (v_para.LogDate .Trim ()==""||v_para.LogDate.Trim ().IndexOf ("1900-01-01")!=-1)
            {
                // DBNull.Value is what makes the provider send NULL; the SqlDbType from the
                // description is kept.
                v_spara[3].Value = DBNull.Value ;
            }
            else
            {
               // Any other value is passed as the original, untrimmed string. The DataType taken
               // from the description decides how the provider interprets it.
               v_spara[3].Value = v_para.LogDate;
            }
            v_spara[4] = new SqlParameter(@"@LogText", v_para.ParaDescription["LogText", ParameterDirection.Input].DataType);
            v_spara[4].Direction = v_para.ParaDescription["LogText", ParameterDirection.Input].IoType;
            v_spara[4].Value = v_para.LogText;
            #endregion
            #region 执行查询
            if (v_isQueryProc)
            {
                try
                {
                    SqlParameter[] v_sparaWithReturn = new SqlParameter[6];
                    if (v_spara.Length > 0)
                    {
                        v_spara.CopyTo(v_sparaWithReturn, 1);
                    }
                    v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                    v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    v_dtbl = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_40037", v_sparaWithReturn, v_connection, v_transaction, ref v_htb);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else//执行命令
            {
                // Six slots: the return value plus the five inputs.
                SqlParameter[] v_sparaWithReturn = new SqlParameter[6];
                if (v_spara.Length > 0)
                {
                    v_spara.CopyTo(v_sparaWithReturn, 1);
                }
                v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The call and its exception handling are the same as the other command-path
                    // overloads; only the procedure name and parameters differ.
                    v_htb = CSqlServerDataEditAcess.Instance().Run(@"FTSP_40037", v_sparaWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            #endregion
            #region 出错处理

            CRunReturn v_return = new CRunReturn(v_isSuccess, v_message, v_dtbl, v_htb);
          
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            #endregion
            return v_return;
        }

        /// <summary>
        /// FTSP_40038 is called through the query helper, yet this wrapper still opens a
        /// transaction and commits it when the call succeeds.
        /// </summary>
        public CRunReturn Run(CPara_40038 v_para)
        {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                     v_transaction.Commit();
                }
                return v_return;
            }
        }
        /// <summary>
        /// Reads from FTSP_40038. None of the five parameters gets a Value, and each is looked up
        /// in ParaDescription under the ReturnValue key, while its actual direction is whatever
        /// IoType that entry holds.
        /// </summary>
        public CRunReturn Run(CPara_40038 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True here, so the query helper runs and its DataTable becomes the main result; the
            // command branch below is not reached.
            bool v_isQueryProc = true;
            DataTable v_dtbl = new DataTable();
            Hashtable v_htb = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            #region 组织Sql参数
            SqlParameter[] v_spara = new SqlParameter[5];
            // No input value is bound. What the procedure sends back through these parameters
            // depends on the IoType stored for each name.
            v_spara[0] = new SqlParameter(@"@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
            v_spara[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            v_spara[1] = new SqlParameter(@"@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            v_spara[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            v_spara[2] = new SqlParameter(@"@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
            v_spara[2].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
            v_spara[3] = new SqlParameter(@"@CompanyName", v_para.ParaDescription["CompanyName", ParameterDirection.ReturnValue].DataType);
            v_spara[3].Direction = v_para.ParaDescription["CompanyName", ParameterDirection.ReturnValue].IoType;
            v_spara[4] = new SqlParameter(@"@DepartName", v_para.ParaDescription["DepartName", ParameterDirection.ReturnValue].DataType);
            v_spara[4].Direction = v_para.ParaDescription["DepartName", ParameterDirection.ReturnValue].IoType;
            #endregion
            #region 执行查询
            if (v_isQueryProc)
            {
                try
                {
                    // Six slots: return status at 0, then @ID through @DepartName at 1 to 5.
                    SqlParameter[] v_sparaWithReturn = new SqlParameter[6];
                    if (v_spara.Length > 0)
                    {
                        v_spara.CopyTo(v_sparaWithReturn, 1);
                    }
                    v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                    v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    // The helper's DataTable replaces the empty one. On exception the empty table
                    // stays and IsSuccess is false, so an empty table alone does not mean the
                    // query found no rows.
                    v_dtbl = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_40038", v_sparaWithReturn, v_connection, v_transaction, ref v_htb);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else//执行命令
            {
                // Not reached while the flag is true. Its array layout matches the query branch,
                // so flipping the flag changes only which helper is called.
                SqlParameter[] v_sparaWithReturn = new SqlParameter[6];
                if (v_spara.Length > 0)
                {
                    v_spara.CopyTo(v_sparaWithReturn, 1);
                }
                v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_htb = CSqlServerDataEditAcess.Instance().Run(@"FTSP_40038", v_sparaWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            #endregion
            #region 出错处理

            // On success the returned object holds the query's table and whatever the helper put
            // into v_htb.
            CRunReturn v_return = new CRunReturn(v_isSuccess, v_message, v_dtbl, v_htb);
          
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            #endregion
            return v_return;
        }
        /// <summary>
        /// Same transaction wrapper for CPara_40039. The one input value and the field mapping live
        /// in the three-argument overload below.
        /// </summary>
        public CRunReturn Run(CPara_40039 v_para)
        {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                     v_transaction.Commit();
                }
                return v_return;
            }
        }
        /// <summary>
        /// Calls FTSP_40039 with one input, ApproveStatus, followed by 37 parameters that carry no
        /// value and are described under the ReturnValue key.
        /// </summary>
        public CRunReturn Run(CPara_40039 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Query path, as for 40038: rows come back in the DataTable.
            bool v_isQueryProc = true;
            DataTable v_dtbl = new DataTable();
            Hashtable v_htb = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            #region 组织Sql参数
            // 38 entries: index 0 is ApproveStatus and indexes 1 to 37 are the value-less fields.
            // This size, the 39-slot arrays below and the description's entries must agree.
            SqlParameter[] v_spara = new SqlParameter[38];
            // This is the only parameter in the method looked up with ParameterDirection.Input and
            // given a Value.
            v_spara[0] = new SqlParameter(@"@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            v_spara[0].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            v_spara[0].Value = v_para.ApproveStatus;
            // From @ID through @Memo each parameter gets a name, type and direction but no Value.
            // Their order here decides their position in the final array, one past this index.
            v_spara[1] = new SqlParameter(@"@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
            v_spara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            v_spara[2] = new SqlParameter(@"@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.ReturnValue].DataType);
            v_spara[2].Direction = v_para.ParaDescription["SoonType", ParameterDirection.ReturnValue].IoType;
            v_spara[3] = new SqlParameter(@"@SoonDate", v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].DataType);
            v_spara[3].Direction = v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].IoType;
            v_spara[4] = new SqlParameter(@"@CompanyName", v_para.ParaDescription["CompanyName", ParameterDirection.ReturnValue].DataType);
            v_spara[4].Direction = v_para.ParaDescription["CompanyName", ParameterDirection.ReturnValue].IoType;
            v_spara[5] = new SqlParameter(@"@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            v_spara[5].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            v_spara[6] = new SqlParameter(@"@Country", v_para.ParaDescription["Country", ParameterDirection.ReturnValue].DataType);
            v_spara[6].Direction = v_para.ParaDescription["Country", ParameterDirection.ReturnValue].IoType;
            v_spara[7] = new SqlParameter(@"@City", v_para.ParaDescription["City", ParameterDirection.ReturnValue].DataType);
            v_spara[7].Direction = v_para.ParaDescription["City", ParameterDirection.ReturnValue].IoType;
            v_spara[8] = new SqlParameter(@"@Address", v_para.ParaDescription["Address", ParameterDirection.ReturnValue].DataType);
            v_spara[8].Direction = v_para.ParaDescription["Address", ParameterDirection.ReturnValue].IoType;
            v_spara[9] = new SqlParameter(@"@ZipCode", v_para.ParaDescription["ZipCode", ParameterDirection.ReturnValue].DataType);
            v_spara[9].Direction = v_para.ParaDescription["ZipCode", ParameterDirection.ReturnValue].IoType;
            v_spara[10] = new SqlParameter(@"@SoonCompany", v_para.ParaDescription["SoonCompany", ParameterDirection.ReturnValue].DataType);
            v_spara[10].Direction = v_para.ParaDescription["SoonCompany", ParameterDirection.ReturnValue].IoType;
            v_spara[11] = new SqlParameter(@"@LinkerName", v_para.ParaDescription["LinkerName", ParameterDirection.ReturnValue].DataType);
            v_spara[11].Direction = v_para.ParaDescription["LinkerName", ParameterDirection.ReturnValue].IoType;
            v_spara[12] = new SqlParameter(@"@TelNo", v_para.ParaDescription["TelNo", ParameterDirection.ReturnValue].DataType);
            v_spara[12].Direction = v_para.ParaDescription["TelNo", ParameterDirection.ReturnValue].IoType;
            v_spara[13] = new SqlParameter(@"@CompSoonNo", v_para.ParaDescription["CompSoonNo", ParameterDirection.ReturnValue].DataType);
            v_spara[13].Direction = v_para.ParaDescription["CompSoonNo", ParameterDirection.ReturnValue].IoType;
            v_spara[14] = new SqlParameter(@"@SoonNo", v_para.ParaDescription["SoonNo", ParameterDirection.ReturnValue].DataType);
            v_spara[14].Direction = v_para.ParaDescription["SoonNo", ParameterDirection.ReturnValue].IoType;
            v_spara[15] = new SqlParameter(@"@SoonCorpName", v_para.ParaDescription["SoonCorpName", ParameterDirection.ReturnValue].DataType);
            v_spara[15].Direction = v_para.ParaDescription["SoonCorpName", ParameterDirection.ReturnValue].IoType;
            v_spara[16] = new SqlParameter(@"@SoonBillNo", v_para.ParaDescription["SoonBillNo", ParameterDirection.ReturnValue].DataType);
            v_spara[16].Direction = v_para.ParaDescription["SoonBillNo", ParameterDirection.ReturnValue].IoType;
            v_spara[17] = new SqlParameter(@"@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.ReturnValue].DataType);
            v_spara[17].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.ReturnValue].IoType;
            v_spara[18] = new SqlParameter(@"@WeightUnit", v_para.ParaDescription["WeightUnit", ParameterDirection.ReturnValue].DataType);
            v_spara[18].Direction = v_para.ParaDescription["WeightUnit", ParameterDirection.ReturnValue].IoType;
            v_spara[19] = new SqlParameter(@"@WeightTotal", v_para.ParaDescription["WeightTotal", ParameterDirection.ReturnValue].DataType);
            v_spara[19].Direction = v_para.ParaDescription["WeightTotal", ParameterDirection.ReturnValue].IoType;
            v_spara[20] = new SqlParameter(@"@BulkUnit", v_para.ParaDescription["BulkUnit", ParameterDirection.ReturnValue].DataType);
            v_spara[20].Direction = v_para.ParaDescription["BulkUnit", ParameterDirection.ReturnValue].IoType;
            v_spara[21] = new SqlParameter(@"@BulkTotal", v_para.ParaDescription["BulkTotal", ParameterDirection.ReturnValue].DataType);
            v_spara[21].Direction = v_para.ParaDescription["BulkTotal", ParameterDirection.ReturnValue].IoType;
            v_spara[22] = new SqlParameter(@"@MoneyName", v_para.ParaDescription["MoneyName", ParameterDirection.ReturnValue].DataType);
            v_spara[22].Direction = v_para.ParaDescription["MoneyName", ParameterDirection.ReturnValue].IoType;
            v_spara[23] = new SqlParameter(@"@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.ReturnValue].DataType);
            v_spara[23].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.ReturnValue].IoType;
            v_spara[24] = new SqlParameter(@"@PayTypeID", v_para.ParaDescription["PayTypeID", ParameterDirection.ReturnValue].DataType);
            v_spara[24].Direction = v_para.ParaDescription["PayTypeID", ParameterDirection.ReturnValue].IoType;
            v_spara[25] = new SqlParameter(@"@FeeMode", v_para.ParaDescription["FeeMode", ParameterDirection.ReturnValue].DataType);
            v_spara[25].Direction = v_para.ParaDescription["FeeMode", ParameterDirection.ReturnValue].IoType;
            v_spara[26] = new SqlParameter(@"@SampleCharge", v_para.ParaDescription["SampleCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[26].Direction = v_para.ParaDescription["SampleCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[27] = new SqlParameter(@"@FCSampleCharge", v_para.ParaDescription["FCSampleCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[27].Direction = v_para.ParaDescription["FCSampleCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[28] = new SqlParameter(@"@MailingCharge", v_para.ParaDescription["MailingCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[28].Direction = v_para.ParaDescription["MailingCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[29] = new SqlParameter(@"@OtherCharge", v_para.ParaDescription["OtherCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[29].Direction = v_para.ParaDescription["OtherCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[30] = new SqlParameter(@"@FCOtherCharge", v_para.ParaDescription["FCOtherCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[30].Direction = v_para.ParaDescription["FCOtherCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[31] = new SqlParameter(@"@TotalCharge", v_para.ParaDescription["TotalCharge", ParameterDirection.ReturnValue].DataType);
            v_spara[31].Direction = v_para.ParaDescription["TotalCharge", ParameterDirection.ReturnValue].IoType;
            v_spara[32] = new SqlParameter(@"@SoonDesc", v_para.ParaDescription["SoonDesc", ParameterDirection.ReturnValue].DataType);
            v_spara[32].Direction = v_para.ParaDescription["SoonDesc", ParameterDirection.ReturnValue].IoType;
            v_spara[33] = new SqlParameter(@"@EmailModelID", v_para.ParaDescription["EmailModelID", ParameterDirection.ReturnValue].DataType);
            v_spara[33].Direction = v_para.ParaDescription["EmailModelID", ParameterDirection.ReturnValue].IoType;
            v_spara[34] = new SqlParameter(@"@ReportID", v_para.ParaDescription["ReportID", ParameterDirection.ReturnValue].DataType);
            v_spara[34].Direction = v_para.ParaDescription["ReportID", ParameterDirection.ReturnValue].IoType;
            v_spara[35] = new SqlParameter(@"@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            v_spara[35].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            v_spara[36] = new SqlParameter(@"@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
            v_spara[36].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
            v_spara[37] = new SqlParameter(@"@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
            v_spara[37].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
            #endregion
            #region 执行查询
            if (v_isQueryProc)
            {
                try
                {
                    // 39 slots, which is the 38 mapped parameters plus the return value. CopyTo
                    // places ApproveStatus at index 1 and @Memo at index 38.
                    SqlParameter[] v_sparaWithReturn = new SqlParameter[39];
                    if (v_spara.Length > 0)
                    {
                        v_spara.CopyTo(v_sparaWithReturn, 1);
                    }
                    v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                    v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                    // Any exception from the helper leaves the empty table in place and marks the
                    // result as failed.
                    v_dtbl = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_40039", v_sparaWithReturn, v_connection, v_transaction, ref v_htb);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else//执行命令
            {
                // Not reached while the flag is true; the same 39-slot layout applies.
                SqlParameter[] v_sparaWithReturn = new SqlParameter[39];
                if (v_spara.Length > 0)
                {
                    v_spara.CopyTo(v_sparaWithReturn, 1);
                }
                v_sparaWithReturn[0] = new SqlParameter(@"@tradesysreturn", SqlDbType.Int);
                v_sparaWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_htb = CSqlServerDataEditAcess.Instance().Run(@"FTSP_40039", v_sparaWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            #endregion
            #region 出错处理

            // On failure the rollback below applies to the caller's transaction even though this
            // call only reads.
            CRunReturn v_return = new CRunReturn(v_isSuccess, v_message, v_dtbl, v_htb);
          
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            #endregion
            return v_return;
        }
        /// <summary>
        /// Same open, begin, call, commit sequence for CPara_40041. The three-argument overload it
        /// calls picks the procedure and parameters.
        /// </summary>
        public CRunReturn Run(CPara_40041 v_para)
        {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner overload rolls back on failure, so this wrapper never has to roll back
                // itself.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                     // Commit is reached only when IsSuccess is true. Otherwise the already ended
                     // transaction is left alone and the connection is disposed.
                     v_transaction.Commit();
                }
                return v_return;
            }
        }

    }
}
