/*
 * Runs stored procedure FTSP_260014 through the query accessor inside a SQL Server transaction,
 * with a SourceID input value and seven value-less parameters. It returns rows, returned values
 * and any error in a CRunReturn. The one-argument Run opens and owns the connection and
 * transaction, committing on success. The three-argument Run works on a supplied transaction and
 * rolls it back on failure.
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
	//查询消息接收类型                       
	//查询消息接收类型(交易名:FTSP_260014)                                                
	//---------------------------------------------

	///// <summary>
	///// 查询消息接收类型
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// The using block disposes the connection whether the inner Run succeeds or fails.
		/// </summary>
		public CRunReturn Run(CPara_260014 v_para)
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
		/// Does not commit, so several such calls can share one caller transaction; a failure here
		/// rolls that shared transaction back.
		/// </summary>
		public CRunReturn Run(CPara_260014 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true: rows are read through the query accessor.
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[8];
			// The only value passed in is v_para.SourceID, under the parameter described with the
			// Input key.
			v_queryparas[0]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.SourceID;
			// A second @SourceID, described under the ReturnValue key, is added without a Value;
			// ParaDescription tells the two apart by the direction key.
			v_queryparas[1]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].IoType;
			// The remaining six likewise come from ReturnValue descriptions and carry no Value.
			v_queryparas[2]=new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@Info",v_para.ParaDescription["Info",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["Info",ParameterDirection.ReturnValue].IoType;
			v_queryparas[4]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[5]=new SqlParameter("@ViewType",v_para.ParaDescription["ViewType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["ViewType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[6]=new SqlParameter("@InfoEx",v_para.ParaDescription["InfoEx",ParameterDirection.ReturnValue].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["InfoEx",ParameterDirection.ReturnValue].IoType;
			v_queryparas[7]=new SqlParameter("@CanClick",v_para.ParaDescription["CanClick",ParameterDirection.ReturnValue].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["CanClick",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					// Nine slots: @tradesysreturn at 0 and the eight parameters at 1 to 8.
					SqlParameter[] v_paralist=new SqlParameter[9];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The ref Hashtable lets the accessor hand back parameter values in the same
					// call that returns the rows.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260014",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// The exception message becomes the CRunReturn error and v_isok is cleared, so
					// nothing is rethrown.
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				SqlParameter[] v_paralist=new SqlParameter[9];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260014",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Only a live transaction is rolled back; SqlTransaction nulls its Connection
				// after commit or rollback.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
