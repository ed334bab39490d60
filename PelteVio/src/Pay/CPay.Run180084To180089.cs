/*
 * Wraps stored procedures FTSP_180084, FTSP_180085, FTSP_180086 and FTSP_180087 in Run overloads
 * of the partial CPay class, and adds a connection-owning Run for FTSP_180089. Each three-argument
 * Run builds SqlParameter objects from the CPara object's ParaDescription and puts a return-value
 * slot in front of them. It then calls either the query accessor, which yields a DataTable, or the
 * edit accessor, which yields output values only, and packs success, error text, table and outputs
 * into a CRunReturn. On failure it rolls back the caller's transaction itself. Each one-argument
 * Run opens its own connection and transaction, delegates to the three-argument overload, and
 * commits only when that overload reports success.
 */
using System;
using System.Collections.Generic;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Pay
{	
	/// <summary>
	/// CPay提供系列的存储过程访问函数
	/// </summary>
	public partial class CPay
	{		
		#region 存储过程FTSP_180084
		
		/// <summary>
		///根据入参信息信息，完成资金在途转出的业务逻辑
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180084 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at true, so only the query branch below runs for FTSP_180084 and the else
			// branch is never reached.
			bool v_isNeedQuery=true;
			
			// Starts as an empty table, not null, so CRunReturn gets a usable table even when the
			// call throws.
			System.Data.DataTable v_runTable=new System.Data.DataTable();
			
			
			// Stays an empty hashtable if the accessor throws before filling it.
			System.Collections.Hashtable v_outParaValues=new System.Collections.Hashtable();
			// Stays true unless the catch block sets it to false. It becomes the IsSuccess of the
			// returned CRunReturn, which drives rollback here and commit in the callers.
			bool v_isSuccess=true;
			// An empty string means no error was caught.
			string v_errMessage = "";
			
			// One slot per procedure argument (16 here). The final array handed to the accessor is
			// one longer because of the return slot added at index 0.
			System.Data.SqlClient.SqlParameter[] v_commandParameters = new System.Data.SqlClient.SqlParameter[16];
			
			// Each parameter takes its SqlDbType and its actual Direction from ParaDescription.
			// The name and the direction given to the indexer are only the lookup key, so the
			// Direction applied is whatever IoType that entry holds.
			v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[0].Direction=v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
				// @BillID is the only argument here given a value from v_para, so it is the sole
				// input of FTSP_180084.
				v_commandParameters[0].Value=v_para.BillID;
				// This and the following entries are looked up under ReturnValue and are given no
				// Value. Whatever the procedure sends back for them reaches the caller only
				// through the accessor's output collection.
				v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@IOType", v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[1].Direction=v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[2].Direction=v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[3].Direction=v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[4].Direction=v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[5].Direction=v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[6].Direction=v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[7] = new System.Data.SqlClient.SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[7].Direction=v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[8] = new System.Data.SqlClient.SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[8].Direction=v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[9] = new System.Data.SqlClient.SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[9].Direction=v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[10] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[10].Direction=v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[11] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[11].Direction=v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[12] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[12].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[13] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[13].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[14] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[14].Direction=v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[15] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[15].Direction=v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].IoType;
				
			
				
				// Because v_isNeedQuery is a constant, this test only chooses which accessor is
				// used. The query accessor gives a result table plus output values, and the edit
				// accessor gives output values only.
				if (v_isNeedQuery)
				{
					try
					{					
						// Size is the argument count plus one, 16 + 1 = 17. If the two counts ever
						// differ, CopyTo throws, and here that exception is caught below.
						System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[17];
						// Always true, since the array length is fixed at 16.
						if(v_commandParameters.Length>0)
						{
							// Copying at offset 1 shifts every argument up one place, so @BillID
							// lands in slot 1 and @ApproveStatus in slot 16, leaving slot 0 free.
							v_commandParameters.CopyTo(v_ReCommandParameters,1);
						}
						// Slot 0 receives the procedure's integer RETURN value under the name
						// @tradesysreturn. It is filled in before the array is passed on, so no
						// null entry reaches the accessor.
						v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

						// Runs on the caller's connection and transaction, so the work belongs to
						// that transaction. The returned table replaces the empty one, and
						// v_outParaValues is passed by ref so the accessor can replace or fill it.
						v_runTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run   ("FTSP_180084",v_ReCommandParameters,v_connection,v_transaction,ref v_outParaValues);
					}
					catch(System.Exception ex)
					{
						// Any exception from building or running the command becomes a failed
						// result instead of propagating. Only the message text is kept.
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				else
				{
					// In this branch the array is built before the try, so an exception while
					// copying parameters would leave the method instead of becoming a failed
					// CRunReturn.
					System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[17];
					if(v_commandParameters.Length>0)
					{
						v_commandParameters.CopyTo(v_ReCommandParameters,1);
					}
					v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

					try
					{
						// The edit accessor returns the output values directly, and v_runTable
						// stays the empty table created above.
						v_outParaValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180084",v_ReCommandParameters,v_connection,v_transaction);

					}
					catch(System.Exception ex)
					{
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				// Built on both success and failure paths, so callers always get a CRunReturn and
				// must check IsSuccess rather than catch exceptions.
				CRunReturn v_runReturn=new CRunReturn(v_isSuccess,v_errMessage,v_runTable,v_outParaValues);
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so this test skips a transaction that is already finished as well
				// as a null one.
				if(!v_runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					// The rollback undoes everything the caller did in this transaction, not just
					// this procedure's work. Later calls that still use the same transaction
					// object will then find it finished.
					v_transaction.Rollback();
				}
				return v_runReturn;
		}
		
		#endregion
		
		#region 存储过程FTSP_180085
		
		/// <summary>
		///用此过程
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180085 v_para)
		{
			// The connection string comes from the current environment instance. The using block
			// disposes the connection on every exit path, including a failure where nothing is
			// committed.
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// Begun here so the three-argument overload runs inside a transaction this method
				// owns and finishes.
				System.Data.SqlClient.SqlTransaction v_transaction=v_connection.BeginTransaction();
				// On failure the callee has already rolled this transaction back, so this method
				// only needs to handle the success case.
				CRunReturn v_runReturn=Run(v_para,v_connection,v_transaction);
				// Commits only on success. If IsSuccess is false, the callee's rollback has
				// already finished the transaction.
				if(v_runReturn.IsSuccess)
				{				
					v_transaction.Commit();
				}
				// Returned after commit, so on success the data in the result is already
				// committed.
				return v_runReturn;
			}
		}
		
		/// <summary>
		///用此过程
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <param name="v_connection">连接数据库连接实例</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180085 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Also fixed at true, so FTSP_180085 uses the query accessor and returns a result
			// table.
			bool v_isNeedQuery=true;
			
			System.Data.DataTable v_runTable=new System.Data.DataTable();
			
			
			System.Collections.Hashtable v_outParaValues=new System.Collections.Hashtable();
			bool v_isSuccess=true;
			string v_errMessage = "";
			
			// Same 16 arguments in the same order as the FTSP_180084 wrapper, with @BillID again
			// the only input that gets a value.
			System.Data.SqlClient.SqlParameter[] v_commandParameters = new System.Data.SqlClient.SqlParameter[16];
			
			v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[0].Direction=v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[0].Value=v_para.BillID;
				v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@IOType", v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[1].Direction=v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[2].Direction=v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[3].Direction=v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[4].Direction=v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[5].Direction=v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[6].Direction=v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[7] = new System.Data.SqlClient.SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[7].Direction=v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[8] = new System.Data.SqlClient.SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[8].Direction=v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[9] = new System.Data.SqlClient.SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[9].Direction=v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[10] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[10].Direction=v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[11] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[11].Direction=v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[12] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[12].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[13] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[13].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[14] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[14].Direction=v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[15] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[15].Direction=v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].IoType;
				
			
				
				if (v_isNeedQuery)
				{
					try
					{					
						// 16 + 1 = 17 slots, with the arguments shifted to indexes 1 to 16.
						System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[17];
						if(v_commandParameters.Length>0)
						{
							v_commandParameters.CopyTo(v_ReCommandParameters,1);
						}
						v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

						// Runs inside the transaction passed in. When the one-argument overload is
						// the caller, that is its own transaction, committed only after this
						// returns successfully.
						v_runTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run   ("FTSP_180085",v_ReCommandParameters,v_connection,v_transaction,ref v_outParaValues);
					}
					catch(System.Exception ex)
					{
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				else
				{
					System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[17];
					if(v_commandParameters.Length>0)
					{
						v_commandParameters.CopyTo(v_ReCommandParameters,1);
					}
					v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

					try
					{
						// Not reached while v_isNeedQuery is true. If it were used, only output
						// values would come back and v_runTable would stay empty.
						v_outParaValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180085",v_ReCommandParameters,v_connection,v_transaction);

					}
					catch(System.Exception ex)
					{
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				// Success, error text, table and output values travel together in the CRunReturn.
				// The one-argument overload reads IsSuccess from it to decide whether to commit.
				CRunReturn v_runReturn=new CRunReturn(v_isSuccess,v_errMessage,v_runTable,v_outParaValues);
				// As in the other wrappers, a failure rolls back the whole caller transaction
				// unless that transaction is null or already finished.
				if(!v_runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				return v_runReturn;
		}
		
		#endregion
		
		#region 存储过程FTSP_180086
		
		/// <summary>
		///审批交易类型的资金在途确认，拒绝的情况
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180086 v_para)
		{
			// Opens a dedicated connection for FTSP_180086. The transaction and commit steps
			// follow the same order as the FTSP_180085 wrapper.
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn v_runReturn=Run(v_para,v_connection,v_transaction);
				// A false IsSuccess means the inner overload has already rolled back, so falling
				// through without commit leaves nothing pending when the using block disposes the
				// connection.
				if(v_runReturn.IsSuccess)
				{				
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		
		/// <summary>
		///审批交易类型的资金在途确认，拒绝的情况
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <param name="v_connection">连接数据库连接实例</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180086 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Set to false, so FTSP_180086 goes through the edit accessor. The returned CRunReturn
			// carries an empty table and only output values.
			bool v_isNeedQuery=false;
			
			System.Data.DataTable v_runTable=new System.Data.DataTable();
			
			
			System.Collections.Hashtable v_outParaValues=new System.Collections.Hashtable();
			bool v_isSuccess=true;
			string v_errMessage = "";
			
			// Seven arguments, so the final array holds 7 + 1 = 8 parameters.
			System.Data.SqlClient.SqlParameter[] v_commandParameters = new System.Data.SqlClient.SqlParameter[7];
			
			// Unlike the wrappers above, every argument here is looked up as Input or InputOutput
			// and given a value, so the procedure receives all seven from v_para.
			v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@AuditType", v_para.ParaDescription["AuditType",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[0].Direction=v_para.ParaDescription["AuditType",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[0].Value=v_para.AuditType;
				v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[1].Direction=v_para.ParaDescription["AuditFlowID",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[1].Value=v_para.AuditFlowID;
				v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[2].Direction=v_para.ParaDescription["OperatorType",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[2].Value=v_para.OperatorType;
				v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[3].Direction=v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[3].Value=v_para.BillID;
				v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[4].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[4].Value=v_para.OpCode;
				v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@Advice", v_para.ParaDescription["Advice",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[5].Direction=v_para.ParaDescription["Advice",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[5].Value=v_para.Advice;
				// Looked up as InputOutput. It carries v_para.ErrorStr into the procedure, and its
				// returned value, if any, can come back only through v_outParaValues.
				v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@ErrorStr", v_para.ParaDescription["ErrorStr",System.Data.ParameterDirection.InputOutput].DataType);				
				v_commandParameters[6].Direction=v_para.ParaDescription["ErrorStr",System.Data.ParameterDirection.InputOutput].IoType;
				v_commandParameters[6].Value=v_para.ErrorStr;
				
			
				
				// Not entered for FTSP_180086, because v_isNeedQuery is false.
				if (v_isNeedQuery)
				{
					try
					{					
						System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[8];
						if(v_commandParameters.Length>0)
						{
							v_commandParameters.CopyTo(v_ReCommandParameters,1);
						}
						v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

						v_runTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run   ("FTSP_180086",v_ReCommandParameters,v_connection,v_transaction,ref v_outParaValues);
					}
					catch(System.Exception ex)
					{
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				else
				{
					// Built outside the try. For example, a parameter count that no longer matches
					// 8 − 1 would make CopyTo throw straight to the caller.
					System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[8];
					if(v_commandParameters.Length>0)
					{
						// Puts @AuditType at index 1 and @ErrorStr at index 7, behind the return
						// slot.
						v_commandParameters.CopyTo(v_ReCommandParameters,1);
					}
					v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

					try
					{
						// Runs on the caller's connection and transaction. The returned output
						// values replace the empty hashtable created above.
						v_outParaValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180086",v_ReCommandParameters,v_connection,v_transaction);

					}
					catch(System.Exception ex)
					{
						// A failure leaves v_outParaValues as the empty hashtable, so the ErrorStr
						// output is not available after an exception.
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				// v_runTable is always the empty table here, because the edit branch never assigns
				// it.
				CRunReturn v_runReturn=new CRunReturn(v_isSuccess,v_errMessage,v_runTable,v_outParaValues);
				// On failure this rolls back the caller's transaction, including work done before
				// this call.
				if(!v_runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				return v_runReturn;
		}
		
		#endregion
		
		#region 存储过程FTSP_180087
		
		/// <summary>
		///用此过程
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180087 v_para)
		{
			// Same connection-owning pattern as the other one-argument overloads, applied to
			// FTSP_180087.
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction=v_connection.BeginTransaction();
				CRunReturn v_runReturn=Run(v_para,v_connection,v_transaction);
				// Commit happens only after the inner overload returns success. An exception from
				// Open or BeginTransaction is not caught and leaves this method.
				if(v_runReturn.IsSuccess)
				{				
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		
		/// <summary>
		///用此过程
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <param name="v_connection">连接数据库连接实例</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180087 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// True, so FTSP_180087 uses the query accessor like FTSP_180084 and FTSP_180085.
			bool v_isNeedQuery=true;
			
			System.Data.DataTable v_runTable=new System.Data.DataTable();
			
			
			System.Collections.Hashtable v_outParaValues=new System.Collections.Hashtable();
			bool v_isSuccess=true;
			string v_errMessage = "";
			
			// 18 arguments: the 16 used by FTSP_180084 plus @BillType and @ContractType, which are
			// placed right after @BillID.
			System.Data.SqlClient.SqlParameter[] v_commandParameters = new System.Data.SqlClient.SqlParameter[18];
			
			v_commandParameters[0] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[0].Direction=v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[0].Value=v_para.BillID;
				// @BillID, @BillType and @ContractType are the three inputs given values. Every
				// later entry is looked up as ReturnValue and left without a value.
				v_commandParameters[1] = new System.Data.SqlClient.SqlParameter("@BillType", v_para.ParaDescription["BillType",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[1].Direction=v_para.ParaDescription["BillType",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[1].Value=v_para.BillType;
				v_commandParameters[2] = new System.Data.SqlClient.SqlParameter("@ContractType", v_para.ParaDescription["ContractType",System.Data.ParameterDirection.Input].DataType);				
				v_commandParameters[2].Direction=v_para.ParaDescription["ContractType",System.Data.ParameterDirection.Input].IoType;
				v_commandParameters[2].Value=v_para.ContractType;
				// From here on, indexes run two higher than in the FTSP_180084 wrapper. For
				// example, @IOType is at 3 here against 1 there, and @ApproveStatus ends at 17.
				v_commandParameters[3] = new System.Data.SqlClient.SqlParameter("@IOType", v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[3].Direction=v_para.ParaDescription["IOType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[4] = new System.Data.SqlClient.SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[4].Direction=v_para.ParaDescription["PaymentType",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[5] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[5].Direction=v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[6] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[6].Direction=v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[7] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[7].Direction=v_para.ParaDescription["OccurDate",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[8] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[8].Direction=v_para.ParaDescription["MoneyKind",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[9] = new System.Data.SqlClient.SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[9].Direction=v_para.ParaDescription["OccurMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[10] = new System.Data.SqlClient.SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[10].Direction=v_para.ParaDescription["USDMoney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[11] = new System.Data.SqlClient.SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[11].Direction=v_para.ParaDescription["RMBMOney",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[12] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[12].Direction=v_para.ParaDescription["BankID",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[13] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[13].Direction=v_para.ParaDescription["BankAccount",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[14] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[14].Direction=v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[15] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[15].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[16] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[16].Direction=v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
				v_commandParameters[17] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].DataType);				
				v_commandParameters[17].Direction=v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].IoType;
				
			
				
				if (v_isNeedQuery)
				{
					try
					{					
						// 18 + 1 = 19 slots, with slot 0 reserved for @tradesysreturn.
						System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[19];
						if(v_commandParameters.Length>0)
						{
							// After the shift, @BillID sits at index 1 and @ApproveStatus at index
							// 18.
							v_commandParameters.CopyTo(v_ReCommandParameters,1);
						}
						v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

						// The returned table and the output values are both gathered under the
						// caller's transaction.
						v_runTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run   ("FTSP_180087",v_ReCommandParameters,v_connection,v_transaction,ref v_outParaValues);
					}
					catch(System.Exception ex)
					{
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				else
				{
					System.Data.SqlClient.SqlParameter[]v_ReCommandParameters=new System.Data.SqlClient.SqlParameter[19];
					if(v_commandParameters.Length>0)
					{
						v_commandParameters.CopyTo(v_ReCommandParameters,1);
					}
					v_ReCommandParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_ReCommandParameters[0].Direction = ParameterDirection.ReturnValue;

					try
					{
						v_outParaValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180087",v_ReCommandParameters,v_connection,v_transaction);

					}
					catch(System.Exception ex)
					{
						// Only reachable if v_isNeedQuery is changed to false. Failure handling
						// would then match the query branch.
						v_isSuccess=false;
						v_errMessage=ex.Message;
					
					}

					
				}
				// Packs the same four values as the other wrappers, so callers can treat every
				// overload alike.
				CRunReturn v_runReturn=new CRunReturn(v_isSuccess,v_errMessage,v_runTable,v_outParaValues);
				// Rolls back unless the transaction is null or already finished, so on failure the
				// caller must not commit or reuse it.
				if(!v_runReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				return v_runReturn;
				
		}
		
		#endregion
		
		#region 存储过程FTSP_180089
		
		/// <summary>
		///用此过程
		/// </summary>
		/// <param name="v_para">输入参数集</param>
		/// <returns>返回结果集对象</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180089 v_para)
		{
			// Opens and owns the connection for FTSP_180089. The using block closes it after
			// commit or failure.
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction=v_connection.BeginTransaction();
				// Hands the new connection and transaction to the three-argument overload that
				// takes a CPara_180089. The commit below depends on the IsSuccess it reports.
				CRunReturn v_runReturn=Run(v_para,v_connection,v_transaction);
				// Commits only on success, and nothing is committed otherwise.
				if(v_runReturn.IsSuccess)
				{				
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		#endregion
		
	}
}
