/*
 * Builds the parameter description for an export statistics query: thirteen settable filters and
 * nine result column names. Instance() creates a new object, and its private constructor registers
 * each name in a fixed order. Each name becomes a typed ParaProperty, and it is added to the name
 * list, the caption table and the CTableColumn table only if it is not there yet. Entries whose
 * CTableColumn names a Dict source are also added to _qurycollection as CQueryShowPara, using the
 * same arguments. Filters use ParameterDirection.Input and results use ReturnValue. The properties
 * only hold values.
 */
using System;
using System.Data;

namespace PelteVio.Carry
{
	/// <summary>
	/// CPara_stat300111 出口统计表查询参数类
	/// </summary>
	public class CPara_stat300111:EvlaRa.DataLib.CParaBase
	{
		#region 属性操作
        /// <summary>
        /// Salesperson filter; it defaults to an empty string and is registered as VarChar.
        /// </summary>
        private string _OpCode="";
        public string OpCode
        {
            set{  _OpCode = value;}
            get{ return _OpCode;}
        }
        /// <summary>
        /// The shipping-date bounds are strings that default to "1999-1-1" but are registered below
        /// with SqlDbType.DateTime.
        /// </summary>
        private string _dtfShipping="1999-1-1";
        public string dtfShipping
        {
            set{  _dtfShipping = value;}
            get{ return _dtfShipping;}
        }
        private string _dttShipping="1999-1-1";
        public string dttShipping
        {
            set{  _dttShipping = value;}
            get{ return _dttShipping;}
        }
        /// <summary>
        /// CustID is an int filter that defaults to 0; its caption is "客户" (customer), the same
        /// caption other classes give a customer filter.
        /// </summary>
        private int _CustID;
        public int CustID
        {
            set{  _CustID = value;}
            get{ return _CustID;}
        }
        /// <summary>
        /// PayMode, TransMode, StartPlace and EndPlace default to empty strings. Each one is also
        /// registered in _qurycollection with its own Dict source.
        /// </summary>
        private string _PayMode="";
        public string PayMode
        {
            set{  _PayMode = value;}
            get{ return _PayMode;}
        }
        private string _TransMode="";
        public string TransMode
        {
            set{  _TransMode = value;}
            get{ return _TransMode;}
        }
        private string _StartPlace="";
        public string StartPlace
        {
            set{  _StartPlace = value;}
            get{ return _StartPlace;}
        }
        private string _EndPlace="";
        public string EndPlace
        {
            set{  _EndPlace = value;}
            get{ return _EndPlace;}
        }
        /// <summary>
        /// PriceTerms is an int filter that defaults to 0. It is the only Int input here that has a
        /// Dict source (DictPriceTerm).
        /// </summary>
        private int _PriceTerms;
        public int PriceTerms
        {
            set{  _PriceTerms = value;}
            get{ return _PriceTerms;}
        }
        private string _GoodsCode="";
        public string GoodsCode
        {
            set{  _GoodsCode = value;}
            get{ return _GoodsCode;}
        }
        /// <summary>
        /// The creation-date bounds are strings that default to "1999-1-1" and are registered as
        /// DateTime at positions 10 and 11.
        /// </summary>
        private string _CreateTimeB="1999-1-1";
        public string CreateTimeB
        {
            set{  _CreateTimeB = value;}
            get{ return _CreateTimeB;}
        }
        private string _CreateTimeE="1999-1-1";
        public string CreateTimeE
        {
            set{  _CreateTimeE = value;}
            get{ return _CreateTimeE;}
        }
        /// <summary>
        /// GoodsCName here is an input filter captioned "中文名称" (Chinese name). No result column in
        /// this class has the same name.
        /// </summary>
        private string _GoodsCName="";
        public string GoodsCName
        {
            set{  _GoodsCName = value;}
            get{ return _GoodsCName;}
        }

		#endregion

