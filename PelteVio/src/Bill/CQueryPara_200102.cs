/*
 * Describes the columns of the V_Credit view and turns chosen columns and filters into SQL Server
 * queries against it. A private constructor registers fifty columns in three parallel inherited
 * tables: one keeps their order, one holds their display captions and one holds their CTableColumn
 * descriptors. Static properties hand out matching descriptors for callers to use. A caller gets
 * an instance through Instance, feeds display and filter entries through the Add overloads into
 * the inherited parameter collection, then calls a Query overload. The non-paged overloads
 * assemble a whole select statement, while the paged ones assemble only fragments and pass them to
 * the paged Run method of the data access layer.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

    /// <summary>
    /// Every column is declared twice, once in the constructor tables and once as a static
    /// property, and both places must carry the same name, second argument, type text and number.
    /// </summary>
    public class CQueryPara_200102 : CQueryParaBase
    {
        /// <summary>
        /// Returns a new descriptor on each read, identical to the AdviseBank entry the constructor
        /// registers, including the same 0x16 as its fourth argument.
        /// </summary>
        public static CTableColumn AdviseBank
        {
            get
            {
                return new CTableColumn("AdviseBank", "DictBankAcco", "VarChar", 0x16);
            }
        }

        /// <summary>
        /// Mirrors the ApplyOpName constructor entry; like the other properties, it creates a fresh
        /// object rather than reusing the one stored in _list.
        /// </summary>
        public static CTableColumn ApplyOpName
        {
            get
            {
                return new CTableColumn("ApplyOpName", "", "VarChar", 0x29);
            }
        }

        /// <summary>
        /// One of three Char-typed columns, with Status and FileStatus.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "", "Char", 0x2a);
            }
        }

        public static CTableColumn BankNo
        {
            get
            {
                return new CTableColumn("BankNo", "", "VarChar", 5);
            }
        }

        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 0x1b);
            }
        }

        public static CTableColumn BenefitMan
        {
            get
            {
                return new CTableColumn("BenefitMan", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn BenefitManID
        {
            get
            {
                return new CTableColumn("BenefitManID", "", "Int", 0x10);
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain an object. Fills the inherited tables
        /// under one key per column: _arraylist keeps names in registration order, _column_list
        /// maps each name to its display caption, and _list maps each name to its CTableColumn
        /// descriptor.
        /// </summary>
        private CQueryPara_200102()
        {
            // Holds the display and filter entries that the Add overloads append.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query methods name V_Credit literally in their SQL text rather than reading
            // _viewname, so pointing this class at another view means changing those strings as
            // well.
            this._viewname = "V_Credit";
            // Each column goes into all three tables under the same key. Hashtable.Add throws
            // ArgumentException on a repeated key, so registering a name twice fails as soon as
            // the object is built.
            this._arraylist.Add("CreditID");
            this._column_list.Add("CreditID", "ID");
            // Across all entries the fourth argument counts from 1 up to 50 in registration order,
            // and the static properties repeat these same values.
            this._list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 1));
            this._arraylist.Add("CreditNo");
            this._column_list.Add("CreditNo", "信用证号");
            this._list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 2));
            this._arraylist.Add("CreditType");
            this._column_list.Add("CreditType", "信用证类别");
            // CreditType is one of the entries with a non-empty second argument; most columns pass
            // an empty string there.
            this._list.Add("CreditType", new CTableColumn("CreditType", "DictCreditMode", "Int", 3));
            this._arraylist.Add("SignDate");
            this._column_list.Add("SignDate", "开证日期");
            this._list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 4));
            this._arraylist.Add("BankNo");
            this._column_list.Add("BankNo", "银行编号");
            this._list.Add("BankNo", new CTableColumn("BankNo", "", "VarChar", 5));
            this._arraylist.Add("ComeDate");
            this._column_list.Add("ComeDate", "来证日期");
            this._list.Add("ComeDate", new CTableColumn("ComeDate", "", "DateTime", 6));
            this._arraylist.Add("CreditMoney");
            this._column_list.Add("CreditMoney", "开证金额");
            this._list.Add("CreditMoney", new CTableColumn("CreditMoney", "", "Decimal", 7));
            this._arraylist.Add("LeftMoney");
            this._column_list.Add("LeftMoney", "剩余金额");
            this._list.Add("LeftMoney", new CTableColumn("LeftMoney", "", "Decimal", 8));
            this._arraylist.Add("UseMoney");
            this._column_list.Add("UseMoney", "已用金额");
            this._list.Add("UseMoney", new CTableColumn("UseMoney", "", "Decimal", 9));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 10));
            this._arraylist.Add("RMBRatio");
            this._column_list.Add("RMBRatio", "人民币汇率");
            this._list.Add("RMBRatio", new CTableColumn("RMBRatio", "", "Decimal", 11));
            this._arraylist.Add("USDRatio");
            this._column_list.Add("USDRatio", "美元汇率");
            this._list.Add("USDRatio", new CTableColumn("USDRatio", "", "Decimal", 12));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 13));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户编号");
            this._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 14));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 15));
            this._arraylist.Add("BenefitManID");
            this._column_list.Add("BenefitManID", "受益人ID");
            this._list.Add("BenefitManID", new CTableColumn("BenefitManID", "", "Int", 0x10));
            this._arraylist.Add("BenefitMan");
            this._column_list.Add("BenefitMan", "受益人");
            this._list.Add("BenefitMan", new CTableColumn("BenefitMan", "", "VarChar", 0x11));
            this._arraylist.Add("CreditManID");
            this._column_list.Add("CreditManID", "开证人ID");
            this._list.Add("CreditManID", new CTableColumn("CreditManID", "", "Int", 0x12));
            this._arraylist.Add("CreditMan");
            this._column_list.Add("CreditMan", "开证人");
            this._list.Add("CreditMan", new CTableColumn("CreditMan", "", "VarChar", 0x13));
            this._arraylist.Add("InformBank");
            this._column_list.Add("InformBank", "通知行");
            // InformBank's number is written in decimal while its neighbours are hex, but the
            // sequence is unbroken: 0x13 is 19, this is 20, and 0x15 is 21.
            this._list.Add("InformBank", new CTableColumn("InformBank", "DictBankAcco", "VarChar", 20));
            this._arraylist.Add("CreditBank");
            this._column_list.Add("CreditBank", "开证行");
            this._list.Add("CreditBank", new CTableColumn("CreditBank", "DictBankAcco", "VarChar", 0x15));
            this._arraylist.Add("AdviseBank");
            this._column_list.Add("AdviseBank", "议付行");
            this._list.Add("AdviseBank", new CTableColumn("AdviseBank", "DictBankAcco", "VarChar", 0x16));
            this._arraylist.Add("CreditAddress");
            this._column_list.Add("CreditAddress", "开证行地址");
            this._list.Add("CreditAddress", new CTableColumn("CreditAddress", "", "VarChar", 0x17));
            this._arraylist.Add("LimitDate");
            this._column_list.Add("LimitDate", "有效期限");
            this._list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 0x18));
            this._arraylist.Add("LimitPlace");
            this._column_list.Add("LimitPlace", "有效地点");
            this._list.Add("LimitPlace", new CTableColumn("LimitPlace", "", "VarChar", 0x19));
            this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate", "装运期限");
            this._list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 0x1a));
            this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode", "分批装运");
            this._list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 0x1b));
            this._arraylist.Add("Transshipment");
            this._column_list.Add("Transshipment", "转船运输");
            this._list.Add("Transshipment", new CTableColumn("Transshipment", "DictTransshipment", "VarChar", 0x1c));
            this._arraylist.Add("TransMode");
            this._column_list.Add("TransMode", "运输方式");
            this._list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 0x1d));
            this._arraylist.Add("PaymentMode");
            this._column_list.Add("PaymentMode", "付款方式");
            this._list.Add("PaymentMode", new CTableColumn("PaymentMode", "DictPayMode", "VarChar", 30));
            this._arraylist.Add("PaymentDate");
            this._column_list.Add("PaymentDate", "付款期限");
            this._list.Add("PaymentDate", new CTableColumn("PaymentDate", "", "DateTime", 0x1f));
            this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace", "起运地");
            this._list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x20));
            this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace", "目的地");
            this._list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 0x21));
            this._arraylist.Add("ZhuanPlace");
            this._column_list.Add("ZhuanPlace", "转运地");
            this._list.Add("ZhuanPlace", new CTableColumn("ZhuanPlace", "DictEndPlace", "VarChar", 0x22));
            this._arraylist.Add("GiveLimit");
            this._column_list.Add("GiveLimit", "交单期限");
            this._list.Add("GiveLimit", new CTableColumn("GiveLimit", "", "VarChar", 0x23));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 0x24));
            this._arraylist.Add("OpCode");
            // OpCode and OpName share a caption, as do CustOpCode and CustOpName. Only keys must
            // be unique in a Hashtable, so repeated captions are accepted.
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0x25));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 0x26));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 0x27));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
            this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 40));
            this._arraylist.Add("ApplyOpName");
            this._column_list.Add("ApplyOpName", "领证人");
            this._list.Add("ApplyOpName", new CTableColumn("ApplyOpName", "", "VarChar", 0x29));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 0x2a));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 0x2b));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 0x2c));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 0x2d));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x2e));
            this._arraylist.Add("FileStatus");
            this._column_list.Add("FileStatus", "附件状态");
            this._list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 0x2f));
            this._arraylist.Add("ShortName");
            this._column_list.Add("ShortName", "客户简称");
            this._list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 0x30));
            this._arraylist.Add("TransOpCode");
            this._column_list.Add("TransOpCode", "转移业务员");
            this._list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 0x31));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            // Last of the fifty entries. A column appended after it would continue the count at 51
            // and, to keep the pattern, get a matching static property.
            this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 50));
        }

        /// <summary>
        /// Returns a new object on every call; nothing is cached here.
        /// </summary>
        public static CQueryPara_200102 Instance()
        {
            return new CQueryPara_200102();
        }

        /// <summary>
        /// Appends a display entry that pairs a column with a caption to the parameter collection.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Appends a filter entry. Query inserts the stored value verbatim between the operator and
        /// the next " and ", so any quotes that a text or date column needs must already be part of
        /// the value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Behaves like the previous overload but takes the operation as an int. The cast to
        /// OperationMark does no range check, so an undefined number passes through unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Single-argument form of the display overload, which passes no caption of its own.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public static CTableColumn ComeDate
        {
            get
            {
                return new CTableColumn("ComeDate", "", "DateTime", 6);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 0x2b);
            }
        }

        public static CTableColumn CreditAddress
        {
            get
            {
                return new CTableColumn("CreditAddress", "", "VarChar", 0x17);
            }
        }

        public static CTableColumn CreditBank
        {
            get
            {
                return new CTableColumn("CreditBank", "DictBankAcco", "VarChar", 0x15);
            }
        }

        public static CTableColumn CreditID
        {
            get
            {
                return new CTableColumn("CreditID", "", "Int", 1);
            }
        }

        public static CTableColumn CreditMan
        {
            get
            {
                return new CTableColumn("CreditMan", "", "VarChar", 0x13);
            }
        }

        public static CTableColumn CreditManID
        {
            get
            {
                return new CTableColumn("CreditManID", "", "Int", 0x12);
            }
        }

        public static CTableColumn CreditMoney
        {
            get
            {
                return new CTableColumn("CreditMoney", "", "Decimal", 7);
            }
        }

        public static CTableColumn CreditNo
        {
            get
            {
                return new CTableColumn("CreditNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn CreditType
        {
            get
            {
                return new CTableColumn("CreditType", "DictCreditMode", "Int", 3);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 13);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 15);
            }
        }

        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 14);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 0x27);
            }
        }

        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 40);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 0x2c);
            }
        }

        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 0x21);
            }
        }

        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 0x2f);
            }
        }

        public static CTableColumn GiveLimit
        {
            get
            {
                return new CTableColumn("GiveLimit", "", "VarChar", 0x23);
            }
        }

        public static CTableColumn InformBank
        {
            get
            {
                return new CTableColumn("InformBank", "DictBankAcco", "VarChar", 20);
            }
        }

        public static CTableColumn LeftMoney
        {
            get
            {
                return new CTableColumn("LeftMoney", "", "Decimal", 8);
            }
        }

        public static CTableColumn LimitDate
        {
            get
            {
                return new CTableColumn("LimitDate", "", "DateTime", 0x18);
            }
        }

        public static CTableColumn LimitPlace
        {
            get
            {
                return new CTableColumn("LimitPlace", "", "VarChar", 0x19);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 0x2d);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 0x24);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 10);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 50);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 0x25);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 0x26);
            }
        }

        public static CTableColumn PaymentDate
        {
            get
            {
                return new CTableColumn("PaymentDate", "", "DateTime", 0x1f);
            }
        }

        public static CTableColumn PaymentMode
        {
            get
            {
                return new CTableColumn("PaymentMode", "DictPayMode", "VarChar", 30);
            }
        }

        public static CTableColumn RMBRatio
        {
            get
            {
                return new CTableColumn("RMBRatio", "", "Decimal", 11);
            }
        }

        /// <summary>
        /// Creates a connection from the environment's current connection string and delegates to
        /// the connection overload. The using block disposes the connection when the call returns,
        /// including when the query throws. The DataTable is returned after disposal and does not
        /// depend on the connection.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds one complete statement in this order: select list, from clause with the nolock
        /// table hint, optional where clause, then v_sort appended after a space. v_sort is
        /// inserted verbatim, so it must be a complete trailing clause such as "order by CreditNo",
        /// or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // With no display keys, every view column is returned through select *.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Each entry adds "Name as Caption,". For CreditNo shown as No and CustName
                    // shown as Cust, this gives "select CreditNo as No,CustName as Cust," before
                    // the last comma is trimmed.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. This is valid only because the loop
                // ran at least once here, so a comma is present.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from V_Credit with (nolock) ");
            }
            else
            {
                showSql.Append("select * from V_Credit with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    // Each condition ends in " and ". With one filter on CreditID whose mark
                    // converts to "=" and whose value is 5, the text becomes " where CreditID = 5
                    // and ".
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving " where CreditID = 5 " with a
                // trailing space, because the space before "and" stays.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free condition text. It is joined with "and" when keyed filters exist;
            // otherwise it starts the where clause itself. Trim is called on it, so it must not be
            // null.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // Continuing the example with no display keys and v_sort "order by CreditNo", the text
            // sent is "select * from V_Credit with (nolock)  where CreditID = 5  order by
            // CreditNo".
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged counterpart of the first Query overload: it creates the connection and disposes it
        /// around the connection overload, which produces both the page and the total count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is zeroed first; the inner call then assigns it again.
            o_allrecord_cnt = 0;
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        /// <summary>
        /// Unlike the other connection overload, this one builds only fragments: a column list
        /// without "select", a condition without "where", and the sort text. Those fragments, the
        /// view name and the paging values go to the paged Run overload, which receives the total
        /// row count through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. "CreditNo" with desc becomes "CreditNo
            // desc", with asc it becomes "CreditNo asc", and none leaves it unchanged.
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
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Uses the same "Name as Caption," pattern as the other overload, but with no
                    // leading "select " and no from clause.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // With no display keys, the column list is just "*".
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Applies the same trim as the non-paged overload, so "CreditID = 5 and " becomes
                // "CreditID = 5 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no keyed filters, OtherWhere becomes the whole condition with no
                    // leading keyword, matching the keyed case, which also has none.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref, so Run can replace the zero set at the top of the
            // method.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Credit", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Like every static descriptor here, returns a new object on each read that mirrors its
        /// constructor entry (0x1a, the twenty-sixth registered).
        /// </summary>
        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate", "", "DateTime", 0x1a);
            }
        }

        public static CTableColumn ShortName
        {
            get
            {
                return new CTableColumn("ShortName", "", "VarChar", 0x30);
            }
        }

        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate", "", "DateTime", 4);
            }
        }

        /// <summary>
        /// StartPlace carries its own non-empty second argument, separate from the one EndPlace and
        /// ZhuanPlace share.
        /// </summary>
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x20);
            }
        }

        /// <summary>
        /// Char-typed, like ApproveStatus and FileStatus.
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x2e);
            }
        }

        public static CTableColumn Transshipment
        {
            get
            {
                return new CTableColumn("Transshipment", "DictTransshipment", "VarChar", 0x1c);
            }
        }

        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode", "DictTransMode", "VarChar", 0x1d);
            }
        }

        /// <summary>
        /// Mirrors the forty-ninth constructor entry; the fiftieth, NowCustOpCode, is declared
        /// further up.
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 0x31);
            }
        }

        public static CTableColumn UseMoney
        {
            get
            {
                return new CTableColumn("UseMoney", "", "Decimal", 9);
            }
        }

        /// <summary>
        /// Declared after UseMoney even though it is registered earlier; the properties are not in
        /// registration order, so look entries up by name.
        /// </summary>
        public static CTableColumn USDRatio
        {
            get
            {
                return new CTableColumn("USDRatio", "", "Decimal", 12);
            }
        }

        /// <summary>
        /// Shares its second argument with EndPlace, since both pass DictEndPlace.
        /// </summary>
        public static CTableColumn ZhuanPlace
        {
            get
            {
                return new CTableColumn("ZhuanPlace", "DictEndPlace", "VarChar", 0x22);
            }
        }
    }
}
