/*
 * Wraps stored procedures as typed Run overloads on the partial class CFile, each calling the
 * procedure named FTSP_ plus the number in its parameter class. A one-argument overload opens a
 * connection from the CEnvironment connection string, starts a transaction, calls the matching
 * three-argument overload and commits only when the result reports success. A three-argument
 * overload turns the fields of the parameter object into SqlParameters, puts a return-value slot
 * in front, and calls the query accessor (table result) or the edit accessor (hashtable result)
 * according to a fixed flag. Accessor exceptions become a failed CRunReturn, and the caller's
 * transaction is rolled back.
 */
namespace PelteVio.File
{
    public partial class CFile
    {
        /// <summary>
        /// Runs FTSP_140062 on the caller's connection and transaction and never commits, so
        /// committing stays with the caller, as the one-argument overloads do it. The caller's
        /// transaction covers this call together with anything run on it earlier, and a failure
        /// here rolls all of that back. Exceptions thrown while building parameters happen before
        /// the try blocks, so they leave this method as exceptions rather than as a failed result.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140062 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed at false, so the edit branch below runs and the procedure goes through the
            // edit accessor; setting it true would send the same parameters through the query
            // accessor and return a table instead.
            bool v_isQuery = false;
            // On the edit branch this table is never reassigned, so CRunReturn receives this empty
            // table whether the call succeeds or fails.
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            // Empty until the edit accessor returns; if that call throws, this empty hashtable is
            // what goes into the result.
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            // Success flag handed to CRunReturn; only the catch blocks set it to false, and
            // tradeSysErrorStr then carries the exception message, otherwise it stays empty.
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            // Nine procedure parameters, held in the order they are later shifted into the final
            // array; each value comes from the field of v_para with the same name.
            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[9];
            // ParaDescription is indexed by name (without the @) and by direction; DataType goes
            // into the constructor and IoType sets Direction, so the description, not this code,
            // decides each parameter's SQL type and direction.
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@id", v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.id;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@ParentID", v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.ParentID;
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@guid", v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[2].Value = v_para.guid;
            v_singlePara[3] = new System.Data.SqlClient.SqlParameter("@Kind", v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[3].Direction = v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[3].Value = v_para.Kind;
            v_singlePara[4] = new System.Data.SqlClient.SqlParameter("@preName", v_para.ParaDescription["preName", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[4].Direction = v_para.ParaDescription["preName", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[4].Value = v_para.preName;
            v_singlePara[5] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[5].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[5].Value = v_para.opcode;
            v_singlePara[6] = new System.Data.SqlClient.SqlParameter("@custID", v_para.ParaDescription["custID", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[6].Direction = v_para.ParaDescription["custID", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[6].Value = v_para.custID;
            // NewID and newName are looked up under InputOutput rather than Input, so their
            // entries come from that side of ParaDescription; their current field values are sent
            // in and the procedure can write values back through them.
            v_singlePara[7] = new System.Data.SqlClient.SqlParameter("@NewID", v_para.ParaDescription["NewID", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[7].Direction = v_para.ParaDescription["NewID", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[7].Value = v_para.NewID;
            v_singlePara[8] = new System.Data.SqlClient.SqlParameter("@newName", v_para.ParaDescription["newName", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[8].Direction = v_para.ParaDescription["newName", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[8].Value = v_para.newName;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 9];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140062", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                // One extra slot at index 0 holds the return value, so the nine parameters fill
                // indices 1 to 9: CopyTo with offset 1 moves v_singlePara[0] (@id) to v_paras[1]
                // and v_singlePara[8] (@newName) to v_paras[9].
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 9];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                // @tradesysreturn is a ReturnValue parameter that receives the integer the
                // procedure returns; it is built here with a fixed Int type instead of coming from
                // ParaDescription, and every three-argument overload in this file puts it at index
                // 0.
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's return value becomes v_outPutParas, replacing the empty
                    // hashtable; v_outputTable is not touched and stays empty.
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140062", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    // Any exception, including an error raised by the procedure, is reduced to its
                    // message and a false flag; the exception object and its stack trace are not
                    // kept.
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            // The result bundles the flag, the message, the table and the hashtable as they stand
            // at this point.
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Rolls back only when the result reports failure and the transaction still has a
            // connection. SqlTransaction.Connection becomes null once a transaction has been
            // committed or rolled back, so this check stops a second Rollback from throwing when
            // several Run calls share one transaction and an earlier one already failed. A null
            // transaction is allowed and simply skips the rollback.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            // After a failure the caller's transaction is already finished, so the caller cannot
            // commit it or run more work on it.
            return v_returnBuf;
        }
        
        /// <summary>
        /// Self-contained entry for FTSP_140064: owns its connection and transaction for this
        /// single call, delegates to the three-argument overload, and commits only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140064 v_para)
        { 
            // The connection string is read from the CEnvironment singleton on each call; the
            // using block disposes the connection on every exit, including exceptions from Open or
            // from the inner Run.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before the inner call, so the procedure's changes
                // stay pending until the commit below.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                // No else branch is needed: on failure the inner overload has already rolled the
                // transaction back, and calling Commit on that finished transaction would throw.
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                // Returning inside the using block disposes the connection after the result has
                // been built and the commit, if any, has run.
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends seven parameters to FTSP_140064 through the edit accessor, leaving the commit to
        /// the caller and rolling back the caller's transaction on failure.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140064 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // False, so the edit branch runs and the result's table is the empty one created just
            // below.
            bool v_isQuery = false;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[7];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@id", v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.id;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@kind", v_para.ParaDescription["kind", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["kind", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.kind;
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@parentid", v_para.ParaDescription["parentid", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["parentid", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[2].Value = v_para.parentid;
            v_singlePara[3] = new System.Data.SqlClient.SqlParameter("@guid", v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[3].Direction = v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[3].Value = v_para.guid;
            v_singlePara[4] = new System.Data.SqlClient.SqlParameter("@custid", v_para.ParaDescription["custid", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[4].Direction = v_para.ParaDescription["custid", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[4].Value = v_para.custid;
            v_singlePara[5] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[5].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[5].Value = v_para.opcode;
            // @newID is the only parameter here looked up under InputOutput; it sits at
            // v_singlePara[6] and, after the shift by one, at v_paras[7].
            v_singlePara[6] = new System.Data.SqlClient.SqlParameter("@newID", v_para.ParaDescription["newID", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[6].Direction = v_para.ParaDescription["newID", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[6].Value = v_para.newID;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 7];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140064", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                // Eight slots: the return value at index 0 and the seven procedure parameters at
                // indices 1 to 7.
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 7];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // A failure from the accessor is caught below, so it reaches the caller only
                    // as a false flag and a message.
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140064", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Skips Rollback when the transaction is null or has already been finished by an
            // earlier failure.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140065 with the same sequence: open, begin a transaction, delegate,
        /// commit on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140065 v_para)
        { 
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // If parameter building in the inner overload throws, for example on a null
                // fileDate, the exception leaves this method and disposing the connection discards
                // the uncommitted transaction.
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends id, FileSize and fileDate to FTSP_140065 through the edit accessor; fileDate is a
        /// string that may be turned into a database null before sending.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140065 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[3];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@id", v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.id;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@FileSize", v_para.ParaDescription["FileSize", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["FileSize", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.FileSize;
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@fileDate", v_para.ParaDescription["fileDate", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["fileDate", System.Data.ParameterDirection.Input].IoType;
			// An empty or all-blank fileDate, or one containing the fixed text searched by IndexOf
			// anywhere in it, is sent as DBNull. For example "   " trims to "" and becomes DBNull,
			// and that fixed text followed by a time part still matches; any other string is sent
			// as given, untrimmed. A null fileDate throws on Trim before the try block.
			if ((v_para.fileDate.Trim() == "") || (v_para.fileDate.Trim().IndexOf("1900-01-01") != -1))
                v_singlePara[2].Value = System.DBNull.Value;
			else
			    v_singlePara[2].Value = v_para.fileDate; 
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    // Four slots, so @id, @FileSize and @fileDate end up at v_paras[1] to
                    // v_paras[3].
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 3];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140065", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 3];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On success v_outPutParas is whatever the edit accessor returned; the table
                    // in the result stays empty.
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140065", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Same guard as the other overloads: roll back once on failure, never on a null or
            // finished transaction.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140068; it opens a transaction and commits it on success even though
        /// the inner overload only runs a query.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140068 v_para)
        { 
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends five parameters to FTSP_140068 through the query accessor, so on success the
        /// result carries the returned table of rows.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140068 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // True, so the query branch runs: the accessor returns a DataTable and receives
            // v_outPutParas by reference.
            bool v_isQuery = true;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[5];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@fileName", v_para.ParaDescription["fileName", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["fileName", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.fileName;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@timemode", v_para.ParaDescription["timemode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["timemode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.timemode;
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@startdate", v_para.ParaDescription["startdate", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["startdate", System.Data.ParameterDirection.Input].IoType;
			// startdate and enddate each get the same blank-or-fixed-text check as fileDate,
			// independently of each other. For example a blank startdate with a non-matching
			// enddate sends DBNull for @startdate and the enddate string unchanged for @enddate.
			if ((v_para.startdate.Trim() == "") || (v_para.startdate.Trim().IndexOf("1900-01-01") != -1))
                v_singlePara[2].Value = System.DBNull.Value;
			else
			    v_singlePara[2].Value = v_para.startdate; 
            v_singlePara[3] = new System.Data.SqlClient.SqlParameter("@enddate", v_para.ParaDescription["enddate", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[3].Direction = v_para.ParaDescription["enddate", System.Data.ParameterDirection.Input].IoType;
			// A null startdate or enddate throws on Trim here, outside the try, so it is not
			// turned into a failed result.
			if ((v_para.enddate.Trim() == "") || (v_para.enddate.Trim().IndexOf("1900-01-01") != -1))
                v_singlePara[3].Value = System.DBNull.Value;
			else
			    v_singlePara[3].Value = v_para.enddate; 
            v_singlePara[4] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[4].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[4].Value = v_para.opcode;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    // Six slots: the return value at 0, then @fileName, @timemode, @startdate,
                    // @enddate and @opcode at 1 to 5.
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 5];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The returned table replaces the empty one only if the call completes;
                    // v_outPutParas is passed by ref so the accessor can fill or replace it.
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140068", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    // On failure v_outputTable keeps its empty instance, so the result holds an
                    // empty table with no rows.
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 5];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140068", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Even a failed query rolls back the caller's whole transaction, including any earlier
            // edits made on it.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140069; the transaction exists only for this call, so a rollback here
        /// touches nothing else.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140069 v_para)
        { 
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends five parameters to FTSP_140069 through the edit accessor; three of them are looked
        /// up as InputOutput.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140069 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[5];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@id", v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.id;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@nowopcode", v_para.ParaDescription["nowopcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["nowopcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.nowopcode;
            // kind, opcode and custid are looked up under InputOutput while id and nowopcode are
            // plain inputs; the current field values go in and the procedure can write values back
            // through these three.
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@kind", v_para.ParaDescription["kind", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["kind", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[2].Value = v_para.kind;
            v_singlePara[3] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[3].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[3].Value = v_para.opcode;
            v_singlePara[4] = new System.Data.SqlClient.SqlParameter("@custid", v_para.ParaDescription["custid", System.Data.ParameterDirection.InputOutput].DataType);
            v_singlePara[4].Direction = v_para.ParaDescription["custid", System.Data.ParameterDirection.InputOutput].IoType;
            v_singlePara[4].Value = v_para.custid;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 5];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140069", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                // Six slots; after the shift, @id and @nowopcode sit at indices 1 and 2, and
                // @kind, @opcode and @custid at 3 to 5.
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 5];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Apart from the flag and the message, the hashtable returned here is what
                    // this overload passes back, since its table stays empty.
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140069", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Rollback runs at most once per failed call and is skipped when the transaction is
            // null or already finished.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140070 using the same open, begin, delegate and commit-on-success
        /// order; the commit runs even though the inner overload only reads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140070 v_para)
        { 
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends two inputs to FTSP_140070 through the query accessor, so the result's table holds
        /// the rows the procedure returns.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140070 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = true;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            // Only two parameters, @loginOpcode and @opcode, both looked up as inputs and sent
            // without any blank-to-DBNull mapping.
            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[2];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@loginOpcode", v_para.ParaDescription["loginOpcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["loginOpcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.loginOpcode;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.opcode;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    // Three slots: the return value at 0, @loginOpcode at 1 and @opcode at 2.
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 2];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The accessor gets the caller's connection and transaction, so this query
                    // sees uncommitted changes made earlier on that transaction.
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140070", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 2];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140070", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // A failed query still ends the shared transaction through this rollback.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140071; like the others, it returns the inner result unchanged after
        /// committing on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140071 v_para)
        { 
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return v_returnBuf;
            }
        }
        /// <summary>
        /// Sends four inputs to FTSP_140071 through the query accessor and returns its table.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140071 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = true;
            System.Data.DataTable v_outputTable = new System.Data.DataTable();
            System.Collections.Hashtable v_outPutParas = new System.Collections.Hashtable();
            bool v_altResult = true;
            string tradeSysErrorStr = "";


            // @opcode, @parentid, @OrderByType and @ShareOpCode are all looked up as inputs and
            // passed as given, with no blank-to-DBNull mapping like the date parameters get.
            System.Data.SqlClient.SqlParameter[] v_singlePara = new System.Data.SqlClient.SqlParameter[4];
            v_singlePara[0] = new System.Data.SqlClient.SqlParameter("@opcode", v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[0].Direction = v_para.ParaDescription["opcode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[0].Value = v_para.opcode;
            v_singlePara[1] = new System.Data.SqlClient.SqlParameter("@parentid", v_para.ParaDescription["parentid", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[1].Direction = v_para.ParaDescription["parentid", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[1].Value = v_para.parentid;
            v_singlePara[2] = new System.Data.SqlClient.SqlParameter("@OrderByType", v_para.ParaDescription["OrderByType", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[2].Direction = v_para.ParaDescription["OrderByType", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[2].Value = v_para.OrderByType;
            v_singlePara[3] = new System.Data.SqlClient.SqlParameter("@ShareOpCode", v_para.ParaDescription["ShareOpCode", System.Data.ParameterDirection.Input].DataType);
            v_singlePara[3].Direction = v_para.ParaDescription["ShareOpCode", System.Data.ParameterDirection.Input].IoType;
            v_singlePara[3].Value = v_para.ShareOpCode;
            if (v_isQuery == true)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_paras;
                    // Five slots: the return value at 0 and the four inputs at 1 to 4 in the order
                    // built above.
                    v_paras = new System.Data.SqlClient.SqlParameter[1 + 4];
                    if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                    v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // On success the table comes from the accessor; if it throws, the empty table
                    // created at the top is what the result carries.
                    v_outputTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140071", v_paras, v_connection, v_transaction, ref v_outPutParas);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_paras;
                v_paras = new System.Data.SqlClient.SqlParameter[1 + 4];
                if (v_singlePara.Length > 0) v_singlePara.CopyTo(v_paras, 1);
                v_paras[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_paras[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    v_outPutParas = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140071", v_paras, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_altResult = false;
                    tradeSysErrorStr = ex.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn v_returnBuf = new EvlaRa.DataLib.CRunReturn(v_altResult, tradeSysErrorStr, v_outputTable, v_outPutParas);
            // Failure here rolls back the caller's transaction, so a caller sharing one
            // transaction across several Run calls loses all earlier work on it.
            if ((v_returnBuf.IsSuccess == false) &&
               (v_transaction != null) &&
               (v_transaction.Connection != null))
                v_transaction.Rollback();

            return v_returnBuf;
        }
        
        /// <summary>
        /// Wrapper for FTSP_140072: opens a connection, starts a transaction and hands both to the
        /// Run overload that takes CPara_140072 with a connection and transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140072 v_para)
        { 
            // Each call builds a new connection from the CEnvironment connection string and
            // disposes it when the using block ends.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution on the parameter type selects the CPara_140072 overload that
                // takes a connection and transaction.
                EvlaRa.DataLib.CRunReturn v_returnBuf = Run( v_para, v_connection, v_transaction);
                if (v_returnBuf.IsSuccess == true)
                {
                    // Commit happens only on success; otherwise the transaction is left
                    // uncommitted, and disposing the connection at the end of the using block ends
                    // it.
                    v_transaction.Commit();
                }
                // A successful result is returned only after Commit has completed; if Commit
                // throws, the exception leaves this method instead.
                return v_returnBuf;
            }
        }
    }
}
