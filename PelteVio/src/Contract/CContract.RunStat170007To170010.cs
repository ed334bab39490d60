/*
 * Runs numbered contract statistics stored procedures on SQL Server through overloads of Run that
 * differ by parameter class. A one-argument overload opens a connection from CEnvironment's
 * current connection string and begins a transaction. It hands both to the three-argument overload
 * for the same parameter class and commits only when the returned CRunReturn reports success. A
 * three-argument overload turns the fields of its parameter object into a SqlParameter array,
 * taking each entry's SQL type and direction from the object's ParaDescription table, and declares
 * the result columns as parameters with no value. It then prepends an integer @tradesysreturn
 * return-value slot, executes through the edit access singleton, packs the outcome into a
 * CRunReturn, and rolls the transaction back itself when the call failed, so the wrapper only has
 * to commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

// Next tag is the namespace of parameters class
namespace PelteVio.Contract
{
    public partial class CContract
    {
        /// <summary>
        /// Binds a CPara_stat170007 to FTStatSP_170007 on the given connection and transaction and
        /// returns a CRunReturn with the success flag, the exception message if any, a DataTable
        /// and a Hashtable. It never commits; after a failure it rolls back before returning. The
        /// date strings read below must not be null, because Trim runs on them before any try
        /// block, so a null would throw out of this method without a rollback.
        /// </summary>
        public CRunReturn Run(CPara_stat170007 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Next tag is the var declaration field
            bool v_blnRunQueryAcess = false;
            // Only the query branch assigns this table; on the edit branch, which the false flag
            // above selects, it is returned as the empty table created here.
            DataTable v_dtbResult = new DataTable();
            // Replaced by the Hashtable that the access call returns; if that call throws, the
            // empty table created here is what goes into the result.
            Hashtable v_htbResult = new Hashtable();
            // Starts true and is cleared only by the catch blocks below, so the run counts as
            // failed only when the procedure call or its setup throws.
            bool v_blnIsSuccess = true;
            // Stays empty on success; on failure it receives the exception's Message text
            // unchanged.
            string v_strMessage = "";

            // Next tag is the parameters set field
            SqlParameter[] v_objSqlParameters = new SqlParameter[23];
            // Every parameter is built in the same steps: the SQL type and the direction come from
            // ParaDescription, looked up by the field name together with ParameterDirection.Input,
            // and the value is copied from the matching field of v_para.
            v_objSqlParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_objSqlParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_objSqlParameters[0].Value = v_para.OpCode;

            // CustID and the other non-date inputs are passed exactly as stored in v_para, with no
            // trimming or blank handling, so an empty string reaches the procedure as an empty
            // string and not as NULL.
            v_objSqlParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_objSqlParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_objSqlParameters[1].Value = v_para.CustID;

            v_objSqlParameters[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType);
            v_objSqlParameters[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            v_objSqlParameters[2].Value = v_para.PayModel;

            v_objSqlParameters[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            v_objSqlParameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            v_objSqlParameters[3].Value = v_para.StartPlace;

            v_objSqlParameters[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            v_objSqlParameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            v_objSqlParameters[4].Value = v_para.EndPlace;

            v_objSqlParameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_objSqlParameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_objSqlParameters[5].Value = v_para.GoodsCode;

            v_objSqlParameters[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            v_objSqlParameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Date inputs get special handling: after trimming, an empty value, or one containing
            // the placeholder string checked here, is sent as DBNull. For example, "   " trims to
            // "" and becomes DBNull. A value with a time part after the placeholder also matches,
            // because IndexOf looks for it anywhere in the text.
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[6].Value = System.DBNull.Value;
            }
            else
            {
                // Any other text is passed as the original, untrimmed string. If the type from
                // ParaDescription is not a string type, SqlClient converts the text when the
                // command runs inside the try below, so a malformed date ends as a failed
                // CRunReturn instead of an exception here.
                v_objSqlParameters[6].Value = v_para.SignDateB;
            }

            // The end of the signing range is tested on its own, so one bound can be DBNull while
            // the other carries a value.
            v_objSqlParameters[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            v_objSqlParameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[7].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[7].Value = v_para.SignDateE;
            }

            v_objSqlParameters[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_objSqlParameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_objSqlParameters[8].Value = v_para.MoneyKindID;

            // ReadyDateB and ReadyDateE form a second range and follow the same
            // blank-or-placeholder rule as the signing dates.
            v_objSqlParameters[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            v_objSqlParameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[9].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[9].Value = v_para.ReadyDateB;
            }

            v_objSqlParameters[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            v_objSqlParameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[10].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[10].Value = v_para.ReadyDateE;
            }

            // StatRange and ExecRange are handed over unchanged; nothing here checks them against
            // a fixed set of values.
            v_objSqlParameters[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            v_objSqlParameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            v_objSqlParameters[11].Value = v_para.StatRange;

            v_objSqlParameters[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            v_objSqlParameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            v_objSqlParameters[12].Value = v_para.ExecRange;

            // dtfFinish and dttFinish are the last two date inputs, so all six date inputs of this
            // method share the one trim-and-placeholder test.
            v_objSqlParameters[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[13].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[13].Value = v_para.dtfFinish;
            }

            v_objSqlParameters[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[14].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[14].Value = v_para.dttFinish;
            }

            // From here on the entries describe result columns. Their type and direction are
            // looked up with ParameterDirection.ReturnValue instead of Input, and no Value is set.
            // GoodsCode, and MoneyKindID further down, appear both as inputs and here; the two
            // lookups differ only in the direction passed as the key.
            v_objSqlParameters[15] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[15].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[16] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[16].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[17] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[17].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[18] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[18].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[19] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[19].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[20] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[20].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[21] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[21].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;

            // The last entry sits at index 22, so the array holds 23 parameters: 15 inputs at 0 to
            // 14 and 8 result entries at 15 to 22. The sizes of the arrays built below depend on
            // this count.
            v_objSqlParameters[22] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[22].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;

            // Next tag is the procedure process field
            if (v_blnRunQueryAcess)
            {
                try
                {
                    // The query path sizes its array one larger than v_objSqlParameters to leave
                    // room for the return-value slot.
                    SqlParameter[] v_objSqlParametersQuery = new SqlParameter[24];
                    if (v_objSqlParameters.Length > 0)
                    {
                        // CopyTo with index 1 shifts each entry one place right: entry 0, @OpCode,
                        // lands in slot 1 and entry 22 in slot 23, leaving slot 0 empty.
                        v_objSqlParameters.CopyTo(v_objSqlParametersQuery, 1);
                    }
                    // Slot 0 is an integer ReturnValue parameter, which receives the procedure's
                    // RETURN status once the command has run.
                    v_objSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_objSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query access returns the result set as the DataTable and takes the
                    // Hashtable by ref, so on this path both parts of the CRunReturn can carry
                    // data.
                    v_dtbResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_170007", v_objSqlParametersQuery, v_connection, v_transaction, ref v_htbResult);
                }
                catch (Exception v_excException)
                {
                    // An exception anywhere in the block, including the array setup, is caught
                    // here and turned into a failed result instead of propagating.
                    v_blnIsSuccess = false;
                    v_strMessage = v_excException.Message;
                }
            }
            else
            {
                // The edit path builds the same 24-slot layout: the 23 parameters shifted to slots
                // 1 through 23, plus the return-value slot.
                SqlParameter[] v_objSqlParametersEdit = new SqlParameter[24];
                if (v_objSqlParameters.Length > 0)
                {
                    v_objSqlParameters.CopyTo(v_objSqlParametersEdit, 1);
                }
                // Slot 0 is still null after the copy and is filled here with the integer
                // return-value parameter.
                v_objSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_objSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;

                // Next tag is the processer field
                try
                {
                    // Runs FTStatSP_170007 through the edit access singleton on the caller's
                    // connection and transaction; the Hashtable it returns replaces the empty one,
                    // and the DataTable stays empty.
                    v_htbResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170007", v_objSqlParametersEdit,v_connection,v_transaction);
                }
                catch (Exception v_excException)
                {
                    // Any exception from the edit call, such as a SQL error raised by the
                    // procedure, is kept as the flag and the message; the rollback happens below,
                    // not here.
                    v_blnIsSuccess = false;
                    v_strMessage = v_excException.Message;
                }
            }

            // Next tag is the return field
            CRunReturn v_objReturn = new CRunReturn(v_blnIsSuccess, v_strMessage, v_dtbResult, v_htbResult);
            // Next tag is the data test field
            if (!v_objReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null )
            {
                // Rolls back only a failed run, and only while the transaction is still live.
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, for example when the server already ended it on the error, so this
                // check skips a second Rollback that would throw.
                v_transaction.Rollback();
            }
            // Next tag is the return field
            return v_objReturn;
        }
        // Next tag is the procedure warp field
        public CRunReturn Run(CPara_stat170008 v_para)
        {
            // Next tag is the procedure connector field
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is opened before BeginTransaction, which needs an open
                // connection; neither call is inside a try, so a failure in either throws out of
                // this method.
                v_connection.Open();
                // One transaction covers the whole procedure call, so its changes are kept or
                // undone as a unit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The three-argument overload rolls back by itself on failure, so this wrapper
                // only has to handle success.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commits only after success. On failure the transaction has already been
                    // rolled back in the overload, and a commit there would throw.
                    v_transaction.Commit();
                }
                // Returning inside the using block disposes the connection after the result has
                // been captured; the CRunReturn holds no reference to the connection.
                return v_return;
            }
        }

        // Next tag is the procedure body field
        public CRunReturn Run(CPara_stat170008 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Next tag is the var declaration field
            bool v_blnRunQueryAcess = false;
            // Same flow as the CPara_stat170007 overload, bound to FTStatSP_170008: the result
            // table stays empty unless the query path runs, and the Hashtable comes from the edit
            // access call.
            DataTable v_dtbResult = new DataTable();
            Hashtable v_htbResult = new Hashtable();
            bool v_blnIsSuccess = true;
            string v_strMessage = "";

            // Next tag is the parameters set field
            SqlParameter[] v_objSqlParameters = new SqlParameter[22];
            // The 22 entries differ from the CPara_stat170007 layout. TradeMode takes the place of
            // PayModel at index 2, and the result columns drop GoodsCode and GoodsCName and start
            // with TradeMode, one entry fewer overall.
            v_objSqlParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_objSqlParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_objSqlParameters[0].Value = v_para.OpCode;

            v_objSqlParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_objSqlParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_objSqlParameters[1].Value = v_para.CustID;

            // TradeMode is passed as stored, like the other non-date inputs; no blank value is
            // mapped to DBNull.
            v_objSqlParameters[2] = new SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", ParameterDirection.Input].DataType);
            v_objSqlParameters[2].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.Input].IoType;
            v_objSqlParameters[2].Value = v_para.TradeMode;

            v_objSqlParameters[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            v_objSqlParameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            v_objSqlParameters[3].Value = v_para.StartPlace;

            v_objSqlParameters[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            v_objSqlParameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            v_objSqlParameters[4].Value = v_para.EndPlace;

            v_objSqlParameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_objSqlParameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_objSqlParameters[5].Value = v_para.GoodsCode;

            // Same date rule as in the other overloads: trimmed empty text, or text containing the
            // placeholder, goes as DBNull, and anything else goes as the original string.
            v_objSqlParameters[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            v_objSqlParameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[6].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[6].Value = v_para.SignDateB;
            }

            v_objSqlParameters[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            v_objSqlParameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            // The closing signing bound is tested independently of the opening one.
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[7].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[7].Value = v_para.SignDateE;
            }

            v_objSqlParameters[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_objSqlParameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_objSqlParameters[8].Value = v_para.MoneyKindID;

            v_objSqlParameters[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            v_objSqlParameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            // The ready-date range uses the same rule, with each bound handled on its own.
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[9].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[9].Value = v_para.ReadyDateB;
            }

            v_objSqlParameters[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            v_objSqlParameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[10].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[10].Value = v_para.ReadyDateE;
            }

            v_objSqlParameters[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            v_objSqlParameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            v_objSqlParameters[11].Value = v_para.StatRange;

            v_objSqlParameters[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            v_objSqlParameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            v_objSqlParameters[12].Value = v_para.ExecRange;

            // The finish-date pair closes the inputs at index 14, with the same DBNull mapping as
            // the other five date inputs.
            v_objSqlParameters[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[13].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[13].Value = v_para.dtfFinish;
            }

            v_objSqlParameters[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[14].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[14].Value = v_para.dttFinish;
            }

            // Result entries begin at index 15 and are looked up with
            // ParameterDirection.ReturnValue and no Value. TradeMode, like MoneyKindID below, is
            // both an input and a result under the same parameter name.
            v_objSqlParameters[15] = new SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[15].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[16] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[16].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[17] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[18] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[18].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[19] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[19].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[20] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[20].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;

            // Index 21 is the last, giving 22 entries: 15 inputs and 7 result columns.
            v_objSqlParameters[21] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[21].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;

            // Next tag is the procedure process field
            if (v_blnRunQueryAcess)
            {
                try
                {
                    // 23 slots, one more than the 22 parameters, for the return-value entry at
                    // slot 0.
                    SqlParameter[] v_objSqlParametersQuery = new SqlParameter[23];
                    if (v_objSqlParameters.Length > 0)
                    {
                        // After the shift, @OpCode sits in slot 1 and @MoneyKindID in slot 22.
                        v_objSqlParameters.CopyTo(v_objSqlParametersQuery, 1);
                    }
                    v_objSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_objSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query variant calls FTSP_170008 and receives the result set as a
                    // DataTable.
                    v_dtbResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_170008", v_objSqlParametersQuery, v_connection, v_transaction, ref v_htbResult);
                }
                catch (Exception v_excException)
                {
                    v_blnIsSuccess = false;
                    v_strMessage = v_excException.Message;
                }
            }
            else
            {
                // The edit array has 23 slots: the 22 parameters move to slots 1 to 22, and slot 0
                // gets @tradesysreturn below.
                SqlParameter[] v_objSqlParametersEdit = new SqlParameter[23];
                if (v_objSqlParameters.Length > 0)
                {
                    v_objSqlParameters.CopyTo(v_objSqlParametersEdit, 1);
                }
                v_objSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_objSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;

                // Next tag is the processer field
                try
                {
                    // FTStatSP_170008 runs inside the caller's transaction; only an exception
                    // marks the run as failed.
                    v_htbResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170008", v_objSqlParametersEdit,v_connection,v_transaction);
                }
                catch (Exception v_excException)
                {
                    // The failure is recorded rather than rethrown, so the caller always gets a
                    // CRunReturn back from this stage.
                    v_blnIsSuccess = false;
                    v_strMessage = v_excException.Message;
                }
            }

            // Next tag is the return field
            CRunReturn v_objReturn = new CRunReturn(v_blnIsSuccess, v_strMessage, v_dtbResult, v_htbResult);
            // Next tag is the data test field
            if (!v_objReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null )
            {
                // Same guard as in the other overloads: roll back only a failed run whose
                // transaction still has a connection.
                v_transaction.Rollback();
            }
            // Next tag is the return field
            return v_objReturn;
        }
        // Next tag is the procedure warp field
        public CRunReturn Run(CPara_stat170009 v_para)
        {
            // Next tag is the procedure connector field
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Same wrapper shape for CPara_stat170009: open the connection, begin a
                // transaction, delegate, commit on success.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // On failure the overload has already rolled back, and the using block closes the
                // connection on return.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commit is reached only when IsSuccess is true, so a failed run is never
                    // committed.
                    v_transaction.Commit();
                }
                return v_return;
            }
        }

        // Next tag is the procedure body field
        public CRunReturn Run(CPara_stat170009 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Next tag is the var declaration field
            bool v_blnRunQueryAcess = false;
            // Flow matches the other bodies, here bound to FTStatSP_170009 with a shorter
            // parameter layout.
            DataTable v_dtbResult = new DataTable();
            Hashtable v_htbResult = new Hashtable();
            bool v_blnIsSuccess = true;
            string v_strMessage = "";

            // Next tag is the parameters set field
            SqlParameter[] v_objSqlParameters = new SqlParameter[16];
            // 16 entries in all: CustOpCodes is the only non-date input, six date inputs fill
            // indexes 1 to 6, and nine result columns fill 7 to 15.
            v_objSqlParameters[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            v_objSqlParameters[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // CustOpCodes is passed as one value; nothing here splits or checks it.
            v_objSqlParameters[0].Value = v_para.CustOpCodes;

            v_objSqlParameters[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].DataType);
            v_objSqlParameters[1].Direction = v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].IoType;
            // The signing range uses From/To names here but keeps the same blank-or-placeholder
            // rule.
            if (v_para.dtSignFrom.Trim() == "" || v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[1].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[1].Value = v_para.dtSignFrom;
            }

            v_objSqlParameters[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo", ParameterDirection.Input].DataType);
            v_objSqlParameters[2].Direction = v_para.ParaDescription["dtSignTo", ParameterDirection.Input].IoType;
            if (v_para.dtSignTo.Trim() == "" || v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[2].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[2].Value = v_para.dtSignTo;
            }

            v_objSqlParameters[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].DataType);
            v_objSqlParameters[3].Direction = v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].IoType;
            // The ready range is handled the same way, each bound on its own.
            if (v_para.dtReadyFrom.Trim() == "" || v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[3].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[3].Value = v_para.dtReadyFrom;
            }

            v_objSqlParameters[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].DataType);
            v_objSqlParameters[4].Direction = v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].IoType;
            if (v_para.dtReadyTo.Trim() == "" || v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[4].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[4].Value = v_para.dtReadyTo;
            }

            v_objSqlParameters[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[5].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            // The finish pair is the last input, at indexes 5 and 6.
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[5].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[5].Value = v_para.dtfFinish;
            }

            v_objSqlParameters[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_objSqlParameters[6].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objSqlParameters[6].Value = System.DBNull.Value;
            }
            else
            {
                v_objSqlParameters[6].Value = v_para.dttFinish;
            }

            // Result columns begin here and are looked up with ParameterDirection.ReturnValue.
            // CustOpCode is a different name from the CustOpCodes input, so it has its own
            // description entry.
            v_objSqlParameters[7] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[7].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[8] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[8].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[10] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[10].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[13] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[13].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;

            v_objSqlParameters[14] = new SqlParameter("@StockNum", v_para.ParaDescription["StockNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[14].Direction = v_para.ParaDescription["StockNum", ParameterDirection.ReturnValue].IoType;

            // Index 15 is the last, giving 16 entries: 7 inputs and 9 result columns.
            v_objSqlParameters[15] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].DataType);
            v_objSqlParameters[15].Direction = v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].IoType;

            // Next tag is the procedure process field
            if (v_blnRunQueryAcess)
            {
                try
                {
                    // 17 slots: the 16 parameters at slots 1 to 16 and the return value at slot 0.
                    SqlParameter[] v_objSqlParametersQuery = new SqlParameter[17];
                    if (v_objSqlParameters.Length > 0)
                    {
                        v_objSqlParameters.CopyTo(v_objSqlParametersQuery, 1);
                    }
                    v_objSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_objSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query variant calls FTSP_170009.
                    v_dtbResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_170009", v_objSqlParametersQuery, v_connection, v_transaction, ref v_htbResult);
                }
                catch (Exception v_excException)
                {
                    v_blnIsSuccess = false;
                    v_strMessage = v_excException.Message;
                }
            }
            else
            {
                // The edit array mirrors the query layout: 17 slots, with the copy starting at
                // slot 1.
                SqlParameter[] v_objSqlParametersEdit = new SqlParameter[17];
                if (v_objSqlParameters.Length > 0)
                {
                    v_objSqlParameters.CopyTo(v_objSqlParametersEdit, 1);
                }
                // The return-value slot is filled after the copy, because the copy leaves slot 0
                // null.
                v_objSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_objSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;

                // Next tag is the processer field
                try
                {
                    // Runs FTStatSP_170009 on the caller's connection and transaction; the
                    // returned Hashtable becomes the result.
                    v_htbResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170009", v_objSqlParametersEdit,v_connection,v_transaction);
                }
                catch (Exception v_excException)
                {
                    v_blnIsSuccess = false;
                    // Only the Message text is kept; the exception object itself is not passed on
                    // in the CRunReturn.
                    v_strMessage = v_excException.Message;
                }
            }

            // Next tag is the return field
            CRunReturn v_objReturn = new CRunReturn(v_blnIsSuccess, v_strMessage, v_dtbResult, v_htbResult);
            // Next tag is the data test field
            if (!v_objReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null )
            {
                // A failed run is rolled back here while the transaction still has a connection,
                // which leaves the wrapper only the commit on success.
                v_transaction.Rollback();
            }
            // Next tag is the return field
            return v_objReturn;
        }
        // Next tag is the procedure warp field
        public CRunReturn Run(CPara_stat170010 v_para)
        {
            // Next tag is the procedure connector field
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opens a connection from the current connection string for CPara_stat170010, in
                // the same way as the other wrappers.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The new transaction and connection go to the three-argument overload for
                // CPara_stat170010, which rolls back on failure.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commits only a successful run; a failed one has already been rolled back in
                    // the overload.
                    v_transaction.Commit();
                }
                // The result is captured before the using block disposes the connection.
                return v_return;
            }
        }
    }
}
