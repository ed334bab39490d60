/*
 * Builds SqlParameter arrays from parameter objects and runs the stored procedures FTSP_110005 and
 * FTSP_110006 on a connection and transaction, returning a CRunReturn that carries a success flag,
 * an error message, a result table and a status hashtable. Each parameter takes its SQL type and
 * direction from the parameter object's ParaDescription and sits at a fixed index. The set is then
 * copied one slot to the right so that an integer return-value parameter can occupy slot 0. An add
 * flag decides which data-access singleton executes the call: the query accessor returns a
 * DataTable, while the edit accessor returns only the status hashtable. Exceptions caught around
 * execution produce a failed result and roll back the supplied transaction while it is still
 * active. A one-argument FTSP_110006 overload opens its own connection and transaction, delegates
 * to the three-argument form, and commits only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock
{
public partial class CStock
	{
		#region Run
		/// <summary>
		/// 此方法执行存储过程FTSP_110005。
		/// </summary>
		/// <param name="v_para">类型:CPara_110005,CStock输入参数集</param>
		public CRunReturn Run(CPara_110005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Chooses between the two execution paths below. It starts false and becomes true only
			// when EditMode is 0.
			bool isAdd = false; 
			// Stays an empty table unless the add path assigns the accessor's result, so edit-mode
			// callers always receive a table with no rows or columns.
			DataTable result = new DataTable();
			// Filled by reference on the add path, or replaced wholesale by the edit accessor's
			// return value on the edit path. If the call throws before either happens, it stays
			// empty.
			Hashtable opStatus = new Hashtable();
			bool isRnSuccess = true;
			// Stays empty on success. On failure it holds only the caught exception's Message
			// text, not its stack or inner exception.
			string Msg = "";

			//构造参数
			SqlParameter[] @param = new SqlParameter[76];			
			// EditMode 0 selects the query accessor. Any other value, such as 1 or -1, leaves
			// isAdd false and routes through the edit accessor.
			if (v_para.EditMode == 0) 
			{
				isAdd = true; 
			}
			// 获取@EditMode的参数描述信息
			@param[0] = new SqlParameter("@EditMode",
				v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

			// 设置@EditMode的参数方向信息
			@param[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;

			// Every parameter follows the same three steps: create it with the description's
			// DataType, apply the description's IoType as its direction, then assign the value.
			// The description lookup is keyed by both name and direction, so both must match an
			// existing entry.
			@param[0].Value = v_para.EditMode;				

			// 获取@StockProductID的参数描述信息
			@param[1] = new SqlParameter("@StockProductID",
				v_para.ParaDescription["StockProductID", ParameterDirection.InputOutput].DataType);

			// 设置@StockProductID的参数方向信息
			@param[1].Direction = v_para.ParaDescription["StockProductID", ParameterDirection.InputOutput].IoType;

			// Unlike every other parameter here, this one is looked up under the InputOutput key.
			// The description must therefore be registered with that direction, and the direction
			// actually applied is still whatever IoType that entry holds.
			@param[1].Value = v_para.StockProductID;				

			// 获取@StockID的参数描述信息
			@param[2] = new SqlParameter("@StockID",
				v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);

			// 设置@StockID的参数方向信息
			@param[2].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;

			@param[2].Value = v_para.StockID;				

			// 获取@SchemeID的参数描述信息
			@param[3] = new SqlParameter("@SchemeID",
				v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);

			// 设置@SchemeID的参数方向信息
			@param[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;

			@param[3].Value = v_para.SchemeID;				

			// 获取@ProductID的参数描述信息
			@param[4] = new SqlParameter("@ProductID",
				v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);

			// 设置@ProductID的参数方向信息
			@param[4].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;

			@param[4].Value = v_para.ProductID;				

			// 获取@SpecID的参数描述信息
			@param[5] = new SqlParameter("@SpecID",
				v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);

			// 设置@SpecID的参数方向信息
			@param[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;

			// Ordinary values like this one are assigned exactly as the parameter object exposes
			// them, with no trimming or empty-to-NULL conversion. Only the two time fields get
			// that treatment.
			@param[5].Value = v_para.SpecID;				

			// 获取@BarCode的参数描述信息
			@param[6] = new SqlParameter("@BarCode",
				v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);

			// 设置@BarCode的参数方向信息
			@param[6].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;

			@param[6].Value = v_para.BarCode;				

			// 获取@GoodsCode的参数描述信息
			@param[7] = new SqlParameter("@GoodsCode",
				v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);

			// 设置@GoodsCode的参数方向信息
			@param[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;

			@param[7].Value = v_para.GoodsCode;				

			// 获取@SpecNo的参数描述信息
			@param[8] = new SqlParameter("@SpecNo",
				v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);

			// 设置@SpecNo的参数方向信息
			@param[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;

			@param[8].Value = v_para.SpecNo;				

			// 获取@Color的参数描述信息
			@param[9] = new SqlParameter("@Color",
				v_para.ParaDescription["Color", ParameterDirection.Input].DataType);

			// 设置@Color的参数方向信息
			@param[9].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;

			@param[9].Value = v_para.Color;				

			// 获取@CustGoodsCode的参数描述信息
			@param[10] = new SqlParameter("@CustGoodsCode",
				v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);

			// 设置@CustGoodsCode的参数方向信息
			@param[10].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;

			@param[10].Value = v_para.CustGoodsCode;				

			// 获取@GoodsCName的参数描述信息
			@param[11] = new SqlParameter("@GoodsCName",
				v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);

			// 设置@GoodsCName的参数方向信息
			@param[11].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;

			@param[11].Value = v_para.GoodsCName;				

			// 获取@GoodsEName的参数描述信息
			@param[12] = new SqlParameter("@GoodsEName",
				v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);

			// 设置@GoodsEName的参数方向信息
			@param[12].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;

			@param[12].Value = v_para.GoodsEName;				

			// 获取@GoodsSpec的参数描述信息
			@param[13] = new SqlParameter("@GoodsSpec",
				v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);

			// 设置@GoodsSpec的参数方向信息
			@param[13].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;

			@param[13].Value = v_para.GoodsSpec;				

			// 获取@GoodsNum的参数描述信息
			@param[14] = new SqlParameter("@GoodsNum",
				v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);

			// 设置@GoodsNum的参数方向信息
			@param[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;

			// Quantity and measurement values go through unchanged. Any conversion to the declared
			// SQL type happens in SqlClient when the command executes, so a value that does not
			// fit the type fails there and lands in the catch block.
			@param[14].Value = v_para.GoodsNum;				

			// 获取@GoodsUnit的参数描述信息
			@param[15] = new SqlParameter("@GoodsUnit",
				v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);

			// 设置@GoodsUnit的参数方向信息
			@param[15].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;

			@param[15].Value = v_para.GoodsUnit;				

			// 获取@GoodsBulk的参数描述信息
			@param[16] = new SqlParameter("@GoodsBulk",
				v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);

			// 设置@GoodsBulk的参数方向信息
			@param[16].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;

			@param[16].Value = v_para.GoodsBulk;				

			// 获取@TotalBulk的参数描述信息
			@param[17] = new SqlParameter("@TotalBulk",
				v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);

			// 设置@TotalBulk的参数方向信息
			@param[17].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;

			@param[17].Value = v_para.TotalBulk;				

			// 获取@NumPerPiece的参数描述信息
			@param[18] = new SqlParameter("@NumPerPiece",
				v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);

			// 设置@NumPerPiece的参数方向信息
			@param[18].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;

			@param[18].Value = v_para.NumPerPiece;				

			// 获取@GrossWeight的参数描述信息
			@param[19] = new SqlParameter("@GrossWeight",
				v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);

			// 设置@GrossWeight的参数方向信息
			@param[19].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;

			@param[19].Value = v_para.GrossWeight;				

			// 获取@NetWeight的参数描述信息
			@param[20] = new SqlParameter("@NetWeight",
				v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);

			// 设置@NetWeight的参数方向信息
			@param[20].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;

			@param[20].Value = v_para.NetWeight;				

			// 获取@TotalGross的参数描述信息
			@param[21] = new SqlParameter("@TotalGross",
				v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType);

			// 设置@TotalGross的参数方向信息
			@param[21].Direction = v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;

			@param[21].Value = v_para.TotalGross;				

			// 获取@PieceNum的参数描述信息
			@param[22] = new SqlParameter("@PieceNum",
				v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);

			// 设置@PieceNum的参数方向信息
			@param[22].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;

			@param[22].Value = v_para.PieceNum;				

			// 获取@TotalNet的参数描述信息
			@param[23] = new SqlParameter("@TotalNet",
				v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType);

			// 设置@TotalNet的参数方向信息
			@param[23].Direction = v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;

			@param[23].Value = v_para.TotalNet;				

			// 获取@SortID的参数描述信息
			@param[24] = new SqlParameter("@SortID",
				v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);

			// 设置@SortID的参数方向信息
			@param[24].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;

			@param[24].Value = v_para.SortID;				

			// 获取@CreateTime的参数描述信息
			@param[25] = new SqlParameter("@CreateTime",
				v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);

			// 设置@CreateTime的参数方向信息
			@param[25].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;


			// A time that is blank after trimming, or that contains the date marker in this
			// condition anywhere in the string, is sent as SQL NULL. For example, "   " trims to
			// "" and becomes NULL. A null CreateTime would throw here, before any try block, so
			// that exception reaches the caller without a rollback by this method.
			if ( v_para.CreateTime.Trim() == "" ||  v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
			{
				// DBNull.Value sends an explicit SQL NULL. A plain null Value would instead make
				// SqlClient treat the parameter as not supplied.
				@param[25].Value = DBNull.Value;
			}
			else
			{
				// The untrimmed original string is passed, and SqlClient converts it to the
				// parameter's DataType at execution time.
				@param[25].Value = v_para.CreateTime;
			}

			// 获取@PartsID的参数描述信息
			@param[26] = new SqlParameter("@PartsID",
				v_para.ParaDescription["PartsID", ParameterDirection.Input].DataType);

			// 设置@PartsID的参数方向信息
			@param[26].Direction = v_para.ParaDescription["PartsID", ParameterDirection.Input].IoType;

			// Indices are positional. Inserting or removing a parameter shifts every later index,
			// so the 76-slot array size and the 76+1 copy sizes below must change together.
			@param[26].Value = v_para.PartsID;				

			// 获取@EditTime的参数描述信息
			@param[27] = new SqlParameter("@EditTime",
				v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);

			// 设置@EditTime的参数方向信息
			@param[27].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;


			// Same blank-or-marker rule as CreateTime: a blank or marked EditTime becomes SQL
			// NULL, and a null EditTime throws before execution.
			if ( v_para.EditTime.Trim() == "" ||  v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
			{
				@param[27].Value = DBNull.Value;
			}
			else
			{
				@param[27].Value = v_para.EditTime;
			}

			// 获取@OldNum的参数描述信息
			@param[28] = new SqlParameter("@OldNum",
				v_para.ParaDescription["OldNum", ParameterDirection.Input].DataType);

			// 设置@OldNum的参数方向信息
			@param[28].Direction = v_para.ParaDescription["OldNum", ParameterDirection.Input].IoType;

			@param[28].Value = v_para.OldNum;				

			// 获取@InNum的参数描述信息
			@param[29] = new SqlParameter("@InNum",
				v_para.ParaDescription["InNum", ParameterDirection.Input].DataType);

			// 设置@InNum的参数方向信息
			@param[29].Direction = v_para.ParaDescription["InNum", ParameterDirection.Input].IoType;

			@param[29].Value = v_para.InNum;				

			// 获取@Status的参数描述信息
			@param[30] = new SqlParameter("@Status",
				v_para.ParaDescription["Status", ParameterDirection.Input].DataType);

			// 设置@Status的参数方向信息
			@param[30].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;

			@param[30].Value = v_para.Status;				

			// 获取@ContractID的参数描述信息
			@param[31] = new SqlParameter("@ContractID",
				v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);

			// 设置@ContractID的参数方向信息
			@param[31].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;

			@param[31].Value = v_para.ContractID;				

			// 获取@ShipNum的参数描述信息
			@param[32] = new SqlParameter("@ShipNum",
				v_para.ParaDescription["ShipNum", ParameterDirection.Input].DataType);

			// 设置@ShipNum的参数方向信息
			@param[32].Direction = v_para.ParaDescription["ShipNum", ParameterDirection.Input].IoType;

			@param[32].Value = v_para.ShipNum;				

			// 获取@OuterPackageUnit的参数描述信息
			@param[33] = new SqlParameter("@OuterPackageUnit",
				v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);

			// 设置@OuterPackageUnit的参数方向信息
			@param[33].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;

			@param[33].Value = v_para.OuterPackageUnit;				

			// 获取@UnitPrice的参数描述信息
			@param[34] = new SqlParameter("@UnitPrice",
				v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);

			// 设置@UnitPrice的参数方向信息
			@param[34].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;

			@param[34].Value = v_para.UnitPrice;				

			// 获取@ContractProductID的参数描述信息
			@param[35] = new SqlParameter("@ContractProductID",
				v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType);

			// 设置@ContractProductID的参数方向信息
			@param[35].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;

			@param[35].Value = v_para.ContractProductID;				

			// 获取@ContractNo的参数描述信息
			@param[36] = new SqlParameter("@ContractNo",
				v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);

			// 设置@ContractNo的参数方向信息
			@param[36].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;

			@param[36].Value = v_para.ContractNo;				

			// 获取@DetailType的参数描述信息
			@param[37] = new SqlParameter("@DetailType",
				v_para.ParaDescription["DetailType", ParameterDirection.Input].DataType);

			// 设置@DetailType的参数方向信息
			@param[37].Direction = v_para.ParaDescription["DetailType", ParameterDirection.Input].IoType;

			@param[37].Value = v_para.DetailType;				

			// 获取@TotalPrice的参数描述信息
			@param[38] = new SqlParameter("@TotalPrice",
				v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);

			// 设置@TotalPrice的参数方向信息
			@param[38].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;

			@param[38].Value = v_para.TotalPrice;				

			// 获取@InvoiceRate的参数描述信息
			@param[39] = new SqlParameter("@InvoiceRate",
				v_para.ParaDescription["InvoiceRate", ParameterDirection.Input].DataType);

			// 设置@InvoiceRate的参数方向信息
			@param[39].Direction = v_para.ParaDescription["InvoiceRate", ParameterDirection.Input].IoType;

			@param[39].Value = v_para.InvoiceRate;				

			// 获取@OuterSize的参数描述信息
			@param[40] = new SqlParameter("@OuterSize",
				v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);

			// 设置@OuterSize的参数方向信息
			@param[40].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;

			@param[40].Value = v_para.OuterSize;				

			// 获取@DetailID的参数描述信息
			@param[41] = new SqlParameter("@DetailID",
				v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType);

			// 设置@DetailID的参数方向信息
			@param[41].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;

			@param[41].Value = v_para.DetailID;				

			// 获取@TypeID的参数描述信息
			@param[42] = new SqlParameter("@TypeID",
				v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);

			// 设置@TypeID的参数方向信息
			@param[42].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;

			@param[42].Value = v_para.TypeID;				

			// 获取@OuterLength的参数描述信息
			@param[43] = new SqlParameter("@OuterLength",
				v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);

			// 设置@OuterLength的参数方向信息
			@param[43].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;

			@param[43].Value = v_para.OuterLength;				

			// 获取@OuterWidth的参数描述信息
			@param[44] = new SqlParameter("@OuterWidth",
				v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);

			// 设置@OuterWidth的参数方向信息
			@param[44].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;

			@param[44].Value = v_para.OuterWidth;				

			// 获取@OuterHeight的参数描述信息
			@param[45] = new SqlParameter("@OuterHeight",
				v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);

			// 设置@OuterHeight的参数方向信息
			@param[45].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;

			@param[45].Value = v_para.OuterHeight;				

			// 获取@OuterPiece的参数描述信息
			@param[46] = new SqlParameter("@OuterPiece",
				v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);

			// 设置@OuterPiece的参数方向信息
			@param[46].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;

			@param[46].Value = v_para.OuterPiece;				

			// 获取@GoodsCDesc的参数描述信息
			@param[47] = new SqlParameter("@GoodsCDesc",
				v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);

			// 设置@GoodsCDesc的参数方向信息
			@param[47].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;

			@param[47].Value = v_para.GoodsCDesc;				

			// 获取@GoodsEDesc的参数描述信息
			@param[48] = new SqlParameter("@GoodsEDesc",
				v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);

			// 设置@GoodsEDesc的参数方向信息
			@param[48].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;

			@param[48].Value = v_para.GoodsEDesc;				

			// 获取@PackageDesc的参数描述信息
			@param[49] = new SqlParameter("@PackageDesc",
				v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);

			// 设置@PackageDesc的参数方向信息
			@param[49].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;

			@param[49].Value = v_para.PackageDesc;				

			// 获取@LotNo的参数描述信息
			@param[50] = new SqlParameter("@LotNo",
				v_para.ParaDescription["LotNo", ParameterDirection.Input].DataType);

			// 设置@LotNo的参数方向信息
			@param[50].Direction = v_para.ParaDescription["LotNo", ParameterDirection.Input].IoType;

			@param[50].Value = v_para.LotNo;				

			// 获取@SKUNo的参数描述信息
			@param[51] = new SqlParameter("@SKUNo",
				v_para.ParaDescription["SKUNo", ParameterDirection.Input].DataType);

			// 设置@SKUNo的参数方向信息
			@param[51].Direction = v_para.ParaDescription["SKUNo", ParameterDirection.Input].IoType;

			@param[51].Value = v_para.SKUNo;				

			// 获取@RecGuid的参数描述信息
			@param[52] = new SqlParameter("@RecGuid",
				v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);

			// 设置@RecGuid的参数方向信息
			@param[52].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;

			// The identifier values for the record, spec and source are passed through unchanged,
			// just like the numeric IDs.
			@param[52].Value = v_para.RecGuid;				

			// 获取@SpecGuid的参数描述信息
			@param[53] = new SqlParameter("@SpecGuid",
				v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);

			// 设置@SpecGuid的参数方向信息
			@param[53].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;

			@param[53].Value = v_para.SpecGuid;				

			// 获取@SourceGuid的参数描述信息
			@param[54] = new SqlParameter("@SourceGuid",
				v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);

			// 设置@SourceGuid的参数方向信息
			@param[54].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;

			@param[54].Value = v_para.SourceGuid;				

			// 获取@LineColor的参数描述信息
			@param[55] = new SqlParameter("@LineColor",
				v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);

			// 设置@LineColor的参数方向信息
			@param[55].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;

			@param[55].Value = v_para.LineColor;				

			// 获取@SupplyerID的参数描述信息
			@param[56] = new SqlParameter("@SupplyerID",
				v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);

			// 设置@SupplyerID的参数方向信息
			@param[56].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;

			@param[56].Value = v_para.SupplyerID;				

			// 获取@PartsInfoPlanID的参数描述信息
			@param[57] = new SqlParameter("@PartsInfoPlanID",
				v_para.ParaDescription["PartsInfoPlanID", ParameterDirection.Input].DataType);

			// 设置@PartsInfoPlanID的参数方向信息
			@param[57].Direction = v_para.ParaDescription["PartsInfoPlanID", ParameterDirection.Input].IoType;

			@param[57].Value = v_para.PartsInfoPlanID;				

			// 获取@ImportType的参数描述信息
			@param[58] = new SqlParameter("@ImportType",
				v_para.ParaDescription["ImportType", ParameterDirection.Input].DataType);

			// 设置@ImportType的参数方向信息
			@param[58].Direction = v_para.ParaDescription["ImportType", ParameterDirection.Input].IoType;

			@param[58].Value = v_para.ImportType;				

			// 获取@StockUnit的参数描述信息
			@param[59] = new SqlParameter("@StockUnit",
				v_para.ParaDescription["StockUnit", ParameterDirection.Input].DataType);

			// 设置@StockUnit的参数方向信息
			@param[59].Direction = v_para.ParaDescription["StockUnit", ParameterDirection.Input].IoType;

			@param[59].Value = v_para.StockUnit;				

			// 获取@StockUnitQty的参数描述信息
			@param[60] = new SqlParameter("@StockUnitQty",
				v_para.ParaDescription["StockUnitQty", ParameterDirection.Input].DataType);

			// 设置@StockUnitQty的参数方向信息
			@param[60].Direction = v_para.ParaDescription["StockUnitQty", ParameterDirection.Input].IoType;

			@param[60].Value = v_para.StockUnitQty;				

			// 获取@UnitGroup的参数描述信息
			@param[61] = new SqlParameter("@UnitGroup",
				v_para.ParaDescription["UnitGroup", ParameterDirection.Input].DataType);

			// 设置@UnitGroup的参数方向信息
			@param[61].Direction = v_para.ParaDescription["UnitGroup", ParameterDirection.Input].IoType;

			@param[61].Value = v_para.UnitGroup;				

			// 获取@UnitRate的参数描述信息
			@param[62] = new SqlParameter("@UnitRate",
				v_para.ParaDescription["UnitRate", ParameterDirection.Input].DataType);

			// 设置@UnitRate的参数方向信息
			@param[62].Direction = v_para.ParaDescription["UnitRate", ParameterDirection.Input].IoType;

			@param[62].Value = v_para.UnitRate;				

			// 获取@ContractType的参数描述信息
			@param[63] = new SqlParameter("@ContractType",
				v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);

			// 设置@ContractType的参数方向信息
			@param[63].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType;

			@param[63].Value = v_para.ContractType;				

			// 获取@SupplyGoodsCode的参数描述信息
			@param[64] = new SqlParameter("@SupplyGoodsCode",
				v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].DataType);

			// 设置@SupplyGoodsCode的参数方向信息
			@param[64].Direction = v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].IoType;

			@param[64].Value = v_para.SupplyGoodsCode;				

			// 获取@LevelID1的参数描述信息
			@param[65] = new SqlParameter("@LevelID1",
				v_para.ParaDescription["LevelID1", ParameterDirection.Input].DataType);

			// 设置@LevelID1的参数方向信息
			@param[65].Direction = v_para.ParaDescription["LevelID1", ParameterDirection.Input].IoType;

			@param[65].Value = v_para.LevelID1;				

			// 获取@LevelID2的参数描述信息
			@param[66] = new SqlParameter("@LevelID2",
				v_para.ParaDescription["LevelID2", ParameterDirection.Input].DataType);

			// 设置@LevelID2的参数方向信息
			@param[66].Direction = v_para.ParaDescription["LevelID2", ParameterDirection.Input].IoType;

			@param[66].Value = v_para.LevelID2;				

			// 获取@LevelID3的参数描述信息
			@param[67] = new SqlParameter("@LevelID3",
				v_para.ParaDescription["LevelID3", ParameterDirection.Input].DataType);

			// 设置@LevelID3的参数方向信息
			@param[67].Direction = v_para.ParaDescription["LevelID3", ParameterDirection.Input].IoType;

			@param[67].Value = v_para.LevelID3;				

			// 获取@LevelID4的参数描述信息
			@param[68] = new SqlParameter("@LevelID4",
				v_para.ParaDescription["LevelID4", ParameterDirection.Input].DataType);

			// 设置@LevelID4的参数方向信息
			@param[68].Direction = v_para.ParaDescription["LevelID4", ParameterDirection.Input].IoType;

			@param[68].Value = v_para.LevelID4;				

			// 获取@LevelID5的参数描述信息
			@param[69] = new SqlParameter("@LevelID5",
				v_para.ParaDescription["LevelID5", ParameterDirection.Input].DataType);

			// 设置@LevelID5的参数方向信息
			@param[69].Direction = v_para.ParaDescription["LevelID5", ParameterDirection.Input].IoType;

			@param[69].Value = v_para.LevelID5;				

			// 获取@ProCustOpCode的参数描述信息
			@param[70] = new SqlParameter("@ProCustOpCode",
				v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].DataType);

			// 设置@ProCustOpCode的参数方向信息
			@param[70].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;

			@param[70].Value = v_para.ProCustOpCode;				

			// 获取@ProOrganizeID的参数描述信息
			@param[71] = new SqlParameter("@ProOrganizeID",
				v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].DataType);

			// 设置@ProOrganizeID的参数方向信息
			@param[71].Direction = v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].IoType;

			@param[71].Value = v_para.ProOrganizeID;				

			// 获取@InCompanyID的参数描述信息
			@param[72] = new SqlParameter("@InCompanyID",
				v_para.ParaDescription["InCompanyID", ParameterDirection.Input].DataType);

			// 设置@InCompanyID的参数方向信息
			@param[72].Direction = v_para.ParaDescription["InCompanyID", ParameterDirection.Input].IoType;

			@param[72].Value = v_para.InCompanyID;				

			// 获取@OutCompanyID的参数描述信息
			@param[73] = new SqlParameter("@OutCompanyID",
				v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].DataType);

			// 设置@OutCompanyID的参数方向信息
			@param[73].Direction = v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].IoType;

			@param[73].Value = v_para.OutCompanyID;				

			// 获取@HandContractProductID的参数描述信息
			@param[74] = new SqlParameter("@HandContractProductID",
				v_para.ParaDescription["HandContractProductID", ParameterDirection.Input].DataType);

			// 设置@HandContractProductID的参数方向信息
			@param[74].Direction = v_para.ParaDescription["HandContractProductID", ParameterDirection.Input].IoType;

			@param[74].Value = v_para.HandContractProductID;				

			// 获取@HandProductDesc的参数描述信息
			@param[75] = new SqlParameter("@HandProductDesc",
				v_para.ParaDescription["HandProductDesc", ParameterDirection.Input].DataType);

			// 设置@HandProductDesc的参数方向信息
			@param[75].Direction = v_para.ParaDescription["HandProductDesc", ParameterDirection.Input].IoType;

			// Index 75 is the last slot of the 76-element array. After this line every element is
			// non-null, which the offset copy below relies on.
			@param[75].Value = v_para.HandProductDesc;				


  			// The add path builds its parameter copy inside the try block, while the edit path
  			// builds its copy outside one. A failure while copying is therefore caught only on the
  			// add path.
  			if (isAdd) {
				try { 
					// One extra slot makes room for the return-value parameter at index 0 ahead of
					// the 76 procedure parameters.
					SqlParameter[] @param_del = new SqlParameter[76+1];
					// @param always has 76 elements at this point, so this check always holds and
					// the copy always runs.
					if (@param.Length > 0) 
					{
						// Copies starting at destination index 1. @EditMode moves from index 0 to
						// 1, and @HandProductDesc moves from 75 to 76. The same SqlParameter
						// objects are placed in both arrays.
						@param.CopyTo(@param_del,1);
					}
					// Slot 0 captures the procedure's integer RETURN value. Its ReturnValue
					// direction means no input value is sent for it.
					@param_del[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					@param_del[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the procedure's rows as the DataTable and writes
					// status information into opStatus by reference. It runs on the caller's
					// connection and transaction.
					result = CSqlServerDataQueryAcess.Instance().Run(
									"FTSP_110005",
									@param_del,
									v_connection,
									v_transaction,
									ref opStatus);
				}
				catch(Exception e) 
				{
					// The exception is not rethrown. It becomes a failed result, which triggers
					// the rollback after the branches.
					isRnSuccess = false;
					Msg = e.Message;
				}
			} else {
				// Mirrors the add path's 77-slot layout: the return value sits at index 0 and the
				// 76 copied parameters at indices 1 to 76.
				SqlParameter[] @param_edit = new SqlParameter[76+1];
				if (@param.Length > 0) 
				{
					@param.CopyTo(@param_edit,1);
				}
				// Same integer return-value parameter as on the add path, so the procedure's
				// RETURN value is captured the same way on both paths.
				@param_edit[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					@param_edit[0].Direction = ParameterDirection.ReturnValue;
				try 
				{					
					// The edit accessor returns a Hashtable that replaces opStatus. The result
					// variable keeps the empty DataTable created at the start.
					opStatus = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_110005",
						@param_edit,
						v_connection,
						v_transaction);		
				}
				catch(Exception e) 
				{
					// Same handling as on the add path: the exception becomes a failed result with
					// its message, which leads to the rollback below.
					isRnSuccess = false;
					Msg = e.Message;
				}
			}

			// Packs the outcome of whichever path ran. On failure, result and opStatus hold
			// whatever they had before the exception, which is often the empty initial objects.
			CRunReturn rtn = new CRunReturn(isRnSuccess, Msg,result,opStatus);

			if (!rtn.IsSuccess)
			{
				// A null transaction is allowed and simply skips the rollback. A transaction whose
				// Connection is null has already been committed or rolled back, so Rollback would
				// throw on it.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rollback undoes everything done on this transaction, including work the
					// caller did before calling this method. A later Commit by the caller would
					// then fail.
					v_transaction.Rollback();
				}
			}
			// The method returns even on failure, so callers must check IsSuccess rather than
			// expect an exception.
			return rtn;
		}

		/// <summary>
		/// 此方法执行存储过程FTSP_110006。
		/// </summary>
		/// <param name="v_para">类型:CPara_110006,CStock输入参数集</param>
		public  CRunReturn Run(CPara_110006 v_para)
		{
			CRunReturn rtn;
			// The connection string comes from the CEnvironment singleton. The using block
			// disposes the connection on every exit, including an exception from the inner call.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();	
				// Gives the inner call a live transaction, so its failure rollback and this
				// method's commit both have something to act on.
				SqlTransaction transaction = connection.BeginTransaction();
				// The three-argument overload does all parameter building and execution, and on
				// failure it rolls this transaction back itself.
				rtn = Run(v_para, connection, transaction);
				// Commits only on success. On failure the transaction was already rolled back. If
				// the inner call throws instead, nothing is committed, and disposing the
				// connection discards the open transaction.
				if (rtn.IsSuccess)
				{
					transaction.Commit();					
				}
			}
			// Returns the inner result unchanged, with the same success flag, message, table and
			// status.
			return rtn;
		}

		/// <summary>
		/// 此方法执行存储过程FTSP_110006。
		/// v_para 类型:CPara_110006,CStock输入参数集
		/// </summary>
		public CRunReturn Run(CPara_110006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isAdd = false; 
			DataTable result = new DataTable();
			Hashtable opStatus = new Hashtable();
			bool isRnSuccess = true;
			string Msg = "";

			//构造参数
			SqlParameter[] @param = new SqlParameter[2];			
			// 获取@OperatorType的参数描述信息
			@param[0] = new SqlParameter("@OperatorType",
				v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);

			// 设置@OperatorType的参数方向信息
			@param[0].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;

			// Only two procedure parameters are needed here, so the array holds just these two
			// slots before the return-value slot is added.
			@param[0].Value = v_para.OperatorType;				

			// 获取@StockID的参数描述信息
			@param[1] = new SqlParameter("@StockID",
				v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);

			// 设置@StockID的参数方向信息
			@param[1].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;

			// Index 1 is the last slot of the two-element array, so the offset copy below fills
			// indices 1 and 2 of the three-slot array.
			@param[1].Value = v_para.StockID;				


  			if (isAdd) {
				try { 
					SqlParameter[] @param_del = new SqlParameter[2+1];
					if (@param.Length > 0) 
					{
						@param.CopyTo(@param_del,1);
					}
					@param_del[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					@param_del[0].Direction = ParameterDirection.ReturnValue;

					result = CSqlServerDataQueryAcess.Instance().Run(
									"FTSP_110006",
									@param_del,
									v_connection,
									v_transaction,
									ref opStatus);
				}
				catch(Exception e) 
				{
					isRnSuccess = false;
					Msg = e.Message;
				}
			} else {
				// isAdd is never set in this overload, so execution comes here. The layout is the
				// return value at 0, @OperatorType at 1 and @StockID at 2.
				SqlParameter[] @param_edit = new SqlParameter[2+1];
				if (@param.Length > 0) 
				{
					@param.CopyTo(@param_edit,1);
				}
				// Slot 0 again receives the integer return-value parameter, matching the layout
				// used for FTSP_110005.
				@param_edit[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					@param_edit[0].Direction = ParameterDirection.ReturnValue;
				try 
				{					
					// The status Hashtable returned by the edit accessor becomes opStatus. The
					// DataTable in the result stays empty on this path.
					opStatus = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_110006",
						@param_edit,
						v_connection,
						v_transaction);		
				}
				catch(Exception e) 
				{
					// The exception message is kept and the flag cleared, so the caller, or the
					// one-argument overload, sees a failed result and skips committing.
					isRnSuccess = false;
					Msg = e.Message;
				}
			}

			// Same result packing as for FTSP_110005: flag, message, the empty table and the
			// status hashtable.
			CRunReturn rtn = new CRunReturn(isRnSuccess, Msg,result,opStatus);

			if (!rtn.IsSuccess)
			{
				// Same guard as above: skip a null transaction or one that has already finished.
				// For the one-argument overload this rolls back the transaction it created.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			// The returned IsSuccess is what the one-argument overload tests before committing.
			return rtn;
		}
		#endregion
	}
}
