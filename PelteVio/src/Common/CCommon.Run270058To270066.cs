/*
 * Wraps four stored procedures, FTSP_270058, FTSP_270063, FTSP_270064 and FTSP_270066, as
 * overloads of Run, each selected by the type of its parameter object. Each overload that takes a
 * connection and transaction turns the object's fields into SqlParameters, reserves slot 0 for an
 * integer return value, and runs the procedure through a query accessor or an edit accessor.
 * Failures are caught and turned into a CRunReturn carrying the message, and the caller's
 * transaction is rolled back. The single-argument overloads open their own connection and
 * transaction, delegate to the matching three-argument overload, and commit only when it reports
 * success.
 */
using System;
using System.Data;
using DataComponent;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
//----------------------------------------------------------------
// PelteVio.Common.CCommon
//----------------------------------------------------------------
namespace PelteVio.Common {
public partial class CCommon {
    /// <summary>
    /// Runs FTSP_270058 inside the caller's connection and transaction with six input parameters.
    /// It returns a CRunReturn rather than throwing for errors raised by the accessor. It never
    /// commits, so committing stays with the caller, but a failed run rolls back the caller's
    /// transaction.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_270058 v_para, 
System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction) {
bool tempIsQuery = false;
// Start as an empty table and an empty hashtable, so a failed or edit-only run still hands
// CRunReturn non-null objects.
System.Data.DataTable tempResult = new System.Data.DataTable();
System.Collections.Hashtable tempOutValue = new System.Collections.Hashtable();
bool tempRunSuccess = true;
string tempErrMess = "";
// Order in this array is the order the parameters are passed to the procedure, shifted one place
// to the right when copied below.
System.Data.SqlClient.SqlParameter[] tempInputParams = new System.Data.SqlClient.SqlParameter[6];
// Each parameter's SQL type and direction come from the descriptor that ParaDescription returns
// for the field name and the direction key. A lookup here sits outside any try block, so if it
// fails the exception reaches the caller and no rollback is done by this method.
tempInputParams[0] = new System.Data.SqlClient.SqlParameter("@KindID", v_para.ParaDescription["KindID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[0].Direction = v_para.ParaDescription["KindID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[0].Value = v_para.KindID;
tempInputParams[1] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[1].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[1].Value = v_para.BillID;
tempInputParams[2] = new System.Data.SqlClient.SqlParameter("@LinkIDList", v_para.ParaDescription["LinkIDList", System.Data.ParameterDirection.Input].DataType);
tempInputParams[2].Direction = v_para.ParaDescription["LinkIDList", System.Data.ParameterDirection.Input].IoType;
tempInputParams[2].Value = v_para.LinkIDList;
tempInputParams[3] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[3].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[3].Value = v_para.ModuleID;
tempInputParams[4] = new System.Data.SqlClient.SqlParameter("@LinkModuleID", v_para.ParaDescription["LinkModuleID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[4].Direction = v_para.ParaDescription["LinkModuleID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[4].Value = v_para.LinkModuleID;
tempInputParams[5] = new System.Data.SqlClient.SqlParameter("@LinkType", v_para.ParaDescription["LinkType", System.Data.ParameterDirection.Input].DataType);
tempInputParams[5].Direction = v_para.ParaDescription["LinkType", System.Data.ParameterDirection.Input].IoType;
tempInputParams[5].Value = v_para.LinkType;
if (tempIsQuery) {
try {
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[7];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
tempResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
"FTSP_270058", tempParams, v_connection, v_transaction, ref tempOutValue);
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} } else {
// Seven slots: index 0 for the return value and indexes 1 to 6 for the six inputs, filled by
// CopyTo starting at 1.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[7];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
// Declared as ReturnValue, so it receives the procedure's RETURN code rather than being sent to
// it.
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
try {
 // The edit accessor's result replaces the empty hashtable, so after success tempOutValue holds
 // whatever that accessor returns, and tempResult stays the empty table.
 tempOutValue = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
 "FTSP_270058", tempParams, v_connection, v_transaction) ;
} catch (System.Exception exp) {
// Only the exception message is kept; the exception itself is not rethrown, so callers must check
// IsSuccess.
tempRunSuccess = false;
tempErrMess = exp.Message;
} }
EvlaRa.DataLib.CRunReturn tempReturn = new EvlaRa.DataLib.CRunReturn( 
tempRunSuccess, tempErrMess, tempResult, tempOutValue);
// After a Commit or Rollback, SqlTransaction.Connection is null, so this check skips a transaction
// that is already finished as well as a missing one. On a failed run the caller's whole
// transaction is undone, including work done before this call.
if ((!tempReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null)) {
v_transaction.Rollback(); }
return tempReturn;
}

/// <summary>
/// Runs FTSP_270063 in a transaction of its own, on a new connection built from the environment's
/// current connection string.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270063 v_para) {
using (System.Data.SqlClient.SqlConnection tempConn = 
new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
tempConn.Open();
// The transaction is tied to this connection and passed down, so every command the inner overload
// issues is part of it.
System.Data.SqlClient.SqlTransaction tempTrans = tempConn.BeginTransaction();
EvlaRa.DataLib.CRunReturn tempReturn = this.Run(v_para, tempConn, tempTrans);
// There is no explicit rollback here because the inner overload has already rolled back on
// failure. If it throws instead, disposing the connection rolls back the pending transaction.
if(tempReturn.IsSuccess) { tempTrans.Commit();  }
// Returning inside the using block still disposes the connection first, so the CRunReturn must not
// depend on it staying open.
return tempReturn; }
}

/// <summary>
/// Runs FTSP_270063 with eight inputs on the caller's connection and transaction. EditMode chooses
/// between reading rows and making changes.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270063 v_para, 
System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction) {
bool tempIsQuery = false;
System.Data.DataTable tempResult = new System.Data.DataTable();
System.Collections.Hashtable tempOutValue = new System.Collections.Hashtable();
bool tempRunSuccess = true;
string tempErrMess = "";
System.Data.SqlClient.SqlParameter[] tempInputParams = new System.Data.SqlClient.SqlParameter[8];
// EditMode 0 is the read case: the query accessor returns a DataTable. Any other value, such as 1
// or 2, goes to the edit accessor and yields only output values.
if (v_para.EditMode == 0) { tempIsQuery = true; }
tempInputParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
tempInputParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
tempInputParams[0].Value = v_para.EditMode;
// @ID is described under the InputOutput key, unlike the other fields, so its descriptor can give
// it a direction that lets the procedure send a value back.
tempInputParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
tempInputParams[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
tempInputParams[1].Value = v_para.ID;
tempInputParams[2] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
tempInputParams[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
tempInputParams[2].Value = v_para.OpCode;
tempInputParams[3] = new System.Data.SqlClient.SqlParameter("@KindID", v_para.ParaDescription["KindID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[3].Direction = v_para.ParaDescription["KindID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[3].Value = v_para.KindID;
tempInputParams[4] = new System.Data.SqlClient.SqlParameter("@OpCodeList", v_para.ParaDescription["OpCodeList", System.Data.ParameterDirection.Input].DataType);
tempInputParams[4].Direction = v_para.ParaDescription["OpCodeList", System.Data.ParameterDirection.Input].IoType;
tempInputParams[4].Value = v_para.OpCodeList;
tempInputParams[5] = new System.Data.SqlClient.SqlParameter("@Condition", v_para.ParaDescription["Condition", System.Data.ParameterDirection.Input].DataType);
tempInputParams[5].Direction = v_para.ParaDescription["Condition", System.Data.ParameterDirection.Input].IoType;
tempInputParams[5].Value = v_para.Condition;
tempInputParams[6] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
tempInputParams[6].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
tempInputParams[6].Value = v_para.Status;
tempInputParams[7] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[7].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[7].Value = v_para.SortID;
if (tempIsQuery) {
try {
// Nine slots: the return value at 0 and the eight inputs, @EditMode through @SortID, at 1 to 8.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[9];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
// The query accessor returns the rows as a DataTable and fills tempOutValue through the ref
// argument, so a read returns both rows and output values.
tempResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
"FTSP_270063", tempParams, v_connection, v_transaction, ref tempOutValue);
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} } else {
// The edit branch builds the same nine-slot array, outside the try block but with the same layout
// as the query branch.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[9];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
try {
 // Here the edit accessor's return value replaces tempOutValue and tempResult stays empty.
 tempOutValue = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
 "FTSP_270063", tempParams, v_connection, v_transaction) ;
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} }
EvlaRa.DataLib.CRunReturn tempReturn = new EvlaRa.DataLib.CRunReturn( 
tempRunSuccess, tempErrMess, tempResult, tempOutValue);
// As in the other overloads, a failure rolls back the caller's transaction unless it has already
// ended.
if ((!tempReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null)) {
v_transaction.Rollback(); }
return tempReturn;
}

/// <summary>
/// Runs FTSP_270064 in its own connection and transaction, committing only when the inner overload
/// returns success.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270064 v_para) {
using (System.Data.SqlClient.SqlConnection tempConn = 
new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
tempConn.Open();
// Commit or rollback happens only once: here on success, or inside the inner overload on failure.
System.Data.SqlClient.SqlTransaction tempTrans = tempConn.BeginTransaction();
EvlaRa.DataLib.CRunReturn tempReturn = this.Run(v_para, tempConn, tempTrans);
if(tempReturn.IsSuccess) { tempTrans.Commit();  }
return tempReturn; }
}

/// <summary>
/// Runs FTSP_270064 with seventeen inputs on the caller's connection and transaction. EditMode 0
/// selects the query accessor and any other value selects the edit accessor.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270064 v_para, 
System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction) {
bool tempIsQuery = false;
System.Data.DataTable tempResult = new System.Data.DataTable();
System.Collections.Hashtable tempOutValue = new System.Collections.Hashtable();
bool tempRunSuccess = true;
string tempErrMess = "";
// Seventeen inputs, from @EditMode at index 0 to @IsDefaultPage at index 16, each filled from the
// field of the same name.
System.Data.SqlClient.SqlParameter[] tempInputParams = new System.Data.SqlClient.SqlParameter[17];
if (v_para.EditMode == 0) { tempIsQuery = true; }
tempInputParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
tempInputParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
tempInputParams[0].Value = v_para.EditMode;
// As in the other EditMode overloads, @ID is the one field whose descriptor is looked up under
// InputOutput.
tempInputParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
tempInputParams[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
tempInputParams[1].Value = v_para.ID;
tempInputParams[2] = new System.Data.SqlClient.SqlParameter("@MainID", v_para.ParaDescription["MainID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[2].Direction = v_para.ParaDescription["MainID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[2].Value = v_para.MainID;
tempInputParams[3] = new System.Data.SqlClient.SqlParameter("@Kind", v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].DataType);
tempInputParams[3].Direction = v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].IoType;
tempInputParams[3].Value = v_para.Kind;
tempInputParams[4] = new System.Data.SqlClient.SqlParameter("@ControlName", v_para.ParaDescription["ControlName", System.Data.ParameterDirection.Input].DataType);
tempInputParams[4].Direction = v_para.ParaDescription["ControlName", System.Data.ParameterDirection.Input].IoType;
tempInputParams[4].Value = v_para.ControlName;
tempInputParams[5] = new System.Data.SqlClient.SqlParameter("@FormTag", v_para.ParaDescription["FormTag", System.Data.ParameterDirection.Input].DataType);
tempInputParams[5].Direction = v_para.ParaDescription["FormTag", System.Data.ParameterDirection.Input].IoType;
tempInputParams[5].Value = v_para.FormTag;
tempInputParams[6] = new System.Data.SqlClient.SqlParameter("@FormName", v_para.ParaDescription["FormName", System.Data.ParameterDirection.Input].DataType);
tempInputParams[6].Direction = v_para.ParaDescription["FormName", System.Data.ParameterDirection.Input].IoType;
tempInputParams[6].Value = v_para.FormName;
tempInputParams[7] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[7].Direction = v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[7].Value = v_para.SchemeID;
tempInputParams[8] = new System.Data.SqlClient.SqlParameter("@SetConName", v_para.ParaDescription["SetConName", System.Data.ParameterDirection.Input].DataType);
tempInputParams[8].Direction = v_para.ParaDescription["SetConName", System.Data.ParameterDirection.Input].IoType;
tempInputParams[8].Value = v_para.SetConName;
tempInputParams[9] = new System.Data.SqlClient.SqlParameter("@SetConCaption", v_para.ParaDescription["SetConCaption", System.Data.ParameterDirection.Input].DataType);
tempInputParams[9].Direction = v_para.ParaDescription["SetConCaption", System.Data.ParameterDirection.Input].IoType;
tempInputParams[9].Value = v_para.SetConCaption;
tempInputParams[10] = new System.Data.SqlClient.SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", System.Data.ParameterDirection.Input].DataType);
tempInputParams[10].Direction = v_para.ParaDescription["IsVisible", System.Data.ParameterDirection.Input].IoType;
tempInputParams[10].Value = v_para.IsVisible;
tempInputParams[11] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[11].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[11].Value = v_para.SortID;
tempInputParams[12] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
tempInputParams[12].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
tempInputParams[12].Value = v_para.Status;
tempInputParams[13] = new System.Data.SqlClient.SqlParameter("@ApprovedAdd", v_para.ParaDescription["ApprovedAdd", System.Data.ParameterDirection.Input].DataType);
tempInputParams[13].Direction = v_para.ParaDescription["ApprovedAdd", System.Data.ParameterDirection.Input].IoType;
tempInputParams[13].Value = v_para.ApprovedAdd;
tempInputParams[14] = new System.Data.SqlClient.SqlParameter("@ApprovedEdit", v_para.ParaDescription["ApprovedEdit", System.Data.ParameterDirection.Input].DataType);
tempInputParams[14].Direction = v_para.ParaDescription["ApprovedEdit", System.Data.ParameterDirection.Input].IoType;
tempInputParams[14].Value = v_para.ApprovedEdit;
tempInputParams[15] = new System.Data.SqlClient.SqlParameter("@ApprovedDel", v_para.ParaDescription["ApprovedDel", System.Data.ParameterDirection.Input].DataType);
tempInputParams[15].Direction = v_para.ParaDescription["ApprovedDel", System.Data.ParameterDirection.Input].IoType;
tempInputParams[15].Value = v_para.ApprovedDel;
tempInputParams[16] = new System.Data.SqlClient.SqlParameter("@IsDefaultPage", v_para.ParaDescription["IsDefaultPage", System.Data.ParameterDirection.Input].DataType);
tempInputParams[16].Direction = v_para.ParaDescription["IsDefaultPage", System.Data.ParameterDirection.Input].IoType;
tempInputParams[16].Value = v_para.IsDefaultPage;
if (tempIsQuery) {
try {
// Eighteen slots: 17 inputs plus the return value at 0. A new field added above needs both array
// sizes raised by one.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[18];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
tempResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
"FTSP_270064", tempParams, v_connection, v_transaction, ref tempOutValue);
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} } else {
// Same layout for the edit path. The size must match the query branch, or CopyTo at offset 1 would
// overflow or leave a null slot.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[18];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
try {
 // The output values come back as the accessor's hashtable, and the DataTable in the result stays
 // empty.
 tempOutValue = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
 "FTSP_270064", tempParams, v_connection, v_transaction) ;
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} }
EvlaRa.DataLib.CRunReturn tempReturn = new EvlaRa.DataLib.CRunReturn( 
tempRunSuccess, tempErrMess, tempResult, tempOutValue);
if ((!tempReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null)) {
v_transaction.Rollback(); }
return tempReturn;
}

