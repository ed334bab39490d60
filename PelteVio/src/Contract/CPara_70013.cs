/*
 * Describes the six input parameters for the operation under the contract-acceptance region: a
 * contract ID, an acceptance status, and the code and name of both an operator and a salesperson.
 * The private constructor fills the inherited collections in one fixed order. Instance is the only
 * way to obtain an object, and it returns a new, fully registered one on every call. Callers then
 * set the typed properties. Each property name is repeated as a string in its registration, so a
 * rename must change both together to keep them matching.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 合同受理
    public class CPara_70013 : CParaBase
    {
        /// <summary>
        /// Holds the contract ID and stays at 0 until a caller sets it.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The string fields start as empty strings rather than null, so an unset property reads
        /// back as "".
        /// </summary>
        private string _ApplyStatus = "";
        private string _OpCode = "";
        private string _OpName = "";
        private string _CustOpCode = "";
        private string _CustOpName = "";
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
        public string ApplyStatus
        {
            get
            {
                return _ApplyStatus;
            }
            set
            {
                _ApplyStatus = value;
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
        public string OpName
        {
            get
            {
                return _OpName;
            }
            set
            {
                _OpName = value;
            }
        }
        public string CustOpCode
        {
            get
            {
                return _CustOpCode;
            }
            set
            {
                _CustOpCode = value;
            }
        }
        public string CustOpName
        {
            get
            {
                return _CustOpName;
            }
            set
            {
                _CustOpName = value;
            }
        }

        /// <summary>
        /// Private, so objects come only from Instance. The two hashtables and the array list are
        /// created new here for each object, so nothing registered in them is shared between
        /// objects through these fields.
        /// </summary>
        private CPara_70013()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Each parameter is registered in four places: its name, direction and SQL type; its
            // name in the ordered list; a display caption keyed by name; and a CTableColumn whose
            // last argument counts from 1 to 6 in registration order.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            // Hashtable.Add throws ArgumentException on a repeated key, so these ContainsKey
            // checks skip a name that is already present instead of failing. The ArrayList check
            // likewise keeps repeats out of the ordered list.
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID" ,"销售合同ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
			
            // ApplyStatus is typed SqlDbType.Char, and its caption is 受理状态 (acceptance status).
            _propertycollection.Add(new ParaProperty("ApplyStatus", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ApplyStatus"))
            {
                _arraylist.Add("ApplyStatus");
            }
            if (!_column_list.ContainsKey("ApplyStatus"))
            {
                _column_list.Add("ApplyStatus" ,"受理状态");
            }
            if (!_list.ContainsKey("ApplyStatus"))
            {
                _list.Add("ApplyStatus", new CTableColumn("ApplyStatus", "", "Char", 2));
            }
			
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode" ,"操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
            }
			
            // OpName reuses the caption of OpCode (操作员, operator). Captions are hashtable values,
            // so a shared caption causes no clash; only the keys must differ.
            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName"))
            {
                _column_list.Add("OpName" ,"操作员");
            }
            if (!_list.ContainsKey("OpName"))
            {
                _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 4));
            }
			
            // CustOpCode and CustOpName likewise share one caption, 业务员 (salesperson), under
            // different keys.
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode" ,"业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 5));
            }
			
            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName" ,"业务员");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 6));
            }
			
        }

        /// <summary>
        /// Returns a new object on every call rather than a cached one, so values set on one result
        /// never show up in another.
        /// </summary>
        public static CPara_70013 Instance()
        {
            return new CPara_70013();
        }
    }

    #endregion
}
