/*
 * Wraps a set of numbered stored procedures and list queries behind overloaded Run and Query
 * methods, with one pair of Run overloads per parameter class. The one-argument Run opens a
 * connection from the environment's current connection string, starts a transaction, passes both
 * to the three-argument Run, and commits only when the returned CRunReturn reports success. The
 * three-argument Run builds an SqlParameter array from the parameter object's ParaDescription
 * entries and puts an integer return-value slot in front. It then calls either the query access,
 * which yields a DataTable plus a hashtable, or the edit access, which yields a hashtable.
 * Exceptions are caught into the result, and on failure the shared transaction is rolled back. The
 * Query overloads forward to the query parameter objects, either on a new connection or on one the
 * caller supplies.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Audit
{
	/// <summary>
	/// CAudit
	/// </summary>
	public class CAudit
	{
		/// <summary>
		/// The class declares no fields, so instances hold no state and each call depends only on
		/// its arguments and the environment's connection string.
		/// </summary>
		public CAudit()
		{
		}

		#region --审批设置初始信息-- CPara_240005 [方法] 列表查询

		/// <summary>
		/// 列表查询, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240005 v_para)
		{
			// The connection lives only for this call; the using block disposes it after the
			// result is returned, whether or not the commit ran.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Open has to come before BeginTransaction. An exception from either is not caught
				// here, so it reaches the caller instead of a CRunReturn.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload does all parameter building and the procedure call inside
				// this transaction. On failure it has already rolled back, which is why there is
				// no else branch with a rollback here.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					// Commit runs only after a successful run, so anything FTSP_240005 wrote
					// becomes durable only when the result reports success.
					v_transaction.Commit();
				}

				// Returning from inside the using block still disposes the connection once the
				// result value has been taken.
				return v_runreturn;
			}
		}

		/// <summary>
		/// 列表查询, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so this overload always goes through the query access
			// and returns rows in the DataTable.
			bool		 v_is_query = true;
			// Both start as empty objects, so the CRunReturn does not receive null if the call
			// throws before either is replaced.
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			// Success is assumed until a catch clears it; the caught exception's Message becomes
			// the error text.
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Thirteen entries, each built from a ReturnValue-keyed description with no Value set,
            // so no field value is sent as input. Their order here fixes their positions after the
            // return slot is put in front.
            SqlParameter[]  v_parameters = new SqlParameter[13];
			// ParaDescription is indexed by field name and direction: DataType types the
			// SqlParameter and IoType sets its Direction. The name and direction pair used here
			// must match what the parameter class describes.
			v_parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			v_parameters[1] = new SqlParameter("@AuditName", v_para.ParaDescription["AuditName", ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditName", ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;
			v_parameters[3] = new SqlParameter("@QueryID", v_para.ParaDescription["QueryID", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["QueryID", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@QueryTableName", v_para.ParaDescription["QueryTableName", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["QueryTableName", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@QueryBillIDName", v_para.ParaDescription["QueryBillIDName", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["QueryBillIDName", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["TableName", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@BillIDName", v_para.ParaDescription["BillIDName", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["BillIDName", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@ApproveFlowName", v_para.ParaDescription["ApproveFlowName", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["ApproveFlowName", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@ApproveLevelName", v_para.ParaDescription["ApproveLevelName", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["ApproveLevelName", ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new SqlParameter("@ApproveStatusName", v_para.ParaDescription["ApproveStatusName", ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["ApproveStatusName", ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new SqlParameter("@ExecStatusName", v_para.ParaDescription["ExecStatusName", ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["ExecStatusName", ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new SqlParameter("@CustOpCodeName", v_para.ParaDescription["CustOpCodeName", ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["CustOpCodeName", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// One slot larger than v_parameters. Index 0 is reserved for the procedure's
					// return code, and CopyTo at offset 1 shifts the thirteen entries to indexes 1
					// through 13; for example v_parameters[12] (CustOpCodeName) lands at index 13.
					SqlParameter[] v_parametersall = new SqlParameter[14];
					// The length guard only matters for an empty list; with thirteen entries the
					// copy always runs.
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					// The slot is named @tradesysreturn with ReturnValue direction, so the
					// procedure's integer RETURN code is captured along with the result.
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// The hashtable is passed by ref, so the query access can fill or replace it,
					// while the returned DataTable becomes the row result.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240005", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// Any exception in this try, including one from building the array, marks
					// failure; the DataTable stays the empty one created above.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Same layout as the query branch: return slot first, then the field parameters
				// shifted by one.
				SqlParameter[] v_parameterseall = new SqlParameter[14];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access returns its own hashtable, which replaces the empty one; the
					// DataTable is left empty on this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240005", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// Bundles the flag, message, table and hashtable. Its IsSuccess drives both the
			// rollback below and the commit in the one-argument overload.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// SqlTransaction.Connection is null once a transaction has been committed or
				// rolled back, so this skips a finished transaction; a null transaction passed by
				// a caller is skipped too.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// When a caller supplied the transaction, this undoes all work done on it, not
					// just this procedure's.
					v_transaction.Rollback();
				}
			}

			// Returned even on failure, so callers must check IsSuccess rather than wait for an
			// exception.
			return v_runreturn;
			#endregion
        }

		#endregion

		#region --审批流程查询-- CPara_240006 [方法] 列表查询

		/// <summary>
		/// 列表查询, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240006 v_para)
		{
			// Same connection-per-call pattern as the other one-argument overloads, here running
			// FTSP_240006.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The commit below depends only on IsSuccess from the inner overload; a failed run
				// has already been rolled back there.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// The connection is disposed when this return leaves the using block.
				return v_runreturn;
			}
		}

		/// <summary>
		/// 列表查询, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so the procedure always runs through the query
			// access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Seven fields. AuditType at index 0 is the only one with a value; the other six use
            // ReturnValue-keyed descriptions and carry none.
            SqlParameter[]  v_parameters = new SqlParameter[7];
			// AuditType appears twice under the same SqlParameter name: at index 0 with the Input
			// description and its value, and at index 3 with the ReturnValue description.
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			// v_para.AuditType is assigned as is, with no blank-to-DBNull conversion like the date
			// fields in later overloads get.
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new SqlParameter("@FlowName", v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].IoType;
			v_parameters[3] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@LimitsType", v_para.ParaDescription["LimitsType", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["LimitsType", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@LimitsID", v_para.ParaDescription["LimitsID", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["LimitsID", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Eight slots: the return code at index 0 and the seven fields at indexes 1 to
					// 7, so the second AuditType entry (v_parameters[3]) lands at index 4.
					SqlParameter[] v_parametersall = new SqlParameter[8];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable, and whatever the access puts in the ref
					// hashtable is carried with them in the CRunReturn.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240006", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// The failure flag set here is what makes the result's IsSuccess false and
					// triggers the rollback below.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[8];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240006", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result is built the same way on both paths; only which of table or hashtable
			// holds data differs.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// A transaction already finished or passed as null is left alone; otherwise the
				// whole transaction is undone.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --审批流维护-- CPara_240007 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240007 v_para)
		{
			// Opens its own connection and transaction for FTSP_240007; callers that need this
			// edit in a larger unit of work use the three-argument overload instead.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Whether this is a query or an edit is decided inside, from EditMode; the commit
				// rule is the same either way.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					// On a non-zero EditMode this commit is what makes the procedure's writes
					// durable.
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts as the edit path; only the EditMode check below can switch it to a query.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 routes FTSP_240007 through the query access and returns rows. Any other
			// value, such as 1 or 2, goes through the edit access and leaves the DataTable empty.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Thirteen entries mixing directions. EditMode, FlowID, FlowName, AuditType, Memo,
            // LimitsType, LimitsID, AuditOperType and AuditCondition carry values, while indexes 5
            // to 8 use ReturnValue-keyed descriptions and carry none.
            SqlParameter[]  v_parameters = new SqlParameter[13];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			// EditMode is also sent to the procedure, so the server sees the same mode that chose
			// the access path here.
			v_parameters[0].Value = v_para.EditMode;
			// FlowID uses its InputOutput description, so its value is sent and the parameter can
			// also carry a value back after the call.
			v_parameters[1] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["FlowID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.FlowID;
			v_parameters[2] = new SqlParameter("@FlowName", v_para.ParaDescription["FlowName", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["FlowName", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.FlowName;
			v_parameters[3] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.AuditType;
			v_parameters[4] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.Memo;
			// FlowID, FlowName, AuditType and Memo are declared again here under their
			// ReturnValue-keyed descriptions, with the same names as the inputs above and no
			// values.
			v_parameters[5] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@FlowName", v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
			// After the ReturnValue-keyed block, the order goes back to value-carrying inputs;
			// these indexes shift by one when copied behind the return slot.
			v_parameters[9] = new SqlParameter("@LimitsType", v_para.ParaDescription["LimitsType", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["LimitsType", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.LimitsType;
			v_parameters[10] = new SqlParameter("@LimitsID", v_para.ParaDescription["LimitsID", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["LimitsID", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.LimitsID;
			v_parameters[11] = new SqlParameter("@AuditOperType", v_para.ParaDescription["AuditOperType", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["AuditOperType", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.AuditOperType;
			v_parameters[12] = new SqlParameter("@AuditCondition", v_para.ParaDescription["AuditCondition", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["AuditCondition", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.AuditCondition;
			if (v_is_query)
			{
				try
				{
					// Fourteen slots: the 13 fields shifted to indexes 1 to 13 behind the return
					// code at index 0.
					SqlParameter[] v_parametersall = new SqlParameter[14];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Reached only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240007", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// On the edit path the array is built before the try, so only the access call
				// itself is covered by the catch.
				SqlParameter[] v_parameterseall = new SqlParameter[14];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable from the edit access replaces the empty one; v_dataset stays
					// an empty DataTable for every non-zero EditMode.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240007", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					// Only the message is kept; the exception type and stack are dropped from the
					// result.
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// IsSuccess of this result decides both the rollback here and the commit in the
			// one-argument overload.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips a transaction that is null or already finished, since its Connection is
				// null then.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --业务冻结设置-- CPara_240009 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240009 v_para)
		{
			// Connection and transaction for FTSP_240009 exist only for this call and are not
			// shared with other overloads.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// On failure the inner overload has already rolled back, so only the success case
				// needs handling here.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 alone switches to the query access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads through the query access; any other value, for example 1, writes
			// through the edit access and returns only the hashtable.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Twelve fields, all sending values: BoxID uses its InputOutput description and the
            // rest use Input descriptions.
            SqlParameter[]  v_parameters = new SqlParameter[12];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// BoxID is InputOutput, so the value passed in can be changed by the procedure and
			// read back through the parameter.
			v_parameters[1] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.BoxID;
			v_parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ModuleID;
			v_parameters[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ParentID;
			v_parameters[4] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.BoxName;
			v_parameters[5] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.BoxType;
			v_parameters[6] = new SqlParameter("@BoxValue", v_para.ParaDescription["BoxValue", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["BoxValue", ParameterDirection.Input].IoType;
			// BoxValue, Summary, CustID and OpCode are sent exactly as held in v_para, with no
			// trimming or null conversion.
			v_parameters[6].Value = v_para.BoxValue;
			v_parameters[7] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.Summary;
			v_parameters[8] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.CustID;
			v_parameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.OpCode;
			// The two status values travel as plain inputs in the same positions on both the query
			// and the edit path.
			v_parameters[10] = new SqlParameter("@ApproveStatusValue", v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["ApproveStatusValue", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.ApproveStatusValue;
			v_parameters[11] = new SqlParameter("@ExecStatusValue", v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["ExecStatusValue", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.ExecStatusValue;
			if (v_is_query)
			{
				try
				{
					// Thirteen slots: the twelve fields move to indexes 1 to 12 behind the return
					// code, so ExecStatusValue (v_parameters[11]) lands at index 12.
					SqlParameter[] v_parametersall = new SqlParameter[13];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows for EditMode 0 come back in the DataTable, and the ref hashtable can be
					// filled by the access as well.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240009", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Same thirteen-slot layout as the query branch, built outside the try.
				SqlParameter[] v_parameterseall = new SqlParameter[13];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// For a non-zero EditMode the hashtable replaces the empty one, and the
					// DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240009", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// Both outcomes end here; the flag set by a catch makes IsSuccess false.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// The transaction is rolled back only while it is still open.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --业务bill表-- CPara_240010 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240010 v_para)
		{
			// FTSP_240010 runs in its own short transaction, committed only when the result
			// reports success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// All parameter building for BoxID and BoxName happens in the inner overload.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so this overload always uses the edit access and
			// never fills the DataTable.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Two inputs only, BoxID and BoxName, both carrying values from v_para.
            SqlParameter[]  v_parameters = new SqlParameter[2];
			// Both entries use Input descriptions, so nothing is read back except through the
			// return slot and the hashtable.
			v_parameters[0] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["BoxID", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.BoxID;
			v_parameters[1] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BoxName;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[3];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240010", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Three slots: the return code at index 0, BoxID at 1 and BoxName at 2.
				SqlParameter[] v_parameterseall = new SqlParameter[3];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access's hashtable is the only data returned; the DataTable stays
					// empty because the query branch is not taken.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240010", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A failure here leaves the hashtable as the empty one created at the start.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// An empty DataTable is always part of this result, since the query path never runs.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Undoes the caller's entire transaction when one was passed in and is still open.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --检验bill父bill-- CPara_240011 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240011 v_para)
		{
			// Same shape as the other one-argument overloads; FTSP_240011 is the procedure run
			// here.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload decides success; this method only commits or lets the
				// rollback already done stand.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Fixed to false and never changed, so FTSP_240011 always goes through the edit
			// access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Two Input fields, BoxID1 and BoxID2, sent in that order after the return slot.
            SqlParameter[]  v_parameters = new SqlParameter[2];
			v_parameters[0] = new SqlParameter("@BoxID1", v_para.ParaDescription["BoxID1", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["BoxID1", ParameterDirection.Input].IoType;
			// Values are passed straight from v_para; nothing here checks or converts an empty or
			// null id.
			v_parameters[0].Value = v_para.BoxID1;
			v_parameters[1] = new SqlParameter("@BoxID2", v_para.ParaDescription["BoxID2", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BoxID2", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BoxID2;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[3];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240011", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Three slots: return code, then BoxID1 at index 1 and BoxID2 at index 2.
				SqlParameter[] v_parameterseall = new SqlParameter[3];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The returned hashtable is the whole result; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240011", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A failure in the call is turned into an error message rather than rethrown.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result always carries an empty DataTable for this procedure.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rolls back only a transaction that has not been finished already.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --可以设置审批--1. 即编辑设置 2. 可设置的方法 3. 没有则 升级方法-- CPara_240012 [基本方法] 显示单体

		/// <summary>
		/// 显示单体, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240012 v_para)
		{
			// The outer overload for FTSP_240012; it commits even though the inner call only takes
			// the query path, so any writes by the procedure are kept on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Success or failure is decided entirely inside the inner overload.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 显示单体, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240012 always goes through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Fourteen entries: ModuleID, CustID and OpCode are inputs with values, and indexes 3
            // to 13 use ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[14];
			// ModuleID, CustID and OpCode each appear twice under the same name: once here as
			// valued inputs and again in the ReturnValue-keyed block.
			v_parameters[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ModuleID;
			v_parameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.CustID;
			v_parameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpCode;
			// From here on, the entries only describe fields through their ReturnValue-keyed
			// descriptions; none sets a Value.
			v_parameters[3] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BoxID", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["BoxName", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["BoxType", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@BoxValue", v_para.ParaDescription["BoxValue", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["BoxValue", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["Summary", ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Fifteen slots: the return code at index 0 and the fourteen fields at 1 to
					// 14, so Status (v_parameters[13]) lands at index 14.
					SqlParameter[] v_parametersall = new SqlParameter[15];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// The rows come back in the DataTable, and the ref hashtable can be updated by
					// the access.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240012", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// On failure the empty DataTable created earlier goes into the result.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[15];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240012", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result combines the flag and message with whatever the access produced.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// A transaction passed as null, or already committed or rolled back, is not
				// touched.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --审批级别设置-- CPara_240013 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240013 v_para)
		{
			// Opens a dedicated connection and transaction for FTSP_240013.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Whether rows or a hashtable come back depends on EditMode inside the call.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 alone switches to the query access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value, for example 3, writes via
			// the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Six valued fields: EditMode, ID, AuditFlowID, LevelID, LevelName and LevelType.
            SqlParameter[]  v_parameters = new SqlParameter[6];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID uses its InputOutput description, so the value is sent and the parameter can also
			// carry one back.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AuditFlowID;
			// LevelID, LevelName and LevelType are plain inputs taken straight from v_para.
			v_parameters[3] = new SqlParameter("@LevelID", v_para.ParaDescription["LevelID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["LevelID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.LevelID;
			v_parameters[4] = new SqlParameter("@LevelName", v_para.ParaDescription["LevelName", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["LevelName", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.LevelName;
			v_parameters[5] = new SqlParameter("@LevelType", v_para.ParaDescription["LevelType", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["LevelType", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.LevelType;
			if (v_is_query)
			{
				try
				{
					// Seven slots: return code at 0, then EditMode at 1 through LevelType at 6.
					SqlParameter[] v_parametersall = new SqlParameter[7];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Used only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240013", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built outside the try, so only the access call is guarded by the catch.
				SqlParameter[] v_parameterseall = new SqlParameter[7];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable from the edit access replaces the empty one; the DataTable
					// stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240013", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// IsSuccess of this result is what the outer overload checks before committing.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips the rollback if the transaction is null or already finished.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批级别-- CPara_240014 [基本方法] 升级

		/// <summary>
		/// 升级, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240014 v_para)
		{
			// Same connection-and-transaction wrapper, here for FTSP_240014.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The commit below is reached for both query and edit modes when the run succeeds.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 升级, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts as an edit; the EditMode check can switch it to a query.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 goes through the query access; every other value goes through the edit
			// access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Six valued fields. LevelID uses its InputOutput description; the other five,
            // including the separate Level field, use Input descriptions.
            SqlParameter[]  v_parameters = new SqlParameter[6];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// LevelID is InputOutput, so the value sent can be replaced by the procedure and read
			// back.
			v_parameters[1] = new SqlParameter("@LevelID", v_para.ParaDescription["LevelID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["LevelID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.LevelID;
			v_parameters[2] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AuditFlowID;
			// Level is a separate field from LevelID and is sent as a plain input.
			v_parameters[3] = new SqlParameter("@Level", v_para.ParaDescription["Level", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["Level", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.Level;
			v_parameters[4] = new SqlParameter("@LevelName", v_para.ParaDescription["LevelName", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["LevelName", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.LevelName;
			v_parameters[5] = new SqlParameter("@LevelType", v_para.ParaDescription["LevelType", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["LevelType", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.LevelType;
			if (v_is_query)
			{
				try
				{
					// Seven slots: return code at index 0 and the six fields at 1 to 6.
					SqlParameter[] v_parametersall = new SqlParameter[7];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows for EditMode 0 come back here.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240014", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Same seven-slot layout for the edit path, built before the try.
				SqlParameter[] v_parameterseall = new SqlParameter[7];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable returned here replaces the empty one.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240014", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries an empty DataTable on the edit path and whatever rows came back
			// on the query path.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// The rollback is left out when the transaction is already closed or was never
				// supplied.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --返回查询设置初始化-- CPara_240016 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240016 v_para)
		{
			// The outer wrapper for FTSP_240016; it commits on success even though the call may
			// only read.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Any exception from the procedure is caught inside and shows up as IsSuccess
				// false.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Fixed to false and never changed, so FTSP_240016 always runs through the edit
			// access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Three entries: FlowID is a valued input, while QueryInterFaceID and QueryKind use
            // ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[3];
			v_parameters[0] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["FlowID", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.FlowID;
			// These two entries carry no value, so they depend entirely on the directions set by
			// their descriptions.
			v_parameters[1] = new SqlParameter("@QueryInterFaceID", v_para.ParaDescription["QueryInterFaceID", ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["QueryInterFaceID", ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["QueryKind", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[4];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240016", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Four slots: return code at 0, FlowID at 1, QueryInterFaceID at 2, QueryKind at
				// 3.
				SqlParameter[] v_parameterseall = new SqlParameter[4];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access's hashtable is the only data returned; no rows are read on
					// this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240016", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// The message is kept and the flag cleared, so the rollback below runs.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// An empty DataTable is always part of this result.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rolls back only a transaction that is still open.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批人设置-- CPara_240017 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240017 v_para)
		{
			// Opens a connection and transaction for FTSP_240017 and commits them only on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call chooses query or edit access from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches to the query path.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads through the query access; any other value, such as 2, writes
			// through the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Eleven entries. Ten carry values from v_para; index 9 repeats AuditPersonID under
            // its ReturnValue-keyed description and carries none.
            SqlParameter[]  v_parameters = new SqlParameter[11];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// AuditPersonID is InputOutput here and appears again at index 9 under the same name
			// with the ReturnValue-keyed description.
			v_parameters[1] = new SqlParameter("@AuditPersonID", v_para.ParaDescription["AuditPersonID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditPersonID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.AuditPersonID;
			v_parameters[2] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AuditFlowID;
			v_parameters[3] = new SqlParameter("@AuditLevelID", v_para.ParaDescription["AuditLevelID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["AuditLevelID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.AuditLevelID;
			v_parameters[4] = new SqlParameter("@PersonType", v_para.ParaDescription["PersonType", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["PersonType", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.PersonType;
			v_parameters[5] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.OrganizeID;
			v_parameters[6] = new SqlParameter("@Position", v_para.ParaDescription["Position", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["Position", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.Position;
			v_parameters[7] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.OpCode;
			// WhereSQL is passed as a parameter value, so its text reaches the procedure as data;
			// what the procedure does with it is up to the procedure.
			v_parameters[8] = new SqlParameter("@WhereSQL", v_para.ParaDescription["WhereSQL", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["WhereSQL", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.WhereSQL;
			v_parameters[9] = new SqlParameter("@AuditPersonID", v_para.ParaDescription["AuditPersonID", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["AuditPersonID", ParameterDirection.ReturnValue].IoType;
			// UserGroupID comes after the ReturnValue-keyed entry, so it ends up at index 11 in
			// the full array, behind the return slot.
			v_parameters[10] = new SqlParameter("@UserGroupID", v_para.ParaDescription["UserGroupID", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["UserGroupID", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.UserGroupID;
			if (v_is_query)
			{
				try
				{
					// Twelve slots: the return code at 0 and the eleven fields at 1 to 11.
					SqlParameter[] v_parametersall = new SqlParameter[12];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Used only for EditMode 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240017", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Same twelve-slot layout, built outside the try.
				SqlParameter[] v_parameterseall = new SqlParameter[12];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit path returns only this hashtable; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240017", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// IsSuccess of this result controls the rollback below and the commit above.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// A transaction that is null or already finished is not rolled back again.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --大于条件审批对象设置-- CPara_240019 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240019 v_para)
		{
			// Connection and transaction wrapper for FTSP_240019.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Commit below happens only when the inner run reports success.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 is the only value that selects a query.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Four valued inputs: EditMode, AuditPersonID, QueryFieldID and Value.
            SqlParameter[]  v_parameters = new SqlParameter[4];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			v_parameters[1] = new SqlParameter("@AuditPersonID", v_para.ParaDescription["AuditPersonID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditPersonID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditPersonID;
			v_parameters[2] = new SqlParameter("@QueryFieldID", v_para.ParaDescription["QueryFieldID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["QueryFieldID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.QueryFieldID;
			// The field named Value is sent as is; no blank or null conversion is applied.
			v_parameters[3] = new SqlParameter("@Value", v_para.ParaDescription["Value", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["Value", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.Value;
			if (v_is_query)
			{
				try
				{
					// Five slots: return code at 0, then the four inputs at 1 to 4.
					SqlParameter[] v_parametersall = new SqlParameter[5];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back here only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240019", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// The edit-path array is built before the try, with the same five-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[5];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The returned hashtable replaces the empty one; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240019", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// Success and failure both produce a result object.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Undoes the whole transaction only while it is still open.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --获取可用的自定义条件操作-- CPara_240022 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240022 v_para)
		{
			// FTSP_240022 runs in its own transaction, committed only on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload builds the three parameters and runs the edit access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240022 always runs through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Three entries: AuditType and OpCode are inputs, and AuditCondition uses its
            // InputOutput description.
            SqlParameter[]  v_parameters = new SqlParameter[3];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.OpCode;
			// AuditCondition is both sent and returned, so the procedure can change it.
			v_parameters[2] = new SqlParameter("@AuditCondition", v_para.ParaDescription["AuditCondition", ParameterDirection.InputOutput].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditCondition", ParameterDirection.InputOutput].IoType;
			v_parameters[2].Value = v_para.AuditCondition;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[4];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240022", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Four slots: return code at 0, AuditType at 1, OpCode at 2, AuditCondition at 3.
				SqlParameter[] v_parameterseall = new SqlParameter[4];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access's hashtable is the only data returned.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240022", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A caught failure leaves the hashtable empty and triggers the rollback.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable in this result is always the empty one created at the start.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rollback is skipped for a null or already-finished transaction.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批利润明细设置-- CPara_240023 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240023 v_para)
		{
			// Wrapper for FTSP_240023 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload picks the access path from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240023 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; other values, for example 1, write via the
			// edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Eight valued fields. ProfitSetID uses its InputOutput description; the rest are
            // plain inputs.
            SqlParameter[]  v_parameters = new SqlParameter[8];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ProfitSetID is sent and can also come back changed through this parameter.
			v_parameters[1] = new SqlParameter("@ProfitSetID", v_para.ParaDescription["ProfitSetID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ProfitSetID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ProfitSetID;
			v_parameters[2] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.BillType;
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@ProfitItemID", v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.ProfitItemID;
			// ProfitValue, FreightID and SortID are sent exactly as held in v_para.
			v_parameters[5] = new SqlParameter("@ProfitValue", v_para.ParaDescription["ProfitValue", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["ProfitValue", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.ProfitValue;
			v_parameters[6] = new SqlParameter("@FreightID", v_para.ParaDescription["FreightID", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["FreightID", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.FreightID;
			v_parameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.SortID;
			if (v_is_query)
			{
				try
				{
					// Nine slots: the return code at 0 and the eight fields at 1 to 8, so SortID
					// lands at index 8.
					SqlParameter[] v_parametersall = new SqlParameter[9];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back here only for EditMode 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240023", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// The edit-path array is built outside the try, with the same layout.
				SqlParameter[] v_parameterseall = new SqlParameter[9];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable returned here replaces the empty one; no rows are returned.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240023", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result records the outcome whichever access ran.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rollback is skipped when the transaction is null or already closed.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --检查是否需要-- CPara_240024 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240024 v_para)
		{
			// Outer wrapper for FTSP_240024; success commits whatever the procedure did.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// All ten parameters are built in the inner overload.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240024 always goes through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Ten valued entries. The first seven use Input descriptions, and sErrorStr,
            // ApproveStatus and ExecStatus use InputOutput descriptions.
            SqlParameter[]  v_parameters = new SqlParameter[10];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditFlowID;
			v_parameters[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OpCode;
			v_parameters[5] = new SqlParameter("@sAdvice", v_para.ParaDescription["sAdvice", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["sAdvice", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.sAdvice;
			// SendSMS is just one more input value here; nothing in this method acts on it.
			v_parameters[6] = new SqlParameter("@SendSMS", v_para.ParaDescription["SendSMS", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["SendSMS", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.SendSMS;
			// sErrorStr, ApproveStatus and ExecStatus are sent and can come back changed from the
			// procedure.
			v_parameters[7] = new SqlParameter("@sErrorStr", v_para.ParaDescription["sErrorStr", ParameterDirection.InputOutput].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["sErrorStr", ParameterDirection.InputOutput].IoType;
			v_parameters[7].Value = v_para.sErrorStr;
			v_parameters[8] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.InputOutput].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.InputOutput].IoType;
			v_parameters[8].Value = v_para.ApproveStatus;
			v_parameters[9] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.InputOutput].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.InputOutput].IoType;
			v_parameters[9].Value = v_para.ExecStatus;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[11];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240024", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Eleven slots: return code at 0 and the ten fields at 1 to 10, so ExecStatus
				// lands at index 10.
				SqlParameter[] v_parameterseall = new SqlParameter[11];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access's hashtable is the only data returned.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240024", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// The catch only sets the flag and message; whatever the procedure reported in
					// sErrorStr is separate from v_error_str.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable here is always empty because the query branch never runs.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// A null or finished transaction is left alone.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --自定义字段-- CPara_240025 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240025 v_para)
		{
			// Connection and transaction wrapper for FTSP_240025.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call chooses the access path from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240025 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it to a query.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; every other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Twelve valued entries. ID uses its InputOutput description; the other eleven are
            // plain inputs.
            SqlParameter[]  v_parameters = new SqlParameter[12];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is sent and can be read back after the call.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.BillType;
			v_parameters[3] = new SqlParameter("@ItemName", v_para.ParaDescription["ItemName", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["ItemName", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ItemName;
			v_parameters[4] = new SqlParameter("@IsSystemic", v_para.ParaDescription["IsSystemic", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["IsSystemic", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.IsSystemic;
			v_parameters[5] = new SqlParameter("@CalcType", v_para.ParaDescription["CalcType", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["CalcType", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.CalcType;
			v_parameters[6] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.SourceType;
			v_parameters[7] = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["DictName", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.DictName;
			// The field named DataType is a value sent to the procedure, unrelated to the
			// SqlParameter's own type, which comes from ParaDescription.
			v_parameters[8] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["DataType", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.DataType;
			v_parameters[9] = new SqlParameter("@IsUnused", v_para.ParaDescription["IsUnused", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["IsUnused", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.IsUnused;
			v_parameters[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.Status;
			v_parameters[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.SortID;
			if (v_is_query)
			{
				try
				{
					// Thirteen slots: return code at 0 and the twelve fields at 1 to 12.
					SqlParameter[] v_parametersall = new SqlParameter[13];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Used only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240025", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built outside the try; same thirteen-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[13];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable from the edit access replaces the empty one.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240025", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The outcome flag in this result decides the rollback below.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rollback happens only while the transaction is still open.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --恢复初始状态-- CPara_240026 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240026 v_para)
		{
			// FTSP_240026 runs in its own transaction, committed only on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the edit access for this procedure.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240026 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240026 always goes through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Five entries: three valued inputs, FlowIDs with its InputOutput description and
            // value, and FlowIDs again under its ReturnValue-keyed description with no value.
            SqlParameter[]  v_parameters = new SqlParameter[5];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BillID;
			v_parameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpCode;
			// FlowIDs is sent and can come back changed.
			v_parameters[3] = new SqlParameter("@FlowIDs", v_para.ParaDescription["FlowIDs", ParameterDirection.InputOutput].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["FlowIDs", ParameterDirection.InputOutput].IoType;
			v_parameters[3].Value = v_para.FlowIDs;
			// Same SqlParameter name as index 3, built from the ReturnValue-keyed description and
			// left without a value.
			v_parameters[4] = new SqlParameter("@FlowIDs", v_para.ParaDescription["FlowIDs", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["FlowIDs", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[6];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240026", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Six slots: return code at 0 and the five entries at 1 to 5, so the two FlowIDs
				// entries sit at 4 and 5.
				SqlParameter[] v_parameterseall = new SqlParameter[6];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the hashtable is produced; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240026", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A caught failure clears the flag and triggers the rollback below.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable is always the empty one here.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips a transaction that is null or already finished.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --执行设置-- CPara_240035 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240035 v_para)
		{
			// Wrapper for FTSP_240035 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The commit happens only after the inner call reports success.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240035 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Ten valued entries. ID uses its InputOutput description, and ModifyDate's value is
            // chosen by the blank check below.
            SqlParameter[]  v_parameters = new SqlParameter[10];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is sent and can come back changed from the procedure.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@ExecType", v_para.ParaDescription["ExecType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ExecType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ExecType;
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.DetailID;
			v_parameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.GoodsCode;
			v_parameters[6] = new SqlParameter("@ModifyDate", v_para.ParaDescription["ModifyDate", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["ModifyDate", ParameterDirection.Input].IoType;
			// Whitespace-only text trims to empty and, like text containing the sentinel checked
			// here, is sent as DBNull; anything else goes as the raw string for the server to
			// convert. Trim runs outside any try, so a null ModifyDate throws out of this method
			// without the explicit rollback.
			if(v_para.ModifyDate.Trim()=="" || v_para.ModifyDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[6].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[6].Value = v_para.ModifyDate;
			}
			// Comment, OpCode and OpName follow as plain inputs.
			v_parameters[7] = new SqlParameter("@Comment", v_para.ParaDescription["Comment", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["Comment", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.Comment;
			v_parameters[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.OpCode;
			v_parameters[9] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.OpName;
			if (v_is_query)
			{
				try
				{
					// Eleven slots: return code at 0 and the ten fields at 1 to 10, so ModifyDate
					// lands at index 7.
					SqlParameter[] v_parametersall = new SqlParameter[11];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back here only for EditMode 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240035", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built before the try, with the same eleven-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[11];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable replaces the empty one; no rows are returned on this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240035", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result is built the same way for both access paths.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --执行明细设置-- CPara_240036 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240036 v_para)
		{
			// Wrapper for FTSP_240036 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call decides query or edit from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Six valued entries: EditMode, ID (InputOutput), ExecType, FieldName, IsVisible and
            // SortID.
            SqlParameter[]  v_parameters = new SqlParameter[6];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is sent and can be read back after the call.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@ExecType", v_para.ParaDescription["ExecType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ExecType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ExecType;
			v_parameters[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.FieldName;
			v_parameters[4] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.IsVisible;
			v_parameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.SortID;
			if (v_is_query)
			{
				try
				{
					// Seven slots: return code at 0 and the six fields at 1 to 6.
					SqlParameter[] v_parametersall = new SqlParameter[7];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240036", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built outside the try; same seven-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[7];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only this hashtable is returned on the edit path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240036", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the outcome whichever access ran.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// A null or already-finished transaction is skipped.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --执行初始化-- CPara_240037 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240037 v_para)
		{
			// Outer wrapper for FTSP_240037; it commits on success even though the call goes
			// through the query access.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always takes the query path for this procedure.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240037 always runs through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Seven entries. ExecType is the only valued input; the other six use
            // ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[7];
			v_parameters[0] = new SqlParameter("@ExecType", v_para.ParaDescription["ExecType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ExecType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ExecType;
			// From here on, entries only describe fields through ReturnValue-keyed descriptions.
			v_parameters[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new SqlParameter("@ExecName", v_para.ParaDescription["ExecName", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ExecName", ParameterDirection.ReturnValue].IoType;
			v_parameters[3] = new SqlParameter("@DetailQueryID", v_para.ParaDescription["DetailQueryID", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["DetailQueryID", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@DetailBillIDName", v_para.ParaDescription["DetailBillIDName", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["DetailBillIDName", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@DetailIDName", v_para.ParaDescription["DetailIDName", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["DetailIDName", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@DetailGoodsCodeName", v_para.ParaDescription["DetailGoodsCodeName", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["DetailGoodsCodeName", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Eight slots: return code at 0, ExecType at 1, and the six described fields
					// at 2 to 7.
					SqlParameter[] v_parametersall = new SqlParameter[8];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable, and the ref hashtable can also be filled.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240037", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// On failure the empty DataTable goes into the result.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[8];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240037", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// Whatever rows came back are carried in this result.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Rolls back only an open transaction.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批日志表头-- CPara_240041 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240041 v_para)
		{
			// Outer wrapper for FTSP_240041; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload runs the query access for this procedure.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240041 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240041 always uses the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Five valued inputs: AuditType, AuditFlowID, OperatorType, BillID and OpCode.
            SqlParameter[]  v_parameters = new SqlParameter[5];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditFlowID;
			v_parameters[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;
			// BillID and OpCode are sent as held in v_para, with no blank check.
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OpCode;
			if (v_is_query)
			{
				try
				{
					// Six slots: return code at 0 and the five inputs at 1 to 5.
					SqlParameter[] v_parametersall = new SqlParameter[6];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240041", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// A failure leaves the DataTable empty and clears the success flag.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[6];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240041", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success or the message on failure.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批日志初始化-- CPara_240042 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240042 v_para)
		{
			// Outer wrapper for FTSP_240042; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always runs this procedure through the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240042 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240042 always uses the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Twelve entries. AuditType and BillID are valued inputs; indexes 2 to 11 use
            // ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[12];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BillID;
			v_parameters[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			// AuditType appears again here under the same name with its ReturnValue-keyed
			// description.
			v_parameters[3] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@Comment", v_para.ParaDescription["Comment", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["Comment", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@OperatorTime", v_para.ParaDescription["OperatorTime", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["OperatorTime", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@Position", v_para.ParaDescription["Position", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["Position", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new SqlParameter("@OperatorName", v_para.ParaDescription["OperatorName", ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["OperatorName", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Thirteen slots: return code at 0 and the twelve entries at 1 to 12, so
					// OperatorName lands at index 12.
					SqlParameter[] v_parametersall = new SqlParameter[13];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240042", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// The empty DataTable is kept on failure.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[13];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240042", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries whatever the query access returned.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --录入人校验设置-- CPara_240043 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240043 v_para)
		{
			// Wrapper for FTSP_240043 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the edit access for this procedure.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240043 always runs through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Three entries: ModuleID and BoxType are inputs, and ApproveStatusValue uses its
            // InputOutput description.
            SqlParameter[]  v_parameters = new SqlParameter[3];
			v_parameters[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ModuleID;
			v_parameters[1] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BoxType;
			// ApproveStatusValue is sent and can come back changed.
			v_parameters[2] = new SqlParameter("@ApproveStatusValue", v_para.ParaDescription["ApproveStatusValue", ParameterDirection.InputOutput].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ApproveStatusValue", ParameterDirection.InputOutput].IoType;
			v_parameters[2].Value = v_para.ApproveStatusValue;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[4];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240043", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Four slots: return code at 0, ModuleID at 1, BoxType at 2, ApproveStatusValue at
				// 3.
				SqlParameter[] v_parameterseall = new SqlParameter[4];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the hashtable is returned; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240043", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// The caught message becomes the result's error text.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable here is always the empty one.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips a null or already-finished transaction.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --APP流程操作日志查询-- CPara_240045 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240045 v_para)
		{
			// Outer wrapper for FTSP_240045; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240045 always runs through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Five valued entries. AuditType, BillID, OperatorType and OpCode are inputs, and
            // IsPass uses its InputOutput description.
            SqlParameter[]  v_parameters = new SqlParameter[5];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BillID;
			v_parameters[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;
			v_parameters[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OpCode;
			// IsPass is sent and can come back changed from the procedure.
			v_parameters[4] = new SqlParameter("@IsPass", v_para.ParaDescription["IsPass", ParameterDirection.InputOutput].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["IsPass", ParameterDirection.InputOutput].IoType;
			v_parameters[4].Value = v_para.IsPass;
			if (v_is_query)
			{
				try
				{
					// Six slots: return code at 0 and the five entries at 1 to 5, so IsPass lands
					// at index 5.
					SqlParameter[] v_parametersall = new SqlParameter[6];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable, and the ref hashtable can also be filled.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240045", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// A failure keeps the empty DataTable and clears the flag.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[6];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240045", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --查询当前单据的姓名信息-- CPara_240046 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240046 v_para)
		{
			// Wrapper for FTSP_240046 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the edit access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240046 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240046 always goes through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Three entries: AuditType and OperatorType are inputs, and OperatorName uses its
            // InputOutput description.
            SqlParameter[]  v_parameters = new SqlParameter[3];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.OperatorType;
			// OperatorName is sent and can be changed by the procedure and read back.
			v_parameters[2] = new SqlParameter("@OperatorName", v_para.ParaDescription["OperatorName", ParameterDirection.InputOutput].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorName", ParameterDirection.InputOutput].IoType;
			v_parameters[2].Value = v_para.OperatorName;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[4];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240046", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Four slots: return code at 0, AuditType at 1, OperatorType at 2, OperatorName at
				// 3.
				SqlParameter[] v_parameterseall = new SqlParameter[4];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the hashtable is returned on this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240046", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A caught failure triggers the rollback below.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable in this result is always empty.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips a null or already-finished transaction.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --APP流程操作日志设置-- CPara_240047 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240047 v_para)
		{
			// Wrapper for FTSP_240047 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call chooses the access path from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240047 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Five valued inputs. Unlike the other editing overloads, ID here uses its Input
            // description, so it does not come back through its parameter.
            SqlParameter[]  v_parameters = new SqlParameter[5];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@AuditPersonID", v_para.ParaDescription["AuditPersonID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditPersonID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AuditPersonID;
			v_parameters[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OpCode;
			v_parameters[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.SortID;
			if (v_is_query)
			{
				try
				{
					// Six slots: return code at 0 and the five inputs at 1 to 5.
					SqlParameter[] v_parametersall = new SqlParameter[6];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back only when EditMode is 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240047", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built outside the try; same six-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[6];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable replaces the empty one on the edit path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240047", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the outcome whichever access ran.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --代理审批人设置-- CPara_240049 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240049 v_para)
		{
			// Wrapper for FTSP_240049 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call chooses query or edit from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240049 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Fourteen valued entries. ID uses its InputOutput description, and StartDate and
            // EndDate get their values from the blank checks below.
            SqlParameter[]  v_parameters = new SqlParameter[14];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is sent and can be read back after the call.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpCode;
			v_parameters[3] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OpName;
			v_parameters[4] = new SqlParameter("@AgentOpCode", v_para.ParaDescription["AgentOpCode", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["AgentOpCode", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.AgentOpCode;
			v_parameters[5] = new SqlParameter("@AgentOpName", v_para.ParaDescription["AgentOpName", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["AgentOpName", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.AgentOpName;
			v_parameters[6] = new SqlParameter("@AgentFlows", v_para.ParaDescription["AgentFlows", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["AgentFlows", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.AgentFlows;
			v_parameters[7] = new SqlParameter("@AgentMemo", v_para.ParaDescription["AgentMemo", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["AgentMemo", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.AgentMemo;
			v_parameters[8] = new SqlParameter("@StartDate", v_para.ParaDescription["StartDate", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["StartDate", ParameterDirection.Input].IoType;
			// Blank text, or text containing the sentinel checked here, is sent as DBNull;
			// anything else goes as the raw string. A null StartDate throws on Trim before any
			// try.
			if(v_para.StartDate.Trim()=="" || v_para.StartDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[8].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[8].Value = v_para.StartDate;
			}
			v_parameters[9] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
			// EndDate follows the same rule as StartDate; each is checked on its own, so one can
			// be DBNull while the other carries a value.
			if(v_para.EndDate.Trim()=="" || v_para.EndDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[9].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[9].Value = v_para.EndDate;
			}
			// Disabled, AutoRenew, SortID and Status follow as plain inputs.
			v_parameters[10] = new SqlParameter("@Disabled", v_para.ParaDescription["Disabled", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["Disabled", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.Disabled;
			v_parameters[11] = new SqlParameter("@AutoRenew", v_para.ParaDescription["AutoRenew", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["AutoRenew", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.AutoRenew;
			v_parameters[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.SortID;
			v_parameters[13] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_parameters[13].Value = v_para.Status;
			if (v_is_query)
			{
				try
				{
					// Fifteen slots: return code at 0 and the fourteen fields at 1 to 14, so
					// StartDate lands at 9 and EndDate at 10.
					SqlParameter[] v_parametersall = new SqlParameter[15];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back only for EditMode 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240049", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built before the try; same fifteen-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[15];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable replaces the empty one on the edit path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240049", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result records the outcome for either path.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --代理初始化-- CPara_240052 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240052 v_para)
		{
			// Outer wrapper for FTSP_240052; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240052 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240052 always runs through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Three entries. OpCode is a valued input, and AgentOpCode and AgentFlows use
            // ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[3];
			v_parameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.OpCode;
			v_parameters[1] = new SqlParameter("@AgentOpCode", v_para.ParaDescription["AgentOpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AgentOpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new SqlParameter("@AgentFlows", v_para.ParaDescription["AgentFlows", ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AgentFlows", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Four slots: return code at 0, OpCode at 1, AgentOpCode at 2, AgentFlows at
					// 3.
					SqlParameter[] v_parametersall = new SqlParameter[4];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240052", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// On failure the empty DataTable is kept.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[4];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240052", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --审批操作日志-- CPara_240053 [方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240053 v_para)
		{
			// Outer wrapper for FTSP_240053; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always runs the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240053 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240053 always uses the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Seventeen entries. The first four carry values, two of them from the date checks
            // below; indexes 4 to 16 use ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[17];
			v_parameters[0] = new SqlParameter("@AuditAgentOpCode", v_para.ParaDescription["AuditAgentOpCode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditAgentOpCode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditAgentOpCode;
			v_parameters[1] = new SqlParameter("@AgentFlows", v_para.ParaDescription["AgentFlows", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AgentFlows", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AgentFlows;
			v_parameters[2] = new SqlParameter("@AgentStartDate", v_para.ParaDescription["AgentStartDate", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AgentStartDate", ParameterDirection.Input].IoType;
			// Blank or sentinel-containing AgentStartDate text becomes DBNull, and other text is
			// sent as is. Trim on a null value throws before any try.
			if(v_para.AgentStartDate.Trim()=="" || v_para.AgentStartDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[2].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[2].Value = v_para.AgentStartDate;
			}
			v_parameters[3] = new SqlParameter("@AgentEndDate", v_para.ParaDescription["AgentEndDate", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["AgentEndDate", ParameterDirection.Input].IoType;
			// AgentEndDate is checked on its own with the same rule.
			if(v_para.AgentEndDate.Trim()=="" || v_para.AgentEndDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[3].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[3].Value = v_para.AgentEndDate;
			}
			// From here on, all thirteen entries only describe fields through ReturnValue-keyed
			// descriptions.
			v_parameters[4] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["BillID", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["AuditType", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@AuditName", v_para.ParaDescription["AuditName", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["AuditName", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new SqlParameter("@Comment", v_para.ParaDescription["Comment", ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["Comment", ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new SqlParameter("@OperatorTime", v_para.ParaDescription["OperatorTime", ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["OperatorTime", ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new SqlParameter("@Position", v_para.ParaDescription["Position", ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["Position", ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[15] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
			v_parameters[16] = new SqlParameter("@OperatorName", v_para.ParaDescription["OperatorName", ParameterDirection.ReturnValue].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["OperatorName", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Eighteen slots: return code at 0 and the seventeen entries at 1 to 17, so
					// OperatorName lands at index 17.
					SqlParameter[] v_parametersall = new SqlParameter[18];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240053", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// A failure keeps the empty DataTable and clears the flag.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[18];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240053", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --代理审批人标记-- CPara_240054 [基本方法] 判断校验或者其他

		/// <summary>
		/// 判断校验或者其他, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240054 v_para)
		{
			// Outer wrapper for FTSP_240054; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 判断校验或者其他, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240054 always runs through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Ten entries. The first six carry values, with StartDate and EndDate set by blank
            // checks; indexes 6 to 9 use ReturnValue-keyed descriptions with no values.
            SqlParameter[]  v_parameters = new SqlParameter[10];
			v_parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;
			v_parameters[1] = new SqlParameter("@AgentOpCode", v_para.ParaDescription["AgentOpCode", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AgentOpCode", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AgentOpCode;
			v_parameters[2] = new SqlParameter("@AgentFlows", v_para.ParaDescription["AgentFlows", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AgentFlows", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AgentFlows;
			v_parameters[3] = new SqlParameter("@StartDate", v_para.ParaDescription["StartDate", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["StartDate", ParameterDirection.Input].IoType;
			// Blank or sentinel-containing StartDate text becomes DBNull, and anything else is
			// sent as is; a null value throws on Trim.
			if(v_para.StartDate.Trim()=="" || v_para.StartDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[3].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[3].Value = v_para.StartDate;
			}
			v_parameters[4] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
			// EndDate is checked on its own with the same rule.
			if(v_para.EndDate.Trim()=="" || v_para.EndDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_parameters[4].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[4].Value = v_para.EndDate;
			}
			v_parameters[5] = new SqlParameter("@AutoRenew", v_para.ParaDescription["AutoRenew", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["AutoRenew", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.AutoRenew;
			// OpCode, OpName, FlowID and FlowName here carry no values.
			v_parameters[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@FlowName", v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Eleven slots: return code at 0 and the ten entries at 1 to 10.
					SqlParameter[] v_parametersall = new SqlParameter[11];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240054", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// On failure the DataTable stays empty.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[11];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240054", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --审核日志--1. 单据级别 2. 显示每级人员 3. 自动生成日志-- CPara_240055 [基本方法] 显示单体

		/// <summary>
		/// 显示单体, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240055 v_para)
		{
			// Outer wrapper for FTSP_240055; it commits on success.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the query access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 显示单体, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to true and never changed, so FTSP_240055 always runs through the query access.
			bool		 v_is_query = true;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Twenty entries. Only AuditType and BillID at indexes 1 and 2 carry values; every
            // other entry uses a ReturnValue-keyed description with no value.
            SqlParameter[]  v_parameters = new SqlParameter[20];
			// Unlike the other overloads, the first field entry here is a ReturnValue-keyed one,
			// placed ahead of the valued inputs.
			v_parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			v_parameters[1] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditType;
			v_parameters[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.BillID;
			v_parameters[3] = new SqlParameter("@FlowID", v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["FlowID", ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new SqlParameter("@FlowName", v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["FlowName", ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new SqlParameter("@LevelNo", v_para.ParaDescription["LevelNo", ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["LevelNo", ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new SqlParameter("@LevelType", v_para.ParaDescription["LevelType", ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["LevelType", ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new SqlParameter("@LevelName", v_para.ParaDescription["LevelName", ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["LevelName", ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new SqlParameter("@AuditRange", v_para.ParaDescription["AuditRange", ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["AuditRange", ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new SqlParameter("@AuditRangeName", v_para.ParaDescription["AuditRangeName", ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["AuditRangeName", ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new SqlParameter("@PersonType", v_para.ParaDescription["PersonType", ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["PersonType", ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new SqlParameter("@PersonTypeName", v_para.ParaDescription["PersonTypeName", ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["PersonTypeName", ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
			v_parameters[15] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.ReturnValue].IoType;
			v_parameters[16] = new SqlParameter("@OrganizeName", v_para.ParaDescription["OrganizeName", ParameterDirection.ReturnValue].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["OrganizeName", ParameterDirection.ReturnValue].IoType;
			v_parameters[17] = new SqlParameter("@PositionID", v_para.ParaDescription["PositionID", ParameterDirection.ReturnValue].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["PositionID", ParameterDirection.ReturnValue].IoType;
			v_parameters[18] = new SqlParameter("@PositionName", v_para.ParaDescription["PositionName", ParameterDirection.ReturnValue].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["PositionName", ParameterDirection.ReturnValue].IoType;
			v_parameters[19] = new SqlParameter("@ApproveResult", v_para.ParaDescription["ApproveResult", ParameterDirection.ReturnValue].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["ApproveResult", ParameterDirection.ReturnValue].IoType;
			if (v_is_query)
			{
				try
				{
					// Twenty-one slots: return code at 0 and the twenty entries at 1 to 20, so
					// AuditType lands at 2 and BillID at 3.
					SqlParameter[] v_parametersall = new SqlParameter[21];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in the DataTable.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240055", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					// A failure keeps the empty DataTable and clears the flag.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parameterseall = new SqlParameter[21];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240055", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result carries the rows on success.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion 

		#region --环节人员表头-- CPara_240056 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240056 v_para)
		{
			// Wrapper for FTSP_240056 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner call picks the access path from EditMode.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Starts on the edit path; EditMode 0 switches it.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion
			#region 检查数据
			// EditMode 0 reads via the query access; any other value writes via the edit access.
			if (v_para.EditMode == 0)
				v_is_query = true;
			#endregion
			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Seven valued entries: EditMode, ID (InputOutput), AuditType, Title, Comment, SortID
            // and Status.
            SqlParameter[]  v_parameters = new SqlParameter[7];
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is sent and can be read back after the call.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.AuditType;
			v_parameters[3] = new SqlParameter("@Title", v_para.ParaDescription["Title", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["Title", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.Title;
			v_parameters[4] = new SqlParameter("@Comment", v_para.ParaDescription["Comment", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["Comment", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.Comment;
			v_parameters[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.SortID;
			v_parameters[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.Status;
			if (v_is_query)
			{
				try
				{
					// Eight slots: return code at 0 and the seven fields at 1 to 7.
					SqlParameter[] v_parametersall = new SqlParameter[8];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back only for EditMode 0.
					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240056", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Built before the try; same eight-slot layout.
				SqlParameter[] v_parameterseall = new SqlParameter[8];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable replaces the empty one on the edit path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240056", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The result records the outcome for either path.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --弃审-- CPara_240058 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240058 v_para)
		{
			// Wrapper for FTSP_240058 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the edit access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240058 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240058 always runs through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Six valued inputs: AuditType, AuditFlowID, OperatorType, BillID, OpCode and Advice.
            SqlParameter[]  v_parameters = new SqlParameter[6];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditFlowID;
			v_parameters[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OpCode;
			// Advice is sent as held in v_para, with no blank or null conversion.
			v_parameters[5] = new SqlParameter("@Advice", v_para.ParaDescription["Advice", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["Advice", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.Advice;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[7];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240058", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Seven slots: return code at 0 and the six inputs at 1 to 6.
				SqlParameter[] v_parameterseall = new SqlParameter[7];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the hashtable is returned; the DataTable stays empty.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240058", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A caught failure triggers the rollback below.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable here is always empty.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Skips a null or already-finished transaction.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region --审核中止-- CPara_240059 [基本方法] 编辑

		/// <summary>
		/// 编辑, 未关联连接及事务对象
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240059 v_para)
		{
			// Wrapper for FTSP_240059 with its own connection and transaction.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload always uses the edit access.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}

		/// <summary>
		/// 编辑, 存在连接、事务对象可用
		/// </summary>
		/// <param name="v_para">参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		/// <returns>返回值: 执行情况</returns>
		public CRunReturn Run(CPara_240059 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 定义变量
			// Set to false and never changed, so FTSP_240059 always runs through the edit access.
			bool		 v_is_query = false;
			DataTable    v_dataset = new DataTable();
			Hashtable	 v_hashtable = new Hashtable();
			#endregion

			#region 进行调用
			bool		v_bo_succeed = true;
			string		v_error_str = "";

            // Six valued entries. The first five use Input descriptions, and ReturnMsg uses its
            // InputOutput description.
            SqlParameter[]  v_parameters = new SqlParameter[6];
			v_parameters[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;
			v_parameters[1] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditFlowID;
			v_parameters[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;
			v_parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;
			v_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OpCode;
			// ReturnMsg is sent and can come back changed from the procedure; it is separate from
			// v_error_str, which only holds caught exception text.
			v_parameters[5] = new SqlParameter("@ReturnMsg", v_para.ParaDescription["ReturnMsg", ParameterDirection.InputOutput].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["ReturnMsg", ParameterDirection.InputOutput].IoType;
			v_parameters[5].Value = v_para.ReturnMsg;
			if (v_is_query)
			{
				try
				{
					SqlParameter[] v_parametersall = new SqlParameter[7];
					if(v_parameters.Length > 0)
						v_parameters.CopyTo(v_parametersall, 1);
					v_parametersall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parametersall[0].Direction = ParameterDirection.ReturnValue;

					v_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_240059", v_parametersall, v_connection, v_transaction, ref v_hashtable);
				}
				catch (Exception e)
				{
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
			else
			{
				// Seven slots: return code at 0 and the six entries at 1 to 6, so ReturnMsg lands
				// at index 6.
				SqlParameter[] v_parameterseall = new SqlParameter[7];
				if(v_parameters.Length > 0)
					v_parameters.CopyTo(v_parameterseall, 1);
				v_parameterseall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parameterseall[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the hashtable is returned on this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_240059", v_parameterseall, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					// A caught failure clears the flag and leads to the rollback below.
					v_bo_succeed = false;
					v_error_str = e.Message;
				}
			}
            #endregion
			#region 返回结果集
			// The DataTable here is always empty.
			CRunReturn v_runreturn = new CRunReturn(v_bo_succeed, v_error_str, v_dataset, v_hashtable);
			if (!v_runreturn.IsSuccess)
			{
				// Only an open transaction is rolled back.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
			#endregion
        }

		#endregion

		#region CQueryPara_240001 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240001 v_para, string v_sort)
		{
			// A new connection is created for the query and disposed when the result is returned;
			// no transaction is involved in any Query overload.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Opening the connection, if needed, is left to the parameter object's Query.
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240001 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection, which stays under the caller's control.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240001 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// This zero is overwritten by the out argument of the call below, which has to assign
			// it.
			o_allrecord_cnt = 0;
			// No connection is passed, so how it connects is up to the parameter object's own
			// paged overload.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240001 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// This zero is replaced by the callee's out value.
			o_allrecord_cnt = 0;
			// Here the connection comes last, after the out count, unlike this method's own
			// parameter order.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240008 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240008 v_para, string v_sort)
		{
			// A connection scoped to this query, disposed once the rows are returned.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240008 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection as given.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Pre-assigned; the callee's out argument sets the real total.
			o_allrecord_cnt = 0;
			// The paged variant without a connection argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The out count is assigned by the callee.
			o_allrecord_cnt = 0;
			// Forwards to the overload that takes the caller's connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240018 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240018 v_para, string v_sort)
		{
			// A connection scoped to this query; it is disposed after the DataTable is returned.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240018 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The callee overwrites this zero through its out argument.
			o_allrecord_cnt = 0;
			// No connection argument is passed to the paged call.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee sets the real total.
			o_allrecord_cnt = 0;
			// Passes the caller's connection as the last argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240020 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240020 v_para, string v_sort)
		{
			// A connection created per call and disposed afterwards.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240020 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Replaced by the callee's out value.
			o_allrecord_cnt = 0;
			// Paged call without a connection argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee supplies the real count.
			o_allrecord_cnt = 0;
			// Forwards the caller's connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240021 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240021 v_para, string v_sort)
		{
			// A connection created per call and disposed when the rows come back.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240021 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the connection the caller passes in.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Pre-assigned and then overwritten by the callee.
			o_allrecord_cnt = 0;
			// Paged call without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee assigns the total.
			o_allrecord_cnt = 0;
			// Passes the caller's connection last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240033 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240033 v_para, string v_sort)
		{
			// A per-call connection disposed after the query.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240033 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240033 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The callee overwrites this through its out argument.
			o_allrecord_cnt = 0;
			// Paged query without a connection argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240033 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The real total comes from the callee.
			o_allrecord_cnt = 0;
			// Forwards the caller's connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240038 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240038 v_para, string v_sort)
		{
			// A per-call connection, disposed after the rows are returned.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240038 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Overwritten by the callee's out argument.
			o_allrecord_cnt = 0;
			// Paged call without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee assigns the real count.
			o_allrecord_cnt = 0;
			// Passes the caller's connection after the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240048 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240048 v_para, string v_sort)
		{
			// A per-call connection disposed after use.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240048 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Replaced by the callee's out value.
			o_allrecord_cnt = 0;
			// Paged call with no connection argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee sets the real count.
			o_allrecord_cnt = 0;
			// Forwards the caller's connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240050 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240050 v_para, string v_sort)
		{
			// A per-call connection disposed after the query.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240050 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The callee overwrites this zero.
			o_allrecord_cnt = 0;
			// Paged call without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The count is set by the callee.
			o_allrecord_cnt = 0;
			// Passes the caller's connection last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240051 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240051 v_para, string v_sort)
		{
			// A per-call connection disposed after the query.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240051 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Overwritten by the callee's out value.
			o_allrecord_cnt = 0;
			// Paged call without a connection argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The callee supplies the real count.
			o_allrecord_cnt = 0;
			// Forwards the caller's connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion

		#region CQueryPara_240057 列表查询

		/// <summary>
		/// [列表查询] 查询
		/// </summary>
		public DataTable Query(CQueryPara_240057 v_para, string v_sort)
		{
			// A per-call connection disposed once the DataTable is returned.
			using (SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// [列表查询] 等值查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240057 v_para, string v_sort, SqlConnection v_connection)
		{
			// Runs on the caller's connection.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// [列表查询] 模糊查询
		/// </summary>
		public DataTable Query(CQueryPara_240057 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The callee assigns the real total through the out argument.
			o_allrecord_cnt = 0;
			// Paged call without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// [列表查询] 模糊查询, 存在连接对象可用
		/// </summary>
		public DataTable Query(CQueryPara_240057 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Replaced by the callee's out value.
			o_allrecord_cnt = 0;
			// Passes the caller's connection as the final argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion
	}
}
