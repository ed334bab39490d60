/*
 * Defines parameter classes, each deriving from EvlaRa.DataLib.CParaBase, for three file-related
 * operations: file records, file extensions, and per-user file space settings. Each class holds
 * its values in private fields behind plain get/set properties. Its private constructor registers
 * every property with the base-class collections in four steps. A ParaProperty with its direction
 * and SqlDbType goes into _propertycollection, and the name goes into _arraylist in registration
 * order. A label goes into _column_list, and a CTableColumn carrying the type name and a number
 * goes into _list. Instances are obtained only through the static Instance method.
 */
using System.Data;
using System.Collections;
using EvlaRa.WebAppPlat;


namespace PelteVio.File
{
    /// <summary>
    /// 文件处理
    /// </summary>
    public class CPara_140001:EvlaRa.DataLib.CParaBase
    {
		
		/// <summary>
		/// The strings start empty and SmallPhoto starts as a zero-length array, so a new instance
		/// holds no null references in these fields. The int fields start at zero.
		/// </summary>
		private string _OpCode="";  // 用户名
		private string _EditCode="";  // 编辑用户名
		private string _FileName="";  // 文件名称
		private int _FileSize;  // 文件大小
		private string _FileExtend="";  // 文件后缀
		private string _Summary="";  // 文件说明
		private byte[] _SmallPhoto=new byte[0];  // 缩略图
        /// <summary>
        /// EditMode is registered below as an Input Int, and it is the only entry whose
        /// _column_list label is just its own name.
        /// </summary>
        private int _EditMode;
		/// <summary>
		/// ID is registered below with ParameterDirection.InputOutput, unlike most fields in this
		/// class, which are Input.
		/// </summary>
		private int _ID;
		/// <summary>
		/// ParentId is registered as an Input Int labelled as the folder id.
		/// </summary>
		private int _ParentId;
		/// <summary>
		/// ret is the second InputOutput Int registration, after ID.
		/// </summary>
		private int _ret;
		/// <summary>
		/// guid starts empty and is registered as SqlDbType.Char with an empty label in
		/// _column_list.
		/// </summary>
		private string _guid = "";
		
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public string EditCode
        {
            get { return _EditCode; }
            set { _EditCode = value; }
        }
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        public int FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }
        public string FileExtend
        {
            get { return _FileExtend; }
            set { _FileExtend = value; }
        }
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        public byte[] SmallPhoto
        {
            get { return _SmallPhoto; }
            set { _SmallPhoto = value; }
        }
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Being private, this constructor can only be reached through Instance(). It sets up the
        /// five base collections and then registers all twelve properties, from EditMode through
        /// guid, one after another.
        /// </summary>
        private CPara_140001()
		{
			// These two collections come from DataLib's own Instance factories, unlike the three
			// Hashtable and ArrayList objects created next.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are new on every construction, so the Contains
			// and ContainsKey checks below guard only against a name repeated within this
			// constructor. Hashtable.Add would throw ArgumentException on a duplicate key.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			
// Each registration follows this pattern. The ParaProperty gives the name, direction and
// SqlDbType. _arraylist records the name, _column_list maps the name to a label, and _list maps it
// to a CTableColumn holding the same name, an empty string, the type name as text, and a number.
EvlaRa.DataLib.ParaProperty uEditMode=new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uEditMode);
			if (!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if (!_column_list.ContainsKey("EditMode")){ _column_list.Add("EditMode","EditMode");}
			if (!_list.ContainsKey("EditMode")){ _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));}
			
// ID is registered with InputOutput, so its descriptor allows a value to come back from the
// database as well as go in.
EvlaRa.DataLib.ParaProperty uID=new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int);
			_propertycollection.Add(uID);
			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){ _column_list.Add("ID","ID");}
			if (!_list.ContainsKey("ID")){ _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));}
			
EvlaRa.DataLib.ParaProperty uParentId=new EvlaRa.DataLib.ParaProperty("ParentId",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uParentId);
			if (!_arraylist.Contains("ParentId")){_arraylist.Add("ParentId");}
			// From here on, the _column_list labels are Chinese text that matches the field
			// comments above, not the property name.
			if (!_column_list.ContainsKey("ParentId")){ _column_list.Add("ParentId","文件夹id");}
			if (!_list.ContainsKey("ParentId")){ _list.Add("ParentId", new EvlaRa.DataLib.CTableColumn("ParentId", "", "Int", 3));}
			
// String fields such as OpCode are registered as SqlDbType.VarChar, with the matching type name
// "VarChar" in the CTableColumn.
EvlaRa.DataLib.ParaProperty uOpCode=new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uOpCode);
			if (!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if (!_column_list.ContainsKey("OpCode")){ _column_list.Add("OpCode","用户名");}
			if (!_list.ContainsKey("OpCode")){ _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 4));}
			
