/*
 * Runs the stored procedures FTSP_250049, FTSP_250050, FTSP_250055, FTSP_250056 and FTSP_250072
 * through overloads of CPublic.Run, with the parameter class choosing the overload. Each
 * three-argument overload builds one SqlParameter per field. It takes the type and direction from
 * v_para.ParaDescription and puts an Int return-value slot named @tradesysreturn in front of them.
 * It then calls either the query accessor, which returns a DataTable and fills a Hashtable by ref,
 * or the edit accessor, which returns only the Hashtable. Exceptions from the accessor become
 * IsSuccess false plus a message in a CRunReturn, and the caller's transaction is rolled back. The
 * one-argument overloads open a connection from the current environment, begin a transaction,
 * delegate to the matching three-argument overload and commit only on success. Callers can either
 * pass their own connection and transaction to group several calls, or let the wrapper own both.
 */
#region using 

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

#endregion
namespace PelteVio.Public
{
    public partial class CPublic
    {
        #region 强平方案表维护

        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250049 v_para, SqlConnection v_connection ,SqlTransaction v_transaction)
        {

            // The flag is set to true and never changed, so FTSP_250049 always goes through the
            // query accessor and its rows come back in dt.
            bool isQuery = true;
            // dt and FTSP start as empty objects rather than null, so the CRunReturn built at the
            // end always carries a non-null table and hashtable, even when the accessor throws
            // before assigning them.
            DataTable dt = new DataTable();
            Hashtable FTSP = new Hashtable();
            // IsSuccess stays true unless an exception is caught; this method never reads the
            // procedure's code in @tradesysreturn, so a nonzero return code by itself does not
            // mark the call as failed here.
            bool IsSuccess = true;
            string Message = "";
            //首先生成参数
            SqlParameter[] sqlpParameters = new SqlParameter[7];
            // Each entry's SqlDbType and Direction are read from v_para.ParaDescription, indexed
            // by field name and a direction key; the parameter name passed to SqlParameter must
            // match the procedure's parameter name.
            sqlpParameters[0] = new SqlParameter("@ForceInputKind", v_para.ParaDescription["ForceInputKind", ParameterDirection.Input].DataType);
            sqlpParameters[0].Direction = v_para.ParaDescription["ForceInputKind", ParameterDirection.Input].IoType;
            // ForceInputKind is the only value this query sends; the other six parameters go out
            // with no Value assigned.
            sqlpParameters[0].Value = v_para.ForceInputKind;
            // The direction given to the indexer only selects which description entry is read; the
            // Direction actually set comes from that entry's IoType, so ReturnValue here is a
            // lookup key, not necessarily the parameter's real direction.
            sqlpParameters[1] = new SqlParameter("@ForceDetailID", v_para.ParaDescription["ForceDetailID", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[1].Direction = v_para.ParaDescription["ForceDetailID", ParameterDirection.ReturnValue].IoType;
            sqlpParameters[2] = new SqlParameter("@ForceDesc", v_para.ParaDescription["ForceDesc", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[2].Direction = v_para.ParaDescription["ForceDesc", ParameterDirection.ReturnValue].IoType;
            sqlpParameters[3] = new SqlParameter("@InterFaceID", v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[3].Direction = v_para.ParaDescription["InterFaceID", ParameterDirection.ReturnValue].IoType;
            sqlpParameters[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[4].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
            sqlpParameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
            sqlpParameters[6] = new SqlParameter("@PropertyTableName", v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].DataType);
            sqlpParameters[6].Direction = v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].IoType;

            //执行
            if (isQuery)
            {
                try
                {
                    // The final array is exactly one longer than sqlpParameters; CopyTo at offset
                    // 1 throws ArgumentException if the destination is too short, so both sizes
                    // must change together.
                    SqlParameter[] parameters = new SqlParameter[8];
                    if (sqlpParameters.Length > 0)
                    {
                        // CopyTo copies the SqlParameter references into slots 1 to 7, keeping
                        // their order, so @ForceInputKind lands at 1 and @PropertyTableName at 7;
                        // sqlpParameters has a fixed length of 7, so the copy always runs.
                        sqlpParameters.CopyTo(parameters, 1);
                    }
                    // Slot 0 was left empty by the copy and is filled here; as a ReturnValue
                    // parameter it receives the procedure's RETURN code instead of sending a
                    // value.
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    //执行存储过程
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250049", parameters, v_connection, v_transaction, ref FTSP);
                }
                catch (Exception ex)
                {
                    // The exception is swallowed and only its message is kept, so callers learn of
                    // the failure solely through IsSuccess and Message on the returned CRunReturn.
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parameters = new SqlParameter[8];
                if (sqlpParameters.Length > 0)
                {
                    sqlpParameters.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    FTSP = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250049", parameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            //返回执行信息
            CRunReturn v_runReturn = new CRunReturn(IsSuccess, Message, dt, FTSP);
            //如果不成功，则回滚事务
            if (!v_runReturn.IsSuccess)
            {
                // Rollback runs only after a failure, only when a transaction was passed in, and
                // only while its Connection is still set; SqlTransaction.Connection becomes null
                // once the transaction has been committed or rolled back, so a finished
                // transaction is not rolled back again.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        //回滚事务
                        v_transaction.Rollback();
                    }
                }
            }
            // On failure, the transaction passed in has already been rolled back by the time this
            // returns, so work done earlier in the same transaction by other calls is undone as
            // well.
            return v_runReturn;

        }
        #endregion

        #region 强平方案子表维护

        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250050 v_para)
        {
            // A new connection is made on each call from
            // CEnvironment.Instance().CurrentConnectionStr, and the using block disposes it when
            // the method returns or throws.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which needs an open
                // connection.
                sqlConnection.Open();
                SqlTransaction sqlTransaction;
                // This wrapper owns the transaction: the three-argument overload rolls it back on
                // failure, and this method commits it on success.
                sqlTransaction = sqlConnection.BeginTransaction();
                // Overload resolution on CPara_250050 selects the three-argument method below,
                // which runs inside this connection and transaction.
                CRunReturn v_runReturn = Run(v_para, sqlConnection, sqlTransaction);

                // No rollback is needed on the failure path because the inner overload has already
                // done it; if the inner call throws instead, for example while reading
                // ParaDescription outside its try blocks, Commit is skipped and the exception
                // leaves through the using block.
                if (v_runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                // The result is returned from inside the using block, so the connection is closed
                // after the CRunReturn is built; the DataTable and Hashtable it holds are already
                // filled.
                return v_runReturn;
            }
        }

        /// <summary>
        /// 强平方案子表
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250050 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This initial false is overwritten from EditMode below and never decides the branch
            // on its own.
            bool isQuery = false;
            DataTable dt = new DataTable();
            Hashtable FTSP = new Hashtable();
            bool IsSuccess = true;
            string Message = "";
            // The procedure takes six parameters here, so the final array built later holds seven
            // with the return value.
            SqlParameter[] sqlpParameters = new SqlParameter[6];

            // EditMode 0 selects the query accessor, which returns rows in dt; any other value,
            // negatives included, selects the edit accessor, which returns only the Hashtable. For
            // example, EditMode 0 yields a filled DataTable, while EditMode 1 yields the empty
            // table created above plus the edit accessor's Hashtable.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            else
            {
                isQuery = false;
            }     
            //首先生成参数
            sqlpParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // EditMode is also sent to the procedure as @EditMode, so the same number decides both
            // the C# branch and the value the procedure receives.
            sqlpParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlpParameters[0].Value = v_para.EditMode;
            // ForceThemeID is the only field looked up under the InputOutput key here; its
            // Direction still comes from that entry's IoType.
            sqlpParameters[1] = new SqlParameter("@ForceThemeID", v_para.ParaDescription["ForceThemeID", ParameterDirection.InputOutput].DataType);
            sqlpParameters[1].Direction = v_para.ParaDescription["ForceThemeID", ParameterDirection.InputOutput].IoType;
            sqlpParameters[1].Value = v_para.ForceThemeID;
            sqlpParameters[2] = new SqlParameter("@ForceInputKind", v_para.ParaDescription["ForceInputKind", ParameterDirection.Input].DataType);
            sqlpParameters[2].Direction = v_para.ParaDescription["ForceInputKind", ParameterDirection.Input].IoType;
            sqlpParameters[2].Value = v_para.ForceInputKind;
            sqlpParameters[3] = new SqlParameter("@ThemeNo", v_para.ParaDescription["ThemeNo", ParameterDirection.Input].DataType);
            sqlpParameters[3].Direction = v_para.ParaDescription["ThemeNo", ParameterDirection.Input].IoType;
            sqlpParameters[3].Value = v_para.ThemeNo;
            sqlpParameters[4] = new SqlParameter("@ThemeName", v_para.ParaDescription["ThemeName", ParameterDirection.Input].DataType);
            sqlpParameters[4].Direction = v_para.ParaDescription["ThemeName", ParameterDirection.Input].IoType;
            sqlpParameters[4].Value = v_para.ThemeName;
            sqlpParameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlpParameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlpParameters[5].Value = v_para.SortID;
            //执行
            if (isQuery)
            {
                try
                {
                    // Seven slots: @tradesysreturn at 0, then @EditMode, @ForceThemeID,
                    // @ForceInputKind, @ThemeNo, @ThemeName and @SortID at 1 to 6, in the order
                    // they were built above.
                    SqlParameter[] parameters = new SqlParameter[7];
                    if (sqlpParameters.Length > 0)
                    {
                        // Only references are copied, so the same SqlParameter objects built above
                        // are what the accessor receives.
                        sqlpParameters.CopyTo(parameters, 1);
                    }
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    //执行存储过程
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250050", parameters, v_connection, v_transaction, ref FTSP);
                }
                catch (Exception ex)
                {
                    // A failed query leaves dt as the empty table from the top because the
                    // assignment never completed.
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parameters = new SqlParameter[7];
                if (sqlpParameters.Length > 0)
                {
                    sqlpParameters.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the top; dt
                    // is not touched on this path, so for any EditMode other than 0 the result's
                    // table is empty.
                    FTSP = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250050", parameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // FTSP keeps the empty Hashtable from the top when this call throws, because
                    // the assignment never completed.
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            //返回执行信息
            CRunReturn v_runReturn = new CRunReturn(IsSuccess, Message, dt, FTSP);
            //如果不成功，则回滚事务
            if (!v_runReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        //回滚事务
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;

        }
        #endregion

        #region 强平方案检查条件表维护

        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250055 v_para)
        {
            // Same connection and transaction handling as the CPara_250050 wrapper: open, begin,
            // delegate, and commit only when IsSuccess is true.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction;
                sqlTransaction = sqlConnection.BeginTransaction();
                // Overload resolution on CPara_250055 selects the three-argument overload below.
                CRunReturn v_runReturn = Run(v_para, sqlConnection, sqlTransaction);

                if (v_runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// 强平方案检查条件表
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable dt = new DataTable();
            Hashtable FTSP = new Hashtable();
            bool IsSuccess = true;
            string Message = "";
            // Six parameters are built for FTSP_250055, giving seven slots once the return value
            // is added.
            SqlParameter[] sqlpParameters = new SqlParameter[6];

            // EditMode 0 sends FTSP_250055 through the query accessor; any other value uses the
            // edit accessor, and dt then stays empty.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            else
            {
                isQuery = false;
            }     
            //首先生成参数
            sqlpParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlpParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlpParameters[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, while BoxID, QueryFieldID, Value and
            // SortID use the Input key; each Direction still comes from the entry's IoType.
            sqlpParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            sqlpParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlpParameters[1].Value = v_para.ID;
            sqlpParameters[2] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.Input].DataType);
            sqlpParameters[2].Direction = v_para.ParaDescription["BoxID", ParameterDirection.Input].IoType;
            sqlpParameters[2].Value = v_para.BoxID;
            sqlpParameters[3] = new SqlParameter("@QueryFieldID", v_para.ParaDescription["QueryFieldID", ParameterDirection.Input].DataType);
            sqlpParameters[3].Direction = v_para.ParaDescription["QueryFieldID", ParameterDirection.Input].IoType;
            sqlpParameters[3].Value = v_para.QueryFieldID;
            sqlpParameters[4] = new SqlParameter("@Value", v_para.ParaDescription["Value", ParameterDirection.Input].DataType);
            sqlpParameters[4].Direction = v_para.ParaDescription["Value", ParameterDirection.Input].IoType;
            sqlpParameters[4].Value = v_para.Value;
            sqlpParameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlpParameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlpParameters[5].Value = v_para.SortID;
            //执行
            if (isQuery)
            {
                try
                {
                    // Seven slots: the return value at 0, then @EditMode, @ID, @BoxID,
                    // @QueryFieldID, @Value and @SortID at 1 to 6.
                    SqlParameter[] parameters = new SqlParameter[7];
                    if (sqlpParameters.Length > 0)
                    {
                        sqlpParameters.CopyTo(parameters, 1);
                    }
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    //执行存储过程
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250055", parameters, v_connection, v_transaction, ref FTSP);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parameters = new SqlParameter[7];
                if (sqlpParameters.Length > 0)
                {
                    sqlpParameters.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path the returned Hashtable is the only data the caller gets
                    // back besides the success flag and message.
                    FTSP = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250055", parameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            //返回执行信息
            CRunReturn v_runReturn = new CRunReturn(IsSuccess, Message, dt, FTSP);
            //如果不成功，则回滚事务
            if (!v_runReturn.IsSuccess)
            {
                // Same rollback rule as the other overloads: only a transaction still bound to a
                // connection is rolled back.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        //回滚事务
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;

        }
        #endregion

        #region 盒子信息维护

        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250056 v_para)
        {
            // Opens its own connection and transaction, delegates, and commits only on success,
            // like the other one-argument overloads.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction;
                sqlTransaction = sqlConnection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, sqlConnection, sqlTransaction);

                if (v_runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// 盒子信息
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable dt = new DataTable();
            Hashtable FTSP = new Hashtable();
            bool IsSuccess = true;
            string Message = "";
            // Thirteen parameters are built, and every one of them is given a value from v_para.
            SqlParameter[] sqlpParameters = new SqlParameter[13];

            // EditMode 0 queries rows from FTSP_250056 into dt; any other value runs the edit
            // accessor and leaves dt empty.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            else
            {
                isQuery = false;
            }     
            //首先生成参数
            sqlpParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlpParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlpParameters[0].Value = v_para.EditMode;
            // BoxID is the only field here looked up under the InputOutput key; the other twelve
            // use the Input key.
            sqlpParameters[1] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].DataType);
            sqlpParameters[1].Direction = v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].IoType;
            sqlpParameters[1].Value = v_para.BoxID;
            sqlpParameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            sqlpParameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            sqlpParameters[2].Value = v_para.ModuleID;
            sqlpParameters[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            sqlpParameters[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            sqlpParameters[3].Value = v_para.ParentID;
            sqlpParameters[4] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
            sqlpParameters[4].Direction = v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
            sqlpParameters[4].Value = v_para.BoxName;
            sqlpParameters[5] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
            sqlpParameters[5].Direction = v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
            sqlpParameters[5].Value = v_para.BoxType;
            sqlpParameters[6] = new SqlParameter("@BoxValue", v_para.ParaDescription["BoxValue", ParameterDirection.Input].DataType);
            sqlpParameters[6].Direction = v_para.ParaDescription["BoxValue", ParameterDirection.Input].IoType;
            sqlpParameters[6].Value = v_para.BoxValue;
            sqlpParameters[7] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            sqlpParameters[7].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            sqlpParameters[7].Value = v_para.Summary;
            sqlpParameters[8] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            sqlpParameters[8].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            sqlpParameters[8].Value = v_para.CustID;
            sqlpParameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            sqlpParameters[9].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            sqlpParameters[9].Value = v_para.OpCode;
            sqlpParameters[10] = new SqlParameter("@ApproveStatusValue", v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].DataType);
            sqlpParameters[10].Direction = v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].IoType;
            sqlpParameters[10].Value = v_para.ApproveStatusValue;
            sqlpParameters[11] = new SqlParameter("@ExecStatusValue", v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].DataType);
            sqlpParameters[11].Direction = v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].IoType;
            sqlpParameters[11].Value = v_para.ExecStatusValue;
            sqlpParameters[12] = new SqlParameter("@ConditionSQL", v_para.ParaDescription["ConditionSQL", ParameterDirection.Input].DataType);
            sqlpParameters[12].Direction = v_para.ParaDescription["ConditionSQL", ParameterDirection.Input].IoType;
            sqlpParameters[12].Value = v_para.ConditionSQL;
            //执行
            if (isQuery)
            {
                try
                {
                    // Fourteen slots: @tradesysreturn at 0 and the thirteen built parameters at 1
                    // to 13, from @EditMode through @ConditionSQL.
                    SqlParameter[] parameters = new SqlParameter[14];
                    if (sqlpParameters.Length > 0)
                    {
                        sqlpParameters.CopyTo(parameters, 1);
                    }
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    //执行存储过程
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250056", parameters, v_connection, v_transaction, ref FTSP);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parameters = new SqlParameter[14];
                if (sqlpParameters.Length > 0)
                {
                    sqlpParameters.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned by the edit accessor becomes the result's FTSP; the
                    // empty Hashtable created at the top is discarded.
                    FTSP = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250056", parameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            //返回执行信息
            CRunReturn v_runReturn = new CRunReturn(IsSuccess, Message, dt, FTSP);
            //如果不成功，则回滚事务
            if (!v_runReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        //回滚事务
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;

        }
        #endregion

        #region
        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250072 v_para)
        {
            // Same wrapper pattern: a new connection and transaction per call, committed only when
            // the three-argument overload reports success.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction;
                sqlTransaction = sqlConnection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, sqlConnection, sqlTransaction);

                if (v_runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }

        /// <summary>
        /// 盒子复制
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250072 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isQuery is false and never changed, so FTSP_250072 always goes through the edit
            // accessor and the result's DataTable is always the empty one created below.
            bool isQuery = false;
            DataTable dt = new DataTable();
            Hashtable FTSP = new Hashtable();
            bool IsSuccess = true;
            string Message = "";
            // Three inputs only, SourceBoxID, DestBoxID and OpCode, all looked up under the Input
            // key; unlike the maintenance overloads, there is no EditMode.
            SqlParameter[] sqlpParameters = new SqlParameter[3];
            //首先生成参数
            sqlpParameters[0] = new SqlParameter("@SourceBoxID", v_para.ParaDescription["SourceBoxID", ParameterDirection.Input].DataType);
            sqlpParameters[0].Direction = v_para.ParaDescription["SourceBoxID", ParameterDirection.Input].IoType;
            sqlpParameters[0].Value = v_para.SourceBoxID;
            sqlpParameters[1] = new SqlParameter("@DestBoxID", v_para.ParaDescription["DestBoxID", ParameterDirection.Input].DataType);
            sqlpParameters[1].Direction = v_para.ParaDescription["DestBoxID", ParameterDirection.Input].IoType;
            sqlpParameters[1].Value = v_para.DestBoxID;
            sqlpParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            sqlpParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            sqlpParameters[2].Value = v_para.OpCode;
            //执行
            if (isQuery)
            {
                try
                {
                    SqlParameter[] parameters = new SqlParameter[4];
                    if (sqlpParameters.Length > 0)
                    {
                        sqlpParameters.CopyTo(parameters, 1);
                    }
                    parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameters[0].Direction = ParameterDirection.ReturnValue;
                    //执行存储过程
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250072", parameters, v_connection, v_transaction, ref FTSP);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            else
            {
                // Four slots: the return value at 0, then @SourceBoxID, @DestBoxID and @OpCode at
                // 1 to 3.
                SqlParameter[] parameters = new SqlParameter[4];
                if (sqlpParameters.Length > 0)
                {
                    sqlpParameters.CopyTo(parameters, 1);
                }
                parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On success, the edit accessor's Hashtable is the only data returned to the
                    // caller through CRunReturn.
                    FTSP = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250072", parameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    IsSuccess = false;
                    Message = ex.Message;
                }
            }
            //返回执行信息
            CRunReturn v_runReturn = new CRunReturn(IsSuccess, Message, dt, FTSP);
            //如果不成功，则回滚事务
            if (!v_runReturn.IsSuccess)
            {
                // A failed call rolls back the caller's transaction here, so every change made in
                // that transaction is undone, not just the work of this procedure call.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        //回滚事务
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;

        }
        #endregion

        #region
        /// <summary>
        /// 数据格式操作类封装取数据的方法
        /// </summary>
        /// <param name="v_para">封装输入参数及错误信息的类</param>
        /// <returns>返回true:执行成功 false:执行失败</returns>
        public CRunReturn Run(CPara_250075 v_para)
        {
            // Builds a connection and transaction the same way as the other one-argument overloads
            // and hands them to the three-argument Run chosen by the CPara_250075 type.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction;
                sqlTransaction = sqlConnection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, sqlConnection, sqlTransaction);

                if (v_runReturn.IsSuccess)
                {
                    // Commit happens only when the inner call reports success; on failure nothing
                    // is committed here and the connection is disposed by the using block.
                    sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }
        #endregion
    }
}
