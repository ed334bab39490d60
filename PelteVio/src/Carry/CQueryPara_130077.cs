/*
 * Describes the columns of the view vo_TaskProduct_CarryWithContract and turns caller-chosen
 * output columns and conditions into SQL Server queries against it. Callers get an object from
 * Instance, register show columns and where conditions through the Add overloads, and then call
 * one of the Query overloads. Those overloads read the registered items back through
 * ParaDescription and OtherWhere and concatenate them into SQL text. The plain overloads build a
 * complete select statement themselves, while the paged overloads hand bare column, condition and
 * sort fragments, with page size and index, to the paged Run call. The overloads that take no
 * connection open one from CEnvironment's current connection string and delegate to the ones that
 * take it.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry

{
    /// <summary>
	/// 按照销售合同创建出运任务查询参数
	/// </summary>
	public class CQueryPara_130077:CQueryParaBase
	{
		/// <summary>
		/// 任务出运ID
		/// </summary>
        public static CTableColumn TaskProductID {get{return new CTableColumn("TaskProductID","","Int",1);}}
		/// <summary>
		/// 任务主表ID
		/// </summary>
        public static CTableColumn TaskID {get{return new CTableColumn("TaskID","","Int",2);}}
		/// <summary>
		/// 产品属性方案
		/// </summary>
        public static CTableColumn SchemeID {get{return new CTableColumn("SchemeID","","Int",3);}}
		/// <summary>
		/// 产品ID
		/// </summary>
        public static CTableColumn ProductID {get{return new CTableColumn("ProductID","","Int",4);}}
		/// <summary>
		/// 规格ID
		/// </summary>
        public static CTableColumn SpecID {get{return new CTableColumn("SpecID","","Int",5);}}
		/// <summary>
		/// 产品条码
		/// </summary>
        public static CTableColumn BarCode {get{return new CTableColumn("BarCode","","VarChar",6);}}
		/// <summary>
		/// 产品编码
		/// </summary>
        public static CTableColumn GoodsCode {get{return new CTableColumn("GoodsCode","","VarChar",7);}}
		/// <summary>
		/// 规格编号
		/// </summary>
        public static CTableColumn SpecNo {get{return new CTableColumn("SpecNo","","VarChar",8);}}
		/// <summary>
		/// 客户货号
		/// </summary>
        public static CTableColumn CustGoodsCode {get{return new CTableColumn("CustGoodsCode","","VarChar",9);}}
		/// <summary>
		/// 中文名称
		/// </summary>
        public static CTableColumn GoodsCName {get{return new CTableColumn("GoodsCName","","VarChar",10);}}
		/// <summary>
		/// 英文名称
		/// </summary>
        public static CTableColumn GoodsEName {get{return new CTableColumn("GoodsEName","","VarChar",11);}}
		/// <summary>
		/// 中文描述
		/// </summary>
        public static CTableColumn GoodsCDesc {get{return new CTableColumn("GoodsCDesc","","VarChar",12);}}
		/// <summary>
		/// 英文描述
		/// </summary>
        public static CTableColumn GoodsEDesc {get{return new CTableColumn("GoodsEDesc","","VarChar",13);}}
		/// <summary>
		/// 规格说明
		/// </summary>
        public static CTableColumn GoodsSpec {get{return new CTableColumn("GoodsSpec","","VarChar",14);}}
		/// <summary>
		/// 单位
		/// </summary>
        public static CTableColumn GoodsUnit {get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);}}
		/// <summary>
		/// 包装说明
		/// </summary>
        public static CTableColumn PackageDesc {get{return new CTableColumn("PackageDesc","","VarChar",16);}}
		/// <summary>
		/// 数量
		/// </summary>
        public static CTableColumn GoodsNum {get{return new CTableColumn("GoodsNum","","Decimal",18);}}
		/// <summary>
		/// 每件数量
		/// </summary>
        public static CTableColumn NumPerPiece {get{return new CTableColumn("NumPerPiece","","Decimal",19);}}
		/// <summary>
		/// 件数
		/// </summary>
        public static CTableColumn PieceNum {get{return new CTableColumn("PieceNum","","Decimal",20);}}
		/// <summary>
		/// 颜色
		/// </summary>
        public static CTableColumn Color {get{return new CTableColumn("Color","","VarChar",21);}}
		/// <summary>
		/// 体积
		/// </summary>
        public static CTableColumn GoodsBulk {get{return new CTableColumn("GoodsBulk","","Decimal",22);}}
		/// <summary>
		/// 状态
		/// </summary>
        public static CTableColumn Status {get{return new CTableColumn("Status","","Char",23);}}
		/// <summary>
		/// 排序
		/// </summary>
        public static CTableColumn SortID {get{return new CTableColumn("SortID","","Int",24);}}
		/// <summary>
		/// 毛重
		/// </summary>
        public static CTableColumn GrossWeight {get{return new CTableColumn("GrossWeight","","Decimal",25);}}
		/// <summary>
		/// 净重
		/// </summary>
        public static CTableColumn NetWeight {get{return new CTableColumn("NetWeight","","Decimal",26);}}
		/// <summary>
		/// 创建时间
		/// </summary>
        public static CTableColumn CreateTime {get{return new CTableColumn("CreateTime","","DateTime",27);}}
		/// <summary>
		/// 编辑时间
		/// </summary>
        public static CTableColumn EditTime {get{return new CTableColumn("EditTime","","DateTime",28);}}
		/// <summary>
		/// 来源类型
		/// </summary>
        public static CTableColumn DetailType {get{return new CTableColumn("DetailType","","Int",29);}}
		/// <summary>
		/// 销售合同ID
		/// </summary>
        public static CTableColumn ContractID {get{return new CTableColumn("ContractID","","Int",30);}}
		/// <summary>
		/// 销售合同产品ID
		/// </summary>
        public static CTableColumn ContractProductID {get{return new CTableColumn("ContractProductID","","Int",31);}}
		/// <summary>
		/// 记录颜色
		/// </summary>
        public static CTableColumn LineColor {get{return new CTableColumn("LineColor","","Int",32);}}
		/// <summary>
		/// 体积小计
		/// </summary>
        public static CTableColumn SubTotalBulk {get{return new CTableColumn("SubTotalBulk","","Decimal",36);}}
		/// <summary>
		/// 净重小计
		/// </summary>
        public static CTableColumn SubTotalNet {get{return new CTableColumn("SubTotalNet","","Decimal",37);}}
		/// <summary>
		/// 毛重小计
		/// </summary>
        public static CTableColumn SubTotalGross {get{return new CTableColumn("SubTotalGross","","Decimal",38);}}
		/// <summary>
		/// RecGuid
		/// </summary>
        public static CTableColumn RecGuid {get{return new CTableColumn("RecGuid","","Char",41);}}
		/// <summary>
		/// 规格GUID
		/// </summary>
        public static CTableColumn SpecGuid {get{return new CTableColumn("SpecGuid","","Char",42);}}
		/// <summary>
		/// 来源GUID
		/// </summary>
        public static CTableColumn SourceGuid {get{return new CTableColumn("SourceGuid","","Char",43);}}
		/// <summary>
		/// 外包装单位
		/// </summary>
        public static CTableColumn OuterPackageUnit {get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44);}}
		/// <summary>
		/// 本币单价
		/// </summary>
        public static CTableColumn UnitPrice {get{return new CTableColumn("UnitPrice","","Decimal",48);}}
		/// <summary>
		/// 外包装尺寸
		/// </summary>
        public static CTableColumn OuterSize {get{return new CTableColumn("OuterSize","","VarChar",48);}}
		/// <summary>
		/// 单价
		/// </summary>
        public static CTableColumn FCUnitPrice {get{return new CTableColumn("FCUnitPrice","","Decimal",49);}}
		/// <summary>
		/// 外包装数量
		/// </summary>
        public static CTableColumn OuterPiece {get{return new CTableColumn("OuterPiece","","Decimal",49);}}
		/// <summary>
		/// 合同编号
		/// </summary>
        public static CTableColumn ContractNo {get{return new CTableColumn("ContractNo","","VarChar",51);}}
		/// <summary>
		/// 客户合同号
		/// </summary>
        public static CTableColumn CustContractNo {get{return new CTableColumn("CustContractNo","","VarChar",52);}}
		/// <summary>
		/// 供应商ID
		/// </summary>
        public static CTableColumn SupplyerID {get{return new CTableColumn("SupplyerID","","Int",62);}}
		/// <summary>
		/// 供应商
		/// </summary>
        public static CTableColumn SupplyerName {get{return new CTableColumn("SupplyerName","","VarChar",63);}}
		/// <summary>
		/// 来源类型
		/// </summary>
        public static CTableColumn SourceType {get{return new CTableColumn("SourceType","","Char",64);}}
		/// <summary>
		/// 外销剩余数
		/// </summary>
        public static CTableColumn LeftContractNum {get{return new CTableColumn("LeftContractNum","","Decimal",65);}}
		/// <summary>
		/// 任务剩余数
		/// </summary>
        public static CTableColumn LeftTaskNum {get{return new CTableColumn("LeftTaskNum","","Decimal",66);}}

        /// <summary>
        /// The constructor is private, so Instance is the only way to create an object. It fills
        /// the base-class fields with the view's column catalogue, adding each column under the
        /// same name key in three places: the name in _arraylist in declaration order, the display
        /// label in _column_list, and the descriptor in _list.
        /// </summary>
        private CQueryPara_130077()
        {
            // The Add overloads push show and where items into this collection, so it is assigned
            // first to give them a target.
            _propertycollection = CQueryParaCollection.Instance();
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
            // appear only once across the blocks below.
            _list = new Hashtable();
            // Maps each column name to the display label shown for that column.
            _column_list = new Hashtable();
            // Keeps the column names in insertion order, which the Hashtables do not preserve.
            _arraylist = new ArrayList();

            // The Query overloads write this same view name literally into their SQL, so renaming
            // it here alone leaves the catalogue and the queries pointing at different views.
            _viewname = "vo_TaskProduct_CarryWithContract";
            // Each column takes three matching lines. A new column needs all three with the same
            // key, and its descriptor arguments should match the static property of the same name
            // so that both routes describe the column identically.
            _arraylist.Add("TaskProductID");
            _column_list.Add("TaskProductID","ID");
            _list.Add("TaskProductID", new CTableColumn("TaskProductID","","Int",1));

            _arraylist.Add("TaskID");
            _column_list.Add("TaskID","任务主表ID");
            _list.Add("TaskID", new CTableColumn("TaskID","","Int",2));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID","","Int",3));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID","","Int",4));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID","","Int",5));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode","","VarChar",6));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",7));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",8));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",9));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",10));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",11));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",12));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",13));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",14));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            // The second descriptor argument is non-empty only here and for OuterPackageUnit,
            // where it names the dictionary DictNumUnt or DictPackageUnt attached to the column.
            // Every other column passes an empty string.
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));

            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc", new CTableColumn("PackageDesc","","VarChar",16));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",18));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",19));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal",20));

            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color", new CTableColumn("Color","","VarChar",21));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",22));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status", new CTableColumn("Status","","Char",23));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID", new CTableColumn("SortID","","Int",24));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",25));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",26));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",27));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime","","DateTime",28));

            _arraylist.Add("DetailType");
            _column_list.Add("DetailType","来源类型");
            _list.Add("DetailType", new CTableColumn("DetailType","","Int",29));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID","","Int",30));

            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID","销售合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID","","Int",31));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor","","Int",32));

            _arraylist.Add("SubTotalBulk");
            _column_list.Add("SubTotalBulk","体积小计");
            _list.Add("SubTotalBulk", new CTableColumn("SubTotalBulk","","Decimal",36));

            _arraylist.Add("SubTotalNet");
            _column_list.Add("SubTotalNet","净重小计");
            _list.Add("SubTotalNet", new CTableColumn("SubTotalNet","","Decimal",37));

            _arraylist.Add("SubTotalGross");
            _column_list.Add("SubTotalGross","毛重小计");
            _list.Add("SubTotalGross", new CTableColumn("SubTotalGross","","Decimal",38));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","RecGuid");
            _list.Add("RecGuid", new CTableColumn("RecGuid","","Char",41));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid","规格GUID");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid","","Char",42));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid","来源GUID");
            _list.Add("SourceGuid", new CTableColumn("SourceGuid","","Char",43));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44));

            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","本币单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice","","Decimal",48));

            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",48));

            _arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice","单价");
            _list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice","","Decimal",49));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",49));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",51));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar",52));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",62));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",63));

            _arraylist.Add("SourceType");
            _column_list.Add("SourceType","来源类型");
            _list.Add("SourceType", new CTableColumn("SourceType","","Char",64));

            _arraylist.Add("LeftContractNum");
            _column_list.Add("LeftContractNum","外销剩余数");
            _list.Add("LeftContractNum", new CTableColumn("LeftContractNum","","Decimal",65));

            _arraylist.Add("LeftTaskNum");
            _column_list.Add("LeftTaskNum","任务剩余数");
            _list.Add("LeftTaskNum", new CTableColumn("LeftTaskNum","","Decimal",66));

        }

        /// <summary>
        /// Returns a newly constructed object on each call rather than a cached one, so the column
        /// catalogue is rebuilt every time.
        /// </summary>
        public static CQueryPara_130077 Instance()
        {
            return new CQueryPara_130077();
        }
        
		/// <summary>
		/// Registers a where condition made of the column, the value text and the comparison. Query
		/// later writes the value into the SQL exactly as given, so string or date values must
		/// already carry their SQL quotes, for example "'ABC'" rather than "ABC".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue , v_operation));
		}

		/// <summary>
		/// Works like the OperationMark overload but takes the comparison as an integer. The enum
		/// cast is unchecked, so a number that matches no OperationMark member is still passed
		/// through.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Registers an output column together with the alias it gets in the result, which Query
		/// writes after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}

		/// <summary>
		/// Registers an output column without giving an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        /// <summary>
        /// Opens a connection for this single query; the using block disposes it when the inner
        /// call returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection string is read from CEnvironment at call time, so each query uses
            // whatever connection is current at that moment.
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_sort,con);
        }

        /// <summary>
        /// Builds the whole statement as one string in the form "select &lt;list&gt; from view with
        /// (nolock) where &lt;conds&gt; &lt;sort&gt;" and runs it on the given connection. v_sort
        /// is appended as-is after a space, so it must contain "order by" itself if ordering is
        /// wanted; an empty string leaves the result unordered.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            
            StringBuilder show_sb = new StringBuilder();
            StringBuilder where_sb = new StringBuilder();

            // Both arrays come from the parameters registered through Add, and their order sets
            // the order of the columns and conditions in the SQL.
            String[] show_paras = ParaDescription.ShowKeys;
            String[] where_paras = ParaDescription.WhereKeys;


            // If no show parameter was registered, the else branch returns every column of the
            // view through select *.
            if (show_paras.Length > 0)
            {
				show_sb.Append( "select " );
				for(int show_index = 0 ; show_index < show_paras.Length ; show_index++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(show_paras[show_index]);
					// For example, TaskID with alias 任务主表ID followed by GoodsNum with alias 数量
					// produces "TaskID as 任务主表ID,GoodsNum as 数量," before the trailing comma is
					// trimmed.
					show_sb.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				// Drops the final comma so the list ends cleanly before the from clause. The loop
				// ran at least once, so there is always a comma to remove.
				show_sb.Remove(show_sb.Length-1,1);
				// The nolock hint makes SQL Server read without taking shared locks, so the result
				// can include rows from transactions that have not committed.
				show_sb.Append(" from vo_TaskProduct_CarryWithContract with (nolock) ");
            }
			else
			{
				// Uses the same view and hint as the column-list branch, so both branches query
				// identical rows.
				show_sb.Append("select * from vo_TaskProduct_CarryWithContract with (nolock) ");
			}

            // All registered conditions are joined with and. Combining them with or is only
            // possible through OtherWhere.
            if (where_paras.Length > 0)
            {
                where_sb.Append(" where ");
                for (int where_index = 0; where_index < where_paras.Length; where_index++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(where_paras[where_index]);
                    // The value is inserted unquoted and unescaped, exactly as it was passed to
                    // Add.
                    where_sb.Append(para.ColumName.Name + " " + para.Operation.ConvertOperationMark() + " " + para.ColumValue + " and ");
                }
                // Cuts the last four characters, "and ", which leaves one trailing space. With an
                // operator rendered as =, "TaskID = 5 and " becomes "TaskID = 5 ".
                where_sb.Remove(where_sb.Length - 4, 4);
            }
			
			// OtherWhere is free SQL text placed after the generated conditions. It is joined with
			// and when conditions already exist; otherwise it opens the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if(where_sb.Length > 0)
				{
					// The leading space keeps this and apart from the trailing space left by the
					// trim above, or from the last value if that trim did not run.
					where_sb.Append( " and " + OtherWhere);
				}
				else
				{
					where_sb.Append( " where " + OtherWhere );
				}
				
			}

            // The sort text goes last, after the where clause, separated by one space.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(show_sb.ToString() + where_sb.ToString() + " "+v_sort,v_connection);

            return dt;
        }

        /// <summary>
        /// Paged variant that opens its own connection. The number of all matching rows, not just
        /// those on the returned page, comes back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			// An out parameter must be assigned on every path; the inner call assigns it as well.
			o_allrecord_cnt = 0;
			// The using block disposes the connection once the paged call returns or throws.
			using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt ,con);
        }

        /// <summary>
        /// v_sort names the sort column and v_orderdirection adds its direction. Unlike the plain
        /// overload, this builds only bare fragments: the column list without select and the
        /// conditions without where. It passes them, with the view name, page size and page index,
        /// to the paged Run overload, which also fills o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
			// The variable must be definitely assigned before it is passed by ref to Run below,
			// and it starts at zero.
			o_allrecord_cnt = 0;
			// With none, the sort text passes through unchanged. Otherwise " desc" or " asc" is
			// appended, so "SortID" becomes "SortID desc"; any value other than desc and none gets
			// asc.
			if (v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
            StringBuilder show_sb = new StringBuilder();
            StringBuilder where_sb = new StringBuilder();

			String[] show_paras = ParaDescription.ShowKeys;
            String[] where_paras = ParaDescription.WhereKeys;

            // Same loop as the plain overload, but without the select keyword or the from clause.
            if (show_paras.Length > 0)
            {
				for(int show_index = 0 ; show_index < show_paras.Length ; show_index++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(show_paras[show_index]);
					show_sb.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				// Drops the trailing comma after the last alias, as in the plain overload.
				show_sb.Remove(show_sb.Length-1,1);
            }
			else
			{
					// With no registered show columns, the column-list fragment is a bare *, so
					// all columns are returned.
					show_sb.Append("*");
			}

            // Builds the condition fragment in the same way as the plain overload, but without the
            // leading where.
            if (where_paras.Length > 0)
            {
                for (int where_index = 0; where_index < where_paras.Length; where_index++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(where_paras[where_index]);
                    where_sb.Append(para.ColumName.Name + " " + para.Operation.ConvertOperationMark() + " " + para.ColumValue + " and ");
                }
                // Applies the same trailing "and " trim as the plain overload.
                where_sb.Remove(where_sb.Length - 4, 4);
            }
			
			if (OtherWhere.Trim() != "")
			{
				if(where_sb.Length > 0)
				{
					where_sb.Append(" and " + OtherWhere);
				}
				else
				{
					// No where keyword is added here, unlike in the plain overload, because this
					// fragment is passed as the condition text alone.
					where_sb.Append(OtherWhere );
				}
				
			}
			
			// Passes the view name, the condition, the column list and the sort as separate
			// arguments. o_allrecord_cnt is passed by ref so Run can report the total row count
			// across all pages.
			DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(@"vo_TaskProduct_CarryWithContract",where_sb.ToString() , show_sb.ToString() , v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
