/*
 * Describes a single Input parameter, id, registered as an Int with ordinal 1 and an empty
 * caption. The class exposes it through the id property, and instances come only from Instance(),
 * which returns a new object on every call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30053
    public class CPara_30053 : EvlaRa.DataLib.CParaBase
    {
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id=value;
            }
        }
        private int _id;

        private CPara_30053()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            // Here id is Input only, while CPara_30051 and CPara_30056 register id as InputOutput.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("id"))
            {
                _arraylist.Add("id");
            };
            if (!_column_list.ContainsKey("id"))
            {
                _column_list.Add("id","");
            };
            if (!_list.ContainsKey("id"))
            {
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",1));
            };
        }

        public static CPara_30053 Instance()
        {
            return new CPara_30053();
        }
    }
    #endregion
}
