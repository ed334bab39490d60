/*
 * Overloads of Run, chosen by the type of the parameter object, turn that object's fields into
 * SqlParameters and call a numbered stored procedure. The one-argument overloads open a connection
 * from CEnvironment's current connection string, start a transaction, pass both to the matching
 * three-argument overload, and commit only when it reports success. The three-argument overloads
 * read each parameter's SQL type and direction from the object's ParaDescription and put an int
 * return-value parameter first. They use the query helper, which yields a DataTable, when EditMode
 * is 0, and the edit helper, which yields a Hashtable of outputs, for any other EditMode. An
 * exception from either helper becomes a failed CRunReturn that carries the message, and that
 * failure rolls back whatever transaction the caller supplied.
 */
namespace PelteVio.Common 
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.Security.Permissions;
	using System.Text;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer;
public partial class CCommon : object
{
	/// <summary>
	/// Calls FTSP_270272 with nine values from v_para on the caller's connection and transaction.
	/// It never opens, commits or closes anything, so the caller owns both. On failure it rolls the
	/// transaction back before returning.
	/// </summary>
	public CRunReturn Run(CPara_270272 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// isQuery is true only when EditMode is exactly 0. For example, 0 runs the query helper,
		// while 1, 2 or -1 all run the edit helper.
		bool isQuery = false;
		// Both results start out empty. If a path is not taken, or its helper throws, CRunReturn
		// still gets a non-null empty table or hashtable.
		System.Data.DataTable resultTable = new System.Data.DataTable();
		System.Collections.Hashtable outputValues = new System.Collections.Hashtable();
		bool isSuccess = true;
		string errorMessage = "";
		// There is one slot for each value set below. The call arrays add @tradesysreturn in
		// front, giving 10 elements, so adding a value means growing both counts and both lists.
		SqlParameter[] parameters = new SqlParameter[9];
		if (v_para.EditMode == 0)
		{
			isQuery = true;
		}
        // ParaDescription is keyed by the name without the @ and by a direction. Any exception
        // from these lookups, or from reading v_para, happens before the try blocks. Such an
        // exception reaches the caller instead of becoming a failed CRunReturn, and no rollback
        // happens here.
        parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
		parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		// ID is the one entry looked up with InputOutput rather than Input, so its description is
		// that of a parameter the procedure may also write back to.
		parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
		parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.ID;
		parameters[2] = new SqlParameter("@TemplateName", v_para.ParaDescription["TemplateName", System.Data.ParameterDirection.Input].DataType);
		parameters[2].Direction = v_para.ParaDescription["TemplateName", System.Data.ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.TemplateName;
		parameters[3] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
		parameters[3].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.Memo;
		parameters[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
		parameters[4].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.ModuleID;
		parameters[5] = new SqlParameter("@MainType", v_para.ParaDescription["MainType", System.Data.ParameterDirection.Input].DataType);
		parameters[5].Direction = v_para.ParaDescription["MainType", System.Data.ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.MainType;
		parameters[6] = new SqlParameter("@ItemType", v_para.ParaDescription["ItemType", System.Data.ParameterDirection.Input].DataType);
		parameters[6].Direction = v_para.ParaDescription["ItemType", System.Data.ParameterDirection.Input].IoType;
		parameters[6].Value = v_para.ItemType;
		parameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
		parameters[7].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
		parameters[7].Value = v_para.SortID;
		parameters[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
		parameters[8].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
		parameters[8].Value = v_para.Status;
		if (isQuery)
		{
			try
			{
				// The query helper returns the result set as a DataTable and may fill outputValues
				// through the ref argument. The @tradesysreturn parameter is created fresh for
				// each call to receive the procedure's int return value.
				resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270272", new SqlParameter[10]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]}, v_connection, v_transaction, ref outputValues);
			}
			catch (System.Exception ex)
			{
				// Only exceptions from the helper call land here. The message is kept and the
				// exception itself is dropped, and resultTable stays empty because the assignment
				// never completed.
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		else
		{
			try
			{
				// The edit helper gets the same ten-element list but returns only the output
				// hashtable, so resultTable is always the empty table on this path.
				outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270272", new SqlParameter[10]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]}, v_connection, v_transaction);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		// On success errorMessage is still the empty string. On failure it holds the exception
		// message and isSuccess is false.
		CRunReturn runReturn = new CRunReturn(isSuccess, errorMessage, resultTable, outputValues);
		// Rollback runs only on failure, and only when there is a transaction whose Connection is
		// still set. SqlTransaction.Connection is null once a transaction has been committed or
		// rolled back, so a finished transaction is skipped, and a null v_transaction is simply
		// ignored.
		if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
		// After a failure the caller's transaction is already rolled back. The caller should treat
		// it as finished rather than commit or roll it back again.
		return runReturn;
	}
	
	/// <summary>
	/// Runs FTSP_270274 in a transaction of its own, on a fresh connection built from
	/// CEnvironment's current connection string.
	/// </summary>
	public CRunReturn Run(CPara_270274 v_para)
	{
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			connection.Open();
			// BeginTransaction needs the connection already opened on the line above. The
			// transaction is then shared with every statement the inner overload runs.
			SqlTransaction transaction = connection.BeginTransaction();
			CRunReturn result = Run(v_para, connection, transaction);
			// Commit happens only on success. On failure the inner overload has already rolled the
			// transaction back, so nothing further is done before the connection is disposed.
			if (result.IsSuccess)
			{
				transaction.Commit();
			}
			// Returning inside using still disposes the connection. If the inner overload throws
			// while building parameters, this transaction is neither committed nor rolled back
			// here, and the exception leaves through the using block.
			return result;
		}
	}
	
	/// <summary>
	/// Follows the same flow as the FTSP_270272 overload, but with fourteen values, including two
	/// timestamp strings that are sent as NULL when blank.
	/// </summary>
	public CRunReturn Run(CPara_270274 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		bool isQuery = false;
		System.Data.DataTable resultTable = new System.Data.DataTable();
		System.Collections.Hashtable outputValues = new System.Collections.Hashtable();
		bool isSuccess = true;
		string errorMessage = "";
		// Fourteen values plus the return-value parameter make the fifteen-element arrays passed
		// below.
		SqlParameter[] parameters = new SqlParameter[14];
		if (v_para.EditMode == 0)
		{
			isQuery = true;
		}
        parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
		parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
		parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.ID;
		parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
		parameters[2].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.ModuleID;
		parameters[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
		parameters[3].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.BillID;
		parameters[4] = new SqlParameter("@FeeType", v_para.ParaDescription["FeeType", System.Data.ParameterDirection.Input].DataType);
		parameters[4].Direction = v_para.ParaDescription["FeeType", System.Data.ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.FeeType;
		parameters[5] = new SqlParameter("@Amt", v_para.ParaDescription["Amt", System.Data.ParameterDirection.Input].DataType);
		parameters[5].Direction = v_para.ParaDescription["Amt", System.Data.ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.Amt;
		parameters[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
		parameters[6].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
		parameters[6].Value = v_para.Memo;
		parameters[7] = new SqlParameter("@ParentGuid", v_para.ParaDescription["ParentGuid", System.Data.ParameterDirection.Input].DataType);
		parameters[7].Direction = v_para.ParaDescription["ParentGuid", System.Data.ParameterDirection.Input].IoType;
		parameters[7].Value = v_para.ParentGuid;
		parameters[8] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
		parameters[8].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
		// After trimming, a CreateTime that is empty or contains the fixed date text tested here
		// is sent as DBNull, so the procedure receives NULL. For example, three spaces become
		// NULL. Trim is called directly on CreateTime, so it must not be null, and that exception
		// would occur outside the try blocks.
		if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
		{
			parameters[8].Value = DBNull.Value;
		}
		else
		{
			// The original untrimmed string is passed, and its conversion is left to the
			// parameter's declared type.
			parameters[8].Value = v_para.CreateTime;
		}
		parameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
		parameters[9].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
		parameters[9].Value = v_para.OpCode;
		parameters[10] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].DataType);
		parameters[10].Direction = v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].IoType;
		// EditTime follows the same NULL rule as CreateTime, in slot 10.
		if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
		{
			parameters[10].Value = DBNull.Value;
		}
		else
		{
			parameters[10].Value = v_para.EditTime;
		}
		parameters[11] = new SqlParameter("@EditCode", v_para.ParaDescription["EditCode", System.Data.ParameterDirection.Input].DataType);
		parameters[11].Direction = v_para.ParaDescription["EditCode", System.Data.ParameterDirection.Input].IoType;
		parameters[11].Value = v_para.EditCode;
		parameters[12] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].DataType);
		parameters[12].Direction = v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].IoType;
		parameters[12].Value = v_para.RecGuid;
		parameters[13] = new SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
		parameters[13].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
		parameters[13].Value = v_para.Status;
		if (isQuery)
		{
			try
			{
				// FTSP_270274 gets fifteen parameters in array order: @tradesysreturn first, then
				// slots 0 through 13.
				resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270274", new SqlParameter[15]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]
					,parameters[11]
					,parameters[12]
					,parameters[13]}, v_connection, v_transaction, ref outputValues);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		else
		{
			try
			{
				// The edit path passes the same fifteen-element list, and only the returned
				// hashtable carries results back.
				outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270274", new SqlParameter[15]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]
					,parameters[11]
					,parameters[12]
					,parameters[13]}, v_connection, v_transaction);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		// The result is built the same way as in the FTSP_270272 overload, with an empty table
		// when the edit helper ran.
		CRunReturn runReturn = new CRunReturn(isSuccess, errorMessage, resultTable, outputValues);
		// Uses the same rollback rule as above: only on failure, and only while the transaction
		// still has a connection.
		if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
		return runReturn;
	}
	
	/// <summary>
	/// Runs FTSP_270275 inside its own transaction on a new connection, committing only when the
	/// inner overload succeeds.
	/// </summary>
	public CRunReturn Run(CPara_270275 v_para)
	{
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			connection.Open();
			SqlTransaction transaction = connection.BeginTransaction();
			// The inner overload handles rollback on failure, so this wrapper only decides whether
			// to commit.
			CRunReturn result = Run(v_para, connection, transaction);
			if (result.IsSuccess)
			{
				transaction.Commit();
			}
			return result;
		}
	}
	
	/// <summary>
	/// Builds eighteen values for FTSP_270275. Here DetailID, not ID, is the InputOutput parameter,
	/// and both CreateTime and EditTime follow the NULL rule for blank strings.
	/// </summary>
	public CRunReturn Run(CPara_270275 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		bool isQuery = false;
		System.Data.DataTable resultTable = new System.Data.DataTable();
		System.Collections.Hashtable outputValues = new System.Collections.Hashtable();
		bool isSuccess = true;
		string errorMessage = "";
		// Eighteen values plus @tradesysreturn make the nineteen-element arrays below, so every
		// slot from 0 to 17 must be filled before the call.
		SqlParameter[] parameters = new SqlParameter[18];
		if (v_para.EditMode == 0)
		{
			isQuery = true;
		}
        parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
		parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		// DetailID is looked up with InputOutput, and StorageFeeID on the next line is an ordinary
		// input.
		parameters[1] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", System.Data.ParameterDirection.InputOutput].DataType);
		parameters[1].Direction = v_para.ParaDescription["DetailID", System.Data.ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.DetailID;
		parameters[2] = new SqlParameter("@StorageFeeID", v_para.ParaDescription["StorageFeeID", System.Data.ParameterDirection.Input].DataType);
		parameters[2].Direction = v_para.ParaDescription["StorageFeeID", System.Data.ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.StorageFeeID;
		parameters[3] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", System.Data.ParameterDirection.Input].DataType);
		parameters[3].Direction = v_para.ParaDescription["ProductID", System.Data.ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.ProductID;
		parameters[4] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", System.Data.ParameterDirection.Input].DataType);
		parameters[4].Direction = v_para.ParaDescription["SpecID", System.Data.ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.SpecID;
		parameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].DataType);
		parameters[5].Direction = v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.GoodsCode;
		parameters[6] = new SqlParameter("@GoodsName", v_para.ParaDescription["GoodsName", System.Data.ParameterDirection.Input].DataType);
		parameters[6].Direction = v_para.ParaDescription["GoodsName", System.Data.ParameterDirection.Input].IoType;
		parameters[6].Value = v_para.GoodsName;
		parameters[7] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].DataType);
		parameters[7].Direction = v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].IoType;
		parameters[7].Value = v_para.SpecNo;
		parameters[8] = new SqlParameter("@ShareAmt", v_para.ParaDescription["ShareAmt", System.Data.ParameterDirection.Input].DataType);
		parameters[8].Direction = v_para.ParaDescription["ShareAmt", System.Data.ParameterDirection.Input].IoType;
		parameters[8].Value = v_para.ShareAmt;
		parameters[9] = new SqlParameter("@SaveToField", v_para.ParaDescription["SaveToField", System.Data.ParameterDirection.Input].DataType);
		parameters[9].Direction = v_para.ParaDescription["SaveToField", System.Data.ParameterDirection.Input].IoType;
		parameters[9].Value = v_para.SaveToField;
		parameters[10] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
		parameters[10].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
		// A blank CreateTime, or one containing the fixed date text, becomes DBNull. Any other
		// value is passed untrimmed.
		if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
		{
			parameters[10].Value = DBNull.Value;
		}
		else
		{
			parameters[10].Value = v_para.CreateTime;
		}
		parameters[11] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
		parameters[11].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
		parameters[11].Value = v_para.OpCode;
		parameters[12] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].DataType);
		parameters[12].Direction = v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].IoType;
		// EditTime follows the same rule, in slot 12, and also requires a non-null string.
		if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
		{
			parameters[12].Value = DBNull.Value;
		}
		else
		{
			parameters[12].Value = v_para.EditTime;
		}
		parameters[13] = new SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode", System.Data.ParameterDirection.Input].DataType);
		parameters[13].Direction = v_para.ParaDescription["EditOpCode", System.Data.ParameterDirection.Input].IoType;
		parameters[13].Value = v_para.EditOpCode;
		parameters[14] = new SqlParameter("@ParentGuid", v_para.ParaDescription["ParentGuid", System.Data.ParameterDirection.Input].DataType);
		parameters[14].Direction = v_para.ParaDescription["ParentGuid", System.Data.ParameterDirection.Input].IoType;
		parameters[14].Value = v_para.ParentGuid;
		parameters[15] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].DataType);
		parameters[15].Direction = v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].IoType;
		parameters[15].Value = v_para.RecGuid;
		parameters[16] = new SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
		parameters[16].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
		parameters[16].Value = v_para.Status;
		// ProGuid is the last slot, so it is the nineteenth element once @tradesysreturn is placed
		// first.
		parameters[17] = new SqlParameter("@ProGuid", v_para.ParaDescription["ProGuid", System.Data.ParameterDirection.Input].DataType);
		parameters[17].Direction = v_para.ParaDescription["ProGuid", System.Data.ParameterDirection.Input].IoType;
		parameters[17].Value = v_para.ProGuid;
		if (isQuery)
		{
			try
			{
				// The query path for FTSP_270275 yields the DataTable and any outputs the helper
				// records in outputValues.
				resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270275", new SqlParameter[19]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]
					,parameters[11]
					,parameters[12]
					,parameters[13]
					,parameters[14]
					,parameters[15]
					,parameters[16]
					,parameters[17]}, v_connection, v_transaction, ref outputValues);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		else
		{
			try
			{
				// The edit path yields only the output hashtable, and the table stays empty.
				outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270275", new SqlParameter[19]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]
					,parameters[11]
					,parameters[12]
					,parameters[13]
					,parameters[14]
					,parameters[15]
					,parameters[16]
					,parameters[17]}, v_connection, v_transaction);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		// A failure from either helper produces isSuccess false and rolls back the supplied
		// transaction below.
		CRunReturn runReturn = new CRunReturn(isSuccess, errorMessage, resultTable, outputValues);
		if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
		return runReturn;
	}
	
	/// <summary>
	/// Runs FTSP_270276 in a transaction opened on a fresh connection, committing only on success.
	/// </summary>
	public CRunReturn Run(CPara_270276 v_para)
	{
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			connection.Open();
			SqlTransaction transaction = connection.BeginTransaction();
			// The same connection and transaction are handed down, so the procedure's work and the
			// commit share one scope.
			CRunReturn result = Run(v_para, connection, transaction);
			if (result.IsSuccess)
			{
				transaction.Commit();
			}
			return result;
		}
	}
	
	/// <summary>
	/// Builds eleven values for FTSP_270276. Only CreateTime follows the NULL rule here, since
	/// there is no EditTime parameter.
	/// </summary>
	public CRunReturn Run(CPara_270276 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		bool isQuery = false;
		System.Data.DataTable resultTable = new System.Data.DataTable();
		System.Collections.Hashtable outputValues = new System.Collections.Hashtable();
		bool isSuccess = true;
		string errorMessage = "";
		// Eleven values plus @tradesysreturn make the twelve-element arrays below.
		SqlParameter[] parameters = new SqlParameter[11];
		if (v_para.EditMode == 0)
		{
			isQuery = true;
		}
        parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
		parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
		parameters[0].Value = v_para.EditMode;
		parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
		parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
		parameters[1].Value = v_para.ID;
		parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
		parameters[2].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
		parameters[2].Value = v_para.ModuleID;
		parameters[3] = new SqlParameter("@FeeType", v_para.ParaDescription["FeeType", System.Data.ParameterDirection.Input].DataType);
		parameters[3].Direction = v_para.ParaDescription["FeeType", System.Data.ParameterDirection.Input].IoType;
		parameters[3].Value = v_para.FeeType;
		parameters[4] = new SqlParameter("@ShareByField", v_para.ParaDescription["ShareByField", System.Data.ParameterDirection.Input].DataType);
		parameters[4].Direction = v_para.ParaDescription["ShareByField", System.Data.ParameterDirection.Input].IoType;
		parameters[4].Value = v_para.ShareByField;
		parameters[5] = new SqlParameter("@ShareByFieldCaption", v_para.ParaDescription["ShareByFieldCaption", System.Data.ParameterDirection.Input].DataType);
		parameters[5].Direction = v_para.ParaDescription["ShareByFieldCaption", System.Data.ParameterDirection.Input].IoType;
		parameters[5].Value = v_para.ShareByFieldCaption;
		parameters[6] = new SqlParameter("@SaveToField", v_para.ParaDescription["SaveToField", System.Data.ParameterDirection.Input].DataType);
		parameters[6].Direction = v_para.ParaDescription["SaveToField", System.Data.ParameterDirection.Input].IoType;
		parameters[6].Value = v_para.SaveToField;
		parameters[7] = new SqlParameter("@SaveToFieldCaption", v_para.ParaDescription["SaveToFieldCaption", System.Data.ParameterDirection.Input].DataType);
		parameters[7].Direction = v_para.ParaDescription["SaveToFieldCaption", System.Data.ParameterDirection.Input].IoType;
		parameters[7].Value = v_para.SaveToFieldCaption;
		parameters[8] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
		parameters[8].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
		if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
		{
			parameters[8].Value = DBNull.Value;
		}
		else
		{
			parameters[8].Value = v_para.CreateTime;
		}
		parameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
		parameters[9].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
		parameters[9].Value = v_para.OpCode;
		// Here the parameter name, the ParaDescription key and the v_para property all use
		// lowercase status, while the other overloads use Status. Any change has to keep the
		// casing this ParaDescription expects.
		parameters[10] = new SqlParameter("@status", v_para.ParaDescription["status", System.Data.ParameterDirection.Input].DataType);
		parameters[10].Direction = v_para.ParaDescription["status", System.Data.ParameterDirection.Input].IoType;
		parameters[10].Value = v_para.status;
		if (isQuery)
		{
			try
			{
				// The query path passes twelve parameters and returns the procedure's rows as the
				// DataTable.
				resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270276", new SqlParameter[12]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]}, v_connection, v_transaction, ref outputValues);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		else
		{
			try
			{
				// The edit path passes the same twelve parameters and keeps only the returned
				// output hashtable.
				outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270276", new SqlParameter[12]{new SqlParameter("@tradesysreturn",SqlDbType.Int){Direction = ParameterDirection.ReturnValue}
					,parameters[0]
					,parameters[1]
					,parameters[2]
					,parameters[3]
					,parameters[4]
					,parameters[5]
					,parameters[6]
					,parameters[7]
					,parameters[8]
					,parameters[9]
					,parameters[10]}, v_connection, v_transaction);
			}
			catch (System.Exception ex)
			{
				isSuccess = false;
				errorMessage = ex.Message;
			}
		}
		// On failure the message is kept and the caller's transaction is rolled back if it is
		// still live.
		CRunReturn runReturn = new CRunReturn(isSuccess, errorMessage, resultTable, outputValues);
		if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		{
			v_transaction.Rollback();
		}
		return runReturn;
	}
	
	/// <summary>
	/// Wraps the three-argument Run overload for CPara_270277 in a transaction on a new connection
	/// from CEnvironment's current connection string.
	/// </summary>
	public CRunReturn Run(CPara_270277 v_para)
	{
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			connection.Open();
			SqlTransaction transaction = connection.BeginTransaction();
			// The result's IsSuccess decides whether to commit. A failed result means the inner
			// overload has already handled rollback.
			CRunReturn result = Run(v_para, connection, transaction);
			if (result.IsSuccess)
			{
				// Only a successful result is committed, and the commit happens before the
				// connection is disposed at the end of the using block.
				transaction.Commit();
			}
			// Whether or not it committed, the result is returned as is, with its message, table
			// and outputs.
			return result;
		}
	}
}
}