EvlaRa.DataLib.ParaProperty uEditCode=new EvlaRa.DataLib.ParaProperty("EditCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uEditCode);
			if (!_arraylist.Contains("EditCode")){_arraylist.Add("EditCode");}
			if (!_column_list.ContainsKey("EditCode")){ _column_list.Add("EditCode","编辑用户名");}
			if (!_list.ContainsKey("EditCode")){ _list.Add("EditCode", new EvlaRa.DataLib.CTableColumn("EditCode", "", "VarChar", 5));}
			
EvlaRa.DataLib.ParaProperty uFileName=new EvlaRa.DataLib.ParaProperty("FileName",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uFileName);
			if (!_arraylist.Contains("FileName")){_arraylist.Add("FileName");}
			if (!_column_list.ContainsKey("FileName")){ _column_list.Add("FileName","文件名称");}
			if (!_list.ContainsKey("FileName")){ _list.Add("FileName", new EvlaRa.DataLib.CTableColumn("FileName", "", "VarChar", 6));}
			
EvlaRa.DataLib.ParaProperty uFileSize=new EvlaRa.DataLib.ParaProperty("FileSize",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uFileSize);
			if (!_arraylist.Contains("FileSize")){_arraylist.Add("FileSize");}
			if (!_column_list.ContainsKey("FileSize")){ _column_list.Add("FileSize","文件大小");}
			if (!_list.ContainsKey("FileSize")){ _list.Add("FileSize", new EvlaRa.DataLib.CTableColumn("FileSize", "", "Int", 7));}
			
EvlaRa.DataLib.ParaProperty uFileExtend=new EvlaRa.DataLib.ParaProperty("FileExtend",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uFileExtend);
			if (!_arraylist.Contains("FileExtend")){_arraylist.Add("FileExtend");}
			if (!_column_list.ContainsKey("FileExtend")){ _column_list.Add("FileExtend","文件后缀");}
			if (!_list.ContainsKey("FileExtend")){ _list.Add("FileExtend", new EvlaRa.DataLib.CTableColumn("FileExtend", "", "VarChar", 8));}
			
EvlaRa.DataLib.ParaProperty uSummary=new EvlaRa.DataLib.ParaProperty("Summary",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uSummary);
			if (!_arraylist.Contains("Summary")){_arraylist.Add("Summary");}
			if (!_column_list.ContainsKey("Summary")){ _column_list.Add("Summary","文件说明");}
			if (!_list.ContainsKey("Summary")){ _list.Add("Summary", new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 9));}
			
// SmallPhoto is the only binary entry. It is typed SqlDbType.Image and listed with the type name
// "Image".
EvlaRa.DataLib.ParaProperty uSmallPhoto=new EvlaRa.DataLib.ParaProperty("SmallPhoto",ParameterDirection.Input,System.Data.SqlDbType.Image);
			_propertycollection.Add(uSmallPhoto);
			if (!_arraylist.Contains("SmallPhoto")){_arraylist.Add("SmallPhoto");}
			if (!_column_list.ContainsKey("SmallPhoto")){ _column_list.Add("SmallPhoto","缩略图");}
			if (!_list.ContainsKey("SmallPhoto")){ _list.Add("SmallPhoto", new EvlaRa.DataLib.CTableColumn("SmallPhoto", "", "Image", 11));}
			
