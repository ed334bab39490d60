/*
 * Builds and runs read-only queries against the vo_Contract_Product_ForPlan view, in either a
 * plain or a paged form. Each static property and each constructor entry describes one of the
 * view's 21 columns with a name, SQL type and ordinal 1 to 21. Callers create an instance through
 * Instance, register display columns and conditions with the Add overloads, then call a Query
 * overload. The Query methods read the show and where parameters through ParaDescription, join
 * them into select-list and where text, append any OtherWhere text, and hand the SQL to
 * CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
    /// <summary>
    /// Column metadata comes in two forms that share the same names, types and ordinals: static
    /// properties that callers pass to Add, and per-instance tables filled in the constructor.
    /// </summary>
    public class CQueryPara_70059 : CQueryParaBase
    {
        /// <summary>
        /// Every get builds a new CTableColumn, so two reads of the same property give equal data
        /// but separate objects.
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID",  "",  "Int",  1);}
        }

        public static CTableColumn ContractID
        {
            get { return new CTableColumn("ContractID",  "",  "Int",  2);}
        }

        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID",  "",  "Int",  3);}
        }

        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode",  "",  "VarChar",  4);}
        }

        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo",  "",  "VarChar",  5);}
        }

        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName",  "",  "VarChar",  6);}
        }

        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName",  "",  "VarChar",  7);}
        }

        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc",  "",  "VarChar",  8);}
        }

        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc",  "",  "VarChar",  9);}
        }

        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec",  "",  "VarChar",  10);}
        }

        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit",  "",  "VarChar",  11);}
        }

        public static CTableColumn NumPerPiece
        {
            // The Decimal columns from NumPerPiece through StorageNum hold quantities; only their
            // SQL type differs from the VarChar text columns above.
            get { return new CTableColumn("NumPerPiece",  "",  "Decimal",  12);}
        }

        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn("GoodsNum",  "",  "Decimal",  13);}
        }

        public static CTableColumn ListStockNum
        {
            get { return new CTableColumn("ListStockNum",  "",  "Decimal",  14);}
        }

        public static CTableColumn ReadyNum
        {
            get { return new CTableColumn("ReadyNum",  "",  "Decimal",  15);}
        }

        public static CTableColumn OutNum
        {
            get { return new CTableColumn("OutNum",  "",  "Decimal",  16);}
        }

        public static CTableColumn ShipNum
        {
            get { return new CTableColumn("ShipNum",  "",  "Decimal",  17);}
        }

        public static CTableColumn StockNum
        {
            get { return new CTableColumn("StockNum",  "",  "Decimal",  18);}
        }

        public static CTableColumn SettleNum
        {
            get { return new CTableColumn("SettleNum",  "",  "Decimal",  19);}
        }

        public static CTableColumn UpAmount
        {
            get { return new CTableColumn("UpAmount",  "",  "Decimal",  20);}
        }

        public static CTableColumn StorageNum
        {
            get { return new CTableColumn("StorageNum",  "",  "Decimal",  21);}
        }

        #region construct
        /// <summary>
        /// The constructor is private, so Instance is the only way in, and each call gets its own
        /// freshly filled tables.
        /// </summary>
        private CQueryPara_70059()
        {
            // The Add overloads write into this collection, so it must be set before any of them
            // is called.
            _propertycollection = CQueryParaCollection.Instance();

            // _list maps each column name to its CTableColumn, _column_list maps it to a display
            // label, and _arraylist keeps the names in declaration order, since a Hashtable does
            // not keep insertion order.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // This view name matches the literal used in the SQL that the Query overloads build.
            _viewname = "vo_Contract_Product_ForPlan";


            // Each block adds the same key to all three collections; Hashtable.Add throws on a
            // duplicate key, so every name can appear only once.
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "ID");
            _list.Add("ContractProductID",  new CTableColumn("ContractProductID",  "",  "Int",  1));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID",  new CTableColumn("ContractID",  "",  "Int",  2));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID",  new CTableColumn("ProductID",  "",  "Int",  3));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode",  new CTableColumn("GoodsCode",  "",  "VarChar",  4));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo",  new CTableColumn("SpecNo",  "",  "VarChar",  5));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName",  new CTableColumn("GoodsCName",  "",  "VarChar",  6));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName",  new CTableColumn("GoodsEName",  "",  "VarChar",  7));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc",  new CTableColumn("GoodsCDesc",  "",  "VarChar",  8));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc",  new CTableColumn("GoodsEDesc",  "",  "VarChar",  9));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格");
            _list.Add("GoodsSpec",  new CTableColumn("GoodsSpec",  "",  "VarChar",  10));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit",  new CTableColumn("GoodsUnit",  "",  "VarChar",  11));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece",  new CTableColumn("NumPerPiece",  "",  "Decimal",  12));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum",  new CTableColumn("GoodsNum",  "",  "Decimal",  13));

            _arraylist.Add("ListStockNum");
            _column_list.Add("ListStockNum", "任务数量");
            _list.Add("ListStockNum",  new CTableColumn("ListStockNum",  "",  "Decimal",  14));

            _arraylist.Add("ReadyNum");
            _column_list.Add("ReadyNum", "入库数量");
            _list.Add("ReadyNum",  new CTableColumn("ReadyNum",  "",  "Decimal",  15));

            _arraylist.Add("OutNum");
            _column_list.Add("OutNum", "出库数量");
            _list.Add("OutNum",  new CTableColumn("OutNum",  "",  "Decimal",  16));

            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", "出运数量");
            _list.Add("ShipNum",  new CTableColumn("ShipNum",  "",  "Decimal",  17));

            _arraylist.Add("StockNum");
            _column_list.Add("StockNum", "采购数量");
            _list.Add("StockNum",  new CTableColumn("StockNum",  "",  "Decimal",  18));

            _arraylist.Add("SettleNum");
            _column_list.Add("SettleNum", "结汇数量");
            _list.Add("SettleNum",  new CTableColumn("SettleNum",  "",  "Decimal",  19));

            _arraylist.Add("UpAmount");
            _column_list.Add("UpAmount", "调拨数量");
            _list.Add("UpAmount",  new CTableColumn("UpAmount",  "",  "Decimal",  20));

            _arraylist.Add("StorageNum");
            _column_list.Add("StorageNum", "库存数量");
            _list.Add("StorageNum",  new CTableColumn("StorageNum",  "",  "Decimal",  21));

        }
        #endregion

        #region interface( search_interface )
        /// <summary>
        /// Returns a new instance on every call rather than a shared one, so parameters added to
        /// one instance stay with that instance's own collection reference.
        /// </summary>
        public static CQueryPara_70059 Instance()
        {
            return new CQueryPara_70059();
        }

        /// <summary>
        /// Records a where condition that pairs a column and a value with a comparison operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the integer straight to OperationMark, so callers must pass a value that matches
        /// one of that enum's members.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a display column under a caller-chosen alias, which later becomes the "as" name
        /// in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a scope on a new connection built from the current environment's connection
        /// string; the using block disposes it once the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds one complete SQL string and runs it on the given connection. v_sort is appended
        /// after a single space with no keyword added, so it must carry its own clause, such as
        /// "order by GoodsCode desc", or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_showstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();

            // Both key arrays come from ParaDescription; an empty array switches that part of the
            // query to its default.
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            int i;

            // With show keys present, the select list is built column by column; otherwise every
            // column of the view is returned.
            if (l_showkeys.Length>0)
            {
                l_showstr.Append("select ");
                CQueryShowPara l_para;
                for (i = 0; i < l_showkeys.Length; i++)
                {
                    l_para = ParaDescription.GetShowPara(l_showkeys[i]);
                    // Each entry becomes "Column as Alias," and the trailing comma is trimmed
                    // after the loop.
                    l_showstr.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
                }
                // Removes the last comma, so "select GoodsCode as Code," becomes "select GoodsCode
                // as Code".
                l_showstr.Remove(l_showstr.Length - 1, 1);
                // The leading space keeps "from" apart from the last alias.
                l_showstr.Append(" from vo_Contract_Product_ForPlan with (nolock) ");
            }
            else
            {
                l_showstr.Append("select * from vo_Contract_Product_ForPlan with (nolock) ");
            }

            // Conditions are joined with "and"; the column name, operator text and value are
            // placed side by side, and the value is inserted verbatim, so string values must
            // already carry their own quotes.
            if (l_wherekeys.Length>0)
            {
                l_wherestr.Append(" where ");
                CQueryWherePara l_para;
                for (i = 0; i < l_wherekeys.Length; i++)
                {
                    l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wherestr.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + 
                        " " + l_para.ColumValue + " and ");
                }
                // Every loop pass ends in " and ", and removing the last four characters drops
                // "and ". Example: " where GoodsCode = 'A' and ContractID = 5 and " becomes "
                // where GoodsCode = 'A' and ContractID = 5 ".
                l_wherestr.Remove(l_wherestr.Length-4,4);
            }
			
			//加入额外的条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is added with " and " when generated conditions exist, and with its
                // own " where " otherwise, so the statement has at most one where keyword.
                if (l_wherestr.Length > 0)
                {
                    l_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wherestr.Append(" where " + OtherWhere);
                }
            }

            // Select list, where text and sort are concatenated into a single statement, for
            // example "select * from vo_Contract_Product_ForPlan with (nolock)  where ContractID =
            // 5  order by GoodsCode".
            DataTable l_rtntable=CSqlServerDataQueryAcess.Instance().Run(l_showstr.ToString() + l_wherestr.ToString()
                + " " + v_sort,v_connection);
            return l_rtntable;
        }

        /// <summary>
        /// Paged form over a new connection; the count is set to zero first because an out
        /// parameter must be assigned before the method can return.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
            OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starts the total at zero, so a caller reading it after a failed call sees zero.
            o_allrecord_cnt = 0;

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Instead of a full statement, this overload passes the view name, the bare condition
        /// text, the column list and the sort separately to the paged Run, which receives the
        /// record count by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
            OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // The direction is added to the sort text here, so v_sort should hold only column
            // names. Example: "GoodsCode" with desc becomes "GoodsCode desc"; with none it stays
            // "GoodsCode".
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

            StringBuilder l_showstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            int i;

            // Same column loop as the plain query, but without the "select" and "from" words,
            // because the view name goes to Run as its own argument.
            if (l_showkeys.Length > 0)
            {
                CQueryShowPara l_para;
                for (i = 0; i < l_showkeys.Length; i++)
                {
                    l_para = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_showstr.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
                }
                l_showstr.Remove(l_showstr.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column list sent to Run is just "*".
                l_showstr.Append("*");
            }

            // Conditions are joined as in the plain query, but no " where " is written in front,
            // because the paged Run receives the condition text as its own argument.
            if (l_wherekeys.Length > 0)
            {
                CQueryWherePara l_para;
                for (i = 0; i < l_wherekeys.Length; i++)
                {
                    l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wherestr.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) +
                        " " + l_para.ColumValue + " and ");
                }
                // Drops the final "and " in the same way as the plain query, leaving a trailing
                // space.
                l_wherestr.Remove(l_wherestr.Length - 4, 4);
            }
			
			//加入额外的条件
            if (OtherWhere.Trim() != "")
            {
                // When no generated conditions exist, OtherWhere is passed on its own without a
                // "where" keyword, unlike the plain query.
                if (l_wherestr.Length > 0)
                {
                    l_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // An empty OtherWhere together with no where keys leaves the condition text
                    // empty.
                    l_wherestr.Append(OtherWhere);
                }
            }

            // o_allrecord_cnt goes by ref, so Run can replace the zero with the total row count
            // for the whole condition, not only the rows on the returned page.
            DataTable l_rtntable = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_ForPlan", l_wherestr.ToString(), l_showstr.ToString()
                , v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_rtntable;
        }
        #endregion
    }
}
