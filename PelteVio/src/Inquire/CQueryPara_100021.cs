/*
 * Describes the columns of the vs_CustInfo view and turns queued display and filter parameters
 * into SQL text that runs against it. The private constructor fills three base collections in
 * step: an ordered list of column names, a name-to-caption table and a name-to-CTableColumn table.
 * Callers get an object from Instance, queue display columns and where conditions into the
 * parameter collection through the Add overloads, then call a Query overload. Query reads the
 * queued keys back through ParaDescription, joins them with OtherWhere and hands the text to
 * CSqlServerDataQueryAcess, either as one statement or as separate pieces for a paged run.
 */
namespace PelteVio.Inquire
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Query parameter set bound to vs_CustInfo. Every column registered in the constructor has a
    /// matching static property that returns an equal CTableColumn, so both lists must be kept in
    /// step when a column is added or renamed.
    /// </summary>
    public class CQueryPara_100021 : CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way to create one, and each call reruns this whole
        /// registration.
        /// </summary>
        private CQueryPara_100021()
        {
            // The parameter collection comes from CQueryParaCollection.Instance. Every Add
            // overload below writes into it, and the Query overloads read it back through
            // ParaDescription.
            base._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn and _column_list maps the same name to
            // a display caption. _arraylist keeps the names in registration order, which the
            // Hashtables do not preserve.
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // _viewname is set here, but the Query methods write the literal vs_CustInfo into
            // their SQL, so renaming the view means changing both places.
            base._viewname = "vs_CustInfo";
            // Each column takes three calls that belong together: order list, caption and column
            // definition. Hashtable.Add throws ArgumentException on a repeated key, so a name can
            // be registered only once.
            base._arraylist.Add("ID");
            base._column_list.Add("ID", "ID");
            // CTableColumn gets the column name, a second string (empty here), a SQL type name and
            // a number. The same four values appear again in the ID property further down.
            base._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            base._arraylist.Add("ParentID");
            base._column_list.Add("ParentID", "父ID");
            base._list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3));
            base._arraylist.Add("CopyID");
            base._column_list.Add("CopyID", "副本ID");
            base._list.Add("CopyID", new EvlaRa.DataLib.CTableColumn("CopyID", "", "Int", 3));
            base._arraylist.Add("CustNo");
            base._column_list.Add("CustNo", "客户代码");
            base._list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 4));
            base._arraylist.Add("Shortname");
            base._column_list.Add("Shortname", "客户简称");
            base._list.Add("Shortname", new EvlaRa.DataLib.CTableColumn("Shortname", "", "VarChar", 5));
            base._arraylist.Add("CustName");
            base._column_list.Add("CustName", "客户名称");
            base._list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6));
            base._arraylist.Add("Address");
            base._column_list.Add("Address", "客户地址");
            base._list.Add("Address", new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7));
            base._arraylist.Add("ZipCode");
            base._column_list.Add("ZipCode", "邮编");
            base._list.Add("ZipCode", new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8));
            base._arraylist.Add("TelNo");
            base._column_list.Add("TelNo", "电话");
            base._list.Add("TelNo", new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 9));
            base._arraylist.Add("FaxNo");
            base._column_list.Add("FaxNo", "传真");
            base._list.Add("FaxNo", new EvlaRa.DataLib.CTableColumn("FaxNo", "", "VarChar", 10));
            base._arraylist.Add("Country");
            base._column_list.Add("Country", "国家/地区");
            // Country is the first column with a non-empty second argument. The other columns with
            // one are Continent, OpenBank, CustFromSrc, BussType, MainProduct, TypeKind,
            // CustGrade, OpCode, GroupType and QStatus.
            base._list.Add("Country", new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 11));
            base._arraylist.Add("Province");
            base._column_list.Add("Province", "港口/省份");
            base._list.Add("Province", new EvlaRa.DataLib.CTableColumn("Province", "", "VarChar", 13));
            base._arraylist.Add("City");
            base._column_list.Add("City", "城市");
            base._list.Add("City", new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 14));
            base._arraylist.Add("Continent");
            base._column_list.Add("Continent", "所属地区");
            base._list.Add("Continent", new EvlaRa.DataLib.CTableColumn("Continent", "DictDistrict", "VarChar", 14));
            base._arraylist.Add("OpenBank");
            base._column_list.Add("OpenBank", "开户银行");
            // 0x10 is the hex literal for 16. From here the numbers are mostly written in hex,
            // with decimal literals such as 20 and 30 mixed in.
            base._list.Add("OpenBank", new EvlaRa.DataLib.CTableColumn("OpenBank", "DictBankName", "VarChar", 0x10));
            base._arraylist.Add("AccountNo");
            base._column_list.Add("AccountNo", "银行帐户");
            base._list.Add("AccountNo", new EvlaRa.DataLib.CTableColumn("AccountNo", "", "VarChar", 0x11));
            base._arraylist.Add("CustFromSrc");
            base._column_list.Add("CustFromSrc", "客户来源");
            base._list.Add("CustFromSrc", new EvlaRa.DataLib.CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 0x12));
            base._arraylist.Add("BussType");
            base._column_list.Add("BussType", "业务类型");
            base._list.Add("BussType", new EvlaRa.DataLib.CTableColumn("BussType", "DictBussType", "VarChar", 0x13));
            base._arraylist.Add("MainProduct");
            base._column_list.Add("MainProduct", "主营产品");
            base._list.Add("MainProduct", new EvlaRa.DataLib.CTableColumn("MainProduct", "DictMainProduct", "VarChar", 20));
            base._arraylist.Add("TypeKind");
            base._column_list.Add("TypeKind", "客户种类");
            base._list.Add("TypeKind", new EvlaRa.DataLib.CTableColumn("TypeKind", "DictCustKind", "Char", 0x15));
            base._arraylist.Add("CustGrade");
            base._column_list.Add("CustGrade", "等级");
            base._list.Add("CustGrade", new EvlaRa.DataLib.CTableColumn("CustGrade", "DictCustGrade", "VarChar", 0x16));
            base._arraylist.Add("CreateDate");
            base._column_list.Add("CreateDate", "创建日期");
            base._list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 0x17));
            base._arraylist.Add("OpCode");
            base._column_list.Add("OpCode", "业务员");
            base._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 0x17));
            base._arraylist.Add("Lastmodidate");
            base._column_list.Add("Lastmodidate", "编辑日期");
            base._list.Add("Lastmodidate", new EvlaRa.DataLib.CTableColumn("Lastmodidate", "", "DateTime", 0x18));
            base._arraylist.Add("Summary");
            base._column_list.Add("Summary", "备注");
            base._list.Add("Summary", new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 0x19));
            base._arraylist.Add("Status");
            base._column_list.Add("Status", "状态");
            base._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 0x1a));
            base._arraylist.Add("CustColor");
            base._column_list.Add("CustColor", "颜色");
            base._list.Add("CustColor", new EvlaRa.DataLib.CTableColumn("CustColor", "", "Int", 0x1b));
            base._arraylist.Add("GroupType");
            base._column_list.Add("GroupType", "客户类型");
            base._list.Add("GroupType", new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 0x1c));
            base._arraylist.Add("OperPurview");
            base._column_list.Add("OperPurview", "操作权限");
            base._list.Add("OperPurview", new EvlaRa.DataLib.CTableColumn("OperPurview", "", "Char", 0x1d));
            base._arraylist.Add("IsShare");
            base._column_list.Add("IsShare", "是否共享");
            base._list.Add("IsShare", new EvlaRa.DataLib.CTableColumn("IsShare", "", "Char", 30));
            base._arraylist.Add("QStatus");
            base._column_list.Add("QStatus", "数据类型");
            base._list.Add("QStatus", new EvlaRa.DataLib.CTableColumn("QStatus", "DictStatus", "Char", 0x1f));
            base._arraylist.Add("LstRecMailDate");
            base._column_list.Add("LstRecMailDate", "最后接收邮件日期");
            base._list.Add("LstRecMailDate", new EvlaRa.DataLib.CTableColumn("LstRecMailDate", "", "DateTime", 0x20));
            base._arraylist.Add("OpName");
            base._column_list.Add("OpName", "业务员名称");
            base._list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 0x21));
            base._arraylist.Add("LstSendMailDate");
            base._column_list.Add("LstSendMailDate", "最后发送邮件日期");
            base._list.Add("LstSendMailDate", new EvlaRa.DataLib.CTableColumn("LstSendMailDate", "", "DateTime", 0x22));
            base._arraylist.Add("LstRecFaxDate");
            base._column_list.Add("LstRecFaxDate", "最后接收传真日期");
            base._list.Add("LstRecFaxDate", new EvlaRa.DataLib.CTableColumn("LstRecFaxDate", "", "DateTime", 0x23));
            base._arraylist.Add("ApproveStatus");
            base._column_list.Add("ApproveStatus", "审批状态");
            base._list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 0x24));
            base._arraylist.Add("LstSendFaxDate");
            base._column_list.Add("LstSendFaxDate", "最后发送传真日期");
            base._list.Add("LstSendFaxDate", new EvlaRa.DataLib.CTableColumn("LstSendFaxDate", "", "DateTime", 0x25));
            base._arraylist.Add("LstQuotedDate");
            base._column_list.Add("LstQuotedDate", "最后报价日期");
            base._list.Add("LstQuotedDate", new EvlaRa.DataLib.CTableColumn("LstQuotedDate", "", "DateTime", 0x26));
            base._arraylist.Add("LstContractDate");
            base._column_list.Add("LstContractDate", "最后签约日期");
            base._list.Add("LstContractDate", new EvlaRa.DataLib.CTableColumn("LstContractDate", "", "DateTime", 0x27));
            base._arraylist.Add("LstcontactDate");
            base._column_list.Add("LstcontactDate", "最后登记客户联系日期");
            base._list.Add("LstcontactDate", new EvlaRa.DataLib.CTableColumn("LstcontactDate", "", "DateTime", 0x28));
            base._arraylist.Add("LstDate");
            base._column_list.Add("LstDate", "最后联系日期");
            base._list.Add("LstDate", new EvlaRa.DataLib.CTableColumn("LstDate", "", "DateTime", 0x29));
            base._arraylist.Add("InpubDate");
            base._column_list.Add("InpubDate", "转入公共客户日期");
            base._list.Add("InpubDate", new EvlaRa.DataLib.CTableColumn("InpubDate", "", "DateTime", 0x2a));
            // This is the last registration. The exact spelling outPubDate, with its lower-case
            // first letter, is the key, because default Hashtable string lookups are
            // case-sensitive.
            base._arraylist.Add("outPubDate");
            base._column_list.Add("outPubDate", "转出公共客户日期");
            base._list.Add("outPubDate", new EvlaRa.DataLib.CTableColumn("outPubDate", "", "DateTime", 0x2b));
        }

        /// <summary>
        /// Queues a filter condition by wrapping the column, the value text and the operator into a
        /// CQueryWherePara. The Query methods later paste that value into the WHERE text as-is, so
        /// a string value must already carry its own SQL quotes.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Works like the OperationMark overload, but the int is cast to the enum first. C# enum
        /// casts do no range check, so a number with no defined member is passed on unchanged to
        /// ConvertOperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark) v_operation));
        }

        /// <summary>
        /// Queues a display column. In the Query methods it becomes "Name as v_showcolumname" in
        /// the select list, so the alias text must be usable as a SQL column alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Queues a display column with no explicit alias. The Query methods still read
        /// ShowColumName from the resulting object, so whatever CQueryShowPara.Instance puts there
        /// becomes the alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Builds a new object on every call by running the private constructor.
        /// </summary>
        public static CQueryPara_100021 Instance()
        {
            return new CQueryPara_100021();
        }

        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and passes it to the
        /// two-argument overload. The using block disposes the connection when that call returns or
        /// throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Paged form of the same wrapper. o_allrecord_cnt is set to 0 first because an out
        /// parameter must be assigned on every path, and the inner call then assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Builds one complete statement from the select list, "from vs_CustInfo with (nolock)", a
        /// WHERE clause made from the queued conditions plus OtherWhere, and v_sort appended after
        /// a space. v_sort is used verbatim, so it must carry its own "order by" or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // With no queued display columns, every column of the view is selected.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    // Each entry adds "Name as Alias,". Example: ID aliased as A and CustNo
                    // aliased as B gives "select ID as A,CustNo as B,", and the Remove below cuts
                    // that to "select ID as A,CustNo as B".
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Runs only when at least one column was appended, so Length - 1 always points at
                // the trailing comma.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vs_CustInfo with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vs_CustInfo with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    // Conditions are joined with "and" in WhereKeys order. The value text sits
                    // unchanged between the operator text and " and ".
                    whereSql.Append(wherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cuts the trailing "and " (four characters) and keeps the space before it.
                // Example: one condition on ID with value 5 turns " where ID <op> 5 and " into "
                // where ID <op> 5 ", where <op> is whatever ConvertOperationMark returns.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is extra condition text. It is joined with " and " after the queued
            // conditions, or opens the clause with " where " when there are none; blank or
            // all-space text adds nothing.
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
            // The finished text goes to Run on the caller's connection, which this method neither
            // opens nor disposes.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Instead of one statement, this form passes Run the view name, a bare condition body, a
        /// column list and the sort as separate pieces, together with page size and index. The
        /// total row count comes back through the ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort: none leaves it as is, desc adds " desc" and any
            // other value adds " asc". Example: v_sort "CustNo" with desc becomes "CustNo desc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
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
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // Only the column list is built here, with no select or from keyword, because Run
            // takes the view name separately.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // "*" stands for all columns when no display column was queued.
                showSql.Append("*");
            }
            // Unlike the full-statement overload, no " where " keyword is written, so Run gets
            // only the condition text.
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Same trim as in the other overload: "ID <op> 5 and " becomes "ID <op> 5 ".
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
                    // With no queued conditions, OtherWhere becomes the whole condition text,
                    // again with no where keyword.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref, so the caller receives whatever value Run leaves
            // in it; if Run does not change it, it stays 0.
            return CSqlServerDataQueryAcess.Instance().Run("vs_CustInfo", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Each static property returns a new CTableColumn, built on every get, with the same four
        /// arguments the constructor registers for that name. These values are meant to be passed
        /// to the Add overloads.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CopyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CopyID", "", "Int", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 4);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Shortname
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Shortname", "", "VarChar", 5);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Address
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ZipCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TelNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 9);
            }
        }

        public static EvlaRa.DataLib.CTableColumn FaxNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FaxNo", "", "VarChar", 10);
            }
        }

        /// <summary>
        /// Carries the DictCountry second argument, matching the constructor entry for Country.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Country
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Province
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Province", "", "VarChar", 13);
            }
        }

        public static EvlaRa.DataLib.CTableColumn City
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 14);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Continent
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Continent", "DictDistrict", "VarChar", 14);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpenBank
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpenBank", "DictBankName", "VarChar", 0x10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn AccountNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("AccountNo", "", "VarChar", 0x11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustFromSrc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 0x12);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BussType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BussType", "DictBussType", "VarChar", 0x13);
            }
        }

        public static EvlaRa.DataLib.CTableColumn MainProduct
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MainProduct", "DictMainProduct", "VarChar", 20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TypeKind
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TypeKind", "DictCustKind", "Char", 0x15);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustGrade
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGrade", "DictCustGrade", "VarChar", 0x16);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreateDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 0x17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 0x17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Lastmodidate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Lastmodidate", "", "DateTime", 0x18);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Summary
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 0x19);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 0x1a);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustColor", "", "Int", 0x1b);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GroupType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 0x1c);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OperPurview
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OperPurview", "", "Char", 0x1d);
            }
        }

        public static EvlaRa.DataLib.CTableColumn IsShare
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsShare", "", "Char", 30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn QStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("QStatus", "DictStatus", "Char", 0x1f);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstRecMailDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstRecMailDate", "", "DateTime", 0x20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 0x21);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstSendMailDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendMailDate", "", "DateTime", 0x22);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstRecFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstRecFaxDate", "", "DateTime", 0x23);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 0x24);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstSendFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendFaxDate", "", "DateTime", 0x25);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstQuotedDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstQuotedDate", "", "DateTime", 0x26);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstContractDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstContractDate", "", "DateTime", 0x27);
            }
        }

        /// <summary>
        /// The decimal 40 written here equals the 0x28 used for this column in the constructor, so
        /// the two definitions agree.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstcontactDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstcontactDate", "", "DateTime", 40);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LstDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstDate", "", "DateTime", 0x29);
            }
        }

        public static EvlaRa.DataLib.CTableColumn InpubDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InpubDate", "", "DateTime", 0x2a);
            }
        }

        /// <summary>
        /// This is the last property. Its name keeps the lower-case first letter so that it matches
        /// the constructor key.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn outPubDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("outPubDate", "", "DateTime", 0x2b);
            }
        }
    }
}
