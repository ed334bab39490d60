/*
 * Runs the message stored procedures FTSP_150092, FTSP_150094, FTSP_150095 and FTSP_150098 through
 * Run overloads keyed by CPara parameter type. Each one-argument Run opens a connection from the
 * environment's current connection string and begins a transaction on it. It passes both to the
 * three-argument Run for the same parameter type and commits only if the returned CRunReturn
 * reports success. Each three-argument Run builds SqlParameters whose types and directions come
 * from v_para.ParaDescription and puts an int return-value parameter in front of them. It then
 * calls either the query accessor, which yields a DataTable plus an output Hashtable, or the edit
 * accessor, which yields a Hashtable only. Exceptions from the accessor call become a failed
 * CRunReturn carrying the exception message, and the shared transaction is rolled back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;

using PelteVio.Message;
namespace PelteVio.Message
{
	#region CMessage
	/// <summary>
	/// CMessage
	/// </summary>
	public partial class CMessage
	{
		#region CMessage_PARAMETERS
		#endregion

		#region CMessage

		#region CMessage_Table_CPara_150092_Run
		/// <summary>
		/// Self-contained entry point for CPara_150092, for callers that have no connection of
		/// their own. All work runs in one transaction on a connection that lives only for this
		/// call.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150092 v_para)
		{           
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open must come before BeginTransaction, because SqlConnection.BeginTransaction
                // throws InvalidOperationException on a closed connection.
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The inner Run shares this connection and transaction. On failure it has already
                // rolled the transaction back before returning, so this method only has to handle
                // the success case.
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                // A failed result is returned uncommitted. If the inner Run throws instead of
                // returning, Commit is skipped as well and the using block still disposes the
                // connection.
                if (rtn.IsSuccess)
                {
                   tran.Commit();
                }
                // The return sits inside the using block, so the connection is disposed after rtn
                // is produced. Callers therefore get only the CRunReturn and cannot run more work
                // in this transaction.
                return rtn;
            }
        }
		#endregion
		#region CMessage_Table_CPara_150092_Run
		/// <summary>
		/// Runs FTSP_150092 inside a caller-supplied connection and transaction, so it can be
		/// combined with other calls in one unit of work. It never commits; it rolls back on
		/// failure when the transaction is still usable.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150092 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{         
			
			// Fixed to true, so this overload goes through the query accessor and can return rows
			// in the DataTable.
			bool v_bDoQueryAcess_Run = true;
			// These start as empty objects rather than null. If the accessor call throws before
			// assigning them, CRunReturn still receives an empty table and an empty Hashtable.
			DataTable v_dtFTSP_150092_Data = new DataTable();
			Hashtable v_htFTSP_150092_Out = new Hashtable();
			// Success is the default, and only the catch blocks below turn it to false. An empty
			// v_errorInfo therefore goes with a successful run.
			bool v_isSuccess = true;
			string v_errorInfo = "";
			// Holds 19 parameters: @OpCode plus 18 fields. The array length fixes the 20-slot size
			// of v_spWithReturn below.
			SqlParameter[] v_sp = new SqlParameter[19];
			v_sp[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_sp[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			// @OpCode is the only parameter here that is given a value from v_para.
			v_sp[0].Value = v_para.OpCode;
			// From here on each parameter takes its type and direction from the ParaDescription
			// entry looked up with ParameterDirection.ReturnValue, and no Value is set. This
			// pattern continues through @ParaValues at index 18.
			v_sp[1] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].DataType);
			v_sp[1].Direction = v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].IoType;
			v_sp[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
			v_sp[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;
			v_sp[3] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].DataType);
			v_sp[3].Direction = v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].IoType;
			v_sp[4] = new SqlParameter("@MsgName", v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].DataType);
			v_sp[4].Direction = v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].IoType;
			v_sp[5] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].DataType);
			v_sp[5].Direction = v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].IoType;
			v_sp[6] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].DataType);
			v_sp[6].Direction = v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].IoType;
			v_sp[7] = new SqlParameter("@MsgContent", v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].DataType);
			v_sp[7].Direction = v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].IoType;
			v_sp[8] = new SqlParameter("@MsgSQL", v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].DataType);
			v_sp[8].Direction = v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].IoType;
			v_sp[9] = new SqlParameter("@IsAuto", v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].DataType);
			v_sp[9].Direction = v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].IoType;
			v_sp[10] = new SqlParameter("@IsUsed", v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].DataType);
			v_sp[10].Direction = v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].IoType;
			v_sp[11] = new SqlParameter("@Description", v_para.ParaDescription["Description", ParameterDirection.ReturnValue].DataType);
			v_sp[11].Direction = v_para.ParaDescription["Description", ParameterDirection.ReturnValue].IoType;
			v_sp[12] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].DataType);
			v_sp[12].Direction = v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].IoType;
			v_sp[13] = new SqlParameter("@TriggerCondition", v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].DataType);
			v_sp[13].Direction = v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].IoType;
			v_sp[14] = new SqlParameter("@TriggerCompareText", v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].DataType);
			v_sp[14].Direction = v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].IoType;
			v_sp[15] = new SqlParameter("@AutoTaskID", v_para.ParaDescription["AutoTaskID", ParameterDirection.ReturnValue].DataType);
			v_sp[15].Direction = v_para.ParaDescription["AutoTaskID", ParameterDirection.ReturnValue].IoType;
			v_sp[16] = new SqlParameter("@OpList", v_para.ParaDescription["OpList", ParameterDirection.ReturnValue].DataType);
			v_sp[16].Direction = v_para.ParaDescription["OpList", ParameterDirection.ReturnValue].IoType;
			v_sp[17] = new SqlParameter("@AutoMode", v_para.ParaDescription["AutoMode", ParameterDirection.ReturnValue].DataType);
			v_sp[17].Direction = v_para.ParaDescription["AutoMode", ParameterDirection.ReturnValue].IoType;
			v_sp[18] = new SqlParameter("@ParaValues", v_para.ParaDescription["ParaValues", ParameterDirection.ReturnValue].DataType);
			v_sp[18].Direction = v_para.ParaDescription["ParaValues", ParameterDirection.ReturnValue].IoType;
			// The flag chooses the accessor. Both branches build the same v_spWithReturn array,
			// but only this one keeps the CopyTo inside the try.
			if(v_bDoQueryAcess_Run)
			{
				try
				{
					SqlParameter[] v_spWithReturn = new SqlParameter[ 20 ];
					if(v_sp.Length > 0)
					{
						// Offset 1 leaves slot 0 free for the return-value parameter, so v_spWithReturn
						// must hold v_sp.Length + 1 entries. Here that is 19 + 1 = 20. If a
						// parameter is added to v_sp without growing v_spWithReturn, CopyTo throws
						// ArgumentException; on this path that exception is caught and the call is
						// reported as a failure.
						v_sp.CopyTo(v_spWithReturn, 1);
					}
					// Slot 0 is an int ReturnValue parameter named @tradesysreturn. It is added
					// after the copy, so it is never overwritten by v_sp entries.
					v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor returns the result set as the DataTable and fills
                    // v_htFTSP_150092_Out through the ref argument. Both end up in the CRunReturn.
                    v_dtFTSP_150092_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150092", v_spWithReturn, v_connection, v_transaction, ref v_htFTSP_150092_Out);
				}
				catch(Exception v_e)
				{
					// Only the exception message is kept; the exception type and stack trace are
					// not passed on to the caller.
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_spWithReturn = new SqlParameter[ 20 ];
				if(v_sp.Length > 0)
				{
					// This CopyTo sits outside the try, unlike the query branch. An array-size
					// mismatch here throws straight out of Run without building a CRunReturn and
					// without the rollback below. Keep v_spWithReturn at v_sp.Length + 1.
					v_sp.CopyTo(v_spWithReturn, 1);
				}
				v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
				try
				{
                    // The edit accessor returns only the Hashtable. On this path
                    // v_dtFTSP_150092_Data stays the empty table created above.
                    v_htFTSP_150092_Out = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150092", v_spWithReturn, v_connection, v_transaction);
                }
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
            // The result bundles the flag, the message, the table and the Hashtable. The
            // one-argument Run reads IsSuccess from it to decide whether to commit.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorInfo, v_dtFTSP_150092_Data, v_htFTSP_150092_Out);
            // Rollback runs only on failure and only with a real transaction.
            // SqlTransaction.Connection is null once the transaction has been committed or rolled
            // back, so an already finished transaction is skipped rather than rolled back twice.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback(); //如果有错误，回滚
            }
            return v_return;
		}
		#endregion
		#region CMessage_Table_CPara_150094_Run
		/// <summary>
		/// Same open, begin, delegate and commit-on-success sequence as the CPara_150092 entry
		/// point, for CPara_150094.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150094 v_para)
		{           
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // Failure handling matches the other entry points: the inner Run rolls back
                // itself, so only success leads to Commit.
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if (rtn.IsSuccess)
                {
                   tran.Commit();
                }
                return rtn;
            }
        }
		#endregion
		#region CMessage_Table_CPara_150094_Run
		/// <summary>
		/// Builds the same 19 parameters as the CPara_150092 overload, in the same order, but calls
		/// FTSP_150094. Any change to the parameter list must keep v_sp and v_spWithReturn in step.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150094 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{         
			
			// Fixed to true here as well, so the query accessor is used.
			bool v_bDoQueryAcess_Run = true;
			DataTable v_dtFTSP_150094_Data = new DataTable();
			Hashtable v_htFTSP_150094_Out = new Hashtable();
			bool v_isSuccess = true;
			string v_errorInfo = "";
			SqlParameter[] v_sp = new SqlParameter[19];
			// As in the CPara_150092 overload, @OpCode is the only parameter given a value.
			// Indices 1 to 18 take their descriptors from the ReturnValue-keyed entries.
			v_sp[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_sp[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sp[0].Value = v_para.OpCode;
			v_sp[1] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].DataType);
			v_sp[1].Direction = v_para.ParaDescription["MsgTaskType", ParameterDirection.ReturnValue].IoType;
			v_sp[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
			v_sp[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;
			v_sp[3] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].DataType);
			v_sp[3].Direction = v_para.ParaDescription["MsgType", ParameterDirection.ReturnValue].IoType;
			v_sp[4] = new SqlParameter("@MsgName", v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].DataType);
			v_sp[4].Direction = v_para.ParaDescription["MsgName", ParameterDirection.ReturnValue].IoType;
			v_sp[5] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].DataType);
			v_sp[5].Direction = v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].IoType;
			v_sp[6] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].DataType);
			v_sp[6].Direction = v_para.ParaDescription["FuncID", ParameterDirection.ReturnValue].IoType;
			v_sp[7] = new SqlParameter("@MsgContent", v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].DataType);
			v_sp[7].Direction = v_para.ParaDescription["MsgContent", ParameterDirection.ReturnValue].IoType;
			v_sp[8] = new SqlParameter("@MsgSQL", v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].DataType);
			v_sp[8].Direction = v_para.ParaDescription["MsgSQL", ParameterDirection.ReturnValue].IoType;
			v_sp[9] = new SqlParameter("@IsAuto", v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].DataType);
			v_sp[9].Direction = v_para.ParaDescription["IsAuto", ParameterDirection.ReturnValue].IoType;
			v_sp[10] = new SqlParameter("@IsUsed", v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].DataType);
			v_sp[10].Direction = v_para.ParaDescription["IsUsed", ParameterDirection.ReturnValue].IoType;
			v_sp[11] = new SqlParameter("@Description", v_para.ParaDescription["Description", ParameterDirection.ReturnValue].DataType);
			v_sp[11].Direction = v_para.ParaDescription["Description", ParameterDirection.ReturnValue].IoType;
			v_sp[12] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].DataType);
			v_sp[12].Direction = v_para.ParaDescription["ProcName", ParameterDirection.ReturnValue].IoType;
			v_sp[13] = new SqlParameter("@TriggerCondition", v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].DataType);
			v_sp[13].Direction = v_para.ParaDescription["TriggerCondition", ParameterDirection.ReturnValue].IoType;
			v_sp[14] = new SqlParameter("@TriggerCompareText", v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].DataType);
			v_sp[14].Direction = v_para.ParaDescription["TriggerCompareText", ParameterDirection.ReturnValue].IoType;
			v_sp[15] = new SqlParameter("@AutoTaskID", v_para.ParaDescription["AutoTaskID", ParameterDirection.ReturnValue].DataType);
			v_sp[15].Direction = v_para.ParaDescription["AutoTaskID", ParameterDirection.ReturnValue].IoType;
			v_sp[16] = new SqlParameter("@OpList", v_para.ParaDescription["OpList", ParameterDirection.ReturnValue].DataType);
			v_sp[16].Direction = v_para.ParaDescription["OpList", ParameterDirection.ReturnValue].IoType;
			v_sp[17] = new SqlParameter("@AutoMode", v_para.ParaDescription["AutoMode", ParameterDirection.ReturnValue].DataType);
			v_sp[17].Direction = v_para.ParaDescription["AutoMode", ParameterDirection.ReturnValue].IoType;
			v_sp[18] = new SqlParameter("@ParaValues", v_para.ParaDescription["ParaValues", ParameterDirection.ReturnValue].DataType);
			v_sp[18].Direction = v_para.ParaDescription["ParaValues", ParameterDirection.ReturnValue].IoType;
			if(v_bDoQueryAcess_Run)
			{
				try
				{
					SqlParameter[] v_spWithReturn = new SqlParameter[ 20 ];
					if(v_sp.Length > 0)
					{
						// Offset 1 reserves slot 0 for @tradesysreturn, so v_spWithReturn is 19 + 1 = 20
						// long.
						v_sp.CopyTo(v_spWithReturn, 1);
					}
					v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back in v_dtFTSP_150094_Data, and output values come back through
                    // the ref Hashtable.
                    v_dtFTSP_150094_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150094", v_spWithReturn, v_connection, v_transaction, ref v_htFTSP_150094_Out);
				}
				catch(Exception v_e)
				{
					// The error is recorded rather than rethrown, so the rollback check below
					// still runs.
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_spWithReturn = new SqlParameter[ 20 ];
				if(v_sp.Length > 0)
				{
					v_sp.CopyTo(v_spWithReturn, 1);
				}
				v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
				try
				{
                    // Edit-accessor form of the same call, returning only the output Hashtable.
                    v_htFTSP_150094_Out = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150094", v_spWithReturn, v_connection, v_transaction);
                }
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorInfo, v_dtFTSP_150094_Data, v_htFTSP_150094_Out);
            // Same rollback guard: it runs only on failure and only if the transaction still has a
            // connection.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback(); //如果有错误，回滚
            }
            return v_return;
		}
		#endregion
		#region CMessage_Table_CPara_150095_Run
		/// <summary>
		/// Entry point for CPara_150095. It opens a fresh connection and transaction and commits
		/// only when the three-argument Run succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150095 v_para)
		{           
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if (rtn.IsSuccess)
                {
                   tran.Commit();
                }
                return rtn;
            }
        }
		#endregion
		#region CMessage_Table_CPara_150095_Run
		public EvlaRa.DataLib.CRunReturn Run(CPara_150095 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{         
			
			// Fixed to false, so this overload goes through the edit accessor. The returned
			// DataTable stays empty.
			bool v_bDoQueryAcess_Run = false;
			DataTable v_dtFTSP_150095_Data = new DataTable();
			Hashtable v_htFTSP_150095_Out = new Hashtable();
			bool v_isSuccess = true;
			string v_errorInfo = "";
			// Two parameters, so v_spWithReturn is 2 + 1 = 3 long, with @tradesysreturn in slot 0.
			SqlParameter[] v_sp = new SqlParameter[2];
			v_sp[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_sp[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sp[0].Value = v_para.OpCode;
			v_sp[1] = new SqlParameter("@AutoTaskID", v_para.ParaDescription["AutoTaskID", ParameterDirection.Input].DataType);
			v_sp[1].Direction = v_para.ParaDescription["AutoTaskID", ParameterDirection.Input].IoType;
			// AutoTaskID is passed as is; no null or empty mapping is applied before it reaches
			// the procedure.
			v_sp[1].Value = v_para.AutoTaskID;
			if(v_bDoQueryAcess_Run)
			{
				try
				{
					// Same sizing rule on the query branch: one slot more than v_sp, with the copy
					// starting at index 1.
					SqlParameter[] v_spWithReturn = new SqlParameter[ 3 ];
					if(v_sp.Length > 0)
					{
						v_sp.CopyTo(v_spWithReturn, 1);
					}
					v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    v_dtFTSP_150095_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150095", v_spWithReturn, v_connection, v_transaction, ref v_htFTSP_150095_Out);
				}
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_spWithReturn = new SqlParameter[ 3 ];
				if(v_sp.Length > 0)
				{
					// Outside the try: a size mismatch with v_spWithReturn throws out of Run without a
					// rollback.
					v_sp.CopyTo(v_spWithReturn, 1);
				}
				v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
				try
				{
                    // The result is only the output Hashtable of the procedure. The catch below
                    // turns any exception into a failed result.
                    v_htFTSP_150095_Out = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150095", v_spWithReturn, v_connection, v_transaction);
                }
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
            // On this path the table passed in is the empty one created at the start, so callers
            // should read results from the Hashtable.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorInfo, v_dtFTSP_150095_Data, v_htFTSP_150095_Out);
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Runs on failure only, so a successful FTSP_150095 call is left for the caller to
                // commit.
                v_transaction.Rollback(); //如果有错误，回滚
            }
            return v_return;
		}
		#endregion
		#region CMessage_Table_CPara_150098_Run
		/// <summary>
		/// Entry point for CPara_150098. It opens a connection, begins a transaction, delegates,
		/// and commits only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150098 v_para)
		{           
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if (rtn.IsSuccess)
                {
                   tran.Commit();
                }
                return rtn;
            }
        }
		#endregion
		#region CMessage_Table_CPara_150098_Run
		/// <summary>
		/// Runs FTSP_150098, the only overload here whose accessor depends on the input. EditMode 0
		/// takes the query path, and any other value takes the edit path.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150098 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{         
			
			bool v_bDoQueryAcess_Run = false;
			DataTable v_dtFTSP_150098_Data = new DataTable();
			Hashtable v_htFTSP_150098_Out = new Hashtable();
			bool v_isSuccess = true;
			string v_errorInfo = "";
			// For example, EditMode 0 sets the flag and returns rows in a DataTable. EditMode 1
			// leaves it false and returns only the output Hashtable.
			if(v_para.EditMode == 0)
			{
			v_bDoQueryAcess_Run = true;
			}
			// The order of these 23 parameters is the order in which they are copied after slot 0.
			// v_spWithReturn below must stay one longer than this array.
			SqlParameter[] v_sp = new SqlParameter[23];
			v_sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			// EditMode is both sent to the procedure as @EditMode and used above to choose the
			// accessor.
			v_sp[0].Value = v_para.EditMode;
			// @ID's descriptor is looked up with ParameterDirection.InputOutput, unlike the other
			// entries here, which use Input.
			v_sp[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_sp[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sp[1].Value = v_para.ID;
			v_sp[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			v_sp[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			v_sp[2].Value = v_para.MsgID;
			v_sp[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			v_sp[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			v_sp[3].Value = v_para.ParentID;
			v_sp[4] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
			v_sp[4].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
			v_sp[4].Value = v_para.ToUser;
			v_sp[5] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
			v_sp[5].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
			v_sp[5].Value = v_para.IsRead;
			v_sp[6] = new SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", ParameterDirection.Input].DataType);
			v_sp[6].Direction = v_para.ParaDescription["ReadTime", ParameterDirection.Input].IoType;
            // A blank ReadTime, or one containing the text 1900-01-01 anywhere (for example with a
            // time part appended), is sent as DBNull; any other string is passed through
            // unchanged. Trim runs outside any try, so a null ReadTime throws out of Run before a
            // CRunReturn is built.
            if (v_para.ReadTime.Trim() == "" || v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sp[6].Value = System.DBNull.Value;
            }
            else
            {
                v_sp[6].Value = v_para.ReadTime;
            }
			v_sp[7] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", ParameterDirection.Input].DataType);
			v_sp[7].Direction = v_para.ParaDescription["MsgColor", ParameterDirection.Input].IoType;
			v_sp[7].Value = v_para.MsgColor;
			v_sp[8] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
			v_sp[8].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
			v_sp[8].Value = v_para.MsgType;
			v_sp[9] = new SqlParameter("@MsgTaskID", v_para.ParaDescription["MsgTaskID", ParameterDirection.Input].DataType);
			v_sp[9].Direction = v_para.ParaDescription["MsgTaskID", ParameterDirection.Input].IoType;
			v_sp[9].Value = v_para.MsgTaskID;
			v_sp[10] = new SqlParameter("@LocateId", v_para.ParaDescription["LocateId", ParameterDirection.Input].DataType);
			v_sp[10].Direction = v_para.ParaDescription["LocateId", ParameterDirection.Input].IoType;
			v_sp[10].Value = v_para.LocateId;
			v_sp[11] = new SqlParameter("@RepeatMsgID", v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].DataType);
			v_sp[11].Direction = v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].IoType;
			v_sp[11].Value = v_para.RepeatMsgID;
			v_sp[12] = new SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", ParameterDirection.Input].DataType);
			v_sp[12].Direction = v_para.ParaDescription["CreateUser", ParameterDirection.Input].IoType;
			v_sp[12].Value = v_para.CreateUser;
			v_sp[13] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.Input].DataType);
			v_sp[13].Direction = v_para.ParaDescription["Subject", ParameterDirection.Input].IoType;
			v_sp[13].Value = v_para.Subject;
			v_sp[14] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.Input].DataType);
			v_sp[14].Direction = v_para.ParaDescription["Content", ParameterDirection.Input].IoType;
			v_sp[14].Value = v_para.Content;
			v_sp[15] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
			v_sp[15].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime uses the same mapping as ReadTime: blank or containing 1900-01-01 becomes
            // DBNull, and a null value throws from Trim.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sp[15].Value = System.DBNull.Value;
            }
            else
            {
                v_sp[15].Value = v_para.CreateTime;
            }
			v_sp[16] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", ParameterDirection.Input].DataType);
			v_sp[16].Direction = v_para.ParaDescription["IsSend", ParameterDirection.Input].IoType;
			v_sp[16].Value = v_para.IsSend;
			v_sp[17] = new SqlParameter("@ToUserList", v_para.ParaDescription["ToUserList", ParameterDirection.Input].DataType);
			v_sp[17].Direction = v_para.ParaDescription["ToUserList", ParameterDirection.Input].IoType;
			v_sp[17].Value = v_para.ToUserList;
			v_sp[18] = new SqlParameter("@ModuleNo", v_para.ParaDescription["ModuleNo", ParameterDirection.Input].DataType);
			v_sp[18].Direction = v_para.ParaDescription["ModuleNo", ParameterDirection.Input].IoType;
			v_sp[18].Value = v_para.ModuleNo;
			v_sp[19] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", ParameterDirection.Input].DataType);
			v_sp[19].Direction = v_para.ParaDescription["RemindTime", ParameterDirection.Input].IoType;
            // RemindTime follows the same DBNull rule as ReadTime and CreateTime.
            if (v_para.RemindTime.Trim() == "" || v_para.RemindTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sp[19].Value = System.DBNull.Value;
            }
            else
            {
                v_sp[19].Value = v_para.RemindTime;
            }
			v_sp[20] = new SqlParameter("@TaskID", v_para.ParaDescription["TaskID", ParameterDirection.Input].DataType);
			v_sp[20].Direction = v_para.ParaDescription["TaskID", ParameterDirection.Input].IoType;
			v_sp[20].Value = v_para.TaskID;
			v_sp[21] = new SqlParameter("@LocateStr", v_para.ParaDescription["LocateStr", ParameterDirection.Input].DataType);
			v_sp[21].Direction = v_para.ParaDescription["LocateStr", ParameterDirection.Input].IoType;
			v_sp[21].Value = v_para.LocateStr;
			v_sp[22] = new SqlParameter("@RemindCheck", v_para.ParaDescription["RemindCheck", ParameterDirection.Input].DataType);
			v_sp[22].Direction = v_para.ParaDescription["RemindCheck", ParameterDirection.Input].IoType;
			// RemindCheck is the last of the 23 parameters; it ends up at index 23 of
			// v_spWithReturn after the offset copy.
			v_sp[22].Value = v_para.RemindCheck;
			if(v_bDoQueryAcess_Run)
			{
				try
				{
					// 23 parameters + 1 return slot = 24.
					SqlParameter[] v_spWithReturn = new SqlParameter[ 24 ];
					if(v_sp.Length > 0)
					{
						v_sp.CopyTo(v_spWithReturn, 1);
					}
					v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // Used when EditMode is 0. Rows come back in the DataTable and output values
                    // come back through the ref Hashtable.
                    v_dtFTSP_150098_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150098", v_spWithReturn, v_connection, v_transaction, ref v_htFTSP_150098_Out);
				}
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_spWithReturn = new SqlParameter[ 24 ];
				if(v_sp.Length > 0)
				{
					// Outside the try: if v_spWithReturn is too short, CopyTo throws out of Run without
					// building a CRunReturn.
					v_sp.CopyTo(v_spWithReturn, 1);
				}
				v_spWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
				try
				{
                    // Used for any non-zero EditMode. Only the output Hashtable is filled, and the
                    // DataTable stays empty.
                    v_htFTSP_150098_Out = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150098", v_spWithReturn, v_connection, v_transaction);
                }
				catch(Exception v_e)
				{
					v_isSuccess = false;
					v_errorInfo = v_e.Message;
				}
			}
            // Whichever accessor ran, the caller receives both the table and the Hashtable, and
            // one of them may be empty.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorInfo, v_dtFTSP_150098_Data, v_htFTSP_150098_Out);
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Guarded like the other overloads: a null transaction or one already finished is
                // not rolled back.
                v_transaction.Rollback(); //如果有错误，回滚
            }
            return v_return;
		}
		#endregion
		#region CMessage_Table_CPara_150100_Run
		/// <summary>
		/// Entry point for CPara_150100. It opens a connection, begins a transaction, passes both
		/// to Run(CPara_150100, SqlConnection, SqlTransaction), and commits only if that call
		/// reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_150100 v_para)
		{           
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // Commit depends solely on rtn.IsSuccess. If the delegated Run throws, Commit is
                // skipped and the using block disposes the connection.
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if (rtn.IsSuccess)
                {
                   tran.Commit();
                }
                return rtn;
            }
        }
		#endregion
		#endregion //CMessage
	}
	#endregion //CMessage
}
