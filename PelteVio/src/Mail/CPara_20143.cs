using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for FTSP_20143: a mail of an operator with its read, reply, forward and content flags.
    /// </summary>
    public class CPara_20143 : CParaBase
    {
        //ID
        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        //原ID
        private int _OrgID;
        /// <summary>
        /// OrgID and ID are separate Int inputs, and both are 0 until set.
        /// </summary>
        public int OrgID
        {
            get
            {
                return _OrgID;
            }
            set
            {
                _OrgID = value;
            }
        }
        //操作员
        private string _OpCode = "";
        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode = value;
            }
        }
        //邮件ID
        private int _MailID;
        public int MailID
        {
            get
            {
                return _MailID;
            }
            set
            {
                _MailID = value;
            }
        }
        //是否已读
        private string _IsRead = "";
        /// <summary>
        /// IsRead, IsReply, IsFw and HasContent are string properties registered as SqlDbType.Char.
        /// Each starts as an empty string rather than null, so an unset flag holds empty text.
        /// </summary>
        public string IsRead
        {
            get
            {
                return _IsRead;
            }
            set
            {
                _IsRead = value;
            }
        }
        //是否已回复
        private string _IsReply = "";
        public string IsReply
        {
            get
            {
                return _IsReply;
            }
            set
            {
                _IsReply = value;
            }
        }
        //是否已转发
        private string _IsFw = "";
        public string IsFw
        {
            get
            {
                return _IsFw;
            }
            set
            {
                _IsFw = value;
            }
        }
        //是否有内容
        private string _HasContent = "";
        public string HasContent
        {
            get
            {
                return _HasContent;
            }
            set
            {
                _HasContent = value;
            }
        }
        //备注内容
        private string _notecontent = "";
        /// <summary>
        /// The lower-case name is used as it stands in the property and in the registered string
        /// "notecontent". Changing one without the other leaves them out of step.
        /// </summary>
        public string notecontent
        {
            get
            {
                return _notecontent;
            }
            set
            {
                _notecontent = value;
            }
        }

        /// <summary>
        /// Registers nine parameters with ordinals 1 to 9 in the order ID, OrgID, OpCode, MailID,
        /// IsRead, IsReply, IsFw, HasContent, notecontent. All are Input, so ID here is passed in,
        /// unlike the InputOutput ID of CPara_20140.
        /// </summary>
        private CPara_20143()
        {
            // Each object fills its own tables, since Instance builds a new object on every call.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////ID/////////////////
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));

            // The tables were created empty just above, so this guard and the ones after it skip a
            // name only if it repeats within this constructor.
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
            ////////////////OrgID/////////////////
            _propertycollection.Add(new ParaProperty("OrgID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("OrgID"))
            {
                _arraylist.Add("OrgID");
            }
            if (!_column_list.ContainsKey("OrgID"))
            {
                _column_list.Add("OrgID", "原ID");
            }
            if (!_list.ContainsKey("OrgID"))
            {
                _list.Add("OrgID", new CTableColumn("OrgID", "", "Int", 2));
            }
            ////////////////OpCode/////////////////
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                // OpCode takes ordinal 3 between the Int IDs, so the ordinals follow registration
                // order, not type.
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
            }
            ////////////////MailID/////////////////
            _propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("MailID"))
            {
                _arraylist.Add("MailID");
            }
            if (!_column_list.ContainsKey("MailID"))
            {
                _column_list.Add("MailID", "邮件ID");
            }
            if (!_list.ContainsKey("MailID"))
            {
                _list.Add("MailID", new CTableColumn("MailID", "", "Int", 4));
            }
            ////////////////IsRead/////////////////
            _propertycollection.Add(new ParaProperty("IsRead", ParameterDirection.Input, SqlDbType.Char));

            // From IsRead through HasContent, the type text in CTableColumn is "Char", matching
            // SqlDbType.Char in the ParaProperty above it. The two change together.
            if (!_arraylist.Contains("IsRead"))
            {
                _arraylist.Add("IsRead");
            }
            if (!_column_list.ContainsKey("IsRead"))
            {
                _column_list.Add("IsRead", "是否已读");
            }
            if (!_list.ContainsKey("IsRead"))
            {
                _list.Add("IsRead", new CTableColumn("IsRead", "", "Char", 5));
            }
            ////////////////IsReply/////////////////
            _propertycollection.Add(new ParaProperty("IsReply", ParameterDirection.Input, SqlDbType.Char));

            if (!_arraylist.Contains("IsReply"))
            {
                _arraylist.Add("IsReply");
            }
            if (!_column_list.ContainsKey("IsReply"))
            {
                _column_list.Add("IsReply", "是否已回复");
            }
            if (!_list.ContainsKey("IsReply"))
            {
                _list.Add("IsReply", new CTableColumn("IsReply", "", "Char", 6));
            }
            ////////////////IsFw/////////////////
            _propertycollection.Add(new ParaProperty("IsFw", ParameterDirection.Input, SqlDbType.Char));

            if (!_arraylist.Contains("IsFw"))
            {
                _arraylist.Add("IsFw");
            }
            if (!_column_list.ContainsKey("IsFw"))
            {
                _column_list.Add("IsFw", "是否已转发");
            }
            if (!_list.ContainsKey("IsFw"))
            {
                _list.Add("IsFw", new CTableColumn("IsFw", "", "Char", 7));
            }
            ////////////////HasContent/////////////////
            _propertycollection.Add(new ParaProperty("HasContent", ParameterDirection.Input, SqlDbType.Char));

            if (!_arraylist.Contains("HasContent"))
            {
                _arraylist.Add("HasContent");
            }
            if (!_column_list.ContainsKey("HasContent"))
            {
                _column_list.Add("HasContent", "是否有内容");
            }
            if (!_list.ContainsKey("HasContent"))
            {
                _list.Add("HasContent", new CTableColumn("HasContent", "", "Char", 8));
            }
            ////////////////notecontent/////////////////
            _propertycollection.Add(new ParaProperty("notecontent", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("notecontent"))
            {
                _arraylist.Add("notecontent");
            }
            if (!_column_list.ContainsKey("notecontent"))
            {
                _column_list.Add("notecontent", "备注内容");
            }
            if (!_list.ContainsKey("notecontent"))
            {
                // Ordinal 9 is the last here. A tenth parameter would take 10 and need its own
                // entry in all four tables.
                _list.Add("notecontent", new CTableColumn("notecontent", "", "VarChar", 9));
            }
            /////////////////////////////////////
        }

        public static CPara_20143 Instance()
        {
            return new CPara_20143();
        }
    }
}
