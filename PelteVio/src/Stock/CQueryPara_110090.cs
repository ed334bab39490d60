/*
 * Maps the 32 columns of the vo_Stock_hzMaterial view and builds SQL SELECT statements against it.
 * A caller gets an object through Instance(), picks columns through the static properties, and
 * registers them with the Add overloads. Add builds either a show entry (a column to select,
 * optionally under another output name) or a where entry (column, operator and value), and puts it
 * into _propertycollection. The Query overloads read the show and where keys from ParaDescription
 * plus the OtherWhere text, and assemble the SQL. The two-argument Query forms run the full text
 * directly, while the paged forms pass the pieces to a paging Run call that also reports the total
 * row count.
 */
using System;
using System.Data;

namespace PelteVio.Stock
{
    /// <summary>
    /// Query-parameter class for vo_Stock_hzMaterial, built on CQueryParaBase, which supplies the
    /// fields filled in the constructor and the ParaDescription and OtherWhere members read by
    /// Query.
    /// </summary>
    public class CQueryPara_110090 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each getter returns a new CTableColumn on every call, built from the column name, a
        /// second string (empty here), a SQL type name and the column's ordinal. The ordinals run 1
        /// to 32 in the same order as the constructor registers them.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SourceMainID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceMainID", "", "Int", 3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PartsType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PartsType", "", "Int", 4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PartsSpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PartsSpecID", "", "Int", 6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProductRatio
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductRatio", "", "Int", 7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PartsRatio
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PartsRatio", "", "Decimal", 8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CostPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CostPrice", "", "Decimal", 9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PartsUnit
        {
            get
            {
                // PartsUnit is the only column whose second constructor argument is not empty. The
                // constructor entry for this column uses the same value, and the two must stay
                // equal.
                return new EvlaRa.DataLib.CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn VersionNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VersionNo", "", "Int", 11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LastVersionNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LastVersionNo", "", "Int", 12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn RecGUID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGUID", "", "Char", 13);
            }
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 17);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 18);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 19);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 20);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 21);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterCondition
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterCondition", "", "VarChar", 22);
            }
        }
        public static EvlaRa.DataLib.CTableColumn StockID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StockID", "", "Int", 23);
            }
        }
        public static EvlaRa.DataLib.CTableColumn StockProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int", 24);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PartGUID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PartGUID", "", "Char", 25);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 26);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 27);
            }
        }
        /// <summary>
        /// The lowercase first letter is part of the column name as the view exposes it. It is used
        /// verbatim in the generated SQL, so keep the spelling.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn sumMaterialNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("sumMaterialNum", "", "Decimal", 28);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LeftNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 29);
            }
        }
        public static EvlaRa.DataLib.CTableColumn StockNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 30);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 31);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 32);
            }
        }
        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills
        /// three parallel lookups for every column, each keyed by the exact column name.
        /// </summary>
        private CQueryPara_110090()
        {
            // The collection that receives every show and where entry added through the Add
            // overloads.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, _column_list maps it to a display
            // label, and _arraylist keeps the names in order. A Hashtable does not preserve
            // insertion order, so _arraylist is the only one that does.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is kept here, but both Query paths also write "vo_Stock_hzMaterial"
            // into the SQL directly. Renaming the view means changing all three places.
            _viewname = "vo_Stock_hzMaterial";
            // Every column follows the same three steps: append the name to _arraylist, map it to
            // its label in _column_list, and map it to a CTableColumn in _list. The type and
            // ordinal must match the static property of the same name. Hashtable.Add throws
            // ArgumentException on a duplicate key, so registering a name twice makes construction
            // fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 2));
            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID", "主表ID");
            _list.Add("SourceMainID", new EvlaRa.DataLib.CTableColumn("SourceMainID", "", "Int", 3));
            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");
            _list.Add("PartsType", new EvlaRa.DataLib.CTableColumn("PartsType", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
            _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new EvlaRa.DataLib.CTableColumn("PartsSpecID", "", "Int", 6));
            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");
            _list.Add("ProductRatio", new EvlaRa.DataLib.CTableColumn("ProductRatio", "", "Int", 7));
            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "料件数量");
            _list.Add("PartsRatio", new EvlaRa.DataLib.CTableColumn("PartsRatio", "", "Decimal", 8));
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new EvlaRa.DataLib.CTableColumn("CostPrice", "", "Decimal", 9));
            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");
            // This entry mirrors the PartsUnit property, including its non-empty second argument.
            _list.Add("PartsUnit", new EvlaRa.DataLib.CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10));
            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
            _list.Add("VersionNo", new EvlaRa.DataLib.CTableColumn("VersionNo", "", "Int", 11));
            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");
            _list.Add("LastVersionNo", new EvlaRa.DataLib.CTableColumn("LastVersionNo", "", "Int", 12));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "GUID");
            _list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID", "", "Char", 13));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 14));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 15));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 16));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 17));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 18));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 19));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 20));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 21));
            _arraylist.Add("OuterCondition");
            _column_list.Add("OuterCondition", "外部条件");
            _list.Add("OuterCondition", new EvlaRa.DataLib.CTableColumn("OuterCondition", "", "VarChar", 22));
            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购ID");
            _list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID", "", "Int", 23));
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID", "采购产品ID");
            _list.Add("StockProductID", new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int", 24));
            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");
            _list.Add("PartGUID", new EvlaRa.DataLib.CTableColumn("PartGUID", "", "Char", 25));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 26));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 27));
            _arraylist.Add("sumMaterialNum");
            _column_list.Add("sumMaterialNum", "数量");
            _list.Add("sumMaterialNum", new EvlaRa.DataLib.CTableColumn("sumMaterialNum", "", "Decimal", 28));
            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum", "剩余数量");
            _list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 29));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            _list.Add("StockNo", new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 30));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "厂商ID");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 31));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "厂商名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 32));
        }
        /// <summary>
        /// Returns a new object on every call rather than a cached one. The base-class state of
        /// each object comes from its own constructor run.
        /// </summary>
        public static CQueryPara_110090 Instance()
        {
            return new CQueryPara_110090();
        }
        /// <summary>
        /// Registers a filter condition. Query later renders it as "name operator value". The value
        /// is a string that is placed into the SQL text exactly as given, so any quoting must
        /// already be part of it.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int and is cast to
        /// OperationMark. A C# enum cast does not check the value, so an int with no matching
        /// member still passes through to ConvertOperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a column to select under a different output name. Query emits it as "name as
        /// showname", so the second argument must be a valid SQL alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a column to select without giving an output name explicitly.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates to the
        /// connection overload. The using block disposes the connection once the DataTable has been
        /// returned, so the table must not depend on the connection staying open.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection o_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, o_conn);
            }
        }
        /// <summary>
        /// Builds one complete statement: SELECT list, FROM with nolock, an optional WHERE, then
        /// v_sort appended verbatim. v_sort must therefore be a complete trailing clause (for
        /// example "order by SortID") or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
            // When no show entries exist, the whole view is selected. When no where entries exist
            // and OtherWhere is blank, there is no WHERE clause at all.
            string[] v_showcolumns = this.ParaDescription.ShowKeys;
            string[] v_wherecolumns = this.ParaDescription.WhereKeys;
            if (v_showcolumns.Length > 0)
            {
                v_showstr.Append("select ");
                for (int i = 0; i < v_showcolumns.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showparams = this.ParaDescription.GetShowPara(v_showcolumns[i]);
                    // Every column is written with its alias and a trailing comma. With ID shown
                    // as "Id" and SortID as "S", this gives "ID as Id,SortID as S," before
                    // trimming.
                    v_showstr.Append(v_showparams.ColumName.Name + " as " + v_showparams.ShowColumName + ",");
                }
                // Removes the final comma. This is safe only because the loop ran at least once,
                // which the Length > 0 check guarantees.
                v_showstr.Remove(v_showstr.Length - 1, 1);
                // The nolock table hint makes SQL Server read without taking shared locks, so rows
                // from uncommitted transactions can appear in the result.
                v_showstr.Append(" from vo_Stock_hzMaterial with (nolock) ");
            }
            else
            {
                // The fallback when nothing was registered through the show overloads of Add.
                v_showstr.Append("select * from vo_Stock_hzMaterial with (nolock) ");
            }
            // Where entries are always joined with AND. This builder has no way to express OR,
            // except through OtherWhere.
            if (v_wherecolumns.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_wherecolumns.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_whereparams = this.ParaDescription.GetWherePara(v_wherecolumns[i]);
                    // Each condition is written as "name op value and ". For example, StockID with
                    // value 5 and an equality mark gives "StockID <op> 5 and ", where <op> is
                    // whatever ConvertOperationMark returns.
                    v_wherestr.Append(v_whereparams.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_whereparams.Operation) + " " + v_whereparams.ColumValue + " and ");
                }
                // Drops the last four characters, "and ", from the final " and ". This leaves a
                // trailing space, as in " where StockID = 5 ", which is harmless in SQL.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            // OtherWhere is raw SQL added after the structured conditions. It must not be null,
            // because Trim is called on it. A blank or whitespace-only value is ignored.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                {
                    // Joined with AND to the structured conditions. OtherWhere is not wrapped in
                    // parentheses, so an OR inside it binds with the whole clause.
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no structured conditions, OtherWhere alone becomes the WHERE clause.
                    v_wherestr.Append(" where " + this.OtherWhere);
                }
            }
            // SELECT, WHERE and sort are concatenated with a single space before v_sort. The
            // resulting text is handed to Run together with the caller's connection.
            DataTable o_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString() + v_wherestr.ToString() + " " + v_sort, v_connection);
            return o_datatable;
        }
        /// <summary>
        /// Paged form. It opens and disposes its own connection in the same way as Query(string).
        /// o_allrecord_cnt is set to 0 first so that the out parameter is assigned before the
        /// delegated call.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Required by C# for out parameters. The value actually returned comes from the
            // connection overload.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection o_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, o_conn);
            }
        }
        /// <summary>
        /// Paged form. Unlike the two-argument Query, it builds only the fragments: the column
        /// list, the WHERE body without the word "where", and the sort key. It passes them with the
        /// view name, page size and page index to Run, which fills o_allrecord_cnt by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort. With v_sort "SortID" and desc, Run receives
            // "SortID desc". With none, v_sort is passed unchanged, so here v_sort is a column
            // list, not an "order by" clause.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    // v_sort must name exactly one column, or only its last column gets the
                    // direction.
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder v_showstr = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
            string[] v_showcolumns = this.ParaDescription.ShowKeys;
            string[] v_wherecolumns = this.ParaDescription.WhereKeys;
            if (v_showcolumns.Length > 0)
            {
                // Same alias list as the non-paged path, but with no "select" keyword and no FROM.
                // Run receives the bare column list.
                for (int i = 0; i < v_showcolumns.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showparams = this.ParaDescription.GetShowPara(v_showcolumns[i]);
                    v_showstr.Append(v_showparams.ColumName.Name + " as " + v_showparams.ShowColumName + ",");
                }
                // Trims the trailing comma. The Length > 0 branch guarantees at least one entry.
                v_showstr.Remove(v_showstr.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all view columns in the fragment handed to Run.
                v_showstr.Append("*");
            }
            if (v_wherecolumns.Length > 0)
            {
                for (int i = 0; i < v_wherecolumns.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_whereparams = this.ParaDescription.GetWherePara(v_wherecolumns[i]);
                    // The same "name op value and " text as the non-paged path, without a leading
                    // " where ".
                    v_wherestr.Append(v_whereparams.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_whereparams.Operation) + " " + v_whereparams.ColumValue + " and ");
                }
                // Removes the trailing "and ", leaving "StockID = 5 " for a single condition.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without structured conditions, OtherWhere is passed as the entire WHERE
                    // body, with no " where " prefix. This differs from the non-paged path.
                    v_wherestr.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt is still 0 here and is passed by ref, so the count the caller sees
            // is whatever Run writes into it.
            DataTable o_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Stock_hzMaterial", v_wherestr.ToString(), v_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_datatable;
        }
    }
}
