/*
 * Describes the parameter set for a second data operation with 11 values, each a settable property
 * registered by the constructor in the same four CParaBase collections, in declaration order and
 * numbered 1 to 11. Every value is registered as ParameterDirection.Input, so none carries
 * InputOutput. Instance() is the only way to build one and always returns a new object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    /// Holds nothing beyond plain property values; the registration data goes into the inherited
    /// collections.
    /// </summary>
    public class CPara_150173 : CParaBase
    {
        #region Instance
        /// <summary>
        /// Private constructor means every instance comes from here, each freshly registered.
        /// </summary>
        public static CPara_150173 Instance()
        {
            return new CPara_150173();
        }
        #endregion
        #region ParameterList
        private int _EditMode = 0;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ScheduleDetailID and ScheduleID are both plain Int inputs; neither is registered as
        /// InputOutput.
        /// </summary>
        private int _ScheduleDetailID = 0;
        public int ScheduleDetailID
        {
            get { return _ScheduleDetailID; }
            set { _ScheduleDetailID = value; }
        }
        private int _ScheduleID = 0;
        public int ScheduleID
        {
            get { return _ScheduleID; }
            set { _ScheduleID = value; }
        }
        private string _ProjName = "";
        public string ProjName
        {
            get { return _ProjName; }
            set { _ProjName = value; }
        }
        /// <summary>
        /// StartTime and EndTime default to the text "1999-1-1" and are strings here, though
        /// registered as SqlDbType.DateTime.
        /// </summary>
        private string _StartTime = "1999-1-1";
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private string _EndTime = "1999-1-1";
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private string _Aim = "";
        public string Aim
        {
            get { return _Aim; }
            set { _Aim = value; }
        }
        private string _DelayedReason = "";
        public string DelayedReason
        {
            get { return _DelayedReason; }
            set { _DelayedReason = value; }
        }
        /// <summary>
        /// Complete is an int, registered as Int, defaulting to 0.
        /// </summary>
        private int _Complete = 0;
        public int Complete
        {
            get { return _Complete; }
            set { _Complete = value; }
        }
        /// <summary>
        /// LineColor is an int here and registered as Int.
        /// </summary>
        private int _LineColor = 0;
        public int LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
        /// <summary>
        /// Status is a string registered as SqlDbType.Char.
        /// </summary>
        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Creates the collections before filling them, so each guarded add sees only names
        /// registered earlier in this constructor.
        /// </summary>
        private CPara_150173()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Same block per value: unguarded ParaProperty add, then guarded adds to _arraylist,
			// _column_list and _list that skip a name already present.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			    _arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode")) 
				_column_list.Add("EditMode","EditMode");
			// The CTableColumn number tracks registration order, e.g. ScheduleID is third and gets
			// 3; inserting a value means renumbering those after it.
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));			_propertycollection.Add(new ParaProperty("ScheduleDetailID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ScheduleDetailID")) 
			    _arraylist.Add("ScheduleDetailID");
			if (!_column_list.ContainsKey("ScheduleDetailID")) 
				_column_list.Add("ScheduleDetailID","明细ID");
			if(!_list.ContainsKey("ScheduleDetailID"))
				_list.Add("ScheduleDetailID",new CTableColumn("ScheduleDetailID","","Int",2));			_propertycollection.Add(new ParaProperty("ScheduleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ScheduleID")) 
			    _arraylist.Add("ScheduleID");
			if (!_column_list.ContainsKey("ScheduleID")) 
				_column_list.Add("ScheduleID","日程ID");
			if(!_list.ContainsKey("ScheduleID"))
				_list.Add("ScheduleID",new CTableColumn("ScheduleID","","Int",3));			_propertycollection.Add(new ParaProperty("ProjName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ProjName")) 
			    _arraylist.Add("ProjName");
			if (!_column_list.ContainsKey("ProjName")) 
				_column_list.Add("ProjName","项目名称");
			if(!_list.ContainsKey("ProjName"))
				_list.Add("ProjName",new CTableColumn("ProjName","","VarChar",4));			_propertycollection.Add(new ParaProperty("StartTime",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("StartTime")) 
			    _arraylist.Add("StartTime");
			if (!_column_list.ContainsKey("StartTime")) 
				_column_list.Add("StartTime","开始时间");
			if(!_list.ContainsKey("StartTime"))
				_list.Add("StartTime",new CTableColumn("StartTime","","DateTime",5));			_propertycollection.Add(new ParaProperty("EndTime",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("EndTime")) 
			    _arraylist.Add("EndTime");
			if (!_column_list.ContainsKey("EndTime")) 
				_column_list.Add("EndTime","结束时间");
			if(!_list.ContainsKey("EndTime"))
				_list.Add("EndTime",new CTableColumn("EndTime","","DateTime",6));			_propertycollection.Add(new ParaProperty("Aim",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Aim")) 
			    _arraylist.Add("Aim");
			if (!_column_list.ContainsKey("Aim")) 
				_column_list.Add("Aim","预计目标");
			if(!_list.ContainsKey("Aim"))
				_list.Add("Aim",new CTableColumn("Aim","","VarChar",7));			_propertycollection.Add(new ParaProperty("DelayedReason",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("DelayedReason")) 
			    _arraylist.Add("DelayedReason");
			if (!_column_list.ContainsKey("DelayedReason")) 
				_column_list.Add("DelayedReason","延时原因");
			if(!_list.ContainsKey("DelayedReason"))
				_list.Add("DelayedReason",new CTableColumn("DelayedReason","","VarChar",8));			_propertycollection.Add(new ParaProperty("Complete",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("Complete")) 
			    _arraylist.Add("Complete");
			if (!_column_list.ContainsKey("Complete")) 
				_column_list.Add("Complete","是否完成");
			if(!_list.ContainsKey("Complete"))
				_list.Add("Complete",new CTableColumn("Complete","","Int",9));			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("LineColor")) 
			    _arraylist.Add("LineColor");
			if (!_column_list.ContainsKey("LineColor")) 
				_column_list.Add("LineColor","颜色");
			if(!_list.ContainsKey("LineColor"))
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",10));			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status")) 
			    _arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status")) 
				_column_list.Add("Status","状态");
			// Status closes the list as number 11, matching the 11 properties.
			if(!_list.ContainsKey("Status"))
				_list.Add("Status",new CTableColumn("Status","","Char",11));		
        }
        #endregion
    }
}
