/*
 * Wraps a set of stored procedures so that each one has its own Run overload, chosen by the type
 * of parameter object passed in. Each three-argument Run turns the parameter object into
 * SqlParameters, taking each parameter's SqlDbType and Direction from the object's ParaDescription
 * lookup. It then puts an int return-value slot in front of them and calls the procedure through
 * one of two accessors. The query accessor fills a DataTable and an output Hashtable, and the edit
 * accessor fills only the Hashtable. Any exception from that call becomes a failed CRunReturn and
 * rolls back the transaction, and the one-argument overloads supply their own connection and
 * transaction, committing only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    public partial class CBill
    { 
		#region FTSP_200128
		     /// <summary>
		     /// Runs FTSP_200128 inside the caller's connection and transaction. b_order keeps its
		     /// false start here, so the call goes through the edit accessor and the returned
		     /// CRunReturn carries the empty DataTable created below.
		     /// </summary>
		     public CRunReturn Run(CPara_200128 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       // Chooses the accessor: true sends the call through CSqlServerDataQueryAcess (rows
		       // plus output values), false through CSqlServerDataEditAcess (output values only).
		       bool b_order=false;
				// Handed back with no columns or rows whenever the edit accessor is used or the
				// query call throws, so callers must not assume it holds data.
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				// bSuccess and errMsg change only inside the catch blocks; a failure reaches the
				// caller as the exception's Message text, not as the exception itself.
				bool bSuccess = true;
				String errMsg = "";

				// The array size must match the number of entries filled below; the lookup key
				// pairs a name with a direction, so it must match how the parameter class
				// describes that field or the type and direction will come from the wrong entry.
				SqlParameter[] oParam = new SqlParameter[2];
				oParam[0] = new SqlParameter("@SettleID", v_para.ParaDescription["SettleID", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["SettleID", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.SettleID;
				// Status is looked up as InputOutput, unlike SettleID; the value on v_para is
				// sent, and nothing in this method copies a returned value back into v_para.
				oParam[1] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.InputOutput].DataType);
				oParam[1].Direction = v_para.ParaDescription["Status", ParameterDirection.InputOutput].IoType;
				oParam[1].Value = v_para.Status;


				if (b_order)
				{
					try
					{
						// The return-value parameter has to come first: the two entries of oParam
						// land at indices 1 and 2 of a three-slot array, and index 0 is filled
						// just below.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							// CopyTo copies references, so the SqlParameter objects sent to the
							// server are the same ones held in oParam, and any value written back
							// to them is visible through either array.
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// The query accessor returns the DataTable and fills output through the
						// ref argument.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200128", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						// The exception is swallowed here on purpose so that the failure flows
						// into CRunReturn and triggers the rollback below rather than escaping the
						// method.
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						// The edit accessor returns only the output Hashtable, which replaces the
						// empty one created above; result stays empty on this path.
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200128", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				// Bundles the outcome in one object, so every caller checks IsSuccess rather than
				// catching exceptions from the procedure call.
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips a finished transaction; a null v_transaction
				// is simply left alone. Because the caller's transaction is rolled back here, any
				// earlier work the caller did in that same transaction is undone as well.
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200135
		     /// <summary>
		     /// Runs FTSP_200135 as its own unit of work: a fresh connection from CEnvironment's
		     /// current connection string, one transaction on it, and the three-argument overload
		     /// doing the actual call.
		     /// </summary>
		     public CRunReturn Run(CPara_200135 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	// Commits only on success. On failure the three-argument overload has already
		     	// rolled the transaction back, so nothing more is needed here and disposing the
		     	// connection ends the work.
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	// Returning from inside the using block still disposes the connection, after the
		     	// result has been taken.
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200135 in the caller's transaction; the accessor depends on EditMode
		     /// rather than being fixed.
		     /// </summary>
		     public CRunReturn Run(CPara_200135 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=false;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[7];
				// EditMode 0 selects the query accessor; for example EditMode 0 gives b_order true
				// and result may carry rows, while EditMode 1 or 2 keeps b_order false and result
				// comes back empty.
				if (v_para.EditMode == 0)
				{
					b_order = true;
				}
				oParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.EditMode;
				// ID is the only parameter described as InputOutput here; the other six are input
				// only.
				oParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
				oParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
				oParam[1].Value = v_para.ID;
				oParam[2] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
				oParam[2].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
				oParam[2].Value = v_para.SchemeName;
				oParam[3] = new SqlParameter("@GatherECondition", v_para.ParaDescription["GatherECondition", ParameterDirection.Input].DataType);
				oParam[3].Direction = v_para.ParaDescription["GatherECondition", ParameterDirection.Input].IoType;
				oParam[3].Value = v_para.GatherECondition;
				oParam[4] = new SqlParameter("@GatherCCondition", v_para.ParaDescription["GatherCCondition", ParameterDirection.Input].DataType);
				oParam[4].Direction = v_para.ParaDescription["GatherCCondition", ParameterDirection.Input].IoType;
				oParam[4].Value = v_para.GatherCCondition;
				oParam[5] = new SqlParameter("@sNeedSumField", v_para.ParaDescription["sNeedSumField", ParameterDirection.Input].DataType);
				oParam[5].Direction = v_para.ParaDescription["sNeedSumField", ParameterDirection.Input].IoType;
				oParam[5].Value = v_para.sNeedSumField;
				oParam[6] = new SqlParameter("@scNeedSumField", v_para.ParaDescription["scNeedSumField", ParameterDirection.Input].DataType);
				oParam[6].Direction = v_para.ParaDescription["scNeedSumField", ParameterDirection.Input].IoType;
				oParam[6].Value = v_para.scNeedSumField;


				if (b_order)
				{
					try
					{
						// Seven parameters become an eight-slot array, with the return value at
						// index 0 and the inputs at 1 through 7.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// On this path both result and output are filled by the query accessor.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200135", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						// Used for every EditMode other than 0.
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200135", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200136
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper as the others, here for FTSP_200136; a
		     /// failed run is never committed.
		     /// </summary>
		     public CRunReturn Run(CPara_200136 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200136 in the caller's transaction, with the accessor chosen from
		     /// EditMode in the same way as for FTSP_200135.
		     /// </summary>
		     public CRunReturn Run(CPara_200136 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=false;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[7];
				// Only EditMode 0 switches to the query accessor; every other value, negative ones
				// included, takes the edit path.
				if (v_para.EditMode == 0)
				{
					b_order = true;
				}
				oParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.EditMode;
				// ID is described as InputOutput, while MainID and the field and formula values
				// are inputs.
				oParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
				oParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
				oParam[1].Value = v_para.ID;
				oParam[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
				oParam[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
				oParam[2].Value = v_para.MainID;
				oParam[3] = new SqlParameter("@sFieldName", v_para.ParaDescription["sFieldName", ParameterDirection.Input].DataType);
				oParam[3].Direction = v_para.ParaDescription["sFieldName", ParameterDirection.Input].IoType;
				oParam[3].Value = v_para.sFieldName;
				oParam[4] = new SqlParameter("@sEFormula", v_para.ParaDescription["sEFormula", ParameterDirection.Input].DataType);
				oParam[4].Direction = v_para.ParaDescription["sEFormula", ParameterDirection.Input].IoType;
				oParam[4].Value = v_para.sEFormula;
				oParam[5] = new SqlParameter("@sCFormula", v_para.ParaDescription["sCFormula", ParameterDirection.Input].DataType);
				oParam[5].Direction = v_para.ParaDescription["sCFormula", ParameterDirection.Input].IoType;
				oParam[5].Value = v_para.sCFormula;
				oParam[6] = new SqlParameter("@scFieldName", v_para.ParaDescription["scFieldName", ParameterDirection.Input].DataType);
				oParam[6].Direction = v_para.ParaDescription["scFieldName", ParameterDirection.Input].IoType;
				oParam[6].Value = v_para.scFieldName;


				if (b_order)
				{
					try
					{
						// Seven parameters plus the return value give eight slots, with the copied
						// parameters starting at index 1.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// Fills result with whatever rows the procedure returns and output with
						// its output values.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200136", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						// On the edit path output is replaced by the accessor's Hashtable and
						// result stays empty.
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200136", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200137
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper, here for FTSP_200137.
		     /// </summary>
		     public CRunReturn Run(CPara_200137 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200137 in the caller's transaction. b_order starts true and is never
		     /// changed, so the query accessor is always used and v_para supplies no values.
		     /// </summary>
		     public CRunReturn Run(CPara_200137 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=true;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[6];
				// Every entry here is looked up with ParameterDirection.ReturnValue and none is
				// given a Value, so each parameter carries only the type and direction its
				// descriptor supplies; whatever the procedure produces comes back through result
				// and output.
				oParam[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
				oParam[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
				oParam[1] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.ReturnValue].DataType);
				oParam[1].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.ReturnValue].IoType;
				oParam[2] = new SqlParameter("@GatherECondition", v_para.ParaDescription["GatherECondition", ParameterDirection.ReturnValue].DataType);
				oParam[2].Direction = v_para.ParaDescription["GatherECondition", ParameterDirection.ReturnValue].IoType;
				oParam[3] = new SqlParameter("@GatherCCondition", v_para.ParaDescription["GatherCCondition", ParameterDirection.ReturnValue].DataType);
				oParam[3].Direction = v_para.ParaDescription["GatherCCondition", ParameterDirection.ReturnValue].IoType;
				oParam[4] = new SqlParameter("@sNeedSumField", v_para.ParaDescription["sNeedSumField", ParameterDirection.ReturnValue].DataType);
				oParam[4].Direction = v_para.ParaDescription["sNeedSumField", ParameterDirection.ReturnValue].IoType;
				oParam[5] = new SqlParameter("@scNeedSumField", v_para.ParaDescription["scNeedSumField", ParameterDirection.ReturnValue].DataType);
				oParam[5].Direction = v_para.ParaDescription["scNeedSumField", ParameterDirection.ReturnValue].IoType;


				if (b_order)
				{
					try
					{
						// Six parameters give a seven-slot array, with the return value kept at
						// index 0 as in the other overloads.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// This is the path every call to this overload takes.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200137", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200137", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				// A caught failure here rolls back the caller's transaction, just as in the
				// edit-style overloads.
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200143
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper, here for FTSP_200143.
		     /// </summary>
		     public CRunReturn Run(CPara_200143 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200143 in the caller's transaction, choosing the accessor from EditMode
		     /// and turning blank or placeholder receive dates into database NULL.
		     /// </summary>
		     public CRunReturn Run(CPara_200143 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=false;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[6];
				// EditMode 0 selects the query accessor, and any other value selects the edit
				// accessor.
				if (v_para.EditMode == 0)
				{
					b_order = true;
				}
				oParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.EditMode;
				// VATInvID is the InputOutput parameter here, while the notice, number, money and
				// date are inputs.
				oParam[1] = new SqlParameter("@VATInvID", v_para.ParaDescription["VATInvID", ParameterDirection.InputOutput].DataType);
				oParam[1].Direction = v_para.ParaDescription["VATInvID", ParameterDirection.InputOutput].IoType;
				oParam[1].Value = v_para.VATInvID;
				oParam[2] = new SqlParameter("@NoticeID", v_para.ParaDescription["NoticeID", ParameterDirection.Input].DataType);
				oParam[2].Direction = v_para.ParaDescription["NoticeID", ParameterDirection.Input].IoType;
				oParam[2].Value = v_para.NoticeID;
				oParam[3] = new SqlParameter("@VATInvNo", v_para.ParaDescription["VATInvNo", ParameterDirection.Input].DataType);
				oParam[3].Direction = v_para.ParaDescription["VATInvNo", ParameterDirection.Input].IoType;
				oParam[3].Value = v_para.VATInvNo;
				oParam[4] = new SqlParameter("@VATMoney", v_para.ParaDescription["VATMoney", ParameterDirection.Input].DataType);
				oParam[4].Direction = v_para.ParaDescription["VATMoney", ParameterDirection.Input].IoType;
				oParam[4].Value = v_para.VATMoney;
				oParam[5] = new SqlParameter("@ReceiveDate", v_para.ParaDescription["ReceiveDate", ParameterDirection.Input].DataType);
				oParam[5].Direction = v_para.ParaDescription["ReceiveDate", ParameterDirection.Input].IoType;
				// An empty or all-blank string trims to "" and is sent as DBNull, and so is any
				// string that contains the 1900-01-01 literal anywhere, for example with a time
				// part after it. Every other value is sent as given, untrimmed. ReceiveDate must
				// be non-null, because Trim is called on it directly.
				if (v_para.ReceiveDate.Trim() == "" || v_para.ReceiveDate.Trim().IndexOf("1900-01-01") != -1)
				{
					// DBNull.Value sends a real SQL NULL; a C# null Value would not send NULL in
					// its place.
					oParam[5].Value = System.DBNull.Value;
				}
				else
				{
					oParam[5].Value = v_para.ReceiveDate;
				}


				if (b_order)
				{
					try
					{
						// Six parameters plus the return value give seven slots.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// Fills result and output on the EditMode 0 path.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200143", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						// Replaces output with the edit accessor's Hashtable, and result stays
						// empty.
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200143", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200156
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper, here for FTSP_200156.
		     /// </summary>
		     public CRunReturn Run(CPara_200156 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200156 in the caller's transaction with three input parameters. b_order
		     /// keeps its false start, so the edit accessor is used and result is returned empty.
		     /// </summary>
		     public CRunReturn Run(CPara_200156 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=false;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[3];
				// All three values are sent as given; there is no blank or NULL conversion as
				// there is for ReceiveDate in FTSP_200143.
				oParam[0] = new SqlParameter("@DeclareID", v_para.ParaDescription["DeclareID", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["DeclareID", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.DeclareID;
				oParam[1] = new SqlParameter("@Customs", v_para.ParaDescription["Customs", ParameterDirection.Input].DataType);
				oParam[1].Direction = v_para.ParaDescription["Customs", ParameterDirection.Input].IoType;
				oParam[1].Value = v_para.Customs;
				oParam[2] = new SqlParameter("@StockProductId", v_para.ParaDescription["StockProductId", ParameterDirection.Input].DataType);
				oParam[2].Direction = v_para.ParaDescription["StockProductId", ParameterDirection.Input].IoType;
				oParam[2].Value = v_para.StockProductId;


				if (b_order)
				{
					try
					{
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200156", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						// The only accessor this overload reaches, so callers get output values
						// but no rows.
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200156", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				// A caught failure rolls back the caller's transaction here as well.
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200165
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper, here for FTSP_200165.
		     /// </summary>
		     public CRunReturn Run(CPara_200165 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }
		     /// <summary>
		     /// Runs FTSP_200165 in the caller's transaction. b_order starts true and is never
		     /// changed, so the query accessor is always used and result can carry rows.
		     /// </summary>
		     public CRunReturn Run(CPara_200165 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		     {
		       bool b_order=true;
				DataTable result = new DataTable();
				Hashtable output = new Hashtable();
				bool bSuccess = true;
				String errMsg = "";

				SqlParameter[] oParam = new SqlParameter[2];
				// Both BillID and ContractNo are input only and are sent as given.
				oParam[0] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
				oParam[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
				oParam[0].Value = v_para.BillID;
				oParam[1] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
				oParam[1].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
				oParam[1].Value = v_para.ContractNo;


				if (b_order)
				{
					try
					{
						// Two parameters become a three-slot array, with BillID at index 1 and
						// ContractNo at index 2.
						SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
						if (oParam.Length > 0)
						{
							oParam.CopyTo(oParamWithReturn, 1);
						}
						oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
						// Both result and output are filled on this path.
						result = CSqlServerDataQueryAcess.Instance().Run("FTSP_200165", oParamWithReturn, v_connection, v_transaction, ref output);



					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}

				}
				else
				{
					SqlParameter[] oParamWithReturn = new SqlParameter[oParam.Length + 1];
					if (oParam.Length > 0)
					{
						oParam.CopyTo(oParamWithReturn, 1);
					}
					oParamWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					oParamWithReturn[0].Direction = ParameterDirection.ReturnValue;
					try
					{
						output = CSqlServerDataEditAcess.Instance().Run("FTSP_200165", oParamWithReturn, v_connection, v_transaction);
					}
					catch (Exception ex)
					{
						bSuccess = false;
						errMsg = ex.Message;
					}


				}
				CRunReturn resultReturn = new CRunReturn(bSuccess, errMsg, result, output);
				if (!resultReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
				{
					  v_transaction.Rollback();





				}
				return resultReturn; 
		     } 
		#endregion
		#region FTSP_200175
		     /// <summary>
		     /// Same own-connection, own-transaction wrapper, here for CPara_200175: it passes the
		     /// new connection and transaction to the three-argument overload for that type and
		     /// commits only when IsSuccess is true.
		     /// </summary>
		     public CRunReturn Run(CPara_200175 v_para)
		     {
		        using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		     {
		     	v_connection.Open();
		     	SqlTransaction v_transaction=v_connection.BeginTransaction();
		     	CRunReturn	v_result=Run(v_para,v_connection,v_transaction);
		     	if (v_result.IsSuccess)
		     	{
		     	 v_transaction.Commit();
		        }
		     	return v_result;
		     } 
		     }

		#endregion
    }
}
