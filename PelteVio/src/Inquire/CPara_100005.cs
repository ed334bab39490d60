/*
 * Builds a parameter description for a record of 38 named values and holds those values in typed
 * properties. The private constructor, reached only through Instance, fills five collections
 * inherited from CParaBase in one fixed pass. For each name it adds a ParaProperty with a
 * direction and SqlDbType, the name itself to an ordered list, a name-to-caption entry, and a
 * name-to-CTableColumn entry with ordinals 1 through 38. Only the two unit columns also get a
 * query display entry. Registration order, field order and ordinal order are the same, so a new
 * column needs a field, a constructor block with the next ordinal, and a property.
 */
namespace PelteVio.Inquire{
	using System;
	/// <summary>
	///CPara_100005 的摘要说明。
	///类型名称:100005
	///业务名称:PelteVio.Inquire.CPara_100005.cs
	/// </summary>
	public class CPara_100005:EvlaRa.DataLib.CParaBase{
		/// <summary>
		/// The constructor never reads or writes these backing fields. A new instance therefore
		/// starts with 0 for every int and decimal, the shown literals for text, and '0' for
		/// bInquired.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// ID is the only value registered with ParameterDirection.InputOutput; every other name,
		/// EditMode included, is registered as Input.
		/// </summary>
		private int _ID;
		private int _InquireID;
		private int _SaleDetailID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// String fields start as empty strings, not null. Their setters accept null, so that
		/// default holds only until a caller assigns null.
		/// </summary>
		private string _BarCode="";
		private string _GoodsCode="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _GoodsSpec="";
		private string _SpecNo="";
		/// <summary>
		/// GoodsNum, LeftNum, NumPerPiece and PieceNum are independent decimals. Nothing in this
		/// class computes one from another or checks LeftNum against GoodsNum.
		/// </summary>
		private decimal _GoodsNum;
		private decimal _LeftNum;
		private string _GoodsUnit="";
		private decimal _NumPerPiece;
		private decimal _PieceNum;
		private int _SchemeID;
		/// <summary>
		/// The two time values are kept as text although both are registered with
		/// SqlDbType.DateTime. They default to a fixed date text rather than an empty string.
		/// </summary>
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private int _SourceType;
		private int _SourceID;
		private int _SortID;
		private string _OuterPackageUnit="";
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private decimal _OuterPiece;
		private int _LineColor;
		/// <summary>
		/// RecGuid, SpecGUID and SourceGUID are strings registered as SqlDbType.Char. No length or
		/// format check is made on them in this class.
		/// </summary>
		private string _RecGuid="";
		/// <summary>
		/// bInquired is a single char rather than a string, registered as SqlDbType.Char, and
		/// starts as '0'.
		/// </summary>
		private char _bInquired='0';
		private string _SpecGUID="";
		private string _SourceGUID="";
		private int _ProductStatus;
		private int _QuotedProductID;
		/// <summary>
		/// The constructor is private, so instances come only from Instance. It first gives the
		/// five inherited collections their objects, then registers each column with the same
		/// steps. Blocks run in ordinal order, so the ArrayList ends up listing the 38 names from
		/// EditMode to QuotedProductID in exactly that sequence.
		/// </summary>
		private  CPara_100005(){
			// The property and query collections come from their own Instance factories. The two
			// Hashtables and the ArrayList below are created new for this object.
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, and _column_list maps the same name
			// to its caption string. Both use the default Hashtable comparer, so keys are the
			// exact, case-sensitive names.
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			// _arraylist is written without the this prefix but is the same inherited field. It is
			// the only one of these collections that keeps registration order, because Hashtable
			// enumeration order is not defined.
			_arraylist=new System.Collections.ArrayList();
			//操作类型
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains guard keeps each name once in the ordered list. On a fresh instance
			// every name is new, so the guard only matters if a name is registered twice, and then
			// the first position is kept.
			if(!this._arraylist.Contains("EditMode")){
				this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException for a key already present. The ContainsKey
			// guards make a repeated name a no-op, so the first caption and first column
			// registered under that name are the ones kept.
			if(!this._column_list.ContainsKey("EditMode")){
				this._column_list.Add("EditMode","操作类型");
			}
			if(!this._list.ContainsKey("EditMode")){
				// CTableColumn receives the name, a second string, the type name as text, and the
				// ordinal; EditMode gets ordinal 1. The second string is empty for all but
				// GoodsUnit and OuterPackageUnit.
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			//自动ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID")){
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID")){
				this._column_list.Add("ID","自动ID");
			}
			if(!this._list.ContainsKey("ID")){
				// ID is registered second and gets ordinal 2, matching both its place in the
				// ordered list and its place among the fields.
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			//询价主表ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("InquireID")){
				this._arraylist.Add("InquireID");
			}
			if(!this._column_list.ContainsKey("InquireID")){
				this._column_list.Add("InquireID","询价主表ID");
			}
			if(!this._list.ContainsKey("InquireID")){
				this._list.Add("InquireID",new EvlaRa.DataLib.CTableColumn("InquireID","","Int",3));
			}
			//销售产品明细ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SaleDetailID")){
				this._arraylist.Add("SaleDetailID");
			}
			if(!this._column_list.ContainsKey("SaleDetailID")){
				this._column_list.Add("SaleDetailID","销售产品明细ID");
			}
			if(!this._list.ContainsKey("SaleDetailID")){
				this._list.Add("SaleDetailID",new EvlaRa.DataLib.CTableColumn("SaleDetailID","","Int",4));
			}
			//产品ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ProductID")){
				this._arraylist.Add("ProductID");
			}
			if(!this._column_list.ContainsKey("ProductID")){
				this._column_list.Add("ProductID","产品ID");
			}
			if(!this._list.ContainsKey("ProductID")){
				this._list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",5));
			}
			//规格ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SpecID")){
				this._arraylist.Add("SpecID");
			}
			if(!this._column_list.ContainsKey("SpecID")){
				this._column_list.Add("SpecID","规格ID");
			}
			if(!this._list.ContainsKey("SpecID")){
				this._list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));
			}
			//产品条码
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("BarCode")){
				this._arraylist.Add("BarCode");
			}
			if(!this._column_list.ContainsKey("BarCode")){
				this._column_list.Add("BarCode","产品条码");
			}
			if(!this._list.ContainsKey("BarCode")){
				this._list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",7));
			}
			//样品编码
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsCode")){
				this._arraylist.Add("GoodsCode");
			}
			if(!this._column_list.ContainsKey("GoodsCode")){
				this._column_list.Add("GoodsCode","样品编码");
			}
			if(!this._list.ContainsKey("GoodsCode")){
				this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",8));
			}
			//客户货号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustGoodsCode")){
				this._arraylist.Add("CustGoodsCode");
			}
			if(!this._column_list.ContainsKey("CustGoodsCode")){
				this._column_list.Add("CustGoodsCode","客户货号");
			}
			if(!this._list.ContainsKey("CustGoodsCode")){
				this._list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
			}
			//中文名称
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsCName")){
				this._arraylist.Add("GoodsCName");
			}
			if(!this._column_list.ContainsKey("GoodsCName")){
				this._column_list.Add("GoodsCName","中文名称");
			}
			if(!this._list.ContainsKey("GoodsCName")){
				this._list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			}
			//英文名称
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsEName")){
				this._arraylist.Add("GoodsEName");
			}
			if(!this._column_list.ContainsKey("GoodsEName")){
				this._column_list.Add("GoodsEName","英文名称");
			}
			if(!this._list.ContainsKey("GoodsEName")){
				this._list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
			}
			//中文描述
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsCDesc")){
				this._arraylist.Add("GoodsCDesc");
			}
			if(!this._column_list.ContainsKey("GoodsCDesc")){
				this._column_list.Add("GoodsCDesc","中文描述");
			}
			if(!this._list.ContainsKey("GoodsCDesc")){
				this._list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12));
			}
			//英文描述
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsEDesc")){
				this._arraylist.Add("GoodsEDesc");
			}
			if(!this._column_list.ContainsKey("GoodsEDesc")){
				this._column_list.Add("GoodsEDesc","英文描述");
			}
			if(!this._list.ContainsKey("GoodsEDesc")){
				this._list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13));
			}
			//规格说明
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsSpec")){
				this._arraylist.Add("GoodsSpec");
			}
			if(!this._column_list.ContainsKey("GoodsSpec")){
				this._column_list.Add("GoodsSpec","规格说明");
			}
			if(!this._list.ContainsKey("GoodsSpec")){
				this._list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14));
			}
			//规格编号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("SpecNo")){
				this._arraylist.Add("SpecNo");
			}
			if(!this._column_list.ContainsKey("SpecNo")){
				this._column_list.Add("SpecNo","规格编号");
			}
			if(!this._list.ContainsKey("SpecNo")){
				this._list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",15));
			}
			//询价数量
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("GoodsNum")){
				this._arraylist.Add("GoodsNum");
			}
			if(!this._column_list.ContainsKey("GoodsNum")){
				this._column_list.Add("GoodsNum","询价数量");
			}
			if(!this._list.ContainsKey("GoodsNum")){
				this._list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",16));
			}
			//剩余数量
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("LeftNum")){
				this._arraylist.Add("LeftNum");
			}
			if(!this._column_list.ContainsKey("LeftNum")){
				this._column_list.Add("LeftNum","剩余数量");
			}
			if(!this._list.ContainsKey("LeftNum")){
				this._list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",17));
			}
			//产品单位
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// GoodsUnit is one of only two columns also added to the query collection, wrapped by
			// CQueryShowPara.Instance, with "DictNumUnt" as its second argument.
			// SqlDbType.VarChar.ToString() yields the same text "VarChar" that the other blocks
			// pass literally.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt",System.Data.SqlDbType.VarChar.ToString(),18)));
			if(!this._arraylist.Contains("GoodsUnit")){
				this._arraylist.Add("GoodsUnit");
			}
			if(!this._column_list.ContainsKey("GoodsUnit")){
				this._column_list.Add("GoodsUnit","产品单位");
			}
			if(!this._list.ContainsKey("GoodsUnit")){
				// This CTableColumn is a separate object from the one given to the query
				// collection above, built with the same arguments. A change to the name, second
				// argument or ordinal must be made in both places. GoodsUnit is the 18th name
				// registered, so its ordinal is 18 and its index in the ordered list is 17.
				this._list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt",System.Data.SqlDbType.VarChar.ToString(),18));
			}
			//每件数量
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("NumPerPiece")){
				this._arraylist.Add("NumPerPiece");
			}
			if(!this._column_list.ContainsKey("NumPerPiece")){
				this._column_list.Add("NumPerPiece","每件数量");
			}
			if(!this._list.ContainsKey("NumPerPiece")){
				// NumPerPiece follows GoodsUnit, so it takes ordinal 19, and every later column
				// keeps counting up by one from here.
				this._list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",19));
			}
			//件数
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("PieceNum")){
				this._arraylist.Add("PieceNum");
			}
			if(!this._column_list.ContainsKey("PieceNum")){
				this._column_list.Add("PieceNum","件数");
			}
			if(!this._list.ContainsKey("PieceNum")){
				this._list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",20));
			}
			//产品属性方案
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SchemeID")){
				this._arraylist.Add("SchemeID");
			}
			if(!this._column_list.ContainsKey("SchemeID")){
				this._column_list.Add("SchemeID","产品属性方案");
			}
			if(!this._list.ContainsKey("SchemeID")){
				this._list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",21));
			}
			//创建时间
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("CreateTime")){
				this._arraylist.Add("CreateTime");
			}
			if(!this._column_list.ContainsKey("CreateTime")){
				this._column_list.Add("CreateTime","创建时间");
			}
			if(!this._list.ContainsKey("CreateTime")){
				// CreateTime is registered and described as DateTime, while the value it pairs
				// with is the string held in _CreateTime. EditTime in the next block follows the
				// same pattern.
				this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",22));
			}
			//编辑时间
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("EditTime")){
				this._arraylist.Add("EditTime");
			}
			if(!this._column_list.ContainsKey("EditTime")){
				this._column_list.Add("EditTime","编辑时间");
			}
			if(!this._list.ContainsKey("EditTime")){
				this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",23));
			}
			//来源类型
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SourceType")){
				this._arraylist.Add("SourceType");
			}
			if(!this._column_list.ContainsKey("SourceType")){
				this._column_list.Add("SourceType","来源类型");
			}
			if(!this._list.ContainsKey("SourceType")){
				this._list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Int",24));
			}
			//来源ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SourceID")){
				this._arraylist.Add("SourceID");
			}
			if(!this._column_list.ContainsKey("SourceID")){
				this._column_list.Add("SourceID","来源ID");
			}
			if(!this._list.ContainsKey("SourceID")){
				this._list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",25));
			}
			//排序
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID")){
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID")){
				this._column_list.Add("SortID","排序");
			}
			if(!this._list.ContainsKey("SortID")){
				this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",26));
			}
			//外包装单位
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// OuterPackageUnit is the second and last column sent to the query collection. It uses
			// "DictPackageUnt" as its second argument and ordinal 27, following the same pattern
			// as GoodsUnit.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt",System.Data.SqlDbType.VarChar.ToString(),27)));
			if(!this._arraylist.Contains("OuterPackageUnit")){
				this._arraylist.Add("OuterPackageUnit");
			}
			if(!this._column_list.ContainsKey("OuterPackageUnit")){
				this._column_list.Add("OuterPackageUnit","外包装单位");
			}
			if(!this._list.ContainsKey("OuterPackageUnit")){
				// As with GoodsUnit, this CTableColumn repeats the arguments passed to the query
				// entry above, so both copies have to be kept identical.
				this._list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt",System.Data.SqlDbType.VarChar.ToString(),27));
			}
			//外包装长
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			// The outer package sizes and OuterPiece are registered as SqlDbType.Decimal. No
			// precision or scale is given to ParaProperty in this class.
			if(!this._arraylist.Contains("OuterLength")){
				this._arraylist.Add("OuterLength");
			}
			if(!this._column_list.ContainsKey("OuterLength")){
				this._column_list.Add("OuterLength","外包装长");
			}
			if(!this._list.ContainsKey("OuterLength")){
				this._list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",28));
			}
			//外包装宽
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("OuterWidth")){
				this._arraylist.Add("OuterWidth");
			}
			if(!this._column_list.ContainsKey("OuterWidth")){
				this._column_list.Add("OuterWidth","外包装宽");
			}
			if(!this._list.ContainsKey("OuterWidth")){
				this._list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",29));
			}
			//外包装高
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("OuterHeight")){
				this._arraylist.Add("OuterHeight");
			}
			if(!this._column_list.ContainsKey("OuterHeight")){
				this._column_list.Add("OuterHeight","外包装高");
			}
			if(!this._list.ContainsKey("OuterHeight")){
				this._list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",30));
			}
			//外包装数量
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("OuterPiece")){
				this._arraylist.Add("OuterPiece");
			}
			if(!this._column_list.ContainsKey("OuterPiece")){
				this._column_list.Add("OuterPiece","外包装数量");
			}
			if(!this._list.ContainsKey("OuterPiece")){
				this._list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",31));
			}
			//记录颜色
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("LineColor")){
				this._arraylist.Add("LineColor");
			}
			if(!this._column_list.ContainsKey("LineColor")){
				this._column_list.Add("LineColor","记录颜色");
			}
			if(!this._list.ContainsKey("LineColor")){
				this._list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",32));
			}
			//Guid
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("RecGuid")){
				this._arraylist.Add("RecGuid");
			}
			if(!this._column_list.ContainsKey("RecGuid")){
				// RecGuid's caption is the English word Guid, the only caption in this class that
				// is not written in Chinese.
				this._column_list.Add("RecGuid","Guid");
			}
			if(!this._list.ContainsKey("RecGuid")){
				this._list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",33));
			}
			//是否询价过
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bInquired",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// bInquired shares the Char type with the three GUID columns, but its property is a
			// single char, not a string.
			if(!this._arraylist.Contains("bInquired")){
				this._arraylist.Add("bInquired");
			}
			if(!this._column_list.ContainsKey("bInquired")){
				this._column_list.Add("bInquired","是否询价过");
			}
			if(!this._list.ContainsKey("bInquired")){
				this._list.Add("bInquired",new EvlaRa.DataLib.CTableColumn("bInquired","","Char",34));
			}
			//规格GUID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("SpecGUID")){
				this._arraylist.Add("SpecGUID");
			}
			if(!this._column_list.ContainsKey("SpecGUID")){
				this._column_list.Add("SpecGUID","规格GUID");
			}
			if(!this._list.ContainsKey("SpecGUID")){
				this._list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",35));
			}
			//来源GUID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("SourceGUID")){
				this._arraylist.Add("SourceGUID");
			}
			if(!this._column_list.ContainsKey("SourceGUID")){
				this._column_list.Add("SourceGUID","来源GUID");
			}
			if(!this._list.ContainsKey("SourceGUID")){
				this._list.Add("SourceGUID",new EvlaRa.DataLib.CTableColumn("SourceGUID","","Char",36));
			}
			//产品状态
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ProductStatus")){
				this._arraylist.Add("ProductStatus");
			}
			if(!this._column_list.ContainsKey("ProductStatus")){
				this._column_list.Add("ProductStatus","产品状态");
			}
			if(!this._list.ContainsKey("ProductStatus")){
				this._list.Add("ProductStatus",new EvlaRa.DataLib.CTableColumn("ProductStatus","","Int",37));
			}
			//报价产品ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("QuotedProductID")){
				this._arraylist.Add("QuotedProductID");
			}
			if(!this._column_list.ContainsKey("QuotedProductID")){
				this._column_list.Add("QuotedProductID","报价产品ID");
			}
			if(!this._list.ContainsKey("QuotedProductID")){
				// QuotedProductID closes the sequence at ordinal 38. A column appended after it
				// would take ordinal 39 and the next slot in the ordered list.
				this._list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",38));
			}
		}

		/// <summary>
		/// Each call returns a new object and reruns the full registration, allocating new
		/// Hashtables and a new ArrayList. Two instances therefore never share those three
		/// collections.
		/// </summary>
		public static CPara_100005 Instance(){
			return new CPara_100005();
		}
		/// <summary>
		/// The properties are plain pass-throughs to their fields, with no validation, conversion
		/// or change tracking. Any value the type allows, including negatives and null strings, is
		/// stored as given.
		/// </summary>
		public int EditMode{
			get{
				return this._EditMode;
			} 
			set{
				this._EditMode=value;
			}
		}
		/// <summary>
		/// ID is the value registered as InputOutput. Within this class, only this setter writes to
		/// _ID.
		/// </summary>
		public int ID{
			get{
				return this._ID;
			} 
			set{
				this._ID=value;
			}
		}
		public int InquireID{
			get{
				return this._InquireID;
			} 
			set{
				this._InquireID=value;
			}
		}
		public int SaleDetailID{
			get{
				return this._SaleDetailID;
			} 
			set{
				this._SaleDetailID=value;
			}
		}
		public int ProductID{
			get{
				return this._ProductID;
			} 
			set{
				this._ProductID=value;
			}
		}
		public int SpecID{
			get{
				return this._SpecID;
			} 
			set{
				this._SpecID=value;
			}
		}
		/// <summary>
		/// Setting BarCode or another string property to null replaces the empty-string default.
		/// Readers of these properties cannot assume a non-null value once callers have set them.
		/// </summary>
		public string BarCode{
			get{
				return this._BarCode;
			} 
			set{
				this._BarCode=value;
			}
		}
		public string GoodsCode{
			get{
				return this._GoodsCode;
			} 
			set{
				this._GoodsCode=value;
			}
		}
		public string CustGoodsCode{
			get{
				return this._CustGoodsCode;
			} 
			set{
				this._CustGoodsCode=value;
			}
		}
		public string GoodsCName{
			get{
				return this._GoodsCName;
			} 
			set{
				this._GoodsCName=value;
			}
		}
		public string GoodsEName{
			get{
				return this._GoodsEName;
			} 
			set{
				this._GoodsEName=value;
			}
		}
		public string GoodsCDesc{
			get{
				return this._GoodsCDesc;
			} 
			set{
				this._GoodsCDesc=value;
			}
		}
		public string GoodsEDesc{
			get{
				return this._GoodsEDesc;
			} 
			set{
				this._GoodsEDesc=value;
			}
		}
		public string GoodsSpec{
			get{
				return this._GoodsSpec;
			} 
			set{
				this._GoodsSpec=value;
			}
		}
		public string SpecNo{
			get{
				return this._SpecNo;
			} 
			set{
				this._SpecNo=value;
			}
		}
		/// <summary>
		/// GoodsNum has no link to LeftNum, PieceNum or NumPerPiece here. For example, setting
		/// PieceNum to 5 and NumPerPiece to 12 leaves GoodsNum unchanged rather than making it 60.
		/// </summary>
		public decimal GoodsNum{
			get{
				return this._GoodsNum;
			} 
			set{
				this._GoodsNum=value;
			}
		}
		public decimal LeftNum{
			get{
				return this._LeftNum;
			} 
			set{
				this._LeftNum=value;
			}
		}
		public string GoodsUnit{
			get{
				return this._GoodsUnit;
			} 
			set{
				this._GoodsUnit=value;
			}
		}
		public decimal NumPerPiece{
			get{
				return this._NumPerPiece;
			} 
			set{
				this._NumPerPiece=value;
			}
		}
		public decimal PieceNum{
			get{
				return this._PieceNum;
			} 
			set{
				this._PieceNum=value;
			}
		}
		public int SchemeID{
			get{
				return this._SchemeID;
			} 
			set{
				this._SchemeID=value;
			}
		}
		/// <summary>
		/// CreateTime returns whatever text was last set, with no parsing, so text that is not a
		/// date is accepted by this property.
		/// </summary>
		public string CreateTime{
			get{
				return this._CreateTime;
			} 
			set{
				this._CreateTime=value;
			}
		}
		public string EditTime{
			get{
				return this._EditTime;
			} 
			set{
				this._EditTime=value;
			}
		}
		public int SourceType{
			get{
				return this._SourceType;
			} 
			set{
				this._SourceType=value;
			}
		}
		public int SourceID{
			get{
				return this._SourceID;
			} 
			set{
				this._SourceID=value;
			}
		}
		public int SortID{
			get{
				return this._SortID;
			} 
			set{
				this._SortID=value;
			}
		}
		public string OuterPackageUnit{
			get{
				return this._OuterPackageUnit;
			} 
			set{
				this._OuterPackageUnit=value;
			}
		}
		public decimal OuterLength{
			get{
				return this._OuterLength;
			} 
			set{
				this._OuterLength=value;
			}
		}
		public decimal OuterWidth{
			get{
				return this._OuterWidth;
			} 
			set{
				this._OuterWidth=value;
			}
		}
		public decimal OuterHeight{
			get{
				return this._OuterHeight;
			} 
			set{
				this._OuterHeight=value;
			}
		}
		public decimal OuterPiece{
			get{
				return this._OuterPiece;
			} 
			set{
				this._OuterPiece=value;
			}
		}
		public int LineColor{
			get{
				return this._LineColor;
			} 
			set{
				this._LineColor=value;
			}
		}
		public string RecGuid{
			get{
				return this._RecGuid;
			} 
			set{
				this._RecGuid=value;
			}
		}
		/// <summary>
		/// The lower-case name bInquired is also the registered name and the Hashtable key. Keep
		/// its spelling identical in the property and in the constructor.
		/// </summary>
		public char bInquired{
			get{
				return this._bInquired;
			} 
			set{
				this._bInquired=value;
			}
		}
		public string SpecGUID{
			get{
				return this._SpecGUID;
			} 
			set{
				this._SpecGUID=value;
			}
		}
		public string SourceGUID{
			get{
				return this._SourceGUID;
			} 
			set{
				this._SourceGUID=value;
			}
		}
		public int ProductStatus{
			get{
				return this._ProductStatus;
			} 
			set{
				this._ProductStatus=value;
			}
		}
		/// <summary>
		/// Like every property here, QuotedProductID is spelled exactly as its registered name in
		/// the constructor. Keep the two identical when renaming either.
		/// </summary>
		public int QuotedProductID{
			get{
				return this._QuotedProductID;
			} 
			set{
				this._QuotedProductID=value;
			}
		}
	}
}
