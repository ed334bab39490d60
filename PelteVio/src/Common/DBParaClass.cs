/*
 * Defines three database parameter classes, each keeping typed values in private fields exposed as
 * plain properties. Each class's private constructor registers every parameter name in four
 * places: a ParaProperty with its direction and SqlDbType, an ordered name list, a name-to-label
 * map, and a name-to-CTableColumn map carrying a type name and a 1-based position. Code outside a
 * class can get an object only through its static Instance method and then sets properties. The
 * registrations fix each parameter's name, order and type, never its value. Shared names such as
 * ModuleId, BIllId and ChgNo get positions from each class's own order.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	#region 数据库参数
    /// <summary>
    /// Twelve parameters registered in field order. ID is the only one registered with
    /// ParameterDirection.InputOutput; the other eleven are Input.
    /// </summary>
    public class CPara_270189 : CParaBase
    {
        #region 类成员
        /// <summary>
        /// Backing fields for the properties below. Ints start at 0 and the string fields start
        /// non-null, so an unset parameter holds those defaults.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _ModuleId;
        private int _BIllId;
        private string _TableName = "";   
        private int _FuncId;
        private string _KeyField = "";
        private int _KeyValue;
        private string _FieldName = "";
        private string _FieldValue = "";
        private string _FieldType = "";
        private int _ChgNo;
        #endregion
        #region 类属性
        /// <summary>
        /// Get/set pairs with no validation: any int or string, including null, is stored as given,
        /// and the constructor never reads these values.
        /// </summary>
        public int EditMode{get{return _EditMode;}set{_EditMode=value;}}
        public int ID{get{return _ID;}set{_ID=value;}}
        public int ModuleId{get{return _ModuleId;}set{_ModuleId=value;}}
        public int BIllId{get{return _BIllId;}set{_BIllId=value;}}
        public string TableName{get{return _TableName;}set{_TableName=value;}}
        public int FuncId{get{return _FuncId;}set{_FuncId=value;}}
        public string KeyField{get{return _KeyField;}set{_KeyField=value;}}
        public int KeyValue{get{return _KeyValue;}set{_KeyValue=value;}}
        public string FieldName{get{return _FieldName;}set{_FieldName=value;}}
        public string FieldValue{get{return _FieldValue;}set{_FieldValue=value;}}
        public string FieldType{get{return _FieldType;}set{_FieldType=value;}}
        public int ChgNo{get{return _ChgNo;}set{_ChgNo=value;}}
        #endregion
        #region 类构造
        /// <summary>
        /// Private, so Instance is the only way to obtain an object from outside the class. The
        /// collections it fills are inherited fields, not declared here.
        /// </summary>
        private CPara_270189()
        {
            // The property and query collections come from their own Instance factories. The three
            // collections below are created new per object, so names registered here do not appear
            // in another object's hashtables or list.
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list =new Hashtable();
            _arraylist = new ArrayList();
            // Every parameter follows the same four steps in the same order: descriptor, ordered
            // name list, label map, column map. Adding a parameter safely means repeating all four
            // and adding its field and property.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
            // On freshly created collections each check passes once per distinct name. The
            // ContainsKey guards matter because Hashtable.Add throws ArgumentException when a key
            // is already present.
            if(!_arraylist.Contains("EditMode")) 
            {
                // The _arraylist insertion order is the registration order, so the position of a
                // name here is one less than the number given to its CTableColumn.
                _arraylist.Add("EditMode");
            }
            if(!_column_list.ContainsKey("EditMode")) 
            {
                // EditMode and ID use their own names as labels, while the other parameters map to
                // separate label text.
                _column_list.Add("EditMode","EditMode");
            }
            if(!_list.ContainsKey("EditMode")) 
            {
                // The third argument repeats the SqlDbType name as a string ("Int" for
                // SqlDbType.Int), and the fourth is the 1-based position. EditMode is 1, ID 2,
                // ModuleId 3, and so on up to ChgNo 12, so inserting a parameter means renumbering
                // every later one.
                _list.Add("EditMode",new CTableColumn("EditMode", "", "Int", 1));
             }
            // The only InputOutput registration in the document, so ID is the parameter that can
            // carry a value in both directions.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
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
                _list.Add("ID",new CTableColumn("ID", "", "Int", 2));
             }
            _propertycollection.Add(new ParaProperty("ModuleId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ModuleId")) 
            {
                _arraylist.Add("ModuleId");
            }
            if(!_column_list.ContainsKey("ModuleId")) 
            {
                _column_list.Add("ModuleId","模块代码");
            }
            if(!_list.ContainsKey("ModuleId")) 
            {
                _list.Add("ModuleId",new CTableColumn("ModuleId", "", "Int", 3));
             }
            _propertycollection.Add(new ParaProperty("BIllId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("BIllId")) 
            {
                _arraylist.Add("BIllId");
            }
            if(!_column_list.ContainsKey("BIllId")) 
            {
                _column_list.Add("BIllId","主表ID");
            }
            if(!_list.ContainsKey("BIllId")) 
            {
                _list.Add("BIllId",new CTableColumn("BIllId", "", "Int", 4));
             }
            // TableName, KeyField, FieldName, FieldValue and FieldType are the VarChar parameters.
            // For each, the string passed to CTableColumn is "VarChar" to match the SqlDbType.
            _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
                _list.Add("TableName",new CTableColumn("TableName", "", "VarChar", 5));
             }
            _propertycollection.Add(new ParaProperty("FuncId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("FuncId")) 
            {
                _arraylist.Add("FuncId");
            }
            if(!_column_list.ContainsKey("FuncId")) 
            {
                _column_list.Add("FuncId","功能接口ID");
            }
            if(!_list.ContainsKey("FuncId")) 
            {
                _list.Add("FuncId",new CTableColumn("FuncId", "", "Int", 6));
             }
            _propertycollection.Add(new ParaProperty("KeyField",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("KeyField")) 
            {
                _arraylist.Add("KeyField");
            }
            if(!_column_list.ContainsKey("KeyField")) 
            {
                _column_list.Add("KeyField","自增长字段名称");
            }
            if(!_list.ContainsKey("KeyField")) 
            {
                _list.Add("KeyField",new CTableColumn("KeyField", "", "VarChar", 7));
             }
            // KeyValue is registered as Int even though it sits between two VarChar parameters,
            // matching its int backing field.
            _propertycollection.Add(new ParaProperty("KeyValue",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("KeyValue")) 
            {
                _arraylist.Add("KeyValue");
            }
            if(!_column_list.ContainsKey("KeyValue")) 
            {
                _column_list.Add("KeyValue","自增长字段值");
            }
            if(!_list.ContainsKey("KeyValue")) 
            {
                _list.Add("KeyValue",new CTableColumn("KeyValue", "", "Int", 8));
             }
            _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldName")) 
            {
                _arraylist.Add("FieldName");
            }
            if(!_column_list.ContainsKey("FieldName")) 
            {
                _column_list.Add("FieldName","字段名称");
            }
            if(!_list.ContainsKey("FieldName")) 
            {
                _list.Add("FieldName",new CTableColumn("FieldName", "", "VarChar", 9));
             }
            _propertycollection.Add(new ParaProperty("FieldValue",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldValue")) 
            {
                _arraylist.Add("FieldValue");
            }
            if(!_column_list.ContainsKey("FieldValue")) 
            {
                _column_list.Add("FieldValue","字段值");
            }
            if(!_list.ContainsKey("FieldValue")) 
            {
                _list.Add("FieldValue",new CTableColumn("FieldValue", "", "VarChar", 10));
             }
            _propertycollection.Add(new ParaProperty("FieldType",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldType")) 
            {
                _arraylist.Add("FieldType");
            }
            if(!_column_list.ContainsKey("FieldType")) 
            {
                _column_list.Add("FieldType","数据类型");
            }
            if(!_list.ContainsKey("FieldType")) 
            {
                _list.Add("FieldType",new CTableColumn("FieldType", "", "VarChar", 11));
             }
            // The last registration, at position 12, equal to the number of names in _arraylist
            // once the constructor finishes.
            _propertycollection.Add(new ParaProperty("ChgNo",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ChgNo")) 
            {
                _arraylist.Add("ChgNo");
            }
            if(!_column_list.ContainsKey("ChgNo")) 
            {
                _column_list.Add("ChgNo","变更次数");
            }
            if(!_list.ContainsKey("ChgNo")) 
            {
                _list.Add("ChgNo",new CTableColumn("ChgNo", "", "Int", 12));
             }
        }
        /// <summary>
        /// Each call runs the constructor again. The result is a new object with new hashtables and
        /// list and its property fields at their defaults.
        /// </summary>
        public static CPara_270189 Instance()
        {
            return new CPara_270189();
        }
        #endregion
    }
	#endregion

	#region 数据库参数
    /// <summary>
    /// Four parameters, all Input, numbered 1 to 4 in field order. ModuleId is the only Int and the
    /// other three are VarChar.
    /// </summary>
    public class CPara_270195 : CParaBase
    {
        #region 类成员
        private int _ModuleId;
        /// <summary>
        /// String fields start non-null, matching the pattern of the first class.
        /// </summary>
        private string _TableName = "";   
        private string _KeyField = "";
        private string _FieldName = "";
        #endregion
        #region 类属性
        public int ModuleId{get{return _ModuleId;}set{_ModuleId=value;}}
        public string TableName{get{return _TableName;}set{_TableName=value;}}
        public string KeyField{get{return _KeyField;}set{_KeyField=value;}}
        public string FieldName{get{return _FieldName;}set{_FieldName=value;}}
        #endregion
        #region 类构造
        /// <summary>
        /// Same registration pattern as the first class, but positions restart at 1 here.
        /// </summary>
        private CPara_270195()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list =new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("ModuleId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ModuleId")) 
            {
                _arraylist.Add("ModuleId");
            }
            if(!_column_list.ContainsKey("ModuleId")) 
            {
                _column_list.Add("ModuleId","模块代码");
            }
            if(!_list.ContainsKey("ModuleId")) 
            {
                // ModuleId is position 1 in this class but position 3 in CPara_270189, so
                // positions are meaningful only within one class.
                _list.Add("ModuleId",new CTableColumn("ModuleId", "", "Int", 1));
             }
            _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
                _list.Add("TableName",new CTableColumn("TableName", "", "VarChar", 2));
             }
            _propertycollection.Add(new ParaProperty("KeyField",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("KeyField")) 
            {
                _arraylist.Add("KeyField");
            }
            if(!_column_list.ContainsKey("KeyField")) 
            {
                // The label text for KeyField differs from the label for the same name in
                // CPara_270189, because each class builds its own label map.
                _column_list.Add("KeyField","主键字段");
            }
            if(!_list.ContainsKey("KeyField")) 
            {
                _list.Add("KeyField",new CTableColumn("KeyField", "", "VarChar", 3));
             }
            _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldName")) 
            {
                _arraylist.Add("FieldName");
            }
            if(!_column_list.ContainsKey("FieldName")) 
            {
                // FieldName's label also differs from CPara_270189's, so a lookup by name returns
                // a class-specific label.
                _column_list.Add("FieldName","字段");
            }
            if(!_list.ContainsKey("FieldName")) 
            {
                // Last registration, so the counts line up: four names in _arraylist and four
                // CTableColumn positions from 1 to 4.
                _list.Add("FieldName",new CTableColumn("FieldName", "", "VarChar", 4));
             }
        }
        /// <summary>
        /// Returns a new instance on every call, like the other classes' factories.
        /// </summary>
        public static CPara_270195 Instance()
        {
            return new CPara_270195();
        }
        #endregion
    }
	#endregion

	#region 数据库参数
    /// <summary>
    /// Five Int parameters, all Input, numbered 1 to 5 in field order. With no string parameters,
    /// no VarChar entries are registered.
    /// </summary>
    public class CPara_270196 : CParaBase
    {
        #region 类成员
        private int _EditMode;
        private int _ModuleId;
        private int _BIllId;
        private int _ChgNo;
        private int _Kind;
        #endregion
        #region 类属性
        public int EditMode{get{return _EditMode;}set{_EditMode=value;}}
        public int ModuleId{get{return _ModuleId;}set{_ModuleId=value;}}
        public int BIllId{get{return _BIllId;}set{_BIllId=value;}}
        public int ChgNo{get{return _ChgNo;}set{_ChgNo=value;}}
        public int Kind{get{return _Kind;}set{_Kind=value;}}
        #endregion
        #region 类构造
        /// <summary>
        /// Same four-step pattern per parameter as the other constructors. The only parameter not
        /// present in CPara_270189 is Kind.
        /// </summary>
        private CPara_270196()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list =new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("EditMode")) 
            {
                _arraylist.Add("EditMode");
            }
            if(!_column_list.ContainsKey("EditMode")) 
            {
                // As in the first class, EditMode's label is its own name.
                _column_list.Add("EditMode","EditMode");
            }
            if(!_list.ContainsKey("EditMode")) 
            {
                _list.Add("EditMode",new CTableColumn("EditMode", "", "Int", 1));
             }
            _propertycollection.Add(new ParaProperty("ModuleId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ModuleId")) 
            {
                _arraylist.Add("ModuleId");
            }
            if(!_column_list.ContainsKey("ModuleId")) 
            {
                _column_list.Add("ModuleId","模块代码");
            }
            if(!_list.ContainsKey("ModuleId")) 
            {
                // ModuleId is position 2 here, after EditMode, unlike its position in the other
                // two classes.
                _list.Add("ModuleId",new CTableColumn("ModuleId", "", "Int", 2));
             }
            _propertycollection.Add(new ParaProperty("BIllId",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("BIllId")) 
            {
                _arraylist.Add("BIllId");
            }
            if(!_column_list.ContainsKey("BIllId")) 
            {
                _column_list.Add("BIllId","主表ID");
            }
            if(!_list.ContainsKey("BIllId")) 
            {
                _list.Add("BIllId",new CTableColumn("BIllId", "", "Int", 3));
             }
            _propertycollection.Add(new ParaProperty("ChgNo",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ChgNo")) 
            {
                _arraylist.Add("ChgNo");
            }
            if(!_column_list.ContainsKey("ChgNo")) 
            {
                _column_list.Add("ChgNo","变更次数");
            }
            if(!_list.ContainsKey("ChgNo")) 
            {
                // ChgNo is position 4 here but 12 in CPara_270189, showing again that positions
                // follow each class's own order.
                _list.Add("ChgNo",new CTableColumn("ChgNo", "", "Int", 4));
             }
            _propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("Kind")) 
            {
                _arraylist.Add("Kind");
            }
            if(!_column_list.ContainsKey("Kind")) 
            {
                _column_list.Add("Kind","类型");
            }
            if(!_list.ContainsKey("Kind")) 
            {
                // Kind is the last registration at position 5, equal to the number of names in
                // _arraylist.
                _list.Add("Kind",new CTableColumn("Kind", "", "Int", 5));
             }
        }
        /// <summary>
        /// Returns a new instance with fresh collections on every call.
        /// </summary>
        public static CPara_270196 Instance()
        {
            return new CPara_270196();
        }
        #endregion
    }
	#endregion
}
