/*
 * Builds and runs SQL queries against the vs_BackTax view. The constructor registers each
 * queryable column under its property name, with a Chinese caption and a CTableColumn description,
 * and static properties hand out matching CTableColumn objects for callers to use. A caller gets
 * an instance from Instance and uses the Add overloads to record select-list columns and where
 * conditions in _propertycollection. It then calls a Query overload, which takes show and where
 * parameters from ParaDescription, adds any free-text OtherWhere, and assembles the SQL. The
 * unpaged path builds a full statement and runs it directly; the paged path hands the column list,
 * conditions, sort and page numbers to CSqlServerDataQueryAcess, which also reports the total
 * record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;

namespace PelteVio.PayCent
{
	/// <summary>
	/// CQueryPara_450034 获取外销退税视图（含单据收齐日）的相关查询参数。
	/// </summary>
	public class CQueryPara_450034:CQueryParaBase
	{
		#region 属性列名
		
        /// <summary>
        /// Each static property builds a new CTableColumn on every read, with the same name, type
        /// text and number as the entry the constructor stores in _list under that key. Callers
        /// pass these objects to the Add overloads to pick columns or set conditions, so any change
        /// to a column's arguments has to be made both here and in the constructor to keep the two
        /// in step.
        /// </summary>
        public static CTableColumn ID
        {
            get{return new CTableColumn("ID","","Int",1);}
        }
		public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID","","Int",3);}
		}
        public static CTableColumn InvoiceNo
        {
            get { return new CTableColumn("InvoiceNo", "", "VarChar", 3); }
        }
		public static CTableColumn RegDate
		{
			get{return new CTableColumn("RegDate","","DateTime",5);}
		}
        public static CTableColumn RegOpCode
        {
            get { return new CTableColumn("RegOpCode", "", "VarChar", 6); }
        }
        public static CTableColumn RegOpName
        {
            get { return new CTableColumn("RegOpName", "", "VarChar", 7); }
        }
		public static CTableColumn EntryDate
		{
			get{return new CTableColumn("EntryDate","","DateTime",7);}
		}
		public static CTableColumn PostDate
		{
			get{return new CTableColumn("PostDate","","DateTime",9);}
		}
        public static CTableColumn SettleDate
        {
            get { return new CTableColumn("SettleDate", "", "DateTime", 10); }
        }
        public static CTableColumn DrawBackDate
        {
            get { return new CTableColumn("DrawBackDate", "", "DateTime", 11); }
        }
        public static CTableColumn DrawBackMoney
        {
            get { return new CTableColumn("DrawBackMoney", "", "Decimal", 12); }
        }
        public static CTableColumn DrawBackOpCode
        {
            get { return new CTableColumn("DrawBackOpCode", "", "VarChar", 13); }
        }
		public static CTableColumn DrawBackOpName
		{
			get{return new CTableColumn("DrawBackOpName","","VarChar",14);}
		}
		public static CTableColumn FollowStatus
		{
			get{return new CTableColumn("FollowStatus","","Char",14);}
		}
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 16); }
        }
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",17);}
		}
        public static CTableColumn LineColor
        {
            get { return new CTableColumn("LineColor", "", "Int", 18); }
        }
        public static CTableColumn ApplyDrawBackDate
        {
            get { return new CTableColumn("ApplyDrawBackDate", "", "DateTime", 19); }
        }
        public static CTableColumn TheorDrawBackMoney
        {
            get { return new CTableColumn("TheorDrawBackMoney", "", "Decimal", 20); }
        }
        public static CTableColumn ApplyDrawBackMoney
        {
            get { return new CTableColumn("ApplyDrawBackMoney", "", "Decimal", 21); }
        }
        public static CTableColumn dtOrgEntrLstRetn
        {
            get { return new CTableColumn("dtOrgEntrLstRetn", "", "DateTime", 22); }
        }
        public static CTableColumn dtListGathered
        {
            get { return new CTableColumn("dtListGathered", "", "DateTime", 23); }
        }
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int", 24); }
        }
        public static CTableColumn CustNo
        {
            get { return new CTableColumn("CustNo", "", "VarChar", 25); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 26); }
        }
        public static CTableColumn IssueUnitID
        {
            get { return new CTableColumn("IssueUnitID", "", "Int", 26); }
        }
        public static CTableColumn IssueUnit
        {
            get { return new CTableColumn("IssueUnit", "", "VarChar", 27); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 28); }
        }
        public static CTableColumn MoneyKind
        {
            get { return new CTableColumn("MoneyKind", "", "Int", 30); }
        }
        public static CTableColumn InvoiceMoney
        {
            get { return new CTableColumn("InvoiceMoney", "", "Decimal", 30); }
        }
        public static CTableColumn GetNo
        {
            get { return new CTableColumn("GetNo", "", "VarChar", 31); }
        }
        public static CTableColumn EndCountry
        {
            get { return new CTableColumn("EndCountry", "", "VarChar", 32); }
        }
        public static CTableColumn EndPlace
        {
            get { return new CTableColumn("EndPlace", "", "VarChar", 34); }
        }
        public static CTableColumn SettleMode
        {
            get { return new CTableColumn("SettleMode", "", "VarChar", 34); }
        }
        public static CTableColumn GoodsCompanyID
        {
            get { return new CTableColumn("GoodsCompanyID", "", "Int", 36); }
        }
        public static CTableColumn GoodsCompany
        {
            get { return new CTableColumn("GoodsCompany", "", "VarChar", 37); }
        }
        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int", 38); }
        }
        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar", 39); }
        }
        public static CTableColumn ShortName
        {
            get { return new CTableColumn("ShortName", "", "VarChar", 39); }
        }
        public static CTableColumn DrawBackOpCodeName
        {
            get { return new CTableColumn("DrawBackOpCodeName", "", "VarChar", 40); }
        }
        public static CTableColumn ExecStatus
        {
            // ExecStatus is the only column here whose second CTableColumn argument is not empty
            // ("DictExecStatus"); the constructor's _list entry repeats the same value.
            get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 41); }
        }
        public static CTableColumn InvoiceDate
        {
            get { return new CTableColumn("InvoiceDate", "", "DateTime", 42); }
        }
		#endregion

		/// <summary>
		/// The constructor is private, so objects come only from Instance. It fills three
		/// collections keyed by the same property names: _arraylist keeps the registration order,
		/// _column_list maps each name to its caption, and _list maps it to its CTableColumn.
		/// Hashtable.Add throws ArgumentException on a key it already holds, so a new column needs
		/// an unused key and must be added to all three collections.
		/// </summary>
		private CQueryPara_450034()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//视图名称初始化.
			_viewname = "vs_BackTax";
			//属性参数集初始化.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));

            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票编号");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3));

			_arraylist.Add("RegDate");
			_column_list.Add("RegDate","登记日期");
			_list.Add("RegDate",new CTableColumn("RegDate","","DateTime",5));

            _arraylist.Add("RegOpCode");
            _column_list.Add("RegOpCode", "登记人编号");
            _list.Add("RegOpCode", new CTableColumn("RegOpCode", "", "VarChar", 6));

            _arraylist.Add("RegOpName");
            _column_list.Add("RegOpName", "登记人");
            _list.Add("RegOpName", new CTableColumn("RegOpName", "", "VarChar", 7));

			_arraylist.Add("EntryDate");
			_column_list.Add("EntryDate","报关日期");
			_list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",7));

			_arraylist.Add("PostDate");
			_column_list.Add("PostDate","交单日期");
			_list.Add("PostDate",new CTableColumn("PostDate","","DateTime",9));

            _arraylist.Add("SettleDate");
            _column_list.Add("SettleDate","结汇日期");
            _list.Add("SettleDate",new CTableColumn("SettleDate","","DateTime",10));

            _arraylist.Add("DrawBackDate");
            _column_list.Add("DrawBackDate","退税日期");
            _list.Add("DrawBackDate",new CTableColumn("DrawBackDate","","DateTime",11));

            _arraylist.Add("DrawBackMoney");
            _column_list.Add("DrawBackMoney","退税金额");
            _list.Add("DrawBackMoney",new CTableColumn("DrawBackMoney","","Decimal",12));

            _arraylist.Add("DrawBackOpCode");
            // Captions in _column_list need not be unique: DrawBackOpCode, DrawBackOpName and
            // DrawBackOpCodeName all carry "退税人". Only the keys must differ.
            _column_list.Add("DrawBackOpCode", "退税人");
            _list.Add("DrawBackOpCode", new CTableColumn("DrawBackOpCode", "", "VarChar", 13));

			_arraylist.Add("DrawBackOpName");
			_column_list.Add("DrawBackOpName","退税人");
			_list.Add("DrawBackOpName",new CTableColumn("DrawBackOpName","","VarChar",14));

			_arraylist.Add("FollowStatus");
			_column_list.Add("FollowStatus","流程状态");
			_list.Add("FollowStatus",new CTableColumn("FollowStatus","","Char",14));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",16));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",17));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor","","Int",18));

            _arraylist.Add("ApplyDrawBackDate");
            _column_list.Add("ApplyDrawBackDate", "报税时间");
            _list.Add("ApplyDrawBackDate", new CTableColumn("ApplyDrawBackDate", "", "DateTime", 19));

            _arraylist.Add("TheorDrawBackMoney");
            _column_list.Add("TheorDrawBackMoney", "理论退税金额");
            _list.Add("TheorDrawBackMoney", new CTableColumn("TheorDrawBackMoney", "", "Decimal", 20));

            _arraylist.Add("ApplyDrawBackMoney");
            _column_list.Add("ApplyDrawBackMoney", "申报退税金额");
            _list.Add("ApplyDrawBackMoney", new CTableColumn("ApplyDrawBackMoney", "", "Decimal", 21));

            _arraylist.Add("dtOrgEntrLstRetn");
            _column_list.Add("dtOrgEntrLstRetn", "正本报关单返回日");
            _list.Add("dtOrgEntrLstRetn", new CTableColumn("dtOrgEntrLstRetn", "", "DateTime", 22));

            _arraylist.Add("dtListGathered");
            _column_list.Add("dtListGathered", "单据收齐日");
            _list.Add("dtListGathered", new CTableColumn("dtListGathered", "", "DateTime", 23));

            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 24));

            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 25));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 26));

            _arraylist.Add("IssueUnitID");
            _column_list.Add("IssueUnitID", "出口单位");
            _list.Add("IssueUnitID", new CTableColumn("IssueUnitID", "", "Int", 26));

            _arraylist.Add("IssueUnit");
            _column_list.Add("IssueUnit", "出口单位名称");
            _list.Add("IssueUnit", new CTableColumn("IssueUnit", "", "VarChar", 27));
            
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 28));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "", "Int", 30));

            _arraylist.Add("InvoiceMoney");
            _column_list.Add("InvoiceMoney", "报关金额");
            _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 30));

            _arraylist.Add("GetNo");
            _column_list.Add("GetNo", "提单号码");
            _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 31));

            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "", "VarChar", 32));

            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "", "VarChar", 34));

            _arraylist.Add("SettleMode");
            _column_list.Add("SettleMode", "收汇方式");
            _list.Add("SettleMode", new CTableColumn("SettleMode", "", "VarChar", 34));

            _arraylist.Add("GoodsCompanyID");
            _column_list.Add("GoodsCompanyID", "货代公司");
            _list.Add("GoodsCompanyID", new CTableColumn("GoodsCompanyID", "", "Int", 36));

            _arraylist.Add("GoodsCompany");
            _column_list.Add("GoodsCompany", "货代公司");
            _list.Add("GoodsCompany", new CTableColumn("GoodsCompany", "", "VarChar", 37));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 38));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 39));

            _arraylist.Add("ShortName");
            _column_list.Add("ShortName", "客户简称");
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 39));

            _arraylist.Add("DrawBackOpCodeName");
            _column_list.Add("DrawBackOpCodeName", "退税人");
            _list.Add("DrawBackOpCodeName", new CTableColumn("DrawBackOpCodeName", "", "VarChar", 40));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 41));

            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate", "发票日期");
            _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 42));
		}
		/// <summary>
		/// Returns a newly constructed object on every call rather than a shared one, so the three
		/// column collections are rebuilt for each instance.
		/// </summary>
		public static CQueryPara_450034 Instance()
		{
			return new CQueryPara_450034();
		}

		/// <summary>
		/// 增加查询条件.
		/// </summary>
		/// <param name="v_columnname">属性名</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">逻辑符</param>
		/// <exception cref="">无异常</exception>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, the raw value text and the operator in a CQueryWherePara and
			// appends it to _propertycollection. No quoting is done here, so any quoting a string
			// or date value needs must already be in v_columnvalue.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 增加查询条件.
		/// </summary>
		/// <param name="v_columnname">属性名</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">逻辑符</param>
		/// <exception cref="">无异常</exception>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without a range check. C# allows any int in an enum
			// cast, so a number outside the defined marks is passed through unchanged.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation ));
		}
		/// <summary>
		/// 增加显示列设置。
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列名</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a show column with a caption. Query later writes each show entry as the
			// column name, then " as ", then ShowColumName, separated from the next entry by a
			// comma.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 增加显示列设置。
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Records a show column with no caption argument; the value ShowColumName then holds
			// is set by CQueryShowPara.Instance.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询结果集.
		/// </summary>
		/// <param name="v_sort">排序字段名称，原样输出</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override DataTable Query(string v_sort)
		{
			// Creates a connection from CEnvironment's current connection string for this call
			// only. The using block disposes it when the inner Query returns or throws.
			using(SqlConnection _connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, _connection);
			}
		}


		/// <summary>
		/// 查询结果集.
		/// </summary>
		/// <param name="v_sort">排序字段名称，原样输出</param>
		/// <param name="v_connection">数据库连接</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// The select part and the where part are built separately and joined with v_sort only
			// at the end.
			StringBuilder _showvarstr = new StringBuilder();
			StringBuilder _wherevarstr = new StringBuilder();

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			//组织SQL语句.
			//显示列部分.
			if(_showkeys.Length >0)
			{
				// With show keys, the select list has one "Name as Caption" item per key, joined
				// by commas, and the last comma is then removed. For example, keys RegDate and
				// Status with captions D and S give "select RegDate as D,Status as S from
				// vs_BackTax with (nolock) ".
				_showvarstr.Append("select ");
				for(int i = 0;i < _showkeys.Length;i++)
				{
					CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
					_showvarstr.Append(_showpara.ColumName.Name +" as "+ _showpara.ShowColumName +",");														  
				}
				//移去最后的','
				_showvarstr.Remove(_showvarstr.Length-1,1);

				// The NOLOCK table hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				_showvarstr.Append(" from vs_BackTax with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned under its own name.
				_showvarstr.Append("select * from vs_BackTax with (nolock) ");
			}

			//条件部分组织.
			if(_wherekeys.Length > 0)
			{
				_wherevarstr.Append(" where ");
				for(int i = 0;i < _wherekeys.Length;i++)
				{
					CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
					// Each term is the column name, the operator text from ConvertOperationMark
					// and ColumValue, joined by spaces, with ColumValue inserted as it stands.
					// Every term ends in " and ", and the Remove that follows cuts the last four
					// characters ("and "), leaving a trailing space. For example, two conditions
					// give " where A op 1 and B op 2 ".
					_wherevarstr.Append(_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}
				//移去最后的' and '
				_wherevarstr.Remove(_wherevarstr.Length-4,4);
			}

			//追加的条件.
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is free SQL text. It is joined with " and " when typed conditions
				// exist, and otherwise opens the where clause itself. A blank or whitespace-only
				// value is skipped by the Trim check above.
				if(_wherevarstr.Length > 0)
				{
					_wherevarstr.Append(" and " + OtherWhere);
				}
				else
				{
					_wherevarstr.Append(" where " + OtherWhere);
				}
			}

			// v_sort is appended after a single space exactly as given, so it must carry its own
			// "order by" keyword. For example, "order by RegDate desc" yields "select * from
			// vs_BackTax with (nolock)  order by RegDate desc" when there are no keys. An empty
			// string leaves the statement without an order.
			DataTable _queryresult = CSqlServerDataQueryAcess.Instance().Run(_showvarstr.ToString() + _wherevarstr.ToString() +" "+ v_sort,v_connection);

			return _queryresult;
		}
		/// <summary>
		/// 查询结果集.
		/// </summary>
		/// <param name="v_pagesize">一页的大小</param>
		/// <param name="v_pageindex">当前要显示第几页</param>
		/// <param name="v_sort">排序字段的名称</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总共有多少条记录</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Set first; the out argument of the inner overload assigns the final count.
			o_allrecord_cnt = 0;
			// Same per-call connection handling as the unpaged overload: the connection is created
			// here and disposed when the inner Query returns or throws.
			using(SqlConnection _connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
			}
		}

		/// <summary>
		/// 查询结果集.
		/// </summary>
		/// <param name="v_pagesize">一页的大小</param>
		/// <param name="v_pageindex">当前要显示第几页</param>
		/// <param name="v_sort">排序字段的名称</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总共有多少条记录</param>
		/// <param name="v_connection">数据库连接</param>
		/// <exception cref="System.Exception">一般性错误.</exception>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Required here because o_allrecord_cnt is later passed to Run by ref, and C# requires
			// a ref argument to be definitely assigned. Run then writes the total count into it.
			o_allrecord_cnt = 0;
			// Here v_sort is a bare sort expression, and the direction is added to it. For
			// example, "RegDate" with desc becomes "RegDate desc", with asc it becomes "RegDate
			// asc", and with none it is left untouched.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			// Unlike the unpaged overload, no "select", "from" or "where" keywords are written.
			// Only the column list and the condition body are built, and Run combines them with
			// the view name.
			StringBuilder _showvarstr = new StringBuilder();
			StringBuilder _wherevarstr = new StringBuilder();

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			//组织SQL语句.
			//显示列部分.
			if(_showkeys.Length >0)
			{
				// Same "Name as Caption" items joined by commas as in the unpaged overload,
				// without the leading "select".
				for(int i = 0;i < _showkeys.Length;i++)
				{
					CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
					_showvarstr.Append(_showpara.ColumName.Name +" as "+ _showpara.ShowColumName +",");														  
				}
				//移去最后的','
				_showvarstr.Remove(_showvarstr.Length-1,1);
			}
			else
			{
				// A bare "*" stands for all columns when no show keys are set.
				_showvarstr.Append("*");
			}

			//条件部分组织.
			if(_wherekeys.Length > 0)
			{
				for(int i = 0;i < _wherekeys.Length;i++)
				{
					CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
					// Conditions use the same format as the unpaged overload but start without "
					// where ". For example, two conditions leave "A op 1 and B op 2 " after the
					// trailing "and " is removed.
					_wherevarstr.Append(_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}
				//移去最后的' and '
				_wherevarstr.Remove(_wherevarstr.Length-4,4);
			}

			//追加的条件.
			if(OtherWhere.Trim()!="")
			{
				if(_wherevarstr.Length > 0)
				{
					_wherevarstr.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is used alone, without " where ", because Run receives only the
					// condition body.
					_wherevarstr.Append(OtherWhere);
				}
			}

			
			// Run receives the view name, the condition text (which may be empty), the column
			// list, the sort with its direction, the page size and index, and the connection, and
			// it writes the total record count back through the ref argument. How page indexes are
			// counted is decided by Run.
			DataTable _queryresult = CSqlServerDataQueryAcess.Instance().Run("vs_BackTax",_wherevarstr.ToString(),_showvarstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return _queryresult;
		}

	}
}
