/*
 * Runs stored procedure FTSP_260007 through the query accessor and returns its rows in a
 * CRunReturn. It passes two input values, PurTempID and OpCode, plus twenty parameters that carry
 * names, types and directions but no values. The one-argument Run creates and owns the connection
 * and transaction, commits only when the inner call reports success, and disposes the connection
 * on every path. The three-argument Run works inside whatever transaction it is given. It
 * assembles the parameter list with a leading return-code slot, runs the call, turns exceptions
 * into a failed result and rolls the transaction back on failure.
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
	//新建模板                       
	//新建模板(交易名:FTSP_260007)                                                
	//---------------------------------------------

	///// <summary>
	///// 新建模板
	///// </summary>
	public	partial class CDesktop
	{	
		
		/// <summary>
		/// Each call opens its own connection from the current connection string held by
		/// CEnvironment, so the work here is isolated from other calls.
		/// </summary>
		public CRunReturn Run(CPara_260007 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction starts before any parameter is built, so everything the inner
				// Run does runs inside it.
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// Commit happens only when IsSuccess is true; a failure has already been rolled
				// back by the inner Run, and the using block then closes the connection.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Because this overload never commits, a caller that passes its own transaction decides
		/// when the work becomes permanent. A failure here rolls that transaction back.
		/// </summary>
		public CRunReturn Run(CPara_260007 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at true, so the query accessor runs and the rows become the result table.
			bool v_isquery=true;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			// Twenty-two parameters: indexes 0 and 1 carry input values, while indexes 2 to 21 are
			// described under the ReturnValue key and carry none.
			SqlParameter[] v_queryparas=new SqlParameter[22];
			// Input parameters take type and direction from the description stored under the Input
			// key and their value from the same-named property of v_para.
			v_queryparas[0]=new SqlParameter("@PurTempID",v_para.ParaDescription["PurTempID",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["PurTempID",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.PurTempID;
			v_queryparas[1]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_queryparas[1].Value=v_para.OpCode;
			// From here on each parameter gets only a name, a type and a direction from its
			// ReturnValue description; no Value is assigned.
			v_queryparas[2]=new SqlParameter("@DeskSetID",v_para.ParaDescription["DeskSetID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[2].Direction=v_para.ParaDescription["DeskSetID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[3]=new SqlParameter("@DeskSourceID",v_para.ParaDescription["DeskSourceID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[3].Direction=v_para.ParaDescription["DeskSourceID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[4]=new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].DataType);
			v_queryparas[4].Direction=v_para.ParaDescription["SourceType",ParameterDirection.ReturnValue].IoType;
			v_queryparas[5]=new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[5].Direction=v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[6]=new SqlParameter("@Info",v_para.ParaDescription["Info",ParameterDirection.ReturnValue].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["Info",ParameterDirection.ReturnValue].IoType;
			v_queryparas[7]=new SqlParameter("@HeadShow",v_para.ParaDescription["HeadShow",ParameterDirection.ReturnValue].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["HeadShow",ParameterDirection.ReturnValue].IoType;
			v_queryparas[8]=new SqlParameter("@InfoEx",v_para.ParaDescription["InfoEx",ParameterDirection.ReturnValue].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["InfoEx",ParameterDirection.ReturnValue].IoType;
			v_queryparas[9]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[10]=new SqlParameter("@SetName",v_para.ParaDescription["SetName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[10].Direction=v_para.ParaDescription["SetName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[11]=new SqlParameter("@ParaValues",v_para.ParaDescription["ParaValues",ParameterDirection.ReturnValue].DataType);
			v_queryparas[11].Direction=v_para.ParaDescription["ParaValues",ParameterDirection.ReturnValue].IoType;
			v_queryparas[12]=new SqlParameter("@IsShow",v_para.ParaDescription["IsShow",ParameterDirection.ReturnValue].DataType);
			v_queryparas[12].Direction=v_para.ParaDescription["IsShow",ParameterDirection.ReturnValue].IoType;
			v_queryparas[13]=new SqlParameter("@IsCollapse",v_para.ParaDescription["IsCollapse",ParameterDirection.ReturnValue].DataType);
			v_queryparas[13].Direction=v_para.ParaDescription["IsCollapse",ParameterDirection.ReturnValue].IoType;
			v_queryparas[14]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[14].Direction=v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[15]=new SqlParameter("@ShowHeight",v_para.ParaDescription["ShowHeight",ParameterDirection.ReturnValue].DataType);
			v_queryparas[15].Direction=v_para.ParaDescription["ShowHeight",ParameterDirection.ReturnValue].IoType;
			v_queryparas[16]=new SqlParameter("@ShowWidth",v_para.ParaDescription["ShowWidth",ParameterDirection.ReturnValue].DataType);
			v_queryparas[16].Direction=v_para.ParaDescription["ShowWidth",ParameterDirection.ReturnValue].IoType;
			v_queryparas[17]=new SqlParameter("@DeskSortID",v_para.ParaDescription["DeskSortID",ParameterDirection.ReturnValue].DataType);
			v_queryparas[17].Direction=v_para.ParaDescription["DeskSortID",ParameterDirection.ReturnValue].IoType;
			v_queryparas[18]=new SqlParameter("@FontColor",v_para.ParaDescription["FontColor",ParameterDirection.ReturnValue].DataType);
			v_queryparas[18].Direction=v_para.ParaDescription["FontColor",ParameterDirection.ReturnValue].IoType;
			v_queryparas[19]=new SqlParameter("@FontName",v_para.ParaDescription["FontName",ParameterDirection.ReturnValue].DataType);
			v_queryparas[19].Direction=v_para.ParaDescription["FontName",ParameterDirection.ReturnValue].IoType;
			v_queryparas[20]=new SqlParameter("@FontSize",v_para.ParaDescription["FontSize",ParameterDirection.ReturnValue].DataType);
			v_queryparas[20].Direction=v_para.ParaDescription["FontSize",ParameterDirection.ReturnValue].IoType;
			v_queryparas[21]=new SqlParameter("@FontStyle",v_para.ParaDescription["FontStyle",ParameterDirection.ReturnValue].DataType);
			v_queryparas[21].Direction=v_para.ParaDescription["FontStyle",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				try
				{
					// Twenty-three slots: the return-code parameter at index 0, PurTempID at 1 and
					// OpCode at 2. The value-less parameters follow, from @DeskSetID at 3 through
					// @FontStyle at 22.
					SqlParameter[] v_paralist=new SqlParameter[23];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					// Set after the copy, into the slot at index 0 that CopyTo left empty.
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The ref argument lets the query accessor hand back returned parameter values
					// together with the DataTable of rows.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260007",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					// Any exception from the accessor becomes v_isok false and its message, so
					// nothing propagates to the caller from the call itself.
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				SqlParameter[] v_paralist=new SqlParameter[23];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260007",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// If the call threw, the result table is the empty one created at the start, so
			// callers should read rows only after checking IsSuccess.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// Guarded on Connection because a SqlTransaction that has been committed or rolled
				// back reports a null Connection, and rolling it back again would throw.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
