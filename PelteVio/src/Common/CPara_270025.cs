/*
 * Holds two integer input parameters, SourceID and DestID, for a database call, registered in the
 * collections inherited from CParaBase with empty captions; instances come only from Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
    public class CPara_270025 : CParaBase
    {
        private int _SourceID;
        private int _DestID;
        public int SourceID
            {
            get { return _SourceID;}
            set { _SourceID = value;}
            }
        public int DestID
            {
            get { return _DestID;}
            set { _DestID = value;}
            }
        /// <summary>
        /// Registers SourceID at position 1 and DestID at position 2, both as Input Int parameters.
        /// </summary>
        private CPara_270025()
            {
                 _propertycollection = ParaPropertyCollection.Instance();
                 _qurycollection = CQueryParaCollection.Instance();
                 _list = new Hashtable();
                 _column_list = new Hashtable();
                 _arraylist = new ArrayList();
         _propertycollection.Add(new ParaProperty("SourceID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("SourceID")) {_arraylist.Add("SourceID");}
                 // The caption is an empty string here, not a label, so anything showing captions
                 // for this set has no text.
                 if (!_column_list.ContainsKey("SourceID")) {_column_list.Add("SourceID","");}
                       if(!_list.ContainsKey("SourceID")){_list.Add("SourceID",new CTableColumn("SourceID","","Int",1));}
         _propertycollection.Add(new ParaProperty("DestID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("DestID")) {_arraylist.Add("DestID");}
                 if (!_column_list.ContainsKey("DestID")) {_column_list.Add("DestID","");}
                       if(!_list.ContainsKey("DestID")){_list.Add("DestID",new CTableColumn("DestID","","Int",2));}
            }
        /// <summary>
        /// Returns a new object on every call, never a shared one.
        /// </summary>
        public static CPara_270025 Instance()
        {
            return new CPara_270025();
        }
        }
}
