/*
 * Builds a parameter description for a statistics query filtered by salesperson, shipping-date and
 * ETD ranges, customs code and customs name. It returns customs code, goods name, currency,
 * quantity and amount columns. The private constructor registers fifteen entries in order. Each
 * entry goes into the ParaProperty collection, the ordered name list, the caption table and the
 * CTableColumn table inherited from CParaBase. Only the currency column is also placed in
 * _qurycollection. Callers create objects through Instance and set the string filter properties
 * before use.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Bill{
/// <summary>
/// 表 []的参数类
/// </summary>
public class CPara_stat310111: CParaBase{
     /// <summary>
     /// Salesperson filter; it defaults to an empty string.
     /// </summary>
     public string CustOpCode{get{return _CustOpCode;}
                set{_CustOpCode=value;}}
     private string _CustOpCode="";
     /// <summary>
     /// The shipping-date range is held as strings defaulting to "1999-1-1", while the constructor
     /// registers both values as SqlDbType.DateTime.
     /// </summary>
     public string ShippingDateF{get{return _ShippingDateF;}
                set{_ShippingDateF=value;}}
     private string _ShippingDateF="1999-1-1";
     public string ShippingDateT{get{return _ShippingDateT;}
                set{_ShippingDateT=value;}}
     private string _ShippingDateT="1999-1-1";
     /// <summary>
     /// ETD range bounds, with the same string defaults. They sit at positions 3 and 4 because this
     /// class has no price-term filter before them.
     /// </summary>
     public string ETDFrom{get{return _ETDFrom;}
                set{_ETDFrom=value;}}
     private string _ETDFrom="1999-1-1";
     public string ETDTo{get{return _ETDTo;}
                set{_ETDTo=value;}}
     private string _ETDTo="1999-1-1";
     /// <summary>
     /// HsCodeIn and HSName are free-text filters with no dictionary. Their captions match the
     /// HSCode and BillGoodsName result columns.
     /// </summary>
     public string HsCodeIn{get{return _HsCodeIn;}
                set{_HsCodeIn=value;}}
     private string _HsCodeIn="";
     public string HSName{get{return _HSName;}
                set{_HSName=value;}}
     private string _HSName="";
     /// <summary>
     /// The constructor is private, so Instance is the only way to create the object from outside
     /// the class.
     /// </summary>
     private CPara_stat310111(){
            // All collections are assigned before the registration blocks, which read and write
            // them.
            _propertycollection =ParaPropertyCollection.Instance();
           _qurycollection =CQueryParaCollection.Instance();
           _list = new Hashtable();
           _column_list =new System.Collections.Hashtable();
           _arraylist =new System.Collections.ArrayList();
		   // Per-entry pattern: add the ParaProperty unguarded, then add the name, caption and
		   // CTableColumn only if that name is absent. A duplicate name therefore leaves the first
		   // caption and column in place instead of making Hashtable.Add throw.
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (_arraylist.Contains("CustOpCode")==false){
                _arraylist.Add("CustOpCode");
             }
            if (this._column_list.ContainsKey("CustOpCode")==false){
                this._column_list.Add("CustOpCode","业务员");
            }
            if (this._list.ContainsKey("CustOpCode")==false){
                // The last CTableColumn argument is the position. It runs from 0 here to 14 for
                // MoneyRate, in registration order.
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
                // Caption "至" marks ShippingDateT as the upper bound of the range that starts at
                // ShippingDateF.
                this._column_list.Add("ShippingDateT","至");
            }
            if (this._list.ContainsKey("ShippingDateT")==false){
                this._list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ETDFrom",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ETDFrom")==false){
                _arraylist.Add("ETDFrom");
             }
            if (this._column_list.ContainsKey("ETDFrom")==false){
                this._column_list.Add("ETDFrom","开船日期");
            }
            if (this._list.ContainsKey("ETDFrom")==false){
                this._list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",3));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ETDTo",ParameterDirection.Input,SqlDbType.DateTime));
            if (_arraylist.Contains("ETDTo")==false){
                _arraylist.Add("ETDTo");
             }
            if (this._column_list.ContainsKey("ETDTo")==false){
                this._column_list.Add("ETDTo","至");
            }
            if (this._list.ContainsKey("ETDTo")==false){
                this._list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",4));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsCodeIn",ParameterDirection.Input,SqlDbType.VarChar));
            if (_arraylist.Contains("HsCodeIn")==false){
                _arraylist.Add("HsCodeIn");
             }
            if (this._column_list.ContainsKey("HsCodeIn")==false){
                // This caption matches the one for the HSCode result column, so the input and
                // output share a display label.
                this._column_list.Add("HsCodeIn","海关编码");
            }
            if (this._list.ContainsKey("HsCodeIn")==false){
                this._list.Add("HsCodeIn",new CTableColumn("HsCodeIn","","VarChar",5));
            }
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSName",ParameterDirection.Input,SqlDbType.VarChar));
            if (_arraylist.Contains("HSName")==false){
                _arraylist.Add("HSName");
             }
            if (this._column_list.ContainsKey("HSName")==false){
                this._column_list.Add("HSName","报关中文名");
            }
            if (this._list.ContainsKey("HSName")==false){
                this._list.Add("HSName",new CTableColumn("HSName","","VarChar",6));
            }
           // Entries from here use ParameterDirection.ReturnValue. They describe result columns
           // and have no C# property.
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (_arraylist.Contains("HSCode")==false){
                _arraylist.Add("HSCode");
             }
             if (this._column_list.ContainsKey("HSCode")==false){
                 this._column_list.Add("HSCode","海关编码");
            }
            if (this._list.ContainsKey("HSCode")==false){
                 this._list.Add("HSCode",new CTableColumn("HSCode","","VarChar",7));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillGoodsName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (_arraylist.Contains("BillGoodsName")==false){
                _arraylist.Add("BillGoodsName");
             }
             if (this._column_list.ContainsKey("BillGoodsName")==false){
                 this._column_list.Add("BillGoodsName","报关中文名");
            }
            if (this._list.ContainsKey("BillGoodsName")==false){
                 this._list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",8));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
           // MoneyKind is the only entry in this class added to _qurycollection. It uses
           // DictCurrency at position 9, and the same values are repeated in _list.
           _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",9)));
            if (_arraylist.Contains("MoneyKind")==false){
                _arraylist.Add("MoneyKind");
             }
             if (this._column_list.ContainsKey("MoneyKind")==false){
                 this._column_list.Add("MoneyKind","币种");
            }
            if (this._list.ContainsKey("MoneyKind")==false){
                 this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));
            }
           // The remaining result columns are Decimal with no dictionary, so they are registered
           // everywhere except _qurycollection.
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TQty",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("TQty")==false){
                _arraylist.Add("TQty");
             }
             if (this._column_list.ContainsKey("TQty")==false){
                 this._column_list.Add("TQty","总数量");
            }
            if (this._list.ContainsKey("TQty")==false){
                 this._list.Add("TQty",new CTableColumn("TQty","","Decimal",10));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoney",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoney")==false){
                _arraylist.Add("SumMoney");
             }
             if (this._column_list.ContainsKey("SumMoney")==false){
                 this._column_list.Add("SumMoney","报关金额");
            }
            if (this._list.ContainsKey("SumMoney")==false){
                 this._list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",11));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoneyRMB",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoneyRMB")==false){
                _arraylist.Add("SumMoneyRMB");
             }
             if (this._column_list.ContainsKey("SumMoneyRMB")==false){
                 this._column_list.Add("SumMoneyRMB","人民币金额");
            }
            if (this._list.ContainsKey("SumMoneyRMB")==false){
                 this._list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",12));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoneyUSD",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("SumMoneyUSD")==false){
                _arraylist.Add("SumMoneyUSD");
             }
             if (this._column_list.ContainsKey("SumMoneyUSD")==false){
                 this._column_list.Add("SumMoneyUSD","美元金额");
            }
            if (this._list.ContainsKey("SumMoneyUSD")==false){
                 this._list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",13));
            }
           _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyRate",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (_arraylist.Contains("MoneyRate")==false){
                _arraylist.Add("MoneyRate");
             }
             if (this._column_list.ContainsKey("MoneyRate")==false){
                 // MoneyRate is labelled as a percentage. It is the last entry, giving fifteen in
                 // total: seven inputs at positions 0 to 6 and eight result columns at positions 7
                 // to 14.
                 this._column_list.Add("MoneyRate","金额比率(%)");
            }
            if (this._list.ContainsKey("MoneyRate")==false){
                 this._list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",14));
            }
	}
		 /// <summary>
		 /// Creates a new object on each call, with freshly built lists and default filter values.
		 /// </summary>
		 public static CPara_stat310111 Instance()
        {
            return new CPara_stat310111();
        }	}
}
