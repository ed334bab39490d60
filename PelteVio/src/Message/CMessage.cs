/*
 * Runs the stored procedures FTSP_150006, FTSP_150022 and FTSP_150024 and wraps each outcome in a
 * CRunReturn. Each operation has a one-argument Run that opens a connection from CEnvironment,
 * begins a transaction, delegates to the three-argument Run, and commits only if that call
 * succeeded. The three-argument Run builds SqlParameters from the parameter object's
 * ParaDescription, puts an integer return-value slot in front of them, and then calls either the
 * query accessor (rows plus outputs) or the edit accessor (outputs only). Exceptions are turned
 * into a failed result and the transaction is rolled back inside that same call. The CPara_150025
 * overload only does the connection and transaction wrapping around its own three-argument Run.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using MemcachedLibrary;
namespace PelteVio.Message
{
	public partial class CMessage
	{
		#region 2 150006 设置消息接收状态记录
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150006 v_para)
		{
			// The connection is disposed at the end of the using block whatever the outcome, so
			// the transaction never outlives this call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is passed down so that the parameter build, execution and
				// rollback-on-failure all happen on this one connection.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);
				// On failure the inner Run has already rolled back, so only the success case needs
				// work here; a second Commit or Rollback is not attempted.
				if (v_return.IsSuccess)
				{
                    v_transaction.Commit();
				}
				return v_return;
			}
		}
		#endregion
		#region 2 150006 设置消息接收状态记录
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150006 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Nothing in this method sets v_isQuery, so execution always takes the edit-accessor
			// branch below and v_returnTable stays an empty DataTable.
			bool v_isQuery = false;
			DataTable v_returnTable = new DataTable();
			Hashtable v_outputValues = new Hashtable();
			bool v_returnValue = true;
			string v_errorInfo = "";
			SqlParameter[] v_paraArray = null;



			// Four procedure parameters; they later move to indexes 1 to 4 of a five-element array
			// whose slot 0 holds the return value.
			v_paraArray = new SqlParameter[4];
				v_paraArray[0] = new SqlParameter("@ID",
					v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
				// ID is the only parameter looked up under InputOutput, while the rest use Input;
				// the Direction actually applied is whatever IoType that description entry holds.
				v_paraArray[0].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
				v_paraArray[0].Value = v_para.ID;

				v_paraArray[1] = new SqlParameter("@MsgType",
					v_para.ParaDescription["MsgType",ParameterDirection.Input].DataType);
				v_paraArray[1].Direction = v_para.ParaDescription["MsgType",ParameterDirection.Input].IoType;
				v_paraArray[1].Value = v_para.MsgType;

				v_paraArray[2] = new SqlParameter("@ReadStatus",
					v_para.ParaDescription["ReadStatus",ParameterDirection.Input].DataType);
				v_paraArray[2].Direction = v_para.ParaDescription["ReadStatus",ParameterDirection.Input].IoType;
				v_paraArray[2].Value = v_para.ReadStatus;

				v_paraArray[3] = new SqlParameter("@ToUser",
					v_para.ParaDescription["ToUser",ParameterDirection.Input].DataType);
				v_paraArray[3].Direction = v_para.ParaDescription["ToUser",ParameterDirection.Input].IoType;
				v_paraArray[3].Value = v_para.ToUser;


			// This query branch builds its return slot inside the try, unlike the edit branch, so
			// here a failure while building parameters is also reported as a failed result rather
			// than thrown.
			if (v_isQuery)
			{
				try
				{
				SqlParameter[] v_paraArrayWithReturn = new SqlParameter[5];

				if (v_paraArray.Length > 0)
				{
					// CopyTo at offset 1 shifts every parameter up by one, e.g. @ID moves from
					// index 0 to index 1, which leaves index 0 free for the return value.
					v_paraArray.CopyTo(v_paraArrayWithReturn,1);
				}

				// The procedure's integer return code is captured through this ReturnValue
				// parameter, which is kept at index 0.
				v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

				// The query accessor returns the result rows and fills v_outputValues through the
				// ref argument, so both the table and the outputs can reach the caller.
				v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150006",
				v_paraArrayWithReturn,v_connection,v_transaction,ref v_outputValues);
				}
				catch (Exception e)
				{
					// The exception is not rethrown; its message becomes the error text and the
					// caller sees IsSuccess as false.
					v_returnValue = false;
					v_errorInfo = e.Message;
				}
			}
			else
			{
			// The size must equal v_paraArray.Length plus one, or CopyTo at offset 1 throws or
			// leaves a null slot.
			SqlParameter[] v_paraArrayWithReturn = new SqlParameter[5];
			if (v_paraArray.Length > 0)
			{
				v_paraArray.CopyTo(v_paraArrayWithReturn,1);
			}

			v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

			try
			{
				// The edit accessor returns only the output-value table, so on this path the
				// result's table stays empty.
				v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_150006",
					v_paraArrayWithReturn,v_connection,v_transaction);
			}
			catch (Exception e)
			{
				// Only e.Message is kept; the stack trace and exception type are dropped from the
				// returned result.
				v_returnValue = false;
				v_errorInfo = e.Message;
			}
			}
			// The result carries four things: the success flag, the error text (empty on success),
			// the result table (empty unless the query ran), and the output values (an empty
			// Hashtable if the call threw first).
			CRunReturn v_ReturnObj = new CRunReturn(v_returnValue,
			v_errorInfo,
			v_returnTable,
			v_outputValues);

			// The Connection check skips Rollback when the transaction no longer has a connection,
			// as happens with SqlTransaction after it has been committed or rolled back.
			if (!v_ReturnObj.IsSuccess
			    &&
			    v_transaction != null
			    &&
			    v_transaction.Connection != null)
			{
				// Rolling back here means a caller that passes its own transaction loses all prior
				// work in it on any failure, not just this procedure's changes.
				v_transaction.Rollback();
			}

			return v_ReturnObj;
		}
		#endregion
		#region 2 150022 修改我发送的消息信息（将未通知消息连接到消息记录上）
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150022 v_para)
		{
			// This has the same open, begin, delegate and commit-on-success shape as the 150006
			// wrapper, with the CPara_150022 overload picked by parameter type.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);
				if (v_return.IsSuccess)
				{
                    v_transaction.Commit();
				}
				return v_return;
			}
		}
		#endregion
		#region 2 150022 修改我发送的消息信息（将未通知消息连接到消息记录上）
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150022 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Starts false and becomes true only when EditMode is zero.
			bool v_isQuery = false;
			DataTable v_returnTable = new DataTable();
			Hashtable v_outputValues = new Hashtable();
			bool v_returnValue = true;
			string v_errorInfo = "";
			SqlParameter[] v_paraArray = null;


			// EditMode 0 selects the query accessor; any other value, including negatives, runs
			// the procedure through the edit accessor. EditMode is also sent to the procedure as
			// its first parameter.
			if (v_para.EditMode == 0)
			{
				v_isQuery = true;
			}


			// The order of this array sets the order of the parameters after the return-value
			// slot. Adding a parameter means growing both this array and v_paraArrayWithReturn, which must
			// stay exactly one longer.
			v_paraArray = new SqlParameter[16];
				v_paraArray[0] = new SqlParameter("@EditMode",
					v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				v_paraArray[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				v_paraArray[0].Value = v_para.EditMode;

				v_paraArray[1] = new SqlParameter("@ID",
					v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
				// As in 150006, ID is read from the InputOutput description, so an ID the
				// procedure produces can come back through the output values.
				v_paraArray[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
				v_paraArray[1].Value = v_para.ID;

				v_paraArray[2] = new SqlParameter("@ParentID",
					v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
				v_paraArray[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
				v_paraArray[2].Value = v_para.ParentID;

				v_paraArray[3] = new SqlParameter("@MsgColor",
					v_para.ParaDescription["MsgColor",ParameterDirection.Input].DataType);
				v_paraArray[3].Direction = v_para.ParaDescription["MsgColor",ParameterDirection.Input].IoType;
				v_paraArray[3].Value = v_para.MsgColor;

				v_paraArray[4] = new SqlParameter("@MsgType",
					v_para.ParaDescription["MsgType",ParameterDirection.Input].DataType);
				v_paraArray[4].Direction = v_para.ParaDescription["MsgType",ParameterDirection.Input].IoType;
				v_paraArray[4].Value = v_para.MsgType;

				v_paraArray[5] = new SqlParameter("@MsgTaskID",
					v_para.ParaDescription["MsgTaskID",ParameterDirection.Input].DataType);
				v_paraArray[5].Direction = v_para.ParaDescription["MsgTaskID",ParameterDirection.Input].IoType;
				v_paraArray[5].Value = v_para.MsgTaskID;

				v_paraArray[6] = new SqlParameter("@RepeatMsgID",
					v_para.ParaDescription["RepeatMsgID",ParameterDirection.Input].DataType);
				v_paraArray[6].Direction = v_para.ParaDescription["RepeatMsgID",ParameterDirection.Input].IoType;
				v_paraArray[6].Value = v_para.RepeatMsgID;

				v_paraArray[7] = new SqlParameter("@CreateUser",
					v_para.ParaDescription["CreateUser",ParameterDirection.Input].DataType);
				v_paraArray[7].Direction = v_para.ParaDescription["CreateUser",ParameterDirection.Input].IoType;
				v_paraArray[7].Value = v_para.CreateUser;

				v_paraArray[8] = new SqlParameter("@Subject",
					v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
				v_paraArray[8].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
				v_paraArray[8].Value = v_para.Subject;

				v_paraArray[9] = new SqlParameter("@Content",
					v_para.ParaDescription["Content",ParameterDirection.Input].DataType);
				v_paraArray[9].Direction = v_para.ParaDescription["Content",ParameterDirection.Input].IoType;
				v_paraArray[9].Value = v_para.Content;

				v_paraArray[10] = new SqlParameter("@CreateTime",
					v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
				v_paraArray[10].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
                // Trim is called on CreateTime, so it must not be null. A blank value or any text
                // containing "1900-01-01", for example "1900-01-01 00:00:00", is sent as DBNull
                // instead of as the string.
                if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
                 {
					v_paraArray[10].Value = System.DBNull.Value;
                 }
                else
                {
					// Any other text is passed through unchanged as the parameter value;
					// converting it to the declared DataType is left to the SqlParameter.
					v_paraArray[10].Value = v_para.CreateTime;
                }

				v_paraArray[11] = new SqlParameter("@IsSend",
					v_para.ParaDescription["IsSend",ParameterDirection.Input].DataType);
				v_paraArray[11].Direction = v_para.ParaDescription["IsSend",ParameterDirection.Input].IoType;
				v_paraArray[11].Value = v_para.IsSend;

				v_paraArray[12] = new SqlParameter("@ToUser",
					v_para.ParaDescription["ToUser",ParameterDirection.Input].DataType);
				v_paraArray[12].Direction = v_para.ParaDescription["ToUser",ParameterDirection.Input].IoType;
				v_paraArray[12].Value = v_para.ToUser;

				v_paraArray[13] = new SqlParameter("@IsRead",
					v_para.ParaDescription["IsRead",ParameterDirection.Input].DataType);
				v_paraArray[13].Direction = v_para.ParaDescription["IsRead",ParameterDirection.Input].IoType;
				v_paraArray[13].Value = v_para.IsRead;

				v_paraArray[14] = new SqlParameter("@ReadTime",
					v_para.ParaDescription["ReadTime",ParameterDirection.Input].DataType);
				v_paraArray[14].Direction = v_para.ParaDescription["ReadTime",ParameterDirection.Input].IoType;
                // ReadTime follows the same rule as CreateTime: it must not be null, and blank
                // text or text containing "1900-01-01" becomes a database NULL.
                if (v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
                 {
					v_paraArray[14].Value = System.DBNull.Value;
                 }
                else
                {
					v_paraArray[14].Value = v_para.ReadTime;
                }

				v_paraArray[15] = new SqlParameter("@GUID",
					v_para.ParaDescription["GUID",ParameterDirection.Input].DataType);
				v_paraArray[15].Direction = v_para.ParaDescription["GUID",ParameterDirection.Input].IoType;
				v_paraArray[15].Value = v_para.GUID;


			if (v_isQuery)
			{
				try
				{
				// 17 is the 16 procedure parameters plus the return slot at index 0.
				SqlParameter[] v_paraArrayWithReturn = new SqlParameter[17];

				if (v_paraArray.Length > 0)
				{
					v_paraArray.CopyTo(v_paraArrayWithReturn,1);
				}

				v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

				// The procedure name must match the method, because the accessor binds these
				// parameters by name to FTSP_150022.
				v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150022",
				v_paraArrayWithReturn,v_connection,v_transaction,ref v_outputValues);
				}
				catch (Exception e)
				{
					v_returnValue = false;
					v_errorInfo = e.Message;
				}
			}
			else
			{
			SqlParameter[] v_paraArrayWithReturn = new SqlParameter[17];
			if (v_paraArray.Length > 0)
			{
				v_paraArray.CopyTo(v_paraArrayWithReturn,1);
			}

			v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

			try
			{
				// Outputs from the edit path replace the empty Hashtable created above; if the
				// call throws, the caller gets that empty table.
				v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_150022",
					v_paraArrayWithReturn,v_connection,v_transaction);
			}
			catch (Exception e)
			{
				v_returnValue = false;
				v_errorInfo = e.Message;
			}
			}
			CRunReturn v_ReturnObj = new CRunReturn(v_returnValue,
			v_errorInfo,
			v_returnTable,
			v_outputValues);

			// The same rollback guard as in 150006; a success leaves the transaction open for the
			// caller or for the wrapper to commit.
			if (!v_ReturnObj.IsSuccess
			    &&
			    v_transaction != null
			    &&
			    v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return v_ReturnObj;
		}
		#endregion
		#region 2 150024 定制新消息
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150024 v_para)
		{
			// This wrapper differs from the other two only in the CPara_150024 type that selects
			// the inner overload.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);
				if (v_return.IsSuccess)
				{
                    v_transaction.Commit();
				}
				return v_return;
			}
		}
		#endregion
		#region 2 150024 定制新消息
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150024 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isQuery = false;
			DataTable v_returnTable = new DataTable();
			Hashtable v_outputValues = new Hashtable();
			bool v_returnValue = true;
			string v_errorInfo = "";
			SqlParameter[] v_paraArray = null;


			// A zero EditMode routes this procedure to the query accessor so it can return rows;
			// every other value runs it through the edit accessor.
			if (v_para.EditMode == 0)
			{
				v_isQuery = true;
			}


			// 22 parameters, so the array with the return slot below must be 23 long; the order
			// here fixes each parameter's index after the shift by one.
			v_paraArray = new SqlParameter[22];
				v_paraArray[0] = new SqlParameter("@EditMode",
					v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				v_paraArray[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				v_paraArray[0].Value = v_para.EditMode;

				v_paraArray[1] = new SqlParameter("@ID",
					v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
				v_paraArray[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
				v_paraArray[1].Value = v_para.ID;

				v_paraArray[2] = new SqlParameter("@MsgID",
					v_para.ParaDescription["MsgID",ParameterDirection.Input].DataType);
				v_paraArray[2].Direction = v_para.ParaDescription["MsgID",ParameterDirection.Input].IoType;
				v_paraArray[2].Value = v_para.MsgID;

				v_paraArray[3] = new SqlParameter("@ParentID",
					v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
				v_paraArray[3].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
				v_paraArray[3].Value = v_para.ParentID;

				v_paraArray[4] = new SqlParameter("@ToUser",
					v_para.ParaDescription["ToUser",ParameterDirection.Input].DataType);
				v_paraArray[4].Direction = v_para.ParaDescription["ToUser",ParameterDirection.Input].IoType;
				v_paraArray[4].Value = v_para.ToUser;

				v_paraArray[5] = new SqlParameter("@IsRead",
					v_para.ParaDescription["IsRead",ParameterDirection.Input].DataType);
				v_paraArray[5].Direction = v_para.ParaDescription["IsRead",ParameterDirection.Input].IoType;
				v_paraArray[5].Value = v_para.IsRead;

				v_paraArray[6] = new SqlParameter("@ReadTime",
					v_para.ParaDescription["ReadTime",ParameterDirection.Input].DataType);
				v_paraArray[6].Direction = v_para.ParaDescription["ReadTime",ParameterDirection.Input].IoType;
                // ReadTime must not be null; blank text or text containing "1900-01-01" is sent as
                // DBNull, and anything else is sent as the raw string.
                if (v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
                 {
					v_paraArray[6].Value = System.DBNull.Value;
                 }
                else
                {
					v_paraArray[6].Value = v_para.ReadTime;
                }

				v_paraArray[7] = new SqlParameter("@MsgColor",
					v_para.ParaDescription["MsgColor",ParameterDirection.Input].DataType);
				v_paraArray[7].Direction = v_para.ParaDescription["MsgColor",ParameterDirection.Input].IoType;
				v_paraArray[7].Value = v_para.MsgColor;

				v_paraArray[8] = new SqlParameter("@GroupID",
					v_para.ParaDescription["GroupID",ParameterDirection.Input].DataType);
				v_paraArray[8].Direction = v_para.ParaDescription["GroupID",ParameterDirection.Input].IoType;
				v_paraArray[8].Value = v_para.GroupID;

				v_paraArray[9] = new SqlParameter("@MsgType",
					v_para.ParaDescription["MsgType",ParameterDirection.Input].DataType);
				v_paraArray[9].Direction = v_para.ParaDescription["MsgType",ParameterDirection.Input].IoType;
				v_paraArray[9].Value = v_para.MsgType;

				v_paraArray[10] = new SqlParameter("@MsgTaskID",
					v_para.ParaDescription["MsgTaskID",ParameterDirection.Input].DataType);
				v_paraArray[10].Direction = v_para.ParaDescription["MsgTaskID",ParameterDirection.Input].IoType;
				v_paraArray[10].Value = v_para.MsgTaskID;

				v_paraArray[11] = new SqlParameter("@RepeatMsgID",
					v_para.ParaDescription["RepeatMsgID",ParameterDirection.Input].DataType);
				v_paraArray[11].Direction = v_para.ParaDescription["RepeatMsgID",ParameterDirection.Input].IoType;
				v_paraArray[11].Value = v_para.RepeatMsgID;

				v_paraArray[12] = new SqlParameter("@CreateUser",
					v_para.ParaDescription["CreateUser",ParameterDirection.Input].DataType);
				v_paraArray[12].Direction = v_para.ParaDescription["CreateUser",ParameterDirection.Input].IoType;
				v_paraArray[12].Value = v_para.CreateUser;

				v_paraArray[13] = new SqlParameter("@Subject",
					v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
				v_paraArray[13].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
				v_paraArray[13].Value = v_para.Subject;

				v_paraArray[14] = new SqlParameter("@Content",
					v_para.ParaDescription["Content",ParameterDirection.Input].DataType);
				v_paraArray[14].Direction = v_para.ParaDescription["Content",ParameterDirection.Input].IoType;
				v_paraArray[14].Value = v_para.Content;

				v_paraArray[15] = new SqlParameter("@CreateTime",
					v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
				v_paraArray[15].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
                // The same null-date rule applies to CreateTime, which must likewise be non-null
                // before Trim is called.
                if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
                 {
					v_paraArray[15].Value = System.DBNull.Value;
                 }
                else
                {
					v_paraArray[15].Value = v_para.CreateTime;
                }

				v_paraArray[16] = new SqlParameter("@IsSend",
					v_para.ParaDescription["IsSend",ParameterDirection.Input].DataType);
				v_paraArray[16].Direction = v_para.ParaDescription["IsSend",ParameterDirection.Input].IoType;
				v_paraArray[16].Value = v_para.IsSend;

				v_paraArray[17] = new SqlParameter("@GUID",
					v_para.ParaDescription["GUID",ParameterDirection.Input].DataType);
				v_paraArray[17].Direction = v_para.ParaDescription["GUID",ParameterDirection.Input].IoType;
				// GUID is passed through as-is, with no blank or null check like the time fields
				// get.
				v_paraArray[17].Value = v_para.GUID;

				v_paraArray[18] = new SqlParameter("@ModuleID",
					v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
				v_paraArray[18].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
				v_paraArray[18].Value = v_para.ModuleID;

				v_paraArray[19] = new SqlParameter("@BillID",
					v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
				v_paraArray[19].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
				v_paraArray[19].Value = v_para.BillID;

				v_paraArray[20] = new SqlParameter("@OFFLineFile",
					v_para.ParaDescription["OFFLineFile",ParameterDirection.Input].DataType);
				v_paraArray[20].Direction = v_para.ParaDescription["OFFLineFile",ParameterDirection.Input].IoType;
				// OFFLineFile and FileName are placed last, at indexes 20 and 21, which become 21
				// and 22 once the return slot is added.
				v_paraArray[20].Value = v_para.OFFLineFile;

				v_paraArray[21] = new SqlParameter("@FileName",
					v_para.ParaDescription["FileName",ParameterDirection.Input].DataType);
				v_paraArray[21].Direction = v_para.ParaDescription["FileName",ParameterDirection.Input].IoType;
				v_paraArray[21].Value = v_para.FileName;


			if (v_isQuery)
			{
				try
				{
				// Built inside the try, so a mismatch between this size and v_paraArray ends up as
				// a failed result rather than an exception.
				SqlParameter[] v_paraArrayWithReturn = new SqlParameter[23];

				if (v_paraArray.Length > 0)
				{
					v_paraArray.CopyTo(v_paraArrayWithReturn,1);
				}

				v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

				// In the query path, v_outputValues is filled through ref, so output parameters
				// such as ID are still reported alongside the rows.
				v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150024",
				v_paraArrayWithReturn,v_connection,v_transaction,ref v_outputValues);
				}
				catch (Exception e)
				{
					v_returnValue = false;
					v_errorInfo = e.Message;
				}
			}
			else
			{
			// This must stay equal to the size used in the query branch; both hold 22 parameters
			// plus the return slot.
			SqlParameter[] v_paraArrayWithReturn = new SqlParameter[23];
			if (v_paraArray.Length > 0)
			{
				v_paraArray.CopyTo(v_paraArrayWithReturn,1);
			}

			v_paraArrayWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_paraArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;

			try
			{
				// In the edit path no rows are read; the only result data is the returned
				// output-value table.
				v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_150024",
					v_paraArrayWithReturn,v_connection,v_transaction);
			}
			catch (Exception e)
			{
				v_returnValue = false;
				v_errorInfo = e.Message;
			}
			}
			// On failure, the outputs are whatever the accessor had set before it threw; normally
			// that is the empty Hashtable.
			CRunReturn v_ReturnObj = new CRunReturn(v_returnValue,
			v_errorInfo,
			v_returnTable,
			v_outputValues);

			// This rollback runs inside the three-argument Run, so callers that supply their own
			// transaction must not reuse it after a failed result.
			if (!v_ReturnObj.IsSuccess
			    &&
			    v_transaction != null
			    &&
			    v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return v_ReturnObj;
		}
		#endregion
		#region 2 150025 消息查询未读消息
		/// <summary>
		/// 消息
		/// </summary>
		public CRunReturn Run(CPara_150025 v_para)
		{
			// Opens a fresh connection from the current connection string; the overload taking
			// CPara_150025 with a connection and transaction does the actual work.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is started even for a read so that all calls use the same
				// commit-on-success flow.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);
				if (v_return.IsSuccess)
				{
                    // Commit runs only on success; on failure, disposing the connection releases
                    // it without committing.
                    v_transaction.Commit();
				}
				// The result is returned from inside the using block, so the connection is closed
				// before the caller receives it.
				return v_return;
			}
		}
		#endregion
	}
}
