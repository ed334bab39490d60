/*
 * Builds and runs SQL Server queries against the vs_Contract_Materials view, for one
 * contract-materials query page. The static properties and the private constructor describe the
 * view's columns, giving each its SQL type and a display caption. Callers get an object from
 * Instance and register select columns and where conditions through the Add overloads, which feed
 * the shared parameter collection. The Query methods then read that collection through
 * ParaDescription and join in OtherWhere. Two overloads build a full select string; the paged pair
 * pass the clause pieces separately to the data-access Run method. The overloads without a
 * connection open a SqlConnection from the current environment's connection string and dispose of
 * it when done.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    /// <summary>
    /// Query-parameter class for vs_Contract_Materials, with typed column handles and SQL
    /// generation layered on CQueryParaBase.
    /// </summary>
    public class CQueryPara_70076 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property returns a new CTableColumn on every read, with the same
        /// name, type and number that the constructor registers for that key, so callers can pass
        /// it straight to Add.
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
                // PartsRatio is typed Decimal, while ProductRatio is Int, so values compared
                // against it may carry a fractional part.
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
                return new CTableColumn("EditTime", "", "DateTime", 16);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 17);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 18);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 19);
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
                return new CTableColumn("GoodsEName", "", "VarChar", 21);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 22);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 23);
            }
        }

        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 23);
            }
        }

        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID", "", "Char", 24);
            }
        }

        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 25);
            }
        }

        /// <summary>
        /// Private, so instances come only from Instance; it fills three parallel lookups keyed by
        /// column name and points the parameter collection at the shared CQueryParaCollection.
        /// </summary>
        private CQueryPara_70076()
        {
            // Every Add overload writes into this collection, and Query reads the collected show
            // and where entries back through ParaDescription.
            this._propertycollection = CQueryParaCollection.Instance();
            // Maps column name to its CTableColumn definition.
            this._list = new Hashtable();
            // Maps column name to a caption string for display.
            this._column_list = new Hashtable();
            // Keeps the column names in insertion order, because the two Hashtables do not
            // preserve order.
            this._arraylist = new ArrayList();
            // The Query methods below write this same view name as literal text, so changing the
            // view means changing those strings as well.
            this._viewname = "vs_Contract_Materials";
            // For each column, the name goes into _arraylist, a caption into _column_list and a
            // definition into _list, in that order. Hashtable.Add throws on a duplicate key, so
            // each name may appear only once.
            this._arraylist.Add((object) "ContractProductID");
            this._column_list.Add((object) "ContractProductID", (object) "外销商品ID");
            this._list.Add((object) "ContractProductID", (object) new CTableColumn("ContractProductID", "", "Int", 1));
            this._arraylist.Add((object) "ID");
            this._column_list.Add((object) "ID", (object) "ID");
            this._list.Add((object) "ID", (object) new CTableColumn("ID", "", "Int", 2));
            this._arraylist.Add((object) "ModuleID");
            this._column_list.Add((object) "ModuleID", (object) "模块ID");
            this._list.Add((object) "ModuleID", (object) new CTableColumn("ModuleID", "", "Int", 3));
            this._arraylist.Add((object) "SourceMainID");
            this._column_list.Add((object) "SourceMainID", (object) "主表ID");
            this._list.Add((object) "SourceMainID", (object) new CTableColumn("SourceMainID", "", "Int", 5));
            this._arraylist.Add((object) "PartsType");
            this._column_list.Add((object) "PartsType", (object) "类型");
            this._list.Add((object) "PartsType", (object) new CTableColumn("PartsType", "", "Int", 6));
            this._arraylist.Add((object) "SpecID");
            this._column_list.Add((object) "SpecID", (object) "产品规格ID");
            this._list.Add((object) "SpecID", (object) new CTableColumn("SpecID", "", "Int", 7));
            this._arraylist.Add((object) "PartsSpecID");
            this._column_list.Add((object) "PartsSpecID", (object) "配件规格ID");
            this._list.Add((object) "PartsSpecID", (object) new CTableColumn("PartsSpecID", "", "Int", 8));
            this._arraylist.Add((object) "ProductRatio");
            this._column_list.Add((object) "ProductRatio", (object) "成品数量");
            this._list.Add((object) "ProductRatio", (object) new CTableColumn("ProductRatio", "", "Int", 9));
            this._arraylist.Add((object) "PartsRatio");
            this._column_list.Add((object) "PartsRatio", (object) "配件数量");
            this._list.Add((object) "PartsRatio", (object) new CTableColumn("PartsRatio", "", "Decimal", 9));
            this._arraylist.Add((object) "CostPrice");
            this._column_list.Add((object) "CostPrice", (object) "成本价");
            this._list.Add((object) "CostPrice", (object) new CTableColumn("CostPrice", "", "Decimal", 10));
            this._arraylist.Add((object) "PartsUnit");
            this._column_list.Add((object) "PartsUnit", (object) "单位");
            this._list.Add((object) "PartsUnit", (object) new CTableColumn("PartsUnit", "", "VarChar", 12));
            this._arraylist.Add((object) "VersionNo");
            this._column_list.Add((object) "VersionNo", (object) "版本号");
            this._list.Add((object) "VersionNo", (object) new CTableColumn("VersionNo", "", "Int", 13));
            this._arraylist.Add((object) "LastVersionNo");
            this._column_list.Add((object) "LastVersionNo", (object) "上个版本号");
            this._list.Add((object) "LastVersionNo", (object) new CTableColumn("LastVersionNo", "", "Int", 14));
            this._arraylist.Add((object) "RecGUID");
            this._column_list.Add((object) "RecGUID", (object) "GUID");
            this._list.Add((object) "RecGUID", (object) new CTableColumn("RecGUID", "", "Char", 15));
            this._arraylist.Add((object) "EditTime");
            this._column_list.Add((object) "EditTime", (object) "修改版本时间");
            this._list.Add((object) "EditTime", (object) new CTableColumn("EditTime", "", "DateTime", 16));
            this._arraylist.Add((object) "SortID");
            this._column_list.Add((object) "SortID", (object) "排序");
            this._list.Add((object) "SortID", (object) new CTableColumn("SortID", "", "Int", 17));
            this._arraylist.Add((object) "Status");
            this._column_list.Add((object) "Status", (object) "状态");
            this._list.Add((object) "Status", (object) new CTableColumn("Status", "", "Char", 18));
            this._arraylist.Add((object) "GoodsCode");
            this._column_list.Add((object) "GoodsCode", (object) "产品编码");
            this._list.Add((object) "GoodsCode", (object) new CTableColumn("GoodsCode", "", "VarChar", 19));
            this._arraylist.Add((object) "GoodsCName");
            this._column_list.Add((object) "GoodsCName", (object) "中文名称");
            this._list.Add((object) "GoodsCName", (object) new CTableColumn("GoodsCName", "", "VarChar", 20));
            this._arraylist.Add((object) "GoodsEName");
            this._column_list.Add((object) "GoodsEName", (object) "英文名称");
            this._list.Add((object) "GoodsEName", (object) new CTableColumn("GoodsEName", "", "VarChar", 21));
            this._arraylist.Add((object) "CustGoodsCode");
            this._column_list.Add((object) "CustGoodsCode", (object) "客户货号");
            this._list.Add((object) "CustGoodsCode", (object) new CTableColumn("CustGoodsCode", "", "VarChar", 22));
            this._arraylist.Add((object) "SpecNo");
            this._column_list.Add((object) "SpecNo", (object) "规格编码");
            this._list.Add((object) "SpecNo", (object) new CTableColumn("SpecNo", "", "VarChar", 23));
            this._arraylist.Add((object) "TypeName");
            this._column_list.Add((object) "TypeName", (object) "类型");
            this._list.Add((object) "TypeName", (object) new CTableColumn("TypeName", "", "VarChar", 23));
            this._arraylist.Add((object) "PartGUID");
            this._column_list.Add((object) "PartGUID", (object) "自身GUID");
            this._list.Add((object) "PartGUID", (object) new CTableColumn("PartGUID", "", "Char", 24));
            this._arraylist.Add((object) "ContractID");
            this._column_list.Add((object) "ContractID", (object) "合同ID");
            this._list.Add((object) "ContractID", (object) new CTableColumn("ContractID", "", "Int", 25));
        }

        /// <summary>
        /// Returns a fresh instance on every call, so conditions added to one object do not appear
        /// on another created by this method.
        /// </summary>
        public static CQueryPara_70076 Instance()
        {
            return new CQueryPara_70076();
        }

        /// <summary>
        /// Registers a where condition: the column, its value text, and the comparison mark that
        /// Query later turns into SQL through ConvertClass.ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // v_columnvalue is later placed into the SQL text exactly as given, so any quoting a
            // string or date value needs must already be in it, for example "'A01'" rather than
            // "A01".
            this._propertycollection.Add((object) CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Integer form of the where overload. The int is cast to OperationMark without a range
        /// check, so it must equal one of the enum's values.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add((object) CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers a select column under an alias. Query emits it as "Name as alias", so the
        /// alias must be a valid SQL identifier.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add((object) CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a select column with no explicit alias; the alias comes from the show
        /// parameter's ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add((object) CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Unpaged query on a new connection from the environment's connection string. The using
        /// block disposes of the connection after the result is returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Builds one full statement: select list, from the view with nolock, an optional where
        /// clause, then v_sort appended raw. v_sort must therefore be empty or a complete trailing
        /// clause such as "order by SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // With no show columns registered, every column of the view is selected.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int index = 0; index < showKeys.Length; ++index)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    // Example: show entries GoodsCode aliased Code and SpecNo aliased Spec give
                    // "select GoodsCode as Code,SpecNo as Spec,". The final comma is removed next.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. This only runs when at least one
                // column was appended, so the buffer is never empty here.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vs_Contract_Materials with (nolock) ");
            }
            else
                showSql.Append("select * from vs_Contract_Materials with (nolock) ");
            // Where conditions are all joined with "and"; nothing in this method builds an "or"
            // between registered conditions.
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int index = 0; index < whereKeys.Length; ++index)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
                    // Example: ID with a mark that converts to "=" and value "5", then Status with
                    // "=" and "'A'", gives "ID = 5 and Status = 'A' and ".
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving "ID = 5 and Status = 'A' "
                // with its trailing space still in place.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL text added after the registered conditions. It gets " and "
            // if a where clause already exists, or " where " if not.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                    whereSql.Append(" and " + this.OtherWhere);
                else
                    whereSql.Append(" where " + this.OtherWhere);
            }
            // Concatenates select, where and sort into one SQL string and runs it on the given
            // connection.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged query on its own connection. The record count is set to zero first because an out
        /// parameter must be assigned before the method returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Paged form: it builds the select list, the where text and the sort expression separately
        /// and hands them to Run with the view name, page size and page index. The total row count
        /// comes back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds the direction to the sort expression. Example: v_sort "SortID" with desc gives
            // "SortID desc"; with none, v_sort is left unchanged. Here v_sort is a column
            // expression, not an "order by" clause.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // Same column list as the unpaged query, but without the select keyword or from
            // clause, since Run takes the list and the view name as separate arguments.
            if (showKeys.Length > 0)
            {
                for (int index = 0; index < showKeys.Length; ++index)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
                showSql.Append("*");
            // The where text has no "where" keyword here. Run receives only the joined conditions,
            // for example "ID = 5 ".
            if (whereKeys.Length > 0)
            {
                for (int index = 0; index < whereKeys.Length; ++index)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is joined with " and " after registered conditions, or used alone, again
            // without a "where" prefix.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                    whereSql.Append(" and " + this.OtherWhere);
                else
                    whereSql.Append(this.OtherWhere);
            }
            // o_allrecord_cnt is passed by ref, so the zero set above is the starting value that
            // Run can overwrite with the total count.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Materials", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
