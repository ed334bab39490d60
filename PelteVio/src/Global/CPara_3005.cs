/*
 * Holds one operator record as a typed parameter object and describes its 31 values to the data
 * layer. Each property is a plain get/set over a backing field whose default is never null. The
 * private constructor can only be reached through Instance. It registers every property with the
 * inherited property collection, giving its parameter direction and SQL type. It also fills three
 * inherited lookups: an ordered name list, a name-to-label table, and a name-to-CTableColumn table
 * holding type text and a 1-based ordinal. Four integer columns also go into the query collection,
 * and callers set the values after Instance returns.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	/// <summary>
	/// DAOParaClassCreator 生成的数据访问参数类(try_11.OpInfo)
	/// </summary>
	public class CPara_3005 : CParaBase
	{
		/// <summary>
		/// Integer fields start at 0, so a fresh object reports EditMode 0 and ID 0 until a caller
		/// sets them.
		/// </summary>
		int _EditMode;
		int _ID;
		/// <summary>
		/// String fields start as an empty string rather than null, so a fresh object can be read
		/// without null checks; the setters do not reject null, so that guarantee lasts only until
		/// a caller assigns one.
		/// </summary>
		string _OpCode = "";
		string _Password = "";
		string _OpName = "";
		string _OpEName = "";
		int _OrganizeID;
		int _Position;
		string _Sex = "";
		int _HeadImage;
		/// <summary>
		/// BornDate is stored as text, but the constructor registers it as SqlDbType.DateTime with
		/// type text "DateTime", so any value put here has to be text that converts to a date; the
		/// default is 1999-1-1.
		/// </summary>
		string _BornDate = "1999-1-1";
		string _EmailAddr = "";
		string _HomeAddr = "";
		string _Tel = "";
		string _Mobile = "";
		string _QQ = "";
		string _MSN = "";
		string _Skype = "";
		string _AliWW = "";
		/// <summary>
		/// PurviewFunc and ManPurModal are integer keys, and the constructor marks both with
		/// DictRoleInfo in their column entries and their query entries.
		/// </summary>
		int _PurviewFunc;
		int _ManageType;
		/// <summary>
		/// ManageShow and CanFarLogin are single characters that default to '0' and are registered
		/// as SqlDbType.Char.
		/// </summary>
		char _ManageShow = '0';
		string _ManOrganize = "";
		string _ManPosition = "";
		int _ManPurModal;
		char _CanFarLogin = '0';
		string _Summary = "";
		/// <summary>
		/// WebBlockMail is held as a string but registered as SqlDbType.Char, while WebCCMailAddr
		/// beside it is registered as VarChar.
		/// </summary>
		string _WebBlockMail = "";
		string _WebCCMailAddr = "";
		/// <summary>
		/// Both stamp fields start as zero-length arrays, not null, and map to SqlDbType.Image; the
		/// getter returns the stored array itself, so changes made through that reference also
		/// change this object.
		/// </summary>
		byte[] _StampChn = new byte[0];
		byte[] _StampEng = new byte[0];


		
	
		/// <summary>
		/// EditMode carries no label: its entry in the label table is an empty string, and it takes
		/// ordinal 1, first in the sequence.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode;}
			set { _EditMode = value;}
		}
		
	
		/// <summary>
		/// 用户编号
		/// </summary>
		public int ID
		{
			// ID is the only property registered as ParameterDirection.InputOutput, so the
			// parameter it maps to is both sent with the command and read back from it; every
			// other property is Input only.
			get { return _ID;}
			set { _ID = value;}
		}
		
	
		/// <summary>
		/// 用户编号
		/// </summary>
		public string OpCode
		{
			// Plain text, registered as VarChar with the label 用户编号 and ordinal 3.
			get { return _OpCode;}
			set { _OpCode = value;}
		}
		
	
		/// <summary>
		/// 密码
		/// </summary>
		public string Password
		{
			get { return _Password;}
			set { _Password = value;}
		}
		
	
		/// <summary>
		/// 用户姓名
		/// </summary>
		public string OpName
		{
			get { return _OpName;}
			set { _OpName = value;}
		}
		
	
		/// <summary>
		/// 英文姓名
		/// </summary>
		public string OpEName
		{
			get { return _OpEName;}
			set { _OpEName = value;}
		}
		
	
		/// <summary>
		/// 组织机构
		/// </summary>
		public int OrganizeID
		{
			get { return _OrganizeID;}
			set { _OrganizeID = value;}
		}
		
	
		/// <summary>
		/// 职务
		/// </summary>
		public int Position
		{
			get { return _Position;}
			set { _Position = value;}
		}
		
	
		/// <summary>
		/// 性别
		/// </summary>
		public string Sex
		{
			get { return _Sex;}
			set { _Sex = value;}
		}
		
	
		/// <summary>
		/// 头像
		/// </summary>
		public int HeadImage
		{
			get { return _HeadImage;}
			set { _HeadImage = value;}
		}
		
	
		/// <summary>
		/// 生日
		/// </summary>
		public string BornDate
		{
			// Returns the stored text as is; this class does no date parsing or checking of its
			// own.
			get { return _BornDate;}
			set { _BornDate = value;}
		}
		
	
		/// <summary>
		/// 邮件地址
		/// </summary>
		public string EmailAddr
		{
			get { return _EmailAddr;}
			set { _EmailAddr = value;}
		}
		
	
		/// <summary>
		/// 家庭住址
		/// </summary>
		public string HomeAddr
		{
			get { return _HomeAddr;}
			set { _HomeAddr = value;}
		}
		
	
		/// <summary>
		/// 电话
		/// </summary>
		public string Tel
		{
			get { return _Tel;}
			set { _Tel = value;}
		}
		
	
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			get { return _Mobile;}
			set { _Mobile = value;}
		}
		
	
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			get { return _QQ;}
			set { _QQ = value;}
		}
		
	
		/// <summary>
		/// MSN
		/// </summary>
		public string MSN
		{
			get { return _MSN;}
			set { _MSN = value;}
		}
		
	
		/// <summary>
		/// Skype
		/// </summary>
		public string Skype
		{
			get { return _Skype;}
			set { _Skype = value;}
		}
		
	
		/// <summary>
		/// 阿里旺旺
		/// </summary>
		public string AliWW
		{
			get { return _AliWW;}
			set { _AliWW = value;}
		}
		
	
		/// <summary>
		/// 功能权限模板
		/// </summary>
		public int PurviewFunc
		{
			get { return _PurviewFunc;}
			set { _PurviewFunc = value;}
		}
		
	
		/// <summary>
		/// 管理类型
		/// </summary>
		public int ManageType
		{
			get { return _ManageType;}
			set { _ManageType = value;}
		}
		
	
		/// <summary>
		/// 隐藏下属
		/// </summary>
		public char ManageShow
		{
			// The stored character goes out unchanged; no value other than the '0' default is
			// enforced here.
			get { return _ManageShow;}
			set { _ManageShow = value;}
		}
		
	
		/// <summary>
		/// 管理机构范围
		/// </summary>
		public string ManOrganize
		{
			get { return _ManOrganize;}
			set { _ManOrganize = value;}
		}
		
	
		/// <summary>
		/// 管理职务范围
		/// </summary>
		public string ManPosition
		{
			get { return _ManPosition;}
			set { _ManPosition = value;}
		}
		
	
		/// <summary>
		/// 管理的权限模板
		/// </summary>
		public int ManPurModal
		{
			get { return _ManPurModal;}
			set { _ManPurModal = value;}
		}
		
	
		/// <summary>
		/// 是否允许远程
		/// </summary>
		public char CanFarLogin
		{
			get { return _CanFarLogin;}
			set { _CanFarLogin = value;}
		}
		
	
		/// <summary>
		/// 备注
		/// </summary>
		public string Summary
		{
			get { return _Summary;}
			set { _Summary = value;}
		}
		
	
		/// <summary>
		/// WebBlockMail has an empty label in the label table, as EditMode and WebCCMailAddr do, so
		/// any code that shows labels gets nothing for it.
		/// </summary>
		public string WebBlockMail
		{
			get { return _WebBlockMail;}
			set { _WebBlockMail = value;}
		}
		
	
		/// <summary>
		/// Registered as VarChar with ordinal 29 and an empty label.
		/// </summary>
		public string WebCCMailAddr
		{
			get { return _WebCCMailAddr;}
			set { _WebCCMailAddr = value;}
		}
		
	
		/// <summary>
		/// 中文签字章
		/// </summary>
		public byte[] StampChn
		{
			// No copy is made in either direction, so the array set here is the same object later
			// handed back.
			get { return _StampChn;}
			set { _StampChn = value;}
		}
		
	
		/// <summary>
		/// 英文签字章
		/// </summary>
		public byte[] StampEng
		{
			get { return _StampEng;}
			set { _StampEng = value;}
		}
		
		/// <summary>
		/// Private, so objects can only come from Instance; each run builds the metadata for the
		/// single object being created.
		/// </summary>
		private CPara_3005(){
			// Both collections come from their Instance methods rather than from new, and every
			// Add call below writes into whatever those methods return.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			
			// These three lookups are new for each object, so the Contains guards below only stop
			// a name repeated within this constructor; without them Hashtable.Add would throw
			// ArgumentException on a duplicate key.
			_list  = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			
									// Every column follows the same steps in the same order:
									// register the parameter with its direction and SQL type,
									// append the name to the ordered list, map the name to its
									// label, and map it to a CTableColumn of name, lookup name
									// (empty here), type text and ordinal.
									_propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int) ); 
			if ( !_arraylist.Contains("EditMode") ) { _arraylist.Add("EditMode");}
			if ( !_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode" , "");}
			if ( !_list.ContainsKey("EditMode") ) { _list.Add( "EditMode" , new CTableColumn("EditMode" , "" , "Int" , 1));}
									// The label for ID is the text "ID" itself, and the direction
									// here is InputOutput rather than Input.
									_propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int) ); 
			if ( !_arraylist.Contains("ID") ) { _arraylist.Add("ID");}
			if ( !_column_list.ContainsKey("ID")) { _column_list.Add("ID" , "ID");}
			if ( !_list.ContainsKey("ID") ) { _list.Add( "ID" , new CTableColumn("ID" , "" , "Int" , 2));}
									// OpCode takes ordinal 3; ordinals rise by one per column in
									// declaration order, from 1 to 31.
									_propertycollection.Add( new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("OpCode") ) { _arraylist.Add("OpCode");}
			if ( !_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode" , "用户编号");}
			if ( !_list.ContainsKey("OpCode") ) { _list.Add( "OpCode" , new CTableColumn("OpCode" , "" , "VarChar" , 3));}
									_propertycollection.Add( new ParaProperty("Password", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("Password") ) { _arraylist.Add("Password");}
			if ( !_column_list.ContainsKey("Password")) { _column_list.Add("Password" , "密码");}
			if ( !_list.ContainsKey("Password") ) { _list.Add( "Password" , new CTableColumn("Password" , "" , "VarChar" , 4));}
									_propertycollection.Add( new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("OpName") ) { _arraylist.Add("OpName");}
			if ( !_column_list.ContainsKey("OpName")) { _column_list.Add("OpName" , "用户姓名");}
			if ( !_list.ContainsKey("OpName") ) { _list.Add( "OpName" , new CTableColumn("OpName" , "" , "VarChar" , 5));}
									_propertycollection.Add( new ParaProperty("OpEName", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("OpEName") ) { _arraylist.Add("OpEName");}
			if ( !_column_list.ContainsKey("OpEName")) { _column_list.Add("OpEName" , "英文姓名");}
			if ( !_list.ContainsKey("OpEName") ) { _list.Add( "OpEName" , new CTableColumn("OpEName" , "" , "VarChar" , 6));}
						_propertycollection.Add( new ParaProperty("OrganizeID", ParameterDirection.Input, SqlDbType.Int) ); 
						// OrganizeID is the first of four columns also added to the query
						// collection; the CTableColumn wrapped by CQueryShowPara.Instance repeats
						// the one stored in _list, with DictOrganize and ordinal 7, so a change to
						// one should be mirrored in the other.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID" , "DictOrganize" , "Int" , 7)));
			if ( !_arraylist.Contains("OrganizeID") ) { _arraylist.Add("OrganizeID");}
			if ( !_column_list.ContainsKey("OrganizeID")) { _column_list.Add("OrganizeID" , "组织机构");}
			if ( !_list.ContainsKey("OrganizeID") ) { _list.Add( "OrganizeID" , new CTableColumn("OrganizeID" , "DictOrganize" , "Int" , 7));}
						_propertycollection.Add( new ParaProperty("Position", ParameterDirection.Input, SqlDbType.Int) ); 
						// Position follows the same pattern with DictPosition and ordinal 8, in
						// both the query entry and the _list entry.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Position" , "DictPosition" , "Int" , 8)));
			if ( !_arraylist.Contains("Position") ) { _arraylist.Add("Position");}
			if ( !_column_list.ContainsKey("Position")) { _column_list.Add("Position" , "职务");}
			if ( !_list.ContainsKey("Position") ) { _list.Add( "Position" , new CTableColumn("Position" , "DictPosition" , "Int" , 8));}
									// Sex is registered as Char although its backing field is a
									// string with an empty default.
									_propertycollection.Add( new ParaProperty("Sex", ParameterDirection.Input, SqlDbType.Char) ); 
			if ( !_arraylist.Contains("Sex") ) { _arraylist.Add("Sex");}
			if ( !_column_list.ContainsKey("Sex")) { _column_list.Add("Sex" , "性别");}
			if ( !_list.ContainsKey("Sex") ) { _list.Add( "Sex" , new CTableColumn("Sex" , "" , "Char" , 9));}
									_propertycollection.Add( new ParaProperty("HeadImage", ParameterDirection.Input, SqlDbType.Int) ); 
			if ( !_arraylist.Contains("HeadImage") ) { _arraylist.Add("HeadImage");}
			if ( !_column_list.ContainsKey("HeadImage")) { _column_list.Add("HeadImage" , "头像");}
			if ( !_list.ContainsKey("HeadImage") ) { _list.Add( "HeadImage" , new CTableColumn("HeadImage" , "" , "Int" , 10));}
									// The type text "DateTime" recorded for BornDate differs from
									// its string backing field, so anything reading _list sees a
									// date column while the property yields text.
									_propertycollection.Add( new ParaProperty("BornDate", ParameterDirection.Input, SqlDbType.DateTime) ); 
			if ( !_arraylist.Contains("BornDate") ) { _arraylist.Add("BornDate");}
			if ( !_column_list.ContainsKey("BornDate")) { _column_list.Add("BornDate" , "生日");}
			if ( !_list.ContainsKey("BornDate") ) { _list.Add( "BornDate" , new CTableColumn("BornDate" , "" , "DateTime" , 11));}
									_propertycollection.Add( new ParaProperty("EmailAddr", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("EmailAddr") ) { _arraylist.Add("EmailAddr");}
			if ( !_column_list.ContainsKey("EmailAddr")) { _column_list.Add("EmailAddr" , "邮件地址");}
			if ( !_list.ContainsKey("EmailAddr") ) { _list.Add( "EmailAddr" , new CTableColumn("EmailAddr" , "" , "VarChar" , 12));}
									_propertycollection.Add( new ParaProperty("HomeAddr", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("HomeAddr") ) { _arraylist.Add("HomeAddr");}
			if ( !_column_list.ContainsKey("HomeAddr")) { _column_list.Add("HomeAddr" , "家庭住址");}
			if ( !_list.ContainsKey("HomeAddr") ) { _list.Add( "HomeAddr" , new CTableColumn("HomeAddr" , "" , "VarChar" , 13));}
									_propertycollection.Add( new ParaProperty("Tel", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("Tel") ) { _arraylist.Add("Tel");}
			if ( !_column_list.ContainsKey("Tel")) { _column_list.Add("Tel" , "电话");}
			if ( !_list.ContainsKey("Tel") ) { _list.Add( "Tel" , new CTableColumn("Tel" , "" , "VarChar" , 14));}
									_propertycollection.Add( new ParaProperty("Mobile", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("Mobile") ) { _arraylist.Add("Mobile");}
			if ( !_column_list.ContainsKey("Mobile")) { _column_list.Add("Mobile" , "手机");}
			if ( !_list.ContainsKey("Mobile") ) { _list.Add( "Mobile" , new CTableColumn("Mobile" , "" , "VarChar" , 15));}
									_propertycollection.Add( new ParaProperty("QQ", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("QQ") ) { _arraylist.Add("QQ");}
			if ( !_column_list.ContainsKey("QQ")) { _column_list.Add("QQ" , "QQ");}
			if ( !_list.ContainsKey("QQ") ) { _list.Add( "QQ" , new CTableColumn("QQ" , "" , "VarChar" , 16));}
									_propertycollection.Add( new ParaProperty("MSN", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("MSN") ) { _arraylist.Add("MSN");}
			if ( !_column_list.ContainsKey("MSN")) { _column_list.Add("MSN" , "MSN");}
			if ( !_list.ContainsKey("MSN") ) { _list.Add( "MSN" , new CTableColumn("MSN" , "" , "VarChar" , 17));}
									_propertycollection.Add( new ParaProperty("Skype", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("Skype") ) { _arraylist.Add("Skype");}
			if ( !_column_list.ContainsKey("Skype")) { _column_list.Add("Skype" , "Skype");}
			if ( !_list.ContainsKey("Skype") ) { _list.Add( "Skype" , new CTableColumn("Skype" , "" , "VarChar" , 18));}
									_propertycollection.Add( new ParaProperty("AliWW", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("AliWW") ) { _arraylist.Add("AliWW");}
			if ( !_column_list.ContainsKey("AliWW")) { _column_list.Add("AliWW" , "阿里旺旺");}
			if ( !_list.ContainsKey("AliWW") ) { _list.Add( "AliWW" , new CTableColumn("AliWW" , "" , "VarChar" , 19));}
						// PurviewFunc at ordinal 20 and ManPurModal at ordinal 25 both name
						// DictRoleInfo, each in its query entry and its _list entry.
						_propertycollection.Add( new ParaProperty("PurviewFunc", ParameterDirection.Input, SqlDbType.Int) ); 
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PurviewFunc" , "DictRoleInfo" , "Int" , 20)));
			if ( !_arraylist.Contains("PurviewFunc") ) { _arraylist.Add("PurviewFunc");}
			if ( !_column_list.ContainsKey("PurviewFunc")) { _column_list.Add("PurviewFunc" , "功能权限模板");}
			if ( !_list.ContainsKey("PurviewFunc") ) { _list.Add( "PurviewFunc" , new CTableColumn("PurviewFunc" , "DictRoleInfo" , "Int" , 20));}
									_propertycollection.Add( new ParaProperty("ManageType", ParameterDirection.Input, SqlDbType.Int) ); 
			if ( !_arraylist.Contains("ManageType") ) { _arraylist.Add("ManageType");}
			if ( !_column_list.ContainsKey("ManageType")) { _column_list.Add("ManageType" , "管理类型");}
			if ( !_list.ContainsKey("ManageType") ) { _list.Add( "ManageType" , new CTableColumn("ManageType" , "" , "Int" , 21));}
									// ManageShow and CanFarLogin are the two char properties, both
									// registered as Char with a '0' default.
									_propertycollection.Add( new ParaProperty("ManageShow", ParameterDirection.Input, SqlDbType.Char) ); 
			if ( !_arraylist.Contains("ManageShow") ) { _arraylist.Add("ManageShow");}
			if ( !_column_list.ContainsKey("ManageShow")) { _column_list.Add("ManageShow" , "隐藏下属");}
			if ( !_list.ContainsKey("ManageShow") ) { _list.Add( "ManageShow" , new CTableColumn("ManageShow" , "" , "Char" , 22));}
									_propertycollection.Add( new ParaProperty("ManOrganize", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("ManOrganize") ) { _arraylist.Add("ManOrganize");}
			if ( !_column_list.ContainsKey("ManOrganize")) { _column_list.Add("ManOrganize" , "管理机构范围");}
			if ( !_list.ContainsKey("ManOrganize") ) { _list.Add( "ManOrganize" , new CTableColumn("ManOrganize" , "" , "VarChar" , 23));}
									_propertycollection.Add( new ParaProperty("ManPosition", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("ManPosition") ) { _arraylist.Add("ManPosition");}
			if ( !_column_list.ContainsKey("ManPosition")) { _column_list.Add("ManPosition" , "管理职务范围");}
			if ( !_list.ContainsKey("ManPosition") ) { _list.Add( "ManPosition" , new CTableColumn("ManPosition" , "" , "VarChar" , 24));}
						_propertycollection.Add( new ParaProperty("ManPurModal", ParameterDirection.Input, SqlDbType.Int) ); 
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ManPurModal" , "DictRoleInfo" , "Int" , 25)));
			if ( !_arraylist.Contains("ManPurModal") ) { _arraylist.Add("ManPurModal");}
			if ( !_column_list.ContainsKey("ManPurModal")) { _column_list.Add("ManPurModal" , "管理的权限模板");}
			if ( !_list.ContainsKey("ManPurModal") ) { _list.Add( "ManPurModal" , new CTableColumn("ManPurModal" , "DictRoleInfo" , "Int" , 25));}
									_propertycollection.Add( new ParaProperty("CanFarLogin", ParameterDirection.Input, SqlDbType.Char) ); 
			if ( !_arraylist.Contains("CanFarLogin") ) { _arraylist.Add("CanFarLogin");}
			if ( !_column_list.ContainsKey("CanFarLogin")) { _column_list.Add("CanFarLogin" , "是否允许远程");}
			if ( !_list.ContainsKey("CanFarLogin") ) { _list.Add( "CanFarLogin" , new CTableColumn("CanFarLogin" , "" , "Char" , 26));}
									_propertycollection.Add( new ParaProperty("Summary", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("Summary") ) { _arraylist.Add("Summary");}
			if ( !_column_list.ContainsKey("Summary")) { _column_list.Add("Summary" , "备注");}
			if ( !_list.ContainsKey("Summary") ) { _list.Add( "Summary" , new CTableColumn("Summary" , "" , "VarChar" , 27));}
									// WebBlockMail is registered as Char with type text "Char",
									// even though the property is a string.
									_propertycollection.Add( new ParaProperty("WebBlockMail", ParameterDirection.Input, SqlDbType.Char) ); 
			if ( !_arraylist.Contains("WebBlockMail") ) { _arraylist.Add("WebBlockMail");}
			if ( !_column_list.ContainsKey("WebBlockMail")) { _column_list.Add("WebBlockMail" , "");}
			if ( !_list.ContainsKey("WebBlockMail") ) { _list.Add( "WebBlockMail" , new CTableColumn("WebBlockMail" , "" , "Char" , 28));}
									_propertycollection.Add( new ParaProperty("WebCCMailAddr", ParameterDirection.Input, SqlDbType.VarChar) ); 
			if ( !_arraylist.Contains("WebCCMailAddr") ) { _arraylist.Add("WebCCMailAddr");}
			if ( !_column_list.ContainsKey("WebCCMailAddr")) { _column_list.Add("WebCCMailAddr" , "");}
			if ( !_list.ContainsKey("WebCCMailAddr") ) { _list.Add( "WebCCMailAddr" , new CTableColumn("WebCCMailAddr" , "" , "VarChar" , 29));}
									// The two stamp columns close the sequence at ordinals 30 and
									// 31, so _arraylist ends up holding 31 names in declaration
									// order, with EditMode first and StampEng last.
									_propertycollection.Add( new ParaProperty("StampChn", ParameterDirection.Input, SqlDbType.Image) ); 
			if ( !_arraylist.Contains("StampChn") ) { _arraylist.Add("StampChn");}
			if ( !_column_list.ContainsKey("StampChn")) { _column_list.Add("StampChn" , "中文签字章");}
			if ( !_list.ContainsKey("StampChn") ) { _list.Add( "StampChn" , new CTableColumn("StampChn" , "" , "Image" , 30));}
									_propertycollection.Add( new ParaProperty("StampEng", ParameterDirection.Input, SqlDbType.Image) ); 
			if ( !_arraylist.Contains("StampEng") ) { _arraylist.Add("StampEng");}
			if ( !_column_list.ContainsKey("StampEng")) { _column_list.Add("StampEng" , "英文签字章");}
			if ( !_list.ContainsKey("StampEng") ) { _list.Add( "StampEng" , new CTableColumn("StampEng" , "" , "Image" , 31));}
					}
		
		/// <summary>
		/// Each call builds a new object with its own lookup tables; no earlier instance is reused
		/// or cached here.
		/// </summary>
		public static CPara_3005 Instance()
		{
			return new CPara_3005();
		}
		
	}//end of class CPara_3005
}
