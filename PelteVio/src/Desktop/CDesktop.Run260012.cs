/*
 * Runs stored procedure FTSP_260012 with fourteen values from a CPara_260012 object inside a SQL
 * Server transaction. It reads rows when EditMode is 0 and runs an edit otherwise. The
 * one-argument Run creates the connection and transaction, hands them to the three-argument Run
 * and commits only if the result reports success. The three-argument Run builds every parameter
 * from the descriptions on the parameter object and adds a leading return-code parameter. It then
 * calls the query or edit accessor, records any exception from that call as a failure and rolls
 * back.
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
	//编辑发送消息消息用户信息表                       
	//编辑发送消息消息用户信息表(交易名:FTSP_260012)                                                
	//---------------------------------------------

	///// <summary>
	///// 编辑发送消息消息用户信息表
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// Standalone form that needs nothing from the caller but the parameter object; each call
		/// gets its own connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_260012 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// Commit follows only a successful result; the inner Run rolls back before a
				// failed result gets here.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Parameter building runs outside the try blocks, so only exceptions from the accessor
		/// call are turned into a failed CRunReturn.
		/// </summary>
		public CRunReturn Run(CPara_260012 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[14];
			// EditMode 0 takes the query path; any other value, such as 1, takes the edit path and
			// returns an empty table.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// SourceID is described under the InputOutput key while the other thirteen use Input;
			// its direction still comes from that description's IoType.
			v_queryparas[1]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.InputOutput].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["SourceID",ParameterDirection.InputOutput].IoType;
			v_queryparas[1].Value=v_para.SourceID;
			v_queryparas[2]=new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.SourceType;
			v_queryparas[3]=new SqlParameter("@DefineSourceID",v_para.ParaDescription["DefineSourceID",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["DefineSourceID",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.DefineSourceID;
			v_queryparas[4]=new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.Input].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["SourceName",ParameterDirection.Input].IoType;
			v_queryparas[4].Value=v_para.SourceName;
			v_queryparas[5]=new SqlParameter("@Info",v_para.ParaDescription["Info",ParameterDirection.Input].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["Info",ParameterDirection.Input].IoType;
			v_queryparas[5].Value=v_para.Info;
			v_queryparas[6]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.ModuleID;
			v_queryparas[7]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_queryparas[7].Value=v_para.SortID;
			v_queryparas[8]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_queryparas[8].Value=v_para.Status;
			v_queryparas[9]=new SqlParameter("@ViewType",v_para.ParaDescription["ViewType",ParameterDirection.Input].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["ViewType",ParameterDirection.Input].IoType;
			v_queryparas[9].Value=v_para.ViewType;
			v_queryparas[10]=new SqlParameter("@GrpNo",v_para.ParaDescription["GrpNo",ParameterDirection.Input].DataType);
			v_queryparas[10].Direction=v_para.ParaDescription["GrpNo",ParameterDirection.Input].IoType;
			v_queryparas[10].Value=v_para.GrpNo;
			v_queryparas[11]=new SqlParameter("@Anchor",v_para.ParaDescription["Anchor",ParameterDirection.Input].DataType);
			v_queryparas[11].Direction=v_para.ParaDescription["Anchor",ParameterDirection.Input].IoType;
			v_queryparas[11].Value=v_para.Anchor;
			v_queryparas[12]=new SqlParameter("@CanClick",v_para.ParaDescription["CanClick",ParameterDirection.Input].DataType);
			v_queryparas[12].Direction=v_para.ParaDescription["CanClick",ParameterDirection.Input].IoType;
			v_queryparas[12].Value=v_para.CanClick;
			// Named infoEx in the parameter, the description key and the v_para property alike.
			v_queryparas[13]=new SqlParameter("@infoEx",v_para.ParaDescription["infoEx",ParameterDirection.Input].DataType);
			v_queryparas[13].Direction=v_para.ParaDescription["infoEx",ParameterDirection.Input].IoType;
			v_queryparas[13].Value=v_para.infoEx;
			if(v_isquery)
			{
				try
				{
					// Fifteen slots: @tradesysreturn at index 0 and the fourteen parameters at 1
					// to 14.
					SqlParameter[] v_paralist=new SqlParameter[15];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The accessor returns the procedure's rows; the ref Hashtable carries
					// returned parameter values back in the same call.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260012",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// Same fifteen-slot layout on the edit path, so the parameter positions do not
				// depend on EditMode.
				SqlParameter[] v_paralist=new SqlParameter[15];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// The edit accessor's Hashtable replaces v_returnparavalues; if it throws, the
				// empty Hashtable stays and the message is recorded.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260012",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// After an edit-path call the table is the empty one created at the start, even on
			// success.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Rollback is attempted only while the transaction still has a Connection, which
				// SqlTransaction clears after commit or rollback.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
