/*
 * Each Run overload sends one parameter object to a stored procedure on SQL Server and wraps the
 * outcome in a CRunReturn that holds a success flag, an error message, a DataTable and a
 * Hashtable. The overloads that take only the parameter object open their own connection from
 * CEnvironment's current connection string. They begin a transaction, hand both to the matching
 * three-argument overload, and commit only when that overload reports success. The three-argument
 * overloads copy each field of the parameter object into a SqlParameter whose type and direction
 * come from its ParaDescription, and put a return-value parameter named @tradesysreturn in front.
 * They then call either the query accessor, which fills the DataTable, or the edit accessor, which
 * fills the Hashtable. An exception from the accessor becomes a failed result, and a failed result
 * rolls back the transaction that was passed in while it is still open.
 */
namespace PelteVio.Carry
{
	using System;
	using System.Collections;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using System.Data;
	using System.Data.SqlClient;
	using DataComponent;
	using DataComponent.SqlServer;
	using System.Collections.Generic;
	
	public partial class CCarry
	{
		/// <summary>
		/// Runs FTSP_130039 with the IDList and Status fields on the caller's connection and
		/// transaction. The caller keeps ownership of both: this method neither opens nor commits,
		/// but after a failed result the transaction has already been rolled back here.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130039 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_tran = false;
			// On the edit path nothing replaces this, so the result carries an empty table.
			DataTable v_dt = new DataTable();
			// On the query path this table is passed by reference so the accessor can fill it; on
			// the edit path the accessor's return value replaces it.
			Hashtable v_htParam = new Hashtable();
			bool v_isSuccess = true;
			string v_tradeMsg = "";
			// Each SqlParameter takes its SqlDbType from the ParaDescription entry keyed by field
			// name and direction. An exception while building these parameters happens outside the
			// try blocks, so it reaches the caller instead of becoming a failed result.
			SqlParameter[] parameterList = new SqlParameter[] { 
				new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType), new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType)
			};
			parameterList[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
			parameterList[0].Value = v_para.IDList;
			parameterList[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			parameterList[1].Value = v_para.Status;
			// The query path returns rows into v_dt and can also fill v_htParam; the edit path
			// returns only the Hashtable.
			if (b_tran)
			{
				try
				{
					// The array has one slot more than parameterList: CopyTo at offset 1 puts
					// @IDList in slot 1 and @Status in slot 2, which leaves slot 0 for the return
					// value set next.
					SqlParameter[] cmdParmsRetValue = new SqlParameter[3];
					if (parameterList.Length > 0)
					{
						parameterList.CopyTo(cmdParmsRetValue, 1);
					}
					// Slot 0 captures the procedure's integer RETURN status alongside the inputs.
					cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_130039", cmdParmsRetValue, v_connection, v_transaction, ref v_htParam);
				}
				catch (Exception ex)
				{
					// Errors become a failed result that carries the exception message instead of
					// propagating; the rollback below depends on this.
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			else
			{
				// Same layout as the query branch: slot 0 holds the return value, followed by the
				// inputs in the order they were declared.
				SqlParameter[] cmdParmsRetValue = new SqlParameter[3];
				if (parameterList.Length > 0)
				{
					parameterList.CopyTo(cmdParmsRetValue, 1);
				}
				cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one created above.
					v_htParam = CSqlServerDataEditAcess.Instance().Run("FTSP_130039", cmdParmsRetValue, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			// v_tradeMsg stays empty on success and holds the exception message on failure.
			EvlaRa.DataLib.CRunReturn v_rt = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_tradeMsg, v_dt, v_htParam);
			if (v_rt.IsSuccess == false)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. This check therefore skips a transaction that is already
				// finished, as well as a null transaction from a caller that passed none.
				if (null != v_transaction && null != v_transaction.Connection)
				{
					v_transaction.Rollback();
				}
			}
			return v_rt;
		}
		/// <summary>
		/// Owns the whole unit of work for CPara_130042. The connection lives only inside the using
		/// block, so leaving it without a commit, after a failure or an exception, disposes the
		/// connection and ends the open transaction uncommitted.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130042 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				// Beginning the transaction here makes everything the procedure does on conn
				// commit or roll back together.
				SqlTransaction v_transaction = conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_rt = this.Run(v_para, conn, v_transaction);
				// On failure the three-argument overload has already rolled back, so nothing is
				// left to commit or undo here.
				if (v_rt.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				return v_rt;
			}
		}
		/// <summary>
		/// Same flow as the IDList/Status overload, but it calls FTSP_130042 with ID and ErrorNo.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130042 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_tran = false;
			DataTable v_dt = new DataTable();
			Hashtable v_htParam = new Hashtable();
			bool v_isSuccess = true;
			string v_tradeMsg = "";
			SqlParameter[] parameterList = new SqlParameter[] { 
				new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType), new SqlParameter("@ErrorNo", v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].DataType)
			};
			parameterList[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			parameterList[0].Value = v_para.ID;
			// ErrorNo is looked up under the InputOutput key, while the other fields use the Input
			// key; the direction actually applied is whatever IoType that entry holds.
			parameterList[1].Direction = v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].IoType;
			parameterList[1].Value = v_para.ErrorNo;
			if (b_tran)
			{
				try
				{
					// Two inputs plus the return slot make an array of three.
					SqlParameter[] cmdParmsRetValue = new SqlParameter[3];
					if (parameterList.Length > 0)
					{
						parameterList.CopyTo(cmdParmsRetValue, 1);
					}
					cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_130042", cmdParmsRetValue, v_connection, v_transaction, ref v_htParam);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParmsRetValue = new SqlParameter[3];
				if (parameterList.Length > 0)
				{
					parameterList.CopyTo(cmdParmsRetValue, 1);
				}
				cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_htParam = CSqlServerDataEditAcess.Instance().Run("FTSP_130042", cmdParmsRetValue, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_rt = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_tradeMsg, v_dt, v_htParam);
			if (v_rt.IsSuccess == false)
			{
				if (null != v_transaction && null != v_transaction.Connection)
				{
					v_transaction.Rollback();
				}
			}
			return v_rt;
		}
		/// <summary>
		/// Opens its own connection and transaction for CPara_130043 and commits only on success,
		/// the same way the CPara_130042 overload does.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130043 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction v_transaction = conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_rt = this.Run(v_para, conn, v_transaction);
				if (v_rt.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				return v_rt;
			}
		}
		/// <summary>
		/// Calls FTSP_130043 with EditMode, SourceType, SourceProductID and GoodsNum; unlike the
		/// other overloads here, the input decides which accessor runs.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_tran = false;
			DataTable v_dt = new DataTable();
			Hashtable v_htParam = new Hashtable();
			bool v_isSuccess = true;
			string v_tradeMsg = "";
			SqlParameter[] parameterList = new SqlParameter[] { 
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType), new SqlParameter("@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType), new SqlParameter("@SourceProductID", v_para.ParaDescription["SourceProductID", ParameterDirection.Input].DataType), new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType)
			};
			// EditMode 0 selects the query accessor, so the result carries the returned rows in
			// its DataTable. Any other value, for example 1, uses the edit accessor, which returns
			// an empty DataTable and the Hashtable from the edit call.
			if (v_para.EditMode == 0)
			{
				b_tran = true;
			}
			parameterList[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameterList[0].Value = v_para.EditMode;
			parameterList[1].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
			parameterList[1].Value = v_para.SourceType;
			parameterList[2].Direction = v_para.ParaDescription["SourceProductID", ParameterDirection.Input].IoType;
			parameterList[2].Value = v_para.SourceProductID;
			parameterList[3].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
			parameterList[3].Value = v_para.GoodsNum;
			if (b_tran)
			{
				try
				{
					// Four inputs plus the return slot: CopyTo places them in slots 1 to 4, and
					// slot 0 gets @tradesysreturn.
					SqlParameter[] cmdParmsRetValue = new SqlParameter[5];
					if (parameterList.Length > 0)
					{
						parameterList.CopyTo(cmdParmsRetValue, 1);
					}
					cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
					// v_htParam goes in by reference, so the query accessor can fill it as well as
					// returning the table.
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_130043", cmdParmsRetValue, v_connection, v_transaction, ref v_htParam);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParmsRetValue = new SqlParameter[5];
				if (parameterList.Length > 0)
				{
					parameterList.CopyTo(cmdParmsRetValue, 1);
				}
				cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Reached for any EditMode other than 0.
					v_htParam = CSqlServerDataEditAcess.Instance().Run("FTSP_130043", cmdParmsRetValue, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_rt = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_tradeMsg, v_dt, v_htParam);
			if (v_rt.IsSuccess == false)
			{
				if (null != v_transaction && null != v_transaction.Connection)
				{
					v_transaction.Rollback();
				}
			}
			return v_rt;
		}
		/// <summary>
		/// Owns the connection and transaction for CPara_130012; it commits only when the
		/// three-argument overload succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130012 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction v_transaction = conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_rt = this.Run(v_para, conn, v_transaction);
				if (v_rt.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				return v_rt;
			}
		}
		/// <summary>
		/// Sends only IDList to FTSP_130012, always through the edit accessor, since b_tran is
		/// never set in this method.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_tran = false;
			DataTable v_dt = new DataTable();
			Hashtable v_htParam = new Hashtable();
			bool v_isSuccess = true;
			string v_tradeMsg = "";
			SqlParameter[] parameterList = new SqlParameter[] { 
				new SqlParameter("@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType)
			};
			parameterList[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
			parameterList[0].Value = v_para.IDList;
			if (b_tran)
			{
				try
				{
					// One input gives a two-slot array: slot 0 holds the return value and slot 1
					// holds @IDList.
					SqlParameter[] cmdParmsRetValue = new SqlParameter[2];
					if (parameterList.Length > 0)
					{
						parameterList.CopyTo(cmdParmsRetValue, 1);
					}
					cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_130012", cmdParmsRetValue, v_connection, v_transaction, ref v_htParam);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParmsRetValue = new SqlParameter[2];
				if (parameterList.Length > 0)
				{
					parameterList.CopyTo(cmdParmsRetValue, 1);
				}
				cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_htParam = CSqlServerDataEditAcess.Instance().Run("FTSP_130012", cmdParmsRetValue, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_rt = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_tradeMsg, v_dt, v_htParam);
			if (v_rt.IsSuccess == false)
			{
				if (null != v_transaction && null != v_transaction.Connection)
				{
					v_transaction.Rollback();
				}
			}
			return v_rt;
		}
		/// <summary>
		/// Owns the connection and transaction for CPara_130014; the using block disposes the
		/// connection whether or not the commit is reached.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130014 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction v_transaction = conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_rt = this.Run(v_para, conn, v_transaction);
				if (v_rt.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				return v_rt;
			}
		}
		/// <summary>
		/// Passes CarryDetailID, OutStoreProductID and DeleteType to FTSP_130014 on the caller's
		/// connection and transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool b_tran = false;
			DataTable v_dt = new DataTable();
			Hashtable v_htParam = new Hashtable();
			bool v_isSuccess = true;
			string v_tradeMsg = "";
			SqlParameter[] parameterList = new SqlParameter[] { 
				new SqlParameter("@CarryDetailID", v_para.ParaDescription["CarryDetailID", ParameterDirection.Input].DataType), new SqlParameter("@OutStoreProductID", v_para.ParaDescription["OutStoreProductID", ParameterDirection.Input].DataType), new SqlParameter("@DeleteType", v_para.ParaDescription["DeleteType", ParameterDirection.Input].DataType)
			};
			parameterList[0].Direction = v_para.ParaDescription["CarryDetailID", ParameterDirection.Input].IoType;
			parameterList[0].Value = v_para.CarryDetailID;
			parameterList[1].Direction = v_para.ParaDescription["OutStoreProductID", ParameterDirection.Input].IoType;
			parameterList[1].Value = v_para.OutStoreProductID;
			parameterList[2].Direction = v_para.ParaDescription["DeleteType", ParameterDirection.Input].IoType;
			parameterList[2].Value = v_para.DeleteType;
			if (b_tran)
			{
				try
				{
					// Three inputs plus the return slot make four slots, with the inputs in slots
					// 1 to 3.
					SqlParameter[] cmdParmsRetValue = new SqlParameter[4];
					if (parameterList.Length > 0)
					{
						parameterList.CopyTo(cmdParmsRetValue, 1);
					}
					cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_130014", cmdParmsRetValue, v_connection, v_transaction, ref v_htParam);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParmsRetValue = new SqlParameter[4];
				if (parameterList.Length > 0)
				{
					parameterList.CopyTo(cmdParmsRetValue, 1);
				}
				cmdParmsRetValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParmsRetValue[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_htParam = CSqlServerDataEditAcess.Instance().Run("FTSP_130014", cmdParmsRetValue, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_isSuccess = false;
					v_tradeMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_rt = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_tradeMsg, v_dt, v_htParam);
			if (v_rt.IsSuccess == false)
			{
				if (null != v_transaction && null != v_transaction.Connection)
				{
					v_transaction.Rollback();
				}
			}
			return v_rt;
		}
		/// <summary>
		/// Follows the same open, begin, delegate and commit sequence for CPara_130001.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130001 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction v_transaction = conn.BeginTransaction();
				// The three-argument overload rolls back on failure, so only a successful result
				// reaches the commit below.
				EvlaRa.DataLib.CRunReturn v_rt = this.Run(v_para, conn, v_transaction);
				if (v_rt.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				return v_rt;
			}
		}
	}
}
