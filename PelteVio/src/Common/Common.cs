/*
 * Defines two parameter sets, each as a CParaBase subclass. Each constructor registers every
 * parameter name, in a fixed order, into the inherited collections: a ParaProperty with its
 * direction and SqlDbType, an ordered list of names, a name-to-label table and a
 * name-to-CTableColumn table. The properties then hold the values themselves. Callers get
 * instances only through the static Instance method, which runs the constructor again on every
 * call. Within each class, the registration order, the sequence number given to each CTableColumn
 * and the order in which the properties are declared all run in step.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;
using System.Security.Cryptography;
namespace PelteVio.Common
{
	#region 参数类

	/// <summary>
	/// Holds one parameter set of eighteen names, from EditMode through ApprovedEdit. The
	/// constructor registers each name, and the properties below carry the values, declared in the
	/// same order as the registrations.
	/// </summary>
	public class CPara_270043 : CParaBase
	{
		#region 构造函数
		/// <summary>
		/// The constructor is private, so instances come only from Instance. The five inherited
		/// collections are assigned before anything else because every registration block below
		/// writes into them.
		/// </summary>
		private CPara_270043()
		{
			// The property and query collections come from their own Instance factories. The query
			// collection is only assigned here and gets no entries in this constructor.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are created empty here. The Contains and
			// ContainsKey guards below therefore skip a name only if it was already registered
			// earlier in this same constructor.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Each name is registered in four steps: a ParaProperty carrying direction and
			// SqlDbType, the name appended to the ordered _arraylist, a name-to-label entry in
			// _column_list, and a name-to-CTableColumn entry in _list. EditMode is an Int input.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains compares strings by value, so a repeated name would be appended
			// only once. _arraylist thus keeps one entry per name, in first-registration order.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a key that already exists. The ContainsKey
			// checks let a repeated name pass without throwing, and the first label or column
			// given for a name is the one kept.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, an empty string, the type name as text
				// and a sequence number. The number rises by one per block in registration order:
				// EditMode 1, ID 2, MainID 3, and so on up to ApprovedEdit 18. The type text
				// always matches the SqlDbType member used for the same name.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// ID is the only parameter registered as InputOutput; every other name in this class
			// is Input. So ID is the one parameter whose direction lets a value flow back from the
			// database command.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				// EditMode's label is the name itself, but ID gets separate label text. Keys in
				// _column_list match the property names, while the values are free text.
				_column_list.Add("ID","自身ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if(!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID","主表信息ID");
			}
			if(!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new CTableColumn("MainID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案名称");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FuncID"))
			{
				_arraylist.Add("FuncID");
			}
			if(!_column_list.ContainsKey("FuncID"))
			{
				_column_list.Add("FuncID","接口ID");
			}
			if(!_list.ContainsKey("FuncID"))
			{
				_list.Add("FuncID",new CTableColumn("FuncID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("FormTag",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FormTag"))
			{
				_arraylist.Add("FormTag");
			}
			if(!_column_list.ContainsKey("FormTag"))
			{
				_column_list.Add("FormTag","窗体Tag");
			}
			if(!_list.ContainsKey("FormTag"))
			{
				_list.Add("FormTag",new CTableColumn("FormTag","","Int",6));
			}

			// Text parameters are registered as VarChar with no size given. Their matching
			// properties are strings that default to empty.
			_propertycollection.Add(new ParaProperty("ControlName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlName"))
			{
				_arraylist.Add("ControlName");
			}
			if(!_column_list.ContainsKey("ControlName"))
			{
				_column_list.Add("ControlName","控件名称");
			}
			if(!_list.ContainsKey("ControlName"))
			{
				_list.Add("ControlName",new CTableColumn("ControlName","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FormName"))
			{
				_arraylist.Add("FormName");
			}
			if(!_column_list.ContainsKey("FormName"))
			{
				_column_list.Add("FormName","窗体名称");
			}
			if(!_list.ContainsKey("FormName"))
			{
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","列名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldDesc"))
			{
				_arraylist.Add("FieldDesc");
			}
			if(!_column_list.ContainsKey("FieldDesc"))
			{
				_column_list.Add("FieldDesc","字段名称");
			}
			if(!_list.ContainsKey("FieldDesc"))
			{
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",10));
			}

			// Flag parameters use SqlDbType.Char with type text Char, matched by char properties
			// that default to the character '0'.
			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsVisible"))
			{
				_arraylist.Add("IsVisible");
			}
			if(!_column_list.ContainsKey("IsVisible"))
			{
				_column_list.Add("IsVisible","是否显示");
			}
			if(!_list.ContainsKey("IsVisible"))
			{
				_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",11));
			}

			_propertycollection.Add(new ParaProperty("IsReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsReadOnly"))
			{
				_arraylist.Add("IsReadOnly");
			}
			if(!_column_list.ContainsKey("IsReadOnly"))
			{
				_column_list.Add("IsReadOnly","是否只读");
			}
			if(!_list.ContainsKey("IsReadOnly"))
			{
				_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",12));
			}

			// Row, Col, RowSpan and ColSpan are four consecutive Int inputs numbered 13 to 16.
			// They are backed by int properties that start at 0.
			_propertycollection.Add(new ParaProperty("Row",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Row"))
			{
				_arraylist.Add("Row");
			}
			if(!_column_list.ContainsKey("Row"))
			{
				_column_list.Add("Row","行");
			}
			if(!_list.ContainsKey("Row"))
			{
				_list.Add("Row",new CTableColumn("Row","","Int",13));
			}

			_propertycollection.Add(new ParaProperty("Col",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Col"))
			{
				_arraylist.Add("Col");
			}
			if(!_column_list.ContainsKey("Col"))
			{
				_column_list.Add("Col","列");
			}
			if(!_list.ContainsKey("Col"))
			{
				_list.Add("Col",new CTableColumn("Col","","Int",14));
			}

			_propertycollection.Add(new ParaProperty("RowSpan",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("RowSpan"))
			{
				_arraylist.Add("RowSpan");
			}
			if(!_column_list.ContainsKey("RowSpan"))
			{
				_column_list.Add("RowSpan","所占行数");
			}
			if(!_list.ContainsKey("RowSpan"))
			{
				_list.Add("RowSpan",new CTableColumn("RowSpan","","Int",15));
			}

			_propertycollection.Add(new ParaProperty("ColSpan",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ColSpan"))
			{
				_arraylist.Add("ColSpan");
			}
			if(!_column_list.ContainsKey("ColSpan"))
			{
				_column_list.Add("ColSpan","所占列数");
			}
			if(!_list.ContainsKey("ColSpan"))
			{
				_list.Add("ColSpan",new CTableColumn("ColSpan","","Int",16));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",17));
			}

			// ApprovedEdit closes the set as number 18. To keep the pattern, a parameter added
			// after it would take 19 and get a matching property declared after ApprovedEdit's.
			_propertycollection.Add(new ParaProperty("ApprovedEdit",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ApprovedEdit"))
			{
				_arraylist.Add("ApprovedEdit");
			}
			if(!_column_list.ContainsKey("ApprovedEdit"))
			{
				_column_list.Add("ApprovedEdit","已批编辑");
			}
			if(!_list.ContainsKey("ApprovedEdit"))
			{
				_list.Add("ApprovedEdit",new CTableColumn("ApprovedEdit","","Char",18));
			}



		}

		/// <summary>
		/// 获取本类的对象实例
		/// </summary>
		public static CPara_270043 Instance()
		{
			// Each call runs the full constructor, so the caller gets a new object with newly
			// built _list, _column_list and _arraylist, not a shared instance.
			return new CPara_270043();
		}
		#endregion

		/// <summary>
		/// Each backing field is a private field behind plain get/set accessors that do no
		/// checking. Int fields start at 0, so EditMode, ID and the other ints read 0 until
		/// assigned.
		/// </summary>
		int  _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}

		int  _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}

		int  _MainID;
		public int MainID
		{
			get{return _MainID;}
			set{_MainID=value;}
		}

		int  _SchemeID;
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}

		int  _FuncID;
		public int FuncID
		{
			get{return _FuncID;}
			set{_FuncID=value;}
		}

		int  _FormTag;
		public int FormTag
		{
			get{return _FormTag;}
			set{_FormTag=value;}
		}

		/// <summary>
		/// String fields start as empty strings, not null, so reading one before it is set gives ""
		/// rather than a null reference.
		/// </summary>
		string _ControlName="";
		public string ControlName
		{
			get{return _ControlName;}
			set{_ControlName=value;}
		}

		string _FormName="";
		public string FormName
		{
			get{return _FormName;}
			set{_FormName=value;}
		}

		string _FieldName="";
		public string FieldName
		{
			get{return _FieldName;}
			set{_FieldName=value;}
		}

		string _FieldDesc="";
		public string FieldDesc
		{
			get{return _FieldDesc;}
			set{_FieldDesc=value;}
		}

		/// <summary>
		/// Char flags start at the digit character '0', not at the char with numeric value zero.
		/// </summary>
		char _IsVisible='0';
		public char IsVisible
		{
			get{return _IsVisible;}
			set{_IsVisible=value;}
		}

		char _IsReadOnly='0';
		public char IsReadOnly
		{
			get{return _IsReadOnly;}
			set{_IsReadOnly=value;}
		}

		int  _Row;
		public int Row
		{
			get{return _Row;}
			set{_Row=value;}
		}

		int  _Col;
		public int Col
		{
			get{return _Col;}
			set{_Col=value;}
		}

		int  _RowSpan;
		public int RowSpan
		{
			get{return _RowSpan;}
			set{_RowSpan=value;}
		}

		int  _ColSpan;
		public int ColSpan
		{
			get{return _ColSpan;}
			set{_ColSpan=value;}
		}

		/// <summary>
		/// SortID is declared before ApprovedEdit, matching their sequence numbers 17 and 18.
		/// </summary>
		int  _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}

		char _ApprovedEdit='0';
		public char ApprovedEdit
		{
			get{return _ApprovedEdit;}
			set{_ApprovedEdit=value;}
		}

	}

	/// <summary>
	/// Holds a second parameter set of twenty-one names, registered with the same four-step pattern
	/// as CPara_270043. It adds Field, IsCount, IsHide, IsMove, IsSort, IsSize and Width, leaves
	/// out Row, Col, RowSpan and ColSpan, and places ApprovedEdit before SortID.
	/// </summary>
	public class CPara_270044 : CParaBase
	{
		#region 构造函数
		/// <summary>
		/// Like the other constructor, this one is private and reached only through Instance. The
		/// five inherited collections are assigned before any name is added.
		/// </summary>
		private CPara_270044()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// As in the other class, ID is the single InputOutput parameter; every other name
			// registered here is Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				// Here the labels for ID and MainID are the names themselves, so the same key
				// carries different label text in the two classes.
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if(!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID","MainID");
			}
			if(!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new CTableColumn("MainID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FuncID"))
			{
				_arraylist.Add("FuncID");
			}
			if(!_column_list.ContainsKey("FuncID"))
			{
				_column_list.Add("FuncID","接口ID");
			}
			if(!_list.ContainsKey("FuncID"))
			{
				_list.Add("FuncID",new CTableColumn("FuncID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("FormTag",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FormTag"))
			{
				_arraylist.Add("FormTag");
			}
			if(!_column_list.ContainsKey("FormTag"))
			{
				_column_list.Add("FormTag","窗体的Tag");
			}
			if(!_list.ContainsKey("FormTag"))
			{
				_list.Add("FormTag",new CTableColumn("FormTag","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("ControlName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlName"))
			{
				_arraylist.Add("ControlName");
			}
			if(!_column_list.ContainsKey("ControlName"))
			{
				_column_list.Add("ControlName","控件名称");
			}
			if(!_list.ContainsKey("ControlName"))
			{
				_list.Add("ControlName",new CTableColumn("ControlName","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FormName"))
			{
				_arraylist.Add("FormName");
			}
			if(!_column_list.ContainsKey("FormName"))
			{
				_column_list.Add("FormName","窗体名称");
			}
			if(!_list.ContainsKey("FormName"))
			{
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","列名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldDesc"))
			{
				_arraylist.Add("FieldDesc");
			}
			if(!_column_list.ContainsKey("FieldDesc"))
			{
				_column_list.Add("FieldDesc","字段说明");
			}
			if(!_list.ContainsKey("FieldDesc"))
			{
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",10));
			}

			// Field is a separate VarChar input next to FieldName and FieldDesc, numbered 11. As a
			// result IsVisible is 12 here but 11 in CPara_270043; sequence numbers belong to each
			// class and are not shared between them.
			_propertycollection.Add(new ParaProperty("Field",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Field"))
			{
				_arraylist.Add("Field");
			}
			if(!_column_list.ContainsKey("Field"))
			{
				_column_list.Add("Field","字段名称");
			}
			if(!_list.ContainsKey("Field"))
			{
				_list.Add("Field",new CTableColumn("Field","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsVisible"))
			{
				_arraylist.Add("IsVisible");
			}
			if(!_column_list.ContainsKey("IsVisible"))
			{
				_column_list.Add("IsVisible","是否显示");
			}
			if(!_list.ContainsKey("IsVisible"))
			{
				_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",12));
			}

			// IsCount is registered as Char with type text Char, numbered 13, between IsVisible
			// and IsReadOnly.
			_propertycollection.Add(new ParaProperty("IsCount",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsCount"))
			{
				_arraylist.Add("IsCount");
			}
			if(!_column_list.ContainsKey("IsCount"))
			{
				_column_list.Add("IsCount","是否允许计算");
			}
			if(!_list.ContainsKey("IsCount"))
			{
				_list.Add("IsCount",new CTableColumn("IsCount","","Char",13));
			}

			_propertycollection.Add(new ParaProperty("IsReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsReadOnly"))
			{
				_arraylist.Add("IsReadOnly");
			}
			if(!_column_list.ContainsKey("IsReadOnly"))
			{
				_column_list.Add("IsReadOnly","是否只读");
			}
			if(!_list.ContainsKey("IsReadOnly"))
			{
				_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",14));
			}

			_propertycollection.Add(new ParaProperty("IsHide",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsHide"))
			{
				_arraylist.Add("IsHide");
			}
			if(!_column_list.ContainsKey("IsHide"))
			{
				_column_list.Add("IsHide","允许隐藏");
			}
			if(!_list.ContainsKey("IsHide"))
			{
				_list.Add("IsHide",new CTableColumn("IsHide","","Char",15));
			}

			// IsHide, IsMove, IsSort and IsSize are consecutive Char inputs numbered 15 to 18.
			// Each is backed by a char property that defaults to '0'.
			_propertycollection.Add(new ParaProperty("IsMove",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsMove"))
			{
				_arraylist.Add("IsMove");
			}
			if(!_column_list.ContainsKey("IsMove"))
			{
				_column_list.Add("IsMove","允许拖动");
			}
			if(!_list.ContainsKey("IsMove"))
			{
				_list.Add("IsMove",new CTableColumn("IsMove","","Char",16));
			}

			_propertycollection.Add(new ParaProperty("IsSort",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsSort"))
			{
				_arraylist.Add("IsSort");
			}
			if(!_column_list.ContainsKey("IsSort"))
			{
				_column_list.Add("IsSort","允许排序");
			}
			if(!_list.ContainsKey("IsSort"))
			{
				_list.Add("IsSort",new CTableColumn("IsSort","","Char",17));
			}

			_propertycollection.Add(new ParaProperty("IsSize",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsSize"))
			{
				_arraylist.Add("IsSize");
			}
			if(!_column_list.ContainsKey("IsSize"))
			{
				_column_list.Add("IsSize","允许拖长");
			}
			if(!_list.ContainsKey("IsSize"))
			{
				_list.Add("IsSize",new CTableColumn("IsSize","","Char",18));
			}

			// Width is the only Int parameter this class adds, numbered 19, and its property
			// starts at 0.
			_propertycollection.Add(new ParaProperty("Width",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Width"))
			{
				_arraylist.Add("Width");
			}
			if(!_column_list.ContainsKey("Width"))
			{
				_column_list.Add("Width","字段宽度");
			}
			if(!_list.ContainsKey("Width"))
			{
				_list.Add("Width",new CTableColumn("Width","","Int",19));
			}

			// Here ApprovedEdit is number 20 and SortID 21, the reverse of their order in
			// CPara_270043. The property declarations below follow this same order.
			_propertycollection.Add(new ParaProperty("ApprovedEdit",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ApprovedEdit"))
			{
				_arraylist.Add("ApprovedEdit");
			}
			if(!_column_list.ContainsKey("ApprovedEdit"))
			{
				_column_list.Add("ApprovedEdit","已批编辑");
			}
			if(!_list.ContainsKey("ApprovedEdit"))
			{
				_list.Add("ApprovedEdit",new CTableColumn("ApprovedEdit","","Char",20));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",21));
			}
		}

		/// <summary>
		/// 获取本类的对象实例
		/// </summary>
		public static CPara_270044 Instance()
		{
			// Every call builds a fresh object and fresh collections, exactly as
			// CPara_270043.Instance does.
			return new CPara_270044();
		}
		#endregion

		int  _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}

		int  _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}

		int  _MainID;
		public int MainID
		{
			get{return _MainID;}
			set{_MainID=value;}
		}

		int  _SchemeID;
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}

		int  _FuncID;
		public int FuncID
		{
			get{return _FuncID;}
			set{_FuncID=value;}
		}

		int  _FormTag;
		public int FormTag
		{
			get{return _FormTag;}
			set{_FormTag=value;}
		}

		string _ControlName="";
		public string ControlName
		{
			get{return _ControlName;}
			set{_ControlName=value;}
		}

		string _FormName="";
		public string FormName
		{
			get{return _FormName;}
			set{_FormName=value;}
		}

		string _FieldName="";
		public string FieldName
		{
			get{return _FieldName;}
			set{_FieldName=value;}
		}

		string _FieldDesc="";
		public string FieldDesc
		{
			get{return _FieldDesc;}
			set{_FieldDesc=value;}
		}

		/// <summary>
		/// Field starts as an empty string, like the other string fields.
		/// </summary>
		string _Field="";
		public string Field
		{
			get{return _Field;}
			set{_Field=value;}
		}

		char _IsVisible='0';
		public char IsVisible
		{
			get{return _IsVisible;}
			set{_IsVisible=value;}
		}

		/// <summary>
		/// IsCount is held as a string that defaults to empty. The other flags in this class are
		/// char fields that default to '0'.
		/// </summary>
		string _IsCount="";
		public string IsCount
		{
			get{return _IsCount;}
			set{_IsCount=value;}
		}

		char _IsReadOnly='0';
		public char IsReadOnly
		{
			get{return _IsReadOnly;}
			set{_IsReadOnly=value;}
		}

		char _IsHide='0';
		public char IsHide
		{
			get{return _IsHide;}
			set{_IsHide=value;}
		}

		char _IsMove='0';
		public char IsMove
		{
			get{return _IsMove;}
			set{_IsMove=value;}
		}

		char _IsSort='0';
		public char IsSort
		{
			get{return _IsSort;}
			set{_IsSort=value;}
		}

		char _IsSize='0';
		public char IsSize
		{
			get{return _IsSize;}
			set{_IsSize=value;}
		}

		int  _Width;
		public int Width
		{
			get{return _Width;}
			set{_Width=value;}
		}

		char _ApprovedEdit='0';
		public char ApprovedEdit
		{
			get{return _ApprovedEdit;}
			set{_ApprovedEdit=value;}
		}

		/// <summary>
		/// SortID is the last property, matching its registration as number 21.
		/// </summary>
		int  _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}

	}
	#endregion

}
