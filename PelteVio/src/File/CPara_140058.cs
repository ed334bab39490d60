/*
 * Holds eleven input values for one database call: fileName and Summary text, opcode, custid and
 * departid, timemode and searchMode, a StartDate and EndDate, a DirID and a Kind. The private
 * constructor builds the collections held in CParaBase fields and registers every property as an
 * Input parameter in four places, with CTableColumn positions 1 to 11 in block order. Only
 * Summary, DirID and Kind get non-empty descriptions. Instance is the only way to create an
 * object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
    /** 
	  * 获取目录的文件列表参数类.
	*/
	public class CPara_140058:CParaBase
	{	
		#region 属性
        /// <summary>
        /// Text properties start as "" rather than null.
        /// </summary>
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
        /// <summary>
        /// Int properties default to 0, so timemode, searchMode, custid, departid, DirID and Kind
        /// all pass 0 when left unset.
        /// </summary>
        private int _timemode;
        public int timemode
        {
            get { return _timemode; }
            set { _timemode = value; }
        }
        private int _searchMode;
        public int searchMode
        {
            get { return _searchMode; }
            set { _searchMode = value; }
        }
        /// <summary>
        /// Lower-case custid and departid here; the strings registered below use the same spelling,
        /// so a rename has to change both places.
        /// </summary>
        private int _custid;
        public int custid
        {
            get { return _custid; }
            set { _custid = value; }
        }
        private int _departid;
        public int departid
        {
            get { return _departid; }
            set { _departid = value; }
        }
        /// <summary>
        /// Dates are held as text with the default "1999-1-1" although they are registered as
        /// SqlDbType.DateTime; StartDate and EndDate are equal until one is set.
        /// </summary>
        private string _StartDate = "1999-1-1";
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _EndDate = "1999-1-1";
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        private string _Summary = "";
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        /// <summary>
        /// DirID and Kind are plain ints with no range check in this class; their meaning is given
        /// only by the description strings registered below.
        /// </summary>
        private int _DirID;
        public int DirID
        {
            get { return _DirID; }
            set { _DirID = value; }
        }
        private int _Kind;
        public int Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, reached only through Instance. Each block adds a ParaProperty unconditionally
		/// and guards the Hashtable additions, since Hashtable.Add throws ArgumentException for a
		/// repeated key.
		/// </summary>
		private CPara_140058()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// Blocks run in the same order as the properties above, so _arraylist lists fileName
			// first and Kind eleventh, while the Hashtables keep no order.
			_propertycollection.Add(new ParaProperty("fileName",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("fileName")) { _arraylist.Add("fileName"); }
             if(!_column_list.ContainsKey("fileName")) { _column_list.Add("fileName",""); }
             if(!_list.ContainsKey("fileName")) { _list.Add("fileName",new CTableColumn("fileName","","VarChar",1)); } 
			_propertycollection.Add(new ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("opcode")) { _arraylist.Add("opcode"); }
             if(!_column_list.ContainsKey("opcode")) { _column_list.Add("opcode",""); }
             if(!_list.ContainsKey("opcode")) { _list.Add("opcode",new CTableColumn("opcode","","VarChar",2)); } 
			_propertycollection.Add(new ParaProperty("timemode",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("timemode")) { _arraylist.Add("timemode"); }
             if(!_column_list.ContainsKey("timemode")) { _column_list.Add("timemode",""); }
             if(!_list.ContainsKey("timemode")) { _list.Add("timemode",new CTableColumn("timemode","","Int",3)); } 
			_propertycollection.Add(new ParaProperty("searchMode",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("searchMode")) { _arraylist.Add("searchMode"); }
             if(!_column_list.ContainsKey("searchMode")) { _column_list.Add("searchMode",""); }
             if(!_list.ContainsKey("searchMode")) { _list.Add("searchMode",new CTableColumn("searchMode","","Int",4)); } 
			_propertycollection.Add(new ParaProperty("custid",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("custid")) { _arraylist.Add("custid"); }
             if(!_column_list.ContainsKey("custid")) { _column_list.Add("custid",""); }
             if(!_list.ContainsKey("custid")) { _list.Add("custid",new CTableColumn("custid","","Int",5)); } 
			_propertycollection.Add(new ParaProperty("departid",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("departid")) { _arraylist.Add("departid"); }
             if(!_column_list.ContainsKey("departid")) { _column_list.Add("departid",""); }
             if(!_list.ContainsKey("departid")) { _list.Add("departid",new CTableColumn("departid","","Int",6)); } 
			// StartDate and EndDate are the only DateTime registrations, and their CTableColumn
			// type text is "DateTime" to match.
			_propertycollection.Add(new ParaProperty("StartDate",ParameterDirection.Input,SqlDbType.DateTime));
             if(!_arraylist.Contains("StartDate")) { _arraylist.Add("StartDate"); }
             if(!_column_list.ContainsKey("StartDate")) { _column_list.Add("StartDate",""); }
             if(!_list.ContainsKey("StartDate")) { _list.Add("StartDate",new CTableColumn("StartDate","","DateTime",7)); } 
			_propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input,SqlDbType.DateTime));
             if(!_arraylist.Contains("EndDate")) { _arraylist.Add("EndDate"); }
             if(!_column_list.ContainsKey("EndDate")) { _column_list.Add("EndDate",""); }
             if(!_list.ContainsKey("EndDate")) { _list.Add("EndDate",new CTableColumn("EndDate","","DateTime",8)); } 
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("Summary")) { _arraylist.Add("Summary"); }
             // The descriptions for Summary, DirID and Kind are the only non-empty ones; every
             // other name maps to "" in _column_list.
             if(!_column_list.ContainsKey("Summary")) { _column_list.Add("Summary","标注"); }
             if(!_list.ContainsKey("Summary")) { _list.Add("Summary",new CTableColumn("Summary","","VarChar",9)); } 
			_propertycollection.Add(new ParaProperty("DirID",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("DirID")) { _arraylist.Add("DirID"); }
             if(!_column_list.ContainsKey("DirID")) { _column_list.Add("DirID","限定目录查询"); }
             if(!_list.ContainsKey("DirID")) { _list.Add("DirID",new CTableColumn("DirID","","Int",10)); } 
			_propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("Kind")) { _arraylist.Add("Kind"); }
             if(!_column_list.ContainsKey("Kind")) { _column_list.Add("Kind","目录类型"); }
             if(!_list.ContainsKey("Kind")) { _list.Add("Kind",new CTableColumn("Kind","","Int",11)); } 
		}
		#endregion
		
       #region 对象实例化
		/// <summary>
		/// 对象实例化
		/// </summary>
		/// <returns></returns>
		public static CPara_140058 Instance()
		{
            // Each call returns a new object with its own freshly filled collections.
            return new CPara_140058();
		}       
		#endregion
	}
}
