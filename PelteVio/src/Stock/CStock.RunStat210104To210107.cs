/*
 * Runs inventory statistics through SQL Server stored procedures, with Run overloads keyed by the
 * parameter classes CPara_stat210104 to CPara_stat210107. Each one-argument overload opens a
 * connection from CEnvironment's current connection string, starts a transaction, passes both to
 * the Run overload for the same parameter class that also takes a connection and transaction, and
 * commits only when the returned CRunReturn reports success. The three-argument overloads turn the
 * parameter object's fields into SqlParameters, taking each statistic parameter's SQL type and
 * direction from its ParaDescription. They put an integer return-value parameter in front, call
 * the procedure and wrap the outcome in a CRunReturn. On failure they roll back the transaction
 * they were given, so the wrappers only ever need to commit.
 */
namespace PelteVio.Stock
{

	#region 库存统计

	/// <summary>Driver class of table V_ProductStatExpend</summary>
	/// <remarks>Created at 2005/10/21 8:51:11</remarks>
	public partial class CStock
	{
		/// <summary>当无合同号时的库存统计，未用</summary>
		/// <param name="v_para">CPara_stat210104</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210104 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// 变量定义
			bool v_hasSelectStatement = false;
			// Only the query-access branch assigns a table, so on the edit-access path the
			// CRunReturn carries this empty DataTable.
			System.Data.DataTable v_returnTable = new System.Data.DataTable();
			// Replaced by the hashtable the edit-access call returns; if that call throws, this
			// empty table goes into the CRunReturn instead.
			System.Collections.Hashtable v_returnParaTable = new System.Collections.Hashtable();
			// Success is assumed and is cleared only in the catch blocks, so any path that reaches
			// the CRunReturn without an exception counts as success.
			bool v_isSuccess = true;
			string v_errorString = "";

