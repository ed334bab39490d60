/*
 * Describes the stock plan detail view, vo_StockPlanDetail, and builds SQL queries against it.
 * Static properties give callers column descriptors to pass to the Add overloads. Those overloads
 * record show columns, and where conditions with an operator, into the parameter collection the
 * constructor obtains. Each Query overload then reads the show and where keys back through the
 * base class's ParaDescription, along with OtherWhere. It either runs one complete select, or
 * hands the parts to the paged Run overload, which also reports the total row count.
 */
namespace PelteVio.Stock
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Query parameter class for vo_StockPlanDetail; the constructor is private, so create
    /// instances only through Instance().
    /// </summary>
    public class CQueryPara_110086 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read. It passes the column name,
        /// an empty second argument, a SQL type name and a number, and these match the entry the
        /// constructor stores in _list for the same column.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn StockPlanMainID
        {
            get
            {
                return new CTableColumn("StockPlanMainID", "", "Int", 2);
            }
        }

        public static CTableColumn SourceModuleID
        {
            get
            {
                return new CTableColumn("SourceModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 4);
            }
        }

        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 5);
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 6);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 7);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 8);
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 10);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 11);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 12);
            }
        }

        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "", "VarChar", 13);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 14);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 15);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 0x10);
            }
        }

        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 0x12);
            }
        }

        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 0x13);
            }
        }

        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 20);
            }
        }

        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "", "VarChar", 0x15);
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 0x16);
            }
        }

        public static CTableColumn StockNum
        {
            get
            {
                return new CTableColumn("StockNum", "", "Decimal", 0x17);
            }
        }

        public static CTableColumn LeftNum
        {
            get
            {
                return new CTableColumn("LeftNum", "", "Decimal", 0x18);
            }
        }

        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 0x19);
            }
        }

        public static CTableColumn OuterBulk
        {
            get
            {
                return new CTableColumn("OuterBulk", "", "Decimal", 0x1a);
            }
        }

        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 0x1b);
            }
        }

        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 0x1c);
            }
        }

        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 0x1d);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 30);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 0x1f);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 0x20);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x21);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x22);
            }
        }

        /// <summary>
        /// The only column whose second argument is not empty ("Dict_ProductSource"); its number
        /// 0x22 (34) is the same one Status uses.
        /// </summary>
        public static CTableColumn ProductSource
        {
            get
            {
                return new CTableColumn("ProductSource", "Dict_ProductSource", "Int", 0x22);
            }
        }

        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", "", "Int", 0x23);
            }
        }

        public static CTableColumn LotNo
        {
            get
            {
                return new CTableColumn("LotNo", "", "VarChar", 0x24);
            }
        }

        public static CTableColumn SKUNo
        {
            get
            {
                return new CTableColumn("SKUNo", "", "VarChar", 0x25);
            }
        }

        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 0x26);
            }
        }

        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 0x27);
            }
        }

        /// <summary>
        /// Fills three collections keyed by the same column names: _arraylist keeps the names in
        /// insertion order, _column_list maps each name to its display caption, and _list maps each
        /// name to its CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so
        /// each name may appear once; a new column needs a line in all three collections plus a
        /// matching static property.
        /// </summary>
        private CQueryPara_110086()
        {
            // Target of every Add overload below; what Instance() returns here, fresh or shared,
            // is decided in CQueryParaCollection.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query methods write the view name as a literal rather than reading this field,
            // so renaming the view means changing every Query method as well.
            this._viewname = "vo_StockPlanDetail";
            // Captions in _column_list are Chinese display labels, while the keys and CTableColumn
            // names are the SQL column names used in the generated text.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("StockPlanMainID");
            this._column_list.Add("StockPlanMainID", "主表ID");
            this._list.Add("StockPlanMainID", new CTableColumn("StockPlanMainID", "", "Int", 2));
            this._arraylist.Add("SourceModuleID");
            this._column_list.Add("SourceModuleID", "来源模块ID");
            this._list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 3));
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "自身Guid");
            this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 4));
            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid", "来源产品Guid");
            this._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 5));
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid", "规格Guid");
            this._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 6));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 7));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 8));
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 10));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 11));
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编码");
            this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 12));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            this._list.Add("Color", new CTableColumn("Color", "", "VarChar", 13));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 15));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 0x10));
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 0x11));
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 0x12));
            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
            this._list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 0x13));
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 20));
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 0x15));
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "数量");
            this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 0x16));
            this._arraylist.Add("StockNum");
            this._column_list.Add("StockNum", "已采购数量");
            this._list.Add("StockNum", new CTableColumn("StockNum", "", "Decimal", 0x17));
            this._arraylist.Add("LeftNum");
            this._column_list.Add("LeftNum", "剩余数量");
            this._list.Add("LeftNum", new CTableColumn("LeftNum", "", "Decimal", 0x18));
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 0x19));
            this._arraylist.Add("OuterBulk");
            this._column_list.Add("OuterBulk", "体积");
            this._list.Add("OuterBulk", new CTableColumn("OuterBulk", "", "Decimal", 0x1a));
            this._arraylist.Add("OuterLength");
            this._column_list.Add("OuterLength", "长");
            this._list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 0x1b));
            this._arraylist.Add("OuterWidth");
            this._column_list.Add("OuterWidth", "宽");
            this._list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 0x1c));
            this._arraylist.Add("OuterHeight");
            this._column_list.Add("OuterHeight", "高");
            this._list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 0x1d));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 30));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "修改时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 0x1f));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 0x20));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x21));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x22));
            this._arraylist.Add("ProductSource");
            this._column_list.Add("ProductSource", "产品来源");
            this._list.Add("ProductSource", new CTableColumn("ProductSource", "Dict_ProductSource", "Int", 0x22));
            this._arraylist.Add("ContractProductID");
            this._column_list.Add("ContractProductID", "合同产品ID");
            this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 0x23));
            this._arraylist.Add("LotNo");
            this._column_list.Add("LotNo", "批号");
            this._list.Add("LotNo", new CTableColumn("LotNo", "", "VarChar", 0x24));
            this._arraylist.Add("SKUNo");
            this._column_list.Add("SKUNo", "库存产品区分码");
            this._list.Add("SKUNo", new CTableColumn("SKUNo", "", "VarChar", 0x25));
            this._arraylist.Add("SupplyerID");
            this._column_list.Add("SupplyerID", "供应商");
            this._list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 0x26));
            this._arraylist.Add("SupplyerName");
            this._column_list.Add("SupplyerName", "供应商名称");
            this._list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 0x27));
        }

        /// <summary>
        /// Returns a new object on every call, so parameters added through one instance are reached
        /// only through that instance's _propertycollection.
        /// </summary>
        public static CQueryPara_110086 Instance()
        {
            return new CQueryPara_110086();
        }

        /// <summary>
        /// Records a where condition: the column, the literal value text and the comparison
        /// operator, later rendered as "Column op Value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but casts the integer straight to OperationMark; C#
        /// enum casts accept any int, so an unknown value is passed on unchecked.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Records a show column with an alias, rendered later as "Column as Alias" in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a show column without an explicit alias; the alias the query text uses then
        /// comes from CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates; the
        /// using block disposes the connection once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete SQL statement from the show keys, where keys, OtherWhere and v_sort,
        /// then runs it on the given connection. v_sort is appended raw after a space, so it must
        /// be a full clause such as "order by SortID", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder shows = new StringBuilder();
            StringBuilder wheres = new StringBuilder();
            // Both key arrays come from ParaDescription in the base class; they decide whether a
            // column list and a where clause are emitted.
            string[] keys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // With show keys ID (alias A) and GoodsCode (alias B), the loop builds "select ID as
            // A,GoodsCode as B," before the trailing comma is removed.
            if (keys.Length > 0)
            {
                int index = 0;
                shows.Append("select ");
                while (index < keys.Length)
                {
                    CQueryShowPara para = base.ParaDescription.GetShowPara(keys[index]);
                    shows.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    index++;
                }
                // Removes the comma left by the last column; this runs only when at least one
                // column was appended, so it cannot cut into "select ".
                shows.Remove(shows.Length - 1, 1);
                // SQL Server's nolock hint reads without shared locks, so rows from uncommitted
                // transactions can appear in the result.
                shows.Append(" from vo_StockPlanDetail with (nolock) ");
            }
            else
            {
                // No show parameters were added, so every column of the view is returned under its
                // own name.
                shows.Append("select * from vo_StockPlanDetail with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                int whereIndex = 0;
                wheres.Append(" where ");
                while (whereIndex < whereKeys.Length)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[whereIndex]);
                    // The value is inserted as-is, with no quoting or parameter, so callers must
                    // pass text already in SQL form, for example quoted strings. For ProductID = 5
                    // the piece is "ProductID <op> 5 and ", where <op> is what
                    // ConvertOperationMark returns.
                    wheres.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                    whereIndex++;
                }
                // Removes "and " from the last " and ", leaving one trailing space: "ProductID
                // <op> 5 and " becomes "ProductID <op> 5 ".
                wheres.Remove(wheres.Length - 4, 4);
            }
            // OtherWhere is free SQL text joined to the generated conditions with "and", or
            // opening the where clause itself when there are no where keys.
            if (base.OtherWhere.Trim() != "")
            {
                if (wheres.Length > 0)
                {
                    wheres.Append(" and " + base.OtherWhere);
                }
                else
                {
                    wheres.Append(" where " + base.OtherWhere);
                }
            }
            // Concatenates select, where and sort. For example "select * from vo_StockPlanDetail
            // with (nolock) " + " where GoodsCode <op> 'A1' " + " " + "order by SortID".
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(shows.ToString() + wheres.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged variant that opens its own connection like the non-paged overload; the count comes
        /// back through the inner call's out parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Builds only fragments (column list, bare conditions, sort expression) and lets the paged
        /// Run overload assemble the statement, apply page size and index, and fill o_allrecord_cnt
        /// through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends the direction to the sort expression, so here v_sort should be a bare column
            // list such as "SortID" (giving "SortID desc"), unlike the non-paged overload, which
            // takes a full order-by clause.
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
            StringBuilder shows = new StringBuilder();
            StringBuilder wheres = new StringBuilder();
            string[] keys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // Same column list as the non-paged overload but without "select" or "from"; for
            // example "ID as A,GoodsCode as B" after the comma is removed.
            if (keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara para = base.ParaDescription.GetShowPara(keys[i]);
                    shows.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                shows.Remove(shows.Length - 1, 1);
            }
            else
            {
                // A lone "*" stands for all columns when no show parameters were added.
                shows.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    wheres.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Same trimming as the non-paged overload, leaving the conditions without a
                // "where" keyword.
                wheres.Remove(wheres.Length - 4, 4);
            }
            if (base.OtherWhere.Trim() != "")
            {
                if (wheres.Length > 0)
                {
                    wheres.Append(" and " + base.OtherWhere);
                }
                else
                {
                    // Unlike the non-paged overload, no " where " is prefixed here; the where text
                    // passed on never carries that keyword.
                    wheres.Append(base.OtherWhere);
                }
            }
            // Passes the view name, conditions, columns, sort, page size, page index and
            // connection. o_allrecord_cnt was set to 0 first because a ref argument must be
            // definitely assigned.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_StockPlanDetail", wheres.ToString(), shows.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
