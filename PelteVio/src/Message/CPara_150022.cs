/*
 * Holds one record's values as typed properties and, while being built, describes each of them to
 * the EvlaRa.DataLib base class so that shared data code can work from that description. Every
 * public property is registered in the constructor under a string that repeats its property name
 * exactly, together with a parameter direction, an SqlDbType, a caption string and a CTableColumn
 * entry. The constructor is private, so objects come only from the static Instance method. Each
 * call to Instance builds a fresh object with freshly filled lookup collections.
 */
#pragma warning disable 1591

namespace PelteVio.Message
{
	/// <summary>
	/// Adds nothing beyond field storage: the metadata lives in the inherited collections that the
	/// constructor fills. The properties are plain get/set wrappers with no validation, so any int,
	/// any char and any string, null included, can be assigned.
	/// </summary>
	public  class CPara_150022:EvlaRa.DataLib.CParaBase
	{
		// Properties.
		public int EditMode
		{
			// EditMode is registered as an Int input parameter. The accessor only stores and
			// returns the number, so any meaning it carries is decided by the code that reads the
			// parameters.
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
			// ID is the only property here registered with ParameterDirection.InputOutput. In
			// ADO.NET terms, the value set here is sent, and a value can also come back in the
			// parameter after the command runs. The field starts at 0.
			get 
			{
				return _ID;
			}
			set 
			{
				_ID = value;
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
			// The string properties start as empty strings through their field initializers rather
			// than as null, but the setters still accept null without a check.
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
			// CreateTime is kept as a string even though it is registered with SqlDbType.DateTime,
			// so the text assigned here is what the parameter layer is handed.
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

		public string ToUser
		{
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
			// IsRead is a string registered as SqlDbType.Char, and it starts empty, whereas IsSend
			// is a char that starts as '0'.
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
			get 
			{
				return _ReadTime;
			}
			set 
			{
				_ReadTime = value;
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
		/// <summary>
		/// The int backing fields have no initializer, so they take the C# default of 0.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ParentID;
		private int _MsgColor;
		private int _MsgType;
		private int _MsgTaskID;
		private int _RepeatMsgID;
		private string _CreateUser="";
		private string _Subject="";
		private string _Content="";
		/// <summary>
		/// Both date-typed fields default to the date-formatted literal 1999-1-1 rather than an
		/// empty string.
		/// </summary>
		private string _CreateTime="1999-1-1";
		private char _IsSend='0';
		private string _ToUser="";
		private string _IsRead="";
		private string _ReadTime="1999-1-1";
		private string _GUID="";

		/// <summary>
		/// Each of the sixteen properties gets the same four-step registration, in declaration
		/// order. A ParaProperty with name, direction and SqlDbType goes into _propertycollection,
		/// the name is appended to _arraylist, a name-to-caption pair goes into _column_list, and a
		/// name-to-CTableColumn pair goes into _list.
		/// </summary>
		private CPara_150022()
		{
			// The library's Instance factories supply both collections. The constructor adds to
			// _propertycollection and leaves _qurycollection as returned.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();	
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three lookup collections are created new before any Add, so registration starts
			// from empty lists. _arraylist is the one that keeps insertion order, since Hashtable
			// enumeration order is not defined.
			_list=new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Contains and ContainsKey checks skip a name already present instead of letting
			// Hashtable.Add throw ArgumentException on a duplicate key. The ParaProperty add has
			// no such check.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{_arraylist.Add ( "EditMode" );}
			if(!_column_list.ContainsKey("EditMode"))
			{_column_list.Add("EditMode","操作类型");}
			 if(!_list.ContainsKey("EditMode"))
				{_list.Add ( "EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{_arraylist.Add ( "ID" );}
			if(!_column_list.ContainsKey("ID"))
			{_column_list.Add("ID","ID");}
			 if(!_list.ContainsKey("ID"))
				{_list.Add ( "ID" ,new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{_arraylist.Add ( "ParentID" );}
			if(!_column_list.ContainsKey("ParentID"))
			{_column_list.Add("ParentID","父节点");}
			 if(!_list.ContainsKey("ParentID"))
				{_list.Add ( "ParentID" ,new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgColor"))
			{_arraylist.Add ( "MsgColor" );}
			if(!_column_list.ContainsKey("MsgColor"))
			{_column_list.Add("MsgColor","颜色");}
			 if(!_list.ContainsKey("MsgColor"))
				{_list.Add ( "MsgColor" ,new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",5));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgType"))
			{_arraylist.Add ( "MsgType" );}
			if(!_column_list.ContainsKey("MsgType"))
			{_column_list.Add("MsgType","消息类型");}
			 if(!_list.ContainsKey("MsgType"))
				{_list.Add ( "MsgType" ,new EvlaRa.DataLib.CTableColumn("MsgType","","Int",6));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("MsgTaskID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgTaskID"))
			{_arraylist.Add ( "MsgTaskID" );}
			if(!_column_list.ContainsKey("MsgTaskID"))
			{_column_list.Add("MsgTaskID","消息任务ID");}
			 if(!_list.ContainsKey("MsgTaskID"))
				{_list.Add ( "MsgTaskID" ,new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",7));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("RepeatMsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("RepeatMsgID"))
			{_arraylist.Add ( "RepeatMsgID" );}
			if(!_column_list.ContainsKey("RepeatMsgID"))
			{_column_list.Add("RepeatMsgID","定时消息ID");}
			 if(!_list.ContainsKey("RepeatMsgID"))
				{_list.Add ( "RepeatMsgID" ,new EvlaRa.DataLib.CTableColumn("RepeatMsgID","","Int",8));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("CreateUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateUser"))
			{_arraylist.Add ( "CreateUser" );}
			if(!_column_list.ContainsKey("CreateUser"))
			{_column_list.Add("CreateUser","创建者");}
			 if(!_list.ContainsKey("CreateUser"))
				{_list.Add ( "CreateUser" ,new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",9));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("Subject",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Subject"))
			{_arraylist.Add ( "Subject" );}
			if(!_column_list.ContainsKey("Subject"))
			{_column_list.Add("Subject","主题");}
			 if(!_list.ContainsKey("Subject"))
				{_list.Add ( "Subject" ,new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",9));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("Content",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Content"))
			{_arraylist.Add ( "Content" );}
			if(!_column_list.ContainsKey("Content"))
			{_column_list.Add("Content","内容");}
			 if(!_list.ContainsKey("Content"))
				{_list.Add ( "Content" ,new EvlaRa.DataLib.CTableColumn("Content","","VarChar",10));}

			// The third CTableColumn argument is the type name as text and matches the SqlDbType
			// passed to ParaProperty, here DateTime in both.
			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{_arraylist.Add ( "CreateTime" );}
			if(!_column_list.ContainsKey("CreateTime"))
			{_column_list.Add("CreateTime","创建时间");}
			 if(!_list.ContainsKey("CreateTime"))
				{_list.Add ( "CreateTime" ,new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",12));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("IsSend",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsSend"))
			{_arraylist.Add ( "IsSend" );}
			if(!_column_list.ContainsKey("IsSend"))
			{_column_list.Add("IsSend","发送标志");}
			 if(!_list.ContainsKey("IsSend"))
				{_list.Add ( "IsSend" ,new EvlaRa.DataLib.CTableColumn("IsSend","","Char",13));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ToUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUser"))
			{_arraylist.Add ( "ToUser" );}
			if(!_column_list.ContainsKey("ToUser"))
			{_column_list.Add("ToUser","接收者");}
			 if(!_list.ContainsKey("ToUser"))
				{_list.Add ( "ToUser" ,new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",14));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("IsRead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{_arraylist.Add ( "IsRead" );}
			if(!_column_list.ContainsKey("IsRead"))
			{_column_list.Add("IsRead","阅读标志");}
			 if(!_list.ContainsKey("IsRead"))
				{_list.Add ( "IsRead" ,new EvlaRa.DataLib.CTableColumn("IsRead","","Char",15));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("ReadTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadTime"))
			{_arraylist.Add ( "ReadTime" );}
			if(!_column_list.ContainsKey("ReadTime"))
			{_column_list.Add("ReadTime","阅读时间");}
			 if(!_list.ContainsKey("ReadTime"))
				{_list.Add ( "ReadTime" ,new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",16));}

			_propertycollection.Add ( new EvlaRa.DataLib.ParaProperty("GUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GUID"))
			{_arraylist.Add ( "GUID" );}
			if(!_column_list.ContainsKey("GUID"))
			{_column_list.Add("GUID","GUID");}
			 if(!_list.ContainsKey("GUID"))
				{_list.Add ( "GUID" ,new EvlaRa.DataLib.CTableColumn("GUID","","VarChar",17));}

		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so values set on one
		/// instance never appear in another, and the full registration runs again each time.
		/// </summary>
		public static CPara_150022 Instance()
		{
			return new CPara_150022();
		}
	};
}

#pragma warning restore 1591
