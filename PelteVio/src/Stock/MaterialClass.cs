/*
 * Defines three query-parameter classes derived from EvlaRa.DataLib.CQueryParaBase, each bound to
 * one view name: CQueryPara_110091 to v_UnitGroup_JoinUnit, CQueryPara_110092 to v_MaterialExtend,
 * and CQueryPara_110093 to an empty name with no column metadata. A caller gets an instance from
 * the static Instance factory and registers display columns and where conditions through the Add
 * overloads, which write into the base class's _propertycollection. It then calls a Query
 * overload. The query methods take show and where entries from ParaDescription, turn them into a
 * column list and an AND-joined condition, add the base class's OtherWhere text, and hand the
 * result to CSqlServerDataQueryAcess. The overloads without a connection create a SqlConnection
 * from the environment's current connection string, delegate to the overload that takes one, and
 * dispose it when that call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Stock
{
    #region CQueryPara_110091 查询参数
    /// <summary>
    /// (度量)组别-联单位
    /// </summary>
    public class CQueryPara_110091 : EvlaRa.DataLib.CQueryParaBase
    {
        #region metadata 成员变量
        /// <summary> 
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            // Each read builds a new CTableColumn for ID, typed Int with the number 1. The
            // constructor adds an identical descriptor to _list, so name, type and number must be
            // changed in both places together.
            get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary> 
        /// 单位名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitName
        {
            // Each read returns its own VarChar descriptor for UnitName with the number 2, the
            // same values the constructor registers under the key UnitName.
            get { return new EvlaRa.DataLib.CTableColumn("UnitName", "", "VarChar", 2); }
        }
        /// <summary> 
        /// 基本单位换算率
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BasicUnitRate
        {
            // Decimal descriptor for BasicUnitRate, number 3. It mirrors the constructor's _list
            // entry, like the other properties.
            get { return new EvlaRa.DataLib.CTableColumn("BasicUnitRate", "", "Decimal", 3); }
        }
        /// <summary> 
        /// 是否基本单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BasicUnit
        {
            // BasicUnit is typed Char here and registered as Char in the constructor.
            get { return new EvlaRa.DataLib.CTableColumn("BasicUnit", "", "Char", 4); }
        }
        /// <summary> 
        /// 组别ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitGroupID
        {
            // Int descriptor for UnitGroupID, number 5, matching the constructor entry.
            get { return new EvlaRa.DataLib.CTableColumn("UnitGroupID", "", "Int", 5); }
        }
        /// <summary> 
        /// 单位组别名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitGroup
        {
            // The last descriptor, number 6. The numbers 1 to 6 follow the order the constructor
            // adds keys to _arraylist.
            get { return new EvlaRa.DataLib.CTableColumn("UnitGroup", "", "VarChar", 6); }
        }
        #endregion

        /// <summary> 
        /// 私有构造类
        /// </summary>
        private CQueryPara_110091()
            : base()
        {
            // The Add overloads below dereference _propertycollection with no null check, so it
            // has to be assigned here before any of them runs.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column key to its CTableColumn descriptor, for lookup by name.
            _list = new System.Collections.Hashtable();
            // _column_list maps each column key to its display caption.
            _column_list = new System.Collections.Hashtable();
            // A Hashtable does not keep insertion order, so _arraylist is the only one of the
            // three collections that records the order in which columns are declared.
            _arraylist = new System.Collections.ArrayList();
            // The query methods below write the view name into their SQL as a literal instead of
            // reading this field, so renaming the view means editing both.
            _viewname = "v_UnitGroup_JoinUnit";

            //初始化列信息
            _arraylist.Add("ID");
            // Every column is registered three times in the same order: key into _arraylist,
            // caption into _column_list, descriptor into _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so each key can appear only once.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("UnitName");
            // Captions for the columns other than ID are the texts from the property summaries
            // above.
            _column_list.Add("UnitName", "单位名称");
            _list.Add("UnitName", new EvlaRa.DataLib.CTableColumn("UnitName", "", "VarChar", 2));
            _arraylist.Add("BasicUnitRate");
            _column_list.Add("BasicUnitRate", "基本单位换算率");
            _list.Add("BasicUnitRate", new EvlaRa.DataLib.CTableColumn("BasicUnitRate", "", "Decimal", 3));
            _arraylist.Add("BasicUnit");
            _column_list.Add("BasicUnit", "是否基本单位");
            _list.Add("BasicUnit", new EvlaRa.DataLib.CTableColumn("BasicUnit", "", "Char", 4));
            _arraylist.Add("UnitGroupID");
            _column_list.Add("UnitGroupID", "组别ID");
            // The descriptor arguments here match the UnitGroupID property: Int, number 5.
            _list.Add("UnitGroupID", new EvlaRa.DataLib.CTableColumn("UnitGroupID", "", "Int", 5));
            _arraylist.Add("UnitGroup");
            _column_list.Add("UnitGroup", "单位组别名称");
            _list.Add("UnitGroup", new EvlaRa.DataLib.CTableColumn("UnitGroup", "", "VarChar", 6));
        }
        /// <summary> 
        /// 构造类实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_110091 Instance()
        {
            // The constructor is private, so this is the only way outside code can create an
            // instance. Each call returns a new object.
            return new CQueryPara_110091();
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps column, value text and operator into a CQueryWherePara. The query methods
            // later append its ColumValue into the SQL without adding quotes, so a string column's
            // value must arrive already quoted.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // A C# cast from int to an enum does not check that the number is a defined
            // OperationMark member. Any integer passes through as given.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column. The query methods write ShowColumName after " as ", so
            // it becomes the column alias in the result table.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a display column without an explicit alias. The alias the query methods
            // use is whatever CQueryShowPara.Instance sets as ShowColumName in this case.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns, including when
            // it throws.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // A DataTable stays usable after its connection is disposed, so returning from
                // inside the using block is fine.
                return this.Query(v_sort, conn);
            }
        }
       
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // sql collects the select and from parts, and where collects the condition. They are
            // joined only at the Run call.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            // Both key arrays are read once, and every later lookup uses these snapshots.
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            // Example: show entries ID aliased A and UnitName aliased B produce "select ID as
            // A,UnitName as B,", and the trailing comma is removed below.
            if (showKeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                // This branch only runs when the loop appended at least one "name as alias,"
                // entry, so there is always a comma to drop.
                sql.Remove(sql.Length - 1, 1);
                // The SQL Server nolock table hint reads without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                sql.Append(" from v_UnitGroup_JoinUnit with (nolock) ");
            }
            else
            {
                // With no show entries, every column of the view is returned under its own name.
                sql.Append("select * from v_UnitGroup_JoinUnit with (nolock) ");
            }

            // Example: conditions on ID and UnitGroupID give " where ID op 5 and UnitGroupID op 3
            // and ", where op is the text ConvertOperationMark returns. Removing the last four
            // characters strips "and " and leaves a trailing space.
            if (whereKeys.Length > 0)
            {
                where.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    // Each key is resolved back to its CQueryWherePara. The operator enum is
                    // turned into SQL text by ConvertOperationMark.
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // OtherWhere is trimmed only for the emptiness test and is appended untrimmed. An
            // all-blank value adds nothing.
            if (OtherWhere.Trim() != "")
            {
                // A non-empty builder means a " where " clause already exists, so the extra text
                // is joined with " and ". Otherwise it opens the clause itself.
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(" where " + this.OtherWhere);
                }
            }


            // The statement is select, then condition, then a space and v_sort as raw SQL. v_sort
            // therefore has to carry its own keywords, such as "order by ID", or be empty.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + where.ToString() + " " + v_sort, v_connection);

            return dt;
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path. The inner overload assigns it again
            // with the real count.
            o_allrecord_cnt = 0;

            // Same connection pattern as the unpaged overload: create from the current connection
            // string, delegate, dispose on return.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt is passed by ref to Run at the end, and a ref argument must be
            // definitely assigned first.
            o_allrecord_cnt = 0;

            // Example: v_sort "ID" becomes "ID desc" for desc and "ID asc" for any other direction
            // except none, which leaves it unchanged.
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

            // Unlike the unpaged overload, this one builds only a bare column list and a bare
            // condition with no select, from or where keywords. Run receives them as separate
            // arguments.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            //拼列
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Example: entries ID aliased A and UnitName aliased B give "ID as A,UnitName
                    // as B" once the trailing comma is removed.
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is "*", so all view columns come back.
                sql.Append("*");
            }

            //拼查询条件
            if (whereKeys.Length > 0)
            {
                // Conditions are joined with " and " but, unlike the unpaged path, without a
                // leading " where ". Example: "ID op 5 and UnitGroupID op 3 " after the last "and
                // " is removed.
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // With no registered conditions, OtherWhere becomes the whole condition string, again
            // without a "where" keyword, to match the bare form Run receives here.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(this.OtherWhere);
                }
            }


            // Run takes view name, condition, columns, sort, page size and page index separately.
            // It can write the total matching row count back through the ref argument, and the
            // returned table holds the requested page.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_UnitGroup_JoinUnit", where.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
    #endregion 

    #region CQueryPara_110092 查询参数
    /// <summary>
    /// 物料-扩展
    /// </summary>
    public class CQueryPara_110092 : EvlaRa.DataLib.CQueryParaBase
    {
        #region metadata 成员变量
        /// <summary> 
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            // Each read returns a new Int descriptor for ID, number 1, matching the entry the
            // constructor registers for v_MaterialExtend.
            get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary> 
        /// 模块号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            // ModuleID descriptor, Int, number 2.
            get { return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 2); }
        }
        /// <summary> 
        /// 关联ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn MainID
        {
            // MainID descriptor, Int, number 3.
            get { return new EvlaRa.DataLib.CTableColumn("MainID", "", "Int", 3); }
        }
        /// <summary> 
        /// 是否自产Y/N
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsProduce
        {
            // IsProduce is typed Char, the same as in the constructor.
            get { return new EvlaRa.DataLib.CTableColumn("IsProduce", "", "Char", 4); }
        }
        /// <summary> 
        /// 安全库存上限
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SafeQtyMax
        {
            // SafeQtyMax and SafeQtyMin are separate Decimal columns, numbers 5 and 6. Nothing in
            // this class relates their values.
            get { return new EvlaRa.DataLib.CTableColumn("SafeQtyMax", "", "Decimal", 5); }
        }
        /// <summary> 
        /// 安全库存下限
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SafeQtyMin
        {
            get { return new EvlaRa.DataLib.CTableColumn("SafeQtyMin", "", "Decimal", 6); }
        }
        /// <summary> 
        /// 当前库存数量
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StorageQty
        {
            // StorageQty, StorageMoney and StoragePrice are read as three independent Decimal
            // columns, numbers 7 to 9. This code computes none of them from the others.
            get { return new EvlaRa.DataLib.CTableColumn("StorageQty", "", "Decimal", 7); }
        }
        /// <summary> 
        /// 当前库存金额
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StorageMoney
        {
            get { return new EvlaRa.DataLib.CTableColumn("StorageMoney", "", "Decimal", 8); }
        }
        /// <summary> 
        /// 当前库存单价
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StoragePrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("StoragePrice", "", "Decimal", 9); }
        }
        /// <summary> 
        /// 合格品率
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PassRate
        {
            // PassRate descriptor, Decimal, number 10.
            get { return new EvlaRa.DataLib.CTableColumn("PassRate", "", "Decimal", 10); }
        }
        /// <summary> 
        /// 损耗率
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LossRate
        {
            // LossRate descriptor, Decimal, number 11.
            get { return new EvlaRa.DataLib.CTableColumn("LossRate", "", "Decimal", 11); }
        }
        /// <summary> 
        /// 单位组别ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitGroup
        {
            // UnitGroup is typed Int here. The same key in CQueryPara_110091 is VarChar, so the
            // two descriptors are not interchangeable.
            get { return new EvlaRa.DataLib.CTableColumn("UnitGroup", "", "Int", 12); }
        }
        /// <summary> 
        /// 基本单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BasicUnit
        {
            // The five unit columns, numbers 13 to 17, are all VarChar descriptors.
            get { return new EvlaRa.DataLib.CTableColumn("BasicUnit", "", "VarChar", 13); }
        }
        /// <summary> 
        /// 销售单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractUnit", "", "VarChar", 14); }
        }
        /// <summary> 
        /// 采购单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PurchaseUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("PurchaseUnit", "", "VarChar", 15); }
        }
        /// <summary> 
        /// 库存单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StorageUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("StorageUnit", "", "VarChar", 16); }
        }
        /// <summary> 
        /// 库存统计单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StorageStatUnit
        {
            // The last descriptor, number 17, matching the last key the constructor adds.
            get { return new EvlaRa.DataLib.CTableColumn("StorageStatUnit", "", "VarChar", 17); }
        }
       
        #endregion

        /// <summary> 
        /// 私有构造类
        /// </summary>
        private CQueryPara_110092()
            : base()
        {
            // Assigned before any Add overload can run, since those write to it with no null
            // check.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // As in CQueryPara_110091: _list maps key to descriptor, _column_list maps key to
            // caption, and _arraylist alone keeps declaration order.
            _arraylist = new System.Collections.ArrayList();
            // The query methods below repeat "v_MaterialExtend" literally, so the view name lives
            // in three places in this class.
            _viewname = "v_MaterialExtend";

            //初始化列信息
            _arraylist.Add("ID");
            // Seventeen columns are registered here, each once in every collection. A duplicate
            // key would make Hashtable.Add throw during construction.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块号");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 2));
            _arraylist.Add("MainID");
            _column_list.Add("MainID", "关联ID");
            _list.Add("MainID", new EvlaRa.DataLib.CTableColumn("MainID", "", "Int", 3));
            _arraylist.Add("IsProduce");
            _column_list.Add("IsProduce", "是否自产");
            _list.Add("IsProduce", new EvlaRa.DataLib.CTableColumn("IsProduce", "", "Char", 4));
            _arraylist.Add("SafeQtyMax");
            _column_list.Add("SafeQtyMax", "安全库存上限");
            _list.Add("SafeQtyMax", new EvlaRa.DataLib.CTableColumn("SafeQtyMax", "", "Decimal", 5));
            _arraylist.Add("SafeQtyMin");
            _column_list.Add("SafeQtyMin", "安全库存下限");
            _list.Add("SafeQtyMin", new EvlaRa.DataLib.CTableColumn("SafeQtyMin", "", "Decimal", 6));
            _arraylist.Add("StorageQty");
            _column_list.Add("StorageQty", "当前库存数量");
            _list.Add("StorageQty", new EvlaRa.DataLib.CTableColumn("StorageQty", "", "Decimal", 7));
            _arraylist.Add("StorageMoney");
            _column_list.Add("StorageMoney", "当前库存金额");
            _list.Add("StorageMoney", new EvlaRa.DataLib.CTableColumn("StorageMoney", "", "Decimal", 8));
            _arraylist.Add("StoragePrice");
            _column_list.Add("StoragePrice", "当前库存单价");
            _list.Add("StoragePrice", new EvlaRa.DataLib.CTableColumn("StoragePrice", "", "Decimal", 9));
            _arraylist.Add("PassRate");
            _column_list.Add("PassRate", "合格品率");
            _list.Add("PassRate", new EvlaRa.DataLib.CTableColumn("PassRate", "", "Decimal", 10));
            _arraylist.Add("LossRate");
            _column_list.Add("LossRate", "损耗率");
            _list.Add("LossRate", new EvlaRa.DataLib.CTableColumn("LossRate", "", "Decimal", 11));
            _arraylist.Add("UnitGroup");
            // The caption for UnitGroup here differs from the property summary text, which adds
            // "ID".
            _column_list.Add("UnitGroup", "单位组别");
            _list.Add("UnitGroup", new EvlaRa.DataLib.CTableColumn("UnitGroup", "", "Int", 12));
            _arraylist.Add("BasicUnit");
            _column_list.Add("BasicUnit", "基本单位");
            _list.Add("BasicUnit", new EvlaRa.DataLib.CTableColumn("BasicUnit", "", "VarChar", 13));
            _arraylist.Add("ContractUnit");
            _column_list.Add("ContractUnit", "销售单位");
            _list.Add("ContractUnit", new EvlaRa.DataLib.CTableColumn("ContractUnit", "", "VarChar", 14));
            _arraylist.Add("PurchaseUnit");
            _column_list.Add("PurchaseUnit", "采购单位");
            _list.Add("PurchaseUnit", new EvlaRa.DataLib.CTableColumn("PurchaseUnit", "", "VarChar", 15));
            _arraylist.Add("StorageUnit");
            _column_list.Add("StorageUnit", "库存单位");
            _list.Add("StorageUnit", new EvlaRa.DataLib.CTableColumn("StorageUnit", "", "VarChar", 16));
            _arraylist.Add("StorageStatUnit");
            _column_list.Add("StorageStatUnit", "库存统计单位");
            _list.Add("StorageStatUnit", new EvlaRa.DataLib.CTableColumn("StorageStatUnit", "", "VarChar", 17));
        }
        /// <summary> 
        /// 构造类实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_110092 Instance()
        {
            // Private constructor, so this factory is the only way in, and each call returns a new
            // instance.
            return new CQueryPara_110092();
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores a where condition. Its ColumValue is later appended to the SQL as written, so
            // quotes for text values must be included by the caller.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark unchecked, so values outside the enum's members
            // pass through unchanged.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Display column with alias. ShowColumName follows " as " in the generated column
            // list.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Display column with no explicit alias.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // Creates, uses and disposes a connection around the connection-taking overload.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }
       
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Same construction as CQueryPara_110091's unpaged query, with v_MaterialExtend in
            // place of the joined unit view.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            // Each show entry adds "name as alias,". The final comma is removed once the loop
            // ends.
            if (showKeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                // Read with the nolock hint, so uncommitted rows can appear.
                sql.Append(" from v_MaterialExtend with (nolock) ");
            }
            else
            {
                // No show entries: all columns of v_MaterialExtend.
                sql.Append("select * from v_MaterialExtend with (nolock) ");
            }

            // Conditions are AND-joined after " where ". Removing four characters strips the last
            // "and " and leaves a space.
            if (whereKeys.Length > 0)
            {
                where.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // Blank OtherWhere is skipped. Otherwise it is joined with " and " or opens the where
            // clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(" where " + this.OtherWhere);
                }
            }


            // v_sort is pasted after the condition as raw SQL, so it must be a complete clause or
            // empty.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + where.ToString() + " " + v_sort, v_connection);

            return dt;
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Required out assignment. The delegated call overwrites it.
            o_allrecord_cnt = 0;

            // The connection is disposed when the paged call returns or throws.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned before it is passed by ref to Run below.
            o_allrecord_cnt = 0;

            // none leaves v_sort untouched. desc appends " desc", and any other value appends "
            // asc".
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

            // Builds only the column list and the bare condition. Run assembles the paged
            // statement from the parts.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            //拼列
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Example: two entries give "ID as A,MainID as B," before the trailing comma
                    // is cut.
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                // "*" selects every view column when none are registered.
                sql.Append("*");
            }

            //拼查询条件
            if (whereKeys.Length > 0)
            {
                // No " where " prefix on this path. The condition is passed to Run on its own.
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // With no conditions, OtherWhere alone becomes the condition string, without a "where"
            // keyword.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(this.OtherWhere);
                }
            }


            // Run receives view name, condition, columns, sort, page size and page index. The
            // total row count comes back through the ref argument.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MaterialExtend", where.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
    #endregion 

    #region CQueryPara_110093 查询参数
    /// <summary>
    /// 物料
    /// </summary>
    public class CQueryPara_110093 : EvlaRa.DataLib.CQueryParaBase
    {
        #region metadata 成员变量
        #endregion

        /// <summary> 
        /// 私有构造类
        /// </summary>
        private CQueryPara_110093()
            : base()
        {
            // No metadata properties and no column registrations exist in this class, so the three
            // collections created here stay empty after construction.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is the empty string, and the query methods below use the same empty
            // name.
            _viewname = "";
        }
        /// <summary> 
        /// 构造类实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_110093 Instance()
        {
            // Each call returns a new instance. The private constructor leaves no other way to
            // create one.
            return new CQueryPara_110093();
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores a where condition whose ColumValue is later placed in the SQL as written.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary> 
        /// 加入列条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Unchecked cast from int to OperationMark, so undefined numbers are kept as they are.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Display column whose ShowColumName becomes the alias after " as ".
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary> 
        /// 加入列名
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Display column without an explicit alias.
            base._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // Same pattern as the other classes: new connection from the current connection
            // string, disposed after the inner query.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }
       
        /// <summary> 
        /// 排序
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builders and key snapshots are set up as in the other two classes' unpaged queries.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            // Show entries become "name as alias," pairs, and the last comma is removed.
            if (showKeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from  with (nolock) ");
            }
            else
            {
                sql.Append("select * from  with (nolock) ");
            }

            // Conditions are joined with " and " after " where ", and the last "and " is trimmed.
            if (whereKeys.Length > 0)
            {
                where.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // A non-blank OtherWhere is appended with " and " or, with no conditions, after its
            // own " where ".
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(" where " + this.OtherWhere);
                }
            }


            // v_sort follows the condition as raw SQL text.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + where.ToString() + " " + v_sort, v_connection);

            return dt;
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value must be set here as well. The delegated overload assigns it again.
            o_allrecord_cnt = 0;

            // Disposed once the paged overload returns.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary> 
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Needed before the ref pass to Run.
            o_allrecord_cnt = 0;

            // Adds " desc" or " asc" to v_sort unless the direction is none.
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

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder where = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            //拼列
            if (showKeys.Length > 0)
            {
                // Builds the bare column list, with "*" when nothing is registered.
                for (int i = 0; i < showKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showKeys[i]);
                    sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                sql.Append("*");
            }

            //拼查询条件
            if (whereKeys.Length > 0)
            {
                // Bare AND-joined condition with the final "and " removed.
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara sp = this.ParaDescription.GetWherePara(whereKeys[i]);
                    where.Append(sp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(sp.Operation) + " " + sp.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }

            // OtherWhere is joined with " and " when a condition exists. Otherwise it stands
            // alone.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(this.OtherWhere);
                }
            }


            // The paged Run gets the empty view name along with condition, columns, sort and
            // paging values, and can set the total count through the ref argument.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", where.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
    #endregion 
}
