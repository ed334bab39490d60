/*
 * Describes the stored-procedure parameters for one function definition record: its id, name,
 * caption, description, type, status and sort order. Typed properties hold the values. The private
 * constructor registers all seven names in the same order into the property collection, the name
 * list, the caption table and the column table that CParaBase exposes. Instance() is the only
 * entry point and builds a new object with a fresh set of registries each time. All seven
 * parameters are inputs.
 */
namespace PelteVio.Common {
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;
    
    
    /// <summary>
    /// Carries the values for one function definition. Each property has a matching registration in
    /// the constructor with the same name.
    /// </summary>
    public class CPara_270016 : CParaBase {
        
        // 变量声明区
        private int _FuncID;
        
        /// <summary>
        /// The string fields start as "", so an untouched object carries empty text rather than
        /// null.
        /// </summary>
        private string _FuncName = "";
        
        private string _FuncCaption = "";
        
        private string _FuncDesc = "";
        
        private int _FuncType;
        
        /// <summary>
        /// Backed by a string but registered as SqlDbType.Char. It is the only Char entry in this
        /// class.
        /// </summary>
        private string _Status = "";
        
        private int _SortID;

        // 赋值属性声明区
        public int FuncID {
            get {
                return _FuncID;
            }
            set {
                _FuncID = value;
            }
        }
        
        public string FuncName {
            get {
                return _FuncName;
            }
            set {
                _FuncName = value;
            }
        }
        
        public string FuncCaption {
            get {
                return _FuncCaption;
            }
            set {
                _FuncCaption = value;
            }
        }
        
        public string FuncDesc {
            get {
                return _FuncDesc;
            }
            set {
                _FuncDesc = value;
            }
        }
        
        public int FuncType {
            get {
                return _FuncType;
            }
            set {
                _FuncType = value;
            }
        }
        
        public string Status {
            get {
                return _Status;
            }
            set {
                _Status = value;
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
        /// Private, so objects come only from Instance(). The collections are assigned before the
        /// registration blocks that fill them. Each block adds the ParaProperty unguarded and then
        /// makes guarded adds to the name list, the caption table and the column table. That keeps
        /// a repeated name from throwing in Hashtable.Add.
        /// </summary>
        private CPara_270016() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // FuncID is the key, with caption "ID". It is registered as Input, so, unlike an
            // InputOutput parameter, it receives nothing back from the procedure.
            _propertycollection.Add(new ParaProperty("FuncID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("FuncID") == false)) {
                _arraylist.Add("FuncID");
            }

            if ((_column_list.ContainsKey("FuncID") == false)) {
                _column_list.Add("FuncID", "ID");
            }

            if ((_list.ContainsKey("FuncID") == false)) {
                // The last CTableColumn argument is the registration position. It runs from FuncID
                // at 1 to SortID at 7, so inserting a block renumbers those after it.
                _list.Add("FuncID", new CTableColumn("FuncID", "", "Int", 1));
            }

            _propertycollection.Add(new ParaProperty("FuncName", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("FuncName") == false)) {
                _arraylist.Add("FuncName");
            }

            if ((_column_list.ContainsKey("FuncName") == false)) {
                _column_list.Add("FuncName", "函数名称");
            }

            if ((_list.ContainsKey("FuncName") == false)) {
                _list.Add("FuncName", new CTableColumn("FuncName", "", "VarChar", 2));
            }

            _propertycollection.Add(new ParaProperty("FuncCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("FuncCaption") == false)) {
                _arraylist.Add("FuncCaption");
            }

            if ((_column_list.ContainsKey("FuncCaption") == false)) {
                _column_list.Add("FuncCaption", "函数中文名");
            }

            if ((_list.ContainsKey("FuncCaption") == false)) {
                _list.Add("FuncCaption", new CTableColumn("FuncCaption", "", "VarChar", 3));
            }

            _propertycollection.Add(new ParaProperty("FuncDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("FuncDesc") == false)) {
                _arraylist.Add("FuncDesc");
            }

            if ((_column_list.ContainsKey("FuncDesc") == false)) {
                _column_list.Add("FuncDesc", "描述");
            }

            if ((_list.ContainsKey("FuncDesc") == false)) {
                _list.Add("FuncDesc", new CTableColumn("FuncDesc", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("FuncType", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("FuncType") == false)) {
                _arraylist.Add("FuncType");
            }

            if ((_column_list.ContainsKey("FuncType") == false)) {
                _column_list.Add("FuncType", "类型");
            }

            if ((_list.ContainsKey("FuncType") == false)) {
                _list.Add("FuncType", new CTableColumn("FuncType", "", "Int", 5));
            }

            // Both the SqlDbType and the CTableColumn type text are Char here. Changing one
            // without the other would make the two registries disagree.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if ((_arraylist.Contains("Status") == false)) {
                _arraylist.Add("Status");
            }

            if ((_column_list.ContainsKey("Status") == false)) {
                _column_list.Add("Status", "状态");
            }

            if ((_list.ContainsKey("Status") == false)) {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 6));
            }

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SortID") == false)) {
                _arraylist.Add("SortID");
            }

            if ((_column_list.ContainsKey("SortID") == false)) {
                // SortID is the only entry here given an empty caption.
                _column_list.Add("SortID", "");
            }

            if ((_list.ContainsKey("SortID") == false)) {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 7));
            }
        }

        /// <summary>
        /// Returns a new object on every call, each with its own freshly built Hashtables and
        /// ArrayList.
        /// </summary>
        public static CPara_270016 Instance() {
            return new CPara_270016();
        }
    }
}
