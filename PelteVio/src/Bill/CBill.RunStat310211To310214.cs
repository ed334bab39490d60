/*
 * Runs SQL Server statistics stored procedures for the parameter types CPara_stat310211 to
 * CPara_stat310214 as partial members of CBill. Each wrapper overload opens a connection from the
 * CEnvironment connection string and starts a transaction. It then calls the overload that takes
 * the same parameter type plus that connection and transaction, and commits only when the result
 * reports success. The core overloads build a SqlParameter array from the ParaDescription entries
 * on the parameter object, with inputs first and return-direction slots after them. They put
 * @tradesysreturn in front, call CSqlServerDataEditAcess with a fixed procedure name, wrap the
 * outcome in a CRunReturn and roll back on failure.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;


namespace PelteVio.Bill
{
	/// <summary>
	/// IO 输入输出
	/// Bill 过数据库表名
	/// I 输入
	/// O 输出
	/// CSETTLE_STAT 统计
	/// CSTAT_301101 + I 统计
	/// </summary>

	public partial class CBill
	{
		#region CP301101CSETTLE_STAT_301101I_I0
		/// <summary>
		/// 自动生成-无事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310211 v_para)
		{
			// Declared outside the using block so the result can still be returned after the
			// connection has been disposed.
			CRunReturn l_result;

			// The using block disposes the connection on every exit, including an exception thrown
			// by the inner Run. A transaction that was not committed by then is rolled back when
			// the connection closes, so a failed or thrown run leaves no partial writes behind.
			using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				l_connection.Open();
				// The transaction is created here and handed down, so the procedure call and any
				// rollback in the core overload act on this same transaction.
				SqlTransaction l_transaction=l_connection.BeginTransaction();

				// The core overload reports most failures through IsSuccess instead of throwing,
				// and on failure it has already rolled this transaction back.
				l_result=Run(v_para, l_connection, l_transaction);

				// Commit happens only on success. On failure the transaction is already finished
				// by the core overload's Rollback, so it must not be committed or rolled back
				// again here.
				if (l_result.IsSuccess==true)
				{
					l_transaction.Commit();
				}
			}

			// A failed result comes back with IsSuccess false and the exception message, not as a
			// thrown exception.
			return l_result;
		}

		/// <summary>
		/// 自动生成-有事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310211 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region DataRunInit
			//基础参数设定开始
			bool v_query=false;

			//执行结果 - 返回结果集
			System.Data.DataTable l_resultDataTable=new System.Data.DataTable();

			//执行结果 - 返回输出参数集合
			Hashtable l_resultOutputArgs=new Hashtable();

			//指示操作是否顺利完成
			bool v_runSuccess=true;
			//返回提示信息
			System.String v_message="";
			//基础参数设定结束
			#endregion DataRunInit

			#region Sp302201CreateSqlParameter1
			SqlParameter[] l_inputParameters=new SqlParameter[21];
           
			//直接传入参数动作Start
			l_inputParameters[0]=new SqlParameter ("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			// Direction is not fixed to Input: it is read from the ParaDescription entry keyed by
			// name plus ParameterDirection. The same name can therefore have separate input and
			// return entries with their own type and direction.
			l_inputParameters[0].Direction=v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			// The value is passed through unchanged. Unlike the date fields below, it gets no
			// blank or placeholder handling.
			l_inputParameters[0].Value=v_para.OpCode;
			//直接传入参数动作Start
			l_inputParameters[1]=new SqlParameter ("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			l_inputParameters[1].Direction=v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			l_inputParameters[1].Value=v_para.CustID;
			//直接传入参数动作Start
			l_inputParameters[2]=new SqlParameter ("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType);
			l_inputParameters[2].Direction=v_para.ParaDescription["SettleMode", ParameterDirection.Input].IoType;
			l_inputParameters[2].Value=v_para.SettleMode;
			//直接传入参数动作Start
			l_inputParameters[3]=new SqlParameter ("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			l_inputParameters[3].Direction=v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			l_inputParameters[3].Value=v_para.TransMode;
			//直接传入参数动作Start
			l_inputParameters[4]=new SqlParameter ("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[4].Direction=v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// Date filter rule: after Trim, an empty string or any text containing 1900-01-01 is
			// sent as DBNull. Example: "   " trims to "" and becomes DBNull, and "1900-01-01
			// 00:00:00" has IndexOf 0 and also becomes DBNull. A null string throws on Trim here.
			// That throw is outside any try block, so it reaches the caller without a CRunReturn.
			if(v_para.dtfInvoice.Trim()=="" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[4].Value=System.DBNull.Value;
			}
			else
			{
				// The untrimmed original string is sent. Converting it to the described DataType
				// is left to ADO.NET when the command runs.
				l_inputParameters[4].Value=v_para.dtfInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[5]=new SqlParameter ("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[5].Direction=v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			// dttInvoice follows the same blank-or-1900-01-01 rule as dtfInvoice.
			if(v_para.dttInvoice.Trim()=="" || v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[5].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[5].Value=v_para.dttInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[6]=new SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			l_inputParameters[6].Direction=v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			// StartPlace and EndPlace are passed as given, so an empty string is sent as an empty
			// string, not as DBNull.
			l_inputParameters[6].Value=v_para.StartPlace;
			//直接传入参数动作Start
			l_inputParameters[7]=new SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			l_inputParameters[7].Direction=v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			l_inputParameters[7].Value=v_para.EndPlace;
			//直接传入参数动作Start
			l_inputParameters[8]=new SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			l_inputParameters[8].Direction=v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			l_inputParameters[8].Value=v_para.PriceTerm;
			//直接传入参数动作Start
			l_inputParameters[9]=new SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			l_inputParameters[9].Direction=v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// CreateTimeB uses the same DBNull rule as the invoice dates.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[9].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[9].Value=v_para.CreateTimeB;
			}
			//直接传入参数动作Start
			l_inputParameters[10]=new SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			l_inputParameters[10].Direction=v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			// CreateTimeE uses the same DBNull rule. Each end of a range is decided on its own, so
			// one end can be DBNull while the other carries a value.
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[10].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[10].Value=v_para.CreateTimeE;
			}
			//直接传入参数动作Start
			l_inputParameters[11]=new SqlParameter ("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			l_inputParameters[11].Direction=v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			// GoodsCode and GoodsCName are passed through unchanged, including empty strings.
			l_inputParameters[11].Value=v_para.GoodsCode;
			//直接传入参数动作Start
			l_inputParameters[12]=new SqlParameter ("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			l_inputParameters[12].Direction=v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			l_inputParameters[12].Value=v_para.GoodsCName;

			//返回参数动作Start
			l_inputParameters[13]=new SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.ReturnValue].DataType);
			// This slot's type and direction come from the ReturnValue entry for PriceTerm, which
			// is separate from the Input entry used at index 8. Return-direction slots are given
			// no Value; what they hold after the call depends on the data access component.
			l_inputParameters[13].Direction=v_para.ParaDescription["PriceTerm", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[14]=new SqlParameter ("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[14].Direction=v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[15]=new SqlParameter ("@SettleNum", v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[15].Direction=v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[16]=new SqlParameter ("@SettlePercent", v_para.ParaDescription["SettlePercent", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[16].Direction=v_para.ParaDescription["SettlePercent", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[17]=new SqlParameter ("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[17].Direction=v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[18]=new SqlParameter ("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[18].Direction=v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[19]=new SqlParameter ("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[19].Direction=v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[20]=new SqlParameter ("@FTotalMoney", v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].DataType);
			// Index 20 fills the 21-entry array. Adding a parameter means growing this array and
			// both 22-slot arrays below, or CopyTo into them will fail.
			l_inputParameters[20].Direction=v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].IoType;
			#endregion Sp302201CreateSqlParameterEnd1

			#region QueryOrEditMetod

			#region QueryMetodBlock
			if(v_query==true)
			{
				try
				{
					#region Sp302201CreateSqlParameter2
					SqlParameter[] l_SqlParameters=new SqlParameter[22];

					if (l_inputParameters.Length > 0)
					{
						l_inputParameters.CopyTo(l_SqlParameters, 1);
					}
					l_SqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					l_SqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;  
					#endregion Sp302201CreateSqlParameterEnd2

					l_resultDataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_310211", l_SqlParameters, v_connection, v_transaction, ref l_resultOutputArgs);
				}
				catch(Exception v_ex)
				{
					v_runSuccess=false;
					v_message=v_ex.Message;
				}
			}
			#endregion QueryMetodBlockEnd

			#region EditMetodBlock
			else
			{
				#region Sp302201CreateSqlParameter3
				// One slot longer than the input array, because slot 0 is kept for the procedure's
				// return code.
				SqlParameter[] l_EditSqlParameters=new SqlParameter[22];

				if (l_inputParameters.Length > 0)
				{
					// CopyTo with offset 1 shifts every input up by one: @OpCode at 0 lands in
					// slot 1, and @FTotalMoney at 20 lands in slot 21, the last index of the
					// 22-slot array.
					l_inputParameters.CopyTo(l_EditSqlParameters, 1);
				}
				// @tradesysreturn is an Int with ReturnValue direction in slot 0. It is created
				// after the copy, so it does not overwrite any copied entry.
				l_EditSqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				l_EditSqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue; 
				
				#endregion Sp302201CreateSqlParameterEnd3

				try
				{
					// On this path the Hashtable returned by the edit access replaces the empty
					// one created earlier. l_resultDataTable stays the empty table created at the
					// start. Exceptions from the call are caught below instead of propagating.
					l_resultOutputArgs=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTStatSP_310211", l_EditSqlParameters, v_connection, v_transaction);
				}
				catch(Exception v_ex)
				{
					// The exception becomes a failed result carrying its message, so the wrapper
					// and other callers see IsSuccess false rather than a throw.
					v_runSuccess=false;
					v_message=v_ex.Message;
				}
			}
			#endregion EditMetodBlockEnd
			#endregion QueryOrEditMetodEnd
			
			#region SetDataRunReturn
			// Bundles the success flag, the message, the data table and the output Hashtable. On a
			// successful edit run the message is the empty string set at the start.
			EvlaRa.DataLib.CRunReturn l_result = new EvlaRa.DataLib.CRunReturn(v_runSuccess, v_message, l_resultDataTable, l_resultOutputArgs);

			// Rollback runs only when a transaction was supplied and its Connection is still set.
			// SqlTransaction.Connection becomes null once the transaction is committed or rolled
			// back, so an already finished transaction is not rolled back again.
			if(l_result.IsSuccess == false) 
			{
				// 当执行结果为失败时,执行回退操作
				if(v_transaction != null) 
					if(v_transaction.Connection != null) 
						v_transaction.Rollback();
			}

			// On success the supplied transaction is left open and uncommitted. Committing is up
			// to the caller, as the wrapper overload does.
			return l_result;
			#endregion SetDataRunResult
		}
		#endregion CP301101CSETTLE_STAT_301101I_IO

		#region CP301102CSETTLE_STAT_301101O_O
		/// <summary>
		/// 自动生成-无事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310212 v_para)
		{
			// Same wrapper contract as the CPara_stat310211 overload: it owns the connection and
			// transaction and commits only on success.
			CRunReturn l_result;

			// Disposing the connection at the end rolls back a transaction that was not committed.
			using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				l_connection.Open();
				SqlTransaction l_transaction=l_connection.BeginTransaction();

				// Failures inside the procedure call come back as IsSuccess false after the core
				// overload has rolled back.
				l_result=Run(v_para, l_connection, l_transaction);

				if (l_result.IsSuccess==true)
				{
					// Reached only when the run succeeded and the transaction is still open.
					l_transaction.Commit();
				}
			}

			// The result is returned after the connection is closed. The data it carries is
			// already held in the CRunReturn.
			return l_result;
		}

		/// <summary>
		/// 自动生成-有事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310212 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region DataRunInit
			//基础参数设定开始
			bool v_query=false;

			//执行结果 - 返回结果集
			System.Data.DataTable l_resultDataTable=new System.Data.DataTable();

			//执行结果 - 返回输出参数集合
			Hashtable l_resultOutputArgs=new Hashtable();

			//指示操作是否顺利完成
			bool v_runSuccess=true;
			//返回提示信息
			System.String v_message="";
			//基础参数设定结束
			#endregion DataRunInit

			#region Sp302201CreateSqlParameter1
			SqlParameter[] l_inputParameters=new SqlParameter[20];
           
			//直接传入参数动作Start
			l_inputParameters[0]=new SqlParameter ("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			// Direction comes from the ParaDescription Input entry for OpCode, as in the other
			// overloads.
			l_inputParameters[0].Direction=v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			l_inputParameters[0].Value=v_para.OpCode;
			//直接传入参数动作Start
			l_inputParameters[1]=new SqlParameter ("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			l_inputParameters[1].Direction=v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			// CustID is sent as an input here, and it is also requested through a separate
			// ReturnValue entry at index 11.
			l_inputParameters[1].Value=v_para.CustID;
			//直接传入参数动作Start
			l_inputParameters[2]=new SqlParameter ("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType);
			l_inputParameters[2].Direction=v_para.ParaDescription["SettleMode", ParameterDirection.Input].IoType;
			l_inputParameters[2].Value=v_para.SettleMode;
			//直接传入参数动作Start
			l_inputParameters[3]=new SqlParameter ("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			l_inputParameters[3].Direction=v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			l_inputParameters[3].Value=v_para.TransMode;
			//直接传入参数动作Start
			l_inputParameters[4]=new SqlParameter ("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[4].Direction=v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// Same rule as the other date fields: a blank value or one containing 1900-01-01
			// becomes DBNull, and a null string throws before the try block.
			if(v_para.dtfInvoice.Trim()=="" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[4].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[4].Value=v_para.dtfInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[5]=new SqlParameter ("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[5].Direction=v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			// dttInvoice uses the same DBNull rule.
			if(v_para.dttInvoice.Trim()=="" || v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[5].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[5].Value=v_para.dttInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[6]=new SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			l_inputParameters[6].Direction=v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			l_inputParameters[6].Value=v_para.StartPlace;
			//直接传入参数动作Start
			l_inputParameters[7]=new SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			l_inputParameters[7].Direction=v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			l_inputParameters[7].Value=v_para.EndPlace;
			//直接传入参数动作Start
			l_inputParameters[8]=new SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			l_inputParameters[8].Direction=v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			// PriceTerm is passed unchanged. This overload has no return entry for PriceTerm.
			l_inputParameters[8].Value=v_para.PriceTerm;
			//直接传入参数动作Start
			l_inputParameters[9]=new SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			l_inputParameters[9].Direction=v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// CreateTimeB uses the same DBNull rule.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[9].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[9].Value=v_para.CreateTimeB;
			}
			//直接传入参数动作Start
			l_inputParameters[10]=new SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			l_inputParameters[10].Direction=v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			// CreateTimeE uses the same DBNull rule. This overload sends no goods filters, so the
			// return slots start at index 11 instead of 13.
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[10].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[10].Value=v_para.CreateTimeE;
			}

			//返回参数动作Start
			l_inputParameters[11]=new SqlParameter ("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			// Type and direction come from the ReturnValue entry for CustID, not from the Input
			// entry used at index 1.
			l_inputParameters[11].Direction=v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[12]=new SqlParameter ("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[12].Direction=v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[13]=new SqlParameter ("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[13].Direction=v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[14]=new SqlParameter ("@Con20Cnt", v_para.ParaDescription["Con20Cnt", ParameterDirection.ReturnValue].DataType);
			// The count slots Con20Cnt through Con45HCCnt each take their type from their own
			// ReturnValue entry and are given no value.
			l_inputParameters[14].Direction=v_para.ParaDescription["Con20Cnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[15]=new SqlParameter ("@Con40Cnt", v_para.ParaDescription["Con40Cnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[15].Direction=v_para.ParaDescription["Con40Cnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[16]=new SqlParameter ("@Con40HCCnt", v_para.ParaDescription["Con40HCCnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[16].Direction=v_para.ParaDescription["Con40HCCnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[17]=new SqlParameter ("@Con45HCCnt", v_para.ParaDescription["Con45HCCnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[17].Direction=v_para.ParaDescription["Con45HCCnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[18]=new SqlParameter ("@HJCount", v_para.ParaDescription["HJCount", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[18].Direction=v_para.ParaDescription["HJCount", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[19]=new SqlParameter ("@BL", v_para.ParaDescription["BL", ParameterDirection.ReturnValue].DataType);
			// Index 19 fills the 20-entry array, so the copy arrays below need 21 slots.
			l_inputParameters[19].Direction=v_para.ParaDescription["BL", ParameterDirection.ReturnValue].IoType;
			#endregion Sp302201CreateSqlParameterEnd1

			#region QueryOrEditMetod

			#region QueryMetodBlock
			if(v_query==true)
			{
				try
				{
					#region Sp302201CreateSqlParameter2
					SqlParameter[] l_SqlParameters=new SqlParameter[21];

					if (l_inputParameters.Length > 0)
					{
						l_inputParameters.CopyTo(l_SqlParameters, 1);
					}
					l_SqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					l_SqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;  
					#endregion Sp302201CreateSqlParameterEnd2

					l_resultDataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_310212", l_SqlParameters, v_connection, v_transaction, ref l_resultOutputArgs);
				}
				catch(Exception v_ex)
				{
					v_runSuccess=false;
					v_message=v_ex.Message;
				}
			}
			#endregion QueryMetodBlockEnd

			#region EditMetodBlock
			else
			{
				#region Sp302201CreateSqlParameter3
				// Input count 20 plus slot 0 for the return code gives 21.
				SqlParameter[] l_EditSqlParameters=new SqlParameter[21];

				if (l_inputParameters.Length > 0)
				{
					// Offset 1: @OpCode goes to slot 1 and @BL at 19 goes to slot 20.
					l_inputParameters.CopyTo(l_EditSqlParameters, 1);
				}
				// Return code slot, set up the same way as in the CPara_stat310211 overload.
				l_EditSqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				l_EditSqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue; 
				
				#endregion Sp302201CreateSqlParameterEnd3

				try
				{
					// Calls FTStatSP_310212 inside the caller's transaction. The returned
					// Hashtable becomes the output collection of the result.
					l_resultOutputArgs=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTStatSP_310212", l_EditSqlParameters, v_connection, v_transaction);
				}
				catch(Exception v_ex)
				{
					v_runSuccess=false;
					// The message is kept for the caller, and the flag drives the rollback below.
					v_message=v_ex.Message;
				}
			}
			#endregion EditMetodBlockEnd
			#endregion QueryOrEditMetodEnd
			
			#region SetDataRunReturn
			// The data table is still the empty table created at the start.
			EvlaRa.DataLib.CRunReturn l_result = new EvlaRa.DataLib.CRunReturn(v_runSuccess, v_message, l_resultDataTable, l_resultOutputArgs);

			// Same rollback guard: nothing is done when no transaction was supplied or when it has
			// already finished.
			if(l_result.IsSuccess == false) 
			{
				// 当执行结果为失败时,执行回退操作
				if(v_transaction != null) 
					if(v_transaction.Connection != null) 
						v_transaction.Rollback();
			}

			// A successful run leaves the caller's transaction open.
			return l_result;
			#endregion SetDataRunResult
		}
		#endregion CP301102CSETTLE_STAT_301101O_O

		#region CP301103CSETTLE_STAT_301102I_I
		/// <summary>
		/// 自动生成-无事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310213 v_para)
		{
			// Holds the result past the end of the using block.
			CRunReturn l_result;

			// The connection comes from the current environment's connection string and is
			// disposed on every exit.
			using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				l_connection.Open();
				SqlTransaction l_transaction=l_connection.BeginTransaction();

				// A failure either arrives as IsSuccess false after an internal rollback or as an
				// exception that the using block turns into a rollback on close.
				l_result=Run(v_para, l_connection, l_transaction);

				if (l_result.IsSuccess==true)
				{
					// Commits only when the core overload reports success.
					l_transaction.Commit();
				}
			}

			return l_result;
		}

		/// <summary>
		/// 自动生成-有事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310213 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region DataRunInit
			//基础参数设定开始
			bool v_query=false;

			//执行结果 - 返回结果集
			System.Data.DataTable l_resultDataTable=new System.Data.DataTable();

			//执行结果 - 返回输出参数集合
			Hashtable l_resultOutputArgs=new Hashtable();

			//指示操作是否顺利完成
			bool v_runSuccess=true;
			//返回提示信息
			System.String v_message="";
			//基础参数设定结束
			#endregion DataRunInit

			#region Sp302201CreateSqlParameter1
			SqlParameter[] l_inputParameters=new SqlParameter[20];
           
			//直接传入参数动作Start
			l_inputParameters[0]=new SqlParameter ("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			// OpCode is read from its Input entry, like every slot before the return-direction
			// ones.
			l_inputParameters[0].Direction=v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			l_inputParameters[0].Value=v_para.OpCode;
			//直接传入参数动作Start
			l_inputParameters[1]=new SqlParameter ("@CustNameIn", v_para.ParaDescription["CustNameIn", ParameterDirection.Input].DataType);
			l_inputParameters[1].Direction=v_para.ParaDescription["CustNameIn", ParameterDirection.Input].IoType;
			// Slot 1 carries CustNameIn, where the CPara_stat310211 and CPara_stat310212 overloads
			// send CustID. The value is passed unchanged.
			l_inputParameters[1].Value=v_para.CustNameIn;
			//直接传入参数动作Start
			l_inputParameters[2]=new SqlParameter ("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType);
			l_inputParameters[2].Direction=v_para.ParaDescription["SettleMode", ParameterDirection.Input].IoType;
			// SettleMode and TransMode are passed through as given.
			l_inputParameters[2].Value=v_para.SettleMode;
			//直接传入参数动作Start
			l_inputParameters[3]=new SqlParameter ("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			l_inputParameters[3].Direction=v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			l_inputParameters[3].Value=v_para.TransMode;
			//直接传入参数动作Start
			l_inputParameters[4]=new SqlParameter ("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[4].Direction=v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// Same rule: after trimming, an empty value or one containing 1900-01-01 becomes
			// DBNull.
			if(v_para.dtfInvoice.Trim()=="" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[4].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[4].Value=v_para.dtfInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[5]=new SqlParameter ("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType);
			l_inputParameters[5].Direction=v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			// dttInvoice follows the same rule.
			if(v_para.dttInvoice.Trim()=="" || v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[5].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[5].Value=v_para.dttInvoice;
			}
			//直接传入参数动作Start
			l_inputParameters[6]=new SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			l_inputParameters[6].Direction=v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			l_inputParameters[6].Value=v_para.StartPlace;
			//直接传入参数动作Start
			l_inputParameters[7]=new SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			l_inputParameters[7].Direction=v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			l_inputParameters[7].Value=v_para.EndPlace;
			//直接传入参数动作Start
			l_inputParameters[8]=new SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			l_inputParameters[8].Direction=v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			// PriceTerm is the last plain input before the date range of creation times.
			l_inputParameters[8].Value=v_para.PriceTerm;
			//直接传入参数动作Start
			l_inputParameters[9]=new SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			l_inputParameters[9].Direction=v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// CreateTimeB uses the same DBNull rule.
			if(v_para.CreateTimeB.Trim()=="" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[9].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[9].Value=v_para.CreateTimeB;
			}
			//直接传入参数动作Start
			l_inputParameters[10]=new SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			l_inputParameters[10].Direction=v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			// CreateTimeE uses the same DBNull rule.
			if(v_para.CreateTimeE.Trim()=="" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_inputParameters[10].Value=System.DBNull.Value;
			}
			else
			{
				l_inputParameters[10].Value=v_para.CreateTimeE;
			}

			//返回参数动作Start
			l_inputParameters[11]=new SqlParameter ("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
			// Slot 11 asks for CompanyID from its ReturnValue entry, where the CPara_stat310212
			// overload asks for CustID. Slots 12 to 19 match that overload by name.
			l_inputParameters[11].Direction=v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[12]=new SqlParameter ("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[12].Direction=v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[13]=new SqlParameter ("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[13].Direction=v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[14]=new SqlParameter ("@Con20Cnt", v_para.ParaDescription["Con20Cnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[14].Direction=v_para.ParaDescription["Con20Cnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[15]=new SqlParameter ("@Con40Cnt", v_para.ParaDescription["Con40Cnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[15].Direction=v_para.ParaDescription["Con40Cnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[16]=new SqlParameter ("@Con40HCCnt", v_para.ParaDescription["Con40HCCnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[16].Direction=v_para.ParaDescription["Con40HCCnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[17]=new SqlParameter ("@Con45HCCnt", v_para.ParaDescription["Con45HCCnt", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[17].Direction=v_para.ParaDescription["Con45HCCnt", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[18]=new SqlParameter ("@HJCount", v_para.ParaDescription["HJCount", ParameterDirection.ReturnValue].DataType);
			l_inputParameters[18].Direction=v_para.ParaDescription["HJCount", ParameterDirection.ReturnValue].IoType;
			//返回参数动作Start
			l_inputParameters[19]=new SqlParameter ("@BL", v_para.ParaDescription["BL", ParameterDirection.ReturnValue].DataType);
			// Index 19 completes the 20 entries, which must line up with the 21-slot arrays below.
			l_inputParameters[19].Direction=v_para.ParaDescription["BL", ParameterDirection.ReturnValue].IoType;
			#endregion Sp302201CreateSqlParameterEnd1

			#region QueryOrEditMetod

			#region QueryMetodBlock
			if(v_query==true)
			{
				try
				{
					#region Sp302201CreateSqlParameter2
					SqlParameter[] l_SqlParameters=new SqlParameter[21];

					if (l_inputParameters.Length > 0)
					{
						l_inputParameters.CopyTo(l_SqlParameters, 1);
					}
					l_SqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					l_SqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;  
					#endregion Sp302201CreateSqlParameterEnd2

					l_resultDataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("FTSP_310213", l_SqlParameters, v_connection, v_transaction, ref l_resultOutputArgs);
				}
				catch(Exception v_ex)
				{
					v_runSuccess=false;
					v_message=v_ex.Message;
				}
			}
			#endregion QueryMetodBlockEnd

			#region EditMetodBlock
			else
			{
				#region Sp302201CreateSqlParameter3
				// 20 inputs plus the return code slot.
				SqlParameter[] l_EditSqlParameters=new SqlParameter[21];

				if (l_inputParameters.Length > 0)
				{
					// Shifts each input up one index, leaving slot 0 free for @tradesysreturn.
					l_inputParameters.CopyTo(l_EditSqlParameters, 1);
				}
				l_EditSqlParameters[0]=new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				// The return code slot is set after the copy, so nothing overwrites it.
				l_EditSqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue; 
				
				#endregion Sp302201CreateSqlParameterEnd3

				try
				{
					// Runs FTStatSP_310213 within the supplied connection and transaction. The
					// returned Hashtable replaces the empty output collection.
					l_resultOutputArgs=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run ("FTStatSP_310213", l_EditSqlParameters, v_connection, v_transaction);
				}
				catch(Exception v_ex)
				{
					v_runSuccess=false;
					// Failure is reported through the result; the exception is not rethrown.
					v_message=v_ex.Message;
				}
			}
			#endregion EditMetodBlockEnd
			#endregion QueryOrEditMetodEnd
			
			#region SetDataRunReturn
			// On the edit path the result's table is the empty DataTable made at the start.
			EvlaRa.DataLib.CRunReturn l_result = new EvlaRa.DataLib.CRunReturn(v_runSuccess, v_message, l_resultDataTable, l_resultOutputArgs);

			// The transaction is rolled back only if one was passed and it has not already
			// finished.
			if(l_result.IsSuccess == false) 
			{
				// 当执行结果为失败时,执行回退操作
				if(v_transaction != null) 
					if(v_transaction.Connection != null) 
						v_transaction.Rollback();
			}

			// Returned with the caller's transaction still open on success.
			return l_result;
			#endregion SetDataRunResult
		}
		#endregion CP301103CSETTLE_STAT_301102I_I

		#region CP301104CSETTLE_STAT_301101I_I
		/// <summary>
		/// 自动生成-无事务
		/// </summary>
		/// <param name="v_para">输入参数信息</param>
		/// <returns>数据库操作后的返回信息</returns>
		public CRunReturn Run(CPara_stat310214 v_para)
		{
			// Declared before the using block so it can be returned after the connection is
			// disposed.
			CRunReturn l_result;

			// Owns its connection. Disposing it rolls back anything left uncommitted.
			using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				l_connection.Open();
				// The transaction spans only the single call below.
				SqlTransaction l_transaction=l_connection.BeginTransaction();

				// Hands off to the CPara_stat310214 overload that takes this connection and
				// transaction. The commit decision below rests only on the IsSuccess of what it
				// returns.
				l_result=Run(v_para, l_connection, l_transaction);

				if (l_result.IsSuccess==true)
				{
					// Commit runs only for a successful result. Otherwise the transaction ends
					// either through rollback or when the connection closes.
					l_transaction.Commit();
				}
			}

			// The result is returned after the connection has been closed.
			return l_result;
		}

		#endregion CP301104CSETTLE_STAT_301101I_I
	}
}
