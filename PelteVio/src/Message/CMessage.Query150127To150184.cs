/*
 * Forwards queries to per-type parameter objects. For each CQueryPara_ type, CMessage offers Query
 * overloads that differ only in whether paging and a connection are supplied, and each one returns
 * whatever the parameter object's own Query method returns. The compiler picks the overload from
 * the static type of v_para and the arguments given. The unpaged overloads without a connection
 * build a SqlConnection from CEnvironment.Instance().CurrentConnectionStr and dispose it when they
 * return. Overloads that take a connection leave it owned by the caller, and the paged overload
 * without one passes no connection on. Paged overloads set o_allrecord_cnt to 0 and then let the
 * parameter object's Query assign it.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
    public partial class CMessage//消息收发类
    {
        //{EJS_SP_BEGIN#150127,CALL_BEGIN,UserBasedSW,34896}
        public System.Data.DataTable Query(
            CQueryPara_150127 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            // o_allrecord_cnt is an out parameter, so this write lands directly in the caller's
            // variable. If v_para.Query throws before assigning it, the caller is left holding 0.
            o_allrecord_cnt = 0;
            // The connection is moved after the out count because CQueryPara_150127.Query takes
            // the count first. The caller's connection is neither opened nor disposed here, so the
            // caller keeps owning it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150127}
        //{EJS_SP_BEGIN#150129,CALL_BEGIN,UserBasedSW,160377132}
        public System.Data.DataTable Query(
            CQueryPara_150129 v_para,
            string v_sort) 
        {
            // The connection string is read from CEnvironment.Instance() on every call rather than
            // cached, so a change to CurrentConnectionStr takes effect at the next query. The
            // using block disposes the connection whether the method leaves by return or by
            // exception.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return value is computed before the using block disposes v_con, so
                // v_para.Query must finish all its database work before returning. The DataTable
                // is an in-memory result and stays usable afterwards. If v_para is null, the
                // NullReferenceException is thrown here and the new connection is still disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        /// <summary>
        /// Runs the same unpaged query on a connection supplied by the caller, who keeps ownership.
        /// It is passed through as given, with no open, close or dispose here, so one connection
        /// can serve several calls.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150129 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // v_sort is forwarded untouched and is not checked here for null or empty, so how such
            // a value is handled depends on v_para.Query.
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged form with no connection argument. The choice of connection is left to
        /// v_para.Query, unlike the sort-only overload, which builds one from CEnvironment itself.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150129 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Presetting the out count to 0 means the caller's variable reads 0 if the call below
            // throws. On a normal return C# requires v_para.Query to have assigned it, so the
            // value seen then is the callee's.
            o_allrecord_cnt = 0;
            // v_pagesize and v_pageindex are not range-checked here, so a page size of 0 or a
            // negative index, for example, reaches v_para.Query unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged form on a caller-supplied connection. This method's signature puts the connection
        /// before the out count, and the forwarded call swaps them to match v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150129 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            // Same reset as the other paged overloads: if the call below throws, the caller sees 0
            // rather than whatever its variable held before.
            o_allrecord_cnt = 0;
            // The caller's connection is passed without a using block, so disposing it stays the
            // caller's job even when this call throws.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150129}
        //{EJS_SP_BEGIN#150130,CALL_BEGIN,UserBasedSW,160689368}
        public System.Data.DataTable Query(
            CQueryPara_150130 v_para,
            string v_sort) 
        {
            // Overload resolution picks this block when the argument's static type is
            // CQueryPara_150130. The connection built from CurrentConnectionStr lives only for
            // this call.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_con is disposed after the table comes back from v_para.Query, so anything that
                // still needs the connection must happen inside that call.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150130 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Passes the caller's connection straight through; whatever open or closed state it
            // arrives in is what v_para.Query receives.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150130 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Written first so that a failure inside the forwarded query leaves the caller's count
            // at 0 rather than an earlier value held in that variable.
            o_allrecord_cnt = 0;
            // v_sort and v_orderdirection travel through unchanged; this wrapper applies no
            // default sort of its own.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150130 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The out count comes first and the connection last in this call, the reverse of this
            // method's own signature.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150130}
        //{EJS_SP_BEGIN#150131,CALL_BEGIN,UserBasedSW,161036535}
        public System.Data.DataTable Query(
            CQueryPara_150131 v_para,
            string v_sort) 
        {
            // A fresh SqlConnection is created per call, so two calls in a row create and dispose
            // two separate connection objects.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The only work is delegation; the result table comes entirely from
                // CQueryPara_150131.Query.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        /// <summary>
        /// Use this overload instead of the sort-only one when the query must run on a connection
        /// the caller already holds.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150131 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Returns one page of rows; the count written by v_para.Query reaches the caller only
        /// through o_allrecord_cnt.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150131 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // A null v_para throws NullReferenceException at this call, after o_allrecord_cnt has
            // already been set to 0.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150131 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Nothing here disposes the caller's connection, whether the call succeeds or throws.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150131}
        //{EJS_SP_BEGIN#150132,CALL_BEGIN,UserBasedSW,161208571}
        public System.Data.DataTable Query(
            CQueryPara_150132 v_para,
            string v_sort) 
        {
            // Exceptions from building or using the connection propagate to the caller; the using
            // block only guarantees disposal and does not catch them.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table is returned from inside the using block. C# evaluates the return value
                // first, then disposes v_con, then hands the table back.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150132 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // No connection is created here, so the caller controls which database this query runs
            // against.
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged, with no connection argument, so everything about the connection is left to the
        /// CQueryPara_150132 method it calls.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150132 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // Page size, page index, sort and direction are passed in the same order this method
            // receives them.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150132 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Same forwarding as the paged overload above, with the caller's connection added as
            // the final argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150132}
        //{EJS_SP_BEGIN#150133,CALL_BEGIN,UserBasedSW,161264804}
        public System.Data.DataTable Query(
            CQueryPara_150133 v_para,
            string v_sort) 
        {
            // CEnvironment.Instance() is called each time, so this overload relies on that
            // instance exposing CurrentConnectionStr at the moment of the call.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is the only caller input besides v_para; there is no paging and no count
                // is returned.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150133 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Nothing here closes the caller's connection; any change to its state comes from
            // v_para.Query.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150133 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // The caller's out variable is reset before the call, so a count from an earlier page
            // never survives a failed call.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150133 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The call must follow v_para.Query's order, out count then connection, even though
            // this method lists them the other way round.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150133}
        //{EJS_SP_BEGIN#150139,CALL_BEGIN,UserBasedSW,163302076}
        public System.Data.DataTable Query(
            CQueryPara_150139 v_para,
            string v_sort) 
        {
            // Sort-only overload for CQueryPara_150139; it builds its own connection and keeps it
            // for exactly one query.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // If v_para.Query throws, the exception leaves the using block after v_con has
                // been disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        /// <summary>
        /// Caller-connection variant, for when several queries should share one connection object.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150139 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150139 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // 0 is the value the caller sees if this forwarded call throws before writing the
            // count.
            o_allrecord_cnt = 0;
            // No connection argument is supplied, so this overload never touches CEnvironment
            // itself.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150139 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Forwards the caller's connection last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150139}
        //{EJS_SP_BEGIN#150141,CALL_BEGIN,UserBasedSW,163640304}
        public System.Data.DataTable Query(
            CQueryPara_150141 v_para,
            string v_sort) 
        {
            // Each call starts its own scope: v_con is created, handed to one query and disposed
            // when the method returns.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The returned DataTable belongs to the caller from here on; this method keeps no
                // reference to it.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150141 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // v_para is not null-checked. A null argument throws NullReferenceException here and
            // leaves the caller's connection untouched.
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Page parameters are accepted as plain ints; any bounds checks or paging arithmetic
        /// belong to v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150141 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // Apart from the reset above, this is the only statement; both the page of rows and
            // the count come from this call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150141 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Only the connection and the count change places for the callee; the caller's
            // connection object itself is passed as is.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150141}
        //{EJS_SP_BEGIN#150146,CALL_BEGIN,UserBasedSW,164562173}
        public System.Data.DataTable Query(
            CQueryPara_150146 v_para,
            string v_sort) 
        {
            // Every sort-only overload here reads the same CEnvironment instance, so at any moment
            // they all use the same CurrentConnectionStr.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort text is forwarded with the connection built above; this unpaged form
                // has no order-direction argument.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150146 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Thin pass-through: the sort and the caller's connection reach
            // CQueryPara_150146.Query unchanged.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150146 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // The forwarded call overwrites this on success, because an out argument must be
            // assigned before a normal return.
            o_allrecord_cnt = 0;
            // A page index or size that the data cannot satisfy is not detected here; the result
            // is whatever v_para.Query returns.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150146 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Connection ownership stays with the caller, and the reordered arguments match the
            // callee's signature.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150146}
        //{EJS_SP_BEGIN#150147,CALL_BEGIN,UserBasedSW,164639870}
        public System.Data.DataTable Query(
            CQueryPara_150147 v_para,
            string v_sort) 
        {
            // Creating the connection inside using ties its lifetime to this one call, so nothing
            // outside can reuse it.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the unpaged CQueryPara_150147.Query; any exception it raises
                // reaches the caller after disposal.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        /// <summary>
        /// Lets the caller choose the connection instead of relying on the environment's current
        /// connection string.
        /// </summary>
        public System.Data.DataTable Query(
            CQueryPara_150147 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150147 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Assigned before the call so the caller's variable is not left with an old value when
            // the query fails.
            o_allrecord_cnt = 0;
            // No connection is passed, unlike the sort-only overload, which builds one itself.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150147 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller-supplied connection goes after the out count to match the callee.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150147}
        //{EJS_SP_BEGIN#150148,CALL_BEGIN,UserBasedSW,164960253}
        public System.Data.DataTable Query(
            CQueryPara_150148 v_para,
            string v_sort) 
        {
            // Builds a connection from CurrentConnectionStr just for this query and disposes it
            // when the method returns.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150148 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Forwards the caller's connection; this method adds neither an open nor a dispose.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150148 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // A throw inside the call below leaves the caller's count at 0.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150148 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Out count before connection in this call, matching the callee's parameter order.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150148}
        //{EJS_SP_BEGIN#150149,CALL_BEGIN,UserBasedSW,165050018}
        public System.Data.DataTable Query(
            CQueryPara_150149 v_para,
            string v_sort) 
        {
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Whatever v_para.Query returns, including null, is passed back as is.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150149 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Sort and connection go through in the caller's order, because the unpaged callee
            // takes them in that same order.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150149 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // Paged call without a connection; the choice of connection happens inside
            // CQueryPara_150149.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150149 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller's connection is not disposed here, even on failure.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150149}
        //{EJS_SP_BEGIN#150152,CALL_BEGIN,UserBasedSW,165634169}
        public System.Data.DataTable Query(
            CQueryPara_150152 v_para,
            string v_sort) 
        {
            // The connection string is taken as is from CEnvironment; this method does no checking
            // of it.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_con exists only for this return statement and is disposed straight after it.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150152 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150152 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Reset so the caller's count variable reads 0 if the call below throws.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150152 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Page arguments, sort and direction pass straight through; only the connection and
            // the out count swap places.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150152}
        //{EJS_SP_BEGIN#150153,CALL_BEGIN,UserBasedSW,165700850}
        public System.Data.DataTable Query(
            CQueryPara_150153 v_para,
            string v_sort) 
        {
            // Same disposal rule as the other sort-only overloads: one connection per call,
            // disposed on return or on exception.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150153 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // For callers that already hold a connection and want this query to run on it.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150153 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // Returns only the page v_para.Query selects; the count comes back through the out
            // argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150153 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The connection goes last in the forwarded call, and the caller remains responsible
            // for it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150153}
        //{EJS_SP_BEGIN#150154,CALL_BEGIN,UserBasedSW,165110363}
        public System.Data.DataTable Query(
            CQueryPara_150154 v_para,
            string v_sort) 
        {
            // Fresh connection from the environment's current string, scoped to this call.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Everything v_para.Query needs from the database must happen before it returns,
                // because v_con is disposed right after.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150154 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150154 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Preset to 0 so a failed query does not leave an earlier value in the caller's
            // variable.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150154 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Out count then connection, as CQueryPara_150154.Query expects.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150154}
        //{EJS_SP_BEGIN#150160,CALL_BEGIN,UserBasedSW,162859570}
        public System.Data.DataTable Query(
            CQueryPara_150160 v_para,
            string v_sort) 
        {
            // Connection built from CurrentConnectionStr for CQueryPara_150160 queries and
            // disposed as the method exits.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150160 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // No ownership transfer: the caller's connection is only passed along.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150160 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;
            // v_pagesize and v_pageindex go through unchecked; their meaning is decided by the
            // callee.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150160 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Arguments are reordered only where the callee's signature demands it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150160}
        //{EJS_SP_BEGIN#150161,CALL_BEGIN,UserBasedSW,162888996}
        public System.Data.DataTable Query(
            CQueryPara_150161 v_para,
            string v_sort) 
        {
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The result table survives disposal of v_con because a DataTable holds its loaded
                // rows, not the connection.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150161 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // A null v_para throws here and nothing else runs.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150161 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // 0 is written first so the caller's variable holds a known value even if the call
            // fails.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150161 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller keeps the connection; in the call, the count comes before the connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150161}
        //{EJS_SP_BEGIN#150162,CALL_BEGIN,UserBasedSW,163112900}
        public System.Data.DataTable Query(
            CQueryPara_150162 v_para,
            string v_sort) 
        {
            // One connection per call from CurrentConnectionStr, disposed when the using block
            // ends.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Unpaged delegation with only the sort supplied; no count is produced.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150162 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // The caller's connection and sort pass through unchanged.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150162 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Reset before the forwarded call so the caller sees 0 if it throws.
            o_allrecord_cnt = 0;
            // Paging values are passed without validation.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150162 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Count then connection in the call; the caller disposes the connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150162}
        //{EJS_SP_BEGIN#150163,CALL_BEGIN,UserBasedSW,163179520}
        public System.Data.DataTable Query(
            CQueryPara_150163 v_para,
            string v_sort) 
        {
            // The connection's lifetime ends with this method, whether the query succeeds or
            // throws.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table is computed before v_con is disposed and then returned to the caller.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150163 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Runs on the caller's connection and leaves its disposal to the caller.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150163 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // The forwarded call must assign this on a normal return; 0 remains only if it throws
            // first.
            o_allrecord_cnt = 0;
            // No connection argument, so the callee decides which connection it uses.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150163 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller's connection is forwarded after the count, matching
            // CQueryPara_150163.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150163}
        //{EJS_SP_BEGIN#150166,CALL_BEGIN,UserBasedSW,164107171}
        public System.Data.DataTable Query(
            CQueryPara_150166 v_para,
            string v_sort) 
        {
            // A new connection for CQueryPara_150166 queries, built from the current environment
            // string.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns the callee's table directly, with no post-processing.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150166 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // A pass-through on a caller-owned connection.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150166 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // A failing call leaves 0 in the caller's count variable.
            o_allrecord_cnt = 0;
            // Sort, direction and paging reach the callee as received.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150166 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Argument order in the call: count, then connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150166}
        //{EJS_SP_BEGIN#150167,CALL_BEGIN,UserBasedSW,164131984}
        public System.Data.DataTable Query(
            CQueryPara_150167 v_para,
            string v_sort) 
        {
            // Connection created and disposed within this call; nothing outside can reuse it.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Database work must finish inside v_para.Query, before v_con is disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150167 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Use this form to reuse a connection the caller already holds.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150167 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Set first so the caller's variable reads 0 if the query throws.
            o_allrecord_cnt = 0;
            // Paging values are unchecked here and go straight to CQueryPara_150167.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150167 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller's connection is passed last and is never disposed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150167}
        //{EJS_SP_BEGIN#150168,CALL_BEGIN,UserBasedSW,164265048}
        public System.Data.DataTable Query(
            CQueryPara_150168 v_para,
            string v_sort) 
        {
            // Builds its own connection from CurrentConnectionStr for this single query.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Any exception reaches the caller after v_con is disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150168 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // Forwards the sort and the caller's connection as received.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150168 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // The forwarded call overwrites this 0 on success.
            o_allrecord_cnt = 0;
            // No connection is passed, so the callee picks it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150168 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Count before connection, as the callee's signature requires.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150168}
        //{EJS_SP_BEGIN#150169,CALL_BEGIN,UserBasedSW,164389403}
        public System.Data.DataTable Query(
            CQueryPara_150169 v_para,
            string v_sort) 
        {
            // The connection string is read at call time and the connection is disposed on exit.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The returned table stays valid after v_con is disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150169 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // The caller keeps ownership of the connection.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150169 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // The caller's variable reads 0 if the call below throws.
            o_allrecord_cnt = 0;
            // Page size and index reach CQueryPara_150169.Query unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150169 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // The caller's connection goes after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150169}
        //{EJS_SP_BEGIN#150184,CALL_BEGIN,UserBasedSW,162750916}
        public System.Data.DataTable Query(
            CQueryPara_150184 v_para,
            string v_sort) 
        {
            // Sort-only overload for CQueryPara_150184, using a connection that lives for this
            // call only.
            using (SqlConnection v_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // A null v_para throws here, and v_con is still disposed.
                return v_para.Query(v_sort, v_con);
            }
        }
        
        
        public System.Data.DataTable Query(
            CQueryPara_150184 v_para,
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection) 
        {
            // A pass-through on the caller's connection, with no disposal here.
            return v_para.Query(v_sort, v_connection);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150184 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt) 
        {
            // Preset to 0 before the forwarded query assigns it.
            o_allrecord_cnt = 0;
            // Paged call with no connection; connection handling stays inside the callee.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        public System.Data.DataTable Query(
            CQueryPara_150184 v_para,
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            System.Data.SqlClient.SqlConnection v_connection,
            out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            // Out count then the caller's connection, matching CQueryPara_150184.Query's order.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        //{EJS_SP_END#150184}
    }
}
