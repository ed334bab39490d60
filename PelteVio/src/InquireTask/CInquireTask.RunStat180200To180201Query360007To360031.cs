/*
 * Forwards query requests for a set of CQueryPara_3600xx parameter objects to each object's own
 * Query method, and runs the FTStatSP_180200 stored procedure inside a SQL Server transaction.
 * Each query type gets four overloads: unpaged or paged, each with either a connection built here
 * from the platform's current connection string or one supplied by the caller. The Run pair for
 * CPara_stat180200 is split in two. The outer method opens a connection, starts a transaction and
 * commits only on success. The inner method builds the parameter array, executes the procedure and
 * rolls back on failure. CPara_stat180201 follows the same outer pattern, delegating to its
 * three-argument Run overload.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    public partial class CInquireTask
    {
        /// <summary>
        /// Builds a SqlConnection from CEnvironment.Instance().CurrentConnectionStr and lends it to
        /// the parameter object. Nothing here opens it, so opening is left to v_para.Query. The
        /// using block disposes the connection as soon as Query returns, and also when Query
        /// throws, so the connection never outlives this call.
        /// </summary>
        public DataTable Query(CQueryPara_360018 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Caller-owned connection: it is passed through untouched and is not disposed here, so the
        /// caller controls its lifetime, its open state and any transaction it carries.
        /// </summary>
        public DataTable Query(CQueryPara_360018 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form with no connection argument, so the parameter object's own Query decides
        /// which connection to use. o_allrecord_cnt is set to 0 first and is then written again by
        /// v_para.Query through the same out variable, together with the page of rows it returns.
        /// </summary>
        public DataTable Query(CQueryPara_360018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on a caller-supplied connection. The connection is the last argument to
        /// v_para.Query, placed after the out parameter, which differs from this method's own
        /// parameter order; keep that order when editing the call.
        /// </summary>
        public DataTable Query(CQueryPara_360018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// The same four overloads repeat for CQueryPara_360020. Only the parameter type differs,
        /// and that type is what lets the compiler pick the right set from the argument's static
        /// type.
        /// </summary>
        public DataTable Query(CQueryPara_360020 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360020 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// v_pagesize and v_pageindex are forwarded unchanged. Any range check, and whether page
        /// indexes start at zero or one, is decided by v_para.Query, not here.
        /// </summary>
        public DataTable Query(CQueryPara_360020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// v_sort and v_orderdirection are forwarded together without validation; the parameter
        /// object alone decides how the sort text is applied.
        /// </summary>
        public DataTable Query(CQueryPara_360020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Overload set for CQueryPara_360022, identical in shape to the sets above. Adding a new
        /// query type means copying all four overloads so that every calling form stays available.
        /// </summary>
        public DataTable Query(CQueryPara_360022 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360022 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360025. Like the others, the unpaged form with its own connection
        /// hands over a connection that has not been opened.
        /// </summary>
        public DataTable Query(CQueryPara_360025 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360025 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360028; the paged variants again return one page as a DataTable and
        /// report the record count only through the out argument.
        /// </summary>
        public DataTable Query(CQueryPara_360028 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360028 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360030, the last of the ascending run that starts at 360018.
        /// </summary>
        public DataTable Query(CQueryPara_360030 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360030 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// The types are not listed in numeric order: 360013, 360014 and 360016 follow 360030, and
        /// 360007, 360011, 360012 and 360031 come later. Search by type name rather than by
        /// position when changing a set.
        /// </summary>
        public DataTable Query(CQueryPara_360013 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360013 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360014. The four forms behave exactly as in the first set.
        /// </summary>
        public DataTable Query(CQueryPara_360014 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360014 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360016. Callers that need several queries in one connection should
        /// use the overloads that take a SqlConnection.
        /// </summary>
        public DataTable Query(CQueryPara_360016 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360016 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360007; each connection made here lives only for the single Query
        /// call inside its using block.
        /// </summary>
        public DataTable Query(CQueryPara_360007 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360007 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360011, following the same delegation pattern.
        /// </summary>
        public DataTable Query(CQueryPara_360011 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360011 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Set for CQueryPara_360012, following the same delegation pattern.
        /// </summary>
        public DataTable Query(CQueryPara_360012 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360012 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Final set, for CQueryPara_360031; it is followed by the stored-procedure Run methods.
        /// </summary>
        public DataTable Query(CQueryPara_360031 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public DataTable Query(CQueryPara_360031 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public DataTable Query(CQueryPara_360031 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_360031 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #region 过程：询价任务过程修改(FTSP_180200)

        /// <summary>
        /// Outer entry point. It opens a new connection, starts one transaction and runs the inner
        /// overload inside it. Commit happens only when IsSuccess is true; on failure the inner
        /// overload has already rolled back. Disposing the connection at the end of the using block
        /// closes it either way.
        /// </summary>
        public CRunReturn Run(CPara_stat180200 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction belongs to the connection opened just above, and both are handed
                // together to the inner Run and on to the data-access call.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_RunStatus = Run(v_para, v_connection, v_transaction);

                // If the inner Run throws instead of returning a failed result, this commit is
                // skipped. Closing the connection during disposal then rolls back the pending
                // transaction.
                if (v_RunStatus.IsSuccess == true)
                {
                    v_transaction.Commit();
                }

                return v_RunStatus;
            }
        }
        /// <summary>
        /// Inner Run. It works inside a connection and transaction owned by the caller, so this
        /// call can share one unit of work with other calls. It returns a CRunReturn holding the
        /// success flag, any exception message, a DataTable and a Hashtable. It never commits, but
        /// it rolls back the given transaction when the procedure call fails.
        /// </summary>
        public CRunReturn Run(CPara_stat180200 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the result-set path and the edit path below. With false, the edit
            // path runs and v_RtnTable stays the empty table created next.
            bool v_IsQuery = false;
            DataTable v_RtnTable = new DataTable();
            // Receives the Hashtable returned by the data-access call; if that call throws, this
            // empty Hashtable is what goes into the result.
            Hashtable v_OutputParaValueList = new Hashtable();
            bool v_IsSuccess = true;
            string v_Message = "";

            // There are nineteen procedure parameters. Indexes 0 to 9 are inputs filled from
            // v_para. Indexes 10 to 18 are looked up under ParameterDirection.ReturnValue and get
            // no value, with their direction taken from IoType. These lookups run outside any try,
            // so an exception while building them leaves Run without producing a CRunReturn.
            SqlParameter[] v_paralist = new SqlParameter[19];
            v_paralist[0] = new SqlParameter("@InquireTaskNos", v_para.ParaDescription["InquireTaskNos", ParameterDirection.Input].DataType);
            v_paralist[0].Direction = v_para.ParaDescription["InquireTaskNos", ParameterDirection.Input].IoType;
            // Passed as is, with no empty-to-DBNull mapping, unlike the date fields that follow.
            v_paralist[0].Value = v_para.InquireTaskNos;
            v_paralist[1] = new SqlParameter("@dtfOrderDate", v_para.ParaDescription["dtfOrderDate", ParameterDirection.Input].DataType);
            v_paralist[1].Direction = v_para.ParaDescription["dtfOrderDate", ParameterDirection.Input].IoType;
            // An empty or whitespace-only date, or one containing 1900-01-01 anywhere, is sent as
            // DBNull. For example, '1900-01-01 00:00:00' trims to the same text and IndexOf finds
            // the date at position 0, so the value becomes DBNull. Any other string is sent
            // untrimmed. The field must not be null, because Trim is called on it.
            if (v_para.dtfOrderDate.Trim() == "" || v_para.dtfOrderDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paralist[1].Value = System.DBNull.Value;
            }
            else
            {
                v_paralist[1].Value = v_para.dtfOrderDate;
            }
            // dttOrderDate gets the same mapping, decided independently of dtfOrderDate, so either
            // one can be DBNull while the other holds a date.
            v_paralist[2] = new SqlParameter("@dttOrderDate", v_para.ParaDescription["dttOrderDate", ParameterDirection.Input].DataType);
            v_paralist[2].Direction = v_para.ParaDescription["dttOrderDate", ParameterDirection.Input].IoType;
            if (v_para.dttOrderDate.Trim() == "" || v_para.dttOrderDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paralist[2].Value = System.DBNull.Value;
            }
            else
            {
                v_paralist[2].Value = v_para.dttOrderDate;
            }
            // dtfReqFinish and dttReqFinish follow the same empty-or-1900-01-01 rule, each judged
            // on its own value.
            v_paralist[3] = new SqlParameter("@dtfReqFinish", v_para.ParaDescription["dtfReqFinish", ParameterDirection.Input].DataType);
            v_paralist[3].Direction = v_para.ParaDescription["dtfReqFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfReqFinish.Trim() == "" || v_para.dtfReqFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paralist[3].Value = System.DBNull.Value;
            }
            else
            {
                v_paralist[3].Value = v_para.dtfReqFinish;
            }
            v_paralist[4] = new SqlParameter("@dttReqFinish", v_para.ParaDescription["dttReqFinish", ParameterDirection.Input].DataType);
            v_paralist[4].Direction = v_para.ParaDescription["dttReqFinish", ParameterDirection.Input].IoType;
            if (v_para.dttReqFinish.Trim() == "" || v_para.dttReqFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paralist[4].Value = System.DBNull.Value;
            }
            else
            {
                v_paralist[4].Value = v_para.dttReqFinish;
            }
            // ExecOpCodes, Participants, ApproveRange, ExecRange and OpCodes are plain inputs
            // passed as is, like InquireTaskNos.
            v_paralist[5] = new SqlParameter("@ExecOpCodes", v_para.ParaDescription["ExecOpCodes", ParameterDirection.Input].DataType);
            v_paralist[5].Direction = v_para.ParaDescription["ExecOpCodes", ParameterDirection.Input].IoType;
            v_paralist[5].Value = v_para.ExecOpCodes;
            v_paralist[6] = new SqlParameter("@Participants", v_para.ParaDescription["Participants", ParameterDirection.Input].DataType);
            v_paralist[6].Direction = v_para.ParaDescription["Participants", ParameterDirection.Input].IoType;
            v_paralist[6].Value = v_para.Participants;
            v_paralist[7] = new SqlParameter("@ApproveRange", v_para.ParaDescription["ApproveRange", ParameterDirection.Input].DataType);
            v_paralist[7].Direction = v_para.ParaDescription["ApproveRange", ParameterDirection.Input].IoType;
            v_paralist[7].Value = v_para.ApproveRange;
            v_paralist[8] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            v_paralist[8].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            v_paralist[8].Value = v_para.ExecRange;
            v_paralist[9] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_paralist[9].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_paralist[9].Value = v_para.OpCodes;
            // From here on the parameters carry no value. ParaDescription supplies each one's
            // SqlDbType and direction under the ReturnValue key, so the direction the procedure
            // sees is whatever IoType holds for that name.
            v_paralist[10] = new SqlParameter("@InquireTaskNo", v_para.ParaDescription["InquireTaskNo", ParameterDirection.ReturnValue].DataType);
            v_paralist[10].Direction = v_para.ParaDescription["InquireTaskNo", ParameterDirection.ReturnValue].IoType;
            v_paralist[11] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            v_paralist[11].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            v_paralist[12] = new SqlParameter("@ExecOpCode", v_para.ParaDescription["ExecOpCode", ParameterDirection.ReturnValue].DataType);
            v_paralist[12].Direction = v_para.ParaDescription["ExecOpCode", ParameterDirection.ReturnValue].IoType;
            v_paralist[13] = new SqlParameter("@Participant", v_para.ParaDescription["Participant", ParameterDirection.ReturnValue].DataType);
            v_paralist[13].Direction = v_para.ParaDescription["Participant", ParameterDirection.ReturnValue].IoType;
            v_paralist[14] = new SqlParameter("@OrderDate", v_para.ParaDescription["OrderDate", ParameterDirection.ReturnValue].DataType);
            v_paralist[14].Direction = v_para.ParaDescription["OrderDate", ParameterDirection.ReturnValue].IoType;
            v_paralist[15] = new SqlParameter("@RequestFinishDate", v_para.ParaDescription["RequestFinishDate", ParameterDirection.ReturnValue].DataType);
            v_paralist[15].Direction = v_para.ParaDescription["RequestFinishDate", ParameterDirection.ReturnValue].IoType;
            v_paralist[16] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo", ParameterDirection.ReturnValue].DataType);
            v_paralist[16].Direction = v_para.ParaDescription["InquireNo", ParameterDirection.ReturnValue].IoType;
            v_paralist[17] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate", ParameterDirection.ReturnValue].DataType);
            v_paralist[17].Direction = v_para.ParaDescription["ReturnDate", ParameterDirection.ReturnValue].IoType;
            v_paralist[18] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName", ParameterDirection.ReturnValue].DataType);
            v_paralist[18].Direction = v_para.ParaDescription["ProviderName", ParameterDirection.ReturnValue].IoType;

            if (v_IsQuery == true)
            {
                try
                {
                    SqlParameter[] v_paralistWithReturn = new SqlParameter[20];
                    if (v_paralist.Length > 0)
                    {
                        v_paralist.CopyTo(v_paralistWithReturn, 1);
                    }
                    v_paralistWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paralistWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_RtnTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180200", v_paralistWithReturn, v_connection, v_transaction, ref v_OutputParaValueList);
                }
                catch (Exception ex)
                {
                    v_IsSuccess = false;
                    v_Message = ex.Message;
                }
            }
            else
            {
                // Slot 0 holds @tradesysreturn, the procedure's int return value, so the nineteen
                // parameters are copied starting at index 1. For example, @ExecOpCodes moves from
                // index 5 to index 6 and @ProviderName from 18 to 19. With a fixed length of 19,
                // the Length check always passes.
                SqlParameter[] v_paralistWithReturn = new SqlParameter[20];
                if (v_paralist.Length > 0)
                {
                    v_paralist.CopyTo(v_paralistWithReturn, 1);
                }
                v_paralistWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paralistWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Runs FTStatSP_180200 on the given connection and transaction. The returned
                    // Hashtable replaces v_OutputParaValueList, while v_RtnTable stays empty on
                    // this path.
                    v_OutputParaValueList = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_180200", v_paralistWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Any exception becomes a failed result that keeps only ex.Message. The
                    // exception object and its stack trace are not kept in the CRunReturn.
                    v_IsSuccess = false;
                    v_Message = ex.Message;
                }
            }
            CRunReturn v_RunStatus;
            v_RunStatus = new CRunReturn(v_IsSuccess, v_Message, v_RtnTable, v_OutputParaValueList);
            // On failure the caller's transaction is rolled back here. SqlTransaction.Connection
            // is null once a transaction has been committed or rolled back, so the check skips a
            // rollback of a finished transaction. A null v_transaction is skipped as well.
            if (v_RunStatus.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            // The same CRunReturn goes back to the outer Run, which checks IsSuccess to decide
            // whether to commit.
            return v_RunStatus;
        }
        #endregion

        #region 过程：取消询价任务过程修改(FTSP_180201)

        /// <summary>
        /// Outer entry point for CPara_stat180201, with the same shape as the CPara_stat180200
        /// version. It uses a new connection and one transaction, delegates to the three-argument
        /// Run for this parameter type, and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_stat180201 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_RunStatus = Run(v_para, v_connection, v_transaction);

                // There is no rollback call here. On failure the transaction is left to the
                // three-argument overload, and closing the connection as the using block ends
                // rolls back anything still uncommitted.
                if (v_RunStatus.IsSuccess == true)
                {
                    v_transaction.Commit();
                }

                return v_RunStatus;
            }
        }
        #endregion
    }
}
