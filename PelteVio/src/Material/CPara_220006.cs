/*
 * Builds the parameter description for a material-type directory record. Each public property
 * holds one value. The private constructor registers every name in four places: a ParaProperty
 * with its ParameterDirection and SqlDbType, the name in the ordered _arraylist, a display label
 * in _column_list, and a CTableColumn with a running ordinal in _list. The three Hashtable and
 * ArrayList stores are keyed by the same name strings, so a name's label and column descriptor are
 * found under the identical key. Instances come only from Instance(), so the registration runs
 * once for each new object, always in the fixed order written here.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Material
{
	/// <summary>
	/// Exposes 27 properties. The constructor makes 29 ParaProperty registrations, because
	/// MaterialTypeID is registered twice and OwnerOpName, which has no property on this class, is
	/// registered once.
	/// </summary>
	public class CPara_220006:CParaBase
	{
		#region auto-generated properties
		/// <summary>
		/// EditMode is registered first, with ordinal 1, as a plain Int input. What its values mean
		/// is decided by whatever consumes the parameters, not here.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode; 
			}set
			{
				_EditMode=value;
			}
		}
		/// <summary>
		/// MaterialTypeID is the only value registered both as InputOutput and as ReturnValue, so
		/// the same property name carries an id in and receives one back.
		/// </summary>
		private int _MaterialTypeID;
		public int MaterialTypeID
		{
			get
			{
				return _MaterialTypeID; 
			}set
			{
				_MaterialTypeID=value;
			}
		}
		/// <summary>
		/// ParentID is an int, so an unset instance sends 0 rather than a database null.
		/// </summary>
		private int _ParentID;
		public int ParentID
		{
			get
			{
				return _ParentID; 
			}set
			{
				_ParentID=value;
			}
		}
		/// <summary>
		/// OwnerType is held as a string but registered as SqlDbType.Char, as are the char flags
		/// below. Its default is an empty string, not '0'.
		/// </summary>
		private string _OwnerType = "";
		public string OwnerType
		{
			get
			{
				return _OwnerType;
			}set
			{
				_OwnerType=value;
			}
		}
		private int _OwnerCust;
		public int OwnerCust
		{
			get
			{
				return _OwnerCust; 
			}set
			{
				_OwnerCust=value;
			}
		}
		private string _OwnerOpCode = "";
		public string OwnerOpCode
		{
			get
			{
				return _OwnerOpCode;
			}set
			{
				_OwnerOpCode=value;
			}
		}
		private string _OwnerName = "";
		public string OwnerName
		{
			get
			{
				return _OwnerName;
			}set
			{
				_OwnerName=value;
			}
		}
		private string _TypeName = "";
		public string TypeName
		{
			get
			{
				return _TypeName;
			}set
			{
				_TypeName=value;
			}
		}
		private string _CreateOpCode = "";
		public string CreateOpCode
		{
			get
			{
				return _CreateOpCode;
			}set
			{
				_CreateOpCode=value;
			}
		}
		/// <summary>
		/// CreateDate is held as text even though it is registered as SqlDbType.DateTime. Its
		/// default is the literal "1999-1-1", so an instance whose date is never assigned carries
		/// that date rather than an empty value.
		/// </summary>
		private string _CreateDate = "1999-1-1";
		public string CreateDate
		{
			get
			{
				return _CreateDate;
			}set
			{
				_CreateDate=value;
			}
		}
		/// <summary>
		/// EditDate follows the same pattern as CreateDate: string storage, a DateTime
		/// registration, and the same "1999-1-1" default.
		/// </summary>
		private string _EditDate = "1999-1-1";
		public string EditDate
		{
			get
			{
				return _EditDate;
			}set
			{
				_EditDate=value;
			}
		}
		/// <summary>
		/// The char flags here, IsChildShare and IsCatalogType, all default to '0'. A new instance
		/// therefore reports each of them as '0' until a caller sets it.
		/// </summary>
		private char _IsShare = '0';
		public char IsShare
		{
			get
			{
				return _IsShare;
			}set
			{
				_IsShare=value;
			}
		}
		private char _IsChildShare = '0';
		public char IsChildShare
		{
			get
			{
				return _IsChildShare;
			}set
			{
				_IsChildShare=value;
			}
		}
		/// <summary>
		/// Password is registered as an ordinary VarChar input with ordinal 14, the same way as the
		/// other text fields, and defaults to an empty string.
		/// </summary>
		private string _Password = "";
		public string Password
		{
			get
			{
				return _Password;
			}set
			{
				_Password=value;
			}
		}
		private string _PowerRights = "";
		public string PowerRights
		{
			get
			{
				return _PowerRights;
			}set
			{
				_PowerRights=value;
			}
		}
		private string _Memo = "";
		public string Memo
		{
			get
			{
				return _Memo;
			}set
			{
				_Memo=value;
			}
		}
		private string _CreateOpName = "";
		public string CreateOpName
		{
			get
			{
				return _CreateOpName;
			}set
			{
				_CreateOpName=value;
			}
		}
		/// <summary>
		/// ImageIndex is declared before DirTypeID and SchemaID and is registered in that same
		/// relative order, with ordinals 20, 21 and 22.
		/// </summary>
		private int _ImageIndex;
		public int ImageIndex
		{
			get
			{
				return _ImageIndex; 
			}set
			{
				_ImageIndex=value;
			}
		}
		private int _DirTypeID;
		public int DirTypeID
		{
			get
			{
				return _DirTypeID; 
			}set
			{
				_DirTypeID=value;
			}
		}
		/// <summary>
		/// SchemaID is one of only two columns in this class set up with a non-empty second
		/// CTableColumn argument. It is also the only one added to _qurycollection here.
		/// </summary>
		private int _SchemaID;
		public int SchemaID
		{
			get
			{
				return _SchemaID; 
			}set
			{
				_SchemaID=value;
			}
		}
		private string _TypeNo = "";
		public string TypeNo
		{
			get
			{
				return _TypeNo;
			}set
			{
				_TypeNo=value;
			}
		}
		/// <summary>
		/// The five level ids are registered consecutively with ordinals 24 to 28, in the order
		/// first to fifth.
		/// </summary>
		private int _FirstLevelID;
		public int FirstLevelID
		{
			get
			{
				return _FirstLevelID; 
			}set
			{
				_FirstLevelID=value;
			}
		}
		private int _SecondLevelID;
		public int SecondLevelID
		{
			get
			{
				return _SecondLevelID; 
			}set
			{
				_SecondLevelID=value;
			}
		}
		private int _ThirdLevelID;
		public int ThirdLevelID
		{
			get
			{
				return _ThirdLevelID; 
			}set
			{
				_ThirdLevelID=value;
			}
		}
		private int _FourthLevelID;
		public int FourthLevelID
		{
			get
			{
				return _FourthLevelID; 
			}set
			{
				_FourthLevelID=value;
			}
		}
		private int _FifthLevelID;
		public int FifthLevelID
		{
			get
			{
				return _FifthLevelID; 
			}set
			{
				_FifthLevelID=value;
			}
		}
		/// <summary>
		/// IsCatalogType is the last registration, with ordinal 29, the highest ordinal used in
		/// this class.
		/// </summary>
		private char _IsCatalogType = '0';
		public char IsCatalogType
		{
			get
			{
				return _IsCatalogType;
			}set
			{
				_IsCatalogType=value;
			}
		}
		#endregion
		/// <summary>
		/// The constructor is private, so objects come only from Instance(). It creates fresh
		/// _list, _column_list and _arraylist stores, then registers names one block at a time.
		/// Each block first adds to _propertycollection and then to the other stores behind
		/// ContainsKey or Contains guards. Because the stores start empty, a guard only changes
		/// anything for a repeated name, which here is only MaterialTypeID.
		/// </summary>
		private CPara_220006()
		{
			// The two collections come from their own Instance() factories rather than being
			// constructed directly here.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// These three stores are created before any registration. Each block below reads and
			// writes all three, so reordering these lines after the first block would break it.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();

			// Every block repeats one shape: a ParaProperty, then the name in _arraylist, then the
			// label in _column_list, then a CTableColumn in _list. The type string passed to
			// CTableColumn matches the SqlDbType given to ParaProperty in each case.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key, so this guard is what
			// lets a name registered twice pass without an exception.
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput lets the id be sent in and read back after execution. The ReturnValue
			// registration of the same name further down is separate from this one.
			_propertycollection.Add(new ParaProperty("MaterialTypeID",ParameterDirection.InputOutput,SqlDbType.Int )); 
			if (!_arraylist.Contains("MaterialTypeID"))
			{
				_arraylist.Add("MaterialTypeID");
			}
			if (!_column_list.ContainsKey("MaterialTypeID"))
			{
				_column_list.Add("MaterialTypeID","料件类型ID");
			}
			if (!_list.ContainsKey("MaterialTypeID")) 
			{
				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","ParentID");
			}
			if (!_list.ContainsKey("ParentID")) 
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			// Only the ParaProperty for OwnerType carries SqlDbType.Char. The CTableColumn
			// descriptor repeats that type as the string "Char".
			_propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("OwnerType"))
			{
				_arraylist.Add("OwnerType");
			}
			if (!_column_list.ContainsKey("OwnerType"))
			{
				_column_list.Add("OwnerType","目录类别");
			}
			if (!_list.ContainsKey("OwnerType")) 
			{
				_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",4));
			}
			_propertycollection.Add(new ParaProperty("OwnerCust",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("OwnerCust"))
			{
				_arraylist.Add("OwnerCust");
			}
			if (!_column_list.ContainsKey("OwnerCust"))
			{
				_column_list.Add("OwnerCust","所属客户");
			}
			if (!_list.ContainsKey("OwnerCust")) 
			{
				_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpCode",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("OwnerOpCode"))
			{
				_arraylist.Add("OwnerOpCode");
			}
			if (!_column_list.ContainsKey("OwnerOpCode"))
			{
				_column_list.Add("OwnerOpCode","所属操作员");
			}
			if (!_list.ContainsKey("OwnerOpCode")) 
			{
				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			if (!_column_list.ContainsKey("OwnerName"))
			{
				_column_list.Add("OwnerName","所有者名称");
			}
			if (!_list.ContainsKey("OwnerName")) 
			{
				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("TypeName"))
			{
				_arraylist.Add("TypeName");
			}
			if (!_column_list.ContainsKey("TypeName"))
			{
				_column_list.Add("TypeName","目录名称");
			}
			if (!_list.ContainsKey("TypeName")) 
			{
				_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("CreateOpCode",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("CreateOpCode"))
			{
				_arraylist.Add("CreateOpCode");
			}
			if (!_column_list.ContainsKey("CreateOpCode"))
			{
				_column_list.Add("CreateOpCode","创建者");
			}
			if (!_list.ContainsKey("CreateOpCode")) 
			{
				_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",9));
			}
			// CreateDate and EditDate are the only DateTime registrations in this class. Their
			// string values must be convertible to a date by the consumer of these parameters.
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime )); 
			if (!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			if (!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","创建日期");
			}
			if (!_list.ContainsKey("CreateDate")) 
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("EditDate",ParameterDirection.Input,SqlDbType.DateTime )); 
			if (!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if (!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","最近修改日期");
			}
			if (!_list.ContainsKey("EditDate")) 
			{
				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",11));
			}
			_propertycollection.Add(new ParaProperty("IsShare",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			if (!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare","是否共享");
			}
			if (!_list.ContainsKey("IsShare")) 
			{
				_list.Add("IsShare",new CTableColumn("IsShare","","Char",12));
			}
			_propertycollection.Add(new ParaProperty("IsChildShare",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("IsChildShare"))
			{
				_arraylist.Add("IsChildShare");
			}
			if (!_column_list.ContainsKey("IsChildShare"))
			{
				_column_list.Add("IsChildShare","子目录是否共享");
			}
			if (!_list.ContainsKey("IsChildShare")) 
			{
				_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",13));
			}
			_propertycollection.Add(new ParaProperty("Password",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("Password"))
			{
				_arraylist.Add("Password");
			}
			if (!_column_list.ContainsKey("Password"))
			{
				_column_list.Add("Password","password");
			}
			if (!_list.ContainsKey("Password")) 
			{
				_list.Add("Password",new CTableColumn("Password","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("PowerRights",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("PowerRights"))
			{
				_arraylist.Add("PowerRights");
			}
			if (!_column_list.ContainsKey("PowerRights"))
			{
				_column_list.Add("PowerRights","模块权限");
			}
			if (!_list.ContainsKey("PowerRights")) 
			{
				_list.Add("PowerRights",new CTableColumn("PowerRights","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if (!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","Memo");
			}
			if (!_list.ContainsKey("Memo")) 
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("CreateOpName",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("CreateOpName"))
			{
				_arraylist.Add("CreateOpName");
			}
			if (!_column_list.ContainsKey("CreateOpName"))
			{
				_column_list.Add("CreateOpName","创建者");
			}
			if (!_list.ContainsKey("CreateOpName")) 
			{
				_list.Add("CreateOpName",new CTableColumn("CreateOpName","","VarChar",17));
			}
			// This second MaterialTypeID registration adds a ReturnValue entry to
			// _propertycollection. The three guards below all find the name already present, so
			// _arraylist keeps one entry, _column_list keeps the earlier label, and _list keeps
			// the ordinal-2 descriptor. Ordinal 18 is therefore never stored.
			_propertycollection.Add(new ParaProperty("MaterialTypeID",ParameterDirection.ReturnValue,SqlDbType.Int )); 
			if (!_arraylist.Contains("MaterialTypeID"))
			{
				_arraylist.Add("MaterialTypeID");
			}
			if (!_column_list.ContainsKey("MaterialTypeID"))
			{
				_column_list.Add("MaterialTypeID","料件类型ID");
			}
			if (!_list.ContainsKey("MaterialTypeID")) 
			{
				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",18));
			}
			// OwnerOpName is registered as a ReturnValue with ordinal 19 and gets entries in all
			// three name-keyed stores. This class declares no property of that name to hold it.
			_propertycollection.Add(new ParaProperty("OwnerOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("OwnerOpName"))
			{
				_arraylist.Add("OwnerOpName");
			}
			if (!_column_list.ContainsKey("OwnerOpName"))
			{
				_column_list.Add("OwnerOpName","所属操作员");
			}
			if (!_list.ContainsKey("OwnerOpName")) 
			{
				_list.Add("OwnerOpName",new CTableColumn("OwnerOpName","","VarChar",19));
			}
			// From here on, registrations are plain Input again, and the ordinals continue at 20.
			_propertycollection.Add(new ParaProperty("ImageIndex",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("ImageIndex"))
			{
				_arraylist.Add("ImageIndex");
			}
			if (!_column_list.ContainsKey("ImageIndex"))
			{
				_column_list.Add("ImageIndex","目录图标ID");
			}
			if (!_list.ContainsKey("ImageIndex")) 
			{
				_list.Add("ImageIndex",new CTableColumn("ImageIndex","","Int",20));
			}
			_propertycollection.Add(new ParaProperty("DirTypeID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("DirTypeID"))
			{
				_arraylist.Add("DirTypeID");
			}
			if (!_column_list.ContainsKey("DirTypeID"))
			{
				_column_list.Add("DirTypeID","目录属性ID");
			}
			if (!_list.ContainsKey("DirTypeID")) 
			{
				_list.Add("DirTypeID",new CTableColumn("DirTypeID","","Int",21));
			}
			_propertycollection.Add(new ParaProperty("SchemaID",ParameterDirection.Input,SqlDbType.Int )); 
			// SchemaID is also added to _qurycollection through CQueryShowPara.Instance. That
			// descriptor uses the same name, source argument, type and ordinal 22 as the one
			// stored in _list below, so the two should be kept identical when either is edited.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemaID","DictMaterialScheme","Int",22)));
			if (!_arraylist.Contains("SchemaID"))
			{
				_arraylist.Add("SchemaID");
			}
			if (!_column_list.ContainsKey("SchemaID"))
			{
				_column_list.Add("SchemaID","自定义方案ID");
			}
			if (!_list.ContainsKey("SchemaID")) 
			{
				// This is the one _list descriptor in this class whose second argument is not
				// empty. It matches the _qurycollection entry above.
				_list.Add("SchemaID",new CTableColumn("SchemaID","DictMaterialScheme","Int",22));
			}
			_propertycollection.Add(new ParaProperty("TypeNo",ParameterDirection.Input,SqlDbType.VarChar )); 
			if (!_arraylist.Contains("TypeNo"))
			{
				_arraylist.Add("TypeNo");
			}
			if (!_column_list.ContainsKey("TypeNo"))
			{
				_column_list.Add("TypeNo","目录编码");
			}
			if (!_list.ContainsKey("TypeNo")) 
			{
				_list.Add("TypeNo",new CTableColumn("TypeNo","","VarChar",23));
			}
			// Each level block differs only in the name, the label and the ordinal, which rises by
			// one per level from 24.
			_propertycollection.Add(new ParaProperty("FirstLevelID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("FirstLevelID"))
			{
				_arraylist.Add("FirstLevelID");
			}
			if (!_column_list.ContainsKey("FirstLevelID"))
			{
				_column_list.Add("FirstLevelID","第一级目录ID");
			}
			if (!_list.ContainsKey("FirstLevelID")) 
			{
				_list.Add("FirstLevelID",new CTableColumn("FirstLevelID","","Int",24));
			}
			_propertycollection.Add(new ParaProperty("SecondLevelID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("SecondLevelID"))
			{
				_arraylist.Add("SecondLevelID");
			}
			if (!_column_list.ContainsKey("SecondLevelID"))
			{
				_column_list.Add("SecondLevelID","第二级目录ID");
			}
			if (!_list.ContainsKey("SecondLevelID")) 
			{
				_list.Add("SecondLevelID",new CTableColumn("SecondLevelID","","Int",25));
			}
			_propertycollection.Add(new ParaProperty("ThirdLevelID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("ThirdLevelID"))
			{
				_arraylist.Add("ThirdLevelID");
			}
			if (!_column_list.ContainsKey("ThirdLevelID"))
			{
				_column_list.Add("ThirdLevelID","第三级目录ID");
			}
			if (!_list.ContainsKey("ThirdLevelID")) 
			{
				_list.Add("ThirdLevelID",new CTableColumn("ThirdLevelID","","Int",26));
			}
			_propertycollection.Add(new ParaProperty("FourthLevelID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("FourthLevelID"))
			{
				_arraylist.Add("FourthLevelID");
			}
			if (!_column_list.ContainsKey("FourthLevelID"))
			{
				_column_list.Add("FourthLevelID","第四级目录ID");
			}
			if (!_list.ContainsKey("FourthLevelID")) 
			{
				_list.Add("FourthLevelID",new CTableColumn("FourthLevelID","","Int",27));
			}
			_propertycollection.Add(new ParaProperty("FifthLevelID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("FifthLevelID"))
			{
				_arraylist.Add("FifthLevelID");
			}
			if (!_column_list.ContainsKey("FifthLevelID"))
			{
				_column_list.Add("FifthLevelID","第五级目录ID");
			}
			if (!_list.ContainsKey("FifthLevelID")) 
			{
				_list.Add("FifthLevelID",new CTableColumn("FifthLevelID","","Int",28));
			}
			// Changing the order of these blocks changes both the position in _arraylist and the
			// relative order of registrations in _propertycollection.
			_propertycollection.Add(new ParaProperty("IsCatalogType",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("IsCatalogType"))
			{
				_arraylist.Add("IsCatalogType");
			}
			if (!_column_list.ContainsKey("IsCatalogType"))
			{
				_column_list.Add("IsCatalogType","是否类别目录");
			}
			if (!_list.ContainsKey("IsCatalogType")) 
			{
				_list.Add("IsCatalogType",new CTableColumn("IsCatalogType","","Char",29));
			}
		}
		/// <summary>
		/// Despite the name, Instance() calls the constructor every time and shares no object
		/// between callers. Each call therefore repeats the full registration.
		/// </summary>
		public static CPara_220006 Instance()
		{
			return new CPara_220006();
		}
	}
}