		/// <summary>
		/// 私有构造函数，创建类实例
		/// </summary>
		private CPara_stat300111()
		{
			// _list, _column_list and _arraylist start empty here, so the guards below only catch
			// names that repeat inside this constructor. In this class only PayMode repeats.
			_propertycollection= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection= EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();		
			//参数定义
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Each name is added to _arraylist once, in registration order.
			if(!_arraylist.Contains("OpCode")) 
			_arraylist.Add("OpCode");
			
			// Hashtable.Add throws on a duplicate key, and this ContainsKey check keeps a repeated
			// name from throwing.
			if(!_column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","业务员");
			
			// The position argument counts up from 0. Dict-backed entries use the same position in
			// _qurycollection and in _list.
			if(!_list.ContainsKey("OpCode"))
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfShipping")) 
			_arraylist.Add("dtfShipping");
			
			if(!_column_list.ContainsKey("dtfShipping"))
			_column_list.Add("dtfShipping","信用证装期");
			
			if(!_list.ContainsKey("dtfShipping"))
			_list.Add("dtfShipping",new EvlaRa.DataLib.CTableColumn("dtfShipping","","DateTime",1));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttShipping")) 
			_arraylist.Add("dttShipping");
			
			if(!_column_list.ContainsKey("dttShipping"))
			_column_list.Add("dttShipping","至");
			
			if(!_list.ContainsKey("dttShipping"))
			_list.Add("dttShipping",new EvlaRa.DataLib.CTableColumn("dttShipping","","DateTime",2));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID")) 
			_arraylist.Add("CustID");
			
			if(!_column_list.ContainsKey("CustID"))
			_column_list.Add("CustID","客户");
			
			if(!_list.ContainsKey("CustID"))
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",3));
            // First registration of PayMode, as a VarChar input. It is the only PayMode
            // registration that also adds a _qurycollection entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // The CQueryShowPara is added before the guards run and is not guarded itself. Here
            // the DictPayMode source is passed with position 4, matching the _list entry below.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",4)));
			if(!_arraylist.Contains("PayMode")) 
			_arraylist.Add("PayMode");
			
			if(!_column_list.ContainsKey("PayMode"))
			_column_list.Add("PayMode","付款方式");
			
			if(!_list.ContainsKey("PayMode"))
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",4));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // TransMode, StartPlace and EndPlace repeat the PayMode pattern with sources
            // DictTransMode, DictStartPlace and DictEndPlace, at positions 5, 6 and 7.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5)));
			if(!_arraylist.Contains("TransMode")) 
			_arraylist.Add("TransMode");
			
			if(!_column_list.ContainsKey("TransMode"))
			_column_list.Add("TransMode","运输方式");
			
			if(!_list.ContainsKey("TransMode"))
			_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
			if(!_arraylist.Contains("StartPlace")) 
			_arraylist.Add("StartPlace");
			
			if(!_column_list.ContainsKey("StartPlace"))
			_column_list.Add("StartPlace","起运地");
			
			if(!_list.ContainsKey("StartPlace"))
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
			if(!_arraylist.Contains("EndPlace")) 
			_arraylist.Add("EndPlace");
			
			if(!_column_list.ContainsKey("EndPlace"))
			_column_list.Add("EndPlace","目的地");
			
			if(!_list.ContainsKey("EndPlace"))
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerms",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // The Dict entry for PriceTerms is typed Int, matching its SqlDbType.Int ParaProperty,
            // at position 8.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerms","DictPriceTerm","Int",8)));
			if(!_arraylist.Contains("PriceTerms")) 
			_arraylist.Add("PriceTerms");
			
			if(!_column_list.ContainsKey("PriceTerms"))
			_column_list.Add("PriceTerms","价格术语");
			
			if(!_list.ContainsKey("PriceTerms"))
			_list.Add("PriceTerms",new EvlaRa.DataLib.CTableColumn("PriceTerms","DictPriceTerm","Int",8));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")) 
			_arraylist.Add("GoodsCode");
			
			if(!_column_list.ContainsKey("GoodsCode"))
			_column_list.Add("GoodsCode","商品编码");
			
			if(!_list.ContainsKey("GoodsCode"))
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));
            // Registered as DateTime even though the matching properties hold strings.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB")) 
			_arraylist.Add("CreateTimeB");
			
			if(!_column_list.ContainsKey("CreateTimeB"))
			_column_list.Add("CreateTimeB","制单日期");
			
