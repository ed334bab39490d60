/*
 * Describes fifteen named parameters as one object that holds their values and a parameter list
 * for them. Each value is stored in a typed property. The private constructor registers the same
 * fifteen names, in the order the properties are declared, with the collections inherited from
 * CParaBase. For each name it adds a ParaProperty with a direction and SqlDbType to
 * _propertycollection, appends the name to _arraylist, maps it to a display label in _column_list,
 * and stores a CTableColumn holding type text and a 1-based ordinal in _list. Instance() is the
 * only public way to build one, and callers fill the properties afterwards.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// Info such as: conditions, event and message. link with navigator.
	/// </summary>
	
	public class CPara_150101 : CParaBase 
	{
		/// <summary>
		/// The int backing fields default to 0, while the string and char fields further down are
		/// initialised inline.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _MsgID;
		private int _NavSubModule;
		private int _SortID;
// 模块自动生成>>

		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}
		public int MsgID
		{
			get{return _MsgID;}
			set{_MsgID = value;}
		}
		/// <summary>
		/// String fields start as empty strings rather than null, so reading NavModule, NavID,
		/// NavString or NavShow on a fresh instance never yields null.
		/// </summary>
		private string _NavModule = "";
		public string NavModule
		{
			get{return _NavModule;}
			set{_NavModule = value;}
		}
		public int NavSubModule
		{
			get{return _NavSubModule;}
			set{_NavSubModule = value;}
		}
		private string _NavID = "";
		public string NavID
		{
			get{return _NavID;}
			set{_NavID = value;}
		}
		private string _NavString = "";
		public string NavString
		{
			get{return _NavString;}
			set{_NavString = value;}
		}
		private string _NavShow = "";
		public string NavShow
		{
			get{return _NavShow;}
			set{_NavShow = value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID = value;}
		}
		/// <summary>
		/// Each flag is a single char defaulting to '0' and is registered as SqlDbType.Char;
		/// nothing in this class limits which char may be assigned.
		/// </summary>
		private char _IsSend='0';
		public char IsSend
		{
			get{return _IsSend;}
			set{_IsSend = value;}
		}
		private char _IsShow='0';
		public char IsShow
		{
			get{return _IsShow;}
			set{_IsShow = value;}
		}
		private char _IsPop='0';
		public char IsPop
		{
			get{return _IsPop;}
			set{_IsPop = value;}
		}
		private char _IsError='0';
		public char IsError
		{
			get{return _IsError;}
			set{_IsError = value;}
		}
		private char _IsWarn='0';
		public char IsWarn
		{
			get{return _IsWarn;}
			set{_IsWarn = value;}
		}
		private char _IsInCaption='0';
		public char IsInCaption
		{
			get{return _IsInCaption;}
			set{_IsInCaption = value;}
		}

//<<模块自动生成

		private CPara_150101()
		{
// 模块自动生成>>
			_propertycollection = ParaPropertyCollection.Instance();
			// These fields are not declared in this class, so they are inherited from CParaBase;
			// the constructor assigns _qurycollection but adds no entries to it.
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a name to its CTableColumn, _column_list maps a name to a label, and
			// _arraylist keeps the names in registration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // Each name is registered in four steps. Only the Hashtable and ArrayList additions
            // are guarded, because Hashtable.Add throws ArgumentException on a key already
            // present; the ParaProperty add has no such check.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
            if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode", "EditMode");}
            // The last CTableColumn argument is the 1-based position of the name: EditMode is 1,
            // ID is 2, and so on up to IsInCaption at 15, which is always its _arraylist index
            // plus one.
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));	}
            // ID is the only name in this class registered as ParameterDirection.InputOutput;
            // every other entry is Input.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID", "ID");}
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2));	}
            _propertycollection.Add(new ParaProperty("MsgID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgID")) {_arraylist.Add("MsgID");}
            if (!_column_list.ContainsKey("MsgID")) {_column_list.Add("MsgID", "消息ID");}
            if (!_list.ContainsKey("MsgID")) { _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 3));	}
            // The CTableColumn type text repeats the SqlDbType name given to ParaProperty, for
            // example VarChar twice for NavModule, so changing a column's type means editing both
            // arguments.
            _propertycollection.Add(new ParaProperty("NavModule", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavModule")) {_arraylist.Add("NavModule");}
            if (!_column_list.ContainsKey("NavModule")) {_column_list.Add("NavModule", "模块ID");}
            if (!_list.ContainsKey("NavModule")) { _list.Add("NavModule", new CTableColumn("NavModule", "", "VarChar", 4));	}
            _propertycollection.Add(new ParaProperty("NavSubModule", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("NavSubModule")) {_arraylist.Add("NavSubModule");}
            if (!_column_list.ContainsKey("NavSubModule")) {_column_list.Add("NavSubModule", "子模块ID");}
            if (!_list.ContainsKey("NavSubModule")) { _list.Add("NavSubModule", new CTableColumn("NavSubModule", "", "Int", 5));	}
            _propertycollection.Add(new ParaProperty("NavID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavID")) {_arraylist.Add("NavID");}
            if (!_column_list.ContainsKey("NavID")) {_column_list.Add("NavID", "单据ID");}
            if (!_list.ContainsKey("NavID")) { _list.Add("NavID", new CTableColumn("NavID", "", "VarChar", 6));	}
            _propertycollection.Add(new ParaProperty("NavString", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavString")) {_arraylist.Add("NavString");}
            if (!_column_list.ContainsKey("NavString")) {_column_list.Add("NavString", "导航附加");}
            if (!_list.ContainsKey("NavString")) { _list.Add("NavString", new CTableColumn("NavString", "", "VarChar", 7));	}
            _propertycollection.Add(new ParaProperty("NavShow", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavShow")) {_arraylist.Add("NavShow");}
            if (!_column_list.ContainsKey("NavShow")) {_column_list.Add("NavShow", "导航显示");}
            if (!_list.ContainsKey("NavShow")) { _list.Add("NavShow", new CTableColumn("NavShow", "", "VarChar", 8));	}
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) {_arraylist.Add("SortID");}
            // EditMode, ID and SortID are the three names whose label is the name itself; every
            // other name maps to separate display text.
            if (!_column_list.ContainsKey("SortID")) {_column_list.Add("SortID", "SortID");}
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));	}
            // The six char flags follow, each registered as Char in both the ParaProperty and the
            // CTableColumn, with ordinals 10 to 15.
            _propertycollection.Add(new ParaProperty("IsSend", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsSend")) {_arraylist.Add("IsSend");}
            if (!_column_list.ContainsKey("IsSend")) {_column_list.Add("IsSend", "是否发送到具体模块处理");}
            if (!_list.ContainsKey("IsSend")) { _list.Add("IsSend", new CTableColumn("IsSend", "", "Char", 10));	}
            _propertycollection.Add(new ParaProperty("IsShow", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsShow")) {_arraylist.Add("IsShow");}
            if (!_column_list.ContainsKey("IsShow")) {_column_list.Add("IsShow", "是否窗口弹出显示信息");}
            if (!_list.ContainsKey("IsShow")) { _list.Add("IsShow", new CTableColumn("IsShow", "", "Char", 11));	}
            _propertycollection.Add(new ParaProperty("IsPop", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsPop")) {_arraylist.Add("IsPop");}
            if (!_column_list.ContainsKey("IsPop")) {_column_list.Add("IsPop", "是否 Pop 弹出显示信息");}
            if (!_list.ContainsKey("IsPop")) { _list.Add("IsPop", new CTableColumn("IsPop", "", "Char", 12));	}
            _propertycollection.Add(new ParaProperty("IsError", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsError")) {_arraylist.Add("IsError");}
            if (!_column_list.ContainsKey("IsError")) {_column_list.Add("IsError", "信息是否是错误类型");}
            if (!_list.ContainsKey("IsError")) { _list.Add("IsError", new CTableColumn("IsError", "", "Char", 13));	}
            _propertycollection.Add(new ParaProperty("IsWarn", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsWarn")) {_arraylist.Add("IsWarn");}
            if (!_column_list.ContainsKey("IsWarn")) {_column_list.Add("IsWarn", "信息是否是警告类型");}
            if (!_list.ContainsKey("IsWarn")) { _list.Add("IsWarn", new CTableColumn("IsWarn", "", "Char", 14));	}
            _propertycollection.Add(new ParaProperty("IsInCaption", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsInCaption")) {_arraylist.Add("IsInCaption");}
            if (!_column_list.ContainsKey("IsInCaption")) {_column_list.Add("IsInCaption", "是否标题导航");}
            if (!_list.ContainsKey("IsInCaption")) { _list.Add("IsInCaption", new CTableColumn("IsInCaption", "", "Char", 15));	}
//<<模块自动生成
		}

		/// <summary>
		/// Builds a new, fully registered instance on every call, so property values set on one
		/// instance never appear on another.
		/// </summary>
		public static CPara_150101 Instance()
		{
			return new CPara_150101();
		}
	}
}
