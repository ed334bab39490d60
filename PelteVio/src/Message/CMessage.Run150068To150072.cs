/*
 * Runs the stored procedures OBNELIX_150068, OBNELIX_150069 and OBNELIX_150071, with one Run
 * overload per parameter class. Each three-argument overload copies values from its parameter
 * object into a SqlParameter array, prepends an integer return-value slot, and passes the array to
 * one of two accessors. The query accessor yields a DataTable plus a Hashtable; the edit accessor
 * yields only a Hashtable. Errors from that call become a failed CRunReturn and roll back the
 * caller's transaction while it is still live. The one-argument overloads for 150069, 150071 and
 * 150072 open their own connection and transaction, call the three-argument form, and commit only
 * when it reports success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
    #region "宏指令实现类"
    public partial class CMessage
    {
        #region "MsgOperation列表用ParaDataGet"
        #region "远程API调用接口 DoExec"
        #region "150068 消息处理-公共方法-批量推送"
        /// <summary>
        /// Runs OBNELIX_150068 inside the caller's connection and transaction. It never commits; it
        /// rolls back on failure. Committing on success is left to the caller, and the two-argument
        /// overloads do that for 150069, 150071 and 150072.
        /// </summary>
        public CRunReturn Run(CPara_150068 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool sv_isGetData = false;
            // Both result holders start empty. The returned CRunReturn therefore carries an empty
            // table on the edit path, or when the query call throws before assigning one.
            DataTable sv_dataTable = new DataTable();
            Hashtable sv_dataRow = new Hashtable();
            bool sv_issuccess = true;
            string sv_errorDesc = "";
            SqlParameter[] paras = new SqlParameter[8];
            // EditMode 0 selects a read through the query accessor. Any other value, such as 1 or
            // -1, sends the call through the edit accessor. EditMode is also passed to the
            // procedure as its first input.
            if (v_para.EditMode == 0)
            {
                sv_isGetData = true;
            }
            // Each parameter gets its SqlDbType and direction from the descriptor that
            // ParaDescription returns for the field name under the Input key, and its value from
            // the matching property. This building step sits outside any try block, so an
            // exception here reaches the caller directly and skips the rollback below.
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.GUID;
            paras[3] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["MsgColor", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.MsgColor;
            paras[4] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.MsgType;
            paras[5] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.ToUser;
            paras[6] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.MsgID;
            paras[7] = new SqlParameter("@SendPart", v_para.ParaDescription["SendPart", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["SendPart", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.SendPart;
            if (sv_isGetData)
            {
                try
                {
                    // The array is one slot larger than paras. Index 0 holds @tradesysreturn as
                    // the return value, and CopyTo places the eight inputs at indices 1 to 8, in
                    // the order they were built above.
                    SqlParameter[] parasRut = new SqlParameter[9];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasRut, 1);
                    }
                    parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasRut[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result set as a DataTable and may fill
                    // sv_dataRow through the ref argument. Any exception is caught, which marks
                    // the run as failed and keeps only its message.
                    sv_dataTable = CSqlServerDataQueryAcess.Instance().Run("OBNELIX_150068", parasRut, v_connection, v_transaction, ref sv_dataRow);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            else
            {
                SqlParameter[] parasRut = new SqlParameter[9];
                if (paras.Length > 0)
                {
                    paras.CopyTo(parasRut, 1);
                }
                parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parasRut[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns a Hashtable that replaces the empty one, while
                    // sv_dataTable stays empty on this path. Only this call is inside the try
                    // block.
                    sv_dataRow = CSqlServerDataEditAcess.Instance().Run("OBNELIX_150068", parasRut, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            // The success flag, error text, table and Hashtable are bundled in that order. On
            // failure the error text is the caught exception's Message; on success it is an empty
            // string.
            CRunReturn ret = new CRunReturn(sv_issuccess, sv_errorDesc, sv_dataTable, sv_dataRow);
            //失败回滚
            if ((ret.IsSuccess == false) && (v_transaction != null && v_transaction.Connection != null))
            {
                // This runs only after a failed call on a transaction that is still live.
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so a null or already-ended transaction is skipped rather than
                // rolled back a second time.
                v_transaction.Rollback();
            }
            // On success the transaction is still open, and the caller must commit or roll it
            // back.
            return ret;
        }
        #endregion
        #region "150069 消息处理-公共方法-消息逻辑查询"
        /// <summary>
        /// Opens a new connection from CEnvironment's current connection string and starts a
        /// transaction on it. It then runs the three-argument overload and commits only when
        /// IsSuccess is true. On failure the inner call has already rolled back, and leaving the
        /// using block disposes the connection.
        /// </summary>
        public CRunReturn Run(CPara_150069 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction must exist before the inner call, because the accessor runs the
                // procedure on this connection under this transaction.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn returninfo = Run(v_para, v_connection, v_transaction);
                if (returninfo.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return returninfo;
            }
        }
        /// <summary>
        /// Follows the same flow as the 150068 overload, with seven inputs instead of eight.
        /// EditMode 0 reads through the query accessor, and any other value goes through the edit
        /// accessor.
        /// </summary>
        public CRunReturn Run(CPara_150069 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool sv_isGetData = false;
            DataTable sv_dataTable = new DataTable();
            Hashtable sv_dataRow = new Hashtable();
            bool sv_issuccess = true;
            string sv_errorDesc = "";
            SqlParameter[] paras = new SqlParameter[7];
            if (v_para.EditMode == 0)
            {
                sv_isGetData = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, unlike the other fields, so its type and
            // direction come from that descriptor entry. Its value is still sent from v_para.ID.
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.MsgID;
            paras[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.FieldName;
            paras[4] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.FieldDesc;
            paras[5] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["DataType", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.DataType;
            paras[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.SortID;
            if (sv_isGetData)
            {
                try
                {
                    // Index 0 holds the return value, and the seven inputs shift to indices 1 to
                    // 7.
                    SqlParameter[] parasRut = new SqlParameter[8];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasRut, 1);
                    }
                    parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasRut[0].Direction = ParameterDirection.ReturnValue;
                    // The result rows land in sv_dataTable, and the accessor may also fill
                    // sv_dataRow by reference. A thrown exception leaves the table empty and
                    // records its message.
                    sv_dataTable = CSqlServerDataQueryAcess.Instance().Run("OBNELIX_150069", parasRut, v_connection, v_transaction, ref sv_dataRow);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            else
            {
                SqlParameter[] parasRut = new SqlParameter[8];
                if (paras.Length > 0)
                {
                    paras.CopyTo(parasRut, 1);
                }
                parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parasRut[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path only the Hashtable result is kept, and the returned table
                    // stays empty.
                    sv_dataRow = CSqlServerDataEditAcess.Instance().Run("OBNELIX_150069", parasRut, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            CRunReturn ret = new CRunReturn(sv_issuccess, sv_errorDesc, sv_dataTable, sv_dataRow);
            //失败回滚
            if ((ret.IsSuccess == false) && (v_transaction != null && v_transaction.Connection != null))
            {
                // The same guard applies here: roll back only after a failed call and only while
                // the transaction's Connection is still set.
                v_transaction.Rollback();
            }
            return ret;
        }
        #endregion
        #endregion
        #endregion

        #region "表编辑用"
        #region "150071 消息任务查询"
        /// <summary>
        /// Wraps the three-argument 150071 overload in the same way: a new connection and
        /// transaction, with a commit only on success.
        /// </summary>
        public CRunReturn Run(CPara_150071 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn returninfo = Run(v_para, v_connection, v_transaction);
                if (returninfo.IsSuccess)
                {
                    // Commit is reached only when the inner call succeeded. A failed run has
                    // already been rolled back there, since the transaction is live at that point.
                    v_transaction.Commit();
                }
                return returninfo;
            }
        }
        public CRunReturn Run(CPara_150071 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Starts as true and, unlike the other overloads, is not tied to EditMode. This call
            // therefore goes through the query accessor.
            bool sv_isGetData = true;
            DataTable sv_dataTable = new DataTable();
            Hashtable sv_dataRow = new Hashtable();
            bool sv_issuccess = true;
            string sv_errorDesc = "";
            SqlParameter[] paras = new SqlParameter[16];
            // MsgTaskType is the only field looked up under the Input key, and it is the only one
            // given a value.
            paras[0] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["MsgTaskType", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.MsgTaskType;
            // The remaining fifteen fields are looked up under the ReturnValue key and get no
            // Value. Each takes only its type and direction from that descriptor.
            paras[1] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
            paras[1].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;
            paras[2] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].DataType);
            paras[2].Direction = v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].IoType;
            paras[3] = new SqlParameter("@MsgName", v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].DataType);
            paras[3].Direction = v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].IoType;
            paras[4] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].DataType);
            paras[4].Direction = v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].IoType;
            paras[5] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].DataType);
            paras[5].Direction = v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].IoType;
            paras[6] = new SqlParameter("@MsgContent", v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].DataType);
            paras[6].Direction = v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].IoType;
            paras[7] = new SqlParameter("@MsgSQL", v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].DataType);
            paras[7].Direction = v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].IoType;
            paras[8] = new SqlParameter("@IsAuto", v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].DataType);
            paras[8].Direction = v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].IoType;
            paras[9] = new SqlParameter("@IsUsed", v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].DataType);
            paras[9].Direction = v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].IoType;
            paras[10] = new SqlParameter("@Description", v_para.ParaDescription["Description", ParameterDirection.ReturnValue].DataType);
            paras[10].Direction = v_para.ParaDescription["Description", ParameterDirection.ReturnValue].IoType;
            paras[11] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
            paras[11].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
            paras[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
            paras[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
            paras[13] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].DataType);
            paras[13].Direction = v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].IoType;
            paras[14] = new SqlParameter("@TriggerCondition", v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].DataType);
            paras[14].Direction = v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].IoType;
            paras[15] = new SqlParameter("@TriggerCompareText", v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].DataType);
            paras[15].Direction = v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].IoType;
            if (sv_isGetData)
            {
                try
                {
                    // There are seventeen slots: the return value at index 0, MsgTaskType at index
                    // 1, and the fifteen descriptor-typed fields at indices 2 to 16.
                    SqlParameter[] parasRut = new SqlParameter[17];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasRut, 1);
                    }
                    parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasRut[0].Direction = ParameterDirection.ReturnValue;
                    // Rows come back in sv_dataTable, and the Hashtable passed by reference is
                    // left for the accessor to fill. An exception marks the run as failed and
                    // keeps its message.
                    sv_dataTable = CSqlServerDataQueryAcess.Instance().Run("OBNELIX_150071", parasRut, v_connection, v_transaction, ref sv_dataRow);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            else
            {
                SqlParameter[] parasRut = new SqlParameter[17];
                if (paras.Length > 0)
                {
                    paras.CopyTo(parasRut, 1);
                }
                parasRut[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parasRut[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable becomes the row result, and the table stays
                    // empty.
                    sv_dataRow = CSqlServerDataEditAcess.Instance().Run("OBNELIX_150071", parasRut, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    sv_issuccess = false;
                    sv_errorDesc = e.Message;
                }
            }
            // A failure anywhere in the accessor call ends up here with sv_issuccess false.
            CRunReturn ret = new CRunReturn(sv_issuccess, sv_errorDesc, sv_dataTable, sv_dataRow);
            //失败回滚
            if ((ret.IsSuccess == false) && (v_transaction != null && v_transaction.Connection != null))
            {
                // Rolls back only after a failed call on a live transaction, so a commit or
                // rollback made earlier on the same transaction is not repeated.
                v_transaction.Rollback();
            }
            return ret;
        }
        #endregion
        #region "150072 消息处理-公共方法-任务重置加载式"
        /// <summary>
        /// Wraps the three-argument CPara_150072 overload: it opens a new connection from
        /// CEnvironment, begins a transaction, and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150072 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // If the inner call throws instead of returning a result, neither commit nor
                // rollback runs here. The exception leaves the using block, and disposing the
                // connection ends the uncommitted transaction.
                CRunReturn returninfo = Run(v_para, v_connection, v_transaction);
                if (returninfo.IsSuccess)
                {
                    // The result is returned after any commit, so a caller that sees IsSuccess
                    // true receives work that is already committed.
                    v_transaction.Commit();
                }
                return returninfo;
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
