/*
 * Describes the SQL Server view vs_SizeGroup_Detail_BillDeclare_From_Settle as 36 typed columns
 * and builds SELECT queries against it from column choices and filter conditions that callers add.
 * A caller gets an object from Instance() and records show and where entries through the Add
 * overloads into _propertycollection. It then calls a Query overload, which reads its show and
 * where entries through ParaDescription plus the free-text OtherWhere. The non-paged Query writes
 * a complete statement itself. The paged Query builds only the field list and the condition text
 * and passes them, with the view name, to the data-access Run method, which also returns a total
 * row count. The overloads without a connection create one from the current environment's
 * connection string and delegate to the overloads that take one.
 */
namespace PelteVio.Common
{
    using EvlaRa;
    using EvlaRa.DataLib;
    using WebAppPlat = EvlaRa.WebAppPlat;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Web;
    using DataComponent.SqlServer;

    /// <summary>
    /// Query parameter class for a single view. It fills the inherited fields _list, _column_list,
    /// _arraylist and _viewname in its constructor and implements the abstract Add and Query
    /// members of CQueryParaBase.
    /// </summary>
    public class CQueryPara_270284 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, from the column
        /// name, an empty second argument, the SQL type name and an ordinal. The ordinal follows
        /// the order in which the constructor registers the column, running from 1 for ID to 36 for
        /// SortID.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn SchemeGUID
        {
            get
            {
                return new CTableColumn("SchemeGUID", "", "Char", 2);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 4);
            }
        }

        public static CTableColumn ProductRecGUID
        {
            get
            {
                return new CTableColumn("ProductRecGUID", "", "Char", 5);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 6);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 7);
            }
        }

        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "", "VarChar", 8);
            }
        }

        public static CTableColumn SizeCodeName
        {
            get
            {
                return new CTableColumn("SizeCodeName", "", "VarChar", 9);
            }
        }

        public static CTableColumn SourceModuleID
        {
            get
            {
                return new CTableColumn("SourceModuleID", "", "Int", 10);
            }
        }

        public static CTableColumn SourceSizeCodeID
        {
            get
            {
                return new CTableColumn("SourceSizeCodeID", "", "Int", 11);
            }
        }

        public static CTableColumn Field01
        {
            get
            {
                return new CTableColumn("Field01", "", "Decimal", 12);
            }
        }

        public static CTableColumn Field02
        {
            get
            {
                return new CTableColumn("Field02", "", "Decimal", 13);
            }
        }

        public static CTableColumn Field03
        {
            get
            {
                return new CTableColumn("Field03", "", "Decimal", 14);
            }
        }

        public static CTableColumn Field04
        {
            get
            {
                return new CTableColumn("Field04", "", "Decimal", 15);
            }
        }

        public static CTableColumn Field05
        {
            get
            {
                // The ordinal is written in hex from here on in places (0x10 is 16), but it still
                // continues the same 1-to-36 sequence as the decimal values around it.
                return new CTableColumn("Field05", "", "Decimal", 0x10);
            }
        }

        public static CTableColumn Field06
        {
            get
            {
                return new CTableColumn("Field06", "", "Decimal", 0x11);
            }
        }

        public static CTableColumn Field07
        {
            get
            {
                return new CTableColumn("Field07", "", "Decimal", 0x12);
            }
        }

        public static CTableColumn Field08
        {
            get
            {
                return new CTableColumn("Field08", "", "Decimal", 0x13);
            }
        }

        public static CTableColumn Field09
        {
            get
            {
                return new CTableColumn("Field09", "", "Decimal", 20);
            }
        }

        public static CTableColumn Field10
        {
            get
            {
                return new CTableColumn("Field10", "", "Decimal", 0x15);
            }
        }

        public static CTableColumn Field11
        {
            get
            {
                return new CTableColumn("Field11", "", "Decimal", 0x16);
            }
        }

        public static CTableColumn Field12
        {
            get
            {
                return new CTableColumn("Field12", "", "Decimal", 0x17);
            }
        }

        public static CTableColumn Field13
        {
            get
            {
                return new CTableColumn("Field13", "", "Decimal", 0x18);
            }
        }

        public static CTableColumn Field14
        {
            get
            {
                return new CTableColumn("Field14", "", "Decimal", 25);
            }
        }

        public static CTableColumn Field15
        {
            get
            {
                return new CTableColumn("Field15", "", "Decimal", 0x1a);
            }
        }

        public static CTableColumn Field16
        {
            get
            {
                return new CTableColumn("Field16", "", "Decimal", 0x1b);
            }
        }

        public static CTableColumn Field17
        {
            get
            {
                return new CTableColumn("Field17", "", "Decimal", 0x1c);
            }
        }

        public static CTableColumn Field18
        {
            get
            {
                return new CTableColumn("Field18", "", "Decimal", 0x1d);
            }
        }

        public static CTableColumn Field19
        {
            get
            {
                return new CTableColumn("Field19", "", "Decimal", 30);
            }
        }

        public static CTableColumn Field20
        {
            get
            {
                return new CTableColumn("Field20", "", "Decimal", 0x1f);
            }
        }

        /// <summary>
        /// InnerNum is Decimal while InnerBoxNum below is Int, so values compared against
        /// InnerBoxNum should be whole numbers.
        /// </summary>
        public static CTableColumn InnerNum
        {
            get
            {
                return new CTableColumn("InnerNum", "", "Decimal", 0x20);
            }
        }

        public static CTableColumn InnerBoxNum
        {
            get
            {
                return new CTableColumn("InnerBoxNum", "", "Int", 0x21);
            }
        }

        public static CTableColumn TotalNum
        {
            get
            {
                return new CTableColumn("TotalNum", "", "Decimal", 0x22);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x23);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x24);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to obtain an object. Every
        /// column is registered three times with the same key: in _arraylist to keep the order, in
        /// _column_list for its display caption, and in _list for its CTableColumn. Hashtable.Add
        /// throws on a duplicate key, so registering a column name twice fails at construction.
        /// </summary>
        private CQueryPara_270284()
        {
            // The Add overloads below append to this collection. The Query overloads do not read
            // it directly; they go through ParaDescription.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // This view name is repeated as a literal in both Query builders, so renaming the view
            // means changing all three places.
            this._viewname = "vs_SizeGroup_Detail_BillDeclare_From_Settle";
            this._arraylist.Add("ID");
            // The second value is the caption paired with the column name for display; the SQL
            // text never uses it.
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("SchemeGUID");
            this._column_list.Add("SchemeGUID", "方案GUID");
            this._list.Add("SchemeGUID", new CTableColumn("SchemeGUID", "", "Char", 2));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "主表ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            this._arraylist.Add("ProductRecGUID");
            this._column_list.Add("ProductRecGUID", "产品明细RecGUID");
            this._list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID", "", "Char", 5));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 6));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            this._list.Add("Color", new CTableColumn("Color", "", "VarChar", 8));
            this._arraylist.Add("SizeCodeName");
            this._column_list.Add("SizeCodeName", "产品");
            this._list.Add("SizeCodeName", new CTableColumn("SizeCodeName", "", "VarChar", 9));
            this._arraylist.Add("SourceModuleID");
            this._column_list.Add("SourceModuleID", "来源模块ID");
            this._list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 10));
            this._arraylist.Add("SourceSizeCodeID");
            this._column_list.Add("SourceSizeCodeID", "来源明细ID");
            this._list.Add("SourceSizeCodeID", new CTableColumn("SourceSizeCodeID", "", "Int", 11));
            this._arraylist.Add("Field01");
            this._column_list.Add("Field01", "值1");
            this._list.Add("Field01", new CTableColumn("Field01", "", "Decimal", 12));
            this._arraylist.Add("Field02");
            this._column_list.Add("Field02", "值2");
            this._list.Add("Field02", new CTableColumn("Field02", "", "Decimal", 13));
            this._arraylist.Add("Field03");
            this._column_list.Add("Field03", "值3");
            this._list.Add("Field03", new CTableColumn("Field03", "", "Decimal", 14));
            this._arraylist.Add("Field04");
            this._column_list.Add("Field04", "值4");
            this._list.Add("Field04", new CTableColumn("Field04", "", "Decimal", 15));
            this._arraylist.Add("Field05");
            this._column_list.Add("Field05", "值5");
            this._list.Add("Field05", new CTableColumn("Field05", "", "Decimal", 0x10));
            this._arraylist.Add("Field06");
            this._column_list.Add("Field06", "值6");
            this._list.Add("Field06", new CTableColumn("Field06", "", "Decimal", 0x11));
            this._arraylist.Add("Field07");
            this._column_list.Add("Field07", "值7");
            this._list.Add("Field07", new CTableColumn("Field07", "", "Decimal", 0x12));
            this._arraylist.Add("Field08");
            this._column_list.Add("Field08", "值8");
            this._list.Add("Field08", new CTableColumn("Field08", "", "Decimal", 0x13));
            this._arraylist.Add("Field09");
            this._column_list.Add("Field09", "值9");
            this._list.Add("Field09", new CTableColumn("Field09", "", "Decimal", 20));
            this._arraylist.Add("Field10");
            this._column_list.Add("Field10", "值10");
            this._list.Add("Field10", new CTableColumn("Field10", "", "Decimal", 0x15));
            this._arraylist.Add("Field11");
            this._column_list.Add("Field11", "值11");
            this._list.Add("Field11", new CTableColumn("Field11", "", "Decimal", 0x16));
            this._arraylist.Add("Field12");
            this._column_list.Add("Field12", "值12");
            this._list.Add("Field12", new CTableColumn("Field12", "", "Decimal", 0x17));
            this._arraylist.Add("Field13");
            this._column_list.Add("Field13", "值13");
            this._list.Add("Field13", new CTableColumn("Field13", "", "Decimal", 0x18));
            this._arraylist.Add("Field14");
            this._column_list.Add("Field14", "值14");
            this._list.Add("Field14", new CTableColumn("Field14", "", "Decimal", 25));
            this._arraylist.Add("Field15");
            this._column_list.Add("Field15", "值15");
            this._list.Add("Field15", new CTableColumn("Field15", "", "Decimal", 0x1a));
            this._arraylist.Add("Field16");
            this._column_list.Add("Field16", "值16");
            this._list.Add("Field16", new CTableColumn("Field16", "", "Decimal", 0x1b));
            this._arraylist.Add("Field17");
            this._column_list.Add("Field17", "值17");
            this._list.Add("Field17", new CTableColumn("Field17", "", "Decimal", 0x1c));
            this._arraylist.Add("Field18");
            this._column_list.Add("Field18", "值18");
            this._list.Add("Field18", new CTableColumn("Field18", "", "Decimal", 0x1d));
            this._arraylist.Add("Field19");
            this._column_list.Add("Field19", "值19");
            this._list.Add("Field19", new CTableColumn("Field19", "", "Decimal", 30));
            this._arraylist.Add("Field20");
            this._column_list.Add("Field20", "值20");
            this._list.Add("Field20", new CTableColumn("Field20", "", "Decimal", 0x1f));
            this._arraylist.Add("InnerNum");
            this._column_list.Add("InnerNum", "小计数");
            this._list.Add("InnerNum", new CTableColumn("InnerNum", "", "Decimal", 0x20));
            this._arraylist.Add("InnerBoxNum");
            this._column_list.Add("InnerBoxNum", "内盒数量");
            this._list.Add("InnerBoxNum", new CTableColumn("InnerBoxNum", "", "Int", 0x21));
            this._arraylist.Add("TotalNum");
            this._column_list.Add("TotalNum", "合计数");
            this._list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 0x22));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x23));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序号");
            // SortID is the last column registered, giving 36 entries in each of the three
            // collections.
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x24));
        }

        /// <summary>
        /// Records a filter condition as a CQueryWherePara. The value is stored as a string and
        /// later spliced into the SQL text unchanged, so a string value must already carry its own
        /// quotes, for example "'Red'" for Color.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as a raw int. The enum cast
        /// does no range check, so the number must correspond to an OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with an alias. The non-paged and paged builders both emit it as
        /// "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias. The alias used in the SQL then comes
        /// from whatever ShowColumName CQueryShowPara.Instance assigns.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Factory for a fresh object with the 36 columns registered and no conditions of its own.
        /// </summary>
        public static CQueryPara_270284 Instance()
        {
            return new CQueryPara_270284();
        }

        /// <summary>
        /// Convenience overload. It owns the connection, and the using block disposes it once the
        /// inner query returns, so the returned DataTable must not depend on the connection staying
        /// open.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds "select &lt;fields&gt; from &lt;view&gt; with (nolock) where &lt;conditions&gt;
        /// &lt;v_sort&gt;" and runs it on the given connection. No ORDER BY keyword is added here,
        /// so v_sort must be the full clause, such as "order by SortID", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            // With no show entries the query falls back to "select *", returning every view column
            // under its own name.
            if (ParaDescription.ShowKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < ParaDescription.ShowKeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(ParaDescription.ShowKeys[i]);
                    // Each field is emitted with a trailing comma. Example: ID with alias A and
                    // Color with alias B give "ID as A,Color as B," before the trim.
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the final comma, turning the example into "ID as A,Color as B". This runs
                // only when at least one field was appended, so it never trims an empty builder.
                showSql.Remove(showSql.Length - 1, 1);
                // With (nolock) reads the view without taking shared locks, so rows from
                // uncommitted transactions may appear in the result.
                showSql.Append(" from vs_SizeGroup_Detail_BillDeclare_From_Settle with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vs_SizeGroup_Detail_BillDeclare_From_Settle with (nolock) ");
            }
            // Conditions are always joined with AND; no OR grouping can be expressed through the
            // where entries.
            if (ParaDescription.WhereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < ParaDescription.WhereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(ParaDescription.WhereKeys[j]);
                    StringBuilder builder3 = whereSql;
                    // Operator text comes from ConvertClass.ConvertOperationMark, and the value is
                    // inserted verbatim. Example: BillID, an equality mark and "12" give "BillID
                    // <op> 12 and ".
                    string[] strArray = new string[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " };
                    builder3.Append(string.Concat(strArray));
                }
                // Removing four characters strips "and " but keeps the space before it. "BillID =
                // 12 and " becomes "BillID = 12 ", so the SQL stays valid.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is raw SQL condition text that is combined with the where entries. If
            // there are no where entries, it is the only condition and must supply its own WHERE
            // here.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No where entries were added, so OtherWhere needs the WHERE keyword. Example:
                    // OtherWhere "Status='1'" gives " where Status='1'".
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // The final text is the select part, then the where part, a space and v_sort. An empty
            // v_sort leaves only a trailing space.
            DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
            return table;
        }

        /// <summary>
        /// Paged convenience overload. o_allrecord_cnt is preset to 0 and then overwritten by the
        /// inner call; the connection is disposed when the inner query returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable table;
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        /// <summary>
        /// Paged query. Unlike the non-paged builder, it produces only a bare field list and bare
        /// condition text without SELECT, FROM or WHERE, and passes them separately to Run. Run
        /// does the paging for v_pagesize and v_pageindex and reports the total row count through
        /// o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is folded into the sort text: v_sort "SortID" with desc becomes
            // "SortID desc", and with OrderDirection.none the text is passed on unchanged. Because
            // v_sort goes to Run as its own argument, it is a sort expression here, not an ORDER
            // BY clause.
            if (v_orderdirection != OrderDirection.none)
            {
                //将排序条件合并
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

            // Same alias pattern as the non-paged builder, giving "ID as A,Color as B" after the
            // trailing comma is removed, but without the SELECT keyword or the FROM part.
            if (ParaDescription.ShowKeys.Length > 0)
            {
                for (int i = 0; i < ParaDescription.ShowKeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(ParaDescription.ShowKeys[i]);
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // "*" stands in for the field list when no show entries exist, so Run always
                // receives a non-empty field string.
                showSql.Append("*");
            }
            // Conditions are built the same way as in the non-paged query, but without a leading "
            // where ", so whereSql holds only "col op value" terms joined by AND.
            if (ParaDescription.WhereKeys.Length > 0)
            {
                for (int j = 0; j < ParaDescription.WhereKeys.Length; j++)
                {
                    CQueryWherePara para2 = ParaDescription.GetWherePara(ParaDescription.WhereKeys[j]);
                    StringBuilder builder3 = whereSql;
                    string[] strArray = new string[] { para2.ColumName.Name, " ", ConvertClass.ConvertOperationMark(para2.Operation), " ", para2.ColumValue, " and " };
                    builder3.Append(string.Concat(strArray));
                }
                // The same four-character trim, leaving "ID = 5 " rather than "ID = 5 and ".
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
                    // OtherWhere is appended with no WHERE keyword and no leading space, because
                    // the condition text passed to Run stays bare. If no where entries exist,
                    // OtherWhere alone becomes the whole condition.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, the bare conditions, the field list, the sort text, the
            // page size and index, and the connection. o_allrecord_cnt goes in by ref so Run can
            // write the total row count that matches the conditions.
            DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Detail_BillDeclare_From_Settle", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }
    }
}
