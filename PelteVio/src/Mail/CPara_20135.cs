/*
 * Describes the parameters of a call that takes a customer ID and an operator-range text as
 * inputs. It returns four integers labelled contact ID, custom box, total and unread count.
 * Instance() builds the object through the private constructor, which records each of the six
 * parameters in the property collection, name list, label table and column table at positions 1 to
 * 6. Callers set CustID and OpCodes, the only two parameters with properties here.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20135 : CParaBase
    {
        //客户ID
        private int _CustID;
        /// <summary>
        /// Int input at position 1. It defaults to 0 and the setter stores any int without checking
        /// it.
        /// </summary>
        public int CustID
        {
            get
            {
                return _CustID;
            }
            set
            {
                _CustID = value;
            }
        }
        //操作员范围
        public string OpCodes
        {
            // Text labelled operator range, sent as VarChar. The setter accepts null or empty
            // values unchanged.
            get
            {
                return _OpCodes;
            }
            set
            {
                _OpCodes = value;
            }
        }
        /// <summary>
        /// Starts as an empty string, so an unset instance supplies empty text rather than null.
        /// </summary>
        private string _OpCodes = "";

        /// <summary>
        /// Creates fresh collections for this instance, then registers the two inputs followed by
        /// the four return values. Each name's CTableColumn position matches its place in that
        /// order.
        /// </summary>
        private CPara_20135()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////CustID/////////////////
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));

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
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员范围");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 2));
            }
            /////////////////////////////////////
            ////////////////LinkID/////////////////
            _propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.ReturnValue, SqlDbType.Int));

            // LinkID, CustomID, TotNum and UnReadNum all use ParameterDirection.ReturnValue and
            // have no property on this class. Only their names, labels and column entries are
            // stored.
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
                _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 3));
            }
            /////////////////////////////////////
            ////////////////CustomID/////////////////
            _propertycollection.Add(new ParaProperty("CustomID", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("CustomID"))
            {
                _arraylist.Add("CustomID");
            }
            if (!_column_list.ContainsKey("CustomID"))
            {
                _column_list.Add("CustomID", "自定义箱");
            }
            if (!_list.ContainsKey("CustomID"))
            {
                _list.Add("CustomID", new CTableColumn("CustomID", "", "Int", 4));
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
                _column_list.Add("TotNum", "总数");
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
                _column_list.Add("UnReadNum", "未读数");
            }
            if (!_list.ContainsKey("UnReadNum"))
            {
                _list.Add("UnReadNum", new CTableColumn("UnReadNum", "", "Int", 6));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a separate object each time, with its own collections.
        /// </summary>
        public static CPara_20135 Instance()
        {
            return new CPara_20135();
        }


    }
}
