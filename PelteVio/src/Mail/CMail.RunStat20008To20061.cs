/*
 * Runs a set of mail-marketing statistics stored procedures on SQL Server, with one Run overload
 * per parameter class. Each three-argument overload builds a SqlParameter array whose types and
 * directions come from the parameter object's ParaDescription lookup, and it sends blank date
 * strings, or date strings holding the fixed date text, as DBNull. It then shifts the array right
 * to make room for an integer return-value slot and passes it to the edit-access helper on the
 * caller's connection and transaction, turning any exception into a failure message. On failure it
 * rolls back the caller's transaction if that transaction is still live. The single-argument
 * overloads open their own connection and transaction from the environment's connection string,
 * call the three-argument form and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Mail
{
    public partial class CMail
    {
	#region 统计邮件营销(按人员编号) 码表维护, Button1_Click
	/// <summary>
	/// 统计邮件营销(按人员编号) 码表维护
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <param name="v_connection">使用的SqlConnection对象</param>
	/// <param name="v_transaction">使用的SqlTransaction事物对象</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_IsQuery = false;
			// dt_ReturnTable and ht_OutPut start as empty objects, so CRunReturn receives non-null
			// containers even when the procedure call throws and neither is reassigned.
			DataTable dt_ReturnTable = new DataTable();
			Hashtable ht_OutPut = new Hashtable();
			// b_IsSucc starts true and is cleared only in the catch blocks; s_ErrMsg stays empty
			// on success and holds the exception's Message on failure.
			bool b_IsSucc = true;
			string s_ErrMsg = "";
			// Fifteen slots: indices 0 to 6 are inputs that get values, and 7 to 14 are result
			// slots with no value set. Each slot's SqlDbType and Direction come from
			// ParaDescription, keyed by the field name without the @ prefix plus a direction.
			SqlParameter[] taParms = new SqlParameter[15];
			taParms[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			taParms[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			// OpCodes is passed exactly as given, with no trimming and no DBNull mapping, unlike
			// the date fields below.
			taParms[0].Value = v_para.OpCodes;
			taParms[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			taParms[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// Precondition: DateSendF must not be null, because Trim is called before any try
			// block. A null would throw out of Run without setting an error message or rolling
			// back. A value that is empty after trimming, or that contains the fixed date text
			// anywhere, is sent as DBNull. For example, a string of three spaces becomes DBNull.
			if(v_para.DateSendF.Trim() == "" || v_para.DateSendF.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[1].Value = System.DBNull.Value;
			}
			else
			{
				// The original, untrimmed string is sent, so any leading or trailing spaces are
				// passed along with it.
				taParms[1].Value = v_para.DateSendF;
			}
			taParms[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			taParms[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			// DateSendT is tested separately from DateSendF, so one can be DBNull while the other
			// carries a value.
			if(v_para.DateSendT.Trim() == "" || v_para.DateSendT.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[2].Value = System.DBNull.Value;
			}
			else
			{
				taParms[2].Value = v_para.DateSendT;
			}
			taParms[3] = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			taParms[3].Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
			taParms[3].Value = v_para.CustTypes;
			taParms[4] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			taParms[4].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			// The receive-date pair follows the same DBNull rule as the send-date pair, and all
			// four dates are checked independently of each other.
			if(v_para.DateRevF.Trim() == "" || v_para.DateRevF.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[4].Value = System.DBNull.Value;
			}
			else
			{
				taParms[4].Value = v_para.DateRevF;
			}
			taParms[5] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			taParms[5].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim() == "" || v_para.DateRevT.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[5].Value = System.DBNull.Value;
			}
			else
			{
				taParms[5].Value = v_para.DateRevT;
			}
			taParms[6] = new SqlParameter("@bIncludeGarbge", v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			taParms[6].Direction = v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
			// bIncludeGarbge is assigned directly with no null or blank handling.
			taParms[6].Value = v_para.bIncludeGarbge;
			// Slots 7 to 14 get a type and direction but no Value, so the procedure supplies their
			// contents. Their ParaDescription entries are looked up with
			// ParameterDirection.ReturnValue as the key, and the direction actually used is
			// whatever IoType that entry holds.
			taParms[7] = new SqlParameter("@DepartID", v_para.ParaDescription["DepartID", ParameterDirection.ReturnValue].DataType);
			taParms[7].Direction = v_para.ParaDescription["DepartID", ParameterDirection.ReturnValue].IoType;
			taParms[8] = new SqlParameter("@RecNum", v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			taParms[8].Direction = v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			taParms[9] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			taParms[9].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			taParms[10] = new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			taParms[10].Direction = v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			taParms[11] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			taParms[11].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			taParms[12] = new SqlParameter("@UnReplyNum", v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[12].Direction = v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			taParms[13] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[13].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			taParms[14] = new SqlParameter("@NoReplyNum", v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[14].Direction = v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;
			if(b_IsQuery)
			{
				try
				{
					SqlParameter[] taParms_new = new SqlParameter[16];
					if(taParms.Length > 0)
					{
						taParms.CopyTo(taParms_new, 1);
					}
					taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					taParms_new[0].Direction = ParameterDirection.ReturnValue;
					dt_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20008", taParms_new,  v_connection, v_transaction, ref ht_OutPut);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			else
			{
				// The copy starts at index 1, which leaves slot 0 free for the return value.
				// taParms[0] lands at taParms_new[1] and taParms[14] at taParms_new[15], giving 16
				// entries in all.
				SqlParameter[] taParms_new=new SqlParameter[16];
				if(taParms.Length > 0)
				{
					taParms.CopyTo(taParms_new, 1);
				}
				// @tradesysreturn receives the procedure's RETURN status. It is created after the
				// copy, so nothing copied into slot 0 could overwrite it.
				taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				taParms_new[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTStatSP_20008 on the caller's connection and transaction. The
					// hashtable the helper returns replaces the empty one, and the DataTable is
					// left untouched on this path.
					ht_OutPut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20008", taParms_new, v_connection, v_transaction);
				}
				catch (System.Exception err)
				{
					// The exception is absorbed here, so the caller sees only IsSuccess false and
					// this message. ht_OutPut keeps its empty initial value.
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			// Bundles the flag, the message, the DataTable (still the empty one on this path) and
			// the output hashtable into one result for the caller.
			CRunReturn v_returndata = new CRunReturn(b_IsSucc, s_ErrMsg, dt_ReturnTable, ht_OutPut);
			// Rollback happens only on failure, and only when a transaction was supplied and is
			// still live. SqlTransaction.Connection becomes null once a transaction is committed
			// or rolled back, so this check stops a finished transaction from being rolled back a
			// second time, which would throw. A null transaction means there is nothing to undo.
			if(!v_returndata.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// After this the caller's transaction is finished, and a later Commit on it would
				// throw. Callers must therefore check IsSuccess before committing, as the
				// single-argument overloads do.
				v_transaction.Rollback();
			}
			return v_returndata;
		}
	#endregion

	#region 统计邮件营销(按客户/朋友) 码表维护, Button1_Click
	/// <summary>
	/// 统计邮件营销(按客户/朋友) 码表维护
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <param name="v_connection">使用的SqlConnection对象</param>
	/// <param name="v_transaction">使用的SqlTransaction事物对象</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_IsQuery = false;
			DataTable dt_ReturnTable = new DataTable();
			Hashtable ht_OutPut = new Hashtable();
			bool b_IsSucc = true;
			string s_ErrMsg = "";
			// Sixteen slots. The seven inputs and the date rules are the same as in the per-person
			// statistic, but slot 7 is CustName instead of DepartID, and a GroupID result slot is
			// added at index 15.
			SqlParameter[] taParms = new SqlParameter[16];
			taParms[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			taParms[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			taParms[0].Value = v_para.OpCodes;
			taParms[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			taParms[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// As in every overload here, a null date string throws at this Trim, before the try,
			// and no rollback happens.
			if(v_para.DateSendF.Trim() == "" || v_para.DateSendF.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[1].Value = System.DBNull.Value;
			}
			else
			{
				taParms[1].Value = v_para.DateSendF;
			}
			taParms[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			taParms[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			if(v_para.DateSendT.Trim() == "" || v_para.DateSendT.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[2].Value = System.DBNull.Value;
			}
			else
			{
				taParms[2].Value = v_para.DateSendT;
			}
			taParms[3] = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			taParms[3].Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
			taParms[3].Value = v_para.CustTypes;
			taParms[4] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			taParms[4].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			if(v_para.DateRevF.Trim() == "" || v_para.DateRevF.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[4].Value = System.DBNull.Value;
			}
			else
			{
				taParms[4].Value = v_para.DateRevF;
			}
			taParms[5] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			taParms[5].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim() == "" || v_para.DateRevT.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[5].Value = System.DBNull.Value;
			}
			else
			{
				taParms[5].Value = v_para.DateRevT;
			}
			taParms[6] = new SqlParameter("@bIncludeGarbge", v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			taParms[6].Direction = v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
			taParms[6].Value = v_para.bIncludeGarbge;
			taParms[7] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			taParms[7].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			taParms[8] = new SqlParameter("@RecNum", v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			taParms[8].Direction = v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			taParms[9] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			taParms[9].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			taParms[10] = new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			taParms[10].Direction = v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			taParms[11] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			taParms[11].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			taParms[12] = new SqlParameter("@UnReplyNum", v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[12].Direction = v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			taParms[13] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[13].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			taParms[14] = new SqlParameter("@NoReplyNum", v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[14].Direction = v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;
			// GroupID is the last slot, so after the shift it sits at taParms_new[16], the final
			// entry of the 17-element array.
			taParms[15] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].DataType);
			taParms[15].Direction = v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].IoType;
			if(b_IsQuery)
			{
				try
				{
					SqlParameter[] taParms_new = new SqlParameter[17];
					if(taParms.Length > 0)
					{
						taParms.CopyTo(taParms_new, 1);
					}
					taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					taParms_new[0].Direction = ParameterDirection.ReturnValue;
					dt_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20009", taParms_new,  v_connection, v_transaction, ref ht_OutPut);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			else
			{
				// 17 is the 16 parameters plus the return-value slot at index 0. Any change to the
				// taParms length must be matched here, or CopyTo throws or leaves null entries.
				SqlParameter[] taParms_new=new SqlParameter[17];
				if(taParms.Length > 0)
				{
					taParms.CopyTo(taParms_new, 1);
				}
				taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				taParms_new[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTStatSP_20009, with the same error capture and rollback handling as
					// the per-person statistic.
					ht_OutPut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20009", taParms_new, v_connection, v_transaction);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			CRunReturn v_returndata = new CRunReturn(b_IsSucc, s_ErrMsg, dt_ReturnTable, ht_OutPut);
			if(!v_returndata.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_returndata;
		}
	#endregion

	#region 统计邮件营销(按客户/朋友) 码表维护, Button1_Click
	/// <summary>
	/// 统计邮件营销(按客户/朋友) 码表维护
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20009 v_para)
		{
			// Opens a dedicated connection from CEnvironment's current connection string. The
			// using block disposes it on every exit, including when Open, BeginTransaction or the
			// inner Run throws.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// One transaction covers the whole call. On failure the inner Run has already
				// rolled it back, so only the success path needs action here.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_returndata = Run(v_para, v_connection, v_transaction);
				// Commits only when the inner call succeeded. If the inner Run throws instead of
				// returning, no commit happens, and closing the connection rolls back the pending
				// transaction.
				if(v_returndata.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection. The transaction
				// object is not disposed separately and ends with its connection.
				return v_returndata;
			}
		}
	#endregion

	#region 统计客户营销访问度, Button1_Click
	/// <summary>
	/// 统计客户营销访问度
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <param name="v_connection">使用的SqlConnection对象</param>
	/// <param name="v_transaction">使用的SqlTransaction事物对象</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_IsQuery = false;
			DataTable dt_ReturnTable = new DataTable();
			Hashtable ht_OutPut = new Hashtable();
			bool b_IsSucc = true;
			string s_ErrMsg = "";
			// Six slots: OpCodes, the DateBegin and DateEnd pair and CustType are inputs, and
			// OpCode and UnContactNum are result slots. CustType is a single field here, whereas
			// the mail statistics take CustTypes.
			SqlParameter[] taParms = new SqlParameter[6];
			taParms[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			taParms[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			taParms[0].Value = v_para.OpCodes;
			taParms[1] = new SqlParameter("@DateBegin", v_para.ParaDescription["DateBegin", ParameterDirection.Input].DataType);
			taParms[1].Direction = v_para.ParaDescription["DateBegin", ParameterDirection.Input].IoType;
			// DateBegin and DateEnd use the same rule: blank or containing the fixed date text
			// means DBNull, otherwise the untrimmed string is sent.
			if(v_para.DateBegin.Trim() == "" || v_para.DateBegin.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[1].Value = System.DBNull.Value;
			}
			else
			{
				taParms[1].Value = v_para.DateBegin;
			}
			taParms[2] = new SqlParameter("@DateEnd", v_para.ParaDescription["DateEnd", ParameterDirection.Input].DataType);
			taParms[2].Direction = v_para.ParaDescription["DateEnd", ParameterDirection.Input].IoType;
			if(v_para.DateEnd.Trim() == "" || v_para.DateEnd.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[2].Value = System.DBNull.Value;
			}
			else
			{
				taParms[2].Value = v_para.DateEnd;
			}
			taParms[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
			taParms[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
			taParms[3].Value = v_para.CustType;
			// OpCode here is a result slot with no value, separate from the OpCodes input in slot
			// 0.
			taParms[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			taParms[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			taParms[5] = new SqlParameter("@UnContactNum", v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].DataType);
			taParms[5].Direction = v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].IoType;
			if(b_IsQuery)
			{
				try
				{
					SqlParameter[] taParms_new = new SqlParameter[7];
					if(taParms.Length > 0)
					{
						taParms.CopyTo(taParms_new, 1);
					}
					taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					taParms_new[0].Direction = ParameterDirection.ReturnValue;
					dt_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20051", taParms_new,  v_connection, v_transaction, ref ht_OutPut);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			else
			{
				// 7 is the 6 parameters plus the return slot, so UnContactNum ends up at
				// taParms_new[6].
				SqlParameter[] taParms_new=new SqlParameter[7];
				if(taParms.Length > 0)
				{
					taParms.CopyTo(taParms_new, 1);
				}
				taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				taParms_new[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTStatSP_20051 inside the caller's transaction, and a failure is
					// reported through b_IsSucc and s_ErrMsg.
					ht_OutPut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20051", taParms_new, v_connection, v_transaction);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			CRunReturn v_returndata = new CRunReturn(b_IsSucc, s_ErrMsg, dt_ReturnTable, ht_OutPut);
			if(!v_returndata.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_returndata;
		}
	#endregion

	#region 统计客户营销访问度, Button1_Click
	/// <summary>
	/// 统计客户营销访问度
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20051 v_para)
		{
			// Same sequence as the customer/friend wrapper: open, begin a transaction, delegate,
			// and commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_returndata = Run(v_para, v_connection, v_transaction);
				if(v_returndata.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_returndata;
			}
		}
	#endregion

	#region 统计邮件营销趋势, Button1_Click
	/// <summary>
	/// 统计邮件营销趋势
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <param name="v_connection">使用的SqlConnection对象</param>
	/// <param name="v_transaction">使用的SqlTransaction事物对象</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20030 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_IsQuery = false;
			DataTable dt_ReturnTable = new DataTable();
			Hashtable ht_OutPut = new Hashtable();
			bool b_IsSucc = true;
			string s_ErrMsg = "";
			// Eight slots: NowOpCode and the BeginDate and EndDate pair are inputs, then five
			// result slots run from OpCode to ReplyNum. The operator input here is the single
			// NowOpCode field, not OpCodes.
			SqlParameter[] taParms = new SqlParameter[8];
			taParms[0] = new SqlParameter("@NowOpCode", v_para.ParaDescription["NowOpCode", ParameterDirection.Input].DataType);
			taParms[0].Direction = v_para.ParaDescription["NowOpCode", ParameterDirection.Input].IoType;
			taParms[0].Value = v_para.NowOpCode;
			taParms[1] = new SqlParameter("@BeginDate", v_para.ParaDescription["BeginDate", ParameterDirection.Input].DataType);
			taParms[1].Direction = v_para.ParaDescription["BeginDate", ParameterDirection.Input].IoType;
			// BeginDate and EndDate follow the same DBNull rule as the other date fields in this
			// file.
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[1].Value = System.DBNull.Value;
			}
			else
			{
				taParms[1].Value = v_para.BeginDate;
			}
			taParms[2] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
			taParms[2].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[2].Value = System.DBNull.Value;
			}
			else
			{
				taParms[2].Value = v_para.EndDate;
			}
			// Result slots start at index 3 here, so after the shift they occupy taParms_new[4]
			// through taParms_new[8].
			taParms[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			taParms[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			taParms[4] = new SqlParameter("@MailNum", v_para.ParaDescription["MailNum", ParameterDirection.ReturnValue].DataType);
			taParms[4].Direction = v_para.ParaDescription["MailNum", ParameterDirection.ReturnValue].IoType;
			taParms[5] = new SqlParameter("@NewCustMail", v_para.ParaDescription["NewCustMail", ParameterDirection.ReturnValue].DataType);
			taParms[5].Direction = v_para.ParaDescription["NewCustMail", ParameterDirection.ReturnValue].IoType;
			taParms[6] = new SqlParameter("@OldCustMail", v_para.ParaDescription["OldCustMail", ParameterDirection.ReturnValue].DataType);
			taParms[6].Direction = v_para.ParaDescription["OldCustMail", ParameterDirection.ReturnValue].IoType;
			taParms[7] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			taParms[7].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			if(b_IsQuery)
			{
				try
				{
					SqlParameter[] taParms_new = new SqlParameter[9];
					if(taParms.Length > 0)
					{
						taParms.CopyTo(taParms_new, 1);
					}
					taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					taParms_new[0].Direction = ParameterDirection.ReturnValue;
					dt_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20030", taParms_new,  v_connection, v_transaction, ref ht_OutPut);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			else
			{
				// 9 is the 8 parameters plus the return slot.
				SqlParameter[] taParms_new=new SqlParameter[9];
				if(taParms.Length > 0)
				{
					taParms.CopyTo(taParms_new, 1);
				}
				taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				taParms_new[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTStatSP_20030, and the output values come back only through the
					// hashtable.
					ht_OutPut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20030", taParms_new, v_connection, v_transaction);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			CRunReturn v_returndata = new CRunReturn(b_IsSucc, s_ErrMsg, dt_ReturnTable, ht_OutPut);
			// Because a failure rolls back the caller's whole transaction, any earlier work the
			// caller did in that transaction is undone along with this call.
			if(!v_returndata.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_returndata;
		}
	#endregion

	#region 统计邮件营销趋势, Button1_Click
	/// <summary>
	/// 统计邮件营销趋势
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20030 v_para)
		{
			// Trend statistic wrapper: it gets its own connection and transaction and commits only
			// when IsSuccess is true.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_returndata = Run(v_para, v_connection, v_transaction);
				if(v_returndata.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_returndata;
			}
		}
	#endregion

	#region 统计邮件营销(地址统计), Button1_Click
	/// <summary>
	/// 统计邮件营销(地址统计)
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <param name="v_connection">使用的SqlConnection对象</param>
	/// <param name="v_transaction">使用的SqlTransaction事物对象</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20061 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_IsQuery = false;
			DataTable dt_ReturnTable = new DataTable();
			Hashtable ht_OutPut = new Hashtable();
			bool b_IsSucc = true;
			string s_ErrMsg = "";
			// Seven slots: OpCodes and the BeginDate and EndDate pair are inputs, and OpCode,
			// SendNum, TotAddr and SuccessNum are result slots.
			SqlParameter[] taParms = new SqlParameter[7];
			taParms[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			taParms[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			taParms[0].Value = v_para.OpCodes;
			taParms[1] = new SqlParameter("@BeginDate", v_para.ParaDescription["BeginDate", ParameterDirection.Input].DataType);
			taParms[1].Direction = v_para.ParaDescription["BeginDate", ParameterDirection.Input].IoType;
			// The same date rule applies: a blank value or the fixed date text becomes DBNull, and
			// a null string throws here.
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[1].Value = System.DBNull.Value;
			}
			else
			{
				taParms[1].Value = v_para.BeginDate;
			}
			taParms[2] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
			taParms[2].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			{
				taParms[2].Value = System.DBNull.Value;
			}
			else
			{
				taParms[2].Value = v_para.EndDate;
			}
			// Result slots begin at index 3 and move to taParms_new[4] through taParms_new[7]
			// after the shift.
			taParms[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			taParms[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			taParms[4] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			taParms[4].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			taParms[5] = new SqlParameter("@TotAddr", v_para.ParaDescription["TotAddr", ParameterDirection.ReturnValue].DataType);
			taParms[5].Direction = v_para.ParaDescription["TotAddr", ParameterDirection.ReturnValue].IoType;
			taParms[6] = new SqlParameter("@SuccessNum", v_para.ParaDescription["SuccessNum", ParameterDirection.ReturnValue].DataType);
			taParms[6].Direction = v_para.ParaDescription["SuccessNum", ParameterDirection.ReturnValue].IoType;
			if(b_IsQuery)
			{
				try
				{
					SqlParameter[] taParms_new = new SqlParameter[8];
					if(taParms.Length > 0)
					{
						taParms.CopyTo(taParms_new, 1);
					}
					taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					taParms_new[0].Direction = ParameterDirection.ReturnValue;
					dt_ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20061", taParms_new,  v_connection, v_transaction, ref ht_OutPut);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			else
			{
				// 8 is the 7 parameters plus the return-value slot at index 0.
				SqlParameter[] taParms_new=new SqlParameter[8];
				if(taParms.Length > 0)
				{
					taParms.CopyTo(taParms_new, 1);
				}
				taParms_new[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				taParms_new[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTStatSP_20061 inside the caller's transaction, replacing ht_OutPut
					// only if the call returns normally.
					ht_OutPut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20061", taParms_new, v_connection, v_transaction);
				}
				catch (System.Exception err)
				{
					b_IsSucc = false;
					s_ErrMsg = err.Message;
				}
			}
			CRunReturn v_returndata = new CRunReturn(b_IsSucc, s_ErrMsg, dt_ReturnTable, ht_OutPut);
			// Rolls back only while the transaction is still live, using the same Connection check
			// as the other overloads.
			if(!v_returndata.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_returndata;
		}
	#endregion

	#region 统计邮件营销(地址统计), Button1_Click
	/// <summary>
	/// 统计邮件营销(地址统计)
	/// </summary>
	/// <param name="v_para">数据库入参及返回值数据类及参数说明类</param>
	/// <returns>是否成功执行,如果不成功包括错误信息</returns>
		public CRunReturn Run(CPara_stat20061 v_para)
		{
			// To run this statistic together with other calls in one transaction, use the
			// three-argument overload with a shared connection and transaction. Commit only after
			// every call reports IsSuccess, because any failure has already rolled back the shared
			// transaction.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_returndata = Run(v_para, v_connection, v_transaction);
				if(v_returndata.IsSuccess)
				{
					v_transaction.Commit();
				}
				// The result is returned whether or not the commit happened, so callers must read
				// IsSuccess and the error message to tell the two cases apart.
				return v_returndata;
			}
		}
	#endregion


    }
}
