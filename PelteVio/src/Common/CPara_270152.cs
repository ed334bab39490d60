/*
 * Stores the values of one goods-list row as 47 typed properties, and on construction records the
 * matching column metadata in collections held by the EvlaRa.DataLib.CParaBase base class. Each
 * property is a plain backing field with no checks and no derived values: string fields start as
 * "" and numeric fields start at 0. The private constructor works through the columns in a fixed
 * order, doing the same four steps for each one. It adds a parameter descriptor with a direction
 * and a SqlDbType, appends the name to an ordered list, maps the name to a caption, and maps the
 * name to a column descriptor numbered from 1 to 47. Outside code can get an object only through
 * the static Instance method, which builds a new one on every call.
 */
namespace PelteVio.Common {
	using System.Data;
	///<summary>
	///商品清单子表-实体类
	///</summary>
	public class CPara_270152:EvlaRa.DataLib.CParaBase {
		/// <summary>
		/// 编辑状态
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// 编辑状态
		/// </summary>
		public int EditMode{
			// EditMode is the first column the constructor registers, at position 1, as an Int
			// input parameter. Its caption in _column_list is its own name rather than a
			// translated label.
			get{ return _EditMode;}
			// The setter stores any int as given. Nothing in this class checks the value or reacts
			// when it changes.
			set{ _EditMode=value;}
		}		
		/// <summary>
		/// ID
		/// </summary>
		private int _ID;
		/// <summary>
		/// ID
		/// </summary>
		public int ID{
			// ID is the only column registered with ParameterDirection.InputOutput. A command
			// built from these descriptors can therefore send a value back through this parameter.
			// This class contains no code that copies such a value into the property.
			get{ return _ID;}
			// Until something assigns it, ID stays at the int default of 0.
			set{ _ID=value;}
		}		
		/// <summary>
		/// GUID
		/// </summary>
		private string _RecGUID="";
		/// <summary>
		/// GUID
		/// </summary>
		public string RecGUID{
			// RecGUID starts as "" rather than null, so reading it before any assignment returns
			// an empty string. It is registered as SqlDbType.Char, which is a fixed-length SQL
			// type.
			get{ return _RecGUID;}
			// The setter accepts null as well, because no check is made. The "" default only
			// applies when the property has never been set.
			set{ _RecGUID=value;}
		}		
		/// <summary>
		/// 模块号
		/// </summary>
		private int _ModuleID;
		/// <summary>
		/// 模块号
		/// </summary>
		public int ModuleID{
			// ModuleID is the first column whose caption is a translated label rather than its own
			// name. EditMode, ID and RecGUID are the three that use their own names.
			get{ return _ModuleID;}
			set{ _ModuleID=value;}
		}		
		/// <summary>
		/// 单据ID
		/// </summary>
		private int _BIllID;
		/// <summary>
		/// 单据ID
		/// </summary>
		public int BIllID{
			// The property keeps the spelling BIllID. The constructor uses exactly the same
			// spelling as the key in all three name-keyed entries, so a rename has to be made in
			// every place together.
			get{ return _BIllID;}
			set{ _BIllID=value;}
		}		
		/// <summary>
		/// 状态
		/// </summary>
		private string _Status="";
		/// <summary>
		/// 状态
		/// </summary>
		public string Status{
			// Status is a string mapped to SqlDbType.Char, like RecGUID. These two are the only
			// string columns that are not VarChar.
			get{ return _Status;}
			set{ _Status=value;}
		}		
		/// <summary>
		/// 排序号
		/// </summary>
		private int _SortID;
		/// <summary>
		/// 排序号
		/// </summary>
		public int SortID{
			// SortID is just stored here. This class never sorts rows or reads the value itself.
			get{ return _SortID;}
			set{ _SortID=value;}
		}		
		/// <summary>
		/// 产品属性方案
		/// </summary>
		private int _SchemeID;
		/// <summary>
		/// 产品属性方案
		/// </summary>
		public int SchemeID{
			// SchemeID is one of 7 Int columns. The others are EditMode, ID, ModuleID, BIllID,
			// SortID and SupplyId.
			get{ return _SchemeID;}
			set{ _SchemeID=value;}
		}		
		/// <summary>
		/// 产品条码
		/// </summary>
		private string _BarCode="";
		/// <summary>
		/// 产品条码
		/// </summary>
		public string BarCode{
			// BarCode starts a run of VarChar columns at positions 9 through 19, ending with
			// PackageDesc.
			get{ return _BarCode;}
			set{ _BarCode=value;}
		}		
		/// <summary>
		/// 产品编码
		/// </summary>
		private string _GoodsCode="";
		/// <summary>
		/// 产品编码
		/// </summary>
		public string GoodsCode{
			get{ return _GoodsCode;}
			set{ _GoodsCode=value;}
		}		
		/// <summary>
		/// 规格编号
		/// </summary>
		private string _SpecNo="";
		/// <summary>
		/// 规格编号
		/// </summary>
		public string SpecNo{
			get{ return _SpecNo;}
			set{ _SpecNo=value;}
		}		
		/// <summary>
		/// 海关编码
		/// </summary>
		private string _HSCode="";
		/// <summary>
		/// 海关编码
		/// </summary>
		public string HSCode{
			get{ return _HSCode;}
			set{ _HSCode=value;}
		}		
		/// <summary>
		/// 报关品名
		/// </summary>
		private string _BillGoodsName="";
		/// <summary>
		/// 报关品名
		/// </summary>
		public string BillGoodsName{
			get{ return _BillGoodsName;}
			set{ _BillGoodsName=value;}
		}		
		/// <summary>
		/// 客户货号
		/// </summary>
		private string _CustGoodsCode="";
		/// <summary>
		/// 客户货号
		/// </summary>
		public string CustGoodsCode{
			get{ return _CustGoodsCode;}
			set{ _CustGoodsCode=value;}
		}		
		/// <summary>
		/// 中文名称
		/// </summary>
		private string _GoodsCName="";
		/// <summary>
		/// 中文名称
		/// </summary>
		public string GoodsCName{
			get{ return _GoodsCName;}
			set{ _GoodsCName=value;}
		}		
		/// <summary>
		/// 英文名称
		/// </summary>
		private string _GoodsEName="";
		/// <summary>
		/// 英文名称
		/// </summary>
		public string GoodsEName{
			get{ return _GoodsEName;}
			set{ _GoodsEName=value;}
		}		
		/// <summary>
		/// 中文描述
		/// </summary>
		private string _GoodsCDesc="";
		/// <summary>
		/// 中文描述
		/// </summary>
		public string GoodsCDesc{
			get{ return _GoodsCDesc;}
			set{ _GoodsCDesc=value;}
		}		
		/// <summary>
		/// 规格说明
		/// </summary>
		private string _GoodsSpec="";
		/// <summary>
		/// 规格说明
		/// </summary>
		public string GoodsSpec{
			get{ return _GoodsSpec;}
			set{ _GoodsSpec=value;}
		}		
		/// <summary>
		/// 包装说明
		/// </summary>
		private string _PackageDesc="";
		/// <summary>
		/// 包装说明
		/// </summary>
		public string PackageDesc{
			get{ return _PackageDesc;}
			set{ _PackageDesc=value;}
		}		
		/// <summary>
		/// 数量
		/// </summary>
		private decimal _GoodsNum;
		/// <summary>
		/// 数量
		/// </summary>
		public decimal GoodsNum{
			// GoodsNum is a C# decimal registered as SqlDbType.Decimal. It is the first of 19
			// Decimal columns and sits at position 20.
			get{ return _GoodsNum;}
			set{ _GoodsNum=value;}
		}		
		/// <summary>
		/// 单位
		/// </summary>
		private string _GoodsUnit="";
		/// <summary>
		/// 单位
		/// </summary>
		public string GoodsUnit{
			// GoodsUnit and HsUnit are separate fields with separate values, even though the
			// constructor gives them the same caption text.
			get{ return _GoodsUnit;}
			set{ _GoodsUnit=value;}
		}		
		/// <summary>
		/// 每件数量
		/// </summary>
		private decimal _NumPerPiece;
		/// <summary>
		/// 每件数量
		/// </summary>
		public decimal NumPerPiece{
			get{ return _NumPerPiece;}
			set{ _NumPerPiece=value;}
		}		
		/// <summary>
		/// 件数
		/// </summary>
		private decimal _PieceNum;
		/// <summary>
		/// 件数
		/// </summary>
		public decimal PieceNum{
			// PieceNum is declared as decimal rather than int, so a fractional piece count can be
			// stored without any conversion.
			get{ return _PieceNum;}
			set{ _PieceNum=value;}
		}		
		/// <summary>
		/// 体积
		/// </summary>
		private decimal _GoodsBulk;
		/// <summary>
		/// 体积
		/// </summary>
		public decimal GoodsBulk{
			get{ return _GoodsBulk;}
			// GoodsBulk, and every other measure in this class, is stored exactly as assigned. No
			// unit or rounding is applied here.
			set{ _GoodsBulk=value;}
		}		
		/// <summary>
		/// 体积小计
		/// </summary>
		private decimal _TotalBulk;
		/// <summary>
		/// 体积小计
		/// </summary>
		public decimal TotalBulk{
			// TotalBulk is never computed from GoodsBulk or the count fields. For example, setting
			// GoodsBulk to 0.5 leaves TotalBulk at 0 until TotalBulk itself is assigned. Keeping
			// it consistent is up to whoever fills the row.
			get{ return _TotalBulk;}
			set{ _TotalBulk=value;}
		}		
		/// <summary>
		/// 毛重
		/// </summary>
		private decimal _GrossWeight;
		/// <summary>
		/// 毛重
		/// </summary>
		public decimal GrossWeight{
			get{ return _GrossWeight;}
			set{ _GrossWeight=value;}
		}		
		/// <summary>
		/// 毛重小计
		/// </summary>
		private decimal _TotalGross;
		/// <summary>
		/// 毛重小计
		/// </summary>
		public decimal TotalGross{
			// TotalGross works the same way: it is independent of GrossWeight, and changing one
			// does not update the other.
			get{ return _TotalGross;}
			set{ _TotalGross=value;}
		}		
		/// <summary>
		/// 净重
		/// </summary>
		private decimal _NetWeight;
		/// <summary>
		/// 净重
		/// </summary>
		public decimal NetWeight{
			get{ return _NetWeight;}
			set{ _NetWeight=value;}
		}		
		/// <summary>
		/// 净重小计
		/// </summary>
		private decimal _TotalNet;
		/// <summary>
		/// 净重小计
		/// </summary>
		public decimal TotalNet{
			// TotalNet is likewise independent of NetWeight. The three subtotal fields only hold
			// what callers put into them.
			get{ return _TotalNet;}
			set{ _TotalNet=value;}
		}		
		/// <summary>
		/// 外包装单位
		/// </summary>
		private string _OuterPackageUnit="";
		/// <summary>
		/// 外包装单位
		/// </summary>
		public string OuterPackageUnit{
			get{ return _OuterPackageUnit;}
			set{ _OuterPackageUnit=value;}
		}		
		/// <summary>
		/// 外包装长
		/// </summary>
		private decimal _OuterLength;
		/// <summary>
		/// 外包装长
		/// </summary>
		public decimal OuterLength{
			// The outer length, width and height are kept as three separate decimals. The class
			// does not multiply them into a volume or compare them with GoodsBulk.
			get{ return _OuterLength;}
			set{ _OuterLength=value;}
		}		
		/// <summary>
		/// 外包装宽
		/// </summary>
		private decimal _OuterWidth;
		/// <summary>
		/// 外包装宽
		/// </summary>
		public decimal OuterWidth{
			get{ return _OuterWidth;}
			set{ _OuterWidth=value;}
		}		
		/// <summary>
		/// 外包装高
		/// </summary>
		private decimal _OuterHeight;
		/// <summary>
		/// 外包装高
		/// </summary>
		public decimal OuterHeight{
			get{ return _OuterHeight;}
			set{ _OuterHeight=value;}
		}		
		/// <summary>
		/// 外包装数量
		/// </summary>
		private decimal _OuterPiece;
		/// <summary>
		/// 外包装数量
		/// </summary>
		public decimal OuterPiece{
			// OuterPiece is a decimal count that is unrelated to PieceNum inside this class.
			get{ return _OuterPiece;}
			set{ _OuterPiece=value;}
		}		
		/// <summary>
		/// 采购单价
		/// </summary>
		private decimal _StockPrice;
		/// <summary>
		/// 采购单价
		/// </summary>
		public decimal StockPrice{
			get{ return _StockPrice;}
			set{ _StockPrice=value;}
		}		
		/// <summary>
		/// 报关单价
		/// </summary>
		private decimal _DeclarePrice;
		/// <summary>
		/// 报关单价
		/// </summary>
		public decimal DeclarePrice{
			get{ return _DeclarePrice;}
			set{ _DeclarePrice=value;}
		}		
		/// <summary>
		/// 外币单价
		/// </summary>
		private decimal _FunitPrice;
		/// <summary>
		/// 外币单价
		/// </summary>
		public decimal FunitPrice{
			// FunitPrice and FTotalPrice are not linked. Assigning a unit price does not change
			// the subtotal.
			get{ return _FunitPrice;}
			set{ _FunitPrice=value;}
		}		
		/// <summary>
		/// 外币小计
		/// </summary>
		private decimal _FTotalPrice;
		/// <summary>
		/// 外币小计
		/// </summary>
		public decimal FTotalPrice{
			// FTotalPrice stays at 0 until it is assigned, whatever the values of GoodsNum and
			// FunitPrice.
			get{ return _FTotalPrice;}
			set{ _FTotalPrice=value;}
		}		
		/// <summary>
		/// 英文描述
		/// </summary>
		private string _GoodsEDesc="";
		/// <summary>
		/// 英文描述
		/// </summary>
		public string GoodsEDesc{
			get{ return _GoodsEDesc;}
			set{ _GoodsEDesc=value;}
		}		
		/// <summary>
		/// 增值税率
		/// </summary>
		private decimal _AddRate;
		/// <summary>
		/// 增值税率
		/// </summary>
		public decimal AddRate{
			// The rates are stored as raw decimals. This class does not fix whether a value such
			// as 13 or 0.13 is expected.
			get{ return _AddRate;}
			set{ _AddRate=value;}
		}		
		/// <summary>
		/// 退税率
		/// </summary>
		private decimal _BackRate;
		/// <summary>
		/// 退税率
		/// </summary>
		public decimal BackRate{
			get{ return _BackRate;}
			set{ _BackRate=value;}
		}		
		/// <summary>
		/// 供货商代码
		/// </summary>
		private int _SupplyId;
		/// <summary>
		/// 供货商代码
		/// </summary>
		public int SupplyId{
			// SupplyId and SupplyName are set separately, and the class does not check that they
			// match.
			get{ return _SupplyId;}
			set{ _SupplyId=value;}
		}		
		/// <summary>
		/// 供货商名称
		/// </summary>
		private string _SupplyName="";
		/// <summary>
		/// 供货商名称
		/// </summary>
		public string SupplyName{
			get{ return _SupplyName;}
			set{ _SupplyName=value;}
		}		
		/// <summary>
		/// 英文品名
		/// </summary>
		private string _HsEName="";
		/// <summary>
		/// 英文品名
		/// </summary>
		public string HsEName{
			get{ return _HsEName;}
			set{ _HsEName=value;}
		}		
		/// <summary>
		/// 单位
		/// </summary>
		private string _HsUnit="";
		/// <summary>
		/// 单位
		/// </summary>
		public string HsUnit{
			// The caption for HsUnit is the same text as the caption for GoodsUnit. _column_list
			// is keyed by property name, so the shared caption text causes no duplicate-key error.
			get{ return _HsUnit;}
			set{ _HsUnit=value;}
		}		
		/// <summary>
		/// 销售合同号
		/// </summary>
		private string _SaleContractNo="";
		/// <summary>
		/// 销售合同号
		/// </summary>
		public string SaleContractNo{
			get{ return _SaleContractNo;}
			set{ _SaleContractNo=value;}
		}		
		/// <summary>
		/// 客户合同号
		/// </summary>
		private string _CustContractNo="";
		/// <summary>
		/// 客户合同号
		/// </summary>
		public string CustContractNo{
			get{ return _CustContractNo;}
			set{ _CustContractNo=value;}
		}		
		 /// <summary>
		///初始化类
		///</summary>
		private CPara_270152() {
			// Gets the parameter-descriptor collection through ParaPropertyCollection.Instance().
			// Each column below is then added to it with its name, direction and SqlDbType, and no
			// length or precision is given.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each property name to a CTableColumn. Each entry is built from the name,
			// an empty string, the SqlDbType name as text, and a position counting up from 1.
			this._list = new System.Collections.Hashtable();
			// _column_list maps each property name to its caption text. Because it is a Hashtable,
			// lookups go by name, not by position.
			this._column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in the order they are registered. It is the
			// ordered view of the same 47 names used as keys in the two hashtables.
			this._arraylist=new System.Collections.ArrayList();
		// Each column follows the same four steps in the same order: the parameter descriptor, the
		// ordered name, the caption, and the column descriptor. Only the last three are guarded
		// against repeats.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// ArrayList.Contains scans the list from the start, so the guard adds each name at
			// most once. A repeated name would keep its first position in the order.
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}

