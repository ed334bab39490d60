/*
 * Describes the ten parameters of one statistics item row: EditMode, ID, ModuleID, ItemGroupName,
 * StatItemName, SqlMemo, Memo, CanMove, CanFilter and SortID, each held as a get/set property.
 * Instance() is the only way for outside code to create one, and it runs the private constructor.
 * The constructor assigns five collections inherited from CParaBase and registers every parameter
 * in four of them in one fixed order. It adds a ParaProperty with name, direction and SqlDbType,
 * appends the name to _arraylist, maps the name to a caption in _column_list and maps it to a
 * CTableColumn in _list.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;
    /// <summary>
    ///CPara_250208 流程统计项目。
    /// </summary>


    public class CPara_250208 : CParaBase
    {
        #region Public Property	/*参数属性区*/
        /// <summary>
        /// EditMode comes first in every table, as an Int input whose caption is its own name; its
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
        /// <summary>
        /// ModuleID is an Int input captioned 模块ID (module ID).
        /// </summary>
        private int _ModuleID;
        public int ModuleID
        {
            get{ return _ModuleID;} 
            set{ _ModuleID = value;} 
        }
        /// <summary>
        /// ItemGroupName, StatItemName, SqlMemo and Memo start as empty strings rather than null
        /// and are all registered as VarChar.
        /// </summary>
        private string _ItemGroupName = "";
        public string ItemGroupName
        {
            get{ return _ItemGroupName;} 
            set{ _ItemGroupName = value;} 
        }
        private string _StatItemName = "";
        public string StatItemName
        {
            get{ return _StatItemName;} 
            set{ _StatItemName = value;} 
        }
        private string _SqlMemo = "";
        public string SqlMemo
        {
            get{ return _SqlMemo;} 
            set{ _SqlMemo = value;} 
        }
        private string _Memo = "";
        public string Memo
        {
            get{ return _Memo;} 
            set{ _Memo = value;} 
        }
        /// <summary>
        /// CanMove starts as the character '0', not the null character, and is registered as a Char
        /// parameter.
        /// </summary>
        private char _CanMove = '0';
        public char CanMove
        {
            get{ return _CanMove;} 
            set{ _CanMove = value;} 
        }
        /// <summary>
        /// CanFilter follows the same pattern as CanMove: a char starting at '0' and registered as
        /// Char.
        /// </summary>
        private char _CanFilter = '0';
        public char CanFilter
        {
            get{ return _CanFilter;} 
            set{ _CanFilter = value;} 
        }
        private int _SortID;
        public int SortID
        {
            get{ return _SortID;} 
            set{ _SortID = value;} 
        }
        #endregion


		/*构造参数区*/
        private CPara_250208()
        {
            // _qurycollection is assigned here but no entries are added to it in this constructor.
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
            // ID 2, ModuleID 3, up to SortID 10. Inserting a parameter means renumbering the later
            // ones to keep that match.
            if (!_list.ContainsKey("EditMode"))
            { _list.Add("EditMode", new CTableColumn("EditMode","","Int",1)); }		
			//ID,
            _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			// For ID, direction is the only thing that differs from the other Int parameters; its
			// caption is its own name, like EditMode.
			if (!this._arraylist.Contains("ID"))
            { this._arraylist.Add("ID") ;}
            if (!_column_list.ContainsKey("ID"))
            { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID"))
            { _list.Add("ID", new CTableColumn("ID","","Int",2)); }		
			//ModuleID,
            _propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ModuleID"))
            { this._arraylist.Add("ModuleID") ;}
            if (!_column_list.ContainsKey("ModuleID"))
            { _column_list.Add("ModuleID", "模块ID"); }
            if (!_list.ContainsKey("ModuleID"))
            { _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",3)); }		
			//ItemGroupName,
            _propertycollection.Add(new ParaProperty("ItemGroupName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("ItemGroupName"))
            { this._arraylist.Add("ItemGroupName") ;}
            if (!_column_list.ContainsKey("ItemGroupName"))
            { _column_list.Add("ItemGroupName", "项目分类"); }
            if (!_list.ContainsKey("ItemGroupName"))
            { _list.Add("ItemGroupName", new CTableColumn("ItemGroupName","","VarChar",4)); }		
			//StatItemName,
            _propertycollection.Add(new ParaProperty("StatItemName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("StatItemName"))
            { this._arraylist.Add("StatItemName") ;}
            if (!_column_list.ContainsKey("StatItemName"))
            { _column_list.Add("StatItemName", "项目名称"); }
            if (!_list.ContainsKey("StatItemName"))
            { _list.Add("StatItemName", new CTableColumn("StatItemName","","VarChar",5)); }		
			//SqlMemo,
            _propertycollection.Add(new ParaProperty("SqlMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("SqlMemo"))
            { this._arraylist.Add("SqlMemo") ;}
            // SqlMemo is captioned 存储过程名称 (stored procedure name) and is held as ordinary text.
            if (!_column_list.ContainsKey("SqlMemo"))
            { _column_list.Add("SqlMemo", "存储过程名称"); }
            if (!_list.ContainsKey("SqlMemo"))
            { _list.Add("SqlMemo", new CTableColumn("SqlMemo","","VarChar",6)); }		
			//Memo,
            _propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Memo"))
            { this._arraylist.Add("Memo") ;}
            if (!_column_list.ContainsKey("Memo"))
            { _column_list.Add("Memo", "说明"); }
            if (!_list.ContainsKey("Memo"))
            { _list.Add("Memo", new CTableColumn("Memo","","VarChar",7)); }		
			//CanMove,
            _propertycollection.Add(new ParaProperty("CanMove",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// CanMove is registered as Char to match its single-character property; its caption
			// 可移动 means "movable".
			if (!this._arraylist.Contains("CanMove"))
            { this._arraylist.Add("CanMove") ;}
            if (!_column_list.ContainsKey("CanMove"))
            { _column_list.Add("CanMove", "可移动"); }
            if (!_list.ContainsKey("CanMove"))
            { _list.Add("CanMove", new CTableColumn("CanMove","","Char",8)); }		
			//CanFilter,
            _propertycollection.Add(new ParaProperty("CanFilter",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// CanFilter sits at position 9, directly after CanMove, with caption 可筛选
			// ("filterable").
			if (!this._arraylist.Contains("CanFilter"))
            { this._arraylist.Add("CanFilter") ;}
            if (!_column_list.ContainsKey("CanFilter"))
            { _column_list.Add("CanFilter", "可筛选"); }
            if (!_list.ContainsKey("CanFilter"))
            { _list.Add("CanFilter", new CTableColumn("CanFilter","","Char",9)); }		
			//SortID,
            _propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SortID"))
            { this._arraylist.Add("SortID") ;}
            // SortID is registered last, so it is at index 9 in _arraylist and carries number 10;
            // its caption 排序号 means "sort number".
            if (!_column_list.ContainsKey("SortID"))
            { _column_list.Add("SortID", "排序号"); }
            if (!_list.ContainsKey("SortID"))
            { _list.Add("SortID", new CTableColumn("SortID","","Int",10)); }		
        }

        /// <summary>
        ///返回实例（公用类构造函数）
        /// </summary>
        /// <returns></returns>
        public static CPara_250208 Instance()
        {
             // Returns a new object on each call rather than a shared one, so property values set
             // by one caller are not seen by another.
             return new CPara_250208();
        }
    }

}
