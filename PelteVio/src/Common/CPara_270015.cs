/*
 * Describes the stored-procedure parameters for one bill profit item record, along with the
 * columns that come back for it, so that shared CParaBase code can work from a table of names.
 * Typed properties hold the input values, and the private constructor fills four registries, keyed
 * or listed by the same parameter name. Those registries are the property collection, the name
 * list, the caption table and the column table. The only way to get an object is Instance(), which
 * runs that registration each time. Nine entries are inputs with backing fields, and eight more
 * are registered as ReturnValue with no field on this class.
 */
namespace PelteVio.Common {
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;
    
    
    /// <summary>
    /// Holds one bill profit item's editable values. The inherited collections filled in the
    /// constructor tell the base class, for each name, the SQL type, the direction, the display
    /// caption and the column ordinal.
    /// </summary>
    public class CPara_270015 : CParaBase {
        
        // 变量声明区
        private int _EditMode;
        
        /// <summary>
        /// The only parameter registered as InputOutput, with caption "ID". Under ADO.NET direction
        /// rules the procedure can hand a value back through it as well as receive one.
        /// </summary>
        private int _BillProfitItemID;
        
        private int _ProfitKind;
        
        private int _ItemClass;
        
        private int _BillID;
        
        private int _ProfitItemID;
        
        /// <summary>
        /// Starts as an empty string, so an untouched object sends "" rather than null. The setter
        /// below does not reject null.
        /// </summary>
        private string _InputValue = "";
        
        private string _Value = "";
        
        /// <summary>
        /// Last of the fields with a property. It is registered ninth, so its column ordinal is 9.
        /// </summary>
        private int _SortID;

        // 赋值属性声明区
        public int EditMode {
            get {
                return _EditMode;
            }
            set {
                _EditMode = value;
            }
        }
        
        public int BillProfitItemID {
            get {
                return _BillProfitItemID;
            }
            set {
                _BillProfitItemID = value;
            }
        }
        
        public int ProfitKind {
            get {
                return _ProfitKind;
            }
            set {
                _ProfitKind = value;
            }
        }
        
        public int ItemClass {
            get {
                return _ItemClass;
            }
            set {
                _ItemClass = value;
            }
        }
        
        public int BillID {
            get {
                return _BillID;
            }
            set {
                _BillID = value;
            }
        }
        
        public int ProfitItemID {
            get {
                return _ProfitItemID;
            }
            set {
                _ProfitItemID = value;
            }
        }
        
        public string InputValue {
            get {
                return _InputValue;
            }
            set {
                _InputValue = value;
            }
        }
        
