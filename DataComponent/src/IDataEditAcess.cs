/*
 * Declares the provider-neutral write operations. C, T, D and M are the connection, transaction,
 * parameter and command types, so one implementation serves SqlClient and MySql alike. Most
 * operations come in pairs: a connection-string form, where C needs new() so the implementation
 * can create the connection, and a form that runs on a caller-supplied connection and transaction.
 * All return a bool except the procedure call, which returns a Hashtable.
 */
using System.Collections;
using System.Data.Common;
using System.Data.SqlClient;

namespace DataComponent
{
    interface IDataEditAcess
    {
        bool Run<C ,T,M>(ArrayList v_sqls, string v_connectionstr) where C: DbConnection,new() where T:DbTransaction where M :DbCommand ,new();
        bool Run<C, T, M>(ArrayList v_sqls, C v_connection, T v_transaction) where C : DbConnection where T : DbTransaction where M : DbCommand, new();

        bool Run<C, T, D, M>(string v_sql, string v_connectionstr, D[] v_parameters) where C : DbConnection,new()where T :DbTransaction where D:DbParameter where M:DbCommand,new();
        bool Run<C, T, D, M>(string v_sql, C v_connection, T v_transaction, D[] v_parameters) where C : DbConnection where T:DbTransaction where D:DbParameter where M:DbCommand,new();

        bool Run<C, T,M>(string v_sql, string v_connectionstr) where C: DbConnection,new()where T:DbTransaction where M :DbCommand, new();
        bool Run<C, T,M>(string v_sql, C v_connection, T v_transaction) where C: DbConnection where T:DbTransaction where M:DbCommand,new();

        bool Run<C, T, D, M>(AccessPara<D> v_para, string v_connectionstr) where C : DbConnection,new()where T :DbTransaction where D : DbParameter where M:DbCommand,new();
        bool Run<C, T, D,M>(AccessPara<D> v_para, C v_connection, T v_transaction) where C : DbConnection where T :DbTransaction where D : DbParameter where M:DbCommand,new();
        
        /// <summary>
        /// The procedure call is the only operation with no connection-string form. Callers must
        /// supply an open connection and a transaction.
        /// </summary>
        Hashtable Run<C, T, D, M>(string v_procedurename, D[] v_procedure_parameter, C v_connection, T v_transaction) where C : DbConnection where T : DbTransaction where D : DbParameter where M : DbCommand, new();
    }
}
