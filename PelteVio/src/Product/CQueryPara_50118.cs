/*
 * Builds SQL text for the view v_Product_Supply_Link from the conditions and output columns a
 * caller registers, and runs it as either a plain query or a paged query. The static column
 * properties hand callers CTableColumn descriptors to pass to the Add overloads. Add places
 * where-conditions and show-columns into _propertycollection. Both Query paths read them back
 * through ParaDescription.ShowKeys and ParaDescription.WhereKeys and join them into a select list
 * and an "and"-joined where clause. OtherWhere is added as one extra raw condition.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;



namespace PelteVio.Product
{
    //v_Product_Supply_Link
    public class CQueryPara_50118 : CQueryParaBase
    {
        /// <summary>
        /// CTableColumn RecGUID--
        /// </summary>
        public static CTableColumn RecGUID { get { return new CTableColumn("RecGUID", "", "Char", 1); } }
        /// <summary>
        /// CTableColumn SupplyerID--厂商ID
        /// </summary>
        public static CTableColumn SupplyerID { get { return new CTableColumn("SupplyerID", "", "Int", 2); } }
        /// <summary>
        /// CTableColumn SupplyerName--供应商
        /// </summary>
        public static CTableColumn SupplyerName { get { return new CTableColumn("SupplyerName", "", "VarChar", 3); } }
        /// <summary>
        /// CTableColumn SupplyerShortName--供应商简称
        /// </summary>
        public static CTableColumn SupplyerShortName { get { return new CTableColumn("SupplyerShortName", "", "VarChar", 4); } }
        /// <summary>
        /// CTableColumn CostPrice--成本价
        /// </summary>
        public static CTableColumn CostPrice { get { return new CTableColumn("CostPrice", "", "Decimal", 5); } }
        /// <summary>
        /// CTableColumn SupplyGoodsCode--厂商货号
        /// </summary>
        public static CTableColumn SupplyGoodsCode { get { return new CTableColumn("SupplyGoodsCode", "", "VarChar", 6); } }
        /// <summary>
        /// The constructor is private, so objects come only from Instance. Each of the six columns
        /// is registered in three places under the same key: _arraylist keeps the order,
        /// _column_list maps the key to its display caption, and _list holds a descriptor built
        /// with the same arguments as the matching static property. A new column needs all three
        /// entries plus a static property. Hashtable.Add throws on a duplicate key.
        /// </summary>
        private CQueryPara_50118()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods write this view name literally into their SQL rather than reading
            // _viewname, so a rename must change every place.
            _viewname = "v_Product_Supply_Link";
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 1));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "厂商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 2));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 3));
            _arraylist.Add("SupplyerShortName");
            _column_list.Add("SupplyerShortName", "供应商简称");
            _list.Add("SupplyerShortName", new CTableColumn("SupplyerShortName", "", "VarChar", 4));
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 5));
            _arraylist.Add("SupplyGoodsCode");
            _column_list.Add("SupplyGoodsCode", "厂商货号");
            _list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode", "", "VarChar", 6));
            
        }
        /// <summary>
        /// Returns a new object on each call, so conditions added to one instance do not carry over
        /// to another.
        /// </summary>
        public static CQueryPara_50118 Instance()
        {
            return new CQueryPara_50118();
        }

        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">比较值</param>
        /// <param name="v_operation">比较符号</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Query later concatenates v_columnvalue into the SQL verbatim, so a VarChar
            // comparison needs its quotes inside the value, e.g. "'abc'".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">比较值</param>
        /// <param name="v_operation">比较符号</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark with no range check.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">别名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column; Query emits it as "Name as v_showcolumname".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <param name="v_columnname">列</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column without an alias; how it is named is left to
            // CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <param name="v_sort">排序类型</param>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed as soon as the inner Query returns the table.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <param name="v_sort">排序类型</param>
        /// <param name="v_connection">连接</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // With no show columns registered, every column of the view is selected.
            if (v_showkeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma. For example, "SupplyerID as 厂商ID,CostPrice as 成本价,"
                // becomes "SupplyerID as 厂商ID,CostPrice as 成本价".
                v_showsql.Remove(v_showsql.Length - 1, 1);
                v_showsql.Append(" from v_Product_Supply_Link with (nolock) ");
            }
            else
            {
                v_showsql.Append("select * from v_Product_Supply_Link with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Each condition ends with " and " (5 characters), and removing the last 4 keeps a
                // trailing space. For example, "SupplyerID = 3 and " becomes "SupplyerID = 3 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when conditions already exist, otherwise it opens
            // the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                    v_wheresql.Append(" and " + OtherWhere);
                else
                    v_wheresql.Append(" where " + OtherWhere);
            }
            // v_sort is appended after a single space, so a caller that wants ordering must pass
            // the whole clause, such as "order by CostPrice". An empty string leaves the result
            // unordered.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">选定页</param>
        /// <param name="v_sort">排序类型</param>
        /// <param name="v_orderdirection">排列方式</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count stays 0 unless the paged Run sets it through its ref parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">选定页</param>
        /// <param name="v_sort">排序类型</param>
        /// <param name="v_orderdirection">排列方式</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <param name="v_connection">连接</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Builds the order term. For example, "CostPrice" with desc becomes "CostPrice desc".
            // With none, v_sort passes through unchanged.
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

            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                // Unlike the plain Query, only the field list is built here. Run receives the view
                // name, the where text and the field list as separate arguments.
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no show columns registered, the field list is "*".
                v_showsql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same trim as the plain Query, leaving one trailing space after the last
                // condition.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // The where text here never includes the "where" keyword, so OtherWhere alone is
            // passed bare.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                    v_wheresql.Append(" and " + OtherWhere);
                else
                    v_wheresql.Append(OtherWhere);
            }
            // Run receives the view name, bare where text, field list, order term, page size and
            // page index. It reports the total row count through o_allrecord_cnt.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("v_Product_Supply_Link", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_datatable;
        }
    }
}