		// Hashtable.Add throws ArgumentException when a key already exists. The ContainsKey check
		// turns a repeated column into a no-op instead of an exception.
		if(!this._column_list.ContainsKey("EditMode")){this._column_list.Add("EditMode","EditMode");}

		// The text "Int" and the position 1 must match the SqlDbType.Int and the registration
		// order used above. Every later entry follows the same pairing.
		if(!this._list.ContainsKey("EditMode")){this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

		// ID is registered with InputOutput here while every other column uses Input. This is the
		// one place where the parameter direction differs.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}

		if(!this._column_list.ContainsKey("ID")){this._column_list.Add("ID","ID");}

		if(!this._list.ContainsKey("ID")){this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

		// "Char" in the CTableColumn at position 3 mirrors SqlDbType.Char on the parameter
		// descriptor, as it does again for Status at position 6.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID")){_arraylist.Add("RecGUID");}

		if(!this._column_list.ContainsKey("RecGUID")){this._column_list.Add("RecGUID","RecGUID");}

		if(!this._list.ContainsKey("RecGUID")){this._list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",3));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}

		// From ModuleID on, every caption is a translated label rather than a copy of the name.
		if(!this._column_list.ContainsKey("ModuleID")){this._column_list.Add("ModuleID","模块号");}

		if(!this._list.ContainsKey("ModuleID")){this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4));}

		// The key "BIllID" is repeated with identical casing in all four steps. Hashtable keys
		// here are compared case-sensitively, so "BillID" would not find this entry.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BIllID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BIllID")){_arraylist.Add("BIllID");}

		if(!this._column_list.ContainsKey("BIllID")){this._column_list.Add("BIllID","单据ID");}

		if(!this._list.ContainsKey("BIllID")){this._list.Add("BIllID",new EvlaRa.DataLib.CTableColumn("BIllID","","Int",5));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")){_arraylist.Add("Status");}

		if(!this._column_list.ContainsKey("Status")){this._column_list.Add("Status","状态");}

		if(!this._list.ContainsKey("Status")){this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",6));}

		// Positions stay contiguous. SortID is 7 because exactly six columns were registered
		// before it.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}

		if(!this._column_list.ContainsKey("SortID")){this._column_list.Add("SortID","排序号");}

		if(!this._list.ContainsKey("SortID")){this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",7));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID")){_arraylist.Add("SchemeID");}

		if(!this._column_list.ContainsKey("SchemeID")){this._column_list.Add("SchemeID","产品属性方案");}

		if(!this._list.ContainsKey("SchemeID")){this._list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",8));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode")){_arraylist.Add("BarCode");}

		if(!this._column_list.ContainsKey("BarCode")){this._column_list.Add("BarCode","产品条码");}

		if(!this._list.ContainsKey("BarCode")){this._list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",9));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}

		if(!this._column_list.ContainsKey("GoodsCode")){this._column_list.Add("GoodsCode","产品编码");}

		if(!this._list.ContainsKey("GoodsCode")){this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",10));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo");}

		if(!this._column_list.ContainsKey("SpecNo")){this._column_list.Add("SpecNo","规格编号");}

		if(!this._list.ContainsKey("SpecNo")){this._list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",11));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HSCode")){_arraylist.Add("HSCode");}

