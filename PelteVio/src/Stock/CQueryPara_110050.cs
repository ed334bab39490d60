/*
 * Describes the columns of the vs_Contract_Parts view and turns collected show and filter
 * parameters into SQL Server queries against it. A caller gets a new object from Instance and
 * registers display columns or where conditions through the Add overloads, using the static column
 * descriptors. It then calls one of the Query methods. Each Query builds a column list from
 * ParaDescription.ShowKeys and a condition from ParaDescription.WhereKeys, joins any OtherWhere
 * text, and hands the result to CSqlServerDataQueryAcess. The overloads without a connection open
 * one from the current connection string for that single call, and the paged pair leaves paging
 * and the total row count to the data access layer.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
    /// <summary>
    /// Query parameter set bound to one view. The constructor is private, so instances come only
    /// from Instance.
    /// </summary>
    public class CQueryPara_110050 : CQueryParaBase
    {
        /// <summary>
        /// Each static descriptor getter builds a new CTableColumn on every access, passing the
        /// column name, an empty second argument, the SQL type name and an integer. The constructor
        /// repeats the same values in _list, so a change to a descriptor here should be mirrored
        /// there.
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID", "", "Int", 1); }
        }

        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 2); }
        }

        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int", 3); }
        }

        public static CTableColumn SourceMainID
        {
            get { return new CTableColumn("SourceMainID", "", "Int", 5); }
        }

        public static CTableColumn PartsType
        {
            get { return new CTableColumn("PartsType", "", "Int", 6); }
        }

        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 7); }
        }

        public static CTableColumn PartsSpecID
        {
            get { return new CTableColumn("PartsSpecID", "", "Int", 8); }
        }

        public static CTableColumn ProductRatio
        {
            get { return new CTableColumn("ProductRatio", "", "Int", 9); }
        }

        /// <summary>
        /// PartsRatio is typed Decimal while ProductRatio above is Int, so values compared against
        /// the two columns take different forms.
        /// </summary>
        public static CTableColumn PartsRatio
        {
            get { return new CTableColumn("PartsRatio", "", "Decimal", 9); }
        }

        public static CTableColumn CostPrice
        {
            get { return new CTableColumn("CostPrice", "", "Decimal", 10); }
        }

        public static CTableColumn PartsUnit
        {
            get { return new CTableColumn("PartsUnit", "", "VarChar", 12); }
        }

        public static CTableColumn VersionNo
        {
            get { return new CTableColumn("VersionNo", "", "Int", 13); }
        }

        public static CTableColumn LastVersionNo
        {
            get { return new CTableColumn("LastVersionNo", "", "Int", 14); }
        }

        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 14); }
        }

        public static CTableColumn PartGUID
        {
            get { return new CTableColumn("PartGUID", "", "Char", 15); }
        }

        public static CTableColumn EditTime
        {
            get { return new CTableColumn("EditTime", "", "DateTime", 16); }
        }

        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 17); }
        }

        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 18); }
        }

        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 19); }
        }

        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar", 20); }
        }

        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar", 21); }
        }

        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 22); }
        }

        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 23); }
        }

        public static CTableColumn TypeName
        {
            get { return new CTableColumn("TypeName", "", "VarChar", 24); }
        }

        public static CTableColumn PackAlone
        {
            get { return new CTableColumn("PackAlone", "", "Char", 25); }
        }

        /// <summary>
        /// Fills three parallel structures for each column. _arraylist keeps the names in
        /// registration order, _column_list maps each name to its display caption, and _list maps
        /// each name to its descriptor. Hashtable.Add throws ArgumentException on a repeated key,
        /// so each name may be registered only once.
        /// </summary>
        private CQueryPara_110050()
        {
            // Every Add overload stores its show or where entries in the collection obtained here.
            this._propertycollection = CQueryParaCollection.Instance();

            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // _viewname holds the view name, but the Query methods below write the same name as a
            // literal, so renaming the view means changing both places.
            this._viewname = "vs_Contract_Parts";

            this._arraylist.Add("ContractProductID");
            this._column_list.Add("ContractProductID", "外销商品ID");
            this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1));

            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));

            this._arraylist.Add("SourceMainID");
            this._column_list.Add("SourceMainID", "主表ID");
            this._list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 5));

            this._arraylist.Add("PartsType");
            this._column_list.Add("PartsType", "类型");
            this._list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 6));

            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "产品规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));

            this._arraylist.Add("PartsSpecID");
            this._column_list.Add("PartsSpecID", "配件规格ID");
            this._list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 8));

            this._arraylist.Add("ProductRatio");
            this._column_list.Add("ProductRatio", "成品数量");
            this._list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 9));

            this._arraylist.Add("PartsRatio");
            this._column_list.Add("PartsRatio", "配件数量");
            this._list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 9));

            this._arraylist.Add("CostPrice");
            this._column_list.Add("CostPrice", "成本价");
            this._list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 10));

            this._arraylist.Add("PartsUnit");
            this._column_list.Add("PartsUnit", "单位");
            this._list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar", 12));

            this._arraylist.Add("VersionNo");
            this._column_list.Add("VersionNo", "版本号");
            this._list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 13));

            this._arraylist.Add("LastVersionNo");
            this._column_list.Add("LastVersionNo", "上个版本号");
            this._list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 14));

            this._arraylist.Add("RecGUID");
            this._column_list.Add("RecGUID", "上一级GUID");
            this._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 14));

            this._arraylist.Add("PartGUID");
            this._column_list.Add("PartGUID", "自身GUID");
            this._list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 15));

            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "修改版本时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 16));

            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 18));

            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 19));

            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 20));

            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 21));

            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 22));

            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编码");
            this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 23));

            this._arraylist.Add("TypeName");
            this._column_list.Add("TypeName", "类型");
            this._list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 24));

            this._arraylist.Add("PackAlone");
            this._column_list.Add("PackAlone", "与成品分开装箱");
            this._list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char", 25));
        }

        /// <summary>
        /// Returns a new object on each call. Nothing is cached here.
        /// </summary>
        public static CQueryPara_110050 Instance()
        {
            CQueryPara_110050 QueryWherePara = new CQueryPara_110050();

            return QueryWherePara;
        }

        /// <summary>
        /// Registers a filter condition made of a column, the raw value text and a comparison. The
        /// value text is later written into the SQL exactly as given, so string or date values must
        /// already carry their quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the previous overload, but takes the comparison as an int and casts it to
        /// OperationMark. No range check is made, so an int outside the enum's defined values is
        /// passed on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column with an alias, and the alias becomes the text after 'as' in
        /// the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a display column through CQueryShowPara's one-argument form, without an
        /// explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current connection string for just this query. The using
        /// block disposes it after the overload below has returned its filled table.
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
        /// Builds a complete select statement as one string. v_sort is appended verbatim after the
        /// condition, so it must contain its own 'order by' keyword when ordering is wanted, or
        /// else be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder query = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            // Each registered show key is emitted as 'Name as Alias,'. For example, GoodsCode
            // shown as Code and SpecNo shown as Spec give 'select GoodsCode as Code,SpecNo as
            // Spec,', and the last comma is then removed.
            if (showKeys.Length > 0)
            {
                query.Append("select ");
                CQueryShowPara showpara;
                for (int i = 0; i < showKeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showKeys[i]);

                    query.Append(
                        showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                query.Remove(query.Length - 1, 1);
                // The with (nolock) hint lets SQL Server read the view without taking shared
                // locks, so rows being changed by other transactions may be returned.
                query.Append(" from " + "vs_Contract_Parts" + " with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned under its own name.
                query.Append("select * from " + "vs_Contract_Parts" + " with (nolock) ");
            }

            // Each condition is emitted as 'Name op Value and ', and removing the last four
            // characters strips the final 'and '. For example, 'ID = 5 and SortID > 2 and '
            // becomes 'ID = 5 and SortID > 2 ', keeping a trailing space.
            if (whereKeys.Length > 0)
            {
                where.Append(" where ");
                CQueryWherePara wherepara;
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(
                        wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +
                        wherepara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // OtherWhere is free SQL text. It is joined with 'and' when registered conditions
            // exist, and otherwise it opens the where clause itself. It must not be null, since
            // Trim is called on it.
            if (this.OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(" where " + this.OtherWhere);
                }
            }

            // The statement is the select part, the where part, a space and v_sort, in that order,
            // and it runs on the caller's connection.
            DataTable result =
                CSqlServerDataQueryAcess.Instance().Run(query.ToString() + where.ToString() + " " + v_sort, v_connection);
            return result;
        }

        /// <summary>
        /// Paged variant that opens and disposes its own connection. The count is preset to 0
        /// because an out parameter must be assigned before any use.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
                                        out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Builds only the pieces that the paged Run takes: a column list without 'select', a
        /// condition without 'where', and a sort expression.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
                                        out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts at 0 because it is passed by ref to Run, which can overwrite it with the
            // total count.
            o_allrecord_cnt = 0;

            // A direction is appended to v_sort unless it is none. For example, 'SortID' with desc
            // becomes 'SortID desc', and with asc it becomes 'SortID asc'. A v_sort that already
            // ends in a direction would get a second one.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder query = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            if (showKeys.Length > 0)
            {
                CQueryShowPara showpara;
                for (int i = 0; i < showKeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showKeys[i]);

                    query.Append(
                        showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                query.Remove(query.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column list is just '*'.
                query.Append("*");
            }

            // The same 'and ' trimming as in the unpaged Query applies, but no 'where' keyword is
            // written here.
            if (whereKeys.Length > 0)
            {
                CQueryWherePara wherepara;
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(
                        wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +
                        wherepara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // When no conditions are registered, OtherWhere becomes the whole condition, again
            // without a 'where' keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(this.OtherWhere);
                }
            }

            // Passes the view name, condition, column list, sort and page settings to Run.
            // o_allrecord_cnt ends up holding whatever Run writes back through ref.
            DataTable result =
                CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Parts", where.ToString(), query.ToString(), v_sort,
                                                        v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return result;
        }
    }
}
