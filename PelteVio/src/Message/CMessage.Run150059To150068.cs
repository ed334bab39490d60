/*
 * Maps typed parameter objects onto calls of numbered stored procedures and wraps each call's
 * outcome in a CRunReturn. Each three-argument Run overload builds a SqlParameter array whose
 * types and directions come from the parameter object's ParaDescription. It puts an Int
 * return-value slot in front of that array and hands the result to CSqlServerDataQueryAcess, which
 * returns a DataTable and fills a Hashtable by reference, or to CSqlServerDataEditAcess, which
 * returns a Hashtable. Where EditMode is read, 0 selects the query accessor and any other value
 * the edit accessor. Exceptions from the accessor become a failed result, and on failure the
 * caller's transaction is rolled back while it is still attached to a connection. The one-argument
 * overloads open a connection, start a transaction, delegate to the matching three-argument
 * overload and commit only on success, so callers already holding a transaction use the
 * three-argument form to chain several calls in one unit of work.
 */
namespace PelteVio.Message
{
	public partial class CMessage 
	{
		/// <summary>
		/// 消息推送表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150059 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// This flag only chooses which accessor runs; it is set from EditMode below, and its
			// name says nothing about what the procedure does with the row.
			bool inserted = false;
			// dt stays an empty DataTable unless the query path replaces it, so a result from the
			// edit path always carries a non-null, empty table.
			System.Data.DataTable dt 				= new System.Data.DataTable();
			// htReturn starts empty: the query path passes it by reference for the accessor to
			// fill, while the edit path replaces it with the accessor's return value.
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			// Success means only that no exception was caught; the @tradesysreturn value is not
			// inspected anywhere in this method.
			bool issuccess 							= true;
			// Stays empty on success; on failure it receives the caught exception's Message and
			// nothing else.
			string responsestr 						= "";
			
			// Eight slots, one per procedure argument, in the order the procedure will receive
			// them after the return slot is placed first; changing this count also means changing
			// both 8+1 sizes below.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[8];
			
			// EditMode 0 selects the query accessor; any other value, including a negative one,
			// falls through to the edit accessor.
			if (v_para.EditMode == 0)
			{
				inserted = true;
			}
			
			// Each parameter takes its SqlDbType from the DataType of a ParaDescription entry and
			// its actual Direction from that entry's IoType; the direction in the lookup key only
			// selects the entry and does not set the direction itself.
			parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode; 
			
			// ID is looked up under the InputOutput key, unlike the other fields here, so its
			// entry can declare a direction that lets the procedure write a value back through
			// this parameter.
			parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ID; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@MsgID", v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.MsgID; 
			
			parameters[3] = new System.Data.SqlClient.SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.ToUser; 
			
