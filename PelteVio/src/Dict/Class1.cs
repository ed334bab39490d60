/*
 * Defines five parameter classes that derive from CParaBase, one per dictionary table. Each class
 * pairs plain get/set properties with metadata that describes those same properties. A private
 * constructor, reached only through the static Instance method, fills inherited collections. Per
 * property it adds a ParaProperty carrying a ParameterDirection and SqlDbType, an entry in an
 * ordered name list, a name-to-label Hashtable entry and a name-to-CTableColumn Hashtable entry
 * with a type name and ordinal. The constructor never touches the property values. Metadata and
 * values line up only because the registered strings repeat the property names, so renaming a
 * property means changing its strings in the constructor as well.
 */
using System;
using EvlaRa.DataLib ;
using System.Data;

namespace PelteVio.Dict
{
    #region 字典信息表 - 批文单位
    



    /// <summary>
    /// Holds one row of the dictionary information table: an edit mode, a key ID, text and
    /// English-text values, a memo, a status flag and a dictionary key. Objects can only be created
    /// through Instance, which runs the registering constructor.
    /// </summary>
    public class CPara_2064 : CParaBase
    {
        /// <summary>
        /// Edit mode passed alongside the data. It defaults to 0, and all five classes here
        /// register it first, as an Int Input parameter with ordinal 1.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// Row key. It is the only property in this class registered as InputOutput rather than
        /// Input, so the same value is both sent and may be read back.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so it reads as "" until assigned. The other
        /// string backing fields in this class are initialised the same way.
        /// </summary>
        private string  _DictValue ="";
        /// <summary>
        /// 字典值
        /// </summary>
        public string DictValue
        {
            set
            {
                _DictValue = value;
            }
            get
            {
                return _DictValue;
            }
        }

        private string  _DictMemo ="";
        /// <summary>
        /// 备注
        /// </summary>
        public string DictMemo
        {
            set
            {
                _DictMemo = value;
            }
            get
            {
                return _DictMemo;
            }
        }

        /// <summary>
        /// Stored as a single char with default '0' and registered as SqlDbType.Char. Its display
        /// label in the constructor is "IsDel" rather than the property name.
        /// </summary>
        private char  _Status ='0';
        /// <summary>
        /// 是否删除
        /// </summary>
        public char Status
        {
            set
            {
                _Status = value;
            }
            get
            {
                return _Status;
            }
        }

        /// <summary>
        /// Integer dictionary key registered as Int Input at ordinal 6. Its label is the text
        /// "字典key".
        /// </summary>
        private int _DictKey;
        /// <summary>
        /// 字典key
        /// </summary>
        public int DictKey
        {
            set
            {
                _DictKey = value;
            }
            get
            {
                return _DictKey;
            }
        }

        /// <summary>
        /// English counterpart of DictValue, registered last as VarChar Input at ordinal 7.
        /// </summary>
        private string  _DictEValue ="";
        /// <summary>
        /// 字典英文值
        /// </summary>
        public string DictEValue
        {
            set
            {
                _DictEValue = value;
            }
            get
            {
                return _DictEValue;
            }
        }


