/*
 * Executes stored procedure FTSP_3069 with five input parameters from a CPara_3069: PosType,
 * TImeInfo, TimeWarn, TimeError and PopKind. The one-argument Run opens a connection, starts a
 * transaction, delegates to the three-argument Run and commits on success. The inner Run has no
 * EditMode, so it always goes through the edit accessor, which returns a Hashtable. It reports
 * failure through a CRunReturn after rolling back.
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
		//SystemTimeInfoSet:交易编码3069
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3069 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				v_connection .Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();
				// The three-argument Run can also be called directly to enlist this call in a
				// larger transaction that the caller commits.
				CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runreturn;
			}
		}
		//SystemTimeInfoSet:交易编码3069
		public   EvlaRa.DataLib.CRunReturn  Run ( CPara_3069 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// This flag is not changed later in the method, so the else branch below runs and the
			// DataTable in the result stays empty.
			bool v_IsQueryMode = false;
			System.Data.DataTable v_DataTable = new DataTable();
			Hashtable v_ReturnHashtable = new Hashtable ();
			bool v_issucess= true;
			string v_errormsgs="";
		    SqlParameter[] v_sqlParamAry=new SqlParameter[5];
			// Each SqlParameter takes its type and direction from the ParaDescription entry for
			// that name under Input. The spelling TImeInfo must match the key and the property on
			// CPara_3069.
			v_sqlParamAry [0]=new SqlParameter ("@PosType",v_para.ParaDescription ["PosType", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [0].Direction =v_para.ParaDescription ["PosType", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [0].Value =v_para.PosType ;
			v_sqlParamAry [1]=new SqlParameter ("@TImeInfo",v_para.ParaDescription ["TImeInfo", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [1].Direction =v_para.ParaDescription ["TImeInfo", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [1].Value =v_para.TImeInfo ;
			v_sqlParamAry [2]=new SqlParameter ("@TimeWarn",v_para.ParaDescription ["TimeWarn", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [2].Direction =v_para.ParaDescription ["TimeWarn", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [2].Value =v_para.TimeWarn ;
			v_sqlParamAry [3]=new SqlParameter ("@TimeError",v_para.ParaDescription ["TimeError", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [3].Direction =v_para.ParaDescription ["TimeError", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [3].Value =v_para.TimeError ;
			v_sqlParamAry [4]=new SqlParameter ("@PopKind",v_para.ParaDescription ["PopKind", System.Data.ParameterDirection.Input].DataType);
			v_sqlParamAry [4].Direction =v_para.ParaDescription ["PopKind", System.Data.ParameterDirection.Input].IoType;
			v_sqlParamAry [4].Value =v_para.PopKind ;
			
			if(v_IsQueryMode)
			{
				try
				{
					SqlParameter[] v_sqlParamAryReturn=new SqlParameter[6];
					if(v_sqlParamAry.Length>0) 
					{
						v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
					}
					v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_DataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3069", v_sqlParamAryReturn, v_connection,v_transaction,ref v_ReturnHashtable );
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			else
			{
				// Six slots: slot 0 receives the integer return value and the five inputs occupy
				// slots 1 to 5.
				SqlParameter[] v_sqlParamAryReturn=new SqlParameter[6];
				if(v_sqlParamAry.Length>0) 
				{
					v_sqlParamAry.CopyTo(v_sqlParamAryReturn, 1);
				}
				v_sqlParamAryReturn[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_sqlParamAryReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one created at the start of
					// the method.
					v_ReturnHashtable  = CSqlServerDataEditAcess.Instance().Run( "FTSP_3069", v_sqlParamAryReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_issucess = false;
					v_errormsgs = v_e.Message;
				}
			}
			// On an exception IsSuccess is false and the error text is the exception message;
			// otherwise the error text stays empty.
			EvlaRa.DataLib.CRunReturn v_runreturn = new  EvlaRa.DataLib.CRunReturn(v_issucess,v_errormsgs,v_DataTable,v_ReturnHashtable);
			if(!v_runreturn.IsSuccess)
			{
				// The Connection check skips rolling back a transaction that has already
				// completed, since its Connection is then null.
				if(v_transaction !=null && v_transaction.Connection !=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runreturn;
		}
	}
}
