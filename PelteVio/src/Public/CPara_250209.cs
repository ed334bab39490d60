/*
 * Describes the nineteen parameters of one filter-field row. Beside EditMode and ID, the row holds
 * IsSelect, BillID, a field's name, caption and type, filter, statistic and summary settings,
 * status, virtual and join settings, dictionary settings and SelectMode. Outside code gets an
 * object only from Instance(), which runs the private constructor. The constructor assigns five
 * collections inherited from CParaBase and registers each parameter in four of them in one fixed
 * order. Each parameter gets a ParaProperty with name, direction and SqlDbType, an entry in the
 * ordered name list, a caption in _column_list and a CTableColumn in _list. Nine are Int, six
 * VarChar and four Char.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;
    /// <summary>
    ///CPara_250209 流程项目筛选字段存储表。
    /// </summary>


    public class CPara_250209 : CParaBase
    {
        #region Public Property	/*参数属性区*/
        /// <summary>
        /// EditMode is registered first, as an Int input whose caption is its own name; its value
        /// starts at 0.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get{ return _EditMode;} 
            set{ _EditMode = value;} 
        }
        /// <summary>
        /// IsSelect is an Int input placed second, ahead of ID, so ID is third here rather than
        /// second.
        /// </summary>
        private int _IsSelect;
        public int IsSelect
        {
            get{ return _IsSelect;} 
            set{ _IsSelect = value;} 
        }
        /// <summary>
        /// ID is the only InputOutput parameter, so its value can be sent in and read back after
        /// the command runs.
        /// </summary>
        private int _ID;
        public int ID
        {
            get{ return _ID;} 
            set{ _ID = value;} 
        }
        /// <summary>
        /// BillID is an Int input captioned 主表ID (main table ID).
        /// </summary>
        private int _BillID;
        public int BillID
        {
            get{ return _BillID;} 
            set{ _BillID = value;} 
        }
        /// <summary>
        /// FieldName, FieldCaption and FieldType start as empty strings rather than null and are
        /// registered as VarChar.
        /// </summary>
        private string _FieldName = "";
        public string FieldName
        {
            get{ return _FieldName;} 
            set{ _FieldName = value;} 
        }
        private string _FieldCaption = "";
        public string FieldCaption
        {
            get{ return _FieldCaption;} 
            set{ _FieldCaption = value;} 
        }
        /// <summary>
        /// FilterField starts as the character '0', not the null character, and is registered as
        /// Char.
        /// </summary>
        private char _FilterField = '0';
        public char FilterField
        {
            get{ return _FilterField;} 
            set{ _FilterField = value;} 
        }
        /// <summary>
        /// StatType, SummaryType and SummaryTypeEx are Int inputs starting at 0; their captions are
        /// 统计类型, 统计方式 and 统计方式扩展 (statistic type, summary method, summary method extended).
        /// </summary>
        private int _StatType;
        public int StatType
        {
            get{ return _StatType;} 
            set{ _StatType = value;} 
        }
        private string _FieldType = "";
        public string FieldType
        {
            get{ return _FieldType;} 
            set{ _FieldType = value;} 
        }
        /// <summary>
        /// SortId keeps its lower-case d in the property name, the parameter name and every table
        /// key. String keys compare case-sensitively in Hashtable and ArrayList, so a lookup by
        /// "SortID" finds nothing here.
        /// </summary>
        private int _SortId;
        public int SortId
        {
            get{ return _SortId;} 
            set{ _SortId = value;} 
        }
        private int _SummaryType;
        public int SummaryType
        {
            get{ return _SummaryType;} 
            set{ _SummaryType = value;} 
        }
        private int _SummaryTypeEx;
        public int SummaryTypeEx
        {
            get{ return _SummaryTypeEx;} 
            set{ _SummaryTypeEx = value;} 
        }
        /// <summary>
        /// Status starts as an empty string and is registered as Char; it is the one parameter
        /// besides EditMode and ID whose caption is its own name.
        /// </summary>
        private string _Status = "";
        public string Status
        {
            get{ return _Status;} 
            set{ _Status = value;} 
        }
        /// <summary>
        /// IsVirtual is an Int input starting at 0, captioned 虚拟字段 (virtual field).
        /// </summary>
        private int _IsVirtual;
        public int IsVirtual
        {
            get{ return _IsVirtual;} 
            set{ _IsVirtual = value;} 
        }
        /// <summary>
        /// JoinField is a VarChar input starting empty, captioned 关联字段 (join field).
        /// </summary>
        private string _JoinField = "";
        public string JoinField
        {
            get{ return _JoinField;} 
            set{ _JoinField = value;} 
        }
        /// <summary>
        /// IsDict is a string property registered as Char, and its caption 显示模式 means "display
        /// mode", not a dictionary flag.
        /// </summary>
        private string _IsDict = "";
        public string IsDict
        {
            get{ return _IsDict;} 
            set{ _IsDict = value;} 
        }
        /// <summary>
        /// DictName and DictValueField start empty and are registered as VarChar, with captions
        /// 字典名称 and 字典关联字段 (dictionary name, dictionary join field).
        /// </summary>
        private string _DictName = "";
        public string DictName
        {
            get{ return _DictName;} 
            set{ _DictName = value;} 
        }
        private string _DictValueField = "";
        public string DictValueField
        {
            get{ return _DictValueField;} 
            set{ _DictValueField = value;} 
        }
        /// <summary>
        /// SelectMode is a string property registered as Char, captioned 选择模式 (select mode).
        /// </summary>
        private string _SelectMode = "";
        public string SelectMode
        {
            get{ return _SelectMode;} 
            set{ _SelectMode = value;} 
        }
        #endregion


		/*构造参数区*/
        private CPara_250209()
        {
            // _qurycollection is assigned here but receives no entries in this constructor.
            _propertycollection     = ParaPropertyCollection.Instance();
            _qurycollection         = CQueryParaCollection.Instance();
            _list                   = new Hashtable();
            
            _column_list            = new Hashtable();
            _arraylist              = new ArrayList();
			
			//EditMode,
            _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains and ContainsKey guards stop a name from being entered twice;
			// Hashtable.Add throws ArgumentException on a duplicate key, so without them a
			// repeated name would make construction fail.
			if (!this._arraylist.Contains("EditMode"))
            { this._arraylist.Add("EditMode") ;}
            if (!_column_list.ContainsKey("EditMode"))
            { _column_list.Add("EditMode", "EditMode"); }
            // The CTableColumn number is one more than the name's index in _arraylist: EditMode 1,
            // IsSelect 2, ID 3, up to SelectMode 19. Adding a parameter mid-list means renumbering
            // everything after it to keep that match.
            if (!_list.ContainsKey("EditMode"))
            { _list.Add("EditMode", new CTableColumn("EditMode","","Int",1)); }		
			//选择,
            _propertycollection.Add(new ParaProperty("IsSelect",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// IsSelect takes index 1 in _arraylist and number 2, with caption 选择 ("select").
			if (!this._arraylist.Contains("IsSelect"))
            { this._arraylist.Add("IsSelect") ;}
            if (!_column_list.ContainsKey("IsSelect"))
            { _column_list.Add("IsSelect", "选择"); }
            if (!_list.ContainsKey("IsSelect"))
            { _list.Add("IsSelect", new CTableColumn("IsSelect","","Int",2)); }		
			//ID,
            _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			// Because IsSelect comes first, ID gets number 3 here; code that assumes ID is always
			// second would pick the wrong entry.
			if (!this._arraylist.Contains("ID"))
            { this._arraylist.Add("ID") ;}
            if (!_column_list.ContainsKey("ID"))
            { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID"))
            { _list.Add("ID", new CTableColumn("ID","","Int",3)); }		
			//BillID,
            _propertycollection.Add(new ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// BillID takes number 4 and the Int type, matching its int property.
			if (!this._arraylist.Contains("BillID"))
            { this._arraylist.Add("BillID") ;}
            if (!_column_list.ContainsKey("BillID"))
            { _column_list.Add("BillID", "主表ID"); }
            if (!_list.ContainsKey("BillID"))
            { _list.Add("BillID", new CTableColumn("BillID","","Int",4)); }		
			//FieldName,
            _propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("FieldName"))
            { this._arraylist.Add("FieldName") ;}
            if (!_column_list.ContainsKey("FieldName"))
            { _column_list.Add("FieldName", "字段名称"); }
            if (!_list.ContainsKey("FieldName"))
            { _list.Add("FieldName", new CTableColumn("FieldName","","VarChar",5)); }		
			//FieldCaption,
            _propertycollection.Add(new ParaProperty("FieldCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("FieldCaption"))
            { this._arraylist.Add("FieldCaption") ;}
            if (!_column_list.ContainsKey("FieldCaption"))
            { _column_list.Add("FieldCaption", "字段标题"); }
            if (!_list.ContainsKey("FieldCaption"))
            { _list.Add("FieldCaption", new CTableColumn("FieldCaption","","VarChar",6)); }		
			//FilterField,
            _propertycollection.Add(new ParaProperty("FilterField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// FilterField is captioned 筛选字段 (filter field) and numbered 7.
			if (!this._arraylist.Contains("FilterField"))
            { this._arraylist.Add("FilterField") ;}
            if (!_column_list.ContainsKey("FilterField"))
            { _column_list.Add("FilterField", "筛选字段"); }
            if (!_list.ContainsKey("FilterField"))
            { _list.Add("FilterField", new CTableColumn("FilterField","","Char",7)); }		
			//StatType,
            _propertycollection.Add(new ParaProperty("StatType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("StatType"))
            { this._arraylist.Add("StatType") ;}
            if (!_column_list.ContainsKey("StatType"))
            { _column_list.Add("StatType", "统计类型"); }
            if (!_list.ContainsKey("StatType"))
            { _list.Add("StatType", new CTableColumn("StatType","","Int",8)); }		
			//FieldType,
            _propertycollection.Add(new ParaProperty("FieldType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("FieldType"))
            { this._arraylist.Add("FieldType") ;}
            if (!_column_list.ContainsKey("FieldType"))
            { _column_list.Add("FieldType", "字段类型"); }
            if (!_list.ContainsKey("FieldType"))
            { _list.Add("FieldType", new CTableColumn("FieldType","","VarChar",9)); }		
			//SortId,
            _propertycollection.Add(new ParaProperty("SortId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The key added here is "SortId", numbered 10, with caption 排序 ("sort").
			if (!this._arraylist.Contains("SortId"))
            { this._arraylist.Add("SortId") ;}
            if (!_column_list.ContainsKey("SortId"))
            { _column_list.Add("SortId", "排序"); }
            if (!_list.ContainsKey("SortId"))
            { _list.Add("SortId", new CTableColumn("SortId","","Int",10)); }		
			//SummaryType,
            _propertycollection.Add(new ParaProperty("SummaryType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SummaryType"))
            { this._arraylist.Add("SummaryType") ;}
            if (!_column_list.ContainsKey("SummaryType"))
            { _column_list.Add("SummaryType", "统计方式"); }
            if (!_list.ContainsKey("SummaryType"))
            { _list.Add("SummaryType", new CTableColumn("SummaryType","","Int",11)); }		
			//SummaryTypeEx,
            _propertycollection.Add(new ParaProperty("SummaryTypeEx",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SummaryTypeEx"))
            { this._arraylist.Add("SummaryTypeEx") ;}
            if (!_column_list.ContainsKey("SummaryTypeEx"))
            { _column_list.Add("SummaryTypeEx", "统计方式扩展"); }
            if (!_list.ContainsKey("SummaryTypeEx"))
            { _list.Add("SummaryTypeEx", new CTableColumn("SummaryTypeEx","","Int",12)); }		
			//Status,
            _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("Status"))
            { this._arraylist.Add("Status") ;}
            // Status is numbered 13 and keeps its own English name as caption, unlike its
            // neighbours.
            if (!_column_list.ContainsKey("Status"))
            { _column_list.Add("Status", "Status"); }
            if (!_list.ContainsKey("Status"))
            { _list.Add("Status", new CTableColumn("Status","","Char",13)); }		
			//IsVirtual,
            _propertycollection.Add(new ParaProperty("IsVirtual",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("IsVirtual"))
            { this._arraylist.Add("IsVirtual") ;}
            if (!_column_list.ContainsKey("IsVirtual"))
            { _column_list.Add("IsVirtual", "虚拟字段"); }
            if (!_list.ContainsKey("IsVirtual"))
            { _list.Add("IsVirtual", new CTableColumn("IsVirtual","","Int",14)); }		
			//JoinField,
            _propertycollection.Add(new ParaProperty("JoinField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("JoinField"))
            { this._arraylist.Add("JoinField") ;}
            if (!_column_list.ContainsKey("JoinField"))
            { _column_list.Add("JoinField", "关联字段"); }
            if (!_list.ContainsKey("JoinField"))
            { _list.Add("JoinField", new CTableColumn("JoinField","","VarChar",15)); }		
			//IsDict,
            _propertycollection.Add(new ParaProperty("IsDict",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// IsDict is numbered 16 and registered as Char even though its property is a string.
			if (!this._arraylist.Contains("IsDict"))
            { this._arraylist.Add("IsDict") ;}
            if (!_column_list.ContainsKey("IsDict"))
            { _column_list.Add("IsDict", "显示模式"); }
            if (!_list.ContainsKey("IsDict"))
            { _list.Add("IsDict", new CTableColumn("IsDict","","Char",16)); }		
			//DictName,
            _propertycollection.Add(new ParaProperty("DictName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("DictName"))
            { this._arraylist.Add("DictName") ;}
            if (!_column_list.ContainsKey("DictName"))
            { _column_list.Add("DictName", "字典名称"); }
            if (!_list.ContainsKey("DictName"))
            { _list.Add("DictName", new CTableColumn("DictName","","VarChar",17)); }		
			//DictValueField,
            _propertycollection.Add(new ParaProperty("DictValueField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("DictValueField"))
            { this._arraylist.Add("DictValueField") ;}
            if (!_column_list.ContainsKey("DictValueField"))
            { _column_list.Add("DictValueField", "字典关联字段"); }
            if (!_list.ContainsKey("DictValueField"))
            { _list.Add("DictValueField", new CTableColumn("DictValueField","","VarChar",18)); }		
			//SelectMode,
            _propertycollection.Add(new ParaProperty("SelectMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// SelectMode is registered last, at index 18 in _arraylist with number 19.
			if (!this._arraylist.Contains("SelectMode"))
            { this._arraylist.Add("SelectMode") ;}
            if (!_column_list.ContainsKey("SelectMode"))
            { _column_list.Add("SelectMode", "选择模式"); }
            if (!_list.ContainsKey("SelectMode"))
            { _list.Add("SelectMode", new CTableColumn("SelectMode","","Char",19)); }		
        }

        /// <summary>
        ///返回实例（公用类构造函数）
        /// </summary>
        /// <returns></returns>
        public static CPara_250209 Instance()
        {
             // Returns a new object on every call, so each caller works with its own property
             // values and freshly filled name tables.
             return new CPara_250209();
        }
    }

}
