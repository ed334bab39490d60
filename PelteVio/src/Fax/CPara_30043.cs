/*
 * Holds six parameters for a database call and registers each in order with the CParaBase
 * collections. Each gets a typed ParaProperty, a name in the ordered _arraylist, an empty label in
 * _column_list and a CTableColumn at positions 1 to 6. id comes first and is the one InputOutput
 * parameter. DestOpcode, DestGUID, subject, phone and toName are input strings that start empty.
 * Instance() is the only way to build an object and returns a new one per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Fax
{
   /// <summary>
   /// subject, phone and toName reuse names from CPara_30036 but sit at positions 4 to 6 here, so
   /// position numbers belong to each class and are not shared between them.
   /// </summary>
   public class CPara_30043: CParaBase
   {
      private int _id;
      private string _DestOpcode = "";
      private string _DestGUID = "";
      private string _subject = "";
      private string _phone = "";
      private string _toName = "";
      private CPara_30043()
      {
        _propertycollection = ParaPropertyCollection.Instance(); 
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();
 // id is registered as InputOutput and placed first at position 1, ahead of the five input-only
 // parameters.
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
   _list.Add("id", new CTableColumn("id","","Int",1));
  }




 _propertycollection.Add(new ParaProperty("DestOpcode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("DestOpcode") )
 {
  _arraylist.Add("DestOpcode");
  }

 if (!_column_list.ContainsKey("DestOpcode") )
 {
  _column_list.Add("DestOpcode",  "");
  }

 if (!_list.ContainsKey("DestOpcode"))
 {
   _list.Add("DestOpcode", new CTableColumn("DestOpcode","","VarChar",2));
  }




 // DestGUID is registered as Char while DestOpcode above is VarChar, though both are held as
 // strings.
 _propertycollection.Add(new ParaProperty("DestGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("DestGUID") )
 {
  _arraylist.Add("DestGUID");
  }

 if (!_column_list.ContainsKey("DestGUID") )
 {
  _column_list.Add("DestGUID",  "");
  }

 if (!_list.ContainsKey("DestGUID"))
 {
   _list.Add("DestGUID", new CTableColumn("DestGUID","","Char",3));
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
   _list.Add("subject", new CTableColumn("subject","","VarChar",4));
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
   _list.Add("phone", new CTableColumn("phone","","VarChar",5));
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
   _list.Add("toName", new CTableColumn("toName","","VarChar",6));
  }




      }
      public int id
      {
        get{return _id ;}
        set{_id =value ;}
      }
      public string DestOpcode
      {
        get{return _DestOpcode ;}
        set{_DestOpcode =value ;}
      }
      public string DestGUID
      {
        get{return _DestGUID ;}
        set{_DestGUID =value ;}
      }
      public string subject
      {
        get{return _subject ;}
        set{_subject =value ;}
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
      /// <summary>
      /// Each call runs the full constructor, so all six registrations and the three lookup tables
      /// are rebuilt for every object.
      /// </summary>
      public static CPara_30043 Instance()
      {
        return new CPara_30043();
    }
  }
}
