/*
 * Wraps several stored procedures as overloads of Run, each taking a parameter object whose
 * ParaDescription gives the SQL type and direction of every field. Each three-argument overload
 * builds a SqlParameter array in the procedure's argument order and puts a @tradesysreturn
 * return-value slot in front. When v_IsQuickLoad is set, it runs the procedure through the query
 * accessor and gets rows back in a DataTable; otherwise it uses the edit accessor and gets a
 * Hashtable. Caught failures become a failed CRunReturn and roll back the supplied transaction.
 * The one-argument overloads open their own connection and transaction, delegate to the
 * three-argument form, and commit only on success.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
    public partial class CPublic
    {
        /// <summary>
        /// 获取导向/工时/制作进度工序名称(数据,按需显示的字段)
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250152 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // v_IsQuickLoad picks the accessor. True sends the call to the query accessor, which
            // returns rows; false sends it to the edit accessor, which returns a Hashtable. It is
            // set from EditMode a few lines below.
            bool v_IsQuickLoad = false;
            // Starts as an empty table, so the result carries a non-null table even on the edit
            // path or after a caught failure, where nothing replaces it.
            DataTable v_dataTable = new DataTable();
            // Also starts empty. The edit path replaces it with the accessor's result, and the
            // query path passes it by reference, so the accessor can hand a collection back beside
            // the table.
            System.Collections.Hashtable v_returnCollection = new System.Collections.Hashtable();
            // v_isTrade and v_exceptionMessage carry the outcome into CRunReturn. They stay true
            // and empty unless one of the catch blocks runs.
            bool v_isTrade = true;
            string v_exceptionMessage = "";
// One slot per procedure argument, in declaration order. The return-value slot is added later,
// which shifts every index by one.
SqlParameter[] v_parameter = new SqlParameter[3];
            // EditMode 0 means a load. For example, EditMode 0 selects the query accessor, while 1
            // or any other value selects the edit accessor.
            if(v_para.EditMode==0)
            { v_IsQuickLoad = true; }
            // Each lookup keys ParaDescription by both field name and direction, so the direction
            // passed must match how the field is described. The entry found supplies the SQL type
            // here and the direction set on the next line.
            v_parameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_parameter[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_parameter[0].Value = v_para.EditMode;
            // _GUID is looked up as InputOutput, so the procedure can write a value back into this
            // parameter.
            v_parameter[1]=new SqlParameter("@_GUID",v_para.ParaDescription["_GUID",ParameterDirection.InputOutput].DataType);
            v_parameter[1].Direction= v_para.ParaDescription["_GUID",ParameterDirection.InputOutput].IoType;
            v_parameter[1].Value = v_para._GUID;
            v_parameter[2]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
            v_parameter[2].Direction= v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
            v_parameter[2].Value = v_para.BillID;

            // Both branches call the same procedure with the same arguments. Only the accessor and
            // the kind of result differ.
            if (v_IsQuickLoad)
            {
                try
                {
// Copies the three arguments into a four-slot array starting at index 1, leaving index 0 free. For
// example, v_parameter[2] (@BillID) lands in slot 3.
SqlParameter[] v_ParameterWithReturn = null;
v_ParameterWithReturn = new SqlParameter[4];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturn, 1);
}
// @tradesysreturn captures the procedure's RETURN value as an int and occupies index 0, ahead of
// the copied arguments.
v_ParameterWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
v_ParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
// Returns the procedure's rows. Because v_returnCollection goes by reference, it may point to a
// different collection after this call.
v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250152", v_ParameterWithReturn, v_connection, v_transaction,ref v_returnCollection);
    	        }
                catch (Exception ee)
                {
                    // Any exception from the accessor becomes a failed result carrying its message
                    // instead of propagating. Exceptions from the ParaDescription lookups above
                    // are outside any try, so those do reach the caller.
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            else
            {
// Same four-slot layout as the query branch, but built outside the try, so only the accessor call
// itself is guarded.
SqlParameter[] v_ParameterWithReturnEdit = null;
v_ParameterWithReturnEdit = new SqlParameter[4];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturnEdit, 1);
}
    v_ParameterWithReturnEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_ParameterWithReturnEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // The edit accessor's Hashtable replaces the empty one. v_dataTable stays an empty
                // table on this path.
                v_returnCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_250152", v_ParameterWithReturnEdit, v_connection, v_transaction);
                }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            // Bundles flag, message, table and collection. The check below reads IsSuccess from
            // this object rather than from v_isTrade directly.
            CRunReturn v_runReturn = new CRunReturn(v_isTrade, v_exceptionMessage, v_dataTable, v_returnCollection);
            // Rolls back only on failure, and only when a transaction was passed and is still
            // live. SqlTransaction.Connection is null once a transaction has been committed or
            // rolled back, so a finished one is left alone.
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_runReturn;
        }

        /// <summary>
        /// 执行基础数据保存
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250153 v_para)
        {
        // Opens a new connection from CEnvironment's current connection string. The using block
        // disposes it on every exit, including a failed run or an exception.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            v_connection.Open();
            // This transaction covers just this one call. The three-argument overload does the
            // work and rolls back by itself on failure.
            SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
        // Commits only on success. On failure the inner overload has already rolled back, so the
        // using block only closes the connection.
        if(v_runReturn.IsSuccess)
            v_transaction.Commit();
        return v_runReturn;
        }
        }

        /// <summary>
        /// 执行基础数据保存
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250153 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Same flow as the overload above: EditMode 0 loads through the query accessor, and
            // any other value saves through the edit accessor.
            bool v_IsQuickLoad = false;
            DataTable v_dataTable = new DataTable();
            System.Collections.Hashtable v_returnCollection = new System.Collections.Hashtable();
            bool v_isTrade = true;
            string v_exceptionMessage = "";
// Eighteen arguments in the procedure's order. Index i here becomes index i+1 in the call array,
// so adding a field means growing this array and the 19-slot arrays below together.
SqlParameter[] v_parameter = new SqlParameter[18];
            if(v_para.EditMode==0)
            { v_IsQuickLoad = true; }
            v_parameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_parameter[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_parameter[0].Value = v_para.EditMode;
            // ID is described as InputOutput, so the procedure can write a value back into it. The
            // other seventeen fields are Input.
            v_parameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            v_parameter[1].Direction= v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            v_parameter[1].Value = v_para.ID;
            v_parameter[2]=new SqlParameter("@ManageID",v_para.ParaDescription["ManageID",ParameterDirection.Input].DataType);
            v_parameter[2].Direction= v_para.ParaDescription["ManageID",ParameterDirection.Input].IoType;
            v_parameter[2].Value = v_para.ManageID;
            v_parameter[3]=new SqlParameter("@PropertyForm",v_para.ParaDescription["PropertyForm",ParameterDirection.Input].DataType);
            v_parameter[3].Direction= v_para.ParaDescription["PropertyForm",ParameterDirection.Input].IoType;
            v_parameter[3].Value = v_para.PropertyForm;
            v_parameter[4]=new SqlParameter("@FormDesc",v_para.ParaDescription["FormDesc",ParameterDirection.Input].DataType);
            v_parameter[4].Direction= v_para.ParaDescription["FormDesc",ParameterDirection.Input].IoType;
            v_parameter[4].Value = v_para.FormDesc;
            v_parameter[5]=new SqlParameter("@ForceLoadData",v_para.ParaDescription["ForceLoadData",ParameterDirection.Input].DataType);
            v_parameter[5].Direction= v_para.ParaDescription["ForceLoadData",ParameterDirection.Input].IoType;
            v_parameter[5].Value = v_para.ForceLoadData;
            v_parameter[6]=new SqlParameter("@IsReadOnly",v_para.ParaDescription["IsReadOnly",ParameterDirection.Input].DataType);
            v_parameter[6].Direction= v_para.ParaDescription["IsReadOnly",ParameterDirection.Input].IoType;
            v_parameter[6].Value = v_para.IsReadOnly;
            v_parameter[7]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
            v_parameter[7].Direction= v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
            v_parameter[7].Value = v_para.ModuleID;
            v_parameter[8]=new SqlParameter("@IsUse",v_para.ParaDescription["IsUse",ParameterDirection.Input].DataType);
            v_parameter[8].Direction= v_para.ParaDescription["IsUse",ParameterDirection.Input].IoType;
            v_parameter[8].Value = v_para.IsUse;
            v_parameter[9]=new SqlParameter("@SchemeIDs",v_para.ParaDescription["SchemeIDs",ParameterDirection.Input].DataType);
            v_parameter[9].Direction= v_para.ParaDescription["SchemeIDs",ParameterDirection.Input].IoType;
            v_parameter[9].Value = v_para.SchemeIDs;
            // Values are assigned as they are, with no conversion. Whatever the parameter object
            // holds is handed to the procedure typed as ParaDescription describes.
            v_parameter[10]=new SqlParameter("@OuterCondition",v_para.ParaDescription["OuterCondition",ParameterDirection.Input].DataType);
            v_parameter[10].Direction= v_para.ParaDescription["OuterCondition",ParameterDirection.Input].IoType;
            v_parameter[10].Value = v_para.OuterCondition;
            v_parameter[11]=new SqlParameter("@GroupNo",v_para.ParaDescription["GroupNo",ParameterDirection.Input].DataType);
            v_parameter[11].Direction= v_para.ParaDescription["GroupNo",ParameterDirection.Input].IoType;
            v_parameter[11].Value = v_para.GroupNo;
            v_parameter[12]=new SqlParameter("@ShowAlign",v_para.ParaDescription["ShowAlign",ParameterDirection.Input].DataType);
            v_parameter[12].Direction= v_para.ParaDescription["ShowAlign",ParameterDirection.Input].IoType;
            v_parameter[12].Value = v_para.ShowAlign;
            v_parameter[13]=new SqlParameter("@CombineToParent",v_para.ParaDescription["CombineToParent",ParameterDirection.Input].DataType);
            v_parameter[13].Direction= v_para.ParaDescription["CombineToParent",ParameterDirection.Input].IoType;
            v_parameter[13].Value = v_para.CombineToParent;
            v_parameter[14]=new SqlParameter("@ControlTable",v_para.ParaDescription["ControlTable",ParameterDirection.Input].DataType);
            v_parameter[14].Direction= v_para.ParaDescription["ControlTable",ParameterDirection.Input].IoType;
            v_parameter[14].Value = v_para.ControlTable;
            v_parameter[15]=new SqlParameter("@ControlFieldName",v_para.ParaDescription["ControlFieldName",ParameterDirection.Input].DataType);
            v_parameter[15].Direction= v_para.ParaDescription["ControlFieldName",ParameterDirection.Input].IoType;
            v_parameter[15].Value = v_para.ControlFieldName;
            v_parameter[16]=new SqlParameter("@ParentPropForm",v_para.ParaDescription["ParentPropForm",ParameterDirection.Input].DataType);
            v_parameter[16].Direction= v_para.ParaDescription["ParentPropForm",ParameterDirection.Input].IoType;
            v_parameter[16].Value = v_para.ParentPropForm;
            v_parameter[17]=new SqlParameter("@ParentPropFormNo",v_para.ParaDescription["ParentPropFormNo",ParameterDirection.Input].DataType);
            v_parameter[17].Direction= v_para.ParaDescription["ParentPropFormNo",ParameterDirection.Input].IoType;
            v_parameter[17].Value = v_para.ParentPropFormNo;

            // A load returns rows in v_dataTable; a save returns its results in
            // v_returnCollection.
            if (v_IsQuickLoad)
            {
                try
                {
SqlParameter[] v_ParameterWithReturn = null;
// 19 is 18 arguments plus the return-value slot. For example, @ParentPropFormNo at v_parameter[17]
// ends up at index 18.
v_ParameterWithReturn = new SqlParameter[19];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturn, 1);
}
v_ParameterWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
v_ParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
// Runs the procedure inside the caller's transaction. A null transaction is passed through
// unchanged.
v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250153", v_ParameterWithReturn, v_connection, v_transaction,ref v_returnCollection);
    	        }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            else
            {
SqlParameter[] v_ParameterWithReturnEdit = null;
// Same 19-slot layout as the load branch, so both paths send identical argument positions.
v_ParameterWithReturnEdit = new SqlParameter[19];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturnEdit, 1);
}
    v_ParameterWithReturnEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_ParameterWithReturnEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // On a save the table stays empty, and callers read results from the returned
                // Hashtable.
                v_returnCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_250153", v_ParameterWithReturnEdit, v_connection, v_transaction);
                }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            // The result always carries both containers, one of them possibly empty depending on
            // the branch taken.
            CRunReturn v_runReturn = new CRunReturn(v_isTrade, v_exceptionMessage, v_dataTable, v_returnCollection);
            // Because rollback happens here, a caller that supplied its own transaction finds it
            // finished after a failure and must not commit it.
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_runReturn;
        }

        /// <summary>
        /// 取表名对应字典或字典视图的主键字段名称
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250155 v_para)
        {
        // Same wrapper pattern: a new connection from the current connection string, disposed by
        // the using block.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            v_connection.Open();
            // The transaction starts before the inner call, so the inner overload's rollback check
            // finds it live on failure.
            SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
        // Only a successful result is committed. A failure has already been rolled back inside.
        if(v_runReturn.IsSuccess)
            v_transaction.Commit();
        return v_runReturn;
        }
        }

        /// <summary>
        /// 取表名对应字典或字典视图的主键字段名称
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250155 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // v_IsQuickLoad starts true and is not changed in this method, so the procedure runs
            // through the query accessor and its rows come back in the table.
            bool v_IsQuickLoad = true;
            DataTable v_dataTable = new DataTable();
            System.Collections.Hashtable v_returnCollection = new System.Collections.Hashtable();
            bool v_isTrade = true;
            string v_exceptionMessage = "";
// Four arguments: TableName and ChildDictName as inputs, then FieldID and FieldName, which carry
// no input value.
SqlParameter[] v_parameter = new SqlParameter[4];
            v_parameter[0]=new SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
            v_parameter[0].Direction= v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
            v_parameter[0].Value = v_para.TableName;
            v_parameter[1]=new SqlParameter("@ChildDictName",v_para.ParaDescription["ChildDictName",ParameterDirection.Input].DataType);
            v_parameter[1].Direction= v_para.ParaDescription["ChildDictName",ParameterDirection.Input].IoType;
            v_parameter[1].Value = v_para.ChildDictName;
            // FieldID and FieldName are looked up with ReturnValue and given no Value. The
            // direction set on them comes from ParaDescription, not from this code.
            v_parameter[2]=new SqlParameter("@FieldID",v_para.ParaDescription["FieldID",ParameterDirection.ReturnValue].DataType);
            v_parameter[2].Direction= v_para.ParaDescription["FieldID",ParameterDirection.ReturnValue].IoType;
            v_parameter[3]=new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].DataType);
            v_parameter[3].Direction= v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].IoType;

            if (v_IsQuickLoad)
            {
                try
                {
SqlParameter[] v_ParameterWithReturn = null;
// Five slots: the return value at index 0, then TableName, ChildDictName, FieldID and FieldName at
// indexes 1 to 4.
v_ParameterWithReturn = new SqlParameter[5];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturn, 1);
}
v_ParameterWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
v_ParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
// The procedure's rows come back as the table. The collection is passed by reference alongside
// them.
v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250155", v_ParameterWithReturn, v_connection, v_transaction,ref v_returnCollection);
    	        }
                catch (Exception ee)
                {
                    // A failure leaves the table empty and puts the exception message in the
                    // result.
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            else
            {
SqlParameter[] v_ParameterWithReturnEdit = null;
v_ParameterWithReturnEdit = new SqlParameter[5];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturnEdit, 1);
}
    v_ParameterWithReturnEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_ParameterWithReturnEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                v_returnCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_250155", v_ParameterWithReturnEdit, v_connection, v_transaction);
                }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            // Success depends only on whether an exception was caught, not on the value the
            // procedure returned in @tradesysreturn.
            CRunReturn v_runReturn = new CRunReturn(v_isTrade, v_exceptionMessage, v_dataTable, v_returnCollection);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_runReturn;
        }

        /// <summary>
        /// 执行基础数据保存
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250156 v_para)
        {
        // Opens and owns a connection for one call. Disposal at the end of the using block closes
        // it whatever the outcome.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            v_connection.Open();
            // Every call through this overload gets its own transaction, so two calls never share
            // uncommitted work.
            SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
        // Commit happens only here. The inner overload never commits, it only rolls back.
        if(v_runReturn.IsSuccess)
            v_transaction.Commit();
        return v_runReturn;
        }
        }

        /// <summary>
        /// 执行基础数据保存
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250156 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Set from EditMode below: 0 loads rows, and any other value saves through the edit
            // accessor.
            bool v_IsQuickLoad = false;
            DataTable v_dataTable = new DataTable();
            System.Collections.Hashtable v_returnCollection = new System.Collections.Hashtable();
            bool v_isTrade = true;
            string v_exceptionMessage = "";
// Sixteen arguments. The call arrays below have 17 slots to fit the return value in front.
SqlParameter[] v_parameter = new SqlParameter[16];
            if(v_para.EditMode==0)
            { v_IsQuickLoad = true; }
            v_parameter[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_parameter[0].Direction= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_parameter[0].Value = v_para.EditMode;
            // ID is the only InputOutput field, so it is the one the procedure can write back. The
            // other fifteen are Input.
            v_parameter[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            v_parameter[1].Direction= v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            v_parameter[1].Value = v_para.ID;
            v_parameter[2]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
            v_parameter[2].Direction= v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
            v_parameter[2].Value = v_para.ModuleID;
            v_parameter[3]=new SqlParameter("@DictName",v_para.ParaDescription["DictName",ParameterDirection.Input].DataType);
            v_parameter[3].Direction= v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
            v_parameter[3].Value = v_para.DictName;
            v_parameter[4]=new SqlParameter("@DictCName",v_para.ParaDescription["DictCName",ParameterDirection.Input].DataType);
            v_parameter[4].Direction= v_para.ParaDescription["DictCName",ParameterDirection.Input].IoType;
            v_parameter[4].Value = v_para.DictCName;
            v_parameter[5]=new SqlParameter("@TableName",v_para.ParaDescription["TableName",ParameterDirection.Input].DataType);
            v_parameter[5].Direction= v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
            v_parameter[5].Value = v_para.TableName;
            v_parameter[6]=new SqlParameter("@TableDesc",v_para.ParaDescription["TableDesc",ParameterDirection.Input].DataType);
            v_parameter[6].Direction= v_para.ParaDescription["TableDesc",ParameterDirection.Input].IoType;
            v_parameter[6].Value = v_para.TableDesc;
            v_parameter[7]=new SqlParameter("@KeyField",v_para.ParaDescription["KeyField",ParameterDirection.Input].DataType);
            v_parameter[7].Direction= v_para.ParaDescription["KeyField",ParameterDirection.Input].IoType;
            v_parameter[7].Value = v_para.KeyField;
            v_parameter[8]=new SqlParameter("@ValueField",v_para.ParaDescription["ValueField",ParameterDirection.Input].DataType);
            v_parameter[8].Direction= v_para.ParaDescription["ValueField",ParameterDirection.Input].IoType;
            v_parameter[8].Value = v_para.ValueField;
            v_parameter[9]=new SqlParameter("@DictType",v_para.ParaDescription["DictType",ParameterDirection.Input].DataType);
            v_parameter[9].Direction= v_para.ParaDescription["DictType",ParameterDirection.Input].IoType;
            v_parameter[9].Value = v_para.DictType;
            v_parameter[10]=new SqlParameter("@CommDict",v_para.ParaDescription["CommDict",ParameterDirection.Input].DataType);
            v_parameter[10].Direction= v_para.ParaDescription["CommDict",ParameterDirection.Input].IoType;
            v_parameter[10].Value = v_para.CommDict;
            v_parameter[11]=new SqlParameter("@ItemMode",v_para.ParaDescription["ItemMode",ParameterDirection.Input].DataType);
            v_parameter[11].Direction= v_para.ParaDescription["ItemMode",ParameterDirection.Input].IoType;
            v_parameter[11].Value = v_para.ItemMode;
            v_parameter[12]=new SqlParameter("@SaveMode",v_para.ParaDescription["SaveMode",ParameterDirection.Input].DataType);
            v_parameter[12].Direction= v_para.ParaDescription["SaveMode",ParameterDirection.Input].IoType;
            v_parameter[12].Value = v_para.SaveMode;
            v_parameter[13]=new SqlParameter("@EditNum",v_para.ParaDescription["EditNum",ParameterDirection.Input].DataType);
            v_parameter[13].Direction= v_para.ParaDescription["EditNum",ParameterDirection.Input].IoType;
            v_parameter[13].Value = v_para.EditNum;
            v_parameter[14]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            v_parameter[14].Direction= v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            v_parameter[14].Value = v_para.SortID;
            v_parameter[15]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            v_parameter[15].Direction= v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            v_parameter[15].Value = v_para.Status;

            if (v_IsQuickLoad)
            {
                try
                {
SqlParameter[] v_ParameterWithReturn = null;
// 17 is 16 arguments plus one. For example, @Status at v_parameter[15] lands in slot 16.
v_ParameterWithReturn = new SqlParameter[17];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturn, 1);
}
v_ParameterWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
v_ParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
// Load path: rows in the table, and a collection possibly handed back by reference.
v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250156", v_ParameterWithReturn, v_connection, v_transaction,ref v_returnCollection);
    	        }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            else
            {
SqlParameter[] v_ParameterWithReturnEdit = null;
v_ParameterWithReturnEdit = new SqlParameter[17];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturnEdit, 1);
}
    v_ParameterWithReturnEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_ParameterWithReturnEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                // Save path: the returned Hashtable replaces the empty one, and the table stays
                // empty.
                v_returnCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_250156", v_ParameterWithReturnEdit, v_connection, v_transaction);
                }
                catch (Exception ee)
                {
                    // The message is kept but the exception itself is dropped, so the stack trace
                    // does not reach the caller.
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            // Failure triggers rollback below only if the caller passed a transaction that is
            // still open.
            CRunReturn v_runReturn = new CRunReturn(v_isTrade, v_exceptionMessage, v_dataTable, v_returnCollection);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_runReturn;
        }

        /// <summary>
        /// Opens its own connection and transaction, runs the CPara_250158 overload on them, and
        /// commits only if that succeeds.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250158 v_para)
        {
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            v_connection.Open();
            SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
        if(v_runReturn.IsSuccess)
            v_transaction.Commit();
        return v_runReturn;
        }
        }

        /// <summary>
        /// Sends a single property name to its procedure and returns the rows it produces, inside
        /// the given connection and transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250158 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Starts true and is not changed here, so this method runs the query accessor and
            // fills the table.
            bool v_IsQuickLoad = true;
            DataTable v_dataTable = new DataTable();
            System.Collections.Hashtable v_returnCollection = new System.Collections.Hashtable();
            bool v_isTrade = true;
            string v_exceptionMessage = "";
// A single argument, PropertyName, looked up with the Input direction.
SqlParameter[] v_parameter = new SqlParameter[1];
            v_parameter[0]=new SqlParameter("@PropertyName",v_para.ParaDescription["PropertyName",ParameterDirection.Input].DataType);
            v_parameter[0].Direction= v_para.ParaDescription["PropertyName",ParameterDirection.Input].IoType;
            v_parameter[0].Value = v_para.PropertyName;

            if (v_IsQuickLoad)
            {
                try
                {
SqlParameter[] v_ParameterWithReturn = null;
// Two slots: the return value at index 0 and @PropertyName copied to index 1.
v_ParameterWithReturn = new SqlParameter[2];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturn, 1);
}
v_ParameterWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
v_ParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;
// The rows returned here are the method's main result. Callers read them from the CRunReturn
// table.
v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_250158", v_ParameterWithReturn, v_connection, v_transaction,ref v_returnCollection);
    	        }
                catch (Exception ee)
                {
                    // Any error ends as a failed result rather than an exception, so callers must
                    // check IsSuccess.
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            else
            {
SqlParameter[] v_ParameterWithReturnEdit = null;
v_ParameterWithReturnEdit = new SqlParameter[2];
if (v_parameter.Length > 0)
{
    v_parameter.CopyTo(v_ParameterWithReturnEdit, 1);
}
    v_ParameterWithReturnEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    v_ParameterWithReturnEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                v_returnCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_250158", v_ParameterWithReturnEdit, v_connection, v_transaction);
                }
                catch (Exception ee)
                {
                    v_isTrade = false;
                    v_exceptionMessage = ee.Message;
                }
            }
            // On success the table holds the rows. On failure it is empty and the message explains
            // why.
            CRunReturn v_runReturn = new CRunReturn(v_isTrade, v_exceptionMessage, v_dataTable, v_returnCollection);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_runReturn;
        }

        /// <summary>
        /// 判断入参数据是否和导出文件数据格式一致
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250159 v_para)
        {
        // Same wrapper pattern for CPara_250159: a new connection from CEnvironment, disposed when
        // the block exits.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            v_connection.Open();
            // Begun before delegating, so the three-argument CPara_250159 overload runs all its
            // work in this transaction.
            SqlTransaction v_transaction = v_connection.BeginTransaction();
        CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
        // Commits only when the delegated call reports success. Otherwise the transaction is not
        // committed here.
        if(v_runReturn.IsSuccess)
            v_transaction.Commit();
        return v_runReturn;
        }
        }

    }
}
