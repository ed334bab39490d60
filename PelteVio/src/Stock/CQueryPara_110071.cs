/*
 * Describes the columns of the V_OutStoreSituation view and builds SQL queries against it from
 * entries that callers collect. Static properties return CTableColumn descriptors, and callers
 * pass these to the Add overloads, which place where entries (column, value, operator) or show
 * entries (column, optional alias) into _propertycollection. Query reads the show and where keys
 * from ParaDescription, writes an aliased column list and and-joined conditions, adds OtherWhere,
 * and hands the result to CSqlServerDataQueryAcess.Run. The paged overloads send the view name,
 * columns, conditions and sort to Run as separate pieces and return the total row count through an
 * out parameter.
 */
namespace PelteVio.Stock
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

    /// <summary>
    /// 视图[V_OutStoreSituation]的查询功能参数类
    /// </summary>
    public class CQueryPara_110071 : CQueryParaBase
    {
        /// <summary>
        /// 字段[OutStoreID]型如 [出库单ID(int)]的段名。
        /// </summary>
        public static CTableColumn OutStoreID
        {
            get
            {
                // Each get creates a fresh CTableColumn from the column name, an empty second
                // string, the type name and ordinal 1, the position this column holds in the
                // constructor.
                return new CTableColumn("OutStoreID", "", "Int", 1);
            }
        }

        /// <summary>
        /// 字段[OutStoreProductID]型如 [出库产品ID(int)]的段名。
        /// </summary>
        public static CTableColumn OutStoreProductID
        {
            get
            {
                // Name, type and ordinal 2 are repeated in the constructor's _list entry, so both
                // places have to change together.
                return new CTableColumn("OutStoreProductID", "", "Int", 2);
            }
        }

        /// <summary>
        /// 字段[OutStoreNo]型如 [出库单号(varchar)]的段名。
        /// </summary>
        public static CTableColumn OutStoreNo
        {
            get
            {
                // OutStoreNo is VarChar; Query adds no quotes around compared values, so a where
                // value for it must include its own.
                return new CTableColumn("OutStoreNo", "", "VarChar", 3);
            }
        }

        /// <summary>
        /// 字段[WriteTime]型如 [出库时间(datetime)]的段名。
        /// </summary>
        public static CTableColumn WriteTime
        {
            get
            {
                // WriteTime is ordinal 4 here, not 5 as in the in-store view; ordinals are per
                // view.
                return new CTableColumn("WriteTime", "", "DateTime", 4);
            }
        }

        /// <summary>
        /// 字段[Num]型如 [出库数量(decimal)]的段名。
        /// </summary>
        public static CTableColumn Num
        {
            get
            {
                // Num is the single Decimal column; this view has no counterpart to the in-store
                // UnNum.
                return new CTableColumn("Num", "", "Decimal", 5);
            }
        }

        /// <summary>
        /// 字段[Memo]型如 [备注(varchar)]的段名。
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 6);
            }
        }

        /// <summary>
        /// 字段[OpName]型如 [操作员(varchar)]的段名。
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                // OpName is ordinal 7; the out-store view has no InOpName column.
                return new CTableColumn("OpName", "", "VarChar", 7);
            }
        }

        /// <summary>
        /// 字段[TaskNo]型如 [采购单号(varchar)]的段名。
        /// </summary>
        public static CTableColumn TaskNo
        {
            get
            {
                return new CTableColumn("TaskNo", "", "VarChar", 8);
            }
        }

        /// <summary>
        /// 字段[ContractNo]型如 [销售合同号(varchar)]的段名。
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 9);
            }
        }

        /// <summary>
        /// 字段[ProductMaterialID]型如 [产品物料(int)]的段名。
        /// </summary>
        public static CTableColumn ProductMaterialID
        {
            get
            {
                // Every column of this view leaves the second CTableColumn argument empty,
                // ProductMaterialID included.
                return new CTableColumn("ProductMaterialID", "", "Int", 10);
            }
        }

        /// <summary>
        /// 字段[ContractID]型如 [合同ID(int)]的段名。
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 11);
            }
        }

        /// <summary>
        /// 字段[ContractProductID]型如 [合同产品ID(int)]的段名。
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", "", "Int", 12);
            }
        }

        /// <summary>
        /// 字段[TaskID]型如 [采购ID(int)]的段名。
        /// </summary>
        public static CTableColumn TaskID
        {
            get
            {
                return new CTableColumn("TaskID", "", "Int", 13);
            }
        }

        /// <summary>
        /// 字段[TaskProductID]型如 [采购产品ID(int)]的段名。
        /// </summary>
        public static CTableColumn TaskProductID
        {
            get
            {
                return new CTableColumn("TaskProductID", "", "Int", 14);
            }
        }

        /// <summary>
        /// 字段[ProductID]型如 [产品ID(int)]的段名。
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 15);
            }
        }

        /// <summary>
        /// 字段[SpecID]型如 [规格ID(int)]的段名。
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 16);
            }
        }

        /// <summary>
        /// 字段[LotNo]型如 [批次(varchar)]的段名。
        /// </summary>
        public static CTableColumn LotNo
        {
            get
            {
                // LotNo, ordinal 17, is the last column and the only one this view has beyond the
                // in-store view's id and product columns.
                return new CTableColumn("LotNo", "", "VarChar", 17);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_110071()
        {
            // Entries added through the Add overloads are stored in the collection assigned here
            // until Query reads them.
            _propertycollection = CQueryParaCollection.Instance();

            // The three collections are filled side by side under the column name: _arraylist
            // holds the order, _column_list the Chinese label, _list the descriptor. A repeated
            // name would make Hashtable.Add throw ArgumentException.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods also spell this view name out in their SQL text and in the paged
            // Run call.
            _viewname = "V_OutStoreSituation";

            _arraylist.Add(@"OutStoreID");
            _column_list.Add(@"OutStoreID", @"出库单ID");
            // This descriptor must match what the OutStoreID property returns (name, "Int",
            // ordinal 1).
            _list.Add(@"OutStoreID", new CTableColumn("OutStoreID", "", "Int", 1));

            _arraylist.Add(@"OutStoreProductID");
            _column_list.Add(@"OutStoreProductID", @"出库产品ID");
            _list.Add(@"OutStoreProductID", new CTableColumn("OutStoreProductID", "", "Int", 2));

            _arraylist.Add(@"OutStoreNo");
            _column_list.Add(@"OutStoreNo", @"出库单号");
            _list.Add(@"OutStoreNo", new CTableColumn("OutStoreNo", "", "VarChar", 3));

            _arraylist.Add(@"WriteTime");
            _column_list.Add(@"WriteTime", @"出库时间");
            _list.Add(@"WriteTime", new CTableColumn("WriteTime", "", "DateTime", 4));

            _arraylist.Add(@"Num");
            _column_list.Add(@"Num", @"出库数量");
            _list.Add(@"Num", new CTableColumn("Num", "", "Decimal", 5));

            _arraylist.Add(@"Memo");
            _column_list.Add(@"Memo", @"备注");
            _list.Add(@"Memo", new CTableColumn("Memo", "", "VarChar", 6));

            _arraylist.Add(@"OpName");
            _column_list.Add(@"OpName", @"操作员");
            _list.Add(@"OpName", new CTableColumn("OpName", "", "VarChar", 7));

            _arraylist.Add(@"TaskNo");
            _column_list.Add(@"TaskNo", @"采购单号");
            _list.Add(@"TaskNo", new CTableColumn("TaskNo", "", "VarChar", 8));

            _arraylist.Add(@"ContractNo");
            _column_list.Add(@"ContractNo", @"销售合同号");
            _list.Add(@"ContractNo", new CTableColumn("ContractNo", "", "VarChar", 9));

            _arraylist.Add(@"ProductMaterialID");
            _column_list.Add(@"ProductMaterialID", @"产品物料");
            _list.Add(@"ProductMaterialID", new CTableColumn("ProductMaterialID", "", "Int", 10));

            _arraylist.Add(@"ContractID");
            _column_list.Add(@"ContractID", @"合同ID");
            _list.Add(@"ContractID", new CTableColumn("ContractID", "", "Int", 11));

            _arraylist.Add(@"ContractProductID");
            _column_list.Add(@"ContractProductID", @"合同产品ID");
            _list.Add(@"ContractProductID", new CTableColumn("ContractProductID", "", "Int", 12));

            _arraylist.Add(@"TaskID");
            _column_list.Add(@"TaskID", @"采购ID");
            _list.Add(@"TaskID", new CTableColumn("TaskID", "", "Int", 13));

            _arraylist.Add(@"TaskProductID");
            _column_list.Add(@"TaskProductID", @"采购产品ID");
            _list.Add(@"TaskProductID", new CTableColumn("TaskProductID", "", "Int", 14));

            _arraylist.Add(@"ProductID");
            _column_list.Add(@"ProductID", @"产品ID");
            _list.Add(@"ProductID", new CTableColumn("ProductID", "", "Int", 15));

            _arraylist.Add(@"SpecID");
            _column_list.Add(@"SpecID", @"规格ID");
            _list.Add(@"SpecID", new CTableColumn("SpecID", "", "Int", 16));

            _arraylist.Add(@"LotNo");
            _column_list.Add(@"LotNo", @"批次");
            // Seventeen columns are registered, in the same order and with the same ordinals as
            // the properties above.
            _list.Add(@"LotNo", new CTableColumn("LotNo", "", "VarChar", 17));
        }

        /// <summary>
        /// CQueryPara_110071的申明函数。
        /// 返回新创建的CQueryPara_110071对象。
        /// </summary>
        public static CQueryPara_110071 Instance()
        {
            // With a private constructor, this method is the public way to get an object, and
            // every call returns a new one.
            CQueryPara_110071 _CQueryPara_110071 = new CQueryPara_110071();
            return _CQueryPara_110071;
        }

        /// <summary>
        /// 添加表记录查询条件的函数，带有比较符。
        /// <param name="v_columnname">列名类型为PelteVio.Stock.CQueryPara_110071.xx</param>
        /// <param name="v_columnvalue">比较对方</param>
        /// <param name="v_operation">比较符类型为EvlaRa.DataLib.OperationMark</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value is kept as a string and later written between operator and " and " exactly
            // as given, so quoting belongs to the caller.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加表记录查询条件的函数，带有比较符。
        /// <param name="v_columnname">列名类型为PelteVio.Stock.CQueryPara_110071.xx</param>
        /// <param name="v_columnvalue">比较对方</param>
        /// <param name="v_operation">比较符类型为EvlaRa.DataLib.OperationMark</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to OperationMark is unchecked in C#, so any integer is accepted here;
            // its rendering is left to ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
	
        /// <summary>
        /// 添加表记录查询结果的函数，指定列名类型是PelteVio.Stock.CQueryPara_110071.xx和显示名。
        /// <param name="v_columnname">列名类型为PelteVio.Stock.CQueryPara_110071.xx</param>
        /// <param name="v_showcolumname">显示名</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The alias is written unquoted after "as", so it has to be a valid SQL Server column
            // alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加表记录查询结果的函数，默认列名类型是PelteVio.Stock.CQueryPara_110071.xx和显示名和当前操作用户的默认英语语言。
        /// <param name="v_columnname">列名类型为PelteVio.Stock.CQueryPara_110071.xx</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // The alias used in the select list comes from whatever ShowColumName
            // CQueryShowPara.Instance sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 表记录的查询函数，根据以上条件查找View数据表记录。
        /// 使用环境变量中的连接。
        /// <param name="v_sort">排序方式</param>
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the inner call returns; the DataTable it produced is
            // not tied to the open connection.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
		
        /// <summary>
        /// 表记录的查询函数，根据以上条件查找View数据表记录。
        /// 使用参数中的连接。
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_sort">排序方式</param>
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder tmp_showsql = new StringBuilder();
            StringBuilder tmp_wheresql = new StringBuilder();

            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;

            // No show entries means select * over the whole view; otherwise only the listed
            // columns appear, aliased.
            if (tmp_showkeys.Length > 0)
            {
                tmp_showsql.Append(@"select ");
                for (int j = 0; j < tmp_showkeys.Length; j++)
                {
                    CQueryShowPara tmp_show = ParaDescription.GetShowPara(tmp_showkeys[j]);
                    // For OutStoreNo as No and LotNo as Lot the text reads "select OutStoreNo as
                    // No,LotNo as Lot,", and the comma at the end is removed next.
                    tmp_showsql.Append(tmp_show.ColumName.Name + @" as " + tmp_show.ShowColumName + @",");
                }
                tmp_showsql.Remove(tmp_showsql.Length - 1, 1);
                // with (nolock) lets the read proceed without shared locks on the view.
                tmp_showsql.Append(@" from V_OutStoreSituation with (nolock) ");
            }
            else
            {
                tmp_showsql.Append(@"select * from V_OutStoreSituation with (nolock) ");
            }

            if (tmp_wherekeys.Length > 0)
            {
                tmp_wheresql.Append(@" where ");
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_where = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    // Each condition is column name, ConvertOperationMark text and raw value, then
                    // " and ", in WhereKeys order.
                    tmp_wheresql.Append(tmp_where.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(tmp_where.Operation) + @" " + tmp_where.ColumValue + @" and ");
                }
                // Cutting 4 characters removes "and " and leaves one space: "Num > 0 and " turns
                // into "Num > 0 ".
                tmp_wheresql.Remove(tmp_wheresql.Length - 4, 4);
            }

            // OtherWhere, raw SQL, is joined with " and " after key conditions or opens the where
            // clause alone; its Trim call requires it to be non-null.
            if (OtherWhere.Trim() != "")
            {
                if (tmp_wheresql.Length > 0)
                {
                    tmp_wheresql.Append(@" and " + OtherWhere);
                }
                else
                {
                    tmp_wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is placed after the conditions as written, so here it must be a whole clause
            // like "order by WriteTime desc", unlike the paged form.
            System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(tmp_showsql.ToString() + tmp_wheresql.ToString() + @" " + v_sort, v_connection);
            return v_dt;
        }

        /// <summary>
        /// 表记录的查询函数，根据以上条件查找View数据表记录。
        /// 使用环境变量中的连接。
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_orderdirection">EvlaRa.DataLib.OrderDirection</param>
        /// <param name="o_allrecord_cnt">输出的记录总数</param>
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The value set here is overwritten by the inner overload, which takes the count from
            // Run.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection built from CEnvironment's current connection string lives only
                // for this call.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 表记录的查询函数，根据以上条件查找View数据表记录。
        /// 使用参数中的连接。
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_orderdirection">EvlaRa.DataLib.OrderDirection</param>
        /// <param name="o_allrecord_cnt">输出的记录总数</param>
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Zeroed because a ref argument must be assigned before Run receives it.
            o_allrecord_cnt = 0;
            // In the paged form v_sort is just the sort expression: "OutStoreNo" with desc becomes
            // "OutStoreNo desc", none leaves it unchanged, and any other direction appends " asc".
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

            StringBuilder tmp_columns = new StringBuilder();
            StringBuilder tmp_wheres = new StringBuilder();

            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;

            // Only the column list is built; Run gets the view name and columns separately instead
            // of a select statement.
            if (tmp_showkeys.Length > 0)
            {
                for (int j = 0; j < tmp_showkeys.Length; j++)
                {
                    CQueryShowPara tmp_show = ParaDescription.GetShowPara(tmp_showkeys[j]);
                    tmp_columns.Append(tmp_show.ColumName.Name + @" as " + tmp_show.ShowColumName + @",");
                }
                tmp_columns.Remove(tmp_columns.Length - 1, 1);
            }
            else
            {
                // * requests every column of the view from Run.
                tmp_columns.Append(@"*");
            }

            // The conditions carry no " where " keyword here.
            if (tmp_wherekeys.Length > 0)
            {
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_where = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    tmp_wheres.Append(tmp_where.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(tmp_where.Operation) + @" " + tmp_where.ColumValue + @" and ");
                }
                // The same 4-character cut: "TaskID = 3 and " becomes "TaskID = 3 ".
                tmp_wheres.Remove(tmp_wheres.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (tmp_wheres.Length > 0)
                {
                    tmp_wheres.Append(@" and " + OtherWhere);
                }
                else
                {
                    // With no key conditions OtherWhere goes in bare, without the " where " the
                    // non-paged Query adds.
                    tmp_wheres.Append(OtherWhere);
                }
            }

            // Run gets view name, conditions, column list, sort, page size, page index and
            // connection, and writes the total through ref o_allrecord_cnt; paging itself happens
            // inside Run.
            System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_OutStoreSituation", tmp_wheres.ToString(), tmp_columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dt;
        }	
    }
}
