/*
 * Runs a set of stored procedures, one per parameter class, inside SQL Server transactions. The
 * three-argument Run overloads map each parameter object's values onto SqlParameters, using the
 * data type and direction recorded in its ParaDescription. A slot for the procedure's integer
 * return value is put in front, and the call goes either to the query accessor (rows plus outputs)
 * or to the edit accessor (outputs only). Errors are caught and turned into a failed CRunReturn,
 * and the caller's transaction is rolled back. The one-argument overloads open their own
 * connection and transaction, delegate to the three-argument form, and commit only when it reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using System.IO;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.File
{
	public partial class CFile
	{
		/// <summary>
		/// Calls FTSP_140022 on the caller's connection and transaction with ID, ParentId and
		/// DirPath. A failure is reported through the returned CRunReturn and rolls the supplied
		/// transaction back, but the method never commits: committing on success is the caller's
		/// job.
		/// </summary>
		public  CRunReturn Run(CPara_140022 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// isquery selects the accessor. It is fixed to false here, so only the edit branch
			// below runs and the returned table stays the empty one created on the next line.
			bool isquery=false;  
			DataTable table=new DataTable();
			// Holds output and return values. The query accessor fills it through ref, and the
			// edit accessor replaces it with its own result.
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// Each SqlParameter takes its SqlDbType from ParaDescription, looked up by parameter
			// name and the direction it is declared with. The name passed to the indexer must
			// match the key the parameter class registered, or the lookup cannot find the
			// description.
			SqlParameter[] inputParams={
									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType),
									new SqlParameter("@ParentId",v_para.ParaDescription["ParentId", ParameterDirection.Input].DataType),
									new SqlParameter("@DirPath",v_para.ParaDescription["DirPath", ParameterDirection.Input].DataType)};
			// The direction is also read from the description and not hard-coded, so the parameter
			// class decides whether a value is only sent or also read back.
			inputParams[0].Direction=v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			inputParams[0].Value=v_para.ID;
			
			inputParams[1].Direction=v_para.ParaDescription["ParentId", ParameterDirection.Input].IoType;
			inputParams[1].Value=v_para.ParentId;
			
			inputParams[2].Direction=v_para.ParaDescription["DirPath", ParameterDirection.Input].IoType;
			inputParams[2].Value=v_para.DirPath;
			
			if (isquery)
			{
				try
				{
					// The array is one longer than the inputs because index 0 is kept for the
					// return-value parameter. The inputs are copied starting at index 1. For
					// example, 3 inputs give an array of 4, with the inputs at 1 to 3.
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					// @tradesysreturn with ReturnValue direction collects the integer that the
					// stored procedure returns. It is not an argument the procedure declares.
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					// The query accessor returns the result rows as a DataTable and passes
					// parameter outputs back through the ref Hashtable.
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140022",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					// Any exception from the call is caught here and becomes a failed result
					// carrying its message, so callers check IsSuccess and do not handle
					// exceptions. The rollback further down depends on this flag.
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				// Builds the same layout as the query branch: return value at 0, inputs from 1.
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns only the output Hashtable, so on this path the
					// result carries an empty table.
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140022",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			// The result bundles the success flag, the message, the rows and the outputs, and
			// IsSuccess is read back from it.
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			// Rolls back only on failure and only when a transaction exists. It also requires the
			// transaction to still have a connection, because SqlTransaction.Connection becomes
			// null once the transaction has been committed or rolled back, and this check skips a
			// second rollback.
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Self-contained entry point for FTSP_140023. It opens a connection from the current
		/// environment's connection string, runs everything in one new transaction, and lets the
		/// using block dispose the connection on every path out, including the return.
		/// </summary>
		public  CRunReturn Run(CPara_140023 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				// The transaction must be started before the delegate call, because the
				// three-argument overload expects both the connection and the transaction.
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				// On failure the inner overload has already rolled back, so only the success case
				// needs handling here.
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140023 with ID, SetType, TypeName and ParentId on the caller's transaction,
		/// through the edit accessor.
		/// </summary>
		public  CRunReturn Run(CPara_140023 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// ID is described under InputOutput, unlike the other three. Its description is
			// therefore looked up with that direction, and the procedure can pass a value back
			// through it.
			SqlParameter[] inputParams={
									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
									new SqlParameter("@SetType",v_para.ParaDescription["SetType", ParameterDirection.Input].DataType),
									new SqlParameter("@TypeName",v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType),
									new SqlParameter("@ParentId",v_para.ParaDescription["ParentId", ParameterDirection.Input].DataType)};
			// Uses the same InputOutput key as the constructor above. Using Input here would look
			// up a different description entry.
			inputParams[0].Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			inputParams[0].Value=v_para.ID;
			
			inputParams[1].Direction=v_para.ParaDescription["SetType", ParameterDirection.Input].IoType;
			inputParams[1].Value=v_para.SetType;
			
			inputParams[2].Direction=v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
			inputParams[2].Value=v_para.TypeName;
			
			inputParams[3].Direction=v_para.ParaDescription["ParentId", ParameterDirection.Input].IoType;
			inputParams[3].Value=v_para.ParentId;
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140023",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140023",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140024 and commits only when the inner
		/// call succeeds.
		/// </summary>
		public  CRunReturn Run(CPara_140024 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140024 with no arguments, through the edit accessor.
		/// </summary>
		public  CRunReturn Run(CPara_140024 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// No inputs are sent, so the final parameter array holds only the return-value slot.
			SqlParameter[] inputParams=new SqlParameter[0];
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140024",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				// With 0 inputs the array length is 0 + 1 = 1. The Length guard skips the copy,
				// and only index 0 is filled.
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140024",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140027 and commits on success. A
		/// query-only call still runs inside a transaction.
		/// </summary>
		public  CRunReturn Run(CPara_140027 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140027 with no arguments and returns its rows.
		/// </summary>
		public  CRunReturn Run(CPara_140027 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// isquery is fixed to true, so this procedure goes through the query accessor and
			// returns a filled DataTable. The edit branch does not run.
			bool isquery=true;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			SqlParameter[] inputParams=new SqlParameter[0];
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					// Sends the single return-value parameter. Any rows the procedure produces
					// come back as the table.
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140027",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140027",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140028 and commits only on success.
		/// </summary>
		public  CRunReturn Run(CPara_140028 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140028 with ID and CustId through the edit accessor on the caller's
		/// transaction.
		/// </summary>
		public  CRunReturn Run(CPara_140028 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// Both parameters are Input. With 2 inputs, the final array has 3 slots: the return
			// value at 0, ID at 1 and CustId at 2.
			SqlParameter[] inputParams={
									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType),
									new SqlParameter("@CustId",v_para.ParaDescription["CustId", ParameterDirection.Input].DataType)};
			inputParams[0].Direction=v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			inputParams[0].Value=v_para.ID;
			
			inputParams[1].Direction=v_para.ParaDescription["CustId", ParameterDirection.Input].IoType;
			inputParams[1].Value=v_para.CustId;
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140028",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140028",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140029 and commits only on success.
		/// </summary>
		public  CRunReturn Run(CPara_140029 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140029 with no arguments through the edit accessor.
		/// </summary>
		public  CRunReturn Run(CPara_140029 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// An empty input list gives a one-slot parameter array, the same as for FTSP_140024.
			SqlParameter[] inputParams=new SqlParameter[0];
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140029",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140029",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140030 and commits only on success.
		/// </summary>
		public  CRunReturn Run(CPara_140030 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140030 with EditMode, ID and SmallPhoto. The accessor is chosen at run time
		/// from EditMode instead of being fixed.
		/// </summary>
		public  CRunReturn Run(CPara_140030 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// A Cancel edit mode switches to the query accessor, so that mode returns rows. Every
			// other mode goes through the edit accessor and returns only outputs.
			if (v_para.EditMode==EvlaRa.SharedBasicDbData.ModEntityDictionary.PageOperationMode.Cancel)
			{ isquery=true; }
			
			// EditMode is itself sent to the procedure as the first argument, so the procedure
			// sees the same mode that chose the accessor. ID is InputOutput here, as in
			// FTSP_140023.
			SqlParameter[] inputParams={
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
									new SqlParameter("@SmallPhoto",v_para.ParaDescription["SmallPhoto", ParameterDirection.Input].DataType)};
			inputParams[0].Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			inputParams[0].Value=v_para.EditMode;
			
			inputParams[1].Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			inputParams[1].Value=v_para.ID;
			
			inputParams[2].Direction=v_para.ParaDescription["SmallPhoto", ParameterDirection.Input].IoType;
			inputParams[2].Value=v_para.SmallPhoto;
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					// This branch runs only for Cancel. The table it returns replaces the empty
					// one.
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140030",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// This branch covers all non-Cancel modes, and the result's table stays empty.
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140030",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140031 and commits only on success.
		/// </summary>
		public  CRunReturn Run(CPara_140031 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Calls FTSP_140031 with Id, TableName and SetType through the edit accessor.
		/// </summary>
		public  CRunReturn Run(CPara_140031 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=false;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// The key here is spelled Id, not ID, so the description lookups must use this exact
			// spelling.
			SqlParameter[] inputParams={
									new SqlParameter("@Id",v_para.ParaDescription["Id", ParameterDirection.Input].DataType),
									new SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType),
									new SqlParameter("@SetType",v_para.ParaDescription["SetType", ParameterDirection.Input].DataType)};
			inputParams[0].Direction=v_para.ParaDescription["Id", ParameterDirection.Input].IoType;
			inputParams[0].Value=v_para.Id;
			
			inputParams[1].Direction=v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
			inputParams[1].Value=v_para.TableName;
			
			inputParams[2].Direction=v_para.ParaDescription["SetType", ParameterDirection.Input].IoType;
			inputParams[2].Value=v_para.SetType;
			
			if (isquery)
			{
				try
				{
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140031",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140031",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140035 and commits only on success.
		/// </summary>
		public  CRunReturn Run(CPara_140035 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Queries FTSP_140035 with nine filter arguments and returns the matching rows. isquery is
		/// fixed to true.
		/// </summary>
		public  CRunReturn Run(CPara_140035 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isquery=true;  
			DataTable table=new DataTable();
			System.Collections.Hashtable output=new System.Collections.Hashtable(); 
			
			bool flag=true;
			string message="";
			
			// Nine inputs, indexed 0 to 8. After the return slot is placed at 0, they move to
			// positions 1 to 9.
			SqlParameter[] inputParams={
									new SqlParameter("@ParentId",v_para.ParaDescription["ParentId", ParameterDirection.Input].DataType),
									new SqlParameter("@BoxKind",v_para.ParaDescription["BoxKind", ParameterDirection.Input].DataType),
									new SqlParameter("@DepartID",v_para.ParaDescription["DepartID", ParameterDirection.Input].DataType),
									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
									new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
									new SqlParameter("@GroupOpCodes",v_para.ParaDescription["GroupOpCodes", ParameterDirection.Input].DataType),
									new SqlParameter("@DateType",v_para.ParaDescription["DateType", ParameterDirection.Input].DataType),
									new SqlParameter("@DateBgn",v_para.ParaDescription["DateBgn", ParameterDirection.Input].DataType),
									new SqlParameter("@DateEnd",v_para.ParaDescription["DateEnd", ParameterDirection.Input].DataType)};
			inputParams[0].Direction=v_para.ParaDescription["ParentId", ParameterDirection.Input].IoType;
			inputParams[0].Value=v_para.ParentId;
			
			inputParams[1].Direction=v_para.ParaDescription["BoxKind", ParameterDirection.Input].IoType;
			inputParams[1].Value=v_para.BoxKind;
			
			inputParams[2].Direction=v_para.ParaDescription["DepartID", ParameterDirection.Input].IoType;
			inputParams[2].Value=v_para.DepartID;
			
			inputParams[3].Direction=v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			inputParams[3].Value=v_para.OpCode;
			
			inputParams[4].Direction=v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			inputParams[4].Value=v_para.CustID;
			
			inputParams[5].Direction=v_para.ParaDescription["GroupOpCodes", ParameterDirection.Input].IoType;
			inputParams[5].Value=v_para.GroupOpCodes;
			
			inputParams[6].Direction=v_para.ParaDescription["DateType", ParameterDirection.Input].IoType;
			inputParams[6].Value=v_para.DateType;

			inputParams[7].Direction=v_para.ParaDescription["DateBgn", ParameterDirection.Input].IoType;
			// A blank start date, or one containing the sentinel date string, is sent as DBNull so
			// that the procedure receives no value. Any other text is passed through unchanged.
			// DateBgn must not be null: Trim runs outside the try block, so a null would throw to
			// the caller instead of producing a failed CRunReturn.
			if (v_para.DateBgn.Trim()==""||v_para.DateBgn.Trim().IndexOf("1900-01-01")!=-1)
			{ inputParams[7].Value=System.DBNull.Value; }
			else
			{ inputParams[7].Value=v_para.DateBgn; } 
			
			inputParams[8].Direction=v_para.ParaDescription["DateEnd", ParameterDirection.Input].IoType;
			// The end date gets the same rule as the start date. Either bound can be missing on
			// its own, for example a start date with a blank end date.
			if (v_para.DateEnd.Trim()==""||v_para.DateEnd.Trim().IndexOf("1900-01-01")!=-1)
			{ inputParams[8].Value=System.DBNull.Value; }
			else
			{ inputParams[8].Value=v_para.DateEnd; } 
			
			if (isquery)
			{
				try
				{
					// With 9 inputs the array length is 9 + 1 = 10, and the copy fills positions 1
					// to 9.
					SqlParameter[] queryparams = new SqlParameter[inputParams.Length + 1]; 
					if (inputParams.Length > 0)
					{ inputParams.CopyTo(queryparams, 1);}
					queryparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryparams[0].Direction = ParameterDirection.ReturnValue;
					
					table=CSqlServerDataQueryAcess.Instance().Run("FTSP_140035",queryparams, v_connection,v_transaction, ref output);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			else 
			{
				SqlParameter[] editparams = new SqlParameter[inputParams.Length + 1]; 
				if (inputParams.Length > 0)
				{ inputParams.CopyTo(editparams, 1); }
				editparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int); 
				editparams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					output=CSqlServerDataEditAcess.Instance().Run("FTSP_140035",editparams, v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					flag=false;
					message=ex.Message;
				}
			}
			
			CRunReturn ret=new CRunReturn(flag,message, table, output);
			
			if ((ret.IsSuccess == false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			v_transaction.Rollback();
			
			return ret;
		}
		
	
		
		
		
		
		/// <summary>
		/// Opens its own connection and transaction for FTSP_140041 and commits only when the
		/// three-argument overload reports success.
		/// </summary>
		public  CRunReturn Run(CPara_140041 v_para)
		{
			using(SqlConnection ts_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				ts_connection.Open();
				SqlTransaction ts_transaction=ts_connection.BeginTransaction();
				// This overload does not roll back itself. Rollback on failure depends on the
				// three-argument form, which receives this transaction.
				CRunReturn ret= Run(v_para,ts_connection,ts_transaction);
				if (ret.IsSuccess)
				{
					ts_transaction.Commit();
				}
				return ret;
			}
		}
		
	}
}
