/*
 * Describes one parameter record of 34 named fields and holds both the field values and the
 * metadata that other code reads to bind them to SQL. The private constructor, reached only
 * through Instance, registers every field in the same order in four places. These are a
 * ParaProperty with its SqlDbType and direction, an ordered name list, a name-to-caption table,
 * and a name-to-CTableColumn table carrying the type name and a 1-based position. The typed
 * properties below are plain get/set wrappers over backing fields that start at 0 or an empty
 * string, so a fresh instance carries those defaults until callers assign values.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// Supplies the concrete field set for CParaBase, whose inherited collections the constructor
	/// fills; beyond that registration and its typed properties the class adds no behaviour of its
	/// own.
	/// </summary>
	public class CPara_270083:CParaBase
	{
		/// <summary>
		/// Private, so Instance is the only way to create an object outside the class. Each of the
		/// 34 blocks below follows one pattern: property, name list, caption, column. A new field
		/// needs all four entries and the next position number so the tables stay aligned, and the
		/// order of the blocks sets the order of _arraylist.
		/// </summary>
		private CPara_270083()
		{
			// The property and query collections come from Instance calls on their own classes
			// rather than being created here. Their Add calls below have no Contains guard, so how
			// a repeated name is handled is left to those classes.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Keyed by field name. Each value is a CTableColumn built from the name, a tag that is
			// empty except for SchemeType, the SQL type name spelled as in the matching SqlDbType,
			// and the field's position from 1 to 34.
			_list = new System.Collections.Hashtable();
			// Maps field name to display caption. EditMode, ID and RecGUID map to their own names,
			// while every field from ModuleID on maps to a Chinese label.
			_column_list = new System.Collections.Hashtable();
			// Of the three local collections, only this list keeps registration order: EditMode
			// comes first and OriSchemeGuid last, matching the position numbers in _list.
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards turn a repeated name into a no-op. Without them
			// the ArrayList would gain a second entry, and Hashtable.Add would throw an
			// ArgumentException on the duplicate key.
			if (!_arraylist.Contains( "EditMode" ))
				_arraylist.Add( "EditMode" );
			if (!_column_list.ContainsKey( "EditMode" ))
				_column_list.Add("EditMode","EditMode");
			if (!_list.ContainsKey( "EditMode" ))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			// ID is the only field registered as InputOutput; every other field is Input only. In
			// ADO.NET that direction lets the executed command write a value back into the
			// parameter as well as read it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains( "ID" ))
				_arraylist.Add( "ID" );
			if (!_column_list.ContainsKey( "ID" ))
				_column_list.Add("ID","ID");
			if (!_list.ContainsKey( "ID" ))
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			// GUID-named fields such as RecGUID are bound as fixed-length Char, not
			// UniqueIdentifier, and their properties are strings that default to an empty string
			// rather than a Guid.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "RecGUID" ))
				_arraylist.Add( "RecGUID" );
			if (!_column_list.ContainsKey( "RecGUID" ))
				_column_list.Add("RecGUID","RecGUID");
			if (!_list.ContainsKey( "RecGUID" ))
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",3));
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains( "ModuleID" ))
				_arraylist.Add( "ModuleID" );
			// From here on the caption differs from the key, so a lookup in _column_list returns
			// the label rather than the field name. For example, ModuleID yields its Chinese label
			// instead of "ModuleID".
			if (!_column_list.ContainsKey( "ModuleID" ))
				_column_list.Add("ModuleID","模块号");
			if (!_list.ContainsKey( "ModuleID" ))
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains( "BillID" ))
				_arraylist.Add( "BillID" );
			if (!_column_list.ContainsKey( "BillID" ))
				_column_list.Add("BillID","单据ID");
			if (!_list.ContainsKey( "BillID" ))
				_list.Add("BillID",new CTableColumn("BillID","","Int",5));
			_propertycollection.Add(new ParaProperty("ProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "ProductRecGUID" ))
				_arraylist.Add( "ProductRecGUID" );
			if (!_column_list.ContainsKey( "ProductRecGUID" ))
				_column_list.Add("ProductRecGUID","产品GUID");
			if (!_list.ContainsKey( "ProductRecGUID" ))
				_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",6));
			_propertycollection.Add(new ParaProperty("SchemeNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains( "SchemeNo" ))
				_arraylist.Add( "SchemeNo" );
			if (!_column_list.ContainsKey( "SchemeNo" ))
				_column_list.Add("SchemeNo","方案编号");
			if (!_list.ContainsKey( "SchemeNo" ))
				_list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar",7));
			_propertycollection.Add(new ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains( "SchemeName" ))
				_arraylist.Add( "SchemeName" );
			if (!_column_list.ContainsKey( "SchemeName" ))
				_column_list.Add("SchemeName","方案名称");
			if (!_list.ContainsKey( "SchemeName" ))
				_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",8));
			_propertycollection.Add(new ParaProperty("SchemeType",ParameterDirection.Input,SqlDbType.Int));
			// SchemeType is the only field also registered in the query collection, wrapped by
			// CQueryShowPara.Instance. Its column carries the DictSizeCode tag instead of an empty
			// string.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemeType","DictSizeCode","Int",9)));
			if (!_arraylist.Contains( "SchemeType" ))
				_arraylist.Add( "SchemeType" );
			if (!_column_list.ContainsKey( "SchemeType" ))
				_column_list.Add("SchemeType","方案类型");
			// A second, separate CTableColumn with the same name, tag, type and position 9 is
			// built here for _list. Changing the tag or position therefore means editing both this
			// line and the query registration above, or the two will disagree.
			if (!_list.ContainsKey( "SchemeType" ))
				_list.Add("SchemeType",new CTableColumn("SchemeType","DictSizeCode","Int",9));
			_propertycollection.Add(new ParaProperty("SourceBillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains( "SourceBillID" ))
				_arraylist.Add( "SourceBillID" );
			if (!_column_list.ContainsKey( "SourceBillID" ))
				_column_list.Add("SourceBillID","来源主表ID");
			if (!_list.ContainsKey( "SourceBillID" ))
				_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",10));
			_propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains( "SourceModuleID" ))
				_arraylist.Add( "SourceModuleID" );
			if (!_column_list.ContainsKey( "SourceModuleID" ))
				_column_list.Add("SourceModuleID","来源模块");
			if (!_list.ContainsKey( "SourceModuleID" ))
				_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",11));
			_propertycollection.Add(new ParaProperty("SourceProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "SourceProductRecGUID" ))
				_arraylist.Add( "SourceProductRecGUID" );
			if (!_column_list.ContainsKey( "SourceProductRecGUID" ))
				_column_list.Add("SourceProductRecGUID","来源产品GUID");
			if (!_list.ContainsKey( "SourceProductRecGUID" ))
				_list.Add("SourceProductRecGUID",new CTableColumn("SourceProductRecGUID","","Char",12));
			_propertycollection.Add(new ParaProperty("SourceRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "SourceRecGUID" ))
				_arraylist.Add( "SourceRecGUID" );
			if (!_column_list.ContainsKey( "SourceRecGUID" ))
				_column_list.Add("SourceRecGUID","来源配码方案GUID");
			if (!_list.ContainsKey( "SourceRecGUID" ))
				_list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",13));
			// UnitNum through TotalBulk, positions 14 to 31, are all bound as Decimal. No
			// precision or scale is given at registration, and the matching properties are C#
			// decimal.
			_propertycollection.Add(new ParaProperty("UnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "UnitNum" ))
				_arraylist.Add( "UnitNum" );
			if (!_column_list.ContainsKey( "UnitNum" ))
				_column_list.Add("UnitNum","每箱数量");
			if (!_list.ContainsKey( "UnitNum" ))
				_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",14));
			_propertycollection.Add(new ParaProperty("OuterUnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "OuterUnitNum" ))
				_arraylist.Add( "OuterUnitNum" );
			if (!_column_list.ContainsKey( "OuterUnitNum" ))
				_column_list.Add("OuterUnitNum","外包装每箱数量");
			if (!_list.ContainsKey( "OuterUnitNum" ))
				_list.Add("OuterUnitNum",new CTableColumn("OuterUnitNum","","Decimal",15));
			_propertycollection.Add(new ParaProperty("MidBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "MidBoxNum" ))
				_arraylist.Add( "MidBoxNum" );
			if (!_column_list.ContainsKey( "MidBoxNum" ))
				_column_list.Add("MidBoxNum","中包装箱数");
			if (!_list.ContainsKey( "MidBoxNum" ))
				_list.Add("MidBoxNum",new CTableColumn("MidBoxNum","","Decimal",16));
			_propertycollection.Add(new ParaProperty("BoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "BoxNum" ))
				_arraylist.Add( "BoxNum" );
			if (!_column_list.ContainsKey( "BoxNum" ))
				_column_list.Add("BoxNum","外包装箱数");
			if (!_list.ContainsKey( "BoxNum" ))
				_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",17));
			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "TotalNum" ))
				_arraylist.Add( "TotalNum" );
			if (!_column_list.ContainsKey( "TotalNum" ))
				_column_list.Add("TotalNum","总数");
			if (!_list.ContainsKey( "TotalNum" ))
				_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",18));
			_propertycollection.Add(new ParaProperty("StockBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "StockBoxNum" ))
				_arraylist.Add( "StockBoxNum" );
			if (!_column_list.ContainsKey( "StockBoxNum" ))
				_column_list.Add("StockBoxNum","已采购箱数");
			if (!_list.ContainsKey( "StockBoxNum" ))
				_list.Add("StockBoxNum",new CTableColumn("StockBoxNum","","Decimal",19));
			_propertycollection.Add(new ParaProperty("ShipBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "ShipBoxNum" ))
				_arraylist.Add( "ShipBoxNum" );
			if (!_column_list.ContainsKey( "ShipBoxNum" ))
				_column_list.Add("ShipBoxNum","已出运箱数");
			if (!_list.ContainsKey( "ShipBoxNum" ))
				_list.Add("ShipBoxNum",new CTableColumn("ShipBoxNum","","Decimal",20));
			_propertycollection.Add(new ParaProperty("StockTotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "StockTotalNum" ))
				_arraylist.Add( "StockTotalNum" );
			if (!_column_list.ContainsKey( "StockTotalNum" ))
				_column_list.Add("StockTotalNum","已采购数量");
			if (!_list.ContainsKey( "StockTotalNum" ))
				_list.Add("StockTotalNum",new CTableColumn("StockTotalNum","","Decimal",21));
			_propertycollection.Add(new ParaProperty("ShipTotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "ShipTotalNum" ))
				_arraylist.Add( "ShipTotalNum" );
			if (!_column_list.ContainsKey( "ShipTotalNum" ))
				_column_list.Add("ShipTotalNum","已出运数量");
			if (!_list.ContainsKey( "ShipTotalNum" ))
				_list.Add("ShipTotalNum",new CTableColumn("ShipTotalNum","","Decimal",22));
			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "GrossWeight" ))
				_arraylist.Add( "GrossWeight" );
			if (!_column_list.ContainsKey( "GrossWeight" ))
				_column_list.Add("GrossWeight","毛重");
			if (!_list.ContainsKey( "GrossWeight" ))
				_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",23));
			_propertycollection.Add(new ParaProperty("TotalGrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "TotalGrossWeight" ))
				_arraylist.Add( "TotalGrossWeight" );
			if (!_column_list.ContainsKey( "TotalGrossWeight" ))
				_column_list.Add("TotalGrossWeight","毛重小计");
			if (!_list.ContainsKey( "TotalGrossWeight" ))
				_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",24));
			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "NetWeight" ))
				_arraylist.Add( "NetWeight" );
			if (!_column_list.ContainsKey( "NetWeight" ))
				_column_list.Add("NetWeight","净重");
			if (!_list.ContainsKey( "NetWeight" ))
				_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",25));
			_propertycollection.Add(new ParaProperty("TotalNetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "TotalNetWeight" ))
				_arraylist.Add( "TotalNetWeight" );
			if (!_column_list.ContainsKey( "TotalNetWeight" ))
				_column_list.Add("TotalNetWeight","净重小计");
			if (!_list.ContainsKey( "TotalNetWeight" ))
				_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",26));
			_propertycollection.Add(new ParaProperty("BoxLength",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "BoxLength" ))
				_arraylist.Add( "BoxLength" );
			if (!_column_list.ContainsKey( "BoxLength" ))
				_column_list.Add("BoxLength","长度");
			if (!_list.ContainsKey( "BoxLength" ))
				_list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",27));
			_propertycollection.Add(new ParaProperty("BoxWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "BoxWidth" ))
				_arraylist.Add( "BoxWidth" );
			if (!_column_list.ContainsKey( "BoxWidth" ))
				_column_list.Add("BoxWidth","宽度");
			if (!_list.ContainsKey( "BoxWidth" ))
				_list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",28));
			_propertycollection.Add(new ParaProperty("BoxHeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "BoxHeight" ))
				_arraylist.Add( "BoxHeight" );
			if (!_column_list.ContainsKey( "BoxHeight" ))
				_column_list.Add("BoxHeight","高度");
			if (!_list.ContainsKey( "BoxHeight" ))
				_list.Add("BoxHeight",new CTableColumn("BoxHeight","","Decimal",29));
			_propertycollection.Add(new ParaProperty("BoxBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "BoxBulk" ))
				_arraylist.Add( "BoxBulk" );
			if (!_column_list.ContainsKey( "BoxBulk" ))
				_column_list.Add("BoxBulk","体积");
			if (!_list.ContainsKey( "BoxBulk" ))
				_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",30));
			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains( "TotalBulk" ))
				_arraylist.Add( "TotalBulk" );
			if (!_column_list.ContainsKey( "TotalBulk" ))
				_column_list.Add("TotalBulk","体积小计");
			if (!_list.ContainsKey( "TotalBulk" ))
				_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",31));
			// Status is bound as Char and held in a string property; nothing in this class limits
			// its length or the values it may take.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "Status" ))
				_arraylist.Add( "Status" );
			if (!_column_list.ContainsKey( "Status" ))
				_column_list.Add("Status","状态");
			if (!_list.ContainsKey( "Status" ))
				_list.Add("Status",new CTableColumn("Status","","Char",32));
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains( "SortID" ))
				_arraylist.Add( "SortID" );
			if (!_column_list.ContainsKey( "SortID" ))
				_column_list.Add("SortID","排序号");
			if (!_list.ContainsKey( "SortID" ))
				_list.Add("SortID",new CTableColumn("SortID","","Int",33));
			// OriSchemeGuid is the last field registered, at position 34. A field added after it
			// would take position 35 and would need its own backing field, property and four
			// registration entries.
			_propertycollection.Add(new ParaProperty("OriSchemeGuid",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains( "OriSchemeGuid" ))
				_arraylist.Add( "OriSchemeGuid" );
			if (!_column_list.ContainsKey( "OriSchemeGuid" ))
				_column_list.Add("OriSchemeGuid","变更来源Guid");
			if (!_list.ContainsKey( "OriSchemeGuid" ))
				_list.Add("OriSchemeGuid",new CTableColumn("OriSchemeGuid","","Char",34));
		}
		
		/// <summary>
		/// Each property below only stores or returns its backing field, with no validation,
		/// conversion or change notice. Setting a value therefore leaves the registered metadata
		/// untouched, and the metadata does not hold values.
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}
		
		/// <summary>
		/// ID starts at 0 like every other int field, so nothing in this class tells an unassigned
		/// ID from one that is really 0.
		/// </summary>
		public int ID
		{
			set{_ID=value;}
			get{return _ID;}
		}
		
		/// <summary>
		/// A string property accepts null through its setter; only the initial value is guaranteed
		/// to be the empty string.
		/// </summary>
		public string RecGUID
		{
			set{_RecGUID=value;}
			get{return _RecGUID;}
		}
		
		public int ModuleID
		{
			set{_ModuleID=value;}
			get{return _ModuleID;}
		}
		
		public int BillID
		{
			set{_BillID=value;}
			get{return _BillID;}
		}
		
		public string ProductRecGUID
		{
			set{_ProductRecGUID=value;}
			get{return _ProductRecGUID;}
		}
		
		public string SchemeNo
		{
			set{_SchemeNo=value;}
			get{return _SchemeNo;}
		}
		
		public string SchemeName
		{
			set{_SchemeName=value;}
			get{return _SchemeName;}
		}
		
		/// <summary>
		/// SchemeType is a plain int. This class does not check it against the DictSizeCode tag
		/// named in its column entry; any int is stored as given.
		/// </summary>
		public int SchemeType
		{
			set{_SchemeType=value;}
			get{return _SchemeType;}
		}
		
		public int SourceBillID
		{
			set{_SourceBillID=value;}
			get{return _SourceBillID;}
		}
		
		public int SourceModuleID
		{
			set{_SourceModuleID=value;}
			get{return _SourceModuleID;}
		}
		
		public string SourceProductRecGUID
		{
			set{_SourceProductRecGUID=value;}
			get{return _SourceProductRecGUID;}
		}
		
		public string SourceRecGUID
		{
			set{_SourceRecGUID=value;}
			get{return _SourceRecGUID;}
		}
		
		/// <summary>
		/// Quantity and weight properties accept any decimal, including negatives and zero, since
		/// the setters pass values straight through.
		/// </summary>
		public decimal UnitNum
		{
			set{_UnitNum=value;}
			get{return _UnitNum;}
		}
		
		public decimal OuterUnitNum
		{
			set{_OuterUnitNum=value;}
			get{return _OuterUnitNum;}
		}
		
		public decimal MidBoxNum
		{
			set{_MidBoxNum=value;}
			get{return _MidBoxNum;}
		}
		
		public decimal BoxNum
		{
			set{_BoxNum=value;}
			get{return _BoxNum;}
		}
		
		/// <summary>
		/// Total-style values such as TotalNum, TotalGrossWeight and TotalBulk are stored as
		/// assigned. No property here computes them from box counts, per-box quantities or
		/// dimensions, so they stay whatever the caller last set, even when the inputs change.
		/// </summary>
		public decimal TotalNum
		{
			set{_TotalNum=value;}
			get{return _TotalNum;}
		}
		
		public decimal StockBoxNum
		{
			set{_StockBoxNum=value;}
			get{return _StockBoxNum;}
		}
		
		public decimal ShipBoxNum
		{
			set{_ShipBoxNum=value;}
			get{return _ShipBoxNum;}
		}
		
		public decimal StockTotalNum
		{
			set{_StockTotalNum=value;}
			get{return _StockTotalNum;}
		}
		
		public decimal ShipTotalNum
		{
			set{_ShipTotalNum=value;}
			get{return _ShipTotalNum;}
		}
		
		public decimal GrossWeight
		{
			set{_GrossWeight=value;}
			get{return _GrossWeight;}
		}
		
		public decimal TotalGrossWeight
		{
			set{_TotalGrossWeight=value;}
			get{return _TotalGrossWeight;}
		}
		
		public decimal NetWeight
		{
			set{_NetWeight=value;}
			get{return _NetWeight;}
		}
		
		public decimal TotalNetWeight
		{
			set{_TotalNetWeight=value;}
			get{return _TotalNetWeight;}
		}
		
		public decimal BoxLength
		{
			set{_BoxLength=value;}
			get{return _BoxLength;}
		}
		
		public decimal BoxWidth
		{
			set{_BoxWidth=value;}
			get{return _BoxWidth;}
		}
		
		public decimal BoxHeight
		{
			set{_BoxHeight=value;}
			get{return _BoxHeight;}
		}
		
		/// <summary>
		/// BoxBulk is independent of BoxLength, BoxWidth and BoxHeight. Setting the three
		/// dimensions leaves BoxBulk at its previous value, which is 0 on a fresh instance.
		/// </summary>
		public decimal BoxBulk
		{
			set{_BoxBulk=value;}
			get{return _BoxBulk;}
		}
		
		public decimal TotalBulk
		{
			set{_TotalBulk=value;}
			get{return _TotalBulk;}
		}
		
		/// <summary>
		/// Status defaults to an empty string, which differs from null and from any
		/// single-character code a caller might assign.
		/// </summary>
		public string Status
		{
			set{_Status=value;}
			get{return _Status;}
		}
		
		public int SortID
		{
			set{_SortID=value;}
			get{return _SortID;}
		}
		
		public string OriSchemeGuid
		{
			set{_OriSchemeGuid=value;}
			get{return _OriSchemeGuid;}
		}
		
		/// <summary>
		/// Instance field initializers run before the constructor body. By the time Instance
		/// returns, every numeric field is 0 and every string field is an empty string, until a
		/// setter changes it.
		/// </summary>
		private int _EditMode=0;
		private int _ID=0;
		/// <summary>
		/// String backing fields start as an empty string rather than null, so reading a GUID-named
		/// or text property on a fresh object gives "" instead of a null reference.
		/// </summary>
		private string _RecGUID="";
		private int _ModuleID=0;
		private int _BillID=0;
		private string _ProductRecGUID="";
		private string _SchemeNo="";
		private string _SchemeName="";
		private int _SchemeType=0;
		private int _SourceBillID=0;
		private int _SourceModuleID=0;
		private string _SourceProductRecGUID="";
		private string _SourceRecGUID="";
		/// <summary>
		/// Decimal fields start at 0, so a fresh object reports zero quantities, weights and sizes,
		/// not missing ones.
		/// </summary>
		private decimal _UnitNum=0;
		private decimal _OuterUnitNum=0;
		private decimal _MidBoxNum=0;
		private decimal _BoxNum=0;
		private decimal _TotalNum=0;
		private decimal _StockBoxNum=0;
		private decimal _ShipBoxNum=0;
		private decimal _StockTotalNum=0;
		private decimal _ShipTotalNum=0;
		private decimal _GrossWeight=0;
		private decimal _TotalGrossWeight=0;
		private decimal _NetWeight=0;
		private decimal _TotalNetWeight=0;
		private decimal _BoxLength=0;
		private decimal _BoxWidth=0;
		private decimal _BoxHeight=0;
		private decimal _BoxBulk=0;
		private decimal _TotalBulk=0;
		private string _Status="";
		private int _SortID=0;
		private string _OriSchemeGuid="";
		
		/// <summary>
		/// Returns a new object on every call, so property values are never shared between callers.
		/// The full constructor registration, including the unguarded adds to the property and
		/// query collections, runs again each time.
		/// </summary>
		public static CPara_270083 Instance()
		{
			return new CPara_270083();
		}
		}
}
