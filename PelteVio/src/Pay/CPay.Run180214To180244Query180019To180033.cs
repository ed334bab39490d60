/*
 * Runs a set of numbered stored procedures and query objects behind overloaded Run and Query
 * methods on CPay. Each Run overload copies the fields of its parameter object into SqlParameters,
 * with type and direction taken from that object's ParaDescription. It puts an integer
 * return-value parameter first and executes the matching FTSP_ procedure through either the
 * query-access or the edit-access singleton. It then packs the success flag, message, table and
 * hashtable into a CRunReturn. Overloads without a connection open one from the environment
 * connection string, start a transaction, delegate, and commit only on success; the
 * connection-taking overloads roll back the supplied transaction themselves on failure. The Query
 * overloads only choose a connection and forward to the query object's own Query method.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataLib = EvlaRa.DataLib;
using WebAppPlat = EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    public partial class CPay
    {
        #region 子类/表删除不重要数据_带删除限制sqYFItem_SystemSettingAPI_CostDtl_服务器未生效

        /// <summary>
        /// Runs FTSP_180214 inside the caller's connection and transaction. Commit stays with the
        /// caller: nothing is committed here on success, but on failure the transaction is rolled
        /// back here before returning. Any exception thrown while building the parameters happens
        /// before the try blocks. It therefore reaches the caller as an exception, not as a failed
        /// CRunReturn, and nothing is rolled back here.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180214 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the query path, which returns rows, and the edit path, which returns
            // only a hashtable; it is set from EditMode below.
            bool v_isQuery = false;
            // Stays an empty table on the edit path or when the query fails, so the result always
            // carries a non-null table.
            DataTable v_RetDataTable = new DataTable();
            // On the query path this is passed by ref and filled by the query access; on the edit
            // path it is replaced by whatever the edit access returns.
            Hashtable v_RetHashtable = new Hashtable();
            // Starts as success with an empty message; only the catch blocks change these two
            // values.
            bool v_result = true;
            string v_resultMessage = "";

            // EditMode 0 selects the read path, for example EditMode 0 calls the query access and
            // fills a DataTable; EditMode 1 or any other nonzero value goes to the edit access.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }

            // Seven procedure arguments in a fixed order, which is kept when they are copied to
            // indexes 1 to 7 of the final array.
            SqlParameter[] vp = new SqlParameter[7];

            // Each parameter's SQL type and direction come from ParaDescription, looked up by name
            // plus direction, so the string here must match the entry registered there; the value
            // comes from the field of the same name on v_para.
            vp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            vp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            vp[0].Value = v_para.EditMode;

            // ID is looked up under InputOutput, unlike the other arguments of this procedure, so
            // its descriptor must exist with that direction.
            vp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            vp[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            vp[1].Value = v_para.ID;

            vp[2] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            vp[2].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            vp[2].Value = v_para.Kind;

            vp[3] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            vp[3].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            vp[3].Value = v_para.Name;

            vp[4] = new SqlParameter("@DayFrom", v_para.ParaDescription["DayFrom", ParameterDirection.Input].DataType);
            vp[4].Direction = v_para.ParaDescription["DayFrom", ParameterDirection.Input].IoType;
            vp[4].Value = v_para.DayFrom;

            vp[5] = new SqlParameter("@DayTo", v_para.ParaDescription["DayTo", ParameterDirection.Input].DataType);
            vp[5].Direction = v_para.ParaDescription["DayTo", ParameterDirection.Input].IoType;
            vp[5].Value = v_para.DayTo;

            vp[6] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            vp[6].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            vp[6].Value = v_para.SortId;


            if (v_isQuery)
            {
                try
                {
                    // Index 0 is reserved for the return-value parameter: with 7 arguments the
                    // array has 8 slots, vp[0] lands at index 1 and vp[6] at index 7.
                    SqlParameter[] vNewParams = new SqlParameter[8];
                    if (vp.Length > 0)
                    {
                        // CopyTo on an array of SqlParameter copies references, so the same
                        // parameter instances built above are the ones executed.
                        vp.CopyTo(vNewParams, 1);
                    }
                    // Receives the procedure's return value through
                    // ParameterDirection.ReturnValue; this method does not read it back.
                    vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    vNewParams[0].Direction = ParameterDirection.ReturnValue;

                    // Executes through the shared query-access instance with the caller's
                    // connection and transaction; the returned table becomes the result and the
                    // hashtable is filled by ref.
                    v_RetDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180214", vNewParams, v_connection, v_transaction, ref v_RetHashtable);
                }
                catch (System.Exception vEx)
                {
                    // An exception from execution becomes a failed result that carries only the
                    // exception message; the exception is not rethrown.
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            else
            {
                // Same array layout as the query path, but built outside the try, so only the
                // execution call below is guarded.
                SqlParameter[] vNewParams = new SqlParameter[8];
                if (vp.Length > 0)
                {
                    vp.CopyTo(vNewParams, 1);
                }
                vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                vNewParams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns only a hashtable; v_RetDataTable remains the empty
                    // table created at the start.
                    v_RetHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180214", vNewParams, v_connection, v_transaction);
                }
                catch (System.Exception vEx)
                {
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            // IsSuccess is read back from this object, not from v_result, to decide on rollback.
            DataLib.CRunReturn v_RetObj = new DataLib.CRunReturn(v_result, v_resultMessage, v_RetDataTable, v_RetHashtable);
            // Rolls back only when a transaction was supplied and is still live:
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so a finished transaction is left alone.
            if ((!v_RetObj.IsSuccess) && v_transaction != null && v_transaction.Connection != null)
            {
                // After this the transaction is finished, so a caller that gets a failed result
                // must not commit it; the wrappers in this class commit only when IsSuccess is
                // true.
                v_transaction.Rollback();
            }
            return v_RetObj;

        }

        #endregion

        #region 表删除不重要数据_带删除限制FTParam_Parameters_服务器未生效

        /// <summary>
        /// Runs FTSP_180215 in a connection and transaction of its own, opened from the environment
        /// connection string.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180215 v_para)
        {
            // The using block disposes the connection on every exit. If the inner call throws, the
            // transaction is neither committed nor explicitly rolled back here. Closing the
            // connection then ends it uncommitted.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before delegating so the procedure runs inside it;
                // the inner overload rolls it back itself on failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                DataLib.CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                // Commits only on success; on failure the inner overload has already rolled back,
                // so the result is returned as is.
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// Builds the five FTSP_180215 arguments and executes them. v_isQuery starts true and
        /// nothing in this method changes it, so the procedure runs through the query access and
        /// its rows become the result.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180215 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = true;
            DataTable v_RetDataTable = new DataTable();
            Hashtable v_RetHashtable = new Hashtable();
            bool v_result = true;
            string v_resultMessage = "";



            // Five arguments, copied to indexes 1 to 5 of a six-slot array after the return-value
            // slot.
            SqlParameter[] vp = new SqlParameter[5];

            vp[0] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            vp[0].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            vp[0].Value = v_para.Kind;

            vp[1] = new SqlParameter("@Period", v_para.ParaDescription["Period", ParameterDirection.Input].DataType);
            vp[1].Direction = v_para.ParaDescription["Period", ParameterDirection.Input].IoType;
            vp[1].Value = v_para.Period;

            vp[2] = new SqlParameter("@WhereSql", v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType);
            vp[2].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
            vp[2].Value = v_para.WhereSql;

            vp[3] = new SqlParameter("@GroupField", v_para.ParaDescription["GroupField", ParameterDirection.Input].DataType);
            vp[3].Direction = v_para.ParaDescription["GroupField", ParameterDirection.Input].IoType;
            vp[3].Value = v_para.GroupField;

            vp[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            vp[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            vp[4].Value = v_para.OpCode;


            if (v_isQuery)
            {
                try
                {
                    // Six slots: index 0 for the return value, then Kind, Period, WhereSql,
                    // GroupField and OpCode at indexes 1 to 5 in that order.
                    SqlParameter[] vNewParams = new SqlParameter[6];
                    if (vp.Length > 0)
                    {
                        vp.CopyTo(vNewParams, 1);
                    }
                    vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    vNewParams[0].Direction = ParameterDirection.ReturnValue;

                    // The table from FTSP_180215 becomes the result; any hashtable output comes
                    // back by ref.
                    v_RetDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180215", vNewParams, v_connection, v_transaction, ref v_RetHashtable);
                }
                catch (System.Exception vEx)
                {
                    // A failed execution leaves the empty DataTable in the result together with
                    // the exception message.
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            else
            {
                SqlParameter[] vNewParams = new SqlParameter[6];
                if (vp.Length > 0)
                {
                    vp.CopyTo(vNewParams, 1);
                }
                vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                vNewParams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_RetHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180215", vNewParams, v_connection, v_transaction);
                }
                catch (System.Exception vEx)
                {
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            DataLib.CRunReturn v_RetObj = new DataLib.CRunReturn(v_result, v_resultMessage, v_RetDataTable, v_RetHashtable);
            // Same rollback rule as the other runners: only a supplied transaction that is still
            // live is rolled back.
            if ((!v_RetObj.IsSuccess) && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_RetObj;

        }

        #endregion

        #region pay-表查询-上账单未使用的收款方式查询

        /// <summary>
        /// Runs FTSP_180217 in a new connection and transaction, committing only when the inner
        /// call reports success.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180217 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction must exist before delegating, because the inner overload both
                // runs in it and may roll it back.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                DataLib.CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// Builds the 26 FTSP_180217 arguments. v_isQuery starts true and is not changed, so
        /// execution goes through the query access and returns rows.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180217 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = true;
            DataTable v_RetDataTable = new DataTable();
            Hashtable v_RetHashtable = new Hashtable();
            bool v_result = true;
            string v_resultMessage = "";



            // 26 arguments, copied to indexes 1 to 26 of a 27-slot array.
            SqlParameter[] vp = new SqlParameter[26];

            vp[0] = new SqlParameter("@WhereSql", v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType);
            vp[0].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
            vp[0].Value = v_para.WhereSql;

            vp[1] = new SqlParameter("@Opcode", v_para.ParaDescription["Opcode", ParameterDirection.Input].DataType);
            vp[1].Direction = v_para.ParaDescription["Opcode", ParameterDirection.Input].IoType;
            vp[1].Value = v_para.Opcode;

            vp[2] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            vp[2].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            vp[2].Value = v_para.Kind;

            vp[3] = new SqlParameter("@PeriodNo", v_para.ParaDescription["PeriodNo", ParameterDirection.Input].DataType);
            vp[3].Direction = v_para.ParaDescription["PeriodNo", ParameterDirection.Input].IoType;
            vp[3].Value = v_para.PeriodNo;

            vp[4] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            vp[4].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            vp[4].Value = v_para.ID;

            vp[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            vp[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            vp[5].Value = v_para.CustID;

            vp[6] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            vp[6].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            vp[6].Value = v_para.CustName;

            vp[7] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            vp[7].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            vp[7].Value = v_para.CustOpCode;

            vp[8] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType);
            vp[8].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            vp[8].Value = v_para.SourceType;

            vp[9] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            vp[9].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            vp[9].Value = v_para.SourceID;

            vp[10] = new SqlParameter("@SourceNo", v_para.ParaDescription["SourceNo", ParameterDirection.Input].DataType);
            vp[10].Direction = v_para.ParaDescription["SourceNo", ParameterDirection.Input].IoType;
            vp[10].Value = v_para.SourceNo;

            vp[11] = new SqlParameter("@SourceDate", v_para.ParaDescription["SourceDate", ParameterDirection.Input].DataType);
            vp[11].Direction = v_para.ParaDescription["SourceDate", ParameterDirection.Input].IoType;
            // Dates are passed as strings. An empty or all-whitespace value, or any value
            // containing 1900-01-01, is sent as SQL NULL. For example, " " trims to empty and
            // gives DBNull, and "1900-01-01 00:00:00" contains the marker and also gives DBNull.
            // Any other text is passed unchanged and untrimmed. SourceDate must be non-null,
            // because Trim is called on it before any try block.
            if ((v_para.SourceDate.Trim() == "") || (v_para.SourceDate.Trim().IndexOf("1900-01-01") != -1))
            {
                vp[11].Value = System.DBNull.Value;
            }
            else
            {
                // The original string, not the trimmed one, is what goes to the server.
                vp[11].Value = v_para.SourceDate;
            }


            vp[12] = new SqlParameter("@SourceDtlID", v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].DataType);
            vp[12].Direction = v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].IoType;
            vp[12].Value = v_para.SourceDtlID;

            vp[13] = new SqlParameter("@SourceDtlCfID", v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].DataType);
            vp[13].Direction = v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].IoType;
            vp[13].Value = v_para.SourceDtlCfID;

            vp[14] = new SqlParameter("@InvNo", v_para.ParaDescription["InvNo", ParameterDirection.Input].DataType);
            vp[14].Direction = v_para.ParaDescription["InvNo", ParameterDirection.Input].IoType;
            vp[14].Value = v_para.InvNo;

            vp[15] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            vp[15].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            vp[15].Value = v_para.ContractNo;

            vp[16] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
            vp[16].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
            vp[16].Value = v_para.StockNo;

            vp[17] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            vp[17].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            vp[17].Value = v_para.Summary;

            vp[18] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            vp[18].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            vp[18].Value = v_para.GoodsNum;

            vp[19] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            vp[19].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            vp[19].Value = v_para.MoneyKindID;

            vp[20] = new SqlParameter("@CalcFlag", v_para.ParaDescription["CalcFlag", ParameterDirection.Input].DataType);
            vp[20].Direction = v_para.ParaDescription["CalcFlag", ParameterDirection.Input].IoType;
            vp[20].Value = v_para.CalcFlag;

            vp[21] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
            vp[21].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
            // OccurDate follows the same empty-or-1900-01-01-to-NULL rule. Only SourceDate,
            // OccurDate, LastDay and CalDate get this conversion; the other arguments are passed
            // as they are.
            if ((v_para.OccurDate.Trim() == "") || (v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1))
            {
                vp[21].Value = System.DBNull.Value;
            }
            else
            {
                vp[21].Value = v_para.OccurDate;
            }


            vp[22] = new SqlParameter("@LastDay", v_para.ParaDescription["LastDay", ParameterDirection.Input].DataType);
            vp[22].Direction = v_para.ParaDescription["LastDay", ParameterDirection.Input].IoType;
            // LastDay uses the same NULL rule and must likewise be non-null for Trim.
            if ((v_para.LastDay.Trim() == "") || (v_para.LastDay.Trim().IndexOf("1900-01-01") != -1))
            {
                vp[22].Value = System.DBNull.Value;
            }
            else
            {
                vp[22].Value = v_para.LastDay;
            }


            vp[23] = new SqlParameter("@FxDay", v_para.ParaDescription["FxDay", ParameterDirection.Input].DataType);
            vp[23].Direction = v_para.ParaDescription["FxDay", ParameterDirection.Input].IoType;
            vp[23].Value = v_para.FxDay;

            vp[24] = new SqlParameter("@FxAmt", v_para.ParaDescription["FxAmt", ParameterDirection.Input].DataType);
            vp[24].Direction = v_para.ParaDescription["FxAmt", ParameterDirection.Input].IoType;
            vp[24].Value = v_para.FxAmt;

            vp[25] = new SqlParameter("@CalDate", v_para.ParaDescription["CalDate", ParameterDirection.Input].DataType);
            vp[25].Direction = v_para.ParaDescription["CalDate", ParameterDirection.Input].IoType;
            // CalDate, the last argument, gets the same NULL rule and lands at index 26 of the
            // final array.
            if ((v_para.CalDate.Trim() == "") || (v_para.CalDate.Trim().IndexOf("1900-01-01") != -1))
            {
                vp[25].Value = System.DBNull.Value;
            }
            else
            {
                vp[25].Value = v_para.CalDate;
            }


            if (v_isQuery)
            {
                try
                {
                    // 27 slots: the return value at 0, then the 26 arguments at 1 to 26 in the
                    // order built above.
                    SqlParameter[] vNewParams = new SqlParameter[27];
                    if (vp.Length > 0)
                    {
                        vp.CopyTo(vNewParams, 1);
                    }
                    vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    vNewParams[0].Direction = ParameterDirection.ReturnValue;

                    // The rows returned by FTSP_180217 become the result table; execution uses the
                    // caller's connection and transaction.
                    v_RetDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180217", vNewParams, v_connection, v_transaction, ref v_RetHashtable);
                }
                catch (System.Exception vEx)
                {
                    // The exception message becomes the result message and the flag turns false,
                    // which triggers the rollback check below.
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            else
            {
                SqlParameter[] vNewParams = new SqlParameter[27];
                if (vp.Length > 0)
                {
                    vp.CopyTo(vNewParams, 1);
                }
                vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                vNewParams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_RetHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180217", vNewParams, v_connection, v_transaction);
                }
                catch (System.Exception vEx)
                {
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            DataLib.CRunReturn v_RetObj = new DataLib.CRunReturn(v_result, v_resultMessage, v_RetDataTable, v_RetHashtable);
            // A failed call rolls back the supplied transaction if it is still live; a successful
            // one leaves commit to the caller.
            if ((!v_RetObj.IsSuccess) && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_RetObj;

        }

        #endregion

        #region 银行水单_更新货款汇率_服务器未生效

        /// <summary>
        /// Runs FTSP_180244 in a new connection and transaction; the transaction is committed only
        /// if the inner call succeeds.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180244 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Started before delegating so both the update and any rollback happen inside the
                // same transaction.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                DataLib.CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_180244 on the caller's connection and transaction. EditMode 0 reads rows
        /// through the query access; any other value goes through the edit access and yields only a
        /// hashtable.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_180244 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            DataTable v_RetDataTable = new DataTable();
            Hashtable v_RetHashtable = new Hashtable();
            bool v_result = true;
            string v_resultMessage = "";

            // For example EditMode 0 sets v_isQuery and a DataTable comes back, while EditMode 2
            // leaves it false and only the hashtable is filled.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }

            // Eight arguments, copied to indexes 1 to 8 of a nine-slot array.
            SqlParameter[] vp = new SqlParameter[8];

            vp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            vp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            vp[0].Value = v_para.EditMode;

            // Here ID is looked up with Input direction, unlike the FTSP_180214 runner, which uses
            // InputOutput.
            vp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            vp[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            vp[1].Value = v_para.ID;

            vp[2] = new SqlParameter("@BankSlipID", v_para.ParaDescription["BankSlipID", ParameterDirection.Input].DataType);
            vp[2].Direction = v_para.ParaDescription["BankSlipID", ParameterDirection.Input].IoType;
            vp[2].Value = v_para.BankSlipID;

            vp[3] = new SqlParameter("@BankSlipNo", v_para.ParaDescription["BankSlipNo", ParameterDirection.Input].DataType);
            vp[3].Direction = v_para.ParaDescription["BankSlipNo", ParameterDirection.Input].IoType;
            vp[3].Value = v_para.BankSlipNo;

            // The old and new ratio values are passed as two separate arguments; this method does
            // no arithmetic with them.
            vp[4] = new SqlParameter("@OldRMBRatio", v_para.ParaDescription["OldRMBRatio", ParameterDirection.Input].DataType);
            vp[4].Direction = v_para.ParaDescription["OldRMBRatio", ParameterDirection.Input].IoType;
            vp[4].Value = v_para.OldRMBRatio;

            vp[5] = new SqlParameter("@NowRMBRatio", v_para.ParaDescription["NowRMBRatio", ParameterDirection.Input].DataType);
            vp[5].Direction = v_para.ParaDescription["NowRMBRatio", ParameterDirection.Input].IoType;
            vp[5].Value = v_para.NowRMBRatio;

            // The lowercase name is used as written, both for the ParaDescription lookup and as
            // the SQL parameter name.
            vp[6] = new SqlParameter("@opcode", v_para.ParaDescription["opcode", ParameterDirection.Input].DataType);
            vp[6].Direction = v_para.ParaDescription["opcode", ParameterDirection.Input].IoType;
            vp[6].Value = v_para.opcode;

            vp[7] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
            vp[7].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
            // OccurDate gets the same empty-or-1900-01-01-to-NULL rule as in the FTSP_180217
            // runner and must be non-null for Trim.
            if ((v_para.OccurDate.Trim() == "") || (v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1))
            {
                vp[7].Value = System.DBNull.Value;
            }
            else
            {
                vp[7].Value = v_para.OccurDate;
            }


            if (v_isQuery)
            {
                try
                {
                    // Nine slots: the return value at 0, then EditMode through OccurDate at
                    // indexes 1 to 8.
                    SqlParameter[] vNewParams = new SqlParameter[9];
                    if (vp.Length > 0)
                    {
                        vp.CopyTo(vNewParams, 1);
                    }
                    vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    vNewParams[0].Direction = ParameterDirection.ReturnValue;

                    // Read path: the table returned by FTSP_180244 becomes the result and the
                    // hashtable is filled by ref.
                    v_RetDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180244", vNewParams, v_connection, v_transaction, ref v_RetHashtable);
                }
                catch (System.Exception vEx)
                {
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            else
            {
                // Built outside the try, so only the edit call itself is guarded.
                SqlParameter[] vNewParams = new SqlParameter[9];
                if (vp.Length > 0)
                {
                    vp.CopyTo(vNewParams, 1);
                }
                vNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                vNewParams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: only the hashtable is returned, and the result table stays empty.
                    v_RetHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180244", vNewParams, v_connection, v_transaction);
                }
                catch (System.Exception vEx)
                {
                    v_result = false;
                    v_resultMessage = vEx.Message;
                }
            }
            DataLib.CRunReturn v_RetObj = new DataLib.CRunReturn(v_result, v_resultMessage, v_RetDataTable, v_RetHashtable);
            // Rolls back the caller's transaction on failure while it is still live; on success
            // the caller decides whether to commit.
            if ((!v_RetObj.IsSuccess) && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_RetObj;

        }

        #endregion

        /// <summary>
        /// Runs the 180019 query on a fresh connection that is disposed as soon as the query
        /// returns. The connection is handed over unopened, so opening it is left to v_para.Query.
        /// The returned DataTable is disconnected and stays usable after disposal.
        /// </summary>
        public DataTable Query(CQueryPara_180019 v_para, string v_sort)
        {
            DataTable v_table;

            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = v_para.Query(v_sort, connection);
            }
            return v_table;
        }

        /// <summary>
        /// Uses the caller's connection as given; its state and lifetime stay with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_180019 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form with no connection argument, so v_para.Query handles the connection itself.
        /// The 0 set first is replaced by whatever the inner call assigns through its out
        /// parameter.
        /// </summary>
        public DataTable Query(CQueryPara_180019 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same paging as above, but the caller's connection is passed as the last argument to
        /// v_para.Query.
        /// </summary>
        public DataTable Query(CQueryPara_180019 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Runs the 180020 query on a new, unopened connection that the using block disposes when
        /// the call returns.
        /// </summary>
        public DataTable Query(CQueryPara_180020 v_para, string v_sort)
        {
            DataTable v_table;

            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = v_para.Query(v_sort, connection);
            }
            return v_table;
        }

        /// <summary>
        /// Forwards to the 180020 query with the caller's connection, leaving its state and
        /// lifetime to the caller.
        /// </summary>
        public DataTable Query(CQueryPara_180020 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged 180020 query; o_allrecord_cnt ends as the value the inner call writes through out.
        /// </summary>
        public DataTable Query(CQueryPara_180020 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 180020 query on the caller's connection, passed last to v_para.Query.
        /// </summary>
        public DataTable Query(CQueryPara_180020 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Runs the 180022 query on a new connection that is disposed once the table has been
        /// returned.
        /// </summary>
        public DataTable Query(CQueryPara_180022 v_para, string v_sort)
        {
            DataTable v_table;

            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = v_para.Query(v_sort, connection);
            }
            return v_table;
        }

        /// <summary>
        /// Forwards to the 180022 query with the caller's connection as given.
        /// </summary>
        public DataTable Query(CQueryPara_180022 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged 180022 query; the count comes from the inner call's out parameter, and no
        /// connection is passed.
        /// </summary>
        public DataTable Query(CQueryPara_180022 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 180022 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180022 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Runs the 180023 query on a new connection disposed at the end of the using block.
        /// </summary>
        public DataTable Query(CQueryPara_180023 v_para, string v_sort)
        {
            DataTable v_table;

            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = v_para.Query(v_sort, connection);
            }
            return v_table;
        }

        /// <summary>
        /// Forwards to the 180023 query with the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180023 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged 180023 query; the count is assigned by the inner call.
        /// </summary>
        public DataTable Query(CQueryPara_180023 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 180023 query with the caller's connection passed last.
        /// </summary>
        public DataTable Query(CQueryPara_180023 v_para, int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Runs the 180033 query in the same way as the other sort-only forms: a fresh, unopened
        /// connection is passed in and disposed when the call returns.
        /// </summary>
        public DataTable Query(CQueryPara_180033 v_para, string v_sort)
        {
            DataTable v_table;

            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = v_para.Query(v_sort, connection);
            }
            return v_table;
        }

    }
}
