/*
 * Holds seventeen column values as typed properties and, in the constructor, registers the same
 * seventeen column names with collections inherited from CParaBase. Each column is registered in
 * four steps: a parameter entry with direction and SqlDbType, its name appended to an ordered name
 * list, a name-to-label entry, and a name-to-CTableColumn entry carrying a type string and a
 * 1-based position. The names are plain string literals, and the compiler does not tie them to the
 * property declarations, so a rename on one side must be repeated by hand on the other. Objects
 * come only from Instance, which runs the whole registration again on every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 数据集访问类CPara_270064
	/// </summary>
    public class CPara_270064: CParaBase
    {
        #region 基本访问和设置属性
		/// <summary>
		/// Int32 fields start at 0 until set. EditMode is registered as an Input parameter, and its
		/// display label is its own name.
		/// </summary>
		Int32 _EditMode;
		/// <summary>
		/// 获取或设置EditMode
		/// </summary>
		public Int32 EditMode
		{
			get{ return _EditMode; }

			set{_EditMode=value;}
		}
		/// <summary>
		/// ID is the only column in this class registered as InputOutput, so the parameter sends
		/// its value and can also carry a value back.
		/// </summary>
		Int32 _ID;
		/// <summary>
		/// 获取或设置ID
		/// </summary>
		public Int32 ID
		{
			get{ return _ID; }

			set{_ID=value;}
		}
		Int32 _MainID;
		/// <summary>
		/// 获取或设置MainID
		/// </summary>
		public Int32 MainID
		{
			get{ return _MainID; }

			set{_MainID=value;}
		}
		/// <summary>
		/// String fields start as "" rather than null, so reading one before it is set gives an
		/// empty string.
		/// </summary>
		string _Kind="";
		/// <summary>
		/// 获取或设置Kind
		/// </summary>
		public string Kind
		{
			get{ return _Kind; }

			set{_Kind=value;}
		}
		string _ControlName="";
		/// <summary>
		/// 获取或设置ControlName
		/// </summary>
		public string ControlName
		{
			get{ return _ControlName; }

			set{_ControlName=value;}
		}
		Int32 _FormTag;
		/// <summary>
		/// 获取或设置FormTag
		/// </summary>
		public Int32 FormTag
		{
			get{ return _FormTag; }

			set{_FormTag=value;}
		}
		string _FormName="";
		/// <summary>
		/// 获取或设置FormName
		/// </summary>
		public string FormName
		{
			get{ return _FormName; }

			set{_FormName=value;}
		}
		Int32 _SchemeID;
		/// <summary>
		/// 获取或设置SchemeID
		/// </summary>
		public Int32 SchemeID
		{
			get{ return _SchemeID; }

			set{_SchemeID=value;}
		}
		string _SetConName="";
		/// <summary>
		/// 获取或设置SetConName
		/// </summary>
		public string SetConName
		{
			get{ return _SetConName; }

			set{_SetConName=value;}
		}
		string _SetConCaption="";
		/// <summary>
		/// 获取或设置SetConCaption
		/// </summary>
		public string SetConCaption
		{
			get{ return _SetConCaption; }

			set{_SetConCaption=value;}
		}
		/// <summary>
		/// Flag-like fields are single chars that start at '0'. Each is registered with
		/// SqlDbType.Char and the type string "Char".
		/// </summary>
		char _IsVisible='0';
		/// <summary>
		/// 获取或设置IsVisible
		/// </summary>
		public char IsVisible
		{
			get{ return _IsVisible; }

			set{_IsVisible=value;}
		}
		Int32 _SortID;
		/// <summary>
		/// 获取或设置SortID
		/// </summary>
		public Int32 SortID
		{
			get{ return _SortID; }

			set{_SortID=value;}
		}
		string _Status="";
		/// <summary>
		/// 获取或设置Status
		/// </summary>
		public string Status
		{
			get{ return _Status; }

			set{_Status=value;}
		}
		char _ApprovedAdd='0';
		/// <summary>
		/// 获取或设置ApprovedAdd
		/// </summary>
		public char ApprovedAdd
		{
			get{ return _ApprovedAdd; }

			set{_ApprovedAdd=value;}
		}
		char _ApprovedEdit='0';
		/// <summary>
		/// 获取或设置ApprovedEdit
		/// </summary>
		public char ApprovedEdit
		{
			get{ return _ApprovedEdit; }

			set{_ApprovedEdit=value;}
		}
		char _ApprovedDel='0';
		/// <summary>
		/// 获取或设置ApprovedDel
		/// </summary>
		public char ApprovedDel
		{
			get{ return _ApprovedDel; }

			set{_ApprovedDel=value;}
		}
		char _IsDefaultPage='0';
		/// <summary>
		/// 获取或设置IsDefaultPage
		/// </summary>
		public char IsDefaultPage
		{
			get{ return _IsDefaultPage; }

			set{_IsDefaultPage=value;}
		}
		#endregion

        #region 私有构造函数，全部通过 Instance 方法实例化
            /// <summary>
		/// _270064构造函数
		/// </summary>
		private CPara_270064()
		{
            // None of these five collection fields is declared in this class, so they come from
            // CParaBase. All five are assigned here before the first Add call below.
            _propertycollection = ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, and _column_list maps a column name to
			// its display label. A Hashtable keeps no insertion order, so _arraylist is the one
			// that records the names in registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

			// Each column repeats the same block. The Contains guards are there because
			// Hashtable.Add throws ArgumentException on an existing key. The collections are new
			// and all seventeen names differ, so no guard is triggered during this constructor.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
			    _arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
			      _column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
			      // The last argument is the column's 1-based position and matches its place in
			      // _arraylist: EditMode 1, ID 2, up to IsDefaultPage 17. The second argument is
			      // an empty string for every column in this class.
			      _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// The InputOutput direction here is what lets ID differ from the other sixteen
			// columns, which are all Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
			    _arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
			      _column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
			      _list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("MainID"))
			{
			    _arraylist.Add("MainID");
			}
			if (!_column_list.ContainsKey("MainID"))
			{
			      _column_list.Add("MainID","MainID");
			}
			if (!_list.ContainsKey("MainID"))
			{
			      _list.Add("MainID",new CTableColumn("MainID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Kind"))
			{
			    _arraylist.Add("Kind");
			}
			if (!_column_list.ContainsKey("Kind"))
			{
			      // From Kind onward, labels are display text instead of the column name. Only
			      // EditMode, ID and MainID use their own names as labels.
			      _column_list.Add("Kind","类型");
			}
			if (!_list.ContainsKey("Kind"))
			{
			      _list.Add("Kind",new CTableColumn("Kind","","Char",4));
			}
			_propertycollection.Add(new ParaProperty("ControlName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ControlName"))
			{
			    _arraylist.Add("ControlName");
			}
			if (!_column_list.ContainsKey("ControlName"))
			{
			      _column_list.Add("ControlName","控件名称");
			}
			if (!_list.ContainsKey("ControlName"))
			{
			      _list.Add("ControlName",new CTableColumn("ControlName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("FormTag",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FormTag"))
			{
			    _arraylist.Add("FormTag");
			}
			if (!_column_list.ContainsKey("FormTag"))
			{
			      _column_list.Add("FormTag","窗体的Tag");
			}
			if (!_list.ContainsKey("FormTag"))
			{
			      _list.Add("FormTag",new CTableColumn("FormTag","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FormName"))
			{
			    _arraylist.Add("FormName");
			}
			if (!_column_list.ContainsKey("FormName"))
			{
			      _column_list.Add("FormName","窗体名称");
			}
			if (!_list.ContainsKey("FormName"))
			{
			      _list.Add("FormName",new CTableColumn("FormName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
			{
			    _arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID"))
			{
			      _column_list.Add("SchemeID","方案名称");
			}
			if (!_list.ContainsKey("SchemeID"))
			{
			      _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("SetConName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SetConName"))
			{
			    _arraylist.Add("SetConName");
			}
			if (!_column_list.ContainsKey("SetConName"))
			{
			      // SetConName is given the same label text as ControlName, so the two columns
			      // cannot be told apart by label alone.
			      _column_list.Add("SetConName","控件名称");
			}
			if (!_list.ContainsKey("SetConName"))
			{
			      _list.Add("SetConName",new CTableColumn("SetConName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("SetConCaption",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SetConCaption"))
			{
			    _arraylist.Add("SetConCaption");
			}
			if (!_column_list.ContainsKey("SetConCaption"))
			{
			      _column_list.Add("SetConCaption","控件标题");
			}
			if (!_list.ContainsKey("SetConCaption"))
			{
			      _list.Add("SetConCaption",new CTableColumn("SetConCaption","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsVisible"))
			{
			    _arraylist.Add("IsVisible");
			}
			if (!_column_list.ContainsKey("IsVisible"))
			{
			      _column_list.Add("IsVisible","是否显示");
			}
			if (!_list.ContainsKey("IsVisible"))
			{
			      _list.Add("IsVisible",new CTableColumn("IsVisible","","Char",11));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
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
			      _list.Add("SortID",new CTableColumn("SortID","","Int",12));
			}
			// Status is a string property but is registered as Char, the same as Kind. The
			// property's C# type and the registered SqlDbType are chosen separately in this code.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
			    _arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
			      _column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
			      _list.Add("Status",new CTableColumn("Status","","Char",13));
			}
			_propertycollection.Add(new ParaProperty("ApprovedAdd",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApprovedAdd"))
			{
			    _arraylist.Add("ApprovedAdd");
			}
			if (!_column_list.ContainsKey("ApprovedAdd"))
			{
			      _column_list.Add("ApprovedAdd","已批新增");
			}
			if (!_list.ContainsKey("ApprovedAdd"))
			{
			      _list.Add("ApprovedAdd",new CTableColumn("ApprovedAdd","","Char",14));
			}
			_propertycollection.Add(new ParaProperty("ApprovedEdit",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApprovedEdit"))
			{
			    _arraylist.Add("ApprovedEdit");
			}
			if (!_column_list.ContainsKey("ApprovedEdit"))
			{
			      _column_list.Add("ApprovedEdit","已批编辑");
			}
			if (!_list.ContainsKey("ApprovedEdit"))
			{
			      _list.Add("ApprovedEdit",new CTableColumn("ApprovedEdit","","Char",15));
			}
			_propertycollection.Add(new ParaProperty("ApprovedDel",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApprovedDel"))
			{
			    _arraylist.Add("ApprovedDel");
			}
			if (!_column_list.ContainsKey("ApprovedDel"))
			{
			      _column_list.Add("ApprovedDel","已批删除");
			}
			if (!_list.ContainsKey("ApprovedDel"))
			{
			      _list.Add("ApprovedDel",new CTableColumn("ApprovedDel","","Char",16));
			}
			_propertycollection.Add(new ParaProperty("IsDefaultPage",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsDefaultPage"))
			{
			    _arraylist.Add("IsDefaultPage");
			}
			if (!_column_list.ContainsKey("IsDefaultPage"))
			{
			      _column_list.Add("IsDefaultPage","默认页");
			}
			if (!_list.ContainsKey("IsDefaultPage"))
			{
			      // IsDefaultPage is the last column, at position 17, which equals the number of
			      // registered columns.
			      _list.Add("IsDefaultPage",new CTableColumn("IsDefaultPage","","Char",17));
			}
        }
		/// <summary>
		/// Returns a new object on every call, with its own _list, _column_list and _arraylist.
		/// Because the constructor is private, this is the only way outside code can create one.
		/// </summary>
		public static CPara_270064 Instance()
		{
			return new CPara_270064();
		}
        #endregion

    }
}
