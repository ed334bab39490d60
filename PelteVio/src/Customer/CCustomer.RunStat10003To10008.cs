/*
 * Runs a set of numbered SQL Server stored procedures that share four input filters (OpCodes, a
 * creation-date range and CustType) and six more parameters that carry no value, and wraps each
 * outcome in a CRunReturn. Each three-argument Run builds ten SqlParameters and sends a blank or
 * 1900-01-01 date as DBNull. It puts an integer @tradesysreturn return-value slot in front of them
 * and passes all eleven to the edit-access component, whose hashtable becomes the result. The
 * single-argument overloads open a connection from CEnvironment's current connection string and
 * start a transaction. They delegate to the three-argument overload for the same parameter type
 * and commit only when it reports success. Rollback on failure happens inside the three-argument
 * overloads.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
    
namespace PelteVio.Customer 
{
    public partial class CCustomer
    {
        /// <summary>
        /// Runs FTStatSP_10003 on the caller's connection and transaction and reports the outcome
        /// through IsSuccess and the error text rather than by throwing. The caller keeps the
        /// connection and does the commit. On failure this method rolls back v_transaction itself,
        /// so any earlier work the caller did in that transaction is undone too.
        /// </summary>
        public CRunReturn Run(CPara_stat10003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Chooses the execution path. True reads rows through the query-access component into
            // a DataTable; false runs the procedure through the edit-access component and keeps
            // only its hashtable. As set here it is false, so the result's DataTable stays the
            // empty one created next.
            bool v_isReturnDataTable = false;   
            // Starts empty and is returned empty unless the DataTable path runs, so on the current
            // path the hashtable is the only result data.
            DataTable v_objDataTable = new DataTable();
            // Replaced wholesale by the edit-access call's return value; if that call throws, the
            // result carries this empty table instead.
            System.Collections.Hashtable v_objHashtable = new Hashtable();
            // Stays true unless a catch block runs; it decides both the CRunReturn status and
            // whether the rollback below happens.
            bool v_isSuccess = true;
            // Receives the exception message on failure and stays empty on success.
            string v_strErrCode = ""; 
            
            // Holds ten parameters in fixed order: slots 0-3 are inputs with values from v_para,
            // and slots 4-9 get only a type and a direction. Order matters because the whole array
            // is copied by position into the final list. None of this building is inside a try
            // block, so an exception from a ParaDescription lookup or from reading v_para here
            // reaches the caller without a rollback.
            SqlParameter[] v_objSelectParameters = new SqlParameter[10];
            // Type and direction come from the parameter description, keyed by name plus
            // ParameterDirection.Input, rather than being fixed in code, so editing the
            // description changes what is sent.
            v_objSelectParameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_objSelectParameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_objSelectParameters[0].Value = v_para.OpCodes;												   
            v_objSelectParameters[1] = new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType);
            v_objSelectParameters[1].Direction = v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].IoType;
            // A begin date that is blank, or whose trimmed text contains 1900-01-01 anywhere, is
            // sent as DBNull; for example, ' 1900-01-01 ' becomes DBNull. Any other text is sent
            // as the original untrimmed string, because the trimmed copy is used only for the
            // test. CreateDateBegin must not be null, since Trim is called on it first.
            if ((v_para.CreateDateBegin.Trim()=="") || (v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[1].Value = System.DBNull.Value; } else { v_objSelectParameters[1].Value = v_para.CreateDateBegin; }												   
            v_objSelectParameters[2] = new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType);
            v_objSelectParameters[2].Direction = v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].IoType;
            // The end date follows the same rule. The two bounds are tested independently, so
            // either one can go as DBNull while the other carries a value.
            if ((v_para.CreateDateEnd.Trim()=="") || (v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[2].Value = System.DBNull.Value; } else { v_objSelectParameters[2].Value = v_para.CreateDateEnd; }												   
            v_objSelectParameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_objSelectParameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            // CustType is passed through as given, with no blank or null check.
            v_objSelectParameters[3].Value = v_para.CustType;												   
            // From this slot on, the description is looked up under
            // ParameterDirection.ReturnValue, and the actual Direction comes from that entry's
            // IoType. No Value is assigned to slots 4-9.
            v_objSelectParameters[4] = new SqlParameter("@CustFromSrc", v_para.ParaDescription["CustFromSrc", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[4].Direction = v_para.ParaDescription["CustFromSrc", ParameterDirection.ReturnValue].IoType;
            // Slots 5-9 have the same names in every three-argument overload in this file; only
            // slot 4 changes between procedures.
            v_objSelectParameters[5] = new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[5].Direction = v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[6] = new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[6].Direction = v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[7] = new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[7].Direction = v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            
            // The query-access path runs FTSP_10003, a different name from the FTStatSP_10003 used
            // on the edit path. It returns rows as a DataTable, and further values arrive in
            // v_objHashtable through the ref argument.
            if (v_isReturnDataTable)
            {
                try
                {
                    // Eleven slots: one for the return value plus the ten parameters built above.
                    SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                    // CopyTo with offset 1 places the ten parameters in slots 1-10 and leaves slot
                    // 0 free for the return value set next.
                    if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                    // The return value must sit in slot 0 because the copy started at 1. Int
                    // matches the integer that a SQL Server procedure's RETURN yields.
                    v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_objDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10003", v_objStoredProcParameters, v_connection, v_transaction, ref v_objHashtable);
                }
                catch (Exception e)
                {
                    // The exception is swallowed here; only its message survives, in v_strErrCode.
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                }
            }
            else 
            { 
                // On the edit path, which runs with the flag as set, the array is built before the
                // try block. Any exception while building it is therefore not converted into a
                // failed result.
                SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                
                try
                {
                    // Passes the caller's connection and transaction on unchanged; the returned
                    // hashtable replaces the empty one and becomes the result's hashtable.
                    v_objHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_10003", v_objStoredProcParameters, v_connection, v_transaction);
                } 
                catch (Exception e)
                {
                    // Marks the run as failed so that the rollback check below fires.
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                } 
            }
            // The result is built before any rollback, so it reflects the procedure's outcome. A
            // Rollback that throws would escape this method instead of returning this value.
            CRunReturn v_result = new CRunReturn(v_isSuccess,v_strErrCode,v_objDataTable,v_objHashtable);
            // Rolls back only on failure, and only when a transaction was passed and is still
            // live. SqlTransaction.Connection is null once the transaction has been committed or
            // rolled back, which keeps a second Rollback from throwing.
            if ((!v_result.IsSuccess) && (v_transaction!=null) && (v_transaction.Connection!=null))
            { 
                // This undoes the caller's whole transaction, not just this procedure's work. The
                // single-argument wrappers depend on this and do not roll back themselves.
                v_transaction.Rollback(); 
            }
            return v_result;
        }
        /// <summary>
        /// Entry point for FTStatSP_10004 that owns its connection. It opens one from
        /// CEnvironment's current connection string, runs the three-argument overload in a new
        /// transaction and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_stat10004 v_para)
        {
            // The using block disposes the connection on every exit, including the return inside
            // it and any exception, which also closes it.
            using (SqlConnection v_conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                v_conn.Open();
                // A fresh transaction per call, so this procedure's work is committed or discarded
                // on its own.
                SqlTransaction v_trans = v_conn.BeginTransaction();
                CRunReturn v_result = Run(v_para,v_conn,v_trans);
                // No rollback is needed here on failure, because the three-argument overload has
                // already rolled back v_trans before returning.
                if (v_result.IsSuccess)
	            {
        			v_trans.Commit();
	            }
                // Returning inside the using still disposes the connection after the result is
                // produced. On paths that return normally, the transaction has been committed or
                // rolled back by then.
                return v_result;
            }
        }
        /// <summary>
        /// Follows the same steps as the FTStatSP_10003 overload but runs FTStatSP_10004. Only the
        /// procedure names and the name of slot 4, BussType, differ.
        /// </summary>
        public CRunReturn Run(CPara_stat10004 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Fixed at false, so the edit-access branch below runs and the result's DataTable
            // stays empty.
            bool v_isReturnDataTable = false;   
            DataTable v_objDataTable = new DataTable();
            System.Collections.Hashtable v_objHashtable = new Hashtable();
            bool v_isSuccess = true;
            string v_strErrCode = ""; 
            
            SqlParameter[] v_objSelectParameters = new SqlParameter[10];
            v_objSelectParameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_objSelectParameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_objSelectParameters[0].Value = v_para.OpCodes;												   
            v_objSelectParameters[1] = new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType);
            v_objSelectParameters[1].Direction = v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].IoType;
            // Example: a begin date of spaces only trims to empty and is sent as DBNull. A
            // non-blank value without 1900-01-01 is sent untrimmed.
            if ((v_para.CreateDateBegin.Trim()=="") || (v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[1].Value = System.DBNull.Value; } else { v_objSelectParameters[1].Value = v_para.CreateDateBegin; }												   
            v_objSelectParameters[2] = new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType);
            v_objSelectParameters[2].Direction = v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].IoType;
            // Applies the same blank-or-1900-01-01 test to the end date, independently of the
            // begin date.
            if ((v_para.CreateDateEnd.Trim()=="") || (v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[2].Value = System.DBNull.Value; } else { v_objSelectParameters[2].Value = v_para.CreateDateEnd; }												   
            v_objSelectParameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_objSelectParameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_objSelectParameters[3].Value = v_para.CustType;												   
            // Slot 4 is BussType here. Like slots 5-9, its type and direction come from the
            // ReturnValue-keyed description entry, and it gets no value.
            v_objSelectParameters[4] = new SqlParameter("@BussType", v_para.ParaDescription["BussType", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[4].Direction = v_para.ParaDescription["BussType", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[5] = new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[5].Direction = v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[6] = new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[6].Direction = v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[7] = new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[7].Direction = v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            
            if (v_isReturnDataTable)
            {
                try
                {
                    SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                    // Slots 1-10 receive the ten parameters in order; slot 0 is reserved for the
                    // return value.
                    if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                    v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query path calls FTSP_10004, which differs from the FTStatSP_10004 name
                    // used on the edit path.
                    v_objDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10004", v_objStoredProcParameters, v_connection, v_transaction, ref v_objHashtable);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                }
            }
            else 
            { 
                SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                
                try
                {
                    // On the edit path, the returned hashtable replaces the empty one and the
                    // DataTable is left as created.
                    v_objHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_10004", v_objStoredProcParameters, v_connection, v_transaction);
                } 
                catch (Exception e)
                {
                    // The failure is recorded rather than rethrown; the rollback check below acts
                    // on it.
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                } 
            }
            CRunReturn v_result = new CRunReturn(v_isSuccess,v_strErrCode,v_objDataTable,v_objHashtable);
            // Same guard as in the other overloads: the run failed, a transaction was supplied,
            // and its Connection is still set, so it has not yet been committed or rolled back.
            if ((!v_result.IsSuccess) && (v_transaction!=null) && (v_transaction.Connection!=null))
            { 
                v_transaction.Rollback(); 
            }
            return v_result;
        }
        /// <summary>
        /// Wrapper for FTStatSP_10005 with its own connection and transaction. It commits on
        /// success; on failure it returns the result after the inner overload has already rolled
        /// back.
        /// </summary>
        public CRunReturn Run(CPara_stat10005 v_para)
        {
            using (SqlConnection v_conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                v_conn.Open();
                // Begun on the connection just opened and passed to the inner overload, which
                // rolls it back on failure.
                SqlTransaction v_trans = v_conn.BeginTransaction();
                CRunReturn v_result = Run(v_para,v_conn,v_trans);
                if (v_result.IsSuccess)
	            {
        			v_trans.Commit();
	            }
                return v_result;
            }
        }
        /// <summary>
        /// Runs FTStatSP_10005 on the caller's connection and transaction. Slot 4 is Country, and
        /// everything else follows the same layout as the other three-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_stat10005 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            bool v_isReturnDataTable = false;   
            DataTable v_objDataTable = new DataTable();
            System.Collections.Hashtable v_objHashtable = new Hashtable();
            bool v_isSuccess = true;
            string v_strErrCode = ""; 
            
            SqlParameter[] v_objSelectParameters = new SqlParameter[10];
            v_objSelectParameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_objSelectParameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_objSelectParameters[0].Value = v_para.OpCodes;												   
            v_objSelectParameters[1] = new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType);
            v_objSelectParameters[1].Direction = v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].IoType;
            // When the begin date is set, the raw string is sent. Converting it is left to the
            // parameter type that the description supplies.
            if ((v_para.CreateDateBegin.Trim()=="") || (v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[1].Value = System.DBNull.Value; } else { v_objSelectParameters[1].Value = v_para.CreateDateBegin; }												   
            v_objSelectParameters[2] = new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType);
            v_objSelectParameters[2].Direction = v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].IoType;
            if ((v_para.CreateDateEnd.Trim()=="") || (v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[2].Value = System.DBNull.Value; } else { v_objSelectParameters[2].Value = v_para.CreateDateEnd; }												   
            v_objSelectParameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_objSelectParameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_objSelectParameters[3].Value = v_para.CustType;												   
            // Country slot: it gets only a type and a direction, taken from the ReturnValue-keyed
            // entry.
            v_objSelectParameters[4] = new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[4].Direction = v_para.ParaDescription["Country", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[5] = new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[5].Direction = v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[6] = new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[6].Direction = v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[7] = new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[7].Direction = v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            
            if (v_isReturnDataTable)
            {
                try
                {
                    SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                    if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                    v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_objDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10005", v_objStoredProcParameters, v_connection, v_transaction, ref v_objHashtable);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                }
            }
            else 
            { 
                // Final layout: [0] @tradesysreturn, [1] @OpCodes, [2] @CreateDateBegin, [3]
                // @CreateDateEnd, [4] @CustType, [5] @Country, and [6]-[10] the five shared
                // trailing parameters.
                SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                
                try
                {
                    // Runs FTStatSP_10005; its hashtable is returned inside the CRunReturn.
                    v_objHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_10005", v_objStoredProcParameters, v_connection, v_transaction);
                } 
                catch (Exception e)
                {
                    // The message text is the only failure detail the caller receives; the
                    // exception type and stack are dropped.
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                } 
            }
            CRunReturn v_result = new CRunReturn(v_isSuccess,v_strErrCode,v_objDataTable,v_objHashtable);
            // Rolls back only a failed run whose transaction is still live, as in the other
            // overloads.
            if ((!v_result.IsSuccess) && (v_transaction!=null) && (v_transaction.Connection!=null))
            { 
                v_transaction.Rollback(); 
            }
            return v_result;
        }
        /// <summary>
        /// Wrapper for FTStatSP_10006: it opens a connection, begins a transaction, delegates and
        /// commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_stat10006 v_para)
        {
            using (SqlConnection v_conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                v_conn.Open();
                SqlTransaction v_trans = v_conn.BeginTransaction();
                CRunReturn v_result = Run(v_para,v_conn,v_trans);
                // Commits only after a successful inner run. A failed run has already been rolled
                // back, so nothing is left to commit.
                if (v_result.IsSuccess)
	            {
        			v_trans.Commit();
	            }
                return v_result;
            }
        }
        /// <summary>
        /// The FTStatSP_10006 overload, with District in slot 4 and the usual layout otherwise.
        /// </summary>
        public CRunReturn Run(CPara_stat10006 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Fixed at false, so only the hashtable from the edit-access call is returned.
            bool v_isReturnDataTable = false;   
            DataTable v_objDataTable = new DataTable();
            System.Collections.Hashtable v_objHashtable = new Hashtable();
            bool v_isSuccess = true;
            string v_strErrCode = ""; 
            
            SqlParameter[] v_objSelectParameters = new SqlParameter[10];
            v_objSelectParameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_objSelectParameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_objSelectParameters[0].Value = v_para.OpCodes;												   
            v_objSelectParameters[1] = new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType);
            v_objSelectParameters[1].Direction = v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].IoType;
            // A begin date that is blank or contains 1900-01-01 goes as DBNull; any other value is
            // sent unchanged.
            if ((v_para.CreateDateBegin.Trim()=="") || (v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[1].Value = System.DBNull.Value; } else { v_objSelectParameters[1].Value = v_para.CreateDateBegin; }												   
            v_objSelectParameters[2] = new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType);
            v_objSelectParameters[2].Direction = v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].IoType;
            if ((v_para.CreateDateEnd.Trim()=="") || (v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[2].Value = System.DBNull.Value; } else { v_objSelectParameters[2].Value = v_para.CreateDateEnd; }												   
            v_objSelectParameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_objSelectParameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_objSelectParameters[3].Value = v_para.CustType;												   
            // District slot: it gets only a type and a direction, taken from the ReturnValue-keyed
            // entry, and no value.
            v_objSelectParameters[4] = new SqlParameter("@District", v_para.ParaDescription["District", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[4].Direction = v_para.ParaDescription["District", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[5] = new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[5].Direction = v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[6] = new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[6].Direction = v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[7] = new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[7].Direction = v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            
            if (v_isReturnDataTable)
            {
                try
                {
                    SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                    if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                    v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query path would run FTSP_10006 and fill both the DataTable and, through
                    // ref, the hashtable.
                    v_objDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10006", v_objStoredProcParameters, v_connection, v_transaction, ref v_objHashtable);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                }
            }
            else 
            { 
                SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                // Offset 1 leaves slot 0 for @tradesysreturn, so the ten parameters land in slots
                // 1-10.
                if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                
                try
                {
                    // Runs FTStatSP_10006 on the caller's connection and transaction; the returned
                    // hashtable becomes the result's hashtable.
                    v_objHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_10006", v_objStoredProcParameters, v_connection, v_transaction);
                } 
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                } 
            }
            CRunReturn v_result = new CRunReturn(v_isSuccess,v_strErrCode,v_objDataTable,v_objHashtable);
            // Checks that the transaction is still live before rolling back, because its
            // Connection is null after a commit or an earlier rollback.
            if ((!v_result.IsSuccess) && (v_transaction!=null) && (v_transaction.Connection!=null))
            { 
                v_transaction.Rollback(); 
            }
            return v_result;
        }
        /// <summary>
        /// Wrapper for FTStatSP_10007 that owns its connection and transaction and commits only
        /// after a successful inner run.
        /// </summary>
        public CRunReturn Run(CPara_stat10007 v_para)
        {
            using (SqlConnection v_conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                v_conn.Open();
                SqlTransaction v_trans = v_conn.BeginTransaction();
                // The inner overload rolls v_trans back on failure, so this wrapper only has to
                // decide whether to commit.
                CRunReturn v_result = Run(v_para,v_conn,v_trans);
                if (v_result.IsSuccess)
	            {
        			v_trans.Commit();
	            }
                return v_result;
            }
        }
        /// <summary>
        /// The FTStatSP_10007 overload, with MainProduct in slot 4 and the usual layout otherwise.
        /// </summary>
        public CRunReturn Run(CPara_stat10007 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Fixed at false, so the edit-access branch runs and the DataTable in the result is
            // empty.
            bool v_isReturnDataTable = false;   
            DataTable v_objDataTable = new DataTable();
            System.Collections.Hashtable v_objHashtable = new Hashtable();
            bool v_isSuccess = true;
            string v_strErrCode = ""; 
            
            SqlParameter[] v_objSelectParameters = new SqlParameter[10];
            v_objSelectParameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            v_objSelectParameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            v_objSelectParameters[0].Value = v_para.OpCodes;												   
            v_objSelectParameters[1] = new SqlParameter("@CreateDateBegin", v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].DataType);
            v_objSelectParameters[1].Direction = v_para.ParaDescription["CreateDateBegin", ParameterDirection.Input].IoType;
            if ((v_para.CreateDateBegin.Trim()=="") || (v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[1].Value = System.DBNull.Value; } else { v_objSelectParameters[1].Value = v_para.CreateDateBegin; }												   
            v_objSelectParameters[2] = new SqlParameter("@CreateDateEnd", v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].DataType);
            v_objSelectParameters[2].Direction = v_para.ParaDescription["CreateDateEnd", ParameterDirection.Input].IoType;
            // The end date follows the same DBNull rule as the begin date, checked separately.
            if ((v_para.CreateDateEnd.Trim()=="") || (v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1)) { v_objSelectParameters[2].Value = System.DBNull.Value; } else { v_objSelectParameters[2].Value = v_para.CreateDateEnd; }												   
            v_objSelectParameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            v_objSelectParameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            v_objSelectParameters[3].Value = v_para.CustType;												   
            // MainProduct slot: it gets only a type and a direction, taken from the
            // ReturnValue-keyed entry, and no value.
            v_objSelectParameters[4] = new SqlParameter("@MainProduct", v_para.ParaDescription["MainProduct", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[4].Direction = v_para.ParaDescription["MainProduct", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[5] = new SqlParameter("@CustNum", v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[5].Direction = v_para.ParaDescription["CustNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[6] = new SqlParameter("@NumPercent", v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[6].Direction = v_para.ParaDescription["NumPercent", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[7] = new SqlParameter("@SignNum", v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[7].Direction = v_para.ParaDescription["SignNum", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
            v_objSelectParameters[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
            v_objSelectParameters[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
            
            if (v_isReturnDataTable)
            {
                try
                {
                    SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                    if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                    v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query path calls FTSP_10007 and returns rows plus a hashtable filled
                    // through the ref argument.
                    v_objDataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10007", v_objStoredProcParameters, v_connection, v_transaction, ref v_objHashtable);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                }
            }
            else 
            { 
                SqlParameter[] v_objStoredProcParameters = new SqlParameter[11];
                if (v_objSelectParameters.Length > 0) {v_objSelectParameters.CopyTo(v_objStoredProcParameters,1);}
                v_objStoredProcParameters[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                v_objStoredProcParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                
                try
                {
                    // Runs FTStatSP_10007; its hashtable replaces the empty one.
                    v_objHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_10007", v_objStoredProcParameters, v_connection, v_transaction);
                } 
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_strErrCode = e.Message;
                } 
            }
            CRunReturn v_result = new CRunReturn(v_isSuccess,v_strErrCode,v_objDataTable,v_objHashtable);
            // Rolls back a failed run only if a transaction was supplied and has not yet been
            // committed or rolled back.
            if ((!v_result.IsSuccess) && (v_transaction!=null) && (v_transaction.Connection!=null))
            { 
                v_transaction.Rollback(); 
            }
            return v_result;
        }
        /// <summary>
        /// Wrapper for the 10008 parameter type: it opens a connection from CEnvironment's current
        /// connection string, begins a transaction and passes both to Run(CPara_stat10008,
        /// SqlConnection, SqlTransaction).
        /// </summary>
        public CRunReturn Run(CPara_stat10008 v_para)
        {
            using (SqlConnection v_conn= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                v_conn.Open();
                // A new transaction on the freshly opened connection, owned by this wrapper for
                // commit.
                SqlTransaction v_trans = v_conn.BeginTransaction();
                CRunReturn v_result = Run(v_para,v_conn,v_trans);
                // Commits only when the inner run reports success; otherwise the result is
                // returned as is.
                if (v_result.IsSuccess)
	            {
        			v_trans.Commit();
	            }
                // Returning inside the using still disposes and closes the connection once the
                // result is produced.
                return v_result;
            }
        }
    }
}
