using System.Collections;
using System.Data;
using System.Data.Common;

namespace DataComponent
{
    /// <summary>
    /// IDataQueryAcess
    /// </summary>
    interface IDataQueryAcess
    {
        /// <summary>
        /// 执行多个SQL
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <param name="v_sqls">SQL集合</param>
        /// <param name="v_connectionstr">连接字符穿</param>
        /// <returns>DataSet对象</returns>
        DataSet Run<C, A, M>(Hashtable v_sqls, string v_connectionstr)
            where C : DbConnection, new()
            where A : DbDataAdapter, new()
            where M : DbCommand, new();

        /// <summary>
        /// 执行单个SQL
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <param name="v_sql">SQL</param>
        /// <param name="v_connectionstr">连接字符串</param>
        /// <returns>DataTable对象</returns>
        DataTable Run<C, A, M>(string v_sql, string v_connectionstr)
            where C : DbConnection, new()
            where A : DbDataAdapter, new()
            where M : DbCommand, new();
        /// <summary>
        /// 执行多个SQL
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <param name="v_sqls">SQL集合</param>
        /// <param name="v_connection">连接对象</param>
        /// <returns>DataSet对象</returns>
        DataSet Run<C, A, M>(Hashtable v_sqls, C v_connection)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new();

        /// <summary>
        /// 执行单个SQL
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <param name="v_sql">SQL</param>
        /// <param name="v_connection">连接对象</param>
        /// <returns>DataTable对象</returns>
        DataTable Run<C, A, M>(string v_sql, C v_connection)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new();

        /// <summary>
        /// 执行单个SQL
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <typeparam name="D">参数</typeparam>
        /// <param name="v_sql">SQL</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="v_parameter">参数</param>
        /// <returns>DataTable对象</returns>
        DataTable Run<C, A, M, D>(string v_sql, C v_connection, D[] v_parameter)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new();

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <typeparam name="C">连接类</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">命令类</typeparam>
        /// <typeparam name="D">参数类</typeparam>
        /// <typeparam name="T">事物类</typeparam>
        /// <param name="v_procedurename">存储名称</param>
        /// <param name="v_procedure_parameter">存储参数</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="v_tran">事物对象</param>
        /// <param name="o_return">存储返回结果</param>
        /// <returns>返回执行Hashtable.</returns>
        DataTable Run<C, A, M, D, T>(string v_procedurename, D[] v_procedure_parameter, C v_connection, T v_tran, ref Hashtable o_return)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new()
            where T : DbTransaction;
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <typeparam name="C">连接类</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">命令类</typeparam>
        /// <typeparam name="D">参数类</typeparam>
        /// <param name="v_procedurename">存储名称</param>
        /// <param name="v_procedure_parameter">存储参数</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="o_return">存储返回结果</param>
        /// <returns>返回执行Hashtable.</returns>
        DataTable Run<C, A, M, D>(string v_procedurename, D[] v_procedure_parameter, C v_connection, ref Hashtable o_return)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new();

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <typeparam name="C">连接类</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">命令类</typeparam>
        /// <typeparam name="D">参数类</typeparam>
        /// <param name="v_procedurename">存储名称</param>
        /// <param name="v_procedure_parameter">存储参数</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="v_command">Command.</param>
        void Run<C, A, M, D>(string v_procedurename, D[] v_procedure_parameter, C v_connection, out M v_command)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new();

        /// <summary>
        /// 分页(SqlServer,OleDb,Oracle)
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <typeparam name="D">参数</typeparam>
        /// <param name="v_tablename">表名</param>
        /// <param name="v_where">搜索条件（不需要带【where】）</param>
        /// <param name="v_ordercolumn">排序字段（可以多列）</param>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页面</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="o_allcount">总的分页</param>
        /// <param name="v_showcolumns">需要显示的字段 默认 * 显示所有列</param>
        /// <param name="v_databasetype">数据库类型</param> 
        /// <returns>返回datatable结果集</returns>
        DataTable Run<C, A, M, D>(string v_tablename, string v_where, string v_showcolumns,
            string v_ordercolumn, int v_pagesize, int v_pageindex, C v_connection, DataBaseType v_databasetype, ref int o_allcount)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new();

        /// <summary>
        /// 分页(SqlServer,OleDb,Oracle)
        /// </summary>
        /// <typeparam name="C">连接对象</typeparam>
        /// <typeparam name="A">适配器</typeparam>
        /// <typeparam name="M">Command</typeparam>
        /// <typeparam name="D">参数</typeparam>
        /// <param name="v_tablename">表名</param>
        /// <param name="v_where">搜索条件（不需要带【where】）</param>
        /// <param name="v_ordercolumn">排序字段（可以多列）</param>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页面</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="o_allcount">总的分页</param>
        /// <param name="v_parameter">SqlParameter参数</param>
        /// <param name="v_showcolumns">需要显示的字段 默认 * 显示所有列</param>
        /// <param name="v_databasetype">数据库类型</param>
        /// <returns>返回datatable结果集</returns>
        DataTable Run<C, A, M, D>(string v_tablename, string v_where, string v_showcolumns,
            string v_ordercolumn, int v_pagesize, int v_pageindex, C v_connection, D[] v_parameter, DataBaseType v_databasetype, ref int o_allcount)
            where C : DbConnection
            where A : DbDataAdapter, new()
            where M : DbCommand, new()
            where D : DbParameter, new();
    }
}
