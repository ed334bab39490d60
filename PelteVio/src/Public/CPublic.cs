/*
 * Runs the stored procedures FTSP_250002, FTSP_250008, FTSP_250010 and FTSP_250011 from typed
 * parameter objects and returns a CRunReturn holding a success flag, a message, a DataTable and a
 * Hashtable. The first four parameter types each have two overloads. One opens its own connection
 * and transaction, calls the other, and commits if the call succeeded. The other copies v_para's
 * properties into SqlParameters, using v_para.ParaDescription for each SQL type and direction, and
 * puts a return-value parameter in front. It then calls the read accessor when EditMode is 0 and
 * the edit accessor otherwise, and rolls back the supplied transaction on failure. The
 * CPara_250015 overload opens a connection but begins no transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		/// <summary>
		/// Runs FTSP_250002 in a unit of work of its own. It opens a connection from the
		/// environment's current connection string, begins a transaction on it, hands both to the
		/// overload below, and commits only if that result reports success. On failure the inner
		/// overload has already rolled back, so nothing is left to undo here. The using block
		/// closes the connection whether the result is returned or an exception escapes.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250002 v_para)
		{
			using (SqlConnection connection
				= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// BeginTransaction needs an open connection, so the order of these two calls
				// cannot be swapped.
				connection.Open();
				SqlTransaction v_transaction = connection.BeginTransaction();
				// Callers that already hold a connection and transaction can call the
				// three-argument overload directly, so that several procedures share one
				// transaction. This wrapper covers a single call.
				EvlaRa.DataLib.CRunReturn result = Run(v_para,connection, v_transaction);
				if (result.IsSuccess)
				{
					// This is the only commit on this path. A failed result is returned
					// uncommitted, and the inner overload has already rolled it back.
					v_transaction.Commit();
				}
				// The result is returned after the using block disposes the connection. The
				// DataTable and Hashtable inside it are in-memory objects and stay usable.
				return result;
			}
		}

		/// <summary>
		/// Builds eight typed parameters from v_para, adds a return-value slot at the front, and
		/// calls FTSP_250002 through the read accessor or the edit accessor. A failed procedure
		/// call is caught and turned into an unsuccessful CRunReturn carrying the exception
		/// message. The supplied transaction is then rolled back. It is never committed here; that
		/// is left to the caller.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250002 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// bQuery picks the accessor, and bSuccess and strMessage become the status part of the
			// returned CRunReturn.
			bool bQuery = false;		
			// Both containers start empty and non-null. A call on the edit path, or a failed read,
			// therefore still returns an empty table rather than null. The same holds for the
			// hashtable when the call throws before assigning it.
			DataTable dtReturn = new DataTable();
			Hashtable htReturn = new Hashtable();		
			bool bSuccess = true;
			string strMessage = "";
				
			// One slot per field sent to the procedure. This order is kept when the slots are
			// shifted up by one into the call array.
			SqlParameter[] Parameters = new SqlParameter[8];
			
			// Only EditMode 0 selects the read path; any other value, such as 1 or -1, takes the
			// edit path. The same EditMode is still sent as @EditMode, so the procedure sees the
			// value that chose the path.
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			
					// Each parameter takes its SQL type and direction from ParaDescription, looked
					// up by the field name without its @ and by a ParameterDirection. Its value
					// comes from the matching property of v_para. These lines sit outside the try
					// blocks, so an exception thrown while building parameters reaches the caller
					// without the rollback below.
					Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[0].Value =v_para.EditMode;	
					
					// FieldsID is the only field here looked up with InputOutput. The direction
					// actually set is whatever IoType that entry holds. If it is InputOutput, the
					// procedure can write a value back through this same parameter object.
					Parameters[1] = new SqlParameter("@FieldsID", v_para.ParaDescription["FieldsID",System.Data.ParameterDirection.InputOutput].DataType);
					Parameters[1].Direction = v_para.ParaDescription["FieldsID",System.Data.ParameterDirection.InputOutput].IoType;
					Parameters[1].Value =v_para.FieldsID;	
					
					Parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
					Parameters[2].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
					Parameters[2].Value =v_para.ModuleID;	
					
					Parameters[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].DataType);
					Parameters[3].Direction = v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].IoType;
					Parameters[3].Value =v_para.FieldName;	
					
					Parameters[4] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].DataType);
					Parameters[4].Direction = v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].IoType;
					Parameters[4].Value =v_para.FieldCaption;	
					
					Parameters[5] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].DataType);
					Parameters[5].Direction = v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].IoType;
					Parameters[5].Value =v_para.IsVisible;	
					
					Parameters[6] = new SqlParameter("@GroupMode", v_para.ParaDescription["GroupMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[6].Direction = v_para.ParaDescription["GroupMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[6].Value =v_para.GroupMode;	
					
					Parameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
					Parameters[7].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
					Parameters[7].Value =v_para.SortID;	
					

			
			// Both branches send the same parameter list; they differ only in which accessor runs
			// the procedure and what it returns.
			if(bQuery)
			{
				try
				{
					
					// Nine slots: index 0 for the return value and 1 to 8 for the fields above.
					// CopyTo copies references, so Parameters[1] and ParametersQuery[2] are the
					// same object. Any output the procedure writes is visible through either
					// array.
					SqlParameter[] ParametersQuery = new SqlParameter[9];
					// Parameters has a fixed length of 8 here, so the copy always runs.
					if(Parameters.Length>0)
					{
						Parameters.CopyTo(ParametersQuery,1);
					}
					// This parameter has ReturnValue direction, so it carries the procedure's
					// integer RETURN status back instead of sending a value in.
					ParametersQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					

					// The read accessor returns the result set as the DataTable. It also receives
					// htReturn by ref, so it can fill or replace the hashtable, and both end up in
					// the CRunReturn.
					dtReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
						.Run("FTSP_250002",ParametersQuery,v_connection,v_transaction,ref htReturn);
				}
				catch (System.Exception e)
				{
					// Only the message is kept. The exception object, its type and its stack trace
					// are dropped and nothing is rethrown, so callers learn of the failure only
					// through IsSuccess and the message.
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				
				// Same layout as the read path: nine slots, the return value at 0 and the eight
				// fields at 1 to 8. Unlike the read path, this array is built outside the try.
				SqlParameter[] ParametersNoQuery = new SqlParameter[9];
				if(Parameters.Length>0)
				{
					Parameters.CopyTo(ParametersNoQuery,1);
				}
				ParametersNoQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParametersNoQuery[0].Direction = ParameterDirection.ReturnValue;
				

				try
				{					
					// The edit accessor returns only a Hashtable, which replaces the empty one.
					// dtReturn stays the empty table created at the top.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250002",ParametersNoQuery,v_connection,v_transaction);				
				}
				catch (System.Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			// The result is built the same way on both paths and on failure. Only bSuccess,
			// strMessage and whichever container the call assigned differ.
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(bSuccess,strMessage,dtReturn,htReturn);
			// Rolls back only on failure, and only when a transaction was supplied and still has a
			// connection. SqlTransaction.Connection becomes null once the transaction has been
			// committed or rolled back, so such a transaction is skipped rather than rolled back a
			// second time.
			if((!rtn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				// This undoes everything done in the transaction, including the caller's earlier
				// work on it, not only this procedure's changes.
				v_transaction.Rollback();
			}
			// On success the transaction is left open, and the caller, such as the wrapper above,
			// decides whether to commit.
			return rtn;
		}

		/// <summary>
		/// Same open, begin, delegate and commit-on-success sequence as the FTSP_250002 wrapper,
		/// here for CPara_250008 and FTSP_250008.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250008 v_para)
		{
			using (SqlConnection connection
				= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para,connection, v_transaction);
				if (result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return result;
			}
		}

		/// <summary>
		/// Fourteen fields for FTSP_250008. The EditMode test, the return-value slot, the choice of
		/// accessor and the rollback on failure follow the FTSP_250002 overload exactly; only the
		/// field count, names and procedure name differ.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250008 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;		
			DataTable dtReturn = new DataTable();
			Hashtable htReturn = new Hashtable();		
			bool bSuccess = true;
			string strMessage = "";
				
			// Fourteen slots; with the return value the call array has fifteen. For example,
			// SortID at Parameters[13] ends up at index 14.
			SqlParameter[] Parameters = new SqlParameter[14];
			
			// EditMode 0 reads through the read accessor; every other value edits.
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			
					Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[0].Value =v_para.EditMode;	
					
					// ID is the only field here looked up with InputOutput, so it is the one that
					// can carry a value back from the procedure.
					Parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
					Parameters[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
					Parameters[1].Value =v_para.ID;	
					
					Parameters[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].DataType);
					Parameters[2].Direction = v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].IoType;
					Parameters[2].Value =v_para.QueryKind;	
					
					Parameters[3] = new SqlParameter("@TableType", v_para.ParaDescription["TableType",System.Data.ParameterDirection.Input].DataType);
					Parameters[3].Direction = v_para.ParaDescription["TableType",System.Data.ParameterDirection.Input].IoType;
					Parameters[3].Value =v_para.TableType;	
					
					Parameters[4] = new SqlParameter("@QueryDetailID", v_para.ParaDescription["QueryDetailID",System.Data.ParameterDirection.Input].DataType);
					Parameters[4].Direction = v_para.ParaDescription["QueryDetailID",System.Data.ParameterDirection.Input].IoType;
					Parameters[4].Value =v_para.QueryDetailID;	
					
					Parameters[5] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].DataType);
					Parameters[5].Direction = v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].IoType;
					Parameters[5].Value =v_para.FieldName;	
					
					Parameters[6] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].DataType);
					Parameters[6].Direction = v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].IoType;
					Parameters[6].Value =v_para.FieldCaption;	
					
					// The parameter objects are created fresh on every call, so setting values
					// here never affects another call's parameters.
					Parameters[7] = new SqlParameter("@FieldCondition", v_para.ParaDescription["FieldCondition",System.Data.ParameterDirection.Input].DataType);
					Parameters[7].Direction = v_para.ParaDescription["FieldCondition",System.Data.ParameterDirection.Input].IoType;
					Parameters[7].Value =v_para.FieldCondition;	
					
					Parameters[8] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].DataType);
					Parameters[8].Direction = v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].IoType;
					Parameters[8].Value =v_para.IsVisible;	
					
					Parameters[9] = new SqlParameter("@IsMultiSelect", v_para.ParaDescription["IsMultiSelect",System.Data.ParameterDirection.Input].DataType);
					Parameters[9].Direction = v_para.ParaDescription["IsMultiSelect",System.Data.ParameterDirection.Input].IoType;
					Parameters[9].Value =v_para.IsMultiSelect;	
					
					Parameters[10] = new SqlParameter("@InputMode", v_para.ParaDescription["InputMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[10].Direction = v_para.ParaDescription["InputMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[10].Value =v_para.InputMode;	
					
					Parameters[11] = new SqlParameter("@DefaultValue", v_para.ParaDescription["DefaultValue",System.Data.ParameterDirection.Input].DataType);
					Parameters[11].Direction = v_para.ParaDescription["DefaultValue",System.Data.ParameterDirection.Input].IoType;
					Parameters[11].Value =v_para.DefaultValue;	
					
					Parameters[12] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide",System.Data.ParameterDirection.Input].DataType);
					Parameters[12].Direction = v_para.ParaDescription["IsHide",System.Data.ParameterDirection.Input].IoType;
					Parameters[12].Value =v_para.IsHide;	
					
					Parameters[13] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
					Parameters[13].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
					Parameters[13].Value =v_para.SortID;	
					

			
			// From here the flow matches the FTSP_250002 overload, with FTSP_250008 as the
			// procedure name.
			if(bQuery)
			{
				try
				{
					
					// Fifteen slots: the return value at 0, then the fourteen fields shifted up by
					// one.
					SqlParameter[] ParametersQuery = new SqlParameter[15];
					if(Parameters.Length>0)
					{
						Parameters.CopyTo(ParametersQuery,1);
					}
					ParametersQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					

					// A successful read fills dtReturn with the procedure's result set; htReturn
					// may be filled through ref.
					dtReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
						.Run("FTSP_250008",ParametersQuery,v_connection,v_transaction,ref htReturn);
				}
				catch (System.Exception e)
				{
					// A failure here leaves dtReturn empty and marks the result unsuccessful,
					// which triggers the rollback below.
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				
				// Built outside the try, so only the accessor call itself is guarded.
				SqlParameter[] ParametersNoQuery = new SqlParameter[15];
				if(Parameters.Length>0)
				{
					Parameters.CopyTo(ParametersNoQuery,1);
				}
				ParametersNoQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParametersNoQuery[0].Direction = ParameterDirection.ReturnValue;
				

				try
				{					
					// The edit accessor gives back only a Hashtable; the table stays empty on this
					// path.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250008",ParametersNoQuery,v_connection,v_transaction);				
				}
				catch (System.Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(bSuccess,strMessage,dtReturn,htReturn);
			// Same rollback conditions as above. A null transaction skips the rollback without
			// error because of the first null check.
			if((!rtn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper sequence, here for CPara_250010 and FTSP_250010.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250010 v_para)
		{
			using (SqlConnection connection
				= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para,connection, v_transaction);
				if (result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return result;
			}
		}

		/// <summary>
		/// Sixteen fields for FTSP_250010, including display settings such as colour, font and
		/// summary fields. Control flow and error handling are the same as the other three-argument
		/// overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250010 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;		
			DataTable dtReturn = new DataTable();
			Hashtable htReturn = new Hashtable();		
			bool bSuccess = true;
			string strMessage = "";
				
			// Sixteen slots; the call array below has seventeen, with ColumnFontStyle moving from
			// index 15 to index 16.
			SqlParameter[] Parameters = new SqlParameter[16];
			
			// Read path only for EditMode 0.
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			
					Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[0].Value =v_para.EditMode;	
					
					// ID is looked up with InputOutput, unlike the other fifteen fields.
					Parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
					Parameters[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
					Parameters[1].Value =v_para.ID;	
					
					Parameters[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].DataType);
					Parameters[2].Direction = v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].IoType;
					Parameters[2].Value =v_para.QueryKind;	
					
					Parameters[3] = new SqlParameter("@SetType", v_para.ParaDescription["SetType",System.Data.ParameterDirection.Input].DataType);
					Parameters[3].Direction = v_para.ParaDescription["SetType",System.Data.ParameterDirection.Input].IoType;
					Parameters[3].Value =v_para.SetType;	
					
					Parameters[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].DataType);
					Parameters[4].Direction = v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].IoType;
					Parameters[4].Value =v_para.FieldName;	
					
					Parameters[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].DataType);
					Parameters[5].Direction = v_para.ParaDescription["FieldCaption",System.Data.ParameterDirection.Input].IoType;
					Parameters[5].Value =v_para.FieldCaption;	
					
					Parameters[6] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].DataType);
					Parameters[6].Direction = v_para.ParaDescription["IsVisible",System.Data.ParameterDirection.Input].IoType;
					Parameters[6].Value =v_para.IsVisible;	
					
					Parameters[7] = new SqlParameter("@IsVirtualField", v_para.ParaDescription["IsVirtualField",System.Data.ParameterDirection.Input].DataType);
					Parameters[7].Direction = v_para.ParaDescription["IsVirtualField",System.Data.ParameterDirection.Input].IoType;
					Parameters[7].Value =v_para.IsVirtualField;	
					
					Parameters[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
					Parameters[8].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
					Parameters[8].Value =v_para.SortID;	
					
					Parameters[9] = new SqlParameter("@IsModified", v_para.ParaDescription["IsModified",System.Data.ParameterDirection.Input].DataType);
					Parameters[9].Direction = v_para.ParaDescription["IsModified",System.Data.ParameterDirection.Input].IoType;
					Parameters[9].Value =v_para.IsModified;	
					
					Parameters[10] = new SqlParameter("@SummaryRange", v_para.ParaDescription["SummaryRange",System.Data.ParameterDirection.Input].DataType);
					Parameters[10].Direction = v_para.ParaDescription["SummaryRange",System.Data.ParameterDirection.Input].IoType;
					Parameters[10].Value =v_para.SummaryRange;	
					
					Parameters[11] = new SqlParameter("@SummaryKind", v_para.ParaDescription["SummaryKind",System.Data.ParameterDirection.Input].DataType);
					Parameters[11].Direction = v_para.ParaDescription["SummaryKind",System.Data.ParameterDirection.Input].IoType;
					Parameters[11].Value =v_para.SummaryKind;	
					
					Parameters[12] = new SqlParameter("@ColumnColor", v_para.ParaDescription["ColumnColor",System.Data.ParameterDirection.Input].DataType);
					Parameters[12].Direction = v_para.ParaDescription["ColumnColor",System.Data.ParameterDirection.Input].IoType;
					Parameters[12].Value =v_para.ColumnColor;	
					
					Parameters[13] = new SqlParameter("@ColumnFont", v_para.ParaDescription["ColumnFont",System.Data.ParameterDirection.Input].DataType);
					Parameters[13].Direction = v_para.ParaDescription["ColumnFont",System.Data.ParameterDirection.Input].IoType;
					Parameters[13].Value =v_para.ColumnFont;	
					
					Parameters[14] = new SqlParameter("@ColumnFontSize", v_para.ParaDescription["ColumnFontSize",System.Data.ParameterDirection.Input].DataType);
					Parameters[14].Direction = v_para.ParaDescription["ColumnFontSize",System.Data.ParameterDirection.Input].IoType;
					Parameters[14].Value =v_para.ColumnFontSize;	
					
					Parameters[15] = new SqlParameter("@ColumnFontStyle", v_para.ParaDescription["ColumnFontStyle",System.Data.ParameterDirection.Input].DataType);
					Parameters[15].Direction = v_para.ParaDescription["ColumnFontStyle",System.Data.ParameterDirection.Input].IoType;
					Parameters[15].Value =v_para.ColumnFontStyle;	
					

			
			// Both branches send all sixteen fields, so the procedure receives display settings
			// even on a read.
			if(bQuery)
			{
				try
				{
					
					// Seventeen slots, index 0 reserved for @tradesysreturn.
					SqlParameter[] ParametersQuery = new SqlParameter[17];
					if(Parameters.Length>0)
					{
						Parameters.CopyTo(ParametersQuery,1);
					}
					ParametersQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					

					// The read result becomes dtReturn, and htReturn may be filled through ref.
					dtReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
						.Run("FTSP_250010",ParametersQuery,v_connection,v_transaction,ref htReturn);
				}
				catch (System.Exception e)
				{
					// The message is kept and the exception dropped; the rollback below follows.
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				
				// Same seventeen-slot layout for the edit call.
				SqlParameter[] ParametersNoQuery = new SqlParameter[17];
				if(Parameters.Length>0)
				{
					Parameters.CopyTo(ParametersNoQuery,1);
				}
				ParametersNoQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParametersNoQuery[0].Direction = ParameterDirection.ReturnValue;
				

				try
				{					
					// Only the Hashtable comes back on this path.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250010",ParametersNoQuery,v_connection,v_transaction);				
				}
				catch (System.Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(bSuccess,strMessage,dtReturn,htReturn);
			// Rollback on failure when a live transaction was supplied.
			if((!rtn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper sequence, here for CPara_250011 and FTSP_250011.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250011 v_para)
		{
			using (SqlConnection connection
				= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para,connection, v_transaction);
				if (result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return result;
			}
		}

		/// <summary>
		/// Thirteen fields for FTSP_250011. The read or edit choice, the return-value slot and the
		/// rollback on failure are as in the other overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250011 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;		
			DataTable dtReturn = new DataTable();
			Hashtable htReturn = new Hashtable();		
			bool bSuccess = true;
			string strMessage = "";
				
			// Thirteen slots; the call array has fourteen, so SysMemo at index 12 moves to index
			// 13.
			SqlParameter[] Parameters = new SqlParameter[13];
			
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			
					Parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
					Parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
					Parameters[0].Value =v_para.EditMode;	
					
					// ID is the only InputOutput lookup among these thirteen fields.
					Parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
					Parameters[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
					Parameters[1].Value =v_para.ID;	
					
					Parameters[2] = new SqlParameter("@ForceInputKind", v_para.ParaDescription["ForceInputKind",System.Data.ParameterDirection.Input].DataType);
					Parameters[2].Direction = v_para.ParaDescription["ForceInputKind",System.Data.ParameterDirection.Input].IoType;
					Parameters[2].Value =v_para.ForceInputKind;	
					
					Parameters[3] = new SqlParameter("@ThemeNo", v_para.ParaDescription["ThemeNo",System.Data.ParameterDirection.Input].DataType);
					Parameters[3].Direction = v_para.ParaDescription["ThemeNo",System.Data.ParameterDirection.Input].IoType;
					Parameters[3].Value =v_para.ThemeNo;	
					
					Parameters[4] = new SqlParameter("@ForceDetailID", v_para.ParaDescription["ForceDetailID",System.Data.ParameterDirection.Input].DataType);
					Parameters[4].Direction = v_para.ParaDescription["ForceDetailID",System.Data.ParameterDirection.Input].IoType;
					Parameters[4].Value =v_para.ForceDetailID;	
					
					Parameters[5] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].DataType);
					Parameters[5].Direction = v_para.ParaDescription["FieldName",System.Data.ParameterDirection.Input].IoType;
					Parameters[5].Value =v_para.FieldName;	
					
					Parameters[6] = new SqlParameter("@FieldCName", v_para.ParaDescription["FieldCName",System.Data.ParameterDirection.Input].DataType);
					Parameters[6].Direction = v_para.ParaDescription["FieldCName",System.Data.ParameterDirection.Input].IoType;
					Parameters[6].Value =v_para.FieldCName;	
					
					Parameters[7] = new SqlParameter("@IsForceInput", v_para.ParaDescription["IsForceInput",System.Data.ParameterDirection.Input].DataType);
					Parameters[7].Direction = v_para.ParaDescription["IsForceInput",System.Data.ParameterDirection.Input].IoType;
					Parameters[7].Value =v_para.IsForceInput;	
					
					Parameters[8] = new SqlParameter("@IsDropDown", v_para.ParaDescription["IsDropDown",System.Data.ParameterDirection.Input].DataType);
					Parameters[8].Direction = v_para.ParaDescription["IsDropDown",System.Data.ParameterDirection.Input].IoType;
					Parameters[8].Value =v_para.IsDropDown;	
					
					// SortId is spelled with a lower-case d here, in the SQL name, the
					// ParaDescription key and the property read, unlike SortID in the other
					// overloads. All three must keep the same spelling for the lookup and the
					// property to line up.
					Parameters[9] = new SqlParameter("@SortId", v_para.ParaDescription["SortId",System.Data.ParameterDirection.Input].DataType);
					Parameters[9].Direction = v_para.ParaDescription["SortId",System.Data.ParameterDirection.Input].IoType;
					Parameters[9].Value =v_para.SortId;	
					
					Parameters[10] = new SqlParameter("@TableType", v_para.ParaDescription["TableType",System.Data.ParameterDirection.Input].DataType);
					Parameters[10].Direction = v_para.ParaDescription["TableType",System.Data.ParameterDirection.Input].IoType;
					Parameters[10].Value =v_para.TableType;	
					
					Parameters[11] = new SqlParameter("@IsSys", v_para.ParaDescription["IsSys",System.Data.ParameterDirection.Input].DataType);
					Parameters[11].Direction = v_para.ParaDescription["IsSys",System.Data.ParameterDirection.Input].IoType;
					Parameters[11].Value =v_para.IsSys;	
					
					Parameters[12] = new SqlParameter("@SysMemo", v_para.ParaDescription["SysMemo",System.Data.ParameterDirection.Input].DataType);
					Parameters[12].Direction = v_para.ParaDescription["SysMemo",System.Data.ParameterDirection.Input].IoType;
					Parameters[12].Value =v_para.SysMemo;	
					

			
			// Flow from here matches the earlier overloads, with FTSP_250011 as the procedure.
			if(bQuery)
			{
				try
				{
					
					// Fourteen slots: the return value first, then the thirteen fields.
					SqlParameter[] ParametersQuery = new SqlParameter[14];
					if(Parameters.Length>0)
					{
						Parameters.CopyTo(ParametersQuery,1);
					}
					ParametersQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					

					// A successful read fills dtReturn; htReturn goes by ref.
					dtReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
						.Run("FTSP_250011",ParametersQuery,v_connection,v_transaction,ref htReturn);
				}
				catch (System.Exception e)
				{
					// The failure message is captured and the exception dropped.
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				
				// Same fourteen-slot layout for the edit call, built outside the try.
				SqlParameter[] ParametersNoQuery = new SqlParameter[14];
				if(Parameters.Length>0)
				{
					Parameters.CopyTo(ParametersNoQuery,1);
				}
				ParametersNoQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParametersNoQuery[0].Direction = ParameterDirection.ReturnValue;
				

				try
				{					
					// The edit accessor returns only a Hashtable.
					htReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250011",ParametersNoQuery,v_connection,v_transaction);				
				}
				catch (System.Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(bSuccess,strMessage,dtReturn,htReturn);
			// Rolls back only for a failed call with a live transaction.
			if((!rtn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}

		/// <summary>
		/// Runs the CPara_250015 request on a fresh connection without beginning a transaction.
		/// This wrapper therefore has nothing to commit, and each statement the procedure runs is
		/// committed by the server on its own.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250015 v_para)
		{
			using (SqlConnection connection
				= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The cast gives the null a type, so the call binds to the overload taking a
				// SqlTransaction. The connection is open but has no transaction.
				EvlaRa.DataLib.CRunReturn result = Run(v_para,connection, (SqlTransaction)null);
				// The result is returned as-is, with no commit step, whatever its IsSuccess value.
				return result;
			}
		}

	}
}
