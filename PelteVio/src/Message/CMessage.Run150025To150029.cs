/*
 * Maps the fields of the CPara_150025 to CPara_150029 parameter objects onto SqlParameter arrays
 * and runs the matching FTSP_1500xx stored procedure inside a connection and transaction. Each
 * three-argument Run fills its array in a fixed order, sends blank or sentinel date strings as
 * DBNull, and puts a return-value parameter in front. EditMode 0 sends the call to
 * CSqlServerDataQueryAcess, which yields a DataTable; any other EditMode sends it to
 * CSqlServerDataEditAcess, which yields a Hashtable. Exceptions are caught and folded into a
 * CRunReturn, and the transaction is rolled back when that result reports failure. The
 * one-argument Run overloads open their own connection from CEnvironment, begin a transaction,
 * call the three-argument form and commit only on success.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
namespace PelteVio.Message
{
    public partial class CMessage
    {
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150025 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Set to true only when EditMode is 0, which selects the query path below. Every other
            // value, negative or positive, takes the edit path.
            bool v_IsQuery = false;
            // Starts as an empty table, so the CRunReturn gets a non-null table even when the edit
            // path runs or the query throws.
            DataTable v_DataTable = new DataTable();
            // Filled through ref on the query path or replaced by the edit-access result. It stays
            // empty if either call throws.
            System.Collections.Hashtable v_Return = new System.Collections.Hashtable();
            // v_OK and v_Error change only inside the catch blocks. A run that returns normally is
            // therefore reported as OK with an empty message, whatever the procedure's return code
            // was.
            bool v_OK = true;
            string v_Error = "";
            #region 参数
            // Twenty-one slots, one for each parameter set below. The index order is the order in
            // which the parameters are handed to FTSP_150025. Adding a parameter means raising
            // this size and the 21 + 1 sizes further down.
            SqlParameter[] v_sp = new SqlParameter[21];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }
            // Each parameter takes its SQL type and direction from v_para.ParaDescription, looked
            // up by parameter name and a ParameterDirection. EditMode is sent to the procedure and
            // also decides which access class runs it.
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            //[非输出参数，需要传值]	ID-ID
            v_sp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_sp[1].Value = v_para.ID;

            //[非输出参数，需要传值]	MsgID-消息ID
            v_sp[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].IoType;
            v_sp[2].Value = v_para.MsgID;

            //[非输出参数，需要传值]	ParentID-ParentID
            v_sp[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].DataType);
            v_sp[3].Direction = v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].IoType;
            v_sp[3].Value = v_para.ParentID;

            //[非输出参数，需要传值]	ToUser-接收人
            v_sp[4] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType);
            v_sp[4].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].IoType;
            v_sp[4].Value = v_para.ToUser;

            //[非输出参数，需要传值]	IsRead-是否已读消息
            v_sp[5] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].DataType);
            v_sp[5].Direction = v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].IoType;
            v_sp[5].Value = v_para.IsRead;

            //[非输出参数，需要传值]	ReadTime-已读时间
            v_sp[6] = new SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.Input].DataType);
            // ReadTime must not be null. Trim is called on it outside any try block, so a null
            // would throw out of Run before the procedure is called and before the rollback check
            // at the end.
            v_sp[6].Direction = v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	ReadTime-已读时间
            if (v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // An empty or whitespace-only ReadTime, or one that contains the sentinel date
                // text tested above, is sent as DBNull so the column receives NULL. For example, "
                // " trims to empty and lands here.
                v_sp[6].Value = System.DBNull.Value;

            }
            else
            {
                // Any other text is passed on unchanged as a string. Converting it to the
                // parameter's SQL type is left to SqlClient and the server, so a value that cannot
                // be parsed fails during the call below, inside its try.
                v_sp[6].Value = v_para.ReadTime;
            }

            //[非输出参数，需要传值]	MsgColor-MsgColor
            v_sp[7] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.Input].DataType);
            v_sp[7].Direction = v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.Input].IoType;
            v_sp[7].Value = v_para.MsgColor;

            //[非输出参数，需要传值]	MsgType-MsgType
            v_sp[8] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].DataType);
            v_sp[8].Direction = v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].IoType;
            v_sp[8].Value = v_para.MsgType;

            //[非输出参数，需要传值]	LocateId-LocateId
            v_sp[9] = new SqlParameter("@LocateId", v_para.ParaDescription["LocateId", System.Data.ParameterDirection.Input].DataType);
            v_sp[9].Direction = v_para.ParaDescription["LocateId", System.Data.ParameterDirection.Input].IoType;
            v_sp[9].Value = v_para.LocateId;

            //[非输出参数，需要传值]	MsgTaskID-MsgTaskID
            v_sp[10] = new SqlParameter("@MsgTaskID", v_para.ParaDescription["MsgTaskID", System.Data.ParameterDirection.Input].DataType);
            v_sp[10].Direction = v_para.ParaDescription["MsgTaskID", System.Data.ParameterDirection.Input].IoType;
            v_sp[10].Value = v_para.MsgTaskID;

            //[非输出参数，需要传值]	RepeatMsgID-RepeatMsgID
            v_sp[11] = new SqlParameter("@RepeatMsgID", v_para.ParaDescription["RepeatMsgID", System.Data.ParameterDirection.Input].DataType);
            v_sp[11].Direction = v_para.ParaDescription["RepeatMsgID", System.Data.ParameterDirection.Input].IoType;
            v_sp[11].Value = v_para.RepeatMsgID;

            //[非输出参数，需要传值]	CreateUser-发送人
            v_sp[12] = new SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.Input].DataType);
            v_sp[12].Direction = v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.Input].IoType;
            v_sp[12].Value = v_para.CreateUser;

            //[非输出参数，需要传值]	Subject-Subject
            v_sp[13] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].DataType);
            v_sp[13].Direction = v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].IoType;
            v_sp[13].Value = v_para.Subject;

            //[非输出参数，需要传值]	Content-Content
            v_sp[14] = new SqlParameter("@Content", v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].DataType);
            v_sp[14].Direction = v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].IoType;
            v_sp[14].Value = v_para.Content;

            //[非输出参数，需要传值]	CreateTime-发送时间
            v_sp[15] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
            v_sp[15].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	CreateTime-发送时间
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // CreateTime follows the same rule as ReadTime: blank or sentinel text becomes
                // DBNull, and anything else is sent as the raw string.
                v_sp[15].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[15].Value = v_para.CreateTime;
            }

            //[非输出参数，需要传值]	IsSend-是否已发送
            v_sp[16] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", System.Data.ParameterDirection.Input].DataType);
            v_sp[16].Direction = v_para.ParaDescription["IsSend", System.Data.ParameterDirection.Input].IoType;
            v_sp[16].Value = v_para.IsSend;

            //[非输出参数，需要传值]	ToUserList-ToUserList
            v_sp[17] = new SqlParameter("@ToUserList", v_para.ParaDescription["ToUserList", System.Data.ParameterDirection.Input].DataType);
            v_sp[17].Direction = v_para.ParaDescription["ToUserList", System.Data.ParameterDirection.Input].IoType;
            v_sp[17].Value = v_para.ToUserList;

            //[非输出参数，需要传值]	ModuleNo-ModuleNo
            v_sp[18] = new SqlParameter("@ModuleNo", v_para.ParaDescription["ModuleNo", System.Data.ParameterDirection.Input].DataType);
            v_sp[18].Direction = v_para.ParaDescription["ModuleNo", System.Data.ParameterDirection.Input].IoType;
            v_sp[18].Value = v_para.ModuleNo;

            //[非输出参数，需要传值]	RemindTime-定时提醒时间
            v_sp[19] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", System.Data.ParameterDirection.Input].DataType);
            v_sp[19].Direction = v_para.ParaDescription["RemindTime", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	RemindTime-定时提醒时间
            if (v_para.RemindTime.Trim() == "" || v_para.RemindTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // A RemindTime made only of spaces also becomes DBNull, because the test trims
                // before comparing.
                v_sp[19].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[19].Value = v_para.RemindTime;
            }

            //[非输出参数，需要传值]	TaskID-TaskID
            v_sp[20] = new SqlParameter("@TaskID", v_para.ParaDescription["TaskID", System.Data.ParameterDirection.Input].DataType);
            v_sp[20].Direction = v_para.ParaDescription["TaskID", System.Data.ParameterDirection.Input].IoType;
            // TaskID fills the last slot, index 20. The copy below moves it to index 21 of the
            // call array.
            v_sp[20].Value = v_para.TaskID;

            #endregion 参数            
            #region 运行
            if (v_IsQuery)
            {
                // The query access class returns rows as a DataTable and also fills v_Return
                // through its ref argument.
                try
                {
                    // One extra slot is reserved so the return-value parameter can sit at index 0.
                    // With 21 inputs the array has 22 entries.
                    SqlParameter[] v_spResult = new SqlParameter[21 + 1];
                    // v_sp has a fixed length of 21, so this test always passes here. CopyTo
                    // shifts every entry up by one, with v_sp[0] landing in v_spResult[1] and
                    // v_sp[20] in v_spResult[21].
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_spResult, 1);
                    }
                    // @tradesysreturn takes the index 0 slot that the copy left empty. As a
                    // ReturnValue parameter it carries the procedure's integer RETURN code.
                    v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The caller's own connection and transaction are passed through, so this call
                    // joins whatever work the caller has already done in that transaction.
                    v_DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150025", v_spResult, v_connection, v_transaction, ref v_Return);
                }
                catch (Exception ERROR)
                {
                    // Any exception, including an error raised by the procedure, becomes v_OK
                    // false plus the exception message and is not rethrown.
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            else
            {
                // On the edit path the array is built outside the try, the same way as on the
                // query path: 22 entries with the return parameter first.
                SqlParameter[] v_spResult = new SqlParameter[21 + 1];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_spResult, 1);
                }
                v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit-access result replaces the empty Hashtable created at the top. No
                    // DataTable is produced, so v_DataTable stays empty.
                    v_Return = CSqlServerDataEditAcess.Instance().Run("FTSP_150025", v_spResult, v_connection, v_transaction);
                }
                catch (Exception ERROR)
                {
                    // A failed edit leaves v_Return as the empty Hashtable and records the message
                    // for the CRunReturn.
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            #endregion 运行

            #region 运行返回

            // Bundles the flag, message, table and hashtable, in that order, for the caller to
            // inspect.
            CRunReturn v_RunReturn = new CRunReturn(v_OK, v_Error, v_DataTable, v_Return);
            // Rolls back only when the result reports failure and the transaction is still live.
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, so a finished transaction is not rolled back again. A null transaction
            // skips this step.
            if (!v_RunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The rollback undoes everything done in the caller's transaction, not just this
                // procedure call. A caller that batches several Run calls in one transaction loses
                // all of them when one fails.
                v_transaction.Rollback();
            }

            #endregion 运行返回

            // Nothing is committed here on success. Committing is left to whoever owns the
            // transaction, such as the one-argument overloads.
            return v_RunReturn;
        }
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150026 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Same flow as the CPara_150025 overload: EditMode 0 selects the query path and
            // anything else selects the edit path.
            bool v_IsQuery = false;
            DataTable v_DataTable = new DataTable();
            System.Collections.Hashtable v_Return = new System.Collections.Hashtable();
            bool v_OK = true;
            string v_Error = "";
            #region 参数
            // Fifteen slots for FTSP_150026, filled from 0 to 14 in the order below. The call
            // array further down is sized 15 + 1 to match.
            SqlParameter[] v_sp = new SqlParameter[15];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            //[非输出参数，需要传值]	ID-编号
            v_sp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            // As in the overload above, ID alone uses the InputOutput key in ParaDescription.
            v_sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_sp[1].Value = v_para.ID;

            //[非输出参数，需要传值]	OpCode-操作员代码
            v_sp[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            v_sp[2].Value = v_para.OpCode;

            //[非输出参数，需要传值]	Subject-主题
            v_sp[3] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].DataType);
            v_sp[3].Direction = v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].IoType;
            v_sp[3].Value = v_para.Subject;

            //[非输出参数，需要传值]	Content-内容
            v_sp[4] = new SqlParameter("@Content", v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].DataType);
            v_sp[4].Direction = v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].IoType;
            v_sp[4].Value = v_para.Content;

            //[非输出参数，需要传值]	RepeatMode-重复模式
            v_sp[5] = new SqlParameter("@RepeatMode", v_para.ParaDescription["RepeatMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[5].Direction = v_para.ParaDescription["RepeatMode", System.Data.ParameterDirection.Input].IoType;
            v_sp[5].Value = v_para.RepeatMode;

            //[非输出参数，需要传值]	RepeatParam-重复参数
            v_sp[6] = new SqlParameter("@RepeatParam", v_para.ParaDescription["RepeatParam", System.Data.ParameterDirection.Input].DataType);
            v_sp[6].Direction = v_para.ParaDescription["RepeatParam", System.Data.ParameterDirection.Input].IoType;
            v_sp[6].Value = v_para.RepeatParam;

            //[非输出参数，需要传值]	BeginDate-开始日期
            v_sp[7] = new SqlParameter("@BeginDate", v_para.ParaDescription["BeginDate", System.Data.ParameterDirection.Input].DataType);
            // Trim is called on BeginDate, EndDate, RemindTime and DealDate, so each of them must
            // be non-null before this overload is called.
            v_sp[7].Direction = v_para.ParaDescription["BeginDate", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	BeginDate-开始日期
            if (v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // A blank or sentinel BeginDate becomes DBNull. Otherwise the string goes through
                // as given.
                v_sp[7].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[7].Value = v_para.BeginDate;
            }

            //[非输出参数，需要传值]	EndDate-结束日期
            v_sp[8] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", System.Data.ParameterDirection.Input].DataType);
            v_sp[8].Direction = v_para.ParaDescription["EndDate", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	EndDate-结束日期
            if (v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // EndDate is checked on its own. No ordering against BeginDate is enforced here,
                // so any range check is left to the procedure.
                v_sp[8].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[8].Value = v_para.EndDate;
            }

            //[非输出参数，需要传值]	CalendarType-日历类型
            v_sp[9] = new SqlParameter("@CalendarType", v_para.ParaDescription["CalendarType", System.Data.ParameterDirection.Input].DataType);
            v_sp[9].Direction = v_para.ParaDescription["CalendarType", System.Data.ParameterDirection.Input].IoType;
            v_sp[9].Value = v_para.CalendarType;

            //[非输出参数，需要传值]	RemindTime-提醒时间
            v_sp[10] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", System.Data.ParameterDirection.Input].DataType);
            v_sp[10].Direction = v_para.ParaDescription["RemindTime", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	RemindTime-提醒时间
            if (v_para.RemindTime.Trim() == "" || v_para.RemindTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // RemindTime in this overload gets the same DBNull rule as the date fields around
                // it.
                v_sp[10].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[10].Value = v_para.RemindTime;
            }

            //[非输出参数，需要传值]	AheadDay-AheadDay
            v_sp[11] = new SqlParameter("@AheadDay", v_para.ParaDescription["AheadDay", System.Data.ParameterDirection.Input].DataType);
            v_sp[11].Direction = v_para.ParaDescription["AheadDay", System.Data.ParameterDirection.Input].IoType;
            // Only the four date fields get the DBNull rule. RepeatMode, RepeatParam, AheadDay and
            // the remaining fields are passed unchanged, empty strings included.
            v_sp[11].Value = v_para.AheadDay;

            //[非输出参数，需要传值]	RemindContinue-RemindContinue
            v_sp[12] = new SqlParameter("@RemindContinue", v_para.ParaDescription["RemindContinue", System.Data.ParameterDirection.Input].DataType);
            v_sp[12].Direction = v_para.ParaDescription["RemindContinue", System.Data.ParameterDirection.Input].IoType;
            v_sp[12].Value = v_para.RemindContinue;

            //[非输出参数，需要传值]	Enable-Enable
            v_sp[13] = new SqlParameter("@Enable", v_para.ParaDescription["Enable", System.Data.ParameterDirection.Input].DataType);
            v_sp[13].Direction = v_para.ParaDescription["Enable", System.Data.ParameterDirection.Input].IoType;
            v_sp[13].Value = v_para.Enable;

            //[非输出参数，需要传值]	DealDate-期望完成日期
            v_sp[14] = new SqlParameter("@DealDate", v_para.ParaDescription["DealDate", System.Data.ParameterDirection.Input].DataType);
            v_sp[14].Direction = v_para.ParaDescription["DealDate", System.Data.ParameterDirection.Input].IoType;
            //[非输出参数]	DealDate-期望完成日期
            if (v_para.DealDate.Trim() == "" || v_para.DealDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // DealDate, the last date field, is handled the same way: blank or sentinel text
                // becomes DBNull.
                v_sp[14].Value = System.DBNull.Value;

            }
            else
            {
                v_sp[14].Value = v_para.DealDate;
            }

            #endregion 参数            
            #region 运行
            if (v_IsQuery)
            {
                try
                {
                    // With 15 inputs the call array holds 16 entries, return value first.
                    SqlParameter[] v_spResult = new SqlParameter[15 + 1];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_spResult, 1);
                    }
                    v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query path for FTSP_150026: rows come back in v_DataTable, and v_Return is
                    // filled through ref.
                    v_DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150026", v_spResult, v_connection, v_transaction, ref v_Return);
                }
                catch (Exception ERROR)
                {
                    // The caught message is kept for the CRunReturn, and the rollback check below
                    // then fires.
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            else
            {
                SqlParameter[] v_spResult = new SqlParameter[15 + 1];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_spResult, 1);
                }
                v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path the FTSP_150026 result replaces v_Return, and the DataTable
                    // stays empty.
                    v_Return = CSqlServerDataEditAcess.Instance().Run("FTSP_150026", v_spResult, v_connection, v_transaction);
                }
                catch (Exception ERROR)
                {
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            #endregion 运行

            #region 运行返回

            CRunReturn v_RunReturn = new CRunReturn(v_OK, v_Error, v_DataTable, v_Return);
            // Same rollback guard as in the first overload: it acts only on failure and only while
            // the transaction is still attached to a connection.
            if (!v_RunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            #endregion 运行返回

            return v_RunReturn;
        }
        //会话主表
        /// <summary>
        /// 运行
        /// </summary>        
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150026 v_para)
        {
            // Opens a fresh connection with CEnvironment's current connection string. The using
            // block disposes it whatever the outcome, including an early return or an exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // One transaction covers this single procedure call. The inner Run decides whether
                // to roll back, and this wrapper decides whether to commit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_Result = Run(v_para, v_connection, v_transaction);
                // Commits only when the result reports success. On failure the inner Run has
                // already rolled back. If Open or BeginTransaction throws, the exception leaves
                // this method instead of becoming a CRunReturn.
                if (v_Result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection. Closing it rolls
                // back any transaction that is still pending, so nothing uncommitted survives.
                return v_Result;
            }
        }
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150027 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Flow matches the overloads above. Only the parameter list and the procedure name
            // FTSP_150027 differ.
            bool v_IsQuery = false;
            DataTable v_DataTable = new DataTable();
            System.Collections.Hashtable v_Return = new System.Collections.Hashtable();
            bool v_OK = true;
            string v_Error = "";
            #region 参数
            // Eight slots, 0 to 7. None of these fields gets the date rule, so every value is sent
            // as set on v_para.
            SqlParameter[] v_sp = new SqlParameter[8];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            //[非输出参数，需要传值]	ID-ID
            v_sp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            // The InputOutput key is used for ID here too. Every other field uses Input.
            v_sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_sp[1].Value = v_para.ID;

            //[非输出参数，需要传值]	MsgTskID-任务ID
            v_sp[2] = new SqlParameter("@MsgTskID", v_para.ParaDescription["MsgTskID", System.Data.ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["MsgTskID", System.Data.ParameterDirection.Input].IoType;
            // The lookup key and the parameter name are both MsgTskID, so the matching description
            // entry must use that exact spelling.
            v_sp[2].Value = v_para.MsgTskID;

            //[非输出参数，需要传值]	FieldName-字段名
            v_sp[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", System.Data.ParameterDirection.Input].DataType);
            v_sp[3].Direction = v_para.ParaDescription["FieldName", System.Data.ParameterDirection.Input].IoType;
            v_sp[3].Value = v_para.FieldName;

            //[非输出参数，需要传值]	FieldDesc-显示名
            v_sp[4] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", System.Data.ParameterDirection.Input].DataType);
            v_sp[4].Direction = v_para.ParaDescription["FieldDesc", System.Data.ParameterDirection.Input].IoType;
            v_sp[4].Value = v_para.FieldDesc;

            //[非输出参数，需要传值]	DataType-数据类型
            v_sp[5] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", System.Data.ParameterDirection.Input].DataType);
            v_sp[5].Direction = v_para.ParaDescription["DataType", System.Data.ParameterDirection.Input].IoType;
            v_sp[5].Value = v_para.DataType;

            //[非输出参数，需要传值]	FieldType-字段类型
            v_sp[6] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", System.Data.ParameterDirection.Input].DataType);
            v_sp[6].Direction = v_para.ParaDescription["FieldType", System.Data.ParameterDirection.Input].IoType;
            v_sp[6].Value = v_para.FieldType;

            //[非输出参数，需要传值]	SortID-排序
            v_sp[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_sp[7].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            // SortID fills the last slot, index 7, which becomes index 8 after the copy.
            v_sp[7].Value = v_para.SortID;

            #endregion 参数            
            #region 运行
            if (v_IsQuery)
            {
                try
                {
                    // Eight inputs plus the return value make 9 entries.
                    SqlParameter[] v_spResult = new SqlParameter[8 + 1];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_spResult, 1);
                    }
                    v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query access for FTSP_150027 runs on the caller's connection and transaction
                    // and returns its rows as the table.
                    v_DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150027", v_spResult, v_connection, v_transaction, ref v_Return);
                }
                catch (Exception ERROR)
                {
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            else
            {
                SqlParameter[] v_spResult = new SqlParameter[8 + 1];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_spResult, 1);
                }
                v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path the Hashtable result replaces v_Return.
                    v_Return = CSqlServerDataEditAcess.Instance().Run("FTSP_150027", v_spResult, v_connection, v_transaction);
                }
                catch (Exception ERROR)
                {
                    v_OK = false;
                    // Errors are not rethrown. The caller sees them only through the CRunReturn
                    // message.
                    v_Error = ERROR.Message;
                }
            }
            #endregion 运行

            #region 运行返回

            CRunReturn v_RunReturn = new CRunReturn(v_OK, v_Error, v_DataTable, v_Return);
            // Rollback on failure follows the same guard as the overloads above.
            if (!v_RunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            #endregion 运行返回

            // On success the transaction is left open for its owner to commit.
            return v_RunReturn;
        }
        //会话任务设置
        /// <summary>
        /// 运行
        /// </summary>        
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150027 v_para)
        {
            // Same wrapper pattern as for CPara_150026: its own connection, one transaction, and a
            // commit only on success.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // This resolves to the three-argument CPara_150027 overload above, which performs
                // any rollback.
                CRunReturn v_Result = Run(v_para, v_connection, v_transaction);
                if (v_Result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The connection is disposed on return, and an uncommitted transaction goes with
                // it.
                return v_Result;
            }
        }
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150028 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // The FTSP_150028 overload repeats the same build, choose and wrap steps.
            bool v_IsQuery = false;
            DataTable v_DataTable = new DataTable();
            System.Collections.Hashtable v_Return = new System.Collections.Hashtable();
            bool v_OK = true;
            string v_Error = "";
            #region 参数
            // Nine slots, 0 to 8. As in the CPara_150027 overload, no field here is converted to
            // DBNull.
            SqlParameter[] v_sp = new SqlParameter[9];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }
            v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sp[0].Value = v_para.EditMode;

            //[非输出参数，需要传值]	ID-编号
            v_sp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            // ID is read with the InputOutput key, matching the other overloads.
            v_sp[1].Value = v_para.ID;

            //[非输出参数，需要传值]	OpCode-OpCode
            v_sp[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_sp[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            v_sp[2].Value = v_para.OpCode;

            //[非输出参数，需要传值]	MsgID-会话ID
            v_sp[3] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].DataType);
            v_sp[3].Direction = v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].IoType;
            v_sp[3].Value = v_para.MsgID;

            //[非输出参数，需要传值]	MsgMode-触发模式
            v_sp[4] = new SqlParameter("@MsgMode", v_para.ParaDescription["MsgMode", System.Data.ParameterDirection.Input].DataType);
            v_sp[4].Direction = v_para.ParaDescription["MsgMode", System.Data.ParameterDirection.Input].IoType;
            // MsgMode and ModeParam are passed unchanged. Their meaning is left entirely to the
            // procedure.
            v_sp[4].Value = v_para.MsgMode;

            //[非输出参数，需要传值]	ModeParam-触发条件
            v_sp[5] = new SqlParameter("@ModeParam", v_para.ParaDescription["ModeParam", System.Data.ParameterDirection.Input].DataType);
            v_sp[5].Direction = v_para.ParaDescription["ModeParam", System.Data.ParameterDirection.Input].IoType;
            v_sp[5].Value = v_para.ModeParam;

            //[非输出参数，需要传值]	ParamValues-参数值
            v_sp[6] = new SqlParameter("@ParamValues", v_para.ParaDescription["ParamValues", System.Data.ParameterDirection.Input].DataType);
            v_sp[6].Direction = v_para.ParaDescription["ParamValues", System.Data.ParameterDirection.Input].IoType;
            // ParamValues is sent as a single value, with no splitting or parsing in this method.
            v_sp[6].Value = v_para.ParamValues;

            //[非输出参数，需要传值]	RecvAll-是否接收全部消息
            v_sp[7] = new SqlParameter("@RecvAll", v_para.ParaDescription["RecvAll", System.Data.ParameterDirection.Input].DataType);
            v_sp[7].Direction = v_para.ParaDescription["RecvAll", System.Data.ParameterDirection.Input].IoType;
            v_sp[7].Value = v_para.RecvAll;

            //[非输出参数，需要传值]	SortID-排序
            v_sp[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_sp[8].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            // SortID fills index 8, the last slot.
            v_sp[8].Value = v_para.SortID;

            #endregion 参数            
            #region 运行
            if (v_IsQuery)
            {
                try
                {
                    // 9 + 1 = 10 entries, with the return value at index 0.
                    SqlParameter[] v_spResult = new SqlParameter[9 + 1];
                    if (v_sp.Length > 0)
                    {
                        v_sp.CopyTo(v_spResult, 1);
                    }
                    v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // On the query path FTSP_150028 fills both the table and, through ref,
                    // v_Return.
                    v_DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150028", v_spResult, v_connection, v_transaction, ref v_Return);
                }
                catch (Exception ERROR)
                {
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            else
            {
                SqlParameter[] v_spResult = new SqlParameter[9 + 1];
                if (v_sp.Length > 0)
                {
                    v_sp.CopyTo(v_spResult, 1);
                }
                v_spResult[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_spResult[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path v_Return is replaced and the table stays empty.
                    v_Return = CSqlServerDataEditAcess.Instance().Run("FTSP_150028", v_spResult, v_connection, v_transaction);
                }
                catch (Exception ERROR)
                {
                    v_OK = false;
                    v_Error = ERROR.Message;
                }
            }
            #endregion 运行

            #region 运行返回

            CRunReturn v_RunReturn = new CRunReturn(v_OK, v_Error, v_DataTable, v_Return);
            // Rolls back the caller's whole transaction on failure, as in the other overloads.
            if (!v_RunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            #endregion 运行返回

            // On failure the returned CRunReturn carries the exception message and an empty table
            // or hashtable.
            return v_RunReturn;
        }
        //会话发送目标
        /// <summary>
        /// 运行
        /// </summary>        
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150028 v_para)
        {
            // Own connection and transaction, delegating to the three-argument CPara_150028
            // overload.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_Result = Run(v_para, v_connection, v_transaction);
                if (v_Result.IsSuccess)
                {
                    // Commit happens only here, after the inner Run reports success.
                    v_transaction.Commit();
                }
                return v_Result;
            }
        }
        //会话消息详情
        /// <summary>
        /// 运行
        /// </summary>        
        /// <returns>运行返回</returns>
        public CRunReturn Run(CPara_150029 v_para)
        {
            // Opens a connection and transaction the same way as the other wrappers and hands them
            // to the Run overload that takes a CPara_150029 with a connection and transaction.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_Result = Run(v_para, v_connection, v_transaction);
                // Commit depends only on IsSuccess of the returned result. Without a commit,
                // closing the connection at the end of the using block rolls the transaction back.
                if (v_Result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_Result;
            }
        }
    }
}
