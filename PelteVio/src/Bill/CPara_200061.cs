/*
 * Carries four parameters for the TB_BillMemo table: operation type, bill ID, bill type and memo
 * text. The private constructor registers them with the same four-way pattern as the other
 * parameter classes. All four are Input parameters with ordinals 1 to 4, and none gets a query
 * entry. Objects come from Instance, which builds a fresh one on each call.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// TB_BillMemo数据表参数实体类
    /// </summary>
    public class CPara_200061 : CParaBase
    {
        // 操作类型
        private int _EditMode = 0;
        // 单证ID
        private int _BillID = 0;
        // 单证类型
        private string _BillType = "";
        // 备注
        private string _BillMemo = "";

        /// <summary>
        /// 私有构造函数
        /// </summary>
        private CPara_200061()
        {
            // These inherited collections are created anew for this object before any column is
            // registered.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Each block adds a typed ParaProperty, the name in the ordered list, the label in
            // _column_list and a CTableColumn with an empty dictionary name. The guards stop
            // Hashtable.Add from throwing on a repeated name.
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

            // BillID is a plain Input here, not InputOutput, so it is only sent in.
            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!this._column_list.ContainsKey("BillID"))
            {
                this._column_list.Add("BillID", "单证ID");
            }
            if (!this._list.ContainsKey("BillID"))
            {
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));
            }
            // BillType uses SqlDbType.Char, a fixed-length type, unlike the VarChar memo. Its
            // CTableColumn type text says "Char" to match.
            _propertycollection.Add(new ParaProperty("BillType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("BillType"))
            {
                _arraylist.Add("BillType");
            }
            if (!this._column_list.ContainsKey("BillType"))
            {
                this._column_list.Add("BillType", "单证类型");
            }
            if (!this._list.ContainsKey("BillType"))
            {
                this._list.Add("BillType", new CTableColumn("BillType", "", "Char", 3));
            }
            _propertycollection.Add(new ParaProperty("BillMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BillMemo"))
            {
                _arraylist.Add("BillMemo");
            }
            if (!this._column_list.ContainsKey("BillMemo"))
            {
                this._column_list.Add("BillMemo", "备注");
            }
            if (!this._list.ContainsKey("BillMemo"))
            {
                this._list.Add("BillMemo", new CTableColumn("BillMemo", "", "VarChar", 4));
            }
        }

        /// <summary>
        /// Each call runs the constructor again; no instance is cached.
        /// </summary>
        public static CPara_200061 Instance()
        {
            return new CPara_200061();
        }

        #region Public Property
        /// <summary>
        /// 操作类型
        /// </summary>
        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }

        /// <summary>
        /// 单证ID
        /// </summary>
        public int BillID { get { return _BillID; } set { _BillID = value; } }

        /// <summary>
        /// 单证类型
        /// </summary>
        public string BillType { get { return _BillType; } set { _BillType = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        public string BillMemo { get { return _BillMemo; } set { _BillMemo = value; } }

        #endregion
    }
}
