/*
 * Provides two entry points for stored procedure FTSP_270139. The one-argument Run opens its own
 * connection from the platform's current connection string, starts a transaction, delegates to the
 * three-argument Run and commits only when that reports success. The three-argument Run builds 22
 * parameters plus a return-value slot. Like the FTSP_270136 overload, it chooses the query or edit
 * accessor by EditMode and rolls back on a caught failure. FeeDate is the one argument whose value
 * is changed before sending.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public partial class CCommon
	{
		/// <summary>
		/// On failure no Commit happens here, because the inner method has already rolled back.
		/// Disposing the connection at the end of the using block releases it. Exceptions from
		/// opening the connection or starting the transaction are not caught and reach the caller.
		/// </summary>
		public CRunReturn Run(CPara_270139 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturn = Run(v_para,v_connection,v_transaction);
				if (runReturn.IsSuccess)
				{
					// The transaction is committed only here, after the whole procedure call has
					// succeeded, so the inner Run never needs to commit.
					v_transaction.Commit();
				}
				return runReturn;
			}
		}
		/// <summary>
		/// Same contract as the caller-supplied-transaction overload for FTSP_270136: no commit,
		/// and failures are caught and rolled back.
		/// </summary>
		public CRunReturn Run(CPara_270139 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_editMode = false;
			DataTable ReturnTable = new DataTable ();
			Hashtable ResultOutput = new Hashtable ();
			bool success = true;
			string strError = "";
			// 22 slots, indices 0 to 21, copied below into a 23-slot array behind the return-value
			// parameter.
			SqlParameter[] cmdParams = new SqlParameter[22];
			if (v_para.EditMode == 0)
			{
				v_editMode = true;
			}
			cmdParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParams[0].Value = v_para.EditMode;
			cmdParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			cmdParams[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			cmdParams[1].Value = v_para.ID;
			cmdParams[2] = new SqlParameter("@CarryDetailID", v_para.ParaDescription["CarryDetailID",ParameterDirection.Input].DataType);
			cmdParams[2].Direction = v_para.ParaDescription["CarryDetailID",ParameterDirection.Input].IoType;
			cmdParams[2].Value = v_para.CarryDetailID;
			cmdParams[3] = new SqlParameter("@CarryDetailNo", v_para.ParaDescription["CarryDetailNo",ParameterDirection.Input].DataType);
			cmdParams[3].Direction = v_para.ParaDescription["CarryDetailNo",ParameterDirection.Input].IoType;
			cmdParams[3].Value = v_para.CarryDetailNo;
			cmdParams[4] = new SqlParameter("@FeeDetailID", v_para.ParaDescription["FeeDetailID",ParameterDirection.Input].DataType);
			cmdParams[4].Direction = v_para.ParaDescription["FeeDetailID",ParameterDirection.Input].IoType;
			cmdParams[4].Value = v_para.FeeDetailID;
			cmdParams[5] = new SqlParameter("@FeeNo", v_para.ParaDescription["FeeNo",ParameterDirection.Input].DataType);
			cmdParams[5].Direction = v_para.ParaDescription["FeeNo",ParameterDirection.Input].IoType;
			cmdParams[5].Value = v_para.FeeNo;
			cmdParams[6] = new SqlParameter("@FeeDate", v_para.ParaDescription["FeeDate",ParameterDirection.Input].DataType);
			cmdParams[6].Direction = v_para.ParaDescription["FeeDate",ParameterDirection.Input].IoType;
			// FeeDate is sent as SQL NULL when, after trimming, it is empty or contains the
			// sentinel date text checked here anywhere. A value holding that text followed by a
			// time part also maps to NULL. FeeDate must not be null, because Trim is called on it
			// directly outside the try blocks.
			if (v_para.FeeDate.Trim() == "" || v_para.FeeDate.Trim().IndexOf("1900-01-01") != -1)
			{
				cmdParams[6].Value = DBNull.Value;
			}
			else
			{
				// Otherwise the original untrimmed string is sent, surrounding spaces included.
				// Any conversion to the declared SQL type happens when the command runs.
				cmdParams[6].Value = v_para.FeeDate;
			}
			cmdParams[7] = new SqlParameter("@CustName", v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			cmdParams[7].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			cmdParams[7].Value = v_para.CustName;
			cmdParams[8] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName",ParameterDirection.Input].DataType);
			cmdParams[8].Direction = v_para.ParaDescription["iFeeName",ParameterDirection.Input].IoType;
			cmdParams[8].Value = v_para.iFeeName;
			cmdParams[9] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			cmdParams[9].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			cmdParams[9].Value = v_para.ContractNo;
			cmdParams[10] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			cmdParams[10].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			cmdParams[10].Value = v_para.ContractID;
			cmdParams[11] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			cmdParams[11].Direction = v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			cmdParams[11].Value = v_para.StockNo;
			cmdParams[12] = new SqlParameter("@StockID", v_para.ParaDescription["StockID",ParameterDirection.Input].DataType);
			cmdParams[12].Direction = v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;
			cmdParams[12].Value = v_para.StockID;
			cmdParams[13] = new SqlParameter("@FarePrice", v_para.ParaDescription["FarePrice",ParameterDirection.Input].DataType);
			cmdParams[13].Direction = v_para.ParaDescription["FarePrice",ParameterDirection.Input].IoType;
			cmdParams[13].Value = v_para.FarePrice;
			cmdParams[14] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			cmdParams[14].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			cmdParams[14].Value = v_para.MoneyKind;
			cmdParams[15] = new SqlParameter("@RMBRate", v_para.ParaDescription["RMBRate",ParameterDirection.Input].DataType);
			cmdParams[15].Direction = v_para.ParaDescription["RMBRate",ParameterDirection.Input].IoType;
			cmdParams[15].Value = v_para.RMBRate;
			cmdParams[16] = new SqlParameter("@USDRate", v_para.ParaDescription["USDRate",ParameterDirection.Input].DataType);
			cmdParams[16].Direction = v_para.ParaDescription["USDRate",ParameterDirection.Input].IoType;
			cmdParams[16].Value = v_para.USDRate;
			cmdParams[17] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			cmdParams[17].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			cmdParams[17].Value = v_para.OpName;
			cmdParams[18] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			cmdParams[18].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			cmdParams[18].Value = v_para.OpCode;
			cmdParams[19] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			cmdParams[19].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			cmdParams[19].Value = v_para.Memo;
			cmdParams[20] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			cmdParams[20].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			cmdParams[20].Value = v_para.Status;
			cmdParams[21] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParams[21].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParams[21].Value = v_para.SortID;
			// EditMode 0 again selects the query accessor and a result table, and every other
			// value selects the edit accessor.
			if (v_editMode)
			{
				try
				{
					SqlParameter[] cmdParamsQuery = new SqlParameter[23];
					if (cmdParams.Length > 0)
					{
						// Slots 1 to 22 receive the same parameter objects; for example, @SortID
						// moves from index 21 to index 22.
						cmdParams.CopyTo(cmdParamsQuery, 1);
					}
					cmdParamsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParamsQuery[0].Direction = ParameterDirection.ReturnValue;
					ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270139", cmdParamsQuery, v_connection,v_transaction,ref ResultOutput);
				}
				catch (Exception e)
				{
					success = false;
					strError = e.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParamsEdit = new SqlParameter[23];
				if (cmdParams.Length > 0)
				{
					cmdParams.CopyTo(cmdParamsEdit, 1);
				}
				cmdParamsEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParamsEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Only the output hashtable comes back on this path, and ReturnTable stays
					// empty.
					ResultOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_270139", cmdParamsEdit, v_connection,v_transaction);
				}
				catch (Exception e)
				{
					success = false;
					strError = e.Message;
				}				
			}
			CRunReturn runReturn = new CRunReturn(success,strError,ReturnTable,ResultOutput);
			if (!runReturn.IsSuccess)
			{
				// Skips the rollback when no transaction was passed or it has already finished.
				// After this rollback, the one-argument Run sees IsSuccess false and does not
				// commit.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return runReturn;
		}
	}
}