        /// <summary>
        /// （无参数）的构造函数
        /// </summary>
        private  CPara_2064()
        {
            // The four collections below are inherited fields that this class does not declare.
            // They are assigned here before any Add call, and every registration further down
            // depends on them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // Maps each property name to a CTableColumn. A Hashtable does not enumerate in
            // insertion order, so the ordinal stored inside each CTableColumn is what records
            // position.
            _list = new System.Collections.Hashtable();
            // Maps each property name to its display label, which is either the name itself or the
            // Chinese text from the property's summary.
            _column_list = new System.Collections.Hashtable();
            #region 增加参数属性方法名
            // Keeps property names in the order they are registered, because an ArrayList
            // preserves insertion order unlike the two Hashtables above.
            _arraylist = new System.Collections.ArrayList();
			// Every property is registered in four places, in the same order. For DictValue, the
			// property collection gets ParaProperty("DictValue", Input, VarChar). _arraylist gets
			// "DictValue" as its third name, after EditMode and ID. _column_list maps "DictValue"
			// to "字典值", and _list maps "DictValue" to CTableColumn("DictValue", "", "VarChar", 3).
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // ArrayList accepts duplicates, so the Contains check is what keeps each name in the
            // list once.
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            // Hashtable.Add throws ArgumentException on an existing key, so this ContainsKey guard
            // turns a repeated name into a no-op instead of an exception.
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");

            // The CTableColumn arguments are the property name, an empty second argument, the
            // SqlDbType name as text and a one-based ordinal matching the registration order.
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			// ID uses InputOutput, so the key travels as a normal input and also has an output
			// slot. All other properties here are Input only.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID","ID");

            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int",2));
			// DictValue and DictMemo are registered as VarChar. Their labels are taken from the
			// Chinese summary text of the matching properties.
			_propertycollection.Add(new ParaProperty("DictValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictValue"))
                _arraylist.Add("DictValue");
            if (!_column_list.ContainsKey("DictValue"))
                _column_list.Add("DictValue","字典值");

            if (!_list.ContainsKey("DictValue"))
                _list.Add("DictValue", new CTableColumn("DictValue", "", "VarChar",3));
			_propertycollection.Add(new ParaProperty("DictMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictMemo"))
                _arraylist.Add("DictMemo");
            if (!_column_list.ContainsKey("DictMemo"))
                _column_list.Add("DictMemo","备注");

            if (!_list.ContainsKey("DictMemo"))
                _list.Add("DictMemo", new CTableColumn("DictMemo", "", "VarChar",4));
			// The string "Char" in the CTableColumn below must agree with SqlDbType.Char in this
			// ParaProperty. The two are written separately, so changing one type means changing
			// both.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
                _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status"))
                _column_list.Add("Status","IsDel");

            if (!_list.ContainsKey("Status"))
                _list.Add("Status", new CTableColumn("Status", "", "Char",5));
			_propertycollection.Add(new ParaProperty("DictKey", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DictKey"))
                _arraylist.Add("DictKey");
            if (!_column_list.ContainsKey("DictKey"))
                _column_list.Add("DictKey","字典key");

            if (!_list.ContainsKey("DictKey"))
                _list.Add("DictKey", new CTableColumn("DictKey", "", "Int",6));
			_propertycollection.Add(new ParaProperty("DictEValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictEValue"))
                _arraylist.Add("DictEValue");
            if (!_column_list.ContainsKey("DictEValue"))
                _column_list.Add("DictEValue","字典英文值");

            if (!_list.ContainsKey("DictEValue"))
                _list.Add("DictEValue", new CTableColumn("DictEValue", "", "VarChar",7));

            #endregion
        }


        /// <summary>
        /// 取得实例
        /// </summary>
        public static CPara_2064 Instance()
        {
            // Returns a fresh object on each call and caches nothing, so each call rebuilds all
            // four collections. The private constructor makes this the only way to obtain an
            // instance from outside the class.
            return new CPara_2064();
		}
		
    }
    #endregion

    #region 小数类型表 - 批文单位
    



    /// <summary>
    /// Holds one row of the decimal type table: an edit mode, a decimal type ID, a name, maximum
    /// and current lengths, a sort order and a status. Its metadata is built the same way as in
    /// CPara_2064.
    /// </summary>
    public class CPara_2066 : CParaBase
    {
        private int _EditMode;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// Key of the decimal type row. It is registered as InputOutput at ordinal 2, the same slot
        /// the ID property occupies in CPara_2064.
        /// </summary>
        private int _DecimalType;
        /// <summary>
        /// 小数类型Id
        /// </summary>
        public int DecimalType
        {
            set
            {
                _DecimalType = value;
            }
            get
            {
                return _DecimalType;
            }
        }

        /// <summary>
        /// Display name of the decimal type. It defaults to "" and is registered as VarChar with
        /// label "小数名称".
        /// </summary>
        private string  _DecimalName ="";
        /// <summary>
        /// 小数名称
        /// </summary>
        public string DecimalName
        {
            set
            {
                _DecimalName = value;
            }
            get
            {
                return _DecimalName;
            }
        }

        /// <summary>
        /// MaxLen and CurLen are independent Int properties. Nothing in this class relates one to
        /// the other or checks their values.
        /// </summary>
        private int _MaxLen;
        /// <summary>
        /// 最大长度
        /// </summary>
        public int MaxLen
        {
            set
            {
                _MaxLen = value;
            }
            get
            {
                return _MaxLen;
            }
        }

        private int _CurLen;
        /// <summary>
        /// 当前长度
        /// </summary>
        public int CurLen
        {
            set
            {
                _CurLen = value;
            }
            get
            {
                return _CurLen;
            }
        }

        /// <summary>
        /// Sort order, defaulting to 0. It is registered under its own name as its label.
        /// </summary>
        private int _SortID;
        /// <summary>
        /// SortID
        /// </summary>
        public int SortID
        {
            set
            {
                _SortID = value;
            }
            get
            {
                return _SortID;
            }
        }

        /// <summary>
        /// Unlike CPara_2064, Status here is a string that defaults to "", not a char.
        /// </summary>
        private string  _Status ="";
        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            set
            {
                _Status = value;
            }
            get
            {
                return _Status;
            }
        }


        /// <summary>
        /// （无参数）的构造函数
        /// </summary>
        private  CPara_2066()
        {
            // The setup sequence matches CPara_2064: assign the four collections, create
            // _arraylist, then register each property.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            #region 增加参数属性方法名
            _arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			// DecimalType is the only InputOutput parameter in this class.
			_propertycollection.Add(new ParaProperty("DecimalType", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("DecimalType"))
                _arraylist.Add("DecimalType");
            if (!_column_list.ContainsKey("DecimalType"))
                _column_list.Add("DecimalType","小数类型Id");

            if (!_list.ContainsKey("DecimalType"))
                _list.Add("DecimalType", new CTableColumn("DecimalType", "", "Int",2));
			_propertycollection.Add(new ParaProperty("DecimalName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DecimalName"))
                _arraylist.Add("DecimalName");
            if (!_column_list.ContainsKey("DecimalName"))
                _column_list.Add("DecimalName","小数名称");

            if (!_list.ContainsKey("DecimalName"))
                _list.Add("DecimalName", new CTableColumn("DecimalName", "", "VarChar",3));
			// Registered as Int Input at ordinal 4, with CurLen following at ordinal 5.
			_propertycollection.Add(new ParaProperty("MaxLen", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MaxLen"))
                _arraylist.Add("MaxLen");
            if (!_column_list.ContainsKey("MaxLen"))
                _column_list.Add("MaxLen","最大长度");

            if (!_list.ContainsKey("MaxLen"))
                _list.Add("MaxLen", new CTableColumn("MaxLen", "", "Int",4));
			_propertycollection.Add(new ParaProperty("CurLen", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CurLen"))
                _arraylist.Add("CurLen");
            if (!_column_list.ContainsKey("CurLen"))
                _column_list.Add("CurLen","当前长度");

            if (!_list.ContainsKey("CurLen"))
                _list.Add("CurLen", new CTableColumn("CurLen", "", "Int",5));
			// Uses its own name as its label rather than translated text.
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID","SortID");

            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int",6));
			// Registered last, as Char at ordinal 7, with "Status" as its label.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
                _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status"))
                _column_list.Add("Status","Status");

            if (!_list.ContainsKey("Status"))
                _list.Add("Status", new CTableColumn("Status", "", "Char",7));

            #endregion
        }


        /// <summary>
        /// 取得实例
        /// </summary>
        public static CPara_2066 Instance()
        {
            // Creates a new CPara_2066 on each call, running the full registration each time.
            return new CPara_2066();
		}
		
    }
    #endregion

    #region 货架位置 - 批文单位
    



    /// <summary>
    /// Holds one row of the shelf position table: an edit mode, the position's own ID, a warehouse
    /// ID, a position name and description, a sort order and a status.
    /// </summary>
    public class CPara_2068 : CParaBase
    {
        private int _EditMode;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// Own key of the shelf position row, registered as InputOutput at ordinal 2.
        /// </summary>
        private int _DistinctID;
        /// <summary>
        /// 自身ID
        /// </summary>
        public int DistinctID
        {
            set
            {
                _DistinctID = value;
            }
            get
            {
                return _DistinctID;
            }
        }

        /// <summary>
        /// Warehouse the position belongs to. It is registered as Input only, so unlike DistinctID
        /// it has no output slot.
        /// </summary>
        private int _StorageID;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int StorageID
        {
            set
            {
                _StorageID = value;
            }
            get
            {
                return _StorageID;
            }
        }

        /// <summary>
        /// Position name, with DistinctDesc as its free-text description. Both are VarChar and both
        /// default to "".
        /// </summary>
        private string  _DistinctName ="";
        /// <summary>
        /// 货位
        /// </summary>
        public string DistinctName
        {
            set
            {
                _DistinctName = value;
            }
            get
            {
                return _DistinctName;
            }
        }

        private string  _DistinctDesc ="";
        /// <summary>
        /// 货位描述
        /// </summary>
        public string DistinctDesc
        {
            set
            {
                _DistinctDesc = value;
            }
            get
            {
                return _DistinctDesc;
            }
        }

        /// <summary>
        /// Sort order with label "排序ID", registered as Int Input at ordinal 6.
        /// </summary>
        private int _SortID;
        /// <summary>
        /// 排序ID
        /// </summary>
        public int SortID
        {
            set
            {
                _SortID = value;
            }
            get
            {
                return _SortID;
            }
        }

        /// <summary>
        /// String status defaulting to "", registered as Char with label "状态".
        /// </summary>
        private string  _Status ="";
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            set
            {
                _Status = value;
            }
            get
            {
                return _Status;
            }
        }


        /// <summary>
        /// （无参数）的构造函数
        /// </summary>
        private  CPara_2068()
        {
            // The collection setup matches the other classes, so the registrations below start
            // from empty collections.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            #region 增加参数属性方法名
            _arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			// DistinctID is registered as InputOutput. It is the only property in this class that
			// may carry a value back.
			_propertycollection.Add(new ParaProperty("DistinctID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("DistinctID"))
                _arraylist.Add("DistinctID");
            if (!_column_list.ContainsKey("DistinctID"))
                _column_list.Add("DistinctID","自身ID");

            if (!_list.ContainsKey("DistinctID"))
                _list.Add("DistinctID", new CTableColumn("DistinctID", "", "Int",2));
			// StorageID sits at ordinal 3, between the row key and the name.
			_propertycollection.Add(new ParaProperty("StorageID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("StorageID"))
                _arraylist.Add("StorageID");
            if (!_column_list.ContainsKey("StorageID"))
                _column_list.Add("StorageID","仓库ID");

            if (!_list.ContainsKey("StorageID"))
                _list.Add("StorageID", new CTableColumn("StorageID", "", "Int",3));
			_propertycollection.Add(new ParaProperty("DistinctName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DistinctName"))
                _arraylist.Add("DistinctName");
            if (!_column_list.ContainsKey("DistinctName"))
                _column_list.Add("DistinctName","货位");

            if (!_list.ContainsKey("DistinctName"))
                _list.Add("DistinctName", new CTableColumn("DistinctName", "", "VarChar",4));
			_propertycollection.Add(new ParaProperty("DistinctDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DistinctDesc"))
                _arraylist.Add("DistinctDesc");
            if (!_column_list.ContainsKey("DistinctDesc"))
                _column_list.Add("DistinctDesc","货位描述");

            if (!_list.ContainsKey("DistinctDesc"))
                _list.Add("DistinctDesc", new CTableColumn("DistinctDesc", "", "VarChar",5));
			// The SortID and Status registrations follow the same pattern as CPara_2066, with
			// Chinese labels in place of English ones.
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID","排序ID");

            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int",6));
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
                _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status"))
                _column_list.Add("Status","状态");

            if (!_list.ContainsKey("Status"))
                _list.Add("Status", new CTableColumn("Status", "", "Char",7));

            #endregion
        }


        /// <summary>
        /// 取得实例
        /// </summary>
        public static CPara_2068 Instance()
        {
            // Returns a newly built CPara_2068 on each call.
            return new CPara_2068();
		}
		
    }
    #endregion

    #region 商标字典 - 批文单位
    



    /// <summary>
    /// Holds the brand dictionary data: an old brand ID, a new brand ID, a dictionary name and two
    /// usage flags. Unlike the other classes here, it registers no InputOutput parameter, and it
    /// has six properties rather than seven.
    /// </summary>
    public class CPara_2069 : CParaBase
    {
        private int _EditMode;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// Old brand ID. It is a plain Int registered as Input, with label "旧商标ID".
        /// </summary>
        private int _SourceBrandID;
        /// <summary>
        /// 旧商标ID
        /// </summary>
        public int SourceBrandID
        {
            set
            {
                _SourceBrandID = value;
            }
            get
            {
                return _SourceBrandID;
            }
        }

        /// <summary>
        /// New brand ID, paired with SourceBrandID and registered after it. Nothing in this class
        /// constrains the two IDs relative to each other.
        /// </summary>
        private int _NewBrandID;
        /// <summary>
        /// 新商标ID
        /// </summary>
        public int NewBrandID
        {
            set
            {
                _NewBrandID = value;
            }
            get
            {
                return _NewBrandID;
            }
        }

        /// <summary>
        /// Dictionary name, defaulting to "" and registered as VarChar.
        /// </summary>
        private string  _DictName ="";
        /// <summary>
        /// 字典名
        /// </summary>
        public string DictName
        {
            set
            {
                _DictName = value;
            }
            get
            {
                return _DictName;
            }
        }

        /// <summary>
        /// Flag stored as a char with default '0' and registered as SqlDbType.Char, with label
        /// "是否已在产品库使用".
        /// </summary>
        private char  _IsProductUsing ='0';
        /// <summary>
        /// 是否已在产品库使用
        /// </summary>
        public char IsProductUsing
        {
            set
            {
                _IsProductUsing = value;
            }
            get
            {
                return _IsProductUsing;
            }
        }

        /// <summary>
        /// Second char flag with default '0', registered directly after IsProductUsing.
        /// </summary>
        private char  _IsBusinessUsing ='0';
        /// <summary>
        /// 是否已在业务模块使用
        /// </summary>
        public char IsBusinessUsing
        {
            set
            {
                _IsBusinessUsing = value;
            }
            get
            {
                return _IsBusinessUsing;
            }
        }


        /// <summary>
        /// （无参数）的构造函数
        /// </summary>
        private  CPara_2069()
        {
            // Same collection setup as the other classes, with the registration order starting at
            // EditMode.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            #region 增加参数属性方法名
            _arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			// SourceBrandID is Input, unlike the leading key of the other classes, which is
			// registered as InputOutput.
			_propertycollection.Add(new ParaProperty("SourceBrandID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceBrandID"))
                _arraylist.Add("SourceBrandID");
            if (!_column_list.ContainsKey("SourceBrandID"))
                _column_list.Add("SourceBrandID","旧商标ID");

            if (!_list.ContainsKey("SourceBrandID"))
                _list.Add("SourceBrandID", new CTableColumn("SourceBrandID", "", "Int",2));
			// NewBrandID is registered as Int Input directly after SourceBrandID.
			_propertycollection.Add(new ParaProperty("NewBrandID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("NewBrandID"))
                _arraylist.Add("NewBrandID");
            if (!_column_list.ContainsKey("NewBrandID"))
                _column_list.Add("NewBrandID","新商标ID");

            if (!_list.ContainsKey("NewBrandID"))
                _list.Add("NewBrandID", new CTableColumn("NewBrandID", "", "Int",4));
			_propertycollection.Add(new ParaProperty("DictName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictName"))
                _arraylist.Add("DictName");
            if (!_column_list.ContainsKey("DictName"))
                _column_list.Add("DictName","字典名");

            if (!_list.ContainsKey("DictName"))
                _list.Add("DictName", new CTableColumn("DictName", "", "VarChar",5));
			// Both usage flags are registered as Char, matching their char backing fields.
			_propertycollection.Add(new ParaProperty("IsProductUsing", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsProductUsing"))
                _arraylist.Add("IsProductUsing");
            if (!_column_list.ContainsKey("IsProductUsing"))
                _column_list.Add("IsProductUsing","是否已在产品库使用");

            if (!_list.ContainsKey("IsProductUsing"))
                _list.Add("IsProductUsing", new CTableColumn("IsProductUsing", "", "Char",5));
			_propertycollection.Add(new ParaProperty("IsBusinessUsing", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsBusinessUsing"))
                _arraylist.Add("IsBusinessUsing");
            if (!_column_list.ContainsKey("IsBusinessUsing"))
                _column_list.Add("IsBusinessUsing","是否已在业务模块使用");

            if (!_list.ContainsKey("IsBusinessUsing"))
                _list.Add("IsBusinessUsing", new CTableColumn("IsBusinessUsing", "", "Char",6));

            #endregion
        }


        /// <summary>
        /// 取得实例
        /// </summary>
        public static CPara_2069 Instance()
        {
            // Creates a new CPara_2069 on each call.
            return new CPara_2069();
		}
		
    }
    #endregion

    #region 产品业务类别字典 - 批文单位
    



    /// <summary>
    /// Holds one row of the product business category dictionary: an edit mode, an ID, a column
    /// name, a category key, a memo, a sort order and a status.
    /// </summary>
    public class CPara_2072 : CParaBase
    {
        private int _EditMode;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// Row key, registered as InputOutput at ordinal 2.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }

        /// <summary>
        /// Column name text, defaulting to "" and registered as VarChar with label "列名称".
        /// </summary>
        private string  _ColumnName ="";
        /// <summary>
        /// 列名称
        /// </summary>
        public string ColumnName
        {
            set
            {
                _ColumnName = value;
            }
            get
            {
                return _ColumnName;
            }
        }

        /// <summary>
        /// Shares the name DictKey with CPara_2064, but here its summary and registered label are
        /// "产品类别" rather than "字典key".
        /// </summary>
        private int _DictKey;
        /// <summary>
        /// 产品类别
        /// </summary>
        public int DictKey
        {
            set
            {
                _DictKey = value;
            }
            get
            {
                return _DictKey;
            }
        }

        /// <summary>
        /// Memo text, defaulting to "". It is registered as VarChar at ordinal 5.
        /// </summary>
        private string  _Memo ="";
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            set
            {
                _Memo = value;
            }
            get
            {
                return _Memo;
            }
        }

        private int _SortID;
        /// <summary>
        /// 排序
        /// </summary>
        public int SortID
        {
            set
            {
                _SortID = value;
            }
            get
            {
                return _SortID;
            }
        }

        /// <summary>
        /// String status defaulting to "", registered as Char with label "状态".
        /// </summary>
        private string  _Status ="";
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            set
            {
                _Status = value;
            }
            get
            {
                return _Status;
            }
        }


        /// <summary>
        /// （无参数）的构造函数
        /// </summary>
        private  CPara_2072()
        {
            // Setup sequence matches the other classes: assign the collections, create _arraylist,
            // then register the properties in order.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            #region 增加参数属性方法名
            _arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			// ID is the only InputOutput parameter in this class.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID","ID");

            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int",2));
			_propertycollection.Add(new ParaProperty("ColumnName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ColumnName"))
                _arraylist.Add("ColumnName");
            if (!_column_list.ContainsKey("ColumnName"))
                _column_list.Add("ColumnName","列名称");

            if (!_list.ContainsKey("ColumnName"))
                _list.Add("ColumnName", new CTableColumn("ColumnName", "", "VarChar",3));
			// DictKey is registered as Int Input at ordinal 4, labelled with the category text.
			_propertycollection.Add(new ParaProperty("DictKey", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DictKey"))
                _arraylist.Add("DictKey");
            if (!_column_list.ContainsKey("DictKey"))
                _column_list.Add("DictKey","产品类别");

            if (!_list.ContainsKey("DictKey"))
                _list.Add("DictKey", new CTableColumn("DictKey", "", "Int",4));
			_propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
                _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo"))
                _column_list.Add("Memo","备注");

            if (!_list.ContainsKey("Memo"))
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar",5));
			// SortID is labelled "排序" here, where CPara_2068 uses "排序ID".
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID","排序");

            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int",6));
			// Status is registered last, as Char at ordinal 7.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
                _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status"))
                _column_list.Add("Status","状态");

            if (!_list.ContainsKey("Status"))
                _list.Add("Status", new CTableColumn("Status", "", "Char",7));

            #endregion
        }


        /// <summary>
        /// 取得实例
        /// </summary>
        public static CPara_2072 Instance()
        {
            // Returns a new CPara_2072 on each call, so callers do not share state between
            // instances.
            return new CPara_2072();
		}
		
    }
    #endregion

}
