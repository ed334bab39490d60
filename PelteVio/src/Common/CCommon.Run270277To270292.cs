/*
 * Runs the stored procedures FTSP_270277, FTSP_270281, FTSP_270283 and FTSP_270285 with values
 * copied from typed parameter objects, as one part of the partial CCommon class. Each
 * three-argument Run overload builds a SqlParameter array from the object's ParaDescription and
 * puts a return-value parameter in front of it. For an add it calls CSqlServerDataQueryAcess,
 * which returns a table plus output values; otherwise it calls CSqlServerDataEditAcess, which
 * returns output values only. A caught failure becomes the error text in the CRunReturn and rolls
 * back the given transaction. The one-argument overloads open their own connection and
 * transaction, call the matching three-argument overload, and commit only on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        /// <summary>
        /// Works inside a connection and transaction owned by the caller, so several calls can
        /// share one transaction. On success nothing is committed here; the caller must commit. On
        /// a caught failure the transaction is rolled back here, and it must not be used for
        /// further work.
        /// </summary>
        public CRunReturn Run(CPara_270277 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode 0 marks an add, which goes through the query accessor and can return rows.
            // Any other value goes through the edit accessor.
            bool isAdd = false;
            // Stays an empty table unless the add path fills it, so callers on the edit path get
            // an empty table rather than null.
            DataTable v_dt = new DataTable();
            Hashtable v_htOut = new Hashtable();
            bool v_boSuccess = true;

            string v_errorInfo = "";
            // One slot per stored procedure argument. The return-value parameter is added later in
            // front of these, so the size here must match the number of assignments below.
            SqlParameter[] v_sourceValue = new SqlParameter[9];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
            // ParaDescription is indexed by name and direction and supplies each parameter's SQL
            // type and the direction actually set on it. The name and direction used in the lookup
            // must match an entry the parameter object describes.
            v_sourceValue[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sourceValue[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sourceValue[0].Value = v_para.EditMode;

            // ID is the one entry looked up with InputOutput, unlike the Input lookups for the
            // other parameters, so its description must be registered under that direction.
            v_sourceValue[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_sourceValue[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_sourceValue[1].Value = v_para.ID;

            v_sourceValue[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            v_sourceValue[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_sourceValue[2].Value = v_para.ModuleID;

            v_sourceValue[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_sourceValue[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_sourceValue[3].Value = v_para.CustID;

            v_sourceValue[4] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            v_sourceValue[4].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            v_sourceValue[4].Value = v_para.CustOpCode;

            v_sourceValue[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_sourceValue[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_sourceValue[5].Value = v_para.OpCode;

            v_sourceValue[6] = new SqlParameter("@SaveBillID", v_para.ParaDescription["SaveBillID", ParameterDirection.Input].DataType);
            v_sourceValue[6].Direction = v_para.ParaDescription["SaveBillID", ParameterDirection.Input].IoType;
            v_sourceValue[6].Value = v_para.SaveBillID;

            v_sourceValue[7] = new SqlParameter("@SaveDate", v_para.ParaDescription["SaveDate", ParameterDirection.Input].DataType);
            v_sourceValue[7].Direction = v_para.ParaDescription["SaveDate", ParameterDirection.Input].IoType;
            // A blank SaveDate, or one containing the 1900-01-01 sentinel text anywhere, is sent
            // as SQL NULL. For example, "   " trims to "" and becomes DBNull. Any other text is
            // passed through as the string itself, and SQL Server converts it to the declared
            // type.
            if (v_para.SaveDate.Trim() == "" || v_para.SaveDate.Trim().IndexOf(@"1900-01-01") != -1)
            {
                v_sourceValue[7].Value = DBNull.Value;
            }
            else
            {
                v_sourceValue[7].Value = v_para.SaveDate;
            }

            v_sourceValue[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_sourceValue[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_sourceValue[8].Value = v_para.Status;

            // Only the database call sits inside the try blocks below. An exception while building
            // parameters above, such as a failed ParaDescription lookup, propagates to the caller
            // without the rollback below.
            if (isAdd)
            {
                try
                {
                    // The call array is one longer than the source array. For 9 source parameters,
                    // CopyTo with offset 1 fills indexes 1 to 9, and index 0 is left free for the
                    // return value.
                    SqlParameter[] v_QueryValue = new SqlParameter[10];
                    if (v_sourceValue.Length > 0)
                    {
                        v_sourceValue.CopyTo(v_QueryValue, 1);
                    }

                    // The ReturnValue parameter receives the procedure's RETURN code. It occupies
                    // slot 0 on both paths.
                    v_QueryValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_QueryValue[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result set as a DataTable and fills v_htOut
                    // through the ref argument.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270277", v_QueryValue, v_connection, v_transaction, ref v_htOut);
                }
                catch (Exception e)
                {
                    // Only the exception message is kept, and the stack trace and exception type
                    // are dropped. Success is then reported as false through the CRunReturn.
                    v_boSuccess = false;
                    v_errorInfo = e.Message; 
                }
            }
            else
            {
                // The edit path builds the same 10-slot layout as the add path: return value at 0,
                // then the 9 source parameters.
                SqlParameter[] v_EditValue = new SqlParameter[10];
                if (v_sourceValue.Length > 0)
                {
                    v_sourceValue.CopyTo(v_EditValue, 1);
                }

                v_EditValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditValue[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns no rows. Its result replaces the empty Hashtable
                    // created above, and v_dt stays empty.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270277", v_EditValue, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message; 
                }
                   
            }

            // Success flag, error text, table and output values travel back together. The rollback
            // below is decided from cr.IsSuccess.
            CRunReturn cr = new CRunReturn(v_boSuccess, v_errorInfo, v_dt, v_htOut);
            if (!cr.IsSuccess)
            {
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back. This check therefore skips the rollback when there is no
                // transaction or when it has already completed, which avoids an
                // InvalidOperationException.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }        
            }

            return cr;
        }

        /// <summary>
        /// Owns the whole unit of work. It opens a connection from the current environment's
        /// connection string, starts a transaction, runs the three-argument overload and commits
        /// only if it succeeded.
        /// </summary>
        public CRunReturn Run(CPara_270281 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is begun before the inner call because every command there is
                // bound to it. A failure inside that call has already been rolled back by the time
                // control returns here.
                SqlTransaction v_transaction = v_connection.BeginTransaction(); 
                        
                CRunReturn v_returnValue;
                v_returnValue = this.Run(v_para, v_connection, v_transaction);
                // No commit is attempted on failure. The using block then disposes the connection.
                if (v_returnValue.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_returnValue;                
            }
        }

        /// <summary>
        /// Same pattern as the FTSP_270277 overload, with 8 source parameters and no SaveDate
        /// handling. Every value is passed as given.
        /// </summary>
        public CRunReturn Run(CPara_270281 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htOut = new Hashtable();
            bool v_boSuccess = true;

            string v_errorInfo = "";
            // Eight source parameters, so the call arrays below are 9 long, with the return value
            // at index 0.
            SqlParameter[] v_sourceValue = new SqlParameter[8];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
            v_sourceValue[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sourceValue[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sourceValue[0].Value = v_para.EditMode;

            v_sourceValue[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_sourceValue[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_sourceValue[1].Value = v_para.ID;

            v_sourceValue[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            v_sourceValue[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_sourceValue[2].Value = v_para.ModuleID;

            v_sourceValue[3] = new SqlParameter("@FuncNo", v_para.ParaDescription["FuncNo", ParameterDirection.Input].DataType);
            v_sourceValue[3].Direction = v_para.ParaDescription["FuncNo", ParameterDirection.Input].IoType;
            v_sourceValue[3].Value = v_para.FuncNo;

            v_sourceValue[4] = new SqlParameter("@FuncName", v_para.ParaDescription["FuncName", ParameterDirection.Input].DataType);
            v_sourceValue[4].Direction = v_para.ParaDescription["FuncName", ParameterDirection.Input].IoType;
            v_sourceValue[4].Value = v_para.FuncName;

            v_sourceValue[5] = new SqlParameter("@PropertyTableName", v_para.ParaDescription["PropertyTableName", ParameterDirection.Input].DataType);
            v_sourceValue[5].Direction = v_para.ParaDescription["PropertyTableName", ParameterDirection.Input].IoType;
            v_sourceValue[5].Value = v_para.PropertyTableName;

            v_sourceValue[6] = new SqlParameter("@RelationFields", v_para.ParaDescription["RelationFields", ParameterDirection.Input].DataType);
            v_sourceValue[6].Direction = v_para.ParaDescription["RelationFields", ParameterDirection.Input].IoType;
            v_sourceValue[6].Value = v_para.RelationFields;

            v_sourceValue[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_sourceValue[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_sourceValue[7].Value = v_para.Status;

            // EditMode 0 sends the call through the query accessor and returns rows. Other modes
            // use the edit accessor and return only output values.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] v_QueryValue = new SqlParameter[9];
                    if (v_sourceValue.Length > 0)
                    {
                        v_sourceValue.CopyTo(v_QueryValue, 1);
                    }

                    v_QueryValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_QueryValue[0].Direction = ParameterDirection.ReturnValue;
                    // Fills both the table and, through ref, the output-value Hashtable for
                    // FTSP_270281.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270281", v_QueryValue, v_connection, v_transaction, ref v_htOut);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message; 
                }
            }
            else
            {
                SqlParameter[] v_EditValue = new SqlParameter[9];
                if (v_sourceValue.Length > 0)
                {
                    v_sourceValue.CopyTo(v_EditValue, 1);
                }

                v_EditValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditValue[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path v_dt stays the empty table created at the start of the
                    // method.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270281", v_EditValue, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message;
                }
                   
            }

            CRunReturn cr = new CRunReturn(v_boSuccess, v_errorInfo, v_dt, v_htOut);
            if (!cr.IsSuccess)
            {
                // The rollback is skipped when no transaction was passed or when it has already
                // completed (its Connection is null).
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }        
            }

            return cr;
        }

        /// <summary>
        /// Opens its own connection and transaction for FTSP_270283 and commits only when the inner
        /// call reports success.
        /// </summary>
        public CRunReturn Run(CPara_270283 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction(); 
                        
                CRunReturn v_returnValue;
                // The inner overload rolls back on failure, so this wrapper only has to commit or
                // do nothing.
                v_returnValue = this.Run(v_para, v_connection, v_transaction);
                if (v_returnValue.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_returnValue;                
            }
        }

        /// <summary>
        /// Builds the 16 arguments of FTSP_270283, which carry several amount fields and a sort
        /// value. The call itself follows the same add or edit routing as the other overloads.
        /// </summary>
        public CRunReturn Run(CPara_270283 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htOut = new Hashtable();
            bool v_boSuccess = true;

            string v_errorInfo = "";
            // Sixteen source slots, so the call arrays are 17 long. CopyTo with offset 1 fills
            // indexes 1 to 16.
            SqlParameter[] v_sourceValue = new SqlParameter[16];
            if (v_para.EditMode == 0)
            {
                isAdd = true;
            }
            v_sourceValue[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_sourceValue[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_sourceValue[0].Value = v_para.EditMode;

            // The key here is "Id" in this casing. The ParaDescription lookup and the SQL
            // parameter name both use it, so it must match how this parameter object registers the
            // entry.
            v_sourceValue[1] = new SqlParameter("@Id", v_para.ParaDescription["Id", ParameterDirection.InputOutput].DataType);
            v_sourceValue[1].Direction = v_para.ParaDescription["Id", ParameterDirection.InputOutput].IoType;
            v_sourceValue[1].Value = v_para.Id;

            v_sourceValue[2] = new SqlParameter("@RecGuId", v_para.ParaDescription["RecGuId", ParameterDirection.Input].DataType);
            v_sourceValue[2].Direction = v_para.ParaDescription["RecGuId", ParameterDirection.Input].IoType;
            v_sourceValue[2].Value = v_para.RecGuId;

            v_sourceValue[3] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            v_sourceValue[3].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            v_sourceValue[3].Value = v_para.ModuleId;

            v_sourceValue[4] = new SqlParameter("@BillId", v_para.ParaDescription["BillId", ParameterDirection.Input].DataType);
            v_sourceValue[4].Direction = v_para.ParaDescription["BillId", ParameterDirection.Input].IoType;
            v_sourceValue[4].Value = v_para.BillId;

            v_sourceValue[5] = new SqlParameter("@ProCustOpCode", v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].DataType);
            v_sourceValue[5].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;
            v_sourceValue[5].Value = v_para.ProCustOpCode;

            v_sourceValue[6] = new SqlParameter("@ProOrganizeID", v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].DataType);
            v_sourceValue[6].Direction = v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].IoType;
            v_sourceValue[6].Value = v_para.ProOrganizeID;

            v_sourceValue[7] = new SqlParameter("@InCompanyID", v_para.ParaDescription["InCompanyID", ParameterDirection.Input].DataType);
            v_sourceValue[7].Direction = v_para.ParaDescription["InCompanyID", ParameterDirection.Input].IoType;
            v_sourceValue[7].Value = v_para.InCompanyID;

            v_sourceValue[8] = new SqlParameter("@OutCompanyID", v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].DataType);
            v_sourceValue[8].Direction = v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].IoType;
            v_sourceValue[8].Value = v_para.OutCompanyID;

            // The amount values are passed as stored on the parameter object. Their SQL type comes
            // from ParaDescription and no conversion or rounding is done here.
            v_sourceValue[9] = new SqlParameter("@ProAmt", v_para.ParaDescription["ProAmt", ParameterDirection.Input].DataType);
            v_sourceValue[9].Direction = v_para.ParaDescription["ProAmt", ParameterDirection.Input].IoType;
            v_sourceValue[9].Value = v_para.ProAmt;

            v_sourceValue[10] = new SqlParameter("@YSAmt", v_para.ParaDescription["YSAmt", ParameterDirection.Input].DataType);
            v_sourceValue[10].Direction = v_para.ParaDescription["YSAmt", ParameterDirection.Input].IoType;
            v_sourceValue[10].Value = v_para.YSAmt;

            v_sourceValue[11] = new SqlParameter("@BIllAmt", v_para.ParaDescription["BIllAmt", ParameterDirection.Input].DataType);
            v_sourceValue[11].Direction = v_para.ParaDescription["BIllAmt", ParameterDirection.Input].IoType;
            v_sourceValue[11].Value = v_para.BIllAmt;

            v_sourceValue[12] = new SqlParameter("@FTYSAMT", v_para.ParaDescription["FTYSAMT", ParameterDirection.Input].DataType);
            v_sourceValue[12].Direction = v_para.ParaDescription["FTYSAMT", ParameterDirection.Input].IoType;
            v_sourceValue[12].Value = v_para.FTYSAMT;

            v_sourceValue[13] = new SqlParameter("@FTBIllAmt", v_para.ParaDescription["FTBIllAmt", ParameterDirection.Input].DataType);
            v_sourceValue[13].Direction = v_para.ParaDescription["FTBIllAmt", ParameterDirection.Input].IoType;
            v_sourceValue[13].Value = v_para.FTBIllAmt;

            v_sourceValue[14] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            v_sourceValue[14].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            v_sourceValue[14].Value = v_para.Memo;

            v_sourceValue[15] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            v_sourceValue[15].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            v_sourceValue[15].Value = v_para.SortId;

            if (isAdd)
            {
                try
                {
                    // Index 0 holds the return value and indexes 1 to 16 hold the copied source
                    // parameters.
                    SqlParameter[] v_QueryValue = new SqlParameter[17];
                    if (v_sourceValue.Length > 0)
                    {
                        v_sourceValue.CopyTo(v_QueryValue, 1);
                    }

                    v_QueryValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_QueryValue[0].Direction = ParameterDirection.ReturnValue;
                    // Returns the rows produced by FTSP_270283 and collects output values into
                    // v_htOut.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270283", v_QueryValue, v_connection, v_transaction, ref v_htOut);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message; 
                }
            }
            else
            {
                SqlParameter[] v_EditValue = new SqlParameter[17];
                if (v_sourceValue.Length > 0)
                {
                    v_sourceValue.CopyTo(v_EditValue, 1);
                }

                v_EditValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditValue[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor is called with the same 17-slot layout. Only output values
                    // come back.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270283", v_EditValue, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message;
                }
                   
            }

            CRunReturn cr = new CRunReturn(v_boSuccess, v_errorInfo, v_dt, v_htOut);
            if (!cr.IsSuccess)
            {
                // The rollback happens only while the transaction is still active.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }        
            }

            return cr;
        }

        /// <summary>
        /// Wraps the FTSP_270285 call in its own connection and transaction, committing on success.
        /// </summary>
        public CRunReturn Run(CPara_270285 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction(); 
                        
                CRunReturn v_returnValue;
                v_returnValue = this.Run(v_para, v_connection, v_transaction);
                if (v_returnValue.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_returnValue;                
            }
        }

        /// <summary>
        /// Passes only Modules and BillID. EditMode is not read, so isAdd stays false and the call
        /// goes through the edit accessor.
        /// </summary>
        public CRunReturn Run(CPara_270285 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAdd = false;
            DataTable v_dt = new DataTable();
            Hashtable v_htOut = new Hashtable();
            bool v_boSuccess = true;

            string v_errorInfo = "";
            // Two source slots, so the call arrays below are 3 long, with the return value at
            // index 0.
            SqlParameter[] v_sourceValue = new SqlParameter[2];
                  
            v_sourceValue[0] = new SqlParameter("@Modules", v_para.ParaDescription["Modules", ParameterDirection.Input].DataType);
            v_sourceValue[0].Direction = v_para.ParaDescription["Modules", ParameterDirection.Input].IoType;
            v_sourceValue[0].Value = v_para.Modules;

            v_sourceValue[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            v_sourceValue[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            v_sourceValue[1].Value = v_para.BillID;

            // isAdd is still false at this point, so control goes to the else branch.
            if (isAdd)
            {
                try
                {
                    SqlParameter[] v_QueryValue = new SqlParameter[3];
                    if (v_sourceValue.Length > 0)
                    {
                        v_sourceValue.CopyTo(v_QueryValue, 1);
                    }

                    v_QueryValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_QueryValue[0].Direction = ParameterDirection.ReturnValue;
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270285", v_QueryValue, v_connection, v_transaction, ref v_htOut);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message; 
                }
            }
            else
            {
                SqlParameter[] v_EditValue = new SqlParameter[3];
                if (v_sourceValue.Length > 0)
                {
                    v_sourceValue.CopyTo(v_EditValue, 1);
                }

                v_EditValue[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditValue[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The output values from FTSP_270285 replace the empty Hashtable, and the
                    // returned table stays empty.
                    v_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270285", v_EditValue, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_boSuccess = false;
                    v_errorInfo = e.Message;
                }
                   
            }

            // The result carries an empty DataTable on this path. The caller reads success, error
            // text and output values from it.
            CRunReturn cr = new CRunReturn(v_boSuccess, v_errorInfo, v_dt, v_htOut);
            if (!cr.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }        
            }

            return cr;
        }

        /// <summary>
        /// Opens a connection and transaction for the CPara_270292 call and hands both to the
        /// three-argument overload for that type.
        /// </summary>
        public CRunReturn Run(CPara_270292 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction(); 
                        
                CRunReturn v_returnValue;
                // The commit happens only when the inner call reports success. After it,
                // SqlTransaction.Connection is null, so no later rollback check can act on this
                // transaction.
                v_returnValue = this.Run(v_para, v_connection, v_transaction);
                if (v_returnValue.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_returnValue;                
            }
        }       
    }
}
