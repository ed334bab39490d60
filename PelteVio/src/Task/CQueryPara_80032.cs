/*
 * Builds and runs read queries against the SQL Server view vs_Contract_Materials. Callers first
 * register output columns (with optional aliases) and filter conditions through the Add overloads.
 * Those go into the property collection inherited from CQueryParaBase. Each Query overload then
 * reads the show and where keys from ParaDescription and turns them into a select list and a where
 * clause. Plain queries run the assembled SQL text directly, while paged queries hand the pieces
 * to CSqlServerDataQueryAcess, which also reports the total row count.
 */
namespace PelteVio.Task
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    /// <summary>
    /// Query parameter class bound to one view: the static column properties give callers typed
    /// column handles to pass to Add, and the constructor registers the same columns in the base
    /// lookups.
    /// </summary>
    public class CQueryPara_80032 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, carrying the column
        /// name, an empty second argument, the SQL type name and the number shown; the constructor
        /// registers matching values under the same names.
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", "", "Int", 1);
            }
        }

        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 2);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn SourceMainID
        {
            get
            {
                return new CTableColumn("SourceMainID", "", "Int", 5);
            }
        }

        public static CTableColumn PartsType
        {
            get
            {
                return new CTableColumn("PartsType", "", "Int", 6);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 7);
            }
        }

        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID", "", "Int", 8);
            }
        }

        public static CTableColumn ProductRatio
        {
            get
            {
                return new CTableColumn("ProductRatio", "", "Int", 9);
            }
        }

        public static CTableColumn PartsRatio
        {
            get
            {
                return new CTableColumn("PartsRatio", "", "Decimal", 9);
            }
        }

        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice", "", "Decimal", 10);
            }
        }

        public static CTableColumn PartsUnit
        {
            get
            {
                return new CTableColumn("PartsUnit", "", "VarChar", 12);
            }
        }

        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo", "", "Int", 13);
            }
        }

        public static CTableColumn LastVersionNo
        {
            get
            {
                return new CTableColumn("LastVersionNo", "", "Int", 14);
            }
        }

        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID", "", "Char", 15);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 0x10);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x11);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x12);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 0x13);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 20);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 0x15);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 0x16);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 0x17);
            }
        }

        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 0x17);
            }
        }

        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID", "", "Char", 0x18);
            }
        }

        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 0x19);
            }
        }

        /// <summary>
        /// Private, so instances come only from Instance(). Each registration writes the column
        /// name to three parallel base collections: _arraylist keeps registration order,
        /// _column_list maps name to a display caption, and _list maps name to its CTableColumn.
        /// </summary>
        private CQueryPara_80032() 
        {
            // Whatever object CQueryParaCollection.Instance() returns becomes the target of every
            // Add overload below.
            base._propertycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // The view name is stored here, but both Query paths below also spell out the same
            // view name literally, so a rename has to touch all three places.
            base._viewname = "vs_Contract_Materials";

            // Hashtable.Add throws ArgumentException on a repeated key, so a column name can be
            // registered only once here.
            base._arraylist.Add("ContractProductID");
            base._column_list.Add("ContractProductID", "外销商品ID");
            base._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1));

            base._arraylist.Add("ID");
            base._column_list.Add("ID", "ID");
            base._list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            base._arraylist.Add("ModuleID");
            base._column_list.Add("ModuleID", "模块ID");
            base._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));

            base._arraylist.Add("SourceMainID");
            base._column_list.Add("SourceMainID", "主表ID");
            base._list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 5));

            base._arraylist.Add("PartsType");
            base._column_list.Add("PartsType", "类型");
            base._list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 6));

            base._arraylist.Add("SpecID");
            base._column_list.Add("SpecID", "产品规格ID");
            base._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));

            base._arraylist.Add("PartsSpecID");
            base._column_list.Add("PartsSpecID", "配件规格ID");
            base._list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 8));

            base._arraylist.Add("ProductRatio");
            base._column_list.Add("ProductRatio", "成品数量");
            base._list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 9));

            base._arraylist.Add("PartsRatio");
            base._column_list.Add("PartsRatio", "配件数量");
            base._list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 9));

            base._arraylist.Add("CostPrice");
            base._column_list.Add("CostPrice", "成本价");
            base._list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 10));

            base._arraylist.Add("PartsUnit");
            base._column_list.Add("PartsUnit", "单位");
            base._list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar", 12));

            base._arraylist.Add("VersionNo");
            base._column_list.Add("VersionNo", "版本号");
            base._list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 13));

            base._arraylist.Add("LastVersionNo");
            base._column_list.Add("LastVersionNo", "上个版本号");
            base._list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 14));

            base._arraylist.Add("RecGUID");
            base._column_list.Add("RecGUID", "GUID");
            base._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 15));

            base._arraylist.Add("EditTime");
            base._column_list.Add("EditTime", "修改版本时间");
            base._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 0x10));

            base._arraylist.Add("SortID");
            base._column_list.Add("SortID", "排序");
            base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x11));

            base._arraylist.Add("Status");
            base._column_list.Add("Status", "状态");
            base._list.Add("Status", new CTableColumn("Status", "", "Char", 0x12));

            base._arraylist.Add("GoodsCode");
            base._column_list.Add("GoodsCode", "产品编码");
            base._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 0x13));

            base._arraylist.Add("GoodsCName");
            base._column_list.Add("GoodsCName", "中文名称");
            base._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 20));

            base._arraylist.Add("GoodsEName");
            base._column_list.Add("GoodsEName", "英文名称");
            base._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 0x15));

            base._arraylist.Add("CustGoodsCode");
            base._column_list.Add("CustGoodsCode", "客户货号");
            base._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 0x16));

            base._arraylist.Add("SpecNo");
            base._column_list.Add("SpecNo", "规格编码");
            base._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 0x17));

            base._arraylist.Add("TypeName");
            base._column_list.Add("TypeName", "类型");
            base._list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 0x17));

            base._arraylist.Add("PartGUID");
            base._column_list.Add("PartGUID", "自身GUID");
            base._list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 0x18));

            base._arraylist.Add("ContractID");
            base._column_list.Add("ContractID", "合同ID");
            base._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 0x19));
        }

        /// <summary>
        /// Returns a new object on each call rather than a cached one, so conditions and show
        /// columns added to one instance are not seen through another.
        /// </summary>
        public static CQueryPara_80032 Instance()
        {
            return new CQueryPara_80032();
        }


        /// <summary>
        /// Registers a filter condition (column, raw value, operator) that the Query overloads
        /// later join into the where clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload for callers holding the operator as a number; the int
        /// is cast straight to the enum with no range check here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers an output column with an alias; the Query overloads emit it as "Column as
        /// Alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column through the one-argument CQueryShowPara.Instance, leaving the
        /// alias to that factory.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string, delegates, and disposes the connection when the using block exits after the
        /// DataTable is returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Assembles one complete SQL statement as text and runs it. v_sort is appended after a
        /// single space, so it must be a whole clause such as "order by SortID", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            DataTable dtl_result;
            StringBuilder sel_selectstring = new StringBuilder();
            StringBuilder whe_wherestring = new StringBuilder();
            // Show keys decide the select list and where keys decide the filter; either may be
            // empty.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Example: show paras GoodsCode→Code and SpecNo→Spec produce "select GoodsCode as
            // Code,SpecNo as Spec from vs_Contract_Materials with (nolock) ".
            if (showkeys.Length > 0)
            {
                sel_selectstring.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sel_selectstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column; the loop above always runs at least
                // once here, so there is a comma to remove.
                sel_selectstring.Remove(sel_selectstring.Length - 1, 1);
                sel_selectstring.Append(" from vs_Contract_Materials with (nolock) ");
            }
            else
            {
                // With no show paras registered, every column of the view is returned under its
                // own name.
                sel_selectstring.Append("select * from vs_Contract_Materials with (nolock) ");
            }
            // Every condition is joined with AND, and no OR grouping is produced. ColumValue is
            // appended exactly as given, so any quoting a text value needs must already be in the
            // value.
            if (wherekeys.Length > 0)
            {
                whe_wherestring.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Example: ContractID with value 5 appends "ContractID <op> 5 and ", where
                    // <op> is the text ConvertClass.ConvertOperationMark returns for the operator.
                    whe_wherestring.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " (4 characters), leaving one space, so " where
                // ContractID <op> 5 and " becomes " where ContractID <op> 5 ".
                whe_wherestring.Remove(whe_wherestring.Length - 4, 4);
            }

            // OtherWhere is free-form condition text from the base class. It is ANDed onto
            // existing conditions, or starts the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (whe_wherestring.Length > 0)
                {
                    whe_wherestring.Append(" and " + OtherWhere);
                }
                else
                {
                    whe_wherestring.Append(" where " + OtherWhere);
                }
            }

            // The final text is select part + where part + space + v_sort, run on the caller's
            // connection.
            dtl_result = CSqlServerDataQueryAcess.Instance().Run(sel_selectstring.ToString() + whe_wherestring.ToString() + " " + v_sort, v_connection);
            return dtl_result;
        }

        /// <summary>
        /// Paged variant of the convenience overload. It sets o_allrecord_cnt to 0 first because an
        /// out parameter must be assigned on every path, then lets the inner overload overwrite it.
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
        /// Builds only fragments (column list, bare where condition, sort) and lets
        /// CSqlServerDataQueryAcess assemble the paged statement and count the total matching rows.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            DataTable dtl_result;
            StringBuilder sel_selectstring = new StringBuilder();
            StringBuilder whe_wherestring = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Run takes the count by ref, which requires the variable to be assigned before the
            // call.
            o_allrecord_cnt = 0;

            // Example: v_sort "SortID" with desc becomes "SortID desc". With OrderDirection.none
            // nothing is appended, so v_sort must already hold any direction wanted.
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

            // Unlike the plain Query, no "select" or "from" keywords are added here; only the
            // comma-separated column list is passed on.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sel_selectstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sel_selectstring.Remove(sel_selectstring.Length - 1, 1);
            }
            else
            {
                // "*" is the column-list fragment used when no show paras are registered.
                sel_selectstring.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    whe_wherestring.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Same trailing "and " trim as the plain Query, but without a leading " where ":
                // the fragment is the bare condition, e.g. "ContractID <op> 5 ".
                whe_wherestring.Remove(whe_wherestring.Length - 4, 4);
            }

            // OtherWhere is ANDed to existing conditions or used alone. No "where" keyword is
            // added in either case, because this path passes condition text only.
            if (OtherWhere.Trim() != "")
            {
                if (whe_wherestring.Length > 0)
                {
                    whe_wherestring.Append(" and " + OtherWhere);
                }
                else
                {
                    whe_wherestring.Append(OtherWhere);
                }
            }

            // Arguments are the view name, condition, column list, sort, page size, page index,
            // connection and the total-count variable, which Run fills through ref.
            dtl_result = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Materials", whe_wherestring.ToString(), sel_selectstring.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dtl_result;
        }
    }
}
