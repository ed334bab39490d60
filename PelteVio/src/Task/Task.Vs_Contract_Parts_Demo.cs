/*
 * Describes the columns of the vs_Contract_Parts view and turns the caller's chosen filters and
 * returned fields into SQL that CSqlServerDataQueryAcess runs. Each static property hands out a
 * fresh CTableColumn for one column. The private constructor fills three tables with the same
 * columns: their order, their display labels and their column objects. Callers get an instance
 * from Instance(), register where conditions or returned fields through the Add overloads, then
 * call a Query overload. The unpaged queries build a complete select statement, while the paged
 * ones build only the column list and where text and pass them to Run with the paging arguments.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
 
 
namespace PelteVio.Task
{
    //查询条件参数定义类
    #region vs_Contract_Parts 查询条件定义
    public class CQueryPara_80031 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from its name, an empty
        /// second argument, its SQL type name and a number. The constructor builds matching objects
        /// with the same arguments, so a change to one should be copied to the other.
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get {
                return new CTableColumn("ContractProductID", "", "Int", 1);
            }
        }
        public static CTableColumn ID
        {
            get {
                return new CTableColumn("ID", "", "Int", 2);
            }
        }
        public static CTableColumn ModuleID
        {
            get {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }
        public static CTableColumn SourceMainID
        {
            get {
                return new CTableColumn("SourceMainID", "", "Int", 5);
            }
        }
        public static CTableColumn PartsType
        {
            get {
                return new CTableColumn("PartsType", "", "Int", 6);
            }
        }
        public static CTableColumn SpecID
        {
            get {
                return new CTableColumn("SpecID", "", "Int", 7);
            }
        }
        public static CTableColumn PartsSpecID
        {
            get {
                return new CTableColumn("PartsSpecID", "", "Int", 8);
            }
        }
        public static CTableColumn ProductRatio
        {
            get {
                return new CTableColumn("ProductRatio", "", "Int", 9);
            }
        }
        public static CTableColumn PartsRatio
        {
            get {
                return new CTableColumn("PartsRatio", "", "Decimal", 9);
            }
        }
        public static CTableColumn CostPrice
        {
            get {
                return new CTableColumn("CostPrice", "", "Decimal", 10);
            }
        }
        public static CTableColumn PartsUnit
        {
            get {
                return new CTableColumn("PartsUnit", "", "VarChar", 12);
            }
        }
        public static CTableColumn VersionNo
        {
            get {
                return new CTableColumn("VersionNo", "", "Int", 13);
            }
        }
        public static CTableColumn LastVersionNo
        {
            get {
                return new CTableColumn("LastVersionNo", "", "Int", 14);
            }
        }
        public static CTableColumn RecGUID
        {
            get {
                return new CTableColumn("RecGUID", "", "Char", 14);
            }
        }
        public static CTableColumn PartGUID
        {
            get {
                return new CTableColumn("PartGUID", "", "Char", 15);
            }
        }
        public static CTableColumn EditTime
        {
            get {
                return new CTableColumn("EditTime", "", "DateTime", 16);
            }
        }
        public static CTableColumn SortID
        {
            get {
                return new CTableColumn("SortID", "", "Int", 17);
            }
        }
        public static CTableColumn Status
        {
            get {
                return new CTableColumn("Status", "", "Char", 18);
            }
        }
        public static CTableColumn GoodsCode
        {
            get {
                return new CTableColumn("GoodsCode", "", "VarChar", 19);
            }
        }
        public static CTableColumn GoodsCName
        {
            get {
                return new CTableColumn("GoodsCName", "", "VarChar", 20);
            }
        }
        public static CTableColumn GoodsEName
        {
            get {
                return new CTableColumn("GoodsEName", "", "VarChar", 21);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 22);
            }
        }
        public static CTableColumn SpecNo
        {
            get {
                return new CTableColumn("SpecNo", "", "VarChar", 23);
            }
        }
        public static CTableColumn TypeName
        {
            get {
                return new CTableColumn("TypeName", "", "VarChar", 24);
            }
        }
        public static CTableColumn PackAlone
        {
            get {
                return new CTableColumn("PackAlone", "", "Char", 25);
            }
        }
        #region 构造函数
        /// <summary>
        /// Private, so instances come only from Instance(). Each column is registered three times:
        /// its name is appended to _arraylist, which keeps declaration order; a label goes into
        /// _column_list; a CTableColumn goes into _list, both keyed by name. Hashtable.Add throws
        /// ArgumentException on a key already present, so each name may appear only once.
        /// </summary>
        private CQueryPara_80031() : base()
        {
            // The collection that every Add overload below appends its where and show parameters
            // to.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();

            _arraylist = new ArrayList();
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "外销商品ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1));
            // The Query methods spell the view name out in their own SQL rather than reading this
            // field, so renaming the view means changing this field and the literal names in each
            // Query method.
            _viewname = "vs_Contract_Parts";


            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("ID", new CTableColumn("ID", "", "Int", 2));


            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));


            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID", "主表ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 5));


            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 6));


            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));


            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 8));


            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 9));


            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "配件数量");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 9));


            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 10));


            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar", 12));


            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 13));


            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 14));


            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "上一级GUID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 14));


            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 15));


            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 16));


            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));


            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("Status", new CTableColumn("Status", "", "Char", 18));


            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 19));


            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 20));


            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 21));


            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 22));


            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 23));


            _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "类型");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 24));


            _arraylist.Add("PackAlone");
            _column_list.Add("PackAlone", "与成品分开装箱");//对应表中的显示名。比如客户显示为客户ID，可以更改为客户信息
            _list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char", 25));





        }

        /// <summary>
        /// Returns a new object on every call and is the only way to construct one, since the
        /// constructor is private.
        /// </summary>
        public static CQueryPara_80031 Instance()
        {
            return new CQueryPara_80031();
        }
        #endregion

        //添加查询条件方法
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // A column with a value and an operation becomes a where condition. The value is later
            // spliced into the SQL text exactly as given, so string or date values must carry
            // their own quotes.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 与上面的方法作用相同，只是第三个参数是int类型，为了外部程序调用方便
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark with no range check, so it has to be one
            // of the enum's underlying values.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        //添加返回字段（有自定义名称）
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // A column with a second string becomes a returned field, aliased in the select list
            // as that string.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        //添加返回字段（字段名即为自定义名称）
        public override void Add(CTableColumn v_columnname)
        {
            // Without a label, the returned field is built by CQueryShowPara.Instance from the
            // column alone.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        //执行查询
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current environment's connection string for this one
            // call. The using block disposes it once the inner Query has returned its DataTable.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        //执行查询
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds the whole statement in order: the select list from ParaDescription.ShowKeys,
            // then the where text from WhereKeys and OtherWhere, then v_sort.
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara show;
            if (showkeys.Length > 0)
            {
                showsql.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    show = ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                // Drops the comma after the last field. Example: show keys ID and GoodsCode with
                // labels A and B give 'select ID as A,GoodsCode as B'.
                showsql.Remove(showsql.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear.
                showsql.Append(" from " + @"vs_Contract_Parts with (nolock) ");
            }
            else
            {
                // With no returned fields registered, every column of the view comes back.
                showsql.Append("select * from " + @"vs_Contract_Parts with (nolock) ");
            }

            int j;
            CQueryWherePara where;
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (j = 0; j < wherekeys.Length; j++)
                {
                    where = ParaDescription.GetWherePara(wherekeys[j]);
                    // Conditions are joined by and in WhereKeys order. ConvertOperationMark
                    // supplies the operator text, and ColumValue goes in without added quotes.
                    wheresql.Append(where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where.Operation) + " " + where.ColumValue + " and ");
                }
                // Removes the last four characters, 'and ', and leaves a trailing space.
                // Conditions ID = 5 and SortID > 2 give ' where ID = 5 and SortID > 2 '.
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // OtherWhere is raw SQL held by the base class. It is joined to the built conditions
            // with and, or it opens the where clause itself when there are no built conditions.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after one space, so it has to be empty or a complete
            // clause such as 'order by SortID'.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        //执行查询
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The total row count comes back through the inner call's out parameter.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }

        }

        //执行查询
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter starts unassigned and must be definitely assigned before it can be
            // passed by ref to Run below. Zero is what a caller sees if Run does not change it.
            o_allrecord_cnt = 0;

            // OrderDirection.none leaves v_sort untouched; otherwise a direction word is added, so
            // 'SortID' with desc becomes 'SortID desc'.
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

            // Unlike the unpaged overload, only fragments are built here: a bare column list and
            // where text without the select, from or where keywords. Each goes to Run as a
            // separate argument alongside the view name.
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara show;
            if (showkeys.Length > 0)
            {
                for (i = 0; i < showkeys.Length; i++)
                {
                    show = ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // An empty show list becomes *, selecting every column.
                showsql.Append("*");
            }

            int j;
            CQueryWherePara where;
            if (wherekeys.Length > 0)
            {
                for (j = 0; j < wherekeys.Length; j++)
                {
                    where = ParaDescription.GetWherePara(wherekeys[j]);
                    wheresql.Append(where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where.Operation) + " " + where.ColumValue + " and ");
                }
                // Same trimming as in the unpaged overload: the last 'and ' is removed, leaving a
                // trailing space.
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the where text, with no
                    // where keyword in front.
                    wheresql.Append(OtherWhere);
                }
            }

            // Passes the view name, where text, column list, sort, page size and page index as
            // separate arguments. o_allrecord_cnt goes by ref so Run can fill in the total count.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Parts", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }
    }
    #endregion
}
