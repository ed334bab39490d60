/*
 * Declares four parameter-holder classes on top of CParaBase. Each pairs plain backing fields and
 * properties with a private constructor that registers the same names into inherited collections.
 * Every registration block adds a ParaProperty with Input direction and a SqlDbType to
 * _propertycollection, and appends the name to _arraylist. It also maps the name to a label string
 * in _column_list, and to a CTableColumn carrying a type name and a 1-based position in _list.
 * _qurycollection is assigned in every constructor but never filled here. Objects come only from
 * the static Instance methods, so all registrations have run before a caller sees the object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Configuration.Internal;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
	/// <summary>
	/// Carries 29 settable values, EditMode first, and registers all 29 in its constructor in the
	/// same order the fields are declared.
	/// </summary>
	public class CPara_10110:CParaBase
	{
		/// <summary>
		/// A new object starts with every int at 0 and every string at the empty string, not null,
		/// so a caller that sets only some properties leaves the rest at these values.
		/// </summary>
		private int _EditMode = 0;
		private int _ParentID = 0; //父节点1111
		private string _CustNo = "";
		private string _Shortname = "";
		private string _CustName = "";
		private string _Address = "";
		private string _ZipCode = "";
		private string _TelNo = "";
		private string _FaxNo = "";
		private string _Country = "";
		private string _Province = "";
		private string _City = "";
		private string _Continent = "";
		private string _OpenBank = "";
		private string _AccountNo = "";
		private string _CustFromSrc = "";
		private string _BussType = "";
		private string _MainProduct = "";
		private string _CustGrade = "";
		private int _CustColor = 0;
		private int _GroupType = 0;
		private string _OpCode = "";
		/// <summary>
		/// IsAutoNo is the only char-typed value; it starts as the character '0', not numeric zero,
		/// and is registered below with SqlDbType.Char and the type name "Char".
		/// </summary>
		private char _IsAutoNo = '0';
		private string _Summary = "";
		private string _OperPurview = "";
		private string _Status = "";
		private int _CustID = 0;
		private int _ISSELECTED = 0;
		private int _GroupNo = 0;

		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		public int ParentID
		{
			get { return _ParentID; }
			set { _ParentID = value; }
		}

		public string CustNo
		{
			get { return _CustNo; }
			set { _CustNo = value; }
		}

		public string Shortname
		{
			get { return _Shortname; }
			set { _Shortname = value; }
		}

		public string CustName
		{
			get { return _CustName; }
			set { _CustName = value; }
		}

		public string Address
		{
			get { return _Address; }
			set { _Address = value; }
		}

		public string ZipCode
		{
			get { return _ZipCode; }
			set { _ZipCode = value; }
		}

		public string TelNo
		{
			get { return _TelNo; }
			set { _TelNo = value; }
		}

		public string FaxNo
		{
			get { return _FaxNo; }
			set { _FaxNo = value; }
		}

		public string Country
		{
			get { return _Country; }
			set { _Country = value; }
		}

		public string Province
		{
			get { return _Province; }
			set { _Province = value; }
		}

		public string City
		{
			get { return _City; }
			set { _City = value; }
		}

		public string Continent
		{
			get { return _Continent; }
			set { _Continent = value; }
		}

		public string OpenBank
		{
			get { return _OpenBank; }
			set { _OpenBank = value; }
		}

		public string AccountNo
		{
			get { return _AccountNo; }
			set { _AccountNo = value; }
		}

		public string CustFromSrc
		{
			get { return _CustFromSrc; }
			set { _CustFromSrc = value; }
		}

		public string BussType
		{
			get { return _BussType; }
			set { _BussType = value; }
		}

		public string MainProduct
		{
			get { return _MainProduct; }
			set { _MainProduct = value; }
		}

		public string CustGrade
		{
			get { return _CustGrade; }
			set { _CustGrade = value; }
		}

		public int CustColor
		{
			get { return _CustColor; }
			set { _CustColor = value; }
		}

		public int GroupType
		{
			get { return _GroupType; }
			set { _GroupType = value; }
		}

		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}

		public char IsAutoNo
		{
			get { return _IsAutoNo; }
			set { _IsAutoNo = value; }
		}

		public string Summary
		{
			get { return _Summary; }
			set { _Summary = value; }
		}

		public string OperPurview
		{
			get { return _OperPurview; }
			set { _OperPurview = value; }
		}

		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}

		public int ISSELECTED
		{
			get { return _ISSELECTED; }
			set { _ISSELECTED = value; }
		}

		public int GroupNo
		{
			get { return _GroupNo; }
			set { _GroupNo = value; }
		}

		/// <summary>
		/// Private, so Instance is the only way to create the class. The five collections are
		/// assigned first because every registration block below reads or writes them; moving a
		/// block above these assignments would use fields this constructor has not yet set.
		/// </summary>
		private CPara_10110()
		{
			// ParaPropertyCollection and CQueryParaCollection come from their own Instance
			// factories, while _list, _column_list and _arraylist are new empty Hashtable and
			// ArrayList objects, so every CPara_10110 starts with its own copies of those three.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

    		//EditMode EditMode
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			// Hashtable.Add throws ArgumentException when the key already exists; these checks
			// skip the add instead, so a name registered twice keeps its first entry, and the
			// ArrayList check keeps each name once. The _propertycollection.Add line above has no
			// such check, so a repeat there depends on that collection.
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			// The last CTableColumn argument is the entry's position, counting from 1 in the order
			// names enter _arraylist: EditMode is 1 and ParentID below is 2. The third argument
			// repeats, as text, the SqlDbType name given to ParaProperty.
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); 

    		//ParentID 父节点1111
			_propertycollection.Add(new ParaProperty("ParentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("ParentID"))
				_arraylist.Add("ParentID");
			// The second value in _column_list is a label string stored exactly as written; for
			// EditMode above it is simply the name itself.
			if (!_column_list.ContainsKey("ParentID"))
				_column_list.Add("ParentID","父节点1111");
			if (!_list.ContainsKey("ParentID"))
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",2)); 

    		//CustNo 客户代码
			_propertycollection.Add(new ParaProperty("CustNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("CustNo"))
				_arraylist.Add("CustNo");
			if (!_column_list.ContainsKey("CustNo"))
				_column_list.Add("CustNo","客户代码");
			if (!_list.ContainsKey("CustNo"))
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",3)); 

    		//Shortname 客户简称
			_propertycollection.Add(new ParaProperty("Shortname", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Shortname"))
				_arraylist.Add("Shortname");
			if (!_column_list.ContainsKey("Shortname"))
				_column_list.Add("Shortname","客户简称");
			if (!_list.ContainsKey("Shortname"))
				_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",4)); 

    		//CustName 客户名称
			_propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("CustName"))
				_arraylist.Add("CustName");
			if (!_column_list.ContainsKey("CustName"))
				_column_list.Add("CustName","客户名称");
			if (!_list.ContainsKey("CustName"))
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",5)); 

    		//Address 客户地址
			_propertycollection.Add(new ParaProperty("Address", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Address"))
				_arraylist.Add("Address");
			if (!_column_list.ContainsKey("Address"))
				_column_list.Add("Address","客户地址");
			if (!_list.ContainsKey("Address"))
				_list.Add("Address",new CTableColumn("Address","","VarChar",6)); 

    		//ZipCode 邮编
			_propertycollection.Add(new ParaProperty("ZipCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("ZipCode"))
				_arraylist.Add("ZipCode");
			if (!_column_list.ContainsKey("ZipCode"))
				_column_list.Add("ZipCode","邮编");
			if (!_list.ContainsKey("ZipCode"))
				_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",7)); 

    		//TelNo 电话
			_propertycollection.Add(new ParaProperty("TelNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("TelNo"))
				_arraylist.Add("TelNo");
			if (!_column_list.ContainsKey("TelNo"))
				_column_list.Add("TelNo","电话");
			if (!_list.ContainsKey("TelNo"))
				_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",8)); 

    		//FaxNo 传真
			_propertycollection.Add(new ParaProperty("FaxNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("FaxNo"))
				_arraylist.Add("FaxNo");
			if (!_column_list.ContainsKey("FaxNo"))
				_column_list.Add("FaxNo","传真");
			if (!_list.ContainsKey("FaxNo"))
				_list.Add("FaxNo",new CTableColumn("FaxNo","","VarChar",9)); 

    		//Country 国家/地区
			_propertycollection.Add(new ParaProperty("Country", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Country"))
				_arraylist.Add("Country");
			if (!_column_list.ContainsKey("Country"))
				_column_list.Add("Country","国家/地区");
			if (!_list.ContainsKey("Country"))
				_list.Add("Country",new CTableColumn("Country","","VarChar",10)); 

    		//Province 港口/省份
			_propertycollection.Add(new ParaProperty("Province", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Province"))
				_arraylist.Add("Province");
			if (!_column_list.ContainsKey("Province"))
				_column_list.Add("Province","港口/省份");
			if (!_list.ContainsKey("Province"))
				_list.Add("Province",new CTableColumn("Province","","VarChar",11)); 

    		//City 城市
			_propertycollection.Add(new ParaProperty("City", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("City"))
				_arraylist.Add("City");
			if (!_column_list.ContainsKey("City"))
				_column_list.Add("City","城市");
			if (!_list.ContainsKey("City"))
				_list.Add("City",new CTableColumn("City","","VarChar",12)); 

    		//Continent 所属地区
			_propertycollection.Add(new ParaProperty("Continent", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Continent"))
				_arraylist.Add("Continent");
			if (!_column_list.ContainsKey("Continent"))
				_column_list.Add("Continent","所属地区");
			if (!_list.ContainsKey("Continent"))
				_list.Add("Continent",new CTableColumn("Continent","","VarChar",13)); 

    		//OpenBank 开户银行
			_propertycollection.Add(new ParaProperty("OpenBank", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("OpenBank"))
				_arraylist.Add("OpenBank");
			if (!_column_list.ContainsKey("OpenBank"))
				_column_list.Add("OpenBank","开户银行");
			if (!_list.ContainsKey("OpenBank"))
				_list.Add("OpenBank",new CTableColumn("OpenBank","","VarChar",14)); 

    		//AccountNo 银行帐户
			_propertycollection.Add(new ParaProperty("AccountNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("AccountNo"))
				_arraylist.Add("AccountNo");
			if (!_column_list.ContainsKey("AccountNo"))
				_column_list.Add("AccountNo","银行帐户");
			if (!_list.ContainsKey("AccountNo"))
				_list.Add("AccountNo",new CTableColumn("AccountNo","","VarChar",15)); 

    		//CustFromSrc 客户来源
			_propertycollection.Add(new ParaProperty("CustFromSrc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("CustFromSrc"))
				_arraylist.Add("CustFromSrc");
			if (!_column_list.ContainsKey("CustFromSrc"))
				_column_list.Add("CustFromSrc","客户来源");
			if (!_list.ContainsKey("CustFromSrc"))
				_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","","VarChar",16)); 

    		//BussType 业务类型
			_propertycollection.Add(new ParaProperty("BussType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("BussType"))
				_arraylist.Add("BussType");
			if (!_column_list.ContainsKey("BussType"))
				_column_list.Add("BussType","业务类型");
			if (!_list.ContainsKey("BussType"))
				_list.Add("BussType",new CTableColumn("BussType","","VarChar",17)); 

    		//MainProduct 主营产品
			_propertycollection.Add(new ParaProperty("MainProduct", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("MainProduct"))
				_arraylist.Add("MainProduct");
			if (!_column_list.ContainsKey("MainProduct"))
				_column_list.Add("MainProduct","主营产品");
			if (!_list.ContainsKey("MainProduct"))
				_list.Add("MainProduct",new CTableColumn("MainProduct","","VarChar",18)); 

    		//CustGrade 等级
			_propertycollection.Add(new ParaProperty("CustGrade", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("CustGrade"))
				_arraylist.Add("CustGrade");
			if (!_column_list.ContainsKey("CustGrade"))
				_column_list.Add("CustGrade","等级");
			if (!_list.ContainsKey("CustGrade"))
				_list.Add("CustGrade",new CTableColumn("CustGrade","","VarChar",19)); 

    		//CustColor 颜色
			_propertycollection.Add(new ParaProperty("CustColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("CustColor"))
				_arraylist.Add("CustColor");
			if (!_column_list.ContainsKey("CustColor"))
				_column_list.Add("CustColor","颜色");
			if (!_list.ContainsKey("CustColor"))
				_list.Add("CustColor",new CTableColumn("CustColor","","Int",20)); 

    		//GroupType 客户类型
			_propertycollection.Add(new ParaProperty("GroupType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("GroupType"))
				_arraylist.Add("GroupType");
			if (!_column_list.ContainsKey("GroupType"))
				_column_list.Add("GroupType","客户类型");
			if (!_list.ContainsKey("GroupType"))
				_list.Add("GroupType",new CTableColumn("GroupType","","Int",21)); 

    		//OpCode 业务员
			_propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","业务员");
			if (!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",22)); 

    		//IsAutoNo 是否自动编码
			_propertycollection.Add(new ParaProperty("IsAutoNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));    
			// Paired with the char field above: SqlDbType.Char on the parameter and "Char" on the
			// column, position 23.
			if (!_arraylist.Contains("IsAutoNo"))
				_arraylist.Add("IsAutoNo");
			if (!_column_list.ContainsKey("IsAutoNo"))
				_column_list.Add("IsAutoNo","是否自动编码");
			if (!_list.ContainsKey("IsAutoNo"))
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",23)); 

    		//Summary 备注
			_propertycollection.Add(new ParaProperty("Summary", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("Summary"))
				_arraylist.Add("Summary");
			if (!_column_list.ContainsKey("Summary"))
				_column_list.Add("Summary","备注");
			if (!_list.ContainsKey("Summary"))
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",24)); 

    		//OperPurview 操作状态
			_propertycollection.Add(new ParaProperty("OperPurview", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));    
			// OperPurview and Status hold strings in this class but are registered as
			// SqlDbType.Char and "Char", while the other string values use VarChar.
			if (!_arraylist.Contains("OperPurview"))
				_arraylist.Add("OperPurview");
			if (!_column_list.ContainsKey("OperPurview"))
				_column_list.Add("OperPurview","操作状态");
			if (!_list.ContainsKey("OperPurview"))
				_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",25)); 

    		//Status 状态
			_propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));    
			if (!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status"))
				_column_list.Add("Status","状态");
			if (!_list.ContainsKey("Status"))
				_list.Add("Status",new CTableColumn("Status","","Char",26)); 

    		//CustID Custid
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if (!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","Custid");
			// CustID sits at position 27 here but at 2 in CPara_10111 and 1 in CPara_10114, so
			// positions belong to each class, not to the name.
			if (!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID","","Int",27)); 

    		//ISSELECTED 默认保留
			_propertycollection.Add(new ParaProperty("ISSELECTED", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("ISSELECTED"))
				_arraylist.Add("ISSELECTED");
			if (!_column_list.ContainsKey("ISSELECTED"))
				_column_list.Add("ISSELECTED","默认保留");
			if (!_list.ContainsKey("ISSELECTED"))
				_list.Add("ISSELECTED",new CTableColumn("ISSELECTED","","Int",28)); 

    		//GroupNo 
			_propertycollection.Add(new ParaProperty("GroupNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("GroupNo"))
				_arraylist.Add("GroupNo");
			// GroupNo has a key in _column_list like every other name, but its label is the empty
			// string.
			if (!_column_list.ContainsKey("GroupNo"))
				_column_list.Add("GroupNo","");
			// 29 is the last position; a value appended after GroupNo would take 30, with its own
			// field, property and block in the same pattern so the numbers stay in step with
			// _arraylist.
			if (!_list.ContainsKey("GroupNo"))
				_list.Add("GroupNo",new CTableColumn("GroupNo","","Int",29)); 

		}
		
		/// <summary>
		/// Despite its name, Instance builds a fresh object on every call, so two callers never
		/// hold the same CPara_10110 object or its field values.
		/// </summary>
		public static CPara_10110 Instance()
		{
			return new CPara_10110();
		}
	}
	
	/// <summary>
	/// A two-value set: EditMode at position 1 and CustID at position 2, built the same way as
	/// CPara_10110.
	/// </summary>
	public class CPara_10111:CParaBase
	{
		private int _EditMode = 0;
		private int _CustID = 0;

		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}

		private CPara_10111()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

    		//EditMode EditMode
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			// EditMode is the first entry in CPara_10110, CPara_10111 and CPara_10112, always at
			// position 1 and with its own name as its label.
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); 

    		//CustID 客户ID
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			// This CustID entry carries a different label string from the CustID entry in
			// CPara_10110; each class keeps its own label for the same name.
			if (!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if (!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户ID");
			if (!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID","","Int",2)); 

		}
		
		/// <summary>
		/// Returns a new object each time, like the other Instance methods in this file.
		/// </summary>
		public static CPara_10111 Instance()
		{
			return new CPara_10111();
		}
	}
	
	/// <summary>
	/// Registers only EditMode, at position 1; it has no other settable value.
	/// </summary>
	public class CPara_10112:CParaBase
	{
		private int _EditMode = 0;

		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		/// <summary>
		/// Same collection setup as the other constructors, with all five collections assigned
		/// before the single registration block.
		/// </summary>
		private CPara_10112()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

    		//EditMode EditMode
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); 

		}
		
		public static CPara_10112 Instance()
		{
			return new CPara_10112();
		}
	}
	
	/// <summary>
	/// Five values registered at positions 1 to 5 in declaration order; unlike the other three
	/// classes it has no EditMode entry, so CustID takes position 1.
	/// </summary>
	public class CPara_10114:CParaBase
	{
		/// <summary>
		/// Ints start at 0 and strings empty here as well, so SetShare stays 0 and OpCode stays
		/// empty until a caller sets them.
		/// </summary>
		private int _CustID = 0; //客户ID
		private int _NewCustID = 0; //新客户ID
		private string _OpCode = ""; //操作员
		private string _ErrTableCName = ""; //错误表
		private int _SetShare = 0; //是否设置共享

		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}

		public int NewCustID
		{
			get { return _NewCustID; }
			set { _NewCustID = value; }
		}

		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}

		public string ErrTableCName
		{
			get { return _ErrTableCName; }
			set { _ErrTableCName = value; }
		}

		public int SetShare
		{
			get { return _SetShare; }
			set { _SetShare = value; }
		}

		/// <summary>
		/// The collection setup matches the other constructors; only the registered names and
		/// positions differ.
		/// </summary>
		private CPara_10114()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

    		//CustID 客户ID
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if (!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户ID");
			if (!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID","","Int",1)); 

    		//NewCustID 新客户ID
			_propertycollection.Add(new ParaProperty("NewCustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("NewCustID"))
				_arraylist.Add("NewCustID");
			if (!_column_list.ContainsKey("NewCustID"))
				_column_list.Add("NewCustID","新客户ID");
			if (!_list.ContainsKey("NewCustID"))
				_list.Add("NewCustID",new CTableColumn("NewCustID","","Int",2)); 

    		//OpCode 操作员
			_propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			if (!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3)); 

    		//ErrTableCName 错误表
			_propertycollection.Add(new ParaProperty("ErrTableCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));    
			if (!_arraylist.Contains("ErrTableCName"))
				_arraylist.Add("ErrTableCName");
			if (!_column_list.ContainsKey("ErrTableCName"))
				_column_list.Add("ErrTableCName","错误表");
			// Every entry in this file uses ParameterDirection.Input, this one included; none is
			// registered as Output or InputOutput.
			if (!_list.ContainsKey("ErrTableCName"))
				_list.Add("ErrTableCName",new CTableColumn("ErrTableCName","","VarChar",4)); 

    		//SetShare 是否设置共享
			_propertycollection.Add(new ParaProperty("SetShare", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));    
			if (!_arraylist.Contains("SetShare"))
				_arraylist.Add("SetShare");
			if (!_column_list.ContainsKey("SetShare"))
				_column_list.Add("SetShare","是否设置共享");
			// SetShare is an int at position 5, the last entry of this set.
			if (!_list.ContainsKey("SetShare"))
				_list.Add("SetShare",new CTableColumn("SetShare","","Int",5)); 

		}
		
		/// <summary>
		/// Builds a new CPara_10114 on each call, with its constructor's five registrations already
		/// done.
		/// </summary>
		public static CPara_10114 Instance()
		{
			return new CPara_10114();
		}
	}
}
