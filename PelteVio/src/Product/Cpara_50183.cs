/*
 * Four parameter-definition classes, each derived from CParaBase, that describe the parameters and
 * result columns of one data call. Each private constructor fills four inherited members in the
 * same order, once per entry: a ParaProperty with a name, an ADO.NET ParameterDirection and a
 * SqlDbType in _propertycollection; the name in the ordered _arraylist; a display caption in
 * _column_list; and a CTableColumn with a type string and a 1-based ordinal in _list. A static
 * Instance() is the only way to create an object, because the constructors are private, and it
 * builds a fresh object on every call. Plain int or string properties carry the values for some of
 * the entries, while ReturnValue entries exist only in the collections.
 */
namespace PelteVio.Product
{
    #region CPara_50183
    /// <summary>
    /// Parameter set with six settable values, EditMode through HisType, plus a seventh entry,
    /// Modified, that has no property and is declared only as a ReturnValue.
    /// </summary>
    public class CPara_50183:EvlaRa.DataLib.CParaBase
    {
    	/// <summary>
    	/// Backing field for EditMode. Like the other int fields it starts at 0 until a caller sets
    	/// it.
    	/// </summary>
    	private int _EditMode;

        /// <summary>
        /// 获取或设置 EditMode
        /// </summary>
    	public int EditMode
    	{
    		get { return _EditMode; }
    		set { _EditMode = value; }
    	}
    	private int _ID;

        /// <summary>
        /// 获取或设置 ID
        /// </summary>
    	public int ID
    	{
    		get { return _ID; }
    		set { _ID = value; }
    	}
    	/// <summary>
    	/// Starts as an empty string rather than null, so OpCode reads as "" until it is assigned.
    	/// The setter does not check its value, so assigning null stores null.
    	/// </summary>
    	private string _OpCode = "";

        /// <summary>
        /// 获取或设置 OpCode
        /// </summary>
    	public string OpCode
    	{
    		get { return _OpCode; }
    		set { _OpCode = value; }
    	}
    	private int _ModuleID;

        /// <summary>
        /// 获取或设置 ModuleID
        /// </summary>
    	public int ModuleID
    	{
    		get { return _ModuleID; }
    		set { _ModuleID = value; }
    	}
    	private int _DirID;

        /// <summary>
        /// 获取或设置 DirID
        /// </summary>
    	public int DirID
    	{
    		get { return _DirID; }
    		set { _DirID = value; }
    	}
    	private int _HisType;

        /// <summary>
        /// 获取或设置 HisType
        /// </summary>
    	public int HisType
    	{
    		get { return _HisType; }
    		set { _HisType = value; }
    	}
    	

