/*
 * Runs SQL Server statistics procedures for several report parameter types, each with one overload
 * that works on the caller's connection and transaction and, for some types, one that opens its
 * own. A transaction-taking Run copies the input filters from the parameter object, sends blank
 * dates or dates containing 1900-01-01 as DBNull, and declares the result parameters, taking their
 * types and directions from the object's ParaDescription. It then puts an integer return-value
 * slot in front of the parameters and calls the edit accessor's Run with the procedure name.
 * Exceptions from that call become a failed CRunReturn instead of propagating, and on failure the
 * shared transaction is rolled back if it is still open. The self-contained overloads open a
 * connection, begin a transaction, hand both to the matching overload and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
	public partial class CBill
	{
		/// <summary>
		/// Fills a 16-slot parameter array for the 310110 statistics and runs the procedure inside
		/// v_transaction. The array holds six inputs (customer code, shipping date range,
		/// price-term filter, departure range) and then ten result parameters. A failing database
		/// call does not throw; callers must check IsSuccess, because on failure an open
		/// v_transaction has already been rolled back here.
		/// </summary>
		public CRunReturn Run(CPara_stat310110 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Selects the accessor: true would use the query accessor and fill m_Table, while
			// false, as set here, uses the edit accessor, so m_Table stays the empty table created
			// below.
			bool m_QueryType = false;
			DataTable m_Table = new DataTable();
			// Receives the Hashtable from the data-access call, stays empty if that call throws,
			// and is handed back inside CRunReturn.
			Hashtable m_Return = new Hashtable();
			// Success flag and message start as success with no text, and only a caught exception
			// changes them.
			bool m_bReturnValue = true;
			string m_strErrMsg = "";

			// Sized exactly for six inputs and ten results; every slot is filled because the whole
			// array is later copied into the one sent to the procedure.
			SqlParameter[] m_Paras = new SqlParameter[16];
			// Data type and direction come from ParaDescription, looked up by the name without its
			// @ and by direction, so the description must hold an Input entry named CustOpCode.
			m_Paras[0] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			m_Paras[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.CustOpCode;
			m_Paras[1] = new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType);
			m_Paras[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
				
			// A blank or whitespace-only string, or any string containing 1900-01-01 (for example
			// ' 1900-01-01 00:00:00', which still matches after trimming), is sent as DBNull.
			// ShippingDateF must not be null: Trim runs before any try block, so a null throws
			// straight out of this method and skips the rollback below.
			if(v_para.ShippingDateF.Trim()=="" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[1].Value=System.DBNull.Value;
			}
			else
			{
				// Any other text is passed through as a string; conversion to the described
				// DataType is left to the data provider.
				m_Paras[1].Value=v_para.ShippingDateF;
			}
	
			m_Paras[2] = new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType);
			m_Paras[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
				
			// Same rule as the lower bound, applied on its own, so one end of the range can be
			// DBNull while the other carries a value.
			if(v_para.ShippingDateT.Trim()=="" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[2].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[2].Value=v_para.ShippingDateT;
			}
	
			m_Paras[3] = new SqlParameter("@PriceTermIN",v_para.ParaDescription["PriceTermIN",ParameterDirection.Input].DataType);
			m_Paras[3].Direction = v_para.ParaDescription["PriceTermIN",ParameterDirection.Input].IoType;
			// Passed unchanged, with no mapping of blanks to DBNull, unlike the date filters.
			m_Paras[3].Value=v_para.PriceTermIN;
			m_Paras[4] = new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType);
			m_Paras[4].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;
				
			// The departure range follows the same DBNull rule as the shipping dates.
			if(v_para.ETDFrom.Trim()=="" || v_para.ETDFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[4].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[4].Value=v_para.ETDFrom;
			}
	
			m_Paras[5] = new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType);
			m_Paras[5].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;
				
			if(v_para.ETDTo.Trim()=="" || v_para.ETDTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[5].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[5].Value=v_para.ETDTo;
			}
	
			// From here on, entries are looked up under ParameterDirection.ReturnValue and get no
			// Value; each parameter's actual Direction is whatever IoType that entry holds.
			m_Paras[6] = new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.ReturnValue].DataType);
			m_Paras[6].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.ReturnValue].IoType;
			m_Paras[7] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			m_Paras[7].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			m_Paras[8] = new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType);
			m_Paras[8].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;
			m_Paras[9] = new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType);
			m_Paras[9].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
			m_Paras[10] = new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType);
			m_Paras[10].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;
			m_Paras[11] = new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType);
			m_Paras[11].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;
			m_Paras[12] = new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType);
			m_Paras[12].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;
			m_Paras[13] = new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType);
			m_Paras[13].Direction = v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].IoType;
			m_Paras[14] = new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType);
			m_Paras[14].Direction = v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].IoType;
			m_Paras[15] = new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType);
			m_Paras[15].Direction = v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].IoType;
	
			if(m_QueryType)
			{
				
				try
				{
					SqlParameter[] m_ParasWithReturn = new SqlParameter[17];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_ParasWithReturn,1);
					}
					m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

					m_Table=CSqlServerDataQueryAcess.Instance().Run
						(
						"FTSP_310110",
						m_ParasWithReturn,
						v_connection,
						v_transaction,
						ref m_Return													
						);
				}
				catch(Exception ex)
				{
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}
			else
			{
				// Slot 0 is kept for the return value and m_Paras is copied into slots 1 to 16, so
				// @CustOpCode moves from index 0 to 1 and @FOBUSD from 15 to 16.
				SqlParameter[] m_ParasWithReturn = new SqlParameter[17];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_ParasWithReturn,1);
				}
				// CopyTo starting at index 1 leaves index 0 null until this line adds the integer
				// @tradesysreturn return value.
				m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

				try
				{
					// Runs FTStatSP_310110 on the caller's connection and transaction; the
					// Hashtable it returns replaces the empty one created above.
					m_Return = CSqlServerDataEditAcess.Instance().Run
						(
						"FTStatSP_310110",
						m_ParasWithReturn,
						v_connection,
						v_transaction
						);
				}
				catch(Exception ex)
				{
					// Any exception from the accessor or the database is reduced to its message
					// text, and its stack trace is not kept.
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}

			// m_Table is passed even though this path leaves it untouched, so callers get an empty
			// DataTable rather than null.
			CRunReturn m_returns = new CRunReturn(m_bReturnValue, m_strErrMsg, m_Table, m_Return);

			if(!m_returns.IsSuccess)
			{
				// Rollback runs only when a transaction was given and still has a connection;
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so an ended transaction is not rolled back again.
				if(v_transaction != null)
				{
					if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return m_returns;	
		}
				
		/// <summary>
		/// Self-contained overload for 310111 that owns its connection and transaction, so callers
		/// need no ADO.NET objects. The using block closes the connection whether the inner call
		/// succeeds, fails or throws.
		/// </summary>
		public CRunReturn Run(CPara_stat310111 v_para)
		{
			
			
			// The connection string is read from CEnvironment on every call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			
				v_connection.Open();
				// Begun here and passed down; the inner Run rolls it back on failure, so only the
				// commit is left to this method.
				SqlTransaction v_Transaction = v_connection.BeginTransaction();
			
				CRunReturn m_returns = this.Run(v_para,v_connection, v_Transaction);
			
				// Commits only on success. A failed result is returned uncommitted, and disposing
				// the connection at the end of the using block discards any transaction still
				// open, for example after the inner method throws before its own rollback.
				if (m_returns.IsSuccess) v_Transaction.Commit();
			
				return m_returns;
			}
	
		}

		/// <summary>
		/// Follows the same flow as the 310110 overload, but with seven inputs (customer code,
		/// shipping and departure ranges, HS code filter and HS name) and eight results. That makes
		/// 15 parameters and a 16-element array once the return slot is added.
		/// </summary>
		public CRunReturn Run(CPara_stat310111 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool m_QueryType = false;
			DataTable m_Table = new DataTable();
			Hashtable m_Return = new Hashtable();
			bool m_bReturnValue = true;
			string m_strErrMsg = "";

			SqlParameter[] m_Paras = new SqlParameter[15];
			m_Paras[0] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			m_Paras[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.CustOpCode;
			m_Paras[1] = new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType);
			m_Paras[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
				
			// Same DBNull rule for the dates; a null string throws here, before the try block,
			// leaving the rollback to whoever owns the transaction.
			if(v_para.ShippingDateF.Trim()=="" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[1].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[1].Value=v_para.ShippingDateF;
			}
	
			m_Paras[2] = new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType);
			m_Paras[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
				
			if(v_para.ShippingDateT.Trim()=="" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[2].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[2].Value=v_para.ShippingDateT;
			}
	
			m_Paras[3] = new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType);
			m_Paras[3].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;
				
			if(v_para.ETDFrom.Trim()=="" || v_para.ETDFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[3].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[3].Value=v_para.ETDFrom;
			}
	
			m_Paras[4] = new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType);
			m_Paras[4].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;
				
			if(v_para.ETDTo.Trim()=="" || v_para.ETDTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[4].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[4].Value=v_para.ETDTo;
			}
	
			m_Paras[5] = new SqlParameter("@HsCodeIn",v_para.ParaDescription["HsCodeIn",ParameterDirection.Input].DataType);
			m_Paras[5].Direction = v_para.ParaDescription["HsCodeIn",ParameterDirection.Input].IoType;
			// HsCodeIn and HSName are passed exactly as given, so a blank string reaches the
			// procedure as an empty string, not as DBNull.
			m_Paras[5].Value=v_para.HsCodeIn;
			m_Paras[6] = new SqlParameter("@HSName",v_para.ParaDescription["HSName",ParameterDirection.Input].DataType);
			m_Paras[6].Direction = v_para.ParaDescription["HSName",ParameterDirection.Input].IoType;
			m_Paras[6].Value=v_para.HSName;
			// Result parameters start at index 7 here rather than 6, so this layout differs from
			// 310110; each takes its type and direction from its ReturnValue-keyed entry.
			m_Paras[7] = new SqlParameter("@HSCode",v_para.ParaDescription["HSCode",ParameterDirection.ReturnValue].DataType);
			m_Paras[7].Direction = v_para.ParaDescription["HSCode",ParameterDirection.ReturnValue].IoType;
			m_Paras[8] = new SqlParameter("@BillGoodsName",v_para.ParaDescription["BillGoodsName",ParameterDirection.ReturnValue].DataType);
			m_Paras[8].Direction = v_para.ParaDescription["BillGoodsName",ParameterDirection.ReturnValue].IoType;
			m_Paras[9] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			m_Paras[9].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			m_Paras[10] = new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType);
			m_Paras[10].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;
			m_Paras[11] = new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType);
			m_Paras[11].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
			m_Paras[12] = new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType);
			m_Paras[12].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;
			m_Paras[13] = new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType);
			m_Paras[13].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;
			m_Paras[14] = new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType);
			m_Paras[14].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;
	
			if(m_QueryType)
			{
				
				try
				{
					SqlParameter[] m_ParasWithReturn = new SqlParameter[16];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_ParasWithReturn,1);
					}
					m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

					m_Table=CSqlServerDataQueryAcess.Instance().Run
						(
						"FTSP_310111",
						m_ParasWithReturn,
						v_connection,
						v_transaction,
						ref m_Return													
						);
				}
				catch(Exception ex)
				{
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}
			else
			{
				// Sixteen elements: the return slot at 0 and the 15 parameters at 1 to 15, so
				// @MoneyRate moves from index 14 to 15.
				SqlParameter[] m_ParasWithReturn = new SqlParameter[16];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_ParasWithReturn,1);
				}
				m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

				try
				{
					// Calls FTStatSP_310111; the Hashtable it returns becomes the one carried by
					// CRunReturn.
					m_Return = CSqlServerDataEditAcess.Instance().Run
						(
						"FTStatSP_310111",
						m_ParasWithReturn,
						v_connection,
						v_transaction
						);
				}
				catch(Exception ex)
				{
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}

			CRunReturn m_returns = new CRunReturn(m_bReturnValue, m_strErrMsg, m_Table, m_Return);

			// Rollback works as in the 310110 overload: it is skipped when no transaction was
			// given or the transaction has already ended.
			if(!m_returns.IsSuccess)
			{
				if(v_transaction != null)
				{
					if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return m_returns;	
		}
				
		/// <summary>
		/// Wrapper for 310112 with the same sequence as the 310111 wrapper: open, begin, delegate,
		/// then commit on success.
		/// </summary>
		public CRunReturn Run(CPara_stat310112 v_para)
		{
			
			
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			
				v_connection.Open();
				SqlTransaction v_Transaction = v_connection.BeginTransaction();
			
				CRunReturn m_returns = this.Run(v_para,v_connection, v_Transaction);
			
				if (m_returns.IsSuccess) v_Transaction.Commit();
			
				return m_returns;
			}
	
		}

		/// <summary>
		/// Works like the 310110 overload but filters on CustomsIN instead of the price term and
		/// returns Customs as its first result. It still has six inputs and ten results in a
		/// 17-element array.
		/// </summary>
		public CRunReturn Run(CPara_stat310112 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool m_QueryType = false;
			DataTable m_Table = new DataTable();
			Hashtable m_Return = new Hashtable();
			bool m_bReturnValue = true;
			string m_strErrMsg = "";

			SqlParameter[] m_Paras = new SqlParameter[16];
			m_Paras[0] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			m_Paras[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			m_Paras[0].Value=v_para.CustOpCode;
			m_Paras[1] = new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType);
			m_Paras[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
				
			if(v_para.ShippingDateF.Trim()=="" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[1].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[1].Value=v_para.ShippingDateF;
			}
	
			m_Paras[2] = new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType);
			m_Paras[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
				
			if(v_para.ShippingDateT.Trim()=="" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[2].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[2].Value=v_para.ShippingDateT;
			}
	
			m_Paras[3] = new SqlParameter("@CustomsIN",v_para.ParaDescription["CustomsIN",ParameterDirection.Input].DataType);
			m_Paras[3].Direction = v_para.ParaDescription["CustomsIN",ParameterDirection.Input].IoType;
			// CustomsIN is sent unchanged, without the DBNull mapping used for the dates.
			m_Paras[3].Value=v_para.CustomsIN;
			m_Paras[4] = new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType);
			m_Paras[4].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;
				
			if(v_para.ETDFrom.Trim()=="" || v_para.ETDFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[4].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[4].Value=v_para.ETDFrom;
			}
	
			m_Paras[5] = new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType);
			m_Paras[5].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;
				
			if(v_para.ETDTo.Trim()=="" || v_para.ETDTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				m_Paras[5].Value=System.DBNull.Value;
			}
			else
			{
				m_Paras[5].Value=v_para.ETDTo;
			}
	
			// Result parameters begin at index 6, as in 310110, and receive no Value before the
			// call.
			m_Paras[6] = new SqlParameter("@Customs",v_para.ParaDescription["Customs",ParameterDirection.ReturnValue].DataType);
			m_Paras[6].Direction = v_para.ParaDescription["Customs",ParameterDirection.ReturnValue].IoType;
			m_Paras[7] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			m_Paras[7].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			m_Paras[8] = new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType);
			m_Paras[8].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;
			m_Paras[9] = new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType);
			m_Paras[9].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
			m_Paras[10] = new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType);
			m_Paras[10].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;
			m_Paras[11] = new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType);
			m_Paras[11].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;
			m_Paras[12] = new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType);
			m_Paras[12].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;
			m_Paras[13] = new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType);
			m_Paras[13].Direction = v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].IoType;
			m_Paras[14] = new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType);
			m_Paras[14].Direction = v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].IoType;
			m_Paras[15] = new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType);
			m_Paras[15].Direction = v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].IoType;
	
			if(m_QueryType)
			{
				
				try
				{
					SqlParameter[] m_ParasWithReturn = new SqlParameter[17];
					if(m_Paras.Length>0)
					{
						m_Paras.CopyTo(m_ParasWithReturn,1);
					}
					m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

					m_Table=CSqlServerDataQueryAcess.Instance().Run
						(
						"FTSP_310112",
						m_ParasWithReturn,
						v_connection,
						v_transaction,
						ref m_Return													
						);
				}
				catch(Exception ex)
				{
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}
			else
			{
				// Slot 0 gets the return value and slots 1 to 16 the parameters, so @FOBUSD moves
				// from index 15 to 16.
				SqlParameter[] m_ParasWithReturn = new SqlParameter[17];
				if(m_Paras.Length>0)
				{
					m_Paras.CopyTo(m_ParasWithReturn,1);
				}
				m_ParasWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				m_ParasWithReturn[0].Direction =ParameterDirection.ReturnValue;

				try
				{
					// Runs FTStatSP_310112 within the caller's transaction; any exception is
					// caught below instead of propagating.
					m_Return = CSqlServerDataEditAcess.Instance().Run
						(
						"FTStatSP_310112",
						m_ParasWithReturn,
						v_connection,
						v_transaction
						);
				}
				catch(Exception ex)
				{
					m_bReturnValue = false;
					m_strErrMsg = ex.Message;
				}
			}

			CRunReturn m_returns = new CRunReturn(m_bReturnValue, m_strErrMsg, m_Table, m_Return);

			// Same rollback guard: an open transaction is rolled back here on failure, so the
			// caller must not commit it.
			if(!m_returns.IsSuccess)
			{
				if(v_transaction != null)
				{
					if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return m_returns;	
		}

		/// <summary>
		/// Wrapper for 310205: opens its own connection from CEnvironment's current connection
		/// string, begins a transaction, and passes both to the Run overload that takes
		/// CPara_stat310205.
		/// </summary>
		public CRunReturn Run(CPara_stat310205 v_para)
		{
			
			
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			
				v_connection.Open();
				SqlTransaction v_Transaction = v_connection.BeginTransaction();
			
				CRunReturn m_returns = this.Run(v_para,v_connection, v_Transaction);
			
				// On a failed result nothing is committed; the using block then disposes the
				// connection, which also ends any transaction still open.
				if (m_returns.IsSuccess) v_Transaction.Commit();
			
				return m_returns;
			}
	
		}
	}
}