			// generate the parameters` values
			System.Data.SqlClient.SqlParameter[] t_parameters = new System.Data.SqlClient.SqlParameter[17] {
				new System.Data.SqlClient.SqlParameter("@SignDateBegin", v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateBegin", v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateEnd", v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsCodes", v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@StatRange", v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@GroupType", v_para.ParaDescription["GroupType", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@StockCount", v_para.ParaDescription["StockCount", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCodeRate", v_para.ParaDescription["OpCodeRate", System.Data.ParameterDirection.ReturnValue].DataType)
			};

			// The order of t_parameters fixes where each value lands: index n here becomes index
			// n+1 after the copy below, behind the return slot. Reordering the initializer means
			// changing these index-based assignments too, or values reach the wrong procedure
			// parameters.
			t_parameters[0].Direction = v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].IoType;
			// An empty or whitespace-only string, or any string containing 1900-01-01 (for example
			// "1900-01-01 00:00:00"), is sent as DBNull, meaning no date bound. Otherwise the
			// untrimmed original string is sent. A null SignDateBegin throws at Trim, outside
			// every try, so the exception leaves this method instead of becoming a failed
			// CRunReturn.
			if( (v_para.SignDateBegin.Trim() == "") || (v_para.SignDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[0].Value = System.DBNull.Value;
			else
				t_parameters[0].Value = v_para.SignDateBegin;

			t_parameters[1].Direction = v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].IoType;
			// Same empty-or-1900-01-01 rule as the begin date, applied independently, so one bound
			// can be DBNull while the other is set.
			if( (v_para.SignDateEnd.Trim() == "")  || (v_para.SignDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[1].Value = System.DBNull.Value;
			else
				t_parameters[1].Value = v_para.SignDateEnd;

			// Code lists get no empty-to-null conversion: an empty string reaches the procedure as
			// an empty string, not as DBNull.
			t_parameters[2].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[2].Value = v_para.CustOpCodes;

			t_parameters[3].Direction = v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].IoType;
			// Delivery dates follow the same DBNull rule as the sign dates.
			if( (v_para.DeliverDateBegin.Trim() == "")  || (v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[3].Value = System.DBNull.Value;
			else
				t_parameters[3].Value = v_para.DeliverDateBegin;

			t_parameters[4].Direction = v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].IoType;
			if( (v_para.DeliverDateEnd.Trim() == "")  || (v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[4].Value = System.DBNull.Value;
			else
				t_parameters[4].Value = v_para.DeliverDateEnd;

			// OpCodes through ExecRange are copied unchanged; any type conversion is left to the
			// SqlParameter and the DataType from ParaDescription.
			t_parameters[5].Direction = v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[5].Value = v_para.OpCodes;

			t_parameters[6].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
			t_parameters[6].Value = v_para.MoneyKind;

			t_parameters[7].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[7].Value = v_para.CompanyID;

			t_parameters[8].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[8].Value = v_para.CustID;

			t_parameters[9].Direction = v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[9].Value = v_para.GoodsCodes;

			t_parameters[10].Direction = v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[10].Value = v_para.StatRange;

			t_parameters[11].Direction = v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[11].Value = v_para.ExecRange;

			// Entries 12 to 16 are looked up under ParameterDirection.ReturnValue, and they
			// receive a direction from IoType but no Value. ParaDescription is keyed by name and
			// direction, so the two MoneyKind entries (index 6 and index 14) can carry different
			// types and directions.
			t_parameters[12].Direction = v_para.ParaDescription["GroupType", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[13].Direction = v_para.ParaDescription["StockCount", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[14].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[15].Direction = v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[16].Direction = v_para.ParaDescription["OpCodeRate", System.Data.ParameterDirection.ReturnValue].IoType;

			// has select statement
			if(v_hasSelectStatement)
			{
				// The array building sits inside this try, so a failure while assembling
				// parameters is also caught and reported through CRunReturn.
				try
				{
					// 18 slots are the 17 statistic parameters plus one leading return-value slot.
					System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[18];
					// CopyTo with offset 1 shifts every entry up by one: t_parameters[0]
					// (SignDateBegin) becomes t_sqlParameters[1] and t_parameters[16] (OpCodeRate)
					// becomes t_sqlParameters[17].
					if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
					// Slot 0 is an Int parameter with ReturnValue direction, so it receives the
					// integer the procedure returns rather than sending anything.
					t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Query access returns a result table and fills the hashtable through the ref
					// argument, so both parts of the CRunReturn can be populated on this path.
					v_returnTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_210104", t_sqlParameters, v_connection, v_transaction, ref v_returnParaTable);
				}
				catch(System.Exception v_ex)
				{
				    // Only the message is kept; the exception type, stack trace and inner
				    // exception are dropped, and execution continues to the rollback check.
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}
				// do not has select statement
			else
			{
				// Here the array is built before the try, so only the procedure call itself is
				// guarded; the layout is the same 18-slot, offset-1 layout as above.
				System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[18];
				if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
				t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// This path calls FTStatSP_210104 through the edit-access component, which
					// returns the parameter hashtable but no table.
					v_returnParaTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_210104", t_sqlParameters, v_connection, v_transaction);
				}
				catch(System.Exception v_ex)
				{
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}

			// The CRunReturn bundles the flag, message, table and hashtable; IsSuccess is read
			// back from it to decide on rollback.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorString, v_returnTable, v_returnParaTable);
			if(!v_runReturn.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this guard skips a finished transaction and also tolerates a
				// null transaction. Rolling back here, while the caller's transaction is still
				// open, is what lets the wrappers commit without an else branch.
				if((v_transaction != null) && (v_transaction.Connection != null))
					v_transaction.Rollback();
			}

			// return the results
			return v_runReturn;
		}

		/// <summary>统计预期库存量</summary>
		/// <param name="v_para">CPara_stat210105</param>
		/// <returns>CRunReturn</returns>
		/// <remarks>统计预期库存量</remarks>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210105 v_para)
		{
			// This initial value is always overwritten by the inner Run. If Open, BeginTransaction
			// or the inner Run throws, the method returns nothing and the exception propagates.
			EvlaRa.DataLib.CRunReturn	v_runReturn = new EvlaRa.DataLib.CRunReturn();
			// The using block disposes the connection on every exit, including exceptions; the
			// transaction object is not disposed separately.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();

				// 开始事务
				System.Data.SqlClient.SqlTransaction	v_transaction = v_connection.BeginTransaction();

				// 处理业务逻辑
				v_runReturn = Run(v_para, v_connection, v_transaction);

				// 判断执行是否成功
				if (v_runReturn.IsSuccess)
				{
					// Commit happens only on success. On failure the inner Run has already rolled
					// back, so there is nothing left to undo here. If the inner Run threw, neither
					// commit nor rollback runs here before the connection is disposed.
					v_transaction.Commit();
				}

			}
			// The result is returned after the connection is closed; its table and hashtable are
			// in-memory objects and stay usable.
			return v_runReturn;
		}

		/// <summary>时间轴统计预期库存量</summary>
		/// <param name="v_para">CPara_stat210105</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210105 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// 变量定义
			bool v_hasSelectStatement = false;
			// Same result holders and success flag as the 210104 overload; this overload differs
			// only in its output entry at index 12 and in the procedure names.
			System.Data.DataTable v_returnTable = new System.Data.DataTable();
			System.Collections.Hashtable v_returnParaTable = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorString = "";

			// generate the parameters` values
			System.Data.SqlClient.SqlParameter[] t_parameters = new System.Data.SqlClient.SqlParameter[17] {
				new System.Data.SqlClient.SqlParameter("@SignDateBegin", v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateBegin", v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateEnd", v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsCodes", v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@StatRange", v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@sMonth", v_para.ParaDescription["sMonth", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@StockCount", v_para.ParaDescription["StockCount", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCodeRate", v_para.ParaDescription["OpCodeRate", System.Data.ParameterDirection.ReturnValue].DataType)
			};

			// Indexes 0 to 11 match the 210104 layout exactly, including the DBNull rule for the
			// four dates.
			t_parameters[0].Direction = v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].IoType;
			// Same rule as before: empty text or text containing 1900-01-01 becomes DBNull, and a
			// null value throws before any try is entered.
			if( (v_para.SignDateBegin.Trim() == "") || (v_para.SignDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[0].Value = System.DBNull.Value;
			else
				t_parameters[0].Value = v_para.SignDateBegin;

			t_parameters[1].Direction = v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].IoType;
			// The end bound is checked on its own, independently of the begin bound.
			if( (v_para.SignDateEnd.Trim() == "")  || (v_para.SignDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[1].Value = System.DBNull.Value;
			else
				t_parameters[1].Value = v_para.SignDateEnd;

			// Passed unchanged, with no empty-to-null conversion.
			t_parameters[2].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[2].Value = v_para.CustOpCodes;

			t_parameters[3].Direction = v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].IoType;
			// The delivery-date bounds use the same DBNull rule.
			if( (v_para.DeliverDateBegin.Trim() == "")  || (v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[3].Value = System.DBNull.Value;
			else
				t_parameters[3].Value = v_para.DeliverDateBegin;

			t_parameters[4].Direction = v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].IoType;
			if( (v_para.DeliverDateEnd.Trim() == "")  || (v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[4].Value = System.DBNull.Value;
			else
				t_parameters[4].Value = v_para.DeliverDateEnd;

			// The remaining inputs, up to ExecRange at index 11, are copied unchanged.
			t_parameters[5].Direction = v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[5].Value = v_para.OpCodes;

			t_parameters[6].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
			t_parameters[6].Value = v_para.MoneyKind;

			t_parameters[7].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[7].Value = v_para.CompanyID;

			t_parameters[8].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[8].Value = v_para.CustID;

			t_parameters[9].Direction = v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[9].Value = v_para.GoodsCodes;

			t_parameters[10].Direction = v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[10].Value = v_para.StatRange;

			t_parameters[11].Direction = v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[11].Value = v_para.ExecRange;

			// sMonth takes index 12 where the 210104 overload has GroupType; after the offset-1
			// copy it sits in t_sqlParameters[13]. Like entries 13 to 16, it has a direction but
			// no Value.
			t_parameters[12].Direction = v_para.ParaDescription["sMonth", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[13].Direction = v_para.ParaDescription["StockCount", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[14].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[15].Direction = v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[16].Direction = v_para.ParaDescription["OpCodeRate", System.Data.ParameterDirection.ReturnValue].IoType;

			// has select statement
			if(v_hasSelectStatement)
			{
				// The guarded build-and-query path, identical in shape to the 210104 one.
				try
				{
					// 17 statistic parameters plus the return slot give 18 entries.
					System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[18];
					// The offset-1 copy leaves slot 0 free for the return value.
					if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
					t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// FTSP_210105 is called through query access; it returns a table and fills the
					// hashtable through ref.
					v_returnTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_210105", t_sqlParameters, v_connection, v_transaction, ref v_returnParaTable);
				}
				catch(System.Exception v_ex)
				{
				    // The message is recorded and the method goes on to the rollback check.
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}
				// do not has select statement
			else
			{
				// Built outside the try, so only the edit call below is guarded.
				System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[18];
				if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
				t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// FTStatSP_210105 is called through edit access, which yields only the
					// parameter hashtable.
					v_returnParaTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_210105", t_sqlParameters, v_connection, v_transaction);
				}
				catch(System.Exception v_ex)
				{
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}

			// When this runs through the 210105 wrapper, this result decides whether the
			// transaction is committed.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorString, v_returnTable, v_returnParaTable);
			if(!v_runReturn.IsSuccess)
			{
				// This skips a null or already completed transaction.
				if((v_transaction != null) && (v_transaction.Connection != null))
					v_transaction.Rollback();
			}

			// return the results
			return v_runReturn;
		}

		/// <summary>时间轴统计预计库存</summary>
		/// <param name="v_para">CPara_stat210106</param>
		/// <returns>CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210106 v_para)
		{
			// Overwritten by the inner Run; an exception anywhere below propagates instead of
			// producing a return value.
			EvlaRa.DataLib.CRunReturn	v_runReturn = new EvlaRa.DataLib.CRunReturn();
			// Opens a fresh connection per call; the transaction lives only within this using
			// block.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();

				// 开始事务
				System.Data.SqlClient.SqlTransaction	v_transaction = v_connection.BeginTransaction();

				// 处理业务逻辑
				v_runReturn = Run(v_para, v_connection, v_transaction);

				// 判断执行是否成功
				if (v_runReturn.IsSuccess)
				{
					// Commit only on success; the inner overload has already rolled back on
					// failure.
					v_transaction.Commit();
				}

			}
			// Returned after the connection has been disposed.
			return v_runReturn;
		}

		/// <summary>时间轴统计预计库存</summary>
		/// <param name="v_para">CPara_stat210106</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210106 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// 变量定义
			bool v_hasSelectStatement = false;
			// Result holders and flags play the same roles as in the other overloads.
			System.Data.DataTable v_returnTable = new System.Data.DataTable();
			System.Collections.Hashtable v_returnParaTable = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorString = "";

			// generate the parameters` values
			System.Data.SqlClient.SqlParameter[] t_parameters = new System.Data.SqlClient.SqlParameter[21] {
				new System.Data.SqlClient.SqlParameter("@SignDateBegin", v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateBegin", v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DeliverDateEnd", v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsCodes", v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@StatRange", v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsName", v_para.ParaDescription["GoodsName", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@SumGoodsNum", v_para.ParaDescription["SumGoodsNum", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@StockCnt", v_para.ParaDescription["StockCnt", System.Data.ParameterDirection.ReturnValue].DataType),
				new System.Data.SqlClient.SqlParameter("@ProductRate", v_para.ParaDescription["ProductRate", System.Data.ParameterDirection.ReturnValue].DataType)
			};

			// Indexes 0, 1, 3 and 4 carry the dates and use the same empty-or-1900-01-01 to DBNull
			// rule.
			t_parameters[0].Direction = v_para.ParaDescription["SignDateBegin", System.Data.ParameterDirection.Input].IoType;
			// A trimmed empty value or one containing 1900-01-01 becomes DBNull; otherwise the
			// original string is sent.
			if( (v_para.SignDateBegin.Trim() == "") || (v_para.SignDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[0].Value = System.DBNull.Value;
			else
				t_parameters[0].Value = v_para.SignDateBegin;

			// The end date is checked independently of the begin date.
			t_parameters[1].Direction = v_para.ParaDescription["SignDateEnd", System.Data.ParameterDirection.Input].IoType;
			if( (v_para.SignDateEnd.Trim() == "")  || (v_para.SignDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[1].Value = System.DBNull.Value;
			else
				t_parameters[1].Value = v_para.SignDateEnd;

			// Index 2 here is OpCodes, not CustOpCodes; it is copied unchanged.
			t_parameters[2].Direction = v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[2].Value = v_para.OpCodes;

			t_parameters[3].Direction = v_para.ParaDescription["DeliverDateBegin", System.Data.ParameterDirection.Input].IoType;
			// Same DBNull rule for the delivery begin date.
			if( (v_para.DeliverDateBegin.Trim() == "")  || (v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[3].Value = System.DBNull.Value;
			else
				t_parameters[3].Value = v_para.DeliverDateBegin;

			t_parameters[4].Direction = v_para.ParaDescription["DeliverDateEnd", System.Data.ParameterDirection.Input].IoType;
			// Same DBNull rule for the delivery end date.
			if( (v_para.DeliverDateEnd.Trim() == "")  || (v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01") != - 1))
				t_parameters[4].Value = System.DBNull.Value;
			else
				t_parameters[4].Value = v_para.DeliverDateEnd;

			// CustOpCodes moves to index 5 in this layout and is copied unchanged.
			t_parameters[5].Direction = v_para.ParaDescription["CustOpCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[5].Value = v_para.CustOpCodes;

			// Indexes 6 to 11 line up with the other overloads and are copied unchanged.
			t_parameters[6].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
			t_parameters[6].Value = v_para.MoneyKind;

			t_parameters[7].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[7].Value = v_para.CompanyID;

			t_parameters[8].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			t_parameters[8].Value = v_para.CustID;

			t_parameters[9].Direction = v_para.ParaDescription["GoodsCodes", System.Data.ParameterDirection.Input].IoType;
			t_parameters[9].Value = v_para.GoodsCodes;

			t_parameters[10].Direction = v_para.ParaDescription["StatRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[10].Value = v_para.StatRange;

			t_parameters[11].Direction = v_para.ParaDescription["ExecRange", System.Data.ParameterDirection.Input].IoType;
			t_parameters[11].Value = v_para.ExecRange;

			// The nine entries at indexes 12 to 20 get only a direction from their ReturnValue
			// descriptions; none is given a Value.
			t_parameters[12].Direction = v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[13].Direction = v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[14].Direction = v_para.ParaDescription["GoodsName", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[15].Direction = v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[16].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[17].Direction = v_para.ParaDescription["SumGoodsNum", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[18].Direction = v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			t_parameters[19].Direction = v_para.ParaDescription["StockCnt", System.Data.ParameterDirection.ReturnValue].IoType;
			// ProductRate is the last entry, t_parameters[20], and lands in t_sqlParameters[21]
			// after the shift.
			t_parameters[20].Direction = v_para.ParaDescription["ProductRate", System.Data.ParameterDirection.ReturnValue].IoType;

			// has select statement
			if(v_hasSelectStatement)
			{
				// The parameter array is assembled inside the try, so assembly errors are also
				// reported as failure.
				try
				{
					// 21 statistic parameters plus the return slot give 22 entries.
					System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[22];
					// Offset-1 copy: t_parameters[0] becomes slot 1 and t_parameters[20] becomes
					// slot 21.
					if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
					// Slot 0 holds the procedure's integer return value.
					t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Query access runs FTSP_210106, returns a table and fills the hashtable
					// through ref.
					v_returnTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_210106", t_sqlParameters, v_connection, v_transaction, ref v_returnParaTable);
				}
				catch(System.Exception v_ex)
				{
				    // The failure is recorded by its message only.
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}
				// do not has select statement
			else
			{
				// Same 22-slot layout, built before the try so only the call is guarded.
				System.Data.SqlClient.SqlParameter[] t_sqlParameters = new System.Data.SqlClient.SqlParameter[22];
				if(t_parameters.Length > 0) t_parameters.CopyTo(t_sqlParameters, 1);
				t_sqlParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				t_sqlParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// Edit access runs FTStatSP_210106 and supplies only the parameter hashtable.
					v_returnParaTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_210106", t_sqlParameters, v_connection, v_transaction);
				}
				catch(System.Exception v_ex)
				{
				    // The failure is recorded; the table and hashtable stay empty unless the call
				    // had already returned.
				    v_isSuccess = false;
					v_errorString = v_ex.Message;
				}
			}

			// The combined result decides below whether the given transaction is rolled back.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_errorString, v_returnTable, v_returnParaTable);
			if(!v_runReturn.IsSuccess)
			{
				// Rollback happens only for a live transaction, since Connection is null after
				// commit or rollback.
				if((v_transaction != null) && (v_transaction.Connection != null))
					v_transaction.Rollback();
			}

			// return the results
			return v_runReturn;
		}


		/// <summary>
		/// FTSP_210107:实现 统计预期库存量-按时间统计
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat210107 v_para)
		{
        	// Overwritten by the inner Run for CPara_stat210107; exceptions propagate rather than
        	// becoming a failed result.
        	EvlaRa.DataLib.CRunReturn	v_runReturn = new EvlaRa.DataLib.CRunReturn();
			// The connection comes from the current connection string and is disposed when the
			// block exits.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
                // 打开数据库连接
                v_connection.Open();

                // 开始事务
                System.Data.SqlClient.SqlTransaction	v_transaction = v_connection.BeginTransaction();

                // 处理业务逻辑
                v_runReturn = Run(v_para, v_connection, v_transaction);

				// 判断执行是否成功
				if (v_runReturn.IsSuccess)
				{
				    // Committed only when the inner Run reports success; on failure no commit is
				    // made here.
				    v_transaction.Commit();
				}

			}
			// The inner Run's result is returned unchanged after the connection is disposed.
			return v_runReturn;
		}
	}
	#endregion
}
