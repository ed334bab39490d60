/*
 * Sends parameter objects to SQL Server stored procedures through the Run overloads, and forwards
 * query parameter objects to their own Query methods. Each Run type comes as a pair. The
 * one-argument form opens a connection from CEnvironment, begins a transaction, calls the
 * three-argument form and commits only on success. The three-argument form builds an SqlParameter
 * array from ParaDescription entries and puts a return-value slot in front of it. It calls the
 * query accessor only when the type's EditMode is 0 and the edit accessor otherwise, and rolls
 * back by itself on failure. The Query overloads only choose which connection, if any, reaches the
 * parameter object.
 */
using System;
using System.Data;
using System.Collections;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Produce;

namespace PelteVio.Produce
{
  #region CProduce
  /// <summary>
  /// Has no fields, so each method depends only on its arguments and on CEnvironment's current
  /// connection string. Run methods return a CRunReturn holding a success flag, a message, a
  /// DataTable and a Hashtable. Query methods return whatever DataTable the parameter object's own
  /// Query produces.
  /// </summary>
  public  class  CProduce
  {
    /// <summary>
    /// Owns the whole unit of work. It opens a new connection from
    /// CEnvironment.Instance().CurrentConnectionStr, starts a transaction on it and hands both to
    /// the three-argument overload. The using block disposes the connection on every exit,
    /// including when Open, BeginTransaction or an exception escaping the inner overload ends the
    /// method early. Closing an SqlConnection rolls back a pending transaction, so an uncommitted
    /// transaction does not outlive this call.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90002 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          // Open must come before BeginTransaction, which throws InvalidOperationException on a
          // closed connection.
          conn.Open();
          // No isolation level is passed, so the connection's default applies. The transaction
          // ends through Commit below, through Rollback inside the inner overload, or when the
          // connection is disposed.
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          // Passing conn and stran makes the procedure run inside this transaction, so a
          // query-mode call is also committed when it succeeds.
          CRunReturn rr = Run(v_para, conn, stran);
          // Commits only on success. On failure the inner overload has already rolled back
          // whenever the transaction was still live, and calling Commit on an ended transaction
          // would throw.
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          // rr is returned after the using block disposes conn. Its DataTable and Hashtable are
          // in-memory objects, so the caller can still read them once the connection is closed.
          return rr;
        }
    }

    /// <summary>
    /// Runs stored procedure FTSP_90002 with 39 fields of CPara_90002 inside the caller's
    /// connection and transaction. It never commits. On failure it rolls back by itself, so a
    /// caller must treat a failed result as the end of that transaction and must not commit it.
    /// Exceptions from the accessors become IsSuccess false plus the exception's Message.
    /// Exceptions raised while building parameters, such as a failed ParaDescription lookup or a
    /// null date string, escape uncaught because that code sits outside the try blocks.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90002 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
// querymode picks the accessor below. It starts false, so every EditMode other than 0 leads to an
// edit call.
bool querymode=false;
// dt starts as an empty table rather than null. An edit call or a failed query therefore still
// puts a usable, empty DataTable into rr.
DataTable dt=new DataTable();
// ht starts empty. The query accessor receives it by ref and may replace it, and the edit
// accessor's return value overwrites it; rr gets whatever object ht holds after the call.
Hashtable ht = new Hashtable();
// isSucc and message change only inside the catch blocks, so success with an empty message is the
// default outcome.
bool isSucc=true;
string message="";

