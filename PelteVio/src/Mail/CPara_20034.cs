/*
 * Holds four input parameter values: MailID as Int, Approve as Char, and Comment and ApproveOpCode
 * as VarChar. The private constructor registers them in the parameter collection, the ordered name
 * list, the caption table and the column table, in declaration order at positions 1 to 4. Only
 * MailID gets an empty caption. Objects come from Instance, and the properties are set afterwards.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20034:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// Approve is a string here but is registered as SqlDbType.Char. The setter accepts any
        /// string without checking its length.
        /// </summary>
        private string _Approve="";
        private string _Comment="";
        /// <summary>
        /// ApproveOpCode is its own property name, distinct from the OpCode used by sibling
        /// classes, so callers need this exact name.
        /// </summary>
        private string _ApproveOpCode="";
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
        public string Approve
        {
            set
            {
                _Approve=value;
            }
            get
            {
                return _Approve;
            }
        }
        public string Comment
        {
            set
            {
                _Comment=value;
            }
            get
            {
                return _Comment;
            }
        }
        public string ApproveOpCode
        {
            set
            {
                _ApproveOpCode=value;
            }
            get
            {
                return _ApproveOpCode;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20034()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // Each object gets fresh collections, so one instance's registrations never appear in
            // another.
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            // The Char type is written twice, here as SqlDbType.Char and below as the "Char" text
            // for CTableColumn.
            _propertycollection.Add( new ParaProperty("Approve", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if( !_arraylist.Contains("Approve") ) _arraylist.Add("Approve");
            if( !_column_list.ContainsKey("Approve") ) _column_list.Add("Approve","审批状态");
            if( !_list.ContainsKey("Approve") ) _list.Add("Approve",new CTableColumn("Approve", "", "Char", 2));
            _propertycollection.Add( new ParaProperty("Comment", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("Comment") ) _arraylist.Add("Comment");
            if( !_column_list.ContainsKey("Comment") ) _column_list.Add("Comment","审批内容");
            if( !_list.ContainsKey("Comment") ) _list.Add("Comment",new CTableColumn("Comment", "", "VarChar", 3));
            // This is the last registration, so ApproveOpCode sits fourth in _arraylist and at
            // column position 4.
            _propertycollection.Add( new ParaProperty("ApproveOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("ApproveOpCode") ) _arraylist.Add("ApproveOpCode");
            if( !_column_list.ContainsKey("ApproveOpCode") ) _column_list.Add("ApproveOpCode","审批人");
            if( !_list.ContainsKey("ApproveOpCode") ) _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode", "", "VarChar", 4));
        }

        // 实例化
        public static CPara_20034 Instance()
        {
            // Each call builds a new object with MailID at 0 and empty strings.
            CPara_20034 pInstance=new CPara_20034();
            return pInstance;
        }
        #endregion
    }
}
