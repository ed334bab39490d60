/*
 * Describes the inputs and result columns of a goods-level statistics query. Seven filter
 * properties carry what the caller sets. The private constructor registers those seven names as
 * inputs, in property order, and then ten returned columns, giving positions 0 to 16. It follows
 * the same four-collection registration pattern, so the first registration of a name decides its
 * entry in the ordered list, the label table and the descriptor table.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;

    public class CPara_stat310102 : CParaBase
    {
        #region base member

        #endregion
		/// <summary>
		/// Here InvoiceNo is the input filter itself, registered with ParameterDirection.Input.
		/// </summary>
		private string _InvoiceNo="";

      

		public string InvoiceNo
		{
			set
			{
				_InvoiceNo=value;
			}
			get
			{
				return _InvoiceNo;
			}
		}

      

		/// <summary>
		/// Held as text but registered as DateTime. Both bounds default to 1999-1-1.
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
		/// Typed int to match the Int input registered under this name, and it defaults to 0.
		/// </summary>
		private int _CustID;

      

		public int CustID
		{
			set
			{
				_CustID=value;
			}
			get
			{
				return _CustID;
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

      

		private string _GoodsCode="";

      

		public string GoodsCode
		{
			set
			{
				_GoodsCode=value;
			}
			get
			{
				return _GoodsCode;
			}
		}

      

        /// <summary>
        /// Private, so callers must use Instance. The hashtables and the ordered list are new for
        /// each object, and the duplicate guards only see names added earlier in this constructor.
        /// </summary>
        private CPara_stat310102()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
        
			
 			// Each block adds a ParaProperty and then, only for names not yet present, adds the
 			// name to the ordered list, the label and the position-numbered CTableColumn.
 			_propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));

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
				_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",0));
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
				_column_list.Add("ShippingDateT","至");
			}

			if(!_list.ContainsKey("ShippingDateT"))
			{
				_list.Add("ShippingDateT", new CTableColumn("ShippingDateT","","DateTime",2));
			}

 			
 			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));

			if(!_arraylist.Contains("CustID"))
			{
                _arraylist.Add("CustID");
			}

			if(!_column_list.ContainsKey("CustID"))
			{
				// CustID is given a customer-name caption even though its value is an int.
				_column_list.Add("CustID","客户名称");
			}

			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID","","Int",3));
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
 			
 			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));

			if(!_arraylist.Contains("GoodsCode"))
			{
                _arraylist.Add("GoodsCode");
			}

			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}

			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",6));
			}

 			
 			// GoodsCode was already registered as an input, so the three guarded adds below are
 			// skipped. The descriptor at position 7 is never stored, and _list holds positions 0-6
 			// and 8-16. Only the property collection receives this return-value entry.
 			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("GoodsCode"))
			{
                _arraylist.Add("GoodsCode");
			}

			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}

			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",7));
			}

 			
 			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("GoodsCName"))
			{
                _arraylist.Add("GoodsCName");
			}

			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}

			if(!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",8));
			}

 			
 			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("GoodsEName"))
			{
                _arraylist.Add("GoodsEName");
			}

			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称");
			}

			if(!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",9));
			}

 			
 			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("GoodsEDesc"))
			{
                _arraylist.Add("GoodsEDesc");
			}

			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述");
			}

			if(!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",10));
			}

 			
 			// The goods count is Int, while the three price totals further down are Decimal.
 			_propertycollection.Add(new ParaProperty("SumGoodsNum",ParameterDirection.ReturnValue,SqlDbType.Int));

			if(!_arraylist.Contains("SumGoodsNum"))
			{
                _arraylist.Add("SumGoodsNum");
			}

			if(!_column_list.ContainsKey("SumGoodsNum"))
			{
				_column_list.Add("SumGoodsNum","数量");
			}

			if(!_list.ContainsKey("SumGoodsNum"))
			{
				_list.Add("SumGoodsNum", new CTableColumn("SumGoodsNum","","Int",11));
			}

 			
 			// CountryCode reuses the country caption given to the CountryName filter.
 			_propertycollection.Add(new ParaProperty("CountryCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if(!_arraylist.Contains("CountryCode"))
			{
                _arraylist.Add("CountryCode");
			}

			if(!_column_list.ContainsKey("CountryCode"))
			{
				_column_list.Add("CountryCode","国家");
			}

			if(!_list.ContainsKey("CountryCode"))
			{
				_list.Add("CountryCode", new CTableColumn("CountryCode","","VarChar",12));
			}

 			
 			// MoneyKind is registered as VarChar here and is the only column added to the query
 			// collection. The descriptor passed there matches the one stored in _list at position
 			// 13.
 			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",13)));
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
				_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","VarChar",13));
			}

 			
 			// The last three entries are Decimal totals at positions 14, 15 and 16, closing the
 			// sequence.
 			_propertycollection.Add(new ParaProperty("SumPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));

			if(!_arraylist.Contains("SumPrice"))
			{
                _arraylist.Add("SumPrice");
			}

			if(!_column_list.ContainsKey("SumPrice"))
			{
				_column_list.Add("SumPrice","金额小计");
			}

			if(!_list.ContainsKey("SumPrice"))
			{
				_list.Add("SumPrice", new CTableColumn("SumPrice","","Decimal",14));
			}

 			
 			_propertycollection.Add(new ParaProperty("SumPriceRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));

			if(!_arraylist.Contains("SumPriceRMB"))
			{
                _arraylist.Add("SumPriceRMB");
			}

			if(!_column_list.ContainsKey("SumPriceRMB"))
			{
				_column_list.Add("SumPriceRMB","人民币小计");
			}

			if(!_list.ContainsKey("SumPriceRMB"))
			{
				_list.Add("SumPriceRMB", new CTableColumn("SumPriceRMB","","Decimal",15));
			}

 			
 			_propertycollection.Add(new ParaProperty("SumPriceUSD",ParameterDirection.ReturnValue,SqlDbType.Decimal));

			if(!_arraylist.Contains("SumPriceUSD"))
			{
                _arraylist.Add("SumPriceUSD");
			}

			if(!_column_list.ContainsKey("SumPriceUSD"))
			{
				_column_list.Add("SumPriceUSD","美元小计");
			}

			if(!_list.ContainsKey("SumPriceUSD"))
			{
				_list.Add("SumPriceUSD", new CTableColumn("SumPriceUSD","","Decimal",16));
			}
        }

        /// <summary>
        /// Builds and returns a new object on every call. Its filters start at the defaults above
        /// until the caller sets them.
        /// </summary>
        public static CPara_stat310102 Instance()
        {
            return new CPara_stat310102();
        }
    }
}
