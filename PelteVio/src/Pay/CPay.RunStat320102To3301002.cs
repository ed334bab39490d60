/*
 * Runs payment statistics stored procedures on SQL Server, one pair of Run overloads per parameter
 * class. The one-argument overload opens a connection from CEnvironment's current connection
 * string, begins a transaction, delegates to the three-argument overload and commits only when the
 * result reports success. The three-argument overload builds a SqlParameter array from the
 * parameter object, using its ParaDescription metadata for each entry's type and direction. It
 * sends blank dates, or dates holding the 1900-01-01 marker, as DBNull and puts a return-code slot
 * in front. It then calls a procedure through a data-access singleton and packs the outcome into a
 * CRunReturn. Failures of the procedure call become an unsuccessful result and roll back the
 * transaction passed in, so a caller that supplies its own transaction must not commit it after a
 * failed result.
 */
using System;

using System.Collections;

using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using EvlaRa;
using EvlaRa.WebAppPlat;

using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    public partial class CPay
    {
        /// <summary>
        /// Owns the connection and transaction for one run of the paid-amount statistics. The
        /// three-argument overload rolls back a failed run itself, so this wrapper only commits on
        /// success. An exception thrown while that overload builds its parameters, such as a null
        /// date string, escapes from here uncommitted, and the using block still disposes the
        /// connection.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat320102 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection has to be open before BeginTransaction, which throws on a closed
                // connection.
                connection.Open();
                // Every command the inner Run issues on this connection must carry this
                // transaction, because SqlClient rejects commands on a connection with a pending
                // local transaction that are not enlisted in it.
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn result = Run(v_para, connection, transaction);
                // There is no else branch because a failed result has already been rolled back
                // inside the inner overload while the transaction was still live.
                if (result.IsSuccess) { transaction.Commit(); }
                // Returning from inside the using block still disposes the connection once the
                // result has been built.
                return result;
            }
        }

        //运行该组件
        //已支付金额统计
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat320102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This flag picks which of the two procedure calls below runs. With it set to false
            // here, control takes the stat branch, which calls the FTStatSP_ procedure and fills
            // only v_paraOut.
            bool v_rdb = false; //DB事物标志
            // Starts as an empty table, so the result carries a non-null table on the stat branch
            // and on failure. Only the query branch replaces it.
            DataTable v_store = new DataTable();
            // On the stat branch the hashtable returned by the data-access call replaces this one.
            // If that call throws, this empty hashtable is what the result carries.
            Hashtable v_paraOut = new Hashtable();

            // Starts true and is cleared only in the catch blocks. A failure of the procedure call
            // is reported through the result, but a failure while building parameters is not.
            bool v_success = true;
            // Set to the caught exception's message; stays empty on success.
            string v_errMsg = "";

            #region 将参数实例Class实例转换为数据库参数Class实例。对值类型特别注意对空串和空值的处理

            // Entries are addressed by position below (indexes 0 to 22), so inserting or moving
            // one here shifts which metadata and value each slot receives. Each entry takes its
            // SqlDbType from ParaDescription by name and direction. The first seven are looked up
            // as Input and the remaining sixteen under ReturnValue, one for each result column.
            SqlParameter[] v_paraTemp320102 = new SqlParameter[] {
new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@BeginDate",v_para.ParaDescription["BeginDate",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@bPayFinish",v_para.ParaDescription["bPayFinish",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtfSignContract",v_para.ParaDescription["dtfSignContract",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dttSignContract",v_para.ParaDescription["dttSignContract",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@InvoiceDate",v_para.ParaDescription["InvoiceDate",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustName",v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettleMode",v_para.ParaDescription["SettleMode",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@InvoiceMoney",v_para.ParaDescription["InvoiceMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@InvoiceMoneyRMB",v_para.ParaDescription["InvoiceMoneyRMB",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@JHAmt",v_para.ParaDescription["JHAmt",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@JHAmtRMB",v_para.ParaDescription["JHAmtRMB",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@WJHAmt",v_para.ParaDescription["WJHAmt",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@WJHAmtRMB",v_para.ParaDescription["WJHAmtRMB",System.Data.ParameterDirection.ReturnValue].DataType)
                                                                       };
            // Direction is taken from the description's IoType, not from the direction used as the
            // lookup key, so the metadata decides how each parameter travels.
            v_paraTemp320102[0].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;
            // Passed unchanged; only the date inputs get blank-to-null handling.
            v_paraTemp320102[0].Value = v_para.CustNo;
            v_paraTemp320102[1].Direction = v_para.ParaDescription["BeginDate", System.Data.ParameterDirection.Input].IoType;
            // Dates travel as strings. A value that trims to empty, or that contains the
            // 1900-01-01 marker anywhere (for example the marker followed by a time), is sent as
            // DBNull so that bound is left open. Trim on a null string throws, and that exception
            // is outside the try blocks.
            if (v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320102[1].Value = DBNull.Value; }
            else { v_paraTemp320102[1].Value = v_para.BeginDate; }
            // The end of the range follows the same blank-or-marker rule as the begin date.
            v_paraTemp320102[2].Direction = v_para.ParaDescription["EndDate", System.Data.ParameterDirection.Input].IoType;
            if (v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320102[2].Value = DBNull.Value; }
            else { v_paraTemp320102[2].Value = v_para.EndDate; }
            // Passed unchanged, with no blank or null conversion.
            v_paraTemp320102[3].Direction = v_para.ParaDescription["bPayFinish", System.Data.ParameterDirection.Input].IoType;
            v_paraTemp320102[3].Value = v_para.bPayFinish;
            // The lower contract-signing bound uses the same blank-or-marker rule.
            v_paraTemp320102[4].Direction = v_para.ParaDescription["dtfSignContract", System.Data.ParameterDirection.Input].IoType;
            if (v_para.dtfSignContract.Trim() == "" || v_para.dtfSignContract.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320102[4].Value = DBNull.Value; }
            else { v_paraTemp320102[4].Value = v_para.dtfSignContract; }
            // The upper contract-signing bound uses the same rule, so either end of the signing
            // range can be left open on its own.
            v_paraTemp320102[5].Direction = v_para.ParaDescription["dttSignContract", System.Data.ParameterDirection.Input].IoType;
            if (v_para.dttSignContract.Trim() == "" || v_para.dttSignContract.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320102[5].Value = DBNull.Value; }
            else { v_paraTemp320102[5].Value = v_para.dttSignContract; }
            // Passed unchanged; the procedure receives whatever string the caller set.
            v_paraTemp320102[6].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;
            v_paraTemp320102[6].Value = v_para.CustOpCodes;
            // The sixteen result-column slots get a direction from IoType but no Value; only their
            // name, type and direction are sent.
            v_paraTemp320102[7].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[8].Direction = v_para.ParaDescription["InvoiceNo", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[9].Direction = v_para.ParaDescription["InvoiceDate", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[10].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[11].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[12].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[13].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[14].Direction = v_para.ParaDescription["ExchangeRate", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[15].Direction = v_para.ParaDescription["SettleMode", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[16].Direction = v_para.ParaDescription["PriceTerm", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[17].Direction = v_para.ParaDescription["InvoiceMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[18].Direction = v_para.ParaDescription["InvoiceMoneyRMB", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[19].Direction = v_para.ParaDescription["JHAmt", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[20].Direction = v_para.ParaDescription["JHAmtRMB", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[21].Direction = v_para.ParaDescription["WJHAmt", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320102[22].Direction = v_para.ParaDescription["WJHAmtRMB", System.Data.ParameterDirection.ReturnValue].IoType;

            #endregion

            // Picks the procedure call: the query branch returns a table from FTSP_320102, and the
            // stat branch returns a hashtable from FTStatSP_320102.
            if (v_rdb)
            {
                // A failure anywhere in this block, including the array copy, is turned into an
                // unsuccessful result.
                try
                {
                    // One slot more than the 23 built parameters, because slot 0 is reserved for
                    // the return code and the rest are shifted up by one.
                    SqlParameter[] v_paraTemp320102_rdb = new SqlParameter[23 + 1];
                    // CopyTo at offset 1 with 23 entries fills exactly through the last index, 23.
                    // A parameter added above without raising this size makes CopyTo throw.
                    if (v_paraTemp320102.Length > 0)
                    { v_paraTemp320102.CopyTo(v_paraTemp320102_rdb, 1); }
                    // Receives the procedure's integer RETURN value, as an Int return-value
                    // parameter.
                    v_paraTemp320102_rdb[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    // Needed so SqlClient reads this slot as the RETURN status rather than sending
                    // it as an argument.
                    v_paraTemp320102_rdb[0].Direction = ParameterDirection.ReturnValue;

                    // The query-access call returns the result set as v_store and may also fill
                    // v_paraOut through ref, on the same connection and transaction.
                    v_store = CSqlServerDataQueryAcess.Instance().Run("FTSP_320102", v_paraTemp320102_rdb
                    , v_connection, v_transaction, ref v_paraOut);

                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }
            else
            {
                // Same layout as the query branch: 24 slots, with built parameter k placed at
                // index k+1. For example, @CustNo at index 0 lands at index 1.
                SqlParameter[] v_paraTemp320102_stat = new SqlParameter[23 + 1];
                // This copy sits outside the try, so a size mismatch here throws to the caller
                // instead of producing a failed result.
                if (v_paraTemp320102.Length > 0)
                { v_paraTemp320102.CopyTo(v_paraTemp320102_stat, 1); }
                // The return-code slot is created fresh here, so both branches put it first.
                v_paraTemp320102_stat[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paraTemp320102_stat[0].Direction = ParameterDirection.ReturnValue;

                // Only the procedure call is guarded; any exception it raises becomes a failed
                // result with its message.
                try
                {
                    // The edit-access call returns a Hashtable that replaces v_paraOut, while
                    // v_store stays the empty table on this branch.
                    v_paraOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320102", v_paraTemp320102_stat
                        , v_connection, v_transaction);
                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }

            // Packs the flag, message, table and hashtable. Callers check IsSuccess rather than
            // catching exceptions from the procedure call.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_success, v_errMsg, v_store, v_paraOut);


            //如果结果不成功且transactionLocal不为空，则回滚操作，原因是Transaction为null说明connection为null，并且有错误回滚不会报错。
            if (!result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The Connection check matters because SqlTransaction.Connection becomes null once
                // the transaction has been committed or rolled back, so an already finished
                // transaction is not rolled back again. After this line a caller-supplied
                // transaction is finished.
                v_transaction.Rollback();
            }
            // Returned on both success and failure; the caller decides whether to commit.
            return result;
        }

        /// <summary>
        /// Opens its own connection and transaction for the paid-amount detail run. It commits only
        /// when the three-argument overload reports success, since a failure has already been
        /// rolled back there.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat320103 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Must be open before BeginTransaction below.
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn result = Run(v_para, connection, transaction);
                // No rollback here, because the inner overload handles a failed run while the
                // transaction is live.
                if (result.IsSuccess) { transaction.Commit(); }
                return result;
            }
        }

        //运行该组件
        //已支付金额统计明细
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat320103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the FTSP_320103 table query and the FTStatSP_320103 stat call; as
            // set here, the stat branch runs.
            bool v_rdb = false; //DB事物标志
            // Stays empty on the stat branch and on failure, so the result's table is not null
            // there.
            DataTable v_store = new DataTable();
            // Replaced by the hashtable the stat call returns; kept empty if that call throws.
            Hashtable v_paraOut = new Hashtable();

            // Cleared only in the catch blocks below.
            bool v_success = true;
            string v_errMsg = "";

            #region 将参数实例Class实例转换为数据库参数Class实例。对值类型特别注意对空串和空值的处理
            // Positions 0 to 20 are fixed by the index assignments below. Four entries are looked
            // up as Input (customer number, begin and end date, operator codes), and the seventeen
            // after them under ReturnValue, one for each detail column.
            SqlParameter[] v_paraTemp320103 = new SqlParameter[] {
new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtBegin",v_para.ParaDescription["dtBegin",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtEnd",v_para.ParaDescription["dtEnd",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@PayModel",v_para.ParaDescription["PayModel",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustID",v_para.ParaDescription["CustID",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustName",v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@PayInRate",v_para.ParaDescription["PayInRate",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@sOrderMoney",v_para.ParaDescription["sOrderMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@OrderMoneyRMB",v_para.ParaDescription["OrderMoneyRMB",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@ContractMoney",v_para.ParaDescription["ContractMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@ContractMoneyRMB",v_para.ParaDescription["ContractMoneyRMB",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@YSDJAmt",v_para.ParaDescription["YSDJAmt",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@YSDJAmtRMB",v_para.ParaDescription["YSDJAmtRMB",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@WFAmt",v_para.ParaDescription["WFAmt",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@WFAmtRMB",v_para.ParaDescription["WFAmtRMB",System.Data.ParameterDirection.ReturnValue].DataType)
                                                                      };
            // Direction comes from IoType, independent of the lookup direction.
            v_paraTemp320103[0].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;
            v_paraTemp320103[0].Value = v_para.CustNo;
            v_paraTemp320103[1].Direction = v_para.ParaDescription["dtBegin", System.Data.ParameterDirection.Input].IoType;
            // Sends DBNull for a blank begin date or one containing the 1900-01-01 marker. A null
            // string throws here, before any try.
            if (v_para.dtBegin.Trim() == "" || v_para.dtBegin.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320103[1].Value = DBNull.Value; }
            else { v_paraTemp320103[1].Value = v_para.dtBegin; }
            v_paraTemp320103[2].Direction = v_para.ParaDescription["dtEnd", System.Data.ParameterDirection.Input].IoType;
            // The end date follows the same rule, so either end of the range can be open.
            if (v_para.dtEnd.Trim() == "" || v_para.dtEnd.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp320103[2].Value = DBNull.Value; }
            else { v_paraTemp320103[2].Value = v_para.dtEnd; }
            v_paraTemp320103[3].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;
            // Operator codes go to the procedure unchanged as a single value.
            v_paraTemp320103[3].Value = v_para.CustOpCodes;
            // From here the detail-column slots get only a direction and no Value.
            v_paraTemp320103[4].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[5].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[6].Direction = v_para.ParaDescription["PayModel", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[7].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[8].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[9].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[10].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[11].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[12].Direction = v_para.ParaDescription["PayInRate", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[13].Direction = v_para.ParaDescription["sOrderMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[14].Direction = v_para.ParaDescription["OrderMoneyRMB", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[15].Direction = v_para.ParaDescription["ContractMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[16].Direction = v_para.ParaDescription["ContractMoneyRMB", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[17].Direction = v_para.ParaDescription["YSDJAmt", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[18].Direction = v_para.ParaDescription["YSDJAmtRMB", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[19].Direction = v_para.ParaDescription["WFAmt", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp320103[20].Direction = v_para.ParaDescription["WFAmtRMB", System.Data.ParameterDirection.ReturnValue].IoType;

            #endregion
            if (v_rdb)
            {
                try
                {
                    // 21 built parameters plus slot 0 for the return code; raising the count above
                    // needs this size raised too.
                    SqlParameter[] v_paraTemp320103_rdb = new SqlParameter[21 + 1];
                    if (v_paraTemp320103.Length > 0)
                    { v_paraTemp320103.CopyTo(v_paraTemp320103_rdb, 1); }
                    // Slot 0 takes the procedure's integer RETURN status.
                    v_paraTemp320103_rdb[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paraTemp320103_rdb[0].Direction = ParameterDirection.ReturnValue;
                    // Returns the detail rows as v_store and may fill v_paraOut through ref.
                    v_store = CSqlServerDataQueryAcess.Instance().Run("FTSP_320103", v_paraTemp320103_rdb
                    , v_connection, v_transaction, ref v_paraOut);

                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }
            else
            {
                // 22 slots: each built parameter k sits at k+1, so @CustNo moves from 0 to 1.
                SqlParameter[] v_paraTemp320103_stat = new SqlParameter[21 + 1];
                // Copying 21 entries at offset 1 ends exactly at index 21.
                if (v_paraTemp320103.Length > 0)
                { v_paraTemp320103.CopyTo(v_paraTemp320103_stat, 1); }
                // The return-status slot is kept first, in the same layout as the query branch.
                v_paraTemp320103_stat[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paraTemp320103_stat[0].Direction = ParameterDirection.ReturnValue;

                // Only the call is guarded; parameter building above is not.
                try
                {
                    // The stat call's Hashtable replaces v_paraOut, and v_store remains the empty
                    // table.
                    v_paraOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320103", v_paraTemp320103_stat
                        , v_connection, v_transaction);
                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }

            // The caller reads success, message, table and hashtable from this result.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_success, v_errMsg, v_store, v_paraOut);


            //如果结果不成功且transactionLocal不为空，则回滚操作，原因是Transaction为null说明connection为null，并且有错误回滚不会报错。
            if (!result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Runs only when the run failed and the transaction still has a connection.
                // SqlTransaction.Connection is null once the transaction is finished, so a
                // completed transaction is not rolled back twice.
                v_transaction.Rollback();
            }
            // A caller that supplied the transaction must not commit it after a failed result,
            // since it is already rolled back.
            return result;
        }

        /// <summary>
        /// Own connection and transaction for the customer arrears run; commits on success only,
        /// leaving rollback of a failure to the inner overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat3301001 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opened before BeginTransaction, which needs an open connection.
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn result = Run(v_para, connection, transaction);
                // A failed result leaves the commit untouched; the inner overload has already
                // rolled back.
                if (result.IsSuccess) { transaction.Commit(); }
                return result;
            }
        }

        //运行该组件
        //客户欠款统计1
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat3301001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects FTSP_3301001 (table) or FTStatSP_3301001 (hashtable); with false here, the
            // stat call runs.
            bool v_rdb = false; //DB事物标志
            // Remains empty on the stat branch and on failure.
            DataTable v_store = new DataTable();
            // Replaced by the stat call's Hashtable on success.
            Hashtable v_paraOut = new Hashtable();

            // Set false only when the procedure call throws.
            bool v_success = true;
            string v_errMsg = "";

            #region 将参数实例Class实例转换为数据库参数Class实例。对值类型特别注意对空串和空值的处理/
            // Nineteen entries addressed by index below. The first twelve are looked up as Input,
            // covering operator codes, three date ranges, customer types, a customer name, two
            // amount bounds and a code. The last seven are looked up under ReturnValue.
            SqlParameter[] v_paraTemp3301001 = new SqlParameter[] {
new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtfDeclare",v_para.ParaDescription["dtfDeclare",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dttDeclare",v_para.ParaDescription["dttDeclare",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtfSettle",v_para.ParaDescription["dtfSettle",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dttSettle",v_para.ParaDescription["dttSettle",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@sCustName",v_para.ParaDescription["sCustName",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dtfDrawBack",v_para.ParaDescription["dtfDrawBack",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@dttDrawBack",v_para.ParaDescription["dttDrawBack",System.Data.ParameterDirection.Input].DataType),
 new SqlParameter("@cfInvoiceMoney",v_para.ParaDescription["cfInvoiceMoney",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@ctInvoiceMoney",v_para.ParaDescription["ctInvoiceMoney",System.Data.ParameterDirection.Input].DataType),
 new SqlParameter("@DrawBackOpCode",v_para.ParaDescription["DrawBackOpCode",System.Data.ParameterDirection.Input].DataType),
new SqlParameter("@cInvoiceMoney",v_para.ParaDescription["cInvoiceMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@cDrawBackMoney",v_para.ParaDescription["cDrawBackMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@lilunBackMoney",v_para.ParaDescription["lilunBackMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@DrawBackOpCode",v_para.ParaDescription["DrawBackOpCode",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@repBackMoney",v_para.ParaDescription["repBackMoney",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustName",v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType),
new SqlParameter("@NoBackMoney",v_para.ParaDescription["NoBackMoney",System.Data.ParameterDirection.ReturnValue].DataType)
                                                                    };
            // Each Direction comes from the description's IoType.
            v_paraTemp3301001[0].Direction = v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].IoType;
            v_paraTemp3301001[0].Value = v_para.OpCodes;
            v_paraTemp3301001[1].Direction = v_para.ParaDescription["dtfDeclare", System.Data.ParameterDirection.Input].IoType;
            // Declaration-date bounds: blank or containing the 1900-01-01 marker becomes DBNull,
            // and a null string throws outside the try.
            if (v_para.dtfDeclare.Trim() == "" || v_para.dtfDeclare.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[1].Value = DBNull.Value; }
            else { v_paraTemp3301001[1].Value = v_para.dtfDeclare; }
            v_paraTemp3301001[2].Direction = v_para.ParaDescription["dttDeclare", System.Data.ParameterDirection.Input].IoType;
            // Same rule for the upper declaration bound.
            if (v_para.dttDeclare.Trim() == "" || v_para.dttDeclare.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[2].Value = DBNull.Value; }
            else { v_paraTemp3301001[2].Value = v_para.dttDeclare; }
            v_paraTemp3301001[3].Direction = v_para.ParaDescription["CustTypes", System.Data.ParameterDirection.Input].IoType;
            // Customer types go through unchanged.
            v_paraTemp3301001[3].Value = v_para.CustTypes;
            v_paraTemp3301001[4].Direction = v_para.ParaDescription["dtfSettle", System.Data.ParameterDirection.Input].IoType;
            // Settlement-date bounds use the same blank-or-marker rule.
            if (v_para.dtfSettle.Trim() == "" || v_para.dtfSettle.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[4].Value = DBNull.Value; }
            else { v_paraTemp3301001[4].Value = v_para.dtfSettle; }
            v_paraTemp3301001[5].Direction = v_para.ParaDescription["dttSettle", System.Data.ParameterDirection.Input].IoType;
            // The upper settlement bound can be left open independently of the lower one.
            if (v_para.dttSettle.Trim() == "" || v_para.dttSettle.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[5].Value = DBNull.Value; }
            else { v_paraTemp3301001[5].Value = v_para.dttSettle; }
            v_paraTemp3301001[6].Direction = v_para.ParaDescription["sCustName", System.Data.ParameterDirection.Input].IoType;
            // Customer name is sent unchanged; no blank-to-null conversion is done.
            v_paraTemp3301001[6].Value = v_para.sCustName;
            v_paraTemp3301001[7].Direction = v_para.ParaDescription["dtfDrawBack", System.Data.ParameterDirection.Input].IoType;
            // Drawback-date bounds follow the same blank-or-marker rule as the other dates.
            if (v_para.dtfDrawBack.Trim() == "" || v_para.dtfDrawBack.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[7].Value = DBNull.Value; }
            else { v_paraTemp3301001[7].Value = v_para.dtfDrawBack; }
            v_paraTemp3301001[8].Direction = v_para.ParaDescription["dttDrawBack", System.Data.ParameterDirection.Input].IoType;
            // Same rule for the upper drawback bound.
            if (v_para.dttDrawBack.Trim() == "" || v_para.dttDrawBack.Trim().IndexOf("1900-01-01") != -1)
            { v_paraTemp3301001[8].Value = DBNull.Value; }
            else { v_paraTemp3301001[8].Value = v_para.dttDrawBack; }
            v_paraTemp3301001[9].Direction = v_para.ParaDescription["cfInvoiceMoney", System.Data.ParameterDirection.Input].IoType;
            // These two values are passed unchanged, unlike the date bounds, so no DBNull
            // substitution happens for them.
            v_paraTemp3301001[9].Value = v_para.cfInvoiceMoney;
            v_paraTemp3301001[10].Direction = v_para.ParaDescription["ctInvoiceMoney", System.Data.ParameterDirection.Input].IoType;
            v_paraTemp3301001[10].Value = v_para.ctInvoiceMoney;
            v_paraTemp3301001[11].Direction = v_para.ParaDescription["DrawBackOpCode", System.Data.ParameterDirection.Input].IoType;
            // Passed unchanged as given by the caller.
            v_paraTemp3301001[11].Value = v_para.DrawBackOpCode;
            // The result slots from here on get a direction but no Value.
            v_paraTemp3301001[12].Direction = v_para.ParaDescription["cInvoiceMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[13].Direction = v_para.ParaDescription["cDrawBackMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[14].Direction = v_para.ParaDescription["lilunBackMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[15].Direction = v_para.ParaDescription["DrawBackOpCode", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[16].Direction = v_para.ParaDescription["repBackMoney", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[17].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_paraTemp3301001[18].Direction = v_para.ParaDescription["NoBackMoney", System.Data.ParameterDirection.ReturnValue].IoType;

            #endregion
            if (v_rdb)
            {
                try
                {
                    // 19 built parameters plus the return-code slot at index 0; the size must
                    // track the parameter count above.
                    SqlParameter[] v_paraTemp3301001_rdb = new SqlParameter[19 + 1];
                    if (v_paraTemp3301001.Length > 0)
                    { v_paraTemp3301001.CopyTo(v_paraTemp3301001_rdb, 1); }
                    // Slot 0 takes the procedure's integer RETURN status.
                    v_paraTemp3301001_rdb[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paraTemp3301001_rdb[0].Direction = ParameterDirection.ReturnValue;
                    // Returns rows as v_store and may fill v_paraOut through ref.
                    v_store = CSqlServerDataQueryAcess.Instance().Run("FTSP_3301001", v_paraTemp3301001_rdb
                    , v_connection, v_transaction, ref v_paraOut);

                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }
            else
            {
                // 20 slots; each built parameter k lands at index k+1, so @OpCodes moves from 0 to
                // 1.
                SqlParameter[] v_paraTemp3301001_stat = new SqlParameter[19 + 1];
                // CopyTo at offset 1 fills through index 19, the last slot.
                if (v_paraTemp3301001.Length > 0)
                { v_paraTemp3301001.CopyTo(v_paraTemp3301001_stat, 1); }
                // The return-status slot is kept first, as in the query branch.
                v_paraTemp3301001_stat[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paraTemp3301001_stat[0].Direction = ParameterDirection.ReturnValue;
                // Only the procedure call is inside the try.
                try
                {
                    // The Hashtable returned by the stat call replaces v_paraOut; v_store stays
                    // empty.
                    v_paraOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_3301001", v_paraTemp3301001_stat
                        , v_connection, v_transaction);
                }
                catch (Exception e)
                { v_success = false; v_errMsg = e.Message; }
            }

            // Bundles the outcome for the caller, which checks IsSuccess.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_success, v_errMsg, v_store, v_paraOut);


            //如果结果不成功且transactionLocal不为空，则回滚操作，原因是Transaction为null说明connection为null，并且有错误回滚不会报错。
            if (!result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only a failed run whose transaction still has a connection;
                // afterwards a caller-supplied transaction is finished.
                v_transaction.Rollback();
            }
            // Returned in every case once the procedure call has been attempted.
            return result;
        }
        /// <summary>
        /// Opens its own connection and transaction for the second customer arrears run, then
        /// delegates to the three-argument overload for CPara_stat3301002.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat3301002 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opened first, since BeginTransaction requires an open connection.
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn result = Run(v_para, connection, transaction);
                // Commits only on success, following the same pattern as the other wrappers.
                if (result.IsSuccess) { transaction.Commit(); }
                // The connection is disposed when the using block exits, after the result has been
                // built.
                return result;
            }
        }
    }
}
