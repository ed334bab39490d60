/*
 * Holds two input parameter values, MailID as Int and IsReply as Char. They are registered for the
 * data layer in the four collections that the private constructor sets up, so Instance is the way
 * to create one.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20029:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// IsReply is a string on the C# side but is registered as SqlDbType.Char. It starts as ""
        /// rather than null.
        /// </summary>
        private string _IsReply="";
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
        public string IsReply
        {
            set
            {
                _IsReply=value;
            }
            get
            {
                return _IsReply;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20029()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            // MailID gets an empty caption, while IsReply gets a non-empty one.
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("IsReply", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if( !_arraylist.Contains("IsReply") ) _arraylist.Add("IsReply");
            if( !_column_list.ContainsKey("IsReply") ) _column_list.Add("IsReply","回复标记");
            // The type text "Char" here has to agree with the SqlDbType.Char given to ParaProperty
            // above.
            if( !_list.ContainsKey("IsReply") ) _list.Add("IsReply",new CTableColumn("IsReply", "", "Char", 2));
        }

        // 实例化
        public static CPara_20029 Instance()
        {
            // Returns a fresh object per call, with MailID at 0 and IsReply empty until set.
            CPara_20029 pInstance=new CPara_20029();
            return pInstance;
        }
        #endregion
    }
}
