/*
 * Exposes the shared read operations for SQL Server by forwarding to a CDataQueryAcess with the
 * types fixed to SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter and, for one overload,
 * SqlTransaction. Unlike the MySQL wrapper, plain SQL and Hashtable batches are sent directly
 * instead of through a RunSql procedure. Procedure calls return a table and report output values
 * through a ref Hashtable or an out command. Paged reads take a table name and a where clause
 * separately, and pass DataBaseType.SqlServer so the shared code uses SQL Server paging. Every
 * call rethrows any exception it catches.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.Base;

namespace DataComponent.SqlServer
{
    public class CSqlServerDataQueryAcess
    {
        IDataQueryAcess _access;
        private CSqlServerDataQueryAcess()
        {
            _access = new CDataQueryAcess();
        }
        public static CSqlServerDataQueryAcess Instance()
        {
            return new CSqlServerDataQueryAcess();
        }

        #region Base
        /// <summary>
        /// Both the connection and the table layout of the result are handled by CDataQueryAcess.
        /// This method only fixes the provider types.
        /// </summary>
        public DataSet Run(Hashtable v_sqls, string v_connectionstr)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand>(v_sqls, v_connectionstr); }
            catch (Exception ex) { throw ex; }
        }

        public DataTable Run(string v_sql, string v_connectionstr)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand>(v_sql, v_connectionstr); }
            catch (Exception ex) { throw ex; }
        }

        public DataSet Run(Hashtable v_sqls, SqlConnection v_connection)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand>(v_sqls, v_connection); }
            catch (Exception ex) { throw ex; }
        }

        public DataTable Run(string v_sql, SqlConnection v_connection)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand>(v_sql, v_connection); }
            catch (Exception ex) { throw ex; }
        }

        public DataTable Run(string v_sql, SqlConnection v_connection, SqlParameter[] v_parameters)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_sql, v_connection, v_parameters); }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// This is the only read that takes a transaction, so the procedure can run inside work the
        /// caller has already begun. It uses the five-type form of the shared method.
        /// </summary>
        public DataTable Run(string v_procedurename, SqlParameter[] v_procedure_parameters, SqlConnection v_connection, SqlTransaction v_tran, ref Hashtable o_return)
        {
            try{ return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter, SqlTransaction>(v_procedurename, v_procedure_parameters, v_connection, v_tran, ref o_return); }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Run(string v_procedurename, SqlParameter[] v_procedure_parameters, SqlConnection v_connection, ref Hashtable o_return)
        {
            try{ return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_procedurename, v_procedure_parameters, v_connection, ref o_return); }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The connection is created here but not opened, so opening it is left to the shared call.
        /// It is disposed on return.
        /// </summary>
        public DataTable Run(string v_procedurename, SqlParameter[] v_procedure_parameters, string v_connection_str, ref Hashtable o_return)
        {
            using (SqlConnection __conn = new SqlConnection(v_connection_str))
            {
                try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_procedurename, v_procedure_parameters, __conn, ref o_return); }
                catch (Exception ex) { throw ex; }
            }
        }

        public void Run(string v_procedurename, SqlParameter[] v_procedure_parameters, SqlConnection v_connection, out SqlCommand o_command)
        {
            try { _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_procedurename, v_procedure_parameters, v_connection, out o_command); }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The connection is opened here and disposed at the end of the using block, so the
        /// returned command refers to a closed connection. Only values already copied into its
        /// parameters can still be read.
        /// </summary>
        public void Run(string v_procedurename, SqlParameter[] v_procedure_parameters, string v_connection_str, out SqlCommand o_command)
        {
            using (SqlConnection __conn = new SqlConnection(v_connection_str))
            {
                try
                {
                    __conn.Open();
                    _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_procedurename, v_procedure_parameters, __conn, out o_command);
                }
                catch (Exception ex) { throw ex; }
            }
        }

        /// <summary>
        /// o_allcount receives the total number of matching rows. Building the page query from
        /// v_tablename, v_where and the page settings happens in the shared code.
        /// </summary>
        public DataTable Run(string v_tablename, string v_where, string v_showcolumns, string v_ordercolumn, int v_pagesize, int v_pageindex, string v_connectionstr, ref int o_allcount)
        {
            using (SqlConnection __conn = new SqlConnection(v_connectionstr))
            {
                try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_tablename, v_where, v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, __conn, DataBaseType.SqlServer, ref o_allcount); }
                catch (Exception ex) { throw ex; }
            }
        }

        public DataTable Run(string v_tablename, string v_where, string v_showcolumns, string v_ordercolumn, int v_pagesize, int v_pageindex, SqlConnection v_connection, ref int o_allcount)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_tablename, v_where, v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, v_connection, DataBaseType.SqlServer, ref o_allcount); }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The parameters are meant for placeholders inside v_where and are passed along with the
        /// paging arguments.
        /// </summary>
        public DataTable Run(string v_tablename, string v_where, string v_showcolumns, string v_ordercolumn, int v_pagesize, int v_pageindex, SqlParameter[] v_parameters, SqlConnection v_connection, ref int o_allcount)
        {
            try { return _access.Run<SqlConnection, SqlDataAdapter, SqlCommand, SqlParameter>(v_tablename, v_where, v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, v_connection, v_parameters, DataBaseType.SqlServer, ref o_allcount); }
            catch (Exception ex) { throw ex; }
        }

        #endregion
    }
}
