/*
 * Runs pay-record stored procedures with typed parameters. Each overload copies the fields of its
 * parameter object into an array of SqlParameter objects, and the object's ParaDescription lookup
 * sets each one's type and direction. The array gets a return-value slot at its front and goes
 * either to the shared query access, which yields a DataTable, or to the edit access, which yields
 * a Hashtable. Success flag, error text, table and hash table are wrapped together in a
 * CRunReturn. Overloads given a connection and transaction work inside the caller's transaction
 * and roll it back on failure, while overloads given only the parameter object open their own
 * connection and transaction and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Pay 
{
	public partial class CPay 
	{
		/// <summary>
		/// Selects or edits through procedure FTSP_180162, depending on EditMode, inside the
		/// caller's connection and transaction. If the call fails, the transaction is rolled back
		/// here, so the caller cannot commit it afterwards.
		/// </summary>
		public CRunReturn Run(CPara_180162 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// EditMode 0 takes the query path; any other value, such as 1 or -1, takes the edit
			// path.
			bool isSelect = false;	//if select method is true

			// Dtb and Htbl start empty so that CRunReturn never receives null: the edit path and
			// any failed call leave Dtb as this empty table.
			DataTable Dtb = new DataTable();
			Hashtable Htbl = new Hashtable();
			bool blnOk = true;
			string strErrorDesp = "";


			// Holds one slot per CPara_180162 field. The order matters because the whole array is
			// later shifted up by one position.
			SqlParameter[] spadata = new SqlParameter[22];

			if (v_para.EditMode == 0)
				isSelect = true;

			// ParaDescription is indexed by parameter name and direction, and it supplies both the
			// DataType given to the constructor and the IoType used as Direction.
			spadata[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			spadata[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			spadata[0].Value = v_para.EditMode;

			spadata[1] = new SqlParameter("@QueryMode", v_para.ParaDescription["QueryMode", ParameterDirection.Input].DataType);
			spadata[1].Direction = v_para.ParaDescription["QueryMode", ParameterDirection.Input].IoType;
			spadata[1].Value = v_para.QueryMode;

			spadata[2] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			spadata[2].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			spadata[2].Value = v_para.CompanyID;

			// ID is the only parameter in this method described as InputOutput, so the procedure
			// may write a value back into it.
			spadata[3] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			spadata[3].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			spadata[3].Value = v_para.ID;

			spadata[4] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
			spadata[4].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
			spadata[4].Value = v_para.BankID;

			spadata[5] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
			spadata[5].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
			spadata[5].Value = v_para.BankName;

			spadata[6] = new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", ParameterDirection.Input].DataType);
			spadata[6].Direction = v_para.ParaDescription["BankAccount", ParameterDirection.Input].IoType;
			spadata[6].Value = v_para.BankAccount;

			spadata[7] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			spadata[7].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			spadata[7].Value = v_para.MoneyKind;

			spadata[8] = new SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", ParameterDirection.Input].DataType);
			spadata[8].Direction = v_para.ParaDescription["RMBRatio", ParameterDirection.Input].IoType;
			spadata[8].Value = v_para.RMBRatio;

			spadata[9] = new SqlParameter("@PayMoney", v_para.ParaDescription["PayMoney", ParameterDirection.Input].DataType);
			spadata[9].Direction = v_para.ParaDescription["PayMoney", ParameterDirection.Input].IoType;
			spadata[9].Value = v_para.PayMoney;

			spadata[10] = new SqlParameter("@RMBMoney", v_para.ParaDescription["RMBMoney", ParameterDirection.Input].DataType);
			spadata[10].Direction = v_para.ParaDescription["RMBMoney", ParameterDirection.Input].IoType;
			spadata[10].Value = v_para.RMBMoney;

			spadata[11] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			spadata[11].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			spadata[11].Value = v_para.PayType;

			spadata[12] = new SqlParameter("@PayDate", v_para.ParaDescription["PayDate", ParameterDirection.Input].DataType);
			spadata[12].Direction = v_para.ParaDescription["PayDate", ParameterDirection.Input].IoType;
			// An empty or whitespace-only date, or one containing 1900-01-01, is sent as DBNull;
			// for example, "   " trims to "" and becomes DBNull. Any other value is sent
			// untrimmed. A null PayDate throws here, before any try block, so the exception
			// reaches the caller and no rollback happens.
			if ( (v_para.PayDate.Trim() == "") || (v_para.PayDate.Trim().IndexOf("1900-01-01") != -1) ) 
				spadata[12].Value = DBNull.Value;
			else
				spadata[12].Value = v_para.PayDate;

			spadata[13] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			spadata[13].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			spadata[13].Value = v_para.OpCode;

			spadata[14] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			spadata[14].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			spadata[14].Value = v_para.OpName;

			spadata[15] = new SqlParameter("@Remark", v_para.ParaDescription["Remark", ParameterDirection.Input].DataType);
			spadata[15].Direction = v_para.ParaDescription["Remark", ParameterDirection.Input].IoType;
			spadata[15].Value = v_para.Remark;

			spadata[16] = new SqlParameter("@PayBillNo", v_para.ParaDescription["PayBillNo", ParameterDirection.Input].DataType);
			spadata[16].Direction = v_para.ParaDescription["PayBillNo", ParameterDirection.Input].IoType;
			spadata[16].Value = v_para.PayBillNo;

			spadata[17] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			spadata[17].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			spadata[17].Value = v_para.CustID;

			spadata[18] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			spadata[18].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			spadata[18].Value = v_para.CustName;

			spadata[19] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			spadata[19].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			spadata[19].Value = v_para.CustOpCode;

			spadata[20] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
			spadata[20].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
			spadata[20].Value = v_para.CustOpName;

			spadata[21] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			spadata[21].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			spadata[21].Value = v_para.SortID;


			// Only one of these two arrays is built, depending on isSelect.
			SqlParameter[] spaQuery;//return

			SqlParameter[] spaEdit;

			if (isSelect)
			{
				try
				{
	
					// The size 23 is the 22 data parameters plus the return-value slot at index 0.
					// CopyTo with offset 1 puts spadata[0] (@EditMode) at spaQuery[1] and
					// spadata[21] (@SortID) at spaQuery[22].
					spaQuery = new SqlParameter[23];
					if (spadata.Length > 0)
						spadata.CopyTo(spaQuery, 1);

					// @tradesysreturn receives the procedure's integer RETURN status.
					spaQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					spaQuery[0].Direction = ParameterDirection.ReturnValue;

					// Htbl is passed by ref so the query access can assign its own hash table to
					// it. Any exception from the call is caught below and becomes a failed result
					// instead of propagating.
					Dtb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180162", spaQuery, v_connection, v_transaction, ref Htbl); 
				}
				catch (Exception ex)
				{
					// Only the exception message is carried into CRunReturn.
					blnOk = false;
					strErrorDesp = ex.Message;
				}
			}
			else
			{

				// The edit path uses the same layout: 22 data parameters at indices 1 to 22, with
				// the return value at index 0.
				spaEdit = new SqlParameter[23];
				if (spadata.Length > 0)
					spadata.CopyTo(spaEdit, 1);

				spaEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				spaEdit[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The edit access returns the hash table directly, replacing the empty one. If
					// it throws, Htbl stays empty.
					Htbl = CSqlServerDataEditAcess.Instance().Run("FTSP_180162", spaEdit, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					blnOk = false;
					strErrorDesp = ex.Message;
				}
			}

			// IsSuccess reflects blnOk, which only a caught exception sets to false.
			CRunReturn crr = new CRunReturn(blnOk,strErrorDesp,Dtb,Htbl);

			// A SqlTransaction's Connection becomes null once the transaction has been committed
			// or rolled back. Checking it avoids an InvalidOperationException from rolling back
			// twice, and the null check also covers callers that pass no transaction.
			if (!crr.IsSuccess)
				if (v_transaction != null && v_transaction .Connection != null)
					v_transaction.Rollback();

			// The result is returned whether or not the call succeeded, so callers must check
			// IsSuccess.
			return crr;
		}

		/// <summary>
		/// Opens its own connection and transaction, runs the transactional overload and commits
		/// only when that overload reports success.
		/// </summary>
		public CRunReturn Run(CPara_180163 v_para)
		{
			// The connection string comes from the current environment, and the using block closes
			// the connection on every exit.
			using (SqlConnection Conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				Conn.Open();
				// This transaction is passed down so that the inner overload can roll it back
				// itself on failure.
				SqlTransaction Tran = Conn.BeginTransaction();

				CRunReturn crr = this.Run(v_para,Conn,Tran);

				// On failure there is nothing to commit, because the inner call has already rolled
				// back. If the inner call throws instead, nothing is committed.
				if (crr.IsSuccess)
					Tran.Commit();

				return crr;
			}
		}
		/// <summary>
		/// Queries procedure FTSP_180163 inside the caller's connection and transaction, with the
		/// same result and rollback handling as the FTSP_180162 overload.
		/// </summary>
		public CRunReturn Run(CPara_180163 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// isSelect is fixed to true, so this overload always calls the query access.
			bool isSelect = true;	//if select method is true

			DataTable Dtb = new DataTable();
			Hashtable Htbl = new Hashtable();
			bool blnOk = true;
			string strErrorDesp = "";


			// Holds one slot per CPara_180163 field, which is later shifted up by one.
			SqlParameter[] spadata = new SqlParameter[13];

			spadata[0] = new SqlParameter("@SearchType", v_para.ParaDescription["SearchType", ParameterDirection.Input].DataType);
			spadata[0].Direction = v_para.ParaDescription["SearchType", ParameterDirection.Input].IoType;
			spadata[0].Value = v_para.SearchType;

			spadata[1] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
			spadata[1].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
			spadata[1].Value = v_para.ContractNo;

			spadata[2] = new SqlParameter("@CostType", v_para.ParaDescription["CostType", ParameterDirection.Input].DataType);
			spadata[2].Direction = v_para.ParaDescription["CostType", ParameterDirection.Input].IoType;
			spadata[2].Value = v_para.CostType;

			spadata[3] = new SqlParameter("@FeeType", v_para.ParaDescription["FeeType", ParameterDirection.Input].DataType);
			spadata[3].Direction = v_para.ParaDescription["FeeType", ParameterDirection.Input].IoType;
			spadata[3].Value = v_para.FeeType;

			spadata[4] = new SqlParameter("@FName", v_para.ParaDescription["FName", ParameterDirection.Input].DataType);
			spadata[4].Direction = v_para.ParaDescription["FName", ParameterDirection.Input].IoType;
			spadata[4].Value = v_para.FName;

			spadata[5] = new SqlParameter("@FBrief", v_para.ParaDescription["FBrief", ParameterDirection.Input].DataType);
			spadata[5].Direction = v_para.ParaDescription["FBrief", ParameterDirection.Input].IoType;
			spadata[5].Value = v_para.FBrief;

			spadata[6] = new SqlParameter("@FWlName", v_para.ParaDescription["FWlName", ParameterDirection.Input].DataType);
			spadata[6].Direction = v_para.ParaDescription["FWlName", ParameterDirection.Input].IoType;
			spadata[6].Value = v_para.FWlName;

			spadata[7] = new SqlParameter("@FYGFgAmt", v_para.ParaDescription["FYGFgAmt", ParameterDirection.Input].DataType);
			spadata[7].Direction = v_para.ParaDescription["FYGFgAmt", ParameterDirection.Input].IoType;
			spadata[7].Value = v_para.FYGFgAmt;

			spadata[8] = new SqlParameter("@FYgAmt", v_para.ParaDescription["FYgAmt", ParameterDirection.Input].DataType);
			spadata[8].Direction = v_para.ParaDescription["FYgAmt", ParameterDirection.Input].IoType;
			spadata[8].Value = v_para.FYgAmt;

			spadata[9] = new SqlParameter("@FSjFgAmt", v_para.ParaDescription["FSjFgAmt", ParameterDirection.Input].DataType);
			spadata[9].Direction = v_para.ParaDescription["FSjFgAmt", ParameterDirection.Input].IoType;
			spadata[9].Value = v_para.FSjFgAmt;

			spadata[10] = new SqlParameter("@FSjAmt", v_para.ParaDescription["FSjAmt", ParameterDirection.Input].DataType);
			spadata[10].Direction = v_para.ParaDescription["FSjAmt", ParameterDirection.Input].IoType;
			spadata[10].Value = v_para.FSjAmt;

			spadata[11] = new SqlParameter("@FOccurDate", v_para.ParaDescription["FOccurDate", ParameterDirection.Input].DataType);
			spadata[11].Direction = v_para.ParaDescription["FOccurDate", ParameterDirection.Input].IoType;
			// FOccurDate follows the same rule as PayDate: an empty value or one containing
			// 1900-01-01 becomes DBNull, and a null value throws before the try block.
			if ( (v_para.FOccurDate.Trim() == "") || (v_para.FOccurDate.Trim().IndexOf("1900-01-01") != -1) ) 
				spadata[11].Value = DBNull.Value;
			else
				spadata[11].Value = v_para.FOccurDate;

			spadata[12] = new SqlParameter("@FModalName", v_para.ParaDescription["FModalName", ParameterDirection.Input].DataType);
			spadata[12].Direction = v_para.ParaDescription["FModalName", ParameterDirection.Input].IoType;
			spadata[12].Value = v_para.FModalName;


			SqlParameter[] spaQuery;//return

			SqlParameter[] spaEdit;

			if (isSelect)
			{
				try
				{
	
					// The size 14 is the 13 data parameters plus the return value, which leaves
					// @FModalName at index 13.
					spaQuery = new SqlParameter[14];
					if (spadata.Length > 0)
						spadata.CopyTo(spaQuery, 1);

					spaQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					spaQuery[0].Direction = ParameterDirection.ReturnValue;

					// Htbl goes by ref so the query access can replace it. Exceptions are caught
					// and turned into a failed CRunReturn.
					Dtb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180163", spaQuery, v_connection, v_transaction, ref Htbl); 
				}
				catch (Exception ex)
				{
					blnOk = false;
					strErrorDesp = ex.Message;
				}
			}
			else
			{

				spaEdit = new SqlParameter[14];
				if (spadata.Length > 0)
					spadata.CopyTo(spaEdit, 1);

				spaEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				spaEdit[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					Htbl = CSqlServerDataEditAcess.Instance().Run("FTSP_180163", spaEdit, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					blnOk = false;
					strErrorDesp = ex.Message;
				}
			}

			// A failed call still carries the empty Dtb and Htbl alongside the error message.
			CRunReturn crr = new CRunReturn(blnOk,strErrorDesp,Dtb,Htbl);

			// Rolls back only a transaction that is still live, under the same Connection check as
			// above.
			if (!crr.IsSuccess)
				if (v_transaction != null && v_transaction .Connection != null)
					v_transaction.Rollback();

			return crr;
		}
		/// <summary>
		/// Repeats the own-connection pattern of the CPara_180163 wrapper, delegating to the Run
		/// overload that takes a CPara_180167 with a connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_180167 v_para)
		{
			using (SqlConnection Conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				Conn.Open();
				SqlTransaction Tran = Conn.BeginTransaction();

				CRunReturn crr = this.Run(v_para,Conn,Tran);

				// Commits only on success. Returning from inside the using block then closes the
				// connection.
				if (crr.IsSuccess)
					Tran.Commit();

				return crr;
			}
		}
	}
}
