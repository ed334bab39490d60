/*
 * Holds four parameters for a database call and registers them with the CParaBase collections at
 * positions 1 to 4, all with empty labels. EditMode, Name and GUID are input values. newID is
 * registered as InputOutput, so it is the one parameter whose value can come back from the call.
 * Objects come only from Instance(), which builds a new one each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Fax
{
   public class CPara_30040: CParaBase
   {
      private int _EditMode;
      private string _Name = "";
      private string _GUID = "";
      private int _newID;
      /// <summary>
      /// The registration order below fixes both the order of _arraylist and the position numbers
      /// passed to CTableColumn, from EditMode at 1 to newID at 4.
      /// </summary>
      private CPara_30040()
      {
        _propertycollection = ParaPropertyCollection.Instance(); 
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();
 _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("EditMode") )
 {
  _arraylist.Add("EditMode");
  }

 if (!_column_list.ContainsKey("EditMode") )
 {
  _column_list.Add("EditMode",  "");
  }

 if (!_list.ContainsKey("EditMode"))
 {
   _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
  }




 _propertycollection.Add(new ParaProperty("Name", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
 if (!_arraylist.Contains("Name") )
 {
  _arraylist.Add("Name");
  }

 if (!_column_list.ContainsKey("Name") )
 {
  _column_list.Add("Name",  "");
  }

 if (!_list.ContainsKey("Name"))
 {
   _list.Add("Name", new CTableColumn("Name","","VarChar",2));
  }




 _propertycollection.Add(new ParaProperty("GUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
 if (!_arraylist.Contains("GUID") )
 {
  _arraylist.Add("GUID");
  }

 if (!_column_list.ContainsKey("GUID") )
 {
  _column_list.Add("GUID",  "");
  }

 if (!_list.ContainsKey("GUID"))
 {
   _list.Add("GUID", new CTableColumn("GUID","","Char",3));
  }




 // newID is the only InputOutput parameter in this class; its backing field stays at 0 until it is
 // set.
 _propertycollection.Add(new ParaProperty("newID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
 if (!_arraylist.Contains("newID") )
 {
  _arraylist.Add("newID");
  }

 if (!_column_list.ContainsKey("newID") )
 {
  _column_list.Add("newID",  "");
  }

 if (!_list.ContainsKey("newID"))
 {
   _list.Add("newID", new CTableColumn("newID","","Int",4));
  }




      }
      public int EditMode
      {
        get{return _EditMode ;}
        set{_EditMode =value ;}
      }
      public string Name
      {
        get{return _Name ;}
        set{_Name =value ;}
      }
      public string GUID
      {
        get{return _GUID ;}
        set{_GUID =value ;}
      }
      public int newID
      {
        get{return _newID ;}
        set{_newID =value ;}
      }
      public static CPara_30040 Instance()
      {
        return new CPara_30040();
    }
  }
}
