/*
 * Sends inquiry-task data to SQL Server stored procedures FTSP_360033 to FTSP_360037, and hands
 * query-parameter objects for 360001 to 360004 and 360017 their connection and paging arguments.
 * Each Run overload that takes a connection and transaction builds a SqlParameter array from the
 * parameter object's ParaDescription. It puts an @tradesysreturn return-value slot in front and
 * calls either the query accessor or the edit accessor. Exceptions become a failed CRunReturn, and
 * the transaction is rolled back when that result reports failure. The single-argument Run
 * overloads open their own connection and transaction, call the three-argument overload, and
 * commit only on success. The Query overloads call the parameter object's own Query method and add
 * no logic of their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;

using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

using DataComponent.SqlServer;
using PelteVio;

using BranoMex.SDK.Server;
using Memcached.ClientLibrary;

namespace PelteVio.InquireTask
{
		public partial class CInquireTask
    {
        /// <summary>
        /// Runs FTSP_360033 inside the caller's connection and transaction with the eighteen fields
        /// of the inquiry-task record. It returns a CRunReturn built from a success flag, an error
        /// message, the result table and the in/out hashtable. A failure rolls back the caller's
        /// whole transaction, so work done earlier in that transaction is lost too.
        /// </summary>
        public CRunReturn Run(CPara_360033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag is set to true here and not taken from the parameter object, so this call
            // goes through the query accessor and can return a result table.
            bool v_edit_mode = true;
            // Stays an empty table unless the query accessor returns one, so callers always get a
            // non-null table object from this method.
            DataTable o_tb_result = new DataTable();
            // Passed by ref to the query accessor, which fills it with values coming back from the
            // procedure.
            Hashtable o_ht_inout_result = new Hashtable();
            // Success flag and message start as success and an empty string; only a caught
            // exception changes them.
            bool v_trade_return_bool = true;
            string v_trade_return_msg = "";
            // Holds the eighteen procedure arguments in procedure order; they are later copied
            // into slots 1 to 18 of the array actually sent, behind the return-value slot.
            SqlParameter[] v_sql_parameters = new SqlParameter[18];
            // The SQL type and the direction of every parameter come from the parameter object's
            // ParaDescription, looked up by field name and ParameterDirection.Input, not from the
            // C# property type.
            v_sql_parameters[0] = new SqlParameter("@InquireTaskId", v_para.ParaDescription["InquireTaskId", ParameterDirection.Input].DataType);
            v_sql_parameters[0].Direction = v_para.ParaDescription["InquireTaskId", ParameterDirection.Input].IoType;
            v_sql_parameters[0].Value = v_para.InquireTaskId;
            v_sql_parameters[1] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo", ParameterDirection.Input].DataType);
            v_sql_parameters[1].Direction = v_para.ParaDescription["InquireNo", ParameterDirection.Input].IoType;
            v_sql_parameters[1].Value = v_para.InquireNo;
            v_sql_parameters[2] = new SqlParameter("@InquireDate", v_para.ParaDescription["InquireDate", ParameterDirection.Input].DataType);
            v_sql_parameters[2].Direction = v_para.ParaDescription["InquireDate", ParameterDirection.Input].IoType;
            // Dates are sent as strings, but an empty or all-space value, or any value containing
            // "1900-01-01", becomes DBNull. For example, "1900-01-01 00:00:00" is stored as NULL.
            // Trim is called directly on the string, so a null value throws here, before the try
            // block, and the exception reaches the caller without a rollback.
            if (v_para.InquireDate.Trim() == "" || v_para.InquireDate.Trim().IndexOf("1900-01-01") != -1) v_sql_parameters[2].Value = DBNull.Value; else v_sql_parameters[2].Value = v_para.InquireDate;
            v_sql_parameters[3] = new SqlParameter("@ProviderID", v_para.ParaDescription["ProviderID", ParameterDirection.Input].DataType);
            v_sql_parameters[3].Direction = v_para.ParaDescription["ProviderID", ParameterDirection.Input].IoType;
            v_sql_parameters[3].Value = v_para.ProviderID;
            v_sql_parameters[4] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName", ParameterDirection.Input].DataType);
            v_sql_parameters[4].Direction = v_para.ParaDescription["ProviderName", ParameterDirection.Input].IoType;
            v_sql_parameters[4].Value = v_para.ProviderName;
            v_sql_parameters[5] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate", ParameterDirection.Input].DataType);
            v_sql_parameters[5].Direction = v_para.ParaDescription["ReturnDate", ParameterDirection.Input].IoType;
            // Same empty or "1900-01-01" rule as InquireDate: such a return date is written as
            // NULL.
            if (v_para.ReturnDate.Trim() == "" || v_para.ReturnDate.Trim().IndexOf("1900-01-01") != -1) v_sql_parameters[5].Value = DBNull.Value; else v_sql_parameters[5].Value = v_para.ReturnDate;
            v_sql_parameters[6] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            v_sql_parameters[6].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            v_sql_parameters[6].Value = v_para.OpName;
            v_sql_parameters[7] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_sql_parameters[7].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_sql_parameters[7].Value = v_para.ID;
            v_sql_parameters[8] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            v_sql_parameters[8].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            v_sql_parameters[8].Value = v_para.BillID;
            v_sql_parameters[9] = new SqlParameter("@FileName", v_para.ParaDescription["FileName", ParameterDirection.Input].DataType);
            v_sql_parameters[9].Direction = v_para.ParaDescription["FileName", ParameterDirection.Input].IoType;
            v_sql_parameters[9].Value = v_para.FileName;
            v_sql_parameters[10] = new SqlParameter("@FileGuid", v_para.ParaDescription["FileGuid", ParameterDirection.Input].DataType);
            v_sql_parameters[10].Direction = v_para.ParaDescription["FileGuid", ParameterDirection.Input].IoType;
            v_sql_parameters[10].Value = v_para.FileGuid;
            v_sql_parameters[11] = new SqlParameter("@FileSize", v_para.ParaDescription["FileSize", ParameterDirection.Input].DataType);
            v_sql_parameters[11].Direction = v_para.ParaDescription["FileSize", ParameterDirection.Input].IoType;
            v_sql_parameters[11].Value = v_para.FileSize;
            v_sql_parameters[12] = new SqlParameter("@FileSuffix", v_para.ParaDescription["FileSuffix", ParameterDirection.Input].DataType);
            v_sql_parameters[12].Direction = v_para.ParaDescription["FileSuffix", ParameterDirection.Input].IoType;
            v_sql_parameters[12].Value = v_para.FileSuffix;
            v_sql_parameters[13] = new SqlParameter("@FileDate", v_para.ParaDescription["FileDate", ParameterDirection.Input].DataType);
            v_sql_parameters[13].Direction = v_para.ParaDescription["FileDate", ParameterDirection.Input].IoType;
            // Same NULL rule for the file date; any other text is passed through unchanged for SQL
            // Server to convert.
            if (v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01") != -1) v_sql_parameters[13].Value = DBNull.Value; else v_sql_parameters[13].Value = v_para.FileDate;
            v_sql_parameters[14] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
            v_sql_parameters[14].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
            // Same NULL rule for the edit date.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1) v_sql_parameters[14].Value = DBNull.Value; else v_sql_parameters[14].Value = v_para.EditDate;
            v_sql_parameters[15] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            v_sql_parameters[15].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            v_sql_parameters[15].Value = v_para.Summary;
            v_sql_parameters[16] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_sql_parameters[16].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_sql_parameters[16].Value = v_para.SortID;
            v_sql_parameters[17] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            v_sql_parameters[17].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            v_sql_parameters[17].Value = v_para.RecGUID;
            // Always true in this method, so the query accessor is the one that runs.
            if (v_edit_mode)
            {
                try
                {
                    SqlParameter[] v_sql_InParameters;
                    // Nineteen slots: one return-value slot plus the eighteen arguments built
                    // above.
                    v_sql_InParameters = new SqlParameter[19];
                    // Array.CopyTo with index 1 shifts the arguments one place right and leaves
                    // slot 0 free. The same SqlParameter instances are placed in the new array.
                    if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_InParameters, 1);
                    // Slot 0 receives the procedure's integer return value. The name
                    // @tradesysreturn is used only to identify it, since return-value parameters
                    // are not bound by name.
                    v_sql_InParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sql_InParameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result set as a DataTable and writes in/out
                    // results into the hashtable passed by ref. Both use the caller's connection
                    // and transaction.
                    o_tb_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_360033", v_sql_InParameters, v_connection,v_transaction, ref o_ht_inout_result);
                }
                catch (Exception e)
                {
                    // Any exception, including SQL errors, is turned into a failed result carrying
                    // the exception message, so this method does not rethrow.
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sql_EditParameters;
                v_sql_EditParameters = new SqlParameter[19];
                // Same layout as the query branch: arguments in slots 1 to 18, return value in
                // slot 0.
                if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_EditParameters, 1);
                v_sql_EditParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sql_EditParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only the hashtable of output values, so the result
                    // table stays empty on this path.
                    o_ht_inout_result = CSqlServerDataEditAcess.Instance().Run("FTSP_360033", v_sql_EditParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            // The single result object returned to callers; the rollback check below reads its
            // IsSuccess.
            CRunReturn v_return = new CRunReturn(v_trade_return_bool, v_trade_return_msg, o_tb_result, o_ht_inout_result);

            // Rolls back only on failure and only while the transaction is still live.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so this check keeps a finished transaction from being rolled back
            // again.
            if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }

            return v_return;
        }

        #region 服务器封装后的方法1a(无调用端参加事务处理,FTSP_360034_New_1a)
        /// <summary>
        /// Self-contained entry for FTSP_360034: the caller supplies no transaction and this method
        /// owns the connection and transaction it uses.
        /// </summary>
        public CRunReturn Run(CPara_360034 v_para)
        {
            // The connection string comes from the CEnvironment singleton, and the using block
            // disposes of the connection on every exit path.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is opened here so the three-argument overload can roll it back
                // on failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Any failure inside has already rolled the transaction back by the time this
                // returns, so only the success case is left to handle.
                CRunReturn v_run_return_entity = Run(v_para, v_connection, v_transaction);
                // Commit happens only when the run succeeded. If the inner call throws, the
                // transaction is neither committed nor rolled back here and ends when the
                // connection is disposed.
                if (v_run_return_entity.IsSuccess) v_transaction.Commit();
                return v_run_return_entity;
            }
        }

        /// <summary>
        /// Runs FTSP_360034 with seven arguments inside the caller's connection and transaction.
        /// EditMode decides which accessor runs, and a failure rolls back the caller's transaction.
        /// </summary>
        public CRunReturn Run(CPara_360034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Defaults to the edit path; it switches to the query path only when EditMode is
            // exactly 0.
            bool v_edit_mode = false;
            DataTable o_tb_result = new DataTable();
            Hashtable o_ht_inout_result = new Hashtable();
            bool v_trade_return_bool = true;
            string v_trade_return_msg = "";
            SqlParameter[] v_sql_parameters = new SqlParameter[7];
            // EditMode 0 uses the query accessor and returns a table. Any other value, for example
            // 1 or -1, uses the edit accessor, and the table stays empty. EditMode itself is still
            // sent to the procedure as its first argument in both cases.
            if (v_para.EditMode == 0)
            {
                v_edit_mode = true;
            }
            v_sql_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sql_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sql_parameters[0].Value = v_para.EditMode;
            // The ID is the one argument here looked up in ParaDescription under
            // ParameterDirection.InputOutput instead of Input, so its type and direction come from
            // that entry.
            v_sql_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_sql_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_sql_parameters[1].Value = v_para.ID;
            v_sql_parameters[2] = new SqlParameter("@InquireTaskID", v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].DataType);
            v_sql_parameters[2].Direction = v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].IoType;
            v_sql_parameters[2].Value = v_para.InquireTaskID;
            v_sql_parameters[3] = new SqlParameter("@ProductRECGUID", v_para.ParaDescription["ProductRECGUID", ParameterDirection.Input].DataType);
            v_sql_parameters[3].Direction = v_para.ParaDescription["ProductRECGUID", ParameterDirection.Input].IoType;
            v_sql_parameters[3].Value = v_para.ProductRECGUID;
            v_sql_parameters[4] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            v_sql_parameters[4].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            v_sql_parameters[4].Value = v_para.Kind;
            v_sql_parameters[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_sql_parameters[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_sql_parameters[5].Value = v_para.OpCode;
            v_sql_parameters[6] = new SqlParameter("@ExecOpCode", v_para.ParaDescription["ExecOpCode", ParameterDirection.Input].DataType);
            v_sql_parameters[6].Direction = v_para.ParaDescription["ExecOpCode", ParameterDirection.Input].IoType;
            v_sql_parameters[6].Value = v_para.ExecOpCode;
            if (v_edit_mode)
            {
                try
                {
                    SqlParameter[] v_sql_InParameters;
                    // Eight slots: the return value in slot 0 plus the seven arguments in slots 1
                    // to 7.
                    v_sql_InParameters = new SqlParameter[8];
                    if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_InParameters, 1);
                    v_sql_InParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sql_InParameters[0].Direction = ParameterDirection.ReturnValue;
                    // Query path, taken only for EditMode 0. It fills both the returned table and,
                    // through ref, the in/out hashtable.
                    o_tb_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_360034", v_sql_InParameters, v_connection,v_transaction, ref o_ht_inout_result);
                }
                catch (Exception e)
                {
                    // The exception message becomes the failure message, and the rollback check
                    // further down reads the resulting failure.
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sql_EditParameters;
                // Same eight-slot layout for the edit path: return value first, then the seven
                // arguments.
                v_sql_EditParameters = new SqlParameter[8];
                if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_EditParameters, 1);
                v_sql_EditParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sql_EditParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path for non-zero EditMode. Only the hashtable is replaced; the empty
                    // table created at the start is what callers receive.
                    o_ht_inout_result = CSqlServerDataEditAcess.Instance().Run("FTSP_360034", v_sql_EditParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            // Built from the flag, message, table and hashtable collected above, whichever branch
            // ran.
            CRunReturn v_return = new CRunReturn(v_trade_return_bool, v_trade_return_msg, o_tb_result, o_ht_inout_result);

            // Same guard as elsewhere in this class: roll back only a failed run whose transaction
            // is still attached to a connection.
            if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }

            return v_return;
        }
        #endregion

        #region 服务器封装后的方法2a(无调用端参加事务处理,FTSP_360035_EX_1a)
        /// <summary>
        /// Self-contained entry for FTSP_360035 that opens a connection and transaction, runs, and
        /// commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_360035 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // On failure the inner overload has already rolled back, so nothing more is done
                // before returning.
                CRunReturn v_run_return_entity = Run(v_para, v_connection, v_transaction);
                if (v_run_return_entity.IsSuccess) v_transaction.Commit();
                return v_run_return_entity;
            }
        }

        /// <summary>
        /// Runs FTSP_360035 with EditMode, ID and FinishMemo inside the caller's transaction.
        /// EditMode 0 takes the query path and any other value takes the edit path.
        /// </summary>
        public CRunReturn Run(CPara_360035 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_edit_mode = false;
            DataTable o_tb_result = new DataTable();
            Hashtable o_ht_inout_result = new Hashtable();
            bool v_trade_return_bool = true;
            string v_trade_return_msg = "";
            SqlParameter[] v_sql_parameters = new SqlParameter[3];
            // Only EditMode 0 selects the query accessor; the value is still forwarded to the
            // procedure as an argument.
            if (v_para.EditMode == 0)
            {
                v_edit_mode = true;
            }
            v_sql_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sql_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sql_parameters[0].Value = v_para.EditMode;
            v_sql_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_sql_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_sql_parameters[1].Value = v_para.ID;
            v_sql_parameters[2] = new SqlParameter("@FinishMemo", v_para.ParaDescription["FinishMemo", ParameterDirection.Input].DataType);
            v_sql_parameters[2].Direction = v_para.ParaDescription["FinishMemo", ParameterDirection.Input].IoType;
            v_sql_parameters[2].Value = v_para.FinishMemo;
            if (v_edit_mode)
            {
                try
                {
                    SqlParameter[] v_sql_InParameters;
                    // Four slots: the return value plus the three arguments, which are copied
                    // starting at index 1.
                    v_sql_InParameters = new SqlParameter[4];
                    if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_InParameters, 1);
                    v_sql_InParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sql_InParameters[0].Direction = ParameterDirection.ReturnValue;
                    // Query path: result table and ref-filled hashtable, both on the caller's
                    // connection and transaction.
                    o_tb_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_360035", v_sql_InParameters, v_connection,v_transaction, ref o_ht_inout_result);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sql_EditParameters;
                v_sql_EditParameters = new SqlParameter[4];
                if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_EditParameters, 1);
                v_sql_EditParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sql_EditParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: only the hashtable comes back and the result table stays empty.
                    o_ht_inout_result = CSqlServerDataEditAcess.Instance().Run("FTSP_360035", v_sql_EditParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            CRunReturn v_return = new CRunReturn(v_trade_return_bool, v_trade_return_msg, o_tb_result, o_ht_inout_result);

            // A failed run rolls back the caller's transaction if it is still live.
            if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }

            return v_return;
        }
        #endregion

        #region 服务器封装后的方法3a(无调用端参加事务处理,FTSP_360036_OK_1a)
        /// <summary>
        /// Self-contained entry for FTSP_360036, following the same open, run, commit-on-success
        /// pattern as the other single-argument Run overloads.
        /// </summary>
        public CRunReturn Run(CPara_360036 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner overload rolls back on failure, so this level only decides whether to
                // commit.
                CRunReturn v_run_return_entity = Run(v_para, v_connection, v_transaction);
                if (v_run_return_entity.IsSuccess) v_transaction.Commit();
                return v_run_return_entity;
            }
        }

        /// <summary>
        /// Runs FTSP_360036 with EditMode, ID, OkOpNames and CancelOpNames inside the caller's
        /// transaction, choosing the accessor by EditMode.
        /// </summary>
        public CRunReturn Run(CPara_360036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_edit_mode = false;
            DataTable o_tb_result = new DataTable();
            Hashtable o_ht_inout_result = new Hashtable();
            bool v_trade_return_bool = true;
            string v_trade_return_msg = "";
            SqlParameter[] v_sql_parameters = new SqlParameter[4];
            // EditMode 0 selects the query accessor; any other number selects the edit accessor.
            if (v_para.EditMode == 0)
            {
                v_edit_mode = true;
            }
            v_sql_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sql_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sql_parameters[0].Value = v_para.EditMode;
            v_sql_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_sql_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_sql_parameters[1].Value = v_para.ID;
            v_sql_parameters[2] = new SqlParameter("@OkOpNames", v_para.ParaDescription["OkOpNames", ParameterDirection.Input].DataType);
            v_sql_parameters[2].Direction = v_para.ParaDescription["OkOpNames", ParameterDirection.Input].IoType;
            v_sql_parameters[2].Value = v_para.OkOpNames;
            v_sql_parameters[3] = new SqlParameter("@CancelOpNames", v_para.ParaDescription["CancelOpNames", ParameterDirection.Input].DataType);
            v_sql_parameters[3].Direction = v_para.ParaDescription["CancelOpNames", ParameterDirection.Input].IoType;
            v_sql_parameters[3].Value = v_para.CancelOpNames;
            if (v_edit_mode)
            {
                try
                {
                    SqlParameter[] v_sql_InParameters;
                    // Five slots: the return value plus the four arguments.
                    v_sql_InParameters = new SqlParameter[5];
                    if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_InParameters, 1);
                    v_sql_InParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sql_InParameters[0].Direction = ParameterDirection.ReturnValue;
                    // Query path, returning a table and filling the in/out hashtable by ref.
                    o_tb_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_360036", v_sql_InParameters, v_connection,v_transaction, ref o_ht_inout_result);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sql_EditParameters;
                v_sql_EditParameters = new SqlParameter[5];
                if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_EditParameters, 1);
                v_sql_EditParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sql_EditParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path, returning only the hashtable; the table stays empty.
                    o_ht_inout_result = CSqlServerDataEditAcess.Instance().Run("FTSP_360036", v_sql_EditParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            CRunReturn v_return = new CRunReturn(v_trade_return_bool, v_trade_return_msg, o_tb_result, o_ht_inout_result);

            // Rolls back the caller's transaction only when the run failed and the transaction is
            // still attached to a connection.
            if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }

            return v_return;
        }
        #endregion

        #region 服务器封装后的方法4a(无调用端参加事务处理,FTSP_360037_FAIL_1a)
        /// <summary>
        /// Self-contained entry for FTSP_360037 that opens a connection and transaction, runs, and
        /// commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_360037 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Failure has already triggered a rollback inside this call, so the result is
                // simply returned uncommitted.
                CRunReturn v_run_return_entity = Run(v_para, v_connection, v_transaction);
                if (v_run_return_entity.IsSuccess) v_transaction.Commit();
                return v_run_return_entity;
            }
        }

        /// <summary>
        /// Runs FTSP_360037 with EditMode, ID and ExecMemo inside the caller's transaction,
        /// choosing the accessor by EditMode.
        /// </summary>
        public CRunReturn Run(CPara_360037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_edit_mode = false;
            DataTable o_tb_result = new DataTable();
            Hashtable o_ht_inout_result = new Hashtable();
            bool v_trade_return_bool = true;
            string v_trade_return_msg = "";
            SqlParameter[] v_sql_parameters = new SqlParameter[3];
            // EditMode 0 selects the query path; any other value selects the edit path.
            if (v_para.EditMode == 0)
            {
                v_edit_mode = true;
            }
            v_sql_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sql_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sql_parameters[0].Value = v_para.EditMode;
            v_sql_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_sql_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_sql_parameters[1].Value = v_para.ID;
            v_sql_parameters[2] = new SqlParameter("@ExecMemo", v_para.ParaDescription["ExecMemo", ParameterDirection.Input].DataType);
            v_sql_parameters[2].Direction = v_para.ParaDescription["ExecMemo", ParameterDirection.Input].IoType;
            v_sql_parameters[2].Value = v_para.ExecMemo;
            if (v_edit_mode)
            {
                try
                {
                    SqlParameter[] v_sql_InParameters;
                    // Four slots: the return value plus the three arguments, which are shifted to
                    // start at index 1.
                    v_sql_InParameters = new SqlParameter[4];
                    if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_InParameters, 1);
                    v_sql_InParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sql_InParameters[0].Direction = ParameterDirection.ReturnValue;
                    // Query path, filling the table and the ref hashtable from the procedure.
                    o_tb_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_360037", v_sql_InParameters, v_connection,v_transaction, ref o_ht_inout_result);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sql_EditParameters;
                v_sql_EditParameters = new SqlParameter[4];
                if (v_sql_parameters.Length > 0) v_sql_parameters.CopyTo(v_sql_EditParameters, 1);
                v_sql_EditParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sql_EditParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path, producing only the hashtable; the empty table is kept.
                    o_ht_inout_result = CSqlServerDataEditAcess.Instance().Run("FTSP_360037", v_sql_EditParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_trade_return_bool = false;
                    v_trade_return_msg = e.Message;
                }
            }
            CRunReturn v_return = new CRunReturn(v_trade_return_bool, v_trade_return_msg, o_tb_result, o_ht_inout_result);

            // A failed run rolls back the caller's transaction if it has not already been
            // completed.
            if (v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }

            return v_return;
        }
        #endregion

        #region 服务器封装后的查询方法1a(FTSP_360001_QueryAccess_1a)
        /// <summary>
        /// Unpaged query sorted by v_sort. This overload creates its own connection, which is
        /// disposed as soon as the parameter object's Query returns. This method does not open the
        /// connection itself.
        /// </summary>
        public DataTable Query(CQueryPara_360001 v_para, string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return value is taken before the using block disposes of the connection, so
                // callers get a table and no live connection.
                return v_para.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// Same unpaged query on a connection the caller owns; this method neither opens nor
        /// disposes of it.
        /// </summary>
        public DataTable Query(CQueryPara_360001 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query that passes no connection, leaving connection handling to the parameter
        /// object. The total record count is whatever that Query call writes to o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_360001 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starts the total at zero; the out argument of the call below sets the final value.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection. The connection is passed last, after the out
        /// count, in the order the parameter object's overload expects.
        /// </summary>
        public DataTable Query(CQueryPara_360001 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 服务器封装后的查询方法2a(FTSP_360002_QueryAccess_EX_1a)
        /// <summary>
        /// Unpaged, sorted query for 360002 on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_360002 v_para, string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// Unpaged query for 360002 on the caller's connection, which stays open or closed as the
        /// caller left it.
        /// </summary>
        public DataTable Query(CQueryPara_360002 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for 360002 with no connection passed. Page size, page index, sort column and
        /// direction go straight to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_360002 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for 360002 on the caller's connection; the total count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_360002 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 服务器封装后的查询方法3a(FTSP_360003_QueryAccess_ok_1a)
        /// <summary>
        /// Unpaged, sorted query for 360003 on a connection that exists only for the duration of
        /// this call.
        /// </summary>
        public DataTable Query(CQueryPara_360003 v_para, string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// Unpaged query for 360003 on a connection supplied and owned by the caller.
        /// </summary>
        public DataTable Query(CQueryPara_360003 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for 360003; the connection is left to the parameter object, and the record
        /// total returns through the out argument.
        /// </summary>
        public DataTable Query(CQueryPara_360003 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for 360003 on the caller's connection, with the total written by the
        /// parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_360003 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 服务器封装后的查询方法4a(FTSP_360004_QueryAccess_fail_1a)
        /// <summary>
        /// Unpaged, sorted query for 360004 using a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_360004 v_para, string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// Unpaged query for 360004 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_360004 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for 360004 with no connection passed; the count starts at zero and is set by
        /// the call.
        /// </summary>
        public DataTable Query(CQueryPara_360004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for 360004 on the caller's connection; the arguments are forwarded
        /// unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_360004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 服务器封装后的查询方法17a(FTSP_360017_QueryAccess_new_1a)
        /// <summary>
        /// Unpaged, sorted query for 360017 on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_360017 v_para, string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// Unpaged query for 360017 on the caller's connection, which this method neither opens nor
        /// closes.
        /// </summary>
        public DataTable Query(CQueryPara_360017 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for 360017 with no connection passed; the record total comes from the
        /// parameter object's out argument.
        /// </summary>
        public DataTable Query(CQueryPara_360017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for 360017 on the caller's connection, with page size, index, sort,
        /// direction and count forwarded unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_360017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
    }
}