			if(!_list.ContainsKey("CreateTimeB"))
			_list.Add("CreateTimeB",new EvlaRa.DataLib.CTableColumn("CreateTimeB","","DateTime",10));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE")) 
			_arraylist.Add("CreateTimeE");
			
			if(!_column_list.ContainsKey("CreateTimeE"))
			_column_list.Add("CreateTimeE","至");
			
			if(!_list.ContainsKey("CreateTimeE"))
			_list.Add("CreateTimeE",new EvlaRa.DataLib.CTableColumn("CreateTimeE","","DateTime",11));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")) 
			_arraylist.Add("GoodsCName");
			
			if(!_column_list.ContainsKey("GoodsCName"))
			_column_list.Add("GoodsCName","中文名称");
			
			if(!_list.ContainsKey("GoodsCName"))
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",12));
            // Second registration of PayMode, as a VarChar ReturnValue. The ParaProperty is still
            // added, but the name is already in _arraylist, _column_list and _list, so the guards
            // skip all three.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("PayMode")) 
			_arraylist.Add("PayMode");
			
			if(!_column_list.ContainsKey("PayMode"))
			_column_list.Add("PayMode","付款方式");
			
			// This Add never runs because of the guard: _list keeps the DictPayMode entry at
			// position 4, and position 13 is never stored.
			if(!_list.ContainsKey("PayMode"))
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","","VarChar",13));
            // GoodsNum is the Int result captioned "出运数量" (quantity shipped).
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("GoodsNum")) 
			_arraylist.Add("GoodsNum");
			
			if(!_column_list.ContainsKey("GoodsNum"))
			_column_list.Add("GoodsNum","出运数量");
			
			if(!_list.ContainsKey("GoodsNum"))
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Int",14));
            // Here CarryNum is an Int result captioned "出运次数" (number of shipments). In
            // CPara_stat300110 the same name is a Decimal quantity column.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CarryNum")) 
			_arraylist.Add("CarryNum");
			
			if(!_column_list.ContainsKey("CarryNum"))
			_column_list.Add("CarryNum","出运次数");
			
			if(!_list.ContainsKey("CarryNum"))
			_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Int",15));
            // CarryPercent is a Decimal result whose caption "百分比(%)" marks it as a percentage
            // value.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("CarryPercent")) 
			_arraylist.Add("CarryPercent");
			
			if(!_column_list.ContainsKey("CarryPercent"))
			_column_list.Add("CarryPercent","百分比(%)");
			
			if(!_list.ContainsKey("CarryPercent"))
			_list.Add("CarryPercent",new EvlaRa.DataLib.CTableColumn("CarryPercent","","Decimal",16));
            // MoneyKind is the one ReturnValue entry that also goes into _qurycollection. It uses
            // source DictCurrency, typed Int, at position 17 in both collections.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17)));
			if(!_arraylist.Contains("MoneyKind")) 
			_arraylist.Add("MoneyKind");
			
			if(!_column_list.ContainsKey("MoneyKind"))
			_column_list.Add("MoneyKind","币种");
			
			if(!_list.ContainsKey("MoneyKind"))
			_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17));
            // TotalMoney is captioned "人民币总额" (renminbi total) and FCTotalMoney "总金额" (total
            // amount); both are Decimal, at positions 18 and 19.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney")) 
			_arraylist.Add("TotalMoney");
			
			if(!_column_list.ContainsKey("TotalMoney"))
			_column_list.Add("TotalMoney","人民币总额");
			
			if(!_list.ContainsKey("TotalMoney"))
			_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",18));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney")) 
			_arraylist.Add("FCTotalMoney");
			
			if(!_column_list.ContainsKey("FCTotalMoney"))
			_column_list.Add("FCTotalMoney","总金额");
			
			if(!_list.ContainsKey("FCTotalMoney"))
			_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",19));
		}

		/// <summary>
		/// 创建CPara_stat300111类的实例
		/// </summary>
		/// <returns>CPara_stat300111类的实例</returns>
		public static CPara_stat300111 Instance()
		{
			// Returns a new object on every call, each one built by the private constructor above
			// with its own freshly filled tables.
			return new CPara_stat300111();
		}
	}
}
