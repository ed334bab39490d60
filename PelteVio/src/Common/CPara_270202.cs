/*
 * Defines five parameter classes derived from CParaBase. Each class describes the inputs of one
 * database operation as typed properties, together with matching metadata. The constructors are
 * private, so callers obtain an object through the static Instance method and then set its
 * properties. Each constructor registers every property in four places, in the same order: a
 * ParaProperty with its direction and SqlDbType in the property collection, the name in the
 * ordered _arraylist, a name-to-caption entry in _column_list, and a CTableColumn with a 1-based
 * ordinal in _list. Because the ordinals follow registration order, adding or moving a property
 * means keeping all four entries and the numbering in step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// Parameter set with eight properties. ID is the only one registered as InputOutput, so ID
	/// alone can carry a value back from the executed command; the rest are Input.
	/// </summary>
	public class CPara_270202:CParaBase
	{
   #region  类属性声明
    
        /// <summary>
        /// Backing fields start at 0, an empty string or the character '0', so a property that is
        /// never assigned still holds a defined value rather than null.
        /// </summary>
        private int _EditMode = 0;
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
        private int _ID = 0;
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
        private int _MODULEID = 0;
        public int MODULEID 
		{
			get
			{
				return _MODULEID;
			}
			set
			{
				_MODULEID = value;
			}
        }
        private string _SCHEMENAME = @"";
        public string SCHEMENAME 
		{
			get
			{
				return _SCHEMENAME;
			}
			set
			{
				_SCHEMENAME = value;
			}
        }
        /// <summary>
        /// ISDEFAULT is a single character that defaults to '0'. It is registered below as
        /// SqlDbType.Char, with the column type name "Char".
        /// </summary>
        private char _ISDEFAULT = '0';
        public char ISDEFAULT 
		{
			get
			{
				return _ISDEFAULT;
			}
			set
			{
				_ISDEFAULT = value;
			}
        }
        private string _HZFIELD = @"";
        public string HZFIELD 
		{
			get
			{
				return _HZFIELD;
			}
			set
			{
				_HZFIELD = value;
			}
        }
        private string _HZTYPE = @"";
        public string HZTYPE 
		{
			get
			{
				return _HZTYPE;
			}
			set
			{
				_HZTYPE = value;
			}
        }
        private int _SORTID = 0;
        public int SORTID 
		{
			get
			{
				return _SORTID;
			}
			set
			{
				_SORTID = value;
			}
        }
   #endregion

		//构造函数
		private	CPara_270202()
		{
			// The three tables are created new on each construction, so entries added below belong
			// to this object alone and are not shared with other instances.
			_propertycollection=ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();     
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // Every property goes through the same four steps in this order: add a ParaProperty,
            // append the name to _arraylist, map the name to a caption in _column_list, and add a
            // CTableColumn carrying the type name and ordinal.
            _propertycollection.Add (new ParaProperty ("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Only the list and hashtable steps are guarded. A repeated name would keep its first
			// entry in _arraylist, _column_list and _list rather than make Hashtable.Add throw,
			// while _propertycollection.Add runs without any check.
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) 
			{
				// EditMode has no separate label, so its own name is stored as the caption.
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				// The ordinal counts from 1 in registration order: EditMode 1, ID 2, MODULEID 3,
				// and so on up to SORTID 8. Each ordinal equals the name's index in _arraylist
				// plus one.
				_list.Add("EditMode",new CTableColumn ("EditMode","","Int",1));
			}
            // InputOutput is the ADO.NET direction that sends ID in and also lets the executed
            // command write a value back into the parameter.
            _propertycollection.Add (new ParaProperty ("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID",new CTableColumn ("ID","","Int",2));
			}
            _propertycollection.Add (new ParaProperty ("MODULEID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("MODULEID")) 
			{
				_arraylist.Add("MODULEID");
			}
			if (!_column_list.ContainsKey("MODULEID")) 
			{
				// From this property on, captions are labels that differ from the property name,
				// whereas EditMode and ID use the name itself.
				_column_list.Add("MODULEID","模块代码");
			}
			if (!_list.ContainsKey("MODULEID")) 
			{
				_list.Add("MODULEID",new CTableColumn ("MODULEID","","Int",3));
			}
            // String properties are registered as SqlDbType.VarChar with no size given here, and
            // their CTableColumn type name is "VarChar".
            _propertycollection.Add (new ParaProperty ("SCHEMENAME",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SCHEMENAME")) 
			{
				_arraylist.Add("SCHEMENAME");
			}
			if (!_column_list.ContainsKey("SCHEMENAME")) 
			{
				_column_list.Add("SCHEMENAME","方案名称");
			}
			if (!_list.ContainsKey("SCHEMENAME")) 
			{
				_list.Add("SCHEMENAME",new CTableColumn ("SCHEMENAME","","VarChar",4));
			}
            _propertycollection.Add (new ParaProperty ("ISDEFAULT",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ISDEFAULT")) 
			{
				_arraylist.Add("ISDEFAULT");
			}
			if (!_column_list.ContainsKey("ISDEFAULT")) 
			{
				_column_list.Add("ISDEFAULT","默认汇总");
			}
			if (!_list.ContainsKey("ISDEFAULT")) 
			{
				_list.Add("ISDEFAULT",new CTableColumn ("ISDEFAULT","","Char",5));
			}
            _propertycollection.Add (new ParaProperty ("HZFIELD",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("HZFIELD")) 
			{
				_arraylist.Add("HZFIELD");
			}
			if (!_column_list.ContainsKey("HZFIELD")) 
			{
				_column_list.Add("HZFIELD","汇总字段");
			}
			if (!_list.ContainsKey("HZFIELD")) 
			{
				_list.Add("HZFIELD",new CTableColumn ("HZFIELD","","VarChar",6));
			}
            // The direction, the SqlDbType and the type-name string are all written by hand for
            // each property. Changing a property's type means editing the ParaProperty and the
            // CTableColumn together.
            _propertycollection.Add (new ParaProperty ("HZTYPE",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("HZTYPE")) 
			{
				_arraylist.Add("HZTYPE");
			}
			if (!_column_list.ContainsKey("HZTYPE")) 
			{
				_column_list.Add("HZTYPE","汇总类型");
			}
			if (!_list.ContainsKey("HZTYPE")) 
			{
				_list.Add("HZTYPE",new CTableColumn ("HZTYPE","","Char",7));
			}
            _propertycollection.Add (new ParaProperty ("SORTID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SORTID")) 
			{
				_arraylist.Add("SORTID");
			}
			if (!_column_list.ContainsKey("SORTID")) 
			{
				_column_list.Add("SORTID","SORTID");
			}
			if (!_list.ContainsKey("SORTID")) 
			{
				// SORTID is registered last, so its ordinal 8 equals the total number of
				// properties in this class.
				_list.Add("SORTID",new CTableColumn ("SORTID","","Int",8));
			}
		}
		//实例化对象
		public static CPara_270202 Instance()
		{
			// Returns a newly constructed object on every call, each with its own tables. Two
			// results of Instance therefore never share property values.
			return new CPara_270202();
		}
	}
	/// <summary>
	/// Parameter set of four integer properties, all registered as Input. Unlike most classes here,
	/// it has no EditMode and no InputOutput parameter.
	/// </summary>
	public class CPara_270205:CParaBase
	{
   #region  类属性声明
    
        /// <summary>
        /// Each of the four integers defaults to 0 until a caller assigns it.
        /// </summary>
        private int _NewSchemeID = 0;
        public int NewSchemeID 
		{
			get
			{
				return _NewSchemeID;
			}
			set
			{
				_NewSchemeID = value;
			}
        }
        private int _CopySchemeID = 0;
        public int CopySchemeID 
		{
			get
			{
				return _CopySchemeID;
			}
			set
			{
				_CopySchemeID = value;
			}
        }
        private int _ModuleID = 0;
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
        private int _FormMainID = 0;
        public int FormMainID 
		{
			get
			{
				return _FormMainID;
			}
			set
			{
				_FormMainID = value;
			}
        }
   #endregion

		//构造函数
		private	CPara_270205()
		{
			_propertycollection=ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();     
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // Ordinals run from 1 to 4 in the order NewSchemeID, CopySchemeID, ModuleID,
            // FormMainID. Every direction is Input, so nothing is read back through these
            // parameters.
            _propertycollection.Add (new ParaProperty ("NewSchemeID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("NewSchemeID")) 
			{
				_arraylist.Add("NewSchemeID");
			}
			if (!_column_list.ContainsKey("NewSchemeID")) 
			{
				// Each of the four names here maps to a caption that differs from the name.
				_column_list.Add("NewSchemeID","新方案ID");
			}
			if (!_list.ContainsKey("NewSchemeID")) 
			{
				_list.Add("NewSchemeID",new CTableColumn ("NewSchemeID","","Int",1));
			}
            _propertycollection.Add (new ParaProperty ("CopySchemeID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CopySchemeID")) 
			{
				_arraylist.Add("CopySchemeID");
			}
			if (!_column_list.ContainsKey("CopySchemeID")) 
			{
				_column_list.Add("CopySchemeID","复制的方案ID");
			}
			if (!_list.ContainsKey("CopySchemeID")) 
			{
				_list.Add("CopySchemeID",new CTableColumn ("CopySchemeID","","Int",2));
			}
            _propertycollection.Add (new ParaProperty ("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID")) 
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID")) 
			{
				// ModuleID here is a separate property from MODULEID in CPara_270202, and it is
				// registered under its own mixed-case key.
				_column_list.Add("ModuleID","复制的模块号");
			}
			if (!_list.ContainsKey("ModuleID")) 
			{
				_list.Add("ModuleID",new CTableColumn ("ModuleID","","Int",3));
			}
            _propertycollection.Add (new ParaProperty ("FormMainID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FormMainID")) 
			{
				_arraylist.Add("FormMainID");
			}
			if (!_column_list.ContainsKey("FormMainID")) 
			{
				_column_list.Add("FormMainID","复制的主表ID");
			}
			if (!_list.ContainsKey("FormMainID")) 
			{
				_list.Add("FormMainID",new CTableColumn ("FormMainID","","Int",4));
			}
		}
		//实例化对象
		public static CPara_270205 Instance()
		{
			// Each call builds a fresh object with newly populated tables.
			return new CPara_270205();
		}
	}
	/// <summary>
	/// Parameter set of four integer properties, all registered as Input, with EditMode first as in
	/// most of the other classes here.
	/// </summary>
	public class CPara_270207:CParaBase
	{
   #region  类属性声明
    
        private int _EditMode = 0;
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
        private int _BillID = 0;
        public int BillID 
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID = value;
			}
        }
        private int _SortID = 0;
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
        /// Status is an int that defaults to 0 and is registered as SqlDbType.Int, unlike the char
        /// Status in CPara_270211.
        /// </summary>
        private int _Status = 0;
        public int Status 
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
        }
   #endregion

		//构造函数
		private	CPara_270207()
		{
			_propertycollection=ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();     
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // The same four-step registration is used here, and every caption equals its property
            // name. Ordinals run EditMode 1, BillID 2, SortID 3, Status 4.
            _propertycollection.Add (new ParaProperty ("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode",new CTableColumn ("EditMode","","Int",1));
			}
            // BillID is Input only, so, unlike ID in the other edit classes, no value comes back
            // through it.
            _propertycollection.Add (new ParaProperty ("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID")) 
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID")) 
			{
				_column_list.Add("BillID","BillID");
			}
			if (!_list.ContainsKey("BillID")) 
			{
				_list.Add("BillID",new CTableColumn ("BillID","","Int",2));
			}
            _propertycollection.Add (new ParaProperty ("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID")) 
			{
				_column_list.Add("SortID","SortID");
			}
			if (!_list.ContainsKey("SortID")) 
			{
				_list.Add("SortID",new CTableColumn ("SortID","","Int",3));
			}
            _propertycollection.Add (new ParaProperty ("Status",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("Status")) 
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status")) 
			{
				_column_list.Add("Status","Status");
			}
			if (!_list.ContainsKey("Status")) 
			{
				_list.Add("Status",new CTableColumn ("Status","","Int",4));
			}
		}
		//实例化对象
		public static CPara_270207 Instance()
		{
			// Each call returns a new object rather than a shared one.
			return new CPara_270207();
		}
	}
	/// <summary>
	/// Parameter set of nine properties: three integers at the front, four strings, then two more
	/// integers. ID is InputOutput, as in CPara_270202 and CPara_270211.
	/// </summary>
	public class CPara_270210:CParaBase
	{
   #region  类属性声明
    
        private int _EditMode = 0;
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
        private int _ID = 0;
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
        private int _ModuleID = 0;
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
        private string _ColName = @"";
        public string ColName 
		{
			get
			{
				return _ColName;
			}
			set
			{
				_ColName = value;
			}
        }
        private string _ColCaption = @"";
        public string ColCaption 
		{
			get
			{
				return _ColCaption;
			}
			set
			{
				_ColCaption = value;
			}
        }
        private string _FromColName = @"";
        public string FromColName 
		{
			get
			{
				return _FromColName;
			}
			set
			{
				_FromColName = value;
			}
        }
        private string _FromColCaption = @"";
        public string FromColCaption 
		{
			get
			{
				return _FromColCaption;
			}
			set
			{
				_FromColCaption = value;
			}
        }
        /// <summary>
        /// Sign is a plain int that defaults to 0 and is registered as Int at ordinal 8.
        /// </summary>
        private int _Sign = 0;
        public int Sign 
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
        private int _SortID = 0;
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
   #endregion

		//构造函数
		private	CPara_270210()
		{
			_propertycollection=ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();     
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            // Registration follows the declaration order above, which gives ordinals 1 through 9.
            _propertycollection.Add (new ParaProperty ("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode",new CTableColumn ("EditMode","","Int",1));
			}
            // ID again sits at ordinal 2 with the InputOutput direction, matching its position in
            // CPara_270202 and CPara_270211.
            _propertycollection.Add (new ParaProperty ("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID",new CTableColumn ("ID","","Int",2));
			}
            _propertycollection.Add (new ParaProperty ("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID")) 
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID")) 
			{
				_column_list.Add("ModuleID","模块号");
			}
			if (!_list.ContainsKey("ModuleID")) 
			{
				_list.Add("ModuleID",new CTableColumn ("ModuleID","","Int",3));
			}
            // ColName and ColCaption pair with FromColName and FromColCaption. All four are
            // VarChar properties that default to empty strings, at ordinals 4 to 7.
            _propertycollection.Add (new ParaProperty ("ColName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ColName")) 
			{
				_arraylist.Add("ColName");
			}
			if (!_column_list.ContainsKey("ColName")) 
			{
				_column_list.Add("ColName","目的列名称");
			}
			if (!_list.ContainsKey("ColName")) 
			{
				_list.Add("ColName",new CTableColumn ("ColName","","VarChar",4));
			}
            _propertycollection.Add (new ParaProperty ("ColCaption",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ColCaption")) 
			{
				_arraylist.Add("ColCaption");
			}
			if (!_column_list.ContainsKey("ColCaption")) 
			{
				_column_list.Add("ColCaption","目的列标题");
			}
			if (!_list.ContainsKey("ColCaption")) 
			{
				_list.Add("ColCaption",new CTableColumn ("ColCaption","","VarChar",5));
			}
            _propertycollection.Add (new ParaProperty ("FromColName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FromColName")) 
			{
				_arraylist.Add("FromColName");
			}
			if (!_column_list.ContainsKey("FromColName")) 
			{
				_column_list.Add("FromColName","来源列名称");
			}
			if (!_list.ContainsKey("FromColName")) 
			{
				_list.Add("FromColName",new CTableColumn ("FromColName","","VarChar",6));
			}
            _propertycollection.Add (new ParaProperty ("FromColCaption",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FromColCaption")) 
			{
				_arraylist.Add("FromColCaption");
			}
			if (!_column_list.ContainsKey("FromColCaption")) 
			{
				_column_list.Add("FromColCaption","来源列标题");
			}
			if (!_list.ContainsKey("FromColCaption")) 
			{
				_list.Add("FromColCaption",new CTableColumn ("FromColCaption","","VarChar",7));
			}
            _propertycollection.Add (new ParaProperty ("Sign",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("Sign")) 
			{
				_arraylist.Add("Sign");
			}
			if (!_column_list.ContainsKey("Sign")) 
			{
				// Sign's caption differs from its name, so lookups through _column_list return the
				// label, not "Sign".
				_column_list.Add("Sign","类型");
			}
			if (!_list.ContainsKey("Sign")) 
			{
				_list.Add("Sign",new CTableColumn ("Sign","","Int",8));
			}
            _propertycollection.Add (new ParaProperty ("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID")) 
			{
				_column_list.Add("SortID","排序号");
			}
			if (!_list.ContainsKey("SortID")) 
			{
				// SortID is registered last at ordinal 9, which equals the number of properties in
				// this class.
				_list.Add("SortID",new CTableColumn ("SortID","","Int",9));
			}
		}
		//实例化对象
		public static CPara_270210 Instance()
		{
			// Each call returns a new object whose tables hold exactly these nine entries.
			return new CPara_270210();
		}
	}

	/// <summary>
	/// 通用查询窗体
	/// </summary>
	public class CPara_270211:CParaBase
	{
   #region  类属性声明	
        /// <summary>
        /// Eleven properties follow, registered in the same order from EditMode at ordinal 1 to
        /// Status at ordinal 11.
        /// </summary>
        private int _EditMode = 0;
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
        private int _ID = 0;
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
        private int _MainID = 0;
        public int MainID 
		{
			get
			{
				return _MainID;
			}
			set
			{
				_MainID = value;
			}
        }
        private int _FormTag = 0;
        public int FormTag 
		{
			get
			{
				return _FormTag;
			}
			set
			{
				_FormTag = value;
			}
        }
        private string _FormName = @"";
        public string FormName 
		{
			get
			{
				return _FormName;
			}
			set
			{
				_FormName = value;
			}
        }
        private int _SchemeID = 0;
        public int SchemeID 
		{
			get
			{
				return _SchemeID;
			}
			set
			{
				_SchemeID = value;
			}
        }
        private int _TrackID = 0;
        public int TrackID 
		{
			get
			{
				return _TrackID;
			}
			set
			{
				_TrackID = value;
			}
        }
        /// <summary>
        /// WhereSQL is stored as a string that defaults to empty and is registered as a VarChar
        /// Input parameter. The class only holds and describes the value.
        /// </summary>
        private string _WhereSQL = @"";
        public string WhereSQL 
		{
			get
			{
				return _WhereSQL;
			}
			set
			{
				_WhereSQL = value;
			}
        }
        private string _Purviews = @"";
        public string Purviews 
		{
			get
			{
				return _Purviews;
			}
			set
			{
				_Purviews = value;
			}
        }
        private int _SortID = 0;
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
        /// Status here is a char that defaults to '0' and is registered as SqlDbType.Char with the
        /// column type name "Char".
        /// </summary>
        private char _Status = '0';
        public char Status 
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
        }
   #endregion

		//构造函数
		private	CPara_270211()
		{
			// Fresh tables are created for each object before the eleven registrations below fill
			// them.
			_propertycollection=ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();     
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
            _propertycollection.Add (new ParaProperty ("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode",new CTableColumn ("EditMode","","Int",1));
			}
            // ID is the only InputOutput parameter in this class, so it is the only value the
            // command can return through the parameter set.
            _propertycollection.Add (new ParaProperty ("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID",new CTableColumn ("ID","","Int",2));
			}
            _propertycollection.Add (new ParaProperty ("MainID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("MainID")) 
			{
				_arraylist.Add("MainID");
			}
			if (!_column_list.ContainsKey("MainID")) 
			{
				_column_list.Add("MainID","主表ID");
			}
			if (!_list.ContainsKey("MainID")) 
			{
				_list.Add("MainID",new CTableColumn ("MainID","","Int",3));
			}
            _propertycollection.Add (new ParaProperty ("FormTag",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FormTag")) 
			{
				_arraylist.Add("FormTag");
			}
			if (!_column_list.ContainsKey("FormTag")) 
			{
				_column_list.Add("FormTag","窗体Tag");
			}
			if (!_list.ContainsKey("FormTag")) 
			{
				_list.Add("FormTag",new CTableColumn ("FormTag","","Int",4));
			}
            _propertycollection.Add (new ParaProperty ("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FormName")) 
			{
				_arraylist.Add("FormName");
			}
			if (!_column_list.ContainsKey("FormName")) 
			{
				_column_list.Add("FormName","窗体名");
			}
			if (!_list.ContainsKey("FormName")) 
			{
				_list.Add("FormName",new CTableColumn ("FormName","","VarChar",5));
			}
            _propertycollection.Add (new ParaProperty ("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID")) 
			{
				_arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID")) 
			{
				_column_list.Add("SchemeID","方案编号");
			}
			if (!_list.ContainsKey("SchemeID")) 
			{
				_list.Add("SchemeID",new CTableColumn ("SchemeID","","Int",6));
			}
            _propertycollection.Add (new ParaProperty ("TrackID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("TrackID")) 
			{
				_arraylist.Add("TrackID");
			}
			if (!_column_list.ContainsKey("TrackID")) 
			{
				_column_list.Add("TrackID","跟单编号");
			}
			if (!_list.ContainsKey("TrackID")) 
			{
				_list.Add("TrackID",new CTableColumn ("TrackID","","Int",7));
			}
            // WhereSQL and Purviews are both VarChar, at ordinals 8 and 9.
            _propertycollection.Add (new ParaProperty ("WhereSQL",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("WhereSQL")) 
			{
				_arraylist.Add("WhereSQL");
			}
			if (!_column_list.ContainsKey("WhereSQL")) 
			{
				_column_list.Add("WhereSQL","条件语句");
			}
			if (!_list.ContainsKey("WhereSQL")) 
			{
				_list.Add("WhereSQL",new CTableColumn ("WhereSQL","","VarChar",8));
			}
            _propertycollection.Add (new ParaProperty ("Purviews",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Purviews")) 
			{
				_arraylist.Add("Purviews");
			}
			if (!_column_list.ContainsKey("Purviews")) 
			{
				_column_list.Add("Purviews","权限");
			}
			if (!_list.ContainsKey("Purviews")) 
			{
				_list.Add("Purviews",new CTableColumn ("Purviews","","VarChar",9));
			}
            _propertycollection.Add (new ParaProperty ("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID")) 
			{
				_column_list.Add("SortID","排序号");
			}
			if (!_list.ContainsKey("SortID")) 
			{
				// SortID takes ordinal 10, one before Status, so the ordinals still match the
				// order of registration.
				_list.Add("SortID",new CTableColumn ("SortID","","Int",10));
			}
            _propertycollection.Add (new ParaProperty ("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status")) 
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status")) 
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status")) 
			{
				_list.Add("Status",new CTableColumn ("Status","","Char",11));
			}
		}
		//实例化对象
		public static CPara_270211 Instance()
		{
			// Each call constructs a new, fully registered object.
			return new CPara_270211();
		}
	}

}
