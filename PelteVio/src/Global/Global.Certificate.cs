/*
 * Defines five parameter classes deriving from CParaBase, each describing a fixed set of typed
 * values for database commands. Each private constructor fills four collections with every
 * property, in declaration order: a ParaProperty with the SQL type and direction, the name in an
 * ordered list, a name-to-caption table, and a name-to-CTableColumn table with a 1-based ordinal.
 * The public properties hold the values in plain backing fields with non-null defaults. Callers
 * get objects only through the static Instance methods, because the constructors are private.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;



namespace PelteVio.Global
{

	/// <summary>
	/// CPara_3062。
	/// </summary>
	public class CPara_3062 : CParaBase
	{
		
		/// <summary>
		/// Assigns fresh Hashtable and ArrayList objects, and the collections returned by the two
		/// Instance calls, to the inherited fields before registering anything. Each property then
		/// gets the same four-step registration. The Contains checks skip a name already in that
		/// collection, so a repeated name would not throw from Hashtable.Add on a duplicate key.
		/// The ParaProperty add is not guarded this way.
		/// </summary>
		private CPara_3062():base()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
	    _column_list = new Hashtable();
      _arraylist = new ArrayList();

			
			// EditMode is registered first, with ordinal 1, and its caption entry repeats its own
			// name rather than giving a separate text.
			_propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int ));
			// _arraylist keeps insertion order, so it records the same registration sequence that
			// the CTableColumn ordinals count. ArrayList.Contains compares with Equals, so a
			// string name is found by value.
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode","EditMode");}
			// CTableColumn receives the name, an empty second argument, the SqlDbType name as text
			// and the ordinal. That type text is written separately from the SqlDbType on the
			// ParaProperty line, so the two must be kept matching by hand.
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}			
			
			// ID is the only InputOutput parameter in this class, so a command built from it can
			// both send a value and read one back into the same parameter. Its caption entry is an
			// empty string, unlike every other field here.
			_propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int ));
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID")) {_column_list.Add("ID","");}
			if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}			
			
			_propertycollection.Add( new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")) {_column_list.Add("OpCode","编号");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));}			
			
			_propertycollection.Add( new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("OpName")){_arraylist.Add("OpName");}
			if(!_column_list.ContainsKey("OpName")) {_column_list.Add("OpName","姓名");}
			if(!_list.ContainsKey("OpName")){_list.Add("OpName",new CTableColumn("OpName","","VarChar",4));}			
			
			_propertycollection.Add( new ParaProperty("OpEName", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("OpEName")){_arraylist.Add("OpEName");}
			if(!_column_list.ContainsKey("OpEName")) {_column_list.Add("OpEName","英文姓名");}
			if(!_list.ContainsKey("OpEName")){_list.Add("OpEName",new CTableColumn("OpEName","","VarChar",5));}			
			
			_propertycollection.Add( new ParaProperty("OrganizeID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("OrganizeID")){_arraylist.Add("OrganizeID");}
			if(!_column_list.ContainsKey("OrganizeID")) {_column_list.Add("OrganizeID","组织");}
			if(!_list.ContainsKey("OrganizeID")){_list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",6));}			
			
			_propertycollection.Add( new ParaProperty("Position", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("Position")){_arraylist.Add("Position");}
			if(!_column_list.ContainsKey("Position")) {_column_list.Add("Position","职务");}
			if(!_list.ContainsKey("Position")){_list.Add("Position",new CTableColumn("Position","","Int",7));}			
			
			// Sex is registered as SqlDbType.Char with type text "Char", but its property below is
			// a string. The IsHide and status entries in the other classes pair the same SqlDbType
			// with char properties instead.
			_propertycollection.Add( new ParaProperty("Sex", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("Sex")){_arraylist.Add("Sex");}
			if(!_column_list.ContainsKey("Sex")) {_column_list.Add("Sex","性别");}
			if(!_list.ContainsKey("Sex")){_list.Add("Sex",new CTableColumn("Sex","","Char",8));}			
			
			_propertycollection.Add( new ParaProperty("EmailAddr", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("EmailAddr")){_arraylist.Add("EmailAddr");}
			if(!_column_list.ContainsKey("EmailAddr")) {_column_list.Add("EmailAddr","邮件地址");}
			if(!_list.ContainsKey("EmailAddr")){_list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",9));}			
			
			_propertycollection.Add( new ParaProperty("HomeAddr", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("HomeAddr")){_arraylist.Add("HomeAddr");}
			if(!_column_list.ContainsKey("HomeAddr")) {_column_list.Add("HomeAddr","家庭住址");}
			if(!_list.ContainsKey("HomeAddr")){_list.Add("HomeAddr",new CTableColumn("HomeAddr","","VarChar",10));}			
			
			_propertycollection.Add( new ParaProperty("Mobile", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Mobile")){_arraylist.Add("Mobile");}
			if(!_column_list.ContainsKey("Mobile")) {_column_list.Add("Mobile","手机");}
			if(!_list.ContainsKey("Mobile")){_list.Add("Mobile",new CTableColumn("Mobile","","VarChar",11));}			
			
			_propertycollection.Add( new ParaProperty("Tel", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Tel")){_arraylist.Add("Tel");}
			if(!_column_list.ContainsKey("Tel")) {_column_list.Add("Tel","电话");}
			if(!_list.ContainsKey("Tel")){_list.Add("Tel",new CTableColumn("Tel","","VarChar",12));}			
			
			// Msn's caption differs from its name only in letter case, and QQ's caption repeats
			// its name exactly; the other captions in this class are separate texts.
			_propertycollection.Add( new ParaProperty("Msn", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Msn")){_arraylist.Add("Msn");}
			if(!_column_list.ContainsKey("Msn")) {_column_list.Add("Msn","MSN");}
			if(!_list.ContainsKey("Msn")){_list.Add("Msn",new CTableColumn("Msn","","VarChar",13));}			
			
			_propertycollection.Add( new ParaProperty("QQ", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("QQ")){_arraylist.Add("QQ");}
			if(!_column_list.ContainsKey("QQ")) {_column_list.Add("QQ","QQ");}
			if(!_list.ContainsKey("QQ")){_list.Add("QQ",new CTableColumn("QQ","","VarChar",14));}			
			
			_propertycollection.Add( new ParaProperty("Summary", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Summary")){_arraylist.Add("Summary");}
			if(!_column_list.ContainsKey("Summary")) {_column_list.Add("Summary","备注");}
			// Summary is the fifteenth registration, so its ordinal is 15. The ordinals run 1 to
			// 15 without gaps, in the same order as _arraylist.
			if(!_list.ContainsKey("Summary")){_list.Add("Summary",new CTableColumn("Summary","","VarChar",15));}			
			
		}

		/// <summary>
		/// The setters store whatever they receive, with no checks, so a caller can still assign
		/// null to a string field despite the "" defaults.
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
				_EditMode = value ;
			}
		}

		/// <summary>
		/// _ID, _OrganizeID and _Position have no initializer and start at 0, the int default,
		/// which is the same value _EditMode gets explicitly.
		/// </summary>
		private int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value ;
			}
		}

		/// <summary>
		/// Each string field starts as an empty string, so reading it on a fresh instance gives ""
		/// rather than null.
		/// </summary>
		private string _OpCode="";
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value ;
			}
		}

		private string _OpName="";
		public string OpName
		{
			get
			{
				return _OpName;
			}
			set
			{
				_OpName = value ;
			}
		}

		private string _OpEName="";
		public string OpEName
		{
			get
			{
				return _OpEName;
			}
			set
			{
				_OpEName = value ;
			}
		}

		private int _OrganizeID;
		public int OrganizeID
		{
			get
			{
				return _OrganizeID;
			}
			set
			{
				_OrganizeID = value ;
			}
		}

		private int _Position;
		public int Position
		{
			get
			{
				return _Position;
			}
			set
			{
				_Position = value ;
			}
		}

		private string _Sex="";
		public string Sex
		{
			get
			{
				return _Sex;
			}
			set
			{
				_Sex = value ;
			}
		}

		private string _EmailAddr="";
		public string EmailAddr
		{
			get
			{
				return _EmailAddr;
			}
			set
			{
				_EmailAddr = value ;
			}
		}

		private string _HomeAddr="";
		public string HomeAddr
		{
			get
			{
				return _HomeAddr;
			}
			set
			{
				_HomeAddr = value ;
			}
		}

		private string _Mobile="";
		public string Mobile
		{
			get
			{
				return _Mobile;
			}
			set
			{
				_Mobile = value ;
			}
		}

		private string _Tel="";
		public string Tel
		{
			get
			{
				return _Tel;
			}
			set
			{
				_Tel = value ;
			}
		}

		private string _Msn="";
		public string Msn
		{
			get
			{
				return _Msn;
			}
			set
			{
				_Msn = value ;
			}
		}

		private string _QQ="";
		public string QQ
		{
			get
			{
				return _QQ;
			}
			set
			{
				_QQ = value ;
			}
		}

		private string _Summary="";
		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				_Summary = value ;
			}
		}

			/// <summary>
			/// 返回本类新实例
			/// </summary>
			public static CPara_3062 Instance()
			{
				// Each call runs the private constructor and returns a new object with its own
				// collections, not a shared one, so two calls give two independent parameter sets.
				return new CPara_3062();
			}
	}
}
namespace PelteVio.Global
{

	/// <summary>
	/// CPara_3065。
	/// </summary>
	public class CPara_3065 : CParaBase
	{
		
		/// <summary>
		/// Follows the same registration pattern as CPara_3062, with eight properties at ordinals 1
		/// to 8. Here ID's caption entry repeats its name instead of being empty.
		/// </summary>
		private CPara_3065():base()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
	    _column_list = new Hashtable();
      _arraylist = new ArrayList();

			
			_propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}			
			
			_propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int ));
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID")) {_column_list.Add("ID","ID");}
			if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}			
			
			_propertycollection.Add( new ParaProperty("Name", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("Name")){_arraylist.Add("Name");}
			if(!_column_list.ContainsKey("Name")) {_column_list.Add("Name","名称");}
			if(!_list.ContainsKey("Name")){_list.Add("Name",new CTableColumn("Name","","VarChar",3));}			
			
			// Value is registered as SqlDbType.Image with type text "Image", and is paired with
			// the byte[] property below.
			_propertycollection.Add( new ParaProperty("Value", ParameterDirection.Input, SqlDbType.Image ));
			if(!_arraylist.Contains("Value")){_arraylist.Add("Value");}
			if(!_column_list.ContainsKey("Value")) {_column_list.Add("Value","内容");}
			if(!_list.ContainsKey("Value")){_list.Add("Value",new CTableColumn("Value","","Image",4));}			
			
			// Status and IsHide are both registered as SqlDbType.Char in the same way. Status is
			// backed by a string property and IsHide by a char property, so only the C# type
			// differs.
			_propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("Status")){_arraylist.Add("Status");}
			if(!_column_list.ContainsKey("Status")) {_column_list.Add("Status","Status");}
			if(!_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",5));}			
			
			_propertycollection.Add( new ParaProperty("IsHide", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("IsHide")){_arraylist.Add("IsHide");}
			if(!_column_list.ContainsKey("IsHide")) {_column_list.Add("IsHide","隐藏否");}
			if(!_list.ContainsKey("IsHide")){_list.Add("IsHide",new CTableColumn("IsHide","","Char",6));}			
			
			_propertycollection.Add( new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SortId")){_arraylist.Add("SortId");}
			if(!_column_list.ContainsKey("SortId")) {_column_list.Add("SortId","顺序");}
			if(!_list.ContainsKey("SortId")){_list.Add("SortId",new CTableColumn("SortId","","Int",7));}			
			
			_propertycollection.Add( new ParaProperty("Ver", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("Ver")){_arraylist.Add("Ver");}
			if(!_column_list.ContainsKey("Ver")) {_column_list.Add("Ver","版本号");}
			if(!_list.ContainsKey("Ver")){_list.Add("Ver",new CTableColumn("Ver","","Int",8));}			
			
		}

		private int _EditMode = 0;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value ;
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
				_ID = value ;
			}
		}

		private string _Name="";
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value ;
			}
		}

		/// <summary>
		/// _Value starts as a zero-length array, so a fresh object holds no bytes but is not null.
		/// The setter keeps the caller's array reference rather than a copy, so later changes to
		/// that array show through this property.
		/// </summary>
		private byte[] _Value = new byte[0];
		public byte[] Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value ;
			}
		}

		private string _Status="";
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value ;
			}
		}

		/// <summary>
		/// _IsHide starts as the character '0', not the '\0' a char field would otherwise default
		/// to.
		/// </summary>
		private char  _IsHide = '0';
		public char IsHide
		{
			get
			{
				return _IsHide;
			}
			set
			{
				_IsHide = value ;
			}
		}

		/// <summary>
		/// _SortId and _Ver have no initializer, so both read 0 until set.
		/// </summary>
		private int _SortId;
		public int SortId
		{
			get
			{
				return _SortId;
			}
			set
			{
				_SortId = value ;
			}
		}

		private int _Ver;
		public int Ver
		{
			get
			{
				return _Ver;
			}
			set
			{
				_Ver = value ;
			}
		}

			/// <summary>
			/// 返回本类新实例
			/// </summary>
			public static CPara_3065 Instance()
			{
				// Returns a new, independent object on every call, like the other Instance
				// methods.
				return new CPara_3065();
			}
	}
}
namespace PelteVio.Global
{

	/// <summary>
	/// CPara_3067。
	/// </summary>
	public class CPara_3067 : CParaBase
	{
		
		/// <summary>
		/// Registers only Id and status, both as Input parameters, with empty caption strings.
		/// Unlike CPara_3062, CPara_3065 and CPara_3068, there is no EditMode entry, and unlike the
		/// first two there is no InputOutput parameter.
		/// </summary>
		private CPara_3067():base()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
	    _column_list = new Hashtable();
      _arraylist = new ArrayList();

			
			_propertycollection.Add( new ParaProperty("Id", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("Id")){_arraylist.Add("Id");}
			if(!_column_list.ContainsKey("Id")) {_column_list.Add("Id","");}
			if(!_list.ContainsKey("Id")){_list.Add("Id",new CTableColumn("Id","","Int",1));}			
			
			// The name is registered as lowercase status, spelled exactly like the property below.
			// The Hashtables use the default case-sensitive comparison for string keys, so a
			// lookup by "Status" would not find this entry.
			_propertycollection.Add( new ParaProperty("status", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("status")){_arraylist.Add("status");}
			if(!_column_list.ContainsKey("status")) {_column_list.Add("status","");}
			if(!_list.ContainsKey("status")){_list.Add("status",new CTableColumn("status","","Char",2));}			
			
		}

		private int _Id;
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value ;
			}
		}

		/// <summary>
		/// _status starts as the character '0', the same initial value as _IsHide in CPara_3065.
		/// </summary>
		private char  _status = '0';
		public char status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value ;
			}
		}

			/// <summary>
			/// 返回本类新实例
			/// </summary>
			public static CPara_3067 Instance()
			{
				// Each call builds a fresh two-parameter object.
				return new CPara_3067();
			}
	}
}
namespace PelteVio.Global
{

	/// <summary>
	/// CPara_3068。
	/// </summary>
	public class CPara_3068 : CParaBase
	{
		
		/// <summary>
		/// Registers EditMode plus three Int values at ordinals 2 to 4. Every parameter is Input
		/// and int-typed, so every backing field reads 0 on a fresh instance.
		/// </summary>
		private CPara_3068():base()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
	    _column_list = new Hashtable();
      _arraylist = new ArrayList();

			
			_propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}			
			
			_propertycollection.Add( new ParaProperty("MaxLen", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("MaxLen")){_arraylist.Add("MaxLen");}
			if(!_column_list.ContainsKey("MaxLen")) {_column_list.Add("MaxLen","长度");}
			if(!_list.ContainsKey("MaxLen")){_list.Add("MaxLen",new CTableColumn("MaxLen","","Int",2));}			
			
			_propertycollection.Add( new ParaProperty("CharLen", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("CharLen")){_arraylist.Add("CharLen");}
			if(!_column_list.ContainsKey("CharLen")) {_column_list.Add("CharLen","必须包含的字母长度");}
			if(!_list.ContainsKey("CharLen")){_list.Add("CharLen",new CTableColumn("CharLen","","Int",3));}			
			
			_propertycollection.Add( new ParaProperty("DigitLen", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("DigitLen")){_arraylist.Add("DigitLen");}
			if(!_column_list.ContainsKey("DigitLen")) {_column_list.Add("DigitLen","必须包含的数字长度");}
			if(!_list.ContainsKey("DigitLen")){_list.Add("DigitLen",new CTableColumn("DigitLen","","Int",4));}			
			
		}

		/// <summary>
		/// _EditMode gets an explicit 0 while the other three fields rely on the int default; the
		/// resulting value is the same.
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
				_EditMode = value ;
			}
		}

		private int _MaxLen;
		public int MaxLen
		{
			get
			{
				return _MaxLen;
			}
			set
			{
				_MaxLen = value ;
			}
		}

		private int _CharLen;
		public int CharLen
		{
			get
			{
				return _CharLen;
			}
			set
			{
				_CharLen = value ;
			}
		}

		private int _DigitLen;
		public int DigitLen
		{
			get
			{
				return _DigitLen;
			}
			set
			{
				_DigitLen = value ;
			}
		}

			/// <summary>
			/// 返回本类新实例
			/// </summary>
			public static CPara_3068 Instance()
			{
				// Returns a new object, with its own collections, on each call.
				return new CPara_3068();
			}
	}
}
namespace PelteVio.Global
{

	/// <summary>
	/// CPara_3069。
	/// </summary>
	public class CPara_3069 : CParaBase
	{
		
		/// <summary>
		/// Registers five Int Input parameters at ordinals 1 to 5, with no EditMode entry. Each
		/// caption is a non-empty text distinct from the name.
		/// </summary>
		private CPara_3069():base()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
	    _column_list = new Hashtable();
      _arraylist = new ArrayList();

			
			_propertycollection.Add( new ParaProperty("PosType", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("PosType")){_arraylist.Add("PosType");}
			if(!_column_list.ContainsKey("PosType")) {_column_list.Add("PosType","显示位置");}
			if(!_list.ContainsKey("PosType")){_list.Add("PosType",new CTableColumn("PosType","","Int",1));}			
			
			// The registered name keeps the casing TImeInfo, matching the property below character
			// for character. Lookups in the case-sensitive Hashtables need that exact spelling.
			_propertycollection.Add( new ParaProperty("TImeInfo", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("TImeInfo")){_arraylist.Add("TImeInfo");}
			if(!_column_list.ContainsKey("TImeInfo")) {_column_list.Add("TImeInfo","消息提示时间");}
			if(!_list.ContainsKey("TImeInfo")){_list.Add("TImeInfo",new CTableColumn("TImeInfo","","Int",2));}			
			
			_propertycollection.Add( new ParaProperty("TimeWarn", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("TimeWarn")){_arraylist.Add("TimeWarn");}
			if(!_column_list.ContainsKey("TimeWarn")) {_column_list.Add("TimeWarn","警告提示时间");}
			if(!_list.ContainsKey("TimeWarn")){_list.Add("TimeWarn",new CTableColumn("TimeWarn","","Int",3));}			
			
			_propertycollection.Add( new ParaProperty("TimeError", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("TimeError")){_arraylist.Add("TimeError");}
			if(!_column_list.ContainsKey("TimeError")) {_column_list.Add("TimeError","错误提示时间");}
			if(!_list.ContainsKey("TimeError")){_list.Add("TimeError",new CTableColumn("TimeError","","Int",4));}			
			
			_propertycollection.Add( new ParaProperty("PopKind", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("PopKind")){_arraylist.Add("PopKind");}
			if(!_column_list.ContainsKey("PopKind")) {_column_list.Add("PopKind","弹出方式");}
			if(!_list.ContainsKey("PopKind")){_list.Add("PopKind",new CTableColumn("PopKind","","Int",5));}			
			
		}

		/// <summary>
		/// All five fields are ints with no initializer, so a fresh instance reports 0 for each
		/// until a setter runs.
		/// </summary>
		private int _PosType;
		public int PosType
		{
			get
			{
				return _PosType;
			}
			set
			{
				_PosType = value ;
			}
		}

		private int _TImeInfo;
		public int TImeInfo
		{
			get
			{
				return _TImeInfo;
			}
			set
			{
				_TImeInfo = value ;
			}
		}

		private int _TimeWarn;
		public int TimeWarn
		{
			get
			{
				return _TimeWarn;
			}
			set
			{
				_TimeWarn = value ;
			}
		}

		private int _TimeError;
		public int TimeError
		{
			get
			{
				return _TimeError;
			}
			set
			{
				_TimeError = value ;
			}
		}

		private int _PopKind;
		public int PopKind
		{
			get
			{
				return _PopKind;
			}
			set
			{
				_PopKind = value ;
			}
		}

			/// <summary>
			/// 返回本类新实例
			/// </summary>
			public static CPara_3069 Instance()
			{
				// Like the other classes, returns a new instance on every call rather than a
				// shared one.
				return new CPara_3069();
			}
	}
}
