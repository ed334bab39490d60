/*
 * Calls the stored procedure FTSP_270262 with 13 values from a CPara_270262, in two layers. The
 * three-argument Run builds typed parameters from the object's ParaDescription and puts a
 * return-value parameter in front. It uses the query accessor when EditMode is 0 and the edit
 * accessor otherwise, and turns caught errors into a failed CRunReturn after rolling back the
 * given transaction. The one-argument Run opens its own connection and transaction from
 * CEnvironment's current connection string, delegates to the first, and commits only on success.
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
        /// The caller supplies the connection and transaction; this method never commits, and it
        /// rolls back only after a caught failure.
        /// </summary>
        public  CRunReturn Run(CPara_270262 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bCreate = false;
            DataTable v_return = new DataTable();
            Hashtable v_otherReturn = new Hashtable();
            bool v_success = true;
            string v_errText = "";
            // Holds 13 values; the array actually sent is one longer because @tradesysreturn is
            // put in front at index 0.
            SqlParameter[] parameters = new SqlParameter[13];
            if (v_para.EditMode == 0)
            {
                bCreate = true;
            }
            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
           parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
           parameters[0].Value = v_para.EditMode; 
 // Unlike the other entries, ID is looked up under the InputOutput key, and its direction comes
 // from that entry's IoType.
 parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
           parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
           parameters[1].Value = v_para.ID; 
 parameters[2] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
           parameters[2].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
           parameters[2].Value = v_para.ProductTypeID; 
 parameters[3] = new SqlParameter("@ConfigField", v_para.ParaDescription["ConfigField", ParameterDirection.Input].DataType);
           parameters[3].Direction = v_para.ParaDescription["ConfigField", ParameterDirection.Input].IoType;
           parameters[3].Value = v_para.ConfigField; 
 parameters[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
           parameters[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
           parameters[4].Value = v_para.FieldName; 
 parameters[5] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
           parameters[5].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
           parameters[5].Value = v_para.IsVisible; 
 parameters[6] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
           parameters[6].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
           parameters[6].Value = v_para.FieldType; 
 parameters[7] = new SqlParameter("@FieldDict", v_para.ParaDescription["FieldDict", ParameterDirection.Input].DataType);
           parameters[7].Direction = v_para.ParaDescription["FieldDict", ParameterDirection.Input].IoType;
           parameters[7].Value = v_para.FieldDict; 
 parameters[8] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
           parameters[8].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
           // A value that is empty, whitespace-only or contains the placeholder string tested here
           // becomes DBNull; other text is passed as given, not trimmed. A null value throws here,
           // outside any try, so no rollback is done for it.
           if ((v_para.CreateTime.Trim()=="")||(v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1))
           {
             parameters[8].Value = System.DBNull.Value;
           }
           else
           {
             parameters[8].Value = v_para.CreateTime; 
           }
 parameters[9] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
           parameters[9].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
           // EditTime gets the same treatment as CreateTime.
           if ((v_para.EditTime.Trim()=="")||(v_para.EditTime.Trim().IndexOf("1900-01-01") != -1))
           {
             parameters[9].Value = System.DBNull.Value;
           }
           else
           {
             parameters[9].Value = v_para.EditTime; 
           }
 parameters[10] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
           parameters[10].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
           parameters[10].Value = v_para.OpCode; 
 parameters[11] = new SqlParameter("@EditCode", v_para.ParaDescription["EditCode", ParameterDirection.Input].DataType);
           parameters[11].Direction = v_para.ParaDescription["EditCode", ParameterDirection.Input].IoType;
           parameters[11].Value = v_para.EditCode; 
 parameters[12] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
           parameters[12].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
           parameters[12].Value = v_para.Status; 
  
            // EditMode 0 returns a DataTable from the query accessor; any other value returns only
            // the edit accessor's Hashtable and leaves v_return empty.
            if (bCreate)
            {
                try
                {
                    // Shift by one: parameters[0] (@EditMode) lands at index 1 and parameters[12]
                    // (@Status) at index 13.
                    SqlParameter[] newParameter = new SqlParameter[14];
                    if (parameters.Length > 0) parameters.CopyTo(newParameter, 1);
                    newParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameter[0].Direction = ParameterDirection.ReturnValue;
                    v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_270262", newParameter,
                        v_connection, v_transaction, ref v_otherReturn);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_errText = ex.Message;
                }
            }
            else
            {
                SqlParameter[] newParam = new SqlParameter[14];
                if (parameters.Length > 0) parameters.CopyTo(newParam, 1);
                newParam[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParam[0].Direction = ParameterDirection.ReturnValue;
                // Only the accessor call is guarded, and the message of any exception it throws
                // becomes the error text.
                try
                {
                    v_otherReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_270262", newParam,
                        v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_errText = ex.Message;
                }
            }
            
            CRunReturn returnValue = new CRunReturn(v_success, v_errText, v_return, v_otherReturn);
            if (!returnValue.IsSuccess)
            {
                // A null transaction, or one whose Connection is already null because it was
                // committed or rolled back, is left alone.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return returnValue;
            
        }
        /// <summary>
        /// Convenience overload that owns the whole connection and transaction lifetime for a
        /// single call.
        /// </summary>
        public  CRunReturn Run(CPara_270262 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                // Open and BeginTransaction sit outside any try, so connection failures surface as
                // exceptions rather than as a failed CRunReturn.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                // A failure needs no rollback here, because the inner Run has already rolled the
                // transaction back.
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }


                // Leaving the using block disposes the connection whether or not the commit ran.
                return v_runReturn;
            }
            
        }
    }
}
