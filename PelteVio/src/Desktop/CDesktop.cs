/*
 * Runs stored procedure FTSP_260001 with fifteen values from a CPara_260001 object inside a SQL
 * Server transaction. It runs as a row-returning query when EditMode is 0 and as an edit call that
 * returns only parameter values otherwise. The one-argument Run is the standalone entry: it opens
 * a connection from CEnvironment's current connection string, begins a transaction, delegates, and
 * commits when the result reports success. The three-argument Run lets a caller supply the
 * connection and transaction. It builds the parameters from ParaDescription, prefixes the
 * @tradesysreturn return slot, calls the chosen accessor and rolls back on failure.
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
	//新建交易                       
	//新建交易(交易名:FTSP_260001)                                                
	//---------------------------------------------

	///// <summary>
	///// 新建交易
	///// </summary>
	public	partial class CDesktop
	{	
		
		public CRunReturn Run(CPara_260001 v_para)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is begun on the freshly opened connection and passed down so
				// every step of the inner Run uses it.
				SqlTransaction v_transaction=v_connection.BeginTransaction();

				CRunReturn v_result=Run(v_para,v_connection,v_transaction);

				// A failed result is not committed; the inner Run has already rolled it back, and
				// disposing the connection ends the block.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_result;
			}
		}

		/// <summary>
		/// Never commits; a successful call leaves the caller's transaction open for more work,
		/// while a failed one rolls it back.
		/// </summary>
		public CRunReturn Run(CPara_260001 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isquery=false;

			DataTable v_result=new DataTable();
			Hashtable v_returnparavalues=new Hashtable();
			bool v_isok=true;
			string v_errmessage="";

			SqlParameter[] v_queryparas=new SqlParameter[15];
			// EditMode 0 means query and returns rows; a value such as 1 means edit, and the
			// result table stays empty.
			if(v_para.EditMode==0)
			{
				v_isquery=true;
			}

			v_queryparas[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_queryparas[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_queryparas[0].Value=v_para.EditMode;
			// SourceID alone is described under the InputOutput key; the other fourteen use Input.
			// The direction actually applied is each description's IoType.
			v_queryparas[1]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.InputOutput].DataType);
			v_queryparas[1].Direction=v_para.ParaDescription["SourceID",ParameterDirection.InputOutput].IoType;
			v_queryparas[1].Value=v_para.SourceID;
			// Values come straight from the matching properties of v_para, with no conversion
			// here.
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
			v_queryparas[6]=new SqlParameter("@HeadShow",v_para.ParaDescription["HeadShow",ParameterDirection.Input].DataType);
			v_queryparas[6].Direction=v_para.ParaDescription["HeadShow",ParameterDirection.Input].IoType;
			v_queryparas[6].Value=v_para.HeadShow;
			v_queryparas[7]=new SqlParameter("@InfoEx",v_para.ParaDescription["InfoEx",ParameterDirection.Input].DataType);
			v_queryparas[7].Direction=v_para.ParaDescription["InfoEx",ParameterDirection.Input].IoType;
			v_queryparas[7].Value=v_para.InfoEx;
			v_queryparas[8]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_queryparas[8].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_queryparas[8].Value=v_para.ModuleID;
			v_queryparas[9]=new SqlParameter("@FontColor",v_para.ParaDescription["FontColor",ParameterDirection.Input].DataType);
			v_queryparas[9].Direction=v_para.ParaDescription["FontColor",ParameterDirection.Input].IoType;
			v_queryparas[9].Value=v_para.FontColor;
			v_queryparas[10]=new SqlParameter("@FontName",v_para.ParaDescription["FontName",ParameterDirection.Input].DataType);
			v_queryparas[10].Direction=v_para.ParaDescription["FontName",ParameterDirection.Input].IoType;
			v_queryparas[10].Value=v_para.FontName;
			v_queryparas[11]=new SqlParameter("@FontSize",v_para.ParaDescription["FontSize",ParameterDirection.Input].DataType);
			v_queryparas[11].Direction=v_para.ParaDescription["FontSize",ParameterDirection.Input].IoType;
			v_queryparas[11].Value=v_para.FontSize;
			v_queryparas[12]=new SqlParameter("@FontStyle",v_para.ParaDescription["FontStyle",ParameterDirection.Input].DataType);
			v_queryparas[12].Direction=v_para.ParaDescription["FontStyle",ParameterDirection.Input].IoType;
			v_queryparas[12].Value=v_para.FontStyle;
			v_queryparas[13]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_queryparas[13].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_queryparas[13].Value=v_para.SortID;
			v_queryparas[14]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			v_queryparas[14].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_queryparas[14].Value=v_para.Status;
			if(v_isquery)
			{
				try
				{
					// Sixteen slots: @tradesysreturn at index 0 and the fifteen parameters,
					// EditMode through Status, at 1 to 15.
					SqlParameter[] v_paralist=new SqlParameter[16];
					if(v_queryparas.Length>0)
					{
						v_queryparas.CopyTo(v_paralist,1);
					}
					v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Returns the procedure's rows; the ref argument lets the accessor pass back
					// parameter values in the same call.
					v_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_260001",v_paralist,v_connection,v_transaction,ref v_returnparavalues);
				}
				catch(Exception v_error)
				{
					v_isok=false;
					v_errmessage=v_error.Message;
				}
			}
			else
			{
				// The edit path uses the identical sixteen-slot list, so only the accessor differs
				// between the two modes.
				SqlParameter[] v_paralist=new SqlParameter[16];
				if(v_queryparas.Length>0)
				{
					v_queryparas.CopyTo(v_paralist,1);
				}
				v_paralist[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_paralist[0].Direction=System.Data.ParameterDirection.ReturnValue;
				// The edit accessor's Hashtable replaces v_returnparavalues; an exception instead
				// clears v_isok and keeps its message.
				try
				{v_returnparavalues=CSqlServerDataEditAcess.Instance().Run("FTSP_260001",v_paralist,v_connection,v_transaction);}
				catch(Exception v_error){v_isok=false;v_errmessage=v_error.Message;}
			}

			// IsSuccess of this result decides the rollback below and the commit in the
			// one-argument Run.
			CRunReturn v_runreturn=new CRunReturn(v_isok,v_errmessage,v_result,v_returnparavalues);

			if(!v_runreturn.IsSuccess)
			{
				// A committed or rolled-back SqlTransaction has a null Connection, so rollback
				// runs only on a transaction that is still active.
				if(v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return v_runreturn;
		}
	}
}
