/*
 * Builds the fixed parameter list for stored procedure FTSP_270136 from a CPara_270136 object and
 * runs it on a connection and transaction that the caller supplies. Each field of the object
 * becomes one SqlParameter whose SQL type and direction come from the object's ParaDescription
 * table. The list is then shifted right by one so that slot 0 can hold an integer return-value
 * parameter. EditMode picks the route: zero goes through the query accessor and yields a DataTable
 * plus an output hashtable, and any other value goes through the edit accessor and yields only the
 * hashtable. A caught failure rolls the transaction back, and committing is left to the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public partial class CCommon
	{
		/// <summary>
		/// Runs inside the caller's open transaction and never commits it. Errors thrown by either
		/// accessor become a failed CRunReturn that carries the exception message, so callers must
		/// check IsSuccess rather than catch. Anything thrown while the parameters are built,
		/// including by the ParaDescription lookups, happens outside the try blocks and reaches the
		/// caller with no rollback.
		/// </summary>
		public CRunReturn Run(CPara_270136 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// True only when EditMode equals 0, and true selects the query accessor below. Every
			// other EditMode value, negative ones included, selects the edit accessor.
			bool v_editMode = false;
			// Starts empty and is replaced only on the query path, so an edit-path call returns an
			// empty table rather than null.
			DataTable ReturnTable = new DataTable ();
			// Collects output values from the accessor. The query path passes it by reference for
			// filling, and the edit path replaces it with the accessor's own hashtable. If the
			// edit accessor throws, it stays this empty instance.
			Hashtable ResultOutput = new Hashtable ();
			// Only the catch blocks change these two values, so they describe the accessor call
			// alone.
			bool success = true;
			string strError = "";
			// 55 slots, indices 0 to 54, one per procedure argument. The order here is the order
			// passed on, shifted by one, and it has to stay in step with the 56-slot arrays built
			// below.
			SqlParameter[] cmdParams = new SqlParameter[55];
			if (v_para.EditMode == 0)
			{
				v_editMode = true;
			}
			// Every argument follows the same three steps: type and direction are read from
			// ParaDescription under the name without the @ prefix, then the value is copied from
			// the matching field. The lookup key pairs that name with Input for every argument
			// except ID.
			cmdParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParams[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParams[0].Value = v_para.EditMode;
			// ID is the only argument looked up under the InputOutput key. The direction actually
			// applied is whatever IoType that entry holds.
			cmdParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			cmdParams[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			cmdParams[1].Value = v_para.ID;
			cmdParams[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
			cmdParams[2].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
			cmdParams[2].Value = v_para.RecGUID;
			cmdParams[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			cmdParams[3].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			cmdParams[3].Value = v_para.ModuleID;
			// Keep spellings such as BIllId, Boxheigh and PalletTotalbulk exactly as they stand.
			// On each line the parameter name and the lookup key are written as separate strings
			// that must agree.
			cmdParams[4] = new SqlParameter("@BIllId", v_para.ParaDescription["BIllId",ParameterDirection.Input].DataType);
			cmdParams[4].Direction = v_para.ParaDescription["BIllId",ParameterDirection.Input].IoType;
			cmdParams[4].Value = v_para.BIllId;
			cmdParams[5] = new SqlParameter("@ContainerSysNO", v_para.ParaDescription["ContainerSysNO",ParameterDirection.Input].DataType);
			cmdParams[5].Direction = v_para.ParaDescription["ContainerSysNO",ParameterDirection.Input].IoType;
			cmdParams[5].Value = v_para.ContainerSysNO;
			cmdParams[6] = new SqlParameter("@PlanGuId", v_para.ParaDescription["PlanGuId",ParameterDirection.Input].DataType);
			cmdParams[6].Direction = v_para.ParaDescription["PlanGuId",ParameterDirection.Input].IoType;
			cmdParams[6].Value = v_para.PlanGuId;
			cmdParams[7] = new SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID",ParameterDirection.Input].DataType);
			cmdParams[7].Direction = v_para.ParaDescription["SourceBillID",ParameterDirection.Input].IoType;
			cmdParams[7].Value = v_para.SourceBillID;
			cmdParams[8] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID",ParameterDirection.Input].DataType);
			cmdParams[8].Direction = v_para.ParaDescription["SourceModuleID",ParameterDirection.Input].IoType;
			cmdParams[8].Value = v_para.SourceModuleID;
			cmdParams[9] = new SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID",ParameterDirection.Input].DataType);
			cmdParams[9].Direction = v_para.ParaDescription["ProductRecGUID",ParameterDirection.Input].IoType;
			cmdParams[9].Value = v_para.ProductRecGUID;
			cmdParams[10] = new SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum",ParameterDirection.Input].DataType);
			cmdParams[10].Direction = v_para.ParaDescription["UnitNum",ParameterDirection.Input].IoType;
			cmdParams[10].Value = v_para.UnitNum;
			cmdParams[11] = new SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum",ParameterDirection.Input].DataType);
			cmdParams[11].Direction = v_para.ParaDescription["BoxNum",ParameterDirection.Input].IoType;
			cmdParams[11].Value = v_para.BoxNum;
			cmdParams[12] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum",ParameterDirection.Input].DataType);
			cmdParams[12].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.Input].IoType;
			cmdParams[12].Value = v_para.TotalNum;
			cmdParams[13] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight",ParameterDirection.Input].DataType);
			cmdParams[13].Direction = v_para.ParaDescription["GrossWeight",ParameterDirection.Input].IoType;
			cmdParams[13].Value = v_para.GrossWeight;
			cmdParams[14] = new SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight",ParameterDirection.Input].DataType);
			cmdParams[14].Direction = v_para.ParaDescription["TotalGrossWeight",ParameterDirection.Input].IoType;
			cmdParams[14].Value = v_para.TotalGrossWeight;
			cmdParams[15] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight",ParameterDirection.Input].DataType);
			cmdParams[15].Direction = v_para.ParaDescription["NetWeight",ParameterDirection.Input].IoType;
			cmdParams[15].Value = v_para.NetWeight;
			cmdParams[16] = new SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight",ParameterDirection.Input].DataType);
			cmdParams[16].Direction = v_para.ParaDescription["TotalNetWeight",ParameterDirection.Input].IoType;
			cmdParams[16].Value = v_para.TotalNetWeight;
			cmdParams[17] = new SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength",ParameterDirection.Input].DataType);
			cmdParams[17].Direction = v_para.ParaDescription["BoxLength",ParameterDirection.Input].IoType;
			cmdParams[17].Value = v_para.BoxLength;
			cmdParams[18] = new SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth",ParameterDirection.Input].DataType);
			cmdParams[18].Direction = v_para.ParaDescription["BoxWidth",ParameterDirection.Input].IoType;
			cmdParams[18].Value = v_para.BoxWidth;
			cmdParams[19] = new SqlParameter("@Boxheigh", v_para.ParaDescription["Boxheigh",ParameterDirection.Input].DataType);
			cmdParams[19].Direction = v_para.ParaDescription["Boxheigh",ParameterDirection.Input].IoType;
			cmdParams[19].Value = v_para.Boxheigh;
			cmdParams[20] = new SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk",ParameterDirection.Input].DataType);
			cmdParams[20].Direction = v_para.ParaDescription["BoxBulk",ParameterDirection.Input].IoType;
			cmdParams[20].Value = v_para.BoxBulk;
			cmdParams[21] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk",ParameterDirection.Input].DataType);
			cmdParams[21].Direction = v_para.ParaDescription["TotalBulk",ParameterDirection.Input].IoType;
			cmdParams[21].Value = v_para.TotalBulk;
			cmdParams[22] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParams[22].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParams[22].Value = v_para.SortID;
			cmdParams[23] = new SqlParameter("@BoxNo", v_para.ParaDescription["BoxNo",ParameterDirection.Input].DataType);
			cmdParams[23].Direction = v_para.ParaDescription["BoxNo",ParameterDirection.Input].IoType;
			cmdParams[23].Value = v_para.BoxNo;
			cmdParams[24] = new SqlParameter("@BoxNoFrom", v_para.ParaDescription["BoxNoFrom",ParameterDirection.Input].DataType);
			cmdParams[24].Direction = v_para.ParaDescription["BoxNoFrom",ParameterDirection.Input].IoType;
			cmdParams[24].Value = v_para.BoxNoFrom;
			cmdParams[25] = new SqlParameter("@BoxNoTo", v_para.ParaDescription["BoxNoTo",ParameterDirection.Input].DataType);
			cmdParams[25].Direction = v_para.ParaDescription["BoxNoTo",ParameterDirection.Input].IoType;
			cmdParams[25].Value = v_para.BoxNoTo;
			cmdParams[26] = new SqlParameter("@RowKind", v_para.ParaDescription["RowKind",ParameterDirection.Input].DataType);
			cmdParams[26].Direction = v_para.ParaDescription["RowKind",ParameterDirection.Input].IoType;
			cmdParams[26].Value = v_para.RowKind;
			cmdParams[27] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			cmdParams[27].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			cmdParams[27].Value = v_para.GoodsCode;
			cmdParams[28] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			cmdParams[28].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			cmdParams[28].Value = v_para.SpecNo;
			cmdParams[29] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			cmdParams[29].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			cmdParams[29].Value = v_para.CustGoodsCode;
			cmdParams[30] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			cmdParams[30].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			cmdParams[30].Value = v_para.GoodsCName;
			cmdParams[31] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			cmdParams[31].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			cmdParams[31].Value = v_para.GoodsEName;
			cmdParams[32] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			cmdParams[32].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			cmdParams[32].Value = v_para.GoodsCDesc;
			cmdParams[33] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			cmdParams[33].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			cmdParams[33].Value = v_para.GoodsEDesc;
			cmdParams[34] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			cmdParams[34].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			cmdParams[34].Value = v_para.GoodsSpec;
			cmdParams[35] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc",ParameterDirection.Input].DataType);
			cmdParams[35].Direction = v_para.ParaDescription["PackageDesc",ParameterDirection.Input].IoType;
			cmdParams[35].Value = v_para.PackageDesc;
			cmdParams[36] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);
			cmdParams[36].Direction = v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
			cmdParams[36].Value = v_para.OuterPackageUnit;
			cmdParams[37] = new SqlParameter("@Color", v_para.ParaDescription["Color",ParameterDirection.Input].DataType);
			cmdParams[37].Direction = v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
			cmdParams[37].Value = v_para.Color;
			cmdParams[38] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].DataType);
			cmdParams[38].Direction = v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].IoType;
			cmdParams[38].Value = v_para.SaleContractNo;
			cmdParams[39] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
			cmdParams[39].Direction = v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
			cmdParams[39].Value = v_para.CustContractNo;
			cmdParams[40] = new SqlParameter("@PartGuId", v_para.ParaDescription["PartGuId",ParameterDirection.Input].DataType);
			cmdParams[40].Direction = v_para.ParaDescription["PartGuId",ParameterDirection.Input].IoType;
			cmdParams[40].Value = v_para.PartGuId;
			cmdParams[41] = new SqlParameter("@IsMixed", v_para.ParaDescription["IsMixed",ParameterDirection.Input].DataType);
			cmdParams[41].Direction = v_para.ParaDescription["IsMixed",ParameterDirection.Input].IoType;
			cmdParams[41].Value = v_para.IsMixed;
			cmdParams[42] = new SqlParameter("@MixedGroup", v_para.ParaDescription["MixedGroup",ParameterDirection.Input].DataType);
			cmdParams[42].Direction = v_para.ParaDescription["MixedGroup",ParameterDirection.Input].IoType;
			cmdParams[42].Value = v_para.MixedGroup;
			cmdParams[43] = new SqlParameter("@IsPallet", v_para.ParaDescription["IsPallet",ParameterDirection.Input].DataType);
			cmdParams[43].Direction = v_para.ParaDescription["IsPallet",ParameterDirection.Input].IoType;
			cmdParams[43].Value = v_para.IsPallet;
			cmdParams[44] = new SqlParameter("@Pallet_UnitNum", v_para.ParaDescription["Pallet_UnitNum",ParameterDirection.Input].DataType);
			cmdParams[44].Direction = v_para.ParaDescription["Pallet_UnitNum",ParameterDirection.Input].IoType;
			cmdParams[44].Value = v_para.Pallet_UnitNum;
			cmdParams[45] = new SqlParameter("@PalletNum", v_para.ParaDescription["PalletNum",ParameterDirection.Input].DataType);
			cmdParams[45].Direction = v_para.ParaDescription["PalletNum",ParameterDirection.Input].IoType;
			cmdParams[45].Value = v_para.PalletNum;
			cmdParams[46] = new SqlParameter("@PalletGW", v_para.ParaDescription["PalletGW",ParameterDirection.Input].DataType);
			cmdParams[46].Direction = v_para.ParaDescription["PalletGW",ParameterDirection.Input].IoType;
			cmdParams[46].Value = v_para.PalletGW;
			cmdParams[47] = new SqlParameter("@PalletTotalGW", v_para.ParaDescription["PalletTotalGW",ParameterDirection.Input].DataType);
			cmdParams[47].Direction = v_para.ParaDescription["PalletTotalGW",ParameterDirection.Input].IoType;
			cmdParams[47].Value = v_para.PalletTotalGW;
			cmdParams[48] = new SqlParameter("@PalletNW", v_para.ParaDescription["PalletNW",ParameterDirection.Input].DataType);
			cmdParams[48].Direction = v_para.ParaDescription["PalletNW",ParameterDirection.Input].IoType;
			cmdParams[48].Value = v_para.PalletNW;
			cmdParams[49] = new SqlParameter("@PalletTotalNW", v_para.ParaDescription["PalletTotalNW",ParameterDirection.Input].DataType);
			cmdParams[49].Direction = v_para.ParaDescription["PalletTotalNW",ParameterDirection.Input].IoType;
			cmdParams[49].Value = v_para.PalletTotalNW;
			cmdParams[50] = new SqlParameter("@PalletLength", v_para.ParaDescription["PalletLength",ParameterDirection.Input].DataType);
			cmdParams[50].Direction = v_para.ParaDescription["PalletLength",ParameterDirection.Input].IoType;
			cmdParams[50].Value = v_para.PalletLength;
			cmdParams[51] = new SqlParameter("@PalletWidth", v_para.ParaDescription["PalletWidth",ParameterDirection.Input].DataType);
			cmdParams[51].Direction = v_para.ParaDescription["PalletWidth",ParameterDirection.Input].IoType;
			cmdParams[51].Value = v_para.PalletWidth;
			cmdParams[52] = new SqlParameter("@PalletHeight", v_para.ParaDescription["PalletHeight",ParameterDirection.Input].DataType);
			cmdParams[52].Direction = v_para.ParaDescription["PalletHeight",ParameterDirection.Input].IoType;
			cmdParams[52].Value = v_para.PalletHeight;
			cmdParams[53] = new SqlParameter("@PalletBulk", v_para.ParaDescription["PalletBulk",ParameterDirection.Input].DataType);
			cmdParams[53].Direction = v_para.ParaDescription["PalletBulk",ParameterDirection.Input].IoType;
			cmdParams[53].Value = v_para.PalletBulk;
			cmdParams[54] = new SqlParameter("@PalletTotalbulk", v_para.ParaDescription["PalletTotalbulk",ParameterDirection.Input].DataType);
			cmdParams[54].Direction = v_para.ParaDescription["PalletTotalbulk",ParameterDirection.Input].IoType;
			cmdParams[54].Value = v_para.PalletTotalbulk;
			// Query path, taken for EditMode 0.
			if (v_editMode)
			{
				try
				{
					// One slot larger than cmdParams so the return-value parameter can sit in
					// front.
					SqlParameter[] cmdParamsQuery = new SqlParameter[56];
					if (cmdParams.Length > 0)
					{
						// Copies the same parameter object references into slots 1 to 55. For
						// example, @EditMode lands at index 1 and @PalletTotalbulk at index 55.
						cmdParams.CopyTo(cmdParamsQuery, 1);
					}
					// Slot 0 is declared ReturnValue, so it receives the procedure's integer
					// return code instead of sending a value. How that code is surfaced depends on
					// the accessor.
					cmdParamsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					cmdParamsQuery[0].Direction = ParameterDirection.ReturnValue;
					// ResultOutput is passed by ref so the accessor can fill it alongside the
					// returned table. The call runs on the caller's connection and transaction, so
					// it sees and joins the caller's uncommitted work.
					ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270136", cmdParamsQuery, v_connection,v_transaction,ref ResultOutput);
				}
				catch (Exception e)
				{
					// Any exception from building the array or running the query ends here. Only
					// its Message is kept, and the exception type and stack trace are dropped.
					success = false;
					strError = e.Message;
				}
			}
			else
			{
				// Edit path for every nonzero EditMode. The array is built the same way as on the
				// query path, but outside the try, and no table is produced.
				SqlParameter[] cmdParamsEdit = new SqlParameter[56];
				if (cmdParams.Length > 0)
				{
					cmdParams.CopyTo(cmdParamsEdit, 1);
				}
				cmdParamsEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				cmdParamsEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The accessor's hashtable replaces the empty one, and ReturnTable stays the
					// empty table created at the start.
					ResultOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_270136", cmdParamsEdit, v_connection,v_transaction);
				}
				catch (Exception e)
				{
					// Same handling as the query path: a failure flag plus the message text.
					success = false;
					strError = e.Message;
				}				
			}
			// Packages the status, error text, table and outputs together, whichever route ran.
			CRunReturn runReturn = new CRunReturn(success,strError,ReturnTable,ResultOutput);
			if (!runReturn.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips a transaction that has already finished. A
				// null v_transaction is also tolerated.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rolling back undoes all work done on this transaction, including the
					// caller's earlier statements, not just this procedure call. A later Commit on
					// it would throw InvalidOperationException, because the transaction is already
					// finished.
					v_transaction.Rollback();
				}
			}
			// The connection is left open and stays owned by the caller; on failure only the
			// transaction has been ended.
			return runReturn;
		}
	}
}
