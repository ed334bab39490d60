/*
 * Runs the stored procedures FTSP_270120 and FTSP_270121 by copying each property of a typed
 * parameter object into a SqlParameter. Each SqlParameter takes its SQL type and direction from
 * that object's ParaDescription entry. Each three-argument Run builds its list in a fixed order
 * and puts an integer @tradesysreturn return-value slot in front. It then hands the array to
 * CSqlServerDataQueryAcess when EditMode is 0, or to CSqlServerDataEditAcess otherwise. Exceptions
 * from that call become a failed CRunReturn, and the caller's transaction is rolled back. The
 * one-argument Run overloads open their own connection and transaction from CEnvironment's current
 * connection string, pass them to the three-argument form, and commit only when it reports
 * success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	/// <summary>
	///     数据访问通用类
	/// </summary>
	public partial class CCommon 
	{
        /// <summary>
        /// 执行存储过程 FTSP_270120
        /// </summary>
        public CRunReturn Run(CPara_270120 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses which access class runs the procedure; it is set only from EditMode below
            // and never changes afterwards.
            bool l_isQuery = false;
            // Starts as an empty table rather than null, so the CRunReturn always gets a non-null
            // DataTable: on the edit path, and after a failed query, it is still this empty,
            // column-less table.
            DataTable l_dataset = new DataTable();
            // Passed by ref to the query access and replaced by the edit access's result. Together
            // with the DataTable it is the only way values come back to the caller, because the
            // SqlParameter objects are not read again after execution.
            Hashtable l_ht = new Hashtable();

            // Becomes false only when the access call throws. An exception raised while the
            // parameters are being built is outside the try blocks, so it propagates to the caller
            // and the rollback below is not reached.
            bool l_success = true;
            string l_errorMessage = "";
            // Holds the 34 procedure parameters in the order they are passed, with @EditMode at
            // index 0 and @SortID at index 33. Changing the count means resizing both this array
            // and the 35-slot arrays built from it below.
            System.Data.SqlClient.SqlParameter[] l_parameter = new System.Data.SqlClient.SqlParameter[34];

            // Db2005 Stored Procedure : FTSP_270120
            if (v_para.EditMode == 0)
            {
                // EditMode 0 is the only value that selects the query path; every other value,
                // negative ones included, goes to the edit access class.
                l_isQuery = true;
            }

            // Each parameter takes its SqlDbType from the ParaDescription entry found by name and
            // direction, then its Direction from the same entry's IoType. The description object,
            // not this method, therefore decides the types and directions sent to the procedure.
            l_parameter[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            l_parameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            l_parameter[0].Value = v_para.EditMode;
            // @ID is the only parameter here looked up with ParameterDirection.InputOutput; every
            // other lookup passes Input, so its name and direction pair must match an entry
            // ParaDescription actually holds.
            l_parameter[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            l_parameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            // Values are assigned as they are. A C# null is not DBNull.Value: ADO.NET then sends
            // the parameter without a value, so a property meant to be SQL NULL has to carry
            // DBNull.Value.
            l_parameter[1].Value = v_para.ID;
            l_parameter[2] = new System.Data.SqlClient.SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            l_parameter[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            l_parameter[2].Value = v_para.RecGUID;
            l_parameter[3] = new System.Data.SqlClient.SqlParameter("@PlanGUID", v_para.ParaDescription["PlanGUID", ParameterDirection.Input].DataType);
            l_parameter[3].Direction = v_para.ParaDescription["PlanGUID", ParameterDirection.Input].IoType;
            l_parameter[3].Value = v_para.PlanGUID;
            l_parameter[4] = new System.Data.SqlClient.SqlParameter("@ContainerSysNO", v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].DataType);
            l_parameter[4].Direction = v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].IoType;
            l_parameter[4].Value = v_para.ContainerSysNO;
            l_parameter[5] = new System.Data.SqlClient.SqlParameter("@SizeGroupGUID", v_para.ParaDescription["SizeGroupGUID", ParameterDirection.Input].DataType);
            l_parameter[5].Direction = v_para.ParaDescription["SizeGroupGUID", ParameterDirection.Input].IoType;
            l_parameter[5].Value = v_para.SizeGroupGUID;
            l_parameter[6] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            l_parameter[6].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            l_parameter[6].Value = v_para.ModuleID;
            l_parameter[7] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            l_parameter[7].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            l_parameter[7].Value = v_para.BillID;
            l_parameter[8] = new System.Data.SqlClient.SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].DataType);
            l_parameter[8].Direction = v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].IoType;
            l_parameter[8].Value = v_para.ProductRecGUID;
            l_parameter[9] = new System.Data.SqlClient.SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo", ParameterDirection.Input].DataType);
            l_parameter[9].Direction = v_para.ParaDescription["SchemeNo", ParameterDirection.Input].IoType;
            l_parameter[9].Value = v_para.SchemeNo;
            l_parameter[10] = new System.Data.SqlClient.SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
            l_parameter[10].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
            l_parameter[10].Value = v_para.SchemeName;
            l_parameter[11] = new System.Data.SqlClient.SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
            l_parameter[11].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
            l_parameter[11].Value = v_para.SchemeType;
            l_parameter[12] = new System.Data.SqlClient.SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID", ParameterDirection.Input].DataType);
            l_parameter[12].Direction = v_para.ParaDescription["SourceBillID", ParameterDirection.Input].IoType;
            l_parameter[12].Value = v_para.SourceBillID;
            l_parameter[13] = new System.Data.SqlClient.SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            l_parameter[13].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            l_parameter[13].Value = v_para.SourceModuleID;
            l_parameter[14] = new System.Data.SqlClient.SqlParameter("@SourceProductRecGUID", v_para.ParaDescription["SourceProductRecGUID", ParameterDirection.Input].DataType);
            l_parameter[14].Direction = v_para.ParaDescription["SourceProductRecGUID", ParameterDirection.Input].IoType;
            l_parameter[14].Value = v_para.SourceProductRecGUID;
            l_parameter[15] = new System.Data.SqlClient.SqlParameter("@SourceRecGUID", v_para.ParaDescription["SourceRecGUID", ParameterDirection.Input].DataType);
            l_parameter[15].Direction = v_para.ParaDescription["SourceRecGUID", ParameterDirection.Input].IoType;
            l_parameter[15].Value = v_para.SourceRecGUID;
            l_parameter[16] = new System.Data.SqlClient.SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum", ParameterDirection.Input].DataType);
            l_parameter[16].Direction = v_para.ParaDescription["UnitNum", ParameterDirection.Input].IoType;
            l_parameter[16].Value = v_para.UnitNum;
            l_parameter[17] = new System.Data.SqlClient.SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", ParameterDirection.Input].DataType);
            l_parameter[17].Direction = v_para.ParaDescription["BoxNum", ParameterDirection.Input].IoType;
            l_parameter[17].Value = v_para.BoxNum;
            l_parameter[18] = new System.Data.SqlClient.SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
            l_parameter[18].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
            l_parameter[18].Value = v_para.TotalNum;
            l_parameter[19] = new System.Data.SqlClient.SqlParameter("@StockBoxNum", v_para.ParaDescription["StockBoxNum", ParameterDirection.Input].DataType);
            l_parameter[19].Direction = v_para.ParaDescription["StockBoxNum", ParameterDirection.Input].IoType;
            l_parameter[19].Value = v_para.StockBoxNum;
            l_parameter[20] = new System.Data.SqlClient.SqlParameter("@ShipBoxNum", v_para.ParaDescription["ShipBoxNum", ParameterDirection.Input].DataType);
            l_parameter[20].Direction = v_para.ParaDescription["ShipBoxNum", ParameterDirection.Input].IoType;
            l_parameter[20].Value = v_para.ShipBoxNum;
            l_parameter[21] = new System.Data.SqlClient.SqlParameter("@StockTotalNum", v_para.ParaDescription["StockTotalNum", ParameterDirection.Input].DataType);
            l_parameter[21].Direction = v_para.ParaDescription["StockTotalNum", ParameterDirection.Input].IoType;
            l_parameter[21].Value = v_para.StockTotalNum;
            l_parameter[22] = new System.Data.SqlClient.SqlParameter("@ShipTotalNum", v_para.ParaDescription["ShipTotalNum", ParameterDirection.Input].DataType);
            l_parameter[22].Direction = v_para.ParaDescription["ShipTotalNum", ParameterDirection.Input].IoType;
            l_parameter[22].Value = v_para.ShipTotalNum;
            l_parameter[23] = new System.Data.SqlClient.SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            l_parameter[23].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            l_parameter[23].Value = v_para.GrossWeight;
            l_parameter[24] = new System.Data.SqlClient.SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].DataType);
            l_parameter[24].Direction = v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].IoType;
            l_parameter[24].Value = v_para.TotalGrossWeight;
            l_parameter[25] = new System.Data.SqlClient.SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            l_parameter[25].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            l_parameter[25].Value = v_para.NetWeight;
            l_parameter[26] = new System.Data.SqlClient.SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].DataType);
            l_parameter[26].Direction = v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].IoType;
            l_parameter[26].Value = v_para.TotalNetWeight;
            l_parameter[27] = new System.Data.SqlClient.SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength", ParameterDirection.Input].DataType);
            l_parameter[27].Direction = v_para.ParaDescription["BoxLength", ParameterDirection.Input].IoType;
            l_parameter[27].Value = v_para.BoxLength;
            l_parameter[28] = new System.Data.SqlClient.SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth", ParameterDirection.Input].DataType);
            l_parameter[28].Direction = v_para.ParaDescription["BoxWidth", ParameterDirection.Input].IoType;
            l_parameter[28].Value = v_para.BoxWidth;
            // The string "@BoxHeigh" and the lookup key "BoxHeigh" must match the procedure's
            // parameter name and the description entry exactly; renaming the property alone does
            // not change either.
            l_parameter[29] = new System.Data.SqlClient.SqlParameter("@BoxHeigh", v_para.ParaDescription["BoxHeigh", ParameterDirection.Input].DataType);
            l_parameter[29].Direction = v_para.ParaDescription["BoxHeigh", ParameterDirection.Input].IoType;
            l_parameter[29].Value = v_para.BoxHeigh;
            l_parameter[30] = new System.Data.SqlClient.SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk", ParameterDirection.Input].DataType);
            l_parameter[30].Direction = v_para.ParaDescription["BoxBulk", ParameterDirection.Input].IoType;
            l_parameter[30].Value = v_para.BoxBulk;
            l_parameter[31] = new System.Data.SqlClient.SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            l_parameter[31].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            l_parameter[31].Value = v_para.TotalBulk;
            l_parameter[32] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            l_parameter[32].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            l_parameter[32].Value = v_para.Status;
            // @SortID is the last entry; its index 33 is the highest the 34-element array allows,
            // so any new parameter needs a larger array first.
            l_parameter[33] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            l_parameter[33].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            l_parameter[33].Value = v_para.SortID;
            // Both branches build the same 35-element array; they differ only in which access
            // class runs it and which result variable it fills.
            if (l_isQuery)
            {
                System.Data.SqlClient.SqlParameter[] l_parameterQuery;
                // One extra slot for the return-value parameter: 34 + 1 = 35.
                l_parameterQuery = new System.Data.SqlClient.SqlParameter[35];
                // l_parameter always has a fixed length of 34, so this check is always true here.
                if (l_parameter.Length > 0)
                {
                    // CopyTo with offset 1 moves every parameter up one place. l_parameter[0]
                    // (@EditMode) lands in l_parameterQuery[1] and l_parameter[33] (@SortID) in
                    // l_parameterQuery[34], which leaves slot 0 free. The same SqlParameter
                    // objects are referenced from both arrays.
                    l_parameter.CopyTo(l_parameterQuery, 1);
                }
                // Slot 0 is an Int parameter with ReturnValue direction, which receives the
                // integer the procedure returns.
                l_parameterQuery[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parameterQuery[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Query path: the table is the call's result, and the access class may also
                    // fill l_ht through the ref argument. The caller's connection and transaction
                    // are passed through unchanged.
                    l_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_270120", l_parameterQuery, v_connection, v_transaction, ref l_ht);
                }
                catch (Exception exc)
                {
                    // Any exception from the access call is caught here. Only its Message is kept,
                    // so the exception type, stack trace and inner exceptions do not reach the
                    // caller.
                    l_success = false;
                    l_errorMessage = exc.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] l_parameterEdit;
                l_parameterEdit = new System.Data.SqlClient.SqlParameter[35];
                if (l_parameter.Length > 0)
                {
                    l_parameter.CopyTo(l_parameterEdit, 1);
                }
                l_parameterEdit[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: l_ht is replaced by the access class's result, and l_dataset
                    // stays the empty table created above.
                    l_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_270120", l_parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    // Same handling as the query branch: the failure is recorded in the flag and
                    // message instead of being rethrown.
                    l_success = false;
                    l_errorMessage = exc.Message;
                }
            }
            // The rollback decision reads IsSuccess back from the CRunReturn rather than
            // l_success, so it follows whatever the constructed result reports.
            CRunReturn l_cr = new CRunReturn(l_success, l_errorMessage, l_dataset, l_ht);
            if (l_cr.IsSuccess == false)
            {
                // On failure this method ends the caller's transaction, which undoes every earlier
                // statement run on it, not just this call. A committed or rolled-back
                // SqlTransaction has a null Connection, so the second check skips a transaction
                // that is already finished. A null transaction is allowed, and then nothing is
                // rolled back.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }
            // Failures from the procedure call reach the caller only through this object; the
            // caller has to check IsSuccess and, on false, treat the transaction as finished.
            return l_cr;
        }
        /// <summary>
        /// 执行存储过程 FTSP_270121
        /// </summary>
        public CRunReturn Run(CPara_270121 v_para)
        {
            // Opens a new connection from the current environment's connection string. The using
            // block disposes it on every exit, including an exception thrown out of the nested
            // Run.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // This wrapper creates and owns the transaction. The three-argument overload rolls
                // it back itself on failure, so the only step left here is the commit on success.
                SqlTransaction transaction = conn.BeginTransaction();
                CRunReturn runreturn;
                runreturn = this.Run(v_para, conn, transaction);
                // There is no else branch because a failed run has already been rolled back inside
                // the call. The transaction is then finished, and committing it would throw.
                if (runreturn.IsSuccess) transaction.Commit();
                // Returned from inside the using block, so the connection is disposed only after
                // the result has been taken.
                return runreturn;
            }
        }
        /// <summary>
        /// Same flow as the FTSP_270120 overload, but with 38 parameters in its own order: the list
        /// is built, the return-value slot is put in front, EditMode picks the query or edit path,
        /// and any failure rolls back the supplied transaction.
        /// </summary>
        public CRunReturn Run(CPara_270121 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True only when EditMode is 0, checked just below.
            bool l_isQuery = false;
            // Left empty on the edit path and after a failed query, so the result never carries a
            // null table.
            DataTable l_dataset = new DataTable();
            Hashtable l_ht = new Hashtable();

            bool l_success = true;
            string l_errorMessage = "";
            // 38 parameters: @EditMode at index 0, @ID at 1, Field01 to Field20 at indexes 13 to
            // 32, and @SortID at 37.
            System.Data.SqlClient.SqlParameter[] l_parameter = new System.Data.SqlClient.SqlParameter[38];

            // Db2005 Stored Procedure : FTSP_270121
            if (v_para.EditMode == 0)
            {
                // Every non-zero EditMode takes the edit branch below.
                l_isQuery = true;
            }

            // As above, the type and direction of each parameter come from the ParaDescription
            // entry for its name, not from this code.
            l_parameter[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            l_parameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            l_parameter[0].Value = v_para.EditMode;
            // As in the FTSP_270120 overload, @ID alone is looked up with
            // ParameterDirection.InputOutput.
            l_parameter[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            l_parameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            l_parameter[1].Value = v_para.ID;
            l_parameter[2] = new System.Data.SqlClient.SqlParameter("@PlanDtlGUID", v_para.ParaDescription["PlanDtlGUID", ParameterDirection.Input].DataType);
            l_parameter[2].Direction = v_para.ParaDescription["PlanDtlGUID", ParameterDirection.Input].IoType;
            l_parameter[2].Value = v_para.PlanDtlGUID;
            l_parameter[3] = new System.Data.SqlClient.SqlParameter("@SchemeGUID", v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].DataType);
            l_parameter[3].Direction = v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].IoType;
            l_parameter[3].Value = v_para.SchemeGUID;
            l_parameter[4] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            l_parameter[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            l_parameter[4].Value = v_para.ModuleID;
            l_parameter[5] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            l_parameter[5].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            l_parameter[5].Value = v_para.BillID;
            l_parameter[6] = new System.Data.SqlClient.SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].DataType);
            l_parameter[6].Direction = v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].IoType;
            l_parameter[6].Value = v_para.ProductRecGUID;
            l_parameter[7] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            l_parameter[7].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            l_parameter[7].Value = v_para.ProductID;
            l_parameter[8] = new System.Data.SqlClient.SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            l_parameter[8].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            l_parameter[8].Value = v_para.SpecID;
            l_parameter[9] = new System.Data.SqlClient.SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            l_parameter[9].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            l_parameter[9].Value = v_para.Color;
            l_parameter[10] = new System.Data.SqlClient.SqlParameter("@SizeCodeName", v_para.ParaDescription["SizeCodeName", ParameterDirection.Input].DataType);
            l_parameter[10].Direction = v_para.ParaDescription["SizeCodeName", ParameterDirection.Input].IoType;
            l_parameter[10].Value = v_para.SizeCodeName;
            l_parameter[11] = new System.Data.SqlClient.SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            l_parameter[11].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            l_parameter[11].Value = v_para.SourceModuleID;
            l_parameter[12] = new System.Data.SqlClient.SqlParameter("@SourceSizeCodeID", v_para.ParaDescription["SourceSizeCodeID", ParameterDirection.Input].DataType);
            l_parameter[12].Direction = v_para.ParaDescription["SourceSizeCodeID", ParameterDirection.Input].IoType;
            l_parameter[12].Value = v_para.SourceSizeCodeID;
            // Field01 to Field20 fill consecutive indexes 13 to 32 in numeric order. Inserting or
            // removing one shifts every later index, and the array sizes here and below would then
            // have to change as well.
            l_parameter[13] = new System.Data.SqlClient.SqlParameter("@Field01", v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
            l_parameter[13].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
            l_parameter[13].Value = v_para.Field01;
            l_parameter[14] = new System.Data.SqlClient.SqlParameter("@Field02", v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
            l_parameter[14].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
            l_parameter[14].Value = v_para.Field02;
            l_parameter[15] = new System.Data.SqlClient.SqlParameter("@Field03", v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
            l_parameter[15].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
            l_parameter[15].Value = v_para.Field03;
            l_parameter[16] = new System.Data.SqlClient.SqlParameter("@Field04", v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
            l_parameter[16].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
            l_parameter[16].Value = v_para.Field04;
            l_parameter[17] = new System.Data.SqlClient.SqlParameter("@Field05", v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
            l_parameter[17].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
            l_parameter[17].Value = v_para.Field05;
            l_parameter[18] = new System.Data.SqlClient.SqlParameter("@Field06", v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
            l_parameter[18].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
            l_parameter[18].Value = v_para.Field06;
            l_parameter[19] = new System.Data.SqlClient.SqlParameter("@Field07", v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
            l_parameter[19].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
            l_parameter[19].Value = v_para.Field07;
            l_parameter[20] = new System.Data.SqlClient.SqlParameter("@Field08", v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
            l_parameter[20].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
            l_parameter[20].Value = v_para.Field08;
            l_parameter[21] = new System.Data.SqlClient.SqlParameter("@Field09", v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
            l_parameter[21].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
            l_parameter[21].Value = v_para.Field09;
            l_parameter[22] = new System.Data.SqlClient.SqlParameter("@Field10", v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
            l_parameter[22].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
            l_parameter[22].Value = v_para.Field10;
            l_parameter[23] = new System.Data.SqlClient.SqlParameter("@Field11", v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
            l_parameter[23].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
            l_parameter[23].Value = v_para.Field11;
            l_parameter[24] = new System.Data.SqlClient.SqlParameter("@Field12", v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
            l_parameter[24].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
            l_parameter[24].Value = v_para.Field12;
            l_parameter[25] = new System.Data.SqlClient.SqlParameter("@Field13", v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
            l_parameter[25].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
            l_parameter[25].Value = v_para.Field13;
            l_parameter[26] = new System.Data.SqlClient.SqlParameter("@Field14", v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
            l_parameter[26].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
            l_parameter[26].Value = v_para.Field14;
            l_parameter[27] = new System.Data.SqlClient.SqlParameter("@Field15", v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
            l_parameter[27].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
            l_parameter[27].Value = v_para.Field15;
            l_parameter[28] = new System.Data.SqlClient.SqlParameter("@Field16", v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
            l_parameter[28].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
            l_parameter[28].Value = v_para.Field16;
            l_parameter[29] = new System.Data.SqlClient.SqlParameter("@Field17", v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
            l_parameter[29].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
            l_parameter[29].Value = v_para.Field17;
            l_parameter[30] = new System.Data.SqlClient.SqlParameter("@Field18", v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
            l_parameter[30].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
            l_parameter[30].Value = v_para.Field18;
            l_parameter[31] = new System.Data.SqlClient.SqlParameter("@Field19", v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
            l_parameter[31].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
            l_parameter[31].Value = v_para.Field19;
            l_parameter[32] = new System.Data.SqlClient.SqlParameter("@Field20", v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
            l_parameter[32].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
            l_parameter[32].Value = v_para.Field20;
            // @TotalNum follows Field20 at index 33; four more entries run on to @SortID at 37.
            l_parameter[33] = new System.Data.SqlClient.SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
            l_parameter[33].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
            l_parameter[33].Value = v_para.TotalNum;
            l_parameter[34] = new System.Data.SqlClient.SqlParameter("@InnerBoxNum", v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType);
            l_parameter[34].Direction = v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
            l_parameter[34].Value = v_para.InnerBoxNum;
            l_parameter[35] = new System.Data.SqlClient.SqlParameter("@InnerNum", v_para.ParaDescription["InnerNum", ParameterDirection.Input].DataType);
            l_parameter[35].Direction = v_para.ParaDescription["InnerNum", ParameterDirection.Input].IoType;
            l_parameter[35].Value = v_para.InnerNum;
            l_parameter[36] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            l_parameter[36].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            l_parameter[36].Value = v_para.Status;
            l_parameter[37] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            l_parameter[37].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            l_parameter[37].Value = v_para.SortID;
            // Both branches copy the list into a 39-slot array with the return value first, and
            // differ only in the access class and result variable.
            if (l_isQuery)
            {
                System.Data.SqlClient.SqlParameter[] l_parameterQuery;
                // 38 parameters plus the return-value slot: 38 + 1 = 39.
                l_parameterQuery = new System.Data.SqlClient.SqlParameter[39];
                // Always true, since l_parameter has a fixed length of 38.
                if (l_parameter.Length > 0)
                {
                    // After the shift, @EditMode sits at index 1 and @SortID at index 38, the last
                    // slot.
                    l_parameter.CopyTo(l_parameterQuery, 1);
                }
                // Slot 0 receives the procedure's integer return value.
                l_parameterQuery[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parameterQuery[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Query path: the table comes back as the result, and l_ht may be filled
                    // through the ref argument.
                    l_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_270121", l_parameterQuery, v_connection, v_transaction, ref l_ht);
                }
                catch (Exception exc)
                {
                    // Only the exception message survives; the failure is reported through the
                    // returned object instead of being thrown.
                    l_success = false;
                    l_errorMessage = exc.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] l_parameterEdit;
                l_parameterEdit = new System.Data.SqlClient.SqlParameter[39];
                if (l_parameter.Length > 0)
                {
                    l_parameter.CopyTo(l_parameterEdit, 1);
                }
                l_parameterEdit[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parameterEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: the access class's Hashtable replaces l_ht, and the table stays
                    // empty.
                    l_ht = CSqlServerDataEditAcess.Instance().Run("FTSP_270121", l_parameterEdit, v_connection, v_transaction);
                }
                catch (Exception exc)
                {
                    // The failure is recorded and execution falls through to the shared rollback
                    // step.
                    l_success = false;
                    l_errorMessage = exc.Message;
                }
            }
            // Built from the same four values on both paths; on failure the message is the caught
            // exception's Message.
            CRunReturn l_cr = new CRunReturn(l_success, l_errorMessage, l_dataset, l_ht);
            if (l_cr.IsSuccess == false)
            {
                // Ends the caller's transaction on failure, undoing everything already run on it.
                // The Connection check skips a transaction that is already committed or rolled
                // back.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }
            // Callers sharing the transaction across several Run calls must stop after a failed
            // result, because the transaction has been rolled back.
            return l_cr;
        }
        /// <summary>
        /// 执行存储过程 FTSP_270129
        /// </summary>
        public CRunReturn Run(CPara_270129 v_para)
        {
            // Same pattern as the FTSP_270121 wrapper: a new connection from the current
            // environment's connection string, disposed when the using block exits.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // Owned by this wrapper and committed only on a successful result.
                SqlTransaction transaction = conn.BeginTransaction();
                CRunReturn runreturn;
                // Passes the new connection and transaction to the CPara_270129 overload that
                // takes them. The commit below depends entirely on that call's IsSuccess flag.
                runreturn = this.Run(v_para, conn, transaction);
                // A failed result is not committed here.
                if (runreturn.IsSuccess) transaction.Commit();
                return runreturn;
            }
        }
	}
}
