/*
 * Runs stored procedures and parameter-object queries against SQL Server and wraps each outcome in
 * a CRunReturn or a DataTable. Each three-argument Run overload copies its parameter object's
 * fields into SqlParameter objects, takes their type and direction from the object's
 * ParaDescription entries, and shifts them one slot to make room for a return-value parameter. It
 * then calls either the query accessor, which returns rows, or the edit accessor, which returns a
 * Hashtable. The one-argument Run overloads open their own connection and transaction, delegate to
 * the three-argument overload, and commit only on success; the three-argument overload rolls the
 * transaction back on failure. The Query overloads hand sorting, paging and an optional connection
 * straight to the parameter object's own Query methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.File
{
    public partial class CFile
	{
		#region CFile.cs
        /// <summary>
        /// Runs FTSP_140081 with ID, DirID, UseInChild and EditMode on the caller's connection and
        /// transaction. Exceptions from the accessor call are caught and become a failed CRunReturn
        /// that carries only the message, and the transaction is rolled back first. Exceptions
        /// thrown while the parameters are being built happen outside the try blocks and reach the
        /// caller unchanged.
        /// </summary>
        public CRunReturn Run(CPara_140081 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isEmpty chooses the accessor. When true, the query accessor fills data with rows.
            // When false, the edit accessor replaces result and data stays empty.
            bool isEmpty = false;
            // Both containers start empty, not null, so CRunReturn always gets a table and a
            // hashtable, even on the edit path or after a caught exception.
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            // The order of these four entries fixes their positions after the shift below: ID at
            // 1, DirID at 2, UseInChild at 3 and EditMode at 4.
            SqlParameter[] sqlPara = new SqlParameter[4];
            // The description is keyed by name and direction. Its DataType goes to the
            // SqlParameter constructor and its IoType sets Direction, so a wrong entry changes how
            // the procedure receives the value.
            sqlPara[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.ID;
            sqlPara[1] = new SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
            sqlPara[1].Value = v_para.DirID;
            sqlPara[2] = new SqlParameter("@UseInChild", v_para.ParaDescription["UseInChild", ParameterDirection.Input].DataType);
            sqlPara[2].Direction = v_para.ParaDescription["UseInChild", ParameterDirection.Input].IoType;
            sqlPara[2].Value = v_para.UseInChild;
            // EditMode selects the path. For example, EditMode 0 runs the procedure as a query and
            // returns its rows in data, while 1 or any other nonzero value runs it as an edit and
            // leaves data empty.
            if (v_para.EditMode == 0)
            {
                isEmpty = true;
            }
            sqlPara[3] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlPara[3].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlPara[3].Value = v_para.EditMode;
            if (isEmpty)
            {
                try
                {
                    // There are five slots: the four inputs plus the return value. CopyTo at index
                    // 1 moves the inputs to slots 1 to 4 and leaves slot 0 free for the return
                    // parameter.
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[5];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    // The @tradesysreturn parameter has ReturnValue direction, so ADO.NET fills it
                    // with the procedure's RETURN code once the command has run.
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    // result is passed by ref, so the query accessor can fill or replace the
                    // hashtable alongside the rows it returns.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140081", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    // The failure is recorded instead of rethrown. Only the Message survives; the
                    // exception type and stack trace are dropped here.
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                // On the edit path the array is built outside the try, with the same five-slot
                // layout as the query path.
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[5];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's return value replaces result outright, so the empty
                    // hashtable created above is discarded when the call succeeds.
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140081", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            // The CRunReturn is built before any rollback, so its IsSuccess simply mirrors
            // isSuccess.
            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back. This guard therefore skips Rollback on a finished or absent
                // transaction, where Rollback would otherwise throw.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Gives FTSP_140084 its own connection from CEnvironment's current connection string and
        /// its own transaction, and delegates the work to the three-argument overload.
        /// </summary>
        public CRunReturn Run(CPara_140084 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // The transaction is committed only when the inner call reports success. On
                // failure the inner call has already rolled back, so nothing further is done here.
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                // Returning inside the using block disposes, and so closes, the connection once
                // the result has been handed back.
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140084 with ChildID and ParentID. isEmpty starts false and nothing changes it,
        /// so the edit accessor is the one called and data comes back empty.
        /// </summary>
        public CRunReturn Run(CPara_140084 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = false;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            // Two inputs fill slots 1 and 2 after the shift: ChildID first, ParentID second.
            SqlParameter[] sqlPara = new SqlParameter[2];
            sqlPara[0] = new SqlParameter("@ChildID", v_para.ParaDescription["ChildID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["ChildID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.ChildID;
            sqlPara[1] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            sqlPara[1].Value = v_para.ParentID;
            if (isEmpty)
            {
                try
                {
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140084", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                // Three slots: the return value at 0, ChildID at 1 and ParentID at 2.
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // result takes whatever hashtable the edit accessor returns for FTSP_140084.
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140084", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            // On failure the caller's transaction is rolled back here, so a one-argument caller
            // must not commit it afterwards, and does not.
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Self-contained variant for FTSP_140085. It opens a connection, starts a transaction,
        /// runs the three-argument overload and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_140085 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140085 with ParentID and ChildIDs. isEmpty starts true and is never
        /// reassigned, so the query accessor runs and its rows come back in data.
        /// </summary>
        public CRunReturn Run(CPara_140085 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = true;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            SqlParameter[] sqlPara = new SqlParameter[2];
            sqlPara[0] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.ParentID;
            // The ChildIDs description is looked up under InputOutput rather than Input, so its
            // type and direction come from that entry. The value sent is v_para.ChildIDs.
            sqlPara[1] = new SqlParameter("@ChildIDs", v_para.ParaDescription["ChildIDs", ParameterDirection.InputOutput].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["ChildIDs", ParameterDirection.InputOutput].IoType;
            sqlPara[1].Value = v_para.ChildIDs;
            if (isEmpty)
            {
                try
                {
                    // Three slots: the return value at 0, ParentID at 1 and ChildIDs at 2.
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    // result is passed by ref with the rows returned, so both data and result may
                    // carry output from FTSP_140085.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140085", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140085", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            // The same success and rollback handling applies as for the other Run overloads.
            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Self-contained variant for FTSP_140086. The connection is disposed when the using block
        /// ends, whether or not the commit happened.
        /// </summary>
        public CRunReturn Run(CPara_140086 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140086 with DirID, OldOpcode, NewOpcode, ChangeAll and SuccCount. isEmpty
        /// stays false, so the edit accessor is called and its hashtable becomes result.
        /// </summary>
        public CRunReturn Run(CPara_140086 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = false;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            // Five inputs occupy slots 1 to 5 after the shift, in the order written here.
            SqlParameter[] sqlPara = new SqlParameter[5];
            sqlPara[0] = new SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.DirID;
            sqlPara[1] = new SqlParameter("@OldOpcode", v_para.ParaDescription["OldOpcode", ParameterDirection.Input].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["OldOpcode", ParameterDirection.Input].IoType;
            sqlPara[1].Value = v_para.OldOpcode;
            sqlPara[2] = new SqlParameter("@NewOpcode", v_para.ParaDescription["NewOpcode", ParameterDirection.Input].DataType);
            sqlPara[2].Direction = v_para.ParaDescription["NewOpcode", ParameterDirection.Input].IoType;
            sqlPara[2].Value = v_para.NewOpcode;
            sqlPara[3] = new SqlParameter("@ChangeAll", v_para.ParaDescription["ChangeAll", ParameterDirection.Input].DataType);
            sqlPara[3].Direction = v_para.ParaDescription["ChangeAll", ParameterDirection.Input].IoType;
            sqlPara[3].Value = v_para.ChangeAll;
            // SuccCount is described under InputOutput, so the direction comes from that entry and
            // the current v_para.SuccCount is sent in as the starting value.
            sqlPara[4] = new SqlParameter("@SuccCount", v_para.ParaDescription["SuccCount", ParameterDirection.InputOutput].DataType);
            sqlPara[4].Direction = v_para.ParaDescription["SuccCount", ParameterDirection.InputOutput].IoType;
            sqlPara[4].Value = v_para.SuccCount;
            if (isEmpty)
            {
                try
                {
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[6];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140086", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                // Six slots: the return value at 0 and DirID, OldOpcode, NewOpcode, ChangeAll and
                // SuccCount at 1 to 5.
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[6];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Any exception from FTSP_140086 lands in the catch below and triggers the
                    // rollback after the CRunReturn is built.
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140086", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Self-contained variant for FTSP_140088, with the same commit-on-success rule as the
        /// other one-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_140088 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140088 with ID and Path. isEmpty is false and is not reassigned, so the edit
        /// accessor is used.
        /// </summary>
        public CRunReturn Run(CPara_140088 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = false;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            SqlParameter[] sqlPara = new SqlParameter[2];
            sqlPara[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.ID;
            // Path is described under InputOutput. v_para.Path is sent as the input value, and the
            // parameter's direction comes from that description entry.
            sqlPara[1] = new SqlParameter("@Path", v_para.ParaDescription["Path", ParameterDirection.InputOutput].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["Path", ParameterDirection.InputOutput].IoType;
            sqlPara[1].Value = v_para.Path;
            if (isEmpty)
            {
                try
                {
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140088", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                // Three slots: the return value at 0, ID at 1 and Path at 2.
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[3];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned hashtable replaces result, and data stays the empty table
                    // created at the start.
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140088", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Self-contained variant for FTSP_140090. It opens, begins, delegates and commits only
        /// when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_140090 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140090 with ten fields. EditMode 0 sends it down the query path, and any other
        /// value sends it down the edit path. BackTime gets special null handling.
        /// </summary>
        public CRunReturn Run(CPara_140090 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = false;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            // Ten inputs, with EditMode first. After the shift, EditMode sits at 1 and Status at
            // 10.
            SqlParameter[] sqlPara = new SqlParameter[10];
            // The check reads EditMode before the parameter is built, so it decides the path
            // regardless of the type the description gives @EditMode.
            if (v_para.EditMode == 0)
            {
                isEmpty = true;
            }
            sqlPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.EditMode;
            // ID is described under InputOutput, unlike the other nine fields, which use Input.
            sqlPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            sqlPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlPara[1].Value = v_para.ID;
            sqlPara[2] = new SqlParameter("@FileID", v_para.ParaDescription["FileID", ParameterDirection.Input].DataType);
            sqlPara[2].Direction = v_para.ParaDescription["FileID", ParameterDirection.Input].IoType;
            sqlPara[2].Value = v_para.FileID;
            sqlPara[3] = new SqlParameter("@OriginalGuid", v_para.ParaDescription["OriginalGuid", ParameterDirection.Input].DataType);
            sqlPara[3].Direction = v_para.ParaDescription["OriginalGuid", ParameterDirection.Input].IoType;
            sqlPara[3].Value = v_para.OriginalGuid;
            // @BackTime's type and direction are set here, but its value depends on the text test
            // below.
            sqlPara[4] = new SqlParameter("@BackTime", v_para.ParaDescription["BackTime", ParameterDirection.Input].DataType);
            sqlPara[4].Direction = v_para.ParaDescription["BackTime", ParameterDirection.Input].IoType;
            // Blank text or any text containing 1900-01-01 is sent as DBNull. For example, "  "
            // and "1900-01-01 00:00:00" both become NULL. Any other text is sent as the original,
            // untrimmed string. BackTime must not be null, since Trim is called on it.
            if (v_para.BackTime.Trim() == "" || v_para.BackTime.Trim().IndexOf("1900-01-01") != -1) { sqlPara[4].Value = DBNull.Value; }
            else { sqlPara[4].Value = v_para.BackTime; }
            sqlPara[5] = new SqlParameter("@FileGuid", v_para.ParaDescription["FileGuid", ParameterDirection.Input].DataType);
            sqlPara[5].Direction = v_para.ParaDescription["FileGuid", ParameterDirection.Input].IoType;
            sqlPara[5].Value = v_para.FileGuid;
            sqlPara[6] = new SqlParameter("@TableID", v_para.ParaDescription["TableID", ParameterDirection.Input].DataType);
            sqlPara[6].Direction = v_para.ParaDescription["TableID", ParameterDirection.Input].IoType;
            sqlPara[6].Value = v_para.TableID;
            sqlPara[7] = new SqlParameter("@EditOpName", v_para.ParaDescription["EditOpName", ParameterDirection.Input].DataType);
            sqlPara[7].Direction = v_para.ParaDescription["EditOpName", ParameterDirection.Input].IoType;
            sqlPara[7].Value = v_para.EditOpName;
            sqlPara[8] = new SqlParameter("@FileSize", v_para.ParaDescription["FileSize", ParameterDirection.Input].DataType);
            sqlPara[8].Direction = v_para.ParaDescription["FileSize", ParameterDirection.Input].IoType;
            sqlPara[8].Value = v_para.FileSize;
            sqlPara[9] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlPara[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlPara[9].Value = v_para.Status;
            if (isEmpty)
            {
                try
                {
                    // Eleven slots: the return value at 0 and the ten fields at 1 to 10.
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[11];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    // Taken only when EditMode is 0. The rows go into data, and result is passed
                    // by ref.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140090", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                // Taken for any nonzero EditMode, with the same eleven-slot layout.
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[11];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's hashtable replaces result, so for a nonzero EditMode the
                    // caller reads output from result, not data.
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140090", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Self-contained variant for FTSP_140092, with its own connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_140092 v_para)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                CRunReturn result = this.Run(v_para, conn, trans);
                if (result.IsSuccess)
                {
                    trans.Commit();
                }
                return result;
            }         
        }

        /// <summary>
        /// Runs FTSP_140092 with DirID alone. isEmpty starts true and stays true, so the query
        /// accessor returns rows into data.
        /// </summary>
        public CRunReturn Run(CPara_140092 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isEmpty = true;
            DataTable data = new DataTable();
            Hashtable result = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";
            SqlParameter[] sqlPara = new SqlParameter[1];
            sqlPara[0] = new SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
            sqlPara[0].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
            sqlPara[0].Value = v_para.DirID;
            if (isEmpty)
            {
                try
                {
                    // Two slots: the return value at 0 and DirID at 1.
                    SqlParameter[] ReturnValueSqlPara = new SqlParameter[2];
                    if (sqlPara.Length > 0)
                    {
                        sqlPara.CopyTo(ReturnValueSqlPara, 1);
                    }
                    ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                    // result is passed by ref here as well, so the CRunReturn may carry both rows
                    // and hashtable content.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140092", ReturnValueSqlPara, v_connection, v_transaction, ref result);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] ReturnValueSqlPara = new SqlParameter[2];
                if (sqlPara.Length > 0)
                {
                    sqlPara.CopyTo(ReturnValueSqlPara, 1);
                }
                ReturnValueSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ReturnValueSqlPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    result = CSqlServerDataEditAcess.Instance().Run(
                        "FTSP_140092", ReturnValueSqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    errMsg = e.Message;
                }
            }

            // Even a query-only call rolls back the caller's transaction when it fails.
            CRunReturn re = new CRunReturn(isSuccess, errMsg, data, result);
            if (!re.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return re;
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and lets the
        /// CQueryPara_140037 object run its own query with it. The connection is disposed as soon
        /// as the table is returned.
        /// </summary>
        public DataTable Query(CQueryPara_140037 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Uses the caller's connection and does not dispose it, so the caller keeps ownership.
        /// </summary>
        public DataTable Query(CQueryPara_140037 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form with no connection argument. Paging, sort column and OrderDirection go
        /// straight to the parameter object, which reports the total row count.
        /// </summary>
        public DataTable Query(CQueryPara_140037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // o_allrecord_cnt ends up holding whatever the parameter object's Query writes to its
            // own out argument.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged form on the caller's connection. Here the connection is passed after the out
        /// count, matching the parameter object's signature.
        /// </summary>
        public DataTable Query(CQueryPara_140037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// Same pattern for CQueryPara_140040: a fresh connection, scoped to a single query call.
        /// </summary>
        public DataTable Query(CQueryPara_140040 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// The caller's connection is passed through unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_140040 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The paging values are forwarded without checks. Any handling of page size or index is
        /// left to the CQueryPara_140040 object.
        /// </summary>
        public DataTable Query(CQueryPara_140040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, with the total count returned through
        /// o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_140040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// CQueryPara_140042 runs on a connection created here and disposed when the using block
        /// ends.
        /// </summary>
        public DataTable Query(CQueryPara_140042 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Delegates to the parameter object on the connection given, leaving its lifetime to the
        /// caller.
        /// </summary>
        public DataTable Query(CQueryPara_140042 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The paged call forwards size, index, sort and direction, and returns the count through
        /// the out argument.
        /// </summary>
        public DataTable Query(CQueryPara_140042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Connection-bearing paged form for CQueryPara_140042.
        /// </summary>
        public DataTable Query(CQueryPara_140042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		#endregion

		#region CFile.cs
        /// <summary>
        /// CQueryPara_140063 gets its own short-lived connection built from the current connection
        /// string.
        /// </summary>
        public DataTable Query(CQueryPara_140063 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Runs on the caller's connection, for example one that already holds other work.
        /// </summary>
        public DataTable Query(CQueryPara_140063 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form with no connection. The parameter object's Query decides how it connects.
        /// </summary>
        public DataTable Query(CQueryPara_140063 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged form on the caller's connection. The total record count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_140063 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

		#endregion

	}


}
