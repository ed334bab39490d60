/*
 * Builds a parameter description for a statistics query that takes salesperson, shipping-date,
 * price-term and ETD filters and returns price-term, currency, quantity, amount and FOB columns.
 * The private constructor registers sixteen entries in a fixed order. Each entry is registered in
 * up to five collections inherited from CParaBase: a ParaProperty with its direction and SQL type,
 * its name in the ordered _arraylist, a display caption in _column_list, and a CTableColumn in
 * _list. Entries that use a lookup dictionary are also added to _qurycollection. Callers obtain
 * objects only through Instance and then set the string filter properties.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Bill{
/// <summary>
/// 表 []的参数类
/// </summary>
public class CPara_stat310110: CParaBase{
     /// <summary>
     /// Filter value for the CustOpCode input parameter; it defaults to an empty string rather than
     /// null.
     /// </summary>
     public string CustOpCode{get{return _CustOpCode;}
                set{_CustOpCode=value;}}
     private string _CustOpCode="";
     /// <summary>
     /// The date filters are kept as strings, although the constructor registers them as
     /// SqlDbType.DateTime. Each defaults to "1999-1-1", so an unset range still holds a parseable
     /// date.
     /// </summary>
     public string ShippingDateF{get{return _ShippingDateF;}
                set{_ShippingDateF=value;}}
     private string _ShippingDateF="1999-1-1";
     /// <summary>
     /// Upper bound of the range that starts at ShippingDateF; its caption is "至", so it is
     /// labelled as the "to" half of that range.
     /// </summary>
     public string ShippingDateT{get{return _ShippingDateT;}
                set{_ShippingDateT=value;}}
     private string _ShippingDateT="1999-1-1";
     /// <summary>
     /// Price-term filter. It is the only input of this class that also goes into _qurycollection,
     /// bound to the DictPriceTerm dictionary.
     /// </summary>
     public string PriceTermIN{get{return _PriceTermIN;}
                set{_PriceTermIN=value;}}
     private string _PriceTermIN="";
     /// <summary>
     /// ETDFrom and ETDTo form a second date range, with the same "1999-1-1" defaults and the same
     /// "至" caption on the upper bound.
     /// </summary>
     public string ETDFrom{get{return _ETDFrom;}
                set{_ETDFrom=value;}}
     private string _ETDFrom="1999-1-1";
     public string ETDTo{get{return _ETDTo;}
                set{_ETDTo=value;}}
     private string _ETDTo="1999-1-1";
     /// <summary>
     /// The constructor is private, so Instance is the only way to create an object from outside
     /// the class. All registration happens here.
     /// </summary>
     private CPara_stat310110(){
            // All five collections are assigned before any entry is registered, because every
            // block below reads or writes them.
            _propertycollection =ParaPropertyCollection.Instance();
           _qurycollection =CQueryParaCollection.Instance();
           _list = new Hashtable();
           _column_list =new System.Collections.Hashtable();
           _arraylist =new System.Collections.ArrayList();
		   // Each entry follows one pattern: add the ParaProperty, then add the name to
		   // _arraylist, the caption to _column_list and a CTableColumn to _list. The
		   // Contains/ContainsKey guards make a repeated name a no-op for those three collections,
		   // so Hashtable.Add does not throw on a duplicate key. The _propertycollection.Add call
		   // has no guard.
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (_arraylist.Contains("CustOpCode")==false){
                _arraylist.Add("CustOpCode");
             }
            if (this._column_list.ContainsKey("CustOpCode")==false){
                this._column_list.Add("CustOpCode","业务员");
            }
            if (this._list.ContainsKey("CustOpCode")==false){
                // CTableColumn takes the column name, a dictionary name (empty when there is
                // none), the type as a string matching the SqlDbType, and a position. Positions
                // follow registration order, from 0 here to 15 for FOBUSD.
                this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",0));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ShippingDateF")==false){
                _arraylist.Add("ShippingDateF");
             }
            if (this._column_list.ContainsKey("ShippingDateF")==false){
                this._column_list.Add("ShippingDateF","信用证装期");
            }
            if (this._list.ContainsKey("ShippingDateF")==false){
                this._list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ShippingDateT")==false){
                _arraylist.Add("ShippingDateT");
             }
            if (this._column_list.ContainsKey("ShippingDateT")==false){
                this._column_list.Add("ShippingDateT","至");
            }
            if (this._list.ContainsKey("ShippingDateT")==false){
                this._list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTermIN",ParameterDirection.Input,SqlDbType.VarChar));
           // The same CTableColumn values (DictPriceTerm, VarChar, position 3) are passed to both
           // _qurycollection and _list. If one is changed, the other must be changed to match.
           _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermIN","DictPriceTerm","VarChar",3)));
            if (_arraylist.Contains("PriceTermIN")==false){
                _arraylist.Add("PriceTermIN");
             }
            if (this._column_list.ContainsKey("PriceTermIN")==false){
                this._column_list.Add("PriceTermIN","价格术语");
            }
            if (this._list.ContainsKey("PriceTermIN")==false){
                this._list.Add("PriceTermIN",new CTableColumn("PriceTermIN","DictPriceTerm","VarChar",3));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ETDFrom",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ETDFrom")==false){
                _arraylist.Add("ETDFrom");
             }
            if (this._column_list.ContainsKey("ETDFrom")==false){
                this._column_list.Add("ETDFrom","开船日期");
            }
            if (this._list.ContainsKey("ETDFrom")==false){
                this._list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",4));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ETDTo",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ETDTo")==false){
                _arraylist.Add("ETDTo");
             }
            if (this._column_list.ContainsKey("ETDTo")==false){
                this._column_list.Add("ETDTo","至");
            }
            if (this._list.ContainsKey("ETDTo")==false){
                this._list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",5));
            }
           // From here on, entries use ParameterDirection.ReturnValue. They describe result
           // columns rather than filters and have no matching C# property.
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
           // PriceTerm uses the same DictPriceTerm dictionary and the same caption as the
           // PriceTermIN filter, at position 6.
           _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",6)));
            if (_arraylist.Contains("PriceTerm")==false){
                _arraylist.Add("PriceTerm");
             }
             if (this._column_list.ContainsKey("PriceTerm")==false){
                 this._column_list.Add("PriceTerm","价格术语");
            }
            if (this._list.ContainsKey("PriceTerm")==false){
                 this._list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6));
            }
           // MoneyKind is the only Int column. It is resolved through DictCurrency and is the
           // third and last entry added to _qurycollection.
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
           _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7)));
            if (_arraylist.Contains("MoneyKind")==false){
                _arraylist.Add("MoneyKind");
             }
             if (this._column_list.ContainsKey("MoneyKind")==false){
                 this._column_list.Add("MoneyKind","币种");
            }
            if (this._list.ContainsKey("MoneyKind")==false){
                 this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));
            }
           // The remaining result columns are all Decimal with an empty dictionary, so they are
           // added only to _list and not to _qurycollection.
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TQty",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("TQty")==false){
                _arraylist.Add("TQty");
             }
             if (this._column_list.ContainsKey("TQty")==false){
                 this._column_list.Add("TQty","总数量");
            }
            if (this._list.ContainsKey("TQty")==false){
                 this._list.Add("TQty",new CTableColumn("TQty","","Decimal",8));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoney",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoney")==false){
                _arraylist.Add("SumMoney");
             }
             if (this._column_list.ContainsKey("SumMoney")==false){
                 this._column_list.Add("SumMoney","报关金额");
            }
            if (this._list.ContainsKey("SumMoney")==false){
                 this._list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",9));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoneyRMB",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoneyRMB")==false){
                _arraylist.Add("SumMoneyRMB");
             }
             if (this._column_list.ContainsKey("SumMoneyRMB")==false){
                 this._column_list.Add("SumMoneyRMB","人民币金额");
            }
            if (this._list.ContainsKey("SumMoneyRMB")==false){
                 this._list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",10));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoneyUSD",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoneyUSD")==false){
                _arraylist.Add("SumMoneyUSD");
             }
             if (this._column_list.ContainsKey("SumMoneyUSD")==false){
                 this._column_list.Add("SumMoneyUSD","美元金额");
            }
            if (this._list.ContainsKey("SumMoneyUSD")==false){
                 this._list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",11));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyRate",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("MoneyRate")==false){
                _arraylist.Add("MoneyRate");
             }
             if (this._column_list.ContainsKey("MoneyRate")==false){
                 // The caption carries "(%)", so MoneyRate is labelled as a percentage.
                 this._column_list.Add("MoneyRate","金额比率(%)");
            }
            if (this._list.ContainsKey("MoneyRate")==false){
                 this._list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",12));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBMoney",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("FOBMoney")==false){
                _arraylist.Add("FOBMoney");
             }
             if (this._column_list.ContainsKey("FOBMoney")==false){
                 this._column_list.Add("FOBMoney","FOB金额");
            }
            if (this._list.ContainsKey("FOBMoney")==false){
                 this._list.Add("FOBMoney",new CTableColumn("FOBMoney","","Decimal",13));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBRMB",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("FOBRMB")==false){
                _arraylist.Add("FOBRMB");
             }
             if (this._column_list.ContainsKey("FOBRMB")==false){
                 this._column_list.Add("FOBRMB","人民币FOB金额");
            }
            if (this._list.ContainsKey("FOBRMB")==false){
                 // Sixteen entries in total: six inputs at positions 0 to 5, then ten result
                 // columns at positions 6 to 15.
                 this._list.Add("FOBRMB",new CTableColumn("FOBRMB","","Decimal",14));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBUSD",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("FOBUSD")==false){
                _arraylist.Add("FOBUSD");
             }
             if (this._column_list.ContainsKey("FOBUSD")==false){
                 this._column_list.Add("FOBUSD","美元FOB金额");
            }
            if (this._list.ContainsKey("FOBUSD")==false){
                 this._list.Add("FOBUSD",new CTableColumn("FOBUSD","","Decimal",15));
            }
	}
		 /// <summary>
		 /// Returns a new object on each call, so callers never share filter values or collections
		 /// built by this constructor.
		 /// </summary>
		 public static CPara_stat310110 Instance()
        {
            return new CPara_stat310110();
        }	}
}
