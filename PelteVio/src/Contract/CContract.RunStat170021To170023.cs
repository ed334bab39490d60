/*
 * Runs contract statistics stored procedures inside a SQL Server transaction, one Run overload per
 * statistics parameter type. Each three-argument overload reads every field's SQL type and
 * direction from the parameter object's ParaDescription. It copies the filter values across,
 * turning blank or 1900-01-01 date strings into DBNull, and declares the result fields. It then
 * puts a return-value parameter in front and hands the array to the edit accessor, using the
 * caller's connection and transaction. The single-argument overloads own the connection: they open
 * it, begin a transaction, delegate, and commit only when the result reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections;

namespace PelteVio.Contract
{
	public partial class CContract 
	{
		/// <summary>
		/// Binds the 170021 filters and runs FTStatSP_170021 on the caller's connection and
		/// transaction. It returns a CRunReturn built from a success flag, the caught exception
		/// message, a DataTable and the Hashtable from the accessor. If the call fails, this method
		/// rolls back the supplied transaction itself. If it succeeds, committing is left to the
		/// caller.
		/// </summary>
		public CRunReturn Run(CPara_stat170021 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at false, so the edit-accessor branch below is the one that runs for this
			// overload.
			bool v_isSearch=false ;
			// Both start empty, so a failed call still returns a non-null table and hashtable. The
			// table is never filled on the edit path.
			DataTable v_table = new DataTable();
			Hashtable v_outValue =new Hashtable();
			bool v_res = true; 
			string v_message = "";
			// Slots 0 to 14 hold the filter inputs with values, and slots 15 to 23 declare result
			// fields without values. The array size must equal the number of slots assigned below,
			// or a null entry reaches the accessor.
			SqlParameter[] v_delParameters = new SqlParameter[24];
			// Every slot takes its SqlDbType and its Direction from ParaDescription, looked up by
			// field name plus the direction key. The description object therefore decides the real
			// parameter direction.
			v_delParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_delParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
			v_delParameters[0].Value = v_para.OpCode ;
			v_delParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_delParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType ;
			v_delParameters[1].Value = v_para.CustID ;
			v_delParameters[2] = new SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", ParameterDirection.Input].DataType);
			v_delParameters[2].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.Input].IoType ;
			v_delParameters[2].Value = v_para.TradeMode ;
			v_delParameters[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			v_delParameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType ;
			v_delParameters[3].Value = v_para.StartPlace ;
			v_delParameters[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			v_delParameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType ;
			v_delParameters[4].Value = v_para.EndPlace ;
			v_delParameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_delParameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType ;
			v_delParameters[5].Value = v_para.GoodsCode ;
			v_delParameters[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
			v_delParameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType ;
			// A blank string, or any string containing 1900-01-01, is sent as DBNull. For example,
			// "  " and "1900-01-01 00:00:00" both become DBNull. Any other value is sent
			// untrimmed. A null property throws here, outside any try block, so the exception
			// reaches the caller and no rollback happens in this method.
			if(v_para.SignDateB.Trim()==""|| v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[6].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[6].Value = v_para.SignDateB ;
			}
			// Uses the same blank-or-1900-01-01 rule as the start date: an empty or sentinel end
			// date becomes DBNull.
			v_delParameters[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
			v_delParameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType ;
			if(v_para.SignDateE.Trim()==""|| v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[7].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[7].Value = v_para.SignDateE ;
			}
			v_delParameters[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
			v_delParameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType ;
			v_delParameters[8].Value = v_para.MoneyKindID ;
			v_delParameters[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
			v_delParameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType ;
			if(v_para.ReadyDateB.Trim()==""|| v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[9].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[9].Value = v_para.ReadyDateB ;
			}
			v_delParameters[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
			v_delParameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType ;
			if(v_para.ReadyDateE.Trim()==""|| v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[10].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[10].Value = v_para.ReadyDateE ;
			}
			// StatRange and ExecRange are passed through unchanged, with no empty-value handling,
			// unlike the date fields.
			v_delParameters[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			v_delParameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType ;
			v_delParameters[11].Value = v_para.StatRange ;
			v_delParameters[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
			v_delParameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType ;
			v_delParameters[12].Value = v_para.ExecRange ;
			v_delParameters[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
			v_delParameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType ;
			if(v_para.dtfFinish.Trim()==""|| v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[13].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[13].Value = v_para.dtfFinish ;
			}
			v_delParameters[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
			v_delParameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType ;
			if(v_para.dttFinish.Trim()==""|| v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[14].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[14].Value = v_para.dttFinish ;
			}
			// Result fields are looked up with ParameterDirection.ReturnValue as the description
			// key and are given no Value. Their actual Direction is whatever IoType the
			// description holds.
			v_delParameters[15] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.ReturnValue].DataType);
			v_delParameters[15].Direction = v_para.ParaDescription["HSCode", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[16] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].DataType);
			v_delParameters[16].Direction = v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[17] = new SqlParameter("@HSEName", v_para.ParaDescription["HSEName", ParameterDirection.ReturnValue].DataType);
			v_delParameters[17].Direction = v_para.ParaDescription["HSEName", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[18] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
			v_delParameters[18].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[19] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
			v_delParameters[19].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[20] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[20].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[21] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[21].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[22] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[22].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[23] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			v_delParameters[23].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType ;

			// With v_isSearch false this test always fails, so control goes to the else branch and
			// v_table stays empty.
			if(v_isSearch)
			{ 
				try
				{
					SqlParameter[] v_parameters =new SqlParameter[25];
					if (v_delParameters.Length>0)
					{
						v_delParameters.CopyTo(v_parameters,1);
					}
					v_parameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_parameters[0].Direction = ParameterDirection.ReturnValue ;
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_170021" , v_parameters , v_connection , v_transaction , ref v_outValue);
				}
				catch(Exception e)
				{
					v_res = false;
					v_message = e.Message;
				}
			}
			else{
				// The 25-slot array is the 24 built parameters shifted one place right, which
				// leaves index 0 for @tradesysreturn. For example, @OpCode moves from 0 to 1 and
				// @GoodsNum from 23 to 24.
				SqlParameter[] v_parameters =new SqlParameter[25];
				if (v_delParameters.Length>0)
				{
					v_delParameters.CopyTo(v_parameters,1);
				}
				// An Int return-value parameter at index 0 receives the procedure's integer return
				// code.
				v_parameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_parameters[0].Direction = ParameterDirection.ReturnValue ;
				try
				{
					// Only this call is guarded. On an exception, v_outValue keeps the empty
					// Hashtable created at the start.
					v_outValue = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170021",v_parameters,v_connection , v_transaction);
				}
				catch(Exception e)
				{
					// The exception is turned into a failed result rather than rethrown, so
					// callers must check IsSuccess and the message instead of catching.
					v_res = false;
					v_message = e.Message;
				}
			}
			// The result is built before the rollback check, so it reflects only the procedure
			// call, not the rollback that follows.
			CRunReturn v_returnValue = new CRunReturn(v_res , v_message , v_table , v_outValue);
			// Rolls back only on failure, and only while the transaction still has a connection.
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, and calling Rollback again on a finished transaction would throw.
			if (v_returnValue.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{	
					v_transaction.Rollback();
			}
			return v_returnValue ;
		}

		/// <summary>
		/// Convenience entry point that owns its connection. It opens one from CEnvironment's
		/// current connection string, runs the three-argument 170022 overload inside a new
		/// transaction, and disposes the connection when done.
		/// </summary>
		public CRunReturn Run(CPara_stat170022 v_para)
		{
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is begun here and handed down. On failure the callee has already
				// rolled it back, so this method only commits on success.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
				// The commit depends on IsSuccess alone. An exception thrown while the parameters
				// are being built escapes before this point, and disposing the connection then
				// discards the uncommitted work.
				if (v_returnValue.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection, after the commit
				// when there was one.
				return v_returnValue;
			}
		}
		
		/// <summary>
		/// Binds the 170022 filters and runs FTStatSP_170022. The flow matches the 170021 overload:
		/// build the parameters, shift them behind a return-value slot, call the edit accessor, and
		/// roll back on failure. This overload has its own 26-field layout.
		/// </summary>
		public CRunReturn Run(CPara_stat170022 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed at false here too, so the procedure is always run through the edit accessor
			// and no table is filled.
			bool v_isSearch=false ;
			DataTable v_table = new DataTable();
			Hashtable v_outValue =new Hashtable();
			bool v_res = true; 
			string v_message = "";
			// Slots 0 to 11 are filter inputs, with 12 parameters fewer than the 170021 layout
			// because there are no trade mode or place filters. Slots 12 to 25 declare 14 result
			// fields. The later array of 27 is this length plus one.
			SqlParameter[] v_delParameters = new SqlParameter[26];
			v_delParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_delParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
			v_delParameters[0].Value = v_para.OpCode ;
			v_delParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_delParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType ;
			v_delParameters[1].Value = v_para.CustID ;
			v_delParameters[2] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_delParameters[2].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType ;
			v_delParameters[2].Value = v_para.GoodsCode ;
			v_delParameters[3] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
			v_delParameters[3].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType ;
			// The four date pairs (sign, ready, from-finish and to-finish) all follow the same
			// rule: blank or 1900-01-01 text becomes DBNull. For example, an empty SignDateB sends
			// DBNull while SignDateE can still carry a value, leaving one side of the range open.
			if(v_para.SignDateB.Trim()==""|| v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[3].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[3].Value = v_para.SignDateB ;
			}
			v_delParameters[4] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
			v_delParameters[4].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType ;
			if(v_para.SignDateE.Trim()==""|| v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[4].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[4].Value = v_para.SignDateE ;
			}
			// MoneyKindID, StatRange and ExecRange are sent as given, with no DBNull substitution.
			v_delParameters[5] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
			v_delParameters[5].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType ;
			v_delParameters[5].Value = v_para.MoneyKindID ;
			v_delParameters[6] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
			v_delParameters[6].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType ;
			if(v_para.ReadyDateB.Trim()==""|| v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[6].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[6].Value = v_para.ReadyDateB ;
			}
			v_delParameters[7] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
			v_delParameters[7].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType ;
			if(v_para.ReadyDateE.Trim()==""|| v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[7].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[7].Value = v_para.ReadyDateE ;
			}
			v_delParameters[8] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
			v_delParameters[8].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType ;
			v_delParameters[8].Value = v_para.StatRange ;
			v_delParameters[9] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
			v_delParameters[9].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType ;
			v_delParameters[9].Value = v_para.ExecRange ;
			v_delParameters[10] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
			v_delParameters[10].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType ;
			if(v_para.dtfFinish.Trim()==""|| v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[10].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[10].Value = v_para.dtfFinish ;
			}
			v_delParameters[11] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
			v_delParameters[11].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType ;
			if(v_para.dttFinish.Trim()==""|| v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1 )
			{
				v_delParameters[11].Value = System.DBNull.Value ;
			}
			else
			{
				v_delParameters[11].Value = v_para.dttFinish ;
			}
			// From here on, the fields are looked up under the ReturnValue key and get no Value.
			// Their Direction comes from the description's IoType.
			v_delParameters[12] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
			v_delParameters[12].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[13] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
			v_delParameters[13].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[14] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
			v_delParameters[14].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[15] = new SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[15].Direction = v_para.ParaDescription["FCUnitPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[16] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[16].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[17] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[17].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[18] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[18].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[19] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			v_delParameters[19].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[20] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
			v_delParameters[20].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[21] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			v_delParameters[21].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[22] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.ReturnValue].DataType);
			v_delParameters[22].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[23] = new SqlParameter("@SupplyGoodsCode", v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.ReturnValue].DataType);
			v_delParameters[23].Direction = v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[24] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
			v_delParameters[24].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType ;
			v_delParameters[25] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
			v_delParameters[25].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType ;

			if(v_isSearch)
			{ 
				try
				{
					SqlParameter[] v_parameters =new SqlParameter[27];
					if (v_delParameters.Length>0)
					{
						v_delParameters.CopyTo(v_parameters,1);
					}
					v_parameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_parameters[0].Direction = ParameterDirection.ReturnValue ;
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_170022" , v_parameters , v_connection , v_transaction , ref v_outValue);
				}
				catch(Exception e)
				{
					v_res = false;
					v_message = e.Message;
				}
			}
			else{
				// The 26 parameters shift to slots 1 to 26. For example, @SpecNo moves from 25 to
				// 26, which leaves slot 0 for @tradesysreturn.
				SqlParameter[] v_parameters =new SqlParameter[27];
				if (v_delParameters.Length>0)
				{
					v_delParameters.CopyTo(v_parameters,1);
				}
				v_parameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_parameters[0].Direction = ParameterDirection.ReturnValue ;
				try
				{
					// As in the 170021 overload, only the procedure call is inside the try block.
					// A caught exception leaves the empty Hashtable in place and records the
					// message.
					v_outValue = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170022",v_parameters,v_connection , v_transaction);
				}
				catch(Exception e)
				{
					v_res = false;
					v_message = e.Message;
				}
			}
			CRunReturn v_returnValue = new CRunReturn(v_res , v_message , v_table , v_outValue);
			// Uses the same guard: a failed result rolls back a still-active transaction. A
			// transaction already ended by the accessor has a null Connection and is skipped.
			if (v_returnValue.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{	
					v_transaction.Rollback();
			}
			return v_returnValue ;
		}

		/// <summary>
		/// Follows the same connection-owning pattern for 170023: it opens a connection, begins a
		/// transaction, and passes both to the three-argument overload that takes CPara_stat170023.
		/// </summary>
		public CRunReturn Run(CPara_stat170023 v_para)
		{
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Failure handling, including the rollback, is left to the delegated overload.
				// This method only adds the commit.
				CRunReturn v_returnValue = Run(v_para, v_connection, v_transaction);
				if (v_returnValue.IsSuccess)
				{
					v_transaction.Commit();
				}
				// When IsSuccess is false, nothing is committed here before the connection is
				// disposed.
				return v_returnValue;
			}
		}
	}
}
