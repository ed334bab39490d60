/*
 * Runs stored procedures for several parameter objects of the CPay class and wraps each outcome in
 * a CRunReturn. Each overload that takes a connection and transaction first builds a SqlParameter
 * array from the parameter object's ParaDescription and sets the input values. It then puts a
 * return-value slot in front and passes the array to the query accessor or the edit accessor,
 * chosen by a flag set at the method's start. A caught exception becomes a false success flag plus
 * its message, and the caller's transaction is rolled back. The single-argument overloads open
 * their own connection and transaction around these calls and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		/// <summary>
		/// Builds the parameter list for the procedures numbered 320104 from the descriptors in
		/// v_para.ParaDescription and runs it on the caller's connection and transaction. The
		/// caller keeps ownership of both. This method never commits, but it rolls the transaction
		/// back when the call fails, so a caller that goes on using the transaction afterwards will
		/// find it already finished.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320104 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Chooses the accessor below: true sends the call through the query accessor, which
			// yields a DataTable, and false through the edit accessor, which yields only a
			// Hashtable. The value is set here and is not changed later in the method.
			bool v_IsQuery = false;
			// Stays an empty table unless the query branch fills it, so the table handed to
			// CRunReturn is never null.
			DataTable v_table = new DataTable();
			// Starts empty and is replaced by the accessor's result on success; when the edit
			// branch fails, this empty one is what gets passed on.
			Hashtable v_hashtable = new Hashtable();
			// These defaults assume success, and only the catch blocks below change them, so a run
			// with no exception reports true with an empty message.
			bool v_is_Successful = true;
			string v_message = "";
			// Holds 19 descriptors, one for each field the procedure reports. None of them gets a
			// Value, and each takes its SQL type and Direction from the descriptor stored under
			// the field name with the ReturnValue key. Adding a field means enlarging this array
			// and both 20-slot arrays below by one; otherwise CopyTo throws.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[19];
			// Anything that throws during this setup happens before the try blocks, so the
			// exception leaves Run without building a CRunReturn and without reaching the rollback
			// below.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@BankSlipNo", v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@BankName", v_para.ParaDescription["BankName", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["BankName", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new System.Data.SqlClient.SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new System.Data.SqlClient.SqlParameter("@USDRatio", v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new System.Data.SqlClient.SqlParameter("@ShouhuiMoney", v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new System.Data.SqlClient.SqlParameter("@ShouhuiMoneyRMB", v_para.ParaDescription["ShouhuiMoneyRMB", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["ShouhuiMoneyRMB", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new System.Data.SqlClient.SqlParameter("@RuZhangMoney", v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new System.Data.SqlClient.SqlParameter("@RuZhangMoneyRMB", v_para.ParaDescription["RuZhangMoneyRMB", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["RuZhangMoneyRMB", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new System.Data.SqlClient.SqlParameter("@GuoWaiFare", v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[15] = new System.Data.SqlClient.SqlParameter("@GuoWaiFareRMB", v_para.ParaDescription["GuoWaiFareRMB", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["GuoWaiFareRMB", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[16] = new System.Data.SqlClient.SqlParameter("@GuoNeiFare", v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[17] = new System.Data.SqlClient.SqlParameter("@YaHuiFare", v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[18] = new System.Data.SqlClient.SqlParameter("@YaHuiFareRMB", v_para.ParaDescription["YaHuiFareRMB", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["YaHuiFareRMB", System.Data.ParameterDirection.ReturnValue].IoType;

			if (v_IsQuery)
			{
				try
				{
					// This array is one slot larger than v_parameters. Copying the 19 entries from
					// index 1 fills slots 1 to 19 and leaves slot 0 for the return value (19 + 1 =
					// 20). CopyTo never touches slot 0, so it is fine to assign that slot
					// afterwards.
					System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[20];
					if (v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_querParameters, 1);
					}
					// @tradesysreturn carries the stored procedure's integer return value, which
					// SQL Server reports only through a parameter whose direction is ReturnValue.
					v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query accessor runs FTSP_320104 and returns the rows as a DataTable.
					// v_hashtable is passed by reference so the accessor can fill it as well.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_320104", v_querParameters, v_connection, v_transaction, ref v_hashtable);
				}
				catch (System.Exception ex)
				{
					// Any exception from the array copy or the accessor is caught here. Only its
					// message is kept; the exception type and stack trace are dropped.
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			else
			{
				// Here the array is built outside the try. A size mismatch between v_parameters
				// and this array therefore throws past the catch instead of becoming a failed
				// CRunReturn.
				System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[20];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_querParameters, 1);
				}
				v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor runs FTStatSP_320104, a different procedure from the one
					// in the query branch. Its returned Hashtable replaces the empty one. No
					// DataTable comes back, so v_table stays empty.
					v_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_320104", v_querParameters, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			// The result bundles the flag, message, table and hashtable, and the rollback decision
			// below reads IsSuccess from this object.
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_is_Successful, v_message, v_table, v_hashtable);
			if (!v_result.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once a transaction has been committed or
				// rolled back, so this test avoids a second Rollback, which would throw. It also
				// lets a null transaction pass through untouched.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rolling back discards all work done earlier in the same transaction, not
					// just this call's. This is why the connection-owning overloads commit only
					// when IsSuccess is true.
					v_transaction.Rollback();
				}
			}
			return v_result;
		}

		/// <summary>
		/// Opens its own connection from the platform's current connection string, starts a
		/// transaction, runs the 320105 overload below on it, and commits only on success. On
		/// failure that overload has already rolled back, so nothing is left to undo. The using
		/// block then disposes the connection after the result has been taken.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320105 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The called overload needs this transaction in order to undo its own work on
				// failure; with a null transaction, its guard would skip the rollback.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
				// Commit is skipped on failure because the transaction has already been rolled
				// back by then, and committing a finished transaction would throw.
				if (v_returnValue.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_returnValue;
			}
		}

		/// <summary>
		/// Follows the same pattern as the 320104 overload, but for procedures FTSP_320105 and
		/// FTStatSP_320105, with 20 descriptors. The first two are inputs that carry values; the
		/// remaining 18 are fields keyed with ReturnValue that carry none.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320105 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			DataTable v_table = new DataTable();
			Hashtable v_hashtable = new Hashtable();
			bool v_is_Successful = true;
			string v_message = "";
			// With 20 entries here, the arrays below need 21 slots: slots 1 to 20 take these
			// entries and slot 0 takes the return value.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[20];
			// Input fields are looked up with the Input key, while the value-less fields further
			// down use the ReturnValue key.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@dtfSignContract", v_para.ParaDescription["dtfSignContract", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["dtfSignContract", System.Data.ParameterDirection.Input].IoType;
			// A string that is empty after trimming, or that contains the sentinel date text
			// tested here, becomes DBNull, so the procedure receives SQL NULL. For example, an
			// all-space string trims to empty and is sent as DBNull; any other text is passed
			// through as the raw string. A null dtfSignContract throws at Trim, outside any try.
			if (v_para.dtfSignContract.Trim() == "" || v_para.dtfSignContract.Trim().IndexOf("1900-01-01") != -1)
			{
				v_parameters[0].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[0].Value = v_para.dtfSignContract;
			}
			// The upper bound of the range gets the same empty-or-sentinel test, independently of
			// the lower bound, so one end may be NULL while the other carries a value.
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@dttSignContract", v_para.ParaDescription["dttSignContract", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["dttSignContract", System.Data.ParameterDirection.Input].IoType;
			if (v_para.dttSignContract.Trim() == "" || v_para.dttSignContract.Trim().IndexOf("1900-01-01") != -1)
			{
				v_parameters[1].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[1].Value = v_para.dttSignContract;
			}
			// From here on only the type and direction are set, so these fields carry no Value
			// into the call.
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@BankSlipNo", v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new System.Data.SqlClient.SqlParameter("@BankName", v_para.ParaDescription["BankName", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["BankName", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new System.Data.SqlClient.SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new System.Data.SqlClient.SqlParameter("@USDRatio", v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new System.Data.SqlClient.SqlParameter("@ShouhuiMoney", v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new System.Data.SqlClient.SqlParameter("@RuZhangMoney", v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new System.Data.SqlClient.SqlParameter("@GuoWaiFare", v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[15] = new System.Data.SqlClient.SqlParameter("@GuoNeiFare", v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[16] = new System.Data.SqlClient.SqlParameter("@YaHuiFare", v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[17] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[18] = new System.Data.SqlClient.SqlParameter("@BIllNO", v_para.ParaDescription["BIllNO", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["BIllNO", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[19] = new System.Data.SqlClient.SqlParameter("@YRLAMT", v_para.ParaDescription["YRLAMT", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["YRLAMT", System.Data.ParameterDirection.ReturnValue].IoType;

			if (v_IsQuery)
			{
				try
				{
					// The 21 slots hold the 20 descriptors copied from index 1 plus the return
					// value in slot 0.
					System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[21];
					if (v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_querParameters, 1);
					}
					v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Runs FTSP_320105 through the query accessor; the returned rows become
					// v_table and the accessor may also fill v_hashtable by reference.
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_320105", v_querParameters, v_connection, v_transaction, ref v_hashtable);
				}
				catch (System.Exception ex)
				{
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			else
			{
				// As in the other edit branches, a count mismatch with the 20-entry v_parameters
				// makes CopyTo throw here, outside the try.
				System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[21];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_querParameters, 1);
				}
				v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_320105 runs through the edit accessor. Its Hashtable becomes the
					// result's, and v_table stays empty.
					v_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_320105", v_querParameters, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_is_Successful, v_message, v_table, v_hashtable);
			if (!v_result.IsSuccess)
			{
				// Uses the same guard as the 320104 overload, so a transaction that is absent or
				// already finished is not rolled back again.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_result;
		}

		/// <summary>
		/// Connection-owning wrapper for the 320204 parameters, with the same shape as the 320105
		/// wrapper: open, begin, delegate, and commit only when IsSuccess is true.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320204 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
				if (v_returnValue.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_returnValue;
			}
		}

		/// <summary>
		/// Runs FTSP_320204 or FTStatSP_320204 with 15 descriptors. The first four are inputs that
		/// carry values; the remaining 11 are fields keyed with ReturnValue that carry none.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320204 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			DataTable v_table = new DataTable();
			Hashtable v_hashtable = new Hashtable();
			bool v_is_Successful = true;
			string v_message = "";
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[15];
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@CarryInvoiceNoIn", v_para.ParaDescription["CarryInvoiceNoIn", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["CarryInvoiceNoIn", System.Data.ParameterDirection.Input].IoType;
			// CarryInvoiceNoIn is passed through as is, with no empty or sentinel check, so an
			// empty string reaches the procedure as an empty string rather than as NULL.
			v_parameters[0].Value = v_para.CarryInvoiceNoIn;
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@dtfShipping", v_para.ParaDescription["dtfShipping", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["dtfShipping", System.Data.ParameterDirection.Input].IoType;
			// The shipping range bounds follow the same rule as the contract dates: a value that
			// is empty after trimming or contains the sentinel text becomes DBNull, each bound on
			// its own.
			if (v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
			{
				v_parameters[1].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[1].Value = v_para.dtfShipping;
			}
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@dttShipping", v_para.ParaDescription["dttShipping", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["dttShipping", System.Data.ParameterDirection.Input].IoType;
			if (v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
			{
				v_parameters[2].Value = System.DBNull.Value;
			}
			else
			{
				v_parameters[2].Value = v_para.dttShipping;
			}
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			// CustID is also passed through unchanged, like CarryInvoiceNoIn, with no conversion
			// to DBNull.
			v_parameters[3].Value = v_para.CustID;
			// @CarryInvoiceNo is a separate parameter from the @CarryInvoiceNoIn input above; it
			// gets only a type and a direction.
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@CarryInvoiceNo", v_para.ParaDescription["CarryInvoiceNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["CarryInvoiceNo", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@STOCKNO", v_para.ParaDescription["STOCKNO", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["STOCKNO", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@CUSTNAME", v_para.ParaDescription["CUSTNAME", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["CUSTNAME", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[7] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[8] = new System.Data.SqlClient.SqlParameter("@CUSTOPCODE", v_para.ParaDescription["CUSTOPCODE", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["CUSTOPCODE", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[9] = new System.Data.SqlClient.SqlParameter("@LJPAY", v_para.ParaDescription["LJPAY", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["LJPAY", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[10] = new System.Data.SqlClient.SqlParameter("@TOTALPRICE", v_para.ParaDescription["TOTALPRICE", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["TOTALPRICE", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[11] = new System.Data.SqlClient.SqlParameter("@PAYREST", v_para.ParaDescription["PAYREST", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["PAYREST", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[12] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[13] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new System.Data.SqlClient.SqlParameter("@STOCKID", v_para.ParaDescription["STOCKID", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["STOCKID", System.Data.ParameterDirection.ReturnValue].IoType;

			if (v_IsQuery)
			{
				try
				{
					// The 16 slots hold the 15 descriptors copied from index 1 plus the return
					// value at index 0.
					System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[16];
					if (v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_querParameters, 1);
					}
					v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_320204", v_querParameters, v_connection, v_transaction, ref v_hashtable);
				}
				catch (System.Exception ex)
				{
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			else
			{
				// As in the other overloads, this array is built outside the try, so a count
				// mismatch with v_parameters escapes as an exception.
				System.Data.SqlClient.SqlParameter[] v_querParameters = new System.Data.SqlClient.SqlParameter[16];
				if (v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_querParameters, 1);
				}
				v_querParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_querParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// FTStatSP_320204 runs through the edit accessor. Its Hashtable becomes the
					// result's, and v_table stays empty.
					v_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_320204", v_querParameters, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_is_Successful = false;
					v_message = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_is_Successful, v_message, v_table, v_hashtable);
			if (!v_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_result;
		}

		/// <summary>
		/// Wrapper for the 320205 parameters. It follows the same open, begin, delegate,
		/// commit-on-success sequence and passes v_para to the overload that takes a connection and
		/// transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_stat320205 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// If the called overload throws instead of returning, neither the Commit here nor
				// its own rollback runs. The exception leaves this method through the using block,
				// which disposes the connection.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
				if (v_returnValue.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_returnValue;
			}
		}
	}
}
