/*
 * Defines the 39 database parameters of a message record as a subclass of
 * EvlaRa.DataLib.CParaBase: typed properties backed by private fields, plus a registration of
 * every name with the base class's collections. Outside callers get objects through the static
 * Instance method, because the constructor is private. Each call builds a new object and runs the
 * registration again. The constructor fills four structures in one fixed order: a ParaProperty
 * with SQL direction and type, the name in _arraylist, a name-to-caption entry in _column_list,
 * and a name-to-CTableColumn entry in _list numbered 1 to 39.
 */
namespace PelteVio.Message
{
	/// <summary>
	/// 参数类 - 消息目录表
	/// </summary>
	public class CPara_150072:EvlaRa.DataLib.CParaBase
	{
		// 属性
		public int EditMode{get{return _EditMode;}set{_EditMode=value;}}
		/// <summary>
		/// Each property is a plain get/set over its backing field with no validation, so any value
		/// is stored exactly as given, including null for the string properties.
		/// </summary>
		public int ID{get{return _ID;}set{_ID=value;}}
		/// <summary>
		/// MsgID and ParentID, like all 14 int properties, have no field initializer and therefore
		/// start at 0 on a fresh object.
		/// </summary>
		public int MsgID{get{return _MsgID;}set{_MsgID=value;}}
		public int ParentID{get{return _ParentID;}set{_ParentID=value;}}
		public string ToUser{get{return _ToUser;}set{_ToUser=value;}}
		/// <summary>
		/// IsRead is one of six char flags (with IsReminder, RepeatReminder, ExecStatus, IsSend and
		/// IsAssign); each defaults to '0' and is registered as SqlDbType.Char, so each is sent as
		/// a single character.
		/// </summary>
		public char IsRead{get{return _IsRead;}set{_IsRead=value;}}
		/// <summary>
		/// Date and time values are kept as strings even though their parameters are declared
		/// SqlDbType.DateTime, so whatever text is assigned here has to be convertible to a date by
		/// the database layer, as the default "1999-1-1" is.
		/// </summary>
		public string ReadTime{get{return _ReadTime;}set{_ReadTime=value;}}
		public string StartTime{get{return _StartTime;}set{_StartTime=value;}}
		public string EndTime{get{return _EndTime;}set{_EndTime=value;}}
		public string FinishTime{get{return _FinishTime;}set{_FinishTime=value;}}
		public char IsReminder{get{return _IsReminder;}set{_IsReminder=value;}}
		public string ReminderTime{get{return _ReminderTime;}set{_ReminderTime=value;}}
		/// <summary>
		/// ReminderUnit, ReminderCount and RepeatInterval are independent ints; nothing in this
		/// class ties them to IsReminder or RepeatReminder, so setting a flag does not change them.
		/// </summary>
		public int ReminderUnit{get{return _ReminderUnit;}set{_ReminderUnit=value;}}
		public int ReminderCount{get{return _ReminderCount;}set{_ReminderCount=value;}}
		public char RepeatReminder{get{return _RepeatReminder;}set{_RepeatReminder=value;}}
		public int RepeatInterval{get{return _RepeatInterval;}set{_RepeatInterval=value;}}
		public char ExecStatus{get{return _ExecStatus;}set{_ExecStatus=value;}}
		public int MsgColor{get{return _MsgColor;}set{_MsgColor=value;}}
		public int MsgType{get{return _MsgType;}set{_MsgType=value;}}
		public int MsgTaskID{get{return _MsgTaskID;}set{_MsgTaskID=value;}}
		public int RepeatMsgID{get{return _RepeatMsgID;}set{_RepeatMsgID=value;}}
		public string CreateUser{get{return _CreateUser;}set{_CreateUser=value;}}
		public string Subject{get{return _Subject;}set{_Subject=value;}}
		public string Content{get{return _Content;}set{_Content=value;}}
		public string CreateTime{get{return _CreateTime;}set{_CreateTime=value;}}
		public char IsSend{get{return _IsSend;}set{_IsSend=value;}}
		public string Status{get{return _Status;}set{_Status=value;}}
		public string ModuleNo{get{return _ModuleNo;}set{_ModuleNo=value;}}
		public int LocateId{get{return _LocateId;}set{_LocateId=value;}}
		/// <summary>
		/// ToUserList is registered as its own VarChar parameter, separate from ToUser; nothing in
		/// this class keeps the two values in step.
		/// </summary>
		public string ToUserList{get{return _ToUserList;}set{_ToUserList=value;}}
		public string ExecLvl{get{return _ExecLvl;}set{_ExecLvl=value;}}
		public string ExecType{get{return _ExecType;}set{_ExecType=value;}}
		/// <summary>
		/// The property keeps a lower-case first letter, and that exact spelling is the key used in
		/// all four registrations below.
		/// </summary>
		public string planCharacter{get{return _planCharacter;}set{_planCharacter=value;}}
		public int FinishSerial{get{return _FinishSerial;}set{_FinishSerial=value;}}
		public int NoFnshSerial{get{return _NoFnshSerial;}set{_NoFnshSerial=value;}}
		/// <summary>
		/// GUID is held as a string and sent as VarChar, so any formatting of the identifier is up
		/// to the caller; it starts as an empty string.
		/// </summary>
		public string GUID{get{return _GUID;}set{_GUID=value;}}
		public char IsAssign{get{return _IsAssign;}set{_IsAssign=value;}}
		public string AnnotationContent{get{return _AnnotationContent;}set{_AnnotationContent=value;}}
		public string AnnotationPer{get{return _AnnotationPer;}set{_AnnotationPer=value;}}
		
