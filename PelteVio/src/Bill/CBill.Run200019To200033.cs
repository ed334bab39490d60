/*
 * Runs the stored procedures FTSP_200019, FTSP_200032 and FTSP_200033 through overloads of Run on
 * the partial class CBill, and wraps each outcome in a CRunReturn that carries the success flag, a
 * message, a table of rows and a hashtable of returned values. The CPara_200019 overload copies 71
 * fields of its parameter object into SqlParameters. It takes each parameter's type and direction
 * from the object's ParaDescription, puts a return-status slot in front, and calls a query access
 * that returns rows when EditMode is 0, or an edit access that returns only a hashtable otherwise.
 * The 200032 and 200033 overloads send only the return-status slot and go through the edit access.
 * The overloads that take just the parameter object open their own connection and transaction,
 * call the three-argument form, and commit only on success. The three-argument forms turn database
 * call exceptions into a failed result and roll back the transaction they were given, so callers
 * check IsSuccess rather than catching.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Bill {
	public partial class CBill {

		/// <param name="v_para">入口参数</param>
		/// <param name="v_connection">连接对象</param>
		/// <param name="v_transaction">事务对象</param>
		public EvlaRa.DataLib.CRunReturn Run(CPara_200019 v_para, SqlConnection v_connection, SqlTransaction v_transaction){
			// Selects the execution path. It stays false unless EditMode is 0 below. When true,
			// the call goes through the query access that returns rows; every other EditMode
			// value, including negative ones, takes the edit access.
			bool bIsNew = false;			
			// Remains an empty table unless the insert path's call returns one, so results from
			// the edit path always carry zero rows.
			DataTable rsData = new DataTable();
			// Starts empty and is handed to the data access layer. On the edit path the returned
			// hashtable replaces it, and if that call throws, this empty instance is what the
			// result carries.
			Hashtable htReturnPara = new Hashtable();
			// bReturn and sReturnMsg switch to false and the exception text only when the stored
			// procedure call throws. They become IsSuccess and the message of the returned
			// CRunReturn.
			bool bReturn = true;
			string sReturnMsg = "";

			//构造参数: Array of SqlParameter。
			SqlParameter[] paraArr = new SqlParameter[71];
            // Only an EditMode of exactly 0 marks a new record. For example, EditMode 0 sets
            // bIsNew true and runs FTSP_200019 through the query access, while EditMode 1 or 2
            // runs the same procedure through the edit access.
            if (v_para.EditMode == 0)
            {
                bIsNew = true;
            }

			// Each entry takes its SqlDbType and direction from ParaDescription, keyed by the
			// field name and an expected direction, and takes its value from the same-named
			// property of v_para. The array index fixes the order, and every entry moves one
			// position later once the return slot is put in front below.
			paraArr[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);  
			paraArr[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;   
			paraArr[0].Value=v_para.EditMode;

			// DeclareProductID is the one field looked up under InputOutput instead of Input, so
			// ParaDescription must hold its descriptor under that direction for the type and
			// direction used here to match.
			paraArr[1]=new SqlParameter("@DeclareProductID",v_para.ParaDescription["DeclareProductID",ParameterDirection.InputOutput].DataType);  
			paraArr[1].Direction=v_para.ParaDescription["DeclareProductID",ParameterDirection.InputOutput].IoType;   
			paraArr[1].Value=v_para.DeclareProductID;

			paraArr[2]=new SqlParameter("@DeclareID",v_para.ParaDescription["DeclareID",ParameterDirection.Input].DataType);  
			paraArr[2].Direction=v_para.ParaDescription["DeclareID",ParameterDirection.Input].IoType;   
			paraArr[2].Value=v_para.DeclareID;

			paraArr[3]=new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);  
			paraArr[3].Direction=v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;   
			paraArr[3].Value=v_para.SchemeID;

			paraArr[4]=new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);  
			paraArr[4].Direction=v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;   
			paraArr[4].Value=v_para.ProductID;

			paraArr[5]=new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);  
			paraArr[5].Direction=v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;   
			paraArr[5].Value=v_para.SpecID;

			paraArr[6]=new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);  
			paraArr[6].Direction=v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;   
			paraArr[6].Value=v_para.BarCode;

			paraArr[7]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);  
			paraArr[7].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;   
			paraArr[7].Value=v_para.GoodsCode;

			paraArr[8]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);  
			paraArr[8].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;   
			paraArr[8].Value=v_para.SpecNo;

			paraArr[9]=new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);  
			paraArr[9].Direction=v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;   
			paraArr[9].Value=v_para.CustGoodsCode;

			paraArr[10]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);  
			paraArr[10].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;   
			paraArr[10].Value=v_para.GoodsCName;

			paraArr[11]=new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);  
			paraArr[11].Direction=v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;   
			paraArr[11].Value=v_para.GoodsEName;

			paraArr[12]=new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);  
			paraArr[12].Direction=v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;   
			paraArr[12].Value=v_para.GoodsCDesc;

			paraArr[13]=new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);  
			paraArr[13].Direction=v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;   
			paraArr[13].Value=v_para.GoodsEDesc;

			paraArr[14]=new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);  
			paraArr[14].Direction=v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;   
			paraArr[14].Value=v_para.GoodsSpec;

			paraArr[15]=new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);  
			paraArr[15].Direction=v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;   
			paraArr[15].Value=v_para.GoodsUnit;

			paraArr[16]=new SqlParameter("@PackageDesc",v_para.ParaDescription["PackageDesc",ParameterDirection.Input].DataType);  
			paraArr[16].Direction=v_para.ParaDescription["PackageDesc",ParameterDirection.Input].IoType;   
			paraArr[16].Value=v_para.PackageDesc;

			// The quantity, bulk and weight fields below are passed through as given. No totals
			// are computed here, so values such as TotalBulk or TotalGross must already be
			// consistent when they arrive in v_para.
			paraArr[17]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);  
			paraArr[17].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;   
			paraArr[17].Value=v_para.GoodsNum;

			paraArr[18]=new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);  
			paraArr[18].Direction=v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;   
			paraArr[18].Value=v_para.NumPerPiece;

			paraArr[19]=new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);  
			paraArr[19].Direction=v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;   
			paraArr[19].Value=v_para.PieceNum;

			paraArr[20]=new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].DataType);  
			paraArr[20].Direction=v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].IoType;   
			paraArr[20].Value=v_para.GoodsBulk;

			paraArr[21]=new SqlParameter("@TotalBulk",v_para.ParaDescription["TotalBulk",ParameterDirection.Input].DataType);  
			paraArr[21].Direction=v_para.ParaDescription["TotalBulk",ParameterDirection.Input].IoType;   
			paraArr[21].Value=v_para.TotalBulk;

			paraArr[22]=new SqlParameter("@TotalGross",v_para.ParaDescription["TotalGross",ParameterDirection.Input].DataType);  
			paraArr[22].Direction=v_para.ParaDescription["TotalGross",ParameterDirection.Input].IoType;   
			paraArr[22].Value=v_para.TotalGross;

			paraArr[23]=new SqlParameter("@TotalNet",v_para.ParaDescription["TotalNet",ParameterDirection.Input].DataType);  
			paraArr[23].Direction=v_para.ParaDescription["TotalNet",ParameterDirection.Input].IoType;   
			paraArr[23].Value=v_para.TotalNet;

			// CreateTime and EditTime are the only fields whose value is filtered before it is
			// sent.
			paraArr[24]=new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);  
			paraArr[24].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;  
			// Sends SQL NULL when the trimmed text is empty or contains 1900-01-01. For example, "
			// " trims to "" and "1900-01-01 00:00:00" matches IndexOf, so both give DBNull. Trim
			// is called directly, so CreateTime must not be null.
			if(v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1){
				paraArr[24].Value=DBNull.Value;
			}
			else{
				// Any other text is assigned as the raw string, and conversion to the declared
				// parameter type happens when the command executes.
				paraArr[24].Value=v_para.CreateTime;
			}

			paraArr[25]=new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);  
			paraArr[25].Direction=v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;   
			// Same rule as CreateTime. Text that is empty after trimming or that contains
			// 1900-01-01 becomes DBNull, and anything else is sent unchanged. EditTime must also
			// be non-null because of the Trim call.
			if(v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1){
				paraArr[25].Value=DBNull.Value;
			}
			else{
				paraArr[25].Value=v_para.EditTime;
			}

			paraArr[26]=new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",ParameterDirection.Input].DataType);  
			paraArr[26].Direction=v_para.ParaDescription["GrossWeight",ParameterDirection.Input].IoType;   
			paraArr[26].Value=v_para.GrossWeight;

			paraArr[27]=new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",ParameterDirection.Input].DataType);  
			paraArr[27].Direction=v_para.ParaDescription["NetWeight",ParameterDirection.Input].IoType;   
			paraArr[27].Value=v_para.NetWeight;

			paraArr[28]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);  
			paraArr[28].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;   
			paraArr[28].Value=v_para.SortID;

			paraArr[29]=new SqlParameter("@BillGoodsName",v_para.ParaDescription["BillGoodsName",ParameterDirection.Input].DataType);  
			paraArr[29].Direction=v_para.ParaDescription["BillGoodsName",ParameterDirection.Input].IoType;   
			paraArr[29].Value=v_para.BillGoodsName;

			paraArr[30]=new SqlParameter("@BillGoodsEName",v_para.ParaDescription["BillGoodsEName",ParameterDirection.Input].DataType);  
			paraArr[30].Direction=v_para.ParaDescription["BillGoodsEName",ParameterDirection.Input].IoType;   
			paraArr[30].Value=v_para.BillGoodsEName;

			paraArr[31]=new SqlParameter("@HSCode",v_para.ParaDescription["HSCode",ParameterDirection.Input].DataType);  
			paraArr[31].Direction=v_para.ParaDescription["HSCode",ParameterDirection.Input].IoType;   
			paraArr[31].Value=v_para.HSCode;

			paraArr[32]=new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType);  
			paraArr[32].Direction=v_para.ParaDescription["Color",ParameterDirection.Input].IoType;   
			paraArr[32].Value=v_para.Color;

			paraArr[33]=new SqlParameter("@SpecGUID",v_para.ParaDescription["SpecGUID",ParameterDirection.Input].DataType);  
			paraArr[33].Direction=v_para.ParaDescription["SpecGUID",ParameterDirection.Input].IoType;   
			paraArr[33].Value=v_para.SpecGUID;

			paraArr[34]=new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType);  
			paraArr[34].Direction=v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;   
			paraArr[34].Value=v_para.OuterLength;

			paraArr[35]=new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType);  
			paraArr[35].Direction=v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;   
			paraArr[35].Value=v_para.OuterWidth;

			paraArr[36]=new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType);  
			paraArr[36].Direction=v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;   
			paraArr[36].Value=v_para.OuterHeight;

			paraArr[37]=new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType);  
			paraArr[37].Direction=v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;   
			paraArr[37].Value=v_para.OuterPiece;

			paraArr[38]=new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);  
			paraArr[38].Direction=v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;   
			paraArr[38].Value=v_para.OuterPackageUnit;

			paraArr[39]=new SqlParameter("@AddRate",v_para.ParaDescription["AddRate",ParameterDirection.Input].DataType);  
			paraArr[39].Direction=v_para.ParaDescription["AddRate",ParameterDirection.Input].IoType;   
			paraArr[39].Value=v_para.AddRate;

			paraArr[40]=new SqlParameter("@BackRate",v_para.ParaDescription["BackRate",ParameterDirection.Input].DataType);  
			paraArr[40].Direction=v_para.ParaDescription["BackRate",ParameterDirection.Input].IoType;   
			paraArr[40].Value=v_para.BackRate;

			paraArr[41]=new SqlParameter("@StockPrice",v_para.ParaDescription["StockPrice",ParameterDirection.Input].DataType);  
			paraArr[41].Direction=v_para.ParaDescription["StockPrice",ParameterDirection.Input].IoType;   
			paraArr[41].Value=v_para.StockPrice;

			paraArr[42]=new SqlParameter("@DeclarePrice",v_para.ParaDescription["DeclarePrice",ParameterDirection.Input].DataType);  
			paraArr[42].Direction=v_para.ParaDescription["DeclarePrice",ParameterDirection.Input].IoType;   
			paraArr[42].Value=v_para.DeclarePrice;

			paraArr[43]=new SqlParameter("@FrgnunitPrice",v_para.ParaDescription["FrgnunitPrice",ParameterDirection.Input].DataType);  
			paraArr[43].Direction=v_para.ParaDescription["FrgnunitPrice",ParameterDirection.Input].IoType;   
			paraArr[43].Value=v_para.FrgnunitPrice;

			paraArr[44]=new SqlParameter("@FrgnTotalPrice",v_para.ParaDescription["FrgnTotalPrice",ParameterDirection.Input].DataType);  
			paraArr[44].Direction=v_para.ParaDescription["FrgnTotalPrice",ParameterDirection.Input].IoType;   
			paraArr[44].Value=v_para.FrgnTotalPrice;

			paraArr[45]=new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType);  
			paraArr[45].Direction=v_para.ParaDescription["UnitPrice",ParameterDirection.Input].IoType;   
			paraArr[45].Value=v_para.UnitPrice;

			paraArr[46]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);  
			paraArr[46].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;   
			paraArr[46].Value=v_para.TotalPrice;

			// The identifier fields from here on (GUIDs, bill, contract, stock, carry, supplier
			// and company ids) are passed straight through with Input direction. Nothing here
			// checks whether they are empty or consistent with each other.
			paraArr[47]=new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);  
			paraArr[47].Direction=v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;   
			paraArr[47].Value=v_para.RecGuid;

			paraArr[48]=new SqlParameter("@SourceGuId",v_para.ParaDescription["SourceGuId",ParameterDirection.Input].DataType);  
			paraArr[48].Direction=v_para.ParaDescription["SourceGuId",ParameterDirection.Input].IoType;   
			paraArr[48].Value=v_para.SourceGuId;

			paraArr[49]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);  
			paraArr[49].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;   
			paraArr[49].Value=v_para.BillID;

			paraArr[50]=new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);  
			paraArr[50].Direction=v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;   
			paraArr[50].Value=v_para.BillNo;

			paraArr[51]=new SqlParameter("@BIllProductId",v_para.ParaDescription["BIllProductId",ParameterDirection.Input].DataType);  
			paraArr[51].Direction=v_para.ParaDescription["BIllProductId",ParameterDirection.Input].IoType;   
			paraArr[51].Value=v_para.BIllProductId;

			paraArr[52]=new SqlParameter("@bIsinspect",v_para.ParaDescription["bIsinspect",ParameterDirection.Input].DataType);  
			paraArr[52].Direction=v_para.ParaDescription["bIsinspect",ParameterDirection.Input].IoType;   
			paraArr[52].Value=v_para.bIsinspect;

			paraArr[53]=new SqlParameter("@SaleContractID",v_para.ParaDescription["SaleContractID",ParameterDirection.Input].DataType);  
			paraArr[53].Direction=v_para.ParaDescription["SaleContractID",ParameterDirection.Input].IoType;   
			paraArr[53].Value=v_para.SaleContractID;

			paraArr[54]=new SqlParameter("@SaleProductID",v_para.ParaDescription["SaleProductID",ParameterDirection.Input].DataType);  
			paraArr[54].Direction=v_para.ParaDescription["SaleProductID",ParameterDirection.Input].IoType;   
			paraArr[54].Value=v_para.SaleProductID;

			paraArr[55]=new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);  
			paraArr[55].Direction=v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;   
			paraArr[55].Value=v_para.CustContractNo;

			paraArr[56]=new SqlParameter("@SaleContractNo",v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].DataType);  
			paraArr[56].Direction=v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].IoType;   
			paraArr[56].Value=v_para.SaleContractNo;

			paraArr[57]=new SqlParameter("@StockType",v_para.ParaDescription["StockType",ParameterDirection.Input].DataType);  
			paraArr[57].Direction=v_para.ParaDescription["StockType",ParameterDirection.Input].IoType;   
			paraArr[57].Value=v_para.StockType;

			paraArr[58]=new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.Input].DataType);  
			paraArr[58].Direction=v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;   
			paraArr[58].Value=v_para.StockID;

			paraArr[59]=new SqlParameter("@StockProductID",v_para.ParaDescription["StockProductID",ParameterDirection.Input].DataType);  
			paraArr[59].Direction=v_para.ParaDescription["StockProductID",ParameterDirection.Input].IoType;   
			paraArr[59].Value=v_para.StockProductID;

			paraArr[60]=new SqlParameter("@CarryID",v_para.ParaDescription["CarryID",ParameterDirection.Input].DataType);  
			paraArr[60].Direction=v_para.ParaDescription["CarryID",ParameterDirection.Input].IoType;   
			paraArr[60].Value=v_para.CarryID;

			paraArr[61]=new SqlParameter("@CarryProductID",v_para.ParaDescription["CarryProductID",ParameterDirection.Input].DataType);  
			paraArr[61].Direction=v_para.ParaDescription["CarryProductID",ParameterDirection.Input].IoType;   
			paraArr[61].Value=v_para.CarryProductID;

			paraArr[62]=new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);  
			paraArr[62].Direction=v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;   
			paraArr[62].Value=v_para.SupplyerID;

			paraArr[63]=new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);  
			paraArr[63].Direction=v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;   
			paraArr[63].Value=v_para.SupplyerName;

			paraArr[64]=new SqlParameter("@ProCustOpCode",v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].DataType);  
			paraArr[64].Direction=v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].IoType;   
			paraArr[64].Value=v_para.ProCustOpCode;

			paraArr[65]=new SqlParameter("@ProOrganizeID",v_para.ParaDescription["ProOrganizeID",ParameterDirection.Input].DataType);  
			paraArr[65].Direction=v_para.ParaDescription["ProOrganizeID",ParameterDirection.Input].IoType;   
			paraArr[65].Value=v_para.ProOrganizeID;

			paraArr[66]=new SqlParameter("@InCompanyID",v_para.ParaDescription["InCompanyID",ParameterDirection.Input].DataType);  
			paraArr[66].Direction=v_para.ParaDescription["InCompanyID",ParameterDirection.Input].IoType;   
			paraArr[66].Value=v_para.InCompanyID;

			paraArr[67]=new SqlParameter("@OutCompanyID",v_para.ParaDescription["OutCompanyID",ParameterDirection.Input].DataType);  
			paraArr[67].Direction=v_para.ParaDescription["OutCompanyID",ParameterDirection.Input].IoType;   
			paraArr[67].Value=v_para.OutCompanyID;

			paraArr[68]=new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);  
			paraArr[68].Direction=v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;   
			paraArr[68].Value=v_para.LineColor;

			paraArr[69]=new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize",ParameterDirection.Input].DataType);  
			paraArr[69].Direction=v_para.ParaDescription["OuterSize",ParameterDirection.Input].IoType;   
			paraArr[69].Value=v_para.OuterSize;

			// Last of the 71 entries, indices 0 to 70. Adding a field means raising both this
			// array's size and the 72-slot size below together, because CopyTo at offset 1 needs
			// room for every entry.
			paraArr[70]=new SqlParameter("@HsMemo",v_para.ParaDescription["HsMemo",ParameterDirection.Input].DataType);  
			paraArr[70].Direction=v_para.ParaDescription["HsMemo",ParameterDirection.Input].IoType;   
			paraArr[70].Value=v_para.HsMemo;

			//组建: para
			if(bIsNew){//insert
				// Insert path. The query access receives the full parameter array and returns a
				// DataTable, and htReturnPara is passed to it by reference.
				try{					
					//获取返回值的变量: @RETURN_VALUE
					SqlParameter[] paraGetRValueArr = new SqlParameter[72];
					// paraArr always has 71 entries at this point, so the copy always runs and
					// places paraArr[i] at slot i + 1. For example, @EditMode lands in slot 1 and
					// @HsMemo in slot 71, which leaves slot 0 free.
					if(paraArr.Length > 0) {
						paraArr.CopyTo(paraGetRValueArr, 1);
					}
					// Slot 0 asks for the procedure's integer return status under the name
					// @tradesysreturn, using ParameterDirection.ReturnValue.
					paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
					//执行SP。
					rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_200019", paraGetRValueArr, v_connection, v_transaction, ref htReturnPara);
										
				}
				catch(Exception ex){
					// Any exception from the call becomes a failed result carrying its message
					// instead of propagating. rsData stays the empty table because the assignment
					// never completes.
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			else{//update
				//获取返回值的变量: @RETURN_VALUE
				SqlParameter[] paraGetRValueArr = new SqlParameter[72];
				// Edit path builds the same layout: the 71 fields in slots 1 to 71 and the return
				// status in slot 0.
				if(paraArr.Length > 0) {
					paraArr.CopyTo(paraGetRValueArr, 1);
				}
				paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
				// The edit access returns only a hashtable, which replaces the empty htReturnPara.
				// No rows are read on this path, so rsData stays empty.
				try{
					//执行SP。
					htReturnPara = CSqlServerDataEditAcess.Instance().Run("FTSP_200019", paraGetRValueArr, v_connection, v_transaction);
					
				}
				catch(Exception ex){
					// As on the insert path, a failure is recorded in bReturn and sReturnMsg
					// rather than thrown.
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			// Return
			EvlaRa.DataLib.CRunReturn oReturn = new EvlaRa.DataLib.CRunReturn(bReturn, sReturnMsg, rsData, htReturnPara);
			// On failure this rolls back the caller's transaction, which also undoes any earlier
			// work the caller did in it. A SqlTransaction that has already been committed or
			// rolled back reports a null Connection, so this check skips it, and a null
			// transaction skips the rollback entirely.
			if(!oReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
				v_transaction.Rollback();
			}
			// A successful result leaves the transaction open. Committing is left to the caller,
			// for example the single-argument overloads.
			return oReturn;
		}
		
		/// <summary>
		/// Self-contained form. It opens a connection from CEnvironment's current connection
		/// string, starts a transaction, runs the three-argument overload inside it, and commits
		/// only if the result reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_200032 v_para){
			EvlaRa.DataLib.CRunReturn oReturn = null;
			// The using block disposes the connection on every exit. Exceptions from opening the
			// connection or beginning the transaction are not caught here and reach the caller.
			using(SqlConnection oConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				oConnection.Open();
				SqlTransaction transaction = oConnection.BeginTransaction();
				oReturn = this.Run(v_para, oConnection, transaction);
				// Commit happens only on success. On failure the inner overload has already rolled
				// back, so there is nothing left to commit.
				if(oReturn.IsSuccess) {
					transaction.Commit();
				}
			}
			// Always the object built by the inner overload, since any exception that escapes
			// skips this return.
			return oReturn;
		}
		/// <summary>
		/// Runs FTSP_200032 with no field parameters, passing only the return-status slot, on the
		/// caller's connection and transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_200032 v_para, SqlConnection v_connection, SqlTransaction v_transaction){
			// bIsNew is never set true in this overload, so control always goes to the edit-access
			// branch below.
			bool bIsNew = false;			
			DataTable rsData = new DataTable();
			Hashtable htReturnPara = new Hashtable();
			bool bReturn = true;
			string sReturnMsg = "";

			//构造参数: Array of SqlParameter。
			SqlParameter[] paraArr = new SqlParameter[0];
			//组建: para
			if(bIsNew){//insert
				try{					
					//获取返回值的变量: @RETURN_VALUE
					SqlParameter[] paraGetRValueArr = new SqlParameter[1];
					if(paraArr.Length > 0) {
						paraArr.CopyTo(paraGetRValueArr, 1);
					}
					paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
					//执行SP。
					rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_200032", paraGetRValueArr, v_connection, v_transaction, ref htReturnPara);
										
				}
				catch(Exception ex){
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			else{//update
				//获取返回值的变量: @RETURN_VALUE
				SqlParameter[] paraGetRValueArr = new SqlParameter[1];
				// With zero field parameters the copy is skipped, leaving a one-element array that
				// holds only the return status set below.
				if(paraArr.Length > 0) {
					paraArr.CopyTo(paraGetRValueArr, 1);
				}
				// Same @tradesysreturn ReturnValue slot as the 200019 call, here the only
				// parameter sent.
				paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
				// Only the hashtable from the edit access is kept. rsData stays an empty table, so
				// the result never carries rows.
				try{
					//执行SP。
					htReturnPara = CSqlServerDataEditAcess.Instance().Run("FTSP_200032", paraGetRValueArr, v_connection, v_transaction);
					
				}
				catch(Exception ex){
					// Exceptions become a failed result with the exception message, which triggers
					// the rollback check below.
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			// Return
			EvlaRa.DataLib.CRunReturn oReturn = new EvlaRa.DataLib.CRunReturn(bReturn, sReturnMsg, rsData, htReturnPara);
			// Same rollback rule as the 200019 overload: a failed call undoes the whole
			// transaction that was passed in, unless it is null or already completed.
			if(!oReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
				v_transaction.Rollback();
			}
			// Returns the result without committing. The single-argument overload or another
			// caller owns the commit.
			return oReturn;
		}
		
		/// <summary>
		/// Same wrapper as for CPara_200032. It opens its own connection and transaction for
		/// FTSP_200033 and commits only when IsSuccess is true.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_200033 v_para){
			EvlaRa.DataLib.CRunReturn oReturn = null;
			// The connection string is read from CEnvironment each time, and the connection is
			// disposed when the using block ends, whether the call succeeded or not.
			using(SqlConnection oConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				oConnection.Open();
				SqlTransaction transaction = oConnection.BeginTransaction();
				oReturn = this.Run(v_para, oConnection, transaction);
				if(oReturn.IsSuccess) {
					transaction.Commit();
				}
			}
			return oReturn;
		}
		/// <summary>
		/// Mirrors the 200032 overload but for FTSP_200033. It sends no field parameters, only the
		/// return slot, and always takes the edit-access path because bIsNew stays false.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_200033 v_para, SqlConnection v_connection, SqlTransaction v_transaction){
			bool bIsNew = false;			
			DataTable rsData = new DataTable();
			Hashtable htReturnPara = new Hashtable();
			bool bReturn = true;
			string sReturnMsg = "";

			//构造参数: Array of SqlParameter。
			SqlParameter[] paraArr = new SqlParameter[0];
			//组建: para
			if(bIsNew){//insert
				try{					
					//获取返回值的变量: @RETURN_VALUE
					SqlParameter[] paraGetRValueArr = new SqlParameter[1];
					if(paraArr.Length > 0) {
						paraArr.CopyTo(paraGetRValueArr, 1);
					}
					paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
					//执行SP。
					rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_200033", paraGetRValueArr, v_connection, v_transaction, ref htReturnPara);
										
				}
				catch(Exception ex){
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			else{//update
				//获取返回值的变量: @RETURN_VALUE
				SqlParameter[] paraGetRValueArr = new SqlParameter[1];
				// paraArr is empty, so the copy is skipped and the one-slot array carries only the
				// return parameter.
				if(paraArr.Length > 0) {
					paraArr.CopyTo(paraGetRValueArr, 1);
				}
				paraGetRValueArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraGetRValueArr[0].Direction = ParameterDirection.ReturnValue;
				// The returned hashtable replaces htReturnPara, and rsData remains the empty table
				// created at the start.
				try{
					//执行SP。
					htReturnPara = CSqlServerDataEditAcess.Instance().Run("FTSP_200033", paraGetRValueArr, v_connection, v_transaction);
					
				}
				catch(Exception ex){
					// A thrown exception is turned into bReturn false plus its message, so it does
					// not propagate to the caller.
					bReturn = false; sReturnMsg = ex.Message;
				}
			}
			// Return
			EvlaRa.DataLib.CRunReturn oReturn = new EvlaRa.DataLib.CRunReturn(bReturn, sReturnMsg, rsData, htReturnPara);
			// On failure, rolls back the transaction it was given if that transaction still has a
			// connection.
			if(!oReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) {
				v_transaction.Rollback();
			}
			// The caller receives the result object and decides whether to commit.
			return oReturn;
		}
	}
}
