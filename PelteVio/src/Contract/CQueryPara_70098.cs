/*
 * Describes the columns of the vs_BillNotice view and turns registered query parameters into SQL
 * against that view. Static column properties and the private constructor both describe the same
 * 39 columns: name, dictionary tag, SQL type and ordinal, plus a display label in the constructor.
 * A caller gets an object from Instance, registers show and where parameters through the Add
 * overloads into _propertycollection, then calls one of the Query overloads. Query reads the
 * inherited ParaDescription show and where keys and the OtherWhere text, builds a column list and
 * an AND-joined condition, and passes them to CSqlServerDataQueryAcess. The unpaged form sends one
 * finished statement, while the paged form sends view name, condition, column list and sort
 * separately and also gets back a total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Contract
{	
	public class CQueryPara_70098 : CQueryParaBase
	{
        #region 设计期生成的部分，请勿手动修改
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, so two reads give two
        /// separate objects; the arguments are column name, dictionary tag (empty when there is
        /// none), SQL type name and ordinal, and they match the descriptor registered under the
        /// same name in the constructor.
        /// </summary>
        public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",2);
			}
		}
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",3);
			}
		}
		public static CTableColumn ProducerID
		{
			get
			{
				return new CTableColumn("ProducerID","","Int",4);
			}
		}
		public static CTableColumn ProducerName
		{
			get
			{
				return new CTableColumn("ProducerName","","VarChar",5);
			}
		}
		public static CTableColumn NoticeDate
		{
			get
			{
				return new CTableColumn("NoticeDate","","DateTime",6);
			}
		}
		public static CTableColumn MoneyKind
		{
			get
			{
				// MoneyKind is tagged DictCurrency; the other tagged columns are OpCode,
				// CustOpCode and CurrOpCode with DictUser, CompanyID with DictCompany, and
				// ApproveStatus with DictApproveStatus, while every other column passes an empty
				// tag.
				return new CTableColumn("MoneyKind","DictCurrency","Int",7);
			}
		}
		public static CTableColumn NoticeMoney
		{
			get
			{
				return new CTableColumn("NoticeMoney","","Decimal",8);
			}
		}
		public static CTableColumn NoticeMemo
		{
			get
			{
				return new CTableColumn("NoticeMemo","","VarChar",9);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				// OpCode carries the DictUser tag but its paired OpName column carries none, and
				// the same split holds for CustOpCode and CustOpName.
				return new CTableColumn("OpCode","DictUser","VarChar",10);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",11);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","DictUser","VarChar",12);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",13);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","DictUser","VarChar",14);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",15);
			}
		}
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",16);
			}
		}
		public static CTableColumn IsSend
		{
			get
			{
				return new CTableColumn("IsSend","","Char",17);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",18);
			}
		}
		public static CTableColumn NoticeNo
		{
			get
			{
				return new CTableColumn("NoticeNo","","VarChar",19);
			}
		}
		public static CTableColumn SendDate
		{
			get
			{
				return new CTableColumn("SendDate","","DateTime",20);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",21);
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",22);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",23);
			}
		}
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID","","Int",24);
			}
		}
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",25);
			}
		}
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",26);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",27);
			}
		}
		public static CTableColumn NoticePropertyID
		{
			get
			{
				return new CTableColumn("NoticePropertyID","","VarChar",28);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",29);
			}
		}
		public static CTableColumn InvoiceType
		{
			get
			{
				return new CTableColumn("InvoiceType","","VarChar",30);
			}
		}
		public static CTableColumn InvoicingType
		{
			get
			{
				return new CTableColumn("InvoicingType","","VarChar",31);
			}
		}
		public static CTableColumn VATInvNo
		{
			get
			{
				return new CTableColumn("VATInvNo","","VarChar",32);
			}
		}
		public static CTableColumn VATMoney
		{
			get
			{
				return new CTableColumn("VATMoney","","Decimal",33);
			}
		}
		public static CTableColumn SettleNo
		{
			get
			{
				return new CTableColumn("SettleNo","","VarChar",34);
			}
		}
		public static CTableColumn SettleID
		{
			get
			{
				return new CTableColumn("SettleID","","Int",35);
			}
		}
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",36);
			}
		}
		public static CTableColumn ReceiveDate
		{
			get
			{
				return new CTableColumn("ReceiveDate","","DateTime",37);
			}
		}
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","","VarChar",38);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				// ExecStatus has ordinal 39, the highest, so a column added after it would take 40
				// here and needs its matching three-line entry in the constructor.
				return new CTableColumn("ExecStatus","","Char",39);
			}
		}
		#endregion	
	
		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object; it sets the
		/// view name used as _viewname and fills the three column collections.
		/// </summary>
		private CQueryPara_70098()
		{
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list =new Hashtable();
			_arraylist = new ArrayList();
            _viewname = "vs_BillNotice";
			#region 设计期生成的部分，请勿手动修改
            // For each column the three calls stay in step: _arraylist keeps declaration order,
            // _column_list maps the name to its display label, and _list maps it to a descriptor
            // with the same arguments as the static property; Hashtable.Add throws on a repeated
            // key, so each name may be registered only once.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单证ID");
			_list.Add("BillID", new CTableColumn("BillID","","Int",2));
            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",3));
            _arraylist.Add("ProducerID");
            _column_list.Add("ProducerID", "厂商ID");
			_list.Add("ProducerID", new CTableColumn("ProducerID","","Int",4));
            _arraylist.Add("ProducerName");
            _column_list.Add("ProducerName", "厂商名称");
			_list.Add("ProducerName", new CTableColumn("ProducerName","","VarChar",5));
            _arraylist.Add("NoticeDate");
            _column_list.Add("NoticeDate", "开票日期");
			_list.Add("NoticeDate", new CTableColumn("NoticeDate","","DateTime",6));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",7));
            _arraylist.Add("NoticeMoney");
            _column_list.Add("NoticeMoney", "开票金额");
			_list.Add("NoticeMoney", new CTableColumn("NoticeMoney","","Decimal",8));
            _arraylist.Add("NoticeMemo");
            _column_list.Add("NoticeMemo", "备注");
			_list.Add("NoticeMemo", new CTableColumn("NoticeMemo","","VarChar",9));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode","DictUser","VarChar",10));
            _arraylist.Add("OpName");
            // OpName reuses the label of OpCode, and CustOpName below reuses that of CustOpCode,
            // so display labels are not unique across columns.
            _column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",11));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",12));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
			_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",13));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","DictUser","VarChar",14));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约单位");
			_list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int",15));
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
			_list.Add("Linker", new CTableColumn("Linker","","VarChar",16));
            _arraylist.Add("IsSend");
            _column_list.Add("IsSend", "传开票资料");
			_list.Add("IsSend", new CTableColumn("IsSend","","Char",17));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status","","Char",18));
            _arraylist.Add("NoticeNo");
            _column_list.Add("NoticeNo", "通知单号");
			_list.Add("NoticeNo", new CTableColumn("NoticeNo","","VarChar",19));
            _arraylist.Add("SendDate");
            _column_list.Add("SendDate", "发出日期");
			_list.Add("SendDate", new CTableColumn("SendDate","","DateTime",20));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "制单时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",21));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime","","DateTime",22));
            _arraylist.Add("ApproveStatus");
            // ApproveStatus shares the label 状态 with Status, another case where two column names
            // map to one label.
            _column_list.Add("ApproveStatus", "状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",23));
            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
			_list.Add("CustBoxID", new CTableColumn("CustBoxID","","Int",24));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",25));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",26));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor","","Int",27));
            _arraylist.Add("NoticePropertyID");
            _column_list.Add("NoticePropertyID", "属性方案ID");
			_list.Add("NoticePropertyID", new CTableColumn("NoticePropertyID","","VarChar",28));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",29));
            _arraylist.Add("InvoiceType");
            _column_list.Add("InvoiceType", "发票类型");
			_list.Add("InvoiceType", new CTableColumn("InvoiceType","","VarChar",30));
            _arraylist.Add("InvoicingType");
            _column_list.Add("InvoicingType", "开票种类");
			_list.Add("InvoicingType", new CTableColumn("InvoicingType","","VarChar",31));
            _arraylist.Add("VATInvNo");
            _column_list.Add("VATInvNo", "增值税发票号");
			_list.Add("VATInvNo", new CTableColumn("VATInvNo","","VarChar",32));
            _arraylist.Add("VATMoney");
            _column_list.Add("VATMoney", "发票金额");
			_list.Add("VATMoney", new CTableColumn("VATMoney","","Decimal",33));
            _arraylist.Add("SettleNo");
            _column_list.Add("SettleNo", "结汇发票号");
			_list.Add("SettleNo", new CTableColumn("SettleNo","","VarChar",34));
            _arraylist.Add("SettleID");
            _column_list.Add("SettleID", "结汇单据ID");
			_list.Add("SettleID", new CTableColumn("SettleID","","Int",35));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
			_list.Add("FileStatus", new CTableColumn("FileStatus","","Char",36));
            _arraylist.Add("ReceiveDate");
            _column_list.Add("ReceiveDate", "增票收到日");
			_list.Add("ReceiveDate", new CTableColumn("ReceiveDate","","DateTime",37));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode","","VarChar",38));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",39));
		#endregion
		}
		
		/// <summary>
		/// Returns a new object on every call and runs the full constructor each time; this class
		/// keeps no cached instance.
		/// </summary>
		public static CQueryPara_70098 Instance()
		{
			 return new CQueryPara_70098();		
		}


        /// <summary>
        /// Registers a filter condition as a CQueryWherePara; Query later writes the stored
        /// ColumValue into the SQL text unchanged, so a text value has to arrive already in SQL
        /// literal form, for example with its quotes.
        /// </summary>
        public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
 	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
        }

        /// <summary>
        /// The int is cast straight to OperationMark; a C# enum cast does not check the number, so
        /// a value with no named member is passed on to ConvertOperationMark as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 
        }

        /// <summary>
        /// Registers an output column; the second argument becomes the alias written after "as" in
        /// the select list built by Query.
        /// </summary>
        public override void  Add(CTableColumn v_columnname, string v_showcolumname)
        {
 	        _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
        }
       

		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes it when
		/// the inner Query returns; the returned DataTable stays usable after disposal.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, con);
            }
		}

        /// <summary>
        /// Example: show keys InvoiceNo aliased No, where key BillID with value 5, OtherWhere
        /// "Status='1'" and v_sort "order by ID" give "select InvoiceNo as No from vs_BillNotice
        /// with (nolock)  where BillID &lt;op&gt; 5  and Status='1' order by ID", where &lt;op&gt;
        /// is whatever ConvertOperationMark returns.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder mysql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();


            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;

            // With no show parameters the statement falls back to selecting every column of the
            // view.
            if (show_keys.Length > 0)
            {
                mysql.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(show_keys[i]);                 
                    mysql.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }

                // Drops the comma left after the last aliased column.
                mysql.Remove(mysql.Length - 1, 1);
                mysql.Append(" from vs_BillNotice with (nolock) ");
            }
            else
            {
                mysql.Append("select * from vs_BillNotice with (nolock) ");
            }

            if (where_keys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara wherecolumn = ParaDescription.GetWherePara(where_keys[i]);
                    wheresql.Append(wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + " " + wherecolumn.ColumValue + " and ");
                }
                // Removes the trailing "and " of the last condition, leaving a single trailing
                // space before anything appended next.
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // OtherWhere is raw SQL text that is ANDed onto the built conditions or opens the
            // where clause itself; Trim requires it to be non-null.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }

            // Only a space is put before v_sort, so in this overload it must hold its own "order
            // by" keyword or be empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(mysql.ToString() + wheresql.ToString()+" " + v_sort, v_connection);
            return dt;

        }

		/// <summary>
		/// Same connection handling as the unpaged overload, with the row count passed through from
		/// the inner call.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, con);
            }
		}

        /// <summary>
        /// Paged form: with OrderDirection.desc a sort of "NoticeDate" becomes "NoticeDate desc",
        /// any other direction except none adds " asc", and none leaves v_sort unchanged.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }


            StringBuilder mysql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();


            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;

            // Unlike the unpaged form, no select, from or where keywords are written here, because
            // Run receives the view name, condition and column list as separate arguments; an
            // empty show list becomes "*".
            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(show_keys[i]);
                    mysql.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }

                mysql.Remove(mysql.Length - 1, 1);
            }
            else
            {
                mysql.Append("*");
            }


            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara wherecolumn = ParaDescription.GetWherePara(where_keys[i]);
                    wheresql.Append(wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + " " + wherecolumn.ColumValue + " and ");
                }
                // Same trim of the final "and " as in the unpaged form.
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // Here OtherWhere alone starts the condition text, with no " where " prefix,
                    // matching the keyword-free pieces passed to Run.
                    wheresql.Append(OtherWhere);
                }
            }

            // The count is passed by ref so Run can store the total number of matching rows; the
            // zero set at the start of the method is what the caller gets if Run leaves it
            // unchanged.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_BillNotice", wheresql.ToString(), mysql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
	}
}
