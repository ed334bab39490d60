using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// Pages through the messages between FromUser and TargetUser (FTSP_150103); the message fields come back as ReturnValue entries.
	/// </summary>
	
	public class CPara_150103 : CParaBase 
	{
		private string _FromUser = "";
		private string _TargetUser = "";
		/// <summary>
		/// The paging fields default to 0 until set; nothing here checks for a range or zero before
		/// they are used.
		/// </summary>
		private int _PageRecords;
		private int _CurrentPage;
		private int _TotalPages;

// 模块自动生成>>

		public string FromUser
		{
			get{return _FromUser;}
			set{_FromUser = value;}
		}

		public string TargetUser
		{
			get{return _TargetUser;}
			set{_TargetUser = value;}
		}

		public int PageRecords
		{
			get{return _PageRecords;}
			set{_PageRecords = value;}
		}

		public int CurrentPage
		{
			get{return _CurrentPage;}
			set{_CurrentPage = value;}
		}

		public int TotalPages
		{
			get{return _TotalPages;}
			set{_TotalPages = value;}
		}

//<<模块自动生成

		private CPara_150103()
		{
// 模块自动生成>>
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist records the names in registration order. Hashtable enumeration order does
			// not follow insertion order, so this list is the only ordered view.
			_arraylist = new ArrayList();
            // Each parameter is registered in four places under the same name: the property
            // collection (direction and SQL type), _arraylist, _column_list (display label) and
            // _list. Adding or renaming a parameter means changing all four lines and keeping the
            // names identical.
            _propertycollection.Add(new ParaProperty("FromUser", ParameterDirection.Input, SqlDbType.VarChar));
            // The Contains/ContainsKey guards stop Hashtable.Add from throwing ArgumentException
            // on a repeated name. _propertycollection.Add has no such guard.
            if (!_arraylist.Contains("FromUser")) {_arraylist.Add("FromUser");}
            if (!_column_list.ContainsKey("FromUser")) {_column_list.Add("FromUser", "发送人");}
            // The last CTableColumn argument runs from 1 to 16 in the same order as the
            // registrations, for example FromUser 1 and CreateTime 16. A new entry placed in the
            // middle shifts every later number.
            if (!_list.ContainsKey("FromUser")) { _list.Add("FromUser", new CTableColumn("FromUser", "", "VarChar", 1));	}
            _propertycollection.Add(new ParaProperty("TargetUser", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TargetUser")) {_arraylist.Add("TargetUser");}
            if (!_column_list.ContainsKey("TargetUser")) {_column_list.Add("TargetUser", "目标用户");}
            if (!_list.ContainsKey("TargetUser")) { _list.Add("TargetUser", new CTableColumn("TargetUser", "", "VarChar", 2));	}
            _propertycollection.Add(new ParaProperty("PageRecords", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("PageRecords")) {_arraylist.Add("PageRecords");}
            if (!_column_list.ContainsKey("PageRecords")) {_column_list.Add("PageRecords", "每页记录数");}
            if (!_list.ContainsKey("PageRecords")) { _list.Add("PageRecords", new CTableColumn("PageRecords", "", "Int", 3));	}
            _propertycollection.Add(new ParaProperty("CurrentPage", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CurrentPage")) {_arraylist.Add("CurrentPage");}
            if (!_column_list.ContainsKey("CurrentPage")) {_column_list.Add("CurrentPage", "当前页");}
            if (!_list.ContainsKey("CurrentPage")) { _list.Add("CurrentPage", new CTableColumn("CurrentPage", "", "Int", 4));	}
            _propertycollection.Add(new ParaProperty("TotalPages", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("TotalPages")) {_arraylist.Add("TotalPages");}
            if (!_column_list.ContainsKey("TotalPages")) {_column_list.Add("TotalPages", "总页数");}
            if (!_list.ContainsKey("TotalPages")) { _list.Add("TotalPages", new CTableColumn("TotalPages", "", "Int", 5));	}
            // From here on every entry has direction ReturnValue. Unlike the five inputs above,
            // these have no backing property on this class, so code can reach them only by name.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID", "ID");}
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 6));	}
            _propertycollection.Add(new ParaProperty("GUID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GUID")) {_arraylist.Add("GUID");}
            if (!_column_list.ContainsKey("GUID")) {_column_list.Add("GUID", "GUID");}
            if (!_list.ContainsKey("GUID")) { _list.Add("GUID", new CTableColumn("GUID", "", "VarChar", 7));	}
            _propertycollection.Add(new ParaProperty("CreateUser", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CreateUser")) {_arraylist.Add("CreateUser");}
            if (!_column_list.ContainsKey("CreateUser")) {_column_list.Add("CreateUser", "创建人");}
            if (!_list.ContainsKey("CreateUser")) { _list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 8));	}
            _propertycollection.Add(new ParaProperty("ToUser", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ToUser")) {_arraylist.Add("ToUser");}
            if (!_column_list.ContainsKey("ToUser")) {_column_list.Add("ToUser", "接收人");}
            if (!_list.ContainsKey("ToUser")) { _list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 9));	}
            _propertycollection.Add(new ParaProperty("Subject", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("Subject")) {_arraylist.Add("Subject");}
            if (!_column_list.ContainsKey("Subject")) {_column_list.Add("Subject", "主题");}
            if (!_list.ContainsKey("Subject")) { _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 10));	}
            _propertycollection.Add(new ParaProperty("Content", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("Content")) {_arraylist.Add("Content");}
            if (!_column_list.ContainsKey("Content")) {_column_list.Add("Content", "内容");}
            if (!_list.ContainsKey("Content")) { _list.Add("Content", new CTableColumn("Content", "", "VarChar", 11));	}
            _propertycollection.Add(new ParaProperty("IsRead", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsRead")) {_arraylist.Add("IsRead");}
            if (!_column_list.ContainsKey("IsRead")) {_column_list.Add("IsRead", "是否已读");}
            if (!_list.ContainsKey("IsRead")) { _list.Add("IsRead", new CTableColumn("IsRead", "", "Char", 12));	}
            _propertycollection.Add(new ParaProperty("ReadTime", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("ReadTime")) {_arraylist.Add("ReadTime");}
            if (!_column_list.ContainsKey("ReadTime")) {_column_list.Add("ReadTime", "阅读时间");}
            if (!_list.ContainsKey("ReadTime")) { _list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 13));	}
            _propertycollection.Add(new ParaProperty("MsgColor", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("MsgColor")) {_arraylist.Add("MsgColor");}
            if (!_column_list.ContainsKey("MsgColor")) {_column_list.Add("MsgColor", "消息颜色");}
            if (!_list.ContainsKey("MsgColor")) { _list.Add("MsgColor", new CTableColumn("MsgColor", "", "Int", 14));	}
            _propertycollection.Add(new ParaProperty("SendPart", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("SendPart")) {_arraylist.Add("SendPart");}
            if (!_column_list.ContainsKey("SendPart")) {_column_list.Add("SendPart", "发送方");}
            if (!_list.ContainsKey("SendPart")) { _list.Add("SendPart", new CTableColumn("SendPart", "", "Char", 15));	}
            _propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateTime")) {_arraylist.Add("CreateTime");}
            if (!_column_list.ContainsKey("CreateTime")) {_column_list.Add("CreateTime", "创建时间");}
            if (!_list.ContainsKey("CreateTime")) { _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 16));	}
//<<模块自动生成
		}

		/// <summary>
		/// Each call builds a new object; there is no shared instance. The constructor is private,
		/// so this is the only way to get one, and every call adds all sixteen entries again to
		/// whatever ParaPropertyCollection.Instance() returns.
		/// </summary>
		public static CPara_150103 Instance()
		{
			return new CPara_150103();
		}
	}
}
