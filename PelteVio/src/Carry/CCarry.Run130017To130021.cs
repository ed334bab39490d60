/*
 * Sends one record's values to the stored procedure FTSP_130017 inside a transaction supplied by
 * the caller. A second entry point opens its own connection and transaction around a
 * three-argument Run call. The first Run copies seventy-five properties of the parameter object
 * into SqlParameters. Their SQL types and directions come from the object's ParaDescription table,
 * and a return-value parameter is put in front of them. An EditMode of 0 sends the call through
 * the query access layer, and any other mode sends it through the edit access layer. Exceptions
 * from that call become a failed CRunReturn, and the shared transaction is then rolled back if it
 * is still live; the second Run commits only when the result reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;
using EvlaRa.WebAppPlat;
using Memcached.ClientLibrary;

namespace PelteVio.Carry
{
    public partial class CCarry
	{

        /// <summary>
        /// Takes a connection and a transaction owned by the caller and never commits them, so
        /// committing is the caller's job. On failure it rolls the transaction back itself, and
        /// after that the transaction cannot be committed or reused. The returned CRunReturn
        /// bundles the success flag, the exception message, the table from add mode and the
        /// hashtable from the access layer.
        /// </summary>
        public CRunReturn Run(CPara_130017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            			bool isAddMode=false;
			// In edit mode callers get this empty, column-less table rather than null, because
			// only the add-mode branch assigns a new one.
			DataTable compReturnTable=new DataTable();
			// On the add path this hashtable is passed by reference to the query layer. On the
			// edit path it is replaced by the hashtable the edit layer returns, and it stays empty
			// if that call throws.
			Hashtable htReturnPara=new Hashtable();
			bool blnReturn = true;//OPERATE RESULT
			string strReturnMessage = "";//OPERATE MESSAGE
            // The size of 75 means indexes 0 through 74 below must each be filled exactly once.
            // Adding a procedure parameter means raising this size and using the next free index.
            // An unfilled slot would leave a null element in the array handed to the access layer.
            SqlParameter[] ArrPara = new SqlParameter[75];
            // Only an EditMode of exactly 0 selects add mode; every other value, negatives
            // included, takes the edit path below.
            if(v_para.EditMode ==0)
			{
				isAddMode=true;
			}
			// Every block follows the same three steps: the SQL type and direction come from the
			// ParaDescription entry keyed by property name and direction, and the value comes from
			// the matching property. The lookup key has no @; only the SQL parameter name adds it.
			ArrPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            ArrPara[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            // EditMode is also sent to the procedure, so it sees the same mode that picks the
            // access layer below.
            ArrPara[0].Value = v_para.EditMode;
			// This is the only entry looked up under InputOutput rather than Input, so the
			// description table must hold CarryDetailProID under that direction key. The Direction
			// actually assigned is that entry's IoType, whatever it is.
			ArrPara[1] = new SqlParameter("@CarryDetailProID",v_para.ParaDescription["CarryDetailProID",ParameterDirection.InputOutput].DataType);
            ArrPara[1].Direction = v_para.ParaDescription["CarryDetailProID",ParameterDirection.InputOutput].IoType;
            ArrPara[1].Value = v_para.CarryDetailProID;
			ArrPara[2] = new SqlParameter("@CarryDetailId",v_para.ParaDescription["CarryDetailId",ParameterDirection.Input].DataType);
            ArrPara[2].Direction = v_para.ParaDescription["CarryDetailId",ParameterDirection.Input].IoType;
            ArrPara[2].Value = v_para.CarryDetailId;
			ArrPara[3] = new SqlParameter("@SchemeId",v_para.ParaDescription["SchemeId",ParameterDirection.Input].DataType);
            ArrPara[3].Direction = v_para.ParaDescription["SchemeId",ParameterDirection.Input].IoType;
            ArrPara[3].Value = v_para.SchemeId;
			ArrPara[4] = new SqlParameter("@ProductId",v_para.ParaDescription["ProductId",ParameterDirection.Input].DataType);
            ArrPara[4].Direction = v_para.ParaDescription["ProductId",ParameterDirection.Input].IoType;
            ArrPara[4].Value = v_para.ProductId;
			ArrPara[5] = new SqlParameter("@SpecId",v_para.ParaDescription["SpecId",ParameterDirection.Input].DataType);
            ArrPara[5].Direction = v_para.ParaDescription["SpecId",ParameterDirection.Input].IoType;
            ArrPara[5].Value = v_para.SpecId;
			ArrPara[6] = new SqlParameter("@SupplyerId",v_para.ParaDescription["SupplyerId",ParameterDirection.Input].DataType);
            ArrPara[6].Direction = v_para.ParaDescription["SupplyerId",ParameterDirection.Input].IoType;
            ArrPara[6].Value = v_para.SupplyerId;
			// If any of these properties is a reference type left null, ADO.NET sends no value for
			// that parameter rather than SQL NULL. The procedure's default then applies, or the
			// call fails if there is none; DBNull.Value is what produces SQL NULL.
			ArrPara[7] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
            ArrPara[7].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
            ArrPara[7].Value = v_para.SupplyerName;
			ArrPara[8] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
            ArrPara[8].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
            ArrPara[8].Value = v_para.CustGoodsCode;
			ArrPara[9] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
            ArrPara[9].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
            ArrPara[9].Value = v_para.BarCode;
			ArrPara[10] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            ArrPara[10].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
            ArrPara[10].Value = v_para.GoodsCode;
			ArrPara[11] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            ArrPara[11].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
            ArrPara[11].Value = v_para.GoodsCName;
			ArrPara[12] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
            ArrPara[12].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
            ArrPara[12].Value = v_para.GoodsEName;
			ArrPara[13] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
            ArrPara[13].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
            ArrPara[13].Value = v_para.GoodsCDesc;
			ArrPara[14] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
            ArrPara[14].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
            ArrPara[14].Value = v_para.GoodsEDesc;
			ArrPara[15] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
            ArrPara[15].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
            ArrPara[15].Value = v_para.SpecNo;
			ArrPara[16] = new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.Input].DataType);
            ArrPara[16].Direction = v_para.ParaDescription["Color",ParameterDirection.Input].IoType;
            ArrPara[16].Value = v_para.Color;
			ArrPara[17] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
            ArrPara[17].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
            ArrPara[17].Value = v_para.GoodsSpec;
			ArrPara[18] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
            ArrPara[18].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
            ArrPara[18].Value = v_para.GoodsUnit;
			ArrPara[19] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
            ArrPara[19].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
            ArrPara[19].Value = v_para.GoodsNum;
			ArrPara[20] = new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);
            ArrPara[20].Direction = v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
            ArrPara[20].Value = v_para.NumPerPiece;
			ArrPara[21] = new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);
            ArrPara[21].Direction = v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
            ArrPara[21].Value = v_para.PieceNum;
			ArrPara[22] = new SqlParameter("@GoodsWeight",v_para.ParaDescription["GoodsWeight",ParameterDirection.Input].DataType);
            ArrPara[22].Direction = v_para.ParaDescription["GoodsWeight",ParameterDirection.Input].IoType;
            ArrPara[22].Value = v_para.GoodsWeight;
			ArrPara[23] = new SqlParameter("@TotalGross",v_para.ParaDescription["TotalGross",ParameterDirection.Input].DataType);
            ArrPara[23].Direction = v_para.ParaDescription["TotalGross",ParameterDirection.Input].IoType;
            ArrPara[23].Value = v_para.TotalGross;
			ArrPara[24] = new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",ParameterDirection.Input].DataType);
            ArrPara[24].Direction = v_para.ParaDescription["NetWeight",ParameterDirection.Input].IoType;
            ArrPara[24].Value = v_para.NetWeight;
			ArrPara[25] = new SqlParameter("@TotalNet",v_para.ParaDescription["TotalNet",ParameterDirection.Input].DataType);
            ArrPara[25].Direction = v_para.ParaDescription["TotalNet",ParameterDirection.Input].IoType;
            ArrPara[25].Value = v_para.TotalNet;
			ArrPara[26] = new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].DataType);
            ArrPara[26].Direction = v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].IoType;
            ArrPara[26].Value = v_para.GoodsBulk;
			ArrPara[27] = new SqlParameter("@TotalBulk",v_para.ParaDescription["TotalBulk",ParameterDirection.Input].DataType);
            ArrPara[27].Direction = v_para.ParaDescription["TotalBulk",ParameterDirection.Input].IoType;
            ArrPara[27].Value = v_para.TotalBulk;
			ArrPara[28] = new SqlParameter("@GoodsMemo",v_para.ParaDescription["GoodsMemo",ParameterDirection.Input].DataType);
            ArrPara[28].Direction = v_para.ParaDescription["GoodsMemo",ParameterDirection.Input].IoType;
            ArrPara[28].Value = v_para.GoodsMemo;
			ArrPara[29] = new SqlParameter("@SaleProductId",v_para.ParaDescription["SaleProductId",ParameterDirection.Input].DataType);
            ArrPara[29].Direction = v_para.ParaDescription["SaleProductId",ParameterDirection.Input].IoType;
            ArrPara[29].Value = v_para.SaleProductId;
			ArrPara[30] = new SqlParameter("@SaleContractId",v_para.ParaDescription["SaleContractId",ParameterDirection.Input].DataType);
            ArrPara[30].Direction = v_para.ParaDescription["SaleContractId",ParameterDirection.Input].IoType;
            ArrPara[30].Value = v_para.SaleContractId;
			ArrPara[31] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            ArrPara[31].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
            ArrPara[31].Value = v_para.ContractNo;
			ArrPara[32] = new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
            ArrPara[32].Direction = v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
            ArrPara[32].Value = v_para.CustContractNo;
			ArrPara[33] = new SqlParameter("@bIsinspect",v_para.ParaDescription["bIsinspect",ParameterDirection.Input].DataType);
            ArrPara[33].Direction = v_para.ParaDescription["bIsinspect",ParameterDirection.Input].IoType;
            ArrPara[33].Value = v_para.bIsinspect;
			ArrPara[34] = new SqlParameter("@OldGoodsNum",v_para.ParaDescription["OldGoodsNum",ParameterDirection.Input].DataType);
            ArrPara[34].Direction = v_para.ParaDescription["OldGoodsNum",ParameterDirection.Input].IoType;
            ArrPara[34].Value = v_para.OldGoodsNum;
			ArrPara[35] = new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
            ArrPara[35].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
            ArrPara[35].Value = v_para.SourceType;
			ArrPara[36] = new SqlParameter("@SourceId",v_para.ParaDescription["SourceId",ParameterDirection.Input].DataType);
            ArrPara[36].Direction = v_para.ParaDescription["SourceId",ParameterDirection.Input].IoType;
            ArrPara[36].Value = v_para.SourceId;
			ArrPara[37] = new SqlParameter("@SourceProductId",v_para.ParaDescription["SourceProductId",ParameterDirection.Input].DataType);
            ArrPara[37].Direction = v_para.ParaDescription["SourceProductId",ParameterDirection.Input].IoType;
            ArrPara[37].Value = v_para.SourceProductId;
			ArrPara[38] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
            ArrPara[38].Direction = v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
            ArrPara[38].Value = v_para.StockNo;
			ArrPara[39] = new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.Input].DataType);
            ArrPara[39].Direction = v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;
            ArrPara[39].Value = v_para.StockID;
			ArrPara[40] = new SqlParameter("@StockProductID",v_para.ParaDescription["StockProductID",ParameterDirection.Input].DataType);
            ArrPara[40].Direction = v_para.ParaDescription["StockProductID",ParameterDirection.Input].IoType;
            ArrPara[40].Value = v_para.StockProductID;
			ArrPara[41] = new SqlParameter("@LotNo",v_para.ParaDescription["LotNo",ParameterDirection.Input].DataType);
            ArrPara[41].Direction = v_para.ParaDescription["LotNo",ParameterDirection.Input].IoType;
            ArrPara[41].Value = v_para.LotNo;
			ArrPara[42] = new SqlParameter("@SkuNo",v_para.ParaDescription["SkuNo",ParameterDirection.Input].DataType);
            ArrPara[42].Direction = v_para.ParaDescription["SkuNo",ParameterDirection.Input].IoType;
            ArrPara[42].Value = v_para.SkuNo;
			ArrPara[43] = new SqlParameter("@ContractNum",v_para.ParaDescription["ContractNum",ParameterDirection.Input].DataType);
            ArrPara[43].Direction = v_para.ParaDescription["ContractNum",ParameterDirection.Input].IoType;
            ArrPara[43].Value = v_para.ContractNum;
			ArrPara[44] = new SqlParameter("@StockNum",v_para.ParaDescription["StockNum",ParameterDirection.Input].DataType);
            ArrPara[44].Direction = v_para.ParaDescription["StockNum",ParameterDirection.Input].IoType;
            ArrPara[44].Value = v_para.StockNum;
			ArrPara[45] = new SqlParameter("@RakeOffRate",v_para.ParaDescription["RakeOffRate",ParameterDirection.Input].DataType);
            ArrPara[45].Direction = v_para.ParaDescription["RakeOffRate",ParameterDirection.Input].IoType;
            ArrPara[45].Value = v_para.RakeOffRate;
			ArrPara[46] = new SqlParameter("@RakeBFRate",v_para.ParaDescription["RakeBFRate",ParameterDirection.Input].DataType);
            ArrPara[46].Direction = v_para.ParaDescription["RakeBFRate",ParameterDirection.Input].IoType;
            ArrPara[46].Value = v_para.RakeBFRate;
			ArrPara[47] = new SqlParameter("@DiscountRate",v_para.ParaDescription["DiscountRate",ParameterDirection.Input].DataType);
            ArrPara[47].Direction = v_para.ParaDescription["DiscountRate",ParameterDirection.Input].IoType;
            ArrPara[47].Value = v_para.DiscountRate;
			ArrPara[48] = new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType);
            ArrPara[48].Direction = v_para.ParaDescription["UnitPrice",ParameterDirection.Input].IoType;
            ArrPara[48].Value = v_para.UnitPrice;
			ArrPara[49] = new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
            ArrPara[49].Direction = v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
            ArrPara[49].Value = v_para.TotalPrice;
			ArrPara[50] = new SqlParameter("@FCUnitPrice",v_para.ParaDescription["FCUnitPrice",ParameterDirection.Input].DataType);
            ArrPara[50].Direction = v_para.ParaDescription["FCUnitPrice",ParameterDirection.Input].IoType;
            ArrPara[50].Value = v_para.FCUnitPrice;
			ArrPara[51] = new SqlParameter("@FCTotalPrice",v_para.ParaDescription["FCTotalPrice",ParameterDirection.Input].DataType);
            ArrPara[51].Direction = v_para.ParaDescription["FCTotalPrice",ParameterDirection.Input].IoType;
            ArrPara[51].Value = v_para.FCTotalPrice;
			ArrPara[52] = new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType);
            ArrPara[52].Direction = v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;
            ArrPara[52].Value = v_para.OuterLength;
			ArrPara[53] = new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType);
            ArrPara[53].Direction = v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;
            ArrPara[53].Value = v_para.OuterWidth;
			ArrPara[54] = new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType);
            ArrPara[54].Direction = v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;
            ArrPara[54].Value = v_para.OuterHeight;
			ArrPara[55] = new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize",ParameterDirection.Input].DataType);
            ArrPara[55].Direction = v_para.ParaDescription["OuterSize",ParameterDirection.Input].IoType;
            ArrPara[55].Value = v_para.OuterSize;
			ArrPara[56] = new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType);
            ArrPara[56].Direction = v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;
            ArrPara[56].Value = v_para.OuterPiece;
			ArrPara[57] = new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);
            ArrPara[57].Direction = v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
            ArrPara[57].Value = v_para.OuterPackageUnit;
			ArrPara[58] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
            ArrPara[58].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
            ArrPara[58].Value = v_para.ApproveStatus;
			ArrPara[59] = new SqlParameter("@ProCustOpCode",v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].DataType);
            ArrPara[59].Direction = v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].IoType;
            ArrPara[59].Value = v_para.ProCustOpCode;
			ArrPara[60] = new SqlParameter("@ProOrganizeID",v_para.ParaDescription["ProOrganizeID",ParameterDirection.Input].DataType);
            ArrPara[60].Direction = v_para.ParaDescription["ProOrganizeID",ParameterDirection.Input].IoType;
            ArrPara[60].Value = v_para.ProOrganizeID;
			ArrPara[61] = new SqlParameter("@OutCompanyID",v_para.ParaDescription["OutCompanyID",ParameterDirection.Input].DataType);
            ArrPara[61].Direction = v_para.ParaDescription["OutCompanyID",ParameterDirection.Input].IoType;
            ArrPara[61].Value = v_para.OutCompanyID;
			ArrPara[62] = new SqlParameter("@InCompanyID",v_para.ParaDescription["InCompanyID",ParameterDirection.Input].DataType);
            ArrPara[62].Direction = v_para.ParaDescription["InCompanyID",ParameterDirection.Input].IoType;
            ArrPara[62].Value = v_para.InCompanyID;
			ArrPara[63] = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
            ArrPara[63].Direction = v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
            ArrPara[63].Value = v_para.RecGuid;
			ArrPara[64] = new SqlParameter("@SpecGuid",v_para.ParaDescription["SpecGuid",ParameterDirection.Input].DataType);
            ArrPara[64].Direction = v_para.ParaDescription["SpecGuid",ParameterDirection.Input].IoType;
            ArrPara[64].Value = v_para.SpecGuid;
			ArrPara[65] = new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid",ParameterDirection.Input].DataType);
            ArrPara[65].Direction = v_para.ParaDescription["SourceGuid",ParameterDirection.Input].IoType;
            ArrPara[65].Value = v_para.SourceGuid;
			ArrPara[66] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
            ArrPara[66].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
            ArrPara[66].Value = v_para.LineColor;
			ArrPara[67] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
            ArrPara[67].Direction = v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
            ArrPara[67].Value = v_para.SortId;
			ArrPara[68] = new SqlParameter("@CDHsNo",v_para.ParaDescription["CDHsNo",ParameterDirection.Input].DataType);
            ArrPara[68].Direction = v_para.ParaDescription["CDHsNo",ParameterDirection.Input].IoType;
            ArrPara[68].Value = v_para.CDHsNo;
			ArrPara[69] = new SqlParameter("@CDHsName",v_para.ParaDescription["CDHsName",ParameterDirection.Input].DataType);
            ArrPara[69].Direction = v_para.ParaDescription["CDHsName",ParameterDirection.Input].IoType;
            ArrPara[69].Value = v_para.CDHsName;
			ArrPara[70] = new SqlParameter("@CDHsEName",v_para.ParaDescription["CDHsEName",ParameterDirection.Input].DataType);
            ArrPara[70].Direction = v_para.ParaDescription["CDHsEName",ParameterDirection.Input].IoType;
            ArrPara[70].Value = v_para.CDHsEName;
			ArrPara[71] = new SqlParameter("@CDHsUnit",v_para.ParaDescription["CDHsUnit",ParameterDirection.Input].DataType);
            ArrPara[71].Direction = v_para.ParaDescription["CDHsUnit",ParameterDirection.Input].IoType;
            ArrPara[71].Value = v_para.CDHsUnit;
			ArrPara[72] = new SqlParameter("@CDAddRate",v_para.ParaDescription["CDAddRate",ParameterDirection.Input].DataType);
            ArrPara[72].Direction = v_para.ParaDescription["CDAddRate",ParameterDirection.Input].IoType;
            ArrPara[72].Value = v_para.CDAddRate;
			ArrPara[73] = new SqlParameter("@CDBackRate",v_para.ParaDescription["CDBackRate",ParameterDirection.Input].DataType);
            ArrPara[73].Direction = v_para.ParaDescription["CDBackRate",ParameterDirection.Input].IoType;
            ArrPara[73].Value = v_para.CDBackRate;
			// Index 74 is the last slot of the 75-element array, so any parameter added after this
			// point needs a larger array first.
			ArrPara[74] = new SqlParameter("@HsMemo",v_para.ParaDescription["HsMemo",ParameterDirection.Input].DataType);
            ArrPara[74].Direction = v_para.ParaDescription["HsMemo",ParameterDirection.Input].IoType;
            ArrPara[74].Value = v_para.HsMemo;

			// Both branches call the same procedure, FTSP_130017, and the mode only picks the
			// access layer. The query layer returns a result table and can fill the hashtable
			// through ref, while the edit layer returns only the hashtable.
			if(isAddMode)
			{
				// Unlike the edit branch, this branch builds the widened array inside the try, so
				// an exception there also becomes a failed result.
				try
				{
					// The array is one slot longer so the return-value parameter can sit at index
					// 0. With 75 parameters this gives 76 slots: @EditMode moves from index 0 to
					// 1, and @HsMemo moves from 74 to 75.
					SqlParameter[] ArrPara_Temp=new SqlParameter[ArrPara.Length+1];
                    // This is always true here, since ArrPara has 75 elements; the guard would
                    // matter only if the array size were changed to zero.
                    if (ArrPara.Length > 0)
                    {
                        // Array.Copy copies the SqlParameter references, so ArrPara and
                        // ArrPara_Temp hold the same parameter instances.
                        Array.Copy(ArrPara, 0, ArrPara_Temp, 1, ArrPara.Length);
                    }
                    // An Int parameter with ReturnValue direction captures the integer the
                    // procedure passes to RETURN; SQL Server return values are always integers.
                    ArrPara_Temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					ArrPara_Temp[0].Direction = ParameterDirection.ReturnValue;
					// The connection and transaction are passed through, so the procedure runs
					// inside the caller's unit of work. If this throws, compReturnTable keeps the
					// empty table from above.
					compReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_130017",ArrPara_Temp, v_connection, v_transaction, ref htReturnPara);
				}
				catch(Exception eException)
				{
					// Any exception, from the database or the access layer, becomes a failed
					// result that keeps only the exception's Message text.
					blnReturn = false;
					strReturnMessage = eException.Message;
				}
			}
			else
			{
				// This is the same 76-slot layout with the return value first, but it is built
				// outside the try, so an exception here propagates to the caller.
				SqlParameter[] ArrPara_Temp=new SqlParameter[ArrPara.Length+1];
                if (ArrPara.Length > 0)
                {
                    Array.Copy(ArrPara, 0, ArrPara_Temp, 1, ArrPara.Length);
                }
                ArrPara_Temp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				ArrPara_Temp[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit layer's returned hashtable replaces the empty one. No table is
					// produced, so compReturnTable stays empty on this path.
					htReturnPara = CSqlServerDataEditAcess.Instance().Run("FTSP_130017",ArrPara_Temp, v_connection, v_transaction);
				}
				catch(Exception eException)
				{
					// Only the message is kept here; whether the transaction survives is decided
					// by the rollback check below.
					blnReturn = false;
					strReturnMessage = eException.Message;
				}
			}
			// The result is built in both modes and for both outcomes, carrying whatever table and
			// hashtable the chosen branch left.
			CRunReturn runReturn = new CRunReturn(blnReturn,strReturnMessage,compReturnTable,htReturnPara);
			// The rollback runs only when the result reports failure and a transaction was
			// supplied. SqlTransaction.Connection becomes null once a transaction has been
			// committed or rolled back, so this check skips a transaction that has already ended
			// and keeps Rollback from throwing.
			if(!runReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
                // After this the caller's transaction is finished, and calling Commit on it would
                // throw. Callers should check IsSuccess before committing, as the second Run does.
                v_transaction.Rollback();
            }
			// An exception thrown while the parameters were being built never reaches this point;
			// it propagates to the caller with no result and no rollback.
			return runReturn;
        }

        /// <summary>
        /// This entry point creates and owns its own connection and transaction, so the caller
        /// supplies neither, and the unit of work covers just this one call.
        /// </summary>
        public CRunReturn Run(CPara_130021 v_para)
        {
            // The connection string is read from the CEnvironment singleton at call time, and the
            // using block disposes the connection on every exit, exceptions included.
            using (SqlConnection writeConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                writeConn.Open();
                // BeginTransaction without arguments uses the connection's default isolation
                // level.
                SqlTransaction sqlTransaction = writeConn.BeginTransaction();
                // This resolves to the three-argument Run overload that accepts v_para's type and
                // passes it this method's own connection and transaction.
                CRunReturn runReturn = Run(v_para, writeConn, sqlTransaction);
                // Only a successful result is committed. An uncommitted transaction still pending
                // when the using block disposes the connection is rolled back by SQL Server, so
                // partial writes from a failed run are not kept.
                if(runReturn.IsSuccess)
                {
                    sqlTransaction.Commit();
                }
                // Returning inside the using block still disposes the connection once the result
                // is ready; the transaction is not disposed on its own and ends with the
                // connection.
                return runReturn;
            }
        }
    }
}
