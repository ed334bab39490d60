/*
 * Runs a set of stored procedures through shared data-access singletons, one overload per
 * parameter type. Each three-argument overload copies fields of its parameter object into
 * SqlParameters and prepends a return-value slot. Each parameter's type and direction come from
 * that object's ParaDescription. The overload then reads through CSqlServerDataQueryAcess when
 * EditMode is 0, or writes through CSqlServerDataEditAcess otherwise. Errors from those calls
 * become a failed CRunReturn carrying the exception message, and the caller's transaction is
 * rolled back. The one-argument overloads open a connection, begin a transaction, delegate to the
 * matching three-argument overload and commit only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{
    public partial class CDict
    {
        /// <summary>
        /// Executes FTSP_2054 on the caller's connection and transaction without committing, so the
        /// caller decides when to commit. On failure this method rolls the transaction back itself
        /// before returning. The result carries the success flag, the exception message, the rows
        /// read in query mode and the output values.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            // These defaults are what the result carries when the data-access call fails: an empty
            // DataTable, an empty Hashtable and an empty message, until a caught exception
            // replaces the message.
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            // Nine inputs, in the order the combined array receives them. The combined arrays
            // below are one slot longer so the return value can go first.
            SqlParameter[] parameterIn = new SqlParameter[9];

            // Query mode is chosen only when EditMode equals 0. Every other value, including
            // negative ones, takes the edit path.
            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            // Each parameter takes its SqlDbType from DataType and its Direction from IoType of
            // the ParaDescription entry found by field name and direction key. These lookups run
            // outside any try block. An exception here reaches the caller directly and skips the
            // rollback at the end.
            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key while the other fields use Input. The
            // description entry applied to @ID is therefore the one registered under that
            // direction.
            parameterIn[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.ID;
            parameterIn[2] = new SqlParameter("@StorageName", v_para.ParaDescription["StorageName", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["StorageName", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.StorageName;
            parameterIn[3] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.Address;
            parameterIn[4] = new SqlParameter("@CustOpcode", v_para.ParaDescription["CustOpcode", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["CustOpcode", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.CustOpcode;
            parameterIn[5] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.CustOpName;
            parameterIn[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameterIn[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameterIn[6].Value = v_para.Memo;
            parameterIn[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameterIn[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameterIn[7].Value = v_para.SortID;
            parameterIn[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[8].Value = v_para.Status;

            if (isQueryModel)
            {
                try
                {
                    // Slot 0 is kept for the return value and the nine inputs land in slots 1 to
                    // 9. For example, @EditMode sits at index 1, @ID at 2 and @Status at 9. Adding
                    // an input means growing both this array and parameterIn; otherwise CopyTo
                    // throws ArgumentException, which on this path is caught and reported as a
                    // failed result.
                    SqlParameter[] parameter = new SqlParameter[10];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    // Binds the procedure's integer return code under @tradesysreturn with
                    // ReturnValue direction. It occupies the slot the copy at offset 1 leaves
                    // empty.
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // The query call returns the rows as a DataTable and can fill outPutValues
                    // through the ref argument. The same connection and transaction are passed, so
                    // the read runs inside the caller's unit of work and sees that transaction's
                    // uncommitted changes.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2054", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    // Only the message is kept. The exception type and stack trace are dropped, so
                    // callers can tell failures apart only by this text.
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // Builds the same ten-slot layout as the query path. Here the copy and the
                // return-value setup run before the try block, so an exception in them propagates
                // instead of becoming a failed result.
                SqlParameter[] parameterEdit = new SqlParameter[10];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned by the edit call replaces the empty one. runResult
                    // stays the empty DataTable created above, so edit-mode results carry no rows.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2054", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            // Built on both paths and on success or failure alike. The rollback check below reads
            // IsSuccess back from this object.
            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            if (returnResult.IsSuccess == false)
            {
                // Rollback runs only when a transaction was supplied and still has a connection.
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check stops Rollback from being called on a completed
                // transaction, which would throw.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            // Errors raised inside the data-access calls reach the caller as a failed result, not
            // an exception. A caller that keeps using the transaction after a failure will find it
            // already rolled back.
            return returnResult;
        }

        /// <summary>
        /// Owns the whole unit of work for a CPara_2056 call. The connection and transaction exist
        /// only for the length of this method.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2056 v_para)
        {
            // The connection string is read from the CEnvironment singleton on every call, so a
            // change to CurrentConnectionStr takes effect on the next call.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is begun before delegating so the three-argument overload can
                // roll it back on failure. On success it stays open until the commit below.
                SqlTransaction transation = connection.BeginTransaction();
                CRunReturn returnResult = Run(v_para, connection, transation);
                // No commit is attempted on failure, because the inner overload has already rolled
                // back.
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                // Returning inside the using block still disposes the connection. If the
                // transaction was neither committed nor rolled back, for example when an exception
                // escaped the inner call, closing the connection discards its uncommitted work.
                return returnResult;
            }
        }

        /// <summary>
        /// Same flow as the FTSP_2054 overload, but runs FTSP_2056 with thirteen inputs: EditMode,
        /// ID, two size fields, DictKey, Memo, SortID, Status and the five Code properties.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            // Thirteen inputs, so the combined arrays below have fourteen slots: index 0 for the
            // return value and 1 to 13 for these.
            SqlParameter[] parameterIn = new SqlParameter[13];

            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            // As in the other overloads, ID uses the InputOutput description key rather than
            // Input.
            parameterIn[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.ID;
            parameterIn[2] = new SqlParameter("@SizeName", v_para.ParaDescription["SizeName", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["SizeName", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.SizeName;
            parameterIn[3] = new SqlParameter("@SizeField", v_para.ParaDescription["SizeField", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["SizeField", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.SizeField;
            parameterIn[4] = new SqlParameter("@DictKey", v_para.ParaDescription["DictKey", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["DictKey", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.DictKey;
            parameterIn[5] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.Memo;
            parameterIn[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameterIn[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameterIn[6].Value = v_para.SortID;
            parameterIn[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[7].Value = v_para.Status;
            // The position in parameterIn decides the position in the combined array, one higher
            // after the copy. Each entry still carries its own @ name.
            parameterIn[8] = new SqlParameter("@USCode", v_para.ParaDescription["USCode", ParameterDirection.Input].DataType);
            parameterIn[8].Direction = v_para.ParaDescription["USCode", ParameterDirection.Input].IoType;
            parameterIn[8].Value = v_para.USCode;
            parameterIn[9] = new SqlParameter("@UKCode", v_para.ParaDescription["UKCode", ParameterDirection.Input].DataType);
            parameterIn[9].Direction = v_para.ParaDescription["UKCode", ParameterDirection.Input].IoType;
            parameterIn[9].Value = v_para.UKCode;
            parameterIn[10] = new SqlParameter("@FCCode", v_para.ParaDescription["FCCode", ParameterDirection.Input].DataType);
            parameterIn[10].Direction = v_para.ParaDescription["FCCode", ParameterDirection.Input].IoType;
            parameterIn[10].Value = v_para.FCCode;
            parameterIn[11] = new SqlParameter("@JPCode", v_para.ParaDescription["JPCode", ParameterDirection.Input].DataType);
            parameterIn[11].Direction = v_para.ParaDescription["JPCode", ParameterDirection.Input].IoType;
            parameterIn[11].Value = v_para.JPCode;
            parameterIn[12] = new SqlParameter("@TWCode", v_para.ParaDescription["TWCode", ParameterDirection.Input].DataType);
            parameterIn[12].Direction = v_para.ParaDescription["TWCode", ParameterDirection.Input].IoType;
            parameterIn[12].Value = v_para.TWCode;

            if (isQueryModel)
            {
                try
                {
                    // After the copy at offset 1, @EditMode lands at index 1, @ID at 2, @DictKey
                    // at 5 and @TWCode at 13. The fourteenth slot, index 0, is filled next.
                    SqlParameter[] parameter = new SqlParameter[14];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // Reads through the query singleton on the caller's connection and
                    // transaction. Output values, if any, arrive through the ref Hashtable.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2056", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // The copy and return-value setup sit outside the try block here, unlike the query
                // branch, so a sizing mismatch would throw to the caller.
                SqlParameter[] parameterEdit = new SqlParameter[14];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On success the edit call's Hashtable becomes the output values. The
                    // DataTable in the result stays empty.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2056", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            // A failed query or edit rolls back the supplied transaction. The earlier work of the
            // same caller in that transaction is undone too, not just this procedure's.
            if (returnResult.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    // A null Connection means the transaction is already finished, so rollback is
                    // skipped.
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Opens a connection and transaction for a CPara_2058 call, delegates, and commits only
        /// when IsSuccess is true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2058 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // Begun here and handed down. Only this method commits it, and only the inner
                // overload rolls it back.
                SqlTransaction transation = connection.BeginTransaction();
                CRunReturn returnResult = Run(v_para, connection, transation);
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                return returnResult;
            }
        }

        /// <summary>
        /// Runs FTSP_2058 with seven inputs: EditMode, ID, the two organisation name fields, Memo,
        /// SortID and Status.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2058 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            // Seven inputs, eight combined slots. Once shifted by one, @OrgName and @OrgEName sit
            // at indexes 3 and 4 and @Status at 7.
            SqlParameter[] parameterIn = new SqlParameter[7];

            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            // ID again uses the InputOutput key for both its type and its direction.
            parameterIn[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.ID;
            parameterIn[2] = new SqlParameter("@OrgName", v_para.ParaDescription["OrgName", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["OrgName", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.OrgName;
            parameterIn[3] = new SqlParameter("@OrgEName", v_para.ParaDescription["OrgEName", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["OrgEName", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.OrgEName;
            parameterIn[4] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.Memo;
            parameterIn[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.SortID;
            parameterIn[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[6].Value = v_para.Status;

            if (isQueryModel)
            {
                try
                {
                    // Sized as parameterIn.Length + 1. The copy fills indexes 1 to 7 and index 0
                    // is set right after.
                    SqlParameter[] parameter = new SqlParameter[8];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // Query mode returns rows from FTSP_2058 in the caller's transaction.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2058", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // Same eight-slot layout for the edit call, built before the try block.
                SqlParameter[] parameterEdit = new SqlParameter[8];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned Hashtable replaces outPutValues only when the call completes.
                    // On an exception the empty one is kept.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2058", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            if (returnResult.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Undoes everything done so far in the caller's transaction, then the
                        // failed result is still returned normally.
                        v_transaction.Rollback();
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Owns the connection and transaction for a CPara_2059 call and commits only on a
        /// successful result.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2059 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transation = connection.BeginTransaction();
                CRunReturn returnResult = Run(v_para, connection, transation);
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                return returnResult;
            }
        }

        /// <summary>
        /// Runs FTSP_2059 with six inputs: EditMode, ID, OrgID, ECountryName, SortID and Status.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2059 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            // Six inputs, so the combined arrays below hold seven: the return value at 0, then
            // @EditMode at 1 through @Status at 6.
            SqlParameter[] parameterIn = new SqlParameter[6];

            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            parameterIn[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.ID;
            // OrgID is passed as a plain Input parameter, typed by its own description entry like
            // every other field.
            parameterIn[2] = new SqlParameter("@OrgID", v_para.ParaDescription["OrgID", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["OrgID", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.OrgID;
            parameterIn[3] = new SqlParameter("@ECountryName", v_para.ParaDescription["ECountryName", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["ECountryName", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.ECountryName;
            parameterIn[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.SortID;
            parameterIn[5] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.Status;

            if (isQueryModel)
            {
                try
                {
                    // Seven slots. CopyTo would throw if this were smaller than parameterIn.Length
                    // + 1, and on this path the catch below would report it as a failure.
                    SqlParameter[] parameter = new SqlParameter[7];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // The rows read from FTSP_2059 become runResult.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2059", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // The edit layout matches the query layout slot for slot, so both branches must
                // change together when inputs are added.
                SqlParameter[] parameterEdit = new SqlParameter[7];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Writes through the edit singleton. This overload never commits; that is left
                    // to the caller.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2059", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            if (returnResult.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rollback happens only on failure. A successful result leaves the
                        // transaction open for the caller.
                        v_transaction.Rollback();
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Opens a connection and transaction for a CPara_2064 call and commits only when the inner
        /// overload succeeds.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2064 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transation = connection.BeginTransaction();
                CRunReturn returnResult = Run(v_para, connection, transation);
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                return returnResult;
            }
        }

        /// <summary>
        /// Runs FTSP_2064 with seven inputs built from the dictionary value fields, with Status
        /// placed before DictKey and DictEValue.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2064 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            // Seven inputs, eight combined slots. The order here differs from the other overloads,
            // as described at @Status below.
            SqlParameter[] parameterIn = new SqlParameter[7];

            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            parameterIn[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.ID;
            parameterIn[2] = new SqlParameter("@DictValue", v_para.ParaDescription["DictValue", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["DictValue", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.DictValue;
            parameterIn[3] = new SqlParameter("@DictMemo", v_para.ParaDescription["DictMemo", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["DictMemo", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.DictMemo;
            // Status comes before DictKey and DictEValue here. After the shift it occupies index 5
            // rather than the last slot; @DictKey is at 6 and @DictEValue at 7.
            parameterIn[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.Status;
            parameterIn[5] = new SqlParameter("@DictKey", v_para.ParaDescription["DictKey", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["DictKey", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.DictKey;
            parameterIn[6] = new SqlParameter("@DictEValue", v_para.ParaDescription["DictEValue", ParameterDirection.Input].DataType);
            parameterIn[6].Direction = v_para.ParaDescription["DictEValue", ParameterDirection.Input].IoType;
            parameterIn[6].Value = v_para.DictEValue;

            if (isQueryModel)
            {
                try
                {
                    // Index 0 takes the return value and indexes 1 to 7 take the seven inputs in
                    // the order built above.
                    SqlParameter[] parameter = new SqlParameter[8];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // The query call for FTSP_2064 returns its rows and can fill outPutValues by
                    // reference.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2064", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // Built before the try block, so only the edit call itself is covered by the
                // catch.
                SqlParameter[] parameterEdit = new SqlParameter[8];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On success the edit call's output values are returned and the result's
                    // DataTable stays empty.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2064", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            if (returnResult.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // The transaction is rolled back only while it still has a connection,
                        // that is, while it is still active.
                        v_transaction.Rollback();
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Owns a connection and transaction for a CPara_2066 call and commits only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2066 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // Begun before delegating so a failure inside can be rolled back by the inner
                // overload.
                SqlTransaction transation = connection.BeginTransaction();
                CRunReturn returnResult = Run(v_para, connection, transation);
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                return returnResult;
            }
        }

        /// <summary>
        /// Runs FTSP_2066 with seven inputs. There is no ID field; DecimalType sits in the position
        /// ID takes elsewhere.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2066 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isQueryModel = false;
            DataTable runResult = new DataTable();
            Hashtable outPutValues = new Hashtable();
            bool success = true;
            string exceptionString = "";
            SqlParameter[] parameterIn = new SqlParameter[7];

            if (v_para.EditMode == 0)
            {
                isQueryModel = true;
            }

            parameterIn[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameterIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameterIn[0].Value = v_para.EditMode;
            // DecimalType is looked up under the InputOutput key, the way ID is in the other
            // overloads, and sits at parameterIn index 1.
            parameterIn[1] = new SqlParameter("@DecimalType", v_para.ParaDescription["DecimalType", ParameterDirection.InputOutput].DataType);
            parameterIn[1].Direction = v_para.ParaDescription["DecimalType", ParameterDirection.InputOutput].IoType;
            parameterIn[1].Value = v_para.DecimalType;
            parameterIn[2] = new SqlParameter("@DecimalName", v_para.ParaDescription["DecimalName", ParameterDirection.Input].DataType);
            parameterIn[2].Direction = v_para.ParaDescription["DecimalName", ParameterDirection.Input].IoType;
            parameterIn[2].Value = v_para.DecimalName;
            // MaxLen and CurLen are passed as separate inputs at indexes 3 and 4, shifted to 4 and
            // 5 in the combined array.
            parameterIn[3] = new SqlParameter("@MaxLen", v_para.ParaDescription["MaxLen", ParameterDirection.Input].DataType);
            parameterIn[3].Direction = v_para.ParaDescription["MaxLen", ParameterDirection.Input].IoType;
            parameterIn[3].Value = v_para.MaxLen;
            parameterIn[4] = new SqlParameter("@CurLen", v_para.ParaDescription["CurLen", ParameterDirection.Input].DataType);
            parameterIn[4].Direction = v_para.ParaDescription["CurLen", ParameterDirection.Input].IoType;
            parameterIn[4].Value = v_para.CurLen;
            parameterIn[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            parameterIn[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameterIn[5].Value = v_para.SortID;
            parameterIn[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameterIn[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameterIn[6].Value = v_para.Status;

            if (isQueryModel)
            {
                try
                {
                    // Eight slots: return value, EditMode, DecimalType, DecimalName, MaxLen,
                    // CurLen, SortID and Status at indexes 0 through 7.
                    SqlParameter[] parameter = new SqlParameter[8];
                    if (parameterIn.Length > 0)
                    {
                        parameterIn.CopyTo(parameter, 1);
                    }
                    parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameter[0].Direction = ParameterDirection.ReturnValue;
                    // Reads through the query singleton when EditMode is 0.
                    runResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_2066", parameter, v_connection, v_transaction, ref outPutValues);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }
            else
            {
                // Edit mode uses the same eight-slot layout, assembled outside the try block.
                SqlParameter[] parameterEdit = new SqlParameter[8];

                if (parameterIn.Length > 0)
                {
                    parameterIn.CopyTo(parameterEdit, 1);
                }
                parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Writes through the edit singleton. Only the output values come back, with no
                    // rows.
                    outPutValues = CSqlServerDataEditAcess.Instance().Run("FTSP_2066", parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    success = false;
                    exceptionString = exc.Message;
                }
            }

            CRunReturn returnResult = new CRunReturn(success, exceptionString, runResult, outPutValues);
            if (returnResult.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rolls back the caller's transaction on failure. The failed result is
                        // still returned rather than thrown.
                        v_transaction.Rollback();
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Opens a connection and transaction for a CPara_2068 call, delegates to the
        /// three-argument Run for that type, and commits only when the result reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_2068 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opened before BeginTransaction, which needs an open connection.
                connection.Open();
                SqlTransaction transation = connection.BeginTransaction();
                // Overload resolution on the CPara_2068 argument selects the matching
                // three-argument Run.
                CRunReturn returnResult = Run(v_para, connection, transation);
                if (returnResult.IsSuccess)
                {
                    transation.Commit();
                }
                // The connection is disposed on return. Work left uncommitted after a failure is
                // discarded when the connection closes.
                return returnResult;
            }
        }
    }
}
