/*
 * Carries one record's values as typed properties and registers all twenty-two of them with the
 * EvlaRa.DataLib base class so that shared data code can work from that description. It follows
 * the same scheme as CPara_150022 and adds MsgID, GroupID, ModuleID, BillID, OFFLineFile and
 * FileName. The private constructor fills the inherited collections: one ParaProperty per
 * property, an ordered name list, a name-to-caption table and a name-to-CTableColumn table.
 * Instance is the only way to get an object, and each call returns a newly built one.
 */
#pragma warning disable 1591

namespace PelteVio.Message
{
	/// <summary>
	/// Stores values only: every property is a plain get/set wrapper with no checks, and all
	/// parameter metadata sits in the inherited collections filled by the constructor.
	/// </summary>
	public  class CPara_150024:EvlaRa.DataLib.CParaBase
	{
		// Properties.
		public int EditMode
		{
			// EditMode is registered as an Int input parameter. The accessor keeps no logic, so
			// the code that consumes the parameters decides how the number is used.
			get 
			{
				return _EditMode;
			}
			set 
			{
				_EditMode = value;
			}
		}

		public int ID
		{
			// ID is registered with ParameterDirection.InputOutput, the only such property here.
			// In ADO.NET terms, its value is sent, and a value can also be returned through the
			// same parameter after execution. It starts at 0.
			get 
			{
				return _ID;
			}
			set 
			{
				_ID = value;
			}
		}

		public int MsgID
		{
			// MsgID is an Int input parameter whose integer argument to CTableColumn is 3. Like
			// the other int properties, it defaults to 0 when never set.
			get 
			{
				return _MsgID;
			}
			set 
			{
				_MsgID = value;
			}
		}

		public int ParentID
		{
			get 
			{
				return _ParentID;
			}
			set 
			{
				_ParentID = value;
			}
		}

		public string ToUser
		{
			// ToUser, like every string property in this class, starts as an empty string from its
			// field initializer, but null can still be assigned through the setter.
			get 
			{
				return _ToUser;
			}
			set 
			{
				_ToUser = value;
			}
		}

		public string IsRead
		{
			// IsRead is a string registered with SqlDbType.Char and starts empty. IsSend, by
			// contrast, is a char starting at '0'.
			get 
			{
				return _IsRead;
			}
			set 
			{
				_IsRead = value;
			}
		}

		public string ReadTime
		{
			// ReadTime is held as text although it is registered with SqlDbType.DateTime. Its
			// default is the literal 1999-1-1, so an unset read time is a date string rather than
			// empty.
			get 
			{
				return _ReadTime;
			}
			set 
			{
				_ReadTime = value;
			}
		}

		public int MsgColor
		{
			get 
			{
				return _MsgColor;
			}
			set 
			{
				_MsgColor = value;
			}
		}

		public int GroupID
		{
			// GroupID is registered as an Int input parameter and defaults to 0.
			get 
			{
				return _GroupID;
			}
			set 
			{
				_GroupID = value;
			}
		}

		public int MsgType
		{
			get 
			{
				return _MsgType;
			}
			set 
			{
				_MsgType = value;
			}
		}

		public int MsgTaskID
		{
			get 
			{
				return _MsgTaskID;
			}
			set 
			{
				_MsgTaskID = value;
			}
		}

		public int RepeatMsgID
		{
			get 
			{
				return _RepeatMsgID;
			}
			set 
			{
				_RepeatMsgID = value;
			}
		}

		public string CreateUser
		{
			get 
			{
				return _CreateUser;
			}
			set 
			{
				_CreateUser = value;
			}
		}

		public string Subject
		{
			get 
			{
				return _Subject;
			}
			set 
			{
				_Subject = value;
			}
		}

		public string Content
		{
			get 
			{
				return _Content;
			}
			set 
			{
				_Content = value;
			}
		}

		public string CreateTime
		{
			get 
			{
				return _CreateTime;
			}
			set 
			{
				_CreateTime = value;
			}
		}

		public char IsSend
		{
			get 
			{
				return _IsSend;
			}
			set 
			{
				_IsSend = value;
			}
		}

		public string GUID
		{
			get 
			{
				return this._GUID;
			}
			set 
			{
				this._GUID = value;
			}
		}

		public int ModuleID
		{
			// ModuleID, BillID and OFFLineFile are all held as int and registered as SqlDbType.Int
			// input parameters, so whatever int is assigned is passed on unchanged.
			get 
			{
				return _ModuleID;
			}
			set 
			{
				_ModuleID = value;
			}
		}

		public int BillID
		{
			get 
			{
				return _BillID;
			}
			set 
			{
				_BillID = value;
			}
		}

		public int OFFLineFile
		{
			get 
			{
				return _OFFLineFile;
			}
			set 
			{
				_OFFLineFile = value;
			}
		}

