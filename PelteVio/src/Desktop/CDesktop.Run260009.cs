/*
 * Runs stored procedure FTSP_260009 with EditMode, MsgID, MsgTaskType and MsgName inside a SQL
 * Server transaction. It runs as a row-returning query when EditMode is 0 and as an edit
 * otherwise. The one-argument Run owns the connection and transaction and commits on success. The
 * three-argument Run builds the parameters, calls the chosen accessor and rolls back on failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Desktop
{

	

	//----------------------------类注释区头-----------
	//编辑发送消息发送任务类型                       
	//编辑发送消息发送任务类型(交易名:FTSP_260009)                                                
	//---------------------------------------------

	///// <summary>
	///// 编辑发送消息发送任务类型
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260009 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// A failed result reaches here already rolled back, so it is returned without
				// further action.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		public CRunReturn Run(CPara_260009 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[4];
			// EditMode 0 reads rows; any other value, for example 1, runs the edit accessor and
			// the result table stays empty.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// All four parameters are described under the Input key and take their values from the
			// matching properties of v_para.
			v_queryparas[1]=new SqlParameter("@MsgID",v_para.ParaDescription["MsgID",ParameterDirection.Input].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["MsgID",ParameterDirection.Input].IoType;
			v_queryparas[1].Value=v_para.MsgID;
			v_queryparas[2]=new SqlParameter("@MsgTaskType",v_para.ParaDescription["MsgTaskType",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["MsgTaskType",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.MsgTaskType;
			v_queryparas[3]=new SqlParameter("@MsgName",v_para.ParaDescription["MsgName",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["MsgName",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.MsgName;
			if(v_isquery)
			{
				try
				{
					// Five slots: the return code at 0, then EditMode, MsgID, MsgTaskType and
					// MsgName at 1 to 4.
					SqlParameter[] v_paralist=new SqlParameter[5];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260009",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// The edit path uses the same five-slot layout but gets back only a Hashtable of
				// returned parameter values.
				SqlParameter[] v_paralist=new SqlParameter[5];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// A thrown exception becomes a failed result with its message instead of reaching
				// the caller.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260009",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Skips rollback when there is no transaction or it has already completed, which
				// leaves its Connection null.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
