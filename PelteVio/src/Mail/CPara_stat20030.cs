/*
 * Describes one statistics query for CParaBase: three text inputs kept as properties, plus five
 * result columns that exist only as metadata. The private constructor builds every collection in a
 * single pass, one block per name, and Instance() is the only way to create an object. Each block
 * follows the same order. It registers the name's direction and SqlDbType in _propertycollection,
 * may add a query entry backed by a dictionary, then records the name in _arraylist, its caption
 * in _column_list and a CTableColumn in _list.
 */
namespace PelteVio.Mail
{
 using System;
 using System.Collections;
 using System.Data;
 using System.Runtime.Remoting;
 using EvlaRa.DataLib;
 
 
  /// <summary>
  /// Only the three inputs get a field and property. The ReturnValue columns (OpCode, MailNum,
  /// NewCustMail, OldCustMail, ReplyNum) have no field or property in this class.
  /// </summary>
  public class CPara_stat20030 : CParaBase
  {
    
    
    //NowOpCode Type = varchar(OpCode 20)
    
    
    private string _NowOpCode = ""; 
    
    /// <summary>
    /// Starts as an empty string. The setter stores whatever it is given, null included, without
    /// any check.
    /// </summary>
    public string NowOpCode
    {
	get
	{
	return  _NowOpCode ;
	}
	set
	{
	 _NowOpCode = value ;
	}
    }
    
    
    //BeginDate Type = datetime(8)
    
    
    private string _BeginDate = "1999-1-1"; 
    
    /// <summary>
    /// Both dates are kept as strings, even though the constructor registers them as
    /// SqlDbType.DateTime. They read "1999-1-1" until a caller sets them, and the setter does no
    /// parsing.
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
    /// The constructor is private, so objects come only from Instance(). The five collection fields
    /// belong to CParaBase. They are assigned before anything else because every block below writes
    /// to them.
    /// </summary>
    private CPara_stat20030()
    {
     _propertycollection = ParaPropertyCollection.Instance();
     _qurycollection = CQueryParaCollection.Instance(); 
     _list = new Hashtable();
     _column_list = new Hashtable();
     _arraylist = new ArrayList();
     
     //NowOpCode Input varchar  
     
     _propertycollection.Add(new ParaProperty("NowOpCode",ParameterDirection.Input, SqlDbType.VarChar));
     
     // Only NowOpCode and OpCode pass a dictionary name ("DictUser") to CTableColumn, and only
     // those two get an entry in _qurycollection. The other columns pass an empty name and are
     // skipped here.
     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("NowOpCode", "DictUser", "VarChar",0)));
     // The Contains/ContainsKey checks stop a name from being recorded twice. For the two
     // Hashtables they also prevent the ArgumentException that Hashtable.Add throws on a duplicate
     // key.
     if(!_arraylist.Contains("NowOpCode"))
     {
     _arraylist.Add("NowOpCode"); 
     }
     if(!_column_list.ContainsKey("NowOpCode"))
     {
     _column_list.Add("NowOpCode","当前操作员");
     }
     if(!_list.ContainsKey("NowOpCode"))
     {
     // The last CTableColumn argument is the column's position. It is 0 here and rises by one per
     // block up to 7 for ReplyNum, matching each name's index in _arraylist.
     _list.Add("NowOpCode",new CTableColumn("NowOpCode", "DictUser", "VarChar",0));
     }
     

     
     //BeginDate Input datetime  
     
     _propertycollection.Add(new ParaProperty("BeginDate",ParameterDirection.Input, SqlDbType.DateTime));
     if(!_arraylist.Contains("BeginDate"))
     {
     _arraylist.Add("BeginDate"); 
     }
     if(!_column_list.ContainsKey("BeginDate"))
     {
     _column_list.Add("BeginDate","日期");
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
     _column_list.Add("EndDate","至");
     }
     if(!_list.ContainsKey("EndDate"))
     {
     _list.Add("EndDate",new CTableColumn("EndDate", "", "DateTime",2));
     }
     

    
     //OpCode ReturnValue varchar  
     
     _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
     
     // OpCode is a ReturnValue column but shares the "DictUser" dictionary with the NowOpCode
     // input. Its query entry and its _list entry both use position 3.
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
	 
     

    
     //MailNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("MailNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     // From here on the result columns are integer counts: SqlDbType.Int, no dictionary, positions
     // 4 to 7.
     if(!_arraylist.Contains("MailNum"))
     {
     _arraylist.Add("MailNum"); 
     }
     if(!_column_list.ContainsKey("MailNum"))
     {
     _column_list.Add("MailNum","分发的邮件数");
     }
     if(!_list.ContainsKey("MailNum"))
     {
     _list.Add("MailNum",new CTableColumn("MailNum", "", "Int",4));
     }
	 
     

    
     //NewCustMail ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("NewCustMail",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("NewCustMail"))
     {
     _arraylist.Add("NewCustMail"); 
     }
     if(!_column_list.ContainsKey("NewCustMail"))
     {
     _column_list.Add("NewCustMail","新客户邮件数");
     }
     if(!_list.ContainsKey("NewCustMail"))
     {
     _list.Add("NewCustMail",new CTableColumn("NewCustMail", "", "Int",5));
     }
	 
     

    
     //OldCustMail ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("OldCustMail",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("OldCustMail"))
     {
     _arraylist.Add("OldCustMail"); 
     }
     if(!_column_list.ContainsKey("OldCustMail"))
     {
     _column_list.Add("OldCustMail","老客户邮件数");
     }
     if(!_list.ContainsKey("OldCustMail"))
     {
     _list.Add("OldCustMail",new CTableColumn("OldCustMail", "", "Int",6));
     }
	 
     

    
     //ReplyNum ReturnValue int  
     
     _propertycollection.Add(new ParaProperty("ReplyNum",ParameterDirection.ReturnValue, SqlDbType.Int));
     if(!_arraylist.Contains("ReplyNum"))
     {
     _arraylist.Add("ReplyNum"); 
     }
     if(!_column_list.ContainsKey("ReplyNum"))
     {
     _column_list.Add("ReplyNum","回复数");
     }
     if(!_list.ContainsKey("ReplyNum"))
     {
     _list.Add("ReplyNum",new CTableColumn("ReplyNum", "", "Int",7));
     }
	 
     
     }

    /// <summary>
    /// class instance
    /// </summary>
    public static CPara_stat20030 Instance()
    {
      // Each call returns a new object, with its own property values and its own Hashtables and
      // ArrayList.
      return new CPara_stat20030();
    }  
 }
}
