/*
 * Runs the statistics queries 300001, 300101, 300002 and 300003 by calling SQL Server stored
 * procedures and wrapping each outcome in a CRunReturn. Each query has a pair of Run overloads.
 * The one taking only the parameter object opens a connection from CEnvironment's current
 * connection string, starts a transaction and passes both to the other overload. That overload
 * builds the SqlParameter array from the parameter object and executes it. The inner overload
 * rolls back on failure, and the outer one commits only when the result reports success. Parameter
 * types and directions come from each parameter object's ParaDescription, looked up by field name
 * and a direction key.
 */
#region 命名空间引用
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
#endregion

namespace PelteVio.Carry
{
	/// <summary>
	///<para>used for 	查询统计</para>
	/// </summary>
	public partial class CCarry
	{
		/// <summary>
		/// method:300001
		/// </summary>
		/// <param name="v_para">CPara_stat300001</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_stat300001 v_para)
		{
			// The using block disposes the connection on every return, including after a failed
			// run. Exceptions from opening the connection, beginning the transaction or committing
			// are not caught here. They reach the caller instead of becoming a failed CRunReturn.
			using (SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			connection.Open();
			SqlTransaction transaction=connection.BeginTransaction();
			// The inner overload works on this connection and transaction and may roll the
			// transaction back, but it never commits; committing is left to this method.
			CRunReturn v_return=Run(v_para,connection,transaction);//call the refreshed function

			// Commit happens only on success. On failure nothing more is done here, because the
			// inner overload has already rolled back whenever the transaction still had a
			// connection.
			if(v_return.IsSuccess)
			{
		 transaction.Commit();
			}

			// Returning inside the using block still disposes the connection, so no open
			// connection outlives this call.
			return v_return;
			}
		}

