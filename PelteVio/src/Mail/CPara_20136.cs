/*
 * Declares a single integer input, SmtpID, labelled id. Instance() returns a new object whose
 * private constructor registers that name in the property collection, name list, label table and
 * column table at position 1.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20136 : CParaBase
    {
        /// <summary>
        /// Defaults to 0 until set, and the setter stores any int without a check.
        /// </summary>
        private int _SmtpID;
        public int SmtpID
        {
            get
            {
                return _SmtpID;
            }
            set
            {
                _SmtpID = value;
            }
        }

        private CPara_20136()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////SmtpID/////////////////
            _propertycollection.Add(new ParaProperty("SmtpID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("SmtpID"))
            {
                _arraylist.Add("SmtpID");
            }
            if (!_column_list.ContainsKey("SmtpID"))
            {
                _column_list.Add("SmtpID", "id");
            }
            if (!_list.ContainsKey("SmtpID"))
            {
                _list.Add("SmtpID", new CTableColumn("SmtpID", "", "Int", 1));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Each call returns a separate object.
        /// </summary>
        public static CPara_20136 Instance()
        {
            return new CPara_20136();
        }


    }
}
