/*
 * Describes one query's parameters and result columns to the shared CParaBase machinery. The
 * private constructor registers every name in a fixed order, filling four structures: the property
 * collection (direction and SQL type), the ordered name list, a caption table, and a table of
 * CTableColumn entries keyed by name. Five Input parameters come first, followed by eleven
 * ReturnValue columns. Names whose CTableColumn carries a dictionary name are also added to the
 * query collection. Instance is the only way to build an object, and every call returns a freshly
 * registered one.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// The five public properties hold the input values; they match the five Input entries
	/// registered below, while the ReturnValue columns have no backing properties here.
	/// </summary>
	public class CPara_stat90002 : CParaBase
	{
		public string OpCodes
		{
			get{return _OpCodes;}
			set{_OpCodes=value;}
		}
		public string CustType
		{
			get{return _CustType;}
			set{_CustType=value;}
		}
		/// <summary>
		/// An unset ContactType stays at the int default of 0.
		/// </summary>
		public int ContactType
		{
			get{return _ContactType;}
			set{_ContactType=value;}
		}
		/// <summary>
		/// The begin and end times are held as strings even though their ParaProperty entries
		/// declare SqlDbType.DateTime, so whatever is assigned here must be a date text that the
		/// consuming code can read.
		/// </summary>
		public string ContactTimeB
		{
			get{return _ContactTimeB;}
			set{_ContactTimeB=value;}
		}
		public string ContactTimeE
		{
			get{return _ContactTimeE;}
			set{_ContactTimeE=value;}
		}
		
		/// <summary>
		/// The two empty-string defaults and the two "1999-1-1" dates are the values a caller gets
		/// when these properties are never set.
		/// </summary>
		private string _OpCodes="";
		private string _CustType="";
		private string _ContactTimeB="1999-1-1";
		private string _ContactTimeE="1999-1-1";
		private int _ContactType;
		/// <summary>
		/// Private, so objects can only come from Instance; all registration happens here, before
		/// any caller can set a property.
		/// </summary>
		private CPara_stat90002()
		{
			// _list, _column_list and _arraylist are created fresh here, so each name below is
			// added once unless it is repeated; the Contains checks only stop a repeated name from
			// throwing on Hashtable.Add.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each name follows the same four steps: add a ParaProperty, append it to _arraylist
			// to fix display order, map it to its caption in _column_list, and store its
			// CTableColumn in _list; the final integer in CTableColumn rises from 0 to 15 in
			// registration order.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
				_arraylist.Add("OpCodes");
			if (!_column_list.ContainsKey("OpCodes"))
				_column_list.Add("OpCodes","操作员");

			if (!_list.ContainsKey("OpCodes"))
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));

			// CustType names the dictionary DictCustType, so it is also registered in
			// _qurycollection through CQueryShowPara; OpCodes has an empty dictionary name and is
			// not.
			_propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType","DictCustType","VarChar",1)));
			if (!_arraylist.Contains("CustType"))
				_arraylist.Add("CustType");
			if (!_column_list.ContainsKey("CustType"))
				_column_list.Add("CustType","客户类型");

			if (!_list.ContainsKey("CustType"))
				_list.Add("CustType",new CTableColumn("CustType","DictCustType","VarChar",1));

			_propertycollection.Add(new ParaProperty("ContactType",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ContactType","DictContactType","Int",2)));
			if (!_arraylist.Contains("ContactType"))
				_arraylist.Add("ContactType");
			if (!_column_list.ContainsKey("ContactType"))
				_column_list.Add("ContactType","联系类型");

			if (!_list.ContainsKey("ContactType"))
				_list.Add("ContactType",new CTableColumn("ContactType","DictContactType","Int",2));

			_propertycollection.Add(new ParaProperty("ContactTimeB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("ContactTimeB"))
				_arraylist.Add("ContactTimeB");
			if (!_column_list.ContainsKey("ContactTimeB"))
				_column_list.Add("ContactTimeB","联系时间起");

			if (!_list.ContainsKey("ContactTimeB"))
				_list.Add("ContactTimeB",new CTableColumn("ContactTimeB","","DateTime",3));

			_propertycollection.Add(new ParaProperty("ContactTimeE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("ContactTimeE"))
				_arraylist.Add("ContactTimeE");
			if (!_column_list.ContainsKey("ContactTimeE"))
				_column_list.Add("ContactTimeE","联系时间止");

			if (!_list.ContainsKey("ContactTimeE"))
				_list.Add("ContactTimeE",new CTableColumn("ContactTimeE","","DateTime",4));

			// From here on every entry uses ParameterDirection.ReturnValue, describing result
			// columns rather than values the caller supplies.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// OpCode in the results is looked up through DictUser, and its caption is the same
			// text that OpCodes was given.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",5)));
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");

			if (!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",5));

			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if (!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户代码");

			if (!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID","","Int",6));

			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
				_arraylist.Add("CustName");
			if (!_column_list.ContainsKey("CustName"))
				_column_list.Add("CustName","客户名称");

			if (!_list.ContainsKey("CustName"))
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));

			// CustContactType reuses DictContactType, the dictionary of the ContactType input, so
			// the input and the returned column are read against the same lookup.
			_propertycollection.Add(new ParaProperty("CustContactType",ParameterDirection.ReturnValue,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustContactType","DictContactType","Int",8)));
			if (!_arraylist.Contains("CustContactType"))
				_arraylist.Add("CustContactType");
			if (!_column_list.ContainsKey("CustContactType"))
				_column_list.Add("CustContactType","联系类型");

			if (!_list.ContainsKey("CustContactType"))
				_list.Add("CustContactType",new CTableColumn("CustContactType","DictContactType","Int",8));

			_propertycollection.Add(new ParaProperty("Address",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Address"))
				_arraylist.Add("Address");
			if (!_column_list.ContainsKey("Address"))
				_column_list.Add("Address","地址");

			if (!_list.ContainsKey("Address"))
				_list.Add("Address",new CTableColumn("Address","","VarChar",9));

			_propertycollection.Add(new ParaProperty("MainProduct",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("MainProduct"))
				_arraylist.Add("MainProduct");
			if (!_column_list.ContainsKey("MainProduct"))
				_column_list.Add("MainProduct","主营产品");

			if (!_list.ContainsKey("MainProduct"))
				_list.Add("MainProduct",new CTableColumn("MainProduct","","VarChar",10));

			_propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("TelNo"))
				_arraylist.Add("TelNo");
			if (!_column_list.ContainsKey("TelNo"))
				_column_list.Add("TelNo","电话");

			if (!_list.ContainsKey("TelNo"))
				_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));

			_propertycollection.Add(new ParaProperty("OpenBank",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpenBank"))
				_arraylist.Add("OpenBank");
			if (!_column_list.ContainsKey("OpenBank"))
				_column_list.Add("OpenBank","开户很行");

			if (!_list.ContainsKey("OpenBank"))
				_list.Add("OpenBank",new CTableColumn("OpenBank","","VarChar",12));

			_propertycollection.Add(new ParaProperty("AccountNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("AccountNo"))
				_arraylist.Add("AccountNo");
			if (!_column_list.ContainsKey("AccountNo"))
				_column_list.Add("AccountNo","银行账号");

			if (!_list.ContainsKey("AccountNo"))
				_list.Add("AccountNo",new CTableColumn("AccountNo","","VarChar",13));

			_propertycollection.Add(new ParaProperty("ContactCount",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("ContactCount"))
				_arraylist.Add("ContactCount");
			if (!_column_list.ContainsKey("ContactCount"))
				_column_list.Add("ContactCount","联系次数");

			if (!_list.ContainsKey("ContactCount"))
				_list.Add("ContactCount",new CTableColumn("ContactCount","","Int",14));

			// LastContactTime is the last registration, at column index 15, bringing the total to
			// sixteen names: five inputs and eleven result columns.
			_propertycollection.Add(new ParaProperty("LastContactTime",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if (!_arraylist.Contains("LastContactTime"))
				_arraylist.Add("LastContactTime");
			if (!_column_list.ContainsKey("LastContactTime"))
				_column_list.Add("LastContactTime","最后联系时间");

			if (!_list.ContainsKey("LastContactTime"))
				_list.Add("LastContactTime",new CTableColumn("LastContactTime","","DateTime",15));
		}
		/// <summary>
		/// Each call builds a new object and repeats the whole registration; nothing is cached
		/// here.
		/// </summary>
		public static CPara_stat90002 Instance()
		{
			return new CPara_stat90002();
		}
	}
}