		public string FileName
		{
			// FileName is registered as VarChar and starts as an empty string.
			get 
			{
				return _FileName;
			}
			set 
			{
				_FileName = value;
			}
		}
		/// <summary>
		/// The int backing fields have no initializer and start at 0, while the string ones are
		/// initialized so they never begin as null.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _MsgID;
		private int _ParentID;
		private string _ToUser="";
		private string _IsRead="";
		private string _ReadTime="1999-1-1";
		private int _MsgColor;
		private int _GroupID;
		private int _MsgType;
		private int _MsgTaskID;
		private int _RepeatMsgID;
		private string _CreateUser="";
		private string _Subject="";
		private string _Content="";
		private string _CreateTime="1999-1-1";
		/// <summary>
		/// IsSend starts as the character '0', which matches its SqlDbType.Char registration.
		/// </summary>
		private char _IsSend='0';
		private string _GUID="";
		private int _ModuleID;
		private int _BillID;
		private int _OFFLineFile;
		private string _FileName="";

		/// <summary>
		/// Runs the same four-step registration for each of the twenty-two properties, in
		/// declaration order. Each property gets a ParaProperty into _propertycollection, its name
		/// appended to _arraylist, a name-to-caption entry in _column_list and a
		/// name-to-CTableColumn entry in _list.
		/// </summary>
		private CPara_150024()
		{
			// These two collections come from the library's Instance factories. Only
			// _propertycollection receives entries here; _qurycollection is left as returned.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();	
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three lookup collections are created empty for this object before anything is
			// added. _arraylist is the one that records the order of registration, because
			// Hashtable enumeration order is not defined.
			_list=new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Contains and ContainsKey guards skip a name that is already present, so a
			// repeated registration cannot make Hashtable.Add throw ArgumentException. The
			// ParaProperty add is not guarded.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{_arraylist.Add ( "EditMode" );}
			if(!_column_list.ContainsKey("EditMode"))
			{_column_list.Add("EditMode","操作类型");}
			 if(!_list.ContainsKey("EditMode"))
				{_list.Add ( "EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			// ID is registered with InputOutput, unlike every other property, which is Input.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{_arraylist.Add ( "ID" );}
			if(!_column_list.ContainsKey("ID"))
			{_column_list.Add("ID","ID");}
			 if(!_list.ContainsKey("ID"))
				{_list.Add ( "ID" ,new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgID"))
			{_arraylist.Add ( "MsgID" );}
			if(!_column_list.ContainsKey("MsgID"))
			{_column_list.Add("MsgID","正文ID");}
			 if(!_list.ContainsKey("MsgID"))
				{_list.Add ( "MsgID" ,new EvlaRa.DataLib.CTableColumn("MsgID","","Int",3));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{_arraylist.Add ( "ParentID" );}
			if(!_column_list.ContainsKey("ParentID"))
			{_column_list.Add("ParentID","父节点");}
			 if(!_list.ContainsKey("ParentID"))
				{_list.Add ( "ParentID" ,new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ToUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUser"))
			{_arraylist.Add ( "ToUser" );}
			if(!_column_list.ContainsKey("ToUser"))
			{_column_list.Add("ToUser","接收者");}
			 if(!_list.ContainsKey("ToUser"))
				{_list.Add ( "ToUser" ,new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",5));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("IsRead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{_arraylist.Add ( "IsRead" );}
			if(!_column_list.ContainsKey("IsRead"))
			{_column_list.Add("IsRead","阅读标志");}
			 if(!_list.ContainsKey("IsRead"))
				{_list.Add ( "IsRead" ,new EvlaRa.DataLib.CTableColumn("IsRead","","Char",6));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ReadTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadTime"))
			{_arraylist.Add ( "ReadTime" );}
			if(!_column_list.ContainsKey("ReadTime"))
			{_column_list.Add("ReadTime","阅读时间");}
			 if(!_list.ContainsKey("ReadTime"))
				{_list.Add ( "ReadTime" ,new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",7));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgColor"))
			{_arraylist.Add ( "MsgColor" );}
			if(!_column_list.ContainsKey("MsgColor"))
			{_column_list.Add("MsgColor","颜色");}
			 if(!_list.ContainsKey("MsgColor"))
				{_list.Add ( "MsgColor" ,new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",8));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("GroupID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("GroupID"))
			{_arraylist.Add ( "GroupID" );}
			if(!_column_list.ContainsKey("GroupID"))
			{_column_list.Add("GroupID","群ID");}
			 if(!_list.ContainsKey("GroupID"))
				{_list.Add ( "GroupID" ,new EvlaRa.DataLib.CTableColumn("GroupID","","Int",10));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgType"))
			{_arraylist.Add ( "MsgType" );}
			if(!_column_list.ContainsKey("MsgType"))
			{_column_list.Add("MsgType","消息类型");}
			 if(!_list.ContainsKey("MsgType"))
				{_list.Add ( "MsgType" ,new EvlaRa.DataLib.CTableColumn("MsgType","","Int",10));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgTaskID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgTaskID"))
			{_arraylist.Add ( "MsgTaskID" );}
			if(!_column_list.ContainsKey("MsgTaskID"))
			{_column_list.Add("MsgTaskID","消息任务ID");}
			 if(!_list.ContainsKey("MsgTaskID"))
				{_list.Add ( "MsgTaskID" ,new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",11));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("RepeatMsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("RepeatMsgID"))
			{_arraylist.Add ( "RepeatMsgID" );}
			if(!_column_list.ContainsKey("RepeatMsgID"))
			{_column_list.Add("RepeatMsgID","定时消息ID");}
			 if(!_list.ContainsKey("RepeatMsgID"))
				{_list.Add ( "RepeatMsgID" ,new EvlaRa.DataLib.CTableColumn("RepeatMsgID","","Int",12));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("CreateUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateUser"))
			{_arraylist.Add ( "CreateUser" );}
			if(!_column_list.ContainsKey("CreateUser"))
			{_column_list.Add("CreateUser","创建者");}
			 if(!_list.ContainsKey("CreateUser"))
				{_list.Add ( "CreateUser" ,new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",13));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("Subject",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Subject"))
			{_arraylist.Add ( "Subject" );}
			if(!_column_list.ContainsKey("Subject"))
			{_column_list.Add("Subject","主题");}
			 if(!_list.ContainsKey("Subject"))
				{_list.Add ( "Subject" ,new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",14));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("Content",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Content"))
			{_arraylist.Add ( "Content" );}
			if(!_column_list.ContainsKey("Content"))
			{_column_list.Add("Content","内容");}
			 if(!_list.ContainsKey("Content"))
				{_list.Add ( "Content" ,new EvlaRa.DataLib.CTableColumn("Content","","VarChar",15));}

			// The type text given to CTableColumn matches the SqlDbType given to ParaProperty,
			// here DateTime for both.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{_arraylist.Add ( "CreateTime" );}
			if(!_column_list.ContainsKey("CreateTime"))
			{_column_list.Add("CreateTime","创建时间");}
			 if(!_list.ContainsKey("CreateTime"))
				{_list.Add ( "CreateTime" ,new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",16));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("IsSend",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsSend"))
			{_arraylist.Add ( "IsSend" );}
			if(!_column_list.ContainsKey("IsSend"))
			{_column_list.Add("IsSend","发送标志");}
			 if(!_list.ContainsKey("IsSend"))
				{_list.Add ( "IsSend" ,new EvlaRa.DataLib.CTableColumn("IsSend","","Char",17));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("GUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GUID"))
			{_arraylist.Add ( "GUID" );}
			if(!_column_list.ContainsKey("GUID"))
			{_column_list.Add("GUID","GUID");}
			 if(!_list.ContainsKey("GUID"))
				{_list.Add ( "GUID" ,new EvlaRa.DataLib.CTableColumn("GUID","","VarChar",18));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{_arraylist.Add ( "ModuleID" );}
			if(!_column_list.ContainsKey("ModuleID"))
			{_column_list.Add("ModuleID","来源模块ID");}
			 if(!_list.ContainsKey("ModuleID"))
				{_list.Add ( "ModuleID" ,new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",19));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{_arraylist.Add ( "BillID" );}
			if(!_column_list.ContainsKey("BillID"))
			{_column_list.Add("BillID","来源单据ID");}
			 if(!_list.ContainsKey("BillID"))
				{_list.Add ( "BillID" ,new EvlaRa.DataLib.CTableColumn("BillID","","Int",20));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("OFFLineFile",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OFFLineFile"))
			{_arraylist.Add ( "OFFLineFile" );}
			if(!_column_list.ContainsKey("OFFLineFile"))
			{_column_list.Add("OFFLineFile","存在离线文件");}
			 if(!_list.ContainsKey("OFFLineFile"))
				{_list.Add ( "OFFLineFile" ,new EvlaRa.DataLib.CTableColumn("OFFLineFile","","Int",21));}

			// FileName is the last registration, so it ends up last in _arraylist.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("FileName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("FileName"))
			{_arraylist.Add ( "FileName" );}
			if(!_column_list.ContainsKey("FileName"))
			{_column_list.Add("FileName","文件名称");}
			 if(!_list.ContainsKey("FileName"))
				{_list.Add ( "FileName" ,new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",22));}

		}

		/// <summary>
		/// Builds a new object on every call, so no state is shared between callers, and the whole
		/// constructor registration is repeated each time.
		/// </summary>
		public static CPara_150024 Instance()
		{
			return new CPara_150024();
		}
	};
}

#pragma warning restore 1591
