/*
 * Describes three text parameters for a database call: mainguid, picGuid and picName. Each is
 * registered with the CParaBase collections in the same four steps as the other classes here, at
 * positions 1 to 3, and every label is left empty. Instance() returns a new object each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Fax
{
   /// <summary>
   /// All three are input-only. The two guid values are registered as Char and picName as VarChar,
   /// yet all three are held as strings that start empty.
   /// </summary>
   public class CPara_30039: CParaBase
   {
      private string _mainguid = "";
      private string _picGuid = "";
      private string _picName = "";
      private CPara_30039()
      {
        _propertycollection = ParaPropertyCollection.Instance(); 
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();
 _propertycollection.Add(new ParaProperty("mainguid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("mainguid") )
 {
  _arraylist.Add("mainguid");
  }

 if (!_column_list.ContainsKey("mainguid") )
 {
  _column_list.Add("mainguid",  "");
  }

 if (!_list.ContainsKey("mainguid"))
 {
   _list.Add("mainguid", new CTableColumn("mainguid","","Char",1));
  }




 _propertycollection.Add(new ParaProperty("picGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("picGuid") )
 {
  _arraylist.Add("picGuid");
  }

 if (!_column_list.ContainsKey("picGuid") )
 {
  _column_list.Add("picGuid",  "");
  }

 if (!_list.ContainsKey("picGuid"))
 {
   _list.Add("picGuid", new CTableColumn("picGuid","","Char",2));
  }




 _propertycollection.Add(new ParaProperty("picName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("picName") )
 {
  _arraylist.Add("picName");
  }

 if (!_column_list.ContainsKey("picName") )
 {
  _column_list.Add("picName",  "");
  }

 if (!_list.ContainsKey("picName"))
 {
   _list.Add("picName", new CTableColumn("picName","","VarChar",3));
  }




      }
      public string mainguid
      {
        get{return _mainguid ;}
        set{_mainguid =value ;}
      }
      public string picGuid
      {
        get{return _picGuid ;}
        set{_picGuid =value ;}
      }
      public string picName
      {
        get{return _picName ;}
        set{_picName =value ;}
      }
      /// <summary>
      /// Nothing is cached: every call runs the constructor and registers all three parameters
      /// again on a new object.
      /// </summary>
      public static CPara_30039 Instance()
      {
        return new CPara_30039();
    }
  }
}
