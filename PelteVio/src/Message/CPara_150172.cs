/*
 * Describes the parameter set for one data operation: a settable property for each of 22 values,
 * and a constructor that registers the same 22 names, in the same order, in four collections this
 * class fills but does not declare, so they come from CParaBase. Callers get an object only
 * through Instance(), then set the properties they need. For every name the constructor adds a
 * ParaProperty with its ParameterDirection and SqlDbType, appends the name to _arraylist, maps it
 * to a caption in _column_list and stores a CTableColumn in _list. Only the matching name strings
 * tie a property to its registration, so adding, renaming or removing a value means changing both
 * together.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    /// Keeps only plain property values itself; the metadata about those values lives in the
    /// collections inherited from CParaBase.
    /// </summary>
    public class CPara_150172 : CParaBase
    {
        #region Instance
        /// <summary>
        /// The constructor is private, so this is the only way to get an instance; every call
        /// builds and registers a brand-new object, so values set on one instance are never shared
        /// with another.
        /// </summary>
        public static CPara_150172 Instance()
        {
            return new CPara_150172();
        }
        #endregion
        #region ParameterList
        /// <summary>
        /// Registered first, as an Int input, with its own name as its caption.
        /// </summary>
        private int _EditMode = 0;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ID and __ScheduleNo are the only two values here registered with
        /// ParameterDirection.InputOutput; all the others are Input.
        /// </summary>
        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// String values default to an empty string rather than null, so reading one before it is
        /// set never yields null.
        /// </summary>
        private string _ScheduleNo = "";
        public string ScheduleNo
        {
            get { return _ScheduleNo; }
            set { _ScheduleNo = value; }
        }
        private int _ScheduleType = 0;
        public int ScheduleType
        {
            get { return _ScheduleType; }
            set { _ScheduleType = value; }
        }
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private string _OpName = "";
        public string OpName
        {
            get { return _OpName; }
            set { _OpName = value; }
        }
        private string _EditOpCode = "";
        public string EditOpCode
        {
            get { return _EditOpCode; }
            set { _EditOpCode = value; }
        }
        /// <summary>
        /// Dates are kept as text, defaulting to "1999-1-1", although EditTime and CreateTime are
        /// registered with SqlDbType.DateTime; a caller assigns a string here, not a DateTime.
        /// </summary>
        private string _EditTime = "1999-1-1";
        public string EditTime
        {
            get { return _EditTime; }
            set { _EditTime = value; }
        }
        private string _CreateOpCode = "";
        public string CreateOpCode
        {
            get { return _CreateOpCode; }
            set { _CreateOpCode = value; }
        }
        private string _CreateTime = "1999-1-1";
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// FileStatus, ApproveStatus, ExecStatus and Status are stored as strings but registered as
        /// SqlDbType.Char, while OpCode, Title and the other text values are VarChar.
        /// </summary>
        private string _FileStatus = "";
        public string FileStatus
        {
            get { return _FileStatus; }
            set { _FileStatus = value; }
        }
        /// <summary>
        /// LineColor is text here and registered as VarChar.
        /// </summary>
        private string _LineColor = "";
        public string LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
        private int _FaxNum = 0;
        public int FaxNum
        {
            get { return _FaxNum; }
            set { _FaxNum = value; }
        }
        private int _IsAutoNo = 0;
        public int IsAutoNo
        {
            get { return _IsAutoNo; }
            set { _IsAutoNo = value; }
        }
        private int _ApproveFlowID = 0;
        public int ApproveFlowID
        {
            get { return _ApproveFlowID; }
            set { _ApproveFlowID = value; }
        }
        private int _ApproveLevel = 0;
        public int ApproveLevel
        {
            get { return _ApproveLevel; }
            set { _ApproveLevel = value; }
        }
        private string _ApproveStatus = "";
        public string ApproveStatus
        {
            get { return _ApproveStatus; }
            set { _ApproveStatus = value; }
        }
        private string _ExecStatus = "";
        public string ExecStatus
        {
            get { return _ExecStatus; }
            set { _ExecStatus = value; }
        }
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private string _Title = "";
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// ___ScheduleNo backs __ScheduleNo, a value with storage separate from ScheduleNo; setting
        /// one does not change the other.
        /// </summary>
        private string ___ScheduleNo = "";
        public string __ScheduleNo
        {
            get { return ___ScheduleNo; }
            set { ___ScheduleNo = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// All four collections are created fresh before any registration, so the Contains and
        /// ContainsKey checks below only ever see names this constructor has already added.
        /// </summary>
        private CPara_150172()
		{
			// ParaPropertyCollection and CQueryParaCollection come from their own Instance()
			// factories; _qurycollection is created here but nothing is added to it.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Each value gets the same block: an unguarded ParaProperty add, then three guarded
			// adds; the guards keep a repeated name from being listed twice in _arraylist and from
			// making Hashtable.Add throw ArgumentException on a duplicate key.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			    _arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode")) 
				_column_list.Add("EditMode","EditMode");
			// The last CTableColumn argument counts up by one per value in registration order, so
			// it equals the name's _arraylist index plus one, e.g. ScheduleNo is third, index 2,
			// number 3; the type text repeats the SqlDbType name used in the ParaProperty.
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			// ID's ParaProperty, added at the end of the line above, uses InputOutput rather than
			// the Input used for EditMode.
			if (!_arraylist.Contains("ID")) 
			    _arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID")) 
				_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",2));			_propertycollection.Add(new ParaProperty("ScheduleNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ScheduleNo")) 
			    _arraylist.Add("ScheduleNo");
			// _column_list maps each property name to a caption; EditMode, ID and __ScheduleNo map
			// to their own names, the others to Chinese text.
			if (!_column_list.ContainsKey("ScheduleNo")) 
				_column_list.Add("ScheduleNo","日程单号");
			if(!_list.ContainsKey("ScheduleNo"))
				_list.Add("ScheduleNo",new CTableColumn("ScheduleNo","","VarChar",3));			_propertycollection.Add(new ParaProperty("ScheduleType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ScheduleType")) 
			    _arraylist.Add("ScheduleType");
			if (!_column_list.ContainsKey("ScheduleType")) 
				_column_list.Add("ScheduleType","日程类型");
			if(!_list.ContainsKey("ScheduleType"))
				_list.Add("ScheduleType",new CTableColumn("ScheduleType","","Int",4));			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode")) 
			    _arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode")) 
				_column_list.Add("OpCode","业务员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName")) 
			    _arraylist.Add("OpName");
			if (!_column_list.ContainsKey("OpName")) 
				_column_list.Add("OpName","业务员名称");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",6));			_propertycollection.Add(new ParaProperty("EditOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("EditOpCode")) 
			    _arraylist.Add("EditOpCode");
			if (!_column_list.ContainsKey("EditOpCode")) 
				_column_list.Add("EditOpCode","最后编辑人");
			if(!_list.ContainsKey("EditOpCode"))
				_list.Add("EditOpCode",new CTableColumn("EditOpCode","","VarChar",7));			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
			// Registered as DateTime even though the property holds a string.
			if (!_arraylist.Contains("EditTime")) 
			    _arraylist.Add("EditTime");
			if (!_column_list.ContainsKey("EditTime")) 
				_column_list.Add("EditTime","最后编辑时间");
			if(!_list.ContainsKey("EditTime"))
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",8));			_propertycollection.Add(new ParaProperty("CreateOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CreateOpCode")) 
			    _arraylist.Add("CreateOpCode");
			if (!_column_list.ContainsKey("CreateOpCode")) 
				_column_list.Add("CreateOpCode","创建人");
			if(!_list.ContainsKey("CreateOpCode"))
				_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",9));			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTime")) 
			    _arraylist.Add("CreateTime");
			if (!_column_list.ContainsKey("CreateTime")) 
				_column_list.Add("CreateTime","创建时间");
			if(!_list.ContainsKey("CreateTime"))
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",10));			_propertycollection.Add(new ParaProperty("FileStatus",ParameterDirection.Input,SqlDbType.Char));
			// First of the values registered as SqlDbType.Char.
			if (!_arraylist.Contains("FileStatus")) 
			    _arraylist.Add("FileStatus");
			if (!_column_list.ContainsKey("FileStatus")) 
				_column_list.Add("FileStatus","是否有附件");
			if(!_list.ContainsKey("FileStatus"))
				_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",11));			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("LineColor")) 
			    _arraylist.Add("LineColor");
			if (!_column_list.ContainsKey("LineColor")) 
				_column_list.Add("LineColor","颜色");
			if(!_list.ContainsKey("LineColor"))
				_list.Add("LineColor",new CTableColumn("LineColor","","VarChar",12));			_propertycollection.Add(new ParaProperty("FaxNum",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FaxNum")) 
			    _arraylist.Add("FaxNum");
			if (!_column_list.ContainsKey("FaxNum")) 
				_column_list.Add("FaxNum","传真次数");
			if(!_list.ContainsKey("FaxNum"))
				_list.Add("FaxNum",new CTableColumn("FaxNum","","Int",13));			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("IsAutoNo")) 
			    _arraylist.Add("IsAutoNo");
			if (!_column_list.ContainsKey("IsAutoNo")) 
				_column_list.Add("IsAutoNo","是否自动编码");
			if(!_list.ContainsKey("IsAutoNo"))
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Int",14));			_propertycollection.Add(new ParaProperty("ApproveFlowID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ApproveFlowID")) 
			    _arraylist.Add("ApproveFlowID");
			if (!_column_list.ContainsKey("ApproveFlowID")) 
				_column_list.Add("ApproveFlowID","审批流程");
			if(!_list.ContainsKey("ApproveFlowID"))
				_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",15));			_propertycollection.Add(new ParaProperty("ApproveLevel",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ApproveLevel")) 
			    _arraylist.Add("ApproveLevel");
			if (!_column_list.ContainsKey("ApproveLevel")) 
				_column_list.Add("ApproveLevel","审批级别");
			if(!_list.ContainsKey("ApproveLevel"))
				_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",16));			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApproveStatus")) 
			    _arraylist.Add("ApproveStatus");
			if (!_column_list.ContainsKey("ApproveStatus")) 
				_column_list.Add("ApproveStatus","审批状态");
			if(!_list.ContainsKey("ApproveStatus"))
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",17));			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ExecStatus")) 
			    _arraylist.Add("ExecStatus");
			if (!_column_list.ContainsKey("ExecStatus")) 
				_column_list.Add("ExecStatus","执行状态");
			if(!_list.ContainsKey("ExecStatus"))
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",18));			_propertycollection.Add(new ParaProperty("Remark",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Remark")) 
			    _arraylist.Add("Remark");
			if (!_column_list.ContainsKey("Remark")) 
				_column_list.Add("Remark","备注");
			if(!_list.ContainsKey("Remark"))
				_list.Add("Remark",new CTableColumn("Remark","","VarChar",19));			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status")) 
			    _arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status")) 
				_column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status",new CTableColumn("Status","","Char",20));			_propertycollection.Add(new ParaProperty("Title",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Title")) 
			    _arraylist.Add("Title");
			if (!_column_list.ContainsKey("Title")) 
				_column_list.Add("Title","主题");
			if(!_list.ContainsKey("Title"))
				_list.Add("Title",new CTableColumn("Title","","VarChar",21));			_propertycollection.Add(new ParaProperty("__ScheduleNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			// __ScheduleNo is registered last, as number 22, and like ID its ParaProperty is
			// InputOutput.
			if (!_arraylist.Contains("__ScheduleNo")) 
			    _arraylist.Add("__ScheduleNo");
			if (!_column_list.ContainsKey("__ScheduleNo")) 
				_column_list.Add("__ScheduleNo","__ScheduleNo");
			// The trailing registration closes the sequence at 22, matching the count of
			// properties declared above.
			if(!_list.ContainsKey("__ScheduleNo"))
				_list.Add("__ScheduleNo",new CTableColumn("__ScheduleNo","","VarChar",22));		
        }
        #endregion
    }
}
