/*
 * Runs insert, update and delete statements and stored procedures through whatever ADO.NET
 * provider the generic connection, transaction, parameter and command types name. Most overloads
 * come in pairs. The overload that takes a connection string creates and opens the connection,
 * begins a transaction and calls its partner with them, then commits and closes. The partner
 * builds one command, logs each statement through DataLog and executes it; when an execution fails
 * it rolls the transaction back before rethrowing. The partners either return true or throw, and
 * the stored procedure overload, which has no string partner, returns output values keyed by
 * parameter name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using DataComponent.Base;


namespace DataComponent
{
    /// <summary>
    /// 数据访问层，处理增删改操作
    /// </summary>
    internal class CDataEditAcess:IDataEditAcess
    {
        #region IDataEditAcess 成员

        /// <summary>
        /// 处理增删改操作
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sqls">sql语句</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, M>(System.Collections.ArrayList v_sqls, string v_connectionstr) where C : DbConnection, new()
            where T:DbTransaction
            where M : DbCommand, new()
        {
            // Becomes true only after the commit; since the inner overload returns true or throws,
            // this method in practice returns true or propagates an exception.
            bool _success = false;

            // The using block disposes the connection on every path, including when an exception
            // leaves the transaction uncommitted.
            using (C v_connection = new C())
            {
                try
                {
                    v_connection.ConnectionString = v_connectionstr;
                    v_connection.Open();
                    // The cast requires the provider's BeginTransaction to return exactly type T;
                    // any other type throws InvalidCastException here.
                    T v_transaction = (T)v_connection.BeginTransaction();


                    // All statements share this one connection and transaction, so the commit
                    // below applies all of them together, or none if the callee rolled back.
                    if (this.Run<C, T, M>(v_sqls,v_connection, v_transaction))
                    {
                        v_transaction.Commit();
                        v_connection.Close();
                        _success = true;
                    }
                }
                catch (Exception ex)
                {
                    // When a statement fails, the callee has already rolled back before its
                    // rethrow, so nothing is undone here; failures in Open or BeginTransaction
                    // arrive with no transaction to undo.
                    throw ex;
                }
            }
            return _success;
        }


        /// <summary>
        /// 处理增删改操作
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sqls">sql语句</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, M>(System.Collections.ArrayList v_sqls, C v_connection, T v_transaction) 
            where C : DbConnection
            where T : DbTransaction
            where M : DbCommand, new()
        {
            // One command object serves the whole list; only CommandText changes from one
            // statement to the next.
            M v_command = new M();
            v_command.Connection = v_connection;
            v_command.Transaction = v_transaction;
            // An empty list executes nothing and returns true, so the caller commits an empty
            // transaction.
            for (int x = 0; x < v_sqls.Count; x++)
            {
                // Each element is converted with ToString and trimmed, so any object whose text is
                // valid SQL works; a null element throws NullReferenceException here, outside the
                // try.
                v_command.CommandText = v_sqls[x].ToString().Trim();
                DataLog.Instance().write_log("执行sql:" + v_sqls[x].ToString().Trim());
                try
                {
                    v_command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Rolling back undoes every earlier statement in the list as well, because
                    // they share the transaction; the outer overload then receives the exception
                    // and never reaches its commit.
                    v_transaction.Rollback();
                    DataLog.Instance().write_log("执行sql:" + v_sqls[x].ToString().Trim() + "异常," + ex.Message);
                    throw ex;
                }
                
            }
            return true;
        }

        /// <summary>
        /// 处理增删改操作
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">sql语句</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <param name="v_parameters">数据参数</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, D, M>(string v_sql, string v_connectionstr, D[] v_parameters)
            where C : DbConnection, new()
            where T : DbTransaction
            where D : DbParameter
            where M : DbCommand, new()
        {
            bool _success = false;

            using (C v_connection = new C())
            {
                try
                {
                    v_connection.ConnectionString = v_connectionstr;
                    v_connection.Open();
                    T v_transaction = (T)v_connection.BeginTransaction();


                    // Delegates to the parameterised partner below; the commit runs only after
                    // that call returns.
                    if (this.Run<C, T, D, M>(v_sql, v_connection, v_transaction, v_parameters))
                    {
                        v_transaction.Commit();
                        v_connection.Close();
                        _success = true;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            return _success;
        }
        /// <summary>
        /// 处理增删改操作
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">sql语句</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">数据事务</param>
        /// <param name="v_parameters">数据参数</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, D, M>(string v_sql, C v_connection, T v_transaction, D[] v_parameters)
            where C : DbConnection
            where T : DbTransaction
            where D : DbParameter
            where M : DbCommand, new()
        {
            M v_command = new M();
            v_command.Connection = v_connection;
            v_command.Transaction = v_transaction;

            v_command.CommandText = v_sql;
            // Collects name:value; pairs for the log only, for example @id:5;@memo:DBNull.Value;.
            // The values themselves travel through the parameters, not through this text.
            StringBuilder _sbparameters = new StringBuilder();
            for (int x = 0; x < v_parameters.Length; x++)
            {
                // A null Value is replaced with DBNull.Value on the caller's own parameter object,
                // because ADO.NET providers treat a null Value as a missing parameter rather than
                // as SQL NULL. The change stays visible to the caller after the call.
                if (v_parameters[x].Value == null)
                {
                    v_parameters[x].Value = DBNull.Value;
                    _sbparameters.Append(v_parameters[x].ParameterName + ":DBNull.Value;");
                }
                else
                {
                    _sbparameters.Append(v_parameters[x].ParameterName + ":" + v_parameters[x].Value.ToString() + ";");
                }
                v_command.Parameters.Add(v_parameters[x]);
            }
            DataLog.Instance().write_log("执行sql:" + v_sql.Trim() + ",参数:" + _sbparameters.ToString());
            try
            {
                // Returns true only after execution succeeds; the affected row count is discarded,
                // so a statement matching zero rows still counts as success.
                v_command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the whole transaction, including any work the caller did earlier on the
                // same transaction when calling this overload directly.
                v_transaction.Rollback();
                DataLog.Instance().write_log("执行sql:" + v_sql.Trim() + "异常,参数:" + _sbparameters.ToString()+","+ex.Message);
                throw ex;
            }
            
        }

        /// <summary>
        /// 处理增删改操作(无参)
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">sql语句</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, M>(string v_sql, string v_connectionstr)
            where C : DbConnection, new()
            where T : DbTransaction
            where M : DbCommand, new()
        {
            bool _success = false;

            using (C v_connection = new C())
            {
                try
                {
                    v_connection.ConnectionString = v_connectionstr;
                    v_connection.Open();
                    T v_transaction = (T)v_connection.BeginTransaction();


                    // Calls the parameterless partner, whose SQL text must already contain every
                    // value it uses.
                    if (this.Run<C, T, M>(v_sql, v_connection, v_transaction))
                    {
                        v_transaction.Commit();
                        v_connection.Close();
                        _success = true;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            return _success;
        }

        /// <summary>
        /// 处理增删改操作(无参)
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">sql语句</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, M>(string v_sql, C v_connection, T v_transaction)
            where C : DbConnection
            where T : DbTransaction
            where M : DbCommand, new()
        {
            M v_command = new M();
            v_command.Connection = v_connection;
            v_command.Transaction = v_transaction;
            // The SQL is sent untrimmed, although it is trimmed for the log line below.
            v_command.CommandText = v_sql;
            DataLog.Instance().write_log("执行sql:" + v_sql.Trim());
            try
            {
                v_command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                v_transaction.Rollback();
                DataLog.Instance().write_log("执行sql:" + v_sql.Trim() + ",异常:" + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 处理增删改操作(传入更丰富的语句，节约开发人员编程时间)
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_para">要执行的语句</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, D, M>(AccessPara<D> v_para, string v_connectionstr)
            where C : DbConnection, new()
            where T : DbTransaction
            where D : DbParameter
            where M : DbCommand, new()
        {
            bool _success = false;

            using (C v_connection = new C())
            {
                try
                {
                    v_connection.ConnectionString = v_connectionstr;
                    v_connection.Open();
                    T v_transaction = (T)v_connection.BeginTransaction();


                    // The whole batch runs in this single transaction, so one failing item leaves
                    // none of the batch committed.
                    if (this.Run<C, T, D, M>(v_para, v_connection, v_transaction))
                    {
                        v_transaction.Commit();
                        v_connection.Close();
                        _success = true;
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            return _success;
        }
        /// <summary>
        /// 处理增删改操作(传入更丰富的语句，节约开发人员编程时间)
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_para">要执行的语句</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>true成功</returns>
        public bool Run<C, T, D, M>(AccessPara<D> v_para, C v_connection, T v_transaction)
            where C : DbConnection
            where T : DbTransaction
            where D : DbParameter
            where M : DbCommand, new()
        {
            M v_command = new M();
            v_command.Connection = v_connection;
            v_command.Transaction = v_transaction;

            // Indexes run from 0 to Count-1, exactly the keys AccessPara.Add assigns, so v_para[y]
            // never returns null inside this loop.
            for (int y = 0; y < v_para.Count; y++)
            {
                // Removes the previous item's parameters so that each statement sees only its own.
                v_command.Parameters.Clear();
                v_command.CommandText = v_para[y].SQL;
                StringBuilder _sbparameters = new StringBuilder();
                // Each item's Parameters must be a non-null array; an empty array runs the
                // statement without parameters.
                for (int x = 0; x < v_para[y].Parameters.Length; x++)
                {
                    if (v_para[y].Parameters[x].Value == null)
                    {
                        // As in the single-statement overload, nulls become DBNull.Value on the
                        // item's own parameter objects.
                        v_para[y].Parameters[x].Value = DBNull.Value;
                        _sbparameters.Append(v_para[y].Parameters[x].ParameterName + ":DBNull.Value;");
                    }
                    else
                    {
                        _sbparameters.Append(v_para[y].Parameters[x].ParameterName + ":" + v_para[y].Parameters[x].Value.ToString() + ";");
                    }
                    v_command.Parameters.Add(v_para[y].Parameters[x]);
                }
                DataLog.Instance().write_log("执行sql:" + v_para[y].SQL.Trim() + ",参数:" + _sbparameters.ToString());

                try
                {
                    v_command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failure on item y also undoes items 0 to y-1, which ran on the same
                    // transaction.
                    v_transaction.Rollback();
                    DataLog.Instance().write_log("执行sql:" + v_para[y].SQL.Trim() + "异常,参数:" + _sbparameters.ToString() + "," + ex.Message);
                    throw ex;
                }
            }
            return true;
        }
        
        /// <summary>
        /// 调用存储过程
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_procedurename">存储过程名称</param>
        /// <param name="v_procedure_parameter">参数</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>输出参数哈希表</returns>
        public System.Collections.Hashtable Run<C, T, D, M>(string v_procedurename, D[] v_procedure_parameter, C v_connection, T v_transaction)
            where C : DbConnection
            where T : DbTransaction
            where D : DbParameter
            where M : DbCommand, new()
        {
            // Keys are the names of output, input-output and return-value parameters; each key
            // starts as an empty string and is replaced with the parameter's value after
            // execution.
            System.Collections.Hashtable _returnhashtable = new System.Collections.Hashtable();
            StringBuilder _sbparameters = new StringBuilder();
            try
            {
                M v_command = new M();
                v_command.Connection = v_connection;
                v_command.Transaction = v_transaction;
                // StoredProcedure makes CommandText the procedure's name instead of SQL text.
                v_command.CommandType = CommandType.StoredProcedure;
                v_command.CommandText = v_procedurename.Trim();

                for (int x = 0; x < v_procedure_parameter.Length; x++)
                {
                    if (v_procedure_parameter[x].Value == null)
                    {
                        v_procedure_parameter[x].Value = DBNull.Value;
                        _sbparameters.Append(v_procedure_parameter[x].ParameterName + ":DBNull.Value;");
                    }
                    else
                    {
                        _sbparameters.Append(v_procedure_parameter[x].ParameterName + ":" + v_procedure_parameter[x].Value.ToString() + ";");
                    }
                    v_command.Parameters.Add(v_procedure_parameter[x]);
                    // Only parameters that can carry a value back get a key in the result table;
                    // input parameters are sent but are not reported.
                    if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                        v_procedure_parameter[x].Direction == ParameterDirection.InputOutput ||
                        v_procedure_parameter[x].Direction == ParameterDirection.ReturnValue)
                    {
                        if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                            v_procedure_parameter[x].Direction == ParameterDirection.InputOutput)
                        {
                            if (v_procedure_parameter[x].DbType == DbType.String ||
                                v_procedure_parameter[x].DbType == DbType.AnsiString ||
                                v_procedure_parameter[x].DbType == DbType.AnsiStringFixedLength ||
                                v_procedure_parameter[x].DbType == DbType.StringFixedLength)
                            {
                                // Output strings need a declared Size for the provider to return
                                // them, so every string-typed output parameter gets a Size of
                                // 8000, replacing whatever the caller set.
                                v_procedure_parameter[x].Size = 8000;
                            }
                        }
                        // The ContainsKey check means a repeated parameter name yields a single
                        // key instead of Hashtable.Add throwing.
                        if (!_returnhashtable.ContainsKey(v_procedure_parameter[x].ParameterName))
                        {
                            _returnhashtable.Add(v_procedure_parameter[x].ParameterName, "");
                        }
                    }
                }
                DataLog.Instance().write_log("执行存储过程:" + v_procedurename.Trim() + ",参数:" + _sbparameters.ToString());

                // OutputParameters tells the command to map output parameter values back when it
                // is used to update rows.
                v_command.UpdatedRowSource = UpdateRowSource.OutputParameters;
                v_command.ExecuteNonQuery();
                // The keys are copied into an array first, because assigning values while
                // enumerating Hashtable.Keys directly would invalidate the enumerator.
                string[] _strhashtableskey = new string[_returnhashtable.Keys.Count];
                _returnhashtable.Keys.CopyTo(_strhashtableskey, 0);
                for (int x = 0; x < _strhashtableskey.Length; x++)
                {
                    // Each key is looked up by its trimmed name in the command's parameters; for
                    // example, the key @total receives whatever the procedure wrote to @total.
                    _returnhashtable[_strhashtableskey[x].Trim()] = v_command.Parameters[_strhashtableskey[x].Trim()].Value;
                }
               
                
            }
            catch(Exception ex)
            {
                // The null check allows calling this overload without a transaction, in which case
                // there is nothing to roll back.
                if (v_transaction != null)
                {
                    v_transaction.Rollback();
                }
                DataLog.Instance().write_log("执行存储过程:" + v_procedurename.Trim() + "异常,参数:" + _sbparameters.ToString() + "," + ex.Message);
                throw ex;
            }
            return _returnhashtable;
        }
        #endregion
        }
        
}
