/*
 * Holds one detail row of 39 named values and, when built, records those same 39 names four ways
 * in inherited containers. The four are typed SQL parameters with a direction, an ordered name
 * list, a name-to-caption map, and a name-to-column map that carries a type name and a 1-based
 * position. The properties are plain get/set pairs over private fields with no checks or side
 * effects, so callers fill them directly. The private constructor does all the registration, and
 * Instance is the only way to get an object, with each call building a new one. Each registered
 * name is spelled exactly like its property, so renaming one without the other breaks any lookup
 * that pairs them by name.
 */
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// Gets its four registration containers from CParaBase; this class adds only the row
	/// properties and the code that fills those containers.
	/// </summary>
	public class CPara_270084 : CParaBase
	{	
		#region Model
		
		/// <summary>
		/// Backing fields, one per registered name. Numeric ones start at zero, so an unset field
		/// cannot be told apart from one explicitly set to 0 when it is read.
		/// </summary>
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// String fields start empty rather than null, so a new object reads back an empty string
		/// for every text value until it is set. The setters do not reject null, so null can still
		/// be stored later.
		/// </summary>
		private string _DetailGuid="";
		private string _SchemeGUID="";
		private int _ModuleID;
		private int _BillID;
		private string _ProductRecGUID="";
		private int _ProductID;
		private int _SpecID;
		private string _Color="";
		private string _SizeCodeName="";
		private int _SourceModuleID;
		private int _SourceSizeCodeID;
		/// <summary>
		/// Twenty numbered decimal slots, Field01 through Field20, registered in order at positions
		/// 14 to 33 with captions numbered 1 to 20.
		/// </summary>
		private decimal _Field01;
		private decimal _Field02;
		private decimal _Field03;
		private decimal _Field04;
		private decimal _Field05;
		private decimal _Field06;
		private decimal _Field07;
		private decimal _Field08;
		private decimal _Field09;
		private decimal _Field10;
		private decimal _Field11;
		private decimal _Field12;
		private decimal _Field13;
		private decimal _Field14;
		private decimal _Field15;
		private decimal _Field16;
		private decimal _Field17;
		private decimal _Field18;
		private decimal _Field19;
		private decimal _Field20;
        /// <summary>
        /// In this block InnerNum and TotalNum are decimal while InnerBoxNum is int. Each field's
        /// C# type matches the SqlDbType registered for it in the constructor: decimal goes with
        /// Decimal and int goes with Int.
        /// </summary>
        private decimal _InnerNum;
        private int _InnerBoxNum;
		private decimal _TotalNum;
		private string _Status="";
        private int _SortID;
        /// <summary>
        /// Last of the 39 fields; it is registered at position 39, which closes the sequence that
        /// starts with EditMode at 1.
        /// </summary>
        private int _OriSizeCodeID;
        
        /// <summary>
        /// EditMode
        /// </summary>		
		public int EditMode
		{
			// Plain pass-through like every property here: any int is accepted and stored as
			// given, with no validation or notification.
			set{ _EditMode=value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// ID is the only parameter the constructor registers as InputOutput, so of all 39 it alone
		/// can carry a value back from an executed command into its parameter. Copying that value
		/// into this property is left to the caller.
		/// </summary>
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
 
        /// <summary>
        /// 子表Guid
        /// </summary>		
		public string DetailGuid
		{
			set{ _DetailGuid=value;}
			get{return _DetailGuid;}
		}
        /// <summary>
        /// 型体资料Guid
        /// </summary>		
		public string SchemeGUID
		{
			set{ _SchemeGUID=value;}
			get{return _SchemeGUID;}
		}
        /// <summary>
        /// 模块ID
        /// </summary>		
		public int ModuleID
		{
			set{ _ModuleID=value;}
			get{return _ModuleID;}
		}
        /// <summary>
        /// 单据ID
        /// </summary>		
		public int BillID
		{
			set{ _BillID=value;}
			get{return _BillID;}
		}
        /// <summary>
        /// 产品资料RecGUID
        /// </summary>		
		public string ProductRecGUID
		{
			set{ _ProductRecGUID=value;}
			get{return _ProductRecGUID;}
		}
        /// <summary>
        /// 产品资料ID
        /// </summary>		
		public int ProductID
		{
			set{ _ProductID=value;}
			get{return _ProductID;}
		}
        /// <summary>
        /// 规格ID
        /// </summary>		
		public int SpecID
		{
			set{ _SpecID=value;}
			get{return _SpecID;}
		}
        /// <summary>
        /// 颜色
        /// </summary>		
		public string Color
		{
			set{ _Color=value;}
			get{return _Color;}
		}
        /// <summary>
        /// 产品
        /// </summary>		
		public string SizeCodeName
		{
			set{ _SizeCodeName=value;}
			get{return _SizeCodeName;}
		}
        /// <summary>
        /// 来源模块ID
        /// </summary>		
		public int SourceModuleID
		{
			set{ _SourceModuleID=value;}
			get{return _SourceModuleID;}
		}
        /// <summary>
        /// 来源sku
        /// </summary>		
		public int SourceSizeCodeID
		{
			// SourceModuleID and SourceSizeCodeID are plain int inputs at positions 12 and 13;
			// nothing in this class links them to ModuleID or to the numbered fields.
			set{ _SourceSizeCodeID=value;}
			get{return _SourceSizeCodeID;}
		}
		/// <summary>
		/// Field01 to Field20 follow the same pass-through pattern. Values are stored exactly as
		/// given, with no rounding or range check in this class.
		/// </summary>
		public decimal Field01
		{
			set{ _Field01=value;}
			get{return _Field01;}
		}
		public decimal Field02
		{
			set{ _Field02=value;}
			get{return _Field02;}
		}
		public decimal Field03
		{
			set{ _Field03=value;}
			get{return _Field03;}
		}
		public decimal Field04
		{
			set{ _Field04=value;}
			get{return _Field04;}
		}
		public decimal Field05
		{
			set{ _Field05=value;}
			get{return _Field05;}
		}
		public decimal Field06
		{
			set{ _Field06=value;}
			get{return _Field06;}
		}
		public decimal Field07
		{
			set{ _Field07=value;}
			get{return _Field07;}
		}
		public decimal Field08
		{
			set{ _Field08=value;}
			get{return _Field08;}
		}
		public decimal Field09
		{
			set{ _Field09=value;}
			get{return _Field09;}
		}
		public decimal Field10
		{
			set{ _Field10=value;}
			get{return _Field10;}
		}
		public decimal Field11
		{
			set{ _Field11=value;}
			get{return _Field11;}
		}
		public decimal Field12
		{
			set{ _Field12=value;}
			get{return _Field12;}
		}
		public decimal Field13
		{
			set{ _Field13=value;}
			get{return _Field13;}
		}
		public decimal Field14
		{
			set{ _Field14=value;}
			get{return _Field14;}
		}
		public decimal Field15
		{
			set{ _Field15=value;}
			get{return _Field15;}
		}
		public decimal Field16
		{
			set{ _Field16=value;}
			get{return _Field16;}
		}
		public decimal Field17
		{
			set{ _Field17=value;}
			get{return _Field17;}
		}
		public decimal Field18
		{
			set{ _Field18=value;}
			get{return _Field18;}
		}
		public decimal Field19
		{
			set{ _Field19=value;}
			get{return _Field19;}
		}
		public decimal Field20
		{
			set{ _Field20=value;}
			get{return _Field20;}
		}
        /// <summary>
        /// 小计数
        /// </summary>		
		public decimal InnerNum
		{
			// No code here keeps InnerNum or TotalNum in step with Field01 to Field20, so any
			// subtotal or total has to be set explicitly by the caller.
			set{ _InnerNum=value;}
			get{return _InnerNum;}
		}
        /// <summary>
        /// 内盒数量
        /// </summary>		
		public int InnerBoxNum
		{
			set{ _InnerBoxNum=value;}
			get{return _InnerBoxNum;}
		}
        /// <summary>
        /// 合计数
        /// </summary>		
		public decimal TotalNum
		{
			set{ _TotalNum=value;}
			get{return _TotalNum;}
		}
        /// <summary>
        /// 状态
        /// </summary>		
		public string Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
        /// <summary>
        /// 排序号
        /// </summary>		
		public int SortID
		{
			set{ _SortID=value;}
			get{return _SortID;}
		}
        /// <summary>
        /// 变更前
        /// </summary>		
		public int OriSizeCodeID
		{
			// OriSizeCodeID is an int kept apart from SourceSizeCodeID; both are plain inputs, and
			// this class never copies one into the other.
			set{ _OriSizeCodeID=value;}
			get{return _OriSizeCodeID;}
		}
		
		#endregion Model
		
	    #region 构造函数、方法
		
        /// <summary>
        /// Private so that Instance is the only entry point. It creates the containers first, then
        /// registers the 39 names in a fixed order. Each name goes through the same four steps: add
        /// a ParaProperty with its direction and SqlDbType, append the name to the ordered list,
        /// map it to a caption, and map it to a CTableColumn whose integer is its 1-based position.
        /// </summary>
        private CPara_270084()
        {
			// _propertycollection receives one ParaProperty for each name below; _qurycollection
			// is assigned here, but nothing in this constructor adds to it.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The three containers are created fresh on every construction, so no registration
			// from another object carries over. They have to exist before the registration steps
			// below, which write into them.
			_list = new System.Collections.Hashtable();//数据截面的数据初始化保存容器
			_column_list=new System.Collections.Hashtable();//产品目录树列的数据初始化保存容器
			// _arraylist is the only ordered container, because Hashtable keeps no insertion
			// order. The sequence EditMode to OriSizeCodeID is kept only here and in the
			// CTableColumn positions.
			_arraylist= new System.Collections.ArrayList();
			// EditMode comes first, at position 1; like every entry except ID, it is registered as
			// input-only.
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///[EditMode] int, 
		    // The Contains and ContainsKey guards keep the first entry if a name is registered
		    // twice. With freshly created containers and 39 distinct names, every guard passes and
		    // each name is added exactly once.
		    if(!this._arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			// For EditMode, ID and DetailGuid the caption is the name itself. Later entries use
			// Chinese captions, and some of these differ from the property summaries, such as
			// SchemeGUID, BillID, ProductRecGUID, ProductID, SourceSizeCodeID and OriSizeCodeID.
			if(!this._column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
			// CTableColumn takes the name, an empty second argument, the SqlDbType spelled as a
			// string, and the position. The type string is written separately from the SqlDbType
			// in the ParaProperty line above it, so a type change has to be made in both places.
			if(!this._list.ContainsKey("EditMode")) { _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); }
			// ID is registered with ParameterDirection.InputOutput, the one exception in this
			// list, at position 2.
			_propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));///[ID] int, 
		    if(!this._arraylist.Contains("ID")) { _arraylist.Add("ID"); }
			if(!this._column_list.ContainsKey("ID")) { _column_list.Add("ID","ID"); }
			if(!this._list.ContainsKey("ID")) { _list.Add("ID",new CTableColumn("ID","","Int",2)); }
			// DetailGuid, SchemeGUID, ProductRecGUID and Status use SqlDbType.Char, a fixed-length
			// type, while Color and SizeCodeName use VarChar. No ParaProperty here is given a
			// length.
			_propertycollection.Add(new ParaProperty("DetailGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));///子表Guid[DetailGuid] char, 
		    if(!this._arraylist.Contains("DetailGuid")) { _arraylist.Add("DetailGuid"); }
			if(!this._column_list.ContainsKey("DetailGuid")) { _column_list.Add("DetailGuid","DetailGuid"); }
			if(!this._list.ContainsKey("DetailGuid")) { _list.Add("DetailGuid",new CTableColumn("DetailGuid","","Char",3)); }
			_propertycollection.Add(new ParaProperty("SchemeGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));///型体资料Guid[SchemeGUID] char, 
		    if(!this._arraylist.Contains("SchemeGUID")) { _arraylist.Add("SchemeGUID"); }
			if(!this._column_list.ContainsKey("SchemeGUID")) { _column_list.Add("SchemeGUID","方案Guid"); }
			if(!this._list.ContainsKey("SchemeGUID")) { _list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char",4)); }
			_propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///模块ID[ModuleID] int, 
		    if(!this._arraylist.Contains("ModuleID")) { _arraylist.Add("ModuleID"); }
			if(!this._column_list.ContainsKey("ModuleID")) { _column_list.Add("ModuleID","模块ID"); }
			if(!this._list.ContainsKey("ModuleID")) { _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5)); }
			_propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///单据ID[BillID] int, 
		    if(!this._arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
			if(!this._column_list.ContainsKey("BillID")) { _column_list.Add("BillID","主表ID"); }
			if(!this._list.ContainsKey("BillID")) { _list.Add("BillID",new CTableColumn("BillID","","Int",6)); }
			_propertycollection.Add(new ParaProperty("ProductRecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));///产品资料RecGUID[ProductRecGUID] char, 
		    if(!this._arraylist.Contains("ProductRecGUID")) { _arraylist.Add("ProductRecGUID"); }
			if(!this._column_list.ContainsKey("ProductRecGUID")) { _column_list.Add("ProductRecGUID","产品明细RecGUID"); }
			if(!this._list.ContainsKey("ProductRecGUID")) { _list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",7)); }
			_propertycollection.Add(new ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///产品资料ID[ProductID] int, 
		    if(!this._arraylist.Contains("ProductID")) { _arraylist.Add("ProductID"); }
			if(!this._column_list.ContainsKey("ProductID")) { _column_list.Add("ProductID","产品ID"); }
			if(!this._list.ContainsKey("ProductID")) { _list.Add("ProductID",new CTableColumn("ProductID","","Int",8)); }
			_propertycollection.Add(new ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///规格ID[SpecID] int, 
		    if(!this._arraylist.Contains("SpecID")) { _arraylist.Add("SpecID"); }
			if(!this._column_list.ContainsKey("SpecID")) { _column_list.Add("SpecID","规格ID"); }
			if(!this._list.ContainsKey("SpecID")) { _list.Add("SpecID",new CTableColumn("SpecID","","Int",9)); }
			_propertycollection.Add(new ParaProperty("Color", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));///颜色[Color] varchar, 
		    if(!this._arraylist.Contains("Color")) { _arraylist.Add("Color"); }
			if(!this._column_list.ContainsKey("Color")) { _column_list.Add("Color","颜色"); }
			if(!this._list.ContainsKey("Color")) { _list.Add("Color",new CTableColumn("Color","","VarChar",10)); }
			_propertycollection.Add(new ParaProperty("SizeCodeName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));///产品[SizeCodeName] varchar, 
		    if(!this._arraylist.Contains("SizeCodeName")) { _arraylist.Add("SizeCodeName"); }
			if(!this._column_list.ContainsKey("SizeCodeName")) { _column_list.Add("SizeCodeName","产品"); }
			if(!this._list.ContainsKey("SizeCodeName")) { _list.Add("SizeCodeName",new CTableColumn("SizeCodeName","","VarChar",11)); }
			_propertycollection.Add(new ParaProperty("SourceModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///来源模块ID[SourceModuleID] int, 
		    if(!this._arraylist.Contains("SourceModuleID")) { _arraylist.Add("SourceModuleID"); }
			if(!this._column_list.ContainsKey("SourceModuleID")) { _column_list.Add("SourceModuleID","来源模块ID"); }
			if(!this._list.ContainsKey("SourceModuleID")) { _list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",12)); }
			_propertycollection.Add(new ParaProperty("SourceSizeCodeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///来源sku[SourceSizeCodeID] int, 
		    if(!this._arraylist.Contains("SourceSizeCodeID")) { _arraylist.Add("SourceSizeCodeID"); }
			if(!this._column_list.ContainsKey("SourceSizeCodeID")) { _column_list.Add("SourceSizeCodeID","来源配码ID"); }
			if(!this._list.ContainsKey("SourceSizeCodeID")) { _list.Add("SourceSizeCodeID",new CTableColumn("SourceSizeCodeID","","Int",13)); }
			// Field01 to Field20 occupy positions 14 to 33, so FieldNN sits at position NN plus
			// 13. For example, Field07 is at 20 and Field20 is at 33, matching the CTableColumn
			// arguments below.
			_propertycollection.Add(new ParaProperty("Field01", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field01] decimal, 
		    if(!this._arraylist.Contains("Field01")) { _arraylist.Add("Field01"); }
			if(!this._column_list.ContainsKey("Field01")) { _column_list.Add("Field01","值1"); }
			if(!this._list.ContainsKey("Field01")) { _list.Add("Field01",new CTableColumn("Field01","","Decimal",14)); }
			_propertycollection.Add(new ParaProperty("Field02", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field02] decimal, 
		    if(!this._arraylist.Contains("Field02")) { _arraylist.Add("Field02"); }
			if(!this._column_list.ContainsKey("Field02")) { _column_list.Add("Field02","值2"); }
			if(!this._list.ContainsKey("Field02")) { _list.Add("Field02",new CTableColumn("Field02","","Decimal",15)); }
			_propertycollection.Add(new ParaProperty("Field03", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field03] decimal, 
		    if(!this._arraylist.Contains("Field03")) { _arraylist.Add("Field03"); }
			if(!this._column_list.ContainsKey("Field03")) { _column_list.Add("Field03","值3"); }
			if(!this._list.ContainsKey("Field03")) { _list.Add("Field03",new CTableColumn("Field03","","Decimal",16)); }
			_propertycollection.Add(new ParaProperty("Field04", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field04] decimal, 
		    if(!this._arraylist.Contains("Field04")) { _arraylist.Add("Field04"); }
			if(!this._column_list.ContainsKey("Field04")) { _column_list.Add("Field04","值4"); }
			if(!this._list.ContainsKey("Field04")) { _list.Add("Field04",new CTableColumn("Field04","","Decimal",17)); }
			_propertycollection.Add(new ParaProperty("Field05", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field05] decimal, 
		    if(!this._arraylist.Contains("Field05")) { _arraylist.Add("Field05"); }
			if(!this._column_list.ContainsKey("Field05")) { _column_list.Add("Field05","值5"); }
			if(!this._list.ContainsKey("Field05")) { _list.Add("Field05",new CTableColumn("Field05","","Decimal",18)); }
			_propertycollection.Add(new ParaProperty("Field06", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field06] decimal, 
		    if(!this._arraylist.Contains("Field06")) { _arraylist.Add("Field06"); }
			if(!this._column_list.ContainsKey("Field06")) { _column_list.Add("Field06","值6"); }
			if(!this._list.ContainsKey("Field06")) { _list.Add("Field06",new CTableColumn("Field06","","Decimal",19)); }
			_propertycollection.Add(new ParaProperty("Field07", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field07] decimal, 
		    if(!this._arraylist.Contains("Field07")) { _arraylist.Add("Field07"); }
			if(!this._column_list.ContainsKey("Field07")) { _column_list.Add("Field07","值7"); }
			if(!this._list.ContainsKey("Field07")) { _list.Add("Field07",new CTableColumn("Field07","","Decimal",20)); }
			_propertycollection.Add(new ParaProperty("Field08", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field08] decimal, 
		    if(!this._arraylist.Contains("Field08")) { _arraylist.Add("Field08"); }
			if(!this._column_list.ContainsKey("Field08")) { _column_list.Add("Field08","值8"); }
			if(!this._list.ContainsKey("Field08")) { _list.Add("Field08",new CTableColumn("Field08","","Decimal",21)); }
			_propertycollection.Add(new ParaProperty("Field09", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field09] decimal, 
		    if(!this._arraylist.Contains("Field09")) { _arraylist.Add("Field09"); }
			if(!this._column_list.ContainsKey("Field09")) { _column_list.Add("Field09","值9"); }
			if(!this._list.ContainsKey("Field09")) { _list.Add("Field09",new CTableColumn("Field09","","Decimal",22)); }
			_propertycollection.Add(new ParaProperty("Field10", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field10] decimal, 
		    if(!this._arraylist.Contains("Field10")) { _arraylist.Add("Field10"); }
			if(!this._column_list.ContainsKey("Field10")) { _column_list.Add("Field10","值10"); }
			if(!this._list.ContainsKey("Field10")) { _list.Add("Field10",new CTableColumn("Field10","","Decimal",23)); }
			_propertycollection.Add(new ParaProperty("Field11", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field11] decimal, 
		    if(!this._arraylist.Contains("Field11")) { _arraylist.Add("Field11"); }
			if(!this._column_list.ContainsKey("Field11")) { _column_list.Add("Field11","值11"); }
			if(!this._list.ContainsKey("Field11")) { _list.Add("Field11",new CTableColumn("Field11","","Decimal",24)); }
			_propertycollection.Add(new ParaProperty("Field12", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field12] decimal, 
		    if(!this._arraylist.Contains("Field12")) { _arraylist.Add("Field12"); }
			if(!this._column_list.ContainsKey("Field12")) { _column_list.Add("Field12","值12"); }
			if(!this._list.ContainsKey("Field12")) { _list.Add("Field12",new CTableColumn("Field12","","Decimal",25)); }
			_propertycollection.Add(new ParaProperty("Field13", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field13] decimal, 
		    if(!this._arraylist.Contains("Field13")) { _arraylist.Add("Field13"); }
			if(!this._column_list.ContainsKey("Field13")) { _column_list.Add("Field13","值13"); }
			if(!this._list.ContainsKey("Field13")) { _list.Add("Field13",new CTableColumn("Field13","","Decimal",26)); }
			_propertycollection.Add(new ParaProperty("Field14", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field14] decimal, 
		    if(!this._arraylist.Contains("Field14")) { _arraylist.Add("Field14"); }
			if(!this._column_list.ContainsKey("Field14")) { _column_list.Add("Field14","值14"); }
			if(!this._list.ContainsKey("Field14")) { _list.Add("Field14",new CTableColumn("Field14","","Decimal",27)); }
			_propertycollection.Add(new ParaProperty("Field15", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field15] decimal, 
		    if(!this._arraylist.Contains("Field15")) { _arraylist.Add("Field15"); }
			if(!this._column_list.ContainsKey("Field15")) { _column_list.Add("Field15","值15"); }
			if(!this._list.ContainsKey("Field15")) { _list.Add("Field15",new CTableColumn("Field15","","Decimal",28)); }
			_propertycollection.Add(new ParaProperty("Field16", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field16] decimal, 
		    if(!this._arraylist.Contains("Field16")) { _arraylist.Add("Field16"); }
			if(!this._column_list.ContainsKey("Field16")) { _column_list.Add("Field16","值16"); }
			if(!this._list.ContainsKey("Field16")) { _list.Add("Field16",new CTableColumn("Field16","","Decimal",29)); }
			_propertycollection.Add(new ParaProperty("Field17", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field17] decimal, 
		    if(!this._arraylist.Contains("Field17")) { _arraylist.Add("Field17"); }
			if(!this._column_list.ContainsKey("Field17")) { _column_list.Add("Field17","值17"); }
			if(!this._list.ContainsKey("Field17")) { _list.Add("Field17",new CTableColumn("Field17","","Decimal",30)); }
			_propertycollection.Add(new ParaProperty("Field18", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field18] decimal, 
		    if(!this._arraylist.Contains("Field18")) { _arraylist.Add("Field18"); }
			if(!this._column_list.ContainsKey("Field18")) { _column_list.Add("Field18","值18"); }
			if(!this._list.ContainsKey("Field18")) { _list.Add("Field18",new CTableColumn("Field18","","Decimal",31)); }
			_propertycollection.Add(new ParaProperty("Field19", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field19] decimal, 
		    if(!this._arraylist.Contains("Field19")) { _arraylist.Add("Field19"); }
			if(!this._column_list.ContainsKey("Field19")) { _column_list.Add("Field19","值19"); }
			if(!this._list.ContainsKey("Field19")) { _list.Add("Field19",new CTableColumn("Field19","","Decimal",32)); }
			_propertycollection.Add(new ParaProperty("Field20", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///[Field20] decimal, 
		    if(!this._arraylist.Contains("Field20")) { _arraylist.Add("Field20"); }
			if(!this._column_list.ContainsKey("Field20")) { _column_list.Add("Field20","值20"); }
			if(!this._list.ContainsKey("Field20")) { _list.Add("Field20",new CTableColumn("Field20","","Decimal",33)); }
			// After the numbered slots, InnerNum, InnerBoxNum and TotalNum take positions 34 to
			// 36; InnerBoxNum is the only Int among the three.
			_propertycollection.Add(new ParaProperty("InnerNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///小计数[InnerNum] decimal, 
		    if(!this._arraylist.Contains("InnerNum")) { _arraylist.Add("InnerNum"); }
			if(!this._column_list.ContainsKey("InnerNum")) { _column_list.Add("InnerNum","小计数"); }
			if(!this._list.ContainsKey("InnerNum")) { _list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal",34)); }
			_propertycollection.Add(new ParaProperty("InnerBoxNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///内盒数量[InnerBoxNum] int, 
		    if(!this._arraylist.Contains("InnerBoxNum")) { _arraylist.Add("InnerBoxNum"); }
			if(!this._column_list.ContainsKey("InnerBoxNum")) { _column_list.Add("InnerBoxNum","内盒数量"); }
			if(!this._list.ContainsKey("InnerBoxNum")) { _list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Int",35)); }
			_propertycollection.Add(new ParaProperty("TotalNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));///合计数[TotalNum] decimal, 
		    if(!this._arraylist.Contains("TotalNum")) { _arraylist.Add("TotalNum"); }
			if(!this._column_list.ContainsKey("TotalNum")) { _column_list.Add("TotalNum","合计数"); }
			if(!this._list.ContainsKey("TotalNum")) { _list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",36)); }
			// Status takes position 37 and SortID takes 38. SortID is registered like any other
			// int input, and nothing here uses it to order the containers.
			_propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));///状态[Status] char, 
		    if(!this._arraylist.Contains("Status")) { _arraylist.Add("Status"); }
			if(!this._column_list.ContainsKey("Status")) { _column_list.Add("Status","状态"); }
			if(!this._list.ContainsKey("Status")) { _list.Add("Status",new CTableColumn("Status","","Char",37)); }
			_propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///排序号[SortID] int, 
		    if(!this._arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
			if(!this._column_list.ContainsKey("SortID")) { _column_list.Add("SortID","排序号"); }
			if(!this._list.ContainsKey("SortID")) { _list.Add("SortID",new CTableColumn("SortID","","Int",38)); }
			// OriSizeCodeID closes the list at position 39. A new property needs its field, its
			// property, and a four-step block here with the next position, 40, keeping the name
			// list and the positions in the same order.
			_propertycollection.Add(new ParaProperty("OriSizeCodeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));///变更前[OriSizeCodeID] int, 
		    if(!this._arraylist.Contains("OriSizeCodeID")) { _arraylist.Add("OriSizeCodeID"); }
			if(!this._column_list.ContainsKey("OriSizeCodeID")) { _column_list.Add("OriSizeCodeID","变更前ID"); }
			if(!this._list.ContainsKey("OriSizeCodeID")) { _list.Add("OriSizeCodeID",new CTableColumn("OriSizeCodeID","","Int",39)); }
			
        }
		
		/// <summary>
		/// Returns a new, fully registered object on every call rather than a cached one. Values
		/// set on one instance never show up in another, and each call repeats all 39
		/// registrations.
		/// </summary>
		public static CPara_270084 Instance()
		{
			return new CPara_270084();
		}
		#endregion 构造函数、方法
	}
}
