/*
 * Defines two parameter holders on CParaBase that each describe a record as a fixed, ordered list
 * of named fields typed with SqlDbType and a ParameterDirection. Each private constructor fills
 * four base-class structures in step: the property collection, an ordered name list, a
 * name-to-caption table and a name-to-column table. The typed properties below hold the values for
 * one record. Callers get an object only through the static Instance method, which builds a fresh,
 * fully registered object on every call.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace PelteVio.Common
{
    /// <summary>
    /// Record of twelve fields that pairs a source field with a target field (name, column order
    /// and display name on each side) under a module number, with a Sign flag and a sort number.
    /// </summary>
    public class CPara_270176 : CParaBase
    {
        /// <summary>
        /// Registers twelve fields, EditMode first and SortID last, repeating the same four steps
        /// for each field; the order of the steps sets the order of _arraylist and the ordinals
        /// given to CTableColumn, so a new field must be added as a whole block at the position it
        /// should take.
        /// </summary>
        private CPara_270176()
        {
            //参数集合实例化
            _propertycollection = ParaPropertyCollection.Instance();
            // The query collection is created here but gets no entries in this constructor.
            _qurycollection = CQueryParaCollection.Instance();
            // Maps each field name to its CTableColumn; a Hashtable gives no order, so field order
            // is kept by _arraylist and by the ordinal inside each CTableColumn.
            _list = new Hashtable();
            // Maps each field name to its caption; the plain English names map to themselves,
            // while the business fields map to Chinese labels.
            _column_list = new Hashtable();
            // Ordered list of field names; insertion order here is the only record of field
            // sequence outside the CTableColumn ordinals.
            _arraylist = new ArrayList();

            // EditMode is registered as an Int input, like the record fields, even though its
            // value sits in its own property rather than in a table column.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // ArrayList.Add would accept a duplicate name, so the Contains check keeps each name
            // in the list only once.
            if (!(_arraylist.Contains("EditMode")))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException on an existing key, so this check turns a
            // repeated registration into a no-op instead of a constructor failure.
            if (!(_column_list.ContainsKey("EditMode")))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!(_list.ContainsKey("EditMode")))
            {
                // The last argument is the 1-based position of the field, matching its place in
                // _arraylist: EditMode is 1, ID 2, RecGUID 3, and so on up to SortID at 12.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only InputOutput field in this class, so its value can be read back after
            // the command runs, while every other field is input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!(_arraylist.Contains("ID")))
            {
                _arraylist.Add("ID");
            }
            if (!(_column_list.ContainsKey("ID")))
            {
                _column_list.Add("ID", "ID");
            }
            if (!(_list.ContainsKey("ID")))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // RecGUID is typed as Char, a fixed-length character type, while its property below is
            // a string that starts as "".
            _propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!(_arraylist.Contains("RecGUID")))
            {
                _arraylist.Add("RecGUID");
            }
            if (!(_column_list.ContainsKey("RecGUID")))
            {
                _column_list.Add("RecGUID", "RecGUID");
            }
            if (!(_list.ContainsKey("RecGUID")))
            {
                _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 3));
            }
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("ModuleID")))
            {
                _arraylist.Add("ModuleID");
            }
            if (!(_column_list.ContainsKey("ModuleID")))
            {
                // Hashtable keys are matched case-sensitively, so the key here must be spelled
                // exactly as in the other three registrations of the field.
                _column_list.Add("ModuleID", "模块号");
            }
            if (!(_list.ContainsKey("ModuleID")))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }
            // The To fields (field name, column order, show name) describe the target side; the
            // From fields registered after them describe the source side with the same three kinds
            // of value.
            _propertycollection.Add(new ParaProperty("ToFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("ToFieldName")))
            {
                _arraylist.Add("ToFieldName");
            }
            if (!(_column_list.ContainsKey("ToFieldName")))
            {
                _column_list.Add("ToFieldName", "目的字段");
            }
            if (!(_list.ContainsKey("ToFieldName")))
            {
                _list.Add("ToFieldName", new CTableColumn("ToFieldName", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("ToColitemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("ToColitemIndex")))
            {
                _arraylist.Add("ToColitemIndex");
            }
            if (!(_column_list.ContainsKey("ToColitemIndex")))
            {
                _column_list.Add("ToColitemIndex", "目的列顺序");
            }
            if (!(_list.ContainsKey("ToColitemIndex")))
            {
                _list.Add("ToColitemIndex", new CTableColumn("ToColitemIndex", "", "Int", 6));
            }
            _propertycollection.Add(new ParaProperty("ToShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("ToShowName")))
            {
                _arraylist.Add("ToShowName");
            }
            if (!(_column_list.ContainsKey("ToShowName")))
            {
                _column_list.Add("ToShowName", "目的列名称");
            }
            if (!(_list.ContainsKey("ToShowName")))
            {
                _list.Add("ToShowName", new CTableColumn("ToShowName", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("FromFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("FromFieldName")))
            {
                _arraylist.Add("FromFieldName");
            }
            if (!(_column_list.ContainsKey("FromFieldName")))
            {
                _column_list.Add("FromFieldName", "来源字段");
            }
            if (!(_list.ContainsKey("FromFieldName")))
            {
                _list.Add("FromFieldName", new CTableColumn("FromFieldName", "", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("FromColItemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("FromColItemIndex")))
            {
                _arraylist.Add("FromColItemIndex");
            }
            if (!(_column_list.ContainsKey("FromColItemIndex")))
            {
                _column_list.Add("FromColItemIndex", "来源列顺序");
            }
            if (!(_list.ContainsKey("FromColItemIndex")))
            {
                _list.Add("FromColItemIndex", new CTableColumn("FromColItemIndex", "", "Int", 9));
            }
            _propertycollection.Add(new ParaProperty("FromShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("FromShowName")))
            {
                _arraylist.Add("FromShowName");
            }
            if (!(_column_list.ContainsKey("FromShowName")))
            {
                _column_list.Add("FromShowName", "来源列名称");
            }
            if (!(_list.ContainsKey("FromShowName")))
            {
                _list.Add("FromShowName", new CTableColumn("FromShowName", "", "VarChar", 10));
            }
            // Sign is registered with SqlDbType.Char but its property is a single C# char, so one
            // character is held per record.
            _propertycollection.Add(new ParaProperty("Sign", ParameterDirection.Input, SqlDbType.Char));
            if (!(_arraylist.Contains("Sign")))
            {
                _arraylist.Add("Sign");
            }
            if (!(_column_list.ContainsKey("Sign")))
            {
                _column_list.Add("Sign", "类型");
            }
            if (!(_list.ContainsKey("Sign")))
            {
                _list.Add("Sign", new CTableColumn("Sign", "", "Char", 11));
            }
            // SortID is the last field, so its CTableColumn gets ordinal 12, equal to the count of
            // fields this constructor registers.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("SortID")))
            {
                _arraylist.Add("SortID");
            }
            if (!(_column_list.ContainsKey("SortID")))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!(_list.ContainsKey("SortID")))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 12));
            }
        }

        /// <summary>
        /// Plain backing field; the getter and setter neither check the value nor touch the
        /// collections filled in the constructor.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }

        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// String properties start as "" instead of null, so a new object holds empty text in every
        /// string field until it is set.
        /// </summary>
        private string _RecGUID = "";
        public string RecGUID
        {
            get
            {
                return _RecGUID;
            }
            set
            {
                _RecGUID = value;
            }
        }

        private int _ModuleID;
        public int ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        private string _ToFieldName = "";
        public string ToFieldName
        {
            get
            {
                return _ToFieldName;
            }
            set
            {
                _ToFieldName = value;
            }
        }

        private int _ToColitemIndex;
        public int ToColitemIndex
        {
            get
            {
                return _ToColitemIndex;
            }
            set
            {
                _ToColitemIndex = value;
            }
        }

        private string _ToShowName = "";
        public string ToShowName
        {
            get
            {
                return _ToShowName;
            }
            set
            {
                _ToShowName = value;
            }
        }

        private string _FromFieldName = "";
        public string FromFieldName
        {
            get
            {
                return _FromFieldName;
            }
            set
            {
                _FromFieldName = value;
            }
        }

        private int _FromColItemIndex;
        public int FromColItemIndex
        {
            get
            {
                return _FromColItemIndex;
            }
            set
            {
                _FromColItemIndex = value;
            }
        }

        private string _FromShowName = "";
        public string FromShowName
        {
            get
            {
                return _FromShowName;
            }
            set
            {
                _FromShowName = value;
            }
        }

        /// <summary>
        /// Sign starts as the character '0', not the char default '\0'.
        /// </summary>
        private char _Sign = '0';
        public char Sign
        {
            get
            {
                return _Sign;
            }
            set
            {
                _Sign = value;
            }
        }

        private int _SortID;
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }

        /// <summary>
        /// A new object is built on each call, so two calls give two independent sets of
        /// collections and property values.
        /// </summary>
        public static CPara_270176 Instance()
        {
            return new CPara_270176();
        }
    }

    /// <summary>
    /// Record of ten fields for a bill: a bill id, a field name, a display name and a column order,
    /// with a Sign flag captioned as a summary yes/no and a sort number, under a module number.
    /// </summary>
    public class CPara_270177 : CParaBase
    {
        /// <summary>
        /// Registers ten fields in the same four-step pattern as the first class; the first four
        /// (EditMode, ID, RecGUID, ModuleID) match it in name, type, direction and ordinal, and the
        /// rest are numbered 5 to 10 in order.
        /// </summary>
        private CPara_270177()
        {
            //参数集合实例化
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("EditMode")))
            {
                _arraylist.Add("EditMode");
            }
            if (!(_column_list.ContainsKey("EditMode")))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!(_list.ContainsKey("EditMode")))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // As in the first class, ID is the only InputOutput field here.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!(_arraylist.Contains("ID")))
            {
                _arraylist.Add("ID");
            }
            if (!(_column_list.ContainsKey("ID")))
            {
                _column_list.Add("ID", "ID");
            }
            if (!(_list.ContainsKey("ID")))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!(_arraylist.Contains("RecGUID")))
            {
                _arraylist.Add("RecGUID");
            }
            if (!(_column_list.ContainsKey("RecGUID")))
            {
                _column_list.Add("RecGUID", "RecGUID");
            }
            if (!(_list.ContainsKey("RecGUID")))
            {
                _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 3));
            }
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("ModuleID")))
            {
                _arraylist.Add("ModuleID");
            }
            if (!(_column_list.ContainsKey("ModuleID")))
            {
                _column_list.Add("ModuleID", "模块号");
            }
            if (!(_list.ContainsKey("ModuleID")))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }
            // The key is spelled BIllid with two capitals, and each of the four registrations and
            // the property use that exact spelling; because lookups are case-sensitive, a caller
            // asking for "BillID" would not find this field.
            _propertycollection.Add(new ParaProperty("BIllid", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("BIllid")))
            {
                _arraylist.Add("BIllid");
            }
            if (!(_column_list.ContainsKey("BIllid")))
            {
                _column_list.Add("BIllid", "单据ID");
            }
            if (!(_list.ContainsKey("BIllid")))
            {
                _list.Add("BIllid", new CTableColumn("BIllid", "", "Int", 5));
            }
            _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("FieldName")))
            {
                _arraylist.Add("FieldName");
            }
            if (!(_column_list.ContainsKey("FieldName")))
            {
                _column_list.Add("FieldName", "字段名称");
            }
            if (!(_list.ContainsKey("FieldName")))
            {
                _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("ShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!(_arraylist.Contains("ShowName")))
            {
                _arraylist.Add("ShowName");
            }
            if (!(_column_list.ContainsKey("ShowName")))
            {
                _column_list.Add("ShowName", "显示名称");
            }
            if (!(_list.ContainsKey("ShowName")))
            {
                _list.Add("ShowName", new CTableColumn("ShowName", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("ColItemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("ColItemIndex")))
            {
                _arraylist.Add("ColItemIndex");
            }
            if (!(_column_list.ContainsKey("ColItemIndex")))
            {
                _column_list.Add("ColItemIndex", "列顺序");
            }
            if (!(_list.ContainsKey("ColItemIndex")))
            {
                _list.Add("ColItemIndex", new CTableColumn("ColItemIndex", "", "Int", 8));
            }
            // Same name and type as Sign in the first class, but its caption marks it as a summary
            // yes/no flag rather than a type.
            _propertycollection.Add(new ParaProperty("Sign", ParameterDirection.Input, SqlDbType.Char));
            if (!(_arraylist.Contains("Sign")))
            {
                _arraylist.Add("Sign");
            }
            if (!(_column_list.ContainsKey("Sign")))
            {
                _column_list.Add("Sign", "汇总否");
            }
            if (!(_list.ContainsKey("Sign")))
            {
                _list.Add("Sign", new CTableColumn("Sign", "", "Char", 9));
            }
            // With ten fields registered, SortID takes ordinal 10 here, against 12 in the first
            // class, so ordinals are unique only within one class.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!(_arraylist.Contains("SortID")))
            {
                _arraylist.Add("SortID");
            }
            if (!(_column_list.ContainsKey("SortID")))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!(_list.ContainsKey("SortID")))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 10));
            }
        }

        private int _EditMode;
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }

        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        private string _RecGUID = "";
        public string RecGUID
        {
            get
            {
                return _RecGUID;
            }
            set
            {
                _RecGUID = value;
            }
        }

        private int _ModuleID;
        public int ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        /// <summary>
        /// Integer bill id; it starts at 0 until a caller sets it.
        /// </summary>
        private int _BIllid;
        public int BIllid
        {
            get
            {
                return _BIllid;
            }
            set
            {
                _BIllid = value;
            }
        }

        private string _FieldName = "";
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
            }
        }

        private string _ShowName = "";
        public string ShowName
        {
            get
            {
                return _ShowName;
            }
            set
            {
                _ShowName = value;
            }
        }

        private int _ColItemIndex;
        public int ColItemIndex
        {
            get
            {
                return _ColItemIndex;
            }
            set
            {
                _ColItemIndex = value;
            }
        }

        /// <summary>
        /// As in the first class, Sign starts as '0'.
        /// </summary>
        private char _Sign = '0';
        public char Sign
        {
            get
            {
                return _Sign;
            }
            set
            {
                _Sign = value;
            }
        }

        private int _SortID;
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }

        /// <summary>
        /// Like the first class's factory, this returns a new object each time rather than a shared
        /// instance.
        /// </summary>
        public static CPara_270177 Instance()
        {
            return new CPara_270177();
        }
    }
}
