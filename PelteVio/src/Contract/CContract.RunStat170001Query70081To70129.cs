/*
 * Passes report and list queries on to per-query parameter objects, and runs one transactional
 * write. Every Query overload forwards its arguments unchanged to the Query method of the v_para
 * object it gets. The compiler therefore picks the overload from the static type of v_para, and
 * the parameter object runs the actual query. Overloads taking only a sort string build their own
 * SqlConnection from CEnvironment and dispose it on exit. Overloads taking a SqlConnection leave
 * its lifetime to the caller. Run opens a connection, starts a transaction, hands both to another
 * Run overload and commits only when that overload reports success.
 */
using System.Data;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    public partial class CContract
    {
        #region 一次性查询数据
        /// <summary>
        /// 大型查询
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="v_connection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70116 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned before the method returns. The callee
            // also receives o_allrecord_cnt as out, so its own assignment replaces this zero
            // whenever it returns normally.
            o_allrecord_cnt = 0;
            // Arguments pass straight through, with the out count moved ahead of the connection to
            // match the callee's signature. The caller's SqlConnection is never opened, closed or
            // disposed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70115 v_para
            , string v_sort)
        {
            // A new connection object is built from the environment's current connection string on
            // every call, so a change to CurrentConnectionStr takes effect on the next query. An
            // invalid string makes the constructor throw before the using block is entered.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is handed over without being opened here, so opening it is up to
                // the parameter object. The using block disposes it after the return value is
                // produced, and also when Query throws.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70115 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The caller's connection goes to the parameter object in whatever state it arrives
            // and is not disposed here. That lets one connection serve several queries in a row.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70115 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zeroing satisfies the definite-assignment rule for out parameters. On a normal
            // return the callee's own out assignment overwrites it.
            o_allrecord_cnt = 0;
            // No connection is created or passed here, so the parameter object alone decides which
            // connection the paged query uses. Page size and index are not checked, so zero or
            // negative values reach the callee as given.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70115 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Out parameters alias the caller's variable, so this zero lands there at once. A
            // caller that catches an exception thrown by the callee before it assigns the count
            // will find 0 in its variable.
            o_allrecord_cnt = 0;
            // This overload takes the connection before the out count. The callee call places the
            // out count first and the connection last.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70099 v_para
            , string v_sort)
        {
            // A DataTable holds its rows in memory, so the table returned from inside this using
            // block stays readable after its connection has been disposed.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // A null v_para throws NullReferenceException on this call. The using block still
                // disposes the connection that was already constructed.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70099 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The parameter order is sort, then connection. Swapping them at a call site matches
            // no overload for this parameter type and fails to compile.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70099 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Since the caller's variable is written directly, this zero is visible to the caller
            // until the parameter object assigns the real count.
            o_allrecord_cnt = 0;
            // Sort column and direction travel separately here, while the one-shot overloads pass
            // only v_sort. How the two are applied is left to the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70099 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // This placeholder zero exists only because an out parameter must be definitely
            // assigned on every path out of the method.
            o_allrecord_cnt = 0;
            // Page size, page index, sort text and direction reach the parameter object unchanged.
            // Nothing here clamps, defaults or validates them.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70089 v_para
            , string v_sort)
        {
            // Each call creates its own connection object rather than sharing one, so concurrent
            // calls to this overload never use the same instance. Unless the connection string
            // disables pooling, ADO.NET may still reuse the underlying physical link.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposal happens when control leaves the using block. That is after v_para.Query
                // has produced its table.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70089 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // There is no null check on v_connection. A null connection reaches the parameter
            // object as is, and its handling is decided there.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70089 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The count reported back is whatever CQueryPara_70089 assigns. This zero only matters
            // if the callee throws first.
            o_allrecord_cnt = 0;
            // Without a connection argument, this call resolves to the parameter object's
            // five-argument Query. That method is responsible for reaching the database.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70089 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // As in the other paged overloads, the out count is zeroed before the call so the
            // method compiles.
            o_allrecord_cnt = 0;
            // The supplied connection is passed in the last position expected by the parameter
            // object. Its open or closed state is not changed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70081 v_para
            , string v_sort)
        {
            // The connection string is read through CEnvironment.Instance() on every call, not
            // cached in this class, so each query sees the environment's value at that moment.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return statement sits inside the using block, so the table is produced
                // before Dispose runs. Reordering these so the connection is disposed first would
                // hand the callee a disposed connection.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70081 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Passing the caller's connection lets several queries run on one open connection
            // without extra open and close work per call. Closing it remains the caller's job.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70081 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zeroing first means that if CQueryPara_70081.Query throws before setting the count,
            // a caller catching the exception reads 0 rather than a stale value.
            o_allrecord_cnt = 0;
            // No connection is involved at this level. The return value is exactly the DataTable
            // the parameter object produces, and no rows are added or removed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70081 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // This out parameter receives the parameter object's count, which callers usually read
            // together with the returned page.
            o_allrecord_cnt = 0;
            // The SqlConnection argument moves from before the out count in this signature to
            // after it in the callee call. Keep that order if the callee signature changes.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70082 v_para
            , string v_sort)
        {
            // If CurrentConnectionStr is null or empty, SqlConnection still constructs. The
            // failure then surfaces only when the parameter object tries to use the connection.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Any exception from the query propagates unchanged to the caller, after the using
                // block has disposed the connection.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70082 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The caller decides whether this query shares a connection, and any transaction on
            // it, with other work. This overload neither begins nor commits anything.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70082 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The initial zero is written straight into the caller's variable, since out
            // parameters are passed by reference.
            o_allrecord_cnt = 0;
            // Sort text and direction are not combined or checked here. An empty or null v_sort
            // reaches CQueryPara_70082 as is.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70082 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // This sets the required out parameter; the real total comes from the callee's out
            // argument.
            o_allrecord_cnt = 0;
            // Apart from reordering the connection and out count, this is a direct pass-through.
            // The caller keeps full ownership of v_connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70086 v_para
            , string v_sort)
        {
            // Ownership is clear in this overload: the connection is created, used and disposed
            // entirely within this call, so no reference to it escapes.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Only the sort string and the new connection are passed. All filter values the
                // query needs must already be set on the CQueryPara_70086 instance.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70086 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Reusing a connection the caller has already opened avoids an open and close round
            // per call, and the connection stays usable after this method returns.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70086 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The out count starts at zero so the method satisfies definite assignment. The
            // callee's value replaces it on a normal return.
            o_allrecord_cnt = 0;
            // Paging inputs are forwarded untouched. Choosing sensible page size and index values
            // is the caller's or the parameter object's responsibility.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70086 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The count variable is written here first and then by the callee. Callers should read
            // it only after a normal return.
            o_allrecord_cnt = 0;
            // Exceptions from the parameter object pass straight through. No cleanup is needed
            // here, because this method creates nothing.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70084 v_para
            , string v_sort)
        {
            // Building the connection inside a using block ties its lifetime to this single call.
            // It is disposed whether the query succeeds or throws.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is given to the parameter object before it is opened. Whether it
                // ends up open is decided entirely inside CQueryPara_70084.Query.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70084 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Only the caller's reference is forwarded; no new connection object is created, so
            // both sides use the same instance.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70084 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The zero acts only as a placeholder. Nothing after it reads o_allrecord_cnt before
            // the callee assigns it.
            o_allrecord_cnt = 0;
            // The parameter object receives sort and direction as separate values, unlike the
            // one-shot overloads, which have no direction argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70084 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // This placeholder zero stays in the caller's variable only when the callee throws
            // before assigning the count.
            o_allrecord_cnt = 0;
            // The connection travels last to the callee, and this method does not close it
            // afterwards, so it can be reused for another page.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70121 v_para
            , string v_sort)
        {
            // Each invocation builds a separate SqlConnection object. Nothing is stored on the
            // CContract instance, so concurrent calls do not share state through this method.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The result table is returned as soon as the callee produces it. Dispose runs
                // afterwards and does not affect the table's rows.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70121 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Passing null for v_sort or v_connection is not guarded here. Both values go to
            // CQueryPara_70121.Query exactly as received.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70121 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The zero is overwritten by the callee's out assignment, so callers see the parameter
            // object's count after a normal return.
            o_allrecord_cnt = 0;
            // This is the one-argument-fewer paged variant. The callee overload without a
            // connection decides how to obtain one.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70121 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Out parameters must be set on every return path, so the method assigns zero before
            // delegating.
            o_allrecord_cnt = 0;
            // The returned DataTable is the callee's result with no post-processing. Any column
            // shaping happens inside CQueryPara_70121.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70085 v_para
            , string v_sort)
        {
            // The environment singleton supplies the connection string at call time. Tests or
            // callers that switch the current connection string affect this overload immediately.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposing the connection at the end of the using block releases it even when the
                // parameter object leaves it open.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70085 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Because the caller controls the connection, it also controls any command timeout or
            // transaction already associated with it.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70085 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zeroing here is required by the language. The callee writes the real count through
            // the same aliased variable.
            o_allrecord_cnt = 0;
            // If the parameter object treats page indexes as zero-based or one-based, that rule is
            // enforced there, not in this wrapper.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70085 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The caller's variable first receives zero here, then whatever count the parameter
            // object assigns.
            o_allrecord_cnt = 0;
            // Argument order in the callee call is page size, page index, sort, direction, count
            // and then connection. Keep that pattern consistent when adding new parameter types.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70091 v_para
            , string v_sort)
        {
            // This overload suits callers without a connection of their own; the price is a new
            // connection object per query.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Every argument the query needs, apart from sort, is carried by the
                // CQueryPara_70091 instance itself.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70091 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Overload resolution distinguishes this method from the sort-only one by the extra
            // SqlConnection. Passing a null literal there still compiles, because null converts to
            // SqlConnection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70091 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The out count is initialised before the call. The parameter object's out assignment
            // then supplies the value callers read.
            o_allrecord_cnt = 0;
            // No exception handling is done here. Errors during the paged query reach the caller
            // directly.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70091 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Assigning zero first satisfies the compiler, since an out parameter must be assigned
            // on every path.
            o_allrecord_cnt = 0;
            // The caller-supplied connection is used as is. This wrapper adds no transaction and
            // changes no connection setting.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70097 v_para
            , string v_sort)
        {
            // Construction of the connection cannot be skipped here. Even a query that fails
            // validation inside the parameter object still causes one SqlConnection to be created
            // and disposed.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from within the using block is required: the table must be produced
                // while the connection is still undisposed.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70097 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Handing in an existing connection keeps this overload free of environment lookups.
            // CEnvironment is not consulted on this path.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70097 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The zero is replaced by the parameter object's count whenever the call returns
            // normally.
            o_allrecord_cnt = 0;
            // Page size and index are plain ints passed by value. Overflow or range checks, if
            // any, happen in the callee.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70097 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // This overload mirrors the connectionless paged one except that the caller chooses
            // the connection.
            o_allrecord_cnt = 0;
            // The connection reference is the last argument to the callee. Apart from that
            // reordering, nothing about it changes here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70129 v_para
            , string v_sort)
        {
            // A connection created here is never visible to the caller, so the caller cannot reuse
            // it or add its own work to it.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Any rows the parameter object loads are returned in the DataTable. The
                // connection object is then discarded by the using block.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70129 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Callers that already hold a connection should prefer this overload to avoid creating
            // a second SqlConnection for the same query.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70129 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The method writes zero into the out variable before delegating, so the caller's
            // variable never keeps a value it held before the call.
            o_allrecord_cnt = 0;
            // The v_orderdirection value is an OrderDirection passed unchanged. Mapping it to the
            // query text is done by CQueryPara_70129.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70129 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Zero is written first; the count the caller sees comes from the parameter object's
            // out assignment.
            o_allrecord_cnt = 0;
            // Ownership of v_connection stays with the caller throughout. This method neither
            // closes nor disposes it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70100 v_para
            , string v_sort)
        {
            // The using statement disposes the connection at scope exit, including when the
            // parameter object throws.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort string is the only query input supplied here; all other criteria come
                // from the CQueryPara_70100 fields.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70100 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The connection object passed in is forwarded by reference, so any state the
            // parameter object changes on it is visible to the caller afterwards.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70100 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // An out parameter needs a value on every path, hence the zero before the delegating
            // call.
            o_allrecord_cnt = 0;
            // This wrapper adds no behaviour of its own. The page returned and the count set are
            // entirely the parameter object's result.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70100 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The count is reset before each call, so reusing the same variable across pages does
            // not carry an earlier total forward if the callee fails.
            o_allrecord_cnt = 0;
            // Connection handling stays with the caller, so several pages can be fetched on one
            // connection without reopening it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70101 v_para
            , string v_sort)
        {
            // Every call allocates a new SqlConnection. This overload therefore has no shared
            // connection state between calls.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Whatever the parameter object does to the connection, the using block disposes
                // it once the table is returned.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70101 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // This overload is the variant for callers who manage their own connection and want it
            // to stay available after the query.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70101 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zero satisfies definite assignment. The callee's out write follows immediately on
            // success.
            o_allrecord_cnt = 0;
            // Sort and direction go through unchanged, so callers can pass an empty sort if
            // CQueryPara_70101 supplies its own default ordering.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70101 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The zero also acts as the value callers see if the parameter object throws before
            // setting its count.
            o_allrecord_cnt = 0;
            // The connection is forwarded in the final argument position. This method makes no
            // other use of it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70114 v_para
            , string v_sort)
        {
            // The current connection string is fetched from the environment singleton each time
            // this overload runs.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is not opened in this method, so the parameter object must open
                // it if its query needs an open connection.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70114 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // With a caller-owned connection, the query runs in whatever context, including any
            // transaction, the caller has set up on it.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70114 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The count starts at zero here and receives the parameter object's total on a normal
            // return.
            o_allrecord_cnt = 0;
            // Paging arguments are not adjusted. A page size of 0 or a negative index is passed to
            // CQueryPara_70114 unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70114 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Zero is a placeholder required for out parameters; it is replaced by the callee's
            // assignment.
            o_allrecord_cnt = 0;
            // This call reorders only the last two arguments. The paging and sort values keep
            // their positions.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70110 v_para
            , string v_sort)
        {
            // Creating the connection inside using guarantees Dispose runs on every exit path from
            // this method.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The returned table reflects the CQueryPara_70110 criteria and the supplied sort.
                // Nothing else is applied here.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70110 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // No CEnvironment lookup happens on this path; the caller's connection alone
            // determines which database is queried.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70110 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The assignment is needed for compilation. Its value stays only if the callee throws
            // before writing the count.
            o_allrecord_cnt = 0;
            // Callers receive the DataTable exactly as produced. Empty results are returned as
            // they come, without any substitution here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70110 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The out variable is cleared first, so a caller reading it after a caught exception
            // never sees a count from a previous call.
            o_allrecord_cnt = 0;
            // The connection remains open or closed as the parameter object leaves it. Disposing
            // it is the caller's responsibility.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70111 v_para
            , string v_sort)
        {
            // Each query through this overload gets a separate connection object, disposed before
            // the method returns.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The parameter object receives a connection it does not own. Disposal stays with
                // this using block, not with CQueryPara_70111.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70111 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Sort and connection are forwarded in the callee's expected order: sort first,
            // connection second.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70111 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zero is a required initial value; the callee provides the count callers actually
            // use.
            o_allrecord_cnt = 0;
            // The paged call without a connection leaves connection choice to the parameter
            // object. No environment lookup happens in this wrapper.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70111 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The count variable is written twice: zero here, then the callee's total on success.
            o_allrecord_cnt = 0;
            // Returning the callee's DataTable directly means the table contains at most what the
            // parameter object selected for this page.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70113 v_para
            , string v_sort)
        {
            // A failure while constructing the connection, such as a malformed connection string,
            // is thrown here before CQueryPara_70113 is called.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The result is produced while the new connection is still within scope. Dispose
                // happens only after the return value exists.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70113 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The caller's connection is used without modification. Any change to its state comes
            // only from the parameter object.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70113 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // The initial zero is required by the language. On success it is replaced by the
            // callee's count.
            o_allrecord_cnt = 0;
            // Arguments are forwarded in the same order they arrive. The callee's five-argument
            // overload takes no connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70113 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // Zeroing the out parameter first keeps the caller's variable defined even when the
            // query fails before the callee assigns it.
            o_allrecord_cnt = 0;
            // This overload differs from its neighbour only by forwarding the caller's connection
            // as the final argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70102 v_para
            , string v_sort)
        {
            // The new connection exists only for this call. It is disposed when the using block
            // ends, whatever the query does.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The parameter object receives the unopened connection together with the sort
                // string and decides how to use both.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70102 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // Because no new connection is created, this overload adds no per-call connection cost
            // beyond what the parameter object does.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70102 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Assigning the out parameter before delegating is required for compilation; the
            // callee supplies the real count.
            o_allrecord_cnt = 0;
            // Page size, index, sort and direction reach CQueryPara_70102 exactly as passed in.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70102 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The out count is reset first, and the caller's variable then receives the parameter
            // object's value.
            o_allrecord_cnt = 0;
            // The caller keeps the connection after this returns and can fetch further pages on
            // it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70095 v_para
            , string v_sort)
        {
            // Reading the connection string from CEnvironment on each call means no connection
            // setting is fixed in this class.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Dispose runs after CQueryPara_70095.Query returns or throws, so the connection
                // is released on both paths.
                return v_para.Query(v_sort, _conn);
            }
        }
        /// <summary>
        /// 一次性查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70095 v_para
            , string v_sort
            , SqlConnection v_connection)
        {
            // The supplied connection and sort go to the parameter object unchanged. The caller
            // still owns the connection afterwards.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70095 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , out int o_allrecord_cnt)
        {
            // Zero is needed so the out parameter is assigned on every path. The callee's
            // assignment then takes its place.
            o_allrecord_cnt = 0;
            // No connection is supplied, so the parameter object's own overload decides where the
            // paged query runs.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public DataTable Query(CQueryPara_70095 v_para
            , int v_pagesize
            , int v_pageindex
            , string v_sort
            , OrderDirection v_orderdirection
            , SqlConnection v_connection
            , out int o_allrecord_cnt)
        {
            // The caller's count variable holds zero until the parameter object writes its total.
            o_allrecord_cnt = 0;
            // The connection is forwarded last. As with every caller-connection overload, it is
            // neither closed nor disposed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        #region 增删改
        /// <summary>
        /// 增删改
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_stat170001 v_para)
        {
            // The connection is created and owned by this method. The transaction therefore covers
            // only work done on this connection, not work the caller does on its own connections.
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // BeginTransaction requires an open connection, so Open must come first. A
                // connection failure throws here, and the using block disposes the connection.
                _conn.Open();
                // The transaction is bound to _conn. Commands run on this connection while the
                // transaction is pending must carry it, which is why both are passed on together.
                SqlTransaction _tran = _conn.BeginTransaction();
                // The three-argument Run overload does the actual work against _conn and _tran and
                // reports the outcome in CRunReturn. This method does not read v_para itself.
                CRunReturn _r = Run(v_para, _conn, _tran);
                // Commit happens only when IsSuccess is true. On a false result, or if Run throws,
                // no commit is issued. Disposing the connection with the transaction still pending
                // rolls that work back.
                if (_r.IsSuccess)
                {
                    // Commit must run before the using block ends. Once the connection is
                    // disposed, the pending transaction can no longer be committed.
                    _tran.Commit();
                }
                // The same CRunReturn is returned whether or not the work succeeded, so callers
                // must check IsSuccess themselves. The connection is disposed right after this
                // value is produced.
                return _r;
            }
        }

        #endregion
    }
}
