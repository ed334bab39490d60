/*
 * Declares the parameters for an approval step: audit type, flow ID, operator type, bill ID,
 * operator code and advice go in as Input, and ErrorStr is InputOutput. Each of the seven names
 * has a backing field and property. The private constructor registers each name once in four
 * inherited collections, giving its direction and SQL type, its place in the name list, its
 * caption, and a CTableColumn with ordinal 1 to 7. Nothing is added to the query collection, and
 * every dictionary name is empty.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    public class CPara_180086 : CParaBase
    {
        /// <summary>
        /// The four int fields default to 0, so an unset value is sent as 0 rather than being
        /// absent.
        /// </summary>
        private int _AuditType;
        private int _AuditFlowID;
        private int _OperatorType;
        private int _BillID;
        /// <summary>
        /// The string fields start as empty strings, so they are non-null unless a caller assigns
        /// null.
        /// </summary>
        private string _OpCode = "";
        private string _Advice = "";
        private string _ErrorStr = "";

        public int AuditType
        {
            get { return _AuditType; }
            set { _AuditType = value; }
        }
        public int AuditFlowID
        {
            get { return _AuditFlowID; }
            set { _AuditFlowID = value; }
        }
        public int OperatorType
        {
            get { return _OperatorType; }
            set { _OperatorType = value; }
        }
        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public string Advice
        {
            get { return _Advice; }
            set { _Advice = value; }
        }
        public string ErrorStr
        {
            get { return _ErrorStr; }
            set { _ErrorStr = value; }
        }

        /// <summary>
        /// Private so that only Instance() creates objects. Fresh collections mean each guard
        /// passes once per name. The ordinals must stay equal to each name's 1-based position in
        /// _arraylist, from AuditType at 1 to ErrorStr at 7.
        /// </summary>
        private CPara_180086()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("AuditType"))
            {
                _arraylist.Add("AuditType");
            }
            if (!_column_list.ContainsKey("AuditType"))
            {
                _column_list.Add("AuditType", "审批类型");
            }
            if (!_list.ContainsKey("AuditType"))
            {
                _list.Add("AuditType", new CTableColumn("AuditType", "", "Int", 1));
            }

            _propertycollection.Add(new ParaProperty("AuditFlowID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("AuditFlowID"))
            {
                _arraylist.Add("AuditFlowID");
            }
            if (!_column_list.ContainsKey("AuditFlowID"))
            {
                _column_list.Add("AuditFlowID", "流程ID");
            }
            if (!_list.ContainsKey("AuditFlowID"))
            {
                _list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("OperatorType"))
            {
                _arraylist.Add("OperatorType");
            }
            if (!_column_list.ContainsKey("OperatorType"))
            {
                _column_list.Add("OperatorType", "操作类型");
            }
            if (!_list.ContainsKey("OperatorType"))
            {
                _list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 3));
            }

            // BillID is captioned as a document ID and sits at ordinal 4.
            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "单据ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            }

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
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("Advice", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Advice"))
            {
                _arraylist.Add("Advice");
            }
            if (!_column_list.ContainsKey("Advice"))
            {
                _column_list.Add("Advice", "审批意见");
            }
            if (!_list.ContainsKey("Advice"))
            {
                _list.Add("Advice", new CTableColumn("Advice", "", "VarChar", 6));
            }

            // ErrorStr is the only InputOutput parameter, so it carries a value both into and out
            // of the call; its "" default is the inbound value.
            _propertycollection.Add(new ParaProperty("ErrorStr", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrorStr"))
            {
                _arraylist.Add("ErrorStr");
            }
            if (!_column_list.ContainsKey("ErrorStr"))
            {
                _column_list.Add("ErrorStr", "错误提示");
            }
            if (!_list.ContainsKey("ErrorStr"))
            {
                _list.Add("ErrorStr", new CTableColumn("ErrorStr", "", "VarChar", 7));
            }
        }

        /// <summary>
        /// Creates a new instance on every call, so field values set by one caller are never seen
        /// by another.
        /// </summary>
        public static CPara_180086 Instance()
        {
            return new CPara_180086();
        }
    }
}
