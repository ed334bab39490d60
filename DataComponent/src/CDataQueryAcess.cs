/*
 * Runs SELECT statements and stored procedures through the provider types given as generic
 * arguments. Most overloads return the results as a DataSet or DataTable, while one stored
 * procedure overload hands back the executed command instead. Overloads that take a connection
 * string create a connection, set its string and pass it on to the overload that takes a
 * connection. No overload here opens the connection, because DbDataAdapter.Fill opens a closed
 * connection itself and closes it again afterwards. Queries are logged through DataLog, most with
 * their elapsed seconds, and on failure with the error message before rethrowing. Paged queries go
 * through one private helper that counts the matching rows, fetches every row up to the end of the
 * page and copies out the page's slice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using DataComponent.Base;
namespace DataComponent
{
    /// <summary>
    /// 数据访问层，处理查询操作
    /// </summary>
    internal class CDataQueryAcess:IDataQueryAcess
    {

        #region IDataQueryAcess 成员

        /// <summary>
        /// 多条件查询返回数据集
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sqls">查询命令集合</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <returns>数据集</returns>
        public DataSet Run<C, A, M>(System.Collections.Hashtable v_sqls, string v_connectionstr)
             where C : DbConnection, new()
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
        {
            // The connection is created closed; Fill in the callee opens and closes it, and the
            // using block disposes it afterwards.
            using (C v_connection = new C())
            {

                v_connection.ConnectionString = v_connectionstr;
                try
                {
                    return Run<C, A, M>(v_sqls, v_connection);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


        }

        /// <summary>
        /// 执行原型表
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">查询命令</param>
        /// <param name="v_connectionstr">数据连接字符串</param>
        /// <returns>数据表</returns>
        public DataTable Run<C, A, M>(string v_sql, string v_connectionstr)
            where C : DbConnection, new()
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
        {
            // Same pattern as above, but returning only the first result table of one statement.
            using (C v_connection = new C())
            {

                v_connection.ConnectionString = v_connectionstr;
                try
                {

                    return Run<C, A, M>(v_sql, v_connection);
                }
                catch (Exception ex)
                {
                    DataLog.Instance().write_log("查询sql语句 :" + v_sql + ";出错," + ex.Message);
                    throw ex;
                }
            }


        }

        /// <summary>
        /// 多条件查询返回数据集
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sqls">查询命令集合</param>
        /// <param name="v_connection">数据连接</param>
        /// <returns>数据集</returns>
        public DataSet Run<C, A, M>(System.Collections.Hashtable v_sqls, C v_connection)
             where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
        {
            // Holds the key currently being filled, so the catch can log that key's SQL.
            string _skey = "";
            try
            {
                DataSet _dataset = new DataSet();

                // One adapter and one command serve every statement; only CommandText changes per
                // key.
                A _adapter = new A();
                M _command = new M();
                _command.Connection = v_connection;
                _adapter.SelectCommand = _command;

                // Each key becomes the name of a DataTable in the result, and its value is the SQL
                // that fills it; Hashtable order is not defined, so tables may be filled in any
                // order.
                foreach (string x in v_sqls.Keys)
                {
                    _skey = x;
                    _adapter.SelectCommand.CommandText= v_sqls[x].ToString().Trim();
                    _adapter.Fill(_dataset,x);
                }
                return _dataset;
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("查询sql语句 :" + v_sqls[_skey].ToString().Trim() + ";出错," + ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// 执行原型表
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <param name="v_sql">查询命令</param>
        /// <param name="v_connection">数据连接</param>
        /// <returns>数据表</returns>
        public DataTable Run<C, A, M>(string v_sql, C v_connection)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
        {
            // Wall-clock start time, used only for the elapsed seconds written to the log.
            DateTime _startdatetime = DateTime.Now; 
            try
            {
                DataSet _dataset = new DataSet();

                A _adapter = new A();
                M _command = new M();
                _command.Connection = v_connection;
                _adapter.SelectCommand = _command;

                _adapter.SelectCommand.CommandText = v_sql.Trim();
                // Fill without a table name names result sets Table, Table1 and so on; only the
                // first is returned below.
                _adapter.Fill(_dataset);
                DateTime _enddatetime = DateTime.Now; 

                TimeSpan _ts = _enddatetime - _startdatetime;
                DataLog.Instance().write_log("查询sql语句 :" + v_sql  + ";花费时间,"+_ts.TotalSeconds+"秒");
                // A statement that yields no result set leaves the DataSet empty, and this index
                // then throws.
                return _dataset.Tables[0];
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("查询sql语句 :" + v_sql  + ";出错," + ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// 调用存储过程返回数据集
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_procedurename">存储过程名称</param>
        /// <param name="v_procedure_parameter">存储过程参数</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="o_return">输出参数表</param>
        /// <returns>数据表</returns>
        public DataTable Run<C, A, M, D>(string v_procedurename, D[] v_procedure_parameter, C v_connection, ref System.Collections.Hashtable o_return)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {
            DateTime _startdatetime = DateTime.Now;
            try
            {
                // The table the caller passed in is discarded and replaced; ref serves only to
                // hand the new table back.
                o_return = new System.Collections.Hashtable();
                M v_command = new M();
                v_command.Connection = v_connection;
                v_command.CommandType = CommandType.StoredProcedure;
                v_command.CommandText = v_procedurename.Trim();

                for (int x = 0; x < v_procedure_parameter.Length; x++)
                {

                    // A return-value parameter is added only when its name, trimmed and
                    // lower-cased, equals @tradesysreturn; any other return-value parameter is
                    // left off the command entirely. Parameters of every other direction are
                    // always added.
                    if ((v_procedure_parameter[x].Direction == ParameterDirection.ReturnValue &&
                        v_procedure_parameter[x].ParameterName.ToLower().Trim() == ("@tradesysreturn".Trim().ToLower())) ||
                        v_procedure_parameter[x].Direction != ParameterDirection.ReturnValue)
                    {
                        v_command.Parameters.Add(v_procedure_parameter[x]);
                    }

                    // The same name test decides which return value gets an entry in o_return,
                    // alongside all output and input-output parameters.
                    if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                        v_procedure_parameter[x].Direction == ParameterDirection.InputOutput ||
                        (v_procedure_parameter[x].Direction == ParameterDirection.ReturnValue &&
                        v_procedure_parameter[x].ParameterName.ToLower().Trim() == ("@tradesysreturn".Trim().ToLower()))
                        )
                    {
                        if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                            v_procedure_parameter[x].Direction == ParameterDirection.InputOutput
                            )
                        {
                            if (v_procedure_parameter[x].DbType == DbType.String ||
                                v_procedure_parameter[x].DbType == DbType.AnsiString ||
                                v_procedure_parameter[x].DbType == DbType.AnsiStringFixedLength ||
                                v_procedure_parameter[x].DbType == DbType.StringFixedLength)
                            {
                                // String-typed output and input-output parameters get a Size of
                                // 8000 so the provider has a declared length for the returned
                                // text.
                                v_procedure_parameter[x].Size = 8000;
                            }
                        }
                        // Numeric reporting parameters whose Value is null or prints as empty are
                        // set to 0; for example, an InputOutput Int32 with a null Value is sent as
                        // 0. This runs after Add, which is fine because the command holds the same
                        // object.
                        if (v_procedure_parameter[x].DbType == DbType.Int32 ||
                                v_procedure_parameter[x].DbType == DbType.Int64 ||
                                v_procedure_parameter[x].DbType == DbType.Double ||
                                v_procedure_parameter[x].DbType == DbType.Decimal)
                        {
                            if (v_procedure_parameter[x].Value == null || v_procedure_parameter[x].Value.ToString() == "")
                            {
                                v_procedure_parameter[x].Value = 0;
                            }
                        }
                        // A repeated parameter name yields a single entry instead of a
                        // duplicate-key exception.
                        if (!o_return.ContainsKey(v_procedure_parameter[x].ParameterName))
                        {
                            o_return.Add(v_procedure_parameter[x].ParameterName, "");
                        }
                    }
                }
                A _adapter = new A();
                _adapter.SelectCommand = v_command;
                // Both maps output parameters and the first returned row back when the command is
                // used for updates.
                _adapter.SelectCommand.UpdatedRowSource = UpdateRowSource.Both;
                DataSet _dataset = new DataSet();
                // Rows land in a table named targetsource, the one returned; output values are
                // read only afterwards, once Fill has finished and closed its reader.
                _adapter.Fill(_dataset, "targetsource");
                // The keys are copied to an array because assigning values while enumerating Keys
                // would invalidate the enumerator.
                string[] _strhashtableskey = new string[o_return.Keys.Count];
                o_return.Keys.CopyTo(_strhashtableskey, 0);
                for (int x = 0; x < _strhashtableskey.Length; x++)
                {
                    // For example, the key @tradesysreturn receives the procedure's return value
                    // after the call.
                    o_return[_strhashtableskey[x].Trim()] = _adapter.SelectCommand.Parameters[_strhashtableskey[x].Trim()].Value;
                }
                DateTime _enddatetime = DateTime.Now;
                TimeSpan _ts = _enddatetime - _startdatetime;
                DataLog.Instance().write_log("查询存储过程 :" + v_procedurename + ";花费时间,"+_ts.TotalSeconds+"秒");
                return _dataset.Tables["targetsource"];
            }
            catch(Exception ex)
            {
                DataLog.Instance().write_log("查询存储过程 :" + v_procedurename + ";出错," + ex.Message);
                throw ex;
            }

        }


        /// <summary>
        /// 调用存储过程返回数据集
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <typeparam name="T">数据事务</typeparam>
        /// <param name="v_procedurename">存储过程名称</param>
        /// <param name="v_procedure_parameter">存储过程参数</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_tran">数据事务</param>
        /// <param name="o_return">输出参数表</param>
        /// <returns>数据表</returns>
        public DataTable Run<C, A, M, D, T>(string v_procedurename, D[] v_procedure_parameter, C v_connection, T v_tran, ref System.Collections.Hashtable o_return)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
            where T : DbTransaction
        {
            DateTime _startdatetime = DateTime.Now;
            try
            {
                o_return = new System.Collections.Hashtable();
                M v_command = new M();
                v_command.Connection = v_connection;
                // The command joins the caller's transaction; this overload never commits or rolls
                // back, leaving both to the caller, and unlike the overload above it does not
                // default numeric outputs to 0.
                v_command.Transaction = v_tran;
                v_command.CommandType = CommandType.StoredProcedure;
                v_command.CommandText = v_procedurename.Trim();

                for (int x = 0; x < v_procedure_parameter.Length; x++)
                {

                    // The same @tradesysreturn filter as above decides which return-value
                    // parameter is sent.
                    if ((v_procedure_parameter[x].Direction == ParameterDirection.ReturnValue &&
                        v_procedure_parameter[x].ParameterName.ToLower().Trim() == ("@tradesysreturn".Trim().ToLower())) ||
                        v_procedure_parameter[x].Direction != ParameterDirection.ReturnValue)
                    {
                        v_command.Parameters.Add(v_procedure_parameter[x]);
                    }

                    if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                        v_procedure_parameter[x].Direction == ParameterDirection.InputOutput ||
                        (v_procedure_parameter[x].Direction == ParameterDirection.ReturnValue &&
                        v_procedure_parameter[x].ParameterName.ToLower().Trim() == ("@tradesysreturn".Trim().ToLower()))
                        )
                    {
                        if (v_procedure_parameter[x].Direction == ParameterDirection.Output ||
                            v_procedure_parameter[x].Direction == ParameterDirection.InputOutput
                            )
                        {
                            if (v_procedure_parameter[x].DbType == DbType.String ||
                                v_procedure_parameter[x].DbType == DbType.AnsiString ||
                                v_procedure_parameter[x].DbType == DbType.AnsiStringFixedLength ||
                                v_procedure_parameter[x].DbType == DbType.StringFixedLength)
                            {
                                v_procedure_parameter[x].Size = 8000;
                            }
                        }

                        // Only parameters that passed the direction test get a key, each starting
                        // as an empty string.
                        if (!o_return.ContainsKey(v_procedure_parameter[x].ParameterName))
                        {
                            o_return.Add(v_procedure_parameter[x].ParameterName, "");
                        }
                    }
                }
                DataSet _dataset = new DataSet();
                A _adapter = new A();
                _adapter.SelectCommand = v_command;
                _adapter.SelectCommand.UpdatedRowSource = UpdateRowSource.Both;
                
                _adapter.Fill(_dataset, "targetsource");
                string[] _strhashtableskey = new string[o_return.Keys.Count];
                o_return.Keys.CopyTo(_strhashtableskey, 0);
                for (int x = 0; x < _strhashtableskey.Length; x++)
                {
                    // Values are read after Fill, by trimmed parameter name, as in the overload
                    // above.
                    o_return[_strhashtableskey[x].Trim()] = _adapter.SelectCommand.Parameters[_strhashtableskey[x].Trim()].Value;
                }
                DateTime _enddatetime = DateTime.Now;
                TimeSpan _ts = _enddatetime - _startdatetime;
                DataLog.Instance().write_log("查询存储过程 :" + v_procedurename + ";花费时间,"+_ts.TotalSeconds+"秒");
                return _dataset.Tables["targetsource"];
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("查询存储过程 :" + v_procedurename + ";出错," + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">数据参数类型</typeparam>
        /// <param name="v_tablename">表名</param>
        /// <param name="v_where">where条件</param>
        /// <param name="v_showcolumns">要显示列，如果要显示所有列，传递""或null</param>
        /// <param name="v_ordercolumn">排序列，如果不需要排序，传递""或null</param>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_databasetype">数据库类型</param>
        /// <param name="o_allcount">符合条件的记录总数</param>
        /// <returns>符合条件的数据</returns>
        public DataTable Run<C, A, M, D>(string v_tablename, string v_where,
            string v_showcolumns, string v_ordercolumn, int v_pagesize,
            int v_pageindex, C v_connection, DataBaseType v_databasetype,
            ref int o_allcount)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {

            try
            {
                o_allcount = 0;
                // Passes null for the parameter array, so the where text must carry any values
                // itself.
                return exe_querycustom_bypage<C, A, M, D>(v_connection, v_tablename, v_where, v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, null, v_databasetype, out o_allcount);
               
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("分页查询表名为 :" + v_tablename + ";出错," + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_tablename">表名</param>
        /// <param name="v_where">where条件</param>
        /// <param name="v_showcolumns">要显示列，如果要显示所有列，传递""或null</param>
        /// <param name="v_ordercolumn">排序列，如果不需要排序，传递""或null</param>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_parameter">参数数组</param>
        /// <param name="o_allcount">符合条件的记录总数</param>
        /// <returns>符合条件的数据</returns>
        private DataTable exe_querycustom_bypage<C, A, M, D>(C v_connection, string v_tablename, 
            string v_where, string v_showcolumns, string v_ordercolumn, int v_pagesize, 
            int v_pageindex, D[] v_parameter, DataBaseType v_databasetype, out int o_allcount)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {
            // Start time used only for the elapsed seconds logged at the end.
            DateTime _startdatetime = DateTime.Now;

            // Defaults: no filter, all columns, no ordering.
            string _strwhere = "", _strshowcolumns = "*", _strordercolumn = "";
            // A blank v_where adds no clause; otherwise it is appended as given, so status=1
            // becomes where status=1.
            if (v_where.Trim() != "")
            {
                _strwhere = " where " + v_where;
            }
            if (v_showcolumns != null && v_showcolumns.Trim() != "")
            {
                _strshowcolumns = v_showcolumns;
            }
            if (v_ordercolumn != null && v_ordercolumn.Trim() != "")
            {
                _strordercolumn = " order by " + v_ordercolumn;
            }

            M _command = new M();
            // connection first: MySqlCommand sets its timeout on the connection's session
            _command.Connection = v_connection;
            // CommandTimeout is set in seconds on the command used for both queries below.
            _command.CommandTimeout = 6000000;
            // For example, table orders with where status=1 gives select count(*) as cnt from
            // orders where status=1.
            _command.CommandText = "select count(*) as cnt from " + v_tablename + _strwhere;
            DataLog.Instance().write_log(_command.CommandText);
            // The count query gets the same parameters as the page query, since the where text may
            // refer to them.
            if (v_parameter != null)
            {
                for (int c = 0; c < v_parameter.Length; c++)
                {
                    _command.Parameters.Add(v_parameter[c]);
                }
            }
            DataSet _dataset = new DataSet();
            A _adapter = new A();
            _adapter.SelectCommand = _command;
            // The count lands in a table named allcnt in the same DataSet that later holds the
            // page rows.
            _adapter.Fill(_dataset, "allcnt");
            // The count is read as text and parsed; a count above int.MaxValue makes int.Parse
            // throw OverflowException.
            o_allcount = int.Parse(_dataset.Tables["allcnt"].Rows[0]["cnt"].ToString());

            // Pages are numbered from 1: page 3 of size 10 gives _start 20 and _end 30. Page 0
            // makes _start negative, and the Rows lookup below then throws.
            int _start = (v_pageindex - 1) * v_pagesize;
            int _end = v_pageindex * v_pagesize;
            // TOP _end fetches every row from the first up to the end of the page; the page itself
            // is cut out in memory below.
            _command.CommandText = "select TOP " + _end + "  " + _strshowcolumns + " from " + v_tablename + " " +
                _strwhere + _strordercolumn;
            if (v_databasetype == DataBaseType.MySql)
            {
                // For MySql the TOP text is replaced with a limit clause that takes _end through
                // the @__limit parameter, returning the same leading rows.
                _command.CommandText = "select " + _strshowcolumns + " from " + v_tablename + " " +
                    _strwhere + _strordercolumn + " limit @__limit";
            }
            DataLog.Instance().write_log(_command.CommandText);
            // The same parameter objects are added back, so the collection is emptied first to
            // keep each one listed once.
            _command.Parameters.Clear();
            if (v_parameter != null)
            {
                for (int c = 0; c < v_parameter.Length; c++)
                {
                    _command.Parameters.Add(v_parameter[c]);
                }
            }
            if (v_databasetype == DataBaseType.MySql)
            {
                DbParameter _limit = _command.CreateParameter();
                _limit.ParameterName = "@__limit";
                // Set to _end, not to the page size, because the slice is taken after fetching.
                _limit.Value = _end;
                _command.Parameters.Add(_limit);
            }
            _adapter.Fill(_dataset, "allrecorders");
            // Clone copies the schema without any rows, giving an empty page table with the same
            // columns.
            DataTable _pagetable = _dataset.Tables["allrecorders"].Clone();
            _pagetable.TableName = "custom";
            // With _start 20, _end 30 and 25 matching rows, rows 20 to 24 are copied and the loop
            // stops at 25, so a last page can be short.
            for (int x = _start; x < _end; x++)
            {
                if (x >= o_allcount)
                {
                    break;
                }
                // ImportRow copies the row's values and state into the page table.
                _pagetable.ImportRow(_dataset.Tables["allrecorders"].Rows[x]);
                
            }
            DateTime _enddatetime = DateTime.Now;
            TimeSpan _ts = _enddatetime - _startdatetime;
            DataLog.Instance().write_log("查询分页存储过程，表名 :" + v_tablename + ";花费时间,"+_ts.TotalSeconds+"秒");
            return _pagetable;
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_procedurename">存储过程名称</param>
        /// <param name="v_procedure_parameter">参数数组</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="o_command">执行命令</param>
        public void Run<C, A, M, D>
            (string v_procedurename, D[] v_procedure_parameter, C v_connection,out M o_command)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {
            try
            {
                // Requires v_connection to be open already, because ExecuteNonQuery, unlike Fill,
                // does not open a closed connection.
                o_command = new M();

                o_command.Connection = v_connection;
                o_command.CommandType = CommandType.StoredProcedure;
                o_command.CommandText = v_procedurename.Trim();
                // Parameters are added exactly as given: null values are not converted to DBNull
                // here, and every direction, including return values, is sent.
                for (int x = 0; x < v_procedure_parameter.Length; x++)
                {
                    o_command.Parameters.Add(v_procedure_parameter[x]);
                }
                // After execution, the caller reads output values from o_command.Parameters.
                o_command.UpdatedRowSource = UpdateRowSource.OutputParameters;
                o_command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("执行存储过程 :" + v_procedurename + ";出错," + ex.Message);
                throw ex;
            }

        }


        /// <summary>
        /// 带参数查询
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_sql">sql语句</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_parameter">参数</param>
        /// <returns>数据表</returns>
        public DataTable Run<C, A, M, D>(string v_sql, C v_connection,D[] v_parameter)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {
            DateTime _startdatetime = DateTime.Now;
            try
            {
                DataSet _dataset = new DataSet();

                A _adapter = new A();
                M _command = new M();
                _command.Connection = v_connection;
                // Parameters are attached before the text is set; only their presence at Fill time
                // matters.
                for (int x = 0; x < v_parameter.Length; x++)
                {
                    _command.Parameters.Add(v_parameter[x]);
                }
                _adapter.SelectCommand = _command;

                _adapter.SelectCommand.CommandText = v_sql.Trim();
                _adapter.Fill(_dataset);
                DateTime _enddatetime = DateTime.Now;
                TimeSpan _ts = _enddatetime - _startdatetime;
                DataLog.Instance().write_log("查询sql语句 :" + v_sql + ";花费时间," + _ts.TotalSeconds + "秒");
                // Only the first result table is returned, and a statement with no result set
                // makes this index throw.
                return _dataset.Tables[0];
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("查询sql语句 :" + v_sql + ";出错," + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <typeparam name="C">数据连接</typeparam>
        /// <typeparam name="A">数据适配器</typeparam>
        /// <typeparam name="M">数据命令</typeparam>
        /// <typeparam name="D">参数类型</typeparam>
        /// <param name="v_tablename">表名</param>
        /// <param name="v_where">where条件</param>
        /// <param name="v_showcolumns">要显示列，如果要显示所有列，传递""或null</param>
        /// <param name="v_ordercolumn">排序列，如果不需要排序，传递""或null</param>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_parameter">参数数组</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_databasetype">数据库类型</param>
        /// <param name="o_allcount">符合条件的记录总数</param>
        /// <returns>符合条件的数据</returns>
        public DataTable Run<C, A, M, D>(string v_tablename, string v_where, 
            string v_showcolumns, string v_ordercolumn, int v_pagesize,
            int v_pageindex, C v_connection, D[] v_parameter, DataBaseType v_databasetype, 
            ref int o_allcount)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
        {
            try
            {
                // Cleared first; the helper then assigns the real count through the same variable.
                o_allcount = 0;

                // Same paging helper, here with parameters that both the count and the page query
                // receive.
                return exe_querycustom_bypage<C, A, M,D>(v_connection, v_tablename, v_where,
                    v_showcolumns, v_ordercolumn, v_pagesize, v_pageindex, v_parameter, v_databasetype, out o_allcount);
                
            }
            catch (Exception ex)
            {
                DataLog.Instance().write_log("分页查询表名为 :" + v_tablename + ";出错," + ex.Message);
                throw ex;
            }
        }

        #endregion
    }
}
