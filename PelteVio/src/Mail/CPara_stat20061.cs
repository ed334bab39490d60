/*
 * Holds the parameter metadata for a statistics query. It has three inputs: operator codes and a
 * begin and end date. It has four result columns: an operator code and three integer counts. The
 * private constructor registers the seven names in order, and each name's CTableColumn position (0
 * to 6) equals its index in _arraylist. The only names added to _qurycollection are OpCodes and
 * OpCode, both backed by "DictUser".
 */
namespace PelteVio.Mail
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Runtime.Remoting;
 using EvlaRa.DataLib;
 
 
  /// <summary>
  /// Only the inputs have fields and properties. OpCode, SendNum, TotAddr and SuccessNum live only
  /// in the collections the constructor fills.
  /// </summary>
  public class CPara_stat20061 : CParaBase
  {
    
    
    //OpCodes Type = varchar(OpCode 20)
    
    
    private string _OpCodes = ""; 
    
    /// <summary>
    /// Empty by default. The setter applies no checks.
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
    
    
    //BeginDate Type = datetime(8)
    
    
    private string _BeginDate = "1999-1-1"; 
    
    /// <summary>
    /// The begin and end dates are strings typed as SqlDbType.DateTime in the constructor. Each
    /// holds "1999-1-1" until a caller sets it.
    /// </summary>
    public string BeginDate
    {
	get
	{
	return  _BeginDate ;
	}
	set
	{
	 _BeginDate = value ;
	}
    }
    
    
    //EndDate Type = datetime(8)
    
    
    private string _EndDate = "1999-1-1"; 
    
    public string EndDate
    {
	get
	{
	return  _EndDate ;
	}
	set
	{
	 _EndDate = value ;
	}
    }
    

    /// <summary>
    /// The constructor is private, so use Instance(). The base-class collections must be assigned
    /// before the blocks below add to them.
    /// </summary>
    private CPara_stat20061()
    {
     _propertycollection = ParaPropertyCollection.Instance();
     _qurycollection = CQueryParaCollection.Instance(); 
     _list = new Hashtable();
     _column_list = new Hashtable();
     _arraylist = new ArrayList();
     
     //OpCodes Input varchar  
     
     _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input, SqlDbType.VarChar));
     
     // Here OpCodes does pass "DictUser", so, unlike in similar parameter classes, this input gets
     // a query entry at position 0.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCodes", "DictUser", "VarChar",0)));
     // The membership checks keep names unique. On the Hashtables they also prevent the
     // ArgumentException that Hashtable.Add throws for duplicate keys.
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
     _list.Add("OpCodes",new CTableColumn("OpCodes", "DictUser", "VarChar",0));
     }
     

     
     //BeginDate Input datetime  
     
     _propertycollection.Add(new ParaProperty("BeginDate",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("BeginDate"))
     {
     _arraylist.Add("BeginDate"); 
     }
     if(!_column_list.ContainsKey("BeginDate"))
     {
     _column_list.Add("BeginDate","起始日期");
     }
     if(!_list.ContainsKey("BeginDate"))
     {
     _list.Add("BeginDate",new CTableColumn("BeginDate", "", "DateTime",1));
     }
     

     
     //EndDate Input datetime  
     
     _propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("EndDate"))
     {
     _arraylist.Add("EndDate"); 
     }
     if(!_column_list.ContainsKey("EndDate"))
     {
     _column_list.Add("EndDate","结束日期");
     }
     if(!_list.ContainsKey("EndDate"))
     {
     _list.Add("EndDate",new CTableColumn("EndDate", "", "DateTime",2));
     }
     

    
     //OpCode ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     
     // The OpCode result reuses "DictUser" at position 3 and gets its own query entry.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar",3)));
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
     _list.Add("OpCode",new CTableColumn("OpCode", "DictUser", "VarChar",3));
     }
	 
     

    
     //SendNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("SendNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     // The three counts that follow are SqlDbType.Int with no dictionary. They take positions 4, 5
     // and 6, in block order.
     if(!_arraylist.Contains("SendNum"))
     {
     _arraylist.Add("SendNum"); 
     }
     if(!_column_list.ContainsKey("SendNum"))
     {
     _column_list.Add("SendNum","总邮件数");
     }
     if(!_list.ContainsKey("SendNum"))
     {
     _list.Add("SendNum",new CTableColumn("SendNum", "", "Int",4));
     }
	 
     

    
     //TotAddr ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("TotAddr",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("TotAddr"))
     {
     _arraylist.Add("TotAddr"); 
     }
     if(!_column_list.ContainsKey("TotAddr"))
     {
     _column_list.Add("TotAddr","总地址数");
     }
     if(!_list.ContainsKey("TotAddr"))
     {
     _list.Add("TotAddr",new CTableColumn("TotAddr", "", "Int",5));
     }
	 
     

    
     //SuccessNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("SuccessNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("SuccessNum"))
     {
     _arraylist.Add("SuccessNum"); 
     }
     if(!_column_list.ContainsKey("SuccessNum"))
     {
     _column_list.Add("SuccessNum","发送成功数");
     }
     if(!_list.ContainsKey("SuccessNum"))
     {
     _list.Add("SuccessNum",new CTableColumn("SuccessNum", "", "Int",6));
     }
	 
     
     }

    /// <summary>
    /// class instance
    /// </summary>
    public static CPara_stat20061 Instance()
    {
      // Each call returns a new object rather than a shared one.
      return new CPara_stat20061();
    }  
 }
}
