/*
 * Holds three input parameter values: MailID as Int, IsSended as Char and SendDate as DateTime.
 * The private constructor registers them in the parameter collection, the ordered name list, the
 * caption table and the column table at positions 1 to 3. Objects come from Instance, and the
 * properties are set after that.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20032:CParaBase
    {
        #region 字段
        private int _MailID;
        private string _IsSended="";
        /// <summary>
        /// SendDate is kept as a string even though its parameter is SqlDbType.DateTime. It starts
        /// as "1999-1-1" rather than empty, unlike the other string fields.
        /// </summary>
        private string _SendDate="1999-1-1";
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
        public string IsSended
        {
            set
            {
                _IsSended=value;
            }
            get
            {
                return _IsSended;
            }
        }
        /// <summary>
        /// The setter stores any string as given, and nothing here checks that it is a valid date.
        /// </summary>
        public string SendDate
        {
            set
            {
                _SendDate=value;
            }
            get
            {
                return _SendDate;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20032()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("IsSended", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if( !_arraylist.Contains("IsSended") ) _arraylist.Add("IsSended");
            if( !_column_list.ContainsKey("IsSended") ) _column_list.Add("IsSended","定时发送标记");
            if( !_list.ContainsKey("IsSended") ) _list.Add("IsSended",new CTableColumn("IsSended", "", "Char", 2));
            // The DateTime type appears twice, as the SqlDbType here and as the "DateTime" text
            // for CTableColumn, and both must change together.
            _propertycollection.Add( new ParaProperty("SendDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if( !_arraylist.Contains("SendDate") ) _arraylist.Add("SendDate");
            if( !_column_list.ContainsKey("SendDate") ) _column_list.Add("SendDate","发送时间");
            if( !_list.ContainsKey("SendDate") ) _list.Add("SendDate",new CTableColumn("SendDate", "", "DateTime", 3));
        }

        // 实例化
        public static CPara_20032 Instance()
        {
            // Each call returns a new object whose SendDate already holds the default date string.
            CPara_20032 pInstance=new CPara_20032();
            return pInstance;
        }
        #endregion
    }
}
