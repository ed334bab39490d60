/*
 * Builds a parameter description for one task-product record with fifty-two named values: each one
 * has a typed backing field, a public property, and an entry in several lookup tables held by the
 * base class. The private constructor registers every name in a fixed order. For each name it adds
 * a parameter definition with its direction and SQL type, appends the name to an ordered list,
 * maps the name to a display caption, and stores a column descriptor with a 1-based ordinal.
 * Callers obtain objects only through Instance, then read or set the plain properties. The
 * property names repeat the registered name strings.
 */
namespace PelteVio.Task
{
	/// <summary>
	/// Derives from CParaBase, which owns _propertycollection, _qurycollection, _list, _column_list
	/// and _arraylist; this class only fills them in its constructor and adds the typed backing
	/// fields and properties.
	/// </summary>
	public class CPara_80005:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backing field for the first registered parameter, an Input Int with ordinal 1; it starts
		/// at 0 like every int field here.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backing field for the only parameter registered with ParameterDirection.InputOutput;
		/// every other name in this class is Input only.
		/// </summary>
		private int _TaskProductID;
		private int _TaskID;
		private int _TaskType;
		private int _OldTaskType;
		private int _SchemeID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// String fields start as "" rather than null, so a fresh object already holds empty text
		/// for every string parameter until a setter replaces it.
		/// </summary>
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsSpec="";
		private string _Color="";
		private int _DetailType;
		/// <summary>
		/// Decimal fields start at 0m and are registered with SqlDbType.Decimal; the shown code
		/// sets no scale or precision for them.
		/// </summary>
		private decimal _PieceNum;
		private decimal _NumPerPiece;
		private string _GoodsUnit="";
		private int _SortID;
		private decimal _GoodsNum;
		/// <summary>
		/// Held as a string but registered as SqlDbType.Char, with the column type name "Char".
		/// </summary>
		private string _Status="";
		/// <summary>
		/// Held as text, not DateTime, although CreateTime and EditTime are registered as
		/// SqlDbType.DateTime; both start as the literal "1999-1-1" rather than "".
		/// </summary>
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private int _ContractID;
		private int _ContractProductID;
		private int _MaterialID;
		/// <summary>
		/// Decimal like PieceNum, NumPerPiece, GoodsNum, LeftNum, ExecNum and AllProductNum; these
		/// seven are the only Decimal parameters.
		/// </summary>
		private decimal _OldNum;
		private int _MaterialBomVer;
		private int _TypeID;
		private int _BOMVer;
		private string _GoodsMemo="";
		private int _FittingsID;
		/// <summary>
		/// RecGUID, SpecGuid and SourceGuid are plain strings starting as "" and registered as
		/// Char; the shown code checks no format on them.
		/// </summary>
		private string _RecGUID="";
		private string _SpecGuid="";
		private string _SourceGuid="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private decimal _LeftNum;
		private int _LineColor;
		private decimal _ExecNum;
		private decimal _AllProductNum;
		private int _SupplyerID;
		private string _SupplyerName="";
		private string _PackageDesc="";
		private int _PartsInfoPlanID;
		/// <summary>
		/// LevelID1 to LevelID5 are five separate Int fields and the last five registered names,
		/// with ordinals 48 to 52.
		/// </summary>
		private int _LevelID1;
		private int _LevelID2;
		private int _LevelID3;
		private int _LevelID4;
		private int _LevelID5;
		

