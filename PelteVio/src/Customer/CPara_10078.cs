/*
 * Builds a set of database command parameter definitions in the collections it inherits from
 * CParaBase. The private constructor registers two Input entries, OpCode and CustNo, followed by
 * sixteen ReturnValue entries for the contact and customer fields. Each name is written to four
 * places in the same order: a ParaProperty with direction and SqlDbType, an ordered name list, a
 * name-to-label Hashtable and a name-to-CTableColumn Hashtable. Objects come only from the static
 * Instance method. The two public properties share their names with the two Input entries.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	/// CPara_10078 客户独立联系人,调用存储过程参数
	/// </summary>
	public class CPara_10078:CParaBase
	{
		#region 类的属性...
		/// <summary>
		/// Starts as an empty string rather than null, so reading OpCode before any assignment
		/// gives an empty string.
		/// </summary>
		private string _OpCode ="";
		public string OpCode /*操作员*/
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		/// <summary>
		/// Like _OpCode, this starts empty, so CustNo reads back as null only if null is assigned.
		/// </summary>
		private string _CustNo ="";
		public string CustNo /*所属客户编号*/
		{
			get{return _CustNo;}
			set{_CustNo=value;}
		}


		#endregion 类的属性...

		#region CPara_10078 的构造函数，在其中定义了数据集合。...
		/// <summary>
		/// CPara_10078 的构造函数
		/// </summary>
		private CPara_10078()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are created new on each construction. The
			// ContainsKey and Contains guards below can therefore only find names added earlier in
			// this same constructor.
			_list = new Hashtable();
			_column_list =  new Hashtable();
			// _arraylist keeps parameter names in the order they are added, which the two
			// Hashtables do not, since Hashtable enumeration order is unspecified.
			_arraylist = new ArrayList();
			
			///
			/// 系统参数 0
			///
			
			
			/// 
			/// 入口参数 2 
			/// 
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			// Keeps each name in the ordered list at most once. This only matters if the same name
			// is registered twice in this constructor.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key, so every Add into
			// _column_list and _list is guarded by ContainsKey. A repeated name keeps its first
			// label and column instead of failing.
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","");
			}
            if (!_list.ContainsKey("OpCode"))			
			{
			   // The last CTableColumn argument is the name's zero-based position in _arraylist
			   // plus one: 1 for OpCode, up to 18 for LinkMobile. Inserting a parameter in the
			   // middle puts the two out of step unless the later numbers are shifted.
			   _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			
			
			// CustNo is the second and last Input entry. Every entry after it is registered as
			// ParameterDirection.ReturnValue.
			_propertycollection.Add(new ParaProperty("CustNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo", "所属客户编号");

			}
            if (!_list.ContainsKey("CustNo"))			
			{
			   _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",2));
			}
			
			
			/// 
			/// 出口参数 16
			/// 
			_propertycollection.Add(new ParaProperty("LinkID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			// LinkID opens the ReturnValue group. Its type is given twice, as SqlDbType.Int and as
			// the string "Int" in its CTableColumn, so changing a type means editing both.
			if(!_arraylist.Contains("LinkID"))
			{
				_arraylist.Add("LinkID");
			}
			if(!_column_list.ContainsKey("LinkID"))
			{
				_column_list.Add("LinkID", "联系人ID");

			}
            if (!_list.ContainsKey("LinkID"))			
			{
			   _list.Add("LinkID",new CTableColumn("LinkID","","Int",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkName"))
			{
				_arraylist.Add("LinkName");
			}
			if(!_column_list.ContainsKey("LinkName"))
			{
				_column_list.Add("LinkName", "联系人姓名");

			}
            if (!_list.ContainsKey("LinkName"))			
			{
			   _list.Add("LinkName",new CTableColumn("LinkName","","VarChar",4));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkEmail",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkEmail"))
			{
				_arraylist.Add("LinkEmail");
			}
			if(!_column_list.ContainsKey("LinkEmail"))
			{
				_column_list.Add("LinkEmail", "邮件地址");

			}
            if (!_list.ContainsKey("LinkEmail"))			
			{
			   _list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",5));
			}
			
			
			_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			// The key is spelled Shortname with a lower-case n, while CPara_10079 uses ShortName.
			// Hashtable keys compare case-sensitively by default, so these are different names.
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户ID");

			}
            if (!_list.ContainsKey("CustID"))			
			{
			   _list.Add("CustID",new CTableColumn("CustID","","Int",6));
			}
			
			
			_propertycollection.Add(new ParaProperty("Shortname",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Shortname"))
			{
				_arraylist.Add("Shortname");
			}
			if(!_column_list.ContainsKey("Shortname"))
			{
				_column_list.Add("Shortname", "客户简称");

			}
            if (!_list.ContainsKey("Shortname"))			
			{
			   _list.Add("Shortname",new CTableColumn("Shortname","","VarChar",7));
			}
			
			
			_propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName", "客户名称");

			}
            if (!_list.ContainsKey("CustName"))			
			{
			   _list.Add("CustName",new CTableColumn("CustName","","VarChar",8));
			}
			
			
			_propertycollection.Add(new ParaProperty("Address",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Address"))
			{
				_arraylist.Add("Address");
			}
			if(!_column_list.ContainsKey("Address"))
			{
				_column_list.Add("Address", "客户地址");

			}
            if (!_list.ContainsKey("Address"))			
			{
			   _list.Add("Address",new CTableColumn("Address","","VarChar",9));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkTel",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkTel"))
			{
				_arraylist.Add("LinkTel");
			}
			if(!_column_list.ContainsKey("LinkTel"))
			{
				_column_list.Add("LinkTel", "电话");

			}
            if (!_list.ContainsKey("LinkTel"))			
			{
			   _list.Add("LinkTel",new CTableColumn("LinkTel","","VarChar",10));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkFax",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkFax"))
			{
				_arraylist.Add("LinkFax");
			}
			if(!_column_list.ContainsKey("LinkFax"))
			{
				_column_list.Add("LinkFax", "传真");

			}
            if (!_list.ContainsKey("LinkFax"))			
			{
			   _list.Add("LinkFax",new CTableColumn("LinkFax","","VarChar",11));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkMSN",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMSN"))
			{
				_arraylist.Add("LinkMSN");
			}
			if(!_column_list.ContainsKey("LinkMSN"))
			{
				_column_list.Add("LinkMSN", "MSN");

			}
            if (!_list.ContainsKey("LinkMSN"))			
			{
			   _list.Add("LinkMSN",new CTableColumn("LinkMSN","","VarChar",12));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkSkype",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkSkype"))
			{
				_arraylist.Add("LinkSkype");
			}
			if(!_column_list.ContainsKey("LinkSkype"))
			{
				_column_list.Add("LinkSkype", "Skype");

			}
            if (!_list.ContainsKey("LinkSkype"))			
			{
			   _list.Add("LinkSkype",new CTableColumn("LinkSkype","","VarChar",13));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkQQ",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkQQ"))
			{
				_arraylist.Add("LinkQQ");
			}
			if(!_column_list.ContainsKey("LinkQQ"))
			{
				_column_list.Add("LinkQQ", "QQ");

			}
            if (!_list.ContainsKey("LinkQQ"))			
			{
			   _list.Add("LinkQQ",new CTableColumn("LinkQQ","","VarChar",14));
			}
			
			
			_propertycollection.Add(new ParaProperty("SoonAddr",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("SoonAddr"))
			{
				_arraylist.Add("SoonAddr");
			}
			if(!_column_list.ContainsKey("SoonAddr"))
			{
				_column_list.Add("SoonAddr", "快件地址");

			}
            if (!_list.ContainsKey("SoonAddr"))			
			{
			   _list.Add("SoonAddr",new CTableColumn("SoonAddr","","VarChar",15));
			}
			
			
			_propertycollection.Add(new ParaProperty("HeadShip",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("HeadShip"))
			{
				_arraylist.Add("HeadShip");
			}
			if(!_column_list.ContainsKey("HeadShip"))
			{
				_column_list.Add("HeadShip", "职位");

			}
            if (!_list.ContainsKey("HeadShip"))			
			{
			   _list.Add("HeadShip",new CTableColumn("HeadShip","","VarChar",16));
			}
			
			
			// BornDate is the only DateTime entry here. Its SqlDbType.DateTime and the "DateTime"
			// string in CTableColumn are set independently.
			_propertycollection.Add(new ParaProperty("BornDate",System.Data.ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("BornDate"))
			{
				_arraylist.Add("BornDate");
			}
			if(!_column_list.ContainsKey("BornDate"))
			{
				_column_list.Add("BornDate", "联系人生日");

			}
            if (!_list.ContainsKey("BornDate"))			
			{
			   _list.Add("BornDate",new CTableColumn("BornDate","","DateTime",17));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkMobile",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMobile"))
			{
				_arraylist.Add("LinkMobile");
			}
			if(!_column_list.ContainsKey("LinkMobile"))
			{
				_column_list.Add("LinkMobile", "手机");

			}
            if (!_list.ContainsKey("LinkMobile"))			
			{
			   // LinkMobile is the eighteenth and final entry, so _arraylist ends with 18 names
			   // and each Hashtable with 18 keys.
			   _list.Add("LinkMobile",new CTableColumn("LinkMobile","","VarChar",18));
			}
			
			
		}
		#endregion CPara_10078 的构造函数，在其中定义了数据集合。...

		#region 工厂模式生成器, 构造一个对象...
		/// <summary>
		/// Runs the private constructor on every call and returns a new object. Nothing is cached,
		/// so two calls never share collections.
		/// </summary>
		public static CPara_10078 Instance()
		{
			return new CPara_10078();
		}
		#endregion 工厂模式生成器, 构造一个对象...
	}
}
