/*
 * Holds the parameters for the TB_CONTRACT table: operation type, an auto-numbered ID, the owning
 * document's MainID, a sales contract number and a table identifier. The private constructor
 * registers each one, in order, as a ParaProperty, a name in the ordered list, a Chinese label and
 * a CTableColumn, with ordinals 1 to 5. No query entries are added. Instance creates the objects
 * and returns a new one each time.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// TB_CONTRACT数据表参数实体类
    /// </summary>
    public class CPara_200065 : EvlaRa.DataLib.CParaBase
    {
        // 操作类型
        private int _EditMode = 0;
        // 自动编号
        private int _ID = 0;
        // 单据ID
        private int _MainID = 0;
        // 销售合同编号
        private string _ContractNo = "";
        // 表标识号
        private int _iTableID = 0;

        private CPara_200065()
        {
            // These inherited collections are created anew for each object. The blocks below fill
            // them in column order, so the ordered name list ends as EditMode, ID, MainID,
            // ContractNo, iTableID.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The guards before each Add keep a repeated name from throwing in the Hashtables or
            // appearing twice in the list.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                this._column_list.Add("EditMode", "操作类型");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // ID is the only InputOutput parameter in this class, so as well as being sent, it can
            // carry a value back from a call.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "自动编号");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("MainID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MainID"))
            {
                _arraylist.Add("MainID");
            }
            if (!this._column_list.ContainsKey("MainID"))
            {
                this._column_list.Add("MainID", "单据ID");
            }
            if (!this._list.ContainsKey("MainID"))
            {
                this._list.Add("MainID", new CTableColumn("MainID", "", "Int", 3));
            }
            // ContractNo is VarChar text, with no dictionary name and no query entry.
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!this._column_list.ContainsKey("ContractNo"))
            {
                this._column_list.Add("ContractNo", "销售合同编号");
            }
            if (!this._list.ContainsKey("ContractNo"))
            {
                this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
            }
            // iTableID is an Int Input with ordinal 5, registered separately from MainID.
            _propertycollection.Add(new ParaProperty("iTableID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("iTableID"))
            {
                _arraylist.Add("iTableID");
            }
            if (!this._column_list.ContainsKey("iTableID"))
            {
                this._column_list.Add("iTableID", "表标识号");
            }
            if (!this._list.ContainsKey("iTableID"))
            {
                this._list.Add("iTableID", new CTableColumn("iTableID", "", "Int", 5));
            }

        }
        /// <summary>
        /// The constructor is private, so this is the way to obtain an object, and each call builds
        /// and registers a new one.
        /// </summary>
        public static CPara_200065 Instance()
        {
            return new CPara_200065();
        }

        #region Public Property
        /// <summary>
        /// 操作类型
        /// </summary>
        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }
        /// <summary>
        /// 自动编号
        /// </summary>
        public int ID { get { return _ID; } set { _ID = value; } }
        /// <summary>
        /// 单据ID
        /// </summary>
        public int MainID { get { return _MainID; } set { _MainID = value; } }
        /// <summary>
        /// 销售合同编号
        /// </summary>
        public string ContractNo { get { return _ContractNo; } set { _ContractNo = value; } }
        /// <summary>
        /// 表标识号
        /// </summary>
        public int iTableID { get { return _iTableID; } set { _iTableID = value; } }

        #endregion
    }
}
