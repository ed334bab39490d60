/*
 * Calls stored procedure FTSP_260005 with twelve values taken from a CPara_260005 object. It reads
 * rows back when EditMode is 0 and otherwise runs the procedure as an edit that returns only
 * parameter values. The one-argument Run is the self-contained form: it uses its own connection
 * and its own transaction and commits on success. The three-argument Run can join an existing
 * transaction; it never commits but rolls back on failure, and it reports failures of the
 * procedure call through a CRunReturn instead of throwing.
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
	//编辑模板顺序表                       
	//编辑模板顺序表(交易名:FTSP_260005)                                                
	//---------------------------------------------

	///// <summary>
	///// 编辑模板顺序表
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260005 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// A failed result is returned without commit; the inner Run has already rolled
				// back its transaction.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Parameter construction happens outside the try blocks, so only exceptions from the
		/// accessor call are turned into a failed result.
		/// </summary>
		public CRunReturn Run(CPara_260005 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[12];
			// EditMode 0 reads, and the procedure's rows become the result table. Any other value,
			// such as 1, writes and leaves the table empty.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// ID is the one parameter whose description is looked up under InputOutput rather than
			// Input; its actual direction still comes from that description's IoType.
			v_queryparas[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_queryparas[1].Value=v_para.ID;
			v_queryparas[2]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.SourceID;
			v_queryparas[3]=new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.FieldName;
			v_queryparas[4]=new SqlParameter("@FieldDesc",v_para.ParaDescription["FieldDesc",ParameterDirection.Input].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["FieldDesc",ParameterDirection.Input].IoType;
			v_queryparas[4].Value=v_para.FieldDesc;
			v_queryparas[5]=new SqlParameter("@DataType",v_para.ParaDescription["DataType",ParameterDirection.Input].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["DataType",ParameterDirection.Input].IoType;
			v_queryparas[5].Value=v_para.DataType;
			v_queryparas[6]=new SqlParameter("@FieldID",v_para.ParaDescription["FieldID",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["FieldID",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.FieldID;
			v_queryparas[7]=new SqlParameter("@FieldValue",v_para.ParaDescription["FieldValue",ParameterDirection.Input].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["FieldValue",ParameterDirection.Input].IoType;
			v_queryparas[7].Value=v_para.FieldValue;
			v_queryparas[8]=new SqlParameter("@FieldUse",v_para.ParaDescription["FieldUse",ParameterDirection.Input].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["FieldUse",ParameterDirection.Input].IoType;
			v_queryparas[8].Value=v_para.FieldUse;
			v_queryparas[9]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_queryparas[9].Value=v_para.SortID;
			v_queryparas[10]=new SqlParameter("@DictName",v_para.ParaDescription["DictName",ParameterDirection.Input].DataType);
			v_queryparas[10].Direction=v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
			v_queryparas[10].Value=v_para.DictName;
			v_queryparas[11]=new SqlParameter("@WebFlag",v_para.ParaDescription["WebFlag",ParameterDirection.Input].DataType);
			v_queryparas[11].Direction=v_para.ParaDescription["WebFlag",ParameterDirection.Input].IoType;
			v_queryparas[11].Value=v_para.WebFlag;
			if(v_isquery)
			{
				try
				{
					// Index 0 is reserved: thirteen slots hold @tradesysreturn plus the twelve
					// parameters copied to indexes 1 to 12.
					SqlParameter[] v_paralist=new SqlParameter[13];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Passing v_returnparavalues by ref lets the query accessor supply returned
					// parameter values together with the rows.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260005",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// Same layout as the query path, but the edit accessor's return value becomes
				// v_returnparavalues and no rows are read.
				SqlParameter[] v_paralist=new SqlParameter[13];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// Catching every exception keeps the edit call from throwing out of this method;
				// the message is kept for the caller.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260005",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// When the edit call fails, the table and Hashtable handed back are both the empty
			// ones created at the start.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// The null checks skip rollback when there is no transaction or it has already
				// been committed or rolled back, which clears its Connection.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
