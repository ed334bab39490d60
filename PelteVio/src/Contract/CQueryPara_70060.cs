/*
 * Maps query requests onto the view vo_Stock_Product_ForPlan. The static column properties and the
 * private constructor describe the same 24 columns, each with a SQL type and an ordinal. A caller
 * gets a fresh object from Instance(), registers output columns and filter conditions through the
 * Add overloads, then calls a Query overload. Query reads the registered entries back through
 * ParaDescription and assembles the SELECT list and WHERE text. It then runs the text either as
 * one statement or as a paged call on CSqlServerDataQueryAcess, over a given connection or one it
 * opens itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using DataComponent;

namespace PelteVio.Contract
{
    /// <summary>
    /// Query descriptor for vo_Stock_Product_ForPlan. The Add methods record columns and conditions
    /// in _propertycollection, and the Query methods turn them into SQL.
    /// </summary>
    public class CQueryPara_70060 : CQueryParaBase
    {
				/// <summary>
				/// Each column property returns a new CTableColumn on every read, holding the
				/// column name, an empty second argument, the SQL type name and the column's
				/// ordinal. The values match the entries the constructor puts in _list, so callers
				/// can pass these properties to Add without building columns by hand.
				/// </summary>
				public static CTableColumn StockProductID
        {
            get
            {
                return new CTableColumn("StockProductID", "" ,"Int",1);
            }
        }

				public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "" ,"Int",2);
            }
        }

				public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "" ,"Int",3);
            }
        }

				public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "" ,"VarChar",4);
            }
        }

				public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "" ,"VarChar",5);
            }
        }

				public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "" ,"VarChar",6);
            }
        }

				public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "" ,"VarChar",7);
            }
        }

				public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "" ,"VarChar",8);
            }
        }

				public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "" ,"VarChar",9);
            }
        }

				public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "" ,"VarChar",10);
            }
        }

				/// <summary>
				/// Decimal columns start here. GoodsNum and the other quantity properties differ
				/// from the ID and code properties only in the "Decimal" type string.
				/// </summary>
				public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "" ,"Decimal",11);
            }
        }

				public static CTableColumn OldNum
        {
            get
            {
                return new CTableColumn("OldNum", "" ,"Decimal",12);
            }
        }

				public static CTableColumn InNum
        {
            get
            {
                return new CTableColumn("InNum", "" ,"Decimal",13);
            }
        }

				public static CTableColumn ShipNum
        {
            get
            {
                return new CTableColumn("ShipNum", "" ,"Decimal",14);
            }
        }

				public static CTableColumn NoticeNum
        {
            get
            {
                return new CTableColumn("NoticeNum", "" ,"Decimal",15);
            }
        }

				public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "" ,"VarChar",16);
            }
        }

				public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "" ,"VarChar",17);
            }
        }

				public static CTableColumn RealInNum
        {
            get
            {
                return new CTableColumn("RealInNum", "" ,"Decimal",18);
            }
        }

				public static CTableColumn RealInStoreNum
        {
            get
            {
                return new CTableColumn("RealInStoreNum", "" ,"Decimal",19);
            }
        }

				public static CTableColumn InspectNum
        {
            get
            {
                return new CTableColumn("InspectNum", "" ,"Decimal",20);
            }
        }

				public static CTableColumn SumSettleNum
        {
            get
            {
                return new CTableColumn("SumSettleNum", "" ,"Decimal",21);
            }
        }

				public static CTableColumn SupplyerNo
        {
            get
            {
                return new CTableColumn("SupplyerNo", "" ,"VarChar",22);
            }
        }

				public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "" ,"VarChar",23);
            }
        }

				public static CTableColumn SumOutNum
        {
            get
            {
                return new CTableColumn("SumOutNum", "" ,"Decimal",24);
            }
        }

        /// <summary>
        /// Private, so Instance() is the only way to create the object. Every field of the base
        /// class is set here before any Add or Query call can use it.
        /// </summary>
        private CQueryPara_70060()
        {
            // Holds the show and where entries added by the Add overloads. Query later reads them
            // back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            // Three parallel registries keyed by column name. _arraylist keeps the declaration
            // order, _column_list maps each name to its display label, and _list maps each name to
            // its CTableColumn. Hashtable.Add throws on a repeated key, so each column name may
            // appear only once.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // View name used by the base class. The Query methods below repeat the same view name
            // as literal text rather than reading this field.
            _viewname = "vo_Stock_Product_ForPlan";

            // Each block of three lines registers one column in all three registries. The ordinal
            // passed to CTableColumn matches the one returned by the static property of the same
            // name.
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","采购商品ID");
            _list.Add("StockProductID", new CTableColumn("StockProductID", "" ,"Int",1));

            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID", new CTableColumn("StockID", "" ,"Int",2));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "" ,"Int",3));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "" ,"VarChar",4));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编码");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "" ,"VarChar",5));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "" ,"VarChar",6));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "" ,"VarChar",7));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "" ,"VarChar",8));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "" ,"VarChar",9));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "" ,"VarChar",10));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "" ,"Decimal",11));

            _arraylist.Add("OldNum");
            _column_list.Add("OldNum","原来数量");
            _list.Add("OldNum", new CTableColumn("OldNum", "" ,"Decimal",12));

            _arraylist.Add("InNum");
            _column_list.Add("InNum","已入库数量");
            _list.Add("InNum", new CTableColumn("InNum", "" ,"Decimal",13));

            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum","出运数量");
            _list.Add("ShipNum", new CTableColumn("ShipNum", "" ,"Decimal",14));

            _arraylist.Add("NoticeNum");
            _column_list.Add("NoticeNum","开票数量");
            _list.Add("NoticeNum", new CTableColumn("NoticeNum", "" ,"Decimal",15));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "" ,"VarChar",16));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "" ,"VarChar",17));

            _arraylist.Add("RealInNum");
            _column_list.Add("RealInNum","已入库数量");
            _list.Add("RealInNum", new CTableColumn("RealInNum", "" ,"Decimal",18));

            _arraylist.Add("RealInStoreNum");
            _column_list.Add("RealInStoreNum","入库数量");
            _list.Add("RealInStoreNum", new CTableColumn("RealInStoreNum", "" ,"Decimal",19));

            _arraylist.Add("InspectNum");
            _column_list.Add("InspectNum","验货数量");
            _list.Add("InspectNum", new CTableColumn("InspectNum", "" ,"Decimal",20));

            _arraylist.Add("SumSettleNum");
            _column_list.Add("SumSettleNum","结汇数量");
            _list.Add("SumSettleNum", new CTableColumn("SumSettleNum", "" ,"Decimal",21));

            _arraylist.Add("SupplyerNo");
            _column_list.Add("SupplyerNo","供应商编号");
            _list.Add("SupplyerNo", new CTableColumn("SupplyerNo", "" ,"VarChar",22));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "" ,"VarChar",23));

            _arraylist.Add("SumOutNum");
            _column_list.Add("SumOutNum","出库数量");
            _list.Add("SumOutNum", new CTableColumn("SumOutNum", "" ,"Decimal",24));

        }

        /// <summary>
        /// Returns a new object on every call, so each query collects its own columns and
        /// conditions and nothing carries over from a previous query.
        /// </summary>
        public static CQueryPara_70060 Instance()
        {
            return new CQueryPara_70060();
        }

        /// <summary>
        /// Records a filter condition. The value is later written into the WHERE text exactly as
        /// given, so a text value must already carry its own SQL quotes, for example "'A01'".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the operation as an int and casts it to
        /// OperationMark without checking its range.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column together with the alias it will get in the SELECT list, written
        /// as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column with no explicit alias. The alias comes from whatever
        /// ShowColumName CQueryShowPara.Instance assigns.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string. The using block
        /// disposes the connection only after the inner overload has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection m_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, m_con);
            }
        }

        /// <summary>
        /// Builds one complete statement from the select list, the WHERE clause and the sort text,
        /// then runs it over v_connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder m_sql = new StringBuilder();
            StringBuilder m_where = new StringBuilder();
            // Show keys and where keys are read once, so Add calls made after this point do not
            // affect this query.
            string[] cols = ParaDescription.ShowKeys;
            string[] wheres = ParaDescription.WhereKeys;
            if (cols.Length > 0)
            {
                m_sql.Append("select ");
                for (int i = 0; i < cols.Length; i++)
                {
                    CQueryShowPara m_query_show = ParaDescription.GetShowPara(cols[i]);
                    // Every column gets a trailing comma. The Remove call after the loop deletes
                    // the last comma, so the list never ends in one.
                    m_sql.Append(m_query_show.ColumName.Name + " as " + m_query_show.ShowColumName + ",");
                }
                m_sql.Remove(m_sql.Length - 1, 1);
                m_sql.Append(" from vo_Stock_Product_ForPlan with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned under its
                // own name.
                m_sql.Append("select * from vo_Stock_Product_ForPlan with (nolock) ");
            }

            if (wheres.Length > 0)
            {
                m_where.Append(" where ");
                for (int i = 0; i < wheres.Length; i++)
                {
                    CQueryWherePara m_query_where = ParaDescription.GetWherePara(wheres[i]);
                    // Conditions are joined with AND only. For example, StockID = 5 and GoodsNum >
                    // 0 give " where StockID = 5 and GoodsNum > 0 and ".
                    m_where.Append(m_query_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_query_where.Operation) + " " + m_query_where.ColumValue + " and ");
                }
                // Removing the last four characters drops "and " but keeps the space before it.
                // The example above becomes " where StockID = 5 and GoodsNum > 0 ".
                m_where.Remove(m_where.Length - 4, 4);
            }
            // Extra condition text from the base class is appended as is. It is joined with " and
            // " when conditions already exist, and it starts the WHERE clause itself when there
            // are none.
            if (OtherWhere.Trim() != "")
            {
                if (m_where.Length > 0)
                {
                    m_where.Append(" and " + OtherWhere);
                }
                else
                {
                    m_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended unchanged after a single space. Whatever it holds must therefore
            // be valid SQL text for the end of the statement, and an empty string leaves the query
            // unsorted.
            DataTable m_result = CSqlServerDataQueryAcess.Instance().Run(m_sql.ToString() + m_where.ToString() + " " + v_sort, v_connection);
            return m_result;
        }

        /// <summary>
        /// Paged variant of the query that opens its own connection. It disposes that connection
        /// after the page and the total count have come back from the inner overload.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is set to 0 here. Its real value comes from the inner overload.
            o_allrecord_cnt = 0;
            using (SqlConnection m_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, m_con);
            }
        }

        /// <summary>
        /// Builds the column list and the WHERE condition as separate pieces, without the select,
        /// from or where keywords. The paging call on CSqlServerDataQueryAcess receives the view
        /// name and these pieces separately.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The sort direction is added to v_sort as text. OrderDirection.none leaves v_sort as
            // the caller passed it, desc adds " desc", and any other value adds " asc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder m_sql = new StringBuilder();
            StringBuilder m_where = new StringBuilder();
            string[] cols = ParaDescription.ShowKeys;
            string[] wheres = ParaDescription.WhereKeys;
            if (cols.Length > 0)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    CQueryShowPara m_query_show = ParaDescription.GetShowPara(cols[i]);
                    m_sql.Append(m_query_show.ColumName.Name + " as " + m_query_show.ShowColumName + ",");
                }
                m_sql.Remove(m_sql.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns, because the paging call receives only the
                // column list.
                m_sql.Append("*");
            }

            if (wheres.Length > 0)
            {
                for (int i = 0; i < wheres.Length; i++)
                {
                    CQueryWherePara m_query_where = ParaDescription.GetWherePara(wheres[i]);
                    m_where.Append(m_query_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_query_where.Operation) + " " + m_query_where.ColumValue + " and ");
                }
                // Drops the trailing "and " in the same way as the non-paged overload. The result
                // has no leading "where".
                m_where.Remove(m_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (m_where.Length > 0)
                {
                    m_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone becomes the condition, with
                    // no "where" prefix, matching the keyword-free form above.
                    m_where.Append(OtherWhere);
                }
            }
            // Runs the paged query. o_allrecord_cnt is passed by ref, so its final value comes
            // from Run, and the DataTable holds only the rows of the requested page.
            DataTable m_ret = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Product_ForPlan", m_where.ToString(), m_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return m_ret;
        }
    }
}
