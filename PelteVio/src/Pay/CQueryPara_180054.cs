/*
 * Builds and runs SQL Server queries against the vo_BillSettle view. Static properties hand out
 * column descriptors. A caller gets an instance, registers filter and output columns through the
 * Add overloads, then calls a Query overload. The Add calls feed a shared parameter collection
 * that Query reads back through the inherited ParaDescription and OtherWhere members. Query either
 * emits a complete select statement itself or passes the pieces to a paging routine that also
 * reports the total row count.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Text;

namespace PelteVio.Pay
{
    /// <summary>
    /// Column metadata for the view is kept twice: once in the static properties and once in the
    /// per-instance tables filled by the private constructor. A column change has to be made in
    /// both places so the two stay identical.
    /// </summary>
    public class CQueryPara_180054 : CQueryParaBase
    {
        //可以查询的列对象
			public static CTableColumn ID
			{
			 	get
				{
				// Each getter builds a new CTableColumn on every access rather than caching one.
				// The arguments are the column name, a dictionary name (empty when the column has
				// none), the SQL type name and an ordinal.
				return new CTableColumn("ID","","Int",1);
				}
			}
			public static CTableColumn ParentID
			{
			 	get
				{
				return new CTableColumn("ParentID","","Int",2);
				}
			}
			public static CTableColumn InvoiceNo
			{
			 	get
				{
				return new CTableColumn("InvoiceNo","","VarChar",3);
				}
			}
			public static CTableColumn InvoiceDate
			{
			 	get
				{
				return new CTableColumn("InvoiceDate","","DateTime",4);
				}
			}
			public static CTableColumn CustID
			{
			 	get
				{
				return new CTableColumn("CustID","","Int",5);
				}
			}
			public static CTableColumn ContractNo
			{
			 	get
				{
				return new CTableColumn("ContractNo","","VarChar",6);
				}
			}
			public static CTableColumn SettleMode
			{
			 	get
				{
				// The second argument names the dictionary attached to the column. Here it is
				// DictSettleMode, while plain data columns such as ContractNo pass an empty
				// string.
				return new CTableColumn("SettleMode","DictSettleMode","VarChar",7);
				}
			}
			public static CTableColumn PriceTerm
			{
			 	get
				{
				return new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8);
				}
			}
			public static CTableColumn SettleDate
			{
			 	get
				{
				return new CTableColumn("SettleDate","","DateTime",10);
				}
			}
			public static CTableColumn CreditID
			{
			 	get
				{
				return new CTableColumn("CreditID","","Int",11);
				}
			}
			public static CTableColumn MoneyKind
			{
			 	get
				{
				return new CTableColumn("MoneyKind","DictCurrency","Int",12);
				}
			}
			public static CTableColumn BankID
			{
			 	get
				{
				return new CTableColumn("BankID","DictBankAcco","Int",13);
				}
			}
			public static CTableColumn ShippingDate
			{
			 	get
				{
				return new CTableColumn("ShippingDate","","DateTime",19);
				}
			}
			public static CTableColumn DeliverDate
			{
			 	get
				{
				// DeliverDate is typed VarChar, not DateTime, so it is carried as text like the
				// other VarChar columns.
				return new CTableColumn("DeliverDate","","VarChar",20);
				}
			}
			public static CTableColumn BatchMode
			{
			 	get
				{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",21);
				}
			}
			public static CTableColumn TransferMode
			{
			 	get
				{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",22);
				}
			}
			public static CTableColumn CustOpCode
			{
			 	get
				{
				return new CTableColumn("CustOpCode","DictUser","VarChar",25);
				}
			}
			public static CTableColumn CustOpName
			{
			 	get
				{
				return new CTableColumn("CustOpName","","VarChar",26);
				}
			}
			public static CTableColumn OpCode
			{
			 	get
				{
				return new CTableColumn("OpCode","DictUser","VarChar",27);
				}
			}
			public static CTableColumn OpName
			{
			 	get
				{
				return new CTableColumn("OpName","","VarChar",28);
				}
			}
			public static CTableColumn CurrOpCode
			{
			 	get
				{
				return new CTableColumn("CurrOpCode","DictUser","VarChar",29);
				}
			}
			public static CTableColumn CreateTime
			{
			 	get
				{
				return new CTableColumn("CreateTime","","DateTime",30);
				}
			}
			public static CTableColumn EditTime
			{
			 	get
				{
				return new CTableColumn("EditTime","","DateTime",31);
				}
			}
			public static CTableColumn CustBoxID
			{
			 	get
				{
				return new CTableColumn("CustBoxID","","Int",32);
				}
			}
			public static CTableColumn CompanyID
			{
			 	get
				{
				return new CTableColumn("CompanyID","DictCompany","Int",34);
				}
			}
			public static CTableColumn PropertyID
			{
			 	get
				{
				return new CTableColumn("PropertyID","","VarChar",35);
				}
			}
			public static CTableColumn Status
			{
			 	get
				{
				return new CTableColumn("Status","","Char",36);
				}
			}
			public static CTableColumn IsLock
			{
			 	get
				{
				return new CTableColumn("IsLock","","Char",37);
				}
			}
			public static CTableColumn ApproveStatus
			{
			 	get
				{
				return new CTableColumn("ApproveStatus","","Char",38);
				}
			}
			public static CTableColumn ExecStatus
			{
			 	get
				{
				return new CTableColumn("ExecStatus","","Char",39);
				}
			}
			public static CTableColumn EntryStatus
			{
			 	get
				{
				return new CTableColumn("EntryStatus","","Char",40);
				}
			}
			public static CTableColumn LockMan
			{
			 	get
				{
				return new CTableColumn("LockMan","DictUser","VarChar",41);
				}
			}
			public static CTableColumn ETD
			{
			 	get
				{
				// ETD reuses ordinal 41, which LockMan also uses, so the ordinal alone does not
				// single out one column in this list.
				return new CTableColumn("ETD","","DateTime",41);
				}
			}
			public static CTableColumn EntryDate
			{
			 	get
				{
				return new CTableColumn("EntryDate","","DateTime",42);
				}
			}
			public static CTableColumn ETA
			{
			 	get
				{
				return new CTableColumn("ETA","","DateTime",42);
				}
			}
			public static CTableColumn LockTime
			{
			 	get
				{
				return new CTableColumn("LockTime","","DateTime",43);
				}
			}
			public static CTableColumn NowCustOpCode
			{
			 	get
				{
				return new CTableColumn("NowCustOpCode","","VarChar",43);
				}
			}
			public static CTableColumn ApproveLevel
			{
			 	get
				{
				return new CTableColumn("ApproveLevel","","Int",44);
				}
			}
			public static CTableColumn HJPackageUnit
			{
			 	get
				{
				return new CTableColumn("HJPackageUnit","","VarChar",44);
				}
			}
			public static CTableColumn ApproveOpCode
			{
			 	get
				{
				return new CTableColumn("ApproveOpCode","DictUser","VarChar",45);
				}
			}
			public static CTableColumn WTID
			{
			 	get
				{
				return new CTableColumn("WTID","","Int",45);
				}
			}
			public static CTableColumn CustName
			{
			 	get
				{
				return new CTableColumn("CustName","","VarChar",46);
				}
			}
			public static CTableColumn WTCustName
			{
			 	get
				{
				return new CTableColumn("WTCustName","","VarChar",46);
				}
			}
			public static CTableColumn ApproveFlowID
			{
			 	get
				{
				return new CTableColumn("ApproveFlowID","","Int",47);
				}
			}
			public static CTableColumn TransOpCode
			{
			 	get
				{
				return new CTableColumn("TransOpCode","DictUser","VarChar",47);
				}
			}
			public static CTableColumn CreditNo
			{
			 	get
				{
				return new CTableColumn("CreditNo","","VarChar",48);
				}
			}
			public static CTableColumn LimitDate
			{
			 	get
				{
				return new CTableColumn("LimitDate","","DateTime",49);
				}
			}
        private CQueryPara_180054()
        {
            // The collection comes from CQueryParaCollection.Instance(), and every Add overload
            // below appends to it. Query later reads the entries back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();

            // _list maps each column name to its CTableColumn, and _column_list maps the same name
            // to a display label. Both are keyed by the exact column-name strings, so a duplicate
            // key passed to Hashtable.Add would throw during construction.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // _arraylist holds the column names in the order they are added below, which keeps a
            // stable column sequence that the hashtables do not provide.
            _arraylist = new System.Collections.ArrayList();
            // The view name stored here is repeated as a literal in both Query builders, so
            // renaming the view means changing all three places.
            _viewname = "vo_BillSettle";
            _arraylist.Add("ID");
			_arraylist.Add("ParentID");
			_arraylist.Add("InvoiceNo");
			_arraylist.Add("InvoiceDate");
			_arraylist.Add("CustID");
			_arraylist.Add("ContractNo");
			_arraylist.Add("SettleMode");
			_arraylist.Add("PriceTerm");
			_arraylist.Add("SettleDate");
			_arraylist.Add("CreditID");
			_arraylist.Add("MoneyKind");
			_arraylist.Add("BankID");
			_arraylist.Add("ShippingDate");
			_arraylist.Add("DeliverDate");
			_arraylist.Add("BatchMode");
			_arraylist.Add("TransferMode");
			_arraylist.Add("CustOpCode");
			_arraylist.Add("CustOpName");
			_arraylist.Add("OpCode");
			_arraylist.Add("OpName");
			_arraylist.Add("CurrOpCode");
			_arraylist.Add("CreateTime");
			_arraylist.Add("EditTime");
			_arraylist.Add("CustBoxID");
			_arraylist.Add("CompanyID");
			_arraylist.Add("PropertyID");
			_arraylist.Add("Status");
			_arraylist.Add("IsLock");
			_arraylist.Add("ApproveStatus");
			_arraylist.Add("ExecStatus");
			_arraylist.Add("EntryStatus");
			_arraylist.Add("LockMan");
			_arraylist.Add("ETD");
			_arraylist.Add("EntryDate");
			_arraylist.Add("ETA");
			_arraylist.Add("LockTime");
			_arraylist.Add("NowCustOpCode");
			_arraylist.Add("ApproveLevel");
			_arraylist.Add("HJPackageUnit");
			_arraylist.Add("ApproveOpCode");
			_arraylist.Add("WTID");
			_arraylist.Add("CustName");
			_arraylist.Add("WTCustName");
			_arraylist.Add("ApproveFlowID");
			_arraylist.Add("TransOpCode");
			_arraylist.Add("CreditNo");
			_arraylist.Add("LimitDate");
			// Each pair of lines registers a display label for a column and a descriptor whose
			// arguments match the static property of the same name. CustOpName and OpName reuse
			// the labels of CustOpCode and OpCode, so labels are not unique.
			_column_list.Add("ID","单证ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));
			_column_list.Add("ParentID","树结构ID");
			_list.Add("ParentID", new CTableColumn("ParentID","","Int",2));
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",3));
			_column_list.Add("InvoiceDate","发票日期");
			_list.Add("InvoiceDate", new CTableColumn("InvoiceDate","","DateTime",4));
			_column_list.Add("CustID","客户编号");
			_list.Add("CustID", new CTableColumn("CustID","","Int",5));
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",6));
			_column_list.Add("SettleMode","结汇方式");
			_list.Add("SettleMode", new CTableColumn("SettleMode","DictSettleMode","VarChar",7));
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			_column_list.Add("SettleDate","收汇日期");
			_list.Add("SettleDate", new CTableColumn("SettleDate","","DateTime",10));
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID", new CTableColumn("CreditID","","Int",11));
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",12));
			_column_list.Add("BankID","银行");
			_list.Add("BankID", new CTableColumn("BankID","DictBankAcco","Int",13));
			_column_list.Add("ShippingDate","装运日期");
			_list.Add("ShippingDate", new CTableColumn("ShippingDate","","DateTime",19));
			_column_list.Add("DeliverDate","交单期限");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate","","VarChar",20));
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode","VarChar",21));
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment","VarChar",22));
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",25));
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",26));
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode", new CTableColumn("OpCode","DictUser","VarChar",27));
			_column_list.Add("OpName","操作员");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",28));
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","DictUser","VarChar",29));
			_column_list.Add("CreateTime","制单时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",30));
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime","","DateTime",31));
			_column_list.Add("CustBoxID","客户箱ID");
			_list.Add("CustBoxID", new CTableColumn("CustBoxID","","Int",32));
			_column_list.Add("CompanyID","制单公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int",34));
			_column_list.Add("PropertyID","结汇产品属性列表");
			_list.Add("PropertyID", new CTableColumn("PropertyID","","VarChar",35));
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status","","Char",36));
			_column_list.Add("IsLock","锁定");
			_list.Add("IsLock", new CTableColumn("IsLock","","Char",37));
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",38));
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",39));
			_column_list.Add("EntryStatus","入帐状态");
			_list.Add("EntryStatus", new CTableColumn("EntryStatus","","Char",40));
			_column_list.Add("LockMan","锁定人");
			_list.Add("LockMan", new CTableColumn("LockMan","DictUser","VarChar",41));
			_column_list.Add("ETD","开船日期");
			_list.Add("ETD", new CTableColumn("ETD","","DateTime",41));
			_column_list.Add("EntryDate","入账日期");
			_list.Add("EntryDate", new CTableColumn("EntryDate","","DateTime",42));
			_column_list.Add("ETA","到达日期");
			_list.Add("ETA", new CTableColumn("ETA","","DateTime",42));
			_column_list.Add("LockTime","锁定时间");
			_list.Add("LockTime", new CTableColumn("LockTime","","DateTime",43));
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",43));
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",44));
			_column_list.Add("HJPackageUnit","加合计包装单位");
			_list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit","","VarChar",44));
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode","DictUser","VarChar",45));
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID", new CTableColumn("WTID","","Int",45));
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName", new CTableColumn("CustName","","VarChar",46));
			_column_list.Add("WTCustName","委托方");
			_list.Add("WTCustName", new CTableColumn("WTCustName","","VarChar",46));
			_column_list.Add("ApproveFlowID","审批流程ID");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",47));
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode","DictUser","VarChar",47));
			_column_list.Add("CreditNo","信用证号");
			_list.Add("CreditNo", new CTableColumn("CreditNo","","VarChar",48));
			_column_list.Add("LimitDate","信用证有效期");
			_list.Add("LimitDate", new CTableColumn("LimitDate","","DateTime",49));
        }


        /// <summary>
        /// The constructor is private, so every instance is created here. Each call returns a fresh
        /// object with its own hashtables, and its parameter collection is whatever
        /// CQueryParaCollection.Instance() returns.
        /// </summary>
        public static CQueryPara_180054 Instance()
        {
            return new CQueryPara_180054();
        }

        /// <summary>
        /// Registers a filter condition: the column, a value and a comparison operator. Query later
        /// renders it as "Name op value", with the value inserted verbatim.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. The int must match a defined OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));

        }
        /// <summary>
        /// Registers an output column with an alias. Query renders it as "Name as Alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias. Query still reads ShowColumName
        /// from it, so any default comes from CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override DataTable Query(string v_sort)
        {
			// A new connection is built from the current environment's connection string, and the
			// using block disposes of it once the inner Query returns.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_sort, connection);
			}
        }
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // sql collects the select and from part, and wheresql collects the filter. They are
            // joined with the sort text only at the final Run call.
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // With no registered output columns the query falls back to select *.
            if (showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
                    // Every column is followed by a comma, and the last one is cut off afterwards.
                    // For example, ID aliased A and InvoiceNo aliased B give "select ID as
                    // A,InvoiceNo as B".
                    sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                // with (nolock) makes SQL Server read without taking shared locks, so results can
                // include uncommitted rows.
                sql.Append(" from vo_BillSettle with (nolock) ");
            }
            else
            {
                sql.Append("select * from vo_BillSettle with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue is pasted in as-is, so text and date values must already carry
                    // their own quotes. Every condition ends in " and ".
                    wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removing 4 characters cuts the last "and " but keeps its leading space. For
                // example, "ID = 5 and " becomes "ID = 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is raw SQL appended after the registered conditions. Trim is called on
            // it, so it must not be null; an empty or whitespace value is ignored.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    // When registered conditions exist, the extra text is joined with and.
                    // Otherwise it opens the where clause itself.
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after the filter, so here it must be a full clause such
            // as "order by ID", or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count starts at zero and is overwritten by the connection-taking overload, which
            // assigns it through its out parameter.
            o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count starts at zero before the paging routine receives it by ref and can fill
            // in the total number of matching rows.
            o_allrecord_cnt = 0;
            //增加排序的正反序关键字
            if (v_orderdirection != OrderDirection.none)
            {
                // Here v_sort is a bare sort expression, not an order by clause. With desc, "ID"
                // becomes "ID desc"; with none it is left unchanged.
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Unlike the unpaged builder, this one produces only the column list, with no select
            // keyword and no from clause, because the table name is passed separately to Run.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                // With no output columns, the column list passed on is just "*".
                sql.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are rendered exactly as in the unpaged Query, with values
                    // inserted verbatim and joined by " and ".
                    wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // The same 4-character trim leaves one trailing space after the last condition.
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
                    // No where keyword is added here; the filter text is passed on bare, so
                    // "Status='1'" alone becomes the whole condition.
                    wheresql.Append(OtherWhere);
                }
            }
            // The paging routine receives the view name, the filter, the column list, the sort
            // expression and the page size and index as separate pieces, and writes the total row
            // count back through the ref argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle", wheresql.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
