/*
 * Declares the parameters for one statistics query: ten input filters, each backed by a field and
 * property, and a list of output columns. The private constructor registers each name in up to
 * four places: a ParaProperty with its direction and SQL type in the property collection, the name
 * in an ordered list, a display label keyed by name, and a CTableColumn keyed by name. The order
 * of the blocks therefore fixes both the list order and the CTableColumn indexes. Callers get a
 * populated object from Instance and then set the filter properties.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Bill
{
	public class CPara_stat310201: CParaBase
	{
		private string _vInvoiceNo           ="";
		/// <summary>
		/// The string date filters all start as "1999-1-1" rather than empty, and _CustName starts
		/// at 0, so an unset filter still has a definite value.
		/// </summary>
		private string _ShippingDateF           ="1999-1-1";
		private string _ShippingDateT           ="1999-1-1";
		/// <summary>
		/// This filter is an int, which matches the Int input parameter registered for CustName
		/// below.
		/// </summary>
		private int _CustName;
		private string _CountryName           ="";
		private string _CustOpCode           ="";
		private string _ETDFrom           ="1999-1-1";
		private string _ETDTo           ="1999-1-1";
		private string _dtfInvoice           ="1999-1-1";
		private string _dttInvoice           ="1999-1-1";

		/// <summary>
		/// Each block follows the same guarded pattern. The Contains and ContainsKey checks keep a
		/// name from entering the list or the hashtables twice, because Hashtable.Add throws
		/// ArgumentException on a duplicate key. The property collection has no such guard, so
		/// every block adds to it.
		/// </summary>
		private CPara_stat310201()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
            // The three lookup tables are created fresh here, so each new object builds its list
            // and hashtables from empty.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

			// Input filters come first, at indexes 0 through 9, in the same order as the fields
			// above.
			_propertycollection.Add(new ParaProperty("vInvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("vInvoiceNo")){
				_arraylist.Add("vInvoiceNo");
			}
			if(!_column_list.ContainsKey("vInvoiceNo")){
				_column_list.Add("vInvoiceNo","发票号码");
			}
			if(!_list.ContainsKey("vInvoiceNo")){
					_list.Add("vInvoiceNo",new CTableColumn("vInvoiceNo","","VarChar",0));
			  }

			_propertycollection.Add(new ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateF")){
				_arraylist.Add("ShippingDateF");
			}
			if(!_column_list.ContainsKey("ShippingDateF")){
				_column_list.Add("ShippingDateF","装运日期");
			}
			if(!_list.ContainsKey("ShippingDateF")){
					_list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
			  }

			_propertycollection.Add(new ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateT")){
				_arraylist.Add("ShippingDateT");
			}
			if(!_column_list.ContainsKey("ShippingDateT")){
				_column_list.Add("ShippingDateT","至");
			}
			if(!_list.ContainsKey("ShippingDateT")){
					_list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
			  }

			// CustName is registered here as an Int input. The same name comes back later as a
			// VarChar output.
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName")){
					_list.Add("CustName",new CTableColumn("CustName","","Int",3));
			  }

			_propertycollection.Add(new ParaProperty("CountryName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CountryName")){
				_arraylist.Add("CountryName");
			}
			if(!_column_list.ContainsKey("CountryName")){
				_column_list.Add("CountryName","国家");
			}
			if(!_list.ContainsKey("CountryName")){
					_list.Add("CountryName",new CTableColumn("CountryName","","VarChar",4));
			  }

			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode")){
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode")){
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode")){
					_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",5));
			  }

			_propertycollection.Add(new ParaProperty("ETDFrom",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDFrom")){
				_arraylist.Add("ETDFrom");
			}
			if(!_column_list.ContainsKey("ETDFrom")){
				_column_list.Add("ETDFrom","开船日期");
			}
			if(!_list.ContainsKey("ETDFrom")){
					_list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",6));
			  }

			_propertycollection.Add(new ParaProperty("ETDTo",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDTo")){
				_arraylist.Add("ETDTo");
			}
			if(!_column_list.ContainsKey("ETDTo")){
				_column_list.Add("ETDTo","至");
			}
			if(!_list.ContainsKey("ETDTo")){
					_list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",7));
			  }

			_propertycollection.Add(new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfInvoice")){
				_arraylist.Add("dtfInvoice");
			}
			if(!_column_list.ContainsKey("dtfInvoice")){
				_column_list.Add("dtfInvoice","发票日期");
			}
			if(!_list.ContainsKey("dtfInvoice")){
					_list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",8));
			  }

			_propertycollection.Add(new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttInvoice")){
				_arraylist.Add("dttInvoice");
			}
			if(!_column_list.ContainsKey("dttInvoice")){
				_column_list.Add("dttInvoice","至");
			}
			if(!_list.ContainsKey("dttInvoice")){
					_list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",9));
			  }

			// Output columns start here at index 10. CustName is already in the list and both
			// hashtables from its input block, so only the property collection gains this VarChar
			// ReturnValue entry. The stored CTableColumn stays the Int column with index 3, and
			// index 10 is never stored.
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName")){
					_list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
			  }

			// CountryName repeats an input name in the same way, so its stored CTableColumn keeps
			// index 4 and index 11 goes unused.
			_propertycollection.Add(new ParaProperty("CountryName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CountryName")){
				_arraylist.Add("CountryName");
			}
			if(!_column_list.ContainsKey("CountryName")){
				_column_list.Add("CountryName","国家");
			}
			if(!_list.ContainsKey("CountryName")){
					_list.Add("CountryName",new CTableColumn("CountryName","","VarChar",11));
			  }

			// MoneyKind is the only name that is also added to the query collection as a show
			// parameter. Its CTableColumn is also the only one whose second argument is not empty,
			// DictCurrency. Both objects carry index 12.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
					_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",12)));
					if(!_arraylist.Contains("MoneyKind")){
						_arraylist.Add("MoneyKind");
					}
					if(!_column_list.ContainsKey("MoneyKind")){
						_column_list.Add("MoneyKind","币种");
					}
					if(!_list.ContainsKey("MoneyKind")){
							_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",12));
			  }

			// InvoiceNo is a different key from the vInvoiceNo filter, so it gets its own list
			// entry and index 13, even though both carry the same label.
			_propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo")){
				_arraylist.Add("InvoiceNo");
			}
			if(!_column_list.ContainsKey("InvoiceNo")){
				_column_list.Add("InvoiceNo","发票号码");
			}
			if(!_list.ContainsKey("InvoiceNo")){
					_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",13));
			  }

			// SumMoney through TNum are all Decimal return values, at indexes 14 to 18.
			_propertycollection.Add(new ParaProperty("SumMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney")){
				_arraylist.Add("SumMoney");
			}
			if(!_column_list.ContainsKey("SumMoney")){
				_column_list.Add("SumMoney","结汇金额");
			}
			if(!_list.ContainsKey("SumMoney")){
					_list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",14));
			  }

			_propertycollection.Add(new ParaProperty("RMBMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("RMBMoney")){
				_arraylist.Add("RMBMoney");
			}
			if(!_column_list.ContainsKey("RMBMoney")){
				_column_list.Add("RMBMoney","人民币总额");
			}
			if(!_list.ContainsKey("RMBMoney")){
					_list.Add("RMBMoney",new CTableColumn("RMBMoney","","Decimal",15));
			  }

			_propertycollection.Add(new ParaProperty("USDMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("USDMoney")){
				_arraylist.Add("USDMoney");
			}
			if(!_column_list.ContainsKey("USDMoney")){
				_column_list.Add("USDMoney","美元金额");
			}
			if(!_list.ContainsKey("USDMoney")){
					_list.Add("USDMoney",new CTableColumn("USDMoney","","Decimal",16));
			  }

			_propertycollection.Add(new ParaProperty("TQty",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TQty")){
				_arraylist.Add("TQty");
			}
			if(!_column_list.ContainsKey("TQty")){
				_column_list.Add("TQty","总数量");
			}
			if(!_list.ContainsKey("TQty")){
					_list.Add("TQty",new CTableColumn("TQty","","Decimal",17));
			  }

			_propertycollection.Add(new ParaProperty("TNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TNum")){
				_arraylist.Add("TNum");
			}
			if(!_column_list.ContainsKey("TNum")){
				_column_list.Add("TNum","总件数");
			}
			if(!_list.ContainsKey("TNum")){
					_list.Add("TNum",new CTableColumn("TNum","","Decimal",18));
			  }

			_propertycollection.Add(new ParaProperty("ETD",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("ETD")){
				_arraylist.Add("ETD");
			}
			if(!_column_list.ContainsKey("ETD")){
				_column_list.Add("ETD","开船日期");
			}
			if(!_list.ContainsKey("ETD")){
					_list.Add("ETD",new CTableColumn("ETD","","DateTime",19));
			  }

			// CustOpCode repeats its input name, so as with CustName only the property collection
			// changes and index 20 is never stored. CustOpName, next, is a new name and takes
			// index 21.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode")){
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode")){
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode")){
					_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",20));
			  }

			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName")){
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName")){
				_column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName")){
					_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",21));
			  }

			// ShippingDate is the last output, at index 22. After construction the ordered list
			// holds 20 names: 10 inputs plus 13 outputs, minus the 3 output names that repeat
			// inputs. This constructor adds 23 entries to the property collection.
			_propertycollection.Add(new ParaProperty("ShippingDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDate")){
				_arraylist.Add("ShippingDate");
			}
			if(!_column_list.ContainsKey("ShippingDate")){
				_column_list.Add("ShippingDate","装运日期");
			}
			if(!_list.ContainsKey("ShippingDate")){
					_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",22));
			  }

		}
		/// <summary>
		/// Every call builds a new object and runs the full registration. Filter values set on one
		/// instance are instance fields, so they never reach another instance.
		/// </summary>
		public static CPara_stat310201 Instance()
		{
			return new CPara_stat310201();
		}
  			/// <summary>
  			/// The filter properties are plain pass-throughs. Nothing parses, validates or trims
  			/// the values, so a date filter can hold any text the caller assigns.
  			/// </summary>
  			public string vInvoiceNo
			{
				get
				{
					return _vInvoiceNo;
				}
				set
				{
					_vInvoiceNo=value;
				}
			}
			/// <summary>
			/// ShippingDateF and ShippingDateT, like the ETD and invoice date pairs, are
			/// independent strings. Nothing here compares the from value with the to value.
			/// </summary>
			public string ShippingDateF
			{
				get
				{
					return _ShippingDateF;
				}
				set
				{
					_ShippingDateF=value;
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
					_ShippingDateT=value;
				}
			}
			/// <summary>
			/// The only int filter. It defaults to 0 and is stored as given.
			/// </summary>
			public int CustName
			{
				get
				{
					return _CustName;
				}
				set
				{
					_CustName=value;
				}
			}
			public string CountryName
			{
				get
				{
					return _CountryName;
				}
				set
				{
					_CountryName=value;
				}
			}
			public string CustOpCode
			{
				get
				{
					return _CustOpCode;
				}
				set
				{
					_CustOpCode=value;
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
					_ETDFrom=value;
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
					_ETDTo=value;
				}
			}
			public string dtfInvoice
			{
				get
				{
					return _dtfInvoice;
				}
				set
				{
					_dtfInvoice=value;
				}
			}
			public string dttInvoice
			{
				get
				{
					return _dttInvoice;
				}
				set
				{
					_dttInvoice=value;
				}
			}
}
}
