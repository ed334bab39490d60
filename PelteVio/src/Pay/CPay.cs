/*
 * Saves payment records through two SQL Server stored procedures, one for the letter-of-credit
 * document and one for a contract line, and wraps a third record type the same way. Each record
 * type has a pair of Run overloads: the one-argument overload opens a connection and transaction,
 * then hands them to the three-argument overload that does the work. That worker maps every field
 * of the parameter object to a SqlParameter, puts a return-value slot at index 0, and picks the
 * data access class by EditMode. The worker rolls back on failure and the wrapper commits on
 * success, so a transaction is ended by exactly one of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Sql;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay
{
 		        // ///////////////////////////////////////////////////////////
				// 财务管理——付款和收款
				// ///////////////////////////////////////////////////////////
	public partial class CPay
	{ 
				// ///////////////////////////////////////////////////////////
				// 付款信用证单证保存
				// ///////////////////////////////////////////////////////////
				public CRunReturn Run(CPara_180003 v_para)
				{
					// The connection string comes from the shared environment singleton, and the
					// using block disposes the connection on every exit, including when the worker
					// throws.
					using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{           
						// The connection must be open before BeginTransaction, or the transaction
						// cannot be created.
						v_connection.Open();
						// The transaction is created here but never committed here on failure,
						// because the worker has already rolled it back by then.
						SqlTransaction v_transaction = v_connection.BeginTransaction();
						// Passing the connection and transaction lets this save join a larger unit
						// of work when a caller uses the three-argument overload directly. This
						// wrapper is only the standalone form.
						CRunReturn v_runReturn = this.Run(v_para,v_connection,v_transaction);
						// The commit happens only after the worker reports success. If the worker
						// throws instead of returning, for example while building parameters,
						// execution never reaches this point and the transaction is not committed.
						if(v_runReturn.IsSuccess)
						{v_transaction.Commit();}
						// The result returns inside the using block, so the connection is disposed
						// only after Commit has already run.
						return v_runReturn;
					}  
				}
				// ///////////////////////////////////////////////////////////
				// 付款信用证单证保存
				// ///////////////////////////////////////////////////////////
				public CRunReturn Run(CPara_180003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
				{
					//公共变量
					Boolean v_isAddMode = false;//是否新增
					// This table starts empty so that edit mode, which never assigns it, still
					// hands CRunReturn a non-null table.
					DataTable v_runTable = new DataTable(); //运行表

					// This collects output values. In add mode it is passed by ref to the query
					// access class. In edit mode it is replaced by the edit access class's return
					// value. It starts empty so CRunReturn never receives null after a failed
					// call.
					Hashtable v_table = new Hashtable();
					// Success is assumed until one of the catch blocks below clears it.
					Boolean v_success = true;
					// This stays empty on success. On failure it holds only the exception message,
					// not the stack trace.
					string v_msg = "";
					// The size 50 must match the number of assignments below, from index 0 through
					// 49, and the 50 + 1 arrays built later. Adding a field means changing all
					// three places.
					SqlParameter[] v_inputParameter = new SqlParameter[50];

					//实际参数 @表示形参
					if(v_para.EditMode == 0)
					{v_isAddMode = true;}
				
						// Each parameter takes its SqlDbType and Direction from ParaDescription,
						// keyed by field name plus a direction. The name and key must exist in
						// that description or the lookup fails before any SQL runs. EditMode 0 is
						// the value that selects add mode above.
						v_inputParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
						v_inputParameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
						v_inputParameter[0].Value = v_para.EditMode;
						
						// CreditID is looked up under the InputOutput key rather than Input. This
						// is the only field here with that key, so any value the procedure writes
						// back can be read from this SqlParameter after the call.
						v_inputParameter[1] = new SqlParameter("@CreditID",v_para.ParaDescription["CreditID",ParameterDirection.InputOutput].DataType);
						v_inputParameter[1].Direction = v_para.ParaDescription["CreditID",ParameterDirection.InputOutput].IoType;
						v_inputParameter[1].Value = v_para.CreditID;
						v_inputParameter[2] = new SqlParameter("@CreditNo",v_para.ParaDescription["CreditNo",ParameterDirection.Input].DataType);
						v_inputParameter[2].Direction = v_para.ParaDescription["CreditNo",ParameterDirection.Input].IoType;
						v_inputParameter[2].Value = v_para.CreditNo;
						v_inputParameter[3] = new SqlParameter("@CreditType",v_para.ParaDescription["CreditType",ParameterDirection.Input].DataType);
						v_inputParameter[3].Direction = v_para.ParaDescription["CreditType",ParameterDirection.Input].IoType;
						v_inputParameter[3].Value = v_para.CreditType;
						v_inputParameter[4] = new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.Input].DataType);
						v_inputParameter[4].Direction = v_para.ParaDescription["SignDate",ParameterDirection.Input].IoType;
						// A blank date, or any text containing 1900-01-01 (such as 1900-01-01
						// 00:00:00, because IndexOf matches a substring), is sent as SQL NULL
						// instead. The string fields must not be null, because Trim is called on
						// them directly.
						if(v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[4].Value = DBNull.Value;}
						else
						{v_inputParameter[4].Value = v_para.SignDate;}
						// Non-date fields are passed through as given, with no empty-to-NULL
						// conversion. An empty BankNo therefore arrives as an empty string.
						v_inputParameter[5] = new SqlParameter("@BankNo",v_para.ParaDescription["BankNo",ParameterDirection.Input].DataType);
						v_inputParameter[5].Direction = v_para.ParaDescription["BankNo",ParameterDirection.Input].IoType;
						v_inputParameter[5].Value = v_para.BankNo;
						v_inputParameter[6] = new SqlParameter("@ComeDate",v_para.ParaDescription["ComeDate",ParameterDirection.Input].DataType);
						v_inputParameter[6].Direction = v_para.ParaDescription["ComeDate",ParameterDirection.Input].IoType;
						if(v_para.ComeDate.Trim() == "" || v_para.ComeDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[6].Value = DBNull.Value;}
						else
						{v_inputParameter[6].Value = v_para.ComeDate;}
						v_inputParameter[7] = new SqlParameter("@CreditMoney",v_para.ParaDescription["CreditMoney",ParameterDirection.Input].DataType);
						v_inputParameter[7].Direction = v_para.ParaDescription["CreditMoney",ParameterDirection.Input].IoType;
						v_inputParameter[7].Value = v_para.CreditMoney;
						v_inputParameter[8] = new SqlParameter("@LeftMoney",v_para.ParaDescription["LeftMoney",ParameterDirection.Input].DataType);
						v_inputParameter[8].Direction = v_para.ParaDescription["LeftMoney",ParameterDirection.Input].IoType;
						v_inputParameter[8].Value = v_para.LeftMoney;
						v_inputParameter[9] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
						v_inputParameter[9].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
						v_inputParameter[9].Value = v_para.MoneyKind;
						v_inputParameter[10] = new SqlParameter("@RMBRatio",v_para.ParaDescription["RMBRatio",ParameterDirection.Input].DataType);
						v_inputParameter[10].Direction = v_para.ParaDescription["RMBRatio",ParameterDirection.Input].IoType;
						v_inputParameter[10].Value = v_para.RMBRatio;
						v_inputParameter[11] = new SqlParameter("@USDRatio",v_para.ParaDescription["USDRatio",ParameterDirection.Input].DataType);
						v_inputParameter[11].Direction = v_para.ParaDescription["USDRatio",ParameterDirection.Input].IoType;
						v_inputParameter[11].Value = v_para.USDRatio;
						v_inputParameter[12] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
						v_inputParameter[12].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
						v_inputParameter[12].Value = v_para.CustID;
						v_inputParameter[13] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
						v_inputParameter[13].Direction = v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
						v_inputParameter[13].Value = v_para.CustNo;
						v_inputParameter[14] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
						v_inputParameter[14].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
						v_inputParameter[14].Value = v_para.CustName;
						v_inputParameter[15] = new SqlParameter("@BenefitManID",v_para.ParaDescription["BenefitManID",ParameterDirection.Input].DataType);
						v_inputParameter[15].Direction = v_para.ParaDescription["BenefitManID",ParameterDirection.Input].IoType;
						v_inputParameter[15].Value = v_para.BenefitManID;
						v_inputParameter[16] = new SqlParameter("@BenefitMan",v_para.ParaDescription["BenefitMan",ParameterDirection.Input].DataType);
						v_inputParameter[16].Direction = v_para.ParaDescription["BenefitMan",ParameterDirection.Input].IoType;
						v_inputParameter[16].Value = v_para.BenefitMan;
						v_inputParameter[17] = new SqlParameter("@CreditManID",v_para.ParaDescription["CreditManID",ParameterDirection.Input].DataType);
						v_inputParameter[17].Direction = v_para.ParaDescription["CreditManID",ParameterDirection.Input].IoType;
						v_inputParameter[17].Value = v_para.CreditManID;
						v_inputParameter[18] = new SqlParameter("@CreditMan",v_para.ParaDescription["CreditMan",ParameterDirection.Input].DataType);
						v_inputParameter[18].Direction = v_para.ParaDescription["CreditMan",ParameterDirection.Input].IoType;
						v_inputParameter[18].Value = v_para.CreditMan;
						v_inputParameter[19] = new SqlParameter("@InformBank",v_para.ParaDescription["InformBank",ParameterDirection.Input].DataType);
						v_inputParameter[19].Direction = v_para.ParaDescription["InformBank",ParameterDirection.Input].IoType;
						v_inputParameter[19].Value = v_para.InformBank;
						v_inputParameter[20] = new SqlParameter("@CreditBank",v_para.ParaDescription["CreditBank",ParameterDirection.Input].DataType);
						v_inputParameter[20].Direction = v_para.ParaDescription["CreditBank",ParameterDirection.Input].IoType;
						v_inputParameter[20].Value = v_para.CreditBank;
						v_inputParameter[21] = new SqlParameter("@AdviseBank",v_para.ParaDescription["AdviseBank",ParameterDirection.Input].DataType);
						v_inputParameter[21].Direction = v_para.ParaDescription["AdviseBank",ParameterDirection.Input].IoType;
						v_inputParameter[21].Value = v_para.AdviseBank;
						v_inputParameter[22] = new SqlParameter("@CreditAddress",v_para.ParaDescription["CreditAddress",ParameterDirection.Input].DataType);
						v_inputParameter[22].Direction = v_para.ParaDescription["CreditAddress",ParameterDirection.Input].IoType;
						v_inputParameter[22].Value = v_para.CreditAddress;
						v_inputParameter[23] = new SqlParameter("@LimitDate",v_para.ParaDescription["LimitDate",ParameterDirection.Input].DataType);
						v_inputParameter[23].Direction = v_para.ParaDescription["LimitDate",ParameterDirection.Input].IoType;
						if(v_para.LimitDate.Trim() == "" || v_para.LimitDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[23].Value = DBNull.Value;}
						else
						{v_inputParameter[23].Value = v_para.LimitDate;}
						v_inputParameter[24] = new SqlParameter("@LimitPlace",v_para.ParaDescription["LimitPlace",ParameterDirection.Input].DataType);
						v_inputParameter[24].Direction = v_para.ParaDescription["LimitPlace",ParameterDirection.Input].IoType;
						v_inputParameter[24].Value = v_para.LimitPlace;
						v_inputParameter[25] = new SqlParameter("@ShippingDate",v_para.ParaDescription["ShippingDate",ParameterDirection.Input].DataType);
						v_inputParameter[25].Direction = v_para.ParaDescription["ShippingDate",ParameterDirection.Input].IoType;
						if(v_para.ShippingDate.Trim() == "" || v_para.ShippingDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[25].Value = DBNull.Value;}
						else
						{v_inputParameter[25].Value = v_para.ShippingDate;}
						// BatchMode, Transshipment, TransMode and PaymentMode are copied as they
						// are. Only the date fields, SignDate, ComeDate, LimitDate, ShippingDate,
						// PaymentDate, CreateTime and EditTime, receive the NULL treatment.
						v_inputParameter[26] = new SqlParameter("@BatchMode",v_para.ParaDescription["BatchMode",ParameterDirection.Input].DataType);
						v_inputParameter[26].Direction = v_para.ParaDescription["BatchMode",ParameterDirection.Input].IoType;
						v_inputParameter[26].Value = v_para.BatchMode;
						v_inputParameter[27] = new SqlParameter("@Transshipment",v_para.ParaDescription["Transshipment",ParameterDirection.Input].DataType);
						v_inputParameter[27].Direction = v_para.ParaDescription["Transshipment",ParameterDirection.Input].IoType;
						v_inputParameter[27].Value = v_para.Transshipment;
						v_inputParameter[28] = new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);
						v_inputParameter[28].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
						v_inputParameter[28].Value = v_para.TransMode;
						v_inputParameter[29] = new SqlParameter("@PaymentMode",v_para.ParaDescription["PaymentMode",ParameterDirection.Input].DataType);
						v_inputParameter[29].Direction = v_para.ParaDescription["PaymentMode",ParameterDirection.Input].IoType;
						v_inputParameter[29].Value = v_para.PaymentMode;
						v_inputParameter[30] = new SqlParameter("@PaymentDate",v_para.ParaDescription["PaymentDate",ParameterDirection.Input].DataType);
						v_inputParameter[30].Direction = v_para.ParaDescription["PaymentDate",ParameterDirection.Input].IoType;
						if(v_para.PaymentDate.Trim() == "" || v_para.PaymentDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[30].Value = DBNull.Value;}
						else
						{v_inputParameter[30].Value = v_para.PaymentDate;}
						v_inputParameter[31] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
						v_inputParameter[31].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
						v_inputParameter[31].Value = v_para.StartPlace;
						v_inputParameter[32] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
						v_inputParameter[32].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
						v_inputParameter[32].Value = v_para.EndPlace;
						v_inputParameter[33] = new SqlParameter("@ZhuanPlace",v_para.ParaDescription["ZhuanPlace",ParameterDirection.Input].DataType);
						v_inputParameter[33].Direction = v_para.ParaDescription["ZhuanPlace",ParameterDirection.Input].IoType;
						v_inputParameter[33].Value = v_para.ZhuanPlace;
						v_inputParameter[34] = new SqlParameter("@GiveLimit",v_para.ParaDescription["GiveLimit",ParameterDirection.Input].DataType);
						v_inputParameter[34].Direction = v_para.ParaDescription["GiveLimit",ParameterDirection.Input].IoType;
						v_inputParameter[34].Value = v_para.GiveLimit;
						v_inputParameter[35] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
						v_inputParameter[35].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
						v_inputParameter[35].Value = v_para.Memo;
						v_inputParameter[36] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
						v_inputParameter[36].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
						v_inputParameter[36].Value = v_para.OpCode;
						v_inputParameter[37] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
						v_inputParameter[37].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
						v_inputParameter[37].Value = v_para.OpName;
						v_inputParameter[38] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
						v_inputParameter[38].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
						v_inputParameter[38].Value = v_para.CustOpCode;
						v_inputParameter[39] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
						v_inputParameter[39].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
						v_inputParameter[39].Value = v_para.CustOpName;
						v_inputParameter[40] = new SqlParameter("@CustOpCodeName",v_para.ParaDescription["CustOpCodeName",ParameterDirection.Input].DataType);
						v_inputParameter[40].Direction = v_para.ParaDescription["CustOpCodeName",ParameterDirection.Input].IoType;
						v_inputParameter[40].Value = v_para.CustOpCodeName;
						v_inputParameter[41] = new SqlParameter("@ApplyOpCode",v_para.ParaDescription["ApplyOpCode",ParameterDirection.Input].DataType);
						v_inputParameter[41].Direction = v_para.ParaDescription["ApplyOpCode",ParameterDirection.Input].IoType;
						v_inputParameter[41].Value = v_para.ApplyOpCode;
						v_inputParameter[42] = new SqlParameter("@ApplyOpName",v_para.ParaDescription["ApplyOpName",ParameterDirection.Input].DataType);
						v_inputParameter[42].Direction = v_para.ParaDescription["ApplyOpName",ParameterDirection.Input].IoType;
						v_inputParameter[42].Value = v_para.ApplyOpName;
						v_inputParameter[43] = new SqlParameter("@ApplyOpCodeName",v_para.ParaDescription["ApplyOpCodeName",ParameterDirection.Input].DataType);
						v_inputParameter[43].Direction = v_para.ParaDescription["ApplyOpCodeName",ParameterDirection.Input].IoType;
						v_inputParameter[43].Value = v_para.ApplyOpCodeName;
						v_inputParameter[44] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
						v_inputParameter[44].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
						v_inputParameter[44].Value = v_para.ApproveStatus;
						v_inputParameter[45] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
						v_inputParameter[45].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
						// CreateTime and EditTime follow the same rule as the other dates, so a
						// blank timestamp reaches the procedure as NULL.
						if(v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[45].Value = DBNull.Value;}
						else
						{v_inputParameter[45].Value = v_para.CreateTime;}
						v_inputParameter[46] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
						v_inputParameter[46].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
						if(v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[46].Value = DBNull.Value;}
						else
						{v_inputParameter[46].Value = v_para.EditTime;}
						v_inputParameter[47] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
						v_inputParameter[47].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
						v_inputParameter[47].Value = v_para.Status;
						v_inputParameter[48] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
						v_inputParameter[48].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
						v_inputParameter[48].Value = v_para.LineColor;
						v_inputParameter[49] = new SqlParameter("@TransOpCode",v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
						v_inputParameter[49].Direction = v_para.ParaDescription["TransOpCode",ParameterDirection.Input].IoType;
						// TransOpCode is index 49, the last slot of the 50-element array. In the
						// call array it becomes index 50.
						v_inputParameter[49].Value = v_para.TransOpCode;

					//执行
					if(v_isAddMode == true)//新增
					{
						// In add mode the try also covers building the call array, so even an
						// exception there becomes a failed result rather than propagating.
						try
						{              
							// The extra slot holds the return-value parameter at index 0.
							SqlParameter[] v_parameter = new SqlParameter[50 + 1];
							// CopyTo with offset 1 shifts every input up by one, so @EditMode
							// moves from 0 to 1 and @TransOpCode from 49 to 50. It copies
							// references, so the InputOutput CreditID parameter is the same object
							// in both arrays.
							if(v_inputParameter.Length > 0)
							{v_inputParameter.CopyTo(v_parameter, 1);} 
					  
							// A ReturnValue parameter receives the integer the procedure returns.
							// Parameters bind by name, so its position only matters to code that
							// reads v_parameter[0].
							v_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
							v_parameter[0].Direction = ParameterDirection.ReturnValue; 
							// In add mode the query access class runs FTSP_180003 and returns a
							// result table, and it may also fill v_table through the ref argument.
							// Edit mode uses the edit access class instead, which returns no
							// table.
							v_runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180003",v_parameter,v_connection,v_transaction,ref v_table);
			
						}
						catch(Exception v_e)
						{
							// The exception is swallowed, and the flag and message carry the
							// failure to the rollback check and the caller.
							v_success =false;
							v_msg = v_e.Message ;
						}
						
						
                    }
                    else
                    {
						// In edit mode the array is built outside the try, so only the procedure
						// call itself is guarded.
						SqlParameter[] v_parameter = new SqlParameter[50 + 1];

						if(v_inputParameter.Length > 0)
						{v_inputParameter.CopyTo(v_parameter, 1);}

						v_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_parameter[0].Direction = ParameterDirection.ReturnValue; 
						try
                        {
							// The edit access class returns the Hashtable directly, replacing the
							// empty one. v_runTable stays empty in this branch.
							v_table = CSqlServerDataEditAcess.Instance().Run("FTSP_180003",v_parameter,v_connection,v_transaction);
						}
						catch(Exception v_e)
						{  
							v_success =false;
							v_msg = v_e.Message;
						}
					}
					// The result bundles the flag, the message, the table and the hashtable. Its
					// IsSuccess is what both the rollback here and the commit in the wrapper test.
					CRunReturn v_result = new CRunReturn(v_success,v_msg,v_runTable,v_table);

					// Rollback is skipped when the transaction is null or already completed,
					// because a finished SqlTransaction reports a null Connection. This avoids an
					// InvalidOperationException from rolling back twice.
					if(!v_result.IsSuccess)
					{if(v_transaction != null && v_transaction.Connection != null){v_transaction.Rollback();}}

					// On failure the transaction is already rolled back here, so a caller that
					// passed its own transaction must not commit it afterwards.
					return v_result;
					
				}

		        // ///////////////////////////////////////////////////////////
				// 付款合同登记
				// ///////////////////////////////////////////////////////////
				public CRunReturn Run(CPara_180004 v_para)
				{
					// This wrapper follows the same pattern as the letter-of-credit one, but for
					// the contract record: it opens a connection, begins a transaction, delegates,
					// and commits only on success.
					using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{           
						v_connection.Open();
						// The transaction is shared with the worker, which rolls it back itself
						// when the procedure call fails.
						SqlTransaction v_transaction = v_connection.BeginTransaction();
						CRunReturn v_runReturn = this.Run(v_para,v_connection,v_transaction);
						// Commit runs only when IsSuccess is true. A thrown exception skips it,
						// and the using block then disposes the connection.
						if(v_runReturn.IsSuccess)
						{v_transaction.Commit();}
						return v_runReturn;
					}  
				}
				// ///////////////////////////////////////////////////////////
				// 付款合同登记
				// ///////////////////////////////////////////////////////////
				public CRunReturn Run(CPara_180004 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
				{
					//公共变量
					Boolean v_isAddMode = false;//是否新增
					// This starts empty because the edit branch below never assigns it.
					DataTable v_runTable = new DataTable(); //运行表

					Hashtable v_table = new Hashtable();
					Boolean v_success = true;
					string v_msg = "";
					// Eighteen inputs, indices 0 to 17, must match the 18 + 1 call arrays further
					// down.
					SqlParameter[] v_inputParameter = new SqlParameter[18];

					//实际参数 @表示形参
					if(v_para.EditMode == 0)
					{v_isAddMode = true;}
				
						v_inputParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
						v_inputParameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
						v_inputParameter[0].Value = v_para.EditMode;
						
						// The record key ID is the InputOutput parameter here. CreditID at index 2
						// is a plain input, which ties this contract row to a letter of credit.
						v_inputParameter[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
						v_inputParameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
						v_inputParameter[1].Value = v_para.ID;
						v_inputParameter[2] = new SqlParameter("@CreditID",v_para.ParaDescription["CreditID",ParameterDirection.Input].DataType);
						v_inputParameter[2].Direction = v_para.ParaDescription["CreditID",ParameterDirection.Input].IoType;
						v_inputParameter[2].Value = v_para.CreditID;
						v_inputParameter[3] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
						v_inputParameter[3].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
						v_inputParameter[3].Value = v_para.ContractID;
						v_inputParameter[4] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
						v_inputParameter[4].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
						v_inputParameter[4].Value = v_para.ContractNo;
						v_inputParameter[5] = new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
						v_inputParameter[5].Direction = v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
						v_inputParameter[5].Value = v_para.CustContractNo;
						v_inputParameter[6] = new SqlParameter("@Linker",v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
						v_inputParameter[6].Direction = v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
						v_inputParameter[6].Value = v_para.Linker;
						v_inputParameter[7] = new SqlParameter("@LinkEMail",v_para.ParaDescription["LinkEMail",ParameterDirection.Input].DataType);
						v_inputParameter[7].Direction = v_para.ParaDescription["LinkEMail",ParameterDirection.Input].IoType;
						v_inputParameter[7].Value = v_para.LinkEMail;
						v_inputParameter[8] = new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.Input].DataType);
						v_inputParameter[8].Direction = v_para.ParaDescription["TradeMode",ParameterDirection.Input].IoType;
						v_inputParameter[8].Value = v_para.TradeMode;
						v_inputParameter[9] = new SqlParameter("@EndCountry",v_para.ParaDescription["EndCountry",ParameterDirection.Input].DataType);
						v_inputParameter[9].Direction = v_para.ParaDescription["EndCountry",ParameterDirection.Input].IoType;
						v_inputParameter[9].Value = v_para.EndCountry;
						v_inputParameter[10] = new SqlParameter("@TrafficMode",v_para.ParaDescription["TrafficMode",ParameterDirection.Input].DataType);
						v_inputParameter[10].Direction = v_para.ParaDescription["TrafficMode",ParameterDirection.Input].IoType;
						v_inputParameter[10].Value = v_para.TrafficMode;
						v_inputParameter[11] = new SqlParameter("@ReadyDate",v_para.ParaDescription["ReadyDate",ParameterDirection.Input].DataType);
						v_inputParameter[11].Direction = v_para.ParaDescription["ReadyDate",ParameterDirection.Input].IoType;
						// ReadyDate is the only date in this record. Blank values, or values
						// containing 1900-01-01, become SQL NULL, and Trim requires the field to
						// be non-null.
						if(v_para.ReadyDate.Trim() == "" || v_para.ReadyDate.Trim().IndexOf("1900-01-01")!= -1)
						{v_inputParameter[11].Value = DBNull.Value;}
						else
						{v_inputParameter[11].Value = v_para.ReadyDate;}
						v_inputParameter[12] = new SqlParameter("@PayModel",v_para.ParaDescription["PayModel",ParameterDirection.Input].DataType);
						v_inputParameter[12].Direction = v_para.ParaDescription["PayModel",ParameterDirection.Input].IoType;
						v_inputParameter[12].Value = v_para.PayModel;
						v_inputParameter[13] = new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID",ParameterDirection.Input].DataType);
						v_inputParameter[13].Direction = v_para.ParaDescription["PriceTermID",ParameterDirection.Input].IoType;
						v_inputParameter[13].Value = v_para.PriceTermID;
						v_inputParameter[14] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
						v_inputParameter[14].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
						v_inputParameter[14].Value = v_para.OpCode;
						v_inputParameter[15] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
						v_inputParameter[15].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
						v_inputParameter[15].Value = v_para.OpName;
						v_inputParameter[16] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
						v_inputParameter[16].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
						v_inputParameter[16].Value = v_para.SortID;
						v_inputParameter[17] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
						v_inputParameter[17].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
						v_inputParameter[17].Value = v_para.Status;

					//执行
					if(v_isAddMode == true)//新增
					{
						try
						{              
							// The return-value slot takes index 0, so the inputs move to 1 through
							// 18. For example, @Status moves from 17 to 18.
							SqlParameter[] v_parameter = new SqlParameter[18 + 1];
							if(v_inputParameter.Length > 0)
							{v_inputParameter.CopyTo(v_parameter, 1);} 
					  
							v_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
							v_parameter[0].Direction = ParameterDirection.ReturnValue; 
							// In add mode this runs FTSP_180004 through the query access class.
							// The returned table becomes the result's table, and v_table may be
							// filled through ref.
							v_runTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180004",v_parameter,v_connection,v_transaction,ref v_table);
			
						}
						catch(Exception v_e)
						{
							v_success =false;
							v_msg = v_e.Message ;
						}
						
						
                    }
                    else
                    {
						// In edit mode the array is built before the try, so only the call to
						// FTSP_180004 is guarded.
						SqlParameter[] v_parameter = new SqlParameter[18 + 1];

						if(v_inputParameter.Length > 0)
						{v_inputParameter.CopyTo(v_parameter, 1);}

						v_parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_parameter[0].Direction = ParameterDirection.ReturnValue; 
						try
                        {
							// The edit path returns a Hashtable only. The result table stays the
							// empty one created at the top.
							v_table = CSqlServerDataEditAcess.Instance().Run("FTSP_180004",v_parameter,v_connection,v_transaction);
						}
						catch(Exception v_e)
						{  
							v_success =false;
							v_msg = v_e.Message;
						}
					}
					// The flag and message here come only from the catch blocks. A failure code
					// returned by the procedure does not change v_success in this method.
					CRunReturn v_result = new CRunReturn(v_success,v_msg,v_runTable,v_table);

					// A null transaction, or one whose Connection is already null after
					// completion, is not rolled back again.
					if(!v_result.IsSuccess)
					{if(v_transaction != null && v_transaction.Connection != null){v_transaction.Rollback();}}

					// The same contract applies as for the letter-of-credit worker: on failure,
					// the passed transaction is already rolled back when this returns.
					return v_result;
					
				}

		
				/// <summary>
				/// This is the standalone wrapper for CPara_180005 records. It opens its own
				/// connection and transaction and delegates to the three-argument overload taking
				/// the same parameter type.
				/// </summary>
				public CRunReturn Run(CPara_180005 v_para)
				{
					// The connection string is read fresh from the environment singleton on each
					// call, so no connection is held between saves.
					using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{           
						v_connection.Open();
						SqlTransaction v_transaction = v_connection.BeginTransaction();
						// All the work, including any rollback on failure, is left to the
						// three-argument CPara_180005 overload called here.
						CRunReturn v_runReturn = this.Run(v_para,v_connection,v_transaction);
						// The transaction is committed only when the delegated call reports
						// success.
						if(v_runReturn.IsSuccess)
						{v_transaction.Commit();}
						// The result returns after the commit, inside the using block, so disposal
						// follows the commit.
						return v_runReturn;
					}  
				}

	}
}
