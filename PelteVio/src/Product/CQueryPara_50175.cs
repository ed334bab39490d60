/*
 * Describes the sixty columns of the vb_ProductSpec view and turns queued conditions into SQL text
 * that runs against that view. Static properties hand out column descriptors by name. The private
 * constructor, reached through Instance, fills the inherited ordered name list, caption table and
 * descriptor table with the same columns. Callers queue filters or output columns with the Add
 * overloads, then call a Query overload, which builds SQL from the show and where keys that
 * ParaDescription exposes plus OtherWhere. The plain Query writes a complete select statement
 * itself; the paged Query builds only the column list and condition text and passes paging and the
 * total count to the data access layer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections ;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// 查询参数，相当于select ... from 表名 元。
	/// 产品规格查询视图
	/// </summary>
	public class CQueryPara_50175 : CQueryParaBase
	{
		#region 查询列信息

		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, from the column
		/// name, an empty second argument, the SQL type name and a position number. The constructor
		/// repeats the same four values in this column's _list entry, so a change to either must be
		/// copied to the other.
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",1);;
			}
		}

		public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID","","Int",2);;
			}
		}

		public static CTableColumn ShopTypeID
		{
			get
			{
				return new CTableColumn("ShopTypeID","","Int",3);;
			}
		}

		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",4);;
			}
		}

		public static CTableColumn TypeKindID
		{
			get
			{
				return new CTableColumn("TypeKindID","","Int",5);;
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",6);;
			}
		}

		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode","","VarChar",7);;
			}
		}

		public static CTableColumn HSName
		{
			get
			{
				return new CTableColumn("HSName","","VarChar",8);;
			}
		}

		public static CTableColumn HsUnit
		{
			get
			{
				return new CTableColumn("HsUnit","","VarChar",9);;
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",10);;
			}
		}

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",11);;
			}
		}

		public static CTableColumn CreateDate
		{
			get
			{
				return new CTableColumn("CreateDate","","DateTime",12);;
			}
		}

		public static CTableColumn EditDate
		{
			get
			{
				return new CTableColumn("EditDate","","DateTime",13);;
			}
		}

		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",14);;
			}
		}

		public static CTableColumn GoodsMemo
		{
			get
			{
				return new CTableColumn("GoodsMemo","","VarChar",15);;
			}
		}

		public static CTableColumn ImageNum
		{
			get
			{
				return new CTableColumn("ImageNum","","Int",16);;
			}
		}

		public static CTableColumn IsAutoCode
		{
			get
			{
				return new CTableColumn("IsAutoCode","","Char",17);;
			}
		}

		public static CTableColumn ProductCustID
		{
			get
			{
				return new CTableColumn("ProductCustID","","Int",18);;
			}
		}

		public static CTableColumn ProductCustName
		{
			get
			{
				return new CTableColumn("ProductCustName","","VarChar",19);;
			}
		}

		public static CTableColumn ProductActive
		{
			get
			{
				return new CTableColumn("ProductActive","","Char",20);;
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",21);;
			}
		}

		public static CTableColumn EditNum
		{
			get
			{
				return new CTableColumn("EditNum","","Int",22);;
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",23);;
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",24);;
			}
		}

		/// <summary>
		/// Of all sixty columns, this is the only one whose type name is empty, both here and in
		/// its constructor entry.
		/// </summary>
		public static CTableColumn SysNo
		{
			get
			{
				return new CTableColumn("SysNo","","",25);;
			}
		}

		public static CTableColumn DefaultImageID
		{
			get
			{
				return new CTableColumn("DefaultImageID","","Int",26);;
			}
		}

		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",27);;
			}
		}

		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","","Char",28);;
			}
		}

		public static CTableColumn ProductSpecID
		{
			get
			{
				return new CTableColumn("ProductSpecID","","Int",29);;
			}
		}

		public static CTableColumn IsDefault
		{
			get
			{
				return new CTableColumn("IsDefault","","Char",30);;
			}
		}

		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",31);;
			}
		}

		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",32);;
			}
		}

		public static CTableColumn Position
		{
			get
			{
				return new CTableColumn("Position","","VarChar",33);;
			}
		}

		public static CTableColumn PositionQty
		{
			get
			{
				return new CTableColumn("PositionQty","","Decimal",34);;
			}
		}

		public static CTableColumn OuterBulk
		{
			get
			{
				return new CTableColumn("OuterBulk","","Decimal",35);;
			}
		}

		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",36);;
			}
		}

		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",37);;
			}
		}

		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",38);;
			}
		}

		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc","","VarChar",39);;
			}
		}

		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",40);;
			}
		}

		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",41);;
			}
		}

		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","","VarChar",42);;
			}
		}

		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","","VarChar",43);;
			}
		}

		public static CTableColumn FoBMoneyKind
		{
			get
			{
				return new CTableColumn("FoBMoneyKind","","Int",44);;
			}
		}

		public static CTableColumn FOBPrice
		{
			get
			{
				return new CTableColumn("FOBPrice","","Decimal",45);;
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",46);;
			}
		}

		public static CTableColumn ProfitMargin
		{
			get
			{
				return new CTableColumn("ProfitMargin","","Decimal",47);;
			}
		}

		public static CTableColumn AutoBarCode
		{
			get
			{
				return new CTableColumn("AutoBarCode","","Char",48);;
			}
		}

		public static CTableColumn SpecCustID
		{
			get
			{
				return new CTableColumn("SpecCustID","","Int",49);;
			}
		}

		public static CTableColumn SpecCustName
		{
			get
			{
				return new CTableColumn("SpecCustName","","VarChar",50);;
			}
		}

		public static CTableColumn SpecCustGoodsCode
		{
			get
			{
				return new CTableColumn("SpecCustGoodsCode","","VarChar",51);;
			}
		}

		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",52);;
			}
		}

		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",53);;
			}
		}

		public static CTableColumn SuppOpCode
		{
			get
			{
				return new CTableColumn("SuppOpCode","","VarChar",54);;
			}
		}

		public static CTableColumn SuppOpName
		{
			get
			{
				return new CTableColumn("SuppOpName","","VarChar",55);;
			}
		}

		public static CTableColumn SupplyGoodsCode
		{
			get
			{
				return new CTableColumn("SupplyGoodsCode","","VarChar",56);;
			}
		}

		public static CTableColumn StockMoneyKind
		{
			get
			{
				return new CTableColumn("StockMoneyKind","","Int",57);;
			}
		}

		public static CTableColumn CostPrice
		{
			get
			{
				return new CTableColumn("CostPrice","","Decimal",58);;
			}
		}

		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",59);;
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				// Position 60 is the highest in use. A new column would take 61 and need a
				// matching property here plus the three registration lines in the constructor.
				return new CTableColumn("LineColor","","Int",60);;
			}
		}

		#endregion 

		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_50175()
		{
			// The Add overloads below put their conditions into the collection obtained here from
			// CQueryParaCollection.Instance.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its descriptor, and _column_list maps the same name to a
			// Chinese display caption. A Hashtable keeps no order, so _arraylist is the only
			// record of the column order.
			_list= new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This is the same view name that both Query overloads also write as literal text, so
			// renaming the view means changing it in all of those places.
			_viewname="vb_ProductSpec";

			// Each column is registered by three calls in the same order: name list, caption,
			// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so every new
			// column name must be unique. Captions may repeat, as they do for ProductCustID and
			// ProductCustName.
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID" , new CTableColumn("ProductID","","Int",1));
			this._arraylist.Add("TypeID");
			this._column_list.Add("TypeID","产品目录");
			this._list.Add("TypeID" , new CTableColumn("TypeID","","Int",2));
			this._arraylist.Add("ShopTypeID");
			this._column_list.Add("ShopTypeID","网店目录ID");
			this._list.Add("ShopTypeID" , new CTableColumn("ShopTypeID","","Int",3));
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","自定义方案");
			this._list.Add("SchemeID" , new CTableColumn("SchemeID","","Int",4));
			this._arraylist.Add("TypeKindID");
			this._column_list.Add("TypeKindID","产品种类");
			this._list.Add("TypeKindID" , new CTableColumn("TypeKindID","","Int",5));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode" , new CTableColumn("GoodsCode","","VarChar",6));
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码");
			this._list.Add("HSCode" , new CTableColumn("HSCode","","VarChar",7));
			this._arraylist.Add("HSName");
			this._column_list.Add("HSName","报关品名");
			this._list.Add("HSName" , new CTableColumn("HSName","","VarChar",8));
			this._arraylist.Add("HsUnit");
			this._column_list.Add("HsUnit","报关单位");
			this._list.Add("HsUnit" , new CTableColumn("HsUnit","","VarChar",9));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName" , new CTableColumn("GoodsCName","","VarChar",10));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName" , new CTableColumn("GoodsEName","","VarChar",11));
			this._arraylist.Add("CreateDate");
			this._column_list.Add("CreateDate","建档日期");
			this._list.Add("CreateDate" , new CTableColumn("CreateDate","","DateTime",12));
			this._arraylist.Add("EditDate");
			this._column_list.Add("EditDate","编辑日期");
			this._list.Add("EditDate" , new CTableColumn("EditDate","","DateTime",13));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode" , new CTableColumn("CustGoodsCode","","VarChar",14));
			this._arraylist.Add("GoodsMemo");
			this._column_list.Add("GoodsMemo","备注");
			this._list.Add("GoodsMemo" , new CTableColumn("GoodsMemo","","VarChar",15));
			this._arraylist.Add("ImageNum");
			this._column_list.Add("ImageNum","图片数量");
			this._list.Add("ImageNum" , new CTableColumn("ImageNum","","Int",16));
			this._arraylist.Add("IsAutoCode");
			this._column_list.Add("IsAutoCode","是否自动编码");
			this._list.Add("IsAutoCode" , new CTableColumn("IsAutoCode","","Char",17));
			this._arraylist.Add("ProductCustID");
			this._column_list.Add("ProductCustID","所属客户");
			this._list.Add("ProductCustID" , new CTableColumn("ProductCustID","","Int",18));
			this._arraylist.Add("ProductCustName");
			this._column_list.Add("ProductCustName","所属客户");
			this._list.Add("ProductCustName" , new CTableColumn("ProductCustName","","VarChar",19));
			this._arraylist.Add("ProductActive");
			this._column_list.Add("ProductActive","产品激活");
			this._list.Add("ProductActive" , new CTableColumn("ProductActive","","Char",20));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","Status");
			this._list.Add("Status" , new CTableColumn("Status","","Char",21));
			this._arraylist.Add("EditNum");
			this._column_list.Add("EditNum","版本号");
			this._list.Add("EditNum" , new CTableColumn("EditNum","","Int",22));
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode" , new CTableColumn("OpCode","","VarChar",23));
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName" , new CTableColumn("OpName","","VarChar",24));
			this._arraylist.Add("SysNo");
			this._column_list.Add("SysNo","时间戳");
			this._list.Add("SysNo" , new CTableColumn("SysNo","","",25));
			this._arraylist.Add("DefaultImageID");
			this._column_list.Add("DefaultImageID","默认图片ID");
			this._list.Add("DefaultImageID" , new CTableColumn("DefaultImageID","","Int",26));
			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","附件状态");
			this._list.Add("FileStatus" , new CTableColumn("FileStatus","","Char",27));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus" , new CTableColumn("ApproveStatus","","Char",28));
			this._arraylist.Add("ProductSpecID");
			this._column_list.Add("ProductSpecID","规格ID");
			this._list.Add("ProductSpecID" , new CTableColumn("ProductSpecID","","Int",29));
			this._arraylist.Add("IsDefault");
			this._column_list.Add("IsDefault","默认");
			this._list.Add("IsDefault" , new CTableColumn("IsDefault","","Char",30));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编码");
			this._list.Add("SpecNo" , new CTableColumn("SpecNo","","VarChar",31));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","条形码");
			this._list.Add("BarCode" , new CTableColumn("BarCode","","VarChar",32));
			this._arraylist.Add("Position");
			this._column_list.Add("Position","货位");
			this._list.Add("Position" , new CTableColumn("Position","","VarChar",33));
			this._arraylist.Add("PositionQty");
			this._column_list.Add("PositionQty","货位数量");
			this._list.Add("PositionQty" , new CTableColumn("PositionQty","","Decimal",34));
			this._arraylist.Add("OuterBulk");
			this._column_list.Add("OuterBulk","体积");
			this._list.Add("OuterBulk" , new CTableColumn("OuterBulk","","Decimal",35));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight" , new CTableColumn("GrossWeight","","Decimal",36));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight" , new CTableColumn("NetWeight","","Decimal",37));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec" , new CTableColumn("GoodsSpec","","VarChar",38));
			this._arraylist.Add("PackageDesc");
			this._column_list.Add("PackageDesc","包装说明");
			this._list.Add("PackageDesc" , new CTableColumn("PackageDesc","","VarChar",39));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc" , new CTableColumn("GoodsCDesc","","VarChar",40));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc" , new CTableColumn("GoodsEDesc","","VarChar",41));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color" , new CTableColumn("Color","","VarChar",42));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit" , new CTableColumn("GoodsUnit","","VarChar",43));
			this._arraylist.Add("FoBMoneyKind");
			this._column_list.Add("FoBMoneyKind","FOB币种");
			this._list.Add("FoBMoneyKind" , new CTableColumn("FoBMoneyKind","","Int",44));
			this._arraylist.Add("FOBPrice");
			this._column_list.Add("FOBPrice","FOBPrice");
			this._list.Add("FOBPrice" , new CTableColumn("FOBPrice","","Decimal",45));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序ID");
			this._list.Add("SortID" , new CTableColumn("SortID","","Int",46));
			this._arraylist.Add("ProfitMargin");
			this._column_list.Add("ProfitMargin","利润率");
			this._list.Add("ProfitMargin" , new CTableColumn("ProfitMargin","","Decimal",47));
			this._arraylist.Add("AutoBarCode");
			this._column_list.Add("AutoBarCode","自动条形码");
			this._list.Add("AutoBarCode" , new CTableColumn("AutoBarCode","","Char",48));
			this._arraylist.Add("SpecCustID");
			this._column_list.Add("SpecCustID","客户ID");
			this._list.Add("SpecCustID" , new CTableColumn("SpecCustID","","Int",49));
			this._arraylist.Add("SpecCustName");
			this._column_list.Add("SpecCustName","客户名称");
			this._list.Add("SpecCustName" , new CTableColumn("SpecCustName","","VarChar",50));
			this._arraylist.Add("SpecCustGoodsCode");
			this._column_list.Add("SpecCustGoodsCode","客户货号");
			this._list.Add("SpecCustGoodsCode" , new CTableColumn("SpecCustGoodsCode","","VarChar",51));
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应厂商");
			this._list.Add("SupplyerID" , new CTableColumn("SupplyerID","","Int",52));
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商名称");
			this._list.Add("SupplyerName" , new CTableColumn("SupplyerName","","VarChar",53));
			this._arraylist.Add("SuppOpCode");
			this._column_list.Add("SuppOpCode","所属采购员");
			this._list.Add("SuppOpCode" , new CTableColumn("SuppOpCode","","VarChar",54));
			this._arraylist.Add("SuppOpName");
			this._column_list.Add("SuppOpName","所属采购员");
			this._list.Add("SuppOpName" , new CTableColumn("SuppOpName","","VarChar",55));
			this._arraylist.Add("SupplyGoodsCode");
			this._column_list.Add("SupplyGoodsCode","厂商货号");
			this._list.Add("SupplyGoodsCode" , new CTableColumn("SupplyGoodsCode","","VarChar",56));
			this._arraylist.Add("StockMoneyKind");
			this._column_list.Add("StockMoneyKind","采购币种");
			this._list.Add("StockMoneyKind" , new CTableColumn("StockMoneyKind","","Int",57));
			this._arraylist.Add("CostPrice");
			this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice" , new CTableColumn("CostPrice","","Decimal",58));
			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","GUID");
			this._list.Add("RecGUID" , new CTableColumn("RecGUID","","Char",59));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor" , new CTableColumn("LineColor","","Int",60));
		}

		/// <summary>
		/// 得到当前类的一个实例
		/// </summary>
		public static CQueryPara_50175 Instance()
		{
			// Every call builds a new object with its own column tables. Because the constructor
			// is private, this is the only way for code outside the class to get an instance.
			return new CQueryPara_50175();
		}

		/// <summary>
		/// 增加查询条件
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// This filter overload wraps the column, the value text and the operation in a
			// CQueryWherePara and queues it. The value is given as a string, and Query later
			// writes the entry's ColumValue into the condition text.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));		
		}

		/// <summary>
		/// 增加查询条件
		/// </summary>
		public override void Add( CTableColumn v_columnname , string v_columnvalue,int v_operation)
		{
			// Works like the OperationMark overload but takes the operation as an int. The cast to
			// OperationMark does not check the number, so an int with no matching member is passed
			// on as is.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));		
		}
		
		/// <summary>
		/// 增加返回的列
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// This output-column overload queues a CQueryShowPara for the column with a display
			// name. Query writes each show entry as the column name, then "as", then its
			// ShowColumName.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));		
		}
		
		/// <summary>
		/// 增加返回的列
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Queues an output column without a display name. Query still writes whatever
			// ShowColumName the resulting CQueryShowPara holds after "as".
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));		
		}

		public override DataTable Query( string v_sort)
		{
			// Creates a connection from the current environment's connection string and hands it
			// to the overload below. The using block disposes of it once that call returns the
			// table.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
				return Query(v_sort,v_conn);
			}
		}
		
		/// <summary>
		/// 根据参数查询
		/// </summary>
		public override DataTable Query(string  v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sqlselect=new StringBuilder();
			StringBuilder v_sqlwhere=new StringBuilder();
			// Show keys name the output columns and where keys name the filters. An empty array
			// makes that part of the query fall back to its default below.
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			//SELECT部分
			if(v_showkeys.Length>0)
			{
				// Each output column is written as "name as alias,", and the last comma is removed
				// after the loop. For example, GoodsCode aliased Code and SpecNo aliased No give
				// "select GoodsCode as Code,SpecNo as No from vb_ProductSpec with (nolock) ".
				v_sqlselect.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara item=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sqlselect.Append(item.ColumName.Name +" as " +item.ShowColumName + ",");
				}
				v_sqlselect.Remove(v_sqlselect.Length-1,1);
				v_sqlselect.Append(" from vb_ProductSpec with (nolock) ");
			}
			else
			{
				// With no output columns queued, every column of the view is returned.
				v_sqlselect.Append("select * from vb_ProductSpec with (nolock) ");
			}
			//WHERE部分
			if(v_wherekeys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara item=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Only Flag 1 passes the value through ConvertClass.ConvertDiBian before
					// writing it. Flag 0 and any other flag write ColumValue unchanged, so that
					// text must already be in the form the SQL needs for the column.
					if(item.ColumName.Flag==0)
					{
						v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue);
					}
					else
					{
						if (item.ColumName.Flag == 1)
						{
							v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + EvlaRa.DataLib.ConvertClass.ConvertDiBian(item.ColumValue));
						}
						else
						{
							v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue);
						}
					}
					// Every condition is followed by " and ", which has five characters. Removing
					// only the last four drops "and " but keeps its leading space. Two conditions
					// therefore give " where A op x and B op y ", with one trailing space, where
					// op is the text ConvertOperationMark returned.
					v_sqlwhere.Append(" and " );
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			//是否有其它条件
			if(this.OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}
			// The statement is the select part, the where part, a space, then v_sort exactly as
			// given. Any ordering text must therefore carry its own SQL keywords, or v_sort must
			// be empty.
			DataTable v_returntable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlselect.ToString() + v_sqlwhere.ToString() + " " + v_sort,v_connection); 
			return v_returntable;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The wrapper assigns the count before delegating; the inner overload sets it again
			// before use.
			o_allrecord_cnt=0;
			// Same connection handling as the unpaged wrapper: the connection is created here,
			// passed down, and disposed of when the using block ends.
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}
		
		/// <summary>
		/// 根据参数分页查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count must be assigned here because it is passed by ref to Run below, and Run
			// may replace it.
			o_allrecord_cnt=0;
			
			// The direction is appended to the sort text, so "SortID" with desc becomes "SortID
			// desc". With none, v_sort passes through unchanged. Unlike the unpaged Query, the
			// sort is handed to Run as a separate argument rather than appended to the SQL.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			StringBuilder v_sqlselect=new StringBuilder();
			StringBuilder v_sqlwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			//SELECT部分
			if(v_showkeys.Length>0)
			{
				// Only the column list is built here, without select or from, because Run receives
				// the view name separately. Output columns follow the same "name as alias" form
				// with the last comma removed.
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara item=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sqlselect.Append(item.ColumName.Name +" as " +item.ShowColumName + ",");
				}
				v_sqlselect.Remove(v_sqlselect.Length-1,1);
			}
			else
			{
				// With no output columns queued, the column list is just "*".
				v_sqlselect.Append("*");
			}
			//WHERE部分
			if(v_wherekeys.Length>0)
			{
				// Conditions are built the same way as in the unpaged Query, including the Flag 1
				// conversion, but without a leading where keyword. Two conditions therefore give
				// the bare text "A op x and B op y " with one trailing space.
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara item=ParaDescription.GetWherePara(v_wherekeys[i]);
					if(item.ColumName.Flag==0)
					{
						v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue);
					}
					else
					{
						if (item.ColumName.Flag == 1)
						{
							v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + EvlaRa.DataLib.ConvertClass.ConvertDiBian(item.ColumValue));
						}
						else
						{
							v_sqlwhere.Append(item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue);
						}
					}
					v_sqlwhere.Append(" and " );
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			//是否有其它条件
			if(this.OtherWhere.Trim()!="")
			{
				// With no queued filters, OtherWhere becomes the whole condition text without a
				// where keyword, which keeps the same bare form Run receives in the other case.
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(OtherWhere);
				}
			}
			// Run gets the view name, bare condition text, column list, sort with direction, page
			// size and page index as separate arguments, and builds the paged statement itself.
			// This method passes the page size and index unchanged and leaves the total count to
			// be filled through the ref argument.
			DataTable v_returntable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vb_ProductSpec",v_sqlwhere.ToString(),v_sqlselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt); 
			return v_returntable;
		}
	}
}
