/*
 * Registers seven Input values that are backed by properties, followed by ten ReturnValue entries
 * that have no property in this class. Every entry is passed to _propertycollection, but the
 * guarded _arraylist, _column_list and _list accept a name only the first time it appears. This
 * matters because ToUser is registered twice. Instances come only from Instance(), which builds a
 * new object on each call.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150036:CParaBase
	{
	
		private int	_MsgType;
		public int MsgType
		{
			get{ return _MsgType; }
			set{ _MsgType = value; }
		}
		private int	_DateMode;
		public int DateMode
		{
			get{ return _DateMode; }
			set{ _DateMode = value; }
		}
		private string	_FromUser="";
		public string FromUser
		{
			get{ return _FromUser; }
			set{ _FromUser = value; }
		}
		private string	_ToUser="";
		public string ToUser
		{
			get{ return _ToUser; }
			set{ _ToUser = value; }
		}
		/// <summary>
		/// DateBegin and DateEnd start with the same date literal, so a range that is never set
		/// begins and ends on the same day.
		/// </summary>
		private string	_DateBegin="1999-1-1";
		public string DateBegin
		{
			get{ return _DateBegin; }
			set{ _DateBegin = value; }
		}
		private string	_DateEnd="1999-1-1";
		public string DateEnd
		{
			get{ return _DateEnd; }
			set{ _DateEnd = value; }
		}
		/// <summary>
		/// GroupID has no initialiser, so 0 is sent if it is never assigned.
		/// </summary>
		private int	_GroupID;
		public int GroupID
		{
			get{ return _GroupID; }
			set{ _GroupID = value; }
		}
		/// <summary>
		/// The constructor makes 17 _propertycollection.Add calls, but _arraylist ends with 16
		/// names because the second ToUser is skipped by its guard. The seven Input entries come
		/// first, at indexes 0 to 6.
		/// </summary>
		private CPara_150036()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("MsgType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgType"))
			{
				_arraylist.Add("MsgType");
			}
			if(!_column_list.ContainsKey("MsgType"))
			{
				_column_list.Add("MsgType","消息类型");
			}
			if(!_list.ContainsKey("MsgType"))
			{
				_list.Add("MsgType",new CTableColumn("MsgType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("DateMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DateMode"))
			{
				_arraylist.Add("DateMode");
			}
			if(!_column_list.ContainsKey("DateMode"))
			{
				_column_list.Add("DateMode","日期模式");
			}
			if(!_list.ContainsKey("DateMode"))
			{
				_list.Add("DateMode",new CTableColumn("DateMode","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("FromUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("FromUser"))
			{
				_arraylist.Add("FromUser");
			}
			if(!_column_list.ContainsKey("FromUser"))
			{
				_column_list.Add("FromUser","创建者");
			}
			if(!_list.ContainsKey("FromUser"))
			{
				_list.Add("FromUser",new CTableColumn("FromUser","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("ToUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUser"))
			{
				_arraylist.Add("ToUser");
			}
			if(!_column_list.ContainsKey("ToUser"))
			{
				_column_list.Add("ToUser","接收者");
			}
			if(!_list.ContainsKey("ToUser"))
			{
				_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("DateBegin",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DateBegin"))
			{
				_arraylist.Add("DateBegin");
			}
			if(!_column_list.ContainsKey("DateBegin"))
			{
				_column_list.Add("DateBegin","开始日期");
			}
			if(!_list.ContainsKey("DateBegin"))
			{
				_list.Add("DateBegin",new CTableColumn("DateBegin","","DateTime",5));
			}
			_propertycollection.Add(new ParaProperty("DateEnd",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DateEnd"))
			{
				_arraylist.Add("DateEnd");
			}
			if(!_column_list.ContainsKey("DateEnd"))
			{
				_column_list.Add("DateEnd","结束日期");
			}
			if(!_list.ContainsKey("DateEnd"))
			{
				_list.Add("DateEnd",new CTableColumn("DateEnd","","DateTime",6));
			}
			_propertycollection.Add(new ParaProperty("GroupID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("GroupID"))
			{
				_arraylist.Add("GroupID");
			}
			// GroupID, GUID and ID get an empty caption in _column_list, unlike the other entries.
			if(!_column_list.ContainsKey("GroupID"))
			{
				_column_list.Add("GroupID","");
			}
			if(!_list.ContainsKey("GroupID"))
			{
				_list.Add("GroupID",new CTableColumn("GroupID","","Int",7));
			}
			// From here on, every entry is ReturnValue and has no property in this class. Nothing
			// on the object supplies or holds these values; they exist only as entries in the four
			// collections.
			_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Subject"))
			{
				_arraylist.Add("Subject");
			}
			if(!_column_list.ContainsKey("Subject"))
			{
				_column_list.Add("Subject","主题");
			}
			if(!_list.ContainsKey("Subject"))
			{
				_list.Add("Subject",new CTableColumn("Subject","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("Content",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Content"))
			{
				_arraylist.Add("Content");
			}
			if(!_column_list.ContainsKey("Content"))
			{
				_column_list.Add("Content","内容");
			}
			if(!_list.ContainsKey("Content"))
			{
				_list.Add("Content",new CTableColumn("Content","","VarChar",9));
			}
			// CreateTime and ReadTime use DateTime, and IsRead and GUID use Char. The type name in
			// each CTableColumn matches its SqlDbType.
			_propertycollection.Add(new ParaProperty("CreateTime",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("IsRead",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{
				_arraylist.Add("IsRead");
			}
			if(!_column_list.ContainsKey("IsRead"))
			{
				_column_list.Add("IsRead","阅读标志");
			}
			if(!_list.ContainsKey("IsRead"))
			{
				_list.Add("IsRead",new CTableColumn("IsRead","","Char",12));
			}
			_propertycollection.Add(new ParaProperty("ReadTime",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadTime"))
			{
				_arraylist.Add("ReadTime");
			}
			if(!_column_list.ContainsKey("ReadTime"))
			{
				_column_list.Add("ReadTime","阅读时间");
			}
			if(!_list.ContainsKey("ReadTime"))
			{
				_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",13));
			}
			_propertycollection.Add(new ParaProperty("MsgColor",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgColor"))
			{
				_arraylist.Add("MsgColor");
			}
			if(!_column_list.ContainsKey("MsgColor"))
			{
				_column_list.Add("MsgColor","颜色");
			}
			if(!_list.ContainsKey("MsgColor"))
			{
				_list.Add("MsgColor",new CTableColumn("MsgColor","","Int",14));
			}
			_propertycollection.Add(new ParaProperty("CreateUser",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateUser"))
			{
				_arraylist.Add("CreateUser");
			}
			if(!_column_list.ContainsKey("CreateUser"))
			{
				_column_list.Add("CreateUser","创建者");
			}
			if(!_list.ContainsKey("CreateUser"))
			{
				_list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",14));
			}
			// ToUser was already registered above as Input, so these guards leave _arraylist,
			// _column_list and _list with the earlier entry (CTableColumn number 4). Only
			// _propertycollection is passed this ReturnValue ToUser.
			_propertycollection.Add(new ParaProperty("ToUser",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUser"))
			{
				_arraylist.Add("ToUser");
			}
			if(!_column_list.ContainsKey("ToUser"))
			{
				_column_list.Add("ToUser","接收者");
			}
			if(!_list.ContainsKey("ToUser"))
			{
				_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("GUID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("GUID"))
			{
				_arraylist.Add("GUID");
			}
			if(!_column_list.ContainsKey("GUID"))
			{
				_column_list.Add("GUID","");
			}
			if(!_list.ContainsKey("GUID"))
			{
				_list.Add("GUID",new CTableColumn("GUID","","Char",16));
			}
			// ID comes last and is ReturnValue, not InputOutput as in the other classes here.
			// There is no ID property on this class to set before the call.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",17));
			}


		}

		public static CPara_150036 Instance()
		{
			return new CPara_150036();
		}
	}
}
