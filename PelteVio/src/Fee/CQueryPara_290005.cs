/*
 * Describes the columns of the vo_BillSettle view and turns the columns and filters a caller picks
 * into SELECT queries against that view. Static properties hand out column descriptors, and the
 * private constructor registers the same columns in a fixed order in three parallel collections.
 * Callers get an instance through Instance, register output columns and filter conditions through
 * the Add overloads, then call a Query overload. The plain Query builds one complete statement
 * text and runs it. The paged Query builds the column list, filter and sort as separate pieces and
 * passes them, with the page size, page index and a by-ref record count, to the data-access layer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Fee
{
    /// <summary>
    /// The fields _propertycollection, _list, _column_list, _arraylist and _viewname, and the
    /// members ParaDescription and OtherWhere, are not declared in this class, so they come from
    /// CQueryParaBase. They carry the state that the constructor sets and that the Add and Query
    /// methods use.
    /// </summary>
    public class CQueryPara_290005 : CQueryParaBase
    {
        #region 属性
        /// <summary>
        /// Each static descriptor property builds a new CTableColumn on every read, so two reads
        /// give two separate objects. Its arguments must match the entry registered for the same
        /// name in the constructor's _list, or the two descriptors of one column would differ.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }//单证ID

        public static CTableColumn ParentID
        {
            get { return new CTableColumn("ParentID", "", "Int", 2); }
        }//做账树结构表ID

        public static CTableColumn InvoiceNo
        {
            get { return new CTableColumn("InvoiceNo", "", "VarChar", 3); }
        }//发票号码

        public static CTableColumn InvoiceDate
        {
            get { return new CTableColumn("InvoiceDate", "", "DateTime", 4); }
        }//发票日期

        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int", 5); }
        }//客户编号

        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 6); }
        }//合同编号

        /// <summary>
        /// SettleMode is the first column with a non-empty second argument. The other columns that
        /// have one, such as PriceTerm, MoneyKind, BankID and the user-code columns, also pass a
        /// Dict-prefixed name, while plain columns pass an empty string.
        /// </summary>
        public static CTableColumn SettleMode
        {
            get { return new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 7); }
        }//结汇方式

        public static CTableColumn PriceTerm
        {
            get { return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8); }
        }//价格术语

        public static CTableColumn SettleDate
        {
            get { return new CTableColumn("SettleDate", "", "DateTime", 10); }
        }//收匯日期

        public static CTableColumn CreditID
        {
            get { return new CTableColumn("CreditID", "", "Int", 11); }
        }//信用证

        public static CTableColumn MoneyKind
        {
            get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 12); }
        }//货币

        public static CTableColumn BankID
        {
            get { return new CTableColumn("BankID", "DictBankAcco", "Int", 13); }
        }//银行

        public static CTableColumn ShippingDate
        {
            get { return new CTableColumn("ShippingDate", "", "DateTime", 19); }
        }//装运日期

        public static CTableColumn DeliverDate
        {
            get { return new CTableColumn("DeliverDate", "", "VarChar", 20); }
        }//交单期限

        public static CTableColumn BatchMode
        {
            get { return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 21); }
        }//分批装运

        public static CTableColumn TransferMode
        {
            get { return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22); }
        }//转船运输

        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "DictUser", "VarChar", 25); }
        }//业务员

        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar", 26); }
        }//业务员

        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "DictUser", "VarChar", 27); }
        }//操作员

        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 28); }
        }//操作员

        public static CTableColumn CurrOpCode
        {
            get { return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 29); }
        }//客户业务员

        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime", "", "DateTime", 30); }
        }//制单时间

        public static CTableColumn EditTime
        {
            get { return new CTableColumn("EditTime", "", "DateTime", 31); }
        }//编辑时间

        public static CTableColumn CustBoxID
        {
            get { return new CTableColumn("CustBoxID", "", "Int", 32); }
        }//客户箱ID

        public static CTableColumn CompanyID
        {
            get { return new CTableColumn("CompanyID", "DictCompany", "Int", 34); }
        }//制单公司

        public static CTableColumn PropertyID
        {
            get { return new CTableColumn("PropertyID", "", "VarChar", 35); }
        }//产品属性列表

        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 36); }
        }//状态

        public static CTableColumn IsLock
        {
            get { return new CTableColumn("IsLock", "", "Char", 37); }
        }//锁定

        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "", "Char", 38); }
        }//审批状态

        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus", "", "Char", 39); }
        }//执行状态

        public static CTableColumn EntryStatus
        {
            get { return new CTableColumn("EntryStatus", "", "Char", 40); }
        }//入帐状态

        public static CTableColumn LockMan
        {
            get { return new CTableColumn("LockMan", "DictUser", "VarChar", 41); }
        }//锁定人

        public static CTableColumn ETD
        {
            get { return new CTableColumn("ETD", "", "DateTime", 41); }
        }//开船日期

        public static CTableColumn EntryDate
        {
            get { return new CTableColumn("EntryDate", "", "DateTime", 42); }
        }//入账日期

        public static CTableColumn ETA
        {
            get { return new CTableColumn("ETA", "", "DateTime", 42); }
        }//到达日期

        public static CTableColumn LockTime
        {
            get { return new CTableColumn("LockTime", "", "DateTime", 43); }
        }//锁定时间

        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode", "", "VarChar", 43); }
        }//当前业务员

        public static CTableColumn ApproveLevel
        {
            get { return new CTableColumn("ApproveLevel", "", "Int", 44); }
        }//审批级别

        public static CTableColumn HJPackageUnit
        {
            get { return new CTableColumn("HJPackageUnit", "", "VarChar", 44); }
        }//加合计包装单位

        public static CTableColumn ApproveOpCode
        {
            get { return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 45); }
        }//审批人

        public static CTableColumn WTID
        {
            get { return new CTableColumn("WTID", "", "Int", 45); }
        }//委托方ID

        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 46); }
        }//客户名称

        public static CTableColumn WTCustName
        {
            get { return new CTableColumn("WTCustName", "", "VarChar", 46); }
        }//委托方

        public static CTableColumn ApproveFlowID
        {
            get { return new CTableColumn("ApproveFlowID", "", "Int", 47); }
        }//审批流程ID

        public static CTableColumn TransOpCode
        {
            get { return new CTableColumn("TransOpCode", "DictUser", "VarChar", 47); }
        }//转移业务员

        public static CTableColumn CreditNo
        {
            get { return new CTableColumn("CreditNo", "", "VarChar", 48); }
        }//信用证号

        public static CTableColumn LimitDate
        {
            get { return new CTableColumn("LimitDate", "", "DateTime", 49); }
        }//效期

        #endregion

        /// <summary>
        /// Because the constructor is private, instances come only from Instance. It creates fresh
        /// collections, sets the view name, and then registers each column three times: its name in
        /// _arraylist, its name and text in _column_list, and its name and descriptor in _list.
        /// </summary>
        private CQueryPara_290005()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its descriptor, so a column name can be turned back
            // into the same CTableColumn values that the static properties hand out.
            _list = new System.Collections.Hashtable();
            // _column_list maps each column name to a text string. Two names may share one text:
            // CustOpCode and CustOpName both map to the same string, as do OpCode and OpName.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in registration order, which the Hashtables do not
            // preserve. Any walk over the columns that depends on order has to use this list.
            _arraylist = new ArrayList();

            // The view name is stored for the base class. The Query methods below also write
            // vo_BillSettle as a literal, so renaming the view means changing it in every place.
            _viewname = "vo_BillSettle";

            // Hashtable.Add throws ArgumentException when a key is already present, so each new
            // column needs a name not used before. Keep each column's three lines together, in the
            // same order as the static properties.
            _arraylist.Add("ID");
            _column_list.Add("ID", "单证ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "树结构ID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));

            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号码");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3));

            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate", "发票日期");
            _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 4));

            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户编号");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));

            _arraylist.Add("SettleMode");
            _column_list.Add("SettleMode", "结汇方式");
            _list.Add("SettleMode", new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 7));

            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语");
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8));

            _arraylist.Add("SettleDate");
            _column_list.Add("SettleDate", "收汇日期");
            _list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 10));

            _arraylist.Add("CreditID");
            _column_list.Add("CreditID", "信用证ID");
            _list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 11));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 12));

            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int", 13));

            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运日期");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 19));

            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate", "交单期限");
            _list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 20));

            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 21));

            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 25));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 26));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 27));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 28));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 29));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "制单时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 30));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 31));

            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
            _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 32));

            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 34));

            _arraylist.Add("PropertyID");
            _column_list.Add("PropertyID", "结汇产品属性列表");
            _list.Add("PropertyID", new CTableColumn("PropertyID", "", "VarChar", 35));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 36));

            _arraylist.Add("IsLock");
            _column_list.Add("IsLock", "锁定");
            _list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 37));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 38));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 39));

            _arraylist.Add("EntryStatus");
            _column_list.Add("EntryStatus", "入帐状态");
            _list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 40));

            _arraylist.Add("LockMan");
            _column_list.Add("LockMan", "锁定人");
            _list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 41));

            _arraylist.Add("ETD");
            _column_list.Add("ETD", "开船日期");
            _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 41));

            _arraylist.Add("EntryDate");
            _column_list.Add("EntryDate", "入账日期");
            _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 42));

            _arraylist.Add("ETA");
            _column_list.Add("ETA", "到达日期");
            _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 42));

            _arraylist.Add("LockTime");
            _column_list.Add("LockTime", "锁定时间");
            _list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 43));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 43));

            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 44));

            _arraylist.Add("HJPackageUnit");
            _column_list.Add("HJPackageUnit", "加合计包装单位");
            _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", "", "VarChar", 44));

            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 45));

            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托方ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 45));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 46));

            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托方");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 46));

            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 47));

            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "DictUser", "VarChar", 47));

            _arraylist.Add("CreditNo");
            _column_list.Add("CreditNo", "信用证号");
            _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 48));

            _arraylist.Add("LimitDate");
            _column_list.Add("LimitDate", "信用证有效期");
            _list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 49));
        }

        /// <summary>
        /// Each call builds a new instance and runs the whole constructor again, including every
        /// column registration.
        /// </summary>
        public static CQueryPara_290005 Instance()
        {
            return new CQueryPara_290005();
        }

        /// <summary>
        /// Records a filter condition as one CQueryWherePara made from the column, the value text
        /// and the operator. The Query methods later write it as "Name op Value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// This overload takes the operator as an int and casts it straight to OperationMark. C#
        /// accepts any int in that cast, so the number is not checked against the declared members
        /// at this point.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Marks a column for output with an alias. Query writes it as "Name as alias" with the
        /// alias inserted unchanged, so the alias must be a valid SQL column alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Marks a column for output without an explicit alias; the alias that Query writes comes
        /// from CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string and runs the
        /// connection-taking overload on it. The using block disposes the connection when that call
        /// returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_sqlcon);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showcolumnlist = new StringBuilder();
            StringBuilder v_wherelist = new StringBuilder();

            // The show keys and where keys are read once here. Their order, as ParaDescription
            // gives it, sets the order of the SELECT columns and of the WHERE conditions.
            string[] v_showkeyitems = this.ParaDescription.ShowKeys;
            string[] v_wherekeyitems = this.ParaDescription.WhereKeys;

            int i, j;
            //显示的字段
            if (v_showkeyitems.Length > 0)
            {
                // Each column is written as "Name as alias," followed by a comma. When there are
                // no show keys, the else branch selects every column of the view instead.
                v_showcolumnlist.Append("select ");
                for (i = 0; i < v_showkeyitems.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeyitems[i]);
                    v_showcolumnlist.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Cuts the comma after the last column. The length check above guarantees at least
                // one column was written, so Length - 1 is never negative.
                v_showcolumnlist.Remove(v_showcolumnlist.Length - 1, 1);
                v_showcolumnlist.Append(" from vo_BillSettle with (nolock) ");
            }
            else
            {
                v_showcolumnlist.Append("select * from vo_BillSettle with (nolock) ");
            }

            //查询的条件
            if (v_wherekeyitems.Length > 0)
            {
                // Each condition is written as "Name op Value and ", with the value inserted
                // exactly as stored. Text and date values must therefore already carry their SQL
                // quotes.
                v_wherelist.Append(" where ");
                for (j = 0; j < v_wherekeyitems.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeyitems[j]);
                    v_wherelist.Append(v_wherepara.ColumName.Name + " " +
                                    ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                                    v_wherepara.ColumValue + " and ");
                }
                // Cuts the last four characters, "and ", from the final " and " and leaves a
                // trailing space. For example, "ID op 5 and " becomes "ID op 5 ".
                v_wherelist.Remove(v_wherelist.Length - 4, 4);
            }

            // OtherWhere is raw SQL that is appended as it stands. If conditions were already
            // built it is joined with " and ", otherwise it starts the WHERE clause itself. Blank
            // or whitespace-only text is skipped.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherelist.Length > 0)
                {
                    v_wherelist.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherelist.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after one space and nothing is added to it, so it must be a whole
            // clause such as "order by InvoiceNo", or empty. Example: InvoiceNo aliased Inv,
            // CustID aliased Cust, one condition on InvoiceNo with value '001', and that sort give
            // "select InvoiceNo as Inv,CustID as Cust from vo_BillSettle with (nolock)  where
            // InvoiceNo op '001'  order by InvoiceNo".
            DataTable v_outdata = CSqlServerDataQueryAcess.Instance().Run(v_showcolumnlist.ToString() + v_wherelist.ToString() + " " + v_sort, v_connection);

            return v_outdata;
        }

        /// <summary>
        /// The count starts at 0 and is then overwritten through the out argument of the inner
        /// paged call. That call runs on a new connection, which is disposed when the call returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,  out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlcon);
            }
        }

        /// <summary>
        /// In this paged variant v_sort is a sort expression, not a clause. With "InvoiceDate",
        /// desc gives "InvoiceDate desc", asc gives "InvoiceDate asc", and none leaves the text as
        /// it was passed.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // A variable must be assigned before it can be passed by ref, and o_allrecord_cnt is
            // passed that way to Run below.
            o_allrecord_cnt = 0;
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            // Unlike the plain Query, these pieces contain no select, from or where keywords. Run
            // takes the view name, filter, column list and sort as separate arguments, so the
            // column list is bare text such as "InvoiceNo as Inv,CustID as Cust".
            StringBuilder v_showcolumnlist = new StringBuilder();
            StringBuilder v_wherelist = new StringBuilder();

            string[] v_showkeyitems = this.ParaDescription.ShowKeys;
            string[] v_wherekeyitems = this.ParaDescription.WhereKeys;

            int i, j;
            //显示的字段
            if (v_showkeyitems.Length > 0)
            {
                for (i = 0; i < v_showkeyitems.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeyitems[i]);
                    v_showcolumnlist.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumnlist.Remove(v_showcolumnlist.Length - 1, 1);
            }
            else
            {
                // With no show keys the column list is "*", which selects every column of the
                // view.
                v_showcolumnlist.Append("*");
            }

            //查询的条件
            if (v_wherekeyitems.Length > 0)
            {
                for (j = 0; j < v_wherekeyitems.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeyitems[j]);
                    v_wherelist.Append(v_wherepara.ColumName.Name + " " +
                                    ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                                    v_wherepara.ColumValue + " and ");
                }
                // Makes the same cut of the trailing "and " as the plain Query. The filter keeps a
                // trailing space and has no leading "where".
                v_wherelist.Remove(v_wherelist.Length - 4, 4);
            }

            //其它查询条件
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherelist.Length > 0)
                {
                    v_wherelist.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole filter without a
                    // "where" prefix, to match the keyword-free filter passed to Run. In the plain
                    // Query the same case adds " where ".
                    v_wherelist.Append(this.OtherWhere);
                }
            }


            // Argument order matters: view name, filter, column list, sort, page size, page index,
            // connection, then the count by ref. The filter and column list are both strings, so
            // swapping them would still compile.
            DataTable v_outdata = CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle", v_wherelist.ToString(), v_showcolumnlist.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_outdata;
        }

    }
}
