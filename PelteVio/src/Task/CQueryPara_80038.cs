/*
 * Describes the view vo_Task_Materials_Plan as a set of column descriptors and turns query choices
 * on that view into SQL text, which CSqlServerDataQueryAcess then runs. Callers get an object from
 * Instance, use the static column properties to pick columns, and call the Add overloads to record
 * filter conditions or output columns in _propertycollection. The Query overloads then read show
 * and where keys from ParaDescription, build a select list and a where clause, and add OtherWhere
 * and the sort text. The unpaged pair runs the complete statement, and the paged pair passes the
 * pieces separately to a paging Run overload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Task
{
    /// <summary>
    /// 视图：vo_Task_Materials_Plan 的 条件Class（甲方自购料件）
    /// </summary>
    public class CQueryPara_80038 : CQueryParaBase
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public static  CTableColumn ID
        {
             // Each get builds a new CTableColumn, so two reads of the same property never return
             // the same object; the trailing number is the column's position in the view, numbered
             // 1 to 26 in constructor order.
             get {return new CTableColumn("ID", "", "Int", 1);}
        }
        
        /// <summary>
        /// 导入模式
        /// </summary>
        public static  CTableColumn ImportType
        {
             get {return new CTableColumn("ImportType", "", "Int", 2);}
        }
        
        /// <summary>
        /// 合同ID
        /// </summary>
        public static  CTableColumn TaskID
        {
             get {return new CTableColumn("TaskID", "", "Int", 3);}
        }
        
        /// <summary>
        /// 任务单号
        /// </summary>
        public static  CTableColumn TaskNo
        {
             get {return new CTableColumn("TaskNo", "", "VarChar", 4);}
        }
        
        /// <summary>
        /// 销售ID
        /// </summary>
        public static  CTableColumn BillID
        {
             get {return new CTableColumn("BillID", "", "Int", 5);}
        }
        
        /// <summary>
        /// 销售NO
        /// </summary>
        public static  CTableColumn ContractNo
        {
             get {return new CTableColumn("ContractNo", "", "VarChar", 6);}
        }
        
        /// <summary>
        /// 配件规格ID
        /// </summary>
        public static  CTableColumn PartsSpecID
        {
             get {return new CTableColumn("PartsSpecID", "", "Int", 7);}
        }
        
        /// <summary>
        /// 料件总数量
        /// </summary>
        public static  CTableColumn PartsNum
        {
             get {return new CTableColumn("PartsNum", "", "Decimal", 8);}
        }
        
        /// <summary>
        /// 料件剩余数量
        /// </summary>
        public static  CTableColumn PartsLeftNum
        {
             get {return new CTableColumn("PartsLeftNum", "", "Decimal", 9);}
        }
        
        /// <summary>
        /// 料件执行数量
        /// </summary>
        public static  CTableColumn PartsExecNum
        {
             get {return new CTableColumn("PartsExecNum", "", "Decimal", 10);}
        }
        
        /// <summary>
        /// 产品ID
        /// </summary>
        public static  CTableColumn ProductID
        {
             get {return new CTableColumn("ProductID", "", "Int", 11);}
        }
        
        /// <summary>
        /// 规格说明
        /// </summary>
        public static  CTableColumn MatrlSpec
        {
             get {return new CTableColumn("MatrlSpec", "", "VarChar", 12);}
        }
        
        /// <summary>
        /// 采购单位
        /// </summary>
        public static  CTableColumn StockUnit
        {
             get {return new CTableColumn("StockUnit", "", "VarChar", 13);}
        }
        
        /// <summary>
        /// 采购单价
        /// </summary>
        public static  CTableColumn StockPrice
        {
             get {return new CTableColumn("StockPrice", "", "Decimal", 14);}
        }
        
        /// <summary>
        /// 料件编码
        /// </summary>
        public static  CTableColumn GoodsCode
        {
             get {return new CTableColumn("GoodsCode", "", "VarChar", 15);}
        }
        
        /// <summary>
        /// 中文名称
        /// </summary>
        public static  CTableColumn GoodsCName
        {
             get {return new CTableColumn("GoodsCName", "", "VarChar", 16);}
        }
        
        /// <summary>
        /// 英文名称
        /// </summary>
        public static  CTableColumn GoodsEName
        {
             get {return new CTableColumn("GoodsEName", "", "VarChar", 17);}
        }
        
        /// <summary>
        /// 供应商ID
        /// </summary>
        public static  CTableColumn SupplyerID
        {
             get {return new CTableColumn("SupplyerID", "", "Int", 18);}
        }
        
        /// <summary>
        /// 供应商名称
        /// </summary>
        public static  CTableColumn SupplyerName
        {
             get {return new CTableColumn("SupplyerName", "", "VarChar", 19);}
        }
        
        /// <summary>
        /// Guid
        /// </summary>
        public static  CTableColumn RecGuid
        {
             get {return new CTableColumn("RecGuid", "", "Char", 20);}
        }
        
        /// <summary>
        /// 成品编码
        /// </summary>
        public static  CTableColumn MainGoodsCode
        {
             get {return new CTableColumn("MainGoodsCode", "", "VarChar", 21);}
        }
        
        /// <summary>
        /// 成品规格
        /// </summary>
        public static  CTableColumn MainSpecNo
        {
             get {return new CTableColumn("MainSpecNo", "", "VarChar", 22);}
        }
        
        /// <summary>
        /// 成品中文名
        /// </summary>
        public static  CTableColumn MainGoodsCName
        {
             get {return new CTableColumn("MainGoodsCName", "", "VarChar", 23);}
        }
        
        /// <summary>
        /// 成品英文名
        /// </summary>
        public static  CTableColumn MainGoodsEName
        {
             get {return new CTableColumn("MainGoodsEName", "", "VarChar", 24);}
        }
        
        /// <summary>
        /// 成品颜色
        /// </summary>
        public static  CTableColumn MainColor
        {
             get {return new CTableColumn("MainColor", "", "VarChar", 25);}
        }
        
        /// <summary>
        /// 料件图片
        /// </summary>
        public static  CTableColumn _MaterialImageID
        {
             get {return new CTableColumn("_MaterialImageID", "", "Int", 26);}
        }
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_80038()
        {
            // The three collections below are filled in the same order and keyed by the same
            // column name: _arraylist keeps the order, _column_list maps name to caption, and
            // _list maps name to descriptor.
            _propertycollection = CQueryParaCollection.Instance(); 
            _list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name recorded here is the same one written literally into the SQL built by
            // the Query overloads.
            _viewname="vo_Task_Materials_Plan";
            // Every column takes the same three steps, and each name must be unique, because
            // Hashtable.Add throws ArgumentException on a key it already holds and would stop
            // construction.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
            // The descriptor stored here repeats the arguments of the matching static property, so
            // changing a column's type or position means editing both places.
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType", "导入模式");
            _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 2));
            _arraylist.Add("TaskID");
            _column_list.Add("TaskID", "合同ID");
            _list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 3));
            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo", "任务单号");
            _list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "销售ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售NO");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 7));
            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "料件总数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 8));
            _arraylist.Add("PartsLeftNum");
            _column_list.Add("PartsLeftNum", "料件剩余数量");
            _list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", "", "Decimal", 9));
            _arraylist.Add("PartsExecNum");
            _column_list.Add("PartsExecNum", "料件执行数量");
            _list.Add("PartsExecNum", new CTableColumn("PartsExecNum", "", "Decimal", 10));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 11));
            _arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec", "规格说明");
            _list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 12));
            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "采购单位");
            _list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 13));
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 14));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "料件编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 15));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 16));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 17));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 18));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 19));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 20));
            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode", "成品编码");
            _list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", "", "VarChar", 21));
            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo", "成品规格");
            _list.Add("MainSpecNo", new CTableColumn("MainSpecNo", "", "VarChar", 22));
            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName", "成品中文名");
            _list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", "", "VarChar", 23));
            _arraylist.Add("MainGoodsEName");
            _column_list.Add("MainGoodsEName", "成品英文名");
            _list.Add("MainGoodsEName", new CTableColumn("MainGoodsEName", "", "VarChar", 24));
            _arraylist.Add("MainColor");
            _column_list.Add("MainColor", "成品颜色");
            _list.Add("MainColor", new CTableColumn("MainColor", "", "VarChar", 25));
            _arraylist.Add("_MaterialImageID");
            _column_list.Add("_MaterialImageID", "料件图片");
            // The last column is the 26th; a new column needs all three Add calls plus a static
            // property with the next position number.
            _list.Add("_MaterialImageID", new CTableColumn("_MaterialImageID", "", "Int", 26));
        }
        #endregion
        #region 动态初始化
        /// <summary>
        /// 实例化函数
        /// </summary>
        public static CQueryPara_80038 Instance()
        {
            // The constructor is private, so this is the only way to get an instance, and each
            // call returns a fresh one with its own lookup tables.
            return new CQueryPara_80038();
        }
        /// <summary>
        /// 增加条件
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Records a filter condition; the value string is later pasted into the where clause
            // as it is, so a text value must already carry its own SQL quoting.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));                       
        }
        /// <summary>
        /// 增加条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {      
            // Same as the OperationMark overload, but takes the operator as an integer and casts
            // it to OperationMark without any range check.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加要显示的列条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records an output column; the second argument becomes the alias after "as" in the
            // select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 增加要显示的列条件
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Records an output column without giving an alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion
        #region Query的系列方法
        /// <summary>
        /// 根据条件读取数据
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // Opens a connection from the current environment's connection string for this one
            // call and disposes it when the returned table comes back.
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            {
                // The sort text is appended after the where clause as it is, so the caller
                // supplies the full clause, for example "order by ID", or an empty string.
                return Query(v_sort,con);
            }
        }

        /// <summary>
        /// 根据条件读取数据
        /// </summary>
        public override  DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds one complete statement: the select part goes into v_showsql and the filter
            // part into v_wheresql, joined at the end.
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] showKeys=ParaDescription.ShowKeys;
            string[] whereKeys=ParaDescription.WhereKeys;
            // With two show entries, ID as A and TaskNo as B, the loop gives "select ID as
            // A,TaskNo as B," and the Remove below trims the final comma.
            if (showKeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara v = ParaDescription.GetShowPara(showKeys[i]);
                    v_showsql.Append(v.ColumName.Name + " as " + v.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // Both branches end with "with (nolock)", so rows are read without waiting on
                // shared locks.
                v_showsql.Append(" from vo_Task_Materials_Plan with (nolock) ");

            }
            else
            {
                // When no show entries exist, every column of the view is returned under its own
                // name.
                v_showsql.Append("select * from vo_Task_Materials_Plan with (nolock) ");
            }
            //处理whereKeys 条件
            if (whereKeys.Length > 0)
            {
                // Each condition is written as name, operator text from ConvertOperationMark and
                // raw value, joined with " and ".
                v_wheresql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara v = ParaDescription.GetWherePara(whereKeys[i]);
                    v_wheresql.Append(v.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v.Operation) + " " + v.ColumValue + " and ");
                }
                // "ID = 5 and " is 11 characters; removing the last 4 takes off "and " and leaves
                // "ID = 5 " with its trailing space.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // Trim is called on OtherWhere, so it is expected to be non-null; text made only of
            // spaces counts as empty and is ignored.
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined to the built conditions with "and", or starts the where
                // clause itself when there are none.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + OtherWhere);
                }
            }
            // The whole statement goes to Run as a single string, in the order select, where and
            // sort.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_table;
        }

        /// <summary>
        /// 根据条件读取数据
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Gives the out count a value before the inner call sets it through the shared
            // connection.
            o_allrecord_cnt = 0;
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed when the inner call returns, so the returned
                // DataTable must not depend on it staying open.
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,con);
            }
        }

        /// <summary>
        /// 根据条件读取数据
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The total record count is passed to Run by ref, so it starts at zero here and Run
            // fills it in.
            o_allrecord_cnt = 0;
            // The direction is added to the sort text: sort "ID" with desc becomes "ID desc", with
            // asc becomes "ID asc", and with none stays "ID".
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
            // Unlike the unpaged Query, these builders hold only fragments: a column list without
            // "select" and conditions without "where", because Run takes the view name and the
            // pieces as separate arguments.
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] showKeys=ParaDescription.ShowKeys;
            // Two show entries, ID as A and TaskNo as B, give "ID as A,TaskNo as B" once the
            // trailing comma is removed.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara v = ParaDescription.GetShowPara(showKeys[i]);
                    v_showsql.Append(v.ColumName.Name + " as " + v.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns when no show entries exist.
                v_showsql.Append("*");
            }

            string[] whereKeys=ParaDescription.WhereKeys;
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara v = ParaDescription.GetWherePara(whereKeys[i]);
                    v_wheresql.Append(v.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v.Operation) + " " + v.ColumValue + " and ");
                }
                // Removing the last 4 characters takes "and " off the final condition, the same
                // way as in the unpaged Query.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" is added here, matching the built conditions, which also leave
                    // the keyword out for Run.
                    v_wheresql.Append(OtherWhere);
                }
            }
            // Page size, page index and the ref count go to the paging Run overload together with
            // the view name, condition text, column list and sort text.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vo_Task_Materials_Plan", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
        #endregion
    }
}