        /// <summary>
        /// Private, so callers must go through Instance(). The four collections are assigned first
        /// because every later Add call uses them. Each entry then updates all four, so a name
        /// always has a matching position in the property, name, caption and column lists.
        /// </summary>
        private CPara_50183()
        {
			// The property and query collections come from their own Instance() factories, while
			// the three lookup collections below are plain framework collections created here.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn, and _column_list maps the same name
			// to a caption. Both are Hashtables, so key lookups are case-sensitive and Add throws
			// on a duplicate key.
			_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			
			// EditMode is Input only, so its value is sent and never read back. The SqlDbType here
			// and the "Int" type string in its CTableColumn below must be kept in step when the
			// type changes.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The guard keeps a name from appearing twice in the ordered list. With the distinct
			// names used in this constructor it never skips, but it stops a repeated entry from
			// adding a second copy.
			if(!_arraylist.Contains("EditMode")) 
			{
			    _arraylist.Add("EditMode");
			}
			// EditMode and ID use their own names as captions, while the later entries use
			// translated captions.
			if(!_column_list.ContainsKey("EditMode"))
			{
			    _column_list.Add("EditMode","EditMode");
			}
			// The last CTableColumn argument is the entry's 1-based position. It runs 1 to 7 here
			// in the same order as the Add calls, so inserting a new entry means renumbering the
			// ones after it.
			if(!_list.ContainsKey("EditMode"))
			{
				// The second CTableColumn argument is an empty string for every entry in this
				// file.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			
			// ID is InputOutput, so the value set on the property is sent and the call may write a
			// new value back, for example a key produced by an insert.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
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
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			
			// OpCode is the only VarChar entry in this set, and its CTableColumn below uses the
			// matching "VarChar" type string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) 
			{
			    _arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
			    // The caption differs from the key. Code that looks up captions must use the key
			    // "OpCode", not the caption text.
			    _column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")) 
			{
			    _arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
			    _column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DirID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DirID")) 
			{
			    _arraylist.Add("DirID");
			}
			if(!_column_list.ContainsKey("DirID"))
			{
			    _column_list.Add("DirID","目录ID");
			}
			if(!_list.ContainsKey("DirID"))
			{
				_list.Add("DirID", new EvlaRa.DataLib.CTableColumn("DirID","","Int",5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HisType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("HisType")) 
			{
			    _arraylist.Add("HisType");
			}
			if(!_column_list.ContainsKey("HisType"))
			{
			    _column_list.Add("HisType","类别");
			}
			if(!_list.ContainsKey("HisType"))
			{
				_list.Add("HisType", new EvlaRa.DataLib.CTableColumn("HisType","","Int",6));
			}
			
			// Modified has no backing field or property on this class. It exists only as a
			// ReturnValue parameter at position 7, so its value can only be read through the base
			// class's collections.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Modified",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Modified")) 
			{
			    _arraylist.Add("Modified");
			}
			if(!_column_list.ContainsKey("Modified"))
			{
			    _column_list.Add("Modified","已修改");
			}
			if(!_list.ContainsKey("Modified"))
			{
				_list.Add("Modified", new EvlaRa.DataLib.CTableColumn("Modified","","Int",7));
			}
			
        }
        /// <summary>
        /// Returns a new object on each call rather than a shared one, so values set on one
        /// instance never leak into another.
        /// </summary>
        public static CPara_50183 Instance()
        {
            return new CPara_50183();
        }
    }
    #endregion
    #region CPara_50187
    /// <summary>
    /// Parameter set of three Input-only ints. No entry is output or return value, so nothing is
    /// expected back through these parameters.
    /// </summary>
    public class CPara_50187:EvlaRa.DataLib.CParaBase
    {
    	private int _ChangeType;

        /// <summary>
        /// 获取或设置 ChangeType
        /// </summary>
    	public int ChangeType
    	{
    		get { return _ChangeType; }
    		set { _ChangeType = value; }
    	}
    	private int _BillID;

        /// <summary>
        /// 获取或设置 BillID
        /// </summary>
    	public int BillID
    	{
    		get { return _BillID; }
    		set { _BillID = value; }
    	}
    	private int _KeyValue;

        /// <summary>
        /// 获取或设置 KeyValue
        /// </summary>
    	public int KeyValue
    	{
    		get { return _KeyValue; }
    		set { _KeyValue = value; }
    	}
    	

        /// <summary>
        /// Follows the same four-step sequence for each entry as the other constructors, with
        /// positions 1 to 3.
        /// </summary>
        private CPara_50187()
        {
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			
			// ChangeType is declared as an Int Input parameter, and its caption at the next step
			// is the only hint of what its values mean.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ChangeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ChangeType")) 
			{
			    _arraylist.Add("ChangeType");
			}
			if(!_column_list.ContainsKey("ChangeType"))
			{
			    _column_list.Add("ChangeType","产品或规格变更");
			}
			if(!_list.ContainsKey("ChangeType"))
			{
				_list.Add("ChangeType", new EvlaRa.DataLib.CTableColumn("ChangeType","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) 
			{
			    _arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
			    _column_list.Add("BillID","单据ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			}
			
			// KeyValue is the third and last entry, so its CTableColumn position is 3.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KeyValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("KeyValue")) 
			{
			    _arraylist.Add("KeyValue");
			}
			if(!_column_list.ContainsKey("KeyValue"))
			{
			    _column_list.Add("KeyValue","主键值");
			}
			if(!_list.ContainsKey("KeyValue"))
			{
				_list.Add("KeyValue", new EvlaRa.DataLib.CTableColumn("KeyValue","","Int",3));
			}
			
        }
        /// <summary>
        /// A new object per call. The three int properties start at 0 until a caller sets them.
        /// </summary>
        public static CPara_50187 Instance()
        {
            return new CPara_50187();
        }
    }
    #endregion
    #region CPara_50188
    /// <summary>
    /// Parameter set with an Input product key and an InputOutput path string, two entries in all.
    /// </summary>
    public class CPara_50188:EvlaRa.DataLib.CParaBase
    {
    	private int _ProductID;

        /// <summary>
        /// 获取或设置 ProductID
        /// </summary>
    	public int ProductID
    	{
    		get { return _ProductID; }
    		set { _ProductID = value; }
    	}
    	/// <summary>
    	/// Empty-string default, so CPath is "" rather than null when it is sent without being set.
    	/// </summary>
    	private string _CPath = "";

        /// <summary>
        /// 获取或设置 CPath
        /// </summary>
    	public string CPath
    	{
    		get { return _CPath; }
    		set { _CPath = value; }
    	}
    	

        /// <summary>
        /// Two entries, at positions 1 and 2. ProductID is declared before CPath, so the ordered
        /// name list keeps that sequence.
        /// </summary>
        private CPara_50188()
        {
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ProductID")) 
			{
			    _arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
			    _column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID","","Int",1));
			}
			
			// CPath is InputOutput VarChar, so the path can be supplied and also replaced by the
			// value the call writes back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CPath",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CPath")) 
			{
			    _arraylist.Add("CPath");
			}
			if(!_column_list.ContainsKey("CPath"))
			{
			    _column_list.Add("CPath","目录路径");
			}
			if(!_list.ContainsKey("CPath"))
			{
				_list.Add("CPath", new EvlaRa.DataLib.CTableColumn("CPath","","VarChar",2));
			}
			
        }
        /// <summary>
        /// Each call yields an independent object with ProductID at 0 and CPath at "".
        /// </summary>
        public static CPara_50188 Instance()
        {
            return new CPara_50188();
        }
    }
    #endregion
    #region CPara_50196
    /// <summary>
    /// Parameter set with one Input value, ProductID, and twenty-five ReturnValue entries, at
    /// positions 2 through 26, that describe the returned fields. Only ProductID has a property on
    /// the class.
    /// </summary>
    public class CPara_50196:EvlaRa.DataLib.CParaBase
    {
    	private int _ProductID;

        /// <summary>
        /// 获取或设置 ProductID
        /// </summary>
    	public int ProductID
    	{
    		get { return _ProductID; }
    		set { _ProductID = value; }
    	}
    	

        /// <summary>
        /// Builds 26 entries in total. For each ReturnValue entry the SqlDbType and the
        /// CTableColumn type string are written separately and must agree, for example Char with
        /// "Char" and DateTime with "DateTime".
        /// </summary>
        private CPara_50196()
        {
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			
			// ProductID is the only Input entry and the only one that takes its value from a
			// property, at position 1.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ProductID")) 
			{
			    _arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
			    _column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID","","Int",1));
			}
			
			// From here on every entry is a ReturnValue with no backing property. ProductTypeID
			// takes position 2.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ProductTypeID")) 
			{
			    _arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
			    // The caption text is shared with DirID in CPara_50183. Captions are per-class
			    // tables, so the two do not collide.
			    _column_list.Add("ProductTypeID","目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID", new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",2));
			}
			
			// OwnerType is declared as Char, the first fixed-length character entry in this set.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("OwnerType")) 
			{
			    _arraylist.Add("OwnerType");
			}
			if(!_column_list.ContainsKey("OwnerType"))
			{
			    _column_list.Add("OwnerType","目录类别");
			}
			if(!_list.ContainsKey("OwnerType"))
			{
				_list.Add("OwnerType", new EvlaRa.DataLib.CTableColumn("OwnerType","","Char",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerCust",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OwnerCust")) 
			{
			    _arraylist.Add("OwnerCust");
			}
			if(!_column_list.ContainsKey("OwnerCust"))
			{
			    _column_list.Add("OwnerCust","所属客户");
			}
			if(!_list.ContainsKey("OwnerCust"))
			{
				_list.Add("OwnerCust", new EvlaRa.DataLib.CTableColumn("OwnerCust","","Int",4));
			}
			
			// The VarChar entries such as OwnerOpCode carry no length here, so any size limit has
			// to come from wherever these descriptions are turned into real parameters.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpCode")) 
			{
			    _arraylist.Add("OwnerOpCode");
			}
			if(!_column_list.ContainsKey("OwnerOpCode"))
			{
			    _column_list.Add("OwnerOpCode","所属操作员");
			}
			if(!_list.ContainsKey("OwnerOpCode"))
			{
				_list.Add("OwnerOpCode", new EvlaRa.DataLib.CTableColumn("OwnerOpCode","","VarChar",5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName")) 
			{
			    _arraylist.Add("OwnerName");
			}
			if(!_column_list.ContainsKey("OwnerName"))
			{
			    _column_list.Add("OwnerName","所有者名称");
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				_list.Add("OwnerName", new EvlaRa.DataLib.CTableColumn("OwnerName","","VarChar",6));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeName")) 
			{
			    _arraylist.Add("TypeName");
			}
			if(!_column_list.ContainsKey("TypeName"))
			{
			    _column_list.Add("TypeName","目录名称");
			}
			if(!_list.ContainsKey("TypeName"))
			{
				_list.Add("TypeName", new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",7));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID")) 
			{
			    _arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
			    _column_list.Add("SchemeID","自定义方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",8));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpCode")) 
			{
			    _arraylist.Add("CreateOpCode");
			}
			if(!_column_list.ContainsKey("CreateOpCode"))
			{
			    _column_list.Add("CreateOpCode","创建者");
			}
			if(!_list.ContainsKey("CreateOpCode"))
			{
				_list.Add("CreateOpCode", new EvlaRa.DataLib.CTableColumn("CreateOpCode","","VarChar",9));
			}
			
			// CreateDate and EditDate are the only DateTime entries, at positions 10 and 11.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate")) 
			{
			    _arraylist.Add("CreateDate");
			}
			if(!_column_list.ContainsKey("CreateDate"))
			{
			    _column_list.Add("CreateDate","创建日期");
			}
			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate","","DateTime",10));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate")) 
			{
			    _arraylist.Add("EditDate");
			}
			if(!_column_list.ContainsKey("EditDate"))
			{
			    _column_list.Add("EditDate","最近修改日期");
			}
			if(!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate", new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",11));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsShare")) 
			{
			    _arraylist.Add("IsShare");
			}
			if(!_column_list.ContainsKey("IsShare"))
			{
			    _column_list.Add("IsShare","是否共享");
			}
			if(!_list.ContainsKey("IsShare"))
			{
				_list.Add("IsShare", new EvlaRa.DataLib.CTableColumn("IsShare","","Char",12));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsChildShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsChildShare")) 
			{
			    _arraylist.Add("IsChildShare");
			}
			if(!_column_list.ContainsKey("IsChildShare"))
			{
			    _column_list.Add("IsChildShare","子目录共享");
			}
			if(!_list.ContainsKey("IsChildShare"))
			{
				_list.Add("IsChildShare", new EvlaRa.DataLib.CTableColumn("IsChildShare","","Char",13));
			}
			
			// Like the other entries after position 1, Password is declared as a ReturnValue with
			// VarChar type, and its caption is just the lowercase English word.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Password",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Password")) 
			{
			    _arraylist.Add("Password");
			}
			if(!_column_list.ContainsKey("Password"))
			{
			    _column_list.Add("Password","password");
			}
			if(!_list.ContainsKey("Password"))
			{
				_list.Add("Password", new EvlaRa.DataLib.CTableColumn("Password","","VarChar",14));
			}
			
			// IsUsePowerRights and NoModuleRight are Char flags at positions 15 and 16, next to
			// the other Char flags IsShare and IsChildShare.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsUsePowerRights",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsUsePowerRights")) 
			{
			    _arraylist.Add("IsUsePowerRights");
			}
			if(!_column_list.ContainsKey("IsUsePowerRights"))
			{
			    _column_list.Add("IsUsePowerRights","模块权限");
			}
			if(!_list.ContainsKey("IsUsePowerRights"))
			{
				_list.Add("IsUsePowerRights", new EvlaRa.DataLib.CTableColumn("IsUsePowerRights","","Char",15));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoModuleRight",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("NoModuleRight")) 
			{
			    _arraylist.Add("NoModuleRight");
			}
			if(!_column_list.ContainsKey("NoModuleRight"))
			{
			    _column_list.Add("NoModuleRight","屏蔽模块权限");
			}
			if(!_list.ContainsKey("NoModuleRight"))
			{
				_list.Add("NoModuleRight", new EvlaRa.DataLib.CTableColumn("NoModuleRight","","Char",16));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")) 
			{
			    _arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
			    _column_list.Add("Memo","Memo");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",17));
			}
			
			// The key is lowercase "status". Hashtable keys are case-sensitive, so a lookup for
			// "Status" will not find this entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("status",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("status")) 
			{
			    _arraylist.Add("status");
			}
			if(!_column_list.ContainsKey("status"))
			{
			    _column_list.Add("status","状态");
			}
			if(!_list.ContainsKey("status"))
			{
				_list.Add("status", new EvlaRa.DataLib.CTableColumn("status","","Char",18));
			}
			
			// CanBrowse, CanInsert, CanEdit and CanDelete are consecutive Char entries at
			// positions 19 to 22.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanBrowse",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("CanBrowse")) 
			{
			    _arraylist.Add("CanBrowse");
			}
			if(!_column_list.ContainsKey("CanBrowse"))
			{
			    _column_list.Add("CanBrowse","浏览");
			}
			if(!_list.ContainsKey("CanBrowse"))
			{
				_list.Add("CanBrowse", new EvlaRa.DataLib.CTableColumn("CanBrowse","","Char",19));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanInsert",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("CanInsert")) 
			{
			    _arraylist.Add("CanInsert");
			}
			if(!_column_list.ContainsKey("CanInsert"))
			{
			    _column_list.Add("CanInsert","新增");
			}
			if(!_list.ContainsKey("CanInsert"))
			{
				_list.Add("CanInsert", new EvlaRa.DataLib.CTableColumn("CanInsert","","Char",20));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanEdit",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("CanEdit")) 
			{
			    _arraylist.Add("CanEdit");
			}
			if(!_column_list.ContainsKey("CanEdit"))
			{
			    _column_list.Add("CanEdit","编辑");
			}
			if(!_list.ContainsKey("CanEdit"))
			{
				_list.Add("CanEdit", new EvlaRa.DataLib.CTableColumn("CanEdit","","Char",21));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDelete",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("CanDelete")) 
			{
			    _arraylist.Add("CanDelete");
			}
			if(!_column_list.ContainsKey("CanDelete"))
			{
			    _column_list.Add("CanDelete","删除");
			}
			if(!_list.ContainsKey("CanDelete"))
			{
				_list.Add("CanDelete", new EvlaRa.DataLib.CTableColumn("CanDelete","","Char",22));
			}
			
			// SortID is an Int at position 23. Positions keep rising by one in declaration order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SortID")) 
			{
			    _arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
			    _column_list.Add("SortID","序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",23));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoNumPowerID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("AutoNumPowerID")) 
			{
			    _arraylist.Add("AutoNumPowerID");
			}
			if(!_column_list.ContainsKey("AutoNumPowerID"))
			{
			    _column_list.Add("AutoNumPowerID","自动编码");
			}
			if(!_list.ContainsKey("AutoNumPowerID"))
			{
				_list.Add("AutoNumPowerID", new EvlaRa.DataLib.CTableColumn("AutoNumPowerID","","Int",24));
			}
			
			// TypeKind is at position 25, so this Int entry sits between AutoNumPowerID and
			// ParentID.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("TypeKind")) 
			{
			    _arraylist.Add("TypeKind");
			}
			if(!_column_list.ContainsKey("TypeKind"))
			{
			    _column_list.Add("TypeKind","目录类型");
			}
			if(!_list.ContainsKey("TypeKind"))
			{
				_list.Add("TypeKind", new EvlaRa.DataLib.CTableColumn("TypeKind","","Int",25));
			}
			
			// ParentID is the last entry, at position 26. A new field added after it would take
			// position 27 and would need the same four steps.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ParentID")) 
			{
			    _arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
			    // ParentID uses its own name as its caption.
			    _column_list.Add("ParentID","ParentID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID","","Int",26));
			}
			
        }
        /// <summary>
        /// A new object per call, with ProductID at 0. The ReturnValue entries have no property to
        /// hold their values, so they are reachable only through the inherited collections.
        /// </summary>
        public static CPara_50196 Instance()
        {
            return new CPara_50196();
        }
    }
    #endregion
}
