/*
 * Describes the input filters and returned columns of a parameterized statistics query: thirteen
 * inputs followed by seven return-value columns. The fields and properties hold the filter values
 * a caller fills in. The private constructor registers every name in the collections inherited
 * from CParaBase: a ParaProperty with direction and SqlDbType in _propertycollection, the name in
 * _arraylist in registration order, a display caption in _column_list and a CTableColumn with a
 * running position 0 to 19 in _list. Six columns whose CTableColumn has a non-empty second
 * argument are also added to _qurycollection. Objects come only from Instance(), which runs the
 * whole registration on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using System.Web;

namespace PelteVio.Carry
{
 public class CPara_stat300106 : CParaBase
 {
     /// <summary>
     /// Backing fields default to empty strings, zero or date text rather than null, so a property
     /// read before any assignment still yields a value.
     /// </summary>
     private string _OpCode = "";

     /// <summary>
     /// Date filters are held as text although the constructor registers their parameters as
     /// SqlDbType.DateTime; "1999-1-1" is the value left in place when a caller sets nothing.
     /// </summary>
     private string _dtfShipping = "1999-1-1";

     private string _dttShipping = "1999-1-1";

     /// <summary>
     /// CustID is the only numeric input filter; 0 is its unset value and it is registered as
     /// SqlDbType.Int.
     /// </summary>
     private int _CustID = 0;

     /// <summary>
     /// PayMode, TransMode, StartPlace, EndPlace and PriceTerm are the text filters that the
     /// constructor also enters in _qurycollection.
     /// </summary>
     private string _PayMode = "";

     private string _TransMode = "";

     private string _StartPlace = "";

     private string _EndPlace = "";

     private string _PriceTerm = "";

     private string _GoodsCode = "";

     /// <summary>
     /// CreateTimeB and CreateTimeE form the second date pair and take positions 10 and 11 in
     /// _list.
     /// </summary>
     private string _CreateTimeB = "1999-1-1";

     private string _CreateTimeE = "1999-1-1";

     private string _GoodsCName = "";
     

    /// <summary>
    /// Each property only reads or writes its backing field, with no validation. Its name matches,
    /// letter for letter, the string the constructor registers, so a rename has to be made in both
    /// places for the names to keep matching.
    /// </summary>
    public string OpCode 
    {
        get { return _OpCode; }
        set { _OpCode = value; }
    }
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
    public string PriceTerm 
    {
        get { return _PriceTerm; }
        set { _PriceTerm = value; }
    }
    public string GoodsCode 
    {
        get { return _GoodsCode; }
        set { _GoodsCode = value; }
    }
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
    /// Private, so instances come only from Instance(). Each block below registers one name in the
    /// same order: the ParaProperty, an optional query entry, the ordered name list, the caption,
    /// then the column descriptor.
    /// </summary>
    private CPara_stat300106()
    {
        // Both collections come from their own Instance() calls and are added to without any
        // duplicate check, unlike the three containers created next.
        _propertycollection = ParaPropertyCollection.Instance();
        _qurycollection = CQueryParaCollection.Instance();
		
        //初始化
        _list = new Hashtable();
        // _column_list maps each name to its display caption and _list maps it to a CTableColumn.
        // Hashtable.Add throws on a repeated key, and the ContainsKey guards below prevent that.
        _column_list = new Hashtable();
        // _arraylist keeps the names in registration order, which a Hashtable does not; the
        // Contains guards keep each name in it only once.
        _arraylist = new ArrayList();
        
        //业务员      
        _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));  
        // These containers were just created, so the guards only take effect if the same name is
        // registered twice within this constructor.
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
            // CTableColumn arguments: the name, an empty second argument for plain columns, the
            // type as text, and a running position that goes from 0 to 19 across the constructor.
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
        }
        
        
        //信用证装期      
        _propertycollection.Add(new ParaProperty("dtfShipping",ParameterDirection.Input,SqlDbType.DateTime));  
        if(!_arraylist.Contains("dtfShipping"))
        {
            _arraylist.Add("dtfShipping");
        }
        if(!_column_list.ContainsKey("dtfShipping"))
        {
            _column_list.Add("dtfShipping","信用证装期");
        }
        if(!_list.ContainsKey("dtfShipping"))
        {
            // dtfShipping gets position 1 and dttShipping position 2, so the two bounds of the
            // range sit next to each other in _list.
            _list.Add("dtfShipping",new CTableColumn("dtfShipping","","DateTime",1));
        }
        
        
        
        //dttShipping      
        _propertycollection.Add(new ParaProperty("dttShipping",ParameterDirection.Input,SqlDbType.DateTime));  
        if(!_arraylist.Contains("dttShipping"))
        {
            _arraylist.Add("dttShipping");
        }
        if(!_column_list.ContainsKey("dttShipping"))
        {
            // The end of each date range is captioned "至", and so is CreateTimeE, so captions in
            // _column_list are not unique and cannot serve as keys.
            _column_list.Add("dttShipping","至");
        }
        if(!_list.ContainsKey("dttShipping"))
        {
            _list.Add("dttShipping",new CTableColumn("dttShipping","","DateTime",2));
        }
        
        
        
        //客户      
        _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));  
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
            _list.Add("CustID",new CTableColumn("CustID","","Int",3));
        }
        
        
        
        //PayMode      
        _propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));  
        // PayMode is the first of six columns also entered in _qurycollection. Those six are
        // exactly the ones whose CTableColumn has a non-empty second argument, and the query entry
        // and the _list entry are built as separate objects with identical arguments.
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",4)));//添加到查询条件集合
        if(!_arraylist.Contains("PayMode"))
        {
            _arraylist.Add("PayMode");
        }
        if(!_column_list.ContainsKey("PayMode"))
        {
            _column_list.Add("PayMode","付款方式");
        }
        if(!_list.ContainsKey("PayMode"))
        {
            _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",4));
        }
        
        
        
        //TransMode      
        _propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));  
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",5)));//添加到查询条件集合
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
            _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",5));
        }
        
        
        
        //StartPlace      
        _propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));  
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));//添加到查询条件集合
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
        
        
        
        //EndPlace      
        _propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));  
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));//添加到查询条件集合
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
        
        
        
        //PriceTerm      
        _propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));  
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));//添加到查询条件集合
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
        
        
        
        //商品编码      
        _propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));  
        // GoodsCode goes back to plain registration: no query entry and an empty second argument.
        if(!_arraylist.Contains("GoodsCode"))
        {
            _arraylist.Add("GoodsCode");
        }
        if(!_column_list.ContainsKey("GoodsCode"))
        {
            _column_list.Add("GoodsCode","商品编码");
        }
        if(!_list.ContainsKey("GoodsCode"))
        {
            _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
        }
        
        
        
        //CreateTimeB      
        _propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));  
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
            _list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",10));
        }
        
        
        
        //至      
        _propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));  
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
            _list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",11));
        }
        
        
        
        //中文名称      
        _propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));  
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
        
        
        

        //Sp返回参数 WriteTime
        _propertycollection.Add(new ParaProperty("WriteTime",ParameterDirection.ReturnValue,SqlDbType.VarChar));
        // From here on, names are registered with ParameterDirection.ReturnValue and have no
        // property or backing field in this class. They take positions 13 to 19, after the
        // thirteen inputs at 0 to 12.
        if(!_arraylist.Contains("WriteTime"))
        {
            _arraylist.Add("WriteTime");
        }
        if(!_column_list.ContainsKey("WriteTime"))
        {
            _column_list.Add("WriteTime","年份");
        }
        if(!_list.ContainsKey("WriteTime"))
        {
            _list.Add("WriteTime",new CTableColumn("WriteTime","","VarChar",13));
        }                  
            
		//Sp返回参数 CarryNum
        _propertycollection.Add(new ParaProperty("CarryNum",ParameterDirection.ReturnValue,SqlDbType.Int));
        // CarryNum and MoneyKind are the Int results, WriteTime is VarChar, and the other four are
        // Decimal. The type text in each CTableColumn repeats the SqlDbType name given to its
        // ParaProperty.
        if(!_arraylist.Contains("CarryNum"))
        {
            _arraylist.Add("CarryNum");
        }
        if(!_column_list.ContainsKey("CarryNum"))
        {
            _column_list.Add("CarryNum","出运次数");
        }
        if(!_list.ContainsKey("CarryNum"))
        {
            _list.Add("CarryNum",new CTableColumn("CarryNum","","Int",14));
        }                  
            
		//Sp返回参数 GoodsNum
        _propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
        if(!_arraylist.Contains("GoodsNum"))
        {
            _arraylist.Add("GoodsNum");
        }
        if(!_column_list.ContainsKey("GoodsNum"))
        {
            _column_list.Add("GoodsNum","出运数量");
        }
        if(!_list.ContainsKey("GoodsNum"))
        {
            _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
        }                  
            
		//Sp返回参数 CarryPercent
        _propertycollection.Add(new ParaProperty("CarryPercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
        if(!_arraylist.Contains("CarryPercent"))
        {
            _arraylist.Add("CarryPercent");
        }
        if(!_column_list.ContainsKey("CarryPercent"))
        {
            _column_list.Add("CarryPercent","百分比(%)");
        }
        if(!_list.ContainsKey("CarryPercent"))
        {
            _list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",16));
        }                  
            
		//Sp返回参数 MoneyKind
        _propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
        // MoneyKind is the only return-value column added to _qurycollection, with position 17 in
        // both its query entry and its _list entry.
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17)));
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
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));
        }                  
            
		//Sp返回参数 FCTotalMoney
        _propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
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
            _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",18));
        }                  
            
		//Sp返回参数 TotalMoney
        _propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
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
            _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",19));
        }                  
            
    }

    /// <summary>
    /// Factory for the private constructor. It returns a new object on every call and never caches
    /// one, so each call repeats all registrations, including the unguarded Add calls on
    /// _propertycollection and _qurycollection.
    /// </summary>
    public static CPara_stat300106 Instance()
    {		
	    return new CPara_stat300106();
    }
 }
}
