/*
 * Holds the 27 input values of one parameter set, each in a private field behind a public get/set
 * property, and on construction registers every value by name, SQL type and position in
 * collections inherited from CParaBase. The private constructor is reached only through Instance.
 * It adds one input ParaProperty per value to the property collection and builds three lookups
 * keyed by the same names. The collections describe the values but never hold them: setting a
 * property changes only its field. The names, types and order used in the constructor must stay in
 * step with the field list.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// Declares only the typed storage and the registration order; the fields the constructor fills
	/// (_propertycollection, _qurycollection, _list, _column_list, _arraylist) are not declared
	/// here and come from CParaBase.
	/// </summary>
	public class CPara_250172:CParaBase
	{
		/// <summary>
		/// Every int field starts at 0 and every string field at an empty string, so a new object
		/// carries these defaults until a caller sets the properties; no value is checked or
		/// range-limited before it is stored.
		/// </summary>
		private int _EditMode=0;
		private int _SelectKind=0;
		private int _ModuleID=0;
		private int _QueryKind=0;
		private string _SelectDesc=@"";
		private int _BillInterFaceID=0;
		private int _DetailInterFaceID=0;
		private string _BillIDName=@"";
		private string _DetailBillIDName=@"";
		private string _DetailIDName=@"";
		private string _EditFieldName=@"";
		private int _UserRange=0;
		private int _SortID=0;
		/// <summary>
		/// Status is stored as a string, yet the constructor registers it with SqlDbType.Char and
		/// the type name "Char", while every other string field is registered as VarChar.
		/// </summary>
		private string _Status=@"";
		private int _SelectMode=0;
		private int _ThirdInterFaceID=0;
		private string _ThirdIDName=@"";
		private string _ThirdBillIDName=@"";
		private string _ThirdEditFieldName=@"";
		private string _ThirdCalcFieldName=@"";
		private string _ThirdTotalFieldName=@"";
		private string _BillViewName=@"";
		private string _DetailViewName=@"";
		private string _ThirdViewName=@"";
		private string _BillSortFieldName=@"";
		private string _QuickImportFieldName=@"";
		/// <summary>
		/// The only char field; it starts as the character '0' and is registered as SqlDbType.Char,
		/// so its default is a single character, not a number.
		/// </summary>
		private char _IsModified='0';
		#region public members
		/// <summary>
		/// Each property is a plain pass-through: the getter returns the backing field and the
		/// setter overwrites it, with no validation and no update to IsModified or to the
		/// registered collections.
		/// </summary>
		public int EditMode
		{
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode= value;
			}
		}
		public int SelectKind
		{
			get
			{
				return this._SelectKind;
			}
			set
			{
				this._SelectKind= value;
			}
		}
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				this._ModuleID= value;
			}
		}
		public int QueryKind
		{
			get
			{
				return this._QueryKind;
			}
			set
			{
				this._QueryKind= value;
			}
		}
		public string SelectDesc
		{
			get
			{
				return this._SelectDesc;
			}
			set
			{
				this._SelectDesc= value;
			}
		}
		public int BillInterFaceID
		{
			get
			{
				return this._BillInterFaceID;
			}
			set
			{
				this._BillInterFaceID= value;
			}
		}
		public int DetailInterFaceID
		{
			get
			{
				return this._DetailInterFaceID;
			}
			set
			{
				this._DetailInterFaceID= value;
			}
		}
		public string BillIDName
		{
			get
			{
				return this._BillIDName;
			}
			set
			{
				this._BillIDName= value;
			}
		}
		public string DetailBillIDName
		{
			get
			{
				return this._DetailBillIDName;
			}
			set
			{
				this._DetailBillIDName= value;
			}
		}
		public string DetailIDName
		{
			get
			{
				return this._DetailIDName;
			}
			set
			{
				this._DetailIDName= value;
			}
		}
		public string EditFieldName
		{
			get
			{
				return this._EditFieldName;
			}
			set
			{
				this._EditFieldName= value;
			}
		}
		public int UserRange
		{
			get
			{
				return this._UserRange;
			}
			set
			{
				this._UserRange= value;
			}
		}
		public int SortID
		{
			get
			{
				return this._SortID;
			}
			set
			{
				this._SortID= value;
			}
		}
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				this._Status= value;
			}
		}
		public int SelectMode
		{
			get
			{
				return this._SelectMode;
			}
			set
			{
				this._SelectMode= value;
			}
		}
		public int ThirdInterFaceID
		{
			get
			{
				return this._ThirdInterFaceID;
			}
			set
			{
				this._ThirdInterFaceID= value;
			}
		}
		public string ThirdIDName
		{
			get
			{
				return this._ThirdIDName;
			}
			set
			{
				this._ThirdIDName= value;
			}
		}
		public string ThirdBillIDName
		{
			get
			{
				return this._ThirdBillIDName;
			}
			set
			{
				this._ThirdBillIDName= value;
			}
		}
		public string ThirdEditFieldName
		{
			get
			{
				return this._ThirdEditFieldName;
			}
			set
			{
				this._ThirdEditFieldName= value;
			}
		}
		public string ThirdCalcFieldName
		{
			get
			{
				return this._ThirdCalcFieldName;
			}
			set
			{
				this._ThirdCalcFieldName= value;
			}
		}
		public string ThirdTotalFieldName
		{
			get
			{
				return this._ThirdTotalFieldName;
			}
			set
			{
				this._ThirdTotalFieldName= value;
			}
		}
		public string BillViewName
		{
			get
			{
				return this._BillViewName;
			}
			set
			{
				this._BillViewName= value;
			}
		}
		public string DetailViewName
		{
			get
			{
				return this._DetailViewName;
			}
			set
			{
				this._DetailViewName= value;
			}
		}
		public string ThirdViewName
		{
			get
			{
				return this._ThirdViewName;
			}
			set
			{
				this._ThirdViewName= value;
			}
		}
		public string BillSortFieldName
		{
			get
			{
				return this._BillSortFieldName;
			}
			set
			{
				this._BillSortFieldName= value;
			}
		}
		public string QuickImportFieldName
		{
			get
			{
				return this._QuickImportFieldName;
			}
			set
			{
				this._QuickImportFieldName= value;
			}
		}
		/// <summary>
		/// Setting any other property leaves this flag unchanged, so whatever value it holds is
		/// whatever a caller last assigned.
		/// </summary>
		public char IsModified
		{
			get
			{
				return this._IsModified;
			}
			set
			{
				this._IsModified= value;
			}
		}
		#endregion
		/// <summary>
		/// Registers every value in declaration order, in four parallel steps per name: an input
		/// ParaProperty with its SqlDbType, the name appended to _arraylist, a name-to-text pair in
		/// _column_list, and a CTableColumn in _list. The CTableColumn carries the name, the type
		/// name as a string, and a position. Renaming or adding a value means touching the backing
		/// field, the property and all four steps, using the same spelling each time.
		/// </summary>
		private CPara_250172() 
		{
			// Both collections come from their own Instance factories rather than from new, so
			// whether they are fresh or shared objects is decided by those classes, not here.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			// The three lookups must exist before the first registration, because every step below
			// calls Contains or ContainsKey on them before adding.
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// Every ParaProperty is ParameterDirection.Input, and its SqlDbType follows the field
			// type: int maps to Int, string to VarChar (Status aside), and char to Char. Unlike
			// the three steps after it, this Add has no duplicate check.
			this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// The guards keep a name from being added twice. Hashtable.Add throws
			// ArgumentException on an existing key, and ArrayList.Add would simply store a repeat.
			// Because the lookups were just created and all 27 names are distinct, each guard
			// passes in this constructor.
			if(!this._arraylist.Contains("EditMode")) this._arraylist.Add("EditMode");
			// The key is the same name used in _arraylist and _list; the value is free text paired
			// with it, and for EditMode that text is the name itself.
			if(!this._column_list.ContainsKey(@"EditMode")) this._column_list.Add(@"EditMode", @"EditMode");
			// The last CTableColumn argument is the value's position. It runs 1, 2, 3 and so on in
			// the order names are appended to _arraylist, ending at 27 for IsModified. Inserting a
			// value in the middle leaves a duplicate number unless every later entry is
			// renumbered. The type-name string passed here ("Int") matches the SqlDbType used in
			// the ParaProperty above.
			if(!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode", "", "Int",1));
			this._propertycollection.Add(new ParaProperty("SelectKind", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SelectKind")) this._arraylist.Add("SelectKind");
			if(!this._column_list.ContainsKey(@"SelectKind")) this._column_list.Add(@"SelectKind", @"选择类型号");
			if(!this._list.ContainsKey("SelectKind")) this._list.Add("SelectKind",new CTableColumn("SelectKind", "", "Int",2));
			this._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID")) this._arraylist.Add("ModuleID");
			if(!this._column_list.ContainsKey(@"ModuleID")) this._column_list.Add(@"ModuleID", @"模块号");
			if(!this._list.ContainsKey("ModuleID")) this._list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int",3));
			this._propertycollection.Add(new ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("QueryKind")) this._arraylist.Add("QueryKind");
			if(!this._column_list.ContainsKey(@"QueryKind")) this._column_list.Add(@"QueryKind", @"查询号");
			if(!this._list.ContainsKey("QueryKind")) this._list.Add("QueryKind",new CTableColumn("QueryKind", "", "Int",4));
			// First string value; no size is passed to ParaProperty or CTableColumn, so the
			// registration records only VarChar, with no length.
			this._propertycollection.Add(new ParaProperty("SelectDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("SelectDesc")) this._arraylist.Add("SelectDesc");
			if(!this._column_list.ContainsKey(@"SelectDesc")) this._column_list.Add(@"SelectDesc", @"查询选择名称");
			if(!this._list.ContainsKey("SelectDesc")) this._list.Add("SelectDesc",new CTableColumn("SelectDesc", "", "VarChar",5));
			this._propertycollection.Add(new ParaProperty("BillInterFaceID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("BillInterFaceID")) this._arraylist.Add("BillInterFaceID");
			if(!this._column_list.ContainsKey(@"BillInterFaceID")) this._column_list.Add(@"BillInterFaceID", @"主查询接口");
			if(!this._list.ContainsKey("BillInterFaceID")) this._list.Add("BillInterFaceID",new CTableColumn("BillInterFaceID", "", "Int",6));
			this._propertycollection.Add(new ParaProperty("DetailInterFaceID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("DetailInterFaceID")) this._arraylist.Add("DetailInterFaceID");
			if(!this._column_list.ContainsKey(@"DetailInterFaceID")) this._column_list.Add(@"DetailInterFaceID", @"明细查询接口");
			if(!this._list.ContainsKey("DetailInterFaceID")) this._list.Add("DetailInterFaceID",new CTableColumn("DetailInterFaceID", "", "Int",7));
			this._propertycollection.Add(new ParaProperty("BillIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("BillIDName")) this._arraylist.Add("BillIDName");
			if(!this._column_list.ContainsKey(@"BillIDName")) this._column_list.Add(@"BillIDName", @"主表主键字段");
			if(!this._list.ContainsKey("BillIDName")) this._list.Add("BillIDName",new CTableColumn("BillIDName", "", "VarChar",8));
			this._propertycollection.Add(new ParaProperty("DetailBillIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("DetailBillIDName")) this._arraylist.Add("DetailBillIDName");
			if(!this._column_list.ContainsKey(@"DetailBillIDName")) this._column_list.Add(@"DetailBillIDName", @"明细关联主表字段");
			if(!this._list.ContainsKey("DetailBillIDName")) this._list.Add("DetailBillIDName",new CTableColumn("DetailBillIDName", "", "VarChar",9));
			this._propertycollection.Add(new ParaProperty("DetailIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("DetailIDName")) this._arraylist.Add("DetailIDName");
			if(!this._column_list.ContainsKey(@"DetailIDName")) this._column_list.Add(@"DetailIDName", @"明细主键字段");
			if(!this._list.ContainsKey("DetailIDName")) this._list.Add("DetailIDName",new CTableColumn("DetailIDName", "", "VarChar",10));
			this._propertycollection.Add(new ParaProperty("EditFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("EditFieldName")) this._arraylist.Add("EditFieldName");
			if(!this._column_list.ContainsKey(@"EditFieldName")) this._column_list.Add(@"EditFieldName", @"可编辑字段");
			if(!this._list.ContainsKey("EditFieldName")) this._list.Add("EditFieldName",new CTableColumn("EditFieldName", "", "VarChar",11));
			this._propertycollection.Add(new ParaProperty("UserRange", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("UserRange")) this._arraylist.Add("UserRange");
			if(!this._column_list.ContainsKey(@"UserRange")) this._column_list.Add(@"UserRange", @"用户范围");
			if(!this._list.ContainsKey("UserRange")) this._list.Add("UserRange",new CTableColumn("UserRange", "", "Int",12));
			this._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SortID")) this._arraylist.Add("SortID");
			if(!this._column_list.ContainsKey(@"SortID")) this._column_list.Add(@"SortID", @"排序ID");
			if(!this._list.ContainsKey("SortID")) this._list.Add("SortID",new CTableColumn("SortID", "", "Int",13));
			// Status is registered as Char in both descriptions, the ParaProperty and the
			// CTableColumn type name, so the two agree with each other even though the backing
			// field is a string.
			this._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("Status")) this._arraylist.Add("Status");
			if(!this._column_list.ContainsKey(@"Status")) this._column_list.Add(@"Status", @"状态");
			if(!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status", "", "Char",14));
			this._propertycollection.Add(new ParaProperty("SelectMode", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SelectMode")) this._arraylist.Add("SelectMode");
			if(!this._column_list.ContainsKey(@"SelectMode")) this._column_list.Add(@"SelectMode", @"选择模式");
			if(!this._list.ContainsKey("SelectMode")) this._list.Add("SelectMode",new CTableColumn("SelectMode", "", "Int",15));
			// The Third* entries, positions 16 to 21, follow the same four-step pattern and are
			// registered as one contiguous run.
			this._propertycollection.Add(new ParaProperty("ThirdInterFaceID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("ThirdInterFaceID")) this._arraylist.Add("ThirdInterFaceID");
			if(!this._column_list.ContainsKey(@"ThirdInterFaceID")) this._column_list.Add(@"ThirdInterFaceID", @"三级查询接口");
			if(!this._list.ContainsKey("ThirdInterFaceID")) this._list.Add("ThirdInterFaceID",new CTableColumn("ThirdInterFaceID", "", "Int",16));
			this._propertycollection.Add(new ParaProperty("ThirdIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdIDName")) this._arraylist.Add("ThirdIDName");
			if(!this._column_list.ContainsKey(@"ThirdIDName")) this._column_list.Add(@"ThirdIDName", @"三级主键字段");
			if(!this._list.ContainsKey("ThirdIDName")) this._list.Add("ThirdIDName",new CTableColumn("ThirdIDName", "", "VarChar",17));
			this._propertycollection.Add(new ParaProperty("ThirdBillIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdBillIDName")) this._arraylist.Add("ThirdBillIDName");
			if(!this._column_list.ContainsKey(@"ThirdBillIDName")) this._column_list.Add(@"ThirdBillIDName", @"三级关联主表字段");
			if(!this._list.ContainsKey("ThirdBillIDName")) this._list.Add("ThirdBillIDName",new CTableColumn("ThirdBillIDName", "", "VarChar",18));
			this._propertycollection.Add(new ParaProperty("ThirdEditFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdEditFieldName")) this._arraylist.Add("ThirdEditFieldName");
			if(!this._column_list.ContainsKey(@"ThirdEditFieldName")) this._column_list.Add(@"ThirdEditFieldName", @"三级可编辑字段");
			if(!this._list.ContainsKey("ThirdEditFieldName")) this._list.Add("ThirdEditFieldName",new CTableColumn("ThirdEditFieldName", "", "VarChar",19));
			this._propertycollection.Add(new ParaProperty("ThirdCalcFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdCalcFieldName")) this._arraylist.Add("ThirdCalcFieldName");
			if(!this._column_list.ContainsKey(@"ThirdCalcFieldName")) this._column_list.Add(@"ThirdCalcFieldName", @"三级系数字段");
			if(!this._list.ContainsKey("ThirdCalcFieldName")) this._list.Add("ThirdCalcFieldName",new CTableColumn("ThirdCalcFieldName", "", "VarChar",20));
			this._propertycollection.Add(new ParaProperty("ThirdTotalFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdTotalFieldName")) this._arraylist.Add("ThirdTotalFieldName");
			if(!this._column_list.ContainsKey(@"ThirdTotalFieldName")) this._column_list.Add(@"ThirdTotalFieldName", @"三级合计字段");
			if(!this._list.ContainsKey("ThirdTotalFieldName")) this._list.Add("ThirdTotalFieldName",new CTableColumn("ThirdTotalFieldName", "", "VarChar",21));
			this._propertycollection.Add(new ParaProperty("BillViewName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("BillViewName")) this._arraylist.Add("BillViewName");
			if(!this._column_list.ContainsKey(@"BillViewName")) this._column_list.Add(@"BillViewName", @"主视图");
			if(!this._list.ContainsKey("BillViewName")) this._list.Add("BillViewName",new CTableColumn("BillViewName", "", "VarChar",22));
			this._propertycollection.Add(new ParaProperty("DetailViewName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("DetailViewName")) this._arraylist.Add("DetailViewName");
			if(!this._column_list.ContainsKey(@"DetailViewName")) this._column_list.Add(@"DetailViewName", @"明细视图");
			if(!this._list.ContainsKey("DetailViewName")) this._list.Add("DetailViewName",new CTableColumn("DetailViewName", "", "VarChar",23));
			this._propertycollection.Add(new ParaProperty("ThirdViewName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ThirdViewName")) this._arraylist.Add("ThirdViewName");
			if(!this._column_list.ContainsKey(@"ThirdViewName")) this._column_list.Add(@"ThirdViewName", @"三级视图");
			if(!this._list.ContainsKey("ThirdViewName")) this._list.Add("ThirdViewName",new CTableColumn("ThirdViewName", "", "VarChar",24));
			this._propertycollection.Add(new ParaProperty("BillSortFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("BillSortFieldName")) this._arraylist.Add("BillSortFieldName");
			if(!this._column_list.ContainsKey(@"BillSortFieldName")) this._column_list.Add(@"BillSortFieldName", @"主查询排序字段");
			if(!this._list.ContainsKey("BillSortFieldName")) this._list.Add("BillSortFieldName",new CTableColumn("BillSortFieldName", "", "VarChar",25));
			this._propertycollection.Add(new ParaProperty("QuickImportFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("QuickImportFieldName")) this._arraylist.Add("QuickImportFieldName");
			if(!this._column_list.ContainsKey(@"QuickImportFieldName")) this._column_list.Add(@"QuickImportFieldName", @"快捷导入显示字段");
			if(!this._list.ContainsKey("QuickImportFieldName")) this._list.Add("QuickImportFieldName",new CTableColumn("QuickImportFieldName", "", "VarChar",26));
			// The last registration. After it, _arraylist holds all 27 names in declaration order
			// and each hashtable holds 27 keys. Hashtable enumeration does not follow insertion
			// order, so _arraylist is the only one of the three that keeps the sequence.
			this._propertycollection.Add(new ParaProperty("IsModified", ParameterDirection.Input, SqlDbType.Char));
			if(!this._arraylist.Contains("IsModified")) this._arraylist.Add("IsModified");
			if(!this._column_list.ContainsKey(@"IsModified")) this._column_list.Add(@"IsModified", @"是否修改");
			if(!this._list.ContainsKey("IsModified")) this._list.Add("IsModified",new CTableColumn("IsModified", "", "Char",27));
		}

		/// <summary>
		/// Each call runs the private constructor and returns a new object with its own fields and
		/// its own _list, _column_list and _arraylist; nothing is cached between calls.
		/// </summary>
		public static CPara_250172 Instance()
		{
			return new CPara_250172();
		}
	}
}
