/*
 * Each method runs one stored procedure inside a caller-supplied SQL Server transaction, or inside
 * one it opens itself, and reports the outcome as a CRunReturn. The three-argument overloads copy
 * fields from a typed parameter object into SqlParameter objects. Each SqlParameter's type and
 * direction come from the object's ParaDescription table. The overloads then call either a query
 * accessor that returns a DataTable or an edit accessor that returns output values, depending on
 * EditMode. Any exception is turned into a failed result, and the transaction is rolled back. The
 * one-argument overloads open a connection from CEnvironment, begin a transaction, delegate to the
 * three-argument overload, and commit only when it succeeds.
 */
namespace PelteVio.Pay
{
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


  public partial class CPay{
   /// <summary>
   /// Builds the fourteen parameters for FTSP_180041 and runs the procedure in the given
   /// transaction. EditMode 0 routes to the query accessor, which yields a result table; any other
   /// EditMode routes to the edit accessor, which yields only returned parameter values. Exceptions
   /// are never rethrown: they become a failed CRunReturn, and the transaction is rolled back
   /// before returning.
   /// </summary>
   public CRunReturn Run(CPara_180041 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
  {
      // Only decides which accessor runs; it has no effect on which parameters are built.
      bool isAdd = false;
      // An empty table is what the caller receives whenever the edit branch runs or the query call
      // throws.
      DataTable results = new DataTable();
      // Filled by reference in the query branch and replaced wholesale in the edit branch; if the
      // call fails it stays empty.
      Hashtable dataBaseParameter = new Hashtable();
      bool _success = true;
      string _message = "";
      // The slot indices here are the order the parameters are later copied into the call array,
      // shifted up by one.
      SqlParameter [] sqlParray=new SqlParameter[14]; 
        // For example, EditMode 0 sets isAdd and takes the query path, while EditMode 1 or 2 takes
        // the edit path.
        if(v_para.EditMode==0)
         {
            isAdd=true;
         }
				// Every parameter follows one pattern: ParaDescription is indexed by field name
				// plus a direction, and the entry it returns supplies both the SqlDbType and the
				// Direction actually applied.
				sqlParray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				sqlParray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				sqlParray[0].Value = v_para.EditMode;

				// The direction in the lookup key is InputOutput here, so the entry found may let
				// the procedure send the ID back through dataBaseParameter.
				sqlParray[1] = new SqlParameter("@PaymentRegID",v_para.ParaDescription["PaymentRegID", ParameterDirection.InputOutput].DataType);
				sqlParray[1].Direction = v_para.ParaDescription["PaymentRegID", ParameterDirection.InputOutput].IoType;
				sqlParray[1].Value = v_para.PaymentRegID;

				sqlParray[2] = new SqlParameter("@PaymentRegNo",v_para.ParaDescription["PaymentRegNo", ParameterDirection.Input].DataType);
				sqlParray[2].Direction = v_para.ParaDescription["PaymentRegNo", ParameterDirection.Input].IoType;
				sqlParray[2].Value = v_para.PaymentRegNo;

				sqlParray[3] = new SqlParameter("@OccurDate",v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
				sqlParray[3].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
				// An empty or whitespace-only date, or any text containing "1900-01-01", is sent
				// as database NULL. For example, "  " and "1900-01-01 00:00:00" both become
				// DBNull, and any other text is passed through unchanged as a string.
				if(v_para.OccurDate.Trim()==""|| v_para.OccurDate.Trim().IndexOf("1900-01-01")!=-1 )
             {
						   sqlParray[3].Value = DBNull.Value;
             }
            else
             {
						   sqlParray[3].Value = v_para.OccurDate;
             }

				sqlParray[4] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
				sqlParray[4].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
				sqlParray[4].Value = v_para.CustID;

				sqlParray[5] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
				sqlParray[5].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
				sqlParray[5].Value = v_para.CustNo;

				sqlParray[6] = new SqlParameter("@BankID",v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
				sqlParray[6].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
				sqlParray[6].Value = v_para.BankID;

				sqlParray[7] = new SqlParameter("@BankName",v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
				sqlParray[7].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
				sqlParray[7].Value = v_para.BankName;

				sqlParray[8] = new SqlParameter("@BandAccount",v_para.ParaDescription["BandAccount", ParameterDirection.Input].DataType);
				sqlParray[8].Direction = v_para.ParaDescription["BandAccount", ParameterDirection.Input].IoType;
				sqlParray[8].Value = v_para.BandAccount;

				sqlParray[9] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
				sqlParray[9].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
				sqlParray[9].Value = v_para.MoneyKind;

				sqlParray[10] = new SqlParameter("@OccurMoney",v_para.ParaDescription["OccurMoney", ParameterDirection.Input].DataType);
				sqlParray[10].Direction = v_para.ParaDescription["OccurMoney", ParameterDirection.Input].IoType;
				sqlParray[10].Value = v_para.OccurMoney;

				sqlParray[11] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				sqlParray[11].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				sqlParray[11].Value = v_para.OpCode;

				sqlParray[12] = new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
				sqlParray[12].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
				sqlParray[12].Value = v_para.OpName;

				// This entry is looked up under ReturnValue, so its Direction comes from that
				// description entry rather than from Input.
				sqlParray[13] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
				sqlParray[13].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
				// Both branches build the same fifteen-element array; they differ only in the
				// accessor called and in what it returns.
				if(isAdd)
				{
             try
              {
               //=====执行sql
					SqlParameter [] inPara=new SqlParameter[15]; 
					// sqlParray has a fixed length of 14, so this guard always holds here.
					if(sqlParray.Length > 0)
					{
						// The copy starts at index 1, leaving slot 0 free for the return-value
						// parameter. With 14 source entries, slots 1 to 14 of the 15-element array
						// are filled.
						sqlParray.CopyTo(inPara, 1);
					}
					// The procedure's integer return code is captured under @tradesysreturn in the
					// first slot.
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
               // The query accessor returns the result set as a DataTable and fills
               // dataBaseParameter through the ref argument.
               results = CSqlServerDataQueryAcess.Instance().Run("FTSP_180041", inPara, v_connection, v_transaction,ref dataBaseParameter);

              }
             catch(Exception ex)
              {
               // The error text is kept for the caller, and the failed flag triggers the rollback
               // below.
               _success = false;
               _message = ex.Message;
              }
				}
			  else
				{
					SqlParameter [] inPara=new SqlParameter[15]; 
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
             // In this branch, the call array is built outside the try, and only the edit-accessor
             // call, which replaces dataBaseParameter, is guarded.
             try
              {
               //=====执行sql
               dataBaseParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_180041", inPara, v_connection, v_transaction);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
        // The result bundles the success flag, the message, the table and the parameter values so
        // callers can read returned IDs or codes.
        CRunReturn v_return = new CRunReturn(_success,_message,results,dataBaseParameter);
        // SqlTransaction.Connection becomes null once a transaction has been committed or rolled
        // back, so this check skips transactions that are already finished. A null transaction is
        // also tolerated.
        if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // Rolling back here undoes every earlier step in the caller's transaction, not just
            // this procedure, so callers must not continue using that transaction after a failure.
            v_transaction.Rollback();
        }
        // The returned object is the only error channel; callers must check IsSuccess.
        return v_return;
    }
    /// <summary>
    /// Same flow as the FTSP_180041 overload, but with five parameters for FTSP_180042 and a
    /// six-element call array.
    /// </summary>
    public CRunReturn Run(CPara_180042 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
  {
      bool isAdd = false;
      DataTable results = new DataTable();
      Hashtable dataBaseParameter = new Hashtable();
      bool _success = true;
      string _message = "";
      // Slots 0 to 4 land in positions 1 to 5 of the call array after the offset copy.
      SqlParameter [] sqlParray=new SqlParameter[5]; 
        if(v_para.EditMode==0)
         {
            isAdd=true;
         }
				sqlParray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				sqlParray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				sqlParray[0].Value = v_para.EditMode;

				// Looked up as InputOutput, so a value produced by the procedure can come back in
				// dataBaseParameter.
				sqlParray[1] = new SqlParameter("@Payment_Reg_DetailID",v_para.ParaDescription["Payment_Reg_DetailID", ParameterDirection.InputOutput].DataType);
				sqlParray[1].Direction = v_para.ParaDescription["Payment_Reg_DetailID", ParameterDirection.InputOutput].IoType;
				sqlParray[1].Value = v_para.Payment_Reg_DetailID;

				sqlParray[2] = new SqlParameter("@Payment_RegID",v_para.ParaDescription["Payment_RegID", ParameterDirection.Input].DataType);
				sqlParray[2].Direction = v_para.ParaDescription["Payment_RegID", ParameterDirection.Input].IoType;
				sqlParray[2].Value = v_para.Payment_RegID;

				sqlParray[3] = new SqlParameter("@Payment_Req_DetailID",v_para.ParaDescription["Payment_Req_DetailID", ParameterDirection.Input].DataType);
				sqlParray[3].Direction = v_para.ParaDescription["Payment_Req_DetailID", ParameterDirection.Input].IoType;
				sqlParray[3].Value = v_para.Payment_Req_DetailID;

				sqlParray[4] = new SqlParameter("@OccurMoney",v_para.ParaDescription["OccurMoney", ParameterDirection.Input].DataType);
				sqlParray[4].Direction = v_para.ParaDescription["OccurMoney", ParameterDirection.Input].IoType;
				sqlParray[4].Value = v_para.OccurMoney;

				// EditMode 0 returns rows in results; other modes return only parameter values.
				if(isAdd)
				{
             try
              {
               //=====执行sql
					SqlParameter [] inPara=new SqlParameter[6]; 
					// Always true for the fixed five-slot array.
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
               // The query path; results holds whatever rows FTSP_180042 selects.
               results = CSqlServerDataQueryAcess.Instance().Run("FTSP_180042", inPara, v_connection, v_transaction,ref dataBaseParameter);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
			  else
				{
					// Six slots: the return code at 0, followed by the five copied parameters.
					SqlParameter [] inPara=new SqlParameter[6]; 
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
             try
              {
               //=====执行sql
               dataBaseParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_180042", inPara, v_connection, v_transaction);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
        // On a failure the transaction is rolled back before this object reaches the caller.
        CRunReturn v_return = new CRunReturn(_success,_message,results,dataBaseParameter);
        if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return v_return;
    }
    //由不带连接的运行函数
    public CRunReturn Run(CPara_180042 v_para)
    {
        
			  // The connection string is read from CEnvironment on each call, and the using block
			  // closes the connection when the method returns.
			  using(SqlConnection p_connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 	{
					p_connect.Open();
					// A fresh transaction is started so that this one call forms a complete unit
					// of work.
					SqlTransaction p_transact = p_connect.BeginTransaction();
					// On failure, the three-argument overload has already rolled this transaction
					// back, so only the success case needs handling here.
					CRunReturn p_return_180042 = this.Run(v_para,p_connect,p_transact);
					// Commit only on success; a failed run has already been rolled back and must
					// not be committed.
					if(p_return_180042.IsSuccess)
					{
						p_transact.Commit();
					}
        // The return happens inside the using block, so the connection is disposed after the
        // result has been obtained.
        return p_return_180042;
			 	}
    }
    /// <summary>
    /// Builds thirty-one parameters for FTSP_180051 and runs them the same way as the other
    /// overloads, including the EditMode routing, the offset copy and rollback on failure.
    /// </summary>
    public CRunReturn Run(CPara_180051 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
  {
      bool isAdd = false;
      DataTable results = new DataTable();
      Hashtable dataBaseParameter = new Hashtable();
      bool _success = true;
      string _message = "";
      // Indices 0 to 30 become positions 1 to 31 of the 32-element call array.
      SqlParameter [] sqlParray=new SqlParameter[31]; 
        if(v_para.EditMode==0)
         {
            isAdd=true;
         }
				sqlParray[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				sqlParray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				sqlParray[0].Value = v_para.EditMode;

				// The ID is looked up as InputOutput, so in the edit path the procedure may return
				// it through dataBaseParameter.
				sqlParray[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
				sqlParray[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
				sqlParray[1].Value = v_para.ID;

				sqlParray[2] = new SqlParameter("@BankSlipID",v_para.ParaDescription["BankSlipID", ParameterDirection.Input].DataType);
				sqlParray[2].Direction = v_para.ParaDescription["BankSlipID", ParameterDirection.Input].IoType;
				sqlParray[2].Value = v_para.BankSlipID;

				sqlParray[3] = new SqlParameter("@BankSlipClaimID",v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].DataType);
				sqlParray[3].Direction = v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].IoType;
				sqlParray[3].Value = v_para.BankSlipClaimID;

				sqlParray[4] = new SqlParameter("@SplitType",v_para.ParaDescription["SplitType", ParameterDirection.Input].DataType);
				sqlParray[4].Direction = v_para.ParaDescription["SplitType", ParameterDirection.Input].IoType;
				sqlParray[4].Value = v_para.SplitType;

				sqlParray[5] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
				sqlParray[5].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
				sqlParray[5].Value = v_para.BillID;

				sqlParray[6] = new SqlParameter("@BillNo",v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
				sqlParray[6].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
				sqlParray[6].Value = v_para.BillNo;

				sqlParray[7] = new SqlParameter("@InvoiceMoney",v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].DataType);
				sqlParray[7].Direction = v_para.ParaDescription["InvoiceMoney", ParameterDirection.Input].IoType;
				sqlParray[7].Value = v_para.InvoiceMoney;

				sqlParray[8] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
				sqlParray[8].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
				sqlParray[8].Value = v_para.ContractID;

				sqlParray[9] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
				sqlParray[9].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
				sqlParray[9].Value = v_para.ContractNo;

				sqlParray[10] = new SqlParameter("@ContractMoney",v_para.ParaDescription["ContractMoney", ParameterDirection.Input].DataType);
				sqlParray[10].Direction = v_para.ParaDescription["ContractMoney", ParameterDirection.Input].IoType;
				sqlParray[10].Value = v_para.ContractMoney;

				sqlParray[11] = new SqlParameter("@PaymentType",v_para.ParaDescription["PaymentType", ParameterDirection.Input].DataType);
				sqlParray[11].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.Input].IoType;
				sqlParray[11].Value = v_para.PaymentType;

				sqlParray[12] = new SqlParameter("@ShouHuiMoney",v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].DataType);
				sqlParray[12].Direction = v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].IoType;
				sqlParray[12].Value = v_para.ShouHuiMoney;

				sqlParray[13] = new SqlParameter("@Fare",v_para.ParaDescription["Fare", ParameterDirection.Input].DataType);
				sqlParray[13].Direction = v_para.ParaDescription["Fare", ParameterDirection.Input].IoType;
				sqlParray[13].Value = v_para.Fare;

				sqlParray[14] = new SqlParameter("@Memo",v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
				sqlParray[14].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
				sqlParray[14].Value = v_para.Memo;

				sqlParray[15] = new SqlParameter("@FFeeAmt",v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].DataType);
				sqlParray[15].Direction = v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].IoType;
				sqlParray[15].Value = v_para.FFeeAmt;

				sqlParray[16] = new SqlParameter("@ClaimId",v_para.ParaDescription["ClaimId", ParameterDirection.Input].DataType);
				sqlParray[16].Direction = v_para.ParaDescription["ClaimId", ParameterDirection.Input].IoType;
				sqlParray[16].Value = v_para.ClaimId;

				sqlParray[17] = new SqlParameter("@ClaimNo",v_para.ParaDescription["ClaimNo", ParameterDirection.Input].DataType);
				sqlParray[17].Direction = v_para.ParaDescription["ClaimNo", ParameterDirection.Input].IoType;
				sqlParray[17].Value = v_para.ClaimNo;

				sqlParray[18] = new SqlParameter("@FGNFeeAmt",v_para.ParaDescription["FGNFeeAmt", ParameterDirection.Input].DataType);
				sqlParray[18].Direction = v_para.ParaDescription["FGNFeeAmt", ParameterDirection.Input].IoType;
				sqlParray[18].Value = v_para.FGNFeeAmt;

				sqlParray[19] = new SqlParameter("@FYHFeeAmt",v_para.ParaDescription["FYHFeeAmt", ParameterDirection.Input].DataType);
				sqlParray[19].Direction = v_para.ParaDescription["FYHFeeAmt", ParameterDirection.Input].IoType;
				sqlParray[19].Value = v_para.FYHFeeAmt;

				sqlParray[20] = new SqlParameter("@SuopeiAmt",v_para.ParaDescription["SuopeiAmt", ParameterDirection.Input].DataType);
				sqlParray[20].Direction = v_para.ParaDescription["SuopeiAmt", ParameterDirection.Input].IoType;
				sqlParray[20].Value = v_para.SuopeiAmt;

				sqlParray[21] = new SqlParameter("@PayInRate",v_para.ParaDescription["PayInRate", ParameterDirection.Input].DataType);
				sqlParray[21].Direction = v_para.ParaDescription["PayInRate", ParameterDirection.Input].IoType;
				sqlParray[21].Value = v_para.PayInRate;

				sqlParray[22] = new SqlParameter("@PayInTotalMoney",v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].DataType);
				sqlParray[22].Direction = v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].IoType;
				sqlParray[22].Value = v_para.PayInTotalMoney;

				sqlParray[23] = new SqlParameter("@ClaimCustID",v_para.ParaDescription["ClaimCustID", ParameterDirection.Input].DataType);
				sqlParray[23].Direction = v_para.ParaDescription["ClaimCustID", ParameterDirection.Input].IoType;
				sqlParray[23].Value = v_para.ClaimCustID;

				sqlParray[24] = new SqlParameter("@ClaimCustName",v_para.ParaDescription["ClaimCustName", ParameterDirection.Input].DataType);
				sqlParray[24].Direction = v_para.ParaDescription["ClaimCustName", ParameterDirection.Input].IoType;
				sqlParray[24].Value = v_para.ClaimCustName;

				sqlParray[25] = new SqlParameter("@ClaimStatus",v_para.ParaDescription["ClaimStatus", ParameterDirection.Input].DataType);
				sqlParray[25].Direction = v_para.ParaDescription["ClaimStatus", ParameterDirection.Input].IoType;
				sqlParray[25].Value = v_para.ClaimStatus;

				sqlParray[26] = new SqlParameter("@ClaimDate",v_para.ParaDescription["ClaimDate", ParameterDirection.Input].DataType);
				sqlParray[26].Direction = v_para.ParaDescription["ClaimDate", ParameterDirection.Input].IoType;
				// Same NULL rule as OccurDate: for example, an empty ClaimDate or "1900-01-01"
				// becomes DBNull, and anything else is sent as given.
				if(v_para.ClaimDate.Trim()==""|| v_para.ClaimDate.Trim().IndexOf("1900-01-01")!=-1 )
             {
						   sqlParray[26].Value = DBNull.Value;
             }
            else
             {
						   sqlParray[26].Value = v_para.ClaimDate;
             }

				sqlParray[27] = new SqlParameter("@ClaimOpCode",v_para.ParaDescription["ClaimOpCode", ParameterDirection.Input].DataType);
				sqlParray[27].Direction = v_para.ParaDescription["ClaimOpCode", ParameterDirection.Input].IoType;
				sqlParray[27].Value = v_para.ClaimOpCode;

				sqlParray[28] = new SqlParameter("@ClaimOpName",v_para.ParaDescription["ClaimOpName", ParameterDirection.Input].DataType);
				sqlParray[28].Direction = v_para.ParaDescription["ClaimOpName", ParameterDirection.Input].IoType;
				sqlParray[28].Value = v_para.ClaimOpName;

				sqlParray[29] = new SqlParameter("@ClaimCustOpCode",v_para.ParaDescription["ClaimCustOpCode", ParameterDirection.Input].DataType);
				sqlParray[29].Direction = v_para.ParaDescription["ClaimCustOpCode", ParameterDirection.Input].IoType;
				sqlParray[29].Value = v_para.ClaimCustOpCode;

				sqlParray[30] = new SqlParameter("@ClaimCustOpName",v_para.ParaDescription["ClaimCustOpName", ParameterDirection.Input].DataType);
				sqlParray[30].Direction = v_para.ParaDescription["ClaimCustOpName", ParameterDirection.Input].IoType;
				sqlParray[30].Value = v_para.ClaimCustOpName;

				if(isAdd)
				{
             try
              {
               //=====执行sql
					SqlParameter [] inPara=new SqlParameter[32]; 
					// Always true for the fixed 31-slot array.
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
               // The query path runs when EditMode is 0, returning rows and filling
               // dataBaseParameter by reference.
               results = CSqlServerDataQueryAcess.Instance().Run("FTSP_180051", inPara, v_connection, v_transaction,ref dataBaseParameter);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
			  else
				{
					// Thirty-two slots: the return code followed by thirty-one copied parameters.
					SqlParameter [] inPara=new SqlParameter[32]; 
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
             try
              {
               //=====执行sql
               dataBaseParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_180051", inPara, v_connection, v_transaction);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
        // Packs the outcome; rollback follows only when the run failed and the transaction is
        // still live.
        CRunReturn v_return = new CRunReturn(_success,_message,results,dataBaseParameter);
        if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return v_return;
    }
    //由不带连接的运行函数
    public CRunReturn Run(CPara_180051 v_para)
    {
        
			  // Opens its own connection and transaction, then commits only if the FTSP_180051 run
			  // succeeded.
			  using(SqlConnection p_connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 	{
					p_connect.Open();
					SqlTransaction p_transact = p_connect.BeginTransaction();
					CRunReturn p_return_180051 = this.Run(v_para,p_connect,p_transact);
					if(p_return_180051.IsSuccess)
					{
						p_transact.Commit();
					}
        return p_return_180051;
			 	}
    }
    /// <summary>
    /// Sends four input parameters to FTSP_180055. There is no EditMode here, so isAdd keeps its
    /// initial false value and the edit-accessor branch is the one that runs.
    /// </summary>
    public CRunReturn Run(CPara_180055 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
  {
      bool isAdd = false;
      DataTable results = new DataTable();
      Hashtable dataBaseParameter = new Hashtable();
      bool _success = true;
      string _message = "";
      // Four slots, copied into positions 1 to 4 of the five-element call array.
      SqlParameter [] sqlParray=new SqlParameter[4]; 

				sqlParray[0] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
				sqlParray[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
				sqlParray[0].Value = v_para.ID;

				sqlParray[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				sqlParray[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				sqlParray[1].Value = v_para.OpCode;

				sqlParray[2] = new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
				sqlParray[2].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
				sqlParray[2].Value = v_para.OpName;

				sqlParray[3] = new SqlParameter("@Comment",v_para.ParaDescription["Comment", ParameterDirection.Input].DataType);
				sqlParray[3].Direction = v_para.ParaDescription["Comment", ParameterDirection.Input].IoType;
				sqlParray[3].Value = v_para.Comment;

				// Given that isAdd is never set in this method, execution reaches the else branch
				// below.
				if(isAdd)
				{
             try
              {
               //=====执行sql
					SqlParameter [] inPara=new SqlParameter[5]; 
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
               results = CSqlServerDataQueryAcess.Instance().Run("FTSP_180055", inPara, v_connection, v_transaction,ref dataBaseParameter);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
			  else
				{
					// Five slots: the return code at index 0, followed by ID, OpCode, OpName and
					// Comment.
					SqlParameter [] inPara=new SqlParameter[5]; 
					if(sqlParray.Length > 0)
					{
						sqlParray.CopyTo(inPara, 1);
					}
					inPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					inPara[0].Direction = ParameterDirection.ReturnValue;
             try
              {
               //=====执行sql
               dataBaseParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_180055", inPara, v_connection, v_transaction);

              }
             catch(Exception ex)
              {
               _success = false;
               _message = ex.Message;
              }
				}
        // results remains an empty table on this path, so callers read output only from
        // dataBaseParameter.
        CRunReturn v_return = new CRunReturn(_success,_message,results,dataBaseParameter);
        if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return v_return;
    }
    //由不带连接的运行函数
    public CRunReturn Run(CPara_180055 v_para)
    {
        
			  // Wraps the FTSP_180055 run in a transaction of its own and commits only when it
			  // succeeds.
			  using(SqlConnection p_connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 	{
					p_connect.Open();
					SqlTransaction p_transact = p_connect.BeginTransaction();
					CRunReturn p_return_180055 = this.Run(v_para,p_connect,p_transact);
					if(p_return_180055.IsSuccess)
					{
						p_transact.Commit();
					}
        return p_return_180055;
			 	}
    }
    /// <summary>
    /// Follows the same open, begin, delegate and commit sequence, handing the CPara_180056 object
    /// to its three-argument overload.
    /// </summary>
    public CRunReturn Run(CPara_180056 v_para)
    {
        
			  using(SqlConnection p_connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 	{
					p_connect.Open();
					SqlTransaction p_transact = p_connect.BeginTransaction();
					// Any rollback on failure is left to the three-argument overload; this method
					// only commits on success.
					CRunReturn p_return_180056 = this.Run(v_para,p_connect,p_transact);
					if(p_return_180056.IsSuccess)
					{
						p_transact.Commit();
					}
        return p_return_180056;
			 	}
    }
  }
}
