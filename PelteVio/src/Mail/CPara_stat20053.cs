/*
 * Holds the parameter metadata for a statistics query. It takes operator codes, a send-date range
 * and a customer type as inputs, and returns an operator column and an integer count. The private
 * constructor walks the six names in a fixed order. For each name it registers the direction and
 * SQL type, adds a query entry only when a dictionary name is given, then fills _arraylist,
 * _column_list and _list. CTableColumn positions 0 to 5 follow the same order as _arraylist.
 */
namespace PelteVio.Mail
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Runtime.Remoting;
 using EvlaRa.DataLib;
 
 
  /// <summary>
  /// Only the four inputs are properties. OpCode and UnContactNum are result columns and appear
  /// only in the constructor's collections.
  /// </summary>
  public class CPara_stat20053 : CParaBase
  {
    
    
    //OpCodes Type = varchar(OpCode 20)
    
    
    private string _OpCodes = ""; 
    
    /// <summary>
    /// Empty by default. The setter accepts anything, null included.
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
    
    
    //DateSendF Type = datetime(8)
    
    
    private string _DateSendF = "1999-1-1"; 
    
    /// <summary>
    /// DateSendF and DateSendT are strings even though they are registered as SqlDbType.DateTime.
    /// They start at "1999-1-1" and are stored as given, without parsing.
    /// </summary>
    public string DateSendF
    {
	get
	{
	return  _DateSendF ;
	}
	set
	{
	 _DateSendF = value ;
	}
    }
    
    
    //DateSendT Type = datetime(8)
    
    
    private string _DateSendT = "1999-1-1"; 
    
    public string DateSendT
    {
	get
	{
	return  _DateSendT ;
	}
	set
	{
	 _DateSendT = value ;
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
    

    /// <summary>
    /// The constructor is private, so Instance() is the only way in. The five CParaBase collections
    /// are assigned before any block uses them.
    /// </summary>
    private CPara_stat20053()
    {
     _propertycollection = ParaPropertyCollection.Instance();
     _qurycollection = CQueryParaCollection.Instance(); 
     _list = new Hashtable();
     _column_list = new Hashtable();
     _arraylist = new ArrayList();
     
     //OpCodes Input varchar  
     
     _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input, SqlDbType.VarChar));
     // The guards keep a name from being added twice. For the Hashtables they also avoid
     // Hashtable.Add throwing ArgumentException on a repeated key.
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
     // OpCodes carries no dictionary name, so it gets no _qurycollection entry.
     _list.Add("OpCodes",new CTableColumn("OpCodes", "", "VarChar",0));
     }
     

     
     //DateSendF Input datetime  
     
     _propertycollection.Add(new ParaProperty("DateSendF",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("DateSendF"))
     {
     _arraylist.Add("DateSendF"); 
     }
     if(!_column_list.ContainsKey("DateSendF"))
     {
     _column_list.Add("DateSendF","发送日期");
     }
     if(!_list.ContainsKey("DateSendF"))
     {
     // The two date inputs take positions 1 and 2, ahead of CustType at 3. Reordering these blocks
     // would shift the positions away from the declaration order.
     _list.Add("DateSendF",new CTableColumn("DateSendF", "", "DateTime",1));
     }
     

     
     //DateSendT Input datetime  
     
     _propertycollection.Add(new ParaProperty("DateSendT",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("DateSendT"))
     {
     _arraylist.Add("DateSendT"); 
     }
     if(!_column_list.ContainsKey("DateSendT"))
     {
     _column_list.Add("DateSendT","至");
     }
     if(!_list.ContainsKey("DateSendT"))
     {
     _list.Add("DateSendT",new CTableColumn("DateSendT", "", "DateTime",2));
     }
     

     
     //CustType Input varchar  
     
     _propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input, SqlDbType.VarChar));
     
     // CustType is the only input with a dictionary ("DictCustType"), so it is the only input in
     // _qurycollection.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType", "DictCustType", "VarChar",3)));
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
     _list.Add("CustType",new CTableColumn("CustType", "DictCustType", "VarChar",3));
     }
     

    
     //OpCode ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     
     // The OpCode result is tied to "DictUser" at position 4 and, like CustType, is added to
     // _qurycollection.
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
     // UnContactNum closes the list at position 5. It is an integer with no dictionary.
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
    public static CPara_stat20053 Instance()
    {
      // Each call creates a separate object, with its own property values and collections.
      return new CPara_stat20053();
    }  
 }
}
