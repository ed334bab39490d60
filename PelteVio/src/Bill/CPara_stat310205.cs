/*
 * Describes the filters and result columns of a second statistics query, using the same
 * registration pattern as CPara_stat310112. Each name goes into the parameter collection, an
 * ordered list, a caption table and a column table. Thirteen Input filters, each mirrored by a
 * property, take positions 0 to 12, and ten ReturnValue result columns follow. Six entries carry a
 * dictionary name and are also added to the query collection. CustID is registered twice, once as
 * a filter and once as a result column, and the duplicate checks decide which of its entries are
 * kept.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Filter values sit in fields of this class; every registration structure is inherited and is
	/// filled by the constructor.
	/// </summary>
	public class CPara_stat310205:CParaBase
	{
		private string _OpCode ="";
		/// <summary>
		/// CustID is the only numeric filter field, with an int default of 0, unlike the string
		/// defaults of the other filters.
		/// </summary>
		private int _CustID =0;
		private string _SettleMode ="";
		private string _TransMode ="";
		/// <summary>
		/// Invoice and creation-date bounds are held as text with a fixed default, although their
		/// parameters are registered as DateTime.
		/// </summary>
		private string _dtfInvoice ="1999-1-1";
		private string _dttInvoice ="1999-1-1";
		private string _StartPlace ="";
		private string _EndPlace ="";
		private string _PriceTerm ="";
		private string _CreateTimeB ="1999-1-1";
		private string _CreateTimeE ="1999-1-1";
		private string _GoodsCode ="";
		private string _GoodsCName ="";
		/// <summary>
		/// Plain get/set pairs with no validation; each property name matches an Input parameter
		/// registered below.
		/// </summary>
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


		public string SettleMode
		{
			get
			{
				return _SettleMode;
			}
			set
			{
				_SettleMode = value;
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


		public string dtfInvoice
		{
			get
			{
				return _dtfInvoice;
			}
			set
			{
				_dtfInvoice = value;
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
				_dttInvoice = value;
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
		/// Private, so objects come only from Instance; all registration happens here, and nothing
		/// in this class adds to the collections after construction.
		/// </summary>
		private CPara_stat310205()
		{
			
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// The Hashtables and the list are fresh for each object, so the Contains checks only
			// detect names added earlier in this constructor, which decides what happens to the
			// second CustID.
			_list = new Hashtable();
			_column_list=new Hashtable();
			// This list keeps the registration order, which the Hashtables do not.
			_arraylist= new ArrayList();
				
				
			// Each block adds the ParaProperty, then appends to the ordered list, stores the
			// caption, and stores a CTableColumn whose last argument is the position.
			_propertycollection.Add(new ParaProperty("OpCode",		ParameterDirection.Input,	SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
			_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
			_column_list.Add("OpCode","业务员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			}
						
			// First CustID registration: Input, Int, position 1, with the filter caption stored
			// under the key CustID.
			_propertycollection.Add(new ParaProperty("CustID",		ParameterDirection.Input,	SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
			_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
			_column_list.Add("CustID","客户");
			}
			if(!_list.ContainsKey("CustID"))
			{
			_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			}
						
			_propertycollection.Add(new ParaProperty("SettleMode",		ParameterDirection.Input,	SqlDbType.VarChar));
			// An entry with a lookup dictionary is also added to the query collection, as a
			// CQueryShowPara built from a CTableColumn with the same values as the one stored in
			// _list; the two must be kept in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode", "DictPayMode", "VarChar", 2)));
			if(!_arraylist.Contains("SettleMode"))
			{
			_arraylist.Add("SettleMode");
			}
			if(!_column_list.ContainsKey("SettleMode"))
			{
			_column_list.Add("SettleMode","结汇方式");
			}
			if(!_list.ContainsKey("SettleMode"))
			{
			_list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));
			}
						
			_propertycollection.Add(new ParaProperty("TransMode",		ParameterDirection.Input,	SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode", "DictTransMode", "VarChar", 3)));
			if(!_arraylist.Contains("TransMode"))
			{
			_arraylist.Add("TransMode");
			}
			if(!_column_list.ContainsKey("TransMode"))
			{
			_column_list.Add("TransMode","运输方式");
			}
			if(!_list.ContainsKey("TransMode"))
			{
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
			}
						
			// dtfInvoice and dttInvoice form an invoice date range at positions 4 and 5; the upper
			// bound uses the same short caption as CreateTimeE.
			_propertycollection.Add(new ParaProperty("dtfInvoice",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfInvoice"))
			{
			_arraylist.Add("dtfInvoice");
			}
			if(!_column_list.ContainsKey("dtfInvoice"))
			{
			_column_list.Add("dtfInvoice","发票日期");
			}
			if(!_list.ContainsKey("dtfInvoice"))
			{
			_list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));
			}
						
			_propertycollection.Add(new ParaProperty("dttInvoice",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("dttInvoice"))
			{
			_arraylist.Add("dttInvoice");
			}
			if(!_column_list.ContainsKey("dttInvoice"))
			{
			_column_list.Add("dttInvoice","至");
			}
			if(!_list.ContainsKey("dttInvoice"))
			{
			_list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));
			}
						
			// StartPlace, EndPlace and PriceTerm each take their own dictionary and, like
			// SettleMode and TransMode, also appear in the query collection.
			_propertycollection.Add(new ParaProperty("StartPlace",		ParameterDirection.Input,	SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6)));
			if(!_arraylist.Contains("StartPlace"))
			{
			_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
			_column_list.Add("StartPlace","起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			}
						
			_propertycollection.Add(new ParaProperty("EndPlace",		ParameterDirection.Input,	SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
			if(!_arraylist.Contains("EndPlace"))
			{
			_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
			_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			}
						
			_propertycollection.Add(new ParaProperty("PriceTerm",		ParameterDirection.Input,	SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8)));
			if(!_arraylist.Contains("PriceTerm"))
			{
			_arraylist.Add("PriceTerm");
			}
			if(!_column_list.ContainsKey("PriceTerm"))
			{
			_column_list.Add("PriceTerm","价格术语");
			}
			if(!_list.ContainsKey("PriceTerm"))
			{
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			}
						
			_propertycollection.Add(new ParaProperty("CreateTimeB",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB"))
			{
			_arraylist.Add("CreateTimeB");
			}
			if(!_column_list.ContainsKey("CreateTimeB"))
			{
			_column_list.Add("CreateTimeB","制单日期");
			}
			if(!_list.ContainsKey("CreateTimeB"))
			{
			_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
			}
						
			_propertycollection.Add(new ParaProperty("CreateTimeE",		ParameterDirection.Input,	SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE"))
			{
			_arraylist.Add("CreateTimeE");
			}
			if(!_column_list.ContainsKey("CreateTimeE"))
			{
			_column_list.Add("CreateTimeE","至");
			}
			if(!_list.ContainsKey("CreateTimeE"))
			{
			_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
			}
						
			// GoodsCode and GoodsCName are plain VarChar filters with no dictionary, and they end
			// the Input section at position 12.
			_propertycollection.Add(new ParaProperty("GoodsCode",		ParameterDirection.Input,	SqlDbType.VarChar));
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
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
			}
						
			_propertycollection.Add(new ParaProperty("GoodsCName",		ParameterDirection.Input,	SqlDbType.VarChar));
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
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			}
						
			// Second CustID registration, as a ReturnValue. The ParaProperty is added without a
			// guard, but the name is already in the ordered list and in both Hashtables, so all
			// three checks skip. The list keeps one CustID, the caption stays the filter caption,
			// and the stored column stays at position 1 with type Int, so no CTableColumn with
			// position 13 is created.
			_propertycollection.Add(new ParaProperty("CustID",		ParameterDirection.ReturnValue,	SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
			_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
			_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
			_list.Add("CustID",new CTableColumn("CustID","","Int",13));
			}
						
			// The result columns continue from position 14; with CustID's result entries skipped,
			// the ordered list holds 22 names even though 23 ParaProperty objects are added.
			_propertycollection.Add(new ParaProperty("CustNo",		ParameterDirection.ReturnValue,	SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
			_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
			_column_list.Add("CustNo","客户编号");
			}
			if(!_list.ContainsKey("CustNo"))
			{
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",14));
			}
						
			_propertycollection.Add(new ParaProperty("CustName",		ParameterDirection.ReturnValue,	SqlDbType.VarChar));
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
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",15));
			}
						
			_propertycollection.Add(new ParaProperty("GoodsNum",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
			_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
			_column_list.Add("GoodsNum","结汇数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
			}
						
			// SettleNum is Int while the amounts around it are Decimal; the SqlDbType and the type
			// string given to CTableColumn are set separately for each entry and must agree.
			_propertycollection.Add(new ParaProperty("SettleNum",		ParameterDirection.ReturnValue,	SqlDbType.Int));
			if(!_arraylist.Contains("SettleNum"))
			{
			_arraylist.Add("SettleNum");
			}
			if(!_column_list.ContainsKey("SettleNum"))
			{
			_column_list.Add("SettleNum","结汇次数");
			}
			if(!_list.ContainsKey("SettleNum"))
			{
			_list.Add("SettleNum",new CTableColumn("SettleNum","","Int",17));
			}
						
			_propertycollection.Add(new ParaProperty("SettlePercent",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("SettlePercent"))
			{
			_arraylist.Add("SettlePercent");
			}
			if(!_column_list.ContainsKey("SettlePercent"))
			{
			_column_list.Add("SettlePercent","金额比例(%)");
			}
			if(!_list.ContainsKey("SettlePercent"))
			{
			_list.Add("SettlePercent",new CTableColumn("SettlePercent","","Decimal",18));
			}
						
			// MoneyKind is the only result column with a dictionary, so it is the only ReturnValue
			// entry also placed in the query collection, at position 19.
			_propertycollection.Add(new ParaProperty("MoneyKind",		ParameterDirection.ReturnValue,	SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 19)));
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
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",19));
			}
						
			// TotalMoney, FCTotalMoney and FTotalMoney are the last three Decimal totals, ending
			// the sequence at position 22.
			_propertycollection.Add(new ParaProperty("TotalMoney",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney"))
			{
			_arraylist.Add("TotalMoney");
			}
			if(!_column_list.ContainsKey("TotalMoney"))
			{
			_column_list.Add("TotalMoney","人民币总额");
			}
			if(!_list.ContainsKey("TotalMoney"))
			{
			_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",20));
			}
						
			_propertycollection.Add(new ParaProperty("FCTotalMoney",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney"))
			{
			_arraylist.Add("FCTotalMoney");
			}
			if(!_column_list.ContainsKey("FCTotalMoney"))
			{
			_column_list.Add("FCTotalMoney","总金额");
			}
			if(!_list.ContainsKey("FCTotalMoney"))
			{
			_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",21));
			}
						
			_propertycollection.Add(new ParaProperty("FTotalMoney",		ParameterDirection.ReturnValue,	SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalMoney"))
			{
			_arraylist.Add("FTotalMoney");
			}
			if(!_column_list.ContainsKey("FTotalMoney"))
			{
			_column_list.Add("FTotalMoney","美元总额");
			}
			if(!_list.ContainsKey("FTotalMoney"))
			{
			_list.Add("FTotalMoney",new CTableColumn("FTotalMoney","","Decimal",22));
			}
						

		
			

		}


		/// <summary>
		/// Each call builds a new object, so callers never share filter values or the Hashtables
		/// and list built by the constructor.
		/// </summary>
		public static CPara_stat310205 Instance()
		{
			return new CPara_stat310205();
		}

	}
}
