/*
 * Wraps a single integer id, registered as an input-only Int parameter at position 1 with an empty
 * label. Instance() returns a new object every time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Fax
{
   public class CPara_30042: CParaBase
   {
      private int _id;
      private CPara_30042()
      {
        _propertycollection = ParaPropertyCollection.Instance(); 
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();
 // In this class id is Input only, unlike the InputOutput id registered by CPara_30036 and
 // CPara_30043.
 _propertycollection.Add(new ParaProperty("id", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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




      }
      public int id
      {
        get{return _id ;}
        set{_id =value ;}
      }
      public static CPara_30042 Instance()
      {
        return new CPara_30042();
    }
  }
}
