/*
 * Runs the stored procedures FTSP_180186, FTSP_180187 and FTSP_180193 for CPay, with one Run
 * overload per CPara type. Each transactional overload turns its parameter object's properties
 * into SqlParameters, reading each one's SQL type and direction from the object's ParaDescription.
 * It then adds a return-value slot and calls the query accessor when EditMode is 0, or the edit
 * accessor otherwise. Exceptions from that call are caught into a CRunReturn, and the transaction
 * is rolled back there on failure. The overloads taking only a parameter object open their own
 * connection and transaction, delegate, and commit only on success.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using MemcachedLibrary;

namespace PelteVio.Pay
{
	public partial class CPay
	{
/// <summary>
/// Executes FTSP_180186 on the caller's connection and transaction and wraps the outcome in a
/// CRunReturn. This method rolls the transaction back on failure but never commits it, so a caller
/// passing its own transaction must commit after a successful result.
/// </summary>
public CRunReturn Run( CPara_180186 v_para,SqlConnection v_connection,SqlTransaction v_transaction  )
		{
// Decides below whether the query accessor (true) or the edit accessor (false) is used; only
// EditMode 0 sets it.
bool IsAdd=false;
			// Stays an empty table unless the query path runs, so edit-path callers get no rows,
			// only output values.
			DataTable v_return = new DataTable();
			Hashtable v_output = new Hashtable();
			// Starts true and is cleared only inside a catch block. The procedure's return code is
			// not inspected here, so a call that completes without throwing counts as success.
			bool v_success = true;
			string v_errmess = "";
			// One slot per procedure argument, in call order. The final array reserves index 0 for
			// the return value, so each of these moves up by one.
			SqlParameter[] v_sqlparameters = new SqlParameter[32];
if(v_para.EditMode==0)
			{
			IsAdd=true;
			}
			// Every argument follows the same three steps. ParaDescription is looked up by name
			// plus a direction, giving the SQL type and the actual direction (IoType), and then
			// the value is copied from the parameter object.
			v_sqlparameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlparameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_sqlparameters[0].Value = v_para.EditMode;
			// ID is looked up under InputOutput rather than Input, so its description entry can
			// give it a direction that carries a value back from the procedure.
			v_sqlparameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_sqlparameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_sqlparameters[1].Value = v_para.ID;
			v_sqlparameters[2] = new SqlParameter("@ReqNo",v_para.ParaDescription["ReqNo",ParameterDirection.Input].DataType);
			v_sqlparameters[2].Direction = v_para.ParaDescription["ReqNo",ParameterDirection.Input].IoType;
			v_sqlparameters[2].Value = v_para.ReqNo;
			v_sqlparameters[3] = new SqlParameter("@ReqKind",v_para.ParaDescription["ReqKind",ParameterDirection.Input].DataType);
			v_sqlparameters[3].Direction = v_para.ParaDescription["ReqKind",ParameterDirection.Input].IoType;
			v_sqlparameters[3].Value = v_para.ReqKind;
			v_sqlparameters[4] = new SqlParameter("@OccurDate",v_para.ParaDescription["OccurDate",ParameterDirection.Input].DataType);
			v_sqlparameters[4].Direction = v_para.ParaDescription["OccurDate",ParameterDirection.Input].IoType;
// OccurDate is a string. Blank, whitespace-only, or any text containing 1900-01-01 is sent as SQL
// NULL, so " 1900-01-01 00:00:00 " becomes DBNull. Any other text is passed untrimmed for SQL
// Server to convert. OccurDate must not be null, because Trim runs before any try block.
if(v_para.OccurDate.Trim()==""||v_para.OccurDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			v_sqlparameters[4].Value =System.DBNull.Value;
			}
else
			{
			v_sqlparameters[4].Value = v_para.OccurDate;
			}
			v_sqlparameters[5] = new SqlParameter("@PaymentDate",v_para.ParaDescription["PaymentDate",ParameterDirection.Input].DataType);
			v_sqlparameters[5].Direction = v_para.ParaDescription["PaymentDate",ParameterDirection.Input].IoType;
// PaymentDate follows the same blank-or-1900-01-01 rule as OccurDate, and either case is sent as
// DBNull.
if(v_para.PaymentDate.Trim()==""||v_para.PaymentDate.Trim().IndexOf("1900-01-01")!=-1)
			{
			v_sqlparameters[5].Value =System.DBNull.Value;
			}
else
			{
			v_sqlparameters[5].Value = v_para.PaymentDate;
			}
			v_sqlparameters[6] = new SqlParameter("@PayType",v_para.ParaDescription["PayType",ParameterDirection.Input].DataType);
			v_sqlparameters[6].Direction = v_para.ParaDescription["PayType",ParameterDirection.Input].IoType;
			v_sqlparameters[6].Value = v_para.PayType;
			v_sqlparameters[7] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			v_sqlparameters[7].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlparameters[7].Value = v_para.CustID;
			v_sqlparameters[8] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
			v_sqlparameters[8].Direction = v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
			v_sqlparameters[8].Value = v_para.CustNo;
			v_sqlparameters[9] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			v_sqlparameters[9].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			v_sqlparameters[9].Value = v_para.CustName;
			v_sqlparameters[10] = new SqlParameter("@BankID",v_para.ParaDescription["BankID",ParameterDirection.Input].DataType);
			v_sqlparameters[10].Direction = v_para.ParaDescription["BankID",ParameterDirection.Input].IoType;
			v_sqlparameters[10].Value = v_para.BankID;
			v_sqlparameters[11] = new SqlParameter("@BankName",v_para.ParaDescription["BankName",ParameterDirection.Input].DataType);
			v_sqlparameters[11].Direction = v_para.ParaDescription["BankName",ParameterDirection.Input].IoType;
			v_sqlparameters[11].Value = v_para.BankName;
			v_sqlparameters[12] = new SqlParameter("@BandAccount",v_para.ParaDescription["BandAccount",ParameterDirection.Input].DataType);
			v_sqlparameters[12].Direction = v_para.ParaDescription["BandAccount",ParameterDirection.Input].IoType;
			v_sqlparameters[12].Value = v_para.BandAccount;
			v_sqlparameters[13] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			v_sqlparameters[13].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			v_sqlparameters[13].Value = v_para.MoneyKind;
			// RMBRatio and USDRatio are passed as given, with no range or zero check at this
			// level.
			v_sqlparameters[14] = new SqlParameter("@RMBRatio",v_para.ParaDescription["RMBRatio",ParameterDirection.Input].DataType);
			v_sqlparameters[14].Direction = v_para.ParaDescription["RMBRatio",ParameterDirection.Input].IoType;
			v_sqlparameters[14].Value = v_para.RMBRatio;
			v_sqlparameters[15] = new SqlParameter("@USDRatio",v_para.ParaDescription["USDRatio",ParameterDirection.Input].DataType);
			v_sqlparameters[15].Direction = v_para.ParaDescription["USDRatio",ParameterDirection.Input].IoType;
			v_sqlparameters[15].Value = v_para.USDRatio;
			v_sqlparameters[16] = new SqlParameter("@ReqMoney",v_para.ParaDescription["ReqMoney",ParameterDirection.Input].DataType);
			v_sqlparameters[16].Direction = v_para.ParaDescription["ReqMoney",ParameterDirection.Input].IoType;
			v_sqlparameters[16].Value = v_para.ReqMoney;
			v_sqlparameters[17] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlparameters[17].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlparameters[17].Value = v_para.OpCode;
			v_sqlparameters[18] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			v_sqlparameters[18].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			v_sqlparameters[18].Value = v_para.OpName;
			v_sqlparameters[19] = new SqlParameter("@TransOpCode",v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
			v_sqlparameters[19].Direction = v_para.ParaDescription["TransOpCode",ParameterDirection.Input].IoType;
			v_sqlparameters[19].Value = v_para.TransOpCode;
			v_sqlparameters[20] = new SqlParameter("@ImportType",v_para.ParaDescription["ImportType",ParameterDirection.Input].DataType);
			v_sqlparameters[20].Direction = v_para.ParaDescription["ImportType",ParameterDirection.Input].IoType;
			v_sqlparameters[20].Value = v_para.ImportType;
			v_sqlparameters[21] = new SqlParameter("@ImportID",v_para.ParaDescription["ImportID",ParameterDirection.Input].DataType);
			v_sqlparameters[21].Direction = v_para.ParaDescription["ImportID",ParameterDirection.Input].IoType;
			v_sqlparameters[21].Value = v_para.ImportID;
			v_sqlparameters[22] = new SqlParameter("@ApproveFlowID",v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].DataType);
			v_sqlparameters[22].Direction = v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].IoType;
			v_sqlparameters[22].Value = v_para.ApproveFlowID;
			v_sqlparameters[23] = new SqlParameter("@ApproveLevel",v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].DataType);
			v_sqlparameters[23].Direction = v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].IoType;
			v_sqlparameters[23].Value = v_para.ApproveLevel;
			v_sqlparameters[24] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			v_sqlparameters[24].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			v_sqlparameters[24].Value = v_para.ApproveStatus;
			v_sqlparameters[25] = new SqlParameter("@ApproveOpCode",v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].DataType);
			v_sqlparameters[25].Direction = v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].IoType;
			v_sqlparameters[25].Value = v_para.ApproveOpCode;
			v_sqlparameters[26] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			v_sqlparameters[26].Direction = v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			v_sqlparameters[26].Value = v_para.ExecStatus;
			v_sqlparameters[27] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			v_sqlparameters[27].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			v_sqlparameters[27].Value = v_para.LineColor;
			v_sqlparameters[28] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			v_sqlparameters[28].Direction = v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			v_sqlparameters[28].Value = v_para.IsAutoNo;
			v_sqlparameters[29] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			v_sqlparameters[29].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			v_sqlparameters[29].Value = v_para.CompanyID;
			v_sqlparameters[30] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			v_sqlparameters[30].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			v_sqlparameters[30].Value = v_para.Memo;
			// __ReqNo is the other argument looked up under InputOutput besides ID. It takes the
			// last slot, which becomes index 32 after the shift.
			v_sqlparameters[31] = new SqlParameter("@__ReqNo",v_para.ParaDescription["__ReqNo",ParameterDirection.InputOutput].DataType);
			v_sqlparameters[31].Direction = v_para.ParaDescription["__ReqNo",ParameterDirection.InputOutput].IoType;
			v_sqlparameters[31].Value = v_para.__ReqNo;

// Add mode goes through the query accessor, which returns a DataTable and receives v_output by
// reference. Every other EditMode value goes through the edit accessor, which returns only a
// hashtable.
if(IsAdd)
			{
				try{
					// 33 is the 32 arguments plus the return-value slot. CopyTo with offset 1
					// places the arguments at indices 1 to 32, leaving index 0 free.
					SqlParameter[] v_sqlparametersQuery = new SqlParameter[33];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersQuery, 1);
					}
					// Index 0 has direction ReturnValue, so SqlClient fills it with the
					// procedure's integer return code instead of sending it as an argument.
					v_sqlparametersQuery[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersQuery[0].Direction = ParameterDirection.ReturnValue;

					// The accessor runs the named procedure on the supplied connection and
					// transaction, so the call takes part in the caller's transaction.
					v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_180186",v_sqlparametersQuery,  v_connection, v_transaction,ref v_output);
					}
				catch(Exception v_exception)
					{
						// Any exception from the call becomes a failed result carrying its message
						// instead of propagating. The rollback happens below, once the result is
						// built.
						v_success = false;
						v_errmess = v_exception.Message;
					}
			}
			else
			{
				// Unlike the query branch, the edit array is built outside the try. The layout is
				// identical: return value at 0, arguments at 1 to 32.
				SqlParameter[] v_sqlparametersEdit = new SqlParameter[33];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersEdit, 1);
					}
					v_sqlparametersEdit[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hashtable returned by the edit accessor replaces the empty one created
					// at the start.
					v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180186",v_sqlparametersEdit, v_connection, v_transaction);
				}
				catch (Exception v_exception)
				{
					v_success = false;
					v_errmess = v_exception.Message;
				}
			}


			// Bundles the flag, message, table and output values. On the edit path the table is
			// still the empty one from the start.
			CRunReturn v_runreturn = new CRunReturn(v_success, v_errmess, v_return, v_output);
			if (!v_runreturn.IsSuccess)
			{
				// Rolls back only when a transaction was supplied and is still live.
				// SqlTransaction.Connection becomes null once a transaction is committed or rolled
				// back, so this check avoids acting on a finished transaction. The transaction
				// cannot be reused afterwards.
				if(v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return v_runreturn;
		}
/// <summary>
/// Self-contained overload for CPara_180187. It opens a connection, begins a transaction, delegates
/// to the transactional overload, and commits only if that call reports success.
/// </summary>
public CRunReturn Run( CPara_180187 v_para  )
{
// The using block disposes the connection on every exit. Closing a connection that still has an
// uncommitted transaction causes that work to be rolled back.
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))  
{
// Exceptions from Open or BeginTransaction are not caught here and reach the caller directly,
// unlike failures inside the procedure call.
v_connection.Open();	
SqlTransaction v_transaction=v_connection.BeginTransaction(); 
CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);
// On failure the transactional overload has already rolled back, so only the success case needs
// action here.
if (v_runreturn.IsSuccess)
{
v_transaction.Commit();
}
return v_runreturn;
}
}
		/// <summary>
		/// Executes FTSP_180187 on the caller's connection and transaction. It follows the same
		/// add-versus-edit split, error capture and rollback-on-failure rules as the FTSP_180186
		/// overload.
		/// </summary>
		public CRunReturn Run( CPara_180187 v_para,SqlConnection v_connection,SqlTransaction v_transaction  )
		{
bool IsAdd=false;
			DataTable v_return = new DataTable();
			Hashtable v_output = new Hashtable();
			bool v_success = true;
			string v_errmess = "";
			// Sixteen arguments. None gets the blank-to-DBNull treatment used for dates above, so
			// every property is passed as it stands.
			SqlParameter[] v_sqlparameters = new SqlParameter[16];
if(v_para.EditMode==0)
			{
			IsAdd=true;
			}
			v_sqlparameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlparameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_sqlparameters[0].Value = v_para.EditMode;
			// ID is the only argument in this set looked up under InputOutput.
			v_sqlparameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_sqlparameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_sqlparameters[1].Value = v_para.ID;
			v_sqlparameters[2] = new SqlParameter("@ReqKind",v_para.ParaDescription["ReqKind",ParameterDirection.Input].DataType);
			v_sqlparameters[2].Direction = v_para.ParaDescription["ReqKind",ParameterDirection.Input].IoType;
			v_sqlparameters[2].Value = v_para.ReqKind;
			v_sqlparameters[3] = new SqlParameter("@ReqID",v_para.ParaDescription["ReqID",ParameterDirection.Input].DataType);
			v_sqlparameters[3].Direction = v_para.ParaDescription["ReqID",ParameterDirection.Input].IoType;
			v_sqlparameters[3].Value = v_para.ReqID;
			v_sqlparameters[4] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			v_sqlparameters[4].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			v_sqlparameters[4].Value = v_para.BillID;
			v_sqlparameters[5] = new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			v_sqlparameters[5].Direction = v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			v_sqlparameters[5].Value = v_para.BillNo;
			v_sqlparameters[6] = new SqlParameter("@ContractType",v_para.ParaDescription["ContractType",ParameterDirection.Input].DataType);
			v_sqlparameters[6].Direction = v_para.ParaDescription["ContractType",ParameterDirection.Input].IoType;
			v_sqlparameters[6].Value = v_para.ContractType;
			v_sqlparameters[7] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			v_sqlparameters[7].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			v_sqlparameters[7].Value = v_para.ContractID;
			v_sqlparameters[8] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			v_sqlparameters[8].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			v_sqlparameters[8].Value = v_para.ContractNo;
			v_sqlparameters[9] = new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.Input].DataType);
			v_sqlparameters[9].Direction = v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;
			v_sqlparameters[9].Value = v_para.StockID;
			v_sqlparameters[10] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			v_sqlparameters[10].Direction = v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			v_sqlparameters[10].Value = v_para.StockNo;
			v_sqlparameters[11] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			v_sqlparameters[11].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			v_sqlparameters[11].Value = v_para.CustOpName;
			v_sqlparameters[12] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			v_sqlparameters[12].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			v_sqlparameters[12].Value = v_para.CustOpCode;
			v_sqlparameters[13] = new SqlParameter("@PaymentType",v_para.ParaDescription["PaymentType",ParameterDirection.Input].DataType);
			v_sqlparameters[13].Direction = v_para.ParaDescription["PaymentType",ParameterDirection.Input].IoType;
			v_sqlparameters[13].Value = v_para.PaymentType;
			v_sqlparameters[14] = new SqlParameter("@OccurMoney",v_para.ParaDescription["OccurMoney",ParameterDirection.Input].DataType);
			v_sqlparameters[14].Direction = v_para.ParaDescription["OccurMoney",ParameterDirection.Input].IoType;
			v_sqlparameters[14].Value = v_para.OccurMoney;
			v_sqlparameters[15] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_sqlparameters[15].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_sqlparameters[15].Value = v_para.SortID;

// EditMode 0 again selects the query accessor and its result table.
if(IsAdd)
			{
				try{
					// 17 is the 16 arguments plus the return slot. CopyTo with offset 1 fills
					// indices 1 to 16.
					SqlParameter[] v_sqlparametersQuery = new SqlParameter[17];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersQuery, 1);
					}
					v_sqlparametersQuery[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersQuery[0].Direction = ParameterDirection.ReturnValue;

					v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_180187",v_sqlparametersQuery,  v_connection, v_transaction,ref v_output);
					}
				catch(Exception v_exception)
					{
						v_success = false;
						v_errmess = v_exception.Message;
					}
			}
			else
			{
				// Same layout for the edit call: return value at index 0, arguments at 1 to 16.
				SqlParameter[] v_sqlparametersEdit = new SqlParameter[17];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersEdit, 1);
					}
					v_sqlparametersEdit[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Only a hashtable comes back on this path, so v_return stays the empty table.
					v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180187",v_sqlparametersEdit, v_connection, v_transaction);
				}
				catch (Exception v_exception)
				{
					v_success = false;
					v_errmess = v_exception.Message;
				}
			}


			CRunReturn v_runreturn = new CRunReturn(v_success, v_errmess, v_return, v_output);
			if (!v_runreturn.IsSuccess)
			{
				// Same conditional rollback as the FTSP_180186 overload: it is skipped when no
				// transaction was given or it has already finished.
				if(v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return v_runreturn;
		}
/// <summary>
/// Self-contained overload for CPara_180193, with the same open, begin, delegate and
/// commit-on-success sequence as the other parameterless overloads.
/// </summary>
public CRunReturn Run( CPara_180193 v_para  )
{
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))  
{
v_connection.Open();	
// The transaction is started before delegating, so the inner overload's rollback and this commit
// act on the same object.
SqlTransaction v_transaction=v_connection.BeginTransaction(); 
CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);
if (v_runreturn.IsSuccess)
{
v_transaction.Commit();
}
return v_runreturn;
}
}
		/// <summary>
		/// Executes FTSP_180193 with three arguments: ID, OpCode and OpName. IsAdd keeps its
		/// initial false value here, so the call goes to the edit accessor and the returned table
		/// is empty.
		/// </summary>
		public CRunReturn Run( CPara_180193 v_para,SqlConnection v_connection,SqlTransaction v_transaction  )
		{
bool IsAdd=false;
			DataTable v_return = new DataTable();
			Hashtable v_output = new Hashtable();
			bool v_success = true;
			string v_errmess = "";
			// Three arguments, which move to indices 1 to 3 of a four-element array once the
			// return slot is added.
			SqlParameter[] v_sqlparameters = new SqlParameter[3];
			// Here ID is looked up under Input, whereas the other two procedures look it up under
			// InputOutput.
			v_sqlparameters[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlparameters[0].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlparameters[0].Value = v_para.ID;
			v_sqlparameters[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlparameters[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlparameters[1].Value = v_para.OpCode;
			v_sqlparameters[2] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			v_sqlparameters[2].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			v_sqlparameters[2].Value = v_para.OpName;

if(IsAdd)
			{
				try{
					SqlParameter[] v_sqlparametersQuery = new SqlParameter[4];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersQuery, 1);
					}
					v_sqlparametersQuery[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersQuery[0].Direction = ParameterDirection.ReturnValue;

					v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_180193",v_sqlparametersQuery,  v_connection, v_transaction,ref v_output);
					}
				catch(Exception v_exception)
					{
						v_success = false;
						v_errmess = v_exception.Message;
					}
			}
			else
			{
				SqlParameter[] v_sqlparametersEdit = new SqlParameter[4];
					if (v_sqlparameters.Length > 0)
					{
						v_sqlparameters.CopyTo(v_sqlparametersEdit, 1);
					}
					v_sqlparametersEdit[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_sqlparametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hashtable from the edit accessor becomes v_output and is passed on in
					// the CRunReturn.
					v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180193",v_sqlparametersEdit, v_connection, v_transaction);
				}
				catch (Exception v_exception)
				{
					v_success = false;
					v_errmess = v_exception.Message;
				}
			}


			CRunReturn v_runreturn = new CRunReturn(v_success, v_errmess, v_return, v_output);
			if (!v_runreturn.IsSuccess)
			{
				// A failed call rolls back a supplied, still-live transaction before the result is
				// returned.
				if(v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return v_runreturn;
		}
/// <summary>
/// Self-contained overload for CPara_180197. It opens a connection from CEnvironment's current
/// connection string, begins a transaction, and passes both with the parameter object to the Run
/// overload taking CPara_180197.
/// </summary>
public CRunReturn Run( CPara_180197 v_para  )
{
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))  
{
v_connection.Open();	
SqlTransaction v_transaction=v_connection.BeginTransaction(); 
CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);
// Commit depends only on IsSuccess from that call. A failed result is returned uncommitted, and
// disposing the connection ends the transaction.
if (v_runreturn.IsSuccess)
{
v_transaction.Commit();
}
return v_runreturn;
}
}

	}
}
