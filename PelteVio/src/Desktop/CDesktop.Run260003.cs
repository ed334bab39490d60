/*
 * Runs stored procedure FTSP_260003 with seven input values from a CPara_260003 object, and
 * EditMode decides how. It runs either as a query returning rows or as an edit returning only
 * parameter values. The one-argument Run supplies its own connection and transaction and commits
 * on success. The three-argument Run works on whatever transaction it is given and rolls it back
 * on failure, and the outcome of the procedure call comes back as a CRunReturn.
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
	//根据参数编辑或删除文件夹信息                       
	//根据参数编辑或删除文件夹信息(交易名:FTSP_260003)                                                
	//---------------------------------------------

	///// <summary>
	///// 根据参数编辑或删除文件夹信息
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260003 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// Commit only on success; a failed run was rolled back inside the inner Run before
				// returning here.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		public CRunReturn Run(CPara_260003 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[7];
			// EditMode 0 selects the query path that returns a DataTable. Any other value, for
			// example 1 or 2, takes the edit path, where the result table stays empty and only
			// returned parameter values come back.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			// Each parameter's SQL type and direction are read from the description registered
			// under the Input key, and its value from the same-named property of v_para.
			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			v_queryparas[1]=new SqlParameter("@DeskPurID",v_para.ParaDescription["DeskPurID",ParameterDirection.Input].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["DeskPurID",ParameterDirection.Input].IoType;
			v_queryparas[1].Value=v_para.DeskPurID;
			v_queryparas[2]=new SqlParameter("@PurTempID",v_para.ParaDescription["PurTempID",ParameterDirection.Input].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["PurTempID",ParameterDirection.Input].IoType;
			v_queryparas[2].Value=v_para.PurTempID;
			v_queryparas[3]=new SqlParameter("@DeskSourceD",v_para.ParaDescription["DeskSourceD",ParameterDirection.Input].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["DeskSourceD",ParameterDirection.Input].IoType;
			v_queryparas[3].Value=v_para.DeskSourceD;
			v_queryparas[4]=new SqlParameter("@PurIsSet",v_para.ParaDescription["PurIsSet",ParameterDirection.Input].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["PurIsSet",ParameterDirection.Input].IoType;
			v_queryparas[4].Value=v_para.PurIsSet;
			v_queryparas[5]=new SqlParameter("@IsCollapse",v_para.ParaDescription["IsCollapse",ParameterDirection.Input].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["IsCollapse",ParameterDirection.Input].IoType;
			v_queryparas[5].Value=v_para.IsCollapse;
			v_queryparas[6]=new SqlParameter("@DeskSortID",v_para.ParaDescription["DeskSortID",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["DeskSortID",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.DeskSortID;
			if(v_isquery)
			{
				try
				{
					// One slot larger than the seven query parameters so the return-value
					// parameter can sit at index 0.
					SqlParameter[] v_paralist=new SqlParameter[8];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Passing v_returnparavalues by ref lets the query accessor supply returned
					// parameter values alongside the rows.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260003",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// The edit path builds the same eight-slot list, with @tradesysreturn first, but
				// calls the edit accessor, whose Hashtable replaces v_returnparavalues.
				SqlParameter[] v_paralist=new SqlParameter[8];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// As on the query path, a thrown exception turns into v_isok false plus its
				// message instead of propagating.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260003",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// On an edit-path failure both the table and the Hashtable are still the empty ones
			// created at the start.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Guarding on Connection skips rollback when the transaction is already committed
				// or rolled back, since SqlTransaction clears Connection at that point.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
