/*
 * Describes three input parameters, LinkId and Num as Int and TableName as VarChar, registered in
 * that order with CTableColumn positions 1 to 3. For each one, the constructor adds a
 * ParaProperty, an _arraylist entry, a caption and a _list column keyed by the field name. Nothing
 * is added to _qurycollection, and objects come only from Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10146 对应表 Cus_Link_Clone 
    /// </summary> 
    public class CPara_10146 : CParaBase
    {
        #region 属性
        /// <summary>
        /// 联系人ID
        /// </summary> 
        private int _LinkId;
        public int LinkId
        {
            get { return _LinkId; }
            set { _LinkId = value; }
        }

        /// <summary>
        /// 数量
        /// </summary> 
        private int _Num;
        public int Num
        {
            get { return _Num; }
            set { _Num = value; }
        }

        /// <summary>
        /// 表
        /// </summary> 
        private string _TableName = "";
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        #endregion
        #region 方法 

        private CPara_10146()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The key is LinkId with a lowercase d, unlike LinkID in CPara_10140. Hashtable keys
            // compare case-sensitively, so the two spellings are not interchangeable.
            _propertycollection.Add(new ParaProperty("LinkId",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("LinkId"))
            {
                _arraylist.Add("LinkId");
            }

            if (!_column_list.ContainsKey("LinkId"))
            {
                _column_list.Add("LinkId", "联系人ID");
            }
            if (!_list.ContainsKey("LinkId"))
            {
                _list.Add("LinkId", new CTableColumn("LinkId", "", "Int", 1));
            }

            _propertycollection.Add(new ParaProperty("Num",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("Num"))
            {
                _arraylist.Add("Num");
            }

            if (!_column_list.ContainsKey("Num"))
            {
                _column_list.Add("Num", " 数量");
            }
            if (!_list.ContainsKey("Num"))
            {
                _list.Add("Num", new CTableColumn("Num", "", "Int", 2));
            }

            // TableName is registered as VarChar with no size argument in this call. Its field
            // starts as an empty string rather than null.
            _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));

            if (!_arraylist.Contains("TableName"))
            {
                _arraylist.Add("TableName");
            }

            if (!_column_list.ContainsKey("TableName"))
            {
                _column_list.Add("TableName", "表");
            }
            if (!_list.ContainsKey("TableName"))
            {
                _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 3));
            }
        }
        /// <summary>
        /// Each call returns a separate object, so LinkId, Num and TableName set on one object are
        /// not shared with another.
        /// </summary>
        public static CPara_10146 Instance()
        {
            return new CPara_10146();
         }

        #endregion 方法

    }
    
}