// The length must equal the number of indexes filled below, 0 to 38. A slot left unfilled would
// stay null and be copied into the command array as a null entry.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[39];
// 0 is the only EditMode value treated as a query. The same value is still sent as @EditMode in
// slot 0, so the procedure sees the mode that chose the accessor.
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
// Each parameter takes the same three steps. The name is looked up in ParaDescription under a
// direction key, the SqlParameter is built from the entry's DataType, and Direction comes from the
// entry's IoType. The indexer name must match a ParaDescription entry exactly; the @-prefixed name
// is what the procedure sees.
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// @ID is looked up under InputOutput, so ParaDescription must hold ID registered with that
// direction. Anything the command writes back lands in this same SqlParameter object, which the
// copied arrays below share by reference, but this method never reads it afterwards.
parms[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.ID;
parms[2] = new System.Data.SqlClient.SqlParameter("@ProduceNo", v_para.ParaDescription["ProduceNo",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["ProduceNo",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.ProduceNo;
parms[3] = new System.Data.SqlClient.SqlParameter("@SaleContractID", v_para.ParaDescription["SaleContractID",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["SaleContractID",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.SaleContractID;
parms[4] = new System.Data.SqlClient.SqlParameter("@ProduceType", v_para.ParaDescription["ProduceType",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["ProduceType",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.ProduceType;
parms[5] = new System.Data.SqlClient.SqlParameter("@RequestFinishDate", v_para.ParaDescription["RequestFinishDate",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["RequestFinishDate",System.Data.ParameterDirection.Input].IoType;
// Whitespace-only strings and any string containing the marker text in the IndexOf call are sent
// as DBNull instead of text. A value of three spaces trims to an empty string and becomes DBNull.
// The test is a substring search, so the marker followed by a time part also yields DBNull. A null
// RequestFinishDate makes Trim throw here, outside any try.
if(v_para.RequestFinishDate.Trim() =="" || v_para.RequestFinishDate.Trim().IndexOf("1900-01-01") != -1)
{
  parms[5].Value = System.DBNull.Value;
}
else
{
  parms[5].Value = v_para.RequestFinishDate;
}
parms[6] = new System.Data.SqlClient.SqlParameter("@ProduceDate", v_para.ParaDescription["ProduceDate",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["ProduceDate",System.Data.ParameterDirection.Input].IoType;
// ProduceDate follows the same blank-or-marker rule, so an empty form field reaches the procedure
// as SQL NULL rather than as an empty string.
if(v_para.ProduceDate.Trim() =="" || v_para.ProduceDate.Trim().IndexOf("1900-01-01") != -1)
{
  parms[6].Value = System.DBNull.Value;
}
else
{
  parms[6].Value = v_para.ProduceDate;
}
parms[7] = new System.Data.SqlClient.SqlParameter("@FinishDate", v_para.ParaDescription["FinishDate",System.Data.ParameterDirection.Input].DataType);
parms[7].Direction = v_para.ParaDescription["FinishDate",System.Data.ParameterDirection.Input].IoType;
// FinishDate gets the same treatment. Any other text, valid date or not, is passed through
// unchanged, and any conversion error surfaces only when the command runs inside the try below.
if(v_para.FinishDate.Trim() =="" || v_para.FinishDate.Trim().IndexOf("1900-01-01") != -1)
{
  parms[7].Value = System.DBNull.Value;
}
else
{
  parms[7].Value = v_para.FinishDate;
}
parms[8] = new System.Data.SqlClient.SqlParameter("@FactoryID", v_para.ParaDescription["FactoryID",System.Data.ParameterDirection.Input].DataType);
parms[8].Direction = v_para.ParaDescription["FactoryID",System.Data.ParameterDirection.Input].IoType;
// Non-date values such as FactoryID are assigned as they are, with no trimming or null
// substitution, so the ParaDescription DataType alone governs how they are sent.
parms[8].Value = v_para.FactoryID;
parms[9] = new System.Data.SqlClient.SqlParameter("@FactoryName", v_para.ParaDescription["FactoryName",System.Data.ParameterDirection.Input].DataType);
parms[9].Direction = v_para.ParaDescription["FactoryName",System.Data.ParameterDirection.Input].IoType;
parms[9].Value = v_para.FactoryName;
parms[10] = new System.Data.SqlClient.SqlParameter("@TrackOpCode", v_para.ParaDescription["TrackOpCode",System.Data.ParameterDirection.Input].DataType);
parms[10].Direction = v_para.ParaDescription["TrackOpCode",System.Data.ParameterDirection.Input].IoType;
parms[10].Value = v_para.TrackOpCode;
parms[11] = new System.Data.SqlClient.SqlParameter("@TrackOpName", v_para.ParaDescription["TrackOpName",System.Data.ParameterDirection.Input].DataType);
parms[11].Direction = v_para.ParaDescription["TrackOpName",System.Data.ParameterDirection.Input].IoType;
parms[11].Value = v_para.TrackOpName;
parms[12] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
parms[12].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
parms[12].Value = v_para.OpCode;
parms[13] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
parms[13].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
parms[13].Value = v_para.OpName;
parms[14] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
parms[14].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
parms[14].Value = v_para.Memo;
parms[15] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[15].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[15].Value = v_para.SortID;
parms[16] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[16].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[16].Value = v_para.Status;
parms[17] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].DataType);
parms[17].Direction = v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].IoType;
// CreateTime and EditTime also use the DBNull rule, so leaving them empty sends NULL for both
// timestamps.
if(v_para.CreateTime.Trim() =="" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[17].Value = System.DBNull.Value;
}
else
{
  parms[17].Value = v_para.CreateTime;
}
parms[18] = new System.Data.SqlClient.SqlParameter("@EditTime", v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].DataType);
parms[18].Direction = v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].IoType;
if(v_para.EditTime.Trim() =="" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[18].Value = System.DBNull.Value;
}
else
{
  parms[18].Value = v_para.EditTime;
}
parms[19] = new System.Data.SqlClient.SqlParameter("@ProduceID", v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].DataType);
parms[19].Direction = v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].IoType;
parms[19].Value = v_para.ProduceID;
parms[20] = new System.Data.SqlClient.SqlParameter("@BillType", v_para.ParaDescription["BillType",System.Data.ParameterDirection.Input].DataType);
parms[20].Direction = v_para.ParaDescription["BillType",System.Data.ParameterDirection.Input].IoType;
parms[20].Value = v_para.BillType;
parms[21] = new System.Data.SqlClient.SqlParameter("@BoxID", v_para.ParaDescription["BoxID",System.Data.ParameterDirection.Input].DataType);
parms[21].Direction = v_para.ParaDescription["BoxID",System.Data.ParameterDirection.Input].IoType;
parms[21].Value = v_para.BoxID;
parms[22] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);
parms[22].Direction = v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
parms[22].Value = v_para.BillID;
parms[23] = new System.Data.SqlClient.SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme",System.Data.ParameterDirection.Input].DataType);
parms[23].Direction = v_para.ParaDescription["DefaultScheme",System.Data.ParameterDirection.Input].IoType;
parms[23].Value = v_para.DefaultScheme;
parms[24] = new System.Data.SqlClient.SqlParameter("@ApproveFlowID", v_para.ParaDescription["ApproveFlowID",System.Data.ParameterDirection.Input].DataType);
parms[24].Direction = v_para.ParaDescription["ApproveFlowID",System.Data.ParameterDirection.Input].IoType;
parms[24].Value = v_para.ApproveFlowID;
parms[25] = new System.Data.SqlClient.SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel",System.Data.ParameterDirection.Input].DataType);
parms[25].Direction = v_para.ParaDescription["ApproveLevel",System.Data.ParameterDirection.Input].IoType;
parms[25].Value = v_para.ApproveLevel;
parms[26] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.Input].DataType);
parms[26].Direction = v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.Input].IoType;
parms[26].Value = v_para.ApproveStatus;
parms[27] = new System.Data.SqlClient.SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.Input].DataType);
parms[27].Direction = v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.Input].IoType;
parms[27].Value = v_para.IsAutoNo;
parms[28] = new System.Data.SqlClient.SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.Input].DataType);
parms[28].Direction = v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.Input].IoType;
parms[28].Value = v_para.ExecStatus;
parms[29] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
parms[29].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
parms[29].Value = v_para.LineColor;
// @__ProduceNo is the second InputOutput entry in this set, so its ParaDescription entry must be
// keyed with InputOutput as well, like @ID.
parms[30] = new System.Data.SqlClient.SqlParameter("@__ProduceNo", v_para.ParaDescription["__ProduceNo",System.Data.ParameterDirection.InputOutput].DataType);
parms[30].Direction = v_para.ParaDescription["__ProduceNo",System.Data.ParameterDirection.InputOutput].IoType;
parms[30].Value = v_para.__ProduceNo;
parms[31] = new System.Data.SqlClient.SqlParameter("@EarnestRate", v_para.ParaDescription["EarnestRate",System.Data.ParameterDirection.Input].DataType);
parms[31].Direction = v_para.ParaDescription["EarnestRate",System.Data.ParameterDirection.Input].IoType;
parms[31].Value = v_para.EarnestRate;
parms[32] = new System.Data.SqlClient.SqlParameter("@EarnestMoney", v_para.ParaDescription["EarnestMoney",System.Data.ParameterDirection.Input].DataType);
parms[32].Direction = v_para.ParaDescription["EarnestMoney",System.Data.ParameterDirection.Input].IoType;
parms[32].Value = v_para.EarnestMoney;
parms[33] = new System.Data.SqlClient.SqlParameter("@ProduceAmt", v_para.ParaDescription["ProduceAmt",System.Data.ParameterDirection.Input].DataType);
parms[33].Direction = v_para.ParaDescription["ProduceAmt",System.Data.ParameterDirection.Input].IoType;
parms[33].Value = v_para.ProduceAmt;
parms[34] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
parms[34].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
parms[34].Value = v_para.CustID;
parms[35] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.Input].DataType);
parms[35].Direction = v_para.ParaDescription["CustName",System.Data.ParameterDirection.Input].IoType;
parms[35].Value = v_para.CustName;
parms[36] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.Input].DataType);
parms[36].Direction = v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.Input].IoType;
parms[36].Value = v_para.CustOpCode;
parms[37] = new System.Data.SqlClient.SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.Input].DataType);
parms[37].Direction = v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.Input].IoType;
parms[37].Value = v_para.CustOpName;
parms[38] = new System.Data.SqlClient.SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode",System.Data.ParameterDirection.Input].DataType);
parms[38].Direction = v_para.ParaDescription["TransOpCode",System.Data.ParameterDirection.Input].IoType;
parms[38].Value = v_para.TransOpCode;
#endregion parms
// Query path. The accessor returns the result table into dt and receives ht by ref, so it may fill
// or replace the hashtable. Whatever it leaves there reaches rr.
if(querymode)//QueryMode
{
  try{
    // The command array is one longer than parms, 39 + 1 = 40, so slot 0 can hold the return-value
    // parameter ahead of every named parameter.
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[40];
    // CopyTo with start index 1 moves parms[0] to q_parms[1] and parms[38] to q_parms[39]. Only
    // references are copied, so both arrays point at the same SqlParameter objects. The Length
    // check is always true for this fixed 39-slot array.
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    // @tradesysreturn is an Int with direction ReturnValue. It receives the stored procedure's
    // RETURN status rather than binding to a declared procedure parameter.
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // The procedure name and the 40-slot array go to the query accessor's singleton together with
    // the caller's connection and transaction. If the call throws, dt keeps the empty table from
    // the start.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90002",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    // Any exception, including an SqlException raised by the procedure, becomes a failed result.
    // Only Message is kept, so the caller sees neither the exception type nor its stack trace.
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // Edit path. Unlike the query path, this array is built before the try, so the copy steps run
  // outside exception handling. The 40 slots leave exactly enough room for 39 elements after index
  // 0.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[40];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The edit accessor's Hashtable replaces the empty one. dt is not touched, so an edit call
    // always returns an empty DataTable in rr.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90002",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
// rr packs the flag, message, table and hashtable in that order. The one-argument overload reads
// rr.IsSuccess to decide whether to commit.
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// SqlTransaction.Connection is null once a transaction has been committed or rolled back. The
// guard therefore skips Rollback when the transaction has already ended, where Rollback would
// throw InvalidOperationException. A null v_transaction, which the signature allows, also skips
// it.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Uses the same open, begin, delegate and commit sequence as the CPara_90002 overload. Because
    /// it makes its own connection and transaction, its work cannot join a transaction another Run
    /// started; the three-argument form is the way to share one.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90003 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    /// <summary>
    /// Runs FTSP_90003 with 58 fields of CPara_90003, using the same build, dispatch and rollback
    /// pattern as the FTSP_90002 overload. Quantities, sizes, prices and GUIDs pass through without
    /// conversion. Only CreateTime and EditTime get the blank-or-marker DBNull substitution.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90003 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
// querymode becomes true only for EditMode 0. For any other value the edit accessor handles the
// call.
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// 58 named slots, indexes 0 to 57. With the return slot added, the command arrays hold 59.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[58];
// EditMode 0 sends FTSP_90003 through the query accessor, and a value such as 1 sends it through
// the edit accessor. Either way the number also goes out as @EditMode.
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// ProduceProductID is the only field here looked up under InputOutput, so its ParaDescription
// entry must carry that direction.
parms[1] = new System.Data.SqlClient.SqlParameter("@ProduceProductID", v_para.ParaDescription["ProduceProductID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["ProduceProductID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.ProduceProductID;
parms[2] = new System.Data.SqlClient.SqlParameter("@ProduceID", v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.ProduceID;
parms[3] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.SchemeID;
parms[4] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.ProductID;
parms[5] = new System.Data.SqlClient.SqlParameter("@SpecID", v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.SpecID;
parms[6] = new System.Data.SqlClient.SqlParameter("@BarCode", v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.BarCode;
parms[7] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
parms[7].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
parms[7].Value = v_para.GoodsCode;
parms[8] = new System.Data.SqlClient.SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].DataType);
parms[8].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].IoType;
parms[8].Value = v_para.SpecNo;
parms[9] = new System.Data.SqlClient.SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].DataType);
parms[9].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].IoType;
parms[9].Value = v_para.CustGoodsCode;
parms[10] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
parms[10].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
parms[10].Value = v_para.GoodsCName;
parms[11] = new System.Data.SqlClient.SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].DataType);
parms[11].Direction = v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].IoType;
parms[11].Value = v_para.GoodsCDesc;
parms[12] = new System.Data.SqlClient.SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].DataType);
parms[12].Direction = v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].IoType;
parms[12].Value = v_para.GoodsEName;
parms[13] = new System.Data.SqlClient.SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].DataType);
parms[13].Direction = v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].IoType;
parms[13].Value = v_para.GoodsEDesc;
parms[14] = new System.Data.SqlClient.SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].DataType);
parms[14].Direction = v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].IoType;
parms[14].Value = v_para.GoodsSpec;
parms[15] = new System.Data.SqlClient.SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].DataType);
parms[15].Direction = v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].IoType;
parms[15].Value = v_para.GoodsUnit;
parms[16] = new System.Data.SqlClient.SqlParameter("@GoodsColor", v_para.ParaDescription["GoodsColor",System.Data.ParameterDirection.Input].DataType);
parms[16].Direction = v_para.ParaDescription["GoodsColor",System.Data.ParameterDirection.Input].IoType;
parms[16].Value = v_para.GoodsColor;
// PieceNum, NumPerPiece and GoodsNum are sent as three separate values. No product of piece count
// and per-piece quantity is computed here, so any consistency between them is left to the caller
// or the procedure.
parms[17] = new System.Data.SqlClient.SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum",System.Data.ParameterDirection.Input].DataType);
parms[17].Direction = v_para.ParaDescription["PieceNum",System.Data.ParameterDirection.Input].IoType;
parms[17].Value = v_para.PieceNum;
parms[18] = new System.Data.SqlClient.SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece",System.Data.ParameterDirection.Input].DataType);
parms[18].Direction = v_para.ParaDescription["NumPerPiece",System.Data.ParameterDirection.Input].IoType;
parms[18].Value = v_para.NumPerPiece;
parms[19] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.Input].DataType);
parms[19].Direction = v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.Input].IoType;
parms[19].Value = v_para.GoodsNum;
parms[20] = new System.Data.SqlClient.SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk",System.Data.ParameterDirection.Input].DataType);
parms[20].Direction = v_para.ParaDescription["GoodsBulk",System.Data.ParameterDirection.Input].IoType;
parms[20].Value = v_para.GoodsBulk;
parms[21] = new System.Data.SqlClient.SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].DataType);
parms[21].Direction = v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].IoType;
parms[21].Value = v_para.TotalBulk;
parms[22] = new System.Data.SqlClient.SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].DataType);
parms[22].Direction = v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].IoType;
parms[22].Value = v_para.GrossWeight;
parms[23] = new System.Data.SqlClient.SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].DataType);
parms[23].Direction = v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].IoType;
parms[23].Value = v_para.NetWeight;
parms[24] = new System.Data.SqlClient.SqlParameter("@TotalGross", v_para.ParaDescription["TotalGross",System.Data.ParameterDirection.Input].DataType);
parms[24].Direction = v_para.ParaDescription["TotalGross",System.Data.ParameterDirection.Input].IoType;
parms[24].Value = v_para.TotalGross;
parms[25] = new System.Data.SqlClient.SqlParameter("@TotalNet", v_para.ParaDescription["TotalNet",System.Data.ParameterDirection.Input].DataType);
parms[25].Direction = v_para.ParaDescription["TotalNet",System.Data.ParameterDirection.Input].IoType;
parms[25].Value = v_para.TotalNet;
parms[26] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[26].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[26].Value = v_para.SortID;
parms[27] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].DataType);
parms[27].Direction = v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].IoType;
// An empty CreateTime becomes DBNull. A null CreateTime throws in Trim before any try, leaving the
// method without a result object.
if(v_para.CreateTime.Trim() =="" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[27].Value = System.DBNull.Value;
}
else
{
  parms[27].Value = v_para.CreateTime;
}
parms[28] = new System.Data.SqlClient.SqlParameter("@EditTime", v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].DataType);
parms[28].Direction = v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].IoType;
// EditTime follows the same rule, so a blank edit time reaches FTSP_90003 as SQL NULL.
if(v_para.EditTime.Trim() =="" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[28].Value = System.DBNull.Value;
}
else
{
  parms[28].Value = v_para.EditTime;
}
parms[29] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[29].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[29].Value = v_para.Status;
parms[30] = new System.Data.SqlClient.SqlParameter("@ContractID", v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].DataType);
parms[30].Direction = v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].IoType;
parms[30].Value = v_para.ContractID;
parms[31] = new System.Data.SqlClient.SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID",System.Data.ParameterDirection.Input].DataType);
parms[31].Direction = v_para.ParaDescription["ContractProductID",System.Data.ParameterDirection.Input].IoType;
parms[31].Value = v_para.ContractProductID;
parms[32] = new System.Data.SqlClient.SqlParameter("@ContractType", v_para.ParaDescription["ContractType",System.Data.ParameterDirection.Input].DataType);
parms[32].Direction = v_para.ParaDescription["ContractType",System.Data.ParameterDirection.Input].IoType;
parms[32].Value = v_para.ContractType;
parms[33] = new System.Data.SqlClient.SqlParameter("@DetailType", v_para.ParaDescription["DetailType",System.Data.ParameterDirection.Input].DataType);
parms[33].Direction = v_para.ParaDescription["DetailType",System.Data.ParameterDirection.Input].IoType;
parms[33].Value = v_para.DetailType;
parms[34] = new System.Data.SqlClient.SqlParameter("@DetailID", v_para.ParaDescription["DetailID",System.Data.ParameterDirection.Input].DataType);
parms[34].Direction = v_para.ParaDescription["DetailID",System.Data.ParameterDirection.Input].IoType;
parms[34].Value = v_para.DetailID;
parms[35] = new System.Data.SqlClient.SqlParameter("@TypeID", v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].DataType);
parms[35].Direction = v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].IoType;
parms[35].Value = v_para.TypeID;
parms[36] = new System.Data.SqlClient.SqlParameter("@LotNo", v_para.ParaDescription["LotNo",System.Data.ParameterDirection.Input].DataType);
parms[36].Direction = v_para.ParaDescription["LotNo",System.Data.ParameterDirection.Input].IoType;
parms[36].Value = v_para.LotNo;
parms[37] = new System.Data.SqlClient.SqlParameter("@SKUNo", v_para.ParaDescription["SKUNo",System.Data.ParameterDirection.Input].DataType);
parms[37].Direction = v_para.ParaDescription["SKUNo",System.Data.ParameterDirection.Input].IoType;
parms[37].Value = v_para.SKUNo;
// UnitPrice and TotalPrice are both sent as given. This method does not multiply price by
// quantity, so a mismatched total passes through.
parms[38] = new System.Data.SqlClient.SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice",System.Data.ParameterDirection.Input].DataType);
parms[38].Direction = v_para.ParaDescription["UnitPrice",System.Data.ParameterDirection.Input].IoType;
parms[38].Value = v_para.UnitPrice;
parms[39] = new System.Data.SqlClient.SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice",System.Data.ParameterDirection.Input].DataType);
parms[39].Direction = v_para.ParaDescription["TotalPrice",System.Data.ParameterDirection.Input].IoType;
parms[39].Value = v_para.TotalPrice;
parms[40] = new System.Data.SqlClient.SqlParameter("@OldNum", v_para.ParaDescription["OldNum",System.Data.ParameterDirection.Input].DataType);
parms[40].Direction = v_para.ParaDescription["OldNum",System.Data.ParameterDirection.Input].IoType;
parms[40].Value = v_para.OldNum;
parms[41] = new System.Data.SqlClient.SqlParameter("@InNum", v_para.ParaDescription["InNum",System.Data.ParameterDirection.Input].DataType);
parms[41].Direction = v_para.ParaDescription["InNum",System.Data.ParameterDirection.Input].IoType;
parms[41].Value = v_para.InNum;
parms[42] = new System.Data.SqlClient.SqlParameter("@ShipNum", v_para.ParaDescription["ShipNum",System.Data.ParameterDirection.Input].DataType);
parms[42].Direction = v_para.ParaDescription["ShipNum",System.Data.ParameterDirection.Input].IoType;
parms[42].Value = v_para.ShipNum;
parms[43] = new System.Data.SqlClient.SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength",System.Data.ParameterDirection.Input].DataType);
parms[43].Direction = v_para.ParaDescription["OuterLength",System.Data.ParameterDirection.Input].IoType;
parms[43].Value = v_para.OuterLength;
parms[44] = new System.Data.SqlClient.SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth",System.Data.ParameterDirection.Input].DataType);
parms[44].Direction = v_para.ParaDescription["OuterWidth",System.Data.ParameterDirection.Input].IoType;
parms[44].Value = v_para.OuterWidth;
parms[45] = new System.Data.SqlClient.SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight",System.Data.ParameterDirection.Input].DataType);
parms[45].Direction = v_para.ParaDescription["OuterHeight",System.Data.ParameterDirection.Input].IoType;
parms[45].Value = v_para.OuterHeight;
parms[46] = new System.Data.SqlClient.SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece",System.Data.ParameterDirection.Input].DataType);
parms[46].Direction = v_para.ParaDescription["OuterPiece",System.Data.ParameterDirection.Input].IoType;
parms[46].Value = v_para.OuterPiece;
parms[47] = new System.Data.SqlClient.SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize",System.Data.ParameterDirection.Input].DataType);
parms[47].Direction = v_para.ParaDescription["OuterSize",System.Data.ParameterDirection.Input].IoType;
parms[47].Value = v_para.OuterSize;
parms[48] = new System.Data.SqlClient.SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit",System.Data.ParameterDirection.Input].DataType);
parms[48].Direction = v_para.ParaDescription["OuterPackageUnit",System.Data.ParameterDirection.Input].IoType;
parms[48].Value = v_para.OuterPackageUnit;
parms[49] = new System.Data.SqlClient.SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc",System.Data.ParameterDirection.Input].DataType);
parms[49].Direction = v_para.ParaDescription["PackageDesc",System.Data.ParameterDirection.Input].IoType;
parms[49].Value = v_para.PackageDesc;
// RecGuid, SpecGUID and SourceGuid are passed as the property values, with whatever DataType
// ParaDescription assigns. No GUID is generated or parsed here.
parms[50] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].DataType);
parms[50].Direction = v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].IoType;
parms[50].Value = v_para.RecGuid;
parms[51] = new System.Data.SqlClient.SqlParameter("@SpecGUID", v_para.ParaDescription["SpecGUID",System.Data.ParameterDirection.Input].DataType);
parms[51].Direction = v_para.ParaDescription["SpecGUID",System.Data.ParameterDirection.Input].IoType;
parms[51].Value = v_para.SpecGUID;
parms[52] = new System.Data.SqlClient.SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid",System.Data.ParameterDirection.Input].DataType);
parms[52].Direction = v_para.ParaDescription["SourceGuid",System.Data.ParameterDirection.Input].IoType;
parms[52].Value = v_para.SourceGuid;
parms[53] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
parms[53].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
parms[53].Value = v_para.LineColor;
parms[54] = new System.Data.SqlClient.SqlParameter("@StockUnit", v_para.ParaDescription["StockUnit",System.Data.ParameterDirection.Input].DataType);
parms[54].Direction = v_para.ParaDescription["StockUnit",System.Data.ParameterDirection.Input].IoType;
parms[54].Value = v_para.StockUnit;
parms[55] = new System.Data.SqlClient.SqlParameter("@StockUnitQty", v_para.ParaDescription["StockUnitQty",System.Data.ParameterDirection.Input].DataType);
parms[55].Direction = v_para.ParaDescription["StockUnitQty",System.Data.ParameterDirection.Input].IoType;
parms[55].Value = v_para.StockUnitQty;
parms[56] = new System.Data.SqlClient.SqlParameter("@UnitGroup", v_para.ParaDescription["UnitGroup",System.Data.ParameterDirection.Input].DataType);
parms[56].Direction = v_para.ParaDescription["UnitGroup",System.Data.ParameterDirection.Input].IoType;
parms[56].Value = v_para.UnitGroup;
parms[57] = new System.Data.SqlClient.SqlParameter("@UnitRate", v_para.ParaDescription["UnitRate",System.Data.ParameterDirection.Input].DataType);
parms[57].Direction = v_para.ParaDescription["UnitRate",System.Data.ParameterDirection.Input].IoType;
parms[57].Value = v_para.UnitRate;
#endregion parms
// Query mode. The result table comes back in dt and ht can be filled through ref, just as for
// FTSP_90002.
if(querymode)//QueryMode
{
  try{
    // 58 + 1 = 59 slots, index 0 reserved for the return status.
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[59];
    // parms[57], @UnitRate, ends up at q_parms[58]. Both arrays share the same parameter objects.
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // Runs in the caller's transaction. A failure here is caught below, and dt stays an empty
    // table.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90003",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    // The message text is the only trace of the failure that reaches the caller through rr.
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The same 59-slot layout is built for the edit accessor before its try block.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[59];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The returned Hashtable replaces ht, and dt stays the empty table created at the start.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90003",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Rolls back the caller's transaction on failure. Earlier successful calls in the same transaction
// are undone as well.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// One-argument entry for FTSP_90015, with its own connection and transaction, committed only
    /// when the inner call succeeds.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90015 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    /// <summary>
    /// Runs FTSP_90015 with the single ProduceIDList field. This method never sets querymode, so
    /// every call goes through the edit accessor and rr carries an empty DataTable plus the
    /// accessor's Hashtable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90015 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
// Stays false because the method has no EditMode check, which fixes the dispatch below to the edit
// accessor.
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// One named slot. The command arrays below are two long: the return slot plus @ProduceIDList.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[1];

#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@ProduceIDList", v_para.ParaDescription["ProduceIDList",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["ProduceIDList",System.Data.ParameterDirection.Input].IoType;
// The list is sent as one parameter value exactly as given. This method neither splits nor
// validates it.
parms[0].Value = v_para.ProduceIDList;
#endregion parms
if(querymode)//QueryMode
{
  try{
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[2];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90015",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // Index 0 holds the return value and index 1 holds the @ProduceIDList object that parms also
  // references.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[2];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // Every FTSP_90015 call ends here. An exception becomes a failed rr and then a rollback.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90015",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Rolls back only while the transaction is still live; a transaction the caller already ended is
// left alone.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Creates a new connection and transaction for FTSP_90017 and commits them only when the inner
    /// overload succeeds.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90017 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90017 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// Two named slots, 0 and 1, give three-slot command arrays once the return value is added.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[2];

#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["OperatorType",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.OperatorType;
// @ProduceID is looked up under Input here, so only the value the caller supplies is sent, and
// nothing is expected back through it.
parms[1] = new System.Data.SqlClient.SqlParameter("@ProduceID", v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].DataType);
parms[1].Direction = v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.Input].IoType;
parms[1].Value = v_para.ProduceID;
#endregion parms
if(querymode)//QueryMode
{
  try{
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[3];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90017",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // @OperatorType moves to e_parms[1] and @ProduceID to e_parms[2].
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[3];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The edit accessor's Hashtable is the only result data for this procedure, since no query
    // path is taken.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90017",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// A failed FTSP_90017 call rolls back everything done so far in the caller's transaction.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// One-argument wrapper for FTSP_90018 with a private connection and transaction, committed
    /// only on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90018 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90018 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// Two named slots, three in the command arrays after the return slot is put first.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[2];

#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@OperateType", v_para.ParaDescription["OperateType",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["OperateType",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.OperateType;
// The description entry for ID must exist under the Input key for CPara_90018. An entry registered
// only as InputOutput would not match this pair.
parms[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].DataType);
parms[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].IoType;
parms[1].Value = v_para.ID;
#endregion parms
if(querymode)//QueryMode
{
  try{
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[3];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90018",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The layout is the return status at 0, @OperateType at 1 and @ID at 2.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[3];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The result Hashtable replaces ht. A thrown exception leaves ht as the empty table from the
    // start.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90018",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Rollback happens here rather than in the one-argument wrapper, so callers passing their own
// transaction get the same cleanup.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Opens and owns a transaction for FTSP_90033, committing it only when the returned result is
    /// successful.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90033 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    /// <summary>
    /// Runs FTSP_90033 with seven fields of CPara_90033. EditMode 0 reads through the query
    /// accessor, and any other value edits through the edit accessor. This set has no date fields,
    /// so every value is sent as it is.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90033 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// Seven named slots, 0 to 6, and eight-slot command arrays.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[7];
// Only 0 sets query mode. A negative EditMode or any other non-zero value is treated as an edit.
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// MainID is the InputOutput parameter of this set, so the procedure can return a key through it
// into the shared SqlParameter object.
parms[1] = new System.Data.SqlClient.SqlParameter("@MainID", v_para.ParaDescription["MainID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["MainID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.MainID;
parms[2] = new System.Data.SqlClient.SqlParameter("@MainName", v_para.ParaDescription["MainName",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["MainName",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.MainName;
parms[3] = new System.Data.SqlClient.SqlParameter("@MainEName", v_para.ParaDescription["MainEName",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["MainEName",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.MainEName;
parms[4] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.Memo;
parms[5] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.SortID;
parms[6] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.Status;
#endregion parms
if(querymode)//QueryMode
{
  try{
    // 7 + 1 = 8 slots, so q_parms[7] receives @Status from parms[6].
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[8];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // The caller's transaction applies to this read as well, and a successful read is committed by
    // the one-argument overload.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90033",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // Eight slots, built before the try like every edit path in this class.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[8];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The returned Hashtable becomes rr's hashtable, and dt remains the empty table.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90033",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// A rollback on failure ends the caller's transaction; a later Commit on it would throw.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Private connection and transaction wrapper for FTSP_90034, committed only on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90034 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90034 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// 22 named slots, 0 to 21. The command arrays are 23 long.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[22];
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// @ID uses the InputOutput key, so the ParaDescription of CPara_90034 must register ID with that
// direction.
parms[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.ID;
parms[2] = new System.Data.SqlClient.SqlParameter("@MainTypeID", v_para.ParaDescription["MainTypeID",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["MainTypeID",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.MainTypeID;
parms[3] = new System.Data.SqlClient.SqlParameter("@ParentID", v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.ParentID;
parms[4] = new System.Data.SqlClient.SqlParameter("@ProcessNo", v_para.ParaDescription["ProcessNo",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["ProcessNo",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.ProcessNo;
parms[5] = new System.Data.SqlClient.SqlParameter("@ProcessName", v_para.ParaDescription["ProcessName",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["ProcessName",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.ProcessName;
parms[6] = new System.Data.SqlClient.SqlParameter("@ProcessEName", v_para.ParaDescription["ProcessEName",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["ProcessEName",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.ProcessEName;
parms[7] = new System.Data.SqlClient.SqlParameter("@WorkCenterID", v_para.ParaDescription["WorkCenterID",System.Data.ParameterDirection.Input].DataType);
parms[7].Direction = v_para.ParaDescription["WorkCenterID",System.Data.ParameterDirection.Input].IoType;
parms[7].Value = v_para.WorkCenterID;
// ProcessNum and ProcessHour are passed straight through, and no total is derived from them in
// this method.
parms[8] = new System.Data.SqlClient.SqlParameter("@ProcessNum", v_para.ParaDescription["ProcessNum",System.Data.ParameterDirection.Input].DataType);
parms[8].Direction = v_para.ParaDescription["ProcessNum",System.Data.ParameterDirection.Input].IoType;
parms[8].Value = v_para.ProcessNum;
parms[9] = new System.Data.SqlClient.SqlParameter("@ProcessHour", v_para.ParaDescription["ProcessHour",System.Data.ParameterDirection.Input].DataType);
parms[9].Direction = v_para.ParaDescription["ProcessHour",System.Data.ParameterDirection.Input].IoType;
parms[9].Value = v_para.ProcessHour;
parms[10] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.Input].DataType);
parms[10].Direction = v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.Input].IoType;
parms[10].Value = v_para.ApproveStatus;
parms[11] = new System.Data.SqlClient.SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.Input].DataType);
parms[11].Direction = v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.Input].IoType;
parms[11].Value = v_para.ExecStatus;
parms[12] = new System.Data.SqlClient.SqlParameter("@MemoOne", v_para.ParaDescription["MemoOne",System.Data.ParameterDirection.Input].DataType);
parms[12].Direction = v_para.ParaDescription["MemoOne",System.Data.ParameterDirection.Input].IoType;
parms[12].Value = v_para.MemoOne;
parms[13] = new System.Data.SqlClient.SqlParameter("@MemoTwo", v_para.ParaDescription["MemoTwo",System.Data.ParameterDirection.Input].DataType);
parms[13].Direction = v_para.ParaDescription["MemoTwo",System.Data.ParameterDirection.Input].IoType;
parms[13].Value = v_para.MemoTwo;
parms[14] = new System.Data.SqlClient.SqlParameter("@MemoThree", v_para.ParaDescription["MemoThree",System.Data.ParameterDirection.Input].DataType);
parms[14].Direction = v_para.ParaDescription["MemoThree",System.Data.ParameterDirection.Input].IoType;
parms[14].Value = v_para.MemoThree;
parms[15] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
parms[15].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
parms[15].Value = v_para.OpName;
parms[16] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
parms[16].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
parms[16].Value = v_para.OpCode;
parms[17] = new System.Data.SqlClient.SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.Input].DataType);
parms[17].Direction = v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.Input].IoType;
parms[17].Value = v_para.IsAutoNo;
parms[18] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
parms[18].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
parms[18].Value = v_para.LineColor;
parms[19] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[19].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[19].Value = v_para.SortID;
parms[20] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[20].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[20].Value = v_para.Status;
// @__ProcessNo is the last slot and the second InputOutput entry. After the shift it sits at
// command index 22.
parms[21] = new System.Data.SqlClient.SqlParameter("@__ProcessNo", v_para.ParaDescription["__ProcessNo",System.Data.ParameterDirection.InputOutput].DataType);
parms[21].Direction = v_para.ParaDescription["__ProcessNo",System.Data.ParameterDirection.InputOutput].IoType;
parms[21].Value = v_para.__ProcessNo;
#endregion parms
if(querymode)//QueryMode
{
  try{
    // 22 + 1 = 23, leaving index 0 for @tradesysreturn.
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[23];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // A query-mode FTSP_90034 call fills dt, and ht is available to the accessor by ref.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90034",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The edit array has the same 23-slot layout, prepared outside the try.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[23];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // Edit-mode result data comes back only through the Hashtable.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90034",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Any failure rolls back the caller's whole transaction, not just this procedure's changes.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Runs FTSP_90036 in its own transaction, committed only on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90036 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90036 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// Two named slots and three-slot command arrays.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[2];

#region parms
// IDList travels as a single value. No parsing or counting of its entries happens here.
parms[0] = new System.Data.SqlClient.SqlParameter("@IDList", v_para.ParaDescription["IDList",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["IDList",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.IDList;
parms[1] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[1].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[1].Value = v_para.Status;
#endregion parms
if(querymode)//QueryMode
{
  try{
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[3];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90036",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // @IDList goes to index 1 and @Status to index 2, after the return slot.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[3];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // This is the only procedure call the method makes for FTSP_90036.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90036",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Rollback on failure, skipped when the transaction has already ended or is null.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Opens a fresh connection and transaction for FTSP_90037 and commits on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90037 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90037 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// 25 named slots, 0 to 24, and 26-slot command arrays.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[25];
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// @ID is this set's only InputOutput lookup.
parms[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.ID;
parms[2] = new System.Data.SqlClient.SqlParameter("@ModeID", v_para.ParaDescription["ModeID",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["ModeID",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.ModeID;
parms[3] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.ModuleID;
parms[4] = new System.Data.SqlClient.SqlParameter("@ProcessID", v_para.ParaDescription["ProcessID",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["ProcessID",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.ProcessID;
parms[5] = new System.Data.SqlClient.SqlParameter("@MainTypeID", v_para.ParaDescription["MainTypeID",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["MainTypeID",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.MainTypeID;
parms[6] = new System.Data.SqlClient.SqlParameter("@ParentID", v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.ParentID;
parms[7] = new System.Data.SqlClient.SqlParameter("@ProcessNo", v_para.ParaDescription["ProcessNo",System.Data.ParameterDirection.Input].DataType);
parms[7].Direction = v_para.ParaDescription["ProcessNo",System.Data.ParameterDirection.Input].IoType;
parms[7].Value = v_para.ProcessNo;
parms[8] = new System.Data.SqlClient.SqlParameter("@ProcessName", v_para.ParaDescription["ProcessName",System.Data.ParameterDirection.Input].DataType);
parms[8].Direction = v_para.ParaDescription["ProcessName",System.Data.ParameterDirection.Input].IoType;
parms[8].Value = v_para.ProcessName;
parms[9] = new System.Data.SqlClient.SqlParameter("@ProcessEName", v_para.ParaDescription["ProcessEName",System.Data.ParameterDirection.Input].DataType);
parms[9].Direction = v_para.ParaDescription["ProcessEName",System.Data.ParameterDirection.Input].IoType;
parms[9].Value = v_para.ProcessEName;
parms[10] = new System.Data.SqlClient.SqlParameter("@WorkCenterID", v_para.ParaDescription["WorkCenterID",System.Data.ParameterDirection.Input].DataType);
parms[10].Direction = v_para.ParaDescription["WorkCenterID",System.Data.ParameterDirection.Input].IoType;
parms[10].Value = v_para.WorkCenterID;
parms[11] = new System.Data.SqlClient.SqlParameter("@ProcessNum", v_para.ParaDescription["ProcessNum",System.Data.ParameterDirection.Input].DataType);
parms[11].Direction = v_para.ParaDescription["ProcessNum",System.Data.ParameterDirection.Input].IoType;
parms[11].Value = v_para.ProcessNum;
parms[12] = new System.Data.SqlClient.SqlParameter("@ProcessHour", v_para.ParaDescription["ProcessHour",System.Data.ParameterDirection.Input].DataType);
parms[12].Direction = v_para.ParaDescription["ProcessHour",System.Data.ParameterDirection.Input].IoType;
parms[12].Value = v_para.ProcessHour;
parms[13] = new System.Data.SqlClient.SqlParameter("@MemoOne", v_para.ParaDescription["MemoOne",System.Data.ParameterDirection.Input].DataType);
parms[13].Direction = v_para.ParaDescription["MemoOne",System.Data.ParameterDirection.Input].IoType;
parms[13].Value = v_para.MemoOne;
parms[14] = new System.Data.SqlClient.SqlParameter("@MemoTwo", v_para.ParaDescription["MemoTwo",System.Data.ParameterDirection.Input].DataType);
parms[14].Direction = v_para.ParaDescription["MemoTwo",System.Data.ParameterDirection.Input].IoType;
parms[14].Value = v_para.MemoTwo;
parms[15] = new System.Data.SqlClient.SqlParameter("@MemoThree", v_para.ParaDescription["MemoThree",System.Data.ParameterDirection.Input].DataType);
parms[15].Direction = v_para.ParaDescription["MemoThree",System.Data.ParameterDirection.Input].IoType;
parms[15].Value = v_para.MemoThree;
parms[16] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].DataType);
parms[16].Direction = v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].IoType;
// A whitespace-only CreateTime trims to empty and is sent as DBNull. A null one throws here before
// any try.
if(v_para.CreateTime.Trim() =="" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[16].Value = System.DBNull.Value;
}
else
{
  parms[16].Value = v_para.CreateTime;
}
parms[17] = new System.Data.SqlClient.SqlParameter("@EditTime", v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].DataType);
parms[17].Direction = v_para.ParaDescription["EditTime",System.Data.ParameterDirection.Input].IoType;
// EditTime uses the same test, so the marker text inside a longer string still yields DBNull.
if(v_para.EditTime.Trim() =="" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
{
  parms[17].Value = System.DBNull.Value;
}
else
{
  parms[17].Value = v_para.EditTime;
}
parms[18] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
parms[18].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
parms[18].Value = v_para.OpName;
parms[19] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
parms[19].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
parms[19].Value = v_para.OpCode;
// ProductGUID and RecGuid pass through as supplied; no identifier is created here.
parms[20] = new System.Data.SqlClient.SqlParameter("@ProductGUID", v_para.ParaDescription["ProductGUID",System.Data.ParameterDirection.Input].DataType);
parms[20].Direction = v_para.ParaDescription["ProductGUID",System.Data.ParameterDirection.Input].IoType;
parms[20].Value = v_para.ProductGUID;
parms[21] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].DataType);
parms[21].Direction = v_para.ParaDescription["RecGuid",System.Data.ParameterDirection.Input].IoType;
parms[21].Value = v_para.RecGuid;
parms[22] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
parms[22].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
parms[22].Value = v_para.LineColor;
parms[23] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[23].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[23].Value = v_para.SortID;
parms[24] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[24].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[24].Value = v_para.Status;
#endregion parms
if(querymode)//QueryMode
{
  try{
    // 25 + 1 = 26 slots. parms[24], @Status, lands in q_parms[25].
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[26];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // The table from the query accessor becomes rr's DataTable.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90037",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The same 26-slot edit layout, built outside the try.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[26];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The Hashtable from the edit accessor replaces the empty ht.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90037",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Failure rolls back the shared transaction while it is still live.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Wraps FTSP_90041 in a private connection and transaction, committed only on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90041 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    public EvlaRa.DataLib.CRunReturn Run(CPara_90041 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// Seven named slots, eight in the command arrays.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[7];
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
// The InputOutput key means ParaDescription must register ID with that direction for this type.
parms[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
parms[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
parms[1].Value = v_para.ID;
parms[2] = new System.Data.SqlClient.SqlParameter("@ModeName", v_para.ParaDescription["ModeName",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["ModeName",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.ModeName;
parms[3] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.ModuleID;
parms[4] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.Memo;
parms[5] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.SortID;
parms[6] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.Status;
#endregion parms
if(querymode)//QueryMode
{
  try{
    // Index 0 is the return status, and @EditMode through @Status occupy indexes 1 to 7.
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[8];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // A read runs in the caller's transaction like every other call here.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90041",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The edit layout is identical to the query layout, 8 slots.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[8];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // An edit returns only the Hashtable, and dt stays empty.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90041",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Rollback guard, identical in effect to the other Run overloads.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Opens and owns a transaction for FTSP_90047, committed only on success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90047 v_para)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          conn.Open();
          System.Data.SqlClient.SqlTransaction stran = conn.BeginTransaction();
          CRunReturn rr = Run(v_para, conn, stran);
          if (rr.IsSuccess)
          {
            stran.Commit();
          }
          return rr;
        }
    }

    /// <summary>
    /// Runs FTSP_90047 with 50 SqlParameters. Slots 0 to 8 carry EditMode, state filters, CustName,
    /// ProduceNo and a date range. Slots 9 to 49 are looked up under ParameterDirection.ReturnValue
    /// and are given no Value at all, so their content depends only on their IoType and on what the
    /// command writes back. EditMode 0 picks the query accessor.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_90047 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
      #region
bool querymode=false;
DataTable dt=new DataTable();
Hashtable ht = new Hashtable();
bool isSucc=true;
string message="";

// 50 named slots, 0 to 49, and 51-slot command arrays.
System.Data.SqlClient.SqlParameter[] parms=new System.Data.SqlClient.SqlParameter[50];
if(v_para.EditMode == 0)
{
 querymode=true;
}
#region parms
parms[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
parms[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
parms[0].Value = v_para.EditMode;
parms[1] = new System.Data.SqlClient.SqlParameter("@ProduceState", v_para.ParaDescription["ProduceState",System.Data.ParameterDirection.Input].DataType);
parms[1].Direction = v_para.ParaDescription["ProduceState",System.Data.ParameterDirection.Input].IoType;
parms[1].Value = v_para.ProduceState;
parms[2] = new System.Data.SqlClient.SqlParameter("@CarryState", v_para.ParaDescription["CarryState",System.Data.ParameterDirection.Input].DataType);
parms[2].Direction = v_para.ParaDescription["CarryState",System.Data.ParameterDirection.Input].IoType;
parms[2].Value = v_para.CarryState;
parms[3] = new System.Data.SqlClient.SqlParameter("@InspectState", v_para.ParaDescription["InspectState",System.Data.ParameterDirection.Input].DataType);
parms[3].Direction = v_para.ParaDescription["InspectState",System.Data.ParameterDirection.Input].IoType;
parms[3].Value = v_para.InspectState;
parms[4] = new System.Data.SqlClient.SqlParameter("@InStoreState", v_para.ParaDescription["InStoreState",System.Data.ParameterDirection.Input].DataType);
parms[4].Direction = v_para.ParaDescription["InStoreState",System.Data.ParameterDirection.Input].IoType;
parms[4].Value = v_para.InStoreState;
parms[5] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.Input].DataType);
parms[5].Direction = v_para.ParaDescription["CustName",System.Data.ParameterDirection.Input].IoType;
parms[5].Value = v_para.CustName;
parms[6] = new System.Data.SqlClient.SqlParameter("@ProduceNo", v_para.ParaDescription["ProduceNo",System.Data.ParameterDirection.Input].DataType);
parms[6].Direction = v_para.ParaDescription["ProduceNo",System.Data.ParameterDirection.Input].IoType;
parms[6].Value = v_para.ProduceNo;
// ProduceDateBgn and ProduceDateEnd each become DBNull when blank or marked. For example, an empty
// ProduceDateEnd with a filled ProduceDateBgn sends only the start bound.
parms[7] = new System.Data.SqlClient.SqlParameter("@ProduceDateBgn", v_para.ParaDescription["ProduceDateBgn",System.Data.ParameterDirection.Input].DataType);
parms[7].Direction = v_para.ParaDescription["ProduceDateBgn",System.Data.ParameterDirection.Input].IoType;
if(v_para.ProduceDateBgn.Trim() =="" || v_para.ProduceDateBgn.Trim().IndexOf("1900-01-01") != -1)
{
  parms[7].Value = System.DBNull.Value;
}
else
{
  parms[7].Value = v_para.ProduceDateBgn;
}
parms[8] = new System.Data.SqlClient.SqlParameter("@ProduceDateEnd", v_para.ParaDescription["ProduceDateEnd",System.Data.ParameterDirection.Input].DataType);
parms[8].Direction = v_para.ParaDescription["ProduceDateEnd",System.Data.ParameterDirection.Input].IoType;
if(v_para.ProduceDateEnd.Trim() =="" || v_para.ProduceDateEnd.Trim().IndexOf("1900-01-01") != -1)
{
  parms[8].Value = System.DBNull.Value;
}
else
{
  parms[8].Value = v_para.ProduceDateEnd;
}
// From here on, each lookup key pairs the name with ReturnValue, so ParaDescription must hold
// entries under that direction. Unlike slots 0 to 8, no Value line follows.
parms[9] = new System.Data.SqlClient.SqlParameter("@InstoreProcess", v_para.ParaDescription["InstoreProcess",System.Data.ParameterDirection.ReturnValue].DataType);
parms[9].Direction = v_para.ParaDescription["InstoreProcess",System.Data.ParameterDirection.ReturnValue].IoType;
parms[10] = new System.Data.SqlClient.SqlParameter("@InspectProcess", v_para.ParaDescription["InspectProcess",System.Data.ParameterDirection.ReturnValue].DataType);
parms[10].Direction = v_para.ParaDescription["InspectProcess",System.Data.ParameterDirection.ReturnValue].IoType;
parms[11] = new System.Data.SqlClient.SqlParameter("@CarryProcess", v_para.ParaDescription["CarryProcess",System.Data.ParameterDirection.ReturnValue].DataType);
parms[11].Direction = v_para.ParaDescription["CarryProcess",System.Data.ParameterDirection.ReturnValue].IoType;
parms[12] = new System.Data.SqlClient.SqlParameter("@SettleProcess", v_para.ParaDescription["SettleProcess",System.Data.ParameterDirection.ReturnValue].DataType);
parms[12].Direction = v_para.ParaDescription["SettleProcess",System.Data.ParameterDirection.ReturnValue].IoType;
parms[13] = new System.Data.SqlClient.SqlParameter("@SaleContractID", v_para.ParaDescription["SaleContractID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[13].Direction = v_para.ParaDescription["SaleContractID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[14] = new System.Data.SqlClient.SqlParameter("@ProduceType", v_para.ParaDescription["ProduceType",System.Data.ParameterDirection.ReturnValue].DataType);
parms[14].Direction = v_para.ParaDescription["ProduceType",System.Data.ParameterDirection.ReturnValue].IoType;
parms[15] = new System.Data.SqlClient.SqlParameter("@RequestFinishDate", v_para.ParaDescription["RequestFinishDate",System.Data.ParameterDirection.ReturnValue].DataType);
parms[15].Direction = v_para.ParaDescription["RequestFinishDate",System.Data.ParameterDirection.ReturnValue].IoType;
parms[16] = new System.Data.SqlClient.SqlParameter("@ProduceDate", v_para.ParaDescription["ProduceDate",System.Data.ParameterDirection.ReturnValue].DataType);
parms[16].Direction = v_para.ParaDescription["ProduceDate",System.Data.ParameterDirection.ReturnValue].IoType;
parms[17] = new System.Data.SqlClient.SqlParameter("@FinishDate", v_para.ParaDescription["FinishDate",System.Data.ParameterDirection.ReturnValue].DataType);
parms[17].Direction = v_para.ParaDescription["FinishDate",System.Data.ParameterDirection.ReturnValue].IoType;
parms[18] = new System.Data.SqlClient.SqlParameter("@FactoryID", v_para.ParaDescription["FactoryID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[18].Direction = v_para.ParaDescription["FactoryID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[19] = new System.Data.SqlClient.SqlParameter("@FactoryName", v_para.ParaDescription["FactoryName",System.Data.ParameterDirection.ReturnValue].DataType);
parms[19].Direction = v_para.ParaDescription["FactoryName",System.Data.ParameterDirection.ReturnValue].IoType;
parms[20] = new System.Data.SqlClient.SqlParameter("@TrackOpCode", v_para.ParaDescription["TrackOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
parms[20].Direction = v_para.ParaDescription["TrackOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
parms[21] = new System.Data.SqlClient.SqlParameter("@TrackOpName", v_para.ParaDescription["TrackOpName",System.Data.ParameterDirection.ReturnValue].DataType);
parms[21].Direction = v_para.ParaDescription["TrackOpName",System.Data.ParameterDirection.ReturnValue].IoType;
parms[22] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);
parms[22].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;
parms[23] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[23].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[24] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].DataType);
parms[24].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].IoType;
parms[25] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.ReturnValue].DataType);
parms[25].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.ReturnValue].IoType;
parms[26] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.ReturnValue].DataType);
parms[26].Direction = v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.ReturnValue].IoType;
parms[27] = new System.Data.SqlClient.SqlParameter("@EditTime", v_para.ParaDescription["EditTime",System.Data.ParameterDirection.ReturnValue].DataType);
parms[27].Direction = v_para.ParaDescription["EditTime",System.Data.ParameterDirection.ReturnValue].IoType;
parms[28] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].DataType);
parms[28].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].IoType;
parms[29] = new System.Data.SqlClient.SqlParameter("@EarnestRate", v_para.ParaDescription["EarnestRate",System.Data.ParameterDirection.ReturnValue].DataType);
parms[29].Direction = v_para.ParaDescription["EarnestRate",System.Data.ParameterDirection.ReturnValue].IoType;
parms[30] = new System.Data.SqlClient.SqlParameter("@EarnestMoney", v_para.ParaDescription["EarnestMoney",System.Data.ParameterDirection.ReturnValue].DataType);
parms[30].Direction = v_para.ParaDescription["EarnestMoney",System.Data.ParameterDirection.ReturnValue].IoType;
parms[31] = new System.Data.SqlClient.SqlParameter("@ProduceAmt", v_para.ParaDescription["ProduceAmt",System.Data.ParameterDirection.ReturnValue].DataType);
parms[31].Direction = v_para.ParaDescription["ProduceAmt",System.Data.ParameterDirection.ReturnValue].IoType;
parms[32] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[32].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[33] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
parms[33].Direction = v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
parms[34] = new System.Data.SqlClient.SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].DataType);
parms[34].Direction = v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].IoType;
parms[35] = new System.Data.SqlClient.SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
parms[35].Direction = v_para.ParaDescription["TransOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
parms[36] = new System.Data.SqlClient.SqlParameter("@ProduceID", v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[36].Direction = v_para.ParaDescription["ProduceID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[37] = new System.Data.SqlClient.SqlParameter("@BoxID", v_para.ParaDescription["BoxID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[37].Direction = v_para.ParaDescription["BoxID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[38] = new System.Data.SqlClient.SqlParameter("@BillType", v_para.ParaDescription["BillType",System.Data.ParameterDirection.ReturnValue].DataType);
parms[38].Direction = v_para.ParaDescription["BillType",System.Data.ParameterDirection.ReturnValue].IoType;
parms[39] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[39].Direction = v_para.ParaDescription["BillID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[40] = new System.Data.SqlClient.SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme",System.Data.ParameterDirection.ReturnValue].DataType);
parms[40].Direction = v_para.ParaDescription["DefaultScheme",System.Data.ParameterDirection.ReturnValue].IoType;
parms[41] = new System.Data.SqlClient.SqlParameter("@ReportNum", v_para.ParaDescription["ReportNum",System.Data.ParameterDirection.ReturnValue].DataType);
parms[41].Direction = v_para.ParaDescription["ReportNum",System.Data.ParameterDirection.ReturnValue].IoType;
parms[42] = new System.Data.SqlClient.SqlParameter("@IsOrderPlan", v_para.ParaDescription["IsOrderPlan",System.Data.ParameterDirection.ReturnValue].DataType);
parms[42].Direction = v_para.ParaDescription["IsOrderPlan",System.Data.ParameterDirection.ReturnValue].IoType;
parms[43] = new System.Data.SqlClient.SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.ReturnValue].DataType);
parms[43].Direction = v_para.ParaDescription["IsAutoNo",System.Data.ParameterDirection.ReturnValue].IoType;
parms[44] = new System.Data.SqlClient.SqlParameter("@ApproveFlowID", v_para.ParaDescription["ApproveFlowID",System.Data.ParameterDirection.ReturnValue].DataType);
parms[44].Direction = v_para.ParaDescription["ApproveFlowID",System.Data.ParameterDirection.ReturnValue].IoType;
parms[45] = new System.Data.SqlClient.SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel",System.Data.ParameterDirection.ReturnValue].DataType);
parms[45].Direction = v_para.ParaDescription["ApproveLevel",System.Data.ParameterDirection.ReturnValue].IoType;
parms[46] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].DataType);
parms[46].Direction = v_para.ParaDescription["ApproveStatus",System.Data.ParameterDirection.ReturnValue].IoType;
parms[47] = new System.Data.SqlClient.SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.ReturnValue].DataType);
parms[47].Direction = v_para.ParaDescription["ExecStatus",System.Data.ParameterDirection.ReturnValue].IoType;
parms[48] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor",System.Data.ParameterDirection.ReturnValue].DataType);
parms[48].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.ReturnValue].IoType;
// @FileStatus, the last slot, becomes command index 50 after the shift.
parms[49] = new System.Data.SqlClient.SqlParameter("@FileStatus", v_para.ParaDescription["FileStatus",System.Data.ParameterDirection.ReturnValue].DataType);
parms[49].Direction = v_para.ParaDescription["FileStatus",System.Data.ParameterDirection.ReturnValue].IoType;
#endregion parms
if(querymode)//QueryMode
{
  try{
    // 50 + 1 = 51 slots. The 41 value-less parameters are shared by reference with parms like all
    // the others.
    System.Data.SqlClient.SqlParameter[] q_parms=new System.Data.SqlClient.SqlParameter[51];
    if(parms.Length>0){parms.CopyTo(q_parms, 1);}
    q_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
    q_parms[0].Direction = ParameterDirection.ReturnValue;
    // The query accessor receives all 51 slots, including those without values.
    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_90047",q_parms,v_connection,v_transaction, ref ht);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
else//EditMode
{
  // The same 51-slot layout for the edit accessor, built before the try.
  System.Data.SqlClient.SqlParameter[] e_parms=new System.Data.SqlClient.SqlParameter[51];
  if(parms.Length>0){parms.CopyTo(e_parms, 1);}
  e_parms[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
  e_parms[0].Direction = ParameterDirection.ReturnValue;
  try{
    // The edit result comes back only as the Hashtable.
    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_90047",e_parms,v_connection,v_transaction);
  } catch (Exception e) {
    isSucc=false;
    message=e.Message;
  }
}
EvlaRa.DataLib.CRunReturn rr=new EvlaRa.DataLib.CRunReturn(isSucc, message,dt, ht);
// Failure rolls back the caller's transaction while it is still live.
if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
{
  v_transaction.Rollback();
}
return rr;
      #endregion
    }
    /// <summary>
    /// Creates a connection for CQueryPara_90004 but does not open it. v_para.Query receives it
    /// closed, and the using block disposes it when Query returns or throws. No exception is caught
    /// here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90004 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Uses the caller's connection as it is, without opening, closing or disposing it, so its
    /// state and lifetime stay with the caller.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90004 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged form with no connection argument, so the parameter object's own Query chooses one. The
    /// count ends up as whatever that call writes to its out parameter, replacing the zero set
    /// here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged form on the caller's connection. The callee takes the out count before the connection,
    /// the reverse of this method's parameter order.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// Same pattern for CQueryPara_90005: an unopened connection of its own, disposed right after
    /// Query returns.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90005 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards v_sort and the caller's connection unchanged. This method does not check the sort
    /// text.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90005 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging values pass through untouched, so their range and base are whatever
    /// CQueryPara_90005.Query accepts.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90005. No transaction argument exists, so this call cannot be
    /// tied to a Run transaction from here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// Runs the CQueryPara_90016 query on a new connection that is disposed on exit. The returned
    /// DataTable stays usable afterwards.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90016 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90016 on a caller connection, which remains open or closed exactly as the caller left it.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90016 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// The total record count for 90016 comes from the callee's out parameter.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Same argument reordering as the other connection-taking paged overloads, with
    /// o_allrecord_cnt moved before v_connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90026 with a private, never-opened connection, disposed when the using block
    /// ends.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90026 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90026 on the caller's connection, with no exception handling in this method.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90026 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// The page size, page index, sort and direction are relayed as they are to the 90026 parameter
    /// object.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// The caller owns the connection, and the callee fills the count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90035 gets a fresh connection object that is disposed after the call, even if
    /// Query throws.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90035 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection through for 90035.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90035 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90035 query with no connection argument; whatever the callee writes to its out count
    /// reaches the caller.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90035 on the caller's connection, with the argument order swapped as elsewhere.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90038 on a new, unopened connection, disposed on exit.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90038 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Hands the caller's connection to 90038 unchanged.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90038 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Every paging argument for 90038 is relayed without checks.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90038. The count comes from the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90039 with its own connection, disposed when Query finishes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90039 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90039 on the caller's connection. Exceptions propagate to the caller.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90039 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90039 without a connection; the parameter object decides where to read from.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90039 on the supplied connection, with the out count before the connection in the
    /// callee call.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90040 with a private connection that this method does not open.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90040 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards the caller's connection for 90040.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90040 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Relays the 90040 paging arguments and returns the callee's count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90040 on the caller's connection, leaving its lifetime untouched.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90042 on a new connection, disposed on every exit path.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90042 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90042 on the caller's connection, with no open or close here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90042 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90042; the count reflects only what the callee writes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90042, arguments reordered for the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90044 with its own connection, disposed after Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90044 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection and sort text to 90044 unchanged.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90044 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90044 without a connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90044 on the caller's connection; the count comes from the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90050 gets a new, unopened connection that the using block disposes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90050 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90050 on the caller's connection, lifetime unchanged.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90050 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging for 90050 passes through with no range checks here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90050, with the out count moved ahead of the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90008 on a private connection, disposed on exit. The table it returns is
    /// independent of the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90008 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards the caller's connection for 90008.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90008 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90008 where the callee picks the connection and fills the count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90008 on the supplied connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90007 with its own connection, never opened here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90007 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90007 on the caller's connection, unchanged.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90007 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Relays the 90007 paging values as they are.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90007, arguments reordered.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90010 with a new connection disposed after the call.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90010 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection to 90010.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90010 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90010 without a connection; the count comes back from the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90010 on the caller's connection, which this method leaves open or closed as it found
    /// it.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90009 on a private connection; exceptions from Query still pass through the using
    /// block's dispose.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90009 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90009 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90009 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging for 90009 is relayed without validation.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90009, with the out count placed before the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90012 with its own unopened connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90012 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards the caller's connection and sort for 90012.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90012 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90012; the count is whatever the callee writes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90012 on the supplied connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90012 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90021 on a new connection, disposed on exit.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90021 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90021 on the caller's connection, with no error handling here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90021 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Relays the paging arguments for 90021.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90021, arguments reordered.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90019 with a private connection disposed after Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90019 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection to 90019.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90019 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90019 where the callee chooses the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90019 on the caller's connection; the count comes from the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90020 on its own connection, which this method does not open.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90020 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90020 on the caller's connection, lifetime untouched.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90020 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging values for 90020 pass through unchanged.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90020.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90020 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90045 with a new connection, disposed when the using block ends.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90045 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards the caller's connection for 90045.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90045 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90045 without a connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90045 on the supplied connection, with the out count before the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90022 on a private, unopened connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90022 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90022 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90022 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Relays the 90022 paging arguments and the callee's count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90022.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90023 with its own connection, disposed on exit.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90023 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection to 90023 without opening it.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90023 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90023; the parameter object picks the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90023 on the caller's connection, arguments reordered.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90024 on a new connection disposed after Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90024 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90024 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90024 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging values for 90024 are relayed unchecked.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90024; the count comes from the callee.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90027 with a private, unopened connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90027 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Forwards the caller's connection for 90027.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90027 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90027 without a connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90027 on the supplied connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90028 on its own connection, disposed even if Query throws.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90028 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90028 on the caller's connection, state left to the caller.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90028 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Relays the 90028 paging arguments.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90028, with the out count before the connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90029 with a new connection disposed on exit.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90029 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// Passes the caller's connection to 90029.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90029 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paged 90029 where the callee picks the connection and writes the count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Paged 90029 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
    /// <summary>
    /// CQueryPara_90030 on a private connection that this method never opens and always disposes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90030 v_para, string v_sort)
    {
        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
          return v_para.Query(v_sort, conn);
        }
    }
    /// <summary>
    /// 90030 on the caller's connection, with no open, close or catch here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90030 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
          return v_para.Query(v_sort, v_connection);
    }
    /// <summary>
    /// Paging for 90030 passes through; the callee's out value becomes the caller's count.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    /// <summary>
    /// Caller-connection paging for 90030, arguments reordered for the parameter object's Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_90030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt=0;

      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,v_connection);
    }
  }
  #endregion CProduce
}
