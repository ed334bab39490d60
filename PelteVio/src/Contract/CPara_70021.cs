/*
 * Describes three input parameters for the operation under the contract business-assignment
 * region. They are a list of document IDs carried as one VarChar string, the code of the person
 * carrying out the assignment, and an assignment type typed as Char. The private constructor
 * registers them in that order with the inherited collections, and Instance hands back a new
 * registered object per call. Because the IDs travel as a single string, nothing here splits or
 * checks the list, and any formatting of it is left to whoever fills IDList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 合同业务分配
    public class CPara_70021 : CParaBase
    {
        /// <summary>
        /// All three fields start as empty strings, so an unset value reads back as "" rather than
        /// null.
        /// </summary>
        private string _IDList = "";
        private string _OpCode = "";
        private string _AssignType = "";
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
        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode = value;
            }
        }
        public string AssignType
        {
            get
            {
                return _AssignType;
            }
            set
            {
                _AssignType = value;
            }
        }

        private CPara_70021()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // IDList is typed VarChar rather than Int because it holds several IDs in one string.
            // Its caption is 单据ID (document ID).
            _propertycollection.Add(new ParaProperty("IDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("IDList"))
            {
                _arraylist.Add("IDList");
            }
            if (!_column_list.ContainsKey("IDList"))
            {
                _column_list.Add("IDList" ,"单据ID");
            }
            if (!_list.ContainsKey("IDList"))
            {
                _list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1));
            }
			
            // OpCode has the caption 执行人 (executor) and gets CTableColumn number 2.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode" ,"执行人");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            }
			
            // AssignType is registered third but is given CTableColumn number 4, so the numbers in
            // this class run 1, 2, 4.
            _propertycollection.Add(new ParaProperty("AssignType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("AssignType"))
            {
                _arraylist.Add("AssignType");
            }
            if (!_column_list.ContainsKey("AssignType"))
            {
                _column_list.Add("AssignType" ,"类型");
            }
            if (!_list.ContainsKey("AssignType"))
            {
                _list.Add("AssignType", new CTableColumn("AssignType", "", "Char", 4));
            }
			
        }

        /// <summary>
        /// Returns a new object each time; no instance is cached.
        /// </summary>
        public static CPara_70021 Instance()
        {
            return new CPara_70021();
        }
    }

    #endregion
}
