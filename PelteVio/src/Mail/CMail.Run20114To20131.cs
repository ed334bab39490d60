/*
 * Runs numbered mail stored procedures: each overload turns one CPara_ parameter object into
 * SqlParameters and calls the procedure "FTSP_" with the same number. The three-argument overloads
 * build the argument list from the object's ParaDescription and put an integer @tradesysreturn
 * slot in front. They then call either a query helper, which returns a DataTable, or an edit
 * helper, which returns a Hashtable, and fold any exception into a CRunReturn. On failure they
 * roll back the caller's transaction. The one-argument overloads open their own connection and
 * transaction, delegate to the matching three-argument overload, and commit only when it reports
 * success.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Global;
using System.Data.SqlClient;

namespace PelteVio.Mail
{
	public partial class CMail
    {
    
        
/// <summary>
///(20114)发送邮件
/// </summary>
        public CRunReturn Run(CPara_20114 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // v_query picks the helper. Nothing in this overload sets it, so it stays false and
            // FTSP_20114 always goes through CSqlServerDataEditAcess.
            bool v_query = false;
            // The table starts empty and is replaced only on the query path, so an edit call hands
            // CRunReturn a DataTable with no rows or columns.
            DataTable v_dt = new DataTable();
            // On the edit path this Hashtable is replaced by the helper's return value. On the
            // query path the helper fills it through ref. If the helper throws, the empty table
            // built here is what CRunReturn receives.
            Hashtable v_para_ret = new Hashtable();
            // The flag starts true and is cleared only inside the catch blocks. A run with no
            // exception from the data helper therefore counts as a success here, whatever the
            // procedure returned.
            bool v_entrust_sql_success = true;
            // Stays the empty string on success. On failure it keeps only the exception's Message,
            // so the exception type and stack trace do not reach the caller.
            String v_exception = "";

            // One slot per procedure argument. The @tradesysreturn slot is added later in a larger
            // array.
            SqlParameter[] v_sp = new SqlParameter[2];

            // The data type comes from ParaDescription and so does the Direction, taken from
            // IoType; both are looked up by field name plus a ParameterDirection key. These
            // lookups sit outside any try, so an exception from them reaches the caller directly,
            // with no CRunReturn and no rollback.
            v_sp[0] = new SqlParameter("@EmailAddr", v_para.ParaDescription["EmailAddr", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EmailAddr", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EmailAddr;

            // CustID is looked up under the InputOutput key, while EmailAddr uses Input. The
            // direction actually set is whatever IoType that entry holds, and the starting value
            // is v_para.CustID.
            v_sp[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.InputOutput].DataType);
            v_sp[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.InputOutput].IoType;
            v_sp[1].Value = v_para.CustID;




            // The query branch builds its array inside the try, while the edit branch builds it
            // outside. Only exceptions raised inside a try become a failed CRunReturn.
            if (v_query)
            {
                try
                {
                    // The array is one longer than v_sp so that index 0 can hold the return value.
                    // For this procedure the layout is [@tradesysreturn, @EmailAddr, @CustID].
                    SqlParameter[] v_sp_query = new SqlParameter[3];
                    if (v_sp.Length > 0)
                    {
                        // CopyTo with offset 1 shifts every argument up one slot. It copies
                        // references, so both arrays share the same SqlParameter objects.
                        // v_sp.Length is fixed at 2, so the guard always passes.
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    // @tradesysreturn is an Int with ReturnValue direction, the kind of value a
                    // SQL Server procedure's RETURN statement yields. Index 0 is the only slot the
                    // copy left empty.
                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    // Passes the caller's connection and transaction along with the procedure
                    // name. The helper returns the rows as a DataTable and fills v_para_ret
                    // through ref.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20114", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    // The failure is recorded, not rethrown. The caller learns of it only through
                    // CRunReturn, and the rollback below is triggered by it.
                    v_exception = e.Message;
                }
            }
            else
            {
                // Same layout as the query path: slot 0 for @tradesysreturn, the arguments from
                // slot 1 on.
                SqlParameter[] v_sp_edit = new SqlParameter[3];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper's Hashtable replaces v_para_ret outright. If the helper
                    // throws, v_para_ret is still the empty Hashtable created at the start.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20114", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            // Built on both success and failure, bundling the flag, the message, the table and the
            // hashtable. The rollback test below reads IsSuccess from this object, not the local
            // flag.
            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                // A null transaction is allowed: the failure is then just returned.
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back, and Rollback would then throw, so that case is skipped as well.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            // This overload never commits. A caller that passes its own connection and transaction
            // still owns them and must commit after a successful result.
            return v_ret;
        }	
     
      
/// <summary>
///(20123)设置新邮件提醒
/// </summary>
        public CRunReturn Run(CPara_20123 v_para)
        {
            // The using block disposes the connection on every exit. That includes the return
            // inside it and any exception from Open, BeginTransaction or Commit, none of which is
            // caught here.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                // This overload owns the transaction it starts here. Commit is its job, while
                // rollback on failure is done by the three-argument overload it calls.
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                // A failed result is returned without further action, because the inner overload
                // has already rolled back. A successful one is committed before returning, and an
                // exception from Commit propagates to the caller.
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        /// <summary>
        /// EditMode decides the helper: 0 reads through the query helper, and any other value
        /// writes through the edit helper. This lets one procedure, FTSP_20123, serve both uses.
        /// </summary>
        public CRunReturn Run(CPara_20123 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = false;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            SqlParameter[] v_sp = new SqlParameter[3];
            // Example: EditMode 0 makes v_query true and the result comes back as a DataTable.
            // EditMode 1, or any other non-zero value including a negative one, leaves it false
            // and takes the Hashtable path. In both cases EditMode is still sent as @EditMode.
            if (v_para.EditMode == 0)
            {
                v_query = true;
            }
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            v_sp[1] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType);
            v_sp[1].Direction = v_para.ParaDescription["MailID", ParameterDirection.Input].IoType;
            v_sp[1].Value = v_para.MailID;

            // Subjects is the third argument, placed after EditMode and MailID. The copy below
            // keeps that order, offset by one.
            v_sp[2] = new SqlParameter("@Subjects", v_para.ParaDescription["Subjects", ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["Subjects", ParameterDirection.Input].IoType;
            v_sp[2].Value = v_para.Subjects;



            if (v_query)
            {
                try
                {
                    // Four slots: [@tradesysreturn, @EditMode, @MailID, @Subjects].
                    SqlParameter[] v_sp_query = new SqlParameter[4];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    // With EditMode 0 the rows returned by FTSP_20123 reach the caller through
                    // CRunReturn's table. v_para_ret is filled by the helper.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20123", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sp_edit = new SqlParameter[4];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // For non-zero EditMode this is the only call made. The returned table stays
                    // empty, and the results travel in the Hashtable.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20123", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            // The result is assembled the same way whichever helper ran.
            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                // A failed run rolls back the shared transaction, which undoes any earlier work
                // the caller did in it, not just this procedure's.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return v_ret;
        }	
     
      
/// <summary>
///(20124)设置操作员新邮件提醒
/// </summary>
        public CRunReturn Run(CPara_20124 v_para)
        {
            // Same wrapper pattern as above, for FTSP_20124: own connection, own transaction,
            // commit only on success.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        public CRunReturn Run(CPara_20124 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = false;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            SqlParameter[] v_sp = new SqlParameter[3];
            // EditMode 0 selects the query helper. Any other value leaves v_query false and
            // selects the edit helper.
            if (v_para.EditMode == 0)
            {
                v_query = true;
            }
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            v_sp[1] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType);
            v_sp[1].Direction = v_para.ParaDescription["MailID", ParameterDirection.Input].IoType;
            v_sp[1].Value = v_para.MailID;

            v_sp[2] = new SqlParameter("@DesOpCodes", v_para.ParaDescription["DesOpCodes", ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["DesOpCodes", ParameterDirection.Input].IoType;
            // DesOpCodes is passed through unchanged as the third argument.
            v_sp[2].Value = v_para.DesOpCodes;



            if (v_query)
            {
                try
                {
                    // Four slots: [@tradesysreturn, @EditMode, @MailID, @DesOpCodes].
                    SqlParameter[] v_sp_query = new SqlParameter[4];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    // The query result for EditMode 0 comes back as a DataTable; v_para_ret is
                    // filled through ref.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20124", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sp_edit = new SqlParameter[4];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The non-zero EditMode path. Any exception is turned into a failed CRunReturn
                    // below.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20124", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Only reached on failure with a still-active transaction.
                        v_transaction.Rollback();
                    }
                }
            }

            return v_ret;
        }	
     
      
/// <summary>
///(20126)新邮件通知
/// </summary>
        public CRunReturn Run(CPara_20126 v_para)
        {
            // Wrapper for FTSP_20126. The connection string comes from CEnvironment, and the
            // commit depends only on IsSuccess.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        /// <summary>
        /// All three arguments use Input lookup keys. v_query is never set, so FTSP_20126 always
        /// goes through the edit helper and the returned table stays empty.
        /// </summary>
        public CRunReturn Run(CPara_20126 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = false;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            // Three arguments: MailID, CustID, LinkID, in that order.
            SqlParameter[] v_sp = new SqlParameter[3];

            v_sp[0] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["MailID", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.MailID;

            v_sp[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_sp[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_sp[1].Value = v_para.CustID;

            v_sp[2] = new SqlParameter("@LinkID", v_para.ParaDescription["LinkID", ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["LinkID", ParameterDirection.Input].IoType;
            // LinkID is the last argument, so it lands at index 3 after the shift.
            v_sp[2].Value = v_para.LinkID;



            if (v_query)
            {
                try
                {
                    SqlParameter[] v_sp_query = new SqlParameter[4];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20126", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                // Four slots: [@tradesysreturn, @MailID, @CustID, @LinkID].
                SqlParameter[] v_sp_edit = new SqlParameter[4];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper's Hashtable is the only result this overload returns besides
                    // the flag and message.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20126", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rollback happens inside this method, before CRunReturn is returned to
                        // the wrapper.
                        v_transaction.Rollback();
                    }
                }
            }

            return v_ret;
        }	
     
      
/// <summary>
///(20127)删除Pop3服务器
/// </summary>
        public CRunReturn Run(CPara_20127 v_para)
        {
            // Wrapper for FTSP_20127. A failed run is not committed and has already been rolled
            // back.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        /// <summary>
        /// v_query stays false, so FTSP_20127 always runs through the edit helper.
        /// </summary>
        public CRunReturn Run(CPara_20127 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = false;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            SqlParameter[] v_sp = new SqlParameter[3];

            // Pop3ID and DesOpCode are plain inputs.
            v_sp[0] = new SqlParameter("@Pop3ID", v_para.ParaDescription["Pop3ID", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["Pop3ID", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.Pop3ID;

            v_sp[1] = new SqlParameter("@DesOpCode", v_para.ParaDescription["DesOpCode", ParameterDirection.Input].DataType);
            v_sp[1].Direction = v_para.ParaDescription["DesOpCode", ParameterDirection.Input].IoType;
            v_sp[1].Value = v_para.DesOpCode;

            // NewPop3ID is the only argument looked up under the InputOutput key. Its starting
            // value comes from v_para.NewPop3ID, and its direction from that entry's IoType.
            v_sp[2] = new SqlParameter("@NewPop3ID", v_para.ParaDescription["NewPop3ID", ParameterDirection.InputOutput].DataType);
            v_sp[2].Direction = v_para.ParaDescription["NewPop3ID", ParameterDirection.InputOutput].IoType;
            v_sp[2].Value = v_para.NewPop3ID;



            if (v_query)
            {
                try
                {
                    SqlParameter[] v_sp_query = new SqlParameter[4];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20127", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                // Four slots: [@tradesysreturn, @Pop3ID, @DesOpCode, @NewPop3ID].
                SqlParameter[] v_sp_edit = new SqlParameter[4];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Any value the procedure passes back is available only through what the edit
                    // helper puts in its returned Hashtable. This method does not read the
                    // SqlParameter objects itself.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20127", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rolls back only while the transaction still has a connection.
                        v_transaction.Rollback();
                    }
                }
            }

            return v_ret;
        }	
     
      
/// <summary>
///(20128)删除Smtp服务器
/// </summary>
        public CRunReturn Run(CPara_20128 v_para)
        {
            // Wrapper for FTSP_20128, following the same connection, transaction and commit rule
            // as the others.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        /// <summary>
        /// Mirrors the 20127 overload with SMTP field names. v_query stays false, so the edit
        /// helper always runs.
        /// </summary>
        public CRunReturn Run(CPara_20128 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = false;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            SqlParameter[] v_sp = new SqlParameter[3];

            v_sp[0] = new SqlParameter("@SmtpID", v_para.ParaDescription["SmtpID", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["SmtpID", ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.SmtpID;

            v_sp[1] = new SqlParameter("@DesOpCode", v_para.ParaDescription["DesOpCode", ParameterDirection.Input].DataType);
            v_sp[1].Direction = v_para.ParaDescription["DesOpCode", ParameterDirection.Input].IoType;
            v_sp[1].Value = v_para.DesOpCode;

            // NewSmtpID uses the InputOutput lookup key and starts from v_para.NewSmtpID.
            v_sp[2] = new SqlParameter("@NewSmtpID", v_para.ParaDescription["NewSmtpID", ParameterDirection.InputOutput].DataType);
            v_sp[2].Direction = v_para.ParaDescription["NewSmtpID", ParameterDirection.InputOutput].IoType;
            v_sp[2].Value = v_para.NewSmtpID;



            if (v_query)
            {
                try
                {
                    SqlParameter[] v_sp_query = new SqlParameter[4];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20128", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                // Four slots: [@tradesysreturn, @SmtpID, @DesOpCode, @NewSmtpID].
                SqlParameter[] v_sp_edit = new SqlParameter[4];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The outcome reaches the caller in the Hashtable. The DataTable stays empty
                    // on this path.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20128", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Reached only when the edit call threw and the transaction is still
                        // active.
                        v_transaction.Rollback();
                    }
                }
            }

            return v_ret;
        }	
     
      
/// <summary>
///(20130)读邮件类型统计
/// </summary>
        public CRunReturn Run(CPara_20130 v_para)
        {
            // Wrapper for FTSP_20130. It commits a transaction around what is, on the inner side,
            // always a query call.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                return v_ret;
            }
        }

        /// <summary>
        /// Unlike the other overloads, v_query starts true and nothing clears it. FTSP_20130
        /// therefore always runs through the query helper, and the else branch is not taken.
        /// </summary>
        public CRunReturn Run(CPara_20130 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_query = true;
            DataTable v_dt = new DataTable();
            Hashtable v_para_ret = new Hashtable();
            bool v_entrust_sql_success = true;
            String v_exception = "";

            // Twenty arguments. OpCode is the only one looked up under the Input key; indexes 1
            // through 19 use ReturnValue lookup keys and get no Value, so each carries only a type
            // and a direction.
            SqlParameter[] v_sp = new SqlParameter[20];

            v_sp[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            // OpCode is the only value this method sends in.
            v_sp[0].Value = v_para.OpCode;

            v_sp[1] = new SqlParameter("@Rec", v_para.ParaDescription["Rec", ParameterDirection.ReturnValue].DataType);
            // From here on, each parameter's Direction is whatever IoType the ReturnValue-keyed
            // entry holds. No value is assigned.
            v_sp[1].Direction = v_para.ParaDescription["Rec", ParameterDirection.ReturnValue].IoType;


            v_sp[2] = new SqlParameter("@UnReadRec", v_para.ParaDescription["UnReadRec", ParameterDirection.ReturnValue].DataType);
            v_sp[2].Direction = v_para.ParaDescription["UnReadRec", ParameterDirection.ReturnValue].IoType;


            v_sp[3] = new SqlParameter("@NewCust", v_para.ParaDescription["NewCust", ParameterDirection.ReturnValue].DataType);
            v_sp[3].Direction = v_para.ParaDescription["NewCust", ParameterDirection.ReturnValue].IoType;


            v_sp[4] = new SqlParameter("@UnReadNewCust", v_para.ParaDescription["UnReadNewCust", ParameterDirection.ReturnValue].DataType);
            v_sp[4].Direction = v_para.ParaDescription["UnReadNewCust", ParameterDirection.ReturnValue].IoType;


            v_sp[5] = new SqlParameter("@OldCust", v_para.ParaDescription["OldCust", ParameterDirection.ReturnValue].DataType);
            v_sp[5].Direction = v_para.ParaDescription["OldCust", ParameterDirection.ReturnValue].IoType;


            v_sp[6] = new SqlParameter("@UnReadOldCust", v_para.ParaDescription["UnReadOldCust", ParameterDirection.ReturnValue].DataType);
            v_sp[6].Direction = v_para.ParaDescription["UnReadOldCust", ParameterDirection.ReturnValue].IoType;


            v_sp[7] = new SqlParameter("@Send", v_para.ParaDescription["Send", ParameterDirection.ReturnValue].DataType);
            v_sp[7].Direction = v_para.ParaDescription["Send", ParameterDirection.ReturnValue].IoType;


            v_sp[8] = new SqlParameter("@Handing", v_para.ParaDescription["Handing", ParameterDirection.ReturnValue].DataType);
            v_sp[8].Direction = v_para.ParaDescription["Handing", ParameterDirection.ReturnValue].IoType;


            v_sp[9] = new SqlParameter("@Audited", v_para.ParaDescription["Audited", ParameterDirection.ReturnValue].DataType);
            v_sp[9].Direction = v_para.ParaDescription["Audited", ParameterDirection.ReturnValue].IoType;


            v_sp[10] = new SqlParameter("@Back", v_para.ParaDescription["Back", ParameterDirection.ReturnValue].DataType);
            v_sp[10].Direction = v_para.ParaDescription["Back", ParameterDirection.ReturnValue].IoType;


            v_sp[11] = new SqlParameter("@Sended", v_para.ParaDescription["Sended", ParameterDirection.ReturnValue].DataType);
            v_sp[11].Direction = v_para.ParaDescription["Sended", ParameterDirection.ReturnValue].IoType;


            v_sp[12] = new SqlParameter("@GroupSend", v_para.ParaDescription["GroupSend", ParameterDirection.ReturnValue].DataType);
            v_sp[12].Direction = v_para.ParaDescription["GroupSend", ParameterDirection.ReturnValue].IoType;


            v_sp[13] = new SqlParameter("@GroupSended", v_para.ParaDescription["GroupSended", ParameterDirection.ReturnValue].DataType);
            v_sp[13].Direction = v_para.ParaDescription["GroupSended", ParameterDirection.ReturnValue].IoType;


            v_sp[14] = new SqlParameter("@Audit", v_para.ParaDescription["Audit", ParameterDirection.ReturnValue].DataType);
            v_sp[14].Direction = v_para.ParaDescription["Audit", ParameterDirection.ReturnValue].IoType;


            v_sp[15] = new SqlParameter("@Draft", v_para.ParaDescription["Draft", ParameterDirection.ReturnValue].DataType);
            v_sp[15].Direction = v_para.ParaDescription["Draft", ParameterDirection.ReturnValue].IoType;


            v_sp[16] = new SqlParameter("@Trash", v_para.ParaDescription["Trash", ParameterDirection.ReturnValue].DataType);
            v_sp[16].Direction = v_para.ParaDescription["Trash", ParameterDirection.ReturnValue].IoType;


            v_sp[17] = new SqlParameter("@TrashAll", v_para.ParaDescription["TrashAll", ParameterDirection.ReturnValue].DataType);
            v_sp[17].Direction = v_para.ParaDescription["TrashAll", ParameterDirection.ReturnValue].IoType;


            v_sp[18] = new SqlParameter("@UnReadTrash", v_para.ParaDescription["UnReadTrash", ParameterDirection.ReturnValue].DataType);
            v_sp[18].Direction = v_para.ParaDescription["UnReadTrash", ParameterDirection.ReturnValue].IoType;


            v_sp[19] = new SqlParameter("@UnReadTrashAll", v_para.ParaDescription["UnReadTrashAll", ParameterDirection.ReturnValue].DataType);
            // UnReadTrashAll is the last of the nineteen result parameters, at index 19, the final
            // slot of v_sp.
            v_sp[19].Direction = v_para.ParaDescription["UnReadTrashAll", ParameterDirection.ReturnValue].IoType;



            if (v_query)
            {
                try
                {
                    // 21 slots = 20 arguments + @tradesysreturn. After CopyTo, @OpCode sits at
                    // index 1 and @UnReadTrashAll at index 20.
                    SqlParameter[] v_sp_query = new SqlParameter[21];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_sp_query, 1);
                    }

                    v_sp_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_sp_query[0].Direction = ParameterDirection.ReturnValue;

                    // The statistics reach the caller only through the DataTable and what the
                    // query helper places in v_para_ret.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20130", v_sp_query, v_connection, v_transaction, ref v_para_ret);

                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_sp_edit = new SqlParameter[21];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_sp_edit, 1);
                }

                v_sp_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_sp_edit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Never reached with v_query fixed at true, but it follows the same 21-slot
                    // layout.
                    v_para_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_20130", v_sp_edit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_entrust_sql_success = false;
                    v_exception = e.Message;
                }
            }


            // Carries the query's table on success, or an empty table and the message on failure.
            CRunReturn v_ret = new CRunReturn(v_entrust_sql_success, v_exception, v_dt, v_para_ret);


            //要求交易的，确认不成功就回滚，successed为真则提交
            if (!v_ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rolls back even though the call was a query, so a failed read still ends
                        // the caller's transaction.
                        v_transaction.Rollback();
                    }
                }
            }

            // No commit here; for this overload the wrapper above does it.
            return v_ret;
        }	
     
      
/// <summary>
///(20131)读邮件
/// </summary>
        public CRunReturn Run(CPara_20131 v_para)
        {
            // Wrapper for FTSP_20131, with its own connection from CEnvironment and disposal by
            // the using block.
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlconnection.Open();
                SqlTransaction sqltransaction = sqlconnection.BeginTransaction();
                // Hands the new connection and transaction to the three-argument overload for
                // CPara_20131. The commit below depends only on the IsSuccess it reports.
                CRunReturn v_ret = Run(v_para, sqlconnection, sqltransaction);
                if (v_ret.IsSuccess) sqltransaction.Commit();
                // Returning inside the using block still disposes the connection afterwards.
                return v_ret;
            }
        }
	}

}