        public string Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
            }
        }
        
        public int SortID {
            get {
                return _SortID;
            }
            set {
                _SortID = value;
            }
        }

        /// <summary>
        /// Private, so Instance() is the only way to build the object. The collections must be
        /// assigned first because every registration block below writes into them. Each parameter
        /// then gets four steps in a fixed order: add the ParaProperty, list the name, map the name
        /// to its caption, and map the name to a CTableColumn. Adding, removing or moving a block
        /// shifts the ordinals that follow it.
        /// </summary>
        private CPara_270015() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            
            // The three collections are fresh on every construction, so the name guards below
            // start from empty. Each name here is distinct, so every guard passes.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The property collection add is unguarded, while the other three adds are guarded.
            // Hashtable.Add throws on a duplicate key, so the ContainsKey checks stop a repeated
            // name from aborting construction. The ArrayList check keeps the name list free of
            // duplicates.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("EditMode") == false)) {
                _arraylist.Add("EditMode");
            }

            if ((_column_list.ContainsKey("EditMode") == false)) {
                _column_list.Add("EditMode", "EditMode");
            }

            if ((_list.ContainsKey("EditMode") == false)) {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // InputOutput here, while every other field-backed entry in this constructor is Input.
            _propertycollection.Add(new ParaProperty("BillProfitItemID", ParameterDirection.InputOutput, SqlDbType.Int));
            if ((_arraylist.Contains("BillProfitItemID") == false)) {
                _arraylist.Add("BillProfitItemID");
            }

            if ((_column_list.ContainsKey("BillProfitItemID") == false)) {
                _column_list.Add("BillProfitItemID", "ID");
            }

            if ((_list.ContainsKey("BillProfitItemID") == false)) {
                // The last CTableColumn argument is the registration position. EditMode is 1,
                // BillProfitItemID is 2, and so on up to FormulaText at 17. The third argument
                // spells the SQL type as text, matching the SqlDbType passed to ParaProperty.
                _list.Add("BillProfitItemID", new CTableColumn("BillProfitItemID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ProfitKind") == false)) {
                _arraylist.Add("ProfitKind");
            }

            if ((_column_list.ContainsKey("ProfitKind") == false)) {
                // _column_list maps the parameter name to a display caption. Here that caption is
                // the Chinese label for the calculation type.
                _column_list.Add("ProfitKind", "测算类型");
            }

            if ((_list.ContainsKey("ProfitKind") == false)) {
                _list.Add("ProfitKind", new CTableColumn("ProfitKind", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("ItemClass", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ItemClass") == false)) {
                _arraylist.Add("ItemClass");
            }

            if ((_column_list.ContainsKey("ItemClass") == false)) {
                _column_list.Add("ItemClass", "项目分类");
            }

            if ((_list.ContainsKey("ItemClass") == false)) {
                _list.Add("ItemClass", new CTableColumn("ItemClass", "", "Int", 4));
            }

            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("BillID") == false)) {
                _arraylist.Add("BillID");
            }

            if ((_column_list.ContainsKey("BillID") == false)) {
                _column_list.Add("BillID", "单据ID");
            }

            if ((_list.ContainsKey("BillID") == false)) {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            }

            _propertycollection.Add(new ParaProperty("ProfitItemID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ProfitItemID") == false)) {
                _arraylist.Add("ProfitItemID");
            }

            if ((_column_list.ContainsKey("ProfitItemID") == false)) {
                _column_list.Add("ProfitItemID", "项目ID");
            }

            if ((_list.ContainsKey("ProfitItemID") == false)) {
                _list.Add("ProfitItemID", new CTableColumn("ProfitItemID", "", "Int", 6));
            }

            // The first VarChar entry. InputValue and Value both pair SqlDbType.VarChar with the
            // "VarChar" text in their CTableColumn.
            _propertycollection.Add(new ParaProperty("InputValue", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("InputValue") == false)) {
                _arraylist.Add("InputValue");
            }

            if ((_column_list.ContainsKey("InputValue") == false)) {
                _column_list.Add("InputValue", "录入值");
            }

            if ((_list.ContainsKey("InputValue") == false)) {
                _list.Add("InputValue", new CTableColumn("InputValue", "", "VarChar", 7));
            }

            _propertycollection.Add(new ParaProperty("Value", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("Value") == false)) {
                _arraylist.Add("Value");
            }

            if ((_column_list.ContainsKey("Value") == false)) {
                _column_list.Add("Value", "计算值");
            }

            if ((_list.ContainsKey("Value") == false)) {
                _list.Add("Value", new CTableColumn("Value", "", "VarChar", 8));
            }

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SortID") == false)) {
                _arraylist.Add("SortID");
            }

            if ((_column_list.ContainsKey("SortID") == false)) {
                _column_list.Add("SortID", "排序ID");
            }

            if ((_list.ContainsKey("SortID") == false)) {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            }

            // From here to the end, eight names (ParentID, ItemNo, ItemName, InputType, InputMode,
            // DataType, DictName, FormulaText) are registered as ReturnValue. They have no field
            // or property on this class, so they exist only as entries in the four collections.
            // Their ordinals continue from 10.
            _propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if ((_arraylist.Contains("ParentID") == false)) {
                _arraylist.Add("ParentID");
            }

            if ((_column_list.ContainsKey("ParentID") == false)) {
                _column_list.Add("ParentID", "上级ID");
            }

            if ((_list.ContainsKey("ParentID") == false)) {
                _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 10));
            }

            _propertycollection.Add(new ParaProperty("ItemNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if ((_arraylist.Contains("ItemNo") == false)) {
                _arraylist.Add("ItemNo");
            }

            if ((_column_list.ContainsKey("ItemNo") == false)) {
                _column_list.Add("ItemNo", "项目编号");
            }

            if ((_list.ContainsKey("ItemNo") == false)) {
                _list.Add("ItemNo", new CTableColumn("ItemNo", "", "VarChar", 11));
            }

            _propertycollection.Add(new ParaProperty("ItemName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if ((_arraylist.Contains("ItemName") == false)) {
                _arraylist.Add("ItemName");
            }

            if ((_column_list.ContainsKey("ItemName") == false)) {
                _column_list.Add("ItemName", "项目名称");
            }

            if ((_list.ContainsKey("ItemName") == false)) {
                _list.Add("ItemName", new CTableColumn("ItemName", "", "VarChar", 12));
            }

            _propertycollection.Add(new ParaProperty("InputType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if ((_arraylist.Contains("InputType") == false)) {
                _arraylist.Add("InputType");
            }

            if ((_column_list.ContainsKey("InputType") == false)) {
                _column_list.Add("InputType", "录入类型");
            }

            if ((_list.ContainsKey("InputType") == false)) {
                _list.Add("InputType", new CTableColumn("InputType", "", "Int", 13));
            }

            _propertycollection.Add(new ParaProperty("InputMode", ParameterDirection.ReturnValue, SqlDbType.Int));
            if ((_arraylist.Contains("InputMode") == false)) {
                _arraylist.Add("InputMode");
            }

            if ((_column_list.ContainsKey("InputMode") == false)) {
                _column_list.Add("InputMode", "录入模式");
            }

            if ((_list.ContainsKey("InputMode") == false)) {
                _list.Add("InputMode", new CTableColumn("InputMode", "", "Int", 14));
            }

            _propertycollection.Add(new ParaProperty("DataType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if ((_arraylist.Contains("DataType") == false)) {
                _arraylist.Add("DataType");
            }

            if ((_column_list.ContainsKey("DataType") == false)) {
                _column_list.Add("DataType", "数据类型");
            }

            if ((_list.ContainsKey("DataType") == false)) {
                _list.Add("DataType", new CTableColumn("DataType", "", "Int", 15));
            }

            _propertycollection.Add(new ParaProperty("DictName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if ((_arraylist.Contains("DictName") == false)) {
                _arraylist.Add("DictName");
            }

            if ((_column_list.ContainsKey("DictName") == false)) {
                _column_list.Add("DictName", "字典名称");
            }

            if ((_list.ContainsKey("DictName") == false)) {
                _list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 16));
            }

            _propertycollection.Add(new ParaProperty("FormulaText", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if ((_arraylist.Contains("FormulaText") == false)) {
                _arraylist.Add("FormulaText");
            }

            if ((_column_list.ContainsKey("FormulaText") == false)) {
                _column_list.Add("FormulaText", "计算公式");
            }

            if ((_list.ContainsKey("FormulaText") == false)) {
                // FormulaText is the last registration and takes ordinal 17, which matches the 17
                // names added to _arraylist.
                _list.Add("FormulaText", new CTableColumn("FormulaText", "", "VarChar", 17));
            }
        }

        /// <summary>
        /// Builds a new object on each call instead of returning a shared one. Every call therefore
        /// repeats all 17 registrations into freshly created Hashtables and ArrayList.
        /// </summary>
        public static CPara_270015 Instance() {
            return new CPara_270015();
        }
    }
}
