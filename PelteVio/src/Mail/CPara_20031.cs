/*
 * Holds two input parameter values, MailID as Int and Charset as VarChar, and describes them in
 * CParaBase's four collections, which the private constructor fills in order. Callers use Instance
 * and then set the properties.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20031:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// Charset starts as "", and the setter accepts any string.
        /// </summary>
        private string _Charset="";
        #endregion

        #region 属性
        public int MailID
        {
            set
            {
                _MailID=value;
            }
            get
            {
                return _MailID;
            }
        }
        public string Charset
        {
            set
            {
                _Charset=value;
            }
            get
            {
                return _Charset;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20031()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // The list keeps registration order, MailID first and Charset second, which the
            // Hashtables alone do not preserve.
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            // Declared VarChar with no length, unlike the Int MailID above.
            _propertycollection.Add( new ParaProperty("Charset", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("Charset") ) _arraylist.Add("Charset");
            if( !_column_list.ContainsKey("Charset") ) _column_list.Add("Charset","字符集");
            // Position 2 here matches Charset's place in _arraylist.
            if( !_list.ContainsKey("Charset") ) _list.Add("Charset",new CTableColumn("Charset", "", "VarChar", 2));
        }

        // 实例化
        public static CPara_20031 Instance()
        {
            // Nothing is cached: every call builds and registers a new object.
            CPara_20031 pInstance=new CPara_20031();
            return pInstance;
        }
        #endregion
    }
}
