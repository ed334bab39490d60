/*
 * Executes stored procedure FTSP_3065 with eight parameters taken from a CPara_3065, inside a SQL
 * transaction. The one-argument Run opens a connection, starts a transaction and delegates to the
 * three-argument Run, then commits only if the result reports success. The inner Run builds the
 * parameters and takes the query path when EditMode is 0, which returns a DataTable, or the edit
 * path otherwise, which returns only a Hashtable. It then wraps the outcome in a CRunReturn and
 * rolls back on failure.
 */
using System;
using System.Data;
using EvlaRa.WebAppPlat;
using DataComponent;
using EvlaRa.DataLib;
using Pkzip = ICSharpCode.SharpZipLib.Zip.ZipFile;
using EvlaRa;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Sql;


namespace PelteVio.Global
{
	public partial class CGlobal
	{
		//EditSysPlatFormPara:交易编码3065
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3065 v_para)
		{
			// The connection is opened here because BeginTransaction needs an open connection; the
			// using block disposes it on every exit.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				// A commit happens only on success. On failure the inner Run has already rolled
				// back when the transaction was still live.
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//EditSysPlatFormPara:交易编码3065
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3065 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[8];
			// EditMode 0 selects the query access path; any other value, such as 1, goes through
			// the edit access path.
			if (v_para.EditMode ==0)
			{
				v_IsQueryMode = true;
			}
			// Each parameter's SQL type and direction are looked up in ParaDescription by name and
			// direction, so the name and direction keys here must match entries defined on
			// CPara_3065.
			v_sqlParamAry [0]=new SqlParameter ("@EditMode",v_para.ParaDescription ["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.EditMode ;
			// ID is looked up under InputOutput, unlike the other seven, which use Input.
			v_sqlParamAry [1]=new SqlParameter ("@ID",v_para.ParaDescription ["ID", System.Data.ParameterDirection.InputOutput].DataType);
			v_sqlParamAry [1].Direction =v_para.ParaDescription ["ID", System.Data.ParameterDirection.InputOutput].IoType;
			v_sqlParamAry [1].Value =v_para.ID ;
			v_sqlParamAry [2]=new SqlParameter ("@Name",v_para.ParaDescription ["Name", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [2].Direction =v_para.ParaDescription ["Name", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [2].Value =v_para.Name ;
			v_sqlParamAry [3]=new SqlParameter ("@Value",v_para.ParaDescription ["Value", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [3].Direction =v_para.ParaDescription ["Value", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [3].Value =v_para.Value ;
			v_sqlParamAry [4]=new SqlParameter ("@Status",v_para.ParaDescription ["Status", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [4].Direction =v_para.ParaDescription ["Status", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [4].Value =v_para.Status ;
			v_sqlParamAry [5]=new SqlParameter ("@IsHide",v_para.ParaDescription ["IsHide", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [5].Direction =v_para.ParaDescription ["IsHide", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [5].Value =v_para.IsHide ;
			v_sqlParamAry [6]=new SqlParameter ("@SortId",v_para.ParaDescription ["SortId", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [6].Direction =v_para.ParaDescription ["SortId", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [6].Value =v_para.SortId ;
			v_sqlParamAry [7]=new SqlParameter ("@Ver",v_para.ParaDescription ["Ver", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [7].Direction =v_para.ParaDescription ["Ver", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [7].Value =v_para.Ver ;
			
			if(v_IsQueryMode)
			{
				try
				{
					// The return array has one more slot than the parameters. Slot 0 holds the
					// procedure's integer return value and CopyTo places the eight parameters at
					// indexes 1 to 8, giving 9 slots.
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[9];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The query accessor returns the result table and also fills v_ReturnHashtable
					// through the ref argument.
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3065", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				// In this branch the array is built before the try, so only failures from the Run
				// call itself become a failed result.
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[9];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns only a Hashtable, so v_DataTable stays the empty
					// table created above.
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3065", v_sqlParamAryReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			// An exception is turned into IsSuccess false, with the exception's message as the
			// error text.
			EvlaRa.DataLib.CRunReturn v_runreturn = new  EvlaRa.DataLib.CRunReturn(v_issucess,v_errormsgs,v_DataTable,v_ReturnHashtable);
			if(!v_runreturn.IsSuccess)
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so this check skips a transaction that has already ended.
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