		/// <summary>
		/// Private, so objects come only from Instance. It first creates the containers, then runs
		/// one four-step block per parameter in field order. The order sets the position of each
		/// name in _arraylist and the ordinal passed to CTableColumn, so moving a block changes
		/// both.
		/// </summary>
		private CPara_80005()
		{
			// Both collection objects come from the library's own Instance factories; this
			// constructor does nothing further with _qurycollection.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three tables are new for every object, so the Contains and ContainsKey guards
			// below look only at names added earlier in this same constructor.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Each block runs four steps: an unconditional Add of a ParaProperty with name,
			// direction and SqlDbType; a guarded append to _arraylist; a guarded caption entry in
			// _column_list; and a guarded CTableColumn entry in _list.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			// ArrayList keeps insertion order, so _arraylist ends up as the fifty-two names in
			// registration order; Contains scans the list linearly.
			if (!_arraylist.Contains((object)"EditMode"))
			{
				_arraylist.Add((object)"EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key, so the guard turns a
			// repeated name into a no-op instead of an exception. EditMode is the one name whose
			// caption equals its own name.
			if (!_column_list.ContainsKey((object)"EditMode"))
			{
				_column_list.Add((object)"EditMode",(object)"EditMode");
			}
			// The CTableColumn arguments are the name, an empty second string, the type name
			// spelled as the SqlDbType member, and the ordinal; here "Int" and 1.
			if (!this._list.ContainsKey((object)"EditMode"))
			{
				this._list.Add((object)"EditMode",(object)new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// InputOutput means an ADO.NET parameter built from this definition both sends a value
			// and is read back after the command runs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TaskProductID",System.Data.ParameterDirection.InputOutput ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"TaskProductID"))
			{
				_arraylist.Add((object)"TaskProductID");
			}
			if (!_column_list.ContainsKey((object)"TaskProductID"))
			{
				// Unlike the other names, TaskProductID is captioned with the literal "ID" instead
				// of a descriptive caption.
				_column_list.Add((object)"TaskProductID",(object)"ID");
			}
			if (!this._list.ContainsKey((object)"TaskProductID"))
			{
				this._list.Add((object)"TaskProductID",(object)new EvlaRa.DataLib.CTableColumn("TaskProductID","","Int",2));
			}
			// The blocks now settle into the pattern; for TaskID, _arraylist gains "TaskID" as its
			// third entry, _column_list maps it to its caption, and _list maps it to a
			// CTableColumn of type "Int" with ordinal 3.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TaskID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"TaskID"))
			{
				_arraylist.Add((object)"TaskID");
			}
			if (!_column_list.ContainsKey((object)"TaskID"))
			{
				_column_list.Add((object)"TaskID",(object)"任务主表ID");
			}
			if (!this._list.ContainsKey((object)"TaskID"))
			{
				this._list.Add((object)"TaskID",(object)new EvlaRa.DataLib.CTableColumn("TaskID","","Int",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TaskType",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"TaskType"))
			{
				_arraylist.Add((object)"TaskType");
			}
			if (!_column_list.ContainsKey((object)"TaskType"))
			{
				_column_list.Add((object)"TaskType",(object)"任务类型");
			}
			if (!this._list.ContainsKey((object)"TaskType"))
			{
				this._list.Add((object)"TaskType",(object)new EvlaRa.DataLib.CTableColumn("TaskType","","Int",4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldTaskType",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"OldTaskType"))
			{
				_arraylist.Add((object)"OldTaskType");
			}
			if (!_column_list.ContainsKey((object)"OldTaskType"))
			{
				_column_list.Add((object)"OldTaskType",(object)"原任务类型");
			}
			if (!this._list.ContainsKey((object)"OldTaskType"))
			{
				this._list.Add((object)"OldTaskType",(object)new EvlaRa.DataLib.CTableColumn("OldTaskType","","Int",5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"SchemeID"))
			{
				_arraylist.Add((object)"SchemeID");
			}
			if (!_column_list.ContainsKey((object)"SchemeID"))
			{
				_column_list.Add((object)"SchemeID",(object)"产品属性方案");
			}
			if (!this._list.ContainsKey((object)"SchemeID"))
			{
				this._list.Add((object)"SchemeID",(object)new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",6));
			}
			// ProductID and SpecID continue the Int run at ordinals 7 and 8; every ordinal is one
			// more than the previous block's.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"ProductID"))
			{
				_arraylist.Add((object)"ProductID");
			}
			if (!_column_list.ContainsKey((object)"ProductID"))
			{
				_column_list.Add((object)"ProductID",(object)"产品ID");
			}
			if (!this._list.ContainsKey((object)"ProductID"))
			{
				this._list.Add((object)"ProductID",(object)new EvlaRa.DataLib.CTableColumn("ProductID","","Int",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"SpecID"))
			{
				_arraylist.Add((object)"SpecID");
			}
			if (!_column_list.ContainsKey((object)"SpecID"))
			{
				_column_list.Add((object)"SpecID",(object)"规格ID");
			}
			if (!this._list.ContainsKey((object)"SpecID"))
			{
				this._list.Add((object)"SpecID",(object)new EvlaRa.DataLib.CTableColumn("SpecID","","Int",8));
			}
			// First VarChar parameter. The SqlDbType and the CTableColumn type string "VarChar"
			// name the same type, which holds for every block in this constructor.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"BarCode"))
			{
				_arraylist.Add((object)"BarCode");
			}
			if (!_column_list.ContainsKey((object)"BarCode"))
			{
				_column_list.Add((object)"BarCode",(object)"产品条码");
			}
			if (!this._list.ContainsKey((object)"BarCode"))
			{
				this._list.Add((object)"BarCode",(object)new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",9));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsCode"))
			{
				_arraylist.Add((object)"GoodsCode");
			}
			if (!_column_list.ContainsKey((object)"GoodsCode"))
			{
				_column_list.Add((object)"GoodsCode",(object)"产品编码");
			}
			if (!this._list.ContainsKey((object)"GoodsCode"))
			{
				this._list.Add((object)"GoodsCode",(object)new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",10));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"SpecNo"))
			{
				_arraylist.Add((object)"SpecNo");
			}
			if (!_column_list.ContainsKey((object)"SpecNo"))
			{
				_column_list.Add((object)"SpecNo",(object)"规格编号");
			}
			if (!this._list.ContainsKey((object)"SpecNo"))
			{
				this._list.Add((object)"SpecNo",(object)new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",11));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"CustGoodsCode"))
			{
				_arraylist.Add((object)"CustGoodsCode");
			}
			if (!_column_list.ContainsKey((object)"CustGoodsCode"))
			{
				_column_list.Add((object)"CustGoodsCode",(object)"客户货号");
			}
			if (!this._list.ContainsKey((object)"CustGoodsCode"))
			{
				this._list.Add((object)"CustGoodsCode",(object)new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",12));
			}
			// GoodsCName and GoodsEName are separate VarChar parameters at ordinals 13 and 14,
			// each with its own caption.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsCName"))
			{
				_arraylist.Add((object)"GoodsCName");
			}
			if (!_column_list.ContainsKey((object)"GoodsCName"))
			{
				_column_list.Add((object)"GoodsCName",(object)"中文名称");
			}
			if (!this._list.ContainsKey((object)"GoodsCName"))
			{
				this._list.Add((object)"GoodsCName",(object)new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",13));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsEName"))
			{
				_arraylist.Add((object)"GoodsEName");
			}
			if (!_column_list.ContainsKey((object)"GoodsEName"))
			{
				_column_list.Add((object)"GoodsEName",(object)"英文名称");
			}
			if (!this._list.ContainsKey((object)"GoodsEName"))
			{
				this._list.Add((object)"GoodsEName",(object)new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsSpec"))
			{
				_arraylist.Add((object)"GoodsSpec");
			}
			if (!_column_list.ContainsKey((object)"GoodsSpec"))
			{
				_column_list.Add((object)"GoodsSpec",(object)"规格说明");
			}
			if (!this._list.ContainsKey((object)"GoodsSpec"))
			{
				this._list.Add((object)"GoodsSpec",(object)new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",15));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"Color"))
			{
				_arraylist.Add((object)"Color");
			}
			if (!_column_list.ContainsKey((object)"Color"))
			{
				_column_list.Add((object)"Color",(object)"颜色");
			}
			if (!this._list.ContainsKey((object)"Color"))
			{
				this._list.Add((object)"Color",(object)new EvlaRa.DataLib.CTableColumn("Color","","VarChar",16));
			}
			// An Int at ordinal 17, between the VarChar run that ends at Color and the first
			// Decimal parameters.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DetailType",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"DetailType"))
			{
				_arraylist.Add((object)"DetailType");
			}
			if (!_column_list.ContainsKey((object)"DetailType"))
			{
				_column_list.Add((object)"DetailType",(object)"来源类型");
			}
			if (!this._list.ContainsKey((object)"DetailType"))
			{
				this._list.Add((object)"DetailType",(object)new EvlaRa.DataLib.CTableColumn("DetailType","","Int",17));
			}
			// PieceNum and NumPerPiece, ordinals 18 and 19, are the first Decimal registrations;
			// their CTableColumn type string is "Decimal".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"PieceNum"))
			{
				_arraylist.Add((object)"PieceNum");
			}
			if (!_column_list.ContainsKey((object)"PieceNum"))
			{
				_column_list.Add((object)"PieceNum",(object)"件数");
			}
			if (!this._list.ContainsKey((object)"PieceNum"))
			{
				this._list.Add((object)"PieceNum",(object)new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"NumPerPiece"))
			{
				_arraylist.Add((object)"NumPerPiece");
			}
			if (!_column_list.ContainsKey((object)"NumPerPiece"))
			{
				_column_list.Add((object)"NumPerPiece",(object)"每件数量");
			}
			if (!this._list.ContainsKey((object)"NumPerPiece"))
			{
				this._list.Add((object)"NumPerPiece",(object)new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",19));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsUnit"))
			{
				_arraylist.Add((object)"GoodsUnit");
			}
			if (!_column_list.ContainsKey((object)"GoodsUnit"))
			{
				_column_list.Add((object)"GoodsUnit",(object)"单位");
			}
			if (!this._list.ContainsKey((object)"GoodsUnit"))
			{
				this._list.Add((object)"GoodsUnit",(object)new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",20));
			}
			// SortID is an Int at ordinal 21; the shown code does not check that its value is
			// unique or positive.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"SortID"))
			{
				_arraylist.Add((object)"SortID");
			}
			if (!_column_list.ContainsKey((object)"SortID"))
			{
				_column_list.Add((object)"SortID",(object)"排序序号");
			}
			if (!this._list.ContainsKey((object)"SortID"))
			{
				this._list.Add((object)"SortID",(object)new EvlaRa.DataLib.CTableColumn("SortID","","Int",21));
			}
			// GoodsNum, ordinal 22, is registered as Decimal; the constructor sets no relation
			// between it and PieceNum or NumPerPiece.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"GoodsNum"))
			{
				_arraylist.Add((object)"GoodsNum");
			}
			if (!_column_list.ContainsKey((object)"GoodsNum"))
			{
				_column_list.Add((object)"GoodsNum",(object)"数量");
			}
			if (!this._list.ContainsKey((object)"GoodsNum"))
			{
				this._list.Add((object)"GoodsNum",(object)new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",22));
			}
			// First Char parameter, ordinal 23; its backing field is a string that starts as "".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains((object)"Status"))
			{
				_arraylist.Add((object)"Status");
			}
			if (!_column_list.ContainsKey((object)"Status"))
			{
				_column_list.Add((object)"Status",(object)"状态");
			}
			if (!this._list.ContainsKey((object)"Status"))
			{
				this._list.Add((object)"Status",(object)new EvlaRa.DataLib.CTableColumn("Status","","Char",23));
			}
			// CreateTime and EditTime, ordinals 24 and 25, are the only DateTime registrations,
			// while their properties take and return strings.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains((object)"CreateTime"))
			{
				_arraylist.Add((object)"CreateTime");
			}
			if (!_column_list.ContainsKey((object)"CreateTime"))
			{
				_column_list.Add((object)"CreateTime",(object)"创建时间");
			}
			if (!this._list.ContainsKey((object)"CreateTime"))
			{
				this._list.Add((object)"CreateTime",(object)new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",24));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains((object)"EditTime"))
			{
				_arraylist.Add((object)"EditTime");
			}
			if (!_column_list.ContainsKey((object)"EditTime"))
			{
				_column_list.Add((object)"EditTime",(object)"编辑时间");
			}
			if (!this._list.ContainsKey((object)"EditTime"))
			{
				this._list.Add((object)"EditTime",(object)new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",25));
			}
			// ContractID and ContractProductID continue the Int parameters at ordinals 26 and 27.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"ContractID"))
			{
				_arraylist.Add((object)"ContractID");
			}
			if (!_column_list.ContainsKey((object)"ContractID"))
			{
				_column_list.Add((object)"ContractID",(object)"销售合同ID");
			}
			if (!this._list.ContainsKey((object)"ContractID"))
			{
				this._list.Add((object)"ContractID",(object)new EvlaRa.DataLib.CTableColumn("ContractID","","Int",26));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractProductID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"ContractProductID"))
			{
				_arraylist.Add((object)"ContractProductID");
			}
			if (!_column_list.ContainsKey((object)"ContractProductID"))
			{
				_column_list.Add((object)"ContractProductID",(object)"销售合同产品ID");
			}
			if (!this._list.ContainsKey((object)"ContractProductID"))
			{
				this._list.Add((object)"ContractProductID",(object)new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",27));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MaterialID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"MaterialID"))
			{
				_arraylist.Add((object)"MaterialID");
			}
			if (!_column_list.ContainsKey((object)"MaterialID"))
			{
				_column_list.Add((object)"MaterialID",(object)"料件ID");
			}
			if (!this._list.ContainsKey((object)"MaterialID"))
			{
				this._list.Add((object)"MaterialID",(object)new EvlaRa.DataLib.CTableColumn("MaterialID","","Int",28));
			}
			// OldNum, ordinal 29, is a Decimal registered separately from GoodsNum; the two are
			// set and read independently.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"OldNum"))
			{
				_arraylist.Add((object)"OldNum");
			}
			if (!_column_list.ContainsKey((object)"OldNum"))
			{
				_column_list.Add((object)"OldNum",(object)"原来数量");
			}
			if (!this._list.ContainsKey((object)"OldNum"))
			{
				this._list.Add((object)"OldNum",(object)new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",29));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MaterialBomVer",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"MaterialBomVer"))
			{
				_arraylist.Add((object)"MaterialBomVer");
			}
			if (!_column_list.ContainsKey((object)"MaterialBomVer"))
			{
				_column_list.Add((object)"MaterialBomVer",(object)"料件版本");
			}
			if (!this._list.ContainsKey((object)"MaterialBomVer"))
			{
				this._list.Add((object)"MaterialBomVer",(object)new EvlaRa.DataLib.CTableColumn("MaterialBomVer","","Int",30));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"TypeID"))
			{
				_arraylist.Add((object)"TypeID");
			}
			if (!_column_list.ContainsKey((object)"TypeID"))
			{
				_column_list.Add((object)"TypeID",(object)"产品类别");
			}
			if (!this._list.ContainsKey((object)"TypeID"))
			{
				this._list.Add((object)"TypeID",(object)new EvlaRa.DataLib.CTableColumn("TypeID","","Int",31));
			}
			// BOMVer, ordinal 32, is a different parameter from MaterialBomVer at ordinal 30,
			// though both are Int.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BOMVer",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"BOMVer"))
			{
				_arraylist.Add((object)"BOMVer");
			}
			if (!_column_list.ContainsKey((object)"BOMVer"))
			{
				_column_list.Add((object)"BOMVer",(object)"版本ID");
			}
			if (!this._list.ContainsKey((object)"BOMVer"))
			{
				this._list.Add((object)"BOMVer",(object)new EvlaRa.DataLib.CTableColumn("BOMVer","","Int",32));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsMemo",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsMemo"))
			{
				_arraylist.Add((object)"GoodsMemo");
			}
			if (!_column_list.ContainsKey((object)"GoodsMemo"))
			{
				_column_list.Add((object)"GoodsMemo",(object)"备注");
			}
			if (!this._list.ContainsKey((object)"GoodsMemo"))
			{
				this._list.Add((object)"GoodsMemo",(object)new EvlaRa.DataLib.CTableColumn("GoodsMemo","","VarChar",33));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FittingsID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"FittingsID"))
			{
				_arraylist.Add((object)"FittingsID");
			}
			if (!_column_list.ContainsKey((object)"FittingsID"))
			{
				_column_list.Add((object)"FittingsID",(object)"配件的样品ID");
			}
			if (!this._list.ContainsKey((object)"FittingsID"))
			{
				this._list.Add((object)"FittingsID",(object)new EvlaRa.DataLib.CTableColumn("FittingsID","","Int",34));
			}
			// The three GUID names, ordinals 35 to 37, are registered as Char with type string
			// "Char", matching Status.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains((object)"RecGUID"))
			{
				_arraylist.Add((object)"RecGUID");
			}
			if (!_column_list.ContainsKey((object)"RecGUID"))
			{
				_column_list.Add((object)"RecGUID",(object)"产品GUID");
			}
			if (!this._list.ContainsKey((object)"RecGUID"))
			{
				this._list.Add((object)"RecGUID",(object)new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",35));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGuid",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains((object)"SpecGuid"))
			{
				_arraylist.Add((object)"SpecGuid");
			}
			if (!_column_list.ContainsKey((object)"SpecGuid"))
			{
				_column_list.Add((object)"SpecGuid",(object)"规格GUID");
			}
			if (!this._list.ContainsKey((object)"SpecGuid"))
			{
				this._list.Add((object)"SpecGuid",(object)new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",36));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGuid",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains((object)"SourceGuid"))
			{
				_arraylist.Add((object)"SourceGuid");
			}
			if (!_column_list.ContainsKey((object)"SourceGuid"))
			{
				_column_list.Add((object)"SourceGuid",(object)"来源GUID");
			}
			if (!this._list.ContainsKey((object)"SourceGuid"))
			{
				this._list.Add((object)"SourceGuid",(object)new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",37));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsCDesc"))
			{
				_arraylist.Add((object)"GoodsCDesc");
			}
			if (!_column_list.ContainsKey((object)"GoodsCDesc"))
			{
				_column_list.Add((object)"GoodsCDesc",(object)"中文描述");
			}
			if (!this._list.ContainsKey((object)"GoodsCDesc"))
			{
				this._list.Add((object)"GoodsCDesc",(object)new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",38));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"GoodsEDesc"))
			{
				_arraylist.Add((object)"GoodsEDesc");
			}
			if (!_column_list.ContainsKey((object)"GoodsEDesc"))
			{
				_column_list.Add((object)"GoodsEDesc",(object)"英文描述");
			}
			if (!this._list.ContainsKey((object)"GoodsEDesc"))
			{
				this._list.Add((object)"GoodsEDesc",(object)new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",39));
			}
			// LeftNum, ExecNum and AllProductNum, ordinals 40, 42 and 43, are Decimal parameters;
			// nothing here computes one from another.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"LeftNum"))
			{
				_arraylist.Add((object)"LeftNum");
			}
			if (!_column_list.ContainsKey((object)"LeftNum"))
			{
				_column_list.Add((object)"LeftNum",(object)"剩余数量");
			}
			if (!this._list.ContainsKey((object)"LeftNum"))
			{
				this._list.Add((object)"LeftNum",(object)new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",40));
			}
			// LineColor is registered as a plain Int, ordinal 41, with no color conversion in this
			// class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LineColor"))
			{
				_arraylist.Add((object)"LineColor");
			}
			if (!_column_list.ContainsKey((object)"LineColor"))
			{
				_column_list.Add((object)"LineColor",(object)"记录颜色");
			}
			if (!this._list.ContainsKey((object)"LineColor"))
			{
				this._list.Add((object)"LineColor",(object)new EvlaRa.DataLib.CTableColumn("LineColor","","Int",41));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"ExecNum"))
			{
				_arraylist.Add((object)"ExecNum");
			}
			if (!_column_list.ContainsKey((object)"ExecNum"))
			{
				_column_list.Add((object)"ExecNum",(object)"已执行数量");
			}
			if (!this._list.ContainsKey((object)"ExecNum"))
			{
				this._list.Add((object)"ExecNum",(object)new EvlaRa.DataLib.CTableColumn("ExecNum","","Decimal",42));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AllProductNum",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains((object)"AllProductNum"))
			{
				_arraylist.Add((object)"AllProductNum");
			}
			if (!_column_list.ContainsKey((object)"AllProductNum"))
			{
				_column_list.Add((object)"AllProductNum",(object)"成品数量");
			}
			if (!this._list.ContainsKey((object)"AllProductNum"))
			{
				this._list.Add((object)"AllProductNum",(object)new EvlaRa.DataLib.CTableColumn("AllProductNum","","Decimal",43));
			}
			// SupplyerID and SupplyerName are registered as two parameters, an Int at ordinal 44
			// and a VarChar at 45, keeping the spelling used in the field names.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"SupplyerID"))
			{
				_arraylist.Add((object)"SupplyerID");
			}
			if (!_column_list.ContainsKey((object)"SupplyerID"))
			{
				_column_list.Add((object)"SupplyerID",(object)"供应商ID");
			}
			if (!this._list.ContainsKey((object)"SupplyerID"))
			{
				this._list.Add((object)"SupplyerID",(object)new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",44));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"SupplyerName"))
			{
				_arraylist.Add((object)"SupplyerName");
			}
			if (!_column_list.ContainsKey((object)"SupplyerName"))
			{
				_column_list.Add((object)"SupplyerName",(object)"供应商");
			}
			if (!this._list.ContainsKey((object)"SupplyerName"))
			{
				this._list.Add((object)"SupplyerName",(object)new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",45));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PackageDesc",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains((object)"PackageDesc"))
			{
				_arraylist.Add((object)"PackageDesc");
			}
			if (!_column_list.ContainsKey((object)"PackageDesc"))
			{
				_column_list.Add((object)"PackageDesc",(object)"包装说明");
			}
			if (!this._list.ContainsKey((object)"PackageDesc"))
			{
				this._list.Add((object)"PackageDesc",(object)new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",46));
			}
			// PartsInfoPlanID, ordinal 47, is the last parameter before the five level IDs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsInfoPlanID",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"PartsInfoPlanID"))
			{
				_arraylist.Add((object)"PartsInfoPlanID");
			}
			if (!_column_list.ContainsKey((object)"PartsInfoPlanID"))
			{
				_column_list.Add((object)"PartsInfoPlanID",(object)"配件主键ID");
			}
			if (!this._list.ContainsKey((object)"PartsInfoPlanID"))
			{
				this._list.Add((object)"PartsInfoPlanID",(object)new EvlaRa.DataLib.CTableColumn("PartsInfoPlanID","","Int",47));
			}
			// The five level blocks differ only in name, caption and ordinal; all are Input Int.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID1",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LevelID1"))
			{
				_arraylist.Add((object)"LevelID1");
			}
			if (!_column_list.ContainsKey((object)"LevelID1"))
			{
				_column_list.Add((object)"LevelID1",(object)"第一层目录");
			}
			if (!this._list.ContainsKey((object)"LevelID1"))
			{
				this._list.Add((object)"LevelID1",(object)new EvlaRa.DataLib.CTableColumn("LevelID1","","Int",48));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID2",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LevelID2"))
			{
				_arraylist.Add((object)"LevelID2");
			}
			if (!_column_list.ContainsKey((object)"LevelID2"))
			{
				_column_list.Add((object)"LevelID2",(object)"第二层目录");
			}
			if (!this._list.ContainsKey((object)"LevelID2"))
			{
				this._list.Add((object)"LevelID2",(object)new EvlaRa.DataLib.CTableColumn("LevelID2","","Int",49));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID3",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LevelID3"))
			{
				_arraylist.Add((object)"LevelID3");
			}
			if (!_column_list.ContainsKey((object)"LevelID3"))
			{
				_column_list.Add((object)"LevelID3",(object)"第三层目录");
			}
			if (!this._list.ContainsKey((object)"LevelID3"))
			{
				this._list.Add((object)"LevelID3",(object)new EvlaRa.DataLib.CTableColumn("LevelID3","","Int",50));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID4",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LevelID4"))
			{
				_arraylist.Add((object)"LevelID4");
			}
			if (!_column_list.ContainsKey((object)"LevelID4"))
			{
				_column_list.Add((object)"LevelID4",(object)"第四层目录");
			}
			if (!this._list.ContainsKey((object)"LevelID4"))
			{
				this._list.Add((object)"LevelID4",(object)new EvlaRa.DataLib.CTableColumn("LevelID4","","Int",51));
			}
			// Last block; its ordinal 52 equals the number of names registered, so ordinals run 1
			// to 52 without gaps.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID5",System.Data.ParameterDirection.Input ,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains((object)"LevelID5"))
			{
				_arraylist.Add((object)"LevelID5");
			}
			if (!_column_list.ContainsKey((object)"LevelID5"))
			{
				_column_list.Add((object)"LevelID5",(object)"第五层目录");
			}
			if (!this._list.ContainsKey((object)"LevelID5"))
			{
				this._list.Add((object)"LevelID5",(object)new EvlaRa.DataLib.CTableColumn("LevelID5","","Int",52));
			}
		}
		/// <summary>
		/// Despite the name, each call builds a new object rather than returning a cached one, so
		/// every call repeats all fifty-two registrations and allocates three new tables; whether
		/// the two library collections are shared depends on their own Instance methods.
		/// </summary>
		public static CPara_80005 Instance()
		{
			return new CPara_80005();
		}

		/// <summary>
		/// Every property is a bare get and set on its field, with no validation, conversion or
		/// change tracking; the properties appear in the same order as the registration blocks.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		public int TaskProductID
		{
			get{return _TaskProductID;}
			set{_TaskProductID = value;}
		}
		public int TaskID
		{
			get{return _TaskID;}
			set{_TaskID = value;}
		}
		public int TaskType
		{
			get{return _TaskType;}
			set{_TaskType = value;}
		}
		public int OldTaskType
		{
			get{return _OldTaskType;}
			set{_OldTaskType = value;}
		}
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID = value;}
		}
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}
		public int SpecID
		{
			get{return _SpecID;}
			set{_SpecID = value;}
		}
		/// <summary>
		/// String setters store whatever they receive, so assigning null replaces the "" default
		/// with null.
		/// </summary>
		public string BarCode
		{
			get{return _BarCode;}
			set{_BarCode = value;}
		}
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		public string SpecNo
		{
			get{return _SpecNo;}
			set{_SpecNo = value;}
		}
		public string CustGoodsCode
		{
			get{return _CustGoodsCode;}
			set{_CustGoodsCode = value;}
		}
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		public string GoodsEName
		{
			get{return _GoodsEName;}
			set{_GoodsEName = value;}
		}
		public string GoodsSpec
		{
			get{return _GoodsSpec;}
			set{_GoodsSpec = value;}
		}
		public string Color
		{
			get{return _Color;}
			set{_Color = value;}
		}
		public int DetailType
		{
			get{return _DetailType;}
			set{_DetailType = value;}
		}
		/// <summary>
		/// Decimal properties accept any value, including negatives and zero; the constructor's
		/// registration sets no range.
		/// </summary>
		public decimal PieceNum
		{
			get{return _PieceNum;}
			set{_PieceNum = value;}
		}
		public decimal NumPerPiece
		{
			get{return _NumPerPiece;}
			set{_NumPerPiece = value;}
		}
		public string GoodsUnit
		{
			get{return _GoodsUnit;}
			set{_GoodsUnit = value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID = value;}
		}
		public decimal GoodsNum
		{
			get{return _GoodsNum;}
			set{_GoodsNum = value;}
		}
		public string Status
		{
			get{return _Status;}
			set{_Status = value;}
		}
		/// <summary>
		/// The getter returns the stored text exactly as set, initially "1999-1-1"; the setter
		/// checks no date format.
		/// </summary>
		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime = value;}
		}
		public string EditTime
		{
			get{return _EditTime;}
			set{_EditTime = value;}
		}
		public int ContractID
		{
			get{return _ContractID;}
			set{_ContractID = value;}
		}
		public int ContractProductID
		{
			get{return _ContractProductID;}
			set{_ContractProductID = value;}
		}
		public int MaterialID
		{
			get{return _MaterialID;}
			set{_MaterialID = value;}
		}
		public decimal OldNum
		{
			get{return _OldNum;}
			set{_OldNum = value;}
		}
		public int MaterialBomVer
		{
			get{return _MaterialBomVer;}
			set{_MaterialBomVer = value;}
		}
		public int TypeID
		{
			get{return _TypeID;}
			set{_TypeID = value;}
		}
		public int BOMVer
		{
			get{return _BOMVer;}
			set{_BOMVer = value;}
		}
		public string GoodsMemo
		{
			get{return _GoodsMemo;}
			set{_GoodsMemo = value;}
		}
		public int FittingsID
		{
			get{return _FittingsID;}
			set{_FittingsID = value;}
		}
		/// <summary>
		/// Accepts any string; the Char registration above does not shape what is stored here.
		/// </summary>
		public string RecGUID
		{
			get{return _RecGUID;}
			set{_RecGUID = value;}
		}
		public string SpecGuid
		{
			get{return _SpecGuid;}
			set{_SpecGuid = value;}
		}
		public string SourceGuid
		{
			get{return _SourceGuid;}
			set{_SourceGuid = value;}
		}
		public string GoodsCDesc
		{
			get{return _GoodsCDesc;}
			set{_GoodsCDesc = value;}
		}
		public string GoodsEDesc
		{
			get{return _GoodsEDesc;}
			set{_GoodsEDesc = value;}
		}
		public decimal LeftNum
		{
			get{return _LeftNum;}
			set{_LeftNum = value;}
		}
		public int LineColor
		{
			get{return _LineColor;}
			set{_LineColor = value;}
		}
		public decimal ExecNum
		{
			get{return _ExecNum;}
			set{_ExecNum = value;}
		}
		public decimal AllProductNum
		{
			get{return _AllProductNum;}
			set{_AllProductNum = value;}
		}
		public int SupplyerID
		{
			get{return _SupplyerID;}
			set{_SupplyerID = value;}
		}
		public string SupplyerName
		{
			get{return _SupplyerName;}
			set{_SupplyerName = value;}
		}
		public string PackageDesc
		{
			get{return _PackageDesc;}
			set{_PackageDesc = value;}
		}
		public int PartsInfoPlanID
		{
			get{return _PartsInfoPlanID;}
			set{_PartsInfoPlanID = value;}
		}
		public int LevelID1
		{
			get{return _LevelID1;}
			set{_LevelID1 = value;}
		}
		public int LevelID2
		{
			get{return _LevelID2;}
			set{_LevelID2 = value;}
		}
		public int LevelID3
		{
			get{return _LevelID3;}
			set{_LevelID3 = value;}
		}
		public int LevelID4
		{
			get{return _LevelID4;}
			set{_LevelID4 = value;}
		}
		/// <summary>
		/// Last property, paired with the final registration block whose ordinal is 52.
		/// </summary>
		public int LevelID5
		{
			get{return _LevelID5;}
			set{_LevelID5 = value;}
		}
	}
}
