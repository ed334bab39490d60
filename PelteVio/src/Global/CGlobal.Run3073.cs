/*
 * Executes stored procedure FTSP_3073 with a single input, OpCode, from a CPara_3073. The
 * one-argument Run opens a connection and transaction, delegates to the three-argument Run and
 * commits only on success. The inner Run uses the edit accessor and rolls back if the call throws.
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
		//AddUser:交易编码3073
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3073 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				// Passing the transaction lets the inner Run roll back on failure before control
				// returns here.
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//AddUser:交易编码3073
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3073 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag stays false, so the edit accessor runs and the DataTable in the result is
			// empty.
			bool v_IsQueryMode = false;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[1];
			// OpCode's SQL type and direction come from the ParaDescription entry for OpCode under
			// Input.
			v_sqlParamAry [0]=new SqlParameter ("@OpCode",v_para.ParaDescription ["OpCode", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["OpCode", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.OpCode ;
			
			if(v_IsQueryMode)
			{
				try
				{
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[2];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3073", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				// Two slots: the integer return value at index 0 and @OpCode at index 1.
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[2];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The Hashtable from the edit accessor becomes the result's return table; an
					// exception leaves the initial empty Hashtable in place.
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3073", v_sqlParamAryReturn,v_connection,v_transaction);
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
				// A null Connection means the transaction has already ended, so the rollback is
				// skipped.
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
