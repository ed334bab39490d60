/*
 * Describes the stored-procedure parameters for saving a bill profit item. These are the same nine
 * field-backed inputs as CPara_270015, but without any ReturnValue entries. Typed properties hold
 * the values. The private constructor registers each name in the property collection, the name
 * list, the caption table and the column table that CParaBase exposes. Instance() runs that
 * registration on a new object each call. Unlike CPara_270015, ItemClass is registered before
 * ProfitKind, so their column ordinals are 3 and 4 rather than 4 and 3.
 */
namespace PelteVio.Common {
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;
    
    
    /// <summary>
    /// Holds one bill profit item's values. The base class pairs each property with the
    /// ParaProperty and CTableColumn registered under the same name.
    /// </summary>
    public class CPara_270020 : CParaBase {
        
        // 变量声明区
        private int _EditMode;
        
        /// <summary>
        /// The one field whose parameter is InputOutput, so a value can come back through it from
        /// the procedure.
        /// </summary>
        private int _BillProfitItemID;
        
        private int _ItemClass;
        
        private int _ProfitKind;
        
        private int _BillID;
        
        private int _ProfitItemID;
        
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
        
        public int ItemClass {
            get {
                return _ItemClass;
            }
            set {
                _ItemClass = value;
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
        
        /// <summary>
        /// Declared between properties rather than with the other fields. It starts as "" so an
        /// untouched object sends empty text, not null.
        /// </summary>
        private string _InputValue = "";
        
        public string InputValue {
            get {
                return _InputValue;
            }
            set {
                _InputValue = value;
            }
        }
        
        private string _Value = "";
        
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
        /// Private, so only Instance() constructs. The collections are created before any
        /// registration uses them. Each parameter then takes four steps: an unguarded ParaProperty
        /// add, followed by guarded adds to the name list, the caption table and the column table.
        /// The guards keep a repeated name from throwing in Hashtable.Add.
        /// </summary>
        private CPara_270020() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("EditMode") == false)) {
                _arraylist.Add("EditMode");
            }

            if ((_column_list.ContainsKey("EditMode") == false)) {
                // As in CPara_270015, EditMode's caption is its own name.
                _column_list.Add("EditMode", "EditMode");
            }

            if ((_list.ContainsKey("EditMode") == false)) {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // InputOutput, with caption "ID". Every other entry registered here is Input.
            _propertycollection.Add(new ParaProperty("BillProfitItemID", ParameterDirection.InputOutput, SqlDbType.Int));
            if ((_arraylist.Contains("BillProfitItemID") == false)) {
                _arraylist.Add("BillProfitItemID");
            }

            if ((_column_list.ContainsKey("BillProfitItemID") == false)) {
                _column_list.Add("BillProfitItemID", "ID");
            }

            if ((_list.ContainsKey("BillProfitItemID") == false)) {
                _list.Add("BillProfitItemID", new CTableColumn("BillProfitItemID", "", "Int", 2));
            }

            // Registered third, so its CTableColumn ordinal is 3. Code that reads columns by
            // ordinal sees ItemClass before ProfitKind here, the reverse of CPara_270015.
            _propertycollection.Add(new ParaProperty("ItemClass", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ItemClass") == false)) {
                _arraylist.Add("ItemClass");
            }

            if ((_column_list.ContainsKey("ItemClass") == false)) {
                // ItemClass is the only entry in this class given an empty caption.
                _column_list.Add("ItemClass", "");
            }

            if ((_list.ContainsKey("ItemClass") == false)) {
                _list.Add("ItemClass", new CTableColumn("ItemClass", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ProfitKind") == false)) {
                _arraylist.Add("ProfitKind");
            }

            if ((_column_list.ContainsKey("ProfitKind") == false)) {
                _column_list.Add("ProfitKind", "测算类型");
            }

            if ((_list.ContainsKey("ProfitKind") == false)) {
                _list.Add("ProfitKind", new CTableColumn("ProfitKind", "", "Int", 4));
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

            // InputValue and Value pair SqlDbType.VarChar with the "VarChar" type text, and the
            // two must stay in step.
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

            // SortID is the ninth and final registration, at ordinal 9. Nothing follows it, so
            // this class has no ReturnValue entries.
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
        }

        /// <summary>
        /// Creates a new object per call, and with it new Hashtables and a new ArrayList holding
        /// the nine registrations.
        /// </summary>
        public static CPara_270020 Instance() {
            return new CPara_270020();
        }
    }
}
