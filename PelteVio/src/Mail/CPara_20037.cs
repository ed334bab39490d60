/*
 * Holds three input parameter values: MailID and NewGroupID as Int, and OpCode as VarChar. Each is
 * registered by name in the parameter collection, the ordered name list, the caption table and the
 * column table. Unlike several sibling classes, every name here gets a non-empty caption. Objects
 * come from Instance, since the constructor is private.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20037:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// NewGroupID starts at 0, like MailID, until a caller sets it.
        /// </summary>
        private int _NewGroupID;
        /// <summary>
        /// OpCode starts as "" rather than null.
        /// </summary>
        private string _OpCode="";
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
        public int NewGroupID
        {
            set
            {
                _NewGroupID=value;
            }
            get
            {
                return _NewGroupID;
            }
        }
        public string OpCode
        {
            set
            {
                _OpCode=value;
            }
            get
            {
                return _OpCode;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20037()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // Each object gets its own tables, so its captions and columns are not shared.
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            // MailID has a caption here, where the neighbouring CPara classes leave it empty.
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","邮件ID");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("NewGroupID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("NewGroupID") ) _arraylist.Add("NewGroupID");
            if( !_column_list.ContainsKey("NewGroupID") ) _column_list.Add("NewGroupID","新的箱子ID");
            if( !_list.ContainsKey("NewGroupID") ) _list.Add("NewGroupID",new CTableColumn("NewGroupID", "", "Int", 3));
            // OpCode is registered last and enters _arraylist third.
            _propertycollection.Add( new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("OpCode") ) _arraylist.Add("OpCode");
            if( !_column_list.ContainsKey("OpCode") ) _column_list.Add("OpCode","操作员");
            if( !_list.ContainsKey("OpCode") ) _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 3));
        }

        // 实例化
        public static CPara_20037 Instance()
        {
            // Returns a new object on every call.
            CPara_20037 pInstance=new CPara_20037();
            return pInstance;
        }
        #endregion
    }
}
