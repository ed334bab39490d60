/*
 * Describes two integer input parameters, LinkID and LinkColor, as metadata on a CParaBase
 * subclass. The private constructor fills the inherited collections in one pass per field: a
 * ParaProperty with direction and SQL type, the name in _arraylist, a caption in _column_list, and
 * a CTableColumn in _list under the same key. Callers get an object only through Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10140 对应表 Bsc_Customer_LinkMail 
    /// </summary> 
    public class CPara_10140 : CParaBase
    {
        #region 属性
        /// <summary>
        /// 联系人ID
        /// </summary> 
        private int _LinkID;
        public int LinkID
        {
            get { return _LinkID; }
            set { _LinkID = value; }
        }

        /// <summary>
        /// 联系人颜色
        /// </summary> 
        private int _LinkColor;
        public int LinkColor
        {
            get { return _LinkColor; }
            set { _LinkColor = value; }
        }

        #endregion
        #region 方法 

        private CPara_10140()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // Hashtable.Add throws on a key that is already present, so each Add below is guarded
            // by ContainsKey. _arraylist gets the same Contains check, so each name appears once,
            // in registration order.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("LinkID"))
            {
                _arraylist.Add("LinkID");
            }

            if (!_column_list.ContainsKey("LinkID"))
            {
                _column_list.Add("LinkID", "联系人ID");
            }
            if (!_list.ContainsKey("LinkID"))
            {
                // The last argument is the field's position: 1 here and 2 for LinkColor, counted
                // in the order the fields are registered.
                _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 1));
            }

            _propertycollection.Add(new ParaProperty("LinkColor",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("LinkColor"))
            {
                _arraylist.Add("LinkColor");
            }

            if (!_column_list.ContainsKey("LinkColor"))
            {
                _column_list.Add("LinkColor", "联系人颜色");
            }
            if (!_list.ContainsKey("LinkColor"))
            {
                _list.Add("LinkColor", new CTableColumn("LinkColor", "", "Int", 2));
            }
        }
        /// <summary>
        /// Each call builds a fresh object through the private constructor, so LinkID or LinkColor
        /// set on one object is not seen on another.
        /// </summary>
        public static CPara_10140 Instance()
        {
            return new CPara_10140();
         }

        #endregion 方法

    }
    
}
