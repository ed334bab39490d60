/*
 * Describes one parameter set of 33 named values for a product-directory record, with each value
 * held in a typed field and exposed through a plain get/set property. The private constructor
 * registers every value, in a fixed order, with four collections inherited from CParaBase. It adds
 * a parameter definition (name, direction, SqlDbType) to _propertycollection, appends the name to
 * the ordered list _arraylist, maps the name to a display caption in _column_list, and maps the
 * name to a CTableColumn in _list. SchemeID alone is also added to the query collection. Objects
 * are created only through the static Instance method.
 */
namespace PelteVio.Product
{

    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;

    /// <summary>
    /// Each instance carries one set of values. Because the constructor is private, new objects
    /// come only from Instance, and each one gets its registrations built in that call.
    /// </summary>
    public class CPara_50159 : CParaBase
    {
        /// <summary>
        /// EditMode is registered first, as an Input Int, with ordinal 1. Its caption in
        /// _column_list is its own name rather than a label.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// ProductTypeID is the only parameter registered as InputOutput, so under ADO.NET
        /// semantics it can both send a value and receive one back after the command runs.
        /// </summary>
        private int _ProductTypeID;
        private int _ParentID;
        /// <summary>
        /// String fields start as empty strings, not null, so reading a property before any
        /// assignment returns "" for every string member.
        /// </summary>
        private string _OwnerType="";
        private int _OwnerCust;
        private string _OwnerOpCode="";
        private string _OwnerName="";
        private string _TypeName="";
        /// <summary>
        /// SchemeID is the only value also registered in _qurycollection. Both of its CTableColumn
        /// entries name "ProductScheme" in the second argument, where every other column passes an
        /// empty string.
        /// </summary>
        private int _SchemeID;
        private string _CreateOpCode="";
        /// <summary>
        /// CreateDate, EditDate and ValidDate are held as text with the default "1999-1-1", yet are
        /// registered as SqlDbType.DateTime parameters.
        /// </summary>
        private string _CreateDate="1999-1-1";
        private string _EditDate="1999-1-1";
        /// <summary>
        /// The single-character flags (IsShare, IsChildShare, IsUsePowerRights, status, IsForever,
        /// IsForAll, IsUsedInChild) all default to the character '0' and are registered as
        /// SqlDbType.Char.
        /// </summary>
        private char _IsShare='0';
        private char _IsChildShare='0';
        /// <summary>
        /// Password is an ordinary string field registered as VarChar, handled exactly like the
        /// other text values.
        /// </summary>
        private string _Password="";
        private char _IsUsePowerRights='0';
        private string _Memo="";
        private int _SortID;
        private char _status='0';
        private string _ValidDate="1999-1-1";
        private char _IsForever='0';
        private char _IsForAll='0';
        private string _TypeNo="";
        /// <summary>
        /// Level1ID through Level5ID are five separate Int slots with ordinals 24 to 28. A default
        /// int of 0 is what a level reads when it is never set.
        /// </summary>
        private int _Level1ID;
        private int _Level2ID;
        private int _Level3ID;
        private int _Level4ID;
        private int _Level5ID;
        private int _TypeKind;
        private char _IsUsedInChild='0';
        private string _CreateOpName="";
        /// <summary>
        /// TypeLevel is an Int parameter with ordinal 32, registered separately from the five
        /// LevelNID slots.
        /// </summary>
        private int _TypeLevel;
        private int _AutoNumPowerID;


        /// <summary>
        /// Every property below passes its value straight to or from its backing field, with no
        /// validation or conversion. Each property name matches, character for character, the
        /// string key used for it in the constructor.
        /// </summary>
        public int EditMode
        {
            get{ return _EditMode; }
            set{ _EditMode=value;}
        }

        public int ProductTypeID
        {
            get{ return _ProductTypeID;}
            set{ _ProductTypeID=value;}
        }

        public int ParentID
        {
            get{ return _ParentID; }
            set{ _ParentID=value;}
        }

        public string OwnerType
        {
            get{ return _OwnerType; }
            set{ _OwnerType=value; }
        }

        public int OwnerCust
        {
            get{ return _OwnerCust; }
            set{ _OwnerCust=value; }
        }

        public string OwnerOpCode
        {
            get{ return _OwnerOpCode; }
            set{ _OwnerOpCode=value; }
        }

