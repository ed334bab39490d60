/*
 * Holds two Int input parameter values, MailID and MailColor, and describes them to the data layer
 * through collections inherited from CParaBase. Objects come only from Instance, because the
 * constructor is private. The constructor registers each name in a parameter collection, an
 * ordered name list, a caption table and a column table.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20027:CParaBase
    {
        #region 字段
        private int _MailID;
        private int _MailColor;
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
        public int MailColor
        {
            set
            {
                _MailColor=value;
            }
            get
            {
                return _MailColor;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20027()
        {
            // The two Hashtables and the ArrayList are created fresh here, so no two objects share
            // them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("MailColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailColor") ) _arraylist.Add("MailColor");
            // The second argument is the caption. MailColor gets one, while MailID's is left
            // empty.
            if( !_column_list.ContainsKey("MailColor") ) _column_list.Add("MailColor","邮件颜色");
            if( !_list.ContainsKey("MailColor") ) _list.Add("MailColor",new CTableColumn("MailColor", "", "Int", 2));
        }

        // 实例化
        public static CPara_20027 Instance()
        {
            // Builds a new object on every call, not a shared one.
            CPara_20027 pInstance=new CPara_20027();
            return pInstance;
        }
        #endregion
    }
}
