/*
 * Builds SqlParameter arrays from typed parameter objects and runs the stored procedures
 * FTSP_270082 and FTSP_270083 on a connection and transaction supplied by the caller. It also
 * wraps the CPara_270083 and CPara_270084 calls in a connection and transaction of their own. Each
 * three-argument Run creates one parameter per field, taking its SQL type and direction from the
 * object's ParaDescription, and puts an Int return-value slot named @tradesysreturn in front. An
 * EditMode of 0 sends the call to CSqlServerDataQueryAcess, which yields a DataTable; any other
 * value sends it to CSqlServerDataEditAcess, which yields a Hashtable. Exceptions from the data
 * call become a failed CRunReturn, and the supplied transaction is rolled back if it is still
 * live. The one-argument overloads open a connection from CEnvironment's current connection
 * string, begin a transaction, delegate to the three-argument overload for the same parameter
 * type, and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using System.Data.Odbc;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        /// <summary>
        /// FTSP_270082
        /// </summary>
        /// <param name="v_para">请组并关联查询</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_270082 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // isQuery picks which accessor runs further down. It is set only from EditMode, so the
            // path is fixed before any parameter is built.
            bool isQuery = false;
            // dt starts as a table with no columns or rows. Only the query path replaces it, so a
            // non-query call always hands CRunReturn this empty table.
            DataTable dt = new DataTable();
            // ht is passed by ref to the query accessor and is replaced by the edit accessor's
            // result. If the edit call throws, the assignment never happens, and this empty
            // Hashtable is what CRunReturn receives.
            System.Collections.Hashtable ht = new Hashtable();
            bool isSuccess = true;
            // isSuccess stays true unless a catch block clears it. When that happens, errorText
            // holds only the exception's Message, without the stack trace or any inner exception
            // text.
            string errorText = "";  
            
            // One slot for each of the 28 fields sent to FTSP_270082. This size, the 28
            // assignments below and the size-29 temp arrays must change together when a field is
            // added or removed.
            SqlParameter[] procParams = new SqlParameter[28];

            // Only an EditMode of exactly 0 selects the query path. For example, 0 reads rows,
            // while 1, 2 or a negative value all go to the edit accessor.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
                            // Each parameter takes its SqlDbType from the ParaDescription entry
                            // keyed by field name and direction, and takes its Direction from that
                            // entry's IoType. These lookups run before and outside the try blocks,
                            // so anything they throw reaches the caller directly, and this
                            // method's rollback code does not run.
                            procParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
                            procParams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
                            procParams[0].Value = v_para.EditMode;
                            // ID is the only field looked up under the InputOutput key; every
                            // other field in this method uses Input. ParaDescription is therefore
                            // queried for ID under a different key than the rest.
                            procParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
                            procParams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
                            procParams[1].Value = v_para.ID;
                            procParams[2] = new SqlParameter("@KindID", v_para.ParaDescription["KindID",System.Data.ParameterDirection.Input].DataType);
                            procParams[2].Direction = v_para.ParaDescription["KindID",System.Data.ParameterDirection.Input].IoType;
                            procParams[2].Value = v_para.KindID;
                            procParams[3] = new SqlParameter("@PropertyID", v_para.ParaDescription["PropertyID",System.Data.ParameterDirection.Input].DataType);
                            procParams[3].Direction = v_para.ParaDescription["PropertyID",System.Data.ParameterDirection.Input].IoType;
                            procParams[3].Value = v_para.PropertyID;
                            procParams[4] = new SqlParameter("@PropertyList", v_para.ParaDescription["PropertyList",System.Data.ParameterDirection.Input].DataType);
                            procParams[4].Direction = v_para.ParaDescription["PropertyList",System.Data.ParameterDirection.Input].IoType;
                            procParams[4].Value = v_para.PropertyList;
                            procParams[5] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
                            procParams[5].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
                            procParams[5].Value = v_para.ModuleID;
                            procParams[6] = new SqlParameter("@LinkModuleID", v_para.ParaDescription["LinkModuleID",System.Data.ParameterDirection.Input].DataType);
                            procParams[6].Direction = v_para.ParaDescription["LinkModuleID",System.Data.ParameterDirection.Input].IoType;
                            procParams[6].Value = v_para.LinkModuleID;
                            procParams[7] = new SqlParameter("@LinkIdName", v_para.ParaDescription["LinkIdName",System.Data.ParameterDirection.Input].DataType);
                            procParams[7].Direction = v_para.ParaDescription["LinkIdName",System.Data.ParameterDirection.Input].IoType;
                            procParams[7].Value = v_para.LinkIdName;
                            procParams[8] = new SqlParameter("@LinkCaption", v_para.ParaDescription["LinkCaption",System.Data.ParameterDirection.Input].DataType);
                            procParams[8].Direction = v_para.ParaDescription["LinkCaption",System.Data.ParameterDirection.Input].IoType;
                            procParams[8].Value = v_para.LinkCaption;
                            procParams[9] = new SqlParameter("@LinkType", v_para.ParaDescription["LinkType",System.Data.ParameterDirection.Input].DataType);
                            procParams[9].Direction = v_para.ParaDescription["LinkType",System.Data.ParameterDirection.Input].IoType;
                            procParams[9].Value = v_para.LinkType;
                            procParams[10] = new SqlParameter("@UniqueField", v_para.ParaDescription["UniqueField",System.Data.ParameterDirection.Input].DataType);
                            procParams[10].Direction = v_para.ParaDescription["UniqueField",System.Data.ParameterDirection.Input].IoType;
                            procParams[10].Value = v_para.UniqueField;
                            procParams[11] = new SqlParameter("@CustField", v_para.ParaDescription["CustField",System.Data.ParameterDirection.Input].DataType);
                            procParams[11].Direction = v_para.ParaDescription["CustField",System.Data.ParameterDirection.Input].IoType;
                            procParams[11].Value = v_para.CustField;
                            procParams[12] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].DataType);
                            procParams[12].Direction = v_para.ParaDescription["QueryKind",System.Data.ParameterDirection.Input].IoType;
                            procParams[12].Value = v_para.QueryKind;
                            procParams[13] = new SqlParameter("@QueryInterFace", v_para.ParaDescription["QueryInterFace",System.Data.ParameterDirection.Input].DataType);
                            procParams[13].Direction = v_para.ParaDescription["QueryInterFace",System.Data.ParameterDirection.Input].IoType;
                            procParams[13].Value = v_para.QueryInterFace;
                            procParams[14] = new SqlParameter("@FormSetID", v_para.ParaDescription["FormSetID",System.Data.ParameterDirection.Input].DataType);
                            procParams[14].Direction = v_para.ParaDescription["FormSetID",System.Data.ParameterDirection.Input].IoType;
                            procParams[14].Value = v_para.FormSetID;
                            procParams[15] = new SqlParameter("@bIsAuto", v_para.ParaDescription["bIsAuto",System.Data.ParameterDirection.Input].DataType);
                            procParams[15].Direction = v_para.ParaDescription["bIsAuto",System.Data.ParameterDirection.Input].IoType;
                            procParams[15].Value = v_para.bIsAuto;
                            procParams[16] = new SqlParameter("@ConnectField", v_para.ParaDescription["ConnectField",System.Data.ParameterDirection.Input].DataType);
                            procParams[16].Direction = v_para.ParaDescription["ConnectField",System.Data.ParameterDirection.Input].IoType;
                            procParams[16].Value = v_para.ConnectField;
                            procParams[17] = new SqlParameter("@ConnectType", v_para.ParaDescription["ConnectType",System.Data.ParameterDirection.Input].DataType);
                            procParams[17].Direction = v_para.ParaDescription["ConnectType",System.Data.ParameterDirection.Input].IoType;
                            procParams[17].Value = v_para.ConnectType;
                            procParams[18] = new SqlParameter("@PropertyTable", v_para.ParaDescription["PropertyTable",System.Data.ParameterDirection.Input].DataType);
                            procParams[18].Direction = v_para.ParaDescription["PropertyTable",System.Data.ParameterDirection.Input].IoType;
                            procParams[18].Value = v_para.PropertyTable;
                            procParams[19] = new SqlParameter("@FieldValues", v_para.ParaDescription["FieldValues",System.Data.ParameterDirection.Input].DataType);
                            procParams[19].Direction = v_para.ParaDescription["FieldValues",System.Data.ParameterDirection.Input].IoType;
                            procParams[19].Value = v_para.FieldValues;
                            procParams[20] = new SqlParameter("@QueryCondition", v_para.ParaDescription["QueryCondition",System.Data.ParameterDirection.Input].DataType);
                            procParams[20].Direction = v_para.ParaDescription["QueryCondition",System.Data.ParameterDirection.Input].IoType;
                            procParams[20].Value = v_para.QueryCondition;
                            procParams[21] = new SqlParameter("@NeedCondition", v_para.ParaDescription["NeedCondition",System.Data.ParameterDirection.Input].DataType);
                            procParams[21].Direction = v_para.ParaDescription["NeedCondition",System.Data.ParameterDirection.Input].IoType;
                            procParams[21].Value = v_para.NeedCondition;
                            procParams[22] = new SqlParameter("@QueryMain", v_para.ParaDescription["QueryMain",System.Data.ParameterDirection.Input].DataType);
                            procParams[22].Direction = v_para.ParaDescription["QueryMain",System.Data.ParameterDirection.Input].IoType;
                            procParams[22].Value = v_para.QueryMain;
                            procParams[23] = new SqlParameter("@NaviNo", v_para.ParaDescription["NaviNo",System.Data.ParameterDirection.Input].DataType);
                            procParams[23].Direction = v_para.ParaDescription["NaviNo",System.Data.ParameterDirection.Input].IoType;
                            procParams[23].Value = v_para.NaviNo;
                            procParams[24] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
                            procParams[24].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
                            procParams[24].Value = v_para.SortID;
                            procParams[25] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
                            procParams[25].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
                            procParams[25].Value = v_para.Status;
                            procParams[26] = new SqlParameter("@ViewMode", v_para.ParaDescription["ViewMode",System.Data.ParameterDirection.Input].DataType);
                            procParams[26].Direction = v_para.ParaDescription["ViewMode",System.Data.ParameterDirection.Input].IoType;
                            procParams[26].Value = v_para.ViewMode;
                            procParams[27] = new SqlParameter("@ViewParam", v_para.ParaDescription["ViewParam",System.Data.ParameterDirection.Input].DataType);
                            procParams[27].Direction = v_para.ParaDescription["ViewParam",System.Data.ParameterDirection.Input].IoType;
                            // ViewParam is the last of the 28 fields. After the shift below it
                            // lands in temp[28], the final slot of the 29-element array.
                            procParams[27].Value = v_para.ViewParam;

            // Both branches build the same 29-element array with the return-value slot first. They
            // differ only in which accessor runs and whether the result goes to dt or to ht.
            if (isQuery)
            {
                try
                {
                    // temp holds the return-value parameter followed by the 28 field parameters,
                    // so procParams[k] lands at temp[k + 1]. For example, @EditMode moves from
                    // index 0 to 1, and @ViewParam moves from 27 to 28.
                    SqlParameter[] temp = new SqlParameter[29];
                    if (procParams.Length > 0)
                    {
                        // procParams always has 28 elements here, so the copy always runs.
                        // Starting the copy at index 1 leaves temp[0] null until the next line
                        // fills it.
                        procParams.CopyTo(temp, 1);
                    }
                    // @tradesysreturn is an Int with ReturnValue direction, so it receives the
                    // procedure's RETURN status instead of being sent as an input value.
                    temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor's returned table becomes dt. ht goes by ref, so the
                    // accessor can hand back extra values alongside the rows.
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270082", temp, v_connection, v_transaction,ref ht);
                }
                catch(Exception err)
                {
                    // The catch only records the failure and its message. The rollback happens
                    // later, after CRunReturn is built, so both paths share one rollback step.
                    isSuccess = false;
                    errorText = err.Message;
                }
            }
            else
            {
                // Unlike the query branch, this array is built before the try block, and only the
                // accessor call is guarded.
                SqlParameter[] temp = new SqlParameter[29];
                if (procParams.Length > 0)
                {
                    procParams.CopyTo(temp, 1);
                }
                temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces ht. dt stays the empty table created
                    // at the top of the method.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTSP_270082",  temp, v_connection, v_transaction);
                }
                catch(Exception err)
                {
                    isSuccess = false;
                    errorText = err.Message;
                }
            }

            // CRunReturn carries the success flag, the error message, the table and the hashtable.
            // The wrappers read its IsSuccess to decide whether to commit.
            CRunReturn rtn = new CRunReturn(isSuccess,errorText, dt, ht);
            // A rollback is attempted only on failure. A successful call leaves the transaction
            // open, and the caller must commit it.
            if (rtn.IsSuccess == false)
            {
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back, so this check skips a transaction that has already finished. When
                // v_transaction is null, nothing is rolled back here.
                if ((v_transaction != null) && (v_transaction.Connection != null))
                {
                    // Because the rollback happens here, the one-argument wrappers never roll back
                    // themselves. They only commit on success.
                    v_transaction.Rollback();
                }
            }
            // The result is returned whether or not the call succeeded. Failures from the data
            // call are reported through IsSuccess and the message, not by throwing.
            return rtn;
        }



        /// <summary>
        /// FTSP_270083
        /// </summary>
        /// <param name="v_para">销售单BOM配置</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_270083 v_para)
        {
            // The connection string comes from the environment singleton's current setting. The
            // using block closes the connection on every exit, including an exception thrown by
            // the inner call.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which the next line calls.
                conn.Open();
                // The transaction is begun on the new connection and passed down, so all work the
                // procedure does through it commits or rolls back as one unit.
                System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction();
                // The three-argument overload rolls this transaction back itself on failure, which
                // is why this wrapper has no else branch.
                CRunReturn rtn= Run(v_para,conn,tran);
                if (rtn.IsSuccess)
                {
                    // Commit runs only when IsSuccess is true. An exception escaping the inner
                    // call skips it, and the transaction stays uncommitted when the connection is
                    // disposed.
                    tran.Commit();
                }
                // Returning from inside the using block still disposes the connection, after the
                // commit has already run.
                return rtn;
            }
        }
        /// <summary>
        /// FTSP_270083
        /// </summary>
        /// <param name="v_para">销售单BOM配置</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_270083 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Same flow as the FTSP_270082 overload: isQuery comes from EditMode, and the accessor
            // chosen decides whether the result lands in dt or ht.
            bool isQuery = false;
            // On the edit path this empty table is passed to CRunReturn unchanged.
            DataTable dt = new DataTable();
            System.Collections.Hashtable ht = new Hashtable();
            // Cleared only by the catch blocks. A failure in the parameter lookups throws before
            // either try block and never reaches this flag.
            bool isSuccess = true;
            string errorText = "";  
            
            // One slot for each of FTSP_270083's 34 fields. The temp arrays below are 35 long so
            // the return-value slot fits in front; for example, @OriSchemeGuid at procParams[33]
            // lands at temp[34].
            SqlParameter[] procParams = new SqlParameter[34];

            // As in the other overload, only an EditMode of 0 selects the query accessor. Every
            // other value goes to the edit accessor.
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
                            // Each field's SQL type and direction come from ParaDescription under
                            // the field name with the Input key. These lookups run outside any try
                            // block.
                            procParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
                            procParams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
                            procParams[0].Value = v_para.EditMode;
                            // ID is again the only field looked up under the InputOutput key
                            // instead of Input.
                            procParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
                            procParams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
                            procParams[1].Value = v_para.ID;
                            procParams[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].DataType);
                            procParams[2].Direction = v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].IoType;
                            procParams[2].Value = v_para.RecGUID;
                            procParams[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
                            procParams[3].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
                            procParams[3].Value = v_para.ModuleID;
                            procParams[4] = new SqlParameter("@BillID", v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);
                            procParams[4].Direction = v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
                            procParams[4].Value = v_para.BillID;
                            procParams[5] = new SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID",System.Data.ParameterDirection.Input].DataType);
                            procParams[5].Direction = v_para.ParaDescription["ProductRecGUID",System.Data.ParameterDirection.Input].IoType;
                            procParams[5].Value = v_para.ProductRecGUID;
                            procParams[6] = new SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.Input].DataType);
                            procParams[6].Direction = v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.Input].IoType;
                            procParams[6].Value = v_para.SchemeNo;
                            procParams[7] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.Input].DataType);
                            procParams[7].Direction = v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.Input].IoType;
                            procParams[7].Value = v_para.SchemeName;
                            procParams[8] = new SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.Input].DataType);
                            procParams[8].Direction = v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.Input].IoType;
                            procParams[8].Value = v_para.SchemeType;
                            procParams[9] = new SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID",System.Data.ParameterDirection.Input].DataType);
                            procParams[9].Direction = v_para.ParaDescription["SourceBillID",System.Data.ParameterDirection.Input].IoType;
                            procParams[9].Value = v_para.SourceBillID;
                            procParams[10] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.Input].DataType);
                            procParams[10].Direction = v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.Input].IoType;
                            procParams[10].Value = v_para.SourceModuleID;
                            procParams[11] = new SqlParameter("@SourceProductRecGUID", v_para.ParaDescription["SourceProductRecGUID",System.Data.ParameterDirection.Input].DataType);
                            procParams[11].Direction = v_para.ParaDescription["SourceProductRecGUID",System.Data.ParameterDirection.Input].IoType;
                            procParams[11].Value = v_para.SourceProductRecGUID;
                            procParams[12] = new SqlParameter("@SourceRecGUID", v_para.ParaDescription["SourceRecGUID",System.Data.ParameterDirection.Input].DataType);
                            procParams[12].Direction = v_para.ParaDescription["SourceRecGUID",System.Data.ParameterDirection.Input].IoType;
                            procParams[12].Value = v_para.SourceRecGUID;
                            procParams[13] = new SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[13].Direction = v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[13].Value = v_para.UnitNum;
                            procParams[14] = new SqlParameter("@OuterUnitNum", v_para.ParaDescription["OuterUnitNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[14].Direction = v_para.ParaDescription["OuterUnitNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[14].Value = v_para.OuterUnitNum;
                            procParams[15] = new SqlParameter("@MidBoxNum", v_para.ParaDescription["MidBoxNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[15].Direction = v_para.ParaDescription["MidBoxNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[15].Value = v_para.MidBoxNum;
                            procParams[16] = new SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[16].Direction = v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[16].Value = v_para.BoxNum;
                            procParams[17] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[17].Direction = v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[17].Value = v_para.TotalNum;
                            procParams[18] = new SqlParameter("@StockBoxNum", v_para.ParaDescription["StockBoxNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[18].Direction = v_para.ParaDescription["StockBoxNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[18].Value = v_para.StockBoxNum;
                            procParams[19] = new SqlParameter("@ShipBoxNum", v_para.ParaDescription["ShipBoxNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[19].Direction = v_para.ParaDescription["ShipBoxNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[19].Value = v_para.ShipBoxNum;
                            procParams[20] = new SqlParameter("@StockTotalNum", v_para.ParaDescription["StockTotalNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[20].Direction = v_para.ParaDescription["StockTotalNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[20].Value = v_para.StockTotalNum;
                            procParams[21] = new SqlParameter("@ShipTotalNum", v_para.ParaDescription["ShipTotalNum",System.Data.ParameterDirection.Input].DataType);
                            procParams[21].Direction = v_para.ParaDescription["ShipTotalNum",System.Data.ParameterDirection.Input].IoType;
                            procParams[21].Value = v_para.ShipTotalNum;
                            procParams[22] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].DataType);
                            procParams[22].Direction = v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].IoType;
                            procParams[22].Value = v_para.GrossWeight;
                            procParams[23] = new SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.Input].DataType);
                            procParams[23].Direction = v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.Input].IoType;
                            procParams[23].Value = v_para.TotalGrossWeight;
                            procParams[24] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].DataType);
                            procParams[24].Direction = v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].IoType;
                            procParams[24].Value = v_para.NetWeight;
                            procParams[25] = new SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.Input].DataType);
                            procParams[25].Direction = v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.Input].IoType;
                            procParams[25].Value = v_para.TotalNetWeight;
                            procParams[26] = new SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength",System.Data.ParameterDirection.Input].DataType);
                            procParams[26].Direction = v_para.ParaDescription["BoxLength",System.Data.ParameterDirection.Input].IoType;
                            procParams[26].Value = v_para.BoxLength;
                            procParams[27] = new SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth",System.Data.ParameterDirection.Input].DataType);
                            procParams[27].Direction = v_para.ParaDescription["BoxWidth",System.Data.ParameterDirection.Input].IoType;
                            procParams[27].Value = v_para.BoxWidth;
                            procParams[28] = new SqlParameter("@BoxHeight", v_para.ParaDescription["BoxHeight",System.Data.ParameterDirection.Input].DataType);
                            procParams[28].Direction = v_para.ParaDescription["BoxHeight",System.Data.ParameterDirection.Input].IoType;
                            procParams[28].Value = v_para.BoxHeight;
                            procParams[29] = new SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.Input].DataType);
                            procParams[29].Direction = v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.Input].IoType;
                            procParams[29].Value = v_para.BoxBulk;
                            procParams[30] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].DataType);
                            procParams[30].Direction = v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].IoType;
                            procParams[30].Value = v_para.TotalBulk;
                            procParams[31] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
                            procParams[31].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
                            procParams[31].Value = v_para.Status;
                            procParams[32] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
                            procParams[32].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
                            procParams[32].Value = v_para.SortID;
                            // OriSchemeGuid is the last field. It must stay in step with the array
                            // size of 34 and the temp size of 35.
                            procParams[33] = new SqlParameter("@OriSchemeGuid", v_para.ParaDescription["OriSchemeGuid",System.Data.ParameterDirection.Input].DataType);
                            procParams[33].Direction = v_para.ParaDescription["OriSchemeGuid",System.Data.ParameterDirection.Input].IoType;
                            procParams[33].Value = v_para.OriSchemeGuid;

            // Both branches prepend the same Int return-value parameter and differ only in the
            // accessor used.
            if (isQuery)
            {
                try
                {
                    // procParams[k] is copied to temp[k + 1], so the 34 field parameters fill
                    // indexes 1 through 34.
                    SqlParameter[] temp = new SqlParameter[35];
                    if (procParams.Length > 0)
                    {
                        // procParams always has 34 elements, so this copy always runs, and temp[0]
                        // stays null until it is set next.
                        procParams.CopyTo(temp, 1);
                    }
                    // The ReturnValue direction makes this slot receive the procedure's RETURN
                    // status rather than send a value.
                    temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    temp[0].Direction = ParameterDirection.ReturnValue;
                    // The rows FTSP_270083 returns become dt. ht is passed by ref so the accessor
                    // can fill it as well.
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270083", temp, v_connection, v_transaction,ref ht);
                }
                catch(Exception err)
                {
                    // Only the message is kept. The rollback is left to the shared check after
                    // CRunReturn is built.
                    isSuccess = false;
                    errorText = err.Message;
                }
            }
            else
            {
                // Built outside the try block, unlike the query branch.
                SqlParameter[] temp = new SqlParameter[35];
                if (procParams.Length > 0)
                {
                    procParams.CopyTo(temp, 1);
                }
                temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                temp[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable becomes ht. If it throws, ht keeps the empty
                    // instance from the top of the method.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTSP_270083",  temp, v_connection, v_transaction);
                }
                catch(Exception err)
                {
                    isSuccess = false;
                    errorText = err.Message;
                }
            }

            // Success flag, message, table and hashtable are bundled for the caller, which commits
            // only when IsSuccess is true.
            CRunReturn rtn = new CRunReturn(isSuccess,errorText, dt, ht);
            if (rtn.IsSuccess == false)
            {
                // A null v_transaction, or one whose Connection is already null because it
                // finished, is left alone. Only a live transaction is rolled back.
                if ((v_transaction != null) && (v_transaction.Connection != null))
                {
                    v_transaction.Rollback();
                }
            }
            // Failures from the procedure call come back here as IsSuccess false, not as an
            // exception.
            return rtn;
        }



        /// <summary>
        /// FTSP_270084
        /// </summary>
        /// <param name="v_para">生产物料需求计划_子集_方案</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_270084 v_para)
        {
            // The same wrapper pattern as the CPara_270083 overload, applied to CPara_270084, with
            // a fresh connection from the environment's current connection string.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // A new transaction is started for this single call, so the work it does commits
                // or rolls back as a unit.
                System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction();
                // Overload resolution on the CPara_270084 argument picks the three-argument Run
                // for that type, which receives this connection and transaction.
                CRunReturn rtn= Run(v_para,conn,tran);
                if (rtn.IsSuccess)
                {
                    // Only a successful result is committed. On failure, the inner call is left to
                    // handle the transaction, and the using block closes the connection.
                    tran.Commit();
                }
                // The result is returned after any commit, and the connection is disposed as the
                // using block exits.
                return rtn;
            }
        }
    }
}
