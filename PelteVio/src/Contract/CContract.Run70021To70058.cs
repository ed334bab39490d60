/*
 * Runs a set of SQL Server stored procedures through Run overloads, one set per parameter class,
 * and returns each outcome as a CRunReturn. The overloads that take only a parameter object open a
 * connection from the current environment's connection string and start a transaction. They pass
 * both to the matching three-argument overload and commit only when that overload reports success.
 * The three-argument overloads copy the parameter object's properties into SqlParameter objects
 * and put an integer return-value slot in front of them. They then call either the query accessor,
 * which yields a DataTable, or the edit accessor, which yields a Hashtable; an exception from that
 * call becomes a failed result instead of propagating. On failure they roll back the supplied
 * transaction themselves, so a caller sharing one transaction across several calls loses its
 * earlier work too.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Contract
{
	/// <summary>
	/// CContract,用存储过程实现业务逻辑
	/// </summary>
	public partial class CContract
	{
		/// <summary>
		/// 运行SQLServer存储过程,改判题编号过程
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70021</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70021 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// v_isQuery picks the data-access component; nothing in this overload sets it to true,
			// so the edit accessor runs and the returned table is the empty one created below.
			bool v_isQuery = false;
			// These empty containers are the defaults handed to CRunReturn when no accessor result
			// replaces them, so a failed edit call still returns a non-null table and Hashtable.
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			// v_isSuccess is cleared only inside the catch blocks, and v_message stays empty
			// unless an exception's message is copied in.
			bool v_isSuccess = true;
			string v_message = "";
			// Each SqlParameter takes its SqlDbType (DataType) and direction (IoType) from the
			// parameter object's ParaDescription, keyed by name and direction together, and its
			// value from the property of the same name. This construction sits outside any try, so
			// an exception here reaches the caller as an exception rather than as a failed
			// CRunReturn.
			SqlParameter[] v_arrParameter = new SqlParameter[3];
			v_arrParameter[0] = new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.IDList;
			v_arrParameter[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_arrParameter[1].Value = v_para.OpCode;
			v_arrParameter[2] = new SqlParameter("@AssignType", v_para.ParaDescription["AssignType", ParameterDirection.Input].DataType);
			v_arrParameter[2].Direction = v_para.ParaDescription["AssignType", ParameterDirection.Input].IoType;
			v_arrParameter[2].Value = v_para.AssignType;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70021", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				// One extra slot for the return value: with 3 inputs the array has length 4, index
				// 0 holds @tradesysreturn and indices 1 to 3 hold @IDList, @OpCode and @AssignType
				// in their original order.
				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				// The array was created with three elements, so this guard holds here and CopyTo
				// starting at index 1 leaves index 0 free.
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				// ReturnValue direction means this parameter receives the procedure's integer
				// RETURN status instead of sending anything to it.
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// Only the accessor call is guarded, so a failure inside the procedure or on the
				// connection turns into v_isSuccess = false carrying the exception's message.
				try
				{
					// The Hashtable returned by the edit accessor replaces the empty default; no
					// rows are read on this path, so v_returnData stays empty.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70021", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					// If the call throws, the assignment never completes and v_returnOutPara is
					// still the empty Hashtable from the start.
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			// The result is built first and its IsSuccess is then checked, so the rollback
			// decision and the returned flag cannot disagree.
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, so this check avoids a second rollback on an already finished transaction; a
			// null transaction means there is nothing to undo.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// This undoes everything in the transaction, including work by earlier calls that
				// shared it, and the failed result is still returned rather than thrown.
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}

		/// <summary>
		/// 运行SQLServer存储过程,改判题编号过程
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70022</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70022 v_para)
		{
			// The connection string is read from the environment singleton on every call, and the
			// using block disposes the connection after the return below.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction; the new transaction is then
				// passed down so the procedure runs inside it.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// If the inner overload fails it has already rolled back, so this method only has
				// to commit on success.
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					// Commit happens before the using block disposes the connection; on failure
					// nothing is committed.
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,改判题编号过程
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70022</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// For CPara_70022 only @IDList and @Status are sent, and v_isQuery is never switched
			// on, so the edit accessor runs.
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			// Two inputs give a return array of length 3: @tradesysreturn at 0, @IDList at 1 and
			// @Status at 2.
			SqlParameter[] v_arrParameter = new SqlParameter[2];
			v_arrParameter[0] = new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.IDList;
			v_arrParameter[1] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_arrParameter[1].Value = v_para.Status;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70022", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				// The return-value slot is prepended here, outside the try, so only the accessor
				// call below can produce a failed result.
				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The procedure name must stay paired with CPara_70022, since the parameter
					// names built above are the ones this procedure receives.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70022", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// Same rollback rule as the other overloads: any failure undoes the whole supplied
			// transaction if it is still active.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}

		/// <summary>
		/// 运行SQLServer存储过程,判题保存过程
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70029</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70029 v_para)
		{
			// Wraps the three-argument CPara_70029 overload in its own connection and transaction,
			// committing only on success.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,判题保存过程
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70029</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Starts false and becomes true only when EditMode is 0, which switches this overload
			// to the row-returning accessor.
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			SqlParameter[] v_arrParameter = new SqlParameter[3];
			// Example: EditMode 0 goes to the query accessor and the rows come back in
			// v_returnData; EditMode 1 or -1 goes to the edit accessor and the returned table
			// stays empty.
			if (v_para.EditMode == 0)
			{
				v_isQuery = true;
			}
			// EditMode is also passed to the procedure, so the procedure and this method branch on
			// the same value.
			v_arrParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.EditMode;
			// @ID is the one parameter whose description is keyed under
			// ParameterDirection.InputOutput; the key must match how the description was
			// registered, because the indexer takes name and direction together.
			v_arrParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_arrParameter[1].Value = v_para.ID;
			v_arrParameter[2] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_arrParameter[2].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_arrParameter[2].Value = v_para.Memo;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				// In this branch the return-value array is also built inside the try, so every
				// step of the query call ends up as a failed result rather than an exception.
				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query accessor returns the rows as a DataTable and takes the Hashtable
					// by ref, so both rows and the Hashtable contents can come back from one call.
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70029", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					// On failure v_returnData keeps the empty table it started with.
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				// The edit path needs no rows: 3 inputs plus the return slot make a 4-element
				// array, with @EditMode, @ID and @Memo at indices 1 to 3.
				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// A nonzero EditMode ends here, and only the Hashtable from the edit accessor
					// is returned to the caller.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70029", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// A failed save undoes the whole supplied transaction, not only this procedure's
			// changes.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}

		/// <summary>
		/// 运行SQLServer存储过程,小判题计划保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70030</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70030 v_para)
		{
			// Same wrapper pattern for CPara_70030: own connection and transaction, commit only
			// when IsSuccess is true.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,小判题计划保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70030</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70030 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Switched to true below only for EditMode 0.
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			// Nine inputs give a ten-element return array: @tradesysreturn at index 0, @EditMode
			// at 1 through @Status at 9.
			SqlParameter[] v_arrParameter = new SqlParameter[9];
			// EditMode 0 fetches rows through the query accessor; any other value runs the edit
			// accessor with the same nine inputs.
			if (v_para.EditMode == 0)
			{
				v_isQuery = true;
			}
			v_arrParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.EditMode;
			// @ID is looked up under InputOutput, unlike the other eight parameters, which use
			// Input.
			v_arrParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_arrParameter[1].Value = v_para.ID;
			v_arrParameter[2] = new SqlParameter("@AssignType", v_para.ParaDescription["AssignType", ParameterDirection.Input].DataType);
			v_arrParameter[2].Direction = v_para.ParaDescription["AssignType", ParameterDirection.Input].IoType;
			v_arrParameter[2].Value = v_para.AssignType;
			v_arrParameter[3] = new SqlParameter("@AssignOpCode", v_para.ParaDescription["AssignOpCode", ParameterDirection.Input].DataType);
			v_arrParameter[3].Direction = v_para.ParaDescription["AssignOpCode", ParameterDirection.Input].IoType;
			v_arrParameter[3].Value = v_para.AssignOpCode;
			v_arrParameter[4] = new SqlParameter("@AssignOpName", v_para.ParaDescription["AssignOpName", ParameterDirection.Input].DataType);
			v_arrParameter[4].Direction = v_para.ParaDescription["AssignOpName", ParameterDirection.Input].IoType;
			v_arrParameter[4].Value = v_para.AssignOpName;
			v_arrParameter[5] = new SqlParameter("@AssignCondition", v_para.ParaDescription["AssignCondition", ParameterDirection.Input].DataType);
			v_arrParameter[5].Direction = v_para.ParaDescription["AssignCondition", ParameterDirection.Input].IoType;
			v_arrParameter[5].Value = v_para.AssignCondition;
			// The name bIsAssign is used as it stands for both the description key and the SQL
			// parameter name, so it must match exactly on both sides.
			v_arrParameter[6] = new SqlParameter("@bIsAssign", v_para.ParaDescription["bIsAssign", ParameterDirection.Input].DataType);
			v_arrParameter[6].Direction = v_para.ParaDescription["bIsAssign", ParameterDirection.Input].IoType;
			v_arrParameter[6].Value = v_para.bIsAssign;
			v_arrParameter[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_arrParameter[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_arrParameter[7].Value = v_para.SortID;
			v_arrParameter[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_arrParameter[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_arrParameter[8].Value = v_para.Status;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					// With nine inputs CopyTo fills indices 1 to 9, leaving index 0 for the return
					// value.
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Rows from the procedure replace the empty table only when this call
					// succeeds.
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70030", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				// The edit branch builds the same ten-element array but outside the try, so only
				// the accessor call below is guarded.
				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Only the Hashtable from the edit accessor is kept; v_returnData stays empty
					// on this path.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70030", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// A failed call rolls back the caller's transaction when it is still active, then
			// returns the failed result.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}

		/// <summary>
		/// 运行SQLServer存储过程,法规改派
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70031</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70031 v_para)
		{
			// Same wrapper pattern for CPara_70031: open, begin, delegate, commit on success,
			// dispose.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,法规改派
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70031</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Nothing in this overload sets v_isQuery to true, so the edit accessor is used and
			// the returned table stays empty.
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			// Two inputs, @ContractID and @ChgOpName, plus the return slot make a three-element
			// array.
			SqlParameter[] v_arrParameter = new SqlParameter[2];
			v_arrParameter[0] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.ContractID;
			v_arrParameter[1] = new SqlParameter("@ChgOpName", v_para.ParaDescription["ChgOpName", ParameterDirection.Input].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["ChgOpName", ParameterDirection.Input].IoType;
			v_arrParameter[1].Value = v_para.ChgOpName;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70031", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The procedure gets the contract ID and ChgOpName, and its return status
					// comes back in the @tradesysreturn slot.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70031", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// On failure the caller's transaction is rolled back here before the result is
			// returned.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}

		/// <summary>
		/// 运行SQLServer存储过程,流程批注保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70033</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70033 v_para)
		{
			// Same wrapper pattern for CPara_70033; the connection is disposed after the result is
			// returned.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,流程批注保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70033</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			SqlParameter[] v_arrParameter = new SqlParameter[3];
			// As with the other EditMode procedures, 0 selects the row-returning query path and
			// any other value the edit path.
			if (v_para.EditMode == 0)
			{
				v_isQuery = true;
			}
			v_arrParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.EditMode;
			// @ID again uses the InputOutput description key, while @EditMode and @Memo use Input.
			v_arrParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_arrParameter[1].Value = v_para.ID;
			v_arrParameter[2] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_arrParameter[2].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_arrParameter[2].Value = v_para.Memo;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The rows come back in v_returnData and the Hashtable is passed by ref for
					// any values the accessor reports.
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70033", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Nonzero EditMode runs the procedure through the edit accessor, and only its
					// Hashtable result is kept.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70033", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// Rollback applies only while the transaction is still active, that is, while its
			// Connection is non-null.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}
		/// <summary>
		/// 运行SQLServer存储过程,签收&反馈保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70049</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70049 v_para)
		{
			// Same wrapper pattern for CPara_70049: own connection and transaction, committed only
			// on success.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

		/// <summary>
		/// 运行SQLServer存储过程,签收&反馈保存
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70049</param>
		/// <param name="v_connection">运行过程的数据库连接</param>
		/// <param name="v_transaction">数据操作用事务</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70049 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isQuery = false;
			DataTable v_returnData = new DataTable();
			Hashtable v_returnOutPara = new Hashtable();
			bool v_isSuccess = true;
			string v_message = "";
			SqlParameter[] v_arrParameter = new SqlParameter[2];
			// Here @ID is described under Input, unlike the EditMode procedures, where it is
			// InputOutput.
			v_arrParameter[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_arrParameter[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_arrParameter[0].Value = v_para.ID;
			v_arrParameter[1] = new SqlParameter("@TransOver", v_para.ParaDescription["TransOver", ParameterDirection.Input].DataType);
			v_arrParameter[1].Direction = v_para.ParaDescription["TransOver", ParameterDirection.Input].IoType;
			v_arrParameter[1].Value = v_para.TransOver;
			if (v_isQuery)
			{
				#region 有返回记录集函数

				try
				{
					SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
					if (v_arrParameter.Length > 0)
					{
						v_arrParameter.CopyTo(v_returnParameter, 1);
					}
					v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70049", v_returnParameter, v_connection, v_transaction, ref v_returnOutPara);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 有返回记录集函数
			}
			else
			{
				#region 无返回记录集函数

				SqlParameter[] v_returnParameter = new SqlParameter[v_arrParameter.Length + 1];
				if (v_arrParameter.Length > 0)
				{
					v_arrParameter.CopyTo(v_returnParameter, 1);
				}
				v_returnParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_returnParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Two inputs plus the return slot; v_isQuery stays false, so this is the only
					// accessor call that runs.
					v_returnOutPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70049", v_returnParameter, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_message = ex.Message;
				}

				#endregion 无返回记录集函数
			}
			CRunReturn v_cRunReturn = new CRunReturn(v_isSuccess, v_message, v_returnData, v_returnOutPara);
			// A failure undoes the supplied transaction before the failed result is handed back.
			if (!v_cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_cRunReturn;
		}
		/// <summary>
		/// 运行SQLServer存储过程,变更接单号
		/// </summary>
		/// <param name="v_para">PelteVio.Contract.CPara_70058</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_70058 v_para)
		{
			// Same wrapper pattern for CPara_70058: whether to commit depends only on IsSuccess of
			// the result from the three-argument overload.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_cRunReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_cRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_cRunReturn;
			}
		}

	}
}
