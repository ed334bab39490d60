/*
 * Carries search settings for one database call: a fileName, opcode, custID and DepartID, a
 * searchMode and timeMode, and a start and end date. The private constructor builds the
 * collections held in CParaBase fields and registers all eight properties as Input parameters,
 * each as a ParaProperty, in an ordered name list, a description table and a CTableColumn table.
 * Instance returns a fresh object, after which the caller assigns the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
    /** 
	  * 树型目录的文件搜索参数类.
	*/
	public class CPara_140057:CParaBase
	{	
		#region 属性
        /// <summary>
        /// timeMode and searchMode start at 0, while the descriptions registered for them list only
        /// the codes 1, 2 and 3, so an object left unset passes 0, which is none of the listed
        /// codes.
        /// </summary>
        private int _timeMode;
        public int timeMode
        {
            get { return _timeMode; }
            set { _timeMode = value; }
        }
        private string _fileName = "";
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        private string _opcode = "";
        public string opcode
        {
            get { return _opcode; }
            set { _opcode = value; }
        }
        private int _custID;
        public int custID
        {
            get { return _custID; }
            set { _custID = value; }
        }
        private int _searchMode;
        public int searchMode
        {
            get { return _searchMode; }
            set { _searchMode = value; }
        }
        /// <summary>
        /// The dates are held as text with the default "1999-1-1" even though they are registered
        /// with SqlDbType.DateTime below; start and end hold equal values until one is changed.
        /// </summary>
        private string _startdate = "1999-1-1";
        public string startdate
        {
            get { return _startdate; }
            set { _startdate = value; }
        }
        private string _enddate = "1999-1-1";
        public string enddate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }
        private int _DepartID;
        public int DepartID
        {
            get { return _DepartID; }
            set { _DepartID = value; }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so creation goes through Instance. Each guard skips a name already present,
		/// since Hashtable.Add throws ArgumentException on a repeated key.
		/// </summary>
		private CPara_140057()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// _arraylist records registration order, timeMode first and DepartID last; the
			// Hashtables keep no order of their own.
			_propertycollection.Add(new ParaProperty("timeMode",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("timeMode")) { _arraylist.Add("timeMode"); }
             // This description and the one for searchMode spell out numeric codes as text; they
             // are only stored as strings, and nothing in this class checks the property values
             // against them.
             if(!_column_list.ContainsKey("timeMode")) { _column_list.Add("timeMode","1开始，2结束，3开始结束"); }
             if(!_list.ContainsKey("timeMode")) { _list.Add("timeMode",new CTableColumn("timeMode","","Int",2)); } 
			_propertycollection.Add(new ParaProperty("fileName",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("fileName")) { _arraylist.Add("fileName"); }
             if(!_column_list.ContainsKey("fileName")) { _column_list.Add("fileName",""); }
             if(!_list.ContainsKey("fileName")) { _list.Add("fileName",new CTableColumn("fileName","","VarChar",2)); } 
			_propertycollection.Add(new ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("opcode")) { _arraylist.Add("opcode"); }
             if(!_column_list.ContainsKey("opcode")) { _column_list.Add("opcode",""); }
             if(!_list.ContainsKey("opcode")) { _list.Add("opcode",new CTableColumn("opcode","","VarChar",3)); } 
			_propertycollection.Add(new ParaProperty("custID",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("custID")) { _arraylist.Add("custID"); }
             if(!_column_list.ContainsKey("custID")) { _column_list.Add("custID",""); }
             if(!_list.ContainsKey("custID")) { _list.Add("custID",new CTableColumn("custID","","Int",4)); } 
			_propertycollection.Add(new ParaProperty("searchMode",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("searchMode")) { _arraylist.Add("searchMode"); }
             if(!_column_list.ContainsKey("searchMode")) { _column_list.Add("searchMode","1文件夹，2文件,3,文件夹+文件"); }
             if(!_list.ContainsKey("searchMode")) { _list.Add("searchMode",new CTableColumn("searchMode","","Int",5)); } 
			// startdate and enddate are the only DateTime registrations here, and their
			// CTableColumn entries carry the same type as the text "DateTime".
			_propertycollection.Add(new ParaProperty("startdate",ParameterDirection.Input,SqlDbType.DateTime));
             if(!_arraylist.Contains("startdate")) { _arraylist.Add("startdate"); }
             if(!_column_list.ContainsKey("startdate")) { _column_list.Add("startdate",""); }
             if(!_list.ContainsKey("startdate")) { _list.Add("startdate",new CTableColumn("startdate","","DateTime",6)); } 
			_propertycollection.Add(new ParaProperty("enddate",ParameterDirection.Input,SqlDbType.DateTime));
             if(!_arraylist.Contains("enddate")) { _arraylist.Add("enddate"); }
             if(!_column_list.ContainsKey("enddate")) { _column_list.Add("enddate",""); }
             if(!_list.ContainsKey("enddate")) { _list.Add("enddate",new CTableColumn("enddate","","DateTime",7)); } 
			_propertycollection.Add(new ParaProperty("DepartID",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("DepartID")) { _arraylist.Add("DepartID"); }
             if(!_column_list.ContainsKey("DepartID")) { _column_list.Add("DepartID",""); }
             if(!_list.ContainsKey("DepartID")) { _list.Add("DepartID",new CTableColumn("DepartID","","Int",8)); } 
		}
		#endregion
		
       #region 对象实例化
		/// <summary>
		/// 对象实例化
		/// </summary>
		/// <returns></returns>
		public static CPara_140057 Instance()
		{
            // Each call builds and registers a new object.
            return new CPara_140057();
		}       
		#endregion
	}
}
