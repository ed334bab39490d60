/*
 * Describes the customer tree view VS_CustInfo_Tree as a set of typed columns and turns column
 * picks and filters into SQL text run against that view. Each static property gives a caller a
 * fresh column descriptor. The constructor records, for every column, its order, a display caption
 * and the same descriptor. The Add overloads store show or where parameters, and the Query
 * overloads then read them back through ParaDescription to build the select list, the conditions
 * and the sort. The two overloads without a connection open one from CEnvironment and hand it to
 * the overload that takes one, which does all the building.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelteVio.Customer
{
    /// <summary>
    /// The column set is fixed at 36 entries, with ordinals running from 1 to 36 in declaration
    /// order, and the same order is used in the constructor.
    /// </summary>
    public class CQueryPara_10137 : CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn from name, a second text argument, SQL type name and
        /// ordinal, so two reads never return the same object. The same four values are repeated in
        /// the constructor, and a change here must be made there too or the two descriptions drift
        /// apart.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                CTableColumn column = new CTableColumn("ID", "", "Int", 1);
                return column;
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                CTableColumn column = new CTableColumn("ParentID", "", "Int", 2);
                return column;
            }
        }

        public static CTableColumn CustNo
        {
            get
            {
                CTableColumn column = new CTableColumn("CustNo", "", "VarChar", 3);
                return column;
            }
        }

        public static CTableColumn Shortname
        {
            get
            {
                CTableColumn column = new CTableColumn("Shortname", "", "VarChar", 4);
                return column;
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                CTableColumn column = new CTableColumn("CustName", "", "VarChar", 5);
                return column;
            }
        }

        public static CTableColumn Address
        {
            get
            {
                CTableColumn column = new CTableColumn("Address", "", "VarChar", 6);
                return column;
            }
        }

        public static CTableColumn ZipCode
        {
            get
            {
                CTableColumn column = new CTableColumn("ZipCode", "", "VarChar", 7);
                return column;
            }
        }

        public static CTableColumn TelNo
        {
            get
            {
                CTableColumn column = new CTableColumn("TelNo", "", "VarChar", 8);
                return column;
            }
        }

        public static CTableColumn FaxNo
        {
            get
            {
                CTableColumn column = new CTableColumn("FaxNo", "", "VarChar", 9);
                return column;
            }
        }

        public static CTableColumn Country
        {
            get
            {
                // Seven columns carry a non-empty second argument: Country, CustFromSrc, BussType,
                // TypeKind, CustGrade, OpCode and GroupType. All other columns pass an empty
                // string there.
                CTableColumn column = new CTableColumn("Country", "DictCountry", "VarChar", 10);
                return column;
            }
        }

        public static CTableColumn CCountry
        {
            get
            {
                CTableColumn column = new CTableColumn("CCountry", "", "VarChar", 11);
                return column;
            }
        }

        public static CTableColumn Province
        {
            get
            {
                CTableColumn column = new CTableColumn("Province", "", "VarChar", 12);
                return column;
            }
        }

        public static CTableColumn City
        {
            get
            {
                CTableColumn column = new CTableColumn("City", "", "VarChar", 13);
                return column;
            }
        }

        public static CTableColumn Continent
        {
            get
            {
                CTableColumn column = new CTableColumn("Continent", "", "VarChar", 14);
                return column;
            }
        }

        public static CTableColumn CustFromSrc
        {
            get
            {
                CTableColumn column = new CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 15);
                return column;
            }
        }

        public static CTableColumn BussType
        {
            get
            {
                // From here the ordinals are written in hex, with 0x10 = 16 and so on up to 0x24 =
                // 36. OpCode (20) and LstSendMailDate (30) are written in decimal but stay in the
                // same sequence.
                CTableColumn column = new CTableColumn("BussType", "DictBussType", "VarChar", 0x10);
                return column;
            }
        }

        public static CTableColumn MainProduct
        {
            get
            {
                CTableColumn column = new CTableColumn("MainProduct", "", "VarChar", 0x11);
                return column;
            }
        }

        public static CTableColumn TypeKind
        {
            get
            {
                CTableColumn column = new CTableColumn("TypeKind", "DictCustKind", "Char", 0x12);
                return column;
            }
        }

        public static CTableColumn CustGrade
        {
            get
            {
                CTableColumn column = new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 0x13);
                return column;
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                CTableColumn column = new CTableColumn("OpCode", "DictUser", "VarChar", 20);
                return column;
            }
        }

        public static CTableColumn CreateDate
        {
            get
            {
                CTableColumn column = new CTableColumn("CreateDate", "", "DateTime", 0x15);
                return column;
            }
        }

        public static CTableColumn CustColor
        {
            get
            {
                CTableColumn column = new CTableColumn("CustColor", "", "Int", 0x16);
                return column;
            }
        }

        public static CTableColumn GroupType
        {
            get
            {
                CTableColumn column = new CTableColumn("GroupType", "DictCustType", "Int", 0x17);
                return column;
            }
        }

        public static CTableColumn IsShare
        {
            get
            {
                CTableColumn column = new CTableColumn("IsShare", "", "Char", 0x18);
                return column;
            }
        }

        public static CTableColumn CountryAndPro
        {
            get
            {
                CTableColumn column = new CTableColumn("CountryAndPro", "", "VarChar", 0x19);
                return column;
            }
        }

        public static CTableColumn CCountryAndPro
        {
            get
            {
                CTableColumn column = new CTableColumn("CCountryAndPro", "", "VarChar", 0x1a);
                return column;
            }
        }

        public static CTableColumn HasChild
        {
            get
            {
                CTableColumn column = new CTableColumn("HasChild", "", "Char", 0x1b);
                return column;
            }
        }

        public static CTableColumn Status
        {
            get
            {
                CTableColumn column = new CTableColumn("Status", "", "Char", 0x1c);
                return column;
            }
        }

        public static CTableColumn LstRecMailDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstRecMailDate", "", "DateTime", 0x1d);
                return column;
            }
        }

        public static CTableColumn LstSendMailDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstSendMailDate", "", "DateTime", 30);
                return column;
            }
        }

        public static CTableColumn LstRecFaxDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstRecFaxDate", "", "DateTime", 0x1f);
                return column;
            }
        }

        public static CTableColumn LstSendFaxDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstSendFaxDate", "", "DateTime", 0x20);
                return column;
            }
        }

        public static CTableColumn LstQuotedDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstQuotedDate", "", "DateTime", 0x21);
                return column;
            }
        }

        public static CTableColumn LstContractDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstContractDate", "", "DateTime", 0x22);
                return column;
            }
        }

        public static CTableColumn LstcontactDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstcontactDate", "", "DateTime", 0x23);
                return column;
            }
        }

        public static CTableColumn LstDate
        {
            get
            {
                CTableColumn column = new CTableColumn("LstDate", "", "DateTime", 0x24);
                return column;
            }
        }

        /// <summary>
        /// The constructor is private, so instances come only from Instance(). For each column it
        /// adds the key to _arraylist to keep its order, maps the key to a caption in _column_list,
        /// and maps it to a descriptor in _list. Hashtable.Add throws on a duplicate key, so each
        /// column key must appear once.
        /// </summary>
        private CQueryPara_10137()
        {
            // The parameter store is taken from CQueryParaCollection.Instance(), and the Add
            // overloads below put every show and where parameter into it.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name set here matches the view name written literally into both query
            // builders below, so renaming the view means changing all three places.
            this._viewname = "VS_CustInfo_Tree";
            // Each triple of calls follows the same pattern: the order entry, then the caption,
            // then the descriptor, all under the same key.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("ParentID");
            // Most captions are Chinese display labels. A few (ID, Parentid, Status) stay in
            // English, and the ParentID caption differs in case from its key.
            this._column_list.Add("ParentID", "Parentid");
            this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户代码");
            this._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 3));
            this._arraylist.Add("Shortname");
            this._column_list.Add("Shortname", "客户简称");
            this._list.Add("Shortname", new CTableColumn("Shortname", "", "VarChar", 4));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
            this._arraylist.Add("Address");
            this._column_list.Add("Address", "客户地址");
            this._list.Add("Address", new CTableColumn("Address", "", "VarChar", 6));
            this._arraylist.Add("ZipCode");
            this._column_list.Add("ZipCode", "邮编");
            this._list.Add("ZipCode", new CTableColumn("ZipCode", "", "VarChar", 7));
            this._arraylist.Add("TelNo");
            this._column_list.Add("TelNo", "电话");
            this._list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 8));
            this._arraylist.Add("FaxNo");
            this._column_list.Add("FaxNo", "传真");
            this._list.Add("FaxNo", new CTableColumn("FaxNo", "", "VarChar", 9));
            this._arraylist.Add("Country");
            this._column_list.Add("Country", "国家/地区");
            this._list.Add("Country", new CTableColumn("Country", "DictCountry", "VarChar", 10));
            this._arraylist.Add("CCountry");
            this._column_list.Add("CCountry", "中文国家/地区");
            this._list.Add("CCountry", new CTableColumn("CCountry", "", "VarChar", 11));
            this._arraylist.Add("Province");
            this._column_list.Add("Province", "港口/省份");
            this._list.Add("Province", new CTableColumn("Province", "", "VarChar", 12));
            this._arraylist.Add("City");
            this._column_list.Add("City", "城市");
            this._list.Add("City", new CTableColumn("City", "", "VarChar", 13));
            this._arraylist.Add("Continent");
            this._column_list.Add("Continent", "所属地区");
            this._list.Add("Continent", new CTableColumn("Continent", "", "VarChar", 14));
            this._arraylist.Add("CustFromSrc");
            this._column_list.Add("CustFromSrc", "客户来源");
            this._list.Add("CustFromSrc", new CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 15));
            this._arraylist.Add("BussType");
            this._column_list.Add("BussType", "业务类型");
            this._list.Add("BussType", new CTableColumn("BussType", "DictBussType", "VarChar", 0x10));
            this._arraylist.Add("MainProduct");
            this._column_list.Add("MainProduct", "主营产品");
            this._list.Add("MainProduct", new CTableColumn("MainProduct", "", "VarChar", 0x11));
            this._arraylist.Add("TypeKind");
            this._column_list.Add("TypeKind", "客户种类");
            this._list.Add("TypeKind", new CTableColumn("TypeKind", "DictCustKind", "Char", 0x12));
            this._arraylist.Add("CustGrade");
            this._column_list.Add("CustGrade", "等级");
            this._list.Add("CustGrade", new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 0x13));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "业务员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 20));
            this._arraylist.Add("CreateDate");
            this._column_list.Add("CreateDate", "记录创建日期");
            this._list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 0x15));
            this._arraylist.Add("CustColor");
            this._column_list.Add("CustColor", "颜色");
            this._list.Add("CustColor", new CTableColumn("CustColor", "", "Int", 0x16));
            this._arraylist.Add("GroupType");
            this._column_list.Add("GroupType", "客户类型");
            this._list.Add("GroupType", new CTableColumn("GroupType", "DictCustType", "Int", 0x17));
            this._arraylist.Add("IsShare");
            this._column_list.Add("IsShare", "是否共享");
            this._list.Add("IsShare", new CTableColumn("IsShare", "", "Char", 0x18));
            this._arraylist.Add("CountryAndPro");
            this._column_list.Add("CountryAndPro", "国家省份");
            this._list.Add("CountryAndPro", new CTableColumn("CountryAndPro", "", "VarChar", 0x19));
            this._arraylist.Add("CCountryAndPro");
            this._column_list.Add("CCountryAndPro", "中文国家省份");
            this._list.Add("CCountryAndPro", new CTableColumn("CCountryAndPro", "", "VarChar", 0x1a));
            this._arraylist.Add("HasChild");
            this._column_list.Add("HasChild", "有子客户");
            this._list.Add("HasChild", new CTableColumn("HasChild", "", "Char", 0x1b));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "Status");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x1c));
            this._arraylist.Add("LstRecMailDate");
            this._column_list.Add("LstRecMailDate", "最后接收邮件日期");
            this._list.Add("LstRecMailDate", new CTableColumn("LstRecMailDate", "", "DateTime", 0x1d));
            this._arraylist.Add("LstSendMailDate");
            this._column_list.Add("LstSendMailDate", "最后发送邮件日期");
            this._list.Add("LstSendMailDate", new CTableColumn("LstSendMailDate", "", "DateTime", 30));
            this._arraylist.Add("LstRecFaxDate");
            this._column_list.Add("LstRecFaxDate", "最后接收传真日期");
            this._list.Add("LstRecFaxDate", new CTableColumn("LstRecFaxDate", "", "DateTime", 0x1f));
            this._arraylist.Add("LstSendFaxDate");
            this._column_list.Add("LstSendFaxDate", "最后发送传真日期");
            this._list.Add("LstSendFaxDate", new CTableColumn("LstSendFaxDate", "", "DateTime", 0x20));
            this._arraylist.Add("LstQuotedDate");
            this._column_list.Add("LstQuotedDate", "最后报价日期");
            this._list.Add("LstQuotedDate", new CTableColumn("LstQuotedDate", "", "DateTime", 0x21));
            this._arraylist.Add("LstContractDate");
            this._column_list.Add("LstContractDate", "最后签约日期");
            this._list.Add("LstContractDate", new CTableColumn("LstContractDate", "", "DateTime", 0x22));
            this._arraylist.Add("LstcontactDate");
            this._column_list.Add("LstcontactDate", "最后登记客户联系日期");
            this._list.Add("LstcontactDate", new CTableColumn("LstcontactDate", "", "DateTime", 0x23));
            this._arraylist.Add("LstDate");
            this._column_list.Add("LstDate", "最后联系日期");
            this._list.Add("LstDate", new CTableColumn("LstDate", "", "DateTime", 0x24));
        }

        /// <summary>
        /// Every call builds a new object with its own freshly filled hashtables and list, so
        /// parameters added to one instance do not show up in another through those fields.
        /// </summary>
        public static CQueryPara_10137 Instance()
        {
            return new CQueryPara_10137();
        }

        /// <summary>
        /// This adds a filter condition made of the column, its value and a comparison operator.
        /// Query reads it back as one "column op value" term.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark. A C# enum cast does not check that the
        /// number is a defined member, so an out-of-range int passes through unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// This adds a column to the select list under a caller-chosen alias. Query then emits
        /// "Name as alias" for it.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// This adds a column to the select list without an explicit alias. What ShowColumName
        /// holds in that case is decided by CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection comes from the current environment's connection string and is disposed
        /// when the using block ends, which is after the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// The statement is built in three parts: the select list with its from clause, then the
        /// where clause, then v_sort appended after a single space. v_sort is added unchanged, so
        /// it must be a complete clause such as "order by CustNo", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            int num;
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            // Both key arrays are read once up front. Their lengths decide whether an explicit
            // select list and a where clause are emitted.
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (num = 0; num < showKeys.Length; num++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[num]);
                    // For example, the show keys CustNo and CustName with aliases A and B give
                    // "select CustNo as A,CustName as B," before the trim that follows.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // This drops the single trailing comma left by the loop, so the list ends at the
                // last alias.
                showSql.Remove(showSql.Length - 1, 1);
                // The view is read with the nolock table hint, so rows still being changed by
                // other transactions can be returned.
                showSql.Append(" from VS_CustInfo_Tree with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                showSql.Append("select * from VS_CustInfo_Tree with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (num = 0; num < whereKeys.Length; num++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[num]);
                    // Each term is the column name, the operator text from ConvertOperationMark
                    // and the stored value, joined by spaces. The value is appended unchanged, so
                    // string and date values must carry their own quotes.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // The loop leaves a trailing " and " of five characters. Removing four characters
                // cuts "and " and keeps the leading space. For example, " where CustNo = 'A' and "
                // becomes " where CustNo = 'A' ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL text joined to the conditions. It is added with "and" when a
            // where clause was built, and it opens a new " where " clause when none was.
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
            // The final text is the select part, then the where part, then a space and v_sort.
            // With no filters it reads "select * from VS_CustInfo_Tree with (nolock)  " followed
            // by the sort.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// The paging overload opens a connection from the current environment and passes every
        /// argument to the overload that takes a connection. The total count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the unpaged Query, this one builds only fragments: a bare column list and a bare
        /// condition list, with no "select", "from" or "where" keywords. It passes them with the
        /// view name, sort, page size and page index to the paging Run overload, which returns the
        /// page and fills o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is a column expression rather than a whole clause. With
            // OrderDirection.none it passes unchanged. Otherwise a direction is added; for example
            // "CustNo" with desc becomes "CustNo desc".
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
            int index = 0;
            // The select list is built the same way as in the unpaged Query, with a while loop in
            // place of the for loop.
            if (showKeys.Length > 0)
            {
                while (index < showKeys.Length)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                    index++;
                }
                // This removes the trailing comma, so "CustNo as A,CustName as B," becomes "CustNo
                // as A,CustName as B".
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // Without show parameters the column fragment is just "*", because Run adds the
                // rest of the select statement.
                showSql.Append("*");
            }
            // The index is reset to 0 here, so reusing it after the show loop does not skip any
            // where keys.
            if (whereKeys.Length > 0)
            {
                for (index = 0; index < whereKeys.Length; index++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // As in the unpaged Query, removing four characters strips "and " and leaves one
                // trailing space after the last term.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when conditions exist, and otherwise it becomes the
            // whole condition fragment on its own.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No "where" keyword is added here, unlike the unpaged builder, because the
                    // condition text is passed to Run as a separate argument.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // The count is passed by ref, so the value Run writes replaces the 0 set at the top of
            // this method.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("VS_CustInfo_Tree", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
