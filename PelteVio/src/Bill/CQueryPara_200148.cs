/*
 * Describes the columns of the SQL Server view vs_BillSettle_Product_Factory and turns
 * caller-supplied show and filter parameters into queries against it. Static properties hand out a
 * column descriptor for each column. The private constructor registers the same 54 descriptors in
 * collections keyed or ordered by column name. Callers get an object from Instance, add show
 * columns and where conditions through the Add overloads, then call a Query overload. The
 * non-paged queries build a complete select statement and run it directly, while the paged ones
 * pass the view name, column list, filter and sort as separate pieces to CSqlServerDataQueryAcess
 * along with page size and index.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Bill
{
	/// <summary>
	/// Query parameter set bound to one fixed view. The base class CQueryParaBase supplies the
	/// fields the constructor fills and the members Query reads, such as ParaDescription and
	/// OtherWhere.
	/// </summary>
	public  class CQueryPara_200148 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a new CTableColumn on every read, so two reads give two
		/// separate objects. The arguments are the view column name, a second string that is empty
		/// for most columns, the SQL type name, and an ordinal that runs from 1 to 54 in the order
		/// the constructor registers the columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillProductID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SchemeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit is one of only two columns with a non-empty second argument: it passes
				// DictNumUnt, and OuterPackageUnit passes DictPackageUnt. The constructor
				// registers the same values, so a change here has to be repeated there to keep
				// both descriptors alike.
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				// Status, SpecGUID, StockType and RecGuid are declared with the Char type name
				// rather than VarChar.
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				// CreateTime and EditTime are the only columns declared with the DateTime type
				// name.
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",28);
			}
		}
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",29);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FrgnunitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FrgnTotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",31);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Unitprice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Unitprice","","Decimal",32);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",35);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",36);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",37);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",38);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",40);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SaleContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",41);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SaleProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",42);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockType","","Char",43);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockID","","Int",44);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",45);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CarryID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryID","","Int",46);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CarryProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",47);
			}
		}
		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",48);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SaleContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",49);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",50);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",51);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProCustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",52);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerInfo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerInfo","","VarChar",53);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RestNum
		{
			get
			{
				// RestNum is the last column with ordinal 54, so a column added after it would
				// take 55 both here and in the constructor.
				return new EvlaRa.DataLib.CTableColumn("RestNum","","Decimal",54);
			}
		}

		/// <summary>
		/// Private, so objects come only from Instance. It sets up the inherited collections and
		/// registers every view column: _arraylist keeps the names in registration order,
		/// _column_list maps each name to its text label, and _list maps each name to a descriptor
		/// built with the same arguments as the matching static property.
		/// </summary>
		private CQueryPara_200148()
	    {
			// The Add overloads push their show and where parameters into this collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// Hashtable does not keep insertion order, so this ArrayList is the only record of
			// column order kept here.
			_arraylist = new System.Collections.ArrayList();
		
		        // The Query methods write this same view name as literal text instead of reading
		        // _viewname, so renaming the view means changing it here and in all three
		        // literals.
		        _viewname="vs_BillSettle_Product_Factory";
			    // Each column takes three steps: its name goes on the ordered list, its label into
			    // _column_list and a fresh descriptor into _list. Hashtable.Add throws
			    // ArgumentException for a key already present, so registering a column name twice
			    // makes the constructor fail.
			    _arraylist.Add("BillProductID");
				_column_list.Add("BillProductID","自动ID");
	    		_list.Add("BillProductID",new EvlaRa.DataLib.CTableColumn("BillProductID","","Int",1));
			    _arraylist.Add("BillID");
				_column_list.Add("BillID","主表ID");
	    		_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			    _arraylist.Add("SchemeID");
				_column_list.Add("SchemeID","产品属性方案");
	    		_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));
			    _arraylist.Add("ProductID");
				_column_list.Add("ProductID","产品ID");
	    		_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));
			    _arraylist.Add("SpecID");
				_column_list.Add("SpecID","规格ID");
	    		_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			    _arraylist.Add("BarCode");
				_column_list.Add("BarCode","产品条码");
	    		_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			    _arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode","产品编码");
	    		_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			    _arraylist.Add("SpecNo");
				_column_list.Add("SpecNo","规格编号");
	    		_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));
			    _arraylist.Add("CustGoodsCode");
				_column_list.Add("CustGoodsCode","客户货号");
	    		_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
			    _arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName","中文名称");
	    		_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			    _arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName","英文名称");
	    		_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
			    _arraylist.Add("GoodsCDesc");
				_column_list.Add("GoodsCDesc","中文描述");
	    		_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12));
			    _arraylist.Add("GoodsEDesc");
				_column_list.Add("GoodsEDesc","英文描述");
	    		_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13));
			    _arraylist.Add("GoodsSpec");
				_column_list.Add("GoodsSpec","规格说明");
	    		_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14));
			    _arraylist.Add("GoodsUnit");
				_column_list.Add("GoodsUnit","单位");
	    		// The second argument must stay equal to the one in the GoodsUnit property.
	    		_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			    _arraylist.Add("PackageDesc");
				_column_list.Add("PackageDesc","包装说明");
	    		_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16));
			    _arraylist.Add("GoodsNum");
				_column_list.Add("GoodsNum","数量");
	    		_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",17));
			    _arraylist.Add("NumPerPiece");
				_column_list.Add("NumPerPiece","每件数量");
	    		_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18));
			    _arraylist.Add("PieceNum");
				_column_list.Add("PieceNum","件数");
	    		_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",19));
			    _arraylist.Add("GoodsBulk");
				_column_list.Add("GoodsBulk","体积");
	    		_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",20));
			    _arraylist.Add("TotalBulk");
				_column_list.Add("TotalBulk","体积小计");
	    		_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",21));
			    _arraylist.Add("GrossWeight");
				_column_list.Add("GrossWeight","毛重");
	    		_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22));
			    _arraylist.Add("NetWeight");
				_column_list.Add("NetWeight","净重");
	    		_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23));
			    _arraylist.Add("TotalGross");
				_column_list.Add("TotalGross","毛重小计");
	    		_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24));
			    _arraylist.Add("TotalNet");
				_column_list.Add("TotalNet","净重小计");
	    		_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25));
			    _arraylist.Add("Status");
				_column_list.Add("Status","状态");
	    		_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",26));
			    _arraylist.Add("OuterPackageUnit");
				_column_list.Add("OuterPackageUnit","外包装单位");
	    		_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27));
			    _arraylist.Add("CreateTime");
				_column_list.Add("CreateTime","建档时间");
	    		_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",28));
			    _arraylist.Add("EditTime");
				_column_list.Add("EditTime","编辑时间");
	    		_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",29));
			    _arraylist.Add("FrgnunitPrice");
				_column_list.Add("FrgnunitPrice","单价");
	    		_list.Add("FrgnunitPrice",new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",30));
			    _arraylist.Add("FrgnTotalPrice");
				_column_list.Add("FrgnTotalPrice","总额小计");
	    		_list.Add("FrgnTotalPrice",new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",31));
			    _arraylist.Add("Unitprice");
				_column_list.Add("Unitprice","成本价");
	    		_list.Add("Unitprice",new EvlaRa.DataLib.CTableColumn("Unitprice","","Decimal",32));
			    _arraylist.Add("TotalPrice");
				_column_list.Add("TotalPrice","成本金额");
	    		_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",33));
			    _arraylist.Add("SortID");
				_column_list.Add("SortID","排序");
	    		_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",34));
			    _arraylist.Add("SpecGUID");
				_column_list.Add("SpecGUID","规格GUID");
	    		_list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",35));
			    _arraylist.Add("OuterLength");
				_column_list.Add("OuterLength","外包装长");
	    		_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",36));
			    _arraylist.Add("OuterWidth");
				_column_list.Add("OuterWidth","外包装宽");
	    		_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",37));
			    _arraylist.Add("OuterHeight");
				_column_list.Add("OuterHeight","外包装高");
	    		_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",38));
			    _arraylist.Add("OuterSize");
				_column_list.Add("OuterSize","外包装尺寸(CM)");
	    		_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",39));
			    _arraylist.Add("OuterPiece");
				_column_list.Add("OuterPiece","外包装数量");
	    		_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",40));
			    _arraylist.Add("SaleContractID");
				_column_list.Add("SaleContractID","销售合同ID");
	    		_list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",41));
			    _arraylist.Add("SaleProductID");
				_column_list.Add("SaleProductID","销售样品ID");
	    		_list.Add("SaleProductID",new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",42));
			    _arraylist.Add("StockType");
				_column_list.Add("StockType","采购合同类型");
	    		_list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","","Char",43));
			    _arraylist.Add("StockID");
				_column_list.Add("StockID","采购合同ID");
	    		_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",44));
			    _arraylist.Add("StockProductID");
				_column_list.Add("StockProductID","采购合同样品ID");
	    		_list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",45));
			    _arraylist.Add("CarryID");
				_column_list.Add("CarryID","出运单ID");
	    		_list.Add("CarryID",new EvlaRa.DataLib.CTableColumn("CarryID","","Int",46));
			    _arraylist.Add("CarryProductID");
				_column_list.Add("CarryProductID","出运样品ID");
	    		_list.Add("CarryProductID",new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",47));
			    _arraylist.Add("LineColor");
				_column_list.Add("LineColor","列表中显示颜色");
	    		_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",48));
			    _arraylist.Add("SaleContractNo");
				_column_list.Add("SaleContractNo","销售合同号");
	    		_list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",49));
			    _arraylist.Add("RecGuid");
				_column_list.Add("RecGuid","Guid值");
	    		_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",50));
			    _arraylist.Add("CustContractNo");
				_column_list.Add("CustContractNo","客户合同号");
	    		_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",51));
			    _arraylist.Add("ProCustContractNo");
				// This label repeats the one given to CustContractNo, which is allowed because
				// labels are Hashtable values, not keys.
				_column_list.Add("ProCustContractNo","客户合同号");
	    		_list.Add("ProCustContractNo",new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",52));
			    _arraylist.Add("SupplyerInfo");
				_column_list.Add("SupplyerInfo","工厂信息");
	    		_list.Add("SupplyerInfo",new EvlaRa.DataLib.CTableColumn("SupplyerInfo","","VarChar",53));
			    _arraylist.Add("RestNum");
				_column_list.Add("RestNum","剩余数量");
	    		_list.Add("RestNum",new EvlaRa.DataLib.CTableColumn("RestNum","","Decimal",54));
        }

		/// <summary>
		/// Builds a fresh object on every call and reruns the full column registration each time.
		/// It is the only way to construct one, since the constructor is private.
		/// </summary>
		public static CQueryPara_200148 Instance()
		{
			return new CQueryPara_200148();
		}

		/// <summary>
		/// Records a where condition by wrapping the column, the value text and the comparison
		/// operator in a CQueryWherePara and handing it to _propertycollection.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the previous overload but takes the operator as an int and casts it to
		/// OperationMark. C# performs that cast for any int without checking, so the caller must
		/// pass the numeric value of a defined OperationMark member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column to show under an alias. In the Query select lists a show parameter's
		/// ShowColumName is written after "as".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Records a show column without an alias through the one-argument CQueryShowPara.Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a SqlConnection from CEnvironment's current connection string and delegates to
		/// the overload that takes a connection. The using block disposes the connection once the
		/// inner call has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{            
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
   			{
				return Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Builds one complete SQL statement as text and runs it on the given connection. The
		/// select part comes from the show keys and the where part from the where keys plus
		/// OtherWhere. v_sort is appended verbatim after one space, so it must be a whole clause
		/// such as "order by SortID", or be empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sbColumnList = new StringBuilder();
			StringBuilder sbWhereList = new StringBuilder();
			// ShowKeys and WhereKeys come from the inherited ParaDescription; an empty array means
			// there are no show parameters or no where parameters respectively.
			String[] keyColumn = ParaDescription.ShowKeys;
			String[] keyWhere = ParaDescription.WhereKeys;
			// With show parameters each column is written as "name as alias,", and the trailing
			// comma is removed afterwards. Example: GoodsCode shown as Code and GoodsNum as Qty
			// give "select GoodsCode as Code,GoodsNum as Qty from vs_BillSettle_Product_Factory
			// with (nolock) ".
			if (keyColumn.Length > 0)
			{
				sbColumnList.Append("select ");
				for (int i = 0; i < keyColumn.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara para = ParaDescription.GetShowPara(keyColumn[i]);
				    sbColumnList.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sbColumnList.Remove(sbColumnList.Length - 1, 1);
				// with (nolock) is the SQL Server hint that reads without taking shared locks, so
				// rows from uncommitted transactions can appear in the result.
				sbColumnList.Append(" from vs_BillSettle_Product_Factory with (nolock) ");
			}
			else
			{
				// Without show parameters every view column is returned under its own name.
				sbColumnList.Append("select * from vs_BillSettle_Product_Factory with (nolock) ");
			}
			// Each where parameter becomes "name operator value and ", using the operator text
			// from ConvertOperationMark and the stored value exactly as given, so text values need
			// their own quotes inside the value.
			if (keyWhere.Length > 0)
			{
				sbWhereList.Append(" where ");
				for (int i = 0; i < keyWhere.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(keyWhere[i]);
					sbWhereList.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Removing the last four characters drops the final "and " but keeps the space
				// before it. Example: conditions on BillID with 5 and Status with '1' end as "
				// where BillID op 5 and Status op '1' ", where op is the text ConvertOperationMark
				// returns.
				sbWhereList.Remove(sbWhereList.Length - 4, 4);
			}
			// OtherWhere is free SQL text. It is joined with " and " when where parameters exist
			// and otherwise opens the where clause itself. A blank or whitespace-only value is
			// ignored.
			if (OtherWhere.Trim() != "")
			{
				if (sbWhereList.Length > 0)
				{
					sbWhereList.Append(" and " + OtherWhere);
				}
				else
				{
					sbWhereList.Append(" where " + OtherWhere);
				}
			}
			// The pieces are joined as select part, where part, a space and v_sort, then run on
			// v_connection.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbColumnList.ToString() + sbWhereList.ToString() + " " + v_sort, v_connection);
			return dt;
		}

		/// <summary>
		/// Paged variant that manages its own connection. Like the non-paged overload, it builds a
		/// SqlConnection from CEnvironment's connection string, delegates, and disposes the
		/// connection on exit. The total row count comes back through o_allrecord_cnt from the
		/// inner call.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Set to 0 before delegating; the inner call assigns it again through its own out
			// parameter.
			o_allrecord_cnt = 0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
   			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}

		/// <summary>
		/// Builds the column list, filter and sort as separate fragments with no select, from or
		/// where keywords. Paging is left to CSqlServerDataQueryAcess.Run, which also receives the
		/// view name and a ref argument for the total row count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// This assignment is required because the variable is later passed by ref to Run, and
			// C# demands that a ref argument be definitely assigned.
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort untouched, desc appends " desc", and any other
			// direction appends " asc". Example: v_sort "SortID" with desc becomes "SortID desc".
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder sbColumnList = new StringBuilder();
			StringBuilder sbWhereList = new StringBuilder();
			String[] keyColumn = ParaDescription.ShowKeys;
			String[] keyWhere = ParaDescription.WhereKeys;
			// Same "name as alias" list as the non-paged query but without select or from. With no
			// show parameters the list is just "*".
			if (keyColumn.Length > 0)
			{
				for (int i = 0; i < keyColumn.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara para = ParaDescription.GetShowPara(keyColumn[i]);
				    sbColumnList.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sbColumnList.Remove(sbColumnList.Length - 1, 1);
			}
			else
			{
				sbColumnList.Append("*");
			}
			// Where parameters are joined with "and" exactly as in the non-paged query, but no "
			// where " keyword is added.
			if (keyWhere.Length > 0)
			{
				for (int i = 0; i < keyWhere.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(keyWhere[i]);
					sbWhereList.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				sbWhereList.Remove(sbWhereList.Length - 4, 4);
			}
			// With no where parameters OtherWhere is passed on bare, again without a where
			// keyword, so the filter text given to Run holds only conditions.
			if (OtherWhere.Trim() != "")
			{
				if (sbWhereList.Length > 0)
				{
					sbWhereList.Append(" and " + OtherWhere);
				}
				else
				{
					sbWhereList.Append(OtherWhere);
				}
			}
			// Run receives the view name, filter, column list, sort, page size, page index and
			// connection as separate arguments. o_allrecord_cnt is passed by ref so Run can write
			// a count back into it.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Product_Factory", sbWhereList.ToString(), sbColumnList.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
