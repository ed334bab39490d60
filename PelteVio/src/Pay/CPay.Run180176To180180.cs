/*
 * Runs the stored procedures FTSP_180176, FTSP_180177 and FTSP_180180 for the partial CPay class,
 * each driven by its own typed parameter object. Each three-argument Run builds a SqlParameter
 * array from the object's properties, taking each SQL type and direction from the object's
 * ParaDescription. It then prepends a return-value slot and runs the procedure through the query
 * accessor on the caller's connection and transaction. The result is a CRunReturn holding the
 * success flag, error text, result table and output hashtable. An exception from the procedure
 * call becomes a failed result and rolls back a transaction that is still open. The one-argument
 * overloads for 180177 and 180180 open their own connection and transaction, call the
 * three-argument form, and commit only when it succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using PelteVio.Basic;

namespace PelteVio.Pay
{
    public partial class CPay
	{
		/// <summary>
		/// Runs FTSP_180176 inside the connection and transaction the caller supplies. The caller
		/// owns both, so this method never commits. On a failed call it may roll back the caller's
		/// transaction, and the caller must expect that.
		/// </summary>
		public CRunReturn Run(CPara_180176 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
 			// The flag is set to true here and never reassigned, so the first branch below is the
 			// one that executes.
 			bool blnIsNeedOwnConnection = true;   

			// These start empty so the CRunReturn is never built with unassigned values. When the
			// procedure call throws, v_dataSet is still this empty table.
			DataTable v_dataSet = new DataTable();
			Hashtable v_outputTable = new Hashtable();
			// The outcome starts as success and is cleared only in the catch blocks around the
			// procedure call. Exceptions raised while the parameters are built are not caught here
			// and propagate to the caller.
			bool v_success = true;
			string v_errInfo = "";

			// Holds one entry per procedure input, 28 here, at indices 0 to 27. The array must be
			// exactly one shorter than v_paramterOfRun below, because it is copied in at offset 1.
			SqlParameter[] v_sqlParams =new SqlParameter[28];
			// Each parameter reads its SqlDbType and its direction from ParaDescription, keyed by
			// name and the Input direction. The key text must match an entry that ParaDescription
			// holds. The SQL name ("@BeginPeriod") is written separately from that key.
			v_sqlParams[0]=new SqlParameter(
				"@BeginPeriod",
				v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].DataType);
			// The direction comes from the description's IoType rather than being fixed to Input.
			// So what the description says, not this code, decides how SqlClient treats the
			// parameter.
			v_sqlParams[0].Direction=v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].IoType;
			v_sqlParams[0].Value=v_para.BeginPeriod;
			v_sqlParams[1]=new SqlParameter(
				"@EndPeriod",
				v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction=v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
			v_sqlParams[1].Value=v_para.EndPeriod;
			v_sqlParams[2]=new SqlParameter(
				"@WhereSql",
				v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			v_sqlParams[2].Value=v_para.WhereSql;
			v_sqlParams[3]=new SqlParameter(
				"@HASYF",
				v_para.ParaDescription["HASYF",ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction=v_para.ParaDescription["HASYF",ParameterDirection.Input].IoType;
			v_sqlParams[3].Value=v_para.HASYF;
			v_sqlParams[4]=new SqlParameter(
				"@FSign",
				v_para.ParaDescription["FSign",ParameterDirection.Input].DataType);
			v_sqlParams[4].Direction=v_para.ParaDescription["FSign",ParameterDirection.Input].IoType;
			v_sqlParams[4].Value=v_para.FSign;
			v_sqlParams[5]=new SqlParameter(
				"@SourceID",
				v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			v_sqlParams[5].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			v_sqlParams[5].Value=v_para.SourceID;
			v_sqlParams[6]=new SqlParameter(
				"@SourceTypeName",
				v_para.ParaDescription["SourceTypeName",ParameterDirection.Input].DataType);
			v_sqlParams[6].Direction=v_para.ParaDescription["SourceTypeName",ParameterDirection.Input].IoType;
			v_sqlParams[6].Value=v_para.SourceTypeName;
			v_sqlParams[7]=new SqlParameter(
				"@ID",
				v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParams[7].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlParams[7].Value=v_para.ID;
			v_sqlParams[8]=new SqlParameter(
				"@CUSTOPCODE",
				v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].DataType);
			v_sqlParams[8].Direction=v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].IoType;
			v_sqlParams[8].Value=v_para.CUSTOPCODE;
			v_sqlParams[9]=new SqlParameter(
				"@SourceNo",
				v_para.ParaDescription["SourceNo",ParameterDirection.Input].DataType);
			v_sqlParams[9].Direction=v_para.ParaDescription["SourceNo",ParameterDirection.Input].IoType;
			v_sqlParams[9].Value=v_para.SourceNo;
			v_sqlParams[10]=new SqlParameter(
				"@SourceDate",
				v_para.ParaDescription["SourceDate",ParameterDirection.Input].DataType);
			v_sqlParams[10].Direction=v_para.ParaDescription["SourceDate",ParameterDirection.Input].IoType;
            // Trim is called on SourceDate directly, so a null SourceDate throws
            // NullReferenceException here, before any try block.
            if (v_para.SourceDate.Trim() == "" || v_para.SourceDate.Trim().IndexOf("1900-01-01") != -1)
            {
                 v_sqlParams[10].Value = DBNull.Value;
            }
            else
            {
                 v_sqlParams[10].Value = v_para.SourceDate;
            }
			v_sqlParams[11]=new SqlParameter(
				"@InvNo",
				v_para.ParaDescription["InvNo",ParameterDirection.Input].DataType);
			v_sqlParams[11].Direction=v_para.ParaDescription["InvNo",ParameterDirection.Input].IoType;
			v_sqlParams[11].Value=v_para.InvNo;
			v_sqlParams[12]=new SqlParameter(
				"@ContractNo",
				v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			v_sqlParams[12].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			v_sqlParams[12].Value=v_para.ContractNo;
			v_sqlParams[13]=new SqlParameter(
				"@StockNo",
				v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			v_sqlParams[13].Direction=v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			v_sqlParams[13].Value=v_para.StockNo;
			v_sqlParams[14]=new SqlParameter(
				"@Summary",
				v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			v_sqlParams[14].Direction=v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			v_sqlParams[14].Value=v_para.Summary;
			v_sqlParams[15]=new SqlParameter(
				"@GoodsNum",
				v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			v_sqlParams[15].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			v_sqlParams[15].Value=v_para.GoodsNum;
			v_sqlParams[16]=new SqlParameter(
				"@MoneyKindID",
				v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			v_sqlParams[16].Direction=v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			v_sqlParams[16].Value=v_para.MoneyKindID;
			v_sqlParams[17]=new SqlParameter(
				"@ExchangeRate",
				v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			v_sqlParams[17].Direction=v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			v_sqlParams[17].Value=v_para.ExchangeRate;
			v_sqlParams[18]=new SqlParameter(
				"@Price",
				v_para.ParaDescription["Price",ParameterDirection.Input].DataType);
			v_sqlParams[18].Direction=v_para.ParaDescription["Price",ParameterDirection.Input].IoType;
			v_sqlParams[18].Value=v_para.Price;
			v_sqlParams[19]=new SqlParameter(
				"@TotalPrice",
				v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
			v_sqlParams[19].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
			v_sqlParams[19].Value=v_para.TotalPrice;
			v_sqlParams[20]=new SqlParameter(
				"@OccurDate",
				v_para.ParaDescription["OccurDate",ParameterDirection.Input].DataType);
			v_sqlParams[20].Direction=v_para.ParaDescription["OccurDate",ParameterDirection.Input].IoType;
            // OccurDate follows the same rule as SourceDate: blank or sentinel text becomes
            // DBNull, and a null value throws during Trim.
            if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
            {
                 v_sqlParams[20].Value = DBNull.Value;
            }
            else
            {
                 v_sqlParams[20].Value = v_para.OccurDate;
            }
			v_sqlParams[21]=new SqlParameter(
				"@DebitMoney",
				v_para.ParaDescription["DebitMoney",ParameterDirection.Input].DataType);
			v_sqlParams[21].Direction=v_para.ParaDescription["DebitMoney",ParameterDirection.Input].IoType;
			v_sqlParams[21].Value=v_para.DebitMoney;
			v_sqlParams[22]=new SqlParameter(
				"@DebitRMBMoney",
				v_para.ParaDescription["DebitRMBMoney",ParameterDirection.Input].DataType);
			v_sqlParams[22].Direction=v_para.ParaDescription["DebitRMBMoney",ParameterDirection.Input].IoType;
			v_sqlParams[22].Value=v_para.DebitRMBMoney;
			v_sqlParams[23]=new SqlParameter(
				"@CreditMoney",
				v_para.ParaDescription["CreditMoney",ParameterDirection.Input].DataType);
			v_sqlParams[23].Direction=v_para.ParaDescription["CreditMoney",ParameterDirection.Input].IoType;
			v_sqlParams[23].Value=v_para.CreditMoney;
			v_sqlParams[24]=new SqlParameter(
				"@CreditRMBMoney",
				v_para.ParaDescription["CreditRMBMoney",ParameterDirection.Input].DataType);
			v_sqlParams[24].Direction=v_para.ParaDescription["CreditRMBMoney",ParameterDirection.Input].IoType;
			v_sqlParams[24].Value=v_para.CreditRMBMoney;
			v_sqlParams[25]=new SqlParameter(
				"@EndRest",
				v_para.ParaDescription["EndRest",ParameterDirection.Input].DataType);
			v_sqlParams[25].Direction=v_para.ParaDescription["EndRest",ParameterDirection.Input].IoType;
			v_sqlParams[25].Value=v_para.EndRest;
			v_sqlParams[26]=new SqlParameter(
				"@EndRMBRest",
				v_para.ParaDescription["EndRMBRest",ParameterDirection.Input].DataType);
			v_sqlParams[26].Direction=v_para.ParaDescription["EndRMBRest",ParameterDirection.Input].IoType;
			v_sqlParams[26].Value=v_para.EndRMBRest;
			v_sqlParams[27]=new SqlParameter(
				"@EndFx",
				v_para.ParaDescription["EndFx",ParameterDirection.Input].DataType);
			v_sqlParams[27].Direction=v_para.ParaDescription["EndFx",ParameterDirection.Input].IoType;
			v_sqlParams[27].Value=v_para.EndFx;
			if (blnIsNeedOwnConnection)
			{
				try
				{
					// The run array is one longer than v_sqlParams, 29 against 28. Slot 0 is
					// reserved for the return value, so the procedure inputs occupy indices 1 to
					// 28.
					SqlParameter[] v_paramterOfRun = new SqlParameter[29];
					if (v_sqlParams.Length > 0)
					{
						// CopyTo places v_sqlParams[0] at index 1, v_sqlParams[1] at index 2, and
						// so on. It copies references, so the same SqlParameter objects are the
						// ones sent to the procedure.
						v_sqlParams.CopyTo(v_paramterOfRun, 1);
					}
					// This slot receives the procedure's integer RETURN value. SqlClient matches
					// parameters by name, so its position at index 0 only needs to leave room for
					// the copied inputs.
					v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor runs the named procedure on the supplied connection and
					// transaction and returns a DataTable. It also fills v_outputTable through the
					// ref argument. If it throws, v_dataSet keeps the empty table from the top of
					// the method.
					v_dataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180176", v_paramterOfRun, v_connection, v_transaction, ref v_outputTable);
				}
				catch (Exception exp)
				{
					// Only the exception message is kept. The exception object and its stack trace
					// are not passed on to CRunReturn.
					v_success = false;
					v_errInfo = exp.Message;
				}
			}
			else  //不需要创建连接（用于多个DataFlow 创建在一个连接中）
			{
				SqlParameter[] v_paramterOfRun = new SqlParameter[29];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_paramterOfRun, 1);
				}
				v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_outputTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180176", v_paramterOfRun, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					v_success = false;
					v_errInfo = exp.Message;
				}

			}

			// The result packages whatever this call produced: success flag, message, table and
			// output hashtable.
			CRunReturn v_return = new CRunReturn(v_success, v_errInfo, v_dataSet, v_outputTable);
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back. This check therefore rolls back only a transaction that is still
			// pending, and skips a null transaction.
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// After this rollback, the one-argument overloads skip their commit because
				// IsSuccess is false, so no work from the failed call is kept.
				v_transaction.Rollback();
			}

			// The result is returned whether or not the call succeeded. Callers must check
			// IsSuccess and ErrInfo rather than expect an exception from the procedure call.
			return v_return;		
			
		}
		/// <summary>
		/// Runs FTSP_180177 in a connection and transaction of its own. It commits only when the
		/// inner call reports success.
		/// </summary>
		public CRunReturn Run(CPara_180177 v_para)
		{
			 // The connection string comes from the CEnvironment singleton. The using block
			 // disposes the connection on every exit, including the return inside it.
			 using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			  {
				  v_connection.Open();
				  // The transaction is started before the inner Run so all of the procedure's work
				  // belongs to one unit that is either committed here or rolled back.
				  SqlTransaction v_transaction = v_connection.BeginTransaction();

				  // The inner overload rolls back by itself when the procedure call fails, so no
				  // rollback is needed on this side.
				  CRunReturn v_flowReturn = Run(v_para, v_connection, v_transaction);

				  // When the call fails, the transaction has already been rolled back by the inner
				  // method. Only the success path needs an explicit commit.
				  if(v_flowReturn.IsSuccess)
				  {
					  v_transaction.Commit();
				  }

				   // The return happens inside the using block, so the connection is disposed
				   // after the result is handed back.
				   return v_flowReturn;
			  }

		}
		/// <summary>
		/// Same flow as the 180176 overload, for FTSP_180177. It builds 24 inputs and applies no
		/// date-to-NULL conversion, so every property value is sent as it stands.
		/// </summary>
		public CRunReturn Run(CPara_180177 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
 			bool blnIsNeedOwnConnection = true;   

			DataTable v_dataSet = new DataTable();
			Hashtable v_outputTable = new Hashtable();
			bool v_success = true;
			string v_errInfo = "";

			// Holds 24 inputs at indices 0 to 23. The run array below is one longer to leave room
			// for the return-value slot.
			SqlParameter[] v_sqlParams =new SqlParameter[24];
			// The ParaDescription keys for this object are spelled and cased differently from
			// those of CPara_180176. Each key must match an entry in CPara_180177's description.
			v_sqlParams[0]=new SqlParameter(
				"@BEGINPERIOD",
				v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction=v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].IoType;
			v_sqlParams[0].Value=v_para.BEGINPERIOD;
			v_sqlParams[1]=new SqlParameter(
				"@EndPeriod",
				v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction=v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
			v_sqlParams[1].Value=v_para.EndPeriod;
			v_sqlParams[2]=new SqlParameter(
				"@WhereSql",
				v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			v_sqlParams[2].Value=v_para.WhereSql;
			v_sqlParams[3]=new SqlParameter(
				"@OpCode",
				v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlParams[3].Value=v_para.OpCode;
			v_sqlParams[4]=new SqlParameter(
				"@HASYF",
				v_para.ParaDescription["HASYF",ParameterDirection.Input].DataType);
			v_sqlParams[4].Direction=v_para.ParaDescription["HASYF",ParameterDirection.Input].IoType;
			v_sqlParams[4].Value=v_para.HASYF;
			v_sqlParams[5]=new SqlParameter(
				"@ID",
				v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParams[5].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlParams[5].Value=v_para.ID;
			v_sqlParams[6]=new SqlParameter(
				"@SIGN",
				v_para.ParaDescription["SIGN",ParameterDirection.Input].DataType);
			v_sqlParams[6].Direction=v_para.ParaDescription["SIGN",ParameterDirection.Input].IoType;
			v_sqlParams[6].Value=v_para.SIGN;
			v_sqlParams[7]=new SqlParameter(
				"@CUSTID",
				v_para.ParaDescription["CUSTID",ParameterDirection.Input].DataType);
			v_sqlParams[7].Direction=v_para.ParaDescription["CUSTID",ParameterDirection.Input].IoType;
			v_sqlParams[7].Value=v_para.CUSTID;
			v_sqlParams[8]=new SqlParameter(
				"@CUSTNAME",
				v_para.ParaDescription["CUSTNAME",ParameterDirection.Input].DataType);
			v_sqlParams[8].Direction=v_para.ParaDescription["CUSTNAME",ParameterDirection.Input].IoType;
			v_sqlParams[8].Value=v_para.CUSTNAME;
			v_sqlParams[9]=new SqlParameter(
				"@CUSTOPCODE",
				v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].DataType);
			v_sqlParams[9].Direction=v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].IoType;
			v_sqlParams[9].Value=v_para.CUSTOPCODE;
			v_sqlParams[10]=new SqlParameter(
				"@BEGINFX",
				v_para.ParaDescription["BEGINFX",ParameterDirection.Input].DataType);
			v_sqlParams[10].Direction=v_para.ParaDescription["BEGINFX",ParameterDirection.Input].IoType;
			v_sqlParams[10].Value=v_para.BEGINFX;
			v_sqlParams[11]=new SqlParameter(
				"@BEGINFOREIGN",
				v_para.ParaDescription["BEGINFOREIGN",ParameterDirection.Input].DataType);
			v_sqlParams[11].Direction=v_para.ParaDescription["BEGINFOREIGN",ParameterDirection.Input].IoType;
			v_sqlParams[11].Value=v_para.BEGINFOREIGN;
			v_sqlParams[12]=new SqlParameter(
				"@BEGINAMT",
				v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].DataType);
			v_sqlParams[12].Direction=v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].IoType;
			v_sqlParams[12].Value=v_para.BEGINAMT;
			v_sqlParams[13]=new SqlParameter(
				"@DebitForeign",
				v_para.ParaDescription["DebitForeign",ParameterDirection.Input].DataType);
			v_sqlParams[13].Direction=v_para.ParaDescription["DebitForeign",ParameterDirection.Input].IoType;
			v_sqlParams[13].Value=v_para.DebitForeign;
			v_sqlParams[14]=new SqlParameter(
				"@DEBITAMT",
				v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[14].Direction=v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[14].Value=v_para.DEBITAMT;
			v_sqlParams[15]=new SqlParameter(
				"@CreditForeign",
				v_para.ParaDescription["CreditForeign",ParameterDirection.Input].DataType);
			v_sqlParams[15].Direction=v_para.ParaDescription["CreditForeign",ParameterDirection.Input].IoType;
			v_sqlParams[15].Value=v_para.CreditForeign;
			v_sqlParams[16]=new SqlParameter(
				"@CREDITAMT",
				v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[16].Direction=v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[16].Value=v_para.CREDITAMT;
			v_sqlParams[17]=new SqlParameter(
				"@LJDebitForeign",
				v_para.ParaDescription["LJDebitForeign",ParameterDirection.Input].DataType);
			v_sqlParams[17].Direction=v_para.ParaDescription["LJDebitForeign",ParameterDirection.Input].IoType;
			v_sqlParams[17].Value=v_para.LJDebitForeign;
			v_sqlParams[18]=new SqlParameter(
				"@LJDEBITAMT",
				v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[18].Direction=v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[18].Value=v_para.LJDEBITAMT;
			v_sqlParams[19]=new SqlParameter(
				"@LJCreditForeign",
				v_para.ParaDescription["LJCreditForeign",ParameterDirection.Input].DataType);
			v_sqlParams[19].Direction=v_para.ParaDescription["LJCreditForeign",ParameterDirection.Input].IoType;
			v_sqlParams[19].Value=v_para.LJCreditForeign;
			v_sqlParams[20]=new SqlParameter(
				"@LJCREDITAMT",
				v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[20].Direction=v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[20].Value=v_para.LJCREDITAMT;
			v_sqlParams[21]=new SqlParameter(
				"@ENDFX",
				v_para.ParaDescription["ENDFX",ParameterDirection.Input].DataType);
			v_sqlParams[21].Direction=v_para.ParaDescription["ENDFX",ParameterDirection.Input].IoType;
			v_sqlParams[21].Value=v_para.ENDFX;
			v_sqlParams[22]=new SqlParameter(
				"@EndForeign",
				v_para.ParaDescription["EndForeign",ParameterDirection.Input].DataType);
			v_sqlParams[22].Direction=v_para.ParaDescription["EndForeign",ParameterDirection.Input].IoType;
			v_sqlParams[22].Value=v_para.EndForeign;
			v_sqlParams[23]=new SqlParameter(
				"@ENDAMT",
				v_para.ParaDescription["ENDAMT",ParameterDirection.Input].DataType);
			v_sqlParams[23].Direction=v_para.ParaDescription["ENDAMT",ParameterDirection.Input].IoType;
			v_sqlParams[23].Value=v_para.ENDAMT;
			if (blnIsNeedOwnConnection)
			{
				try
				{
					// Holds 25 entries: the return value at index 0 and the 24 inputs copied to
					// indices 1 to 24.
					SqlParameter[] v_paramterOfRun = new SqlParameter[25];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_paramterOfRun, 1);
					}
					v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
					// The procedure name is the only thing that routes this call to FTSP_180177.
					// The parameter names built above must match that procedure's declared
					// parameters.
					v_dataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180177", v_paramterOfRun, v_connection, v_transaction, ref v_outputTable);
				}
				catch (Exception exp)
				{
					// As in the other methods, only the message is captured, and v_dataSet stays
					// the empty table created at the top.
					v_success = false;
					v_errInfo = exp.Message;
				}
			}
			else  //不需要创建连接（用于多个DataFlow 创建在一个连接中）
			{
				SqlParameter[] v_paramterOfRun = new SqlParameter[25];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_paramterOfRun, 1);
				}
				v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_outputTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180177", v_paramterOfRun, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					v_success = false;
					v_errInfo = exp.Message;
				}

			}

			// The rollback condition is the same as in the 180176 method: only a non-null,
			// still-pending transaction is rolled back.
			CRunReturn v_return = new CRunReturn(v_success, v_errInfo, v_dataSet, v_outputTable);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return v_return;		
			
		}
		/// <summary>
		/// Runs FTSP_180180 with its own connection and transaction, following the same open, run,
		/// commit-on-success pattern as the 180177 overload.
		/// </summary>
		public CRunReturn Run(CPara_180180 v_para)
		{
			 using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			  {
				  v_connection.Open();
				  SqlTransaction v_transaction = v_connection.BeginTransaction();

				  // The result flows back unchanged. On failure, the inner method's rollback
				  // leaves nothing to commit.
				  CRunReturn v_flowReturn = Run(v_para, v_connection, v_transaction);

				  if(v_flowReturn.IsSuccess)
				  {
					  v_transaction.Commit();
				  }

				   return v_flowReturn;
			  }

		}
		/// <summary>
		/// Same flow for FTSP_180180 with 18 inputs. Like 180177, it has no date handling and sends
		/// each property value as is.
		/// </summary>
		public CRunReturn Run(CPara_180180 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
 			bool blnIsNeedOwnConnection = true;   

			DataTable v_dataSet = new DataTable();
			Hashtable v_outputTable = new Hashtable();
			bool v_success = true;
			string v_errInfo = "";

			// Holds 18 inputs at indices 0 to 17, which are copied to indices 1 to 18 of the run
			// array.
			SqlParameter[] v_sqlParams =new SqlParameter[18];
			v_sqlParams[0]=new SqlParameter(
				"@BEGINPERIOD",
				v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction=v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].IoType;
			v_sqlParams[0].Value=v_para.BEGINPERIOD;
			v_sqlParams[1]=new SqlParameter(
				"@EndPeriod",
				v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction=v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
			v_sqlParams[1].Value=v_para.EndPeriod;
			v_sqlParams[2]=new SqlParameter(
				"@WhereSql",
				v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			v_sqlParams[2].Value=v_para.WhereSql;
			v_sqlParams[3]=new SqlParameter(
				"@OpCode",
				v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlParams[3].Value=v_para.OpCode;
			v_sqlParams[4]=new SqlParameter(
				"@HASYF",
				v_para.ParaDescription["HASYF",ParameterDirection.Input].DataType);
			v_sqlParams[4].Direction=v_para.ParaDescription["HASYF",ParameterDirection.Input].IoType;
			v_sqlParams[4].Value=v_para.HASYF;
			v_sqlParams[5]=new SqlParameter(
				"@ID",
				v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParams[5].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlParams[5].Value=v_para.ID;
			v_sqlParams[6]=new SqlParameter(
				"@SIGN",
				v_para.ParaDescription["SIGN",ParameterDirection.Input].DataType);
			v_sqlParams[6].Direction=v_para.ParaDescription["SIGN",ParameterDirection.Input].IoType;
			v_sqlParams[6].Value=v_para.SIGN;
			v_sqlParams[7]=new SqlParameter(
				"@CUSTID",
				v_para.ParaDescription["CUSTID",ParameterDirection.Input].DataType);
			v_sqlParams[7].Direction=v_para.ParaDescription["CUSTID",ParameterDirection.Input].IoType;
			v_sqlParams[7].Value=v_para.CUSTID;
			v_sqlParams[8]=new SqlParameter(
				"@CUSTNAME",
				v_para.ParaDescription["CUSTNAME",ParameterDirection.Input].DataType);
			v_sqlParams[8].Direction=v_para.ParaDescription["CUSTNAME",ParameterDirection.Input].IoType;
			v_sqlParams[8].Value=v_para.CUSTNAME;
			v_sqlParams[9]=new SqlParameter(
				"@CUSTOPCODE",
				v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].DataType);
			v_sqlParams[9].Direction=v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].IoType;
			v_sqlParams[9].Value=v_para.CUSTOPCODE;
			v_sqlParams[10]=new SqlParameter(
				"@BEGINFX",
				v_para.ParaDescription["BEGINFX",ParameterDirection.Input].DataType);
			v_sqlParams[10].Direction=v_para.ParaDescription["BEGINFX",ParameterDirection.Input].IoType;
			v_sqlParams[10].Value=v_para.BEGINFX;
			v_sqlParams[11]=new SqlParameter(
				"@BEGINAMT",
				v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].DataType);
			v_sqlParams[11].Direction=v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].IoType;
			v_sqlParams[11].Value=v_para.BEGINAMT;
			v_sqlParams[12]=new SqlParameter(
				"@DEBITAMT",
				v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[12].Direction=v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[12].Value=v_para.DEBITAMT;
			v_sqlParams[13]=new SqlParameter(
				"@CREDITAMT",
				v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[13].Direction=v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[13].Value=v_para.CREDITAMT;
			v_sqlParams[14]=new SqlParameter(
				"@LJDEBITAMT",
				v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[14].Direction=v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[14].Value=v_para.LJDEBITAMT;
			v_sqlParams[15]=new SqlParameter(
				"@LJCREDITAMT",
				v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].DataType);
			v_sqlParams[15].Direction=v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].IoType;
			v_sqlParams[15].Value=v_para.LJCREDITAMT;
			v_sqlParams[16]=new SqlParameter(
				"@ENDFX",
				v_para.ParaDescription["ENDFX",ParameterDirection.Input].DataType);
			v_sqlParams[16].Direction=v_para.ParaDescription["ENDFX",ParameterDirection.Input].IoType;
			v_sqlParams[16].Value=v_para.ENDFX;
			v_sqlParams[17]=new SqlParameter(
				"@ENDAMT",
				v_para.ParaDescription["ENDAMT",ParameterDirection.Input].DataType);
			v_sqlParams[17].Direction=v_para.ParaDescription["ENDAMT",ParameterDirection.Input].IoType;
			v_sqlParams[17].Value=v_para.ENDAMT;
			if (blnIsNeedOwnConnection)
			{
				try
				{
					// Holds 19 entries: one return-value slot plus the 18 copied inputs.
					SqlParameter[] v_paramterOfRun = new SqlParameter[19];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_paramterOfRun, 1);
					}
					v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
					// Returns the procedure's result table and fills v_outputTable through ref,
					// using the caller's connection and transaction.
					v_dataSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180180", v_paramterOfRun, v_connection, v_transaction, ref v_outputTable);
				}
				catch (Exception exp)
				{
					v_success = false;
					v_errInfo = exp.Message;
				}
			}
			else  //不需要创建连接（用于多个DataFlow 创建在一个连接中）
			{
				SqlParameter[] v_paramterOfRun = new SqlParameter[19];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_paramterOfRun, 1);
				}
				v_paramterOfRun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_paramterOfRun[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_outputTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180180", v_paramterOfRun, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					v_success = false;
					v_errInfo = exp.Message;
				}

			}

			// The returned object combines the flag, message, table and output hashtable from this
			// single procedure call.
			CRunReturn v_return = new CRunReturn(v_success, v_errInfo, v_dataSet, v_outputTable);
			// A failed call undoes all pending work in the transaction, not just this procedure's
			// changes. This matters when the caller passes in a transaction that already holds
			// other work.
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return v_return;		
			
		}
	}
}
