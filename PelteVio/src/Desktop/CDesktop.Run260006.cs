/*
 * Runs stored procedure FTSP_260006 with an OpCode value and four value-less parameters, reading
 * its rows back inside a SQL Server transaction. The one-argument Run opens the connection and
 * transaction, delegates and commits on success. The three-argument Run builds the parameters,
 * calls the query accessor and rolls back on failure, returning the outcome in a CRunReturn.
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
	//删除模板交易桌面内容快捷菜单新                       
	//删除模板交易桌面内容快捷菜单新(交易名:FTSP_260006)                                                
	//---------------------------------------------

	///// <summary>
	///// 删除模板交易桌面内容快捷菜单新
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260006 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// The inner Run has already rolled back a failed run, so only success is acted on.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		public CRunReturn Run(CPara_260006 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true, so the query accessor runs and the procedure's rows become the result
			// table.
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[5];
			// OpCode is the only parameter carrying a value; it is described under the Input key.
			v_queryparas[0]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.OpCode;
			// These four are described under the ReturnValue key and get no Value, so only their
			// names, types and directions reach the accessor.
			v_queryparas[1]=new SqlParameter("@DeskSetID",v_para.ParaDescription["DeskSetID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["DeskSetID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[2]=new SqlParameter("@DeskSourceID",v_para.ParaDescription["DeskSourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["DeskSourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@SetName",v_para.ParaDescription["SetName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["SetName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[4]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					// Six slots: @tradesysreturn at index 0, OpCode at 1, and the four value-less
					// parameters at 2 to 5.
					SqlParameter[] v_paralist=new SqlParameter[6];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260006",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// The exception message is kept and the method returns normally; callers
					// detect the failure through IsSuccess.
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
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260006",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Rollback is skipped when the transaction is null or already completed, since a
				// committed or rolled-back SqlTransaction has a null Connection.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
