/*
 * Describes two input parameters, EditMode as Int and OpCodes as VarChar, registered in that order
 * at positions 1 and 2. Each one gets a ParaProperty, an _arraylist entry, a caption and a _list
 * column. Neither field is added to _qurycollection, and neither is InputOutput.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10147 对应表 exec Cus_Table_10147 
    /// </summary> 
    public class CPara_10147 : CParaBase
    {
        #region 属性
        /// <summary>
        /// EditMode
        /// </summary> 
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// OpCodes
        /// </summary> 
        private string _OpCodes = "";
        public string OpCodes
        {
            get { return _OpCodes; }
            set { _OpCodes = value; }
        }

        #endregion
        #region 方法 

        private CPara_10147()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }

            if (!_column_list.ContainsKey("EditMode"))
            {
                // CPara_10141 and CPara_10144 use EditMode itself as the caption, but here the
                // caption is 操作类型 (operation type); the key is the same in all three.
                _column_list.Add("EditMode", "操作类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // OpCodes is a single VarChar parameter, captioned 接收人 (recipient), at position 2. Its
            // field starts as an empty string rather than null.
            _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }

            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "接收人");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 2));
            }
        }
        /// <summary>
        /// Each call returns a separate object, so EditMode and OpCodes set on one object are not
        /// shared with another.
        /// </summary>
        public static CPara_10147 Instance()
        {
            return new CPara_10147();
         }

        #endregion 方法

    }
    
}
