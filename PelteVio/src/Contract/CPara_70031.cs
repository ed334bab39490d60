/*
 * Describes two input parameters for the permission check under the contract-change screen region:
 * an integer contract ID and the name of the person making the change. Instance returns a new
 * object, and its private constructor registers ContractID first and ChgOpName second.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    #region 合同变更界面权限检查
    public class CPara_70031 : CParaBase
    {
        /// <summary>
        /// The fields are declared with the name first, but the registration below puts ContractID
        /// first. The registration, not the declaration, sets the order in the list and the
        /// CTableColumn numbers.
        /// </summary>
        private string _ChgOpName = "";
        private int _ContractID;
        public string ChgOpName
        {
            get
            {
                return _ChgOpName;
            }
            set
            {
                _ChgOpName = value;
            }
        }
        public int ContractID
        {
            get
            {
                return _ContractID;
            }
            set
            {
                _ContractID = value;
            }
        }

        private CPara_70031()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // ContractID is number 1, typed Int, with the caption 销售合同ID (sales contract ID).
            _propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            }
            if (!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID" ,"销售合同ID");
            }
            if (!_list.ContainsKey("ContractID"))
            {
                _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 1));
            }
			

            // ChgOpName is number 2, typed VarChar, with the caption 变更员 (change operator).
            _propertycollection.Add(new ParaProperty("ChgOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ChgOpName"))
            {
                _arraylist.Add("ChgOpName");
            }
            if (!_column_list.ContainsKey("ChgOpName"))
            {
                _column_list.Add("ChgOpName" ,"变更员");
            }
            if (!_list.ContainsKey("ChgOpName"))
            {
                _list.Add("ChgOpName", new CTableColumn("ChgOpName", "", "VarChar", 2));
            }
			
        }

        /// <summary>
        /// Returns a new object per call, with ContractID at 0 and ChgOpName empty.
        /// </summary>
        public static CPara_70031 Instance()
        {
            return new CPara_70031();
        }
    }

    #endregion
}
