/*
 * Runs the stored procedures FTSP_180089, FTSP_180092, FTSP_180093 and FTSP_180094 by turning the
 * fields of a matching parameter object into SqlParameters. Each parameter takes its constructor
 * type argument and its direction from that object's ParaDescription. Each three-argument Run puts
 * an Int return-value parameter at index 0 ahead of those fields and sends the array to one of two
 * accessors. The query accessor yields a DataTable plus a result Hashtable; the edit accessor
 * yields only the Hashtable. The outcome is wrapped in a CRunReturn, and on failure the
 * transaction that was handed in is rolled back. The one-argument Run overloads open their own
 * connection and transaction, call the three-argument overload for the same parameter type, and
 * commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	public partial class CPay
	{


		/// <summary>
		/// Runs FTSP_180089 inside the caller's connection and transaction. A failure rolls back
		/// that whole transaction, including work the caller did before this call, so callers
		/// composing several steps must expect that.
		/// </summary>
		public CRunReturn  Run(CPara_180089 v_para,SqlConnection v_connection ,SqlTransaction v_transaction )
		{

			// Chooses the accessor. When true, the call goes through the query accessor and can
			// return rows. When false, it goes through the edit accessor and returns only the
			// result Hashtable.
			bool isInsert = false;
			// Starts empty so the CRunReturn always carries a non-null table, even on the edit
			// path or after an exception.
			DataTable dtReturn = new DataTable();
			// On the query path this instance is passed by ref to be filled. On the edit path it
			// is replaced by the accessor's own Hashtable.
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();
			// Stays true unless one of the catch blocks below fires. Together with sRunError it
			// becomes the CRunReturn status.
			bool isSuccess = true;
			string sRunError = "";

			// Holds the 25 procedure fields at indices 0 to 24. They are later shifted one slot
			// right to make room for the return value.
			SqlParameter[] m_cmdParams = new SqlParameter[25];

			// Only EEditMode.New selects the query path. Any other EditMode value, including
			// unknown ones, takes the edit path.
			if (v_para.EditMode == (int)EEditMode.New)
			{
				isInsert = true;
			}


			// Every parameter follows the same pattern: the name is the field name prefixed with
			// @, and the type argument and Direction come from ParaDescription looked up by field
			// name and direction. The direction in the key must match how the description
			// registers the field. Exceptions here are outside the try blocks, so they reach the
			// caller without the rollback below.
			m_cmdParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_cmdParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType ;
			m_cmdParams[0].Value = v_para.EditMode;




			// AgentPayID is looked up as InputOutput, so the procedure can hand a value back
			// through this parameter.
			m_cmdParams[1] = new SqlParameter("@AgentPayID", v_para.ParaDescription["AgentPayID", ParameterDirection.InputOutput].DataType);
			m_cmdParams[1].Direction = v_para.ParaDescription["AgentPayID", ParameterDirection.InputOutput].IoType ;
			m_cmdParams[1].Value = v_para.AgentPayID;




			m_cmdParams[2] = new SqlParameter("@AgentPayNo", v_para.ParaDescription["AgentPayNo", ParameterDirection.Input].DataType);
			m_cmdParams[2].Direction = v_para.ParaDescription["AgentPayNo", ParameterDirection.Input].IoType ;
			m_cmdParams[2].Value = v_para.AgentPayNo;




			m_cmdParams[3] = new SqlParameter("@PayDate", v_para.ParaDescription["PayDate", ParameterDirection.Input].DataType);
			// The check uses Trim and IndexOf, so any string containing the date is caught, not
			// just an exact match. For example, "1900-01-01 00:00:00" and "   " both become
			// DBNull. A null PayDate throws on Trim before any database call.
			m_cmdParams[3].Direction = v_para.ParaDescription["PayDate", ParameterDirection.Input].IoType ;
			//1900-01-01时转换为null值
			if(v_para.PayDate.Trim() == "" || v_para.PayDate.Trim().IndexOf("1900-01-01") != -1)
			{
				m_cmdParams[3].Value = DBNull.Value;
			}
			else
			{
				// The date is passed as the caller's string. Conversion to the column type is left
				// to SqlParameter and the server.
				m_cmdParams[3].Value = v_para.PayDate;
			}



			m_cmdParams[4] = new SqlParameter("@PayWay", v_para.ParaDescription["PayWay", ParameterDirection.Input].DataType);
			m_cmdParams[4].Direction = v_para.ParaDescription["PayWay", ParameterDirection.Input].IoType ;
			m_cmdParams[4].Value = v_para.PayWay;




			m_cmdParams[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			m_cmdParams[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType ;
			m_cmdParams[5].Value = v_para.CustID;




			m_cmdParams[6] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
			m_cmdParams[6].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType ;
			m_cmdParams[6].Value = v_para.BankID;




			m_cmdParams[7] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
			m_cmdParams[7].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType ;
			m_cmdParams[7].Value = v_para.BankName;




			m_cmdParams[8] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
			m_cmdParams[8].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType ;
			m_cmdParams[8].Value = v_para.ExchangeRate;




			m_cmdParams[9] = new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", ParameterDirection.Input].DataType);
			m_cmdParams[9].Direction = v_para.ParaDescription["BankAccount", ParameterDirection.Input].IoType ;
			m_cmdParams[9].Value = v_para.BankAccount;




			m_cmdParams[10] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			m_cmdParams[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType ;
			m_cmdParams[10].Value = v_para.MoneyKind;




			m_cmdParams[11] = new SqlParameter("@PayMoney", v_para.ParaDescription["PayMoney", ParameterDirection.Input].DataType);
			m_cmdParams[11].Direction = v_para.ParaDescription["PayMoney", ParameterDirection.Input].IoType ;
			m_cmdParams[11].Value = v_para.PayMoney;




			m_cmdParams[12] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			m_cmdParams[12].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
			m_cmdParams[12].Value = v_para.OpCode;




			m_cmdParams[13] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			m_cmdParams[13].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType ;
			m_cmdParams[13].Value = v_para.OpName;




			m_cmdParams[14] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			m_cmdParams[14].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType ;
			m_cmdParams[14].Value = v_para.CustOpCode;




			m_cmdParams[15] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
			m_cmdParams[15].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType ;
			m_cmdParams[15].Value = v_para.CustOpName;




			m_cmdParams[16] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
			m_cmdParams[16].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType ;
			m_cmdParams[16].Value = v_para.TransOpCode;




			m_cmdParams[17] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			m_cmdParams[17].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType ;
			m_cmdParams[17].Value = v_para.Memo;




			m_cmdParams[18] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
			m_cmdParams[18].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType ;
			m_cmdParams[18].Value = v_para.IsAutoNo;




			// This is a second parameter named @AgentPayID, described by the ReturnValue entry for
			// AgentPayID rather than the InputOutput entry used at index 1. No value is assigned
			// to it.
			m_cmdParams[19] = new SqlParameter("@AgentPayID", v_para.ParaDescription["AgentPayID", ParameterDirection.ReturnValue].DataType);
			m_cmdParams[19].Direction = v_para.ParaDescription["AgentPayID", ParameterDirection.ReturnValue].IoType ;



			m_cmdParams[20] = new SqlParameter("@ApproveFlowID", v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].DataType);
			m_cmdParams[20].Direction = v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].IoType ;
			m_cmdParams[20].Value = v_para.ApproveFlowID;




			m_cmdParams[21] = new SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType);
			m_cmdParams[21].Direction = v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType ;
			m_cmdParams[21].Value = v_para.ApproveLevel;




			m_cmdParams[22] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
			m_cmdParams[22].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType ;
			m_cmdParams[22].Value = v_para.ApproveStatus;




			// @Status also uses the ReturnValue description and gets no input value.
			m_cmdParams[23] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			m_cmdParams[23].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType ;



			// @__AgentPayNo is InputOutput, so it sends the caller's value and can receive one
			// back.
			m_cmdParams[24] = new SqlParameter("@__AgentPayNo", v_para.ParaDescription["__AgentPayNo", ParameterDirection.InputOutput].DataType);
			m_cmdParams[24].Direction = v_para.ParaDescription["__AgentPayNo", ParameterDirection.InputOutput].IoType ;
			m_cmdParams[24].Value = v_para.__AgentPayNo;


			// Taken only when EditMode is New, as set above.
			if (isInsert) //query
			{

				try
				{
					// The array size is 26: the 25 fields plus the return-value slot at index 0.
					SqlParameter[] sqlParams = new SqlParameter[26];
					if(m_cmdParams.Length > 0)
					{
						// Copies references with an offset of 1, so m_cmdParams[0] (@EditMode)
						// lands in sqlParams[1] and m_cmdParams[24] (@__AgentPayNo) in
						// sqlParams[25]. The SqlParameter objects are shared, not cloned.
						m_cmdParams.CopyTo(sqlParams,1);
					}
					// Slot 0 was left empty by the offset copy, so filling it after CopyTo
					// overwrites nothing. It receives the procedure's integer return value.
					sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the result set as dtReturn and fills htResult
					// through the ref argument. An exception in it is caught below.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_180089",sqlParams, v_connection, v_transaction, ref htResult);

				}
				catch(Exception ex)
				{
					// The exception is not rethrown; only its message survives, carried out
					// through CRunReturn.
					isSuccess = false;
					sRunError = ex.Message;
				}
			}
			else
			{

				// The array is built the same way as on the query path, with 26 slots and the
				// return value in slot 0. Here it is built before the try.
				SqlParameter[] sqlParams = new SqlParameter[26];
				if (m_cmdParams.Length > 0)
				{
					m_cmdParams.CopyTo(sqlParams, 1);
				}
				sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams[0].Direction = ParameterDirection.ReturnValue;


				try
				{
					// The edit accessor's result replaces htResult, and dtReturn stays the empty
					// table created at the top.
					htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_180089",sqlParams, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}

			}


            // Built the same way on both paths. Success here means no exception was caught; the
            // @tradesysreturn value is not inspected in this method.
            CRunReturn reVal = new CRunReturn(isSuccess,sRunError, dtReturn, htResult);
            if (!reVal.IsSuccess)
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back. This check therefore skips a finished transaction as well as a null
                // one, and avoids calling Rollback twice.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return reVal;




        }






        /// <summary>
        /// Owns the connection and transaction for one FTSP_180092 call. The connection string
        /// comes from CEnvironment's current setting.
        /// </summary>
        public CRunReturn  Run(CPara_180092 v_para)
        {
            using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // The transaction is begun on the newly opened connection and handed to the
                // three-argument overload, which rolls it back itself on failure.
                SqlTransaction sqlTran = conn.BeginTransaction();
                CRunReturn reVal = Run( v_para,conn,sqlTran);
                // Commit happens only on success. On failure the inner overload has already rolled
                // back, so nothing is left to undo here.
                if (reVal.IsSuccess)
                {
                    sqlTran.Commit();
                }
                
                // Returning inside the using block still disposes the connection on the way out.
                return reVal;
            }

        }


		/// <summary>
		/// Runs FTSP_180092 in the caller's transaction. Its parameter type has no EditMode, so
		/// isInsert is never set and the call always uses the edit accessor.
		/// </summary>
		public CRunReturn  Run(CPara_180092 v_para,SqlConnection v_connection ,SqlTransaction v_transaction )
		{

			// This flag keeps its initial false, so the query branch below is not reached for this
			// parameter type.
			bool isInsert = false;
			DataTable dtReturn = new DataTable();
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();
			bool isSuccess = true;
			string sRunError = "";

			// There are 7 fields, which become an 8-slot array once the return value is prepended.
			SqlParameter[] m_cmdParams = new SqlParameter[7];


			m_cmdParams[0] = new SqlParameter("@AuditType", v_para.ParaDescription["AuditType", ParameterDirection.Input].DataType);
			m_cmdParams[0].Direction = v_para.ParaDescription["AuditType", ParameterDirection.Input].IoType ;
			m_cmdParams[0].Value = v_para.AuditType;




			m_cmdParams[1] = new SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].DataType);
			m_cmdParams[1].Direction = v_para.ParaDescription["AuditFlowID", ParameterDirection.Input].IoType ;
			m_cmdParams[1].Value = v_para.AuditFlowID;




			m_cmdParams[2] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			m_cmdParams[2].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType ;
			m_cmdParams[2].Value = v_para.OperatorType;




			m_cmdParams[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			m_cmdParams[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType ;
			m_cmdParams[3].Value = v_para.BillID;




			m_cmdParams[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			m_cmdParams[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
			m_cmdParams[4].Value = v_para.OpCode;




			m_cmdParams[5] = new SqlParameter("@Advice", v_para.ParaDescription["Advice", ParameterDirection.Input].DataType);
			m_cmdParams[5].Direction = v_para.ParaDescription["Advice", ParameterDirection.Input].IoType ;
			m_cmdParams[5].Value = v_para.Advice;




			// ErrorStr is InputOutput, so the procedure can write a value back into this
			// parameter.
			m_cmdParams[6] = new SqlParameter("@ErrorStr", v_para.ParaDescription["ErrorStr", ParameterDirection.InputOutput].DataType);
			m_cmdParams[6].Direction = v_para.ParaDescription["ErrorStr", ParameterDirection.InputOutput].IoType ;
			m_cmdParams[6].Value = v_para.ErrorStr;


			// Because isInsert stays false, execution always continues in the else branch.
			if (isInsert) //query
			{

				try
				{
					SqlParameter[] sqlParams = new SqlParameter[8];
					if(m_cmdParams.Length > 0)
					{
						m_cmdParams.CopyTo(sqlParams,1);
					}
					sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams[0].Direction = ParameterDirection.ReturnValue;

					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_180092",sqlParams, v_connection, v_transaction, ref htResult);

				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}
			}
			else
			{

				// Sized 8: the 7 fields shifted to indices 1 to 7, with @tradesysreturn at index
				// 0.
				SqlParameter[] sqlParams = new SqlParameter[8];
				if (m_cmdParams.Length > 0)
				{
					m_cmdParams.CopyTo(sqlParams, 1);
				}
				sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams[0].Direction = ParameterDirection.ReturnValue;


				try
				{
					// Any exception from the edit accessor is turned into isSuccess false plus its
					// message.
					htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_180092",sqlParams, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}

			}


            // On failure the caller's transaction is rolled back here, under the same Connection
            // check as the other overloads.
            CRunReturn reVal = new CRunReturn(isSuccess,sRunError, dtReturn, htResult);
            if (!reVal.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return reVal;




        }






        /// <summary>
        /// Same open, begin, run, commit-on-success sequence, applied to FTSP_180093.
        /// </summary>
        public CRunReturn  Run(CPara_180093 v_para)
        {
            using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction sqlTran = conn.BeginTransaction();
                CRunReturn reVal = Run( v_para,conn,sqlTran);
                if (reVal.IsSuccess)
                {
                    sqlTran.Commit();
                }
                
                return reVal;
            }

        }


		/// <summary>
		/// Runs FTSP_180093 in the caller's transaction, choosing the query accessor when EditMode
		/// is New and the edit accessor otherwise.
		/// </summary>
		public CRunReturn  Run(CPara_180093 v_para,SqlConnection v_connection ,SqlTransaction v_transaction )
		{

			bool isInsert = false;
			DataTable dtReturn = new DataTable();
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();
			bool isSuccess = true;
			string sRunError = "";

			// There are 14 fields, which become a 15-slot array with the return value at index 0.
			SqlParameter[] m_cmdParams = new SqlParameter[14];

			// Same rule as for FTSP_180089: only EEditMode.New selects the query path.
			if (v_para.EditMode == (int)EEditMode.New)
			{
				isInsert = true;
			}


			m_cmdParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			m_cmdParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType ;
			m_cmdParams[0].Value = v_para.EditMode;




			// ID is InputOutput, so the procedure can return a value through it.
			m_cmdParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			m_cmdParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType ;
			m_cmdParams[1].Value = v_para.ID;




			// Unlike the FTSP_180089 call, AgentPayID is only an input here.
			m_cmdParams[2] = new SqlParameter("@AgentPayID", v_para.ParaDescription["AgentPayID", ParameterDirection.Input].DataType);
			m_cmdParams[2].Direction = v_para.ParaDescription["AgentPayID", ParameterDirection.Input].IoType ;
			m_cmdParams[2].Value = v_para.AgentPayID;




			m_cmdParams[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			m_cmdParams[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType ;
			m_cmdParams[3].Value = v_para.BillID;




			m_cmdParams[4] = new SqlParameter("@BillNo", v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
			m_cmdParams[4].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType ;
			m_cmdParams[4].Value = v_para.BillNo;




			m_cmdParams[5] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);
			m_cmdParams[5].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType ;
			m_cmdParams[5].Value = v_para.ContractType;




			m_cmdParams[6] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
			m_cmdParams[6].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType ;
			m_cmdParams[6].Value = v_para.ContractID;




			m_cmdParams[7] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
			m_cmdParams[7].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType ;
			m_cmdParams[7].Value = v_para.ContractNo;




			m_cmdParams[8] = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.Input].DataType);
			m_cmdParams[8].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.Input].IoType ;
			m_cmdParams[8].Value = v_para.PaymentType;




			m_cmdParams[9] = new SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney", ParameterDirection.Input].DataType);
			m_cmdParams[9].Direction = v_para.ParaDescription["OccurMoney", ParameterDirection.Input].IoType ;
			m_cmdParams[9].Value = v_para.OccurMoney;




			m_cmdParams[10] = new SqlParameter("@PayMoney", v_para.ParaDescription["PayMoney", ParameterDirection.Input].DataType);
			m_cmdParams[10].Direction = v_para.ParaDescription["PayMoney", ParameterDirection.Input].IoType ;
			m_cmdParams[10].Value = v_para.PayMoney;




			m_cmdParams[11] = new SqlParameter("@HasPay", v_para.ParaDescription["HasPay", ParameterDirection.Input].DataType);
			m_cmdParams[11].Direction = v_para.ParaDescription["HasPay", ParameterDirection.Input].IoType ;
			m_cmdParams[11].Value = v_para.HasPay;




			m_cmdParams[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			m_cmdParams[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType ;
			m_cmdParams[12].Value = v_para.SortID;




			m_cmdParams[13] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
			m_cmdParams[13].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType ;
			m_cmdParams[13].Value = v_para.BillType;


			if (isInsert) //query
			{

				try
				{
					// Sized 15: fields at indices 1 to 14 after the offset copy.
					SqlParameter[] sqlParams = new SqlParameter[15];
					if(m_cmdParams.Length > 0)
					{
						m_cmdParams.CopyTo(sqlParams,1);
					}
					sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams[0].Direction = ParameterDirection.ReturnValue;

					// New mode returns rows in dtReturn and fills htResult by reference.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_180093",sqlParams, v_connection, v_transaction, ref htResult);

				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}
			}
			else
			{

				SqlParameter[] sqlParams = new SqlParameter[15];
				if (m_cmdParams.Length > 0)
				{
					m_cmdParams.CopyTo(sqlParams, 1);
				}
				sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams[0].Direction = ParameterDirection.ReturnValue;


				try
				{
					// Other modes return only the Hashtable, and dtReturn stays empty.
					htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_180093",sqlParams, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}

			}


            // A caught exception on either path leads to the rollback check below.
            CRunReturn reVal = new CRunReturn(isSuccess,sRunError, dtReturn, htResult);
            if (!reVal.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return reVal;




        }






        /// <summary>
        /// Same open, begin, run, commit-on-success sequence, applied to FTSP_180094.
        /// </summary>
        public CRunReturn  Run(CPara_180094 v_para)
        {
            using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction sqlTran = conn.BeginTransaction();
                CRunReturn reVal = Run( v_para,conn,sqlTran);
                if (reVal.IsSuccess)
                {
                    sqlTran.Commit();
                }
                
                return reVal;
            }

        }


		/// <summary>
		/// Runs FTSP_180094 in the caller's transaction with three input fields. As with
		/// FTSP_180092, isInsert is never set, so the edit accessor is always used.
		/// </summary>
		public CRunReturn  Run(CPara_180094 v_para,SqlConnection v_connection ,SqlTransaction v_transaction )
		{

			bool isInsert = false;
			DataTable dtReturn = new DataTable();
			System.Collections.Hashtable htResult = new System.Collections.Hashtable();
			bool isSuccess = true;
			string sRunError = "";

			// There are 3 fields, which become a 4-slot array once @tradesysreturn is prepended.
			SqlParameter[] m_cmdParams = new SqlParameter[3];


			m_cmdParams[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			m_cmdParams[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType ;
			m_cmdParams[0].Value = v_para.ID;




			m_cmdParams[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			m_cmdParams[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType ;
			m_cmdParams[1].Value = v_para.OpCode;




			m_cmdParams[2] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			m_cmdParams[2].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType ;
			m_cmdParams[2].Value = v_para.OpName;


			// This is always false for this parameter type, so control goes to the else branch.
			if (isInsert) //query
			{

				try
				{
					SqlParameter[] sqlParams = new SqlParameter[4];
					if(m_cmdParams.Length > 0)
					{
						m_cmdParams.CopyTo(sqlParams,1);
					}
					sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams[0].Direction = ParameterDirection.ReturnValue;

					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_180094",sqlParams, v_connection, v_transaction, ref htResult);

				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}
			}
			else
			{

				SqlParameter[] sqlParams = new SqlParameter[4];
				if (m_cmdParams.Length > 0)
				{
					m_cmdParams.CopyTo(sqlParams, 1);
				}
				sqlParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams[0].Direction = ParameterDirection.ReturnValue;


				try
				{
					// The edit accessor's Hashtable becomes the result, and dtReturn remains
					// empty.
					htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_180094",sqlParams, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					sRunError = ex.Message;
				}

			}


            // The failure handling matches the other overloads: Rollback runs only when a
            // transaction is present and still attached to a connection.
            CRunReturn reVal = new CRunReturn(isSuccess,sRunError, dtReturn, htResult);
            if (!reVal.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return reVal;




        }






        /// <summary>
        /// Opens its own connection and transaction for a CPara_180098 request and delegates to the
        /// three-argument overload taking that type.
        /// </summary>
        public CRunReturn  Run(CPara_180098 v_para)
        {
            using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction sqlTran = conn.BeginTransaction();
                CRunReturn reVal = Run( v_para,conn,sqlTran);
                if (reVal.IsSuccess)
                {
                    // The commit is skipped on failure, leaving the rollback decision to the inner
                    // overload. The connection is then disposed when the using block ends.
                    sqlTran.Commit();
                }
                
                return reVal;
            }

        }

 	}
}
