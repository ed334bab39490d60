/*
 * Describes the parameter set for one message record. It has twenty-three private fields, each
 * with a public get/set property, and a private constructor that registers the same twenty-three
 * names, in the same order, in collections inherited from CParaBase. For every name the
 * constructor adds a ParaProperty with a direction and SQL type, an ordered name entry, a display
 * caption and a CTableColumn that carries the type as text and a position from 1 to 23. ID is the
 * one parameter marked InputOutput, and every other one is Input. Callers get instances only
 * through Instance(), which builds a new object on every call, so each instance starts with its
 * own new Hashtables and ArrayList.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150098:CParaBase 
    {

        #region 变量

    /// <summary>
    /// Registered below as an Int input at position 1, and the default 0 is what the property
    /// returns until a caller assigns it.
    /// </summary>
    int _EditMode = 0;
    /// <summary>
    /// This is the only field whose parameter is registered as InputOutput, so under
    /// ParameterDirection its value is sent in and can also be written back after the command runs.
    /// </summary>
    int _ID = 0;
    int _MsgID = 0;
    int _ParentID = 0;
    string _ToUser = "";
    /// <summary>
    /// Held as a string but registered with SqlDbType.Char, while IsSend below uses a C# char for
    /// the same SQL type.
    /// </summary>
    string _IsRead = "";
    /// <summary>
    /// Date values in this class are kept as strings that start as "1999-1-1", but their parameters
    /// are registered as SqlDbType.DateTime, and the setter stores whatever string it is given
    /// without parsing it.
    /// </summary>
    string _ReadTime = "1999-1-1";
    int _MsgColor = 0;
    int _MsgType = 0;
    int _MsgTaskID = 0;
    int _LocateId = 0;
    int _RepeatMsgID = 0;
    string _CreateUser = "";
    string _Subject = "";
    string _Content = "";
    string _CreateTime = "1999-1-1";
    /// <summary>
    /// Starts as the character '0' rather than the char default '\0', and is registered as
    /// SqlDbType.Char.
    /// </summary>
    char _IsSend = '0';
    string _ToUserList = "";
    int _ModuleNo = 0;
    string _RemindTime = "1999-1-1";
    int _TaskID = 0;
    string _LocateStr = "";
    string _RemindCheck = "";
	#endregion

    #region 属性
    /// <summary>
    /// Each property passes straight through to its backing field with no validation, so a null
    /// string can be assigned and is returned as it is.
    /// </summary>
    public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
    public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
    public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
    public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
    public string ToUser
        {
            get { return _ToUser; }
            set { _ToUser = value; }
        }
    public string IsRead
        {
            get { return _IsRead; }
            set { _IsRead = value; }
        }
    public string ReadTime
        {
            get { return _ReadTime; }
            set { _ReadTime = value; }
        }
    public int MsgColor
        {
            get { return _MsgColor; }
            set { _MsgColor = value; }
        }
    public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
    public int MsgTaskID
        {
            get { return _MsgTaskID; }
            set { _MsgTaskID = value; }
        }
    public int LocateId
        {
            get { return _LocateId; }
            set { _LocateId = value; }
        }
    public int RepeatMsgID
        {
            get { return _RepeatMsgID; }
            set { _RepeatMsgID = value; }
        }
    public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
    public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }
    public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
    public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
    /// <summary>
    /// The only property typed as char, and it maps to a Char parameter at position 17.
    /// </summary>
    public char IsSend
        {
            get { return _IsSend; }
            set { _IsSend = value; }
        }
    public string ToUserList
        {
            get { return _ToUserList; }
            set { _ToUserList = value; }
        }
    public int ModuleNo
        {
            get { return _ModuleNo; }
            set { _ModuleNo = value; }
        }
    public string RemindTime
        {
            get { return _RemindTime; }
            set { _RemindTime = value; }
        }
    public int TaskID
        {
            get { return _TaskID; }
            set { _TaskID = value; }
        }
    public string LocateStr
        {
            get { return _LocateStr; }
            set { _LocateStr = value; }
        }
    public string RemindCheck
        {
            get { return _RemindCheck; }
            set { _RemindCheck = value; }
        }
	#endregion

		#region Class Construct

		/// <summary>
		/// Being private, this constructor can be reached only through Instance(). It fills the
		/// inherited collections with one registration block per field, in declaration order.
		/// </summary>
		private CPara_150098()
		{
		    // Both objects come from their own Instance() factories rather than from new, and are
		    // assigned to fields inherited from CParaBase.
		    _propertycollection  =  ParaPropertyCollection.Instance();
		    _qurycollection      =  CQueryParaCollection.Instance();		    
            // Three stores are filled below: _list maps a name to its CTableColumn, _column_list
            // maps a name to its caption, and _arraylist keeps the names in insertion order.
            _list                =  new Hashtable();			
            _column_list         =  new Hashtable();
            _arraylist           =  new ArrayList();
            // Every block follows the same four steps: add the ParaProperty, then add the name,
            // caption and CTableColumn behind guards. The ParaProperty registration itself has no
            // duplicate check.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
             // ArrayList.Contains keeps the same name from appearing twice in the ordered list.
             if (!_arraylist.Contains("EditMode"))
            {
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so the ContainsKey guard
			// keeps a repeated name from aborting construction.
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if (!_list.ContainsKey("EditMode"))
            {
	            // The arguments are the column name, an empty string, the SQL type spelled as text
	            // to match the SqlDbType above, and the one-based position, here 1.
	            _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		    }
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
             if (!_arraylist.Contains("ID"))
            {
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				// ID is given an empty caption, while most other fields get descriptive text.
				_column_list.Add("ID","");
			}
			if (!_list.ContainsKey("ID"))
            {
	            _list.Add("ID",new CTableColumn("ID","","Int",2));
		    }
            // Integer fields such as MsgID and ParentID register SqlDbType.Int with the type text
            // "Int", and each takes the next position in sequence.
            _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgID"))
            {
				_arraylist.Add("MsgID");
			}
			if (!_column_list.ContainsKey("MsgID"))
			{
				_column_list.Add("MsgID","正文ID");
			}
			if (!_list.ContainsKey("MsgID"))
            {
	            _list.Add("MsgID",new CTableColumn("MsgID","","Int",3));
		    }
            _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("ParentID"))
            {
				_arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","父节点");
			}
			if (!_list.ContainsKey("ParentID"))
            {
	            _list.Add("ParentID",new CTableColumn("ParentID","","Int",4));
		    }
            // String fields such as ToUser, CreateUser, Subject and Content are registered as
            // SqlDbType.VarChar with the type text "VarChar", and no length is passed at
            // registration.
            _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("ToUser"))
            {
				_arraylist.Add("ToUser");
			}
			if (!_column_list.ContainsKey("ToUser"))
			{
				_column_list.Add("ToUser","接收者");
			}
			if (!_list.ContainsKey("ToUser"))
            {
	            _list.Add("ToUser",new CTableColumn("ToUser","","VarChar",5));
		    }
            // Paired with the string field IsRead, and the CTableColumn type text "Char" repeats
            // SqlDbType.Char.
            _propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input,SqlDbType.Char));
             if (!_arraylist.Contains("IsRead"))
            {
				_arraylist.Add("IsRead");
			}
			if (!_column_list.ContainsKey("IsRead"))
			{
				_column_list.Add("IsRead","阅读标志");
			}
			if (!_list.ContainsKey("IsRead"))
            {
	            _list.Add("IsRead",new CTableColumn("IsRead","","Char",6));
		    }
            // This is the first DateTime registration. ReadTime, CreateTime and RemindTime all
            // follow the same pattern, at positions 7, 16 and 20.
            _propertycollection.Add(new ParaProperty("ReadTime",ParameterDirection.Input,SqlDbType.DateTime));
             if (!_arraylist.Contains("ReadTime"))
            {
				_arraylist.Add("ReadTime");
			}
			if (!_column_list.ContainsKey("ReadTime"))
			{
				_column_list.Add("ReadTime","阅读时间");
			}
			if (!_list.ContainsKey("ReadTime"))
            {
	            _list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",7));
		    }
            _propertycollection.Add(new ParaProperty("MsgColor",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgColor"))
            {
				_arraylist.Add("MsgColor");
			}
			if (!_column_list.ContainsKey("MsgColor"))
			{
				_column_list.Add("MsgColor","颜色");
			}
			if (!_list.ContainsKey("MsgColor"))
            {
	            _list.Add("MsgColor",new CTableColumn("MsgColor","","Int",8));
		    }
            _propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgType"))
            {
				_arraylist.Add("MsgType");
			}
			if (!_column_list.ContainsKey("MsgType"))
			{
				_column_list.Add("MsgType","消息类型");
			}
			if (!_list.ContainsKey("MsgType"))
            {
	            _list.Add("MsgType",new CTableColumn("MsgType","","Int",9));
		    }
            _propertycollection.Add(new ParaProperty("MsgTaskID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgTaskID"))
            {
				_arraylist.Add("MsgTaskID");
			}
			if (!_column_list.ContainsKey("MsgTaskID"))
			{
				_column_list.Add("MsgTaskID","消息任务ID");
			}
			if (!_list.ContainsKey("MsgTaskID"))
            {
	            _list.Add("MsgTaskID",new CTableColumn("MsgTaskID","","Int",10));
		    }
            _propertycollection.Add(new ParaProperty("LocateId",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("LocateId"))
            {
				_arraylist.Add("LocateId");
			}
			if (!_column_list.ContainsKey("LocateId"))
			{
				_column_list.Add("LocateId","来源ID");
			}
			if (!_list.ContainsKey("LocateId"))
            {
	            _list.Add("LocateId",new CTableColumn("LocateId","","Int",11));
		    }
            _propertycollection.Add(new ParaProperty("RepeatMsgID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("RepeatMsgID"))
            {
				_arraylist.Add("RepeatMsgID");
			}
			if (!_column_list.ContainsKey("RepeatMsgID"))
			{
				_column_list.Add("RepeatMsgID","定时消息ID");
			}
			if (!_list.ContainsKey("RepeatMsgID"))
            {
	            _list.Add("RepeatMsgID",new CTableColumn("RepeatMsgID","","Int",12));
		    }
            _propertycollection.Add(new ParaProperty("CreateUser",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("CreateUser"))
            {
				_arraylist.Add("CreateUser");
			}
			if (!_column_list.ContainsKey("CreateUser"))
			{
				_column_list.Add("CreateUser","创建者");
			}
			if (!_list.ContainsKey("CreateUser"))
            {
	            _list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",13));
		    }
            _propertycollection.Add(new ParaProperty("Subject",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("Subject"))
            {
				_arraylist.Add("Subject");
			}
			if (!_column_list.ContainsKey("Subject"))
			{
				_column_list.Add("Subject","主题");
			}
			if (!_list.ContainsKey("Subject"))
            {
	            _list.Add("Subject",new CTableColumn("Subject","","VarChar",14));
		    }
            _propertycollection.Add(new ParaProperty("Content",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("Content"))
            {
				_arraylist.Add("Content");
			}
			if (!_column_list.ContainsKey("Content"))
			{
				_column_list.Add("Content","内容");
			}
			if (!_list.ContainsKey("Content"))
            {
	            _list.Add("Content",new CTableColumn("Content","","VarChar",15));
		    }
            _propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
             if (!_arraylist.Contains("CreateTime"))
            {
				_arraylist.Add("CreateTime");
			}
			if (!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if (!_list.ContainsKey("CreateTime"))
            {
	            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",16));
		    }
            _propertycollection.Add(new ParaProperty("IsSend",ParameterDirection.Input,SqlDbType.Char));
             if (!_arraylist.Contains("IsSend"))
            {
				_arraylist.Add("IsSend");
			}
			if (!_column_list.ContainsKey("IsSend"))
			{
				_column_list.Add("IsSend","发送标志");
			}
			if (!_list.ContainsKey("IsSend"))
            {
	            _list.Add("IsSend",new CTableColumn("IsSend","","Char",17));
		    }
            _propertycollection.Add(new ParaProperty("ToUserList",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("ToUserList"))
            {
				_arraylist.Add("ToUserList");
			}
			if (!_column_list.ContainsKey("ToUserList"))
			{
				// ToUserList and ModuleNo use their own name as their caption instead of
				// descriptive text.
				_column_list.Add("ToUserList","ToUserList");
			}
			if (!_list.ContainsKey("ToUserList"))
            {
	            _list.Add("ToUserList",new CTableColumn("ToUserList","","VarChar",18));
		    }
            _propertycollection.Add(new ParaProperty("ModuleNo",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("ModuleNo"))
            {
				_arraylist.Add("ModuleNo");
			}
			if (!_column_list.ContainsKey("ModuleNo"))
			{
				_column_list.Add("ModuleNo","ModuleNo");
			}
			if (!_list.ContainsKey("ModuleNo"))
            {
	            _list.Add("ModuleNo",new CTableColumn("ModuleNo","","Int",19));
		    }
            // RemindTime is also a parameter of CPara_150100, where it is registered as DateTime
            // with the same caption text but at position 3.
            _propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,SqlDbType.DateTime));
             if (!_arraylist.Contains("RemindTime"))
            {
				_arraylist.Add("RemindTime");
			}
			if (!_column_list.ContainsKey("RemindTime"))
			{
				_column_list.Add("RemindTime","提醒时间");
			}
			if (!_list.ContainsKey("RemindTime"))
            {
	            _list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",20));
		    }
            _propertycollection.Add(new ParaProperty("TaskID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("TaskID"))
            {
				_arraylist.Add("TaskID");
			}
			if (!_column_list.ContainsKey("TaskID"))
			{
				_column_list.Add("TaskID","消息任务ID");
			}
			if (!_list.ContainsKey("TaskID"))
            {
	            _list.Add("TaskID",new CTableColumn("TaskID","","Int",21));
		    }
            _propertycollection.Add(new ParaProperty("LocateStr",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("LocateStr"))
            {
				_arraylist.Add("LocateStr");
			}
			if (!_column_list.ContainsKey("LocateStr"))
			{
				_column_list.Add("LocateStr","来源定位");
			}
			if (!_list.ContainsKey("LocateStr"))
            {
	            _list.Add("LocateStr",new CTableColumn("LocateStr","","VarChar",22));
		    }
            // This is the last registration. RemindCheck ends at position 23, matching the
            // twenty-three fields declared above, so the positions in this class run from 1 to 23
            // without gaps.
            _propertycollection.Add(new ParaProperty("RemindCheck",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("RemindCheck"))
            {
				_arraylist.Add("RemindCheck");
			}
			if (!_column_list.ContainsKey("RemindCheck"))
			{
				_column_list.Add("RemindCheck","提醒检查");
			}
			if (!_list.ContainsKey("RemindCheck"))
            {
	            _list.Add("RemindCheck",new CTableColumn("RemindCheck","","VarChar",23));
		    }
             
		}
		#endregion

		#region Instance
		/// <summary>
		/// Instance初始化实例
		/// </summary>
		/// <returns>
		/// CPara_150098
		/// </returns>
		public static CPara_150098 Instance()
		{
			// Returns a new object on every call, so callers never share the Hashtables and
			// ArrayList created in the constructor.
			return new CPara_150098();
		}
		#endregion
		
    }
		
}