// ret is registered as InputOutput, like ID, and its label reads as the return value.
EvlaRa.DataLib.ParaProperty uret=new EvlaRa.DataLib.ParaProperty("ret",ParameterDirection.InputOutput,System.Data.SqlDbType.Int);
			_propertycollection.Add(uret);
			if (!_arraylist.Contains("ret")){_arraylist.Add("ret");}
			if (!_column_list.ContainsKey("ret")){ _column_list.Add("ret","返回值");}
			if (!_list.ContainsKey("ret")){ _list.Add("ret", new EvlaRa.DataLib.CTableColumn("ret", "", "Int", 12));}
			
			// The Char registration for guid has an empty _column_list label, which makes it the
			// only entry without one.
			EvlaRa.DataLib.ParaProperty uret1=new EvlaRa.DataLib.ParaProperty("guid",ParameterDirection.Input,System.Data.SqlDbType.Char);
			_propertycollection.Add(uret1);
			if (!_arraylist.Contains("guid")){_arraylist.Add("guid");}
			if (!_column_list.ContainsKey("guid")){ _column_list.Add("guid","");}
			if (!_list.ContainsKey("guid")){ _list.Add("guid", new EvlaRa.DataLib.CTableColumn("guid", "", "Char", 12));}
			
		}

        /// <summary>
        /// Each call runs the private constructor and returns a new instance, so the three
        /// collections created there are never shared between calls.
        /// </summary>
        public static CPara_140001 Instance()
        {
			return new CPara_140001();
        }
    }
    /// <summary>
    /// 文件后缀处理
    /// </summary>
    public class CPara_140002:EvlaRa.DataLib.CParaBase
    {
		
		/// <summary>
		/// The strings start empty. _SaveVersion starts as the character '0' and is registered as
		/// SqlDbType.Char, matching its single-character type.
		/// </summary>
		private string _ExtendName="";  // 后缀名称
		private string _ExtendDesc="";  // 后缀说明
		private string _HexCode="";  // 16进制码
		private char _SaveVersion='0';  // 是否保存历史版本
        /// <summary>
        /// EditMode, ID and VersionCount start at zero.
        /// </summary>
        private int _EditMode;
		private int _ID;
		private int _VersionCount;
		
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string ExtendName
        {
            get { return _ExtendName; }
            set { _ExtendName = value; }
        }
        public string ExtendDesc
        {
            get { return _ExtendDesc; }
            set { _ExtendDesc = value; }
        }
        public string HexCode
        {
            get { return _HexCode; }
            set { _HexCode = value; }
        }
        public char SaveVersion
        {
            get { return _SaveVersion; }
            set { _SaveVersion = value; }
        }
        public int VersionCount
        {
            get { return _VersionCount; }
            set { _VersionCount = value; }
        }

        /// <summary>
        /// Registers seven properties using the same four-step pattern as CPara_140001. Every entry
        /// here, EditMode included, gets a Chinese label in _column_list.
        /// </summary>
        private CPara_140002()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			
EvlaRa.DataLib.ParaProperty uEditMode=new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uEditMode);
			if (!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if (!_column_list.ContainsKey("EditMode")){ _column_list.Add("EditMode","操作类型");}
			if (!_list.ContainsKey("EditMode")){ _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));}
			
// ID is the only InputOutput registration in this class. All the others are Input.
EvlaRa.DataLib.ParaProperty uID=new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int);
			_propertycollection.Add(uID);
			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){ _column_list.Add("ID","后缀ID");}
			if (!_list.ContainsKey("ID")){ _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));}
			
EvlaRa.DataLib.ParaProperty uExtendName=new EvlaRa.DataLib.ParaProperty("ExtendName",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uExtendName);
			if (!_arraylist.Contains("ExtendName")){_arraylist.Add("ExtendName");}
			if (!_column_list.ContainsKey("ExtendName")){ _column_list.Add("ExtendName","后缀名称");}
			if (!_list.ContainsKey("ExtendName")){ _list.Add("ExtendName", new EvlaRa.DataLib.CTableColumn("ExtendName", "", "VarChar", 3));}
			
EvlaRa.DataLib.ParaProperty uExtendDesc=new EvlaRa.DataLib.ParaProperty("ExtendDesc",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uExtendDesc);
			if (!_arraylist.Contains("ExtendDesc")){_arraylist.Add("ExtendDesc");}
			if (!_column_list.ContainsKey("ExtendDesc")){ _column_list.Add("ExtendDesc","后缀说明");}
			if (!_list.ContainsKey("ExtendDesc")){ _list.Add("ExtendDesc", new EvlaRa.DataLib.CTableColumn("ExtendDesc", "", "VarChar", 4));}
			
