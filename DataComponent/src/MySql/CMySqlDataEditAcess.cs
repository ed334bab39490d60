/*
 * Exposes the shared write operations for MySQL. Each method forwards to a CDataEditAcess through
 * IDataEditAcess with the generic types fixed to MySqlConnection, MySqlTransaction, MySqlCommand
 * and, where parameters are used, MySqlParameter. Results and exceptions pass straight through
 * unchanged. Every operation exists twice: once taking a connection string, and once taking a
 * connection and transaction the caller already owns. No stored-procedure overload returning a
 * Hashtable is offered here.
 */
using System.Collections;
using DataComponent.Base;
using DataComponent;
using MySql.Data.MySqlClient;
namespace DataComponent.MySql
{
    public class CMySqlDataEditAcess
    {
        IDataEditAcess _access;
        private CMySqlDataEditAcess()
        {
            _access = new CDataEditAcess();
        }
        /// <summary>
        /// A new wrapper, holding its own CDataEditAcess, is built on every call, so no state is
        /// shared between callers.
        /// </summary>
        public static CMySqlDataEditAcess Instance()
        {
            return new CMySqlDataEditAcess();
        }
        #region ComplexRun

        public bool Run(ArrayList v_sqls, string v_connectionstr)
        {
            // How the items in v_sqls are executed, and whether they share one transaction, is
            // decided by CDataEditAcess.
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlCommand>(v_sqls, v_connectionstr);
        }

        public bool Run(ArrayList v_sqls, MySqlConnection v_connection, MySqlTransaction v_transaction)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlCommand>(v_sqls, v_connection, v_transaction);
        }

        #endregion


        #region 执行操作.
        public bool Run(string v_sql, string v_connectionstr, MySqlParameter[] v_parameters)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlParameter, MySqlCommand>(v_sql, v_connectionstr, v_parameters);
        }

        public bool Run(string v_sql, MySqlConnection v_connection, MySqlTransaction v_transaction, MySqlParameter[] v_parameters)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlParameter, MySqlCommand>(v_sql, v_connection, v_transaction, v_parameters);
        }

        public bool Run(string v_sql, string v_connectionstr)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlCommand>(v_sql, v_connectionstr);
        }

        public bool Run(string v_sql, MySqlConnection v_connection, MySqlTransaction v_transaction)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlCommand>(v_sql, v_connection, v_transaction);
        }

        /// <summary>
        /// AccessPara bundles the SQL and its parameters; the parameter type is fixed to
        /// MySqlParameter.
        /// </summary>
        public bool Run(AccessPara<MySqlParameter> v_para, string v_connectionstr)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlParameter, MySqlCommand>(v_para, v_connectionstr);
        }

        public bool Run(AccessPara<MySqlParameter> v_para, MySqlConnection v_connection, MySqlTransaction v_transaction)
        {
            return _access.Run<MySqlConnection, MySqlTransaction, MySqlParameter, MySqlCommand>(v_para, v_connection, v_transaction);
        }
        #endregion
        
    }
}
