/*
 * Exposes the shared write operations for SQL Server. Each method forwards to a CDataEditAcess
 * with the types fixed to SqlConnection, SqlTransaction, SqlCommand and SqlParameter. Every call
 * sits in a try/catch that rethrows the caught exception, so the same exceptions reach the caller,
 * with stack traces that begin at these methods. Unlike the MySQL wrapper, this class also offers
 * stored-procedure calls that return a Hashtable, built by the shared code, either on a new
 * connection and transaction or on ones the caller supplies.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.Base;
namespace DataComponent.SqlServer
{
    public class CSqlServerDataEditAcess
    {
        IDataEditAcess _access;
        private CSqlServerDataEditAcess()
        {
            _access = new CDataEditAcess();
        }
        /// <summary>
        /// A new wrapper is built on every call, so instances share nothing.
        /// </summary>
        public static CSqlServerDataEditAcess Instance()
        {
            return new CSqlServerDataEditAcess();
        }
        #region ComplexRun

        public bool Run(ArrayList v_sqls, string v_connectionstr)
        {
            // The catch changes nothing about which exceptions escape. It only restarts their
            // stack trace here.
            try { return _access.Run<SqlConnection, SqlTransaction, SqlCommand>(v_sqls, v_connectionstr); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(ArrayList v_sqls, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlCommand>(v_sqls, v_connection, v_transaction); }
            catch (Exception ex) { throw ex; }
        }

        #endregion


        #region 执行操作.
        /// <summary>
        /// The parameter array is passed through as given. Null or empty handling is decided by
        /// CDataEditAcess.
        /// </summary>
        public bool Run(string v_sql, string v_connectionstr, SqlParameter[] v_parameters)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_sql, v_connectionstr, v_parameters); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(string v_sql, SqlConnection v_connection, SqlTransaction v_transaction, SqlParameter[] v_parameters)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_sql, v_connection, v_transaction, v_parameters); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(string v_sql, string v_connectionstr)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlCommand>(v_sql, v_connectionstr); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(string v_sql, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlCommand>(v_sql, v_connection, v_transaction); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(AccessPara<SqlParameter> v_para, string v_connectionstr)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_para, v_connectionstr); }
            catch (Exception ex) { throw ex; }
        }

        public bool Run(AccessPara<SqlParameter> v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_para, v_connection, v_transaction); }
            catch (Exception ex) { throw ex; }
        }


        
        /// <summary>
        /// This method opens its own connection and begins a transaction, but never commits it or
        /// rolls it back itself; that is left to the shared procedure call. If the transaction is
        /// still pending when the using block disposes the connection, SqlClient rolls it back.
        /// </summary>
        public Hashtable Run(string v_procedurename, SqlParameter[] v_procedure_parameter, string v_connectionstr)
        {
            try
            {
                using (SqlConnection __conn = new SqlConnection(v_connectionstr))
                {
                    __conn.Open();
                    SqlTransaction __tran = __conn.BeginTransaction();
                    return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_procedurename, v_procedure_parameter, __conn, __tran);
                }
            }
            catch (Exception ex)
            { throw ex; }
        }
        
        /// <summary>
        /// The caller keeps ownership of the connection and transaction, including when to commit
        /// them.
        /// </summary>
        public Hashtable Run(string v_procedurename, SqlParameter[] v_procedure_parameter, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            try { return _access.Run<SqlConnection, SqlTransaction, SqlParameter, SqlCommand>(v_procedurename, v_procedure_parameter, v_connection, v_transaction); }
            catch (Exception ex) { throw ex; }
        }
        #endregion
        
    }
}
