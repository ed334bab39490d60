/*
 * Runs the product stored procedures FTSP_50010 and FTSP_50012. Each field of a parameter object
 * becomes a SqlParameter whose SqlDbType and direction come from that object's ParaDescription
 * lookup. The three-argument Run overloads work on a connection and transaction supplied by the
 * caller. They build the parameter list, put a return-code slot in front of it, choose the query
 * or edit data-access singleton from EditMode, and wrap the outcome in a CRunReturn, rolling the
 * transaction back if the call failed. The single-argument overloads open their own connection and
 * transaction, call the three-argument form and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;
namespace PelteVio.Product
{
	public partial class CProduct
	{				
		/// <summary>
		/// Runs FTSP_50010 inside the caller's transaction, with one parameter per field of v_para.
		/// Failures of the data-access call come back as IsSuccess false plus the exception
		/// message; they are not rethrown. An exception raised while filling d happens before any
		/// try block, so it reaches the caller directly and no rollback is done. After a failed
		/// call the transaction has already been rolled back here, so the caller must not try to
		/// commit it.
		/// </summary>
		public CRunReturn Run(CPara_50010 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Only EditMode equal to enumEditMode.Query takes the row-returning path; every other
			// mode runs through the edit accessor.
			bool v_isQuery = false;
			// Stays empty unless a query succeeds, because only the query path assigns it. Edits
			// and failed queries therefore return an empty table.
			DataTable v_dataTable = new DataTable();
			// Always passed to CRunReturn. The query call fills it by ref, and the edit call's
			// return value replaces it.
			Hashtable v_dsIO = new Hashtable();
			bool v_isSuccess = true;
			string v_exceptionInfo = "";

			// The slot order here is the order the arguments are handed on. The list is later
			// shifted up by one, so d[k] ends up in p[k+1].
			SqlParameter[] d = new SqlParameter[70];
			if(v_para.EditMode==(int)enumEditMode.Query)
			{
				v_isQuery=true;
			}
			//添加参数
			//编辑方式
			d[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			// The direction actually applied is the entry's IoType, not the key used to find the
			// entry.
			d[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			d[0].Value = v_para.EditMode;
			//规格ID
			d[1] = new SqlParameter("@ProductSpecID",v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.InputOutput].DataType);
			d[1].Direction = v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.InputOutput].IoType;
			d[1].Value = v_para.ProductSpecID;
			//ProductID
			d[2] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].DataType);
			d[2].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].IoType;
			d[2].Value = v_para.ProductID;
			//IsDefault
			d[3] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", System.Data.ParameterDirection.Input].DataType);
			d[3].Direction = v_para.ParaDescription["IsDefault", System.Data.ParameterDirection.Input].IoType;
			d[3].Value = v_para.IsDefault;
			//SpecNo
			d[4] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].DataType);
			d[4].Direction = v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].IoType;
			d[4].Value = v_para.SpecNo;
			//BarCode
			d[5] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", System.Data.ParameterDirection.Input].DataType);
			d[5].Direction = v_para.ParaDescription["BarCode", System.Data.ParameterDirection.Input].IoType;
			d[5].Value = v_para.BarCode;
			//Position
			d[6] = new SqlParameter("@Position", v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].DataType);
			d[6].Direction = v_para.ParaDescription["Position", System.Data.ParameterDirection.Input].IoType;
			d[6].Value = v_para.Position;
			//PositionQty
			d[7] = new SqlParameter("@PositionQty", v_para.ParaDescription["PositionQty", System.Data.ParameterDirection.Input].DataType);
			d[7].Direction = v_para.ParaDescription["PositionQty", System.Data.ParameterDirection.Input].IoType;
			d[7].Value = v_para.PositionQty;
			//GoodsSpec
			d[8] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", System.Data.ParameterDirection.Input].DataType);
			d[8].Direction = v_para.ParaDescription["GoodsSpec", System.Data.ParameterDirection.Input].IoType;
			d[8].Value = v_para.GoodsSpec;
			//PackageDesc
			d[9] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", System.Data.ParameterDirection.Input].DataType);
			d[9].Direction = v_para.ParaDescription["PackageDesc", System.Data.ParameterDirection.Input].IoType;
			d[9].Value = v_para.PackageDesc;
			//GoodsCDesc
			d[10] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", System.Data.ParameterDirection.Input].DataType);
			d[10].Direction = v_para.ParaDescription["GoodsCDesc", System.Data.ParameterDirection.Input].IoType;
			d[10].Value = v_para.GoodsCDesc;
			//GoodsEDesc
			d[11] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", System.Data.ParameterDirection.Input].DataType);
			d[11].Direction = v_para.ParaDescription["GoodsEDesc", System.Data.ParameterDirection.Input].IoType;
			d[11].Value = v_para.GoodsEDesc;
			//Color
			d[12] = new SqlParameter("@Color", v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].DataType);
			d[12].Direction = v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].IoType;
			d[12].Value = v_para.Color;
			//GoodsUnit
			d[13] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.Input].DataType);
			d[13].Direction = v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.Input].IoType;
			d[13].Value = v_para.GoodsUnit;
			//OuterBulk
			d[14] = new SqlParameter("@OuterBulk", v_para.ParaDescription["OuterBulk", System.Data.ParameterDirection.Input].DataType);
			d[14].Direction = v_para.ParaDescription["OuterBulk", System.Data.ParameterDirection.Input].IoType;
			d[14].Value = v_para.OuterBulk;
			//GrossWeight
			d[15] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", System.Data.ParameterDirection.Input].DataType);
			d[15].Direction = v_para.ParaDescription["GrossWeight", System.Data.ParameterDirection.Input].IoType;
			d[15].Value = v_para.GrossWeight;
			//NetWeight
			d[16] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].DataType);
			d[16].Direction = v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].IoType;
			d[16].Value = v_para.NetWeight;
			//FOBMoneyKind
			d[17] = new SqlParameter("@FOBMoneyKind", v_para.ParaDescription["FOBMoneyKind", System.Data.ParameterDirection.Input].DataType);
			d[17].Direction = v_para.ParaDescription["FOBMoneyKind", System.Data.ParameterDirection.Input].IoType;
			d[17].Value = v_para.FOBMoneyKind;
			//FOBPrice
			d[18] = new SqlParameter("@FOBPrice", v_para.ParaDescription["FOBPrice", System.Data.ParameterDirection.Input].DataType);
			d[18].Direction = v_para.ParaDescription["FOBPrice", System.Data.ParameterDirection.Input].IoType;
			d[18].Value = v_para.FOBPrice;
			//StockMoneyKind
			d[19] = new SqlParameter("@StockMoneyKind", v_para.ParaDescription["StockMoneyKind", System.Data.ParameterDirection.Input].DataType);
			d[19].Direction = v_para.ParaDescription["StockMoneyKind", System.Data.ParameterDirection.Input].IoType;
			d[19].Value = v_para.StockMoneyKind;
			//CostPrice
			d[20] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", System.Data.ParameterDirection.Input].DataType);
			d[20].Direction = v_para.ParaDescription["CostPrice", System.Data.ParameterDirection.Input].IoType;
			d[20].Value = v_para.CostPrice;
			//ProfitMargin
			d[21] = new SqlParameter("@ProfitMargin", v_para.ParaDescription["ProfitMargin", System.Data.ParameterDirection.Input].DataType);
			d[21].Direction = v_para.ParaDescription["ProfitMargin", System.Data.ParameterDirection.Input].IoType;
			d[21].Value = v_para.ProfitMargin;
			//SupplyerID
			d[22] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", System.Data.ParameterDirection.Input].DataType);
			d[22].Direction = v_para.ParaDescription["SupplyerID", System.Data.ParameterDirection.Input].IoType;
			d[22].Value = v_para.SupplyerID;
			//SupplyerName
			d[23] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].DataType);
			d[23].Direction = v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].IoType;
			d[23].Value = v_para.SupplyerName;
			//SuppOpCode
			d[24] = new SqlParameter("@SuppOpCode", v_para.ParaDescription["SuppOpCode", System.Data.ParameterDirection.Input].DataType);
			d[24].Direction = v_para.ParaDescription["SuppOpCode", System.Data.ParameterDirection.Input].IoType;
			d[24].Value = v_para.SuppOpCode;
			//SuppOpName
			d[25] = new SqlParameter("@SuppOpName", v_para.ParaDescription["SuppOpName", System.Data.ParameterDirection.Input].DataType);
			d[25].Direction = v_para.ParaDescription["SuppOpName", System.Data.ParameterDirection.Input].IoType;
			d[25].Value = v_para.SuppOpName;
			//SupplyGoodsCode
			d[26] = new SqlParameter("@SupplyGoodsCode", v_para.ParaDescription["SupplyGoodsCode", System.Data.ParameterDirection.Input].DataType);
			d[26].Direction = v_para.ParaDescription["SupplyGoodsCode", System.Data.ParameterDirection.Input].IoType;
			d[26].Value = v_para.SupplyGoodsCode;
			//SpecCustID
			d[27] = new SqlParameter("@SpecCustID", v_para.ParaDescription["SpecCustID", System.Data.ParameterDirection.Input].DataType);
			d[27].Direction = v_para.ParaDescription["SpecCustID", System.Data.ParameterDirection.Input].IoType;
			d[27].Value = v_para.SpecCustID;
			//SpecCustName
			d[28] = new SqlParameter("@SpecCustName", v_para.ParaDescription["SpecCustName", System.Data.ParameterDirection.Input].DataType);
			d[28].Direction = v_para.ParaDescription["SpecCustName", System.Data.ParameterDirection.Input].IoType;
			d[28].Value = v_para.SpecCustName;
			//SpecCustGoodsCode
			d[29] = new SqlParameter("@SpecCustGoodsCode", v_para.ParaDescription["SpecCustGoodsCode", System.Data.ParameterDirection.Input].DataType);
			d[29].Direction = v_para.ParaDescription["SpecCustGoodsCode", System.Data.ParameterDirection.Input].IoType;
			d[29].Value = v_para.SpecCustGoodsCode;
			//AutoBarCode
			d[30] = new SqlParameter("@AutoBarCode", v_para.ParaDescription["AutoBarCode", System.Data.ParameterDirection.Input].DataType);
			d[30].Direction = v_para.ParaDescription["AutoBarCode", System.Data.ParameterDirection.Input].IoType;
			d[30].Value = v_para.AutoBarCode;
			//HSCode
			d[31] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", System.Data.ParameterDirection.Input].DataType);
			d[31].Direction = v_para.ParaDescription["HSCode", System.Data.ParameterDirection.Input].IoType;
			d[31].Value = v_para.HSCode;
			//HSName
			d[32] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", System.Data.ParameterDirection.Input].DataType);
			d[32].Direction = v_para.ParaDescription["HSName", System.Data.ParameterDirection.Input].IoType;
			d[32].Value = v_para.HSName;
			//HsUnit
			d[33] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", System.Data.ParameterDirection.Input].DataType);
			d[33].Direction = v_para.ParaDescription["HsUnit", System.Data.ParameterDirection.Input].IoType;
			d[33].Value = v_para.HsUnit;
			//AddRate
			d[34] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", System.Data.ParameterDirection.Input].DataType);
			d[34].Direction = v_para.ParaDescription["AddRate", System.Data.ParameterDirection.Input].IoType;
			d[34].Value = v_para.AddRate;
			//BackRate
			d[35] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", System.Data.ParameterDirection.Input].DataType);
			d[35].Direction = v_para.ParaDescription["BackRate", System.Data.ParameterDirection.Input].IoType;
			d[35].Value = v_para.BackRate;
			//SuperviseCondition
			d[36] = new SqlParameter("@SuperviseCondition", v_para.ParaDescription["SuperviseCondition", System.Data.ParameterDirection.Input].DataType);
			d[36].Direction = v_para.ParaDescription["SuperviseCondition", System.Data.ParameterDirection.Input].IoType;
			d[36].Value = v_para.SuperviseCondition;
			//ApplyCustomElement
			d[37] = new SqlParameter("@ApplyCustomElement", v_para.ParaDescription["ApplyCustomElement", System.Data.ParameterDirection.Input].DataType);
			d[37].Direction = v_para.ParaDescription["ApplyCustomElement", System.Data.ParameterDirection.Input].IoType;
			d[37].Value = v_para.ApplyCustomElement;
			//SchemeID
			d[38] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].DataType);
			d[38].Direction = v_para.ParaDescription["SchemeID", System.Data.ParameterDirection.Input].IoType;
			d[38].Value = v_para.SchemeID;
			//OuterPackageUnit
			d[39] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", System.Data.ParameterDirection.Input].DataType);
			d[39].Direction = v_para.ParaDescription["OuterPackageUnit", System.Data.ParameterDirection.Input].IoType;
			d[39].Value = v_para.OuterPackageUnit;
			//OuterLength
			d[40] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", System.Data.ParameterDirection.Input].DataType);
			d[40].Direction = v_para.ParaDescription["OuterLength", System.Data.ParameterDirection.Input].IoType;
			d[40].Value = v_para.OuterLength;
			//OuterWidth
			d[41] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", System.Data.ParameterDirection.Input].DataType);
			d[41].Direction = v_para.ParaDescription["OuterWidth", System.Data.ParameterDirection.Input].IoType;
			d[41].Value = v_para.OuterWidth;
			//OuterHeight
			d[42] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", System.Data.ParameterDirection.Input].DataType);
			d[42].Direction = v_para.ParaDescription["OuterHeight", System.Data.ParameterDirection.Input].IoType;
			d[42].Value = v_para.OuterHeight;
			//OuterPiece
			d[43] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", System.Data.ParameterDirection.Input].DataType);
			d[43].Direction = v_para.ParaDescription["OuterPiece", System.Data.ParameterDirection.Input].IoType;
			d[43].Value = v_para.OuterPiece;
			//OuterSize
			d[44] = new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", System.Data.ParameterDirection.Input].DataType);
			d[44].Direction = v_para.ParaDescription["OuterSize", System.Data.ParameterDirection.Input].IoType;
			d[44].Value = v_para.OuterSize;
			//RecGUID
			d[45] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", System.Data.ParameterDirection.Input].DataType);
			d[45].Direction = v_para.ParaDescription["RecGUID", System.Data.ParameterDirection.Input].IoType;
			d[45].Value = v_para.RecGUID;
			//LineColor
			d[46] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].DataType);
			d[46].Direction = v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].IoType;
			d[46].Value = v_para.LineColor;
			//SortID
			d[47] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
			d[47].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
			d[47].Value = v_para.SortID;
			//IsProduce
			d[48] = new SqlParameter("@IsProduce", v_para.ParaDescription["IsProduce", System.Data.ParameterDirection.Input].DataType);
			d[48].Direction = v_para.ParaDescription["IsProduce", System.Data.ParameterDirection.Input].IoType;
			d[48].Value = v_para.IsProduce;
			//SafeQtyMax
			d[49] = new SqlParameter("@SafeQtyMax", v_para.ParaDescription["SafeQtyMax", System.Data.ParameterDirection.Input].DataType);
			d[49].Direction = v_para.ParaDescription["SafeQtyMax", System.Data.ParameterDirection.Input].IoType;
			d[49].Value = v_para.SafeQtyMax;
			//SafeQtyMin
			d[50] = new SqlParameter("@SafeQtyMin", v_para.ParaDescription["SafeQtyMin", System.Data.ParameterDirection.Input].DataType);
			d[50].Direction = v_para.ParaDescription["SafeQtyMin", System.Data.ParameterDirection.Input].IoType;
			d[50].Value = v_para.SafeQtyMin;
			//StorageQty
			d[51] = new SqlParameter("@StorageQty", v_para.ParaDescription["StorageQty", System.Data.ParameterDirection.Input].DataType);
			d[51].Direction = v_para.ParaDescription["StorageQty", System.Data.ParameterDirection.Input].IoType;
			d[51].Value = v_para.StorageQty;
			//StorageMoney
			d[52] = new SqlParameter("@StorageMoney", v_para.ParaDescription["StorageMoney", System.Data.ParameterDirection.Input].DataType);
			d[52].Direction = v_para.ParaDescription["StorageMoney", System.Data.ParameterDirection.Input].IoType;
			d[52].Value = v_para.StorageMoney;
			//StoragePrice
			d[53] = new SqlParameter("@StoragePrice", v_para.ParaDescription["StoragePrice", System.Data.ParameterDirection.Input].DataType);
			d[53].Direction = v_para.ParaDescription["StoragePrice", System.Data.ParameterDirection.Input].IoType;
			d[53].Value = v_para.StoragePrice;
			//PassRate
			d[54] = new SqlParameter("@PassRate", v_para.ParaDescription["PassRate", System.Data.ParameterDirection.Input].DataType);
			d[54].Direction = v_para.ParaDescription["PassRate", System.Data.ParameterDirection.Input].IoType;
			d[54].Value = v_para.PassRate;
			//LossRate
			d[55] = new SqlParameter("@LossRate", v_para.ParaDescription["LossRate", System.Data.ParameterDirection.Input].DataType);
			d[55].Direction = v_para.ParaDescription["LossRate", System.Data.ParameterDirection.Input].IoType;
			d[55].Value = v_para.LossRate;
			//UnitGroup
			d[56] = new SqlParameter("@UnitGroup", v_para.ParaDescription["UnitGroup", System.Data.ParameterDirection.Input].DataType);
			d[56].Direction = v_para.ParaDescription["UnitGroup", System.Data.ParameterDirection.Input].IoType;
			d[56].Value = v_para.UnitGroup;
			//BasicUnit
			d[57] = new SqlParameter("@BasicUnit", v_para.ParaDescription["BasicUnit", System.Data.ParameterDirection.Input].DataType);
			d[57].Direction = v_para.ParaDescription["BasicUnit", System.Data.ParameterDirection.Input].IoType;
			d[57].Value = v_para.BasicUnit;
			//ContractUnit
			d[58] = new SqlParameter("@ContractUnit", v_para.ParaDescription["ContractUnit", System.Data.ParameterDirection.Input].DataType);
			d[58].Direction = v_para.ParaDescription["ContractUnit", System.Data.ParameterDirection.Input].IoType;
			d[58].Value = v_para.ContractUnit;
			//PurchaseUnit
			d[59] = new SqlParameter("@PurchaseUnit", v_para.ParaDescription["PurchaseUnit", System.Data.ParameterDirection.Input].DataType);
			d[59].Direction = v_para.ParaDescription["PurchaseUnit", System.Data.ParameterDirection.Input].IoType;
			d[59].Value = v_para.PurchaseUnit;
			//StorageUnit
			d[60] = new SqlParameter("@StorageUnit", v_para.ParaDescription["StorageUnit", System.Data.ParameterDirection.Input].DataType);
			d[60].Direction = v_para.ParaDescription["StorageUnit", System.Data.ParameterDirection.Input].IoType;
			d[60].Value = v_para.StorageUnit;
			//StorageStatUnit
			d[61] = new SqlParameter("@StorageStatUnit", v_para.ParaDescription["StorageStatUnit", System.Data.ParameterDirection.Input].DataType);
			d[61].Direction = v_para.ParaDescription["StorageStatUnit", System.Data.ParameterDirection.Input].IoType;
			d[61].Value = v_para.StorageStatUnit;
			//__BarCode
			d[62] = new SqlParameter("@__BarCode",v_para.ParaDescription["__BarCode",System.Data.ParameterDirection.InputOutput].DataType);
			d[62].Direction = v_para.ParaDescription["__BarCode",System.Data.ParameterDirection.InputOutput].IoType;
			d[62].Value = v_para.__BarCode;
			//__SpecNo
			d[63] = new SqlParameter("@__SpecNo",v_para.ParaDescription["__SpecNo",System.Data.ParameterDirection.InputOutput].DataType);
			d[63].Direction = v_para.ParaDescription["__SpecNo",System.Data.ParameterDirection.InputOutput].IoType;
			d[63].Value = v_para.__SpecNo;
			//AutoSpecNo
			d[64] = new SqlParameter("@AutoSpecNo", v_para.ParaDescription["AutoSpecNo", System.Data.ParameterDirection.Input].DataType);
			d[64].Direction = v_para.ParaDescription["AutoSpecNo", System.Data.ParameterDirection.Input].IoType;
			d[64].Value = v_para.AutoSpecNo;
			//EditOpCode
			d[65] = new SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode", System.Data.ParameterDirection.Input].DataType);
			d[65].Direction = v_para.ParaDescription["EditOpCode", System.Data.ParameterDirection.Input].IoType;
			d[65].Value = v_para.EditOpCode;
			//EditOpName
			d[66] = new SqlParameter("@EditOpName", v_para.ParaDescription["EditOpName", System.Data.ParameterDirection.Input].DataType);
			d[66].Direction = v_para.ParaDescription["EditOpName", System.Data.ParameterDirection.Input].IoType;
			d[66].Value = v_para.EditOpName;
			//LastEditTime
			d[67] = new SqlParameter("@LastEditTime", v_para.ParaDescription["LastEditTime", System.Data.ParameterDirection.Input].DataType);
			d[67].Direction = v_para.ParaDescription["LastEditTime", System.Data.ParameterDirection.Input].IoType;
			// A blank value, or one containing the date text tested here, is sent as DBNull. For
			// example, "  " trims to "" and gives DBNull. Any other text is passed through
			// unchanged as a string.
			if(v_para.LastEditTime.Trim()=="" || v_para.LastEditTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				d[67].Value = DBNull.Value;
			}
			else
			{
				d[67].Value = v_para.LastEditTime;
			}
			//HSISInspection
			d[68] = new SqlParameter("@HSISInspection", v_para.ParaDescription["HSISInspection", System.Data.ParameterDirection.Input].DataType);
			d[68].Direction = v_para.ParaDescription["HSISInspection", System.Data.ParameterDirection.Input].IoType;
			d[68].Value = v_para.HSISInspection;
			//ProduceType
			d[69] = new SqlParameter("@ProduceType", v_para.ParaDescription["ProduceType", System.Data.ParameterDirection.Input].DataType);
			d[69].Direction = v_para.ParaDescription["ProduceType", System.Data.ParameterDirection.Input].IoType;
			d[69].Value = v_para.ProduceType;

			// Query mode expects rows back. All other modes get only the accessor's Hashtable.
			if(v_isQuery)
			{
				// In this branch the parameter array is built inside the try block too, so any
				// failure while building it is also captured in v_exceptionInfo.
				try
				{
					// One extra slot at index 0 holds the procedure's return code, so the array
					// has 70 + 1 = 71 slots.
					SqlParameter[] p = new SqlParameter[71];


					if (d.Length > 0)
					{
						// CopyTo with index 1 places d[0] (@EditMode) at p[1] and d[69]
						// (@ProduceType) at p[70], leaving p[0] free for the return-code
						// parameter.
						d.CopyTo(p, 1);
					}
					//sql return
					p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// @tradesysreturn receives the procedure's RETURN value. Which codes it
					// carries is decided by FTSP_50010 itself.
					p[0].Direction = ParameterDirection.ReturnValue;
					//Run it
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50010",p, v_connection, v_transaction, ref v_dsIO);
				}
				catch(Exception v_e)
				{
					// Only the message is kept. The exception type and stack trace do not reach
					// the caller.
					v_isSuccess=false;
					v_exceptionInfo=v_e.Message;					
				}
			}
			else
			{
				// Same 71-slot layout as the query branch, but built outside the try block.
				SqlParameter[] p = new SqlParameter[71];
				
				if (d.Length > 0)
				{
					d.CopyTo(p, 1);
				}
				//sql return
				p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				p[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The returned Hashtable replaces the empty one created at the top, and no
					// DataTable is produced on this path.
					v_dsIO = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50010",p, v_connection, v_transaction);
				}
				catch(Exception v_e)
				{
					v_isSuccess=false;
					v_exceptionInfo=v_e.Message;					
				}
			}
			// On failure the table is still the empty one from the top, because its assignment
			// never ran.
			CRunReturn v_runResult = new CRunReturn(v_isSuccess ,v_exceptionInfo,v_dataTable,v_dsIO);	
			// SqlTransaction.Connection becomes null once the transaction is committed or rolled
			// back, so this test avoids rolling back a transaction that is already finished. A
			// null transaction means the call ran without one.
			if( v_runResult.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)
			{
				// This ends the caller's transaction. The wrapping overloads depend on it: they
				// commit only on success and otherwise just dispose the connection.
				v_transaction.Rollback();
			}
			return v_runResult;
		}
		/// <summary>
		/// Opens a connection from CEnvironment's current connection string and runs FTSP_50012 in
		/// a new transaction. Exceptions from Open or BeginTransaction are not caught and reach the
		/// caller.
		/// </summary>
		public CRunReturn Run(CPara_50012 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open first, because BeginTransaction throws on a closed
				// SqlConnection.
				v_connection.Open();
				SqlTransaction v_transaction;
				v_transaction = v_connection.BeginTransaction();
				// This overload rolls the transaction back itself if the procedure call fails.
				CRunReturn v_runResult = Run(v_para ,v_connection,v_transaction);
				// Commit only on success. On failure the inner call has already rolled back, and
				// leaving the using block disposes the connection in both cases.
				if( v_runResult.IsSuccess==true)
				{
					v_transaction.Commit();
				}
				// Returning from inside using still disposes the connection once the result has
				// been taken.
				return v_runResult;
			}		
		}
		/// <summary>
		/// Runs FTSP_50012 with the same flow as the FTSP_50010 overload, but with seven
		/// parameters. Exceptions from the data-access call become IsSuccess false, and the
		/// transaction is rolled back on failure.
		/// </summary>
		public CRunReturn Run(CPara_50012 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_dsIO = new Hashtable();
			bool v_isSuccess = true;
			string v_exceptionInfo = "";

			// Seven procedure arguments plus the return-code slot give the 8-slot array p.
			SqlParameter[] d = new SqlParameter[7];
			if(v_para.EditMode==(int)enumEditMode.Query)
			{
				v_isQuery=true;
			}
			//添加参数
			//编辑方式
			d[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			d[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			d[0].Value = v_para.EditMode;
			//ProductBoxID
			d[1] = new SqlParameter("@ProductBoxID",v_para.ParaDescription["ProductBoxID",System.Data.ParameterDirection.InputOutput].DataType);
			d[1].Direction = v_para.ParaDescription["ProductBoxID",System.Data.ParameterDirection.InputOutput].IoType;
			d[1].Value = v_para.ProductBoxID;
			//ProductSpecID
			d[2] = new SqlParameter("@ProductSpecID",v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.Input].DataType);
			d[2].Direction = v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.Input].IoType;
			d[2].Value = v_para.ProductSpecID;
			//CabiNet
			d[3] = new SqlParameter("@CabiNet", v_para.ParaDescription["CabiNet", System.Data.ParameterDirection.Input].DataType);
			d[3].Direction = v_para.ParaDescription["CabiNet", System.Data.ParameterDirection.Input].IoType;
			d[3].Value = v_para.CabiNet;
			//PackAmount
			d[4] = new SqlParameter("@PackAmount", v_para.ParaDescription["PackAmount", System.Data.ParameterDirection.Input].DataType);
			d[4].Direction = v_para.ParaDescription["PackAmount", System.Data.ParameterDirection.Input].IoType;
			d[4].Value = v_para.PackAmount;
			//SortID
			d[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
			d[5].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
			d[5].Value = v_para.SortID;
			//ProductBoxID
			d[6] = new SqlParameter("@ProductBoxID", v_para.ParaDescription["ProductBoxID", System.Data.ParameterDirection.ReturnValue].DataType);
			d[6].Direction = v_para.ParaDescription["ProductBoxID", System.Data.ParameterDirection.ReturnValue].IoType;

			if(v_isQuery)
			{
				// As in the FTSP_50010 query branch, building the array is inside the try block,
				// so its failures are captured as well.
				try
				{
					// d[0] to d[6] land in p[1] to p[7], and p[0] holds the return code.
					SqlParameter[] p = new SqlParameter[8];


					if (d.Length > 0)
					{
						d.CopyTo(p, 1);
					}
					//sql return
					p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					p[0].Direction = ParameterDirection.ReturnValue;
					//Run it
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50012",p, v_connection, v_transaction, ref v_dsIO);
				}
				catch(Exception v_e)
				{
					// Only the message is kept, and the DataTable stays empty.
					v_isSuccess=false;
					v_exceptionInfo=v_e.Message;					
				}
			}
			else
			{
				// Same 8-slot layout as the query branch, built before the try block.
				SqlParameter[] p = new SqlParameter[8];
				
				if (d.Length > 0)
				{
					d.CopyTo(p, 1);
				}
				//sql return
				p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				p[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Edit modes return only the accessor's Hashtable, which replaces the empty
					// one from the top.
					v_dsIO = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50012",p, v_connection, v_transaction);
				}
				catch(Exception v_e)
				{
					v_isSuccess=false;
					v_exceptionInfo=v_e.Message;					
				}
			}
			// The result carries the flag, the message, the table (empty unless a query succeeded)
			// and the Hashtable.
			CRunReturn v_runResult = new CRunReturn(v_isSuccess ,v_exceptionInfo,v_dataTable,v_dsIO);	
			// Same check as in the FTSP_50010 overload: a transaction already finished has a null
			// Connection and is not rolled back again.
			if( v_runResult.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return v_runResult;
		}
		/// <summary>
		/// Opens its own connection and transaction and runs the CPara_50013 request through the
		/// Run overload that takes a connection and transaction. Exceptions from Open or
		/// BeginTransaction are not caught.
		/// </summary>
		public CRunReturn Run(CPara_50013 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection has to be open before BeginTransaction is called.
				v_connection.Open();
				SqlTransaction v_transaction;
				v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runResult = Run(v_para ,v_connection,v_transaction);
				// Commit only when the inner call reports success. Otherwise disposing the
				// connection at the end of the using block releases it without committing.
				if( v_runResult.IsSuccess==true)
				{
					v_transaction.Commit();
				}
				return v_runResult;
			}		
		}
	}
}
