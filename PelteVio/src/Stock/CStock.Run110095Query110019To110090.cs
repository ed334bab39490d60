using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Stock
{
    public partial class CStock
    {
        /// <summary>
        /// Runs FTSP_110095 on the caller's connection and transaction with BillType, SourceID and
        /// BillListID plus a return-value slot. A failed call is reported through the returned
        /// CRunReturn and, when a live transaction was supplied, that transaction is rolled back.
        /// This method never commits.
        /// </summary>
        public CRunReturn Run(CPara_110095 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_istry = true;
            // Starts as an empty table, never null, so the result carries a table even when the
            // call fails.
            DataTable v_systemid_dt = new DataTable();
            Hashtable v_head_index_ht = new Hashtable();

            bool v_result = true;
            // Stays empty on success. On failure it holds the exception message.
            string v_returnmsg = "";

            // The order BillType, SourceID, BillListID becomes slots 1, 2 and 3 of the array
            // handed to the data-access call.
            SqlParameter[] v_sqlpara_arr = new SqlParameter[3];

            // DataType and IoType come from the descriptor entry keyed by parameter name and
            // direction, not from the values assigned below.
            v_sqlpara_arr[0] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
            v_sqlpara_arr[0].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
            v_sqlpara_arr[0].Value = v_para.BillType;

            v_sqlpara_arr[1] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            v_sqlpara_arr[1].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            v_sqlpara_arr[1].Value = v_para.SourceID;

            // BillListID is looked up under InputOutput, unlike the two Input entries above. The
            // direction used as the key has to match the one the descriptor registers for each
            // name.
            v_sqlpara_arr[2] = new SqlParameter("@BillListID", v_para.ParaDescription["BillListID", ParameterDirection.InputOutput].DataType);
            v_sqlpara_arr[2].Direction = v_para.ParaDescription["BillListID", ParameterDirection.InputOutput].IoType;
            v_sqlpara_arr[2].Value = v_para.BillListID;

            if (v_istry == true)
            {
                // Four slots: slot 0 for the return value and slots 1 to 3 for the three entries
                // of v_sqlpara_arr. If an entry is added to v_sqlpara_arr without growing this
                // array, CopyTo at offset 1 no longer fits (4 entries need 5 slots) and throws
                // ArgumentException before the procedure runs.
                SqlParameter[] v_parameters = new SqlParameter[4];

                if (v_sqlpara_arr.Length > 0)
                {
                    // Offset 1 leaves slot 0 free for the return-value parameter. CopyTo copies
                    // references, so v_parameters holds the same SqlParameter objects as
                    // v_sqlpara_arr, not copies of them.
                    v_sqlpara_arr.CopyTo(v_parameters, 1);

                }

                // Slot 0 is filled after the copy, which is safe because CopyTo at offset 1 never
                // writes index 0. ParameterDirection.ReturnValue picks up the procedure's RETURN
                // status rather than binding to a declared procedure parameter.
                v_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // v_systemid_dt is replaced only when the call returns normally, so on failure
                    // the caller gets the empty table created above. v_head_index_ht is passed by
                    // ref, so the callee may replace it.
                    v_systemid_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_110095", v_parameters, v_connection, v_transaction, ref v_head_index_ht);
                }
                catch (System.Exception e)
                {
                    // The exception is not rethrown. Only its Message reaches the caller, and its
                    // type and stack trace are dropped, so callers must check IsSuccess rather
                    // than wait for an exception.
                    v_result = false;
                    v_returnmsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_parameters = new SqlParameter[4];

                if (v_sqlpara_arr.Length > 0)
                {
                    v_sqlpara_arr.CopyTo(v_parameters, 1);
                }

                v_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_head_index_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_110095", v_parameters, v_connection, v_transaction);
                }
                catch (System.Exception e)
                {
                    v_result = false;
                    v_returnmsg = e.Message;
                }
            }

            CRunReturn o_CRunReturn = new CRunReturn(v_result, v_returnmsg, v_systemid_dt, v_head_index_ht);
            // Rollback happens only on failure. On success nothing is committed here, so
            // committing stays with the caller, who owns the transaction.
            if (o_CRunReturn.IsSuccess == false)
            {
                // A null transaction means the caller ran without one, and there is nothing to
                // roll back here.
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection is null once the transaction has been committed or
                    // rolled back. Rollback on such a transaction throws
                    // InvalidOperationException, so this check skips one that has already ended.
                    if (v_transaction.Connection != null)
                    {
                        // Rollback sits outside the try block, so an exception it raises goes
                        // straight to the caller. After it, the caller's transaction is finished
                        // and cannot be committed.
                        v_transaction.Rollback();
                    }
                }
            }
            // Failure is signalled through the returned object, never by an exception from the
            // procedure call.
            return o_CRunReturn;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>异常信息查看表</returns>
        public DataTable Query(CQueryPara_110019 v_para, string v_sort)
        {
            // Every call builds its own connection from the current environment's connection
            // string. The using block disposes it when v_para.Query returns or throws, so no
            // connection outlives the call. It is not opened here.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The DataTable is returned after the connection is disposed. A DataTable keeps
                // its rows in memory, so the caller can still read it.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110019 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller owns v_connection. It is neither opened, closed nor disposed here, so it
            // can be reused or kept inside the caller's own unit of work.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // v_para.Query takes the count as an out parameter and must assign it before returning
            // normally, so the caller never sees this zero.
            o_allrecord_cnt = 0;
            // No connection is created here and none is passed down.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // Overwritten by v_para.Query, as in the overload above.
            o_allrecord_cnt = 0;
            // The connection goes to v_para.Query as the last argument, after the out count, while
            // this method takes it before the count. The caller keeps ownership of v_connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>表T_Btn信息查看表</returns>
        public DataTable Query(CQueryPara_110022 v_para, string v_sort)
        {
            // As with CQueryPara_110019, a connection is created per call and disposed on return
            // or exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110022 v_para, string v_sort, SqlConnection v_connection)
        {
            // The connection is caller-owned and passed through untouched.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection goes last to v_para.Query, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>表T_Department_Btn信息查看表</returns>
        public DataTable Query(CQueryPara_110023 v_para, string v_sort)
        {
            // A per-call connection is disposed by the using block, even when Query throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110023 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through without being opened or disposed.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The argument order differs from this signature: the connection follows the out
            // count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>表采购员信息查看表</returns>
        public DataTable Query(CQueryPara_110030 v_para, string v_sort)
        {
            // A new connection for each call, disposed when the call ends.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110030 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller keeps ownership of v_connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is the last argument here, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110031 v_para, string v_sort)
        {
            // The connection lives only for this call and is disposed on return or exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110031 v_para, string v_sort, SqlConnection v_connection)
        {
            // The connection is not disposed here. It stays the caller's.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110031 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110031 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count comes before the connection in v_para.Query's argument list.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>房间信息表查询</returns>
        public DataTable Query(CQueryPara_110038 v_para, string v_sort)
        {
            // A connection is created and disposed within this call.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110038 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller-owned connection passes straight through.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection follows the out count in the call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>UPS 信息列表</returns>
        public DataTable Query(CQueryPara_110061 v_para, string v_sort)
        {
            // A per-call connection from CurrentConnectionStr, disposed when Query returns or
            // throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110061 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller manages the lifetime of v_connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110061 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110061 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is passed last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>PDU 信息列表</returns>
        public DataTable Query(CQueryPara_110062 v_para, string v_sort)
        {
            // A fresh connection for each call, disposed by the using block.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110062 v_para, string v_sort, SqlConnection v_connection)
        {
            // No connection handling here. The caller owns it.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection comes after the out count in v_para.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>设备类型查看</returns>
        public DataTable Query(CQueryPara_110069 v_para, string v_sort)
        {
            // The connection is scoped to this call and disposed even on an exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110069 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used as given.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count precedes the connection in the call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>查询电源线使用类型</returns>
        public DataTable Query(CQueryPara_110072 v_para, string v_sort)
        {
            // A per-call connection, released when the using block exits.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110072 v_para, string v_sort, SqlConnection v_connection)
        {
            // v_connection is neither opened nor disposed here.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection goes last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>显示查看导线架基础资料信息</returns>
        public DataTable Query(CQueryPara_110074 v_para, string v_sort)
        {
            // A connection is created for this call only and disposed on exit.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110074 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller owns and disposes v_connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110074 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110074 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection follows the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>线架信息查看表</returns>
        public DataTable Query(CQueryPara_110076 v_para, string v_sort)
        {
            // A per-call connection, disposed on return or exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110076 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through unchanged.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection comes after the out count in v_para.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>摄像机信息查看</returns>
        public DataTable Query(CQueryPara_110078 v_para, string v_sort)
        {
            // A new connection each call, disposed by the using block.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110078 v_para, string v_sort, SqlConnection v_connection)
        {
            // The lifetime of v_connection stays with the caller.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is the last argument, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>虚拟盘类型信息</returns>
        public DataTable Query(CQueryPara_110084 v_para, string v_sort)
        {
            // The connection exists only for this call.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110084 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used and left open or closed as it was.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count comes before the connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>显示 USB 视频基础资料信息</returns>
        public DataTable Query(CQueryPara_110087 v_para, string v_sort)
        {
            // A per-call connection, disposed even when Query throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110087 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller owns v_connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110087 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110087 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is passed after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>导线架类型信息</returns>
        public DataTable Query(CQueryPara_110090 v_para, string v_sort)
        {
            // A connection is created and disposed within this call.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110090 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller-owned connection passes straight through.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110090 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110090 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection goes last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>查询 G3设备属性类型</returns>
        public DataTable Query(CQueryPara_110032 v_para, string v_sort)
        {
            // A per-call connection from CurrentConnectionStr, disposed on exit.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110032 v_para, string v_sort, SqlConnection v_connection)
        {
            // v_connection is not disposed here.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection follows the out count in the call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>查询警报信息基础资料</returns>
        public DataTable Query(CQueryPara_110060 v_para, string v_sort)
        {
            // A new connection for each call, released by the using block.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110060 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller keeps ownership of the connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count precedes the connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>查询BMC参数信息</returns>
        public DataTable Query(CQueryPara_110029 v_para, string v_sort)
        {
            // The connection is scoped to this call and disposed on return or exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110029 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used as given.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is the last argument, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>IP 信息</returns>
        public DataTable Query(CQueryPara_110027 v_para, string v_sort)
        {
            // A per-call connection, disposed when the call ends.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110027 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller owns and disposes v_connection.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection comes after the out count in v_para.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>查询集线器信息基础资料</returns>
        public DataTable Query(CQueryPara_110034 v_para, string v_sort)
        {
            // A connection is created for this call and disposed even on an exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110034 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through untouched.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>表查询结果信息</returns>
        public DataTable Query(CQueryPara_110034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection goes last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_para">参数</param>
        /// <param name="v_sort">排序</param>
        /// <returns>WLP信息查看</returns>
        public DataTable Query(CQueryPara_110043 v_para, string v_sort)
        {
            // A per-call connection, disposed by the using block when Query returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
    }
}