// HexCode is stored and registered as a VarChar string, not as bytes.
EvlaRa.DataLib.ParaProperty uHexCode=new EvlaRa.DataLib.ParaProperty("HexCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uHexCode);
			if (!_arraylist.Contains("HexCode")){_arraylist.Add("HexCode");}
			if (!_column_list.ContainsKey("HexCode")){ _column_list.Add("HexCode","16进制码");}
			if (!_list.ContainsKey("HexCode")){ _list.Add("HexCode", new EvlaRa.DataLib.CTableColumn("HexCode", "", "VarChar", 5));}
			
// SaveVersion maps a C# char to SqlDbType.Char with the type name "Char".
EvlaRa.DataLib.ParaProperty uSaveVersion=new EvlaRa.DataLib.ParaProperty("SaveVersion",ParameterDirection.Input,System.Data.SqlDbType.Char);
			_propertycollection.Add(uSaveVersion);
			if (!_arraylist.Contains("SaveVersion")){_arraylist.Add("SaveVersion");}
			if (!_column_list.ContainsKey("SaveVersion")){ _column_list.Add("SaveVersion","是否保存历史版本");}
			if (!_list.ContainsKey("SaveVersion")){ _list.Add("SaveVersion", new EvlaRa.DataLib.CTableColumn("SaveVersion", "", "Char", 6));}
			
// VersionCount is an Input Int, labelled as the number of versions to keep.
EvlaRa.DataLib.ParaProperty uVersionCount=new EvlaRa.DataLib.ParaProperty("VersionCount",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uVersionCount);
			if (!_arraylist.Contains("VersionCount")){_arraylist.Add("VersionCount");}
			if (!_column_list.ContainsKey("VersionCount")){ _column_list.Add("VersionCount","保留版本个数");}
			if (!_list.ContainsKey("VersionCount")){ _list.Add("VersionCount", new EvlaRa.DataLib.CTableColumn("VersionCount", "", "Int", 7));}
			
		}

        /// <summary>
        /// Returns a new CPara_140002 on every call, built through the private constructor.
        /// </summary>
        public static CPara_140002 Instance()
        {
			return new CPara_140002();
        }
    }
    /// <summary>
    /// 用户文件空间设置
    /// </summary>
    public class CPara_140003:EvlaRa.DataLib.CParaBase
    {
		
		/// <summary>
		/// Unlike the other two classes, this one has no EditMode or ID, and all four of its
		/// properties are registered as Input.
		/// </summary>
		private string _OpCode="";  // 用户编号
		private int _OpCodeSize;  // 文件大小
		private int _SingleSize;  // 单个文件大小
		/// <summary>
		/// _IsPlay defaults to the character '0', the same char default used for SaveVersion.
		/// </summary>
		private char _IsPlay='0';  // 是否播放浏览
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public int OpCodeSize
        {
            get { return _OpCodeSize; }
            set { _OpCodeSize = value; }
        }
        public int SingleSize
        {
            get { return _SingleSize; }
            set { _SingleSize = value; }
        }
        public char IsPlay
        {
            get { return _IsPlay; }
            set { _IsPlay = value; }
        }

        /// <summary>
        /// Registers four properties in the same pattern: OpCode as VarChar, OpCodeSize and
        /// SingleSize as Int, and IsPlay as Char.
        /// </summary>
        private CPara_140003()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			
EvlaRa.DataLib.ParaProperty uOpCode=new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar);
			_propertycollection.Add(uOpCode);
			if (!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if (!_column_list.ContainsKey("OpCode")){ _column_list.Add("OpCode","用户编号");}
			if (!_list.ContainsKey("OpCode")){ _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 2));}
			
EvlaRa.DataLib.ParaProperty uOpCodeSize=new EvlaRa.DataLib.ParaProperty("OpCodeSize",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uOpCodeSize);
			if (!_arraylist.Contains("OpCodeSize")){_arraylist.Add("OpCodeSize");}
			// OpCodeSize carries the same label, 文件大小, that FileSize uses in CPara_140001.
			if (!_column_list.ContainsKey("OpCodeSize")){ _column_list.Add("OpCodeSize","文件大小");}
			if (!_list.ContainsKey("OpCodeSize")){ _list.Add("OpCodeSize", new EvlaRa.DataLib.CTableColumn("OpCodeSize", "", "Int", 2));}
			
EvlaRa.DataLib.ParaProperty uSingleSize=new EvlaRa.DataLib.ParaProperty("SingleSize",ParameterDirection.Input,System.Data.SqlDbType.Int);
			_propertycollection.Add(uSingleSize);
			if (!_arraylist.Contains("SingleSize")){_arraylist.Add("SingleSize");}
			if (!_column_list.ContainsKey("SingleSize")){ _column_list.Add("SingleSize","单个文件大小");}
			if (!_list.ContainsKey("SingleSize")){ _list.Add("SingleSize", new EvlaRa.DataLib.CTableColumn("SingleSize", "", "Int", 3));}
			
// IsPlay is registered as SqlDbType.Char with the type name "Char", matching its char field.
EvlaRa.DataLib.ParaProperty uIsPlay=new EvlaRa.DataLib.ParaProperty("IsPlay",ParameterDirection.Input,System.Data.SqlDbType.Char);
			_propertycollection.Add(uIsPlay);
			if (!_arraylist.Contains("IsPlay")){_arraylist.Add("IsPlay");}
			if (!_column_list.ContainsKey("IsPlay")){ _column_list.Add("IsPlay","是否播放浏览");}
			if (!_list.ContainsKey("IsPlay")){ _list.Add("IsPlay", new EvlaRa.DataLib.CTableColumn("IsPlay", "", "Char", 5));}
			
		}

        /// <summary>
        /// Each call returns a new CPara_140003 with freshly built registrations.
        /// </summary>
        public static CPara_140003 Instance()
        {
			return new CPara_140003();
        }
    }
}
