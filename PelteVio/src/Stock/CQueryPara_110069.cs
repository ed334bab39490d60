/*
 * Builds and runs SELECT queries against the view vo_Stock_PartEx. Static properties hand out
 * column descriptors for each view column, and the private constructor registers the same columns,
 * in a fixed order, in three collections: a name list, a name-to-label table and a
 * name-to-descriptor table. Callers get an instance from Instance(), add display columns and where
 * conditions through the Add overloads, then call Query. The plain Query overloads assemble the
 * whole SQL text and run it. The paged overloads pass the view name, where text, column list and
 * sort separately to a paging Run that also reports the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Stock
{
    #region  自定义扩充查询类

    /// <summary>
    /// 查询类
    /// </summary>
    public class CQueryPara_110069 : CQueryParaBase
    {
        #region 静态 列对象

        /// <summary>表的列对象</summary>
        public static CTableColumn ID
        {
            get
            {
                // Each access builds a new CTableColumn from the column name, a second string
                // (empty here), the SQL type name and an ordinal. The same four values are
                // repeated in the constructor, so a change to a column must be made in both places
                // to keep them matching.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SourceMainID
        {
            get
            {
                return new CTableColumn("SourceMainID", "", "Int", 3);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartsType
        {
            get
            {
                return new CTableColumn("PartsType", "", "Int", 4);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID", "", "Int", 6);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn ProductRatio
        {
            get
            {
                return new CTableColumn("ProductRatio", "", "Int", 7);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartsRatio
        {
            get
            {
                return new CTableColumn("PartsRatio", "", "Decimal", 8);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice", "", "Decimal", 9);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartsUnit
        {
            get
            {
                // PartsUnit is the only column in this class whose second constructor argument is
                // not empty; it passes "DictNumUnt".
                return new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo", "", "Int", 11);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn LastVersionNo
        {
            get
            {
                return new CTableColumn("LastVersionNo", "", "Int", 12);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID", "", "Char", 13);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID", "", "Char", 14);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 15);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 16);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 17);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 18);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 19);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 20);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 21);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 22);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn OuterCondition
        {
            get
            {
                return new CTableColumn("OuterCondition", "", "VarChar", 23);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PackAlone
        {
            get
            {
                return new CTableColumn("PackAlone", "", "Char", 24);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn PartsNum
        {
            get
            {
                return new CTableColumn("PartsNum", "", "Decimal", 25);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 26);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 27);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 28);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn iTypeID
        {
            get
            {
                return new CTableColumn("iTypeID", "", "Int", 29);
            }
        }

        /// <summary>表的列对象</summary>
        public static CTableColumn StockID
        {
            get
            {
                // StockID uses ordinal 31, and no column in this class uses 30; the constructor
                // registers StockID with the same 31.
                return new CTableColumn("StockID", "", "Int", 31);
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// The constructor is private, so instances come only from Instance(). It fills the
        /// collections from the base class in the same column order as the static properties.
        /// Hashtable.Add throws ArgumentException on a duplicate key, so a column name repeated
        /// here fails at construction.
        /// </summary>
        private CQueryPara_110069()
        {
            // Conditions and display columns added later through the Add overloads go into this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // The Query methods below write the view name as a literal instead of reading this
            // field, so renaming the view means changing every occurrence.
            _viewname = "vo_Stock_PartEx";
			
            // For each column, _arraylist keeps the name in registration order, _column_list maps
            // the name to its display label, and _list maps the name to its descriptor.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));

            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID", "主表ID");
            _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 3));

            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");
            _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 4));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));

            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 6));

            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");
            _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 7));

            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "配件数量");
            _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 8));

            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 9));

            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");
            _list.Add("PartsUnit", new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10));

            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
            _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 11));

            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");
            _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 12));

            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "上一层GUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 13));

            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");
            _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 14));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 18));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 19));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 20));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 21));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 22));

            _arraylist.Add("OuterCondition");
            _column_list.Add("OuterCondition", "外部条件");
            _list.Add("OuterCondition", new CTableColumn("OuterCondition", "", "VarChar", 23));

            _arraylist.Add("PackAlone");
            _column_list.Add("PackAlone", "与产品分开装箱");
            _list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char", 24));

            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "配件数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 25));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 26));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 27));

            _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "所属类别");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 28));

            _arraylist.Add("iTypeID");
            _column_list.Add("iTypeID", "生成类型");
            _list.Add("iTypeID", new CTableColumn("iTypeID", "", "Int", 29));

            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购主表ID");
            // The descriptor registered here must carry the same name, type and ordinal as the
            // static StockID property.
            _list.Add("StockID", new CTableColumn("StockID", "", "Int", 31));
        }

        #endregion

        #region 静态函数

        /// <summary>
        ///　创建一个实例
        /// </summary>
        /// <returns>实例</returns>
        static public CQueryPara_110069 Instance()
        {
            // Each call returns a fresh instance with its own Hashtables and list, so columns and
            // conditions set on one instance do not carry over to another.
            return new CQueryPara_110069();
        }

        #endregion

        #region 实例函数 add

        /// <summary>
        ///　为查询参数集合中添加一个条件集合
        /// </summary>
        /// <param name="v_columnname">条件列</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">表达式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, the raw value text and the operator in a where entry. Query later
            // writes the value text into the SQL unchanged, so a string or date value must already
            // include its own quotes, for example "'A01'".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        ///　为查询参数集合中添加一个条件集合
        /// </summary>
        /// <param name="v_columnname">条件列</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">表达式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark with no range check, so a number that
            // matches no member is passed on as that raw enum value.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        ///　为查询参数集合中添加一个显示列集合
        /// </summary>
        /// <param name="v_columnname">显示列</param>
        /// <param name="v_showcolumname">显示列的显示名称，如果为空则用列名称</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column. Query writes it as "Name as Label", so the label must be
            // valid as a SQL alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        ///　为查询参数集合中添加一个显示列集合
        /// </summary>
        /// <param name="v_columnname">显示列</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column with no label argument; what alias Query then writes
            // depends on CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #endregion

        #region 实例函数

        /// <summary>
        /// 查询表中所有数据
        /// </summary>
        /// <param name="v_sort">排序条件 order by [col] [asc|desc]</param>
        /// <returns>带有所查询数据的数据表</returns>
        public override DataTable Query(string v_sort)
        {
            // Opens a connection scope on the current environment's connection string. The using
            // block disposes the connection after the inner overload has returned its DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 查询表中所有数据
        /// </summary>
        /// <param name="v_sort">排序条件 order by [col] [asc|desc]</param>
        /// <param name="v_connection">查询使用连接</param>
        /// <returns>带有所查询数据的数据表</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // strsql holds the select and from part, and strwhere holds the where clause including
            // its keyword. The two are joined at the end with v_sort, which must carry its own
            // "order by" keyword.
            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder();
            string[] col = ParaDescription.ShowKeys;
            string[] talias = ParaDescription.WhereKeys;

            // Without display columns the query selects every column of the view.
            if (col.Length > 0)
            {
                strsql.Append("select ");
                for (int i = 0; i < col.Length; i++)
                {
                    CQueryShowPara colpara = ParaDescription.GetShowPara(col[i]);

                    // Every column is written with a trailing comma, and the comma after the last
                    // one is removed below. For example, ID labelled ID and GoodsCode labelled X
                    // give "select ID as ID,GoodsCode as X".
                    strsql.Append(colpara.ColumName.Name + " as " + colpara.ShowColumName + ",");
                }

                strsql.Remove(strsql.Length - 1, 1);
                // "with (nolock)" tells SQL Server to read without taking shared locks, so rows
                // from uncommitted transactions can appear in the result.
                strsql.Append(" from " + "vo_Stock_PartEx" + " with (nolock) ");
            }
            else
            {
                strsql.Append("select * from " + "vo_Stock_PartEx" + " with (nolock) ");
            }

            // The conditions are joined with AND only; this builder cannot produce OR between
            // them.
            if (talias.Length > 0)
            {
                strwhere.Append(" where ");
                for (int i = 0; i < talias.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(talias[i]);

                    // Each condition becomes "Name op Value and ", where the operator text comes
                    // from ConvertClass and the value is inserted unchanged.
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }

                // This removes the last four characters, "and ", and keeps the space before them.
                // For example, " where ID = 5 and SortID = 2 and " becomes " where ID = 5 and
                // SortID = 2 ".
                strwhere.Remove(strwhere.Length - 4, 4);
            }
            // OtherWhere is raw SQL that is added after the built conditions. If there are no
            // built conditions it starts the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    strwhere.Append(" where " + this.OtherWhere);
                }
            }
            // The final text is select part, where part, a space, then v_sort. An empty v_sort
            // leaves the query unordered.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strsql.ToString() + strwhere.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 查询表中所有数据,同时指定当前页码、记录行数
        /// </summary>
        /// <param name="v_pagesize">记录行数</param>
        /// <param name="v_pageindex">当前页码数</param>
        /// <param name="v_sort">排序条件 order by [col] [asc|desc]</param>
        /// <param name="v_orderdirection">排序对象</param>
        /// <param name="o_allrecord_cnt">此查询所产生的结果集总记录数</param>
        /// <returns>带有所查询数据的数据表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner overload overwrites this count; setting it here keeps the out parameter
            // assigned on this path.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The paged query runs on a connection owned by this method, and the connection is
                // disposed once the page and the count have been returned.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 查询表中所有数据,同时指定当前页码、记录行数
        /// </summary>
        /// <param name="v_pagesize">记录行数</param>
        /// <param name="v_pageindex">当前页码数</param>
        /// <param name="v_sort">排序条件 order by [col] [asc|desc]</param>
        /// <param name="v_orderdirection">排序对象</param>
        /// <param name="o_allrecord_cnt">此查询所产生的结果集总记录数</param>
        /// <param name="v_connection">查询使用连接</param>
        /// <returns>带有所查询数据的数据表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter is unassigned on entry, and Run below takes the count by ref, so it
            // must be assigned first. The 0 is what a caller sees if Run leaves it unchanged.
            o_allrecord_cnt = 0;
            // The direction word is added to v_sort here. OrderDirection.none leaves v_sort
            // unchanged, so a caller can put the direction in v_sort itself.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    // For example, v_sort "SortID" with desc becomes "SortID desc"; with any value
                    // other than none or desc it becomes "SortID asc".
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder();
            string[] col = ParaDescription.ShowKeys;
            string[] talias = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, strsql holds only the column list, with no select or
            // from, because the paging Run receives the view name on its own.
            if (col.Length > 0)
            {
                for (int i = 0; i < col.Length; i++)
                {
                    CQueryShowPara colpara = ParaDescription.GetShowPara(col[i]);

                    strsql.Append(colpara.ColumName.Name + " as " + colpara.ShowColumName + ",");
                }

                strsql.Remove(strsql.Length - 1, 1);
            }
            else
            {
                // With no display columns the column list passed to Run is "*".
                strsql.Append("*");
            }

            if (talias.Length > 0)
            {
                for (int i = 0; i < talias.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(talias[i]);

                    // The conditions are built as in the non-paged overload but without the
                    // "where" keyword, so strwhere holds only the condition text.
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }

                // This drops the last "and " and leaves a trailing space. For example, "ID = 5 and
                // " becomes "ID = 5 ".
                strwhere.Remove(strwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition text, again
                    // without a "where" keyword.
                    strwhere.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, the condition text, the column list, the sort text, the
            // page size and index, and the connection, and writes the total count of matching rows
            // into o_allrecord_cnt by ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_PartEx", strwhere.ToString(), strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

		#endregion
    }

    #endregion
}
