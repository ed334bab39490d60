/*
 * Holds the values for one database command as thirteen properties and registers the same thirteen
 * names in the constructor, in a fixed order. Each name is registered four ways: in
 * _propertycollection with a ParameterDirection and SqlDbType, in _arraylist, in _column_list with
 * a label, and in _list as a CTableColumn. Callers get an object only through Instance(), set the
 * properties, and pass it to code built on CParaBase. SetID is the only InputOutput parameter;
 * every other one is Input.
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Message
{
    public class CPara_150136 : EvlaRa.DataLib.CParaBase
    {
        

        /// <summary>
        /// Registered first, at position 1, as an Int input. Unlike most names here, its label in
        /// _column_list is the name itself.
        /// </summary>
        public int EditMode{
			get{
				return _EditMode;
				}
			set{
				_EditMode=value;
				}
		
		}
		private int _EditMode;

        /// <summary>
        /// This is the only property registered as ParameterDirection.InputOutput, so the command
        /// can both read its value and write one back to the parameter. Its label is "ID", not the
        /// property name.
        /// </summary>
        public int SetID
        {
            get
            {
                return _SetID;
            }
            set
            {
                _SetID = value;
            }
        }
        private int _SetID;


        public int SchemeID{
			get{
				return _SchemeID;
				}
			set{
				_SchemeID=value;
				}
		
		}
		private int _SchemeID;

        public string HolidayName{
			get{
				return _HolidayName;
				}
			set{
				_HolidayName=value;
				}
		
		}
		/// <summary>
		/// The text fields start as "", so reading one on a new object gives an empty string rather
		/// than null. The int fields start at 0.
		/// </summary>
		private string _HolidayName="";

        public int HolidayMonth{
			get{
				return _HolidayMonth;
				}
			set{
				_HolidayMonth=value;
				}
		
		}
		private int _HolidayMonth;

        public int HolidayDay{
			get{
				return _HolidayDay;
				}
			set{
				_HolidayDay=value;
				}
		
		}
		private int _HolidayDay;

        public int ForwardDays{
			get{
				return _ForwardDays;
				}
			set{
				_ForwardDays=value;
				}
		
		}
		private int _ForwardDays;

        public int Priority{
			get{
				return _Priority;
				}
			set{
				_Priority=value;
				}
		
		}
		private int _Priority;

        public string Content{
			get{
				return _Content;
				}
			set{
				_Content=value;
				}
		
		}
		private string _Content="";

        public string OpCode{
			get{
				return _OpCode;
				}
			set{
				_OpCode=value;
				}
		
		}
		private string _OpCode="";

        public string CreateTime{
			get{
				return _CreateTime;
				}
			set{
				_CreateTime=value;
				}
		
		}
		/// <summary>
		/// Although the value is held as text, it is registered below as SqlDbType.DateTime.
		/// "1999-1-1" is what this property reads until a caller sets it.
		/// </summary>
		private string _CreateTime="1999-1-1";
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }
        private int _SortID;


        public string Status{
			get{
				return _Status;
				}
			set{
				_Status=value;
				}
		
		}
		private string _Status="";
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create an object. All five
		/// collections must be assigned before the registration blocks, because each block calls
		/// methods on them and a null one would throw NullReferenceException.
		/// </summary>
		private	CPara_150136():base()
		{

			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three tables are new for every object, so their entries never carry over from
			// another object made by Instance().
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Each of the thirteen blocks follows the same pattern, which is why block order
			// matters. Moving a block changes the _arraylist order and breaks the 1-to-13 sequence
			// of positions.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "EditMode",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
				}
			// Hashtable.Add throws ArgumentException on a key that already exists. The ContainsKey
			// test prevents that, so if a name were repeated, its first entry would be kept.
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
				}
			if(!_list.ContainsKey("EditMode")){
				// The last argument counts from 1 in registration order: EditMode 1, SetID 2,
				// through Status 13. The third argument repeats the SqlDbType name as text.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SetID",			ParameterDirection.InputOutput,			SqlDbType.Int));
			if(!_arraylist.Contains("SetID")){
				_arraylist.Add("SetID");
				}
			if(!_column_list.ContainsKey("SetID")){
				_column_list.Add("SetID","ID");
				}
			if(!_list.ContainsKey("SetID")){
				_list.Add("SetID",new EvlaRa.DataLib.CTableColumn("SetID","","Int",2));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SchemeID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID")){
				_arraylist.Add("SchemeID");
				}
			if(!_column_list.ContainsKey("SchemeID")){
				_column_list.Add("SchemeID","方案ID");
				}
			if(!_list.ContainsKey("SchemeID")){
				_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "HolidayName",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("HolidayName")){
				_arraylist.Add("HolidayName");
				}
			if(!_column_list.ContainsKey("HolidayName")){
				_column_list.Add("HolidayName","节假日名称");
				}
			if(!_list.ContainsKey("HolidayName")){
				_list.Add("HolidayName",new EvlaRa.DataLib.CTableColumn("HolidayName","","VarChar",4));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "HolidayMonth",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("HolidayMonth")){
				_arraylist.Add("HolidayMonth");
				}
			if(!_column_list.ContainsKey("HolidayMonth")){
				_column_list.Add("HolidayMonth","节假日月份");
				}
			if(!_list.ContainsKey("HolidayMonth")){
				_list.Add("HolidayMonth",new EvlaRa.DataLib.CTableColumn("HolidayMonth","","Int",5));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "HolidayDay",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("HolidayDay")){
				_arraylist.Add("HolidayDay");
				}
			if(!_column_list.ContainsKey("HolidayDay")){
				_column_list.Add("HolidayDay","节假日天");
				}
			if(!_list.ContainsKey("HolidayDay")){
				_list.Add("HolidayDay",new EvlaRa.DataLib.CTableColumn("HolidayDay","","Int",6));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ForwardDays",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("ForwardDays")){
				_arraylist.Add("ForwardDays");
				}
			if(!_column_list.ContainsKey("ForwardDays")){
				_column_list.Add("ForwardDays","提前天数");
				}
			if(!_list.ContainsKey("ForwardDays")){
				_list.Add("ForwardDays",new EvlaRa.DataLib.CTableColumn("ForwardDays","","Int",7));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Priority",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("Priority")){
				_arraylist.Add("Priority");
				}
			if(!_column_list.ContainsKey("Priority")){
				_column_list.Add("Priority","优先级");
				}
			if(!_list.ContainsKey("Priority")){
				_list.Add("Priority",new EvlaRa.DataLib.CTableColumn("Priority","","Int",8));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Content",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("Content")){
				_arraylist.Add("Content");
				}
			if(!_column_list.ContainsKey("Content")){
				_column_list.Add("Content","短信内容");
				}
			if(!_list.ContainsKey("Content")){
				_list.Add("Content",new EvlaRa.DataLib.CTableColumn("Content","","VarChar",9));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpCode",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
				}
			if(!_column_list.ContainsKey("OpCode")){
				_column_list.Add("OpCode","创建人");
				}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));
				}
			// This parameter is declared DateTime even though the CreateTime property is a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CreateTime",			ParameterDirection.Input,			SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime")){
				_arraylist.Add("CreateTime");
				}
			if(!_column_list.ContainsKey("CreateTime")){
				_column_list.Add("CreateTime","创建时间");
				}
			if(!_list.ContainsKey("CreateTime")){
				_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",11));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SortID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){
				_arraylist.Add("SortID");
				}
			if(!_column_list.ContainsKey("SortID")){
				_column_list.Add("SortID","排序");
				}
			if(!_list.ContainsKey("SortID")){
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",12));
				}
			// Status is the only Char parameter here, and it takes the last position, 13.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Status",			ParameterDirection.Input,			SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
				}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
				}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",13));
				}
		}

		/// <summary>
		/// Each call builds a new object with its own tables and property values. No instance is
		/// cached.
		/// </summary>
		public static CPara_150136 Instance()
		{
			return new CPara_150136();
		}
	}
}
