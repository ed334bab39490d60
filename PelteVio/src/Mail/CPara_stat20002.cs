/*
 * Describes the parameters and result columns of a mail statistics query for a data-layer base
 * class. The query has seven input filters, held as properties: operator codes, send and receive
 * date ranges, customer types and a trash-inclusion flag. These are followed by count columns. The
 * private constructor fills the collections inherited from CParaBase in one fixed order. It
 * registers every name as a typed ParaProperty, an ordered entry in _arraylist, a display caption
 * in _column_list and a CTableColumn in _list. Names bound to a lookup dictionary also go into
 * _qurycollection. Callers get instances only through Instance.
 */
namespace PelteVio.Mail
{
 /// <summary>
 /// The constructor registers each property under a string key spelled exactly like the property
 /// name, so the two are matched only by that spelling.
 /// </summary>
 public class CPara_stat20002: EvlaRa.DataLib.CParaBase
 {
 #region 成员变量
  /// <summary>
  /// Defaults to an empty string, so an unset operator filter is never null.
  /// </summary>
  private string _OpCodes = "";
  /// <summary>
  /// Date bounds are kept as strings even though their parameters are registered as
  /// SqlDbType.DateTime. Each starts as 1999-1-1, so the from and to values are equal until a
  /// caller sets them.
  /// </summary>
  private string _DateSendF = "1999-1-1";
  private string _DateSendT = "1999-1-1";
  private string _CustTypes = "";
  private string _DateRevF = "1999-1-1";
  private string _DateRevT = "1999-1-1";
  /// <summary>
  /// The flag is a single character with default '0', registered below as SqlDbType.Char.
  /// </summary>
  private char	_bIncludeGarbge = '0';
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
  /// <summary>
  /// Passes the character through unchanged; nothing limits it to '0' or any other value.
  /// </summary>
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
  /// Private, so instances come only from Instance. Each call builds fresh collections and
  /// registers names in a fixed sequence: the seven inputs first, then the result columns, each
  /// name going through the same four steps.
  /// </summary>
  private CPara_stat20002() 
  {
   // The two parameter collections come from their own Instance factories, while the three plain
   // collections are created here empty, so registration below starts from nothing.
   _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
   _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
   _list = new System.Collections.Hashtable();
   _column_list = new System.Collections.Hashtable();
   _arraylist = new System.Collections.ArrayList();
   // Each registration starts with a ParaProperty carrying name, direction and SQL type; this call
   // has no duplicate guard, unlike the three that follow.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
   // The Contains and ContainsKey checks keep names unique. Hashtable.Add throws ArgumentException
   // on a repeated key, so without them a name registered twice would abort construction.
   if(!_arraylist.Contains("OpCodes"))
   {
    _arraylist.Add("OpCodes");
   }
   // _column_list maps a name to its display caption; OpCodes and the OpCode result column further
   // down share the same caption.
   if(!_column_list.ContainsKey("OpCodes"))
   {
    _column_list.Add("OpCodes","操作员");
   }
   // A CTableColumn holds the name, a dictionary name (empty when there is none), the type as text
   // and an integer. The type text matches the SqlDbType passed to ParaProperty, for example
   // VarChar here.
   if(!_list.ContainsKey("OpCodes"))
   {
    _list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",0));
   }
   // DateSendF and DateSendT form the send-date from/to pair; DateRevF and DateRevT below form the
   // receive-date pair the same way.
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
   // Only names bound to a dictionary go into _qurycollection. The CTableColumn for _list is built
   // again with the same arguments, so the two entries are separate objects.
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
   // The flag is registered as Char, matching the char property that holds it.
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
    _list.Add("bIncludeGarbge",new EvlaRa.DataLib.CTableColumn("bIncludeGarbge","","Char",7));
   }
   // From here on, every name uses ParameterDirection.ReturnValue and has no backing property.
   // OpCode, singular, is a result column distinct from the OpCodes input.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
   // Registers OpCode for lookup against DictUser, as CustTypes is against DictCustType.
   _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",8)));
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
    _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",8));
   }
   // The remaining Int columns are counts. Their captions cover received and sent mail, merged and
   // unmerged, with totals, then overall, unread, unreplied, reply-exempt, replied and
   // uncontacted-customer counts.
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("RecNum"))
   {
    _arraylist.Add("RecNum");
   }
   if(!_column_list.ContainsKey("RecNum"))
   {
    _column_list.Add("RecNum","收到(归并)");
   }
   if(!_list.ContainsKey("RecNum"))
   {
    _list.Add("RecNum",new EvlaRa.DataLib.CTableColumn("RecNum","","Int",9));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecUnGroupNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("RecUnGroupNum"))
   {
    _arraylist.Add("RecUnGroupNum");
   }
   if(!_column_list.ContainsKey("RecUnGroupNum"))
   {
    _column_list.Add("RecUnGroupNum","收到(未归并)");
   }
   if(!_list.ContainsKey("RecUnGroupNum"))
   {
    _list.Add("RecUnGroupNum",new EvlaRa.DataLib.CTableColumn("RecUnGroupNum","","Int",10));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotRecNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("TotRecNum"))
   {
    _arraylist.Add("TotRecNum");
   }
   if(!_column_list.ContainsKey("TotRecNum"))
   {
    _column_list.Add("TotRecNum","收到总数");
   }
   if(!_list.ContainsKey("TotRecNum"))
   {
    _list.Add("TotRecNum",new EvlaRa.DataLib.CTableColumn("TotRecNum","","Int",10));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SendNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("SendNum"))
   {
    _arraylist.Add("SendNum");
   }
   if(!_column_list.ContainsKey("SendNum"))
   {
    _column_list.Add("SendNum","发送(归并)");
   }
   if(!_list.ContainsKey("SendNum"))
   {
    _list.Add("SendNum",new EvlaRa.DataLib.CTableColumn("SendNum","","Int",11));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SendUnGroupNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("SendUnGroupNum"))
   {
    _arraylist.Add("SendUnGroupNum");
   }
   if(!_column_list.ContainsKey("SendUnGroupNum"))
   {
    _column_list.Add("SendUnGroupNum","发送(未归并)");
   }
   if(!_list.ContainsKey("SendUnGroupNum"))
   {
    _list.Add("SendUnGroupNum",new EvlaRa.DataLib.CTableColumn("SendUnGroupNum","","Int",12));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotSendNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
   if(!_arraylist.Contains("TotSendNum"))
   {
    _arraylist.Add("TotSendNum");
   }
   if(!_column_list.ContainsKey("TotSendNum"))
   {
    _column_list.Add("TotSendNum","发出总数");
   }
   if(!_list.ContainsKey("TotSendNum"))
   {
    _list.Add("TotSendNum",new EvlaRa.DataLib.CTableColumn("TotSendNum","","Int",13));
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
    _list.Add("SumNum",new EvlaRa.DataLib.CTableColumn("SumNum","","Int",14));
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
    _list.Add("UnReadNum",new EvlaRa.DataLib.CTableColumn("UnReadNum","","Int",15));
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
    _list.Add("UnReplyNum",new EvlaRa.DataLib.CTableColumn("UnReplyNum","","Int",16));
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
    _list.Add("NoReplyNum",new EvlaRa.DataLib.CTableColumn("NoReplyNum","","Int",17));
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
    _list.Add("ReplyNum",new EvlaRa.DataLib.CTableColumn("ReplyNum","","Int",18));
   }
   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnContactNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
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
    _list.Add("UnContactNum",new EvlaRa.DataLib.CTableColumn("UnContactNum","","Int",19));
   }
  }
  /// <summary>
  /// Returns a new object on every call rather than a shared one, so filter values set on one
  /// instance stay on that instance.
  /// </summary>
  public static CPara_stat20002 Instance()
  {
   return new CPara_stat20002();
  }

 }

}
