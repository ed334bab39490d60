/*
 * Describes four string properties, HSNo, IsUser, HSName and HSUnit, to the inherited CParaBase
 * collections. The private constructor registers each name in four places: as a typed input
 * parameter, in the ordered name list, with a display label, and as a CTableColumn holding its
 * position. Callers get objects only through Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2053 : CParaBase
    {


        /// <summary>
        /// Every backing field starts as an empty string, so reading a property before it is set
        /// gives "" rather than null.
        /// </summary>
        private string _HSNo = "";
        public string HSNo
        {
            get { return _HSNo; }
            set { _HSNo = value; }
        }



        private string _IsUser = "";
        public string IsUser
        {
            get { return _IsUser; }
            set { _IsUser = value; }
        }



        private string _HSName = "";
        public string HSName
        {
            get { return _HSName; }
            set { _HSName = value; }
        }

        private string _HSUnit = "";
        public string HSUnit
        {
            get { return _HSUnit; }
            set { _HSUnit = value; }
        }

        /// <summary>
        /// The inherited collections are given their objects first because every Add below needs
        /// them in place.
        /// </summary>
        private CPara_2053()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Each property follows the same pattern. The parameter gets a direction and SQL type,
            // the name is appended to _arraylist, _column_list maps it to its label, and _list
            // maps it to a CTableColumn whose last argument is its 1-based position, 1 to 4 in
            // written order.
            _propertycollection.Add(new ParaProperty("HSNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("HSNo")) _arraylist.Add("HSNo");
            if (!_column_list.ContainsKey("HSNo")) _column_list.Add("HSNo", "海关编码");
            if (!_list.ContainsKey("HSNo")) _list.Add("HSNo", new CTableColumn("HSNo", "", "VarChar", 1));

            // IsUser is the only Char parameter; the other three are VarChar.
            _propertycollection.Add(new ParaProperty("IsUser", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsUser")) _arraylist.Add("IsUser");
            if (!_column_list.ContainsKey("IsUser")) _column_list.Add("IsUser", "是否常用");
            if (!_list.ContainsKey("IsUser")) _list.Add("IsUser", new CTableColumn("IsUser", "", "Char", 2));

            _propertycollection.Add(new ParaProperty("HSName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("HSName")) _arraylist.Add("HSName");
            if (!_column_list.ContainsKey("HSName")) _column_list.Add("HSName", "海关名称");
            if (!_list.ContainsKey("HSName")) _list.Add("HSName", new CTableColumn("HSName", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("HSUnit", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("HSUnit")) _arraylist.Add("HSUnit");
            if (!_column_list.ContainsKey("HSUnit")) _column_list.Add("HSUnit", "海关单位");
            if (!_list.ContainsKey("HSUnit")) _list.Add("HSUnit", new CTableColumn("HSUnit", "", "VarChar", 4));
        }


        /// <summary>
        /// Each call builds a new object and runs the whole registration again.
        /// </summary>
        public static CPara_2053 Instance()
        {
            return new CPara_2053();
        }

    }
}
