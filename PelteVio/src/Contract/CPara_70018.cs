/*
 * Describes a single input parameter, an integer contract ID, for the operation under the
 * contract-acceptance-cancel region. Instance builds a new object on each call, and its private
 * constructor registers that one parameter with the inherited collections.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 合同受理取消
    public class CPara_70018 : CParaBase
    {
        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        private CPara_70018()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Only ID is registered, so its CTableColumn number is 1. Its caption is 销售合同ID (sales
            // contract ID).
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID" ,"销售合同ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
			
        }

        /// <summary>
        /// Each call returns a new object, and ID stays at 0 until set.
        /// </summary>
        public static CPara_70018 Instance()
        {
            return new CPara_70018();
        }
    }

    #endregion
}
