/*
 * Runs four SQL Server stored procedures, numbered 320205 to 320208, each keyed by a stock number,
 * an optional signing-date range and a customer ID, and returns the outcome as a CRunReturn. Each
 * overload that takes a connection builds its SqlParameter list from the parameter object's
 * ParaDescription, puts an integer return-value slot in front, and calls the edit-access helper
 * inside the caller's transaction, catching any exception into an error message. On failure those
 * overloads roll back the transaction they were given. The single-argument overloads open their
 * own connection and transaction, call the matching transactional overload, and commit only when
 * it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		//收费员直接收款支票[正式]
		public CRunReturn Run( CPara_stat320205 v_para , SqlConnection v_connection , SqlTransaction v_transaction )
		{
			// This flag picks which access helper runs below; set to false, the call goes through
			// CSqlServerDataEditAcess and FTStatSP_320205.
			bool bDebugModel = false;      
			// Nothing on the edit path fills this table, but it is still passed into CRunReturn,
			// so callers get an empty, non-null table rather than null.
			DataTable dataTableRun = new DataTable() ;
			// The edit helper's result replaces this; if that call throws, this empty table is
			// what CRunReturn receives.
			Hashtable hashtable = new Hashtable();
			// Only the catch blocks below clear this flag, so success here means only that no
			// exception reached this method.
			bool bSuccess=true; 
			string strErrorMes="";
			SqlParameter[] sqlpara;   
			// Entries are addressed by index (0 to 14) below, and this order is the order passed
			// to the procedure after the return slot. Each SQL type comes from ParaDescription,
			// looked up by name plus a direction key: the first four under Input, the rest under
			// ReturnValue.
			SqlParameter[] prams = new SqlParameter[]
			{
				new SqlParameter( "@StockNoIn" , v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dtfSign" , v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dttSign" , v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CustID" , v_para.ParaDescription[ "CustID" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CarryInvoiceNo" , v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKNO" , v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTNAME" , v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ContractNo" , v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTOPCODE" , v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@LJPAY" , v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@TOTALPRICE" , v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@PAYREST" , v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@OpCode" , v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ID" , v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKID" , v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].DataType),
			};
			// The Direction actually used is the IoType stored in the description, not the lookup
			// key, so the description decides how the parameter is bound.
			prams[0].Direction = v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].IoType;
			prams[0].Value = v_para.StockNoIn;   
			prams[1].Direction = v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].IoType;
			// A start date that is blank after trimming, or that contains the sentinel text tested
			// here, is sent as SQL NULL; for example "   " trims to "" and becomes DBNull. Trim is
			// called directly, so a null dtfSign throws here, outside any try, and no rollback
			// happens on that path.
			if ( v_para.dtfSign.Trim() == "" || v_para.dtfSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 1 ].Value = System.DBNull.Value;
			}
			else
			{
				// Any other text goes through as a string, and SqlClient converts it to the
				// described type when the command runs.
				prams[1].Value = v_para.dtfSign;    
			}
			prams[2].Direction = v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].IoType;
			// The end date follows the same rule as the start date, independently, so either bound
			// can be NULL while the other is set.
			if ( v_para.dttSign.Trim() == "" || v_para.dttSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 2 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[2].Value = v_para.dttSign;    
			}
			prams[3].Direction = v_para.ParaDescription[ "CustID" , ParameterDirection.Input].IoType;
			prams[3].Value = v_para.CustID;   
			// Parameters 4 to 14 get a type and direction but no Value; they exist so the
			// procedure can hand its results back through them.
			prams[4].Direction = v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].IoType;
			prams[5].Direction = v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].IoType;
			prams[6].Direction = v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].IoType;
			prams[7].Direction = v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].IoType;
			prams[8].Direction = v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].IoType;
			prams[9].Direction = v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].IoType;
			prams[10].Direction = v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].IoType;
			prams[11].Direction = v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].IoType;
			prams[12].Direction = v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].IoType;
			prams[13].Direction = v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].IoType;
			prams[14].Direction = v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].IoType;
			// Both branches build the same parameter array and differ only in the helper and the
			// procedure name they call.
			if ( bDebugModel ) 
			{
				try
				{
					// There is one more slot than prams: 15 parameters give a 16-element array,
					// with index 0 reserved for the return code.
					sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
					if ( prams.Length > 0 )
					{
						prams.CopyTo( sqlpara , 1 );
					}
					sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
					sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
					// On this path the query helper returns a DataTable and fills the hashtable
					// through the ref argument.
					dataTableRun = CSqlServerDataQueryAcess.Instance().Run( "FTSP_320205" , sqlpara , v_connection , v_transaction , ref hashtable );              
				}
				catch ( Exception e )
				{
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			else
			{
				// The array is built outside the try here, so only the procedure call itself is
				// guarded.
				sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
				if ( prams.Length > 0 )
				{
					// The offset of 1 shifts every parameter up one slot, so prams[0] (@StockNoIn)
					// lands at sqlpara[1] and prams[14] at sqlpara[15].
					prams.CopyTo( sqlpara , 1 );
				}
				// Slot 0 is the integer return value of the stored procedure; SqlClient binds a
				// ReturnValue parameter by direction, not by its name.
				sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
				sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper's returned Hashtable replaces the empty one, and it travels
					// to the caller inside CRunReturn.
					hashtable = CSqlServerDataEditAcess.Instance().Run( "FTStatSP_320205" , sqlpara , v_connection , v_transaction  );           
				}
				catch ( Exception e )
				{
					// The exception is swallowed and only its message is kept, so callers must
					// check IsSuccess instead of catching.
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn( bSuccess , strErrorMes , dataTableRun , hashtable );
			if ( runReturn.IsSuccess == false )
			{
				// Rollback runs only when a transaction was supplied and is still live;
				// SqlTransaction.Connection is null once a transaction has been committed or
				// rolled back, and rolling back a finished one would throw.
				if ( v_transaction != null )
				{
					if ( v_transaction.Connection != null )
					{
						// This rolls back the caller's transaction as a whole, including any
						// earlier work the caller did in it, and the caller's connection is left
						// open.
						v_transaction.Rollback();
					}
				}
			}
			return runReturn;
		}
		//收费员直接收款支票[正式]
		public CRunReturn Run( CPara_stat320206 v_para )
		{
			// The connection string comes from CEnvironment, and the using block disposes the
			// connection on every exit, including when Run throws.
			using ( SqlConnection l_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				l_connection.Open();
				// This method owns the transaction; the three-argument overload it calls only
				// rolls it back and never commits.
				SqlTransaction l_transaction = l_connection.BeginTransaction();
				// C# overload resolution sends this to the CPara_stat320206 overload below that
				// takes a connection and transaction.
				CRunReturn runReturn = Run( v_para , l_connection , l_transaction );
				if ( runReturn.IsSuccess == true )
				{
					// Commit happens only on success; on failure the inner call has already rolled
					// back, so nothing is left to undo here.
					l_transaction.Commit();
				}
				return runReturn;
			}
		}
		//收费员直接收款支票[正式]
		public CRunReturn Run( CPara_stat320206 v_para , SqlConnection v_connection , SqlTransaction v_transaction )
		{
			// This is the same flow as the 320205 overload, but it calls FTStatSP_320206 (or
			// FTSP_320206 on the query path).
			bool bDebugModel = false;      
			DataTable dataTableRun = new DataTable() ;
			Hashtable hashtable = new Hashtable();
			bool bSuccess=true; 
			string strErrorMes="";
			SqlParameter[] sqlpara;   
			// This uses the same fifteen names, types and positions as 320205, so the index-based
			// assignments below match that layout exactly.
			SqlParameter[] prams = new SqlParameter[]
			{
				new SqlParameter( "@StockNoIn" , v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dtfSign" , v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dttSign" , v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CustID" , v_para.ParaDescription[ "CustID" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CarryInvoiceNo" , v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKNO" , v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTNAME" , v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ContractNo" , v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTOPCODE" , v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@LJPAY" , v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@TOTALPRICE" , v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@PAYREST" , v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@OpCode" , v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ID" , v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKID" , v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].DataType),
			};
			// Only indexes 0 to 3 carry values from v_para (StockNoIn, the two dates, CustID).
			prams[0].Direction = v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].IoType;
			prams[0].Value = v_para.StockNoIn;   
			prams[1].Direction = v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].IoType;
			// Empty or sentinel start dates become DBNull, so the procedure receives NULL instead
			// of an unparseable or placeholder string.
			if ( v_para.dtfSign.Trim() == "" || v_para.dtfSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 1 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[1].Value = v_para.dtfSign;    
			}
			prams[2].Direction = v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].IoType;
			// The end date uses the same blank-or-sentinel test; for example, a dttSign of only
			// spaces is sent as DBNull.
			if ( v_para.dttSign.Trim() == "" || v_para.dttSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 2 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[2].Value = v_para.dttSign;    
			}
			prams[3].Direction = v_para.ParaDescription[ "CustID" , ParameterDirection.Input].IoType;
			prams[3].Value = v_para.CustID;   
			// The remaining eleven entries only get directions from ParaDescription, with no
			// values set.
			prams[4].Direction = v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].IoType;
			prams[5].Direction = v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].IoType;
			prams[6].Direction = v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].IoType;
			prams[7].Direction = v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].IoType;
			prams[8].Direction = v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].IoType;
			prams[9].Direction = v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].IoType;
			prams[10].Direction = v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].IoType;
			prams[11].Direction = v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].IoType;
			prams[12].Direction = v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].IoType;
			prams[13].Direction = v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].IoType;
			prams[14].Direction = v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].IoType;
			if ( bDebugModel ) 
			{
				try
				{
					// The array holds 15 + 1 = 16 entries; the guard on prams.Length always passes
					// here because the literal above is non-empty.
					sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
					if ( prams.Length > 0 )
					{
						prams.CopyTo( sqlpara , 1 );
					}
					sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
					sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
					// This query-path call names FTSP_320206, a different procedure from the
					// FTStatSP_320206 used by the edit path.
					dataTableRun = CSqlServerDataQueryAcess.Instance().Run( "FTSP_320206" , sqlpara , v_connection , v_transaction , ref hashtable );              
				}
				catch ( Exception e )
				{
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			else
			{
				// The array is rebuilt with the return slot first, because the helpers receive one
				// combined array.
				sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
				if ( prams.Length > 0 )
				{
					prams.CopyTo( sqlpara , 1 );
				}
				sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
				sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The caller's connection and transaction are passed through, so this runs
					// inside whatever unit of work the caller opened.
					hashtable = CSqlServerDataEditAcess.Instance().Run( "FTStatSP_320206" , sqlpara , v_connection , v_transaction  );           
				}
				catch ( Exception e )
				{
					// A failure leaves hashtable as the empty instance created at the top, because
					// the assignment above never completed.
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn( bSuccess , strErrorMes , dataTableRun , hashtable );
			// IsSuccess on the new CRunReturn is the value tested before the rollback below.
			if ( runReturn.IsSuccess == false )
			{
				if ( v_transaction != null )
				{
					// A transaction whose Connection is already null is skipped, so a caller that
					// committed early does not trigger an exception here.
					if ( v_transaction.Connection != null )
					{
						v_transaction.Rollback();
					}
				}
			}
			return runReturn;
		}
		//收费员直接收款支票(带可抵扣定金)[正式]
		public CRunReturn Run( CPara_stat320207 v_para )
		{
			// This self-contained overload for 320207 opens, uses and disposes its own connection,
			// as the 320206 one does.
			using ( SqlConnection l_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				l_connection.Open();
				SqlTransaction l_transaction = l_connection.BeginTransaction();
				// The inner overload does the rollback on failure, so this method only decides
				// whether to commit.
				CRunReturn runReturn = Run( v_para , l_connection , l_transaction );
				if ( runReturn.IsSuccess == true )
				{
					// If the inner call throws before returning, no commit happens and disposing
					// the connection ends the open transaction.
					l_transaction.Commit();
				}
				return runReturn;
			}
		}
		//收费员直接收款支票(带可抵扣定金)[正式]
		public CRunReturn Run( CPara_stat320207 v_para , SqlConnection v_connection , SqlTransaction v_transaction )
		{
			// This is the 320207 variant; its parameter list adds a sixteenth output, @KPAMT,
			// after @STOCKID.
			bool bDebugModel = false;      
			DataTable dataTableRun = new DataTable() ;
			Hashtable hashtable = new Hashtable();
			bool bSuccess=true; 
			string strErrorMes="";
			SqlParameter[] sqlpara;   
			// The layout is the 320205 list with @KPAMT appended at index 15, so sqlpara grows to
			// 17 entries.
			SqlParameter[] prams = new SqlParameter[]
			{
				new SqlParameter( "@StockNoIn" , v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dtfSign" , v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dttSign" , v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CustID" , v_para.ParaDescription[ "CustID" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CarryInvoiceNo" , v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKNO" , v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTNAME" , v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ContractNo" , v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTOPCODE" , v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@LJPAY" , v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@TOTALPRICE" , v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@PAYREST" , v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@OpCode" , v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ID" , v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKID" , v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@KPAMT" , v_para.ParaDescription[ "KPAMT" , ParameterDirection.ReturnValue].DataType),
			};
			prams[0].Direction = v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].IoType;
			prams[0].Value = v_para.StockNoIn;   
			prams[1].Direction = v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].IoType;
			// The start date is sent as DBNull when it is blank after trimming or contains the
			// sentinel text, and as the raw string otherwise.
			if ( v_para.dtfSign.Trim() == "" || v_para.dtfSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 1 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[1].Value = v_para.dtfSign;    
			}
			prams[2].Direction = v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].IoType;
			// The end date follows the same rule, applied on its own.
			if ( v_para.dttSign.Trim() == "" || v_para.dttSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 2 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[2].Value = v_para.dttSign;    
			}
			prams[3].Direction = v_para.ParaDescription[ "CustID" , ParameterDirection.Input].IoType;
			prams[3].Value = v_para.CustID;   
			prams[4].Direction = v_para.ParaDescription[ "CarryInvoiceNo" , ParameterDirection.ReturnValue].IoType;
			prams[5].Direction = v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].IoType;
			prams[6].Direction = v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].IoType;
			prams[7].Direction = v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].IoType;
			prams[8].Direction = v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].IoType;
			prams[9].Direction = v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].IoType;
			prams[10].Direction = v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].IoType;
			prams[11].Direction = v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].IoType;
			prams[12].Direction = v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].IoType;
			prams[13].Direction = v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].IoType;
			prams[14].Direction = v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].IoType;
			// KPAMT's direction comes from its own description entry, like the other outputs.
			prams[15].Direction = v_para.ParaDescription[ "KPAMT" , ParameterDirection.ReturnValue].IoType;
			if ( bDebugModel ) 
			{
				try
				{
					// There are 16 parameters plus the return slot, so the array has 17 elements,
					// and CopyTo fills indexes 1 to 16.
					sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
					if ( prams.Length > 0 )
					{
						prams.CopyTo( sqlpara , 1 );
					}
					sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
					sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
					// The query path calls FTSP_320207 and collects the ref hashtable together
					// with the returned table.
					dataTableRun = CSqlServerDataQueryAcess.Instance().Run( "FTSP_320207" , sqlpara , v_connection , v_transaction , ref hashtable );              
				}
				catch ( Exception e )
				{
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			else
			{
				// The edit path builds the same 17-element array before entering the try block.
				sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
				if ( prams.Length > 0 )
				{
					prams.CopyTo( sqlpara , 1 );
				}
				sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
				sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
				try
				{
					// This calls FTStatSP_320207 with the caller's connection and transaction.
					hashtable = CSqlServerDataEditAcess.Instance().Run( "FTStatSP_320207" , sqlpara , v_connection , v_transaction  );           
				}
				catch ( Exception e )
				{
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn( bSuccess , strErrorMes , dataTableRun , hashtable );
			// On failure, the still-live caller transaction is rolled back before the result goes
			// back.
			if ( runReturn.IsSuccess == false )
			{
				if ( v_transaction != null )
				{
					if ( v_transaction.Connection != null )
					{
						v_transaction.Rollback();
					}
				}
			}
			return runReturn;
		}
		//收费员直接收款支票(带可抵扣定金)[正式]
		public CRunReturn Run( CPara_stat320208 v_para )
		{
			// This is the self-contained entry point for 320208: it opens its own connection,
			// runs, and commits only on success.
			using ( SqlConnection l_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				l_connection.Open();
				SqlTransaction l_transaction = l_connection.BeginTransaction();
				// Any rollback for a failed run has already been done inside this call.
				CRunReturn runReturn = Run( v_para , l_connection , l_transaction );
				if ( runReturn.IsSuccess == true )
				{
					l_transaction.Commit();
				}
				return runReturn;
			}
		}
		//收费员直接收款支票(带可抵扣定金)[正式]
		public CRunReturn Run( CPara_stat320208 v_para , SqlConnection v_connection , SqlTransaction v_transaction )
		{
			// This is the 320208 variant: index 4 is @InvoiceNo rather than @CarryInvoiceNo, and
			// index 15 is @BillID.
			bool bDebugModel = false;      
			DataTable dataTableRun = new DataTable() ;
			Hashtable hashtable = new Hashtable();
			bool bSuccess=true; 
			string strErrorMes="";
			SqlParameter[] sqlpara;   
			// Sixteen entries are built here; the ParaDescription of CPara_stat320208 must define
			// InvoiceNo and BillID, because the lookups use those exact names.
			SqlParameter[] prams = new SqlParameter[]
			{
				new SqlParameter( "@StockNoIn" , v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dtfSign" , v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@dttSign" , v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].DataType),
				new SqlParameter( "@CustID" , v_para.ParaDescription[ "CustID" , ParameterDirection.Input].DataType),
				new SqlParameter( "@InvoiceNo" , v_para.ParaDescription[ "InvoiceNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKNO" , v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTNAME" , v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ContractNo" , v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@CUSTOPCODE" , v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@LJPAY" , v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@TOTALPRICE" , v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@PAYREST" , v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@OpCode" , v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@ID" , v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@STOCKID" , v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].DataType),
				new SqlParameter( "@BillID" , v_para.ParaDescription[ "BillID" , ParameterDirection.ReturnValue].DataType),
			};
			prams[0].Direction = v_para.ParaDescription[ "StockNoIn" , ParameterDirection.Input].IoType;
			prams[0].Value = v_para.StockNoIn;   
			prams[1].Direction = v_para.ParaDescription[ "dtfSign" , ParameterDirection.Input].IoType;
			// A blank or sentinel start date is sent as NULL; the check trims first, so
			// surrounding spaces do not change the outcome.
			if ( v_para.dtfSign.Trim() == "" || v_para.dtfSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 1 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[1].Value = v_para.dtfSign;    
			}
			prams[2].Direction = v_para.ParaDescription[ "dttSign" , ParameterDirection.Input].IoType;
			// The end date gets the same NULL substitution, and a null dttSign throws here before
			// the guarded call.
			if ( v_para.dttSign.Trim() == "" || v_para.dttSign.Trim().IndexOf( "1900-01-01" ) != -1 )
			{
				prams[ 2 ].Value = System.DBNull.Value;
			}
			else
			{
				prams[2].Value = v_para.dttSign;    
			}
			prams[3].Direction = v_para.ParaDescription[ "CustID" , ParameterDirection.Input].IoType;
			prams[3].Value = v_para.CustID;   
			// Index 4 takes its direction from the InvoiceNo description entry, which replaces
			// CarryInvoiceNo in this variant.
			prams[4].Direction = v_para.ParaDescription[ "InvoiceNo" , ParameterDirection.ReturnValue].IoType;
			prams[5].Direction = v_para.ParaDescription[ "STOCKNO" , ParameterDirection.ReturnValue].IoType;
			prams[6].Direction = v_para.ParaDescription[ "CUSTNAME" , ParameterDirection.ReturnValue].IoType;
			prams[7].Direction = v_para.ParaDescription[ "ContractNo" , ParameterDirection.ReturnValue].IoType;
			prams[8].Direction = v_para.ParaDescription[ "CUSTOPCODE" , ParameterDirection.ReturnValue].IoType;
			prams[9].Direction = v_para.ParaDescription[ "LJPAY" , ParameterDirection.ReturnValue].IoType;
			prams[10].Direction = v_para.ParaDescription[ "TOTALPRICE" , ParameterDirection.ReturnValue].IoType;
			prams[11].Direction = v_para.ParaDescription[ "PAYREST" , ParameterDirection.ReturnValue].IoType;
			prams[12].Direction = v_para.ParaDescription[ "OpCode" , ParameterDirection.ReturnValue].IoType;
			prams[13].Direction = v_para.ParaDescription[ "ID" , ParameterDirection.ReturnValue].IoType;
			prams[14].Direction = v_para.ParaDescription[ "STOCKID" , ParameterDirection.ReturnValue].IoType;
			// BillID at index 15 is the last parameter, so it lands at sqlpara[16] after the
			// shift.
			prams[15].Direction = v_para.ParaDescription[ "BillID" , ParameterDirection.ReturnValue].IoType;
			if ( bDebugModel ) 
			{
				try
				{
					sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
					if ( prams.Length > 0 )
					{
						prams.CopyTo( sqlpara , 1 );
					}
					sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
					sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
					// The query path calls FTSP_320208.
					dataTableRun = CSqlServerDataQueryAcess.Instance().Run( "FTSP_320208" , sqlpara , v_connection , v_transaction , ref hashtable );              
				}
				catch ( Exception e )
				{
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			else
			{
				sqlpara = new SqlParameter[ ( prams.Length ) + 1 ];
				if ( prams.Length > 0 )
				{
					prams.CopyTo( sqlpara , 1 );
				}
				sqlpara[ 0 ] = new SqlParameter( "@tradesysreturn" , SqlDbType.Int );
				sqlpara[ 0 ].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path calls FTStatSP_320208; its Hashtable result is what the caller
					// reads back through CRunReturn.
					hashtable = CSqlServerDataEditAcess.Instance().Run( "FTStatSP_320208" , sqlpara , v_connection , v_transaction  );           
				}
				catch ( Exception e )
				{
					// The message is recorded and execution falls through, so the rollback check
					// below handles the failure.
					bSuccess = false;
					strErrorMes = e.Message;
				}
			}
			CRunReturn runReturn = new CRunReturn( bSuccess , strErrorMes , dataTableRun , hashtable );
			if ( runReturn.IsSuccess == false )
			{
				if ( v_transaction != null )
				{
					if ( v_transaction.Connection != null )
					{
						// The caller's transaction is rolled back, so neither this procedure's
						// work nor the caller's earlier work in it is kept.
						v_transaction.Rollback();
					}
				}
			}
			// The result is returned on success and on failure alike; it throws only if something
			// outside the try failed earlier.
			return runReturn;
		}
	}
}
