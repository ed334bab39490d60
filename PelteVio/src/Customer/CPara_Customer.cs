/*
 * Declares parameter descriptor classes. Each class describes the named, typed and directed
 * parameters of one database call and holds the values to send in plain properties. Every class
 * hides its constructor behind a static Instance() that returns a new object. That constructor
 * fills the inherited collections one parameter at a time: a ParaProperty with name,
 * ParameterDirection and SqlDbType, an ordered name list, a name-to-label table and a
 * name-to-CTableColumn table. Registration order sets the list order, and only CPara_10029 adds an
 * entry to the query collection.
 */
namespace PelteVio.Customer
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;

    /// <summary>
    /// Dict_CustCatalog_GetData 的摘要说明。
    /// </summary>
    public class CPara_10009 : CParaBase
    {
        /// <summary>
        /// Private, so objects are created only through Instance(). All per-parameter metadata is
        /// built here, before any caller can set a property value.
        /// </summary>
        private CPara_10009()
        {
            // The collection fields assigned in these first lines are inherited from CParaBase.
            // They are set before anything else because every later step writes into them.
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            // _list maps a parameter name to its CTableColumn, _column_list maps it to a display
            // label, and _arraylist keeps the names in registration order. All three are created
            // new for each object, so two instances never share them.
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            // Each parameter goes through the same four steps: add a ParaProperty, append the name
            // to the ordered list, then put it in both tables. The ParaProperty add has no
            // duplicate check, so a repeated name would be registered twice there but only once
            // elsewhere. Keep names unique within a class.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // The Contains and ContainsKey guards stop a repeated name from making Hashtable.Add
            // throw ArgumentException. With fresh collections and distinct names, as here, every
            // guard passes and every add runs.
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "操作员");
            // CTableColumn takes the name, an empty second argument, the SQL type written as text
            // and an ordinal. The text repeats the SqlDbType given to the ParaProperty above, so
            // change both together.
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",1));
            	
            // Filter follows the same steps as OpCode: an input VarChar, added second, with
            // CTableColumn ordinal 2.
            _propertycollection.Add(new ParaProperty("Filter", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("Filter"))
                _arraylist.Add("Filter");
            if(!_column_list.ContainsKey("Filter"))
                _column_list.Add("Filter", "过滤条件");
            if(!_list.ContainsKey("Filter"))
                _list.Add("Filter",new CTableColumn("Filter", "", "VarChar",2));
            	
            // FieldName is the third input VarChar, with ordinal 3. Its label text is the same as
            // the one given to FieldValue below.
            _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldName"))
                _arraylist.Add("FieldName");
            if(!_column_list.ContainsKey("FieldName"))
                _column_list.Add("FieldName", "分类名称");
            if(!_list.ContainsKey("FieldName"))
                _list.Add("FieldName",new CTableColumn("FieldName", "", "VarChar",3));
            	
            // FieldValue is registered with ParameterDirection.ReturnValue and has no property on
            // this class, unlike the three inputs before it. Its CTableColumn carries ordinal 5.
            _propertycollection.Add(new ParaProperty("FieldValue", ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("FieldValue"))
                _arraylist.Add("FieldValue");
            if(!_column_list.ContainsKey("FieldValue"))
                _column_list.Add("FieldValue", "分类名称");
            if(!_list.ContainsKey("FieldValue"))
                _list.Add("FieldValue",new CTableColumn("FieldValue", "", "VarChar",5));
        }
        ///
        ///defined property of Para
        ///
        private string _OpCode="";
        /// <summary>
        /// Holds the OpCode value. It starts as an empty string rather than null, as do the other
        /// string properties in this class.
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private string _Filter="";
        public string Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }
        private string _FieldName="";
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        /// <summary>
        /// Returns a new object on every call, so setting properties on one instance never affects
        /// another caller's instance.
        /// </summary>
        public static CPara_10009 Instance()
        {
            return new CPara_10009();
        }
    }

    /// <summary>
    /// Cust_IsHasForbidMerge 的摘要说明。
    /// </summary>
    public class CPara_10011 : CParaBase
    {
        /// <summary>
        /// Registers one Int input and one InputOutput VarChar, using the same four steps per
        /// parameter as the other classes here.
        /// </summary>
        private CPara_10011()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            // CustID is an Int input. Its property is a value-type int, so it reads 0 when never
            // set.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if(!_list.ContainsKey("CustID"))
                _list.Add("CustID",new CTableColumn("CustID", "", "Int",1));
            	
            // ErrTableCName is InputOutput, so the same parameter is both sent and returned. Its
            // label is left empty.
            _propertycollection.Add(new ParaProperty("ErrTableCName", ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ErrTableCName"))
                _arraylist.Add("ErrTableCName");
            if(!_column_list.ContainsKey("ErrTableCName"))
                _column_list.Add("ErrTableCName", "");
            if(!_list.ContainsKey("ErrTableCName"))
                _list.Add("ErrTableCName",new CTableColumn("ErrTableCName", "", "VarChar",2));
        }
        ///
        ///defined property of Para
        ///
        private int _CustID;
        /// <summary>
        /// The property name matches the registered parameter name CustID.
        /// </summary>
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        /// <summary>
        /// Backs the InputOutput parameter ErrTableCName and starts as an empty string.
        /// </summary>
        private string _ErrTableCName="";
        public string ErrTableCName
        {
            get { return _ErrTableCName; }
            set { _ErrTableCName = value; }
        }
        /// <summary>
        /// Each call builds a fresh instance with its own collections.
        /// </summary>
        public static CPara_10011 Instance()
        {
            return new CPara_10011();
        }
    }
    
    /// <summary>
    /// Cust_BasicInfo_GetListForPageview 的摘要说明。
    /// </summary>
    public class CPara_10019 : CParaBase
    {
        /// <summary>
        /// Registers OpCode as an input and SqlConditions as InputOutput, both VarChar with empty
        /// labels and ordinals 1 and 2.
        /// </summary>
        private CPara_10019()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",1));
            	
            // SqlConditions is InputOutput rather than Input, so this one parameter can carry a
            // value in both directions.
            _propertycollection.Add(new ParaProperty("SqlConditions", ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("SqlConditions"))
                _arraylist.Add("SqlConditions");
            if(!_column_list.ContainsKey("SqlConditions"))
                _column_list.Add("SqlConditions", "");
            if(!_list.ContainsKey("SqlConditions"))
                _list.Add("SqlConditions",new CTableColumn("SqlConditions", "", "VarChar",2));
        }
        ///
        ///defined property of Para
        ///
        private string _OpCode="";
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private string _SqlConditions="";
        public string SqlConditions
        {
            get { return _SqlConditions; }
            set { _SqlConditions = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10019 Instance()
        {
            return new CPara_10019();
        }
    }

    /// <summary>
    /// Cust_BaseInfo_GetForModify 的摘要说明。
    /// </summary>
    public class CPara_10020 : CParaBase
    {
        /// <summary>
        /// Registers five inputs in order, EditMode, OpCode, CustID, CatalogID and Kind, with
        /// CTableColumn ordinals 1 through 5.
        /// </summary>
        private CPara_10020()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            // EditMode uses its own name as its label instead of an empty string.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if(!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");
            if(!_list.ContainsKey("EditMode"))
                _list.Add("EditMode",new CTableColumn("EditMode", "", "Int",1));
            	
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "操作员");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",2));
            	
            // CustID and CatalogID are Int inputs backed by int properties that default to 0.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if(!_list.ContainsKey("CustID"))
                _list.Add("CustID",new CTableColumn("CustID", "", "Int",3));
            	
            _propertycollection.Add(new ParaProperty("CatalogID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("CatalogID"))
                _arraylist.Add("CatalogID");
            if(!_column_list.ContainsKey("CatalogID"))
                _column_list.Add("CatalogID", "常用目录ID");
            if(!_list.ContainsKey("CatalogID"))
                _list.Add("CatalogID",new CTableColumn("CatalogID", "", "Int",4));
            	
            // Kind is registered as SqlDbType.Char, but the property below holds a string, not a
            // char as in the Char parameters of other classes here.
            _propertycollection.Add(new ParaProperty("Kind", ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("Kind"))
                _arraylist.Add("Kind");
            if(!_column_list.ContainsKey("Kind"))
                _column_list.Add("Kind", "类型");
            if(!_list.ContainsKey("Kind"))
                _list.Add("Kind",new CTableColumn("Kind", "", "Char",5));
        }
        ///
        ///defined property of Para
        ///
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private string _OpCode="";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private int _CustID;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        private int _CatalogID;
        public int CatalogID
        {
            get { return _CatalogID; }
            set { _CatalogID = value; }
        }
        /// <summary>
        /// Starts as an empty string, like OpCode in this class.
        /// </summary>
        private string _Kind="";
        public string Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10020 Instance()
        {
            return new CPara_10020();
        }
    }

    /// <summary>
    /// BasicInfo_OpCode_GetByCustID 的摘要说明。
    /// </summary>
    public class CPara_10021 : CParaBase
    {
        /// <summary>
        /// Registers one Int input, CustID, followed by two VarChar entries with ReturnValue
        /// direction.
        /// </summary>
        private CPara_10021()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if(!_list.ContainsKey("CustID"))
                _list.Add("CustID",new CTableColumn("CustID", "", "Int",1));
            	
            // OpCode and OpName are both marked ReturnValue, and neither has a property on this
            // class. CustID is therefore the only value a caller sets here.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",2));
            	
            // OpName follows the same steps as OpCode, with ordinal 3.
            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpName"))
                _arraylist.Add("OpName");
            if(!_column_list.ContainsKey("OpName"))
                _column_list.Add("OpName", "");
            if(!_list.ContainsKey("OpName"))
                _list.Add("OpName",new CTableColumn("OpName", "", "VarChar",3));
        }
        ///
        ///defined property of Para
        ///
        private int _CustID;
        /// <summary>
        /// Backs the only input parameter of this class and defaults to 0.
        /// </summary>
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10021 Instance()
        {
            return new CPara_10021();
        }
    }

    /// <summary>
    /// Wip_Channel_UpdateIsShare 的摘要说明。
    /// </summary>
    public class CPara_10022 : CParaBase
    {
        /// <summary>
        /// Registers two inputs: CustID as Int and IsShare as Char, both with empty labels.
        /// </summary>
        private CPara_10022()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "");
            if(!_list.ContainsKey("CustID"))
                _list.Add("CustID",new CTableColumn("CustID", "", "Int",1));
            	
            // IsShare is a Char input, backed by a char property rather than a string.
            _propertycollection.Add(new ParaProperty("IsShare", ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("IsShare"))
                _arraylist.Add("IsShare");
            if(!_column_list.ContainsKey("IsShare"))
                _column_list.Add("IsShare", "");
            if(!_list.ContainsKey("IsShare"))
                _list.Add("IsShare",new CTableColumn("IsShare", "", "Char",2));
        }
        ///
        ///defined property of Para
        ///
        private int _CustID;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        /// <summary>
        /// Defaults to the character '0', not the null character, so an unset instance holds a
        /// printable single character.
        /// </summary>
        private char _IsShare='0';
        public char IsShare
        {
            get { return _IsShare; }
            set { _IsShare = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10022 Instance()
        {
            return new CPara_10022();
        }
    }

    /// <summary>
    /// BasicInfo_OpCode_GetByLinkraID 的摘要说明。
    /// </summary>
    public class CPara_10023 : CParaBase
    {
        /// <summary>
        /// Follows the same shape as CPara_10021, with LinkerID as the Int input in place of
        /// CustID, followed by the same two ReturnValue VarChar entries.
        /// </summary>
        private CPara_10023()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("LinkerID", ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LinkerID"))
                _arraylist.Add("LinkerID");
            if(!_column_list.ContainsKey("LinkerID"))
                _column_list.Add("LinkerID", "");
            if(!_list.ContainsKey("LinkerID"))
                _list.Add("LinkerID",new CTableColumn("LinkerID", "", "Int",1));
            	
            // OpCode and OpName are ReturnValue entries with no matching property here, so
            // LinkerID is the only value a caller sets.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",2));
            	
            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpName"))
                _arraylist.Add("OpName");
            if(!_column_list.ContainsKey("OpName"))
                _column_list.Add("OpName", "");
            if(!_list.ContainsKey("OpName"))
                _list.Add("OpName",new CTableColumn("OpName", "", "VarChar",3));
        }
        ///
        ///defined property of Para
        ///
        private int _LinkerID;
        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        public int LinkerID
        {
            get { return _LinkerID; }
            set { _LinkerID = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10023 Instance()
        {
            return new CPara_10023();
        }
    }

    /// <summary>
    /// Wip_ChannelOpCode_GetChildByOpCode 的摘要说明。
    /// </summary>
    public class CPara_10027 : CParaBase
    {
        /// <summary>
        /// Registers three inputs in order: OpCode and ChildOpCodes as VarChar, and HasShare as
        /// Char, all with empty labels.
        /// </summary>
        private CPara_10027()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",1));
            	
            // ChildOpCodes is a single VarChar parameter. The class does no splitting or joining
            // of its value.
            _propertycollection.Add(new ParaProperty("ChildOpCodes", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ChildOpCodes"))
                _arraylist.Add("ChildOpCodes");
            if(!_column_list.ContainsKey("ChildOpCodes"))
                _column_list.Add("ChildOpCodes", "");
            if(!_list.ContainsKey("ChildOpCodes"))
                _list.Add("ChildOpCodes",new CTableColumn("ChildOpCodes", "", "VarChar",2));
            	
            // HasShare is a Char input, backed by a char property.
            _propertycollection.Add(new ParaProperty("HasShare", ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("HasShare"))
                _arraylist.Add("HasShare");
            if(!_column_list.ContainsKey("HasShare"))
                _column_list.Add("HasShare", "");
            if(!_list.ContainsKey("HasShare"))
                _list.Add("HasShare",new CTableColumn("HasShare", "", "Char",3));
        }
        ///
        ///defined property of Para
        ///
        private string _OpCode="";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private string _ChildOpCodes="";
        public string ChildOpCodes
        {
            get { return _ChildOpCodes; }
            set { _ChildOpCodes = value; }
        }
        /// <summary>
        /// Defaults to '0', the same as IsShare in CPara_10022.
        /// </summary>
        private char _HasShare='0';
        public char HasShare
        {
            get { return _HasShare; }
            set { _HasShare = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10027 Instance()
        {
            return new CPara_10027();
        }
    }
    /// <summary>
    /// 参数set
    /// </summary>
    public class CPara_10029 : CParaBase
    {
        /// <summary>
        /// Registers EditMode, ID, CustType, Checked and SortID with CTableColumn ordinals 1
        /// through 5. This is the only class here that also adds an entry to the query collection.
        /// </summary>
        private CPara_10029()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // EditMode again uses its own name as its label.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            //split中文意義列
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");
            //安列的數據類型性質
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is InputOutput, so a value can be passed in and read back through the same
            // parameter. Its label is empty.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID", "");
            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            // CustType is registered as an Int input like the others, and is also the one
            // parameter given a query entry on the next line.
            _propertycollection.Add(new ParaProperty("CustType", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The query entry wraps its own new CTableColumn, with DictCustType as the second
            // argument. That object is separate from the one stored in _list below, so editing one
            // does not change the other.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType", "DictCustType", "Int", 3)));
            if (!_arraylist.Contains("CustType"))
                _arraylist.Add("CustType");
            if (!_column_list.ContainsKey("CustType"))
                _column_list.Add("CustType", "客户类型");
            // The _list entry repeats the query entry's arguments (DictCustType, Int, ordinal 3).
            // Keep the two in step when changing the type or ordinal.
            if (!_list.ContainsKey("CustType"))
                _list.Add("CustType", new CTableColumn("CustType", "DictCustType", "Int", 3));

            // Checked is a Char input backed by a char property.
            _propertycollection.Add(new ParaProperty("Checked", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Checked"))
                _arraylist.Add("Checked");
            if (!_column_list.ContainsKey("Checked"))
                _column_list.Add("Checked", "选择");
            if (!_list.ContainsKey("Checked"))
                _list.Add("Checked", new CTableColumn("Checked", "", "Char", 4));

            // SortID is the last Int input, with ordinal 5.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID", "排序ID");
            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));
        }
        ///
        ///defined property of Para
        ///
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _CustType;
        public int CustType
        {
            get { return _CustType; }
            set { _CustType = value; }
        }
        /// <summary>
        /// Defaults to '0' rather than the null character.
        /// </summary>
        private char _Checked = '0';
        public char Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        /// <summary>
        /// Returns a new object on every call, with its own collections.
        /// </summary>
        public static CPara_10029 Instance()
        {
            return new CPara_10029();
        }
    }

    /// <summary>
    /// Cust_CompanyAccount_GetListForPageview 的摘要说明。
    /// </summary>
    public class CPara_10032 : CParaBase
    {
        /// <summary>
        /// Same parameter shape as CPara_10019: OpCode as an input and SqlConditions as
        /// InputOutput, both VarChar with empty labels.
        /// </summary>
        private CPara_10032()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            //	定义查询参数集
            _qurycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "");
            if(!_list.ContainsKey("OpCode"))
                _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",1));
            	
            // SqlConditions is InputOutput, so the value set here can be replaced by the one
            // returned.
            _propertycollection.Add(new ParaProperty("SqlConditions", ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("SqlConditions"))
                _arraylist.Add("SqlConditions");
            if(!_column_list.ContainsKey("SqlConditions"))
                _column_list.Add("SqlConditions", "");
            if(!_list.ContainsKey("SqlConditions"))
                _list.Add("SqlConditions",new CTableColumn("SqlConditions", "", "VarChar",2));
        }
        ///
        ///defined property of Para
        ///
        private string _OpCode="";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        private string _SqlConditions="";
        public string SqlConditions
        {
            get { return _SqlConditions; }
            set { _SqlConditions = value; }
        }
        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10032 Instance()
        {
            return new CPara_10032();
        }
    }
}
