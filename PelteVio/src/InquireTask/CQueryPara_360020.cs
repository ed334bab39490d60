/*
 * Builds and runs read queries against the InquireTask_PartsEx_Import view, whose 44 columns the
 * class describes. A caller gets an instance from Instance(), registers display columns and filter
 * conditions through the Add overloads, then calls a Query overload. Query reads the registered
 * show and where entries back through ParaDescription, builds a select list and an and-joined
 * condition, adds any OtherWhere text, and passes the SQL to CSqlServerDataQueryAcess. The
 * overloads without a connection open one from CEnvironment's current connection string and
 * delegate to the overloads that take one, which do all the building.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

using EvlaRa.DataLib;

using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections.Generic;

namespace PelteVio.InquireTask
{
    /// <summary>
    /// Column metadata for one view plus the query builder over it; the three collections filled in
    /// the constructor hold the same 44 column names under the same keys.
    /// </summary>
    public class CQueryPara_360020 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every access, so two reads
        /// never return the same object; the name, type text and ordinal match the entry the
        /// constructor adds under the same key.
        /// </summary>
        public static CTableColumn InquireTaskProductID { get { return new CTableColumn("InquireTaskProductID", "", "Int", 1); } }
        public static CTableColumn InquireTaskID { get { return new CTableColumn("InquireTaskID", "", "Int", 2); } }
        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", "Int", 3); } }
        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 4); } }
        public static CTableColumn SpecID { get { return new CTableColumn("SpecID", "", "Int", 5); } }
        public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", "VarChar", 6); } }
        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 7); } }
        public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 8); } }
        public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", "VarChar", 9); } }
        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 10); } }
        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 11); } }
        public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", "VarChar", 12); } }
        public static CTableColumn Color { get { return new CTableColumn("Color", "", "VarChar", 13); } }
        public static CTableColumn GoodsNum { get { return new CTableColumn("GoodsNum", "", "Decimal", 14); } }
        /// <summary>
        /// GoodsUnit is the only column whose second CTableColumn argument is not empty, here and
        /// in the constructor; keep both places in step if it changes.
        /// </summary>
        public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 15); } }
        public static CTableColumn NumPerPiece { get { return new CTableColumn("NumPerPiece", "", "Decimal", 16); } }
        public static CTableColumn PieceNum { get { return new CTableColumn("PieceNum", "", "Decimal", 17); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 18); } }
        public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 19); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 20); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 21); } }
        public static CTableColumn DetailType { get { return new CTableColumn("DetailType", "", "Int", 22); } }
        public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 23); } }
        public static CTableColumn ContractProductID { get { return new CTableColumn("ContractProductID", "", "Int", 24); } }
        public static CTableColumn QuotedID { get { return new CTableColumn("QuotedID", "", "Int", 25); } }
        public static CTableColumn QuotedProductID { get { return new CTableColumn("QuotedProductID", "", "Int", 26); } }
        public static CTableColumn SupplyerID { get { return new CTableColumn("SupplyerID", "", "Int", 27); } }
        public static CTableColumn SupplyerName { get { return new CTableColumn("SupplyerName", "", "VarChar", 28); } }
        public static CTableColumn SupplyerOpCode { get { return new CTableColumn("SupplyerOpCode", "", "VarChar", 29); } }
        public static CTableColumn SupplyerOpName { get { return new CTableColumn("SupplyerOpName", "", "VarChar", 30); } }
        public static CTableColumn AddExecOpCode { get { return new CTableColumn("AddExecOpCode", "", "VarChar", 31); } }
        public static CTableColumn AddExecOpName { get { return new CTableColumn("AddExecOpName", "", "VarChar", 32); } }
        public static CTableColumn OldNum { get { return new CTableColumn("OldNum", "", "Decimal", 33); } }
        public static CTableColumn ExecNum { get { return new CTableColumn("ExecNum", "", "Decimal", 34); } }
        public static CTableColumn AllProductNum { get { return new CTableColumn("AllProductNum", "", "Decimal", 35); } }
        public static CTableColumn RecGUID { get { return new CTableColumn("RecGUID", "", "Char", 36); } }
        public static CTableColumn SpecGuid { get { return new CTableColumn("SpecGuid", "", "Char", 37); } }
        public static CTableColumn SourceGuid { get { return new CTableColumn("SourceGuid", "", "Char", 38); } }
        public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "", "Int", 39); } }
        public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc", "", "VarChar", 40); } }
        public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc", "", "VarChar", 41); } }
        public static CTableColumn PackageDesc { get { return new CTableColumn("PackageDesc", "", "VarChar", 42); } }
        public static CTableColumn ProductStatus { get { return new CTableColumn("ProductStatus", "", "Int", 43); } }
        public static CTableColumn InquireType { get { return new CTableColumn("InquireType", "", "Int", 44); } }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to create this class from
        /// outside it.
        /// </summary>
        private CQueryPara_360020()
        {
            // Entries registered by the Add overloads go into this collection.
            this._propertycollection = CQueryParaCollection.Instance();
            // Maps each column name to its CTableColumn, which gives name, type text and ordinal.
            this._list = new Hashtable();

          
            // Maps each column name to a display caption; most captions are Chinese text, and the
            // key column's caption is "ID".
            this._column_list = new Hashtable();

            // Keeps the column names in declaration order, because Hashtable enumeration does not
            // preserve insertion order.
            this._arraylist = new ArrayList();
            // The Query methods below write the view name as literal text instead of reading this
            // field, so renaming the view means editing those strings as well.
            this._viewname = "InquireTask_PartsEx_Import";

            // Each column gets three Add calls under one key; Hashtable.Add throws
            // ArgumentException on a duplicate key, so listing a column twice makes construction
            // fail.
            this._arraylist.Add("InquireTaskProductID");
            this._column_list.Add("InquireTaskProductID", "ID");
            // Ordinals run 1 to 44 in the same order as the names in _arraylist.
            this._list.Add("InquireTaskProductID", new CTableColumn("InquireTaskProductID", "", "Int", 1));
            this._arraylist.Add("InquireTaskID");
            this._column_list.Add("InquireTaskID", "询价任务主表ID");
            this._list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 2));
            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID", "产品属性方案");
            this._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 3));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 4));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 6));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 7));
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编码");
            this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 9));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 10));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 11));
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格说明");
            this._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 12));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            this._list.Add("Color", new CTableColumn("Color", "", "VarChar", 13));
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "数量");
            this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 14));
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 15));
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 16));
            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum", "件数");
            this._list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 17));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 18));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 19));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 20));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 21));
            this._arraylist.Add("DetailType");
            this._column_list.Add("DetailType", "来源类型");
            this._list.Add("DetailType", new CTableColumn("DetailType", "", "Int", 22));
            this._arraylist.Add("ContractID");
            this._column_list.Add("ContractID", "销售合同ID");
            this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 23));
            this._arraylist.Add("ContractProductID");
            this._column_list.Add("ContractProductID", "销售合同产品ID");
            this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 24));
            this._arraylist.Add("QuotedID");
            this._column_list.Add("QuotedID", "报价ID");
            this._list.Add("QuotedID", new CTableColumn("QuotedID", "", "Int", 25));
            this._arraylist.Add("QuotedProductID");
            this._column_list.Add("QuotedProductID", "报价产品ID");
            this._list.Add("QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 26));
            this._arraylist.Add("SupplyerID");
            this._column_list.Add("SupplyerID", "供应商ID");
            this._list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 27));
            this._arraylist.Add("SupplyerName");
            this._column_list.Add("SupplyerName", "供应商");
            this._list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 28));
            this._arraylist.Add("SupplyerOpCode");
            this._column_list.Add("SupplyerOpCode", "执行人编号");
            this._list.Add("SupplyerOpCode", new CTableColumn("SupplyerOpCode", "", "VarChar", 29));
            this._arraylist.Add("SupplyerOpName");
            this._column_list.Add("SupplyerOpName", "执行人名称");
            this._list.Add("SupplyerOpName", new CTableColumn("SupplyerOpName", "", "VarChar", 30));
            this._arraylist.Add("AddExecOpCode");
            this._column_list.Add("AddExecOpCode", "参与人编号");
            this._list.Add("AddExecOpCode", new CTableColumn("AddExecOpCode", "", "VarChar", 31));
            this._arraylist.Add("AddExecOpName");
            this._column_list.Add("AddExecOpName", "参与人名称");
            this._list.Add("AddExecOpName", new CTableColumn("AddExecOpName", "", "VarChar", 32));
            this._arraylist.Add("OldNum");
            this._column_list.Add("OldNum", "原来数量");
            this._list.Add("OldNum", new CTableColumn("OldNum", "", "Decimal", 33));
            this._arraylist.Add("ExecNum");
            this._column_list.Add("ExecNum", "已执行数量");
            this._list.Add("ExecNum", new CTableColumn("ExecNum", "", "Decimal", 34));
            this._arraylist.Add("AllProductNum");
            this._column_list.Add("AllProductNum", "成品数量");
            this._list.Add("AllProductNum", new CTableColumn("AllProductNum", "", "Decimal", 35));
            this._arraylist.Add("RecGUID");
            this._column_list.Add("RecGUID", "GUID");
            this._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 36));
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid", "规格GUID");
            this._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 37));
            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid", "来源GUID");
            this._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 38));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 39));
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 40));
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 41));
            this._arraylist.Add("PackageDesc");
            this._column_list.Add("PackageDesc", "包装说明");
            this._list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 42));
            this._arraylist.Add("ProductStatus");
            this._column_list.Add("ProductStatus", "产品状态");
            this._list.Add("ProductStatus", new CTableColumn("ProductStatus", "", "Int", 43));
            this._arraylist.Add("InquireType");
            this._column_list.Add("InquireType", "询价类型");
            this._list.Add("InquireType", new CTableColumn("InquireType", "", "Int", 44));
        }

        /// <summary>
        /// Despite its name this is not a singleton: each call returns a new object with empty
        /// collections, so conditions added to one instance never reach another.
        /// </summary>
        public static CQueryPara_360020 Instance()
        {
            return new CQueryPara_360020();
        }

         #region CQueryParaBase 成员

        /// <summary>
        /// Registers a filter condition: column, value text and comparison operator, later read
        /// back as a where entry.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the integer is cast to the enum with no range
        /// check, so any int is accepted here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column with an alias; Query writes it as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a display column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection lives only for this call and is disposed when the using block exits; the
        /// returned DataTable is a disconnected object, so it stays usable afterwards.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds a full select statement as text and runs it on the given connection; the caller
        /// owns the connection's lifetime.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_slq = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where = new System.Text.StringBuilder();
            // The show keys choose the columns; the where keys choose the conditions.
            string[] p_keys = this.ParaDescription.ShowKeys;
            string[] w_keys = this.ParaDescription.WhereKeys;

            // With no show entries the query falls back to every column via "select *".
            if (p_keys.Length > 0)
            {
                v_slq.Append("select ");

                for (int i = 0; i < p_keys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(p_keys[i]);
                    // The alias is appended without brackets or quotes, so a caption containing
                    // spaces or reserved words would produce invalid SQL.
                    v_slq.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }

                // Drops the trailing comma left by the loop; this only runs when at least one
                // column was appended, so there is always a comma to remove.
                v_slq.Remove(v_slq.Length - 1, 1);
                // The nolock table hint reads without taking shared locks, so results can include
                // uncommitted rows.
                v_slq.Append(" from InquireTask_PartsEx_Import with (nolock) ");
            }
            else
            {
                v_slq.Append("select * from InquireTask_PartsEx_Import with (nolock) ");
            }

            if (w_keys.Length > 0)
            {
                v_where.Append(" where ");

                for (int i = 0; i < w_keys.Length; i++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(w_keys[i]);
                    // The value is pasted verbatim, so string values must carry their own quotes.
                    // Example: ProductID, an operator converted to "=", and value 5 yield
                    // "ProductID = 5 and ".
                    v_where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation)
                        + " " + wherePara.ColumValue + " and ");
                }

                // Removing the last four characters strips "and " and leaves a trailing space,
                // e.g. " where ProductID = 5 and " becomes " where ProductID = 5 ".
                v_where.Remove(v_where.Length - 4, 4);
            }

            // OtherWhere is raw condition text joined to the built conditions; only
            // whitespace-only text is ignored.
            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    // Registered conditions already opened the where clause, so the extra text is
                    // joined with "and".
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // No registered conditions, so the extra text has to open the clause itself.
                    v_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after one space, so it must be empty or a complete
            // clause valid at that point, such as an order by clause.
            DataTable v_datase = CSqlServerDataQueryAcess.Instance().Run(v_slq.ToString() + v_where.ToString() + " " + v_sort, v_connection);

            return v_datase;
        }

        /// <summary>
        /// Paged variant that opens its own connection; the total row count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned; the delegated call sets it again.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// Builds a column list and a condition without the select or where keywords, and leaves
        /// paging to the data-access Run overload.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Starts the count at zero before it is passed by ref to Run.
            o_allrecord_cnt = 0;

            // The direction word is appended to v_sort. Example: "CreateTime" with desc becomes
            // "CreateTime desc", and with asc becomes "CreateTime asc". With none, v_sort is
            // unchanged, so the caller may put a direction into it directly.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder v_slq = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where = new System.Text.StringBuilder();
            string[] p_keys = this.ParaDescription.ShowKeys;
            string[] w_keys = this.ParaDescription.WhereKeys;

            // Only the column expressions are built here; the keyword and view name go to Run as
            // separate arguments.
            if (p_keys.Length > 0)
            {
                for (int i = 0; i < p_keys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(p_keys[i]);
                    v_slq.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }

                // Removes the final comma, as in the non-paged builder.
                v_slq.Remove(v_slq.Length - 1, 1);
            }
            else
            {
                // No registered display columns means every column.
                v_slq.Append("*");
            }

            if (w_keys.Length > 0)
            {
                // Same condition format as the non-paged builder: "Name operator value and " for
                // each where entry.
                for (int i = 0; i < w_keys.Length; i++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(w_keys[i]);
                    v_where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation)
                         + " " + wherePara.ColumValue + " and ");
                }

                // Strips the trailing "and " and leaves a trailing space.
                v_where.Remove(v_where.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    // Joins the extra text to the registered conditions with "and".
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the non-paged builder, no "where" keyword is added, because the
                    // condition is passed to Run as a separate argument.
                    v_where.Append(OtherWhere);
                }
            }
          
            // Run receives the view name, condition, column list, sort text, page size, page index
            // and connection, and writes the total record count into o_allrecord_cnt by ref.
            DataTable v_datase = CSqlServerDataQueryAcess.Instance().Run("InquireTask_PartsEx_Import", v_where.ToString(), v_slq.ToString(), v_sort,
                v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // The returned table holds the rows Run returned for the requested page; the total
            // count is in o_allrecord_cnt.
            return v_datase;
        }

        #endregion
    }
}
