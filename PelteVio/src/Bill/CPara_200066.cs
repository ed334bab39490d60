/*
 * Builds a parameter set keyed on a bill ID and a bill type, registered in the private constructor
 * with the same four-way pattern as the other classes. It also registers a BillMemo entry whose
 * direction is ReturnValue. Only BillID and BillType have fields and properties here; BillMemo
 * exists in the registry alone, with a label and ordinal 3.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// TB_BillMemo数据表参数实体类
    /// </summary>
    public class CPara_200066 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 单证ID
        /// </summary>
        int _BillID = 0;
        /// <summary>
        /// 单证类型
        /// </summary>
        string _BillType = "";

        /// <summary>
        /// 私有构造函数
        /// </summary>
        private CPara_200066()
        {
            // These inherited collections are created anew for each object before the three
            // columns are registered.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Unlike the other TB_BillMemo class, there is no EditMode entry, so BillID takes
            // ordinal 1 and BillType ordinal 2.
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
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            }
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
                this._list.Add("BillType", new CTableColumn("BillType", "", "Char", 2));
            }
            // ParameterDirection.ReturnValue marks BillMemo as a value that comes back from the
            // command rather than one that is sent. It still gets a name-list entry, a label and
            // ordinal 3 like the input columns.
            _propertycollection.Add(new ParaProperty("BillMemo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                this._list.Add("BillMemo", new CTableColumn("BillMemo", "", "VarChar", 3));
            }
        }
        /// <summary>
        /// Each call runs the constructor again and returns a new object.
        /// </summary>
        public static CPara_200066 Instance()
        {
            return new CPara_200066();
        }

        #region Public Property
        /// <summary>
        /// 单证ID
        /// </summary>
        public int BillID { get { return _BillID; } set { _BillID = value; } }
        /// <summary>
        /// 单证类型
        /// </summary>
        public string BillType { get { return _BillType; } set { _BillType = value; } }

        #endregion
    }
}
