/*
 * Forwards report queries to their query-parameter objects and runs three statistics procedures on
 * the message component inside a transaction. Each Query overload passes the sort, the paging
 * values and an optional connection straight to the given CQueryPara object. The non-paged
 * overloads without a connection first open one from the environment's current connection string.
 * Each pair of Run methods splits the work. The one-argument Run opens a connection and a
 * transaction, calls the three-argument Run and commits only if it succeeds. The three-argument
 * Run builds the SqlParameter array from the parameter object's ParaDescription, executes the
 * procedure and rolls back on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
    #region 那些类是由代码生成器生成的
    /// <summary>
    /// 消息
    /// </summary>
    public partial class CMessage
    {
        /// <summary>
        /// Builds a new connection from CEnvironment's current connection string and lets the
        /// parameter object run the unpaged query with it. The using block disposes that connection
        /// once v_para.Query has returned its DataTable, so nothing here keeps it alive for the
        /// caller.
        /// </summary>
        public DataTable Query(CQueryPara_150185 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Variant for a connection the caller owns: the connection is handed through unchanged and
        /// is not disposed here, so the caller controls its lifetime.
        /// </summary>
        public DataTable Query(CQueryPara_150185 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged variant with no connection argument: page size, page index, sort column and
        /// direction go to v_para.Query, whose out argument becomes o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_150185 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged variant on a connection the caller supplies. In v_para.Query's parameter order the
        /// connection comes after the out argument, unlike in this method's own signature.
        /// </summary>
        public DataTable Query(CQueryPara_150185 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The same four overloads as above, this time for CQueryPara_150186. Here too, the
        /// two-argument form creates and disposes its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_150186 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Passes the caller's connection through without disposing it.
        /// </summary>
        public DataTable Query(CQueryPara_150186 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_150186 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_150186 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The same four overloads again, for CQueryPara_150170.
        /// </summary>
        public DataTable Query(CQueryPara_150170 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_150170 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_150170 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_150170 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The same four overloads again, for CQueryPara_150171.
        /// </summary>
        public DataTable Query(CQueryPara_150171 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_150171 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_150171 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_150171 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The same four overloads again, for CQueryPara_150089.
        /// </summary>
        public DataTable Query(CQueryPara_150089 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_150089 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_150089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// As in the other groups, the connection goes after the out count when v_para.Query is
        /// called.
        /// </summary>
        public DataTable Query(CQueryPara_150089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary><para>名称：客户联系分析增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户联系分析统计项的数据增加</para>
        /// <para>完成时间：2007-7-17</para></summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90001 v_para)
        {
            // This overload owns the whole unit of work. It opens the connection and begins the
            // transaction, and the using block disposes the connection on every exit path.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection has to be open before BeginTransaction is called, because
                // SqlConnection.BeginTransaction throws on a closed connection.
                v_connection.Open();
                SqlTransaction v_trans = v_connection.BeginTransaction();
                // The inner Run has already rolled back on failure, so all that is left here is
                // deciding whether to commit.
                EvlaRa.DataLib.CRunReturn v_rr = Run(v_para, v_connection, v_trans);
                // Commits only when the result reports success. A failed result is returned as a
                // value carrying its exception message and is not thrown.
                if (v_rr.IsSuccess)
                {
                    v_trans.Commit();
                }
                return v_rr;
            }
        }

        /// <summary>
        /// <para>名称：客户联系分析增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户联系分析统计项的数据增加</para>
        /// <para>完成时间：2007-7-17</para>
        /// <para>参数：v_para:输入参数对象</para>
        /// <para>参数：v_connection:数据库连接</para>
        /// <para>参数：v_transaction:事务</para>
        /// <para>返回数据：运行返回结果</para>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_istemptablerun = false;
            // The defaults describe success: an empty result table, an empty table of in/out
            // values and no error text. Only a caught exception changes them.
            DataTable v_temptable = new DataTable();
            Hashtable v_inoutputpara = new Hashtable();
            bool v_runsuccess = true;
            string v_exceptioninfo = "";
            // Seven parameters in procedure order. The four inputs come first. They are followed
            // by OpCode, ContactTypeCount and NotContactCustCount, which are looked up under
            // ParameterDirection.ReturnValue and get a direction from IoType but no Value.
            SqlParameter[] v_taradeinkeypara = new SqlParameter[7];
            // Each SQL type and direction comes from the parameter object's ParaDescription,
            // looked up by name together with a ParameterDirection.
            v_taradeinkeypara[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_taradeinkeypara[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_taradeinkeypara[0].Value = v_para.OpCodes;
            v_taradeinkeypara[1] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_taradeinkeypara[1].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_taradeinkeypara[1].Value = v_para.CustType;
            v_taradeinkeypara[2] = new SqlParameter("@ContactTimeB", v_para.ParaDescription["ContactTimeB", ParameterDirection.Input].DataType);
            v_taradeinkeypara[2].Direction = v_para.ParaDescription["ContactTimeB", ParameterDirection.Input].IoType;
            // ContactTimeB must not be null because Trim is called on it directly. A blank value,
            // or one containing the placeholder date text, is sent as SQL NULL. The trim is only
            // used for this test, so a non-blank value with leading spaces is sent with its
            // spaces.
            if (v_para.ContactTimeB.Trim() == "" || v_para.ContactTimeB.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[2].Value = DBNull.Value;
            else
            v_taradeinkeypara[2].Value = v_para.ContactTimeB;
            // The same blank-or-placeholder rule applies to the end of the contact period.
            v_taradeinkeypara[3] = new SqlParameter("@ContactTimeE", v_para.ParaDescription["ContactTimeE", ParameterDirection.Input].DataType);
            v_taradeinkeypara[3].Direction = v_para.ParaDescription["ContactTimeE", ParameterDirection.Input].IoType;
            if (v_para.ContactTimeE.Trim() == "" || v_para.ContactTimeE.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[3].Value = DBNull.Value;
            else
            v_taradeinkeypara[3].Value = v_para.ContactTimeE;
            // From here on no Value is assigned; only the name, type and direction of these three
            // entries are sent.
            v_taradeinkeypara[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[5] = new SqlParameter("@ContactTypeCount", v_para.ParaDescription["ContactTypeCount", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[5].Direction = v_para.ParaDescription["ContactTypeCount", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[6] = new SqlParameter("@NotContactCustCount", v_para.ParaDescription["NotContactCustCount", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[6].Direction = v_para.ParaDescription["NotContactCustCount", ParameterDirection.ReturnValue].IoType;
            if (v_istemptablerun)
            {
                try
                {
                    SqlParameter[] v_tradetempkeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                    if (v_taradeinkeypara.Length > 0)
                        v_taradeinkeypara.CopyTo(v_tradetempkeypara, 1);
                    v_tradetempkeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_tradetempkeypara[0].Direction = ParameterDirection.ReturnValue;
                    v_temptable = CSqlServerDataQueryAcess.Instance().Run("FTSP_90001", v_tradetempkeypara, v_connection, v_transaction, ref v_inoutputpara);
                }
                catch (Exception ex)
                {
                    v_runsuccess = false;
                    v_exceptioninfo = ex.Message;
                }
            }
            else
            {
                // The call array is one longer than the built list. Slot 0 holds the Int return
                // value @tradesysreturn, and CopyTo shifts the seven built parameters into slots 1
                // to 7, giving eight in all.
                SqlParameter[] v_tradekeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                if (v_taradeinkeypara.Length > 0)
                    v_taradeinkeypara.CopyTo(v_tradekeypara, 1);
                v_tradekeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_tradekeypara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned by the edit access replaces the empty one and becomes
                    // the result's in/out values. If the call throws, the table stays empty.
                    v_inoutputpara = CSqlServerDataEditAcess.Instance().Run("FTStatSP_90001", v_tradekeypara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Any exception, including a SQL error, is turned into a failed result that
                    // keeps only ex.Message, not the stack trace, and it does not propagate.
                    v_runsuccess = false;
                    v_exceptioninfo = ex.Message;
                }
            }
            // On this path v_temptable is still the empty DataTable created above, so the outcome
            // of the procedure reaches callers only through the Hashtable.
            EvlaRa.DataLib.CRunReturn v_rr = new EvlaRa.DataLib.CRunReturn(v_runsuccess, v_exceptioninfo, v_temptable, v_inoutputpara);
            // Rolls back only on failure, and only while the transaction is still live.
            // SqlTransaction.Connection is null once a transaction has been committed or rolled
            // back, so a transaction that has already ended is not rolled back a second time.
            if (!v_rr.IsSuccess && v_transaction != null)
                if (v_transaction.Connection != null)
                    v_transaction.Rollback();
            // On success the transaction is left open. The one-argument Run commits it, but a
            // caller passing its own transaction to this overload must commit it.
            return v_rr;
        }

        /// <summary><para>名称：客户联系分析详细增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户联系分析详细项的数据增加</para>
        /// <para>完成时间：2007-7-17</para></summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90002 v_para)
        {
            // Same ownership pattern as the other wrappers: this method owns the connection and
            // the transaction, and the inner Run does the work.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_trans = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_rr = Run(v_para, v_connection, v_trans);
                // A failed result has already been rolled back inside, so it is returned without a
                // commit.
                if (v_rr.IsSuccess)
                {
                    v_trans.Commit();
                }
                return v_rr;
            }
        }

        /// <summary>
        /// <para>名称：客户联系分析详细增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户联系分析详细项的数据增加</para>
        /// <para>完成时间：2007-7-17</para>
        /// <para>参数：v_para:输入参数对象</para>
        /// <para>参数：v_connection:数据库连接</para>
        /// <para>参数：v_transaction:事务</para>
        /// <para>返回数据：运行返回结果</para>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_istemptablerun = false;
            // Starts from success defaults that only a caught exception overturns.
            DataTable v_temptable = new DataTable();
            Hashtable v_inoutputpara = new Hashtable();
            bool v_runsuccess = true;
            string v_exceptioninfo = "";
            // Sixteen parameters. Five are inputs: OpCodes, CustType, ContactType and the two
            // contact times. The other eleven, OpCode through LastContactTime, are looked up under
            // ParameterDirection.ReturnValue. With @tradesysreturn added in front, the call array
            // has 17 slots.
            SqlParameter[] v_taradeinkeypara = new SqlParameter[16];
            v_taradeinkeypara[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_taradeinkeypara[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_taradeinkeypara[0].Value = v_para.OpCodes;
            v_taradeinkeypara[1] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_taradeinkeypara[1].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_taradeinkeypara[1].Value = v_para.CustType;
            v_taradeinkeypara[2] = new SqlParameter("@ContactType", v_para.ParaDescription["ContactType", ParameterDirection.Input].DataType);
            v_taradeinkeypara[2].Direction = v_para.ParaDescription["ContactType", ParameterDirection.Input].IoType;
            // ContactType is passed as given, with no blank-to-NULL conversion, unlike the two
            // time values that follow.
            v_taradeinkeypara[2].Value = v_para.ContactType;
            v_taradeinkeypara[3] = new SqlParameter("@ContactTimeB", v_para.ParaDescription["ContactTimeB", ParameterDirection.Input].DataType);
            v_taradeinkeypara[3].Direction = v_para.ParaDescription["ContactTimeB", ParameterDirection.Input].IoType;
            // ContactTimeB must be non-null. A blank value, or one containing the placeholder date
            // text, becomes DBNull, and any other value is sent untrimmed.
            if (v_para.ContactTimeB.Trim() == "" || v_para.ContactTimeB.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[3].Value = DBNull.Value;
            else
            v_taradeinkeypara[3].Value = v_para.ContactTimeB;
            v_taradeinkeypara[4] = new SqlParameter("@ContactTimeE", v_para.ParaDescription["ContactTimeE", ParameterDirection.Input].DataType);
            v_taradeinkeypara[4].Direction = v_para.ParaDescription["ContactTimeE", ParameterDirection.Input].IoType;
            // The same blank-or-placeholder rule applies to ContactTimeE.
            if (v_para.ContactTimeE.Trim() == "" || v_para.ContactTimeE.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[4].Value = DBNull.Value;
            else
            v_taradeinkeypara[4].Value = v_para.ContactTimeE;
            // None of the eleven entries from here to index 15 is given a Value.
            v_taradeinkeypara[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[6] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[6].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[7] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[7].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[8] = new SqlParameter("@CustContactType", v_para.ParaDescription["CustContactType", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[8].Direction = v_para.ParaDescription["CustContactType", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[9] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[9].Direction = v_para.ParaDescription["Address", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[10] = new SqlParameter("@MainProduct", v_para.ParaDescription["MainProduct", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[10].Direction = v_para.ParaDescription["MainProduct", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[11] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[11].Direction = v_para.ParaDescription["TelNo", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[12] = new SqlParameter("@OpenBank", v_para.ParaDescription["OpenBank", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[12].Direction = v_para.ParaDescription["OpenBank", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[13] = new SqlParameter("@AccountNo", v_para.ParaDescription["AccountNo", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[13].Direction = v_para.ParaDescription["AccountNo", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[14] = new SqlParameter("@ContactCount", v_para.ParaDescription["ContactCount", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[14].Direction = v_para.ParaDescription["ContactCount", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[15] = new SqlParameter("@LastContactTime", v_para.ParaDescription["LastContactTime", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[15].Direction = v_para.ParaDescription["LastContactTime", ParameterDirection.ReturnValue].IoType;
            if (v_istemptablerun)
            {
                try
                {
                    SqlParameter[] v_tradetempkeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                    if (v_taradeinkeypara.Length > 0)
                        v_taradeinkeypara.CopyTo(v_tradetempkeypara, 1);
                    v_tradetempkeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_tradetempkeypara[0].Direction = ParameterDirection.ReturnValue;
                    v_temptable = CSqlServerDataQueryAcess.Instance().Run("FTSP_90002", v_tradetempkeypara, v_connection, v_transaction, ref v_inoutputpara);
                }
                catch (Exception ex)
                {
                    v_runsuccess = false;
                    v_exceptioninfo = ex.Message;
                }
            }
            else
            {
                // Seventeen slots: the Int return value goes at index 0 and the sixteen built
                // parameters at 1 to 16.
                SqlParameter[] v_tradekeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                if (v_taradeinkeypara.Length > 0)
                    v_taradeinkeypara.CopyTo(v_tradekeypara, 1);
                v_tradekeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_tradekeypara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs the detail procedure on the caller's connection and inside the caller's
                    // transaction. The Hashtable it returns becomes the result's in/out values.
                    v_inoutputpara = CSqlServerDataEditAcess.Instance().Run("FTStatSP_90002", v_tradekeypara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_runsuccess = false;
                    // The failure is recorded only as the exception message, and execution
                    // continues so a CRunReturn is still built.
                    v_exceptioninfo = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_rr = new EvlaRa.DataLib.CRunReturn(v_runsuccess, v_exceptioninfo, v_temptable, v_inoutputpara);
            // Same guard as above: the rollback runs only on failure and only while the
            // transaction still has a connection.
            if (!v_rr.IsSuccess && v_transaction != null)
                if (v_transaction.Connection != null)
                    v_transaction.Rollback();
            return v_rr;
        }

        /// <summary><para>名称：客户对话统计数据增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户对话统计数据的增加</para>
        /// <para>完成时间：2007-7-17</para></summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90003 v_para)
        {
            // Wrapper for the dialogue statistics: it opens its own connection and transaction and
            // commits only if the inner Run succeeds.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_trans = v_connection.BeginTransaction();
                // Rollback on failure has already happened inside this call.
                EvlaRa.DataLib.CRunReturn v_rr = Run(v_para, v_connection, v_trans);
                if (v_rr.IsSuccess)
                {
                    v_trans.Commit();
                }
                return v_rr;
            }
        }

        /// <summary>
        /// <para>名称：客户对话统计数据增加</para>
        /// <para>描述：功能描述:该功能主要用于统计分析中客户对话统计数据的增加</para>
        /// <para>完成时间：2007-7-17</para>
        /// <para>参数：v_para:输入参数对象</para>
        /// <para>参数：v_connection:数据库连接</para>
        /// <para>参数：v_transaction:事务</para>
        /// <para>返回数据：运行返回结果</para>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat90003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_istemptablerun = false;
            // Success defaults again: an empty table, no in/out values and an empty error message.
            DataTable v_temptable = new DataTable();
            Hashtable v_inoutputpara = new Hashtable();
            bool v_runsuccess = true;
            string v_exceptioninfo = "";
            // Six parameters: OpCodes, dtBegin, dtEnd and ExecType as inputs, then ToUser and
            // HJNum looked up under ReturnValue with no Value. The call array therefore has seven
            // slots.
            SqlParameter[] v_taradeinkeypara = new SqlParameter[6];
            v_taradeinkeypara[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_taradeinkeypara[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_taradeinkeypara[0].Value = v_para.OpCodes;
            v_taradeinkeypara[1] = new SqlParameter("@dtBegin", v_para.ParaDescription["dtBegin", ParameterDirection.Input].DataType);
            v_taradeinkeypara[1].Direction = v_para.ParaDescription["dtBegin", ParameterDirection.Input].IoType;
            // dtBegin must be non-null. A blank value, or one containing the placeholder date
            // text, is sent as SQL NULL, and anything else is sent untrimmed.
            if (v_para.dtBegin.Trim() == "" || v_para.dtBegin.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[1].Value = DBNull.Value;
            else
            v_taradeinkeypara[1].Value = v_para.dtBegin;
            v_taradeinkeypara[2] = new SqlParameter("@dtEnd", v_para.ParaDescription["dtEnd", ParameterDirection.Input].DataType);
            v_taradeinkeypara[2].Direction = v_para.ParaDescription["dtEnd", ParameterDirection.Input].IoType;
            // dtEnd follows the same rule as dtBegin.
            if (v_para.dtEnd.Trim() == "" || v_para.dtEnd.Trim().IndexOf("1900-01-01") != -1)
                v_taradeinkeypara[2].Value = DBNull.Value;
            else
            v_taradeinkeypara[2].Value = v_para.dtEnd;
            // ExecType is sent as given, with no blank-to-NULL conversion.
            v_taradeinkeypara[3] = new SqlParameter("@ExecType", v_para.ParaDescription["ExecType", ParameterDirection.Input].DataType);
            v_taradeinkeypara[3].Direction = v_para.ParaDescription["ExecType", ParameterDirection.Input].IoType;
            v_taradeinkeypara[3].Value = v_para.ExecType;
            v_taradeinkeypara[4] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[4].Direction = v_para.ParaDescription["ToUser", ParameterDirection.ReturnValue].IoType;
            v_taradeinkeypara[5] = new SqlParameter("@HJNum", v_para.ParaDescription["HJNum", ParameterDirection.ReturnValue].DataType);
            v_taradeinkeypara[5].Direction = v_para.ParaDescription["HJNum", ParameterDirection.ReturnValue].IoType;
            if (v_istemptablerun)
            {
                try
                {
                    SqlParameter[] v_tradetempkeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                    if (v_taradeinkeypara.Length > 0)
                        v_taradeinkeypara.CopyTo(v_tradetempkeypara, 1);
                    v_tradetempkeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_tradetempkeypara[0].Direction = ParameterDirection.ReturnValue;
                    v_temptable = CSqlServerDataQueryAcess.Instance().Run("FTSP_90003", v_tradetempkeypara, v_connection, v_transaction, ref v_inoutputpara);
                }
                catch (Exception ex)
                {
                    v_runsuccess = false;
                    v_exceptioninfo = ex.Message;
                }
            }
            else
            {
                // Index 0 is the Int return value, and indices 1 to 6 hold the six built
                // parameters.
                SqlParameter[] v_tradekeypara = new SqlParameter[v_taradeinkeypara.Length + 1];
                if (v_taradeinkeypara.Length > 0)
                    v_taradeinkeypara.CopyTo(v_tradekeypara, 1);
                v_tradekeypara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_tradekeypara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs the dialogue statistics procedure within the caller's transaction. Any
                    // exception leaves the in/out table empty and marks the run as failed.
                    v_inoutputpara = CSqlServerDataEditAcess.Instance().Run("FTStatSP_90003", v_tradekeypara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_runsuccess = false;
                    v_exceptioninfo = ex.Message;
                }
            }
            // Failure comes only from a caught exception; the Int return value at index 0 is not
            // examined here.
            EvlaRa.DataLib.CRunReturn v_rr = new EvlaRa.DataLib.CRunReturn(v_runsuccess, v_exceptioninfo, v_temptable, v_inoutputpara);
            // Rolls back only on failure and only while the transaction is still live; success
            // leaves it for the caller to commit.
            if (!v_rr.IsSuccess && v_transaction != null)
                if (v_transaction.Connection != null)
                    v_transaction.Rollback();
            return v_rr;
        }

   }       
#endregion
    }
