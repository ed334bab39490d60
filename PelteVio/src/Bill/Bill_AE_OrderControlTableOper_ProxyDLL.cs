/*
 * Describes the parameters and result columns of two summary reports for a database call, using
 * ADO.NET parameter directions and SqlDbType types. One report is overall (stat310104) and one is
 * broken down by country (stat310105). Each class holds its filter values as string properties
 * with fixed defaults. Its private constructor registers every parameter in five collections: a
 * typed ParaProperty list of inputs followed by return columns, an ordered name list, a
 * name-to-caption table, a name-to-CTableColumn table, and a query list for looked-up columns.
 * Callers get objects only through the static Instance factory, and the two classes differ in the
 * Country input, the EndCountry column and their column indices.
 */
using System;
using System.Data;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib ;

namespace PelteVio.Bill
{
	///<summary>
	///分装表汇总统计
	///</summary>
	public class CPara_stat310104:CParaBase
	{
		#region "public property accessors "
		///<summary>
		///业务员
		///</summary>
        public string CustOpCode
		{
			get {return _CustOpCode;} 
			set { _CustOpCode = value;}
		}
		///<summary>
		///信用证装期
		///</summary>
        public string ShippingDateF
		{
			get {return _ShippingDateF;} 
			set { _ShippingDateF = value;}
		}
		///<summary>
		///至
		///</summary>
        public string ShippingDateT
		{
			get {return _ShippingDateT;} 
			set { _ShippingDateT = value;}
		}
		///<summary>
		///开船日期
		///</summary>
        public string ETDFrom
		{
			get {return _ETDFrom;} 
			set { _ETDFrom = value;}
		}
		///<summary>
		///至
		///</summary>
        public string ETDTo
		{
			get {return _ETDTo;} 
			set { _ETDTo = value;}
		}
		#endregion

