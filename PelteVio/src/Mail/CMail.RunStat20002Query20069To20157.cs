/*
 * Forwards query and task calls on CMail to parameter objects and to a transactional overload of
 * Run. Each query-parameter type gets its own set of Query overloads, picked at compile time by
 * the static type of v_para. The sort-only form builds its own connection from
 * CEnvironment.Instance().CurrentConnectionStr, a second sort-only form uses the caller's
 * connection, and two paged forms (with and without a caller connection) report a total row count
 * through an out argument. CQueryPara_20069 has only the two paged forms. Run opens one
 * connection, starts a transaction, delegates to the three-argument Run and commits only when the
 * returned CRunReturn reports success.
 */
using System.Data;
using System.Data.SqlClient;


using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Mail { 
     public partial class CMail {
        /// 查询
        public DataTable Query(CQueryPara_20069 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns. This zero is replaced
            // by the count that v_para.Query writes through its own out argument, so the caller
            // sees that total and not zero.
            o_allrecord_cnt=0;
            // No connection is passed, so connection choice and lifetime for this paged query are
            // left to CQueryPara_20069.Query. Page size, page index, sort column and direction
            // pass through unchanged, with no range or null checks made here.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20069 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // As in the overload above, this zero is overwritten by the callee's out count.
            o_allrecord_cnt=0;
            // The callee takes the connection last, after the out count, while this method takes
            // it before o_allrecord_cnt. This method neither opens nor disposes v_connection, so
            // the caller keeps ownership of it.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20070 v_para,string v_sort)
        {
            // A connection is created for this one call from the environment's current connection
            // string. The using block disposes it on exit, including when Query throws. It is not
            // opened here.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning inside the using block yields the DataTable before cn is disposed. A
                // DataTable keeps its rows in memory, so the caller can still read the result
                // after the connection is gone.
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20070 v_para,string v_sort,SqlConnection v_connection)
        {
            // Lets several queries share one caller-managed connection. Nothing here opens, closes
            // or disposes it, so its state on entry is whatever the caller left.
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20070 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Overwritten by the out count from CQueryPara_20070.Query.
            o_allrecord_cnt=0;
            // Unlike the sort-only overload above, this paged form creates no connection here. It
            // relies on whatever the parameter object's own connection-less paged Query does.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20070 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by the callee; the caller-supplied connection does not change how the
            // count is reported.
            o_allrecord_cnt=0;
            // Same argument reordering as the other connection-taking paged overloads:
            // v_connection moves after the out count.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20076 v_para,string v_sort)
        {
            // Same pattern as the CQueryPara_20070 sort-only form: a fresh connection per call,
            // disposed when the block ends.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20076 v_para,string v_sort,SqlConnection v_connection)
        {
            // Which overload runs depends on the static type CQueryPara_20076, not on the runtime
            // type of the object passed.
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20076 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Replaced by the total reported by CQueryPara_20076.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20076 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The caller sees the count written by the callee, not this zero.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20084 v_para,string v_sort)
        {
            // Each call to this overload creates and disposes its own connection, so consecutive
            // calls do not share one.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20084 v_para,string v_sort,SqlConnection v_connection)
        {
            // The result comes straight from CQueryPara_20084.Query on the caller's connection,
            // with no wrapping or copying here.
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20084 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Overwritten by the paged query's out count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20084 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The callee's count replaces this initial zero.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20091 v_para,string v_sort)
        {
            // Connection scope is exactly the one Query call on CQueryPara_20091.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20091 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20091 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // Page arguments are forwarded as given; any validation belongs to
            // CQueryPara_20091.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20091 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by the callee's total.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20106 v_para,string v_sort)
        {
            // A new connection for CQueryPara_20106, released when this block exits.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20106 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20106 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The zero only satisfies the out rule until the callee assigns the real count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20106 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20109 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20109, disposed after the table is returned.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20109 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20109 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20109 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20109.Query's out count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20113 v_para,string v_sort)
        {
            // Same self-contained connection lifetime as the other sort-only overloads.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20113 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20113 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20113 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Replaced by the count from CQueryPara_20113.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20134 v_para,string v_sort)
        {
            // A fresh connection for CQueryPara_20134, closed by disposal at block end.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20134 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20134 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20134 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by the callee's out argument.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20141 v_para,string v_sort)
        {
            // A connection is built and disposed around the single CQueryPara_20141 query.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20141 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20141 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20141 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The callee's count replaces this value.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20157 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20157.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20157 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20157 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20157 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20157.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20119 v_para,string v_sort)
        {
            // The parameter types in this file are not in numeric order, so search by type name
            // rather than by position.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20119 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20119 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20119 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Replaced by the callee's out count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20117 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20117, disposed on exit or exception.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20117 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20117 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20117 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by the count from CQueryPara_20117.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20120 v_para,string v_sort)
        {
            // A fresh connection for CQueryPara_20120.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20120 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20120 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20120 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The callee's total replaces this zero.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20146 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20146.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20146 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20146 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20146 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20146.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20083 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20083.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20083 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20083 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20083 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Replaced by the callee's out count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20118 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20118.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20118 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20118 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20118 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20118.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20122 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20122.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20122 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20122 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20122 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The callee's count replaces this zero.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20121 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20121.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20121 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20121 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20121 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20121.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20144 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20144.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20144 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20144 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20144 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Replaced by the callee's out count.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20145 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20145.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20145 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20145 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20145 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // Overwritten by CQueryPara_20145.Query.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
		
        /// 查询
        public DataTable Query(CQueryPara_20142 v_para,string v_sort)
        {
            // A per-call connection for CQueryPara_20142, the last query-parameter type in this
            // file.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,cn);
            }
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20142 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20142 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
            
        }
        
        /// 查询
        public DataTable Query(CQueryPara_20142 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // The callee's total replaces this zero, as in every paged overload here.
            o_allrecord_cnt=0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
        
        /// 任务执行入口
		public CRunReturn Run(CPara_stat20002 v_para)
		{
		    
		    // One connection serves the whole task. SqlClient rolls back a transaction still
		    // pending when its connection is closed, so when the using block ends without a
		    // commit, none of the task's work is kept.
		    using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {



                // BeginTransaction needs an open connection, so Open must come first. If Open
                // throws, Run exits before any transaction exists.
                cn.Open();

                // SqlClient rejects commands on a connection with a pending local transaction
                // unless they carry that transaction. This is why the transaction object is handed
                // to the inner Run along with cn.
                SqlTransaction myTransaction = cn.BeginTransaction();



                // The three-argument overload does the task's work on cn inside myTransaction. If
                // it throws, neither the commit nor the return below is reached, and the exception
                // leaves the using block.
                CRunReturn ret = Run(v_para, cn, myTransaction);


                // Success is judged only by ret.IsSuccess. A failed result is still returned to
                // the caller, just without a commit.
                if (ret.IsSuccess)
                {
                    // The commit runs before the return and before cn is disposed. If Commit
                    // throws, the caller gets that exception instead of ret.
                    myTransaction.Commit();
                }


                // The same ret is returned on both paths, so callers must check IsSuccess to learn
                // whether the changes were kept.
                return ret;


            }

		}
        
        
    }
	
	
}
