/*
 * Runs stored procedures for quoted records and their statistics, and forwards list queries to
 * parameter objects. Each one-argument Run opens a connection from CEnvironment's current
 * connection string and begins a transaction. It hands both to the matching three-argument Run and
 * commits only when that result reports success. The three-argument Run turns v_para properties
 * into SqlParameters typed and directed by ParaDescription, shifts them one place to prepend an
 * Int return-value slot, and calls the query or edit helper. A caught exception yields a failed
 * CRunReturn and a rollback. Query overloads only choose whose connection v_para.Query uses.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Quoted
{
	/// <summary>
	/// Has no fields and no constructor of its own, so one instance can serve any number of calls.
	/// Each method builds its parameters from scratch, and its connection too where it needs one.
	/// </summary>
	public class CQuoted
	{
		/// <summary>
		/// Runs procedure FTSP_60007 under a transaction this method owns, on a new connection that
		/// is opened here and disposed when the using block ends. The inner overload does all
		/// parameter work; this one only adds the commit. Use the three-argument overload instead
		/// when the call must join a transaction the caller already holds.
		/// </summary>
		public CRunReturn Run(CPara_60007 v_para)
		{
			// The using block disposes the connection on every exit, including the return inside
			// it and any exception from Open, BeginTransaction or the inner Run.
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// Open must come before BeginTransaction. If opening throws, the exception leaves
				// this method before any transaction exists.
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner call rolls back by itself on failure, so the only decision left here
				// is whether to commit.
				CRunReturn runRet = Run(v_para, conn, transaction);

				// Commit runs only on success; on failure the inner rollback has already finished
				// the transaction. If the inner call throws instead of returning, neither step
				// runs, and closing the connection through the using block ends the pending
				// transaction with a rollback.
				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				// The result is returned from inside the using block, so the connection is
				// disposed after the value is computed. The DataTable it carries is a disconnected
				// object and stays readable.
				return runRet;
			}
		}

		/// <summary>
		/// Builds the 38 parameters of FTSP_60007 from v_para, prepends a return-value slot, and
		/// runs the procedure on the caller's connection and transaction. EditMode 0 takes the
		/// query path, which yields a DataTable plus a hash. Any other EditMode takes the edit
		/// path, which yields only a hash and leaves the table empty. Exceptions become a failed
		/// CRunReturn carrying the message, and the transaction is then rolled back, so a caller
		/// must not commit or reuse it after a failure.
		/// </summary>
		public CRunReturn Run(CPara_60007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			// Both result holders start as empty objects, so the returned CRunReturn never carries
			// a null table or hash, even when the call fails.
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			// Success is assumed until an exception is caught. The procedure's return value in
			// slot 0 does not affect it in this method.
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// Built slots 0 to 37 follow the procedure's argument order; index 0 of the final
			// array is reserved later. Adding an argument means raising both this size and the 39
			// used below.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[38];
			// Only EditMode 0 selects the query helper; every other value, negative ones included,
			// selects the edit helper. The same EditMode value is also sent to the procedure as
			// its first argument.
			if (v_para.EditMode == 0){isNew = true;}
			// Every parameter follows one pattern. The SqlDbType comes from ParaDescription, keyed
			// by name and a direction, and Direction is then copied from that same entry's IoType.
			// So the description, not this code, decides the final direction.
			___TradeRunParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.EditMode;
			// ID is keyed as InputOutput. When its description entry agrees, the procedure can
			// write a value back into this same SqlParameter object.
			___TradeRunParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			___TradeRunParameters[1].Value = v_para.ID;
			// OrganizeID and the plain inputs after it take their values straight from v_para with
			// no conversion or checking here.
			___TradeRunParameters[2] = new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["OrganizeID",ParameterDirection.Input].IoType;
			___TradeRunParameters[2].Value = v_para.OrganizeID;
			___TradeRunParameters[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[3].Value = v_para.CustID;
			___TradeRunParameters[4] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.CustName;
			___TradeRunParameters[5] = new SqlParameter("@Country",v_para.ParaDescription["Country",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["Country",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.Country;
			___TradeRunParameters[6] = new SqlParameter("@IsPub",v_para.ParaDescription["IsPub",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["IsPub",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.IsPub;
			// QuotedDate is the only value in this set that is normalized before it is sent.
			___TradeRunParameters[7] = new SqlParameter("@QuotedDate",v_para.ParaDescription["QuotedDate",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["QuotedDate",ParameterDirection.Input].IoType;
			// Empty or whitespace-only text, or text that contains the literal tested here
			// anywhere, goes to the server as DBNull. QuotedDate must be non-null: Trim is called
			// on it directly, and a NullReferenceException from this line is thrown before any try
			// block, so it reaches the caller with no rollback here.
			if (v_para.QuotedDate.Trim()=="" || v_para.QuotedDate.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[7].Value = DBNull.Value;
			} else {
				// Any other text is sent as the original string, not the trimmed one. Turning it
				// into the parameter's declared type is left to the data provider.
				___TradeRunParameters[7].Value = v_para.QuotedDate;
			}
			___TradeRunParameters[8] = new SqlParameter("@QuotedNo",v_para.ParaDescription["QuotedNo",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["QuotedNo",ParameterDirection.Input].IoType;
			// QuotedNo is sent as-is and is separate from the InputOutput-keyed @__QuotedNo at the
			// end of the list.
			___TradeRunParameters[8].Value = v_para.QuotedNo;
			___TradeRunParameters[9] = new SqlParameter("@Linker",v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.Linker;
			___TradeRunParameters[10] = new SqlParameter("@TelNo",v_para.ParaDescription["TelNo",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["TelNo",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.TelNo;
			___TradeRunParameters[11] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			___TradeRunParameters[11].Value = v_para.CompanyID;
			___TradeRunParameters[12] = new SqlParameter("@BankID",v_para.ParaDescription["BankID",ParameterDirection.Input].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["BankID",ParameterDirection.Input].IoType;
			___TradeRunParameters[12].Value = v_para.BankID;
			___TradeRunParameters[13] = new SqlParameter("@ValidPeriod",v_para.ParaDescription["ValidPeriod",ParameterDirection.Input].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["ValidPeriod",ParameterDirection.Input].IoType;
			___TradeRunParameters[13].Value = v_para.ValidPeriod;
			___TradeRunParameters[14] = new SqlParameter("@LimitPeriod",v_para.ParaDescription["LimitPeriod",ParameterDirection.Input].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["LimitPeriod",ParameterDirection.Input].IoType;
			___TradeRunParameters[14].Value = v_para.LimitPeriod;
			___TradeRunParameters[15] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[15].Value = v_para.StartPlace;
			___TradeRunParameters[16] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[16].Value = v_para.EndPlace;
			___TradeRunParameters[17] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[17].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[17].Value = v_para.PayMode;
			___TradeRunParameters[18] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[18].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[18].Value = v_para.PriceTermID;
			___TradeRunParameters[19] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			___TradeRunParameters[19].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			___TradeRunParameters[19].Value = v_para.MoneyKindID;
			// ExchangeRate, TotalMoney and FCTotalMoney are sent as v_para holds them. No totals
			// are recomputed or cross-checked in this method.
			___TradeRunParameters[20] = new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			___TradeRunParameters[20].Direction = v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			___TradeRunParameters[20].Value = v_para.ExchangeRate;
			___TradeRunParameters[21] = new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.Input].DataType);
			___TradeRunParameters[21].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.Input].IoType;
			___TradeRunParameters[21].Value = v_para.TotalMoney;
			___TradeRunParameters[22] = new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.Input].DataType);
			___TradeRunParameters[22].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.Input].IoType;
			___TradeRunParameters[22].Value = v_para.FCTotalMoney;
			___TradeRunParameters[23] = new SqlParameter("@ImportType",v_para.ParaDescription["ImportType",ParameterDirection.Input].DataType);
			___TradeRunParameters[23].Direction = v_para.ParaDescription["ImportType",ParameterDirection.Input].IoType;
			___TradeRunParameters[23].Value = v_para.ImportType;
			___TradeRunParameters[24] = new SqlParameter("@ImportID",v_para.ParaDescription["ImportID",ParameterDirection.Input].DataType);
			___TradeRunParameters[24].Direction = v_para.ParaDescription["ImportID",ParameterDirection.Input].IoType;
			___TradeRunParameters[24].Value = v_para.ImportID;
			___TradeRunParameters[25] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			___TradeRunParameters[25].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			___TradeRunParameters[25].Value = v_para.ApproveStatus;
			___TradeRunParameters[26] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			___TradeRunParameters[26].Direction = v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			___TradeRunParameters[26].Value = v_para.ExecStatus;
			___TradeRunParameters[27] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[27].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[27].Value = v_para.OpCode;
			___TradeRunParameters[28] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			___TradeRunParameters[28].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			___TradeRunParameters[28].Value = v_para.OpName;
			___TradeRunParameters[29] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[29].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[29].Value = v_para.CustOpCode;
			___TradeRunParameters[30] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			___TradeRunParameters[30].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			___TradeRunParameters[30].Value = v_para.CustOpName;
			___TradeRunParameters[31] = new SqlParameter("@CurrOpCode",v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[31].Direction = v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[31].Value = v_para.CurrOpCode;
			___TradeRunParameters[32] = new SqlParameter("@TransOpCode",v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[32].Direction = v_para.ParaDescription["TransOpCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[32].Value = v_para.TransOpCode;
			___TradeRunParameters[33] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			___TradeRunParameters[33].Direction = v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			___TradeRunParameters[33].Value = v_para.DefaultScheme;
			___TradeRunParameters[34] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			___TradeRunParameters[34].Direction = v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			___TradeRunParameters[34].Value = v_para.IsAutoNo;
			___TradeRunParameters[35] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			___TradeRunParameters[35].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			___TradeRunParameters[35].Value = v_para.Status;
			___TradeRunParameters[36] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			___TradeRunParameters[36].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			___TradeRunParameters[36].Value = v_para.LineColor;
			// @__QuotedNo is the second InputOutput-keyed entry. It is built slot 37, which
			// becomes index 38 in the final array.
			___TradeRunParameters[37] = new SqlParameter("@__QuotedNo",v_para.ParaDescription["__QuotedNo",ParameterDirection.InputOutput].DataType);
			___TradeRunParameters[37].Direction = v_para.ParaDescription["__QuotedNo",ParameterDirection.InputOutput].IoType;
			___TradeRunParameters[37].Value = v_para.__QuotedNo;
			// Both branches run the same procedure name with the same parameters. They differ only
			// in which helper runs and which result holder gets filled.
			if (isNew)
			{
				try
				{
					// Worked shift: the final array has 39 slots. CopyTo with offset 1 moves built
					// slot 0 (@EditMode) to index 1 and built slot 37 (@__QuotedNo) to index 38,
					// which leaves index 0 for the return value.
					SqlParameter[] __TradeRunParameters = new SqlParameter[39];
					// The copy moves references, so the final array holds the same SqlParameter
					// objects built above. The length test is true for this fixed 38-slot array.
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					// Slot 0 is an Int return value named @tradesysreturn. This method sets it up
					// but never reads it afterwards.
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns the DataTable and also takes runHash by ref, so it
					// may fill or replace the hash. Both end up in the result.
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60007", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					// Any exception is caught here and reduced to its Message. The exception
					// object itself, its stack and any inner exception are dropped.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// On this path the array is built before the try, so only the helper call itself
				// is guarded.
				SqlParameter[] __TradeRunParameters = new SqlParameter[39];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper's returned hash replaces the empty one. runTable stays the
					// empty DataTable created at the start of the method.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60007", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					// As in the query branch, a failure leaves only the flag and the message text.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			// The flag, message, table and hash are passed in CRunReturn's constructor order. The
			// one-argument overload reads IsSuccess from this object to decide whether to commit.
			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A rollback needs a failed result, a non-null transaction and a live one.
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, which keeps a finished transaction from being rolled back again. With a null
			// v_transaction nothing is undone here.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				// After this call the caller's transaction is over, so a caller holding its own
				// transaction must check IsSuccess before committing.
				v_transaction.Rollback();
			}
			// The same result object is returned on both outcomes. Exceptions thrown by the
			// guarded helper calls never leave this method.
			return ret;
		}

		/// <summary>
		/// Wraps FTSP_60008 the same way the 60007 overload is wrapped: its own connection, its own
		/// transaction, and a commit only when the inner result succeeds.
		/// </summary>
		public CRunReturn Run(CPara_60008 v_para)
		{
			// Each call creates its own SqlConnection object and disposes it before returning.
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				// This transaction spans only one procedure call. To group FTSP_60008 with
				// FTSP_60007 in one unit, call the three-argument overloads with a shared
				// connection and transaction.
				SqlTransaction transaction = conn.BeginTransaction();
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					// Commit follows only a successful inner result; otherwise the inner overload
					// has already rolled back.
					transaction.Commit();
				}

				return runRet;
			}
		}

		public CRunReturn Run(CPara_60008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// There are 54 built slots and the final array below has 55, one more for the return
			// value. The two sizes must change together.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[54];
			// EditMode 0 chooses the query helper and any other value chooses the edit helper. The
			// value is also passed to the procedure.
			if (v_para.EditMode == 0){isNew = true;}
			___TradeRunParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.EditMode;
			// QuotedProductID is keyed as InputOutput, so a value written back by the procedure
			// can be read from this same SqlParameter object afterwards.
			___TradeRunParameters[1] = new SqlParameter("@QuotedProductID",v_para.ParaDescription["QuotedProductID",ParameterDirection.InputOutput].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["QuotedProductID",ParameterDirection.InputOutput].IoType;
			___TradeRunParameters[1].Value = v_para.QuotedProductID;
			// QuotedID and every entry after it are keyed as Input. Each lookup reads both
			// DataType and IoType from its own description entry.
			___TradeRunParameters[2] = new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedID",ParameterDirection.Input].IoType;
			___TradeRunParameters[2].Value = v_para.QuotedID;
			___TradeRunParameters[3] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			___TradeRunParameters[3].Value = v_para.ProductID;
			___TradeRunParameters[4] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.SchemeID;
			___TradeRunParameters[5] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.SpecID;
			___TradeRunParameters[6] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.BarCode;
			___TradeRunParameters[7] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.GoodsCode;
			___TradeRunParameters[8] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.SpecNo;
			___TradeRunParameters[9] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.CustGoodsCode;
			___TradeRunParameters[10] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.GoodsCName;
			___TradeRunParameters[11] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			___TradeRunParameters[11].Value = v_para.GoodsEName;
			___TradeRunParameters[12] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			___TradeRunParameters[12].Value = v_para.GoodsSpec;
			___TradeRunParameters[13] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			___TradeRunParameters[13].Value = v_para.GoodsCDesc;
			___TradeRunParameters[14] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			___TradeRunParameters[14].Value = v_para.GoodsEDesc;
			___TradeRunParameters[15] = new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
			___TradeRunParameters[15].Value = v_para.Color;
			___TradeRunParameters[16] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			___TradeRunParameters[16].Value = v_para.GoodsNum;
			___TradeRunParameters[17] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			___TradeRunParameters[17].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			___TradeRunParameters[17].Value = v_para.GoodsUnit;
			___TradeRunParameters[18] = new SqlParameter("@BoxNum",v_para.ParaDescription["BoxNum",ParameterDirection.Input].DataType);
			___TradeRunParameters[18].Direction = v_para.ParaDescription["BoxNum",ParameterDirection.Input].IoType;
			___TradeRunParameters[18].Value = v_para.BoxNum;
			___TradeRunParameters[19] = new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].DataType);
			___TradeRunParameters[19].Direction = v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].IoType;
			___TradeRunParameters[19].Value = v_para.GoodsBulk;
			___TradeRunParameters[20] = new SqlParameter("@SubtotalBulk",v_para.ParaDescription["SubtotalBulk",ParameterDirection.Input].DataType);
			___TradeRunParameters[20].Direction = v_para.ParaDescription["SubtotalBulk",ParameterDirection.Input].IoType;
			___TradeRunParameters[20].Value = v_para.SubtotalBulk;
			___TradeRunParameters[21] = new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);
			___TradeRunParameters[21].Direction = v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
			___TradeRunParameters[21].Value = v_para.NumPerPiece;
			___TradeRunParameters[22] = new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",ParameterDirection.Input].DataType);
			___TradeRunParameters[22].Direction = v_para.ParaDescription["NetWeight",ParameterDirection.Input].IoType;
			___TradeRunParameters[22].Value = v_para.NetWeight;
			___TradeRunParameters[23] = new SqlParameter("@SubtotalNet",v_para.ParaDescription["SubtotalNet",ParameterDirection.Input].DataType);
			___TradeRunParameters[23].Direction = v_para.ParaDescription["SubtotalNet",ParameterDirection.Input].IoType;
			___TradeRunParameters[23].Value = v_para.SubtotalNet;
			___TradeRunParameters[24] = new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);
			___TradeRunParameters[24].Direction = v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
			___TradeRunParameters[24].Value = v_para.PieceNum;
			___TradeRunParameters[25] = new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",ParameterDirection.Input].DataType);
			___TradeRunParameters[25].Direction = v_para.ParaDescription["GrossWeight",ParameterDirection.Input].IoType;
			___TradeRunParameters[25].Value = v_para.GrossWeight;
			___TradeRunParameters[26] = new SqlParameter("@SubtotalGross",v_para.ParaDescription["SubtotalGross",ParameterDirection.Input].DataType);
			___TradeRunParameters[26].Direction = v_para.ParaDescription["SubtotalGross",ParameterDirection.Input].IoType;
			___TradeRunParameters[26].Value = v_para.SubtotalGross;
			___TradeRunParameters[27] = new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType);
			___TradeRunParameters[27].Direction = v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;
			___TradeRunParameters[27].Value = v_para.OuterLength;
			___TradeRunParameters[28] = new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType);
			___TradeRunParameters[28].Direction = v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;
			___TradeRunParameters[28].Value = v_para.OuterWidth;
			___TradeRunParameters[29] = new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType);
			___TradeRunParameters[29].Direction = v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;
			___TradeRunParameters[29].Value = v_para.OuterHeight;
			___TradeRunParameters[30] = new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType);
			___TradeRunParameters[30].Direction = v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;
			___TradeRunParameters[30].Value = v_para.OuterPiece;
			___TradeRunParameters[31] = new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize",ParameterDirection.Input].DataType);
			___TradeRunParameters[31].Direction = v_para.ParaDescription["OuterSize",ParameterDirection.Input].IoType;
			___TradeRunParameters[31].Value = v_para.OuterSize;
			___TradeRunParameters[32] = new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);
			___TradeRunParameters[32].Direction = v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
			___TradeRunParameters[32].Value = v_para.OuterPackageUnit;
			// InferPrice, UnitPrice, QuotePrice and their totals are sent independently. Nothing
			// here derives one from another or checks that they agree.
			___TradeRunParameters[33] = new SqlParameter("@InferPrice",v_para.ParaDescription["InferPrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[33].Direction = v_para.ParaDescription["InferPrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[33].Value = v_para.InferPrice;
			___TradeRunParameters[34] = new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[34].Direction = v_para.ParaDescription["UnitPrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[34].Value = v_para.UnitPrice;
			___TradeRunParameters[35] = new SqlParameter("@QuotePrice",v_para.ParaDescription["QuotePrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[35].Direction = v_para.ParaDescription["QuotePrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[35].Value = v_para.QuotePrice;
			___TradeRunParameters[36] = new SqlParameter("@TotalQuotePrice",v_para.ParaDescription["TotalQuotePrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[36].Direction = v_para.ParaDescription["TotalQuotePrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[36].Value = v_para.TotalQuotePrice;
			___TradeRunParameters[37] = new SqlParameter("@FCQuotePrice",v_para.ParaDescription["FCQuotePrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[37].Direction = v_para.ParaDescription["FCQuotePrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[37].Value = v_para.FCQuotePrice;
			___TradeRunParameters[38] = new SqlParameter("@FCTotalQuotePrice",v_para.ParaDescription["FCTotalQuotePrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[38].Direction = v_para.ParaDescription["FCTotalQuotePrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[38].Value = v_para.FCTotalQuotePrice;
			___TradeRunParameters[39] = new SqlParameter("@SupplyerId",v_para.ParaDescription["SupplyerId",ParameterDirection.Input].DataType);
			___TradeRunParameters[39].Direction = v_para.ParaDescription["SupplyerId",ParameterDirection.Input].IoType;
			___TradeRunParameters[39].Value = v_para.SupplyerId;
			___TradeRunParameters[40] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
			___TradeRunParameters[40].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
			___TradeRunParameters[40].Value = v_para.SupplyerName;
			___TradeRunParameters[41] = new SqlParameter("@ProductStatus",v_para.ParaDescription["ProductStatus",ParameterDirection.Input].DataType);
			___TradeRunParameters[41].Direction = v_para.ParaDescription["ProductStatus",ParameterDirection.Input].IoType;
			___TradeRunParameters[41].Value = v_para.ProductStatus;
			___TradeRunParameters[42] = new SqlParameter("@HSNo",v_para.ParaDescription["HSNo",ParameterDirection.Input].DataType);
			___TradeRunParameters[42].Direction = v_para.ParaDescription["HSNo",ParameterDirection.Input].IoType;
			___TradeRunParameters[42].Value = v_para.HSNo;
			___TradeRunParameters[43] = new SqlParameter("@AddRate",v_para.ParaDescription["AddRate",ParameterDirection.Input].DataType);
			___TradeRunParameters[43].Direction = v_para.ParaDescription["AddRate",ParameterDirection.Input].IoType;
			___TradeRunParameters[43].Value = v_para.AddRate;
			___TradeRunParameters[44] = new SqlParameter("@BackRate",v_para.ParaDescription["BackRate",ParameterDirection.Input].DataType);
			___TradeRunParameters[44].Direction = v_para.ParaDescription["BackRate",ParameterDirection.Input].IoType;
			___TradeRunParameters[44].Value = v_para.BackRate;
			___TradeRunParameters[45] = new SqlParameter("@FOBPrice",v_para.ParaDescription["FOBPrice",ParameterDirection.Input].DataType);
			___TradeRunParameters[45].Direction = v_para.ParaDescription["FOBPrice",ParameterDirection.Input].IoType;
			___TradeRunParameters[45].Value = v_para.FOBPrice;
			___TradeRunParameters[46] = new SqlParameter("@ProfitMargin",v_para.ParaDescription["ProfitMargin",ParameterDirection.Input].DataType);
			___TradeRunParameters[46].Direction = v_para.ParaDescription["ProfitMargin",ParameterDirection.Input].IoType;
			___TradeRunParameters[46].Value = v_para.ProfitMargin;
			___TradeRunParameters[47] = new SqlParameter("@Margin",v_para.ParaDescription["Margin",ParameterDirection.Input].DataType);
			___TradeRunParameters[47].Direction = v_para.ParaDescription["Margin",ParameterDirection.Input].IoType;
			___TradeRunParameters[47].Value = v_para.Margin;
			___TradeRunParameters[48] = new SqlParameter("@ExChangeCost",v_para.ParaDescription["ExChangeCost",ParameterDirection.Input].DataType);
			___TradeRunParameters[48].Direction = v_para.ParaDescription["ExChangeCost",ParameterDirection.Input].IoType;
			___TradeRunParameters[48].Value = v_para.ExChangeCost;
			// The three Guid-named entries are passed through without parsing or generating values
			// in this method.
			___TradeRunParameters[49] = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
			___TradeRunParameters[49].Direction = v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
			___TradeRunParameters[49].Value = v_para.RecGuid;
			___TradeRunParameters[50] = new SqlParameter("@SpecGuid",v_para.ParaDescription["SpecGuid",ParameterDirection.Input].DataType);
			___TradeRunParameters[50].Direction = v_para.ParaDescription["SpecGuid",ParameterDirection.Input].IoType;
			___TradeRunParameters[50].Value = v_para.SpecGuid;
			___TradeRunParameters[51] = new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid",ParameterDirection.Input].DataType);
			___TradeRunParameters[51].Direction = v_para.ParaDescription["SourceGuid",ParameterDirection.Input].IoType;
			___TradeRunParameters[51].Value = v_para.SourceGuid;
			___TradeRunParameters[52] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			___TradeRunParameters[52].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			___TradeRunParameters[52].Value = v_para.LineColor;
			// SortID is built slot 53, the last one. After the shift it sits at index 54 of the
			// 55-slot array.
			___TradeRunParameters[53] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			___TradeRunParameters[53].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			___TradeRunParameters[53].Value = v_para.SortID;
			// Same branch rule as the 60007 overload: one procedure name, two helpers.
			if (isNew)
			{
				try
				{
					// Worked shift: built slot 0 (@EditMode) lands at index 1, built slot 53
					// (@SortID) at index 54, and index 0 takes @tradesysreturn.
					SqlParameter[] __TradeRunParameters = new SqlParameter[55];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					// The query helper yields the DataTable and may also fill runHash through the
					// ref argument.
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60008", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					// A failure from the query helper ends here as a flag and a message. The table
					// stays the empty one created at the top.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// As in every edit branch in this class, the array is built outside the try.
				SqlParameter[] __TradeRunParameters = new SqlParameter[55];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On success the returned hash replaces the empty one. On an exception,
					// runHash keeps its empty initial object.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60008", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			// Result construction is the same for both paths; the holder that got filled is what
			// tells them apart.
			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// Again, a rollback needs a failed result and a transaction whose Connection is still
			// set, so a finished transaction is left alone.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Transaction-owning wrapper for FTSP_60010, whose two-parameter set makes it the smallest
		/// EditMode-driven call in the class.
		/// </summary>
		public CRunReturn Run(CPara_60010 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				// No isolation level is passed, so BeginTransaction uses the provider's default.
				SqlTransaction transaction = conn.BeginTransaction();
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					// A commit here covers only the work of FTSP_60010.
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Calls FTSP_60010 with only EditMode and QuotedID. As in the larger overloads, EditMode 0
		/// goes through the query helper and returns a DataTable, while other values go through the
		/// edit helper and return only a hash. Failures roll back the caller's transaction.
		/// </summary>
		public CRunReturn Run(CPara_60010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// Two built slots become three final ones: @EditMode moves to index 1 and @QuotedID to
			// index 2.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[2];
			// isNew is fixed from EditMode before any parameter is built.
			if (v_para.EditMode == 0){isNew = true;}
			___TradeRunParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.EditMode;
			// QuotedID is keyed as Input here, unlike the InputOutput-keyed ID of the 60007 set.
			___TradeRunParameters[1] = new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["QuotedID",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.QuotedID;
			if (isNew)
			{
				try
				{
					// The three-slot array leaves index 0 for @tradesysreturn, and CopyTo with
					// offset 1 fills indexes 1 and 2.
					SqlParameter[] __TradeRunParameters = new SqlParameter[3];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					// With only two inputs, what the table and hash contain depends on FTSP_60010
					// and the helper.
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60010", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					// Only the message survives from the caught exception, and the failure
					// triggers the rollback below.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Edit branch for any nonzero EditMode, with the same three-slot layout.
				SqlParameter[] __TradeRunParameters = new SqlParameter[3];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On this path runTable stays empty and only the hash carries data back.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60010", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			// On the edit path CRunReturn gets the empty table. It gets the empty hash only if no
			// helper replaced or filled it.
			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// There is no rollback on success, so a caller-supplied transaction stays open for the
			// caller to commit.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Wrapper for FTSP_60011 that owns its connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_60011 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// Whatever the inner method returns is decided entirely by its edit-helper call.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					// The commit follows a successful edit-helper call, which is the path this
					// overload's inner method takes.
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Sends ID and BoxID to FTSP_60011. This set has no EditMode and nothing in the method
		/// assigns isNew, so it stays false and the edit helper runs. The table in the result is
		/// the empty one; the hash is the edit helper's, or the empty one after a failure.
		/// </summary>
		public CRunReturn Run(CPara_60011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// isNew is declared false and is not assigned anywhere else in this method.
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// Two built slots, @ID and @BoxID, both keyed as Input.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[2];
			// ID is keyed as Input here, whereas the 60007 set keys its ID as InputOutput. Each
			// lookup goes against v_para's own description.
			___TradeRunParameters[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.ID;
			___TradeRunParameters[1] = new SqlParameter("@BoxID",v_para.ParaDescription["BoxID",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["BoxID",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.BoxID;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[3];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60011", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// This is the branch that runs here: @ID moves to index 1, @BoxID to index 2, and
				// @tradesysreturn takes index 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[3];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The helper runs FTSP_60011 inside the caller's transaction, and its hash
					// replaces the empty one.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60011", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					// A failure is recorded as a flag and a message, then triggers the rollback
					// below.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// The rollback condition is the same in every Run overload of this class.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for FTSP_60015.
		/// </summary>
		public CRunReturn Run(CPara_60015 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner call works on this connection and transaction and returns without
				// committing.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Sends IDList and Status to FTSP_60015. As with 60011 there is no EditMode, isNew stays
		/// false, and the edit helper runs. IDList is passed as one value, so its format is a
		/// matter between v_para and the procedure.
		/// </summary>
		public CRunReturn Run(CPara_60015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// Two built slots, both keyed as Input; the final array has three.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[2];
			// IDList is not split or checked here, and an empty value is sent unchanged.
			___TradeRunParameters[0] = new SqlParameter("@IDList",v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["IDList",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.IDList;
			// Status is sent unchanged; this method enforces no range on it.
			___TradeRunParameters[1] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.Status;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[3];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60015", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Index 0 gets @tradesysreturn, @IDList moves to index 1 and @Status to index 2.
				SqlParameter[] __TradeRunParameters = new SqlParameter[3];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Because isNew is false here, this edit-helper call is where FTSP_60015 runs.
					// Its hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60015", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					// On failure the message is kept and IsSuccess is cleared; the exception goes
					// no further.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A failure rolls back the whole transaction that was passed in, not just this status
			// change, so earlier work in that transaction is undone as well.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for FTSP_60018.
		/// </summary>
		public CRunReturn Run(CPara_60018 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload either returns success with the transaction still open for
				// the commit below, or failure with it already rolled back.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Sends EditMode, ID and Memo to FTSP_60018. EditMode chooses the helper as elsewhere: 0
		/// gives a DataTable and a hash from the query helper, and other values give only a hash
		/// from the edit helper.
		/// </summary>
		public CRunReturn Run(CPara_60018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// Three built slots become four final ones once the return-value slot is prepended.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[3];
			// isNew is decided from EditMode before any parameter is built.
			if (v_para.EditMode == 0){isNew = true;}
			___TradeRunParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.EditMode;
			// ID is keyed as Input in this set.
			___TradeRunParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.ID;
			// Memo is passed as given. An empty string stays an empty string, because only the
			// date fields in this class get DBNull treatment.
			___TradeRunParameters[2] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			___TradeRunParameters[2].Value = v_para.Memo;
			if (isNew)
			{
				try
				{
					// Worked shift: @EditMode goes to index 1, @ID to 2, @Memo to 3, and
					// @tradesysreturn sits at 0.
					SqlParameter[] __TradeRunParameters = new SqlParameter[4];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					// On the query path the table comes back from the helper and the hash may be
					// filled through ref.
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_60018", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Same four-slot layout for the edit path.
				SqlParameter[] __TradeRunParameters = new SqlParameter[4];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit path: runTable stays empty and runHash takes the helper's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTSP_60018", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// Rollback happens only on failure; a successful call leaves the transaction for the
			// caller.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Runs the CQueryPara_60013 query on a connection created for this call. The connection is
		/// handed over unopened: opening it is left to v_para.Query, and the using block disposes
		/// it when Query returns or throws. The returned DataTable is disconnected, so it stays
		/// usable afterwards.
		/// </summary>
		public DataTable Query(CQueryPara_60013 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// v_sort is passed through untouched; this method does no check on the sort text.
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Uses the caller's connection and neither opens nor disposes it, so the caller keeps
		/// ownership and decides its state.
		/// </summary>
		public DataTable Query(CQueryPara_60013 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged form without a connection argument: which connection v_para.Query uses is up to
		/// v_para, not this class.
		/// </summary>
		public DataTable Query(CQueryPara_60013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count is set to 0 first, then written again by v_para.Query, which receives
			// it as an out argument.
			o_allrecord_cnt = 0;
			// Page size, page index, sort text and direction are forwarded unchanged. Zero,
			// negative or out-of-range values reach v_para.Query as given.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on the caller's connection. The argument order differs from the delegate
		/// target, where the out count comes before the connection.
		/// </summary>
		public DataTable Query(CQueryPara_60013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Same four-overload pattern as CQueryPara_60013, for CQueryPara_60014. This form creates
		/// the SqlConnection from CEnvironment and disposes it after Query.
		/// </summary>
		public DataTable Query(CQueryPara_60014 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Caller-owned connection; nothing here opens, closes or disposes it.
		/// </summary>
		public DataTable Query(CQueryPara_60014 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Connectionless paged form. The count comes back through o_allrecord_cnt as v_para.Query
		/// sets it.
		/// </summary>
		public DataTable Query(CQueryPara_60014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a supplied connection; the page arguments are not validated here.
		/// </summary>
		public DataTable Query(CQueryPara_60014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Runs the CQueryPara_60019 query on a fresh, unopened connection that lives only until
		/// v_para.Query returns.
		/// </summary>
		public DataTable Query(CQueryPara_60019 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Lets the CQueryPara_60019 query share a connection the caller already manages.
		/// </summary>
		public DataTable Query(CQueryPara_60019 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60019 query. v_pageindex is passed as is, so whether it counts from 0
		/// or 1 is decided by v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_60019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Same as the paged form above, but on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Own-connection query for CQueryPara_60021. Nothing here catches an exception from
		/// v_para.Query, so it reaches the caller after the connection is disposed.
		/// </summary>
		public DataTable Query(CQueryPara_60021 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Connection-sharing overload for CQueryPara_60021.
		/// </summary>
		public DataTable Query(CQueryPara_60021 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60021 query. v_orderdirection is forwarded alongside v_sort and is not
		/// combined with it here.
		/// </summary>
		public DataTable Query(CQueryPara_60021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60021 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Unlike the Run overloads, the Query methods begin no transaction and return the
		/// DataTable directly instead of a CRunReturn. This holds for CQueryPara_60032 and for
		/// every other Query overload here.
		/// </summary>
		public DataTable Query(CQueryPara_60032 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Uses the supplied connection for the CQueryPara_60032 query without changing its state.
		/// </summary>
		public DataTable Query(CQueryPara_60032 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60032 query with no exception handling, so failures reach the caller as
		/// exceptions rather than as a flag.
		/// </summary>
		public DataTable Query(CQueryPara_60032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60032 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60035 query with its own connection. The connection string is read from
		/// CEnvironment on each call, so a change to CurrentConnectionStr applies to the next call.
		/// </summary>
		public DataTable Query(CQueryPara_60035 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60035 query on a connection the caller passes in and later disposes.
		/// </summary>
		public DataTable Query(CQueryPara_60035 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60035 query; the out count is whatever v_para.Query assigns.
		/// </summary>
		public DataTable Query(CQueryPara_60035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60035 query on the supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Own-connection CQueryPara_60038 query; the connection is never opened in this method
		/// itself.
		/// </summary>
		public DataTable Query(CQueryPara_60038 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60038 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60038 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60038 query. A null v_sort is forwarded as null, and what happens then
		/// is up to v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_60038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60038 query sharing the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60053 query on a connection that exists only for this call.
		/// </summary>
		public DataTable Query(CQueryPara_60053 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60053 query that leaves connection lifetime to the caller.
		/// </summary>
		public DataTable Query(CQueryPara_60053 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60053 query; v_pagesize and v_pageindex are forwarded without bounds
		/// checks.
		/// </summary>
		public DataTable Query(CQueryPara_60053 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60053 query on a caller-owned connection.
		/// </summary>
		public DataTable Query(CQueryPara_60053 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60055 query using a connection created from CEnvironment and disposed on
		/// return.
		/// </summary>
		public DataTable Query(CQueryPara_60055 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60055 query on a supplied connection, which is not disposed here.
		/// </summary>
		public DataTable Query(CQueryPara_60055 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60055 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60055 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60029 query on its own short-lived connection.
		/// </summary>
		public DataTable Query(CQueryPara_60029 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60029 query that reuses the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60029 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60029 query. o_allrecord_cnt is meaningful only after v_para.Query
		/// returns normally; if it throws, the caller gets no count.
		/// </summary>
		public DataTable Query(CQueryPara_60029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60029 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60030 query; the using block disposes the new connection even if v_para.Query
		/// throws.
		/// </summary>
		public DataTable Query(CQueryPara_60030 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60030 query on a connection the caller manages.
		/// </summary>
		public DataTable Query(CQueryPara_60030 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60030 query; the direction value is passed through as given.
		/// </summary>
		public DataTable Query(CQueryPara_60030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60030 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60048 query on a connection created for this call only.
		/// </summary>
		public DataTable Query(CQueryPara_60048 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60048 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60048 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60048 query with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60048 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60022 query with its own connection, read from CEnvironment at call time.
		/// </summary>
		public DataTable Query(CQueryPara_60022 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60022 query sharing a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60022 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60022 query; no page arithmetic is done in this class.
		/// </summary>
		public DataTable Query(CQueryPara_60022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60022 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60039 query on a new, unopened connection handed to v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_60039 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60039 query using the caller's connection as is.
		/// </summary>
		public DataTable Query(CQueryPara_60039 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60039 query; the out count is reset to 0 and then assigned by the
		/// delegate.
		/// </summary>
		public DataTable Query(CQueryPara_60039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60039 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60026 query on its own connection, disposed when the call ends.
		/// </summary>
		public DataTable Query(CQueryPara_60026 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60026 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60026 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60026 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60026 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60025 query with a connection created and disposed here.
		/// </summary>
		public DataTable Query(CQueryPara_60025 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60025 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60025 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60025 query; every argument reaches v_para.Query unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_60025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60025 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60049 query on a fresh connection; this class holds no reference to it
		/// afterwards.
		/// </summary>
		public DataTable Query(CQueryPara_60049 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60049 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60049 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60049 query with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60049 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60049 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60049 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60028 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60028 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60028 query that leaves the supplied connection's state to the caller.
		/// </summary>
		public DataTable Query(CQueryPara_60028 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60028 query; the page size is not clamped here.
		/// </summary>
		public DataTable Query(CQueryPara_60028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60028 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60047 query on a connection created for this call.
		/// </summary>
		public DataTable Query(CQueryPara_60047 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60047 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60047 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60047 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60047 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60036 query on its own connection, disposed on every exit.
		/// </summary>
		public DataTable Query(CQueryPara_60036 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60036 query sharing the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60036 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60036 query; ordering is applied by v_para.Query, not here.
		/// </summary>
		public DataTable Query(CQueryPara_60036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60036 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60043 query on a connection built from CEnvironment's current connection
		/// string.
		/// </summary>
		public DataTable Query(CQueryPara_60043 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60043 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60043 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60043 query with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60043 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60054 query on a connection created and disposed within this call.
		/// </summary>
		public DataTable Query(CQueryPara_60054 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60054 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60054 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60054 query; the count reported is the one v_para.Query writes to the
		/// out argument.
		/// </summary>
		public DataTable Query(CQueryPara_60054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60054 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60037 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60037 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60037 query using a supplied connection without disposing it.
		/// </summary>
		public DataTable Query(CQueryPara_60037 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60037 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60037 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60041 query on a connection that lives only for this call.
		/// </summary>
		public DataTable Query(CQueryPara_60041 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60041 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60041 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60041 query; the sort text and direction are passed as two separate
		/// arguments.
		/// </summary>
		public DataTable Query(CQueryPara_60041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60041 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60040 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60040 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60040 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60040 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60040 query with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60040 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60042 query on a connection created here and disposed when Query returns.
		/// </summary>
		public DataTable Query(CQueryPara_60042 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60042 query that shares the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60042 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60042 query; no default page size is applied here.
		/// </summary>
		public DataTable Query(CQueryPara_60042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60042 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60052 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60052 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60052 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60052 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60052 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60052 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60052 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60052 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60050 query on a connection made for this call only.
		/// </summary>
		public DataTable Query(CQueryPara_60050 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60050 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60050 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60050 query; the out count starts at 0 before delegation.
		/// </summary>
		public DataTable Query(CQueryPara_60050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60050 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60051 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60051 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60051 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60051 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60051 query with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60051 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60046 query on a new connection from CEnvironment.
		/// </summary>
		public DataTable Query(CQueryPara_60046 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60046 query using the caller's connection unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_60046 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60046 query with arguments forwarded in the same order as received.
		/// </summary>
		public DataTable Query(CQueryPara_60046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60046 query on the caller's connection, which the delegate receives as
		/// its last argument.
		/// </summary>
		public DataTable Query(CQueryPara_60046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60044 query on its own connection.
		/// </summary>
		public DataTable Query(CQueryPara_60044 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60044 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60044 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60044 query without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_60044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60044 query on a supplied connection.
		/// </summary>
		public DataTable Query(CQueryPara_60044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// CQueryPara_60045 query on a connection that is disposed as soon as v_para.Query returns.
		/// </summary>
		public DataTable Query(CQueryPara_60045 v_para,string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// CQueryPara_60045 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60045 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged CQueryPara_60045 query; the connection choice stays with v_para.
		/// </summary>
		public DataTable Query(CQueryPara_60045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_60045 query on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_60045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Runs the CPara_stat160001 overload under its own transaction and commits on success, as
		/// the other wrappers do.
		/// </summary>
		public CRunReturn Run(CPara_stat160001 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection is opened before the transaction begins, and both belong to this
				// call alone.
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload uses this connection and transaction, and rolls back itself
				// if it fails.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					// The commit is reached only when the inner result reports success.
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 17 parameters for CPara_stat160001: eleven filter inputs in slots 0 to 10, then
		/// six entries in slots 11 to 16 that are keyed under ParameterDirection.ReturnValue and
		/// get no Value. isNew is never set here, so control reaches the edit branch, which runs
		/// FTStatSP_160001 and returns a hash while runTable stays empty.
		/// </summary>
		public CRunReturn Run(CPara_stat160001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots become 18 final ones, with @OpCodes landing at index 1 and @TotalNum
			// at index 17 after the shift.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			// OpCodes and CustTypes are passed as single values, with no splitting or checking in
			// this method.
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower date bound gets the same rule as QuotedDate in the 60007 set: empty,
			// whitespace or text containing the tested literal becomes DBNull. The bound must be
			// non-null, since Trim runs before any try block.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound is normalized on its own, so one bound can be DBNull while the other
			// carries text.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.GoodsCodes;
			___TradeRunParameters[9] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.CustID;
			// StatRange is the last input, built slot 10, and no value check happens here.
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// From here on, each entry is keyed under ReturnValue and gets no Value. Its SqlDbType
			// and Direction come from its description entry, so whatever IoType that entry records
			// is the direction sent.
			___TradeRunParameters[11] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160001", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// This is the branch reached in this method. The 18-slot array puts
				// @tradesysreturn at index 0 and the 17 built entries at indexes 1 to 17.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The name called here is FTStatSP_160001, and the hash it returns becomes the
					// result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160001", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					// The failure message goes into the result, and the rollback below follows.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// On failure the whole caller's transaction is rolled back, so earlier work sharing it
			// is undone as well.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160002 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160002 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload returns a result rather than throwing for helper failures, so
				// the commit decision is a plain flag check.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Same layout as the stat160001 overload, with two differences in order: CustID is built
		/// slot 8 and GoodsCodes slot 9, and among the ReturnValue-keyed entries CustOpCode takes
		/// slot 11 and RMBTotalMoney comes before FTotalMoney. Control reaches the edit branch,
		/// which calls FTStatSP_160002.
		/// </summary>
		public CRunReturn Run(CPara_stat160002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots, 18 in the final array.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The same DBNull rule applies to the lower bound; a null value throws here, before
			// the try.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound follows the same rule, independently of the lower one.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			// CustID sits at built slot 8 here, where the stat160001 set has GoodsCodes; each set
			// keeps its own order.
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// CustOpCode opens the ReturnValue-keyed block in this set; none of these entries is
			// given a Value.
			___TradeRunParameters[11] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160002", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: @OpCodes is at index 1, @TotalNum at 17, and the return value at
				// 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_160002 is the procedure reached. Its return-value slot is set up
					// but not read here.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160002", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// Same rollback guard as in the other overloads.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160003 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160003 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload runs with this connection and transaction and reports through
				// CRunReturn.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 19 parameters: the same eleven filter inputs as the stat160002 set, then eight
		/// ReturnValue-keyed entries starting with CustNo, CustName and CustOpCode. The edit branch
		/// runs FTStatSP_160003 on the caller's transaction.
		/// </summary>
		public CRunReturn Run(CPara_stat160003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 19 built slots become 20, and built slot 18 (@TotalNum) ends at index 19.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[19];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// Same DBNull rule for the lower bound of the quoted-date range.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound is checked separately and may stay text while the lower one is
			// DBNull.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// Eight ReturnValue-keyed entries follow in slots 11 to 18, none given a Value.
			___TradeRunParameters[11] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[17] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[17].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[18] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[18].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[20];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160003", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: 20 slots, with the return value at index 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[20];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hash from FTStatSP_160003 becomes the result's hash, and the table stays
					// empty.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160003", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// On failure the caller's transaction is rolled back here, if it is still live.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160004 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160004 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload does all parameter work and any rollback.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 17 parameters in the same input order as the stat160002 set. GroupType opens the
		/// six ReturnValue-keyed entries. Control reaches the edit branch, which calls
		/// FTStatSP_160004.
		/// </summary>
		public CRunReturn Run(CPara_stat160004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots become 18 final ones.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// Lower bound: empty, whitespace or the tested literal becomes DBNull.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// Upper bound: same rule, applied independently.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// GroupType is built slot 11 and index 12 after the shift; like the entries after it,
			// it gets no Value.
			___TradeRunParameters[11] = new SqlParameter("@GroupType",v_para.ParaDescription["GroupType",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["GroupType",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160004", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch for this overload, with the 18-slot layout.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The returned hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160004", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A failed call rolls back the transaction passed in.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160005 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160005 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload runs on this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Same 17-slot layout as the stat160004 set, except that District opens the
		/// ReturnValue-keyed block. The edit branch calls FTStatSP_160005.
		/// </summary>
		public CRunReturn Run(CPara_stat160005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots become 18 final ones.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The DBNull rule for the lower bound; Trim needs a non-null value.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The DBNull rule for the upper bound.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// District is keyed under ReturnValue and gets no Value.
			___TradeRunParameters[11] = new SqlParameter("@District",v_para.ParaDescription["District",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["District",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160005", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: @tradesysreturn at index 0, built slots at 1 to 17.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_160005's hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160005", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// Rollback happens only when the call failed and the transaction still has a
			// connection.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160006 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160006 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload uses this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Same 17-slot layout again, with Country opening the ReturnValue-keyed block. The edit
		/// branch calls FTStatSP_160006.
		/// </summary>
		public CRunReturn Run(CPara_stat160006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots become 18 final ones.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower bound becomes DBNull when empty, whitespace or containing the tested
			// literal.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound follows the same rule.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// Country is keyed under ReturnValue and gets no Value here.
			___TradeRunParameters[11] = new SqlParameter("@Country",v_para.ParaDescription["Country",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["Country",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160006", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch, with the 18-slot layout.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hash returned by FTStatSP_160006 goes into the result.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160006", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A failure rolls back the caller's transaction.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160007 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160007 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload runs with this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Same 17-slot layout, with sMonth opening the ReturnValue-keyed block. The edit branch
		/// calls FTStatSP_160007.
		/// </summary>
		public CRunReturn Run(CPara_stat160007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 17 built slots become 18 final ones.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[17];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// Lower bound normalization, as in the other statistics overloads.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// Upper bound normalization, done separately.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// sMonth is keyed under ReturnValue with no Value, under the name exactly as written.
			___TradeRunParameters[11] = new SqlParameter("@sMonth",v_para.ParaDescription["sMonth",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["sMonth",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[18];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160007", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch, with the 18-slot layout.
				SqlParameter[] __TradeRunParameters = new SqlParameter[18];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_160007's hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160007", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// On failure, the caller's live transaction is rolled back.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160008 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160008 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload uses this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 18 parameters: the usual eleven inputs, then seven ReturnValue-keyed entries
		/// starting with GoodsCode and GoodsName. The edit branch calls FTStatSP_160008.
		/// </summary>
		public CRunReturn Run(CPara_stat160008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 18 built slots become 19, and built slot 17 (@TotalNum) ends at index 18.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[18];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower bound becomes DBNull for empty, whitespace or tested-literal text.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound is handled the same way.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// GoodsCode and GoodsName open the ReturnValue-keyed block and get no Value.
			___TradeRunParameters[11] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[17] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[17].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[19];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160008", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: 19 slots, with the return value at index 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[19];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hash from FTStatSP_160008 becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160008", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A failure rolls back the transaction passed in.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160009 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160009 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload runs on this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 15 parameters: the usual eleven inputs, then four ReturnValue-keyed entries
		/// (CustNo, CustName, QuotedTimes, SignTimes). The edit branch calls FTStatSP_160009.
		/// </summary>
		public CRunReturn Run(CPara_stat160009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 15 built slots become 16, and built slot 14 (@SignTimes) ends at index 15.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[15];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower bound becomes DBNull when empty, whitespace or containing the tested
			// literal.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound uses the same rule.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// Four ReturnValue-keyed entries in slots 11 to 14, none given a Value.
			___TradeRunParameters[11] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@SignTimes",v_para.ParaDescription["SignTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["SignTimes",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[16];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160009", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: 16 slots, with the return value at index 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[16];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_160009's hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160009", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// On failure, the caller's live transaction is rolled back.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160010 overload.
		/// </summary>
		public CRunReturn Run(CPara_stat160010 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload uses this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 15 parameters: the usual eleven inputs, then four ReturnValue-keyed entries
		/// (district, GoodsCode, GoodsName, QuotedTimes). The edit branch calls FTStatSP_160010.
		/// </summary>
		public CRunReturn Run(CPara_stat160010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 15 built slots become 16 final ones.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[15];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower bound gets the usual DBNull normalization.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound gets the same normalization.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// This lookup and parameter name use lowercase district, as written. The key must
			// match whatever the description holds for this set.
			___TradeRunParameters[11] = new SqlParameter("@district",v_para.ParaDescription["district",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["district",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["GoodsName",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[16];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160010", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: 16 slots, with the return value at index 0.
				SqlParameter[] __TradeRunParameters = new SqlParameter[16];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hash from FTStatSP_160010 becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160010", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// A failure rolls back the transaction passed in.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

		/// <summary>
		/// Own-transaction wrapper for the CPara_stat160011 overload, the largest of the statistics
		/// sets.
		/// </summary>
		public CRunReturn Run(CPara_stat160011 v_para)
		{
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				// The inner overload runs on this connection and transaction.
				CRunReturn runRet = Run(v_para, conn, transaction);

				if (runRet.IsSuccess)
				{
					transaction.Commit();
				}

				return runRet;
			}
		}

		/// <summary>
		/// Builds 23 parameters: the usual eleven inputs, then twelve ReturnValue-keyed entries
		/// covering customer, goods and money fields. Control reaches the edit branch, which calls
		/// FTStatSP_160011 and returns a hash; runTable stays empty.
		/// </summary>
		public CRunReturn Run(CPara_stat160011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable runTable = new DataTable();
			Hashtable runHash = new Hashtable();
			bool IsSuccess = true;
			string ResultErrorInfo = "";
			// 23 built slots become 24, and built slot 22 (@RMBTotalMoney) ends at index 23.
			SqlParameter[] ___TradeRunParameters = new SqlParameter[23];
			___TradeRunParameters[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[0].Value = v_para.OpCodes;
			___TradeRunParameters[1] = new SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes",ParameterDirection.Input].DataType);
			___TradeRunParameters[1].Direction = v_para.ParaDescription["CustTypes",ParameterDirection.Input].IoType;
			___TradeRunParameters[1].Value = v_para.CustTypes;
			___TradeRunParameters[2] = new SqlParameter("@QuotedDatFrom",v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].DataType);
			___TradeRunParameters[2].Direction = v_para.ParaDescription["QuotedDatFrom",ParameterDirection.Input].IoType;
			// The lower bound becomes DBNull for empty, whitespace or tested-literal text; a null
			// value throws before the try.
			if (v_para.QuotedDatFrom.Trim()=="" || v_para.QuotedDatFrom.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[2].Value = DBNull.Value;
			} else {
				___TradeRunParameters[2].Value = v_para.QuotedDatFrom;
			}
			___TradeRunParameters[3] = new SqlParameter("@QuotedDatTo",v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].DataType);
			___TradeRunParameters[3].Direction = v_para.ParaDescription["QuotedDatTo",ParameterDirection.Input].IoType;
			// The upper bound is normalized the same way and independently.
			if (v_para.QuotedDatTo.Trim()=="" || v_para.QuotedDatTo.Trim().IndexOf("1900-01-01")!=-1) {
				___TradeRunParameters[3].Value = DBNull.Value;
			} else {
				___TradeRunParameters[3].Value = v_para.QuotedDatTo;
			}
			___TradeRunParameters[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			___TradeRunParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			___TradeRunParameters[4].Value = v_para.PayMode;
			___TradeRunParameters[5] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[5].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[5].Value = v_para.StartPlace;
			___TradeRunParameters[6] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
			___TradeRunParameters[6].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
			___TradeRunParameters[6].Value = v_para.PriceTermID;
			___TradeRunParameters[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			___TradeRunParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			___TradeRunParameters[7].Value = v_para.EndPlace;
			___TradeRunParameters[8] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			___TradeRunParameters[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			___TradeRunParameters[8].Value = v_para.CustID;
			___TradeRunParameters[9] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
			___TradeRunParameters[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			___TradeRunParameters[9].Value = v_para.GoodsCodes;
			___TradeRunParameters[10] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			___TradeRunParameters[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			___TradeRunParameters[10].Value = v_para.StatRange;
			// Twelve ReturnValue-keyed entries in slots 11 to 22 follow, none given a Value.
			___TradeRunParameters[11] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[11].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[12] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[12].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[13] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[13].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[14] = new SqlParameter("@QuotedTimes",v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[14].Direction = v_para.ParaDescription["QuotedTimes",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[15] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[15].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[16] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[16].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[17] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[17].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[18] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[18].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[19] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[19].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[20] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[20].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[21] = new SqlParameter("@FCQuotePrice",v_para.ParaDescription["FCQuotePrice",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[21].Direction = v_para.ParaDescription["FCQuotePrice",ParameterDirection.ReturnValue].IoType;
			___TradeRunParameters[22] = new SqlParameter("@RMBTotalMoney",v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].DataType);
			___TradeRunParameters[22].Direction = v_para.ParaDescription["RMBTotalMoney",ParameterDirection.ReturnValue].IoType;
			if (isNew)
			{
				try
				{
					SqlParameter[] __TradeRunParameters = new SqlParameter[24];
					if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
					__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
					runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_160011", __TradeRunParameters, v_connection, v_transaction, ref runHash);
				}
				catch (Exception errorException)
				{
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}
			else
			{
				// Reached branch: 24 slots, with @tradesysreturn at index 0 and the built entries
				// at 1 to 23.
				SqlParameter[] __TradeRunParameters = new SqlParameter[24];
				if (___TradeRunParameters.Length > 0) { ___TradeRunParameters.CopyTo(__TradeRunParameters, 1); }
				__TradeRunParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				__TradeRunParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_160011's hash becomes the result's hash.
					runHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_160011", __TradeRunParameters, v_connection, v_transaction);
				}
				catch (Exception errorException)
				{
					// Only the message survives from the exception, and the rollback below
					// follows.
					IsSuccess = false;
					ResultErrorInfo = errorException.Message;
				}
			}

			CRunReturn ret = new CRunReturn(IsSuccess, ResultErrorInfo, runTable, runHash);
			// Rollback needs a failed result and a transaction that still has a connection.
			if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
			return ret;
		}

	}
}
