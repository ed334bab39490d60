/*
 * Describes two input parameters for the operation under the confirm-transfer region: an integer
 * ID and a one-character TransOver flag. Instance returns a new object whose private constructor
 * registers ID as number 1 and TransOver as number 2.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 确认中转
    public class CPara_70049 : CParaBase
    {
        private int _ID;
        /// <summary>
        /// This char starts as '0', so an unset flag holds the character '0' rather than an empty
        /// value.
        /// </summary>
        private char _TransOver = '0';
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
        public char TransOver
        {
            get
            {
                return _TransOver;
            }
            set
            {
                _TransOver = value;
            }
        }

        private CPara_70049()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                // ID uses its own name as its caption.
                _column_list.Add("ID" ,"ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
			
            // TransOver is typed SqlDbType.Char, and its caption is 调拨执行 (transfer execution).
            _propertycollection.Add(new ParaProperty("TransOver", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("TransOver"))
            {
                _arraylist.Add("TransOver");
            }
            if (!_column_list.ContainsKey("TransOver"))
            {
                _column_list.Add("TransOver" ,"调拨执行");
            }
            if (!_list.ContainsKey("TransOver"))
            {
                _list.Add("TransOver", new CTableColumn("TransOver", "", "Char", 2));
            }
			
        }

        /// <summary>
        /// Returns a new object on every call, with ID at 0 and TransOver at '0'.
        /// </summary>
        public static CPara_70049 Instance()
        {
            return new CPara_70049();
        }
    }

    #endregion
}
