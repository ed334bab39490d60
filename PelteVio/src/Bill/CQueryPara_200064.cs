/*
 * Describes the columns of the vs_BillNotice_Product view as CTableColumn descriptors and turns
 * collected display and filter parameters into SQL Server queries against that view. A caller gets
 * an object from Instance, registers output columns and filter conditions through the Add
 * overloads, then calls one of the Query overloads. The two plain Query overloads assemble a
 * complete select statement themselves. The paged overloads build only column, where and sort
 * fragments and pass them with page size and index to the data access layer, which also reports
 * the total row count. All query builders read ParaDescription and OtherWhere from the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// Each static property below builds a descriptor from four arguments: a column name, a second
    /// string, a SQL type name and a number. The second string is empty except for GoodsUnits,
    /// BillGoodsUnits and Color. The constructor registers the columns in the same order they are
    /// declared here.
    /// </summary>
    public class CQueryPara_200064 : CQueryParaBase
    {
        #region 查询列定义
        #region NoticeProductID
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn NoticeProductID
        {
            get
            {
                // A new CTableColumn is created on every read, so two reads of the same property
                // give two distinct objects; code that needs one shared instance has to keep the
                // returned reference rather than reading the property again.
                return new CTableColumn("NoticeProductID", "", "Int", 1);
            }
        }
        #endregion

        #region NoticeID
        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn NoticeID
        {
            get
            {
                return new CTableColumn("NoticeID", "", "Int", 2);
            }
        }
        #endregion

        #region StockID
        /// <summary>
        /// 采购合同号
        /// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "VarChar", 3);
            }
        }
        #endregion

        #region ContractID
        /// <summary>
        /// 销售合同号
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "VarChar", 4);
            }
        }
        #endregion

        #region BillProductID
        /// <summary>
        /// 单证样品ID
        /// </summary>
        public static CTableColumn BillProductID
        {
            get
            {
                return new CTableColumn("BillProductID", "", "Int", 5);
            }
        }
        #endregion

        #region ProductID
        /// <summary>
        /// 样品库ID
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 6);
            }
        }
        #endregion

        #region SpecID
        /// <summary>
        /// 规格ID
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 7);
            }
        }
        #endregion

        #region SpecNo
        /// <summary>
        /// 规格编号
        /// </summary>
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 8);
            }
        }
        #endregion

        #region GoodsAmount
        /// <summary>
        /// 数量
        /// </summary>
        public static CTableColumn GoodsAmount
        {
            get
            {
                return new CTableColumn("GoodsAmount", "", "Decimal", 10);
            }
        }
        #endregion

        #region GoodsUnitPrice
        /// <summary>
        /// 单价
        /// </summary>
        public static CTableColumn GoodsUnitPrice
        {
            get
            {
                return new CTableColumn("GoodsUnitPrice", "", "Decimal", 11);
            }
        }
        #endregion

        #region TotalPrice
        /// <summary>
        /// 总额
        /// </summary>
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 12);
            }
        }
        #endregion

        #region GoodsCode
        /// <summary>
        /// 产品编码
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 13);
            }
        }
        #endregion

        #region CustGoodsCode
        /// <summary>
        /// 客户货号
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 14);
            }
        }
        #endregion

        #region GoodsCName
        /// <summary>
        /// 中文名称
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 15);
            }
        }
        #endregion

        #region GoodsEName
        /// <summary>
        /// 英文名称
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 16);
            }
        }
        #endregion

        #region GoodsSpec
        /// <summary>
        /// 规格说明
        /// </summary>
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 17);
            }
        }
        #endregion

        #region GoodsPieceNum
        /// <summary>
        /// 件数
        /// </summary>
        public static CTableColumn GoodsPieceNum
        {
            get
            {
                return new CTableColumn("GoodsPieceNum", "", "Int", 18);
            }
        }
        #endregion

        #region GoodsUnits
        /// <summary>
        /// 单位
        /// </summary>
        public static CTableColumn GoodsUnits
        {
            get
            {
                // GoodsUnits is one of only three columns whose second constructor argument is not
                // empty; BillGoodsUnits and Color are the others.
                return new CTableColumn("GoodsUnits", "DictNumUnt", "VarChar", 19);
            }
        }
        #endregion

        #region StockNo
        /// <summary>
        /// 采购合同号
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 19);
            }
        }
        #endregion

        #region ContractNo
        /// <summary>
        /// 销售合同号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 20);
            }
        }
        #endregion

        #region SpecGUID
        /// <summary>
        /// 规格GUID
        /// </summary>
        public static CTableColumn SpecGUID
        {
            get
            {
                // SpecGUID, SourceGUID and RecGuid are typed Char rather than VarChar, so values
                // compared against them are fixed-length text.
                return new CTableColumn("SpecGUID", "", "Char", 23);
            }
        }
        #endregion

        #region SchemeID
        /// <summary>
        /// 属性方案ID
        /// </summary>
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 24);
            }
        }
        #endregion

        #region SourceGUID
        /// <summary>
        /// 原产品的RECGUID
        /// </summary>
        public static CTableColumn SourceGUID
        {
            get
            {
                return new CTableColumn("SourceGUID", "", "Char", 25);
            }
        }
        #endregion

        #region HSCode
        /// <summary>
        /// 海关编码
        /// </summary>
        public static CTableColumn HSCode
        {
            get
            {
                return new CTableColumn("HSCode", "", "VarChar", 26);
            }
        }
        #endregion

        #region BillGoodsName
        /// <summary>
        /// 报关中文名称
        /// </summary>
        public static CTableColumn BillGoodsName
        {
            get
            {
                return new CTableColumn("BillGoodsName", "", "VarChar", 27);
            }
        }
        #endregion

        #region RecGuid
        /// <summary>
        /// Guid值
        /// </summary>
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 28);
            }
        }
        #endregion

        #region LineColor
        /// <summary>
        /// 记录颜色
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 28);
            }
        }
        #endregion

        #region BillGoodsEName
        /// <summary>
        /// 报关英文名称
        /// </summary>
        public static CTableColumn BillGoodsEName
        {
            get
            {
                return new CTableColumn("BillGoodsEName", "", "VarChar", 28);
            }
        }
        #endregion

        #region AddRate
        /// <summary>
        /// 增值税率
        /// </summary>
        public static CTableColumn AddRate
        {
            get
            {
                return new CTableColumn("AddRate", "", "Decimal", 29);
            }
        }
        #endregion

        #region BackRate
        /// <summary>
        /// 退税率
        /// </summary>
        public static CTableColumn BackRate
        {
            get
            {
                return new CTableColumn("BackRate", "", "Decimal", 30);
            }
        }
        #endregion

        #region BillGoodsUnits
        /// <summary>
        /// 海关计量单位
        /// </summary>
        public static CTableColumn BillGoodsUnits
        {
            get
            {
                return new CTableColumn("BillGoodsUnits", "DictNumUnt", "VarChar", 31);
            }
        }
        #endregion

        #region Color
        /// <summary>
        /// 颜色
        /// </summary>
        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "DictColor", "VarChar", 32);
            }
        }
        #endregion

        #region SortID
        /// <summary>
        /// 排序序号
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 33);
            }
        }
        #endregion

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_200064()
        {
            // Every Add overload writes into _propertycollection, so it has to exist before any
            // Add call. Instance is the only way to create the object, and it goes through this
            // private constructor, which sets the field.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor and _column_list maps the same name to
            // its display caption. _arraylist keeps the names in registration order, because a
            // Hashtable does not preserve insertion order when enumerated.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query overloads below write the view name directly into their SQL instead of
            // reading this field, so renaming the view means changing this line and all of the
            // query builders.
            _viewname = "vs_BillNotice_Product";
            // Each column is registered in three steps: its name is appended to the ordered list,
            // mapped to its caption, and mapped to its descriptor. Because each getter builds a
            // new object, the descriptor stored in _list is a separate instance from the ones
            // whose Name was read. Hashtable.Add throws on a repeated key, so every column Name
            // registered here has to be distinct.
            _arraylist.Add(NoticeProductID.Name);
            _column_list.Add(NoticeProductID.Name, "ID");
            _list.Add(NoticeProductID.Name, NoticeProductID);
            _arraylist.Add(NoticeID.Name);
            _column_list.Add(NoticeID.Name, "主表ID");
            _list.Add(NoticeID.Name, NoticeID);
            _arraylist.Add(StockID.Name);
            _column_list.Add(StockID.Name, "采购合同号");
            _list.Add(StockID.Name, StockID);
            _arraylist.Add(ContractID.Name);
            _column_list.Add(ContractID.Name, "销售合同号");
            _list.Add(ContractID.Name, ContractID);
            _arraylist.Add(BillProductID.Name);
            _column_list.Add(BillProductID.Name, "单证样品ID");
            _list.Add(BillProductID.Name, BillProductID);
            _arraylist.Add(ProductID.Name);
            _column_list.Add(ProductID.Name, "样品库ID");
            _list.Add(ProductID.Name, ProductID);
            _arraylist.Add(SpecID.Name);
            _column_list.Add(SpecID.Name, "规格ID");
            _list.Add(SpecID.Name, SpecID);
            _arraylist.Add(SpecNo.Name);
            _column_list.Add(SpecNo.Name, "规格编号");
            _list.Add(SpecNo.Name, SpecNo);
            _arraylist.Add(GoodsAmount.Name);
            _column_list.Add(GoodsAmount.Name, "数量");
            _list.Add(GoodsAmount.Name, GoodsAmount);
            _arraylist.Add(GoodsUnitPrice.Name);
            _column_list.Add(GoodsUnitPrice.Name, "单价");
            _list.Add(GoodsUnitPrice.Name, GoodsUnitPrice);
            _arraylist.Add(TotalPrice.Name);
            _column_list.Add(TotalPrice.Name, "总额");
            _list.Add(TotalPrice.Name, TotalPrice);
            _arraylist.Add(GoodsCode.Name);
            _column_list.Add(GoodsCode.Name, "产品编码");
            _list.Add(GoodsCode.Name, GoodsCode);
            _arraylist.Add(CustGoodsCode.Name);
            _column_list.Add(CustGoodsCode.Name, "客户货号");
            _list.Add(CustGoodsCode.Name, CustGoodsCode);
            _arraylist.Add(GoodsCName.Name);
            _column_list.Add(GoodsCName.Name, "中文名称");
            _list.Add(GoodsCName.Name, GoodsCName);
            _arraylist.Add(GoodsEName.Name);
            _column_list.Add(GoodsEName.Name, "英文名称");
            _list.Add(GoodsEName.Name, GoodsEName);
            _arraylist.Add(GoodsSpec.Name);
            _column_list.Add(GoodsSpec.Name, "规格说明");
            _list.Add(GoodsSpec.Name, GoodsSpec);
            _arraylist.Add(GoodsPieceNum.Name);
            _column_list.Add(GoodsPieceNum.Name, "件数");
            _list.Add(GoodsPieceNum.Name, GoodsPieceNum);
            _arraylist.Add(GoodsUnits.Name);
            _column_list.Add(GoodsUnits.Name, "单位");
            _list.Add(GoodsUnits.Name, GoodsUnits);
            // StockNo and ContractNo reuse the captions of StockID and ContractID. That is allowed
            // because only the keys, which are the column names, must be unique in the hashtables.
            _arraylist.Add(StockNo.Name);
            _column_list.Add(StockNo.Name, "采购合同号");
            _list.Add(StockNo.Name, StockNo);
            _arraylist.Add(ContractNo.Name);
            _column_list.Add(ContractNo.Name, "销售合同号");
            _list.Add(ContractNo.Name, ContractNo);
            _arraylist.Add(SpecGUID.Name);
            _column_list.Add(SpecGUID.Name, "规格GUID");
            _list.Add(SpecGUID.Name, SpecGUID);
            _arraylist.Add(SchemeID.Name);
            _column_list.Add(SchemeID.Name, "属性方案ID");
            _list.Add(SchemeID.Name, SchemeID);
            _arraylist.Add(SourceGUID.Name);
            _column_list.Add(SourceGUID.Name, "原产品的RECGUID");
            _list.Add(SourceGUID.Name, SourceGUID);
            _arraylist.Add(HSCode.Name);
            _column_list.Add(HSCode.Name, "海关编码");
            _list.Add(HSCode.Name, HSCode);
            _arraylist.Add(BillGoodsName.Name);
            _column_list.Add(BillGoodsName.Name, "报关中文名称");
            _list.Add(BillGoodsName.Name, BillGoodsName);
            _arraylist.Add(RecGuid.Name);
            _column_list.Add(RecGuid.Name, "Guid值");
            _list.Add(RecGuid.Name, RecGuid);
            _arraylist.Add(LineColor.Name);
            _column_list.Add(LineColor.Name, "记录颜色");
            _list.Add(LineColor.Name, LineColor);
            _arraylist.Add(BillGoodsEName.Name);
            _column_list.Add(BillGoodsEName.Name, "报关英文名称");
            _list.Add(BillGoodsEName.Name, BillGoodsEName);
            _arraylist.Add(AddRate.Name);
            _column_list.Add(AddRate.Name, "增值税率");
            _list.Add(AddRate.Name, AddRate);
            _arraylist.Add(BackRate.Name);
            _column_list.Add(BackRate.Name, "退税率");
            _list.Add(BackRate.Name, BackRate);
            _arraylist.Add(BillGoodsUnits.Name);
            _column_list.Add(BillGoodsUnits.Name, "海关计量单位");
            _list.Add(BillGoodsUnits.Name, BillGoodsUnits);
            _arraylist.Add(Color.Name);
            _column_list.Add(Color.Name, "颜色");
            _list.Add(Color.Name, Color);
            _arraylist.Add(SortID.Name);
            _column_list.Add(SortID.Name, "排序序号");
            _list.Add(SortID.Name, SortID);
        }
        #endregion

        #region 实例
        /// <summary>
        /// 获取实例
        /// </summary>
        public static CQueryPara_200064 Instance()
        {
            // Each call returns a new object with its own hashtables and ordered name list,
            // already filled by the constructor.
            return new CQueryPara_200064();
        }
        #endregion

        #region 添加查询参数
        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator into a filter condition. Query later writes a
            // condition's ColumValue into the SQL text exactly as given, so a text value has to
            // arrive already quoted. For example, "'A01'" produces GoodsCode = 'A01', while "A01"
            // produces the bare token A01.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark, so callers must pass the numeric
            // value of the operator member they want.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">显示字段名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column with an alias. Query emits it as "Name as alias", so the
            // alias has to be usable as a SQL column alias, such as a plain identifier or a
            // bracketed name.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">字段</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column without giving an alias. The text that follows "as" in
            // the query comes from whatever ShowColumName holds on the resulting CQueryShowPara.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序规则</param>
        public override DataTable Query(string v_sort)
        {
            // Builds a connection from the current environment's connection string. The using
            // block disposes it as soon as the inner overload has returned its DataTable, so
            // callers that need several queries on one connection should call the overload that
            // takes a SqlConnection.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序规则</param>
        /// <param name="v_connection">连接</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showbuider = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherebuider = new System.Text.StringBuilder();
            // The show keys and where keys determine the shape of the statement. With no show
            // keys, every column is selected with *. With no where keys, no where clause is built
            // from conditions, although OtherWhere can still add one.
            string[] v_arrayshow = ParaDescription.ShowKeys;        //获取查询字段键列表
            string[] v_arraywhere = ParaDescription.WhereKeys;      //获取查询条件键列表
            if (v_arrayshow.Length > 0)
            {
                v_showbuider.Append("select ");
                for (int i = 0; i < v_arrayshow.Length; i++)
                {
                    CQueryShowPara v_temp = ParaDescription.GetShowPara(v_arrayshow[i]);
                    // Each column is written as "Name as alias," with a trailing comma. For
                    // example, two entries give "select SortID as No,Color as Col," before the
                    // cleanup line that follows the loop.
                    v_showbuider.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                // Removes the single trailing comma left by the loop, so "Color as Col," becomes
                // "Color as Col" before the from clause is appended.
                v_showbuider.Remove(v_showbuider.Length - 1, 1);
                // The with (nolock) table hint makes SQL Server read without taking shared locks,
                // so rows that belong to uncommitted transactions can appear in the result.
                v_showbuider.Append(" from vs_BillNotice_Product with (nolock) ");
            }
            else
            {
                v_showbuider.Append("select * from vs_BillNotice_Product with (nolock) ");
            }
            if (v_arraywhere.Length > 0)
            {
                v_wherebuider.Append(" where ");
                for (int i = 0; i < v_arraywhere.Length; i++)
                {
                    CQueryWherePara v_temp = ParaDescription.GetWherePara(v_arraywhere[i]);
                    // Conditions are always joined with "and". The only way to express an "or"
                    // here is through the free-text OtherWhere clause.
                    v_wherebuider.Append(v_temp.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_temp.Operation) + " "
                        + v_temp.ColumValue + " and ");
                }
                // Each condition ends in " and ", which is five characters. Removing the last four
                // drops "and " but keeps the space: "NoticeID = 5 and SortID > 0 and " becomes
                // "NoticeID = 5 and SortID > 0 ".
                v_wherebuider.Remove(v_wherebuider.Length - 4, 4);
            }
            // OtherWhere is a raw SQL condition. It is added with " and " when conditions already
            // produced a where clause, and with " where " otherwise. For example, OtherWhere
            // "NoticeID = 5" alone yields " where NoticeID = 5".
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherebuider.Length > 0)
                {
                    v_wherebuider.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherebuider.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after one space with no keyword added, so it has to contain its
            // own "order by" if ordering is wanted. An empty string leaves the statement unsorted.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showbuider.ToString() + v_wherebuider.ToString() + " " + v_sort, v_connection);
        }
        #endregion

        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path before the method returns. The inner
            // overload receives it as out and sets the value the caller actually sees.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">v_pagesize</param>
        /// <param name="v_pageindex">v_pageindex</param>
        /// <param name="v_sort">v_sort</param>
        /// <param name="v_orderdirection">v_orderdirection</param>
        /// <param name="o_allrecord_cnt">o_allrecord_cnt</param>
        /// <param name="v_connection">v_connection</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is set to zero before it is passed by ref to Run, because a ref argument
            // must be definitely assigned. Run is what stores the real total.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. For example, "SortID" with desc becomes
            // "SortID desc", with any other value except none it becomes "SortID asc", and with
            // none it stays unchanged.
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

            #region 组织查询语句
            System.Text.StringBuilder v_showbuider = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherebuider = new System.Text.StringBuilder();
            string[] v_arrayshow = ParaDescription.ShowKeys;        //获取查询字段键列表
            string[] v_arraywhere = ParaDescription.WhereKeys;      //获取查询条件键列表
            // Unlike the non-paged overload, only the column list is built here, with no "select"
            // or "from". Run receives the view name separately and assembles the full statement
            // from the fragments.
            if (v_arrayshow.Length > 0)
            {                
                for (int i = 0; i < v_arrayshow.Length; i++)
                {
                    CQueryShowPara v_temp = ParaDescription.GetShowPara(v_arrayshow[i]);
                    v_showbuider.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                v_showbuider.Remove(v_showbuider.Length - 1, 1);
            }
            else
            {
                // With no registered output columns, "*" is passed as the column fragment, so
                // every column of the view is returned.
                v_showbuider.Append("*");
            }
            if (v_arraywhere.Length > 0)
            {                
                for (int i = 0; i < v_arraywhere.Length; i++)
                {
                    CQueryWherePara v_temp = ParaDescription.GetWherePara(v_arraywhere[i]);
                    v_wherebuider.Append(v_temp.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_temp.Operation) + " "
                        + v_temp.ColumValue + " and ");
                }
                // The same four-character trim as in the non-paged overload, leaving one trailing
                // space after the last condition.
                v_wherebuider.Remove(v_wherebuider.Length - 4, 4);
            }
            // When there are no conditions, OtherWhere becomes the whole where fragment without a
            // "where" keyword. The where text goes to Run as a separate argument, and no "where"
            // is prefixed to it here.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherebuider.Length > 0)
                {
                    v_wherebuider.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherebuider.Append(this.OtherWhere);
                }
            }
            #endregion
            
            // Passes the view name, where fragment, column fragment, sort text, page size and page
            // index to Run on the caller's connection. Run returns one page as a DataTable and
            // writes the total matching row count into o_allrecord_cnt through the ref argument.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_BillNotice_Product", v_wherebuider.ToString(), v_showbuider.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
        #endregion
    }
}
