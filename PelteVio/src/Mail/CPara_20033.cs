/*
 * Holds four input parameter values: an Int named ID, not MailID as in the neighbouring CPara
 * classes, plus OldSubject, Subject and OpCode as VarChar. The private constructor registers each
 * name in the parameter collection, the ordered name list, the caption table and the column table
 * at positions 1 to 4, and every caption is empty. Callers use Instance and then set the
 * properties.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20033:CParaBase
    {
        #region 字段
        /// <summary>
        /// The key property is named ID, so code that sets MailID on the sibling classes has to use
        /// ID here.
        /// </summary>
        private int _ID;
        /// <summary>
        /// OldSubject and Subject are separate VarChar inputs. Both start as "" and are registered
        /// at positions 2 and 3.
        /// </summary>
        private string _OldSubject="";
        private string _Subject="";
        private string _OpCode="";
        #endregion

        #region 属性
        public int ID
        {
            set
            {
                _ID=value;
            }
            get
            {
                return _ID;
            }
        }
        public string OldSubject
        {
            set
            {
                _OldSubject=value;
            }
            get
            {
                return _OldSubject;
            }
        }
        public string Subject
        {
            set
            {
                _Subject=value;
            }
            get
            {
                return _Subject;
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
        private CPara_20033()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // Each object gets new tables, so the captions and columns registered here stay with
            // this instance.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The string "ID" is repeated in all four registrations, and every copy has to be
            // changed together.
            _propertycollection.Add( new ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("ID") ) _arraylist.Add("ID");
            if( !_column_list.ContainsKey("ID") ) _column_list.Add("ID","");
            if( !_list.ContainsKey("ID") ) _list.Add("ID",new CTableColumn("ID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("OldSubject", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("OldSubject") ) _arraylist.Add("OldSubject");
            if( !_column_list.ContainsKey("OldSubject") ) _column_list.Add("OldSubject","");
            if( !_list.ContainsKey("OldSubject") ) _list.Add("OldSubject",new CTableColumn("OldSubject", "", "VarChar", 2));
            _propertycollection.Add( new ParaProperty("Subject", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("Subject") ) _arraylist.Add("Subject");
            if( !_column_list.ContainsKey("Subject") ) _column_list.Add("Subject","");
            if( !_list.ContainsKey("Subject") ) _list.Add("Subject",new CTableColumn("Subject", "", "VarChar", 3));
            _propertycollection.Add( new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("OpCode") ) _arraylist.Add("OpCode");
            if( !_column_list.ContainsKey("OpCode") ) _column_list.Add("OpCode","");
            if( !_list.ContainsKey("OpCode") ) _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 4));
        }

        // 实例化
        public static CPara_20033 Instance()
        {
            // Returns a new object, so nothing is shared between calls.
            CPara_20033 pInstance=new CPara_20033();
            return pInstance;
        }
        #endregion
    }
}
