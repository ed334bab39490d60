/*
 * Runs six numbered stored procedures, FTSP_270202 to FTSP_270213, for scheme customization, with
 * one Run overload per parameter class. Five of them also have a one-argument Run that opens a
 * connection from CEnvironment's connection string and begins a transaction. It passes both to the
 * three-argument Run for the same parameter type and commits only when the returned CRunReturn
 * reports success. The three-argument Run builds one SqlParameter per field, taking SQL type and
 * direction from the parameter object's ParaDescription. It then places a return-value parameter
 * at index 0 and sends the array to the query or edit data-access singleton. Database errors are
 * caught into the CRunReturn, and on failure the caller's transaction is rolled back before
 * returning, so any earlier work done on that transaction is undone as well.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	/// <summary>
	/// 通用表操作
	/// </summary>
	public partial class CCommon
	{

        //AddOrEditScheme(方案自定义添加、修改)

        public CRunReturn Run(CPara_270202 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects between the query and edit data-access paths; it starts false, so any
            // EditMode other than 0, for example 1 or 2, takes the edit path.
            bool isQuery = false;
            // The edit path never assigns resultTable, so it comes back as this empty table
            // whenever EditMode is not 0, and also when the query call throws before assigning it.
            DataTable resultTable = new DataTable();
            // Starts empty so the CRunReturn has a Hashtable even if the edit call throws before
            // its result is assigned.
            Hashtable outputValues = new Hashtable();
            // Success is assumed until one of the catch blocks below clears it; message stays
            // empty on success and takes the exception text on failure.
            bool isSuccess = true;
            string message = "";
            // Eight slots, one for each field sent to FTSP_270202, in the order they are added to
            // the command; the return-value parameter is added later, in a larger array.
            SqlParameter[] paras = new SqlParameter[8];
            // EditMode 0 is the only value that routes to the query access, which reads rows back;
            // every other value, including negatives, is treated as an edit.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            // Each field's SQL type and direction come from ParaDescription, keyed by field name
            // plus the expected direction; these lookups run outside every try block, so any
            // exception they raise leaves this method directly instead of becoming a failed
            // CRunReturn, and the rollback at the end is skipped.
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            // ID is looked up with InputOutput while every other field uses Input, so the
            // procedure can both read the ID and write a value back into this parameter object.
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@MODULEID", v_para.ParaDescription["MODULEID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["MODULEID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.MODULEID;
            paras[3] = new SqlParameter("@SCHEMENAME", v_para.ParaDescription["SCHEMENAME", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["SCHEMENAME", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.SCHEMENAME;
            paras[4] = new SqlParameter("@ISDEFAULT", v_para.ParaDescription["ISDEFAULT", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["ISDEFAULT", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.ISDEFAULT;
            paras[5] = new SqlParameter("@HZFIELD", v_para.ParaDescription["HZFIELD", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["HZFIELD", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.HZFIELD;
            paras[6] = new SqlParameter("@HZTYPE", v_para.ParaDescription["HZTYPE", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["HZTYPE", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.HZTYPE;
            paras[7] = new SqlParameter("@SORTID", v_para.ParaDescription["SORTID", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["SORTID", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.SORTID;
            // Only one of these two arrays is built on any call, depending on isQuery; each holds
            // the eight field parameters shifted up by one.
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    // Nine slots: the eight field parameters go to indexes 1 to 8 and the return
                    // value takes index 0; for example @SCHEMENAME moves from paras[3] to
                    // queryParas[4].
                    queryParas = new SqlParameter[9];
                    if (paras.Length > 0)
                    {
                        // Array.CopyTo copies references, so paras and queryParas share the same
                        // SqlParameter objects; a value the procedure writes into @ID can be read
                        // through either array.
                        paras.CopyTo(queryParas, 1);
                    }
                    // A ReturnValue parameter carries the procedure's RETURN code back to the
                    // caller and sends nothing in, so no Value is set on it.
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    // The query access returns the procedure's rows as a DataTable and receives
                    // outputValues by ref, so it may fill or replace the Hashtable created above.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270202", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; callers learn of the failure only through the
                    // returned CRunReturn, and resultTable stays empty because the assignment
                    // never completed.
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // Same layout as the query path: the return value at index 0 and the eight fields
                // at 1 to 8. Here the array is built before the try, so only the database call is
                // guarded.
                editParas = new SqlParameter[9];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns a Hashtable that replaces the empty one; no rows are
                    // read on this path.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270202", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Because the assignment never happened, outputValues keeps the empty
                    // Hashtable from the start of the method.
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            // The rollback test below reads IsSuccess from this object, not from the local flag.
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // A SqlTransaction that has already been committed or rolled back reports a null
            // Connection, so this check skips finished transactions; a null transaction means
            // there is nothing to undo.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This undoes everything done on the caller's transaction, including earlier calls
                // that shared it, not just this procedure; afterwards the transaction is finished,
                // so the caller must not commit or roll it back again.
                v_transaction.Rollback();
            }
            // Returned on both success and failure; exceptions from the database call never leave
            // this method.
            return runReturn;
        }

        //Copy_PF_ModuleReturnScheme(方案自定义复制到其它模块)

        public CRunReturn Run(CPara_270205 v_para)
        {
            // The using block disposes the connection on every exit, including the return inside
            // it; if the transaction was never committed, SQL Server rolls it back when the
            // connection closes.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction belongs to this connection, and the inner call must use both
                // together for the procedure to run inside it.
                SqlTransaction transaction = connection.BeginTransaction();
                // Delegates to the three-argument overload, which already rolls back if the
                // procedure fails.
                CRunReturn runReturn = Run(v_para, connection, transaction);
                // Commits only on success; after a failure the transaction is already rolled back,
                // so nothing more is done with it here.
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_270205 inside the caller's connection and transaction with four input fields.
        /// isQuery is never set to true here, so the call goes through the edit access and
        /// resultTable is returned empty.
        /// </summary>
        public CRunReturn Run(CPara_270205 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable resultTable = new DataTable();
            Hashtable outputValues = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // Four slots, all plain inputs; unlike the other operations there is neither an
            // EditMode nor an InputOutput ID field.
            SqlParameter[] paras = new SqlParameter[4];
            paras[0] = new SqlParameter("@NewSchemeID", v_para.ParaDescription["NewSchemeID", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["NewSchemeID", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.NewSchemeID;
            paras[1] = new SqlParameter("@CopySchemeID", v_para.ParaDescription["CopySchemeID", ParameterDirection.Input].DataType);
            paras[1].Direction = v_para.ParaDescription["CopySchemeID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.CopySchemeID;
            paras[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleID;
            paras[3] = new SqlParameter("@FormMainID", v_para.ParaDescription["FormMainID", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["FormMainID", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.FormMainID;
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    queryParas = new SqlParameter[5];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(queryParas, 1);
                    }
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270205", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // Five slots: the return value at index 0 and the four inputs at 1 to 4; for
                // example @FormMainID moves from paras[3] to editParas[4].
                editParas = new SqlParameter[5];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs on the caller's transaction, so the procedure's changes become
                    // permanent only when that transaction is committed, which the one-argument
                    // overload does on success.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270205", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // On failure the Hashtable returned is the empty one created at the start, and
                    // the message carries the exception text.
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // Same guard as the other operations: roll back only on failure, and only if the
            // transaction is still active.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        //DelSchemeBill(方案自定义后的单据删除)

        public CRunReturn Run(CPara_270207 v_para)
        {
            // Each call opens its own connection and transaction, so this operation cannot be
            // grouped with others; to combine several, call the three-argument overload with a
            // shared transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // If the inner call fails it has already rolled back, and the using block then
                // closes the connection.
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    // Reached only when IsSuccess is true.
                    transaction.Commit();
                }
                return runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_270207 with EditMode, BillID, SortID and Status, all as plain inputs, so no
        /// parameter value changes after the call.
        /// </summary>
        public CRunReturn Run(CPara_270207 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable resultTable = new DataTable();
            Hashtable outputValues = new Hashtable();
            bool isSuccess = true;
            string message = "";
            SqlParameter[] paras = new SqlParameter[4];
            // With EditMode 0 the procedure runs through the query access and its rows come back
            // in resultTable; any other value returns only output values.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            paras[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.BillID;
            paras[2] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.SortID;
            paras[3] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.Status;
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    // Five slots: the four inputs at 1 to 4 and the return value at 0; for example
                    // @Status moves from paras[3] to queryParas[4].
                    queryParas = new SqlParameter[5];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(queryParas, 1);
                    }
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    // The ref argument lets the query access put output values into the same
                    // Hashtable the CRunReturn receives.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270207", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // The edit array has the same size and order as the query array, so the procedure
                // sees identical parameters whichever access runs it.
                editParas = new SqlParameter[5];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The result of the edit access becomes the CRunReturn's output values
                    // unchanged.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270207", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // On failure, work done earlier on a shared transaction is lost along with this call.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        //AddSchemeSet(方案自定义字段属性添加、修改)

        public CRunReturn Run(CPara_270210 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // Same commit-on-success pattern as the other one-argument overloads, here for
                // FTSP_270210.
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_270210 with nine fields, where ID is the only InputOutput one; EditMode
        /// selects the query or edit access as in the other EditMode-based overloads.
        /// </summary>
        public CRunReturn Run(CPara_270210 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable resultTable = new DataTable();
            Hashtable outputValues = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // Nine slots: EditMode, ID and seven input fields, in the order the procedure's
            // parameters are added.
            SqlParameter[] paras = new SqlParameter[9];
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            // The InputOutput direction on ID lets the procedure return a value through this same
            // SqlParameter object.
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleID;
            paras[3] = new SqlParameter("@ColName", v_para.ParaDescription["ColName", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["ColName", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.ColName;
            paras[4] = new SqlParameter("@ColCaption", v_para.ParaDescription["ColCaption", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["ColCaption", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.ColCaption;
            paras[5] = new SqlParameter("@FromColName", v_para.ParaDescription["FromColName", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["FromColName", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.FromColName;
            paras[6] = new SqlParameter("@FromColCaption", v_para.ParaDescription["FromColCaption", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["FromColCaption", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.FromColCaption;
            paras[7] = new SqlParameter("@Sign", v_para.ParaDescription["Sign", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["Sign", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.Sign;
            paras[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.SortID;
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    // Ten slots: paras[0] to paras[8] move to indexes 1 to 9, so @SortID ends at
                    // queryParas[9] and the return value takes index 0.
                    queryParas = new SqlParameter[10];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(queryParas, 1);
                    }
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    // On EditMode 0 the table returned here is the only way rows reach the caller.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270210", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // Same ten-slot layout as the query array.
                editParas = new SqlParameter[10];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Output values come only from this return value; resultTable stays empty on
                    // this path.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270210", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // Skips the rollback when no transaction was passed or it has already finished.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        //AddSchemeOrSysCommLink(方案自定义关联操作添加、修改)

        public CRunReturn Run(CPara_270211 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // On success the commit below makes this procedure's changes permanent; on failure
                // the rollback has already happened inside the call.
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_270211 with eleven fields; as in the other edit operations, ID is InputOutput
        /// and EditMode 0 makes it a query.
        /// </summary>
        public CRunReturn Run(CPara_270211 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable resultTable = new DataTable();
            Hashtable outputValues = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // Eleven slots, from EditMode at index 0 to Status at index 10.
            SqlParameter[] paras = new SqlParameter[11];
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.MainID;
            paras[3] = new SqlParameter("@FormTag", v_para.ParaDescription["FormTag", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["FormTag", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.FormTag;
            paras[4] = new SqlParameter("@FormName", v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.FormName;
            paras[5] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.SchemeID;
            paras[6] = new SqlParameter("@TrackID", v_para.ParaDescription["TrackID", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["TrackID", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.TrackID;
            // WhereSQL is sent as a parameter value like every other field; this method does not
            // build SQL text from it.
            paras[7] = new SqlParameter("@WhereSQL", v_para.ParaDescription["WhereSQL", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["WhereSQL", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.WhereSQL;
            paras[8] = new SqlParameter("@Purviews", v_para.ParaDescription["Purviews", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["Purviews", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.Purviews;
            paras[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.SortID;
            paras[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.Status;
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    // Twelve slots: eleven fields shifted to 1 to 11 and the return value at 0, so
                    // @Status moves from paras[10] to queryParas[11].
                    queryParas = new SqlParameter[12];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(queryParas, 1);
                    }
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270211", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // The edit array uses the same twelve-slot layout.
                editParas = new SqlParameter[12];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access gets the caller's connection and transaction, so it does not
                    // commit on its own.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270211", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // A failure here rolls back the whole shared transaction, not just this procedure's
            // work.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        //AddSchemeRecordTrack(自定义方案2008中添加记录痕迹所需的类)

        public CRunReturn Run(CPara_270213 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // The transaction stays open across the inner call and is committed only if that
                // call succeeds.
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_270213 with fourteen fields, the largest set in this class; ID is InputOutput
        /// and EditMode 0 selects the query path.
        /// </summary>
        public CRunReturn Run(CPara_270213 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQuery = false;
            DataTable resultTable = new DataTable();
            Hashtable outputValues = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // Fourteen slots, EditMode first and ModuleID last.
            SqlParameter[] paras = new SqlParameter[14];
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@ModuleName", v_para.ParaDescription["ModuleName", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleName", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleName;
            paras[3] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.IsDefault;
            paras[4] = new SqlParameter("@CommTitalOne", v_para.ParaDescription["CommTitalOne", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["CommTitalOne", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.CommTitalOne;
            paras[5] = new SqlParameter("@CommTitalTwo", v_para.ParaDescription["CommTitalTwo", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["CommTitalTwo", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.CommTitalTwo;
            paras[6] = new SqlParameter("@CommTitalThree", v_para.ParaDescription["CommTitalThree", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["CommTitalThree", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.CommTitalThree;
            paras[7] = new SqlParameter("@CommTitalFour", v_para.ParaDescription["CommTitalFour", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["CommTitalFour", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.CommTitalFour;
            paras[8] = new SqlParameter("@CommMoneyEDesc", v_para.ParaDescription["CommMoneyEDesc", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["CommMoneyEDesc", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.CommMoneyEDesc;
            paras[9] = new SqlParameter("@DiscountEDesc", v_para.ParaDescription["DiscountEDesc", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["DiscountEDesc", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.DiscountEDesc;
            paras[10] = new SqlParameter("@CalCommType", v_para.ParaDescription["CalCommType", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["CalCommType", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.CalCommType;
            paras[11] = new SqlParameter("@CalDiscountType", v_para.ParaDescription["CalDiscountType", ParameterDirection.Input].DataType);
            paras[11].Direction = v_para.ParaDescription["CalDiscountType", ParameterDirection.Input].IoType;
            paras[11].Value = v_para.CalDiscountType;
            paras[12] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            paras[12].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            paras[12].Value = v_para.SortId;
            // ModuleID is the last field, so it sits at paras[13] and, after the shift, at index
            // 14.
            paras[13] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[13].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[13].Value = v_para.ModuleID;
            SqlParameter[] queryParas, editParas;
            if (isQuery)
            {
                try
                {
                    // Fifteen slots: fourteen fields plus the return value at index 0.
                    queryParas = new SqlParameter[15];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(queryParas, 1);
                    }
                    queryParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryParas[0].Direction = ParameterDirection.ReturnValue;
                    // On a query the returned rows go to the caller in resultTable.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270213", queryParas, v_connection, v_transaction, ref outputValues);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // The edit array has the same fifteen slots in the same order.
                editParas = new SqlParameter[15];
                if (paras.Length > 0)
                {
                    paras.CopyTo(editParas, 1);
                }
                editParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Replaces the empty Hashtable with the values returned by the edit access.
                    outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_270213", editParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn runReturn = new CRunReturn(isSuccess, message, resultTable, outputValues);
            // Rolls back only on failure, and only if the transaction is still active.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            // The caller always receives a CRunReturn, and on failure its transaction has already
            // been rolled back.
            return runReturn;
        }

    }
}
