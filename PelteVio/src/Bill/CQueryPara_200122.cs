/*
 * Describes the columns of the view v_QueryChargeInfo and builds SQL Server SELECT statements over
 * it. The static properties and the constructor describe the same 18 columns as CTableColumn
 * objects, each holding a name, a second argument, a SQL type name and an ordinal. A caller gets
 * an instance from Instance(), registers output columns and filter conditions through the Add
 * overloads, then calls a Query overload. Query reads the show and where keys from
 * ParaDescription, assembles a select list and a where clause, appends OtherWhere, and runs either
 * a plain or a paged query on a connection it creates or one the caller supplies.
 */
namespace PelteVio.Bill
{
    public class CQueryPara_200122 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. Its arguments match
        /// the entry the constructor puts into _list under the same name, so a change to a column
        /// must be made in both places.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn MainID
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("MainID", "", "Int", 2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ChargeType
        {
            get {
                // ChargeType is the only column whose second argument is not empty; it is set to
                // "DictPaymentType".
                return new EvlaRa.DataLib.CTableColumn("ChargeType", "DictPaymentType", "Int", 4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustId
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("CustId", "", "Int", 5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn MoneyKindId
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("MoneyKindId", "", "Int", 7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TotalMoney
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("TotalMoney", "", "Decimal", 9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ForeignMoney
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ForeignMoney", "", "Decimal", 10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 13);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 17);
            }
        }
        public static EvlaRa.DataLib.CTableColumn RecordType
        {
            get {
                return new EvlaRa.DataLib.CTableColumn("RecordType", "", "Int", 18);
            }
        }
        /// <summary>
        /// Private, so instances come only through Instance(). Fills three collections keyed by
        /// column name: _arraylist keeps the order the columns were added, _column_list maps each
        /// name to a display caption, and _list maps each name to its column descriptor.
        /// Hashtable.Add throws ArgumentException on a duplicate key, so listing a column twice
        /// makes construction fail.
        /// </summary>
        private CQueryPara_200122()
        {
            // This collection is where every Add overload below stores its show and where
            // parameters.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The Query methods write the view name as a literal rather than reading this field,
            // so renaming the view means changing those strings as well.
            this._viewname = "v_QueryChargeInfo";
            this._arraylist.Add(@"ID");
            this._column_list.Add(@"ID", @"ID");
            this._list.Add(@"ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add(@"MainID");
            this._column_list.Add(@"MainID", @"主表单据ID");
            this._list.Add(@"MainID", new EvlaRa.DataLib.CTableColumn("MainID", "", "Int", 2));
            this._arraylist.Add(@"ModuleID");
            this._column_list.Add(@"ModuleID", @"模块号ID");
            this._list.Add(@"ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 3));
            this._arraylist.Add(@"ChargeType");
            this._column_list.Add(@"ChargeType", @"费用类型");
            this._list.Add(@"ChargeType", new EvlaRa.DataLib.CTableColumn("ChargeType", "DictPaymentType", "Int", 4));
            this._arraylist.Add(@"CustId");
            // CustId and CustName are given the same caption, and OpCode and OpName likewise share
            // one, so captions are not unique across keys.
            this._column_list.Add(@"CustId", @"收款方");
            this._list.Add(@"CustId", new EvlaRa.DataLib.CTableColumn("CustId", "", "Int", 5));
            this._arraylist.Add(@"CustName");
            this._column_list.Add(@"CustName", @"收款方");
            this._list.Add(@"CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6));
            this._arraylist.Add(@"MoneyKindId");
            this._column_list.Add(@"MoneyKindId", @"币种");
            this._list.Add(@"MoneyKindId", new EvlaRa.DataLib.CTableColumn("MoneyKindId", "", "Int", 7));
            this._arraylist.Add(@"ExchangeRate");
            this._column_list.Add(@"ExchangeRate", @"汇率");
            this._list.Add(@"ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 8));
            this._arraylist.Add(@"TotalMoney");
            this._column_list.Add(@"TotalMoney", @"本币小计");
            this._list.Add(@"TotalMoney", new EvlaRa.DataLib.CTableColumn("TotalMoney", "", "Decimal", 9));
            this._arraylist.Add(@"ForeignMoney");
            this._column_list.Add(@"ForeignMoney", @"外币小计");
            this._list.Add(@"ForeignMoney", new EvlaRa.DataLib.CTableColumn("ForeignMoney", "", "Decimal", 10));
            this._arraylist.Add(@"Memo");
            this._column_list.Add(@"Memo", @"备注说明");
            this._list.Add(@"Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 11));
            this._arraylist.Add(@"OpCode");
            this._column_list.Add(@"OpCode", @"登记人");
            this._list.Add(@"OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 12));
            this._arraylist.Add(@"OpName");
            this._column_list.Add(@"OpName", @"登记人");
            this._list.Add(@"OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 13));
            this._arraylist.Add(@"CreateTime");
            this._column_list.Add(@"CreateTime", @"登记时间");
            this._list.Add(@"CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14));
            this._arraylist.Add(@"Status");
            this._column_list.Add(@"Status", @"是否删除");
            this._list.Add(@"Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 15));
            this._arraylist.Add(@"ContractID");
            this._column_list.Add(@"ContractID", @"合同ID");
            this._list.Add(@"ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 16));
            this._arraylist.Add(@"ContractNo");
            this._column_list.Add(@"ContractNo", @"外销合同号");
            this._list.Add(@"ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 17));
            this._arraylist.Add(@"RecordType");
            this._column_list.Add(@"RecordType", @"记录类型");
            this._list.Add(@"RecordType", new EvlaRa.DataLib.CTableColumn("RecordType", "", "Int", 18));
        }
        /// <summary>
        /// Returns a new object on each call, so columns and filters registered on one instance
        /// never reach another.
        /// </summary>
        public static CQueryPara_200122 Instance()
        {
            return new CQueryPara_200122();
        }
        /// <summary>
        /// Registers a filter condition. Query later writes the value string into the where clause
        /// exactly as given, so a text value must already carry its own SQL quoting.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Casts the integer to OperationMark without checking the range, so a number that matches
        /// no defined member is still passed through.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column; Query emits it as "Name as v_showcolumname" in the select
        /// list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column with no caption argument; the alias Query emits is whatever
        /// ShowColumName the resulting CQueryShowPara reports.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string and delegates to
        /// the overload below. The using block disposes the connection after that call returns the
        /// table.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds one complete SQL statement. For example, with show columns ID (alias A) and
        /// TotalMoney (alias B) and one condition ID with value 5, the text is "select ID as
        /// A,TotalMoney as B from v_QueryChargeInfo with (nolock)  where ID &lt;mark&gt; 5 "
        /// followed by " " and v_sort. Here &lt;mark&gt; is the text that ConvertOperationMark
        /// returns.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if(showkeys.Length > 0)
            {
                showsql.Append("select ");
                for(int i = 0; i < showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara para = this.ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                showsql.Remove(showsql.Length - 1, 1);
                showsql.Append(" from v_QueryChargeInfo with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned.
                showsql.Append("select * from v_QueryChargeInfo with (nolock) ");
            }

            if(wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for(int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Each condition ends with " and ". Removing the last four characters strips "and
                // " and leaves one trailing space, so "ID = 5 and " becomes "ID = 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is raw condition text. It is joined with " and " when filter conditions
            // already exist; otherwise it opens the where clause itself.
            if(OtherWhere.Trim() != "")
            {
                if(wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a single space with nothing added, so it must be a complete
            // clause such as "order by CreateTime" or be empty.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }
        /// <summary>
        /// Creates its own connection, as the unpaged overload does, and forwards the total row
        /// count from the overload below.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// Builds only fragments here: a column list, a bare condition with no "where" keyword, and
        /// a sort string. These go to Run together with the view name, page size and page index,
        /// and Run fills o_allrecord_cnt through ref. The zero assignment is needed because a ref
        /// argument must be definitely assigned.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends the direction to the sort text; for example, "CreateTime" with desc becomes
            // "CreateTime desc". With none, v_sort passes through unchanged.
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if(showkeys.Length > 0)
            {
                // Same "Name as alias," list as the unpaged query, but without "select" or "from",
                // since Run receives the view name separately.
                for(int i = 0; i < showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara para = this.ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column fragment is "*".
                showsql.Append("*");
            }

            if(wherekeys.Length > 0)
            {
                for(int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are joined exactly as in the unpaged query; the trailing "and "
                    // is trimmed the same way just below.
                    wheresql.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if(OtherWhere.Trim() != "")
            {
                if(wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the unpaged query, no " where " prefix is added, because this
                    // fragment never contains the keyword.
                    wheresql.Append(OtherWhere);
                }
            }
            // The column list, condition and sort are passed as separate arguments, so the order
            // of these strings must match Run's parameter order.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_QueryChargeInfo", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