		/// <summary>
		/// method:300001
		/// </summary>
		/// <param name="v_para">CPara_stat300001</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>			
		public CRunReturn Run( CPara_stat300001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//whether using systemf
			bool useSP=false;


			// dt stays an empty table unless the query path below runs. On the edit path the
			// results come back only through outputPara.
			DataTable dt=new DataTable();
			Hashtable outputPara=new Hashtable();

			// Failure is recorded in these two locals instead of being thrown, so callers get a
			// CRunReturn with IsSuccess false and the exception's Message.
			bool					_IsSuccess=true;
			string					_ErrMessage="";

			// Fifteen slots, one per procedure parameter, and index order matters because the
			// array is copied unchanged into mydata starting at slot 1. For every entry, the SQL
			// type and the actual Direction come from ParaDescription, looked up by field name.
			// Caller-supplied values use the Input key.
			SqlParameter[] parameters=
				new System.Data.SqlClient.SqlParameter[15];
			parameters[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction= v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.OpCode;
			parameters[ 1] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction= v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.CustID;
			parameters[ 2] = new System.Data.SqlClient.SqlParameter("@PayMode", v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction= v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.PayMode;
			parameters[ 3] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction= v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.TransMode;
			parameters[ 4] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction= v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.StartPlace;
			parameters[ 5] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction= v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.EndPlace;
			parameters[ 6] = new System.Data.SqlClient.SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].DataType);
			parameters[6].Direction= v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.PriceTerm;
			parameters[ 7] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
			parameters[7].Direction= v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
			parameters[7].Value=v_para.GoodsCode;
			parameters[ 8] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
			parameters[8].Direction= v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.GoodsCName;
			parameters[ 9] = new System.Data.SqlClient.SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].DataType);
			parameters[9].Direction= v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].IoType;
			// A blank or whitespace-only value is sent as DBNull instead of as a string, and so is
			// any value containing the 1900-01-01 text. For example, "   " trims to "" and gives
			// DBNull, and "1900-01-01 00:00:00" gives DBNull because IndexOf finds the text at 0.
			// Trim is called outside any try block, so a null CreateTimeB throws
			// NullReferenceException to the caller.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[9].Value=System.DBNull.Value;
			}
			else
			{
				// Any other value is passed as the raw string, so its conversion depends on the
				// SQL type taken from ParaDescription.
				parameters[9].Value=v_para.CreateTimeB;
			}
			parameters[ 10] = new System.Data.SqlClient.SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].DataType);
			parameters[10].Direction= v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].IoType;
			// The same blank or 1900-01-01 rule applies to the end of the creation-time range.
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[10].Value=System.DBNull.Value;
			}
			else
			{
				parameters[10].Value=v_para.CreateTimeE;
			}
			// From here on the descriptors are looked up with the ReturnValue key and no Value is
			// assigned. These entries carry no caller input, and their Direction is whatever
			// IoType gives.
			parameters[ 11] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[11].Direction= v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 12] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[12].Direction= v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 13] = new System.Data.SqlClient.SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[13].Direction= v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 14] = new System.Data.SqlClient.SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[14].Direction= v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].IoType;
			

			// useSP chooses between two access classes. The query class returns a DataTable into
			// dt and fills outputPara by ref; the edit class returns the Hashtable that becomes
			// outputPara. With useSP set to false above, the FTStatSP_300001 call on the edit path
			// is the one that runs.
			if(useSP)
			{
				try
				{
						// mydata is one slot longer than parameters: CopyTo(mydata,1) moves
						// parameters[0..14] to mydata[1..15], leaving slot 0 for @tradesysreturn.
						// The Length check is always true here, since the array has fifteen
						// entries.
						SqlParameter[] mydata=new SqlParameter[16];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
						// On the query path a failure leaves dt as the empty table, and outputPara
						// holds whatever the ref argument left in it.
						dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_300001",mydata,
							v_connection,v_transaction,ref outputPara);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}
			}
			else
			{

				
						// The same layout as the other branch: slot 0 is @tradesysreturn with the
						// ReturnValue direction, and slots 1 to 15 hold the fifteen parameters in
						// their built order.
						SqlParameter[] mydata=new SqlParameter[16];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
				try
				{
						// Any exception from the access class is caught and turned into a failed
						// result carrying its message. outputPara then keeps the empty Hashtable
						// created at the start, because the assignment never completes.
						outputPara=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300001",mydata,
							v_connection,v_transaction);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}

			}
			// The result always carries dt and outputPara; after a failed edit-path call both are
			// still the empty objects created at the start.
			CRunReturn me=new CRunReturn(_IsSuccess,_ErrMessage,dt, outputPara);
			
			// Rollback is skipped when no transaction was passed in, or when its Connection is
			// null. SqlTransaction reports a null Connection once it has already been committed or
			// rolled back, so a second Rollback would throw InvalidOperationException. A
			// successful run leaves the transaction open for the caller to commit.
			if(!me.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{				
				v_transaction.Rollback();
			}

			return me;
		}

		/// <summary>
		/// method:300101
		/// </summary>
		/// <param name="v_para">CPara_stat300101</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_stat300101 v_para)
		{
			// The same open, begin, run and commit-on-success sequence as the 300001 entry point,
			// applied to CPara_stat300101.
			using (SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			connection.Open();
			SqlTransaction transaction=connection.BeginTransaction();
			CRunReturn v_return=Run(v_para,connection,transaction);//call the refreshed function

			if(v_return.IsSuccess)
			{
		 transaction.Commit();
			}

			return v_return;
			}
		}

		/// <summary>
		/// method:300101
		/// </summary>
		/// <param name="v_para">CPara_stat300101</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>			
		public CRunReturn Run( CPara_stat300101 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//whether using systemf
			bool useSP=false;


			// The result locals start empty, exactly as in 300001, so a failed edit-path call
			// returns an empty DataTable and an empty Hashtable.
			DataTable dt=new DataTable();
			Hashtable outputPara=new Hashtable();

			bool					_IsSuccess=true;
			string					_ErrMessage="";

			// Twenty slots for this query. The shipping range sits at indexes 1 and 2, so CustID
			// through GoodsCode each shift one place compared with 300001, and GoodsCName moves to
			// index 12, after the creation-time range. Positions carry into mydata unchanged,
			// shifted by one.
			SqlParameter[] parameters=
				new System.Data.SqlClient.SqlParameter[20];
			parameters[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction= v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.OpCode;
			parameters[ 1] = new System.Data.SqlClient.SqlParameter("@dtfShipping", v_para.ParaDescription["dtfShipping",System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction= v_para.ParaDescription["dtfShipping",System.Data.ParameterDirection.Input].IoType;
			// dtfShipping follows the same rule as the creation-time fields: an empty or
			// whitespace string, or any value containing 1900-01-01, becomes DBNull, and anything
			// else is passed as the raw string.
			if(v_para.dtfShipping.Trim()=="" || v_para.dtfShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[1].Value=System.DBNull.Value;
			}
			else
			{
				parameters[1].Value=v_para.dtfShipping;
			}
			parameters[ 2] = new System.Data.SqlClient.SqlParameter("@dttShipping", v_para.ParaDescription["dttShipping",System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction= v_para.ParaDescription["dttShipping",System.Data.ParameterDirection.Input].IoType;
			// The same rule applies to dttShipping, the other end of the shipping range. A null
			// value throws before any try block is reached.
			if(v_para.dttShipping.Trim()=="" || v_para.dttShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[2].Value=System.DBNull.Value;
			}
			else
			{
				parameters[2].Value=v_para.dttShipping;
			}
			parameters[ 3] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction= v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.CustID;
			parameters[ 4] = new System.Data.SqlClient.SqlParameter("@PayMode", v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction= v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.PayMode;
			parameters[ 5] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction= v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.TransMode;
			parameters[ 6] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[6].Direction= v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.StartPlace;
			parameters[ 7] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[7].Direction= v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[7].Value=v_para.EndPlace;
			parameters[ 8] = new System.Data.SqlClient.SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].DataType);
			parameters[8].Direction= v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.PriceTerm;
			parameters[ 9] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
			parameters[9].Direction= v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
			parameters[9].Value=v_para.GoodsCode;
			parameters[ 10] = new System.Data.SqlClient.SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].DataType);
			parameters[10].Direction= v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].IoType;
			// The creation-time bounds here sit at indexes 10 and 11, not 9 and 10 as in 300001,
			// with the same DBNull rule.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[10].Value=System.DBNull.Value;
			}
			else
			{
				parameters[10].Value=v_para.CreateTimeB;
			}
			parameters[ 11] = new System.Data.SqlClient.SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].DataType);
			parameters[11].Direction= v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[11].Value=System.DBNull.Value;
			}
			else
			{
				parameters[11].Value=v_para.CreateTimeE;
			}
			parameters[ 12] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
			parameters[12].Direction= v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
			parameters[12].Value=v_para.GoodsCName;
			// Seven entries from here on take the ReturnValue key and have no Value set: the four
			// shared with 300001, plus MoneyKind, TotalMoney and FCTotalMoney.
			parameters[ 13] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[13].Direction= v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 14] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[14].Direction= v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 15] = new System.Data.SqlClient.SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[15].Direction= v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 16] = new System.Data.SqlClient.SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[16].Direction= v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 17] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[17].Direction= v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 18] = new System.Data.SqlClient.SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[18].Direction= v_para.ParaDescription["TotalMoney",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 19] = new System.Data.SqlClient.SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[19].Direction= v_para.ParaDescription["FCTotalMoney",System.Data.ParameterDirection.ReturnValue].IoType;
			

			// The same dispatch as 300001, choosing between FTSP_300101 and FTStatSP_300101; with
			// useSP false, the edit path runs.
			if(useSP)
			{
				try
				{
						// Twenty-one slots: parameters[0..19] land in mydata[1..20], and slot 0
						// holds @tradesysreturn.
						SqlParameter[] mydata=new SqlParameter[21];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
						dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_300101",mydata,
							v_connection,v_transaction,ref outputPara);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}
			}
			else
			{

				
						// The same twenty-one-slot layout is built for the edit path before the
						// call, with @tradesysreturn first.
						SqlParameter[] mydata=new SqlParameter[21];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
				try
				{
						// Exceptions are caught as in 300001, so the message becomes the result's
						// error text and outputPara stays empty.
						outputPara=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300101",mydata,
							v_connection,v_transaction);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}

			}
			CRunReturn me=new CRunReturn(_IsSuccess,_ErrMessage,dt, outputPara);
			
			// The same rollback guard as 300001: skip when the transaction is null or already
			// completed.
			if(!me.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{				
				v_transaction.Rollback();
			}

			return me;
		}

		/// <summary>
		/// method:300002
		/// </summary>
		/// <param name="v_para">CPara_stat300002</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_stat300002 v_para)
		{
			// The same open, begin, run and commit-on-success sequence, applied to
			// CPara_stat300002.
			using (SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			connection.Open();
			SqlTransaction transaction=connection.BeginTransaction();
			CRunReturn v_return=Run(v_para,connection,transaction);//call the refreshed function

			if(v_return.IsSuccess)
			{
		 transaction.Commit();
			}

			return v_return;
			}
		}

		/// <summary>
		/// method:300002
		/// </summary>
		/// <param name="v_para">CPara_stat300002</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>			
		public CRunReturn Run( CPara_stat300002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//whether using systemf
			bool useSP=false;


			DataTable dt=new DataTable();
			Hashtable outputPara=new Hashtable();

			bool					_IsSuccess=true;
			string					_ErrMessage="";

			// Sixteen slots. The eleven input entries keep the exact positions used by 300001, and
			// five ReturnValue-keyed entries follow at indexes 11 to 15.
			SqlParameter[] parameters=
				new System.Data.SqlClient.SqlParameter[16];
			parameters[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			parameters[0].Direction= v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.OpCode;
			parameters[ 1] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
			parameters[1].Direction= v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
			parameters[1].Value=v_para.CustID;
			parameters[ 2] = new System.Data.SqlClient.SqlParameter("@PayMode", v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].DataType);
			parameters[2].Direction= v_para.ParaDescription["PayMode",System.Data.ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.PayMode;
			parameters[ 3] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].DataType);
			parameters[3].Direction= v_para.ParaDescription["TransMode",System.Data.ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.TransMode;
			parameters[ 4] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[4].Direction= v_para.ParaDescription["StartPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.StartPlace;
			parameters[ 5] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].DataType);
			parameters[5].Direction= v_para.ParaDescription["EndPlace",System.Data.ParameterDirection.Input].IoType;
			parameters[5].Value=v_para.EndPlace;
			parameters[ 6] = new System.Data.SqlClient.SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].DataType);
			parameters[6].Direction= v_para.ParaDescription["PriceTerm",System.Data.ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.PriceTerm;
			parameters[ 7] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
			parameters[7].Direction= v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
			parameters[7].Value=v_para.GoodsCode;
			parameters[ 8] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
			parameters[8].Direction= v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.GoodsCName;
			parameters[ 9] = new System.Data.SqlClient.SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].DataType);
			parameters[9].Direction= v_para.ParaDescription["CreateTimeB",System.Data.ParameterDirection.Input].IoType;
			// The blank or 1900-01-01 rule again turns empty or placeholder creation-time bounds
			// into DBNull.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[9].Value=System.DBNull.Value;
			}
			else
			{
				parameters[9].Value=v_para.CreateTimeB;
			}
			parameters[ 10] = new System.Data.SqlClient.SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].DataType);
			parameters[10].Direction= v_para.ParaDescription["CreateTimeE",System.Data.ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[10].Value=System.DBNull.Value;
			}
			else
			{
				parameters[10].Value=v_para.CreateTimeE;
			}
			// The ReturnValue-keyed entries for this query are CustNo, CustName, CarryNum,
			// GoodsNum and CarryPercent. CarryNum comes before GoodsNum here, the reverse of their
			// order in 300001 and 300101.
			parameters[ 11] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[11].Direction= v_para.ParaDescription["CustNo",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 12] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[12].Direction= v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 13] = new System.Data.SqlClient.SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[13].Direction= v_para.ParaDescription["CarryNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 14] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[14].Direction= v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.ReturnValue].IoType;
			parameters[ 15] = new System.Data.SqlClient.SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].DataType);
			parameters[15].Direction= v_para.ParaDescription["CarryPercent",System.Data.ParameterDirection.ReturnValue].IoType;
			

			if(useSP)
			{
				try
				{
						// Seventeen slots: parameters[0..15] go to mydata[1..16], and
						// @tradesysreturn takes slot 0.
						SqlParameter[] mydata=new SqlParameter[17];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
						dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_300002",mydata,
							v_connection,v_transaction,ref outputPara);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}
			}
			else
			{

				
						SqlParameter[] mydata=new SqlParameter[17];
						if(parameters.Length>0)
							parameters.CopyTo(mydata,1);
						mydata[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
						mydata[0].Direction= System.Data.ParameterDirection.ReturnValue;
				try
				{
						// On failure the message is kept, IsSuccess becomes false and outputPara
						// remains the empty Hashtable.
						outputPara=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300002",mydata,
							v_connection,v_transaction);
				}
				catch(Exception e)
				{
					_IsSuccess=false;
					_ErrMessage=e.Message;
				}

			}
			CRunReturn me=new CRunReturn(_IsSuccess,_ErrMessage,dt, outputPara);
			
			// The same rollback guard, so a failed 300002 run is rolled back before its outer
			// overload skips the commit.
			if(!me.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{				
				v_transaction.Rollback();
			}

			return me;
		}

		/// <summary>
		/// method:300003
		/// </summary>
		/// <param name="v_para">CPara_stat300003</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_stat300003 v_para)
		{
			// The entry point for query 300003 follows the same sequence: open a connection from
			// the current connection string, begin a transaction, run the overload that takes the
			// connection and transaction, and commit only when IsSuccess is true.
			using (SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			connection.Open();
			SqlTransaction transaction=connection.BeginTransaction();
			CRunReturn v_return=Run(v_para,connection,transaction);//call the refreshed function

			if(v_return.IsSuccess)
			{
		 // A failed result is returned without a commit, and the connection is disposed when the
		 // using block exits.
		 transaction.Commit();
			}

			return v_return;
			}
		}
	}
}
