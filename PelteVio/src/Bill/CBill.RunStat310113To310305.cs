/*
 * Runs a family of statistics stored procedures on SQL Server, with one Run overload per parameter
 * class, inside either a caller-supplied transaction or one the method opens itself. Each
 * three-argument overload turns its parameter object into a SqlParameter array. It takes every
 * parameter's SQL type and direction from the object's ParaDescription and sends blank or sentinel
 * date strings as DBNull. It then puts an integer @tradesysreturn return-value slot in front and
 * passes the array to a data-access singleton. Exceptions from that call become a failed
 * CRunReturn, and a failed result rolls back the transaction if it is still live. Each
 * one-argument overload opens a connection from CEnvironment's current connection string, starts a
 * transaction, calls the matching three-argument overload and commits only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

#region 请调试范围

namespace PelteVio.Bill
{
    #region 请调试范围
    public partial class CBill
    {
        /// <summary>
        /// Calls the 310303 procedure with seven inputs and five output slots on the given
        /// connection and transaction. The success flag, error text, a table and the output values
        /// come back in one CRunReturn. Nothing is committed here. A failure rolls the shared
        /// transaction back here, so a caller that did earlier work in the same transaction loses
        /// that work too.
        /// </summary>
        public CRunReturn Run(CPara_stat310303 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Local and fixed at false, so only the else branch below runs. Setting it true
            // switches to the FTSP_ procedure through the query helper, which is the only path
            // that fills a_dataTable.
            bool testFlag = false;                                  //是否允许调试程序，true:有联结数据库作业  false:无连结数据库作业
            // Stays an empty table unless the query path runs, so callers get a non-null table
            // even for calls that return only output values.
            DataTable a_dataTable = new DataTable();
            // Replaced by the edit helper's result when the call succeeds. If the call throws,
            // this empty table is what CRunReturn carries.
            Hashtable v_resultParams = new Hashtable();  //出参数及返回值集
            bool v_result = true;
            string v_errorMessage = "";
            // Each entry's position is the index used by the assignments below, and every position
            // shifts by one once @tradesysreturn is put in front. Output entries are looked up
            // under ParameterDirection.ReturnValue in ParaDescription, but the direction actually
            // set comes from each entry's IoType.
            SqlParameter[] tmpPara = {
					 new SqlParameter("@ProducerName",v_para.ParaDescription["ProducerName",ParameterDirection.Input].DataType),
					 new SqlParameter("@dtfNotice",v_para.ParaDescription["dtfNotice",ParameterDirection.Input].DataType),
					 new SqlParameter("@dttNotice",v_para.ParaDescription["dttNotice",ParameterDirection.Input].DataType),
					 new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
					 new SqlParameter("@dtfSend",v_para.ParaDescription["dtfSend",ParameterDirection.Input].DataType),
					 new SqlParameter("@dttSend",v_para.ParaDescription["dttSend",ParameterDirection.Input].DataType),
					 new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
					 new SqlParameter("@sMonth",v_para.ParaDescription["sMonth",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@NoticeNum",v_para.ParaDescription["NoticeNum",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@sumMoney",v_para.ParaDescription["sumMoney",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@NoticeRate",v_para.ParaDescription["NoticeRate",ParameterDirection.ReturnValue].DataType)
										};
            // Direction comes from the description rather than a fixed value, so editing
            // ParaDescription changes how the procedure receives this parameter.
            tmpPara[0].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;
            tmpPara[0].Value = v_para.ProducerName;
            tmpPara[1].Direction = v_para.ParaDescription["dtfNotice", ParameterDirection.Input].IoType;
            // A blank or whitespace-only string, or one containing the sentinel date text, is sent
            // as DBNull. For example, "  " trims to empty and becomes DBNull. A null string throws
            // here, outside any try, so the exception leaves this method without a CRunReturn and
            // without the rollback below.
            if (v_para.dtfNotice.Trim() == "" || v_para.dtfNotice.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[1].Value = System.DBNull.Value;
            }
            else
            {
                // The original string is sent, not the trimmed one, so surrounding spaces reach
                // the parameter as given.
                tmpPara[1].Value = v_para.dtfNotice;
            }
            tmpPara[2].Direction = v_para.ParaDescription["dttNotice", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule as dtfNotice, applied to dttNotice.
            if (v_para.dttNotice.Trim() == "" || v_para.dttNotice.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[2].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[2].Value = v_para.dttNotice;
            }
            tmpPara[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // Passed unchanged with no blank check, so an empty string reaches the procedure as an
            // empty string, not DBNull.
            tmpPara[3].Value = v_para.CustOpCodes;
            tmpPara[4].Direction = v_para.ParaDescription["dtfSend", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule, applied to dtfSend.
            if (v_para.dtfSend.Trim() == "" || v_para.dtfSend.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[4].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[4].Value = v_para.dtfSend;
            }
            tmpPara[5].Direction = v_para.ParaDescription["dttSend", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule, applied to dttSend.
            if (v_para.dttSend.Trim() == "" || v_para.dttSend.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[5].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[5].Value = v_para.dttSend;
            }
            tmpPara[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            // Passed unchanged, with no blank or null substitution.
            tmpPara[6].Value = v_para.MoneyKind;
            // Output slots get only a direction and no Value before the call; their results come
            // back through v_resultParams.
            tmpPara[7].Direction = v_para.ParaDescription["sMonth", ParameterDirection.ReturnValue].IoType;
            tmpPara[8].Direction = v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].IoType;
            // Index 9 is a second @MoneyKind entry, separate from the input at index 6. Each takes
            // its direction from its own description entry.
            tmpPara[9].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
            tmpPara[10].Direction = v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].IoType;
            tmpPara[11].Direction = v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].IoType;
            if (testFlag)
            {
                try
                {
                    // Thirteen slots: @tradesysreturn at index 0, plus the twelve tmpPara entries
                    // copied to indexes 1 through 12.
                    SqlParameter[] appendTmpPara = new SqlParameter[13];
                    if (tmpPara.Length > 0)
                    {
                        tmpPara.CopyTo(appendTmpPara, 1);
                    }
                    // Integer return-value parameter placed first to receive the procedure's
                    // RETURN code.
                    appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    appendTmpPara[0].Direction = ParameterDirection.ReturnValue;

                    //testFlag = true 返回数据集 DataSet
                    a_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310303", appendTmpPara, v_connection, v_transaction, ref v_resultParams);
                }
                catch (Exception e)
                {
                    // Any exception becomes a false result carrying the exception message; nothing
                    // is rethrown.
                    v_result = false;
                    v_errorMessage = e.Message;
                }
            }
            else
            {
                // Same 13-slot layout as the test branch: tmpPara shifts one place right so that
                // @tradesysreturn can take index 0.
                SqlParameter[] appendTmpPara = new SqlParameter[13];
                if (tmpPara.Length > 0)
                {
                    tmpPara.CopyTo(appendTmpPara, 1);
                }
                appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                appendTmpPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper runs the procedure without reading a result set and returns
                    // output and return values as a Hashtable. It uses the connection and
                    // transaction passed in.
                    v_resultParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310303", appendTmpPara, v_connection, v_transaction);//不返回数据集 DataSet
                }
                catch (Exception e)
                {
                    // On failure, v_resultParams keeps the empty Hashtable created above.
                    v_result = false;
                    v_errorMessage = e.Message;
                }

            }
            // Built whether or not the call succeeded, so an exception from the procedure call
            // reaches the caller as a CRunReturn, not a throw.
            CRunReturn v_wheel = new CRunReturn(v_result, v_errorMessage, a_dataTable, v_resultParams);
            // SqlTransaction.Connection becomes null once the transaction is committed or rolled
            // back, including a rollback by the server. This test therefore skips a Rollback that
            // would throw on a finished transaction. A null transaction passes through with no
            // rollback.
            if (!v_wheel.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            // On success the transaction is still open; the caller must commit it, as the
            // one-argument overloads do.
            return v_wheel;
        }


        /// <summary>
        /// Self-contained entry point for 310304: opens its own connection and transaction and
        /// commits only when the inner overload reports success. On failure the inner overload has
        /// already rolled back, so this method does nothing more. The using block closes the
        /// connection in both cases.
        /// </summary>
        public CRunReturn Run(CPara_stat310304 v_para)
        {
            // Reads the connection string from the CEnvironment singleton on every call, so it
            // uses whatever connection string is current at that moment.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is not disposed explicitly. Leaving the using block closes the
                // connection, and closing a SqlConnection rolls back any transaction still
                // pending. That covers an exception thrown out of the inner overload.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_stat310304, which runs the
                // procedure but never commits.
                CRunReturn Return = this.Run(v_para, v_connection, v_transaction);

                // The only commit point; a failed result is returned as is.
                if (Return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return Return;
            }
        }


        /// <summary>
        /// Calls the 310304 procedure with the same inputs and flow as the 310303 overload.
        /// GoodsCode, SpecNo and GoodsCName are added to the outputs, making fourteen parameters.
        /// </summary>
        public CRunReturn Run(CPara_stat310304 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool testFlag = false;                                  //是否允许调试程序，true:有联结数据库作业  false:无连结数据库作业
            DataTable a_dataTable = new DataTable();
            Hashtable v_resultParams = new Hashtable();  //出参数及返回值集
            bool v_result = true;
            string v_errorMessage = "";
            // Fourteen entries: seven inputs at 0 to 6 and seven outputs at 7 to 13. @MoneyKind
            // appears as both input (6) and output (11).
            SqlParameter[] tmpPara = {
					 new SqlParameter("@ProducerName",v_para.ParaDescription["ProducerName",ParameterDirection.Input].DataType),
					 new SqlParameter("@dtfNotice",v_para.ParaDescription["dtfNotice",ParameterDirection.Input].DataType),
					 new SqlParameter("@dttNotice",v_para.ParaDescription["dttNotice",ParameterDirection.Input].DataType),
					 new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
					 new SqlParameter("@dtfSend",v_para.ParaDescription["dtfSend",ParameterDirection.Input].DataType),
					 new SqlParameter("@dttSend",v_para.ParaDescription["dttSend",ParameterDirection.Input].DataType),
					 new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
					 new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@NoticeNum",v_para.ParaDescription["NoticeNum",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@sumMoney",v_para.ParaDescription["sumMoney",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@NoticeRate",v_para.ParaDescription["NoticeRate",ParameterDirection.ReturnValue].DataType)
										};
            tmpPara[0].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;
            tmpPara[0].Value = v_para.ProducerName;
            tmpPara[1].Direction = v_para.ParaDescription["dtfNotice", ParameterDirection.Input].IoType;
            // The trimmed text is used only for the test. The untrimmed string is sent when the
            // test fails.
            if (v_para.dtfNotice.Trim() == "" || v_para.dtfNotice.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[1].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[1].Value = v_para.dtfNotice;
            }
            tmpPara[2].Direction = v_para.ParaDescription["dttNotice", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule, applied to dttNotice.
            if (v_para.dttNotice.Trim() == "" || v_para.dttNotice.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[2].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[2].Value = v_para.dttNotice;
            }
            tmpPara[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // Sent unchanged; an empty string is not converted to DBNull.
            tmpPara[3].Value = v_para.CustOpCodes;
            tmpPara[4].Direction = v_para.ParaDescription["dtfSend", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule, applied to dtfSend.
            if (v_para.dtfSend.Trim() == "" || v_para.dtfSend.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[4].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[4].Value = v_para.dtfSend;
            }
            tmpPara[5].Direction = v_para.ParaDescription["dttSend", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule, applied to dttSend.
            if (v_para.dttSend.Trim() == "" || v_para.dttSend.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[5].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[5].Value = v_para.dttSend;
            }
            tmpPara[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            tmpPara[6].Value = v_para.MoneyKind;
            // Indexes 7 through 13 get only a direction, set in the same order as the array
            // initializer.
            tmpPara[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            tmpPara[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            tmpPara[9].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            tmpPara[10].Direction = v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].IoType;
            tmpPara[11].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
            tmpPara[12].Direction = v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].IoType;
            tmpPara[13].Direction = v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].IoType;
            if (testFlag)
            {
                try
                {
                    // 15 = the 14 tmpPara entries plus @tradesysreturn. A shorter array would make
                    // CopyTo throw ArgumentException.
                    SqlParameter[] appendTmpPara = new SqlParameter[15];
                    if (tmpPara.Length > 0)
                    {
                        tmpPara.CopyTo(appendTmpPara, 1);
                    }
                    appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    appendTmpPara[0].Direction = ParameterDirection.ReturnValue;

                    //testFlag = true 返回数据集 DataSet
                    a_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310304", appendTmpPara, v_connection, v_transaction, ref v_resultParams);
                }
                catch (Exception e)
                {
                    // The exception message becomes the CRunReturn error text.
                    v_result = false;
                    v_errorMessage = e.Message;
                }
            }
            else
            {
                // Same layout: CopyTo starting at index 1 leaves index 0 free for the return-value
                // parameter set next.
                SqlParameter[] appendTmpPara = new SqlParameter[15];
                if (tmpPara.Length > 0)
                {
                    tmpPara.CopyTo(appendTmpPara, 1);
                }
                appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                appendTmpPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Procedure name differs from the test branch (FTStatSP_ instead of FTSP_);
                    // only this one runs while testFlag stays false.
                    v_resultParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310304", appendTmpPara, v_connection, v_transaction);//不返回数据集 DataSet
                }
                catch (Exception e)
                {
                    // A failed call leaves v_resultParams as the empty Hashtable.
                    v_result = false;
                    v_errorMessage = e.Message;
                }

            }
            CRunReturn v_wheel = new CRunReturn(v_result, v_errorMessage, a_dataTable, v_resultParams);
            // Rolls back only a transaction that still has a connection, so one already ended by
            // the server is left alone.
            if (!v_wheel.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            // The transaction stays open on success for the caller to commit.
            return v_wheel;
        }


        /// <summary>
        /// Entry point for 310305 with its own connection and transaction. It commits only on a
        /// successful result; the inner overload handles rollback on failure.
        /// </summary>
        public CRunReturn Run(CPara_stat310305 v_para)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Begun before the call so that everything the procedure does can be committed or
                // undone as one unit.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn Return = this.Run(v_para, v_connection, v_transaction);

                // Commit only when the inner overload reports success.
                if (Return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return Return;
            }
        }


        /// <summary>
        /// Calls the 310305 procedure with three inputs and ten output slots. None of its inputs is
        /// a date, so there is no DBNull substitution and every input is sent as given.
        /// </summary>
        public CRunReturn Run(CPara_stat310305 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool testFlag = false;                                  //是否允许调试程序，true:有联结数据库作业  false:无连结数据库作业
            DataTable a_dataTable = new DataTable();
            Hashtable v_resultParams = new Hashtable();  //出参数及返回值集
            bool v_result = true;
            string v_errorMessage = "";
            // Thirteen entries: inputs at 0 to 2 and outputs at 3 to 12.
            SqlParameter[] tmpPara = {
					 new SqlParameter("@ProducerName",v_para.ParaDescription["ProducerName",ParameterDirection.Input].DataType),
					 new SqlParameter("@StockNos",v_para.ParaDescription["StockNos",ParameterDirection.Input].DataType),
					 new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
					 new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@NoticeNum",v_para.ParaDescription["NoticeNum",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@UnNoticeNum",v_para.ParaDescription["UnNoticeNum",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@CarryInvoiceNo",v_para.ParaDescription["CarryInvoiceNo",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType)
										};
            tmpPara[0].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;
            tmpPara[0].Value = v_para.ProducerName;
            tmpPara[1].Direction = v_para.ParaDescription["StockNos", ParameterDirection.Input].IoType;
            // Sent unchanged; an empty StockNos reaches the procedure as an empty string.
            tmpPara[1].Value = v_para.StockNos;
            tmpPara[2].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // Sent unchanged, like the other two inputs.
            tmpPara[2].Value = v_para.CustOpCodes;
            // Output directions are set at indexes 3 through 12 in the same order as the
            // initializer.
            tmpPara[3].Direction = v_para.ParaDescription["StockNo", ParameterDirection.ReturnValue].IoType;
            tmpPara[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            tmpPara[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            tmpPara[6].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            tmpPara[7].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
            tmpPara[8].Direction = v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].IoType;
            tmpPara[9].Direction = v_para.ParaDescription["UnNoticeNum", ParameterDirection.ReturnValue].IoType;
            tmpPara[10].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].IoType;
            tmpPara[11].Direction = v_para.ParaDescription["CarryInvoiceNo", ParameterDirection.ReturnValue].IoType;
            tmpPara[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            if (testFlag)
            {
                try
                {
                    // 14 slots = 13 tmpPara entries + @tradesysreturn at index 0.
                    SqlParameter[] appendTmpPara = new SqlParameter[14];
                    if (tmpPara.Length > 0)
                    {
                        tmpPara.CopyTo(appendTmpPara, 1);
                    }
                    appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    appendTmpPara[0].Direction = ParameterDirection.ReturnValue;

                    //testFlag = true 返回数据集 DataSet
                    a_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310305", appendTmpPara, v_connection, v_transaction, ref v_resultParams);
                }
                catch (Exception e)
                {
                    v_result = false;
                    v_errorMessage = e.Message;
                }
            }
            else
            {
                // Same 14-slot layout for the edit path.
                SqlParameter[] appendTmpPara = new SqlParameter[14];
                if (tmpPara.Length > 0)
                {
                    tmpPara.CopyTo(appendTmpPara, 1);
                }
                appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                appendTmpPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Output and return values come back only through the returned Hashtable.
                    v_resultParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310305", appendTmpPara, v_connection, v_transaction);//不返回数据集 DataSet
                }
                catch (Exception e)
                {
                    v_result = false;
                    // The caught message is the only failure detail passed on.
                    v_errorMessage = e.Message;
                }

            }
            CRunReturn v_wheel = new CRunReturn(v_result, v_errorMessage, a_dataTable, v_resultParams);
            // Rollback only when the result failed and the transaction is still live.
            if (!v_wheel.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_wheel;
        }


        /// <summary>
        /// Entry point for 310113: opens a connection and transaction, delegates, and commits on
        /// success.
        /// </summary>
        public CRunReturn Run(CPara_stat310113 v_para)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument CPara_stat310113 overload.
                CRunReturn Return = this.Run(v_para, v_connection, v_transaction);

                // A failed result skips the commit; the inner overload has already rolled back.
                if (Return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return Return;
            }
        }


        /// <summary>
        /// Calls the 310113 procedure with one code list, four date bounds as inputs and ten output
        /// slots. The date bounds follow the same blank-or-sentinel-to-DBNull rule as the other
        /// overloads.
        /// </summary>
        public CRunReturn Run(CPara_stat310113 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool testFlag = false;                                  //是否允许调试程序，true:有联结数据库作业  false:无连结数据库作业
            DataTable a_dataTable = new DataTable();
            Hashtable v_resultParams = new Hashtable();  //出参数及返回值集
            bool v_result = true;
            string v_errorMessage = "";
            // Fifteen entries: inputs at 0 to 4 and outputs at 5 to 14.
            SqlParameter[] tmpPara = {
					 new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType),
					 new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType),
					 new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType),
					 new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType),
					 new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType),
					 new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType),
					 new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType)
										};
            tmpPara[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            // OpCodes is sent unchanged, without a blank check.
            tmpPara[0].Value = v_para.OpCodes;
            tmpPara[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
            // Blank or sentinel ShippingDateF becomes DBNull; otherwise the untrimmed string is
            // sent.
            if (v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[1].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[1].Value = v_para.ShippingDateF;
            }
            tmpPara[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
            // Same rule, applied to ShippingDateT.
            if (v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[2].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[2].Value = v_para.ShippingDateT;
            }
            tmpPara[3].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;
            // Same rule, applied to ETDFrom.
            if (v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[3].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[3].Value = v_para.ETDFrom;
            }
            tmpPara[4].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;
            // Same rule, applied to ETDTo.
            if (v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1)
            {
                tmpPara[4].Value = System.DBNull.Value;
            }
            else
            {
                tmpPara[4].Value = v_para.ETDTo;
            }
            // Indexes 5 through 14 get only a direction; their values are read back through
            // v_resultParams.
            tmpPara[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            tmpPara[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
            tmpPara[7].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;
            tmpPara[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            tmpPara[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            tmpPara[10].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;
            tmpPara[11].Direction = v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].IoType;
            tmpPara[12].Direction = v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].IoType;
            tmpPara[13].Direction = v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].IoType;
            tmpPara[14].Direction = v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].IoType;
            if (testFlag)
            {
                try
                {
                    // 16 = 15 tmpPara entries + @tradesysreturn.
                    SqlParameter[] appendTmpPara = new SqlParameter[16];
                    if (tmpPara.Length > 0)
                    {
                        tmpPara.CopyTo(appendTmpPara, 1);
                    }
                    appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    appendTmpPara[0].Direction = ParameterDirection.ReturnValue;

                    //testFlag = true 返回数据集 DataSet
                    a_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310113", appendTmpPara, v_connection, v_transaction, ref v_resultParams);
                }
                catch (Exception e)
                {
                    v_result = false;
                    v_errorMessage = e.Message;
                }
            }
            else
            {
                // Same 16-slot layout for the edit path.
                SqlParameter[] appendTmpPara = new SqlParameter[16];
                if (tmpPara.Length > 0)
                {
                    tmpPara.CopyTo(appendTmpPara, 1);
                }
                appendTmpPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                appendTmpPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs without a result set, so a_dataTable stays empty in the returned
                    // result.
                    v_resultParams = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310113", appendTmpPara, v_connection, v_transaction);//不返回数据集 DataSet
                }
                catch (Exception e)
                {
                    // Any exception becomes a failed result with its message.
                    v_result = false;
                    v_errorMessage = e.Message;
                }

            }
            CRunReturn v_wheel = new CRunReturn(v_result, v_errorMessage, a_dataTable, v_resultParams);
            // Same live-transaction guard before rolling back.
            if (!v_wheel.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            // Returned with the transaction still open on success.
            return v_wheel;
        }


        /// <summary>
        /// Opens and commits a transaction around the CPara_stat310216 three-argument overload,
        /// following the same pattern as the other one-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_stat310216 v_para)
        {
            // Fresh connection per call; the using block closes it after the result is returned or
            // an exception escapes.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn Return = this.Run(v_para, v_connection, v_transaction);

                // Commits only when the delegated call reports success.
                if (Return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return Return;
            }
        }
    }
    #endregion

}
#endregion
