/*
 * Holds the parameter metadata for a statistics query. It has four text inputs: operator codes, a
 * customer type and a pair of receive dates. It has two result columns, an operator code and an
 * integer count. The private constructor registers all six names in the CParaBase collections in
 * declaration order. Each name's CTableColumn position, 0 to 5, equals its index in _arraylist.
 */
namespace PelteVio.Mail
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Runtime.Remoting;
 using EvlaRa.DataLib;
 
 
  /// <summary>
  /// Only the four inputs have properties. OpCode and UnContactNum are results and exist only as
  /// entries in the constructor's collections.
  /// </summary>
  public class CPara_stat20052 : CParaBase
  {
    
    
    //OpCodes Type = varchar(OpCode 20)
    
    
    private string _OpCodes = ""; 
    
    /// <summary>
    /// Defaults to an empty string. The setter keeps any value unchanged.
    /// </summary>
    public string OpCodes
    {
	get
	{
	return  _OpCodes ;
	}
	set
	{
	 _OpCodes = value ;
	}
    }
    
    
    //CustType Type = varchar(CustType 50)
    
    
    private string _CustType = ""; 
    
    public string CustType
    {
	get
	{
	return  _CustType ;
	}
	set
	{
	 _CustType = value ;
	}
    }
    
    
    //DateRevF Type = datetime(8)
    
    
    private string _DateRevF = "1999-1-1"; 
    
    /// <summary>
    /// DateRevF and DateRevT are strings registered as SqlDbType.DateTime. Both hold "1999-1-1"
    /// until set, and neither setter checks the format.
    /// </summary>
    public string DateRevF
    {
	get
	{
	return  _DateRevF ;
	}
	set
	{
	 _DateRevF = value ;
	}
    }
    
    
    //DateRevT Type = datetime(8)
    
    
    private string _DateRevT = "1999-1-1"; 
    
    public string DateRevT
    {
	get
	{
	return  _DateRevT ;
	}
	set
	{
	 _DateRevT = value ;
	}
    }
    

    /// <summary>
    /// The constructor is private, so Instance() must be used. The base-class collections are
    /// assigned first because each block below adds to them.
    /// </summary>
    private CPara_stat20052()
    {
     _propertycollection = ParaPropertyCollection.Instance();
     _qurycollection = CQueryParaCollection.Instance(); 
     _list = new Hashtable();
     _column_list = new Hashtable();
     _arraylist = new ArrayList();
     
     //OpCodes Input varchar  
     
     _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input, SqlDbType.VarChar));
     // This guard, like the others, keeps a name from being listed twice. On the Hashtables it
     // also avoids the ArgumentException that Hashtable.Add raises for an existing key.
     if(!_arraylist.Contains("OpCodes"))
     {
     _arraylist.Add("OpCodes"); 
     }
     if(!_column_list.ContainsKey("OpCodes"))
     {
     _column_list.Add("OpCodes","操作员");
     }
     if(!_list.ContainsKey("OpCodes"))
     {
     // OpCodes passes an empty dictionary name. Unlike CustType and OpCode, it gets no
     // _qurycollection entry.
     _list.Add("OpCodes",new CTableColumn("OpCodes", "", "VarChar",0));
     }
     

     
     //CustType Input varchar  
     
     _propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input, SqlDbType.VarChar));
     
     // CustType is backed by "DictCustType" at position 1. Two separate CTableColumn objects are
     // built with the same values: one for the query entry and one for _list.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType", "DictCustType", "VarChar",1)));
     if(!_arraylist.Contains("CustType"))
     {
     _arraylist.Add("CustType"); 
     }
     if(!_column_list.ContainsKey("CustType"))
     {
     _column_list.Add("CustType","客户类型");
     }
     if(!_list.ContainsKey("CustType"))
     {
     _list.Add("CustType",new CTableColumn("CustType", "DictCustType", "VarChar",1));
     }
     

     
     //DateRevF Input datetime  
     
     _propertycollection.Add(new ParaProperty("DateRevF",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("DateRevF"))
     {
     _arraylist.Add("DateRevF"); 
     }
     if(!_column_list.ContainsKey("DateRevF"))
     {
     _column_list.Add("DateRevF","接收日期");
     }
     if(!_list.ContainsKey("DateRevF"))
     {
     _list.Add("DateRevF",new CTableColumn("DateRevF", "", "DateTime",2));
     }
     

     
     //DateRevT Input datetime  
     
     _propertycollection.Add(new ParaProperty("DateRevT",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("DateRevT"))
     {
     _arraylist.Add("DateRevT"); 
     }
     if(!_column_list.ContainsKey("DateRevT"))
     {
     _column_list.Add("DateRevT","至");
     }
     if(!_list.ContainsKey("DateRevT"))
     {
     _list.Add("DateRevT",new CTableColumn("DateRevT", "", "DateTime",3));
     }
     

    
     //OpCode ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     
     // The OpCode result uses the "DictUser" dictionary at position 4, so it gets a query entry as
     // well as a _list entry.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar",4)));
     if(!_arraylist.Contains("OpCode"))
     {
     _arraylist.Add("OpCode"); 
     }
     if(!_column_list.ContainsKey("OpCode"))
     {
     _column_list.Add("OpCode","操作员");
     }
     if(!_list.ContainsKey("OpCode"))
     {
     _list.Add("OpCode",new CTableColumn("OpCode", "DictUser", "VarChar",4));
     }
	 
     

    
     //UnContactNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("UnContactNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     // UnContactNum is the last column. It is an integer at position 5 with no dictionary.
     if(!_arraylist.Contains("UnContactNum"))
     {
     _arraylist.Add("UnContactNum"); 
     }
     if(!_column_list.ContainsKey("UnContactNum"))
     {
     _column_list.Add("UnContactNum","未联系客户数");
     }
     if(!_list.ContainsKey("UnContactNum"))
     {
     _list.Add("UnContactNum",new CTableColumn("UnContactNum", "", "Int",5));
     }
	 
     
     }

    /// <summary>
    /// class instance
    /// </summary>
    public static CPara_stat20052 Instance()
    {
      // Each call returns a new object rather than a shared one.
      return new CPara_stat20052();
    }  
 }
}