		if(!this._column_list.ContainsKey("HSCode")){this._column_list.Add("HSCode","海关编码");}

		if(!this._list.ContainsKey("HSCode")){this._list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",12));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillGoodsName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BillGoodsName")){_arraylist.Add("BillGoodsName");}

		if(!this._column_list.ContainsKey("BillGoodsName")){this._column_list.Add("BillGoodsName","报关品名");}

		if(!this._list.ContainsKey("BillGoodsName")){this._list.Add("BillGoodsName",new EvlaRa.DataLib.CTableColumn("BillGoodsName","","VarChar",13));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode")){_arraylist.Add("CustGoodsCode");}

		if(!this._column_list.ContainsKey("CustGoodsCode")){this._column_list.Add("CustGoodsCode","客户货号");}

		if(!this._list.ContainsKey("CustGoodsCode")){this._list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",14));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}

		if(!this._column_list.ContainsKey("GoodsCName")){this._column_list.Add("GoodsCName","中文名称");}

		if(!this._list.ContainsKey("GoodsCName")){this._list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName")){_arraylist.Add("GoodsEName");}

		if(!this._column_list.ContainsKey("GoodsEName")){this._column_list.Add("GoodsEName","英文名称");}

		if(!this._list.ContainsKey("GoodsEName")){this._list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc")){_arraylist.Add("GoodsCDesc");}

		if(!this._column_list.ContainsKey("GoodsCDesc")){this._column_list.Add("GoodsCDesc","中文描述");}

		if(!this._list.ContainsKey("GoodsCDesc")){this._list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",17));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec")){_arraylist.Add("GoodsSpec");}

		if(!this._column_list.ContainsKey("GoodsSpec")){this._column_list.Add("GoodsSpec","规格说明");}

		if(!this._list.ContainsKey("GoodsSpec")){this._list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",18));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PackageDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc")){_arraylist.Add("PackageDesc");}

		if(!this._column_list.ContainsKey("PackageDesc")){this._column_list.Add("PackageDesc","包装说明");}

		if(!this._list.ContainsKey("PackageDesc")){this._list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",19));}

		// GoodsNum is the first Decimal column. The Decimal columns fill positions 20, 22 to 29,
		// 31 to 38, 40 and 41, which makes 19 in all.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum")){_arraylist.Add("GoodsNum");}

		if(!this._column_list.ContainsKey("GoodsNum")){this._column_list.Add("GoodsNum","数量");}

		if(!this._list.ContainsKey("GoodsNum")){this._list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",20));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsUnit")){_arraylist.Add("GoodsUnit");}

		if(!this._column_list.ContainsKey("GoodsUnit")){this._column_list.Add("GoodsUnit","单位");}

		if(!this._list.ContainsKey("GoodsUnit")){this._list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",21));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerPiece")){_arraylist.Add("NumPerPiece");}

		if(!this._column_list.ContainsKey("NumPerPiece")){this._column_list.Add("NumPerPiece","每件数量");}

		if(!this._list.ContainsKey("NumPerPiece")){this._list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",22));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PieceNum")){_arraylist.Add("PieceNum");}

