/*
 * Runs a family of stored procedures, each named by a number, through one pattern and wraps every
 * outcome in a CRunReturn. Each two-argument Run builds one SqlParameter per field of its
 * parameter object, taking type and direction from that object's ParaDescription table. It puts a
 * return-value slot in front of those parameters and hands the array to either the query accessor
 * or the edit accessor. Exceptions from the accessor become a failed result, and a failure rolls
 * back the supplied transaction. Each one-argument Run opens its own connection and transaction
 * around the matching two-argument Run and commits only when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Global
{
    /// <summary>
    /// PelteVio.Global.CGlobal
    /// </summary>
    public partial class CGlobal
    {

        /// <summary>
        /// Runs FTSP_3051 with TableID and FileGUID on the caller's connection and transaction. The
        /// result's DataTable is only filled on the query path. Its Hashtable holds whatever the
        /// accessor returns. On failure the transaction is rolled back here, so the caller must not
        /// commit it afterwards.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3051 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            // Nothing in this overload sets IsQuery to true, so the else branch below, the edit
            // accessor, handles every call.
            bool IsQuery = false;

            // These four values are the defaults that go into CRunReturn. An empty table, an empty
            // Hashtable and success with an empty message all stand unless a branch below replaces
            // them.
            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";


            // Sized to exactly the number of fields passed to the procedure. Each slot is filled
            // by a ParaDescription lookup, and any exception thrown by those lookups happens
            // outside every try block and reaches the caller unhandled, with no rollback.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[2];
            // ParaDescription is indexed by field name plus direction. The DataType of the entry
            // becomes the parameter's SqlDbType, and the same entry's IoType is applied as the
            // Direction on the next line.
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@TableID", v_para.ParaDescription["TableID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["TableID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.TableID;

            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@FileGUID", v_para.ParaDescription["FileGUID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["FileGUID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[1].Value =  v_para.FileGUID;


            // Selects between the query accessor, which returns rows as a DataTable, and the edit
            // accessor, which returns only a Hashtable.
            if (IsQuery)
            {
                try
                {
                    // One slot larger than sqlParas, because index 0 is reserved for the return
                    // value. CopyTo with offset 1 shifts the two fields to indexes 1 and 2, so the
                    // final array is return value, TableID, FileGUID.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[3];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    // Declared as ReturnValue, so it receives the procedure's integer return code
                    // rather than sending a value. Placing it first is part of the layout both
                    // accessors are given.
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // OutArgs is passed by ref, so the query accessor can fill or replace the
                    // Hashtable in addition to returning the result rows.
                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3051", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    // The exception itself is discarded and only its Message survives, in the
                    // CRunReturn. Failure is then detected through IsSuccess, not by catching.
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                // Unlike the query branch, the extended array is built before the try. Only the
                // accessor call itself is converted into a failed result here.
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[3];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's return value replaces the default Hashtable. If it
                    // throws, OutArgs keeps the empty one created above, and dtReturn stays an
                    // empty table in both cases.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3051", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            // Results are packaged the same way on both paths, so callers always receive a
            // CRunReturn, with a non-null table and Hashtable, unless an exception escaped
            // earlier.
            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            // A SqlTransaction reports a null Connection once it has been committed or rolled
            // back. That check avoids calling Rollback on a finished transaction, which would
            // throw. Rollback undoes everything in the transaction, including work done by earlier
            // calls that shared it.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return runReturn;

        } 

/// <summary>
/// Self-contained form for FTSP_3053. It gives the call its own connection and transaction, so the
/// procedure's work is committed or discarded as one unit.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_3053 v_para)
        {
            // The connection string comes from the environment singleton at call time. The using
            // block disposes the connection after the return below has captured the result.
            using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                con.Open();
                // The transaction must be started before the inner Run, because that method
                // expects a live transaction that it can roll back on failure.
                SqlTransaction tran = con.BeginTransaction();
                EvlaRa.DataLib.CRunReturn RunReturn = Run(v_para, con, tran);
                // No commit on failure. The inner Run has already rolled back, so there is nothing
                // left to undo before the connection is disposed.
                if (RunReturn.IsSuccess)
                {
                    tran.Commit();
                }
                return RunReturn;
            }
        }
       

        /// <summary>
        /// Runs FTSP_3053 on the caller's connection and transaction. EditMode selects reading
        /// versus editing, and the other fields describe one plugin entry. Error capture, the
        /// result shape and rollback on failure match the FTSP_3051 overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3053 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            bool IsQuery = false;

            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";
			
            // Only EditMode 0 takes the query path and yields rows. Any other value, negative
            // included, goes to the edit accessor and yields only the Hashtable.
            if (v_para.EditMode==0)
            {
                IsQuery = true;
            }


            // Six fields, in the order EditMode, ID, PluginsName, DllName, PluginsDesc, SortID.
            // The extended array keeps this order from index 1 onward.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[6];
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.EditMode;

            // ID is looked up under InputOutput, unlike the other fields. The direction actually
            // set is whatever IoType that ParaDescription entry holds, so the lookup key must
            // match how the entry was registered.
            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value =  v_para.ID;

            sqlParas[2] = new System.Data.SqlClient.SqlParameter("@PluginsName", v_para.ParaDescription["PluginsName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["PluginsName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[2].Value =  v_para.PluginsName;

            sqlParas[3] = new System.Data.SqlClient.SqlParameter("@DllName", v_para.ParaDescription["DllName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["DllName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[3].Value =  v_para.DllName;

            sqlParas[4] = new System.Data.SqlClient.SqlParameter("@PluginsDesc", v_para.ParaDescription["PluginsDesc", System.Data.ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["PluginsDesc", System.Data.ParameterDirection.Input].IoType;
            sqlParas[4].Value =  v_para.PluginsDesc;

            sqlParas[5] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[5].Value =  v_para.SortID;


            if (IsQuery)
            {
                try
                {
                    // Seven slots for six fields plus the return value. After CopyTo with offset
                    // 1, EditMode sits at index 1 and SortID at index 6.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[7];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query call is inside the try, so errors raised while invoking FTSP_3053
                    // for reading become a failed CRunReturn rather than an exception.
                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3053", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[7];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit path for every EditMode other than 0. The accessor's Hashtable becomes
                    // the result's out-arguments and the DataTable stays empty.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3053", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            // This rollback also covers transactions opened by the one-argument overload, which
            // then skips its commit.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return runReturn;

        } 

/// <summary>
/// Wraps the FTSP_3054 call in a private connection and transaction. It commits only when IsSuccess
/// is true and relies on the inner method for rollback.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_3054 v_para)
        {
            using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                EvlaRa.DataLib.CRunReturn RunReturn = Run(v_para, con, tran);
                if (RunReturn.IsSuccess)
                {
                    tran.Commit();
                }
                return RunReturn;
            }
        }
       

        /// <summary>
        /// Runs FTSP_3054 for one function entry tied to a plugin. EditMode 0 reads rows, and other
        /// values edit through the edit accessor. Failures are folded into the result and roll back
        /// the supplied transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3054 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            bool IsQuery = false;

            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";
			
            // Same rule as the other overloads: 0 means query, anything else means edit.
            if (v_para.EditMode==0)
            {
                IsQuery = true;
            }


            // Eight fields, running from EditMode through SortID. A new field must be added here,
            // counted in both extended arrays, and known to ParaDescription under the same name
            // and direction.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[8];
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.EditMode;

            // FuncID is the entry fetched under InputOutput direction. The others use Input.
            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@FuncID", v_para.ParaDescription["FuncID", System.Data.ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["FuncID", System.Data.ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value =  v_para.FuncID;

            sqlParas[2] = new System.Data.SqlClient.SqlParameter("@FuncGuid", v_para.ParaDescription["FuncGuid", System.Data.ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["FuncGuid", System.Data.ParameterDirection.Input].IoType;
            sqlParas[2].Value =  v_para.FuncGuid;

            sqlParas[3] = new System.Data.SqlClient.SqlParameter("@PluginID", v_para.ParaDescription["PluginID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["PluginID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[3].Value =  v_para.PluginID;

            sqlParas[4] = new System.Data.SqlClient.SqlParameter("@FuncType", v_para.ParaDescription["FuncType", System.Data.ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["FuncType", System.Data.ParameterDirection.Input].IoType;
            sqlParas[4].Value =  v_para.FuncType;

            sqlParas[5] = new System.Data.SqlClient.SqlParameter("@FuncName", v_para.ParaDescription["FuncName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["FuncName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[5].Value =  v_para.FuncName;

            sqlParas[6] = new System.Data.SqlClient.SqlParameter("@FuncClassName", v_para.ParaDescription["FuncClassName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["FuncClassName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[6].Value =  v_para.FuncClassName;

            sqlParas[7] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[7].Value =  v_para.SortID;


            if (IsQuery)
            {
                try
                {
                    // Nine slots are one return value plus eight fields, so FuncGuid lands at
                    // index 3 and SortID at index 8. Both branches must use the same size or
                    // CopyTo will throw.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[9];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3054", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[9];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit call for FTSP_3054. Its returned Hashtable is the only data handed back
                    // on this path.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3054", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return runReturn;

        } 

/// <summary>
/// Same open, begin, run and commit-on-success sequence, here for FTSP_3057.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_3057 v_para)
        {
            using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                EvlaRa.DataLib.CRunReturn RunReturn = Run(v_para, con, tran);
                if (RunReturn.IsSuccess)
                {
                    tran.Commit();
                }
                return RunReturn;
            }
        }
       

        /// <summary>
        /// Runs FTSP_3057 with fourteen fields describing where a function is placed on a host form
        /// and control, including position, alignment, size, sort order and a tag number. Behaviour
        /// otherwise matches the other overloads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3057 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            bool IsQuery = false;

            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";
			
            if (v_para.EditMode==0)
            {
                IsQuery = true;
            }


            // Fourteen fields, so indexes 0 through 13 are filled below. Each lookup throws
            // outside any try if ParaDescription lacks the name and direction pair.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[14];
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.EditMode;

            // HostID is looked up under InputOutput. Every other field here is looked up under
            // Input.
            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@HostID", v_para.ParaDescription["HostID", System.Data.ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["HostID", System.Data.ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value =  v_para.HostID;

            sqlParas[2] = new System.Data.SqlClient.SqlParameter("@PluginID", v_para.ParaDescription["PluginID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["PluginID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[2].Value =  v_para.PluginID;

            sqlParas[3] = new System.Data.SqlClient.SqlParameter("@FuncGuid", v_para.ParaDescription["FuncGuid", System.Data.ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["FuncGuid", System.Data.ParameterDirection.Input].IoType;
            sqlParas[3].Value =  v_para.FuncGuid;

            sqlParas[4] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[4].Value =  v_para.ModuleID;

            sqlParas[5] = new System.Data.SqlClient.SqlParameter("@HostForm", v_para.ParaDescription["HostForm", System.Data.ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["HostForm", System.Data.ParameterDirection.Input].IoType;
            sqlParas[5].Value =  v_para.HostForm;

            sqlParas[6] = new System.Data.SqlClient.SqlParameter("@HostControl", v_para.ParaDescription["HostControl", System.Data.ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["HostControl", System.Data.ParameterDirection.Input].IoType;
            sqlParas[6].Value =  v_para.HostControl;

            sqlParas[7] = new System.Data.SqlClient.SqlParameter("@HostPrevControl", v_para.ParaDescription["HostPrevControl", System.Data.ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["HostPrevControl", System.Data.ParameterDirection.Input].IoType;
            sqlParas[7].Value =  v_para.HostPrevControl;

            sqlParas[8] = new System.Data.SqlClient.SqlParameter("@Position", v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].IoType;
            sqlParas[8].Value =  v_para.Position;

            sqlParas[9] = new System.Data.SqlClient.SqlParameter("@Align", v_para.ParaDescription["Align", System.Data.ParameterDirection.Input].DataType);
            sqlParas[9].Direction = v_para.ParaDescription["Align", System.Data.ParameterDirection.Input].IoType;
            sqlParas[9].Value =  v_para.Align;

            sqlParas[10] = new System.Data.SqlClient.SqlParameter("@Height", v_para.ParaDescription["Height", System.Data.ParameterDirection.Input].DataType);
            sqlParas[10].Direction = v_para.ParaDescription["Height", System.Data.ParameterDirection.Input].IoType;
            sqlParas[10].Value =  v_para.Height;

            sqlParas[11] = new System.Data.SqlClient.SqlParameter("@Width", v_para.ParaDescription["Width", System.Data.ParameterDirection.Input].DataType);
            sqlParas[11].Direction = v_para.ParaDescription["Width", System.Data.ParameterDirection.Input].IoType;
            sqlParas[11].Value =  v_para.Width;

            sqlParas[12] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[12].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[12].Value =  v_para.SortID;

            sqlParas[13] = new System.Data.SqlClient.SqlParameter("@TagNum", v_para.ParaDescription["TagNum", System.Data.ParameterDirection.Input].DataType);
            sqlParas[13].Direction = v_para.ParaDescription["TagNum", System.Data.ParameterDirection.Input].IoType;
            sqlParas[13].Value =  v_para.TagNum;


            if (IsQuery)
            {
                try
                {
                    // Fifteen slots: return value at 0, EditMode at 1, HostID at 2, and so on down
                    // to TagNum at 14. That follows from copying the fourteen fields at offset 1.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[15];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // On success the rows from FTSP_3057 are returned in dtReturn. A failure
                    // leaves the empty default table in the result.
                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3057", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[15];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit path for FTSP_3057. The DataTable in the result stays empty here
                    // regardless of outcome.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3057", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return runReturn;

        } 

/// <summary>
/// Transaction wrapper for FTSP_3058. The result is returned from inside the using, after the
/// commit decision has been made.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_3058 v_para)
        {
            using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                EvlaRa.DataLib.CRunReturn RunReturn = Run(v_para, con, tran);
                if (RunReturn.IsSuccess)
                {
                    tran.Commit();
                }
                return RunReturn;
            }
        }
       

        /// <summary>
        /// Runs FTSP_3058 with a user, scheme type, scheme ID and scheme name. Reads on EditMode 0,
        /// edits otherwise, and rolls back the supplied transaction on failure.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3058 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            bool IsQuery = false;

            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";
			
            if (v_para.EditMode==0)
            {
                IsQuery = true;
            }


            // Six fields in the order EditMode, ID, UserID, SchemeTypeID, SchemeID, SchemeName.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[6];
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.EditMode;

            // ID again uses the InputOutput description entry, matching the pattern of the other
            // keyed overloads.
            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value =  v_para.ID;

            sqlParas[2] = new System.Data.SqlClient.SqlParameter("@UserID", v_para.ParaDescription["UserID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["UserID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[2].Value =  v_para.UserID;

            sqlParas[3] = new System.Data.SqlClient.SqlParameter("@SchemeTypeID", v_para.ParaDescription["SchemeTypeID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["SchemeTypeID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[3].Value =  v_para.SchemeTypeID;

            sqlParas[4] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[4].Value =  v_para.SchemeID;

            sqlParas[5] = new System.Data.SqlClient.SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[5].Value =  v_para.SchemeName;


            if (IsQuery)
            {
                try
                {
                    // Seven slots hold six fields shifted by one behind the return value, so
                    // SchemeName ends at index 6.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[7];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3058", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[7];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit call for FTSP_3058. An exception here leaves OutArgs as the empty
                    // Hashtable created at the top.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3058", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return runReturn;

        } 

/// <summary>
/// Gives FTSP_3062 its own connection and transaction and commits only a successful run.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_3062 v_para)
        {
            using (SqlConnection con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                EvlaRa.DataLib.CRunReturn RunReturn = Run(v_para, con, tran);
                if (RunReturn.IsSuccess)
                {
                    tran.Commit();
                }
                return RunReturn;
            }
        }
       

        /// <summary>
        /// Runs FTSP_3062 with fifteen fields for one entry: codes, names, organisation, position
        /// and contact fields. EditMode chooses the query or edit accessor, as in the other
        /// overloads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_3062 v_para, System.Data.SqlClient.SqlConnection v_connection, SqlTransaction v_transaction)
        {

            bool IsQuery = false;

            System.Data.DataTable dtReturn = new System.Data.DataTable();
            System.Collections.Hashtable OutArgs = new System.Collections.Hashtable();
            bool bSuccess = true;
            string strMsg = "";
			
            if (v_para.EditMode==0)
            {
                IsQuery = true;
            }


            // Fifteen fields, the largest set in this group, filled at indexes 0 through 14.
            System.Data.SqlClient.SqlParameter[] sqlParas = new System.Data.SqlClient.SqlParameter[15];
            sqlParas[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[0].Value =  v_para.EditMode;

            // ID is described as InputOutput, and the remaining fourteen fields as Input.
            sqlParas[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value =  v_para.ID;

            sqlParas[2] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            sqlParas[2].Value =  v_para.OpCode;

            sqlParas[3] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[3].Value =  v_para.OpName;

            sqlParas[4] = new System.Data.SqlClient.SqlParameter("@OpEName", v_para.ParaDescription["OpEName", System.Data.ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["OpEName", System.Data.ParameterDirection.Input].IoType;
            sqlParas[4].Value =  v_para.OpEName;

            sqlParas[5] = new System.Data.SqlClient.SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", System.Data.ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["OrganizeID", System.Data.ParameterDirection.Input].IoType;
            sqlParas[5].Value =  v_para.OrganizeID;

            sqlParas[6] = new System.Data.SqlClient.SqlParameter("@Position", v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].IoType;
            sqlParas[6].Value =  v_para.Position;

            sqlParas[7] = new System.Data.SqlClient.SqlParameter("@Sex", v_para.ParaDescription["Sex", System.Data.ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["Sex", System.Data.ParameterDirection.Input].IoType;
            sqlParas[7].Value =  v_para.Sex;

            sqlParas[8] = new System.Data.SqlClient.SqlParameter("@EmailAddr", v_para.ParaDescription["EmailAddr", System.Data.ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["EmailAddr", System.Data.ParameterDirection.Input].IoType;
            sqlParas[8].Value =  v_para.EmailAddr;

            sqlParas[9] = new System.Data.SqlClient.SqlParameter("@HomeAddr", v_para.ParaDescription["HomeAddr", System.Data.ParameterDirection.Input].DataType);
            sqlParas[9].Direction = v_para.ParaDescription["HomeAddr", System.Data.ParameterDirection.Input].IoType;
            sqlParas[9].Value =  v_para.HomeAddr;

            sqlParas[10] = new System.Data.SqlClient.SqlParameter("@Mobile", v_para.ParaDescription["Mobile", System.Data.ParameterDirection.Input].DataType);
            sqlParas[10].Direction = v_para.ParaDescription["Mobile", System.Data.ParameterDirection.Input].IoType;
            sqlParas[10].Value =  v_para.Mobile;

            sqlParas[11] = new System.Data.SqlClient.SqlParameter("@Tel", v_para.ParaDescription["Tel", System.Data.ParameterDirection.Input].DataType);
            sqlParas[11].Direction = v_para.ParaDescription["Tel", System.Data.ParameterDirection.Input].IoType;
            sqlParas[11].Value =  v_para.Tel;

            sqlParas[12] = new System.Data.SqlClient.SqlParameter("@Msn", v_para.ParaDescription["Msn", System.Data.ParameterDirection.Input].DataType);
            sqlParas[12].Direction = v_para.ParaDescription["Msn", System.Data.ParameterDirection.Input].IoType;
            sqlParas[12].Value =  v_para.Msn;

            sqlParas[13] = new System.Data.SqlClient.SqlParameter("@QQ", v_para.ParaDescription["QQ", System.Data.ParameterDirection.Input].DataType);
            sqlParas[13].Direction = v_para.ParaDescription["QQ", System.Data.ParameterDirection.Input].IoType;
            sqlParas[13].Value =  v_para.QQ;

            sqlParas[14] = new System.Data.SqlClient.SqlParameter("@Summary", v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].DataType);
            sqlParas[14].Direction = v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].IoType;
            sqlParas[14].Value =  v_para.Summary;


            if (IsQuery)
            {
                try
                {
                    // Sixteen slots are fifteen fields plus the return value. CopyTo at offset 1
                    // fills indexes 1 through 15, so Summary lands at 15.
                    System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[16];
                    if (sqlParas.Length > 0)
                    { sqlParas.CopyTo(sqlParas_extra, 1); }
                    sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_3062", sqlParas_extra, v_connection, v_transaction, ref OutArgs);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;

                }
                        
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParas_extra = new System.Data.SqlClient.SqlParameter[16];
                if (sqlParas.Length > 0)
                { sqlParas.CopyTo(sqlParas_extra, 1); }
                sqlParas_extra[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlParas_extra[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit call for FTSP_3062. Only the returned Hashtable reaches the caller.
                    OutArgs = CSqlServerDataEditAcess.Instance().Run("FTSP_3062", sqlParas_extra, v_connection, v_transaction);
                }
                catch (System.Exception ep)
                {
                    bSuccess = false;
                    strMsg = ep.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(bSuccess, strMsg, dtReturn, OutArgs);
            // The same guard as in every overload: roll back only a transaction that is still
            // active, and only when this call failed.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            // The result is returned even after a rollback. Callers must check IsSuccess and the
            // message instead of expecting an exception.
            return runReturn;

        } 
    }
}