        public string OwnerName
        {
            get{ return _OwnerName; }
            set{ _OwnerName=value; }
        }

        public string TypeName
        {
            get{ return _TypeName; }
            set{ _TypeName=value; }
        }

        public int SchemeID
        {
            get{ return _SchemeID; }
            set{ _SchemeID=value; }
        }

        public string CreateOpCode
        {
            get{ return _CreateOpCode; }
            set{ _CreateOpCode=value; }
        }

        public string CreateDate
        {
            get{ return _CreateDate; }
            set{ _CreateDate=value; }
        }

        public string EditDate
        {
            get{ return _EditDate; }
            set{ _EditDate=value; }
        }

        public char IsShare
        {
            get{ return _IsShare; }
            set{ _IsShare=value; }
        }

        public char IsChildShare
        {
            get{ return _IsChildShare; }
            set{ _IsChildShare=value; }
        }

        public string Password
        {
            get{ return _Password; }
            set{ _Password=value; }
        }

        public char IsUsePowerRights
        {
            get{ return _IsUsePowerRights; }
            set{ _IsUsePowerRights=value; }
        }

        public string Memo
        {
            get{ return _Memo; }
            set{ _Memo=value; }
        }

        public int SortID
        {
            get{ return _SortID; }
            set{ _SortID=value; }
        }

        /// <summary>
        /// The lower-case name status matches the key "status" used at registration. Hashtable keys
        /// and ArrayList.Contains both compare strings case-sensitively, so the name and the key
        /// would have to change together.
        /// </summary>
        public char status
        {
            get{ return _status; }
            set{ _status=value; }
        }

        public string ValidDate
        {
            get{ return _ValidDate; }
            set{ _ValidDate=value; }
        }

        public char IsForever
        {
            get{ return _IsForever; }
            set{ _IsForever=value;  }
        }

        public char IsForAll
        {
            get{ return _IsForAll; }
            set{ _IsForAll=value;  }
        }

        public string TypeNo
        {
            get{ return _TypeNo; }
            set{  _TypeNo=value; }
        }

        public int Level1ID
        {
            get{ return _Level1ID; }
            set{  _Level1ID=value; }
        }

        public int Level2ID
        {
            get{ return _Level2ID; }
            set{  _Level2ID=value; }
        }

        public int Level3ID
        {
            get{ return _Level3ID; }
            set{  _Level3ID=value; }
        }

        public int Level4ID
        {
            get{ return _Level4ID; }
            set{  _Level4ID=value; }
        }

        public int Level5ID
        {
            get{ return _Level5ID; }
            set{  _Level5ID=value; }
        }

        public int TypeKind
        {
            get{ return _TypeKind; }
            set{  _TypeKind=value; }
        }

        public char IsUsedInChild
        {
            get{ return _IsUsedInChild; }
            set{  _IsUsedInChild=value;}
        }

        public string CreateOpName
        {
            get{ return _CreateOpName; }
            set{  _CreateOpName=value; }
        }

        public int TypeLevel
        {
            get{ return _TypeLevel; }
            set{  _TypeLevel=value; }
        }

        public int AutoNumPowerID
        {
            get{ return _AutoNumPowerID; }
            set{  _AutoNumPowerID=value;}
        }


