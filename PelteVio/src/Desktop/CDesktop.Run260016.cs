/*
 * Executes stored procedure FTSP_260016 through the query accessor inside a SQL Server transaction
 * and returns the rows in a CRunReturn. It passes four parameters that carry names, types and
 * directions but no values. The one-argument Run supplies the transaction and commits it on
 * success. The three-argument Run makes the call and rolls back on failure.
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
	//查询消息接收方式                       
	//查询消息接收方式(交易名:FTSP_260016)                                                
	//---------------------------------------------

	///// <summary>
	///// 查询消息接收方式
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260016 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// A failed run arrives already rolled back, so nothing but the commit on success
				// is needed.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Runs within the caller's connection and transaction and leaves the commit to the caller.
		/// </summary>
		public CRunReturn Run(CPara_260016 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true, sending the call through the query accessor.
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[4];
			// Each description is looked up under the ReturnValue key; none of the four parameters
			// gets a Value.
			v_queryparas[0]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[1]=new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[2]=new SqlParameter("@DefineSourceID",v_para.ParaDescription["DefineSourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["DefineSourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					// Slot 0 is kept for @tradesysreturn, so the four parameters are copied to
					// indexes 1 to 4.
					SqlParameter[] v_paralist=new SqlParameter[5];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Rows come back as the table, and the ref Hashtable lets the accessor supply
					// returned parameter values.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260016",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// An exception does not escape; it clears v_isok and its message becomes the
					// error text.
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				SqlParameter[] v_paralist=new SqlParameter[5];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260016",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Connection is null for a transaction already committed or rolled back, so such a
				// transaction is left alone.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
