/*
 * Wraps the stored procedures FTSP_270076, FTSP_270080 and FTSP_270081 as Run overloads of the
 * partial CCommon class. Each three-argument overload turns a parameter object into SqlParameters,
 * taking every parameter's type and direction from the object's ParaDescription. It puts a
 * return-value parameter in front and runs them on the caller's connection and transaction. When
 * EditMode is 0 it reads a DataTable; otherwise an edit call yields only output values. Failures
 * are caught, reported through CRunReturn and followed by a rollback of the caller's transaction.
 * The single-argument overloads open their own connection and transaction, delegate to the
 * three-argument form and commit only on success, so callers passing their own transaction must
 * commit it themselves.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Data;
using System.Web;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    /// <summary>数据库访问接口类</summary>
    public partial class CCommon
    {
        /// <summary>
        /// <summary>报检详细信息</summary>(调用存储过程(ftsp_270076))
        /// </summary>
        public CRunReturn Run(CPara_270076 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects between the two execution paths below; it becomes true only when EditMode is
            // exactly 0, so any other value, negatives included, goes to the edit path.
            bool v_fillDataSetFlag = false;
            // Starts empty and is replaced only by a successful query, so an edit call or a failed
            // query hands back a table with no rows or columns.
            DataTable v_datatable = new DataTable();
            // Holds output parameter values; the query path passes it by ref for the data layer to
            // fill or replace, while the edit path overwrites it with the table the edit call
            // returns.
            Hashtable v_outputValue = new Hashtable();
            bool v_isSuccess = true;
            string v_errMsg = "";
            // Must equal the number of slots filled below (0 to 23); a larger value would leave
            // null entries in the array passed on, and a smaller one makes the filling throw
            // IndexOutOfRangeException.
            const int v_paraLength = 24;
            SqlParameter[] v_parameters = new SqlParameter[v_paraLength];
            // EditMode is also sent as an ordinary input in slot 0, so the stored procedure sees
            // the same value that chose the path here.
            if (v_para.EditMode == 0)
            {
                v_fillDataSetFlag = true;
            }
            
			// Each parameter takes its SqlDbType and direction from the ParaDescription entry
			// found by name plus a direction key, and its value from the matching property; these
			// lookups run outside any try block, so an exception here leaves the method without a
			// rollback or a CRunReturn.
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ID is the only descriptor in this overload fetched with the InputOutput key; the
			// IoType it carries becomes the parameter's direction, which is what lets the
			// procedure pass a value back through @ID.
			v_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ID;
			v_parameters[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.MainID;
			v_parameters[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ModuleID;
			v_parameters[4] = new SqlParameter("@TiDanHeadPeople", v_para.ParaDescription["TiDanHeadPeople", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["TiDanHeadPeople", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.TiDanHeadPeople;
			v_parameters[5] = new SqlParameter("@TiDanNotifier", v_para.ParaDescription["TiDanNotifier", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["TiDanNotifier", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.TiDanNotifier;
			v_parameters[6] = new SqlParameter("@ProductAddrCertMan", v_para.ParaDescription["ProductAddrCertMan", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["ProductAddrCertMan", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.ProductAddrCertMan;
			v_parameters[7] = new SqlParameter("@InvoiceOutMan", v_para.ParaDescription["InvoiceOutMan", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["InvoiceOutMan", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.InvoiceOutMan;
			v_parameters[8] = new SqlParameter("@InvoiceAddr", v_para.ParaDescription["InvoiceAddr", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["InvoiceAddr", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.InvoiceAddr;
			v_parameters[9] = new SqlParameter("@InvoiceHeader", v_para.ParaDescription["InvoiceHeader", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["InvoiceHeader", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.InvoiceHeader;
			v_parameters[10] = new SqlParameter("@invoiceheaderaddr", v_para.ParaDescription["invoiceheaderaddr", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["invoiceheaderaddr", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.invoiceheaderaddr;
			v_parameters[11] = new SqlParameter("@FactGeterHead", v_para.ParaDescription["FactGeterHead", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["FactGeterHead", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.FactGeterHead;
			v_parameters[12] = new SqlParameter("@SenderHead", v_para.ParaDescription["SenderHead", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["SenderHead", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.SenderHead;
			v_parameters[13] = new SqlParameter("@FarerHead", v_para.ParaDescription["FarerHead", ParameterDirection.Input].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["FarerHead", ParameterDirection.Input].IoType;
			v_parameters[13].Value = v_para.FarerHead;
			v_parameters[14] = new SqlParameter("@TiDanHeadPeoplekind", v_para.ParaDescription["TiDanHeadPeoplekind", ParameterDirection.Input].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["TiDanHeadPeoplekind", ParameterDirection.Input].IoType;
			v_parameters[14].Value = v_para.TiDanHeadPeoplekind;
			v_parameters[15] = new SqlParameter("@TiDanNotifierkind", v_para.ParaDescription["TiDanNotifierkind", ParameterDirection.Input].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["TiDanNotifierkind", ParameterDirection.Input].IoType;
			v_parameters[15].Value = v_para.TiDanNotifierkind;
			v_parameters[16] = new SqlParameter("@ProductAddrCertMankind", v_para.ParaDescription["ProductAddrCertMankind", ParameterDirection.Input].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["ProductAddrCertMankind", ParameterDirection.Input].IoType;
			v_parameters[16].Value = v_para.ProductAddrCertMankind;
			v_parameters[17] = new SqlParameter("@SenderHeadkind", v_para.ParaDescription["SenderHeadkind", ParameterDirection.Input].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["SenderHeadkind", ParameterDirection.Input].IoType;
			v_parameters[17].Value = v_para.SenderHeadkind;
			v_parameters[18] = new SqlParameter("@FinalCustId", v_para.ParaDescription["FinalCustId", ParameterDirection.Input].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["FinalCustId", ParameterDirection.Input].IoType;
			v_parameters[18].Value = v_para.FinalCustId;
			v_parameters[19] = new SqlParameter("@IsTemplate", v_para.ParaDescription["IsTemplate", ParameterDirection.Input].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["IsTemplate", ParameterDirection.Input].IoType;
			v_parameters[19].Value = v_para.IsTemplate;
			v_parameters[20] = new SqlParameter("@TemplateName", v_para.ParaDescription["TemplateName", ParameterDirection.Input].DataType);
			v_parameters[20].Direction = v_para.ParaDescription["TemplateName", ParameterDirection.Input].IoType;
			v_parameters[20].Value = v_para.TemplateName;
			v_parameters[21] = new SqlParameter("@IsDefaultTemplate", v_para.ParaDescription["IsDefaultTemplate", ParameterDirection.Input].DataType);
			v_parameters[21].Direction = v_para.ParaDescription["IsDefaultTemplate", ParameterDirection.Input].IoType;
			v_parameters[21].Value = v_para.IsDefaultTemplate;
			v_parameters[22] = new SqlParameter("@FinalCustAddr", v_para.ParaDescription["FinalCustAddr", ParameterDirection.Input].DataType);
			v_parameters[22].Direction = v_para.ParaDescription["FinalCustAddr", ParameterDirection.Input].IoType;
			v_parameters[22].Value = v_para.FinalCustAddr;
			v_parameters[23] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_parameters[23].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[23].Value = v_para.CustID;
            // Query path (EditMode 0): rows come back as a DataTable and any output values through
            // the ref Hashtable.
            if(v_fillDataSetFlag)
            {
                try
                {
					// One extra slot for the return-value parameter: 24 + 1 = 25 entries.
					const int v_retuenParaLength = v_paraLength + 1;
                    SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                    if(v_parameters.Length > 0)
                    {
                        // Copying to offset 1 keeps slot 0 free, so v_parameters[i] lands at
                        // v_comParameters[i + 1]; for example @CustID moves from slot 23 to slot
                        // 24.
                        v_parameters.CopyTo(v_comParameters, 1);
                    }
                    // A ReturnValue parameter is filled by SQL Server with the procedure's integer
                    // RETURN status and is not matched by position, so putting it first does not
                    // shift the named parameters.
                    v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                    // The connection and transaction are passed through unchanged, so the read
                    // joins whatever transaction the caller started; on success the returned table
                    // replaces the empty one.
                    v_datatable =CSqlServerDataQueryAcess.Instance().Run("FTSP_270076",v_comParameters, v_connection, v_transaction, ref  v_outputValue);
                
                }
                catch(Exception ex)
                {
                    // Any exception, a SqlException raised inside the procedure included, becomes
                    // a false success flag plus its message; nothing is rethrown.
                    v_isSuccess=false;
                    v_errMsg = ex.Message;
                }
            }
            else
            {
				// Edit path (any EditMode other than 0): the array is built the same way, 25 slots
				// with the return value first, but outside the try block, so only the call itself
				// is guarded.
				const int v_retuenParaLength = v_paraLength + 1;
                SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                if(v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(v_comParameters, 1);
                }
                v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                try
                {
                    // The edit call returns the output values directly, replacing the empty
                    // Hashtable; the DataTable stays empty on this path.
                    v_outputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270076",v_comParameters, v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_isSuccess = false;
                    v_errMsg = ex.Message;
                }
            }
            // The result bundles the flag, the message (empty on success), the table and the
            // output values, whichever path ran.
            CRunReturn v_obj = new CRunReturn(v_isSuccess, v_errMsg, v_datatable, v_outputValue);
            // Rollback is attempted only on failure and only while the transaction still has a
            // connection; SqlTransaction.Connection turns null once the transaction has been
            // committed or rolled back, which keeps a second Rollback from throwing.
            if(!v_obj.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This rolls back the caller's whole transaction, so on failure every earlier
                // statement in it is undone and the caller must not commit or reuse it.
                v_transaction.Rollback();
            }
            return v_obj;
        }
        ///<summary>
        ///报检详细信息
        ///</summary>
        public CRunReturn Run(CPara_270076 v_para)
        {
            // The connection string comes from the CEnvironment singleton's CurrentConnectionStr;
            // the using block closes the connection on every exit, including an exception from
            // Open or BeginTransaction.
            using(SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                // A transaction is started even for EditMode 0 reads, so the three-argument
                // overload always receives a non-null transaction.
                SqlTransaction v_transaction = v_cn.BeginTransaction();
                CRunReturn v_obj =  Run(v_para, v_cn, v_transaction);
                // Commit happens only on success; on failure the three-argument overload has
                // already rolled the transaction back, so nothing is left to commit.
                if(v_obj.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // is built.
                return v_obj;
            }
        }
        /// <summary>
        /// <summary>标签模板</summary>(调用存储过程(ftsp_270080))
        /// </summary>
        public CRunReturn Run(CPara_270080 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same path choice as the ftsp_270076 overload: true only when EditMode is 0.
            bool v_fillDataSetFlag = false;
            DataTable v_datatable = new DataTable();
            Hashtable v_outputValue = new Hashtable();
            bool v_isSuccess = true;
            string v_errMsg = "";
            // Ten parameters in slots 0 to 9; with the return value in front, the array sent to
            // FTSP_270080 has 11 entries.
            const int v_paraLength = 10;
            SqlParameter[] v_parameters = new SqlParameter[v_paraLength];
            if (v_para.EditMode == 0)
            {
                v_fillDataSetFlag = true;
            }
            
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// RowGuid goes in as a plain input, while SchemeID below is the one descriptor looked
			// up with the InputOutput key.
			v_parameters[1] = new SqlParameter("@RowGuid", v_para.ParaDescription["RowGuid", ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["RowGuid", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.RowGuid;
			// Whatever direction the InputOutput descriptor carries is applied, which is what
			// allows the procedure to hand a SchemeID back in the output values.
			v_parameters[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.InputOutput].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.InputOutput].IoType;
			v_parameters[2].Value = v_para.SchemeID;
			v_parameters[3] = new SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["SchemeNo", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.SchemeNo;
			v_parameters[4] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.SchemeName;
			v_parameters[5] = new SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["UnitNum", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.UnitNum;
			v_parameters[6] = new SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.SchemeType;
			v_parameters[7] = new SqlParameter("@SchemeClass", v_para.ParaDescription["SchemeClass", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["SchemeClass", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.SchemeClass;
			v_parameters[8] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.CustID;
			v_parameters[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.SortID;
            // EditMode 0 reads a DataTable; every other mode goes through the edit call.
            if(v_fillDataSetFlag)
            {
                try
                {
					const int v_retuenParaLength = v_paraLength + 1;
                    SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                    if(v_parameters.Length > 0)
                    {
                        // Offset 1 again: @EditMode moves from slot 0 to slot 1 and @SortID from
                        // slot 9 to slot 10, the last of the 11.
                        v_parameters.CopyTo(v_comParameters, 1);
                    }
                    v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                    // Runs on the caller's connection and transaction; output values arrive
                    // through the ref Hashtable.
                    v_datatable =CSqlServerDataQueryAcess.Instance().Run("FTSP_270080",v_comParameters, v_connection, v_transaction, ref  v_outputValue);
                
                }
                catch(Exception ex)
                {
                    // Errors are reported, not rethrown; the rollback below depends on this flag.
                    v_isSuccess=false;
                    v_errMsg = ex.Message;
                }
            }
            else
            {
				// Edit path: the same 11-slot array, built outside the try, so only the edit call
				// is guarded.
				const int v_retuenParaLength = v_paraLength + 1;
                SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                if(v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(v_comParameters, 1);
                }
                v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                try
                {
                    // The returned output values replace the empty Hashtable; the DataTable stays
                    // empty.
                    v_outputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270080",v_comParameters, v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_isSuccess = false;
                    v_errMsg = ex.Message;
                }
            }
            // Built the same way on both paths, so callers always check IsSuccess before using the
            // table or the outputs.
            CRunReturn v_obj = new CRunReturn(v_isSuccess, v_errMsg, v_datatable, v_outputValue);
            // On failure the caller's transaction is rolled back if it is still live, exactly as
            // in the ftsp_270076 overload.
            if(!v_obj.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_obj;
        }
        ///<summary>
        ///标签模板
        ///</summary>
        public CRunReturn Run(CPara_270080 v_para)
        {
            // Opens its own connection and transaction, delegates to the three-argument overload
            // and commits only when IsSuccess is true.
            using(SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                SqlTransaction v_transaction = v_cn.BeginTransaction();
                CRunReturn v_obj =  Run(v_para, v_cn, v_transaction);
                if(v_obj.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_obj;
            }
        }
        /// <summary>
        /// <summary>标签模板信息</summary>(调用存储过程(ftsp_270081))
        /// </summary>
        public CRunReturn Run(CPara_270081 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fillDataSetFlag = false;
            DataTable v_datatable = new DataTable();
            Hashtable v_outputValue = new Hashtable();
            bool v_isSuccess = true;
            string v_errMsg = "";
            // 27 parameters: EditMode, DetailID, MainGuid, SchemeID, Color, Field01 to Field20,
            // TotalNum and SortID; 27 + 1 = 28 slots go to FTSP_270081.
            const int v_paraLength = 27;
            SqlParameter[] v_parameters = new SqlParameter[v_paraLength];
            if (v_para.EditMode == 0)
            {
                v_fillDataSetFlag = true;
            }
            
			v_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// DetailID is the InputOutput descriptor in this overload; SchemeID below is looked up
			// as an input here, unlike in the ftsp_270080 overload.
			v_parameters[1] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["DetailID", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.DetailID;
			v_parameters[2] = new SqlParameter("@MainGuid", v_para.ParaDescription["MainGuid", ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["MainGuid", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.MainGuid;
			v_parameters[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.SchemeID;
			v_parameters[4] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.Color;
			// Field01 to Field20 fill slots 5 to 24 in order, FieldNN going to slot NN + 4
			// (Field01 to 5, Field20 to 24); every name must exist in ParaDescription under the
			// Input key.
			v_parameters[5] = new SqlParameter("@Field01", v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.Field01;
			v_parameters[6] = new SqlParameter("@Field02", v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.Field02;
			v_parameters[7] = new SqlParameter("@Field03", v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.Field03;
			v_parameters[8] = new SqlParameter("@Field04", v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.Field04;
			v_parameters[9] = new SqlParameter("@Field05", v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.Field05;
			v_parameters[10] = new SqlParameter("@Field06", v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.Field06;
			v_parameters[11] = new SqlParameter("@Field07", v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.Field07;
			v_parameters[12] = new SqlParameter("@Field08", v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.Field08;
			v_parameters[13] = new SqlParameter("@Field09", v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
			v_parameters[13].Value = v_para.Field09;
			v_parameters[14] = new SqlParameter("@Field10", v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
			v_parameters[14].Value = v_para.Field10;
			v_parameters[15] = new SqlParameter("@Field11", v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
			v_parameters[15].Value = v_para.Field11;
			v_parameters[16] = new SqlParameter("@Field12", v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
			v_parameters[16].Value = v_para.Field12;
			v_parameters[17] = new SqlParameter("@Field13", v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
			v_parameters[17].Value = v_para.Field13;
			v_parameters[18] = new SqlParameter("@Field14", v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
			v_parameters[18].Value = v_para.Field14;
			v_parameters[19] = new SqlParameter("@Field15", v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
			v_parameters[19].Value = v_para.Field15;
			v_parameters[20] = new SqlParameter("@Field16", v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
			v_parameters[20].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
			v_parameters[20].Value = v_para.Field16;
			v_parameters[21] = new SqlParameter("@Field17", v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
			v_parameters[21].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
			v_parameters[21].Value = v_para.Field17;
			v_parameters[22] = new SqlParameter("@Field18", v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
			v_parameters[22].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
			v_parameters[22].Value = v_para.Field18;
			v_parameters[23] = new SqlParameter("@Field19", v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
			v_parameters[23].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
			v_parameters[23].Value = v_para.Field19;
			v_parameters[24] = new SqlParameter("@Field20", v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
			v_parameters[24].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
			v_parameters[24].Value = v_para.Field20;
			// TotalNum and SortID close the list in slots 25 and 26, filling the array to its
			// declared length of 27.
			v_parameters[25] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
			v_parameters[25].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
			v_parameters[25].Value = v_para.TotalNum;
			v_parameters[26] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_parameters[26].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_parameters[26].Value = v_para.SortID;
            // EditMode 0 takes the query path; any other value takes the edit path.
            if(v_fillDataSetFlag)
            {
                try
                {
					const int v_retuenParaLength = v_paraLength + 1;
                    SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                    if(v_parameters.Length > 0)
                    {
                        // After the copy @SortID sits in slot 27, the last of the 28 entries.
                        v_parameters.CopyTo(v_comParameters, 1);
                    }
                    v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                    // Reads through the caller's connection and transaction; an exception leaves
                    // the empty table in place.
                    v_datatable =CSqlServerDataQueryAcess.Instance().Run("FTSP_270081",v_comParameters, v_connection, v_transaction, ref  v_outputValue);
                
                }
                catch(Exception ex)
                {
                    v_isSuccess=false;
                    v_errMsg = ex.Message;
                }
            }
            else
            {
				// Edit path: the same 28-slot array with the return value first, built before the
				// guarded call.
				const int v_retuenParaLength = v_paraLength + 1;
                SqlParameter[] v_comParameters = new SqlParameter[v_retuenParaLength];
                if(v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(v_comParameters, 1);
                }
                v_comParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_comParameters[0].Direction = ParameterDirection.ReturnValue; 
                try
                {
                    // The edit call's output values become the result's Hashtable; no rows are
                    // read on this path.
                    v_outputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270081",v_comParameters, v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_isSuccess = false;
                    v_errMsg = ex.Message;
                }
            }
            // Carries the flag, message, table and outputs back to the caller whichever path ran.
            CRunReturn v_obj = new CRunReturn(v_isSuccess, v_errMsg, v_datatable, v_outputValue);
            // Rolls back the caller's transaction on failure unless it has already ended, as in
            // the other overloads.
            if(!v_obj.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_obj;
        }
        ///<summary>
        ///标签模板信息
        ///</summary>
        public CRunReturn Run(CPara_270081 v_para)
        {
            // Same wrapper pattern: own connection from CEnvironment, own transaction, result
            // returned after a conditional commit.
            using(SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                SqlTransaction v_transaction = v_cn.BeginTransaction();
                CRunReturn v_obj =  Run(v_para, v_cn, v_transaction);
                if(v_obj.IsSuccess)
                {
                    // Reached only on success; a failed call has already rolled back inside the
                    // three-argument overload.
                    v_transaction.Commit();
                }
                return v_obj;
            }
        }
        /// <summary>
        /// Wrapper for CPara_270082 built like the others: it opens a connection from
        /// CEnvironment's CurrentConnectionStr, starts a transaction and delegates to the
        /// three-argument overload for this parameter type.
        /// </summary>
        public CRunReturn Run(CPara_270082 v_para)
        {
            // The using block disposes the connection on every exit, whether the call succeeds,
            // fails or throws.
            using(SqlConnection v_cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_cn.Open();
                SqlTransaction v_transaction = v_cn.BeginTransaction();
                // Resolves to the overload taking a CPara_270082, a connection and a transaction;
                // its result is returned as is, success or not.
                CRunReturn v_obj =  Run(v_para, v_cn, v_transaction);
                if(v_obj.IsSuccess)
                {
                    // Commit is the only completion step here; nothing is rolled back in this
                    // method itself.
                    v_transaction.Commit();
                }
                return v_obj;
            }
        }
    }
}
