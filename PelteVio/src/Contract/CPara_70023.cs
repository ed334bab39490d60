/*
 * Describes the parameters for the operation under the new-sales-contract region. An integer
 * contract ID and an integer operation type go in, and an ErrorNo string is registered as
 * InputOutput. Instance returns a new object whose private constructor registers the three in that
 * order, numbered 1 to 3. ErrorNo is the only InputOutput parameter here, and in ADO.NET that
 * direction lets the command write a value back into the parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 新建销售合同
    public class CPara_70023 : CParaBase
    {
        private int _ID;
        /// <summary>
        /// OperatorType is an int typed SqlDbType.Int and starts at 0 until set.
        /// </summary>
        private int _OperatorType;
        /// <summary>
        /// ErrorNo starts as an empty string, so that is the value going in unless the caller sets
        /// one.
        /// </summary>
        private string _ErrorNo = "";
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
        public int OperatorType
        {
            get
            {
                return _OperatorType;
            }
            set
            {
                _OperatorType = value;
            }
        }
        public string ErrorNo
        {
            get
            {
                return _ErrorNo;
            }
            set
            {
                _ErrorNo = value;
            }
        }

        private CPara_70023()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID" ,"销售合同ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
			
            // OperatorType has the caption 执行类型 (execution type).
            _propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("OperatorType"))
            {
                _arraylist.Add("OperatorType");
            }
            if (!_column_list.ContainsKey("OperatorType"))
            {
                _column_list.Add("OperatorType" ,"执行类型");
            }
            if (!_list.ContainsKey("OperatorType"))
            {
                _list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 2));
            }
			
            // Because this parameter is InputOutput, the value set here goes in and the command
            // may replace it. Its caption is 后续的单号 (subsequent document number).
            _propertycollection.Add(new ParaProperty("ErrorNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrorNo"))
            {
                _arraylist.Add("ErrorNo");
            }
            if (!_column_list.ContainsKey("ErrorNo"))
            {
                _column_list.Add("ErrorNo" ,"后续的单号");
            }
            if (!_list.ContainsKey("ErrorNo"))
            {
                _list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 3));
            }
			
        }

        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_70023 Instance()
        {
            return new CPara_70023();
        }
    }

    #endregion
}
