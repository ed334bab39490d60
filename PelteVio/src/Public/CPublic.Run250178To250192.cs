/*
 * Runs a set of SQL Server stored procedures in one repeated pattern, with one Run overload per
 * parameter class. Each three-argument overload copies the parameter object's properties into
 * SqlParameters, takes each one's SQL type and direction from the object's ParaDescription lookup,
 * and puts a return-value slot in front. It then sends the array either to the query accessor,
 * which yields a DataTable, or to the edit accessor, which yields output values, choosing by
 * EditMode where the class sends one. Exceptions inside the try blocks become a failed CRunReturn
 * carrying the exception message, and the supplied transaction is then rolled back. Each
 * single-argument overload opens its own connection and transaction, delegates to the matching
 * three-argument overload, and commits only when that call reports success.
 */
using System;
using System.Web;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using BranoMex.SDK;

namespace PelteVio.Public
{
    public partial class CPublic
    {
        /// <summary>
        /// Builds the seven arguments for FTSP_250178 and runs it on the caller's connection and
        /// transaction. The caller owns both. This method never commits, but on failure it rolls
        /// the transaction back. That undoes any earlier work the caller did in the same
        /// transaction and leaves the transaction unusable afterwards.
        /// </summary>
        public CRunReturn Run(CPara_250178 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Picks the accessor further down: only EditMode 0 takes the query path, and any other
            // value takes the edit path.
            bool IsQuery = false;
            // Stays an empty, non-null table unless the query path succeeds, so callers get an
            // empty DataTable on the edit path and after a caught error.
            DataTable _retDS = new DataTable();
            Hashtable _outputParaValues = new Hashtable();
            // Starts true and is cleared only in the catch blocks; together with the empty message
            // it forms the success result.
            bool runSuccess = true;
            string strErrMsg = "";
            // One slot per procedure argument. The size must match the assignments below, because
            // a slot left unfilled stays null and is still copied into runParas.
            SqlParameter[] paras = new SqlParameter[7];
            // Example: EditMode 0 sends the call to the query accessor and returns rows in a
            // DataTable, while a value such as 1 sends it to the edit accessor and only output
            // values come back. Either way EditMode also reaches the procedure as @EditMode.
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            // Each parameter looks up its descriptor by name plus a direction key, then takes its
            // SqlDbType and its actual Direction from that descriptor. Direction comes from
            // IoType, not from the key used in the lookup.
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            paras[1].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.SourceID;
            paras[2] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.TableName;
            paras[3] = new SqlParameter("@OverExist", v_para.ParaDescription["OverExist", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["OverExist", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.OverExist;
            // Both DestField parameters are looked up under InputOutput. Their current values are
            // sent in, and whatever the procedure writes back can be returned through the
            // output-value table.
            paras[4] = new SqlParameter("@DestFieldOut1", v_para.ParaDescription["DestFieldOut1", ParameterDirection.InputOutput].DataType);
            paras[4].Direction = v_para.ParaDescription["DestFieldOut1", ParameterDirection.InputOutput].IoType;
            paras[4].Value = v_para.DestFieldOut1;
            paras[5] = new SqlParameter("@DestFieldOut2", v_para.ParaDescription["DestFieldOut2", ParameterDirection.InputOutput].DataType);
            paras[5].Direction = v_para.ParaDescription["DestFieldOut2", ParameterDirection.InputOutput].IoType;
            paras[5].Value = v_para.DestFieldOut2;
            paras[6] = new SqlParameter("@MaxFieldCount", v_para.ParaDescription["MaxFieldCount", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["MaxFieldCount", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.MaxFieldCount;
            if (IsQuery)
            {
                try
                {
                    // Sized paras.Length + 1 so the return value fits at index 0. Here 7 + 1 = 8,
                    // and CopyTo at offset 1 moves paras[0] to runParas[1] and paras[6] to
                    // runParas[7]. If the two sizes drift apart, CopyTo throws an
                    // ArgumentException.
                    SqlParameter[] runParas = new SqlParameter[8];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                // Slot 0 carries the procedure's integer RETURN value, kept separate from the
                // named arguments.
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor returns the result rows and takes the output-value table
                    // by ref, so both the rows and any output values can reach the CRunReturn.
                    _retDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_250178", runParas, v_connection, v_transaction, ref _outputParaValues);
                }
                catch (Exception exp)
                {
                    // Any exception from building runParas or from the call becomes a failed
                    // result that keeps only the message text; the exception type and stack trace
                    // are dropped.
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            else
            {
                // Unlike the query branch, the array setup here sits outside the try. An exception
                // from it leaves the method directly instead of becoming a failed CRunReturn, and
                // no rollback happens here.
                SqlParameter[] runParas = new SqlParameter[8];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only the output-value table, which replaces the
                    // empty Hashtable; _retDS stays empty on this path.
                    _outputParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250178", runParas, v_connection, v_transaction);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            // Bundles the flag, message, table and output values. Rollback is then decided from
            // the object's IsSuccess.
            CRunReturn rtnObj = new CRunReturn(runSuccess, strErrMsg, _retDS, _outputParaValues);
            if (rtnObj.IsSuccess == false)
            {
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back, so this check skips a transaction that is already finished. A null
                // transaction is accepted and simply gets no rollback.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return rtnObj;
        }

        /// <summary>
        /// Runs FTSP_250179 as its own unit of work. It opens a connection from the current
        /// environment's connection string, begins a transaction on it, and delegates to the
        /// three-argument overload.
        /// </summary>
        public CRunReturn Run(CPara_250179 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which throws on a closed
                // connection.
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();
                CRunReturn rtnObj = Run(v_para, _conn, _trans);
                // Nothing happens here on failure, because the three-argument overload has already
                // rolled the transaction back. If that overload throws instead, this method
                // neither commits nor rolls back, and the using block disposes the connection with
                // the transaction unfinished.
                if (rtnObj.IsSuccess == true)
                {
                    _trans.Commit();
                }
                // Returning inside using still disposes the connection after the commit, and the
                // returned DataTable stays readable because it is a disconnected object.
                return rtnObj;
            }
        }

        public CRunReturn Run(CPara_250179 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool IsQuery = false;
            DataTable _retDS = new DataTable();
            Hashtable _outputParaValues = new Hashtable();
            bool runSuccess = true;
            string strErrMsg = "";
            // Fourteen slots, filled at indexes 0 through 13 in the order below, so runParas needs
            // 14 + 1 = 15.
            SqlParameter[] paras = new SqlParameter[14];
            // Only EditMode 0 reads through the query accessor; every other mode runs through the
            // edit accessor.
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            // The descriptor for ID is looked up under the InputOutput key; if the lookup for that
            // name and key finds nothing, this line is outside any try and the failure leaves the
            // method.
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ModuleID;
            paras[3] = new SqlParameter("@RelateTable", v_para.ParaDescription["RelateTable", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["RelateTable", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.RelateTable;
            paras[4] = new SqlParameter("@RelateTableID", v_para.ParaDescription["RelateTableID", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["RelateTableID", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.RelateTableID;
            paras[5] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.TableName;
            paras[6] = new SqlParameter("@TableDesc", v_para.ParaDescription["TableDesc", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["TableDesc", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.TableDesc;
            paras[7] = new SqlParameter("@IsPrivate", v_para.ParaDescription["IsPrivate", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["IsPrivate", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.IsPrivate;
            paras[8] = new SqlParameter("@IsProduct", v_para.ParaDescription["IsProduct", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["IsProduct", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.IsProduct;
            paras[9] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.IsHide;
            paras[10] = new SqlParameter("@ControlTable", v_para.ParaDescription["ControlTable", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["ControlTable", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.ControlTable;
            paras[11] = new SqlParameter("@ControlFieldName", v_para.ParaDescription["ControlFieldName", ParameterDirection.Input].DataType);
            paras[11].Direction = v_para.ParaDescription["ControlFieldName", ParameterDirection.Input].IoType;
            paras[11].Value = v_para.ControlFieldName;
            paras[12] = new SqlParameter("@RelateTableFK", v_para.ParaDescription["RelateTableFK", ParameterDirection.Input].DataType);
            paras[12].Direction = v_para.ParaDescription["RelateTableFK", ParameterDirection.Input].IoType;
            paras[12].Value = v_para.RelateTableFK;
            paras[13] = new SqlParameter("@RelateTableMainTable", v_para.ParaDescription["RelateTableMainTable", ParameterDirection.Input].DataType);
            paras[13].Direction = v_para.ParaDescription["RelateTableMainTable", ParameterDirection.Input].IoType;
            paras[13].Value = v_para.RelateTableMainTable;
            if (IsQuery)
            {
                try
                {
                    // Holds 15 slots: the return value at 0 and paras[0..13] copied to
                    // runParas[1..14].
                    SqlParameter[] runParas = new SqlParameter[15];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Returns the procedure's rows as the result table, and any output values come
                    // back through the ref Hashtable.
                    _retDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_250179", runParas, v_connection, v_transaction, ref _outputParaValues);
                }
                catch (Exception exp)
                {
                    // Keeps only the message; the empty _retDS and whatever the output table holds
                    // at this point go into the result.
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            else
            {
                // Built outside the try, like the other edit branches, so an error here is not
                // turned into a failed result.
                SqlParameter[] runParas = new SqlParameter[15];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // No rows are read on this path; the caller sees an empty DataTable plus the
                    // output values.
                    _outputParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250179", runParas, v_connection, v_transaction);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            CRunReturn rtnObj = new CRunReturn(runSuccess, strErrMsg, _retDS, _outputParaValues);
            // A failed call rolls back the caller's transaction, not just this procedure's work.
            if (rtnObj.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return rtnObj;
        }

        /// <summary>
        /// Runs FTSP_250180 in its own connection and transaction, committing only when the
        /// three-argument overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_250180 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();
                // Passes the fresh connection and transaction on, so everything the procedure does
                // is committed or undone as one unit.
                CRunReturn rtnObj = Run(v_para, _conn, _trans);
                if (rtnObj.IsSuccess == true)
                {
                    _trans.Commit();
                }
                return rtnObj;
            }
        }

        /// <summary>
        /// Runs FTSP_250180 with nine arguments. No EditMode is sent here and IsQuery keeps its
        /// initial false, so execution takes the edit branch and _retDS comes back empty.
        /// </summary>
        public CRunReturn Run(CPara_250180 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool IsQuery = false;
            DataTable _retDS = new DataTable();
            Hashtable _outputParaValues = new Hashtable();
            bool runSuccess = true;
            string strErrMsg = "";
            // Nine slots with no EditMode entry, which makes runParas 9 + 1 = 10.
            SqlParameter[] paras = new SqlParameter[9];
            paras[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.ModuleID;
            paras[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            paras[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.BillID;
            paras[2] = new SqlParameter("@LocateID", v_para.ParaDescription["LocateID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["LocateID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.LocateID;
            paras[3] = new SqlParameter("@IsRemind", v_para.ParaDescription["IsRemind", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["IsRemind", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.IsRemind;
            paras[4] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["RemindTime", ParameterDirection.Input].IoType;
            // RemindTime travels as a string and is not parsed here. A value that is blank after
            // trimming, or that contains the text 1900-01-01 anywhere, is sent as SQL NULL; for
            // example, "   " trims to "" and becomes DBNull. Any other text, including text that
            // is not a valid date, is passed through for the server to convert. RemindTime must
            // not be null, because Trim is called on it outside any try.
            if (v_para.RemindTime.Trim() == "" || v_para.RemindTime.Trim().IndexOf("1900-01-01") != -1)
            {
                paras[4].Value = DBNull.Value;
            }
            else
            {
                // The untrimmed original is sent, so any surrounding spaces reach the server.
                paras[4].Value = v_para.RemindTime;
            }
            paras[5] = new SqlParameter("@RemindOpCode", v_para.ParaDescription["RemindOpCode", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["RemindOpCode", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.RemindOpCode;
            paras[6] = new SqlParameter("@ToUserList", v_para.ParaDescription["ToUserList", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["ToUserList", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.ToUserList;
            paras[7] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["Subject", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.Subject;
            paras[8] = new SqlParameter("@RemindInfo", v_para.ParaDescription["RemindInfo", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["RemindInfo", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.RemindInfo;
            if (IsQuery)
            {
                try
                {
                    // Ten slots, with the nine arguments shifted to indexes 1 through 9 after the
                    // return value.
                    SqlParameter[] runParas = new SqlParameter[10];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    _retDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_250180", runParas, v_connection, v_transaction, ref _outputParaValues);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            else
            {
                // Same layout as the query branch: return value at 0, the nine arguments after it.
                SqlParameter[] runParas = new SqlParameter[10];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The output-value table from the edit accessor replaces the empty Hashtable;
                    // no rows are read.
                    _outputParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250180", runParas, v_connection, v_transaction);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            CRunReturn rtnObj = new CRunReturn(runSuccess, strErrMsg, _retDS, _outputParaValues);
            // Rolls back the caller's transaction on failure, unless it is null or already
            // finished.
            if (rtnObj.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return rtnObj;
        }

        /// <summary>
        /// Runs FTSP_250182 in its own connection and transaction, committing only on a successful
        /// result.
        /// </summary>
        public CRunReturn Run(CPara_250182 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();
                CRunReturn rtnObj = Run(v_para, _conn, _trans);
                if (rtnObj.IsSuccess == true)
                {
                    // Commit is reached only when IsSuccess is true; a failed result has already
                    // had its transaction rolled back by the three-argument overload.
                    _trans.Commit();
                }
                return rtnObj;
            }
        }

        public CRunReturn Run(CPara_250182 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool IsQuery = false;
            DataTable _retDS = new DataTable();
            Hashtable _outputParaValues = new Hashtable();
            bool runSuccess = true;
            string strErrMsg = "";
            // Thirteen slots at indexes 0 through 12, so runParas below needs 13 + 1 = 14.
            SqlParameter[] paras = new SqlParameter[13];
            // EditMode 0 returns rows through the query accessor; any nonzero mode goes through
            // the edit accessor.
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["QueryKind", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.QueryKind;
            paras[3] = new SqlParameter("@QueryDetailID", v_para.ParaDescription["QueryDetailID", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["QueryDetailID", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.QueryDetailID;
            paras[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.FieldName;
            paras[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.FieldCaption;
            paras[6] = new SqlParameter("@IsSearchBy", v_para.ParaDescription["IsSearchBy", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["IsSearchBy", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.IsSearchBy;
            paras[7] = new SqlParameter("@TableType", v_para.ParaDescription["TableType", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["TableType", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.TableType;
            paras[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[8].Value = v_para.SortID;
            paras[9] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[9].Value = v_para.Status;
            paras[10] = new SqlParameter("@ConditionType", v_para.ParaDescription["ConditionType", ParameterDirection.Input].DataType);
            paras[10].Direction = v_para.ParaDescription["ConditionType", ParameterDirection.Input].IoType;
            paras[10].Value = v_para.ConditionType;
            paras[11] = new SqlParameter("@FixedValue", v_para.ParaDescription["FixedValue", ParameterDirection.Input].DataType);
            paras[11].Direction = v_para.ParaDescription["FixedValue", ParameterDirection.Input].IoType;
            paras[11].Value = v_para.FixedValue;
            paras[12] = new SqlParameter("@ValueType", v_para.ParaDescription["ValueType", ParameterDirection.Input].DataType);
            paras[12].Direction = v_para.ParaDescription["ValueType", ParameterDirection.Input].IoType;
            paras[12].Value = v_para.ValueType;
            if (IsQuery)
            {
                try
                {
                    // Holds 14 slots: the return value at 0 and paras[0..12] copied to
                    // runParas[1..13].
                    SqlParameter[] runParas = new SqlParameter[14];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The rows come back as _retDS, and output values arrive through the ref
                    // Hashtable.
                    _retDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_250182", runParas, v_connection, v_transaction, ref _outputParaValues);
                }
                catch (Exception exp)
                {
                    // The message is all that survives of the exception; the rollback below
                    // follows from the failed flag.
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            else
            {
                // Must stay paras.Length + 1 long, or CopyTo throws before the try is entered.
                SqlParameter[] runParas = new SqlParameter[14];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Only output values come back on this branch, and the result carries an empty
                    // DataTable.
                    _outputParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250182", runParas, v_connection, v_transaction);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            CRunReturn rtnObj = new CRunReturn(runSuccess, strErrMsg, _retDS, _outputParaValues);
            // On failure the shared transaction is rolled back here, so the single-argument
            // wrapper skips its commit.
            if (rtnObj.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return rtnObj;
        }

        /// <summary>
        /// Runs FTSP_250186 in its own connection and transaction, delegating to the three-argument
        /// overload and committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_250186 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();
                CRunReturn rtnObj = Run(v_para, _conn, _trans);
                if (rtnObj.IsSuccess == true)
                {
                    // If Commit itself throws, the exception leaves the method, and the using
                    // block still disposes the connection.
                    _trans.Commit();
                }
                return rtnObj;
            }
        }

        /// <summary>
        /// Runs FTSP_250186 with eight arguments, choosing the accessor from EditMode. As in the
        /// other overloads, ID is looked up under InputOutput, and every other argument under
        /// Input.
        /// </summary>
        public CRunReturn Run(CPara_250186 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool IsQuery = false;
            DataTable _retDS = new DataTable();
            Hashtable _outputParaValues = new Hashtable();
            bool runSuccess = true;
            string strErrMsg = "";
            // Eight slots at indexes 0 through 7, so runParas below needs 8 + 1 = 9.
            SqlParameter[] paras = new SqlParameter[8];
            // Example: EditMode 0 reads rows through the query accessor, while any other mode
            // writes through the edit accessor and returns output values only.
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.ID;
            paras[2] = new SqlParameter("@iTypeID", v_para.ParaDescription["iTypeID", ParameterDirection.Input].DataType);
            paras[2].Direction = v_para.ParaDescription["iTypeID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.iTypeID;
            paras[3] = new SqlParameter("@iTypeName", v_para.ParaDescription["iTypeName", ParameterDirection.Input].DataType);
            paras[3].Direction = v_para.ParaDescription["iTypeName", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.iTypeName;
            paras[4] = new SqlParameter("@Remark", v_para.ParaDescription["Remark", ParameterDirection.Input].DataType);
            paras[4].Direction = v_para.ParaDescription["Remark", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.Remark;
            paras[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            paras[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            paras[5].Value = v_para.SortID;
            paras[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            paras[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.Status;
            paras[7] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            paras[7].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            paras[7].Value = v_para.RecGUID;
            if (IsQuery)
            {
                try
                {
                    // Holds nine slots: the return value at 0 and paras[0..7] copied to
                    // runParas[1..8].
                    SqlParameter[] runParas = new SqlParameter[9];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The result rows become _retDS, and any output values come back through the
                    // ref Hashtable.
                    _retDS = CSqlServerDataQueryAcess.Instance().Run("FTSP_250186", runParas, v_connection, v_transaction, ref _outputParaValues);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            else
            {
                // Sized 8 + 1 like the query branch; a mismatch makes CopyTo throw outside the
                // try.
                SqlParameter[] runParas = new SqlParameter[9];
                if (paras.Length > 0)
                {
                    paras.CopyTo(runParas, 1);
                }
                runParas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                runParas[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's output-value table replaces the empty Hashtable, and
                    // _retDS stays empty.
                    _outputParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250186", runParas, v_connection, v_transaction);
                }
                catch (Exception exp)
                {
                    runSuccess = false;
                    strErrMsg = exp.Message;
                }
            }
            CRunReturn rtnObj = new CRunReturn(runSuccess, strErrMsg, _retDS, _outputParaValues);
            // Rolls back on failure only while the transaction still has a connection, so a
            // transaction that is already finished is left alone.
            if (rtnObj.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return rtnObj;
        }

        /// <summary>
        /// Runs the FTSP_250192 call in its own connection and transaction. It delegates to the
        /// matching three-argument overload and commits only when that call reports success.
        /// </summary>
        public CRunReturn Run(CPara_250192 v_para)
        {
            using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _conn.Open();
                SqlTransaction _trans = _conn.BeginTransaction();
                CRunReturn rtnObj = Run(v_para, _conn, _trans);
                if (rtnObj.IsSuccess == true)
                {
                    // This is reached only on success; on failure the transaction has already been
                    // rolled back, and the connection is disposed either way when the using block
                    // ends.
                    _trans.Commit();
                }
                return rtnObj;
            }
        }
    }
}
