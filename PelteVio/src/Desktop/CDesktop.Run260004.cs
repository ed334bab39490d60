/*
 * Sends eleven values from a CPara_260004 object to stored procedure FTSP_260004 inside a
 * transaction, and EditMode chooses between a row-returning query and an edit call. The
 * one-argument Run owns the connection: it opens it, begins a transaction, delegates, and commits
 * if the CRunReturn reports success. The three-argument Run builds the parameter list and prefixes
 * the @tradesysreturn return slot. It then executes through one of two data accessors, converts
 * exceptions into a failed result and rolls back on failure.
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
	//编辑桌面顺序表                       
	//编辑桌面顺序表(交易名:FTSP_260004)                                                
	//---------------------------------------------

	///// <summary>
	///// 编辑桌面顺序表
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// Each call uses a fresh connection built from CEnvironment's current connection string,
		/// so separate calls of this overload never share a transaction.
		/// </summary>
		public CRunReturn Run(CPara_260004 v_para)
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
		/// Operates on the caller's connection and transaction without committing; a failure rolls
		/// the caller's transaction back here.
		/// </summary>
		public CRunReturn Run(CPara_260004 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[11];
			// Only EditMode 0 runs the query path; with EditMode 3, say, the edit accessor runs
			// and the returned DataTable is empty.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// DeskSetID alone is described under the InputOutput key while the other ten use
			// Input. Its applied direction is still whatever IoType that description holds.
			v_queryparas[1]=new SqlParameter("@DeskSetID",v_para.ParaDescription["DeskSetID",ParameterDirection.InputOutput].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["DeskSetID",ParameterDirection.InputOutput].IoType;
			v_queryparas[1].Value=v_para.DeskSetID;
			v_queryparas[2]=new SqlParameter("@DeskSourceID",v_para.ParaDescription["DeskSourceID",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["DeskSourceID",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.DeskSourceID;
			v_queryparas[3]=new SqlParameter("@SetName",v_para.ParaDescription["SetName",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["SetName",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.SetName;
			v_queryparas[4]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_queryparas[4].Value=v_para.OpCode;
			v_queryparas[5]=new SqlParameter("@ShowHeight",v_para.ParaDescription["ShowHeight",ParameterDirection.Input].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["ShowHeight",ParameterDirection.Input].IoType;
			v_queryparas[5].Value=v_para.ShowHeight;
			v_queryparas[6]=new SqlParameter("@ShowWidth",v_para.ParaDescription["ShowWidth",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["ShowWidth",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.ShowWidth;
			v_queryparas[7]=new SqlParameter("@ParaValues",v_para.ParaDescription["ParaValues",ParameterDirection.Input].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["ParaValues",ParameterDirection.Input].IoType;
			v_queryparas[7].Value=v_para.ParaValues;
			v_queryparas[8]=new SqlParameter("@IsShow",v_para.ParaDescription["IsShow",ParameterDirection.Input].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["IsShow",ParameterDirection.Input].IoType;
			v_queryparas[8].Value=v_para.IsShow;
			v_queryparas[9]=new SqlParameter("@IsCollapse",v_para.ParaDescription["IsCollapse",ParameterDirection.Input].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["IsCollapse",ParameterDirection.Input].IoType;
			v_queryparas[9].Value=v_para.IsCollapse;
			v_queryparas[10]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_queryparas[10].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_queryparas[10].Value=v_para.SortID;
			if(v_isquery)
			{
				try
				{
					// Twelve slots: the return-code parameter at index 0 followed by the eleven
					// parameters copied in at indexes 1 to 11.
					SqlParameter[] v_paralist=new SqlParameter[12];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Rows come back as the result table; the ref argument lets the accessor hand
					// back parameter values in the same call.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260004",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// The edit path repeats the same list layout so the procedure sees identical
				// parameter positions whichever accessor runs.
				SqlParameter[] v_paralist=new SqlParameter[12];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260004",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// Success, message, table and returned values travel together in CRunReturn. Its
			// IsSuccess drives both the rollback below and the commit in the one-argument Run.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// SqlTransaction sets Connection to null after commit or rollback, so this guard
				// avoids rolling back a transaction that has already completed.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
