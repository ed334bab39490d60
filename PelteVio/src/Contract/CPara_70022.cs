/*
 * Describes two input parameters for the operation under the region for confirming contract
 * acceptance and detail business assignment: a VarChar list of export contract IDs and a Char
 * status. Instance returns a new object whose private constructor registers IDList first and
 * Status second.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 确认合同受理/明细业务分配
    public class CPara_70022 : CParaBase
    {
        /// <summary>
        /// Both fields start as empty strings, so an unset value reads back as "".
        /// </summary>
        private string _IDList = "";
        private string _Status = "";
        public string IDList
        {
            get
            {
                return _IDList;
            }
            set
            {
                _IDList = value;
            }
        }
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        private CPara_70022()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // IDList holds several IDs in one string. Its caption is 外销合同IDList (export contract
            // ID list).
            _propertycollection.Add(new ParaProperty("IDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("IDList"))
            {
                _arraylist.Add("IDList");
            }
            if (!_column_list.ContainsKey("IDList"))
            {
                _column_list.Add("IDList" ,"外销合同IDList");
            }
            if (!_list.ContainsKey("IDList"))
            {
                _list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1));
            }
			
            // Status is registered second but carries CTableColumn number 3, so the numbers in
            // this class run 1 and 3. It is typed Char, with the caption 状态 (status).
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status" ,"状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 3));
            }
			
        }

        /// <summary>
        /// Returns a new object per call, with both strings starting empty.
        /// </summary>
        public static CPara_70022 Instance()
        {
            return new CPara_70022();
        }
    }

    #endregion
}
