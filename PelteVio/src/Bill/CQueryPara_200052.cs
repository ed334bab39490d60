/*
 * Describes the columns of the view vs_BillSettle_Product and turns parameters added to this
 * object into SQL Server queries against that view. The static properties and the private
 * constructor register the same column set: each property builds a fresh CTableColumn on every
 * read, while the constructor fills _arraylist (names in order), _column_list (name to caption)
 * and _list (name to CTableColumn). Callers get an object from Instance, add show columns and
 * where conditions through the Add overloads, then call a Query overload, which reads show and
 * where keys from ParaDescription. The plain Query overloads build a complete select statement and
 * run it. The paged overloads build only the field list, the where text and the sort, and pass
 * them with the page size and index to a paged Run call, handing over the record count by ref. The
 * overloads without a connection open a new SqlConnection from the current connection string and
 * dispose of it when the inner call returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Bill
{
#region 查询参数自动生成类
///<summary>
///此类的功能是：生成查询参数
///</summary>
public  class CQueryPara_200052:CQueryParaBase
{
     #region 属性集声明
            /// <summary>
            /// Each static property returns a new CTableColumn from the column name, a second
            /// argument that is empty or a name, the SQL type name and a number, so two reads of
            /// the same property give two separate objects. The arguments match the entry the
            /// constructor puts into _list under the same name, so a change to one must be repeated
            /// in the other.
            /// </summary>
            static public CTableColumn BillProductID
            {
                get{return (new CTableColumn("BillProductID", "", "Int",1));}
            }
            static public CTableColumn BillID
            {
                get{return (new CTableColumn("BillID", "", "Int",2));}
            }
            static public CTableColumn SchemeID
            {
                get{return (new CTableColumn("SchemeID", "", "Int",3));}
            }
            static public CTableColumn ProductID
            {
                get{return (new CTableColumn("ProductID", "", "Int",4));}
            }
            static public CTableColumn SpecID
            {
                get{return (new CTableColumn("SpecID", "", "Int",5));}
            }
            static public CTableColumn BarCode
            {
                get{return (new CTableColumn("BarCode", "", "VarChar",6));}
            }
            static public CTableColumn GoodsCode
            {
                get{return (new CTableColumn("GoodsCode", "", "VarChar",7));}
            }
            static public CTableColumn SpecNo
            {
                get{return (new CTableColumn("SpecNo", "", "VarChar",8));}
            }
            static public CTableColumn CustGoodsCode
            {
                get{return (new CTableColumn("CustGoodsCode", "", "VarChar",9));}
            }
            static public CTableColumn GoodsCName
            {
                get{return (new CTableColumn("GoodsCName", "", "VarChar",10));}
            }
            static public CTableColumn GoodsEName
            {
                get{return (new CTableColumn("GoodsEName", "", "VarChar",11));}
            }
            static public CTableColumn GoodsCDesc
            {
                get{return (new CTableColumn("GoodsCDesc", "", "VarChar",12));}
            }
            static public CTableColumn GoodsEDesc
            {
                get{return (new CTableColumn("GoodsEDesc", "", "VarChar",13));}
            }
            static public CTableColumn GoodsSpec
            {
                get{return (new CTableColumn("GoodsSpec", "", "VarChar",15));}
            }
            static public CTableColumn GoodsUnit
            {
                // GoodsUnit is one of only three columns, with OuterPackageUnit and Color, whose
                // second argument is not empty; here it is DictNumUnt.
                get{return (new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",18));}
            }
            static public CTableColumn PackageDesc
            {
                get{return (new CTableColumn("PackageDesc", "", "VarChar",20));}
            }
            static public CTableColumn GoodsNum
            {
                get{return (new CTableColumn("GoodsNum", "", "Decimal",22));}
            }
            static public CTableColumn NumPerPiece
            {
                get{return (new CTableColumn("NumPerPiece", "", "Decimal",24));}
            }
            static public CTableColumn PieceNum
            {
                get{return (new CTableColumn("PieceNum", "", "Decimal",25));}
            }
            static public CTableColumn GoodsBulk
            {
                get{return (new CTableColumn("GoodsBulk", "", "Decimal",26));}
            }
            static public CTableColumn TotalBulk
            {
                get{return (new CTableColumn("TotalBulk", "", "Decimal",27));}
            }
            static public CTableColumn GrossWeight
            {
                get{return (new CTableColumn("GrossWeight", "", "Decimal",28));}
            }
            static public CTableColumn CreateTime
            {
                // The last argument is not unique: CreateTime shares 28 with GrossWeight and
                // FrgnTotalPrice, and numbers 29, 30, 31 and 35 are likewise shared, so the number
                // cannot serve as a key for a column.
                get{return (new CTableColumn("CreateTime", "", "DateTime",28));}
            }
            static public CTableColumn FrgnTotalPrice
            {
                get{return (new CTableColumn("FrgnTotalPrice", "", "Decimal",28));}
            }
            static public CTableColumn NetWeight
            {
                get{return (new CTableColumn("NetWeight", "", "Decimal",29));}
            }
            static public CTableColumn EditTime
            {
                get{return (new CTableColumn("EditTime", "", "DateTime",29));}
            }
            static public CTableColumn TotalGross
            {
                get{return (new CTableColumn("TotalGross", "", "Decimal",30));}
            }
            static public CTableColumn FrgnunitPrice
            {
                get{return (new CTableColumn("FrgnunitPrice", "", "Decimal",30));}
            }
            static public CTableColumn TotalNet
            {
                get{return (new CTableColumn("TotalNet", "", "Decimal",31));}
            }
            static public CTableColumn TotalPrice
            {
                get{return (new CTableColumn("TotalPrice", "", "Decimal",31));}
            }
            static public CTableColumn Unitprice
            {
                get{return (new CTableColumn("Unitprice", "", "Decimal",32));}
            }
            static public CTableColumn SortID
            {
                get{return (new CTableColumn("SortID", "", "Int",34));}
            }
            static public CTableColumn Status
            {
                get{return (new CTableColumn("Status", "", "Char",35));}
            }
            static public CTableColumn OuterPackageUnit
            {
                get{return (new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar",35));}
            }
            static public CTableColumn Color
            {
                // Color carries the named second argument DictColor, and its number 35 is the same
                // as that of Status and OuterPackageUnit.
                get{return (new CTableColumn("Color", "DictColor", "VarChar",35));}
            }
            static public CTableColumn SpecGUID
            {
                get{return (new CTableColumn("SpecGUID", "", "Char",36));}
            }
            static public CTableColumn SupplyerID
            {
                get{return (new CTableColumn("SupplyerID", "", "Int",37));}
            }
            static public CTableColumn SupplyerName
            {
                get{return (new CTableColumn("SupplyerName", "", "VarChar",38));}
            }
            static public CTableColumn DeclareId
            {
                get{return (new CTableColumn("DeclareId", "", "Int",39));}
            }
            static public CTableColumn SourceGuId
            {
                get{return (new CTableColumn("SourceGuId", "", "Char",40));}
            }
            static public CTableColumn OuterLength
            {
                get{return (new CTableColumn("OuterLength", "", "Decimal",41));}
            }
            static public CTableColumn OuterWidth
            {
                get{return (new CTableColumn("OuterWidth", "", "Decimal",42));}
            }
            static public CTableColumn DeclareProductID
            {
                get{return (new CTableColumn("DeclareProductID", "", "Int",43));}
            }
            static public CTableColumn RestNum
            {
                get{return (new CTableColumn("RestNum", "", "Decimal",44));}
            }
            static public CTableColumn OuterHeight
            {
                get{return (new CTableColumn("OuterHeight", "", "Decimal",45));}
            }
            static public CTableColumn OuterSize
            {
                get{return (new CTableColumn("OuterSize", "", "VarChar",46));}
            }
            static public CTableColumn OuterPiece
            {
                get{return (new CTableColumn("OuterPiece", "", "Decimal",47));}
            }
            static public CTableColumn SaleContractID
            {
                get{return (new CTableColumn("SaleContractID", "", "Int",48));}
            }
            static public CTableColumn SaleProductID
            {
                get{return (new CTableColumn("SaleProductID", "", "Int",49));}
            }
            static public CTableColumn StockType
            {
                get{return (new CTableColumn("StockType", "", "Char",50));}
            }
            static public CTableColumn StockID
            {
                get{return (new CTableColumn("StockID", "", "Int",51));}
            }
            static public CTableColumn StockProductID
            {
                get{return (new CTableColumn("StockProductID", "", "Int",52));}
            }
            static public CTableColumn CarryID
            {
                get{return (new CTableColumn("CarryID", "", "Int",53));}
            }
            static public CTableColumn CarryProductID
            {
                get{return (new CTableColumn("CarryProductID", "", "Int",54));}
            }
            static public CTableColumn LineColor
            {
                get{return (new CTableColumn("LineColor", "", "Int",55));}
            }
            static public CTableColumn SaleContractNo
            {
                get{return (new CTableColumn("SaleContractNo", "", "VarChar",56));}
            }
            static public CTableColumn ProCustOpCode
            {
                get{return (new CTableColumn("ProCustOpCode", "", "VarChar",57));}
            }
            static public CTableColumn ProOrganizeID
            {
                get{return (new CTableColumn("ProOrganizeID", "", "Int",58));}
            }
            static public CTableColumn InCompanyID
            {
                get{return (new CTableColumn("InCompanyID", "", "Int",59));}
            }
            static public CTableColumn OutCompanyID
            {
                get{return (new CTableColumn("OutCompanyID", "", "Int",60));}
            }
            static public CTableColumn RecGuid
            {
                get{return (new CTableColumn("RecGuid", "", "Char",61));}
            }
            static public CTableColumn CustContractNo
            {
                get{return (new CTableColumn("CustContractNo", "", "VarChar",62));}
            }
            static public CTableColumn ProCustContractNo
            {
                // ProCustContractNo is the last column, numbered 63; the numbers skip 14, 16, 17,
                // 19, 21, 23 and 33, so they are not positions in the column list.
                get{return (new CTableColumn("ProCustContractNo", "", "VarChar",63));}
            }
 
     #endregion
 
			#region 构造函数
			///<summary>
			///构造函数
			///</summary>
            private CQueryPara_200052()
		    {
		        // _propertycollection is the collection the Add overloads put parameters into; it
		        // is set before anything else so the object can take parameters as soon as
		        // Instance returns it.
		        _propertycollection = CQueryParaCollection.Instance();
                _list=new System.Collections.Hashtable();
                _column_list=new System.Collections.Hashtable();
                _arraylist = new System.Collections.ArrayList();
                // _viewname holds the same view name that the Query overloads write literally into
                // their SQL and pass to Run, so renaming the view means changing all of these
                // places.
                _viewname = "vs_BillSettle_Product";
 
            // Each column is registered by three calls in the same order: its name goes into
            // _arraylist, which keeps the registration order, its caption into _column_list, and
            // its CTableColumn into _list, the last two keyed by column name.
            _arraylist.Add("BillProductID");
            // Hashtable.Add throws ArgumentException when the key is already present, so each
            // column name may be registered only once; captions, which are values, may repeat.
            _column_list.Add("BillProductID","自动ID");
            _list.Add("BillProductID",new CTableColumn("BillProductID", "", "Int",1));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","主表ID");
            _list.Add("BillID",new CTableColumn("BillID", "", "Int",2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","产品属性方案");
            _list.Add("SchemeID",new CTableColumn("SchemeID", "", "Int",3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new CTableColumn("ProductID", "", "Int",4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID", "", "Int",5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new CTableColumn("BarCode", "", "VarChar",6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar",7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar",8));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar",9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar",10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar",11));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "", "VarChar",12));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "", "VarChar",13));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "", "VarChar",15));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            // This entry repeats the DictNumUnt argument of the GoodsUnit static property; the two
            // must be changed together.
            _list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",18));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new CTableColumn("PackageDesc", "", "VarChar",20));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum",new CTableColumn("GoodsNum", "", "Decimal",22));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new CTableColumn("NumPerPiece", "", "Decimal",24));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum",new CTableColumn("PieceNum", "", "Decimal",25));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk",new CTableColumn("GoodsBulk", "", "Decimal",26));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new CTableColumn("TotalBulk", "", "Decimal",27));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new CTableColumn("GrossWeight", "", "Decimal",28));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime",28));
            _arraylist.Add("FrgnTotalPrice");
            _column_list.Add("FrgnTotalPrice","总额小计");
            _list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice", "", "Decimal",28));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new CTableColumn("NetWeight", "", "Decimal",29));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime",29));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
            _list.Add("TotalGross",new CTableColumn("TotalGross", "", "Decimal",30));
            _arraylist.Add("FrgnunitPrice");
            _column_list.Add("FrgnunitPrice","单价");
            // FrgnunitPrice and Unitprice share the caption 单价, so the caption alone cannot tell
            // them apart; look them up by column name.
            _list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice", "", "Decimal",30));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
            _list.Add("TotalNet",new CTableColumn("TotalNet", "", "Decimal",31));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","金额");
            _list.Add("TotalPrice",new CTableColumn("TotalPrice", "", "Decimal",31));
            _arraylist.Add("Unitprice");
            _column_list.Add("Unitprice","单价");
            _list.Add("Unitprice",new CTableColumn("Unitprice", "", "Decimal",32));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID", "", "Int",34));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status", "", "Char",35));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar",35));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new CTableColumn("Color", "DictColor", "VarChar",35));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID","规格GUID");
            _list.Add("SpecGUID",new CTableColumn("SpecGUID", "", "Char",36));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","工厂ID");
            _list.Add("SupplyerID",new CTableColumn("SupplyerID", "", "Int",37));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","工厂名称");
            _list.Add("SupplyerName",new CTableColumn("SupplyerName", "", "VarChar",38));
            _arraylist.Add("DeclareId");
            _column_list.Add("DeclareId","报关ID");
            _list.Add("DeclareId",new CTableColumn("DeclareId", "", "Int",39));
            _arraylist.Add("SourceGuId");
            _column_list.Add("SourceGuId","原产品的RecGuID");
            _list.Add("SourceGuId",new CTableColumn("SourceGuId", "", "Char",40));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength","外包装长");
            _list.Add("OuterLength",new CTableColumn("OuterLength", "", "Decimal",41));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth","外包装宽");
            _list.Add("OuterWidth",new CTableColumn("OuterWidth", "", "Decimal",42));
            _arraylist.Add("DeclareProductID");
            _column_list.Add("DeclareProductID","报关产品ID");
            _list.Add("DeclareProductID",new CTableColumn("DeclareProductID", "", "Int",43));
            _arraylist.Add("RestNum");
            _column_list.Add("RestNum","未报关数量");
            _list.Add("RestNum",new CTableColumn("RestNum", "", "Decimal",44));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight","外包装高");
            _list.Add("OuterHeight",new CTableColumn("OuterHeight", "", "Decimal",45));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸(CM)");
            _list.Add("OuterSize",new CTableColumn("OuterSize", "", "VarChar",46));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new CTableColumn("OuterPiece", "", "Decimal",47));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","销售合同ID");
            _list.Add("SaleContractID",new CTableColumn("SaleContractID", "", "Int",48));
            _arraylist.Add("SaleProductID");
            _column_list.Add("SaleProductID","销售样品ID");
            _list.Add("SaleProductID",new CTableColumn("SaleProductID", "", "Int",49));
            _arraylist.Add("StockType");
            _column_list.Add("StockType","采购合同类型");
            _list.Add("StockType",new CTableColumn("StockType", "", "Char",50));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID",new CTableColumn("StockID", "", "Int",51));
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","采购合同样品ID");
            _list.Add("StockProductID",new CTableColumn("StockProductID", "", "Int",52));
            _arraylist.Add("CarryID");
            _column_list.Add("CarryID","出运单ID");
            _list.Add("CarryID",new CTableColumn("CarryID", "", "Int",53));
            _arraylist.Add("CarryProductID");
            _column_list.Add("CarryProductID","出运样品ID");
            _list.Add("CarryProductID",new CTableColumn("CarryProductID", "", "Int",54));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","列表中显示颜色");
            _list.Add("LineColor",new CTableColumn("LineColor", "", "Int",55));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo","销售合同号");
            _list.Add("SaleContractNo",new CTableColumn("SaleContractNo", "", "VarChar",56));
            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode","业务员");
            _list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode", "", "VarChar",57));
            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID","部门");
            _list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID", "", "Int",58));
            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID","内账抬头");
            _list.Add("InCompanyID",new CTableColumn("InCompanyID", "", "Int",59));
            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID","外账抬头");
            _list.Add("OutCompanyID",new CTableColumn("OutCompanyID", "", "Int",60));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","Guid值");
            _list.Add("RecGuid",new CTableColumn("RecGuid", "", "Char",61));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo", "", "VarChar",62));
            _arraylist.Add("ProCustContractNo");
            // ProCustContractNo has the same caption as CustContractNo; only the key in
            // _column_list and _list tells them apart.
            _column_list.Add("ProCustContractNo","客户合同号");
            _list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo", "", "VarChar",63));
 
 
        }
        #endregion
/// <summary>
/// 得到对象
/// </summary>
 /// <returns>CQueryPara_200052</returns>
static public CQueryPara_200052 Instance()
{
  // The constructor is private, so this is the only way to get an object; each call builds a new
  // one and fills all three column tables again.
  return(new CQueryPara_200052());
}

            #region 方法集 
            #region  添加属性
            /// <summary>
            /// 添加查询参数到集合中去
            /// </summary>
            /// <param name="v_columnname">列名</param>
            /// <param name="v_columnvalue">列的值</param>
            /// <param name="v_operation">操作符号 >=,<=,=</param>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            {
                // Wraps the column, the value text and the comparison mark in a where parameter
                // via CQueryWherePara.Instance and adds it to _propertycollection.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }
            /// <summary>
            /// 添加查询参数到集合中去
            /// </summary>
            /// <param name="v_columnname">列名</param>
            /// <param name="v_columnvalue">列的值</param>
            /// <param name="v_operation">操作符号 >=,<=,=</param>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                // Same as the OperationMark overload, but the mark arrives as an int and is cast;
                // a C# enum cast does no range check, so an int outside OperationMark's defined
                // values is passed on unchanged.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
            }
            /// <summary>
            /// 添加查询返回列参数到集合中去
            /// </summary>
            /// <param name="v_columnname">列名</param>
            /// <param name="v_showcolumname">显示列名</param>
            public override void Add(CTableColumn v_columnname, string v_showcolumname)
            {
                // Adds a column to return, with v_showcolumname as the alias that the Query
                // overloads write after as.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
            }
            /// <summary>
            /// 添加查询返回列参数到集合中去
            /// </summary>
            /// <param name="v_columnname">列名</param>
            public override void Add(CTableColumn v_columnname)
            {
                // Adds a column to return without an explicit alias; the alias the Query overloads
                // then write is whatever CQueryShowPara.Instance puts into ShowColumName.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }
            #endregion
            #region 视图查询(单表 ) 参数类
           /// <summary>
           /// 根据添加的参数进行查询
           /// </summary>
           /// <param name="v_sort">排序</param>
           /// <returns>结果datatable</returns>
            public override DataTable Query(string v_sort)      
            {
                // Opens its own connection from CEnvironment's current connection string; the
                // using block disposes of it once the inner Query has produced the DataTable, so
                // the caller gets the table but is left holding no connection.
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_sort, connection);
                }
            }
            /// <summary>
            /// 带连接的Query
            /// </summary>
            /// <param name="v_sort"></param>
            /// <param name="v_connection"></param>
            /// <returns></returns>
            public override DataTable Query(string v_sort, SqlConnection v_connection)
            {
                    #region 拼查询语句
                    // v_sql holds the select and from part and v_sql_where the where part; they
                    // are kept apart so OtherWhere can be joined to whichever where text exists
                    // before the two are concatenated.
                    System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
                    System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();
                    // ShowKeys decide the returned columns and WhereKeys the conditions; an empty
                    // array for either gives select * or no where clause respectively.
                    string[] showarray = this.ParaDescription.ShowKeys;
                    string[] wherearray = this.ParaDescription.WhereKeys;
                    #region  拼字段查询类 
                    // With at least one show key the select list is built column by column;
                    // otherwise the else branch writes the whole statement at once.
                    int showCnt = showarray.Length;
                    if (showCnt > 0)
                    {
                        // The select keyword is written only in this branch; the else branch
                        // writes its own complete select * statement.
                        v_sql.Append("select ");
                        for (int i = 0; i < showCnt; i++)
                        {
                            CQueryShowPara para = this.ParaDescription.GetShowPara(showarray[i]);
                            // Each show column becomes Name as Alias followed by a comma, in
                            // ShowKeys order; for example GoodsNum with alias Qty gives GoodsNum
                            // as Qty,.
                            v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                        }
                        // Drops the comma after the last column; showCnt is at least one in this
                        // branch, so there is always a comma to remove.
                        v_sql.Remove(v_sql.Length - 1, 1);
                        // The view name is written literally, and with (nolock) is applied to
                        // every read from it.
                        v_sql.Append(" from vs_BillSettle_Product with (nolock) ");
                    }
                    else
                    {
                        // With no show columns added, every column of the view is returned under
                        // its own name.
                        v_sql.Append("select * from vs_BillSettle_Product with (nolock) ");
                    }
                    #endregion
                    #region 拼where条件查询类
                    // Conditions come from WhereKeys in array order; with none, v_sql_where stays
                    // empty unless OtherWhere fills it.
                    int whereCnt = wherearray.Length;
                    if (whereCnt > 0)
                    {
                        // The where keyword is written only when at least one condition exists, so
                        // no stray where is left when WhereKeys is empty.
                        v_sql_where.Append(" where ");
                        for (int i = 0; i < whereCnt; i++)
                        {
                            CQueryWherePara para = this.ParaDescription.GetWherePara(wherearray[i]);
                            // Each condition is the column name, the operator text from
                            // ConvertOperationMark, then ColumValue exactly as it was passed to
                            // Add, with no quoting or parameters, so a text or date value must
                            // already carry its quotes; conditions are joined with and.
                            v_sql_where.Append(
                               para.ColumName.Name
                               + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)
                               + " " + para.ColumValue + " and ");
                        }
                        // Removes the last four characters, the and and its trailing space,
                        // keeping the space before it; with one condition BillID = 5 the text goes
                        // from " where BillID = 5 and " to " where BillID = 5 ".
                        v_sql_where.Remove(v_sql_where.Length - 4, 4);
                    }
                    #endregion
                    // OtherWhere, a raw condition text, comes after the built conditions: joined
                    // with and when a where clause already exists, or opening a new where clause
                    // when none was built.
                    if (OtherWhere.Trim() != "")
                    {
                        if (v_sql_where.Length > 0)
                        {
                            v_sql_where.Append(" and " + OtherWhere);
                        }
                        else
                        {
                            v_sql_where.Append(" where " + OtherWhere);
                        }
                    }
                    #endregion

                    // v_sort is appended after a single space and nothing else, so it must carry
                    // its own order by keyword if ordering is wanted; an empty v_sort leaves the
                    // query unordered. The statement runs on the connection the caller passed in.
                    DataTable result = CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sql_where.ToString() + " " + v_sort, v_connection);
                    return result;
            }       
            #endregion

            #region 分页查询公用到自定义参数查询中
            /// <summary>
            /// 根据添加的参数进行查询
            /// </summary>
            /// <param name="v_pagesize">每页的大小</param>
            /// <param name="v_pageindex">第几个页数</param>
            /// <param name="v_sort">排序的列名</param>
            /// <param name="v_orderdirection">排序的方式</param>
            /// <returns>返回的数据</returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                // The out parameter must be assigned before the method can return; the inner
                // overload assigns it again, and that later value is what the caller receives.
                o_allrecord_cnt = 0;
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    // The connection is disposed of when this call returns, after the paged table
                    // and the record count have come back.
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
                }
            }

            /// <summary>
            /// 分页参数类
            /// </summary>
            /// <param name="v_pagesize">页大小</param>
            /// <param name="v_pageindex">第几页</param>
            /// <param name="v_sort">排序字符串</param>
            /// <param name="v_orderdirection">排序升序降序</param>
            /// <param name="o_allrecord_cnt">返回值</param>
            /// <returns>返回结果</returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // Must be definitely assigned before it is passed by ref to Run below; whatever
                // Run leaves in it is what the caller receives.
                o_allrecord_cnt = 0;
                // Here v_sort is a bare column name without order by, and the direction word is
                // appended to it: BillID with desc gives BillID desc, while none leaves v_sort
                // exactly as given.
                if (v_orderdirection != OrderDirection.none)
                {
                    if (v_orderdirection == OrderDirection.desc)
                    {
                        v_sort += " desc";
                    }
                    else 
                    {
                        // Any direction other than none and desc gets asc.
                        v_sort += " asc";
                    }
                }

                #region 拼查询语句
                // Unlike the non-paged Query, these builders hold only fragments, a field list
                // without select or from and a condition text without where, because the paged Run
                // receives the view name, fields, conditions and sort as separate arguments.
                System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
                System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();
                string[] showarray = this.ParaDescription.ShowKeys;
                string[] wherearray = this.ParaDescription.WhereKeys;
                #region  拼字段查询类 
                // No select keyword is written in either branch, since only the field list is
                // passed on.
                int showCnt = showarray.Length;
                if (showCnt > 0)
                {
                    for (int i = 0; i < showCnt; i++)
                    {
                        CQueryShowPara para = this.ParaDescription.GetShowPara(showarray[i]);
                        // Fields are written as Name as Alias, comma-separated in ShowKeys order,
                        // the same form as in the non-paged Query.
                        v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    }
                    // Drops the comma after the last field; this branch runs only with at least
                    // one field.
                    v_sql.Remove(v_sql.Length - 1, 1);
                }
                else
                {
                    // With no show columns the field list is just *.
                    v_sql.Append("*");
                }
                #endregion
                #region 拼where条件查询类
                int whereCnt = wherearray.Length;
                // Conditions are built in the same form as in the non-paged Query, but without a
                // leading where keyword.
                if (whereCnt > 0)
                {
                    for (int i = 0; i < whereCnt; i++)
                    {
                        CQueryWherePara para = this.ParaDescription.GetWherePara(wherearray[i]);
                        v_sql_where.Append(
                           para.ColumName.Name
                           + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)
                           + " " + para.ColumValue + " and ");
                    }
                    // Trims the final and as in the non-paged Query; for two conditions A = 1 and
                    // B = 2 the text becomes "A = 1 and B = 2 " with no where keyword.
                    v_sql_where.Remove(v_sql_where.Length - 4, 4);
                }
                #endregion

                // OtherWhere is joined with and after built conditions, or used alone when there
                // are none.
                if (OtherWhere.Trim() != "")
                {
                    if (v_sql_where.Length > 0)
                    {
                        v_sql_where.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        // Without built conditions OtherWhere becomes the whole condition text,
                        // still without a where keyword, matching the fragment form above.
                        v_sql_where.Append(OtherWhere);
                    }
                }
                #endregion

                // The view name is passed literally; page size and page index reach Run unchanged,
                // with no range check here, so zero or negative values are passed on as given.
                DataTable result = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Product", v_sql_where.ToString(), v_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                // The returned table holds only the requested page; the record count reaches the
                // caller through o_allrecord_cnt, not through the table.
                return result;
            }
            #endregion
            #endregion
 
    }
    #endregion 
}
