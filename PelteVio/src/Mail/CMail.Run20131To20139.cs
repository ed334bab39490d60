/*
 * Calls the stored procedures FTSP_20131 to FTSP_20139, with one Run overload per parameter class.
 * Each three-argument overload turns its parameter object's fields into SqlParameters, taking each
 * one's SqlDbType and direction from ParaDescription, and puts an integer return-value parameter
 * in front. It then runs the procedure either as a query, which yields a DataTable plus a log
 * Hashtable, or as an edit, which yields only the log. Caught errors become a failed CRunReturn,
 * and the caller's transaction is rolled back right there. The one-argument overloads open their
 * own connection and transaction, delegate, and commit only on success.
 */
namespace PelteVio.Mail
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Collections;
  using EvlaRa.WebAppPlat;
  using EvlaRa.DataLib;
  using DataComponent.SqlServer;

  public partial class CMail
  {
    
/// <summary>
/// Runs FTSP_20131 as a query in every case, since vv_query starts true and nothing changes it.
/// OpSQL and Condition are sent as inputs. The other four parameters carry no value and are only
/// described. The method uses the caller's connection and transaction and never commits; on failure
/// it rolls the transaction back before returning.
/// </summary>
public CRunReturn Run(CPara_20131 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  // Picks the branch below: true runs the procedure through the query accessor, false through the
  // edit accessor.
  bool vv_query=true;
  // Starts as an empty table and stays that way on the edit path or when the query throws, instead
  // of being null in those cases.
  System.Data.DataTable   v_resultTable=new DataTable();
  // Call log. The edit accessor's return value replaces it, while the query accessor receives it
  // by ref and may fill or replace it.
  Hashtable   v_resultLog=new Hashtable();

  // Only a caught exception turns this false; together with v_message it is handed to CRunReturn.
  bool      v_result=true;
  string    v_message="";





      // Holds the procedure's own parameters in order. Each entry's SqlDbType and Direction come
      // from ParaDescription, indexed by parameter name and the direction under which the name was
      // registered. These lookups run outside the try blocks, so anything they throw leaves the
      // method uncaught and without the rollback below.
      SqlParameter[]  v_sqlPara=new SqlParameter[6];

      // Each name used here must match both a ParaDescription key and a parameter the procedure
      // declares.
      v_sqlPara[0] = new SqlParameter("@OpSQL",v_para.ParaDescription["OpSQL",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["OpSQL",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.OpSQL;
      v_sqlPara[1] = new SqlParameter("@Condition",v_para.ParaDescription["Condition",ParameterDirection.Input].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["Condition",ParameterDirection.Input].IoType;
      v_sqlPara[1].Value = v_para.Condition;
      // CustID, LinkID, TotNum and UnReadNum are looked up under the ReturnValue key and get no
      // Value, so nothing from v_para is sent for them. Whatever the procedure puts in them lands
      // on these same SqlParameter objects.
      v_sqlPara[2] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[3] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[3].Direction = v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[4] = new SqlParameter("@TotNum",v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[4].Direction = v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[5] = new SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[5].Direction = v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].IoType;


  // Both branches copy the same SqlParameter references into a larger array, so values returned by
  // the procedure are visible on the objects built above.
  if (vv_query)
  {
    try
    {
      // One slot larger than v_sqlPara: slot 0 takes @tradesysreturn, and CopyTo shifts the six
      // described parameters to slots 1 to 6. Growing v_sqlPara without growing this array makes
      // CopyTo throw, and the catch below turns that into a failed result.
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[7];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      // Int return-value parameter that receives the procedure's RETURN status. It is not
      // described in ParaDescription, so it is built by hand.
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      // Runs the procedure under the caller's connection and transaction. Because v_resultLog goes
      // by ref, its contents afterwards are whatever the query accessor leaves there.
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20131", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      // The exception is not rethrown: its message travels in the result, and the rollback below
      // handles the transaction.
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    // Here the array is built before the try, unlike the query branch, so a size mismatch in this
    // branch throws out of the method without the rollback.
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[7];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      // The edit accessor returns the log itself, replacing the empty Hashtable; this path
      // produces no table.
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20131", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  // Packs the outcome, message, table and log together. The rollback check below reads success
  // back from this object, not from v_result.
  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    // Checking Connection first skips a transaction that is already committed or rolled back,
    // since its Connection is null, so no second rollback is attempted. After a failed result, a
    // transaction the caller passed in is already finished.
    v_transaction.Rollback();
  }

  return v_return;
}
    
/// <summary>
/// Runs FTSP_20132 with EditMode and tag fields. EditMode 0 selects the query path and any other
/// value selects the edit path. For example, EditMode 0 returns the procedure's rows in the table,
/// while EditMode 1 leaves the table empty and returns only the log. TagID is registered as
/// InputOutput, so its value is sent and the procedure may overwrite it.
/// </summary>
public CRunReturn Run(CPara_20132 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=false;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";




  if(v_para.EditMode==0)
    vv_query=true;

      SqlParameter[]  v_sqlPara=new SqlParameter[6];

      v_sqlPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.EditMode;
      v_sqlPara[1] = new SqlParameter("@TagID",v_para.ParaDescription["TagID",ParameterDirection.InputOutput].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["TagID",ParameterDirection.InputOutput].IoType;
      v_sqlPara[1].Value = v_para.TagID;
      v_sqlPara[2] = new SqlParameter("@TagName",v_para.ParaDescription["TagName",ParameterDirection.Input].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["TagName",ParameterDirection.Input].IoType;
      v_sqlPara[2].Value = v_para.TagName;
      v_sqlPara[3] = new SqlParameter("@TagColor",v_para.ParaDescription["TagColor",ParameterDirection.Input].DataType);
      v_sqlPara[3].Direction = v_para.ParaDescription["TagColor",ParameterDirection.Input].IoType;
      v_sqlPara[3].Value = v_para.TagColor;
      v_sqlPara[4] = new SqlParameter("@UseRange",v_para.ParaDescription["UseRange",ParameterDirection.Input].DataType);
      v_sqlPara[4].Direction = v_para.ParaDescription["UseRange",ParameterDirection.Input].IoType;
      v_sqlPara[4].Value = v_para.UseRange;
      v_sqlPara[5] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
      v_sqlPara[5].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
      v_sqlPara[5].Value = v_para.OpCode;


  if (vv_query)
  {
    try
    {
      // Seven slots: the return value at 0 and @EditMode through @OpCode at 1 to 6.
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[7];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20132", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[7];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      // Both paths call the same procedure name and only the accessor differs. EditMode is sent to
      // the procedure on either path.
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20132", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Self-contained entry point for FTSP_20132. It opens a connection from CEnvironment's current
/// connection string, starts a transaction, delegates to the three-argument overload, and commits
/// only on success. The using block disposes the connection on every path, including when Open or
/// BeginTransaction throws.
/// </summary>
public CRunReturn Run(CPara_20132 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    // BeginTransaction needs an open connection, so Open has to come first.
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      // The three-argument overload never commits. So when a caller supplies its own transaction,
      // a successful call leaves that transaction open for the caller to commit; here the wrapper
      // commits its own.
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
    
/// <summary>
/// Runs FTSP_20133 with eleven rule fields and, as in the tag overload, chooses the query path only
/// when EditMode is 0. RuleID is InputOutput, so it is sent and can come back changed; the rest are
/// plain inputs.
/// </summary>
public CRunReturn Run(CPara_20133 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=false;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";






  if(v_para.EditMode==0)
    vv_query=true;

      // Eleven entries, so the call arrays below need twelve slots. Adding a rule field means
      // changing this array, both call arrays and the indices together.
      SqlParameter[]  v_sqlPara=new SqlParameter[11];

      v_sqlPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.EditMode;
      v_sqlPara[1] = new SqlParameter("@RuleID",v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].IoType;
      v_sqlPara[1].Value = v_para.RuleID;
      v_sqlPara[2] = new SqlParameter("@RuleName",v_para.ParaDescription["RuleName",ParameterDirection.Input].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["RuleName",ParameterDirection.Input].IoType;
      v_sqlPara[2].Value = v_para.RuleName;
      v_sqlPara[3] = new SqlParameter("@RuleCondition",v_para.ParaDescription["RuleCondition",ParameterDirection.Input].DataType);
      v_sqlPara[3].Direction = v_para.ParaDescription["RuleCondition",ParameterDirection.Input].IoType;
      v_sqlPara[3].Value = v_para.RuleCondition;
      v_sqlPara[4] = new SqlParameter("@RuleOper",v_para.ParaDescription["RuleOper",ParameterDirection.Input].DataType);
      v_sqlPara[4].Direction = v_para.ParaDescription["RuleOper",ParameterDirection.Input].IoType;
      v_sqlPara[4].Value = v_para.RuleOper;
      v_sqlPara[5] = new SqlParameter("@RuleValue",v_para.ParaDescription["RuleValue",ParameterDirection.Input].DataType);
      v_sqlPara[5].Direction = v_para.ParaDescription["RuleValue",ParameterDirection.Input].IoType;
      v_sqlPara[5].Value = v_para.RuleValue;
      v_sqlPara[6] = new SqlParameter("@DesType",v_para.ParaDescription["DesType",ParameterDirection.Input].DataType);
      v_sqlPara[6].Direction = v_para.ParaDescription["DesType",ParameterDirection.Input].IoType;
      v_sqlPara[6].Value = v_para.DesType;
      v_sqlPara[7] = new SqlParameter("@DesPosition",v_para.ParaDescription["DesPosition",ParameterDirection.Input].DataType);
      v_sqlPara[7].Direction = v_para.ParaDescription["DesPosition",ParameterDirection.Input].IoType;
      v_sqlPara[7].Value = v_para.DesPosition;
      v_sqlPara[8] = new SqlParameter("@DesOpCode",v_para.ParaDescription["DesOpCode",ParameterDirection.Input].DataType);
      v_sqlPara[8].Direction = v_para.ParaDescription["DesOpCode",ParameterDirection.Input].IoType;
      v_sqlPara[8].Value = v_para.DesOpCode;
      v_sqlPara[9] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
      v_sqlPara[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
      v_sqlPara[9].Value = v_para.OpCode;
      v_sqlPara[10] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
      v_sqlPara[10].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
      v_sqlPara[10].Value = v_para.SortID;


  if (vv_query)
  {
    try
    {
      // Slot 0 holds the return value and slots 1 to 11 hold the rule parameters in the order
      // above: @EditMode lands at 1 and @SortID at 11.
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[12];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20133", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[12];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20133", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Opens its own connection and transaction for FTSP_20133. A failed call has already been rolled
/// back inside, so only a successful one is committed here.
/// </summary>
public CRunReturn Run(CPara_20133 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
    
/// <summary>
/// Runs FTSP_20135 as a query in every case, as FTSP_20131 does. CustID and OpCodes are inputs;
/// LinkID, CustomID, TotNum and UnReadNum carry no value and are described under the ReturnValue
/// key.
/// </summary>
public CRunReturn Run(CPara_20135 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=true;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";





      SqlParameter[]  v_sqlPara=new SqlParameter[6];

      v_sqlPara[0] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.CustID;
      v_sqlPara[1] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
      v_sqlPara[1].Value = v_para.OpCodes;
      // From here on no Value is set, so these four parameters send nothing from v_para.
      v_sqlPara[2] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["LinkID",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[3] = new SqlParameter("@CustomID",v_para.ParaDescription["CustomID",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[3].Direction = v_para.ParaDescription["CustomID",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[4] = new SqlParameter("@TotNum",v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[4].Direction = v_para.ParaDescription["TotNum",ParameterDirection.ReturnValue].IoType;
      v_sqlPara[5] = new SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].DataType);
      v_sqlPara[5].Direction = v_para.ParaDescription["UnReadNum",ParameterDirection.ReturnValue].IoType;


  if (vv_query)
  {
    try
    {
      // Seven slots: the return value at 0, @CustID at 1, and so on through @UnReadNum at 6.
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[7];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20135", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[7];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20135", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Own-transaction wrapper for FTSP_20135. Even though this procedure runs on the query path, a
/// successful call is still committed.
/// </summary>
public CRunReturn Run(CPara_20135 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
    
/// <summary>
/// Runs FTSP_20136 on the edit path in every case with a single SmtpID input, so the result carries
/// the log and an empty table.
/// </summary>
public CRunReturn Run(CPara_20136 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=false;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";




      SqlParameter[]  v_sqlPara=new SqlParameter[1];

      v_sqlPara[0] = new SqlParameter("@SmtpID",v_para.ParaDescription["SmtpID",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["SmtpID",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.SmtpID;


  if (vv_query)
  {
    try
    {
      // Two slots even for one parameter: the return value at 0 and @SmtpID at 1.
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[2];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20136", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[2];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20136", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Own-transaction wrapper for FTSP_20136 that commits the edit only when the result reports
/// success.
/// </summary>
public CRunReturn Run(CPara_20136 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
    
/// <summary>
/// Runs FTSP_20137 on the edit path in every case, with MailID, OpCode and DesOpCode as inputs, and
/// produces only the log.
/// </summary>
public CRunReturn Run(CPara_20137 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=false;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";




      SqlParameter[]  v_sqlPara=new SqlParameter[3];

      v_sqlPara[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.MailID;
      v_sqlPara[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
      v_sqlPara[1].Value = v_para.OpCode;
      v_sqlPara[2] = new SqlParameter("@DesOpCode",v_para.ParaDescription["DesOpCode",ParameterDirection.Input].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["DesOpCode",ParameterDirection.Input].IoType;
      v_sqlPara[2].Value = v_para.DesOpCode;


  if (vv_query)
  {
    try
    {
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[4];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20137", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    // Four slots: the return value at 0, then @MailID, @OpCode and @DesOpCode at 1 to 3.
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[4];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20137", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Own-transaction wrapper for FTSP_20137. A failed edit has already been rolled back inside, so
/// here the connection is disposed without a commit.
/// </summary>
public CRunReturn Run(CPara_20137 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
    
/// <summary>
/// Runs FTSP_20138 on the edit path in every case, with ModalID, DesOpCode and the three DefModal
/// values as inputs.
/// </summary>
public CRunReturn Run(CPara_20138 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
  bool vv_query=false;
  System.Data.DataTable   v_resultTable=new DataTable();
  Hashtable   v_resultLog=new Hashtable();

  bool      v_result=true;
  string    v_message="";






      // Five inputs, so the call arrays need six slots, with @ModalID at 1 and @DefModalFW at 5.
      SqlParameter[]  v_sqlPara=new SqlParameter[5];

      v_sqlPara[0] = new SqlParameter("@ModalID",v_para.ParaDescription["ModalID",ParameterDirection.Input].DataType);
      v_sqlPara[0].Direction = v_para.ParaDescription["ModalID",ParameterDirection.Input].IoType;
      v_sqlPara[0].Value = v_para.ModalID;
      v_sqlPara[1] = new SqlParameter("@DesOpCode",v_para.ParaDescription["DesOpCode",ParameterDirection.Input].DataType);
      v_sqlPara[1].Direction = v_para.ParaDescription["DesOpCode",ParameterDirection.Input].IoType;
      v_sqlPara[1].Value = v_para.DesOpCode;
      v_sqlPara[2] = new SqlParameter("@DefModalNew",v_para.ParaDescription["DefModalNew",ParameterDirection.Input].DataType);
      v_sqlPara[2].Direction = v_para.ParaDescription["DefModalNew",ParameterDirection.Input].IoType;
      v_sqlPara[2].Value = v_para.DefModalNew;
      v_sqlPara[3] = new SqlParameter("@DefModalRe",v_para.ParaDescription["DefModalRe",ParameterDirection.Input].DataType);
      v_sqlPara[3].Direction = v_para.ParaDescription["DefModalRe",ParameterDirection.Input].IoType;
      v_sqlPara[3].Value = v_para.DefModalRe;
      v_sqlPara[4] = new SqlParameter("@DefModalFW",v_para.ParaDescription["DefModalFW",ParameterDirection.Input].DataType);
      v_sqlPara[4].Direction = v_para.ParaDescription["DefModalFW",ParameterDirection.Input].IoType;
      v_sqlPara[4].Value = v_para.DefModalFW;


  if (vv_query)
  {
    try
    {
      SqlParameter[]  v_sqlParaQuerry=new SqlParameter[6];
      if (v_sqlPara.Length > 0)
      {
        v_sqlPara.CopyTo(v_sqlParaQuerry, 1);
      }
      v_sqlParaQuerry[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
      v_sqlParaQuerry[0].Direction = ParameterDirection.ReturnValue;
      v_resultTable = CSqlServerDataQueryAcess .Instance ().Run("FTSP_20138", v_sqlParaQuerry, v_connection, v_transaction, ref v_resultLog);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }
  else
  {
    SqlParameter[]  v_sqlParaEdit=new SqlParameter[6];
    if (v_sqlPara.Length > 0)
    {
      v_sqlPara.CopyTo(v_sqlParaEdit, 1);
    }
    v_sqlParaEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_sqlParaEdit[0].Direction = ParameterDirection.ReturnValue;
    try
    {
      v_resultLog = CSqlServerDataEditAcess .Instance ().Run("FTSP_20138", v_sqlParaEdit, v_connection, v_transaction);
    }
    catch (Exception v_exc)
    {
      v_result = false;
      v_message=v_exc .Message ;
    }
  }

  CRunReturn v_return = new CRunReturn(v_result, v_message, v_resultTable, v_resultLog);

  // 处理事务
  if ( ! v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
  {
    v_transaction.Rollback();
  }

  return v_return;
}

/// <summary>
/// Own-transaction wrapper for FTSP_20138 that commits only on success.
/// </summary>
public CRunReturn Run(CPara_20138 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}

/// <summary>
/// Own-transaction wrapper for CPara_20139. It follows the same sequence: open a connection from
/// CEnvironment, begin a transaction, call Run with both, and commit only when IsSuccess is true.
/// </summary>
public CRunReturn Run(CPara_20139 v_para )
{
  using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
  {
    v_connection.Open();
    SqlTransaction v_transaction = v_connection.BeginTransaction();

    // 执行服务
    CRunReturn v_return = Run(v_para, v_connection, v_transaction);

    // 处理事务
    if (v_return.IsSuccess)
    {
      // Nothing is committed on failure; disposing the connection at the end of the using block
      // releases it either way.
      v_transaction.Commit();
    }

    // 返回结果
    return v_return;
  }
}
  }

}
