using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// Task execution status of a message (FTSP_150104); EditMode 0 reads.
	/// </summary>
	
	public class CPara_150104 : CParaBase 
	{
		/// <summary>
		/// String fields start as empty strings, not null, and int fields start at 0, so an
		/// instance that is never set has EditMode 0.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private string _GUID = "";
		private string _ExecStatus = "";
		/// <summary>
		/// FinishDate is held as text here but is registered below with SqlDbType.DateTime.
		/// </summary>
		private string _FinishDate = "";
		private int _MsgType;
		private string _ToUser = "";
		private int _MsgID;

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

		public string GUID
		{
			get{return _GUID;}
			set{_GUID = value;}
		}

		public string ExecStatus
		{
			get{return _ExecStatus;}
			set{_ExecStatus = value;}
		}

		public string FinishDate
		{
			get{return _FinishDate;}
			set{_FinishDate = value;}
		}

		public int MsgType
		{
			get{return _MsgType;}
			set{_MsgType = value;}
		}

		public string ToUser
		{
			get{return _ToUser;}
			set{_ToUser = value;}
		}

		public int MsgID
		{
			get{return _MsgID;}
			set{_MsgID = value;}
		}

//<<模块自动生成

		private CPara_150104()
		{
// 模块自动生成>>
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // Each column is registered four ways: a typed input parameter, its position in
            // _arraylist, a caption in _column_list and a CTableColumn in _list. The
            // Contains/ContainsKey guards stop a repeated name from throwing in Hashtable.Add.
            // _propertycollection.Add has no such guard.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
            if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode", "编辑模式");}
            // The last CTableColumn argument counts up from 1 in declaration order, from EditMode
            // at 1 to MsgID at 8. _arraylist keeps the same order, because Hashtable enumeration
            // order is unspecified.
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));	}
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID", "ID");}
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2));	}
            _propertycollection.Add(new ParaProperty("GUID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GUID")) {_arraylist.Add("GUID");}
            if (!_column_list.ContainsKey("GUID")) {_column_list.Add("GUID", "GUID");}
            if (!_list.ContainsKey("GUID")) { _list.Add("GUID", new CTableColumn("GUID", "", "VarChar", 3));	}
            _propertycollection.Add(new ParaProperty("ExecStatus", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ExecStatus")) {_arraylist.Add("ExecStatus");}
            if (!_column_list.ContainsKey("ExecStatus")) {_column_list.Add("ExecStatus", "执行状态");}
            if (!_list.ContainsKey("ExecStatus")) { _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 4));	}
            _propertycollection.Add(new ParaProperty("FinishDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("FinishDate")) {_arraylist.Add("FinishDate");}
            if (!_column_list.ContainsKey("FinishDate")) {_column_list.Add("FinishDate", "完成日期");}
            if (!_list.ContainsKey("FinishDate")) { _list.Add("FinishDate", new CTableColumn("FinishDate", "", "DateTime", 5));	}
            _propertycollection.Add(new ParaProperty("MsgType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgType")) {_arraylist.Add("MsgType");}
            if (!_column_list.ContainsKey("MsgType")) {_column_list.Add("MsgType", "消息类型");}
            if (!_list.ContainsKey("MsgType")) { _list.Add("MsgType", new CTableColumn("MsgType", "", "Int", 6));	}
            _propertycollection.Add(new ParaProperty("ToUser", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ToUser")) {_arraylist.Add("ToUser");}
            if (!_column_list.ContainsKey("ToUser")) {_column_list.Add("ToUser", "接收人");}
            if (!_list.ContainsKey("ToUser")) { _list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 7));	}
            _propertycollection.Add(new ParaProperty("MsgID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgID")) {_arraylist.Add("MsgID");}
            if (!_column_list.ContainsKey("MsgID")) {_column_list.Add("MsgID", "消息ID");}
            if (!_list.ContainsKey("MsgID")) { _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 8));	}
//<<模块自动生成
		}

		/// <summary>
		/// Returns a new object on every call. The constructor is private, so this is the only way
		/// to build one.
		/// </summary>
		public static CPara_150104 Instance()
		{
			return new CPara_150104();
		}
	}
}
