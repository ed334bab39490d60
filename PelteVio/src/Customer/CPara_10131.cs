/*
 * Describes one audit-log record as eighteen typed values and the database-parameter metadata that
 * goes with them. Each value has a private backing field with a default and a public property that
 * reads and writes it with no checks. The private constructor registers every property under its
 * own name in the collections inherited from CParaBase. For each name it adds a ParaProperty with
 * a direction and SqlDbType, a position in _arraylist, a label in _column_list and a CTableColumn
 * in _list. Objects are created only through Instance(), so the registration always runs before a
 * caller sees the object.
 */
using System;

namespace PelteVio.Customer
{
    /// <summary>
    /// 审核日志实体
    /// </summary>  
    public class CPara_10131 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so reading a property that was
        /// never set returns "" instead of a null reference.
        /// </summary>
        private string _ModuleName = "";
        /// <summary>
        /// The date is kept as text although its parameter is registered as DateTime below, so any
        /// value assigned here must be convertible to a date; unset records carry "1999-1-1".
        /// </summary>
        private string _LogDate = "1999-1-1";
        private string _TableName = "";
        private string _UpdateField = "";
        private string _OldValue = "";
        private string _NewValue = "";
        private string _UpdateSql = "";
        private string _BackSql = "";
        private string _NoValue = "";
        private string _LogText = "";
        /// <summary>
        /// A single character flag stored in a Char parameter, defaulting to the character '0'
        /// rather than a numeric zero.
        /// </summary>
        private char _IsBack = '0';
        private string _Opcode = "";
        private string _OpName = "";

        /// <summary>
        /// Integer fields have no initializer and so start at 0 until a caller assigns them.
        /// </summary>
        private int _EditMode; 
        /// <summary>
        /// Backs the only parameter in this class declared InputOutput, so it is the one value the
        /// stored call may both receive and return.
        /// </summary>
        private int _ID; 
        private int _ModuleID; 
        private int _KeyValue; 
        private int _SortId;
        
