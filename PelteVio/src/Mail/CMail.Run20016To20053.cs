/*
 * Saves mail settings by running SQL Server stored procedures whose names are FTSP_ followed by a
 * code, with overloads of Run chosen by parameter type. Each one-argument Run opens a connection
 * from the environment's current connection string, starts a transaction, and hands both to the
 * three-argument Run for the same type. It commits only when the returned CRunReturn reports
 * success. The three-argument overloads here turn the parameter object's properties into
 * SqlParameters, put a return-value parameter first, and call either the query or the edit data
 * access. Errors from that data call are caught, reported through CRunReturn and rolled back on
 * the shared transaction, so callers check IsSuccess instead of catching.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public partial class CMail
    {

        #region 保存邮件头信息

        /// <summary>
        /// Runs FTSP_20016 in its own connection and transaction, so the save either commits as a
        /// whole or leaves nothing behind.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20016 v_para
         )
        {
            // The using block closes the connection on every exit path, including an exception
            // that escapes the inner Run or Commit.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();//打开数据库连接
                // The transaction is not stored anywhere else; this method alone decides whether
                // to commit it.
                SqlTransaction v_transaction = v_connection.BeginTransaction();//开启事务
                EvlaRa.DataLib.CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                // On failure nothing is done here, because the inner Run has already rolled back;
                // committing a rolled-back transaction would throw.
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_result;
            }
        }

        /// <summary>
        /// Lets a caller run FTSP_20016 inside a connection and transaction it already owns, for
        /// example to group several saves. The caller must commit on success. On failure this
        /// method rolls back, so the caller's other work in that transaction is undone too.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20016 v_para
         , SqlConnection v_connection
         , SqlTransaction v_transaction
        )
        {
            // Nothing in this overload sets this to true, so FTSP_20016 goes through the edit data
            // access and v_returnObj stays the empty table.
            bool v_isQuery = false;
            // These defaults are what CRunReturn carries when the call fails: an empty table, an
            // empty Hashtable and an empty message only on success.
            DataTable v_returnObj = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_isSuccess = true;
            String v_exceptionMessage = "";

            // Each parameter's SQL type and direction come from the ParaDescription entry looked
            // up by name with Input, so that entry, not this code, decides the real Direction. A
            // missing entry or a failing indexer throws here, outside any try, so the exception
            // leaves this method without a rollback or a CRunReturn.
            var v_sqlParaList = new SqlParameter[]
            {
          new SqlParameter("@LogType", v_para.ParaDescription["LogType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["LogType", ParameterDirection.Input].IoType,Value= v_para.LogType}
         ,new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["MailID", ParameterDirection.Input].IoType,Value= v_para.MailID}
         ,new SqlParameter("@FromGroupID", v_para.ParaDescription["FromGroupID", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["FromGroupID", ParameterDirection.Input].IoType,Value= v_para.FromGroupID}
         ,new SqlParameter("@DesMailID", v_para.ParaDescription["DesMailID", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DesMailID", ParameterDirection.Input].IoType,Value= v_para.DesMailID}
         ,new SqlParameter("@DesOpCode", v_para.ParaDescription["DesOpCode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DesOpCode", ParameterDirection.Input].IoType,Value= v_para.DesOpCode}
         ,new SqlParameter("@DesGroupID", v_para.ParaDescription["DesGroupID", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DesGroupID", ParameterDirection.Input].IoType,Value= v_para.DesGroupID}
         ,new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType,Value= v_para.OpCode}
            };

            if (v_isQuery)
            {
                try
                {
                    var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                    if (v_sqlParaList.Length > 0)
                    {
                        v_sqlParaList.CopyTo(v_callParams, 1);
                    }
                    v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };


                    v_returnObj = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20016"
                        , v_callParams
                        , v_connection
                        , v_transaction
                        , ref v_returnPara
                        );
                }
                catch (Exception v_ex)
                {
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }
            else
            {
                // Builds an array one longer than the list. With 7 parameters it has 8 slots, and
                // CopyTo at index 1 fills slots 1 to 7.
                var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                if (v_sqlParaList.Length > 0)
                {
                    v_sqlParaList.CopyTo(v_callParams, 1);
                }
                // Slot 0 receives the procedure's integer return value under the name
                // @tradesysreturn.
                v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };

                try
                {


                    // The edit data access returns a Hashtable that replaces the empty one from
                    // the start of the method. On an exception the assignment never happens, so
                    // the empty Hashtable is what gets returned.
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
                      "FTSP_20016"
                        , v_callParams
                        , v_connection
                        , v_transaction
                      );
                }
                catch (Exception v_ex)
                {
                    // Only the message is kept; the exception type and stack trace are lost.
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }

            // The result is built before any rollback, so IsSuccess reflects only the data call.
            EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_exceptionMessage, v_returnObj, v_returnPara);

            // A null transaction means the caller ran without one, so there is nothing to roll
            // back.
            if ((!v_result.IsSuccess) && (v_transaction != null))
            {
                // SqlTransaction.Connection becomes null once the transaction has completed, for
                // example if the server already ended it. Calling Rollback then would throw, so
                // the check skips it.
                if (v_transaction.Connection != null)
                {
                    v_transaction.Rollback();//FTSP_20016执行出错则事务回滚
                }
            }

            return v_result;
        }
        #endregion

        #region 保存用户参数

        /// <summary>
        /// Runs FTSP_20045 in its own connection and transaction, in the same way as the
        /// CPara_20016 overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20045 v_para
         )
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();//打开数据库连接
                SqlTransaction v_transaction = v_connection.BeginTransaction();//开启事务
                EvlaRa.DataLib.CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                // The commit happens only on success; on failure the inner Run has rolled back
                // already.
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_result;
            }
        }

        /// <summary>
        /// Runs FTSP_20045 inside the caller's connection and transaction. EditMode decides whether
        /// it reads or writes.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20045 v_para
         , SqlConnection v_connection
         , SqlTransaction v_transaction
        )
        {
            bool v_isQuery = false;
            DataTable v_returnObj = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_isSuccess = true;
            String v_exceptionMessage = "";

            // EditMode 0 selects the query path, which returns rows in v_returnObj. Any other
            // value, such as 1, uses the edit path, which fills only v_returnPara.
            if (v_para.EditMode == 0) { v_isQuery = true; }

            // There are 35 parameters, and each one takes its type and direction from
            // ParaDescription. EditMode itself is passed as well, so the procedure sees the same
            // mode as the branch chosen here.
            var v_sqlParaList = new SqlParameter[]
            {
          new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType,Value= v_para.EditMode}
         ,new SqlParameter("@TagReadnum", v_para.ParaDescription["TagReadnum", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["TagReadnum", ParameterDirection.Input].IoType,Value= v_para.TagReadnum}
         ,new SqlParameter("@TagReadType", v_para.ParaDescription["TagReadType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["TagReadType", ParameterDirection.Input].IoType,Value= v_para.TagReadType}
         ,new SqlParameter("@BoxLocalType", v_para.ParaDescription["BoxLocalType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["BoxLocalType", ParameterDirection.Input].IoType,Value= v_para.BoxLocalType}
         ,new SqlParameter("@AutoRec", v_para.ParaDescription["AutoRec", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoRec", ParameterDirection.Input].IoType,Value= v_para.AutoRec}
         ,new SqlParameter("@AutoRecOther", v_para.ParaDescription["AutoRecOther", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoRecOther", ParameterDirection.Input].IoType,Value= v_para.AutoRecOther}
         ,new SqlParameter("@AutoRecNum", v_para.ParaDescription["AutoRecNum", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoRecNum", ParameterDirection.Input].IoType,Value= v_para.AutoRecNum}
         ,new SqlParameter("@AutoSend", v_para.ParaDescription["AutoSend", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSend", ParameterDirection.Input].IoType,Value= v_para.AutoSend}
         ,new SqlParameter("@AutoSendNum", v_para.ParaDescription["AutoSendNum", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSendNum", ParameterDirection.Input].IoType,Value= v_para.AutoSendNum}
         ,new SqlParameter("@AutoSendStart", v_para.ParaDescription["AutoSendStart", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSendStart", ParameterDirection.Input].IoType,Value= v_para.AutoSendStart}
         ,new SqlParameter("@AutoRecStart", v_para.ParaDescription["AutoRecStart", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoRecStart", ParameterDirection.Input].IoType,Value= v_para.AutoRecStart}
         ,new SqlParameter("@AutoSave", v_para.ParaDescription["AutoSave", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSave", ParameterDirection.Input].IoType,Value= v_para.AutoSave}
         ,new SqlParameter("@AutoSaveNum", v_para.ParaDescription["AutoSaveNum", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSaveNum", ParameterDirection.Input].IoType,Value= v_para.AutoSaveNum}
         ,new SqlParameter("@AutoAddTrace", v_para.ParaDescription["AutoAddTrace", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoAddTrace", ParameterDirection.Input].IoType,Value= v_para.AutoAddTrace}
         ,new SqlParameter("@CancelTraceAfterRe", v_para.ParaDescription["CancelTraceAfterRe", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["CancelTraceAfterRe", ParameterDirection.Input].IoType,Value= v_para.CancelTraceAfterRe}
         ,new SqlParameter("@Tracedays", v_para.ParaDescription["Tracedays", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["Tracedays", ParameterDirection.Input].IoType,Value= v_para.Tracedays}
         ,new SqlParameter("@AutoSendedMerger", v_para.ParaDescription["AutoSendedMerger", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AutoSendedMerger", ParameterDirection.Input].IoType,Value= v_para.AutoSendedMerger}
         ,new SqlParameter("@Notify", v_para.ParaDescription["Notify", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["Notify", ParameterDirection.Input].IoType,Value= v_para.Notify}
         ,new SqlParameter("@NotiType", v_para.ParaDescription["NotiType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["NotiType", ParameterDirection.Input].IoType,Value= v_para.NotiType}
         ,new SqlParameter("@NotifyContent", v_para.ParaDescription["NotifyContent", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["NotifyContent", ParameterDirection.Input].IoType,Value= v_para.NotifyContent}
         ,new SqlParameter("@CanDragTree", v_para.ParaDescription["CanDragTree", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["CanDragTree", ParameterDirection.Input].IoType,Value= v_para.CanDragTree}
         ,new SqlParameter("@DefSignNew", v_para.ParaDescription["DefSignNew", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefSignNew", ParameterDirection.Input].IoType,Value= v_para.DefSignNew}
         ,new SqlParameter("@DefSignRe", v_para.ParaDescription["DefSignRe", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefSignRe", ParameterDirection.Input].IoType,Value= v_para.DefSignRe}
         ,new SqlParameter("@DefSignFw", v_para.ParaDescription["DefSignFw", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefSignFw", ParameterDirection.Input].IoType,Value= v_para.DefSignFw}
         ,new SqlParameter("@DefSmtp", v_para.ParaDescription["DefSmtp", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefSmtp", ParameterDirection.Input].IoType,Value= v_para.DefSmtp}
         ,new SqlParameter("@PlayMsg", v_para.ParaDescription["PlayMsg", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["PlayMsg", ParameterDirection.Input].IoType,Value= v_para.PlayMsg}
         ,new SqlParameter("@CheckOnExit", v_para.ParaDescription["CheckOnExit", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["CheckOnExit", ParameterDirection.Input].IoType,Value= v_para.CheckOnExit}
         ,new SqlParameter("@ReAutoSmtp", v_para.ParaDescription["ReAutoSmtp", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["ReAutoSmtp", ParameterDirection.Input].IoType,Value= v_para.ReAutoSmtp}
         ,new SqlParameter("@DefModalNew", v_para.ParaDescription["DefModalNew", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefModalNew", ParameterDirection.Input].IoType,Value= v_para.DefModalNew}
         ,new SqlParameter("@DefModalRe", v_para.ParaDescription["DefModalRe", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefModalRe", ParameterDirection.Input].IoType,Value= v_para.DefModalRe}
         ,new SqlParameter("@DefModalFW", v_para.ParaDescription["DefModalFW", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DefModalFW", ParameterDirection.Input].IoType,Value= v_para.DefModalFW}
         ,new SqlParameter("@BccMergeByToAddr", v_para.ParaDescription["BccMergeByToAddr", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["BccMergeByToAddr", ParameterDirection.Input].IoType,Value= v_para.BccMergeByToAddr}
         ,new SqlParameter("@MergeToChild", v_para.ParaDescription["MergeToChild", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["MergeToChild", ParameterDirection.Input].IoType,Value= v_para.MergeToChild}
         ,new SqlParameter("@RefreshWhenRec", v_para.ParaDescription["RefreshWhenRec", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["RefreshWhenRec", ParameterDirection.Input].IoType,Value= v_para.RefreshWhenRec}
         ,new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType,Value= v_para.OpCode}
            };

            // On the query path the parameter array is built inside the try, so its errors also
            // end up in CRunReturn.
            if (v_isQuery)
            {
                try
                {
                    // Here the array has 36 slots: 35 copied into slots 1 to 35, plus the return
                    // value in slot 0.
                    var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                    if (v_sqlParaList.Length > 0)
                    {
                        v_sqlParaList.CopyTo(v_callParams, 1);
                    }
                    v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };


                    // The query data access returns the rows as a DataTable and may fill
                    // v_returnPara, which is passed by ref, with values such as the return value.
                    v_returnObj = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20045"
                        , v_callParams
                        , v_connection
                        , v_transaction
                        , ref v_returnPara
                        );
                }
                catch (Exception v_ex)
                {
                    // On failure v_returnObj keeps the empty table from the start of the method;
                    // v_returnPara is whatever the data access left in it.
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }
            else
            {
                // On the edit path this array is built outside the try, unlike the query path, so
                // an error here propagates instead of being reported.
                var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                if (v_sqlParaList.Length > 0)
                {
                    v_sqlParaList.CopyTo(v_callParams, 1);
                }
                v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };

                try
                {


                    // The edit data access returns only a Hashtable, and v_returnObj stays the
                    // empty table.
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
                      "FTSP_20045"
                        , v_callParams
                        , v_connection
                        , v_transaction
                      );
                }
                catch (Exception v_ex)
                {
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }

            // Both paths funnel into this one result, so callers read IsSuccess and then either
            // ReturnObj-style rows or the Hashtable, depending on EditMode.
            EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_exceptionMessage, v_returnObj, v_returnPara);

            // The rollback runs only for a failed call on a transaction that is still active. The
            // same rule as for FTSP_20016 applies: a completed transaction has a null Connection.
            if ((!v_result.IsSuccess) && (v_transaction != null))
            {
                if (v_transaction.Connection != null)
                {
                    v_transaction.Rollback();//FTSP_20045执行出错则事务回滚
                }
            }

            return v_result;
        }
        #endregion

        #region 保存公司及邮箱参数

        /// <summary>
        /// Runs FTSP_20046 in its own connection and transaction, committing only when the inner
        /// Run succeeds.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20046 v_para
         )
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();//打开数据库连接
                SqlTransaction v_transaction = v_connection.BeginTransaction();//开启事务
                // The inner Run shares this transaction and rolls it back itself on failure.
                EvlaRa.DataLib.CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_result;
            }
        }

        /// <summary>
        /// Runs FTSP_20046 inside the caller's connection and transaction, reading when EditMode is
        /// 0 and writing otherwise.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20046 v_para
         , SqlConnection v_connection
         , SqlTransaction v_transaction
        )
        {
            bool v_isQuery = false;
            DataTable v_returnObj = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_isSuccess = true;
            String v_exceptionMessage = "";

            // A query returns the stored values as rows; any other EditMode sends the 23 values
            // below for saving.
            if (v_para.EditMode == 0) { v_isQuery = true; }

            // There are 23 parameters, so the call array below has 24 slots, with the return value
            // in slot 0. OpCode sits between SendByServer and CustInfoType, and its position is
            // kept when the list is copied.
            var v_sqlParaList = new SqlParameter[]
            {
          new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType,Value= v_para.EditMode}
         ,new SqlParameter("@limitnum0", v_para.ParaDescription["limitnum0", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["limitnum0", ParameterDirection.Input].IoType,Value= v_para.limitnum0}
         ,new SqlParameter("@limitnum1", v_para.ParaDescription["limitnum1", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["limitnum1", ParameterDirection.Input].IoType,Value= v_para.limitnum1}
         ,new SqlParameter("@limitnum2", v_para.ParaDescription["limitnum2", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["limitnum2", ParameterDirection.Input].IoType,Value= v_para.limitnum2}
         ,new SqlParameter("@limitnum3", v_para.ParaDescription["limitnum3", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["limitnum3", ParameterDirection.Input].IoType,Value= v_para.limitnum3}
         ,new SqlParameter("@limitnum4", v_para.ParaDescription["limitnum4", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["limitnum4", ParameterDirection.Input].IoType,Value= v_para.limitnum4}
         ,new SqlParameter("@LimitNumType", v_para.ParaDescription["LimitNumType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["LimitNumType", ParameterDirection.Input].IoType,Value= v_para.LimitNumType}
         ,new SqlParameter("@DeliDes", v_para.ParaDescription["DeliDes", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DeliDes", ParameterDirection.Input].IoType,Value= v_para.DeliDes}
         ,new SqlParameter("@DeliLevel", v_para.ParaDescription["DeliLevel", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["DeliLevel", ParameterDirection.Input].IoType,Value= v_para.DeliLevel}
         ,new SqlParameter("@SendExistsCust", v_para.ParaDescription["SendExistsCust", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["SendExistsCust", ParameterDirection.Input].IoType,Value= v_para.SendExistsCust}
         ,new SqlParameter("@ExistsCustCheckType", v_para.ParaDescription["ExistsCustCheckType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["ExistsCustCheckType", ParameterDirection.Input].IoType,Value= v_para.ExistsCustCheckType}
         ,new SqlParameter("@CanEditMail", v_para.ParaDescription["CanEditMail", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["CanEditMail", ParameterDirection.Input].IoType,Value= v_para.CanEditMail}
         ,new SqlParameter("@ReNeedSubNote", v_para.ParaDescription["ReNeedSubNote", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["ReNeedSubNote", ParameterDirection.Input].IoType,Value= v_para.ReNeedSubNote}
         ,new SqlParameter("@SendNeedSubNote", v_para.ParaDescription["SendNeedSubNote", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["SendNeedSubNote", ParameterDirection.Input].IoType,Value= v_para.SendNeedSubNote}
         ,new SqlParameter("@AttaSizeLimit", v_para.ParaDescription["AttaSizeLimit", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AttaSizeLimit", ParameterDirection.Input].IoType,Value= v_para.AttaSizeLimit}
         ,new SqlParameter("@ForceCCAddr", v_para.ParaDescription["ForceCCAddr", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["ForceCCAddr", ParameterDirection.Input].IoType,Value= v_para.ForceCCAddr}
         ,new SqlParameter("@ForceBccAddr", v_para.ParaDescription["ForceBccAddr", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["ForceBccAddr", ParameterDirection.Input].IoType,Value= v_para.ForceBccAddr}
         ,new SqlParameter("@AttaLimitType", v_para.ParaDescription["AttaLimitType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["AttaLimitType", ParameterDirection.Input].IoType,Value= v_para.AttaLimitType}
         ,new SqlParameter("@UseModals", v_para.ParaDescription["UseModals", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["UseModals", ParameterDirection.Input].IoType,Value= v_para.UseModals}
         ,new SqlParameter("@SendByServer", v_para.ParaDescription["SendByServer", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["SendByServer", ParameterDirection.Input].IoType,Value= v_para.SendByServer}
         ,new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType,Value= v_para.OpCode}
         ,new SqlParameter("@CustInfoType", v_para.ParaDescription["CustInfoType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["CustInfoType", ParameterDirection.Input].IoType,Value= v_para.CustInfoType}
         ,new SqlParameter("@EmailHideType", v_para.ParaDescription["EmailHideType", ParameterDirection.Input].DataType)
             {Direction =v_para.ParaDescription["EmailHideType", ParameterDirection.Input].IoType,Value= v_para.EmailHideType}
            };

            // The structure matches the FTSP_20045 overload: on the query path the array is built
            // inside the try.
            if (v_isQuery)
            {
                try
                {
                    var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                    if (v_sqlParaList.Length > 0)
                    {
                        v_sqlParaList.CopyTo(v_callParams, 1);
                    }
                    v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };


                    // Rows come back in v_returnObj, and v_returnPara is passed by ref for any
                    // output values.
                    v_returnObj = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20046"
                        , v_callParams
                        , v_connection
                        , v_transaction
                        , ref v_returnPara
                        );
                }
                catch (Exception v_ex)
                {
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }
            else
            {
                // This array is built outside the try, so an error here propagates instead of
                // being returned as a failed CRunReturn.
                var v_callParams = new SqlParameter[v_sqlParaList.Length + 1];
                if (v_sqlParaList.Length > 0)
                {
                    v_sqlParaList.CopyTo(v_callParams, 1);
                }
                v_callParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };

                try
                {


                    // The edit path replaces v_returnPara with the Hashtable returned by the edit
                    // data access.
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
                      "FTSP_20046"
                        , v_callParams
                        , v_connection
                        , v_transaction
                      );
                }
                catch (Exception v_ex)
                {
                    v_isSuccess = false;
                    v_exceptionMessage = v_ex.Message;
                }
            }

            // Failure is signalled only by a caught exception from the data call, not by the value
            // of @tradesysreturn.
            EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_exceptionMessage, v_returnObj, v_returnPara);

            if ((!v_result.IsSuccess) && (v_transaction != null))
            {
                // Rollback is attempted only when the transaction is still tied to a connection.
                if (v_transaction.Connection != null)
                {
                    v_transaction.Rollback();//FTSP_20046执行出错则事务回滚
                }
            }

            return v_result;
        }
        #endregion

        #region 保存LDAP参数

        /// <summary>
        /// Runs the CPara_20053 save in its own connection and transaction, committing only on
        /// success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(
            CPara_20053 v_para
         )
        {
            // The connection string is read from the environment on each call, so it follows
            // whatever CurrentConnectionStr holds at that moment.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();//打开数据库连接
                SqlTransaction v_transaction = v_connection.BeginTransaction();//开启事务
                // Overload resolution picks the Run that takes CPara_20053 together with a
                // connection and a transaction, and this transaction is shared with it.
                EvlaRa.DataLib.CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                // Without this commit the using block closes the connection, and SQL Server then
                // rolls back any work that is still uncommitted.
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }

                // The result is returned inside the using block, so the connection is closed after
                // it is read.
                return v_result;
            }
        }
        #endregion

    }
}