		if(!this._column_list.ContainsKey("PieceNum")){this._column_list.Add("PieceNum","件数");}

		if(!this._list.ContainsKey("PieceNum")){this._list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",23));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsBulk")){_arraylist.Add("GoodsBulk");}

		if(!this._column_list.ContainsKey("GoodsBulk")){this._column_list.Add("GoodsBulk","体积");}

		if(!this._list.ContainsKey("GoodsBulk")){this._list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",24));}

		// The subtotal columns TotalBulk, TotalGross and TotalNet are registered as ordinary input
		// parameters, with no marker that they are derived.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalBulk")){_arraylist.Add("TotalBulk");}

		if(!this._column_list.ContainsKey("TotalBulk")){this._column_list.Add("TotalBulk","体积小计");}

		if(!this._list.ContainsKey("TotalBulk")){this._list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",25));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight")){_arraylist.Add("GrossWeight");}

		if(!this._column_list.ContainsKey("GrossWeight")){this._column_list.Add("GrossWeight","毛重");}

		if(!this._list.ContainsKey("GrossWeight")){this._list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",26));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGross",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalGross")){_arraylist.Add("TotalGross");}

		if(!this._column_list.ContainsKey("TotalGross")){this._column_list.Add("TotalGross","毛重小计");}

		if(!this._list.ContainsKey("TotalGross")){this._list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",27));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight")){_arraylist.Add("NetWeight");}

		if(!this._column_list.ContainsKey("NetWeight")){this._column_list.Add("NetWeight","净重");}

		if(!this._list.ContainsKey("NetWeight")){this._list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",28));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNet",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNet")){_arraylist.Add("TotalNet");}

		if(!this._column_list.ContainsKey("TotalNet")){this._column_list.Add("TotalNet","净重小计");}

		if(!this._list.ContainsKey("TotalNet")){this._list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",29));}

		// OuterPackageUnit at position 30 is a VarChar column between two blocks of Decimal
		// columns. Positions 29 and 31 are both Decimal.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterPackageUnit")){_arraylist.Add("OuterPackageUnit");}

		if(!this._column_list.ContainsKey("OuterPackageUnit")){this._column_list.Add("OuterPackageUnit","外包装单位");}

		if(!this._list.ContainsKey("OuterPackageUnit")){this._list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",30));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterLength")){_arraylist.Add("OuterLength");}

		if(!this._column_list.ContainsKey("OuterLength")){this._column_list.Add("OuterLength","外包装长");}

		if(!this._list.ContainsKey("OuterLength")){this._list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",31));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterWidth")){_arraylist.Add("OuterWidth");}

		if(!this._column_list.ContainsKey("OuterWidth")){this._column_list.Add("OuterWidth","外包装宽");}

		if(!this._list.ContainsKey("OuterWidth")){this._list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",32));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterHeight")){_arraylist.Add("OuterHeight");}

		if(!this._column_list.ContainsKey("OuterHeight")){this._column_list.Add("OuterHeight","外包装高");}

		if(!this._list.ContainsKey("OuterHeight")){this._list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",33));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterPiece")){_arraylist.Add("OuterPiece");}

		if(!this._column_list.ContainsKey("OuterPiece")){this._column_list.Add("OuterPiece","外包装数量");}

		if(!this._list.ContainsKey("OuterPiece")){this._list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",34));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("StockPrice")){_arraylist.Add("StockPrice");}

		if(!this._column_list.ContainsKey("StockPrice")){this._column_list.Add("StockPrice","采购单价");}

		if(!this._list.ContainsKey("StockPrice")){this._list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",35));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeclarePrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DeclarePrice")){_arraylist.Add("DeclarePrice");}

		if(!this._column_list.ContainsKey("DeclarePrice")){this._column_list.Add("DeclarePrice","报关单价");}

		if(!this._list.ContainsKey("DeclarePrice")){this._list.Add("DeclarePrice",new EvlaRa.DataLib.CTableColumn("DeclarePrice","","Decimal",36));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FunitPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FunitPrice")){_arraylist.Add("FunitPrice");}

		if(!this._column_list.ContainsKey("FunitPrice")){this._column_list.Add("FunitPrice","外币单价");}

		if(!this._list.ContainsKey("FunitPrice")){this._list.Add("FunitPrice",new EvlaRa.DataLib.CTableColumn("FunitPrice","","Decimal",37));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FTotalPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalPrice")){_arraylist.Add("FTotalPrice");}

		if(!this._column_list.ContainsKey("FTotalPrice")){this._column_list.Add("FTotalPrice","外币小计");}

		if(!this._list.ContainsKey("FTotalPrice")){this._list.Add("FTotalPrice",new EvlaRa.DataLib.CTableColumn("FTotalPrice","","Decimal",38));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc")){_arraylist.Add("GoodsEDesc");}

		if(!this._column_list.ContainsKey("GoodsEDesc")){this._column_list.Add("GoodsEDesc","英文描述");}

		if(!this._list.ContainsKey("GoodsEDesc")){this._list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",39));}

		// AddRate at position 40 and BackRate at position 41 are the last Decimal columns. After
		// them come SupplyId as Int and five VarChar columns.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("AddRate")){_arraylist.Add("AddRate");}

		if(!this._column_list.ContainsKey("AddRate")){this._column_list.Add("AddRate","增值税率");}

		if(!this._list.ContainsKey("AddRate")){this._list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",40));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("BackRate")){_arraylist.Add("BackRate");}

		if(!this._column_list.ContainsKey("BackRate")){this._column_list.Add("BackRate","退税率");}

		if(!this._list.ContainsKey("BackRate")){this._list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",41));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyId",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SupplyId")){_arraylist.Add("SupplyId");}

		if(!this._column_list.ContainsKey("SupplyId")){this._column_list.Add("SupplyId","供货商代码");}

		if(!this._list.ContainsKey("SupplyId")){this._list.Add("SupplyId",new EvlaRa.DataLib.CTableColumn("SupplyId","","Int",42));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyName")){_arraylist.Add("SupplyName");}

		if(!this._column_list.ContainsKey("SupplyName")){this._column_list.Add("SupplyName","供货商名称");}

		if(!this._list.ContainsKey("SupplyName")){this._list.Add("SupplyName",new EvlaRa.DataLib.CTableColumn("SupplyName","","VarChar",43));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsEName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HsEName")){_arraylist.Add("HsEName");}

		if(!this._column_list.ContainsKey("HsEName")){this._column_list.Add("HsEName","英文品名");}

		if(!this._list.ContainsKey("HsEName")){this._list.Add("HsEName",new EvlaRa.DataLib.CTableColumn("HsEName","","VarChar",44));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HsUnit")){_arraylist.Add("HsUnit");}

		// The caption added for HsUnit is the same text as the one for GoodsUnit. The keys still
		// differ, so the guard does not skip it.
		if(!this._column_list.ContainsKey("HsUnit")){this._column_list.Add("HsUnit","单位");}

		if(!this._list.ContainsKey("HsUnit")){this._list.Add("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",45));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SaleContractNo")){_arraylist.Add("SaleContractNo");}

		if(!this._column_list.ContainsKey("SaleContractNo")){this._column_list.Add("SaleContractNo","销售合同号");}

		if(!this._list.ContainsKey("SaleContractNo")){this._list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",46));}

		// CustContractNo is the 47th and last column. The type counts are 7 Int, 2 Char, 19
		// VarChar and 19 Decimal.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustContractNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo")){_arraylist.Add("CustContractNo");}

		if(!this._column_list.ContainsKey("CustContractNo")){this._column_list.Add("CustContractNo","客户合同号");}

		// A new column appended here would take position 48. It would also need a backing field, a
		// property, and all four registration steps to match the existing columns.
		if(!this._list.ContainsKey("CustContractNo")){this._list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",47));}

		}

		// Instance   
	public static CPara_270152 Instance() {
			// Each call returns a newly built object with its own three collections. Because the
			// constructor is private, code outside the class can only get an instance through this
			// method.
			return new CPara_270152();
		}	
	}
}
