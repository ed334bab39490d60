/*
 * Describes, for a CParaBase-driven data layer, the parameters and columns of two record types as
 * typed .NET fields. Each class has a private constructor that registers every field under one
 * string name in four collections: a ParaProperty with its direction and SqlDbType, the name in an
 * ordered ArrayList, a name-to-caption Hashtable, and a name-to-CTableColumn Hashtable. The static
 * Instance factory is the only way to obtain an object. The public properties only read and write
 * the backing fields. A property's name has to match the string registered for it, because the
 * collections work by that string rather than by the property itself.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Parameter set with thirteen fields that pairs a target field (name, column order, display
    /// name) with a source field (the same three), plus a module number, Sign, SortID and
    /// IsUpdateField. Adding a field means adding a backing field, a property and a matching
    /// registration block in the constructor.
    /// </summary>
    public class CPara_270150 : CParaBase
    {
        /// <summary>
        /// Numeric fields start at 0. String fields start at "" rather than null. The char flags
        /// start at '0'. An object from Instance therefore holds these values until a caller
        /// assigns its own.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        private int _ToColitemIndex;
        private int _FromColItemIndex;
        private int _SortID;
        /// <summary>
        /// RecGUID starts empty but is registered below as SqlDbType.Char, so its text is sent in a
        /// fixed-length character parameter.
        /// </summary>
        private string _RecGUID = "";
        private string _ToFieldName = "";
        private string _ToShowName = "";
        private string _FromFieldName = "";
        private string _FromShowName = "";
        /// <summary>
        /// Sign and IsUpdateField are single chars registered as SqlDbType.Char, with '0' as the
        /// initial value. The code does not restrict them to any particular set of values.
        /// </summary>
        private char _Sign = '0';
        private char _IsUpdateField = '0';

        /// <summary>
        /// Private, so objects can only come from Instance. The registration order fixes the order
        /// of _arraylist and the ascending last argument of each CTableColumn: EditMode gets 1 and
        /// IsUpdateField gets 13.
        /// </summary>
        private CPara_270150()
        {
            // The five collections inherited from CParaBase are assigned before any registration,
            // because the blocks below call Add and Contains on them right away. The query
            // collection is only assigned here; no query parameters are added to it.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Each field is registered by the same four-step block: a ParaProperty, the name in
            // _arraylist, a caption in _column_list, and a CTableColumn in _list. The three
            // name-keyed collections are only written when the name is absent, so a repeated name
            // keeps its first entry instead of adding a second list item or making Hashtable.Add
            // throw. The ParaProperty Add has no such guard.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                // EditMode, ID and RecGUID use their own names as captions, while the other fields
                // get separate display captions.
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                // The third CTableColumn argument repeats the SqlDbType name as text ("Int",
                // "Char", "VarChar"). A field whose SQL type changes needs both the ParaProperty
                // and this string updated.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only parameter registered as InputOutput; every other one in this class is
            // Input. A command built from this set can therefore return a value in ID as well as
            // receive one.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "ID");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            this._propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("RecGUID"))
            {
                this._arraylist.Add("RecGUID");
            }
            if (!this._column_list.ContainsKey("RecGUID"))
            {
                this._column_list.Add("RecGUID", "RecGUID");
            }
            if (!this._list.ContainsKey("RecGUID"))
            {
                this._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 3));
            }
            this._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ModuleID"))
            {
                this._arraylist.Add("ModuleID");
            }
            if (!this._column_list.ContainsKey("ModuleID"))
            {
                // From ModuleID onward the caption differs from the field name. For example,
                // _column_list maps "ModuleID" to "模块号", while the key used elsewhere stays
                // "ModuleID".
                this._column_list.Add("ModuleID", "模块号");
            }
            if (!this._list.ContainsKey("ModuleID"))
            {
                this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }
            this._propertycollection.Add(new ParaProperty("ToFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ToFieldName"))
            {
                this._arraylist.Add("ToFieldName");
            }
            if (!this._column_list.ContainsKey("ToFieldName"))
            {
                this._column_list.Add("ToFieldName", "目的字段");
            }
            if (!this._list.ContainsKey("ToFieldName"))
            {
                this._list.Add("ToFieldName", new CTableColumn("ToFieldName", "", "VarChar", 5));
            }
            // The registered name "ToColitemIndex" has a lowercase 'i', unlike "FromColItemIndex".
            // Lookups by string must use exactly these spellings, because ArrayList.Contains and
            // Hashtable keys compare case-sensitively.
            this._propertycollection.Add(new ParaProperty("ToColitemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ToColitemIndex"))
            {
                this._arraylist.Add("ToColitemIndex");
            }
            if (!this._column_list.ContainsKey("ToColitemIndex"))
            {
                this._column_list.Add("ToColitemIndex", "目的列顺序");
            }
            if (!this._list.ContainsKey("ToColitemIndex"))
            {
                this._list.Add("ToColitemIndex", new CTableColumn("ToColitemIndex", "", "Int", 6));
            }
            this._propertycollection.Add(new ParaProperty("ToShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ToShowName"))
            {
                this._arraylist.Add("ToShowName");
            }
            if (!this._column_list.ContainsKey("ToShowName"))
            {
                this._column_list.Add("ToShowName", "目的列名称");
            }
            if (!this._list.ContainsKey("ToShowName"))
            {
                this._list.Add("ToShowName", new CTableColumn("ToShowName", "", "VarChar", 7));
            }
            this._propertycollection.Add(new ParaProperty("FromFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("FromFieldName"))
            {
                this._arraylist.Add("FromFieldName");
            }
            if (!this._column_list.ContainsKey("FromFieldName"))
            {
                this._column_list.Add("FromFieldName", "来源字段");
            }
            if (!this._list.ContainsKey("FromFieldName"))
            {
                this._list.Add("FromFieldName", new CTableColumn("FromFieldName", "", "VarChar", 8));
            }
            this._propertycollection.Add(new ParaProperty("FromColItemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("FromColItemIndex"))
            {
                this._arraylist.Add("FromColItemIndex");
            }
            if (!this._column_list.ContainsKey("FromColItemIndex"))
            {
                this._column_list.Add("FromColItemIndex", "来源列顺序");
            }
            if (!this._list.ContainsKey("FromColItemIndex"))
            {
                this._list.Add("FromColItemIndex", new CTableColumn("FromColItemIndex", "", "Int", 9));
            }
            this._propertycollection.Add(new ParaProperty("FromShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("FromShowName"))
            {
                this._arraylist.Add("FromShowName");
            }
            if (!this._column_list.ContainsKey("FromShowName"))
            {
                this._column_list.Add("FromShowName", "来源列名称");
            }
            if (!this._list.ContainsKey("FromShowName"))
            {
                this._list.Add("FromShowName", new CTableColumn("FromShowName", "", "VarChar", 10));
            }
            // Sign's caption in this class is "类型". The class below registers a Sign field under a
            // different caption, so the same name does not carry the same meaning across the two
            // parameter sets.
            this._propertycollection.Add(new ParaProperty("Sign", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Sign"))
            {
                this._arraylist.Add("Sign");
            }
            if (!this._column_list.ContainsKey("Sign"))
            {
                this._column_list.Add("Sign", "类型");
            }
            if (!this._list.ContainsKey("Sign"))
            {
                this._list.Add("Sign", new CTableColumn("Sign", "", "Char", 11));
            }
            this._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "排序号");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 12));
            }
            // IsUpdateField is the last field registered, so it takes ordinal 13 and sits at the
            // end of _arraylist.
            this._propertycollection.Add(new ParaProperty("IsUpdateField", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("IsUpdateField"))
            {
                this._arraylist.Add("IsUpdateField");
            }
            if (!this._column_list.ContainsKey("IsUpdateField"))
            {
                this._column_list.Add("IsUpdateField", "反填否");
            }
            if (!this._list.ContainsKey("IsUpdateField"))
            {
                this._list.Add("IsUpdateField", new CTableColumn("IsUpdateField", "", "Char", 13));
            }
        }

        /// <summary>
        /// Returns a new object on every call rather than a cached one, so changes made to one
        /// object's field values do not affect another's.
        /// </summary>
        public static CPara_270150 Instance()
        {
            return new CPara_270150();
        }

        /// <summary>
        /// Every property in this class is a plain get/set over its backing field, with no
        /// validation or conversion. Out-of-range numbers or unexpected chars are stored as given.
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        /// <summary>
        /// ID is the InputOutput parameter. If a caller copies a returned parameter value back,
        /// this is the property that receives it.
        /// </summary>
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        /// <summary>
        /// IsUpdateField is a char flag defaulting to '0', matching its SqlDbType.Char
        /// registration.
        /// </summary>
        public char IsUpdateField
        {
            get
            {
                return this._IsUpdateField;
            }
            set
            {
                this._IsUpdateField = value;
            }
        }

        /// <summary>
        /// Null can be assigned here even though the field starts as "", because the setter does
        /// not check its value.
        /// </summary>
        public string RecGUID
        {
            get
            {
                return this._RecGUID;
            }
            set
            {
                this._RecGUID = value;
            }
        }

        public int FromColItemIndex
        {
            get
            {
                return this._FromColItemIndex;
            }
            set
            {
                this._FromColItemIndex = value;
            }
        }

        public string FromFieldName
        {
            get
            {
                return this._FromFieldName;
            }
            set
            {
                this._FromFieldName = value;
            }
        }

        public string FromShowName
        {
            get
            {
                return this._FromShowName;
            }
            set
            {
                this._FromShowName = value;
            }
        }

        public int ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                this._ModuleID = value;
            }
        }

        public char Sign
        {
            get
            {
                return this._Sign;
            }
            set
            {
                this._Sign = value;
            }
        }

        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                this._SortID = value;
            }
        }

        /// <summary>
        /// The property name ToColitemIndex matches the registered string exactly, including the
        /// lowercase 'i'.
        /// </summary>
        public int ToColitemIndex
        {
            get
            {
                return this._ToColitemIndex;
            }
            set
            {
                this._ToColitemIndex = value;
            }
        }

        public string ToFieldName
        {
            get
            {
                return this._ToFieldName;
            }
            set
            {
                this._ToFieldName = value;
            }
        }

        public string ToShowName
        {
            get
            {
                return this._ToShowName;
            }
            set
            {
                this._ToShowName = value;
            }
        }
    }
}

namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Parameter set with ten fields describing a single field (name, display name, column order)
    /// attached to a module and a bill ID, plus Sign and SortID. It follows the same registration
    /// pattern and factory as the class above, with its own field list.
    /// </summary>
    public class CPara_270151 : CParaBase
    {
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        /// <summary>
        /// _BIllid keeps the mixed capitalisation used for its registered name "BIllid". Renaming
        /// one without the other breaks lookups by string.
        /// </summary>
        private int _BIllid;
        private int _ColItemIndex;
        private int _SortID;
        private string _RecGUID = "";
        private string _FieldName = "";
        private string _ShowName = "";
        private char _Sign = '0';

        /// <summary>
        /// As in the class above, the order of the blocks fixes the _arraylist order and the
        /// CTableColumn ordinals 1 to 10, from EditMode to SortID.
        /// </summary>
        private CPara_270151()
        {
            // The collections are recreated for this object before registration, so each object's
            // Contains checks only see names added by its own constructor.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is again the only InputOutput parameter; the other nine are Input.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "ID");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            this._propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("RecGUID"))
            {
                this._arraylist.Add("RecGUID");
            }
            if (!this._column_list.ContainsKey("RecGUID"))
            {
                this._column_list.Add("RecGUID", "RecGUID");
            }
            if (!this._list.ContainsKey("RecGUID"))
            {
                this._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 3));
            }
            this._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ModuleID"))
            {
                this._arraylist.Add("ModuleID");
            }
            if (!this._column_list.ContainsKey("ModuleID"))
            {
                this._column_list.Add("ModuleID", "模块号");
            }
            if (!this._list.ContainsKey("ModuleID"))
            {
                this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }
            // BIllid is registered as an Int input with ordinal 5, placed between ModuleID and
            // FieldName in the ordered list.
            this._propertycollection.Add(new ParaProperty("BIllid", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BIllid"))
            {
                this._arraylist.Add("BIllid");
            }
            if (!this._column_list.ContainsKey("BIllid"))
            {
                this._column_list.Add("BIllid", "单据ID");
            }
            if (!this._list.ContainsKey("BIllid"))
            {
                this._list.Add("BIllid", new CTableColumn("BIllid", "", "Int", 5));
            }
            this._propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("FieldName"))
            {
                this._arraylist.Add("FieldName");
            }
            if (!this._column_list.ContainsKey("FieldName"))
            {
                this._column_list.Add("FieldName", "字段名称");
            }
            if (!this._list.ContainsKey("FieldName"))
            {
                this._list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("ShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ShowName"))
            {
                this._arraylist.Add("ShowName");
            }
            if (!this._column_list.ContainsKey("ShowName"))
            {
                this._column_list.Add("ShowName", "显示名称");
            }
            if (!this._list.ContainsKey("ShowName"))
            {
                this._list.Add("ShowName", new CTableColumn("ShowName", "", "VarChar", 7));
            }
            // ColItemIndex takes ordinal 8 and the caption "列顺序". Its spelling matches the
            // property below exactly.
            this._propertycollection.Add(new ParaProperty("ColItemIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ColItemIndex"))
            {
                this._arraylist.Add("ColItemIndex");
            }
            if (!this._column_list.ContainsKey("ColItemIndex"))
            {
                this._column_list.Add("ColItemIndex", "列顺序");
            }
            if (!this._list.ContainsKey("ColItemIndex"))
            {
                this._list.Add("ColItemIndex", new CTableColumn("ColItemIndex", "", "Int", 8));
            }
            // Sign here has the caption "汇总否", unlike "类型" in CPara_270150, even though both are
            // Char inputs defaulting to '0'.
            this._propertycollection.Add(new ParaProperty("Sign", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Sign"))
            {
                this._arraylist.Add("Sign");
            }
            if (!this._column_list.ContainsKey("Sign"))
            {
                this._column_list.Add("Sign", "汇总否");
            }
            if (!this._list.ContainsKey("Sign"))
            {
                this._list.Add("Sign", new CTableColumn("Sign", "", "Char", 9));
            }
            // SortID is registered last, with ordinal 10, so it sits at the end of _arraylist.
            this._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "排序号");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 10));
            }
        }

        /// <summary>
        /// Like the factory above, builds and registers a new object on every call.
        /// </summary>
        public static CPara_270151 Instance()
        {
            return new CPara_270151();
        }

        /// <summary>
        /// Every property in this class is a direct get/set of its field with no checks.
        /// </summary>
        public int BIllid
        {
            get
            {
                return this._BIllid;
            }
            set
            {
                this._BIllid = value;
            }
        }

        public int ColItemIndex
        {
            get
            {
                return this._ColItemIndex;
            }
            set
            {
                this._ColItemIndex = value;
            }
        }

        /// <summary>
        /// EditMode is the first registered parameter (ordinal 1). The code does not limit which
        /// integer values it may hold.
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
            }
        }

        /// <summary>
        /// ID is the InputOutput parameter of this set and starts at 0 until assigned.
        /// </summary>
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        public int ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                this._ModuleID = value;
            }
        }

        public string RecGUID
        {
            get
            {
                return this._RecGUID;
            }
            set
            {
                this._RecGUID = value;
            }
        }

        /// <summary>
        /// Sign holds any char. '0' is only the initial value.
        /// </summary>
        public char Sign
        {
            get
            {
                return this._Sign;
            }
            set
            {
                this._Sign = value;
            }
        }

        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                this._SortID = value;
            }
        }

        /// <summary>
        /// The string properties start as "" but accept null, because no setter in this class
        /// checks its value.
        /// </summary>
        public string ShowName
        {
            get
            {
                return this._ShowName;
            }
            set
            {
                this._ShowName = value;
            }
        }
    }
}
