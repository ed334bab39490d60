/*
 * Holds a single string MsgID and describes a parameter list in which MsgID is the input and
 * navigation and flag fields come back as returned values. The private constructor registers MsgID
 * as a VarChar Input, then twelve ReturnValue parameters, and finally a second MsgID entry. It
 * uses the same four steps per name: a ParaProperty in _propertycollection, the name in
 * _arraylist, a label in _column_list and a CTableColumn in _list. Only MsgID has a property on
 * this class, so the returned names have no typed property here.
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
	
	public class CPara_150102 : CParaBase 
	{
		/// <summary>
		/// Here MsgID is a string that defaults to empty rather than null, while in CPara_150101 it
		/// is an int.
		/// </summary>
		private string _MsgID = "";

// 模块自动生成>>

		public string MsgID
		{
			get{return _MsgID;}
			set{_MsgID = value;}
		}

//<<模块自动生成

		private CPara_150102()
		{
// 模块自动生成>>
			_propertycollection = ParaPropertyCollection.Instance();
			// This collection is assigned alongside the other inherited collections, but the
			// constructor adds nothing to it.
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // MsgID comes first and is the only Input parameter, which gives it ordinal 1 in _list
            // and index 0 in _arraylist.
            _propertycollection.Add(new ParaProperty("MsgID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("MsgID")) {_arraylist.Add("MsgID");}
            if (!_column_list.ContainsKey("MsgID")) {_column_list.Add("MsgID", "消息ID");}
            if (!_list.ContainsKey("MsgID")) { _list.Add("MsgID", new CTableColumn("MsgID", "", "VarChar", 1));	}
            // From here on every entry uses ParameterDirection.ReturnValue, with ordinals running
            // from 2 for NavModule to 13 for IsInCaption.
            _propertycollection.Add(new ParaProperty("NavModule", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavModule")) {_arraylist.Add("NavModule");}
            if (!_column_list.ContainsKey("NavModule")) {_column_list.Add("NavModule", "模块ID");}
            if (!_list.ContainsKey("NavModule")) { _list.Add("NavModule", new CTableColumn("NavModule", "", "VarChar", 2));	}
            _propertycollection.Add(new ParaProperty("NavSubModule", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("NavSubModule")) {_arraylist.Add("NavSubModule");}
            if (!_column_list.ContainsKey("NavSubModule")) {_column_list.Add("NavSubModule", "子模块ID");}
            if (!_list.ContainsKey("NavSubModule")) { _list.Add("NavSubModule", new CTableColumn("NavSubModule", "", "Int", 3));	}
            _propertycollection.Add(new ParaProperty("NavID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavID")) {_arraylist.Add("NavID");}
            if (!_column_list.ContainsKey("NavID")) {_column_list.Add("NavID", "单据ID");}
            if (!_list.ContainsKey("NavID")) { _list.Add("NavID", new CTableColumn("NavID", "", "VarChar", 4));	}
            _propertycollection.Add(new ParaProperty("NavString", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavString")) {_arraylist.Add("NavString");}
            if (!_column_list.ContainsKey("NavString")) {_column_list.Add("NavString", "导航附加");}
            if (!_list.ContainsKey("NavString")) { _list.Add("NavString", new CTableColumn("NavString", "", "VarChar", 5));	}
            _propertycollection.Add(new ParaProperty("NavShow", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("NavShow")) {_arraylist.Add("NavShow");}
            if (!_column_list.ContainsKey("NavShow")) {_column_list.Add("NavShow", "导航显示");}
            if (!_list.ContainsKey("NavShow")) { _list.Add("NavShow", new CTableColumn("NavShow", "", "VarChar", 6));	}
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) {_arraylist.Add("SortID");}
            if (!_column_list.ContainsKey("SortID")) {_column_list.Add("SortID", "SortID");}
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 7));	}
            // The six flags are registered as Char in both places, with ordinals 8 to 13.
            _propertycollection.Add(new ParaProperty("IsSend", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsSend")) {_arraylist.Add("IsSend");}
            if (!_column_list.ContainsKey("IsSend")) {_column_list.Add("IsSend", "是否发送到具体模块处理");}
            if (!_list.ContainsKey("IsSend")) { _list.Add("IsSend", new CTableColumn("IsSend", "", "Char", 8));	}
            _propertycollection.Add(new ParaProperty("IsShow", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsShow")) {_arraylist.Add("IsShow");}
            if (!_column_list.ContainsKey("IsShow")) {_column_list.Add("IsShow", "是否窗口弹出显示信息");}
            if (!_list.ContainsKey("IsShow")) { _list.Add("IsShow", new CTableColumn("IsShow", "", "Char", 9));	}
            _propertycollection.Add(new ParaProperty("IsPop", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsPop")) {_arraylist.Add("IsPop");}
            if (!_column_list.ContainsKey("IsPop")) {_column_list.Add("IsPop", "是否 Pop 弹出显示信息");}
            if (!_list.ContainsKey("IsPop")) { _list.Add("IsPop", new CTableColumn("IsPop", "", "Char", 10));	}
            _propertycollection.Add(new ParaProperty("IsError", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsError")) {_arraylist.Add("IsError");}
            if (!_column_list.ContainsKey("IsError")) {_column_list.Add("IsError", "信息是否是错误类型");}
            if (!_list.ContainsKey("IsError")) { _list.Add("IsError", new CTableColumn("IsError", "", "Char", 11));	}
            _propertycollection.Add(new ParaProperty("IsWarn", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsWarn")) {_arraylist.Add("IsWarn");}
            if (!_column_list.ContainsKey("IsWarn")) {_column_list.Add("IsWarn", "信息是否是警告类型");}
            if (!_list.ContainsKey("IsWarn")) { _list.Add("IsWarn", new CTableColumn("IsWarn", "", "Char", 12));	}
            _propertycollection.Add(new ParaProperty("IsInCaption", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsInCaption")) {_arraylist.Add("IsInCaption");}
            if (!_column_list.ContainsKey("IsInCaption")) {_column_list.Add("IsInCaption", "是否标题导航");}
            if (!_list.ContainsKey("IsInCaption")) { _list.Add("IsInCaption", new CTableColumn("IsInCaption", "", "Char", 13));	}
            // MsgID is registered again, this time as an Int ReturnValue. Because the name is
            // already present, all three guarded checks below skip. _arraylist keeps 13 names,
            // _list keeps the VarChar column with ordinal 1, and ordinal 14 is never stored. Only
            // _propertycollection receives this second entry.
            _propertycollection.Add(new ParaProperty("MsgID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("MsgID")) {_arraylist.Add("MsgID");}
            if (!_column_list.ContainsKey("MsgID")) {_column_list.Add("MsgID", "消息ID");}
            if (!_list.ContainsKey("MsgID")) { _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 14));	}
//<<模块自动生成
		}

		/// <summary>
		/// Each call builds a separate instance with MsgID empty, so the caller assigns MsgID on
		/// the returned object.
		/// </summary>
		public static CPara_150102 Instance()
		{
			return new CPara_150102();
		}
	}
}
