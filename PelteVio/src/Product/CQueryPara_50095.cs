/*
 * Builds and runs SQL Server queries against the V_ProductSpec_Import view, either as one plain
 * select or as one page of results. Callers first register show columns and filter conditions
 * through the Add overloads, passing the column descriptors exposed as static properties. The
 * Query overloads then read those registrations back through ParaDescription and concatenate them
 * into select-list and where text. The overloads that take no connection open a SqlConnection from
 * the current environment's connection string and delegate to the matching overload that takes
 * one. The constructor also fills three parallel lookups that map each of the view's 37 column
 * names to a descriptor and a display caption.
 */
using System;
using EvlaRa.WebAppPlat;
using System.Data;
using DataComponent.SqlServer;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
    /// <summary>
    /// Query parameter set bound to one view. Instances are made only through Instance(), so
    /// callers cannot share half-built state by constructing directly.
    /// </summary>
    public class CQueryPara_50095 : CQueryParaBase
    {
        /// <summary>
        /// Each static column getter builds a fresh CTableColumn on every read: name, an extra
        /// string that is empty for most columns, SQL type name, and a 1-based ordinal. The ordinal
        /// matches the position the constructor gives the same column, so ProductId is 1 and SortID
        /// is 37.
        /// </summary>
        public static CTableColumn ProductId
        {
            get { return new CTableColumn("ProductId","","Int",1); }
        }
        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID","","Int",2); }
        }
        public static CTableColumn TypeId
        {
            get { return new CTableColumn("TypeId","","Int",3); }
        }
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode","","VarChar",4); }
        }
        public static CTableColumn HSCode
        {
            get { return new CTableColumn("HSCode","","VarChar",5); }
        }
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName","","VarChar",6); }
        }
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName","","VarChar",7); }
        }
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode","","VarChar",8); }
        }
        public static CTableColumn supplyName
        {
            get { return new CTableColumn("supplyName","","VarChar",9); }
        }
        public static CTableColumn GoodsMemo
        {
            get { return new CTableColumn("GoodsMemo","","VarChar",10); }
        }
        public static CTableColumn ProductSpecID
        {
            get { return new CTableColumn("ProductSpecID","","Int",11); }
        }
        public static CTableColumn SupplyID
        {
            get { return new CTableColumn("SupplyID","","Int",12); }
        }
        public static CTableColumn SpecIsDefault
        {
            get { return new CTableColumn("SpecIsDefault","","Char",13); }
        }
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo","","VarChar",14); }
        }
        public static CTableColumn GoodsUnit
        {
            // GoodsUnit is one of two columns whose second argument is not empty; OuterPackageUnit
            // is the other, carrying DictPackageUnt.
            get { return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15); }
        }
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode","","VarChar",16); }
        }
        public static CTableColumn FoBMoneyKind
        {
            get { return new CTableColumn("FoBMoneyKind","","Int",17); }
        }
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec","","VarChar",18); }
        }
        public static CTableColumn PackageDesc
        {
            get { return new CTableColumn("PackageDesc","","VarChar",19); }
        }
        public static CTableColumn FOBPrice
        {
            get { return new CTableColumn("FOBPrice","","Decimal",20); }
        }
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc","","VarChar",21); }
        }
        public static CTableColumn CostPrice
        {
            get { return new CTableColumn("CostPrice","","Decimal",22); }
        }
        public static CTableColumn AddRate
        {
            get { return new CTableColumn("AddRate","","Decimal",23); }
        }
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc","","VarChar",24); }
        }
        public static CTableColumn BackRate
        {
            get { return new CTableColumn("BackRate","","Decimal",25); }
        }
        public static CTableColumn OuterBulk
        {
            get { return new CTableColumn("OuterBulk","","Decimal",26); }
        }
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight","","Decimal",27); }
        }
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight","","Decimal",28); }
        }
        public static CTableColumn OuterLength
        {
            get { return new CTableColumn("OuterLength","","Decimal",29); }
        }
        public static CTableColumn OuterWidth
        {
            get { return new CTableColumn("OuterWidth","","Decimal",30); }
        }
        public static CTableColumn OuterHeight
        {
            get { return new CTableColumn("OuterHeight","","Decimal",31); }
        }
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece","","Decimal",32); }
        }
        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33); }
        }
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize","","VarChar",34); }
        }
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID","","Char",35); }
        }
        public static CTableColumn ProfitMargin
        {
            get { return new CTableColumn("ProfitMargin","","Decimal",36); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID","","Int",37); }
        }
		
        /// <summary>
        /// Fills three lookups in the same column order. _arraylist keeps the order as a list of
        /// names, _column_list maps each name to its display caption, and _list maps each name to a
        /// descriptor identical to the matching static property. Hashtable.Add throws on a
        /// duplicate key, so every name may appear only once.
        /// </summary>
        private CQueryPara_50095()
        {
            // Where and show registrations made by the Add overloads go into this collection, and
            // the Query methods later read them back through ParaDescription.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
            // The view name is kept in a field, but the Query methods below write
            // V_ProductSpec_Import directly into their SQL. Changing the view therefore means
            // editing both places.
            this._viewname = "V_ProductSpec_Import";
            // Each column takes the same three steps: its name is appended to the ordered list,
            // its caption is added, and then its descriptor is added. The ordinal passed to
            // CTableColumn is the column's 1-based position in this sequence.
            this._arraylist.Add("ProductId");
            this._column_list.Add("ProductId", "产品ID");
            this._list.Add("ProductId", new CTableColumn( "ProductId" ,"","Int" ,1) );
            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID", "属性方案");
            this._list.Add("SchemeID", new CTableColumn( "SchemeID" ,"","Int" ,2) );
            this._arraylist.Add("TypeId");
            this._column_list.Add("TypeId", "产品目录ID");
            this._list.Add("TypeId", new CTableColumn( "TypeId" ,"","Int" ,3) );
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn( "GoodsCode" ,"","VarChar" ,4) );
            this._arraylist.Add("HSCode");
            this._column_list.Add("HSCode", "海关编码");
            this._list.Add("HSCode", new CTableColumn( "HSCode" ,"","VarChar" ,5) );
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn( "GoodsCName" ,"","VarChar" ,6) );
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn( "GoodsEName" ,"","VarChar" ,7) );
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn( "CustGoodsCode" ,"","VarChar" ,8) );
            this._arraylist.Add("supplyName");
            this._column_list.Add("supplyName", "供应商名称");
            this._list.Add("supplyName", new CTableColumn( "supplyName" ,"","VarChar" ,9) );
            this._arraylist.Add("GoodsMemo");
            this._column_list.Add("GoodsMemo", "备注");
            this._list.Add("GoodsMemo", new CTableColumn( "GoodsMemo" ,"","VarChar" ,10) );
            this._arraylist.Add("ProductSpecID");
            this._column_list.Add("ProductSpecID", "规格ID");
            this._list.Add("ProductSpecID", new CTableColumn( "ProductSpecID" ,"","Int" ,11) );
            this._arraylist.Add("SupplyID");
            this._column_list.Add("SupplyID", "供应商ID");
            this._list.Add("SupplyID", new CTableColumn( "SupplyID" ,"","Int" ,12) );
            this._arraylist.Add("SpecIsDefault");
            this._column_list.Add("SpecIsDefault", "默认规格");
            this._list.Add("SpecIsDefault", new CTableColumn( "SpecIsDefault" ,"","Char" ,13) );
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编号");
            this._list.Add("SpecNo", new CTableColumn( "SpecNo" ,"","VarChar" ,14) );
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new CTableColumn( "GoodsUnit" ,"DictNumUnt","VarChar" ,15) );
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "条形码");
            this._list.Add("BarCode", new CTableColumn( "BarCode" ,"","VarChar" ,16) );
            this._arraylist.Add("FoBMoneyKind");
            this._column_list.Add("FoBMoneyKind", "FOB价币种");
            this._list.Add("FoBMoneyKind", new CTableColumn( "FoBMoneyKind" ,"","Int" ,17) );
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格说明");
            this._list.Add("GoodsSpec", new CTableColumn( "GoodsSpec" ,"","VarChar" ,18) );
            this._arraylist.Add("PackageDesc");
            this._column_list.Add("PackageDesc", "包装说明");
            this._list.Add("PackageDesc", new CTableColumn( "PackageDesc" ,"","VarChar" ,19) );
            this._arraylist.Add("FOBPrice");
            this._column_list.Add("FOBPrice", "FOB价");
            this._list.Add("FOBPrice", new CTableColumn( "FOBPrice" ,"","Decimal" ,20) );
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new CTableColumn( "GoodsCDesc" ,"","VarChar" ,21) );
            this._arraylist.Add("CostPrice");
            this._column_list.Add("CostPrice", "成本价");
            this._list.Add("CostPrice", new CTableColumn( "CostPrice" ,"","Decimal" ,22) );
            this._arraylist.Add("AddRate");
            this._column_list.Add("AddRate", "增值税率");
            this._list.Add("AddRate", new CTableColumn( "AddRate" ,"","Decimal" ,23) );
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new CTableColumn( "GoodsEDesc" ,"","VarChar" ,24) );
            this._arraylist.Add("BackRate");
            this._column_list.Add("BackRate", "退税率");
            this._list.Add("BackRate", new CTableColumn( "BackRate" ,"","Decimal" ,25) );
            this._arraylist.Add("OuterBulk");
            this._column_list.Add("OuterBulk", "体积（M3）");
            this._list.Add("OuterBulk", new CTableColumn( "OuterBulk" ,"","Decimal" ,26) );
            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
            this._list.Add("GrossWeight", new CTableColumn( "GrossWeight" ,"","Decimal" ,27) );
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new CTableColumn( "NetWeight" ,"","Decimal" ,28) );
            this._arraylist.Add("OuterLength");
            this._column_list.Add("OuterLength", "外包装长");
            this._list.Add("OuterLength", new CTableColumn( "OuterLength" ,"","Decimal" ,29) );
            this._arraylist.Add("OuterWidth");
            this._column_list.Add("OuterWidth", "外包装宽");
            this._list.Add("OuterWidth", new CTableColumn( "OuterWidth" ,"","Decimal" ,30) );
            this._arraylist.Add("OuterHeight");
            this._column_list.Add("OuterHeight", "外包装高");
            this._list.Add("OuterHeight", new CTableColumn( "OuterHeight" ,"","Decimal" ,31) );
            this._arraylist.Add("OuterPiece");
            this._column_list.Add("OuterPiece", "外包装数量");
            this._list.Add("OuterPiece", new CTableColumn( "OuterPiece" ,"","Decimal" ,32) );
            this._arraylist.Add("OuterPackageUnit");
            this._column_list.Add("OuterPackageUnit", "外包装单位");
            this._list.Add("OuterPackageUnit", new CTableColumn( "OuterPackageUnit" ,"DictPackageUnt","VarChar" ,33) );
            this._arraylist.Add("OuterSize");
            this._column_list.Add("OuterSize", "外包装尺寸");
            this._list.Add("OuterSize", new CTableColumn( "OuterSize" ,"","VarChar" ,34) );
            this._arraylist.Add("RecGUID");
            // RecGUID is the only column whose caption is the same as its column name.
            this._column_list.Add("RecGUID", "RecGUID");
            this._list.Add("RecGUID", new CTableColumn( "RecGUID" ,"","Char" ,35) );
            this._arraylist.Add("ProfitMargin");
            this._column_list.Add("ProfitMargin", "利润率");
            this._list.Add("ProfitMargin", new CTableColumn( "ProfitMargin" ,"","Decimal" ,36) );
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序ID");
            this._list.Add("SortID", new CTableColumn( "SortID" ,"","Int" ,37) );
        }
		
        /// <summary>
        /// Returns a new, empty parameter set on every call, so registrations made on one instance
        /// never appear in another.
        /// </summary>
        public static CQueryPara_50095 Instance()
        {
            return new CQueryPara_50095();
        }
        /// <summary>
        /// Registers a filter condition. The value is stored as given and later written into the
        /// where clause verbatim, so a string value must already carry its own SQL quotes.
        /// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Works like the OperationMark overload, but the int is cast to OperationMark without a
        /// range check. An int that is not a defined member passes through to ConvertOperationMark
        /// unchanged.
        /// </summary>
        public override void Add( CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a column to select together with the alias that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a column to select without giving an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// The connection is disposed when the using block ends. The returned DataTable is already
        /// filled by then, so it does not depend on the connection afterward.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, sqlconnection);
            }
        }
        /// <summary>
        /// Builds the full statement as select list, then where clause, then a space and v_sort.
        /// v_sort is appended raw, so it must be empty or a complete clause such as "order by
        /// GoodsCode". Example: with GoodsCode shown as Code, and a filter on GoodsCode with value
        /// 'A1' whose operation converts to "=", the statement becomes "select GoodsCode as Code
        /// from V_ProductSpec_Import with (nolock)  where GoodsCode = 'A1'  " followed by v_sort.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder _over_sb = new StringBuilder();
            System.Text.StringBuilder _where_sb = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            // When no show columns are registered, the query falls back to select *, so the result
            // carries every column of the view.
            if (_showkeys.Length>0)
            {
                _over_sb.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _para = ParaDescription.GetShowPara(_showkeys[i]);
                    // Each item is written as "Name as Alias,". The trailing comma is removed
                    // after the loop.
                    _over_sb.Append(_para.ColumName.Name+" as "+_para.ShowColumName+",");
                }
                // Removes the one comma left by the last item. The branch runs only when there is
                // at least one key, so the builder is never empty here.
                _over_sb.Remove(_over_sb.Length-1,1);
                _over_sb.Append(" from V_ProductSpec_Import with (nolock) ");

            }
            else
                _over_sb.Append("select * from V_ProductSpec_Import with (nolock) ");
            // Filters are joined only with "and", so every registered condition must hold. No
            // or-grouping is possible through this path.
            if (_wherekeys.Length>0)
            {
                _where_sb.Append(" where ");
                for (int j = 0; j < _wherekeys.Length; j++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[j]);
                    // The operator text comes from ConvertOperationMark, and the value is
                    // concatenated with no parameterization or quoting.
                    _where_sb.Append(_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_para.Operation)+" "+_para.ColumValue+" and ");
                }
                // Removes the final "and " but leaves the space before it. For example, " where A
                // = 1 and " becomes " where A = 1 ", which is still valid SQL.
                _where_sb.Remove(_where_sb.Length - 4, 4);
            }
            // OtherWhere is raw SQL appended after the registered filters. It is trimmed only for
            // the emptiness test and is appended untrimmed.
            if (this.OtherWhere.Trim()!="")
            {
                // Chooses between "and" and "where" so that exactly one where keyword appears. If
                // there are no registered filters, OtherWhere alone opens the clause.
                if(_where_sb.Length > 0)
                {
                    _where_sb.Append(" and "+this.OtherWhere);
                }
                else
                    _where_sb.Append(" where "+this.OtherWhere);
            }
            // v_connection is passed on as given; this method neither opens nor closes it.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(_over_sb.ToString() + _where_sb.ToString() + " " + v_sort, v_connection);
            return dt;
        }
        /// <summary>
        /// The count is set to 0 before anything runs, because an out parameter must be assigned
        /// before the using block hands it to the inner overload.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlconnection);
            }
        }
        /// <summary>
        /// Unlike the plain Query, this overload passes the view name, where text, column list and
        /// sort as separate pieces to a paging Run. The total row count comes back through
        /// o_allrecord_cnt by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort only for asc or desc. With OrderDirection.none,
            // v_sort is passed on unchanged; for example, "SortID" with desc becomes "SortID
            // desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder _column_sb = new StringBuilder();
            StringBuilder _where_sb = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            // The column list is built the same way as in the plain Query, but without "select" or
            // "from", and "*" is used when nothing is registered.
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _para = ParaDescription.GetShowPara(_showkeys[i]);
                    _column_sb.Append(_para.ColumName.Name + " as " + _para.ShowColumName + ",");
                }
                _column_sb.Remove(_column_sb.Length - 1, 1);
            }
            else
                _column_sb.Append("*");

            // The where text is built with no leading "where" keyword, because only the bare
            // condition string is handed to Run.
            if (_wherekeys.Length > 0)
            {
                for (int j = 0; j < _wherekeys.Length; j++)
                {
                    CQueryWherePara _para = ParaDescription.GetWherePara(_wherekeys[j]);
                    _where_sb.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                _where_sb.Remove(_where_sb.Length - 4, 4);
            }
            // OtherWhere is appended after any registered filters with "and". On its own it is
            // used as the whole condition, still without a where keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (_where_sb.Length > 0)
                    _where_sb.Append(" and " + this.OtherWhere);
                else
                    _where_sb.Append(this.OtherWhere);
            }
            // The 0 assigned above stays in o_allrecord_cnt unless Run writes a total back through
            // the ref argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_ProductSpec_Import", _where_sb.ToString(), _column_sb.ToString(), v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
