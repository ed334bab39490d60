/*
 * Runs the table-maintenance stored procedures FTSP_2020, FTSP_2023, FTSP_2025, FTSP_2027,
 * FTSP_2029 and FTSP_2033, with Run overloads for each parameter class. Each three-argument Run
 * copies the fields of its parameter object into SqlParameter entries and takes each entry's type
 * and direction from that object's ParaDescription. It puts a return-value parameter in front and
 * sends the list either to the query component (EditMode 0, giving a DataTable) or to the edit
 * component (any other EditMode, giving a Hashtable). Errors from the call are caught and turned
 * into a failed CRunReturn carrying the exception message, and a transaction that is still live is
 * rolled back. The one-argument overloads open their own connection and transaction, delegate to
 * the three-argument form and commit only on success; to run several procedures as one unit, use
 * the three-argument forms with a shared transaction.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

//按表维护存储过程，完成对表的增加、修改、删除及查询操作

//FTSP_2020
namespace PelteVio.Dict
{
    public partial class CDict
    {
        /// <summary>
        /// Calls FTSP_2020 with eleven fields of v_para on the caller's connection and transaction
        /// and never commits. On success the transaction stays open for the caller to commit; on
        /// failure it is rolled back here before returning.
        /// </summary>
        public CRunReturn Run(CPara_2020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            // Stays an empty table unless the query path fills it, so edit calls and failed
            // queries still hand CRunReturn a non-null DataTable.
            DataTable dataTable = new DataTable();
            // Passed by ref to the query component and replaced by the edit component's result. If
            // the edit call throws before the assignment, this empty Hashtable is what CRunReturn
            // receives.
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Eleven slots, one per field sent to FTSP_2020; every slot is filled below before the
            // list is copied behind the return-value entry.
            SqlParameter[] parameters = new SqlParameter[11];


            // Only exactly 0 is treated as a read. Every other value, negative ones included, goes
            // through the edit component.
            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            // Each entry's SqlDbType and Direction come from ParaDescription, looked up by field
            // name and direction, so type and in/out behaviour are set by the parameter class
            // rather than here.
            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            // ID is looked up with InputOutput, unlike the other fields, which lets the procedure
            // pass a value back through @ID. Its actual Direction is still whatever the
            // description's IoType says.
            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.Name;

            parameters[3] = new SqlParameter("@CabiBulk", v_para.ParaDescription["CabiBulk", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["CabiBulk", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.CabiBulk;

            parameters[4] = new SqlParameter("@Weight", v_para.ParaDescription["Weight", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["Weight", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.Weight;

            parameters[5] = new SqlParameter("@Len", v_para.ParaDescription["Len", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["Len", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.Len;

            parameters[6] = new SqlParameter("@Width", v_para.ParaDescription["Width", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["Width", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.Width;

            parameters[7] = new SqlParameter("@Height", v_para.ParaDescription["Height", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["Height", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.Height;

            parameters[8] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.Memo;

            parameters[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.SortID;

            parameters[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[10].Value = v_para.Status;



            // Query branch: building the list and making the call both sit inside the try, so any
            // exception here becomes a failed CRunReturn.
            if (b_uidFun)
            {
                try
                {
                    // One slot larger than parameters: 11 fields plus the return value gives 12,
                    // with indices 1 to 11 filled by the copy below.
                    SqlParameter[] newParameters = new SqlParameter[12];
                    if (parameters.Length > 0)
                    {
                        // CopyTo at destination index 1 shifts all eleven entries by one, so
                        // @EditMode lands at index 1 and @Status at index 11, leaving index 0
                        // free.
                        parameters.CopyTo(newParameters, 1);
                    }
                    // Index 0 receives the procedure's integer return code; this entry is added on
                    // both the query and the edit path.
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Returned rows become dataTable. The Hashtable is passed by ref, so the query
                    // component can fill or replace it as well.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2020", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    // Only the message is kept, and the stack trace is dropped. The false flag is
                    // what triggers the rollback after the branch.
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch: here the list is built before the try, so only an exception from
                // the edit call itself is caught and turned into a failed result.
                SqlParameter[] newParameters = new SqlParameter[12];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit component's Hashtable replaces the empty one; dataTable stays empty
                    // on this path.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2020",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            // IsSuccess on this object, not the local flag, decides the rollback that follows, so
            // the result and the rollback always agree.
            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back. This check therefore skips both a null transaction and one that has
            // already finished.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                // Rolling back undoes everything done on this transaction, including the caller's
                // earlier work, not just this procedure's changes.
                v_transaction.Rollback();
            }
            return iRunReturn;
        }

        /// <summary>
        /// Self-contained form for FTSP_2023. It opens a connection with the current environment's
        /// connection string, runs the three-argument overload in a new transaction and commits
        /// only when that call succeeds.
        /// </summary>
        public CRunReturn Run(CPara_2023 v_para)
        {
            // The using block disposes the connection on every exit, including the return inside
            // it and any exception from Open or BeginTransaction.
            using (SqlConnection sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                // The transaction belongs to this connection alone and is not disposed separately;
                // it ends with the connection.
                SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                CRunReturn cRunReturn = Run(v_para, sqlConnection, sqlTransaction);
                // No commit on failure, because the three-argument Run has already rolled the
                // transaction back.
                if (cRunReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                // Returning from inside the using still disposes the connection once the result
                // has been produced.
                return cRunReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_2023 with ten fields on the caller's connection and transaction. Like the
        /// FTSP_2020 form, it rolls back on failure but leaves a successful transaction
        /// uncommitted.
        /// </summary>
        public CRunReturn Run(CPara_2023 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            DataTable dataTable = new DataTable();
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Ten fields for FTSP_2023, so the final list below needs eleven slots.
            SqlParameter[] parameters = new SqlParameter[10];


            // The mode is also sent to the procedure as @EditMode, so the branch chosen here and
            // the procedure's own handling see the same value.
            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            // @ID is the only field whose description is fetched with InputOutput.
            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@CountryNo", v_para.ParaDescription["CountryNo", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["CountryNo", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.CountryNo;

            parameters[3] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.Name;

            parameters[4] = new SqlParameter("@EName", v_para.ParaDescription["EName", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["EName", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.EName;

            parameters[5] = new SqlParameter("@SeaNo", v_para.ParaDescription["SeaNo", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["SeaNo", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.SeaNo;

            parameters[6] = new SqlParameter("@District", v_para.ParaDescription["District", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["District", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.District;

            parameters[7] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.Memo;

            parameters[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.SortID;

            parameters[9] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.Status;



            // Query branch for FTSP_2023; list building and the call are both covered by the try.
            if (b_uidFun)
            {
                try
                {
                    // Ten fields plus the return-value slot: the copy fills indices 1 to 10 and
                    // the return code takes index 0.
                    SqlParameter[] newParameters = new SqlParameter[11];
                    if (parameters.Length > 0)
                    {
                        // CopyTo at index 1 needs at least 10 + 1 destination slots; a destination
                        // sized 10 would make it throw.
                        parameters.CopyTo(newParameters, 1);
                    }
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // On success the rows from FTSP_2023 become the DataTable in the result.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2023", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    // The failure is recorded rather than rethrown, so callers must check
                    // IsSuccess to learn that the procedure did not complete.
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch: the array is sized and filled outside the try, as in the FTSP_2020
                // form.
                SqlParameter[] newParameters = new SqlParameter[11];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // FTSP_2023's edit result replaces the empty Hashtable; no rows are read on
                    // this path.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2023",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // Same guard as the other forms: rollback only when the call failed and the
            // transaction is still attached to a connection.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                // The caller's transaction is finished after this, so the caller must not commit
                // it afterwards.
                v_transaction.Rollback();
            }
            return iRunReturn;
        }

        /// <summary>
        /// Self-contained form for FTSP_2025: a new connection and transaction, with a commit only
        /// on IsSuccess.
        /// </summary>
        public CRunReturn Run(CPara_2025 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                // Any exception not caught by the three-argument form leaves this method without a
                // commit, and disposing the connection ends the open transaction.
                CRunReturn cRunReturn = Run(v_para, sqlConnection, sqlTransaction);
                if (cRunReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return cRunReturn;
            }
        }

        public CRunReturn Run(CPara_2025 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            DataTable dataTable = new DataTable();
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Nine fields, so the list sent to the procedure is ten long.
            SqlParameter[] parameters = new SqlParameter[9];


            // EditMode 0 reads through the query component; any other value is an edit.
            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.Name;

            parameters[3] = new SqlParameter("@EName", v_para.ParaDescription["EName", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["EName", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.EName;

            parameters[4] = new SqlParameter("@CountryNo", v_para.ParaDescription["CountryNo", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["CountryNo", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.CountryNo;

            parameters[5] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.Memo;

            parameters[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.SortID;

            parameters[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.Status;

            // TimeZone is the last entry and lands at index 9 of the final list after the shift by
            // one.
            parameters[8] = new SqlParameter("@TimeZone", v_para.ParaDescription["TimeZone", ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["TimeZone", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.TimeZone;



            // Query branch for FTSP_2025, fully inside the try.
            if (b_uidFun)
            {
                try
                {
                    // 9 fields + 1 return value = 10 slots.
                    SqlParameter[] newParameters = new SqlParameter[10];
                    if (parameters.Length > 0)
                    {
                        parameters.CopyTo(newParameters, 1);
                    }
                    // The return-code entry is created fresh on each call, so no SqlParameter is
                    // shared between calls.
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Sends the ten-entry list to FTSP_2025 and keeps the returned rows.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2025", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch for FTSP_2025: same 10-slot layout, built before the try.
                SqlParameter[] newParameters = new SqlParameter[10];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The Hashtable from the edit component becomes the result's message table.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2025",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // A failed FTSP_2025 call rolls back only while v_transaction still has a connection.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return iRunReturn;
        }

        /// <summary>
        /// Self-contained form for FTSP_2027, following the same open, begin, run and
        /// commit-on-success sequence.
        /// </summary>
        public CRunReturn Run(CPara_2027 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                // The shared connection and transaction go to the three-argument overload, which
                // does all parameter building and error handling.
                CRunReturn cRunReturn = Run(v_para, sqlConnection, sqlTransaction);
                if (cRunReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return cRunReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_2027 with eight fields on the caller's connection and transaction, with
        /// rollback on failure.
        /// </summary>
        public CRunReturn Run(CPara_2027 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            DataTable dataTable = new DataTable();
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Eight fields, so the final list has nine slots.
            SqlParameter[] parameters = new SqlParameter[8];


            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.Name;

            parameters[3] = new SqlParameter("@EName", v_para.ParaDescription["EName", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["EName", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.EName;

            parameters[4] = new SqlParameter("@CountryNo", v_para.ParaDescription["CountryNo", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["CountryNo", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.CountryNo;

            // For this parameter class the field, description key and parameter name are spelled
            // SortId, and the ParaDescription lookup uses that spelling.
            parameters[5] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.SortId;

            parameters[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.Memo;

            parameters[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.Status;



            // Query branch for FTSP_2027.
            if (b_uidFun)
            {
                try
                {
                    // 8 fields + 1 = 9 slots: index 0 for the return code, indices 1 to 8 for the
                    // copied fields.
                    SqlParameter[] newParameters = new SqlParameter[9];
                    if (parameters.Length > 0)
                    {
                        parameters.CopyTo(newParameters, 1);
                    }
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Rows from FTSP_2027 become the DataTable; the Hashtable is passed by ref as
                    // in the other query calls.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2027", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    // Sets the failure flag so the rollback below runs.
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch for FTSP_2027; the array is built before the try.
                SqlParameter[] newParameters = new SqlParameter[9];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit result replaces the empty Hashtable; dataTable stays empty.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2027",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // Rollback runs only for a failed call on a transaction that has not already finished.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return iRunReturn;
        }

        /// <summary>
        /// Self-contained form for FTSP_2029, which commits its own transaction when the call
        /// succeeds.
        /// </summary>
        public CRunReturn Run(CPara_2029 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                CRunReturn cRunReturn = Run(v_para, sqlConnection, sqlTransaction);
                if (cRunReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return cRunReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_2029 with nine fields, among them DictType and PName, on the caller's
        /// connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_2029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            DataTable dataTable = new DataTable();
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Nine fields, so ten entries reach the procedure.
            SqlParameter[] parameters = new SqlParameter[9];


            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            // DictType takes index 2 here and ends up at index 3 of the list actually sent.
            parameters[2] = new SqlParameter("@DictType", v_para.ParaDescription["DictType", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["DictType", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.DictType;

            parameters[3] = new SqlParameter("@Name", v_para.ParaDescription["Name", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["Name", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.Name;

            parameters[4] = new SqlParameter("@EName", v_para.ParaDescription["EName", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["EName", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.EName;

            parameters[5] = new SqlParameter("@PName", v_para.ParaDescription["PName", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["PName", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.PName;

            parameters[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.Memo;

            parameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.SortID;

            parameters[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.Status;



            // Query branch for FTSP_2029.
            if (b_uidFun)
            {
                try
                {
                    // 9 fields + 1 return value = 10 slots.
                    SqlParameter[] newParameters = new SqlParameter[10];
                    if (parameters.Length > 0)
                    {
                        parameters.CopyTo(newParameters, 1);
                    }
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Rows returned by FTSP_2029 fill dataTable.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2029", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch for FTSP_2029: same ten-entry layout, built outside the try.
                SqlParameter[] newParameters = new SqlParameter[10];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On success this Hashtable replaces the empty one passed on to CRunReturn.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2029",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // Same guard as the other forms: rollback only on failure with a live transaction.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return iRunReturn;
        }

        /// <summary>
        /// Self-contained form for FTSP_2033: own connection and transaction, with a commit only
        /// when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_2033 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                // The three-argument form has already rolled back on failure, so only the success
                // path needs action here.
                CRunReturn cRunReturn = Run(v_para, sqlConnection, sqlTransaction);
                if (cRunReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                return cRunReturn;
            }
        }

        /// <summary>
        /// Calls FTSP_2033 with five fields, the shortest list in this group, on the caller's
        /// connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_2033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //是否是查询数据
            Boolean b_uidFun = false;

            DataTable dataTable = new DataTable();
            Hashtable hashtable_UpMsgInfo = new Hashtable();
            bool b_Success_flag = true;
            string sException_str = "";
            // Five fields: EditMode, ID, AreaName, SortID and Status.
            SqlParameter[] parameters = new SqlParameter[5];


            if (v_para.EditMode == 0)        // 预览查询
            {
                b_uidFun = true;
            }


            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@AreaName", v_para.ParaDescription["AreaName", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["AreaName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.AreaName;

            parameters[3] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.SortID;

            parameters[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.Status;



            // Query branch for FTSP_2033.
            if (b_uidFun)
            {
                try
                {
                    // 5 fields + 1 = 6 slots; after the copy, indices 1 to 5 hold the fields in
                    // the order built above.
                    SqlParameter[] newParameters = new SqlParameter[6];
                    if (parameters.Length > 0)
                    {
                        parameters.CopyTo(newParameters, 1);
                    }
                    newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Rows from FTSP_2033 become the result's DataTable.
                    dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_2033", newParameters, v_connection, v_transaction, ref hashtable_UpMsgInfo);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }
            else
            {
                // Edit branch for FTSP_2033, using the same six-slot layout.
                SqlParameter[] newParameters = new SqlParameter[6];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(newParameters, 1);
                }
                newParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit component's Hashtable becomes the result's message table; no rows
                    // are read.
                    hashtable_UpMsgInfo = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_2033",
                            newParameters, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    b_Success_flag = false;
                    sException_str = ex.Message;
                }
            }

            CRunReturn iRunReturn = new CRunReturn(b_Success_flag, sException_str, dataTable, hashtable_UpMsgInfo);
            // Failure on a transaction still bound to a connection triggers the rollback.
            if (!iRunReturn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            // Returned whether or not the call succeeded; callers tell the cases apart by
            // IsSuccess and the message.
            return iRunReturn;
        }
    }
}