        /// <summary>
        /// Each property below is a direct get/set over its backing field, with no validation,
        /// conversion or change notification.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode;}
            set { _EditMode = value;}
        }
        public int ID
        {
            get { return _ID;}
            set { _ID = value;}
        }
        public int ModuleID
        {
            get { return _ModuleID;}
            set { _ModuleID = value;}
        }
        public string ModuleName
        {
            get { return _ModuleName;}
            set { _ModuleName = value;}
        }
        /// <summary>
        /// Exposes the text date; no parsing happens here, so a malformed string is only rejected
        /// later, wherever the DateTime parameter is filled.
        /// </summary>
        public string LogDate
        {
            get { return _LogDate;}
            set { _LogDate = value;}
        }
        public string TableName
        {
            get { return _TableName;}
            set { _TableName = value;}
        }
        public string UpdateField
        {
            get { return _UpdateField;}
            set { _UpdateField = value;}
        }
        public string OldValue
        {
            get { return _OldValue;}
            set { _OldValue = value;}
        }
        public string NewValue
        {
            get { return _NewValue;}
            set { _NewValue = value;}
        }
        public string UpdateSql
        {
            get { return _UpdateSql;}
            set { _UpdateSql = value;}
        }
        public string BackSql
        {
            get { return _BackSql;}
            set { _BackSql = value;}
        }
        public int KeyValue
        {
            get { return _KeyValue;}
            set { _KeyValue = value;}
        }
        public string NoValue
        {
            get { return _NoValue;}
            set { _NoValue = value;}
        }
        public string LogText
        {
            get { return _LogText;}
            set { _LogText = value;}
        }
        /// <summary>
        /// Exposes the char flag; assigning any character is accepted, and no restriction to
        /// particular values is enforced here.
        /// </summary>
        public char IsBack
        {
            get { return _IsBack;}
            set { _IsBack = value;}
        }
        public string Opcode
        {
            get { return _Opcode;}
            set { _Opcode = value;}
        }
        public string OpName
        {
            get { return _OpName;}
            set { _OpName = value;}
        }
        public int SortId
        {
            get { return _SortId;}
            set { _SortId = value;}
        }

        /// <summary>
        /// Private, so Instance() is the only way to obtain an object, and every object has its
        /// metadata registered exactly once by this body.
        /// </summary>
        private CPara_10131()
        {
            // Both collections come from factory calls in EvlaRa.DataLib and are assigned to
            // inherited fields that this class does not declare.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each property name to a CTableColumn holding the name, an empty second
            // argument, the SQL type name as text and a position number.
            _list=new 
                System.Collections.Hashtable();
            // _column_list maps each property name to its label text; for some names the label is
            // the name itself.
            _column_list=new System.Collections.Hashtable();
            // _arraylist keeps the property names in registration order, from EditMode first to
            // SortId last.
            _arraylist=new System.Collections.ArrayList();
            // Every property is registered with the same four steps: a ParaProperty carrying the
            // parameter direction and SqlDbType, then entries in _arraylist, _column_list and
            // _list under the same name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // The Contains and ContainsKey guards skip a name already present; for the Hashtables
            // this matters because Hashtable.Add throws ArgumentException on a duplicate key,
            // while _propertycollection.Add has no such guard.
            if(!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if(!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","EditMode");
            }
            if(!_list.ContainsKey("EditMode"))
            {	
                // The last CTableColumn argument is the position number; here it runs from 1 for
                // EditMode up to 18 for SortId in declaration order.
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
            }
            // InputOutput is used only for ID; every other parameter in this class is Input.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if(!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID","ID");
            }
            if(!_list.ContainsKey("ID"))
            {	
                _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if(!_column_list.ContainsKey("ModuleID"))
            {
                // From here on the labels are Chinese display text, while the keys stay the
                // English property names used for lookups.
                _column_list.Add("ModuleID","模块代码");
            }
            if(!_list.ContainsKey("ModuleID"))
            {	
                _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ModuleName"))
            {
                _arraylist.Add("ModuleName");
            }
            if(!_column_list.ContainsKey("ModuleName"))
            {
                _column_list.Add("ModuleName","模块名称");
            }
            if(!_list.ContainsKey("ModuleName"))
            {	
                _list.Add("ModuleName",new EvlaRa.DataLib.CTableColumn("ModuleName","","VarChar",4));
            }
            // The SqlDbType is DateTime and the CTableColumn type text is "DateTime", even though
            // the backing property is a string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if(!_arraylist.Contains("LogDate"))
            {
                _arraylist.Add("LogDate");
            }
            if(!_column_list.ContainsKey("LogDate"))
            {
                _column_list.Add("LogDate","日期");
            }
            if(!_list.ContainsKey("LogDate"))
            {	
                _list.Add("LogDate",new EvlaRa.DataLib.CTableColumn("LogDate","","DateTime",5));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("TableName"))
            {
                _arraylist.Add("TableName");
            }
            if(!_column_list.ContainsKey("TableName"))
            {
                _column_list.Add("TableName","表名称");
            }
            if(!_list.ContainsKey("TableName"))
            {	
                _list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UpdateField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("UpdateField"))
            {
                _arraylist.Add("UpdateField");
            }
            if(!_column_list.ContainsKey("UpdateField"))
            {
                _column_list.Add("UpdateField","更新字段");
            }
            if(!_list.ContainsKey("UpdateField"))
            {	
                _list.Add("UpdateField",new EvlaRa.DataLib.CTableColumn("UpdateField","","VarChar",7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OldValue"))
            {
                _arraylist.Add("OldValue");
            }
            if(!_column_list.ContainsKey("OldValue"))
            {
                _column_list.Add("OldValue","原值");
            }
            if(!_list.ContainsKey("OldValue"))
            {	
                _list.Add("OldValue",new EvlaRa.DataLib.CTableColumn("OldValue","","VarChar",8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("NewValue"))
            {
                _arraylist.Add("NewValue");
            }
            if(!_column_list.ContainsKey("NewValue"))
            {
                _column_list.Add("NewValue","新值");
            }
            if(!_list.ContainsKey("NewValue"))
            {	
                _list.Add("NewValue",new EvlaRa.DataLib.CTableColumn("NewValue","","VarChar",9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UpdateSql",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("UpdateSql"))
            {
                _arraylist.Add("UpdateSql");
            }
            if(!_column_list.ContainsKey("UpdateSql"))
            {
                _column_list.Add("UpdateSql","更新语句");
            }
            if(!_list.ContainsKey("UpdateSql"))
            {	
                _list.Add("UpdateSql",new EvlaRa.DataLib.CTableColumn("UpdateSql","","VarChar",10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackSql",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("BackSql"))
            {
                _arraylist.Add("BackSql");
            }
            if(!_column_list.ContainsKey("BackSql"))
            {
                _column_list.Add("BackSql","撤销语句");
            }
            if(!_list.ContainsKey("BackSql"))
            {	
                _list.Add("BackSql",new EvlaRa.DataLib.CTableColumn("BackSql","","VarChar",11));
            }
            // Registered as Int to match the int property, so it holds a single integer key value,
            // not text.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KeyValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("KeyValue"))
            {
                _arraylist.Add("KeyValue");
            }
            if(!_column_list.ContainsKey("KeyValue"))
            {
                _column_list.Add("KeyValue","主键字段");
            }
            if(!_list.ContainsKey("KeyValue"))
            {	
                _list.Add("KeyValue",new EvlaRa.DataLib.CTableColumn("KeyValue","","Int",12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("NoValue"))
            {
                _arraylist.Add("NoValue");
            }
            if(!_column_list.ContainsKey("NoValue"))
            {
                _column_list.Add("NoValue","编号");
            }
            if(!_list.ContainsKey("NoValue"))
            {	
                _list.Add("NoValue",new EvlaRa.DataLib.CTableColumn("NoValue","","VarChar",13));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogText",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("LogText"))
            {
                _arraylist.Add("LogText");
            }
            if(!_column_list.ContainsKey("LogText"))
            {
                _column_list.Add("LogText","日志");
            }
            if(!_list.ContainsKey("LogText"))
            {	
                _list.Add("LogText",new EvlaRa.DataLib.CTableColumn("LogText","","VarChar",14));
            }
            // Char is used both for the SqlDbType and for the CTableColumn type text, matching the
            // char property IsBack.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsBack",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("IsBack"))
            {
                _arraylist.Add("IsBack");
            }
            if(!_column_list.ContainsKey("IsBack"))
            {
                _column_list.Add("IsBack","已撤销");
            }
            if(!_list.ContainsKey("IsBack"))
            {	
                _list.Add("IsBack",new EvlaRa.DataLib.CTableColumn("IsBack","","Char",15));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Opcode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("Opcode"))
            {
                _arraylist.Add("Opcode");
            }
            if(!_column_list.ContainsKey("Opcode"))
            {
                _column_list.Add("Opcode","操作员代码");
            }
            if(!_list.ContainsKey("Opcode"))
            {	
                _list.Add("Opcode",new EvlaRa.DataLib.CTableColumn("Opcode","","VarChar",16));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if(!_column_list.ContainsKey("OpName"))
            {
                _column_list.Add("OpName","操作员名称");
            }
            if(!_list.ContainsKey("OpName"))
            {	
                _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",17));
            }
            // SortId is registered last, so it is the final entry in _arraylist and has the
            // highest position number.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }
            if(!_column_list.ContainsKey("SortId"))
            {
                // Like EditMode and ID, SortId uses its own name as its label.
                _column_list.Add("SortId","SortId");
            }
            if(!_list.ContainsKey("SortId"))
            {	
                // Position 18 equals the number of registered properties, because each property
                // received the next number in sequence.
                _list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","","Int",18));
            }

        }
        /// <summary>
        /// Returns a new object on every call, not a shared instance, so callers can set values on
        /// one record without affecting another.
        /// </summary>
        public static CPara_10131 Instance()
        {
            return new CPara_10131();
        }
    }
}
