/*
 * Gives CProduct a Query entry point for each query-parameter type. Each one hands the work to the
 * parameter object's own Query method and returns its DataTable unchanged. For every type except
 * CQueryPara_50032 there are four forms: a sort-only form that builds its own SqlConnection from
 * CEnvironment's current connection string, a sort-only form using the caller's connection, and
 * two paged forms, with and without a caller's connection, that also report a total record count.
 * CProduct keeps no state between these calls; the only shared input is the environment
 * singleton's connection string.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
    public partial class CProduct
    {
        /// <summary>
        /// The only overload for CQueryPara_50032 in this file, so this type can only be queried
        /// paged and on a connection the caller supplies. Page size, page index, sort text and
        /// direction are forwarded without checks, so an empty sort string or a zero page size
        /// reaches the parameter object as is.
        /// </summary>
        public DataTable Query(CQueryPara_50032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns. The callee's out
            // argument replaces this zero, so the caller sees whatever total the parameter object
            // reports.
            o_allrecord_cnt = 0;
            // The callee takes the out count before the connection, the reverse of this method's
            // parameter order. If either signature changes, both arguments must move together.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only form with no paging and no direction. The callee receives just v_sort, so the
        /// row order depends entirely on how the parameter object applies that string.
        /// </summary>
        public DataTable Query(CQueryPara_50037 v_para, string v_sort)
        {
            // The connection is built from the connection string current at call time and is not
            // opened here, so any opening is left to the parameter object. The using block owns it
            // and disposes it whether the query returns or throws.
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return value is computed before the using block disposes the connection. A
                // DataTable keeps its rows in memory, so the table stays readable after the
                // connection is gone.
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// The caller owns v_connection: it is neither created nor disposed here. Its open state
        /// and lifetime stay under the caller's control, and one connection can serve several
        /// queries in turn.
        /// </summary>
        public DataTable Query(CQueryPara_50037 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form with no connection argument. Unlike the sort-only form, no connection is
        /// created here, so the parameter object's own overload decides which connection is used.
        /// </summary>
        public DataTable Query(CQueryPara_50037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Example: with v_pagesize 20 and v_pageindex 3, the callee receives 20 and 3
            // unchanged. Turning them into a row range, including whether counting starts at zero
            // or one, happens inside the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Matches the 50032 overload, but for CQueryPara_50037. Use it instead of the previous
        /// form when the paged query must run on a connection the caller already holds.
        /// </summary>
        public DataTable Query(CQueryPara_50037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Each sort-only form like this builds a new SqlConnection on every call, so a loop of
        /// calls creates one per pass. The next overload lets a single connection be passed in and
        /// reused.
        /// </summary>
        public DataTable Query(CQueryPara_50038 v_para, string v_sort)
        {
            // CEnvironment.Instance() is read on each call, so a change to CurrentConnectionStr
            // between calls applies to the next query.
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// A null v_para throws NullReferenceException on the call below, as in every overload in
        /// this file; this class makes no argument checks.
        /// </summary>
        public DataTable Query(CQueryPara_50038 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The page rows and the total count both come from one call on v_para, so this method
        /// never returns rows without also setting the count.
        /// </summary>
        public DataTable Query(CQueryPara_50038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// A null v_connection is passed on unchanged. What happens then depends on the parameter
        /// object's overload, not on this method.
        /// </summary>
        public DataTable Query(CQueryPara_50038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Overloads are chosen by the compile-time type of the argument. A caller must hold the
        /// parameter as CQueryPara_50039 to reach this method; a variable of a wider type will not
        /// bind here.
        /// </summary>
        public DataTable Query(CQueryPara_50039 v_para, string v_sort)
        {
            // SqlConnection.Dispose closes the connection, so with ADO.NET pooling the physical
            // connection goes back to the pool when the block ends.
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Because the connection comes from outside, this form can run inside whatever scope the
        /// caller has set up on that connection. The other sort-only form always uses a fresh
        /// connection instead.
        /// </summary>
        public DataTable Query(CQueryPara_50039 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// An exception from the parameter object propagates unchanged. The caller then never reads
        /// o_allrecord_cnt, because the method does not complete.
        /// </summary>
        public DataTable Query(CQueryPara_50039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The direction enum goes to the callee as is. The sort-only forms above have no direction
        /// parameter at all.
        /// </summary>
        public DataTable Query(CQueryPara_50039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50052 follows the same four-form pattern: two sort-only forms differing in
        /// who owns the connection, then two paged forms that also set the total count.
        /// </summary>
        public DataTable Query(CQueryPara_50052 v_para, string v_sort)
        {
            // The connection string is looked up before the connection object exists. If the
            // environment holds an invalid string, the SqlConnection constructor throws before any
            // query runs.
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Nothing is done with the connection before or after the call. Its state after the query
        /// is whatever the parameter object leaves it in.
        /// </summary>
        public DataTable Query(CQueryPara_50052 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// v_pageindex and v_pagesize are ints passed straight through with no range checks.
        /// Negative or zero values are handled, or not, by the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50052 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// This is the only paged form of this type that lets the caller fix the connection; the
        /// one above leaves that choice to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50052 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only query for CQueryPara_50056 on a connection this method creates and disposes
        /// itself.
        /// </summary>
        public DataTable Query(CQueryPara_50056 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block is safe for disposal: the connection is
                // released on this return path as well as on an exception.
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// The same query on a caller-owned connection. The caller must dispose v_connection; this
        /// method never does.
        /// </summary>
        public DataTable Query(CQueryPara_50056 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The sort string and the direction travel as separate arguments, so v_sort carries no
        /// direction of its own here.
        /// </summary>
        public DataTable Query(CQueryPara_50056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection. The out count is filled by the callee through
        /// the same out variable passed down.
        /// </summary>
        public DataTable Query(CQueryPara_50056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// For CQueryPara_50059, a sort-only call creating a connection per call from the
        /// environment's current connection string.
        /// </summary>
        public DataTable Query(CQueryPara_50059 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Passes the caller's connection through untouched, so it is never disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_50059 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The total count is whatever the parameter object reports; this method neither computes
        /// it nor checks it against the page size.
        /// </summary>
        public DataTable Query(CQueryPara_50059 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Argument order into the callee puts the out count ahead of the connection, the same as
        /// in every paged forward in this file.
        /// </summary>
        public DataTable Query(CQueryPara_50059 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50060 sort-only form. Each call builds and releases its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_50060 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Using the caller's connection avoids creating a new SqlConnection when several of these
        /// queries run back to back.
        /// </summary>
        public DataTable Query(CQueryPara_50060 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged without a connection argument, so the parameter object's own overload supplies or
        /// picks the connection.
        /// </summary>
        public DataTable Query(CQueryPara_50060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged on the caller's connection. The page values, sort and direction pass unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_50060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50061 sort-only form with a connection owned and disposed within this call.
        /// </summary>
        public DataTable Query(CQueryPara_50061 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// The caller's connection is used as given. Its open or closed state on entry is not
        /// checked here.
        /// </summary>
        public DataTable Query(CQueryPara_50061 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The result page and its total come back from a single call, so both reflect one
        /// execution on the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50061 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same as the form above, but with a connection chosen by the caller.
        /// </summary>
        public DataTable Query(CQueryPara_50061 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50062 follows the same pattern. The connection built here lives only for this
        /// one query.
        /// </summary>
        public DataTable Query(CQueryPara_50062 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection; its disposal is the caller's job.
        /// </summary>
        public DataTable Query(CQueryPara_50062 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// No connection is created here, which differs from the sort-only form with the same
        /// missing argument.
        /// </summary>
        public DataTable Query(CQueryPara_50062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50066 sort-only form, reading CEnvironment's current connection string at
        /// call time.
        /// </summary>
        public DataTable Query(CQueryPara_50066 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Shares the caller's connection, so this query can sit among other commands on the same
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_50066 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Example: v_pagesize 50 and v_pageindex 0 reach the callee as 50 and 0. Whether 0 names
        /// the first page is decided there.
        /// </summary>
        public DataTable Query(CQueryPara_50066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50069 sort-only form. Disposal at the end of the using block does not affect
        /// the returned DataTable.
        /// </summary>
        public DataTable Query(CQueryPara_50069 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50069 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form that leaves the choice of connection to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50071 sort-only form with a connection that lives only for this call.
        /// </summary>
        public DataTable Query(CQueryPara_50071 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50071 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The count is set by the callee through the out argument, replacing the zero assigned
        /// just before.
        /// </summary>
        public DataTable Query(CQueryPara_50071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50075 sort-only form; CEnvironment.Instance() must be usable at call time for
        /// this to run.
        /// </summary>
        public DataTable Query(CQueryPara_50075 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50075 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, forwarding all five values unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_50075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50076 sort-only form with its own short-lived connection.
        /// </summary>
        public DataTable Query(CQueryPara_50076 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50076 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50080 follows the same four-form pattern as the types above.
        /// </summary>
        public DataTable Query(CQueryPara_50080 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50080 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50080 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50080 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50081 sort-only form; the connection is released even when the query throws.
        /// </summary>
        public DataTable Query(CQueryPara_50081 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50081 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50084 sort-only form built on the environment's current connection string.
        /// </summary>
        public DataTable Query(CQueryPara_50084 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50084 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50089 sort-only form. A new connection is created per call, never shared
        /// across calls.
        /// </summary>
        public DataTable Query(CQueryPara_50089 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50089 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50089 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50089 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50092 sort-only form following the same create, query and dispose order.
        /// </summary>
        public DataTable Query(CQueryPara_50092 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50092 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50094 sort-only form; the query must finish inside the using block, before
        /// the connection is disposed.
        /// </summary>
        public DataTable Query(CQueryPara_50094 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50094 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50095 sort-only form with a self-managed connection.
        /// </summary>
        public DataTable Query(CQueryPara_50095 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50095 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50095 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50095 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50097 sort-only form using a connection built from the current environment.
        /// </summary>
        public DataTable Query(CQueryPara_50097 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        public DataTable Query(CQueryPara_50097 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_50097 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_50097 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50108 sort-only form, the last type in this file, with the same connection
        /// handling as the others.
        /// </summary>
        public DataTable Query(CQueryPara_50108 v_para, string v_sort)
        {
            using (SqlConnection wv_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, wv_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, passed through without being opened, closed or disposed.
        /// </summary>
        public DataTable Query(CQueryPara_50108 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged without a connection argument, leaving connection choice to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50108 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged on the caller's connection; the total record count comes back through the callee's
        /// out argument.
        /// </summary>
        public DataTable Query(CQueryPara_50108 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
    }
}
