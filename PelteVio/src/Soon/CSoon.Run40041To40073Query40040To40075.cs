/*
 * Runs three stored procedures and passes many queries through for CSoon. Each Run overload that
 * takes a connection and transaction turns fields of its CPara_ object into SqlParameters and puts
 * a @tradesysreturn return-value slot first. It then calls either the query access layer (a
 * DataTable plus a Hashtable of returned parameters) or the edit access layer (Hashtable only),
 * chosen by a local useTable flag. Errors become a failed CRunReturn carrying the exception
 * message, and a live transaction is rolled back. The connection-less Run overloads open a
 * connection, begin a transaction, delegate, and commit only on success, while the Query overloads
 * just forward to the parameter object's own Query.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Soon
{
    public partial class CSoon
    {
        #region 本地程序执行的操作列表

        /// <summary>
        /// Calls FTSP_40041 with one input, CustID, and three parameters for LinkName, LinkTel and
        /// LinkEmail that are given no value. Exceptions from the access call are caught, not
        /// thrown, so callers must check IsSuccess on the returned CRunReturn; when it is false, a
        /// transaction passed in that was still open has already been rolled back.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_40041 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed at true, so only the query-access branch below runs for this procedure;
            // setting it to false would route the call through the edit access layer, which
            // returns no DataTable.
            bool useTable = true;
            // Starts as an empty table, so a failure still hands CRunReturn an empty table rather
            // than null.
            DataTable results = new DataTable();
            // Starts empty; the query layer receives it by reference, and the edit layer's result
            // replaces it.
            Hashtable returnParas = new Hashtable();
            // Success is assumed until a catch block clears it; the message stays empty on
            // success.
            bool isSuccess = true;
            string message = "";

            SqlParameter pCustID;
            SqlParameter pLinkName;
            SqlParameter pLinkTel;
            SqlParameter pLinkEmail;

            // Holds the procedure's own parameters in the order they are later copied behind the
            // return-value slot.
            SqlParameter[] ptr_Paras = new SqlParameter[4];
            // Each parameter's SQL type and direction come from the ParaDescription table, keyed
            // by name and direction, not from the property's .NET type; CustID is the only one of
            // the four given a value.
            pCustID = new SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            pCustID.Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            pCustID.Value = v_para.CustID;
            
            // Looked up under the ReturnValue key, but the Direction actually set is whatever
            // IoType that entry holds. No Value is assigned, and nothing the procedure puts in
            // this parameter is read in this method.
            pLinkName = new SqlParameter("@LinkName", v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].DataType);
            pLinkName.Direction = v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].IoType;
            
            pLinkTel = new SqlParameter("@LinkTel", v_para.ParaDescription["LinkTel", System.Data.ParameterDirection.ReturnValue].DataType);
            pLinkTel.Direction = v_para.ParaDescription["LinkTel", System.Data.ParameterDirection.ReturnValue].IoType;
            
            pLinkEmail = new SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].DataType);
            pLinkEmail.Direction = v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].IoType;
            
            // This order decides the positions after the return slot: CustID lands at index 1,
            // LinkName at 2, LinkTel at 3 and LinkEmail at 4.
            ptr_Paras[0] = pCustID;
            ptr_Paras[1] = pLinkName;
            ptr_Paras[2] = pLinkTel;
            ptr_Paras[3] = pLinkEmail;
            

            // useTable is a constant here, so the choice between the query and edit layers is
            // fixed per procedure rather than per call.
            if (useTable)
            {
                try
                {
                    // One slot larger than ptr_Paras: 4 procedure parameters plus @tradesysreturn
                    // make 5. If a parameter is added above, this size must grow with it, or
                    // CopyTo at offset 1 throws because the target is too short.
                    SqlParameter[] returnVal_Paras = new SqlParameter[5];
                    if (ptr_Paras.Length > 0)
                    {
                        // Always true here, since ptr_Paras has a fixed length of 4; copying to
                        // offset 1 leaves index 0 free for the return value.
                        ptr_Paras.CopyTo(returnVal_Paras, 1);
                    }
                    // Index 0 receives the procedure's integer RETURN status under the name
                    // @tradesysreturn.
                    returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;

                    // The query layer returns the result set as a DataTable and receives
                    // returnParas by reference.
                    results = CSqlServerDataQueryAcess.Instance().Run("FTSP_40041", returnVal_Paras, v_connection, v_transaction, ref returnParas);
                }
                catch (Exception e)
                {
                    // The exception is not rethrown; only its Message reaches the caller, through
                    // CRunReturn.
                    isSuccess = false;
                    message = e.Message;
                }
            }
            else
            {
                // In this branch the parameter array is built outside the try, so an error while
                // building it propagates to the caller instead of becoming a failed CRunReturn.
                SqlParameter[] returnVal_Paras = new SqlParameter[5];
                if (ptr_Paras.Length > 0)
                {
                    ptr_Paras.CopyTo(returnVal_Paras, 1);
                }
                returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit layer returns only the Hashtable of returned parameters; results
                    // stays the empty DataTable.
                    returnParas = CSqlServerDataEditAcess.Instance().Run("FTSP_40041", returnVal_Paras, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    message = e.Message;
                }
            }

            // Bundles the outcome; results and returnParas are passed as they stand, even after a
            // failure.
            CRunReturn o_ret = new CRunReturn(isSuccess, message, results, returnParas);
            // Rolls back only on failure, and only if a transaction was supplied and is still
            // open: SqlTransaction.Connection becomes null once the transaction has been committed
            // or rolled back, so this check keeps Rollback off a finished transaction. On success
            // nothing is committed here; the caller owns the commit.
            if (!o_ret.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return o_ret;
        }
        /// <summary>
        /// Entry point that owns its connection and transaction: it opens a connection from
        /// CEnvironment's current connection string, begins a transaction, runs the three-argument
        /// overload, and commits only when that reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_40047 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction must exist before delegating, because the overload below rolls
                // it back itself on failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn o_ret = Run(v_para, v_connection, v_transaction);
                // There is no rollback here on failure, because the delegated overload already did
                // it. Leaving the using block disposes the connection on every path, including the
                // early return.
                if (o_ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return o_ret;
            }
        }
        /// <summary>
        /// Calls FTSP_40047 with three input parameters, SoonId, OperatorType and PayOpCode, all
        /// taking their values from v_para.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_40047 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // False, so this procedure goes through the edit access layer: the returned CRunReturn
            // carries an empty DataTable and only the Hashtable of returned parameters.
            bool useTable = false;
            DataTable results = new DataTable();
            Hashtable returnParas = new Hashtable();
            bool isSuccess = true;
            string message = "";

            SqlParameter pSoonId;
            SqlParameter pOperatorType;
            SqlParameter pPayOpCode;

            // Three procedure parameters; with the return slot the array sent is 4 long, with
            // SoonId at 1, OperatorType at 2 and PayOpCode at 3.
            SqlParameter[] ptr_Paras = new SqlParameter[3];
            pSoonId = new SqlParameter("@SoonId", v_para.ParaDescription["SoonId", System.Data.ParameterDirection.Input].DataType);
            pSoonId.Direction = v_para.ParaDescription["SoonId", System.Data.ParameterDirection.Input].IoType;
            pSoonId.Value = v_para.SoonId;
            
            pOperatorType = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].DataType);
            pOperatorType.Direction = v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].IoType;
            pOperatorType.Value = v_para.OperatorType;
            
            pPayOpCode = new SqlParameter("@PayOpCode", v_para.ParaDescription["PayOpCode", System.Data.ParameterDirection.Input].DataType);
            pPayOpCode.Direction = v_para.ParaDescription["PayOpCode", System.Data.ParameterDirection.Input].IoType;
            pPayOpCode.Value = v_para.PayOpCode;
            
            ptr_Paras[0] = pSoonId;
            ptr_Paras[1] = pOperatorType;
            ptr_Paras[2] = pPayOpCode;
            

            // Not taken while useTable is false; it builds the same 4-slot array as the edit
            // branch, so flipping the flag alone switches the access layer.
            if (useTable)
            {
                try
                {
                    SqlParameter[] returnVal_Paras = new SqlParameter[4];
                    if (ptr_Paras.Length > 0)
                    {
                        ptr_Paras.CopyTo(returnVal_Paras, 1);
                    }
                    returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;

                    results = CSqlServerDataQueryAcess.Instance().Run("FTSP_40047", returnVal_Paras, v_connection, v_transaction, ref returnParas);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    message = e.Message;
                }
            }
            else
            {
                // Same layout as above: index 0 is the return status and indices 1 to 3 are the
                // inputs.
                SqlParameter[] returnVal_Paras = new SqlParameter[4];
                if (ptr_Paras.Length > 0)
                {
                    ptr_Paras.CopyTo(returnVal_Paras, 1);
                }
                returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The result replaces the initial empty Hashtable; if the call throws,
                    // returnParas keeps that empty table.
                    returnParas = CSqlServerDataEditAcess.Instance().Run("FTSP_40047", returnVal_Paras, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    message = e.Message;
                }
            }

            CRunReturn o_ret = new CRunReturn(isSuccess, message, results, returnParas);
            // Same guard as the other overloads: it rolls back only on failure, and only while the
            // transaction still has a connection.
            if (!o_ret.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return o_ret;
        }
        /// <summary>
        /// 规格默认设置
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_40073 v_para)
        {
            // Same pattern as the CPara_40047 wrapper: it owns the connection and transaction,
            // commits only on success, and leaves the rollback to the delegated overload.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn o_ret = Run(v_para, v_connection, v_transaction);
                if (o_ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return o_ret;
            }
        }
        /// <summary>
        /// 规格默认设置
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_40073 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // True, so FTSP_40073 runs through the query layer, and the CRunReturn can carry a
            // result set as well as returned parameters.
            bool useTable = true;
            DataTable results = new DataTable();
            Hashtable returnParas = new Hashtable();
            bool isSuccess = true;
            string message = "";

            SqlParameter pIsDefault;
            SqlParameter pSpecGuid;

            // Two inputs, IsDefault and SpecGuid; the array sent to the database is 3 long, with
            // the return status at index 0.
            SqlParameter[] ptr_Paras = new SqlParameter[2];
            // Type and direction come from ParaDescription, so a change to how IsDefault is typed
            // is made in that description, not here.
            pIsDefault = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", System.Data.ParameterDirection.Input].DataType);
            pIsDefault.Direction = v_para.ParaDescription["IsDefault", System.Data.ParameterDirection.Input].IoType;
            pIsDefault.Value = v_para.IsDefault;
            
            pSpecGuid = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", System.Data.ParameterDirection.Input].DataType);
            pSpecGuid.Direction = v_para.ParaDescription["SpecGuid", System.Data.ParameterDirection.Input].IoType;
            pSpecGuid.Value = v_para.SpecGuid;
            
            ptr_Paras[0] = pIsDefault;
            ptr_Paras[1] = pSpecGuid;
            

            if (useTable)
            {
                try
                {
                    SqlParameter[] returnVal_Paras = new SqlParameter[3];
                    if (ptr_Paras.Length > 0)
                    {
                        ptr_Paras.CopyTo(returnVal_Paras, 1);
                    }
                    returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;

                    // Any result set of FTSP_40073 becomes results; on an exception, results stays
                    // empty and isSuccess turns false.
                    results = CSqlServerDataQueryAcess.Instance().Run("FTSP_40073", returnVal_Paras, v_connection, v_transaction, ref returnParas);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    message = e.Message;
                }
            }
            else
            {
                // Not reached while useTable is true.
                SqlParameter[] returnVal_Paras = new SqlParameter[3];
                if (ptr_Paras.Length > 0)
                {
                    ptr_Paras.CopyTo(returnVal_Paras, 1);
                }
                returnVal_Paras[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                returnVal_Paras[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    returnParas = CSqlServerDataEditAcess.Instance().Run("FTSP_40073", returnVal_Paras, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    message = e.Message;
                }
            }

            CRunReturn o_ret = new CRunReturn(isSuccess, message, results, returnParas);
            // Rolls back only on failure with a live transaction; the commit stays with the
            // caller.
            if (!o_ret.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return o_ret;
        }
        #endregion

        #region 本地程序执行的查询操作列表

        /// <summary>
        /// Runs the 40040 query on a connection created here and disposed as soon as the query
        /// returns. The connection is not opened here, so v_para.Query receives it closed. The
        /// returned DataTable is disconnected and stays usable after disposal.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40040 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Uses the caller's connection, which the caller keeps owning and disposing, so several
        /// queries can share one connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40040 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form without a connection, so v_para supplies its own. The page size, page index,
        /// sort column and direction are passed on unchanged, and o_allrecord_cnt receives whatever
        /// count v_para.Query reports.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned before the call, but the callee's out argument always overwrites it, so
            // callers see the count v_para.Query sets.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection; in v_para.Query's argument list the connection
        /// comes last, after the out count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Same four-overload pattern for CQueryPara_40043: this overload creates its own
        /// connection and disposes it once the table is returned.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40043 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Caller-owned connection; nothing is disposed here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40043 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged without a connection; the count comes back through o_allrecord_cnt.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40044 follows the same pattern; all query logic and sorting live in the
        /// parameter object, so changes to results belong there.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40044 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40044 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// The zero is overwritten by the out argument of v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// For CQueryPara_40045, v_sort is passed through untouched; any check or mapping of the
        /// sort expression happens inside v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40045 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40045 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paging arguments reach v_para.Query unchanged, with no range check here on page size or
        /// index.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40046 query on a connection made from CEnvironment's current connection
        /// string that lives only for this call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40046 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40046 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public System.Data.DataTable Query(CQueryPara_40046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Passes the caller's connection to the paged query; the out count follows the same
        /// zero-then-overwrite pattern.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40055 on a one-shot connection, which the using block disposes even if
        /// v_para.Query throws; unlike Run, no exception is caught here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40055 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40055 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public System.Data.DataTable Query(CQueryPara_40055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged with the caller's connection; ownership of the connection stays with the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40062 over a connection scoped to this call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40062 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40062 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form in which v_para picks the connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40064 uses the same delegation; no Query overload creates or passes a
        /// transaction.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40064 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40064 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged without a connection; the total comes back through the out argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40064 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40064 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40071 with a connection created and disposed here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40071 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40071 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form; the total count is whatever v_para reports.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40072: exceptions from v_para.Query propagate to the caller after the
        /// connection is disposed.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40072 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40072 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public System.Data.DataTable Query(CQueryPara_40072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection, which is passed as the final argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40074 on a connection that lives only for this call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40074 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40074 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form; v_pageindex and v_pagesize are interpreted by v_para.Query, not here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40074 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40074 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40075 with a connection created here and disposed on return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40075 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40075 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged without a connection; v_para decides where it connects.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40051 follows the same pattern, with the sort string forwarded as given.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40051 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40051 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form; the count parameter is zeroed, then set by the callee.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40056 on a call-scoped connection; the DataTable outlives it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40056 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40056 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        public System.Data.DataTable Query(CQueryPara_40056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged on the caller's connection; nothing here opens or closes it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40069 with a connection owned and disposed by this overload.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40069 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40069 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form with no connection argument; the parameter object supplies one.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        public System.Data.DataTable Query(CQueryPara_40069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_40054 on a connection that is disposed when the query returns.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40054 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        public System.Data.DataTable Query(CQueryPara_40054 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Paged form without a connection; the count arrives through the out argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection; the result and count come straight from
        /// v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_40054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
    }
}
