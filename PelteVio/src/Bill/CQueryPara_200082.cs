/*
 * Describes the columns of the V_ProductImport view and turns registered conditions and display
 * columns into SQL queries against it, returning a DataTable. Each column is exposed as a static
 * property that builds a fresh CTableColumn, and the constructor registers the same 54 columns in
 * an ordered list and two name-keyed tables. Callers get an instance through Instance, add filter
 * conditions and display columns with the Add overloads, which push parameter objects into
 * _propertycollection, and then call Query, which reads the show and where parameters back through
 * ParaDescription. The unpaged Query writes the whole SELECT text itself. The paged Query passes
 * the view name, field list, filter and sort separately to the data-access layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    /// <summary>
    /// 本程序由数据建模工具自动生成。
    /// 建模工具版本号：2005.09.09
    /// 用于视图V_ProductImport的查询参数收集。
    /// </summary>
    public class CQueryPara_200082 :CQueryParaBase 
    {

        /// <summary>
        /// Each getter builds a new CTableColumn on every read from the view column name, a second
        /// string, the SQL type name and a position. The positions run 1 to 54 with the same
        /// arguments as the entries the constructor puts into _list, so a change to one column has
        /// to be made in both places.
        /// </summary>
        public static CTableColumn ProductId
        {
            get { return new CTableColumn("ProductId", "", "Int", 1); }
        }
        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID", "", "Int", 2); }
        }
        public static CTableColumn TypeKindID
        {
            get { return new CTableColumn("TypeKindID", "", "Int", 3); }
        }
        public static CTableColumn TypeID
        {
            get { return new CTableColumn("TypeID", "", "Int", 4); }
        }
        public static CTableColumn TypeName
        {
            get { return new CTableColumn("TypeName", "", "VarChar", 5); }
        }
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 6); }
        }
        public static CTableColumn HSCode
        {
            get { return new CTableColumn("HSCode", "", "VarChar", 7); }
        }
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar", 8); }
        }
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar", 9); }
        }
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 10); }
        }
        public static CTableColumn SupplyID
        {
            get { return new CTableColumn("SupplyID", "", "Int", 11); }
        }
        public static CTableColumn supplyName
        {
            get { return new CTableColumn("supplyName", "", "VarChar", 12); }
        }
        public static CTableColumn GoodsMemo
        {
            get { return new CTableColumn("GoodsMemo", "", "VarChar", 13); }
        }
        public static CTableColumn ProductSpecID
        {
            get { return new CTableColumn("ProductSpecID", "", "Int", 14); }
        }
        public static CTableColumn SpecIsDefault
        {
            get { return new CTableColumn("SpecIsDefault", "", "Char", 15); }
        }
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 16); }
        }
        public static CTableColumn GoodsUnit
        {
            // GoodsUnit is one of four columns whose second argument is not empty; Color,
            // OuterPackageUnit and HSISInspection are the others. The value is passed to
            // CTableColumn as given.
            get { return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17); }
        }
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar", 18); }
        }
        public static CTableColumn FoBMoneyKind
        {
            get { return new CTableColumn("FoBMoneyKind", "", "Int", 19); }
        }
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "", "VarChar", 20); }
        }
        public static CTableColumn PackageDesc
        {
            get { return new CTableColumn("PackageDesc", "", "VarChar", 21); }
        }
        public static CTableColumn Color
        {
            get { return new CTableColumn("Color", "DictColor", "VarChar", 22); }
        }
        public static CTableColumn FOBPrice
        {
            get { return new CTableColumn("FOBPrice", "", "Decimal", 23); }
        }
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "", "VarChar", 24); }
        }
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "", "VarChar", 25); }
        }
        public static CTableColumn CostPrice
        {
            get { return new CTableColumn("CostPrice", "", "Decimal", 26); }
        }
        public static CTableColumn AddRate
        {
            get { return new CTableColumn("AddRate", "", "Decimal", 27); }
        }
        public static CTableColumn BackRate
        {
            get { return new CTableColumn("BackRate", "", "Decimal", 28); }
        }
        public static CTableColumn OuterBulk
        {
            get { return new CTableColumn("OuterBulk", "", "Decimal", 29); }
        }
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight", "", "Decimal", 30); }
        }
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight", "", "Decimal", 31); }
        }
        public static CTableColumn OuterLength
        {
            get { return new CTableColumn("OuterLength", "", "Decimal", 32); }
        }
        public static CTableColumn OuterWidth
        {
            get { return new CTableColumn("OuterWidth", "", "Decimal", 33); }
        }
        public static CTableColumn OuterHeight
        {
            get { return new CTableColumn("OuterHeight", "", "Decimal", 34); }
        }
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal", 35); }
        }
        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 36); }
        }
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize", "", "VarChar", 37); }
        }
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 38); }
        }
        public static CTableColumn ProfitMargin
        {
            get { return new CTableColumn("ProfitMargin", "", "Decimal", 39); }
        }
        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int", 40); }
        }
        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar", 41); }
        }
        public static CTableColumn SupplyGoodsCode
        {
            get { return new CTableColumn("SupplyGoodsCode", "", "VarChar", 42); }
        }
        public static CTableColumn SuppOpCode
        {
            get { return new CTableColumn("SuppOpCode", "", "VarChar", 43); }
        }
        public static CTableColumn SuppOpName
        {
            get { return new CTableColumn("SuppOpName", "", "VarChar", 44); }
        }
        public static CTableColumn SpecCustID
        {
            get { return new CTableColumn("SpecCustID", "", "Int", 45); }
        }
        public static CTableColumn SpecCustName
        {
            get { return new CTableColumn("SpecCustName", "", "VarChar", 46); }
        }
        public static CTableColumn SpecCustGoodsCode
        {
            get { return new CTableColumn("SpecCustGoodsCode", "", "VarChar", 47); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 48); }
        }
        public static CTableColumn _ProductImageID
        {
            get { return new CTableColumn("_ProductImageID", "", "Int", 49); }
        }
        public static CTableColumn UnitGroup
        {
            get { return new CTableColumn("UnitGroup", "", "Int", 50); }
        }
        public static CTableColumn HSISInspection
        {
            get { return new CTableColumn("HSISInspection", "DictBoolean", "Char", 51); }
        }
        public static CTableColumn StockMoneyKind
        {
            get { return new CTableColumn("StockMoneyKind", "", "Char", 52); }
        }
        public static CTableColumn IsProduce
        {
            get { return new CTableColumn("IsProduce", "", "Int", 53); }
        }
        public static CTableColumn LossRate
        {
            get { return new CTableColumn("LossRate", "", "Decimal", 54); }
        }
		
		
         /// <summary>
         /// Private, so instances come only from Instance. Builds three parallel registries for the
         /// view: _arraylist keeps column names in declaration order, _column_list maps each name
         /// to its label text, and _list maps each name to its CTableColumn. Hashtable.Add throws
         /// ArgumentException on a repeated key, so every column name must stay unique. Labels may
         /// repeat, as SupplyID and SupplyerID share one.
         /// </summary>
         private CQueryPara_200082()
		 {
			// _propertycollection comes from CQueryParaCollection.Instance and receives every
			// parameter object the Add overloads create.
			_propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname holds the view name, but both Query bodies below write the literal
            // "V_ProductImport" directly, so renaming the view means changing both places.
            _viewname = "V_ProductImport";

        // Each column takes three lines: its name appended to _arraylist, its label stored in
        // _column_list, and a CTableColumn stored in _list whose arguments match the static
        // property of the same name. Keep the three in step when adding or removing a column.
        _arraylist.Add("ProductId");
            _column_list.Add("ProductId", "产品ID");
            _list.Add("ProductId", new CTableColumn("ProductId", "", "Int", 1));
        _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 2));
        _arraylist.Add("TypeKindID");
            _column_list.Add("TypeKindID", "目录类型ID");
            _list.Add("TypeKindID", new CTableColumn("TypeKindID", "", "Int", 3));
        _arraylist.Add("TypeID");
            _column_list.Add("TypeID", "产品目录ID");
            _list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 4));
        _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "目录名称");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 5));
        _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
        _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 7));
        _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 8));
        _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 9));
        _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 10));
        _arraylist.Add("SupplyID");
            _column_list.Add("SupplyID", "供应商ID");
            _list.Add("SupplyID", new CTableColumn("SupplyID", "", "Int", 11));
        _arraylist.Add("supplyName");
            _column_list.Add("supplyName", "供应商名称");
            _list.Add("supplyName", new CTableColumn("supplyName", "", "VarChar", 12));
        _arraylist.Add("GoodsMemo");
            _column_list.Add("GoodsMemo", "备注");
            _list.Add("GoodsMemo", new CTableColumn("GoodsMemo", "", "VarChar", 13));
        _arraylist.Add("ProductSpecID");
            _column_list.Add("ProductSpecID", "规格ID");
            _list.Add("ProductSpecID", new CTableColumn("ProductSpecID", "", "Int", 14));
        _arraylist.Add("SpecIsDefault");
            _column_list.Add("SpecIsDefault", "默认规格");
            _list.Add("SpecIsDefault", new CTableColumn("SpecIsDefault", "", "Char", 15));
        _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 16));
        _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17));
        _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "条形码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 18));
        _arraylist.Add("FoBMoneyKind");
            _column_list.Add("FoBMoneyKind", "FOB价币种");
            _list.Add("FoBMoneyKind", new CTableColumn("FoBMoneyKind", "", "Int", 19));
        _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 20));
        _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc", "包装说明");
            _list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 21));
        _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 22));
        _arraylist.Add("FOBPrice");
            _column_list.Add("FOBPrice", "FOB价");
            _list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 23));
        _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 24));
        _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 25));
        _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 26));
        _arraylist.Add("AddRate");
            _column_list.Add("AddRate", "增值税率");
            _list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 27));
        _arraylist.Add("BackRate");
            _column_list.Add("BackRate", "退税率");
            _list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 28));
        _arraylist.Add("OuterBulk");
            _column_list.Add("OuterBulk", "体积（M3）");
            _list.Add("OuterBulk", new CTableColumn("OuterBulk", "", "Decimal", 29));
        _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 30));
        _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 31));
        _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 32));
        _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 33));
        _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 34));
        _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 35));
        _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 36));
        _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 37));
        _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 38));
        _arraylist.Add("ProfitMargin");
            _column_list.Add("ProfitMargin", "利润率");
            _list.Add("ProfitMargin", new CTableColumn("ProfitMargin", "", "Decimal", 39));
        _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 40));
        _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 41));
        _arraylist.Add("SupplyGoodsCode");
            _column_list.Add("SupplyGoodsCode", "厂商货号");
            _list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode", "", "VarChar", 42));
        _arraylist.Add("SuppOpCode");
            _column_list.Add("SuppOpCode", "供应商OpCode");
            _list.Add("SuppOpCode", new CTableColumn("SuppOpCode", "", "VarChar", 43));
        _arraylist.Add("SuppOpName");
            _column_list.Add("SuppOpName", "供应商OpName");
            _list.Add("SuppOpName", new CTableColumn("SuppOpName", "", "VarChar", 44));
        _arraylist.Add("SpecCustID");
            _column_list.Add("SpecCustID", "规格客户");
            _list.Add("SpecCustID", new CTableColumn("SpecCustID", "", "Int", 45));
        _arraylist.Add("SpecCustName");
            _column_list.Add("SpecCustName", "规格客户名称");
            _list.Add("SpecCustName", new CTableColumn("SpecCustName", "", "VarChar", 46));
        _arraylist.Add("SpecCustGoodsCode");
            _column_list.Add("SpecCustGoodsCode", "规格客户货号");
            _list.Add("SpecCustGoodsCode", new CTableColumn("SpecCustGoodsCode", "", "VarChar", 47));
        _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 48));
        _arraylist.Add("_ProductImageID");
            _column_list.Add("_ProductImageID", "产品图片ID");
            _list.Add("_ProductImageID", new CTableColumn("_ProductImageID", "", "Int", 49));
        _arraylist.Add("UnitGroup");
            _column_list.Add("UnitGroup", "单位组别");
            _list.Add("UnitGroup", new CTableColumn("UnitGroup", "", "Int", 50));
        _arraylist.Add("HSISInspection");
            _column_list.Add("HSISInspection", "是否商检");
            _list.Add("HSISInspection", new CTableColumn("HSISInspection", "DictBoolean", "Char", 51));
        _arraylist.Add("StockMoneyKind");
            _column_list.Add("StockMoneyKind", "采购币种");
            _list.Add("StockMoneyKind", new CTableColumn("StockMoneyKind", "", "Char", 52));
        _arraylist.Add("IsProduce");
            _column_list.Add("IsProduce", "是否自产");
            _list.Add("IsProduce", new CTableColumn("IsProduce", "", "Int", 53));
        _arraylist.Add("LossRate");
            _column_list.Add("LossRate", "损耗率");
            _list.Add("LossRate", new CTableColumn("LossRate", "", "Decimal", 54));
        }
		
		/// <summary>
		/// Returns a new instance on every call, so each call runs the constructor and rebuilds all
		/// three registries.
		/// </summary>
		public static CQueryPara_200082 Instance()
        {
            return new CQueryPara_200082();
        }
		
        #region  函数重载。重载添加条件以及显示列的函数。重载查询函数。
        /// <summary>
        /// 输入查询条件。
        /// </summary>
        /// <param name="v_columnname">条件字段。</param>
        /// <param name="v_columnvalue">条件字段值。</param>
        /// <param name="v_operation">条件关系。</param>
        public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
        {
            // Wraps the column, value and operator in a CQueryWherePara and adds it to
            // _propertycollection without checking anything. The value string is later
            // concatenated into the WHERE text exactly as given, so it must already be written as
            // SQL, for example quoted for a VarChar column.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));	
        }

        ///<param name="v_columnname">条件字段。</param>
        /// <param name="v_columnvalue">条件字段值。</param>
        /// <param name="v_operation">条件关系。</param>
        public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation)
        {
			// Casts the int to OperationMark without a range check, since a C# enum cast accepts
			// any int value. Otherwise it behaves like the overload above.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation));	
        }
		
		/// <summary>
        /// 输入显示列。
        /// </summary>
        /// <param name="v_columnname">显示列。</param>
        /// <param name="v_showcolumname">显示列名。</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column with an explicit label. Query later writes it as "column
            // as label", so the label must be usable as a SQL alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 输入显示列。
        /// </summary>
        /// <param name="v_columnname">显示列。</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column without a label argument. The alias Query later emits is
            // whatever ShowColumName CQueryShowPara.Instance gives it.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 根据条件进行数据查询。
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Creates a SqlConnection from the current environment's connection string and hands
            // it to the overload below. The using block disposes it once the DataTable has been
            // returned.
            using (SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, sqlcon);
            }
        }

        /// <summary>
        /// 根据条件在指定连接上进行数据查询。
        /// </summary>
        /// <param name="v_sort">排序字段名称。如果有则加上排序标识,如果没有则为空字符串：""</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort , SqlConnection v_connection)
        {
            // The statement is built in two parts, with the sort string added last: strshow holds
            // the SELECT and FROM text, and strwhere holds the WHERE clause.
            StringBuilder strwhere = new StringBuilder();
            StringBuilder strshow = new StringBuilder();
            // ShowKeys and WhereKeys are read once, and each key is then resolved through
            // GetShowPara or GetWherePara on the same ParaDescription.
            string[] Skeys = this.ParaDescription.ShowKeys;
            string[] Wkeys = this.ParaDescription.WhereKeys;

            // With no display columns registered, the query falls back to every column of the
            // view.
            if (Skeys.Length > 0)
            {
                strshow.Append("select ");
                for(int i = 0 ; i < Skeys.Length ; i++ )
                {
                    CQueryShowPara s = this.ParaDescription.GetShowPara(Skeys[i]);
                    // Each display column becomes "Name as Label," and the comma after the last
                    // item is removed below.
                    strshow.Append(s.ColumName.Name + " as " + s.ShowColumName + ",");
                }
                // Drops the trailing comma. For example, "select GoodsCode as Code,FOBPrice as
                // Price," becomes "select GoodsCode as Code,FOBPrice as Price". This runs only
                // after at least one column was appended, so the removed character is that comma.
                strshow.Remove(strshow.Length - 1, 1);
                // The with (nolock) hint reads the view without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                strshow.Append(" from " + "V_ProductImport" + " with (nolock) ");
            }
            else
            {
                strshow.Append("select * from " + "V_ProductImport" + " with (nolock) ");
            }

			// The loop joins registered conditions only with AND. Any other combination has to be
			// written into OtherWhere.
			if (Wkeys.Length > 0)
            {
                strwhere.Append(" where ");
                for (int i = 0; i < Wkeys.Length; i++)
                {
                    CQueryWherePara w = this.ParaDescription.GetWherePara(Wkeys[i]);
                    // The operator text comes from ConvertClass.ConvertOperationMark and the value
                    // is appended verbatim. Single spaces separate the three parts, and " and "
                    // follows each condition.
                    strwhere.Append(w.ColumName.Name + " " + ConvertClass.ConvertOperationMark((OperationMark)w.Operation) + " "+ w.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", which leaves a trailing space. One
                // condition ProductId with value 5 turns " where ProductId = 5 and " into " where
                // ProductId = 5 ", if the operator converts to "=".
                strwhere.Remove(strwhere.Length - 4, 4);
            }

            // OtherWhere is raw SQL added after the generated conditions. It is joined with AND
            // when conditions exist and starts the WHERE clause itself otherwise, so it must not
            // contain the where keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    strwhere.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended after one space with no keyword added, so it must be a complete
            // clause such as "order by SortID", or empty. The finished text runs through
            // CSqlServerDataQueryAcess on the caller's connection.
            DataTable reval = CSqlServerDataQueryAcess.Instance().Run(strshow.ToString() + strwhere.ToString() + " " + v_sort, v_connection);
            return reval;
        }
			
		/// <summary>
        /// 根据条件进行数据查询,同事按页号显示查询数据集。
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">查询页面索引</param>
        /// <param name="v_sort">排序字段名称。如果有则加上排序标识,如果没有则为空字符串：""</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">查询结果记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns, hence the zero here.
            // The inner overload assigns it again, and its value is what reaches the caller.
            o_allrecord_cnt = 0;
            using (SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Connection handling matches the unpaged Query: the using block disposes the
                // connection after the inner call returns.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlcon);
            }
        }
		
        /// <summary>
        /// Unlike the unpaged overload, this one writes no full statement. It builds a field list,
        /// a filter without the where keyword and a sort expression, then passes them with the page
        /// size and index to the data-access layer.
        /// </summary>
        public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is a column expression, not a clause, and the direction word is appended
            // to it. SortID with desc gives "SortID desc", and with OrderDirection.none the value
            // is passed on unchanged.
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

            StringBuilder strwhere = new StringBuilder();
            StringBuilder strshow = new StringBuilder();
            string[] Skeys = this.ParaDescription.ShowKeys;
            string[] Wkeys = this.ParaDescription.WhereKeys;

            if (Skeys.Length > 0)
            {
                for (int i = 0; i < Skeys.Length; i++)
                {
                    CQueryShowPara s = this.ParaDescription.GetShowPara(Skeys[i]);
                    // Same "Name as Label," items as the unpaged Query, but with no select keyword
                    // and no from part.
                    strshow.Append(s.ColumName.Name + " as " + s.ShowColumName + ",");
                }
                strshow.Remove(strshow.Length - 1, 1);
            }
            else
            {
                // With no display columns the field list is just "*".
                strshow.Append("*");
            }

            if (Wkeys.Length > 0)
            {
                for (int i = 0; i < Wkeys.Length; i++)
                {
                    CQueryWherePara w = this.ParaDescription.GetWherePara(Wkeys[i]);
                    strwhere.Append(w.ColumName.Name + " " + ConvertClass.ConvertOperationMark((OperationMark)w.Operation) + " " + w.ColumValue + " and ");
                }
                // Same trimming as the unpaged Query, but with no leading " where ". One condition
                // gives "ProductId = 5 " if the operator converts to "=".
                strwhere.Remove(strwhere.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without generated conditions, OtherWhere alone becomes the filter, again
                    // with no where keyword and no leading space.
                    strwhere.Append(OtherWhere);
                }
            }

            // Passes the view name, filter, field list and sort as separate arguments, along with
            // page size, page index and the caller's connection. o_allrecord_cnt goes by ref, so
            // Run can write the total record count into it.
            DataTable reval = CSqlServerDataQueryAcess.Instance().Run("V_ProductImport", strwhere.ToString(), strshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return reval;
        }
        #endregion
    }
}