/// <summary>
/// Runs FTSP_270066 on its own connection and transaction and commits only on success.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270066 v_para) {
using (System.Data.SqlClient.SqlConnection tempConn = 
new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
tempConn.Open();
System.Data.SqlClient.SqlTransaction tempTrans = tempConn.BeginTransaction();
EvlaRa.DataLib.CRunReturn tempReturn = this.Run(v_para, tempConn, tempTrans);
if(tempReturn.IsSuccess) { tempTrans.Commit();  }
return tempReturn; }
}

/// <summary>
/// Runs FTSP_270066 with seven inputs on the caller's connection and transaction. EditMode 0 reads
/// through the query accessor and any other value changes data through the edit accessor.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_270066 v_para, 
System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction) {
bool tempIsQuery = false;
System.Data.DataTable tempResult = new System.Data.DataTable();
System.Collections.Hashtable tempOutValue = new System.Collections.Hashtable();
bool tempRunSuccess = true;
string tempErrMess = "";
// Seven inputs: EditMode, ID, PriceTermID, MoneyKindID, ExchangeRate, PayMode and Status, in that
// order.
System.Data.SqlClient.SqlParameter[] tempInputParams = new System.Data.SqlClient.SqlParameter[7];
if (v_para.EditMode == 0) { tempIsQuery = true; }
tempInputParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
tempInputParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
tempInputParams[0].Value = v_para.EditMode;
// @ID again takes its type and direction from the descriptor stored under InputOutput.
tempInputParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
tempInputParams[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
tempInputParams[1].Value = v_para.ID;
tempInputParams[2] = new System.Data.SqlClient.SqlParameter("@PriceTermID", v_para.ParaDescription["PriceTermID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[2].Direction = v_para.ParaDescription["PriceTermID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[2].Value = v_para.PriceTermID;
tempInputParams[3] = new System.Data.SqlClient.SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", System.Data.ParameterDirection.Input].DataType);
tempInputParams[3].Direction = v_para.ParaDescription["MoneyKindID", System.Data.ParameterDirection.Input].IoType;
tempInputParams[3].Value = v_para.MoneyKindID;
tempInputParams[4] = new System.Data.SqlClient.SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", System.Data.ParameterDirection.Input].DataType);
tempInputParams[4].Direction = v_para.ParaDescription["ExchangeRate", System.Data.ParameterDirection.Input].IoType;
tempInputParams[4].Value = v_para.ExchangeRate;
tempInputParams[5] = new System.Data.SqlClient.SqlParameter("@PayMode", v_para.ParaDescription["PayMode", System.Data.ParameterDirection.Input].DataType);
tempInputParams[5].Direction = v_para.ParaDescription["PayMode", System.Data.ParameterDirection.Input].IoType;
tempInputParams[5].Value = v_para.PayMode;
tempInputParams[6] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
tempInputParams[6].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
tempInputParams[6].Value = v_para.Status;
if (tempIsQuery) {
try {
// Eight slots: 7 inputs copied to indexes 1 to 7 and the return value at index 0.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[8];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
tempResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
"FTSP_270066", tempParams, v_connection, v_transaction, ref tempOutValue);
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} } else {
// The edit path uses the same eight-slot layout, so the procedure sees identical parameters
// whichever accessor runs it.
System.Data.SqlClient.SqlParameter[] tempParams = new System.Data.SqlClient.SqlParameter[8];
if (tempInputParams.Length > 0) { tempInputParams.CopyTo(tempParams, 1); }
tempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
tempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
try {
 // On success the accessor's hashtable becomes the output values. On an exception the empty
 // hashtable created at the top is kept.
 tempOutValue = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
 "FTSP_270066", tempParams, v_connection, v_transaction) ;
} catch (System.Exception exp) {
tempRunSuccess = false;
tempErrMess = exp.Message;
} }
EvlaRa.DataLib.CRunReturn tempReturn = new EvlaRa.DataLib.CRunReturn( 
tempRunSuccess, tempErrMess, tempResult, tempOutValue);
// A failed run undoes the caller's transaction if it is still active, so any later commit by the
// caller has nothing left to commit.
if ((!tempReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null)) {
v_transaction.Rollback(); }
return tempReturn;
}

 } }
