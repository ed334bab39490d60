/*
 * Holds two Int input parameter values, MailID and PID. The private constructor registers them in
 * the parameter collection, the ordered name list, the caption table and the column table at
 * positions 1 and 2, both with empty captions. Objects come from Instance.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20035:CParaBase
    {
        #region 字段
        private int _MailID;
        /// <summary>
        /// Like MailID, PID starts at 0 until a caller sets it.
        /// </summary>
        private int _PID;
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
        public int PID
        {
            set
            {
                _PID=value;
            }
            get
            {
                return _PID;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20035()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // The ArrayList keeps MailID before PID, an order the Hashtables do not hold.
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            // Both parameters are SqlDbType.Int, matching the "Int" text given to CTableColumn.
            _propertycollection.Add( new ParaProperty("PID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("PID") ) _arraylist.Add("PID");
            if( !_column_list.ContainsKey("PID") ) _column_list.Add("PID","");
            if( !_list.ContainsKey("PID") ) _list.Add("PID",new CTableColumn("PID", "", "Int", 2));
        }

        // 实例化
        public static CPara_20035 Instance()
        {
            // Each call returns a new object rather than a shared one.
            CPara_20035 pInstance=new CPara_20035();
            return pInstance;
        }
        #endregion
    }
}
