/*
 * Each public Run overload here calls one stored procedure, named FTSP_ followed by the number in
 * its parameter type, and returns a CRunReturn instead of throwing. The three-argument overloads
 * do the work on a caller-supplied connection and transaction. Each one builds SqlParameters from
 * the values and ParaDescription entries on v_para, puts a return-value slot in front, and sends
 * the array to either the query accessor or the edit accessor. Exceptions from the accessor become
 * IsSuccess false plus the message, and the transaction is rolled back. The one-argument overloads
 * open their own connection and transaction, delegate to the matching three-argument overload, and
 * commit only when it reports success.
 */
using System;
using System.Data;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Customer
{
    #region 九期新增
    public partial class CCustomer
    {
        #region Run(CPara_10081 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10081 with the link id, name and email inside the caller's transaction. On
        /// failure it rolls that transaction back, so the caller must not roll back again.
        /// </summary>
        public CRunReturn Run(CPara_10081 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the accessor below: true gives a DataTable from the query accessor, false
            // gives a Hashtable from the edit accessor. Here it starts false and nothing in this
            // method changes it, so the edit path is taken and resultsetDS stays the empty table
            // created next.
            bool isQuery = false;
            // Both result holders start as empty instances rather than null, so CRunReturn always
            // receives non-null objects, even when the call fails or the other branch runs.
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            // Stays true unless the accessor call throws; it is the only source of IsSuccess in
            // the returned CRunReturn.
            Boolean isSuccess = true;
            string strError = "";
            // The SQL type of each parameter comes from the ParaDescription entry keyed by name
            // and direction. The order of this array matters because the assignments below address
            // entries by index 0 to 2.
            SqlParameter[] inputpara ={
									new SqlParameter("@LinkID",v_para.ParaDescription["LinkID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@LinkName",v_para.ParaDescription["LinkName", ParameterDirection.Input].DataType), 
 									new SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail", ParameterDirection.Input].DataType)
									  };
            // Direction is taken from the entry's IoType, not from the direction used as the
            // lookup key, so the IoType stored in the description decides how ADO.NET sends the
            // parameter.
            inputpara[0].Direction = v_para.ParaDescription["LinkID", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.LinkID;
            inputpara[1].Direction = v_para.ParaDescription["LinkName", ParameterDirection.Input].IoType;
            inputpara[1].Value = v_para.LinkName;
            inputpara[2].Direction = v_para.ParaDescription["LinkEmail", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.LinkEmail;
            // Both branches build the same parameter array and differ only in which accessor runs
            // and which result variable receives its return value.
            if (isQuery)
            {
                try
                {
                    // The array is one longer than inputpara because slot 0 is kept for the
                    // procedure's return value. Here 3 inputs give 4 slots. If a parameter is
                    // added above and this size is not raised, CopyTo throws ArgumentException
                    // because the destination is too short.
                    SqlParameter[] param = new SqlParameter[4];
                    if (inputpara.Length > 0)
                    {
                        // Copies the input parameters into slots 1 to 3, leaving slot 0 free for
                        // @tradesysreturn.
                        inputpara.CopyTo(param, 1);
                    }
                    // Slot 0 receives the stored procedure's RETURN value as an int.
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The hashtable is passed by ref, so the query accessor can fill it as well as
                    // returning the DataTable.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10081", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    // The exception is turned into a failed result carrying only its Message. The
                    // stack trace and exception type are not kept.
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Unlike the query branch, the array here is built outside the try. Only the
                // accessor call itself is turned into a failed result.
                SqlParameter[] param = new SqlParameter[4];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the top.
                    // resultsetDS is not touched on this path.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10081", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            // Both result holders are returned, whichever branch ran. Callers use the table for
            // query calls and the hash for edit calls.
            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Rolls back only on failure and only when a transaction was given.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so this check skips a transaction that is already finished.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            // On success the transaction is left open. Committing it is the caller's job, as the
            // one-argument overloads do.
            return runReturn;
        }
        #endregion

        #region Run(CPara_10082 v_para)
        /// <summary>
        /// Runs FTSP_10082 in a transaction of its own on a new connection built from
        /// CEnvironment's current connection string.
        /// </summary>
        public CRunReturn Run(CPara_10082 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction exists only for this call. It is handed to the three-argument
                // overload, which rolls it back itself on failure.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                // Commits only when the inner call succeeded. On failure the inner overload has
                // already rolled back, so nothing more is done here.
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                // Returning inside the using block still disposes the connection. If Open or
                // BeginTransaction throws, the exception reaches the caller, because only the
                // accessor call is caught.
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10082 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10082 inside the caller's transaction. It sends nine values and decides
        /// between query and edit from EditMode.
        /// </summary>
        public CRunReturn Run(CPara_10082 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The default is the edit path. The EditMode check below switches to the query path.
            bool isQuery = false;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            // "ID" is looked up with the InputOutput key, unlike the other eight entries, so its
            // description entry must exist under that direction or the lookup fails before any
            // database call.
            SqlParameter[] inputpara ={ 
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType), 
 									new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@MemberType",v_para.ParaDescription["MemberType", ParameterDirection.Input].DataType), 
 									new SqlParameter("@UserGroupID",v_para.ParaDescription["UserGroupID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ModuleId",v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ModuleName",v_para.ParaDescription["ModuleName", ParameterDirection.Input].DataType), 
 									new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)
									  };
            // EditMode 0 means a read. For example, EditMode 0 returns rows through resultsetDS,
            // while EditMode 1 or 2 goes to the edit accessor, and only resultsetHT is filled.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            inputpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.EditMode;
            // ID is sent with its current value. This method never reads inputpara[1] after the
            // call, so any value the procedure writes back is not copied into v_para.ID here.
            inputpara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            inputpara[1].Value = v_para.ID;
            inputpara[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.CustID;
            inputpara[3].Direction = v_para.ParaDescription["MemberType", ParameterDirection.Input].IoType;
            inputpara[3].Value = v_para.MemberType;
            inputpara[4].Direction = v_para.ParaDescription["UserGroupID", ParameterDirection.Input].IoType;
            inputpara[4].Value = v_para.UserGroupID;
            inputpara[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            inputpara[5].Value = v_para.OpCode;
            inputpara[6].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            inputpara[6].Value = v_para.ModuleId;
            inputpara[7].Direction = v_para.ParaDescription["ModuleName", ParameterDirection.Input].IoType;
            inputpara[7].Value = v_para.ModuleName;
            inputpara[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            inputpara[8].Value = v_para.SortID;
            // Reached when EditMode was 0.
            if (isQuery)
            {
                try
                {
                    // Nine inputs plus the return slot give 10. @EditMode lands in slot 1, @ID in
                    // slot 2, and so on up to @SortID in slot 9.
                    SqlParameter[] param = new SqlParameter[10];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back in resultsetDS. The hashtable is passed by ref so that the
                    // accessor can add to it.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10082", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Any non-zero EditMode ends up here with the same 10-slot layout as the query
                // branch.
                SqlParameter[] param = new SqlParameter[10];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit result replaces the empty hashtable, and resultsetDS remains the
                    // empty table.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10082", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Same rollback rule as the other overloads: only on failure, only when a live
            // transaction was supplied.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

        #region Run(CPara_10083 v_para)
        /// <summary>
        /// Runs FTSP_10083 in its own connection and transaction, committing only when the inner
        /// call reports success.
        /// </summary>
        public CRunReturn Run(CPara_10083 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10083 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10083 in the caller's transaction with three input values and two further
        /// parameters that are given no value.
        /// </summary>
        public CRunReturn Run(CPara_10083 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Starts true and is never changed, so this call always goes through the query
            // accessor.
            bool isQuery = true;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            // "OpCode" and "OpName" are looked up with the ReturnValue key, so their description
            // entries must be registered under that direction.
            SqlParameter[] inputpara ={
									new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ModuleId",v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType), 
 									new SqlParameter("@NowOpCode",v_para.ParaDescription["NowOpCode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType), 
 									new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType)
									  };
            inputpara[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.CustID;
            inputpara[1].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            inputpara[1].Value = v_para.ModuleId;
            inputpara[2].Direction = v_para.ParaDescription["NowOpCode", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.NowOpCode;
            // OpCode and OpName get only a direction, with no Value. This method does not read
            // them after the call, so any result they carry is not copied into v_para here.
            inputpara[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            inputpara[4].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

            // Always true here, so the edit branch below does not run for this overload.
            if (isQuery)
            {
                try
                {
                    // Five parameters plus the return slot give 6. @CustID to @OpName take slots 1
                    // to 5.
                    SqlParameter[] param = new SqlParameter[6];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The table returned by the query accessor becomes resultsetDS, and
                    // resultsetHT is passed by ref alongside it.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10083", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    // Turns the accessor's exception into a failed result, which then causes the
                    // rollback below.
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Uses the same 6-slot layout as the query branch, so both paths send identical
                // parameters.
                SqlParameter[] param = new SqlParameter[6];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor is called with the same procedure name. Only resultsetHT
                    // receives its result.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10083", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // On failure the caller's transaction is rolled back here, so a caller sharing it must
            // check IsSuccess before doing further work on it.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

        #region Run(CPara_10084 v_para)
        /// <summary>
        /// Runs FTSP_10084 on a new connection with its own transaction, and commits only on
        /// success.
        /// </summary>
        public CRunReturn Run(CPara_10084 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10084 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10084 in the caller's transaction with CustID as the only valued parameter,
        /// plus OpCode and OpName.
        /// </summary>
        public CRunReturn Run(CPara_10084 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Never reassigned, so this overload always takes the query path.
            bool isQuery = true;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            SqlParameter[] inputpara ={
									new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType), 
 									new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType)
									  };
            inputpara[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.CustID;
            // OpCode and OpName are given a direction from IoType and no value. They are not read
            // back after the call.
            inputpara[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            inputpara[2].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

            if (isQuery)
            {
                try
                {
                    // Three parameters plus the return slot give 4, with @CustID in slot 1,
                    // @OpCode in slot 2 and @OpName in slot 3.
                    SqlParameter[] param = new SqlParameter[4];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The rows come back in resultsetDS, and the hashtable is filled through ref.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10084", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Builds the same 4-slot array, so switching isQuery would not change what is
                // sent.
                SqlParameter[] param = new SqlParameter[4];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only resultsetHT receives the edit accessor's result.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10084", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Rollback is skipped when no transaction was given or it has already finished.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

        #region Run(CPara_10085 v_para)
        /// <summary>
        /// Runs FTSP_10085 in a transaction owned by this call. The connection is disposed when the
        /// using block ends.
        /// </summary>
        public CRunReturn Run(CPara_10085 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10085 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10085 in the caller's transaction. Its parameter list has the same shape as
        /// FTSP_10083's: three inputs plus OpCode and OpName.
        /// </summary>
        public CRunReturn Run(CPara_10085 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed to true, so results come from the query accessor.
            bool isQuery = true;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            SqlParameter[] inputpara ={ 
									new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ModuleId",v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType), 
 									new SqlParameter("@NowOpCode",v_para.ParaDescription["NowOpCode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType), 
 									new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType)
									  };
            inputpara[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.CustID;
            inputpara[1].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            inputpara[1].Value = v_para.ModuleId;
            inputpara[2].Direction = v_para.ParaDescription["NowOpCode", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.NowOpCode;
            // As in the other OpCode/OpName overloads, these two get only a direction, and their
            // values are not copied back to v_para.
            inputpara[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            inputpara[4].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

            if (isQuery)
            {
                try
                {
                    // Five parameters plus the return slot give 6.
                    SqlParameter[] param = new SqlParameter[6];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor's DataTable becomes resultsetDS.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10085", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Same layout as the query branch, with slot 0 for the return value and slots 1 to
                // 5 for the parameters above.
                SqlParameter[] param = new SqlParameter[6];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's hash replaces the empty one, and the table stays empty.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10085", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // On failure the caller's transaction is rolled back before the result is returned.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

        #region Run(CPara_10087 v_para)
        /// <summary>
        /// Runs FTSP_10087 on a fresh connection and transaction, committing only when IsSuccess is
        /// true.
        /// </summary>
        public CRunReturn Run(CPara_10087 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10087 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10087 with a single Email value in the caller's transaction.
        /// </summary>
        public CRunReturn Run(CPara_10087 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Never changed, so the call always goes to the query accessor.
            bool isQuery = true;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            SqlParameter[] inputpara ={
									new SqlParameter("@Email",v_para.ParaDescription["Email", ParameterDirection.Input].DataType)
									  };
            // Direction and value come from v_para like every other overload. With only one
            // parameter, the index is always 0.
            inputpara[0].Direction = v_para.ParaDescription["Email", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.Email;

            if (isQuery)
            {
                try
                {
                    // One input plus the return slot give 2, with @Email in slot 1.
                    SqlParameter[] param = new SqlParameter[2];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor's rows become resultsetDS, and resultsetHT is filled
                    // through ref.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10087", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // The same 2-slot array is built for the edit accessor.
                SqlParameter[] param = new SqlParameter[2];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only the hash is set on this path.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10087", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Rollback happens only when the call failed and the supplied transaction is still
            // open.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion
    }
    #endregion

    #region 十期新增
    public partial class CCustomer
    {
        #region Run(CPara_10096 v_para)
        /// <summary>
        /// Runs FTSP_10096 in its own connection and transaction, using the same commit-on-success
        /// pattern as the other wrappers.
        /// </summary>
        public CRunReturn Run(CPara_10096 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10096 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10096 in the caller's transaction. EditMode picks the read or edit path, and
        /// ID, FieldStr, Filter and OrganizeID are passed through.
        /// </summary>
        public CRunReturn Run(CPara_10096 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The default is the edit path. EditMode 0 switches to the query path below.
            bool isQuery = false;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            SqlParameter[] inputpara ={
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@FieldStr",v_para.ParaDescription["FieldStr", ParameterDirection.Input].DataType), 
 									new SqlParameter("@Filter",v_para.ParaDescription["Filter", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType)
									  };
            // EditMode 0 is a read that returns rows in resultsetDS, and any other value is sent
            // to the edit accessor.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            inputpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.EditMode;
            // Here "ID" is looked up with the Input key, unlike FTSP_10082 where it is
            // InputOutput.
            inputpara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            inputpara[1].Value = v_para.ID;
            inputpara[2].Direction = v_para.ParaDescription["FieldStr", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.FieldStr;
            inputpara[3].Direction = v_para.ParaDescription["Filter", ParameterDirection.Input].IoType;
            inputpara[3].Value = v_para.Filter;
            inputpara[4].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
            inputpara[4].Value = v_para.OrganizeID;
            // Taken only when EditMode was 0.
            if (isQuery)
            {
                try
                {
                    // Five inputs plus the return slot give 6. @EditMode is slot 1 and @OrganizeID
                    // is slot 5.
                    SqlParameter[] param = new SqlParameter[6];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor's table becomes resultsetDS, and the hash is filled
                    // through ref.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10096", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Any non-zero EditMode builds the same 6-slot array here.
                SqlParameter[] param = new SqlParameter[6];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's hash becomes resultsetHT, and resultsetDS stays the
                    // empty table.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10096", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Failed calls roll back the caller's transaction if it is still open.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

        #region Run(CPara_10097 v_para)
        /// <summary>
        /// Runs FTSP_10097 in a new connection and transaction. The transaction is committed only
        /// if the inner call succeeds.
        /// </summary>
        public CRunReturn Run(CPara_10097 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn runReturn = Run(v_para, connection, transaction);
                if (runReturn.IsSuccess)
                {
                    transaction.Commit();
                }
                return runReturn;
            }
        }
        #endregion

        #region Run(CPara_10097 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        /// <summary>
        /// Runs FTSP_10097 in the caller's transaction. The layout matches FTSP_10096, except that
        /// LinkID takes the second position.
        /// </summary>
        public CRunReturn Run(CPara_10097 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Edit path by default, and EditMode 0 switches it to query.
            bool isQuery = false;
            DataTable resultsetDS = new DataTable();
            Hashtable resultsetHT = new Hashtable();
            Boolean isSuccess = true;
            string strError = "";
            SqlParameter[] inputpara ={ 
									new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType), 
 									new SqlParameter("@LinkID",v_para.ParaDescription["LinkID", ParameterDirection.Input].DataType), 
 									new SqlParameter("@FieldStr",v_para.ParaDescription["FieldStr", ParameterDirection.Input].DataType), 
 									new SqlParameter("@Filter",v_para.ParaDescription["Filter", ParameterDirection.Input].DataType), 
 									new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType)
									  };
            // For example, EditMode 0 returns rows through resultsetDS, while EditMode 1 returns
            // only the edit accessor's hash.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            inputpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            inputpara[0].Value = v_para.EditMode;
            // LinkID occupies index 1, which becomes slot 2 once the return value is placed in
            // front.
            inputpara[1].Direction = v_para.ParaDescription["LinkID", ParameterDirection.Input].IoType;
            inputpara[1].Value = v_para.LinkID;
            inputpara[2].Direction = v_para.ParaDescription["FieldStr", ParameterDirection.Input].IoType;
            inputpara[2].Value = v_para.FieldStr;
            inputpara[3].Direction = v_para.ParaDescription["Filter", ParameterDirection.Input].IoType;
            inputpara[3].Value = v_para.Filter;
            inputpara[4].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
            inputpara[4].Value = v_para.OrganizeID;
            // Only reached as true when EditMode was 0.
            if (isQuery)
            {
                try
                {
                    // Five inputs plus the return slot give 6. This size must grow together with
                    // inputpara or CopyTo throws.
                    SqlParameter[] param = new SqlParameter[6];
                    if (inputpara.Length > 0)
                    {
                        inputpara.CopyTo(param, 1);
                    }
                    param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    param[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor's table becomes resultsetDS, and resultsetHT is passed by
                    // ref.
                    resultsetDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_10097", param, v_connection, v_transaction, ref resultsetHT);

                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;

                }
            }
            else
            {
                // Same 6-slot layout, used for every non-zero EditMode.
                SqlParameter[] param = new SqlParameter[6];
                if (inputpara.Length > 0)
                {
                    inputpara.CopyTo(param, 1);
                }
                param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                param[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's hash replaces the empty one, and the table stays empty.
                    resultsetHT = CSqlServerDataEditAcess.Instance().Run("FTSP_10097", param, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    strError = ex.Message;
                }
            }

            CRunReturn runReturn = new CRunReturn(isSuccess, strError, resultsetDS, resultsetHT);
            // Same rule as every overload here: roll back only on failure and only while the
            // supplied transaction is still live.
            if ((!runReturn.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }
        #endregion

    }
    #endregion
}
