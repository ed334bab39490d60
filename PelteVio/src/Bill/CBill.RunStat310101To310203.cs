/*
 * Runs several statistics stored procedures, each fed from a parameter object, and wraps each call
 * so the caller gets a CRunReturn instead of an exception. Each wrapper overload that takes only a
 * parameter object opens a connection from CEnvironment, begins a transaction, calls the matching
 * three-argument overload, and commits only when that reports success. Each three-argument
 * overload builds SqlParameters whose types and directions come from the parameter object's
 * ParaDescription. It turns blank or 1900-01-01 date strings into DBNull, puts a return-value
 * parameter in slot 0, and runs the procedure through the edit-access helper. On failure it rolls
 * back the shared transaction itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	public partial class CBill
	{
			/// <summary>
			/// Builds and runs the call to FTStatSP_310202 on a connection and transaction the
			/// caller supplies. Exceptions thrown by the data-access helper are caught and reported
			/// through the returned CRunReturn. On failure the caller's transaction is already
			/// rolled back when this returns, so the caller must not reuse it.
			/// </summary>
			public CRunReturn Run( CPara_stat310202 v_para ,SqlConnection v_connection , SqlTransaction v_transaction)
		{
			// Fixed at false, so the edit-access branch below runs and dt is returned empty; the
			// query branch runs only if this is set to true.
			bool blnisQueryAccess = false;
			DataTable dt = new DataTable();
			// Holds whatever the data-access helper returns; on the edit path it is replaced by
			// the helper's result, and on a caught exception it stays empty.
			Hashtable ht = new Hashtable();
			bool blnSuccess = true;
			string strErrMsg = "";
			
			// Seven inputs come first, then seven outputs. ParaDescription is indexed by name and
			// direction, so "CustName" resolves to two separate entries, one for Input and one for
			// ReturnValue. The order must match the one-slot-shifted copy made below.
			SqlParameter[] commandParameters = new SqlParameter[14] {
				new SqlParameter("@vInvoiceNo", v_para.ParaDescription["vInvoiceNo", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType),
				new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType),
				new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType),
				new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType),
				new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType),
								new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumForeignMoney", v_para.ParaDescription["SumForeignMoney", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@RMBMoney", v_para.ParaDescription["RMBMoney", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].DataType)				};
			// The direction comes from the same ParaDescription entry as the type, so that entry
			// decides both, not this code.
			commandParameters[0].Direction = v_para.ParaDescription["vInvoiceNo", ParameterDirection.Input].IoType;
			commandParameters[0].Value = v_para.vInvoiceNo;
			
			commandParameters[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			// Trims the string first. An empty result, or one containing "1900-01-01" anywhere, is
			// sent as SQL NULL. For example, "  " trims to "", and "1900-01-01 00:00:00" contains
			// the marker, so both become DBNull. A null string would throw here, outside any try,
			// so no CRunReturn is built and no rollback happens.
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[1].Value = DBNull.Value;
			}
			else
			{
				commandParameters[1].Value = v_para.ShippingDateF;
			}
			
			commandParameters[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			// Same blank-or-1900 rule as the lower shipping date, applied to the upper bound.
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[2].Value = DBNull.Value;
			}
			else
			{
				commandParameters[2].Value = v_para.ShippingDateT;
			}
			
			commandParameters[3].Direction = v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// The invoice date range follows the same rule, so an open-ended range is passed as
			// NULL at either end.
			if( v_para.dtfInvoice.Trim() == "" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[3].Value = DBNull.Value;
			}
			else
			{
				commandParameters[3].Value = v_para.dtfInvoice;
			}
			
			commandParameters[4].Direction = v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			if( v_para.dttInvoice.Trim() == "" || v_para.dttInvoice.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[4].Value = DBNull.Value;
			}
			else
			{
				commandParameters[4].Value = v_para.dttInvoice;
			}
			
			// Unlike the dates, these text inputs are passed as they are, so an empty string
			// reaches the procedure as an empty string, not as NULL.
			commandParameters[5].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			commandParameters[5].Value = v_para.CustName;
			
			commandParameters[6].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			commandParameters[6].Value = v_para.CustOpCode;
			
						// Output slots receive only a direction and no value; the procedure is
						// expected to fill them.
						commandParameters[7].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[8].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[11].Direction = v_para.ParaDescription["SumForeignMoney", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[12].Direction = v_para.ParaDescription["RMBMoney", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[13].Direction = v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].IoType;
			
			// Both branches share one layout: slot 0 is the integer return value, and slots 1 to
			// 14 are the parameters above.
			if( blnisQueryAccess )
			{
				try
				{
					// The array has 15 slots, the 14 built parameters plus one. CopyTo with offset
					// 1 leaves slot 0 empty for the return-value parameter.
					SqlParameter[] commandParametersQuery = new SqlParameter[15];
					if( commandParameters.Length > 0 )
					{
						commandParameters.CopyTo( commandParametersQuery, 1 );
					}
					commandParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns a DataTable and can also fill ht by reference; it
					// is given a different procedure name than the edit path.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_310202",commandParametersQuery,v_connection,v_transaction,ref ht);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			else
			{
				// The edit path builds the same 15-slot array, but outside the try, so only the
				// helper call itself is guarded.
				SqlParameter[] commandParametersEdit = new SqlParameter[15];
				if( commandParameters.Length > 0 )
				{
					commandParameters.CopyTo( commandParametersEdit, 1 );
				}
				commandParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper returns a Hashtable that replaces ht; dt remains the empty
					// table created above. Any exception is turned into blnSuccess false plus its
					// message.
					ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310202",commandParametersEdit,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			// Bundles the success flag, the message, the table and the hashtable into one result,
			// so both paths return the same shape.
			CRunReturn rt = new CRunReturn(blnSuccess,strErrMsg,dt,ht);
			if( rt.IsSuccess == false )
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back. This check skips Rollback on a finished transaction, and also skips
				// it when no transaction was passed in.
				if( v_transaction != null && v_transaction.Connection != null )
				{
					v_transaction.Rollback();
				}
			}
			return rt;

			}
			/// <summary>
			/// Wraps one call in its own connection and transaction. The three-argument overload
			/// has already rolled back on failure, so this method commits only on success and
			/// otherwise lets the using block dispose the connection.
			/// </summary>
			public CRunReturn Run( CPara_stat310203 v_para )
		{
			using(SqlConnection oConnection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				oConnection.Open();

				// The transaction is started here and handed down, so the procedure's work and any
				// rollback are tied to this one connection.
				SqlTransaction oTransaction = oConnection.BeginTransaction();

				CRunReturn rt = Run( v_para , oConnection , oTransaction );

				// Commits only on success; a failed result leaves nothing for this method to undo.
				if( rt.IsSuccess == true )
				{
					oTransaction.Commit();
				}
				return rt;
			}
		}
		
		/// <summary>
		/// Same pattern as the 310202 call, but for FTStatSP_310203 with nine inputs and ten
		/// outputs. CustID, CountryName, GoodsCode and CustOpCode are passed without blank-to-NULL
		/// conversion.
		/// </summary>
		public CRunReturn Run( CPara_stat310203 v_para ,SqlConnection v_connection , SqlTransaction v_transaction)
		{
			bool blnisQueryAccess = false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			bool blnSuccess = true;
			string strErrMsg = "";
			
			// Inputs fill indices 0 to 8 and outputs fill 9 to 18. "GoodsCode" appears in both
			// groups, resolved through its Input and ReturnValue entries respectively.
			SqlParameter[] commandParameters = new SqlParameter[19] {
				new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType),
				new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
				new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType),
				new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType),
				new SqlParameter("@CountryName", v_para.ParaDescription["CountryName", ParameterDirection.Input].DataType),
				new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
				new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType),
								new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumPrice", v_para.ParaDescription["SumPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CountryCode", v_para.ParaDescription["CountryCode", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumGoodsNum", v_para.ParaDescription["SumGoodsNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@RMBMoney", v_para.ParaDescription["RMBMoney", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].DataType)				};
			commandParameters[0].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
			commandParameters[0].Value = v_para.InvoiceNo;
			
			commandParameters[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			// Blank or 1900-01-01 shipping dates become NULL, as in the other overloads.
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[1].Value = DBNull.Value;
			}
			else
			{
				commandParameters[1].Value = v_para.ShippingDateF;
			}
			
			commandParameters[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[2].Value = DBNull.Value;
			}
			else
			{
				commandParameters[2].Value = v_para.ShippingDateT;
			}
			
			// CustID sits between the shipping and invoice dates here, which shifts every later
			// index by one compared with the 310202 call.
			commandParameters[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			commandParameters[3].Value = v_para.CustID;
			
			commandParameters[4].Direction = v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// Invoice date bounds at indices 4 and 5 use the same blank-or-1900 rule.
			if( v_para.dtfInvoice.Trim() == "" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[4].Value = DBNull.Value;
			}
			else
			{
				commandParameters[4].Value = v_para.dtfInvoice;
			}
			
			commandParameters[5].Direction = v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			if( v_para.dttInvoice.Trim() == "" || v_para.dttInvoice.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[5].Value = DBNull.Value;
			}
			else
			{
				commandParameters[5].Value = v_para.dttInvoice;
			}
			
			commandParameters[6].Direction = v_para.ParaDescription["CountryName", ParameterDirection.Input].IoType;
			commandParameters[6].Value = v_para.CountryName;
			
			commandParameters[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			commandParameters[7].Value = v_para.GoodsCode;
			
			commandParameters[8].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			commandParameters[8].Value = v_para.CustOpCode;
			
						// Output parameters from index 9 onward get only their direction from
						// ParaDescription.
						commandParameters[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[11].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[12].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[13].Direction = v_para.ParaDescription["SumPrice", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[14].Direction = v_para.ParaDescription["CountryCode", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[15].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[16].Direction = v_para.ParaDescription["SumGoodsNum", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[17].Direction = v_para.ParaDescription["RMBMoney", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[18].Direction = v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].IoType;
			
			if( blnisQueryAccess )
			{
				try
				{
					// The array has 20 slots, the 19 built parameters plus the return value in
					// slot 0.
					SqlParameter[] commandParametersQuery = new SqlParameter[20];
					if( commandParameters.Length > 0 )
					{
						commandParameters.CopyTo( commandParametersQuery, 1 );
					}
					commandParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_310203",commandParametersQuery,v_connection,v_transaction,ref ht);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			else
			{
				// The edit array has the same 20-slot layout; building it outside the try means
				// only the helper call is guarded.
				SqlParameter[] commandParametersEdit = new SqlParameter[20];
				if( commandParameters.Length > 0 )
				{
					commandParameters.CopyTo( commandParametersEdit, 1 );
				}
				commandParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The result Hashtable replaces ht, and a caught exception becomes a failed
					// CRunReturn carrying its message.
					ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310203",commandParametersEdit,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			CRunReturn rt = new CRunReturn(blnSuccess,strErrMsg,dt,ht);
			if( rt.IsSuccess == false )
			{
				// Rolls back only a live transaction, so a commit or rollback that already
				// happened is not repeated.
				if( v_transaction != null && v_transaction.Connection != null )
				{
					v_transaction.Rollback();
				}
			}
			return rt;

			}
			
			
				/// <summary>
				/// Connection and transaction wrapper for the 310101 statistics call, with commit
				/// only on success.
				/// </summary>
				public CRunReturn Run( CPara_stat310101 v_para )
		{
			using(SqlConnection oConnection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				oConnection.Open();

				SqlTransaction oTransaction = oConnection.BeginTransaction();

				CRunReturn rt = Run( v_para , oConnection , oTransaction );

				if( rt.IsSuccess == true )
				{
					oTransaction.Commit();
				}
				return rt;
			}
		}
		
		/// <summary>
		/// Builds and runs FTStatSP_310101 with eight inputs and thirteen outputs. Besides the
		/// shipping dates, the ETD range also maps blank or 1900-01-01 strings to NULL.
		/// </summary>
		public CRunReturn Run( CPara_stat310101 v_para ,SqlConnection v_connection , SqlTransaction v_transaction)
		{
			bool blnisQueryAccess = false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			bool blnSuccess = true;
			string strErrMsg = "";
			
			// Inputs use indices 0 to 7 and outputs use 8 to 20. CustName, CountryName and
			// CustOpCode each appear once as input and once as output.
			SqlParameter[] commandParameters = new SqlParameter[21] {
				new SqlParameter("@vInvoiceNo", v_para.ParaDescription["vInvoiceNo", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType),
				new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType),
				new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType),
				new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@CountryName", v_para.ParaDescription["CountryName", ParameterDirection.Input].DataType),
				new SqlParameter("@ETDFrom", v_para.ParaDescription["ETDFrom", ParameterDirection.Input].DataType),
				new SqlParameter("@ETDTo", v_para.ParaDescription["ETDTo", ParameterDirection.Input].DataType),
								new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CountryName", v_para.ParaDescription["CountryName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@ETD", v_para.ParaDescription["ETD", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TQty", v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TNum", v_para.ParaDescription["TNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@ShippingDate", v_para.ParaDescription["ShippingDate", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@SumMoneyUSD", v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].DataType)				};
			commandParameters[0].Direction = v_para.ParaDescription["vInvoiceNo", ParameterDirection.Input].IoType;
			commandParameters[0].Value = v_para.vInvoiceNo;
			
			commandParameters[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			// The shipping date bounds use the same blank-or-1900 rule as the other overloads.
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[1].Value = DBNull.Value;
			}
			else
			{
				commandParameters[1].Value = v_para.ShippingDateF;
			}
			
			commandParameters[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[2].Value = DBNull.Value;
			}
			else
			{
				commandParameters[2].Value = v_para.ShippingDateT;
			}
			
			// CustName, CustOpCode and CountryName are passed without conversion, so an empty
			// string stays an empty string.
			commandParameters[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			commandParameters[3].Value = v_para.CustName;
			
			commandParameters[4].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			commandParameters[4].Value = v_para.CustOpCode;
			
			commandParameters[5].Direction = v_para.ParaDescription["CountryName", ParameterDirection.Input].IoType;
			commandParameters[5].Value = v_para.CountryName;
			
			commandParameters[6].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;
			// The ETD lower bound is normalized like the shipping dates; for example, "1900-01-01"
			// becomes DBNull, while any other non-blank string is passed unchanged.
			if( v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[6].Value = DBNull.Value;
			}
			else
			{
				commandParameters[6].Value = v_para.ETDFrom;
			}
			
			commandParameters[7].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;
			// The ETD upper bound follows the same rule.
			if( v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1 )
			{
				commandParameters[7].Value = DBNull.Value;
			}
			else
			{
				commandParameters[7].Value = v_para.ETDTo;
			}
			
						// Outputs from index 8 onward carry only a direction taken from
						// ParaDescription.
						commandParameters[8].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[10].Direction = v_para.ParaDescription["CountryName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[11].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[12].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[13].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[14].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[15].Direction = v_para.ParaDescription["ETD", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[16].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[17].Direction = v_para.ParaDescription["TNum", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[18].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[19].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
			
			commandParameters[20].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;
			
			if( blnisQueryAccess )
			{
				try
				{
					// The array has 22 slots, the 21 built parameters plus the return value in
					// slot 0.
					SqlParameter[] commandParametersQuery = new SqlParameter[22];
					if( commandParameters.Length > 0 )
					{
						commandParameters.CopyTo( commandParametersQuery, 1 );
					}
					commandParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					commandParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_310101",commandParametersQuery,v_connection,v_transaction,ref ht);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			else
			{
				// The edit path uses the same 22-slot layout as the query path.
				SqlParameter[] commandParametersEdit = new SqlParameter[22];
				if( commandParameters.Length > 0 )
				{
					commandParameters.CopyTo( commandParametersEdit, 1 );
				}
				commandParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				commandParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The result Hashtable replaces ht; an exception is caught and recorded
					// instead of propagating.
					ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310101",commandParametersEdit,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					blnSuccess = false;
					strErrMsg = ex.Message;
				}
			}
			CRunReturn rt = new CRunReturn(blnSuccess,strErrMsg,dt,ht);
			if( rt.IsSuccess == false )
			{
				// Rolls back only if a transaction was passed in and is still open.
				if( v_transaction != null && v_transaction.Connection != null )
				{
					v_transaction.Rollback();
				}
			}
			return rt;

			}
				/// <summary>
				/// Connection and transaction wrapper for the 310102 parameter object. It delegates
				/// to the three-argument overload that takes that type and commits only when that
				/// call succeeds.
				/// </summary>
				public CRunReturn Run( CPara_stat310102 v_para )
		{
			using(SqlConnection oConnection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				oConnection.Open();

				SqlTransaction oTransaction = oConnection.BeginTransaction();

				CRunReturn rt = Run( v_para , oConnection , oTransaction );

				if( rt.IsSuccess == true )
				{
					oTransaction.Commit();
				}
				return rt;
			}
		}
		
	}
	
}
