/*
 * Runs stored procedure FTSP_260010 with ten values from a CPara_260010 object inside a SQL Server
 * transaction. EditMode chooses between a query that returns rows and an edit that returns only
 * parameter values. The one-argument Run opens a connection, begins a transaction, delegates and
 * commits on success. The three-argument Run uses the given connection and transaction and builds
 * the parameter list behind a return-code slot. It then calls one of two accessors and rolls back
 * when the call fails.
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
	//编辑发送消息发送任务主                       
	//编辑发送消息发送任务主(交易名:FTSP_260010)                                                
	//---------------------------------------------

	///// <summary>
	///// 编辑发送消息发送任务主
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// Uses CEnvironment's current connection string for a new connection per call; the using
		/// block closes it on every path.
		/// </summary>
		public CRunReturn Run(CPara_260010 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Never commits: a caller passing its own transaction keeps control of the commit, but
		/// loses the transaction to rollback if this call fails.
		/// </summary>
		public CRunReturn Run(CPara_260010 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[10];
			// EditMode 0 selects the query accessor; EditMode 2, for instance, selects the edit
			// accessor and leaves the result table empty.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// ID is described under the InputOutput key rather than Input, the one exception among
			// the ten; its actual direction is that description's IoType.
			v_queryparas[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_queryparas[1].Value=v_para.ID;
			v_queryparas[2]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.SourceID;
			v_queryparas[3]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.ModuleID;
			v_queryparas[4]=new SqlParameter("@EventID",v_para.ParaDescription["EventID",ParameterDirection.Input].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["EventID",ParameterDirection.Input].IoType;
			v_queryparas[4].Value=v_para.EventID;
			v_queryparas[5]=new SqlParameter("@EventName",v_para.ParaDescription["EventName",ParameterDirection.Input].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["EventName",ParameterDirection.Input].IoType;
			v_queryparas[5].Value=v_para.EventName;
			v_queryparas[6]=new SqlParameter("@EventDesc",v_para.ParaDescription["EventDesc",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["EventDesc",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.EventDesc;
			v_queryparas[7]=new SqlParameter("@EventUse",v_para.ParaDescription["EventUse",ParameterDirection.Input].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["EventUse",ParameterDirection.Input].IoType;
			v_queryparas[7].Value=v_para.EventUse;
			v_queryparas[8]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_queryparas[8].Value=v_para.SortID;
			v_queryparas[9]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_queryparas[9].Value=v_para.Status;
			if(v_isquery)
			{
				try
				{
					// Eleven slots: index 0 holds @tradesysreturn, and indexes 1 to 10 hold
					// EditMode through Status in build order.
					SqlParameter[] v_paralist=new SqlParameter[11];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The ref Hashtable lets the query accessor return parameter values along with
					// the rows.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260010",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// The edit path differs only in the accessor: its Hashtable becomes
				// v_returnparavalues and no rows are read.
				SqlParameter[] v_paralist=new SqlParameter[11];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// An exception leaves v_returnparavalues as the empty Hashtable created at the
				// start and records the message.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260010",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// The CRunReturn's IsSuccess drives the rollback below and the commit in the
			// one-argument Run.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// A committed or rolled-back SqlTransaction has a null Connection, so this check
				// avoids rolling back a transaction that has already finished.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
