/*
 * Executes stored procedure FTSP_260002 in a SQL Server transaction and wraps its rows, returned
 * parameter values and any error message in a CRunReturn. The one-argument Run opens the
 * connection and transaction, delegates to the three-argument Run and commits only on success. The
 * three-argument Run builds the parameters, calls the query accessor and rolls back on failure.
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
	//删除桌面交易桌面内容快捷菜单新                       
	//删除桌面交易桌面内容快捷菜单新(交易名:FTSP_260002)                                                
	//---------------------------------------------

	///// <summary>
	///// 删除桌面交易桌面内容快捷菜单新
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// The using block disposes the connection on every path, whether or not the commit ran.
		/// </summary>
		public CRunReturn Run(CPara_260002 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// No rollback is needed here on failure because the inner Run has already done it.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Runs on a caller-owned connection and transaction and never commits, so it can be one
		/// step of a larger unit of work.
		/// </summary>
		public CRunReturn Run(CPara_260002 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[5];
			// Type and direction come from the description stored under the ReturnValue key; none
			// of these five parameters is given a Value.
			v_queryparas[0]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[1]=new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[2]=new SqlParameter("@DefineSourceID",v_para.ParaDescription["DefineSourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["DefineSourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[4]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					SqlParameter[] v_paralist=new SqlParameter[6];
					if(v_queryparas.Length>0)
					{
						// Copying from index 1 keeps slot 0 free for the return code: the five
						// parameters occupy indexes 1 to 5 of the six-slot list.
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260002",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// Exceptions are not rethrown; they become a failed result carrying the
					// message, so callers must test IsSuccess.
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				SqlParameter[] v_paralist=new SqlParameter[6];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260002",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Connection is null once a SqlTransaction has been committed or rolled back, so
				// this skips a transaction that is already finished. A caller's transaction is
				// rolled back here, which ends it for any other work on it.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
