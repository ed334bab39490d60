/*
 * Wraps a set of stored procedures behind overloaded Run methods, each keyed by its own parameter
 * class. A three-argument overload copies fields of the parameter object into SqlParameter
 * objects, taking each one's SQL type and direction from the object's ParaDescription lookup by
 * name and direction. It then shifts them one slot right so slot 0 can hold an integer
 * return-value parameter named @tradesysreturn. Next it calls either the query accessor, which
 * yields a DataTable and a Hashtable, or the edit accessor, which yields only a Hashtable. Any
 * exception from that call becomes a failed CRunReturn, and the caller's transaction is rolled
 * back; the one-argument overloads open a connection and transaction themselves and commit only
 * when the result reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Public;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		/// <summary>
		/// 执行存储过程(FTSP_250035)
		/// </summary>
		public CRunReturn Run(CPara_250035 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Chooses the accessor: true sends the call through the query accessor (result rows
			// plus outputs), false through the edit accessor (outputs only); here it turns true
			// only when EditMode is 0.
			bool              blnIsQueryPower   = false;
			// Starts as an empty table, not null, so the edit path and any failed call still hand
			// CRunReturn a usable empty DataTable.
			DataTable      showTable = new DataTable();
			// Stays an empty Hashtable if the edit accessor throws before its result is assigned,
			// so callers reading outputs after a failure get no entries rather than null.
			Hashtable        outputTable   = new Hashtable();
			// Assumed true and flipped only inside a catch block, so success means the accessor
			// call returned without throwing.
			bool              isSuccess =true;
			string              errMsg="";

			// Length must equal the number of slots filled below (7); TmpParameters is later sized
			// one larger (8) so the copy at offset 1 fits exactly.
			SqlParameter[] parameters = new SqlParameter[7];

			// EditMode 0 selects the query path, e.g. EditMode = 0 gives blnIsQueryPower = true
			// and a DataTable result; any other value, such as 1 or 2, goes to the edit accessor.
			if(v_para.EditMode==0)
			{
				blnIsQueryPower=true;
			}
			// The ParaDescription lookups run before any try block, so if one throws, the
			// exception reaches the caller directly and this method does not roll back the
			// transaction.
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.EditMode;

			// Looked up with the InputOutput direction, so the value sent in may be replaced by
			// the procedure; this is a separate ParaDescription entry from the ReturnValue one
			// used for slot 6.
			parameters[1] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction =v_para.ParaDescription["SchemeID",ParameterDirection.InputOutput].IoType;
			parameters[1].Value=v_para.SchemeID;

			parameters[2] = new SqlParameter("@QueryKind",v_para.ParaDescription["QueryKind",ParameterDirection.Input].DataType);
			parameters[2].Direction =v_para.ParaDescription["QueryKind",ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.QueryKind;

			parameters[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[3].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.OpCode;

			parameters[4] = new SqlParameter("@SchemeName",v_para.ParaDescription["SchemeName",ParameterDirection.Input].DataType);
			parameters[4].Direction =v_para.ParaDescription["SchemeName",ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.SchemeName;

			parameters[5] = new SqlParameter("@IsDefault",v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
			parameters[5].Direction =v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.IsDefault;

			// No Value is assigned: this slot only receives data, and its direction comes from the
			// ReturnValue entry registered under the SchemeID name.
			parameters[6] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.ReturnValue].DataType);
			parameters[6].Direction =v_para.ParaDescription["SchemeID",ParameterDirection.ReturnValue].IoType;

			// Both branches build the same parameter array; they differ only in which accessor is
			// called and which result variables it fills.
			if (blnIsQueryPower)
			{
				try
				{ 
					// Size 8 = 7 built parameters + 1 return-code slot. For example, parameters[0]
					// (@EditMode) lands in TmpParameters[1] and parameters[6] in TmpParameters[7].
					SqlParameter[] TmpParameters = new SqlParameter[8];
					if(parameters.Length>0)
					{
						// Copying at offset 1 leaves index 0 free so the return-code parameter
						// always comes first in the list handed to the accessor.
						parameters.CopyTo(TmpParameters,1);
                    }
					// Declared as Int with ReturnValue direction, so it receives the stored
					// procedure's RETURN code rather than a result column.
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					// outputTable is passed by ref so the accessor can replace or fill it with
					// output values while the DataTable comes back as the method result.
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250035",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					// The exception is not rethrown; its message travels back inside CRunReturn,
					// and the rollback below depends on this flag.
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				// Built outside the try here, unlike the query branch; the construction is the
				// same and the return code again takes slot 0.
				SqlParameter[] TmpParameters = new SqlParameter[8];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns the output Hashtable directly, so showTable keeps
					// its initial empty table on this path.
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250035",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			// Bundles the flag, message, table and outputs; its IsSuccess is what both the
			// rollback below and the wrappers' commit decision read.
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			if (!returnValue.IsSuccess) 
			{
				// SqlTransaction.Connection becomes null once a transaction has been committed or
				// rolled back, so this check avoids calling Rollback on a finished or absent
				// transaction.
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					// Rolling back here ends the caller's transaction, so any earlier work done in
					// it is undone too, and the caller must not try to commit it afterwards.
					v_transaction.Rollback();
				}
			}
			// Returned even on failure; callers tell the outcome from IsSuccess, not from an
			// exception.
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250036)
		/// </summary>
		public CRunReturn Run(CPara_250036 v_para)
		{
			// Uses the connection string held by the CEnvironment singleton, so this overload
			// always targets the current environment's database.
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			// The using block disposes the connection on every exit; a transaction still pending
			// at that point is rolled back by SQL Server when the connection closes.
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			// The transaction must begin before the inner call, because the three-argument
			// overload binds its command to this connection and transaction pair.
			SqlTransaction trans = conn.BeginTransaction();
			CRunReturn result = Run(v_para,conn,trans);
			// On failure the inner method has already rolled back, so only the success case needs
			// an explicit step here.
			if (result.IsSuccess)
			{
				trans.Commit();
			}
			// Returning inside the using block still disposes the connection after the result is
			// produced, and the result holds no reference to it.
			return result;

		}
		}

		/// <summary>
		/// 执行存储过程(FTSP_250036)
		/// </summary>
		public CRunReturn Run(CPara_250036 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// EditMode 0 switches this to the query path; every other value goes through the edit
			// accessor.
			bool              blnIsQueryPower   = false;
			DataTable      showTable = new DataTable();
			Hashtable        outputTable   = new Hashtable();
			bool              isSuccess =true;
			string              errMsg="";

			// Five parameters here, so TmpParameters below is sized 6, e.g. @Value at
			// parameters[4] moves to TmpParameters[5].
			SqlParameter[] parameters = new SqlParameter[5];

			if(v_para.EditMode==0)
			{
				blnIsQueryPower=true;
			}
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.EditMode;

			// @ID uses the InputOutput entry, so the procedure can send a value back through the
			// same parameter that carries v_para.ID in.
			parameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			parameters[1].Value=v_para.ID;

			parameters[2] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			parameters[2].Direction =v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.SchemeID;

			parameters[3] = new SqlParameter("@QueryFieldID",v_para.ParaDescription["QueryFieldID",ParameterDirection.Input].DataType);
			parameters[3].Direction =v_para.ParaDescription["QueryFieldID",ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.QueryFieldID;

			parameters[4] = new SqlParameter("@Value",v_para.ParaDescription["Value",ParameterDirection.Input].DataType);
			parameters[4].Direction =v_para.ParaDescription["Value",ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.Value;

			// Apart from the procedure name and the array sizes, the branch logic matches the
			// FTSP_250035 overload above.
			if (blnIsQueryPower)
			{
				try
				{ 
					// 6 = 5 built parameters + the return-code slot at index 0.
					SqlParameter[] TmpParameters = new SqlParameter[6];
					if(parameters.Length>0)
					{
						parameters.CopyTo(TmpParameters,1);
                    }
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					// On success outputTable may hold @ID's returned value alongside the rows
					// placed in showTable.
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250036",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				// Same layout as the query branch: the return code at index 0, then @EditMode
				// through @Value at 1 to 5.
				SqlParameter[] TmpParameters = new SqlParameter[6];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Only outputs come back on this path; showTable remains the empty table
					// created at the top.
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250036",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			// On failure errMsg holds the exception message and outputTable may still be the empty
			// initial Hashtable.
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			if (!returnValue.IsSuccess) 
			{
				// Guards against a null transaction argument and one that is no longer active,
				// since SqlTransaction.Connection is null in that state.
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					v_transaction.Rollback();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250037)
		/// </summary>
		public CRunReturn Run(CPara_250037 v_para)
		{
			// Same wrapper pattern: a fresh connection and transaction per call, committed only
			// when IsSuccess is true.
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction();
			// Any exception thrown by the inner method before its try block leaves the using block
			// without a commit, so the transaction does not persist.
			CRunReturn result = Run(v_para,conn,trans);
			if (result.IsSuccess)
			{
				trans.Commit();
			}
			return result;

		}
		}

		/// <summary>
		/// 执行存储过程(FTSP_250037)
		/// </summary>
		public CRunReturn Run(CPara_250037 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// No EditMode is read in this method and the flag is never set true, so execution
			// always goes through the edit accessor and showTable is returned empty.
			bool              blnIsQueryPower   = false;
			DataTable      showTable = new DataTable();
			Hashtable        outputTable   = new Hashtable();
			bool              isSuccess =true;
			string              errMsg="";

			// Two inputs only; TmpParameters below is sized 3 so @SchemeID and @OpCode occupy
			// indices 1 and 2.
			SqlParameter[] parameters = new SqlParameter[2];

			// The first slot is @SchemeID rather than @EditMode, since this procedure takes no
			// mode parameter.
			parameters[0] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.SchemeID;

			parameters[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.OpCode;

			// With blnIsQueryPower fixed at false, control reaches the else branch on every call.
			if (blnIsQueryPower)
			{
				try
				{ 
					// 3 = 2 built parameters + the return-code slot at index 0.
					SqlParameter[] TmpParameters = new SqlParameter[3];
					if(parameters.Length>0)
					{
						parameters.CopyTo(TmpParameters,1);
                    }
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250037",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				SqlParameter[] TmpParameters = new SqlParameter[3];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The returned Hashtable replaces the initial empty one and becomes the
					// outputs in CRunReturn.
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250037",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			// Because only the edit path runs, success here always pairs an empty DataTable with
			// the accessor's Hashtable.
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			if (!returnValue.IsSuccess) 
			{
				// Rollback is skipped when no transaction was passed or it has already ended.
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					v_transaction.Rollback();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250039)
		/// </summary>
		public CRunReturn Run(CPara_250039 v_para)
		{
			// Opens its own connection from the current environment and wraps the call in a local
			// transaction.
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction();
			// The inner call shares this connection and transaction, so its rollback on failure
			// ends the same transaction that would otherwise be committed.
			CRunReturn result = Run(v_para,conn,trans);
			if (result.IsSuccess)
			{
				trans.Commit();
			}
			return result;

		}
		}

		/// <summary>
		/// 执行存储过程(FTSP_250039)
		/// </summary>
		public CRunReturn Run(CPara_250039 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool              blnIsQueryPower   = false;
			DataTable      showTable = new DataTable();
			Hashtable        outputTable   = new Hashtable();
			bool              isSuccess =true;
			string              errMsg="";

			// Nine parameters, one of them output-only, so TmpParameters is sized 10 below.
			SqlParameter[] parameters = new SqlParameter[9];

			// EditMode 0 sends this call through the query accessor; other modes use the edit
			// accessor.
			if(v_para.EditMode==0)
			{
				blnIsQueryPower=true;
			}
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.EditMode;

			parameters[1] = new SqlParameter("@QueryKind",v_para.ParaDescription["QueryKind",ParameterDirection.Input].DataType);
			parameters[1].Direction =v_para.ParaDescription["QueryKind",ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.QueryKind;

			parameters[2] = new SqlParameter("@QueryDesc",v_para.ParaDescription["QueryDesc",ParameterDirection.Input].DataType);
			parameters[2].Direction =v_para.ParaDescription["QueryDesc",ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.QueryDesc;

			parameters[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			parameters[3].Direction =v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.ModuleID;

			parameters[4] = new SqlParameter("@QueryInterFaceID",v_para.ParaDescription["QueryInterFaceID",ParameterDirection.Input].DataType);
			parameters[4].Direction =v_para.ParaDescription["QueryInterFaceID",ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.QueryInterFaceID;

			parameters[5] = new SqlParameter("@PropertyTableName",v_para.ParaDescription["PropertyTableName",ParameterDirection.Input].DataType);
			parameters[5].Direction =v_para.ParaDescription["PropertyTableName",ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.PropertyTableName;

			parameters[6] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			parameters[6].Direction =v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.SortID;

			// @PowerID takes no Value; the ReturnValue entry sets its direction so the procedure's
			// value is read back into the outputs.
			parameters[7] = new SqlParameter("@PowerID",v_para.ParaDescription["PowerID",ParameterDirection.ReturnValue].DataType);
			parameters[7].Direction =v_para.ParaDescription["PowerID",ParameterDirection.ReturnValue].IoType;

			// The input placed after the output slot keeps its position: parameter order here is
			// array order, e.g. @QueryIsCustom ends at TmpParameters[9].
			parameters[8] = new SqlParameter("@QueryIsCustom",v_para.ParaDescription["QueryIsCustom",ParameterDirection.Input].DataType);
			parameters[8].Direction =v_para.ParaDescription["QueryIsCustom",ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.QueryIsCustom;

			if (blnIsQueryPower)
			{
				try
				{ 
					// 10 = 9 built parameters + @tradesysreturn at index 0.
					SqlParameter[] TmpParameters = new SqlParameter[10];
					if(parameters.Length>0)
					{
						parameters.CopyTo(TmpParameters,1);
                    }
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					// On the query path the @PowerID value, if returned, sits in outputTable while
					// the rows go to showTable.
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250039",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				SqlParameter[] TmpParameters = new SqlParameter[10];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// On the edit path outputTable carries @PowerID and the return code; no rows
					// are kept.
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250039",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			// A failed call rolls back the caller's transaction here before the result is
			// returned.
			if (!returnValue.IsSuccess) 
			{
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					v_transaction.Rollback();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250040)
		/// </summary>
		public CRunReturn Run(CPara_250040 v_para)
		{
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction();
			// Delegates to the three-argument overload and commits only when it reports success.
			CRunReturn result = Run(v_para,conn,trans);
			if (result.IsSuccess)
			{
				trans.Commit();
			}
			return result;

		}
		}

		/// <summary>
		/// 执行存储过程(FTSP_250040)
		/// </summary>
		public CRunReturn Run(CPara_250040 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool              blnIsQueryPower   = false;
			DataTable      showTable = new DataTable();
			Hashtable        outputTable   = new Hashtable();
			bool              isSuccess =true;
			string              errMsg="";

			// Eleven inputs with no output-only slots; TmpParameters is sized 12 below.
			SqlParameter[] parameters = new SqlParameter[11];

			// As in the other EditMode overloads, 0 means query and any other value means edit.
			if(v_para.EditMode==0)
			{
				blnIsQueryPower=true;
			}
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.EditMode;

			// Every slot from index 1 on is an input copied straight from v_para, e.g. @SortID at
			// parameters[10] ends at TmpParameters[11].
			parameters[1] = new SqlParameter("@QueryDetailID",v_para.ParaDescription["QueryDetailID",ParameterDirection.Input].DataType);
			parameters[1].Direction =v_para.ParaDescription["QueryDetailID",ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.QueryDetailID;

			parameters[2] = new SqlParameter("@ParentDetailID",v_para.ParaDescription["ParentDetailID",ParameterDirection.Input].DataType);
			parameters[2].Direction =v_para.ParaDescription["ParentDetailID",ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.ParentDetailID;

			parameters[3] = new SqlParameter("@QueryKind",v_para.ParaDescription["QueryKind",ParameterDirection.Input].DataType);
			parameters[3].Direction =v_para.ParaDescription["QueryKind",ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.QueryKind;

			parameters[4] = new SqlParameter("@QueryDesc",v_para.ParaDescription["QueryDesc",ParameterDirection.Input].DataType);
			parameters[4].Direction =v_para.ParaDescription["QueryDesc",ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.QueryDesc;

			parameters[5] = new SqlParameter("@QueryInterFaceID",v_para.ParaDescription["QueryInterFaceID",ParameterDirection.Input].DataType);
			parameters[5].Direction =v_para.ParaDescription["QueryInterFaceID",ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.QueryInterFaceID;

			parameters[6] = new SqlParameter("@PropertyTableName",v_para.ParaDescription["PropertyTableName",ParameterDirection.Input].DataType);
			parameters[6].Direction =v_para.ParaDescription["PropertyTableName",ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.PropertyTableName;

			parameters[7] = new SqlParameter("@MainIDName",v_para.ParaDescription["MainIDName",ParameterDirection.Input].DataType);
			parameters[7].Direction =v_para.ParaDescription["MainIDName",ParameterDirection.Input].IoType;
			parameters[7].Value=v_para.MainIDName;

			parameters[8] = new SqlParameter("@DetailIDName",v_para.ParaDescription["DetailIDName",ParameterDirection.Input].DataType);
			parameters[8].Direction =v_para.ParaDescription["DetailIDName",ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.DetailIDName;

			parameters[9] = new SqlParameter("@QueryIsCustom",v_para.ParaDescription["QueryIsCustom",ParameterDirection.Input].DataType);
			parameters[9].Direction =v_para.ParaDescription["QueryIsCustom",ParameterDirection.Input].IoType;
			parameters[9].Value=v_para.QueryIsCustom;

			parameters[10] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			parameters[10].Direction =v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			parameters[10].Value=v_para.SortID;

			if (blnIsQueryPower)
			{
				try
				{ 
					// 12 = 11 built parameters + the return-code slot at index 0.
					SqlParameter[] TmpParameters = new SqlParameter[12];
					if(parameters.Length>0)
					{
						parameters.CopyTo(TmpParameters,1);
                    }
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					// Rows returned by FTSP_250040 in mode 0 become showTable; outputTable
					// receives any output values.
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250040",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				SqlParameter[] TmpParameters = new SqlParameter[12];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The Hashtable from the edit accessor replaces the initial empty outputTable
					// on success.
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250040",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			if (!returnValue.IsSuccess) 
			{
				// Only active transactions are rolled back; a null or finished one is left alone.
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					v_transaction.Rollback();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250042)
		/// </summary>
		public CRunReturn Run(CPara_250042 v_para)
		{
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction();
			// Runs the FTSP_250042 overload inside its own transaction and commits when IsSuccess
			// is true.
			CRunReturn result = Run(v_para,conn,trans);
			if (result.IsSuccess)
			{
				trans.Commit();
			}
			return result;

		}
		}

		/// <summary>
		/// 执行存储过程(FTSP_250042)
		/// </summary>
		public CRunReturn Run(CPara_250042 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Starts true and no EditMode check follows, so this method always uses the query
			// accessor.
			bool              blnIsQueryPower   = true;
			DataTable      showTable = new DataTable();
			Hashtable        outputTable   = new Hashtable();
			bool              isSuccess =true;
			string              errMsg="";

			// Two inputs and eleven output-only slots; TmpParameters below is sized 14.
			SqlParameter[] parameters = new SqlParameter[13];

			// Only @QueryKind and @QueryDetailID carry values in; they select which record the
			// procedure reports on.
			parameters[0] = new SqlParameter("@QueryKind",v_para.ParaDescription["QueryKind",ParameterDirection.Input].DataType);
			parameters[0].Direction =v_para.ParaDescription["QueryKind",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.QueryKind;

			parameters[1] = new SqlParameter("@QueryDetailID",v_para.ParaDescription["QueryDetailID",ParameterDirection.Input].DataType);
			parameters[1].Direction =v_para.ParaDescription["QueryDetailID",ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.QueryDetailID;

			// From here to slot 12 no Value is assigned: each parameter's direction comes from its
			// ReturnValue entry, so these slots only receive values, e.g. @FieldName and @IsHide
			// come back in outputTable.
			parameters[2] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
			parameters[2].Direction =v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;

			parameters[3] = new SqlParameter("@TableType",v_para.ParaDescription["TableType",ParameterDirection.ReturnValue].DataType);
			parameters[3].Direction =v_para.ParaDescription["TableType",ParameterDirection.ReturnValue].IoType;

			parameters[4] = new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].DataType);
			parameters[4].Direction =v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].IoType;

			parameters[5] = new SqlParameter("@FieldCaption",v_para.ParaDescription["FieldCaption",ParameterDirection.ReturnValue].DataType);
			parameters[5].Direction =v_para.ParaDescription["FieldCaption",ParameterDirection.ReturnValue].IoType;

			parameters[6] = new SqlParameter("@FieldCondition",v_para.ParaDescription["FieldCondition",ParameterDirection.ReturnValue].DataType);
			parameters[6].Direction =v_para.ParaDescription["FieldCondition",ParameterDirection.ReturnValue].IoType;

			parameters[7] = new SqlParameter("@InputMode",v_para.ParaDescription["InputMode",ParameterDirection.ReturnValue].DataType);
			parameters[7].Direction =v_para.ParaDescription["InputMode",ParameterDirection.ReturnValue].IoType;

			parameters[8] = new SqlParameter("@IsVisible",v_para.ParaDescription["IsVisible",ParameterDirection.ReturnValue].DataType);
			parameters[8].Direction =v_para.ParaDescription["IsVisible",ParameterDirection.ReturnValue].IoType;

			parameters[9] = new SqlParameter("@IsMultiSelect",v_para.ParaDescription["IsMultiSelect",ParameterDirection.ReturnValue].DataType);
			parameters[9].Direction =v_para.ParaDescription["IsMultiSelect",ParameterDirection.ReturnValue].IoType;

			parameters[10] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType);
			parameters[10].Direction =v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;

			parameters[11] = new SqlParameter("@DefaultValue",v_para.ParaDescription["DefaultValue",ParameterDirection.ReturnValue].DataType);
			parameters[11].Direction =v_para.ParaDescription["DefaultValue",ParameterDirection.ReturnValue].IoType;

			parameters[12] = new SqlParameter("@IsHide",v_para.ParaDescription["IsHide",ParameterDirection.ReturnValue].DataType);
			parameters[12].Direction =v_para.ParaDescription["IsHide",ParameterDirection.ReturnValue].IoType;

			if (blnIsQueryPower)
			{
				try
				{ 
					// 14 = 13 built parameters + @tradesysreturn at index 0.
					SqlParameter[] TmpParameters = new SqlParameter[14];
					if(parameters.Length>0)
					{
						parameters.CopyTo(TmpParameters,1);
                    }
					TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					TmpParameters[0].Direction=ParameterDirection.ReturnValue;
					
					// This is the path every call takes here: any rows go to showTable and the
					// eleven returned fields arrive through outputTable.
					showTable =CSqlServerDataQueryAcess.Instance().Run("FTSP_250042",TmpParameters,v_connection,
						v_transaction,ref outputTable);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			
			}
			else
			{
				// Since blnIsQueryPower is fixed at true, execution does not reach this branch.
				SqlParameter[] TmpParameters = new SqlParameter[14];
				if(parameters.Length>0) parameters.CopyTo(TmpParameters,1);
				TmpParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				TmpParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					outputTable=CSqlServerDataEditAcess.Instance().Run("FTSP_250042",TmpParameters,v_connection,
						v_transaction);
				}
				catch(Exception e)
				{
					isSuccess = false;
					errMsg = e.Message;
				}
			}
			// Callers should read the field values from the outputs part of the result only when
			// IsSuccess is true.
			CRunReturn returnValue = new CRunReturn(isSuccess,errMsg,showTable,outputTable);
			if (!returnValue.IsSuccess) 
			{
				if (v_transaction!=null && v_transaction.Connection!=null) 
				{
					v_transaction.Rollback();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 执行存储过程(FTSP_250049)
		/// </summary>
		public CRunReturn Run(CPara_250049 v_para)
		{
			// Takes the connection string from the CEnvironment singleton, as the other
			// one-argument overloads do.
			string connStr = CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection conn = new SqlConnection(connStr))
			{
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction();
			// The same connection and transaction are passed on, so the inner call runs within
			// this transaction.
			CRunReturn result = Run(v_para,conn,trans);
			if (result.IsSuccess)
			{
				// A failed result skips the commit; disposing the connection then discards any
				// work still pending in the transaction.
				trans.Commit();
			}
			// Returned inside the using block, so the connection is closed after the result is
			// built, whether or not the commit ran.
			return result;

		}
		}
	}
}
