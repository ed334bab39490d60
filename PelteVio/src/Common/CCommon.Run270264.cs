/*
 * Sends 23 values from a CPara_270264 to the stored procedure FTSP_270264 and wraps the outcome in
 * a CRunReturn. Each value becomes a SqlParameter whose type and direction are read from the
 * object's ParaDescription. Every value is assigned directly, with no blank-to-DBNull conversion.
 * After a return-value parameter is placed at index 0, EditMode 0 routes the call through the
 * query accessor to get a result table, and any other mode goes through the edit accessor to get
 * only a Hashtable. The one-argument overload supplies its own connection and transaction and
 * commits only when the call succeeded.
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
        /// Works inside the caller's transaction: on a caught error it rolls that transaction back,
        /// and otherwise it leaves the commit to the caller.
        /// </summary>
        public  CRunReturn Run(CPara_270264 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bCreate = false;
            DataTable v_return = new DataTable();
            Hashtable v_otherReturn = new Hashtable();
            bool v_success = true;
            string v_errText = "";
            // Holds the 23 values in send order; the array passed to the accessor is 24 long, with
            // these values at indices 1 to 23.
            SqlParameter[] parameters = new SqlParameter[23];
            if (v_para.EditMode == 0)
            {
                bCreate = true;
            }
            // The lookup key pairs a name with a direction, and the entry found supplies both the
            // SqlDbType and the Direction actually set.
            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
           parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
           parameters[0].Value = v_para.EditMode; 
 // Only ID is looked up with InputOutput; this method does not read any returned value from it.
 parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
           parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
           parameters[1].Value = v_para.ID; 
 parameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
           parameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
           parameters[2].Value = v_para.ModuleID; 
 // Upper-case names such as BILLID, CUSTID and LINKERID are used unchanged, both as the
 // ParaDescription key and, with the @ prefix, as the parameter name.
 parameters[3] = new SqlParameter("@BILLID", v_para.ParaDescription["BILLID", ParameterDirection.Input].DataType);
           parameters[3].Direction = v_para.ParaDescription["BILLID", ParameterDirection.Input].IoType;
           parameters[3].Value = v_para.BILLID; 
 parameters[4] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
           parameters[4].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
           parameters[4].Value = v_para.RecGUID; 
 parameters[5] = new SqlParameter("@CUSTID", v_para.ParaDescription["CUSTID", ParameterDirection.Input].DataType);
           parameters[5].Direction = v_para.ParaDescription["CUSTID", ParameterDirection.Input].IoType;
           parameters[5].Value = v_para.CUSTID; 
 parameters[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
           parameters[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
           parameters[6].Value = v_para.OpCode; 
 parameters[7] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
           parameters[7].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
           parameters[7].Value = v_para.CustNo; 
 parameters[8] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
           parameters[8].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
           parameters[8].Value = v_para.CustName; 
 parameters[9] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);
           parameters[9].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
           parameters[9].Value = v_para.Address; 
 parameters[10] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo", ParameterDirection.Input].DataType);
           parameters[10].Direction = v_para.ParaDescription["TelNo", ParameterDirection.Input].IoType;
           parameters[10].Value = v_para.TelNo; 
 parameters[11] = new SqlParameter("@FaxNo", v_para.ParaDescription["FaxNo", ParameterDirection.Input].DataType);
           parameters[11].Direction = v_para.ParaDescription["FaxNo", ParameterDirection.Input].IoType;
           parameters[11].Value = v_para.FaxNo; 
 parameters[12] = new SqlParameter("@LINKERID", v_para.ParaDescription["LINKERID", ParameterDirection.Input].DataType);
           parameters[12].Direction = v_para.ParaDescription["LINKERID", ParameterDirection.Input].IoType;
           parameters[12].Value = v_para.LINKERID; 
 parameters[13] = new SqlParameter("@LinkName", v_para.ParaDescription["LinkName", ParameterDirection.Input].DataType);
           parameters[13].Direction = v_para.ParaDescription["LinkName", ParameterDirection.Input].IoType;
           parameters[13].Value = v_para.LinkName; 
 parameters[14] = new SqlParameter("@LinkTel", v_para.ParaDescription["LinkTel", ParameterDirection.Input].DataType);
           parameters[14].Direction = v_para.ParaDescription["LinkTel", ParameterDirection.Input].IoType;
           parameters[14].Value = v_para.LinkTel; 
 parameters[15] = new SqlParameter("@LinkFax", v_para.ParaDescription["LinkFax", ParameterDirection.Input].DataType);
           parameters[15].Direction = v_para.ParaDescription["LinkFax", ParameterDirection.Input].IoType;
           parameters[15].Value = v_para.LinkFax; 
 parameters[16] = new SqlParameter("@LinkMobile", v_para.ParaDescription["LinkMobile", ParameterDirection.Input].DataType);
           parameters[16].Direction = v_para.ParaDescription["LinkMobile", ParameterDirection.Input].IoType;
           parameters[16].Value = v_para.LinkMobile; 
 parameters[17] = new SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail", ParameterDirection.Input].DataType);
           parameters[17].Direction = v_para.ParaDescription["LinkEmail", ParameterDirection.Input].IoType;
           parameters[17].Value = v_para.LinkEmail; 
 parameters[18] = new SqlParameter("@LinkMSN", v_para.ParaDescription["LinkMSN", ParameterDirection.Input].DataType);
           parameters[18].Direction = v_para.ParaDescription["LinkMSN", ParameterDirection.Input].IoType;
           parameters[18].Value = v_para.LinkMSN; 
 parameters[19] = new SqlParameter("@LinkSkype", v_para.ParaDescription["LinkSkype", ParameterDirection.Input].DataType);
           parameters[19].Direction = v_para.ParaDescription["LinkSkype", ParameterDirection.Input].IoType;
           parameters[19].Value = v_para.LinkSkype; 
 parameters[20] = new SqlParameter("@LinkQQ", v_para.ParaDescription["LinkQQ", ParameterDirection.Input].DataType);
           parameters[20].Direction = v_para.ParaDescription["LinkQQ", ParameterDirection.Input].IoType;
           parameters[20].Value = v_para.LinkQQ; 
 parameters[21] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
           parameters[21].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
           parameters[21].Value = v_para.Memo; 
 parameters[22] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
           parameters[22].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
           parameters[22].Value = v_para.SortID; 
  
            // EditMode 0 takes the query path and fills v_return; any other value leaves v_return
            // as the empty table created above.
            if (bCreate)
            {
                try
                {
                    // 24 slots = 23 values plus @tradesysreturn; for example, parameters[22]
                    // (@SortID) ends up at newParameter[23].
                    SqlParameter[] newParameter = new SqlParameter[24];
                    if (parameters.Length > 0) parameters.CopyTo(newParameter, 1);
                    newParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newParameter[0].Direction = ParameterDirection.ReturnValue;
                    // v_otherReturn goes by ref, so its contents after this call come from the
                    // accessor.
                    v_return = CSqlServerDataQueryAcess.Instance().Run("FTSP_270264", newParameter,
                        v_connection, v_transaction, ref v_otherReturn);
                }
                catch (Exception ex)
                {
                    // Caught errors do not propagate; they mark the failure and drive the rollback
                    // further down.
                    v_success = false;
                    v_errText = ex.Message;
                }
            }
            else
            {
                SqlParameter[] newParam = new SqlParameter[24];
                if (parameters.Length > 0) parameters.CopyTo(newParam, 1);
                newParam[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newParam[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Replaces the empty Hashtable with the one the edit accessor returns.
                    v_otherReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_270264", newParam,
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
                // Skips a missing transaction, and also one already finished, whose Connection is
                // null.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            // Failure is reported through IsSuccess and the error text, not by an exception.
            return returnValue;
            
        }
        /// <summary>
        /// Opens a connection from CEnvironment's current connection string for this single call;
        /// exceptions from opening it or starting the transaction are not caught.
        /// </summary>
        public  CRunReturn Run(CPara_270264 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                // On failure the inner Run has already rolled back, so only the success case needs
                // action here.
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }


                // Disposing the connection at the end of the using block releases it after the
                // commit or rollback.
                return v_runReturn;
            }
            
        }
    }
}
