/*
 * Holds the values for one database call that has 22 named parameters, and describes those
 * parameters to the CParaBase collections. The private constructor registers each parameter four
 * ways, in a fixed order. It adds a ParaProperty with its direction and SqlDbType to
 * _propertycollection. It puts the name in the ordered _arraylist, a label in _column_list, and a
 * CTableColumn with a 1-based position in _list. Callers get an object only through Instance() and
 * set the public properties. Only id is registered as InputOutput, so it alone can carry a value
 * back out of the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Fax
{
   /// <summary>
   /// Each public property has a backing field and a registration of the same name in the
   /// constructor. The registered strings spell the property names exactly, including case. Adding
   /// or renaming a parameter therefore means changing the field, the property and all four
   /// registration calls together.
   /// </summary>
   public class CPara_30036: CParaBase
   {
      /// <summary>
      /// String fields start as empty text rather than null, and numeric fields start at 0, so a
      /// new object has no null property until a setter assigns one.
      /// </summary>
      private string _guid = "";
      private int _groupid;
      private string _opcode = "";
      private int _CustID;
      private int _size;
      private string _subject = "";
      private int _pagenum;
      private string _FromSrc = "";
      /// <summary>
      /// id is registered as InputOutput, so unlike every other field here its value can travel
      /// both into and out of the call.
      /// </summary>
      private int _id;
      private string _phone = "";
      private string _toName = "";
      private string _isOut = "";
      private string _HtmlGuid = "";
      private string _ApproveStatus = "";
      /// <summary>
      /// Kept as text even though the parameter is registered as SqlDbType.DateTime. Unlike the
      /// other strings, it starts with a date literal instead of empty text.
      /// </summary>
      private string _FaxSendTime = "1999-1-1" ;
      private int _CatalogID;
      private int _BillID;
      /// <summary>
      /// BottomClear and SubmitApprove are char fields, which matches their Char registration. They
      /// start at the character '0', not the numeric value zero.
      /// </summary>
      private char _BottomClear = '0' ;
      private char _SubmitApprove = '0' ;
      /// <summary>
      /// SendSMS is registered as Char like the two fields above, but it is held as a string that
      /// starts empty.
      /// </summary>
      private string _SendSMS = "" ;
      private int _Line;
      private string _SendLine = "" ;
      /// <summary>
      /// Private, so objects come only from Instance(). The ContainsKey and Contains guards in each
      /// block keep a repeated name away from Hashtable.Add, which throws on a duplicate key. The
      /// _propertycollection.Add call that opens each block has no such guard.
      /// </summary>
      private CPara_30036()
      {
        // The two collections come from their Instance() factories, while the three tables below
        // are created new for each object, so their guards only see names added within this
        // constructor.
        _propertycollection = ParaPropertyCollection.Instance(); 
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        // _arraylist keeps insertion order, which is the parameter order 1 to 22 that is also
        // passed as the last CTableColumn argument. The two Hashtables keep no order.
        _arraylist = new ArrayList();
 // Each block follows the same pattern. ParaProperty carries the name, direction and SQL type, and
 // _column_list maps the name to a label. _list maps the name to a CTableColumn whose third
 // argument is the SqlDbType name as text and whose fourth is the 1-based position, here 1.
 _propertycollection.Add(new ParaProperty("guid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("guid") )
 {
  _arraylist.Add("guid");
  }

 if (!_column_list.ContainsKey("guid") )
 {
  _column_list.Add("guid",  "");
  }

 if (!_list.ContainsKey("guid"))
 {
   _list.Add("guid", new CTableColumn("guid","","Char",1));
  }




 _propertycollection.Add(new ParaProperty("groupid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("groupid") )
 {
  _arraylist.Add("groupid");
  }

 if (!_column_list.ContainsKey("groupid") )
 {
  _column_list.Add("groupid",  "");
  }

 if (!_list.ContainsKey("groupid"))
 {
   _list.Add("groupid", new CTableColumn("groupid","","Int",2));
  }




 _propertycollection.Add(new ParaProperty("opcode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("opcode") )
 {
  _arraylist.Add("opcode");
  }

 if (!_column_list.ContainsKey("opcode") )
 {
  _column_list.Add("opcode",  "");
  }

 if (!_list.ContainsKey("opcode"))
 {
   _list.Add("opcode", new CTableColumn("opcode","","VarChar",3));
  }




 _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("CustID") )
 {
  _arraylist.Add("CustID");
  }

 if (!_column_list.ContainsKey("CustID") )
 {
  _column_list.Add("CustID",  "");
  }

 if (!_list.ContainsKey("CustID"))
 {
   _list.Add("CustID", new CTableColumn("CustID","","Int",4));
  }




 _propertycollection.Add(new ParaProperty("size", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("size") )
 {
  _arraylist.Add("size");
  }

 if (!_column_list.ContainsKey("size") )
 {
  _column_list.Add("size",  "");
  }

 if (!_list.ContainsKey("size"))
 {
   _list.Add("size", new CTableColumn("size","","Int",5));
  }




 _propertycollection.Add(new ParaProperty("subject", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("subject") )
 {
  _arraylist.Add("subject");
  }

 if (!_column_list.ContainsKey("subject") )
 {
  _column_list.Add("subject",  "");
  }

 if (!_list.ContainsKey("subject"))
 {
   _list.Add("subject", new CTableColumn("subject","","VarChar",6));
  }




 _propertycollection.Add(new ParaProperty("pagenum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("pagenum") )
 {
  _arraylist.Add("pagenum");
  }

 if (!_column_list.ContainsKey("pagenum") )
 {
  _column_list.Add("pagenum",  "");
  }

 if (!_list.ContainsKey("pagenum"))
 {
   _list.Add("pagenum", new CTableColumn("pagenum","","Int",7));
  }




 _propertycollection.Add(new ParaProperty("FromSrc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("FromSrc") )
 {
  _arraylist.Add("FromSrc");
  }

 if (!_column_list.ContainsKey("FromSrc") )
 {
  _column_list.Add("FromSrc",  "");
  }

 if (!_list.ContainsKey("FromSrc"))
 {
   _list.Add("FromSrc", new CTableColumn("FromSrc","","VarChar",8));
  }




 // The only InputOutput registration in this class; every other parameter is Input.
 _propertycollection.Add(new ParaProperty("id", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("id") )
 {
  _arraylist.Add("id");
  }

 if (!_column_list.ContainsKey("id") )
 {
  _column_list.Add("id",  "");
  }

 if (!_list.ContainsKey("id"))
 {
   _list.Add("id", new CTableColumn("id","","Int",9));
  }




 _propertycollection.Add(new ParaProperty("phone", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("phone") )
 {
  _arraylist.Add("phone");
  }

 if (!_column_list.ContainsKey("phone") )
 {
  _column_list.Add("phone",  "");
  }

 if (!_list.ContainsKey("phone"))
 {
   _list.Add("phone", new CTableColumn("phone","","VarChar",10));
  }




 _propertycollection.Add(new ParaProperty("toName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("toName") )
 {
  _arraylist.Add("toName");
  }

 if (!_column_list.ContainsKey("toName") )
 {
  _column_list.Add("toName",  "");
  }

 if (!_list.ContainsKey("toName"))
 {
   _list.Add("toName", new CTableColumn("toName","","VarChar",11));
  }




 _propertycollection.Add(new ParaProperty("isOut", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("isOut") )
 {
  _arraylist.Add("isOut");
  }

 if (!_column_list.ContainsKey("isOut") )
 {
  _column_list.Add("isOut",  "");
  }

 if (!_list.ContainsKey("isOut"))
 {
   _list.Add("isOut", new CTableColumn("isOut","","Char",12));
  }




 _propertycollection.Add(new ParaProperty("HtmlGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("HtmlGuid") )
 {
  _arraylist.Add("HtmlGuid");
  }

 if (!_column_list.ContainsKey("HtmlGuid") )
 {
  _column_list.Add("HtmlGuid",  "");
  }

 if (!_list.ContainsKey("HtmlGuid"))
 {
   _list.Add("HtmlGuid", new CTableColumn("HtmlGuid","","Char",13));
  }




 _propertycollection.Add(new ParaProperty("ApproveStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("ApproveStatus") )
 {
  _arraylist.Add("ApproveStatus");
  }

 if (!_column_list.ContainsKey("ApproveStatus") )
 {
  _column_list.Add("ApproveStatus",  "");
  }

 if (!_list.ContainsKey("ApproveStatus"))
 {
   _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",14));
  }




 // Registered as DateTime while the property is a string; the CTableColumn type text says DateTime
 // to match the registration, not the field.
 _propertycollection.Add(new ParaProperty("FaxSendTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
 if (!_arraylist.Contains("FaxSendTime") )
 {
  _arraylist.Add("FaxSendTime");
  }

 if (!_column_list.ContainsKey("FaxSendTime") )
 {
  _column_list.Add("FaxSendTime",  "");
  }

 if (!_list.ContainsKey("FaxSendTime"))
 {
   _list.Add("FaxSendTime", new CTableColumn("FaxSendTime","","DateTime",15));
  }




 _propertycollection.Add(new ParaProperty("CatalogID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("CatalogID") )
 {
  _arraylist.Add("CatalogID");
  }

 if (!_column_list.ContainsKey("CatalogID") )
 {
  _column_list.Add("CatalogID",  "");
  }

 if (!_list.ContainsKey("CatalogID"))
 {
   _list.Add("CatalogID", new CTableColumn("CatalogID","","Int",16));
  }




 _propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("BillID") )
 {
  _arraylist.Add("BillID");
  }

 if (!_column_list.ContainsKey("BillID") )
 {
  _column_list.Add("BillID",  "");
  }

 if (!_list.ContainsKey("BillID"))
 {
   _list.Add("BillID", new CTableColumn("BillID","","Int",17));
  }




 _propertycollection.Add(new ParaProperty("BottomClear", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("BottomClear") )
 {
  _arraylist.Add("BottomClear");
  }

 // From here on, five parameters (BottomClear, SubmitApprove, SendSMS, Line and SendLine) get a
 // non-empty label in _column_list. All earlier ones get empty text.
 if (!_column_list.ContainsKey("BottomClear") )
 {
  _column_list.Add("BottomClear",  "是否截底");
  }

 if (!_list.ContainsKey("BottomClear"))
 {
   _list.Add("BottomClear", new CTableColumn("BottomClear","","Char",18));
  }




 _propertycollection.Add(new ParaProperty("SubmitApprove", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("SubmitApprove") )
 {
  _arraylist.Add("SubmitApprove");
  }

 if (!_column_list.ContainsKey("SubmitApprove") )
 {
  _column_list.Add("SubmitApprove",  "是否提交审批");
  }

 if (!_list.ContainsKey("SubmitApprove"))
 {
   _list.Add("SubmitApprove", new CTableColumn("SubmitApprove","","Char",19));
  }




 _propertycollection.Add(new ParaProperty("SendSMS", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("SendSMS") )
 {
  _arraylist.Add("SendSMS");
  }

 if (!_column_list.ContainsKey("SendSMS") )
 {
  _column_list.Add("SendSMS",  "是否发送短信");
  }

 if (!_list.ContainsKey("SendSMS"))
 {
   _list.Add("SendSMS", new CTableColumn("SendSMS","","Char",20));
  }




 _propertycollection.Add(new ParaProperty("Line", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("Line") )
 {
  _arraylist.Add("Line");
  }

 if (!_column_list.ContainsKey("Line") )
 {
  _column_list.Add("Line",  "线路编号");
  }

 if (!_list.ContainsKey("Line"))
 {
   _list.Add("Line", new CTableColumn("Line","","Int",21));
  }




 _propertycollection.Add(new ParaProperty("SendLine", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("SendLine") )
 {
  _arraylist.Add("SendLine");
  }

 if (!_column_list.ContainsKey("SendLine") )
 {
  _column_list.Add("SendLine",  "发送通道");
  }

 if (!_list.ContainsKey("SendLine"))
 {
   // SendLine is the last block, so 22 is both the highest position and the number of entries in
   // _arraylist, _column_list and _list.
   _list.Add("SendLine", new CTableColumn("SendLine","","VarChar",22));
  }




      }
      /// <summary>
      /// The properties are plain get and set over the backing fields with no checks, so any value,
      /// including null for strings, is stored exactly as given.
      /// </summary>
      public string guid
      {
        get{return _guid ;}
        set{_guid =value ;}
      }
      public int groupid
      {
        get{return _groupid ;}
        set{_groupid =value ;}
      }
      public string opcode
      {
        get{return _opcode ;}
        set{_opcode =value ;}
      }
      public int CustID
      {
        get{return _CustID ;}
        set{_CustID =value ;}
      }
      public int size
      {
        get{return _size ;}
        set{_size =value ;}
      }
      public string subject
      {
        get{return _subject ;}
        set{_subject =value ;}
      }
      public int pagenum
      {
        get{return _pagenum ;}
        set{_pagenum =value ;}
      }
      public string FromSrc
      {
        get{return _FromSrc ;}
        set{_FromSrc =value ;}
      }
      public int id
      {
        get{return _id ;}
        set{_id =value ;}
      }
      public string phone
      {
        get{return _phone ;}
        set{_phone =value ;}
      }
      public string toName
      {
        get{return _toName ;}
        set{_toName =value ;}
      }
      public string isOut
      {
        get{return _isOut ;}
        set{_isOut =value ;}
      }
      public string HtmlGuid
      {
        get{return _HtmlGuid ;}
        set{_HtmlGuid =value ;}
      }
      public string ApproveStatus
      {
        get{return _ApproveStatus ;}
        set{_ApproveStatus =value ;}
      }
      public string FaxSendTime
      {
        get{return _FaxSendTime ;}
        set{_FaxSendTime =value ;}
      }
      public int CatalogID
      {
        get{return _CatalogID ;}
        set{_CatalogID =value ;}
      }
      public int BillID
      {
        get{return _BillID ;}
        set{_BillID =value ;}
      }
      public char BottomClear
      {
        get{return _BottomClear ;}
        set{_BottomClear =value ;}
      }
      public char SubmitApprove
      {
        get{return _SubmitApprove ;}
        set{_SubmitApprove =value ;}
      }
      public string SendSMS
      {
        get{return _SendSMS ;}
        set{_SendSMS =value ;}
      }
      public int Line
      {
        get{return _Line ;}
        set{_Line =value ;}
      }
      public string SendLine
      {
        get{return _SendLine ;}
        set{_SendLine =value ;}
      }
      /// <summary>
      /// Builds a new object on every call rather than returning a cached one, so each caller gets
      /// its own values and freshly filled lookup tables.
      /// </summary>
      public static CPara_30036 Instance()
      {
        return new CPara_30036();
    }
  }
}