        /// <summary>
        /// The constructor runs the same four-step block once for each of the 33 values, from
        /// EditMode through AutoNumPowerID. The position of each block sets both the _arraylist
        /// order and the ordinal passed to CTableColumn.
        /// </summary>
        private CPara_50159()  
        {
            // The property and query collections come from their own Instance factories. The three
            // containers below are created fresh for this object.
            _propertycollection = ParaPropertyCollection.Instance();
	        _qurycollection = CQueryParaCollection.Instance();
	        // _list maps each name to its CTableColumn, and _column_list maps each name to its
	        // caption. Both are new Hashtables, so they start empty here.
	        _list = new Hashtable();
	        _column_list = new Hashtable();
	        // _arraylist keeps the names in registration order, which a Hashtable does not
	        // guarantee.
	        _arraylist = new ArrayList(); 

	        // The parameter definition is added without a prior check. Only the three name-keyed
	        // containers below are guarded.
	        _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
	        // ArrayList.Contains is a linear scan. If a name were registered twice, the guard
	        // would keep its first position and the list would hold each name once.
	        if (!_arraylist.Contains("EditMode"))
	        {
		        _arraylist.Add("EditMode");
	        }
	        // Hashtable.Add throws ArgumentException on a duplicate key. The ContainsKey guard
	        // prevents that, leaving the first caption in place if a name repeats.
	        if(!_column_list.ContainsKey("EditMode")) 
	        {
		        _column_list.Add("EditMode","EditMode");
	        }
	        if(!_list.ContainsKey("EditMode")) 
	        {
		        // The CTableColumn arguments are the column name, a second string (empty here),
		        // the type name as text, and the ordinal. For example, "Int" with ordinal 1
		        // mirrors SqlDbType.Int at position 1.
		        _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
	        }
	        // The InputOutput direction set here is the only place the ProductTypeID parameter
	        // differs from the others. Every later parameter uses Input.
	        _propertycollection.Add(new ParaProperty("ProductTypeID",ParameterDirection.InputOutput,SqlDbType.Int));
	        if (!_arraylist.Contains("ProductTypeID"))
	        {
		        _arraylist.Add("ProductTypeID");
	        }
	        if(!_column_list.ContainsKey("ProductTypeID")) 
	        {
		        // From here on, _column_list maps each key to a Chinese caption instead of to its
		        // own name.
		        _column_list.Add("ProductTypeID","目录ID");
	        }
	        if(!_list.ContainsKey("ProductTypeID")) 
	        {
		        _list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));
	        }
	        _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("ParentID"))
	        {
		        _arraylist.Add("ParentID");
	        }
	        if(!_column_list.ContainsKey("ParentID")) 
	        {
		        _column_list.Add("ParentID","父目录ID");
	        }
	        if(!_list.ContainsKey("ParentID")) 
	        {
		        _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
	        }
	        // OwnerType is a string field but registered as SqlDbType.Char with type text "Char",
	        // unlike the char-typed flag fields further down.
	        _propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("OwnerType"))
	        {
		        _arraylist.Add("OwnerType");
	        }
	        if(!_column_list.ContainsKey("OwnerType")) 
	        {
		        _column_list.Add("OwnerType","目录类别");
	        }
	        if(!_list.ContainsKey("OwnerType")) 
	        {
		        _list.Add("OwnerType",new CTableColumn("OwnerType","","Char",4));
	        }
	        _propertycollection.Add(new ParaProperty("OwnerCust",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("OwnerCust"))
	        {
		        _arraylist.Add("OwnerCust");
	        }
	        if(!_column_list.ContainsKey("OwnerCust")) 
	        {
		        _column_list.Add("OwnerCust","所属客户");
	        }
	        if(!_list.ContainsKey("OwnerCust")) 
	        {
		        _list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",5));
	        }
	        _propertycollection.Add(new ParaProperty("OwnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("OwnerOpCode"))
	        {
		        _arraylist.Add("OwnerOpCode");
	        }
	        if(!_column_list.ContainsKey("OwnerOpCode")) 
	        {
		        _column_list.Add("OwnerOpCode","所属操作员");
	        }
	        if(!_list.ContainsKey("OwnerOpCode")) 
	        {
		        _list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",6));
	        }
	        _propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("OwnerName"))
	        {
		        _arraylist.Add("OwnerName");
	        }
	        if(!_column_list.ContainsKey("OwnerName")) 
	        {
		        _column_list.Add("OwnerName","所有者名称");
	        }
	        if(!_list.ContainsKey("OwnerName")) 
	        {
		        _list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",7));
	        }
	        _propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("TypeName"))
	        {
		        _arraylist.Add("TypeName");
	        }
	        if(!_column_list.ContainsKey("TypeName")) 
	        {
		        _column_list.Add("TypeName","目录名称");
	        }
	        if(!_list.ContainsKey("TypeName")) 
	        {
		        _list.Add("TypeName",new CTableColumn("TypeName","","VarChar",8));
	        }
	        _propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
	        // SchemeID is also registered as a query column with ordinal 9, the same ordinal its
	        // _list entry gets below. The query entry is added without a duplicate check.
	        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemeID","ProductScheme","Int",9)));
	        if (!_arraylist.Contains("SchemeID"))
	        {
		        _arraylist.Add("SchemeID");
	        }

	        if(!_column_list.ContainsKey("SchemeID")) 
	        {
		        _column_list.Add("SchemeID","属性方案");
	        }
	        if(!_list.ContainsKey("SchemeID")) 
	        {
		        // A second CTableColumn is built with the same four values as the query entry
		        // above. The two are separate objects, so changing one does not change the other.
		        _list.Add("SchemeID",new CTableColumn("SchemeID","ProductScheme","Int",9));
	        }
	        _propertycollection.Add(new ParaProperty("CreateOpCode",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("CreateOpCode"))
	        {
		        _arraylist.Add("CreateOpCode");
	        }
	        if(!_column_list.ContainsKey("CreateOpCode")) 
	        {
		        _column_list.Add("CreateOpCode","创建人");
	        }
	        if(!_list.ContainsKey("CreateOpCode")) 
	        {
		        _list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",10));
	        }
	        // CreateDate starts the DateTime group. Its type text "DateTime" matches the SqlDbType
	        // passed to the parameter.
	        _propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
	        if (!_arraylist.Contains("CreateDate"))
	        {
		        _arraylist.Add("CreateDate");
	        }
	        if(!_column_list.ContainsKey("CreateDate")) 
	        {
		        _column_list.Add("CreateDate","创建日期");
	        }
	        if(!_list.ContainsKey("CreateDate")) 
	        {
		        _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",11));
	        }
	        _propertycollection.Add(new ParaProperty("EditDate",ParameterDirection.Input,SqlDbType.DateTime));
	        if (!_arraylist.Contains("EditDate"))
	        {
		        _arraylist.Add("EditDate");
	        }
	        if(!_column_list.ContainsKey("EditDate")) 
	        {
		        _column_list.Add("EditDate","修改日期");
	        }
	        if(!_list.ContainsKey("EditDate")) 
	        {
		        _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",12));
	        }
	        // IsShare is the first of the Char flags. Its ordinal is 13 because it follows the two
	        // date entries at 11 and 12.
	        _propertycollection.Add(new ParaProperty("IsShare",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsShare"))
	        {
		        _arraylist.Add("IsShare");
	        }
	        if(!_column_list.ContainsKey("IsShare")) 
	        {
		        _column_list.Add("IsShare","是否共享");
	        }
	        if(!_list.ContainsKey("IsShare")) 
	        {
		        _list.Add("IsShare",new CTableColumn("IsShare","","Char",13));
	        }
	        _propertycollection.Add(new ParaProperty("IsChildShare",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsChildShare"))
	        {
		        _arraylist.Add("IsChildShare");
	        }
	        if(!_column_list.ContainsKey("IsChildShare")) 
	        {
		        _column_list.Add("IsChildShare","子目录是否共享");
	        }
	        if(!_list.ContainsKey("IsChildShare")) 
	        {
		        _list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",14));
	        }
	        // Password is registered in the same order as the other columns and receives a
	        // caption.
	        _propertycollection.Add(new ParaProperty("Password",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("Password"))
	        {
		        _arraylist.Add("Password");
	        }
	        if(!_column_list.ContainsKey("Password")) 
	        {
		        _column_list.Add("Password","密码");
	        }
	        if(!_list.ContainsKey("Password")) 
	        {
		        _list.Add("Password",new CTableColumn("Password","","VarChar",15));
	        }
	        _propertycollection.Add(new ParaProperty("IsUsePowerRights",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsUsePowerRights"))
	        {
		        _arraylist.Add("IsUsePowerRights");
	        }
	        if(!_column_list.ContainsKey("IsUsePowerRights")) 
	        {
		        _column_list.Add("IsUsePowerRights","启用模块调用控制");
	        }
	        if(!_list.ContainsKey("IsUsePowerRights")) 
	        {
		        _list.Add("IsUsePowerRights",new CTableColumn("IsUsePowerRights","","Char",16));
	        }
	        _propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("Memo"))
	        {
		        _arraylist.Add("Memo");
	        }
	        if(!_column_list.ContainsKey("Memo")) 
	        {
		        _column_list.Add("Memo","备注");
	        }
	        if(!_list.ContainsKey("Memo")) 
	        {
		        _list.Add("Memo",new CTableColumn("Memo","","VarChar",17));
	        }
	        _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("SortID"))
	        {
		        _arraylist.Add("SortID");
	        }
	        if(!_column_list.ContainsKey("SortID")) 
	        {
		        _column_list.Add("SortID","排序");
	        }
	        if(!_list.ContainsKey("SortID")) 
	        {
		        _list.Add("SortID",new CTableColumn("SortID","","Int",18));
	        }
	        // The status registration uses the lower-case key, which also becomes the _column_list
	        // key and the CTableColumn name.
	        _propertycollection.Add(new ParaProperty("status",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("status"))
	        {
		        _arraylist.Add("status");
	        }
	        if(!_column_list.ContainsKey("status")) 
	        {
		        _column_list.Add("status","状态");
	        }
	        if(!_list.ContainsKey("status")) 
	        {
		        _list.Add("status",new CTableColumn("status","","Char",19));
	        }
	        // ValidDate is the third DateTime entry, at ordinal 20. It sits between status (19)
	        // and IsForever (21), not with the other dates.
	        _propertycollection.Add(new ParaProperty("ValidDate",ParameterDirection.Input,SqlDbType.DateTime));
	        if (!_arraylist.Contains("ValidDate"))
	        {
		        _arraylist.Add("ValidDate");
	        }
	        if(!_column_list.ContainsKey("ValidDate")) 
	        {
		        _column_list.Add("ValidDate","有效日期");
	        }
	        if(!_list.ContainsKey("ValidDate")) 
	        {
		        _list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",20));
	        }
	        _propertycollection.Add(new ParaProperty("IsForever",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsForever"))
	        {
		        _arraylist.Add("IsForever");
	        }
	        if(!_column_list.ContainsKey("IsForever")) 
	        {
		        _column_list.Add("IsForever","永久有效");
	        }
	        if(!_list.ContainsKey("IsForever")) 
	        {
		        _list.Add("IsForever",new CTableColumn("IsForever","","Char",21));
	        }
	        _propertycollection.Add(new ParaProperty("IsForAll",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsForAll"))
	        {
		        _arraylist.Add("IsForAll");
	        }
	        if(!_column_list.ContainsKey("IsForAll")) 
	        {
		        _column_list.Add("IsForAll","所有人可用");
	        }
	        if(!_list.ContainsKey("IsForAll")) 
	        {
		        _list.Add("IsForAll",new CTableColumn("IsForAll","","Char",22));
	        }
	        _propertycollection.Add(new ParaProperty("TypeNo",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("TypeNo"))
	        {
		        _arraylist.Add("TypeNo");
	        }
	        if(!_column_list.ContainsKey("TypeNo")) 
	        {
		        _column_list.Add("TypeNo","目录编码");
	        }
	        if(!_list.ContainsKey("TypeNo")) 
	        {
		        _list.Add("TypeNo",new CTableColumn("TypeNo","","VarChar",23));
	        }
	        // The five level entries are registered consecutively, so their ordinals run 24, 25,
	        // 26, 27, 28 in the same order as the numbers in their names.
	        _propertycollection.Add(new ParaProperty("Level1ID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("Level1ID"))
	        {
		        _arraylist.Add("Level1ID");
	        }
	        if(!_column_list.ContainsKey("Level1ID")) 
	        {
		        _column_list.Add("Level1ID","一级目录ID");
	        }
	        if(!_list.ContainsKey("Level1ID")) 
	        {
		        _list.Add("Level1ID",new CTableColumn("Level1ID","","Int",24));
	        }
	        _propertycollection.Add(new ParaProperty("Level2ID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("Level2ID"))
	        {
		        _arraylist.Add("Level2ID");
	        }
	        if(!_column_list.ContainsKey("Level2ID")) 
	        {
		        _column_list.Add("Level2ID","二级目录ID");
	        }
	        if(!_list.ContainsKey("Level2ID")) 
	        {
		        _list.Add("Level2ID",new CTableColumn("Level2ID","","Int",25));
	        }
	        _propertycollection.Add(new ParaProperty("Level3ID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("Level3ID"))
	        {
		        _arraylist.Add("Level3ID");
	        }
	        if(!_column_list.ContainsKey("Level3ID")) 
	        {
		        _column_list.Add("Level3ID","三级目录ID");
	        }
	        if(!_list.ContainsKey("Level3ID")) 
	        {
		        _list.Add("Level3ID",new CTableColumn("Level3ID","","Int",26));
	        }
	        _propertycollection.Add(new ParaProperty("Level4ID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("Level4ID"))
	        {
		        _arraylist.Add("Level4ID");
	        }
	        if(!_column_list.ContainsKey("Level4ID")) 
	        {
		        _column_list.Add("Level4ID","四级目录ID");
	        }
	        if(!_list.ContainsKey("Level4ID")) 
	        {
		        _list.Add("Level4ID",new CTableColumn("Level4ID","","Int",27));
	        }
	        _propertycollection.Add(new ParaProperty("Level5ID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("Level5ID"))
	        {
		        _arraylist.Add("Level5ID");
	        }
	        if(!_column_list.ContainsKey("Level5ID")) 
	        {
		        _column_list.Add("Level5ID","五级目录ID");
	        }
	        if(!_list.ContainsKey("Level5ID")) 
	        {
		        _list.Add("Level5ID",new CTableColumn("Level5ID","","Int",28));
	        }
	        // TypeKind is an Int at ordinal 29. TypeKind, TypeLevel and TypeNo are registered as
	        // separate entries with different ordinals.
	        _propertycollection.Add(new ParaProperty("TypeKind",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("TypeKind"))
	        {
		        _arraylist.Add("TypeKind");
	        }
	        if(!_column_list.ContainsKey("TypeKind")) 
	        {
		        _column_list.Add("TypeKind","目录种类");
	        }
	        if(!_list.ContainsKey("TypeKind")) 
	        {
		        _list.Add("TypeKind",new CTableColumn("TypeKind","","Int",29));
	        }
	        _propertycollection.Add(new ParaProperty("IsUsedInChild",ParameterDirection.Input,SqlDbType.Char));
	        if (!_arraylist.Contains("IsUsedInChild"))
	        {
		        _arraylist.Add("IsUsedInChild");
	        }
	        if(!_column_list.ContainsKey("IsUsedInChild")) 
	        {
		        _column_list.Add("IsUsedInChild","是否应用于子目录");
	        }
	        if(!_list.ContainsKey("IsUsedInChild")) 
	        {
		        _list.Add("IsUsedInChild",new CTableColumn("IsUsedInChild","","Char",30));
	        }
	        // CreateOpName receives the same caption as CreateOpCode. Captions are therefore not
	        // unique across keys, while the keys themselves are.
	        _propertycollection.Add(new ParaProperty("CreateOpName",ParameterDirection.Input,SqlDbType.VarChar));
	        if (!_arraylist.Contains("CreateOpName"))
	        {
		        _arraylist.Add("CreateOpName");
	        }
	        if(!_column_list.ContainsKey("CreateOpName")) 
	        {
		        _column_list.Add("CreateOpName","创建人");
	        }
	        if(!_list.ContainsKey("CreateOpName")) 
	        {
		        _list.Add("CreateOpName",new CTableColumn("CreateOpName","","VarChar",31));
	        }
	        _propertycollection.Add(new ParaProperty("TypeLevel",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("TypeLevel"))
	        {
		        _arraylist.Add("TypeLevel");
	        }
	        if(!_column_list.ContainsKey("TypeLevel")) 
	        {
		        _column_list.Add("TypeLevel","目录级别");
	        }
	        if(!_list.ContainsKey("TypeLevel")) 
	        {
		        _list.Add("TypeLevel",new CTableColumn("TypeLevel","","Int",32));
	        }
	        // AutoNumPowerID is the last entry, with ordinal 33, equal to the total number of
	        // values registered by this constructor.
	        _propertycollection.Add(new ParaProperty("AutoNumPowerID",ParameterDirection.Input,SqlDbType.Int));
	        if (!_arraylist.Contains("AutoNumPowerID"))
	        {
		        _arraylist.Add("AutoNumPowerID");
	        }
	        if(!_column_list.ContainsKey("AutoNumPowerID")) 
	        {
		        _column_list.Add("AutoNumPowerID","自动编码规则ID");
	        }
	        if(!_list.ContainsKey("AutoNumPowerID")) 
	        {
		        _list.Add("AutoNumPowerID",new CTableColumn("AutoNumPowerID","","Int",33));
	        }
        }

        /// <summary>
        /// Each call builds and returns a new object with its own freshly filled containers.
        /// Nothing is cached between calls.
        /// </summary>
        public static CPara_50159 Instance() 
        {
	        return new CPara_50159(); 
        } 
    }
}
