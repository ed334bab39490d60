/*
 * Runs SQL Server stored procedures named FTSP_140056 to FTSP_140061, each fed from its own CPara_
 * parameter object, and wraps the outcome in a CRunReturn. Each three-argument Run copies the
 * object's fields into SqlParameters, taking each one's SQL type and direction from the object's
 * ParaDescription. It then puts a return-value parameter at slot 0 and hands the array to either
 * the query accessor or the edit accessor. Exceptions from that call become a failed CRunReturn,
 * and the caller's transaction is rolled back on failure. Each one-argument Run opens its own
 * connection and transaction, delegates to the matching overload, and commits only on success.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.File;

namespace PelteVio.File
{
    public partial class CFile
    {
        /// <summary>
        /// Runs FTSP_140056 with the id, ParentID, Kind, NewName, ChildIDs, custID and opcode
        /// fields of v_para, inside the caller's connection and transaction. A failure is reported
        /// through the returned CRunReturn rather than thrown, and it also rolls back
        /// v_transaction.
        /// </summary>
        public CRunReturn Run(CPara_140056 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Because this is false, only the else branch below executes. The edit accessor fills
            // data_Edit, while data stays the empty table created on the next line.
            bool v_IsQuery = false;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            // The order of these seven slots is the order in which they are later copied into
            // slots 1 to 7 of the array sent to the procedure.
            SqlParameter[] parameterList = new SqlParameter[7];
            // Each parameter takes its SqlDbType from the ParaDescription entry keyed by name and
            // direction, and its Direction from that entry's IoType. The name passed here must
            // therefore match the key used in v_para.ParaDescription exactly.
            parameterList[0] = new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["id",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.id; 
            parameterList[1] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			parameterList[1].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			parameterList[1].Value=v_para.ParentID; 
            parameterList[2] = new SqlParameter("@Kind",v_para.ParaDescription["Kind",ParameterDirection.Input].DataType);
			parameterList[2].Direction = v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			parameterList[2].Value=v_para.Kind; 
            parameterList[3] = new SqlParameter("@NewName",v_para.ParaDescription["NewName",ParameterDirection.Input].DataType);
			parameterList[3].Direction = v_para.ParaDescription["NewName",ParameterDirection.Input].IoType;
			parameterList[3].Value=v_para.NewName; 
            parameterList[4] = new SqlParameter("@ChildIDs",v_para.ParaDescription["ChildIDs",ParameterDirection.Input].DataType);
			parameterList[4].Direction = v_para.ParaDescription["ChildIDs",ParameterDirection.Input].IoType;
			parameterList[4].Value=v_para.ChildIDs; 
            parameterList[5] = new SqlParameter("@custID",v_para.ParaDescription["custID",ParameterDirection.Input].DataType);
			parameterList[5].Direction = v_para.ParaDescription["custID",ParameterDirection.Input].IoType;
			parameterList[5].Value=v_para.custID; 
            parameterList[6] = new SqlParameter("@opcode",v_para.ParaDescription["opcode",ParameterDirection.Input].DataType);
			parameterList[6].Direction = v_para.ParaDescription["opcode",ParameterDirection.Input].IoType;
			parameterList[6].Value=v_para.opcode; 
            // The query branch calls the query accessor, which returns a DataTable and may also
            // add to data_Edit through the ref argument. The edit branch calls the edit accessor,
            // which returns only a Hashtable.
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 parameterList_query = new SqlParameter[8];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140056",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              // This array is one slot longer than parameterList (8 against 7), so that the
              // procedure's return value can take slot 0.
              parameterList_edit = new SqlParameter[8];
              if (parameterList.Length > 0)
              {
                      // CopyTo with a start index of 1 shifts every parameter up one position. For
                      // example, @id moves from index 0 to index 1 and @opcode moves from index 6
                      // to index 7. The Length check is always true here because the array was
                      // created with seven slots.
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               // A ReturnValue parameter receives the integer that the stored procedure returns.
               // It is added after the copy so that the copy cannot overwrite slot 0.
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        // The whole parameter array, including the return-value slot, goes to
                        // FTSP_140056 on the caller's connection and transaction.
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140056",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    // Any exception from the accessor is turned into IsSuccess false plus its
                    // message, so callers must check IsSuccess instead of relying on try/catch.
                    // Exceptions raised while the parameters were being built, before this try,
                    // still propagate to the caller.
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            // The result carries the data table and the data_Edit hashtable whether or not the
            // call succeeded. On failure these may be empty or partly filled.
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            // Rollback happens only when the call failed and the transaction is still live.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so this check avoids acting on a finished transaction. After this runs,
            // a caller must not commit v_transaction.
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }

        /// <summary>
        /// Runs FTSP_140057, a query-style call with file-search fields: time mode, file name,
        /// operator code, customer, search mode, a date range and a department. Its rows come back
        /// in the CRunReturn's data table.
        /// </summary>
        public CRunReturn Run(CPara_140057 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Because this is true, the query accessor runs and the else branch is not taken, so
            // the procedure's result set comes back as a DataTable.
            bool v_IsQuery = true;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            SqlParameter[] parameterList = new SqlParameter[8];
            parameterList[0] = new SqlParameter("@timeMode",v_para.ParaDescription["timeMode",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["timeMode",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.timeMode; 
            parameterList[1] = new SqlParameter("@fileName",v_para.ParaDescription["fileName",ParameterDirection.Input].DataType);
			parameterList[1].Direction = v_para.ParaDescription["fileName",ParameterDirection.Input].IoType;
			parameterList[1].Value=v_para.fileName; 
            parameterList[2] = new SqlParameter("@opcode",v_para.ParaDescription["opcode",ParameterDirection.Input].DataType);
			parameterList[2].Direction = v_para.ParaDescription["opcode",ParameterDirection.Input].IoType;
			parameterList[2].Value=v_para.opcode; 
            parameterList[3] = new SqlParameter("@custID",v_para.ParaDescription["custID",ParameterDirection.Input].DataType);
			parameterList[3].Direction = v_para.ParaDescription["custID",ParameterDirection.Input].IoType;
			parameterList[3].Value=v_para.custID; 
            parameterList[4] = new SqlParameter("@searchMode",v_para.ParaDescription["searchMode",ParameterDirection.Input].DataType);
			parameterList[4].Direction = v_para.ParaDescription["searchMode",ParameterDirection.Input].IoType;
			parameterList[4].Value=v_para.searchMode; 
            parameterList[5] = new SqlParameter("@startdate",v_para.ParaDescription["startdate",ParameterDirection.Input].DataType);
			parameterList[5].Direction = v_para.ParaDescription["startdate",ParameterDirection.Input].IoType;
            // Either a blank date string or one containing "1900-01-01" anywhere is sent as DBNull
            // rather than as text. For example, "  " and "1900-01-01 00:00:00" both become NULL,
            // while "2020-05-01" is passed unchanged. A null startdate throws at Trim here,
            // outside the try, so the exception reaches the caller.
            if (v_para.startdate.Trim() == "" || v_para.startdate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[5].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[5].Value=v_para.startdate; 
            }
            parameterList[6] = new SqlParameter("@enddate",v_para.ParaDescription["enddate",ParameterDirection.Input].DataType);
			parameterList[6].Direction = v_para.ParaDescription["enddate",ParameterDirection.Input].IoType;
            // The end date is treated in the same way as the start date. Each bound is nulled on
            // its own, so a range can arrive at the procedure with only one side set.
            if (v_para.enddate.Trim() == "" || v_para.enddate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[6].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[6].Value=v_para.enddate; 
            }
            parameterList[7] = new SqlParameter("@DepartID",v_para.ParaDescription["DepartID",ParameterDirection.Input].DataType);
			parameterList[7].Direction = v_para.ParaDescription["DepartID",ParameterDirection.Input].IoType;
			parameterList[7].Value=v_para.DepartID; 
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 // This array has nine slots: the return value at 0, followed by the eight inputs
                 // at 1 to 8.
                 parameterList_query = new SqlParameter[9];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 // The query accessor returns the result table as data and receives data_Edit by
                 // reference. Whatever it stores there travels back in the CRunReturn next to the
                 // table.
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140057",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   // On failure, data keeps the empty table assigned at the top, so callers still
                   // get a non-null table to read.
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              parameterList_edit = new SqlParameter[9];
              if (parameterList.Length > 0)
              {
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140057",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            // Failure rolls back the transaction that was passed in. When this overload is called
            // from the one-argument wrapper, that wrapper then skips the commit.
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }
        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140057 v_para)
        {
           // Each call creates its own SqlConnection from CEnvironment's current connection
           // string. The using block disposes it on every exit path, returning it to the pool, as
           // the summary above notes.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // A transaction is opened even for this query-style procedure, so the
                // three-argument overload always runs with a non-null transaction when it is
                // called from here.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution on CPara_140057 selects the three-argument Run defined
                // above, which does its own rollback when it fails.
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                // Only success commits. On failure the inner call has already rolled back, so
                // nothing further is done here. If the inner call throws instead, the transaction
                // is left uncommitted when the connection is disposed.
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_140058 with eleven inputs: file name, operator code, time mode, search mode,
        /// customer, department, start and end dates, summary, directory id and kind. The
        /// procedure's result set is returned as a DataTable in the CRunReturn.
        /// </summary>
        public CRunReturn Run(CPara_140058 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            bool v_IsQuery = true;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            // Parameter names here are spelled differently from the 140057 call (@timemode,
            // @custid, @departid, @StartDate). Each string has to match its own ParaDescription
            // key, so the spellings cannot be made uniform across calls.
            SqlParameter[] parameterList = new SqlParameter[11];
            parameterList[0] = new SqlParameter("@fileName",v_para.ParaDescription["fileName",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["fileName",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.fileName; 
            parameterList[1] = new SqlParameter("@opcode",v_para.ParaDescription["opcode",ParameterDirection.Input].DataType);
			parameterList[1].Direction = v_para.ParaDescription["opcode",ParameterDirection.Input].IoType;
			parameterList[1].Value=v_para.opcode; 
            parameterList[2] = new SqlParameter("@timemode",v_para.ParaDescription["timemode",ParameterDirection.Input].DataType);
			parameterList[2].Direction = v_para.ParaDescription["timemode",ParameterDirection.Input].IoType;
			parameterList[2].Value=v_para.timemode; 
            parameterList[3] = new SqlParameter("@searchMode",v_para.ParaDescription["searchMode",ParameterDirection.Input].DataType);
			parameterList[3].Direction = v_para.ParaDescription["searchMode",ParameterDirection.Input].IoType;
			parameterList[3].Value=v_para.searchMode; 
            parameterList[4] = new SqlParameter("@custid",v_para.ParaDescription["custid",ParameterDirection.Input].DataType);
			parameterList[4].Direction = v_para.ParaDescription["custid",ParameterDirection.Input].IoType;
			parameterList[4].Value=v_para.custid; 
            parameterList[5] = new SqlParameter("@departid",v_para.ParaDescription["departid",ParameterDirection.Input].DataType);
			parameterList[5].Direction = v_para.ParaDescription["departid",ParameterDirection.Input].IoType;
			parameterList[5].Value=v_para.departid; 
            parameterList[6] = new SqlParameter("@StartDate",v_para.ParaDescription["StartDate",ParameterDirection.Input].DataType);
			parameterList[6].Direction = v_para.ParaDescription["StartDate",ParameterDirection.Input].IoType;
            // A blank StartDate or EndDate, or one containing "1900-01-01", is sent as DBNull,
            // following the same rule as the 140057 dates. Any other text is passed as typed, and
            // the SqlDbType from ParaDescription decides how the server converts it.
            if (v_para.StartDate.Trim() == "" || v_para.StartDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[6].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[6].Value=v_para.StartDate; 
            }
            parameterList[7] = new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",ParameterDirection.Input].DataType);
			parameterList[7].Direction = v_para.ParaDescription["EndDate",ParameterDirection.Input].IoType;
            if (v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[7].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[7].Value=v_para.EndDate; 
            }
            // Summary, DirID and Kind go at the end of the list, so after the shift they occupy
            // slots 9, 10 and 11.
            parameterList[8] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			parameterList[8].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			parameterList[8].Value=v_para.Summary; 
            parameterList[9] = new SqlParameter("@DirID",v_para.ParaDescription["DirID",ParameterDirection.Input].DataType);
			parameterList[9].Direction = v_para.ParaDescription["DirID",ParameterDirection.Input].IoType;
			parameterList[9].Value=v_para.DirID; 
            parameterList[10] = new SqlParameter("@Kind",v_para.ParaDescription["Kind",ParameterDirection.Input].DataType);
			parameterList[10].Direction = v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			parameterList[10].Value=v_para.Kind; 
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 // Twelve slots hold the eleven inputs plus the return value at index 0.
                 parameterList_query = new SqlParameter[12];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 // The query branch runs because v_IsQuery is true, so data takes the procedure's
                 // rows.
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140058",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              parameterList_edit = new SqlParameter[12];
              if (parameterList.Length > 0)
              {
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140058",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            // Success or failure is decided only by whether the accessor threw. The value of
            // @tradesysreturn is not checked here.
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }
        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140058 v_para)
        {
           // Opens a pooled connection and transaction around the three-argument FTSP_140058 call,
           // and commits only when IsSuccess is true.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_140059 as an edit call. The first four inputs are oriID, guid, fileName and
        /// opcode, and newID and DirID are looked up as InputOutput parameters.
        /// </summary>
        public CRunReturn Run(CPara_140059 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Because this is false, the edit accessor runs, and its Hashtable result becomes
            // data_Edit in the CRunReturn.
            bool v_IsQuery = false;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            SqlParameter[] parameterList = new SqlParameter[6];
            parameterList[0] = new SqlParameter("@oriID",v_para.ParaDescription["oriID",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["oriID",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.oriID; 
            parameterList[1] = new SqlParameter("@guid",v_para.ParaDescription["guid",ParameterDirection.Input].DataType);
			parameterList[1].Direction = v_para.ParaDescription["guid",ParameterDirection.Input].IoType;
			parameterList[1].Value=v_para.guid; 
            parameterList[2] = new SqlParameter("@fileName",v_para.ParaDescription["fileName",ParameterDirection.Input].DataType);
			parameterList[2].Direction = v_para.ParaDescription["fileName",ParameterDirection.Input].IoType;
			parameterList[2].Value=v_para.fileName; 
            parameterList[3] = new SqlParameter("@opcode",v_para.ParaDescription["opcode",ParameterDirection.Input].DataType);
			parameterList[3].Direction = v_para.ParaDescription["opcode",ParameterDirection.Input].IoType;
			parameterList[3].Value=v_para.opcode; 
            // These lookups use ParameterDirection.InputOutput as part of the key, so
            // ParaDescription must hold "newID" and "DirID" entries under that direction. The
            // actual Direction still comes from IoType. v_para.newID and v_para.DirID are sent in
            // as starting values.
            parameterList[4] = new SqlParameter("@newID",v_para.ParaDescription["newID",ParameterDirection.InputOutput].DataType);
			parameterList[4].Direction = v_para.ParaDescription["newID",ParameterDirection.InputOutput].IoType;
			parameterList[4].Value=v_para.newID; 
            parameterList[5] = new SqlParameter("@DirID",v_para.ParaDescription["DirID",ParameterDirection.InputOutput].DataType);
			parameterList[5].Direction = v_para.ParaDescription["DirID",ParameterDirection.InputOutput].IoType;
			parameterList[5].Value=v_para.DirID; 
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 parameterList_query = new SqlParameter[7];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140059",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              // Seven slots hold the return value at index 0 followed by the six parameters at 1
              // to 6.
              parameterList_edit = new SqlParameter[7];
              if (parameterList.Length > 0)
              {
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        // The same SqlParameter objects are sent to FTSP_140059, so any output
                        // values the procedure sets end up on parameterList_edit[5] and [6]. No
                        // line here copies them back into v_para.
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140059",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            // data is always the empty table on this path, so results reach the caller only
            // through data_Edit.
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }
        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140059 v_para)
        {
           // Gives FTSP_140059 its own pooled connection and transaction, so the edit is committed
           // only if the accessor did not throw.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_140060 as an edit call. The id is an input, and AllSize, AllNum, EditDate,
        /// CreateDate, OpCode and NewOpCode are all looked up as InputOutput parameters.
        /// </summary>
        public CRunReturn Run(CPara_140060 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // The edit path executes, so the procedure's effects are visible to the caller only
            // through data_Edit and the database itself.
            bool v_IsQuery = false;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            SqlParameter[] parameterList = new SqlParameter[7];
            parameterList[0] = new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["id",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.id; 
            // Six of the seven entries use InputOutput keys. A ParaDescription that registers
            // these names only under Input would not match these lookups.
            parameterList[1] = new SqlParameter("@AllSize",v_para.ParaDescription["AllSize",ParameterDirection.InputOutput].DataType);
			parameterList[1].Direction = v_para.ParaDescription["AllSize",ParameterDirection.InputOutput].IoType;
			parameterList[1].Value=v_para.AllSize; 
            parameterList[2] = new SqlParameter("@AllNum",v_para.ParaDescription["AllNum",ParameterDirection.InputOutput].DataType);
			parameterList[2].Direction = v_para.ParaDescription["AllNum",ParameterDirection.InputOutput].IoType;
			parameterList[2].Value=v_para.AllNum; 
            parameterList[3] = new SqlParameter("@EditDate",v_para.ParaDescription["EditDate",ParameterDirection.InputOutput].DataType);
			parameterList[3].Direction = v_para.ParaDescription["EditDate",ParameterDirection.InputOutput].IoType;
            // EditDate and CreateDate follow the same blank or "1900-01-01" rule and are sent as
            // DBNull in those cases, even though they are in/out parameters. For example, an
            // EditDate of "" reaches the procedure as NULL. A null string throws at Trim before
            // the try is reached.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[3].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[3].Value=v_para.EditDate; 
            }
            parameterList[4] = new SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.InputOutput].DataType);
			parameterList[4].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.InputOutput].IoType;
            if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameterList[4].Value = System.DBNull.Value;
            }
            else
            {
			    parameterList[4].Value=v_para.CreateDate; 
            }
            // This call spells the parameter "OpCode", while 140056 to 140059 use "opcode", and
            // the string must match this para type's own ParaDescription key.
            parameterList[5] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.InputOutput].DataType);
			parameterList[5].Direction = v_para.ParaDescription["OpCode",ParameterDirection.InputOutput].IoType;
			parameterList[5].Value=v_para.OpCode; 
            parameterList[6] = new SqlParameter("@NewOpCode",v_para.ParaDescription["NewOpCode",ParameterDirection.InputOutput].DataType);
			parameterList[6].Direction = v_para.ParaDescription["NewOpCode",ParameterDirection.InputOutput].IoType;
			parameterList[6].Value=v_para.NewOpCode; 
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 parameterList_query = new SqlParameter[8];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140060",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              // Eight slots hold the return value at 0 and the seven parameters at 1 to 7.
              parameterList_edit = new SqlParameter[8];
              if (parameterList.Length > 0)
              {
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        // If the edit throws, the catch below records the message, and the
                        // rollback check after it undoes the caller's transaction.
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140060",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            // The returned CRunReturn includes data_Edit from the edit accessor. If the call
            // threw, data_Edit stays the empty Hashtable created at the top.
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }
        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140060 v_para)
        {
           // Wraps the FTSP_140060 edit in a pooled connection and transaction of its own, and
           // commits only when the inner call reports success.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_140061 as an edit call that takes only two inputs, id and OriID.
        /// </summary>
        public CRunReturn Run(CPara_140061 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Because this is false, the edit accessor runs and data stays empty.
            bool v_IsQuery = false;
            DataTable data = new DataTable();
            Hashtable data_Edit = new Hashtable();
            bool v_IsSuccess = true;
            string v_strmessage = "";
            // Two input slots become slots 1 and 2 of the three-element array sent to the
            // procedure.
            SqlParameter[] parameterList = new SqlParameter[2];
            parameterList[0] = new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType);
			parameterList[0].Direction = v_para.ParaDescription["id",ParameterDirection.Input].IoType;
			parameterList[0].Value=v_para.id; 
            parameterList[1] = new SqlParameter("@OriID",v_para.ParaDescription["OriID",ParameterDirection.Input].DataType);
			parameterList[1].Direction = v_para.ParaDescription["OriID",ParameterDirection.Input].IoType;
			parameterList[1].Value=v_para.OriID; 
            if (v_IsQuery)
            {
              try
              {
                  SqlParameter[] parameterList_query;
       
                 parameterList_query = new SqlParameter[3];
                 if (parameterList.Length > 0)
                 {
                      parameterList.CopyTo(parameterList_query, 1);
                }
                 parameterList_query[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                 parameterList_query[0].Direction = ParameterDirection.ReturnValue;
                 data = CSqlServerDataQueryAcess.Instance().Run("FTSP_140061",parameterList_query,v_connection,v_transaction,ref data_Edit);
              }
              catch(Exception err)
              {
                   v_IsSuccess  = false;
                   v_strmessage = err.Message;
              }
            }
            else
            {
             SqlParameter[] parameterList_edit;
              // Three slots hold the return value at 0 followed by @id and @OriID.
              parameterList_edit = new SqlParameter[3];
              if (parameterList.Length > 0)
              {
                      parameterList.CopyTo(parameterList_edit, 1);
               }
               parameterList_edit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
               parameterList_edit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                        // The call runs on the caller's connection and transaction, so its changes
                        // stay uncommitted until the caller commits.
                        data_Edit = CSqlServerDataEditAcess.Instance().Run("FTSP_140061",parameterList_edit,v_connection,v_transaction);
              }
              catch(Exception err)
              {
                    v_IsSuccess  = false;
                    v_strmessage = err.Message;
              }
            }
            // On failure, the check below rolls back the whole of v_transaction, including any
            // earlier work the caller did on it, and not only this call.
            CRunReturn vReturn = new CRunReturn(v_IsSuccess,v_strmessage,data,data_Edit);
            if (!vReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return vReturn;
        }
        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140061 v_para)
        {
           // Opens a pooled connection for FTSP_140061, begins a transaction, delegates, and
           // commits on success. The connection is disposed whether or not the commit happens.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }

        /// <summary>
        /// 使用连接池进行连接
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_140062 v_para)
        {
           // Gives a CPara_140062 call the same pattern as the other one-argument overloads: a new
           // pooled connection, a transaction, a call to the three-argument Run for this type, and
           // a commit only on success.
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The three-argument Run chosen by overload resolution for CPara_140062 is
                // expected to roll back on failure, as the overloads above do. This method
                // therefore only commits and never rolls back.
                CRunReturn vReturn = Run(v_para, v_connection, v_transaction);
                if (vReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vReturn;
            }
        }
    }
}
