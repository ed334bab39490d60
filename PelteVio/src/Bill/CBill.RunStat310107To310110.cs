/*
 * Runs the settlement statistics stored procedures for the report kinds keyed by the
 * CPara_stat310107 to CPara_stat310110 parameter classes. Each three-argument Run builds a
 * SqlParameter array from the parameter object's ParaDescription and turns blank dates or dates
 * containing 1900-01-01 into NULL. It then puts an integer return-value slot first and calls an
 * FTStatSP_ procedure on the caller's connection and transaction, rolling the transaction back if
 * that call fails. The one-argument Run overloads open their own connection and transaction,
 * delegate to the three-argument form, and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Bill {
	public partial class CBill {
		#region 结算单-按商品统计
		/// <summary>
		/// Does the work for the by-goods statistic inside a transaction it does not own. It rolls
		/// back on failure but never commits, so a successful run is committed by whoever supplied
		/// v_transaction.
		/// </summary>
		public CRunReturn Run(CPara_stat310107 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
		    // Set false here, so the else branch below is the one taken: FTStatSP_310107 runs
		    // through the edit accessor, and the result carries output values rather than rows.
		    bool IsQuery = false;
		    // On the edit path this table is never filled, so CRunReturn always gets an empty
		    // DataTable from this method.
		    DataTable returnDataSet = new DataTable();
		    // Replaced by the accessor's hashtable when the call succeeds; stays this empty table
		    // when it throws.
		    System.Collections.Hashtable outParameterValues = new System.Collections.Hashtable();
		    bool bSuccess = true;
		    string strMessage = "";
		    #region inputParamers
		    // Slots 0–5 are inputs filled from v_para, and slots 6–13 are described under the
		    // ReturnValue key and get no Value. The indexes used below depend on this order, and
		    // so do the shifted positions in the final array.
		    SqlParameter[] inputParamters = new SqlParameter[14] {
                            new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType) ,			//出口公司
				new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType) ,			//出运日期开始
				new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType) ,			//出运日期结束
				new SqlParameter("@GoodsCodeIn", v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].DataType) ,			//商品编号
				new SqlParameter("@ETDFrom", v_para.ParaDescription["ETDFrom", ParameterDirection.Input].DataType) ,			//离境日期从
				new SqlParameter("@ETDTo", v_para.ParaDescription["ETDTo", ParameterDirection.Input].DataType) ,			//离境日期到
				new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType) ,			//商品编号
				new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType) ,			//商品名称
				new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType) ,			//币种
				new SqlParameter("@TQty", v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].DataType) ,			//结算笔数
				new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType) ,			//总收佣金
				new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType) ,			//总收佣金(RMB)
				new SqlParameter("@MoneyRate", v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].DataType) ,			//兑换RMB汇率
				new SqlParameter("@SumMoneyUSD", v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].DataType) ,			//总收佣金(USD)

				};
		    // Direction is taken from the description's IoType instead of being fixed to Input, so
		    // ParaDescription decides how each slot is bound.
		    inputParamters[0].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;			//出口公司
		    inputParamters[0].Value = v_para.CustOpCode;			//出口公司
		    inputParamters[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;			//出运日期开始
		    // Trim() is called on the field, so ShippingDateF must not be null. All-blank text
		    // trims to "" and becomes DBNull, as does any text containing 1900-01-01 anywhere,
		    // with or without a time part. Other text is sent untrimmed, exactly as given.
		    if (v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1) {
		        inputParamters[1].Value = DBNull.Value;			//出运日期开始
		    } else {
		        inputParamters[1].Value = v_para.ShippingDateF;			//出运日期开始
		    }
		    inputParamters[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;			//出运日期结束
		    // Same NULL rule as the start date; the two bounds are checked independently, so
		    // either one alone may be NULL.
		    if (v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1) {
		        inputParamters[2].Value = DBNull.Value;			//出运日期结束
		    } else {
		        inputParamters[2].Value = v_para.ShippingDateT;			//出运日期结束
		    }
		    inputParamters[3].Direction = v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].IoType;			//商品编号
		    // Sent as given, with no trim or blank check, so an empty goods code reaches the
		    // procedure as an empty string, not NULL.
		    inputParamters[3].Value = v_para.GoodsCodeIn;			//商品编号
		    inputParamters[4].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;			//离境日期从
		    // The ETD range follows the same blank-or-1900-01-01 rule, giving four date inputs
		    // that can each be NULL.
		    if (v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1) {
		        inputParamters[4].Value = DBNull.Value;			//离境日期从
		    } else {
		        inputParamters[4].Value = v_para.ETDFrom;			//离境日期从
		    }
		    inputParamters[5].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;			//离境日期到
		    if (v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1) {
		        inputParamters[5].Value = DBNull.Value;			//离境日期到
		    } else {
		        inputParamters[5].Value = v_para.ETDTo;			//离境日期到
		    }
		    // Slots 6–13 only receive a Direction; the procedure supplies their values when it
		    // runs.
		    inputParamters[6].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;			//商品编号
		    inputParamters[7].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;			//商品名称
		    inputParamters[8].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;			//币种
		    inputParamters[9].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;			//结算笔数
		    inputParamters[10].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;			//总收佣金
		    inputParamters[11].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;			//总收佣金(RMB)
		    inputParamters[12].Direction = v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].IoType;			//兑换RMB汇率
		    inputParamters[13].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;			//总收佣金(USD)
		    #endregion

		    if (IsQuery) {
		        try {
		            SqlParameter[] queryParameters = new SqlParameter[15];
		            if (inputParamters.Length > 0) {
		                inputParamters.CopyTo(queryParameters, 1);
		            }
		            queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            queryParameters[0].Direction = ParameterDirection.ReturnValue;
		            returnDataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_310107", queryParameters, v_connection, v_transaction, ref outParameterValues);
		        } catch (Exception ex) {
		            bSuccess = false;
		            strMessage = ex.Message;
		        }
		    } else {
		        SqlParameter[] editParameters = null;
		        // Size 15 is the 14 entries of inputParamters plus the leading return slot. This
		        // code sits outside the try, so if the two sizes drift apart, CopyTo throws an
		        // ArgumentException out of Run instead of producing a failed CRunReturn.
		        editParameters = new SqlParameter[15];
		        if (inputParamters.Length > 0) {
		            // Copying from index 1 shifts every entry up one: inputParamters[0]
		            // @CustOpCode lands in editParameters[1], and inputParamters[13] @SumMoneyUSD
		            // lands in editParameters[14].
		            inputParamters.CopyTo(editParameters, 1);
		        }
		        // Slot 0 receives the procedure's integer return status under @tradesysreturn. Its
		        // order relative to the copy does not matter, because the copy starts at index 1.
		        editParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		        editParameters[0].Direction = ParameterDirection.ReturnValue;
		        try {
		            // Only this call is guarded by the try; exceptions from building parameters
		            // above, such as a null date field, escape Run.
		            outParameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_310107", editParameters, v_connection, v_transaction);
		        } catch (Exception e) {
		            // A failure becomes bSuccess false plus the exception message, and the
		            // Rollback below then ends the caller's transaction.
		            bSuccess = false;
		            strMessage = e.Message;
		        }
		    }
		    // Bundles the flag, message, empty table and output hashtable; IsSuccess on the result
		    // is what the rollback check and the callers read.
		    CRunReturn runReturn = new CRunReturn(bSuccess, strMessage, returnDataSet, outParameterValues);
		    // SqlTransaction.Connection is null once a transaction has been committed or rolled
		    // back, so this check skips one that is already finished. Passing a null transaction
		    // also skips the rollback.
		    if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
		        v_transaction.Rollback();
		    }
		    // After a rollback the caller's transaction is over, so a caller must check IsSuccess
		    // before committing, as the one-argument overloads do.
		    return runReturn;
		}
		#endregion 结算单-按商品统计

		#region 结算单-按交易方式统计
		/// <summary>
		/// Self-contained entry point for the by-trade-mode statistic: it owns the connection and
		/// transaction for exactly one three-argument call.
		/// </summary>
		public CRunReturn Run(CPara_stat310108 v_para) {
			// The connection string is read from CEnvironment on every call, and using disposes
			// the connection on every exit path, including the return inside it.
			using (SqlConnection thisConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) { 
				thisConnection.Open(); 
				// This local transaction is handed to the inner Run, which rolls it back itself if
				// the procedure call fails.
				SqlTransaction thisTransaction = thisConnection.BeginTransaction(); 
				CRunReturn v_returnValue = this.Run(v_para, thisConnection, thisTransaction);
				// Commit happens only on success. On failure the inner method has already rolled
				// back, so this method does nothing more.
				if(v_returnValue.IsSuccess) {
					thisTransaction.Commit(); 
				}
                // If an exception escapes the inner Run before Commit, disposing the connection
                // closes it, and SQL Server rolls back the transaction that was never committed.
                return v_returnValue;
            }
		}

		/// <summary>
		/// Same flow as the by-goods method, but with 16 parameters: six inputs with TradeModeIN in
		/// slot 3, and ten outputs that add three FOB totals. The procedure called is
		/// FTStatSP_310108.
		/// </summary>
		public CRunReturn Run(CPara_stat310108 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {			
			// False, so the edit branch runs, and the returned DataTable stays empty.
			bool IsQuery = false;
			DataTable returnDataSet= new DataTable();
			System.Collections.Hashtable outParameterValues = new System.Collections.Hashtable();
			bool bSuccess = true;
			string strMessage = "";
			#region inputParamers			
			// Slot 3 @TradeModeIN is the input filter; slot 6 @TradeMode is a separate output-side
			// slot. Keep both in this order, because the index assignments below depend on it.
			SqlParameter[] inputParamters = new SqlParameter[16]{  
new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType)	 ,			//出口公司
new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType)	 ,			//出运日期开始
new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType)	 ,			//出运日期结束
new SqlParameter("@TradeModeIN",v_para.ParaDescription["TradeModeIN",ParameterDirection.Input].DataType)	 ,			//贸易方式
new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType)	 ,			//离境日期从
new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType)	 ,			//离境日期到
new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.ReturnValue].DataType)	 ,			//成交方式
new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType)	 ,			//币种
new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType)	 ,			//结算笔数
new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金
new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金(RMB)
new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金(USD)
new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType)	 ,			//兑换RMB汇率
new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType)	 ,			//总计据FOB额
new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType)	 ,			//总计据FOB额(RMB)
new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType)	 			//总计据FOB额(USD)
				};

			inputParamters[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;			//出口公司
			inputParamters[0].Value = v_para.CustOpCode;			//出口公司
			inputParamters[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;			//出运日期开始
			// Blank or 1900-01-01-bearing start dates go as NULL, and any other text is sent
			// untrimmed. A null ShippingDateF throws here, before the try below.
			if (v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[1].Value = DBNull.Value;			//出运日期开始
			}else{
				inputParamters[1].Value = v_para.ShippingDateF;			//出运日期开始
			}
			inputParamters[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;			//出运日期结束
			if (v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[2].Value = DBNull.Value;			//出运日期结束
			}else{
				inputParamters[2].Value = v_para.ShippingDateT;			//出运日期结束
			}
			inputParamters[3].Direction = v_para.ParaDescription["TradeModeIN",ParameterDirection.Input].IoType;			//贸易方式
			// The trade-mode filter is passed through untouched, so an empty string stays an empty
			// string.
			inputParamters[3].Value = v_para.TradeModeIN;			//贸易方式
			inputParamters[4].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;			//离境日期从
			if (v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[4].Value = DBNull.Value;			//离境日期从
			}else{
				inputParamters[4].Value = v_para.ETDFrom;			//离境日期从
			}
			inputParamters[5].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;			//离境日期到
			// The last of four independent date checks in this method; each bound becomes NULL on
			// its own.
			if (v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[5].Value = DBNull.Value;			//离境日期到
			}else{
				inputParamters[5].Value = v_para.ETDTo;			//离境日期到
			}
			// Slots 6–15 only get a Direction from ParaDescription, keyed by
			// ParameterDirection.ReturnValue.
			inputParamters[6].Direction = v_para.ParaDescription["TradeMode",ParameterDirection.ReturnValue].IoType;			//成交方式
			inputParamters[7].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;			//币种
			inputParamters[8].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;			//结算笔数
			inputParamters[9].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;			//总收佣金
			inputParamters[10].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;			//总收佣金(RMB)
			inputParamters[11].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;			//总收佣金(USD)
			inputParamters[12].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;			//兑换RMB汇率
			inputParamters[13].Direction = v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].IoType;			//总计据FOB额
			inputParamters[14].Direction = v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].IoType;			//总计据FOB额(RMB)
			inputParamters[15].Direction = v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].IoType;			//总计据FOB额(USD)
			#endregion

			if (IsQuery) {
				try{
					SqlParameter[] queryParameters=new SqlParameter[17];
					if (inputParamters.Length > 0) {
						inputParamters.CopyTo(queryParameters,1);
					}
					queryParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					queryParameters[0].Direction = ParameterDirection.ReturnValue;
					returnDataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_310108",queryParameters, v_connection, v_transaction, ref outParameterValues);	
				} catch(Exception ex){
					bSuccess = false;
					strMessage = ex.Message;
				}
			} else {
				SqlParameter[] editParameters= null;
				// 17 slots = 16 described parameters + 1 return slot; adding a parameter above
				// requires growing this, or CopyTo throws outside the try.
				editParameters=new SqlParameter[17];
				if (inputParamters.Length > 0) {
					// The copy shifts by one: inputParamters[15] @FOBUSD ends up in
					// editParameters[16], the last slot.
					inputParamters.CopyTo(editParameters,1);
				}
				// Index 0 is reserved for the integer return status, which is why the copy starts
				// at 1.
				editParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				editParameters[0].Direction = ParameterDirection.ReturnValue;
				try {
					// The procedure runs inside the caller's transaction; its output hashtable
					// replaces the empty one only when no exception occurs.
					outParameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_310108",editParameters, v_connection, v_transaction);	
				} catch(Exception e){
					// The exception is turned into a failed result carrying its message, and the
					// rollback below follows.
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn(bSuccess,strMessage,returnDataSet, outParameterValues);
			// The rollback is skipped when no transaction was passed or when Connection is already
			// null because the transaction has ended.
			if(!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
				v_transaction.Rollback();
			}
			// The result is returned uncommitted; the one-argument overload commits it.
			return runReturn; 
		}
		#endregion 结算单-按交易方式统计
		
		#region 结算单-按成交方式统计

		/// <summary>
		/// Wraps the by-settle-mode statistic in its own connection and transaction, committing
		/// only if the inner call succeeds.
		/// </summary>
		public CRunReturn Run(CPara_stat310109 v_para) {
			using (SqlConnection thisConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) { 
				thisConnection.Open(); 
				SqlTransaction thisTransaction = thisConnection.BeginTransaction(); 
				// A failed inner call has already rolled back thisTransaction, so only the success
				// path needs handling here.
				CRunReturn v_returnValue = this.Run(v_para, thisConnection, thisTransaction);
				if(v_returnValue.IsSuccess) {
					thisTransaction.Commit(); 
				}
				return v_returnValue;
			}
		}

		/// <summary>
		/// Mirrors the by-trade-mode method, with the settle-mode filter in slot 3 and the
		/// settle-mode slot in slot 6, and calls FTStatSP_310109.
		/// </summary>
		public CRunReturn Run(CPara_stat310109 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {			
			bool IsQuery = false;
			DataTable returnDataSet= new DataTable();
			System.Collections.Hashtable outParameterValues = new System.Collections.Hashtable();
			bool bSuccess = true;
			string strMessage = "";
			#region inputParamers			
			// Same 16-slot layout: six inputs followed by ten output-side slots, including the
			// three FOB totals.
			SqlParameter[] inputParamters = new SqlParameter[16]{  
new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType)	 ,			//出口公司
new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType)	 ,			//出运日期开始
new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType)	 ,			//出运日期结束
new SqlParameter("@SettleModeIn",v_para.ParaDescription["SettleModeIn",ParameterDirection.Input].DataType)	 ,			//成交方式
new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType)	 ,			//离境日期从
new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType)	 ,			//离境日期到
new SqlParameter("@SettleMode",v_para.ParaDescription["SettleMode",ParameterDirection.ReturnValue].DataType)	 ,			//成交方式
new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType)	 ,			//币种
new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType)	 ,			//结算笔数
new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金
new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金(RMB)
new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType)	 ,			//总收佣金(USD)
new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType)	 ,			//兑换RMB汇率
new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType)	 ,			//总计据FOB额
new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType)	 ,			//总计据FOB额(RMB)
new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType)	 			//总计据FOB额(USD)
				};

			inputParamters[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;			//出口公司
			inputParamters[0].Value = v_para.CustOpCode;			//出口公司
			inputParamters[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;			//出运日期开始
			// Blank text or text containing 1900-01-01 is sent as DBNull; anything else goes
			// through untrimmed.
			if (v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[1].Value = DBNull.Value;			//出运日期开始
			}else{
				inputParamters[1].Value = v_para.ShippingDateF;			//出运日期开始
			}
			inputParamters[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;			//出运日期结束
			if (v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[2].Value = DBNull.Value;			//出运日期结束
			}else{
				inputParamters[2].Value = v_para.ShippingDateT;			//出运日期结束
			}
			inputParamters[3].Direction = v_para.ParaDescription["SettleModeIn",ParameterDirection.Input].IoType;			//成交方式
			// @SettleModeIn is passed as given, with no blank-to-NULL conversion, unlike the date
			// fields.
			inputParamters[3].Value = v_para.SettleModeIn;			//成交方式
			inputParamters[4].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;			//离境日期从
			if (v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[4].Value = DBNull.Value;			//离境日期从
			}else{
				inputParamters[4].Value = v_para.ETDFrom;			//离境日期从
			}
			inputParamters[5].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;			//离境日期到
			if (v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1){
				inputParamters[5].Value = DBNull.Value;			//离境日期到
			}else{
				inputParamters[5].Value = v_para.ETDTo;			//离境日期到
			}
			// Output-side slots 6–15 get only a Direction; for example, @SettleMode here moves to
			// index 7 in the final array.
			inputParamters[6].Direction = v_para.ParaDescription["SettleMode",ParameterDirection.ReturnValue].IoType;			//成交方式
			inputParamters[7].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;			//币种
			inputParamters[8].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;			//结算笔数
			inputParamters[9].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;			//总收佣金
			inputParamters[10].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;			//总收佣金(RMB)
			inputParamters[11].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;			//总收佣金(USD)
			inputParamters[12].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;			//兑换RMB汇率
			inputParamters[13].Direction = v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].IoType;			//总计据FOB额
			inputParamters[14].Direction = v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].IoType;			//总计据FOB额(RMB)
			inputParamters[15].Direction = v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].IoType;			//总计据FOB额(USD)
			#endregion

			if (IsQuery) {
				try{
					SqlParameter[] queryParameters=new SqlParameter[17];
					if (inputParamters.Length > 0) {
						inputParamters.CopyTo(queryParameters,1);
					}
					queryParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					queryParameters[0].Direction = ParameterDirection.ReturnValue;
					returnDataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_310109",queryParameters, v_connection, v_transaction, ref outParameterValues);	
				} catch(Exception ex){
					bSuccess = false;
					strMessage = ex.Message;
				}
			} else {
				SqlParameter[] editParameters= null;
				// 17 = 16 + 1 return slot. A size mismatch throws in CopyTo before the guarded
				// call.
				editParameters=new SqlParameter[17];
				if (inputParamters.Length > 0) {
					inputParamters.CopyTo(editParameters,1);
				}
				editParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				editParameters[0].Direction = ParameterDirection.ReturnValue;
				try {
					// Runs against the caller's connection and transaction; this method does not
					// commit on success.
					outParameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_310109",editParameters, v_connection, v_transaction);	
				} catch(Exception e){
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn(bSuccess,strMessage,returnDataSet, outParameterValues);
			// The failure path ends the caller's transaction here, so the caller must not commit
			// after a false IsSuccess.
			if(!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
				v_transaction.Rollback();
			}
			return runReturn; 
		}
		#endregion 结算单-按成交方式统计

		#region 结算单-按成交方式统计
		/// <summary>
		/// Entry point for the CPara_stat310110 statistic. It follows the same own-connection,
		/// commit-on-success pattern, and the three-argument overload it calls does the parameter
		/// building and any rollback.
		/// </summary>
		public CRunReturn Run(CPara_stat310110 v_para) {
			using (SqlConnection thisConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) { 
				thisConnection.Open(); 
				SqlTransaction thisTransaction = thisConnection.BeginTransaction(); 
				// If this call throws instead of returning a failed result, Commit is skipped, and
				// disposing the connection leaves the work uncommitted.
				CRunReturn v_returnValue = this.Run(v_para, thisConnection, thisTransaction);
				if(v_returnValue.IsSuccess) {
					thisTransaction.Commit(); 
				}
                // The commit, if any, has already happened by this point; the using block then
                // closes the connection.
                return v_returnValue;
            }
        }

		#endregion 结算单-按成交方式统计
	}
}
