/*
 * Runs dictionary-related stored procedures on SQL Server, one pair of `Run` overloads per
 * parameter type (`CPara_2007`, `CPara_2013`, `CPara_2015`, `CPara_2017`, `CPara_2019`,
 * `CPara_2020`). The one-argument overload opens its own connection and transaction, calls the
 * three-argument overload, and commits only when the result reports success. The three-argument
 * overload builds a `SqlParameter` array from the para object's values and its `ParaDescription`
 * metadata, then puts an int return-value slot in front. It then sends the array either to the
 * query accessor (returns a `DataTable`) or to the edit accessor (returns a `Hashtable`). Errors
 * are caught and folded into a `CRunReturn`, and the transaction is rolled back before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Data.OleDb;
using EvlaRa.WebAppPlat;


namespace PelteVio.Dict
{
	public partial class CDict
	{
	
		/// <summary>
		/// Self-contained entry point: the caller supplies no connection, so this method owns the
		/// connection and transaction lifetime. Call the three-argument overload instead when
		/// several procedures must share one transaction.
		/// </summary>
		public CRunReturn Run(CPara_2007  v_para)
		{
		// The connection string is read from the environment singleton on every call. The `using`
		// block disposes the connection on every exit path, including an exception thrown by the
		// inner `Run` outside its own try blocks.
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			// The transaction is started before the inner call so that every statement the stored
			// procedure runs is enlisted in it, and so it can be undone as a unit.
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			// On failure the inner overload has already rolled the transaction back, so this
			// method only has to handle the success path.
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		// Commit happens only on success. If the inner call throws instead of returning, nothing
		// is committed, and closing the connection on dispose ends the still-open transaction on
		// the server without applying it.
		if(v_returnValue.IsSuccess)
			{
				v_transaction.Commit();
			}
			// The same `CRunReturn` built by the inner overload is handed back unchanged. On
			// success, `IsSuccess` is true and the message is empty.
			return v_returnValue;
		}
		}
	

		/// <summary>
		/// Works on a connection and transaction the caller already opened. It never commits, but
		/// it does roll back on failure, so the caller must not reuse the transaction after an
		/// unsuccessful result.
		/// </summary>
		public CRunReturn Run(CPara_2007  v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// An `EditMode` of 0 selects the query accessor, and any other value selects the edit
			// accessor. For example, 0 returns rows, while 1 or 2 only return the accessor's
			// `Hashtable`.
			bool isQueryMode = false;
			// These defaults are what the caller sees on the branch that does not fill them. A
			// query leaves the `Hashtable` as filled by the accessor, and an edit leaves this
			// `DataTable` empty.
			DataTable v_returnDataTable=new DataTable();
			Hashtable v_returnHashTable=new Hashtable();
			bool isSuccess = true;
			string v_message= "";
			// The slot count must match the ten assignments below. Growing the procedure's
			// parameter list means changing this size and the 11-slot array built later.
			SqlParameter[] v_spParameter =new SqlParameter[10];
			if(v_para.EditMode==0)
				{
					isQueryMode=true;
				}
			// Each parameter's `SqlDbType` and direction come from `ParaDescription`, indexed by
			// name plus direction. The direction passed here is part of the lookup key, and
			// `IoType` supplies the direction actually set on the parameter.
			v_spParameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[0].Value=v_para.EditMode;
			// `@ID` is looked up under `InputOutput`, unlike the other fields, so the stored
			// procedure can write a value back into this parameter object, for example a key it
			// generated on insert.
			v_spParameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_spParameter[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_spParameter[1].Value=v_para.ID;
			v_spParameter[2]=new SqlParameter("@DictType",v_para.ParaDescription["DictType",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[2].Direction=v_para.ParaDescription["DictType",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[2].Value=v_para.DictType;
			v_spParameter[3]=new SqlParameter("@DictKey",v_para.ParaDescription["DictKey",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[3].Direction=v_para.ParaDescription["DictKey",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[3].Value=v_para.DictKey;
			v_spParameter[4]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[4].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[4].Value=v_para.SortID;
			v_spParameter[5]=new SqlParameter("@DictValue",v_para.ParaDescription["DictValue",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[5].Direction=v_para.ParaDescription["DictValue",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[5].Value=v_para.DictValue;
			v_spParameter[6]=new SqlParameter("@DictEValue",v_para.ParaDescription["DictEValue",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[6].Direction=v_para.ParaDescription["DictEValue",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[6].Value=v_para.DictEValue;
			v_spParameter[7]=new SqlParameter("@DictMemo",v_para.ParaDescription["DictMemo",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[7].Direction=v_para.ParaDescription["DictMemo",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[7].Value=v_para.DictMemo;
			v_spParameter[8]=new SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[8].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[8].Value=v_para.Status;
			v_spParameter[9]=new SqlParameter("@IsHide",v_para.ParaDescription["IsHide",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[9].Direction=v_para.ParaDescription["IsHide",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[9].Value=v_para.IsHide;
		// The two branches build the same parameter array and differ only in the accessor called
		// and in which result variable receives the output.
		if(isQueryMode)
		{
			try
			{
			// There is one extra slot for the return-value parameter. Ten procedure parameters
			// plus one give 11.
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			// Copying starts at index 1, which shifts everything by one: `@EditMode` lands at 1,
			// `@ID` at 2, and `@IsHide` at 10. Index 0 stays free for the return slot.
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			// The `ReturnValue` parameter receives the integer the stored procedure returns. It
			// goes first, ahead of all the named inputs.
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			// The query accessor returns the result rows as a `DataTable` and may also hand back
			// values through the `ref` `Hashtable`. Both end up in the `CRunReturn`.
			v_returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_2007",v_NewspParameter,v_connection,v_transaction,ref v_returnHashTable);
			}
			catch(Exception e)
			{
				// Any exception is converted to a failed result carrying only its message. The
				// exception is not rethrown, so callers must check `IsSuccess`.
				isSuccess=false;
				v_message=e.Message;
			}
		}
		else
		{
			// In this branch the array is built outside the try block. Only the accessor call
			// itself is guarded.
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			try
			{
				// The edit accessor replaces the `Hashtable` wholesale. The `DataTable` keeps the
				// empty instance created at the top.
				v_returnHashTable= CSqlServerDataEditAcess.Instance().Run("FTSP_2007",v_NewspParameter,v_connection,v_transaction);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		// Built from whatever state the branches left. After a caught exception, the `DataTable`
		// is still the empty one from the top, and the message holds the exception text.
		CRunReturn v_returnValue=new CRunReturn(isSuccess,v_message,v_returnDataTable,v_returnHashTable);
		if(!v_returnValue.IsSuccess)
		{
			// `SqlTransaction.Connection` becomes null once a transaction has been committed or
			// rolled back. This check skips `Rollback`, which would otherwise throw on an already
			// finished transaction.
			if(v_transaction!=null)
			if(v_transaction.Connection !=null)
			{
				// Rolling back here means a failed step inside a caller's larger transaction
				// undoes all work done in that transaction so far, not just this procedure's.
				v_transaction.Rollback();
			}
		}
			// Returned on both success and failure. Failure is signalled only through `IsSuccess`
			// and the message.
			return v_returnValue;
		}
	

		/// <summary>
		/// Same connection-and-transaction wrapper as the other one-argument overloads, applied to
		/// `CPara_2013`. It commits only when the inner call reports success.
		/// </summary>
		public CRunReturn Run(CPara_2013  v_para)
		{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		if(v_returnValue.IsSuccess)
			{
				v_transaction.Commit();
			}
			return v_returnValue;
		}
		}
	

		/// <summary>
		/// Unlike the overloads with an `EditMode` field, this one starts with query mode set to
		/// true and has no field to change it. Calls therefore go through the query accessor and
		/// return rows in the `DataTable`.
		/// </summary>
		public CRunReturn Run(CPara_2013  v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Because `isQueryMode` is true from the start, the call goes to the query accessor
			// below.
			bool isQueryMode = true;
			DataTable v_returnDataTable=new DataTable();
			Hashtable v_returnHashTable=new Hashtable();
			bool isSuccess = true;
			string v_message= "";
			SqlParameter[] v_spParameter =new SqlParameter[10];
			// Only the first parameter carries a value, the `ID` from the para object. It is
			// looked up under the `Input` direction.
			v_spParameter[0]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[0].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[0].Value=v_para.ID;
			// Parameters 1 to 9 are looked up under the `ReturnValue` key and get no `Value`. They
			// only declare a type and the direction supplied by `IoType`, so their contents are
			// filled by the procedure rather than sent from the caller.
			v_spParameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[2]=new SqlParameter("@DictType",v_para.ParaDescription["DictType",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[2].Direction=v_para.ParaDescription["DictType",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[3]=new SqlParameter("@DictKey",v_para.ParaDescription["DictKey",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[3].Direction=v_para.ParaDescription["DictKey",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[4]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[4].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[5]=new SqlParameter("@DictValue",v_para.ParaDescription["DictValue",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[5].Direction=v_para.ParaDescription["DictValue",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[6]=new SqlParameter("@DictEValue",v_para.ParaDescription["DictEValue",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[6].Direction=v_para.ParaDescription["DictEValue",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[7]=new SqlParameter("@DictMemo",v_para.ParaDescription["DictMemo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[7].Direction=v_para.ParaDescription["DictMemo",System.Data.ParameterDirection.ReturnValue].IoType;
			v_spParameter[8]=new SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[8].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].IoType;
			// `@TypeName` is the last of the ten declared slots. It sits at index 10 after the
			// shift into the 11-slot array.
			v_spParameter[9]=new SqlParameter("@TypeName",v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_spParameter[9].Direction=v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].IoType;
		if(isQueryMode)
		{
			try
			{
			// Ten parameters plus the leading return slot give 11 slots, the same shape as the
			// `CPara_2007` overload.
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			// The rows come back as a `DataTable` from the query accessor. Any returned values the
			// accessor collects go into the `ref` `Hashtable`.
			v_returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_2013",v_NewspParameter,v_connection,v_transaction,ref v_returnHashTable);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		else
		{
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			try
			{
				v_returnHashTable= CSqlServerDataEditAcess.Instance().Run("FTSP_2013",v_NewspParameter,v_connection,v_transaction);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		CRunReturn v_returnValue=new CRunReturn(isSuccess,v_message,v_returnDataTable,v_returnHashTable);
		if(!v_returnValue.IsSuccess)
		{
			if(v_transaction!=null)
			if(v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
		}
			return v_returnValue;
		}
	

		/// <summary>
		/// Transaction wrapper for `CPara_2015`. It has the same commit-on-success rule, and
		/// rollback on failure is left to the inner overload.
		/// </summary>
		public CRunReturn Run(CPara_2015  v_para)
		{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		if(v_returnValue.IsSuccess)
			{
				v_transaction.Commit();
			}
			return v_returnValue;
		}
		}
	

		/// <summary>
		/// Same query-or-edit split on `EditMode` as the `CPara_2007` overload, but with eleven
		/// procedure parameters.
		/// </summary>
		public CRunReturn Run(CPara_2015  v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isQueryMode = false;
			DataTable v_returnDataTable=new DataTable();
			Hashtable v_returnHashTable=new Hashtable();
			bool isSuccess = true;
			string v_message= "";
			// This overload has eleven parameters, so it needs 11 slots here and 12 in the array
			// that adds the return value.
			SqlParameter[] v_spParameter =new SqlParameter[11];
			if(v_para.EditMode==0)
				{
					isQueryMode=true;
				}
			v_spParameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[0].Value=v_para.EditMode;
			// `@ID` is again `InputOutput`, which lets the procedure return an identifier.
			// Everything else is plain input.
			v_spParameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_spParameter[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_spParameter[1].Value=v_para.ID;
			v_spParameter[2]=new SqlParameter("@TypeName",v_para.ParaDescription["TypeName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[2].Direction=v_para.ParaDescription["TypeName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[2].Value=v_para.TypeName;
			v_spParameter[3]=new SqlParameter("@ImageIndex",v_para.ParaDescription["ImageIndex",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[3].Direction=v_para.ParaDescription["ImageIndex",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[3].Value=v_para.ImageIndex;
			v_spParameter[4]=new SqlParameter("@EName",v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[4].Direction=v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[4].Value=v_para.EName;
			v_spParameter[5]=new SqlParameter("@TypeKind",v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[5].Direction=v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[5].Value=v_para.TypeKind;
			v_spParameter[6]=new SqlParameter("@parentID",v_para.ParaDescription["parentID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[6].Direction=v_para.ParaDescription["parentID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[6].Value=v_para.parentID;
			v_spParameter[7]=new SqlParameter("@Level",v_para.ParaDescription["Level",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[7].Direction=v_para.ParaDescription["Level",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[7].Value=v_para.Level;
			v_spParameter[8]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[8].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[8].Value=v_para.SortID;
			v_spParameter[9]=new SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[9].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[9].Value=v_para.Status;
			// `@Memo` fills the last slot, index 10. After the shift it becomes index 11 of the
			// 12-slot array.
			v_spParameter[10]=new SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[10].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[10].Value=v_para.Memo;
		if(isQueryMode)
		{
			try
			{
			// Eleven parameters plus the return slot give 12. The size must track the array above,
			// or `CopyTo` throws.
			SqlParameter[] v_NewspParameter=new SqlParameter[12];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			// In query mode the rows from this procedure come back in the `DataTable`.
			v_returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_2015",v_NewspParameter,v_connection,v_transaction,ref v_returnHashTable);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		else
		{
			SqlParameter[] v_NewspParameter=new SqlParameter[12];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			try
			{
				// In edit mode the accessor's `Hashtable` replaces the empty one, and the
				// `DataTable` stays empty.
				v_returnHashTable= CSqlServerDataEditAcess.Instance().Run("FTSP_2015",v_NewspParameter,v_connection,v_transaction);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		CRunReturn v_returnValue=new CRunReturn(isSuccess,v_message,v_returnDataTable,v_returnHashTable);
		if(!v_returnValue.IsSuccess)
		{
			if(v_transaction!=null)
			if(v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
		}
			return v_returnValue;
		}
	

		/// <summary>
		/// Transaction wrapper for `CPara_2017`. It opens, delegates, and commits only when
		/// `IsSuccess` is true.
		/// </summary>
		public CRunReturn Run(CPara_2017  v_para)
		{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		if(v_returnValue.IsSuccess)
			{
				v_transaction.Commit();
			}
			return v_returnValue;
		}
		}
	

		/// <summary>
		/// Same `EditMode` switch as the other editable overloads, with eight procedure parameters.
		/// </summary>
		public CRunReturn Run(CPara_2017  v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isQueryMode = false;
			DataTable v_returnDataTable=new DataTable();
			Hashtable v_returnHashTable=new Hashtable();
			bool isSuccess = true;
			string v_message= "";
			// Eight parameters, from `@EditMode` to `@Status`. The array that adds the return slot
			// is therefore 9 long.
			SqlParameter[] v_spParameter =new SqlParameter[8];
			if(v_para.EditMode==0)
				{
					isQueryMode=true;
				}
			v_spParameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[0].Value=v_para.EditMode;
			v_spParameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_spParameter[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_spParameter[1].Value=v_para.ID;
			v_spParameter[2]=new SqlParameter("@GradeName",v_para.ParaDescription["GradeName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[2].Direction=v_para.ParaDescription["GradeName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[2].Value=v_para.GradeName;
			v_spParameter[3]=new SqlParameter("@EName",v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[3].Direction=v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[3].Value=v_para.EName;
			v_spParameter[4]=new SqlParameter("@GradeColor",v_para.ParaDescription["GradeColor",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[4].Direction=v_para.ParaDescription["GradeColor",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[4].Value=v_para.GradeColor;
			v_spParameter[5]=new SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[5].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[5].Value=v_para.Memo;
			v_spParameter[6]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[6].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[6].Value=v_para.SortID;
			v_spParameter[7]=new SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[7].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[7].Value=v_para.Status;
		if(isQueryMode)
		{
			try
			{
			// 8 + 1 = 9 slots. `@EditMode` moves to index 1 and `@Status` to index 8.
			SqlParameter[] v_NewspParameter=new SqlParameter[9];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			// In query mode the rows come back as a `DataTable`, and the `ref` `Hashtable` may
			// carry extra values from the accessor.
			v_returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_2017",v_NewspParameter,v_connection,v_transaction,ref v_returnHashTable);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		else
		{
			SqlParameter[] v_NewspParameter=new SqlParameter[9];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			try
			{
				v_returnHashTable= CSqlServerDataEditAcess.Instance().Run("FTSP_2017",v_NewspParameter,v_connection,v_transaction);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		CRunReturn v_returnValue=new CRunReturn(isSuccess,v_message,v_returnDataTable,v_returnHashTable);
		if(!v_returnValue.IsSuccess)
		{
			if(v_transaction!=null)
			if(v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
		}
			return v_returnValue;
		}
	

		/// <summary>
		/// Transaction wrapper for `CPara_2019`, with the same commit-only-on-success rule as the
		/// other one-argument overloads.
		/// </summary>
		public CRunReturn Run(CPara_2019  v_para)
		{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		if(v_returnValue.IsSuccess)
			{
				v_transaction.Commit();
			}
			return v_returnValue;
		}
		}
	

		/// <summary>
		/// Same `EditMode` switch, with ten parameters that include the `OpCode`/`OpName` pair sent
		/// as plain inputs.
		/// </summary>
		public CRunReturn Run(CPara_2019  v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isQueryMode = false;
			DataTable v_returnDataTable=new DataTable();
			Hashtable v_returnHashTable=new Hashtable();
			bool isSuccess = true;
			string v_message= "";
			// Ten procedure parameters, so the array with the return slot has 11 entries.
			SqlParameter[] v_spParameter =new SqlParameter[10];
			if(v_para.EditMode==0)
				{
					isQueryMode=true;
				}
			v_spParameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[0].Direction=v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[0].Value=v_para.EditMode;
			v_spParameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_spParameter[1].Direction=v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_spParameter[1].Value=v_para.ID;
			v_spParameter[2]=new SqlParameter("@EMoneyName",v_para.ParaDescription["EMoneyName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[2].Direction=v_para.ParaDescription["EMoneyName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[2].Value=v_para.EMoneyName;
			v_spParameter[3]=new SqlParameter("@CMoneyName",v_para.ParaDescription["CMoneyName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[3].Direction=v_para.ParaDescription["CMoneyName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[3].Value=v_para.CMoneyName;
			v_spParameter[4]=new SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[4].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[4].Value=v_para.Memo;
			v_spParameter[5]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[5].Direction=v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[5].Value=v_para.SortID;
			v_spParameter[6]=new SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[6].Direction=v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[6].Value=v_para.Status;
			v_spParameter[7]=new SqlParameter("@EDescription",v_para.ParaDescription["EDescription",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[7].Direction=v_para.ParaDescription["EDescription",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[7].Value=v_para.EDescription;
			// `@OpCode` and `@OpName` are passed like any other input. They go in slots 8 and 9
			// before the shift, and 9 and 10 after it.
			v_spParameter[8]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[8].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[8].Value=v_para.OpCode;
			v_spParameter[9]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
			v_spParameter[9].Direction=v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
			v_spParameter[9].Value=v_para.OpName;
		if(isQueryMode)
		{
			try
			{
			// 10 + 1 = 11 slots, with the return value at index 0.
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			v_returnDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_2019",v_NewspParameter,v_connection,v_transaction,ref v_returnHashTable);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		else
		{
			SqlParameter[] v_NewspParameter=new SqlParameter[11];
			if(v_spParameter.Length>0)
			{
			v_spParameter.CopyTo(v_NewspParameter,1);
			}
			v_NewspParameter[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
			v_NewspParameter[0].Direction=ParameterDirection.ReturnValue;
			try
			{
				// In edit mode only the accessor's `Hashtable` comes back, and the `DataTable`
				// stays empty.
				v_returnHashTable= CSqlServerDataEditAcess.Instance().Run("FTSP_2019",v_NewspParameter,v_connection,v_transaction);
			}
			catch(Exception e)
			{
				isSuccess=false;
				v_message=e.Message;
			}
		}
		// After a failure the rollback below runs only while the transaction is still active,
		// meaning its `Connection` is non-null.
		CRunReturn v_returnValue=new CRunReturn(isSuccess,v_message,v_returnDataTable,v_returnHashTable);
		if(!v_returnValue.IsSuccess)
		{
			if(v_transaction!=null)
			if(v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}
		}
			return v_returnValue;
		}

		/// <summary>
		/// Transaction wrapper for `CPara_2020`. It follows the same open, delegate,
		/// commit-on-success sequence as the overloads above.
		/// </summary>
		public CRunReturn Run(CPara_2020  v_para)
		{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
		{
			v_connection.Open();
			SqlTransaction v_transaction =v_connection.BeginTransaction();
			// Overload resolution picks the three-argument `Run` that takes `CPara_2020`, on this
			// connection and transaction.
			CRunReturn v_returnValue= Run(v_para,v_connection,v_transaction);

		if(v_returnValue.IsSuccess)
			{
				// Committed only on success. A failed result leaves rollback to the three-argument
				// call, and disposing the connection closes it either way.
				v_transaction.Commit();
			}
			// Returned after the commit. The caller receives the same result object the inner
			// overload built.
			return v_returnValue;
		}
		}
	}
}
