/*
 * Holds the input values for a parameter set of nineteen named entries, and describes each entry
 * so that base-class code in CParaBase can work from a uniform description. The private
 * constructor registers every entry in the same four steps across collections inherited from
 * CParaBase. Those steps record a ParaProperty (name, direction, SqlDbType), the name in
 * registration order, a name-to-caption pair, and a name-to-CTableColumn pair carrying the type as
 * text and a 1-based position. Callers get an object only through Instance() and then set the
 * typed properties. The only link between a property and its entry is that both carry the same
 * text, so renaming one side alone leaves them unmatched.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// Declares no collection fields of its own; _propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist are inherited, and this class only fills them and adds typed
    /// storage.
    /// </summary>
    public class CPara_10118 : CParaBase
    {
        #region 成员变量
        /// <summary>
        /// Int fields start at 0 and string fields at an empty string, so a property read before it
        /// is set returns a value rather than null.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private string _SchemeName = "";
        private string _remark = "";
        private string _users = "";
        private string _CustType = "";
        /// <summary>
        /// DateInterval and DateDelay are held as text and registered as VarChar, so any numeric
        /// meaning is left to whatever reads the string.
        /// </summary>
        private string _DateInterval = "";
        private string _DateDelay = "";
        /// <summary>
        /// Kept as a string although its entry is registered as SqlDbType.Char, the only Char entry
        /// in this set.
        /// </summary>
        private string _status = "";
        private string _UserName = "";
        private string _DateRecInteval = "";
        private string _DateSendInteval = "";
        private int _SortID;
        /// <summary>
        /// CreateTime and EditTime are strings while their entries are registered as
        /// SqlDbType.DateTime; the "1999-1-1" default gives them date-shaped text instead of an
        /// empty string.
        /// </summary>
        private string _CreateTime = "1999-1-1";
        private string _CreateOpCode = "";
        private string _EditTime = "1999-1-1";
        private string _EditOpCode = "";
        /// <summary>
        /// Unlike the string day fields above, these two day counts are plain ints and are
        /// registered as SqlDbType.Int.
        /// </summary>
        private int _NoContractDays;
        private int _NoEditDays;
        #endregion

        #region 构造函数
        /// <summary>
        /// Private, so Instance() is the only way to obtain an object.
        /// </summary>
        private CPara_10118()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            // Fresh Hashtables and a fresh ArrayList per object mean entries registered below in
            // _list, _column_list and _arraylist are not shared between instances.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int)); 
			// Each entry follows the same order: the ParaProperty added just above, then the name
			// appended to _arraylist, then the caption pair, then the CTableColumn. The Contains
			// guards add a name only once; without them, Hashtable.Add would throw on a repeated
			// key.
			if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			// For EditMode and ID the caption is the name itself; the later entries map their name
			// to a separate display caption.
			if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode");}
			// CTableColumn receives the name, an empty string, the type spelled as text to match
			// the SqlDbType above, and a position. Positions run in registration order, so
			// EditMode is 1, ID is 2 and NoEditDays is 19.
			if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode","","Int",1)); }
			
			//ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
			if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID");}
			if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID","","Int",2)); }
			
			//SchemeName
			_propertycollection.Add(new ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("SchemeName")) { _arraylist.Add("SchemeName"); }
			// SchemeName is the third registration, so it holds position 3 in _list and index 2 in
			// the zero-based _arraylist.
			if (!_column_list.ContainsKey("SchemeName")) { _column_list.Add("SchemeName", "方案名称");}
			if (!_list.ContainsKey("SchemeName")) { _list.Add("SchemeName", new CTableColumn("SchemeName","","VarChar",3)); }
			
			//remark
			_propertycollection.Add(new ParaProperty("remark",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("remark")) { _arraylist.Add("remark"); }
			if (!_column_list.ContainsKey("remark")) { _column_list.Add("remark", "备注");}
			if (!_list.ContainsKey("remark")) { _list.Add("remark", new CTableColumn("remark","","VarChar",4)); }
			
			//users
			_propertycollection.Add(new ParaProperty("users",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("users")) { _arraylist.Add("users"); }
			if (!_column_list.ContainsKey("users")) { _column_list.Add("users", "所属人员不包含");}
			if (!_list.ContainsKey("users")) { _list.Add("users", new CTableColumn("users","","VarChar",5)); }
			
			//CustType
			_propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("CustType")) { _arraylist.Add("CustType"); }
			if (!_column_list.ContainsKey("CustType")) { _column_list.Add("CustType", "客户类型");}
			if (!_list.ContainsKey("CustType")) { _list.Add("CustType", new CTableColumn("CustType","","VarChar",6)); }
			
			//DateInterval
			_propertycollection.Add(new ParaProperty("DateInterval",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("DateInterval")) { _arraylist.Add("DateInterval"); }
			if (!_column_list.ContainsKey("DateInterval")) { _column_list.Add("DateInterval", "未联系天数");}
			if (!_list.ContainsKey("DateInterval")) { _list.Add("DateInterval", new CTableColumn("DateInterval","","VarChar",7)); }
			
			//DateDelay
			_propertycollection.Add(new ParaProperty("DateDelay",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("DateDelay")) { _arraylist.Add("DateDelay"); }
			if (!_column_list.ContainsKey("DateDelay")) { _column_list.Add("DateDelay", "提前提醒天数");}
			if (!_list.ContainsKey("DateDelay")) { _list.Add("DateDelay", new CTableColumn("DateDelay","","VarChar",8)); }
			
			//status
			_propertycollection.Add(new ParaProperty("status",ParameterDirection.Input,SqlDbType.Char)); 
			if (!_arraylist.Contains("status")) { _arraylist.Add("status"); }
			if (!_column_list.ContainsKey("status")) { _column_list.Add("status", "是否启用");}
			// The type text "Char" here must stay in step with SqlDbType.Char on the ParaProperty
			// added just above.
			if (!_list.ContainsKey("status")) { _list.Add("status", new CTableColumn("status","","Char",9)); }
			
			//UserName
			_propertycollection.Add(new ParaProperty("UserName",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("UserName")) { _arraylist.Add("UserName"); }
			if (!_column_list.ContainsKey("UserName")) { _column_list.Add("UserName", "所属人员");}
			if (!_list.ContainsKey("UserName")) { _list.Add("UserName", new CTableColumn("UserName","","VarChar",10)); }
			
			//DateRecInteval
			_propertycollection.Add(new ParaProperty("DateRecInteval",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("DateRecInteval")) { _arraylist.Add("DateRecInteval"); }
			if (!_column_list.ContainsKey("DateRecInteval")) { _column_list.Add("DateRecInteval", "未收到邮件天数");}
			if (!_list.ContainsKey("DateRecInteval")) { _list.Add("DateRecInteval", new CTableColumn("DateRecInteval","","VarChar",11)); }
			
			//DateSendInteval
			_propertycollection.Add(new ParaProperty("DateSendInteval",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("DateSendInteval")) { _arraylist.Add("DateSendInteval"); }
			if (!_column_list.ContainsKey("DateSendInteval")) { _column_list.Add("DateSendInteval", "未发出邮件天数");}
			if (!_list.ContainsKey("DateSendInteval")) { _list.Add("DateSendInteval", new CTableColumn("DateSendInteval","","VarChar",12)); }
			
			//SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
			if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "序号");}
			if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID","","Int",13)); }
			
			//CreateTime
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime)); 
			if (!_arraylist.Contains("CreateTime")) { _arraylist.Add("CreateTime"); }
			if (!_column_list.ContainsKey("CreateTime")) { _column_list.Add("CreateTime", "创建时间");}
			// Registered as DateTime while the CreateTime property is a string, so the text held
			// in _CreateTime is what any conversion to a date would start from.
			if (!_list.ContainsKey("CreateTime")) { _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",14)); }
			
			//CreateOpCode
			_propertycollection.Add(new ParaProperty("CreateOpCode",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("CreateOpCode")) { _arraylist.Add("CreateOpCode"); }
			if (!_column_list.ContainsKey("CreateOpCode")) { _column_list.Add("CreateOpCode", "创建人");}
			if (!_list.ContainsKey("CreateOpCode")) { _list.Add("CreateOpCode", new CTableColumn("CreateOpCode","","VarChar",15)); }
			
			//EditTime
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime)); 
			if (!_arraylist.Contains("EditTime")) { _arraylist.Add("EditTime"); }
			if (!_column_list.ContainsKey("EditTime")) { _column_list.Add("EditTime", "最后编辑时间");}
			if (!_list.ContainsKey("EditTime")) { _list.Add("EditTime", new CTableColumn("EditTime","","DateTime",16)); }
			
			//EditOpCode
			_propertycollection.Add(new ParaProperty("EditOpCode",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("EditOpCode")) { _arraylist.Add("EditOpCode"); }
			if (!_column_list.ContainsKey("EditOpCode")) { _column_list.Add("EditOpCode", "最后编辑人");}
			if (!_list.ContainsKey("EditOpCode")) { _list.Add("EditOpCode", new CTableColumn("EditOpCode","","VarChar",17)); }
			
			//NoContractDays
			_propertycollection.Add(new ParaProperty("NoContractDays",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoContractDays")) { _arraylist.Add("NoContractDays"); }
			if (!_column_list.ContainsKey("NoContractDays")) { _column_list.Add("NoContractDays", "未签约天数");}
			// Position 18; NoContractDays and NoEditDays are the last two Int entries, after the
			// audit fields at positions 14 to 17.
			if (!_list.ContainsKey("NoContractDays")) { _list.Add("NoContractDays", new CTableColumn("NoContractDays","","Int",18)); }
			
			//NoEditDays
			_propertycollection.Add(new ParaProperty("NoEditDays",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoEditDays")) { _arraylist.Add("NoEditDays"); }
			if (!_column_list.ContainsKey("NoEditDays")) { _column_list.Add("NoEditDays", "客户未编辑天数");}
			// After this last step, _arraylist holds 19 names whose order matches positions 1 to
			// 19 in _list.
			if (!_list.ContainsKey("NoEditDays")) { _list.Add("NoEditDays", new CTableColumn("NoEditDays","","Int",19)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Builds a new object on every call rather than caching one, so property values set by
			/// one caller are never seen by another.
			/// </summary>
			public static CPara_10118 Instance()
			{
				return new CPara_10118();
			}
		#endregion
		
		#region 属性公共函数
        /// <summary>
        /// None of the properties validate their input; negative ints, empty strings and non-date
        /// text are all stored as given.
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
        
        public string SchemeName
        {
            get { return _SchemeName; }
            set { _SchemeName = value; }
        }
        
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        
        public string users
        {
            get { return _users; }
            set { _users = value; }
        }
        
        public string CustType
        {
            get { return _CustType; }
            set { _CustType = value; }
        }
        
        public string DateInterval
        {
            get { return _DateInterval; }
            set { _DateInterval = value; }
        }
        
        public string DateDelay
        {
            get { return _DateDelay; }
            set { _DateDelay = value; }
        }
        
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        
        public string DateRecInteval
        {
            get { return _DateRecInteval; }
            set { _DateRecInteval = value; }
        }
        
        public string DateSendInteval
        {
            get { return _DateSendInteval; }
            set { _DateSendInteval = value; }
        }
        
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        
        /// <summary>
        /// Accepts any string, with no check that it reads as a date, despite the DateTime
        /// registration.
        /// </summary>
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        
        public string CreateOpCode
        {
            get { return _CreateOpCode; }
            set { _CreateOpCode = value; }
        }
        
        public string EditTime
        {
            get { return _EditTime; }
            set { _EditTime = value; }
        }
        
        public string EditOpCode
        {
            get { return _EditOpCode; }
            set { _EditOpCode = value; }
        }
        
        public int NoContractDays
        {
            get { return _NoContractDays; }
            set { _NoContractDays = value; }
        }
        
        /// <summary>
        /// The last property, matching the entry registered at position 19.
        /// </summary>
        public int NoEditDays
        {
            get { return _NoEditDays; }
            set { _NoEditDays = value; }
        }
        #endregion
    }
}
