/*
 * Builds the parameter description for a statistics query. It has thirteen input filters as
 * properties, including a shipping-date range and a creation-date range. It also has seven return
 * columns with no property, covering counts, a percentage, a currency and two money totals.
 * Instance is the only way to create an object, and it runs the private constructor each time.
 * That constructor fills the inherited collections in one fixed order. Every name is added as a
 * ParaProperty, to the ordered name list, to the name-to-text table, and to the
 * name-to-CTableColumn table. Seven dictionary-backed names are also added to the query
 * collection.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Carry
{
	/// <summary>
	/// The collections filled below are not declared in this class and come from CParaBase.
	/// </summary>
	public class CPara_stat300101 : CParaBase
	{
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
				
			}
		}
		/// <summary>
		/// dtfShipping and dttShipping are the two ends of one date range. Like CreateTimeB and
		/// CreateTimeE, they are held as strings and registered with SqlDbType.DateTime.
		/// </summary>
		public string dtfShipping
		{
			get
			{
				return _dtfShipping;
			}
			set
			{
				_dtfShipping = value;
				
			}
		}
		public string dttShipping
		{
			get
			{
				return _dttShipping;
			}
			set
			{
				_dttShipping = value;
				
			}
		}
		/// <summary>
		/// CustID is the only int-typed filter property. An unset value reads as 0.
		/// </summary>
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
				
			}
		}
		public string PayMode
		{
			get
			{
				return _PayMode;
			}
			set
			{
				_PayMode = value;
				
			}
		}
		public string TransMode
		{
			get
			{
				return _TransMode;
			}
			set
			{
				_TransMode = value;
				
			}
		}
		public string StartPlace
		{
			get
			{
				return _StartPlace;
			}
			set
			{
				_StartPlace = value;
				
			}
		}
		public string EndPlace
		{
			get
			{
				return _EndPlace;
			}
			set
			{
				_EndPlace = value;
				
			}
		}
		public string PriceTerm
		{
			get
			{
				return _PriceTerm;
			}
			set
			{
				_PriceTerm = value;
				
			}
		}
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;
			}
			set
			{
				_GoodsCode = value;
				
			}
		}
		public string CreateTimeB
		{
			get
			{
				return _CreateTimeB;
			}
			set
			{
				_CreateTimeB = value;
				
			}
		}
		public string CreateTimeE
		{
			get
			{
				return _CreateTimeE;
			}
			set
			{
				_CreateTimeE = value;
				
			}
		}
		public string GoodsCName
		{
			get
			{
				return _GoodsCName;
			}
			set
			{
				_GoodsCName = value;
				
			}
		}
		
		
		
		/// <summary>
		/// String filters start as "" rather than null.
		/// </summary>
		private string _OpCode = "";
		/// <summary>
		/// Every date bound, including CreateTimeB and CreateTimeE further down, starts as the text
		/// "1999-1-1".
		/// </summary>
		private string _dtfShipping = "1999-1-1";
		private string _dttShipping = "1999-1-1";
		private int _CustID;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		private string _GoodsCName = "";
		
		/// <summary>
		/// Collections are created before any Add call, because each block below depends on them.
		/// _list, _column_list and _arraylist start empty here, so their final order and content
		/// come only from the blocks that follow.
		/// </summary>
		private CPara_stat300101()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new  System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new  System.Collections.ArrayList();
			
			// Every name follows the same registration steps, and the block order sets the order
			// in _arraylist. The last CTableColumn argument is default(int), which is 0, for
			// OpCode. The later entries run from 1 to 19 in the order they are added; for example
			// dtfShipping is 1, CustID is 3 and FCTotalMoney is 19.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// Hashtable.Add throws ArgumentException on a repeated key. Guards like this one skip
			// a duplicate name instead, so each name appears once in the list and in both tables.
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",default(int)));
			}
			// dtfShipping opens the shipping-date range and dttShipping closes it. The closing
			// entry's text is "至", the same text used for CreateTimeE.
			_propertycollection.Add(new ParaProperty("dtfShipping",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfShipping"))
			{
				_arraylist.Add("dtfShipping");
			}
			if (!_column_list.ContainsKey("dtfShipping"))
			{
				_column_list.Add("dtfShipping","信用证装期");
			}
			if (!_list.ContainsKey("dtfShipping"))
			{
				_list.Add("dtfShipping",new CTableColumn("dtfShipping","","DateTime",1));
			}
			_propertycollection.Add(new ParaProperty("dttShipping",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dttShipping"))
			{
				_arraylist.Add("dttShipping");
			}
			if (!_column_list.ContainsKey("dttShipping"))
			{
				_column_list.Add("dttShipping","至");
			}
			if (!_list.ContainsKey("dttShipping"))
			{
				_list.Add("dttShipping",new CTableColumn("dttShipping","","DateTime",2));
			}
			// CustID is registered as SqlDbType.Int with number 3, after the two shipping dates.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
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
			_propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));
			// Dictionary-backed names get a CQueryShowPara in the query collection, built from its
			// own CTableColumn, here "DictPayMode" with number 4. The _list entry repeats those
			// values in a separate object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",4)));
			if (!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode"))
			{
				_column_list.Add("PayMode","付款方式");
			}
			if (!_list.ContainsKey("PayMode"))
			{
				_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",5)));
			if (!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
			if (!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
			if (!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if (!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
			if (!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if (!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));
			if (!_arraylist.Contains("PriceTerm"))
			{
				_arraylist.Add("PriceTerm");
			}
			if (!_column_list.ContainsKey("PriceTerm"))
			{
				_column_list.Add("PriceTerm","价格术语");
			}
			if (!_list.ContainsKey("PriceTerm"))
			{
				_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			}
			// GoodsCode has no dictionary name and no query entry. It takes number 9.
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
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
			// The creation-date range takes numbers 10 and 11. GoodsCName follows it as 12, so
			// _arraylist lists GoodsCName after both dates.
			_propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if (!_column_list.ContainsKey("CreateTimeB"))
			{
				_column_list.Add("CreateTimeB","制单日期");
			}
			if (!_list.ContainsKey("CreateTimeB"))
			{
				_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if (!_column_list.ContainsKey("CreateTimeE"))
			{
				_column_list.Add("CreateTimeE","至");
			}
			if (!_list.ContainsKey("CreateTimeE"))
			{
				_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",11));
			}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName"))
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
			// Return columns start here, with ParameterDirection.ReturnValue and no property in
			// this class. CustOpCode is one of only two return columns also added to the query
			// collection, using "DictUser" with number 13 in both its query entry and its _list
			// entry.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",13)));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",13));
			}
			// GoodsNum is registered as Int, both as SqlDbType.Int and as the "Int" type string of
			// its column.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("GoodsNum"))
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
			_propertycollection.Add(new ParaProperty("CarryNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum"))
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
			// CarryPercent is Decimal with number 16. Its text in _column_list ends with "(%)".
			_propertycollection.Add(new ParaProperty("CarryPercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("CarryPercent"))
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
			// MoneyKind is the only Int-typed column with a dictionary, "DictCurrency". It goes
			// into both the query collection and _list with number 17.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17)));
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));
			}
			// TotalMoney and FCTotalMoney are Decimal return columns with numbers 18 and 19. They
			// are the last names added, so they end _arraylist.
			_propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney"))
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
			_propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("FCTotalMoney"))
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
		/// Each call builds a new object whose collections are freshly filled by the constructor.
		/// Callers never share property values or table contents through this method.
		/// </summary>
		public static CPara_stat300101 Instance()
		{
			return new CPara_stat300101();
		}
	}
}
