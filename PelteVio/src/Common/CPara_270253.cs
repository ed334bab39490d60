/*
 * Builds a parameter object for 35 named values: six integers, five fixed-length character
 * strings, one variable-length product description and twenty-three decimals. The private
 * constructor registers every name in four base-class collections. For each name it adds a SQL
 * parameter descriptor with its direction and SqlDbType, appends the name to an ordered list, maps
 * the name to a display caption, and stores a column descriptor holding a type name and a 1-based
 * ordinal. The public properties below are plain backing-field accessors, and nothing in this
 * class copies values between them and the registered descriptors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	///   生成生产配码计划参数类
	/// </summary>
	public class CPara_270253 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private, so code outside this class can obtain an object only through Instance(). Every
		/// block that follows repeats one pattern in a fixed order: a ParaProperty, the ordered
		/// name list, the caption map, then the CTableColumn. The same string serves as the key in
		/// all four and as the matching property name.
		/// </summary>
		private CPara_270253()
		{
			// Receives one ParaProperty per name, and these Add calls carry no duplicate guard,
			// unlike the three collections below.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Keyed by property name and holding a CTableColumn; a Hashtable does not keep
			// insertion order, so position is carried by the CTableColumn ordinal and by
			// _arraylist instead.
			_list = new System.Collections.Hashtable();
			// Maps each property name to its column caption; most captions differ from the
			// property name, as with RecGuid, whose caption is GUID.
			_column_list = new System.Collections.Hashtable();
			// Holds the names in registration order, so index 0 is EditMode and index 34 is
			// Status.
			_arraylist = new System.Collections.ArrayList();

			// EditMode is an Int input parameter and the first entry, ordinal 1.
			this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// ArrayList.Add accepts duplicates silently, so this Contains check is what keeps a
			// repeated name from appearing twice in the ordered list.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so this guard lets a
			// repeated block be skipped instead of failing the constructor.
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			// Same guard for the column table; the first registration of a name wins, with its
			// type name and ordinal.
			if(!this._list.ContainsKey("EditMode"))
			{
				// The type string passed here matches the SqlDbType name used in the ParaProperty
				// above ("Int" for SqlDbType.Int), and the last argument is the running ordinal.
				this._list.Add("EditMode",new CTableColumn("EditMode", "", "Int", 1));
			}

			// ID is the only InputOutput parameter among the 35, so it is the one value a database
			// command can hand back through its parameter. The others are Input only.
			this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new CTableColumn("ID", "", "Int", 2));
			}

			// GUID-like values are registered as SqlDbType.Char, while their properties are plain
			// strings defaulting to "".
			this._propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("RecGuid"))
			{
				this._arraylist.Add("RecGuid");
			}
			if(!this._column_list.ContainsKey("RecGuid"))
			{
				// Here the caption (GUID) differs from the property name, so code that looks up by
				// caption and code that looks up by property name receive different keys for the
				// same value.
				this._column_list.Add("RecGuid","GUID");
			}
			if(!this._list.ContainsKey("RecGuid"))
			{
				this._list.Add("RecGuid",new CTableColumn("RecGuid", "", "Char", 3));
			}

			// MainGuid links this row to a main record; its caption names the main table of the
			// plan.
			this._propertycollection.Add(new ParaProperty("MainGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("MainGuid"))
			{
				this._arraylist.Add("MainGuid");
			}
			if(!this._column_list.ContainsKey("MainGuid"))
			{
				// Captions are Chinese display text; only the property-name key, not the caption,
				// is shared with _arraylist and _list.
				this._column_list.Add("MainGuid","配码计划主表Guid");
			}
			if(!this._list.ContainsKey("MainGuid"))
			{
				this._list.Add("MainGuid",new CTableColumn("MainGuid", "", "Char", 4));
			}

			this._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID","模块号");
			}
			if(!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 5));
			}

			this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if(!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID","单据ID");
			}
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID",new CTableColumn("BillID", "", "Int", 6));
			}

			// ProductRecGuid and ProductName come as a pair: one Char identifier and one VarChar
			// description.
			this._propertycollection.Add(new ParaProperty("ProductRecGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("ProductRecGuid"))
			{
				this._arraylist.Add("ProductRecGuid");
			}
			if(!this._column_list.ContainsKey("ProductRecGuid"))
			{
				this._column_list.Add("ProductRecGuid","产品Guid");
			}
			if(!this._list.ContainsKey("ProductRecGuid"))
			{
				this._list.Add("ProductRecGuid",new CTableColumn("ProductRecGuid", "", "Char", 7));
			}

			// ProductName is the only VarChar parameter; every other text value is registered as
			// Char.
			this._propertycollection.Add(new ParaProperty("ProductName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ProductName"))
			{
				this._arraylist.Add("ProductName");
			}
			if(!this._column_list.ContainsKey("ProductName"))
			{
				this._column_list.Add("ProductName","产品描述");
			}
			if(!this._list.ContainsKey("ProductName"))
			{
				this._list.Add("ProductName",new CTableColumn("ProductName", "", "VarChar", 8));
			}
			// SourceModuleID and SourceGuid, ordinals 9 and 10, describe where the row came from
			// and mirror the ModuleID and RecGuid pair.
			this._propertycollection.Add(new ParaProperty("SourceModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SourceModuleID"))
			{
				this._arraylist.Add("SourceModuleID");
			}
			if(!this._column_list.ContainsKey("SourceModuleID"))
			{
				this._column_list.Add("SourceModuleID","来源模块号");
			}
			if(!this._list.ContainsKey("SourceModuleID"))
			{
				this._list.Add("SourceModuleID",new CTableColumn("SourceModuleID", "", "Int", 9));
			}

			this._propertycollection.Add(new ParaProperty("SourceGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("SourceGuid"))
			{
				this._arraylist.Add("SourceGuid");
			}
			if(!this._column_list.ContainsKey("SourceGuid"))
			{
				this._column_list.Add("SourceGuid","来源Guid");
			}
			if(!this._list.ContainsKey("SourceGuid"))
			{
				this._list.Add("SourceGuid",new CTableColumn("SourceGuid", "", "Char", 10));
			}

			// Field01 through Field20 take ordinals 11 to 30, so FieldNN always sits at ordinal NN
			// + 10, for example Field07 at 17.
			this._propertycollection.Add(new ParaProperty("Field01", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field01"))
			{
				this._arraylist.Add("Field01");
			}
			if(!this._column_list.ContainsKey("Field01"))
			{
				this._column_list.Add("Field01","值1");
			}
			if(!this._list.ContainsKey("Field01"))
			{
				// Each decimal descriptor is created with only the type name, so any precision or
				// scale comes from ParaProperty and CTableColumn, not from this class.
				this._list.Add("Field01",new CTableColumn("Field01", "", "Decimal", 11));
			}

			this._propertycollection.Add(new ParaProperty("Field02", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field02"))
			{
				this._arraylist.Add("Field02");
			}
			if(!this._column_list.ContainsKey("Field02"))
			{
				this._column_list.Add("Field02","值2");
			}
			if(!this._list.ContainsKey("Field02"))
			{
				this._list.Add("Field02",new CTableColumn("Field02", "", "Decimal", 12));
			}

			this._propertycollection.Add(new ParaProperty("Field03", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field03"))
			{
				this._arraylist.Add("Field03");
			}
			if(!this._column_list.ContainsKey("Field03"))
			{
				this._column_list.Add("Field03","值3");
			}
			if(!this._list.ContainsKey("Field03"))
			{
				this._list.Add("Field03",new CTableColumn("Field03", "", "Decimal", 13));
			}

			this._propertycollection.Add(new ParaProperty("Field04", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field04"))
			{
				this._arraylist.Add("Field04");
			}
			if(!this._column_list.ContainsKey("Field04"))
			{
				this._column_list.Add("Field04","值4");
			}
			if(!this._list.ContainsKey("Field04"))
			{
				this._list.Add("Field04",new CTableColumn("Field04", "", "Decimal", 14));
			}

			this._propertycollection.Add(new ParaProperty("Field05", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field05"))
			{
				this._arraylist.Add("Field05");
			}
			if(!this._column_list.ContainsKey("Field05"))
			{
				this._column_list.Add("Field05","值5");
			}
			if(!this._list.ContainsKey("Field05"))
			{
				this._list.Add("Field05",new CTableColumn("Field05", "", "Decimal", 15));
			}

			this._propertycollection.Add(new ParaProperty("Field06", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field06"))
			{
				this._arraylist.Add("Field06");
			}
			if(!this._column_list.ContainsKey("Field06"))
			{
				this._column_list.Add("Field06","值6");
			}
			if(!this._list.ContainsKey("Field06"))
			{
				this._list.Add("Field06",new CTableColumn("Field06", "", "Decimal", 16));
			}

			this._propertycollection.Add(new ParaProperty("Field07", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field07"))
			{
				this._arraylist.Add("Field07");
			}
			if(!this._column_list.ContainsKey("Field07"))
			{
				this._column_list.Add("Field07","值7");
			}
			if(!this._list.ContainsKey("Field07"))
			{
				this._list.Add("Field07",new CTableColumn("Field07", "", "Decimal", 17));
			}

			this._propertycollection.Add(new ParaProperty("Field08", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field08"))
			{
				this._arraylist.Add("Field08");
			}
			if(!this._column_list.ContainsKey("Field08"))
			{
				this._column_list.Add("Field08","值8");
			}
			if(!this._list.ContainsKey("Field08"))
			{
				this._list.Add("Field08",new CTableColumn("Field08", "", "Decimal", 18));
			}

			this._propertycollection.Add(new ParaProperty("Field09", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field09"))
			{
				this._arraylist.Add("Field09");
			}
			if(!this._column_list.ContainsKey("Field09"))
			{
				this._column_list.Add("Field09","值9");
			}
			if(!this._list.ContainsKey("Field09"))
			{
				this._list.Add("Field09",new CTableColumn("Field09", "", "Decimal", 19));
			}

			this._propertycollection.Add(new ParaProperty("Field10", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field10"))
			{
				this._arraylist.Add("Field10");
			}
			if(!this._column_list.ContainsKey("Field10"))
			{
				this._column_list.Add("Field10","值10");
			}
			if(!this._list.ContainsKey("Field10"))
			{
				this._list.Add("Field10",new CTableColumn("Field10", "", "Decimal", 20));
			}

			this._propertycollection.Add(new ParaProperty("Field11", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field11"))
			{
				this._arraylist.Add("Field11");
			}
			if(!this._column_list.ContainsKey("Field11"))
			{
				this._column_list.Add("Field11","值11");
			}
			if(!this._list.ContainsKey("Field11"))
			{
				this._list.Add("Field11",new CTableColumn("Field11", "", "Decimal", 21));
			}

			this._propertycollection.Add(new ParaProperty("Field12", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field12"))
			{
				this._arraylist.Add("Field12");
			}
			if(!this._column_list.ContainsKey("Field12"))
			{
				this._column_list.Add("Field12","值12");
			}
			if(!this._list.ContainsKey("Field12"))
			{
				this._list.Add("Field12",new CTableColumn("Field12", "", "Decimal", 22));
			}

			this._propertycollection.Add(new ParaProperty("Field13", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field13"))
			{
				this._arraylist.Add("Field13");
			}
			if(!this._column_list.ContainsKey("Field13"))
			{
				this._column_list.Add("Field13","值13");
			}
			if(!this._list.ContainsKey("Field13"))
			{
				this._list.Add("Field13",new CTableColumn("Field13", "", "Decimal", 23));
			}

			this._propertycollection.Add(new ParaProperty("Field14", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field14"))
			{
				this._arraylist.Add("Field14");
			}
			if(!this._column_list.ContainsKey("Field14"))
			{
				this._column_list.Add("Field14","值14");
			}
			if(!this._list.ContainsKey("Field14"))
			{
				this._list.Add("Field14",new CTableColumn("Field14", "", "Decimal", 24));
			}

			this._propertycollection.Add(new ParaProperty("Field15", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field15"))
			{
				this._arraylist.Add("Field15");
			}
			if(!this._column_list.ContainsKey("Field15"))
			{
				this._column_list.Add("Field15","值15");
			}
			if(!this._list.ContainsKey("Field15"))
			{
				this._list.Add("Field15",new CTableColumn("Field15", "", "Decimal", 25));
			}

			this._propertycollection.Add(new ParaProperty("Field16", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field16"))
			{
				this._arraylist.Add("Field16");
			}
			if(!this._column_list.ContainsKey("Field16"))
			{
				this._column_list.Add("Field16","值16");
			}
			if(!this._list.ContainsKey("Field16"))
			{
				this._list.Add("Field16",new CTableColumn("Field16", "", "Decimal", 26));
			}

			this._propertycollection.Add(new ParaProperty("Field17", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field17"))
			{
				this._arraylist.Add("Field17");
			}
			if(!this._column_list.ContainsKey("Field17"))
			{
				this._column_list.Add("Field17","值17");
			}
			if(!this._list.ContainsKey("Field17"))
			{
				this._list.Add("Field17",new CTableColumn("Field17", "", "Decimal", 27));
			}

			this._propertycollection.Add(new ParaProperty("Field18", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field18"))
			{
				this._arraylist.Add("Field18");
			}
			if(!this._column_list.ContainsKey("Field18"))
			{
				this._column_list.Add("Field18","值18");
			}
			if(!this._list.ContainsKey("Field18"))
			{
				this._list.Add("Field18",new CTableColumn("Field18", "", "Decimal", 28));
			}

			this._propertycollection.Add(new ParaProperty("Field19", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field19"))
			{
				this._arraylist.Add("Field19");
			}
			if(!this._column_list.ContainsKey("Field19"))
			{
				this._column_list.Add("Field19","值19");
			}
			if(!this._list.ContainsKey("Field19"))
			{
				this._list.Add("Field19",new CTableColumn("Field19", "", "Decimal", 29));
			}

			this._propertycollection.Add(new ParaProperty("Field20", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("Field20"))
			{
				this._arraylist.Add("Field20");
			}
			if(!this._column_list.ContainsKey("Field20"))
			{
				this._column_list.Add("Field20","值20");
			}
			if(!this._list.ContainsKey("Field20"))
			{
				this._list.Add("Field20",new CTableColumn("Field20", "", "Decimal", 30));
			}

			// InnerNum, InnerBoxNum and TotalNum follow the twenty value fields as ordinals 31 to
			// 33; this class only stores them and never computes them from Field01 to Field20.
			this._propertycollection.Add(new ParaProperty("InnerNum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("InnerNum"))
			{
				this._arraylist.Add("InnerNum");
			}
			if(!this._column_list.ContainsKey("InnerNum"))
			{
				this._column_list.Add("InnerNum","小计数");
			}
			if(!this._list.ContainsKey("InnerNum"))
			{
				this._list.Add("InnerNum",new CTableColumn("InnerNum", "", "Decimal", 31));
			}

			this._propertycollection.Add(new ParaProperty("InnerBoxNum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("InnerBoxNum"))
			{
				this._arraylist.Add("InnerBoxNum");
			}
			if(!this._column_list.ContainsKey("InnerBoxNum"))
			{
				this._column_list.Add("InnerBoxNum","内盒数");
			}
			if(!this._list.ContainsKey("InnerBoxNum"))
			{
				this._list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum", "", "Decimal", 32));
			}

			// TotalNum is captioned as a grand total; no code here keeps it equal to any sum, so
			// callers must set it themselves.
			this._propertycollection.Add(new ParaProperty("TotalNum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!this._arraylist.Contains("TotalNum"))
			{
				this._arraylist.Add("TotalNum");
			}
			if(!this._column_list.ContainsKey("TotalNum"))
			{
				this._column_list.Add("TotalNum","合计数");
			}
			if(!this._list.ContainsKey("TotalNum"))
			{
				this._list.Add("TotalNum",new CTableColumn("TotalNum", "", "Decimal", 33));
			}

			// SortID is an Int input at ordinal 34, carried as an ordinary value with no ordering
			// applied here.
			this._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","排序");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID",new CTableColumn("SortID", "", "Int", 34));
			}

			// Status is the last registration, ordinal 35. A new parameter would take ordinal 36
			// and need entries in all four collections plus a matching property.
			this._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");
			}
			if(!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态");
			}
			if(!this._list.ContainsKey("Status"))
			{
				// After this line each of the three guarded collections holds exactly 35 entries,
				// provided no name is repeated.
				this._list.Add("Status",new CTableColumn("Status", "", "Char", 35));
			}

		}

		/// <summary>
		/// Despite its name this is not a singleton: each call runs the full constructor, so two
		/// callers never share property values or registries.
		/// </summary>
		public static CPara_270253 Instance() 
		{
			// A fresh object starts with every int and decimal at 0 and every string at "", for
			// example Field01 = 0m and Status = "".
			return( new CPara_270253());
		}

		#region "属性定义"
		/// <summary>
		/// EditMode is stored as a plain int; nothing in this class limits which values it may
		/// take.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get{ return _EditMode ; }
			set{ _EditMode = value; }
		}

		/// <summary>
		/// Defaults to 0 until set. The property does not read back any value the InputOutput
		/// parameter may receive.
		/// </summary>
		private int _ID;
		public int  ID
		{
			get{ return _ID ; }
			set{ _ID = value; }
		}

		/// <summary>
		/// String backing fields start as "" rather than null, so reading an unset RecGuid yields
		/// an empty string. Assigning null stores null.
		/// </summary>
		private string _RecGuid = "";
		public string  RecGuid
		{
			get{ return _RecGuid ; }
			set{ _RecGuid = value; }
		}

		private string _MainGuid = "";
		public string  MainGuid
		{
			get{ return _MainGuid ; }
			set{ _MainGuid = value; }
		}

		/// <summary>
		/// Integer properties have no range checks; any int, including negatives, is kept as given.
		/// </summary>
		private int _ModuleID;
		public int  ModuleID
		{
			get{ return _ModuleID ; }
			set{ _ModuleID = value; }
		}

		private int _BillID;
		public int  BillID
		{
			get{ return _BillID ; }
			set{ _BillID = value; }
		}

		private string _ProductRecGuid = "";
		public string  ProductRecGuid
		{
			get{ return _ProductRecGuid ; }
			set{ _ProductRecGuid = value; }
		}

		private string _ProductName = "";
		public string  ProductName
		{
			get{ return _ProductName ; }
			set{ _ProductName = value; }
		}
		private int _SourceModuleID;
		public int  SourceModuleID
		{
			get{ return _SourceModuleID ; }
			set{ _SourceModuleID = value; }
		}

		private string _SourceGuid = "";
		public string  SourceGuid
		{
			get{ return _SourceGuid ; }
			set{ _SourceGuid = value; }
		}

		/// <summary>
		/// The decimal properties from here to Field20 are independent storage slots with no
		/// validation or rounding.
		/// </summary>
		private decimal _Field01;
		public decimal  Field01
		{
			get{ return _Field01 ; }
			set{ _Field01 = value; }
		}

		private decimal _Field02;
		public decimal  Field02
		{
			get{ return _Field02 ; }
			set{ _Field02 = value; }
		}

		private decimal _Field03;
		public decimal  Field03
		{
			get{ return _Field03 ; }
			set{ _Field03 = value; }
		}

		private decimal _Field04;
		public decimal  Field04
		{
			get{ return _Field04 ; }
			set{ _Field04 = value; }
		}

		private decimal _Field05;
		public decimal  Field05
		{
			get{ return _Field05 ; }
			set{ _Field05 = value; }
		}

		private decimal _Field06;
		public decimal  Field06
		{
			get{ return _Field06 ; }
			set{ _Field06 = value; }
		}

		private decimal _Field07;
		public decimal  Field07
		{
			get{ return _Field07 ; }
			set{ _Field07 = value; }
		}

		private decimal _Field08;
		public decimal  Field08
		{
			get{ return _Field08 ; }
			set{ _Field08 = value; }
		}

		private decimal _Field09;
		public decimal  Field09
		{
			get{ return _Field09 ; }
			set{ _Field09 = value; }
		}

		private decimal _Field10;
		public decimal  Field10
		{
			get{ return _Field10 ; }
			set{ _Field10 = value; }
		}

		private decimal _Field11;
		public decimal  Field11
		{
			get{ return _Field11 ; }
			set{ _Field11 = value; }
		}

		private decimal _Field12;
		public decimal  Field12
		{
			get{ return _Field12 ; }
			set{ _Field12 = value; }
		}

		private decimal _Field13;
		public decimal  Field13
		{
			get{ return _Field13 ; }
			set{ _Field13 = value; }
		}

		private decimal _Field14;
		public decimal  Field14
		{
			get{ return _Field14 ; }
			set{ _Field14 = value; }
		}

		private decimal _Field15;
		public decimal  Field15
		{
			get{ return _Field15 ; }
			set{ _Field15 = value; }
		}

		private decimal _Field16;
		public decimal  Field16
		{
			get{ return _Field16 ; }
			set{ _Field16 = value; }
		}

		private decimal _Field17;
		public decimal  Field17
		{
			get{ return _Field17 ; }
			set{ _Field17 = value; }
		}

		private decimal _Field18;
		public decimal  Field18
		{
			get{ return _Field18 ; }
			set{ _Field18 = value; }
		}

		private decimal _Field19;
		public decimal  Field19
		{
			get{ return _Field19 ; }
			set{ _Field19 = value; }
		}

		private decimal _Field20;
		public decimal  Field20
		{
			get{ return _Field20 ; }
			set{ _Field20 = value; }
		}

		/// <summary>
		/// Like the other totals, InnerNum is stored exactly as assigned.
		/// </summary>
		private decimal _InnerNum;
		public decimal  InnerNum
		{
			get{ return _InnerNum ; }
			set{ _InnerNum = value; }
		}

		private decimal _InnerBoxNum;
		public decimal  InnerBoxNum
		{
			get{ return _InnerBoxNum ; }
			set{ _InnerBoxNum = value; }
		}

		private decimal _TotalNum;
		public decimal  TotalNum
		{
			get{ return _TotalNum ; }
			set{ _TotalNum = value; }
		}

		/// <summary>
		/// SortID defaults to 0, so rows that never set it all share the same value.
		/// </summary>
		private int _SortID;
		public int  SortID
		{
			get{ return _SortID ; }
			set{ _SortID = value; }
		}

		/// <summary>
		/// Status is registered as Char but held here as an unbounded string; no length is enforced
		/// by this setter.
		/// </summary>
		private string _Status = "";
		public string  Status
		{
			get{ return _Status ; }
			set{ _Status = value; }
		}
		#endregion
	}
}
