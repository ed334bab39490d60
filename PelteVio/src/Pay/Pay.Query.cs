/*
 * Builds and runs SELECT queries against two SQL Server views, V_AgentPay and V_StockByBillSettle,
 * with one query-parameter class per view. Each class exposes its view's columns as static
 * CTableColumn descriptors. Its constructor records the same columns in an ordered name list, a
 * caption table and a descriptor table. Callers get an object from Instance, queue
 * where-conditions and output columns through the Add overloads, then call Query. Query reads the
 * show keys, where keys and the free-text OtherWhere, joins them into SQL text, and passes that to
 * CSqlServerDataQueryAcess, either as one full statement or as separate pieces for a paged run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
using System.Text;



/// <summary>
/// 数据查询字段名称类
/// </summary>
namespace PelteVio.Pay
{
    /// <summary>
    /// AgentPay
    /// </summary>
    public class CQueryPara_180091:CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads return separate
        /// objects with equal contents. The name, second argument, type name and ordinal must match
        /// the entry the constructor puts into _list for the same column.
        /// </summary>
        public static CTableColumn AgentPayID
		{
			 get
			 {
				return new CTableColumn("AgentPayID","",SqlDbType.Int.ToString(),1);;
			 }
		}
        public static CTableColumn AgentPayNo
		{
			 get
			 {
				return new CTableColumn("AgentPayNo","",SqlDbType.VarChar.ToString(),2);;
			 }
		}
        public static CTableColumn PayDate
		{
			 get
			 {
				return new CTableColumn("PayDate","",SqlDbType.DateTime.ToString(),3);;
			 }
		}
        public static CTableColumn PayWay
		{
			 get
			 {
				// PayWay carries DictPayWay as its second argument, and CustID, MoneyKind and
				// ApproveStatus carry their own Dict names; every other column here passes an
				// empty string.
				return new CTableColumn("PayWay","DictPayWay",SqlDbType.Int.ToString(),4);;
			 }
		}
        public static CTableColumn CustID
		{
			 get
			 {
				return new CTableColumn("CustID","DictAgentCompany",SqlDbType.Int.ToString(),5);;
			 }
		}
        public static CTableColumn BankID
		{
			 get
			 {
				return new CTableColumn("BankID","",SqlDbType.Int.ToString(),8);;
			 }
		}
        public static CTableColumn BankName
		{
			 get
			 {
				return new CTableColumn("BankName","",SqlDbType.VarChar.ToString(),9);;
			 }
		}
        public static CTableColumn BankAccount
		{
			 get
			 {
				return new CTableColumn("BankAccount","",SqlDbType.VarChar.ToString(),10);;
			 }
		}
        public static CTableColumn MoneyKind
		{
			 get
			 {
				return new CTableColumn("MoneyKind","DictCurrency",SqlDbType.Int.ToString(),10);;
			 }
		}
        public static CTableColumn ExchangeRate
		{
			 get
			 {
				// ExchangeRate and PayMoney are the only Decimal columns in this view.
				return new CTableColumn("ExchangeRate","",SqlDbType.Decimal.ToString(),10);;
			 }
		}
        public static CTableColumn PayMoney
		{
			 get
			 {
				return new CTableColumn("PayMoney","",SqlDbType.Decimal.ToString(),11);;
			 }
		}
        public static CTableColumn OpCode
		{
			 get
			 {
				return new CTableColumn("OpCode","",SqlDbType.VarChar.ToString(),12);;
			 }
		}
        public static CTableColumn OpName
		{
			 get
			 {
				return new CTableColumn("OpName","",SqlDbType.VarChar.ToString(),13);;
			 }
		}
        public static CTableColumn CustOpCode
		{
			 get
			 {
				return new CTableColumn("CustOpCode","",SqlDbType.VarChar.ToString(),14);;
			 }
		}
        public static CTableColumn CustOpName
		{
			 get
			 {
				return new CTableColumn("CustOpName","",SqlDbType.VarChar.ToString(),15);;
			 }
		}
        public static CTableColumn TransOpCode
		{
			 get
			 {
				return new CTableColumn("TransOpCode","",SqlDbType.VarChar.ToString(),16);;
			 }
		}
        public static CTableColumn ApproveFlowID
		{
			 get
			 {
				return new CTableColumn("ApproveFlowID","",SqlDbType.Int.ToString(),17);;
			 }
		}
        public static CTableColumn ApproveLevel
		{
			 get
			 {
				return new CTableColumn("ApproveLevel","",SqlDbType.Int.ToString(),18);;
			 }
		}
        public static CTableColumn ApproveStatus
		{
			 get
			 {
				// ApproveStatus is typed Char and paired with DictApproveStatus; IsAutoNo, Status
				// and FileStatus are also Char but have no Dict name.
				return new CTableColumn("ApproveStatus","DictApproveStatus",SqlDbType.Char.ToString(),19);;
			 }
		}
        public static CTableColumn Memo
		{
			 get
			 {
				return new CTableColumn("Memo","",SqlDbType.VarChar.ToString(),20);;
			 }
		}
        public static CTableColumn IsAutoNo
		{
			 get
			 {
				return new CTableColumn("IsAutoNo","",SqlDbType.Char.ToString(),21);;
			 }
		}
        public static CTableColumn LineColor
		{
			 get
			 {
				return new CTableColumn("LineColor","",SqlDbType.Int.ToString(),22);;
			 }
		}
        public static CTableColumn Status
		{
			 get
			 {
				return new CTableColumn("Status","",SqlDbType.Char.ToString(),23);;
			 }
		}
        public static CTableColumn FileStatus
		{
			 get
			 {
				return new CTableColumn("FileStatus","",SqlDbType.Char.ToString(),24);;
			 }
		}
        
        
        /// <summary>
        /// Private, so objects come only from Instance. The constructor fills three collections
        /// keyed by column name: _arraylist keeps the insertion order, _column_list maps the name
        /// to its display caption, and _list maps it to a CTableColumn equal to the one the
        /// matching static property returns. Hashtable.Add throws ArgumentException on a repeated
        /// key, so each name can be added only once.
        /// </summary>
        private CQueryPara_180091()
        {
            // Every Add overload below stores its parameter in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Neither Query method below reads _viewname; both write V_AgentPay as literal text,
            // so renaming the view means changing both places.
            _viewname = "V_AgentPay";
            // Adding a column takes all three calls, made with the same name, plus a matching
            // static property above.
            _arraylist.Add("AgentPayID");
            _column_list.Add("AgentPayID", "ID");
            _list.Add("AgentPayID",new CTableColumn("AgentPayID","",SqlDbType.Int.ToString(),1));
            _arraylist.Add("AgentPayNo");
            _column_list.Add("AgentPayNo", "单据编号");
            _list.Add("AgentPayNo",new CTableColumn("AgentPayNo","",SqlDbType.VarChar.ToString(),2));
            _arraylist.Add("PayDate");
            _column_list.Add("PayDate", "划汇日期");
            _list.Add("PayDate",new CTableColumn("PayDate","",SqlDbType.DateTime.ToString(),3));
            _arraylist.Add("PayWay");
            _column_list.Add("PayWay", "划汇途径");
            _list.Add("PayWay",new CTableColumn("PayWay","DictPayWay",SqlDbType.Int.ToString(),4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "代理客户");
            _list.Add("CustID",new CTableColumn("CustID","DictAgentCompany",SqlDbType.Int.ToString(),5));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行ID");
            _list.Add("BankID",new CTableColumn("BankID","",SqlDbType.Int.ToString(),8));
            _arraylist.Add("BankName");
            _column_list.Add("BankName", "划汇银行");
            _list.Add("BankName",new CTableColumn("BankName","",SqlDbType.VarChar.ToString(),9));
            _arraylist.Add("BankAccount");
            _column_list.Add("BankAccount", "银行帐号");
            _list.Add("BankAccount",new CTableColumn("BankAccount","",SqlDbType.VarChar.ToString(),10));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency",SqlDbType.Int.ToString(),10));
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","",SqlDbType.Decimal.ToString(),10));
            _arraylist.Add("PayMoney");
            _column_list.Add("PayMoney", "划汇金额");
            _list.Add("PayMoney",new CTableColumn("PayMoney","",SqlDbType.Decimal.ToString(),11));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员编号");
            _list.Add("OpCode",new CTableColumn("OpCode","",SqlDbType.VarChar.ToString(),12));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员姓名");
            _list.Add("OpName",new CTableColumn("OpName","",SqlDbType.VarChar.ToString(),13));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","",SqlDbType.VarChar.ToString(),14));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName",new CTableColumn("CustOpName","",SqlDbType.VarChar.ToString(),15));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","",SqlDbType.VarChar.ToString(),16));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","",SqlDbType.Int.ToString(),17));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","",SqlDbType.Int.ToString(),18));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus",SqlDbType.Char.ToString(),19));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo",new CTableColumn("Memo","",SqlDbType.VarChar.ToString(),20));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是自动编码");
            _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","",SqlDbType.Char.ToString(),21));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","",SqlDbType.Int.ToString(),22));
            _arraylist.Add("Status");
            _column_list.Add("Status", "记录状态");
            _list.Add("Status",new CTableColumn("Status","",SqlDbType.Char.ToString(),23));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus",new CTableColumn("FileStatus","",SqlDbType.Char.ToString(),24));
        }
        /// <summary>
        /// Returns a new object on every call; because the constructor is private, this is the only
        /// way to get one.
        /// </summary>
        public static CQueryPara_180091 Instance()
        {
            return new CQueryPara_180091();
        }

        /// <summary>
        /// Queues a where-condition made of a column, the value text and a comparison. Query writes
        /// the value straight after the operator without adding quotes, so a string or date value
        /// must already carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the comparison arrives as an int and is cast to
        /// OperationMark. C# does not check that cast, so an int with no matching member still
        /// reaches ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Queues an output column; Query writes v_showcolumname after 'as' as the column alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Queues an output column without an alias argument. Query still writes 'as' plus
        /// ShowColumName, so the alias is whatever CQueryShowPara.Instance sets.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Does not open the connection itself. It builds a SqlConnection from the current
        /// environment's connection string and passes it to the overload below; the using block
        /// disposes the connection when that call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }
        
		/// <summary>
		/// Builds one complete statement. With show keys A (alias X) and B (alias Y), one condition
		/// C = 5, an empty OtherWhere and v_sort 'order by A', the text is: select A as X,B as Y
		/// from V_AgentPay with (nolock)  where C = 5  order by A. Because v_sort is appended
		/// verbatim after a space, it must be empty or include its own order by keyword.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();

            // _pk holds the keys of the queued output columns and _wk the keys of the queued
            // conditions; each key is resolved through GetShowPara or GetWherePara.
            string[] _pk = ParaDescription.ShowKeys;
            string[] _wk = ParaDescription.WhereKeys;
            if (_pk.Length > 0)
            {
                _sql.Append("select ");
                for (int i=0;i<_pk.Length;i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_pk[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma left after the last column. This runs only when at least one
                // column was written.
                _sql.Remove(_sql.Length-1,1);
                _sql.Append(" from V_AgentPay with (nolock) ");
            }
            else
            {
                // When no output columns are queued, every view column is returned under its own
                // name.
                _sql.Append("select * from V_AgentPay with (nolock) ");                  
            }
            if (_wk.Length > 0)
            {
                _sqlwhere.Append(" where ");
                for (int i=0;i<_wk.Length;i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wk[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark, then the raw value, followed by ' and '.
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removes the last four characters, 'and ', from the final ' and ' and keeps the
                // space before it, so ' where A = 1 and ' becomes ' where A = 1 '.
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }          
            // OtherWhere is free SQL text added unchanged. It is joined with ' and ' when
            // conditions already exist, and otherwise opens the where clause itself. Calling Trim
            // on a null OtherWhere throws NullReferenceException, so it must be non-null.
            if (OtherWhere.Trim() != "")
            {
                if(_sqlwhere.Length >0 )
                {
                    _sqlwhere.Append(" and " + OtherWhere );
                }
                else
                {
                    _sqlwhere.Append(" where " + OtherWhere);
                }
            }
            // The whole statement is sent as a single string over v_connection, and the DataTable
            // from Run is returned unchanged.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run(_sql.ToString() + _sqlwhere.ToString() + " " + v_sort , v_connection);
            return _result;
        }
        
		/// <summary>
		/// Sets the count to 0 before the connection is created; the overload below assigns it
		/// again.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, _connection);
            }
        }
        
		/// <summary>
		/// Builds the parts of a paged query instead of one statement: a column list without
		/// 'select', condition text without 'where', and a sort term. It passes these with the page
		/// size and page index to CSqlServerDataQueryAcess.Run, which receives o_allrecord_cnt by
		/// ref.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Starts the count at 0 before Run updates it by reference.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged. desc appends ' desc', and any other
            // value appends ' asc', so 'PayDate' becomes 'PayDate asc'.
            if (v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();
            string[] _pk = ParaDescription.ShowKeys;
            string[] _wk = ParaDescription.WhereKeys;

            if (_pk.Length > 0)
            {
                for (int i = 0; i < _pk.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_pk[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                _sql.Remove(_sql.Length - 1, 1);
            }
            else
            {
                // '*' selects every column when none were queued; Run receives it as the column
                // list.
                _sql.Append("*");
            }

            if (_wk.Length > 0)
            {
                for (int i = 0; i < _wk.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wk[i]);
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Uses the same condition format and the same removal of the trailing 'and ' as
                // the unpaged query, but there is no leading ' where '.
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_sqlwhere.Length > 0)
                {
                    _sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no queued conditions, OtherWhere becomes the whole condition text, with
                    // no where keyword, unlike the unpaged query.
                    _sqlwhere.Append(OtherWhere);
                }
            }

            // The view name goes in as a separate argument here rather than inside SQL text, and
            // the count is passed by ref so Run can set it.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run("V_AgentPay", _sqlwhere.ToString() , _sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection , ref o_allrecord_cnt);
            return _result;
        }
        
    }

    /// <summary>
    /// V_StockByBillSettle
    /// </summary>
    public class CQueryPara_180097:CQueryParaBase
    {
        /// <summary>
        /// Column descriptors for V_StockByBillSettle. Each read builds a fresh CTableColumn, and
        /// the ordinals run from 1 to 13 in the order the constructor adds the columns.
        /// </summary>
        public static CTableColumn ID
		{
			 get
			 {
				return new CTableColumn("ID","",SqlDbType.Int.ToString(),1);;
			 }
		}
        public static CTableColumn BillID
		{
			 get
			 {
				return new CTableColumn("BillID","",SqlDbType.Int.ToString(),2);;
			 }
		}
        public static CTableColumn StockID
		{
			 get
			 {
				return new CTableColumn("StockID","",SqlDbType.Int.ToString(),3);;
			 }
		}
        /// <summary>
        /// This CustID has an empty second argument, while CustID in the AgentPay class carries
        /// DictAgentCompany; the two are separate descriptors that share a name.
        /// </summary>
        public static CTableColumn CustID
		{
			 get
			 {
				return new CTableColumn("CustID","",SqlDbType.Int.ToString(),4);;
			 }
		}
        public static CTableColumn CustName
		{
			 get
			 {
				return new CTableColumn("CustName","",SqlDbType.VarChar.ToString(),5);;
			 }
		}
        public static CTableColumn ContractNo
		{
			 get
			 {
				return new CTableColumn("ContractNo","",SqlDbType.VarChar.ToString(),6);;
			 }
		}
        public static CTableColumn SignDate
		{
			 get
			 {
				return new CTableColumn("SignDate","",SqlDbType.DateTime.ToString(),7);;
			 }
		}
        public static CTableColumn MoneyKind
		{
			 get
			 {
				// MoneyKind is typed Char here, while the AgentPay class types its MoneyKind as
				// Int; both pair it with DictCurrency.
				return new CTableColumn("MoneyKind","DictCurrency",SqlDbType.Char.ToString(),8);;
			 }
		}
        public static CTableColumn Money
		{
			 get
			 {
				return new CTableColumn("Money","",SqlDbType.Decimal.ToString(),9);;
			 }
		}
        public static CTableColumn OpCode
		{
			 get
			 {
				return new CTableColumn("OpCode","",SqlDbType.VarChar.ToString(),10);;
			 }
		}
        public static CTableColumn CustOpCode
		{
			 get
			 {
				return new CTableColumn("CustOpCode","",SqlDbType.VarChar.ToString(),11);;
			 }
		}
        public static CTableColumn ApproveStatus
		{
			 get
			 {
				// In this view, only MoneyKind and ApproveStatus carry a Dict name.
				return new CTableColumn("ApproveStatus","DictApproveStatus",SqlDbType.Char.ToString(),12);;
			 }
		}
        public static CTableColumn StockNo
		{
			 get
			 {
				return new CTableColumn("StockNo","",SqlDbType.VarChar.ToString(),13);;
			 }
		}
        
        
        /// <summary>
        /// Fills the same three name-keyed collections as the AgentPay constructor for the thirteen
        /// columns above, with the same rule that each name appears once.
        /// </summary>
        private CQueryPara_180097()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // As in the other class, the Query methods below do not read _viewname; they write
            // V_StockByBillSettle as literal text.
            _viewname = "V_StockByBillSettle";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID",new CTableColumn("ID","",SqlDbType.Int.ToString(),1));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单证ID");
            _list.Add("BillID",new CTableColumn("BillID","",SqlDbType.Int.ToString(),2));
            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购ID");
            _list.Add("StockID",new CTableColumn("StockID","",SqlDbType.Int.ToString(),3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "供应商ID");
            _list.Add("CustID",new CTableColumn("CustID","",SqlDbType.Int.ToString(),4));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "供应商名称");
            _list.Add("CustName",new CTableColumn("CustName","",SqlDbType.VarChar.ToString(),5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","",SqlDbType.VarChar.ToString(),6));
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate", "采购日期");
            _list.Add("SignDate",new CTableColumn("SignDate","",SqlDbType.DateTime.ToString(),7));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency",SqlDbType.Char.ToString(),8));
            _arraylist.Add("Money");
            _column_list.Add("Money", "金额");
            _list.Add("Money",new CTableColumn("Money","",SqlDbType.Decimal.ToString(),9));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","",SqlDbType.VarChar.ToString(),10));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","",SqlDbType.VarChar.ToString(),11));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus",SqlDbType.Char.ToString(),12));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购单号");
            _list.Add("StockNo",new CTableColumn("StockNo","",SqlDbType.VarChar.ToString(),13));
        }
        /// <summary>
        /// Returns a new object on every call; the private constructor leaves no other way to
        /// create one.
        /// </summary>
        public static CQueryPara_180097 Instance()
        {
            return new CQueryPara_180097();
        }

        /// <summary>
        /// The value is written into the SQL text unquoted, so string and date values must include
        /// their own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The int is cast to OperationMark without any range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// The alias is written after 'as' in both Query forms.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Uses a connection built from the current environment's connection string and disposes it
        /// when the inner call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }
        
		/// <summary>
		/// Same layout as the AgentPay version. With no show keys, one condition StockID = 7 and
		/// OtherWhere 'Money &gt; 0', the text is: select * from V_StockByBillSettle with (nolock)
		/// where StockID = 7  and Money &gt; 0, followed by a space and v_sort.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();

            string[] _pk = ParaDescription.ShowKeys;
            string[] _wk = ParaDescription.WhereKeys;
            if (_pk.Length > 0)
            {
                _sql.Append("select ");
                for (int i=0;i<_pk.Length;i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_pk[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                _sql.Remove(_sql.Length-1,1);
                _sql.Append(" from V_StockByBillSettle with (nolock) ");
            }
            else
            {
                _sql.Append("select * from V_StockByBillSettle with (nolock) ");                  
            }
            if (_wk.Length > 0)
            {
                _sqlwhere.Append(" where ");
                for (int i=0;i<_wk.Length;i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wk[i]);
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Trims the final 'and ' so the clause ends in a single space before any
                // OtherWhere text.
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }          
            if (OtherWhere.Trim() != "")
            {
                if(_sqlwhere.Length >0 )
                {
                    _sqlwhere.Append(" and " + OtherWhere );
                }
                else
                {
                    // Only OtherWhere applies in this case, so it opens the clause with ' where '.
                    _sqlwhere.Append(" where " + OtherWhere);
                }
            }
            // The statement runs on the caller's connection, and the result table is returned as
            // Run produced it.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run(_sql.ToString() + _sqlwhere.ToString() + " " + v_sort , v_connection);
            return _result;
        }
        
		/// <summary>
		/// Count starts at 0; the real value comes from the paged overload below.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, _connection);
            }
        }
        
		/// <summary>
		/// Paged form for V_StockByBillSettle, following the same steps as the AgentPay version.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With direction asc, a v_sort of 'SignDate' becomes 'SignDate asc'; with none it
            // stays 'SignDate'.
            if (v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();
            string[] _pk = ParaDescription.ShowKeys;
            string[] _wk = ParaDescription.WhereKeys;

            if (_pk.Length > 0)
            {
                for (int i = 0; i < _pk.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_pk[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                _sql.Remove(_sql.Length - 1, 1);
            }
            else
            {
                // With no queued output columns, '*' goes to Run as the column list.
                _sql.Append("*");
            }

            if (_wk.Length > 0)
            {
                for (int i = 0; i < _wk.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wk[i]);
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_sqlwhere.Length > 0)
                {
                    _sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no conditions, OtherWhere alone becomes the condition text, with no
                    // where keyword.
                    _sqlwhere.Append(OtherWhere);
                }
            }

            // Run gets the view name, the condition text, the column list, the sort, the page size
            // and index, and the caller's connection, and it sets o_allrecord_cnt through ref.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run("V_StockByBillSettle", _sqlwhere.ToString() , _sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection , ref o_allrecord_cnt);
            return _result;
        }
        
    }
}
