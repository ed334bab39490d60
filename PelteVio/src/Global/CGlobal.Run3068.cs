/*
 * Executes stored procedure FTSP_3068 with four parameters from a CPara_3068: EditMode, MaxLen,
 * CharLen and DigitLen. The one-argument Run opens a connection, begins a transaction, delegates
 * to the three-argument Run and commits only when it succeeds. The inner Run sends EditMode 0
 * through the query accessor, which yields a DataTable plus a Hashtable, and any other mode
 * through the edit accessor, which yields only a Hashtable. Any exception from the call becomes a
 * failed CRunReturn and triggers a rollback.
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
		//PasswordOption:交易编码3068
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3068 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				// The inner Run does its own rollback on failure, so this method only needs to
				// commit on success.
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//PasswordOption:交易编码3068
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3068 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[4];
			// Only EditMode 0 counts as a query; for example, EditMode 2 goes through the edit
			// accessor and returns an empty DataTable.
			if (v_para.EditMode ==0)
			{
				v_IsQueryMode = true;
			}
			// The parameter's SQL type and direction come from ParaDescription under the same name
			// and direction, so a renamed field must also be renamed there.
			v_sqlParamAry [0]=new SqlParameter ("@EditMode",v_para.ParaDescription ["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.EditMode ;
			v_sqlParamAry [1]=new SqlParameter ("@MaxLen",v_para.ParaDescription ["MaxLen", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [1].Direction =v_para.ParaDescription ["MaxLen", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [1].Value =v_para.MaxLen ;
			v_sqlParamAry [2]=new SqlParameter ("@CharLen",v_para.ParaDescription ["CharLen", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [2].Direction =v_para.ParaDescription ["CharLen", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [2].Value =v_para.CharLen ;
			v_sqlParamAry [3]=new SqlParameter ("@DigitLen",v_para.ParaDescription ["DigitLen", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [3].Direction =v_para.ParaDescription ["DigitLen", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [3].Value =v_para.DigitLen ;
			
			if(v_IsQueryMode)
			{
				try
				{
					// Five slots: the return value goes in slot 0 and the four parameters fill
					// slots 1 to 4 through CopyTo at offset 1.
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[5];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The query accessor returns the table and fills v_ReturnHashtable by
					// reference.
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3068", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[5];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					// This call returns a Hashtable and leaves v_DataTable empty.
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3068", v_sqlParamAryReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runreturn = new  EvlaRa.DataLib.CRunReturn(v_issucess,v_errormsgs,v_DataTable,v_ReturnHashtable);
			if(!v_runreturn.IsSuccess)
			{
				// A transaction whose Connection is null has already ended, so it is not rolled
				// back again.
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