		#region "local members for property"
        /// <summary>
        /// The salesperson filter defaults to an empty string. The date filters below default to
        /// the text "1999-1-1", which is what their getters return until a caller sets them.
        /// </summary>
        private string _CustOpCode = "";
        /// <summary>
        /// The value stays a string even though the matching ParaProperty below is typed
        /// SqlDbType.DateTime.
        /// </summary>
        private string _ShippingDateF = "1999-1-1";
        private string _ShippingDateT = "1999-1-1";
        private string _ETDFrom = "1999-1-1";
        private string _ETDTo = "1999-1-1";
		#endregion
		#region "construct and desp infos"
		///<summary>
		///分装表汇总统计
		///</summary>
		private CPara_stat310104() : base ()
        {
			// The five collections are not declared in this class. They are assigned here, before
			// any registration, because every Add, Contains and ContainsKey call below needs them
			// to be non-null.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist is an ArrayList, so it keeps names in registration order: inputs first,
			// then result columns. The two Hashtables keep no order and are only looked up by
			// name.
			_arraylist  = new ArrayList();
            // Each parameter follows the same four steps: the typed ParaProperty with its
            // direction, then the name list, the caption table and the CTableColumn table. Each of
            // the last three is guarded so a repeated name is not added twice. Changing or adding
            // a parameter means editing all four steps consistently.
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
				_arraylist.Add("CustOpCode");

			// Hashtable.Add throws on a duplicate key. This ContainsKey guard is what lets a name
			// be registered a second time without an exception.
			if(!_column_list.ContainsKey("CustOpCode"))
				_column_list.Add("CustOpCode","业务员");

			// CTableColumn takes the name, a second argument that is empty for plain columns or a
			// Dict table name for looked-up ones, the type name as text, and the column index (0
			// for the first input).
			if(!_list.ContainsKey("CustOpCode"))
				_list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar", 0));

            _propertycollection.Add(new ParaProperty("ShippingDateF", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateF"))
				_arraylist.Add("ShippingDateF");

			if(!_column_list.ContainsKey("ShippingDateF"))
				_column_list.Add("ShippingDateF","信用证装期");

			if(!_list.ContainsKey("ShippingDateF"))
				_list.Add("ShippingDateF",new CTableColumn("ShippingDateF", "", "DateTime", 1));

            _propertycollection.Add(new ParaProperty("ShippingDateT", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateT"))
				_arraylist.Add("ShippingDateT");

			if(!_column_list.ContainsKey("ShippingDateT"))
				_column_list.Add("ShippingDateT","至");

			if(!_list.ContainsKey("ShippingDateT"))
				_list.Add("ShippingDateT",new CTableColumn("ShippingDateT", "", "DateTime", 2));

            _propertycollection.Add(new ParaProperty("ETDFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDFrom"))
				_arraylist.Add("ETDFrom");

			if(!_column_list.ContainsKey("ETDFrom"))
				_column_list.Add("ETDFrom","开船日期");

			if(!_list.ContainsKey("ETDFrom"))
				_list.Add("ETDFrom",new CTableColumn("ETDFrom", "", "DateTime", 4));

            _propertycollection.Add(new ParaProperty("ETDTo", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDTo"))
				_arraylist.Add("ETDTo");

			if(!_column_list.ContainsKey("ETDTo"))
				_column_list.Add("ETDTo","至");

			if(!_list.ContainsKey("ETDTo"))
				_list.Add("ETDTo",new CTableColumn("ETDTo", "", "DateTime", 5));

            // CustOpCode is registered again, now as a ReturnValue column. The property collection
            // and the query collection both receive the new entry. The three guarded adds below
            // find the name already present and do nothing, so _list keeps the earlier
            // CTableColumn with an empty second argument and index 0, not the DictUser one with
            // index 6.
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            // Only columns whose CTableColumn names a Dict table go into _qurycollection through
            // CQueryShowPara: DictUser here and DictCurrency for MoneyKind. The plain numeric
            // totals are never added.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar", 6)));
			if(!_arraylist.Contains("CustOpCode"))
				_arraylist.Add("CustOpCode");

			if(!_column_list.ContainsKey("CustOpCode"))
				_column_list.Add("CustOpCode","业务员");

			if(!_list.ContainsKey("CustOpCode"))
				_list.Add("CustOpCode",new CTableColumn("CustOpCode", "DictUser", "VarChar", 6));

            // MoneyKind is an Int column shown through DictCurrency. Unlike CustOpCode, the name
            // is new, so every collection receives the DictCurrency column with index 7.
            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 7)));
			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");

			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币种");

			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));

            // The remaining result columns are Decimal totals, amounts and a rate, each with an
            // empty second argument. They appear in the property, name, caption and column
            // collections but not in _qurycollection.
            _propertycollection.Add(new ParaProperty("TQty", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("TQty"))
				_arraylist.Add("TQty");

			if(!_column_list.ContainsKey("TQty"))
				_column_list.Add("TQty","总数量");

			if(!_list.ContainsKey("TQty"))
				_list.Add("TQty",new CTableColumn("TQty", "", "Decimal", 8));

            _propertycollection.Add(new ParaProperty("SumMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney"))
				_arraylist.Add("SumMoney");

			if(!_column_list.ContainsKey("SumMoney"))
				_column_list.Add("SumMoney","报关金额");

			if(!_list.ContainsKey("SumMoney"))
				_list.Add("SumMoney",new CTableColumn("SumMoney", "", "Decimal", 9));

            _propertycollection.Add(new ParaProperty("SumMoneyRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyRMB"))
				_arraylist.Add("SumMoneyRMB");

			if(!_column_list.ContainsKey("SumMoneyRMB"))
				_column_list.Add("SumMoneyRMB","人民币金额");

			if(!_list.ContainsKey("SumMoneyRMB"))
				_list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB", "", "Decimal", 10));

            _propertycollection.Add(new ParaProperty("SumMoneyUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyUSD"))
				_arraylist.Add("SumMoneyUSD");

			if(!_column_list.ContainsKey("SumMoneyUSD"))
				_column_list.Add("SumMoneyUSD","美元金额");

			if(!_list.ContainsKey("SumMoneyUSD"))
				_list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD", "", "Decimal", 10));

            _propertycollection.Add(new ParaProperty("MoneyRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("MoneyRate"))
				_arraylist.Add("MoneyRate");

			// The caption marks MoneyRate as a percentage value.
			if(!_column_list.ContainsKey("MoneyRate"))
				_column_list.Add("MoneyRate","金额比率(%)");

			if(!_list.ContainsKey("MoneyRate"))
				_list.Add("MoneyRate",new CTableColumn("MoneyRate", "", "Decimal", 11));

            _propertycollection.Add(new ParaProperty("FOBMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBMoney"))
				_arraylist.Add("FOBMoney");

			if(!_column_list.ContainsKey("FOBMoney"))
				_column_list.Add("FOBMoney","FOB金额");

			if(!_list.ContainsKey("FOBMoney"))
				_list.Add("FOBMoney",new CTableColumn("FOBMoney", "", "Decimal", 12));

            _propertycollection.Add(new ParaProperty("FOBRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBRMB"))
				_arraylist.Add("FOBRMB");

			if(!_column_list.ContainsKey("FOBRMB"))
				_column_list.Add("FOBRMB","人民币FOB金额");

			if(!_list.ContainsKey("FOBRMB"))
				_list.Add("FOBRMB",new CTableColumn("FOBRMB", "", "Decimal", 13));

            _propertycollection.Add(new ParaProperty("FOBUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBUSD"))
				_arraylist.Add("FOBUSD");

			if(!_column_list.ContainsKey("FOBUSD"))
				_column_list.Add("FOBUSD","美元FOB金额");

			if(!_list.ContainsKey("FOBUSD"))
				_list.Add("FOBUSD",new CTableColumn("FOBUSD", "", "Decimal", 14));
		}

		/// <summary>
		/// Returns a new, fully registered object on each call. The constructor is private, so this
		/// is the only way outside code creates one.
		/// </summary>
		public static CPara_stat310104 Instance()
		{
			return new CPara_stat310104();
		}
		#endregion
    }
}


namespace PelteVio.Bill
{
	///<summary>
	///分装国家统计
	///</summary>
	public class CPara_stat310105:CParaBase
	{
		#region "public property accessors "
		///<summary>
		///业务员
		///</summary>
        public string CustOpCode
		{
			get {return _CustOpCode;} 
			set { _CustOpCode = value;}
		}
		///<summary>
		///信用证装期
		///</summary>
        public string ShippingDateF
		{
			get {return _ShippingDateF;} 
			set { _ShippingDateF = value;}
		}
		///<summary>
		///至
		///</summary>
        public string ShippingDateT
		{
			get {return _ShippingDateT;} 
			set { _ShippingDateT = value;}
		}
		///<summary>
		///国家
		///</summary>
        public string Country
		{
			get {return _Country;} 
			set { _Country = value;}
		}
		///<summary>
		///开船日期
		///</summary>
        public string ETDFrom
		{
			get {return _ETDFrom;} 
			set { _ETDFrom = value;}
		}
		///<summary>
		///至
		///</summary>
        public string ETDTo
		{
			get {return _ETDTo;} 
			set { _ETDTo = value;}
		}
		#endregion

		#region "local members for property"
        /// <summary>
        /// Defaults match CPara_stat310104, plus an empty Country filter.
        /// </summary>
        private string _CustOpCode = "";
        private string _ShippingDateF = "1999-1-1";
        private string _ShippingDateT = "1999-1-1";
        private string _Country = "";
        private string _ETDFrom = "1999-1-1";
        private string _ETDTo = "1999-1-1";
		#endregion
		#region "construct and desp infos"
		///<summary>
		///分装国家统计
		///</summary>
		private CPara_stat310105() : base ()
        {
			// The collections are set up exactly as in CPara_stat310104, before the first
			// registration needs them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist  = new ArrayList();
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
				_arraylist.Add("CustOpCode");

			if(!_column_list.ContainsKey("CustOpCode"))
				_column_list.Add("CustOpCode","业务员");

			if(!_list.ContainsKey("CustOpCode"))
				_list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar", 0));

            _propertycollection.Add(new ParaProperty("ShippingDateF", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateF"))
				_arraylist.Add("ShippingDateF");

			if(!_column_list.ContainsKey("ShippingDateF"))
				_column_list.Add("ShippingDateF","信用证装期");

			if(!_list.ContainsKey("ShippingDateF"))
				_list.Add("ShippingDateF",new CTableColumn("ShippingDateF", "", "DateTime", 1));

            _propertycollection.Add(new ParaProperty("ShippingDateT", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ShippingDateT"))
				_arraylist.Add("ShippingDateT");

			if(!_column_list.ContainsKey("ShippingDateT"))
				_column_list.Add("ShippingDateT","至");

			if(!_list.ContainsKey("ShippingDateT"))
				_list.Add("ShippingDateT",new CTableColumn("ShippingDateT", "", "DateTime", 2));

            // Country is the one extra input compared with the overall report. It takes index 3,
            // between the letter-of-credit ship-date range (1 and 2) and the sailing-date range (4
            // and 5).
            _propertycollection.Add(new ParaProperty("Country", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Country"))
				_arraylist.Add("Country");

			if(!_column_list.ContainsKey("Country"))
				_column_list.Add("Country","国家");

			if(!_list.ContainsKey("Country"))
				_list.Add("Country",new CTableColumn("Country", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("ETDFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDFrom"))
				_arraylist.Add("ETDFrom");

			if(!_column_list.ContainsKey("ETDFrom"))
				_column_list.Add("ETDFrom","开船日期");

			if(!_list.ContainsKey("ETDFrom"))
				_list.Add("ETDFrom",new CTableColumn("ETDFrom", "", "DateTime", 4));

            _propertycollection.Add(new ParaProperty("ETDTo", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ETDTo"))
				_arraylist.Add("ETDTo");

			if(!_column_list.ContainsKey("ETDTo"))
				_column_list.Add("ETDTo","至");

			if(!_list.ContainsKey("ETDTo"))
				_list.Add("ETDTo",new CTableColumn("ETDTo", "", "DateTime", 5));

            // EndCountry is the per-row country result, with an empty second argument, and it is
            // not added to _qurycollection. This class never registers CustOpCode as a return
            // column, so CustOpCode has a single entry in every collection here.
            _propertycollection.Add(new ParaProperty("EndCountry", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("EndCountry"))
				_arraylist.Add("EndCountry");

			if(!_column_list.ContainsKey("EndCountry"))
				_column_list.Add("EndCountry","国家");

			if(!_list.ContainsKey("EndCountry"))
				_list.Add("EndCountry",new CTableColumn("EndCountry", "", "VarChar", 6));

            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            // MoneyKind is the only column this class adds to _qurycollection.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 7)));
			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");

			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币种");

			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));

            _propertycollection.Add(new ParaProperty("TQty", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("TQty"))
				_arraylist.Add("TQty");

			if(!_column_list.ContainsKey("TQty"))
				_column_list.Add("TQty","总数量");

			if(!_list.ContainsKey("TQty"))
				_list.Add("TQty",new CTableColumn("TQty", "", "Decimal", 8));

            _propertycollection.Add(new ParaProperty("SumMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney"))
				_arraylist.Add("SumMoney");

			if(!_column_list.ContainsKey("SumMoney"))
				_column_list.Add("SumMoney","报关金额");

			if(!_list.ContainsKey("SumMoney"))
				_list.Add("SumMoney",new CTableColumn("SumMoney", "", "Decimal", 9));

            _propertycollection.Add(new ParaProperty("SumMoneyRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyRMB"))
				_arraylist.Add("SumMoneyRMB");

			if(!_column_list.ContainsKey("SumMoneyRMB"))
				_column_list.Add("SumMoneyRMB","人民币金额");

			if(!_list.ContainsKey("SumMoneyRMB"))
				_list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB", "", "Decimal", 10));

            _propertycollection.Add(new ParaProperty("SumMoneyUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyUSD"))
				_arraylist.Add("SumMoneyUSD");

			if(!_column_list.ContainsKey("SumMoneyUSD"))
				_column_list.Add("SumMoneyUSD","美元金额");

			// Starting with SumMoneyUSD, each index in this class is one higher than the same
			// column in CPara_stat310104, ending at 15 for FOBUSD.
			if(!_list.ContainsKey("SumMoneyUSD"))
				_list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD", "", "Decimal", 11));

            _propertycollection.Add(new ParaProperty("MoneyRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("MoneyRate"))
				_arraylist.Add("MoneyRate");

			if(!_column_list.ContainsKey("MoneyRate"))
				_column_list.Add("MoneyRate","金额比率(%)");

			if(!_list.ContainsKey("MoneyRate"))
				_list.Add("MoneyRate",new CTableColumn("MoneyRate", "", "Decimal", 12));

            _propertycollection.Add(new ParaProperty("FOBMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBMoney"))
				_arraylist.Add("FOBMoney");

			if(!_column_list.ContainsKey("FOBMoney"))
				_column_list.Add("FOBMoney","FOB金额");

			if(!_list.ContainsKey("FOBMoney"))
				_list.Add("FOBMoney",new CTableColumn("FOBMoney", "", "Decimal", 13));

            _propertycollection.Add(new ParaProperty("FOBRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBRMB"))
				_arraylist.Add("FOBRMB");

			if(!_column_list.ContainsKey("FOBRMB"))
				_column_list.Add("FOBRMB","人民币FOB金额");

			if(!_list.ContainsKey("FOBRMB"))
				_list.Add("FOBRMB",new CTableColumn("FOBRMB", "", "Decimal", 14));

            _propertycollection.Add(new ParaProperty("FOBUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBUSD"))
				_arraylist.Add("FOBUSD");

			if(!_column_list.ContainsKey("FOBUSD"))
				_column_list.Add("FOBUSD","美元FOB金额");

			if(!_list.ContainsKey("FOBUSD"))
				_list.Add("FOBUSD",new CTableColumn("FOBUSD", "", "Decimal", 15));
		}

		/// <summary>
		/// Like CPara_stat310104.Instance, it builds a fresh object whose constructor has already
		/// filled all five collections.
		/// </summary>
		public static CPara_stat310105 Instance()
		{
			return new CPara_stat310105();
		}
		#endregion
    }
}