		// 增加的变量
		private string _ToUser="";
		/// <summary>
		/// Every string field has an initializer, so a property that is never set still returns a
		/// non-null value: an empty string for text fields and "1999-1-1" for the six date fields.
		/// </summary>
		private char _IsRead='0';
		/// <summary>
		/// ReadTime, StartTime, EndTime, FinishTime, ReminderTime and CreateTime all default to the
		/// same "1999-1-1" text. A new object therefore sends that date for each of them unless the
		/// caller overwrites it.
		/// </summary>
		private string _ReadTime="1999-1-1";
		private string _StartTime="1999-1-1";
		private string _EndTime="1999-1-1";
		private string _FinishTime="1999-1-1";
		private char _IsReminder='0';
		private string _ReminderTime="1999-1-1";
		private char _RepeatReminder='0';
		private char _ExecStatus='0';
		private string _CreateUser="";
		private string _Subject="";
		private string _Content="";
		private string _CreateTime="1999-1-1";
		private char _IsSend='0';
		private string _Status="";
		private string _ModuleNo="";
		private string _ToUserList="";
		private string _ExecLvl="";
		private string _ExecType="";
		private string _planCharacter="";
		// 增加字段
		private int _EditMode;
		private int _ID;
		private int _MsgID;
		private int _ParentID;
		private int _ReminderUnit;
		private int _ReminderCount;
		private int _RepeatInterval;
		private int _MsgColor;
		private int _MsgType;
		private int _MsgTaskID;
		private int _RepeatMsgID;
		private int _LocateId;
		private int _FinishSerial;
		private int _NoFnshSerial;
		/// <summary>
		/// These four fields sit with the ints but follow the same defaults as the others above:
		/// empty strings for GUID and the annotation texts, and '0' for the IsAssign flag.
		/// </summary>
		private string _GUID="";
		private char _IsAssign='0';
		private string _AnnotationContent="";
		private string _AnnotationPer="";
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_150072()
		{
			// The two shared collections come from the static Instance methods of their collection
			// classes. The three containers after them are created new on every construction.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each parameter name to a CTableColumn describing its column name, type
			// text and sequence number.
			_list = new System.Collections.Hashtable();
			// _column_list maps each parameter name to the caption used for it, either the name
			// itself or a Chinese label.
			_column_list=new System.Collections.Hashtable();
			// _arraylist records the parameter names in registration order, so its index order
			// matches the sequence numbers in _list.
			_arraylist=new System.Collections.ArrayList();
			// 增加数据
	     	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Every parameter is registered in the same four steps. The Contains and ContainsKey
			// guards stop a repeated name from being added twice, which for the Hashtables also
			// avoids the ArgumentException that Hashtable.Add throws on a duplicate key.
			if ( !_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			// Here the caption is the name itself; ID, MsgID, ParentID, ModuleNo, LocateId,
			// FinishSerial, NoFnshSerial and GUID follow the same pattern instead of having a
			// Chinese label.
			if ( !_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			// The last CTableColumn argument is a running sequence number. It is 1 for EditMode,
			// which sits at index 0 of _arraylist, and it rises by one per registration to 39 for
			// AnnotationPer, so position N in _arraylist pairs with number N+1.
			if ( !_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			
			// ID is the only parameter declared ParameterDirection.InputOutput; every other
			// registration uses Input, so ID is the one parameter that carries a value both into
			// and out of the database call.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("ID")) _arraylist.Add("ID");
			if ( !_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if ( !_list.ContainsKey("ID")) _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("MsgID")) _arraylist.Add("MsgID");
			if ( !_column_list.ContainsKey("MsgID")) _column_list.Add("MsgID","MsgID");
			if ( !_list.ContainsKey("MsgID")) _list.Add("MsgID",new EvlaRa.DataLib.CTableColumn("MsgID","","Int",3));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("ParentID")) _arraylist.Add("ParentID");
			if ( !_column_list.ContainsKey("ParentID")) _column_list.Add("ParentID","ParentID");
			if ( !_list.ContainsKey("ParentID")) _list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ToUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("ToUser")) _arraylist.Add("ToUser");
			// From ToUser on, most captions are Chinese labels rather than the raw name. The type
			// text in CTableColumn ("VarChar") repeats the SqlDbType named in the ParaProperty
			// line, so changing a parameter's type means editing both lines.
			if ( !_column_list.ContainsKey("ToUser")) _column_list.Add("ToUser","接受者");
			if ( !_list.ContainsKey("ToUser")) _list.Add("ToUser",new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",5));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsRead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("IsRead")) _arraylist.Add("IsRead");
			if ( !_column_list.ContainsKey("IsRead")) _column_list.Add("IsRead","阅读标志");
			if ( !_list.ContainsKey("IsRead")) _list.Add("IsRead",new EvlaRa.DataLib.CTableColumn("IsRead","","Char",6));
			
			// ReadTime is the first DateTime parameter, and its CTableColumn type text is
			// "DateTime", matching the SqlDbType. Its value still comes from the string field,
			// whose default is "1999-1-1".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReadTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("ReadTime")) _arraylist.Add("ReadTime");
			if ( !_column_list.ContainsKey("ReadTime")) _column_list.Add("ReadTime","阅读时间");
			if ( !_list.ContainsKey("ReadTime")) _list.Add("ReadTime",new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",7));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("StartTime")) _arraylist.Add("StartTime");
			if ( !_column_list.ContainsKey("StartTime")) _column_list.Add("StartTime","开始时间");
			if ( !_list.ContainsKey("StartTime")) _list.Add("StartTime",new EvlaRa.DataLib.CTableColumn("StartTime","","DateTime",8));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("EndTime")) _arraylist.Add("EndTime");
			if ( !_column_list.ContainsKey("EndTime")) _column_list.Add("EndTime","结束时间");
			if ( !_list.ContainsKey("EndTime")) _list.Add("EndTime",new EvlaRa.DataLib.CTableColumn("EndTime","","DateTime",9));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FinishTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("FinishTime")) _arraylist.Add("FinishTime");
			if ( !_column_list.ContainsKey("FinishTime")) _column_list.Add("FinishTime","终止时间");
			if ( !_list.ContainsKey("FinishTime")) _list.Add("FinishTime",new EvlaRa.DataLib.CTableColumn("FinishTime","","DateTime",10));
			
			// The reminder parameters, IsReminder through RepeatInterval, take sequence numbers 11
			// to 16 in the same order as their properties are declared.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsReminder",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("IsReminder")) _arraylist.Add("IsReminder");
			if ( !_column_list.ContainsKey("IsReminder")) _column_list.Add("IsReminder","提醒");
			if ( !_list.ContainsKey("IsReminder")) _list.Add("IsReminder",new EvlaRa.DataLib.CTableColumn("IsReminder","","Char",11));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReminderTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("ReminderTime")) _arraylist.Add("ReminderTime");
			if ( !_column_list.ContainsKey("ReminderTime")) _column_list.Add("ReminderTime","提醒时间");
			if ( !_list.ContainsKey("ReminderTime")) _list.Add("ReminderTime",new EvlaRa.DataLib.CTableColumn("ReminderTime","","DateTime",12));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReminderUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("ReminderUnit")) _arraylist.Add("ReminderUnit");
			if ( !_column_list.ContainsKey("ReminderUnit")) _column_list.Add("ReminderUnit","提醒周期单位");
			if ( !_list.ContainsKey("ReminderUnit")) _list.Add("ReminderUnit",new EvlaRa.DataLib.CTableColumn("ReminderUnit","","Int",13));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReminderCount",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("ReminderCount")) _arraylist.Add("ReminderCount");
			if ( !_column_list.ContainsKey("ReminderCount")) _column_list.Add("ReminderCount","提醒次数");
			if ( !_list.ContainsKey("ReminderCount")) _list.Add("ReminderCount",new EvlaRa.DataLib.CTableColumn("ReminderCount","","Int",14));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RepeatReminder",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("RepeatReminder")) _arraylist.Add("RepeatReminder");
			if ( !_column_list.ContainsKey("RepeatReminder")) _column_list.Add("RepeatReminder","重复提醒");
			if ( !_list.ContainsKey("RepeatReminder")) _list.Add("RepeatReminder",new EvlaRa.DataLib.CTableColumn("RepeatReminder","","Char",15));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RepeatInterval",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("RepeatInterval")) _arraylist.Add("RepeatInterval");
			if ( !_column_list.ContainsKey("RepeatInterval")) _column_list.Add("RepeatInterval","重复间隔");
			if ( !_list.ContainsKey("RepeatInterval")) _list.Add("RepeatInterval",new EvlaRa.DataLib.CTableColumn("RepeatInterval","","Int",16));
			
