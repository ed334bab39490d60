/*
 * Describes the parameters and result columns of a second mail statistics query. It has the same
 * seven input filters as CPara_stat20002, but its results are keyed by customer type instead of
 * operator. The private constructor fills the inherited collections in one fixed order, giving
 * every name a ParaProperty, an entry in _arraylist, a caption in _column_list and a CTableColumn
 * in _list. Dictionary-bound names are also added to _qurycollection. Instance is the only way to
 * create one.
 */
namespace PelteVio.Mail
{
 /// <summary>
 /// Input filters live in private fields behind plain properties; result columns exist only as
 /// registered metadata with no property.
 /// </summary>
 public class CPara_stat20003: EvlaRa.DataLib.CParaBase
 {
 #region 成员变量
  /// <summary>
  /// An empty string by default, so the operator filter is never null unless a caller assigns null.
  /// </summary>
  private string _OpCodes = "";
  /// <summary>
  /// Dates are strings although registered as DateTime parameters; every bound starts at 1999-1-1
  /// until set.
  /// </summary>
  private string _DateSendF = "1999-1-1";
  private string _DateSendT = "1999-1-1";
  private string _CustTypes = "";
  private string _DateRevF = "1999-1-1";
  private string _DateRevT = "1999-1-1";
  /// <summary>
  /// The single-character flag defaults to '0' and is registered as Char.
  /// </summary>
  private char _bIncludeGarbge = '0';
 #endregion
 #region 成员属性
  public string OpCodes
  {
   get
   {
    return _OpCodes;
   }
   set
   {
    _OpCodes = value;
   }
  }
  public string DateSendF
  {
   get
   {
    return _DateSendF;
   }
   set
   {
    _DateSendF = value;
   }
  }
  public string DateSendT
  {
   get
   {
    return _DateSendT;
   }
   set
   {
    _DateSendT = value;
   }
  }
  public string CustTypes
  {
   get
   {
    return _CustTypes;
   }
   set
   {
    _CustTypes = value;
   }
  }
  public string DateRevF
  {
   get
   {
    return _DateRevF;
   }
   set
   {
    _DateRevF = value;
   }
  }
  public string DateRevT
  {
   get
   {
    return _DateRevT;
   }
   set
   {
    _DateRevT = value;
   }
  }
  public char bIncludeGarbge
  {
   get
   {
    return _bIncludeGarbge;
   }
   set
   {
    _bIncludeGarbge = value;
   }
  }
 #endregion
  /// <summary>
  /// Each call builds its own collections and registers input names before result names, so
  /// _arraylist ends up in that order.
  /// </summary>
  private CPara_stat20003() 
  {
   _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
   _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
   _list = new System.Collections.Hashtable();
   _column_list = new System.Collections.Hashtable();
   _arraylist = new System.Collections.ArrayList();
   // Every name passes through the same four steps: an unguarded ParaProperty, then guarded
   // entries in _arraylist, _column_list and _list. The guards stop Hashtable.Add from throwing on
   // a repeated key.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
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
    _list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",0));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DateSendF", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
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
    _list.Add("DateSendF",new EvlaRa.DataLib.CTableColumn("DateSendF","","DateTime",1));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DateSendT", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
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
    _list.Add("DateSendT",new EvlaRa.DataLib.CTableColumn("DateSendT","","DateTime",2));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustTypes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
   // The CustTypes input is tied to the DictCustType dictionary, both in _qurycollection and in
   // the matching _list entry.
   _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustTypes","DictCustType","VarChar",3)));
   if(!_arraylist.Contains("CustTypes"))
   {
    _arraylist.Add("CustTypes");
   }
   if(!_column_list.ContainsKey("CustTypes"))
   {
    _column_list.Add("CustTypes","客户类型");
   }
   if(!_list.ContainsKey("CustTypes"))
   {
    _list.Add("CustTypes",new EvlaRa.DataLib.CTableColumn("CustTypes","DictCustType","VarChar",3));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DateRevF", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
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
    _list.Add("DateRevF",new EvlaRa.DataLib.CTableColumn("DateRevF","","DateTime",4));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DateRevT", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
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
    _list.Add("DateRevT",new EvlaRa.DataLib.CTableColumn("DateRevT","","DateTime",5));
   }
   // Here the flag's column integer is 6, directly after DateRevT's 5.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bIncludeGarbge", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
   if(!_arraylist.Contains("bIncludeGarbge"))
   {
    _arraylist.Add("bIncludeGarbge");
   }
   if(!_column_list.ContainsKey("bIncludeGarbge"))
   {
    _column_list.Add("bIncludeGarbge","包括垃圾箱");
   }
   if(!_list.ContainsKey("bIncludeGarbge"))
   {
    _list.Add("bIncludeGarbge",new EvlaRa.DataLib.CTableColumn("bIncludeGarbge","","Char",6));
   }
   // The first result column, CustType, is Int, while the CustTypes filter is VarChar; both share
   // the same caption and dictionary.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   // CustType is the only result column in this class registered for dictionary lookup.
   _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustType","DictCustType","Int",7)));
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
    _list.Add("CustType",new EvlaRa.DataLib.CTableColumn("CustType","DictCustType","Int",7));
   }
   // The remaining result columns are Int counts: received, sent, total, unread, unreplied,
   // replied and reply-exempt. Unlike CPara_stat20002, there are no merged/unmerged splits and no
   // uncontacted-customer count.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("RecNum"))
   {
    _arraylist.Add("RecNum");
   }
   if(!_column_list.ContainsKey("RecNum"))
   {
    _column_list.Add("RecNum","收到");
   }
   if(!_list.ContainsKey("RecNum"))
   {
    _list.Add("RecNum",new EvlaRa.DataLib.CTableColumn("RecNum","","Int",8));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SendNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("SendNum"))
   {
    _arraylist.Add("SendNum");
   }
   if(!_column_list.ContainsKey("SendNum"))
   {
    _column_list.Add("SendNum","发出");
   }
   if(!_list.ContainsKey("SendNum"))
   {
    _list.Add("SendNum",new EvlaRa.DataLib.CTableColumn("SendNum","","Int",9));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("SumNum"))
   {
    _arraylist.Add("SumNum");
   }
   if(!_column_list.ContainsKey("SumNum"))
   {
    _column_list.Add("SumNum","总数");
   }
   if(!_list.ContainsKey("SumNum"))
   {
    _list.Add("SumNum",new EvlaRa.DataLib.CTableColumn("SumNum","","Int",10));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnReadNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("UnReadNum"))
   {
    _arraylist.Add("UnReadNum");
   }
   if(!_column_list.ContainsKey("UnReadNum"))
   {
    _column_list.Add("UnReadNum","未读");
   }
   if(!_list.ContainsKey("UnReadNum"))
   {
    _list.Add("UnReadNum",new EvlaRa.DataLib.CTableColumn("UnReadNum","","Int",11));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnReplyNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("UnReplyNum"))
   {
    _arraylist.Add("UnReplyNum");
   }
   if(!_column_list.ContainsKey("UnReplyNum"))
   {
    _column_list.Add("UnReplyNum","未回复");
   }
   if(!_list.ContainsKey("UnReplyNum"))
   {
    _list.Add("UnReplyNum",new EvlaRa.DataLib.CTableColumn("UnReplyNum","","Int",12));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReplyNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("ReplyNum"))
   {
    _arraylist.Add("ReplyNum");
   }
   if(!_column_list.ContainsKey("ReplyNum"))
   {
    _column_list.Add("ReplyNum","回复");
   }
   if(!_list.ContainsKey("ReplyNum"))
   {
    _list.Add("ReplyNum",new EvlaRa.DataLib.CTableColumn("ReplyNum","","Int",13));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoReplyNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("NoReplyNum"))
   {
    _arraylist.Add("NoReplyNum");
   }
   if(!_column_list.ContainsKey("NoReplyNum"))
   {
    _column_list.Add("NoReplyNum","免回复");
   }
   if(!_list.ContainsKey("NoReplyNum"))
   {
    _list.Add("NoReplyNum",new EvlaRa.DataLib.CTableColumn("NoReplyNum","","Int",14));
   }
  }
  /// <summary>
  /// Creates a separate instance on every call; nothing is cached between calls.
  /// </summary>
  public static CPara_stat20003 Instance()
  {
   return new CPara_stat20003();
  }

 }
}
