/*
 * Builds and runs SELECT statements against the view vo_BillDeclare_ExportProductCtrl from column
 * descriptors, display labels and caller-supplied conditions. The static properties hand out
 * CTableColumn descriptors, and the constructor registers the same columns in three parallel
 * collections. The Add overloads wrap a column into a where condition or a show column and store
 * it in the collection from CQueryParaCollection.Instance(). The Query overloads read show and
 * where keys from ParaDescription, plus the free-text OtherWhere, both from the base class. They
 * turn these into SQL text for either a full result or a page via CSqlServerDataQueryAcess.
 * Callers get an object from Instance(), add conditions and show columns, optionally set
 * OtherWhere, then call a Query overload.
 */
using System;
using System.Data ;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer ;

namespace PelteVio.Bill
{
	/// <summary>
	/// One query object for the view; the constructor is private, so every instance comes from
	/// Instance(), which fills the column tables before any Add or Query call.
	/// </summary>
	public class CQueryPara_200133:CQueryParaBase
	{
		
		/// <summary>
		/// Each static property builds a new CTableColumn on every read, so two reads never return
		/// the same object. The arguments are column name, a second string, SQL type name and an
		/// integer. The constructor repeats the same values by hand, so a change here must be
		/// mirrored there to keep both in step.
		/// </summary>
		public static CTableColumn DeclareProductID
		{
			get
			{
				return new CTableColumn("DeclareProductID" , "", "Int", 2);
			}
		}
		
