/*
 * Holds a single text value, IDList, and registers it as a VarChar input at position 1 in the four
 * collections from CParaBase; Instance() returns a new object on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
    public class CPara_150174 : CParaBase
    {
        #region Instance
        public static CPara_150174 Instance()
        {
            return new CPara_150174();
        }
        #endregion
        #region ParameterList
        /// <summary>
        /// Defaults to an empty string; the whole value is passed as one string, and nothing here
        /// splits or checks it.
        /// </summary>
        private string _IDList = "";
        public string IDList
        {
            get { return _IDList; }
            set { _IDList = value; }
        }
        #endregion
        #region Constructor
        private CPara_150174()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("IDList",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("IDList")) 
			    _arraylist.Add("IDList");
			if (!_column_list.ContainsKey("IDList")) 
				_column_list.Add("IDList","删除列表");
			if(!_list.ContainsKey("IDList"))
				_list.Add("IDList",new CTableColumn("IDList","","VarChar",1));		
        }
        #endregion
    }
}
