/*
 * Each Run overload here wraps one stored procedure whose name ends in the same number as its
 * parameter class. It turns that class's fields into SqlParameter objects, typed and directed by
 * the class's ParaDescription lookup, and puts an integer return-value parameter at slot 0. It
 * then calls either the query access layer, which yields a DataTable, or the edit access layer,
 * which yields a Hashtable of returned values. Exceptions from the access call are caught and
 * reduced to a message, packed with the results into a CRunReturn, and the caller's transaction is
 * rolled back if it is still attached to a connection. The 250146 and 250147 overloads choose the
 * branch from EditMode, while the 250148, 250150 and 250151 overloads always query. The
 * one-argument overloads open their own connection from the current environment's connection
 * string, start a transaction, pass both to the three-argument overload for the same parameter
 * type, and commit only when it reports success.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using PelteVio.Public;
namespace PelteVio.Public
{
    public partial class CPublic
    {
        

        /// <summary>
        /// Runs FTSP_250146 on the caller's connection and transaction. EditMode 0 reads rows into
        /// the returned DataTable, and any other EditMode runs it through the edit access with
        /// outputs in the Hashtable. This method rolls back on failure but never commits, so on
        /// success the caller must commit.
        /// </summary>
        public CRunReturn Run(CPara_250146 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false; //是否查询

            // These four values become the CRunReturn. Each branch overwrites only one of the two
            // containers, so in edit mode the DataTable stays this empty table. If the edit call
            // throws, the Hashtable stays empty.
            DataTable v_resultTable = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_success = true;
            // Stays empty on success; on failure it receives the exception message from the access
            // call.
            string v_reason = "";
            // One slot per field sent to the procedure, 28 in all. The procedure arrays below are
            // one larger (29) to hold the return value at slot 0. Adding a field means growing
            // this array and both procedure arrays by one, for example 29 and 30.
            SqlParameter[] v_selectParas = new SqlParameter[28];

            // Only an EditMode of exactly 0 selects the query access; for example, EditMode 1 or 2
            // both go to the edit branch with the same parameters.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;

            }



            // Every parameter follows one pattern: the field name prefixed with @ is the SQL name,
            // and the bare name plus a direction is the key into ParaDescription, which supplies
            // the DataType for the constructor. Building happens outside the try blocks below. An
            // exception here therefore leaves the method without becoming a failed CRunReturn and
            // without the rollback.
            v_selectParas[0] = new SqlParameter(

                        "@EditMode"
                        , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType

                    );
            // Direction is taken from the description entry's IoType rather than fixed here. The
            // direction inside the key only picks which entry is read.
            v_selectParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // The field value is assigned as is. For SqlParameter, a C# null is not the same as
            // DBNull.Value; only DBNull.Value sends SQL NULL.
            v_selectParas[0].Value = v_para.EditMode;

            v_selectParas[1] = new SqlParameter(

                        "@ImportDetailID"
                        , v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].DataType

                    );
            v_selectParas[1].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].IoType;
            // Same lookup under ParameterDirection.Input; keying this with another direction would
            // read a different description entry and could change both type and direction.
            v_selectParas[1].Value = v_para.ImportDetailID;

            v_selectParas[2] = new SqlParameter(

                        "@ParentImportDetailID"
                        , v_para.ParaDescription["ParentImportDetailID", ParameterDirection.Input].DataType

                    );
            v_selectParas[2].Direction = v_para.ParaDescription["ParentImportDetailID", ParameterDirection.Input].IoType;
            v_selectParas[2].Value = v_para.ParentImportDetailID;

            v_selectParas[3] = new SqlParameter(

                        "@DetailType"
                        , v_para.ParaDescription["DetailType", ParameterDirection.Input].DataType

                    );
            v_selectParas[3].Direction = v_para.ParaDescription["DetailType", ParameterDirection.Input].IoType;
            v_selectParas[3].Value = v_para.DetailType;

            v_selectParas[4] = new SqlParameter(

                        "@ImportKind"
                        , v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType

                    );
            v_selectParas[4].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType;
            v_selectParas[4].Value = v_para.ImportKind;

            v_selectParas[5] = new SqlParameter(

                        "@ImportDesc"
                        , v_para.ParaDescription["ImportDesc", ParameterDirection.Input].DataType

                    );
            v_selectParas[5].Direction = v_para.ParaDescription["ImportDesc", ParameterDirection.Input].IoType;
            v_selectParas[5].Value = v_para.ImportDesc;

            v_selectParas[6] = new SqlParameter(

                        "@SourceIsCustom"
                        , v_para.ParaDescription["SourceIsCustom", ParameterDirection.Input].DataType

                    );
            v_selectParas[6].Direction = v_para.ParaDescription["SourceIsCustom", ParameterDirection.Input].IoType;
            v_selectParas[6].Value = v_para.SourceIsCustom;

            v_selectParas[7] = new SqlParameter(

                        "@SourceModuleID"
                        , v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType

                    );
            v_selectParas[7].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            v_selectParas[7].Value = v_para.SourceModuleID;

            v_selectParas[8] = new SqlParameter(

                        "@SourceInterFaceID"
                        , v_para.ParaDescription["SourceInterFaceID", ParameterDirection.Input].DataType

                    );
            v_selectParas[8].Direction = v_para.ParaDescription["SourceInterFaceID", ParameterDirection.Input].IoType;
            v_selectParas[8].Value = v_para.SourceInterFaceID;

            v_selectParas[9] = new SqlParameter(

                        "@SourcePropertyTable"
                        , v_para.ParaDescription["SourcePropertyTable", ParameterDirection.Input].DataType

                    );
            v_selectParas[9].Direction = v_para.ParaDescription["SourcePropertyTable", ParameterDirection.Input].IoType;
            v_selectParas[9].Value = v_para.SourcePropertyTable;

            v_selectParas[10] = new SqlParameter(

                        "@SourceCabiNetIDName"
                        , v_para.ParaDescription["SourceCabiNetIDName", ParameterDirection.Input].DataType

                    );
            v_selectParas[10].Direction = v_para.ParaDescription["SourceCabiNetIDName", ParameterDirection.Input].IoType;
            v_selectParas[10].Value = v_para.SourceCabiNetIDName;

            v_selectParas[11] = new SqlParameter(

                        "@BillIDName"
                        , v_para.ParaDescription["BillIDName", ParameterDirection.Input].DataType

                    );
            v_selectParas[11].Direction = v_para.ParaDescription["BillIDName", ParameterDirection.Input].IoType;
            v_selectParas[11].Value = v_para.BillIDName;

            v_selectParas[12] = new SqlParameter(

                        "@MasterIDName"
                        , v_para.ParaDescription["MasterIDName", ParameterDirection.Input].DataType

                    );
            v_selectParas[12].Direction = v_para.ParaDescription["MasterIDName", ParameterDirection.Input].IoType;
            v_selectParas[12].Value = v_para.MasterIDName;

            v_selectParas[13] = new SqlParameter(

                        "@CustomIDName"
                        , v_para.ParaDescription["CustomIDName", ParameterDirection.Input].DataType

                    );
            v_selectParas[13].Direction = v_para.ParaDescription["CustomIDName", ParameterDirection.Input].IoType;
            v_selectParas[13].Value = v_para.CustomIDName;

            v_selectParas[14] = new SqlParameter(

                        "@DestIsCustom"
                        , v_para.ParaDescription["DestIsCustom", ParameterDirection.Input].DataType

                    );
            v_selectParas[14].Direction = v_para.ParaDescription["DestIsCustom", ParameterDirection.Input].IoType;
            v_selectParas[14].Value = v_para.DestIsCustom;

            v_selectParas[15] = new SqlParameter(

                        "@DestInterFaceID"
                        , v_para.ParaDescription["DestInterFaceID", ParameterDirection.Input].DataType

                    );
            v_selectParas[15].Direction = v_para.ParaDescription["DestInterFaceID", ParameterDirection.Input].IoType;
            v_selectParas[15].Value = v_para.DestInterFaceID;

            v_selectParas[16] = new SqlParameter(

                        "@PropertyTableName"
                        , v_para.ParaDescription["PropertyTableName", ParameterDirection.Input].DataType

                    );
            v_selectParas[16].Direction = v_para.ParaDescription["PropertyTableName", ParameterDirection.Input].IoType;
            v_selectParas[16].Value = v_para.PropertyTableName;

            v_selectParas[17] = new SqlParameter(

                        "@DestTableCatalogID"
                        , v_para.ParaDescription["DestTableCatalogID", ParameterDirection.Input].DataType

                    );
            v_selectParas[17].Direction = v_para.ParaDescription["DestTableCatalogID", ParameterDirection.Input].IoType;
            v_selectParas[17].Value = v_para.DestTableCatalogID;

            v_selectParas[18] = new SqlParameter(

                        "@SortID"
                        , v_para.ParaDescription["SortID", ParameterDirection.Input].DataType

                    );
            v_selectParas[18].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_selectParas[18].Value = v_para.SortID;

            v_selectParas[19] = new SqlParameter(

                        "@TableUses"
                        , v_para.ParaDescription["TableUses", ParameterDirection.Input].DataType

                    );
            v_selectParas[19].Direction = v_para.ParaDescription["TableUses", ParameterDirection.Input].IoType;
            v_selectParas[19].Value = v_para.TableUses;

            v_selectParas[20] = new SqlParameter(

                        "@SourceViewName"
                        , v_para.ParaDescription["SourceViewName", ParameterDirection.Input].DataType

                    );
            v_selectParas[20].Direction = v_para.ParaDescription["SourceViewName", ParameterDirection.Input].IoType;
            v_selectParas[20].Value = v_para.SourceViewName;

            v_selectParas[21] = new SqlParameter(

                        "@AssignImportDetailID"
                        , v_para.ParaDescription["AssignImportDetailID", ParameterDirection.Input].DataType

                    );
            v_selectParas[21].Direction = v_para.ParaDescription["AssignImportDetailID", ParameterDirection.Input].IoType;
            v_selectParas[21].Value = v_para.AssignImportDetailID;

            v_selectParas[22] = new SqlParameter(

                        "@Disable"
                        , v_para.ParaDescription["Disable", ParameterDirection.Input].DataType

                    );
            v_selectParas[22].Direction = v_para.ParaDescription["Disable", ParameterDirection.Input].IoType;
            v_selectParas[22].Value = v_para.Disable;

            v_selectParas[23] = new SqlParameter(

                        "@IsModified"
                        , v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType

                    );
            v_selectParas[23].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
            v_selectParas[23].Value = v_para.IsModified;

            v_selectParas[24] = new SqlParameter(

                        "@ImportEventKind"
                        , v_para.ParaDescription["ImportEventKind", ParameterDirection.Input].DataType

                    );
            v_selectParas[24].Direction = v_para.ParaDescription["ImportEventKind", ParameterDirection.Input].IoType;
            v_selectParas[24].Value = v_para.ImportEventKind;

            v_selectParas[25] = new SqlParameter(

                        "@OrderByFields"
                        , v_para.ParaDescription["OrderByFields", ParameterDirection.Input].DataType

                    );
            v_selectParas[25].Direction = v_para.ParaDescription["OrderByFields", ParameterDirection.Input].IoType;
            v_selectParas[25].Value = v_para.OrderByFields;

            v_selectParas[26] = new SqlParameter(

                        "@BillMarkSourceType"
                        , v_para.ParaDescription["BillMarkSourceType", ParameterDirection.Input].DataType

                    );
            v_selectParas[26].Direction = v_para.ParaDescription["BillMarkSourceType", ParameterDirection.Input].IoType;
            v_selectParas[26].Value = v_para.BillMarkSourceType;

            v_selectParas[27] = new SqlParameter(

                        "@ShowLeftForm"
                        , v_para.ParaDescription["ShowLeftForm", ParameterDirection.Input].DataType

                    );
            v_selectParas[27].Direction = v_para.ParaDescription["ShowLeftForm", ParameterDirection.Input].IoType;
            // Index 27 is the last of the 28 slots; the copy below moves it to index 28 of the
            // 29-slot procedure array.
            v_selectParas[27].Value = v_para.ShowLeftForm;


            // In the query branch, both building the 29-slot array and the call are inside the
            // try. In the edit branch, only the call is.
            if (v_isQuery)
            {

                try
                {

                    // 29 = 28 input slots + 1 reserved at index 0 for the procedure's integer
                    // return value.
                    SqlParameter[] v_procParas = new SqlParameter[29];//返回值预留

                    if (v_selectParas.Length > 0)
                    {
                        // Copies source slots 0..27 into 1..28, leaving 0 free. Array.CopyTo
                        // copies references, so both arrays hold the same SqlParameter objects.
                        v_selectParas.CopyTo(v_procParas, 1);//参数复制
                    }

                    //返回值
                    v_procParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    // ReturnValue direction makes ADO.NET fill this parameter with the integer the
                    // procedure returns once it has run.
                    v_procParas[0].Direction = ParameterDirection.ReturnValue;

                    // The query access singleton returns the rows as a DataTable and receives the
                    // Hashtable by ref, so it may fill or replace the output collection too. The
                    // caller's connection and transaction are passed through so the read runs
                    // inside that transaction.
                    v_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
                        .Run(
                            "FTSP_250146",
                            v_procParas,
                            v_connection,
                            v_transaction,
                            ref v_returnPara
                            );

                }
                catch (Exception ex)
                {
                    // Any exception from the access call becomes a failed result instead of
                    // propagating. Only ex.Message is kept; the exception type, stack trace and
                    // inner exception do not reach the caller.
                    v_success = false;
                    v_reason = ex.Message;
                }




            }
            else
            {
                // Same 29-slot layout as the query branch, but built outside the try.
                SqlParameter[] v_updateProcParas = new SqlParameter[29];//返回值预留

                if (v_selectParas.Length > 0)
                {
                    // Same shift as in the query branch: source index n goes to index n + 1, so
                    // @EditMode sits at 1 and @ShowLeftForm at 28.
                    v_selectParas.CopyTo(v_updateProcParas, 1);//参数复制
                }


                //返回值
                v_updateProcParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);


                // A new SqlParameter defaults to Input, which would send @tradesysreturn as an
                // argument. With ReturnValue it receives the procedure's status instead.
                v_updateProcParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit access returns a Hashtable that replaces v_returnPara.
                    // v_resultTable is never touched on this path, so callers get an empty
                    // DataTable in edit mode.
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance()
                         .Run(

                         "FTSP_250146",
                         v_updateProcParas,
                         v_connection,
                         v_transaction
                         );
                }
                catch (Exception ex)
                {
                    // If the call throws, v_returnPara keeps the empty Hashtable created at the
                    // top because the assignment above never completed.
                    v_success = false;
                    v_reason = ex.Message;
                }


            }

            //创建返回对象
            CRunReturn v_returnPackage = new CRunReturn(v_success, v_reason, v_resultTable, v_returnPara);

            // The rollback decision is made on the package's IsSuccess, which was built from
            // v_success above.
            if (!v_returnPackage.IsSuccess)
            {
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back. This check therefore skips Rollback on a finished transaction,
                // where Rollback would throw InvalidOperationException. A null v_transaction is
                // skipped as well.
                if (v_transaction != null && v_transaction.Connection != null)//# 增加一个连接为空的判断
                {
                    // After this rollback the caller's transaction cannot be reused. If a caller
                    // shares one transaction across several Run calls, all earlier work in it is
                    // undone, not just this call's.
                    v_transaction.Rollback();
                }

            }

            // Returned whether or not the call succeeded, so callers must check IsSuccess because
            // access failures are not thrown.
            return v_returnPackage;
        }
        /// <summary>
        /// Same flow as the FTSP_250146 overload for the 13 fields of CPara_250147, calling
        /// FTSP_250147. EditMode 0 queries, and any other value goes to the edit access.
        /// </summary>
        public CRunReturn Run(CPara_250147 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false; //是否查询

            DataTable v_resultTable = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_success = true;
            string v_reason = "";
            // 13 inputs; both procedure arrays below are 14 long so that slot 0 can hold the
            // return value.
            SqlParameter[] v_selectParas = new SqlParameter[13];

            // EditMode 0 selects the query access; EditMode 3, for instance, goes to the edit
            // access with identical parameters.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;

            }



            v_selectParas[0] = new SqlParameter(

                        "@EditMode"
                        , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType

                    );
            v_selectParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_selectParas[0].Value = v_para.EditMode;

            v_selectParas[1] = new SqlParameter(

                        "@ID"
                        , v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType

                    );
            // ID is looked up under ParameterDirection.InputOutput, unlike the other twelve, so
            // its entry can make the parameter carry a value back from the procedure. This method
            // never copies such a value into v_para.ID. After the call it lives only in the
            // SqlParameter object and whatever the access layer returns.
            v_selectParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            // The current ID goes in as the input half of the InputOutput pair.
            v_selectParas[1].Value = v_para.ID;

            v_selectParas[2] = new SqlParameter(

                        "@ImportKind"
                        , v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType

                    );
            v_selectParas[2].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType;
            v_selectParas[2].Value = v_para.ImportKind;

            v_selectParas[3] = new SqlParameter(

                        "@ImportDetailID"
                        , v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].DataType

                    );
            v_selectParas[3].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].IoType;
            v_selectParas[3].Value = v_para.ImportDetailID;

            v_selectParas[4] = new SqlParameter(

                        "@FieldName"
                        , v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType

                    );
            v_selectParas[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            v_selectParas[4].Value = v_para.FieldName;

            v_selectParas[5] = new SqlParameter(

                        "@ConditionType"
                        , v_para.ParaDescription["ConditionType", ParameterDirection.Input].DataType

                    );
            v_selectParas[5].Direction = v_para.ParaDescription["ConditionType", ParameterDirection.Input].IoType;
            v_selectParas[5].Value = v_para.ConditionType;

            v_selectParas[6] = new SqlParameter(

                        "@QueryLevelID"
                        , v_para.ParaDescription["QueryLevelID", ParameterDirection.Input].DataType

                    );
            v_selectParas[6].Direction = v_para.ParaDescription["QueryLevelID", ParameterDirection.Input].IoType;
            v_selectParas[6].Value = v_para.QueryLevelID;

            v_selectParas[7] = new SqlParameter(

                        "@ValueType"
                        , v_para.ParaDescription["ValueType", ParameterDirection.Input].DataType

                    );
            v_selectParas[7].Direction = v_para.ParaDescription["ValueType", ParameterDirection.Input].IoType;
            v_selectParas[7].Value = v_para.ValueType;

            v_selectParas[8] = new SqlParameter(

                        "@CatalogID"
                        , v_para.ParaDescription["CatalogID", ParameterDirection.Input].DataType

                    );
            v_selectParas[8].Direction = v_para.ParaDescription["CatalogID", ParameterDirection.Input].IoType;
            v_selectParas[8].Value = v_para.CatalogID;

            v_selectParas[9] = new SqlParameter(

                        "@ValueFieldName"
                        , v_para.ParaDescription["ValueFieldName", ParameterDirection.Input].DataType

                    );
            v_selectParas[9].Direction = v_para.ParaDescription["ValueFieldName", ParameterDirection.Input].IoType;
            v_selectParas[9].Value = v_para.ValueFieldName;

            v_selectParas[10] = new SqlParameter(

                        "@FixedValue"
                        , v_para.ParaDescription["FixedValue", ParameterDirection.Input].DataType

                    );
            v_selectParas[10].Direction = v_para.ParaDescription["FixedValue", ParameterDirection.Input].IoType;
            v_selectParas[10].Value = v_para.FixedValue;

            v_selectParas[11] = new SqlParameter(

                        "@SortID"
                        , v_para.ParaDescription["SortID", ParameterDirection.Input].DataType

                    );
            v_selectParas[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_selectParas[11].Value = v_para.SortID;

            v_selectParas[12] = new SqlParameter(

                        "@IsModified"
                        , v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType

                    );
            v_selectParas[12].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
            // Index 12 is the last of 13 and lands at index 13 of the 14-slot procedure array.
            v_selectParas[12].Value = v_para.IsModified;


            if (v_isQuery)
            {

                try
                {

                    // 14 = 13 inputs + the return-value slot at index 0.
                    SqlParameter[] v_procParas = new SqlParameter[14];//返回值预留

                    if (v_selectParas.Length > 0)
                    {
                        v_selectParas.CopyTo(v_procParas, 1);//参数复制
                    }

                    //返回值
                    v_procParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_procParas[0].Direction = ParameterDirection.ReturnValue;

                    // Same query access call as for FTSP_250146, with the rows in the DataTable
                    // and any outputs in the Hashtable passed by ref.
                    v_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
                        .Run(
                            "FTSP_250147",
                            v_procParas,
                            v_connection,
                            v_transaction,
                            ref v_returnPara
                            );

                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_reason = ex.Message;
                }




            }
            else
            {
                // Edit-mode array with the same 14-slot layout, built outside the try so a failure
                // here is not caught.
                SqlParameter[] v_updateProcParas = new SqlParameter[14];//返回值预留

                if (v_selectParas.Length > 0)
                {
                    v_selectParas.CopyTo(v_updateProcParas, 1);//参数复制
                }


                //返回值
                v_updateProcParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);


                v_updateProcParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // In edit mode this Hashtable is the only way procedure outputs reach the
                    // CRunReturn, since the DataTable stays empty.
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance()
                         .Run(

                         "FTSP_250147",
                         v_updateProcParas,
                         v_connection,
                         v_transaction
                         );
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_reason = ex.Message;
                }


            }

            //创建返回对象
            CRunReturn v_returnPackage = new CRunReturn(v_success, v_reason, v_resultTable, v_returnPara);

            if (!v_returnPackage.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)//# 增加一个连接为空的判断
                {
                    // Ends the caller's transaction, so the one-argument wrapper below will not
                    // commit and only disposes its connection.
                    v_transaction.Rollback();
                }

            }

            return v_returnPackage;
        }


        /// <summary>
        /// Run
        /// </summary>
        public CRunReturn Run(CPara_250147 v_para)
        {
            // A self-contained entry point that owns the connection and transaction for one
            // FTSP_250147 call. The using block disposes the connection on every exit. Open and
            // BeginTransaction are not in a try, so their exceptions reach the caller.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                // The transaction is started before the inner call, so the inner overload's
                // rollback on failure has something to act on.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_returnPackage = this.Run(v_para, v_connection, v_transaction);
      

                // Commits only on success. On failure the inner overload has already rolled back,
                // and because SqlConnection.Close rolls back any pending transaction, disposing
                // the connection ends anything left open.
                if (v_returnPackage.IsSuccess)
                {

                    v_transaction.Commit();

                }

                // Returning inside the using still disposes the connection first. The DataTable
                // and Hashtable remain usable because they are not tied to the open connection.
                return v_returnPackage;
            }
        }
        /// <summary>
        /// Read-only wrapper for FTSP_250148 with three parameters. FieldType and TableName go in,
        /// and FieldName is built from its description entry under ReturnValue with no value
        /// assigned.
        /// </summary>
        public CRunReturn Run(CPara_250148 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Starts true and nothing in this method changes it, so every call uses the query
            // access; there is no EditMode here.
            bool v_isQuery = true; //是否查询

            DataTable v_resultTable = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_success = true;
            string v_reason = "";
            // Three slots; the procedure array below is 4 long, putting FieldType at 1, TableName
            // at 2 and FieldName at 3.
            SqlParameter[] v_selectParas = new SqlParameter[3];

           

            v_selectParas[0] = new SqlParameter(

                        "@FieldType"
                        , v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType

                    );
            v_selectParas[0].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            v_selectParas[0].Value = v_para.FieldType;

            v_selectParas[1] = new SqlParameter(

                        "@TableName"
                        , v_para.ParaDescription["TableName", ParameterDirection.Input].DataType

                    );
            v_selectParas[1].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            v_selectParas[1].Value = v_para.TableName;

            v_selectParas[2] = new SqlParameter(

                        "@FieldName"
                        , v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].DataType

                    );
            // FieldName's direction comes entirely from the entry keyed with
            // ParameterDirection.ReturnValue, and no Value is set. Whatever the procedure places
            // in it is not read back into v_para by this method.
            v_selectParas[2].Direction = v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].IoType;


            if (v_isQuery)
            {

                try
                {

                    // 4 = 3 parameters + the @tradesysreturn slot at index 0.
                    SqlParameter[] v_procParas = new SqlParameter[4];//返回值预留

                    if (v_selectParas.Length > 0)
                    {
                        v_selectParas.CopyTo(v_procParas, 1);//参数复制
                    }

                    //返回值
                    v_procParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_procParas[0].Direction = ParameterDirection.ReturnValue;

                    // The DataTable returned here is the main result for FTSP_250148. Output
                    // values, if the access layer gathers any, arrive in v_returnPara through the
                    // ref argument.
                    v_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
                        .Run(
                            "FTSP_250148",
                            v_procParas,
                            v_connection,
                            v_transaction,
                            ref v_returnPara
                            );

                }
                catch (Exception ex)
                {
                    // On failure v_resultTable stays the empty table from the top, so callers must
                    // check IsSuccess before reading rows.
                    v_success = false;
                    v_reason = ex.Message;
                }




            }
            else
            {
                SqlParameter[] v_updateProcParas = new SqlParameter[4];//返回值预留

                if (v_selectParas.Length > 0)
                {
                    v_selectParas.CopyTo(v_updateProcParas, 1);//参数复制
                }


                //返回值
                v_updateProcParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);


                v_updateProcParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance()
                         .Run(

                         "FTSP_250148",
                         v_updateProcParas,
                         v_connection,
                         v_transaction
                         );
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_reason = ex.Message;
                }


            }

            //创建返回对象
            CRunReturn v_returnPackage = new CRunReturn(v_success, v_reason, v_resultTable, v_returnPara);

            // Rollback happens inside this overload, so the wrapper below only has to decide
            // whether to commit.
            if (!v_returnPackage.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)//# 增加一个连接为空的判断
                {
                    v_transaction.Rollback();
                }

            }

            return v_returnPackage;
        }


        /// <summary>
        /// Run
        /// </summary>
        public CRunReturn Run(CPara_250148 v_para)
        {
            // Same connection, transaction and commit-on-success pattern as the FTSP_250147
            // wrapper, used for a read-only procedure; the transaction still scopes the read.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_returnPackage = this.Run(v_para, v_connection, v_transaction);
      

                if (v_returnPackage.IsSuccess)
                {

                    // Commit runs only after a successful read; a failed read was already rolled
                    // back by the inner overload.
                    v_transaction.Commit();

                }

                return v_returnPackage;
            }
        }
        /// <summary>
        /// Query-only call of FTSP_250150 with two inputs, PropertyName and TemplateID, returning
        /// its rows as the DataTable.
        /// </summary>
        public CRunReturn Run(CPara_250150 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed to true; every call goes to the query access.
            bool v_isQuery = true; //是否查询

            DataTable v_resultTable = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_success = true;
            string v_reason = "";
            // Two inputs; the procedure array below is 3 long, with the return value at index 0
            // and these two at 1 and 2.
            SqlParameter[] v_selectParas = new SqlParameter[2];

           

            v_selectParas[0] = new SqlParameter(

                        "@PropertyName"
                        , v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType

                    );
            v_selectParas[0].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
            v_selectParas[0].Value = v_para.PropertyName;

            v_selectParas[1] = new SqlParameter(

                        "@TemplateID"
                        , v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType

                    );
            v_selectParas[1].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
            v_selectParas[1].Value = v_para.TemplateID;


            if (v_isQuery)
            {

                try
                {

                    // 3 = 2 inputs + the return-value slot; TemplateID ends at index 2.
                    SqlParameter[] v_procParas = new SqlParameter[3];//返回值预留

                    if (v_selectParas.Length > 0)
                    {
                        v_selectParas.CopyTo(v_procParas, 1);//参数复制
                    }

                    //返回值
                    v_procParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_procParas[0].Direction = ParameterDirection.ReturnValue;

                    // Runs on the caller's connection and transaction, so a caller can combine
                    // this read with other work in one transaction.
                    v_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
                        .Run(
                            "FTSP_250150",
                            v_procParas,
                            v_connection,
                            v_transaction,
                            ref v_returnPara
                            );

                }
                catch (Exception ex)
                {
                    // ex.Message becomes the reason text. The exception type is not kept, so
                    // callers cannot tell a SQL error from other failures by type.
                    v_success = false;
                    v_reason = ex.Message;
                }




            }
            else
            {
                SqlParameter[] v_updateProcParas = new SqlParameter[3];//返回值预留

                if (v_selectParas.Length > 0)
                {
                    v_selectParas.CopyTo(v_updateProcParas, 1);//参数复制
                }


                //返回值
                v_updateProcParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);


                v_updateProcParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance()
                         .Run(

                         "FTSP_250150",
                         v_updateProcParas,
                         v_connection,
                         v_transaction
                         );
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_reason = ex.Message;
                }


            }

            //创建返回对象
            CRunReturn v_returnPackage = new CRunReturn(v_success, v_reason, v_resultTable, v_returnPara);

            if (!v_returnPackage.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)//# 增加一个连接为空的判断
                {
                    // Only reached when the query failed and the transaction is still attached to
                    // a connection.
                    v_transaction.Rollback();
                }

            }

            return v_returnPackage;
        }


        /// <summary>
        /// Run
        /// </summary>
        public CRunReturn Run(CPara_250150 v_para)
        {
            // Wrapper for FTSP_250150. Connection failures during Open or BeginTransaction throw
            // to the caller instead of producing a failed CRunReturn.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_returnPackage = this.Run(v_para, v_connection, v_transaction);
      

                if (v_returnPackage.IsSuccess)
                {

                    v_transaction.Commit();

                }

                return v_returnPackage;
            }
        }
        /// <summary>
        /// Query-only call of FTSP_250151 with six inputs: PropertyName, GUID, ModuleID,
        /// TemplateID, MainID and WhereSql.
        /// </summary>
        public CRunReturn Run(CPara_250151 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True from the start, so this method uses the query access only.
            bool v_isQuery = true; //是否查询

            DataTable v_resultTable = new DataTable();
            Hashtable v_returnPara = new Hashtable();
            bool v_success = true;
            string v_reason = "";
            // Six inputs; the procedure array below is 7 long to make room for the return value at
            // index 0.
            SqlParameter[] v_selectParas = new SqlParameter[6];

           

            v_selectParas[0] = new SqlParameter(

                        "@PropertyName"
                        , v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType

                    );
            v_selectParas[0].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
            v_selectParas[0].Value = v_para.PropertyName;

            v_selectParas[1] = new SqlParameter(

                        "@GUID"
                        , v_para.ParaDescription["GUID", ParameterDirection.Input].DataType

                    );
            v_selectParas[1].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
            v_selectParas[1].Value = v_para.GUID;

            v_selectParas[2] = new SqlParameter(

                        "@ModuleID"
                        , v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType

                    );
            v_selectParas[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_selectParas[2].Value = v_para.ModuleID;

            v_selectParas[3] = new SqlParameter(

                        "@TemplateID"
                        , v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType

                    );
            v_selectParas[3].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
            v_selectParas[3].Value = v_para.TemplateID;

            v_selectParas[4] = new SqlParameter(

                        "@MainID"
                        , v_para.ParaDescription["MainID", ParameterDirection.Input].DataType

                    );
            v_selectParas[4].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            v_selectParas[4].Value = v_para.MainID;

            v_selectParas[5] = new SqlParameter(

                        "@WhereSql"
                        , v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType

                    );
            v_selectParas[5].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
            // WhereSql is bound as a parameter value, typed and directed by its description entry,
            // in the same way as the other five fields.
            v_selectParas[5].Value = v_para.WhereSql;


            if (v_isQuery)
            {

                try
                {

                    // 7 = 6 inputs + the return-value slot; WhereSql ends up at index 6.
                    SqlParameter[] v_procParas = new SqlParameter[7];//返回值预留

                    if (v_selectParas.Length > 0)
                    {
                        v_selectParas.CopyTo(v_procParas, 1);//参数复制
                    }

                    //返回值
                    v_procParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_procParas[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back as the DataTable, and the same Hashtable passed by ref can
                    // collect output values.
                    v_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
                        .Run(
                            "FTSP_250151",
                            v_procParas,
                            v_connection,
                            v_transaction,
                            ref v_returnPara
                            );

                }
                catch (Exception ex)
                {
                    // Marks the result failed; the package below then triggers the rollback check.
                    v_success = false;
                    v_reason = ex.Message;
                }




            }
            else
            {
                SqlParameter[] v_updateProcParas = new SqlParameter[7];//返回值预留

                if (v_selectParas.Length > 0)
                {
                    v_selectParas.CopyTo(v_updateProcParas, 1);//参数复制
                }


                //返回值
                v_updateProcParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);


                v_updateProcParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    v_returnPara = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance()
                         .Run(

                         "FTSP_250151",
                         v_updateProcParas,
                         v_connection,
                         v_transaction
                         );
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_reason = ex.Message;
                }


            }

            //创建返回对象
            CRunReturn v_returnPackage = new CRunReturn(v_success, v_reason, v_resultTable, v_returnPara);

            if (!v_returnPackage.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)//# 增加一个连接为空的判断
                {
                    // Undoes everything done so far in this transaction, including work from
                    // earlier calls that shared it.
                    v_transaction.Rollback();
                }

            }

            return v_returnPackage;
        }


        /// <summary>
        /// Run
        /// </summary>
        public CRunReturn Run(CPara_250151 v_para)
        {
            // Opens a fresh connection per call, so two calls through this wrapper never share a
            // transaction. To group them, use the three-argument overload with a shared connection
            // and transaction.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_returnPackage = this.Run(v_para, v_connection, v_transaction);
      

                if (v_returnPackage.IsSuccess)
                {

                    // On success the commit ends the transaction before the using disposes the
                    // connection.
                    v_transaction.Commit();

                }

                return v_returnPackage;
            }
        }


        /// <summary>
        /// Run
        /// </summary>
        public CRunReturn Run(CPara_250152 v_para)
        {
            // Wrapper for CPara_250152 with the same pattern. It hands v_para, plus the connection
            // and transaction it creates here, to the three-argument Run overload chosen for
            // CPara_250152.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Any rollback on failure is left to that overload; this wrapper only decides
                // whether to commit.
                CRunReturn v_returnPackage = this.Run(v_para, v_connection, v_transaction);
      

                if (v_returnPackage.IsSuccess)
                {

                    // Commits on success only. A failed result leaves the transaction uncommitted,
                    // and disposing the connection ends it.
                    v_transaction.Commit();

                }

                return v_returnPackage;
            }
        }
    }
}
