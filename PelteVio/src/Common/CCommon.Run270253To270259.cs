/*
 * Turns a parameter object into an ordered SqlParameter array and runs a numbered stored procedure
 * on a given connection and transaction. The run is either a query that returns a DataTable or an
 * edit that returns only output values. The three-argument Run overloads for FTSP_270253 and
 * FTSP_270254 read each parameter's SQL type and direction from the object's ParaDescription and
 * add a return-value slot in front. EditMode picks the query or edit helper, and on failure these
 * overloads roll back the caller's transaction themselves. The one-argument overloads open their
 * own connection and transaction, delegate to the matching three-argument overload, and commit
 * only on success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Common
{
	///	<summary>
	///  平台基础数据的API，平台所有的参数、单据号、元素值等，都通过此接口。
	///  </summary>
	public partial class CCommon
	{
#region "CheckParaByID"
		///	<summary>
		///  执行FTSP_270253：EditMode为0时查询数据，否则编辑数据
		///  </summary>
		///	<param	name="v_para">参数信息</param>
		public CRunReturn Run(CPara_270253 v_para
				, SqlConnection v_connection , SqlTransaction v_transaction)
		{
			// These defaults describe a successful run with no rows. On the edit path vdt_Value is
			// never reassigned, so callers get an empty DataTable rather than null. message stays
			// empty unless a helper call throws.
			bool isQueryData=false;
			DataTable vdt_Value=new DataTable();
			Hashtable hashOutput=new Hashtable();
			bool returnValue=true;
			string message="";

			// Only EditMode 0 selects the query path. Any other value, for example 1 or -1, runs
			// the procedure through the edit helper and returns no rows.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}

			// SqlDbType and Direction come from ParaDescription, looked up by parameter name and
			// direction, not from the .NET type of the value. All these lookups run before any try
			// block, so anything they throw reaches the caller directly, with no rollback and no
			// CRunReturn.
			SqlParameter param_EditMode = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			param_EditMode.Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			param_EditMode.Value=v_para.EditMode;
			// ID alone is looked up under ParameterDirection.InputOutput, so its description entry
			// must be registered with that direction. The Direction actually applied still comes
			// from that entry's IoType.
			SqlParameter param_ID = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			param_ID.Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			param_ID.Value=v_para.ID;
			SqlParameter param_RecGuid = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
			param_RecGuid.Direction=v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
			param_RecGuid.Value=v_para.RecGuid;
			SqlParameter param_MainGuid = new SqlParameter("@MainGuid",v_para.ParaDescription["MainGuid", ParameterDirection.Input].DataType);
			param_MainGuid.Direction=v_para.ParaDescription["MainGuid", ParameterDirection.Input].IoType;
			param_MainGuid.Value=v_para.MainGuid;
			SqlParameter param_ModuleID = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			param_ModuleID.Direction=v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			param_ModuleID.Value=v_para.ModuleID;
			SqlParameter param_BillID = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			param_BillID.Direction=v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			param_BillID.Value=v_para.BillID;
			SqlParameter param_ProductRecGuid = new SqlParameter("@ProductRecGuid",v_para.ParaDescription["ProductRecGuid", ParameterDirection.Input].DataType);
			param_ProductRecGuid.Direction=v_para.ParaDescription["ProductRecGuid", ParameterDirection.Input].IoType;
			param_ProductRecGuid.Value=v_para.ProductRecGuid;
			SqlParameter param_ProductName = new SqlParameter("@ProductName",v_para.ParaDescription["ProductName", ParameterDirection.Input].DataType);
			param_ProductName.Direction=v_para.ParaDescription["ProductName", ParameterDirection.Input].IoType;
			param_ProductName.Value=v_para.ProductName;
			SqlParameter param_SourceModuleID = new SqlParameter("@SourceModuleID",v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
			param_SourceModuleID.Direction=v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
			param_SourceModuleID.Value=v_para.SourceModuleID;
			SqlParameter param_SourceGuid = new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);
			param_SourceGuid.Direction=v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
			param_SourceGuid.Value=v_para.SourceGuid;
			SqlParameter param_Field01 = new SqlParameter("@Field01",v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
			param_Field01.Direction=v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
			param_Field01.Value=v_para.Field01;
			SqlParameter param_Field02 = new SqlParameter("@Field02",v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
			param_Field02.Direction=v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
			param_Field02.Value=v_para.Field02;
			SqlParameter param_Field03 = new SqlParameter("@Field03",v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
			param_Field03.Direction=v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
			param_Field03.Value=v_para.Field03;
			SqlParameter param_Field04 = new SqlParameter("@Field04",v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
			param_Field04.Direction=v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
			param_Field04.Value=v_para.Field04;
			SqlParameter param_Field05 = new SqlParameter("@Field05",v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
			param_Field05.Direction=v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
			param_Field05.Value=v_para.Field05;
			SqlParameter param_Field06 = new SqlParameter("@Field06",v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
			param_Field06.Direction=v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
			param_Field06.Value=v_para.Field06;
			SqlParameter param_Field07 = new SqlParameter("@Field07",v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
			param_Field07.Direction=v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
			param_Field07.Value=v_para.Field07;
			SqlParameter param_Field08 = new SqlParameter("@Field08",v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
			param_Field08.Direction=v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
			param_Field08.Value=v_para.Field08;
			SqlParameter param_Field09 = new SqlParameter("@Field09",v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
			param_Field09.Direction=v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
			param_Field09.Value=v_para.Field09;
			SqlParameter param_Field10 = new SqlParameter("@Field10",v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
			param_Field10.Direction=v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
			param_Field10.Value=v_para.Field10;
			SqlParameter param_Field11 = new SqlParameter("@Field11",v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
			param_Field11.Direction=v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
			param_Field11.Value=v_para.Field11;
			SqlParameter param_Field12 = new SqlParameter("@Field12",v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
			param_Field12.Direction=v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
			param_Field12.Value=v_para.Field12;
			SqlParameter param_Field13 = new SqlParameter("@Field13",v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
			param_Field13.Direction=v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
			param_Field13.Value=v_para.Field13;
			SqlParameter param_Field14 = new SqlParameter("@Field14",v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
			param_Field14.Direction=v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
			param_Field14.Value=v_para.Field14;
			SqlParameter param_Field15 = new SqlParameter("@Field15",v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
			param_Field15.Direction=v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
			param_Field15.Value=v_para.Field15;
			SqlParameter param_Field16 = new SqlParameter("@Field16",v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
			param_Field16.Direction=v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
			param_Field16.Value=v_para.Field16;
			SqlParameter param_Field17 = new SqlParameter("@Field17",v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
			param_Field17.Direction=v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
			param_Field17.Value=v_para.Field17;
			SqlParameter param_Field18 = new SqlParameter("@Field18",v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
			param_Field18.Direction=v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
			param_Field18.Value=v_para.Field18;
			SqlParameter param_Field19 = new SqlParameter("@Field19",v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
			param_Field19.Direction=v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
			param_Field19.Value=v_para.Field19;
			SqlParameter param_Field20 = new SqlParameter("@Field20",v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
			param_Field20.Direction=v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
			param_Field20.Value=v_para.Field20;
			SqlParameter param_InnerNum = new SqlParameter("@InnerNum",v_para.ParaDescription["InnerNum", ParameterDirection.Input].DataType);
			param_InnerNum.Direction=v_para.ParaDescription["InnerNum", ParameterDirection.Input].IoType;
			param_InnerNum.Value=v_para.InnerNum;
			SqlParameter param_InnerBoxNum = new SqlParameter("@InnerBoxNum",v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType);
			param_InnerBoxNum.Direction=v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
			param_InnerBoxNum.Value=v_para.InnerBoxNum;
			SqlParameter param_TotalNum = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
			param_TotalNum.Direction=v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
			param_TotalNum.Value=v_para.TotalNum;
			SqlParameter param_SortID = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			param_SortID.Direction=v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			param_SortID.Value=v_para.SortID;
			SqlParameter param_Status = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			param_Status.Direction=v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			param_Status.Value=v_para.Status;
			// The order of this array is the order in which the procedure receives its arguments
			// after the return slot. The compiler rejects a size that differs from the initializer
			// count, so adding a parameter means changing 35 here and 36 in both branches below.
			SqlParameter[] mySqlParametersIn=new SqlParameter[35]{
				param_EditMode
					,param_ID
					,param_RecGuid
					,param_MainGuid
					,param_ModuleID
					,param_BillID
					,param_ProductRecGuid
					,param_ProductName
					,param_SourceModuleID
					,param_SourceGuid
					,param_Field01
					,param_Field02
					,param_Field03
					,param_Field04
					,param_Field05
					,param_Field06
					,param_Field07
					,param_Field08
					,param_Field09
					,param_Field10
					,param_Field11
					,param_Field12
					,param_Field13
					,param_Field14
					,param_Field15
					,param_Field16
					,param_Field17
					,param_Field18
					,param_Field19
					,param_Field20
					,param_InnerNum
					,param_InnerBoxNum
					,param_TotalNum
					,param_SortID
					,param_Status
			};
			if(isQueryData==true){
				try
				{
					// Slot 0 is reserved for the return value, so the 35 inputs are copied to
					// indexes 1 through 35 of a 36-element array.
					SqlParameter[] mySqlParameters=new SqlParameter[36];
					if (mySqlParametersIn.Length > 0)
						mySqlParametersIn.CopyTo(mySqlParameters,1);
					// The return-value parameter is named @tradesysreturn and typed Int, and it
					// carries the procedure's RETURN status, not a row or column value.
					mySqlParameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					mySqlParameters[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns the result rows as a DataTable and takes hashOutput
					// by ref so it can hand back output values in it. If the helper throws, the
					// exception text becomes the result message and the transaction is rolled back
					// below.
					vdt_Value = CSqlServerDataQueryAcess.Instance().Run ("FTSP_270253", mySqlParameters, v_connection, v_transaction, ref hashOutput);
				}
				catch (System.Exception ex)
				{
					returnValue = false;
					message = ex.Message;
				}
			}else{
				// The edit path builds the same 36-element array with the return slot at index 0,
				// but outside the try, so only the procedure call itself is caught.
				SqlParameter[] mySqlParameters=new SqlParameter[36];
				if (mySqlParametersIn.Length > 0)
					mySqlParametersIn.CopyTo(mySqlParameters,1);
				mySqlParameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
				mySqlParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper's Hashtable replaces the empty one. If the helper throws,
					// hashOutput stays empty and vdt_Value stays an empty table.
					hashOutput = CSqlServerDataEditAcess.Instance().Run ("FTSP_270253", mySqlParameters, v_connection, v_transaction); 
				}
				catch (System.Exception ex)
				{
					returnValue = false;
					message = ex.Message; 
				}
			}
			// The result bundles the success flag, message, rows and outputs, and the rollback
			// test below reads IsSuccess from it.
			CRunReturn rtn=new CRunReturn(returnValue, message, vdt_Value, hashOutput);
			// On failure the transaction is rolled back here, even though the caller created it.
			// SqlTransaction.Connection is null once a transaction has been committed or rolled
			// back, so this check skips a transaction that has already finished. A null
			// transaction is skipped as well.
			if (rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return rtn;
		}

		/// <summary>
		/// Owns the connection and transaction for one FTSP_270254 call. It opens a connection from
		/// the environment's current connection string, runs the call inside a new transaction, and
		/// commits only on success.
		/// </summary>
		public CRunReturn Run(CPara_270254 v_para)
		{
			using (SqlConnection vcnn_Connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				vcnn_Connect.Open();
				// The transaction is started before the call because the three-argument overload
				// passes it to the data helpers and rolls it back itself on failure.
				SqlTransaction vTran_Data =vcnn_Connect.BeginTransaction();
				CRunReturn rtn = Run(v_para, vcnn_Connect, vTran_Data);
				// No Rollback is needed here on failure, because the inner call has already rolled
				// back. Commit therefore runs only for a transaction that is still active.
				if (rtn.IsSuccess)
				{
					vTran_Data.Commit();
				}
				// Returning inside the using block still disposes the connection, after Commit has
				// run on a successful call.
				return rtn;
			}
		}
		///	<summary>
		///  执行FTSP_270254：EditMode为0时查询数据，否则编辑数据
		///  </summary>
		///	<param	name="v_para">参数信息</param>
		public CRunReturn Run(CPara_270254 v_para
				, SqlConnection v_connection , SqlTransaction v_transaction)
		{
			bool isQueryData=false;
			DataTable vdt_Value=new DataTable();
			Hashtable hashOutput=new Hashtable();
			bool returnValue=true;
			string message="";

			// As for FTSP_270253, EditMode 0 means query and any other value means edit.
			if (v_para.EditMode == 0)
			{
				isQueryData = true;
			}

			SqlParameter param_EditMode = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			param_EditMode.Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			param_EditMode.Value=v_para.EditMode;
			// ID is again described under InputOutput, unlike the other fourteen inputs.
			SqlParameter param_ID = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			param_ID.Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			param_ID.Value=v_para.ID;
			SqlParameter param_RecGuid = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
			param_RecGuid.Direction=v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
			param_RecGuid.Value=v_para.RecGuid;
			SqlParameter param_MainGuid = new SqlParameter("@MainGuid",v_para.ParaDescription["MainGuid", ParameterDirection.Input].DataType);
			param_MainGuid.Direction=v_para.ParaDescription["MainGuid", ParameterDirection.Input].IoType;
			param_MainGuid.Value=v_para.MainGuid;
			SqlParameter param_ModuleID = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			param_ModuleID.Direction=v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			param_ModuleID.Value=v_para.ModuleID;
			SqlParameter param_BillID = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			param_BillID.Direction=v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			param_BillID.Value=v_para.BillID;
			SqlParameter param_TemplateID = new SqlParameter("@TemplateID",v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType);
			param_TemplateID.Direction=v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
			param_TemplateID.Value=v_para.TemplateID;
			SqlParameter param_MainType = new SqlParameter("@MainType",v_para.ParaDescription["MainType", ParameterDirection.Input].DataType);
			param_MainType.Direction=v_para.ParaDescription["MainType", ParameterDirection.Input].IoType;
			param_MainType.Value=v_para.MainType;
			SqlParameter param_ItemType = new SqlParameter("@ItemType",v_para.ParaDescription["ItemType", ParameterDirection.Input].DataType);
			param_ItemType.Direction=v_para.ParaDescription["ItemType", ParameterDirection.Input].IoType;
			param_ItemType.Value=v_para.ItemType;
			SqlParameter param_ItemName = new SqlParameter("@ItemName",v_para.ParaDescription["ItemName", ParameterDirection.Input].DataType);
			param_ItemName.Direction=v_para.ParaDescription["ItemName", ParameterDirection.Input].IoType;
			param_ItemName.Value=v_para.ItemName;
			SqlParameter param_ItemValue = new SqlParameter("@ItemValue",v_para.ParaDescription["ItemValue", ParameterDirection.Input].DataType);
			param_ItemValue.Direction=v_para.ParaDescription["ItemValue", ParameterDirection.Input].IoType;
			param_ItemValue.Value=v_para.ItemValue;
			SqlParameter param_ItemMemo = new SqlParameter("@ItemMemo",v_para.ParaDescription["ItemMemo", ParameterDirection.Input].DataType);
			param_ItemMemo.Direction=v_para.ParaDescription["ItemMemo", ParameterDirection.Input].IoType;
			param_ItemMemo.Value=v_para.ItemMemo;
			SqlParameter param_ItemPicture = new SqlParameter("@ItemPicture",v_para.ParaDescription["ItemPicture", ParameterDirection.Input].DataType);
			param_ItemPicture.Direction=v_para.ParaDescription["ItemPicture", ParameterDirection.Input].IoType;
			param_ItemPicture.Value=v_para.ItemPicture;
			SqlParameter param_SortID = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			param_SortID.Direction=v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			param_SortID.Value=v_para.SortID;
			SqlParameter param_Status = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			param_Status.Direction=v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			param_Status.Value=v_para.Status;
			// Fifteen inputs in procedure order; with the return slot they fill a 16-element
			// array, and these fifteen sit at indexes 1 through 15.
			SqlParameter[] mySqlParametersIn=new SqlParameter[15]{
				param_EditMode
					,param_ID
					,param_RecGuid
					,param_MainGuid
					,param_ModuleID
					,param_BillID
					,param_TemplateID
					,param_MainType
					,param_ItemType
					,param_ItemName
					,param_ItemValue
					,param_ItemMemo
					,param_ItemPicture
					,param_SortID
					,param_Status
			};
			if(isQueryData==true){
				try
				{
					// Index 0 is left for @tradesysreturn, set two lines below, and CopyTo starts
					// the inputs at index 1.
					SqlParameter[] mySqlParameters=new SqlParameter[16];
					if (mySqlParametersIn.Length > 0)
						mySqlParametersIn.CopyTo(mySqlParameters,1);
					mySqlParameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					mySqlParameters[0].Direction = ParameterDirection.ReturnValue;
					// This is the same query helper and by-ref output table as the FTSP_270253
					// path, with only the procedure name changed.
					vdt_Value = CSqlServerDataQueryAcess.Instance().Run ("FTSP_270254", mySqlParameters, v_connection, v_transaction, ref hashOutput);
				}
				catch (System.Exception ex)
				{
					returnValue = false;
					message = ex.Message;
				}
			}else{
				// The array is built outside the try here too, so only the helper call can turn an
				// exception into a failed result.
				SqlParameter[] mySqlParameters=new SqlParameter[16];
				if (mySqlParametersIn.Length > 0)
					mySqlParametersIn.CopyTo(mySqlParameters,1);
				mySqlParameters[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
				mySqlParameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On the edit path for FTSP_270254, outputs come back as a new Hashtable and
					// the returned DataTable stays empty.
					hashOutput = CSqlServerDataEditAcess.Instance().Run ("FTSP_270254", mySqlParameters, v_connection, v_transaction); 
				}
				catch (System.Exception ex)
				{
					returnValue = false;
					message = ex.Message; 
				}
			}
			// On success message is an empty string; on failure it holds the caught exception's
			// Message.
			CRunReturn rtn=new CRunReturn(returnValue, message, vdt_Value, hashOutput);
			// The same rollback rule applies: the caller's transaction is rolled back only when
			// the run failed and the transaction is still active.
			if (rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return rtn;
		}

		/// <summary>
		/// Owns a connection and transaction for a CPara_270259 call. It follows the same open,
		/// delegate and commit-on-success sequence as the CPara_270254 overload and hands the work
		/// to the three-argument overload for that type.
		/// </summary>
		public CRunReturn Run(CPara_270259 v_para)
		{
			using (SqlConnection vcnn_Connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				vcnn_Connect.Open();
				SqlTransaction vTran_Data =vcnn_Connect.BeginTransaction();
				// If this call fails, the three-argument overload rolls back, so the Commit below
				// is skipped and the connection is disposed with the transaction already ended.
				CRunReturn rtn = Run(v_para, vcnn_Connect, vTran_Data);
				if (rtn.IsSuccess)
				{
					vTran_Data.Commit();
				}
				return rtn;
			}
		}
#endregion

	}//end class
}//end namespace
