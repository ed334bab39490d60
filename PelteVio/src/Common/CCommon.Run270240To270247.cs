/*
 * Runs stored procedures whose parameters are built from the fields of parameter objects, one
 * procedure per parameter class, and wraps each call's outcome in a CRunReturn. Each overload that
 * takes a connection and transaction copies every field into a SqlParameter, using the type and
 * direction that the object's ParaDescription lists for that field. It then picks one of two
 * data-access helpers: EditMode 0 runs a query that returns a DataTable, and any other value runs
 * an edit that returns output values. On failure it rolls back the caller's transaction. The
 * single-argument overloads open their own connection and transaction, delegate to the
 * three-argument overload for the same parameter class, and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Common
{
  public partial class CCommon
  {
    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 是 
    /// 功能描述：对CP_270240_T_SYSMODULEGRIDCOLUMN表[]的数据增加、修改、删除。
    /// @iCP_270240_T_SYSMODULEGRIDCOLUMN：CP_270240_T_SYSMODULEGRIDCOLUMN实体对象
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <param name="v_connection">数据库连接</param>
    /// <param name="v_transaction">事务对象</param>
    /// <returns>数值表</returns>
    public CRunReturn Run(CPara_270240 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
      bool isQuery = false;//是否查询
      // Stays an empty table unless the query path succeeds, so after an edit or a failed query
      // the caller gets zero rows rather than null.
      DataTable v_return = new DataTable();//返回值
      // The edit path replaces this with the helper's result. The query path passes it by ref so
      // the helper can fill or replace it. If the call throws before assignment, it stays empty.
      Hashtable v_outputPara = new Hashtable();//输出参数
      bool v_isSuccess = true;//是否成功
      // Only overwritten when a data-access call throws; it then holds that exception's Message.
      string v_failedCase = "";//失败原因

      //输入参数
      SqlParameter[] v_pInput = new SqlParameter[12];

      // Only exactly 0 selects the query path. Any other EditMode, such as 1, 2 or -1, goes to the
      // edit path.
      if (v_para.EditMode == 0)
      {
        isQuery = true;
      }

      // Each parameter takes its SQL type and Direction from v_para.ParaDescription, keyed by
      // field name and direction; only Value comes from the field itself. The name used as the key
      // must match an entry in ParaDescription. All of this building runs outside the try blocks,
      // so an exception here leaves the method without a CRunReturn and without a rollback.
      v_pInput[0] = new SqlParameter("@EditMode",
        v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
      v_pInput[0].Direction =
        v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
      v_pInput[0].Value = v_para.EditMode;
      // ID is the one lookup keyed with InputOutput rather than Input. Its Direction comes from
      // that entry's IoType, so a value the procedure writes back can be read from this parameter
      // after the call when IoType allows it.
      v_pInput[1] = new SqlParameter("@ID",
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
      v_pInput[1].Direction =
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
      v_pInput[1].Value = v_para.ID;
      v_pInput[2] = new SqlParameter("@ModuleID",
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
      v_pInput[2].Direction =
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
      v_pInput[2].Value = v_para.ModuleID;
      v_pInput[3] = new SqlParameter("@FormKind",
        v_para.ParaDescription["FormKind", ParameterDirection.Input].DataType);
      v_pInput[3].Direction =
        v_para.ParaDescription["FormKind", ParameterDirection.Input].IoType;
      v_pInput[3].Value = v_para.FormKind;
      v_pInput[4] = new SqlParameter("@TableName",
        v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
      v_pInput[4].Direction =
        v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
      v_pInput[4].Value = v_para.TableName;
      v_pInput[5] = new SqlParameter("@TableCaption",
        v_para.ParaDescription["TableCaption", ParameterDirection.Input].DataType);
      v_pInput[5].Direction =
        v_para.ParaDescription["TableCaption", ParameterDirection.Input].IoType;
      v_pInput[5].Value = v_para.TableCaption;
      v_pInput[6] = new SqlParameter("@FieldName",
        v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
      v_pInput[6].Direction =
        v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
      v_pInput[6].Value = v_para.FieldName;
      v_pInput[7] = new SqlParameter("@FieldCaption",
        v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
      v_pInput[7].Direction =
        v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
      v_pInput[7].Value = v_para.FieldCaption;
      v_pInput[8] = new SqlParameter("@IsVisible",
        v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
      v_pInput[8].Direction =
        v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
      v_pInput[8].Value = v_para.IsVisible;
      v_pInput[9] = new SqlParameter("@ColWidth",
        v_para.ParaDescription["ColWidth", ParameterDirection.Input].DataType);
      v_pInput[9].Direction =
        v_para.ParaDescription["ColWidth", ParameterDirection.Input].IoType;
      v_pInput[9].Value = v_para.ColWidth;
      v_pInput[10] = new SqlParameter("@IsSum",
        v_para.ParaDescription["IsSum", ParameterDirection.Input].DataType);
      v_pInput[10].Direction =
        v_para.ParaDescription["IsSum", ParameterDirection.Input].IoType;
      v_pInput[10].Value = v_para.IsSum;
      v_pInput[11] = new SqlParameter("@SortId",
        v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
      v_pInput[11].Direction =
        v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
      // After this line v_pInput holds 12 parameters in slots 0–11, in the order the procedure
      // receives them.
      v_pInput[11].Value = v_para.SortId;


      if (isQuery)
      {
        try
        {
          // One slot longer than v_pInput: slot 0 holds the return value and CopyTo at offset 1
          // shifts the inputs up. For example, @EditMode moves from 0 to 1 and @SortId from 11 to
          // 12.
          SqlParameter[] v_prameters = new SqlParameter[13];
          if (v_pInput.Length > 0)
          {
            // Array CopyTo copies references, so these are the same SqlParameter objects built
            // above, not duplicates.
            v_pInput.CopyTo(v_prameters, 1);
          }
          // A ReturnValue parameter receives the procedure's integer RETURN code, which is
          // separate from any result rows or output parameters.
          v_prameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
          v_prameters[0].Direction = ParameterDirection.ReturnValue;
          // The query helper returns the result set as a DataTable and may update v_outputPara
          // through the ref argument. The procedure name is fixed per parameter class.
          v_return = CSqlServerDataQueryAcess.Instance().Run
            ("FTSP_270240", v_prameters, v_connection, v_transaction, ref v_outputPara);
        }
        catch (Exception e)
        {
          // Exceptions from the helper become a failed result instead of propagating, so callers
          // must check IsSuccess rather than rely on a throw.
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      else
      {
        //输出参数
        SqlParameter[] v_pOutput = new SqlParameter[13];
        // The edit path builds the same 13-slot layout, but outside the try, so only the helper
        // call itself is guarded.
        if (v_pInput.Length > 0)
        {
          v_pInput.CopyTo(v_pOutput, 1);
        }
        v_pOutput[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_pOutput[0].Direction = ParameterDirection.ReturnValue;
        try
        {
          // The edit helper returns output values as a Hashtable that replaces v_outputPara.
          // v_return stays the empty table created at the start.
          v_outputPara = CSqlServerDataEditAcess.Instance().Run
            ("FTSP_270240", v_pOutput, v_connection, v_transaction);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      // Built on both paths once the helper call has returned or thrown, carrying the flag, the
      // reason, the table and the output values together.
      CRunReturn v_runReturn = new CRunReturn(v_isSuccess,
        v_failedCase, v_return, v_outputPara);
      if (!v_runReturn.IsSuccess)
      {
        // SqlTransaction.Connection is null once the transaction has been committed or rolled
        // back. The check therefore calls Rollback only on a transaction that is still active, and
        // a null transaction reaches here without an exception.
        if (v_transaction != null && v_transaction.Connection != null)
        {
          // After a failure the caller's transaction is finished, and any further work or Commit
          // on it would fail. That is why the wrappers commit only when IsSuccess is true.
          v_transaction.Rollback();
        }
      }
      // Returned on failure too; the rollback has already happened by this point.
      return v_runReturn;
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 否 
    /// 功能描述：对CP_270240_T_SYSMODULEGRIDCOLUMNLINK表[]的数据增加、修改、删除。
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <returns>是否成功</returns>
    public CRunReturn Run(CPara_270241 v_para)
    {
      // Opens a new connection from the environment's current connection string for this one call,
      // so it cannot join an outer transaction; the three-argument overload is for that.
      using (SqlConnection v_connection = new
        SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        v_connection.Open();
        // The transaction is begun before delegating so that all the procedure's changes are
        // committed or rolled back as one unit.
        SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
        // Commit only on success. On failure the inner overload has already rolled back, so a
        // second Rollback here is not needed and Commit must not be called.
        if (v_runReturn.IsSuccess)
        {
          v_transaction.Commit();
        }
        // Returning inside the using block still disposes the connection after the result is
        // taken, so the returned CRunReturn must not rely on the connection being open.
        return v_runReturn;
      }
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 是 
    /// 功能描述：对CP_270240_T_SYSMODULEGRIDCOLUMNLINK表[]的数据增加、修改、删除。
    /// @iCP_270240_T_SYSMODULEGRIDCOLUMNLINK：CP_270240_T_SYSMODULEGRIDCOLUMNLINK实体对象
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <param name="v_connection">数据库连接</param>
    /// <param name="v_transaction">事务对象</param>
    /// <returns>数值表</returns>
    public CRunReturn Run(CPara_270241 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
      // Same flow as the overload above, with 9 fields and the FTSP_270241 procedure.
      bool isQuery = false;//是否查询
      DataTable v_return = new DataTable();//返回值
      Hashtable v_outputPara = new Hashtable();//输出参数
      bool v_isSuccess = true;//是否成功
      string v_failedCase = "";//失败原因

      //输入参数
      SqlParameter[] v_pInput = new SqlParameter[9];

      // EditMode 0 reads through the query helper; any nonzero value goes to the edit helper.
      if (v_para.EditMode == 0)
      {
        isQuery = true;
      }

      v_pInput[0] = new SqlParameter("@EditMode",
        v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
      v_pInput[0].Direction =
        v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
      v_pInput[0].Value = v_para.EditMode;
      // As above, ID is keyed under InputOutput, so its Direction and any value written back
      // follow that entry's IoType.
      v_pInput[1] = new SqlParameter("@ID",
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
      v_pInput[1].Direction =
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
      v_pInput[1].Value = v_para.ID;
      // RecGUID is keyed under Input; its type comes from ParaDescription, so the field's value
      // must be compatible with that SQL type.
      v_pInput[2] = new SqlParameter("@RecGUID",
        v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
      v_pInput[2].Direction =
        v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
      v_pInput[2].Value = v_para.RecGUID;
      v_pInput[3] = new SqlParameter("@ModuleID",
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
      v_pInput[3].Direction =
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
      v_pInput[3].Value = v_para.ModuleID;
      v_pInput[4] = new SqlParameter("@ToFieldName",
        v_para.ParaDescription["ToFieldName", ParameterDirection.Input].DataType);
      v_pInput[4].Direction =
        v_para.ParaDescription["ToFieldName", ParameterDirection.Input].IoType;
      v_pInput[4].Value = v_para.ToFieldName;
      v_pInput[5] = new SqlParameter("@ToShowName",
        v_para.ParaDescription["ToShowName", ParameterDirection.Input].DataType);
      v_pInput[5].Direction =
        v_para.ParaDescription["ToShowName", ParameterDirection.Input].IoType;
      v_pInput[5].Value = v_para.ToShowName;
      v_pInput[6] = new SqlParameter("@FromFieldName",
        v_para.ParaDescription["FromFieldName", ParameterDirection.Input].DataType);
      v_pInput[6].Direction =
        v_para.ParaDescription["FromFieldName", ParameterDirection.Input].IoType;
      v_pInput[6].Value = v_para.FromFieldName;
      v_pInput[7] = new SqlParameter("@FromShowName",
        v_para.ParaDescription["FromShowName", ParameterDirection.Input].DataType);
      v_pInput[7].Direction =
        v_para.ParaDescription["FromShowName", ParameterDirection.Input].IoType;
      v_pInput[7].Value = v_para.FromShowName;
      v_pInput[8] = new SqlParameter("@SortID",
        v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
      v_pInput[8].Direction =
        v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
      // v_pInput now holds 9 parameters, from @EditMode in slot 0 to @SortID in slot 8.
      v_pInput[8].Value = v_para.SortID;


      if (isQuery)
      {
        try
        {
          // Ten slots: 0 is @tradesysreturn, and CopyTo at offset 1 puts @EditMode in 1, @RecGUID
          // in 3 and @SortID in 9.
          SqlParameter[] v_prameters = new SqlParameter[10];
          if (v_pInput.Length > 0)
          {
            v_pInput.CopyTo(v_prameters, 1);
          }
          v_prameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
          v_prameters[0].Direction = ParameterDirection.ReturnValue;
          // On success the rows come back in v_return; v_outputPara is passed by ref for any
          // output values.
          v_return = CSqlServerDataQueryAcess.Instance().Run
            ("FTSP_270241", v_prameters, v_connection, v_transaction, ref v_outputPara);
        }
        catch (Exception e)
        {
          // Only the message is kept; the exception itself and its stack are discarded here.
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      else
      {
        //输出参数
        SqlParameter[] v_pOutput = new SqlParameter[10];
        // The edit array uses the same 10-slot layout as the query branch so that the procedure
        // sees identical parameters either way.
        if (v_pInput.Length > 0)
        {
          v_pInput.CopyTo(v_pOutput, 1);
        }
        v_pOutput[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_pOutput[0].Direction = ParameterDirection.ReturnValue;
        try
        {
          // The edit helper's Hashtable becomes the output values; v_return stays empty on this
          // path.
          v_outputPara = CSqlServerDataEditAcess.Instance().Run
            ("FTSP_270241", v_pOutput, v_connection, v_transaction);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      CRunReturn v_runReturn = new CRunReturn(v_isSuccess,
        v_failedCase, v_return, v_outputPara);
      if (!v_runReturn.IsSuccess)
      {
        // Rollback runs only while the transaction still has a connection, that is, while it is
        // neither committed nor rolled back.
        if (v_transaction != null && v_transaction.Connection != null)
        {
          v_transaction.Rollback();
        }
      }
      // The caller decides about Commit; this overload never commits.
      return v_runReturn;
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 否 
    /// 功能描述：对CP_270240_T_SYSMODULEGRIDAREA表[]的数据增加、修改、删除。
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <returns>是否成功</returns>
    public CRunReturn Run(CPara_270242 v_para)
    {
      // Same open, begin, run, commit sequence as the other single-argument overloads, here for
      // CPara_270242.
      using (SqlConnection v_connection = new
        SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        v_connection.Open();
        SqlTransaction v_transaction = v_connection.BeginTransaction();
        // Overload resolution on CPara_270242 selects the three-argument method, which sets the
        // procedure name.
        CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
        if (v_runReturn.IsSuccess)
        {
          // Only reached when the procedure call succeeded; on failure the inner method has
          // already rolled back.
          v_transaction.Commit();
        }
        return v_runReturn;
      }
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 是 
    /// 功能描述：对CP_270240_T_SYSMODULEGRIDAREA表[]的数据增加、修改、删除。
    /// @iCP_270240_T_SYSMODULEGRIDAREA：CP_270240_T_SYSMODULEGRIDAREA实体对象
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <param name="v_connection">数据库连接</param>
    /// <param name="v_transaction">事务对象</param>
    /// <returns>数值表</returns>
    public CRunReturn Run(CPara_270242 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
      // Same flow with 12 fields and FTSP_270242; the parameter list differs, but the slot rules
      // are identical.
      bool isQuery = false;//是否查询
      DataTable v_return = new DataTable();//返回值
      Hashtable v_outputPara = new Hashtable();//输出参数
      bool v_isSuccess = true;//是否成功
      string v_failedCase = "";//失败原因

      //输入参数
      SqlParameter[] v_pInput = new SqlParameter[12];

      if (v_para.EditMode == 0)
      {
        isQuery = true;
      }

      v_pInput[0] = new SqlParameter("@EditMode",
        v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
      v_pInput[0].Direction =
        v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
      v_pInput[0].Value = v_para.EditMode;
      // ID again uses the InputOutput key and is the only parameter that can carry a value back
      // from the procedure.
      v_pInput[1] = new SqlParameter("@ID",
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
      v_pInput[1].Direction =
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
      v_pInput[1].Value = v_para.ID;
      v_pInput[2] = new SqlParameter("@ModuleID",
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
      v_pInput[2].Direction =
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
      v_pInput[2].Value = v_para.ModuleID;
      v_pInput[3] = new SqlParameter("@BillID",
        v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
      v_pInput[3].Direction =
        v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
      v_pInput[3].Value = v_para.BillID;
      // RecGUID, PlanGuId and DtlGuId are each keyed under Input, so their SQL types are whatever
      // ParaDescription lists for those names.
      v_pInput[4] = new SqlParameter("@RecGUID",
        v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
      v_pInput[4].Direction =
        v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
      v_pInput[4].Value = v_para.RecGUID;
      v_pInput[5] = new SqlParameter("@PlanGuId",
        v_para.ParaDescription["PlanGuId", ParameterDirection.Input].DataType);
      v_pInput[5].Direction =
        v_para.ParaDescription["PlanGuId", ParameterDirection.Input].IoType;
      v_pInput[5].Value = v_para.PlanGuId;
      v_pInput[6] = new SqlParameter("@DtlGuId",
        v_para.ParaDescription["DtlGuId", ParameterDirection.Input].DataType);
      v_pInput[6].Direction =
        v_para.ParaDescription["DtlGuId", ParameterDirection.Input].IoType;
      v_pInput[6].Value = v_para.DtlGuId;
      v_pInput[7] = new SqlParameter("@SourceModuleID",
        v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
      v_pInput[7].Direction =
        v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
      v_pInput[7].Value = v_para.SourceModuleID;
      v_pInput[8] = new SqlParameter("@SourceBillID",
        v_para.ParaDescription["SourceBillID", ParameterDirection.Input].DataType);
      v_pInput[8].Direction =
        v_para.ParaDescription["SourceBillID", ParameterDirection.Input].IoType;
      v_pInput[8].Value = v_para.SourceBillID;
      v_pInput[9] = new SqlParameter("@SizeName",
        v_para.ParaDescription["SizeName", ParameterDirection.Input].DataType);
      v_pInput[9].Direction =
        v_para.ParaDescription["SizeName", ParameterDirection.Input].IoType;
      v_pInput[9].Value = v_para.SizeName;
      v_pInput[10] = new SqlParameter("@SizeField",
        v_para.ParaDescription["SizeField", ParameterDirection.Input].DataType);
      v_pInput[10].Direction =
        v_para.ParaDescription["SizeField", ParameterDirection.Input].IoType;
      v_pInput[10].Value = v_para.SizeField;
      v_pInput[11] = new SqlParameter("@SortID",
        v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
      v_pInput[11].Direction =
        v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
      // v_pInput now holds 12 parameters, ending with @SortID in slot 11.
      v_pInput[11].Value = v_para.SortID;


      if (isQuery)
      {
        try
        {
          // 13 slots: @tradesysreturn in 0, then the 12 inputs, so @BillID lands in 4 and @SortID
          // in 12.
          SqlParameter[] v_prameters = new SqlParameter[13];
          if (v_pInput.Length > 0)
          {
            v_pInput.CopyTo(v_prameters, 1);
          }
          v_prameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
          v_prameters[0].Direction = ParameterDirection.ReturnValue;
          // The query helper returns a DataTable, and v_outputPara may be updated through ref.
          v_return = CSqlServerDataQueryAcess.Instance().Run
            ("FTSP_270242", v_prameters, v_connection, v_transaction, ref v_outputPara);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      else
      {
        //输出参数
        SqlParameter[] v_pOutput = new SqlParameter[13];
        if (v_pInput.Length > 0)
        {
          // The edit path shifts the same 12 parameter objects into slots 1–12 after the
          // return-value slot.
          v_pInput.CopyTo(v_pOutput, 1);
        }
        v_pOutput[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_pOutput[0].Direction = ParameterDirection.ReturnValue;
        try
        {
          // The returned Hashtable replaces v_outputPara; no rows are produced on this path.
          v_outputPara = CSqlServerDataEditAcess.Instance().Run
            ("FTSP_270242", v_pOutput, v_connection, v_transaction);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      CRunReturn v_runReturn = new CRunReturn(v_isSuccess,
        v_failedCase, v_return, v_outputPara);
      if (!v_runReturn.IsSuccess)
      {
        // Skips Rollback when no transaction was passed or it has already ended.
        if (v_transaction != null && v_transaction.Connection != null)
        {
          v_transaction.Rollback();
        }
      }
      return v_runReturn;
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 否 
    /// 功能描述：对CP_270240_T_SYSMODULEDIAGRAM表[]的数据增加、修改、删除。
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <returns>是否成功</returns>
    public CRunReturn Run(CPara_270244 v_para)
    {
      // Opens a private connection and transaction for one CPara_270244 call and disposes the
      // connection on return.
      using (SqlConnection v_connection = new
        SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        v_connection.Open();
        SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
        if (v_runReturn.IsSuccess)
        {
          // Commit is the only step that makes the procedure's changes permanent; a failed result
          // leaves them rolled back.
          v_transaction.Commit();
        }
        return v_runReturn;
      }
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 是 
    /// 功能描述：对CP_270240_T_SYSMODULEDIAGRAM表[]的数据增加、修改、删除。
    /// @iCP_270240_T_SYSMODULEDIAGRAM：CP_270240_T_SYSMODULEDIAGRAM实体对象
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <param name="v_connection">数据库连接</param>
    /// <param name="v_transaction">事务对象</param>
    /// <returns>数值表</returns>
    public CRunReturn Run(CPara_270244 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
      // Same flow with 10 fields and FTSP_270244.
      bool isQuery = false;//是否查询
      DataTable v_return = new DataTable();//返回值
      Hashtable v_outputPara = new Hashtable();//输出参数
      bool v_isSuccess = true;//是否成功
      string v_failedCase = "";//失败原因

      //输入参数
      SqlParameter[] v_pInput = new SqlParameter[10];

      if (v_para.EditMode == 0)
      {
        isQuery = true;
      }

      v_pInput[0] = new SqlParameter("@EditMode",
        v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
      v_pInput[0].Direction =
        v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
      v_pInput[0].Value = v_para.EditMode;
      // ID is the InputOutput-keyed parameter here too.
      v_pInput[1] = new SqlParameter("@ID",
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
      v_pInput[1].Direction =
        v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
      v_pInput[1].Value = v_para.ID;
      v_pInput[2] = new SqlParameter("@ModuleID",
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
      v_pInput[2].Direction =
        v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
      v_pInput[2].Value = v_para.ModuleID;
      v_pInput[3] = new SqlParameter("@GroupField",
        v_para.ParaDescription["GroupField", ParameterDirection.Input].DataType);
      v_pInput[3].Direction =
        v_para.ParaDescription["GroupField", ParameterDirection.Input].IoType;
      v_pInput[3].Value = v_para.GroupField;
      v_pInput[4] = new SqlParameter("@TempGroupField",
        v_para.ParaDescription["TempGroupField", ParameterDirection.Input].DataType);
      v_pInput[4].Direction =
        v_para.ParaDescription["TempGroupField", ParameterDirection.Input].IoType;
      v_pInput[4].Value = v_para.TempGroupField;
      v_pInput[5] = new SqlParameter("@BoxCaption",
        v_para.ParaDescription["BoxCaption", ParameterDirection.Input].DataType);
      v_pInput[5].Direction =
        v_para.ParaDescription["BoxCaption", ParameterDirection.Input].IoType;
      v_pInput[5].Value = v_para.BoxCaption;
      v_pInput[6] = new SqlParameter("@CalueField",
        v_para.ParaDescription["CalueField", ParameterDirection.Input].DataType);
      v_pInput[6].Direction =
        v_para.ParaDescription["CalueField", ParameterDirection.Input].IoType;
      v_pInput[6].Value = v_para.CalueField;
      v_pInput[7] = new SqlParameter("@ViewField",
        v_para.ParaDescription["ViewField", ParameterDirection.Input].DataType);
      v_pInput[7].Direction =
        v_para.ParaDescription["ViewField", ParameterDirection.Input].IoType;
      v_pInput[7].Value = v_para.ViewField;
      v_pInput[8] = new SqlParameter("@SortID",
        v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
      v_pInput[8].Direction =
        v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
      v_pInput[8].Value = v_para.SortID;
      // @Status is the last input, at slot 9 of v_pInput.
      v_pInput[9] = new SqlParameter("@Status",
        v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
      v_pInput[9].Direction =
        v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
      v_pInput[9].Value = v_para.Status;


      if (isQuery)
      {
        try
        {
          // 11 slots: for example @GroupField moves from 3 to 4 and @Status from 9 to 10, behind
          // @tradesysreturn in slot 0.
          SqlParameter[] v_prameters = new SqlParameter[11];
          if (v_pInput.Length > 0)
          {
            v_pInput.CopyTo(v_prameters, 1);
          }
          v_prameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
          v_prameters[0].Direction = ParameterDirection.ReturnValue;
          // Query path: the rows become v_return, and v_outputPara is passed by ref.
          v_return = CSqlServerDataQueryAcess.Instance().Run
            ("FTSP_270244", v_prameters, v_connection, v_transaction, ref v_outputPara);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      else
      {
        //输出参数
        SqlParameter[] v_pOutput = new SqlParameter[11];
        if (v_pInput.Length > 0)
        {
          // Same shift by one slot as the query branch, using the same parameter objects.
          v_pInput.CopyTo(v_pOutput, 1);
        }
        v_pOutput[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_pOutput[0].Direction = ParameterDirection.ReturnValue;
        try
        {
          // Edit path: only output values come back, so v_return remains an empty table.
          v_outputPara = CSqlServerDataEditAcess.Instance().Run
            ("FTSP_270244", v_pOutput, v_connection, v_transaction);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      CRunReturn v_runReturn = new CRunReturn(v_isSuccess,
        v_failedCase, v_return, v_outputPara);
      if (!v_runReturn.IsSuccess)
      {
        if (v_transaction != null && v_transaction.Connection != null)
        {
          // Ends the caller's transaction on failure, so the caller must not commit it afterwards.
          v_transaction.Rollback();
        }
      }
      return v_runReturn;
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 否 
    /// 功能描述：对CP_270240_T_SYSMODULEPARAM表[]的数据增加、修改、删除。
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <returns>是否成功</returns>
    public CRunReturn Run(CPara_270246 v_para)
    {
      // Single-call wrapper for CPara_270246; it commits only when IsSuccess is true.
      using (SqlConnection v_connection = new
        SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        v_connection.Open();
        SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
        if (v_runReturn.IsSuccess)
        {
          v_transaction.Commit();
        }
        return v_runReturn;
      }
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 是 
    /// 功能描述：对CP_270240_T_SYSMODULEPARAM表[]的数据增加、修改、删除。
    /// @iCP_270240_T_SYSMODULEPARAM：CP_270240_T_SYSMODULEPARAM实体对象
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <param name="v_connection">数据库连接</param>
    /// <param name="v_transaction">事务对象</param>
    /// <returns>数值表</returns>
    public CRunReturn Run(CPara_270246 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
      // Same flow with 10 fields and FTSP_270246.
      bool isQuery = false;//是否查询
      DataTable v_return = new DataTable();//返回值
      Hashtable v_outputPara = new Hashtable();//输出参数
      bool v_isSuccess = true;//是否成功
      string v_failedCase = "";//失败原因

      //输入参数
      SqlParameter[] v_pInput = new SqlParameter[10];

      if (v_para.EditMode == 0)
      {
        isQuery = true;
      }

      v_pInput[0] = new SqlParameter("@EditMode",
        v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
      v_pInput[0].Direction =
        v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
      v_pInput[0].Value = v_para.EditMode;
      // Unlike the overloads above, the first field after EditMode is ParamID, and it is keyed
      // under Input, not InputOutput. Its Direction is still whatever that entry's IoType holds.
      v_pInput[1] = new SqlParameter("@ParamID",
        v_para.ParaDescription["ParamID", ParameterDirection.Input].DataType);
      v_pInput[1].Direction =
        v_para.ParaDescription["ParamID", ParameterDirection.Input].IoType;
      v_pInput[1].Value = v_para.ParamID;
      v_pInput[2] = new SqlParameter("@ParamModule",
        v_para.ParaDescription["ParamModule", ParameterDirection.Input].DataType);
      v_pInput[2].Direction =
        v_para.ParaDescription["ParamModule", ParameterDirection.Input].IoType;
      v_pInput[2].Value = v_para.ParamModule;
      v_pInput[3] = new SqlParameter("@ParamName",
        v_para.ParaDescription["ParamName", ParameterDirection.Input].DataType);
      v_pInput[3].Direction =
        v_para.ParaDescription["ParamName", ParameterDirection.Input].IoType;
      v_pInput[3].Value = v_para.ParamName;
      v_pInput[4] = new SqlParameter("@ParamValue",
        v_para.ParaDescription["ParamValue", ParameterDirection.Input].DataType);
      v_pInput[4].Direction =
        v_para.ParaDescription["ParamValue", ParameterDirection.Input].IoType;
      v_pInput[4].Value = v_para.ParamValue;
      v_pInput[5] = new SqlParameter("@ParamList",
        v_para.ParaDescription["ParamList", ParameterDirection.Input].DataType);
      v_pInput[5].Direction =
        v_para.ParaDescription["ParamList", ParameterDirection.Input].IoType;
      v_pInput[5].Value = v_para.ParamList;
      v_pInput[6] = new SqlParameter("@ParamMemo",
        v_para.ParaDescription["ParamMemo", ParameterDirection.Input].DataType);
      v_pInput[6].Direction =
        v_para.ParaDescription["ParamMemo", ParameterDirection.Input].IoType;
      v_pInput[6].Value = v_para.ParamMemo;
      v_pInput[7] = new SqlParameter("@ParamCase",
        v_para.ParaDescription["ParamCase", ParameterDirection.Input].DataType);
      v_pInput[7].Direction =
        v_para.ParaDescription["ParamCase", ParameterDirection.Input].IoType;
      v_pInput[7].Value = v_para.ParamCase;
      v_pInput[8] = new SqlParameter("@SortID",
        v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
      v_pInput[8].Direction =
        v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
      v_pInput[8].Value = v_para.SortID;
      v_pInput[9] = new SqlParameter("@Status",
        v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
      v_pInput[9].Direction =
        v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
      // v_pInput holds 10 parameters, from @EditMode in slot 0 to @Status in slot 9.
      v_pInput[9].Value = v_para.Status;


      if (isQuery)
      {
        try
        {
          // 11 slots: @tradesysreturn in 0, @ParamID in 2 and @Status in 10 after the offset-1
          // copy.
          SqlParameter[] v_prameters = new SqlParameter[11];
          if (v_pInput.Length > 0)
          {
            v_pInput.CopyTo(v_prameters, 1);
          }
          v_prameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
          v_prameters[0].Direction = ParameterDirection.ReturnValue;
          // Query path for FTSP_270246; the result set becomes v_return.
          v_return = CSqlServerDataQueryAcess.Instance().Run
            ("FTSP_270246", v_prameters, v_connection, v_transaction, ref v_outputPara);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      else
      {
        //输出参数
        SqlParameter[] v_pOutput = new SqlParameter[11];
        if (v_pInput.Length > 0)
        {
          v_pInput.CopyTo(v_pOutput, 1);
        }
        v_pOutput[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        v_pOutput[0].Direction = ParameterDirection.ReturnValue;
        try
        {
          // Edit path for FTSP_270246; its Hashtable of output values replaces v_outputPara.
          v_outputPara = CSqlServerDataEditAcess.Instance().Run
            ("FTSP_270246", v_pOutput, v_connection, v_transaction);
        }
        catch (Exception e)
        {
          v_isSuccess = false;
          v_failedCase = e.Message;
        }
      }
      CRunReturn v_runReturn = new CRunReturn(v_isSuccess,
        v_failedCase, v_return, v_outputPara);
      if (!v_runReturn.IsSuccess)
      {
        if (v_transaction != null && v_transaction.Connection != null)
        {
          // Rollback here leaves the wrapper's transaction finished, and the wrapper then skips
          // Commit.
          v_transaction.Rollback();
        }
      }
      return v_runReturn;
    }

    /// <summary>
    /// 函数名：Run 
    /// 类型： 过程 
    /// 是事务： 否 
    /// 功能描述：对CP_270240_T_SYSMODULEPRINTFORM表[]的数据增加、修改、删除。
    /// </summary>
    /// <param name="v_para">参数集合</param>
    /// <returns>是否成功</returns>
    public CRunReturn Run(CPara_270247 v_para)
    {
      // Same open, begin, run, commit sequence, dispatched by overload resolution on CPara_270247.
      using (SqlConnection v_connection = new
        SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        v_connection.Open();
        SqlTransaction v_transaction = v_connection.BeginTransaction();
        // All database work and the rollback on failure happen in the three-argument overload for
        // this parameter class.
        CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
        if (v_runReturn.IsSuccess)
        {
          // Commits only after a successful run; on failure the result is returned uncommitted and
          // the connection is disposed.
          v_transaction.Commit();
        }
        return v_runReturn;
      }
    }
  }
}
