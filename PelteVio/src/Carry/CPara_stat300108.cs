/*
 * Describes the inputs and result columns of a statistics query as metadata for the CParaBase
 * machinery. The private constructor fills five base-class collections in one fixed order per
 * name: a ParaProperty with direction and SQL type, an optional query-display entry, the ordered
 * name list, a name-to-caption table and a name-to-CTableColumn table. Thirteen Input parameters
 * carry filter values, and each is held in a property below. Seven ReturnValue entries describe
 * output columns only and have no property. Callers create objects through Instance, because the
 * constructor is private.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Carry
{
	 public class CPara_stat300108 : CParaBase
	{

		/// <summary>
		/// Each public property here backs the Input parameter registered in the constructor under
		/// the same name. Renaming a property without renaming its registration strings breaks that
		/// pairing.
		/// </summary>
		public string OpCode
		{
            get { return _OpCode; }
			set { _OpCode = value; }
		}

        /// <summary>
        /// dtfShipping and dttShipping form a from/to range. Their captions are the shipment-date
        /// label and "至" ("to"), so the pair reads as one labelled range in index order 1 then 2.
        /// </summary>
        public string dtfShipping
		{
            get { return _dtfShipping; }
			set { _dtfShipping = value; }
		}

        public string dttShipping
		{
            get { return _dttShipping; }
			set { _dttShipping = value; }
		}

        /// <summary>
        /// CustID and PriceTerms are ints that default to 0, which matches their SqlDbType.Int
        /// registration. The other filters are strings.
        /// </summary>
        private int _CustID = 0;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        public string PayMode
		{
            get { return _PayMode; }
			set { _PayMode = value; }
		}

        public string TransMode
		{
            get { return _TransMode; }
			set { _TransMode = value; }
		}

        public string StartPlace
		{
            get { return _StartPlace; }
			set { _StartPlace = value; }
		}

        public string EndPlace
		{
            get { return _EndPlace; }
			set { _EndPlace = value; }
		}

        /// <summary>
        /// PriceTerms is registered with the DictPriceTerm lookup name, so the int here is a code
        /// rather than text.
        /// </summary>
        private int _PriceTerms = 0;
        public int PriceTerms
        {
            get { return _PriceTerms; }
            set { _PriceTerms = value; }
        }

        public string GoodsCode
		{
            get { return _GoodsCode; }
			set { _GoodsCode = value; }
		}

        /// <summary>
        /// CreateTimeB and CreateTimeE are a second from/to date pair, at indexes 10 and 11,
        /// captioned as the document date followed by "至".
        /// </summary>
        public string CreateTimeB
		{
            get { return _CreateTimeB; }
			set { _CreateTimeB = value; }
		}

        public string CreateTimeE
		{
            get { return _CreateTimeE; }
			set { _CreateTimeE = value; }
		}

        public string GoodsCName
		{
            get { return _GoodsCName; }
			set { _GoodsCName = value; }
		}

		/// <summary>
		/// String filters start as empty strings, not null.
		/// </summary>
		private string _OpCode = "";
        /// <summary>
        /// Date filters are kept as strings that default to "1999-1-1", even though they are
        /// registered as SqlDbType.DateTime parameters.
        /// </summary>
        private string _dtfShipping = "1999-1-1";
        private string _dttShipping = "1999-1-1";
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _GoodsCode = "";
        private string _CreateTimeB = "1999-1-1";
        private string _CreateTimeE = "1999-1-1";
		private string _GoodsCName = "";


        /// <summary>
        /// Private, so Instance is the only way to obtain an object. Every block below registers
        /// one name. The Contains/ContainsKey guards leave an already present name unchanged. No
        /// name repeats in this constructor, so each guard passes here.
        /// </summary>
        private CPara_stat300108()
        {
            // The five collections are assigned before any Add, because every registration below
            // writes into them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // For example, OpCode becomes an Input VarChar parameter, first entry of _arraylist,
            // captioned 业务员, and a CTableColumn with an empty lookup name and index 0. The indexes
            // then run 0 to 19 in registration order.
            _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
             if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			}
            _propertycollection.Add(new ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfShipping"))
			{
				_arraylist.Add("dtfShipping");
			}
			if (!_column_list.ContainsKey("dtfShipping"))
			{
                _column_list.Add("dtfShipping", "信用证装期");
			}
             if (!_list.ContainsKey("dtfShipping"))
			{
                // Date columns pass "DateTime" as the type text to CTableColumn, matching the
                // SqlDbType.DateTime given to ParaProperty two lines earlier.
                _list.Add("dtfShipping", new CTableColumn("dtfShipping", "", "DateTime", 1));
			}
            _propertycollection.Add(new ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttShipping"))
			{
				_arraylist.Add("dttShipping");
			}
			if (!_column_list.ContainsKey("dttShipping"))
			{
				_column_list.Add("dttShipping","至");
			}
             if (!_list.ContainsKey("dttShipping"))
			{
                _list.Add("dttShipping", new CTableColumn("dttShipping", "", "DateTime", 2));
			}
            _propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
             if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",3));
			}
            _propertycollection.Add(new ParaProperty("PayMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // Columns with a Dict lookup name get two CTableColumn objects built from identical
            // arguments. One is wrapped by CQueryShowPara.Instance for _qurycollection, and the
            // other is stored in _list. Editing one without the other leaves them out of step.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode","VarChar",4)));
			if(!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode"))
			{
				_column_list.Add("PayMode","付款方式");
			}
             if (!_list.ContainsKey("PayMode"))
			{
                _list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode","VarChar",4));
			}
            _propertycollection.Add(new ParaProperty("TransMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // TransMode, StartPlace and EndPlace follow the same dual-entry pattern as PayMode,
            // with their own lookup names and indexes 5 to 7.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode", "DictTransMode","VarChar",5)));
			if(!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
             if (!_list.ContainsKey("TransMode"))
			{
                _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode","VarChar",5));
			}
            _propertycollection.Add(new ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace","VarChar",6)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
             if (!_list.ContainsKey("StartPlace"))
			{
                _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace","VarChar",6));
			}
            _propertycollection.Add(new ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace","VarChar",7)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
             if (!_list.ContainsKey("EndPlace"))
			{
                _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace","VarChar",7));
			}
            _propertycollection.Add(new ParaProperty("PriceTerms", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerms", "DictPriceTerm", "Int", 8)));
			if(!_arraylist.Contains("PriceTerms"))
			{
				_arraylist.Add("PriceTerms");
			}
			if (!_column_list.ContainsKey("PriceTerms"))
			{
				_column_list.Add("PriceTerms","价格术语");
			}
             if (!_list.ContainsKey("PriceTerms"))
			{
                _list.Add("PriceTerms", new CTableColumn("PriceTerms", "DictPriceTerm", "Int", 8));
			}
            // GoodsCode and GoodsCName have no lookup name, so they are added to
            // _propertycollection, _arraylist, _column_list and _list but not to _qurycollection.
            _propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","商品编码");
			}
             if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			}
            _propertycollection.Add(new ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if (!_column_list.ContainsKey("CreateTimeB"))
			{
				_column_list.Add("CreateTimeB","制单日期");
			}
             if (!_list.ContainsKey("CreateTimeB"))
			{
                _list.Add("CreateTimeB", new CTableColumn("CreateTimeB", "", "DateTime", 10));
			}
            _propertycollection.Add(new ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if (!_column_list.ContainsKey("CreateTimeE"))
			{
				_column_list.Add("CreateTimeE","至");
			}
             if (!_list.ContainsKey("CreateTimeE"))
			{
                _list.Add("CreateTimeE", new CTableColumn("CreateTimeE", "", "DateTime", 11));
			}
            _propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
             if (!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			}
            // From here on, entries use ParameterDirection.ReturnValue. They describe output
            // columns and have no backing property or field. CompanyID still gets a query-display
            // entry with DictCompany, so its int value is also a lookup code.
            _propertycollection.Add(new ParaProperty("CompanyID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "Int", 13)));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","公司抬头");
			}
             if (!_list.ContainsKey("CompanyID"))
			{
                _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 13));
			}
            // GoodsNum and CarryNum are Int output columns at indexes 14 and 15, captioned as
            // shipped quantity and shipment count.
            _propertycollection.Add(new ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if (!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","出运数量");
			}
             if (!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Int",14));
			}
            _propertycollection.Add(new ParaProperty("CarryNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if (!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运次数");
			}
             if (!_list.ContainsKey("CarryNum"))
			{
				_list.Add("CarryNum",new CTableColumn("CarryNum","","Int",15));
			}
            // CarryPercent is Decimal. Its caption already carries "(%)", so the value itself is
            // shown without a percent sign.
            _propertycollection.Add(new ParaProperty("CarryPercent", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("CarryPercent"))
			{
				_arraylist.Add("CarryPercent");
			}
			if (!_column_list.ContainsKey("CarryPercent"))
			{
				_column_list.Add("CarryPercent","百分比(%)");
			}
             if (!_list.ContainsKey("CarryPercent"))
			{
				_list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",16));
			}
            _propertycollection.Add(new ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            // MoneyKind is the last dictionary-backed column, using DictCurrency, at index 17.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 17)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
             if (!_list.ContainsKey("MoneyKind"))
			{
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 17));
			}
            // TotalMoney and FCTotalMoney are both Decimal, at indexes 18 and 19. They are
            // captioned as the RMB total and the total amount.
            _propertycollection.Add(new ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");
			}
			if (!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","人民币总额");
			}
             if (!_list.ContainsKey("TotalMoney"))
			{
				_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",18));
			}
            _propertycollection.Add(new ParaProperty("FCTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney"))
			{
				_arraylist.Add("FCTotalMoney");
			}
			if (!_column_list.ContainsKey("FCTotalMoney"))
			{
				_column_list.Add("FCTotalMoney","总金额");
			}
             if (!_list.ContainsKey("FCTotalMoney"))
			{
				_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",19));
			}
        }
        /// <summary>
        /// Returns a new, fully populated object on every call; nothing is cached or shared between
        /// calls.
        /// </summary>
        public static CPara_stat300108 Instance()
        {
            return new CPara_stat300108();
        }
    }
}
