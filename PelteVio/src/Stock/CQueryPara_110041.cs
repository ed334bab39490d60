/*
 * Builds and runs SELECT queries against the vo_Contract_Materials_plan view. The view's 25
 * columns are exposed as static CTableColumn properties. Callers obtain an object through
 * Instance() and register output columns and filters through the Add overloads, which store them
 * in the collection from CQueryParaCollection.Instance(). They then call one of the Query methods.
 * Each Query method reads the show keys and where keys from ParaDescription, joins them with
 * OtherWhere and the sort text into SQL fragments, and passes these to CSqlServerDataQueryAcess.
 * The paged variants also return the total record count.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Stock
{
    public class CQueryPara_110041 : CQueryParaBase
    {
        #region Column 定义
        /// <summary>
        /// 主键ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Each getter builds a new CTableColumn on every access from a column name, an
                // empty second argument, a type name and an ordinal. The ordinals run 1 through 25
                // in declaration order, and each getter repeats the arguments of the matching
                // entry in the constructor, so a change here must be mirrored there.
                return new CTableColumn("ID", string.Empty, "Int", 1);
            }
        }
        /// <summary>
        /// 合同ID
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", string.Empty, "Int", 2);
            }
        }
        /// <summary>
        /// 合同产品ID
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", string.Empty, "Int", 3);
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", string.Empty, "Int", 4);
            }
        }
        /// <summary>
        /// 规格ID
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", string.Empty, "Int", 5);
            }
        }
        /// <summary>
        /// 料件总数量
        /// </summary>
        public static CTableColumn PartsNum
        {
            get
            {
                return new CTableColumn("PartsNum", string.Empty, "Decimal", 6);
            }
        }
        /// <summary>
        /// 料件剩余数量
        /// </summary>
        public static CTableColumn PartsLeftNum
        {
            get
            {
                return new CTableColumn("PartsLeftNum", string.Empty, "Decimal", 7);
            }
        }
        /// <summary>
        /// 料件执行数量
        /// </summary>
        public static CTableColumn PartsExecNum
        {
            get
            {
                return new CTableColumn("PartsExecNum", string.Empty, "Decimal", 8);
            }
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", string.Empty, "Int", 9);
            }
        }
        /// <summary>
        /// 规格说明
        /// </summary>
        public static CTableColumn MatrlSpec
        {
            get
            {
                return new CTableColumn("MatrlSpec", string.Empty, "VarChar", 10);
            }
        }
        /// <summary>
        /// 采购单位
        /// </summary>
        public static CTableColumn StockUnit
        {
            get
            {
                return new CTableColumn("StockUnit", string.Empty, "VarChar", 11);
            }
        }
        /// <summary>
        /// 采购单价
        /// </summary>
        public static CTableColumn StockPrice
        {
            get
            {
                return new CTableColumn("StockPrice", string.Empty, "Decimal", 12);
            }
        }
        /// <summary>
        /// 料件编码
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", string.Empty, "VarChar", 13);
            }
        }
        /// <summary>
        /// 中文名称
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", string.Empty, "VarChar", 14);
            }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", string.Empty, "VarChar", 15);
            }
        }
        /// <summary>
        /// 销售合同号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", string.Empty, "VarChar", 16);
            }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", string.Empty, "Int", 17);
            }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", string.Empty, "VarChar", 18);
            }
        }
        /// <summary>
        /// 成品产品编码
        /// </summary>
        public static CTableColumn MainGoodsCode
        {
            get
            {
                return new CTableColumn("MainGoodsCode", string.Empty, "VarChar", 19);
            }
        }
        /// <summary>
        /// 成品规格
        /// </summary>
        public static CTableColumn MainSpecNo
        {
            get
            {
                return new CTableColumn("MainSpecNo", string.Empty, "VarChar", 20);
            }
        }
        /// <summary>
        /// 成品中文名
        /// </summary>
        public static CTableColumn MainGoodsCName
        {
            get
            {
                return new CTableColumn("MainGoodsCName", string.Empty, "VarChar", 21);
            }
        }
        /// <summary>
        /// 成品英文名
        /// </summary>
        public static CTableColumn MainGoodsEname
        {
            get
            {
                return new CTableColumn("MainGoodsEname", string.Empty, "VarChar", 22);
            }
        }
        /// <summary>
        /// 成品颜色
        /// </summary>
        public static CTableColumn MainColor
        {
            get
            {
                return new CTableColumn("MainColor", string.Empty, "VarChar", 23);
            }
        }
        /// <summary>
        /// 反向ID
        /// </summary>
        public static CTableColumn NegativeID
        {
            get
            {
                return new CTableColumn("NegativeID", string.Empty, "Int", 24);
            }
        }
        /// <summary>
        /// 已成品采购
        /// </summary>
        public static CTableColumn bcpStocked
        {
            get
            {
                // This is the only column declared with the "Char" type; every other column is
                // Int, Decimal or VarChar.
                return new CTableColumn("bcpStocked", string.Empty, "Char", 25);
            }
        }
        #endregion

        /// <summary>
        /// The constructor is private, so Instance() is the only way to create the object from
        /// outside. It fills three parallel structures with the same 25 column names in the same
        /// order as the static properties.
        /// </summary>
        private CQueryPara_110041()
        {
            // This collection is the one the Add overloads write into, so it must be assigned
            // before any Add call.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new Hashtable();

            _arraylist = new ArrayList();

            // The Query methods spell the view name out in their SQL text and in the paged Run
            // call instead of reading this field, so renaming the view means editing each of those
            // places as well.
            _viewname = "vo_Contract_Materials_plan";
            // Each column takes three steps: its name goes into the ordered list, its caption into
            // _column_list, and its CTableColumn into _list. Hashtable.Add throws
            // ArgumentException on a duplicate key, so every name may appear only once.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
            _list.Add("ID", new CTableColumn("ID", string.Empty, "Int", 1));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", string.Empty, "Int", 2));
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", string.Empty, "Int", 3));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", string.Empty, "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", string.Empty, "Int", 5));
            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "料件总数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", string.Empty, "Decimal", 6));
            _arraylist.Add("PartsLeftNum");
            _column_list.Add("PartsLeftNum", "料件剩余数量");
            _list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", string.Empty, "Decimal", 7));
            _arraylist.Add("PartsExecNum");
            _column_list.Add("PartsExecNum", "料件执行数量");
            _list.Add("PartsExecNum", new CTableColumn("PartsExecNum", string.Empty, "Decimal", 8));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", string.Empty, "Int", 9));
            _arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec", "规格说明");
            _list.Add("MatrlSpec", new CTableColumn("MatrlSpec", string.Empty, "VarChar", 10));
            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "采购单位");
            _list.Add("StockUnit", new CTableColumn("StockUnit", string.Empty, "VarChar", 11));
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new CTableColumn("StockPrice", string.Empty, "Decimal", 12));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "料件编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", string.Empty, "VarChar", 13));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", string.Empty, "VarChar", 14));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", string.Empty, "VarChar", 15));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", string.Empty, "VarChar", 16));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", string.Empty, "Int", 17));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", string.Empty, "VarChar", 18));
            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode", "成品产品编码");
            _list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", string.Empty, "VarChar", 19));
            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo", "成品规格");
            _list.Add("MainSpecNo", new CTableColumn("MainSpecNo", string.Empty, "VarChar", 20));
            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName", "成品中文名");
            _list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", string.Empty, "VarChar", 21));
            _arraylist.Add("MainGoodsEname");
            _column_list.Add("MainGoodsEname", "成品英文名");
            _list.Add("MainGoodsEname", new CTableColumn("MainGoodsEname", string.Empty, "VarChar", 22));
            _arraylist.Add("MainColor");
            _column_list.Add("MainColor", "成品颜色");
            _list.Add("MainColor", new CTableColumn("MainColor", string.Empty, "VarChar", 23));
            _arraylist.Add("NegativeID");
            _column_list.Add("NegativeID", "反向ID");
            _list.Add("NegativeID", new CTableColumn("NegativeID", string.Empty, "Int", 24));
            _arraylist.Add("bcpStocked");
            _column_list.Add("bcpStocked", "已成品采购");
            _list.Add("bcpStocked", new CTableColumn("bcpStocked", string.Empty, "Char", 25));
        }

        /// <summary>
        /// Each call returns a new object with freshly built tables rather than a shared instance.
        /// </summary>
        public static CQueryPara_110041 Instance()
        {
            return new CQueryPara_110041();
        }


        /// <summary>
        /// This overload registers a filter: a CQueryWherePara built from the column, the raw value
        /// text and the operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark so callers can pass numeric operator codes. C#
        /// does not check that the number matches a defined member of the enum.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// This overload registers an output column together with the alias it should carry in the
        /// result.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// This overload registers an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection is created from the current environment's connection string and disposed
        /// when the inner Query returns. The DataTable it produced is still returned to the caller.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Without paging, the method builds the complete statement text itself, including the
        /// select and where keywords, then appends v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            //查找出来供显示的列
            StringBuilder shows = new StringBuilder();
            //查找出来供过滤使用的条件
            StringBuilder wheres = new StringBuilder();

            // The select list is produced in the order of ShowKeys, and the filters in the order
            // of WhereKeys.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            //需要查询的列
            if (showkeys.Length > 0)
            {
                shows.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Each registered column becomes "name as alias,". For show parameters (ID, A)
                    // and (ContractNo, B) the list becomes "ID as A,ContractNo as B," before the
                    // trailing comma is trimmed.
                    shows.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // This drops the final comma, which is only present because the loop has run at
                // least once.
                shows.Remove(shows.Length - 1, 1);

                // The trailing space keeps the view name apart from the where clause or the sort
                // text that follows.
                shows.Append(" from vo_Contract_Materials_plan with (nolock) ");
            }
            else
            {
                // When no output columns are registered, every column of the view is returned
                // under its own name.
                shows.Append("select * from vo_Contract_Materials_plan with (nolock) ");
            }
            //需要过滤的列
            if (wherekeys.Length > 0)
            {
                wheres.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each filter is emitted as "name operator value and ". The value text is
                    // inserted as given, so any quoting a VarChar column needs must already be
                    // part of it.
                    wheres.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters strips the trailing "and " and leaves one
                // space. For example, "ID op 5 and ContractID op 7 and " becomes "ID op 5 and
                // ContractID op 7 ".
                wheres.Remove(wheres.Length - 4, 4);
            }

            // OtherWhere is extra raw condition text. It is joined with " and " when filters
            // exist, and otherwise it opens the where clause by itself.
            if (OtherWhere.Trim() != "")
            {
                if (wheres.Length > 0)
                {
                    wheres.Append(" and " + OtherWhere);
                }
                else
                {
                    wheres.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended as-is after a space. An empty string adds nothing, and any other
            // text must already be valid SQL at that position, including its own order by keyword.
            DataTable list = CSqlServerDataQueryAcess.Instance().Run(shows.ToString() + wheres.ToString() + " " + v_sort, v_connection);
            return list;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter has to be assigned before the method returns. The inner call
            // overwrites this value with the count.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Unlike the non-paged Query, this method builds only fragments: a bare column list,
        /// where-clause text with no "where" keyword, and a sort expression. It hands them,
        /// together with the view name and the page settings, to Run, which fills the record count
        /// through a ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            //查找出来供显示的列
            StringBuilder shows = new StringBuilder();
            //查找出来供过滤使用的条件
            StringBuilder wheres = new StringBuilder();

            // OrderDirection.none leaves v_sort unchanged, desc appends " desc" and any other
            // value appends " asc". For example, "SortID" with desc becomes "SortID desc".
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

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            //需要查询的列
            if (showkeys.Length > 0)
            {
                // This loop builds the same "name as alias" list as the non-paged query, but with
                // no select or from text around it.
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    shows.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                shows.Remove(shows.Length - 1, 1);
            }
            else
            {
                // A bare asterisk stands for all columns when no output columns are registered.
                shows.Append("*");
            }

            //需要过滤的列
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheres.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // As in the non-paged query, this strips the trailing "and ", and the text carries
                // no leading "where".
                wheres.Remove(wheres.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (wheres.Length > 0)
                {
                    wheres.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered filters, OtherWhere is passed alone and has no "where"
                    // keyword, matching the format of the joined filters above.
                    wheres.Append(OtherWhere);
                }
            }

            // The view name, where text, column list, sort text, page size, page index and
            // connection are passed separately. The total record count is written back into
            // o_allrecord_cnt through the ref argument.
            DataTable list = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Materials_plan", wheres.ToString(), shows.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return list;
        }


    }

}
