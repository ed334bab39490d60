/*
 * Holds MailID as an Int input and IsNotify as a Char input. The private constructor registers
 * each one in the parameter collection, the ordered name list, the caption table and the column
 * table. Objects come from Instance.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20030:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// Starts as "" rather than null. The Char parameter type does not limit what string the
        /// setter stores here.
        /// </summary>
        private string _IsNotify="";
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
        public string IsNotify
        {
            set
            {
                _IsNotify=value;
            }
            get
            {
                return _IsNotify;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20030()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            // Both names in this class get empty captions.
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            // Column positions 1 and 2 match the order in which the names enter _arraylist.
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("IsNotify", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if( !_arraylist.Contains("IsNotify") ) _arraylist.Add("IsNotify");
            if( !_column_list.ContainsKey("IsNotify") ) _column_list.Add("IsNotify","");
            if( !_list.ContainsKey("IsNotify") ) _list.Add("IsNotify",new CTableColumn("IsNotify", "", "Char", 2));
        }

        // 实例化
        public static CPara_20030 Instance()
        {
            // Each call returns a new object with default values.
            CPara_20030 pInstance=new CPara_20030();
            return pInstance;
        }
        #endregion
    }
}
