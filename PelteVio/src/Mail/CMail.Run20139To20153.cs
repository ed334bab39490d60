/*
 * Calls a family of numbered SQL Server stored procedures for CMail and wraps each outcome in a
 * CRunReturn. The one-argument Run overloads open a connection from CEnvironment's current
 * connection string, begin a transaction, pass both to the matching three-argument overload, and
 * commit only when it reports success. Each three-argument overload builds SqlParameters from the
 * parameter object's fields using its ParaDescription and puts an integer return-code parameter
 * first. It then calls either the query helper, which returns a DataTable, or the edit helper,
 * which returns a Hashtable. A caught exception becomes IsSuccess false with the exception
 * message, and the transaction is rolled back while it is still live.
 */
namespace PelteVio.Mail {
    using System;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using System.Data;
    using System.Data.SqlClient;
    using DataComponent.SqlServer;
    using System.Collections;
    
    
    public partial class CMail {
        
        /// <summary>
        /// Sends the SmtpID field to FTSP_20139 through the edit helper, using the caller's
        /// connection and transaction. This overload never commits, so on success the caller must
        /// commit. On a caught failure it rolls the caller's transaction back itself, so that
        /// transaction is already finished when the result comes back.
        /// </summary>
        public CRunReturn Run(CPara_20139 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // Chooses the helper: true calls the query access and fills v_dt, false calls the edit
            // access and fills v_htReturn. It is fixed at false here, so FTSP_20139 always goes
            // through the edit helper.
            bool v_bReader = false;
            // Both result holders start empty rather than null, so CRunReturn always receives a
            // DataTable and a Hashtable, even when the chosen branch assigns only one of them or
            // the call throws.
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            // Success is the default; only an exception caught inside one of the try blocks below
            // flips it and sets the message.
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            // Sized to the number of described fields, one here; the helper arrays below are
            // always this length plus one.
            SqlParameter[] v_SqlParameters = new SqlParameter[1];
            
            // ParaDescription is indexed by field name and direction. The returned DataType sets
            // the SQL type and IoType sets the real Direction, so the direction given to the
            // indexer is only part of the lookup key. These lookups run outside every try block,
            // so if one throws, the exception leaves Run instead of becoming a failed result.
            v_SqlParameters[0] = new SqlParameter("@SmtpID", v_para.ParaDescription["SmtpID", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["SmtpID", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.SmtpID;
            if (v_bReader) {
                try {
                    // One slot longer than the described list: CopyTo at offset 1 fills slots 1..n
                    // and leaves slot 0 free for the return code. With the single SmtpID field
                    // this is a two-element array holding @tradesysreturn, then @SmtpID.
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[2];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    // Declared Int with ReturnValue direction, so it carries no input and is there
                    // to receive the procedure's return code. It is rebuilt on every call rather
                    // than shared between calls.
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // v_htReturn is passed by ref, so the query helper can replace or fill it as
                    // well as returning the DataTable.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20139", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    // The exception is swallowed: only its Message reaches the result, and the
                    // stack trace and inner exceptions are lost to the caller.
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                // Unlike the query branch, this array and its CopyTo sit before the try. An
                // undersized array here therefore throws ArgumentException out of Run instead of
                // producing a failed CRunReturn.
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[2];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // The edit helper's Hashtable replaces the empty one made at the start. If the
                    // call throws, the result carries that empty Hashtable and v_dt stays empty
                    // too.
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20139", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            // On this edit path v_dt is never assigned, so the result holds the empty DataTable
            // created above.
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            // Rolls back only on failure and only while the transaction is still live.
            // SqlTransaction.Connection turns null once the transaction has been committed or
            // rolled back, and calling Rollback then would throw. A null transaction skips the
            // rollback.
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            // Returned on both outcomes; the exceptions caught above never escape from here, so
            // callers must test IsSuccess.
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Self-contained entry for CPara_20140: it opens its own connection and transaction, runs
        /// the three-argument overload, and commits only when IsSuccess is true. On failure the
        /// inner overload has already rolled back, so no second rollback is attempted here.
        /// </summary>
        public CRunReturn Run(CPara_20140 v_para) {
            // The connection string is read from the CEnvironment singleton on every call. The
            // using block disposes the connection on every exit, including an exception thrown by
            // the inner overload.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                // If the inner overload throws instead of returning, Commit is skipped and the
                // transaction is left uncommitted when the connection is disposed.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        /// <summary>
        /// Runs FTSP_20140 with six fields. EditMode decides whether the call goes through the
        /// query helper or the edit helper, so one stored procedure serves both reading rows and
        /// changing data.
        /// </summary>
        public CRunReturn Run(CPara_20140 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // Starts false and is switched on only by EditMode 0 below.
            bool v_bReader = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[6];
            
            // Example: EditMode 0 sends the call to the query helper and rows come back in v_dt.
            // EditMode 1, 2 or any other non-zero value goes to the edit helper, and v_dt stays
            // empty.
            if ((v_para.EditMode == 0)) {
                v_bReader = true;
            }
            // EditMode is also sent to the procedure, so the procedure sees the same mode that
            // chose the helper here.
            v_SqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.EditMode;
            // ID is the one InputOutput field in this call. It goes out with v_para.ID, and this
            // method does not copy any returned value back into v_para.ID.
            v_SqlParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_SqlParameters[1].Value = v_para.ID;
            v_SqlParameters[2] = new SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.Input].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["IsShare", ParameterDirection.Input].IoType;
            v_SqlParameters[2].Value = v_para.IsShare;
            v_SqlParameters[3] = new SqlParameter("@Sample", v_para.ParaDescription["Sample", ParameterDirection.Input].DataType);
            v_SqlParameters[3].Direction = v_para.ParaDescription["Sample", ParameterDirection.Input].IoType;
            v_SqlParameters[3].Value = v_para.Sample;
            v_SqlParameters[4] = new SqlParameter("@Sortid", v_para.ParaDescription["Sortid", ParameterDirection.Input].DataType);
            v_SqlParameters[4].Direction = v_para.ParaDescription["Sortid", ParameterDirection.Input].IoType;
            v_SqlParameters[4].Value = v_para.Sortid;
            v_SqlParameters[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[5].Value = v_para.OpCode;
            if (v_bReader) {
                try {
                    // Seven slots: @tradesysreturn at 0 and the six fields, EditMode through
                    // OpCode, at 1..6 in the order built above.
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[7];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20140", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                // Must stay the same size as the query array. Adding a field means growing
                // v_SqlParameters and both seven-element arrays together.
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[7];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // Non-zero EditMode lands here, and the Hashtable from the edit helper is the
                    // only data this path returns.
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20140", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            // A failure here rolls back whichever transaction was passed in, including one a
            // caller opened without going through the one-argument overload.
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Same open, begin, call and commit-on-success sequence as the other one-argument
        /// overloads, for CPara_20143.
        /// </summary>
        public CRunReturn Run(CPara_20143 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        
        /// <summary>
        /// Runs FTSP_20143 through the query helper with nine input fields, all given values from
        /// v_para; the rows come back in the DataTable.
        /// </summary>
        public CRunReturn Run(CPara_20143 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // Fixed true, so every call reads through the query helper and v_dt is the main
            // result.
            bool v_bReader = true;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            // Nine fields are built in the order ID, OrgID, OpCode, MailID, IsRead, IsReply, IsFw,
            // HasContent, notecontent; after the copy they sit at indices 1..9.
            SqlParameter[] v_SqlParameters = new SqlParameter[9];
            
            v_SqlParameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.ID;
            v_SqlParameters[1] = new SqlParameter("@OrgID", v_para.ParaDescription["OrgID", ParameterDirection.Input].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["OrgID", ParameterDirection.Input].IoType;
            v_SqlParameters[1].Value = v_para.OrgID;
            v_SqlParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[2].Value = v_para.OpCode;
            v_SqlParameters[3] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType);
            v_SqlParameters[3].Direction = v_para.ParaDescription["MailID", ParameterDirection.Input].IoType;
            v_SqlParameters[3].Value = v_para.MailID;
            v_SqlParameters[4] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
            v_SqlParameters[4].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
            v_SqlParameters[4].Value = v_para.IsRead;
            v_SqlParameters[5] = new SqlParameter("@IsReply", v_para.ParaDescription["IsReply", ParameterDirection.Input].DataType);
            v_SqlParameters[5].Direction = v_para.ParaDescription["IsReply", ParameterDirection.Input].IoType;
            v_SqlParameters[5].Value = v_para.IsReply;
            v_SqlParameters[6] = new SqlParameter("@IsFw", v_para.ParaDescription["IsFw", ParameterDirection.Input].DataType);
            v_SqlParameters[6].Direction = v_para.ParaDescription["IsFw", ParameterDirection.Input].IoType;
            v_SqlParameters[6].Value = v_para.IsFw;
            v_SqlParameters[7] = new SqlParameter("@HasContent", v_para.ParaDescription["HasContent", ParameterDirection.Input].DataType);
            v_SqlParameters[7].Direction = v_para.ParaDescription["HasContent", ParameterDirection.Input].IoType;
            v_SqlParameters[7].Value = v_para.HasContent;
            v_SqlParameters[8] = new SqlParameter("@notecontent", v_para.ParaDescription["notecontent", ParameterDirection.Input].DataType);
            v_SqlParameters[8].Direction = v_para.ParaDescription["notecontent", ParameterDirection.Input].IoType;
            v_SqlParameters[8].Value = v_para.notecontent;
            if (v_bReader) {
                try {
                    // Ten slots: 9 described fields plus the return code at 0. Because this array
                    // is built inside the try, a size mismatch here would surface as a failed
                    // result carrying the ArgumentException message rather than as a thrown
                    // exception.
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[10];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // v_dt is replaced by whatever table the query helper returns.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20143", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[10];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20143", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            // v_htReturn here is the empty Hashtable unless the query helper replaced or filled it
            // through the ref argument.
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Wrapper for CPara_20147 with its own connection and transaction; the commit is the only
        /// step it adds to the inner call.
        /// </summary>
        public CRunReturn Run(CPara_20147 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        
        /// <summary>
        /// Query call of FTSP_20147 in which only OpCode carries a value. TotNum, UnReadNum and
        /// InnerOpCode are described under the ReturnValue key and are created without a Value;
        /// their direction comes from IoType. Nothing read back from them is copied into v_para by
        /// this method.
        /// </summary>
        public CRunReturn Run(CPara_20147 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool v_bReader = true;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[4];
            
            v_SqlParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.OpCode;
            // No Value is set for this parameter or the next two, so their SqlParameter.Value is
            // null when the call starts.
            v_SqlParameters[1] = new SqlParameter("@TotNum", v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].IoType;
            v_SqlParameters[2] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
            v_SqlParameters[3] = new SqlParameter("@InnerOpCode", v_para.ParaDescription["InnerOpCode", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[3].Direction = v_para.ParaDescription["InnerOpCode", ParameterDirection.ReturnValue].IoType;
            if (v_bReader) {
                try {
                    // Five slots: return code at 0, then OpCode, TotNum, UnReadNum and InnerOpCode
                    // at 1..4.
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[5];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20147", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[5];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20147", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Wrapper for CPara_20149: it opens a connection, begins a transaction, and commits only
        /// when the edit call reports success.
        /// </summary>
        public CRunReturn Run(CPara_20149 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        
        /// <summary>
        /// Edit call of FTSP_20149 with groupID, OpCode and TotNum. v_bReader is fixed false, so
        /// the result's DataTable is always empty and data comes back only through the Hashtable.
        /// </summary>
        public CRunReturn Run(CPara_20149 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool v_bReader = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[3];
            
            v_SqlParameters[0] = new SqlParameter("@groupID", v_para.ParaDescription["groupID", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["groupID", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.groupID;
            v_SqlParameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[1].Value = v_para.OpCode;
            // TotNum is the only InputOutput field here. Unlike the return-key fields in the
            // FTSP_20147 call, it is sent with v_para.TotNum as its starting value; any value
            // written back is not copied into v_para.
            v_SqlParameters[2] = new SqlParameter("@TotNum", v_para.ParaDescription["TotNum", ParameterDirection.InputOutput].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["TotNum", ParameterDirection.InputOutput].IoType;
            v_SqlParameters[2].Value = v_para.TotNum;
            if (v_bReader) {
                try {
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[4];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20149", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                // Four slots, built before the try. This is the array whose size must track
                // v_SqlParameters, or CopyTo throws out of Run.
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[4];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // Any exception from the edit helper is caught below and turned into IsSuccess
                    // false plus a rollback.
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20149", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Wrapper for CPara_20150 using the same connection and transaction sequence.
        /// </summary>
        public CRunReturn Run(CPara_20150 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        /// <summary>
        /// Edit call of FTSP_20150 with four inputs, LogType, MailID, OpCode and summary, all
        /// valued from v_para. v_bReader is fixed false, so the returned DataTable is always empty.
        /// </summary>
        public CRunReturn Run(CPara_20150 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool v_bReader = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[4];
            
            v_SqlParameters[0] = new SqlParameter("@LogType", v_para.ParaDescription["LogType", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["LogType", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.LogType;
            v_SqlParameters[1] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.Input].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["MailID", ParameterDirection.Input].IoType;
            v_SqlParameters[1].Value = v_para.MailID;
            v_SqlParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[2].Value = v_para.OpCode;
            // The SQL type for summary comes from its ParaDescription entry, not from the C# type
            // of v_para.summary.
            v_SqlParameters[3] = new SqlParameter("@summary", v_para.ParaDescription["summary", ParameterDirection.Input].DataType);
            v_SqlParameters[3].Direction = v_para.ParaDescription["summary", ParameterDirection.Input].IoType;
            v_SqlParameters[3].Value = v_para.summary;
            if (v_bReader) {
                try {
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[5];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20150", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                // Five slots: return code at 0 and the four inputs at 1..4.
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[5];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20150", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Wrapper for CPara_20151; as with the others, a failed inner call has already rolled back
        /// before control returns here.
        /// </summary>
        public CRunReturn Run(CPara_20151 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        
        /// <summary>
        /// Query call of FTSP_20151, laid out like the FTSP_20147 call except that GroupID takes
        /// the fourth slot in place of InnerOpCode; only OpCode is given a value.
        /// </summary>
        public CRunReturn Run(CPara_20151 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool v_bReader = true;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[4];
            
            v_SqlParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.OpCode;
            v_SqlParameters[1] = new SqlParameter("@TotNum", v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].IoType;
            v_SqlParameters[2] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
            // GroupID is looked up under the ReturnValue key and left without a Value, so no input
            // for it is taken from v_para.
            v_SqlParameters[3] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[3].Direction = v_para.ParaDescription["GroupID", ParameterDirection.ReturnValue].IoType;
            if (v_bReader) {
                try {
                    // Five slots for four described fields plus the return code.
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[5];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20151", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[5];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20151", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Wrapper for CPara_20152 with the same commit-on-success rule.
        /// </summary>
        public CRunReturn Run(CPara_20152 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
        
        /// <summary>
        /// Query call of FTSP_20152 with OpCode as the only valued field, plus TotNum and UnReadNum
        /// under the ReturnValue key. Three described fields give a four-slot array, 3 + 1.
        /// </summary>
        public CRunReturn Run(CPara_20152 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool v_bReader = true;
            DataTable v_dt = new DataTable();
            Hashtable v_htReturn = new Hashtable();
            bool v_bIsSuccess = true;
            string v_strMessage = "";
            
            SqlParameter[] v_SqlParameters = new SqlParameter[3];
            
            v_SqlParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_SqlParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_SqlParameters[0].Value = v_para.OpCode;
            v_SqlParameters[1] = new SqlParameter("@TotNum", v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[1].Direction = v_para.ParaDescription["TotNum", ParameterDirection.ReturnValue].IoType;
            v_SqlParameters[2] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
            v_SqlParameters[2].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
            if (v_bReader) {
                try {
                    SqlParameter[] v_SqlParametersQuery = new SqlParameter[4];
                    if ((v_SqlParameters.Length > 0)) {
                        v_SqlParameters.CopyTo(v_SqlParametersQuery, 1);
                    }
                    v_SqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_SqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20152", v_SqlParametersQuery, v_connection, v_transaction, ref v_htReturn);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            else {
                SqlParameter[] v_SqlParametersEdit = new SqlParameter[4];
                if ((v_SqlParameters.Length > 0)) {
                    v_SqlParameters.CopyTo(v_SqlParametersEdit, 1);
                }
                v_SqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_SqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try {
                    v_htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_20152", v_SqlParametersEdit, v_connection, v_transaction);
                }
                catch (System.Exception v_e) {
                    v_bIsSuccess = false;
                    v_strMessage = v_e.Message;
                }
            }
            // As in every overload above, a failure ends the transaction that was passed in. A
            // caller chaining several calls in one transaction cannot continue on it after one
            // fails.
            CRunReturn v_ReturnValue = new CRunReturn(v_bIsSuccess, v_strMessage, v_dt, v_htReturn);
            if (((v_ReturnValue.IsSuccess == false)
                        && ((v_transaction != null)
                        && (v_transaction.Connection != null)))) {
                v_transaction.Rollback();
            }
            return v_ReturnValue;
        }
        
        /// <summary>
        /// Entry point for CPara_20153: it delegates to the three-argument Run overload for that
        /// type inside its own connection and transaction, and commits only when the returned
        /// result reports success.
        /// </summary>
        public CRunReturn Run(CPara_20153 v_para) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_ReturnValue = Run(v_para, v_connection, v_transaction);
                if (v_ReturnValue.IsSuccess) {
                    v_transaction.Commit();
                }
                return v_ReturnValue;
            }
        }
    }
}
