/*
 * Defines the parameter set for a report query with the same registration pattern as its sibling
 * parameter class. The private constructor fills the collections inherited from CParaBase, and
 * outside code can only get an object through Instance. Each of the thirteen Input parameters has
 * a public string or int property holding its filter value, and the eight ReturnValue parameters
 * are registered only. Seven entries are backed by a named dictionary: they add a CQueryShowPara
 * to _qurycollection in addition to the usual ordered name, display label and CTableColumn. No
 * name is registered twice here, so the duplicate guards never skip anything.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{  	
	///<summary> 
	///查出口结汇情况表
	///</summary>
	public class CPara_stat310204:CParaBase
	{
        string _OpCode = "";
        /// <summary>
        /// 业务员
        /// </summary>
        public string OpCode
        {
            get{ return _OpCode;}
            set{_OpCode=value;}
        }

        /// <summary>
        /// The customer filter is an int that defaults to 0 and matches its Input registration as
        /// SqlDbType.Int. The class sets no sentinel, so any meaning of 0 is left to the code that
        /// reads it.
        /// </summary>
        int _CustID;
        /// <summary>
        /// 客户
        /// </summary>
        public int CustID
        {
            get{ return _CustID;}
            set{_CustID=value;}
        }

        /// <summary>
        /// SettleMode holds raw text, but its registration below ties it to DictPayMode. A value
        /// set here is stored without being checked against that dictionary.
        /// </summary>
        string _SettleMode = "";
        /// <summary>
        /// 结汇方式
        /// </summary>
        public string SettleMode
        {
            get{ return _SettleMode;}
            set{_SettleMode=value;}
        }

        string _TransMode = "";
        /// <summary>
        /// 运输方式
        /// </summary>
        public string TransMode
        {
            get{ return _TransMode;}
            set{_TransMode=value;}
        }

        /// <summary>
        /// The invoice date bounds default to the text 1999-1-1 and are registered as
        /// SqlDbType.DateTime. The setters neither parse them nor compare From with To, so
        /// malformed or reversed ranges pass through unchanged.
        /// </summary>
        string _dtfInvoice = "1999-1-1";
        /// <summary>
        /// 发票日期
        /// </summary>
        public string dtfInvoice
        {
            get{ return _dtfInvoice;}
            set{_dtfInvoice=value;}
        }

        string _dttInvoice = "1999-1-1";
        /// <summary>
        /// 至
        /// </summary>
        public string dttInvoice
        {
            get{ return _dttInvoice;}
            set{_dttInvoice=value;}
        }

        string _StartPlace = "";
        /// <summary>
        /// 起运地
        /// </summary>
        public string StartPlace
        {
            get{ return _StartPlace;}
            set{_StartPlace=value;}
        }

        string _EndPlace = "";
        /// <summary>
        /// 目的地
        /// </summary>
        public string EndPlace
        {
            get{ return _EndPlace;}
            set{_EndPlace=value;}
        }

        string _PriceTerm = "";
        /// <summary>
        /// 价格术语
        /// </summary>
        public string PriceTerm
        {
            get{ return _PriceTerm;}
            set{_PriceTerm=value;}
        }

        /// <summary>
        /// The creation-time bounds follow the same rule as the invoice dates: text that defaults
        /// to 1999-1-1, registered as DateTime, with no parsing or ordering check in this class.
        /// </summary>
        string _CreateTimeB = "1999-1-1";
        /// <summary>
        /// 制单日期
        /// </summary>
        public string CreateTimeB
        {
            get{ return _CreateTimeB;}
            set{_CreateTimeB=value;}
        }

        string _CreateTimeE = "1999-1-1";
        /// <summary>
        /// 至
        /// </summary>
        public string CreateTimeE
        {
            get{ return _CreateTimeE;}
            set{_CreateTimeE=value;}
        }

        string _GoodsCode = "";
        /// <summary>
        /// 产品编码
        /// </summary>
        public string GoodsCode
        {
            get{ return _GoodsCode;}
            set{_GoodsCode=value;}
        }

        string _GoodsCName = "";
        /// <summary>
        /// 中文名称
        /// </summary>
        public string GoodsCName
        {
            get{ return _GoodsCName;}
            set{_GoodsCName=value;}
        }

				///<summary>
				/// 初始化
				///</summary>
				private CPara_stat310204()
				{
					// The shared collections come from their own Instance factories, and the three
					// lookup structures are created fresh. Their Contains guards therefore only
					// matter if a later edit registers a name twice inside this constructor.
					_propertycollection = ParaPropertyCollection.Instance();
					_qurycollection = CQueryParaCollection.Instance();
					_list = new System.Collections.Hashtable();
					_column_list = new System.Collections.Hashtable();	
					 _arraylist = new System.Collections.ArrayList();
					
				
					// Each block registers in a fixed order. First the unguarded ParaProperty add,
					// then the name appended to _arraylist, the label added to _column_list and
					// the CTableColumn added to _list, each only when the name is absent.
					_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
					if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "业务员");
					if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
					
				
					_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
					if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "客户");
					if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));
					
				
					_propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.Input,SqlDbType.VarChar));
					// The same name, dictionary, type and number are written twice, once inside
					// CQueryShowPara and once in the _list column two lines down. Editing one copy
					// without the other lets the two registrations disagree.
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)));
					if (!_arraylist.Contains("SettleMode")) _arraylist.Add("SettleMode");
					if (!_column_list.ContainsKey("SettleMode")) _column_list.Add("SettleMode", "结汇方式");
					if (!_list.ContainsKey("SettleMode")) _list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));
					
				
					_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
					if (!_arraylist.Contains("TransMode")) _arraylist.Add("TransMode");
					if (!_column_list.ContainsKey("TransMode")) _column_list.Add("TransMode", "运输方式");
					if (!_list.ContainsKey("TransMode")) _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
					
				
					// Both invoice bounds are registered as SqlDbType.DateTime, while their
					// properties are strings. The conversion between the two is not done in this
					// class.
					_propertycollection.Add(new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("dtfInvoice")) _arraylist.Add("dtfInvoice");
					if (!_column_list.ContainsKey("dtfInvoice")) _column_list.Add("dtfInvoice", "发票日期");
					if (!_list.ContainsKey("dtfInvoice")) _list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));
					
				
					_propertycollection.Add(new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("dttInvoice")) _arraylist.Add("dttInvoice");
					if (!_column_list.ContainsKey("dttInvoice")) _column_list.Add("dttInvoice", "至");
					if (!_list.ContainsKey("dttInvoice")) _list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));
					
				
					_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
					if (!_arraylist.Contains("StartPlace")) _arraylist.Add("StartPlace");
					if (!_column_list.ContainsKey("StartPlace")) _column_list.Add("StartPlace", "起运地");
					if (!_list.ContainsKey("StartPlace")) _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
					
				
					_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
					if (!_arraylist.Contains("EndPlace")) _arraylist.Add("EndPlace");
					if (!_column_list.ContainsKey("EndPlace")) _column_list.Add("EndPlace", "目的地");
					if (!_list.ContainsKey("EndPlace")) _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
					
				
					_propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));
					if (!_arraylist.Contains("PriceTerm")) _arraylist.Add("PriceTerm");
					if (!_column_list.ContainsKey("PriceTerm")) _column_list.Add("PriceTerm", "价格术语");
					if (!_list.ContainsKey("PriceTerm")) _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
					
				
					_propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("CreateTimeB")) _arraylist.Add("CreateTimeB");
					if (!_column_list.ContainsKey("CreateTimeB")) _column_list.Add("CreateTimeB", "制单日期");
					if (!_list.ContainsKey("CreateTimeB")) _list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
					
				
					_propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("CreateTimeE")) _arraylist.Add("CreateTimeE");
					if (!_column_list.ContainsKey("CreateTimeE")) _column_list.Add("CreateTimeE", "至");
					if (!_list.ContainsKey("CreateTimeE")) _list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
					
				
					_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
					if (!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode", "产品编码");
					if (!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
					
				
					_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");
					if (!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName", "中文名称");
					if (!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
					
				
					// CustOpCode is a ReturnValue backed by DictUser, separate from the OpCode
					// input above. Because the names differ, all of its guarded adds succeed and
					// it gets its own position, label and column.
					_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",13)));
					if (!_arraylist.Contains("CustOpCode")) _arraylist.Add("CustOpCode");
					if (!_column_list.ContainsKey("CustOpCode")) _column_list.Add("CustOpCode", "业务员");
					if (!_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",13));
					
				
					// From here on, every entry is a ReturnValue with no public property. Such
					// entries exist only in the collections, so a value for them cannot be set
					// through this class.
					_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("GoodsNum")) _arraylist.Add("GoodsNum");
					if (!_column_list.ContainsKey("GoodsNum")) _column_list.Add("GoodsNum", "结汇数量");
					if (!_list.ContainsKey("GoodsNum")) _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));
					
				
					_propertycollection.Add(new ParaProperty("SettleNum",ParameterDirection.ReturnValue,SqlDbType.Int));
					if (!_arraylist.Contains("SettleNum")) _arraylist.Add("SettleNum");
					if (!_column_list.ContainsKey("SettleNum")) _column_list.Add("SettleNum", "结汇次数");
					if (!_list.ContainsKey("SettleNum")) _list.Add("SettleNum",new CTableColumn("SettleNum","","Int",15));
					
				
					_propertycollection.Add(new ParaProperty("SettlePercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("SettlePercent")) _arraylist.Add("SettlePercent");
					if (!_column_list.ContainsKey("SettlePercent")) _column_list.Add("SettlePercent", "金额比例(%)");
					if (!_list.ContainsKey("SettlePercent")) _list.Add("SettlePercent",new CTableColumn("SettlePercent","","Decimal",16));
					
				
					// MoneyKind carries DictCurrency here with the number 17. The sibling class
					// registers the same dictionary with 10, so each class keeps its own
					// numbering.
					_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17)));
					if (!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
					if (!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind", "币种");
					if (!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));
					
				
					_propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("TotalMoney")) _arraylist.Add("TotalMoney");
					if (!_column_list.ContainsKey("TotalMoney")) _column_list.Add("TotalMoney", "人民币总额");
					if (!_list.ContainsKey("TotalMoney")) _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",18));
					
				
					_propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("FCTotalMoney")) _arraylist.Add("FCTotalMoney");
					if (!_column_list.ContainsKey("FCTotalMoney")) _column_list.Add("FCTotalMoney", "总金额");
					if (!_list.ContainsKey("FCTotalMoney")) _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",19));
					
				
					_propertycollection.Add(new ParaProperty("FTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("FTotalMoney")) _arraylist.Add("FTotalMoney");
					if (!_column_list.ContainsKey("FTotalMoney")) _column_list.Add("FTotalMoney", "美元总金额");
					// The trailing integers in this constructor run from 0 to 20, each used once
					// in registration order. New entries should keep that sequence unless the
					// reader of the number expects otherwise.
					if (!_list.ContainsKey("FTotalMoney")) _list.Add("FTotalMoney",new CTableColumn("FTotalMoney","","Decimal",20));
					
				
				} 
				///<summary>
				/// 获取实例
				///</summary>
				public static CPara_stat310204 Instance()
				{
					// Each call builds a new object and reruns every registration, so property
					// values set on one instance do not carry over to the next.
					return new CPara_stat310204();
				}
	}

}
