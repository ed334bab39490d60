/*
 * Describes a 21-field parameter set: plain read-write properties, each backed by a private field,
 * and a private constructor that records every field in the metadata collections inherited from
 * CParaBase. For each field the constructor adds a ParaProperty giving its direction and
 * SqlDbType, appends its name to the ordered _arraylist, maps the name to a display caption in
 * _column_list, and maps it to a CTableColumn in _list. Instances come only from Instance(), which
 * builds a fresh object, after which callers fill the properties. The property names and the
 * string keys in the constructor are separate literals that match only because they are written
 * the same.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// 消息收发实体应用参数类
	/// </summary>
	public class CPara_150025:CParaBase
	{	
		#region 属性定义及赋值逻辑

		/// <summary>
		/// Plain int fields such as this start at 0 until a caller sets them; EditMode is
		/// registered first, as an Int input.
		/// </summary>
		private int _EditMode;

		/// <summary>
		/// 操作类型
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		/// <summary>
		/// ID is the one field registered with ParameterDirection.InputOutput, so under ADO.NET
		/// rules its parameter can carry a value back from the command as well as send one in;
		/// every other field here is Input only.
		/// </summary>
		private int _ID;

		/// <summary>
		/// 消息ID
		/// </summary>
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		private int _MsgID;

		/// <summary>
		/// 正文ID
		/// </summary>
		public int MsgID
		{
			get{return _MsgID;}
			set{_MsgID = value;}
		}

		private int _ParentID;

		/// <summary>
		/// 父节点
		/// </summary>
		public int ParentID
		{
			get{return _ParentID;}
			set{_ParentID = value;}
		}

		/// <summary>
		/// String fields start as an empty string rather than null, so reading one before it is set
		/// does not return null.
		/// </summary>
		private string _ToUser="";

		/// <summary>
		/// 接收者
		/// </summary>
		public string ToUser
		{
			get{return _ToUser;}
			set{_ToUser = value;}
		}

		/// <summary>
		/// Held as a string but registered as SqlDbType.Char in the constructor, unlike IsSend,
		/// which is a C# char.
		/// </summary>
		private string _IsRead="";

		/// <summary>
		/// 阅读标志
		/// </summary>
		public string IsRead
		{
			get{return _IsRead;}
			set{_IsRead = value;}
		}

		/// <summary>
		/// Dates are kept as text but registered as SqlDbType.DateTime; an unset date keeps the
		/// literal 1999-1-1 instead of being empty. CreateTime and RemindTime follow the same rule.
		/// </summary>
		private string _ReadTime="1999-1-1";

		/// <summary>
		/// 阅读时间
		/// </summary>
		public string ReadTime
		{
			get{return _ReadTime;}
			set{_ReadTime = value;}
		}

		private int _MsgColor;

		/// <summary>
		/// 颜色
		/// </summary>
		public int MsgColor
		{
			get{return _MsgColor;}
			set{_MsgColor = value;}
		}

		private int _MsgType;

		/// <summary>
		/// 消息类型
		/// </summary>
		public int MsgType
		{
			get{return _MsgType;}
			set{_MsgType = value;}
		}

		private int _LocateId;

		/// <summary>
		/// 来源ID
		/// </summary>
		public int LocateId
		{
			get{return _LocateId;}
			set{_LocateId = value;}
		}

		private int _MsgTaskID;

		/// <summary>
		/// 消息任务ID
		/// </summary>
		public int MsgTaskID
		{
			get{return _MsgTaskID;}
			set{_MsgTaskID = value;}
		}

		private int _RepeatMsgID;

		/// <summary>
		/// 定时消息ID
		/// </summary>
		public int RepeatMsgID
		{
			get{return _RepeatMsgID;}
			set{_RepeatMsgID = value;}
		}

		private string _CreateUser="";

		/// <summary>
		/// 创建者
		/// </summary>
		public string CreateUser
		{
			get{return _CreateUser;}
			set{_CreateUser = value;}
		}

		private string _Subject="";

		/// <summary>
		/// 主题
		/// </summary>
		public string Subject
		{
			get{return _Subject;}
			set{_Subject = value;}
		}

		private string _Content="";

		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			get{return _Content;}
			set{_Content = value;}
		}

		private string _CreateTime="1999-1-1";

		/// <summary>
		/// 创建时间
		/// </summary>
		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime = value;}
		}

		/// <summary>
		/// The only char-typed field in this class, starting as '0'; it is registered as
		/// SqlDbType.Char with the CTableColumn type text Char.
		/// </summary>
		private char _IsSend='0';

		/// <summary>
		/// 发送标志
		/// </summary>
		public char IsSend
		{
			get{return _IsSend;}
			set{_IsSend = value;}
		}

		/// <summary>
		/// ToUserList and ModuleNo use their own names as their captions in _column_list.
		/// </summary>
		private string _ToUserList="";

		/// <summary>
		/// ToUserList
		/// </summary>
		public string ToUserList
		{
			get{return _ToUserList;}
			set{_ToUserList = value;}
		}

		private int _ModuleNo;

		/// <summary>
		/// ModuleNo
		/// </summary>
		public int ModuleNo
		{
			get{return _ModuleNo;}
			set{_ModuleNo = value;}
		}

		private string _RemindTime="1999-1-1";

		/// <summary>
		/// 提醒时间
		/// </summary>
		public string RemindTime
		{
			get{return _RemindTime;}
			set{_RemindTime = value;}
		}

		/// <summary>
		/// TaskID is given the same caption as MsgTaskID in _column_list, so the captions alone do
		/// not tell these two fields apart.
		/// </summary>
		private int _TaskID;

		/// <summary>
		/// 消息任务ID
		/// </summary>
		public int TaskID
		{
			get{return _TaskID;}
			set{_TaskID = value;}
		}

		#endregion
			
		/// <summary>
		/// 构造应用参数类
		/// </summary>
		private CPara_150025()
		{
			// All five collections are assigned before any registration, because every block below
			// writes into them. The two metadata collections come from library Instance() calls,
			// while the two Hashtables and the ArrayList are new for each object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			// Every field gets the same four-step block: the ParaProperty is added
			// unconditionally, then guarded adds put the name in _arraylist, the caption in
			// _column_list and the CTableColumn in _list. The guards stop Hashtable.Add from
			// throwing ArgumentException, and the list from holding a name twice, if a block is
			// ever repeated for the same name.
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}	
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","操作类型");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				// The CTableColumn takes the field name, a second string left blank, the SQL type
				// as text and a number that rises with block order: 1 for EditMode here, 2 for ID,
				// up to 21 for TaskID.
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// Moving a block changes the field's place in _arraylist, which keeps insertion order,
			// but not its CTableColumn number, so the two orderings would then disagree; the
			// Hashtables keep no order of their own.
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}	
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			this._propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MsgID"))
			{
				this._arraylist.Add("MsgID");
			}	
			if(!this._column_list.ContainsKey("MsgID"))
			{
				this._column_list.Add("MsgID","正文ID");
			}
			if(!this._list.ContainsKey("MsgID"))
			{
				this._list.Add("MsgID",new CTableColumn("MsgID","","Int",3));
			}
			this._propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ParentID"))
			{
				this._arraylist.Add("ParentID");
			}	
			if(!this._column_list.ContainsKey("ParentID"))
			{
				this._column_list.Add("ParentID","父节点");
			}
			if(!this._list.ContainsKey("ParentID"))
			{
				this._list.Add("ParentID",new CTableColumn("ParentID","","Int",4));
			}
			// Text fields map to SqlDbType.VarChar, and the same type is written again as the
			// string VarChar for CTableColumn; these are separate literals, so changing a column
			// type means editing both.
			this._propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("ToUser"))
			{
				this._arraylist.Add("ToUser");
			}	
			if(!this._column_list.ContainsKey("ToUser"))
			{
				this._column_list.Add("ToUser","接收者");
			}
			if(!this._list.ContainsKey("ToUser"))
			{
				this._list.Add("ToUser",new CTableColumn("ToUser","","VarChar",5));
			}
			this._propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("IsRead"))
			{
				this._arraylist.Add("IsRead");
			}	
			if(!this._column_list.ContainsKey("IsRead"))
			{
				this._column_list.Add("IsRead","阅读标志");
			}
			if(!this._list.ContainsKey("IsRead"))
			{
				this._list.Add("IsRead",new CTableColumn("IsRead","","Char",6));
			}
			this._propertycollection.Add(new ParaProperty("ReadTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("ReadTime"))
			{
				this._arraylist.Add("ReadTime");
			}	
			if(!this._column_list.ContainsKey("ReadTime"))
			{
				this._column_list.Add("ReadTime","阅读时间");
			}
			if(!this._list.ContainsKey("ReadTime"))
			{
				this._list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",7));
			}
			this._propertycollection.Add(new ParaProperty("MsgColor",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MsgColor"))
			{
				this._arraylist.Add("MsgColor");
			}	
			if(!this._column_list.ContainsKey("MsgColor"))
			{
				this._column_list.Add("MsgColor","颜色");
			}
			if(!this._list.ContainsKey("MsgColor"))
			{
				this._list.Add("MsgColor",new CTableColumn("MsgColor","","Int",8));
			}
			this._propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MsgType"))
			{
				this._arraylist.Add("MsgType");
			}	
			if(!this._column_list.ContainsKey("MsgType"))
			{
				this._column_list.Add("MsgType","消息类型");
			}
			if(!this._list.ContainsKey("MsgType"))
			{
				this._list.Add("MsgType",new CTableColumn("MsgType","","Int",9));
			}
			this._propertycollection.Add(new ParaProperty("LocateId",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("LocateId"))
			{
				this._arraylist.Add("LocateId");
			}	
			if(!this._column_list.ContainsKey("LocateId"))
			{
				this._column_list.Add("LocateId","来源ID");
			}
			if(!this._list.ContainsKey("LocateId"))
			{
				this._list.Add("LocateId",new CTableColumn("LocateId","","Int",10));
			}
			this._propertycollection.Add(new ParaProperty("MsgTaskID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MsgTaskID"))
			{
				this._arraylist.Add("MsgTaskID");
			}	
			if(!this._column_list.ContainsKey("MsgTaskID"))
			{
				this._column_list.Add("MsgTaskID","消息任务ID");
			}
			if(!this._list.ContainsKey("MsgTaskID"))
			{
				this._list.Add("MsgTaskID",new CTableColumn("MsgTaskID","","Int",11));
			}
			this._propertycollection.Add(new ParaProperty("RepeatMsgID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("RepeatMsgID"))
			{
				this._arraylist.Add("RepeatMsgID");
			}	
			if(!this._column_list.ContainsKey("RepeatMsgID"))
			{
				this._column_list.Add("RepeatMsgID","定时消息ID");
			}
			if(!this._list.ContainsKey("RepeatMsgID"))
			{
				this._list.Add("RepeatMsgID",new CTableColumn("RepeatMsgID","","Int",12));
			}
			this._propertycollection.Add(new ParaProperty("CreateUser",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("CreateUser"))
			{
				this._arraylist.Add("CreateUser");
			}	
			if(!this._column_list.ContainsKey("CreateUser"))
			{
				this._column_list.Add("CreateUser","创建者");
			}
			if(!this._list.ContainsKey("CreateUser"))
			{
				this._list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",13));
			}
			this._propertycollection.Add(new ParaProperty("Subject",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Subject"))
			{
				this._arraylist.Add("Subject");
			}	
			if(!this._column_list.ContainsKey("Subject"))
			{
				this._column_list.Add("Subject","主题");
			}
			if(!this._list.ContainsKey("Subject"))
			{
				this._list.Add("Subject",new CTableColumn("Subject","","VarChar",14));
			}
			this._propertycollection.Add(new ParaProperty("Content",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Content"))
			{
				this._arraylist.Add("Content");
			}	
			if(!this._column_list.ContainsKey("Content"))
			{
				this._column_list.Add("Content","内容");
			}
			if(!this._list.ContainsKey("Content"))
			{
				this._list.Add("Content",new CTableColumn("Content","","VarChar",15));
			}
			// CreateTime, ReadTime and RemindTime are the three DateTime registrations, and each
			// passes the type text DateTime to its CTableColumn.
			this._propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("CreateTime"))
			{
				this._arraylist.Add("CreateTime");
			}	
			if(!this._column_list.ContainsKey("CreateTime"))
			{
				this._column_list.Add("CreateTime","创建时间");
			}
			if(!this._list.ContainsKey("CreateTime"))
			{
				this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",16));
			}
			// IsSend is registered with SqlDbType.Char, matching its char property, and numbered
			// 17.
			this._propertycollection.Add(new ParaProperty("IsSend",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("IsSend"))
			{
				this._arraylist.Add("IsSend");
			}	
			if(!this._column_list.ContainsKey("IsSend"))
			{
				this._column_list.Add("IsSend","发送标志");
			}
			if(!this._list.ContainsKey("IsSend"))
			{
				this._list.Add("IsSend",new CTableColumn("IsSend","","Char",17));
			}
			this._propertycollection.Add(new ParaProperty("ToUserList",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("ToUserList"))
			{
				this._arraylist.Add("ToUserList");
			}	
			if(!this._column_list.ContainsKey("ToUserList"))
			{
				this._column_list.Add("ToUserList","ToUserList");
			}
			if(!this._list.ContainsKey("ToUserList"))
			{
				this._list.Add("ToUserList",new CTableColumn("ToUserList","","VarChar",18));
			}
			this._propertycollection.Add(new ParaProperty("ModuleNo",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleNo"))
			{
				this._arraylist.Add("ModuleNo");
			}	
			if(!this._column_list.ContainsKey("ModuleNo"))
			{
				this._column_list.Add("ModuleNo","ModuleNo");
			}
			if(!this._list.ContainsKey("ModuleNo"))
			{
				this._list.Add("ModuleNo",new CTableColumn("ModuleNo","","Int",19));
			}
			this._propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("RemindTime"))
			{
				this._arraylist.Add("RemindTime");
			}	
			if(!this._column_list.ContainsKey("RemindTime"))
			{
				this._column_list.Add("RemindTime","提醒时间");
			}
			if(!this._list.ContainsKey("RemindTime"))
			{
				this._list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",20));
			}
			// TaskID is the last block, so it ends _arraylist and carries CTableColumn number 21;
			// a field appended after it would need 22 to keep the count rising by one per block.
			this._propertycollection.Add(new ParaProperty("TaskID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("TaskID"))
			{
				this._arraylist.Add("TaskID");
			}	
			if(!this._column_list.ContainsKey("TaskID"))
			{
				this._column_list.Add("TaskID","消息任务ID");
			}
			if(!this._list.ContainsKey("TaskID"))
			{
				this._list.Add("TaskID",new CTableColumn("TaskID","","Int",21));
			}
		}

		/// <summary>
		///  实例化应用参数类
		/// </summary>
		/// <returns></returns>
		public static CPara_150025 Instance()
		{
			// Builds a new object on each call rather than returning a shared one, so property
			// values set on one instance do not appear in another; the private constructor makes
			// this the only way to create one from outside the class.
			return new CPara_150025();
		}

	}
}
