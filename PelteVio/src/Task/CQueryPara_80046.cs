/*
 * Builds and runs read queries against the view vo_TaskMaterialPlan_OtherModule. The static
 * properties hand out column descriptors for the view's 27 columns, and the private constructor,
 * reached only through Instance(), registers the same columns with Chinese display labels in three
 * name-keyed collections. Callers add display columns and where conditions through the Add
 * overloads into _propertycollection, may set OtherWhere, and then call a Query overload, which
 * reads the show and where keys from ParaDescription. The unpaged Query assembles a complete
 * select statement itself. The paged Query passes only field, where and sort fragments plus the
 * view name to the data-access layer, which also reports the total record count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa;
using DataComponent.SqlServer;

namespace PelteVio.Task
{
    //查询数据库对象
    public class CQueryPara_80046 : CQueryParaBase
    {
        //属性
        #region 属性
        public static CTableColumn ID
        {
            get
            {
                // Each get builds a fresh CTableColumn, so two reads never return the same object;
                // the trailing number is the column's position and matches the one registered for
                // the same name in the constructor.
                CTableColumn t = new CTableColumn("ID", "", "Int", 1);
                return t;
            }

        }

        public static CTableColumn ImportType
        {
            get
            {
                CTableColumn t = new CTableColumn("ImportType", "", "Int", 2);
                return t;
            }

        }


        public static CTableColumn TaskID
        {
            get
            {
                CTableColumn t = new CTableColumn("TaskID", "", "Int", 3);
                return t;
            }

        }


        public static CTableColumn TaskNo
        {
            get
            {
                CTableColumn t = new CTableColumn("TaskNo", "", "VarChar", 4);
                return t;
            }

        }


        public static CTableColumn BillID
        {
            get
            {
                CTableColumn t = new CTableColumn("BillID", "", "Int", 5);
                return t;
            }

        }


        public static CTableColumn ContractNo
        {
            get
            {
                CTableColumn t = new CTableColumn("ContractNo", "", "VarChar", 6);
                return t;
            }

        }


        public static CTableColumn PartsSpecID
        {
            get
            {
                CTableColumn t = new CTableColumn("PartsSpecID", "", "Int", 7);
                return t;
            }

        }


        public static CTableColumn PartsNum
        {
            get
            {
                CTableColumn t = new CTableColumn("PartsNum", "", "Decimal", 8);
                return t;
            }

        }


        public static CTableColumn PartsLeftNum
        {
            get
            {
                CTableColumn t = new CTableColumn("PartsLeftNum", "", "Decimal", 9);
                return t;
            }

        }


        public static CTableColumn PartsExecNum
        {
            get
            {
                CTableColumn t = new CTableColumn("PartsExecNum", "", "Decimal", 10);
                return t;
            }

        }


        public static CTableColumn ProductID
        {
            get
            {
                CTableColumn t = new CTableColumn("ProductID", "", "Int", 11);
                return t;
            }

        }


        public static CTableColumn MatrlSpec
        {
            get
            {
                CTableColumn t = new CTableColumn("MatrlSpec", "", "VarChar", 12);
                return t;
            }

        }


        public static CTableColumn StockUnit
        {
            get
            {
                CTableColumn t = new CTableColumn("StockUnit", "", "VarChar", 13);
                return t;
            }

        }


        public static CTableColumn StockPrice
        {
            get
            {
                CTableColumn t = new CTableColumn("StockPrice", "", "Decimal", 14);
                return t;
            }

        }


        public static CTableColumn GoodsCode
        {
            get
            {
                CTableColumn t = new CTableColumn("GoodsCode", "", "VarChar", 15);
                return t;
            }

        }


        public static CTableColumn GoodsCName
        {
            get
            {
                CTableColumn t = new CTableColumn("GoodsCName", "", "VarChar", 16);
                return t;
            }

        }


        public static CTableColumn GoodsEName
        {
            get
            {
                CTableColumn t = new CTableColumn("GoodsEName", "", "VarChar", 17);
                return t;
            }

        }


        public static CTableColumn SupplyerID
        {
            get
            {
                CTableColumn t = new CTableColumn("SupplyerID", "", "Int", 18);
                return t;
            }

        }


        public static CTableColumn SupplyerName
        {
            get
            {
                CTableColumn t = new CTableColumn("SupplyerName", "", "VarChar", 19);
                return t;
            }

        }


        public static CTableColumn RecGuid
        {
            get
            {
                // RecGuid is the only column typed Char; every other column here is Int, VarChar
                // or Decimal.
                CTableColumn t = new CTableColumn("RecGuid", "", "Char", 20);
                return t;
            }

        }


        public static CTableColumn MainGoodsCode
        {
            get
            {
                CTableColumn t = new CTableColumn("MainGoodsCode", "", "VarChar", 21);
                return t;
            }

        }


        public static CTableColumn MainSpecNo
        {
            get
            {
                CTableColumn t = new CTableColumn("MainSpecNo", "", "VarChar", 22);
                return t;
            }

        }


        public static CTableColumn MainGoodsCName
        {
            get
            {
                CTableColumn t = new CTableColumn("MainGoodsCName", "", "VarChar", 23);
                return t;
            }

        }


        public static CTableColumn MainGoodsEName
        {
            get
            {
                CTableColumn t = new CTableColumn("MainGoodsEName", "", "VarChar", 24);
                return t;
            }

        }


        public static CTableColumn MainColor
        {
            get
            {
                CTableColumn t = new CTableColumn("MainColor", "", "VarChar", 25);
                return t;
            }

        }


        public static CTableColumn NegativeID
        {
            get
            {
                CTableColumn t = new CTableColumn("NegativeID", "", "Int", 26);
                return t;
            }

        }


        public static CTableColumn ImageID
        {
            get
            {
                CTableColumn t = new CTableColumn("ImageID", "", "Int", 27);
                // ImageID is the last column at position 27; adding a column means adding a
                // property here and a matching registration in the constructor with the next
                // position, so the two lists stay in step.
                return t;
            }

        }

        #endregion

        /// <summary>
        /// 作为查询条件的构造函数
        /// </summary>
        private CQueryPara_80046()
        {
            // _propertycollection receives every where condition and show column passed to the Add
            // overloads below.
            _propertycollection = CQueryParaCollection.Instance();
            // _list, _column_list and _arraylist are all keyed by column name: _arraylist keeps
            // registration order, _column_list maps the name to its Chinese display label, and
            // _list maps it to a CTableColumn with the same content as the matching static
            // property. Hashtable.Add throws ArgumentException on a repeated key, so each name can
            // be registered only once.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Both Query builders also write this view name literally into their SQL, so renaming
            // the view means changing every one of those places as well.
            _viewname = "vo_TaskMaterialPlan_OtherModule";


            // Each block registers one column in all three collections under the same name; keep
            // its type text and position identical to the matching static property.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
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

            _arraylist.Add("NegativeID");
            _column_list.Add("NegativeID", "反向规格ID");
            _list.Add("NegativeID", new CTableColumn("NegativeID", "", "Int", 26));

            _arraylist.Add("ImageID");
            _column_list.Add("ImageID", "图片ID");
            _list.Add("ImageID", new CTableColumn("ImageID", "", "Int", 27));


        }
        /// <summary>
        /// 获得查询参数
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_80046 Instance()
        {
            // The constructor is private, so this is the only way to obtain an instance; each call
            // builds new collections filled with all 27 columns.
            return new CQueryPara_80046();
        }
        /// <summary>
        /// 增加查询条件 运算符由参数平台决定
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition; Query later renders it as column name, operator text and
            // value joined by single spaces.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 增加查询条件 运算符由参数平台决定
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark; C# does not check such casts, so a
            // number with no named member still reaches the collection.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 所有的查询字段
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a display column together with its alias; Query writes it as "name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 所有的查询字段
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a display column with no alias given by the caller.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="v_sort">排序条件[形如 order by columname1 (desc/asc)]</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection comes from the current environment's connection string and is
            // disposed when the using block ends, right after the inner Query returns its table.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The statement itself is built and run by the overload that takes a connection.
                return Query(v_sort, connection);
            }
        }
        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="v_sort">排序条件[形如 order by columname1 (desc/asc)]</param>
        /// <param name="v_connection">SqlConnection类型</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            // fieldnames ends up holding the full select and from clause and whereconditon the
            // where clause; they are joined with v_sort at the end.
            StringBuilder fieldnames = new StringBuilder();
            StringBuilder whereconditon = new StringBuilder();
            // The lengths of these key arrays decide whether an explicit field list and a where
            // clause are built at all.
            string[] fkeys = ParaDescription.ShowKeys;
            string[] wkeys = ParaDescription.WhereKeys;
            if (fkeys.Length > 0)
            {
                fieldnames.Append("select ");
                //字段显示
                for (int i = 0; i < fkeys.Length; i++)
                {
                    CQueryShowPara cname = ParaDescription.GetShowPara(fkeys[i]);
                    // Each show column adds "name as alias,"; the Remove below drops the final
                    // comma. For example, ID with alias 主键ID and TaskNo with alias 任务单号 give
                    // "select ID as 主键ID,TaskNo as 任务单号 from ...".
                    fieldnames.Append(cname.ColumName.Name + " as " + cname.ShowColumName + ",");
                }
                fieldnames.Remove(fieldnames.Length - 1, 1);
                // with (nolock) makes SQL Server read without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                fieldnames.Append(" from vo_TaskMaterialPlan_OtherModule with (nolock) ");
            }
            else
            {
                // With no show columns added, the query returns every column of the view under its
                // own name.
                fieldnames.Append("select * from vo_TaskMaterialPlan_OtherModule with (nolock) ");
            }
            //查询条件
            if (wkeys.Length > 0)
            {
                whereconditon.Append(" where ");
                for (int i = 0; i < wkeys.Length; i++)
                {
                    CQueryWherePara wcolumn = ParaDescription.GetWherePara(wkeys[i]);
                    // The value is inserted verbatim with no quoting added, so text values must
                    // already carry their SQL quotes when passed to Add.
                    whereconditon.Append(wcolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wcolumn.Operation) + " " + wcolumn.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it:
                // "TaskID op 5 and PartsNum op 0 and " becomes "TaskID op 5 and PartsNum op 0 ".
                whereconditon.Remove(whereconditon.Length - 4, 4);
            }
            // OtherWhere is free SQL text; a blank or whitespace-only value is skipped, otherwise
            // it is joined with and to the conditions above or opens the where clause on its own.
            if (OtherWhere.Trim() != "")
            {
                if (whereconditon.Length > 0)
                {
                    whereconditon.Append(" and " + OtherWhere);
                }
                else
                {
                    whereconditon.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a single space and must carry its own order by keyword; an
            // empty string leaves the statement unsorted.
            DataTable t = CSqlServerDataQueryAcess.Instance().Run(fieldnames.ToString() + whereconditon.ToString() + " " + v_sort, v_connection);
            return t;
        }

        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="v_pagesize">分页大小[若Query(string v_sort)为准，v_pagesize为每页显示记录数 可自定义 ]</param>
        /// <param name="v_pageindex">起始页[若Query(string v_sort)为准，v_pagesize为起始页 可自定义 ]</param>
        /// <param name="v_sort">排序方式[若Query(string v_sort)为准，v_sort为排序条件[形如 columname1 (desc/asc),columname2 (desc/asc) ]]</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed once the inner overload returns, and the total count
                // it reports flows straight back through the out parameter.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="v_pagesize">分页大小[若Query(string v_sort)为准，v_pagesize为每页显示记录数 可自定义 ]</param>
        /// <param name="v_pageindex">起始页[若Query(string v_sort)为准，v_pagesize为起始页 可自定义 ]</param>
        /// <param name="v_sort">排序方式[若Query(string v_sort)为准，v_sort为排序条件[形如 columname1 (desc/asc),columname2 (desc/asc) ]]</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">SqlConnection类型</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter must be assigned before it can be passed by ref to Run below; Run
            // then supplies the real total.
            o_allrecord_cnt = 0;
            #region 排序
            // The direction is appended to the end of v_sort: "TaskNo" with desc becomes "TaskNo
            // desc". With several columns such as "TaskNo,ID" only the last one, ID, gets the
            // direction, and OrderDirection.none leaves v_sort unchanged.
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
            #endregion
            // Unlike the unpaged Query, these builders hold only fragments: a bare field list and
            // a where expression without select, from or where keywords, which Run combines with
            // the view name.
            StringBuilder fieldnames = new StringBuilder();
            StringBuilder whereconditon = new StringBuilder();
            string[] fkeys = ParaDescription.ShowKeys;
            string[] wkeys = ParaDescription.WhereKeys;
            //查询字段，"*"代表所有字段
            if (fkeys.Length > 0)
            {
                #region for 每个查询字段
                for (int i = 0; i < fkeys.Length; i++)
                {
                    CQueryShowPara cname = ParaDescription.GetShowPara(fkeys[i]);
                    //字段显示
                    fieldnames.Append(cname.ColumName.Name + " as " + cname.ShowColumName + ",");
                }
                // Drops the trailing comma left by the last "name as alias," entry.
                fieldnames.Remove(fieldnames.Length - 1, 1);
                #endregion
            }
            else
            {
                // "*" selects every column of the view when no show columns were added.
                fieldnames.Append("*");
            }

            //查询条件
            if (wkeys.Length > 0)
            {
                #region for 每个查询条件
                for (int i = 0; i < wkeys.Length; i++)
                {
                    CQueryWherePara wcolumn = ParaDescription.GetWherePara(wkeys[i]);
                    // Same "name operator value and " format as the unpaged Query, with the value
                    // again inserted verbatim.
                    whereconditon.Append(wcolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wcolumn.Operation) + " " + wcolumn.ColumValue + " and ");
                }

                // Strips the final "and " the same way, leaving one trailing space after the last
                // condition.
                whereconditon.Remove(whereconditon.Length - 4, 4);
                #endregion
            }
            if (OtherWhere.Trim() != "")
            {
                if (whereconditon.Length > 0)
                {
                    whereconditon.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole where fragment,
                    // without a where keyword, matching the keyword-free fragment built above.
                    whereconditon.Append(OtherWhere);
                }
            }
            // Run receives the view name, where fragment, field list, sort text, page size, page
            // index and the connection, and writes the total record count into o_allrecord_cnt
            // through the ref argument.
            DataTable t = CSqlServerDataQueryAcess.Instance().Run("vo_TaskMaterialPlan_OtherModule", whereconditon.ToString(), fieldnames.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t;
        }

    }

}
