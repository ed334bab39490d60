/*
 * Describes the parameters of one database call: two text inputs, labelled operator condition and
 * condition, and four integer return values labelled customer ID, contact ID, mail count and
 * unread count. Instance() creates the object through the private constructor, which fills the
 * inherited collections in one pass. Callers then set OpSQL and Condition. Every parameter is
 * written into four places that have to agree: the property collection, the ordered name list, the
 * label table and the column table keyed by name.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20131 : CParaBase
    {
        //操作员条件
        public string OpSQL
        {
            get
            {
                return _OpSQL;
            }
            set
            {
                _OpSQL = value;
            }
        }

        public string Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                _Condition = value;
            }
        }
        /// <summary>
        /// Both backing fields start as empty strings, so an instance whose properties are never
        /// set still holds empty text rather than null.
        /// </summary>
        private string _OpSQL = "";
        private string _Condition = "";

        /// <summary>
        /// Private, so code outside the class can only get an instance through Instance(). It gives
        /// this object new Hashtables and a new list, then adds the six parameters in a fixed
        /// order. That order sets each name's place in _arraylist and matches the positions 1 to 6
        /// passed to CTableColumn.
        /// </summary>
        private CPara_20131()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////OpSQL/////////////////
            _propertycollection.Add(new ParaProperty("OpSQL", ParameterDirection.Input, SqlDbType.VarChar));

            // Each name is added to a collection only if it is not already there. For the
            // Hashtables this matters because Hashtable.Add throws ArgumentException on a
            // duplicate key. The property-collection Add above has no such check.
            if (!_arraylist.Contains("OpSQL"))
            {
                _arraylist.Add("OpSQL");
            }
            if (!_column_list.ContainsKey("OpSQL"))
            {
                _column_list.Add("OpSQL", "操作员条件");
            }
            if (!_list.ContainsKey("OpSQL"))
            {
                // The type string given to CTableColumn repeats the SqlDbType of the ParaProperty
                // line, VarChar here and Int below, so changing a parameter's type means editing
                // both lines.
                _list.Add("OpSQL", new CTableColumn("OpSQL", "", "VarChar", 1));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("Condition", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("Condition"))
            {
                _arraylist.Add("Condition");
            }
            if (!_column_list.ContainsKey("Condition"))
            {
                _column_list.Add("Condition", "条件");
            }
            if (!_list.ContainsKey("Condition"))
            {
                _list.Add("Condition", new CTableColumn("Condition", "", "VarChar", 2));
            }
            /////////////////////////////////////
            ////////////////CustID/////////////////
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));
            }
            /////////////////////////////////////
            ////////////////LinkID/////////////////
            _propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("LinkID"))
            {
                _arraylist.Add("LinkID");
            }
            if (!_column_list.ContainsKey("LinkID"))
            {
                _column_list.Add("LinkID", "联系人ID");
            }
            if (!_list.ContainsKey("LinkID"))
            {
                _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 4));
            }
            /////////////////////////////////////
            ////////////////TotNum/////////////////
            _propertycollection.Add(new ParaProperty("TotNum", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("TotNum"))
            {
                _arraylist.Add("TotNum");
            }
            if (!_column_list.ContainsKey("TotNum"))
            {
                _column_list.Add("TotNum", "邮件数量");
            }
            if (!_list.ContainsKey("TotNum"))
            {
                _list.Add("TotNum", new CTableColumn("TotNum", "", "Int", 5));
            }
            /////////////////////////////////////
            ////////////////UnReadNum/////////////////
            _propertycollection.Add(new ParaProperty("UnReadNum", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("UnReadNum"))
            {
                _arraylist.Add("UnReadNum");
            }
            if (!_column_list.ContainsKey("UnReadNum"))
            {
                _column_list.Add("UnReadNum", "未读数量");
            }
            if (!_list.ContainsKey("UnReadNum"))
            {
                _list.Add("UnReadNum", new CTableColumn("UnReadNum", "", "Int", 6));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new object on every call, not a shared one, so each caller gets its own
        /// collections and property values.
        /// </summary>
        public static CPara_20131 Instance()
        {
            return new CPara_20131();
        }


    }
}
