/*
 * Defines two query-parameter classes over CQueryParaBase, one for the v_PagesHideByScheme view
 * and one for Product_Info, each carrying a fixed catalogue of columns with a type text, a
 * position and a display label. A caller gets a fresh object from Instance, registers where
 * conditions and display columns through the Add overloads, then calls one Query overload. The
 * plain overloads build a complete SELECT statement and run it. The paged overloads instead pass
 * the view name, field list, condition text and sort to CSqlServerDataQueryAcess.Run, together
 * with page size and index. The overloads without a connection create their own from the current
 * environment's connection string and dispose it afterwards.
 */
using System;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Product
{
    /// <summary>
    /// Query parameters for v_PagesHideByScheme, a four-column view. The static properties and the
    /// constructor describe the same columns with the same names, type texts and positions, so a
    /// change to one must be mirrored in the other.
    /// </summary>
    public class CQueryPara_50222 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every read. It gives the column name,
        /// an empty second argument, the SQL type text and a 1-based position, which matches the
        /// order in which the constructor adds the column to _arraylist.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ModuleID { get { return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 1); } }
        public static EvlaRa.DataLib.CTableColumn PageName { get { return new EvlaRa.DataLib.CTableColumn("PageName", "", "VarChar", 2); } }
        public static EvlaRa.DataLib.CTableColumn FormSetNo { get { return new EvlaRa.DataLib.CTableColumn("FormSetNo", "", "Int", 3); } }
        public static EvlaRa.DataLib.CTableColumn SchemeID { get { return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4); } }

        #region 创建和验证
        /// <summary>
        /// Private, so objects come only from Instance. It fills three collections keyed by the
        /// same column name: _arraylist keeps the declaration order, _column_list maps the name to
        /// its display label, and _list maps it to its CTableColumn. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each name may appear only once.
        /// </summary>
        private CQueryPara_50222()
        {
            // The where and show entries created by the Add overloads are stored in this
            // collection.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view queried by this class. The Query overloads below also write this name as
            // literal text, so renaming the view means changing both places.
            _viewname = "v_PagesHideByScheme";
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块号");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 1));
            _arraylist.Add("PageName");
            _column_list.Add("PageName", "页名称");
            _list.Add("PageName", new EvlaRa.DataLib.CTableColumn("PageName", "", "VarChar", 2));
            _arraylist.Add("FormSetNo");
            _column_list.Add("FormSetNo", "界面位置号");
            _list.Add("FormSetNo", new EvlaRa.DataLib.CTableColumn("FormSetNo", "", "Int", 3));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "方案");
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4));
        }

        /// <summary>
        /// Returns a new object on every call; nothing is cached here.
        /// </summary>
        public static CQueryPara_50222 Instance()
        {
            return new CQueryPara_50222();
        }
        #endregion

        #region 添加查询方式
        /// <summary>
        /// 增加查询的条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps the column, its value and its operator in a CQueryWherePara. The value string
            // is later written into the SQL text verbatim, so text or date values must arrive with
            // their own quotes, e.g. "'A01'".
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 增加查询的条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式字符表述</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the overload above, but takes the operator as an int. The cast to
            // OperationMark does not check that the number names a defined member, since C# enum
            // casts never do.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 增加查询的显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">显示的名字</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column. The Query overloads emit it as "Name as
            // v_showcolumname", so the alias text goes into the SELECT list unchanged.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加查询的显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a display column without an explicit alias. CQueryShowPara.Instance
            // decides which alias is used, and Query still writes "Name as ShowColumName".
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查询的几种方式
        /// <summary>
        /// Runs the non-paged query on a connection built from CEnvironment's current connection
        /// string. The connection is created here and belongs to this method.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);

            try
            {
                return Query(v_sort, conn);
            }
            finally
            {
                // Runs in finally, so the connection is released whether the query returns or
                // throws.
                conn.Dispose();
            }
        }

        /// <summary>
        /// Builds one SQL statement from the registered show and where entries, plus OtherWhere and
        /// v_sort, and runs it on the caller's connection. This overload does not dispose that
        /// connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlstr = new System.Text.StringBuilder();
            System.Text.StringBuilder wherestr = new System.Text.StringBuilder();

            // Show keys fill the SELECT list and where keys the AND-joined conditions; either
            // array may be empty.
            string[] temp_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;

            if (temp_keys.Length > 0)
            {
                // "select " is written only in this branch; the else branch writes its whole
                // prefix itself.
                sqlstr.Append("select ");
                for (int i = 0; i < temp_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_ShowField = this.ParaDescription.GetShowPara(temp_keys[i]);
                    // Each column becomes "Name as Alias,". With ModuleID aliased M and PageName
                    // aliased P, the text reads "select ModuleID as M,PageName as P,".
                    sqlstr.Append(temp_ShowField.ColumName.Name + " as " + temp_ShowField.ShowColumName + ",");
                }
                // Drops the trailing comma, giving "select ModuleID as M,PageName as P". The
                // Length check above guarantees at least one comma is there to remove.
                sqlstr.Remove(sqlstr.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                sqlstr.Append(" from v_PagesHideByScheme with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is returned.
                sqlstr.Append("select * from v_PagesHideByScheme with (nolock) ");
            }

            if (where_keys.Length > 0)
            {
                // " where " is written once, before the first condition.
                wherestr.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara temp_whereField = this.ParaDescription.GetWherePara(where_keys[i]);
                    // Each condition becomes "Name op Value and ". The op text comes from
                    // ConvertClass.ConvertOperationMark, and Value is copied exactly as given.
                    wherestr.Append(temp_whereField.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_whereField.Operation) + " " + temp_whereField.ColumValue + " and ");
                }
                // Removing 4 characters strips "and " but leaves the space before it. If the
                // operator text is "=", then " where SchemeID = 3 and " becomes " where SchemeID =
                // 3 ".
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            // OtherWhere is free SQL text joined to any generated conditions. It needs its own "
            // where " only when no where key has produced one.
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // For example, an OtherWhere of "ModuleID in (1,2)" alone yields " where
                    // ModuleID in (1,2)".
                    wherestr.Append(" where " + this.OtherWhere);
                }
            }

            System.Data.DataTable temp_return;
            // v_sort is appended after a single space, and no ORDER BY keyword is added here. It
            // must therefore carry the whole clause, e.g. "order by PageName", or be empty.
            temp_return = CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + wherestr.ToString() + " " + v_sort, v_connection);

            return temp_return;
        }

        /// <summary>
        /// Paged variant that creates its own connection, like Query(v_sort), and disposes it in
        /// finally.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starts at zero; the inner overload writes its count back through its own out
            // parameter.
            o_allrecord_cnt = 0;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);

            try
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            finally
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Unlike the plain overload, this one writes no SELECT, FROM or WHERE keywords. It builds
        /// a bare field list and a bare condition text, and leaves the statement and the paging to
        /// CSqlServerDataQueryAcess.Run.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort itself, so v_sort here is a column expression
            // such as "PageName", which becomes "PageName desc". With OrderDirection.none, v_sort
            // passes through unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder sqlstr = new System.Text.StringBuilder();
            System.Text.StringBuilder wherestr = new System.Text.StringBuilder();

            string[] temp_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;

            if (temp_keys.Length > 0)
            {
                for (int i = 0; i < temp_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_ShowField = this.ParaDescription.GetShowPara(temp_keys[i]);
                    sqlstr.Append(temp_ShowField.ColumName.Name + " as " + temp_ShowField.ShowColumName + ",");
                }
                // Only the field list is kept, e.g. "ModuleID as M,PageName as P"; Run receives it
                // as a separate argument.
                sqlstr.Remove(sqlstr.Length - 1, 1);
            }
            else
            {
                // With no display columns, the field list is "*".
                sqlstr.Append("*");
            }

            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara temp_whereField = this.ParaDescription.GetWherePara(where_keys[i]);
                    wherestr.Append(temp_whereField.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_whereField.Operation) + " " + temp_whereField.ColumValue + " and ");
                }
                // Leaves text such as "SchemeID = 3 " with no leading " where ", because Run takes
                // the condition text separately.
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix here, unlike the plain overload, since the condition
                    // text stays bare.
                    wherestr.Append(this.OtherWhere);
                }
            }

            System.Data.DataTable temp_return;
            // o_allrecord_cnt is passed by ref, so whatever count Run writes into it is what the
            // caller receives. It stays 0 if Run leaves it unchanged.
            temp_return = CSqlServerDataQueryAcess.Instance().Run("v_PagesHideByScheme", wherestr.ToString(), sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return temp_return;
        }

        #endregion

    }

    /// <summary>
    /// Query parameters for Product_Info, built the same way as CQueryPara_50222 but over 32
    /// columns. The static properties and the constructor's lists must stay in step by name, type
    /// text and position.
    /// </summary>
    public class CQueryPara_50223 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// A new CTableColumn on every read; the final number is the column's 1-based position, as
        /// in the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProductID { get { return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 1); } }
        public static EvlaRa.DataLib.CTableColumn TypeID { get { return new EvlaRa.DataLib.CTableColumn("TypeID", "", "Int", 2); } }
        public static EvlaRa.DataLib.CTableColumn ShopTypeID { get { return new EvlaRa.DataLib.CTableColumn("ShopTypeID", "", "Int", 3); } }
        public static EvlaRa.DataLib.CTableColumn SchemeID { get { return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4); } }
        public static EvlaRa.DataLib.CTableColumn TypeKindID { get { return new EvlaRa.DataLib.CTableColumn("TypeKindID", "", "Int", 5); } }
        public static EvlaRa.DataLib.CTableColumn GoodsCode { get { return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 6); } }
        public static EvlaRa.DataLib.CTableColumn HSCode { get { return new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 7); } }
        public static EvlaRa.DataLib.CTableColumn HSName { get { return new EvlaRa.DataLib.CTableColumn("HSName", "", "VarChar", 8); } }
        public static EvlaRa.DataLib.CTableColumn HsUnit { get { return new EvlaRa.DataLib.CTableColumn("HsUnit", "", "VarChar", 9); } }
        public static EvlaRa.DataLib.CTableColumn HSISInspection { get { return new EvlaRa.DataLib.CTableColumn("HSISInspection", "", "Char", 10); } }
        public static EvlaRa.DataLib.CTableColumn GoodsCName { get { return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 11); } }
        public static EvlaRa.DataLib.CTableColumn GoodsEName { get { return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 12); } }
        public static EvlaRa.DataLib.CTableColumn CreateDate { get { return new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 13); } }
        public static EvlaRa.DataLib.CTableColumn EditDate { get { return new EvlaRa.DataLib.CTableColumn("EditDate", "", "DateTime", 14); } }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode { get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 15); } }
        public static EvlaRa.DataLib.CTableColumn GoodsMemo { get { return new EvlaRa.DataLib.CTableColumn("GoodsMemo", "", "VarChar", 16); } }
        public static EvlaRa.DataLib.CTableColumn ImageNum { get { return new EvlaRa.DataLib.CTableColumn("ImageNum", "", "Int", 17); } }
        public static EvlaRa.DataLib.CTableColumn IsAutoCode { get { return new EvlaRa.DataLib.CTableColumn("IsAutoCode", "", "Char", 18); } }
        public static EvlaRa.DataLib.CTableColumn ProductCustID { get { return new EvlaRa.DataLib.CTableColumn("ProductCustID", "", "Int", 19); } }
        public static EvlaRa.DataLib.CTableColumn ProductCustName { get { return new EvlaRa.DataLib.CTableColumn("ProductCustName", "", "VarChar", 20); } }
        public static EvlaRa.DataLib.CTableColumn ProductActive { get { return new EvlaRa.DataLib.CTableColumn("ProductActive", "", "Char", 21); } }
        public static EvlaRa.DataLib.CTableColumn Status { get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 22); } }
        public static EvlaRa.DataLib.CTableColumn EditNum { get { return new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 23); } }
        public static EvlaRa.DataLib.CTableColumn OpCode { get { return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 24); } }
        public static EvlaRa.DataLib.CTableColumn OpName { get { return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 25); } }
        /// <summary>
        /// SysNo is the only column given an empty type text instead of a SQL type name.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SysNo { get { return new EvlaRa.DataLib.CTableColumn("SysNo", "", "", 26); } }
        public static EvlaRa.DataLib.CTableColumn DefaultImageID { get { return new EvlaRa.DataLib.CTableColumn("DefaultImageID", "", "Int", 27); } }
        public static EvlaRa.DataLib.CTableColumn FileStatus { get { return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 28); } }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus { get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 29); } }
        public static EvlaRa.DataLib.CTableColumn EditOpCode { get { return new EvlaRa.DataLib.CTableColumn("EditOpCode", "", "VarChar", 30); } }
        public static EvlaRa.DataLib.CTableColumn EditOpName { get { return new EvlaRa.DataLib.CTableColumn("EditOpName", "", "VarChar", 31); } }
        public static EvlaRa.DataLib.CTableColumn LastEditTime { get { return new EvlaRa.DataLib.CTableColumn("LastEditTime", "", "DateTime", 32); } }

        #region 创建和验证
        /// <summary>
        /// Fills _arraylist, _column_list and _list for all 32 columns in position order. Each name
        /// is a Hashtable key and must be unique, while display labels may repeat, as they do for
        /// ProductCustID/ProductCustName and OpCode/OpName.
        /// </summary>
        private CQueryPara_50223()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Product_Info is also written literally into the Query overloads below, so both
            // places must change together.
            _viewname = "Product_Info";
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 1));
            _arraylist.Add("TypeID");
            _column_list.Add("TypeID", "产品目录");
            _list.Add("TypeID", new EvlaRa.DataLib.CTableColumn("TypeID", "", "Int", 2));
            _arraylist.Add("ShopTypeID");
            _column_list.Add("ShopTypeID", "网店目录ID");
            _list.Add("ShopTypeID", new EvlaRa.DataLib.CTableColumn("ShopTypeID", "", "Int", 3));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "自定义方案");
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4));
            _arraylist.Add("TypeKindID");
            _column_list.Add("TypeKindID", "产品种类");
            _list.Add("TypeKindID", new EvlaRa.DataLib.CTableColumn("TypeKindID", "", "Int", 5));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 6));
            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 7));
            _arraylist.Add("HSName");
            _column_list.Add("HSName", "报关品名");
            _list.Add("HSName", new EvlaRa.DataLib.CTableColumn("HSName", "", "VarChar", 8));
            _arraylist.Add("HsUnit");
            _column_list.Add("HsUnit", "报关单位");
            _list.Add("HsUnit", new EvlaRa.DataLib.CTableColumn("HsUnit", "", "VarChar", 9));
            _arraylist.Add("HSISInspection");
            _column_list.Add("HSISInspection", "是否商检");
            _list.Add("HSISInspection", new EvlaRa.DataLib.CTableColumn("HSISInspection", "", "Char", 10));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 11));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 12));
            _arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "建档日期");
            _list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 13));
            _arraylist.Add("EditDate");
            _column_list.Add("EditDate", "编辑日期");
            _list.Add("EditDate", new EvlaRa.DataLib.CTableColumn("EditDate", "", "DateTime", 14));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 15));
            _arraylist.Add("GoodsMemo");
            _column_list.Add("GoodsMemo", "备注");
            _list.Add("GoodsMemo", new EvlaRa.DataLib.CTableColumn("GoodsMemo", "", "VarChar", 16));
            _arraylist.Add("ImageNum");
            _column_list.Add("ImageNum", "图片数量");
            _list.Add("ImageNum", new EvlaRa.DataLib.CTableColumn("ImageNum", "", "Int", 17));
            _arraylist.Add("IsAutoCode");
            _column_list.Add("IsAutoCode", "是否自动编码");
            _list.Add("IsAutoCode", new EvlaRa.DataLib.CTableColumn("IsAutoCode", "", "Char", 18));
            _arraylist.Add("ProductCustID");
            _column_list.Add("ProductCustID", "所属客户");
            _list.Add("ProductCustID", new EvlaRa.DataLib.CTableColumn("ProductCustID", "", "Int", 19));
            _arraylist.Add("ProductCustName");
            _column_list.Add("ProductCustName", "所属客户");
            _list.Add("ProductCustName", new EvlaRa.DataLib.CTableColumn("ProductCustName", "", "VarChar", 20));
            _arraylist.Add("ProductActive");
            _column_list.Add("ProductActive", "产品激活");
            _list.Add("ProductActive", new EvlaRa.DataLib.CTableColumn("ProductActive", "", "Char", 21));
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 22));
            _arraylist.Add("EditNum");
            _column_list.Add("EditNum", "版本号");
            _list.Add("EditNum", new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 23));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 24));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 25));
            _arraylist.Add("SysNo");
            _column_list.Add("SysNo", "时间戳");
            _list.Add("SysNo", new EvlaRa.DataLib.CTableColumn("SysNo", "", "", 26));
            _arraylist.Add("DefaultImageID");
            _column_list.Add("DefaultImageID", "默认图片ID");
            _list.Add("DefaultImageID", new EvlaRa.DataLib.CTableColumn("DefaultImageID", "", "Int", 27));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 28));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 29));
            _arraylist.Add("EditOpCode");
            _column_list.Add("EditOpCode", "最后修改人");
            _list.Add("EditOpCode", new EvlaRa.DataLib.CTableColumn("EditOpCode", "", "VarChar", 30));
            _arraylist.Add("EditOpName");
            _column_list.Add("EditOpName", "最后修改人名称");
            _list.Add("EditOpName", new EvlaRa.DataLib.CTableColumn("EditOpName", "", "VarChar", 31));
            _arraylist.Add("LastEditTime");
            _column_list.Add("LastEditTime", "最后修改时间");
            _list.Add("LastEditTime", new EvlaRa.DataLib.CTableColumn("LastEditTime", "", "DateTime", 32));
        }

        /// <summary>
        /// Creates a fresh object on every call; no instance is reused.
        /// </summary>
        public static CQueryPara_50223 Instance()
        {
            return new CQueryPara_50223();
        }
        #endregion

        #region 添加查询方式
        /// <summary>
        /// 增加查询的条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores one where condition. Its value reaches the SQL text exactly as passed, so
            // string values need their quotes included by the caller.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 增加查询的条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式字符表述</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Integer form of the operator; any int converts to OperationMark, whether it names a
            // defined member or not.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 增加查询的显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">显示的名字</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a display column whose alias is written after "as" without change.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加查询的显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Adds a display column with whatever alias CQueryShowPara.Instance assigns when given
            // a single argument.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查询的几种方式
        /// <summary>
        /// Creates a connection from the environment's current connection string, runs the
        /// two-argument overload on it, and disposes it in finally, even when the query throws.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);

            try
            {
                return Query(v_sort, conn);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Assembles "select list from Product_Info with (nolock)", then the conditions and
        /// OtherWhere, then v_sort, and runs the result on the given connection without disposing
        /// it.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlstr = new System.Text.StringBuilder();
            System.Text.StringBuilder wherestr = new System.Text.StringBuilder();

            string[] temp_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;

            if (temp_keys.Length > 0)
            {
                sqlstr.Append("select ");
                for (int i = 0; i < temp_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_ShowField = this.ParaDescription.GetShowPara(temp_keys[i]);
                    sqlstr.Append(temp_ShowField.ColumName.Name + " as " + temp_ShowField.ShowColumName + ",");
                }
                sqlstr.Remove(sqlstr.Length - 1, 1);
                sqlstr.Append(" from Product_Info with (nolock) ");
            }
            else
            {
                // No display columns means "select *" over every Product_Info column.
                sqlstr.Append("select * from Product_Info with (nolock) ");
            }

            if (where_keys.Length > 0)
            {
                wherestr.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara temp_whereField = this.ParaDescription.GetWherePara(where_keys[i]);
                    // Conditions are AND-joined in the order ParaDescription.WhereKeys gives them.
                    // Any OR logic has to come through OtherWhere.
                    wherestr.Append(temp_whereField.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_whereField.Operation) + " " + temp_whereField.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // When only OtherWhere is set, e.g. "TypeID in (1,2)", the result is " where
                    // TypeID in (1,2)".
                    wherestr.Append(" where " + this.OtherWhere);
                }
            }

            System.Data.DataTable temp_return;
            // The final text is the select part, the where part, one space and v_sort. An empty
            // v_sort leaves only a trailing space.
            temp_return = CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + wherestr.ToString() + " " + v_sort, v_connection);

            return temp_return;
        }

        /// <summary>
        /// Paged query on a connection this method creates and disposes in finally.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);

            try
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            finally
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Paged form: adds asc or desc to v_sort, builds a bare field list and a bare condition
        /// text, and lets Run page Product_Info with them.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort untouched, so any direction already written into
            // it is kept.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder sqlstr = new System.Text.StringBuilder();
            System.Text.StringBuilder wherestr = new System.Text.StringBuilder();

            string[] temp_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;

            if (temp_keys.Length > 0)
            {
                for (int i = 0; i < temp_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_ShowField = this.ParaDescription.GetShowPara(temp_keys[i]);
                    sqlstr.Append(temp_ShowField.ColumName.Name + " as " + temp_ShowField.ShowColumName + ",");
                }
                sqlstr.Remove(sqlstr.Length - 1, 1);
            }
            else
            {
                // "*" selects every Product_Info column when no display column was added.
                sqlstr.Append("*");
            }

            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara temp_whereField = this.ParaDescription.GetWherePara(where_keys[i]);
                    wherestr.Append(temp_whereField.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_whereField.Operation) + " " + temp_whereField.ColumValue + " and ");
                }
                // Strips "and " from the last condition, leaving one trailing space.
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Bare text: Run receives the condition without the WHERE keyword.
                    wherestr.Append(this.OtherWhere);
                }
            }

            System.Data.DataTable temp_return;
            // Run receives the source name, condition text, field list, sort, page size and index,
            // the connection, and the count by ref, in that order. The condition and field-list
            // strings are adjacent, so their order must match Run's parameters.
            temp_return = CSqlServerDataQueryAcess.Instance().Run("Product_Info", wherestr.ToString(), sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return temp_return;
        }

        #endregion

    }
}
