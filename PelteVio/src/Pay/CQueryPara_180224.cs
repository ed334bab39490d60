/*
 * Describes the columns of the view V_PAYMENTBILLNOTICEJHFK_OPCODE and turns the display and
 * filter parameters collected on an instance into SQL text that DataComponent runs against that
 * view. Callers get an instance through Instance(), record which columns to show and which to
 * filter on through the Add overloads, and then call one of the Query overloads. Each Query builds
 * the select list from ParaDescription.ShowKeys and the conditions from ParaDescription.WhereKeys,
 * then appends OtherWhere. The unpaged queries send finished SQL text. The paged queries send the
 * view name and the separate clauses, and get the total row count back through an out parameter.
 */
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    /// <summary>
    /// 付款业务通知:仅有交货份数，没有出货控制 数据对象
    /// </summary>
    public class CQueryPara_180224 : EvlaRa.DataLib.CQueryParaBase
    {
        #region 数据表列名列表
		/// <summary>
		/// 通知ID
		/// </summary>
        public static CTableColumn NoticeID
        {
            // Each get builds a new CTableColumn, so two reads give two separate objects; the
            // fourth argument numbers the column in view order, from 1 here up to 23.
            get
            {
                return (new CTableColumn("NoticeID", "", "Int", 1));
            }
        }
		/// <summary>
		/// 通知单号
		/// </summary>
        public static CTableColumn NoticeNo
        {
            get
            {
                return (new CTableColumn("NoticeNo", "", "VarChar", 2));
            }
        }
		/// <summary>
		/// 出口发票号
		/// </summary>
        public static CTableColumn InvoIceNo
        {
            get
            {
                return (new CTableColumn("InvoIceNo", "", "VarChar", 3));
            }
        }
		/// <summary>
		/// 采购合同ID
		/// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return (new CTableColumn("StockID", "", "Int", 4));
            }
        }
		/// <summary>
		/// 采购合同号
		/// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return (new CTableColumn("StockNo", "", "VarChar", 5));
            }
        }
		/// <summary>
		/// 外销合同Id
		/// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return (new CTableColumn("ContractID", "", "Int", 6));
            }
        }
		/// <summary>
		/// 外销合同号
		/// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return (new CTableColumn("ContractNo", "", "VarChar", 7));
            }
        }
		/// <summary>
		/// 供货商代码
		/// </summary>
        public static CTableColumn CustId
        {
            get
            {
                return (new CTableColumn("CustId", "", "Int", 8));
            }
        }
		/// <summary>
		/// 供货商名称
		/// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return (new CTableColumn("CustName", "", "VarChar", 9));
            }
        }
		/// <summary>
		/// 应付总金额
		/// </summary>
        public static CTableColumn TotalPrice
        {
            get
            {
                return (new CTableColumn("TotalPrice", "", "Decimal", 10));
            }
        }
		/// <summary>
		/// 累计付款金额
		/// </summary>
        public static CTableColumn LjPay
        {
            get
            {
                return (new CTableColumn("LjPay", "", "Decimal", 11));
            }
        }
		/// <summary>
		/// 未付金额
		/// </summary>
        public static CTableColumn PayRest
        {
            get
            {
                return (new CTableColumn("PayRest", "", "Decimal", 12));
            }
        }
		/// <summary>
		/// 操作员代码
		/// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return (new CTableColumn("OpCode", "", "VarChar", 13));
            }
        }
		/// <summary>
		/// 操作员
		/// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return (new CTableColumn("OpName", "", "VarChar", 14));
            }
        }
		/// <summary>
		/// 委托方ID
		/// </summary>
        public static CTableColumn WTID
        {
            get
            {
                return (new CTableColumn("WTID", "", "Int", 15));
            }
        }
		/// <summary>
		/// 委托方
		/// </summary>
        public static CTableColumn WTCustName
        {
            get
            {
                return (new CTableColumn("WTCustName", "", "VarChar", 16));
            }
        }
		/// <summary>
		/// 业务员代码
		/// </summary>
        public static CTableColumn ProCustOpCode
        {
            get
            {
                return (new CTableColumn("ProCustOpCode", "", "VarChar", 17));
            }
        }
		/// <summary>
		/// 业务员名称
		/// </summary>
        public static CTableColumn ProCustOpName
        {
            get
            {
                return (new CTableColumn("ProCustOpName", "", "VarChar", 18));
            }
        }
		/// <summary>
		/// 部门
		/// </summary>
        public static CTableColumn ProOrganizeID
        {
            get
            {
                // Unlike the first eighteen columns, this one and the four after it pass a table
                // name (DictOrganize, DictCompany or DictUser) as the second argument instead of
                // an empty string.
                return (new CTableColumn("ProOrganizeID", "DictOrganize", "Int", 19));
            }
        }
		/// <summary>
		/// 内帐抬头
		/// </summary>
        public static CTableColumn InCompanyID
        {
            get
            {
                return (new CTableColumn("InCompanyID", "DictCompany", "Int", 20));
            }
        }
		/// <summary>
		/// 外帐抬头
		/// </summary>
        public static CTableColumn OutCompanyID
        {
            get
            {
                return (new CTableColumn("OutCompanyID", "DictCompany", "Int", 21));
            }
        }
		/// <summary>
		/// 转移业务员
		/// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return (new CTableColumn("TransOpCode", "DictUser", "VarChar", 22));
            }
        }
		/// <summary>
		/// 当前业务员
		/// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return (new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 23));
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
		/// PelteVio.Pay.CQueryPara_180224数据类构造函数
		/// </summary>
        private CQueryPara_180224()
        {
            // Each instance gets its own parameter collection from
            // CQueryParaCollection.Instance(); the Add overloads put every show or where parameter
            // into it.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// The Hashtables give no enumeration order, so _arraylist keeps the column names in
			// declaration order; the three collections must be filled together, one column at a
			// time, so that they stay in step.
			_arraylist=new System.Collections.ArrayList();
			// This view name must match the view named literally in both Query implementations
			// below, because they do not read _viewname.
			_viewname = "V_PAYMENTBILLNOTICEJHFK_OPCODE";
                          // Each column is registered three times: its name in the ordered list,
                          // its caption in _column_list, and a CTableColumn in _list, using the
                          // same arguments as the matching static property. Hashtable.Add throws
                          // on a key that is already present, so each name may appear only once.
                          _arraylist.Add("NoticeID");	
			_column_list.Add("NoticeID","通知ID");
			_list.Add("NoticeID", new CTableColumn("NoticeID","","Int",1));
			_arraylist.Add("NoticeNo");	
			_column_list.Add("NoticeNo","通知单号");
			_list.Add("NoticeNo", new CTableColumn("NoticeNo","","VarChar",2));
			_arraylist.Add("InvoIceNo");	
			_column_list.Add("InvoIceNo","出口发票号");
			_list.Add("InvoIceNo", new CTableColumn("InvoIceNo","","VarChar",3));
			_arraylist.Add("StockID");	
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID","","Int",4));
			_arraylist.Add("StockNo");	
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo", new CTableColumn("StockNo","","VarChar",5));
			_arraylist.Add("ContractID");	
			_column_list.Add("ContractID","外销合同Id");
			_list.Add("ContractID", new CTableColumn("ContractID","","Int",6));
			_arraylist.Add("ContractNo");	
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",7));
			_arraylist.Add("CustId");	
			_column_list.Add("CustId","供货商代码");
			_list.Add("CustId", new CTableColumn("CustId","","Int",8));
			_arraylist.Add("CustName");	
			_column_list.Add("CustName","供货商名称");
			_list.Add("CustName", new CTableColumn("CustName","","VarChar",9));
			_arraylist.Add("TotalPrice");	
			_column_list.Add("TotalPrice","应付总金额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal",10));
			_arraylist.Add("LjPay");	
			_column_list.Add("LjPay","累计付款金额");
			_list.Add("LjPay", new CTableColumn("LjPay","","Decimal",11));
			_arraylist.Add("PayRest");	
			_column_list.Add("PayRest","未付金额");
			_list.Add("PayRest", new CTableColumn("PayRest","","Decimal",12));
			_arraylist.Add("OpCode");	
			_column_list.Add("OpCode","操作员代码");
			_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",13));
			_arraylist.Add("OpName");	
			_column_list.Add("OpName","操作员");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",14));
			_arraylist.Add("WTID");	
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID", new CTableColumn("WTID","","Int",15));
			_arraylist.Add("WTCustName");	
			_column_list.Add("WTCustName","委托方");
			_list.Add("WTCustName", new CTableColumn("WTCustName","","VarChar",16));
			_arraylist.Add("ProCustOpCode");	
			_column_list.Add("ProCustOpCode","业务员代码");
			_list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode","","VarChar",17));
			_arraylist.Add("ProCustOpName");	
			_column_list.Add("ProCustOpName","业务员名称");
			_list.Add("ProCustOpName", new CTableColumn("ProCustOpName","","VarChar",18));
			_arraylist.Add("ProOrganizeID");	
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID","DictOrganize","Int",19));
			_arraylist.Add("InCompanyID");	
			_column_list.Add("InCompanyID","内帐抬头");
			_list.Add("InCompanyID", new CTableColumn("InCompanyID","DictCompany","Int",20));
			_arraylist.Add("OutCompanyID");	
			_column_list.Add("OutCompanyID","外帐抬头");
			_list.Add("OutCompanyID", new CTableColumn("OutCompanyID","DictCompany","Int",21));
			_arraylist.Add("TransOpCode");	
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode","DictUser","VarChar",22));
			_arraylist.Add("NowCustOpCode");	
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","DictUser","VarChar",23));
        }

        /// <summary>
		/// PelteVio.Pay.CQueryPara_180224实例构造函数
		/// </summary>
		/// <returns>PelteVio.Pay.CQueryPara_180224实例</returns>
        public static CQueryPara_180224 Instance()
        {
            // The constructor is private, so this is the only way to get an instance; every call
            // returns a new object with empty show and where parameters.
            return new CQueryPara_180224();
        }

        #region 父类方法重写
        /// <summary>
        /// Records a filter condition; it only becomes SQL text when one of the Query overloads
        /// runs.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark with no range check, so any integer is
        /// accepted here.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to display together with the alias used for it in the select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column without an explicit alias; how CQueryShowPara fills in
        /// ShowColumName for this case is decided by that class.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is created from the current environment's connection string and is
            // disposed when the using block ends, which happens after the inner Query has returned
            // its DataTable.
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_sqlconnection);
            }
        }

        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // With no show keys the query selects every column of the view; with no where keys and
            // an empty OtherWhere it has no where clause at all.
            System.Text.StringBuilder v_sqlselect = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
            string[] v_showkeykeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            int showi;
            if (v_showkeykeys.Length > 0)
            {
                v_sqlselect.Append("select ");
                for (showi = 0; showi < v_showkeykeys.Length; showi++)
                {
                    CQueryShowPara tempshow = this.ParaDescription.GetShowPara(v_showkeykeys[showi]);
                    // For example, show keys NoticeNo aliased A and CustName aliased B give
                    // "select NoticeNo as A,CustName as B," before the trailing comma is cut.
                    v_sqlselect.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
                }
                // Drops the single trailing comma left by the loop.
                v_sqlselect.Remove(v_sqlselect.Length - 1, 1);
                v_sqlselect.Append(" from V_PAYMENTBILLNOTICEJHFK_OPCODE with (nolock) ");
            }
            else
            {
                v_sqlselect.Append("select * from V_PAYMENTBILLNOTICEJHFK_OPCODE with (nolock) ");
            }
            int wherei;
            if (v_wherekeys.Length > 0)
            {
                v_sqlwhere.Append(" where ");
                for (wherei = 0; wherei < v_wherekeys.Length; wherei++)
                {
                    CQueryWherePara tempwhere = this.ParaDescription.GetWherePara(v_wherekeys[wherei]);
                    // Operators come from ConvertClass.ConvertOperationMark, and ColumValue is
                    // inserted exactly as stored, so any quoting a string value needs must already
                    // be part of it.
                    v_sqlwhere.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " " + tempwhere.ColumValue + " and ");
                }
                // Each condition ends with " and ", five characters; removing four leaves the
                // preceding space. For example "NoticeID op 5 and " becomes "NoticeID op 5 ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }

            // Trim is called on OtherWhere with no null check, so it has to hold a string, which
            // may be empty. A non-empty value is joined with " and " when conditions already
            // exist; otherwise it starts the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended after a single space with nothing added, so a caller wanting
            // ordering must pass the whole clause, for example "order by NoticeID desc"; an empty
            // string leaves the query unordered.
            System.Data.DataTable v_reval = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlselect.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return v_reval;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns, so it starts at 0; the
            // connection overload then supplies the real count.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
            }
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Starts at 0 and is passed by ref to Run, which can overwrite it with the total row
            // count.
            o_allrecord_cnt = 0;
            // For example, v_sort "NoticeID" with desc becomes "NoticeID desc", and with asc
            // becomes "NoticeID asc"; with OrderDirection.none v_sort is passed on unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder v_sqlselect = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
            string[] v_showkeykeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            int showi;
            // Unlike the unpaged query, only the column list is built here, with no "select"
            // keyword and no from clause, because Run receives the view name separately.
            if (v_showkeykeys.Length > 0)
            {
                for (showi = 0; showi < v_showkeykeys.Length; showi++)
                {
                    CQueryShowPara tempshow = this.ParaDescription.GetShowPara(v_showkeykeys[showi]);
                    v_sqlselect.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
                }
                v_sqlselect.Remove(v_sqlselect.Length - 1, 1);
            }
            else
            {
                // An empty show list becomes a single "*" so that the select list is never empty.
                v_sqlselect.Append(@"*");
            }
            int wherei;
            if (v_wherekeys.Length > 0)
            {
                for (wherei = 0; wherei < v_wherekeys.Length; wherei++)
                {
                    CQueryWherePara tempwhere = this.ParaDescription.GetWherePara(v_wherekeys[wherei]);
                    v_sqlwhere.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " " + tempwhere.ColumValue + " and ");
                }
                // Conditions are built the same way as in the unpaged query, but without a leading
                // " where ", which leaves it to Run to place this text in its own statement.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(@" and " + this.OtherWhere);
                }
                else
                {
                    // With no parameter conditions, OtherWhere alone becomes the whole condition
                    // text, again without "where".
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, condition text, column list, sort, page size and page
            // index as separate arguments, and fills o_allrecord_cnt. How paging is carried out,
            // and whether page indexes start at 0 or 1, is decided inside Run.
            System.Data.DataTable v_reval = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(@"V_PAYMENTBILLNOTICEJHFK_OPCODE", v_sqlwhere.ToString(), v_sqlselect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_reval;
        }
        #endregion
        #endregion
    }
}
