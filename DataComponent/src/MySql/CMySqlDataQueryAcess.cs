/*
 * Exposes the shared read operations for MySQL by forwarding to a CDataQueryAcess with the generic
 * types fixed to the MySql provider classes. Plain SQL strings are not sent as commands; they go
 * through a database procedure named RunSql, which makes that procedure a requirement of the
 * target schema. Parameterised queries and procedure calls pass straight through. Paged reads wrap
 * the caller's select in a derived table and let the shared code page with MySQL syntax. The
 * connection-string overloads create a connection and dispose it when they return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using DataComponent.Base;
namespace DataComponent.MySql
{
    public class CMySqlDataQueryAcess
    {
        IDataQueryAcess _access;
        private CMySqlDataQueryAcess()
        {
            _access = new CDataQueryAcess();
        }
        /// <summary>
        /// Returns a fresh wrapper on every call; nothing is cached.
        /// </summary>
        public static CMySqlDataQueryAcess Instance()
        {
            return new CMySqlDataQueryAcess();
        }

        #region Base
        /// <summary>
        /// The connection is disposed when the batch finishes, after every table has been filled.
        /// </summary>
        public DataSet Run(Hashtable v_sqls, string v_connectionstr)
        {
            using (MySqlConnection conn = new MySqlConnection(v_connectionstr))
            {
                return Run(v_sqls, conn);
            }
        }

        public DataTable Run(string v_sql, string v_connectionstr)
        {
            using (MySqlConnection conn = new MySqlConnection(v_connectionstr))
            {
                return Run(v_sql, conn);
            }
        }

        /// <summary>
        /// Each key is used as a table name, and the ToString of its value as the SQL, run through
        /// the RunSql route below. Tables appear in Hashtable key order, which need not match
        /// insertion order. A null value throws on ToString.
        /// </summary>
        public DataSet Run(Hashtable v_sqls, MySqlConnection v_connection)
        {
            DataSet __ret = new DataSet();
            DataTable __tab;
            foreach (string v_tablename in v_sqls.Keys)
            {
                __tab = Run(v_sqls[v_tablename].ToString(), v_connection);
                // A DataTable can belong to only one DataSet, so it is removed from its current
                // set before being renamed and added to the result.
                __tab.DataSet.Tables.Remove(__tab);
                __tab.TableName = v_tablename;
                __ret.Tables.Add(__tab);
            }
            return __ret;
        }

        //Reslut Table From SQL QUERY STRING
        public DataTable Run(string v_sql, MySqlConnection v_connection)
        {
            // The raw SQL is not run directly: it goes as the "?v_querysql" parameter to a
            // procedure named "RunSql", which must exist in the target database. Output values are
            // gathered into __returnvalues and discarded.
            Hashtable __returnvalues = new Hashtable();
            MySqlParameter[] __pms = new MySqlParameter[1];
            __pms[0] = new MySqlParameter("?v_querysql", MySqlDbType.VarChar);
            __pms[0].Value = v_sql;
            return _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>("RunSql", __pms, v_connection, ref __returnvalues);
        }

        /// <summary>
        /// This overload sends the SQL with its parameters directly, without going through RunSql.
        /// </summary>
        public DataTable Run(string v_sql, MySqlConnection v_connection, MySqlParameter[] v_parameters)
        {
            return _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>(v_sql, v_connection, v_parameters);
        }

        /// <summary>
        /// Procedure call whose output values are thrown away; use the overload with a ref
        /// Hashtable to read them.
        /// </summary>
        public DataTable Run(string v_procedurename, MySqlParameter[] v_procedure_parameters, MySqlConnection v_connection)
        {
            Hashtable __returnvalues = new Hashtable();
            return _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>(v_procedurename, v_procedure_parameters, v_connection, ref __returnvalues);
        }

        /// <summary>
        /// o_return is filled with output values by the shared code. The local connection is
        /// disposed once the table is returned.
        /// </summary>
        public DataTable Run(string v_procedurename, MySqlParameter[] v_procedure_parameters, string v_connection_str, ref Hashtable o_return)
        {
            using (MySqlConnection __conn = new MySqlConnection(v_connection_str))
            {
                return _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>(v_procedurename, v_procedure_parameters, __conn, ref o_return);
            }
        }

        /// <summary>
        /// The command is handed back so the caller can read output parameter values after
        /// execution.
        /// </summary>
        public void Run(string v_procedurename, MySqlParameter[] v_procedure_parameters, MySqlConnection v_connection, out MySqlCommand o_command)
        {
            _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>(v_procedurename, v_procedure_parameters, v_connection, out o_command);
        }

        /// <summary>
        /// The connection is opened here and disposed when the using block ends, so o_command comes
        /// back tied to a closed connection.
        /// </summary>
        public void Run(string v_procedurename, MySqlParameter[] v_procedure_parameters, string v_connection_str, out MySqlCommand o_command)
        {
            using (MySqlConnection __conn = new MySqlConnection(v_connection_str))
            {
                __conn.Open();
                _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>(v_procedurename, v_procedure_parameters, __conn, out o_command);
            }
        }

        /// <summary>
        /// Paged read over the rows of v_sql (a select, read as a derived table): DataBaseType.MySql
        /// tells the shared code to page with limit. o_allcount receives the total row count.
        /// </summary>
        public DataTable Run(string v_showcolumns, string v_ordercolumn, string v_sql, int v_pagesize, int v_pageindex, string v_connectionstr, ref int o_allcount)
        {
            using (MySqlConnection __conn = new MySqlConnection(v_connectionstr))
            {
                return Run(v_showcolumns, v_ordercolumn, v_sql, v_pagesize, v_pageindex, __conn, ref o_allcount);
            }
        }

        public DataTable Run(string v_showcolumns, string v_ordercolumn, string v_sql, int v_pagesize, int v_pageindex, MySqlConnection v_connection, ref int o_allcount)
        {
            // The null is cast so that the call resolves to the parameterised overload below.
            return Run(v_showcolumns, v_ordercolumn, v_sql, v_pagesize, v_pageindex, (MySqlParameter[])null, v_connection, ref o_allcount);
        }
        public DataTable Run(string v_showcolumns, string v_ordercolumn, string v_sql, int v_pagesize, int v_pageindex, MySqlParameter[] v_parameters, MySqlConnection v_connection, ref int o_allcount)
        {
            // open before paging: MySqlCommand takes its timeout only on an open connection
            if (v_connection.State != ConnectionState.Open) { v_connection.Open(); }
            // The caller's SQL becomes "(sql) as __paged", and an empty string is passed as the
            // where clause. Any filtering must therefore already be inside v_sql.
            return _access.Run<MySqlConnection, MySqlDataAdapter, MySqlCommand, MySqlParameter>("(" + v_sql + ") as __paged", "", v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, v_connection, v_parameters, DataBaseType.MySql, ref o_allcount);
        }
        #endregion
    }
}
