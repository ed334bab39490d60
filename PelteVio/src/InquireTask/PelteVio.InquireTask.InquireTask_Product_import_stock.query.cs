/*
 * Describes the 56 columns of InquireTask_Product_import_stock as CTableColumn descriptors and
 * turns stored show-column and where-condition parameters into SELECT statements against it, run
 * through CSqlServerDataQueryAcess. Static properties hand out descriptors that callers pass to
 * the Add overloads, which put show or where parameters into _propertycollection. The Query
 * overloads read show and where keys from ParaDescription, join them with OtherWhere, and run the
 * text either as a plain query or as a paged query with a total row count. The overloads without a
 * connection open one from the current environment and delegate to the overloads that take one, so
 * conditions must be added before Query is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.InquireTask
{
	//====================================================================
	//能	　　能：实现了对表InquireTask_Product_import_stock的特定查询
	//--------------------------------------------------------------------
    /// <summary> 
    /// 同建人表各个字段的说明： 
    /// [InquireTaskProductID]ID
    /// [InquireTaskID]询价任务主表ID
    /// [SchemeID]产品属性方案
    /// [ProductID]产品ID
    /// [SpecID]规格ID
    /// [BarCode]产品条码
    /// [GoodsCode]产品编码
    /// [SpecNo]规格编码
    /// [CustGoodsCode]客户货号
    /// [GoodsCName]中文名称
    /// [GoodsEName]英文名称
    /// [GoodsSpec]规格说明
    /// [Color]颜色
    /// [GoodsNum]数量
    /// [GoodsUnit]单位
    /// [NumPerPiece]每件数量
    /// [PieceNum]件数
    /// [CreateTime]创建时间
    /// [EditTime]编辑时间
    /// [Status]状态
    /// [SortID]排序
    /// [DetailType]来源类型
    /// [ContractID]销售合同ID
    /// [ContractProductID]销售合同产品ID
    /// [QuotedID]报价ID
    /// [QuotedProductID]报价产品ID
    /// [SupplyerID]供应商ID
    /// [SupplyerName]供应商
    /// [OldNum]原来数量
    /// [ExecNum]已执行数量
    /// [AllProductNum]成品数量
    /// [RecGUID]GUID
    /// [SpecGuid]规格GUID
    /// [SourceGuid]来源GUID
    /// [LineColor]记录颜色
    /// [GoodsCDesc]中文描述
    /// [GoodsEDesc]英文描述
    /// [PackageDesc]包装说明
    /// [GoodsBulk]体积
    /// [SubtotalBulk]体积小计
    /// [GrossWeight]毛重
    /// [NetWeight]净重
    /// [SubtotalGross]净重小计
    /// [SubtotalNet]毛重小计
    /// [OuterSize]尺寸
    /// [OuterLength]外包装长
    /// [OuterWidth]外包装宽
    /// [OuterHeight]外包装高
    /// [OuterPiece]外包装数量
    /// [OuterPackageUnit]外包装单位
    /// [XjPrice]询价反馈单价
    /// [XjPriceType]询价类型
    /// [XjSpId]询价厂商
    /// [XjSpName]询价厂商
    /// [XjReturnApproveStatus]反馈状态
    /// [XjIsDefault]是否推荐
    /// </summary>
	//====================================================================
	public class CQueryPara_360018:CQueryParaBase
	{
	/// <summary> 
	/// ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn InquireTaskProductID 
	{
		get
		{
			// Each access builds a new descriptor, so two reads of this property give distinct
			// objects. The arguments are the column name, an empty second argument, the SQL type
			// name as text, and the column's position, 1 here, which follows the order the
			// constructor registers.
			return new EvlaRa.DataLib.CTableColumn( "InquireTaskProductID", "",  "Int",1);
		}
	}
	/// <summary> 
	/// 询价任务主表ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn InquireTaskID 
	{
		get
		{
			// Same pattern with position 2; the positions run 1 to 56 without gaps, matching the
			// constructor's registration order, so a new column should take the next number in
			// both places.
			return new EvlaRa.DataLib.CTableColumn( "InquireTaskID", "",  "Int",2);
		}
	}
	/// <summary> 
	/// 产品属性方案
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SchemeID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SchemeID", "",  "Int",3);
		}
	}
	/// <summary> 
	/// 产品ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn ProductID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "ProductID", "",  "Int",4);
		}
	}
	/// <summary> 
	/// 规格ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SpecID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SpecID", "",  "Int",5);
		}
	}
	/// <summary> 
	/// 产品条码
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn BarCode 
	{
		get
		{
			// First text column; VarChar descriptors differ from the Int ones above only in the
			// type string passed as the third argument.
			return new EvlaRa.DataLib.CTableColumn( "BarCode", "",  "VarChar",6);
		}
	}
	/// <summary> 
	/// 产品编码
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsCode 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsCode", "",  "VarChar",7);
		}
	}
	/// <summary> 
	/// 规格编码
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SpecNo 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SpecNo", "",  "VarChar",8);
		}
	}
	/// <summary> 
	/// 客户货号
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn CustGoodsCode 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "CustGoodsCode", "",  "VarChar",9);
		}
	}
	/// <summary> 
	/// 中文名称
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsCName 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsCName", "",  "VarChar",10);
		}
	}
	/// <summary> 
	/// 英文名称
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsEName 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsEName", "",  "VarChar",11);
		}
	}
	/// <summary> 
	/// 规格说明
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsSpec 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsSpec", "",  "VarChar",12);
		}
	}
	/// <summary> 
	/// 颜色
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn Color 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "Color", "",  "VarChar",13);
		}
	}
	/// <summary> 
	/// 数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsNum 
	{
		get
		{
			// Quantities and measures such as GoodsNum use the type name "Decimal", while
			// identifiers use "Int".
			return new EvlaRa.DataLib.CTableColumn( "GoodsNum", "",  "Decimal",14);
		}
	}
	/// <summary> 
	/// 单位
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsUnit 
	{
		get
		{
			// GoodsUnit is the only descriptor whose second argument is not empty; it carries
			// "DictNumUnt", and the constructor repeats the same value for this key.
			return new EvlaRa.DataLib.CTableColumn( "GoodsUnit", "DictNumUnt",  "VarChar",15);
		}
	}
	/// <summary> 
	/// 每件数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn NumPerPiece 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "NumPerPiece", "",  "Decimal",16);
		}
	}
	/// <summary> 
	/// 件数
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn PieceNum 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "PieceNum", "",  "Decimal",17);
		}
	}
	/// <summary> 
	/// 创建时间
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn CreateTime 
	{
		get
		{
			// The two time columns use the type name "DateTime"; CreateTime and EditTime are
			// registered at positions 18 and 19.
			return new EvlaRa.DataLib.CTableColumn( "CreateTime", "",  "DateTime",18);
		}
	}
	/// <summary> 
	/// 编辑时间
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn EditTime 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "EditTime", "",  "DateTime",19);
		}
	}
	/// <summary> 
	/// 状态
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn Status 
	{
		get
		{
			// Status is typed "Char", as are the GUID columns, XjPriceType and XjIsDefault.
			return new EvlaRa.DataLib.CTableColumn( "Status", "",  "Char",20);
		}
	}
	/// <summary> 
	/// 排序
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SortID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SortID", "",  "Int",21);
		}
	}
	/// <summary> 
	/// 来源类型
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn DetailType 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "DetailType", "",  "Int",22);
		}
	}
	/// <summary> 
	/// 销售合同ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn ContractID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "ContractID", "",  "Int",23);
		}
	}
	/// <summary> 
	/// 销售合同产品ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn ContractProductID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "ContractProductID", "",  "Int",24);
		}
	}
	/// <summary> 
	/// 报价ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn QuotedID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "QuotedID", "",  "Int",25);
		}
	}
	/// <summary> 
	/// 报价产品ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn QuotedProductID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "QuotedProductID", "",  "Int",26);
		}
	}
	/// <summary> 
	/// 供应商ID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SupplyerID 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SupplyerID", "",  "Int",27);
		}
	}
	/// <summary> 
	/// 供应商
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SupplyerName 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SupplyerName", "",  "VarChar",28);
		}
	}
	/// <summary> 
	/// 原来数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OldNum 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OldNum", "",  "Decimal",29);
		}
	}
	/// <summary> 
	/// 已执行数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn ExecNum 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "ExecNum", "",  "Decimal",30);
		}
	}
	/// <summary> 
	/// 成品数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn AllProductNum 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "AllProductNum", "",  "Decimal",31);
		}
	}
	/// <summary> 
	/// GUID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn RecGUID 
	{
		get
		{
			// RecGUID, SpecGuid and SourceGuid are all described as Char columns at positions 32
			// to 34.
			return new EvlaRa.DataLib.CTableColumn( "RecGUID", "",  "Char",32);
		}
	}
	/// <summary> 
	/// 规格GUID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SpecGuid 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SpecGuid", "",  "Char",33);
		}
	}
	/// <summary> 
	/// 来源GUID
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SourceGuid 
	{
		get
		{
			// The spacing inside this call differs from its neighbours, but the arguments follow
			// the same order: name, empty second argument, type, position.
			return new EvlaRa.DataLib.CTableColumn( "SourceGuid", "", "Char",34);
		}
	}
	/// <summary> 
	/// 记录颜色
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn LineColor 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "LineColor", "",  "Int",35);
		}
	}
	/// <summary> 
	/// 中文描述
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsCDesc 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsCDesc", "",  "VarChar",36);
		}
	}
	/// <summary> 
	/// 英文描述
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsEDesc 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GoodsEDesc", "",  "VarChar",37);
		}
	}
	/// <summary> 
	/// 包装说明
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn PackageDesc 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "PackageDesc", "",  "VarChar",38);
		}
	}
	/// <summary> 
	/// 体积
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GoodsBulk 
	{
		get
		{
			// The bulk, weight and outer-package columns from position 39 to 49 are all described
			// as Decimal except OuterSize, which is VarChar.
			return new EvlaRa.DataLib.CTableColumn( "GoodsBulk", "",  "Decimal",39);
		}
	}
	/// <summary> 
	/// 体积小计
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SubtotalBulk 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SubtotalBulk", "",  "Decimal",40);
		}
	}
	/// <summary> 
	/// 毛重
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn GrossWeight 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "GrossWeight", "",  "Decimal",41);
		}
	}
	/// <summary> 
	/// 净重
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn NetWeight 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "NetWeight", "",  "Decimal",42);
		}
	}
	/// <summary> 
	/// 净重小计
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SubtotalGross 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SubtotalGross", "",  "Decimal",43);
		}
	}
	/// <summary> 
	/// 毛重小计
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn SubtotalNet 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "SubtotalNet", "",  "Decimal",44);
		}
	}
	/// <summary> 
	/// 尺寸
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterSize 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterSize", "",  "VarChar",45);
		}
	}
	/// <summary> 
	/// 外包装长
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterLength 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterLength", "",  "Decimal",46);
		}
	}
	/// <summary> 
	/// 外包装宽
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterWidth 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterWidth", "",  "Decimal",47);
		}
	}
	/// <summary> 
	/// 外包装高
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterHeight 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterHeight", "",  "Decimal",48);
		}
	}
	/// <summary> 
	/// 外包装数量
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterPiece 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterPiece", "",  "Decimal",49);
		}
	}
	/// <summary> 
	/// 外包装单位
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn OuterPackageUnit 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "OuterPackageUnit", "",  "VarChar",50);
		}
	}
	/// <summary> 
	/// 询价反馈单价
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjPrice 
	{
		get
		{
			// The Xj columns at positions 51 to 56 are the last group the constructor registers.
			return new EvlaRa.DataLib.CTableColumn( "XjPrice", "",  "Decimal",51);
		}
	}
	/// <summary> 
	/// 询价类型
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjPriceType 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "XjPriceType", "",  "Char",52);
		}
	}
	/// <summary> 
	/// 询价厂商
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjSpId 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "XjSpId", "",  "Int",53);
		}
	}
	/// <summary> 
	/// 询价厂商
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjSpName 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "XjSpName", "",  "VarChar",54);
		}
	}
	/// <summary> 
	/// 反馈状态
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjReturnApproveStatus 
	{
		get
		{
			return new EvlaRa.DataLib.CTableColumn( "XjReturnApproveStatus", "",  "Int",55);
		}
	}
	/// <summary> 
	/// 是否推荐
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn XjIsDefault 
	{
		get
		{
			// Last descriptor, position 56; its key and type must match the final entry the
			// constructor puts into _list.
			return new EvlaRa.DataLib.CTableColumn( "XjIsDefault", "",  "Char",56);
		}
	}
        /// <summary> 
        /// 私有构造函数，不允许直接new 
        /// </summary> 
		private CQueryPara_360018()
		{
			// Whatever CQueryParaCollection.Instance() returns becomes the store that every Add
			// overload writes into.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its descriptor, giving keyed lookup of the same
			// descriptors the static properties build.
			_list = new System.Collections.Hashtable();
			// _column_list maps each column name to its Chinese caption, the same text as the
			// property's summary.
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in registration order, which a Hashtable does not
			// preserve.
			_arraylist = new System.Collections.ArrayList();

			#region 添加查询条件字段 
			// The view name is set once here; the Query methods also write the name
			// InquireTask_Product_import_stock directly into their SQL text.
			_viewname = "InquireTask_Product_import_stock";
			// Each column is registered by three calls in a fixed pattern: name into the ordered
			// list, caption into _column_list, descriptor into _list. Hashtable.Add throws
			// ArgumentException on a repeated key, so each name may appear only once.
			_arraylist.Add("InquireTaskProductID");
			_column_list.Add("InquireTaskProductID", "ID");
			_list.Add("InquireTaskProductID", new EvlaRa.DataLib.CTableColumn( "InquireTaskProductID", "",  "Int",1));
			_arraylist.Add("InquireTaskID");
			_column_list.Add("InquireTaskID", "询价任务主表ID");
			_list.Add("InquireTaskID", new EvlaRa.DataLib.CTableColumn( "InquireTaskID", "",  "Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID", "产品属性方案");
			_list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn( "SchemeID", "",  "Int",3));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn( "ProductID", "",  "Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID", new EvlaRa.DataLib.CTableColumn( "SpecID", "",  "Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode", "产品条码");
			_list.Add("BarCode", new EvlaRa.DataLib.CTableColumn( "BarCode", "",  "VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn( "GoodsCode", "",  "VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编码");
			_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn( "SpecNo", "",  "VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn( "CustGoodsCode", "",  "VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn( "GoodsCName", "",  "VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn( "GoodsEName", "",  "VarChar",11));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn( "GoodsSpec", "",  "VarChar",12));
			_arraylist.Add("Color");
			_column_list.Add("Color", "颜色");
			_list.Add("Color", new EvlaRa.DataLib.CTableColumn( "Color", "",  "VarChar",13));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum", "数量");
			_list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn( "GoodsNum", "",  "Decimal",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit", "单位");
			// Repeats the "DictNumUnt" second argument from the GoodsUnit property so both paths
			// give the same descriptor.
			_list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn( "GoodsUnit", "DictNumUnt",  "VarChar",15));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece", "每件数量");
			_list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn( "NumPerPiece", "",  "Decimal",16));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn( "PieceNum", "",  "Decimal",17));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn( "CreateTime", "",  "DateTime",18));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new EvlaRa.DataLib.CTableColumn( "EditTime", "",  "DateTime",19));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn( "Status", "",  "Char",20));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID", new EvlaRa.DataLib.CTableColumn( "SortID", "",  "Int",21));
			_arraylist.Add("DetailType");
			_column_list.Add("DetailType", "来源类型");
			_list.Add("DetailType", new EvlaRa.DataLib.CTableColumn( "DetailType", "",  "Int",22));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "销售合同ID");
			_list.Add("ContractID", new EvlaRa.DataLib.CTableColumn( "ContractID", "",  "Int",23));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID", "销售合同产品ID");
			_list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn( "ContractProductID", "",  "Int",24));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID", "报价ID");
			_list.Add("QuotedID", new EvlaRa.DataLib.CTableColumn( "QuotedID", "",  "Int",25));
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID", "报价产品ID");
			_list.Add("QuotedProductID", new EvlaRa.DataLib.CTableColumn( "QuotedProductID", "",  "Int",26));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "供应商ID");
			_list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn( "SupplyerID", "",  "Int",27));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "供应商");
			_list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn( "SupplyerName", "",  "VarChar",28));
			_arraylist.Add("OldNum");
			_column_list.Add("OldNum", "原来数量");
			_list.Add("OldNum", new EvlaRa.DataLib.CTableColumn( "OldNum", "",  "Decimal",29));
			_arraylist.Add("ExecNum");
			_column_list.Add("ExecNum", "已执行数量");
			_list.Add("ExecNum", new EvlaRa.DataLib.CTableColumn( "ExecNum", "",  "Decimal",30));
			_arraylist.Add("AllProductNum");
			_column_list.Add("AllProductNum", "成品数量");
			_list.Add("AllProductNum", new EvlaRa.DataLib.CTableColumn( "AllProductNum", "",  "Decimal",31));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID", "GUID");
			_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn( "RecGUID", "",  "Char",32));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid", "规格GUID");
			_list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn( "SpecGuid", "",  "Char",33));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid", "来源GUID");
			_list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn( "SourceGuid", "",  "Char",34));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new EvlaRa.DataLib.CTableColumn( "LineColor", "",  "Int",35));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc", "中文描述");
			_list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn( "GoodsCDesc", "",  "VarChar",36));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc", "英文描述");
			_list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn( "GoodsEDesc", "",  "VarChar",37));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc", "包装说明");
			_list.Add("PackageDesc", new EvlaRa.DataLib.CTableColumn( "PackageDesc", "",  "VarChar",38));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk", "体积");
			_list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn( "GoodsBulk", "",  "Decimal",39));
			_arraylist.Add("SubtotalBulk");
			_column_list.Add("SubtotalBulk", "体积小计");
			_list.Add("SubtotalBulk", new EvlaRa.DataLib.CTableColumn( "SubtotalBulk", "",  "Decimal",40));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight", "毛重");
			_list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn( "GrossWeight", "",  "Decimal",41));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight", "净重");
			_list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn( "NetWeight", "",  "Decimal",42));
			_arraylist.Add("SubtotalGross");
			_column_list.Add("SubtotalGross", "净重小计");
			// The captions come in pairs with the static property summaries; a caption change
			// needs the same edit in both places.
			_list.Add("SubtotalGross", new EvlaRa.DataLib.CTableColumn( "SubtotalGross", "",  "Decimal",43));
			_arraylist.Add("SubtotalNet");
			_column_list.Add("SubtotalNet", "毛重小计");
			_list.Add("SubtotalNet", new EvlaRa.DataLib.CTableColumn( "SubtotalNet", "",  "Decimal",44));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize", "尺寸");
			_list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn( "OuterSize", "",  "VarChar",45));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength", "外包装长");
			_list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn( "OuterLength", "",  "Decimal",46));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth", "外包装宽");
			_list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn( "OuterWidth", "",  "Decimal",47));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight", "外包装高");
			_list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn( "OuterHeight", "",  "Decimal",48));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece", "外包装数量");
			_list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn( "OuterPiece", "",  "Decimal",49));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit", "外包装单位");
			_list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn( "OuterPackageUnit", "",  "VarChar",50));
			_arraylist.Add("XjPrice");
			_column_list.Add("XjPrice", "询价反馈单价");
			_list.Add("XjPrice", new EvlaRa.DataLib.CTableColumn( "XjPrice", "",  "Decimal",51));
			_arraylist.Add("XjPriceType");
			_column_list.Add("XjPriceType", "询价类型");
			_list.Add("XjPriceType", new EvlaRa.DataLib.CTableColumn( "XjPriceType", "",  "Char",52));
			_arraylist.Add("XjSpId");
			// XjSpId and XjSpName share the caption 询价厂商, so captions need not be unique; only the
			// Hashtable keys must be.
			_column_list.Add("XjSpId", "询价厂商");
			_list.Add("XjSpId", new EvlaRa.DataLib.CTableColumn( "XjSpId", "",  "Int",53));
			_arraylist.Add("XjSpName");
			_column_list.Add("XjSpName", "询价厂商");
			_list.Add("XjSpName", new EvlaRa.DataLib.CTableColumn( "XjSpName", "",  "VarChar",54));
			_arraylist.Add("XjReturnApproveStatus");
			_column_list.Add("XjReturnApproveStatus", "反馈状态");
			_list.Add("XjReturnApproveStatus", new EvlaRa.DataLib.CTableColumn( "XjReturnApproveStatus", "",  "Int",55));
			_arraylist.Add("XjIsDefault");
			_column_list.Add("XjIsDefault", "是否推荐");
			// Last of the 56 registrations; after this the three collections each hold one entry
			// per column in the same order.
			_list.Add("XjIsDefault", new EvlaRa.DataLib.CTableColumn( "XjIsDefault", "",  "Char",56));
			#endregion


		}


        /// <summary> 
        /// 获取自己的一个实例 
        /// </summary> 
        /// <returns></returns> 
		public static CQueryPara_360018 Instance()
		{
			// Returns a new object on each call rather than a cached one, because the constructor
			// is private and this is the only way to create the class; each call builds fresh
			// name, caption and descriptor tables.
			return new CQueryPara_360018();
		}

        /// <summary> 
        /// 添加查询条件 
        /// </summary> 
        /// <param name="v_columnname">列的名称</param> 
        /// <param name="v_columnvalue">条件值</param> 
        /// <param name="v_operation">操作类型</param> 
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps column, value and operator into a where parameter; nothing is checked here, so
			// the value text goes into the SQL exactly as given.
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  v_operation));
		}

        /// <summary> 
        /// 添加查询条件 
        /// </summary> 
        /// <param name="v_columnname">列的名称</param> 
        /// <param name="v_columnvalue">条件值</param> 
        /// <param name="v_operation">操作类型</param> 
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Same as the overload above, except that the operator arrives as an integer; the enum
			// cast accepts any int without checking that it names an OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  (OperationMark)v_operation));
		}
		

		/// <summary>
		/// Adds a show column with an alias; the alias is written after " as " in the select list
		/// built by Query.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The stored show parameter keeps the column descriptor and the alias text passed in.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,  v_showcolumname));
		}

        /// <summary> 
        /// 添加查询显示字段 
        /// </summary> 
        /// <param name="v_columnname">列的名称</param> 
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a show column without an explicit alias; Query still writes " as " followed by
			// whatever ShowColumName the show parameter holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		

        /// <summary> 
        /// 查询，返回数据集(不带自定义的连接) 
        /// </summary> 
        /// <param name="v_sort">排序</param>
		public override DataTable Query(string v_sort)
		{	
			//如果没有连接就新建	
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The using block disposes the new connection once the inner call has returned its
				// DataTable, so the caller gets only the table back.
				return Query(v_sort, conn);
			}	
		}


        /// <summary> 
        /// 查询，返回数据集(带自定义的连接) 
        /// </summary> 
        /// <param name="v_sort">排序</param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// stbProperty collects the select list and FROM clause; stbWhere collects the WHERE
			// clause, kept apart so OtherWhere can be attached to it.
			System.Text.StringBuilder stbProperty = new System.Text.StringBuilder();
			System.Text.StringBuilder stbWhere = new System.Text.StringBuilder();
		    // Both key arrays are read once; their order sets the order of the returned columns
		    // and of the conditions.
		    string[] arrShowKeys = ParaDescription.ShowKeys; 
			string[] arrWhereKeys = ParaDescription.WhereKeys; 

			//返回列
			if (arrShowKeys.Length > 0) 
			{
				// The select keyword is written only in this branch; the else branch writes a
				// complete select * statement.
				stbProperty.Append("select ");
				for (int i = 0; i < arrShowKeys.Length; i++) 
				{
					EvlaRa.DataLib.CQueryShowPara p = ParaDescription.GetShowPara(arrShowKeys[i]);
					// Each show entry becomes "column as alias,", so an alias with spaces or
					// special characters must already be in a form SQL Server accepts.
					stbProperty.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				// Drops the trailing comma left by the loop, e.g. "select GoodsCode as
				// Code,GoodsNum as Qty," becomes "select GoodsCode as Code,GoodsNum as Qty".
				stbProperty.Remove(stbProperty.Length - 1, 1);
				// The nolock table hint makes SQL Server read the view without taking shared
				// locks.
				stbProperty.Append(" from InquireTask_Product_import_stock with (nolock) ");
			}
			else 
			{
				// With no show columns added, every column of the view is returned under its own
				// name.
				stbProperty.Append("select * from InquireTask_Product_import_stock with (nolock) ");
			}

			//where的字段
			if (arrWhereKeys.Length > 0) 
			{
				// The where keyword is written only when at least one condition was added through
				// Add.
				stbWhere.Append(" where ");
				for (int i = 0; i < arrWhereKeys.Length; i++) 
				{
					EvlaRa.DataLib.CQueryWherePara p = ParaDescription.GetWherePara(arrWhereKeys[i]);
					// Each condition becomes "name operator value and ", using the operator text
					// from ConvertOperationMark. The value is inserted as written, so a text value
					// must already be a SQL literal such as '1'.
					stbWhere.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				// Removing the last four characters takes off "and " but keeps the space before
				// it, e.g. "InquireTaskID op 5 and " becomes "InquireTaskID op 5 ".
				stbWhere.Remove(stbWhere.Length - 4, 4);
			}	
			
			// OtherWhere is raw SQL text appended as it stands; a blank or whitespace-only value
			// adds nothing.
			if( OtherWhere.Trim() != "" )
			{
				if( stbWhere.Length > 0 )
				{
					// When conditions already exist, OtherWhere joins them with " and ", so it
					// should be a single expression or wrapped in parentheses if it contains "or".
					stbWhere.Append( " and " + OtherWhere );
				}
				else
					stbWhere.Append(" where " + OtherWhere);
			}
			//执行后返回数据集
			DataTable dtb = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(stbProperty.ToString() + stbWhere.ToString() +" " + v_sort, v_connection);
			// The table comes straight from Run; this method adds no processing of its own.
			return dtb;

		}


        /// <summary> 
        /// 分页查询，返回数据集(不带自定义的连接) 
        /// </summary> 
        /// <param name="v_pagesize">一页大小</param> 
        /// <param name="v_pageindex">当前页码</param> 
        /// <param name="v_sort">排序</param> 
        /// <param name="v_orderdirection"> </param>
        /// <param name="o_allrecord_cnt"> </param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		    // The count is set to 0 first; the inner call then assigns its own value through the
		    // out parameter.
		    o_allrecord_cnt = 0; 

			//如果没有连接就新建	
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection string comes from CEnvironment's current environment, the same
				// source the unpaged overload uses.
				return Query(  v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt,conn);
			}	
		}


        /// <summary> 
        /// 分页查询，返回数据集(带自定义的连接) 
        /// </summary> 
        /// <param name="v_pagesize">一页大小</param> 
        /// <param name="v_pageindex">当前页码</param> 
        /// <param name="v_sort">排序</param> 
        /// <param name="v_orderdirection">排序方向</param> 
        /// <param name="v_connection">连接</param> 
		/// <param name="o_allrecord_cnt"> </param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
		    // Starts at 0 and is handed to Run by reference, so the total row count seen by the
		    // caller is whatever Run writes back.
		    o_allrecord_cnt = 0; 

			//确定排序方向
			if (v_orderdirection != OrderDirection.none)
			{
				// The direction is appended to v_sort, e.g. "SortID" with desc becomes "SortID
				// desc"; with OrderDirection.none the sort text is passed on unchanged. Here
				// v_sort is a sort expression, not a full "order by" clause, because Run receives
				// it as a separate argument.
				if (v_orderdirection == OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";		
			}

			// Unlike the unpaged overload, these builders hold only pieces; no select, from or
			// where keywords are written, because Run assembles the paged statement from them.
			System.Text.StringBuilder stbProperty = new System.Text.StringBuilder();
			System.Text.StringBuilder stbWhere = new System.Text.StringBuilder();
		    string[] arrShowKeys = ParaDescription.ShowKeys; 
			string[] arrWhereKeys = ParaDescription.WhereKeys; 

			//返回列
			if (arrShowKeys.Length > 0) 
			{
				// Builds just the "column as alias" list, e.g. "GoodsCode as Code,SortID as Seq",
				// without the select keyword.
				for (int i = 0; i < arrShowKeys.Length; i++) 
				{
					EvlaRa.DataLib.CQueryShowPara p = ParaDescription.GetShowPara(arrShowKeys[i]);
					stbProperty.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				// Removes the trailing comma left by the loop, as in the unpaged version.
				stbProperty.Remove(stbProperty.Length - 1, 1);
			}
			else 
			{
				// With no show columns the column list is just "*", which Run receives as the
				// column argument.
				stbProperty.Append("*");
			}

			//where的字段
			if (arrWhereKeys.Length > 0) 
			{
				// Conditions are joined with " and " exactly as in the unpaged Query, but with no
				// leading " where ".
				for (int i = 0; i < arrWhereKeys.Length; i++) 
				{
					EvlaRa.DataLib.CQueryWherePara p = ParaDescription.GetWherePara(arrWhereKeys[i]);
					stbWhere.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				// Same four-character trim, which leaves a trailing space after the last
				// condition.
				stbWhere.Remove(stbWhere.Length - 4, 4);
			}

			// With no other conditions, OtherWhere is used alone without a where prefix, since
			// here the keyword is left to Run.
			if ( OtherWhere.Trim() != "" )
			{
				if( stbWhere.Length > 0 )
					stbWhere.Append(" and " + OtherWhere );
				else
					stbWhere.Append( OtherWhere );
			}

			//执行并返回数据集
			DataTable dtb = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("InquireTask_Product_import_stock", stbWhere.ToString(), stbProperty.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
			// Returns only the rows of the requested page; the total row count reaches the caller
			// through the out parameter.
			return dtb;
		}
	}	
}
