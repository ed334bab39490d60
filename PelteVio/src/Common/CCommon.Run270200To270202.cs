/*
 * Maps the properties of CPara_270200 and CPara_270201 objects onto SQL parameter arrays and runs
 * the stored procedures FTSP_270200 and FTSP_270201. When EditMode is 0 the procedure runs as a
 * query that yields a DataTable; any other value runs it as an edit that yields a hashtable of
 * output values. The three-argument overloads work inside a connection and transaction supplied by
 * the caller, and they roll that transaction back when the data access call throws. The
 * single-argument overloads for CPara_270201 and CPara_270202 open a connection from the
 * environment's current connection string, start a transaction, delegate to the matching
 * three-argument overload and commit only on success. Every result comes back as a CRunReturn
 * holding the success flag, the exception message, the table and the output hashtable.
 */
using System;
using System.Collections.Generic;

namespace PelteVio.Common
{
    /// <summary>
    /// 通用字段调度方案
    /// </summary>    
    public partial class CCommon
    {
        /// <summary>
        /// Runs FTSP_270200 inside the given connection and transaction but never commits. A caller
        /// that commits must check IsSuccess first, because a failed call has already been rolled
        /// back by the time it returns. Exceptions from the stored procedure call are caught and
        /// become IsSuccess false plus the exception message. Anything thrown while the parameters
        /// are being built, such as a failing ParaDescription lookup, is not caught here and
        /// reaches the caller without a rollback.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270200 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {						
            // Selects which data access class runs the procedure. It stays false for every
            // EditMode other than 0, negative values included, so all of those take the edit
            // branch.
            bool v_isQuery = false;
            // Starts as an empty table so the returned CRunReturn always carries a table object,
            // even in edit mode or after a failed query. Only a query that returns without
            // throwing replaces it.
            System.Data.DataTable v_table = new System.Data.DataTable();
            // Carries output values back to the caller. In query mode it is passed by ref to the
            // query access class. In edit mode it is replaced by the hashtable the edit access
            // class returns, and it stays this empty instance if that call throws.
            System.Collections.Hashtable v_outputResult = new System.Collections.Hashtable();
            // Assumed true and set to false only in the catch blocks, so it reports whether the
            // data access call threw. This method never reads the @tradesysreturn value itself.
            bool v_isSuccess = true;
            // Stays empty on success; on failure it holds the Message of the caught exception.
            string v_message = "";
            //根据EditMode判断是Query还是Edit
            //EditMode == 0 --》 Query
            if(v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
            //1、组织迭代器
            System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[34];
			
            // Every parameter is built the same way: the constructor takes the DataType of the
            // ParaDescription entry found under the parameter's name, Direction comes from that
            // entry's IoType, and Value comes from the matching property of v_para. The SQL name,
            // the ParaDescription key and the property must change together if one is renamed.
            v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            // The direction applied is IoType from the description, not the ParameterDirection
            // passed in the lookup key, so the two can differ.
            v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_parameters[0].Value = v_para.EditMode;
            // ID is the only entry looked up with ParameterDirection.InputOutput; every other
            // lookup in this method uses Input. ParaDescription must therefore hold ID under that
            // key, and the direction actually applied is still whatever IoType says.
            v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_parameters[1].Value = v_para.ID;
            v_parameters[2] = new System.Data.SqlClient.SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[2].Direction = v_para.ParaDescription["RecGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[2].Value = v_para.RecGUID;
            v_parameters[3] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[3].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[3].Value = v_para.ModuleID;
            v_parameters[4] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[4].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[4].Value = v_para.BillID;
            v_parameters[5] = new System.Data.SqlClient.SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[5].Direction = v_para.ParaDescription["ProductRecGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[5].Value = v_para.ProductRecGUID;
            v_parameters[6] = new System.Data.SqlClient.SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo", System.Data.ParameterDirection.Input].DataType);
            v_parameters[6].Direction = v_para.ParaDescription["SchemeNo", System.Data.ParameterDirection.Input].IoType;
            v_parameters[6].Value = v_para.SchemeNo;
            v_parameters[7] = new System.Data.SqlClient.SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].DataType);
            v_parameters[7].Direction = v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].IoType;
            v_parameters[7].Value = v_para.SchemeName;
            v_parameters[8] = new System.Data.SqlClient.SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", System.Data.ParameterDirection.Input].DataType);
            v_parameters[8].Direction = v_para.ParaDescription["SchemeType", System.Data.ParameterDirection.Input].IoType;
            v_parameters[8].Value = v_para.SchemeType;
            v_parameters[9] = new System.Data.SqlClient.SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[9].Direction = v_para.ParaDescription["SourceBillID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[9].Value = v_para.SourceBillID;
            v_parameters[10] = new System.Data.SqlClient.SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[10].Direction = v_para.ParaDescription["SourceModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[10].Value = v_para.SourceModuleID;
            v_parameters[11] = new System.Data.SqlClient.SqlParameter("@SourceProductRecGUID", v_para.ParaDescription["SourceProductRecGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[11].Direction = v_para.ParaDescription["SourceProductRecGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[11].Value = v_para.SourceProductRecGUID;
            v_parameters[12] = new System.Data.SqlClient.SqlParameter("@SourceRecGUID", v_para.ParaDescription["SourceRecGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[12].Direction = v_para.ParaDescription["SourceRecGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[12].Value = v_para.SourceRecGUID;
            // The quantity, weight and box-size values from here to @TotalBulk are passed exactly
            // as v_para holds them. No total is computed or checked in this method, so every total
            // among them must already be set on v_para.
            v_parameters[13] = new System.Data.SqlClient.SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[13].Direction = v_para.ParaDescription["UnitNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[13].Value = v_para.UnitNum;
            v_parameters[14] = new System.Data.SqlClient.SqlParameter("@OuterUnitNum", v_para.ParaDescription["OuterUnitNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[14].Direction = v_para.ParaDescription["OuterUnitNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[14].Value = v_para.OuterUnitNum;
            v_parameters[15] = new System.Data.SqlClient.SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[15].Direction = v_para.ParaDescription["BoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[15].Value = v_para.BoxNum;
            v_parameters[16] = new System.Data.SqlClient.SqlParameter("@MidBoxNum", v_para.ParaDescription["MidBoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[16].Direction = v_para.ParaDescription["MidBoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[16].Value = v_para.MidBoxNum;
            v_parameters[17] = new System.Data.SqlClient.SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[17].Direction = v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[17].Value = v_para.TotalNum;
            v_parameters[18] = new System.Data.SqlClient.SqlParameter("@StockBoxNum", v_para.ParaDescription["StockBoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[18].Direction = v_para.ParaDescription["StockBoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[18].Value = v_para.StockBoxNum;
            v_parameters[19] = new System.Data.SqlClient.SqlParameter("@ShipBoxNum", v_para.ParaDescription["ShipBoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[19].Direction = v_para.ParaDescription["ShipBoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[19].Value = v_para.ShipBoxNum;
            v_parameters[20] = new System.Data.SqlClient.SqlParameter("@StockTotalNum", v_para.ParaDescription["StockTotalNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[20].Direction = v_para.ParaDescription["StockTotalNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[20].Value = v_para.StockTotalNum;
            v_parameters[21] = new System.Data.SqlClient.SqlParameter("@ShipTotalNum", v_para.ParaDescription["ShipTotalNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[21].Direction = v_para.ParaDescription["ShipTotalNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[21].Value = v_para.ShipTotalNum;
            v_parameters[22] = new System.Data.SqlClient.SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", System.Data.ParameterDirection.Input].DataType);
            v_parameters[22].Direction = v_para.ParaDescription["GrossWeight", System.Data.ParameterDirection.Input].IoType;
            v_parameters[22].Value = v_para.GrossWeight;
            v_parameters[23] = new System.Data.SqlClient.SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight", System.Data.ParameterDirection.Input].DataType);
            v_parameters[23].Direction = v_para.ParaDescription["TotalGrossWeight", System.Data.ParameterDirection.Input].IoType;
            v_parameters[23].Value = v_para.TotalGrossWeight;
            v_parameters[24] = new System.Data.SqlClient.SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].DataType);
            v_parameters[24].Direction = v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].IoType;
            v_parameters[24].Value = v_para.NetWeight;
            v_parameters[25] = new System.Data.SqlClient.SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight", System.Data.ParameterDirection.Input].DataType);
            v_parameters[25].Direction = v_para.ParaDescription["TotalNetWeight", System.Data.ParameterDirection.Input].IoType;
            v_parameters[25].Value = v_para.TotalNetWeight;
            v_parameters[26] = new System.Data.SqlClient.SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength", System.Data.ParameterDirection.Input].DataType);
            v_parameters[26].Direction = v_para.ParaDescription["BoxLength", System.Data.ParameterDirection.Input].IoType;
            v_parameters[26].Value = v_para.BoxLength;
            v_parameters[27] = new System.Data.SqlClient.SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth", System.Data.ParameterDirection.Input].DataType);
            v_parameters[27].Direction = v_para.ParaDescription["BoxWidth", System.Data.ParameterDirection.Input].IoType;
            v_parameters[27].Value = v_para.BoxWidth;
            v_parameters[28] = new System.Data.SqlClient.SqlParameter("@BoxHeight", v_para.ParaDescription["BoxHeight", System.Data.ParameterDirection.Input].DataType);
            v_parameters[28].Direction = v_para.ParaDescription["BoxHeight", System.Data.ParameterDirection.Input].IoType;
            v_parameters[28].Value = v_para.BoxHeight;
            v_parameters[29] = new System.Data.SqlClient.SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk", System.Data.ParameterDirection.Input].DataType);
            v_parameters[29].Direction = v_para.ParaDescription["BoxBulk", System.Data.ParameterDirection.Input].IoType;
            v_parameters[29].Value = v_para.BoxBulk;
            v_parameters[30] = new System.Data.SqlClient.SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", System.Data.ParameterDirection.Input].DataType);
            v_parameters[30].Direction = v_para.ParaDescription["TotalBulk", System.Data.ParameterDirection.Input].IoType;
            v_parameters[30].Value = v_para.TotalBulk;
            v_parameters[31] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            v_parameters[31].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            v_parameters[31].Value = v_para.Status;
            v_parameters[32] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[32].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[32].Value = v_para.SortID;
            // Index 33 is the last slot of the 34-element array. Adding a parameter means growing
            // this array and both 35-element RealParameters arrays below together, because CopyTo
            // throws when the target cannot hold every element after offset 1.
            v_parameters[33] = new System.Data.SqlClient.SqlParameter("@OriSchemeGuid", v_para.ParaDescription["OriSchemeGuid", System.Data.ParameterDirection.Input].DataType);
            v_parameters[33].Direction = v_para.ParaDescription["OriSchemeGuid", System.Data.ParameterDirection.Input].IoType;
            v_parameters[33].Value = v_para.OriSchemeGuid;

            // The two branches differ in which access class runs FTSP_270200 and in where the
            // result lands. The query path sets v_table and passes v_outputResult by ref, while
            // the edit path sets only v_outputResult.
            if(v_isQuery)
            {
                try
                {                    
                    // One slot longer than v_parameters so that index 0 can hold the return-value
                    // parameter. The copy below moves @EditMode from v_parameters[0] to
                    // RealParameters[1], and @OriSchemeGuid from v_parameters[33] to
                    // RealParameters[34].
                    System.Data.SqlClient.SqlParameter[] RealParameters = new System.Data.SqlClient.SqlParameter[35];
                    // With the array size fixed at 34 this condition is always met here.
                    if(v_parameters.Length > 0)
                        v_parameters.CopyTo(RealParameters, 1);

                    // The return-value parameter is created after the copy, in the slot that the
                    // offset of 1 left free. It sits ahead of all inputs, and this method never
                    // reads its value back.
                    RealParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    RealParameters[0].Direction= System.Data.ParameterDirection.ReturnValue;                    
                    // The connection and transaction are handed on unchanged, so the query runs on
                    // the caller's connection within its transaction. The returned DataTable
                    // becomes v_table only if the call does not throw.
                    v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270200", RealParameters, v_connection, v_transaction, ref v_outputResult);
                }
                catch(System.Exception ex)
                {
                    // Any exception type is caught and reduced to its Message. The stack trace and
                    // any inner exception are not carried into the returned CRunReturn.
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else
            {                
                    // In this branch the array is built before the try. If CopyTo throws, for
                    // instance after v_parameters grows without this array, the exception reaches
                    // the caller instead of becoming a failed CRunReturn, and the rollback below
                    // is skipped.
                    System.Data.SqlClient.SqlParameter[] RealParameters = new System.Data.SqlClient.SqlParameter[35];
                    if(v_parameters.Length > 0)
                        v_parameters.CopyTo(RealParameters, 1);

                    RealParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    RealParameters[0].Direction= System.Data.ParameterDirection.ReturnValue;
                try
                {
                      // The edit access class returns its own hashtable, which replaces the empty
                      // one created at the start. That hashtable is what callers receive as the
                      // output values.
                      v_outputResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270200", RealParameters, v_connection, v_transaction);
                }
                catch(System.Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }            
            
            // Bundles the four locals as they stand. After a failed query, v_table is still the
            // empty table from the start; after a failed edit, v_outputResult is still the empty
            // hashtable.
            EvlaRa.DataLib.CRunReturn v_rtn = new EvlaRa.DataLib.CRunReturn(v_isSuccess,v_message,v_table,v_outputResult);

            // Rolls back only on failure and only when there is a live transaction.
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, so finished transactions are skipped, and a null v_transaction means
            // the call ran without one.
            if(!v_rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)//只有任务运行失败才做Rollback淘气动作
            {
                // This undoes everything done in the caller's transaction, not just this
                // procedure's work, and ends the transaction. The caller must not commit it
                // afterwards; the single-argument wrappers avoid that by committing only when
                // IsSuccess is true.
                v_transaction.Rollback();
            }

            // Returned whether or not the procedure succeeded. Callers tell the cases apart by
            // IsSuccess and Message rather than by catching an exception.
            return v_rtn;
        }// end of 'public EvlaRa.DataLib.CRunReturn Run(CPara_270200 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)'
       
        /// <summary>
        /// Runs a CPara_270201 in a connection and transaction of its own, so the caller needs no
        /// database objects. A failure inside the three-argument Run comes back as a CRunReturn,
        /// but an exception from opening the connection or starting the transaction propagates.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270201 v_para)
        {
            EvlaRa.DataLib.CRunReturn v_returnValue;
            // The connection string is read from the current environment on each call, so a
            // changed CurrentConnectionStr takes effect on the next run.
            string connectString = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
            // The using block disposes the connection on every exit. If the inner Run throws
            // instead of returning, Commit is never reached and the transaction ends uncommitted
            // when the connection closes.
            using (System.Data.SqlClient.SqlConnection v_cnn = new System.Data.SqlClient.SqlConnection(connectString))
            {
                // The connection must be open before BeginTransaction can be called on it.
                v_cnn.Open();
                // This transaction is passed down so that the stored procedure call and the
                // rollback on failure both act on it.
                System.Data.SqlClient.SqlTransaction v_transaction = v_cnn.BeginTransaction();

                // Resolves to the three-argument overload for CPara_270201, which rolls the
                // transaction back itself when the procedure call fails.
                v_returnValue = this.Run(v_para, v_cnn, v_transaction);

                // Commits only on success. On failure the three-argument Run has already rolled
                // back, so nothing is left to commit or roll back here.
                if (v_returnValue.IsSuccess == true)
                    v_transaction.Commit();
            }

            // Read after the using block has closed the connection. The DataTable and hashtable
            // inside the CRunReturn are in-memory objects, so they stay usable.
            return v_returnValue;

        }// end of 'public EvlaRa.DataLib.CRunReturn Run(CPara_270201 v_para)'

        /// <summary>
        /// Follows the same flow and failure rules as the CPara_270200 overload, but runs
        /// FTSP_270201 with 39 parameters. These cover the detail and scheme keys, the product,
        /// spec, colour and size-code values, twenty generic fields, the inner quantities, the
        /// status, the sort order and the original size code.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270201 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {						
            // As in the other overload, every non-zero EditMode takes the edit branch.
            bool v_isQuery = false;
            System.Data.DataTable v_table = new System.Data.DataTable();
            System.Collections.Hashtable v_outputResult = new System.Collections.Hashtable();
            bool v_isSuccess = true;
            string v_message = "";
            //根据EditMode判断是Query还是Edit
            //EditMode == 0 --》 Query
            if(v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
            //1、组织迭代器
            System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[39];
			
            // The same lookup pattern applies: DataType and IoType come from the ParaDescription
            // entry under the parameter's name, and the value comes from the matching v_para
            // property.
            v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_parameters[0].Value = v_para.EditMode;
            // As before, ID alone is looked up under ParameterDirection.InputOutput, so
            // ParaDescription must register it under that key.
            v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            v_parameters[1].Value = v_para.ID;
            v_parameters[2] = new System.Data.SqlClient.SqlParameter("@DetailGuid", v_para.ParaDescription["DetailGuid", System.Data.ParameterDirection.Input].DataType);
            v_parameters[2].Direction = v_para.ParaDescription["DetailGuid", System.Data.ParameterDirection.Input].IoType;
            v_parameters[2].Value = v_para.DetailGuid;
            v_parameters[3] = new System.Data.SqlClient.SqlParameter("@SchemeGUID", v_para.ParaDescription["SchemeGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[3].Direction = v_para.ParaDescription["SchemeGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[3].Value = v_para.SchemeGUID;
            v_parameters[4] = new System.Data.SqlClient.SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[4].Direction = v_para.ParaDescription["ModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[4].Value = v_para.ModuleID;
            v_parameters[5] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[5].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[5].Value = v_para.BillID;
            v_parameters[6] = new System.Data.SqlClient.SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[6].Direction = v_para.ParaDescription["ProductRecGUID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[6].Value = v_para.ProductRecGUID;
            v_parameters[7] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[7].Direction = v_para.ParaDescription["ProductID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[7].Value = v_para.ProductID;
            v_parameters[8] = new System.Data.SqlClient.SqlParameter("@SpecID", v_para.ParaDescription["SpecID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[8].Direction = v_para.ParaDescription["SpecID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[8].Value = v_para.SpecID;
            v_parameters[9] = new System.Data.SqlClient.SqlParameter("@Color", v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].DataType);
            v_parameters[9].Direction = v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].IoType;
            v_parameters[9].Value = v_para.Color;
            v_parameters[10] = new System.Data.SqlClient.SqlParameter("@SizeCodeName", v_para.ParaDescription["SizeCodeName", System.Data.ParameterDirection.Input].DataType);
            v_parameters[10].Direction = v_para.ParaDescription["SizeCodeName", System.Data.ParameterDirection.Input].IoType;
            v_parameters[10].Value = v_para.SizeCodeName;
            v_parameters[11] = new System.Data.SqlClient.SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[11].Direction = v_para.ParaDescription["SourceModuleID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[11].Value = v_para.SourceModuleID;
            v_parameters[12] = new System.Data.SqlClient.SqlParameter("@SourceSizeCodeID", v_para.ParaDescription["SourceSizeCodeID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[12].Direction = v_para.ParaDescription["SourceSizeCodeID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[12].Value = v_para.SourceSizeCodeID;
            // Field01 to Field20 occupy indices 13 to 32 in order, so FieldN sits at index N + 12.
            // For example, Field05 is at index 17 and Field20 at index 32.
            v_parameters[13] = new System.Data.SqlClient.SqlParameter("@Field01", v_para.ParaDescription["Field01", System.Data.ParameterDirection.Input].DataType);
            v_parameters[13].Direction = v_para.ParaDescription["Field01", System.Data.ParameterDirection.Input].IoType;
            v_parameters[13].Value = v_para.Field01;
            v_parameters[14] = new System.Data.SqlClient.SqlParameter("@Field02", v_para.ParaDescription["Field02", System.Data.ParameterDirection.Input].DataType);
            v_parameters[14].Direction = v_para.ParaDescription["Field02", System.Data.ParameterDirection.Input].IoType;
            v_parameters[14].Value = v_para.Field02;
            v_parameters[15] = new System.Data.SqlClient.SqlParameter("@Field03", v_para.ParaDescription["Field03", System.Data.ParameterDirection.Input].DataType);
            v_parameters[15].Direction = v_para.ParaDescription["Field03", System.Data.ParameterDirection.Input].IoType;
            v_parameters[15].Value = v_para.Field03;
            v_parameters[16] = new System.Data.SqlClient.SqlParameter("@Field04", v_para.ParaDescription["Field04", System.Data.ParameterDirection.Input].DataType);
            v_parameters[16].Direction = v_para.ParaDescription["Field04", System.Data.ParameterDirection.Input].IoType;
            v_parameters[16].Value = v_para.Field04;
            v_parameters[17] = new System.Data.SqlClient.SqlParameter("@Field05", v_para.ParaDescription["Field05", System.Data.ParameterDirection.Input].DataType);
            v_parameters[17].Direction = v_para.ParaDescription["Field05", System.Data.ParameterDirection.Input].IoType;
            v_parameters[17].Value = v_para.Field05;
            v_parameters[18] = new System.Data.SqlClient.SqlParameter("@Field06", v_para.ParaDescription["Field06", System.Data.ParameterDirection.Input].DataType);
            v_parameters[18].Direction = v_para.ParaDescription["Field06", System.Data.ParameterDirection.Input].IoType;
            v_parameters[18].Value = v_para.Field06;
            v_parameters[19] = new System.Data.SqlClient.SqlParameter("@Field07", v_para.ParaDescription["Field07", System.Data.ParameterDirection.Input].DataType);
            v_parameters[19].Direction = v_para.ParaDescription["Field07", System.Data.ParameterDirection.Input].IoType;
            v_parameters[19].Value = v_para.Field07;
            v_parameters[20] = new System.Data.SqlClient.SqlParameter("@Field08", v_para.ParaDescription["Field08", System.Data.ParameterDirection.Input].DataType);
            v_parameters[20].Direction = v_para.ParaDescription["Field08", System.Data.ParameterDirection.Input].IoType;
            v_parameters[20].Value = v_para.Field08;
            v_parameters[21] = new System.Data.SqlClient.SqlParameter("@Field09", v_para.ParaDescription["Field09", System.Data.ParameterDirection.Input].DataType);
            v_parameters[21].Direction = v_para.ParaDescription["Field09", System.Data.ParameterDirection.Input].IoType;
            v_parameters[21].Value = v_para.Field09;
            v_parameters[22] = new System.Data.SqlClient.SqlParameter("@Field10", v_para.ParaDescription["Field10", System.Data.ParameterDirection.Input].DataType);
            v_parameters[22].Direction = v_para.ParaDescription["Field10", System.Data.ParameterDirection.Input].IoType;
            v_parameters[22].Value = v_para.Field10;
            v_parameters[23] = new System.Data.SqlClient.SqlParameter("@Field11", v_para.ParaDescription["Field11", System.Data.ParameterDirection.Input].DataType);
            v_parameters[23].Direction = v_para.ParaDescription["Field11", System.Data.ParameterDirection.Input].IoType;
            v_parameters[23].Value = v_para.Field11;
            v_parameters[24] = new System.Data.SqlClient.SqlParameter("@Field12", v_para.ParaDescription["Field12", System.Data.ParameterDirection.Input].DataType);
            v_parameters[24].Direction = v_para.ParaDescription["Field12", System.Data.ParameterDirection.Input].IoType;
            v_parameters[24].Value = v_para.Field12;
            v_parameters[25] = new System.Data.SqlClient.SqlParameter("@Field13", v_para.ParaDescription["Field13", System.Data.ParameterDirection.Input].DataType);
            v_parameters[25].Direction = v_para.ParaDescription["Field13", System.Data.ParameterDirection.Input].IoType;
            v_parameters[25].Value = v_para.Field13;
            v_parameters[26] = new System.Data.SqlClient.SqlParameter("@Field14", v_para.ParaDescription["Field14", System.Data.ParameterDirection.Input].DataType);
            v_parameters[26].Direction = v_para.ParaDescription["Field14", System.Data.ParameterDirection.Input].IoType;
            v_parameters[26].Value = v_para.Field14;
            v_parameters[27] = new System.Data.SqlClient.SqlParameter("@Field15", v_para.ParaDescription["Field15", System.Data.ParameterDirection.Input].DataType);
            v_parameters[27].Direction = v_para.ParaDescription["Field15", System.Data.ParameterDirection.Input].IoType;
            v_parameters[27].Value = v_para.Field15;
            v_parameters[28] = new System.Data.SqlClient.SqlParameter("@Field16", v_para.ParaDescription["Field16", System.Data.ParameterDirection.Input].DataType);
            v_parameters[28].Direction = v_para.ParaDescription["Field16", System.Data.ParameterDirection.Input].IoType;
            v_parameters[28].Value = v_para.Field16;
            v_parameters[29] = new System.Data.SqlClient.SqlParameter("@Field17", v_para.ParaDescription["Field17", System.Data.ParameterDirection.Input].DataType);
            v_parameters[29].Direction = v_para.ParaDescription["Field17", System.Data.ParameterDirection.Input].IoType;
            v_parameters[29].Value = v_para.Field17;
            v_parameters[30] = new System.Data.SqlClient.SqlParameter("@Field18", v_para.ParaDescription["Field18", System.Data.ParameterDirection.Input].DataType);
            v_parameters[30].Direction = v_para.ParaDescription["Field18", System.Data.ParameterDirection.Input].IoType;
            v_parameters[30].Value = v_para.Field18;
            v_parameters[31] = new System.Data.SqlClient.SqlParameter("@Field19", v_para.ParaDescription["Field19", System.Data.ParameterDirection.Input].DataType);
            v_parameters[31].Direction = v_para.ParaDescription["Field19", System.Data.ParameterDirection.Input].IoType;
            v_parameters[31].Value = v_para.Field19;
            v_parameters[32] = new System.Data.SqlClient.SqlParameter("@Field20", v_para.ParaDescription["Field20", System.Data.ParameterDirection.Input].DataType);
            v_parameters[32].Direction = v_para.ParaDescription["Field20", System.Data.ParameterDirection.Input].IoType;
            v_parameters[32].Value = v_para.Field20;
            v_parameters[33] = new System.Data.SqlClient.SqlParameter("@InnerNum", v_para.ParaDescription["InnerNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[33].Direction = v_para.ParaDescription["InnerNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[33].Value = v_para.InnerNum;
            v_parameters[34] = new System.Data.SqlClient.SqlParameter("@InnerBoxNum", v_para.ParaDescription["InnerBoxNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[34].Direction = v_para.ParaDescription["InnerBoxNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[34].Value = v_para.InnerBoxNum;
            // TotalNum is passed as given in v_para. This method does not derive it from InnerNum
            // or InnerBoxNum, so the caller must set it.
            v_parameters[35] = new System.Data.SqlClient.SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].DataType);
            v_parameters[35].Direction = v_para.ParaDescription["TotalNum", System.Data.ParameterDirection.Input].IoType;
            v_parameters[35].Value = v_para.TotalNum;
            v_parameters[36] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            v_parameters[36].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            v_parameters[36].Value = v_para.Status;
            v_parameters[37] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[37].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[37].Value = v_para.SortID;
            // Index 38 is the last of 39 slots. Both RealParameters arrays below are sized 40 to
            // match, so a new parameter needs all three sizes raised together.
            v_parameters[38] = new System.Data.SqlClient.SqlParameter("@OriSizeCodeID", v_para.ParaDescription["OriSizeCodeID", System.Data.ParameterDirection.Input].DataType);
            v_parameters[38].Direction = v_para.ParaDescription["OriSizeCodeID", System.Data.ParameterDirection.Input].IoType;
            v_parameters[38].Value = v_para.OriSizeCodeID;

            if(v_isQuery)
            {
                try
                {                    
                    // Slot 0 takes @tradesysreturn and CopyTo fills slots 1 to 39, so @EditMode
                    // ends at RealParameters[1] and @OriSizeCodeID at RealParameters[39].
                    System.Data.SqlClient.SqlParameter[] RealParameters = new System.Data.SqlClient.SqlParameter[40];
                    if(v_parameters.Length > 0)
                        v_parameters.CopyTo(RealParameters, 1);

                    RealParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    RealParameters[0].Direction= System.Data.ParameterDirection.ReturnValue;                    
                    // This is the same query call as for FTSP_270200; inside the call, only the
                    // procedure name differs.
                    v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270201", RealParameters, v_connection, v_transaction, ref v_outputResult);
                }
                catch(System.Exception ex)
                {
                    // As above, only the exception Message is kept and the query result stays the
                    // empty table.
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }
            else
            {                
                    // As in the other edit branch, this array is built outside the try, so an
                    // exception from building it propagates to the caller.
                    System.Data.SqlClient.SqlParameter[] RealParameters = new System.Data.SqlClient.SqlParameter[40];
                    if(v_parameters.Length > 0)
                        v_parameters.CopyTo(RealParameters, 1);

                    RealParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                    RealParameters[0].Direction= System.Data.ParameterDirection.ReturnValue;
                try
                {
                      // The returned hashtable replaces the empty one created at the start and
                      // becomes the output values of the CRunReturn.
                      v_outputResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270201", RealParameters, v_connection, v_transaction);
                }
                catch(System.Exception ex)
                {
                    v_isSuccess = false;
                    v_message = ex.Message;
                }
            }            
            
            // A failed query leaves v_table empty, and a failed edit leaves v_outputResult empty.
            EvlaRa.DataLib.CRunReturn v_rtn = new EvlaRa.DataLib.CRunReturn(v_isSuccess,v_message,v_table,v_outputResult);

            // The same rollback guard as above: the transaction belongs to the caller, and this
            // method ends it only on failure.
            if(!v_rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)//只有任务运行失败才做Rollback淘气动作
            {
                v_transaction.Rollback();
            }

            return v_rtn;
        }// end of 'public EvlaRa.DataLib.CRunReturn Run(CPara_270201 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)'

        /// <summary>
        /// The same wrapper pattern as for CPara_270201: open a connection from the environment's
        /// current connection string, begin a transaction, delegate to the three-argument Run for
        /// CPara_270202, and commit only when IsSuccess is true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270202 v_para)
        {
            EvlaRa.DataLib.CRunReturn v_returnValue;
            string connectString = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
            using (System.Data.SqlClient.SqlConnection v_cnn = new System.Data.SqlClient.SqlConnection(connectString))
            {
                v_cnn.Open();
                // As in the other wrapper, this transaction lives only as long as the connection
                // in the using block.
                System.Data.SqlClient.SqlTransaction v_transaction = v_cnn.BeginTransaction();

                // The static type of v_para selects the Run overload taking CPara_270202 with a
                // connection and transaction. That overload decides whether a failed run has
                // already rolled this transaction back.
                v_returnValue = this.Run(v_para, v_cnn, v_transaction);

                // When IsSuccess is false, this method neither commits nor rolls back; the
                // transaction ends when the using block closes the connection.
                if (v_returnValue.IsSuccess == true)
                    v_transaction.Commit();
            }
            // Returned after the connection is closed, with the table and output hashtable kept in
            // memory inside the CRunReturn.
            return v_returnValue;
        }// end of 'public EvlaRa.DataLib.CRunReturn Run(CPara_270202 v_para)'
    }
}
