//---------------引用命名空间开始----------------------
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
//---------------引用命名空间结束----------------------

namespace PelteVio.Public
{
    ///<summary>
    // 公共函数
    ///</summary>
	public partial class CPublic
    {
///<summary>
///萃取查询
///</summary>
public CRunReturn Run(CPara_250143 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
{
// EditMode picks the path: 0 runs the procedure as a query that returns rows, and any other value
// (1, 2, -1 and so on) runs it as an edit. Edits return only output and return values.
bool isQuery = false;
    // Both results start empty and are always passed to CRunReturn. An edit call therefore returns
    // an empty table, and a failed call returns whatever these held before the exception.
    DataTable ds = new DataTable();
    Hashtable param = new Hashtable();
    // success stays true unless one of the catch blocks below clears it. message stays an empty
    // string unless that catch block also sets it from the exception.
    bool success = true;
    string message = "";
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            // Holds the 16 procedure parameters in a fixed order. If a parameter is added or
            // removed, this size and the size of returnArray below must both change. Otherwise an
            // index throws here, or CopyTo finds the destination too short.
            SqlParameter[] sqlParams = new SqlParameter[16];
            // ParaDescription is indexed by parameter name plus the direction the code expects.
            // Every entry here is looked up as Input. The SQL type and the actual direction come
            // from that description, and the value comes from the matching field of v_para.
            sqlParams[0] =new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            sqlParams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            sqlParams[0].Value = v_para.EditMode;
            sqlParams[1] =new SqlParameter("@ImportKind",v_para.ParaDescription["ImportKind",ParameterDirection.Input].DataType);
            sqlParams[1].Direction = v_para.ParaDescription["ImportKind",ParameterDirection.Input].IoType;
            sqlParams[1].Value = v_para.ImportKind;
            sqlParams[2] =new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
            sqlParams[2].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
            sqlParams[2].Value = v_para.CatalogID;
            sqlParams[3] =new SqlParameter("@ImportType",v_para.ParaDescription["ImportType",ParameterDirection.Input].DataType);
            sqlParams[3].Direction = v_para.ParaDescription["ImportType",ParameterDirection.Input].IoType;
            sqlParams[3].Value = v_para.ImportType;
            sqlParams[4] =new SqlParameter("@ImportDesc",v_para.ParaDescription["ImportDesc",ParameterDirection.Input].DataType);
            sqlParams[4].Direction = v_para.ParaDescription["ImportDesc",ParameterDirection.Input].IoType;
            sqlParams[4].Value = v_para.ImportDesc;
            sqlParams[5] =new SqlParameter("@ImportCaption",v_para.ParaDescription["ImportCaption",ParameterDirection.Input].DataType);
            sqlParams[5].Direction = v_para.ParaDescription["ImportCaption",ParameterDirection.Input].IoType;
            sqlParams[5].Value = v_para.ImportCaption;
            sqlParams[6] =new SqlParameter("@ImageIndex",v_para.ParaDescription["ImageIndex",ParameterDirection.Input].DataType);
            sqlParams[6].Direction = v_para.ParaDescription["ImageIndex",ParameterDirection.Input].IoType;
            sqlParams[6].Value = v_para.ImageIndex;
            sqlParams[7] =new SqlParameter("@IsVisible",v_para.ParaDescription["IsVisible",ParameterDirection.Input].DataType);
            sqlParams[7].Direction = v_para.ParaDescription["IsVisible",ParameterDirection.Input].IoType;
            sqlParams[7].Value = v_para.IsVisible;
            sqlParams[8] =new SqlParameter("@SelectKind",v_para.ParaDescription["SelectKind",ParameterDirection.Input].DataType);
            sqlParams[8].Direction = v_para.ParaDescription["SelectKind",ParameterDirection.Input].IoType;
            sqlParams[8].Value = v_para.SelectKind;
            sqlParams[9] =new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
            sqlParams[9].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
            sqlParams[9].Value = v_para.ModuleID;
            sqlParams[10] =new SqlParameter("@TagNum",v_para.ParaDescription["TagNum",ParameterDirection.Input].DataType);
            sqlParams[10].Direction = v_para.ParaDescription["TagNum",ParameterDirection.Input].IoType;
            sqlParams[10].Value = v_para.TagNum;
            sqlParams[11] =new SqlParameter("@IsPopMsg",v_para.ParaDescription["IsPopMsg",ParameterDirection.Input].DataType);
            sqlParams[11].Direction = v_para.ParaDescription["IsPopMsg",ParameterDirection.Input].IoType;
            sqlParams[11].Value = v_para.IsPopMsg;
            sqlParams[12] =new SqlParameter("@SelectMode",v_para.ParaDescription["SelectMode",ParameterDirection.Input].DataType);
            sqlParams[12].Direction = v_para.ParaDescription["SelectMode",ParameterDirection.Input].IoType;
            sqlParams[12].Value = v_para.SelectMode;
            sqlParams[13] =new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            sqlParams[13].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            sqlParams[13].Value = v_para.SortID;
            sqlParams[14] =new SqlParameter("@IsModified",v_para.ParaDescription["IsModified",ParameterDirection.Input].DataType);
            sqlParams[14].Direction = v_para.ParaDescription["IsModified",ParameterDirection.Input].IoType;
            sqlParams[14].Value = v_para.IsModified;
            sqlParams[15] =new SqlParameter("@ImportExtType",v_para.ParaDescription["ImportExtType",ParameterDirection.Input].DataType);
            sqlParams[15].Direction = v_para.ParaDescription["ImportExtType",ParameterDirection.Input].IoType;
            sqlParams[15].Value = v_para.ImportExtType;
            // Both branches call the same procedure, FTSP_250143, with the same parameter list.
            // Only the access class and the shape of the result differ.
            if (isQuery)
            {
                try
                {
                    // Has 17 slots: slot 0 is kept for the return value and the 16 inputs fill
                    // slots 1 to 16. The SqlParameter objects are shared with sqlParams, not
                    // cloned.
                    SqlParameter[] returnArray = new SqlParameter[17];
                    // Always true, because sqlParams has a fixed length of 16.
                    if (sqlParams.Length>0)
                    {
                        sqlParams.CopyTo(returnArray, 1);
                    }
                    // A ReturnValue parameter receives the integer that the procedure passes to
                    // RETURN. It must occupy slot 0, because CopyTo above started writing at index
                    // 1.
                    returnArray[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    returnArray[0].Direction = ParameterDirection.ReturnValue;
                    // The query access class returns the rows as a DataTable and fills param
                    // through the ref argument. Because the array is built inside this try, a
                    // failure while building it is also caught and turned into a failed result.
                    ds = CSqlServerDataQueryAcess.Instance().Run("FTSP_250143", returnArray, v_connection,v_transaction,ref param);
                }
                catch (Exception e)
                {
                    // The exception is not rethrown. The caller learns of the failure only through
                    // IsSuccess and Message on the returned CRunReturn.
                    success = false;
                    message = e.Message;
                }
            }
            else
            {
                // In the edit branch the array is built outside the try. An exception from these
                // lines therefore reaches the caller directly, and the rollback below is skipped.
                SqlParameter[] returnArray = new SqlParameter[17];
                if (sqlParams.Length > 0)
                {
                    sqlParams.CopyTo(returnArray, 1);
                }
                returnArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                returnArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access class returns a Hashtable, which replaces param. ds keeps
                    // the empty table created at the start.
                    param = CSqlServerDataEditAcess.Instance().Run("FTSP_250143", returnArray, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    success = false;
                    message = e.Message;
                }
            }
// The result carries the flag, the message, the table and the hashtable together, whichever branch
// ran.
CRunReturn ret = new CRunReturn(success,message,ds,param);
            // Rolls back only on failure, and only if a transaction was given.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so that check avoids rolling back a finished transaction. After a
            // failure the caller's transaction is already over, and the caller must not commit it.
            if (!ret.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return ret;
        }
///<summary>
///萃取查询
///</summary>
public CRunReturn Run(CPara_250144 v_para)
{
// Opens a fresh connection from the environment's current connection string. The using block
// disposes it on every exit, including a return or an exception.
using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
    connection.Open();
    // Everything the procedure does runs inside this one transaction, so the work is committed as
    // a whole or not at all.
    SqlTransaction transaction = connection.BeginTransaction();
// Hands off to the overload that takes a connection and transaction, which builds the parameters
// and calls FTSP_250144.
CRunReturn ret = Run(v_para,connection,transaction);
    // On failure nothing is done here, because the inner overload has already rolled back the
    // transaction. If the inner call throws, the transaction is never committed, and disposing the
    // connection ends it.
    if (ret.IsSuccess)
    {
        transaction.Commit();
    }
    return ret;
}
}
///<summary>
///萃取查询
///</summary>
public CRunReturn Run(CPara_250144 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
{
// Follows the same pattern as the 250143 overload: EditMode 0 selects the query access class, and
// any other value selects the edit access class.
bool isQuery = false;
    DataTable ds = new DataTable();
    Hashtable param = new Hashtable();
    bool success = true;
    string message = "";
            if (v_para.EditMode == 0)
            {
                isQuery = true;
            }
            // Holds the 30 procedure parameters in a fixed order. This size must stay one less
            // than the size of returnArray.
            SqlParameter[] sqlParams = new SqlParameter[30];
            sqlParams[0] =new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            sqlParams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            sqlParams[0].Value = v_para.EditMode;
            // ID is the only entry looked up with the InputOutput direction, so ParaDescription
            // must describe it under that key. The procedure can write a value back into this same
            // SqlParameter object, because returnArray holds a reference to it.
            sqlParams[1] =new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            sqlParams[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            sqlParams[1].Value = v_para.ID;
            // Every remaining parameter is looked up as Input. Its type and direction come from
            // ParaDescription, and its value comes from the matching field of v_para.
            sqlParams[2] =new SqlParameter("@TableID",v_para.ParaDescription["TableID",ParameterDirection.Input].DataType);
            sqlParams[2].Direction = v_para.ParaDescription["TableID",ParameterDirection.Input].IoType;
            sqlParams[2].Value = v_para.TableID;
            sqlParams[3] =new SqlParameter("@ManageID",v_para.ParaDescription["ManageID",ParameterDirection.Input].DataType);
            sqlParams[3].Direction = v_para.ParaDescription["ManageID",ParameterDirection.Input].IoType;
            sqlParams[3].Value = v_para.ManageID;
            sqlParams[4] =new SqlParameter("@PropertyTable",v_para.ParaDescription["PropertyTable",ParameterDirection.Input].DataType);
            sqlParams[4].Direction = v_para.ParaDescription["PropertyTable",ParameterDirection.Input].IoType;
            sqlParams[4].Value = v_para.PropertyTable;
            sqlParams[5] =new SqlParameter("@ShowMode",v_para.ParaDescription["ShowMode",ParameterDirection.Input].DataType);
            sqlParams[5].Direction = v_para.ParaDescription["ShowMode",ParameterDirection.Input].IoType;
            sqlParams[5].Value = v_para.ShowMode;
            sqlParams[6] =new SqlParameter("@TableDesc",v_para.ParaDescription["TableDesc",ParameterDirection.Input].DataType);
            sqlParams[6].Direction = v_para.ParaDescription["TableDesc",ParameterDirection.Input].IoType;
            sqlParams[6].Value = v_para.TableDesc;
            sqlParams[7] =new SqlParameter("@ForceLoadData",v_para.ParaDescription["ForceLoadData",ParameterDirection.Input].DataType);
            sqlParams[7].Direction = v_para.ParaDescription["ForceLoadData",ParameterDirection.Input].IoType;
            sqlParams[7].Value = v_para.ForceLoadData;
            sqlParams[8] =new SqlParameter("@IsReadOnly",v_para.ParaDescription["IsReadOnly",ParameterDirection.Input].DataType);
            sqlParams[8].Direction = v_para.ParaDescription["IsReadOnly",ParameterDirection.Input].IoType;
            sqlParams[8].Value = v_para.IsReadOnly;
            sqlParams[9] =new SqlParameter("@Buttons",v_para.ParaDescription["Buttons",ParameterDirection.Input].DataType);
            sqlParams[9].Direction = v_para.ParaDescription["Buttons",ParameterDirection.Input].IoType;
            sqlParams[9].Value = v_para.Buttons;
            sqlParams[10] =new SqlParameter("@UseTemplate",v_para.ParaDescription["UseTemplate",ParameterDirection.Input].DataType);
            sqlParams[10].Direction = v_para.ParaDescription["UseTemplate",ParameterDirection.Input].IoType;
            sqlParams[10].Value = v_para.UseTemplate;
            sqlParams[11] =new SqlParameter("@SortEnable",v_para.ParaDescription["SortEnable",ParameterDirection.Input].DataType);
            sqlParams[11].Direction = v_para.ParaDescription["SortEnable",ParameterDirection.Input].IoType;
            sqlParams[11].Value = v_para.SortEnable;
            sqlParams[12] =new SqlParameter("@DocMainTable",v_para.ParaDescription["DocMainTable",ParameterDirection.Input].DataType);
            sqlParams[12].Direction = v_para.ParaDescription["DocMainTable",ParameterDirection.Input].IoType;
            sqlParams[12].Value = v_para.DocMainTable;
            sqlParams[13] =new SqlParameter("@DocTemplateField",v_para.ParaDescription["DocTemplateField",ParameterDirection.Input].DataType);
            sqlParams[13].Direction = v_para.ParaDescription["DocTemplateField",ParameterDirection.Input].IoType;
            sqlParams[13].Value = v_para.DocTemplateField;
            sqlParams[14] =new SqlParameter("@DocCountField",v_para.ParaDescription["DocCountField",ParameterDirection.Input].DataType);
            sqlParams[14].Direction = v_para.ParaDescription["DocCountField",ParameterDirection.Input].IoType;
            sqlParams[14].Value = v_para.DocCountField;
            sqlParams[15] =new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
            sqlParams[15].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
            sqlParams[15].Value = v_para.ModuleID;
            sqlParams[16] =new SqlParameter("@DocMainQueryFunc",v_para.ParaDescription["DocMainQueryFunc",ParameterDirection.Input].DataType);
            sqlParams[16].Direction = v_para.ParaDescription["DocMainQueryFunc",ParameterDirection.Input].IoType;
            sqlParams[16].Value = v_para.DocMainQueryFunc;
            sqlParams[17] =new SqlParameter("@DocButtonCaption",v_para.ParaDescription["DocButtonCaption",ParameterDirection.Input].DataType);
            sqlParams[17].Direction = v_para.ParaDescription["DocButtonCaption",ParameterDirection.Input].IoType;
            sqlParams[17].Value = v_para.DocButtonCaption;
            sqlParams[18] =new SqlParameter("@GroupNo",v_para.ParaDescription["GroupNo",ParameterDirection.Input].DataType);
            sqlParams[18].Direction = v_para.ParaDescription["GroupNo",ParameterDirection.Input].IoType;
            sqlParams[18].Value = v_para.GroupNo;
            sqlParams[19] =new SqlParameter("@ShowAlign",v_para.ParaDescription["ShowAlign",ParameterDirection.Input].DataType);
            sqlParams[19].Direction = v_para.ParaDescription["ShowAlign",ParameterDirection.Input].IoType;
            sqlParams[19].Value = v_para.ShowAlign;
            sqlParams[20] =new SqlParameter("@NotModalShow",v_para.ParaDescription["NotModalShow",ParameterDirection.Input].DataType);
            sqlParams[20].Direction = v_para.ParaDescription["NotModalShow",ParameterDirection.Input].IoType;
            sqlParams[20].Value = v_para.NotModalShow;
            sqlParams[21] =new SqlParameter("@IsUse",v_para.ParaDescription["IsUse",ParameterDirection.Input].DataType);
            sqlParams[21].Direction = v_para.ParaDescription["IsUse",ParameterDirection.Input].IoType;
            sqlParams[21].Value = v_para.IsUse;
            sqlParams[22] =new SqlParameter("@SchemeIDs",v_para.ParaDescription["SchemeIDs",ParameterDirection.Input].DataType);
            sqlParams[22].Direction = v_para.ParaDescription["SchemeIDs",ParameterDirection.Input].IoType;
            sqlParams[22].Value = v_para.SchemeIDs;
            sqlParams[23] =new SqlParameter("@CardCols",v_para.ParaDescription["CardCols",ParameterDirection.Input].DataType);
            sqlParams[23].Direction = v_para.ParaDescription["CardCols",ParameterDirection.Input].IoType;
            sqlParams[23].Value = v_para.CardCols;
            sqlParams[24] =new SqlParameter("@ControlTable",v_para.ParaDescription["ControlTable",ParameterDirection.Input].DataType);
            sqlParams[24].Direction = v_para.ParaDescription["ControlTable",ParameterDirection.Input].IoType;
            sqlParams[24].Value = v_para.ControlTable;
            sqlParams[25] =new SqlParameter("@ControlFieldName",v_para.ParaDescription["ControlFieldName",ParameterDirection.Input].DataType);
            sqlParams[25].Direction = v_para.ParaDescription["ControlFieldName",ParameterDirection.Input].IoType;
            sqlParams[25].Value = v_para.ControlFieldName;
            sqlParams[26] =new SqlParameter("@IsFixTable",v_para.ParaDescription["IsFixTable",ParameterDirection.Input].DataType);
            sqlParams[26].Direction = v_para.ParaDescription["IsFixTable",ParameterDirection.Input].IoType;
            sqlParams[26].Value = v_para.IsFixTable;
            sqlParams[27] =new SqlParameter("@ImportCatalogID",v_para.ParaDescription["ImportCatalogID",ParameterDirection.Input].DataType);
            sqlParams[27].Direction = v_para.ParaDescription["ImportCatalogID",ParameterDirection.Input].IoType;
            sqlParams[27].Value = v_para.ImportCatalogID;
            sqlParams[28] =new SqlParameter("@ParentPropForm",v_para.ParaDescription["ParentPropForm",ParameterDirection.Input].DataType);
            sqlParams[28].Direction = v_para.ParaDescription["ParentPropForm",ParameterDirection.Input].IoType;
            sqlParams[28].Value = v_para.ParentPropForm;
            sqlParams[29] =new SqlParameter("@ParentPropFormNo",v_para.ParaDescription["ParentPropFormNo",ParameterDirection.Input].DataType);
            sqlParams[29].Direction = v_para.ParaDescription["ParentPropFormNo",ParameterDirection.Input].IoType;
            sqlParams[29].Value = v_para.ParentPropFormNo;
            // Both branches call FTSP_250144 with the same parameter list.
            if (isQuery)
            {
                try
                {
                    // Has 31 slots: slot 0 for the return value and slots 1 to 30 for the inputs
                    // copied from sqlParams.
                    SqlParameter[] returnArray = new SqlParameter[31];
                    // Always true, because sqlParams has a fixed length of 30.
                    if (sqlParams.Length>0)
                    {
                        sqlParams.CopyTo(returnArray, 1);
                    }
                    // Receives the integer that FTSP_250144 returns. It sits in front of all the
                    // named inputs.
                    returnArray[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    returnArray[0].Direction = ParameterDirection.ReturnValue;
                    // The rows come back as the DataTable, and output values are gathered into
                    // param through the ref argument. Any exception, including one from building
                    // the array above, becomes a failed result.
                    ds = CSqlServerDataQueryAcess.Instance().Run("FTSP_250144", returnArray, v_connection,v_transaction,ref param);
                }
                catch (Exception e)
                {
                    // The error is kept only as its message text, and the exception object is
                    // discarded.
                    success = false;
                    message = e.Message;
                }
            }
            else
            {
                // The array is built outside the try here as well, so an exception from these
                // lines goes straight to the caller without a rollback.
                SqlParameter[] returnArray = new SqlParameter[31];
                if (sqlParams.Length > 0)
                {
                    sqlParams.CopyTo(returnArray, 1);
                }
                returnArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                returnArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // param is replaced by the hashtable that the edit access class returns, and
                    // ds stays an empty table.
                    param = CSqlServerDataEditAcess.Instance().Run("FTSP_250144", returnArray, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    // A failure here leaves param as the empty hashtable created at the start of
                    // the method.
                    success = false;
                    message = e.Message;
                }
            }
// Packs the outcome, both branches alike, into one CRunReturn for the caller.
CRunReturn ret = new CRunReturn(success,message,ds,param);
            // Rolls back only when the call failed and the given transaction is still attached to
            // a connection. A null or already finished transaction is left alone.
            if (!ret.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            // On success the transaction is left open, and the caller decides whether to commit.
            return ret;
        }
///<summary>
///萃取查询
///</summary>
public CRunReturn Run(CPara_250146 v_para)
{
// Works the same way as the 250144 wrapper: it opens a new connection, starts one transaction, and
// commits it only if the result reports success.
using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
    connection.Open();
    // The transaction belongs to this wrapper, so the inner overload's rollback on failure and the
    // commit below together end it on both outcomes.
    SqlTransaction transaction = connection.BeginTransaction();
// Passes this method's own connection and transaction to the overload that takes a CPara_250146
// argument.
CRunReturn ret = Run(v_para,connection,transaction);
    if (ret.IsSuccess)
    {
        // Commits only on success. A failed result has already been rolled back by the inner
        // overload, and disposing the connection releases it either way.
        transaction.Commit();
    }
    return ret;
}
}
	}
}
