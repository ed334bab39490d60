/*
 * Describes the eight parameters of one table row: EditMode, ID, Year, Date, Kind, Remarks, SortID
 * and Status, each held as a plain get/set property. Outside code creates an object only through
 * Instance(), which runs the private constructor. The constructor assigns five collections
 * inherited from CParaBase and fills four of them, one parameter at a time and in the same order.
 * Those four are a ParaProperty giving name, direction and SqlDbType, the ordered name list, a
 * name-to-caption table and a name-to-CTableColumn table.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;
    /// <summary>
    ///CPara_250205 我设计的表 。
    /// </summary>


    public class CPara_250205 : CParaBase
    {
        #region Public Property	/*参数属性区*/
        /// <summary>
        /// EditMode is registered first as an Int input, with its own name as its caption; its
        /// value starts at 0.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get{ return _EditMode;} 
            set{ _EditMode = value;} 
        }
        /// <summary>
        /// ID is the only parameter registered as InputOutput, so its value can be sent in and read
        /// back after the command runs.
        /// </summary>
        private int _ID;
        public int ID
        {
            get{ return _ID;} 
            set{ _ID = value;} 
        }
        private int _Year;
        public int Year
        {
            get{ return _Year;} 
            set{ _Year = value;} 
        }
        /// <summary>
        /// Date holds text with a preset default, even though its parameter and its CTableColumn
        /// entry are both typed DateTime.
        /// </summary>
        private string _Date = "1999-1-1";
        public string Date
        {
            get{ return _Date;} 
            set{ _Date = value;} 
        }
        /// <summary>
        /// Kind, Remarks and Status start as empty strings rather than null; Kind and Status are
        /// registered as Char, Remarks as VarChar.
        /// </summary>
        private string _Kind = "";
        public string Kind
        {
            get{ return _Kind;} 
            set{ _Kind = value;} 
        }
        private string _Remarks = "";
        public string Remarks
        {
            get{ return _Remarks;} 
            set{ _Remarks = value;} 
        }
        private int _SortID;
        public int SortID
        {
            get{ return _SortID;} 
            set{ _SortID = value;} 
        }
        private string _Status = "";
        public string Status
        {
            get{ return _Status;} 
            set{ _Status = value;} 
        }
        #endregion


		/*构造参数区*/
        private CPara_250205()
        {
            // _qurycollection is only assigned here and gets no entries in this constructor.
            _propertycollection     = ParaPropertyCollection.Instance();
            _qurycollection         = CQueryParaCollection.Instance();
            _list                   = new Hashtable();
            
            _column_list            = new Hashtable();
            _arraylist              = new ArrayList();
			
			//EditMode,
            _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Each Contains or ContainsKey guard keeps a name from being entered twice;
			// Hashtable.Add throws ArgumentException on a duplicate key, so without the guards a
			// repeated name would make the constructor throw.
			if (!this._arraylist.Contains("EditMode"))
            { this._arraylist.Add("EditMode") ;}
            if (!_column_list.ContainsKey("EditMode"))
            { _column_list.Add("EditMode", "EditMode"); }
            // The last CTableColumn argument is one more than the name's index in _arraylist:
            // EditMode 1, ID 2, through Status 8. Inserting a parameter in the middle means
            // renumbering the ones after it to keep that match.
            if (!_list.ContainsKey("EditMode"))
            { _list.Add("EditMode", new CTableColumn("EditMode","","Int",1)); }		
			//ID,
            _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ID"))
            { this._arraylist.Add("ID") ;}
            if (!_column_list.ContainsKey("ID"))
            { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID"))
            { _list.Add("ID", new CTableColumn("ID","","Int",2)); }		
			//Year,
            _propertycollection.Add(new ParaProperty("Year",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("Year"))
            { this._arraylist.Add("Year") ;}
            // Year and the parameters after it get Chinese captions (年份 is "year"), while EditMode
            // and ID use their own names.
            if (!_column_list.ContainsKey("Year"))
            { _column_list.Add("Year", "年份"); }
            if (!_list.ContainsKey("Year"))
            { _list.Add("Year", new CTableColumn("Year","","Int",3)); }		
			//Date,
            _propertycollection.Add(new ParaProperty("Date",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!this._arraylist.Contains("Date"))
            { this._arraylist.Add("Date") ;}
            if (!_column_list.ContainsKey("Date"))
            { _column_list.Add("Date", "日期"); }
            if (!_list.ContainsKey("Date"))
            { _list.Add("Date", new CTableColumn("Date","","DateTime",4)); }		
			//Kind,
            _propertycollection.Add(new ParaProperty("Kind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("Kind"))
            { this._arraylist.Add("Kind") ;}
            if (!_column_list.ContainsKey("Kind"))
            { _column_list.Add("Kind", "类型"); }
            if (!_list.ContainsKey("Kind"))
            { _list.Add("Kind", new CTableColumn("Kind","","Char",5)); }		
			//Remarks,
            _propertycollection.Add(new ParaProperty("Remarks",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Remarks"))
            { this._arraylist.Add("Remarks") ;}
            if (!_column_list.ContainsKey("Remarks"))
            { _column_list.Add("Remarks", "备注"); }
            if (!_list.ContainsKey("Remarks"))
            { _list.Add("Remarks", new CTableColumn("Remarks","","VarChar",6)); }		
			//SortID,
            _propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SortID"))
            { this._arraylist.Add("SortID") ;}
            if (!_column_list.ContainsKey("SortID"))
            { _column_list.Add("SortID", "排序"); }
            if (!_list.ContainsKey("SortID"))
            { _list.Add("SortID", new CTableColumn("SortID","","Int",7)); }		
			//Status,
            _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("Status"))
            { this._arraylist.Add("Status") ;}
            if (!_column_list.ContainsKey("Status"))
            { _column_list.Add("Status", "状态"); }
            if (!_list.ContainsKey("Status"))
            { _list.Add("Status", new CTableColumn("Status","","Char",8)); }		
        }

        /// <summary>
        ///返回实例（公用类构造函数）
        /// </summary>
        /// <returns></returns>
        public static CPara_250205 Instance()
        {
             // Builds a new object on every call, so each caller gets its own property values and
             // its own freshly filled name tables.
             return new CPara_250205();
        }
    }

}
