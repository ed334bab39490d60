/*
 * Runs six stored procedures (FTSP_150165, FTSP_150183, FTSP_150172, FTSP_150173, FTSP_150174 and
 * FTSP_150175) and one form query for CQueryPara_150058. Most parameter classes have two Run
 * overloads. The one-argument overload opens a connection, starts a transaction, delegates to the
 * three-argument overload and commits only on success. The three-argument overload works inside
 * the caller's connection and transaction. It builds SqlParameters from v_para.ParaDescription,
 * puts a @tradesysreturn return-value slot in front of them, and chooses either the query-access
 * call (rows plus a Hashtable) or the edit-access call (Hashtable only). Any exception from the
 * data call becomes a failed CRunReturn, and the shared transaction is rolled back before
 * returning, so later calls on that transaction find it already ended.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;


namespace PelteVio.Message
{
    public partial class CMessage
    {
        #region 提示信息发送

        /// <summary>
        /// Calls FTSP_150165 inside the caller's connection and transaction. EditMode 0 takes the
        /// query path and can return rows; any other EditMode takes the edit path and returns only
        /// the Hashtable. On failure this method rolls the transaction back itself, so the caller
        /// must not commit or roll it back afterwards.
        /// </summary>
        public CRunReturn Run(CPara_150165 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Becomes true only when EditMode is 0, and that alone decides between the
            // query-access call and the edit-access call further down.
            bool v_isNew = false;
            // Starts as an empty table and is replaced only on the query path. An edit-mode call
            // or a failed query therefore hands an empty DataTable, not null, to CRunReturn.
            DataTable v_ret = new DataTable();
            // On the query path this is passed by ref to be filled. On the edit path it is
            // replaced by the Hashtable the call returns.
            Hashtable v_return = new Hashtable();
            // Stays true, with an empty message, unless one of the data-access calls throws.
            bool v_isSuccess = true;
            string v_message = "";
            // Seven slots, one for each procedure argument except the return value. Every index
            // from 0 to 6 is assigned below; a slot left unassigned would be copied into the call
            // array as null.
            SqlParameter[] v_inputParameters = new SqlParameter[7];

            if (v_para.EditMode == 0)
            {
                v_isNew = true;
            }
            // Each parameter takes its SQL type and direction from ParaDescription, looked up by
            // the argument name plus the direction written here. Only the value comes from the
            // matching property of v_para.
            v_inputParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputParameters[0].Value = v_para.EditMode;
            // ActID and MsgID are looked up under InputOutput. The IoType stored for them decides
            // whether the procedure can write values back into these SqlParameter objects.
            v_inputParameters[1] = new SqlParameter("@ActID", v_para.ParaDescription["ActID", ParameterDirection.InputOutput].DataType);
            v_inputParameters[1].Direction = v_para.ParaDescription["ActID", ParameterDirection.InputOutput].IoType;
            v_inputParameters[1].Value = v_para.ActID;
            v_inputParameters[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.InputOutput].DataType);
            v_inputParameters[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.InputOutput].IoType;
            v_inputParameters[2].Value = v_para.MsgID;
            v_inputParameters[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            v_inputParameters[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            v_inputParameters[3].Value = v_para.ParentID;
            v_inputParameters[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_inputParameters[4].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_inputParameters[4].Value = v_para.Status;
            v_inputParameters[5] = new SqlParameter("@AnnotationContent", v_para.ParaDescription["AnnotationContent", ParameterDirection.Input].DataType);
            v_inputParameters[5].Direction = v_para.ParaDescription["AnnotationContent", ParameterDirection.Input].IoType;
            v_inputParameters[5].Value = v_para.AnnotationContent;
            v_inputParameters[6] = new SqlParameter("@AnnotationPer", v_para.ParaDescription["AnnotationPer", ParameterDirection.Input].DataType);
            v_inputParameters[6].Direction = v_para.ParaDescription["AnnotationPer", ParameterDirection.Input].IoType;
            v_inputParameters[6].Value = v_para.AnnotationPer;
            // The query branch and the edit branch build the same call array and differ only in
            // which access class runs FTSP_150165 and what it returns.
            if (v_isNew)
            {
                try
                {
                    // The call array is one slot longer than the inputs. Slot 0 holds the return
                    // value and the seven inputs fill slots 1 to 7, giving eight slots in all.
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        // CopyTo copies references, so each SqlParameter is shared by both arrays,
                        // and any value written back after the call can be read through either
                        // one.
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    // @tradesysreturn is marked ParameterDirection.ReturnValue, so it receives the
                    // procedure's integer RETURN value instead of being passed as an argument.
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query-access call returns the result rows and also fills v_return, which
                    // is passed by ref.
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150165", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    // Any exception, including one raised by the procedure, ends up here. Only its
                    // message is kept in the result, and the exception is not rethrown.
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                // Unlike the query branch, the call array is built outside the try here, so only
                // the data-access call itself is guarded.
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit-access call returns only a Hashtable, so v_ret stays the empty
                    // table created at the start.
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150165", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // The result always carries all four values, whichever branch ran and whether it
            // succeeded.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back. This check keeps Rollback from running on a finished transaction, where
            // it would throw InvalidOperationException.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This ends the caller's whole transaction, so work done earlier in the same
                // transaction by other calls is undone as well.
                v_transaction.Rollback();
            }
            return v_result;
        }

        #region 对方请求增加该提示
        /// <summary>
        /// 对方请求增删改提示
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>输出类</returns>
        public CRunReturn Run(CPara_150183 v_para)
        {
            // The connection string comes from CEnvironment's current setting. A new connection
            // and transaction are created here just for this FTSP_150183 call.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction is called, or that call
                // throws.
                v_connection.Open();
                //开启事务
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The three-argument overload has already rolled back on failure. That is why the
                // commit below is guarded by IsSuccess: committing a transaction that has been
                // rolled back throws.
                CRunReturn v_optReturn;
                //调用数据层执行
                v_optReturn = Run(v_para, v_connection, v_transaction);
                // The commit runs only on success, so a failed call leaves no open transaction
                // behind, because the inner overload has already rolled it back.
                if (v_optReturn.IsSuccess)
                {
                    //遇到SQL提交或则回滚时报“此SqlTransaction已完成；它已不再可用。”
                    v_transaction.Commit();                    
                }
                // Returning inside the using block still disposes the connection. If the inner
                // call throws instead of returning, the exception leaves this method without a
                // commit, and the connection is disposed all the same.
                return v_optReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_150183 with MsgType and IDList. This parameter class has no EditMode, and
        /// v_isNew keeps its initial false, so the edit-access call runs and the returned table is
        /// the empty one created below.
        /// </summary>
        public CRunReturn Run(CPara_150183 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing in this method sets this to true, so the else branch below is the one taken.
            bool v_isNew = false;
            DataTable v_ret = new DataTable();
            Hashtable v_return = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            // Two inputs, which go into slots 1 and 2 of a three-slot call array after the return
            // value.
            SqlParameter[] v_inputParameters = new SqlParameter[2];

            v_inputParameters[0] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            v_inputParameters[0].Value = v_para.MsgType;
            v_inputParameters[1] = new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
            v_inputParameters[1].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
            // IDList is sent as one parameter value, whatever list it holds.
            v_inputParameters[1].Value = v_para.IDList;
            if (v_isNew)
            {
                try
                {
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150183", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned by the edit-access call replaces v_return. v_ret is
                    // left untouched.
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150183", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // On success the result carries the empty v_ret and the Hashtable returned by the edit
            // call.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // The same null checks as the other overloads: roll back only a transaction that still
            // has a connection.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }
        #endregion

        #region 发送提示请求
        /// <summary>
        /// 发送提示请求
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>输出类</returns>
        public CRunReturn Run(CPara_150172 v_para)
        {
            // Same wrapper shape as the other one-argument overloads: open, begin a transaction,
            // delegate, then commit only if the result succeeded.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection has to be open before the transaction can start.
                v_connection.Open();
                //开启事务
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_optReturn;
                //调用数据层执行
                v_optReturn = Run(v_para, v_connection, v_transaction);
                // A failed FTSP_150172 call has already been rolled back inside the three-argument
                // overload, so nothing more is done here on failure.
                if (v_optReturn.IsSuccess)
                {
                    //遇到SQL提交或则回滚时报“此SqlTransaction已完成；它已不再可用。”
                    v_transaction.Commit();                    
                }
                // The using block disposes the connection whether or not the transaction was
                // committed.
                return v_optReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_150172 with twenty-two inputs. EditMode 0 runs the query path and can return
        /// rows; any other value runs the edit path and returns only the Hashtable.
        /// </summary>
        public CRunReturn Run(CPara_150172 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isNew = false;
            DataTable v_ret = new DataTable();
            Hashtable v_return = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            // Twenty-two inputs plus the return slot make a 23-slot call array, with the inputs at
            // indexes 1 to 22 in the order assigned here.
            SqlParameter[] v_inputParameters = new SqlParameter[22];

            if (v_para.EditMode == 0)
            {
                v_isNew = true;
            }
            v_inputParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputParameters[0].Value = v_para.EditMode;
            // ID is looked up under InputOutput in ParaDescription, and so is __ScheduleNo further
            // down. Every other argument here is looked up under Input.
            v_inputParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_inputParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_inputParameters[1].Value = v_para.ID;
            v_inputParameters[2] = new SqlParameter("@ScheduleNo", v_para.ParaDescription["ScheduleNo", ParameterDirection.Input].DataType);
            v_inputParameters[2].Direction = v_para.ParaDescription["ScheduleNo", ParameterDirection.Input].IoType;
            v_inputParameters[2].Value = v_para.ScheduleNo;
            v_inputParameters[3] = new SqlParameter("@ScheduleType", v_para.ParaDescription["ScheduleType", ParameterDirection.Input].DataType);
            v_inputParameters[3].Direction = v_para.ParaDescription["ScheduleType", ParameterDirection.Input].IoType;
            v_inputParameters[3].Value = v_para.ScheduleType;
            v_inputParameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_inputParameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_inputParameters[4].Value = v_para.OpCode;
            v_inputParameters[5] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            v_inputParameters[5].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            v_inputParameters[5].Value = v_para.OpName;
            v_inputParameters[6] = new SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode", ParameterDirection.Input].DataType);
            v_inputParameters[6].Direction = v_para.ParaDescription["EditOpCode", ParameterDirection.Input].IoType;
            v_inputParameters[6].Value = v_para.EditOpCode;
            v_inputParameters[7] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            v_inputParameters[7].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // A blank EditTime, or one that contains 1900-01-01 anywhere, is sent as NULL. For
            // example, "   " and "1900-01-01 00:00:00" both become DBNull, while any other string
            // is passed on as it is. Trim is called on the property directly, so EditTime must not
            // be null: a null throws here, before any try block, and is not turned into a failed
            // result.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
            {
                // DBNull.Value sends SQL NULL. A C# null Value would instead leave the argument
                // without a supplied value.
                v_inputParameters[7].Value = DBNull.Value;
            }
            else
            {
                v_inputParameters[7].Value = v_para.EditTime;
            }
            v_inputParameters[8] = new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].DataType);
            v_inputParameters[8].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].IoType;
            v_inputParameters[8].Value = v_para.CreateOpCode;
            v_inputParameters[9] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            v_inputParameters[9].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime follows the same rule as EditTime and is checked on its own, so one of
            // the two can be NULL while the other is sent.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputParameters[9].Value = DBNull.Value;
            }
            else
            {
                v_inputParameters[9].Value = v_para.CreateTime;
            }
            v_inputParameters[10] = new SqlParameter("@FileStatus", v_para.ParaDescription["FileStatus", ParameterDirection.Input].DataType);
            v_inputParameters[10].Direction = v_para.ParaDescription["FileStatus", ParameterDirection.Input].IoType;
            v_inputParameters[10].Value = v_para.FileStatus;
            v_inputParameters[11] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            v_inputParameters[11].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            v_inputParameters[11].Value = v_para.LineColor;
            v_inputParameters[12] = new SqlParameter("@FaxNum", v_para.ParaDescription["FaxNum", ParameterDirection.Input].DataType);
            v_inputParameters[12].Direction = v_para.ParaDescription["FaxNum", ParameterDirection.Input].IoType;
            v_inputParameters[12].Value = v_para.FaxNum;
            v_inputParameters[13] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            v_inputParameters[13].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            v_inputParameters[13].Value = v_para.IsAutoNo;
            v_inputParameters[14] = new SqlParameter("@ApproveFlowID", v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].DataType);
            v_inputParameters[14].Direction = v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].IoType;
            v_inputParameters[14].Value = v_para.ApproveFlowID;
            v_inputParameters[15] = new SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType);
            v_inputParameters[15].Direction = v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType;
            v_inputParameters[15].Value = v_para.ApproveLevel;
            v_inputParameters[16] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            v_inputParameters[16].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            v_inputParameters[16].Value = v_para.ApproveStatus;
            v_inputParameters[17] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
            v_inputParameters[17].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            v_inputParameters[17].Value = v_para.ExecStatus;
            v_inputParameters[18] = new SqlParameter("@Remark", v_para.ParaDescription["Remark", ParameterDirection.Input].DataType);
            v_inputParameters[18].Direction = v_para.ParaDescription["Remark", ParameterDirection.Input].IoType;
            v_inputParameters[18].Value = v_para.Remark;
            v_inputParameters[19] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_inputParameters[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_inputParameters[19].Value = v_para.Status;
            v_inputParameters[20] = new SqlParameter("@Title", v_para.ParaDescription["Title", ParameterDirection.Input].DataType);
            v_inputParameters[20].Direction = v_para.ParaDescription["Title", ParameterDirection.Input].IoType;
            v_inputParameters[20].Value = v_para.Title;
            // The name begins with two underscores. It must match the ParaDescription key and the
            // procedure's argument name exactly, or the lookup or the call fails.
            v_inputParameters[21] = new SqlParameter("@__ScheduleNo", v_para.ParaDescription["__ScheduleNo", ParameterDirection.InputOutput].DataType);
            v_inputParameters[21].Direction = v_para.ParaDescription["__ScheduleNo", ParameterDirection.InputOutput].IoType;
            v_inputParameters[21].Value = v_para.__ScheduleNo;
            // EditMode 0 sends FTSP_150172 through the query-access class; every other mode goes
            // through the edit-access class.
            if (v_isNew)
            {
                try
                {
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    // On the query path the rows come back as v_ret and v_return is filled by ref.
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150172", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    // Only the message survives. A caller can tell a failed call from a successful
                    // one only through IsSuccess and the message.
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path keeps only the returned Hashtable, so the result's table stays
                    // empty.
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150172", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // The success flag and message record whether either data-access call threw.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // The transaction is rolled back only if it is still active, which the non-null
            // Connection shows.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }
        #endregion

        #region 发送提示请求明细
        /// <summary>
        /// 发送提示请求明细
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>输出类</returns>
        public CRunReturn Run(CPara_150173 v_para)
        {
            // Wrapper for FTSP_150173 with its own connection and transaction, committed only when
            // the call succeeds.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // BeginTransaction needs an open connection, so this Open must come first.
                v_connection.Open();
                //开启事务
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_optReturn;
                //调用数据层执行
                v_optReturn = Run(v_para, v_connection, v_transaction);
                // Commit is skipped on failure because the inner overload has already ended the
                // transaction.
                if (v_optReturn.IsSuccess)
                {
                    //遇到SQL提交或则回滚时报“此SqlTransaction已完成；它已不再可用。”
                    v_transaction.Commit();                    
                }
                // The connection is disposed when this return leaves the using block.
                return v_optReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_150173 with eleven inputs. EditMode 0 chooses the query-access call and any
        /// other value the edit-access call; on failure the caller's transaction is rolled back
        /// here.
        /// </summary>
        public CRunReturn Run(CPara_150173 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isNew = false;
            DataTable v_ret = new DataTable();
            Hashtable v_return = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            // Eleven inputs; the call array built below has twelve slots, with the return value at
            // index 0.
            SqlParameter[] v_inputParameters = new SqlParameter[11];

            if (v_para.EditMode == 0)
            {
                v_isNew = true;
            }
            v_inputParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputParameters[0].Value = v_para.EditMode;
            v_inputParameters[1] = new SqlParameter("@ScheduleDetailID", v_para.ParaDescription["ScheduleDetailID", ParameterDirection.Input].DataType);
            v_inputParameters[1].Direction = v_para.ParaDescription["ScheduleDetailID", ParameterDirection.Input].IoType;
            v_inputParameters[1].Value = v_para.ScheduleDetailID;
            v_inputParameters[2] = new SqlParameter("@ScheduleID", v_para.ParaDescription["ScheduleID", ParameterDirection.Input].DataType);
            v_inputParameters[2].Direction = v_para.ParaDescription["ScheduleID", ParameterDirection.Input].IoType;
            v_inputParameters[2].Value = v_para.ScheduleID;
            v_inputParameters[3] = new SqlParameter("@ProjName", v_para.ParaDescription["ProjName", ParameterDirection.Input].DataType);
            v_inputParameters[3].Direction = v_para.ParaDescription["ProjName", ParameterDirection.Input].IoType;
            v_inputParameters[3].Value = v_para.ProjName;
            v_inputParameters[4] = new SqlParameter("@StartTime", v_para.ParaDescription["StartTime", ParameterDirection.Input].DataType);
            v_inputParameters[4].Direction = v_para.ParaDescription["StartTime", ParameterDirection.Input].IoType;
            // StartTime uses the same blank-or-1900-01-01 rule as the time fields of the
            // FTSP_150172 call and must not be null, since Trim is called on it before any try
            // block.
            if (v_para.StartTime.Trim() == "" || v_para.StartTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputParameters[4].Value = DBNull.Value;
            }
            else
            {
                v_inputParameters[4].Value = v_para.StartTime;
            }
            v_inputParameters[5] = new SqlParameter("@EndTime", v_para.ParaDescription["EndTime", ParameterDirection.Input].DataType);
            v_inputParameters[5].Direction = v_para.ParaDescription["EndTime", ParameterDirection.Input].IoType;
            // EndTime is checked separately from StartTime. For example, a blank StartTime with a
            // real EndTime sends NULL and the EndTime string.
            if (v_para.EndTime.Trim() == "" || v_para.EndTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputParameters[5].Value = DBNull.Value;
            }
            else
            {
                v_inputParameters[5].Value = v_para.EndTime;
            }
            v_inputParameters[6] = new SqlParameter("@Aim", v_para.ParaDescription["Aim", ParameterDirection.Input].DataType);
            v_inputParameters[6].Direction = v_para.ParaDescription["Aim", ParameterDirection.Input].IoType;
            v_inputParameters[6].Value = v_para.Aim;
            v_inputParameters[7] = new SqlParameter("@DelayedReason", v_para.ParaDescription["DelayedReason", ParameterDirection.Input].DataType);
            v_inputParameters[7].Direction = v_para.ParaDescription["DelayedReason", ParameterDirection.Input].IoType;
            v_inputParameters[7].Value = v_para.DelayedReason;
            v_inputParameters[8] = new SqlParameter("@Complete", v_para.ParaDescription["Complete", ParameterDirection.Input].DataType);
            v_inputParameters[8].Direction = v_para.ParaDescription["Complete", ParameterDirection.Input].IoType;
            v_inputParameters[8].Value = v_para.Complete;
            v_inputParameters[9] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            v_inputParameters[9].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            v_inputParameters[9].Value = v_para.LineColor;
            v_inputParameters[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_inputParameters[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_inputParameters[10].Value = v_para.Status;
            // Only at this point does EditMode decide which access class runs; every input has
            // already been built the same way for both paths.
            if (v_isNew)
            {
                try
                {
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query-access call returns the procedure's rows and also fills v_return
                    // through the ref argument.
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150173", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit-access call's Hashtable becomes v_return, and v_ret stays empty.
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150173", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // The result is built the same way whichever path ran.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // If the call failed, the caller's transaction is rolled back here, provided it has
            // not already been finished.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }
        #endregion

        #region 根据${topic}的ID,查询所有${topic}发送的提示请求明细(给教师日程使用的)
        /// <summary>
        /// 根据${topic}的ID,查询所有${topic}发送的提示请求明细(给教师日程使用的)
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>输出类</returns>
        public CRunReturn Run(CPara_150174 v_para)
        {
            // Even though FTSP_150174 is sent through the query-access call, it still runs inside
            // a transaction that is committed on success.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is opened so that a transaction can be started on it.
                v_connection.Open();
                //开启事务
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_optReturn;
                //调用数据层执行
                v_optReturn = Run(v_para, v_connection, v_transaction);
                // On success the commit ends the transaction opened above. On failure the inner
                // overload has already rolled it back.
                if (v_optReturn.IsSuccess)
                {
                    //遇到SQL提交或则回滚时报“此SqlTransaction已完成；它已不再可用。”
                    v_transaction.Commit();                    
                }
                // Disposing the connection at the end of the using block also releases it after a
                // failed call.
                return v_optReturn;
            }
        }

        /// <summary>
        /// There is no EditMode here, so FTSP_150174 always runs through the query-access call, and
        /// the queried rows are returned in v_ret.
        /// </summary>
        public CRunReturn Run(CPara_150174 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isNew = true;
            DataTable v_ret = new DataTable();
            Hashtable v_return = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            // A single input, IDList, which goes into slot 1 after the return-value slot.
            SqlParameter[] v_inputParameters = new SqlParameter[1];

            v_inputParameters[0] = new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
            // IDList is passed on as one value, unchanged.
            v_inputParameters[0].Value = v_para.IDList;
            if (v_isNew)
            {
                try
                {
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    // v_ret receives the rows, and v_return is filled by ref in the same call.
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150174", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    // A failed query also marks the result as failed, so the transaction is rolled
                    // back below.
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150174", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // The rows in v_ret are only as complete as the query that filled them; after an
            // exception v_ret is still the empty table.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // The rollback runs only while the transaction still has its connection.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }
        #endregion

        #region 点赞/踩					
        /// <summary>
        /// 点赞/踩					
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>输出类</returns>
        public CRunReturn Run(CPara_150175 v_para)
        {
            // Opens a dedicated connection and transaction for FTSP_150175 and commits them only
            // if the call succeeds.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opening the connection must come before starting the transaction.
                v_connection.Open();
                //开启事务
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_optReturn;
                //调用数据层执行
                v_optReturn = Run(v_para, v_connection, v_transaction);
                // No commit after a failure, because the three-argument overload has already
                // rolled back and a second end would throw.
                if (v_optReturn.IsSuccess)
                {
                    //遇到SQL提交或则回滚时报“此SqlTransaction已完成；它已不再可用。”
                    v_transaction.Commit();                    
                }
                // The connection is released when the using block ends, committed or not.
                return v_optReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_150175 with EditMode, BillID and Remark. EditMode 0 uses the query path; any
        /// other value uses the edit path.
        /// </summary>
        public CRunReturn Run(CPara_150175 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isNew = false;
            DataTable v_ret = new DataTable();
            Hashtable v_return = new Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            // Three inputs, which go into call-array slots 1 to 3.
            SqlParameter[] v_inputParameters = new SqlParameter[3];

            if (v_para.EditMode == 0)
            {
                v_isNew = true;
            }
            // EditMode is sent to the procedure as well as used here to pick the access class, so
            // both sides see the same mode.
            v_inputParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputParameters[0].Value = v_para.EditMode;
            v_inputParameters[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            v_inputParameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            v_inputParameters[1].Value = v_para.BillID;
            v_inputParameters[2] = new SqlParameter("@Remark", v_para.ParaDescription["Remark", ParameterDirection.Input].DataType);
            v_inputParameters[2].Direction = v_para.ParaDescription["Remark", ParameterDirection.Input].IoType;
            v_inputParameters[2].Value = v_para.Remark;
            if (v_isNew)
            {
                try
                {
                    SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                    if (v_inputParameters.Length > 0)
                    {
                        v_inputParameters.CopyTo(v_SPParameters, 1);
                    }
                    v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query path returns rows in v_ret and fills v_return by ref.
                    v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_150175", v_SPParameters, v_connection, v_transaction, ref v_return);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            else
            {
                SqlParameter[] v_SPParameters = new SqlParameter[v_inputParameters.Length + 1];
                if (v_inputParameters.Length > 0)
                {
                    v_inputParameters.CopyTo(v_SPParameters, 1);
                }
                v_SPParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SPParameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path stores only the returned Hashtable, and the result's table
                    // stays empty.
                    v_return = CSqlServerDataEditAcess.Instance().Run("FTSP_150175", v_SPParameters, v_connection, v_transaction);
                }
                catch (Exception v_exception)
                {
                    v_isSuccess = false;
                    v_message = v_exception.Message;
                }
            }
            // As in every Run overload here, a failed call is reported through the result, not by
            // an exception.
            CRunReturn v_result = new CRunReturn(v_isSuccess, v_message, v_ret, v_return);
            // Rollback only while the transaction is still active. After a rollback here, a caller
            // sharing this transaction must not use it again.
            if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }
        #endregion
        #endregion

        #region 查询


        #region 对方请求增加该提示	查询表单
        /// <summary>
        /// 对方请求增加该提示	查询表单
        /// </summary>
        /// <param name="v_para">条件参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>数据结果集</returns>
        public DataTable Query(CQueryPara_150058 v_para, string v_sort)
        {
            // The connection is created here but not opened. Whatever opening and querying happen
            // are left to CQueryPara_150058.Query, and the using block disposes the connection as
            // soon as that call returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 对方请求增加该提示	查询表单
        /// </summary>
        /// <param name="v_para">条件参数类</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_sort">排序</param>
        /// <returns>数据结果集</returns>
        public DataTable Query(CQueryPara_150058 v_para, string v_sort,SqlConnection v_connection)
        {
            // No transaction is used. The caller owns v_connection and its open or closed state,
            // and v_sort is passed on unchanged.
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #endregion
    }
}
