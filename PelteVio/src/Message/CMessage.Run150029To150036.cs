/*
 * Saves message-related records by passing a parameter object's fields to a stored procedure whose
 * name carries the same number, for example FTSP_150029 for CPara_150029. Each overload that takes
 * a connection and a transaction builds a SqlParameter array whose types and directions come from
 * the object's ParaDescription. It puts an integer return-value parameter in front of that array.
 * It then calls the query helper when its query flag is set, or the edit helper otherwise. Helper
 * exceptions become a failed CRunReturn and roll back the given transaction. The single-argument
 * overloads open their own connection and transaction, delegate to that overload, and commit only
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Message 
{
    public partial class CMessage
    {	
		/// <summary>
		/// 业务描述:保存消息函数
		/// </summary>
        /// <param name="v_para">消息函数数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Selects the helper below: true sends the call through CSqlServerDataQueryAcess and
			// returns rows, false sends it through CSqlServerDataEditAcess and returns a
			// Hashtable.
			bool IsQueryAcess = false;
			// The table stays empty on the edit path and after a failure. The Hashtable stays
			// empty unless a helper fills or replaces it. So callers always get non-null objects
			// in the CRunReturn.
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			// Starts true, and only the catch blocks below set it to false. A call that returns
			// normally therefore counts as success, whatever the procedure's return value is.
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// 22 entries, one per field sent to FTSP_150029. The send array below is one slot
			// longer (23) to hold the return-value parameter.
			SqlParameter[] para = new SqlParameter[22];
			
			// Only EditMode 0 selects the query path. Every other value, including negatives, goes
			// to the edit path, and EditMode itself is still sent as @EditMode.
			if(v_para.EditMode == 0){
				IsQueryAcess = true;
			}
			                  
			// Each parameter looks up ParaDescription twice with the same name and direction key:
			// once for the SQL type and once for the Direction. A key that is absent from the
			// description makes this lookup fail before any try block runs.
			para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;
			                
			// MsgID is the one field looked up under the InputOutput key rather than Input. Its
			// Direction comes from that entry's IoType, so a value written by the procedure can be
			// read back from this parameter object when that direction allows output.
			para[1] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["MsgID", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.MsgID;
			                
			para[2] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            para[2].Value = v_para.MsgType;
			                
			para[3] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["MsgTaskType", ParameterDirection.Input].IoType;
            para[3].Value = v_para.MsgTaskType;
			                
			para[4] = new SqlParameter("@MsgName", v_para.ParaDescription["MsgName", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["MsgName", ParameterDirection.Input].IoType;
            para[4].Value = v_para.MsgName;
			                
			para[5] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["Subject", ParameterDirection.Input].IoType;
            para[5].Value = v_para.Subject;
			                
			para[6] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
            para[6].Value = v_para.FuncID;
			                
			para[7] = new SqlParameter("@MsgContent", v_para.ParaDescription["MsgContent", ParameterDirection.Input].DataType);
            para[7].Direction = v_para.ParaDescription["MsgContent", ParameterDirection.Input].IoType;
            para[7].Value = v_para.MsgContent;
			                
			para[8] = new SqlParameter("@MsgSQL", v_para.ParaDescription["MsgSQL", ParameterDirection.Input].DataType);
            para[8].Direction = v_para.ParaDescription["MsgSQL", ParameterDirection.Input].IoType;
            para[8].Value = v_para.MsgSQL;
			                
			para[9] = new SqlParameter("@IsAuto", v_para.ParaDescription["IsAuto", ParameterDirection.Input].DataType);
            para[9].Direction = v_para.ParaDescription["IsAuto", ParameterDirection.Input].IoType;
            para[9].Value = v_para.IsAuto;
			                
			para[10] = new SqlParameter("@IsUsed", v_para.ParaDescription["IsUsed", ParameterDirection.Input].DataType);
            para[10].Direction = v_para.ParaDescription["IsUsed", ParameterDirection.Input].IoType;
            para[10].Value = v_para.IsUsed;
			                
			para[11] = new SqlParameter("@TriggerCondition", v_para.ParaDescription["TriggerCondition", ParameterDirection.Input].DataType);
            para[11].Direction = v_para.ParaDescription["TriggerCondition", ParameterDirection.Input].IoType;
            para[11].Value = v_para.TriggerCondition;
			                
			para[12] = new SqlParameter("@TriggerCompareText", v_para.ParaDescription["TriggerCompareText", ParameterDirection.Input].DataType);
            para[12].Direction = v_para.ParaDescription["TriggerCompareText", ParameterDirection.Input].IoType;
            para[12].Value = v_para.TriggerCompareText;
			                
			para[13] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para[13].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para[13].Value = v_para.SortID;
			                
			para[14] = new SqlParameter("@Description", v_para.ParaDescription["Description", ParameterDirection.Input].DataType);
            para[14].Direction = v_para.ParaDescription["Description", ParameterDirection.Input].IoType;
            para[14].Value = v_para.Description;
			                
			para[15] = new SqlParameter("@ModuleSuffix", v_para.ParaDescription["ModuleSuffix", ParameterDirection.Input].DataType);
            para[15].Direction = v_para.ParaDescription["ModuleSuffix", ParameterDirection.Input].IoType;
            para[15].Value = v_para.ModuleSuffix;
			                
			para[16] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.Input].DataType);
            para[16].Direction = v_para.ParaDescription["ProcName", ParameterDirection.Input].IoType;
            para[16].Value = v_para.ProcName;
			                
			para[17] = new SqlParameter("@ToUserList", v_para.ParaDescription["ToUserList", ParameterDirection.Input].DataType);
            para[17].Direction = v_para.ParaDescription["ToUserList", ParameterDirection.Input].IoType;
            para[17].Value = v_para.ToUserList;
			                
			para[18] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", ParameterDirection.Input].DataType);
            para[18].Direction = v_para.ParaDescription["RemindTime", ParameterDirection.Input].IoType;
            para[18].Value = v_para.RemindTime;
			                
			para[19] = new SqlParameter("@RemindCheck", v_para.ParaDescription["RemindCheck", ParameterDirection.Input].DataType);
            para[19].Direction = v_para.ParaDescription["RemindCheck", ParameterDirection.Input].IoType;
            para[19].Value = v_para.RemindCheck;
			                
			para[20] = new SqlParameter("@TriggerDelText", v_para.ParaDescription["TriggerDelText", ParameterDirection.Input].DataType);
            para[20].Direction = v_para.ParaDescription["TriggerDelText", ParameterDirection.Input].IoType;
            para[20].Value = v_para.TriggerDelText;
			                
			para[21] = new SqlParameter("@LocateField", v_para.ParaDescription["LocateField", ParameterDirection.Input].DataType);
            para[21].Direction = v_para.ParaDescription["LocateField", ParameterDirection.Input].IoType;
            para[21].Value = v_para.LocateField;
			
			// The query branch builds its send array inside the try. A failure while building it
			// is reported through the result like a failure during the call.
			if (IsQueryAcess)
            {
                try
                {
                    // Slot 0 is reserved for the return value. CopyTo with offset 1 shifts every
                    // field one place, so para[0] (@EditMode) lands in _param[1] and para[21]
                    // (@LocateField) lands in _param[22].
                    SqlParameter[] _param = new SqlParameter[23];

                    // para always has 22 entries here, so this check always passes and the copy
                    // always runs.
                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    // Added after the copy so nothing overwrites it. Its ReturnValue direction
                    // receives the procedure's integer return code under the name @tradesysreturn.
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    // The query helper returns the result rows as a DataTable. v_editMsg is passed
                    // by ref, so the helper can also fill it with edit information for the same
                    // call.
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150029", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    // The exception is not rethrown. Its message is kept for the caller, and the
                    // rollback below depends on this flag.
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                // Unlike the query branch, this array is built outside the try. Only the helper
                // call itself is guarded here.
                SqlParameter[] _param = new SqlParameter[23];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // The edit helper's Hashtable replaces the empty one created above. The
                  // DataTable stays empty on this path.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150029", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            // Both paths end here, and the result carries the success flag, the exception message
            // (empty on success), the rows and the edit Hashtable.
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// The rollback acts on the caller's transaction, so on failure it also undoes any
			// earlier work the caller did inside the same transaction.
			if(!v_return.IsSuccess){
				// Skips a null transaction. It also skips a transaction that is already finished,
				// because SqlTransaction.Connection is null once the transaction has been
				// committed or rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            // On success the transaction is left open. Committing it is left to whoever supplied
            // it, as the single-argument overloads do.
            return v_return;
        }

		/// <summary>
		/// 业务描述:保存消息通讯记录独立事务支持
		/// </summary>
        /// <param name="v_para">消息通讯记录数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150030 v_para)
        {
            // Opens a connection with the environment's current connection string. The using block
            // disposes it on every exit, including an exception from the delegated call.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is created here and handed to the three-argument overload. This
                // method is the only place where that transaction can be committed.
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                // On failure there is no commit and no second rollback, because the delegated
                // overload has already rolled back before returning.
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                // Returning inside the using block disposes the connection only after the result
                // has been built. The CRunReturn's table and Hashtable stay usable afterwards.
                return v_return;
            }
        }

		/// <summary>
		/// 业务描述:保存消息通讯记录
		/// </summary>
        /// <param name="v_para">消息通讯记录数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150030 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool IsQueryAcess = false;
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// Six fields for FTSP_150030. The send arrays below have 7 slots, with the return
			// value in slot 0 and the fields in slots 1 through 6.
			SqlParameter[] para = new SqlParameter[6];
			
			if(v_para.EditMode == 0){
				IsQueryAcess = true;
			}
			                  
			para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;
			                
			// ID uses the InputOutput description entry, the same way MsgID does in the overload
			// above. Every other field here uses Input.
			para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.ID;
			                
			para[2] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
            para[2].Value = v_para.ToUser;
			                
			para[3] = new SqlParameter("@BuleID", v_para.ParaDescription["BuleID", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["BuleID", ParameterDirection.Input].IoType;
            para[3].Value = v_para.BuleID;
			                
			para[4] = new SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["ReadTime", ParameterDirection.Input].IoType;
			// A blank ReadTime, or one that contains the fixed date text below, is sent as DBNull
			// instead of a string. Both the blank test and the search run on the trimmed value, so
			// surrounding spaces do not matter. A null ReadTime makes Trim throw here, before any
			// try block, so the exception reaches the caller without the rollback below.
			if(v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1){
				para[4].Value = DBNull.Value;
			}
			else{
				// Any other text is passed through unchanged (untrimmed), and the conversion to
				// the parameter's SQL type happens when the command runs.
				para[4].Value = v_para.ReadTime;
			}
			
			                
			para[5] = new SqlParameter("@ReadStatus", v_para.ParaDescription["ReadStatus", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["ReadStatus", ParameterDirection.Input].IoType;
            para[5].Value = v_para.ReadStatus;
			
			if (IsQueryAcess)
            {
                try
                {
                    // The layout is the same as in the first overload: the six fields move to
                    // slots 1 through 6 through CopyTo with offset 1.
                    SqlParameter[] _param = new SqlParameter[7];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    // Query path for EditMode 0: the rows come back as the table, and v_editMsg
                    // may be filled through ref.
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150030", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                SqlParameter[] _param = new SqlParameter[7];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // Edit path for any EditMode other than 0: the returned Hashtable replaces the
                  // empty one.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150030", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// On failure the given transaction is rolled back here, unless it is null or already
			// finished.
			if(!v_return.IsSuccess){
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            return v_return;
        }

		/// <summary>
		/// 业务描述:保存消息提醒人员表独立事务支持
		/// </summary>
        /// <param name="v_para">消息提醒人员表数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150031 v_para)
        {
            // Follows the same pattern as the CPara_150030 version: its own connection and
            // transaction, a commit only when IsSuccess is true, and a rollback already done by
            // the delegated overload on failure.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                return v_return;
            }
        }

		/// <summary>
		/// 业务描述:保存消息提醒人员表
		/// </summary>
        /// <param name="v_para">消息提醒人员表数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool IsQueryAcess = false;
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// Four fields for FTSP_150031. The send arrays therefore have 5 slots, with
			// @tradesysreturn at index 0.
			SqlParameter[] para = new SqlParameter[4];
			
			if(v_para.EditMode == 0){
				IsQueryAcess = true;
			}
			                  
			para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;
			                
			// ID is looked up under InputOutput, and the other three fields under Input.
			para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.ID;
			                
			para[2] = new SqlParameter("@UserID", v_para.ParaDescription["UserID", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["UserID", ParameterDirection.Input].IoType;
            para[2].Value = v_para.UserID;
			                
			para[3] = new SqlParameter("@UserrevID", v_para.ParaDescription["UserrevID", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["UserrevID", ParameterDirection.Input].IoType;
            para[3].Value = v_para.UserrevID;
			
			if (IsQueryAcess)
            {
                try
                {
                    SqlParameter[] _param = new SqlParameter[5];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    // With EditMode 0 the rows come back from FTSP_150031 as a DataTable.
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150031", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                SqlParameter[] _param = new SqlParameter[5];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // Any other EditMode sends the same five parameters through the edit helper
                  // instead.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150031", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// Failure rolls back the caller's transaction. Success leaves it open.
			if(!v_return.IsSuccess){
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            return v_return;
        }

		/// <summary>
		/// 业务描述:保存消息处理功能清单独立事务支持
		/// </summary>
        /// <param name="v_para">消息处理功能清单数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150032 v_para)
        {
            // Wraps the three-argument CPara_150032 overload in a transaction of its own and
            // commits only on success.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                return v_return;
            }
        }

		/// <summary>
		/// 业务描述:保存消息处理功能清单
		/// </summary>
        /// <param name="v_para">消息处理功能清单数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool IsQueryAcess = false;
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// Five fields for FTSP_150032, so the send arrays have 6 slots: para[4] (@SortID) ends
			// up in _param[5].
			SqlParameter[] para = new SqlParameter[5];
			
			if(v_para.EditMode == 0){
				IsQueryAcess = true;
			}
			                  
			para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;
			                
			para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.ID;
			                
			para[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            para[2].Value = v_para.OpCode;
			                
			para[3] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            para[3].Value = v_para.Linker;
			                
			para[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para[4].Value = v_para.SortID;
			
			if (IsQueryAcess)
            {
                try
                {
                    // Slot 0 is left free for the return-value parameter, and the copy fills slots
                    // 1 through 5.
                    SqlParameter[] _param = new SqlParameter[6];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150032", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                SqlParameter[] _param = new SqlParameter[6];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // Edit path: the Hashtable result is kept, and the table stays empty.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150032", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// The shared failure rule applies here too: roll back unless the transaction is null
			// or already finished.
			if(!v_return.IsSuccess){
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            return v_return;
        }

		/// <summary>
		/// 业务描述:保存消息回复记录独立事务支持
		/// </summary>
        /// <param name="v_para">消息回复记录数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150033 v_para)
        {
            // Wraps the three-argument CPara_150033 overload, committing only when it reports
            // success.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                return v_return;
            }
        }

		/// <summary>
		/// 业务描述:保存消息回复记录
		/// </summary>
        /// <param name="v_para">消息回复记录数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool IsQueryAcess = false;
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// Four fields. Unlike the other overloads, @ID comes first and @EditMode last, so
			// after the shift EditMode sits in _param[4] and @tradesysreturn in _param[0].
			SqlParameter[] para = new SqlParameter[4];
			                
			para[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[0].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[0].Value = v_para.ID;
			                
			para[1] = new SqlParameter("@RepeatMsgID", v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].IoType;
            para[1].Value = v_para.RepeatMsgID;
			                
			para[2] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
            para[2].Value = v_para.ToUser;
			                  
			para[3] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[3].Value = v_para.EditMode;
			
			// The query flag is set after the parameters are built rather than before. The outcome
			// is the same: only EditMode 0 takes the query path.
			if(v_para.EditMode == 0){
				IsQueryAcess = true;
			}
			if (IsQueryAcess)
            {
                try
                {
                    // Five slots: the return value plus the four fields, which move to slots 1
                    // through 4.
                    SqlParameter[] _param = new SqlParameter[5];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150033", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                SqlParameter[] _param = new SqlParameter[5];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // Any EditMode other than 0 sends the parameters to FTSP_150033 through the edit
                  // helper.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150033", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// On failure the caller's transaction is rolled back when it is still active.
			if(!v_return.IsSuccess){
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            return v_return;
        }

		/// <summary>
		/// 业务描述:保存交易上下文容器消息类型独立事务支持
		/// </summary>
        /// <param name="v_para">交易上下文容器消息类型数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150034 v_para)
        {
            // Wraps the three-argument CPara_150034 overload in a transaction of its own,
            // committing only on a successful result.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                return v_return;
            }
        }

		/// <summary>
		/// 业务描述:保存交易上下文容器消息类型
		/// </summary>
        /// <param name="v_para">交易上下文容器消息类型数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool IsQueryAcess = false;
			DataTable v_reseultTable = new DataTable();
			Hashtable v_editMsg = new Hashtable();
			bool v_IsSuccess = true;
			string v_Message = "";
			
			
			// Three fields and no @EditMode. The send arrays have 4 slots, with @ID, @MsgType and
			// @MsgColor in slots 1 through 3.
			SqlParameter[] para = new SqlParameter[3];
			                
			para[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[0].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[0].Value = v_para.ID;
			                
			para[1] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
            para[1].Value = v_para.MsgType;
			                
			para[2] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["MsgColor", ParameterDirection.Input].IoType;
            para[2].Value = v_para.MsgColor;
			
			// Nothing in this overload sets IsQueryAcess, so it stays false and every call takes
			// the edit branch.
			if (IsQueryAcess)
            {
                try
                {
                    SqlParameter[] _param = new SqlParameter[4];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_param, 1);
                    }
                    _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _param[0].Direction = ParameterDirection.ReturnValue;
                    // This branch is reached only when IsQueryAcess is true, and in this overload
                    // nothing sets it to true.
                    v_reseultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150034", _param, v_connection, v_transaction, ref v_editMsg);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            else
            {
                SqlParameter[] _param = new SqlParameter[4];

                if (para.Length > 0)
                {
                  para.CopyTo(_param, 1);
                }
                _param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _param[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                  // Every call in this overload ends here: the returned Hashtable is kept, and the
                  // DataTable stays empty.
                  v_editMsg = CSqlServerDataEditAcess.Instance().Run("FTSP_150034", _param, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_IsSuccess = false;
                    v_Message = e.Message;
                }
            }
            
            CRunReturn v_return = new CRunReturn(v_IsSuccess, v_Message, v_reseultTable, v_editMsg);
			// The same rollback rule as the other overloads applies: skip it for a null or already
			// finished transaction.
			if(!v_return.IsSuccess){
				if (v_transaction != null && v_transaction.Connection != null)
                	v_transaction.Rollback();
			}

            return v_return;
        }

		/// <summary>
		/// 业务描述:独立事务支持
		/// </summary>
        /// <param name="v_para">数据实体类</param>
        /// <returns>sql语句执行结果信息</returns>
        public CRunReturn Run(CPara_150036 v_para)
        {
            // Follows the same pattern for CPara_150036: opens a connection, begins a transaction,
            // delegates to the overload that takes a connection and transaction, and commits only
            // when IsSuccess is true.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                CRunReturn v_return = this.Run(v_para, connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();
                return v_return;
            }
        }
    }
}
