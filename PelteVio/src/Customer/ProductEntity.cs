/*
 * Describes the parameters of three database commands, one class per command on CParaBase. Each
 * private constructor registers every parameter in the base class's collections, and plain
 * properties hold the values. For each parameter the constructor adds a ParaProperty with its
 * direction and SqlDbType. It also keeps the name once in an ordered list, maps the name to a
 * display label, and maps it to a CTableColumn that carries a type name and an ordinal. Callers
 * get objects only through Instance(), which builds a new object on every call, and then set the
 * properties. The property setters never touch the registered collections.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
	/// <summary>
	/// Parameter set with twenty-four registrations covering edit mode, customer and contact ids,
	/// contact details, sorting, status, operator and shop flags. Twenty-three names are distinct
	/// because LinkID is registered twice with different directions.
	/// </summary>
	public class CPara_10002 :CParaBase
	{

		/// <summary>
		/// Private, so objects come only from Instance(). Each construction reruns all the
		/// registrations below.
		/// </summary>
		private CPara_10002()
		{
			// The base collections must be assigned before any Add call below, or the first Add
			// would hit a null reference.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn and _column_list maps the name to a
			// display label. Hashtable keeps no order, so _arraylist holds the names in
			// registration order.
			_list= new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//添加编辑类型
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// ArrayList accepts duplicates, so this Contains check is what keeps each name in
			// _arraylist once. A name registered again keeps its first position.
			if(!_arraylist.Contains("EditMode"))
			_arraylist.Add("EditMode");
			// Hashtable.Add throws ArgumentException on an existing key. The ContainsKey guards
			// let a name be registered a second time without throwing, and the value stored first
			// is the one kept.
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "EditMode");
			// The CTableColumn takes the name, an empty second argument, the type written as the
			// SqlDbType member name, and a running ordinal that starts at 1 here.
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			//添加客户ID
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			// CustID is plain input. Its label differs from the EditMode pattern because the label
			// is free text, independent of the key.
			if(!_arraylist.Contains("CustID"))
			_arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID", "所属客户ID");
			if(!_list.ContainsKey("CustID"))
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));

			//添加联系人ID
			_propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.InputOutput, SqlDbType.Int));
			// LinkID is InputOutput under ParameterDirection, so the command receives the current
			// value and can write a new one back into the same parameter.
			if(!_arraylist.Contains("LinkID"))
			_arraylist.Add("LinkID");
			if(!_column_list.ContainsKey("LinkID"))
				_column_list.Add("LinkID", "联系人ID");
			if(!_list.ContainsKey("LinkID"))
				_list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 3));

			//添加联系人姓名
			_propertycollection.Add(new ParaProperty("LinkName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkName"))
			_arraylist.Add("LinkName");
			if(!_column_list.ContainsKey("LinkName"))
				_column_list.Add("LinkName", "联系人姓名");
			if(!_list.ContainsKey("LinkName"))
				_list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", 4));

			//添加职位
			_propertycollection.Add(new ParaProperty("HeadShip", ParameterDirection.Input, SqlDbType.VarChar));
			// HeadShip is the only parameter in this class also added to the query collection,
			// through CQueryShowPara.Instance. It is also the only one whose CTableColumn has a
			// non-empty second argument. The column is built twice with identical arguments: once
			// for the query collection, once for _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 5)));
			if(!_arraylist.Contains("HeadShip"))
			_arraylist.Add("HeadShip");
			if(!_column_list.ContainsKey("HeadShip"))
				_column_list.Add("HeadShip", "职位");
			if(!_list.ContainsKey("HeadShip"))
				_list.Add("HeadShip", new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 5));

			//添加联系人生日
			_propertycollection.Add(new ParaProperty("BornDate", ParameterDirection.Input, SqlDbType.DateTime));
			// BornDate is registered as DateTime, while its property is a string whose default is
			// "1999-1-1". Turning that text into a date happens outside this class.
			if(!_arraylist.Contains("BornDate"))
			_arraylist.Add("BornDate");
			if(!_column_list.ContainsKey("BornDate"))
				_column_list.Add("BornDate", "联系人生日");
			if(!_list.ContainsKey("BornDate"))
				_list.Add("BornDate", new CTableColumn("BornDate", "", "DateTime", 6));

			//添加联系人电话
			_propertycollection.Add(new ParaProperty("LinkTel", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkTel"))
			_arraylist.Add("LinkTel");
			if(!_column_list.ContainsKey("LinkTel"))
				_column_list.Add("LinkTel", "联系人电话");
			if(!_list.ContainsKey("LinkTel"))
				_list.Add("LinkTel", new CTableColumn("LinkTel", "", "VarChar", 7));

			//添加传真
			_propertycollection.Add(new ParaProperty("LinkFax", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkFax"))
			_arraylist.Add("LinkFax");
			if(!_column_list.ContainsKey("LinkFax"))
				_column_list.Add("LinkFax", "传真");
			if(!_list.ContainsKey("LinkFax"))
				_list.Add("LinkFax", new CTableColumn("LinkFax", "", "VarChar", 8));

			//添加手机
			_propertycollection.Add(new ParaProperty("LinkMobile", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMobile"))
			_arraylist.Add("LinkMobile");
			if(!_column_list.ContainsKey("LinkMobile"))
				_column_list.Add("LinkMobile", "手机");
			if(!_list.ContainsKey("LinkMobile"))
				_list.Add("LinkMobile", new CTableColumn("LinkMobile", "", "VarChar", 9));

			//添加邮件地址
			_propertycollection.Add(new ParaProperty("LinkEmail", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkEmail"))
			_arraylist.Add("LinkEmail");
			if(!_column_list.ContainsKey("LinkEmail"))
				_column_list.Add("LinkEmail", "邮件地址");
			if(!_list.ContainsKey("LinkEmail"))
				_list.Add("LinkEmail", new CTableColumn("LinkEmail", "", "VarChar", 10));

			//添加MSN
			_propertycollection.Add(new ParaProperty("LinkMSN", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMSN"))
			_arraylist.Add("LinkMSN");
			if(!_column_list.ContainsKey("LinkMSN"))
				_column_list.Add("LinkMSN", "MSN");
			if(!_list.ContainsKey("LinkMSN"))
				_list.Add("LinkMSN", new CTableColumn("LinkMSN", "", "VarChar", 11));

			//添加SKYPE
			_propertycollection.Add(new ParaProperty("LinkSkype", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkSkype"))
			_arraylist.Add("LinkSkype");
			if(!_column_list.ContainsKey("LinkSkype"))
				_column_list.Add("LinkSkype", "SKYPE");
			if(!_list.ContainsKey("LinkSkype"))
				_list.Add("LinkSkype", new CTableColumn("LinkSkype", "", "VarChar", 12));

			//添加QQ
			_propertycollection.Add(new ParaProperty("LinkQQ", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkQQ"))
			_arraylist.Add("LinkQQ");
			if(!_column_list.ContainsKey("LinkQQ"))
				_column_list.Add("LinkQQ", "QQ");
			if(!_list.ContainsKey("LinkQQ"))
				_list.Add("LinkQQ", new CTableColumn("LinkQQ", "", "VarChar", 13));

			//添加快件地址
			_propertycollection.Add(new ParaProperty("SoonAddr", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SoonAddr"))
			_arraylist.Add("SoonAddr");
			if(!_column_list.ContainsKey("SoonAddr"))
				_column_list.Add("SoonAddr", "快件地址");
			if(!_list.ContainsKey("SoonAddr"))
				_list.Add("SoonAddr", new CTableColumn("SoonAddr", "", "VarChar", 14));

			//添加备注
			_propertycollection.Add(new ParaProperty("LinkMemo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMemo"))
			_arraylist.Add("LinkMemo");
			if(!_column_list.ContainsKey("LinkMemo"))
				_column_list.Add("LinkMemo", "备注");
			if(!_list.ContainsKey("LinkMemo"))
				_list.Add("LinkMemo", new CTableColumn("LinkMemo", "", "VarChar", 15));

			//添加排序
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			// SortID is an Int parameter backed by an int property, so an unset sort order reads
			// as 0.
			if(!_arraylist.Contains("SortID"))
			_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID", "排序");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));

			//添加状态
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			// Status is registered as Char, while its property is a string that defaults to empty.
			if(!_arraylist.Contains("Status"))
			_arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status"))
				_column_list.Add("Status", "状态");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status", new CTableColumn("Status", "", "Char", 17));

			//添加操作员
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// OpCode and OpNames follow as two separate VarChar inputs with ordinals 18 and 19.
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode", "操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 18));

			//添加操作员名称
			_propertycollection.Add(new ParaProperty("OpNames", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpNames"))
			_arraylist.Add("OpNames");
			if(!_column_list.ContainsKey("OpNames"))
				_column_list.Add("OpNames", "操作员名称");
			if(!_list.ContainsKey("OpNames"))
				_list.Add("OpNames", new CTableColumn("OpNames", "", "VarChar", 19));

			//添加返回值
			_propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.ReturnValue, SqlDbType.Int));
			// This second LinkID registration finds the name already present, so all three guards
			// skip. _arraylist keeps LinkID at its third position, the label stays "联系人ID", and
			// the ordinal stays 3. The label "联系人" and ordinal 20 are never stored, so _list has
			// no ordinal 20. Only the property collection, which has no guard, receives this
			// ReturnValue entry.
			if(!_arraylist.Contains("LinkID"))
			_arraylist.Add("LinkID");
			if(!_column_list.ContainsKey("LinkID"))
				_column_list.Add("LinkID", "联系人");
			if(!_list.ContainsKey("LinkID"))
				_list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 20));

			//添加可否查看网店商品
			_propertycollection.Add(new ParaProperty("CanShopProduct", ParameterDirection.Input, SqlDbType.Char));
			// CanShopProduct is registered as Char and backed by a char property that defaults to
			// '0'.
			if(!_arraylist.Contains("CanShopProduct"))
			_arraylist.Add("CanShopProduct");
			if(!_column_list.ContainsKey("CanShopProduct"))
				_column_list.Add("CanShopProduct", "可否查看网店商品");
			if(!_list.ContainsKey("CanShopProduct"))
				_list.Add("CanShopProduct", new CTableColumn("CanShopProduct", "", "Char", 21));

			//添加网店登录IP
			_propertycollection.Add(new ParaProperty("ShopLoginIP", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ShopLoginIP"))
			_arraylist.Add("ShopLoginIP");
			if(!_column_list.ContainsKey("ShopLoginIP"))
				_column_list.Add("ShopLoginIP", "网店登录IP");
			if(!_list.ContainsKey("ShopLoginIP"))
				_list.Add("ShopLoginIP", new CTableColumn("ShopLoginIP", "", "VarChar", 22));

			//添加停用
			_propertycollection.Add(new ParaProperty("ISBREAK", ParameterDirection.Input, SqlDbType.Char));
			// ISBREAK is likewise a Char parameter backed by a char field that defaults to '0'.
			if(!_arraylist.Contains("ISBREAK"))
			_arraylist.Add("ISBREAK");
			if(!_column_list.ContainsKey("ISBREAK"))
				_column_list.Add("ISBREAK", "停用");
			if(!_list.ContainsKey("ISBREAK"))
				_list.Add("ISBREAK", new CTableColumn("ISBREAK", "", "Char", 23));

			//添加阿里旺旺
			_propertycollection.Add(new ParaProperty("LinkWW", ParameterDirection.Input, SqlDbType.VarChar));
			// LinkWW is the last registration, with ordinal 24. Reading _arraylist gives 23 names.
			if(!_arraylist.Contains("LinkWW"))
			_arraylist.Add("LinkWW");
			if(!_column_list.ContainsKey("LinkWW"))
				_column_list.Add("LinkWW", "阿里旺旺");
			if(!_list.ContainsKey("LinkWW"))
				_list.Add("LinkWW", new CTableColumn("LinkWW", "", "VarChar", 24));
		}

		/// <summary>
		/// Returns a new object on each call, so two calls never share property values. Each call
		/// rebuilds the name list and both hashtables.
		/// </summary>
		public static CPara_10002 Instance()
		{
			return new CPara_10002();
		}

		/// <summary>
		/// String fields start as empty strings rather than null, so a property read before it is
		/// set returns "".
		/// </summary>
		private string _LinkName="";
		private string _HeadShip="";
		/// <summary>
		/// Default text for the birth date, stored as a string and not as a DateTime.
		/// </summary>
		private string _BornDate="1999-1-1";
		private string _LinkTel="";
		private string _LinkFax="";
		private string _LinkMobile="";
		private string _LinkEmail="";
		private string _LinkMSN="";
		private string _LinkSkype="";
		private string _LinkQQ="";
		private string _SoonAddr="";
		private string _LinkMemo="";
		private string _Status="";
		private string _OpCode="";
		private string _OpNames="";
		/// <summary>
		/// Char flags start at '0'. The flag values a caller may use depend on code outside this
		/// class.
		/// </summary>
		private char _CanShopProduct = '0';
		private string _ShopLoginIP="";
		private char _ISBREAK = '0';
		private string _LinkWW="";
		/// <summary>
		/// Int fields get the C# default of 0, so EditMode, CustID, LinkID and SortID read 0 until
		/// set.
		/// </summary>
		private int _EditMode;
		public int EditMode 
		{ 
			get { return _EditMode; } 
			set { _EditMode = value; } 
		}
		private int _CustID;
		public int CustID 
		{ 
			get { return _CustID; } 
			set { _CustID = value; } 
		}
		private int _LinkID;
		/// <summary>
		/// A single backing field serves both LinkID registrations, the InputOutput one and the
		/// ReturnValue one.
		/// </summary>
		public int LinkID 
		{ 
			get { return _LinkID; } 
			set { _LinkID = value; } 
		}
		public string LinkName 
		{ 
			get { return _LinkName; } 
			set { _LinkName = value; } 
		}
		public string HeadShip 
		{ 
			get { return _HeadShip; } 
			set { _HeadShip = value; } 
		}
		public string BornDate 
		{ 
			get { return _BornDate; } 
			set { _BornDate = value; } 
		}
		public string LinkTel 
		{ 
			get { return _LinkTel; } 
			set { _LinkTel = value; } 
		}
		public string LinkFax 
		{ 
			get { return _LinkFax; } 
			set { _LinkFax = value; } 
		}
		public string LinkMobile 
		{ 
			get { return _LinkMobile; } 
			set { _LinkMobile = value; } 
		}
		public string LinkEmail 
		{ 
			get { return _LinkEmail; } 
			set { _LinkEmail = value; } 
		}
		public string LinkMSN 
		{ 
			get { return _LinkMSN; } 
			set { _LinkMSN = value; } 
		}
		public string LinkSkype 
		{ 
			get { return _LinkSkype; } 
			set { _LinkSkype = value; } 
		}
		public string LinkQQ 
		{ 
			get { return _LinkQQ; } 
			set { _LinkQQ = value; } 
		}
		public string SoonAddr 
		{ 
			get { return _SoonAddr; } 
			set { _SoonAddr = value; } 
		}
		public string LinkMemo 
		{ 
			get { return _LinkMemo; } 
			set { _LinkMemo = value; } 
		}
		private int _SortID;
		public int SortID 
		{ 
			get { return _SortID; } 
			set { _SortID = value; } 
		}
		public string Status 
		{ 
			get { return _Status; } 
			set { _Status = value; } 
		}
		public string OpCode 
		{ 
			get { return _OpCode; } 
			set { _OpCode = value; } 
		}
		public string OpNames 
		{ 
			get { return _OpNames; } 
			set { _OpNames = value; } 
		}
		public char CanShopProduct 
		{ 
			get { return _CanShopProduct; } 
			set { _CanShopProduct = value; } 
		}
		public string ShopLoginIP 
		{ 
			get { return _ShopLoginIP; } 
			set { _ShopLoginIP = value; } 
		}
		public char ISBREAK 
		{ 
			get { return _ISBREAK; } 
			set { _ISBREAK = value; } 
		}
		public string LinkWW 
		{ 
			get { return _LinkWW; } 
			set { _LinkWW = value; } 
		}
	}

	/// <summary>
	/// Parameter set with eight registrations, each name registered once, with ordinals 1 to 8 and
	/// no gaps. ID is the only InputOutput parameter, and nothing is added to the query collection.
	/// </summary>
	public class CPara_10003 :CParaBase
	{

		/// <summary>
		/// Same construction order as the class above: the collections are assigned first, then
		/// each parameter is registered through the same guards.
		/// </summary>
		private CPara_10003()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//添加编辑类型
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			//添加ID
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			// ID is InputOutput, so the value set on the property is sent in and the command may
			// return a new value through the same parameter.
			if(!_arraylist.Contains("ID"))
			_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID", "ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID", new CTableColumn("ID", "", "Int", 2));

			//添加类型
			_propertycollection.Add(new ParaProperty("ValidType", ParameterDirection.Input, SqlDbType.Int));
			// ValidType is an Int input whose label is "类型". The meaning of its values is not
			// defined in this class.
			if(!_arraylist.Contains("ValidType"))
			_arraylist.Add("ValidType");
			if(!_column_list.ContainsKey("ValidType"))
				_column_list.Add("ValidType", "类型");
			if(!_list.ContainsKey("ValidType"))
				_list.Add("ValidType", new CTableColumn("ValidType", "", "Int", 3));

			//添加表名
			_propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			_arraylist.Add("TableName");
			if(!_column_list.ContainsKey("TableName"))
				_column_list.Add("TableName", "表名");
			if(!_list.ContainsKey("TableName"))
				_list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 4));

			//添加字段名
			_propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			_arraylist.Add("FieldName");
			if(!_column_list.ContainsKey("FieldName"))
				_column_list.Add("FieldName", "字段名");
			if(!_list.ContainsKey("FieldName"))
				_list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 5));

			//添加操作符
			_propertycollection.Add(new ParaProperty("Operate", ParameterDirection.Input, SqlDbType.Char));
			// Operate is registered as Char, while its property is a string that defaults to
			// empty.
			if(!_arraylist.Contains("Operate"))
			_arraylist.Add("Operate");
			if(!_column_list.ContainsKey("Operate"))
				_column_list.Add("Operate", "操作符");
			if(!_list.ContainsKey("Operate"))
				_list.Add("Operate", new CTableColumn("Operate", "", "Char", 6));

			//添加值
			_propertycollection.Add(new ParaProperty("FieldValue", ParameterDirection.Input, SqlDbType.VarChar));
			// FieldValue is VarChar, so any value is carried as text whatever the type of the
			// field named by FieldName.
			if(!_arraylist.Contains("FieldValue"))
			_arraylist.Add("FieldValue");
			if(!_column_list.ContainsKey("FieldValue"))
				_column_list.Add("FieldValue", "值");
			if(!_list.ContainsKey("FieldValue"))
				_list.Add("FieldValue", new CTableColumn("FieldValue", "", "VarChar", 7));

			//添加序号
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID", "序号");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));
		}

		/// <summary>
		/// Builds a fresh object and reruns the eight registrations on each call.
		/// </summary>
		public static CPara_10003 Instance()
		{
			return new CPara_10003();
		}

		/// <summary>
		/// String fields default to "" and int fields to 0 before a caller sets them.
		/// </summary>
		private string _TableName="";
		private string _FieldName="";
		private string _Operate="";
		private string _FieldValue="";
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
		private int _ValidType;
		public int ValidType 
		{ 
			get { return _ValidType; } 
			set { _ValidType = value; } 
		}
		public string TableName 
		{ 
			get { return _TableName; } 
			set { _TableName = value; } 
		}
		public string FieldName 
		{ 
			get { return _FieldName; } 
			set { _FieldName = value; } 
		}
		public string Operate 
		{ 
			get { return _Operate; } 
			set { _Operate = value; } 
		}
		public string FieldValue 
		{ 
			get { return _FieldValue; } 
			set { _FieldValue = value; } 
		}
		private int _SortID;
		public int SortID 
		{ 
			get { return _SortID; } 
			set { _SortID = value; } 
		}
	}

	/// <summary>
	/// Parameter set with seven Input-only registrations and no EditMode. Its ordinals run 1 and 2,
	/// then 5 through 9, so 3 and 4 never appear in _list. Nothing is added to the query
	/// collection.
	/// </summary>
	public class CPara_10004 :CParaBase
	{

		private CPara_10004()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//添加客户ID
			_propertycollection.Add(new ParaProperty("CustId", ParameterDirection.Input, SqlDbType.Int));
			// The key is spelled "CustId", unlike "CustID" in CPara_10002. Hashtable's default
			// comparer is case-sensitive, so lookups here must use this exact spelling.
			if(!_arraylist.Contains("CustId"))
			_arraylist.Add("CustId");
			if(!_column_list.ContainsKey("CustId"))
				_column_list.Add("CustId", "客户ID");
			if(!_list.ContainsKey("CustId"))
				_list.Add("CustId", new CTableColumn("CustId", "", "Int", 1));

			//添加操作类型
			_propertycollection.Add(new ParaProperty("LogType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LogType"))
			_arraylist.Add("LogType");
			if(!_column_list.ContainsKey("LogType"))
				_column_list.Add("LogType", "操作类型");
			if(!_list.ContainsKey("LogType"))
				_list.Add("LogType", new CTableColumn("LogType", "", "Int", 2));

			//添加原客户类型
			_propertycollection.Add(new ParaProperty("OldGroupType", ParameterDirection.Input, SqlDbType.Int));
			// The ordinal jumps from 2 to 5 here, which is what leaves the gap at 3 and 4.
			if(!_arraylist.Contains("OldGroupType"))
			_arraylist.Add("OldGroupType");
			if(!_column_list.ContainsKey("OldGroupType"))
				_column_list.Add("OldGroupType", "原客户类型");
			if(!_list.ContainsKey("OldGroupType"))
				_list.Add("OldGroupType", new CTableColumn("OldGroupType", "", "Int", 5));

			//添加新的客户类型
			_propertycollection.Add(new ParaProperty("NewGroupType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("NewGroupType"))
			_arraylist.Add("NewGroupType");
			if(!_column_list.ContainsKey("NewGroupType"))
				_column_list.Add("NewGroupType", "新的客户类型");
			if(!_list.ContainsKey("NewGroupType"))
				_list.Add("NewGroupType", new CTableColumn("NewGroupType", "", "Int", 6));

			//添加操作员
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// OpCode, OldOpCode and NewOpCode are three separate VarChar inputs, each backed by
			// its own string field defaulting to "".
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode", "操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 7));

			//添加原操作员
			_propertycollection.Add(new ParaProperty("OldOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OldOpCode"))
			_arraylist.Add("OldOpCode");
			if(!_column_list.ContainsKey("OldOpCode"))
				_column_list.Add("OldOpCode", "原操作员");
			if(!_list.ContainsKey("OldOpCode"))
				_list.Add("OldOpCode", new CTableColumn("OldOpCode", "", "VarChar", 8));

			//添加新操作员
			_propertycollection.Add(new ParaProperty("NewOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("NewOpCode"))
			_arraylist.Add("NewOpCode");
			if(!_column_list.ContainsKey("NewOpCode"))
				_column_list.Add("NewOpCode", "新操作员");
			if(!_list.ContainsKey("NewOpCode"))
				_list.Add("NewOpCode", new CTableColumn("NewOpCode", "", "VarChar", 9));
		}

		/// <summary>
		/// Returns a new object on each call and reruns the seven registrations.
		/// </summary>
		public static CPara_10004 Instance()
		{
			return new CPara_10004();
		}

		private string _OpCode="";
		private string _OldOpCode="";
		private string _NewOpCode="";
		/// <summary>
		/// The property name matches the registered key "CustId" exactly, including case.
		/// </summary>
		private int _CustId;
		public int CustId 
		{ 
			get { return _CustId; } 
			set { _CustId = value; } 
		}
		private int _LogType;
		public int LogType 
		{ 
			get { return _LogType; } 
			set { _LogType = value; } 
		}
		/// <summary>
		/// OldGroupType and NewGroupType are plain int inputs that default to 0 when not set.
		/// </summary>
		private int _OldGroupType;
		public int OldGroupType 
		{ 
			get { return _OldGroupType; } 
			set { _OldGroupType = value; } 
		}
		private int _NewGroupType;
		public int NewGroupType 
		{ 
			get { return _NewGroupType; } 
			set { _NewGroupType = value; } 
		}
		public string OpCode 
		{ 
			get { return _OpCode; } 
			set { _OpCode = value; } 
		}
		public string OldOpCode 
		{ 
			get { return _OldOpCode; } 
			set { _OldOpCode = value; } 
		}
		public string NewOpCode 
		{ 
			get { return _NewOpCode; } 
			set { _NewOpCode = value; } 
		}
	}
}
