/*
 * Wraps several stored procedures behind overloads of Run, one per parameter class, and returns
 * each outcome as a CRunReturn holding a success flag, an error message, a DataTable and a
 * Hashtable. A three-argument overload copies fields of its parameter object into SqlParameters.
 * Each parameter's SqlDbType and direction come from that object's ParaDescription. A return-value
 * parameter goes in front, and the array is sent through either the query accessor, which yields
 * rows, or the edit accessor, which yields a parameter hashtable. Exceptions from that call become
 * an unsuccessful result, and the given transaction is rolled back. A one-argument overload opens
 * its own connection and transaction, calls a three-argument overload and commits only when the
 * result succeeded.
 */
namespace PelteVio.Message
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    public partial class CMessage
    {
        /// <summary>
        /// Runs FTSP_150046 for v_para.GroupID inside the caller's connection and transaction,
        /// always through the query accessor. Only slot 0 gets a value from v_para. The other six
        /// parameters are declared with a type and direction but no value. If the call throws, the
        /// result carries the message and IsSuccess is false. The caller's transaction has then
        /// already been rolled back, so a caller chaining several calls in one transaction loses
        /// the earlier work as well.
        /// </summary>
        public CRunReturn Run(CPara_150046 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // flag picks the accessor. True sends the call through CSqlServerDataQueryAcess and
            // fills dataTable; false sends it through CSqlServerDataEditAcess and fills
            // parameters. Nothing in this method changes it, so only the first branch runs for
            // this procedure.
            bool flag = true;
            // These are the values CRunReturn receives when a branch leaves them alone. The edit
            // path leaves an empty table. The query path leaves an empty hashtable unless the
            // accessor replaces it through ref. Success with an empty message stays unless an
            // exception is caught.
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[7];
            // ParaDescription is indexed by parameter name and a direction, and the entry supplies
            // both the SqlDbType and an IoType. The direction inside the brackets only selects the
            // entry; the IoType assigned on the next line decides the SqlParameter's real
            // Direction.
            arrParameters[0] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["GroupID", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.GroupID;
            // Slots 1 to 6 never get a Value from v_para. Slot 5 names @GroupID a second time,
            // looked up under the ReturnValue key instead of the Input key used for slot 0.
            arrParameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            arrParameters[2] = new SqlParameter("@GroupCode", v_para.ParaDescription["GroupCode", ParameterDirection.ReturnValue].DataType);
            arrParameters[2].Direction = v_para.ParaDescription["GroupCode", ParameterDirection.ReturnValue].IoType;
            arrParameters[3] = new SqlParameter("@GroupName", v_para.ParaDescription["GroupName", ParameterDirection.ReturnValue].DataType);
            arrParameters[3].Direction = v_para.ParaDescription["GroupName", ParameterDirection.ReturnValue].IoType;
            arrParameters[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
            arrParameters[4].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
            arrParameters[5] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].DataType);
            arrParameters[5].Direction = v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].IoType;
            arrParameters[6] = new SqlParameter("@Bulletin", v_para.ParaDescription["Bulletin", ParameterDirection.ReturnValue].DataType);
            arrParameters[6].Direction = v_para.ParaDescription["Bulletin", ParameterDirection.ReturnValue].IoType;
            if (flag)
            {
                try
                {
                    // The array sent to the procedure is one longer than arrParameters. Slot 0
                    // holds @tradesysreturn, and CopyTo with offset 1 moves the seven built
                    // parameters into slots 1 to 7. The Length test is always true, since
                    // arrParameters has a fixed size of seven.
                    SqlParameter[] destinationArray = new SqlParameter[8];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    // parameters is passed by ref, so the query accessor can hand back a different
                    // Hashtable. The try covers only this block. Exceptions thrown while building
                    // arrParameters above, such as a failed ParaDescription lookup, are not turned
                    // into a failed result and reach the caller directly.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150046", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Edit path with the same array layout. The accessor's returned Hashtable replaces
                // parameters, and dataTable stays the empty table created above. The array is
                // built before the try rather than inside it.
                SqlParameter[] destinationArray = new SqlParameter[8];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150046", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // SqlTransaction.Connection is null once a transaction has been committed or rolled
            // back. This test therefore skips a finished transaction as well as a missing one. The
            // rollback happens before returning, so a wrapper only needs to commit on success.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        public CRunReturn Run(CPara_150047 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = true;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[2];
            arrParameters[0] = new SqlParameter("@GroupId", v_para.ParaDescription["GroupId", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["GroupId", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.GroupId;
            // MemberNo is looked up under the ReturnValue key; its actual direction is whatever
            // that entry's IoType holds.
            arrParameters[1] = new SqlParameter("@MemberNo", v_para.ParaDescription["MemberNo", ParameterDirection.ReturnValue].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["MemberNo", ParameterDirection.ReturnValue].IoType;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[3];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150047", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // This branch does not run while flag stays true. It has the same shape as the
                // edit path that the EditMode-driven overloads below take for non-zero EditMode.
                SqlParameter[] destinationArray = new SqlParameter[3];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150047", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // A failed call rolls back the caller's transaction here, under the same
            // open-transaction test as the other overloads.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone entry point. It opens a new connection from CEnvironment's current connection
        /// string, begins a transaction and passes both to the three-argument overload. Exceptions
        /// from Open or BeginTransaction are not caught and reach the caller, with the using block
        /// still disposing the connection.
        /// </summary>
        public CRunReturn Run(CPara_150047 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                // On failure the inner Run has already rolled the transaction back, so nothing
                // more is done here. The using block closes the connection whether or not the
                // commit ran.
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        public CRunReturn Run(CPara_150052 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = true;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[3];
            arrParameters[0] = new SqlParameter("@DT_LogStart", v_para.ParaDescription["DT_LogStart", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["DT_LogStart", ParameterDirection.Input].IoType;
            // Trimmed text that is empty, or that contains the marker date anywhere, is sent as
            // DBNull. Any other value is sent as the original untrimmed string, and converting it
            // is left to the parameter's SqlDbType. DT_LogStart must not be null, because Trim
            // runs outside the try and would throw straight to the caller. Example: a value of
            // only spaces trims to "" and becomes NULL. The marker date followed by a time also
            // becomes NULL, since IndexOf matches at any position.
            if ((v_para.DT_LogStart.Trim() == "") || (v_para.DT_LogStart.Trim().IndexOf("1900-01-01") != -1))
            {
                arrParameters[0].Value = DBNull.Value;
            }
            else
            {
                arrParameters[0].Value = v_para.DT_LogStart;
            }
            arrParameters[1] = new SqlParameter("@DT_LogEnd", v_para.ParaDescription["DT_LogEnd", ParameterDirection.Input].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["DT_LogEnd", ParameterDirection.Input].IoType;
            // The same rule applies to the end value on its own, so either bound, both or neither
            // can be NULL.
            if ((v_para.DT_LogEnd.Trim() == "") || (v_para.DT_LogEnd.Trim().IndexOf("1900-01-01") != -1))
            {
                arrParameters[1].Value = DBNull.Value;
            }
            else
            {
                arrParameters[1].Value = v_para.DT_LogEnd;
            }
            arrParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            arrParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            // OpCode is sent as given, with no blank test.
            arrParameters[2].Value = v_para.OpCode;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[4];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150052", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Does not run while flag stays true; same edit-path layout of four parameters.
                SqlParameter[] destinationArray = new SqlParameter[4];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150052", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // Rolls back the caller's transaction on failure, as in the other overloads.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Same standalone wrapper as for FTSP_150047: its own connection and transaction, with a
        /// commit only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150052 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        public CRunReturn Run(CPara_150053 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // flag starts false here and is set only for EditMode 0. For example, EditMode 1 and
            // EditMode -1 both take the edit path.
            bool flag = false;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[6];
            if (v_para.EditMode == 0)
            {
                flag = true;
            }
            arrParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.EditMode;
            arrParameters[1] = new SqlParameter("@LogType", v_para.ParaDescription["LogType", ParameterDirection.Input].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["LogType", ParameterDirection.Input].IoType;
            arrParameters[1].Value = v_para.LogType;
            arrParameters[2] = new SqlParameter("@LogDate", v_para.ParaDescription["LogDate", ParameterDirection.Input].DataType);
            arrParameters[2].Direction = v_para.ParaDescription["LogDate", ParameterDirection.Input].IoType;
            // LogDate follows the same blank or marker-date to NULL rule as the date range in the
            // FTSP_150052 overload. It likewise must not be null, because the Trim here is outside
            // the try.
            if ((v_para.LogDate.Trim() == "") || (v_para.LogDate.Trim().IndexOf("1900-01-01") != -1))
            {
                arrParameters[2].Value = DBNull.Value;
            }
            else
            {
                arrParameters[2].Value = v_para.LogDate;
            }
            arrParameters[3] = new SqlParameter("@LogText", v_para.ParaDescription["LogText", ParameterDirection.Input].DataType);
            arrParameters[3].Direction = v_para.ParaDescription["LogText", ParameterDirection.Input].IoType;
            // LogText, OpCode and MsgID are sent unchanged. The six inputs occupy slots 1 to 6
            // after @tradesysreturn.
            arrParameters[3].Value = v_para.LogText;
            arrParameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            arrParameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            arrParameters[4].Value = v_para.OpCode;
            arrParameters[5] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
            arrParameters[5].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
            arrParameters[5].Value = v_para.MsgID;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[7];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150053", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Edit path for non-zero EditMode. The accessor's Hashtable becomes the result's
                // parameters, replacing the empty one created above.
                SqlParameter[] destinationArray = new SqlParameter[7];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150053", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // On failure in either mode the caller's transaction is rolled back before returning.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone wrapper. A failed edit has already been rolled back by the three-argument
        /// overload, and a successful one is committed here.
        /// </summary>
        public CRunReturn Run(CPara_150053 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        public CRunReturn Run(CPara_150054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = false;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[4];
            if (v_para.EditMode == 0)
            {
                flag = true;
            }
            arrParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.EditMode;
            // The real direction of @ID comes from the entry's IoType, as for every other
            // parameter here.
            arrParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            arrParameters[1].Value = v_para.ID;
            arrParameters[2] = new SqlParameter("@CContent", v_para.ParaDescription["CContent", ParameterDirection.Input].DataType);
            arrParameters[2].Direction = v_para.ParaDescription["CContent", ParameterDirection.Input].IoType;
            arrParameters[2].Value = v_para.CContent;
            arrParameters[3] = new SqlParameter("@MsgTskID", v_para.ParaDescription["MsgTskID", ParameterDirection.Input].DataType);
            arrParameters[3].Direction = v_para.ParaDescription["MsgTskID", ParameterDirection.Input].IoType;
            arrParameters[3].Value = v_para.MsgTskID;
            if (flag)
            {
                try
                {
                    // Four built parameters plus @tradesysreturn make five slots: EditMode, ID,
                    // CContent and MsgTskID fill slots 1 to 4.
                    SqlParameter[] destinationArray = new SqlParameter[5];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150054", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Edit path for non-zero EditMode, with the same five-slot layout as the query
                // path.
                SqlParameter[] destinationArray = new SqlParameter[5];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150054", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // Rolls back the caller's transaction on failure, as the other overloads do.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone wrapper for FTSP_150054; it commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150054 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        public CRunReturn Run(CPara_150055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = true;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[1];
            arrParameters[0] = new SqlParameter("@MsgTskID", v_para.ParaDescription["MsgTskID", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["MsgTskID", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.MsgTskID;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[2];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150055", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Does not run while flag stays true.
                SqlParameter[] destinationArray = new SqlParameter[2];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150055", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // Rolls back the caller's transaction on failure.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone wrapper for FTSP_150055; it commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150055 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        public CRunReturn Run(CPara_150056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = false;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[4];
            // @ID is looked up under the InputOutput key and starts with v_para.ID; v_para itself
            // is never written back.
            arrParameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            arrParameters[0].Value = v_para.ID;
            arrParameters[1] = new SqlParameter("@GrpName", v_para.ParaDescription["GrpName", ParameterDirection.Input].DataType);
            arrParameters[1].Direction = v_para.ParaDescription["GrpName", ParameterDirection.Input].IoType;
            arrParameters[1].Value = v_para.GrpName;
            arrParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            arrParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            arrParameters[2].Value = v_para.OpCode;
            // This test sits between the parameter assignments but only affects the branch chosen
            // further down, so its position among them does not change the array.
            if (v_para.EditMode == 0)
            {
                flag = true;
            }
            arrParameters[3] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            arrParameters[3].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            arrParameters[3].Value = v_para.EditMode;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[5];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150056", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Edit path for non-zero EditMode; dataTable stays empty and parameters comes from
                // the accessor.
                SqlParameter[] destinationArray = new SqlParameter[5];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150056", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // Rolls back the caller's transaction on failure.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone wrapper for FTSP_150056; it commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150056 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        /// <summary>
        /// Runs FTSP_150057 with OpCode as its only input, always through the query accessor, using
        /// a two-slot array.
        /// </summary>
        public CRunReturn Run(CPara_150057 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool flag = true;
            DataTable dataTable = new DataTable();
            Hashtable parameters = new Hashtable();
            bool bSuccessed = true;
            string strError = "";
            SqlParameter[] arrParameters = new SqlParameter[1];
            arrParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            arrParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            arrParameters[0].Value = v_para.OpCode;
            if (flag)
            {
                try
                {
                    SqlParameter[] destinationArray = new SqlParameter[2];
                    if (arrParameters.Length > 0)
                    {
                        arrParameters.CopyTo(destinationArray, 1);
                    }
                    destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    destinationArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_150057", destinationArray, v_connection, v_transaction, ref parameters);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            else
            {
                // Does not run while flag stays true.
                SqlParameter[] destinationArray = new SqlParameter[2];
                if (arrParameters.Length > 0)
                {
                    arrParameters.CopyTo(destinationArray, 1);
                }
                destinationArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                destinationArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    parameters = CSqlServerDataEditAcess.Instance().Run("FTSP_150057", destinationArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    bSuccessed = false;
                    strError = exception.Message;
                }
            }
            CRunReturn returnn = new CRunReturn(bSuccessed, strError, dataTable, parameters);
            // Rolls back the caller's transaction on failure.
            if (!returnn.IsSuccess && ((v_transaction != null) && (v_transaction.Connection != null)))
            {
                v_transaction.Rollback();
            }
            return returnn;
        }

        /// <summary>
        /// Standalone wrapper for FTSP_150057; it commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_150057 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }

        /// <summary>
        /// Opens its own connection and transaction for a CPara_150059 request and passes them to
        /// the three-argument Run overload for that type. It commits only when IsSuccess is true
        /// and otherwise does nothing with the transaction before the using block disposes the
        /// connection.
        /// </summary>
        public CRunReturn Run(CPara_150059 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn returnn = this.Run(v_para, connection, transaction);
                if (returnn.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnn;
            }
        }
    }
}
