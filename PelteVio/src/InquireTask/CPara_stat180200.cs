/*
 * Describes the parameters of one statistics query as data. Ten string properties carry the
 * caller's filter inputs. The private constructor registers those ten inputs plus nine result
 * columns into the inherited collections. Each name goes into four places in step: a ParaProperty
 * with its direction and SqlDbType, the ordered name list, a name-to-label table and a
 * name-to-CTableColumn table. Names tied to a dictionary (DictUser, DictApproveStatus,
 * DictExecStatus) also get a CQueryShowPara in the query collection. Callers get an object through
 * Instance, which builds a fresh one on each call, and then set the properties.
 */
using System;
using System.Web;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.InquireTask
{
    /// <summary>
    /// The values are held only as strings; the SqlDbType passed at registration is the only place
    /// where the date fields are typed as DateTime.
    /// </summary>
    public class CPara_stat180200 : CParaBase
    {
        #region 交互属性

        /// <summary>
        /// Stays an empty string until set; none of the setters in this class check, trim or reject
        /// the value, including null.
        /// </summary>
        private string _InquireTaskNos = "";
        public string InquireTaskNos
        {
            get { return _InquireTaskNos; }
            set { _InquireTaskNos = value; }
        }
        /// <summary>
        /// The date bounds are kept as text and default to "1999-1-1" until set; nothing in this
        /// class parses or checks them, even though they are registered below as
        /// SqlDbType.DateTime.
        /// </summary>
        private string _dtfOrderDate = "1999-1-1";
        public string dtfOrderDate
        {
            get { return _dtfOrderDate; }
            set { _dtfOrderDate = value; }
        }
        /// <summary>
        /// Upper bound paired with dtfOrderDate; the setters do not check that it is not earlier
        /// than the lower bound.
        /// </summary>
        private string _dttOrderDate = "1999-1-1";
        public string dttOrderDate
        {
            get { return _dttOrderDate; }
            set { _dttOrderDate = value; }
        }
        /// <summary>
        /// Lower bound for the required-finish date, paired with dttReqFinish below; it has the
        /// same default as the order-date pair and is not parsed either.
        /// </summary>
        private string _dtfReqFinish = "1999-1-1";
        public string dtfReqFinish
        {
            get { return _dtfReqFinish; }
            set { _dtfReqFinish = value; }
        }
        private string _dttReqFinish = "1999-1-1";
        public string dttReqFinish
        {
            get { return _dttReqFinish; }
            set { _dttReqFinish = value; }
        }
        /// <summary>
        /// Holds text for a VarChar input; its registration below ties it to the DictUser
        /// dictionary, unlike InquireTaskNos and OpCodes.
        /// </summary>
        private string _ExecOpCodes = "";
        public string ExecOpCodes
        {
            get { return _ExecOpCodes; }
            set { _ExecOpCodes = value; }
        }
        private string _Participants = "";
        public string Participants
        {
            get { return _Participants; }
            set { _Participants = value; }
        }
        /// <summary>
        /// Registered below against DictApproveStatus, whereas the user fields use DictUser.
        /// </summary>
        private string _ApproveRange = "";
        public string ApproveRange
        {
            get { return _ApproveRange; }
            set { _ApproveRange = value; }
        }
        /// <summary>
        /// Registered below against DictExecStatus.
        /// </summary>
        private string _ExecRange="";
        public string ExecRange
        {
          get { return _ExecRange; }
          set { _ExecRange = value; }
        }
        private string _OpCodes = "";
        public string OpCodes {
            get { return _OpCodes; }
            set { _OpCodes = value; }
        }
        #endregion 

        /// <summary>
        /// Private, so Instance is the only way to build one. It sets the inherited collections
        /// first: two from their Instance factories and three as new empty tables. All the
        /// registrations below depend on that.
        /// </summary>
        private CPara_stat180200()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            // _arraylist keeps names in registration order, while the two Hashtables keep no
            // order, so the list is the one to read when order matters.
            _arraylist = new ArrayList();
            
            // Every parameter follows the same pattern. The ParaProperty is added without a check,
            // and each of the other three structures is guarded by Contains or ContainsKey. A
            // repeated name would therefore still add a second ParaProperty, but it would not make
            // Hashtable.Add throw.
            _propertycollection.Add(new ParaProperty("InquireTaskNos", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InquireTaskNos"))
            {
                _arraylist.Add("InquireTaskNos");
            }
            if (!_column_list.ContainsKey("InquireTaskNos"))
            {
                _column_list.Add("InquireTaskNos", "询价任务号");
            }
            if (!_list.ContainsKey("InquireTaskNos"))
            {
                // The fourth CTableColumn argument counts up from 0 here to 18 for ProviderName,
                // in registration order; the second argument is left empty for columns not tied to
                // a dictionary name.
                _list.Add("InquireTaskNos", new CTableColumn("InquireTaskNos", "", "VarChar", 0));
            }
            // Registered as SqlDbType.DateTime, although the property that holds this value is a
            // string.
            _propertycollection.Add(new ParaProperty("dtfOrderDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfOrderDate"))
            {
                _arraylist.Add("dtfOrderDate");
            }
            if (!_column_list.ContainsKey("dtfOrderDate"))
            {
                _column_list.Add("dtfOrderDate", "下单时间");
            }
            if (!_list.ContainsKey("dtfOrderDate"))
            {
                _list.Add("dtfOrderDate", new CTableColumn("dtfOrderDate", "", "DateTime", 1));
            }
            _propertycollection.Add(new ParaProperty("dttOrderDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dttOrderDate"))
            {
                _arraylist.Add("dttOrderDate");
            }
            if (!_column_list.ContainsKey("dttOrderDate"))
            {
                // dttOrderDate and dttReqFinish share the same label, and InquireTaskNo and OpCode
                // reuse labels of their input counterparts, so labels cannot serve as unique keys.
                _column_list.Add("dttOrderDate", "至");
            }
            if (!_list.ContainsKey("dttOrderDate"))
            {
                _list.Add("dttOrderDate", new CTableColumn("dttOrderDate", "", "DateTime", 2));
            }
            _propertycollection.Add(new ParaProperty("dtfReqFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfReqFinish"))
            {
                _arraylist.Add("dtfReqFinish");
            }
            if (!_column_list.ContainsKey("dtfReqFinish"))
            {
                _column_list.Add("dtfReqFinish", "要求完成时");
            }
            if (!_list.ContainsKey("dtfReqFinish"))
            {
                _list.Add("dtfReqFinish", new CTableColumn("dtfReqFinish", "", "DateTime", 3));
            }
            _propertycollection.Add(new ParaProperty("dttReqFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dttReqFinish"))
            {
                _arraylist.Add("dttReqFinish");
            }
            if (!_column_list.ContainsKey("dttReqFinish"))
            {
                _column_list.Add("dttReqFinish", "至");
            }
            if (!_list.ContainsKey("dttReqFinish"))
            {
                _list.Add("dttReqFinish", new CTableColumn("dttReqFinish", "", "DateTime", 4));
            }
            _propertycollection.Add(new ParaProperty("ExecOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            // Dictionary-tied names also get a CQueryShowPara built from a separate CTableColumn
            // with the same values. A change to one of them, such as ordinal 5 here, has to be
            // repeated in the _list entry below to keep the two alike.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecOpCodes", "DictUser", "VarChar", 5)));
            if (!_arraylist.Contains("ExecOpCodes"))
            {
                _arraylist.Add("ExecOpCodes");
            }
            if (!_column_list.ContainsKey("ExecOpCodes"))
            {
                _column_list.Add("ExecOpCodes", "任务执行人");
            }
            if (!_list.ContainsKey("ExecOpCodes"))
            {
                _list.Add("ExecOpCodes", new CTableColumn("ExecOpCodes", "DictUser", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("Participants", ParameterDirection.Input, SqlDbType.VarChar));
            // Participants follows the same dictionary pattern as ExecOpCodes, at ordinal 6 in
            // both places.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Participants", "DictUser", "VarChar", 6)));
            if (!_arraylist.Contains("Participants"))
            {
                _arraylist.Add("Participants");
            }
            if (!_column_list.ContainsKey("Participants"))
            {
                _column_list.Add("Participants", "任务参与人");
            }
            if (!_list.ContainsKey("Participants"))
            {
                _list.Add("Participants", new CTableColumn("Participants", "DictUser", "VarChar", 6));
            }
            // ApproveRange uses DictApproveStatus instead of DictUser in both its CQueryShowPara
            // and its _list entry.
            _propertycollection.Add(new ParaProperty("ApproveRange", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveRange", "DictApproveStatus", "VarChar", 7)));
            if (!_arraylist.Contains("ApproveRange"))
            {
                _arraylist.Add("ApproveRange");
            }
            if (!_column_list.ContainsKey("ApproveRange"))
            {
                _column_list.Add("ApproveRange", "审批范围");
            }
            if (!_list.ContainsKey("ApproveRange"))
            {
                _list.Add("ApproveRange", new CTableColumn("ApproveRange", "DictApproveStatus", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
            // ExecRange uses DictExecStatus, ordinal 8, in both places.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 8)));
            if (!_arraylist.Contains("ExecRange"))
            {
                _arraylist.Add("ExecRange");
            }
            if (!_column_list.ContainsKey("ExecRange"))
            {
                _column_list.Add("ExecRange", "执行范围");
            }
            if (!_list.ContainsKey("ExecRange"))
            {
                _list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 8));
            }
            // OpCodes closes the input list at ordinal 9. Unlike the other user fields it gets no
            // CQueryShowPara and no dictionary name.
            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 9));
            }
            // From here on every entry is ParameterDirection.ReturnValue and has no matching
            // property. The singular names (InquireTaskNo, OpCode, ExecOpCode, Participant) are
            // separate entries from the plural input names above.
            _propertycollection.Add(new ParaProperty("InquireTaskNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("InquireTaskNo"))
            {
                _arraylist.Add("InquireTaskNo");
            }
            if (!_column_list.ContainsKey("InquireTaskNo"))
            {
                _column_list.Add("InquireTaskNo", "询价任务号");
            }
            if (!_list.ContainsKey("InquireTaskNo"))
            {
                _list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo", "", "VarChar", 10));
            }
            // OpCode shares the label of OpCodes but, unlike it, is tied to DictUser and has a
            // CQueryShowPara.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 11)));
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
                _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 11));
            }
            _propertycollection.Add(new ParaProperty("ExecOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecOpCode", "DictUser", "VarChar", 12)));
            if (!_arraylist.Contains("ExecOpCode"))
            {
                _arraylist.Add("ExecOpCode");
            }
            if (!_column_list.ContainsKey("ExecOpCode"))
            {
                _column_list.Add("ExecOpCode", "任务执行人");
            }
            if (!_list.ContainsKey("ExecOpCode"))
            {
                _list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "DictUser", "VarChar", 12));
            }
            _propertycollection.Add(new ParaProperty("Participant", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Participant", "DictUser", "VarChar", 13)));
            if (!_arraylist.Contains("Participant"))
            {
                _arraylist.Add("Participant");
            }
            if (!_column_list.ContainsKey("Participant"))
            {
                _column_list.Add("Participant", "任务参与人");
            }
            if (!_list.ContainsKey("Participant"))
            {
                _list.Add("Participant", new CTableColumn("Participant", "DictUser", "VarChar", 13));
            }
            // Date result columns use SqlDbType.DateTime and "DateTime" in their CTableColumn, the
            // same pairing as the date inputs.
            _propertycollection.Add(new ParaProperty("OrderDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("OrderDate"))
            {
                _arraylist.Add("OrderDate");
            }
            if (!_column_list.ContainsKey("OrderDate"))
            {
                _column_list.Add("OrderDate", "下单时间");
            }
            if (!_list.ContainsKey("OrderDate"))
            {
                _list.Add("OrderDate", new CTableColumn("OrderDate", "", "DateTime", 14));
            }
            _propertycollection.Add(new ParaProperty("RequestFinishDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("RequestFinishDate"))
            {
                _arraylist.Add("RequestFinishDate");
            }
            if (!_column_list.ContainsKey("RequestFinishDate"))
            {
                _column_list.Add("RequestFinishDate", "要求完成时间");
            }
            if (!_list.ContainsKey("RequestFinishDate"))
            {
                _list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 15));
            }
            // Result columns without a dictionary, from here to the end, are registered in
            // _propertycollection and the three lookup structures only, never in _qurycollection.
            _propertycollection.Add(new ParaProperty("InquireNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("InquireNo"))
            {
                _arraylist.Add("InquireNo");
            }
            if (!_column_list.ContainsKey("InquireNo"))
            {
                _column_list.Add("InquireNo", "询价单号");
            }
            if (!_list.ContainsKey("InquireNo"))
            {
                _list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 16));
            }
            _propertycollection.Add(new ParaProperty("ReturnDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("ReturnDate"))
            {
                _arraylist.Add("ReturnDate");
            }
            if (!_column_list.ContainsKey("ReturnDate"))
            {
                _column_list.Add("ReturnDate", "反馈日期");
            }
            if (!_list.ContainsKey("ReturnDate"))
            {
                _list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 17));
            }
            // ProviderName is the last entry, at ordinal 18; a column added after it would take 19
            // to keep the sequence unbroken.
            _propertycollection.Add(new ParaProperty("ProviderName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ProviderName"))
            {
                _arraylist.Add("ProviderName");
            }
            if (!_column_list.ContainsKey("ProviderName"))
            {
                _column_list.Add("ProviderName", "厂商");
            }
            if (!_list.ContainsKey("ProviderName"))
            {
                _list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 18));
            }
        }

        /// <summary>
        /// Returns a new object on every call, so property values set by one caller live in that
        /// object only. How the two factory-supplied collections are shared is decided by their own
        /// Instance methods.
        /// </summary>
        public static CPara_stat180200 Instance()
        {
            return new CPara_stat180200();
        }
    }
}
