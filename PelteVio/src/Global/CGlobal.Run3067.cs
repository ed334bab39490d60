/*
 * Executes stored procedure FTSP_3067 with two inputs, Id and status, from a CPara_3067. The
 * one-argument Run opens its own connection and transaction and commits if the inner Run succeeds.
 * The three-argument Run can instead join a caller's transaction and rolls it back on failure.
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
		//GetMenu:交易编码3067
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3067 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				// The transaction is started on the freshly opened connection and passed down, so
				// the procedure runs inside it.
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//GetMenu:交易编码3067
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3067 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// v_IsQueryMode stays false in this method, so execution takes the edit branch and the
			// returned table is the empty one created below.
			bool v_IsQueryMode = false;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[2];
			// Type and direction for each parameter come from ParaDescription entries keyed by
			// name and Input.
			v_sqlParamAry [0]=new SqlParameter ("@Id",v_para.ParaDescription ["Id", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["Id", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.Id ;
			v_sqlParamAry [1]=new SqlParameter ("@status",v_para.ParaDescription ["status", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [1].Direction =v_para.ParaDescription ["status", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [1].Value =v_para.status ;
			
			if(v_IsQueryMode)
			{
				try
				{
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[3];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3067", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				// Three slots: index 0 receives the integer return value, and Id and status are
				// copied into indexes 1 and 2.
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[3];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3067", v_sqlParamAryReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runreturn = new  EvlaRa.DataLib.CRunReturn(v_issucess,v_errormsgs,v_DataTable,v_ReturnHashtable);
			// A failed call is rolled back here, inside the inner Run, so the caller's transaction
			// is undone before the result is returned.
			if(!v_runreturn.IsSuccess)
			{
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
