/*
 * Holds the nine values of one record as properties and registers metadata for each in the
 * collections inherited from CParaBase: a typed parameter with its direction, the name in order, a
 * caption, and a CTableColumn with an ordinal from 1 to 9. CountryNo is also added to the query
 * collection with a dictionary name, so it is the only lookup-backed query column here. The
 * constructor is private, and Instance returns a new object on each call.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2051 : CParaBase
    {
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _BankNo="";
        public string BankNo
        {
            get { return _BankNo; }
            set { _BankNo = value; }
        }
        private string _Name="";
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _EName="";
        public string EName
        {
            get { return _EName; }
            set { _EName = value; }
        }
        private string _CountryNo="";
        public string CountryNo
        {
            get { return _CountryNo; }
            set { _CountryNo = value; }
        }
        private string _Memo="";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        private int _SortId;
        public int SortId
        {
            get { return _SortId; }
            set { _SortId = value; }
        }
        private string _Status="";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// All five collections are created before registration starts. Each later field relies on
        /// those collections existing, and the ordinal of each field is its _arraylist index plus
        /// one.
        /// </summary>
        private CPara_2051()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // EditMode is first, with ordinal 1. The guards prevent Hashtable.Add from throwing
            // ArgumentException on a repeated key, but the parameter collection Add runs
            // unconditionally.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // ID is the one InputOutput parameter in this class, which in ADO.NET allows a value
            // to come back through it after the command runs.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("BankNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BankNo"))
            {
                _arraylist.Add("BankNo");
            }
            if (!_column_list.ContainsKey("BankNo"))
            {
                _column_list.Add("BankNo", "银行编码");
            }
            if (!_list.ContainsKey("BankNo"))
            {
                _list.Add("BankNo", new CTableColumn("BankNo", "", "VarChar", 3));
            }

            _propertycollection.Add(new ParaProperty("Name", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Name"))
            {
                _arraylist.Add("Name");
            }
            if (!_column_list.ContainsKey("Name"))
            {
                _column_list.Add("Name", "银行名称");
            }
            if (!_list.ContainsKey("Name"))
            {
                _list.Add("Name", new CTableColumn("Name", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("EName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("EName"))
            {
                _arraylist.Add("EName");
            }
            if (!_column_list.ContainsKey("EName"))
            {
                _column_list.Add("EName", "英文名称");
            }
            if (!_list.ContainsKey("EName"))
            {
                _list.Add("EName", new CTableColumn("EName", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("CountryNo", ParameterDirection.Input, SqlDbType.VarChar));
            // CountryNo is added twice with the same arguments. It goes into the query collection
            // through CQueryShowPara, and separately into _list below. The two CTableColumn
            // objects are distinct. It is sixth, so its ordinal is 6 and its _arraylist index is
            // 5.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CountryNo", "DictCountry", "VarChar", 6)));
            if (!_arraylist.Contains("CountryNo"))
            {
                _arraylist.Add("CountryNo");
            }
            if (!_column_list.ContainsKey("CountryNo"))
            {
                _column_list.Add("CountryNo", "国家代码");
            }
            if (!_list.ContainsKey("CountryNo"))
            {
                _list.Add("CountryNo", new CTableColumn("CountryNo", "DictCountry", "VarChar", 6));
            }

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo", "备注");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 7));
            }

            // This key is spelled SortId. The Hashtables use the default case-sensitive
            // comparison, so a lookup under SortID would not find it.
            _propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }
            if (!_column_list.ContainsKey("SortId"))
            {
                _column_list.Add("SortId", "顺序号");
            }
            if (!_list.ContainsKey("SortId"))
            {
                _list.Add("SortId", new CTableColumn("SortId", "", "Int", 8));
            }

            // Status is registered last, leaving nine names in _arraylist and ordinals 1 through
            // 9.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 9));
            }
        }

        /// <summary>
        /// Returns a separate object each time, with the whole registration sequence run again.
        /// </summary>
        public static CPara_2051 Instance()
        {
            return new CPara_2051();
        }

    }
}
