/*
 * Defines three parameter-descriptor classes for the message module, each derived from CParaBase
 * and each describing one set of SQL parameters by name, ParameterDirection and SqlDbType. A
 * caller gets an object only through the static Instance method, because the constructors are
 * private. Each constructor fills four collections inherited from the base class: the property
 * collection, an ArrayList of names in registration order, a Hashtable of display captions and a
 * Hashtable of CTableColumn entries. Values travel in the public properties, whose names match the
 * names registered for the input side. CPara_150067 adds many ReturnValue entries after its
 * inputs, while the other two classes register only input-side parameters.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
	//表参数类
	public class CPara_150067 : CParaBase
	{
		/// <summary>
		/// Defaults to the empty string rather than null, so reading FromUser or ToUser before a
		/// caller sets it yields an empty string.
		/// </summary>
		private string _FromUser="";
		private string _ToUser="";
		/// <summary>
		/// Both date bounds are held as text, and both start as the string 1999-1-1 until a caller
		/// sets them; the matching parameters are registered below as SqlDbType.DateTime.
		/// </summary>
		private string _DateBegin="1999-1-1";
		private string _DateEnd="1999-1-1";
		/// <summary>
		/// The int fields start at 0 until assigned, so MsgType, DateMode and GroupID read as 0 on
		/// a fresh object.
		/// </summary>
		private int _MsgType;
		private int _DateMode;
		private int _GroupID;
		
		public int MsgType
		{
			get{return _MsgType;}
			set{_MsgType=value;}
		}

		public int DateMode
		{
			get{return _DateMode;}
			set{_DateMode=value;}
		}

		public string FromUser
		{
			get{return _FromUser;}
			set{_FromUser=value;}
		}

		public string ToUser
		{
			get{return _ToUser;}
			set{_ToUser=value;}
		}

		/// <summary>
		/// No parsing or checking happens here; any string set is kept exactly as given.
		/// </summary>
		public string DateBegin
		{
			get{return _DateBegin;}
			set{_DateBegin=value;}
		}

		public string DateEnd
		{
			get{return _DateEnd;}
			set{_DateEnd=value;}
		}

		public int GroupID
		{
			get{return _GroupID;}
			set{_GroupID=value;}
		}
		
		
		/// <summary>
		/// Private, so Instance is the only way to create this class. Every parameter is registered
		/// in a fixed pattern: add a ParaProperty, then add the name to the ordered list, the
		/// caption table and the column table, each only if the name is not already there.
		/// </summary>
		private CPara_150067()
		{

			// Every ParaProperty registered below is appended to this collection with no duplicate
			// check, unlike the three collections that follow.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			// New per object: _list maps a name to its CTableColumn, _column_list maps a name to
			// its caption, and _arraylist keeps the names in the order they are registered.
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();


			#region 属性
			//属性－1
			this._propertycollection.Add(new ParaProperty("MsgType"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			// The Contains check keeps each name once in the ordered list. This matters here
			// because ToUser and GroupID are each registered twice in this constructor.
			if(!this._arraylist.Contains("MsgType"))
			{
				this._arraylist.Add("MsgType");
			}
			// Hashtable.Add throws ArgumentException for a key that is already present, so the
			// ContainsKey check is what lets a repeated name pass; the first caption registered
			// for a name is the one kept.
			if(!this._column_list.ContainsKey("MsgType"))
			{
				this._column_list.Add("MsgType","消息类型");				
			}
			// CTableColumn receives the name, an empty string, the SQL type name as text and a
			// position number. Here the position is 1, matching the first block.
			if(!this._list.ContainsKey("MsgType"))
			{
                this._list.Add("MsgType", new CTableColumn("MsgType", "", "Int", 1));
			}
			//属性－2
			this._propertycollection.Add(new ParaProperty("DateMode"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("DateMode"))
			{
				this._arraylist.Add("DateMode");
			}
			if(!this._column_list.ContainsKey("DateMode"))
			{
				this._column_list.Add("DateMode","日期模式");				
			}
			if(!this._list.ContainsKey("DateMode"))
			{
                this._list.Add("DateMode", new CTableColumn("DateMode", "", "Int", 2));
			}
			//属性－3
			this._propertycollection.Add(new ParaProperty("FromUser"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

			if(!this._arraylist.Contains("FromUser"))
			{
				this._arraylist.Add("FromUser");
			}
			if(!this._column_list.ContainsKey("FromUser"))
			{
				this._column_list.Add("FromUser","创建者");				
			}
			if(!this._list.ContainsKey("FromUser"))
			{
                this._list.Add("FromUser", new CTableColumn("FromUser", "", "VarChar", 3));
			}
			//属性－4
			this._propertycollection.Add(new ParaProperty("ToUser"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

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
                this._list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 4));
			}
			//属性－5
			this._propertycollection.Add(new ParaProperty("DateBegin"    ,ParameterDirection.Input  ,SqlDbType.DateTime ));

			// DateBegin and DateEnd are typed DateTime in the parameter list, while the C#
			// properties carry strings such as the 1999-1-1 default.
			if(!this._arraylist.Contains("DateBegin"))
			{
				this._arraylist.Add("DateBegin");
			}
			if(!this._column_list.ContainsKey("DateBegin"))
			{
				this._column_list.Add("DateBegin","开始日期");				
			}
			if(!this._list.ContainsKey("DateBegin"))
			{
                this._list.Add("DateBegin", new CTableColumn("DateBegin", "", "DateTime", 5));
			}
			//属性－6
			this._propertycollection.Add(new ParaProperty("DateEnd"    ,ParameterDirection.Input  ,SqlDbType.DateTime ));

			if(!this._arraylist.Contains("DateEnd"))
			{
				this._arraylist.Add("DateEnd");
			}
			if(!this._column_list.ContainsKey("DateEnd"))
			{
				this._column_list.Add("DateEnd","结束日期");				
			}
			if(!this._list.ContainsKey("DateEnd"))
			{
                this._list.Add("DateEnd", new CTableColumn("DateEnd", "", "DateTime", 6));
			}
			//属性－7
			this._propertycollection.Add(new ParaProperty("GroupID"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("GroupID"))
			{
				this._arraylist.Add("GroupID");
			}
			if(!this._column_list.ContainsKey("GroupID"))
			{
				this._column_list.Add("GroupID","");				
			}
			if(!this._list.ContainsKey("GroupID"))
			{
                this._list.Add("GroupID", new CTableColumn("GroupID", "", "Int", 7));
			}
			//属性－8
			this._propertycollection.Add(new ParaProperty("Subject"    ,ParameterDirection.ReturnValue  ,SqlDbType.VarChar ));

			// From Subject onward every entry uses ParameterDirection.ReturnValue. Of these names,
			// only ToUser and GroupID also have properties in this class.
			if(!this._arraylist.Contains("Subject"))
			{
				this._arraylist.Add("Subject");
			}
			if(!this._column_list.ContainsKey("Subject"))
			{
				// The caption table maps each name to a display label; the entries for GroupID,
				// GUID and ID get empty captions but are still added.
				this._column_list.Add("Subject","主题");				
			}
			if(!this._list.ContainsKey("Subject"))
			{
                this._list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 8));
			}
			//属性－9
			this._propertycollection.Add(new ParaProperty("Content"    ,ParameterDirection.ReturnValue  ,SqlDbType.VarChar ));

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
                this._list.Add("Content", new CTableColumn("Content", "", "VarChar", 9));
			}
			//属性－10
			this._propertycollection.Add(new ParaProperty("CreateTime"    ,ParameterDirection.ReturnValue  ,SqlDbType.DateTime ));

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
                this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 10));
			}
			//属性－11
			this._propertycollection.Add(new ParaProperty("IsRead"    ,ParameterDirection.ReturnValue  ,SqlDbType.Char ));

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
                this._list.Add("IsRead", new CTableColumn("IsRead", "", "Char", 11));
			}
			//属性－12
			this._propertycollection.Add(new ParaProperty("ReadTime"    ,ParameterDirection.ReturnValue  ,SqlDbType.DateTime ));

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
                this._list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 12));
			}
			//属性－13
			this._propertycollection.Add(new ParaProperty("MsgColor"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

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
                this._list.Add("MsgColor", new CTableColumn("MsgColor", "", "Int", 13));
			}
			//属性－14
			this._propertycollection.Add(new ParaProperty("CreateUser"    ,ParameterDirection.ReturnValue  ,SqlDbType.VarChar ));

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
                this._list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 14));
			}
			//属性－15
			this._propertycollection.Add(new ParaProperty("ToUser"    ,ParameterDirection.ReturnValue  ,SqlDbType.VarChar ));

			// ToUser is already present from block 4. The property collection therefore gains a
			// second ToUser entry, this time with ReturnValue direction. The three guards skip, so
			// the list, caption and column entries keep the block 4 values, with position 4 rather
			// than 15.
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
                this._list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 15));
			}
			//属性－16
			this._propertycollection.Add(new ParaProperty("GUID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Char ));

			// GUID is typed Char here, while CPara_150068 registers its GUID input as VarChar.
			if(!this._arraylist.Contains("GUID"))
			{
				this._arraylist.Add("GUID");
			}
			if(!this._column_list.ContainsKey("GUID"))
			{
				this._column_list.Add("GUID","");				
			}
			if(!this._list.ContainsKey("GUID"))
			{
                this._list.Add("GUID", new CTableColumn("GUID", "", "Char", 16));
			}
			//属性－17
			this._propertycollection.Add(new ParaProperty("GroupID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

			// GroupID repeats block 7 in the same way as ToUser. The property collection holds
			// both an Input and a ReturnValue GroupID, while _list keeps the column with position
			// 7, not 17.
			if(!this._arraylist.Contains("GroupID"))
			{
				this._arraylist.Add("GroupID");
			}
			if(!this._column_list.ContainsKey("GroupID"))
			{
				this._column_list.Add("GroupID","");				
			}
			if(!this._list.ContainsKey("GroupID"))
			{
                this._list.Add("GroupID", new CTableColumn("GroupID", "", "Int", 17));
			}
			//属性－18
			this._propertycollection.Add(new ParaProperty("ID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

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
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 18));
			}
			//属性－19
			this._propertycollection.Add(new ParaProperty("MsgID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("MsgID"))
			{
				this._arraylist.Add("MsgID");
			}
			if(!this._column_list.ContainsKey("MsgID"))
			{
				this._column_list.Add("MsgID","消息内容ID");				
			}
			if(!this._list.ContainsKey("MsgID"))
			{
                this._list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 19));
			}
			//属性－20
			this._propertycollection.Add(new ParaProperty("MsgTaskID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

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
                this._list.Add("MsgTaskID", new CTableColumn("MsgTaskID", "", "Int", 20));
			}
			//属性－21
			this._propertycollection.Add(new ParaProperty("OFFLineFile"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("OFFLineFile"))
			{
				this._arraylist.Add("OFFLineFile");
			}
			if(!this._column_list.ContainsKey("OFFLineFile"))
			{
				this._column_list.Add("OFFLineFile","存在离线文件");				
			}
			if(!this._list.ContainsKey("OFFLineFile"))
			{
                this._list.Add("OFFLineFile", new CTableColumn("OFFLineFile", "", "Int", 21));
			}
			//属性－22
			this._propertycollection.Add(new ParaProperty("FileName"    ,ParameterDirection.ReturnValue  ,SqlDbType.VarChar ));

			if(!this._arraylist.Contains("FileName"))
			{
				this._arraylist.Add("FileName");
			}
			if(!this._column_list.ContainsKey("FileName"))
			{
				this._column_list.Add("FileName","文件名称");				
			}
			if(!this._list.ContainsKey("FileName"))
			{
                this._list.Add("FileName", new CTableColumn("FileName", "", "VarChar", 22));
			}
			//属性－23
			this._propertycollection.Add(new ParaProperty("ModuleID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID","模块号");				
			}
			if(!this._list.ContainsKey("ModuleID"))
			{
                this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 23));
			}
			//属性－24
			this._propertycollection.Add(new ParaProperty("BillID"    ,ParameterDirection.ReturnValue  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if(!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID","单据号");				
			}
			if(!this._list.ContainsKey("BillID"))
			{
                // BillID is the last of 24 ParaProperty entries. Because of the two repeats,
                // _arraylist ends with 22 names, and both Hashtables also hold 22 keys.
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 24));
			}
		
			#endregion

		}

		/// <summary>
		/// Each call runs the private constructor on a new object, and this class caches no
		/// instance. As a result, every call builds its captions and column tables again.
		/// </summary>
		public static CPara_150067 Instance()
		{

			CPara_150067 cpara_150067 = new CPara_150067();
			return cpara_150067;
		}


	}

	//表参数类
	public class CPara_150068 : CParaBase
	{
		/// <summary>
		/// GUID and ToUser start as empty strings, so they are never null before a caller sets
		/// them.
		/// </summary>
		private string _GUID="";
		private string _ToUser="";
		/// <summary>
		/// SendPart starts as the character '0' and is registered below as SqlDbType.Char.
		/// </summary>
		private char _SendPart='0';
		/// <summary>
		/// EditMode, ID, MsgColor, MsgType and MsgID start at 0 until assigned.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _MsgColor;
		private int _MsgType;
		private int _MsgID;
		
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}

		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}

		public string GUID
		{
			get{return this._GUID;}
			set{this._GUID=value;}
		}

		public int MsgColor
		{
			get{return _MsgColor;}
			set{_MsgColor=value;}
		}

		public int MsgType
		{
			get{return _MsgType;}
			set{_MsgType=value;}
		}

		public string ToUser
		{
			get{return _ToUser;}
			set{_ToUser=value;}
		}

		public int MsgID
		{
			get{return _MsgID;}
			set{_MsgID=value;}
		}

		/// <summary>
		/// A single char, matching the Char type that SendPart is given in the parameter list.
		/// </summary>
		public char SendPart
		{
			get{return _SendPart;}
			set{_SendPart=value;}
		}
		
		
		/// <summary>
		/// Follows the same registration pattern as CPara_150067. All eight parameters here are
		/// Input, and each name appears once, so the guards never skip: every collection ends with
		/// the same eight names.
		/// </summary>
		private CPara_150068()
		{

			// Comes from the same ParaPropertyCollection.Instance() call as in the other classes;
			// the entries below are appended to whatever object that call returns.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();


			#region 属性
			//属性－1
			this._propertycollection.Add(new ParaProperty("EditMode"    ,ParameterDirection.Input  ,SqlDbType.Int ));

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
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			//属性－2
			this._propertycollection.Add(new ParaProperty("ID"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			// ID is Input only in this class, while CPara_150069 registers its ID as InputOutput.
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");				
			}
			if(!this._list.ContainsKey("ID"))
			{
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
			}
			//属性－3
			this._propertycollection.Add(new ParaProperty("GUID"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

			// GUID is typed VarChar here, while CPara_150067 lists a GUID entry as Char with
			// ReturnValue direction.
			if(!this._arraylist.Contains("GUID"))
			{
				this._arraylist.Add("GUID");
			}
			if(!this._column_list.ContainsKey("GUID"))
			{
				this._column_list.Add("GUID","");				
			}
			if(!this._list.ContainsKey("GUID"))
			{
                this._list.Add("GUID", new CTableColumn("GUID", "", "VarChar", 3));
			}
			//属性－4
			this._propertycollection.Add(new ParaProperty("MsgColor"    ,ParameterDirection.Input  ,SqlDbType.Int ));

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
                this._list.Add("MsgColor", new CTableColumn("MsgColor", "", "Int", 4));
			}
			//属性－5
			this._propertycollection.Add(new ParaProperty("MsgType"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("MsgType"))
			{
				this._arraylist.Add("MsgType");
			}
			if(!this._column_list.ContainsKey("MsgType"))
			{
				// MsgType gets an empty caption, unlike the MsgType entry in CPara_150067.
				this._column_list.Add("MsgType","");				
			}
			if(!this._list.ContainsKey("MsgType"))
			{
                this._list.Add("MsgType", new CTableColumn("MsgType", "", "Int", 5));
			}
			//属性－6
			this._propertycollection.Add(new ParaProperty("ToUser"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

			if(!this._arraylist.Contains("ToUser"))
			{
				this._arraylist.Add("ToUser");
			}
			if(!this._column_list.ContainsKey("ToUser"))
			{
				this._column_list.Add("ToUser","用户");				
			}
			if(!this._list.ContainsKey("ToUser"))
			{
                this._list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 6));
			}
			//属性－7
			this._propertycollection.Add(new ParaProperty("MsgID"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("MsgID"))
			{
				this._arraylist.Add("MsgID");
			}
			if(!this._column_list.ContainsKey("MsgID"))
			{
				this._column_list.Add("MsgID","消息内容ID");				
			}
			if(!this._list.ContainsKey("MsgID"))
			{
                this._list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 7));
			}
			//属性－8
			this._propertycollection.Add(new ParaProperty("SendPart"    ,ParameterDirection.Input  ,SqlDbType.Char ));

			if(!this._arraylist.Contains("SendPart"))
			{
				this._arraylist.Add("SendPart");
			}
			if(!this._column_list.ContainsKey("SendPart"))
			{
				this._column_list.Add("SendPart","是否发送方");				
			}
			if(!this._list.ContainsKey("SendPart"))
			{
                // SendPart is the eighth and last entry, so positions in this class run from 1 to
                // 8 without gaps.
                this._list.Add("SendPart", new CTableColumn("SendPart", "", "Char", 8));
			}
		
			#endregion

		}

		/// <summary>
		/// Returns a new object on every call and keeps no shared instance.
		/// </summary>
		public static CPara_150068 Instance()
		{

			CPara_150068 cpara_150068 = new CPara_150068();
			return cpara_150068;
		}


	}

	//表参数类
	public class CPara_150069 : CParaBase
	{

        /// <summary>
        /// FieldName and FieldDesc start as empty strings, and the five int fields below start at
        /// 0.
        /// </summary>
        private string _FieldName = "";
        private string _FieldDesc = "";

		private int _EditMode;
		private int _ID;
		private int _MsgID;
		private int _DataType;
		private int _SortID;
		
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}

		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}

		public int MsgID
		{
			get{return _MsgID;}
			set{_MsgID=value;}
		}

		public string FieldName
		{
			get{return _FieldName;}
			set{_FieldName=value;}
		}

		public string FieldDesc
		{
			get{return _FieldDesc;}
			set{_FieldDesc=value;}
		}

		public int DataType
		{
			get{return _DataType;}
			set{_DataType=value;}
		}

		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		
		
		/// <summary>
		/// Uses the same registration pattern as the other two classes and registers seven
		/// parameters once each. ID is the only entry here with a direction other than Input.
		/// </summary>
		private CPara_150069()
		{

			// The two base collections come from their own Instance calls, while the three lookup
			// collections are created fresh right after.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();


			#region 属性
			//属性－1
			this._propertycollection.Add(new ParaProperty("EditMode"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				// The caption here is just the parameter name, as it also is for ID and SortID in
				// this class.
				this._column_list.Add("EditMode","EditMode");				
			}
			if(!this._list.ContainsKey("EditMode"))
			{
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			//属性－2
			this._propertycollection.Add(new ParaProperty("ID"    ,ParameterDirection.InputOutput  ,SqlDbType.Int ));

			// InputOutput means this parameter both sends the ID property's value and is marked to
			// receive a value back. This is the only InputOutput registration in the file.
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");				
			}
			if(!this._list.ContainsKey("ID"))
			{
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
			}
			//属性－3
			this._propertycollection.Add(new ParaProperty("MsgID"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			// MsgID is captioned differently here than in the other two classes, though it is an
			// Int input in both input-side classes.
			if(!this._arraylist.Contains("MsgID"))
			{
				this._arraylist.Add("MsgID");
			}
			if(!this._column_list.ContainsKey("MsgID"))
			{
				this._column_list.Add("MsgID","消息ID");				
			}
			if(!this._list.ContainsKey("MsgID"))
			{
                this._list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 3));
			}
			//属性－4
			this._propertycollection.Add(new ParaProperty("FieldName"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

			if(!this._arraylist.Contains("FieldName"))
			{
				this._arraylist.Add("FieldName");
			}
			if(!this._column_list.ContainsKey("FieldName"))
			{
				this._column_list.Add("FieldName","字段名称");				
			}
			if(!this._list.ContainsKey("FieldName"))
			{
                this._list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));
			}
			//属性－5
			this._propertycollection.Add(new ParaProperty("FieldDesc"    ,ParameterDirection.Input  ,SqlDbType.VarChar ));

			if(!this._arraylist.Contains("FieldDesc"))
			{
				this._arraylist.Add("FieldDesc");
			}
			if(!this._column_list.ContainsKey("FieldDesc"))
			{
				this._column_list.Add("FieldDesc","字段描述");				
			}
			if(!this._list.ContainsKey("FieldDesc"))
			{
                this._list.Add("FieldDesc", new CTableColumn("FieldDesc", "", "VarChar", 5));
			}
			//属性－6
			this._propertycollection.Add(new ParaProperty("DataType"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			// DataType is carried as a plain int; no range or set of allowed values is checked in
			// this class.
			if(!this._arraylist.Contains("DataType"))
			{
				this._arraylist.Add("DataType");
			}
			if(!this._column_list.ContainsKey("DataType"))
			{
				this._column_list.Add("DataType","数据类型");				
			}
			if(!this._list.ContainsKey("DataType"))
			{
                this._list.Add("DataType", new CTableColumn("DataType", "", "Int", 6));
			}
			//属性－7
			this._propertycollection.Add(new ParaProperty("SortID"    ,ParameterDirection.Input  ,SqlDbType.Int ));

			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","SortID");				
			}
			// SortID is the seventh block but is given position 9 in its CTableColumn, while every
			// other entry in this class uses its block number.
			if(!this._list.ContainsKey("SortID"))
			{
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
			}
		
			#endregion

		}

		/// <summary>
		/// Like the other two Instance methods, this creates and returns a new object each time it
		/// is called.
		/// </summary>
		public static CPara_150069 Instance()
		{

			CPara_150069 cpara_150069 = new CPara_150069();
			return cpara_150069;
		}


	}
}
