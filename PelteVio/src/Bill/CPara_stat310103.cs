/*
 * Defines a report query as a set of named SQL parameters, built the same way a sibling parameter
 * class is. A private constructor registers each parameter in collections inherited from
 * CParaBase, and outside code can only get an object through the static Instance method. Each
 * registration records the parameter's direction and SqlDbType, appends its name to an ordered
 * list, maps the name to a display label, and stores a CTableColumn under that name. One entry
 * also adds a CQueryShowPara that carries a dictionary name. The six public properties hold filter
 * values for the six Input parameters, while the twelve ReturnValue entries have no matching
 * property.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{  	
	///<summary> 
	///查开证情况按客户统计表
	///</summary>
	public class CPara_stat310103:CParaBase
	{
        string _CustOpCode = "";
        /// <summary>
        /// 业务员
        /// </summary>
        public string CustOpCode
        {
            get{ return _CustOpCode;}
            set{_CustOpCode=value;}
        }

        /// <summary>
        /// The range bounds default to the text 1999-1-1 and stay strings here, though
        /// ShippingDateF, ShippingDateT, ETDFrom and ETDTo are registered below as
        /// SqlDbType.DateTime. This class does no parsing or ordering check, so a From value later
        /// than its To value is accepted as is.
        /// </summary>
        string _ShippingDateF = "1999-1-1";
        /// <summary>
        /// 信用证装期
        /// </summary>
        public string ShippingDateF
        {
            get{ return _ShippingDateF;}
            set{_ShippingDateF=value;}
        }

        string _ShippingDateT = "1999-1-1";
        /// <summary>
        /// 至
        /// </summary>
        public string ShippingDateT
        {
            get{ return _ShippingDateT;}
            set{_ShippingDateT=value;}
        }

        /// <summary>
        /// CustName is an int that defaults to 0, matching its Input registration as SqlDbType.Int.
        /// A second CustName, registered later as a VarChar ReturnValue, reuses the same name.
        /// </summary>
        int _CustName;
        /// <summary>
        /// 客户名称
        /// </summary>
        public int CustName
        {
            get{ return _CustName;}
            set{_CustName=value;}
        }

        string _ETDFrom = "1999-1-1";
        /// <summary>
        /// 开船日期
        /// </summary>
        public string ETDFrom
        {
            get{ return _ETDFrom;}
            set{_ETDFrom=value;}
        }

        string _ETDTo = "1999-1-1";
        /// <summary>
        /// 至
        /// </summary>
        public string ETDTo
        {
            get{ return _ETDTo;}
            set{_ETDTo=value;}
        }

				///<summary>
				/// 初始化
				///</summary>
				private CPara_stat310103()
				{
					// The two shared collections come from their own Instance factories. The three
					// lookup structures below are created new on every construction, so their
					// Contains guards can only trip on a name that is repeated inside this
					// constructor.
					_propertycollection = ParaPropertyCollection.Instance();
					_qurycollection = CQueryParaCollection.Instance();
					_list = new System.Collections.Hashtable();
					_column_list = new System.Collections.Hashtable();	
					 _arraylist = new System.Collections.ArrayList();
					
				
					// Every block follows the same order. The ParaProperty add is unguarded. Then
					// the name is appended to _arraylist, the label is added to _column_list and
					// the CTableColumn to _list, each only if the name is not already there.
					_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("CustOpCode")) _arraylist.Add("CustOpCode");
					if (!_column_list.ContainsKey("CustOpCode")) _column_list.Add("CustOpCode", "业务员");
					if (!_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",0));
					
				
					_propertycollection.Add(new ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("ShippingDateF")) _arraylist.Add("ShippingDateF");
					if (!_column_list.ContainsKey("ShippingDateF")) _column_list.Add("ShippingDateF", "信用证装期");
					if (!_list.ContainsKey("ShippingDateF")) _list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
					
				
					_propertycollection.Add(new ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("ShippingDateT")) _arraylist.Add("ShippingDateT");
					if (!_column_list.ContainsKey("ShippingDateT")) _column_list.Add("ShippingDateT", "至");
					if (!_list.ContainsKey("ShippingDateT")) _list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
					
				
					_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("CustName")) _arraylist.Add("CustName");
					if (!_column_list.ContainsKey("CustName")) _column_list.Add("CustName", "客户名称");
					if (!_list.ContainsKey("CustName")) _list.Add("CustName",new CTableColumn("CustName","","Int",3));
					
				
					_propertycollection.Add(new ParaProperty("ETDFrom",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("ETDFrom")) _arraylist.Add("ETDFrom");
					if (!_column_list.ContainsKey("ETDFrom")) _column_list.Add("ETDFrom", "开船日期");
					if (!_list.ContainsKey("ETDFrom")) _list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",6));
					
				
					_propertycollection.Add(new ParaProperty("ETDTo",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("ETDTo")) _arraylist.Add("ETDTo");
					if (!_column_list.ContainsKey("ETDTo")) _column_list.Add("ETDTo", "至");
					if (!_list.ContainsKey("ETDTo")) _list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",7));
					
				
					_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
					if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
					if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "客户ID");
					if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",8));
					
				
					_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
					if (!_arraylist.Contains("CustNo")) _arraylist.Add("CustNo");
					if (!_column_list.ContainsKey("CustNo")) _column_list.Add("CustNo", "客户编号");
					if (!_list.ContainsKey("CustNo")) _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",9));
					
				
					// CustName is already registered above as an Int input, so all three guarded
					// adds here are skipped. _arraylist keeps its earlier position, _column_list
					// keeps its label, and _list keeps the Int column with value 3. The unguarded
					// ParaProperty add still records a VarChar ReturnValue under the same name.
					_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
					if (!_arraylist.Contains("CustName")) _arraylist.Add("CustName");
					if (!_column_list.ContainsKey("CustName")) _column_list.Add("CustName", "客户名称");
					if (!_list.ContainsKey("CustName")) _list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
					
				
					_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
					// MoneyKind is the only entry in this class that also goes into
					// _qurycollection. There it is wrapped by CQueryShowPara around a CTableColumn
					// naming DictCurrency, a separate object from the equal column stored in _list
					// two lines below.
					this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",10)));
					if (!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
					if (!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind", "币种");
					if (!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",10));
					
				
					_propertycollection.Add(new ParaProperty("TQty",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("TQty")) _arraylist.Add("TQty");
					if (!_column_list.ContainsKey("TQty")) _column_list.Add("TQty", "总数量");
					if (!_list.ContainsKey("TQty")) _list.Add("TQty",new CTableColumn("TQty","","Decimal",11));
					
				
					_propertycollection.Add(new ParaProperty("MoneyRate",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("MoneyRate")) _arraylist.Add("MoneyRate");
					if (!_column_list.ContainsKey("MoneyRate")) _column_list.Add("MoneyRate", "金额比例(%)");
					// The trailing integers repeat. MoneyKind shares 10 with the skipped CustName
					// column, TQty and MoneyRate both use 11, and SumMoney and SumMoneyRMB both
					// use 13, while 4, 5 and 12 are never used. That value therefore cannot tell
					// these pairs apart.
					if (!_list.ContainsKey("MoneyRate")) _list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",11));
					
				
					_propertycollection.Add(new ParaProperty("SumMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("SumMoney")) _arraylist.Add("SumMoney");
					if (!_column_list.ContainsKey("SumMoney")) _column_list.Add("SumMoney", "报关金额");
					if (!_list.ContainsKey("SumMoney")) _list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",13));
					
				
					_propertycollection.Add(new ParaProperty("SumMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("SumMoneyRMB")) _arraylist.Add("SumMoneyRMB");
					if (!_column_list.ContainsKey("SumMoneyRMB")) _column_list.Add("SumMoneyRMB", "人民币金额");
					if (!_list.ContainsKey("SumMoneyRMB")) _list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",13));
					
				
					_propertycollection.Add(new ParaProperty("SumMoneyUSD",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("SumMoneyUSD")) _arraylist.Add("SumMoneyUSD");
					if (!_column_list.ContainsKey("SumMoneyUSD")) _column_list.Add("SumMoneyUSD", "美元金额");
					if (!_list.ContainsKey("SumMoneyUSD")) _list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",14));
					
				
					_propertycollection.Add(new ParaProperty("FOBMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("FOBMoney")) _arraylist.Add("FOBMoney");
					if (!_column_list.ContainsKey("FOBMoney")) _column_list.Add("FOBMoney", "FOB金额");
					if (!_list.ContainsKey("FOBMoney")) _list.Add("FOBMoney",new CTableColumn("FOBMoney","","Decimal",15));
					
				
					_propertycollection.Add(new ParaProperty("FOBRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("FOBRMB")) _arraylist.Add("FOBRMB");
					if (!_column_list.ContainsKey("FOBRMB")) _column_list.Add("FOBRMB", "人民币FOB金额");
					if (!_list.ContainsKey("FOBRMB")) _list.Add("FOBRMB",new CTableColumn("FOBRMB","","Decimal",16));
					
				
					_propertycollection.Add(new ParaProperty("FOBUSD",ParameterDirection.ReturnValue,SqlDbType.Decimal));
					if (!_arraylist.Contains("FOBUSD")) _arraylist.Add("FOBUSD");
					if (!_column_list.ContainsKey("FOBUSD")) _column_list.Add("FOBUSD", "美元FOB金额");
					if (!_list.ContainsKey("FOBUSD")) _list.Add("FOBUSD",new CTableColumn("FOBUSD","","Decimal",17));
					
				
				} 
				///<summary>
				/// 获取实例
				///</summary>
				public static CPara_stat310103 Instance()
				{
					// Each call runs the full constructor and returns a new object with nothing
					// cached. Filter values set on one instance therefore never show on another,
					// and every call repeats all the registrations.
					return new CPara_stat310103();
				}
	}

}
