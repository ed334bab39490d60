/*
 * Holds one record's values as typed properties and, at construction, describes each property to
 * the parameter and column collections declared in CParaBase. The constructor walks the 34
 * properties in a fixed order. For each one it adds a ParaProperty with its direction and
 * SqlDbType, appends its name to an ordered name list, maps the name to a display label, and
 * records a CTableColumn carrying the type name and a running position from 1 to 34. Callers get
 * an instance only through Instance(), which runs that registration on every call. Values are then
 * set through the properties and read back unchanged, since no property derives, checks or links
 * to any other.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// The property values and the registered metadata are independent. The constructor passes only
	/// names, directions, types and positions, never a current value, so setting a property does
	/// not touch what the collections hold.
	/// </summary>
	public class CPara_270200 : CParaBase
	{
		/// <summary>
		/// Registered as an Input Int parameter, and its display label is its own name, as for ID
		/// and RecGUID.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}

		/// <summary>
		/// The only property registered with ParameterDirection.InputOutput, so it is the single
		/// parameter whose direction lets a value come back from the command; every other property
		/// is Input.
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}

		/// <summary>
		/// GUID-named strings such as this one are registered as SqlDbType.Char, a fixed-length
		/// type, while SchemeNo and SchemeName use VarChar.
		/// </summary>
		public string RecGUID
		{
			get{ return _RecGUID; }
			set{ _RecGUID = value; }
		}

		/// <summary>
		/// ModuleID and BillID, like every int property here, start at 0 and accept any int,
		/// including 0 or a negative number, because the setter only stores the value.
		/// </summary>
		public int ModuleID
		{
			get{ return _ModuleID; }
			set{ _ModuleID = value; }
		}

		public int BillID
		{
			get{ return _BillID; }
			set{ _BillID = value; }
		}

		public string ProductRecGUID
		{
			get{ return _ProductRecGUID; }
			set{ _ProductRecGUID = value; }
		}

		/// <summary>
		/// SchemeNo and SchemeName are the two VarChar parameters. The setters accept null even
		/// though the fields start as empty strings, so a caller can replace that default with
		/// null.
		/// </summary>
		public string SchemeNo
		{
			get{ return _SchemeNo; }
			set{ _SchemeNo = value; }
		}

		public string SchemeName
		{
			get{ return _SchemeName; }
			set{ _SchemeName = value; }
		}

		/// <summary>
		/// The only property also added to the query collection, through CQueryShowPara.Instance,
		/// and the only one whose CTableColumn has a non-empty second argument, DictSizeCode.
		/// </summary>
		public int SchemeType
		{
			get{ return _SchemeType; }
			set{ _SchemeType = value; }
		}

		/// <summary>
		/// SourceBillID, SourceModuleID, SourceProductRecGUID and SourceRecGUID mirror BillID,
		/// ModuleID, ProductRecGUID and RecGUID with the same SqlDbTypes, and are passed as
		/// separate parameters alongside them.
		/// </summary>
		public int SourceBillID
		{
			get{ return _SourceBillID; }
			set{ _SourceBillID = value; }
		}

		public int SourceModuleID
		{
			get{ return _SourceModuleID; }
			set{ _SourceModuleID = value; }
		}

		public string SourceProductRecGUID
		{
			get{ return _SourceProductRecGUID; }
			set{ _SourceProductRecGUID = value; }
		}

		public string SourceRecGUID
		{
			get{ return _SourceRecGUID; }
			set{ _SourceRecGUID = value; }
		}

		/// <summary>
		/// Quantities, weights and box dimensions are all decimal and registered as
		/// SqlDbType.Decimal; each setter stores the caller's value as given.
		/// </summary>
		public decimal UnitNum
		{
			get{ return _UnitNum; }
			set{ _UnitNum = value; }
		}

		public decimal OuterUnitNum
		{
			get{ return _OuterUnitNum; }
			set{ _OuterUnitNum = value; }
		}

		public decimal BoxNum
		{
			get{ return _BoxNum; }
			set{ _BoxNum = value; }
		}

		public decimal MidBoxNum
		{
			get{ return _MidBoxNum; }
			set{ _MidBoxNum = value; }
		}

		/// <summary>
		/// TotalNum is stored, not computed. With BoxNum 10 and UnitNum 12, TotalNum stays 0 until
		/// a caller sets it, for example to 120. The same holds for TotalGrossWeight,
		/// TotalNetWeight and TotalBulk.
		/// </summary>
		public decimal TotalNum
		{
			get{ return _TotalNum; }
			set{ _TotalNum = value; }
		}

		/// <summary>
		/// StockBoxNum, ShipBoxNum, StockTotalNum and ShipTotalNum are independent fields; nothing
		/// here keeps them at or below BoxNum or TotalNum.
		/// </summary>
		public decimal StockBoxNum
		{
			get{ return _StockBoxNum; }
			set{ _StockBoxNum = value; }
		}

		public decimal ShipBoxNum
		{
			get{ return _ShipBoxNum; }
			set{ _ShipBoxNum = value; }
		}

		public decimal StockTotalNum
		{
			get{ return _StockTotalNum; }
			set{ _StockTotalNum = value; }
		}

		public decimal ShipTotalNum
		{
			get{ return _ShipTotalNum; }
			set{ _ShipTotalNum = value; }
		}

		public decimal GrossWeight
		{
			get{ return _GrossWeight; }
			set{ _GrossWeight = value; }
		}

		public decimal TotalGrossWeight
		{
			get{ return _TotalGrossWeight; }
			set{ _TotalGrossWeight = value; }
		}

		public decimal NetWeight
		{
			get{ return _NetWeight; }
			set{ _NetWeight = value; }
		}

		public decimal TotalNetWeight
		{
			get{ return _TotalNetWeight; }
			set{ _TotalNetWeight = value; }
		}

		/// <summary>
		/// BoxLength, BoxWidth and BoxHeight are not combined into BoxBulk here. With 0.5, 0.4 and
		/// 0.3 set, BoxBulk keeps whatever was last assigned, which is 0 by default.
		/// </summary>
		public decimal BoxLength
		{
			get{ return _BoxLength; }
			set{ _BoxLength = value; }
		}

		public decimal BoxWidth
		{
			get{ return _BoxWidth; }
			set{ _BoxWidth = value; }
		}

		public decimal BoxHeight
		{
			get{ return _BoxHeight; }
			set{ _BoxHeight = value; }
		}

		public decimal BoxBulk
		{
			get{ return _BoxBulk; }
			set{ _BoxBulk = value; }
		}

		public decimal TotalBulk
		{
			get{ return _TotalBulk; }
			set{ _TotalBulk = value; }
		}

		/// <summary>
		/// Registered as Char, like the GUID fields, and stored as given, with no check against a
		/// set of allowed values.
		/// </summary>
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}

		/// <summary>
		/// Its column position of 33 reflects only registration order, not the sort value, which
		/// callers set themselves.
		/// </summary>
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID = value; }
		}

		/// <summary>
		/// Like the other GUID-named strings, a Char parameter; it is the last property the
		/// constructor registers.
		/// </summary>
		public string OriSchemeGuid
		{
			get{ return _OriSchemeGuid; }
			set{ _OriSchemeGuid = value; }
		}

		/// <summary>
		/// Backing fields start at 0 or an empty string, so a new instance holds zeros and empty
		/// strings, not nulls, for every field the caller leaves unset.
		/// </summary>
		private int _EditMode = 0;
		private int _ID = 0;
		private string _RecGUID = "";
		private int _ModuleID = 0;
		private int _BillID = 0;
		private string _ProductRecGUID = "";
		private string _SchemeNo = "";
		private string _SchemeName = "";
		private int _SchemeType = 0;
		private int _SourceBillID = 0;
		private int _SourceModuleID = 0;
		private string _SourceProductRecGUID = "";
		private string _SourceRecGUID = "";
		private decimal _UnitNum = 0;
		private decimal _OuterUnitNum = 0;
		private decimal _BoxNum = 0;
		private decimal _MidBoxNum = 0;
		private decimal _TotalNum = 0;
		private decimal _StockBoxNum = 0;
		private decimal _ShipBoxNum = 0;
		private decimal _StockTotalNum = 0;
		private decimal _ShipTotalNum = 0;
		private decimal _GrossWeight = 0;
		private decimal _TotalGrossWeight = 0;
		private decimal _NetWeight = 0;
		private decimal _TotalNetWeight = 0;
		private decimal _BoxLength = 0;
		private decimal _BoxWidth = 0;
		private decimal _BoxHeight = 0;
		private decimal _BoxBulk = 0;
		private decimal _TotalBulk = 0;
		private string _Status = "";
		private int _SortID = 0;
		private string _OriSchemeGuid = "";

		/// <summary>
		/// Private, so instances come only from Instance(). The order of the blocks below fixes
		/// both the order of names in _arraylist and the positions 1 to 34 given to each
		/// CTableColumn, so moving a block renumbers the columns after it.
		/// </summary>
		private CPara_270200()
		{
			// The property and query collections come from their Instance() factories, while the
			// three tables below are created new here, so each object starts its name list and
			// both column maps empty.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each property goes through the same four steps: parameter description, name appended
			// to the ordered list, name mapped to its display label, and a CTableColumn keyed by
			// name. The Contains and ContainsKey guards skip a name that is already present;
			// without them, Hashtable.Add throws ArgumentException on a repeated key.
			// _propertycollection.Add has no such guard, so duplicate handling there depends on
			// that collection.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			// ID is the one InputOutput parameter; its label is the name itself, as for EditMode
			// and RecGUID.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}

			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID")){_arraylist.Add("RecGUID");}
			if(!_column_list.ContainsKey("RecGUID")){_column_list.Add("RecGUID","RecGUID");}
			if(!_list.ContainsKey("RecGUID")){_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",3));}

			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
			// From ModuleID on, _column_list maps the property name to a Chinese display label,
			// such as 模块号 here. The _list key and the CTableColumn name stay the English property
			// name.
			if(!_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块号");}
			if(!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID")){_arraylist.Add("BillID");}
			if(!_column_list.ContainsKey("BillID")){_column_list.Add("BillID","单据ID");}
			if(!_list.ContainsKey("BillID")){_list.Add("BillID",new CTableColumn("BillID","","Int",5));}

			_propertycollection.Add(new ParaProperty("ProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ProductRecGUID")){_arraylist.Add("ProductRecGUID");}
			if(!_column_list.ContainsKey("ProductRecGUID")){_column_list.Add("ProductRecGUID","产品GUID");}
			if(!_list.ContainsKey("ProductRecGUID")){_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",6));}

			_propertycollection.Add(new ParaProperty("SchemeNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SchemeNo")){_arraylist.Add("SchemeNo");}
			if(!_column_list.ContainsKey("SchemeNo")){_column_list.Add("SchemeNo","方案编号");}
			if(!_list.ContainsKey("SchemeNo")){_list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar",7));}

			_propertycollection.Add(new ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SchemeName")){_arraylist.Add("SchemeName");}
			if(!_column_list.ContainsKey("SchemeName")){_column_list.Add("SchemeName","方案名称");}
			if(!_list.ContainsKey("SchemeName")){_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",8));}

			_propertycollection.Add(new ParaProperty("SchemeType",ParameterDirection.Input,SqlDbType.Int));
			// Both the query entry and the column entry below carry DictSizeCode with position 9,
			// built as two separate CTableColumn objects, so a change to one must be repeated in
			// the other.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemeType","DictSizeCode","Int",9)));
			if(!_arraylist.Contains("SchemeType")){_arraylist.Add("SchemeType");}
			if(!_column_list.ContainsKey("SchemeType")){_column_list.Add("SchemeType","方案类型");}
			if(!_list.ContainsKey("SchemeType")){_list.Add("SchemeType",new CTableColumn("SchemeType","DictSizeCode","Int",9));}

			_propertycollection.Add(new ParaProperty("SourceBillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceBillID")){_arraylist.Add("SourceBillID");}
			if(!_column_list.ContainsKey("SourceBillID")){_column_list.Add("SourceBillID","来源主表ID");}
			if(!_list.ContainsKey("SourceBillID")){_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",10));}

			_propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceModuleID")){_arraylist.Add("SourceModuleID");}
			if(!_column_list.ContainsKey("SourceModuleID")){_column_list.Add("SourceModuleID","来源模块");}
			if(!_list.ContainsKey("SourceModuleID")){_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",11));}

			_propertycollection.Add(new ParaProperty("SourceProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SourceProductRecGUID")){_arraylist.Add("SourceProductRecGUID");}
			if(!_column_list.ContainsKey("SourceProductRecGUID")){_column_list.Add("SourceProductRecGUID","来源产品GUID");}
			if(!_list.ContainsKey("SourceProductRecGUID")){_list.Add("SourceProductRecGUID",new CTableColumn("SourceProductRecGUID","","Char",12));}

			_propertycollection.Add(new ParaProperty("SourceRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SourceRecGUID")){_arraylist.Add("SourceRecGUID");}
			if(!_column_list.ContainsKey("SourceRecGUID")){_column_list.Add("SourceRecGUID","来源配码方案GUID");}
			if(!_list.ContainsKey("SourceRecGUID")){_list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",13));}

			// From here to TotalBulk every entry is Decimal in two places: SqlDbType.Decimal for
			// the parameter and the type name "Decimal" for the CTableColumn. The type string and
			// the SqlDbType are written separately, so changing a type means updating both.
			_propertycollection.Add(new ParaProperty("UnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitNum")){_arraylist.Add("UnitNum");}
			if(!_column_list.ContainsKey("UnitNum")){_column_list.Add("UnitNum","每箱数量");}
			if(!_list.ContainsKey("UnitNum")){_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",14));}

			_propertycollection.Add(new ParaProperty("OuterUnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterUnitNum")){_arraylist.Add("OuterUnitNum");}
			if(!_column_list.ContainsKey("OuterUnitNum")){_column_list.Add("OuterUnitNum","外包装每箱数量");}
			if(!_list.ContainsKey("OuterUnitNum")){_list.Add("OuterUnitNum",new CTableColumn("OuterUnitNum","","Decimal",15));}

			_propertycollection.Add(new ParaProperty("BoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxNum")){_arraylist.Add("BoxNum");}
			if(!_column_list.ContainsKey("BoxNum")){_column_list.Add("BoxNum","箱数");}
			if(!_list.ContainsKey("BoxNum")){_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",16));}

			_propertycollection.Add(new ParaProperty("MidBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("MidBoxNum")){_arraylist.Add("MidBoxNum");}
			if(!_column_list.ContainsKey("MidBoxNum")){_column_list.Add("MidBoxNum","中包装箱数");}
			if(!_list.ContainsKey("MidBoxNum")){_list.Add("MidBoxNum",new CTableColumn("MidBoxNum","","Decimal",17));}

			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNum")){_arraylist.Add("TotalNum");}
			if(!_column_list.ContainsKey("TotalNum")){_column_list.Add("TotalNum","总数");}
			if(!_list.ContainsKey("TotalNum")){_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",18));}

			_propertycollection.Add(new ParaProperty("StockBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("StockBoxNum")){_arraylist.Add("StockBoxNum");}
			if(!_column_list.ContainsKey("StockBoxNum")){_column_list.Add("StockBoxNum","已采购箱数");}
			if(!_list.ContainsKey("StockBoxNum")){_list.Add("StockBoxNum",new CTableColumn("StockBoxNum","","Decimal",19));}

			_propertycollection.Add(new ParaProperty("ShipBoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ShipBoxNum")){_arraylist.Add("ShipBoxNum");}
			if(!_column_list.ContainsKey("ShipBoxNum")){_column_list.Add("ShipBoxNum","已出运箱数");}
			if(!_list.ContainsKey("ShipBoxNum")){_list.Add("ShipBoxNum",new CTableColumn("ShipBoxNum","","Decimal",20));}

			_propertycollection.Add(new ParaProperty("StockTotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("StockTotalNum")){_arraylist.Add("StockTotalNum");}
			if(!_column_list.ContainsKey("StockTotalNum")){_column_list.Add("StockTotalNum","已采购数量");}
			if(!_list.ContainsKey("StockTotalNum")){_list.Add("StockTotalNum",new CTableColumn("StockTotalNum","","Decimal",21));}

			_propertycollection.Add(new ParaProperty("ShipTotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ShipTotalNum")){_arraylist.Add("ShipTotalNum");}
			if(!_column_list.ContainsKey("ShipTotalNum")){_column_list.Add("ShipTotalNum","已出运数量");}
			if(!_list.ContainsKey("ShipTotalNum")){_list.Add("ShipTotalNum",new CTableColumn("ShipTotalNum","","Decimal",22));}

			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight")){_arraylist.Add("GrossWeight");}
			if(!_column_list.ContainsKey("GrossWeight")){_column_list.Add("GrossWeight","毛重");}
			if(!_list.ContainsKey("GrossWeight")){_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",23));}

			_propertycollection.Add(new ParaProperty("TotalGrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalGrossWeight")){_arraylist.Add("TotalGrossWeight");}
			if(!_column_list.ContainsKey("TotalGrossWeight")){_column_list.Add("TotalGrossWeight","毛重小计");}
			if(!_list.ContainsKey("TotalGrossWeight")){_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",24));}

			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight")){_arraylist.Add("NetWeight");}
			if(!_column_list.ContainsKey("NetWeight")){_column_list.Add("NetWeight","净重");}
			if(!_list.ContainsKey("NetWeight")){_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",25));}

			_propertycollection.Add(new ParaProperty("TotalNetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNetWeight")){_arraylist.Add("TotalNetWeight");}
			if(!_column_list.ContainsKey("TotalNetWeight")){_column_list.Add("TotalNetWeight","净重小计");}
			if(!_list.ContainsKey("TotalNetWeight")){_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",26));}

			_propertycollection.Add(new ParaProperty("BoxLength",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxLength")){_arraylist.Add("BoxLength");}
			if(!_column_list.ContainsKey("BoxLength")){_column_list.Add("BoxLength","长度");}
			if(!_list.ContainsKey("BoxLength")){_list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",27));}

			_propertycollection.Add(new ParaProperty("BoxWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxWidth")){_arraylist.Add("BoxWidth");}
			if(!_column_list.ContainsKey("BoxWidth")){_column_list.Add("BoxWidth","宽度");}
			if(!_list.ContainsKey("BoxWidth")){_list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",28));}

			_propertycollection.Add(new ParaProperty("BoxHeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxHeight")){_arraylist.Add("BoxHeight");}
			if(!_column_list.ContainsKey("BoxHeight")){_column_list.Add("BoxHeight","高度");}
			if(!_list.ContainsKey("BoxHeight")){_list.Add("BoxHeight",new CTableColumn("BoxHeight","","Decimal",29));}

			_propertycollection.Add(new ParaProperty("BoxBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxBulk")){_arraylist.Add("BoxBulk");}
			if(!_column_list.ContainsKey("BoxBulk")){_column_list.Add("BoxBulk","体积");}
			if(!_list.ContainsKey("BoxBulk")){_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",30));}

			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalBulk")){_arraylist.Add("TotalBulk");}
			if(!_column_list.ContainsKey("TotalBulk")){_column_list.Add("TotalBulk","体积小计");}
			if(!_list.ContainsKey("TotalBulk")){_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",31));}

			// Status is Char in both the parameter and the column, matching the GUID entries
			// rather than the VarChar scheme fields.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status")){_arraylist.Add("Status");}
			if(!_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
			if(!_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",32));}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序号");}
			if(!_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",33));}

			// Final block, at position 34. A property appended after it would take position 35 and
			// needs all four registration steps plus a property and a backing field.
			_propertycollection.Add(new ParaProperty("OriSchemeGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("OriSchemeGuid")){_arraylist.Add("OriSchemeGuid");}
			if(!_column_list.ContainsKey("OriSchemeGuid")){_column_list.Add("OriSchemeGuid","变更来源Guid");}
			if(!_list.ContainsKey("OriSchemeGuid")){_list.Add("OriSchemeGuid",new CTableColumn("OriSchemeGuid","","Char",34));}

		}

		/// <summary>
		/// Returns a new object on each call, so the constructor's registration runs again every
		/// time, and every value starts at its field default.
		/// </summary>
		public static CPara_270200 Instance()
		{
			return(new CPara_270200());
		}
	}
}
