/*
 * Provides the product class's entry points for two tree queries and four statistics stored
 * procedures. Each Query overload passes the sort and paging arguments to its parameter object,
 * with either the caller's connection or one built from the current environment's connection
 * string, and returns the table that object produces. Each statistics operation comes as a pair.
 * The one-argument Run opens its own connection and transaction and commits only when the
 * three-argument Run succeeds. The three-argument Run builds the SQL parameter list, calls the
 * procedure and rolls back the given transaction on failure.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Web;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Product
{
    /// <summary>
    /// 产品类
    /// </summary>
    public partial class CProduct
    {
        /// <summary>
        /// Non-paged query for the 50226 parameter set, using a connection this method creates and
        /// owns.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50226 v_para, string v_sort)
        {
            System.Data.DataTable table;

            // FTCPSP_50226
            //*** 根据查询条件查询产品类型树，返回顺序树系统码 *** 

            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is handed over unopened, so opening it is up to the parameter
                // object. The using block disposes it as soon as Query returns, so the returned
                // table must already be fully loaded.
                table = v_para.Query(v_sort, connection);
            }

            return table;
        }

        /// <summary>
        /// Same query on a connection the caller owns. It is neither opened nor disposed here, so
        /// its state and lifetime stay with the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50226 v_para, string v_sort, SqlConnection v_connection)
        {
            System.Data.DataTable table;

            // FTCPSP_50226
            //*** 根据查询条件查询产品类型树，返回顺序树系统码 *** 

            table = v_para.Query(v_sort, v_connection);

            return table;
        }

        /// <summary>
        /// Paged form with no connection argument: nothing is created or passed here, and the
        /// parameter object's own paged Query does all the database work.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50226 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out count must be assigned on every path; the paged call below receives it as
            // its own out argument and sets the final value.
            o_allrecord_cnt = 0;
            System.Data.DataTable table;

            // FTCPSP_50226
            //*** 根据查询条件查询产品类型树，返回顺序树系统码 *** 

            table = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

            return table;
        }

        /// <summary>
        /// Paged form on the caller's connection. The inner call takes the connection after the out
        /// count, unlike this method's order, so keep that order when editing.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50226 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            System.Data.DataTable table;

            // FTCPSP_50226
            //*** 根据查询条件查询产品类型树，返回顺序树系统码 *** 

            table = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);

            return table;
        }

        /// <summary>
        /// Non-paged query for the 50227 parameter set, with a connection created and disposed here
        /// exactly as in the 50226 form.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50227 v_para, string v_sort)
        {
            System.Data.DataTable table;

            // FTCPSP_50227
            //*** 根据查询条件查询加载产品查询树，返回顺序树系统码 *** 

            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // As with 50226, the connection is passed unopened and is disposed when the using
                // block ends, right after this call returns.
                table = v_para.Query(v_sort, connection);
            }

            return table;
        }

        /// <summary>
        /// Caller-owned connection for 50227; nothing here opens, closes or disposes it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50227 v_para, string v_sort, SqlConnection v_connection)
        {
            System.Data.DataTable table;

            // FTCPSP_50227
            //*** 根据查询条件查询加载产品查询树，返回顺序树系统码 *** 

            table = v_para.Query(v_sort, v_connection);

            return table;
        }

        /// <summary>
        /// Paged 50227 query without a connection argument; the parameter object performs the
        /// lookup and sets the total count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50227 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            System.Data.DataTable table;

            // FTCPSP_50227
            //*** 根据查询条件查询加载产品查询树，返回顺序树系统码 *** 

            table = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

            return table;
        }

        /// <summary>
        /// Paged 50227 query on the caller's connection, again passing the connection after the out
        /// count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_50227 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            System.Data.DataTable table;

            // FTCPSP_50227
            //*** 根据查询条件查询加载产品查询树，返回顺序树系统码 *** 

            table = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);

            return table;
        }

        /// <summary>
        /// Runs statistic 50101 in a transaction of its own, so a caller needs no connection or
        /// transaction to use it.
        /// </summary>
        public CRunReturn Run(CPara_stat50101 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // BeginTransaction requires an open connection, so opening must come first.
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();

                CRunReturn _Runtime = Run(v_para, _conn, _trans);

                // On failure the inner Run has already rolled back, so only success needs handling
                // here. Returning without a commit leaves nothing pending when the using block
                // disposes the connection.
                if (_Runtime.IsSuccess)
                {
                    _trans.Commit();
                }

                return _Runtime;
            }
        }

        /// <summary>
        /// Core of statistic 50101 on the caller's connection and transaction. A failure rolls back
        /// the caller's whole transaction, including work done before this call. Exceptions thrown
        /// while building parameters, such as a missing ParaDescription entry, occur outside any
        /// try and escape without that rollback.
        /// </summary>
        public CRunReturn Run(CPara_stat50101 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTCPSP_50101
            bool paraIsStat = false;
            // Stays an empty table unless the query-style branch runs, and it is always passed to
            // the result.
            DataTable dtbValue = new DataTable();
            Hashtable htbOutput = new Hashtable();
            // Holds true unless one of the procedure calls throws. It becomes the first argument
            // of CRunReturn, whose IsSuccess decides the rollback below.
            bool paraIsError = true;
            string paraErrorInfo = "";
            // Nine parameters: OpCode is the only input, and the other eight are looked up under
            // the ReturnValue key and carry no value. Each SQL type and direction comes from the
            // parameter object's ParaDescription rather than being fixed here.
            SqlParameter[] prams = new SqlParameter[9];
            prams[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            prams[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            prams[0].Value = v_para.OpCode;

            prams[1] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].DataType);
            prams[1].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].IoType;

            prams[2] = new SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.ReturnValue].DataType);
            prams[2].Direction = v_para.ParaDescription["IsShare", ParameterDirection.ReturnValue].IoType;

            prams[3] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].DataType);
            prams[3].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].IoType;

            prams[4] = new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].DataType);
            prams[4].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].IoType;

            prams[5] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].DataType);
            prams[5].Direction = v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].IoType;

            prams[6] = new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].DataType);
            prams[6].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].IoType;

            prams[7] = new SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.ReturnValue].DataType);
            prams[7].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.ReturnValue].IoType;

            prams[8] = new SqlParameter("@cntPrduct", v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].DataType);
            prams[8].Direction = v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].IoType;

            // With the flag set to false above, control takes the else branch. That branch calls
            // the edit-access Run with the FTStatSP_ procedure, and dtbValue stays empty.
            if (paraIsStat)
            {
                try
                {
                    SqlParameter[] StatPrams = new SqlParameter[10];
                    if (prams.Length > 0)
                    {
                        // Copies the nine parameters into slots 1 to 9, so prams[0] lands at index
                        // 1 and prams[8] at index 9. Slot 0 is filled next with the integer
                        // return-value parameter.
                        prams.CopyTo(StatPrams, 1);
                    }
                    StatPrams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    StatPrams[0].Direction = ParameterDirection.ReturnValue;
                    dtbValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_50101", StatPrams, v_connection, v_transaction, ref htbOutput);
                }
                catch (Exception ex)
                {
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }
            else
            {
                // One slot larger than prams so the return-value parameter can sit at index 0
                // ahead of the procedure's own parameters.
                SqlParameter[] Params = new SqlParameter[10];
                if (prams.Length > 0)
                {
                    prams.CopyTo(Params, 1);
                }
                Params[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                Params[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable returned by the edit-access layer replaces the empty one, and
                    // it becomes the output part of the result.
                    htbOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_50101", Params, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; its message travels in the result, and the
                    // cleared flag triggers the rollback below.
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }

            CRunReturn ret = new CRunReturn(paraIsError, paraErrorInfo, dtbValue, htbOutput);

            if (!ret.IsSuccess)
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back. These checks skip Rollback for a null or already completed
                // transaction instead of letting it throw.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs statistic 50103 in its own connection and transaction, committing only on success,
        /// as in the 50101 pair.
        /// </summary>
        public CRunReturn Run(CPara_stat50103 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();

                CRunReturn _Runtime = Run(v_para, _conn, _trans);

                if (_Runtime.IsSuccess)
                {
                    _trans.Commit();
                }

                return _Runtime;
            }
        }

        /// <summary>
        /// Core of statistic 50103. It follows the same build, call and rollback pattern as 50101,
        /// with a shorter parameter list.
        /// </summary>
        public CRunReturn Run(CPara_stat50103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTCPSP_50103
            bool paraIsStat = false;
            DataTable dtbValue = new DataTable();
            Hashtable htbOutput = new Hashtable();
            bool paraIsError = true;
            string paraErrorInfo = "";
            // Six parameters: OpCodes is the only input, and the five others are output slots
            // looked up under the ReturnValue key.
            SqlParameter[] prams = new SqlParameter[6];
            prams[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            prams[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            prams[0].Value = v_para.OpCodes;

            prams[1] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].DataType);
            prams[1].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].IoType;

            prams[2] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].DataType);
            prams[2].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].IoType;

            prams[3] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].DataType);
            prams[3].Direction = v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].IoType;

            prams[4] = new SqlParameter("@cntPrduct", v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].DataType);
            prams[4].Direction = v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].IoType;

            prams[5] = new SqlParameter("@OpNames", v_para.ParaDescription["OpNames", ParameterDirection.ReturnValue].DataType);
            prams[5].Direction = v_para.ParaDescription["OpNames", ParameterDirection.ReturnValue].IoType;

            // With the flag false, the else branch calls FTStatSP_50103, and dtbValue stays empty.
            if (paraIsStat)
            {
                try
                {
                    SqlParameter[] StatPrams = new SqlParameter[7];
                    if (prams.Length > 0)
                    {
                        prams.CopyTo(StatPrams, 1);
                    }
                    StatPrams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    StatPrams[0].Direction = ParameterDirection.ReturnValue;
                    dtbValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_50103", StatPrams, v_connection, v_transaction, ref htbOutput);
                }
                catch (Exception ex)
                {
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }
            else
            {
                // Seven slots: index 0 holds the return-value parameter, and indexes 1 to 6
                // receive prams[0] to prams[5] through the copy below.
                SqlParameter[] Params = new SqlParameter[7];
                if (prams.Length > 0)
                {
                    prams.CopyTo(Params, 1);
                }
                Params[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                Params[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The resulting hashtable becomes the output part of the returned CRunReturn.
                    htbOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_50103", Params, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Errors are turned into a failed result with the exception message rather
                    // than propagated.
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }

            CRunReturn ret = new CRunReturn(paraIsError, paraErrorInfo, dtbValue, htbOutput);

            if (!ret.IsSuccess)
            {
                // Rolls back the caller's transaction only while it is still active. Any earlier
                // work the caller did in it is lost as well.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs statistic 50104 in a connection and transaction of its own, committing only when
        /// the inner Run succeeds.
        /// </summary>
        public CRunReturn Run(CPara_stat50104 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();

                CRunReturn _Runtime = Run(v_para, _conn, _trans);

                if (_Runtime.IsSuccess)
                {
                    _trans.Commit();
                }

                return _Runtime;
            }
        }

        /// <summary>
        /// Core of statistic 50104, using the same pattern with five procedure parameters.
        /// </summary>
        public CRunReturn Run(CPara_stat50104 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTCPSP_50104
            bool paraIsStat = false;
            DataTable dtbValue = new DataTable();
            Hashtable htbOutput = new Hashtable();
            bool paraIsError = true;
            string paraErrorInfo = "";
            // OpCodes is the single input; ProductTypeID, TypeName, CreateOpCode and cntPrduct are
            // output slots with no value set.
            SqlParameter[] prams = new SqlParameter[5];
            prams[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            prams[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            prams[0].Value = v_para.OpCodes;

            prams[1] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].DataType);
            prams[1].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].IoType;

            prams[2] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].DataType);
            prams[2].Direction = v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].IoType;

            prams[3] = new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].DataType);
            prams[3].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].IoType;

            prams[4] = new SqlParameter("@cntPrduct", v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].DataType);
            prams[4].Direction = v_para.ParaDescription["cntPrduct", ParameterDirection.ReturnValue].IoType;


            // With the flag false, only the else branch runs, and its FTStatSP_50104 call fills
            // the output hashtable.
            if (paraIsStat)
            {
                try
                {
                    SqlParameter[] StatPrams = new SqlParameter[6];
                    if (prams.Length > 0)
                    {
                        prams.CopyTo(StatPrams, 1);
                    }
                    StatPrams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    StatPrams[0].Direction = ParameterDirection.ReturnValue;
                    dtbValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_50104", StatPrams, v_connection, v_transaction, ref htbOutput);
                }
                catch (Exception ex)
                {
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }
            else
            {
                // Six slots: the return-value parameter at 0 and the five procedure parameters at
                // 1 to 5.
                SqlParameter[] Params = new SqlParameter[6];
                if (prams.Length > 0)
                {
                    prams.CopyTo(Params, 1);
                }
                Params[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                Params[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Any exception from this call is caught below and reported through the
                    // result, not thrown.
                    htbOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_50104", Params, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }

            CRunReturn ret = new CRunReturn(paraIsError, paraErrorInfo, dtbValue, htbOutput);

            if (!ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    // Skips Rollback when the transaction has already been completed, which leaves
                    // its Connection null.
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs statistic 50105 in its own connection and transaction, committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_stat50105 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();

                CRunReturn _Runtime = Run(v_para, _conn, _trans);

                if (_Runtime.IsSuccess)
                {
                    _trans.Commit();
                }

                return _Runtime;
            }
        }

        /// <summary>
        /// Core of statistic 50105. Unlike the others it takes three inputs, a date-like string,
        /// Dir and OpCodes, and returns six output slots.
        /// </summary>
        public CRunReturn Run(CPara_stat50105 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTCPSP_50105
            //***产品流动趋势统计 *** 
            bool paraIsStat = false;
            DataTable dtbValue = new DataTable();
            Hashtable htbOutput = new Hashtable();
            bool paraIsError = true;
            string paraErrorInfo = "";
            SqlParameter[] prams = new SqlParameter[9];
            prams[0] = new SqlParameter("@dtfCreate", v_para.ParaDescription["dtfCreate", ParameterDirection.Input].DataType);
            prams[0].Direction = v_para.ParaDescription["dtfCreate", ParameterDirection.Input].IoType;
            // A blank or whitespace-only value, or any value containing the 1900-01-01 marker, is
            // sent as SQL NULL. For example "   " trims to "" and becomes DBNull. dtfCreate must
            // not be null, because Trim runs here outside any try.
            if (v_para.dtfCreate.Trim() == "" || v_para.dtfCreate.Trim().IndexOf("1900-01-01") != -1)
            {
                prams[0].Value = System.DBNull.Value;
            }
            else
            {
                // Any other value is passed as the raw string, untrimmed, and its conversion is
                // left to the declared SQL type.
                prams[0].Value = v_para.dtfCreate;
            }

            prams[1] = new SqlParameter("@Dir", v_para.ParaDescription["Dir", ParameterDirection.Input].DataType);
            prams[1].Direction = v_para.ParaDescription["Dir", ParameterDirection.Input].IoType;
            // Dir and OpCodes are passed as given, with no null or blank mapping.
            prams[1].Value = v_para.Dir;

            prams[2] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            prams[2].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            prams[2].Value = v_para.OpCodes;

            // The remaining six parameters are outputs looked up under the ReturnValue key and
            // carry no value.
            prams[3] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].DataType);
            prams[3].Direction = v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].IoType;

            prams[4] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            prams[4].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;

            prams[5] = new SqlParameter("@NewNum", v_para.ParaDescription["NewNum", ParameterDirection.ReturnValue].DataType);
            prams[5].Direction = v_para.ParaDescription["NewNum", ParameterDirection.ReturnValue].IoType;

            prams[6] = new SqlParameter("@NewRate", v_para.ParaDescription["NewRate", ParameterDirection.ReturnValue].DataType);
            prams[6].Direction = v_para.ParaDescription["NewRate", ParameterDirection.ReturnValue].IoType;

            prams[7] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].DataType);
            prams[7].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].IoType;

            prams[8] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].DataType);
            prams[8].Direction = v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].IoType;

            // With the flag false, the else branch runs FTStatSP_50105, and dtbValue stays an
            // empty table.
            if (paraIsStat)
            {
                try
                {
                    SqlParameter[] StatPrams = new SqlParameter[10];
                    if (prams.Length > 0)
                    {
                        prams.CopyTo(StatPrams, 1);
                    }
                    StatPrams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    StatPrams[0].Direction = ParameterDirection.ReturnValue;
                    dtbValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_50105", StatPrams, v_connection, v_transaction, ref htbOutput);
                }
                catch (Exception ex)
                {
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }
            else
            {
                // Ten slots: the return value at 0, and prams[0] (dtfCreate) to prams[8] (TypeID)
                // at 1 to 9.
                SqlParameter[] Params = new SqlParameter[10];
                if (prams.Length > 0)
                {
                    prams.CopyTo(Params, 1);
                }
                Params[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                Params[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable returned here becomes the output part of the result.
                    htbOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_50105", Params, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // The message is kept and the flag cleared, so the caller's transaction is
                    // rolled back below.
                    paraIsError = false;
                    paraErrorInfo = ex.Message;
                }
            }

            CRunReturn ret = new CRunReturn(paraIsError, paraErrorInfo, dtbValue, htbOutput);

            if (!ret.IsSuccess)
            {
                if (v_transaction != null)
                {
                    // Guards against rolling back a transaction that is already finished, whose
                    // Connection is then null.
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return ret;
        }
    }
}
