/*
 * Defines a parameter object for inquiry feedback detail rows: it holds one typed value per column
 * and, when built, registers each column's metadata in collections inherited from CParaBase. For
 * each of 54 column names, the constructor records an ADO.NET parameter (name, direction,
 * SqlDbType) in _propertycollection, the name in _arraylist, a caption in _column_list, and a
 * CTableColumn descriptor in _list. Six dictionary-backed columns also get an entry in
 * _qurycollection. The constructor is private, so Instance() is the only way to get an object, and
 * every call returns a fresh one with all registrations already done.
 */
using System; 
using System.Data; 
using System.Web; 
using System.Web.Security; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts; 
using System.Web.UI.HtmlControls; 
using EvlaRa.DataLib; 
using System.Collections;

namespace PelteVio.Inquire
{
	/// <summary>
	/// 询价反馈明细表
	/// 组件编号:100007
	/// </summary>
	public class CPara_100007 : CParaBase
	{
		#region 变量区
		/// <summary>
		/// Backing fields for the 46 public properties. String fields start as "" rather than null,
		/// IsDefault starts as '0', and the int and decimal fields start at 0. So a fresh object
		/// reads as empty values until its setters are called, and no setter checks or converts
		/// what it stores.
		/// </summary>
		private int _EditMode;
		private string _PriceType="";
		private string _Memo="";
		private string _OuterPackageUnit="";
		private string _GoodsUnit="";
		private string _GoodsCode="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _GoodsSpec="";
		private string _SpecNo="";
		/// <summary>
		/// Unlike the other flag-like members, this one is a char with a non-zero start value. An
		/// object that never sets IsDefault still carries '0', matching the single-character
		/// SqlDbType.Char parameter registered for it.
		/// </summary>
		private char _IsDefault = '0';
		private string _ApproveStatus="";
		private string _SourceGUID="";
		private string _RECGUID="";
		private string _SpecGuId="";
		private string _BackMemo="";
		private string _GoodsSpecNo="";
		private string _ProviderUnit="";
		private string _BarCode="";
		private string _SourceGoodsSpecNo="";
		/// <summary>
		/// The numeric identifiers and quantities below have no initializer, so they start at the
		/// language default of 0. A caller cannot tell an unset ID from an explicit zero through
		/// these properties alone.
		/// </summary>
		private int _ID;
		private int _InquireRtnID;
		private int _InquireID;
		private int _InquireProductID;
		private int _productID;
		private int _SpecID;
		private int _MoneyType;
		private decimal _MinOrderQty;
		private decimal _ProviderPrice;
		private int _CheckMoneyType;
		private decimal _CheckPrice;
		private int _SortID;
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private decimal _OuterPiece;
		private int _ProviderID;
		private int _ReturnApproveStatus;
		private int _ListID;
		private int _ProductStatus;
		private int _QuotedProductID;
		private int _ContractID;
		private int _ContractProductID;
		#endregion
		#region 属性区
/// <summary>
/// 操作类型
/// </summary>		
		public int EditMode
		{
			// EditMode is the first name the constructor registers. It is an Int input parameter
			// whose caption is "操作类型", and the class itself never reads it.
			get{ return this._EditMode; }
			set{ this._EditMode = value; }
		}
/// <summary>
/// 自动ID
/// </summary>		
		public int ID
		{
			// ID is the only name registered with ParameterDirection.InputOutput. In ADO.NET terms
			// its parameter can both send a value and receive one back, unlike the plain Input
			// parameters.
			get{ return this._ID; }
			set{ this._ID = value; }
		}
/// <summary>
/// 询价反馈主表ID
/// </summary>		
		public int InquireRtnID
		{
			get{ return this._InquireRtnID; }
			set{ this._InquireRtnID = value; }
		}
/// <summary>
/// 询价主表ID
/// </summary>		
		public int InquireID
		{
			get{ return this._InquireID; }
			set{ this._InquireID = value; }
		}
/// <summary>
/// 询价产品明细ID
/// </summary>		
		public int InquireProductID
		{
			get{ return this._InquireProductID; }
			set{ this._InquireProductID = value; }
		}
/// <summary>
/// 产品ID
/// </summary>		
		public int productID
		{
			// The lowercase spelling is matched exactly by the "productID" strings in the
			// constructor. Renaming this property without changing those strings leaves the
			// property and its registrations out of step.
			get{ return this._productID; }
			set{ this._productID = value; }
		}
/// <summary>
/// 规格ID
/// </summary>		
		public int SpecID
		{
			get{ return this._SpecID; }
			set{ this._SpecID = value; }
		}
/// <summary>
/// 价格类型
/// </summary>		
		public string PriceType
		{
			get{ return this._PriceType; }
			set{ this._PriceType = value; }
		}
/// <summary>
/// 币种
/// </summary>		
		public int MoneyType
		{
			// MoneyType is one of the six columns that also gets a _qurycollection entry. It is
			// tied to the "DictCurrency" name, and its numeric argument is 9 in both that entry
			// and its _list descriptor.
			get{ return this._MoneyType; }
			set{ this._MoneyType = value; }
		}
/// <summary>
/// 反馈说明
/// </summary>		
		public string Memo
		{
			get{ return this._Memo; }
			set{ this._Memo = value; }
		}
/// <summary>
/// 最小订量
/// </summary>		
		public decimal MinOrderQty
		{
			// The decimal properties (MinOrderQty, ProviderPrice, CheckPrice and the four
			// outer-package measures) are each registered as SqlDbType.Decimal. A negative or zero
			// value passes straight through the setter unchanged.
			get{ return this._MinOrderQty; }
			set{ this._MinOrderQty = value; }
		}
/// <summary>
/// 厂商报价
/// </summary>		
		public decimal ProviderPrice
		{
			get{ return this._ProviderPrice; }
			set{ this._ProviderPrice = value; }
		}
/// <summary>
/// 核算币种
/// </summary>		
		public int CheckMoneyType
		{
			// CheckMoneyType shares the "DictCurrency" dictionary name with MoneyType but is
			// registered separately, with numeric argument 13. The two currency columns are
			// independent values.
			get{ return this._CheckMoneyType; }
			set{ this._CheckMoneyType = value; }
		}
/// <summary>
/// 核算价格
/// </summary>		
		public decimal CheckPrice
		{
			get{ return this._CheckPrice; }
			set{ this._CheckPrice = value; }
		}
/// <summary>
/// 排序
/// </summary>		
		public int SortID
		{
			get{ return this._SortID; }
			set{ this._SortID = value; }
		}
/// <summary>
/// 外包装单位
/// </summary>		
		public string OuterPackageUnit
		{
			// OuterPackageUnit is a string column linked to "DictPackageUnt", spelled as it
			// stands. That name appears in both its _qurycollection entry and its _list
			// descriptor, with numeric argument 16.
			get{ return this._OuterPackageUnit; }
			set{ this._OuterPackageUnit = value; }
		}
/// <summary>
/// 外包装长
/// </summary>		
		public decimal OuterLength
		{
			// OuterLength, OuterWidth, OuterHeight and OuterPiece are four separate decimals. The
			// class never derives one from another, for example it never computes a volume.
			get{ return this._OuterLength; }
			set{ this._OuterLength = value; }
		}
/// <summary>
/// 外包装宽
/// </summary>		
		public decimal OuterWidth
		{
			get{ return this._OuterWidth; }
			set{ this._OuterWidth = value; }
		}
/// <summary>
/// 外包装高
/// </summary>		
		public decimal OuterHeight
		{
			get{ return this._OuterHeight; }
			set{ this._OuterHeight = value; }
		}
/// <summary>
/// 外包装数量
/// </summary>		
		public decimal OuterPiece
		{
			get{ return this._OuterPiece; }
			set{ this._OuterPiece = value; }
		}
/// <summary>
/// 厂商ID
/// </summary>		
		public int ProviderID
		{
			get{ return this._ProviderID; }
			set{ this._ProviderID = value; }
		}
/// <summary>
/// 询价单位
/// </summary>		
		public string GoodsUnit
		{
			// GoodsUnit and ProviderUnit both carry the "DictNumUnt" dictionary name, with numeric
			// arguments 30 and 48. They are stored independently, so nothing here converts a
			// quantity between the two units.
			get{ return this._GoodsUnit; }
			set{ this._GoodsUnit = value; }
		}
/// <summary>
/// 产品编码
/// </summary>		
		public string GoodsCode
		{
			get{ return this._GoodsCode; }
			set{ this._GoodsCode = value; }
		}
/// <summary>
/// 客户货号
/// </summary>		
		public string CustGoodsCode
		{
			get{ return this._CustGoodsCode; }
			set{ this._CustGoodsCode = value; }
		}
/// <summary>
/// 中文名称
/// </summary>		
		public string GoodsCName
		{
			get{ return this._GoodsCName; }
			set{ this._GoodsCName = value; }
		}
/// <summary>
/// 英文名称
/// </summary>		
		public string GoodsEName
		{
			get{ return this._GoodsEName; }
			set{ this._GoodsEName = value; }
		}
/// <summary>
/// 中文描述
/// </summary>		
		public string GoodsCDesc
		{
			get{ return this._GoodsCDesc; }
			set{ this._GoodsCDesc = value; }
		}
/// <summary>
/// 英文描述
/// </summary>		
		public string GoodsEDesc
		{
			get{ return this._GoodsEDesc; }
			set{ this._GoodsEDesc = value; }
		}
/// <summary>
/// 规格说明
/// </summary>		
		public string GoodsSpec
		{
			get{ return this._GoodsSpec; }
			set{ this._GoodsSpec = value; }
		}
/// <summary>
/// 规格编号
/// </summary>		
		public string SpecNo
		{
			get{ return this._SpecNo; }
			set{ this._SpecNo = value; }
		}
/// <summary>
/// 反馈审批状态
/// </summary>		
		public int ReturnApproveStatus
		{
			// ReturnApproveStatus is an int linked to "DictInqRetApprove" and registered in
			// _qurycollection. It is a different member from the string ApproveStatus further
			// down.
			get{ return this._ReturnApproveStatus; }
			set{ this._ReturnApproveStatus = value; }
		}
/// <summary>
/// 推荐采纳
/// </summary>		
		public char IsDefault
		{
			// IsDefault is registered as SqlDbType.Char and described as "Char" in its
			// CTableColumn. The property type char holds exactly one character.
			get{ return this._IsDefault; }
			set{ this._IsDefault = value; }
		}
/// <summary>
/// 任务ID
/// </summary>		
		public int ListID
		{
			get{ return this._ListID; }
			set{ this._ListID = value; }
		}
/// <summary>
/// 审批状态
/// </summary>		
		public string ApproveStatus
		{
			// ApproveStatus is a C# string but registered as SqlDbType.Char. The property does not
			// limit the string's length, whatever column width the Char parameter implies.
			get{ return this._ApproveStatus; }
			set{ this._ApproveStatus = value; }
		}
/// <summary>
/// 来源GUID
/// </summary>		
		public string SourceGUID
		{
			// SourceGUID, RECGUID and SpecGuId are held as plain strings and registered as
			// SqlDbType.Char, not as a GUID type. Any text can be stored, and they default to "".
			get{ return this._SourceGUID; }
			set{ this._SourceGUID = value; }
		}
/// <summary>
/// RECGUID
/// </summary>		
		public string RECGUID
		{
			get{ return this._RECGUID; }
			set{ this._RECGUID = value; }
		}
/// <summary>
/// SpecGuId
/// </summary>		
		public string SpecGuId
		{
			get{ return this._SpecGuId; }
			set{ this._SpecGuId = value; }
		}
/// <summary>
/// 退回意见
/// </summary>		
		public string BackMemo
		{
			get{ return this._BackMemo; }
			set{ this._BackMemo = value; }
		}
/// <summary>
/// 产品规格编号
/// </summary>		
		public string GoodsSpecNo
		{
			get{ return this._GoodsSpecNo; }
			set{ this._GoodsSpecNo = value; }
		}
/// <summary>
/// 报价单位
/// </summary>		
		public string ProviderUnit
		{
			// ProviderUnit is the last of the six columns that gets a _qurycollection entry.
			// Together they are MoneyType, CheckMoneyType, OuterPackageUnit, GoodsUnit,
			// ReturnApproveStatus and ProviderUnit.
			get{ return this._ProviderUnit; }
			set{ this._ProviderUnit = value; }
		}
/// <summary>
/// 产品状态
/// </summary>		
		public int ProductStatus
		{
			get{ return this._ProductStatus; }
			set{ this._ProductStatus = value; }
		}
/// <summary>
/// 报价产品ID
/// </summary>		
		public int QuotedProductID
		{
			get{ return this._QuotedProductID; }
			set{ this._QuotedProductID = value; }
		}
/// <summary>
/// 销售合同ID
/// </summary>		
		public int ContractID
		{
			get{ return this._ContractID; }
			set{ this._ContractID = value; }
		}
/// <summary>
/// 销售合同产品ID
/// </summary>		
		public int ContractProductID
		{
			get{ return this._ContractProductID; }
			set{ this._ContractProductID = value; }
		}
/// <summary>
/// 产品条码
/// </summary>		
		public string BarCode
		{
			get{ return this._BarCode; }
			set{ this._BarCode = value; }
		}
/// <summary>
/// 原产品规格编号
/// </summary>		
		public string SourceGoodsSpecNo
		{
			// SourceGoodsSpecNo is both the last property and the last name the constructor
			// registers. It is a VarChar input with numeric argument 54.
			get{ return this._SourceGoodsSpecNo; }
			set{ this._SourceGoodsSpecNo = value; }
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_100007()
		{
			// These two collections come from factory calls on EvlaRa.DataLib types rather than
			// new, and they are fields inherited from CParaBase. Every registration below appends
			// to them, so they must be assigned before the first Add.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three lookup containers are created new per object, so each instance starts with
			// empty ones. The two Hashtables map a column name to its caption and to its
			// CTableColumn, but enumerating a Hashtable does not follow insertion order.
			// _arraylist is therefore the only one of the three that keeps the registration
			// sequence.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// Each column below follows the same four-step pattern: add a ParaProperty, add the
			// name to _arraylist, map the name to a caption in _column_list, and map the name to a
			// CTableColumn in _list. The direction and SqlDbType here are the ADO.NET enum values.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards skip a name already present. For the Hashtables
			// this matters because Hashtable.Add throws ArgumentException on a duplicate key. The
			// _propertycollection.Add above it has no such check.
			if (!_arraylist.Contains("EditMode"))
				{
          _arraylist.Add("EditMode");
				}
				if (!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");
				}
				if (!_list.ContainsKey("EditMode"))
				{
					// Columns without a dictionary pass "" as the second CTableColumn argument.
					// The third argument is the type written as text ("Int", "VarChar", "Decimal",
					// "Char", "DateTime") and mirrors the SqlDbType of the matching ParaProperty.
					_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}

			// Same pattern as EditMode, except the direction is InputOutput. The caption is "自动ID"
			// and the numeric argument is 2.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
				{
          _arraylist.Add("ID");
				}
				if (!_column_list.ContainsKey("ID"))
				{
					_column_list.Add("ID","自动ID");
				}
				if (!_list.ContainsKey("ID"))
				{
					_list.Add("ID",new CTableColumn("ID","","Int",2));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireRtnID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("InquireRtnID"))
				{
          _arraylist.Add("InquireRtnID");
				}
				if (!_column_list.ContainsKey("InquireRtnID"))
				{
					_column_list.Add("InquireRtnID","询价反馈主表ID");
				}
				if (!_list.ContainsKey("InquireRtnID"))
				{
					_list.Add("InquireRtnID",new CTableColumn("InquireRtnID","","Int",3));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("InquireID"))
				{
          _arraylist.Add("InquireID");
				}
				if (!_column_list.ContainsKey("InquireID"))
				{
					_column_list.Add("InquireID","询价主表ID");
				}
				if (!_list.ContainsKey("InquireID"))
				{
					_list.Add("InquireID",new CTableColumn("InquireID","","Int",4));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireProductID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("InquireProductID"))
				{
          _arraylist.Add("InquireProductID");
				}
				if (!_column_list.ContainsKey("InquireProductID"))
				{
					_column_list.Add("InquireProductID","询价产品明细ID");
				}
				if (!_list.ContainsKey("InquireProductID"))
				{
					_list.Add("InquireProductID",new CTableColumn("InquireProductID","","Int",5));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("productID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("productID"))
				{
          _arraylist.Add("productID");
				}
				if (!_column_list.ContainsKey("productID"))
				{
					_column_list.Add("productID","产品ID");
				}
				if (!_list.ContainsKey("productID"))
				{
					_list.Add("productID",new CTableColumn("productID","","Int",6));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SpecID"))
				{
          _arraylist.Add("SpecID");
				}
				if (!_column_list.ContainsKey("SpecID"))
				{
					_column_list.Add("SpecID","规格ID");
				}
				if (!_list.ContainsKey("SpecID"))
				{
					_list.Add("SpecID",new CTableColumn("SpecID","","Int",7));
				}

			// PriceType is the first VarChar column. The string property's text is carried without
			// any length limit applied here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceType",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("PriceType"))
				{
          _arraylist.Add("PriceType");
				}
				if (!_column_list.ContainsKey("PriceType"))
				{
					_column_list.Add("PriceType","价格类型");
				}
				if (!_list.ContainsKey("PriceType"))
				{
					_list.Add("PriceType",new CTableColumn("PriceType","","VarChar",8));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyType",ParameterDirection.Input,SqlDbType.Int));
			// The query entry wraps its own new CTableColumn with the same four arguments used for
			// the _list entry a few steps later. The two descriptors are separate objects that
			// happen to hold equal values ("MoneyType", "DictCurrency", "Int", 9).
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("MoneyType","DictCurrency","Int",9)));
			if (!_arraylist.Contains("MoneyType"))
				{
          _arraylist.Add("MoneyType");
				}
				if (!_column_list.ContainsKey("MoneyType"))
				{
					_column_list.Add("MoneyType","币种");
				}
				if (!_list.ContainsKey("MoneyType"))
				{
					// For dictionary columns the second CTableColumn argument is the dictionary
					// name rather than "". Changing it here but not in the matching
					// _qurycollection call would make the two descriptors for this column
					// disagree.
					_list.Add("MoneyType",new CTableColumn("MoneyType","DictCurrency","Int",9));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Memo"))
				{
          _arraylist.Add("Memo");
				}
				if (!_column_list.ContainsKey("Memo"))
				{
					_column_list.Add("Memo","反馈说明");
				}
				if (!_list.ContainsKey("Memo"))
				{
					_list.Add("Memo",new CTableColumn("Memo","","VarChar",10));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MinOrderQty",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("MinOrderQty"))
				{
          _arraylist.Add("MinOrderQty");
				}
				if (!_column_list.ContainsKey("MinOrderQty"))
				{
					_column_list.Add("MinOrderQty","最小订量");
				}
				if (!_list.ContainsKey("MinOrderQty"))
				{
					_list.Add("MinOrderQty",new CTableColumn("MinOrderQty","","Decimal",11));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("ProviderPrice"))
				{
          _arraylist.Add("ProviderPrice");
				}
				if (!_column_list.ContainsKey("ProviderPrice"))
				{
					_column_list.Add("ProviderPrice","厂商报价");
				}
				if (!_list.ContainsKey("ProviderPrice"))
				{
					_list.Add("ProviderPrice",new CTableColumn("ProviderPrice","","Decimal",12));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CheckMoneyType",ParameterDirection.Input,SqlDbType.Int));
			// As with MoneyType, the query entry and the _list entry are built from identical
			// arguments ("CheckMoneyType", "DictCurrency", "Int", 13). Any edit has to be made in
			// both places.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("CheckMoneyType","DictCurrency","Int",13)));
			if (!_arraylist.Contains("CheckMoneyType"))
				{
          _arraylist.Add("CheckMoneyType");
				}
				if (!_column_list.ContainsKey("CheckMoneyType"))
				{
					_column_list.Add("CheckMoneyType","核算币种");
				}
				if (!_list.ContainsKey("CheckMoneyType"))
				{
					_list.Add("CheckMoneyType",new CTableColumn("CheckMoneyType","DictCurrency","Int",13));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CheckPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("CheckPrice"))
				{
          _arraylist.Add("CheckPrice");
				}
				if (!_column_list.ContainsKey("CheckPrice"))
				{
					_column_list.Add("CheckPrice","核算价格");
				}
				if (!_list.ContainsKey("CheckPrice"))
				{
					_list.Add("CheckPrice",new CTableColumn("CheckPrice","","Decimal",14));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
				{
          _arraylist.Add("SortID");
				}
				if (!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID","排序");
				}
				if (!_list.ContainsKey("SortID"))
				{
					_list.Add("SortID",new CTableColumn("SortID","","Int",15));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// The OuterPackageUnit query entry uses the VarChar type text, unlike the Int-typed
			// currency columns. So query entries are not limited to integer codes.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",16)));
			if (!_arraylist.Contains("OuterPackageUnit"))
				{
          _arraylist.Add("OuterPackageUnit");
				}
				if (!_column_list.ContainsKey("OuterPackageUnit"))
				{
					_column_list.Add("OuterPackageUnit","外包装单位");
				}
				if (!_list.ContainsKey("OuterPackageUnit"))
				{
					_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",16));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterLength"))
				{
          _arraylist.Add("OuterLength");
				}
				if (!_column_list.ContainsKey("OuterLength"))
				{
					_column_list.Add("OuterLength","外包装长");
				}
				if (!_list.ContainsKey("OuterLength"))
				{
					_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",17));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterWidth"))
				{
          _arraylist.Add("OuterWidth");
				}
				if (!_column_list.ContainsKey("OuterWidth"))
				{
					_column_list.Add("OuterWidth","外包装宽");
				}
				if (!_list.ContainsKey("OuterWidth"))
				{
					_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",18));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterHeight"))
				{
          _arraylist.Add("OuterHeight");
				}
				if (!_column_list.ContainsKey("OuterHeight"))
				{
					_column_list.Add("OuterHeight","外包装高");
				}
				if (!_list.ContainsKey("OuterHeight"))
				{
					_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",19));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterPiece"))
				{
          _arraylist.Add("OuterPiece");
				}
				if (!_column_list.ContainsKey("OuterPiece"))
				{
					_column_list.Add("OuterPiece","外包装数量");
				}
				if (!_list.ContainsKey("OuterPiece"))
				{
					_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",20));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ProviderID"))
				{
          _arraylist.Add("ProviderID");
				}
				if (!_column_list.ContainsKey("ProviderID"))
				{
					_column_list.Add("ProviderID","厂商ID");
				}
				if (!_list.ContainsKey("ProviderID"))
				{
					_list.Add("ProviderID",new CTableColumn("ProviderID","","Int",21));
				}

			// ProviderName starts a run of eight names registered with
			// ParameterDirection.ReturnValue: ProviderName, ProviderAddress, ReturnDate, Linker,
			// Fax, Email, TelNo and CustItem. None of them has a backing field or property in this
			// class, so they exist here only as registered metadata.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ProviderName"))
				{
          _arraylist.Add("ProviderName");
				}
				if (!_column_list.ContainsKey("ProviderName"))
				{
					_column_list.Add("ProviderName","厂商");
				}
				if (!_list.ContainsKey("ProviderName"))
				{
					_list.Add("ProviderName",new CTableColumn("ProviderName","","VarChar",22));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderAddress",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ProviderAddress"))
				{
          _arraylist.Add("ProviderAddress");
				}
				if (!_column_list.ContainsKey("ProviderAddress"))
				{
					_column_list.Add("ProviderAddress","厂商地址");
				}
				if (!_list.ContainsKey("ProviderAddress"))
				{
					_list.Add("ProviderAddress",new CTableColumn("ProviderAddress","","VarChar",23));
				}

			// ReturnDate is the only DateTime registration. Its CTableColumn type text is
			// "DateTime", and like the other ReturnValue names it has no matching property here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReturnDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if (!_arraylist.Contains("ReturnDate"))
				{
          _arraylist.Add("ReturnDate");
				}
				if (!_column_list.ContainsKey("ReturnDate"))
				{
					_column_list.Add("ReturnDate","反馈日期");
				}
				if (!_list.ContainsKey("ReturnDate"))
				{
					_list.Add("ReturnDate",new CTableColumn("ReturnDate","","DateTime",24));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Linker"))
				{
          _arraylist.Add("Linker");
				}
				if (!_column_list.ContainsKey("Linker"))
				{
					_column_list.Add("Linker","联系人");
				}
				if (!_list.ContainsKey("Linker"))
				{
					_list.Add("Linker",new CTableColumn("Linker","","VarChar",25));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Fax",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Fax"))
				{
          _arraylist.Add("Fax");
				}
				if (!_column_list.ContainsKey("Fax"))
				{
					_column_list.Add("Fax","传真");
				}
				if (!_list.ContainsKey("Fax"))
				{
					_list.Add("Fax",new CTableColumn("Fax","","VarChar",26));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Email",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Email"))
				{
          _arraylist.Add("Email");
				}
				if (!_column_list.ContainsKey("Email"))
				{
					_column_list.Add("Email","电子邮箱");
				}
				if (!_list.ContainsKey("Email"))
				{
					_list.Add("Email",new CTableColumn("Email","","VarChar",27));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TelNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("TelNo"))
				{
          _arraylist.Add("TelNo");
				}
				if (!_column_list.ContainsKey("TelNo"))
				{
					_column_list.Add("TelNo","电话");
				}
				if (!_list.ContainsKey("TelNo"))
				{
					_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",28));
				}

			// CustItem, captioned "询价要求", is the last ReturnValue name. From GoodsUnit on, every
			// registration is an Input parameter again.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustItem",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustItem"))
				{
          _arraylist.Add("CustItem");
				}
				if (!_column_list.ContainsKey("CustItem"))
				{
					_column_list.Add("CustItem","询价要求");
				}
				if (!_list.ContainsKey("CustItem"))
				{
					_list.Add("CustItem",new CTableColumn("CustItem","","VarChar",29));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// GoodsUnit resumes the dictionary pattern with "DictNumUnt". It is the same
			// dictionary name ProviderUnit uses later.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",30)));
			if (!_arraylist.Contains("GoodsUnit"))
				{
          _arraylist.Add("GoodsUnit");
				}
				if (!_column_list.ContainsKey("GoodsUnit"))
				{
					_column_list.Add("GoodsUnit","询价单位");
				}
				if (!_list.ContainsKey("GoodsUnit"))
				{
					_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",30));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
				{
          _arraylist.Add("GoodsCode");
				}
				if (!_column_list.ContainsKey("GoodsCode"))
				{
					_column_list.Add("GoodsCode","产品编码");
				}
				if (!_list.ContainsKey("GoodsCode"))
				{
					_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",31));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustGoodsCode"))
				{
          _arraylist.Add("CustGoodsCode");
				}
				if (!_column_list.ContainsKey("CustGoodsCode"))
				{
					_column_list.Add("CustGoodsCode","客户货号");
				}
				if (!_list.ContainsKey("CustGoodsCode"))
				{
					_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",32));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName"))
				{
          _arraylist.Add("GoodsCName");
				}
				if (!_column_list.ContainsKey("GoodsCName"))
				{
					_column_list.Add("GoodsCName","中文名称");
				}
				if (!_list.ContainsKey("GoodsCName"))
				{
					_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",33));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsEName"))
				{
          _arraylist.Add("GoodsEName");
				}
				if (!_column_list.ContainsKey("GoodsEName"))
				{
					_column_list.Add("GoodsEName","英文名称");
				}
				if (!_list.ContainsKey("GoodsEName"))
				{
					_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",34));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCDesc"))
				{
          _arraylist.Add("GoodsCDesc");
				}
				if (!_column_list.ContainsKey("GoodsCDesc"))
				{
					_column_list.Add("GoodsCDesc","中文描述");
				}
				if (!_list.ContainsKey("GoodsCDesc"))
				{
					_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",35));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsEDesc"))
				{
          _arraylist.Add("GoodsEDesc");
				}
				if (!_column_list.ContainsKey("GoodsEDesc"))
				{
					_column_list.Add("GoodsEDesc","英文描述");
				}
				if (!_list.ContainsKey("GoodsEDesc"))
				{
					_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",36));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsSpec"))
				{
          _arraylist.Add("GoodsSpec");
				}
				if (!_column_list.ContainsKey("GoodsSpec"))
				{
					_column_list.Add("GoodsSpec","规格说明");
				}
				if (!_list.ContainsKey("GoodsSpec"))
				{
					_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",37));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo"))
				{
          _arraylist.Add("SpecNo");
				}
				if (!_column_list.ContainsKey("SpecNo"))
				{
					_column_list.Add("SpecNo","规格编号");
				}
				if (!_list.ContainsKey("SpecNo"))
				{
					_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",38));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReturnApproveStatus",ParameterDirection.Input,SqlDbType.Int));
			// ReturnApproveStatus is the only column linked to "DictInqRetApprove". Its query
			// entry and _list descriptor both use the Int type text and numeric argument 39.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",39)));
			if (!_arraylist.Contains("ReturnApproveStatus"))
				{
          _arraylist.Add("ReturnApproveStatus");
				}
				if (!_column_list.ContainsKey("ReturnApproveStatus"))
				{
					_column_list.Add("ReturnApproveStatus","反馈审批状态");
				}
				if (!_list.ContainsKey("ReturnApproveStatus"))
				{
					_list.Add("ReturnApproveStatus",new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",39));
				}

			// IsDefault is registered as SqlDbType.Char and the matching property is a char. The
			// constructor does not check the '0' default against any set of allowed values.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsDefault"))
				{
          _arraylist.Add("IsDefault");
				}
				if (!_column_list.ContainsKey("IsDefault"))
				{
					_column_list.Add("IsDefault","推荐采纳");
				}
				if (!_list.ContainsKey("IsDefault"))
				{
					_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",40));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ListID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ListID"))
				{
          _arraylist.Add("ListID");
				}
				if (!_column_list.ContainsKey("ListID"))
				{
					_column_list.Add("ListID","任务ID");
				}
				if (!_list.ContainsKey("ListID"))
				{
					_list.Add("ListID",new CTableColumn("ListID","","Int",41));
				}

			// ApproveStatus is registered as Char even though its property is a string. Its
			// numeric argument is 43, which SourceGUID also uses on the next registration.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApproveStatus"))
				{
          _arraylist.Add("ApproveStatus");
				}
				if (!_column_list.ContainsKey("ApproveStatus"))
				{
					_column_list.Add("ApproveStatus","审批状态");
				}
				if (!_list.ContainsKey("ApproveStatus"))
				{
					_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",43));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("SourceGUID"))
				{
          _arraylist.Add("SourceGUID");
				}
				if (!_column_list.ContainsKey("SourceGUID"))
				{
					_column_list.Add("SourceGUID","来源GUID");
				}
				if (!_list.ContainsKey("SourceGUID"))
				{
					_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",43));
				}

			// RECGUID, and SpecGuId after it, use the column name itself as the _column_list
			// caption, where other columns use a Chinese caption.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RECGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("RECGUID"))
				{
          _arraylist.Add("RECGUID");
				}
				if (!_column_list.ContainsKey("RECGUID"))
				{
					_column_list.Add("RECGUID","RECGUID");
				}
				if (!_list.ContainsKey("RECGUID"))
				{
					_list.Add("RECGUID",new CTableColumn("RECGUID","","Char",44));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGuId",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("SpecGuId"))
				{
          _arraylist.Add("SpecGuId");
				}
				if (!_column_list.ContainsKey("SpecGuId"))
				{
					_column_list.Add("SpecGuId","SpecGuId");
				}
				if (!_list.ContainsKey("SpecGuId"))
				{
					_list.Add("SpecGuId",new CTableColumn("SpecGuId","","Char",46));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackMemo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("BackMemo"))
				{
          _arraylist.Add("BackMemo");
				}
				if (!_column_list.ContainsKey("BackMemo"))
				{
					_column_list.Add("BackMemo","退回意见");
				}
				if (!_list.ContainsKey("BackMemo"))
				{
					_list.Add("BackMemo",new CTableColumn("BackMemo","","VarChar",47));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsSpecNo"))
				{
          _arraylist.Add("GoodsSpecNo");
				}
				if (!_column_list.ContainsKey("GoodsSpecNo"))
				{
					_column_list.Add("GoodsSpecNo","产品规格编号");
				}
				if (!_list.ContainsKey("GoodsSpecNo"))
				{
					_list.Add("GoodsSpecNo",new CTableColumn("GoodsSpecNo","","VarChar",47));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// ProviderUnit is the last _qurycollection registration. Its arguments match its _list
			// entry ("ProviderUnit", "DictNumUnt", "VarChar", 48).
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("ProviderUnit","DictNumUnt","VarChar",48)));
			if (!_arraylist.Contains("ProviderUnit"))
				{
          _arraylist.Add("ProviderUnit");
				}
				if (!_column_list.ContainsKey("ProviderUnit"))
				{
					_column_list.Add("ProviderUnit","报价单位");
				}
				if (!_list.ContainsKey("ProviderUnit"))
				{
					_list.Add("ProviderUnit",new CTableColumn("ProviderUnit","DictNumUnt","VarChar",48));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductStatus",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ProductStatus"))
				{
          _arraylist.Add("ProductStatus");
				}
				if (!_column_list.ContainsKey("ProductStatus"))
				{
					_column_list.Add("ProductStatus","产品状态");
				}
				if (!_list.ContainsKey("ProductStatus"))
				{
					_list.Add("ProductStatus",new CTableColumn("ProductStatus","","Int",49));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedProductID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("QuotedProductID"))
				{
          _arraylist.Add("QuotedProductID");
				}
				if (!_column_list.ContainsKey("QuotedProductID"))
				{
					_column_list.Add("QuotedProductID","报价产品ID");
				}
				if (!_list.ContainsKey("QuotedProductID"))
				{
					_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",50));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ContractID"))
				{
          _arraylist.Add("ContractID");
				}
				if (!_column_list.ContainsKey("ContractID"))
				{
					_column_list.Add("ContractID","销售合同ID");
				}
				if (!_list.ContainsKey("ContractID"))
				{
					_list.Add("ContractID",new CTableColumn("ContractID","","Int",51));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractProductID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ContractProductID"))
				{
          _arraylist.Add("ContractProductID");
				}
				if (!_column_list.ContainsKey("ContractProductID"))
				{
					_column_list.Add("ContractProductID","销售合同产品ID");
				}
				if (!_list.ContainsKey("ContractProductID"))
				{
					_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",52));
				}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("BarCode"))
				{
          _arraylist.Add("BarCode");
				}
				if (!_column_list.ContainsKey("BarCode"))
				{
					_column_list.Add("BarCode","产品条码");
				}
				if (!_list.ContainsKey("BarCode"))
				{
					_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",53));
				}

			// This is the final registration. Once it runs, _arraylist holds all 54 names in the
			// order shown, and each of the two Hashtables has 54 keys.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGoodsSpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SourceGoodsSpecNo"))
				{
          _arraylist.Add("SourceGoodsSpecNo");
				}
				if (!_column_list.ContainsKey("SourceGoodsSpecNo"))
				{
					_column_list.Add("SourceGoodsSpecNo","原产品规格编号");
				}
				if (!_list.ContainsKey("SourceGoodsSpecNo"))
				{
					_list.Add("SourceGoodsSpecNo",new CTableColumn("SourceGoodsSpecNo","","VarChar",54));
				}
		}
		/// <summary>
		/// 实例化对象
		/// </summary>
		/// <returns></returns>
		public static CPara_100007 Instance()
		{
			// Because the constructor is private, this factory is the only way to create the type.
			// Each call builds a new object and reruns the full registration sequence, so nothing
			// is cached or shared between the objects it returns.
			return new CPara_100007();
		}
		#endregion
	}
}
