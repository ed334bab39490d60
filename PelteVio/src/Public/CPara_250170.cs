/*
 * Holds a set of fourteen named parameter values, each kept in a plain get/set property and also
 * registered by name in collections inherited from CParaBase. The private constructor creates
 * those collections and registers every parameter in a fixed order, so callers can only get an
 * object through Instance. Property names and registration keys match one to one. The SqlDbType
 * follows the property's C# type: int properties are registered as Int, string ones as VarChar and
 * char ones as Char.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;
    using BranoMex.SDK;

        /// <summary>
        /// The collection fields assigned in the constructor are not declared in this class, so
        /// they come from CParaBase.
        /// </summary>
        public class CPara_250170 : CParaBase
        {
            #region >>> Text
            
            /// <summary>
            /// Defaults to 0 like the other int fields; registered first, and its label is its own
            /// name.
            /// </summary>
            private int _EditMode;
            public int EditMode
            {
               get {return _EditMode;}
               set {_EditMode = value;}
            }
            
            /// <summary>
            /// Registered second, also labelled with its own name instead of a display text.
            /// </summary>
            private int _ID;
            public int ID
            {
               get {return _ID;}
               set {_ID = value;}
            }
            
            private int _ModuleID;
            public int ModuleID
            {
               get {return _ModuleID;}
               set {_ModuleID = value;}
            }
            
            /// <summary>
            /// The string fields start as empty strings rather than null, so reading a property
            /// before it is set returns "".
            /// </summary>
            private string _RelateTable="";
            public string RelateTable
            {
               get {return _RelateTable;}
               set {_RelateTable = value;}
            }
            
            private string _RelateTableID="";
            public string RelateTableID
            {
               get {return _RelateTableID;}
               set {_RelateTableID = value;}
            }
            
            private string _TableName="";
            public string TableName
            {
               get {return _TableName;}
               set {_TableName = value;}
            }
            
            private string _TableDesc="";
            public string TableDesc
            {
               get {return _TableDesc;}
               set {_TableDesc = value;}
            }
            
            /// <summary>
            /// The char flags start at '0' and are registered as SqlDbType.Char, a single-character
            /// value.
            /// </summary>
            private char _IsPrivate='0';
            public char IsPrivate
            {
               get {return _IsPrivate;}
               set {_IsPrivate = value;}
            }
            
            private char _IsProduct='0';
            public char IsProduct
            {
               get {return _IsProduct;}
               set {_IsProduct = value;}
            }
            
            private char _IsHide='0';
            public char IsHide
            {
               get {return _IsHide;}
               set {_IsHide = value;}
            }
            
            /// <summary>
            /// Registered at position 11 as an Int.
            /// </summary>
            private int _EditNum;
            public int EditNum
            {
               get {return _EditNum;}
               set {_EditNum = value;}
            }
            
            /// <summary>
            /// Registered at position 12 as an Int.
            /// </summary>
            private int _BillType;
            public int BillType
            {
               get {return _BillType;}
               set {_BillType = value;}
            }
            
            /// <summary>
            /// Registered at position 13 as a VarChar.
            /// </summary>
            private string _ControlTable="";
            public string ControlTable
            {
               get {return _ControlTable;}
               set {_ControlTable = value;}
            }
            
            private string _ControlFieldName="";
            public string ControlFieldName
            {
               get {return _ControlFieldName;}
               set {_ControlFieldName = value;}
            }
            
            #endregion

            /// <summary>
            /// Private, so Instance is the only way to build the object and have every parameter
            /// registered.
            /// </summary>
            private CPara_250170()
            {
                // The Hashtable and ArrayList fields are created in these lines, so this setup
                // must come before any of the Add calls below, which would otherwise hit null
                // collections.
                _propertycollection = ParaPropertyCollection.Instance();
                _qurycollection	    = CQueryParaCollection.Instance();
                _list				    = new Hashtable();
                _column_list		= new Hashtable();
                _arraylist			    = new ArrayList();
            
                // Each parameter goes through the same four steps: add a ParaProperty, append the
                // name to _arraylist, map the name to a label in _column_list, and map the name to
                // a CTableColumn in _list. The order of these blocks fixes the order of names in
                // _arraylist.
                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                // Hashtable.Add throws on a key that already exists. These Contains and
                // ContainsKey checks keep a repeated name from raising that error, and they also
                // keep _arraylist free of duplicates.
                if(!_arraylist.Contains("EditMode")) 
                    _arraylist.Add("EditMode");
                if(!_column_list.ContainsKey("EditMode")) 
                    _column_list.Add("EditMode","EditMode");
                // CTableColumn takes the name, an empty second argument, the type name as text
                // (matching the SqlDbType) and a position. The positions count up from 1 here to
                // 14 for the last parameter, in registration order.
                if (!_list.ContainsKey("EditMode")) 
                    _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); 
            
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("ID")) 
                    _arraylist.Add("ID");
                if(!_column_list.ContainsKey("ID")) 
                    _column_list.Add("ID","ID");
                if (!_list.ContainsKey("ID")) 
                    _list.Add("ID",new CTableColumn("ID","","Int",2)); 
            
                _propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("ModuleID")) 
                    _arraylist.Add("ModuleID");
                // From this parameter on, the label stored in _column_list is a display text and
                // not the property name.
                if(!_column_list.ContainsKey("ModuleID")) 
                    _column_list.Add("ModuleID","模块号");
                if (!_list.ContainsKey("ModuleID")) 
                    _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3)); 
            
                // String properties are registered as VarChar. The "VarChar" text passed to
                // CTableColumn below repeats that choice, so the two must be changed together.
                _propertycollection.Add(new ParaProperty("RelateTable",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("RelateTable")) 
                    _arraylist.Add("RelateTable");
                if(!_column_list.ContainsKey("RelateTable")) 
                    _column_list.Add("RelateTable","关联表");
                if (!_list.ContainsKey("RelateTable")) 
                    _list.Add("RelateTable",new CTableColumn("RelateTable","","VarChar",4)); 
            
                _propertycollection.Add(new ParaProperty("RelateTableID",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("RelateTableID")) 
                    _arraylist.Add("RelateTableID");
                if(!_column_list.ContainsKey("RelateTableID")) 
                    _column_list.Add("RelateTableID","关联表主ID名称");
                if (!_list.ContainsKey("RelateTableID")) 
                    _list.Add("RelateTableID",new CTableColumn("RelateTableID","","VarChar",5)); 
            
                _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("TableName")) 
                    _arraylist.Add("TableName");
                if(!_column_list.ContainsKey("TableName")) 
                    _column_list.Add("TableName","自定义表名称");
                if (!_list.ContainsKey("TableName")) 
                    _list.Add("TableName",new CTableColumn("TableName","","VarChar",6)); 
            
                _propertycollection.Add(new ParaProperty("TableDesc",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("TableDesc")) 
                    _arraylist.Add("TableDesc");
                if(!_column_list.ContainsKey("TableDesc")) 
                    _column_list.Add("TableDesc","表描述");
                if (!_list.ContainsKey("TableDesc")) 
                    _list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",7)); 
            
                // The three char flags (IsPrivate, IsProduct, IsHide) are all registered as Char,
                // at positions 8, 9 and 10.
                _propertycollection.Add(new ParaProperty("IsPrivate",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("IsPrivate")) 
                    _arraylist.Add("IsPrivate");
                if(!_column_list.ContainsKey("IsPrivate")) 
                    _column_list.Add("IsPrivate","是否私有样品表");
                if (!_list.ContainsKey("IsPrivate")) 
                    _list.Add("IsPrivate",new CTableColumn("IsPrivate","","Char",8)); 
            
                _propertycollection.Add(new ParaProperty("IsProduct",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("IsProduct")) 
                    _arraylist.Add("IsProduct");
                if(!_column_list.ContainsKey("IsProduct")) 
                    _column_list.Add("IsProduct","是否样品表");
                if (!_list.ContainsKey("IsProduct")) 
                    _list.Add("IsProduct",new CTableColumn("IsProduct","","Char",9)); 
            
                _propertycollection.Add(new ParaProperty("IsHide",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("IsHide")) 
                    _arraylist.Add("IsHide");
                if(!_column_list.ContainsKey("IsHide")) 
                    _column_list.Add("IsHide","是否隐藏");
                if (!_list.ContainsKey("IsHide")) 
                    _list.Add("IsHide",new CTableColumn("IsHide","","Char",10)); 
            
                // Back to Int for the two int properties that follow.
                _propertycollection.Add(new ParaProperty("EditNum",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("EditNum")) 
                    _arraylist.Add("EditNum");
                if(!_column_list.ContainsKey("EditNum")) 
                    _column_list.Add("EditNum","版本号");
                if (!_list.ContainsKey("EditNum")) 
                    _list.Add("EditNum",new CTableColumn("EditNum","","Int",11)); 
            
                _propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("BillType")) 
                    _arraylist.Add("BillType");
                if(!_column_list.ContainsKey("BillType")) 
                    _column_list.Add("BillType","方案类型");
                if (!_list.ContainsKey("BillType")) 
                    _list.Add("BillType",new CTableColumn("BillType","","Int",12)); 
            
                _propertycollection.Add(new ParaProperty("ControlTable",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("ControlTable")) 
                    _arraylist.Add("ControlTable");
                if(!_column_list.ContainsKey("ControlTable")) 
                    _column_list.Add("ControlTable","控制表");
                if (!_list.ContainsKey("ControlTable")) 
                    _list.Add("ControlTable",new CTableColumn("ControlTable","","VarChar",13)); 
            
                // Last parameter, at position 14. A new one appended after it would continue the
                // sequence at 15 and land at the end of _arraylist.
                _propertycollection.Add(new ParaProperty("ControlFieldName",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("ControlFieldName")) 
                    _arraylist.Add("ControlFieldName");
                if(!_column_list.ContainsKey("ControlFieldName")) 
                    _column_list.Add("ControlFieldName","控制字段");
                if (!_list.ContainsKey("ControlFieldName")) 
                    _list.Add("ControlFieldName",new CTableColumn("ControlFieldName","","VarChar",14)); 
            }

            /// <summary>
            /// Every call runs the constructor again. Each object therefore gets its own fresh
            /// Hashtables and ArrayList, and its property values start from the defaults.
            /// </summary>
            public static CPara_250170 Instance()
            {
               return new CPara_250170();
            }
        }
}
