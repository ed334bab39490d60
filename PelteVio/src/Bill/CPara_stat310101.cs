/*
 * Describes the inputs and result columns of one statistics query over invoices. The public
 * properties carry the filter values a caller sets. The private constructor builds the metadata
 * that pairs each name with a SQL parameter direction and type, a display label and a column
 * descriptor. Filters are registered first, in the same order as the properties, and the returned
 * columns follow. Each registration writes into the four collections the class inherits. Instance
 * is the only way to get an object, and it arrives fully registered, ready for its filter
 * properties to be set.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;

    public class CPara_stat310101 : CParaBase
    {
        #region base member

        #endregion
		/// <summary>
		/// Defaults to an empty string, so an unset invoice filter is empty rather than null.
		/// </summary>
		private string _vInvoiceNo="";

      

		public string vInvoiceNo
		{
			set
			{
				_vInvoiceNo=value;
			}
			get
			{
				return _vInvoiceNo;
			}
		}

      

		/// <summary>
		/// The date bounds are held as text, although they are registered below as DateTime
		/// parameters. Each one starts at 1999-1-1, so an unset bound still holds a date and not an
		/// empty string.
		/// </summary>
		private string _ShippingDateF="1999-1-1";

      

		public string ShippingDateF
		{
			set
			{
				_ShippingDateF=value;
			}
			get
			{
				return _ShippingDateF;
			}
		}

      

		private string _ShippingDateT="1999-1-1";

      

		public string ShippingDateT
		{
			set
			{
				_ShippingDateT=value;
			}
			get
			{
				return _ShippingDateT;
			}
		}

      

		/// <summary>
		/// Typed int to match the Int input registered under this name. It defaults to 0.
		/// </summary>
		private int _CustName;

      

		public int CustName
		{
			set
			{
				_CustName=value;
			}
			get
			{
				return _CustName;
			}
		}

      

		private string _CustOpCode="";

      

		public string CustOpCode
		{
			set
			{
				_CustOpCode=value;
			}
			get
			{
				return _CustOpCode;
			}
		}

      

		private string _CountryName="";

      

		public string CountryName
		{
			set
			{
				_CountryName=value;
			}
			get
			{
				return _CountryName;
			}
		}

      

		private string _ETDFrom="1999-1-1";

      

		public string ETDFrom
		{
			set
			{
				_ETDFrom=value;
			}
			get
			{
				return _ETDFrom;
			}
		}

      

		private string _ETDTo="1999-1-1";

      

		public string ETDTo
		{
			set
			{
				_ETDTo=value;
			}
			get
			{
				return _ETDTo;
			}
		}

      

        /// <summary>
        /// Private, so Instance is the only way to construct the class. The two hashtables and the
        /// ordered list are created fresh for each object before any name is registered, so the
        /// guards below only ever see names added earlier in this constructor.
        /// </summary>
        private CPara_stat310101()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
        
			
 			// Every block repeats one pattern. It adds a ParaProperty, then adds the name to the
 			// ordered list, its label to _column_list and a CTableColumn to _list, each of the
 			// last three only if the name is not already there. So the first registration of a
 			// name wins in those three lookups.
 			_propertycollection.Add(new ParaProperty("vInvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));

			if(!_arraylist.Contains("vInvoiceNo"))
			{
                _arraylist.Add("vInvoiceNo");
			}

			if(!_column_list.ContainsKey("vInvoiceNo"))
			{
				_column_list.Add("vInvoiceNo","发票号码");
			}

			if(!_list.ContainsKey("vInvoiceNo"))
			{
				// The last CTableColumn argument is a running position. It starts at 0 for the
				// first input and rises by one with each registration, up to 20.
				_list.Add("vInvoiceNo", new CTableColumn("vInvoiceNo","","VarChar",0));
			}

 			
 			_propertycollection.Add(new ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime));

			if(!_arraylist.Contains("ShippingDateF"))
			{
                _arraylist.Add("ShippingDateF");
			}

			if(!_column_list.ContainsKey("ShippingDateF"))
			{
				_column_list.Add("ShippingDateF","装运日期");
			}

			if(!_list.ContainsKey("ShippingDateF"))
			{
				_list.Add("ShippingDateF", new CTableColumn("ShippingDateF","","DateTime",1));
			}

 			
 			_propertycollection.Add(new ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime));

			if(!_arraylist.Contains("ShippingDateT"))
			{
                _arraylist.Add("ShippingDateT");
			}

			if(!_column_list.ContainsKey("ShippingDateT"))
			{
				// Both bounds of a range share the first bound's label style: the upper bound gets
				// only a short connecting caption.
				_column_list.Add("ShippingDateT","至");
			}

			if(!_list.ContainsKey("ShippingDateT"))
			{
				_list.Add("ShippingDateT", new CTableColumn("ShippingDateT","","DateTime",2));
			}

 			
 			// CustName is registered here as an Int input, and the same name is registered again
 			// later as a VarChar return value.
 			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int));

			if(!_arraylist.Contains("CustName"))
			{
                _arraylist.Add("CustName");
			}

			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}

			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new CTableColumn("CustName","","Int",3));
			}
 			
 			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));

			if(!_arraylist.Contains("CustOpCode"))
			{
                _arraylist.Add("CustOpCode");
			}

			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}

			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",4));
			}

			
 			_propertycollection.Add(new ParaProperty("CountryName",ParameterDirection.Input,SqlDbType.VarChar));

			if(!_arraylist.Contains("CountryName"))
			{
                _arraylist.Add("CountryName");
			}

			if(!_column_list.ContainsKey("CountryName"))
			{
				_column_list.Add("CountryName","国家");
			}

			if(!_list.ContainsKey("CountryName"))
			{
				_list.Add("CountryName", new CTableColumn("CountryName","","VarChar",5));
			}
 			
 			_propertycollection.Add(new ParaProperty("ETDFrom",ParameterDirection.Input,SqlDbType.DateTime));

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
				_list.Add("ETDFrom", new CTableColumn("ETDFrom","","DateTime",6));
			}

 			
 			_propertycollection.Add(new ParaProperty("ETDTo",ParameterDirection.Input,SqlDbType.DateTime));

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
				_list.Add("ETDTo", new CTableColumn("ETDTo","","DateTime",7));
			}

 			
 			// From here on every entry uses ParameterDirection.ReturnValue. These entries describe
 			// columns of the result rather than filters.
 			_propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("InvoiceNo"))
			{
                _arraylist.Add("InvoiceNo");
			}

			if(!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号码");
			}

			if(!_list.ContainsKey("InvoiceNo"))
			{
				_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",8));
			}

 			
 			// CustName was already added as an input, so the three guarded adds below are skipped.
 			// The lookups keep the Int descriptor at position 3, and only the property collection
 			// receives this VarChar entry. The same happens to CountryName and CustOpCode, so
 			// _list ends with positions 0-8, 11, 12 and 14-20.
 			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("CustName"))
			{
                _arraylist.Add("CustName");
			}

			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}

			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new CTableColumn("CustName","","VarChar",9));
			}

 			
 			_propertycollection.Add(new ParaProperty("CountryName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("CountryName"))
			{
                _arraylist.Add("CountryName");
			}

			if(!_column_list.ContainsKey("CountryName"))
			{
				_column_list.Add("CountryName","国家");
			}

			if(!_list.ContainsKey("CountryName"))
			{
				_list.Add("CountryName", new CTableColumn("CountryName","","VarChar",10));
			}

 			
 			// MoneyKind is the only column also added to the query collection. It is also the only
 			// one whose descriptor has a non-empty second argument. Both descriptors are built
 			// with identical values at position 11.
 			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",11)));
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
				_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",11));
			}

 			
 			// The money and quantity totals are all Decimal, while MoneyKind above is Int.
 			_propertycollection.Add(new ParaProperty("SumMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));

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
				_list.Add("SumMoney", new CTableColumn("SumMoney","","Decimal",12));
			}

 			
 			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("CustOpCode"))
			{
                _arraylist.Add("CustOpCode");
			}

			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}

			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",13));
			}

 			
 			// CustOpName is given the same label as CustOpCode, so these two result columns share
 			// one caption.
 			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("CustOpName"))
			{
                _arraylist.Add("CustOpName");
			}

			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");
			}

			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",14));
			}

 			
 			_propertycollection.Add(new ParaProperty("ETD",ParameterDirection.ReturnValue,SqlDbType.DateTime));

			if(!_arraylist.Contains("ETD"))
			{
                _arraylist.Add("ETD");
			}

			if(!_column_list.ContainsKey("ETD"))
			{
				_column_list.Add("ETD","开船日期");
			}

			if(!_list.ContainsKey("ETD"))
			{
				_list.Add("ETD", new CTableColumn("ETD","","DateTime",15));
			}

 			
 			_propertycollection.Add(new ParaProperty("TQty",ParameterDirection.ReturnValue,SqlDbType.Decimal));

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
				_list.Add("TQty", new CTableColumn("TQty","","Decimal",16));
			}

 			
 			_propertycollection.Add(new ParaProperty("TNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));

			if(!_arraylist.Contains("TNum"))
			{
                _arraylist.Add("TNum");
			}

			if(!_column_list.ContainsKey("TNum"))
			{
				_column_list.Add("TNum","总件数");
			}

			if(!_list.ContainsKey("TNum"))
			{
				_list.Add("TNum", new CTableColumn("TNum","","Decimal",17));
			}

 			
 			_propertycollection.Add(new ParaProperty("ShippingDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));

			if(!_arraylist.Contains("ShippingDate"))
			{
                _arraylist.Add("ShippingDate");
			}

			if(!_column_list.ContainsKey("ShippingDate"))
			{
				_column_list.Add("ShippingDate","装运日期");
			}

			if(!_list.ContainsKey("ShippingDate"))
			{
				_list.Add("ShippingDate", new CTableColumn("ShippingDate","","DateTime",18));
			}

 			
 			_propertycollection.Add(new ParaProperty("SumMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));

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
				_list.Add("SumMoneyRMB", new CTableColumn("SumMoneyRMB","","Decimal",19));
			}

 			
 			_propertycollection.Add(new ParaProperty("SumMoneyUSD",ParameterDirection.ReturnValue,SqlDbType.Decimal));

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
				_list.Add("SumMoneyUSD", new CTableColumn("SumMoneyUSD","","Decimal",20));
			}
        }

        /// <summary>
        /// Returns a newly constructed object on every call, never a cached one.
        /// </summary>
        public static CPara_stat310101 Instance()
        {
            return new CPara_stat310101();
        }
    }
}
