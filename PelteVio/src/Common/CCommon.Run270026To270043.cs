/*
 * Runs stored procedures FTSP_270026, FTSP_270040 and FTSP_270043 through Run overloads on
 * CCommon, picked by the type of the parameter object. The one-argument overloads open a
 * connection, start a transaction, delegate to the matching three-argument overload, and commit
 * only when the result reports success. For 270026 and 270040, the three-argument overloads map
 * each field to a SqlParameter, prepend a return-value slot, and call either the query access
 * (EditMode 0) or the edit access. Failures become an unsuccessful CRunReturn carrying the
 * exception message. They also roll back the transaction that was passed in.
 */
#pragma warning disable 1591

namespace PelteVio.Common {
    
    
    /// <summary>
    /// CCommon
    /// </summary>
    public partial class CCommon {
        /// <summary>
        /// FTSP_270026
        /// 打包单
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270026 v_para)
        {
            // A new connection is made on every call from the environment singleton's current
            // connection string. The using block disposes it on every exit: the normal return, and
            // an exception thrown by the inner overload.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which throws on a closed
                // connection.
                v_connection.Open();
                // The transaction uses the provider's default isolation level. The inner overload
                // runs the procedure on this transaction, so the procedure's writes stay pending
                // until the commit below.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Everything the procedure does happens inside this call. On failure, the inner
                // overload has already rolled the transaction back before returning, so this
                // method only has to handle the success case.
                EvlaRa.DataLib.CRunReturn ret =  this.Run(v_para, v_connection, v_transaction);
                // Commit happens only on success. On failure the result is returned as is, and
                // nothing further is done with the already rolled-back transaction.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The caller gets the same CRunReturn the inner overload built: the success flag,
                // the error text, the table and the hashtable.
                return ret;
            }
        }
        
        /// <summary>
        /// FTSP_270026
        /// 打包单
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270026 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // v_canSave becomes true only for EditMode 0. That value routes the call to the query
            // access, which returns rows. Every other EditMode, negative values included, takes
            // the edit access branch.
            bool v_canSave = false;
            // This starts as an empty table so the result always carries a non-null DataTable. On
            // the edit path, or when the query throws, it stays empty.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            // This is an empty hashtable that the data access either fills through ref (query
            // path) or replaces with its return value (edit path).
            System.Collections.Hashtable v_ret = new System.Collections.Hashtable();
            // The method assumes success and flips this only inside the catch blocks. Exceptions
            // thrown while the parameters are being built below are not caught here and reach the
            // caller unchanged.
            bool v_isSuccess = true;
            string v_error = "";
            
            // There are 29 slots, one per field of CPara_270026, in the order the procedure's
            // parameters are passed. Adding a field means enlarging this array and the 30-slot
            // copy below together.
            System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[29];
            
            // Only the exact value 0 selects the query branch.
            if (v_para.EditMode == 0)
            {
                v_canSave = true;
            }
            
            // Each parameter takes its SqlDbType from DataType and its actual Direction from
            // IoType, both read from the ParaDescription entry keyed by name plus direction. The
            // direction in the key only picks the entry; the Direction applied is whatever IoType
            // holds.
            v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_parameters[0].Value = v_para.EditMode;
            // ID is the one entry looked up under InputOutput. If its IoType is InputOutput, the
            // procedure can write a value back into this same SqlParameter object.
            v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            // The value goes in as the field holds it. No conversion or null check happens here,
            // so the SqlParameter receives the field's value unchanged.
            v_parameters[1].Value = v_para.ID;
            v_parameters[2] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[2].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[2].Value = v_para.ModuleID;
            v_parameters[3] = new System.Data.SqlClient.SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].DataType);
            v_parameters[3].Direction = v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].IoType;
            v_parameters[3].Value = v_para.SchemeName;
            v_parameters[4] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
            v_parameters[4].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
            v_parameters[4].Value = v_para.Memo;
            v_parameters[5] = new System.Data.SqlClient.SqlParameter("@Item1", v_para.ParaDescription["Item1", System.Data.ParameterDirection.Input].DataType);
            v_parameters[5].Direction = v_para.ParaDescription["Item1", System.Data.ParameterDirection.Input].IoType;
            v_parameters[5].Value = v_para.Item1;
            v_parameters[6] = new System.Data.SqlClient.SqlParameter("@Item2", v_para.ParaDescription["Item2", System.Data.ParameterDirection.Input].DataType);
            v_parameters[6].Direction = v_para.ParaDescription["Item2", System.Data.ParameterDirection.Input].IoType;
            v_parameters[6].Value = v_para.Item2;
            v_parameters[7] = new System.Data.SqlClient.SqlParameter("@Item3", v_para.ParaDescription["Item3", System.Data.ParameterDirection.Input].DataType);
            v_parameters[7].Direction = v_para.ParaDescription["Item3", System.Data.ParameterDirection.Input].IoType;
            v_parameters[7].Value = v_para.Item3;
            v_parameters[8] = new System.Data.SqlClient.SqlParameter("@Item4", v_para.ParaDescription["Item4", System.Data.ParameterDirection.Input].DataType);
            v_parameters[8].Direction = v_para.ParaDescription["Item4", System.Data.ParameterDirection.Input].IoType;
            v_parameters[8].Value = v_para.Item4;
            v_parameters[9] = new System.Data.SqlClient.SqlParameter("@Item5", v_para.ParaDescription["Item5", System.Data.ParameterDirection.Input].DataType);
            v_parameters[9].Direction = v_para.ParaDescription["Item5", System.Data.ParameterDirection.Input].IoType;
            v_parameters[9].Value = v_para.Item5;
            v_parameters[10] = new System.Data.SqlClient.SqlParameter("@Item6", v_para.ParaDescription["Item6", System.Data.ParameterDirection.Input].DataType);
            v_parameters[10].Direction = v_para.ParaDescription["Item6", System.Data.ParameterDirection.Input].IoType;
            v_parameters[10].Value = v_para.Item6;
            v_parameters[11] = new System.Data.SqlClient.SqlParameter("@Item7", v_para.ParaDescription["Item7", System.Data.ParameterDirection.Input].DataType);
            v_parameters[11].Direction = v_para.ParaDescription["Item7", System.Data.ParameterDirection.Input].IoType;
            v_parameters[11].Value = v_para.Item7;
            v_parameters[12] = new System.Data.SqlClient.SqlParameter("@Item8", v_para.ParaDescription["Item8", System.Data.ParameterDirection.Input].DataType);
            v_parameters[12].Direction = v_para.ParaDescription["Item8", System.Data.ParameterDirection.Input].IoType;
            v_parameters[12].Value = v_para.Item8;
            // The parameter name, the description key and the property are all spelled item9 here,
            // unlike the other ItemN entries. Any lookup or procedure parameter must match this
            // spelling.
            v_parameters[13] = new System.Data.SqlClient.SqlParameter("@item9", v_para.ParaDescription["item9", System.Data.ParameterDirection.Input].DataType);
            v_parameters[13].Direction = v_para.ParaDescription["item9", System.Data.ParameterDirection.Input].IoType;
            v_parameters[13].Value = v_para.item9;
            v_parameters[14] = new System.Data.SqlClient.SqlParameter("@Item10", v_para.ParaDescription["Item10", System.Data.ParameterDirection.Input].DataType);
            v_parameters[14].Direction = v_para.ParaDescription["Item10", System.Data.ParameterDirection.Input].IoType;
            v_parameters[14].Value = v_para.Item10;
            v_parameters[15] = new System.Data.SqlClient.SqlParameter("@Item11", v_para.ParaDescription["Item11", System.Data.ParameterDirection.Input].DataType);
            v_parameters[15].Direction = v_para.ParaDescription["Item11", System.Data.ParameterDirection.Input].IoType;
            v_parameters[15].Value = v_para.Item11;
            v_parameters[16] = new System.Data.SqlClient.SqlParameter("@Item12", v_para.ParaDescription["Item12", System.Data.ParameterDirection.Input].DataType);
            v_parameters[16].Direction = v_para.ParaDescription["Item12", System.Data.ParameterDirection.Input].IoType;
            v_parameters[16].Value = v_para.Item12;
            v_parameters[17] = new System.Data.SqlClient.SqlParameter("@Item13", v_para.ParaDescription["Item13", System.Data.ParameterDirection.Input].DataType);
            v_parameters[17].Direction = v_para.ParaDescription["Item13", System.Data.ParameterDirection.Input].IoType;
            v_parameters[17].Value = v_para.Item13;
            v_parameters[18] = new System.Data.SqlClient.SqlParameter("@Item14", v_para.ParaDescription["Item14", System.Data.ParameterDirection.Input].DataType);
            v_parameters[18].Direction = v_para.ParaDescription["Item14", System.Data.ParameterDirection.Input].IoType;
            v_parameters[18].Value = v_para.Item14;
            v_parameters[19] = new System.Data.SqlClient.SqlParameter("@Item15", v_para.ParaDescription["Item15", System.Data.ParameterDirection.Input].DataType);
            v_parameters[19].Direction = v_para.ParaDescription["Item15", System.Data.ParameterDirection.Input].IoType;
            v_parameters[19].Value = v_para.Item15;
            v_parameters[20] = new System.Data.SqlClient.SqlParameter("@Item16", v_para.ParaDescription["Item16", System.Data.ParameterDirection.Input].DataType);
            v_parameters[20].Direction = v_para.ParaDescription["Item16", System.Data.ParameterDirection.Input].IoType;
            v_parameters[20].Value = v_para.Item16;
            v_parameters[21] = new System.Data.SqlClient.SqlParameter("@Item17", v_para.ParaDescription["Item17", System.Data.ParameterDirection.Input].DataType);
            v_parameters[21].Direction = v_para.ParaDescription["Item17", System.Data.ParameterDirection.Input].IoType;
            v_parameters[21].Value = v_para.Item17;
            v_parameters[22] = new System.Data.SqlClient.SqlParameter("@Item18", v_para.ParaDescription["Item18", System.Data.ParameterDirection.Input].DataType);
            v_parameters[22].Direction = v_para.ParaDescription["Item18", System.Data.ParameterDirection.Input].IoType;
            v_parameters[22].Value = v_para.Item18;
            v_parameters[23] = new System.Data.SqlClient.SqlParameter("@Item19", v_para.ParaDescription["Item19", System.Data.ParameterDirection.Input].DataType);
            v_parameters[23].Direction = v_para.ParaDescription["Item19", System.Data.ParameterDirection.Input].IoType;
            v_parameters[23].Value = v_para.Item19;
            v_parameters[24] = new System.Data.SqlClient.SqlParameter("@Item20", v_para.ParaDescription["Item20", System.Data.ParameterDirection.Input].DataType);
            v_parameters[24].Direction = v_para.ParaDescription["Item20", System.Data.ParameterDirection.Input].IoType;
            v_parameters[24].Value = v_para.Item20;
            // OrderNo, OpCode, OpName and Status follow the twenty Item slots. Their positions 25
            // to 28 determine where they land after the shift by one below.
            v_parameters[25] = new System.Data.SqlClient.SqlParameter("@OrderNo", v_para.ParaDescription["OrderNo", System.Data.ParameterDirection.Input].DataType);
            v_parameters[25].Direction = v_para.ParaDescription["OrderNo", System.Data.ParameterDirection.Input].IoType;
            v_parameters[25].Value = v_para.OrderNo;
            v_parameters[26] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_parameters[26].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            v_parameters[26].Value = v_para.OpCode;
            v_parameters[27] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
            v_parameters[27].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
            v_parameters[27].Value = v_para.OpName;
            // Status is the last of the 29 slots. It ends up at index 29 of the 30-slot array
            // passed to the data access.
            v_parameters[28] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            v_parameters[28].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            v_parameters[28].Value = v_para.Status;
            
            // Both branches build the same parameter list and call the same procedure. They differ
            // only in which access singleton runs it and which result (table or hashtable) is
            // kept.
            if (v_canSave)
            {
                try
                {
                    // The array is one longer than v_parameters, so slot 0 can hold the return
                    // value: 29 + 1 = 30.
                    System.Data.SqlClient.SqlParameter[] v_returnParameters = new System.Data.SqlClient.SqlParameter[30];
                    if (v_parameters.Length > 0)
                    {
                        // CopyTo with start index 1 shifts every entry by one, so @EditMode moves
                        // from 0 to 1 and @Status from 28 to 29. The same SqlParameter objects are
                        // shared, not recreated.
                        v_parameters.CopyTo(v_returnParameters, 1);
                    }
                    // The integer return value of FTSP_270026 is captured in this slot. It has to
                    // be set after the copy, since the copy fills indices 1 to 29 and leaves index
                    // 0 empty.
                    v_returnParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_returnParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The procedure runs on the caller's connection and transaction. The rows it
                    // returns become the result table, and v_ret is passed by ref so the query
                    // access can fill or replace it.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270026", v_returnParameters, v_connection, v_transaction, ref v_ret);
                }
                catch (System.Exception exp)
                {
                    // A thrown exception does not propagate. It becomes a failed result, and the
                    // rollback below still runs.
                    v_isSuccess = false;
                    // Only the message is kept; the exception type and stack trace are dropped
                    // from the result.
                    v_error = exp.Message;
                }
            }
            else
            {
                // On this branch the 30-slot array is built outside the try. Only the call itself
                // is guarded.
                System.Data.SqlClient.SqlParameter[] v_returnParameters = new System.Data.SqlClient.SqlParameter[30];
                if (v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(v_returnParameters, 1);
                }
                // This is the same return-value slot as in the query branch, again placed after
                // the copy so it is not overwritten.
                v_returnParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_returnParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns a hashtable that replaces v_ret. The result table
                    // stays empty on this path.
                    v_ret = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270026", v_returnParameters, v_connection, v_transaction);
                }
                catch (System.Exception exp)
                {
                    // On failure, v_ret keeps the empty hashtable from the top of the method,
                    // because the assignment never happened.
                    v_isSuccess = false;
                    v_error = exp.Message;
                }
            }
            // The result is built the same way on both paths and for both outcomes, so callers
            // always receive a CRunReturn instead of an exception from the data call.
            EvlaRa.DataLib.CRunReturn runRet = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_error, v_dataTable, v_ret);
            // The rollback decision reads IsSuccess from the built result, not the local flag.
            if (!runRet.IsSuccess)
            {
                // The transaction may be null when a caller passes none, and then there is nothing
                // to roll back.
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection is null once the transaction has been committed or
                    // rolled back. Checking it avoids calling Rollback on a finished transaction,
                    // which would throw.
                    if (v_transaction.Connection != null)
                    {
                        // This undoes everything done in the transaction, including work a caller
                        // did earlier on the same transaction before calling this overload.
                        v_transaction.Rollback();
                    }
                }
            }
            // A success is not committed here. Committing belongs to whoever owns the transaction,
            // such as the one-argument overload.
            return runRet;
        }
        
        /// <summary>
        /// FTSP_270040
        /// 保存箱规表
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270040 v_para)
        {
            // This follows the same open, begin, delegate, commit-on-success sequence, but for
            // CPara_270040 and procedure FTSP_270040. The connection is disposed when the using
            // block ends.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The inner overload receives this transaction and rolls it back itself when it
                // fails.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution on CPara_270040 selects the three-argument FTSP_270040
                // method below.
                EvlaRa.DataLib.CRunReturn ret =  this.Run(v_para, v_connection, v_transaction);
                if (ret.IsSuccess)
                {
                    // Commit is skipped on failure, so nothing from a failed save stays in the
                    // database through this path.
                    v_transaction.Commit();
                }
                return ret;
            }
        }
        
        /// <summary>
        /// FTSP_270040
        /// 保存箱规表
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270040 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // As in FTSP_270026, v_canSave is true only for EditMode 0, which sends the call to
            // the query access.
            bool v_canSave = false;
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_ret = new System.Collections.Hashtable();
            bool v_isSuccess = true;
            string v_error = "";
            
            // There are 33 slots: eleven leading fields, Item1 to Item20, then Status and SortID.
            // The 34-slot array below must stay exactly one larger.
            System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[33];
            
            if (v_para.EditMode == 0)
            {
                v_canSave = true;
            }
            
            v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_parameters[0].Value = v_para.EditMode;
            // ID is again looked up under InputOutput, so with a matching IoType the procedure can
            // return a value through it.
            v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_parameters[1].Value = v_para.ID;
            v_parameters[2] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[2].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[2].Value = v_para.ModuleID;
            v_parameters[3] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[3].Direction = v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[3].Value = v_para.SchemeID;
            // BillID and DetailID are passed through as given, with type and direction taken from
            // the description like every other entry.
            v_parameters[4] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[4].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[4].Value = v_para.BillID;
            v_parameters[5] = new System.Data.SqlClient.SqlParameter("@DetailID", v_para.ParaDescription["DetailID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[5].Direction = v_para.ParaDescription["DetailID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[5].Value = v_para.DetailID;
            // RecGuid uses whatever DataType its description entry declares. Its value is assigned
            // as held by the parameter object.
            v_parameters[6] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].DataType);
            v_parameters[6].Direction = v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].IoType;
            v_parameters[6].Value = v_para.RecGuid;
            v_parameters[7] = new System.Data.SqlClient.SqlParameter("@BoxNo", v_para.ParaDescription["BoxNo", System.Data.ParameterDirection.Input].DataType);
            v_parameters[7].Direction = v_para.ParaDescription["BoxNo", System.Data.ParameterDirection.Input].IoType;
            v_parameters[7].Value = v_para.BoxNo;
            v_parameters[8] = new System.Data.SqlClient.SqlParameter("@Color", v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].DataType);
            v_parameters[8].Direction = v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].IoType;
            v_parameters[8].Value = v_para.Color;
            v_parameters[9] = new System.Data.SqlClient.SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[9].Direction = v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[9].Value = v_para.TotalNum;
            v_parameters[10] = new System.Data.SqlClient.SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[10].Direction = v_para.ParaDescription["BoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[10].Value = v_para.BoxNum;
            v_parameters[11] = new System.Data.SqlClient.SqlParameter("@Item1", v_para.ParaDescription["Item1", System.Data.ParameterDirection.Input].DataType);
            v_parameters[11].Direction = v_para.ParaDescription["Item1", System.Data.ParameterDirection.Input].IoType;
            v_parameters[11].Value = v_para.Item1;
            v_parameters[12] = new System.Data.SqlClient.SqlParameter("@Item2", v_para.ParaDescription["Item2", System.Data.ParameterDirection.Input].DataType);
            v_parameters[12].Direction = v_para.ParaDescription["Item2", System.Data.ParameterDirection.Input].IoType;
            v_parameters[12].Value = v_para.Item2;
            v_parameters[13] = new System.Data.SqlClient.SqlParameter("@Item3", v_para.ParaDescription["Item3", System.Data.ParameterDirection.Input].DataType);
            v_parameters[13].Direction = v_para.ParaDescription["Item3", System.Data.ParameterDirection.Input].IoType;
            v_parameters[13].Value = v_para.Item3;
            v_parameters[14] = new System.Data.SqlClient.SqlParameter("@Item4", v_para.ParaDescription["Item4", System.Data.ParameterDirection.Input].DataType);
            v_parameters[14].Direction = v_para.ParaDescription["Item4", System.Data.ParameterDirection.Input].IoType;
            v_parameters[14].Value = v_para.Item4;
            v_parameters[15] = new System.Data.SqlClient.SqlParameter("@Item5", v_para.ParaDescription["Item5", System.Data.ParameterDirection.Input].DataType);
            v_parameters[15].Direction = v_para.ParaDescription["Item5", System.Data.ParameterDirection.Input].IoType;
            v_parameters[15].Value = v_para.Item5;
            v_parameters[16] = new System.Data.SqlClient.SqlParameter("@Item6", v_para.ParaDescription["Item6", System.Data.ParameterDirection.Input].DataType);
            v_parameters[16].Direction = v_para.ParaDescription["Item6", System.Data.ParameterDirection.Input].IoType;
            v_parameters[16].Value = v_para.Item6;
            v_parameters[17] = new System.Data.SqlClient.SqlParameter("@Item7", v_para.ParaDescription["Item7", System.Data.ParameterDirection.Input].DataType);
            v_parameters[17].Direction = v_para.ParaDescription["Item7", System.Data.ParameterDirection.Input].IoType;
            v_parameters[17].Value = v_para.Item7;
            v_parameters[18] = new System.Data.SqlClient.SqlParameter("@Item8", v_para.ParaDescription["Item8", System.Data.ParameterDirection.Input].DataType);
            v_parameters[18].Direction = v_para.ParaDescription["Item8", System.Data.ParameterDirection.Input].IoType;
            v_parameters[18].Value = v_para.Item8;
            // Unlike in FTSP_270026, Item9 here uses the capitalised spelling, consistent with the
            // other Item entries.
            v_parameters[19] = new System.Data.SqlClient.SqlParameter("@Item9", v_para.ParaDescription["Item9", System.Data.ParameterDirection.Input].DataType);
            v_parameters[19].Direction = v_para.ParaDescription["Item9", System.Data.ParameterDirection.Input].IoType;
            v_parameters[19].Value = v_para.Item9;
            v_parameters[20] = new System.Data.SqlClient.SqlParameter("@Item10", v_para.ParaDescription["Item10", System.Data.ParameterDirection.Input].DataType);
            v_parameters[20].Direction = v_para.ParaDescription["Item10", System.Data.ParameterDirection.Input].IoType;
            v_parameters[20].Value = v_para.Item10;
            v_parameters[21] = new System.Data.SqlClient.SqlParameter("@Item11", v_para.ParaDescription["Item11", System.Data.ParameterDirection.Input].DataType);
            v_parameters[21].Direction = v_para.ParaDescription["Item11", System.Data.ParameterDirection.Input].IoType;
            v_parameters[21].Value = v_para.Item11;
            v_parameters[22] = new System.Data.SqlClient.SqlParameter("@Item12", v_para.ParaDescription["Item12", System.Data.ParameterDirection.Input].DataType);
            v_parameters[22].Direction = v_para.ParaDescription["Item12", System.Data.ParameterDirection.Input].IoType;
            v_parameters[22].Value = v_para.Item12;
            v_parameters[23] = new System.Data.SqlClient.SqlParameter("@Item13", v_para.ParaDescription["Item13", System.Data.ParameterDirection.Input].DataType);
            v_parameters[23].Direction = v_para.ParaDescription["Item13", System.Data.ParameterDirection.Input].IoType;
            v_parameters[23].Value = v_para.Item13;
            v_parameters[24] = new System.Data.SqlClient.SqlParameter("@Item14", v_para.ParaDescription["Item14", System.Data.ParameterDirection.Input].DataType);
            v_parameters[24].Direction = v_para.ParaDescription["Item14", System.Data.ParameterDirection.Input].IoType;
            v_parameters[24].Value = v_para.Item14;
            v_parameters[25] = new System.Data.SqlClient.SqlParameter("@Item15", v_para.ParaDescription["Item15", System.Data.ParameterDirection.Input].DataType);
            v_parameters[25].Direction = v_para.ParaDescription["Item15", System.Data.ParameterDirection.Input].IoType;
            v_parameters[25].Value = v_para.Item15;
            v_parameters[26] = new System.Data.SqlClient.SqlParameter("@Item16", v_para.ParaDescription["Item16", System.Data.ParameterDirection.Input].DataType);
            v_parameters[26].Direction = v_para.ParaDescription["Item16", System.Data.ParameterDirection.Input].IoType;
            v_parameters[26].Value = v_para.Item16;
            v_parameters[27] = new System.Data.SqlClient.SqlParameter("@Item17", v_para.ParaDescription["Item17", System.Data.ParameterDirection.Input].DataType);
            v_parameters[27].Direction = v_para.ParaDescription["Item17", System.Data.ParameterDirection.Input].IoType;
            v_parameters[27].Value = v_para.Item17;
            v_parameters[28] = new System.Data.SqlClient.SqlParameter("@Item18", v_para.ParaDescription["Item18", System.Data.ParameterDirection.Input].DataType);
            v_parameters[28].Direction = v_para.ParaDescription["Item18", System.Data.ParameterDirection.Input].IoType;
            v_parameters[28].Value = v_para.Item18;
            v_parameters[29] = new System.Data.SqlClient.SqlParameter("@Item19", v_para.ParaDescription["Item19", System.Data.ParameterDirection.Input].DataType);
            v_parameters[29].Direction = v_para.ParaDescription["Item19", System.Data.ParameterDirection.Input].IoType;
            v_parameters[29].Value = v_para.Item19;
            v_parameters[30] = new System.Data.SqlClient.SqlParameter("@Item20", v_para.ParaDescription["Item20", System.Data.ParameterDirection.Input].DataType);
            v_parameters[30].Direction = v_para.ParaDescription["Item20", System.Data.ParameterDirection.Input].IoType;
            v_parameters[30].Value = v_para.Item20;
            // Status and SortID sit at 31 and 32, after all twenty Item slots. After the shift by
            // one they become 32 and 33.
            v_parameters[31] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            v_parameters[31].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            v_parameters[31].Value = v_para.Status;
            v_parameters[32] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[32].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[32].Value = v_para.SortID;
            
            if (v_canSave)
            {
                try
                {
                    // 33 parameters plus the return-value slot gives 34.
                    System.Data.SqlClient.SqlParameter[] v_returnParameters = new System.Data.SqlClient.SqlParameter[34];
                    if (v_parameters.Length > 0)
                    {
                        // @EditMode moves to index 1, and @SortID moves from 32 to 33, the last
                        // slot.
                        v_parameters.CopyTo(v_returnParameters, 1);
                    }
                    // The integer return value of FTSP_270040 goes in slot 0, written after the
                    // copy so it is not displaced.
                    v_returnParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_returnParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The procedure name must match the database procedure exactly. The query
                    // access returns its rows as the result table and may fill v_ret by ref.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270040", v_returnParameters, v_connection, v_transaction, ref v_ret);
                }
                catch (System.Exception exp)
                {
                    // The exception is caught and turned into a failed result, so the rollback
                    // below runs before returning.
                    v_isSuccess = false;
                    v_error = exp.Message;
                }
            }
            else
            {
                // As in the other procedure, the edit branch builds its 34-slot array before
                // entering the try.
                System.Data.SqlClient.SqlParameter[] v_returnParameters = new System.Data.SqlClient.SqlParameter[34];
                if (v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(v_returnParameters, 1);
                }
                v_returnParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_returnParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // For any EditMode other than 0, the edit access's hashtable becomes the
                    // returned data, and the table stays empty.
                    v_ret = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270040", v_returnParameters, v_connection, v_transaction);
                }
                catch (System.Exception exp)
                {
                    // The failure is recorded the same way as in the query branch. Only the
                    // message is passed back.
                    v_isSuccess = false;
                    v_error = exp.Message;
                }
            }
            // Both paths meet here, so a failed edit and a failed query produce the same shape of
            // result.
            EvlaRa.DataLib.CRunReturn runRet = new EvlaRa.DataLib.CRunReturn(v_isSuccess, v_error, v_dataTable, v_ret);
            if (!runRet.IsSuccess)
            {
                // This uses the same null and completed-transaction guards as for FTSP_270026
                // before rolling back.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // The rollback covers all work done on this transaction, not only this
                        // procedure's save.
                        v_transaction.Rollback();
                    }
                }
            }
            // Commit is left to the owner of the transaction.
            return runRet;
        }
        
        /// <summary>
        /// FTSP_270043
        /// 批量保存箱规
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270043 v_para)
        {
            // This is the FTSP_270043 entry point, with the same per-call connection and
            // transaction pattern.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is opened before the transaction starts, as BeginTransaction
                // requires.
                v_connection.Open();
                // All work of the delegated call runs inside this single transaction, so a batch
                // either commits as a whole here or is not committed at all.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution on CPara_270043 picks the three-argument overload that takes
                // this connection and transaction.
                EvlaRa.DataLib.CRunReturn ret =  this.Run(v_para, v_connection, v_transaction);
                if (ret.IsSuccess)
                {
                    // The commit happens only when the returned result reports success. Otherwise
                    // the result is returned without committing, and the using block disposes the
                    // connection.
                    v_transaction.Commit();
                }
                // The result from the delegated overload is returned unchanged.
                return ret;
            }
        }
    }
}
#pragma warning restore 1591
