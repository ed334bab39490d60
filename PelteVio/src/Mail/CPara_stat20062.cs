/*
 * Holds the parameter metadata for a statistics query. It takes operator codes and a begin and end
 * date as inputs. It describes seven result columns of mixed types: integer counts, a varchar
 * subject, a datetime and an operator code. The private constructor registers the ten names in
 * order. Each name's CTableColumn position (0 to 9) equals its index in _arraylist. Only the final
 * OpCode column, backed by "DictUser", is added to _qurycollection.
 */
namespace PelteVio.Mail
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Runtime.Remoting;
 using EvlaRa.DataLib;
 
 
  /// <summary>
  /// Only the three inputs are properties. The seven ReturnValue columns have no field or property
  /// here.
  /// </summary>
  public class CPara_stat20062 : CParaBase
  {
    
    
    //OpCodes Type = varchar(OpCode 20)
    
    
    private string _OpCodes = ""; 
    
    /// <summary>
    /// Empty by default. The setter stores any value.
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
    /// BeginDate and Enddate are strings registered as SqlDbType.DateTime. They start at "1999-1-1"
    /// and are not parsed when set.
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
    
    
    //Enddate Type = datetime(8)
    
    
    private string _Enddate = "1999-1-1"; 
    
    /// <summary>
    /// The name is spelled "Enddate" here and in every constructor entry. Hashtable keys compare
    /// case-sensitively by default, so lookups using "EndDate" would not find it.
    /// </summary>
    public string Enddate
    {
	get
	{
	return  _Enddate ;
	}
	set
	{
	 _Enddate = value ;
	}
    }
    

    /// <summary>
    /// The constructor is private, so objects come from Instance(). The five CParaBase collections
    /// are assigned before the blocks that fill them.
    /// </summary>
    private CPara_stat20062()
    {
     _propertycollection = ParaPropertyCollection.Instance();
     _qurycollection = CQueryParaCollection.Instance(); 
     _list = new Hashtable();
     _column_list = new Hashtable();
     _arraylist = new ArrayList();
     
     //OpCodes Input varchar  
     
     _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input, SqlDbType.VarChar));
     // The guards stop a name from being added twice. For the Hashtables they also avoid
     // Hashtable.Add throwing ArgumentException on a duplicate key.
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
     // OpCodes passes no dictionary name, so it gets no _qurycollection entry.
     _list.Add("OpCodes",new CTableColumn("OpCodes", "", "VarChar",0));
     }
     

     
     //BeginDate Input datetime  
     
     _propertycollection.Add(new ParaProperty("BeginDate",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("BeginDate"))
     {
     _arraylist.Add("BeginDate"); 
     }
     if(!_column_list.ContainsKey("BeginDate"))
     {
     _column_list.Add("BeginDate","发送日期");
     }
     if(!_list.ContainsKey("BeginDate"))
     {
     _list.Add("BeginDate",new CTableColumn("BeginDate", "", "DateTime",1));
     }
     

     
     //Enddate Input datetime  
     
     _propertycollection.Add(new ParaProperty("Enddate",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("Enddate"))
     {
     _arraylist.Add("Enddate"); 
     }
     if(!_column_list.ContainsKey("Enddate"))
     {
     _column_list.Add("Enddate","至");
     }
     if(!_list.ContainsKey("Enddate"))
     {
     _list.Add("Enddate",new CTableColumn("Enddate", "", "DateTime",2));
     }
     

    
     //MailID ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("MailID",ParameterDirection.ReturnValue, SqlDbType.Int));
     // The result columns begin at position 3. MailID is an integer and the first of seven
     // results.
     if(!_arraylist.Contains("MailID"))
     {
     _arraylist.Add("MailID"); 
     }
     if(!_column_list.ContainsKey("MailID"))
     {
     _column_list.Add("MailID","");
     }
     if(!_list.ContainsKey("MailID"))
     {
     _list.Add("MailID",new CTableColumn("MailID", "", "Int",3));
     }
	 
     

    
     //Subject ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("Subject",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     if(!_arraylist.Contains("Subject"))
     {
     _arraylist.Add("Subject"); 
     }
     if(!_column_list.ContainsKey("Subject"))
     {
     _column_list.Add("Subject","邮件主题");
     }
     if(!_list.ContainsKey("Subject"))
     {
     // Subject is a varchar result at position 4, so this query's results are not limited to
     // integer counts.
     _list.Add("Subject",new CTableColumn("Subject", "", "VarChar",4));
     }
	 
     

    
     //Senddate ReturnValue datetime  
     
     _propertycollection.Add(new ParaProperty("Senddate",ParameterDirection.ReturnValue, SqlDbType.DateTime));
     // Senddate is a DateTime result at position 5. Its caption is the same text as BeginDate's,
     // but the two keys differ, so _column_list holds both without conflict.
     if(!_arraylist.Contains("Senddate"))
     {
     _arraylist.Add("Senddate"); 
     }
     if(!_column_list.ContainsKey("Senddate"))
     {
     _column_list.Add("Senddate","发送日期");
     }
     if(!_list.ContainsKey("Senddate"))
     {
     _list.Add("Senddate",new CTableColumn("Senddate", "", "DateTime",5));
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
     _list.Add("TotAddr",new CTableColumn("TotAddr", "", "Int",6));
     }
	 
     

    
     //SuccessNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("SuccessNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     // SuccessNum and FailureNum take positions 7 and 8 as integer counts with no dictionary.
     if(!_arraylist.Contains("SuccessNum"))
     {
     _arraylist.Add("SuccessNum"); 
     }
     if(!_column_list.ContainsKey("SuccessNum"))
     {
     _column_list.Add("SuccessNum","发送成功");
     }
     if(!_list.ContainsKey("SuccessNum"))
     {
     _list.Add("SuccessNum",new CTableColumn("SuccessNum", "", "Int",7));
     }
	 
     

    
     //FailureNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("FailureNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("FailureNum"))
     {
     _arraylist.Add("FailureNum"); 
     }
     if(!_column_list.ContainsKey("FailureNum"))
     {
     _column_list.Add("FailureNum","未完成/失败数");
     }
     if(!_list.ContainsKey("FailureNum"))
     {
     _list.Add("FailureNum",new CTableColumn("FailureNum", "", "Int",8));
     }
	 
     

    
     //OpCode ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     
     // OpCode is registered last, at position 9. It is the only column tied to "DictUser" and the
     // only query entry in this class.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar",9)));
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
     _list.Add("OpCode",new CTableColumn("OpCode", "DictUser", "VarChar",9));
     }
	 
     
     }

    /// <summary>
    /// class instance
    /// </summary>
    public static CPara_stat20062 Instance()
    {
      // Every call builds a fresh object, with its own property values and collections.
      return new CPara_stat20062();
    }  
 }
}
