/*
 * Describes the columns of the vo_Quoted_Product view and turns collected output columns and
 * conditions into SQL text for it. Each static property, and each entry the private constructor
 * builds, pairs a column name with a SQL type name and an ordinal; the constructor also records a
 * caption and the order for each column. Callers get an object from Instance, register output
 * columns and conditions through the Add overloads, and then call one of the Query methods. The
 * non-paged Query writes a complete select statement and runs it. The paged Query builds only the
 * column list and the condition text, and passes them to the data access Run overload together
 * with the view name, sort and page values.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Inquire
{
	/// <summary>
	/// 视图：vo_Quoted_Product 产品信息查询对象
	/// </summary>
	public class CQueryPara_100014 : CQueryParaBase
	{
		#region 产品信息属性

        /// <summary>
        /// 报价产品表ID
        /// </summary>
        public static CTableColumn QuotedProductID { get { return new CTableColumn("QuotedProductID", "", ("Int"), 1); } }

        /// <summary>
        /// 报价单ID
        /// </summary>
        public static CTableColumn QuotedID { get { return new CTableColumn("QuotedID", "", ("Int"), 2); } }

        /// <summary>
        /// 产品ID
        /// </summary>
        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", ("Int"), 3); } }

        /// <summary>
        /// 属性方案ID
        /// </summary>
        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", ("Int"), 4); } }

        /// <summary>
        /// 规格ID
        /// </summary>
        public static CTableColumn SpecID { get { return new CTableColumn("SpecID", "", ("Int"), 5); } }

        /// <summary>
        /// 产品条码
        /// </summary>
        public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", ("VarChar"), 6); } }

        /// <summary>
        /// 产品编号
        /// </summary>
        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", ("VarChar"), 7); } }

        /// <summary>
        /// 规格编号
        /// </summary>
        public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", ("VarChar"), 8); } }

        /// <summary>
        /// 客户货号
        /// </summary>
        public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", ("VarChar"), 9); } }

        /// <summary>
        /// 中文名称
        /// </summary>
        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", ("VarChar"), 10); } }

        /// <summary>
        /// 英文名称
        /// </summary>
        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", ("VarChar"), 11); } }

        /// <summary>
        /// 规格说明
        /// </summary>
        public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", ("VarChar"), 12); } }

        /// <summary>
        /// 中文描述
        /// </summary>
        public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc", "", ("VarChar"), 14); } }

        /// <summary>
        /// 英文描述
        /// </summary>
        public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc", "", ("VarChar"), 15); } }

        /// <summary>
        /// Like every static column property here, each read builds a new CTableColumn from the
        /// name, a second string, a SQL type name and an ordinal, so two reads never return the
        /// same object. Only GoodsUnit and OuterPackageUnit pass a non-empty second string. Color's
        /// caption, 颜色, is registered only in the constructor.
        /// </summary>
        public static CTableColumn Color { get { return new CTableColumn("Color", "", ("VarChar"), 15); } }

        /// <summary>
        /// 数量
        /// </summary>
        public static CTableColumn GoodsNum { get { return new CTableColumn("GoodsNum", "", ("Decimal"), 16); } }

        /// <summary>
        /// 单位
        /// </summary>
        public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "DictNumUnt", ("VarChar"), 17); } }

        /// <summary>
        /// 件数
        /// </summary>
        public static CTableColumn PieceNum { get { return new CTableColumn("PieceNum", "", ("Decimal"), 18); } }

        /// <summary>
        /// 每件数量
        /// </summary>
        public static CTableColumn NumPerPiece { get { return new CTableColumn("NumPerPiece", "", ("Decimal"), 19); } }

        /// <summary>
        /// 毛重(KGS)
        /// </summary>
        public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight", "", ("Decimal"), 20); } }

        /// <summary>
        /// 毛重小计(KGS)
        /// </summary>
        public static CTableColumn SubtotalGross { get { return new CTableColumn("SubtotalGross", "", ("Decimal"), 21); } }

        /// <summary>
        /// 净重(KGS)
        /// </summary>
        public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight", "", ("Decimal"), 22); } }

        /// <summary>
        /// 净重小计(KGS)
        /// </summary>
        public static CTableColumn SubtotalNet { get { return new CTableColumn("SubtotalNet", "", ("Decimal"), 23); } }

        /// <summary>
        /// 体积(M3)
        /// </summary>
        public static CTableColumn GoodsBulk { get { return new CTableColumn("GoodsBulk", "", ("Decimal"), 24); } }

        /// <summary>
        /// 体积小计(M3)
        /// </summary>
        public static CTableColumn SubtotalBulk { get { return new CTableColumn("SubtotalBulk", "", ("Decimal"), 25); } }

        /// <summary>
        /// 柜数
        /// </summary>
        public static CTableColumn BoxNum { get { return new CTableColumn("BoxNum", "", ("Decimal"), 26); } }

        /// <summary>
        /// 外包装长(CM)
        /// </summary>
        public static CTableColumn OuterLength { get { return new CTableColumn("OuterLength", "", ("Decimal"), 27); } }

        /// <summary>
        /// 外包装宽(CM)
        /// </summary>
        public static CTableColumn OuterWidth { get { return new CTableColumn("OuterWidth", "", ("Decimal"), 28); } }

        /// <summary>
        /// 外包装高(CM)
        /// </summary>
        public static CTableColumn OuterHeight { get { return new CTableColumn("OuterHeight", "", ("Decimal"), 29); } }

        /// <summary>
        /// 外包装数量
        /// </summary>
        public static CTableColumn OuterPiece { get { return new CTableColumn("OuterPiece", "", ("Decimal"), 30); } }

        /// <summary>
        /// 外包装尺寸
        /// </summary>
        public static CTableColumn OuterSize { get { return new CTableColumn("OuterSize", "", ("VarChar"), 31); } }

        /// <summary>
        /// 外包装单位
        /// </summary>
        public static CTableColumn OuterPackageUnit { get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", ("VarChar"), 32); } }

        /// <summary>
        /// 成本价
        /// </summary>
        public static CTableColumn UnitPrice { get { return new CTableColumn("UnitPrice", "", ("Decimal"), 33); } }

        /// <summary>
        /// 测试价
        /// </summary>
        public static CTableColumn InferPrice { get { return new CTableColumn("InferPrice", "", ("Decimal"), 34); } }

        /// <summary>
        /// 供应商
        /// </summary>
        public static CTableColumn SupplyerId { get { return new CTableColumn("SupplyerId", "", ("Int"), 35); } }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public static CTableColumn SupplyerName { get { return new CTableColumn("SupplyerName", "", ("VarChar"), 36); } }

        /// <summary>
        /// 海关编码
        /// </summary>
        public static CTableColumn HSNo { get { return new CTableColumn("HSNo", "", ("VarChar"), 37); } }

        /// <summary>
        /// 增值税率
        /// </summary>
        public static CTableColumn AddRate { get { return new CTableColumn("AddRate", "", ("Decimal"), 38); } }

        /// <summary>
        /// 退税率
        /// </summary>
        public static CTableColumn BackRate { get { return new CTableColumn("BackRate", "", ("Decimal"), 39); } }

        /// <summary>
        /// 单价
        /// </summary>
        public static CTableColumn QuotePrice { get { return new CTableColumn("QuotePrice", "", ("Decimal"), 40); } }

        /// <summary>
        /// 本币小计
        /// </summary>
        public static CTableColumn TotalQuotePrice { get { return new CTableColumn("TotalQuotePrice", "", ("Decimal"), 41); } }

        /// <summary>
        /// 外币小计
        /// </summary>
        public static CTableColumn FCTotalQuotePrice { get { return new CTableColumn("FCTotalQuotePrice", "", ("Decimal"), 42); } }

        /// <summary>
        /// 金额小计
        /// </summary>
        public static CTableColumn FCQuotePrice { get { return new CTableColumn("FCQuotePrice", "", ("Decimal"), 43); } }

        /// <summary>
        /// FOB价
        /// </summary>
        public static CTableColumn FOBPrice { get { return new CTableColumn("FOBPrice", "", ("Decimal"), 44); } }

        /// <summary>
        /// 产品状态
        /// </summary>
        public static CTableColumn ProductStatus { get { return new CTableColumn("ProductStatus", "", ("Int"), 45); } }

        /// <summary>
        /// 利润率(%)
        /// </summary>
        public static CTableColumn ProfitMargin { get { return new CTableColumn("ProfitMargin", "", ("Decimal"), 46); } }

        /// <summary>
        /// 利润
        /// </summary>
        public static CTableColumn Margin { get { return new CTableColumn("Margin", "", ("Decimal"), 47); } }

        /// <summary>
        /// 换汇成本
        /// </summary>
        public static CTableColumn ExchangeCost { get { return new CTableColumn("ExchangeCost", "", ("Decimal"), 48); } }

        /// <summary>
        /// 产品Guid
        /// </summary>
        public static CTableColumn RecGuid { get { return new CTableColumn("RecGuid", "", ("Char"), 49); } }

        /// <summary>
        /// 规格Guid
        /// </summary>
        public static CTableColumn SpecGuid { get { return new CTableColumn("SpecGuid", "", ("Char"), 50); } }

        /// <summary>
        /// 来源Guid
        /// </summary>
        public static CTableColumn SourceGuid { get { return new CTableColumn("SourceGuid", "", ("Char"), 51); } }

        /// <summary>
        /// 排序序号
        /// </summary>
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", ("Int"), 52); } }
		#endregion
		
		#region 构造函数
		/// <summary>
		/// 构造函数不公开
		/// </summary>
		private CQueryPara_100014()
		{
			// _propertycollection receives every condition added through the Add overloads.
			// Whether CQueryParaCollection.Instance returns a new collection or a shared one is
			// decided by that class.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn for lookup by name. Hashtable.Add
			// throws ArgumentException on a repeated key, so each name can be registered only
			// once.
			_list=new System.Collections.Hashtable();
			// _column_list maps the same names to display captions, for example QuotedProductID to
			// ID and GoodsNum to 数量.
			_column_list=new System.Collections.Hashtable();
			// Hashtable keeps no order, so _arraylist keeps the names in the order they are added
			// here, QuotedProductID first and SortID last.
			_arraylist=new System.Collections.ArrayList();
			// _viewname holds the view name, but the two SQL-building Query overloads write
			// vo_Quoted_Product literally, so changing the view means editing them too.
			_viewname="vo_Quoted_Product";//vo_Quoted_Product
            //初始化列集合
            _arraylist.Add("QuotedProductID");						_column_list.Add("QuotedProductID","ID");   					_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",1));
            _arraylist.Add("QuotedID");								_column_list.Add("QuotedID","报价单ID");   					_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",2));
            _arraylist.Add("ProductID");							_column_list.Add("ProductID","产品ID");   					_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
            _arraylist.Add("SchemeID");								_column_list.Add("SchemeID","属性方案ID");   					_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
            _arraylist.Add("SpecID");								_column_list.Add("SpecID","规格ID");   					_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
            _arraylist.Add("BarCode");								_column_list.Add("BarCode","产品条码");   					_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
            _arraylist.Add("GoodsCode");							_column_list.Add("GoodsCode","产品编号");   					_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
            _arraylist.Add("SpecNo");								_column_list.Add("SpecNo","规格编号");   					_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
            _arraylist.Add("CustGoodsCode");						_column_list.Add("CustGoodsCode","客户货号");   					_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
            _arraylist.Add("GoodsCName");							_column_list.Add("GoodsCName","中文名称");   					_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
            _arraylist.Add("GoodsEName");							_column_list.Add("GoodsEName","英文名称");   					_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
            _arraylist.Add("GoodsSpec");							_column_list.Add("GoodsSpec","规格说明");   					_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
            _arraylist.Add("GoodsCDesc");							_column_list.Add("GoodsCDesc","中文描述");   					_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",14));
            _arraylist.Add("GoodsEDesc");							_column_list.Add("GoodsEDesc","英文描述");   					_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",15));
            _arraylist.Add("Color");								_column_list.Add("Color","颜色");   					_list.Add("Color",new CTableColumn("Color","","VarChar",15));
            _arraylist.Add("GoodsNum");								_column_list.Add("GoodsNum","数量");   					_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
            // GoodsUnit and OuterPackageUnit are the only entries with a non-empty second
            // argument, matching their static properties.
            _arraylist.Add("GoodsUnit");							_column_list.Add("GoodsUnit","单位");   					_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));
            _arraylist.Add("PieceNum");								_column_list.Add("PieceNum","件数");   					_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",18));
            _arraylist.Add("NumPerPiece");							_column_list.Add("NumPerPiece","每件数量");   					_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",19));
            _arraylist.Add("GrossWeight");							_column_list.Add("GrossWeight","毛重(KGS)");   					_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",20));
            _arraylist.Add("SubtotalGross");						_column_list.Add("SubtotalGross","毛重小计(KGS)");   					_list.Add("SubtotalGross",new CTableColumn("SubtotalGross","","Decimal",21));
            _arraylist.Add("NetWeight");							_column_list.Add("NetWeight","净重(KGS)");   					_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));
            _arraylist.Add("SubtotalNet");							_column_list.Add("SubtotalNet","净重小计(KGS)");   					_list.Add("SubtotalNet",new CTableColumn("SubtotalNet","","Decimal",23));
            _arraylist.Add("GoodsBulk");							_column_list.Add("GoodsBulk","体积(M3)");   					_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
            _arraylist.Add("SubtotalBulk");							_column_list.Add("SubtotalBulk","体积小计(M3)");   					_list.Add("SubtotalBulk",new CTableColumn("SubtotalBulk","","Decimal",25));
            _arraylist.Add("BoxNum");								_column_list.Add("BoxNum","柜数");   					_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",26));
            _arraylist.Add("OuterLength");							_column_list.Add("OuterLength","外包装长(CM)");   					_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",27));
            _arraylist.Add("OuterWidth");							_column_list.Add("OuterWidth","外包装宽(CM)");   					_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",28));
            _arraylist.Add("OuterHeight");							_column_list.Add("OuterHeight","外包装高(CM)");   					_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",29));
            _arraylist.Add("OuterPiece");							_column_list.Add("OuterPiece","外包装数量");   					_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",30));
            _arraylist.Add("OuterSize");							_column_list.Add("OuterSize","外包装尺寸");   					_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",31));
            _arraylist.Add("OuterPackageUnit");						_column_list.Add("OuterPackageUnit","外包装单位");   					_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32));
            _arraylist.Add("UnitPrice");							_column_list.Add("UnitPrice","成本价");   					_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",33));
            _arraylist.Add("InferPrice");							_column_list.Add("InferPrice","测试价");   					_list.Add("InferPrice",new CTableColumn("InferPrice","","Decimal",34));
            _arraylist.Add("SupplyerId");							_column_list.Add("SupplyerId","供应商");   					_list.Add("SupplyerId",new CTableColumn("SupplyerId","","Int",35));
            _arraylist.Add("SupplyerName");							_column_list.Add("SupplyerName","供应商名称");   					_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",36));
            _arraylist.Add("HSNo");									_column_list.Add("HSNo","海关编码");   					_list.Add("HSNo",new CTableColumn("HSNo","","VarChar",37));
            _arraylist.Add("AddRate");								_column_list.Add("AddRate","增值税率");   					_list.Add("AddRate",new CTableColumn("AddRate","","Decimal",38));
            _arraylist.Add("BackRate");								_column_list.Add("BackRate","退税率");   					_list.Add("BackRate",new CTableColumn("BackRate","","Decimal",39));
            _arraylist.Add("QuotePrice");							_column_list.Add("QuotePrice","单价");   					_list.Add("QuotePrice",new CTableColumn("QuotePrice","","Decimal",40));
            _arraylist.Add("TotalQuotePrice");						_column_list.Add("TotalQuotePrice","本币小计");   					_list.Add("TotalQuotePrice",new CTableColumn("TotalQuotePrice","","Decimal",41));
            _arraylist.Add("FCTotalQuotePrice");					_column_list.Add("FCTotalQuotePrice","外币小计");   					_list.Add("FCTotalQuotePrice",new CTableColumn("FCTotalQuotePrice","","Decimal",42));
            _arraylist.Add("FCQuotePrice");							_column_list.Add("FCQuotePrice","金额小计");   					_list.Add("FCQuotePrice",new CTableColumn("FCQuotePrice","","Decimal",43));
            _arraylist.Add("FOBPrice");								_column_list.Add("FOBPrice","FOB价");   					_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",44));
            _arraylist.Add("ProductStatus");						_column_list.Add("ProductStatus","产品状态");   					_list.Add("ProductStatus",new CTableColumn("ProductStatus","","Int",45));
            _arraylist.Add("ProfitMargin");							_column_list.Add("ProfitMargin","利润率(%)");   					_list.Add("ProfitMargin",new CTableColumn("ProfitMargin","","Decimal",46));
            _arraylist.Add("Margin");								_column_list.Add("Margin","利润");   					_list.Add("Margin",new CTableColumn("Margin","","Decimal",47));
            _arraylist.Add("ExchangeCost");							_column_list.Add("ExchangeCost","换汇成本");   					_list.Add("ExchangeCost",new CTableColumn("ExchangeCost","","Decimal",48));
            _arraylist.Add("RecGuid");								_column_list.Add("RecGuid","产品Guid");   					_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",49));
            _arraylist.Add("SpecGuid");								_column_list.Add("SpecGuid","规格Guid");   					_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",50));
            _arraylist.Add("SourceGuid");							_column_list.Add("SourceGuid","来源Guid");   					_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",51));
            _arraylist.Add("SortID");								_column_list.Add("SortID","排序序号");   					_list.Add("SortID",new CTableColumn("SortID","","Int",52));
		}

		/// <summary>
		/// 创建一个新的查询对象
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_100014 Instance()
		{
			// Each call returns a new object with newly built column maps. The constructor is
			// private, so this is the only way to obtain one.
			return new CQueryPara_100014();
		}
		#endregion
		
		/// <summary>
		/// 增加一个带值的标准查询条件
		/// </summary>
		/// <param name="v_columnname">列对象</param>
		/// <param name="v_columnvalue">查询条件值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, value and operator in a CQueryWherePara. Query later turns each
			// where entry into name, operator text and value, writing the value into the SQL
			// exactly as given.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// 增加一个带值的标准查询条件
        /// </summary>
        /// <param name="v_columnname">列对象</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without a range check. C# allows the cast even for
            // a number no enum member defines; what ConvertOperationMark then writes for it is up
            // to that method.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
		/// <summary>
		/// 增加一个标准别名查询条件
		/// </summary>
		/// <param name="v_columnname">列对象</param>
		/// <param name="v_showcolumname">显示列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a CQueryShowPara whose display name becomes the alias after 'as' in the
			// generated select list. For example, GoodsNum with 数量 gives 'GoodsNum as 数量'.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加一个标准查询列条件
		/// </summary>
		/// <param name="v_columnname">列对象</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without a display name; the alias written for it comes
			// from whatever CQueryShowPara.Instance sets.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#region 查询无分页参数
		/// <summary>
		/// 查询无分页参数
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string. The using
			// block disposes it as soon as the inner Query returns, so the caller gets only the
			// DataTable.
			using(SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, myconnection);
			}
		}
		/// <summary>
		/// 查询无分页参数
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// sbr_columname ends up holding the select and from part. sbr_wherestr holds the where
			// part, including its ' where ' keyword.
			StringBuilder sbr_columname=new StringBuilder();
			StringBuilder sbr_wherestr=new StringBuilder();
			// ShowKeys and WhereKeys come from the base class's ParaDescription. Whether they are
			// empty decides whether explicit columns and a where clause are written.
			string[] ShowNames=ParaDescription.ShowKeys;
			string[] WhereNames=ParaDescription.WhereKeys;
			//查询字段
			if(ShowNames.Length>0)
			{
				//处理查询语法
				sbr_columname.Append("select ");
				// Every show entry appends 'name as alias,' so the list always ends with one extra
				// comma.
				for(int i=0;i<ShowNames.Length;i++)
				{
					// Each key is resolved back to its CQueryShowPara, whose column name and alias
					// are written.
					CQueryShowPara item = ParaDescription.GetShowPara(ShowNames[i]);
					sbr_columname.Append(item.ColumName.Name+" as "+item.ShowColumName+",");
				}
				// Drops that trailing comma: 'select A as X,B as Y,' becomes 'select A as X,B as
				// Y'.
				sbr_columname.Remove(sbr_columname.Length-1,1);
				// with (nolock) is the SQL Server hint for reading without waiting on locks. Rows
				// that other transactions are changing can therefore appear, including uncommitted
				// ones.
				sbr_columname.Append(" from vo_Quoted_Product with (nolock) ");
			}
			else
			{
				// With no show entries, every view column is returned under its own name.
				sbr_columname.Append("select * from vo_Quoted_Product with (nolock) ");
			}
			//列条件集合
			if(WhereNames.Length>0)
			{
				// The where keyword is written only when there is at least one condition.
				sbr_wherestr.Append(" where ");
				for(int i=0;i<WhereNames.Length;i++)
				{
					CQueryWherePara item = ParaDescription.GetWherePara(WhereNames[i]);
					// Each condition is written as the column name, the operator text from
					// ConvertOperationMark and ColumValue, followed by ' and '. The value is
					// concatenated as is, so a text value must already carry its own quotes. With
					// two conditions the text reads ' where QuotedID op1 5 and SortID op2 3 and '.
					sbr_wherestr.Append(item.ColumName.Name+" "+ConvertClass.ConvertOperationMark(item.Operation)+" "+item.ColumValue+" and ");
				}
				// Removes the last four characters, 'and ', leaving ' where QuotedID op1 5 and
				// SortID op2 3 ' with a trailing space that separates it from what follows.
				sbr_wherestr.Remove(sbr_wherestr.Length-4,4);
			}				
			// OtherWhere is extra condition text, and whitespace-only text counts as none. It is
			// joined with ' and ' after built conditions, or opens the where clause itself, so it
			// must be a bare condition without its own 'where'.
			if(OtherWhere.Trim()!="")
			{
				if(sbr_wherestr.Length>0)
				{
					sbr_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					sbr_wherestr.Append(" where "+OtherWhere);
				}
			}				
			// v_sort is appended after a single space with no keyword, so it must be empty or a
			// complete clause such as 'order by SortID'. With no show entries, one condition and
			// that sort, the executed text is 'select * from vo_Quoted_Product with (nolock)
			// where QuotedID op 5  order by SortID'.
			DataTable newTable=CSqlServerDataQueryAcess.Instance().Run(sbr_columname.ToString()+sbr_wherestr.ToString()+" "+v_sort,v_connection);
			return newTable;
		}	
		#endregion 查询无分页参数结束	

		#region 查询有分页参数 和 查询分页参数字符串
		/// <summary>
		/// 查询有分页参数
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_orderdirection">升降序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out value is given 0 before the call; the inner overload assigns it again.
			o_allrecord_cnt = 0;
			// Opens and disposes a connection the same way as the non-paged overload. The total
			// count set by the inner call stays in o_allrecord_cnt after disposal.
			using(SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myconnection);
			}
		}
		/// <summary>
		/// 查询有分页参数
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">升降序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{


            // This assignment is required: the parameter is later passed by ref to Run, and C#
            // allows that only for a definitely assigned variable. If Run does not change it, the
            // caller sees 0.
            o_allrecord_cnt = 0;
            #region 处理排序条件
            // With none, v_sort passes through unchanged, so any direction text it already holds
            // is kept. Otherwise a keyword is appended; for example, SortID with desc becomes
            // 'SortID desc'.
            if (v_orderdirection != OrderDirection.none)//操作者自设了顺序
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
            // Unlike the non-paged overload, these builders hold only the bare column list and
            // bare condition text. No select, from, where or nolock is written here, and Run is
            // given the view name separately.
            StringBuilder sbr_columname=new StringBuilder();
            StringBuilder sbr_wherestr=new StringBuilder();
            string[] ShowNames=ParaDescription.ShowKeys;
            string[] WhereNames=ParaDescription.WhereKeys;
            //查询字段
            if(ShowNames.Length>0)
            {
                for(int i=0;i<ShowNames.Length;i++)
                {
                    CQueryShowPara item =ParaDescription.GetShowPara(ShowNames[i]);
                    // Same 'name as alias,' pattern as the non-paged query.
                    sbr_columname.Append(item.ColumName.Name + " as " + item.ShowColumName + ",");
                }
                // Removes the final comma.
                sbr_columname.Remove(sbr_columname.Length-1,1);
            }
            else
            {
                // Without show entries, the column list is '*'.
                sbr_columname.Append("*");
            }
            //列条件集合
            if(WhereNames.Length>0)
            {
                for(int i=0;i<WhereNames.Length;i++)
                {
                    CQueryWherePara item =ParaDescription.GetWherePara(WhereNames[i]);
                    // Conditions are written exactly as in the non-paged query, but with no
                    // leading ' where '.
                    sbr_wherestr.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue + " and ");
                }
                // Removing 'and ' leaves text such as 'QuotedID op 5 ' with a trailing space.
                sbr_wherestr.Remove(sbr_wherestr.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                if(sbr_wherestr.Length>0)
                {
                    sbr_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition text
                    // unchanged, for example 'QuotedID=5'.
                    sbr_wherestr.Append(OtherWhere);
                }
            }

            // Run receives the view name, conditions, column list, sort, page size, page index and
            // connection. How it pages and counts is decided there, and the total it writes
            // through the ref parameter is what the caller gets back.
            DataTable MyTable = CSqlServerDataQueryAcess.Instance().Run("vo_Quoted_Product", sbr_wherestr.ToString(), sbr_columname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return MyTable;
		}
		#endregion
		

	}
}
