/*
 * Describes the columns of the vo_Task_Parts_Plan view and turns caller-chosen display columns and
 * filter conditions into SELECT queries against it. Static properties hand out column descriptors
 * carrying name, SQL type and ordinal, and the private constructor loads the same 44 columns in
 * the same order into three lookups. A caller gets an object from Instance, registers display
 * columns and conditions through the Add overloads, may set OtherWhere, and then calls a Query
 * overload. The overloads without a connection open a new SqlConnection from the current
 * environment and delegate to the overloads that take one. Those overloads build the SQL text from
 * the show and where entries in ParaDescription and run it through CSqlServerDataQueryAcess.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;

namespace PelteVio.Task
{
    /// <summary>
    /// Query parameter object for the vo_Task_Parts_Plan view; the static column properties are
    /// what callers pass to Add to name a column.
    /// </summary>
    public class CQueryPara_80037 : CQueryParaBase
    {

        #region 属性
        /// <summary>
        /// 主键ID
	    /// </summary>
        public static CTableColumn ID
        {
            // Each read builds a new descriptor from the column name, an empty second argument,
            // the SQL type name and a 1-based ordinal, so the ordinal here must match the position
            // used for the same column in the constructor.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 导入模式
	    /// </summary>
        public static CTableColumn ImportType
        {
            get { return new CTableColumn("ImportType", "", "Int", 2); }
        }
        /// <summary>
        /// 任务ID
	    /// </summary>
        public static CTableColumn TaskID
        {
            get { return new CTableColumn("TaskID", "", "Int", 3); }
        }
        /// <summary>
        /// 任务单号
	    /// </summary>
        public static CTableColumn TaskNo
        {
            // Text columns are described as VarChar; in the queries below their filter values are
            // inserted as typed, so a caller must supply any quotes the value needs.
            get { return new CTableColumn("TaskNo", "", "VarChar", 4); }
        }
        /// <summary>
        /// 销售ID
	    /// </summary>
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", "Int", 5); }
        }
        /// <summary>
        /// 销售No
	    /// </summary>
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 6); }
        }
        /// <summary>
        /// 配件规格ID
	    /// </summary>
        public static CTableColumn PartsSpecID
        {
            get { return new CTableColumn("PartsSpecID", "", "Int", 7); }
        }
        /// <summary>
        /// 配件总数量
	    /// </summary>
        public static CTableColumn PartsNum
        {
            // Quantity, size, weight and price columns are described as Decimal rather than Int.
            get { return new CTableColumn("PartsNum", "", "Decimal", 8); }
        }
        /// <summary>
        /// 配件剩余数量
	    /// </summary>
        public static CTableColumn PartsLeftNum
        {
            get { return new CTableColumn("PartsLeftNum", "", "Decimal", 9); }
        }
        /// <summary>
        /// 配件执行数量
	    /// </summary>
        public static CTableColumn PartsExecNum
        {
            get { return new CTableColumn("PartsExecNum", "", "Decimal", 10); }
        }
        /// <summary>
        /// 产品ID
	    /// </summary>
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 11); }
        }
        /// <summary>
        /// 规格编码
	    /// </summary>
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 12); }
        }
        /// <summary>
        /// 条形码
	    /// </summary>
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar", 13); }
        }
        /// <summary>
        /// 规格说明
	    /// </summary>
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "", "VarChar", 14); }
        }
        /// <summary>
        /// 货位
	    /// </summary>
        public static CTableColumn Position
        {
            get { return new CTableColumn("Position", "", "VarChar", 15); }
        }
        /// <summary>
        /// 货位数量
	    /// </summary>
        public static CTableColumn PositionQty
        {
            get { return new CTableColumn("PositionQty", "", "Decimal", 16); }
        }
        /// <summary>
        /// 体积
	    /// </summary>
        public static CTableColumn OuterBulk
        {
            get { return new CTableColumn("OuterBulk", "", "Decimal", 17); }
        }
        /// <summary>
        /// 毛重
	    /// </summary>
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight", "", "Decimal", 18); }
        }
        /// <summary>
        /// 净重
	    /// </summary>
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight", "", "Decimal", 19); }
        }
        /// <summary>
        /// 包装说明
	    /// </summary>
        public static CTableColumn PackageDesc
        {
            get { return new CTableColumn("PackageDesc", "", "VarChar", 20); }
        }
        /// <summary>
        /// 中文描述
	    /// </summary>
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "", "VarChar", 21); }
        }
        /// <summary>
        /// 英文描述
	    /// </summary>
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "", "VarChar", 22); }
        }
        /// <summary>
        /// FOB币种
	    /// </summary>
        public static CTableColumn FoBMoneyKind
        {
            // The currency column is an Int code, not text, so conditions on it compare numbers.
            get { return new CTableColumn("FoBMoneyKind", "", "Int", 23); }
        }
        /// <summary>
        /// FOBPrice
	    /// </summary>
        public static CTableColumn FOBPrice
        {
            get { return new CTableColumn("FOBPrice", "", "Decimal", 24); }
        }
        /// <summary>
        /// 利润率
	    /// </summary>
        public static CTableColumn ProfitMargin
        {
            get { return new CTableColumn("ProfitMargin", "", "Decimal", 25); }
        }
        /// <summary>
        /// 产品编码
	    /// </summary>
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 26); }
        }
        /// <summary>
        /// 海关编码
	    /// </summary>
        public static CTableColumn HSCode
        {
            get { return new CTableColumn("HSCode", "", "VarChar", 27); }
        }
        /// <summary>
        /// 供应商ID
	    /// </summary>
        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int", 28); }
        }
        /// <summary>
        /// 供应商名称
	    /// </summary>
        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar", 29); }
        }
        /// <summary>
        /// 中文名称
	    /// </summary>
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar", 30); }
        }
        /// <summary>
        /// 英文名称
	    /// </summary>
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar", 31); }
        }
        /// <summary>
        /// 客户货号
	    /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 32); }
        }
        /// <summary>
        /// 外包装数量
	    /// </summary>
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal", 33); }
        }
        /// <summary>
        /// 外包装尺寸
	    /// </summary>
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize", "", "VarChar", 34); }
        }
        /// <summary>
        /// 外包装长
	    /// </summary>
        public static CTableColumn OuterLength
        {
            get { return new CTableColumn("OuterLength", "", "Decimal", 35); }
        }
        /// <summary>
        /// 外包装宽
	    /// </summary>
        public static CTableColumn OuterWidth
        {
            get { return new CTableColumn("OuterWidth", "", "Decimal", 36); }
        }
        /// <summary>
        /// 外包装高
	    /// </summary>
        public static CTableColumn OuterHeight
        {
            get { return new CTableColumn("OuterHeight", "", "Decimal", 37); }
        }
        /// <summary>
        /// 外包装单位
	    /// </summary>
        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn("OuterPackageUnit", "", "VarChar", 38); }
        }
        /// <summary>
        /// Guid
	    /// </summary>
        public static CTableColumn RecGuid
        {
            // RecGuid is the only column described with the Char type.
            get { return new CTableColumn("RecGuid", "", "Char", 39); }
        }
        /// <summary>
        /// 成品编码
	    /// </summary>
        public static CTableColumn MainGoodsCode
        {
            get { return new CTableColumn("MainGoodsCode", "", "VarChar", 40); }
        }
        /// <summary>
        /// 成品规格
	    /// </summary>
        public static CTableColumn MainSpecNo
        {
            get { return new CTableColumn("MainSpecNo", "", "VarChar", 41); }
        }
        /// <summary>
        /// 成品中文名
	    /// </summary>
        public static CTableColumn MainGoodsCName
        {
            get { return new CTableColumn("MainGoodsCName", "", "VarChar", 42); }
        }
        /// <summary>
        /// 成品英文名
	    /// </summary>
        public static CTableColumn MainGoodsEName
        {
            get { return new CTableColumn("MainGoodsEName", "", "VarChar", 43); }
        }
        /// <summary>
        /// 成品颜色
	    /// </summary>
        public static CTableColumn MainColor
        {
            get { return new CTableColumn("MainColor", "", "VarChar", 44); }
        }
        #endregion
        /// <summary>
        /// Private, so Instance is the only way to get an object; it builds the per-object column
        /// lookups that the base class works with.
        /// </summary>
        private CQueryPara_80037()
        {
            // The collection that every Add overload appends show and where entries to.
            this._propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its descriptor, _column_list maps the same name to
            // its Chinese display label, and _arraylist keeps the names in declaration order,
            // which neither Hashtable keeps.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // The same view name is written directly into both Query overloads' SQL, so renaming
            // the view means changing it there as well.
            _viewname = "vo_Task_Parts_Plan";

            // Each column goes into all three lookups in one step; Hashtable.Add throws
            // ArgumentException on a repeated key, so listing a name twice makes construction
            // fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType", "导入模式");
            _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 2));
            _arraylist.Add("TaskID");
            _column_list.Add("TaskID", "任务ID");
            _list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 3));
            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo", "任务单号");
            _list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "销售ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售No");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 7));
            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "配件总数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 8));
            _arraylist.Add("PartsLeftNum");
            _column_list.Add("PartsLeftNum", "配件剩余数量");
            _list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", "", "Decimal", 9));
            _arraylist.Add("PartsExecNum");
            _column_list.Add("PartsExecNum", "配件执行数量");
            _list.Add("PartsExecNum", new CTableColumn("PartsExecNum", "", "Decimal", 10));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 11));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 12));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "条形码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 13));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 14));
            _arraylist.Add("Position");
            _column_list.Add("Position", "货位");
            _list.Add("Position", new CTableColumn("Position", "", "VarChar", 15));
            _arraylist.Add("PositionQty");
            _column_list.Add("PositionQty", "货位数量");
            _list.Add("PositionQty", new CTableColumn("PositionQty", "", "Decimal", 16));
            _arraylist.Add("OuterBulk");
            _column_list.Add("OuterBulk", "体积");
            _list.Add("OuterBulk", new CTableColumn("OuterBulk", "", "Decimal", 17));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 18));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 19));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc", "包装说明");
            _list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 20));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 21));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 22));
            _arraylist.Add("FoBMoneyKind");
            _column_list.Add("FoBMoneyKind", "FOB币种");
            _list.Add("FoBMoneyKind", new CTableColumn("FoBMoneyKind", "", "Int", 23));
            _arraylist.Add("FOBPrice");
            // For FOBPrice the display label is the column name itself, since no translated label
            // is given.
            _column_list.Add("FOBPrice", "FOBPrice");
            _list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 24));
            _arraylist.Add("ProfitMargin");
            _column_list.Add("ProfitMargin", "利润率");
            _list.Add("ProfitMargin", new CTableColumn("ProfitMargin", "", "Decimal", 25));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 26));
            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 27));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 28));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 29));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 30));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 31));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 32));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 33));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 34));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 35));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 36));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 37));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "", "VarChar", 38));
            _arraylist.Add("RecGuid");
            // RecGuid likewise uses a plain label, keeping the lookup complete for every declared
            // column.
            _column_list.Add("RecGuid", "Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 39));
            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode", "成品编码");
            _list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", "", "VarChar", 40));
            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo", "成品规格");
            _list.Add("MainSpecNo", new CTableColumn("MainSpecNo", "", "VarChar", 41));
            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName", "成品中文名");
            _list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", "", "VarChar", 42));
            _arraylist.Add("MainGoodsEName");
            _column_list.Add("MainGoodsEName", "成品英文名");
            _list.Add("MainGoodsEName", new CTableColumn("MainGoodsEName", "", "VarChar", 43));
            _arraylist.Add("MainColor");
            _column_list.Add("MainColor", "成品颜色");
            _list.Add("MainColor", new CTableColumn("MainColor", "", "VarChar", 44));
        }
        /// <summary>
        /// 创建此数据对象
        /// <summary>
        /// <returns>返回此数据对象</returns>
        static public CQueryPara_80037 Instance()
        {
            // Builds a new object on each call, so every caller gets its own column lookups from
            // the constructor.
            return new CQueryPara_80037();
        }
        /// <summary>
        /// 将查询项添加到集合中
	    /// </summary>
	    /// <param name="v_columnname">列名</param>
	    /// <param name="v_columnvalue">查询列的列值</param>
	    /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a filter condition: the column, the value text and the comparison operator,
            // later rendered as "column operator value" in the where clause.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 将查询项添加到集合中
	    /// </summary>
	    /// <param name="v_columnname">列名</param>
	    /// <param name="v_columnvalue">查询列的列值</param>
	    /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark; a C# enum cast does not check that
            // the number is a defined member, so the value must be one the operator conversion
            // understands.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 将查询项添加到集合中
	    /// </summary>
	    /// <param name="v_columnname">列名</param>
	    /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a display column together with the alias it is selected as.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 将查询项添加到集合中
	    /// </summary>
	    /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Records a display column with no alias supplied here; the show entry is created from
            // the column alone.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 组合查询sql进行查询
	    /// </summary>
	    /// <param name="v_sort">查询的列根据某列进行排序</param>
        public override DataTable Query(string v_sort)
        {
            // Uses the connection string of the current environment; the using block disposes the
            // connection once the inner Query has returned its table.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }            
        }
        /// <summary>
        /// 组合查询sql进行查询
	    /// </summary>
	    /// <param name="v_sort">查询的列根据某列进行排序</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
   	        // The select part and the where part are built separately so that OtherWhere can be
   	        // joined to the where part afterwards.
   	        StringBuilder v_showSql = new StringBuilder();
            StringBuilder v_whereSql = new StringBuilder();
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;
            // With no show entries the query falls back to all columns of the view.
            if (v_show_keys.Length > 0)
            {
                v_showSql.Append("select ");
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    // For a show entry on SpecNo with alias X this adds "SpecNo as X,"; the comma
                    // after the last entry is removed afterwards.
                    v_showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop; reached only when at least one column
                // was added, so the builder is never empty here.
                v_showSql.Remove(v_showSql.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks.
                v_showSql.Append(" from vo_Task_Parts_Plan with (nolock) ");
            }
            else
            {
                // Same view and hint as the column-list branch, selecting every column.
                v_showSql.Append("select * from vo_Task_Parts_Plan with (nolock) ");
            }
            if (v_where_keys.Length > 0)
            {
                // The where keyword is written only when there is at least one registered
                // condition.
                v_whereSql.Append(" where ");
                for (int j = 0; j < v_where_keys.Length; j++)
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara(v_where_keys[j]);
                    // Each condition becomes "name operator value and "; the value text goes in
                    // unchanged, so with TaskID, an operator rendered as "=" and value "5" the
                    // piece is "TaskID = 5 and ".
                    v_whereSql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the final joiner; "TaskID = 5 and "
                // becomes "TaskID = 5 " with one space kept before the next part.
                v_whereSql.Remove(v_whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL condition text; if it is blank after trimming it is ignored.
            if (this.OtherWhere.Trim() != "")
            {
                // If registered conditions already started the clause, OtherWhere is joined with
                // "and"; otherwise it has to open the clause with "where" itself.
                if (v_whereSql.Length > 0)
                {
                    v_whereSql.Append(" and "+this.OtherWhere);
                }
                else
                {
                    v_whereSql.Append(" where "+this.OtherWhere);
                }
            }
            // v_sort is appended verbatim after one space and no "order by" keyword is added, so
            // callers pass the whole ordering clause, or an empty string for none.
            DataTable _table = CSqlServerDataQueryAcess.Instance().Run(v_showSql.ToString() + v_whereSql.ToString()+" " +v_sort,v_connection);
            return _table;
        }
        /// <summary>
        /// 组合查询sql进行查询
	    /// </summary>
	    /// <param name="v_pagesize">查询页大小</param>
        /// <param name="v_pageindex">查询页数</param>
	    /// <param name="v_sort">查询的列根据某列进行排序</param>
        /// <param name="v_orderdirection">排序的方式</param>
        /// <param name="o_allrecord_cnt">返回总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Gives the out parameter a value before the inner call, which sets it again with the
            // real total.
            o_allrecord_cnt = 0;
            // Same connection handling as the unpaged overload: a new connection that is disposed
            // when the inner call returns.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
            }
        }
        /// <summary>
        /// 组合查询sql进行查询
	    /// </summary>
	    /// <param name="v_pagesize">查询页大小</param>
        /// <param name="v_pageindex">查询页数</param>
	    /// <param name="v_sort">查询的列根据某列进行排序</param>
        /// <param name="v_orderdirection">排序的方式</param>
        /// <param name="o_allrecord_cnt">返回总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count must be definitely assigned here because it is passed by ref to Run below,
            // which fills in the total row count.
            o_allrecord_cnt = 0;
            // Here v_sort is a bare column list rather than a full clause: with desc, "TaskNo"
            // becomes "TaskNo desc"; with none it is passed on unchanged.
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
            // Unlike the unpaged overload, these builders hold only the column list and the
            // condition text, with no select, from or where keywords, because Run receives the
            // pieces separately.
            StringBuilder v_showSql = new StringBuilder();
            StringBuilder v_whereSql = new StringBuilder();
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;
            if (v_show_keys.Length > 0)
            {
                // Builds "name as alias" pairs separated by commas, as in the unpaged query.
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    v_showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the trailing comma after the last column pair.
                v_showSql.Remove(v_showSql.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is just "*", for all columns.
                v_showSql.Append("*");
            }
            if (v_where_keys.Length > 0)
            {
                // Same "name operator value and " pieces as the unpaged query, with values
                // inserted unchanged.
                for (int j = 0; j < v_where_keys.Length; j++)
                {
                    CQueryWherePara para =  this.ParaDescription.GetWherePara(v_where_keys[j]);
                    v_whereSql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removes "and " of the last joiner, leaving a condition list with no leading
                // where keyword.
                v_whereSql.Remove(v_whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_whereSql.Length > 0)
                {
                    // Joins OtherWhere to the registered conditions with "and".
                    v_whereSql.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // With no registered conditions OtherWhere becomes the whole condition text,
                    // again without a where keyword.
                    v_whereSql.Append(this.OtherWhere);
                }
            }
            // Passes the view name, condition text, column list, sort, page size and page index to
            // Run as separate arguments; Run returns the rows of the requested page and writes the
            // total into the ref count, which reaches the caller through the out parameter.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Task_Parts_Plan", v_whereSql.ToString(), v_showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
