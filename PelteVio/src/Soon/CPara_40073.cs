/*
 * Query parameter class for two character inputs, IsDefault and SpecGuid. Its constructor is
 * private, so objects come only from Instance, which builds a new one on each call. The
 * constructor registers each column in four places: a ParaProperty with its SQL type, the ordered
 * name list, a caption table and a name-to-CTableColumn map. The two properties only read and
 * write backing fields, with IsDefault starting as '0' and SpecGuid as an empty string.
 */
namespace PelteVio.Soon {
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

    public class CPara_40073:CParaBase {
        
        private CPara_40073(){
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These collections are created fresh for each object, so the ContainsKey and Contains
            // checks below only take effect if a name is registered twice in this constructor.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Unlike the three collections that follow, the property collection gets no duplicate
            // check before Add.
            _propertycollection.Add(new ParaProperty("IsDefault",ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("IsDefault"))
            {
                _arraylist.Add("IsDefault");
            }
            if(!_column_list.ContainsKey("IsDefault"))
            {
                _column_list.Add("IsDefault","是否默认");
            }
            if(!_list.ContainsKey("IsDefault"))
            {
                // The name also serves as the key in all three collections, so indexer and
                // Contains lookups must use this exact spelling.
                _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",1));
            }
            _propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("SpecGuid"))
            {
                _arraylist.Add("SpecGuid");
            }
            if(!_column_list.ContainsKey("SpecGuid"))
            {
                _column_list.Add("SpecGuid","规格Guid");
            }
            if(!_list.ContainsKey("SpecGuid"))
            {
                _list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",2));
            }
        
        }
        
        public char IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                _IsDefault = value;
            }
        }
        
        public string SpecGuid
        {
            get
            {
                return _SpecGuid;
            }
            set
            {
                _SpecGuid = value;
            }
        }
        
        
        /// <summary>
        /// A new object, with freshly built collections, is returned on every call.
        /// </summary>
        public static CPara_40073 Instance()
        {
            return new CPara_40073();
        }
        
        
        private char _IsDefault = '0';
        private string _SpecGuid = "";
    }
}
