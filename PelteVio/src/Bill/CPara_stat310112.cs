/*
 * Describes the filters and result columns of one statistics query as metadata kept in collections
 * inherited from CParaBase. The private constructor registers sixteen names in a fixed order. Six
 * are Input filters, each backed by a property of this class, and ten are ReturnValue result
 * columns with no property. Each name goes into the parameter collection with its direction and
 * SqlDbType, into an ordered list, into a caption table and into a column table keyed by name. The
 * one dictionary-backed column is also added to the query collection, and callers obtain a
 * populated object only through Instance.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Keeps the current filter values in its own fields, while all registration data lives in the
	/// inherited collections that the constructor fills.
	/// </summary>
	public class CPara_stat310112:CParaBase
	{
		private string _CustOpCode ="";
		/// <summary>
		/// Date bounds are kept as text with a fixed default, even though their parameters are
		/// registered as SqlDbType.DateTime, so whatever reads them must accept this string form.
		/// </summary>
		private string _ShippingDateF ="1999-1-1";
		private string _ShippingDateT ="1999-1-1";
		private string _CustomsIN ="";
		private string _ETDFrom ="1999-1-1";
		private string _ETDTo ="1999-1-1";
		/// <summary>
		/// Properties are plain get/set pairs with no checks; their names match the Input
		/// parameters registered in the constructor, which is what ties each property to its
		/// parameter.
		/// </summary>
		public string CustOpCode
		{
			get
			{
				return _CustOpCode;
			}
			set
			{
				_CustOpCode = value;
			}
		}


		public string ShippingDateF
		{
			get
			{
				return _ShippingDateF;
			}
			set
			{
				_ShippingDateF = value;
			}
		}


		public string ShippingDateT
		{
			get
			{
				return _ShippingDateT;
			}
			set
			{
				_ShippingDateT = value;
			}
		}


		public string CustomsIN
		{
			get
			{
				return _CustomsIN;
			}
			set
			{
				_CustomsIN = value;
			}
		}


		public string ETDFrom
		{
			get
			{
				return _ETDFrom;
			}
			set
			{
				_ETDFrom = value;
			}
		}


		public string ETDTo
		{
			get
			{
				return _ETDTo;
			}
			set
			{
				_ETDTo = value;
			}
		}






		/// <summary>
		/// Private, so Instance is the only way to build the object; all registration happens here,
		/// and nothing in this class adds to the collections afterwards.
		/// </summary>
		private CPara_stat310112()
		{
			
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are new for each object, so the duplicate
			// checks below only see entries made earlier in this same constructor.
			_list = new Hashtable();
			_column_list=new Hashtable();
			// Hashtable does not keep insertion order, so this list is what records the
			// registration order from 0 to 15.
			_arraylist= new ArrayList();
				
				
			// Every block follows one pattern: add the ParaProperty, append the name to the
			// ordered list, map the name to its caption, and map it to a CTableColumn whose last
			// argument is its position.
			_propertycollection.Add(new ParaProperty("CustOpCode",		ParameterDirection.Input,	SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
			_arraylist.Add("CustOpCode");
			}
			// Hashtable.Add throws on a key that is already present, so each insert is guarded;
			// all sixteen names here are distinct, so none of the guards skip.
			if(!_column_list.ContainsKey("CustOpCode"))
			{
			_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",0));
			}
						
			_propertycollection.Add(new ParaProperty("ShippingDateF",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateF"))
			{
			_arraylist.Add("ShippingDateF");
			}
			if(!_column_list.ContainsKey("ShippingDateF"))
			{
			_column_list.Add("ShippingDateF","信用证装期");
			}
			if(!_list.ContainsKey("ShippingDateF"))
			{
			_list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
			}
						
			// The upper bound of this date range gets the same short caption as ETDTo, so captions
			// cannot serve as keys; only the names are unique.
			_propertycollection.Add(new ParaProperty("ShippingDateT",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateT"))
			{
			_arraylist.Add("ShippingDateT");
			}
			if(!_column_list.ContainsKey("ShippingDateT"))
			{
			_column_list.Add("ShippingDateT","至");
			}
			if(!_list.ContainsKey("ShippingDateT"))
			{
			_list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
			}
						
			// CustomsIN is the input filter; the result column Customs, registered later, carries
			// the same caption under a different key.
			_propertycollection.Add(new ParaProperty("CustomsIN",		ParameterDirection.Input,	SqlDbType.VarChar));
			if(!_arraylist.Contains("CustomsIN"))
			{
			_arraylist.Add("CustomsIN");
			}
			if(!_column_list.ContainsKey("CustomsIN"))
			{
			_column_list.Add("CustomsIN","关区");
			}
			if(!_list.ContainsKey("CustomsIN"))
			{
			_list.Add("CustomsIN",new CTableColumn("CustomsIN","","VarChar",3));
			}
						
			_propertycollection.Add(new ParaProperty("ETDFrom",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDFrom"))
			{
			_arraylist.Add("ETDFrom");
			}
			if(!_column_list.ContainsKey("ETDFrom"))
			{
			_column_list.Add("ETDFrom","开船日期");
			}
			if(!_list.ContainsKey("ETDFrom"))
			{
			_list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",4));
			}
						
			_propertycollection.Add(new ParaProperty("ETDTo",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDTo"))
			{
			_arraylist.Add("ETDTo");
			}
			if(!_column_list.ContainsKey("ETDTo"))
			{
			_column_list.Add("ETDTo","至");
			}
			if(!_list.ContainsKey("ETDTo"))
			{
			_list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",5));
			}
						
			// From here on, every entry uses ParameterDirection.ReturnValue and has no matching
			// property, because these names describe result columns rather than filters.
			_propertycollection.Add(new ParaProperty("Customs",		ParameterDirection.ReturnValue,	SqlDbType.VarChar));
			if(!_arraylist.Contains("Customs"))
			{
			_arraylist.Add("Customs");
			}
			if(!_column_list.ContainsKey("Customs"))
			{
			_column_list.Add("Customs","关区");
			}
			if(!_list.ContainsKey("Customs"))
			{
			_list.Add("Customs",new CTableColumn("Customs","","VarChar",6));
			}
						
			// MoneyKind is the only entry with a dictionary name, "DictCurrency", and the only one
			// also placed in the query collection.
			_propertycollection.Add(new ParaProperty("MoneyKind",		ParameterDirection.ReturnValue,	SqlDbType.Int));
			// This CTableColumn and the one stored in _list are separate objects built from the
			// same four values, so any change to one must be repeated in the other.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 7)));
			if(!_arraylist.Contains("MoneyKind"))
			{
			_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
			_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));
			}
						
			// The remaining entries are Decimal quantities, amounts and a rate, numbered 8 to 15
			// in registration order.
			_propertycollection.Add(new ParaProperty("TQty",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("TQty"))
			{
			_arraylist.Add("TQty");
			}
			if(!_column_list.ContainsKey("TQty"))
			{
			_column_list.Add("TQty","总数量");
			}
			if(!_list.ContainsKey("TQty"))
			{
			_list.Add("TQty",new CTableColumn("TQty","","Decimal",8));
			}
						
			_propertycollection.Add(new ParaProperty("SumMoney",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney"))
			{
			_arraylist.Add("SumMoney");
			}
			if(!_column_list.ContainsKey("SumMoney"))
			{
			_column_list.Add("SumMoney","报关金额");
			}
			if(!_list.ContainsKey("SumMoney"))
			{
			_list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",9));
			}
						
			_propertycollection.Add(new ParaProperty("SumMoneyRMB",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyRMB"))
			{
			_arraylist.Add("SumMoneyRMB");
			}
			if(!_column_list.ContainsKey("SumMoneyRMB"))
			{
			_column_list.Add("SumMoneyRMB","人民币金额");
			}
			if(!_list.ContainsKey("SumMoneyRMB"))
			{
			_list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",10));
			}
						
			_propertycollection.Add(new ParaProperty("SumMoneyUSD",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyUSD"))
			{
			_arraylist.Add("SumMoneyUSD");
			}
			if(!_column_list.ContainsKey("SumMoneyUSD"))
			{
			_column_list.Add("SumMoneyUSD","美元金额");
			}
			if(!_list.ContainsKey("SumMoneyUSD"))
			{
			_list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",11));
			}
						
			_propertycollection.Add(new ParaProperty("MoneyRate",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("MoneyRate"))
			{
			_arraylist.Add("MoneyRate");
			}
			if(!_column_list.ContainsKey("MoneyRate"))
			{
			_column_list.Add("MoneyRate","金额比率(%)");
			}
			if(!_list.ContainsKey("MoneyRate"))
			{
			_list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",12));
			}
						
			_propertycollection.Add(new ParaProperty("FOBMoney",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBMoney"))
			{
			_arraylist.Add("FOBMoney");
			}
			if(!_column_list.ContainsKey("FOBMoney"))
			{
			_column_list.Add("FOBMoney","FOB金额");
			}
			if(!_list.ContainsKey("FOBMoney"))
			{
			_list.Add("FOBMoney",new CTableColumn("FOBMoney","","Decimal",13));
			}
						
			_propertycollection.Add(new ParaProperty("FOBRMB",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBRMB"))
			{
			_arraylist.Add("FOBRMB");
			}
			if(!_column_list.ContainsKey("FOBRMB"))
			{
			_column_list.Add("FOBRMB","人民币FOB金额");
			}
			if(!_list.ContainsKey("FOBRMB"))
			{
			_list.Add("FOBRMB",new CTableColumn("FOBRMB","","Decimal",14));
			}
						
			_propertycollection.Add(new ParaProperty("FOBUSD",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBUSD"))
			{
			_arraylist.Add("FOBUSD");
			}
			if(!_column_list.ContainsKey("FOBUSD"))
			{
			_column_list.Add("FOBUSD","美元FOB金额");
			}
			if(!_list.ContainsKey("FOBUSD"))
			{
			_list.Add("FOBUSD",new CTableColumn("FOBUSD","","Decimal",15));
			}
						

		
			

		}


		/// <summary>
		/// Returns a new object on each call, so every caller gets its own property values and its
		/// own freshly built Hashtables and list.
		/// </summary>
		public static CPara_stat310112 Instance()
		{
			return new CPara_stat310112();
		}

	}
}
