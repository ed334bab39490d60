/*
 * Describes the InquireTask_Product_import_stock table and builds and runs SELECT statements
 * against it. Static properties and the constructor describe the same 56 columns with matching
 * names, types and ordinals. The Add overloads record filter conditions and output columns in the
 * shared _propertycollection. The Query overloads read the show keys and where keys from
 * ParaDescription at call time to build the select list and the where clause. The plain overloads
 * return the whole result with the caller's sort text; the paged overloads hand the parts to a
 * paging Run call that can also report a total row count.
 */
using System;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock{
	/// <summary>
	/// Each static column property builds a new CTableColumn on every access, so two reads give two
	/// separate objects with equal contents. Their ordinals (1 to 56) match the descriptors
	/// registered in the constructor, so either source can be used to name a column in Add.
	/// </summary>
	public class CQueryPara_110067: CQueryParaBase{
		#region 数据表 InquireTask_Product_import_stock 的表结构
		#region 字段
		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn InquireTaskProductID{get{return new CTableColumn("InquireTaskProductID","","Int",1); }} 
		/// <summary>
		/// 询价任务ID
		/// </summary>
		public static CTableColumn InquireTaskID{get{return new CTableColumn("InquireTaskID","","Int",2); }} 
		/// <summary>
		/// 产品属性方案
		/// </summary>
		public static CTableColumn SchemeID{get{return new CTableColumn("SchemeID","","Int",3); }} 
		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID{get{return new CTableColumn("ProductID","","Int",4); }} 
		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID{get{return new CTableColumn("SpecID","","Int",5); }} 
		/// <summary>
		/// 产品条码
		/// </summary>
		public static CTableColumn BarCode{get{return new CTableColumn("BarCode","","VarChar",6); }} 
		/// <summary>
		/// 产品编码
		/// </summary>
		public static CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",7); }} 
		/// <summary>
		/// 规格编码
		/// </summary>
		public static CTableColumn SpecNo{get{return new CTableColumn("SpecNo","","VarChar",8); }} 
		/// <summary>
		/// 客户型号
		/// </summary>
		public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",9); }} 
		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName{get{return new CTableColumn("GoodsCName","","VarChar",10); }} 
		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName{get{return new CTableColumn("GoodsEName","","VarChar",11); }} 
		/// <summary>
		/// 规格说明
		/// </summary>
		public static CTableColumn GoodsSpec{get{return new CTableColumn("GoodsSpec","","VarChar",12); }} 
		/// <summary>
		/// 颜色
		/// </summary>
		public static CTableColumn Color{get{return new CTableColumn("Color","","VarChar",13); }} 
		/// <summary>
		/// 数量
		/// </summary>
		public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",14); }} 
		/// <summary>
		/// 单位
		/// </summary>
		public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15); }} 
		/// <summary>
		/// 每件数量
		/// </summary>
		public static CTableColumn NumPerPiece{get{return new CTableColumn("NumPerPiece","","Decimal",16); }} 
		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum{get{return new CTableColumn("PieceNum","","Decimal",17); }} 
		/// <summary>
		/// 创建时间
		/// </summary>
		public static CTableColumn CreateTime{get{return new CTableColumn("CreateTime","","DateTime",18); }} 
		/// <summary>
		/// 编辑时间
		/// </summary>
		public static CTableColumn EditTime{get{return new CTableColumn("EditTime","","DateTime",19); }} 
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",20); }} 
		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID{get{return new CTableColumn("SortID","","Int",21); }} 
		/// <summary>
		/// 来源类型
		/// </summary>
		public static CTableColumn DetailType{get{return new CTableColumn("DetailType","","Int",22); }} 
		/// <summary>
		/// 销售合同ID
		/// </summary>
		public static CTableColumn ContractID{get{return new CTableColumn("ContractID","","Int",23); }} 
		/// <summary>
		/// 销售合同产品ID
		/// </summary>
		public static CTableColumn ContractProductID{get{return new CTableColumn("ContractProductID","","Int",24); }} 
		/// <summary>
		/// 报价ID
		/// </summary>
		public static CTableColumn QuotedID{get{return new CTableColumn("QuotedID","","Int",25); }} 
		/// <summary>
		/// 报价产品ID
		/// </summary>
		public static CTableColumn QuotedProductID{get{return new CTableColumn("QuotedProductID","","Int",26); }} 
		/// <summary>
		/// 供应商ID
		/// </summary>
		public static CTableColumn SupplyerID{get{return new CTableColumn("SupplyerID","","Int",27); }} 
		/// <summary>
		/// 供应商
		/// </summary>
		public static CTableColumn SupplyerName{get{return new CTableColumn("SupplyerName","","VarChar",28); }} 
		/// <summary>
		/// 原来数量
		/// </summary>
		public static CTableColumn OldNum{get{return new CTableColumn("OldNum","","Decimal",29); }} 
		/// <summary>
		/// 已执行数量
		/// </summary>
		public static CTableColumn ExecNum{get{return new CTableColumn("ExecNum","","Decimal",30); }} 
		/// <summary>
		/// 成品数量
		/// </summary>
		public static CTableColumn AllProductNum{get{return new CTableColumn("AllProductNum","","Decimal",31); }} 
		/// <summary>
		/// GUID
		/// </summary>
		public static CTableColumn RecGUID{get{return new CTableColumn("RecGUID","","Char",32); }} 
		/// <summary>
		/// 规格GUID
		/// </summary>
		public static CTableColumn SpecGuid{get{return new CTableColumn("SpecGuid","","Char",33); }} 
		/// <summary>
		/// 来源GUID
		/// </summary>
		public static CTableColumn SourceGuid{get{return new CTableColumn("SourceGuid","","Char",34); }} 
		/// <summary>
		/// 记录颜色
		/// </summary>
		public static CTableColumn LineColor{get{return new CTableColumn("LineColor","","Int",35); }} 
		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc{get{return new CTableColumn("GoodsCDesc","","VarChar",36); }} 
		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc{get{return new CTableColumn("GoodsEDesc","","VarChar",37); }} 
		/// <summary>
		/// 包装说明
		/// </summary>
		public static CTableColumn PackageDesc{get{return new CTableColumn("PackageDesc","","VarChar",38); }} 
		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk{get{return new CTableColumn("GoodsBulk","","Decimal",39); }} 
		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn SubtotalBulk{get{return new CTableColumn("SubtotalBulk","","Decimal",40); }} 
		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight{get{return new CTableColumn("GrossWeight","","Decimal",41); }} 
		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight{get{return new CTableColumn("NetWeight","","Decimal",42); }} 
		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn SubtotalGross{get{return new CTableColumn("SubtotalGross","","Decimal",43); }} 
		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn SubtotalNet{get{return new CTableColumn("SubtotalNet","","Decimal",44); }} 
		/// <summary>
		/// 尺寸
		/// </summary>
		public static CTableColumn OuterSize{get{return new CTableColumn("OuterSize","","VarChar",45); }} 
		/// <summary>
		/// 外包装长
		/// </summary>
		public static CTableColumn OuterLength{get{return new CTableColumn("OuterLength","","Decimal",46); }} 
		/// <summary>
		/// 外包装宽
		/// </summary>
		public static CTableColumn OuterWidth{get{return new CTableColumn("OuterWidth","","Decimal",47); }} 
		/// <summary>
		/// 外包装高
		/// </summary>
		public static CTableColumn OuterHeight{get{return new CTableColumn("OuterHeight","","Decimal",48); }} 
		/// <summary>
		/// 外包装数量
		/// </summary>
		public static CTableColumn OuterPiece{get{return new CTableColumn("OuterPiece","","Decimal",49); }} 
		/// <summary>
		/// 外包装单位
		/// </summary>
		public static CTableColumn OuterPackageUnit{get{return new CTableColumn("OuterPackageUnit","","VarChar",50); }} 
		/// <summary>
		/// 询价反馈单价
		/// </summary>
		public static CTableColumn XjPrice{get{return new CTableColumn("XjPrice","","Decimal",51); }} 
		/// <summary>
		/// 询价类型
		/// </summary>
		public static CTableColumn XjPriceType{get{return new CTableColumn("XjPriceType","","Char",52); }} 
		/// <summary>
		/// 询价厂商
		/// </summary>
		public static CTableColumn XjSpId{get{return new CTableColumn("XjSpId","","Int",53); }} 
		/// <summary>
		/// 询价厂商姓名
		/// </summary>
		public static CTableColumn XjSpName{get{return new CTableColumn("XjSpName","","VarChar",54); }} 
		/// <summary>
		/// 反馈状态
		/// </summary>
		public static CTableColumn XjReturnApproveStatus{get{return new CTableColumn("XjReturnApproveStatus","","Int",55); }} 
		/// <summary>
		/// 询价厂商是否推荐
		/// </summary>
		public static CTableColumn XjIsDefault{get{return new CTableColumn("XjIsDefault","","Char",56); }} 
		#endregion
		#endregion 数据表 InquireTask_Product_import_stock 的表结构	
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). Each instance gets
		/// fresh lookup collections, while _propertycollection comes from
		/// CQueryParaCollection.Instance().
		/// </summary>
		private CQueryPara_110067()
		{
			// Every Add overload writes into this collection, so the conditions and output columns
			// it receives are what the Query overloads are expected to find through
			// ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn descriptor, for lookup by name.
			_list=new System.Collections.Hashtable();
			// _column_list maps each column name to a display label, the Chinese text given for
			// each column below.
			_column_list=new System.Collections.Hashtable();
			// _arraylist keeps the column names in insertion order, which Hashtable does not keep,
			// so the table's column order stays available.
			_arraylist =new System.Collections.ArrayList();
			// This view name is the same table name that the Query overloads write into their SQL.
			_viewname="InquireTask_Product_import_stock";
			#region 查询视图列
		// Each column is registered in three steps: its name in the ordered list, its label, and
		// its descriptor. Hashtable.Add throws on a repeated key, so any new column needs a name
		// not already used here.
		_arraylist.Add("InquireTaskProductID"); 
		_column_list.Add("InquireTaskProductID","ID"); 
		// The descriptor repeats the static property's arguments exactly, e.g. ordinal 1 and type
		// "Int" for InquireTaskProductID, so both sources describe the column the same way.
		_list.Add("InquireTaskProductID",new CTableColumn("InquireTaskProductID","","Int",1)); 
		_arraylist.Add("InquireTaskID"); 
		_column_list.Add("InquireTaskID","询价任务主表ID"); 
		_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","","Int",2)); 
		_arraylist.Add("SchemeID"); 
		_column_list.Add("SchemeID","产品属性方案"); 
		_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3)); 
		_arraylist.Add("ProductID"); 
		_column_list.Add("ProductID","产品ID"); 
		_list.Add("ProductID",new CTableColumn("ProductID","","Int",4)); 
		_arraylist.Add("SpecID"); 
		_column_list.Add("SpecID","规格ID"); 
		_list.Add("SpecID",new CTableColumn("SpecID","","Int",5)); 
		_arraylist.Add("BarCode"); 
		_column_list.Add("BarCode","产品条码"); 
		_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6)); 
		_arraylist.Add("GoodsCode"); 
		_column_list.Add("GoodsCode","产品编码"); 
		_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7)); 
		_arraylist.Add("SpecNo"); 
		_column_list.Add("SpecNo","规格编码"); 
		_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8)); 
		_arraylist.Add("CustGoodsCode"); 
		_column_list.Add("CustGoodsCode","客户货号"); 
		_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9)); 
		_arraylist.Add("GoodsCName"); 
		_column_list.Add("GoodsCName","中文名称"); 
		_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10)); 
		_arraylist.Add("GoodsEName"); 
		_column_list.Add("GoodsEName","英文名称"); 
		_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11)); 
		_arraylist.Add("GoodsSpec"); 
		_column_list.Add("GoodsSpec","规格说明"); 
		_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12)); 
		_arraylist.Add("Color"); 
		_column_list.Add("Color","颜色"); 
		_list.Add("Color",new CTableColumn("Color","","VarChar",13)); 
		_arraylist.Add("GoodsNum"); 
		_column_list.Add("GoodsNum","数量"); 
		_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14)); 
		_arraylist.Add("GoodsUnit"); 
		_column_list.Add("GoodsUnit","单位"); 
		// GoodsUnit is the only column with a non-empty second constructor argument, "DictNumUnt";
		// the static GoodsUnit property passes the same value.
		_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15)); 
		_arraylist.Add("NumPerPiece"); 
		_column_list.Add("NumPerPiece","每件数量"); 
		_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",16)); 
		_arraylist.Add("PieceNum"); 
		_column_list.Add("PieceNum","件数"); 
		_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",17)); 
		_arraylist.Add("CreateTime"); 
		_column_list.Add("CreateTime","创建时间"); 
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",18)); 
		_arraylist.Add("EditTime"); 
		_column_list.Add("EditTime","编辑时间"); 
		_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",19)); 
		_arraylist.Add("Status"); 
		_column_list.Add("Status","状态"); 
		_list.Add("Status",new CTableColumn("Status","","Char",20)); 
		_arraylist.Add("SortID"); 
		_column_list.Add("SortID","排序"); 
		_list.Add("SortID",new CTableColumn("SortID","","Int",21)); 
		_arraylist.Add("DetailType"); 
		_column_list.Add("DetailType","来源类型"); 
		_list.Add("DetailType",new CTableColumn("DetailType","","Int",22)); 
		_arraylist.Add("ContractID"); 
		_column_list.Add("ContractID","销售合同ID"); 
		_list.Add("ContractID",new CTableColumn("ContractID","","Int",23)); 
		_arraylist.Add("ContractProductID"); 
		_column_list.Add("ContractProductID","销售合同产品ID"); 
		_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",24)); 
		_arraylist.Add("QuotedID"); 
		_column_list.Add("QuotedID","报价ID"); 
		_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",25)); 
		_arraylist.Add("QuotedProductID"); 
		_column_list.Add("QuotedProductID","报价产品ID"); 
		_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",26)); 
		_arraylist.Add("SupplyerID"); 
		_column_list.Add("SupplyerID","供应商ID"); 
		_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",27)); 
		_arraylist.Add("SupplyerName"); 
		_column_list.Add("SupplyerName","供应商"); 
		_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",28)); 
		_arraylist.Add("OldNum"); 
		_column_list.Add("OldNum","原来数量"); 
		_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",29)); 
		_arraylist.Add("ExecNum"); 
		_column_list.Add("ExecNum","已执行数量"); 
		_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",30)); 
		_arraylist.Add("AllProductNum"); 
		_column_list.Add("AllProductNum","成品数量"); 
		_list.Add("AllProductNum",new CTableColumn("AllProductNum","","Decimal",31)); 
		_arraylist.Add("RecGUID"); 
		_column_list.Add("RecGUID","GUID"); 
		_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",32)); 
		_arraylist.Add("SpecGuid"); 
		_column_list.Add("SpecGuid","规格GUID"); 
		_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",33)); 
		_arraylist.Add("SourceGuid"); 
		_column_list.Add("SourceGuid","来源GUID"); 
		_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",34)); 
		_arraylist.Add("LineColor"); 
		_column_list.Add("LineColor","记录颜色"); 
		_list.Add("LineColor",new CTableColumn("LineColor","","Int",35)); 
		_arraylist.Add("GoodsCDesc"); 
		_column_list.Add("GoodsCDesc","中文描述"); 
		_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",36)); 
		_arraylist.Add("GoodsEDesc"); 
		_column_list.Add("GoodsEDesc","英文描述"); 
		_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",37)); 
		_arraylist.Add("PackageDesc"); 
		_column_list.Add("PackageDesc","包装说明"); 
		_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",38)); 
		_arraylist.Add("GoodsBulk"); 
		_column_list.Add("GoodsBulk","体积"); 
		_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",39)); 
		_arraylist.Add("SubtotalBulk"); 
		_column_list.Add("SubtotalBulk","体积小计"); 
		_list.Add("SubtotalBulk",new CTableColumn("SubtotalBulk","","Decimal",40)); 
		_arraylist.Add("GrossWeight"); 
		_column_list.Add("GrossWeight","毛重"); 
		_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",41)); 
		_arraylist.Add("NetWeight"); 
		_column_list.Add("NetWeight","净重"); 
		_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",42)); 
		_arraylist.Add("SubtotalGross"); 
		_column_list.Add("SubtotalGross","净重小计"); 
		_list.Add("SubtotalGross",new CTableColumn("SubtotalGross","","Decimal",43)); 
		_arraylist.Add("SubtotalNet"); 
		_column_list.Add("SubtotalNet","毛重小计"); 
		_list.Add("SubtotalNet",new CTableColumn("SubtotalNet","","Decimal",44)); 
		_arraylist.Add("OuterSize"); 
		_column_list.Add("OuterSize","尺寸"); 
		_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",45)); 
		_arraylist.Add("OuterLength"); 
		_column_list.Add("OuterLength","外包装长"); 
		_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",46)); 
		_arraylist.Add("OuterWidth"); 
		_column_list.Add("OuterWidth","外包装宽"); 
		_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",47)); 
		_arraylist.Add("OuterHeight"); 
		_column_list.Add("OuterHeight","外包装高"); 
		_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",48)); 
		_arraylist.Add("OuterPiece"); 
		_column_list.Add("OuterPiece","外包装数量"); 
		_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",49)); 
		_arraylist.Add("OuterPackageUnit"); 
		_column_list.Add("OuterPackageUnit","外包装单位"); 
		_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",50)); 
		_arraylist.Add("XjPrice"); 
		_column_list.Add("XjPrice","询价反馈单价"); 
		_list.Add("XjPrice",new CTableColumn("XjPrice","","Decimal",51)); 
		_arraylist.Add("XjPriceType"); 
		_column_list.Add("XjPriceType","询价类型"); 
		_list.Add("XjPriceType",new CTableColumn("XjPriceType","","Char",52)); 
		_arraylist.Add("XjSpId"); 
		_column_list.Add("XjSpId","询价厂商"); 
		_list.Add("XjSpId",new CTableColumn("XjSpId","","Int",53)); 
		_arraylist.Add("XjSpName"); 
		// XjSpId and XjSpName share one label. Only the keys must be unique in a Hashtable, so
		// repeated label values are allowed.
		_column_list.Add("XjSpName","询价厂商"); 
		_list.Add("XjSpName",new CTableColumn("XjSpName","","VarChar",54)); 
		_arraylist.Add("XjReturnApproveStatus"); 
		_column_list.Add("XjReturnApproveStatus","反馈状态"); 
		_list.Add("XjReturnApproveStatus",new CTableColumn("XjReturnApproveStatus","","Int",55)); 
		_arraylist.Add("XjIsDefault"); 
		_column_list.Add("XjIsDefault","是否推荐"); 
		// XjIsDefault, ordinal 56, is the last column. The list, label and descriptor collections
		// each end up with 56 entries.
		_list.Add("XjIsDefault",new CTableColumn("XjIsDefault","","Char",56)); 
			#endregion 查询视图列
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so conditions added to one
		/// instance never show up in another.
		/// </summary>
		public static CQueryPara_110067 Instance()
		{
			return new CQueryPara_110067();
		}
		/// <summary>
		/// Wraps the column, the raw value text and the comparison into a where parameter. The
		/// Query overloads later paste the value into the SQL unchanged, so string or date values
		/// must already carry their own quotes, e.g. "'A100'".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Integer form of the condition overload. A C# cast from int to an enum does not check the
		/// range, so a number with no matching OperationMark member still reaches CQueryWherePara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds an output column with an alias; the Query overloads emit it as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds an output column without an explicit alias, leaving CQueryShowPara to decide the
		/// name it shows.
		/// </summary>
		public override void Add(CTableColumn v_columnname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the environment's current connection string and delegates to the
		/// overload that takes a connection. The using block disposes the connection when the call
		/// returns, but the DataTable it returns is still usable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection _tmpconn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,_tmpconn);
			}
		}
		/// <summary>
		/// v_sort is appended verbatim after a single space, so it must be a complete clause such
		/// as "order by SortID", or an empty string.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder _cmdtext=new System.Text.StringBuilder();
			System.Text.StringBuilder _wherecmdtext=new System.Text.StringBuilder();
			// Both key arrays are read at call time, so the SQL reflects every Add call made
			// before Query.
			string[] _showfields=ParaDescription.ShowKeys;
			string[] _wherefields=ParaDescription.WhereKeys;
			int i;
			CQueryShowPara _showpara;
			// With show parameters the select list is built column by column; with none, the else
			// branch falls back to "select *".
			if(_showfields.Length>0)
			{
				_cmdtext.Append("select ");
				for(i=0;i<_showfields.Length;i++)
				{
					
					_showpara=ParaDescription.GetShowPara(_showfields[i]);
					// e.g. GoodsCode shown as "Code" and SpecNo shown as "Spec" build "select
					// GoodsCode as Code,SpecNo as Spec,".
					_cmdtext.Append(_showpara.ColumName.Name +" as " + _showpara.ShowColumName + ",");
				}
				// Drops the trailing comma left by the loop, giving "select GoodsCode as
				// Code,SpecNo as Spec" before the from clause.
				_cmdtext.Remove(_cmdtext.Length - 1,1);
				_cmdtext.Append(" from InquireTask_Product_import_stock with (nolock) ");
			}
			else
			{
				_cmdtext.Append("select * from InquireTask_Product_import_stock with (nolock) ");
			}		

            CQueryWherePara _wherepara;
			System.Data.DataTable _rtn_datatable;
			// With no where parameters the builder stays empty, and the OtherWhere step below
			// decides whether a where clause appears at all.
			if(_wherefields.Length>0)
			{
				_wherecmdtext.Append(" where ");
				for(i=0;i<_wherefields.Length;i++)
				{	
					_wherepara=ParaDescription.GetWherePara(_wherefields[i]);
					// Each condition is column name, the operator text from ConvertOperationMark,
					// and the raw value, followed by " and ".
					_wherecmdtext.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
				}
				// " and " is five characters; removing the last four drops "and " and keeps the
				// space before it, e.g. "where X = 1 and " becomes "where X = 1 ".
				_wherecmdtext.Remove(_wherecmdtext.Length - 4,4);
			}
			// Free-form text in OtherWhere is joined with " and " when conditions already exist.
			// Otherwise it opens the clause with " where ", so it works with or without Add-made
			// conditions.
			if(this.OtherWhere.Trim()!="")
			{
				if(_wherecmdtext.Length>0)
				{
					_wherecmdtext.Append(" and " + this.OtherWhere);
				}
				else
				{
					_wherecmdtext.Append(" where " + this.OtherWhere);
				}
			}

			//执行信息
			_rtn_datatable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_cmdtext.ToString() + _wherecmdtext.ToString() + " " + v_sort,v_connection);
			// The final SQL is the select part, then the where part, then a space and v_sort, run
			// on the caller's connection.
			return _rtn_datatable;
		}
		#region 需要分页的查询
		/// <summary>
		/// Assigns the out count first, then opens a connection from the environment and delegates
		/// to the paged overload that takes a connection. The count reported through that call
		/// comes back to the caller.
		/// </summary>
		public override System.Data.DataTable Query(int  v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection _tmpconn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_tmpconn);
			}
		}
		/// <summary>
		/// Unlike the plain Query, this overload builds only fragments: a field list without
		/// "select", a condition string without "where", and a sort expression. Run assembles the
		/// paged statement from them.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Starts the count at zero; it is passed by ref to Run, so it stays zero unless Run
			// sets it.
			o_allrecord_cnt=0;
			System.Text.StringBuilder _showcmdtext=new System.Text.StringBuilder();
			System.Text.StringBuilder _wherecmdtext=new System.Text.StringBuilder();
			string[] _showfields=ParaDescription.ShowKeys;
			string[] _wherefields=ParaDescription.WhereKeys;
			int i;
			CQueryShowPara _showpara;

			//func sort
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			//end func sort

			if(_showfields.Length>0)
			{
				// Same list building as the plain Query: "Name as alias" pairs joined by commas,
				// with the last comma removed below.
				for(i=0;i<_showfields.Length;i++)
				{	
					_showpara=ParaDescription.GetShowPara(_showfields[i]);
					_showcmdtext.Append(_showpara.ColumName.Name +" as " + _showpara.ShowColumName + ",");
				}
				_showcmdtext.Remove(_showcmdtext.Length - 1,1);
			}
			else
			{
				// With no show parameters Run receives "*" as its field list.
				_showcmdtext.Append("*");
			}
            CQueryWherePara _wherepara;
			System.Data.DataTable _rtn_datatable;
			if(_wherefields.Length>0)
			{
				for(i=0;i<_wherefields.Length;i++)
				{	
					_wherepara=ParaDescription.GetWherePara(_wherefields[i]);
					_wherecmdtext.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
				}
				// Removes the trailing "and " as in the plain Query, leaving a trailing space.
				_wherecmdtext.Remove(_wherecmdtext.Length - 4,4);
			}
			// OtherWhere is joined with " and " when conditions exist. Otherwise it is used bare,
			// since this fragment never carries the where keyword.
			if(this.OtherWhere.Trim()!="")
			{
				if(_wherecmdtext.Length>0)
				{
					_wherecmdtext.Append(" and " + this.OtherWhere);
				}
				else
				{
					_wherecmdtext.Append(this.OtherWhere);
				}
			}

			//执行信息
			_rtn_datatable =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("InquireTask_Product_import_stock",_wherecmdtext.ToString(),_showcmdtext.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			// Returns the page Run built from the table name, the condition, the field list, the
			// sort, and the page size and index, with the total count passed back through
			// o_allrecord_cnt.
			return _rtn_datatable;
		}
		#endregion 需要分页的查询
	}
}
