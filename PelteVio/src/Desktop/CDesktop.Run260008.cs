/*
 * Queries stored procedure FTSP_260008 with a SourceID input value and nine parameters that carry
 * no values, returning the rows inside a SQL Server transaction. The one-argument Run opens a
 * connection and transaction, calls the three-argument Run and commits on success. The
 * three-argument Run assembles the parameters, runs the query accessor, captures any exception as
 * a failed result and rolls back on failure.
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
	//查询发送消息发送任务类型                       
	//查询发送消息发送任务类型(交易名:FTSP_260008)                                                
	//---------------------------------------------

	///// <summary>
	///// 查询发送消息发送任务类型
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// Self-contained form: the using block closes the connection after the commit or after a
		/// failed, already rolled-back run.
		/// </summary>
		public CRunReturn Run(CPara_260008 v_para)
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
		/// Shares the caller's transaction and leaves committing to the caller; on failure it rolls
		/// that transaction back itself.
		/// </summary>
		public CRunReturn Run(CPara_260008 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true, so rows are read through the query accessor.
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[10];
			// The one input: SourceID described under the Input key, with v_para.SourceID as its
			// value.
			v_queryparas[0]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.SourceID;
			// From index 1 on, parameters described under ReturnValue get a name, type and
			// direction but no Value.
			v_queryparas[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
			// A second parameter also named @SourceID is described under the ReturnValue key;
			// ParaDescription keeps the two apart only by the direction key.
			v_queryparas[2]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["SourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[4]=new SqlParameter("@FieldDesc",v_para.ParaDescription["FieldDesc",ParameterDirection.ReturnValue].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["FieldDesc",ParameterDirection.ReturnValue].IoType;
			v_queryparas[5]=new SqlParameter("@DataType",v_para.ParaDescription["DataType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["DataType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[6]=new SqlParameter("@FieldType",v_para.ParaDescription["FieldType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["FieldType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[7]=new SqlParameter("@FieldID",v_para.ParaDescription["FieldID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["FieldID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[8]=new SqlParameter("@FieldValue",v_para.ParaDescription["FieldValue",ParameterDirection.ReturnValue].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["FieldValue",ParameterDirection.ReturnValue].IoType;
			v_queryparas[9]=new SqlParameter("@DictName",v_para.ParaDescription["DictName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["DictName",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					// Eleven slots: @tradesysreturn at 0 and the ten parameters at 1 to 10, in the
					// order built above.
					SqlParameter[] v_paralist=new SqlParameter[11];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Rows come back as the DataTable; the ref Hashtable lets the accessor return
					// parameter values in the same call.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260008",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// Failures are reported, not thrown: v_isok turns false and the exception
					// message is kept.
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				SqlParameter[] v_paralist=new SqlParameter[11];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260008",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Only a transaction that still has a Connection is rolled back; committed or
				// rolled-back SqlTransaction objects have none.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
