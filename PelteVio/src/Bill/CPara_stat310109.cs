/*
 * Describes the filter values and result columns of a statistics query that groups by settlement
 * mode instead of trade mode. It holds six string filters: an operator code, a settlement-mode
 * value, and two date ranges defaulting to "1999-1-1". The private constructor registers six Input
 * parameters followed by ten ReturnValue result columns, in order. Each name is recorded with its
 * SQL type and direction, its place in the ordered name list, a caption and a CTableColumn whose
 * index equals that position. Two names also get entries in the query collection. Instance() is
 * the only entry point and builds a new, fully registered object each call.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// 统计参数
	/// </summary>
	public class CPara_stat310109 : CParaBase
	{
		/// <summary>
		/// 用于产生类的实例
		/// </summary>
		/// <returns></returns>
		public static CPara_stat310109 Instance()
		{
			// Each call runs the private constructor, so every returned object has its own freshly
			// filled name, caption and column tables.
			return new CPara_stat310109();
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpCode 
		{
			// Empty by default and stored exactly as assigned, with no validation.
			get	{ return _CustOpCode;}
			set	{ _CustOpCode = value;}
		}

		/// <summary>
		/// 信用证装期
		/// </summary>
		public string ShippingDateF 
		{
			// Kept as text with a "1999-1-1" default, although the constructor registers this name
			// as SqlDbType.DateTime; no parsing happens here.
			get	{ return _ShippingDateF;}
			set	{ _ShippingDateF = value;}
		}

		/// <summary>
		/// 至
		/// </summary>
		public string ShippingDateT 
		{
			// Upper bound paired with ShippingDateF, with the same default and no ordering check.
			get	{ return _ShippingDateT;}
			set	{ _ShippingDateT = value;}
		}

	
		/// <summary>
		/// 结汇方式
		/// </summary>
		public string SettleModeIn 
		{
			// Input filter, empty by default. Unlike the other Input names, the constructor also
			// adds it to the query collection, tied to DictSettleMode.
			get	{ return _SettleModeIn;}
			set	{ _SettleModeIn = value;}
		}

		/// <summary>
		/// 开船日期
		/// </summary>
		public string ETDFrom 
		{
			// Lower bound of the second date range, kept as text with the "1999-1-1" default.
			get	{ return _ETDFrom;}
			set	{ _ETDFrom = value;}
		}

		/// <summary>
		/// 至
		/// </summary>
		public string ETDTo 
		{
			// Upper bound paired with ETDFrom and the last Input name, at index 5.
			get	{ return _ETDTo;}
			set	{ _ETDTo = value;}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		private string _CustOpCode = "";

		/// <summary>
		/// 信用证装期
		/// </summary>
		private string _ShippingDateF = "1999-1-1";

		/// <summary>
		/// 至
		/// </summary>
		private string _ShippingDateT = "1999-1-1";

		/// <summary>
		/// 结汇方式
		/// </summary>
		private string _SettleModeIn = "";

		/// <summary>
		/// 开船日期
		/// </summary>
		private string _ETDFrom = "1999-1-1";

		/// <summary>
		/// 至
		/// </summary>
		private string _ETDTo = "1999-1-1";

		/// <summary>
		/// 构造方法
		/// </summary>
		private CPara_stat310109()
		{
			// Both collections come from their factories, while the three lookup tables are new,
			// so registration below always starts from empty tables.
			_propertycollection = ParaPropertyCollection.Instance();	
			_qurycollection = CQueryParaCollection.Instance();
			// Because the tables start empty and no name repeats, none of the Contains or
			// ContainsKey guards below ever skips an add here.
			_list = new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();		
			// Every name follows the same four-step pattern in a fixed order: property, ordered
			// list, caption, column descriptor. The integer in CTableColumn equals the name's
			// position in _arraylist, starting with CustOpCode at 0.
			_propertycollection.Add(new ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode")) _arraylist.Add("CustOpCode");
			if(!_column_list.ContainsKey("CustOpCode")) _column_list.Add("CustOpCode","业务员");
			if(!_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",0));
			_propertycollection.Add(new ParaProperty("ShippingDateF",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateF")) _arraylist.Add("ShippingDateF");
			if(!_column_list.ContainsKey("ShippingDateF")) _column_list.Add("ShippingDateF","信用证装期");
			if(!_list.ContainsKey("ShippingDateF")) _list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
			_propertycollection.Add(new ParaProperty("ShippingDateT",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateT")) _arraylist.Add("ShippingDateT");
			if(!_column_list.ContainsKey("ShippingDateT")) _column_list.Add("ShippingDateT","至");
			if(!_list.ContainsKey("ShippingDateT")) _list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
			_propertycollection.Add(new ParaProperty("SettleModeIn",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// SettleModeIn at index 3 gets both a query-collection entry and a _list entry, built
			// from identical CTableColumn arguments but as separate instances.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleModeIn","DictSettleMode","VarChar",3)));
			if(!_arraylist.Contains("SettleModeIn")) _arraylist.Add("SettleModeIn");
			if(!_column_list.ContainsKey("SettleModeIn")) _column_list.Add("SettleModeIn","结汇方式");
			if(!_list.ContainsKey("SettleModeIn")) _list.Add("SettleModeIn",new CTableColumn("SettleModeIn","DictSettleMode","VarChar",3));
			_propertycollection.Add(new ParaProperty("ETDFrom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDFrom")) _arraylist.Add("ETDFrom");
			if(!_column_list.ContainsKey("ETDFrom")) _column_list.Add("ETDFrom","开船日期");
			if(!_list.ContainsKey("ETDFrom")) _list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",4));
			_propertycollection.Add(new ParaProperty("ETDTo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDTo")) _arraylist.Add("ETDTo");
			if(!_column_list.ContainsKey("ETDTo")) _column_list.Add("ETDTo","至");
			if(!_list.ContainsKey("ETDTo")) _list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",5));
			// Result columns begin here at index 6, right after the six Input names at indices 0
			// to 5. This output is captioned differently from the SettleModeIn filter.
			_propertycollection.Add(new ParaProperty("SettleMode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SettleMode")) _arraylist.Add("SettleMode");
			if(!_column_list.ContainsKey("SettleMode")) _column_list.Add("SettleMode","付款方式");
			if(!_list.ContainsKey("SettleMode")) _list.Add("SettleMode",new CTableColumn("SettleMode","","VarChar",6));
			_propertycollection.Add(new ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			// MoneyKind is the second query-collection entry in this class, tied to DictCurrency
			// at index 7.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",7)));
			if(!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));
			// TQty through FOBUSD are Decimal result columns indexed 8 to 15. Their captions match
			// the trade-mode variant except that FOBRMB and FOBUSD drop the trailing word for
			// amount.
			_propertycollection.Add(new ParaProperty("TQty",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TQty")) _arraylist.Add("TQty");
			if(!_column_list.ContainsKey("TQty")) _column_list.Add("TQty","总数量");
			if(!_list.ContainsKey("TQty")) _list.Add("TQty",new CTableColumn("TQty","","Decimal",8));
			_propertycollection.Add(new ParaProperty("SumMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney")) _arraylist.Add("SumMoney");
			if(!_column_list.ContainsKey("SumMoney")) _column_list.Add("SumMoney","报关金额");
			if(!_list.ContainsKey("SumMoney")) _list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",9));
			_propertycollection.Add(new ParaProperty("SumMoneyRMB",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyRMB")) _arraylist.Add("SumMoneyRMB");
			if(!_column_list.ContainsKey("SumMoneyRMB")) _column_list.Add("SumMoneyRMB","人民币金额");
			if(!_list.ContainsKey("SumMoneyRMB")) _list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",10));
			_propertycollection.Add(new ParaProperty("SumMoneyUSD",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyUSD")) _arraylist.Add("SumMoneyUSD");
			if(!_column_list.ContainsKey("SumMoneyUSD")) _column_list.Add("SumMoneyUSD","美元金额");
			if(!_list.ContainsKey("SumMoneyUSD")) _list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",11));
			_propertycollection.Add(new ParaProperty("MoneyRate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("MoneyRate")) _arraylist.Add("MoneyRate");
			if(!_column_list.ContainsKey("MoneyRate")) _column_list.Add("MoneyRate","金额比率(%)");
			if(!_list.ContainsKey("MoneyRate")) _list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",12));
			_propertycollection.Add(new ParaProperty("FOBMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBMoney")) _arraylist.Add("FOBMoney");
			if(!_column_list.ContainsKey("FOBMoney")) _column_list.Add("FOBMoney","FOB金额");
			if(!_list.ContainsKey("FOBMoney")) _list.Add("FOBMoney",new CTableColumn("FOBMoney","","Decimal",13));
			_propertycollection.Add(new ParaProperty("FOBRMB",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBRMB")) _arraylist.Add("FOBRMB");
			if(!_column_list.ContainsKey("FOBRMB")) _column_list.Add("FOBRMB","人民币FOB");
			if(!_list.ContainsKey("FOBRMB")) _list.Add("FOBRMB",new CTableColumn("FOBRMB","","Decimal",14));
			_propertycollection.Add(new ParaProperty("FOBUSD",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBUSD")) _arraylist.Add("FOBUSD");
			if(!_column_list.ContainsKey("FOBUSD")) _column_list.Add("FOBUSD","美元FOB");
			// FOBUSD at index 15 is the sixteenth and last registered name.
			if(!_list.ContainsKey("FOBUSD")) _list.Add("FOBUSD",new CTableColumn("FOBUSD","","Decimal",15));
		}		
	}
}
