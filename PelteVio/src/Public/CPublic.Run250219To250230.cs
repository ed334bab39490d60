/*
 * Runs SQL Server stored procedures, one pair of Run overloads per procedure, and reports each
 * outcome as a CRunReturn holding a success flag, an error message, a result table and output
 * values. The three-argument overloads build named SqlParameters from the fields of a parameter
 * object, taking each SQL type and direction from its ParaDescription lookup. They prepend an
 * integer return-value slot and send the call either to the query accessor, which yields a table,
 * or to the edit accessor, which yields output values. On failure they roll back the transaction
 * they were given. The one-argument overloads open their own connection and transaction, delegate
 * to the three-argument overload, and commit only when it reports success.
 */
#region
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio;
using PelteVio.Public;
using System.Collections;
using System.Security.Cryptography;
#endregion
namespace PelteVio.Public
{
    #region 类:数据处理
    public partial class CPublic
    {
        #region 存储过程FTSP_250219   
        /// <summary>
        /// Runs FTSP_250219 on a connection and transaction supplied by the caller. All procedure
        /// exceptions are caught and turned into a failed result rather than thrown. A failure also
        /// rolls back v_transaction, which ends the caller's transaction, so a caller that chains
        /// several calls in one transaction should stop at the first failed result. The parameter
        /// building below runs outside any try block, so exceptions from it reach the caller
        /// directly and nothing is rolled back.
        /// </summary>
        public CRunReturn Run(CPara_250219 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // EditMode 0 selects the query path and any other value, for example 1 or -1, selects
            // the edit path.
            bool isQueryTask = false;
            // The result stays an empty table, not null, whenever the query path is not taken or
            // the query fails, so callers can read it without a null check.
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            // The array length must equal the number of procedure parameters set below (five
            // here), because the whole array is copied into the call array later.
            SqlParameter[] frameparams = new SqlParameter[5];
            if (v_para.EditMode == 0) {
                isQueryTask = true;
            }
            // Each ParaDescription lookup is keyed by parameter name plus direction and supplies
            // both the SQL type and the actual direction, so the name and direction used here must
            // match an entry the parameter object defines.
            frameparams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.EditMode;
			// RefID is looked up as InputOutput, so its value goes to the procedure and any value
			// the procedure writes back can appear among the output values.
			frameparams[1] = new SqlParameter("@RefID",v_para.ParaDescription["RefID",ParameterDirection.InputOutput].DataType);
			frameparams[1].Direction = v_para.ParaDescription["RefID",ParameterDirection.InputOutput].IoType;
			frameparams[1].Value = v_para.RefID;
			frameparams[2] = new SqlParameter("@FieldID",v_para.ParaDescription["FieldID",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["FieldID",ParameterDirection.Input].IoType;
			frameparams[2].Value = v_para.FieldID;
			frameparams[3] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			frameparams[3].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			frameparams[3].Value = v_para.SchemeID;
			frameparams[4] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			frameparams[4].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			frameparams[4].Value = v_para.SortID;
			if(isQueryTask){
				try {
					// The call array is one slot longer than frameparams: for five parameters,
					// CopyTo with offset 1 fills slots 1 to 5, leaving slot 0 for the return
					// value.
					SqlParameter[] queryParams =new SqlParameter[6];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					// Slot 0 receives the procedure's integer RETURN value; its name is not one of
					// the procedure's declared parameters.
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the result set as a table and fills outParams
					// through the ref argument.
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250219",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					// The exception message becomes the result's text and the exception is not
					// rethrown; localData and outParams keep whatever they held, which here is
					// still empty.
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				// The edit path builds the same layout as the query path, with the return value in
				// slot 0 followed by the five parameters.
				SqlParameter[] editParams = new SqlParameter[6];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On the edit path the accessor's returned table of output values replaces
					// outParams, and localData stays the empty table created above.
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250219",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			// The result is built before the rollback check so that success and failure come back
			// through the same single return.
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                // Rollback happens only when a transaction was supplied and it still has a
                // connection; SqlTransaction reports a null Connection once it has been committed
                // or rolled back, so a transaction that has already ended is not rolled back
                // again.
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250220   
        /// <summary>
        /// Self-contained entry for FTSP_250220, using the connection string held by CEnvironment.
        /// Exceptions from opening the connection or starting the transaction are not caught here
        /// and reach the caller.
        /// </summary>
        public CRunReturn Run(CPara_250220 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                // Every call through this overload gets its own transaction, so work from separate
                // calls is never committed together.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                // Only a success is committed; on failure the inner Run has already rolled back,
                // so nothing more is done here.
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                // Returning inside the using block still disposes the connection before control
                // leaves, and the result holds no reference to it.
                return result;
            }
        }
        /// <summary>
        /// Runs FTSP_250220 with EditMode, BoxID and ParentID, all as input-keyed parameters,
        /// choosing query or edit path by EditMode as in the other overloads.
        /// </summary>
        public CRunReturn Run(CPara_250220 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool isQueryTask = false;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            // Three procedure parameters are sent here; if one is added, this size, the copy
            // target sizes and the indexes must all change together.
            SqlParameter[] frameparams = new SqlParameter[3];
            if (v_para.EditMode == 0) {
                isQueryTask = true;
            }
            frameparams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.EditMode;
			frameparams[1] = new SqlParameter("@BoxID",v_para.ParaDescription["BoxID",ParameterDirection.Input].DataType);
			frameparams[1].Direction = v_para.ParaDescription["BoxID",ParameterDirection.Input].IoType;
			frameparams[1].Value = v_para.BoxID;
			frameparams[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			frameparams[2].Value = v_para.ParentID;
			if(isQueryTask){
				try {
					// Three parameters plus the return slot gives four slots, and the parameters
					// occupy slots 1 to 3.
					SqlParameter[] queryParams =new SqlParameter[4];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250220",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				SqlParameter[] editParams = new SqlParameter[4];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On success, the edit path returns whatever output values the edit accessor
					// collected for FTSP_250220.
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250220",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250221   
        /// <summary>
        /// Standalone entry for FTSP_250221: it opens a connection, starts a transaction, and
        /// commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_250221 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        public CRunReturn Run(CPara_250221 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // Fixed as a query, so FTSP_250221 always goes through the query accessor and returns
            // a table no matter what the parameter object holds.
            const bool isQueryTask = true;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            SqlParameter[] frameparams = new SqlParameter[2];
            // ImageStr is the only value passed into the procedure.
            frameparams[0] = new SqlParameter("@ImageStr",v_para.ParaDescription["ImageStr",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["ImageStr",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.ImageStr;
			// Image is looked up under the ReturnValue key and gets no input value; its direction
			// comes from the description entry. Any value returned for it comes back through
			// outParams, next to the @tradesysreturn slot.
			frameparams[1] = new SqlParameter("@Image",v_para.ParaDescription["Image",ParameterDirection.ReturnValue].DataType);
			frameparams[1].Direction = v_para.ParaDescription["Image",ParameterDirection.ReturnValue].IoType;
			if(isQueryTask){
				try {
					// Two parameters plus the return slot gives three slots: slot 0 is
					// @tradesysreturn, slot 1 @ImageStr and slot 2 @Image.
					SqlParameter[] queryParams =new SqlParameter[3];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250221",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				SqlParameter[] editParams = new SqlParameter[3];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250221",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250222   
        /// <summary>
        /// Standalone entry for FTSP_250222, with the same open, delegate and commit-on-success
        /// sequence as the other one-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_250222 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        public CRunReturn Run(CPara_250222 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // Fixed as an edit call, so FTSP_250222 always goes through the edit accessor and its
            // result always carries an empty table; only output values come back.
            const bool isQueryTask = false;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            SqlParameter[] frameparams = new SqlParameter[3];
            // The table name, local maximum id and local maximum version are passed through
            // unchanged as input values.
            frameparams[0] = new SqlParameter("@tablename",v_para.ParaDescription["tablename",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["tablename",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.tablename;
			frameparams[1] = new SqlParameter("@localmaxid",v_para.ParaDescription["localmaxid",ParameterDirection.Input].DataType);
			frameparams[1].Direction = v_para.ParaDescription["localmaxid",ParameterDirection.Input].IoType;
			frameparams[1].Value = v_para.localmaxid;
			frameparams[2] = new SqlParameter("@localmaxver",v_para.ParaDescription["localmaxver",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["localmaxver",ParameterDirection.Input].IoType;
			frameparams[2].Value = v_para.localmaxver;
			if(isQueryTask){
				try {
					SqlParameter[] queryParams =new SqlParameter[4];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250222",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				// Three parameters after the return slot, so slots 1 to 3 hold tablename,
				// localmaxid and localmaxver in that order.
				SqlParameter[] editParams = new SqlParameter[4];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// This is the only call this overload makes, and its returned output values
					// become the result's outParams.
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250222",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250223   
        /// <summary>
        /// Standalone entry for FTSP_250223; its parameters are log fields such as module, form,
        /// action, operator and machine details.
        /// </summary>
        public CRunReturn Run(CPara_250223 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        /// <summary>
        /// Runs FTSP_250223 with thirteen parameters. ID is sent as InputOutput so that a value
        /// written back by the procedure appears in the output values.
        /// </summary>
        public CRunReturn Run(CPara_250223 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool isQueryTask = false;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            SqlParameter[] frameparams = new SqlParameter[13];
            if (v_para.EditMode == 0) {
                isQueryTask = true;
            }
            frameparams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.EditMode;
			frameparams[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			frameparams[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			frameparams[1].Value = v_para.ID;
			frameparams[2] = new SqlParameter("@LogKind",v_para.ParaDescription["LogKind",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["LogKind",ParameterDirection.Input].IoType;
			frameparams[2].Value = v_para.LogKind;
			frameparams[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			frameparams[3].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			frameparams[3].Value = v_para.ModuleID;
			frameparams[4] = new SqlParameter("@FormName",v_para.ParaDescription["FormName",ParameterDirection.Input].DataType);
			frameparams[4].Direction = v_para.ParaDescription["FormName",ParameterDirection.Input].IoType;
			frameparams[4].Value = v_para.FormName;
			frameparams[5] = new SqlParameter("@FormCaption",v_para.ParaDescription["FormCaption",ParameterDirection.Input].DataType);
			frameparams[5].Direction = v_para.ParaDescription["FormCaption",ParameterDirection.Input].IoType;
			frameparams[5].Value = v_para.FormCaption;
			frameparams[6] = new SqlParameter("@ActionName",v_para.ParaDescription["ActionName",ParameterDirection.Input].DataType);
			frameparams[6].Direction = v_para.ParaDescription["ActionName",ParameterDirection.Input].IoType;
			frameparams[6].Value = v_para.ActionName;
			frameparams[7] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			frameparams[7].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			frameparams[7].Value = v_para.OpCode;
			frameparams[8] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			frameparams[8].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			frameparams[8].Value = v_para.OpName;
			frameparams[9] = new SqlParameter("@LogTime",v_para.ParaDescription["LogTime",ParameterDirection.Input].DataType);
			frameparams[9].Direction = v_para.ParaDescription["LogTime",ParameterDirection.Input].IoType;
			// A blank LogTime, or one containing 1900-01-01, is sent as SQL NULL instead of as
			// text; for example "  " and "1900-01-01 00:00:00" both become DBNull, while any other
			// string is passed as given. Trim requires LogTime to be non-null.
			if(v_para.LogTime.Trim()==""||v_para.LogTime.Trim().IndexOf("1900-01-01")!=-1){
				frameparams[9].Value = System.DBNull.Value;
			}
			else{
				frameparams[9].Value = v_para.LogTime;
			}
			frameparams[10] = new SqlParameter("@IPAddress",v_para.ParaDescription["IPAddress",ParameterDirection.Input].DataType);
			frameparams[10].Direction = v_para.ParaDescription["IPAddress",ParameterDirection.Input].IoType;
			frameparams[10].Value = v_para.IPAddress;
			frameparams[11] = new SqlParameter("@ComputerName",v_para.ParaDescription["ComputerName",ParameterDirection.Input].DataType);
			frameparams[11].Direction = v_para.ParaDescription["ComputerName",ParameterDirection.Input].IoType;
			frameparams[11].Value = v_para.ComputerName;
			frameparams[12] = new SqlParameter("@LogMemo",v_para.ParaDescription["LogMemo",ParameterDirection.Input].DataType);
			frameparams[12].Direction = v_para.ParaDescription["LogMemo",ParameterDirection.Input].IoType;
			frameparams[12].Value = v_para.LogMemo;
			if(isQueryTask){
				try {
					// Thirteen parameters plus the return slot gives fourteen, so frameparams[12]
					// (LogMemo) lands in slot 13.
					SqlParameter[] queryParams =new SqlParameter[14];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250223",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				SqlParameter[] editParams = new SqlParameter[14];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path runs when EditMode is non-zero, and the procedure's output
					// values, including any returned ID, come back through outParams.
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250223",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250225   
        /// <summary>
        /// Standalone entry for FTSP_250225, committing its own transaction only on success.
        /// </summary>
        public CRunReturn Run(CPara_250225 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        /// <summary>
        /// Runs FTSP_250225 with a date range and ArchiveCount, choosing the query or edit accessor
        /// by EditMode.
        /// </summary>
        public CRunReturn Run(CPara_250225 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool isQueryTask = false;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            SqlParameter[] frameparams = new SqlParameter[4];
            if (v_para.EditMode == 0) {
                isQueryTask = true;
            }
            frameparams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.EditMode;
			frameparams[1] = new SqlParameter("@StartDate",v_para.ParaDescription["StartDate",ParameterDirection.Input].DataType);
			frameparams[1].Direction = v_para.ParaDescription["StartDate",ParameterDirection.Input].IoType;
			// A blank StartDate or one containing 1900-01-01 is sent as NULL, so the procedure
			// receives no lower bound rather than that date.
			if(v_para.StartDate.Trim()==""||v_para.StartDate.Trim().IndexOf("1900-01-01")!=-1){
				frameparams[1].Value = System.DBNull.Value;
			}
			else{
				frameparams[1].Value = v_para.StartDate;
			}
			frameparams[2] = new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["EndDate",ParameterDirection.Input].IoType;
			// The same NULL rule applies to EndDate, checked on its own, so one bound can be NULL
			// while the other holds a date.
			if(v_para.EndDate.Trim()==""||v_para.EndDate.Trim().IndexOf("1900-01-01")!=-1){
				frameparams[2].Value = System.DBNull.Value;
			}
			else{
				frameparams[2].Value = v_para.EndDate;
			}
			// ArchiveCount is InputOutput: the value set on the parameter object is sent, and a
			// count written back by the procedure can be read from the result's output values.
			frameparams[3] = new SqlParameter("@ArchiveCount",v_para.ParaDescription["ArchiveCount",ParameterDirection.InputOutput].DataType);
			frameparams[3].Direction = v_para.ParaDescription["ArchiveCount",ParameterDirection.InputOutput].IoType;
			frameparams[3].Value = v_para.ArchiveCount;
			if(isQueryTask){
				try {
					// Four parameters plus the return slot gives five, with ArchiveCount in slot
					// 4.
					SqlParameter[] queryParams =new SqlParameter[5];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250225",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				SqlParameter[] editParams = new SqlParameter[5];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250225",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250229   
        /// <summary>
        /// Standalone entry for FTSP_250229 with its own connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_250229 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        /// <summary>
        /// Runs FTSP_250229 with eight parameters covering an event kind record and its used flag,
        /// sort order and status; EditMode 0 queries, and any other value edits.
        /// </summary>
        public CRunReturn Run(CPara_250229 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool isQueryTask = false;
            DataTable localData = new DataTable();
            Hashtable outParams = new Hashtable();
            bool isSuccess = true;
            string returnInfo = "";
            SqlParameter[] frameparams = new SqlParameter[8];
            if (v_para.EditMode == 0) {
                isQueryTask = true;
            }
            frameparams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			frameparams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			frameparams[0].Value = v_para.EditMode;
			// ID is the only InputOutput parameter here, so a value the procedure writes to it is
			// reported through outParams.
			frameparams[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			frameparams[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			frameparams[1].Value = v_para.ID;
			frameparams[2] = new SqlParameter("@EventKind",v_para.ParaDescription["EventKind",ParameterDirection.Input].DataType);
			frameparams[2].Direction = v_para.ParaDescription["EventKind",ParameterDirection.Input].IoType;
			frameparams[2].Value = v_para.EventKind;
			frameparams[3] = new SqlParameter("@EventKindDetail",v_para.ParaDescription["EventKindDetail",ParameterDirection.Input].DataType);
			frameparams[3].Direction = v_para.ParaDescription["EventKindDetail",ParameterDirection.Input].IoType;
			frameparams[3].Value = v_para.EventKindDetail;
			frameparams[4] = new SqlParameter("@DetailDesc",v_para.ParaDescription["DetailDesc",ParameterDirection.Input].DataType);
			frameparams[4].Direction = v_para.ParaDescription["DetailDesc",ParameterDirection.Input].IoType;
			frameparams[4].Value = v_para.DetailDesc;
			frameparams[5] = new SqlParameter("@IsUsed",v_para.ParaDescription["IsUsed",ParameterDirection.Input].DataType);
			frameparams[5].Direction = v_para.ParaDescription["IsUsed",ParameterDirection.Input].IoType;
			frameparams[5].Value = v_para.IsUsed;
			frameparams[6] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			frameparams[6].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			frameparams[6].Value = v_para.SortID;
			frameparams[7] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			frameparams[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			frameparams[7].Value = v_para.Status;
			if(isQueryTask){
				try {
					// Eight parameters plus the return slot gives nine, and Status from
					// frameparams[7] lands in slot 8.
					SqlParameter[] queryParams =new SqlParameter[9];
					if (frameparams.Length > 0){
						frameparams.CopyTo(queryParams,1);
					}
					queryParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					queryParams[0].Direction = ParameterDirection.ReturnValue;
					localData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250229",queryParams,v_connection,v_transaction,ref outParams);
				}
				catch(Exception e) {
					isSuccess = false;
					returnInfo = e.Message;
				}
			}
			else{
				SqlParameter[] editParams = new SqlParameter[9];
				if (frameparams.Length > 0){
					frameparams.CopyTo(editParams,1);
				}
				editParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				editParams[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					outParams = CSqlServerDataEditAcess.Instance().Run("FTSP_250229",editParams,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					returnInfo = ex.Message;
				}
			}
			CRunReturn result = new CRunReturn(isSuccess,returnInfo,localData,outParams);
            if (result.IsSuccess == false) {
                if (v_transaction != null&&v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
			return result;
        }
        #endregion     
        #region 存储过程FTSP_250230   
        /// <summary>
        /// Standalone entry for FTSP_250230: it opens a connection from CEnvironment's connection
        /// string and begins a transaction on it.
        /// </summary>
        public CRunReturn Run(CPara_250230 v_para) {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // The work is passed to the three-argument overload taking CPara_250230 on this
                // connection and transaction, and its result decides below whether the transaction
                // is committed.
                CRunReturn result = Run(v_para, connection, transaction);
                if (result.IsSuccess) {
                    transaction.Commit();
                }
                return result;
            }
        }
        #endregion     

    } 
    #endregion

}
