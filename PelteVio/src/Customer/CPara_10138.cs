/*
 * Defines a parameter object whose constructor registers twenty named input parameters and whose
 * properties hold one value for each name. For each name, in a fixed order, the constructor does
 * four things: it adds a ParaProperty with direction and SqlDbType to _propertycollection, appends
 * the name to _arraylist, maps the name to a display label in _column_list, and maps it to a
 * CTableColumn in _list. HeadShip is the only name that also gets an entry in _qurycollection. The
 * constructor is private, so Instance is the only way to create the class, and each call builds
 * and fills a new object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Web;

using EvlaRa.DataLib;

namespace PelteVio.Customer
{
	/// <summary>
	/// Inherits the five collection fields filled below from CParaBase; each name registered in the
	/// constructor is spelled the same as a property further down, so add or rename the two
	/// together.
	/// </summary>
	public class CPara_10138:CParaBase
	{
		//构造函数 私有化
		private CPara_10138()
		{
			// These two collections come from their own Instance factories rather than from new,
			// while the three created below are always new and start empty.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps each parameter name to its CTableColumn, and _column_list maps it to the
			// Chinese display label; Hashtable enumeration order is not defined, so neither keeps
			// the order of registration.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist is the only collection here that keeps names in the order they are added,
			// with WhereSql first and LinkWW last.
			_arraylist = new ArrayList();

			//添加 WhereSql 参数
			_propertycollection.Add(new ParaProperty("WhereSql",ParameterDirection.Input, SqlDbType.VarChar));
                        // The guards keep each name once, because Hashtable.Add throws
                        // ArgumentException on a key already present and an ArrayList would
                        // otherwise hold a duplicate. All three collections are new in this
                        // constructor, so the guards only skip work if the same name is registered
                        // twice; _propertycollection.Add has no such guard.
                        if (!_arraylist.Contains("WhereSql")) { _arraylist.Add("WhereSql"); }
                        // The second value is the display label for the name; here WhereSql gets
                        // the label 条件.
                        if (!_column_list.ContainsKey("WhereSql")) { _column_list.Add ("WhereSql", "条件"); }
                        // CTableColumn takes four arguments: the name, a dictionary name (empty
                        // here), the type as text spelled like the SqlDbType member, and a
                        // position that rises by one per parameter, from 1 here up to 20 for
                        // LinkWW.
                        if (!_list.ContainsKey("WhereSql")) { _list.Add ("WhereSql", new CTableColumn("WhereSql", "", "VarChar", 1)); }

			//添加 CustOpCode 参数
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("CustOpCode")) { _arraylist.Add("CustOpCode"); }
                        if (!_column_list.ContainsKey("CustOpCode")) { _column_list.Add ("CustOpCode", "客户人员范围"); }
                        if (!_list.ContainsKey("CustOpCode")) { _list.Add ("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 2)); }

			//添加 LinkID 参数
			_propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.Input, SqlDbType.Int));
                        if (!_arraylist.Contains("LinkID")) { _arraylist.Add("LinkID"); }
                        if (!_column_list.ContainsKey("LinkID")) { _column_list.Add ("LinkID", "联系人"); }
                        if (!_list.ContainsKey("LinkID")) { _list.Add ("LinkID", new CTableColumn("LinkID", "", "Int", 3)); }

			//添加 CustID 参数
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int));
                        if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
                        if (!_column_list.ContainsKey("CustID")) { _column_list.Add ("CustID", "所属客户ID"); }
                        if (!_list.ContainsKey("CustID")) { _list.Add ("CustID", new CTableColumn("CustID", "", "Int", 4)); }

			//添加 Name 参数
			_propertycollection.Add(new ParaProperty("LinkName",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkName")) { _arraylist.Add("LinkName"); }
                        if (!_column_list.ContainsKey("LinkName")) { _column_list.Add ("LinkName", "联系人姓名"); }
                        if (!_list.ContainsKey("LinkName")) { _list.Add ("LinkName", new CTableColumn("LinkName", "", "VarChar", 5)); }

			//添加 HeadShip 参数
			_propertycollection.Add(new ParaProperty("HeadShip",ParameterDirection.Input, SqlDbType.VarChar));
			// HeadShip alone is also registered as a query/display parameter tied to
			// DictCustPosition; the column object added here is separate from the one stored in
			// _list below, though both are built from the same values.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 6)));  
                        if (!_arraylist.Contains("HeadShip")) { _arraylist.Add("HeadShip"); }
                        if (!_column_list.ContainsKey("HeadShip")) { _column_list.Add ("HeadShip", "职位"); }
                        // The second argument is DictCustPosition only for HeadShip; every other
                        // column in this constructor passes an empty string.
                        if (!_list.ContainsKey("HeadShip")) { _list.Add ("HeadShip", new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 6)); }

			//添加 BornDate 参数
			_propertycollection.Add(new ParaProperty("BornDate",ParameterDirection.Input, SqlDbType.DateTime));
                        if (!_arraylist.Contains("BornDate")) { _arraylist.Add("BornDate"); }
                        if (!_column_list.ContainsKey("BornDate")) { _column_list.Add ("BornDate", "联系人生日"); }
                        // BornDate is registered as DateTime, while the matching BornDate property
                        // below is a string, so whatever it holds is date text.
                        if (!_list.ContainsKey("BornDate")) { _list.Add ("BornDate", new CTableColumn("BornDate", "", "DateTime", 7)); }

			//添加 Tel 参数
			_propertycollection.Add(new ParaProperty("LinkTel",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkTel")) { _arraylist.Add("LinkTel"); }
                        if (!_column_list.ContainsKey("LinkTel")) { _column_list.Add ("LinkTel", "联系人电话"); }
                        if (!_list.ContainsKey("LinkTel")) { _list.Add ("LinkTel", new CTableColumn("LinkTel", "", "VarChar", 8)); }

			//添加 Fax 参数
			_propertycollection.Add(new ParaProperty("LinkFax",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkFax")) { _arraylist.Add("LinkFax"); }
                        if (!_column_list.ContainsKey("LinkFax")) { _column_list.Add ("LinkFax", "传真"); }
                        if (!_list.ContainsKey("LinkFax")) { _list.Add ("LinkFax", new CTableColumn("LinkFax", "", "VarChar", 9)); }

			//添加 Mobile 参数
			_propertycollection.Add(new ParaProperty("LinkMobile",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkMobile")) { _arraylist.Add("LinkMobile"); }
                        if (!_column_list.ContainsKey("LinkMobile")) { _column_list.Add ("LinkMobile", "手机"); }
                        if (!_list.ContainsKey("LinkMobile")) { _list.Add ("LinkMobile", new CTableColumn("LinkMobile", "", "VarChar", 10)); }

			//添加 Email 参数
			_propertycollection.Add(new ParaProperty("LinkEmail",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkEmail")) { _arraylist.Add("LinkEmail"); }
                        if (!_column_list.ContainsKey("LinkEmail")) { _column_list.Add ("LinkEmail", "邮件地址"); }
                        if (!_list.ContainsKey("LinkEmail")) { _list.Add ("LinkEmail", new CTableColumn("LinkEmail", "", "VarChar", 11)); }

			//添加 MSN 参数
			_propertycollection.Add(new ParaProperty("LinkMSN",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkMSN")) { _arraylist.Add("LinkMSN"); }
                        if (!_column_list.ContainsKey("LinkMSN")) { _column_list.Add ("LinkMSN", "MSN"); }
                        if (!_list.ContainsKey("LinkMSN")) { _list.Add ("LinkMSN", new CTableColumn("LinkMSN", "", "VarChar", 12)); }

			//添加 Skype 参数
			_propertycollection.Add(new ParaProperty("LinkSkype",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkSkype")) { _arraylist.Add("LinkSkype"); }
                        if (!_column_list.ContainsKey("LinkSkype")) { _column_list.Add ("LinkSkype", "SKYPE"); }
                        if (!_list.ContainsKey("LinkSkype")) { _list.Add ("LinkSkype", new CTableColumn("LinkSkype", "", "VarChar", 13)); }

			//添加 QQ 参数
			_propertycollection.Add(new ParaProperty("LinkQQ",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkQQ")) { _arraylist.Add("LinkQQ"); }
                        if (!_column_list.ContainsKey("LinkQQ")) { _column_list.Add ("LinkQQ", "QQ"); }
                        if (!_list.ContainsKey("LinkQQ")) { _list.Add ("LinkQQ", new CTableColumn("LinkQQ", "", "VarChar", 14)); }

			//添加 SoonAddr 参数
			_propertycollection.Add(new ParaProperty("SoonAddr",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("SoonAddr")) { _arraylist.Add("SoonAddr"); }
                        if (!_column_list.ContainsKey("SoonAddr")) { _column_list.Add ("SoonAddr", "快件地址"); }
                        if (!_list.ContainsKey("SoonAddr")) { _list.Add ("SoonAddr", new CTableColumn("SoonAddr", "", "VarChar", 15)); }

			//添加 OpCode 参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
                        if (!_column_list.ContainsKey("OpCode")) { _column_list.Add ("OpCode", "操作员"); }
                        if (!_list.ContainsKey("OpCode")) { _list.Add ("OpCode", new CTableColumn("OpCode", "", "VarChar", 16)); }

			//添加 Memo 参数
			_propertycollection.Add(new ParaProperty("LinkMemo",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkMemo")) { _arraylist.Add("LinkMemo"); }
                        if (!_column_list.ContainsKey("LinkMemo")) { _column_list.Add ("LinkMemo", "备注"); }
                        if (!_list.ContainsKey("LinkMemo")) { _list.Add ("LinkMemo", new CTableColumn("LinkMemo", "", "VarChar", 17)); }

			//添加 SortID 参数
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
                        if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
                        if (!_column_list.ContainsKey("SortID")) { _column_list.Add ("SortID", "排序"); }
                        if (!_list.ContainsKey("SortID")) { _list.Add ("SortID", new CTableColumn("SortID", "", "Int", 18)); }

			//添加 Status 参数
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
                        if (!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
                        if (!_column_list.ContainsKey("Status")) { _column_list.Add ("Status", "状态"); }
                        // Status is the only Char parameter; its property below is a string that
                        // starts empty.
                        if (!_list.ContainsKey("Status")) { _list.Add ("Status", new CTableColumn("Status", "", "Char", 19)); }

			//添加 LinkWW 参数
			_propertycollection.Add(new ParaProperty("LinkWW",ParameterDirection.Input, SqlDbType.VarChar));
                        if (!_arraylist.Contains("LinkWW")) { _arraylist.Add("LinkWW"); }
                        if (!_column_list.ContainsKey("LinkWW")) { _column_list.Add ("LinkWW", "阿狸旺旺"); }
                        // LinkWW is the last registration, at position 20, so _arraylist ends with
                        // it.
                        if (!_list.ContainsKey("LinkWW")) { _list.Add ("LinkWW", new CTableColumn("LinkWW", "", "VarChar", 20)); }
		}
		//静态实例方法	
		public static CPara_10138 Instance() 
		{
			// Nothing is cached: each call runs the private constructor again, repeating every
			// registration on a new object, so values set on one instance are not seen by another.
			return new CPara_10138();
		}

		//------------------------- 属性定义 -------------------------
		private string _WhereSql = "";
		/// <summary>
		/// Every string property starts as an empty string, not null, except BornDate; all setters
		/// assign directly with no checks, so null or any text is stored as given.
		/// </summary>
		public string WhereSql
		{
			get {return _WhereSql;}
			set {_WhereSql=value;}
		}


		private string _CustOpCode = "";
		public string CustOpCode
		{
			get {return _CustOpCode;}
			set {_CustOpCode=value;}
		}


		/// <summary>
		/// LinkID, CustID and SortID are ints with no initializer, so they read 0 until set.
		/// </summary>
		private int _LinkID;
		public int LinkID
		{
			get {return _LinkID;}
			set {_LinkID=value;}
		}


		private int _CustID;
		public int CustID
		{
			get {return _CustID;}
			set {_CustID=value;}
		}


		private string _LinkName = "";
		public string LinkName
		{
			get {return _LinkName;}
			set {_LinkName=value;}
		}


		private string _HeadShip = "";
		public string HeadShip
		{
			get {return _HeadShip;}
			set {_HeadShip=value;}
		}


		/// <summary>
		/// Unlike the other string fields, this one starts with the date text 1999-1-1 instead of
		/// an empty string, so an object that never sets BornDate still holds non-empty date text.
		/// </summary>
		private string _BornDate = "1999-1-1";
		public string BornDate
		{
			get {return _BornDate;}
			set {_BornDate=value;}
		}


		private string _LinkTel = "";
		public string LinkTel
		{
			get {return _LinkTel;}
			set {_LinkTel=value;}
		}


		private string _LinkFax = "";
		public string LinkFax
		{
			get {return _LinkFax;}
			set {_LinkFax=value;}
		}


		private string _LinkMobile = "";
		public string LinkMobile
		{
			get {return _LinkMobile;}
			set {_LinkMobile=value;}
		}


		private string _LinkEmail = "";
		public string LinkEmail
		{
			get {return _LinkEmail;}
			set {_LinkEmail=value;}
		}


		private string _LinkMSN = "";
		public string LinkMSN
		{
			get {return _LinkMSN;}
			set {_LinkMSN=value;}
		}


		private string _LinkSkype = "";
		public string LinkSkype
		{
			get {return _LinkSkype;}
			set {_LinkSkype=value;}
		}


		private string _LinkQQ = "";
		public string LinkQQ
		{
			get {return _LinkQQ;}
			set {_LinkQQ=value;}
		}


		private string _SoonAddr = "";
		public string SoonAddr
		{
			get {return _SoonAddr;}
			set {_SoonAddr=value;}
		}


		private string _OpCode = "";
		public string OpCode
		{
			get {return _OpCode;}
			set {_OpCode=value;}
		}


		private string _LinkMemo = "";
		public string LinkMemo
		{
			get {return _LinkMemo;}
			set {_LinkMemo=value;}
		}


		private int _SortID;
		public int SortID
		{
			get {return _SortID;}
			set {_SortID=value;}
		}


		/// <summary>
		/// Holds the text for the Char-typed Status parameter; nothing here checks its length.
		/// </summary>
		private string _Status = "";
		public string Status
		{
			get {return _Status;}
			set {_Status=value;}
		}


		/// <summary>
		/// Last property of the class, paired with the LinkWW registration at position 20.
		/// </summary>
		private string _LinkWW = "";
		public string LinkWW
		{
			get {return _LinkWW;}
			set {_LinkWW=value;}
		}


	}
}
