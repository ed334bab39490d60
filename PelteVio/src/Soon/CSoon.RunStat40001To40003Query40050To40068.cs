/*
 * Exposes CSoon's database entry points for a set of statistics queries and runs. Each Query
 * overload passes the work to the parameter object's own Query method, with either a connection
 * built here from CEnvironment's current connection string or one the caller supplies. For each
 * CQueryPara_ type there are four overloads: sorted and paged, each with or without a caller
 * connection. Each Run overload for a CPara_stat type opens a connection, starts a transaction and
 * passes both to a worker overload. The 40001 and 40002 workers map the parameter object onto a
 * 17-slot SqlParameter array and call a stored procedure. The outer Run commits only when the
 * result reports success, and those workers roll back on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Soon
{
    public partial class CSoon
    {
        /// <summary>
        /// Sorted, unpaged query for CQueryPara_40050 on a connection of its own. The connection is
        /// created here but never opened here, so any opening is left to v_para.Query. Returning
        /// from inside the using block still disposes the connection. The DataTable stays usable
        /// afterwards because it is an in-memory object, not a live cursor.
        /// </summary>
        public  System.Data.DataTable Query(CQueryPara_40050 v_para, string v_sort)
        {
            // The connection string is read from the CEnvironment singleton on every call rather
            // than held in a field.
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                // v_sort is passed on unchanged, so any checking or mapping of the sort text
                // happens inside v_para.Query.
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// Same query, but on a connection the caller owns. It is not disposed here, so one
        /// connection can be reused across several calls and its lifetime stays with the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40050 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged query with no connection argument; it calls v_para's own paged overload that takes
        /// no connection, so connection handling there is whatever that overload does. The total
        /// count comes back through o_allrecord_cnt.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40050 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The call below also receives o_allrecord_cnt as an out argument, so the callee must
            // assign it and this zero is always overwritten when the call returns normally.
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged query on the caller's connection. In this signature the connection comes before
        /// the out count, but in the call to v_para.Query it goes after the out argument, so keep
        /// that order when editing.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40050 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Same four-overload pattern for CQueryPara_40052, starting with the sorted query on its
        /// own disposable connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40052 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// Caller-owned connection variant for CQueryPara_40052; nothing is opened, closed or
        /// disposed here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40052 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged variant for CQueryPara_40052 without a connection; the count is set by the
        /// callee's out argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged variant for CQueryPara_40052 on the caller's connection, which is passed last to
        /// v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40053 group: sorted query on a connection that is created here and disposed
        /// on return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40053 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40053 on a caller connection, passed straight through.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40053 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40053 query; page size, index, sort column and direction are forwarded
        /// untouched.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40053 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40053 query with the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40053 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40068 group. Overloads are picked at compile time from the static type of
        /// v_para, so the order of these groups in the class has no effect on which one runs.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40068 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40068 with a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40068 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40068 query without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40068 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40068 query on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40068 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40057 group: sorted query using a locally owned connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40057 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40057 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40057 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40057 query; values such as page size and index are not range-checked
        /// here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40057 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40057 query on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40057 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40060 group, same shape as the others: own connection, disposed when the
        /// method returns.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40060 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40060 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40060 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40060 query without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40060 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40060 query with the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40060 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40061 group: sorted query on a connection created per call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40061 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40061 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40061 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40061 query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40061 query on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40063 group: sorted query on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40063 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40063 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40063 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40063 query without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40063 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40063 query with the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40063 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40065 group: sorted query on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40065 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40065 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40065 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40065 query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40065 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40065 query on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40065 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40066 group: sorted query on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40066 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40066 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40066 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40066 query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40066 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40066 query on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40066 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40067 group: sorted query on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40067 v_para, string v_sort)
        {
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                DataTable dt = v_para.Query(v_sort, sqlCnn);
                return dt;

            }
        }
        /// <summary>
        /// CQueryPara_40067 on a caller connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40067 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged CQueryPara_40067 query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40067 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;          
            return  v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged CQueryPara_40067 query on the caller's connection, the last of the Query
        /// overloads.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40067 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Runs the 40001 statistics inside a transaction of its own. It owns the connection and
        /// the transaction, and the worker overload does the parameter mapping and the stored
        /// procedure call.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat40001 v_para)
        {            
             System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                // The connection must be open before BeginTransaction, because ADO.NET refuses to
                // start a transaction on a closed connection.
                sqlCnn.Open();
                System.Data.SqlClient.SqlTransaction sqlTran = sqlCnn.BeginTransaction();
                // The worker gets the same connection and transaction, so its stored procedure
                // call is enlisted in this transaction, and on failure it rolls the transaction
                // back itself.
                EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlCnn, sqlTran);
                if (ret.IsSuccess)
                {
                    // Commit happens only on success. On failure the worker has already rolled
                    // back, and leaving the using block disposes the connection; SQL Server also
                    // rolls back any transaction still pending when a connection closes.
                    sqlTran.Commit();
                }
                // If Commit throws, the exception leaves this method uncaught, and the using block
                // still disposes the connection.
                return ret;
            }
        }
        /// <summary>
        /// Worker for 40001 that runs inside a caller-supplied connection and transaction. It
        /// builds 16 parameters from v_para and calls the stored procedure. Exceptions are caught
        /// and turned into a failed CRunReturn, and the transaction is rolled back before
        /// returning.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat40001 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // This local flag chooses between the query-access path and the edit-access path
            // below; as set here, the else branch runs.
            bool is_sinka_use = false;
            // On the edit-access path dt is never reassigned, so the result always carries this
            // empty table.
            System.Data.DataTable dt = new System.Data.DataTable();
            // ht stays this empty Hashtable if the stored procedure call throws.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Success is the default; only the catch blocks below set it to false and fill
            // err_msg.
            bool is_success = true;
            string err_msg = "";

            // Each entry takes its SqlDbType and Direction from the same ParaDescription entry,
            // looked up by name plus direction. The name used in the lookup must therefore match
            // the description's key exactly, casing included.
            System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[16];
            // Input parameters get their Value from the v_para property of the same name.
            para[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            para[0].Value = v_para.OpCode;
            para[1] = new System.Data.SqlClient.SqlParameter("@SoonCorpId", v_para.ParaDescription["SoonCorpId", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["SoonCorpId", System.Data.ParameterDirection.Input].IoType;
            para[1].Value = v_para.SoonCorpId;
            para[2] = new System.Data.SqlClient.SqlParameter("@CustId", v_para.ParaDescription["CustId", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["CustId", System.Data.ParameterDirection.Input].IoType;
            para[2].Value = v_para.CustId;
            para[3] = new System.Data.SqlClient.SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["SoonType", System.Data.ParameterDirection.Input].IoType;
            para[3].Value = v_para.SoonType;
            para[4] = new System.Data.SqlClient.SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["PayType", System.Data.ParameterDirection.Input].IoType;
            para[4].Value = v_para.PayType;
            para[5] = new System.Data.SqlClient.SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["Linker", System.Data.ParameterDirection.Input].IoType;
            para[5].Value = v_para.Linker;
            // Begin date of the range; the blank and marker handling below feeds DBNull to the
            // procedure in place of a string.
            para[6] = new System.Data.SqlClient.SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["SoonDateB", System.Data.ParameterDirection.Input].IoType;
            // Trim is called directly, so SoonDateB must not be null; a null would throw here,
            // before any try block. Both "   " (trims to empty) and "1900-01-01 00:00:00"
            // (contains the marker) become DBNull; any other text is sent as-is.
            if (v_para.SoonDateB.Trim() == "" || v_para.SoonDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                para[6].Value = System.DBNull.Value;
            }
            else
            {
                para[6].Value = v_para.SoonDateB;
            }
            para[7] = new System.Data.SqlClient.SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
            para[7].Direction = v_para.ParaDescription["SoonDateE", System.Data.ParameterDirection.Input].IoType;
            // Same rule for the end date, on SoonDateE.
            if (v_para.SoonDateE.Trim() == "" || v_para.SoonDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                para[7].Value = System.DBNull.Value;
            }
            else
            {
                para[7].Value = v_para.SoonDateE;
            }
            // These entries are looked up with ReturnValue as the description key and get no
            // Value. Their real Direction is whatever IoType the description holds, not a value
            // fixed in this method.
            para[8] = new System.Data.SqlClient.SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
			para[8].Direction = v_para.ParaDescription["SoonNum", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[9] = new System.Data.SqlClient.SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
			para[9].Direction = v_para.ParaDescription["MailingFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[10] = new System.Data.SqlClient.SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
			para[10].Direction = v_para.ParaDescription["SampleFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[11] = new System.Data.SqlClient.SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
			para[11].Direction = v_para.ParaDescription["OtherFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[12] = new System.Data.SqlClient.SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
			para[12].Direction = v_para.ParaDescription["TotalFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			// CustOpCodes and StatRange are inputs again, placed after the output block. Array
			// position matters because para[i] ends up in run_para[i + 1].
			para[13] = new System.Data.SqlClient.SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			para[13].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;  
			para[13].Value = v_para.CustOpCodes;
			para[14] = new System.Data.SqlClient.SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			para[14].Direction = v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].IoType;  
			para[14].Value = v_para.StatRange;
            // The last slot, para[15], which becomes run_para[16] after the copy.
            para[15] = new System.Data.SqlClient.SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.ReturnValue].DataType);
            para[15].Direction = v_para.ParaDescription["SoonCorpID", System.Data.ParameterDirection.ReturnValue].IoType;  
			

            if (is_sinka_use)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] run_para = new System.Data.SqlClient.SqlParameter[17];
                    if (para.Length > 0)
                    {
                        para.CopyTo(run_para, 1);
                    }
                    run_para[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    run_para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_40001", run_para, v_connection, v_transaction, ref ht); 
                }
                catch (System.Exception e)
                {
                    is_success = false;
                    err_msg = e.Message;
                   
                }
            }            
            else
            {
                // Edit-access path. It needs 17 slots: one for the procedure's return value and
                // the 16 built above.
                System.Data.SqlClient.SqlParameter[] run_para = new System.Data.SqlClient.SqlParameter[17];
                if (para.Length > 0)
                {
                    // Copying at offset 1 leaves index 0 free, so para[0] (@OpCode) lands in
                    // run_para[1] and para[15] in run_para[16].
                    para.CopyTo(run_para, 1);
                }
				// Slot 0 holds an Int return-value parameter named @tradesysreturn, so the
				// procedure's RETURN code travels with the other parameters.
				run_para[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				run_para[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
                {
					// The call runs on the given connection and transaction, and the Hashtable it
					// returns replaces ht.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_40001", run_para, v_connection, v_transaction);
				}
                catch (System.Exception e)
                {
                    // Exceptions are not rethrown. Callers learn of the failure only through
                    // IsSuccess and the message kept in err_msg.
                    is_success = false;
                    err_msg = e.Message;
                   
                }
            }
            // Success flag, message, table and hashtable are bundled into a single result object
            // for the caller.
            EvlaRa.DataLib.CRunReturn cret = new EvlaRa.DataLib.CRunReturn(is_success, err_msg, dt, ht);
            if (!cret.IsSuccess)
            {
                // A null transaction is allowed; in that case nothing is rolled back here.
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection becomes null once the transaction has been
                    // committed or rolled back, so this check skips a second rollback that would
                    // throw.
                    if (v_transaction.Connection != null)
                    {
                        // After this rollback the outer Run sees the failure and does not commit.
                        v_transaction.Rollback();
                    }
                }
            }
            // The same object goes back on success and on failure, so callers must check IsSuccess
            // rather than expect an exception.
            return cret;



        }
        


        /// <summary>
        /// Transactional entry point for 40002, built the same way as the 40001 one: open, begin,
        /// delegate, then commit only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat40002 v_para)
        {            
             System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                // The connection is opened here because BeginTransaction needs an open connection.
                sqlCnn.Open();
                System.Data.SqlClient.SqlTransaction sqlTran = sqlCnn.BeginTransaction();
                // Any rollback on failure is done inside the worker, not here.
                EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlCnn, sqlTran);
                if (ret.IsSuccess)
                {
                    // Only a successful result is committed; otherwise disposal of the connection
                    // ends the already rolled-back transaction.
                    sqlTran.Commit();
                }
                return ret;
            }
        }
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat40002 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // The edit-access branch runs with the flag as set here.
            bool is_sinka_use = false;
            // The table stays empty on the edit-access path.
            System.Data.DataTable dt = new System.Data.DataTable();
            // ht stays empty if the call throws.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            bool is_success = true;
            string err_msg = "";

            // 16 parameters, in the same slot order as the 40001 worker, except for slot 15.
            System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[16];
            para[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            para[0].Value = v_para.OpCode;
            // Here the key and the property are SoonCorpID with a capital D, so they must match
            // ParaDescription in that exact form.
            para[1] = new System.Data.SqlClient.SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["SoonCorpID", System.Data.ParameterDirection.Input].IoType;
            para[1].Value = v_para.SoonCorpID;
            // CustID here, where the 40001 worker uses CustId.
            para[2] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            para[2].Value = v_para.CustID;
            para[3] = new System.Data.SqlClient.SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["SoonType", System.Data.ParameterDirection.Input].IoType;
            para[3].Value = v_para.SoonType;
            para[4] = new System.Data.SqlClient.SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["PayType", System.Data.ParameterDirection.Input].IoType;
            para[4].Value = v_para.PayType;
            para[5] = new System.Data.SqlClient.SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["Linker", System.Data.ParameterDirection.Input].IoType;
            para[5].Value = v_para.Linker;
            para[6] = new System.Data.SqlClient.SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["SoonDateB", System.Data.ParameterDirection.Input].IoType;
            // A blank or marker-containing begin date becomes DBNull; a null SoonDateB would throw
            // outside any try block.
            if (v_para.SoonDateB.Trim() == "" || v_para.SoonDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                para[6].Value = System.DBNull.Value;
            }
            else
            {
                para[6].Value = v_para.SoonDateB;
            }
            // The key, the SQL name and the v_para property are all the lower-case soonDateE,
            // unlike SoonDateB just above.
            para[7] = new System.Data.SqlClient.SqlParameter("@soonDateE", v_para.ParaDescription["soonDateE", ParameterDirection.Input].DataType);
            para[7].Direction = v_para.ParaDescription["soonDateE", System.Data.ParameterDirection.Input].IoType;
            // Same blank and marker rule as the begin date, on soonDateE.
            if (v_para.soonDateE.Trim() == "" || v_para.soonDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                para[7].Value = System.DBNull.Value;
            }
            else
            {
                para[7].Value = v_para.soonDateE;
            }
            // Result slots with no Value; the direction comes from each entry's IoType.
            para[8] = new System.Data.SqlClient.SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
			para[8].Direction = v_para.ParaDescription["SoonNum", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[9] = new System.Data.SqlClient.SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
			para[9].Direction = v_para.ParaDescription["MailingFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[10] = new System.Data.SqlClient.SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
			para[10].Direction = v_para.ParaDescription["SampleFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[11] = new System.Data.SqlClient.SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
			para[11].Direction = v_para.ParaDescription["OtherFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			para[12] = new System.Data.SqlClient.SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
			para[12].Direction = v_para.ParaDescription["TotalFee", System.Data.ParameterDirection.ReturnValue].IoType;  
			// Input slots after the output block; para[13] and para[14] map to run_para[14] and
			// run_para[15].
			para[13] = new System.Data.SqlClient.SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			para[13].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;  
			para[13].Value = v_para.CustOpCodes;
			para[14] = new System.Data.SqlClient.SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			para[14].Direction = v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].IoType;  
			para[14].Value = v_para.StatRange;


            // Slot 15 is @CustOpCode, looked up with a ReturnValue key, in place of the
            // @SoonCorpID slot used by 40001.
            para[15] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
            para[15].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.ReturnValue].IoType;  
			

            if (is_sinka_use)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] run_para = new System.Data.SqlClient.SqlParameter[17];
                    if (para.Length > 0)
                    {
                        para.CopyTo(run_para, 1);
                    }
                    run_para[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    run_para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_40002", run_para, v_connection, v_transaction, ref ht); 
                }
                catch (System.Exception e)
                {
                    is_success = false;
                    err_msg = e.Message;
                   
                }
            }            
            else
            {
                // 17 slots: the return value at 0 plus the 16 entries above.
                System.Data.SqlClient.SqlParameter[] run_para = new System.Data.SqlClient.SqlParameter[17];
                if (para.Length > 0)
                {
                    // The offset 1 shifts every entry up one place, leaving index 0 for
                    // @tradesysreturn.
                    para.CopyTo(run_para, 1);
                }
				run_para[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				run_para[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
                {
					// Runs FTStatSP_40002 inside the caller's transaction; the returned Hashtable
					// becomes ht.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_40002", run_para, v_connection, v_transaction);
				}
                catch (System.Exception e)
                {
                    // The error text is kept and the exception is swallowed; the failure shows up
                    // only in the result.
                    is_success = false;
                    err_msg = e.Message;
                   
                }
            }
            // Result built from the flags and data gathered above.
            EvlaRa.DataLib.CRunReturn cret = new EvlaRa.DataLib.CRunReturn(is_success, err_msg, dt, ht);
            if (!cret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    // Rolls back only while the transaction still has a connection, which is not
                    // the case once it has already been committed or rolled back.
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            // Returned whether or not the call succeeded.
            return cret;



        }
        

        /// <summary>
        /// Transactional entry point for 40003. It opens a connection, begins a transaction, passes
        /// both to the (v_para, connection, transaction) overload, and commits only when that
        /// result reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat40003 v_para)
        {            
            System.Data.SqlClient.SqlConnection sqlCnn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (sqlCnn)
            {
                // Opened first, since a transaction can only start on an open connection.
                sqlCnn.Open();
                System.Data.SqlClient.SqlTransaction sqlTran = sqlCnn.BeginTransaction();
                // The overload picked is the one taking CPara_stat40003 with a connection and a
                // transaction, so the work shares this transaction.
                EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlCnn, sqlTran);
                if (ret.IsSuccess)
                {
                    // Commit only on success; a failed run is not committed, and disposing the
                    // connection ends the transaction.
                    sqlTran.Commit();
                }
                return ret;
            }
        }
        
    }
}