			// ExecStatus is a char flag, registered as SqlDbType.Char with a '0' default, and sits
			// at sequence number 17.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("ExecStatus")) _arraylist.Add("ExecStatus");
			if ( !_column_list.ContainsKey("ExecStatus")) _column_list.Add("ExecStatus","执行状态");
			if ( !_list.ContainsKey("ExecStatus")) _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",17));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("MsgColor")) _arraylist.Add("MsgColor");
			if ( !_column_list.ContainsKey("MsgColor")) _column_list.Add("MsgColor","颜色");
			if ( !_list.ContainsKey("MsgColor")) _list.Add("MsgColor",new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",18));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("MsgType")) _arraylist.Add("MsgType");
			if ( !_column_list.ContainsKey("MsgType")) _column_list.Add("MsgType","消息类型");
			if ( !_list.ContainsKey("MsgType")) _list.Add("MsgType",new EvlaRa.DataLib.CTableColumn("MsgType","","Int",19));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgTaskID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("MsgTaskID")) _arraylist.Add("MsgTaskID");
			if ( !_column_list.ContainsKey("MsgTaskID")) _column_list.Add("MsgTaskID","消息任务ID");
			if ( !_list.ContainsKey("MsgTaskID")) _list.Add("MsgTaskID",new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",20));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RepeatMsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("RepeatMsgID")) _arraylist.Add("RepeatMsgID");
			if ( !_column_list.ContainsKey("RepeatMsgID")) _column_list.Add("RepeatMsgID","定时消息ID");
			if ( !_list.ContainsKey("RepeatMsgID")) _list.Add("RepeatMsgID",new EvlaRa.DataLib.CTableColumn("RepeatMsgID","","Int",21));
			
			// CreateUser, Subject and Content are VarChar parameters numbered 22 to 24. Their
			// captions come from the Chinese labels, not the property names.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("CreateUser")) _arraylist.Add("CreateUser");
			if ( !_column_list.ContainsKey("CreateUser")) _column_list.Add("CreateUser","创建者");
			if ( !_list.ContainsKey("CreateUser")) _list.Add("CreateUser",new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",22));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Subject",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("Subject")) _arraylist.Add("Subject");
			if ( !_column_list.ContainsKey("Subject")) _column_list.Add("Subject","备注信息");
			if ( !_list.ContainsKey("Subject")) _list.Add("Subject",new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",23));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Content",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("Content")) _arraylist.Add("Content");
			if ( !_column_list.ContainsKey("Content")) _column_list.Add("Content","内容");
			if ( !_list.ContainsKey("Content")) _list.Add("Content",new EvlaRa.DataLib.CTableColumn("Content","","VarChar",24));
			
			// CreateTime is the last of the six DateTime registrations, at number 25.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if ( !_arraylist.Contains("CreateTime")) _arraylist.Add("CreateTime");
			if ( !_column_list.ContainsKey("CreateTime")) _column_list.Add("CreateTime","创建时间");
			if ( !_list.ContainsKey("CreateTime")) _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",25));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsSend",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("IsSend")) _arraylist.Add("IsSend");
			if ( !_column_list.ContainsKey("IsSend")) _column_list.Add("IsSend","发送标志");
			if ( !_list.ContainsKey("IsSend")) _list.Add("IsSend",new EvlaRa.DataLib.CTableColumn("IsSend","","Char",26));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("Status")) _arraylist.Add("Status");
			if ( !_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
			if ( !_list.ContainsKey("Status")) _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",27));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("ModuleNo")) _arraylist.Add("ModuleNo");
			if ( !_column_list.ContainsKey("ModuleNo")) _column_list.Add("ModuleNo","ModuleNo");
			if ( !_list.ContainsKey("ModuleNo")) _list.Add("ModuleNo",new EvlaRa.DataLib.CTableColumn("ModuleNo","","VarChar",28));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LocateId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("LocateId")) _arraylist.Add("LocateId");
			if ( !_column_list.ContainsKey("LocateId")) _column_list.Add("LocateId","LocateId");
			if ( !_list.ContainsKey("LocateId")) _list.Add("LocateId",new EvlaRa.DataLib.CTableColumn("LocateId","","Int",29));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ToUserList",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("ToUserList")) _arraylist.Add("ToUserList");
			if ( !_column_list.ContainsKey("ToUserList")) _column_list.Add("ToUserList","接受者列表");
			if ( !_list.ContainsKey("ToUserList")) _list.Add("ToUserList",new EvlaRa.DataLib.CTableColumn("ToUserList","","VarChar",30));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecLvl",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("ExecLvl")) _arraylist.Add("ExecLvl");
			if ( !_column_list.ContainsKey("ExecLvl")) _column_list.Add("ExecLvl","执行级别");
			if ( !_list.ContainsKey("ExecLvl")) _list.Add("ExecLvl",new EvlaRa.DataLib.CTableColumn("ExecLvl","","VarChar",31));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("ExecType")) _arraylist.Add("ExecType");
			if ( !_column_list.ContainsKey("ExecType")) _column_list.Add("ExecType","行事类别");
			if ( !_list.ContainsKey("ExecType")) _list.Add("ExecType",new EvlaRa.DataLib.CTableColumn("ExecType","","VarChar",32));
			
			// The Hashtables use their default case-sensitive key comparison, so lookups for this
			// parameter have to use the lower-case "planCharacter" exactly as written here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("planCharacter",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("planCharacter")) _arraylist.Add("planCharacter");
			if ( !_column_list.ContainsKey("planCharacter")) _column_list.Add("planCharacter","计划性质");
			if ( !_list.ContainsKey("planCharacter")) _list.Add("planCharacter",new EvlaRa.DataLib.CTableColumn("planCharacter","","VarChar",33));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FinishSerial",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("FinishSerial")) _arraylist.Add("FinishSerial");
			if ( !_column_list.ContainsKey("FinishSerial")) _column_list.Add("FinishSerial","FinishSerial");
			if ( !_list.ContainsKey("FinishSerial")) _list.Add("FinishSerial",new EvlaRa.DataLib.CTableColumn("FinishSerial","","Int",34));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoFnshSerial",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if ( !_arraylist.Contains("NoFnshSerial")) _arraylist.Add("NoFnshSerial");
			if ( !_column_list.ContainsKey("NoFnshSerial")) _column_list.Add("NoFnshSerial","NoFnshSerial");
			if ( !_list.ContainsKey("NoFnshSerial")) _list.Add("NoFnshSerial",new EvlaRa.DataLib.CTableColumn("NoFnshSerial","","Int",35));
			
			// GUID is registered as VarChar with number 36, and its caption is the name itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("GUID")) _arraylist.Add("GUID");
			if ( !_column_list.ContainsKey("GUID")) _column_list.Add("GUID","GUID");
			if ( !_list.ContainsKey("GUID")) _list.Add("GUID",new EvlaRa.DataLib.CTableColumn("GUID","","VarChar",36));
			
			// IsAssign is the last char flag, with number 37; like the other flags it defaults to
			// '0'.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAssign",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if ( !_arraylist.Contains("IsAssign")) _arraylist.Add("IsAssign");
			if ( !_column_list.ContainsKey("IsAssign")) _column_list.Add("IsAssign","是否委派");
			if ( !_list.ContainsKey("IsAssign")) _list.Add("IsAssign",new EvlaRa.DataLib.CTableColumn("IsAssign","","Char",37));
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AnnotationContent",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("AnnotationContent")) _arraylist.Add("AnnotationContent");
			if ( !_column_list.ContainsKey("AnnotationContent")) _column_list.Add("AnnotationContent","批注内容");
			if ( !_list.ContainsKey("AnnotationContent")) _list.Add("AnnotationContent",new EvlaRa.DataLib.CTableColumn("AnnotationContent","","VarChar",38));
			
			// AnnotationPer is the final registration, number 39. A parameter appended after it
			// would take 40 and needs a property, a backing field and all four registration lines,
			// kept in the same order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AnnotationPer",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if ( !_arraylist.Contains("AnnotationPer")) _arraylist.Add("AnnotationPer");
			if ( !_column_list.ContainsKey("AnnotationPer")) _column_list.Add("AnnotationPer","批注人");
			if ( !_list.ContainsKey("AnnotationPer")) _list.Add("AnnotationPer",new EvlaRa.DataLib.CTableColumn("AnnotationPer","","VarChar",39));
		}
		
		/// <summary>
		/// This is the only way to create the class from outside, since the constructor is private.
		/// It returns a new object on every call, so each caller gets its own property values and
		/// its own freshly filled _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_150072 Instance()
		{
			return new CPara_150072();
		}
	}
}
