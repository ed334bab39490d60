/*
 * Describes three parameters for the operation under a second region also labelled new
 * supplementary agreement: an integer edit mode, an integer ID registered as InputOutput, and a
 * VarChar memo. Instance returns a new object whose private constructor registers EditMode, ID and
 * Memo in that order, numbered 1 to 3.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 新建补充协议
    public class CPara_70033 : CParaBase
    {
        /// <summary>
        /// EditMode and ID start at 0, and Memo starts as an empty string, until a caller sets
        /// them.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private string _Memo = "";
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }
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
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                _Memo = value;
            }
        }

        private CPara_70033()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // EditMode is an Input parameter whose caption is its own name.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode" ,"EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
			
            // ID is InputOutput, so the command may write a value back into this parameter as well
            // as read the one passed in. Its caption is ID.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID" ,"ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
			
            // Memo is an Input VarChar parameter with the caption 备注 (remark).
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo" ,"备注");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 3));
            }
			
        }

        /// <summary>
        /// Returns a new object per call; nothing is cached.
        /// </summary>
        public static CPara_70033 Instance()
        {
            return new CPara_70033();
        }
    }

    #endregion
}
