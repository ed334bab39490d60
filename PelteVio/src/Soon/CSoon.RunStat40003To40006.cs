/*
 * Runs statistics stored procedures on SQL Server for the stat40003 to stat40006 parameter
 * objects. Each three-argument Run builds an array of SqlParameter from the parameter object's
 * ParaDescription, which supplies each parameter's SqlDbType and direction. It puts an integer
 * return-value slot in front and hands the array to the query or the edit data-access helper
 * inside the caller's transaction. A failed helper call is caught and turned into a CRunReturn
 * that carries the exception message, and the transaction is rolled back. Each one-argument Run
 * opens its own connection and transaction, delegates to the matching three-argument overload, and
 * commits only when that call reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using BranoMex.SDK.Server;

using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Soon 
{
	public partial class CSoon
	{
		/// <summary>
		/// Executes the 40003 procedure on the caller's connection and transaction. The caller owns
		/// both and does the commit; this method only rolls back when the helper call fails. The
		/// built parameters keep their index order 0 to 15 and are passed unchanged after the
		/// return slot.
		/// </summary>
		public CRunReturn Run(CPara_stat40003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			
	
// Chooses the helper: true calls the query helper, which fills v_table, and false calls the edit
// helper, which yields only a Hashtable. As set here it is false, so the edit procedure runs and
// v_table stays an empty DataTable.
bool v_isquery = false;

	// Both start empty, so CRunReturn still receives a table and an output object when the helper
	// throws.
	DataTable v_table = new DataTable();
	Hashtable v_output = new Hashtable();


	// Stays true unless a helper call throws, and then the exception message becomes the status
	// text.
	bool v_isSuccess = true;
	string v_statusText = "";

	// Sixteen slots, indices 0 to 15. Each slot gets its SqlDbType and Direction from
	// ParaDescription, looked up by parameter name plus a ParameterDirection key. The key only
	// selects the entry; the direction actually set is that entry's IoType.
	SqlParameter[] v_sqlpara = new SqlParameter[16];
		v_sqlpara[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlpara[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlpara[0].Value = v_para.OpCode;
		v_sqlpara[1] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
		v_sqlpara[1].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
		v_sqlpara[1].Value = v_para.SoonCorpID;
		v_sqlpara[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
		v_sqlpara[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
		v_sqlpara[2].Value = v_para.CustID;
		v_sqlpara[3] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
		v_sqlpara[3].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
		v_sqlpara[3].Value = v_para.SoonType;
		
		v_sqlpara[4] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
		v_sqlpara[4].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
		v_sqlpara[4].Value = v_para.PayType;
		v_sqlpara[5] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
		v_sqlpara[5].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
		v_sqlpara[5].Value = v_para.Linker;
		v_sqlpara[6] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
		v_sqlpara[6].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
		// An empty or whitespace start date, or one that contains the sentinel text checked here
		// anywhere (for example that day followed by a time), is sent as DBNull so the procedure
		// gets no bound. Trim is called on the raw property, so a null SoonDateB throws here,
		// outside any try block, and the exception reaches the caller without the rollback below.
		if (v_para.SoonDateB.Trim() == ""||v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[6].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[6].Value = v_para.SoonDateB;
                }
				
		v_sqlpara[7] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
		v_sqlpara[7].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
		// The end date follows the same rule: blank or sentinel text becomes DBNull. Anything else
		// is passed as the raw string, and SqlClient converts it to the parameter's SqlDbType when
		// the command runs.
		if (v_para.SoonDateE.Trim() == ""||v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[7].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[7].Value = v_para.SoonDateE;
                }
				
		// From here through index 12, the parameters are looked up under the ReturnValue key and
		// are given no Value. Only their described type and direction decide what the procedure
		// receives and what comes back.
		v_sqlpara[8] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[8].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
		
		
		v_sqlpara[9] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[9].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[10] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[10].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[11] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[11].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[12] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[12].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
		// Indices 13 and 14 are inputs again, so positions in the array do not group inputs apart
		// from results.
		v_sqlpara[13] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
		v_sqlpara[13].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
		v_sqlpara[13].Value = v_para.CustOpCodes;
		v_sqlpara[14] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
		v_sqlpara[14].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
		v_sqlpara[14].Value = v_para.StatRange;
		
		// The last slot differs from overload to overload; here it is Country, described under the
		// ReturnValue key like the fee entries.
		v_sqlpara[15] = new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[15].Direction = v_para.ParaDescription["Country", ParameterDirection.ReturnValue].IoType;
		

		if (v_isquery) 
		{
try 
{
	// Seventeen slots: index 0 holds the integer return value, and CopyTo shifts the sixteen built
	// parameters up by one. For example, @Country at v_sqlpara[15] ends up at
	// v_sqlparaWithReturn[16].
	SqlParameter[] v_sqlparaWithReturn=new SqlParameter[17];

	if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	// @tradesysreturn has ReturnValue direction, so it receives the procedure's RETURN status. It
	// must sit at index 0 because CopyTo filled indices 1 and up.
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;

	// The query path calls FTSP_40003 through the query helper, which returns a DataTable and
	// fills v_output by reference.
	v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_40003", v_sqlparaWithReturn, v_connection,v_transaction,ref v_output);
} catch (System.Exception e) {
	// Any exception from the helper, including a SqlException raised inside the procedure, becomes
	// a failed result instead of propagating.
	v_isSuccess = false;
	v_statusText = e.Message;
}
		} else {
// This is the edit path, the one taken while v_isquery is false. The array is built the same way,
// but outside the try, so only the helper call itself is guarded.
SqlParameter[] v_sqlparaWithReturn=new SqlParameter[17];if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
			try
			{
 				// Calls FTStatSP_40003 through the edit helper. The returned Hashtable replaces
 				// the empty v_output, and v_table is left empty.
 				v_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40003", v_sqlparaWithReturn, v_connection, v_transaction);
			}catch (System.Exception e)
			{
				v_isSuccess = false;
				v_statusText = e.Message;
			}
		}

	// Packages the success flag, message, table and output for the caller. On success the
	// transaction is left open for the caller to commit.
	CRunReturn runReturn = new CRunReturn(v_isSuccess, v_statusText, v_table, v_output);
	// Rolls back only on failure. The Connection check matters because a SqlTransaction reports a
	// null Connection once it has been committed or rolled back, so a finished transaction is not
	// rolled back again. A null v_transaction skips the rollback entirely.
	if( runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null )
	{
		v_transaction.Rollback();
	}

	return runReturn;
		}
		/// <summary>
		/// Self-contained entry point for 40004. It opens a connection from CEnvironment's current
		/// connection string, starts a transaction, and runs the three-argument overload inside it.
		/// Exceptions from Open or BeginTransaction are not caught and reach the caller.
		/// </summary>
		public CRunReturn Run(CPara_stat40004 v_para)
		{
			CRunReturn runReturn;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();
			    // The transaction belongs to this connection, and the two must be passed to the
			    // three-argument overload together.
			    SqlTransaction v_transaction = v_connection.BeginTransaction();
			    runReturn = Run(v_para, v_connection, v_transaction);
				// There is no else branch because a failed run was already rolled back inside the
				// three-argument overload. The using block then disposes the connection in either
				// case.
				if (runReturn.IsSuccess) 
				{
					v_transaction.Commit();
				}
			}
			return runReturn;
		}
		/// <summary>
		/// Follows the same pattern as the 40003 overload, but with seventeen parameters: the same
		/// count and fee slots plus two results, CustName and CustNo, at indices 15 and 16.
		/// </summary>
		public CRunReturn Run(CPara_stat40004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			
	
// False here as well, so FTStatSP_40004 runs through the edit helper.
bool v_isquery = false;

	DataTable v_table = new DataTable();
	Hashtable v_output = new Hashtable();


	bool v_isSuccess = true;
	string v_statusText = "";

	SqlParameter[] v_sqlpara = new SqlParameter[17];
		v_sqlpara[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlpara[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlpara[0].Value = v_para.OpCode;
		v_sqlpara[1] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
		v_sqlpara[1].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
		v_sqlpara[1].Value = v_para.SoonCorpID;
		v_sqlpara[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
		v_sqlpara[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
		v_sqlpara[2].Value = v_para.CustID;
		v_sqlpara[3] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
		v_sqlpara[3].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
		v_sqlpara[3].Value = v_para.SoonType;
		
		v_sqlpara[4] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
		v_sqlpara[4].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
		v_sqlpara[4].Value = v_para.PayType;
		v_sqlpara[5] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
		v_sqlpara[5].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
		v_sqlpara[5].Value = v_para.Linker;
		v_sqlpara[6] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
		v_sqlpara[6].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
		// A blank or sentinel start date becomes DBNull, as in the 40003 overload, and a null
		// SoonDateB throws before any try block.
		if (v_para.SoonDateB.Trim() == ""||v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[6].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[6].Value = v_para.SoonDateB;
                }
				
		v_sqlpara[7] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
		v_sqlpara[7].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
		if (v_para.SoonDateE.Trim() == ""||v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[7].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[7].Value = v_para.SoonDateE;
                }
				
		v_sqlpara[8] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[8].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
		
		
		v_sqlpara[9] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[9].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[10] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[10].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[11] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[11].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[12] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[12].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
		v_sqlpara[13] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
		v_sqlpara[13].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
		v_sqlpara[13].Value = v_para.CustOpCodes;
		v_sqlpara[14] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
		v_sqlpara[14].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
		v_sqlpara[14].Value = v_para.StatRange;
		
		// CustName and CustNo take the place of 40003's single Country slot, which is why both
		// arrays in this overload are one slot longer.
		v_sqlpara[15] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[15].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[16] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[16].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
		

		if (v_isquery) 
		{
try 
{
	// Eighteen slots: the return value at 0 and the seventeen built parameters at 1 to 17, so
	// @CustNo at v_sqlpara[16] lands at index 17.
	SqlParameter[] v_sqlparaWithReturn=new SqlParameter[18];

	if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;

	v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_40004", v_sqlparaWithReturn, v_connection,v_transaction,ref v_output);
} catch (System.Exception e) {
	v_isSuccess = false;
	v_statusText = e.Message;
}
		} else {
SqlParameter[] v_sqlparaWithReturn=new SqlParameter[18];if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
			try
			{
 				// Calls FTStatSP_40004. If it throws, v_output remains the empty Hashtable and the
 				// result is marked failed.
 				v_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40004", v_sqlparaWithReturn, v_connection, v_transaction);
			}catch (System.Exception e)
			{
				v_isSuccess = false;
				v_statusText = e.Message;
			}
		}

	CRunReturn runReturn = new CRunReturn(v_isSuccess, v_statusText, v_table, v_output);
	// Same rollback rule as in the 40003 overload: roll back only on failure and only while the
	// transaction still has its connection.
	if( runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null )
	{
		v_transaction.Rollback();
	}

	return runReturn;
		}
		/// <summary>
		/// Same wrapper as for 40004: its own connection and transaction, with a commit only when
		/// the 40005 run succeeds.
		/// </summary>
		public CRunReturn Run(CPara_stat40005 v_para)
		{
			CRunReturn runReturn;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();
			    SqlTransaction v_transaction = v_connection.BeginTransaction();
			    runReturn = Run(v_para, v_connection, v_transaction);
				if (runReturn.IsSuccess) 
				{
					v_transaction.Commit();
				}
			}
			return runReturn;
		}
		/// <summary>
		/// The 40005 variant has sixteen parameters like 40003, with SoonDate in place of Country
		/// in the last slot.
		/// </summary>
		public CRunReturn Run(CPara_stat40005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			
	
// False, so FTStatSP_40005 runs through the edit helper and v_table stays empty.
bool v_isquery = false;

	DataTable v_table = new DataTable();
	Hashtable v_output = new Hashtable();


	bool v_isSuccess = true;
	string v_statusText = "";

	SqlParameter[] v_sqlpara = new SqlParameter[16];
		v_sqlpara[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlpara[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlpara[0].Value = v_para.OpCode;
		v_sqlpara[1] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
		v_sqlpara[1].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
		v_sqlpara[1].Value = v_para.SoonCorpID;
		v_sqlpara[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
		v_sqlpara[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
		v_sqlpara[2].Value = v_para.CustID;
		v_sqlpara[3] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
		v_sqlpara[3].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
		v_sqlpara[3].Value = v_para.SoonType;
		
		v_sqlpara[4] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
		v_sqlpara[4].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
		v_sqlpara[4].Value = v_para.PayType;
		v_sqlpara[5] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
		v_sqlpara[5].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
		v_sqlpara[5].Value = v_para.Linker;
		v_sqlpara[6] = new SqlParameter("@SoonDateB", v_para.ParaDescription["SoonDateB", ParameterDirection.Input].DataType);
		v_sqlpara[6].Direction = v_para.ParaDescription["SoonDateB", ParameterDirection.Input].IoType;
		// A blank or sentinel-containing start date is sent as DBNull; any other value goes
		// through as the string given.
		if (v_para.SoonDateB.Trim() == ""||v_para.SoonDateB.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[6].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[6].Value = v_para.SoonDateB;
                }
				
		v_sqlpara[7] = new SqlParameter("@SoonDateE", v_para.ParaDescription["SoonDateE", ParameterDirection.Input].DataType);
		v_sqlpara[7].Direction = v_para.ParaDescription["SoonDateE", ParameterDirection.Input].IoType;
		if (v_para.SoonDateE.Trim() == ""||v_para.SoonDateE.Trim().IndexOf("1900-01-01")!=-1 ){     
                v_sqlpara[7].Value = DBNull.Value;
                } 
                else
                {
                v_sqlpara[7].Value = v_para.SoonDateE;
                }
				
		v_sqlpara[8] = new SqlParameter("@SoonNum", v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[8].Direction = v_para.ParaDescription["SoonNum", ParameterDirection.ReturnValue].IoType;
		
		
		v_sqlpara[9] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[9].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[10] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[10].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[11] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[11].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.ReturnValue].IoType;
		
		v_sqlpara[12] = new SqlParameter("@TotalFee", v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[12].Direction = v_para.ParaDescription["TotalFee", ParameterDirection.ReturnValue].IoType;
		v_sqlpara[13] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
		v_sqlpara[13].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
		v_sqlpara[13].Value = v_para.CustOpCodes;
		v_sqlpara[14] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
		v_sqlpara[14].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
		v_sqlpara[14].Value = v_para.StatRange;
		
		// SoonDate is the only slot that differs from the 40003 layout. It is looked up under the
		// ReturnValue key and gets no Value.
		v_sqlpara[15] = new SqlParameter("@SoonDate", v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].DataType);
		v_sqlpara[15].Direction = v_para.ParaDescription["SoonDate", ParameterDirection.ReturnValue].IoType;
		

		if (v_isquery) 
		{
try 
{
	// The return slot is at 0, followed by the sixteen parameters at 1 to 16.
	SqlParameter[] v_sqlparaWithReturn=new SqlParameter[17];

	if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;

	v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_40005", v_sqlparaWithReturn, v_connection,v_transaction,ref v_output);
} catch (System.Exception e) {
	v_isSuccess = false;
	v_statusText = e.Message;
}
		} else {
// Edit path for 40005: same layout of seventeen slots, built outside the try block.
SqlParameter[] v_sqlparaWithReturn=new SqlParameter[17];if (v_sqlpara.Length>0)
	{
		v_sqlpara.CopyTo(v_sqlparaWithReturn,1);
	}
	v_sqlparaWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
	v_sqlparaWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
			try
			{
 				// Runs FTStatSP_40005 under the caller's transaction, leaving the commit to the
 				// caller.
 				v_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_40005", v_sqlparaWithReturn, v_connection, v_transaction);
			}catch (System.Exception e)
			{
				v_isSuccess = false;
				v_statusText = e.Message;
			}
		}

	CRunReturn runReturn = new CRunReturn(v_isSuccess, v_statusText, v_table, v_output);
	// On failure, rolls back only if the transaction still reports its connection, as in the other
	// overloads.
	if( runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null )
	{
		v_transaction.Rollback();
	}

	return runReturn;
		}
		/// <summary>
		/// Wrapper for 40006: opens a connection, begins a transaction, runs the three-argument
		/// 40006 overload, and commits only when that call reports success.
		/// </summary>
		public CRunReturn Run(CPara_stat40006 v_para)
		{
			CRunReturn runReturn;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();
			    SqlTransaction v_transaction = v_connection.BeginTransaction();
			    runReturn = Run(v_para, v_connection, v_transaction);
				if (runReturn.IsSuccess) 
				{
					// Commit is the last step. If Commit throws, the exception escapes this
					// method, and the using block still disposes the connection.
					v_transaction.Commit();
				}
			}
			return runReturn;
		}
	}
}