		public static CTableColumn DeclareID
		{
			get
			{
				return new CTableColumn("DeclareID" , "", "Int", 3);
			}
		}
		
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID" , "", "Int", 4);
			}
		}
		
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID" , "", "Int", 5);
			}
		}
		
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID" , "", "Int", 6);
			}
		}
		
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode" , "", "VarChar", 7);
			}
		}
		
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode" , "", "VarChar", 8);
			}
		}
		
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo" , "", "VarChar", 9);
			}
		}
		
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode" , "", "VarChar", 10);
			}
		}
		
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName" , "", "VarChar", 11);
			}
		}
		
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName" , "", "VarChar", 12);
			}
		}
		
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc" , "", "VarChar", 13);
			}
		}
		
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc" , "", "VarChar", 14);
			}
		}
		
		public static CTableColumn GoodsSpec
		{
			get
			{
				// The integer here is the same as GoodsEDesc's; neither this class nor its Query
				// methods read that integer, so it is passed through unchanged.
				return new CTableColumn("GoodsSpec" , "", "VarChar", 14);
			}
		}
		
		public static CTableColumn GoodsUnit
		{
			get
			{
				// One of only two columns whose second argument is not empty; it carries the
				// dictionary name DictNumUnt.
				return new CTableColumn("GoodsUnit" , "DictNumUnt", "VarChar", 19);
			}
		}
		
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc" , "", "VarChar", 21);
			}
		}
		
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum" , "", "Decimal", 22);
			}
		}
		
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece" , "", "Decimal", 24);
			}
		}
		
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum" , "", "Decimal", 25);
			}
		}
		
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk" , "", "Decimal", 26);
			}
		}
		
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk" , "", "Decimal", 27);
			}
		}
		
		public static CTableColumn CreateTime
		{
			get
			{
				// CreateTime is the only DateTime column besides EditTime; its integer repeats
				// TotalBulk's.
				return new CTableColumn("CreateTime" , "", "DateTime", 27);
			}
		}
		
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross" , "", "Decimal", 28);
			}
		}
		
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime" , "", "DateTime", 28);
			}
		}
		
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet" , "", "Decimal", 29);
			}
		}
		
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status" , "", "Char", 29);
			}
		}
		
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight" , "", "Decimal", 30);
			}
		}
		
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID" , "", "Int", 30);
			}
		}
		
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight" , "", "Decimal", 31);
			}
		}
		
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece" , "", "Decimal", 31);
			}
		}
		
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				// The other column with a non-empty second argument, here the dictionary name
				// DictPackageUnt.
				return new CTableColumn("OuterPackageUnit" , "DictPackageUnt", "VarChar", 32);
			}
		}
		
		public static CTableColumn FrgnunitPrice
		{
			get
			{
				return new CTableColumn("FrgnunitPrice" , "", "Decimal", 32);
			}
		}
		
		public static CTableColumn FrgnTotalPrice
		{
			get
			{
				return new CTableColumn("FrgnTotalPrice" , "", "Decimal", 33);
			}
		}
		
		public static CTableColumn Unitprice
		{
			get
			{
				return new CTableColumn("Unitprice" , "", "Decimal", 34);
			}
		}
		
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice" , "", "Decimal", 35);
			}
		}
		
		public static CTableColumn SpecGUID
		{
			get
			{
				return new CTableColumn("SpecGUID" , "", "Char", 36);
			}
		}
		
		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate" , "", "Decimal", 37);
			}
		}
		
		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate" , "", "Decimal", 38);
			}
		}
		
		public static CTableColumn StockPrice
		{
			get
			{
				return new CTableColumn("StockPrice" , "", "Decimal", 39);
			}
		}
		
		public static CTableColumn DeclarePrice
		{
			get
			{
				return new CTableColumn("DeclarePrice" , "", "Decimal", 40);
			}
		}
		
		public static CTableColumn BillGoodsEName
		{
			get
			{
				return new CTableColumn("BillGoodsEName" , "", "VarChar", 41);
			}
		}
		
		public static CTableColumn RestNum
		{
			get
			{
				return new CTableColumn("RestNum" , "", "Decimal", 42);
			}
		}
		
		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID" , "", "Int", 43);
			}
		}
		
		public static CTableColumn SaleProductID
		{
			get
			{
				return new CTableColumn("SaleProductID" , "", "Int", 44);
			}
		}
		
		public static CTableColumn StockType
		{
			get
			{
				return new CTableColumn("StockType" , "", "Char", 45);
			}
		}
		
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID" , "", "Int", 46);
			}
		}
		
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID" , "", "Int", 47);
			}
		}
		
		public static CTableColumn CarryID
		{
			get
			{
				return new CTableColumn("CarryID" , "", "Int", 48);
			}
		}
		
		public static CTableColumn CarryProductID
		{
			get
			{
				return new CTableColumn("CarryProductID" , "", "Int", 49);
			}
		}
		
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength" , "", "Decimal", 50);
			}
		}
		
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo" , "", "VarChar", 51);
			}
		}
		
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo" , "", "VarChar", 52);
			}
		}
		
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize" , "", "VarChar", 53);
			}
		}
		
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth" , "", "Decimal", 54);
			}
		}
		
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight" , "", "Decimal", 55);
			}
		}
		
		public static CTableColumn SaleContractNo
		{
			get
			{
				return new CTableColumn("SaleContractNo" , "", "VarChar", 56);
			}
		}
		
		public static CTableColumn NoInformedNum
		{
			get
			{
				return new CTableColumn("NoInformedNum" , "", "Int", 57);
			}
		}
		
		public static CTableColumn RecGuid
		{
			get
			{
				// Last static descriptor; its values match the final registration in the
				// constructor.
				return new CTableColumn("RecGuid" , "", "Char", 58);
			}
		}
		private CQueryPara_200133()
		{
			// The collection that every Add overload writes conditions and show columns into.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps column name to its CTableColumn, _column_list maps column name to a
			// display label, and _arraylist keeps the names in registration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			 // The Query methods below write the view name out as a literal rather than reading
			 // this field, so renaming the view means editing those strings as well.
			 _viewname = "vo_BillDeclare_ExportProductCtrl";

			 // Each column is registered in all three collections in the same order. Hashtable.Add
			 // throws ArgumentException on a key already present, so registering a name twice
			 // makes construction fail.
			 _arraylist.Add("DeclareProductID");
			_column_list.Add("DeclareProductID","ID");
			_list.Add("DeclareProductID", new CTableColumn("DeclareProductID" , "", "Int", 2));
			
			_arraylist.Add("DeclareID");
			_column_list.Add("DeclareID","报关主表ID");
			_list.Add("DeclareID", new CTableColumn("DeclareID" , "", "Int", 3));
			
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID", new CTableColumn("SchemeID" , "", "Int", 4));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID", new CTableColumn("ProductID" , "", "Int", 5));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID", new CTableColumn("SpecID" , "", "Int", 6));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode", new CTableColumn("BarCode" , "", "VarChar", 7));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode" , "", "VarChar", 8));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo", new CTableColumn("SpecNo" , "", "VarChar", 9));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode" , "", "VarChar", 10));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName" , "", "VarChar", 11));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName" , "", "VarChar", 12));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc" , "", "VarChar", 13));
			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc" , "", "VarChar", 14));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec", new CTableColumn("GoodsSpec" , "", "VarChar", 14));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// Same descriptor as the GoodsUnit static property, including the dictionary name in
			// the second slot.
			_list.Add("GoodsUnit", new CTableColumn("GoodsUnit" , "DictNumUnt", "VarChar", 19));
			
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc", new CTableColumn("PackageDesc" , "", "VarChar", 21));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum", new CTableColumn("GoodsNum" , "", "Decimal", 22));
			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece", new CTableColumn("NumPerPiece" , "", "Decimal", 24));
			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum", new CTableColumn("PieceNum" , "", "Decimal", 25));
			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk", new CTableColumn("GoodsBulk" , "", "Decimal", 26));
			
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk", new CTableColumn("TotalBulk" , "", "Decimal", 27));
			
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			// CreateTime and TotalBulk share the integer 27; the keys differ, so both Hashtable
			// adds succeed.
			_list.Add("CreateTime", new CTableColumn("CreateTime" , "", "DateTime", 27));
			
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross", new CTableColumn("TotalGross" , "", "Decimal", 28));
			
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime" , "", "DateTime", 28));
			
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet", new CTableColumn("TotalNet" , "", "Decimal", 29));
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status" , "", "Char", 29));
			
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight", new CTableColumn("GrossWeight" , "", "Decimal", 30));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID", new CTableColumn("SortID" , "", "Int", 30));
			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight", new CTableColumn("NetWeight" , "", "Decimal", 31));
			
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece", new CTableColumn("OuterPiece" , "", "Decimal", 31));
			
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			// The second column carrying a dictionary name, matching the OuterPackageUnit
			// property.
			_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit" , "DictPackageUnt", "VarChar", 32));
			
			_arraylist.Add("FrgnunitPrice");
			_column_list.Add("FrgnunitPrice","单价");
			_list.Add("FrgnunitPrice", new CTableColumn("FrgnunitPrice" , "", "Decimal", 32));
			
			_arraylist.Add("FrgnTotalPrice");
			_column_list.Add("FrgnTotalPrice","金额小计");
			_list.Add("FrgnTotalPrice", new CTableColumn("FrgnTotalPrice" , "", "Decimal", 33));
			
			_arraylist.Add("Unitprice");
			_column_list.Add("Unitprice","成本价");
			_list.Add("Unitprice", new CTableColumn("Unitprice" , "", "Decimal", 34));
			
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice" , "", "Decimal", 35));
			
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID", new CTableColumn("SpecGUID" , "", "Char", 36));
			
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate", new CTableColumn("AddRate" , "", "Decimal", 37));
			
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate", new CTableColumn("BackRate" , "", "Decimal", 38));
			
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice", new CTableColumn("StockPrice" , "", "Decimal", 39));
			
			_arraylist.Add("DeclarePrice");
			_column_list.Add("DeclarePrice","报关单价");
			_list.Add("DeclarePrice", new CTableColumn("DeclarePrice" , "", "Decimal", 40));
			
			_arraylist.Add("BillGoodsEName");
			_column_list.Add("BillGoodsEName","报关英文名");
			_list.Add("BillGoodsEName", new CTableColumn("BillGoodsEName" , "", "VarChar", 41));
			
			_arraylist.Add("RestNum");
			_column_list.Add("RestNum","未结汇数量");
			_list.Add("RestNum", new CTableColumn("RestNum" , "", "Decimal", 42));
			
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID", new CTableColumn("SaleContractID" , "", "Int", 43));
			
			_arraylist.Add("SaleProductID");
			_column_list.Add("SaleProductID","销售样品ID");
			_list.Add("SaleProductID", new CTableColumn("SaleProductID" , "", "Int", 44));
			
			_arraylist.Add("StockType");
			_column_list.Add("StockType","采购合同类型");
			_list.Add("StockType", new CTableColumn("StockType" , "", "Char", 45));
			
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID" , "", "Int", 46));
			
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购合同样品ID");
			_list.Add("StockProductID", new CTableColumn("StockProductID" , "", "Int", 47));
			
			_arraylist.Add("CarryID");
			_column_list.Add("CarryID","出运单ID");
			_list.Add("CarryID", new CTableColumn("CarryID" , "", "Int", 48));
			
			_arraylist.Add("CarryProductID");
			_column_list.Add("CarryProductID","出运样品ID");
			_list.Add("CarryProductID", new CTableColumn("CarryProductID" , "", "Int", 49));
			
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength", new CTableColumn("OuterLength" , "", "Decimal", 50));
			
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo" , "", "VarChar", 51));
			
			_arraylist.Add("ProCustContractNo");
			// Labels are Hashtable values, not keys, so this label can repeat CustContractNo's
			// label without any error.
			_column_list.Add("ProCustContractNo","客户合同号");
			_list.Add("ProCustContractNo", new CTableColumn("ProCustContractNo" , "", "VarChar", 52));
			
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize", new CTableColumn("OuterSize" , "", "VarChar", 53));
			
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth", new CTableColumn("OuterWidth" , "", "Decimal", 54));
			
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight", new CTableColumn("OuterHeight" , "", "Decimal", 55));
			
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo", new CTableColumn("SaleContractNo" , "", "VarChar", 56));
			
			_arraylist.Add("NoInformedNum");
			_column_list.Add("NoInformedNum","未通知数量");
			_list.Add("NoInformedNum", new CTableColumn("NoInformedNum" , "", "Int", 57));
			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","Guid值");
			// Last registration; _arraylist ends with RecGuid, and all three collections hold the
			// same set of names.
			_list.Add("RecGuid", new CTableColumn("RecGuid" , "", "Char", 58));
			
		}
		
		/// <summary>
		/// Returns a fresh object on every call, so each caller gets its own column tables and
		/// starts with no conditions added through this object.
		/// </summary>
		public static CQueryPara_200133 Instance()
		{
			return new CQueryPara_200133();
		}
		#region public method
		#region 加入一个where查询条件
		/// <summary>
		/// 加入一个查询条件,注意如果使用其他的重载方法，必须按添加顺序将变量进行赋值
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">用来进行查询的值</param>
		/// <param name="v_operation">链接的操作符</param>
		public override void Add(CTableColumn v_columnname,String v_columnvalue, OperationMark v_operation)
		{
			// The value is kept as a string and later concatenated into the SQL text as it stands.
			// The caller must therefore give it in SQL literal form, for example 'ABC' with its
			// quotes for a VarChar column, or 5 for a Decimal one.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue , v_operation));
		}
		/// <summary>
		///加入一个查询条件
		/// </summary>
		/// <param name="v_columnname">用来进行查询的列名</param>
		/// <param name="v_columnvalue">用来进行查询的值,该类已经处理成字符串类型了</param>
		/// <param name="v_operation">链接的操作符，由OperationMark定义</param>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark with no range check, so any int is
			// accepted here and only interpreted when ConvertOperationMark turns it into text
			// during Query.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue , (OperationMark)v_operation));
		}

		#endregion

		#region 加入一个show的列
		/// <summary>
		/// 加入一个show的列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列的名信</param>
		public override void Add(CTableColumn v_columnname,String v_showcolumname)
		{
			// The show name is appended after "as" in the generated SQL as it stands, so it must
			// be a valid column alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 加入一个show的列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a show column without giving an alias; the alias Query writes is whatever
			// CQueryShowPara.Instance stores as ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 进行查询

		/// <summary>
		/// 通过连接获取一个datatable
		/// </summary>
		/// <param name="v_sort">排序类型，对于字符串类型避免大小写敏感必须加上ltrim${COLUMN}</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// A new connection is built from the current environment's connection string and
			// disposed when the query returns or throws; whether it is opened is left to Run.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				 return Query(v_sort,conn);
			}
		}
		
		/// <summary>
		///通过指定连接,查询符合要求的记录集
		/// </summary>
		/// <param name="v_sort">排序类型，对于字符串类型避免大小写敏感必须加上ltrim${COLUMN}</param>
		///<param name="v_connection">sqlconnection类型的数据库连接</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//创建语句前两段
			System.Text.StringBuilder v_sqlselect = new System.Text.StringBuilder();
			// v_sqlselect collects the select-and-from part, v_sqlwhere the where part; they are
			// joined only at the Run call.
			System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
			
			// Keys come from ParaDescription; an empty show list means all columns are selected
			// and an empty where list means no key-based filter.
			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			//判断是否选用所有的记录集
			if (v_shows.Length > 0)
			{
				// Example: show columns A with alias X and B with alias Y give "select A as X,B as
				// Y," before the trailing comma is removed.
				v_sqlselect.Append("select ");
				for (int i = 0 ; i <v_shows.Length ; i++)
				{
					CQueryShowPara show = ParaDescription.GetShowPara(v_shows[i]);
					
					v_sqlselect.Append(show.ColumName.Name +" as "+show.ShowColumName+ ",");
					
					
				}
				// Drops the comma left after the last column so the from clause follows a column
				// name.
				v_sqlselect.Remove(v_sqlselect.Length - 1,1);
				v_sqlselect.Append(" from vo_BillDeclare_ExportProductCtrl with (nolock) ");
			}
			else
			{//选用所有的记录集
				// With no show columns every column of the view is returned, under the view's own
				// column names.
				v_sqlselect.Append("select * from vo_BillDeclare_ExportProductCtrl with (nolock) ");
			}
			//创建第三段语句
			if (v_wheres.Length>0)
			{
				// Every condition is written as "name operator value and ", so the conditions are
				// ANDed together.
				v_sqlwhere.Append(" where ");
				for(int j = 0; j <v_wheres.Length ;j++)
				{
					CQueryWherePara where = ParaDescription.GetWherePara(v_wheres[j]);
					v_sqlwhere.Append(where.ColumName.Name +" "+ConvertClass.ConvertOperationMark(where.Operation) +" " +where.ColumValue+" and ");
				}
				// Removes the last four characters, the final "and ". Example: one condition
				// GoodsNum > 5 gives " where GoodsNum > 5 and ", which becomes " where GoodsNum >
				// 5 " with a trailing space.
				v_sqlwhere.Remove(v_sqlwhere.Length -4 , 4);
			}	
			//拼接其他的where条件
			if(OtherWhere.Trim() != "")
			{
				// If key-based conditions already exist, OtherWhere is ANDed onto them. Otherwise
				// it opens the where clause itself, so it must be a complete condition without the
				// word where.
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}
			//进行查询
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_sqlselect.ToString() + v_sqlwhere.ToString() + " "+v_sort,v_connection);
			
			return v_result;
		}
		

		/// <summary>
		/// 通过连接获取一个datatable，注意该方法是服务器支持的默认连接，对于其他连接如果需要获取结果就要自己构造
		/// </summary>
		/// <param name="v_pagesize">分页的大小</param>
		/// <param name="v_pageindex">返回第几页的记录集</param>
		/// <param name="v_sort">按照什么进行排序，也可以进行倒序排列</param>
		/// <param name="v_orderdirection">倒序还是顺序排列记录集</param>
		/// <param name="o_allrecord_cnt">返回总的记录数</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count is zeroed first and then set again by the inner overload through its out
			// parameter.
			o_allrecord_cnt = 0;
			// Same connection handling as the unpaged overload: created from the environment
			// string and disposed on return or exception.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				 return Query(v_pagesize ,v_pageindex,v_sort, v_orderdirection , out o_allrecord_cnt ,conn);
			}
		}
		/// <summary>
		///获取一个分页的记录集
		/// </summary>
		/// <param name="v_pagesize">分页的大小</param>
		/// <param name="v_pageindex">返回第几页的记录集</param>
		/// <param name="v_sort">按照什么进行排序，也可以进行倒序排列</param>
		/// <param name="v_orderdirection">倒序还是顺序排列记录集</param>
		/// <param name="o_allrecord_cnt">返回总的记录数</param>
		/// <param name="v_connection">sqlconnection类型的数据库连接</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			
			//返回总共的记录数
			o_allrecord_cnt = 0;
			
			//根据排序规则创造排序规则
			if (v_orderdirection != OrderDirection.none)
			{
				// Example: v_sort "GoodsCode" with desc becomes "GoodsCode desc". With
				// OrderDirection.none, v_sort is passed on unchanged, so it may already carry its
				// own direction.
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			
			// Unlike the unpaged overload, these builders hold only fragments: a column list and
			// bare conditions, without select, from or where keywords, because Run receives the
			// view name and each part separately.
			System.Text.StringBuilder v_sqlselect = new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;

			// Same column-and-alias list as the unpaged query, for example "A as X,B as Y" after
			// the trailing comma is removed.
			if (v_shows.Length > 0)
			{
				for (int i = 0 ; i <v_shows.Length ; i++)
				{
					CQueryShowPara show = ParaDescription.GetShowPara(v_shows[i]);
					v_sqlselect.Append(show.ColumName.Name+" as "+show.ShowColumName+",");
				}

				v_sqlselect.Remove(v_sqlselect.Length - 1,1);
			}
			else 
			{
				// A bare * asks Run for all columns of the view.
				v_sqlselect.Append("*");
			}

			// Conditions are joined with and, as in the unpaged query, but without a leading
			// where. One condition GoodsNum > 5 ends as "GoodsNum > 5 ".
			if (v_wheres.Length>0)
			{
				for(int j = 0; j <v_wheres.Length ;j++)
				{
					CQueryWherePara where = ParaDescription.GetWherePara(v_wheres[j]);
					
					v_sqlwhere.Append(where.ColumName.Name +" "+ConvertClass.ConvertOperationMark(where.Operation) +" " +where.ColumValue+" and ");
				}
				// Removes the final "and " exactly as in the unpaged overload.
				v_sqlwhere.Remove(v_sqlwhere.Length -4 , 4);
			}

			//拼接其他的where条件
			//使用and 拼接
			if(OtherWhere.Trim() != "")
			{
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}else
				{
					// With no key-based conditions, OtherWhere becomes the whole condition text by
					// itself, again without a where prefix, since Run is given conditions alone.
					v_sqlwhere.Append(OtherWhere);
				}
			}
			
			// Run receives view name, condition text, column list, sort text, page size, page
			// index and connection. It reports the total row count back through the ref argument,
			// which becomes o_allrecord_cnt; paging itself is done inside Run.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclare_ExportProductCtrl",v_sqlwhere.ToString(),v_sqlselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// Returns only the requested page; the total across all pages is in o_allrecord_cnt.
			return v_result;
		}
		#endregion
		#endregion
	}
}
