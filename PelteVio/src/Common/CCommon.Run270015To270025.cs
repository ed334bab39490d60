/*
 * Wraps five stored procedures (FTSP_270015, FTSP_270016, FTSP_270020, FTSP_270022 and
 * FTSP_270025) as Run overloads, each keyed by its own CPara_ type. A three-argument overload
 * copies the parameter object's fields into SqlParameters. Each parameter takes its SQL type and
 * direction from the object's ParaDescription. The overload then puts an int return-value
 * parameter named @tradesysreturn first and hands the array to either the query access layer,
 * which yields a DataTable plus out parameters, or the edit access layer, which yields only out
 * parameters. Exceptions from those calls become a failed CRunReturn, and the supplied transaction
 * is rolled back. One-argument overloads, where present, open their own connection and
 * transaction, delegate to the three-argument form and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        #region 利润项目配置过程(添加,修改,删除)用

        /// <summary>
        /// 利润项目配置过程(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the query access layer when true and the edit access layer when false; it
            // stays false unless the EditMode check below sets it.
            bool v_bolQueryProc = false;
            // Starts as an empty table so CRunReturn always gets a non-null table; only the query
            // path replaces it, so edit calls hand back this empty table.
            DataTable v_table = new DataTable();
            // Out parameters from the access layer: the query path fills this instance through the
            // ref argument, while the edit path replaces it with the Hashtable the edit call
            // returns.
            Hashtable v_outParams = new Hashtable();
            // Success flag and message for the result; they change only inside the catch blocks,
            // so a call that does not throw always counts as a success here.
            bool v_bolReturn = true;
            string v_strErrorInfo = "";

            // Seventeen procedure parameters, filled strictly by index below; the array size and
            // every later index must be changed together if a parameter is added, removed or
            // moved.
            SqlParameter[] p = new SqlParameter[17];
            // EditMode 0 takes the query path, which returns rows in a DataTable. Any other value,
            // for example 1 or 2, takes the edit path, where only out parameters come back.
            if (v_para.EditMode == 0)
            {
                v_bolQueryProc = true;
            }
            // Every parameter gets its SQL type and its Direction from the ParaDescription entry
            // indexed by field name and a direction key, and its Value from the matching property
            // of v_para.
            p[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            p[0].Value = v_para.EditMode;
            // BillProfitItemID is looked up under the InputOutput key, so besides carrying a value
            // in it can, depending on the descriptor's IoType, also carry one back from the
            // procedure.
            p[1] = new SqlParameter("@BillProfitItemID", v_para.ParaDescription["BillProfitItemID", ParameterDirection.InputOutput].DataType);
            p[1].Direction = v_para.ParaDescription["BillProfitItemID", ParameterDirection.InputOutput].IoType;
            p[1].Value = v_para.BillProfitItemID;
            p[2] = new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind", ParameterDirection.Input].DataType);
            p[2].Direction = v_para.ParaDescription["ProfitKind", ParameterDirection.Input].IoType;
            p[2].Value = v_para.ProfitKind;
            p[3] = new SqlParameter("@ItemClass", v_para.ParaDescription["ItemClass", ParameterDirection.Input].DataType);
            p[3].Direction = v_para.ParaDescription["ItemClass", ParameterDirection.Input].IoType;
            p[3].Value = v_para.ItemClass;
            p[4] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            p[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            p[4].Value = v_para.BillID;
            p[5] = new SqlParameter("@ProfitItemID", v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].DataType);
            p[5].Direction = v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].IoType;
            p[5].Value = v_para.ProfitItemID;
            p[6] = new SqlParameter("@InputValue", v_para.ParaDescription["InputValue", ParameterDirection.Input].DataType);
            p[6].Direction = v_para.ParaDescription["InputValue", ParameterDirection.Input].IoType;
            p[6].Value = v_para.InputValue;
            p[7] = new SqlParameter("@Value", v_para.ParaDescription["Value", ParameterDirection.Input].DataType);
            p[7].Direction = v_para.ParaDescription["Value", ParameterDirection.Input].IoType;
            p[7].Value = v_para.Value;
            p[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            p[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            p[8].Value = v_para.SortID;
            // From here through p[16] the entries are looked up under the ReturnValue key and are
            // given no Value. Their real Direction is whatever IoType the descriptor holds, so
            // whether the procedure fills them depends on that descriptor.
            p[9] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
            p[9].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;
            p[10] = new SqlParameter("@ItemNo", v_para.ParaDescription["ItemNo", ParameterDirection.ReturnValue].DataType);
            p[10].Direction = v_para.ParaDescription["ItemNo", ParameterDirection.ReturnValue].IoType;
            p[11] = new SqlParameter("@ItemName", v_para.ParaDescription["ItemName", ParameterDirection.ReturnValue].DataType);
            p[11].Direction = v_para.ParaDescription["ItemName", ParameterDirection.ReturnValue].IoType;
            p[12] = new SqlParameter("@InputType", v_para.ParaDescription["InputType", ParameterDirection.ReturnValue].DataType);
            p[12].Direction = v_para.ParaDescription["InputType", ParameterDirection.ReturnValue].IoType;
            p[13] = new SqlParameter("@InputMode", v_para.ParaDescription["InputMode", ParameterDirection.ReturnValue].DataType);
            p[13].Direction = v_para.ParaDescription["InputMode", ParameterDirection.ReturnValue].IoType;
            p[14] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].DataType);
            p[14].Direction = v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].IoType;
            p[15] = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.ReturnValue].DataType);
            p[15].Direction = v_para.ParaDescription["DictName", ParameterDirection.ReturnValue].IoType;
            p[16] = new SqlParameter("@FormulaText", v_para.ParaDescription["FormulaText", ParameterDirection.ReturnValue].DataType);
            p[16].Direction = v_para.ParaDescription["FormulaText", ParameterDirection.ReturnValue].IoType;

            // Query path: the result rows come back as the DataTable, and the out parameters are
            // collected into v_outParams through the ref argument.
            if (v_bolQueryProc)
            {
                try
                {
                    // One extra slot is reserved so p can be shifted right by one. With 17
                    // parameters the final array has 18 entries: p[0] lands at v_inPara[1] and
                    // p[16] at v_inPara[17].
                    SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                    if (p.Length > 0)
                    {
                        p.CopyTo(v_inPara, 1);
                    }
                    // @tradesysreturn receives the procedure's integer return code at index 0. A
                    // nonzero code does not mark this call as failed, because v_bolReturn changes
                    // only when an exception is caught.
                    v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inPara[0].Direction = ParameterDirection.ReturnValue;
                    // Passing v_transaction runs the procedure inside the caller's unit of work
                    // rather than on its own.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270015", v_inPara, v_connection, v_transaction, ref v_outParams);
                }
                catch (Exception e)
                {
                    // The exception is swallowed and turned into a failed result; only its Message
                    // is kept, not its type or stack trace.
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            else
            {
                // Edit path: here the array is built before the try, so only the access call
                // itself is guarded. On the query path the array construction sits inside the try.
                SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                if (p.Length > 0)
                {
                    p.CopyTo(v_inPara, 1);
                }
                v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit layer returns only the out-parameter table, so v_table stays the
                    // empty table created at the start.
                    v_outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_270015", v_inPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            // Bundles the flag, the message, the table and the out parameters; failure is then
            // judged from the result's IsSuccess rather than from the local flag.
            CRunReturn v_return = new CRunReturn(v_bolReturn, v_strErrorInfo, v_table, v_outParams);
            // On failure the whole supplied transaction is rolled back, not only this procedure's
            // work, so statements the caller ran earlier in the same transaction are undone too. A
            // rolled-back SqlTransaction cannot be committed afterwards.
            if (!v_return.IsSuccess)
            {
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection is null once the transaction has completed, so
                    // this check skips the rollback when the transaction is already finished.
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            // Success never commits here; the commit is left to whoever owns the transaction, such
            // as the one-argument overloads.
            return v_return;
        }
        #endregion

        #region 利润类别配置过程(添加,修改,删除)用

        /// <summary>
        /// 利润类别配置过程(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing in this overload sets this flag, so FTSP_270016 always goes through the edit
            // path and v_table is returned empty.
            bool v_bolQueryProc = false;
            DataTable v_table = new DataTable();
            Hashtable v_outParams = new Hashtable();
            bool v_bolReturn = true;
            string v_strErrorInfo = "";

            // Seven input parameters from FuncID to SortID. None of them is an EditMode, so the
            // path taken cannot vary with the input.
            SqlParameter[] p = new SqlParameter[7];
            // As in the other overloads, each type and Direction comes from the ParaDescription
            // entry for the name under the Input key.
            p[0] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
            p[0].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
            p[0].Value = v_para.FuncID;
            p[1] = new SqlParameter("@FuncName", v_para.ParaDescription["FuncName", ParameterDirection.Input].DataType);
            p[1].Direction = v_para.ParaDescription["FuncName", ParameterDirection.Input].IoType;
            p[1].Value = v_para.FuncName;
            p[2] = new SqlParameter("@FuncCaption", v_para.ParaDescription["FuncCaption", ParameterDirection.Input].DataType);
            p[2].Direction = v_para.ParaDescription["FuncCaption", ParameterDirection.Input].IoType;
            p[2].Value = v_para.FuncCaption;
            p[3] = new SqlParameter("@FuncDesc", v_para.ParaDescription["FuncDesc", ParameterDirection.Input].DataType);
            p[3].Direction = v_para.ParaDescription["FuncDesc", ParameterDirection.Input].IoType;
            p[3].Value = v_para.FuncDesc;
            p[4] = new SqlParameter("@FuncType", v_para.ParaDescription["FuncType", ParameterDirection.Input].DataType);
            p[4].Direction = v_para.ParaDescription["FuncType", ParameterDirection.Input].IoType;
            p[4].Value = v_para.FuncType;
            p[5] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            p[5].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            p[5].Value = v_para.Status;
            p[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            p[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            p[6].Value = v_para.SortID;

            // Not taken in this overload, because v_bolQueryProc stays false.
            if (v_bolQueryProc)
            {
                try
                {
                    SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                    if (p.Length > 0)
                    {
                        p.CopyTo(v_inPara, 1);
                    }
                    v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inPara[0].Direction = ParameterDirection.ReturnValue;
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270016", v_inPara, v_connection, v_transaction, ref v_outParams);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            else
            {
                // The edit call gets eight entries: the return-value slot at index 0, followed by
                // the seven parameters built above at indexes 1 to 7.
                SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                if (p.Length > 0)
                {
                    p.CopyTo(v_inPara, 1);
                }
                v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned Hashtable replaces the empty one created at the start and is
                    // passed on unchanged in the result.
                    v_outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_270016", v_inPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            CRunReturn v_return = new CRunReturn(v_bolReturn, v_strErrorInfo, v_table, v_outParams);
            // A failed edit call rolls back the caller's transaction under the same guard as the
            // other overloads.
            if (!v_return.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_return;
        }

        /// <summary>
        /// 利润类别配置过程(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270016 v_para)
        {
            // Self-contained variant: it opens its own connection from the environment's current
            // connection string and owns the transaction it starts. The using block disposes the
            // connection on every exit.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before delegating so the procedure runs inside it. If
                // the call fails, the three-argument overload has already rolled it back by the
                // time control returns here.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Exceptions raised while the parameters are being built are not caught by the
                // three-argument overload. They leave this method with the transaction neither
                // committed nor explicitly rolled back, and the using block then closes the
                // connection.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // The commit happens only on success; on failure nothing more is done here because
                // the rollback has already happened.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
            }
        }
        #endregion

        #region 利润列配置维护(0,1,2)过程(添加,修改,删除)用

        /// <summary>
        /// 利润列配置维护(0,1,2)过程(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true only when EditMode is 0; the same switch is used by the 270015 overload.
            bool v_bolQueryProc = false;
            DataTable v_table = new DataTable();
            Hashtable v_outParams = new Hashtable();
            bool v_bolReturn = true;
            string v_strErrorInfo = "";

            // Nine input-side parameters. Unlike the 270015 set there are no ReturnValue-keyed
            // fields; only BillProfitItemID uses the InputOutput key.
            SqlParameter[] p = new SqlParameter[9];
            // For example, EditMode 0 runs FTSP_270020 through the query layer and returns rows,
            // while EditMode 2 runs it through the edit layer with an empty table.
            if (v_para.EditMode == 0)
            {
                v_bolQueryProc = true;
            }
            // ItemClass and ProfitKind come in the opposite index order to the 270015 overload, so
            // indexes cannot be copied between the two sets without checking.
            p[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            p[0].Value = v_para.EditMode;
            p[1] = new SqlParameter("@BillProfitItemID", v_para.ParaDescription["BillProfitItemID", ParameterDirection.InputOutput].DataType);
            p[1].Direction = v_para.ParaDescription["BillProfitItemID", ParameterDirection.InputOutput].IoType;
            p[1].Value = v_para.BillProfitItemID;
            p[2] = new SqlParameter("@ItemClass", v_para.ParaDescription["ItemClass", ParameterDirection.Input].DataType);
            p[2].Direction = v_para.ParaDescription["ItemClass", ParameterDirection.Input].IoType;
            p[2].Value = v_para.ItemClass;
            p[3] = new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind", ParameterDirection.Input].DataType);
            p[3].Direction = v_para.ParaDescription["ProfitKind", ParameterDirection.Input].IoType;
            p[3].Value = v_para.ProfitKind;
            p[4] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            p[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            p[4].Value = v_para.BillID;
            p[5] = new SqlParameter("@ProfitItemID", v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].DataType);
            p[5].Direction = v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].IoType;
            p[5].Value = v_para.ProfitItemID;
            p[6] = new SqlParameter("@InputValue", v_para.ParaDescription["InputValue", ParameterDirection.Input].DataType);
            p[6].Direction = v_para.ParaDescription["InputValue", ParameterDirection.Input].IoType;
            p[6].Value = v_para.InputValue;
            p[7] = new SqlParameter("@Value", v_para.ParaDescription["Value", ParameterDirection.Input].DataType);
            p[7].Direction = v_para.ParaDescription["Value", ParameterDirection.Input].IoType;
            p[7].Value = v_para.Value;
            p[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            p[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            p[8].Value = v_para.SortID;

            // Query branch: the rows and the out parameters come back together, as in the other
            // query paths.
            if (v_bolQueryProc)
            {
                try
                {
                    SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                    if (p.Length > 0)
                    {
                        p.CopyTo(v_inPara, 1);
                    }
                    v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inPara[0].Direction = ParameterDirection.ReturnValue;
                    // Runs inside the caller's transaction; an exception here is caught below and
                    // turned into a failed result.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270020", v_inPara, v_connection, v_transaction, ref v_outParams);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            else
            {
                // Array layout is the same as on the query path: ten entries, with the
                // return-value slot first and p[0] through p[8] at indexes 1 to 9.
                SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                if (p.Length > 0)
                {
                    p.CopyTo(v_inPara, 1);
                }
                v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Only out parameters return from the edit layer; they replace v_outParams
                    // entirely.
                    v_outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_270020", v_inPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            // Any caught failure rolls back the entire supplied transaction under the
            // Connection-not-null guard.
            CRunReturn v_return = new CRunReturn(v_bolReturn, v_strErrorInfo, v_table, v_outParams);
            if (!v_return.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_return;
        }

        /// <summary>
        /// 利润列配置维护(0,1,2)过程(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270020 v_para)
        {
            // Opens a dedicated connection and transaction, so this call commits or fails
            // independently of any other work.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Success or failure is decided by the three-argument overload; this method adds
                // only the commit.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Reached only on success; a failed result returns without committing, and the
                    // connection is disposed on leaving the using block.
                    v_transaction.Commit();
                }
                return v_return;
            }
        }
        #endregion

        #region 工程承包合同(添加,修改,删除)用

        /// <summary>
        /// 工程承包合同(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Becomes true only for EditMode 0, which sends FTSP_270022 through the query layer.
            bool v_bolQueryProc = false;
            DataTable v_table = new DataTable();
            Hashtable v_outParams = new Hashtable();
            bool v_bolReturn = true;
            string v_strErrorInfo = "";

            // Twenty-four parameters, the largest set in this file. Every index from 0 to 23 is
            // filled below, so the array size must track any change.
            SqlParameter[] p = new SqlParameter[24];
            // EditMode 0 returns rows; any other value goes to the edit layer, where only out
            // parameters come back.
            if (v_para.EditMode == 0)
            {
                v_bolQueryProc = true;
            }
            p[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            p[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, so it can carry a record identity in and,
            // depending on the descriptor's IoType, receive one back.
            p[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            p[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            p[1].Value = v_para.ID;
            p[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            p[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            p[2].Value = v_para.MainID;
            p[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            p[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            p[3].Value = v_para.ModuleID;
            p[4] = new SqlParameter("@ChargeType", v_para.ParaDescription["ChargeType", ParameterDirection.Input].DataType);
            p[4].Direction = v_para.ParaDescription["ChargeType", ParameterDirection.Input].IoType;
            p[4].Value = v_para.ChargeType;
            p[5] = new SqlParameter("@CustId", v_para.ParaDescription["CustId", ParameterDirection.Input].DataType);
            p[5].Direction = v_para.ParaDescription["CustId", ParameterDirection.Input].IoType;
            p[5].Value = v_para.CustId;
            p[6] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            p[6].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            p[6].Value = v_para.CustName;
            p[7] = new SqlParameter("@MoneyKindId", v_para.ParaDescription["MoneyKindId", ParameterDirection.Input].DataType);
            p[7].Direction = v_para.ParaDescription["MoneyKindId", ParameterDirection.Input].IoType;
            p[7].Value = v_para.MoneyKindId;
            p[8] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            p[8].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            p[8].Value = v_para.ExchangeRate;
            p[9] = new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.Input].DataType);
            p[9].Direction = v_para.ParaDescription["TotalMoney", ParameterDirection.Input].IoType;
            p[9].Value = v_para.TotalMoney;
            p[10] = new SqlParameter("@ForeignMoney", v_para.ParaDescription["ForeignMoney", ParameterDirection.Input].DataType);
            p[10].Direction = v_para.ParaDescription["ForeignMoney", ParameterDirection.Input].IoType;
            p[10].Value = v_para.ForeignMoney;
            p[11] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            p[11].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            p[11].Value = v_para.Memo;
            p[12] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            p[12].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            p[12].Value = v_para.ContractID;
            // ContractNo is the only entry in this set keyed as ReturnValue, and it gets no Value.
            // It sits between input parameters, so moving or removing it shifts every later index.
            p[13] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
            p[13].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
            p[14] = new SqlParameter("@ClaimID", v_para.ParaDescription["ClaimID", ParameterDirection.Input].DataType);
            p[14].Direction = v_para.ParaDescription["ClaimID", ParameterDirection.Input].IoType;
            p[14].Value = v_para.ClaimID;
            p[15] = new SqlParameter("@ClaimNo", v_para.ParaDescription["ClaimNo", ParameterDirection.Input].DataType);
            p[15].Direction = v_para.ParaDescription["ClaimNo", ParameterDirection.Input].IoType;
            p[15].Value = v_para.ClaimNo;
            p[16] = new SqlParameter("@ContractNoList", v_para.ParaDescription["ContractNoList", ParameterDirection.Input].DataType);
            p[16].Direction = v_para.ParaDescription["ContractNoList", ParameterDirection.Input].IoType;
            p[16].Value = v_para.ContractNoList;
            p[17] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);
            p[17].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            p[17].Value = v_para.InvoiceNo;
            p[18] = new SqlParameter("@ClaimMoney", v_para.ParaDescription["ClaimMoney", ParameterDirection.Input].DataType);
            p[18].Direction = v_para.ParaDescription["ClaimMoney", ParameterDirection.Input].IoType;
            p[18].Value = v_para.ClaimMoney;
            p[19] = new SqlParameter("@RecordType", v_para.ParaDescription["RecordType", ParameterDirection.Input].DataType);
            p[19].Direction = v_para.ParaDescription["RecordType", ParameterDirection.Input].IoType;
            p[19].Value = v_para.RecordType;
            p[20] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            p[20].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            p[20].Value = v_para.OpCode;
            p[21] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            p[21].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            p[21].Value = v_para.OpName;
            p[22] = new SqlParameter("@PayMode", v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
            p[22].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
            p[22].Value = v_para.PayMode;
            p[23] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
            p[23].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
            p[23].Value = v_para.PayType;

            // Query branch: the array of 25 entries is built inside the try, so a failure here
            // also becomes a failed result.
            if (v_bolQueryProc)
            {
                try
                {
                    SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                    if (p.Length > 0)
                    {
                        p.CopyTo(v_inPara, 1);
                    }
                    v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inPara[0].Direction = ParameterDirection.ReturnValue;
                    // Returns the rows for the query mode together with the out parameters
                    // collected through the ref argument.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270022", v_inPara, v_connection, v_transaction, ref v_outParams);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            else
            {
                // Edit branch: the array is built outside the try, with the return slot at index 0
                // and p[0] through p[23] at indexes 1 to 24.
                SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                if (p.Length > 0)
                {
                    p.CopyTo(v_inPara, 1);
                }
                v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Out parameters from the edit layer replace v_outParams; v_table remains
                    // empty.
                    v_outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_270022", v_inPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            // A failed call rolls back the caller's transaction, undoing everything done in it so
            // far, not only this procedure's work.
            CRunReturn v_return = new CRunReturn(v_bolReturn, v_strErrorInfo, v_table, v_outParams);
            if (!v_return.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_return;
        }

        /// <summary>
        /// 工程承包合同(添加,修改,删除)用
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270022 v_para)
        {
            // Standalone form with its own connection and transaction; nothing else shares this
            // transaction.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Delegates to the three-argument overload, which rolls back on its own if the
                // access call fails.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commits only when the result reports success.
                    v_transaction.Commit();
                }
                return v_return;
            }
        }
        #endregion

        #region 删除工程合同过程

        /// <summary>
        /// 删除工程合同过程
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270025 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Never set to true in this overload, so FTSP_270025 always runs through the edit path
            // and returns an empty table.
            bool v_bolQueryProc = false;
            DataTable v_table = new DataTable();
            Hashtable v_outParams = new Hashtable();
            bool v_bolReturn = true;
            string v_strErrorInfo = "";

            // Two inputs, SourceID and DestID. The final array holds three entries, with the
            // return-value slot first.
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            p[0].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            p[0].Value = v_para.SourceID;
            p[1] = new SqlParameter("@DestID", v_para.ParaDescription["DestID", ParameterDirection.Input].DataType);
            p[1].Direction = v_para.ParaDescription["DestID", ParameterDirection.Input].IoType;
            p[1].Value = v_para.DestID;

            // Not taken in this overload, because v_bolQueryProc stays false.
            if (v_bolQueryProc)
            {
                try
                {
                    SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                    if (p.Length > 0)
                    {
                        p.CopyTo(v_inPara, 1);
                    }
                    v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inPara[0].Direction = ParameterDirection.ReturnValue;
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270025", v_inPara, v_connection, v_transaction, ref v_outParams);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            else
            {
                // Builds the three-entry array outside the try, so errors here are not turned into
                // a failed result.
                SqlParameter[] v_inPara = new SqlParameter[p.Length + 1];
                if (p.Length > 0)
                {
                    p.CopyTo(v_inPara, 1);
                }
                v_inPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable of out parameters from the edit layer is what the caller reads
                    // back in the result.
                    v_outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_270025", v_inPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bolReturn = false;
                    v_strErrorInfo = e.Message;
                }
            }
            // Failure is judged from IsSuccess; on failure the supplied transaction is rolled back
            // if it still has a connection.
            CRunReturn v_return = new CRunReturn(v_bolReturn, v_strErrorInfo, v_table, v_outParams);
            if (!v_return.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_return;
        }

        /// <summary>
        /// 删除工程合同过程
        /// </summary>
        /// <version>[版本号，2008-11-10]</version>
        public CRunReturn Run(CPara_270025 v_para)
        {
            // Runs FTSP_270025 in a connection and transaction of its own, opened from the
            // environment's current connection string.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // Commits only on success; on failure the transaction has already been rolled
                // back, and the connection is disposed on leaving the using block.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
            }
        }
        #endregion
    }
}
