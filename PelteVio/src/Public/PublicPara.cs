/*
 * Describes four parameter sets for the EvlaRa.DataLib data layer, one class per set, each
 * deriving from CParaBase and created through its static Instance method. Every constructor fills
 * the base class's collections with the same record for each field: a ParaProperty with name,
 * direction and SqlDbType; the name appended to an ordered list; a name-to-label entry; and a
 * CTableColumn holding the type as text plus a position counted from 1. Every field registered as
 * Input has a matching property that the caller sets. No field registered as ReturnValue has a
 * property in its class.
 */
using System;
using System.Data;

namespace PelteVio.Public
{
    /// <summary>
    /// 数据处理基础类
    /// </summary>
    public class CPara_250039 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 顺序:1 表信息列表,2 表详细信息
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// The constructor registers this as the first Input parameter, SqlDbType.Int, with
        /// position 1. That registration types "EditMode" as a separate string, so renaming this
        /// property does not rename the registered parameter.
        /// </summary>
        public int EditMode
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }

        /// <summary>
        /// 查询号
        /// </summary>
        private int _QueryKind;
        /// <summary>
        /// Registered second as Input Int with position 2. Its string key in the constructor must
        /// be edited by hand if this name changes.
        /// </summary>
        public int QueryKind
        {
            set { _QueryKind = value; }
            get { return _QueryKind; }
        }

        /// <summary>
        /// 查询名称
        /// </summary>
        private string _QueryDesc="";
        /// <summary>
        /// Starts as an empty string rather than null. Registered as Input VarChar with position 3.
        /// </summary>
        public string QueryDesc
        {
            set { _QueryDesc = value; }
            get { return _QueryDesc; }
        }
        
        /// <summary>
        /// 模块页面ID
        /// </summary>
        private int _ModuleID;
        /// <summary>
        /// Registered as Input Int with position 4.
        /// </summary>
        public int ModuleID
        {
            set { _ModuleID = value; }
            get { return _ModuleID; }
        }

        /// <summary>
        /// 查询调用接口ID
        /// </summary>
        private int _QueryInterFaceID;
        /// <summary>
        /// Registered as Input Int with position 5. In CPara_250049 a differently spelled
        /// InterFaceID entry is a ReturnValue, so the two are separate names.
        /// </summary>
        public int QueryInterFaceID
        {
            set { _QueryInterFaceID = value; }
            get { return _QueryInterFaceID; }
        }

        /// <summary>
        /// 自定义字段对应表
        /// </summary>
        private string _PropertyTableName="";
        /// <summary>
        /// Starts as an empty string. Registered as Input VarChar with position 6.
        /// </summary>
        public string PropertyTableName
        {
            set { _PropertyTableName = value; }
            get { return _PropertyTableName; }
        }
        
        /// <summary>
        /// 显示顺序
        /// </summary>
        private int _SortID;
        /// <summary>
        /// Registered as Input Int with position 7, directly before the PowerID entry that has no
        /// property.
        /// </summary>
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }

        /// <summary>
        /// 是否自定义查询
        /// </summary>
        private char _QueryIsCustom='0';
        /// <summary>
        /// Defaults to the character '0', not the null character an unassigned char would hold.
        /// Registered as SqlDbType.Char with position 9, because PowerID takes position 8 even
        /// though it has no property.
        /// </summary>
        public char QueryIsCustom
        {
            set { _QueryIsCustom = value; }
            get { return _QueryIsCustom; }
        }
        
        /// <summary>
        /// 实例
        /// </summary>
        private CPara_250039()
        {
            // The parameter and query collections come from their own factory methods. The three
            // lookup tables below are created new, so they start empty for each instance.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Each field is recorded in four places, in this order: the parameter collection, the
            // ordered name list, the label map and the column map. Only the last three are guarded
            // by a containment check. Since those tables were just created, a guard can only skip
            // a name that appears twice in this constructor, and none does. Example for QueryKind
            // below: _arraylist gets "QueryKind" as item index 1, _column_list maps it to its
            // label text, and _list maps it to a CTableColumn with type text "Int" and position 2.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("EditMode"))
			{
				_arraylist .Add ("EditMode");
			}
			if (!_column_list .ContainsKey ("EditMode"))
			{
				_column_list.Add ("EditMode","EditMode");
			}
			if (!_list .ContainsKey ("EditMode"))
			{
				// The third argument spells the SqlDbType member name as a string. The fourth
				// follows the registration order. Both are kept in step with the ParaProperty line
				// above by hand only.
				_list.Add ("EditMode",new EvlaRa.DataLib.CTableColumn ("EditMode","","Int",1));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryKind"))
			{
				_arraylist .Add ("QueryKind");
			}
			if (!_column_list .ContainsKey ("QueryKind"))
			{
				_column_list.Add ("QueryKind","查询号");
			}
			if (!_list .ContainsKey ("QueryKind"))
			{
				_list.Add ("QueryKind",new EvlaRa.DataLib.CTableColumn ("QueryKind","","Int",2));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("QueryDesc"))
			{
				_arraylist .Add ("QueryDesc");
			}
			if (!_column_list .ContainsKey ("QueryDesc"))
			{
				_column_list.Add ("QueryDesc","查询名称");
			}
			if (!_list .ContainsKey ("QueryDesc"))
			{
				_list.Add ("QueryDesc",new EvlaRa.DataLib.CTableColumn ("QueryDesc","","VarChar",3));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("ModuleID"))
			{
				_arraylist .Add ("ModuleID");
			}
			if (!_column_list .ContainsKey ("ModuleID"))
			{
				_column_list.Add ("ModuleID","模块ID");
			}
			if (!_list .ContainsKey ("ModuleID"))
			{
				_list.Add ("ModuleID",new EvlaRa.DataLib.CTableColumn ("ModuleID","","Int",4));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryInterFaceID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryInterFaceID"))
			{
				_arraylist .Add ("QueryInterFaceID");
			}
			if (!_column_list .ContainsKey ("QueryInterFaceID"))
			{
				_column_list.Add ("QueryInterFaceID","查询接口");
			}
			if (!_list .ContainsKey ("QueryInterFaceID"))
			{
				_list.Add ("QueryInterFaceID",new EvlaRa.DataLib.CTableColumn ("QueryInterFaceID","","Int",5));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyTableName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("PropertyTableName"))
			{
				_arraylist .Add ("PropertyTableName");
			}
			if (!_column_list .ContainsKey ("PropertyTableName"))
			{
				_column_list.Add ("PropertyTableName","自定义表名");
			}
			if (!_list .ContainsKey ("PropertyTableName"))
			{
				_list.Add ("PropertyTableName",new EvlaRa.DataLib.CTableColumn ("PropertyTableName","","VarChar",6));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("SortID"))
			{
				_arraylist .Add ("SortID");
			}
			if (!_column_list .ContainsKey ("SortID"))
			{
				_column_list.Add ("SortID","排序ID");
			}
			if (!_list .ContainsKey ("SortID"))
			{
				_list.Add ("SortID",new EvlaRa.DataLib.CTableColumn ("SortID","","Int",7));
			}
            // PowerID is the only ReturnValue entry in this class and has no backing property, so
            // no property on this object holds its value. It still takes position 8 in the
            // sequence.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PowerID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("PowerID"))
			{
				_arraylist .Add ("PowerID");
			}
			if (!_column_list .ContainsKey ("PowerID"))
			{
				_column_list.Add ("PowerID","权限大类ID");
			}
			if (!_list .ContainsKey ("PowerID"))
			{
				_list.Add ("PowerID",new EvlaRa.DataLib.CTableColumn ("PowerID","","Int",8));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryIsCustom", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist .Contains ("QueryIsCustom"))
			{
				_arraylist .Add ("QueryIsCustom");
			}
			if (!_column_list .ContainsKey ("QueryIsCustom"))
			{
				_column_list.Add ("QueryIsCustom","是否自定义查询");
			}
			if (!_list .ContainsKey ("QueryIsCustom"))
			{
				_list.Add ("QueryIsCustom",new EvlaRa.DataLib.CTableColumn ("QueryIsCustom","","Char",9));
			}		
		}
        /// <summary>
        /// Each call runs the constructor and returns a new object; nothing is cached. Because the
        /// only constructor is private, this is how code outside the class gets an instance.
        /// </summary>
        public static CPara_250039 Instance()
        {
            return new CPara_250039();
        }
    }
	
    /// <summary>
    /// 数据处理基础类
    /// </summary>
    public class CPara_250040 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 编辑模式
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Registered first as Input Int with position 1, the same as in CPara_250039.
        /// </summary>
        public int EditMode
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }

        /// <summary>
        /// 查询详细配置ID
        /// </summary>
        private int _QueryDetailID;
        /// <summary>
        /// Registered second as Input Int with position 2.
        /// </summary>
        public int QueryDetailID
        {
            set { _QueryDetailID = value; }
            get { return _QueryDetailID; }
        }

        /// <summary>
        /// 上级QueryDetailID
        /// </summary>
        private int _ParentDetailID;
        /// <summary>
        /// Registered as Input Int with position 3.
        /// </summary>
        public int ParentDetailID
        {
            set { _ParentDetailID = value; }
            get { return _ParentDetailID; }
        }

        /// <summary>
        /// 查询号
        /// </summary>
        private int _QueryKind;
        /// <summary>
        /// Registered as Input Int with position 4.
        /// </summary>
        public int QueryKind
        {
            set { _QueryKind = value; }
            get { return _QueryKind; }
        }

        /// <summary>
        /// 查询名称
        /// </summary>
        private string _QueryDesc="";
        /// <summary>
        /// Starts as an empty string. Registered as Input VarChar with position 5.
        /// </summary>
        public string QueryDesc
        {
            set { _QueryDesc = value; }
            get { return _QueryDesc; }
        }

        /// <summary>
        /// 查询接口ID
        /// </summary>
        private int _QueryInterFaceID;
        /// <summary>
        /// Registered as Input Int with position 6.
        /// </summary>
        public int QueryInterFaceID
        {
            set { _QueryInterFaceID = value; }
            get { return _QueryInterFaceID; }
        }

        /// <summary>
        /// 自定义字段对应表
        /// </summary>
        private string _PropertyTableName="";
        /// <summary>
        /// Starts as an empty string. Registered as Input VarChar with position 7.
        /// </summary>
        public string PropertyTableName
        {
            set { _PropertyTableName = value; }
            get { return _PropertyTableName; }
        }

        /// <summary>
        /// 关联主表字段
        /// </summary>
        private string _MainIDName="";
        /// <summary>
        /// Starts as an empty string. Registered as Input VarChar with position 8, directly before
        /// DetailIDName.
        /// </summary>
        public string MainIDName
        {
            set { _MainIDName = value; }
            get { return _MainIDName; }
        }

        /// <summary>
        /// 关联子表字段
        /// </summary>
        private string _DetailIDName="";
        /// <summary>
        /// Starts as an empty string. Registered as Input VarChar with position 9.
        /// </summary>
        public string DetailIDName
        {
            set { _DetailIDName = value; }
            get { return _DetailIDName; }
        }
        
        /// <summary>
        /// 是否自定义查询
        /// </summary>
        private char _QueryIsCustom='0';
        /// <summary>
        /// Defaults to the character '0'. Registered as Input Char with position 10; here it
        /// follows declaration order with no property-less entry before it.
        /// </summary>
        public char QueryIsCustom
        {
            set { _QueryIsCustom = value; }
            get { return _QueryIsCustom; }
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        private int _SortID;
        /// <summary>
        /// Last property and last registration, Input Int with position 11.
        /// </summary>
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }
        
        /// <summary>
        /// 实例
        /// </summary>
        private CPara_250040()
        {
            // Same setup as CPara_250039: factory-made parameter and query collections, plus three
            // new empty tables that the guards below check against.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list= new System.Collections.Hashtable();
            _arraylist= new System.Collections.ArrayList();
            // All eleven fields in this class are Input and each has a property above.
            // Registration follows the declaration order, so positions run 1 to 11 with no gaps.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("EditMode"))
			{
				_arraylist .Add ("EditMode");
			}
			if (!_column_list .ContainsKey ("EditMode"))
			{
				_column_list.Add ("EditMode","EditMode");
			}
			if (!_list .ContainsKey ("EditMode"))
			{
				_list.Add ("EditMode",new EvlaRa.DataLib.CTableColumn ("EditMode","","Int",1));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryDetailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryDetailID"))
			{
				_arraylist .Add ("QueryDetailID");
			}
			if (!_column_list .ContainsKey ("QueryDetailID"))
			{
				_column_list.Add ("QueryDetailID","");
			}
			if (!_list .ContainsKey ("QueryDetailID"))
			{
				_list.Add ("QueryDetailID",new EvlaRa.DataLib.CTableColumn ("QueryDetailID","","Int",2));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentDetailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("ParentDetailID"))
			{
				_arraylist .Add ("ParentDetailID");
			}
			if (!_column_list .ContainsKey ("ParentDetailID"))
			{
				_column_list.Add ("ParentDetailID","上级DetailID");
			}
			if (!_list .ContainsKey ("ParentDetailID"))
			{
				_list.Add ("ParentDetailID",new EvlaRa.DataLib.CTableColumn ("ParentDetailID","","Int",3));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryKind"))
			{
				_arraylist .Add ("QueryKind");
			}
			if (!_column_list .ContainsKey ("QueryKind"))
			{
				_column_list.Add ("QueryKind","查询号");
			}
			if (!_list .ContainsKey ("QueryKind"))
			{
				_list.Add ("QueryKind",new EvlaRa.DataLib.CTableColumn ("QueryKind","","Int",4));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("QueryDesc"))
			{
				_arraylist .Add ("QueryDesc");
			}
			if (!_column_list .ContainsKey ("QueryDesc"))
			{
				_column_list.Add ("QueryDesc","");
			}
			if (!_list .ContainsKey ("QueryDesc"))
			{
				_list.Add ("QueryDesc",new EvlaRa.DataLib.CTableColumn ("QueryDesc","","VarChar",5));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryInterFaceID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryInterFaceID"))
			{
				_arraylist .Add ("QueryInterFaceID");
			}
			if (!_column_list .ContainsKey ("QueryInterFaceID"))
			{
				_column_list.Add ("QueryInterFaceID","查询接口ID");
			}
			if (!_list .ContainsKey ("QueryInterFaceID"))
			{
				_list.Add ("QueryInterFaceID",new EvlaRa.DataLib.CTableColumn ("QueryInterFaceID","","Int",6));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyTableName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("PropertyTableName"))
			{
				_arraylist .Add ("PropertyTableName");
			}
			if (!_column_list .ContainsKey ("PropertyTableName"))
			{
				_column_list.Add ("PropertyTableName","自定义字段对应表");
			}
			if (!_list .ContainsKey ("PropertyTableName"))
			{
				_list.Add ("PropertyTableName",new EvlaRa.DataLib.CTableColumn ("PropertyTableName","","VarChar",7));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("MainIDName"))
			{
				_arraylist .Add ("MainIDName");
			}
			if (!_column_list .ContainsKey ("MainIDName"))
			{
				_column_list.Add ("MainIDName","关联主表字段名");
			}
			if (!_list .ContainsKey ("MainIDName"))
			{
				_list.Add ("MainIDName",new EvlaRa.DataLib.CTableColumn ("MainIDName","","VarChar",8));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DetailIDName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist .Contains ("DetailIDName"))
			{
				_arraylist .Add ("DetailIDName");
			}
			if (!_column_list .ContainsKey ("DetailIDName"))
			{
				_column_list.Add ("DetailIDName","关联明细字段名");
			}
			if (!_list .ContainsKey ("DetailIDName"))
			{
				_list.Add ("DetailIDName",new EvlaRa.DataLib.CTableColumn ("DetailIDName","","VarChar",9));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryIsCustom", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist .Contains ("QueryIsCustom"))
			{
				_arraylist .Add ("QueryIsCustom");
			}
			if (!_column_list .ContainsKey ("QueryIsCustom"))
			{
				_column_list.Add ("QueryIsCustom","自定义查询");
			}
			if (!_list .ContainsKey ("QueryIsCustom"))
			{
				_list.Add ("QueryIsCustom",new EvlaRa.DataLib.CTableColumn ("QueryIsCustom","","Char",10));
			}
            // SortID is the final entry at position 11. It sits at _arraylist index 10, so in this
            // class each position equals the list index plus one.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("SortID"))
			{
				_arraylist .Add ("SortID");
			}
			if (!_column_list .ContainsKey ("SortID"))
			{
				_column_list.Add ("SortID","排序ID");
			}
			if (!_list .ContainsKey ("SortID"))
			{
				_list.Add ("SortID",new EvlaRa.DataLib.CTableColumn ("SortID","","Int",11));
			}		
		}
        /// <summary>
        /// Returns a new object on every call; no instance is shared between callers.
        /// </summary>
        public static CPara_250040 Instance()
        {
            return new CPara_250040();
        }
    }
	
    /// <summary>
    /// 数据处理基础类
    /// </summary>
    public class CPara_250042 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 查询类型号
        /// </summary>
        private int _QueryKind;
        /// <summary>
        /// One of only two settable values on this class. Registered as Input Int with position 1.
        /// </summary>
        public int QueryKind
        {
            set { _QueryKind = value; }
            get { return _QueryKind; }
        }

        /// <summary>
        /// 明细配置ID
        /// </summary>
        private int _QueryDetailID;
        /// <summary>
        /// Registered as Input Int with position 2. Every entry after it is a ReturnValue with no
        /// property.
        /// </summary>
        public int QueryDetailID
        {
            set { _QueryDetailID = value; }
            get { return _QueryDetailID; }
        }
        
        /// <summary>
        /// 实例
        /// </summary>
        private CPara_250042()
        {
            // Same setup as the other classes: factory-made parameter and query collections, plus
            // three new empty tables.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list= new System.Collections.Hashtable();
            _arraylist= new System.Collections.ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryKind"))
			{
				_arraylist .Add ("QueryKind");
			}
			if (!_column_list .ContainsKey ("QueryKind"))
			{
				_column_list.Add ("QueryKind","查询类型号");
			}
			if (!_list .ContainsKey ("QueryKind"))
			{
				_list.Add ("QueryKind",new EvlaRa.DataLib.CTableColumn ("QueryKind","","Int",1));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryDetailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("QueryDetailID"))
			{
				_arraylist .Add ("QueryDetailID");
			}
			if (!_column_list .ContainsKey ("QueryDetailID"))
			{
				_column_list.Add ("QueryDetailID","明细配置ID");
			}
			if (!_list .ContainsKey ("QueryDetailID"))
			{
				_list.Add ("QueryDetailID",new EvlaRa.DataLib.CTableColumn ("QueryDetailID","","Int",2));
			}
            // From here on, all eleven entries, ID through IsHide, are registered as ReturnValue
            // with positions 3 to 13. None has a property on the class, so their values are not
            // held in any field here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("ID"))
			{
				_arraylist .Add ("ID");
			}
			if (!_column_list .ContainsKey ("ID"))
			{
				_column_list.Add ("ID","ID");
			}
			if (!_list .ContainsKey ("ID"))
			{
				_list.Add ("ID",new EvlaRa.DataLib.CTableColumn ("ID","","Int",3));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("TableType"))
			{
				_arraylist .Add ("TableType");
			}
			if (!_column_list .ContainsKey ("TableType"))
			{
				_column_list.Add ("TableType","表类别");
			}
			if (!_list .ContainsKey ("TableType"))
			{
				_list.Add ("TableType",new EvlaRa.DataLib.CTableColumn ("TableType","","Int",4));
			}
            // FieldName and FieldCaption are the VarChar return entries, at positions 5 and 6.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist .Contains ("FieldName"))
			{
				_arraylist .Add ("FieldName");
			}
			if (!_column_list .ContainsKey ("FieldName"))
			{
				_column_list.Add ("FieldName","字段名");
			}
			if (!_list .ContainsKey ("FieldName"))
			{
				_list.Add ("FieldName",new EvlaRa.DataLib.CTableColumn ("FieldName","","VarChar",5));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist .Contains ("FieldCaption"))
			{
				_arraylist .Add ("FieldCaption");
			}
			if (!_column_list .ContainsKey ("FieldCaption"))
			{
				_column_list.Add ("FieldCaption","中文名称");
			}
			if (!_list .ContainsKey ("FieldCaption"))
			{
				_list.Add ("FieldCaption",new EvlaRa.DataLib.CTableColumn ("FieldCaption","","VarChar",6));
			}
            // FieldCondition and InputMode are Int return entries, at positions 7 and 8.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCondition", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("FieldCondition"))
			{
				_arraylist .Add ("FieldCondition");
			}
			if (!_column_list .ContainsKey ("FieldCondition"))
			{
				_column_list.Add ("FieldCondition","字段条件");
			}
			if (!_list .ContainsKey ("FieldCondition"))
			{
				_list.Add ("FieldCondition",new EvlaRa.DataLib.CTableColumn ("FieldCondition","","Int",7));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InputMode", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("InputMode"))
			{
				_arraylist .Add ("InputMode");
			}
			if (!_column_list .ContainsKey ("InputMode"))
			{
				_column_list.Add ("InputMode","录入方式");
			}
			if (!_list .ContainsKey ("InputMode"))
			{
				_list.Add ("InputMode",new EvlaRa.DataLib.CTableColumn ("InputMode","","Int",8));
			}
            // IsVisible, IsMultiSelect and IsHide use SqlDbType.Char with type text "Char", like
            // the Input flag QueryIsCustom in the other classes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist .Contains ("IsVisible"))
			{
				_arraylist .Add ("IsVisible");
			}
			if (!_column_list .ContainsKey ("IsVisible"))
			{
				_column_list.Add ("IsVisible","是否显示");
			}
			if (!_list .ContainsKey ("IsVisible"))
			{
				_list.Add ("IsVisible",new EvlaRa.DataLib.CTableColumn ("IsVisible","","Char",9));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsMultiSelect", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist .Contains ("IsMultiSelect"))
			{
				_arraylist .Add ("IsMultiSelect");
			}
			if (!_column_list .ContainsKey ("IsMultiSelect"))
			{
				_column_list.Add ("IsMultiSelect","是否多选");
			}
			if (!_list .ContainsKey ("IsMultiSelect"))
			{
				_list.Add ("IsMultiSelect",new EvlaRa.DataLib.CTableColumn ("IsMultiSelect","","Char",10));
			}
            // SortID is a ReturnValue here, while CPara_250039 and CPara_250040 register it as
            // Input. The same name takes a different direction depending on the class. Its
            // position here is 11.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("SortID"))
			{
				_arraylist .Add ("SortID");
			}
			if (!_column_list .ContainsKey ("SortID"))
			{
				_column_list.Add ("SortID","排序号");
			}
			if (!_list .ContainsKey ("SortID"))
			{
				_list.Add ("SortID",new EvlaRa.DataLib.CTableColumn ("SortID","","Int",11));
			}
            // DefaultValue is VarChar at position 12, leaving IsHide as the last entry at 13.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultValue", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist .Contains ("DefaultValue"))
			{
				_arraylist .Add ("DefaultValue");
			}
			if (!_column_list .ContainsKey ("DefaultValue"))
			{
				_column_list.Add ("DefaultValue","缺省值");
			}
			if (!_list .ContainsKey ("DefaultValue"))
			{
				_list.Add ("DefaultValue",new EvlaRa.DataLib.CTableColumn ("DefaultValue","","VarChar",12));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist .Contains ("IsHide"))
			{
				_arraylist .Add ("IsHide");
			}
			if (!_column_list .ContainsKey ("IsHide"))
			{
				_column_list.Add ("IsHide","是否隐藏");
			}
			if (!_list .ContainsKey ("IsHide"))
			{
				_list.Add ("IsHide",new EvlaRa.DataLib.CTableColumn ("IsHide","","Char",13));
			}		
		}
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_250042 Instance()
        {
            return new CPara_250042();
        }
    }
	
    /// <summary>
    /// 数据处理基础类
    /// </summary>
    public class CPara_250049 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 必填配置类型
        /// </summary>
        private int _ForceInputKind;
        /// <summary>
        /// The only settable value on this class. Registered first as Input Int with position 1.
        /// </summary>
        public int ForceInputKind
        {
            set { _ForceInputKind = value; }
            get { return _ForceInputKind; }
        }
        
        /// <summary>
        /// 实例
        /// </summary>
        private CPara_250049()
        {
            // Same setup as the other classes: factory-made parameter and query collections, plus
            // three new empty tables.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list= new System.Collections.Hashtable();
            _arraylist= new System.Collections.ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceInputKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist .Contains ("ForceInputKind"))
			{
				_arraylist .Add ("ForceInputKind");
			}
			if (!_column_list .ContainsKey ("ForceInputKind"))
			{
				_column_list.Add ("ForceInputKind","必填配置类型");
			}
			if (!_list .ContainsKey ("ForceInputKind"))
			{
				_list.Add ("ForceInputKind",new EvlaRa.DataLib.CTableColumn ("ForceInputKind","","Int",1));
			}
            // The remaining six entries, ForceDetailID through PropertyTableName, are ReturnValue
            // with positions 2 to 7 and no property on the class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceDetailID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("ForceDetailID"))
			{
				_arraylist .Add ("ForceDetailID");
			}
			if (!_column_list .ContainsKey ("ForceDetailID"))
			{
				_column_list.Add ("ForceDetailID","明细ID");
			}
			if (!_list .ContainsKey ("ForceDetailID"))
			{
				_list.Add ("ForceDetailID",new EvlaRa.DataLib.CTableColumn ("ForceDetailID","","Int",2));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceDesc", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist .Contains ("ForceDesc"))
			{
				_arraylist .Add ("ForceDesc");
			}
			if (!_column_list .ContainsKey ("ForceDesc"))
			{
				_column_list.Add ("ForceDesc","明细描述");
			}
			if (!_list .ContainsKey ("ForceDesc"))
			{
				_list.Add ("ForceDesc",new EvlaRa.DataLib.CTableColumn ("ForceDesc","","VarChar",3));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InterFaceID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("InterFaceID"))
			{
				_arraylist .Add ("InterFaceID");
			}
			if (!_column_list .ContainsKey ("InterFaceID"))
			{
				_column_list.Add ("InterFaceID","功能接口ID");
			}
			if (!_list .ContainsKey ("InterFaceID"))
			{
				_list.Add ("InterFaceID",new EvlaRa.DataLib.CTableColumn ("InterFaceID","","Int",4));
			}
            // Status is the only Char entry in this class, at position 5.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist .Contains ("Status"))
			{
				_arraylist .Add ("Status");
			}
			if (!_column_list .ContainsKey ("Status"))
			{
				_column_list.Add ("Status","状态");
			}
			if (!_list .ContainsKey ("Status"))
			{
				_list.Add ("Status",new EvlaRa.DataLib.CTableColumn ("Status","","Char",5));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist .Contains ("SortID"))
			{
				_arraylist .Add ("SortID");
			}
			if (!_column_list .ContainsKey ("SortID"))
			{
				_column_list.Add ("SortID","排序ID");
			}
			if (!_list .ContainsKey ("SortID"))
			{
				_list.Add ("SortID",new EvlaRa.DataLib.CTableColumn ("SortID","","Int",6));
			}
            // PropertyTableName is Input with a property in CPara_250039 and CPara_250040, but
            // here it is a ReturnValue with no property. Its position, 7, is the last.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyTableName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist .Contains ("PropertyTableName"))
			{
				_arraylist .Add ("PropertyTableName");
			}
			if (!_column_list .ContainsKey ("PropertyTableName"))
			{
				_column_list.Add ("PropertyTableName","自定义表名");
			}
			if (!_list .ContainsKey ("PropertyTableName"))
			{
				_list.Add ("PropertyTableName",new EvlaRa.DataLib.CTableColumn ("PropertyTableName","","VarChar",7));
			}		
		}
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_250049 Instance()
        {
            return new CPara_250049();
        }
    }
	
}