			parameters[4] = new System.Data.SqlClient.SqlParameter("@IsRead", v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.IsRead; 
			
			parameters[5] = new System.Data.SqlClient.SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.Input].IoType;
			// ReadTime must be non-null, because Trim runs outside any try and a null would throw
			// before the procedure is reached. Empty or whitespace-only text, such as three spaces
			// trimming to "", or text containing the fixed marker checked here, is sent as DBNull
			// so the server gets SQL NULL; any other text is passed through unchanged for the
			// server to convert to the declared type.
			if (v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
			{
				parameters[5].Value = System.DBNull.Value;
			}
			else
			{
				parameters[5].Value = v_para.ReadTime;
			}
			
			parameters[6] = new System.Data.SqlClient.SqlParameter("@GUID", v_para.ParaDescription["GUID", System.Data.ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["GUID", System.Data.ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.GUID; 
			
			parameters[7] = new System.Data.SqlClient.SqlParameter("@OFFLineFile", v_para.ParaDescription["OFFLineFile", System.Data.ParameterDirection.Input].DataType);
			parameters[7].Direction = v_para.ParaDescription["OFFLineFile", System.Data.ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.OFFLineFile; 
			
			// Both branches build the same nine-slot array and call the same procedure; they
			// differ in which accessor runs and which result variable is filled.
			if (inserted)
			{
				try
				{
					// The extra slot holds the return value at index 0; CopyTo with offset 1
					// shifts parameters[0..7] into paraout[1..8], so @EditMode sits at paraout[1]
					// and @OFFLineFile at paraout[8].
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[8+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					// A ReturnValue parameter is filled by ADO.NET with the procedure's RETURN
					// status once the command has run.
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query accessor returns the result rows as dt and receives htReturn by
					// reference.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150059", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					// Any exception raised inside this try, including one from building the array,
					// is reduced to its Message; the exception type and stack trace are not kept
					// in the result.
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				// Here the array is built before the try, so an exception while building it would
				// reach the caller directly rather than becoming a failed result.
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[8+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					// On the edit path the accessor's Hashtable replaces htReturn, and dt keeps
					// its empty initial table.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150059", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			// The result carries the success flag, the error message, the table and the hashtable
			// together, so callers read every outcome from this one object.
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				// Rollback runs only when a transaction was supplied and still has a connection;
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so an already finished transaction is not touched. Rolling back
				// undoes every earlier call that shared this transaction, not just this one.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			
			// After a failed result the supplied transaction has been rolled back, so a caller
			// chaining several calls on it must stop at the first failure.
			return runreturn;
		}

		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150060 v_para)
		{
			// Each call gets its own connection from CurrentConnectionStr; the using block
			// disposes it on every exit path, including an exception.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction covers exactly one call to the inner overload below.
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				// Commit happens only on success; on failure the inner overload has already rolled
				// back, so there is nothing left to commit. An exception thrown outside the inner
				// try, for example by a ParaDescription lookup, leaves this method with no commit,
				// and the using block then disposes the connection.
				if (v_runreturn.IsSuccess)
				{
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150060 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Set from EditMode below; it selects the accessor only.
			bool inserted = false;
			System.Data.DataTable dt 				= new System.Data.DataTable();
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			bool issuccess 							= true;
			string responsestr 						= "";
			
			// Six arguments, in procedure order: EditMode, GroupID, OpCode, GroupCode, GroupName
			// and Bulletin; the arrays below are one slot longer, at 6+1.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[6];
			
			// Same selection as the other overloads: EditMode 0 sends the call to the query
			// accessor, every other value to the edit accessor.
			if (v_para.EditMode == 0)
			{
				inserted = true;
			}
			
			parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode; 
			
			// GroupID is the field looked up under the InputOutput key, so its entry can declare a
			// direction that carries a value back from the procedure.
			parameters[1] = new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.GroupID; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.OpCode; 
			
			parameters[3] = new System.Data.SqlClient.SqlParameter("@GroupCode", v_para.ParaDescription["GroupCode", System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["GroupCode", System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.GroupCode; 
			
			parameters[4] = new System.Data.SqlClient.SqlParameter("@GroupName", v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.GroupName; 
			
			parameters[5] = new System.Data.SqlClient.SqlParameter("@Bulletin", v_para.ParaDescription["Bulletin", System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["Bulletin", System.Data.ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.Bulletin; 
			
			if (inserted)
			{
				try
				{
					// Tracing the copy: parameters[0] (@EditMode) lands in paraout[1] and
					// parameters[5] (@Bulletin) in paraout[6], the last index of the seven-slot
					// array.
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[6+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Both branches call FTSP_150060 with @EditMode included, so it is the
					// procedure that receives the mode; this code only picks how the call's
					// results are collected.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150060", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					// The message is kept and the flag cleared; rollback is decided after both
					// branches, not here.
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				// Built outside the try, as in the other edit branches.
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[6+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					// The edit accessor's return value becomes htReturn; dt stays the empty table
					// created at the top.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150060", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				// The same guard as in the other overloads: roll back only a transaction that
				// exists and is still bound to a connection.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			
			return runreturn;
		}

		/// <summary>
		/// 消息推送组成员表
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150061 v_para)
		{
			// Fresh connection and transaction for a single CPara_150061 call, disposed by the
			// using block.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				// On failure the inner call has already rolled back; this method then returns the
				// failed result without committing.
				if (v_runreturn.IsSuccess)
				{
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 消息推送组成员表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150061 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool inserted = false;
			System.Data.DataTable dt 				= new System.Data.DataTable();
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			bool issuccess 							= true;
			string responsestr 						= "";
			
			// Four arguments: EditMode, MembID, GroupId and MemberNo, giving five slots once the
			// return value is placed first.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[4];
			
			// EditMode 0 means the query accessor; anything else means the edit accessor.
			if (v_para.EditMode == 0)
			{
				inserted = true;
			}
			
			parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode; 
			
			// MembID is the field looked up under the InputOutput key in this overload.
			parameters[1] = new System.Data.SqlClient.SqlParameter("@MembID", v_para.ParaDescription["MembID", System.Data.ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["MembID", System.Data.ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.MembID; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@GroupId", v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.GroupId; 
			
			parameters[3] = new System.Data.SqlClient.SqlParameter("@MemberNo", v_para.ParaDescription["MemberNo", System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["MemberNo", System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.MemberNo; 
			
			if (inserted)
			{
				try
				{
					// Five slots: @tradesysreturn at 0, then @EditMode, @MembID, @GroupId and
					// @MemberNo at 1 through 4.
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[4+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// FTSP_150061 is called with the caller's connection and transaction, so its
					// effects commit or roll back with everything else in that transaction.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150061", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					// Only the Message is kept for the caller.
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[4+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					// Same procedure on the edit path; its Hashtable becomes htReturn.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150061", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Undoes all work on this transaction, including earlier calls by the same
					// caller.
					v_transaction.Rollback();
				}
			}
			
			return runreturn;
		}

		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150062 v_para)
		{
			// Each call opens its own connection and transaction for a CPara_150062 parameter
			// object.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// Reached only when the inner overload reported success.
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150062 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool inserted = false;
			System.Data.DataTable dt 				= new System.Data.DataTable();
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			bool issuccess 							= true;
			string responsestr 						= "";
			
			// Three arguments: EditMode, GroupID and Bulletin, giving four slots with the return
			// value first.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[3];
			
			// EditMode 0 picks the query accessor.
			if (v_para.EditMode == 0)
			{
				inserted = true;
			}
			
			parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode; 
			
			// Unlike the six-argument group overload, GroupID here is looked up under the Input
			// key.
			parameters[1] = new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.GroupID; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@Bulletin", v_para.ParaDescription["Bulletin", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["Bulletin", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.Bulletin; 
			
			if (inserted)
			{
				try
				{
					// Tracing: @EditMode goes to paraout[1], @GroupID to paraout[2] and @Bulletin
					// to paraout[3].
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[3+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// FTSP_150062 through the query accessor, which returns rows in dt and fills
					// htReturn by reference.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150062", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[3+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					// On the edit path the accessor's Hashtable is kept and dt stays empty.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150062", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Roll back only a live transaction; afterwards the transaction cannot be
					// reused by the caller.
					v_transaction.Rollback();
				}
			}
			
			return runreturn;
		}

		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150065 v_para)
		{
			// Same wrapper pattern for a CPara_150065 parameter object: one connection, one
			// transaction, one inner call.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// A failed result is returned as it is, with no commit.
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 消息推送组表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150065 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool inserted = false;
			System.Data.DataTable dt 				= new System.Data.DataTable();
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			bool issuccess 							= true;
			string responsestr 						= "";
			
			// Three arguments: EditMode, GroupID and GroupName, giving four slots with the return
			// value first.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[3];
			
			// EditMode 0 selects the query accessor; any other value selects the edit accessor.
			if (v_para.EditMode == 0)
			{
				inserted = true;
			}
			
			parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode; 
			
			// GroupID is looked up under the Input key here, as in the three-argument Bulletin
			// overload.
			parameters[1] = new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.GroupID; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@GroupName", v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.GroupName; 
			
			if (inserted)
			{
				try
				{
					// Tracing: @GroupName, at parameters[2], ends up in paraout[3].
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[3+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// FTSP_150065 is called inside the caller's transaction.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150065", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[3+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					// The edit accessor's Hashtable replaces the empty one created at the top.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150065", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rolls back every call made so far on this transaction.
					v_transaction.Rollback();
				}
			}
			
			return runreturn;
		}

		/// <summary>
		/// 消息推送表
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150067 v_para)
		{
			// Same wrapper pattern for a CPara_150067 parameter object.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// Commit only on success; a failed result has already been rolled back inside.
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 消息推送表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150067 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// inserted starts as true and this overload has no EditMode test, so every call goes
			// through the query accessor and returns its rows in dt.
			bool inserted = true;
			System.Data.DataTable dt 				= new System.Data.DataTable();
			System.Collections.Hashtable htReturn 	= new System.Collections.Hashtable();
			bool issuccess 							= true;
			string responsestr 						= "";
			
			// Twenty-four slots: indices 0 to 6 carry values from the parameter object, while 7 to
			// 23 get only a type and a direction from entries looked up under the ReturnValue key.
			System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[24];
			
			parameters[0] = new System.Data.SqlClient.SqlParameter("@MsgType", v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MsgType; 
			
			parameters[1] = new System.Data.SqlClient.SqlParameter("@DateMode", v_para.ParaDescription["DateMode", System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["DateMode", System.Data.ParameterDirection.Input].IoType;
			// DateMode is passed unchanged.
			parameters[1].Value = v_para.DateMode; 
			
			parameters[2] = new System.Data.SqlClient.SqlParameter("@FromUser", v_para.ParaDescription["FromUser", System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["FromUser", System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.FromUser; 
			
			parameters[3] = new System.Data.SqlClient.SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.ToUser; 
			
			parameters[4] = new System.Data.SqlClient.SqlParameter("@DateBegin", v_para.ParaDescription["DateBegin", System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["DateBegin", System.Data.ParameterDirection.Input].IoType;
			// DateBegin must be non-null because Trim runs before any try; empty text, or text
			// containing the fixed marker, is sent as DBNull, and any other text is passed through
			// for the server to convert.
			if (v_para.DateBegin.Trim() == "" || v_para.DateBegin.Trim().IndexOf("1900-01-01") != -1)
			{
				parameters[4].Value = System.DBNull.Value;
			}
			else
			{
				parameters[4].Value = v_para.DateBegin;
			}
			
			parameters[5] = new System.Data.SqlClient.SqlParameter("@DateEnd", v_para.ParaDescription["DateEnd", System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["DateEnd", System.Data.ParameterDirection.Input].IoType;
			// DateEnd follows the same rule as DateBegin; each bound is tested on its own, so one
			// can be NULL while the other carries a value.
			if (v_para.DateEnd.Trim() == "" || v_para.DateEnd.Trim().IndexOf("1900-01-01") != -1)
			{
				parameters[5].Value = System.DBNull.Value;
			}
			else
			{
				parameters[5].Value = v_para.DateEnd;
			}
			
			parameters[6] = new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.GroupID; 
			
			// From here to the end of the list no Value is assigned; what each parameter does
			// depends entirely on the IoType recorded for its ReturnValue-keyed entry.
			parameters[7] = new System.Data.SqlClient.SqlParameter("@Subject", v_para.ParaDescription["Subject", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[7].Direction = v_para.ParaDescription["Subject", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[8] = new System.Data.SqlClient.SqlParameter("@Content", v_para.ParaDescription["Content", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[8].Direction = v_para.ParaDescription["Content", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[9] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[9].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[10] = new System.Data.SqlClient.SqlParameter("@IsRead", v_para.ParaDescription["IsRead", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[10].Direction = v_para.ParaDescription["IsRead", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[11] = new System.Data.SqlClient.SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[11].Direction = v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[12] = new System.Data.SqlClient.SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[12].Direction = v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[13] = new System.Data.SqlClient.SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[13].Direction = v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[14] = new System.Data.SqlClient.SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[14].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[15] = new System.Data.SqlClient.SqlParameter("@GUID", v_para.ParaDescription["GUID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[15].Direction = v_para.ParaDescription["GUID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[16] = new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[16].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[17] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[17].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[18] = new System.Data.SqlClient.SqlParameter("@MsgID", v_para.ParaDescription["MsgID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[18].Direction = v_para.ParaDescription["MsgID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[19] = new System.Data.SqlClient.SqlParameter("@MsgTaskID", v_para.ParaDescription["MsgTaskID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[19].Direction = v_para.ParaDescription["MsgTaskID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[20] = new System.Data.SqlClient.SqlParameter("@OFFLineFile", v_para.ParaDescription["OFFLineFile", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[20].Direction = v_para.ParaDescription["OFFLineFile", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[21] = new System.Data.SqlClient.SqlParameter("@FileName", v_para.ParaDescription["FileName", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[21].Direction = v_para.ParaDescription["FileName", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[22] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[22].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			parameters[23] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[23].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.ReturnValue].IoType;
			
			if (inserted)
			{
				try
				{
					// Twenty-five slots: the return value at 0, @MsgType at 1 and @BillID, from
					// parameters[23], at 24.
					System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[24+1];
					if (parameters.Length > 0)
					{
						parameters.CopyTo(paraout, 1);
					}
					paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query accessor runs FTSP_150067 in the caller's transaction and returns
					// its rows as dt.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150067", paraout,  v_connection, v_transaction, ref htReturn);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] paraout = new System.Data.SqlClient.SqlParameter[24+1];
				if (parameters.Length > 0)
				{
					parameters.CopyTo(paraout, 1);
				}
				paraout[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				paraout[0].Direction = System.Data.ParameterDirection.ReturnValue;
				
				try
				{
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150067", paraout, v_connection, v_transaction);
				}
				catch(System 				
			.Exception ex)
				{
					issuccess = false;
					responsestr = ex.Message;
				}
				
			}
			
			// On success dt holds the rows the query accessor returned; on failure it is the empty
			// table created at the top.
			EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(issuccess, responsestr, dt, htReturn);
			
			if (!runreturn.IsSuccess)
			{
				// The same rollback guard applies here.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			
			return runreturn;
		}

		/// <summary>
		/// Runs the three-argument overload for CPara_150068 inside a fresh connection and
		/// transaction, committing only when the returned result reports success; on failure the
		/// transaction is left uncommitted and the using block disposes the connection.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Message.CPara_150068 v_para)
		{
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// This transaction is handed to the inner call, which receives the same connection
				// alongside it.
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para, connection, transaction);
				if (v_runreturn.IsSuccess)
				{
					// Skipped when IsSuccess is false, so nothing from a failed call is committed
					// here.
					transaction.Commit();
				}
				
				return v_runreturn;
			}
		}
	}
}
