/*
 * Each region runs one numbered stored procedure for the CCustomer partial class, for the
 * parameter types CPara_10130, 10131, 10135, 10138 and 10139. The single-argument Run overloads
 * open a connection from the platform environment, begin a transaction, hand both to the
 * three-argument overload and commit only when the result reports success. The three-argument
 * overloads turn each property of the parameter object into a SqlParameter, taking its type and
 * direction from ParaDescription. They put a return-value parameter in front and call
 * FTSP_<number> through either the query accessor, which yields a DataTable plus a hashtable, or
 * the edit accessor, which yields only a hashtable. An exception from the accessor call becomes a
 * failed CRunReturn carrying its message, and the transaction is rolled back. Because they take an
 * existing connection and transaction, several three-argument calls can share one unit of work.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using PelteVio.Customer;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using EvlaRa.DataLib;



namespace PelteVio.Customer
{
	public partial class CCustomer
	{

		#region "10130-FTDT_10010_CustManage"
		/// <summary>
		/// Self-contained entry point: it owns the connection and transaction for one call of the
		/// three-argument overload below. Call that overload directly instead when this work must
		/// share a transaction with other calls.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10130 v_para)
		{
			// The connection string is read from the environment singleton on every call. The
			// using block disposes the connection on every exit path, including a failed result or
			// an exception thrown by the inner overload.
			using (System.Data.SqlClient.SqlConnection tmp_connection = new System.Data.SqlClient.SqlConnection(
				EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// Open must come before BeginTransaction, because SqlConnection refuses to start a
				// transaction on a closed connection.
				tmp_connection.Open();
				System.Data.SqlClient.SqlTransaction tmp_transaction = tmp_connection.BeginTransaction();
				// The inner overload reports accessor failures through IsSuccess instead of
				// throwing. In that case it has already called Rollback, so only the success path
				// needs handling here.
				EvlaRa.DataLib.CRunReturn tmp_result = Run(v_para, tmp_connection,tmp_transaction);
				if (tmp_result.IsSuccess)
				{
					// Commit runs only when IsSuccess is true. Otherwise nothing is committed, and
					// the connection is disposed with the transaction no longer pending.
					tmp_transaction.Commit();
				}
				// Returning from inside the using block still disposes the connection after the
				// result is taken.
				return tmp_result;
			} 
		}
		/// <summary>
		/// Builds the fifteen inputs, picks the query or edit path from EditMode and calls
		/// FTSP_10130 on the supplied connection and transaction. Exceptions from ParaDescription
		/// lookups or property reads occur before any try block and propagate to the caller; only
		/// the accessor calls are caught.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10130 v_para,System.Data.SqlClient.SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool TmpIsQuery = false;
            // Stays this empty table on the edit path and whenever the query call throws, so
            // CRunReturn gets a non-null table on those paths.
            System.Data.DataTable TmpEditValueTable = new System.Data.DataTable();
			// Holds the output and return values: the query accessor fills it through ref, while
			// the edit accessor replaces it with the hashtable it returns.
			System.Collections.Hashtable TmpResultValueHash = new System.Collections.Hashtable();
			bool TmpSucceed = true;
			string TmpErrorMessage = "";
		
			// The order of these fifteen slots becomes the order of the inputs after the return
			// slot in the array handed to the accessor.
			SqlParameter[] TmpParameterArray = new SqlParameter[15];
			
			// EditMode 0 selects the query accessor. Any other value, including a negative one,
			// selects the edit accessor.
			if (v_para.EditMode == 0)
				TmpIsQuery = true;
			
			// Each parameter's SqlDbType and direction come from ParaDescription, indexed by
			// property name and a direction, so the metadata of the parameter object decides them,
			// not this method.
			TmpParameterArray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			TmpParameterArray[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			TmpParameterArray[0].Value = v_para.EditMode;
			
			// ID is looked up under InputOutput, unlike every other field here, so its type and
			// direction come from the entry registered with that direction.
			TmpParameterArray[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			TmpParameterArray[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			TmpParameterArray[1].Value = v_para.ID;
			
			TmpParameterArray[2] = new SqlParameter("@IsUse",v_para.ParaDescription["IsUse",ParameterDirection.Input].DataType);
			TmpParameterArray[2].Direction =v_para.ParaDescription["IsUse",ParameterDirection.Input].IoType;
			TmpParameterArray[2].Value = v_para.IsUse;
			
			TmpParameterArray[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			TmpParameterArray[3].Direction =v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			TmpParameterArray[3].Value = v_para.ModuleID;
			
			TmpParameterArray[4] = new SqlParameter("@ModulName",v_para.ParaDescription["ModulName",ParameterDirection.Input].DataType);
			TmpParameterArray[4].Direction =v_para.ParaDescription["ModulName",ParameterDirection.Input].IoType;
			TmpParameterArray[4].Value = v_para.ModulName;
			
			TmpParameterArray[5] = new SqlParameter("@ViewTableName",v_para.ParaDescription["ViewTableName",ParameterDirection.Input].DataType);
			TmpParameterArray[5].Direction =v_para.ParaDescription["ViewTableName",ParameterDirection.Input].IoType;
			TmpParameterArray[5].Value = v_para.ViewTableName;
			
			TmpParameterArray[6] = new SqlParameter("@FuncID",v_para.ParaDescription["FuncID",ParameterDirection.Input].DataType);
			TmpParameterArray[6].Direction =v_para.ParaDescription["FuncID",ParameterDirection.Input].IoType;
			TmpParameterArray[6].Value = v_para.FuncID;
			
			TmpParameterArray[7] = new SqlParameter("@KeyField",v_para.ParaDescription["KeyField",ParameterDirection.Input].DataType);
			TmpParameterArray[7].Direction =v_para.ParaDescription["KeyField",ParameterDirection.Input].IoType;
			TmpParameterArray[7].Value = v_para.KeyField;
			
			TmpParameterArray[8] = new SqlParameter("@NoField",v_para.ParaDescription["NoField",ParameterDirection.Input].DataType);
			TmpParameterArray[8].Direction =v_para.ParaDescription["NoField",ParameterDirection.Input].IoType;
			TmpParameterArray[8].Value = v_para.NoField;
			
			TmpParameterArray[9] = new SqlParameter("@OpCodeFieldS",v_para.ParaDescription["OpCodeFieldS",ParameterDirection.Input].DataType);
			TmpParameterArray[9].Direction =v_para.ParaDescription["OpCodeFieldS",ParameterDirection.Input].IoType;
			TmpParameterArray[9].Value = v_para.OpCodeFieldS;
			
			TmpParameterArray[10] = new SqlParameter("@ShowField",v_para.ParaDescription["ShowField",ParameterDirection.Input].DataType);
			TmpParameterArray[10].Direction =v_para.ParaDescription["ShowField",ParameterDirection.Input].IoType;
			TmpParameterArray[10].Value = v_para.ShowField;
			
			TmpParameterArray[11] = new SqlParameter("@CustField",v_para.ParaDescription["CustField",ParameterDirection.Input].DataType);
			TmpParameterArray[11].Direction =v_para.ParaDescription["CustField",ParameterDirection.Input].IoType;
			TmpParameterArray[11].Value = v_para.CustField;
			
			TmpParameterArray[12] = new SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
			TmpParameterArray[12].Direction =v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			TmpParameterArray[12].Value = v_para.TableName;
			
			TmpParameterArray[13] = new SqlParameter("@UpdateFields",v_para.ParaDescription["UpdateFields",ParameterDirection.Input].DataType);
			TmpParameterArray[13].Direction =v_para.ParaDescription["UpdateFields",ParameterDirection.Input].IoType;
			TmpParameterArray[13].Value = v_para.UpdateFields;
			
			TmpParameterArray[14] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			TmpParameterArray[14].Direction =v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			TmpParameterArray[14].Value = v_para.SortId;
		
			if (TmpIsQuery)
			{
				try
				{
					// Sixteen slots. CopyTo starts writing at index 1, leaving index 0 for the
					// return value, so the fifteen inputs sit at 1 to 15; for example @SortId
					// moves from index 14 to 15.
					SqlParameter[] TmpSqlParameter = new SqlParameter[16];
					if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
					// The return-value parameter is built here with a fixed name and Int type
					// rather than taken from ParaDescription.
					TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
					// The query accessor returns the result set as a DataTable and writes output
					// values into the hashtable passed by ref.
					TmpEditValueTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10130",TmpSqlParameter, v_connection, v_transaction, ref TmpResultValueHash);
				}
				catch(Exception e)
				{
					// Only the message is kept: the exception type and stack trace are dropped,
					// and the method goes on to return a failed result instead of rethrowing.
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}
			else
			{
				// Same sixteen-slot layout as the query path, but built outside the try block, so
				// only the accessor call itself is guarded.
				SqlParameter[] TmpSqlParameter = new SqlParameter[16];
				if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
						TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns only a hashtable, and TmpEditValueTable stays the
					// empty table created at the start.
					TmpResultValueHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10130",TmpSqlParameter,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}

			// Bundles the success flag, the message (empty when nothing was caught), the table and
			// the hashtable. The single-argument wrapper reads IsSuccess from this object to
			// decide on Commit.
			EvlaRa.DataLib.CRunReturn result=new EvlaRa.DataLib.CRunReturn(TmpSucceed, TmpErrorMessage,TmpEditValueTable, TmpResultValueHash);

			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					// SqlTransaction.Connection is null once the transaction has been committed or
					// rolled back, so Rollback is only attempted on a live transaction; a null
					// transaction passed in is also tolerated.
					if (v_transaction.Connection != null)
					{
						// Rolling back here undoes everything done on this transaction, including
						// earlier calls by a caller that shares it, not just this procedure call.
						v_transaction.Rollback();
					}
				}
			}

			return result;
		}

		#endregion
		#region "10131-FTDT_10011_Customer"
		/// <summary>
		/// Same open, begin, delegate and commit-on-success sequence as the 10130 wrapper, for the
		/// FTSP_10131 parameter set.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10131 v_para)
		{
			using (System.Data.SqlClient.SqlConnection tmp_connection = new System.Data.SqlClient.SqlConnection(
				EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				tmp_connection.Open();
				System.Data.SqlClient.SqlTransaction tmp_transaction = tmp_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn tmp_result = Run(v_para, tmp_connection,tmp_transaction);
				if (tmp_result.IsSuccess)
				{
					tmp_transaction.Commit();
				}
				return tmp_result;
			} 
		}
		/// <summary>
		/// Eighteen inputs for FTSP_10131, with the same EditMode split, ID direction, return slot,
		/// error capture and rollback as the 10130 overload. The only value that is transformed is
		/// LogDate below.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10131 v_para,System.Data.SqlClient.SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool TmpIsQuery = false;
            System.Data.DataTable TmpEditValueTable = new System.Data.DataTable();
			System.Collections.Hashtable TmpResultValueHash = new System.Collections.Hashtable();
			bool TmpSucceed = true;
			string TmpErrorMessage = "";
		
			SqlParameter[] TmpParameterArray = new SqlParameter[18];
			
			// As before, 0 means query and every other EditMode value means edit.
			if (v_para.EditMode == 0)
				TmpIsQuery = true;
			
			TmpParameterArray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			TmpParameterArray[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			TmpParameterArray[0].Value = v_para.EditMode;
			
			TmpParameterArray[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			TmpParameterArray[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			TmpParameterArray[1].Value = v_para.ID;
			
			TmpParameterArray[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			TmpParameterArray[2].Direction =v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			TmpParameterArray[2].Value = v_para.ModuleID;
			
			TmpParameterArray[3] = new SqlParameter("@ModuleName",v_para.ParaDescription["ModuleName",ParameterDirection.Input].DataType);
			TmpParameterArray[3].Direction =v_para.ParaDescription["ModuleName",ParameterDirection.Input].IoType;
			TmpParameterArray[3].Value = v_para.ModuleName;
			
			TmpParameterArray[4] = new SqlParameter("@LogDate",v_para.ParaDescription["LogDate",ParameterDirection.Input].DataType);
			TmpParameterArray[4].Direction =v_para.ParaDescription["LogDate",ParameterDirection.Input].IoType;
			// LogDate must not be null, because Trim is called on it outside any try block. A
			// blank value, or one containing the marker text checked here, is sent as DBNull so
			// the procedure receives SQL NULL. For example, "   " trims to "" and becomes
			// DBNull.Value.
			if (v_para.LogDate.Trim() == "" || v_para.LogDate.Trim().IndexOf("1900-01-01") != -1)
			{
				TmpParameterArray[4].Value = DBNull.Value;
			}
			else
			{
				// The original untrimmed string is sent; the trimmed copy is used only for the
				// test above.
				TmpParameterArray[4].Value = v_para.LogDate;
			}
			
			TmpParameterArray[5] = new SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
			TmpParameterArray[5].Direction =v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			TmpParameterArray[5].Value = v_para.TableName;
			
			TmpParameterArray[6] = new SqlParameter("@UpdateField",v_para.ParaDescription["UpdateField",ParameterDirection.Input].DataType);
			TmpParameterArray[6].Direction =v_para.ParaDescription["UpdateField",ParameterDirection.Input].IoType;
			TmpParameterArray[6].Value = v_para.UpdateField;
			
			TmpParameterArray[7] = new SqlParameter("@OldValue",v_para.ParaDescription["OldValue",ParameterDirection.Input].DataType);
			TmpParameterArray[7].Direction =v_para.ParaDescription["OldValue",ParameterDirection.Input].IoType;
			TmpParameterArray[7].Value = v_para.OldValue;
			
			TmpParameterArray[8] = new SqlParameter("@NewValue",v_para.ParaDescription["NewValue",ParameterDirection.Input].DataType);
			TmpParameterArray[8].Direction =v_para.ParaDescription["NewValue",ParameterDirection.Input].IoType;
			TmpParameterArray[8].Value = v_para.NewValue;
			
			TmpParameterArray[9] = new SqlParameter("@UpdateSql",v_para.ParaDescription["UpdateSql",ParameterDirection.Input].DataType);
			TmpParameterArray[9].Direction =v_para.ParaDescription["UpdateSql",ParameterDirection.Input].IoType;
			TmpParameterArray[9].Value = v_para.UpdateSql;
			
			TmpParameterArray[10] = new SqlParameter("@BackSql",v_para.ParaDescription["BackSql",ParameterDirection.Input].DataType);
			TmpParameterArray[10].Direction =v_para.ParaDescription["BackSql",ParameterDirection.Input].IoType;
			TmpParameterArray[10].Value = v_para.BackSql;
			
			TmpParameterArray[11] = new SqlParameter("@KeyValue",v_para.ParaDescription["KeyValue",ParameterDirection.Input].DataType);
			TmpParameterArray[11].Direction =v_para.ParaDescription["KeyValue",ParameterDirection.Input].IoType;
			TmpParameterArray[11].Value = v_para.KeyValue;
			
			TmpParameterArray[12] = new SqlParameter("@NoValue",v_para.ParaDescription["NoValue",ParameterDirection.Input].DataType);
			TmpParameterArray[12].Direction =v_para.ParaDescription["NoValue",ParameterDirection.Input].IoType;
			TmpParameterArray[12].Value = v_para.NoValue;
			
			TmpParameterArray[13] = new SqlParameter("@LogText",v_para.ParaDescription["LogText",ParameterDirection.Input].DataType);
			TmpParameterArray[13].Direction =v_para.ParaDescription["LogText",ParameterDirection.Input].IoType;
			TmpParameterArray[13].Value = v_para.LogText;
			
			TmpParameterArray[14] = new SqlParameter("@IsBack",v_para.ParaDescription["IsBack",ParameterDirection.Input].DataType);
			TmpParameterArray[14].Direction =v_para.ParaDescription["IsBack",ParameterDirection.Input].IoType;
			TmpParameterArray[14].Value = v_para.IsBack;
			
			TmpParameterArray[15] = new SqlParameter("@Opcode",v_para.ParaDescription["Opcode",ParameterDirection.Input].DataType);
			TmpParameterArray[15].Direction =v_para.ParaDescription["Opcode",ParameterDirection.Input].IoType;
			TmpParameterArray[15].Value = v_para.Opcode;
			
			TmpParameterArray[16] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			TmpParameterArray[16].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			TmpParameterArray[16].Value = v_para.OpName;
			
			TmpParameterArray[17] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			TmpParameterArray[17].Direction =v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			TmpParameterArray[17].Value = v_para.SortId;
		
			if (TmpIsQuery)
			{
				try
				{
					// Nineteen slots: the return value at 0 and the eighteen inputs at 1 to 18, so
					// @LogDate moves from index 4 to 5 and @SortId from 17 to 18.
					SqlParameter[] TmpSqlParameter = new SqlParameter[19];
					if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
					TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
					// Query path for FTSP_10131: the table comes back as the return value and
					// output values arrive through the ref hashtable.
					TmpEditValueTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10131",TmpSqlParameter, v_connection, v_transaction, ref TmpResultValueHash);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}
			else
			{
				// Built before the try block, as in the 10130 edit path.
				SqlParameter[] TmpSqlParameter = new SqlParameter[19];
				if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
						TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
				try
				{
					// Edit path: only the hashtable comes back, and the table stays empty.
					TmpResultValueHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10131",TmpSqlParameter,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}

			// Failure is carried in the result rather than thrown, so callers must check
			// IsSuccess.
			EvlaRa.DataLib.CRunReturn result=new EvlaRa.DataLib.CRunReturn(TmpSucceed, TmpErrorMessage,TmpEditValueTable, TmpResultValueHash);

			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						// As in 10130, this rollback discards all work on the shared transaction,
						// not just this call.
						v_transaction.Rollback();
					}
				}
			}

			return result;
		}

		#endregion
		#region "10135-FTDT_10015_SysCust"
		/// <summary>
		/// Wrapper for the 10135 parameter set, with the same open, begin, delegate and
		/// commit-on-success sequence as the others.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10135 v_para)
		{
			using (System.Data.SqlClient.SqlConnection tmp_connection = new System.Data.SqlClient.SqlConnection(
				EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				tmp_connection.Open();
				System.Data.SqlClient.SqlTransaction tmp_transaction = tmp_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn tmp_result = Run(v_para, tmp_connection,tmp_transaction);
				if (tmp_result.IsSuccess)
				{
					tmp_transaction.Commit();
				}
				return tmp_result;
			} 
		}
		/// <summary>
		/// Smallest set in this file: six inputs for FTSP_10135, passed unchanged after the return
		/// slot. EditMode, the ID direction and error handling follow the 10130 pattern.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10135 v_para,System.Data.SqlClient.SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool TmpIsQuery = false;
            System.Data.DataTable TmpEditValueTable = new System.Data.DataTable();
			System.Collections.Hashtable TmpResultValueHash = new System.Collections.Hashtable();
			bool TmpSucceed = true;
			string TmpErrorMessage = "";
		
			SqlParameter[] TmpParameterArray = new SqlParameter[6];
			
			if (v_para.EditMode == 0)
				TmpIsQuery = true;
			
			TmpParameterArray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			TmpParameterArray[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			TmpParameterArray[0].Value = v_para.EditMode;
			
			// ID again uses the InputOutput entry of ParaDescription.
			TmpParameterArray[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			TmpParameterArray[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			TmpParameterArray[1].Value = v_para.ID;
			
			TmpParameterArray[2] = new SqlParameter("@GroupType",v_para.ParaDescription["GroupType",ParameterDirection.Input].DataType);
			TmpParameterArray[2].Direction =v_para.ParaDescription["GroupType",ParameterDirection.Input].IoType;
			TmpParameterArray[2].Value = v_para.GroupType;
			
			TmpParameterArray[3] = new SqlParameter("@IsAutoShare",v_para.ParaDescription["IsAutoShare",ParameterDirection.Input].DataType);
			TmpParameterArray[3].Direction =v_para.ParaDescription["IsAutoShare",ParameterDirection.Input].IoType;
			TmpParameterArray[3].Value = v_para.IsAutoShare;
			
			TmpParameterArray[4] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			TmpParameterArray[4].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			TmpParameterArray[4].Value = v_para.OpCode;
			
			TmpParameterArray[5] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			TmpParameterArray[5].Direction =v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			TmpParameterArray[5].Value = v_para.SortId;
		
			if (TmpIsQuery)
			{
				try
				{
					// Seven slots: the return value at 0, @EditMode at 1 and @SortId at 6.
					SqlParameter[] TmpSqlParameter = new SqlParameter[7];
					if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
					TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
					// A query call failure leaves the empty table and the original empty hashtable
					// in place.
					TmpEditValueTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10135",TmpSqlParameter, v_connection, v_transaction, ref TmpResultValueHash);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] TmpSqlParameter = new SqlParameter[7];
				if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
						TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
				try
				{
					// Edit path for FTSP_10135: the returned hashtable replaces the one created at
					// the start.
					TmpResultValueHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10135",TmpSqlParameter,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}

			// Same result bundling as the other overloads; IsSuccess drives the rollback below and
			// the commit in the wrapper.
			EvlaRa.DataLib.CRunReturn result=new EvlaRa.DataLib.CRunReturn(TmpSucceed, TmpErrorMessage,TmpEditValueTable, TmpResultValueHash);

			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return result;
		}

		#endregion
		#region "10138-FTDT_10020_A10020_CustLink"
		/// <summary>
		/// Wrapper for the 10138 parameter set; commit and disposal follow the same rules as the
		/// other wrappers.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10138 v_para)
		{
			using (System.Data.SqlClient.SqlConnection tmp_connection = new System.Data.SqlClient.SqlConnection(
				EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				tmp_connection.Open();
				System.Data.SqlClient.SqlTransaction tmp_transaction = tmp_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn tmp_result = Run(v_para, tmp_connection,tmp_transaction);
				if (tmp_result.IsSuccess)
				{
					tmp_transaction.Commit();
				}
				return tmp_result;
			} 
		}
		public EvlaRa.DataLib.CRunReturn Run(CPara_10138 v_para,System.Data.SqlClient.SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// The flag starts true and nothing in this method changes it, so calls go through the
			// query accessor and return a DataTable.
			bool TmpIsQuery = true;
            System.Data.DataTable TmpEditValueTable = new System.Data.DataTable();
			System.Collections.Hashtable TmpResultValueHash = new System.Collections.Hashtable();
			bool TmpSucceed = true;
			string TmpErrorMessage = "";
		
			SqlParameter[] TmpParameterArray = new SqlParameter[20];
			
			
			// @WhereSql is bound as an ordinary parameter value; this method does not inspect or
			// change its text.
			TmpParameterArray[0] = new SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			TmpParameterArray[0].Direction =v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			TmpParameterArray[0].Value = v_para.WhereSql;
			
			TmpParameterArray[1] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			TmpParameterArray[1].Direction =v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			TmpParameterArray[1].Value = v_para.CustOpCode;
			
			TmpParameterArray[2] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
			TmpParameterArray[2].Direction =v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;
			TmpParameterArray[2].Value = v_para.LinkID;
			
			TmpParameterArray[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			TmpParameterArray[3].Direction =v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			TmpParameterArray[3].Value = v_para.CustID;
			
			TmpParameterArray[4] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.Input].DataType);
			TmpParameterArray[4].Direction =v_para.ParaDescription["LinkName",ParameterDirection.Input].IoType;
			TmpParameterArray[4].Value = v_para.LinkName;
			
			TmpParameterArray[5] = new SqlParameter("@HeadShip",v_para.ParaDescription["HeadShip",ParameterDirection.Input].DataType);
			TmpParameterArray[5].Direction =v_para.ParaDescription["HeadShip",ParameterDirection.Input].IoType;
			TmpParameterArray[5].Value = v_para.HeadShip;
			
			TmpParameterArray[6] = new SqlParameter("@BornDate",v_para.ParaDescription["BornDate",ParameterDirection.Input].DataType);
			TmpParameterArray[6].Direction =v_para.ParaDescription["BornDate",ParameterDirection.Input].IoType;
			// Same rule as LogDate in 10131: BornDate must be non-null because Trim runs outside
			// any try block, and a blank or marker value is sent as DBNull.
			if (v_para.BornDate.Trim() == "" || v_para.BornDate.Trim().IndexOf("1900-01-01") != -1)
			{
				TmpParameterArray[6].Value = DBNull.Value;
			}
			else
			{
				// A non-blank BornDate is sent as the untrimmed original string.
				TmpParameterArray[6].Value = v_para.BornDate;
			}
			
			TmpParameterArray[7] = new SqlParameter("@LinkTel",v_para.ParaDescription["LinkTel",ParameterDirection.Input].DataType);
			TmpParameterArray[7].Direction =v_para.ParaDescription["LinkTel",ParameterDirection.Input].IoType;
			TmpParameterArray[7].Value = v_para.LinkTel;
			
			TmpParameterArray[8] = new SqlParameter("@LinkFax",v_para.ParaDescription["LinkFax",ParameterDirection.Input].DataType);
			TmpParameterArray[8].Direction =v_para.ParaDescription["LinkFax",ParameterDirection.Input].IoType;
			TmpParameterArray[8].Value = v_para.LinkFax;
			
			TmpParameterArray[9] = new SqlParameter("@LinkMobile",v_para.ParaDescription["LinkMobile",ParameterDirection.Input].DataType);
			TmpParameterArray[9].Direction =v_para.ParaDescription["LinkMobile",ParameterDirection.Input].IoType;
			TmpParameterArray[9].Value = v_para.LinkMobile;
			
			TmpParameterArray[10] = new SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail",ParameterDirection.Input].DataType);
			TmpParameterArray[10].Direction =v_para.ParaDescription["LinkEmail",ParameterDirection.Input].IoType;
			TmpParameterArray[10].Value = v_para.LinkEmail;
			
			TmpParameterArray[11] = new SqlParameter("@LinkMSN",v_para.ParaDescription["LinkMSN",ParameterDirection.Input].DataType);
			TmpParameterArray[11].Direction =v_para.ParaDescription["LinkMSN",ParameterDirection.Input].IoType;
			TmpParameterArray[11].Value = v_para.LinkMSN;
			
			TmpParameterArray[12] = new SqlParameter("@LinkSkype",v_para.ParaDescription["LinkSkype",ParameterDirection.Input].DataType);
			TmpParameterArray[12].Direction =v_para.ParaDescription["LinkSkype",ParameterDirection.Input].IoType;
			TmpParameterArray[12].Value = v_para.LinkSkype;
			
			TmpParameterArray[13] = new SqlParameter("@LinkQQ",v_para.ParaDescription["LinkQQ",ParameterDirection.Input].DataType);
			TmpParameterArray[13].Direction =v_para.ParaDescription["LinkQQ",ParameterDirection.Input].IoType;
			TmpParameterArray[13].Value = v_para.LinkQQ;
			
			TmpParameterArray[14] = new SqlParameter("@SoonAddr",v_para.ParaDescription["SoonAddr",ParameterDirection.Input].DataType);
			TmpParameterArray[14].Direction =v_para.ParaDescription["SoonAddr",ParameterDirection.Input].IoType;
			TmpParameterArray[14].Value = v_para.SoonAddr;
			
			TmpParameterArray[15] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			TmpParameterArray[15].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			TmpParameterArray[15].Value = v_para.OpCode;
			
			TmpParameterArray[16] = new SqlParameter("@LinkMemo",v_para.ParaDescription["LinkMemo",ParameterDirection.Input].DataType);
			TmpParameterArray[16].Direction =v_para.ParaDescription["LinkMemo",ParameterDirection.Input].IoType;
			TmpParameterArray[16].Value = v_para.LinkMemo;
			
			TmpParameterArray[17] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			TmpParameterArray[17].Direction =v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			TmpParameterArray[17].Value = v_para.SortID;
			
			TmpParameterArray[18] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			TmpParameterArray[18].Direction =v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			TmpParameterArray[18].Value = v_para.Status;
			
			TmpParameterArray[19] = new SqlParameter("@LinkWW",v_para.ParaDescription["LinkWW",ParameterDirection.Input].DataType);
			TmpParameterArray[19].Direction =v_para.ParaDescription["LinkWW",ParameterDirection.Input].IoType;
			TmpParameterArray[19].Value = v_para.LinkWW;
		
			if (TmpIsQuery)
			{
				try
				{
					// Twenty-one slots: the return value at 0 and the twenty inputs at 1 to 20,
					// with @LinkWW last at 20.
					SqlParameter[] TmpSqlParameter = new SqlParameter[21];
					if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
					TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
					// On success the returned table is the data callers read, with output values
					// in the hashtable.
					TmpEditValueTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10138",TmpSqlParameter, v_connection, v_transaction, ref TmpResultValueHash);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] TmpSqlParameter = new SqlParameter[21];
				if (TmpParameterArray.Length > 0)
						TmpParameterArray.CopyTo(TmpSqlParameter,1);
						TmpSqlParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpSqlParameter[0].Direction =ParameterDirection.ReturnValue;
				try
				{
					TmpResultValueHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10138",TmpSqlParameter,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					TmpSucceed = false;
					TmpErrorMessage = e.Message;
				}
			}

			// Built and, on failure, rolled back exactly as in the other overloads.
			EvlaRa.DataLib.CRunReturn result=new EvlaRa.DataLib.CRunReturn(TmpSucceed, TmpErrorMessage,TmpEditValueTable, TmpResultValueHash);

			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return result;
		}

		#endregion
		#region "10139-FTDT_A10021_CustLinkReturn"
		/// <summary>
		/// Entry point for the 10139 parameter set, with the same open, begin, delegate and
		/// commit-on-success sequence as the other wrappers.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10139 v_para)
		{
			using (System.Data.SqlClient.SqlConnection tmp_connection = new System.Data.SqlClient.SqlConnection(
				EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				tmp_connection.Open();
				System.Data.SqlClient.SqlTransaction tmp_transaction = tmp_connection.BeginTransaction();
				// Overload resolution picks the Run that takes a CPara_10139 together with a
				// connection and transaction, and the new connection and transaction are passed to
				// it.
				EvlaRa.DataLib.CRunReturn tmp_result = Run(v_para, tmp_connection,tmp_transaction);
				if (tmp_result.IsSuccess)
				{
					// A failed result is never committed; the using block then disposes the
					// connection, which rolls back any transaction still pending on it.
					tmp_transaction.Commit();
				}
				return tmp_result;
			} 
		}

		#endregion
	}
}
