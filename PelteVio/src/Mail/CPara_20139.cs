using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for FTSP_20139: the SMTP account by SmtpID.
    /// </summary>
    public class CPara_20139 : CParaBase
    {
        //邮箱ID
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

        /// <summary>
        /// Registers one Input parameter, SmtpID, as SqlDbType.Int with ordinal 1. The tables are
        /// built fresh for every object.
        /// </summary>
        private CPara_20139()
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
                _column_list.Add("SmtpID", "邮箱ID");
            }
            if (!_list.ContainsKey("SmtpID"))
            {
                _list.Add("SmtpID", new CTableColumn("SmtpID", "", "Int", 1));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// The constructor is private, so this is the way to get an object, and each call returns a
        /// new one.
        /// </summary>
        public static CPara_20139 Instance()
        {
            return new CPara_20139();
        }
    }
}
