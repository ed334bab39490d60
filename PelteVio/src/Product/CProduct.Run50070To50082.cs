/*
 * Runs product-related stored procedures, one Run overload per parameter class, and reports the
 * outcome as a CRunReturn instead of throwing. Each one-argument overload opens its own connection
 * and transaction, hands them to the matching three-argument overload, and commits only if that
 * call reports success. A three-argument overload copies the fields of its parameter object into
 * SqlParameters, using the type and direction held in the object's ParaDescription. It then picks
 * a query or an edit call and puts a return-value parameter in front of the field parameters. Any
 * exception becomes IsSuccess false plus its message, and the caller's transaction is rolled back
 * in that case.
 */
using System;
using System.Data ;
using System.Web ;
using System.Data.SqlClient ;
using System.Collections ;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib ;

namespace PelteVio.Product
{
public partial class CProduct
{
	/// <summary>
	/// Runs FTSP_50070 inside the caller's connection and transaction. EditMode 0 sends the call
	/// through the query access, which yields a DataTable; any other value sends it through the
	/// edit access, which yields only a Hashtable. Errors never escape: they come back as IsSuccess
	/// false with the exception message. On failure the caller's transaction is rolled back, so a
	/// caller that shares that transaction with other work loses that work too.
	/// </summary>
	[CurrentTradeDataSet("CurrentDataSet")]
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50070",
	  ProcName="FTSP_50070",
	  LockTables="FT_T_ProductKind")
	]
	public CRunReturn Run(CPara_50070 v_para, SqlConnection v_connection, SqlTransaction	v_transaction)
	{
      // True selects the query branch below and false selects the edit branch. It starts false, so
      // only EditMode 0 switches it.
      bool v_return = false;
      // Starts as an empty table so the result always carries a non-null DataTable, even on the
      // edit path or after a caught exception.
      DataTable myTable = new DataTable(); 
      // Starts empty so the result carries a non-null Hashtable if the access call throws before
      // assigning one.
      Hashtable htReturn = new Hashtable(); 
      bool IsSuccess=true;
      string errMsg = ""; 
      
      // One slot per field passed to the procedure, eight here. Slot order is the order the
      // parameters are handed to the access class.
      SqlParameter[] vp_para = new SqlParameter[8];     
      // Only exactly 0 means query. Any other value, including negatives, goes to the edit
      // procedure.
      if (v_para.EditMode == 0) 
      { 
        v_return = true; 
      } 
      
      // Each parameter takes its SqlDbType and Direction from ParaDescription, looked up by field
      // name plus the direction passed as the key. The value comes from the field of the same
      // name.
      vp_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType); 
      vp_para[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType; 
      vp_para[0].Value = v_para.EditMode; 
      // ID is the only field here looked up under InputOutput rather than Input. It therefore gets
      // its Direction from that entry, which lets the procedure pass a value back through @ID.
      vp_para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType); 
      vp_para[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType; 
      vp_para[1].Value = v_para.ID; 
      vp_para[2] = new SqlParameter("@PartsExID", v_para.ParaDescription["PartsExID",ParameterDirection.Input].DataType); 
      vp_para[2].Direction = v_para.ParaDescription["PartsExID",ParameterDirection.Input].IoType; 
      vp_para[2].Value = v_para.PartsExID; 
      vp_para[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType); 
      vp_para[3].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType; 
      vp_para[3].Value = v_para.ModuleID; 
      vp_para[4] = new SqlParameter("@MainID", v_para.ParaDescription["MainID",ParameterDirection.Input].DataType); 
      vp_para[4].Direction = v_para.ParaDescription["MainID",ParameterDirection.Input].IoType; 
      vp_para[4].Value = v_para.MainID; 
      vp_para[5] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType); 
      vp_para[5].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType; 
      vp_para[5].Value = v_para.RecGUID; 
      vp_para[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType); 
      vp_para[6].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType; 
      vp_para[6].Value = v_para.SortID; 
      vp_para[7] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType); 
      vp_para[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType; 
      vp_para[7].Value = v_para.Status; 
      
      // The query and edit branches build the same parameter array. They differ only in which
      // access singleton runs it and in what comes back.
      if(v_return == true) 
              {
                //调用查询过程
                try 
                {
                  // Nine slots: index 0 for the return value plus the eight field parameters.
                  SqlParameter[] myParameters = new SqlParameter[9]; 
                  if (vp_para.Length>0) 
                  {
                    // Copying at offset 1 places the eight field parameters at indexes 1 to 8 and
                    // keeps index 0 free. The length check always passes because vp_para has a
                    // fixed size of eight.
                    vp_para.CopyTo(myParameters,1);
                  }
                  // The procedure's integer return code is read through this parameter. It must
                  // stay at index 0, which the CopyTo offset above leaves open.
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue;
                  // The query access returns the result set as a DataTable and fills htReturn
                  // through the ref argument.
                  myTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50070", myParameters,v_connection,v_transaction,ref htReturn);
                }
                catch(Exception err) 
                {
                  // The exception is not rethrown, so myTable stays the empty table and htReturn
                  // keeps whatever it held. The failure is reported only through the result.
                  IsSuccess = false; 
                  errMsg = err.Message; 
                }
              } 
              else 
              { 
                //调用编辑过程
                SqlParameter[] myParameters = new SqlParameter[9]; 
                // Here the array is built outside the try. Only the access call itself is guarded.
                if (vp_para.Length>0) 
                  { 
                    vp_para.CopyTo(myParameters,1); 
                  } 
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue; 
                try 
                { 
                  // The edit access replaces htReturn with its own Hashtable and leaves myTable as
                  // the empty table created at the start.
                  htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_50070", myParameters,v_connection,v_transaction); 
                } 
                catch(Exception err) 
                { 
                  // A failed edit leaves htReturn as the empty Hashtable from the start of the
                  // method.
                  IsSuccess = false; 
                  errMsg = err.Message; 
                } 
              }; 
      
      
      // The result carries the success flag, message, table and hashtable together. Callers read
      // IsSuccess to decide whether to commit.
      CRunReturn cRunReturnPara = new CRunReturn(IsSuccess,errMsg,myTable,htReturn); 
      
      // SqlTransaction.Connection is null once the transaction has been committed or rolled back.
      // This check therefore skips a transaction that is already finished or was never supplied.
      if (cRunReturnPara.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
              { 
                      // This rolls back the caller's own transaction. After it, that transaction
                      // can no longer be committed.
                      v_transaction.Rollback(); 
              } 
      
      return cRunReturnPara; 
	}

	/// <summary>
	/// Runs FTSP_50073 in a transaction of its own. It opens a connection from the environment's
	/// current connection string and delegates to the three-argument overload.
	/// </summary>
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50073",
	  ProcName="FTSP_50073",
	  LockTables="FT_T_Product")
	]
	public CRunReturn Run(CPara_50073 v_para)
	{
      // The using block disposes the connection on every exit, including the early return inside
      // it.
      using( SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        connect.Open(); 
        // The transaction must be started before the call because the three-argument overload runs
        // its procedure inside it.
        SqlTransaction myTransaction=connect.BeginTransaction(); 
        CRunReturn returnPara = Run(v_para, connect, myTransaction); 
        // Commit happens only on success. On failure the three-argument overload for this type has
        // already rolled the transaction back, so nothing is left to commit.
        if (returnPara.IsSuccess) 
        { 
          myTransaction.Commit(); 
        } 
        return returnPara; 
      }
	}

	/// <summary>
	/// Runs FTSP_50073 with seventeen field parameters, in the same pattern as the 50070 overload:
	/// EditMode 0 queries and any other value edits. Failures are caught, reported through
	/// CRunReturn, and the given transaction is rolled back.
	/// </summary>
	[CurrentTradeDataSet("CurrentDataSet")]
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50073",
	  ProcName="FTSP_50073",
	  LockTables="FT_T_Product")
	]
	public CRunReturn Run(CPara_50073 v_para, SqlConnection v_connection, SqlTransaction	v_transaction)
	{
      bool v_return = false;
      DataTable myTable = new DataTable(); 
      Hashtable htReturn = new Hashtable(); 
      bool IsSuccess=true;
      string errMsg = ""; 
      
      // Seventeen slots, one per field from EditMode to GroupID, in the order the procedure call
      // receives them.
      SqlParameter[] vp_para = new SqlParameter[17];     
      // As elsewhere in this file, only EditMode equal to 0 picks the query procedure.
      if (v_para.EditMode == 0) 
      { 
        v_return = true; 
      } 
      
      vp_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType); 
      vp_para[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType; 
      vp_para[0].Value = v_para.EditMode; 
      // As with 50070, @ID gets its settings from the InputOutput entry while every other field
      // uses its Input entry.
      vp_para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType); 
      vp_para[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType; 
      vp_para[1].Value = v_para.ID; 
      vp_para[2] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType); 
      vp_para[2].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType; 
      vp_para[2].Value = v_para.ProductID; 
      vp_para[3] = new SqlParameter("@CustomPageName", v_para.ParaDescription["CustomPageName",ParameterDirection.Input].DataType); 
      vp_para[3].Direction = v_para.ParaDescription["CustomPageName",ParameterDirection.Input].IoType; 
      vp_para[3].Value = v_para.CustomPageName; 
      vp_para[4] = new SqlParameter("@Meta_Description", v_para.ParaDescription["Meta_Description",ParameterDirection.Input].DataType); 
      vp_para[4].Direction = v_para.ParaDescription["Meta_Description",ParameterDirection.Input].IoType; 
      vp_para[4].Value = v_para.Meta_Description; 
      vp_para[5] = new SqlParameter("@Meta_KeyWords", v_para.ParaDescription["Meta_KeyWords",ParameterDirection.Input].DataType); 
      vp_para[5].Direction = v_para.ParaDescription["Meta_KeyWords",ParameterDirection.Input].IoType; 
      vp_para[5].Value = v_para.Meta_KeyWords; 
      vp_para[6] = new SqlParameter("@Meta_Title", v_para.ParaDescription["Meta_Title",ParameterDirection.Input].DataType); 
      vp_para[6].Direction = v_para.ParaDescription["Meta_Title",ParameterDirection.Input].IoType; 
      vp_para[6].Value = v_para.Meta_Title; 
      vp_para[7] = new SqlParameter("@CommendStatus", v_para.ParaDescription["CommendStatus",ParameterDirection.Input].DataType); 
      vp_para[7].Direction = v_para.ParaDescription["CommendStatus",ParameterDirection.Input].IoType; 
      vp_para[7].Value = v_para.CommendStatus; 
      vp_para[8] = new SqlParameter("@PicKeyWords", v_para.ParaDescription["PicKeyWords",ParameterDirection.Input].DataType); 
      vp_para[8].Direction = v_para.ParaDescription["PicKeyWords",ParameterDirection.Input].IoType; 
      vp_para[8].Value = v_para.PicKeyWords; 
      vp_para[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType); 
      vp_para[9].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType; 
      vp_para[9].Value = v_para.SortID; 
      vp_para[10] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType); 
      vp_para[10].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType; 
      vp_para[10].Value = v_para.Status; 
      vp_para[11] = new SqlParameter("@productStatusType", v_para.ParaDescription["productStatusType",ParameterDirection.Input].DataType); 
      vp_para[11].Direction = v_para.ParaDescription["productStatusType",ParameterDirection.Input].IoType; 
      vp_para[11].Value = v_para.productStatusType; 
      vp_para[12] = new SqlParameter("@LocalStatus", v_para.ParaDescription["LocalStatus",ParameterDirection.Input].DataType); 
      vp_para[12].Direction = v_para.ParaDescription["LocalStatus",ParameterDirection.Input].IoType; 
      vp_para[12].Value = v_para.LocalStatus; 
      vp_para[13] = new SqlParameter("@IsWindow", v_para.ParaDescription["IsWindow",ParameterDirection.Input].DataType); 
      vp_para[13].Direction = v_para.ParaDescription["IsWindow",ParameterDirection.Input].IoType; 
      vp_para[13].Value = v_para.IsWindow; 
      vp_para[14] = new SqlParameter("@ShopID", v_para.ParaDescription["ShopID",ParameterDirection.Input].DataType); 
      vp_para[14].Direction = v_para.ParaDescription["ShopID",ParameterDirection.Input].IoType; 
      vp_para[14].Value = v_para.ShopID; 
      vp_para[15] = new SqlParameter("@ShopProductID", v_para.ParaDescription["ShopProductID",ParameterDirection.Input].DataType); 
      vp_para[15].Direction = v_para.ParaDescription["ShopProductID",ParameterDirection.Input].IoType; 
      vp_para[15].Value = v_para.ShopProductID; 
      vp_para[16] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID",ParameterDirection.Input].DataType); 
      vp_para[16].Direction = v_para.ParaDescription["GroupID",ParameterDirection.Input].IoType; 
      vp_para[16].Value = v_para.GroupID; 
      
      // The query path returns a DataTable. The edit path returns only htReturn, leaving myTable
      // empty.
      if(v_return == true) 
              {
                //调用查询过程
                try 
                {
                  // Eighteen slots: index 0 for the return value and indexes 1 to 17 for the field
                  // parameters.
                  SqlParameter[] myParameters = new SqlParameter[18]; 
                  if (vp_para.Length>0) 
                  {
                    // The offset of 1 shifts the seventeen parameters so none of them overwrites
                    // the return-value slot.
                    vp_para.CopyTo(myParameters,1);
                  }
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue;
                  // Both the returned table and the ref Hashtable come from the query access for
                  // FTSP_50073.
                  myTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50073", myParameters,v_connection,v_transaction,ref htReturn);
                }
                catch(Exception err) 
                {
                  // The exception message becomes the result's error text. The exception object
                  // itself is dropped.
                  IsSuccess = false; 
                  errMsg = err.Message; 
                }
              } 
              else 
              { 
                //调用编辑过程
                SqlParameter[] myParameters = new SqlParameter[18]; 
                if (vp_para.Length>0) 
                  { 
                    vp_para.CopyTo(myParameters,1); 
                  } 
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue; 
                try 
                { 
                  // The edit result replaces the empty Hashtable created at the top of the method.
                  htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_50073", myParameters,v_connection,v_transaction); 
                } 
                catch(Exception err) 
                { 
                  IsSuccess = false; 
                  errMsg = err.Message; 
                } 
              }; 
      
      
      CRunReturn cRunReturnPara = new CRunReturn(IsSuccess,errMsg,myTable,htReturn); 
      
      // Rollback runs only when the call failed and the transaction is still live.
      if (cRunReturnPara.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
              { 
                      v_transaction.Rollback(); 
              } 
      
      return cRunReturnPara; 
	}

	/// <summary>
	/// Runs FTSP_50074 in its own connection and transaction. It commits only when the
	/// three-argument overload reports success.
	/// </summary>
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50074",
	  ProcName="FTSP_50074",
	  LockTables="FT_T_ProductType")
	]
	public CRunReturn Run(CPara_50074 v_para)
	{
      // The connection string is read from the CEnvironment singleton on each call. Every call
      // therefore opens a new connection.
      using( SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        connect.Open(); 
        SqlTransaction myTransaction=connect.BeginTransaction(); 
        // The connection and transaction are passed down together, so the delegated procedure runs
        // inside this transaction.
        CRunReturn returnPara = Run(v_para, connect, myTransaction); 
        // On failure the delegated overload has already rolled back, so this wrapper only returns
        // the result.
        if (returnPara.IsSuccess) 
        { 
          myTransaction.Commit(); 
        } 
        return returnPara; 
      }
	}

	/// <summary>
	/// Runs FTSP_50074 with nineteen field parameters. It uses the same query-or-edit choice on
	/// EditMode and the same catch, wrap and rollback sequence as the other three-argument
	/// overloads.
	/// </summary>
	[CurrentTradeDataSet("CurrentDataSet")]
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50074",
	  ProcName="FTSP_50074",
	  LockTables="FT_T_ProductType")
	]
	public CRunReturn Run(CPara_50074 v_para, SqlConnection v_connection, SqlTransaction	v_transaction)
	{
      bool v_return = false;
      DataTable myTable = new DataTable(); 
      Hashtable htReturn = new Hashtable(); 
      bool IsSuccess=true;
      string errMsg = ""; 
      
      // Nineteen slots, for EditMode through AWSKey.
      SqlParameter[] vp_para = new SqlParameter[19];     
      // An EditMode of 0 sets the query path. Everything else uses the edit access.
      if (v_para.EditMode == 0) 
      { 
        v_return = true; 
      } 
      
      vp_para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType); 
      vp_para[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType; 
      vp_para[0].Value = v_para.EditMode; 
      // @ID is again the only parameter described under InputOutput.
      vp_para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType); 
      vp_para[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType; 
      vp_para[1].Value = v_para.ID; 
      vp_para[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType); 
      vp_para[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType; 
      vp_para[2].Value = v_para.ParentID; 
      vp_para[3] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName",ParameterDirection.Input].DataType); 
      vp_para[3].Direction = v_para.ParaDescription["TypeName",ParameterDirection.Input].IoType; 
      vp_para[3].Value = v_para.TypeName; 
      vp_para[4] = new SqlParameter("@CustomPageName", v_para.ParaDescription["CustomPageName",ParameterDirection.Input].DataType); 
      vp_para[4].Direction = v_para.ParaDescription["CustomPageName",ParameterDirection.Input].IoType; 
      vp_para[4].Value = v_para.CustomPageName; 
      vp_para[5] = new SqlParameter("@Meta_Description", v_para.ParaDescription["Meta_Description",ParameterDirection.Input].DataType); 
      vp_para[5].Direction = v_para.ParaDescription["Meta_Description",ParameterDirection.Input].IoType; 
      vp_para[5].Value = v_para.Meta_Description; 
      vp_para[6] = new SqlParameter("@Meta_KeyWords", v_para.ParaDescription["Meta_KeyWords",ParameterDirection.Input].DataType); 
      vp_para[6].Direction = v_para.ParaDescription["Meta_KeyWords",ParameterDirection.Input].IoType; 
      vp_para[6].Value = v_para.Meta_KeyWords; 
      vp_para[7] = new SqlParameter("@Meta_Title", v_para.ParaDescription["Meta_Title",ParameterDirection.Input].DataType); 
      vp_para[7].Direction = v_para.ParaDescription["Meta_Title",ParameterDirection.Input].IoType; 
      vp_para[7].Value = v_para.Meta_Title; 
      vp_para[8] = new SqlParameter("@ImageGuid", v_para.ParaDescription["ImageGuid",ParameterDirection.Input].DataType); 
      vp_para[8].Direction = v_para.ParaDescription["ImageGuid",ParameterDirection.Input].IoType; 
      vp_para[8].Value = v_para.ImageGuid; 
      vp_para[9] = new SqlParameter("@CommendStatus", v_para.ParaDescription["CommendStatus",ParameterDirection.Input].DataType); 
      vp_para[9].Direction = v_para.ParaDescription["CommendStatus",ParameterDirection.Input].IoType; 
      vp_para[9].Value = v_para.CommendStatus; 
      vp_para[10] = new SqlParameter("@ImageFmt", v_para.ParaDescription["ImageFmt",ParameterDirection.Input].DataType); 
      vp_para[10].Direction = v_para.ParaDescription["ImageFmt",ParameterDirection.Input].IoType; 
      vp_para[10].Value = v_para.ImageFmt; 
      vp_para[11] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType); 
      vp_para[11].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType; 
      vp_para[11].Value = v_para.Memo; 
      vp_para[12] = new SqlParameter("@VersionNo", v_para.ParaDescription["VersionNo",ParameterDirection.Input].DataType); 
      vp_para[12].Direction = v_para.ParaDescription["VersionNo",ParameterDirection.Input].IoType; 
      vp_para[12].Value = v_para.VersionNo; 
      vp_para[13] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType); 
      vp_para[13].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType; 
      vp_para[13].Value = v_para.SortID; 
      vp_para[14] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType); 
      vp_para[14].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType; 
      vp_para[14].Value = v_para.Status; 
      vp_para[15] = new SqlParameter("@SitesType", v_para.ParaDescription["SitesType",ParameterDirection.Input].DataType); 
      vp_para[15].Direction = v_para.ParaDescription["SitesType",ParameterDirection.Input].IoType; 
      vp_para[15].Value = v_para.SitesType; 
      vp_para[16] = new SqlParameter("@AuthorizationCode", v_para.ParaDescription["AuthorizationCode",ParameterDirection.Input].DataType); 
      vp_para[16].Direction = v_para.ParaDescription["AuthorizationCode",ParameterDirection.Input].IoType; 
      vp_para[16].Value = v_para.AuthorizationCode; 
      vp_para[17] = new SqlParameter("@SellerID", v_para.ParaDescription["SellerID",ParameterDirection.Input].DataType); 
      vp_para[17].Direction = v_para.ParaDescription["SellerID",ParameterDirection.Input].IoType; 
      vp_para[17].Value = v_para.SellerID; 
      vp_para[18] = new SqlParameter("@AWSKey", v_para.ParaDescription["AWSKey",ParameterDirection.Input].DataType); 
      vp_para[18].Direction = v_para.ParaDescription["AWSKey",ParameterDirection.Input].IoType; 
      vp_para[18].Value = v_para.AWSKey; 
      
      // Both branches prepend the same return-value parameter. Only the access class and the kind
      // of result differ.
      if(v_return == true) 
              {
                //调用查询过程
                try 
                {
                  // Twenty slots: the return value at 0 and the nineteen fields at 1 to 19.
                  SqlParameter[] myParameters = new SqlParameter[20]; 
                  if (vp_para.Length>0) 
                  {
                    vp_para.CopyTo(myParameters,1);
                  }
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue;
                  // On success myTable holds the procedure's rows and htReturn is filled by the
                  // query access.
                  myTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50074", myParameters,v_connection,v_transaction,ref htReturn);
                }
                catch(Exception err) 
                {
                  // A caught error leaves myTable empty and marks the result as failed.
                  IsSuccess = false; 
                  errMsg = err.Message; 
                }
              } 
              else 
              { 
                //调用编辑过程
                SqlParameter[] myParameters = new SqlParameter[20]; 
                if (vp_para.Length>0) 
                  { 
                    vp_para.CopyTo(myParameters,1); 
                  } 
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue; 
                try 
                { 
                  // The edit access returns a Hashtable in place of a table.
                  htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_50074", myParameters,v_connection,v_transaction); 
                } 
                catch(Exception err) 
                { 
                  IsSuccess = false; 
                  errMsg = err.Message; 
                } 
              }; 
      
      
      CRunReturn cRunReturnPara = new CRunReturn(IsSuccess,errMsg,myTable,htReturn); 
      
      // This uses the same rollback guard as the other overloads: it requires a failed result and
      // a transaction that is non-null and still attached to a connection.
      if (cRunReturnPara.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
              { 
                      v_transaction.Rollback(); 
              } 
      
      return cRunReturnPara; 
	}

	/// <summary>
	/// Runs FTSP_50077 in a new connection and transaction, committing only when the delegated call
	/// succeeds.
	/// </summary>
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50077",
	  ProcName="FTSP_50077",
	  LockTables="FT_T_ProductDest")
	]
	public CRunReturn Run(CPara_50077 v_para)
	{
      // The connection lives only for this call and is disposed when the using block ends.
      using( SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        connect.Open(); 
        SqlTransaction myTransaction=connect.BeginTransaction(); 
        CRunReturn returnPara = Run(v_para, connect, myTransaction); 
        // A failed result has already been rolled back by the three-argument overload, so no
        // commit follows it.
        if (returnPara.IsSuccess) 
        { 
          myTransaction.Commit(); 
        } 
        return returnPara; 
      }
	}

	/// <summary>
	/// Runs FTSP_50077 with two input parameters. The parameter class supplies no EditMode, so this
	/// overload always goes through the edit access and never returns rows.
	/// </summary>
	[CurrentTradeDataSet("CurrentDataSet")]
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50077",
	  ProcName="FTSP_50077",
	  LockTables="FT_T_ProductDest")
	]
	public CRunReturn Run(CPara_50077 v_para, SqlConnection v_connection, SqlTransaction	v_transaction)
	{
      // Nothing in this method sets v_return to true, so it stays false.
      bool v_return = false;
      DataTable myTable = new DataTable(); 
      Hashtable htReturn = new Hashtable(); 
      bool IsSuccess=true;
      string errMsg = ""; 
      
      // Two slots, for ShopTypeID and DestTypeID. Neither is looked up as InputOutput.
      SqlParameter[] vp_para = new SqlParameter[2];     
      
      vp_para[0] = new SqlParameter("@ShopTypeID", v_para.ParaDescription["ShopTypeID",ParameterDirection.Input].DataType); 
      vp_para[0].Direction = v_para.ParaDescription["ShopTypeID",ParameterDirection.Input].IoType; 
      vp_para[0].Value = v_para.ShopTypeID; 
      vp_para[1] = new SqlParameter("@DestTypeID", v_para.ParaDescription["DestTypeID",ParameterDirection.Input].DataType); 
      vp_para[1].Direction = v_para.ParaDescription["DestTypeID",ParameterDirection.Input].IoType; 
      vp_para[1].Value = v_para.DestTypeID; 
      
      // With v_return fixed at false, this condition is always false and only the else branch
      // runs.
      if(v_return == true) 
              {
                //调用查询过程
                try 
                {
                  // Three slots: the return value plus the two field parameters.
                  SqlParameter[] myParameters = new SqlParameter[3]; 
                  if (vp_para.Length>0) 
                  {
                    vp_para.CopyTo(myParameters,1);
                  }
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue;
                  myTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50077", myParameters,v_connection,v_transaction,ref htReturn);
                }
                catch(Exception err) 
                {
                  IsSuccess = false; 
                  errMsg = err.Message; 
                }
              } 
              else 
              { 
                //调用编辑过程
                SqlParameter[] myParameters = new SqlParameter[3]; 
                if (vp_para.Length>0) 
                  { 
                    vp_para.CopyTo(myParameters,1); 
                  } 
                  // The return-value parameter at index 0 is set after CopyTo has filled indexes 1
                  // and 2.
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue; 
                try 
                { 
                  // The result's table stays the empty one created at the start. Only htReturn
                  // carries data back.
                  htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_50077", myParameters,v_connection,v_transaction); 
                } 
                catch(Exception err) 
                { 
                  IsSuccess = false; 
                  errMsg = err.Message; 
                } 
              }; 
      
      
      CRunReturn cRunReturnPara = new CRunReturn(IsSuccess,errMsg,myTable,htReturn); 
      
      // Rollback happens only when the edit call threw.
      if (cRunReturnPara.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
              { 
                      v_transaction.Rollback(); 
              } 
      
      return cRunReturnPara; 
	}

	/// <summary>
	/// Runs FTSP_50078 in a transaction of its own. The attribute's LockTables value is an empty
	/// string for this request.
	/// </summary>
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50078",
	  ProcName="FTSP_50078",
	  LockTables="")
	]
	public CRunReturn Run(CPara_50078 v_para)
	{
      // A new connection is opened from the environment's connection string for this call alone.
      using( SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        connect.Open(); 
        SqlTransaction myTransaction=connect.BeginTransaction(); 
        CRunReturn returnPara = Run(v_para, connect, myTransaction); 
        // The transaction is committed only when the delegated call reports success.
        if (returnPara.IsSuccess) 
        { 
          myTransaction.Commit(); 
        } 
        return returnPara; 
      }
	}

	/// <summary>
	/// Runs FTSP_50078 with OpType, ProductID and ShopTypeID. Like 50077, it has no EditMode check,
	/// so only the edit access is used.
	/// </summary>
	[CurrentTradeDataSet("CurrentDataSet")]
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50078",
	  ProcName="FTSP_50078",
	  LockTables="")
	]
	public CRunReturn Run(CPara_50078 v_para, SqlConnection v_connection, SqlTransaction	v_transaction)
	{
      // This method never sets v_return to true, so the query branch below is not taken.
      bool v_return = false;
      DataTable myTable = new DataTable(); 
      Hashtable htReturn = new Hashtable(); 
      bool IsSuccess=true;
      string errMsg = ""; 
      
      // Three field parameters, all described under Input.
      SqlParameter[] vp_para = new SqlParameter[3];     
      
      vp_para[0] = new SqlParameter("@OpType", v_para.ParaDescription["OpType",ParameterDirection.Input].DataType); 
      vp_para[0].Direction = v_para.ParaDescription["OpType",ParameterDirection.Input].IoType; 
      vp_para[0].Value = v_para.OpType; 
      vp_para[1] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType); 
      vp_para[1].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType; 
      vp_para[1].Value = v_para.ProductID; 
      vp_para[2] = new SqlParameter("@ShopTypeID", v_para.ParaDescription["ShopTypeID",ParameterDirection.Input].DataType); 
      vp_para[2].Direction = v_para.ParaDescription["ShopTypeID",ParameterDirection.Input].IoType; 
      vp_para[2].Value = v_para.ShopTypeID; 
      
      if(v_return == true) 
              {
                //调用查询过程
                try 
                {
                  // Four slots: the return value plus the three fields.
                  SqlParameter[] myParameters = new SqlParameter[4]; 
                  if (vp_para.Length>0) 
                  {
                    vp_para.CopyTo(myParameters,1);
                  }
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue;
                  myTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50078", myParameters,v_connection,v_transaction,ref htReturn);
                }
                catch(Exception err) 
                {
                  IsSuccess = false; 
                  errMsg = err.Message; 
                }
              } 
              else 
              { 
                //调用编辑过程
                SqlParameter[] myParameters = new SqlParameter[4]; 
                if (vp_para.Length>0) 
                  { 
                    vp_para.CopyTo(myParameters,1); 
                  } 
                  myParameters[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int); 
                  myParameters[0].Direction = ParameterDirection.ReturnValue; 
                try 
                { 
                  // htReturn receives the edit access's Hashtable, and myTable remains empty.
                  htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_50078", myParameters,v_connection,v_transaction); 
                } 
                catch(Exception err) 
                { 
                  IsSuccess = false; 
                  errMsg = err.Message; 
                } 
              }; 
      
      
      CRunReturn cRunReturnPara = new CRunReturn(IsSuccess,errMsg,myTable,htReturn); 
      
      // As in the other overloads, a failure rolls back the caller's transaction before the result
      // is returned.
      if (cRunReturnPara.IsSuccess == false && v_transaction != null && v_transaction.Connection != null) 
              { 
                      v_transaction.Rollback(); 
              } 
      
      return cRunReturnPara; 
	}

	/// <summary>
	/// Runs FTSP_50082 by opening a connection, starting a transaction and passing both to the
	/// three-argument Run overload for CPara_50082.
	/// </summary>
	[DataRouterMethodAttribute(
	  RequestName="FTPK_50082",
	  ProcName="FTSP_50082",
	  LockTables="FT_T_ProductCheckin")
	]
	public CRunReturn Run(CPara_50082 v_para)
	{
      // The using block ties the connection's lifetime to this call.
      using( SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
      { 
        connect.Open(); 
        // The transaction is started before the call so the procedure runs inside it.
        SqlTransaction myTransaction=connect.BeginTransaction(); 
        CRunReturn returnPara = Run(v_para, connect, myTransaction); 
        // No commit is issued unless IsSuccess is true. Either way the result is returned
        // unchanged.
        if (returnPara.IsSuccess) 
        { 
          myTransaction.Commit(); 
        } 
        return returnPara; 
      }
	}

}
}
