/*
 * Describes a single integer input parameter, CustId, as CParaBase metadata. The private
 * constructor registers it once in each inherited collection, with caption 客户ID (customer ID) and
 * column position 1. Instance() is the only way to obtain an object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10142 对应表 Bsc_Cust_ShortLetter 
    /// </summary> 
    public class CPara_10142 : CParaBase
    {
        #region 属性
        /// <summary>
        /// 客户ID
        /// </summary> 
        private int _CustId;
        public int CustId
        {
            get { return _CustId; }
            set { _CustId = value; }
        }

        #endregion
        #region 方法 

        private CPara_10142()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // CustId is declared with SqlDbType.Int and the matching type string Int in its
            // CTableColumn, the same pairing used for every integer field.
            _propertycollection.Add(new ParaProperty("CustId",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("CustId"))
            {
                _arraylist.Add("CustId");
            }

            if (!_column_list.ContainsKey("CustId"))
            {
                _column_list.Add("CustId", "客户ID");
            }
            if (!_list.ContainsKey("CustId"))
            {
                _list.Add("CustId", new CTableColumn("CustId", "", "Int", 1));
            }
        }
        /// <summary>
        /// Each call returns a separate object, so a CustId set on one object is not shared with
        /// another.
        /// </summary>
        public static CPara_10142 Instance()
        {
            return new CPara_10142();
         }

        #endregion 方法

    }
    
}
