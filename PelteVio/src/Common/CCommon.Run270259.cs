/*
 * Runs the stored procedure FTSP_270259 inside a connection and transaction supplied by the
 * caller, passing 27 values from a CPara_270259. Each SqlParameter takes its type and direction
 * from the parameter object's ParaDescription. All of them then move one slot right so that a
 * return-value parameter can sit at index 0. EditMode 0 sends the call through the query accessor,
 * which yields a DataTable plus a Hashtable passed by ref; any other mode uses the edit accessor,
 * which yields only a Hashtable. Caught exceptions become a failed CRunReturn carrying the
 * exception message, and the given transaction is rolled back in that case, so commit is left to
 * the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using BranoMex.SDK;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        /// <summary>
        /// Returns a CRunReturn built from the success flag, error text, result table and
        /// Hashtable. The caller owns the connection and transaction and must commit on success,
        /// because this method only ever rolls back.
        /// </summary>
        public  CRunReturn Run(CPara_270259 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bCreate picks the accessor below and is true only when EditMode is exactly 0.
            bool bCreate = false;
            // Starts empty and stays empty on the edit path, so in edit mode callers receive a
            // table with no columns or rows.
            DataTable v_return = new DataTable();
            Hashtable v_otherReturn = new Hashtable();
            bool v_success = true;
            string v_errText = "";
            // Holds the values in send order; after the shift below, each index here moves up by
            // one.
            SqlParameter[] parameters = new SqlParameter[27];
            if (v_para.EditMode == 0)
            {
                bCreate = true;
            }
            // Type and Direction both come from the ParaDescription entry found by name and
            // direction key, so changing that entry changes what is sent without touching this
            // method.
            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
           parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
           parameters[0].Value = v_para.EditMode; 
 // ID is the only entry looked up with the InputOutput key; its direction is still whatever IoType
 // that entry holds, and this method does not read a value back from it afterwards.
 parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
           parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
           parameters[1].Value = v_para.ID; 
 parameters[2] = new SqlParameter("@PropertyCode", v_para.ParaDescription["PropertyCode", ParameterDirection.Input].DataType);
           parameters[2].Direction = v_para.ParaDescription["PropertyCode", ParameterDirection.Input].IoType;
           parameters[2].Value = v_para.PropertyCode; 
 parameters[3] = new SqlParameter("@PropertyValues", v_para.ParaDescription["PropertyValues", ParameterDirection.Input].DataType);
           parameters[3].Direction = v_para.ParaDescription["PropertyValues", ParameterDirection.Input].IoType;
           parameters[3].Value = v_para.PropertyValues; 
 parameters[4] = new SqlParameter("@PropertyA", v_para.ParaDescription["PropertyA", ParameterDirection.Input].DataType);
           parameters[4].Direction = v_para.ParaDescription["PropertyA", ParameterDirection.Input].IoType;
           parameters[4].Value = v_para.PropertyA; 
 parameters[5] = new SqlParameter("@PropertyValueA", v_para.ParaDescription["PropertyValueA", ParameterDirection.Input].DataType);
           parameters[5].Direction = v_para.ParaDescription["PropertyValueA", ParameterDirection.Input].IoType;
           parameters[5].Value = v_para.PropertyValueA; 
 parameters[6] = new SqlParameter("@PropertyB", v_para.ParaDescription["PropertyB", ParameterDirection.Input].DataType);
           parameters[6].Direction = v_para.ParaDescription["PropertyB", ParameterDirection.Input].IoType;
           parameters[6].Value = v_para.PropertyB; 
 parameters[7] = new SqlParameter("@PropertyValueB", v_para.ParaDescription["PropertyValueB", ParameterDirection.Input].DataType);
           parameters[7].Direction = v_para.ParaDescription["PropertyValueB", ParameterDirection.Input].IoType;
           parameters[7].Value = v_para.PropertyValueB; 
 parameters[8] = new SqlParameter("@PropertyC", v_para.ParaDescription["PropertyC", ParameterDirection.Input].DataType);
           parameters[8].Direction = v_para.ParaDescription["PropertyC", ParameterDirection.Input].IoType;
           parameters[8].Value = v_para.PropertyC; 
 parameters[9] = new SqlParameter("@PropertyValueC", v_para.ParaDescription["PropertyValueC", ParameterDirection.Input].DataType);
           parameters[9].Direction = v_para.ParaDescription["PropertyValueC", ParameterDirection.Input].IoType;
           parameters[9].Value = v_para.PropertyValueC; 
 parameters[10] = new SqlParameter("@PropertyD", v_para.ParaDescription["PropertyD", ParameterDirection.Input].DataType);
           parameters[10].Direction = v_para.ParaDescription["PropertyD", ParameterDirection.Input].IoType;
           parameters[10].Value = v_para.PropertyD; 
 parameters[11] = new SqlParameter("@PropertyValueD", v_para.ParaDescription["PropertyValueD", ParameterDirection.Input].DataType);
           parameters[11].Direction = v_para.ParaDescription["PropertyValueD", ParameterDirection.Input].IoType;
           parameters[11].Value = v_para.PropertyValueD; 
 parameters[12] = new SqlParameter("@PropertyE", v_para.ParaDescription["PropertyE", ParameterDirection.Input].DataType);
           parameters[12].Direction = v_para.ParaDescription["PropertyE", ParameterDirection.Input].IoType;
           parameters[12].Value = v_para.PropertyE; 
 parameters[13] = new SqlParameter("@PropertyValueE", v_para.ParaDescription["PropertyValueE", ParameterDirection.Input].DataType);
           parameters[13].Direction = v_para.ParaDescription["PropertyValueE", ParameterDirection.Input].IoType;
           parameters[13].Value = v_para.PropertyValueE; 
 parameters[14] = new SqlParameter("@ProductSpecGUID", v_para.ParaDescription["ProductSpecGUID", ParameterDirection.Input].DataType);
           parameters[14].Direction = v_para.ParaDescription["ProductSpecGUID", ParameterDirection.Input].IoType;
           parameters[14].Value = v_para.ProductSpecGUID; 
 parameters[15] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
           parameters[15].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
           parameters[15].Value = v_para.ProductID; 
 parameters[16] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
           parameters[16].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
           parameters[16].Value = v_para.BillID; 
 parameters[17] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
           parameters[17].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
           parameters[17].Value = v_para.RecGUID; 
 parameters[18] = new SqlParameter("@ParentRecGUID", v_para.ParaDescription["ParentRecGUID", ParameterDirection.Input].DataType);
           parameters[18].Direction = v_para.ParaDescription["ParentRecGUID", ParameterDirection.Input].IoType;
           parameters[18].Value = v_para.ParentRecGUID; 
 parameters[19] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
           parameters[19].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
           parameters[19].Value = v_para.ModuleID; 
 parameters[20] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
           parameters[20].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
           parameters[20].Value = v_para.ProductTypeID; 
 parameters[21] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
           parameters[21].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
           parameters[21].Value = v_para.OpCode; 
 parameters[22] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
           parameters[22].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
           parameters[22].Value = v_para.OpName; 
 parameters[23] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
           parameters[23].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
           // A blank or whitespace-only CreateTime, or text containing the placeholder string
           // tested here, is sent as DBNull; any other text is sent untrimmed, spaces included. A
           // null CreateTime throws at Trim before any try block, so that exception reaches the
           // caller without the rollback below.
           if ((v_para.CreateTime.Trim()=="")||(v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1))
           {
             parameters[23].Value = System.DBNull.Value;
           }
           else
           {
             parameters[23].Value = v_para.CreateTime; 
           }
 parameters[24] = new SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode", ParameterDirection.Input].DataType);
           parameters[24].Direction = v_para.ParaDescription["EditOpCode", ParameterDirection.Input].IoType;
           parameters[24].Value = v_para.EditOpCode; 
 parameters[25] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
           parameters[25].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
           // EditTime gets the same blank-or-placeholder test as CreateTime and behaves the same
           // way on null.
           if ((v_para.EditTime.Trim()=="")||(v_para.EditTime.Trim().IndexOf("1900-01-01") != -1))
           {
             parameters[25].Value = System.DBNull.Value;
           }
           else
           {
             parameters[25].Value = v_para.EditTime; 
           }
 parameters[26] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
           parameters[26].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
           parameters[26].Value = v_para.Status; 
  
            // Create mode goes through the query accessor so that the procedure's result set comes
            // back as v_return.
            if (bCreate)
            {
                try
                {
                    // 28 slots = 27 values plus the return-value slot. CopyTo at offset 1 moves
                    // parameters[0] (@EditMode) to newParameter[1] and parameters[26] (@Status) to
                    // newParameter[27], which leaves index 0 for @tradesysreturn.
                    SqlParameter[] newParameter = new SqlParameter[28];
                    if (parameters.Length > 0) parameters.CopyTo(newParameter, 1);
                    newParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameter[0].Direction = ParameterDirection.ReturnValue;
                    // v_otherReturn is passed by ref, so the accessor can fill or replace it;
                    // whatever it holds when the call returns or throws goes into the result.
                    v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_270259", newParameter,
                        v_connection, v_transaction, ref v_otherReturn);
                }
                catch (Exception ex)
                {
                    // Exceptions are not rethrown: the message is kept and success is cleared,
                    // which triggers the rollback below.
                    v_success = false;
                    v_errText = ex.Message;
                }
            }
            else
            {
                // Same 28-slot shift as the create branch, with the return-value parameter at
                // index 0.
                SqlParameter[] newParam = new SqlParameter[28];
                if (parameters.Length > 0) parameters.CopyTo(newParam, 1);
                newParam[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParam[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty one created above, and
                    // v_return stays as the empty table.
                    v_otherReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_270259", newParam,
                        v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_errText = ex.Message;
                }
            }
            
            // Built the same way on success and failure; if the query call failed, v_return is
            // still the empty table because its assignment never completed.
            CRunReturn returnValue = new CRunReturn(v_success, v_errText, v_return, v_otherReturn);
            if (!returnValue.IsSuccess)
            {
                // A SqlTransaction reports a null Connection once it has been committed or rolled
                // back, so this check skips transactions that are no longer usable. When no
                // transaction was passed, nothing is rolled back.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            // Returned even after a rollback, so callers must check IsSuccess rather than expect
            // an exception.
            return returnValue;
            
        }
    }
}
