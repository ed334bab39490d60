/*
 * Describes the rows of the vo_Contract_Product_Stock view and builds and runs SELECT statements
 * against it. Static properties hand out column descriptors, and the private constructor records
 * every column three times: in display order, with a Chinese display label, and as a descriptor.
 * Callers get an object from Instance(), use the Add overloads to queue the columns to return and
 * the conditions to apply, and then call one of the Query overloads. The plain Query builds the
 * whole statement text itself, while the paged Query builds only the column list and the filter
 * and passes them to the data-access layer with the view name.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Claim
{
	/// <summary>
	/// 视图：vo_Contract_Product_Stock
	/// </summary>
	public class CQueryPara_440014:CQueryParaBase{
	    /// <summary>
	    /// Each static column property builds a new CTableColumn on every read, so two reads never
	    /// return the same object. It carries the column name, the SQL type name and the number
	    /// that the constructor also stores for that name. Callers pass these descriptors to the
	    /// Add overloads.
	    /// </summary>
	    public static CTableColumn ContractProductID
		{
			get{return new CTableColumn("ContractProductID","","Int",1);}
		}
		public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID","","Int",2);}
		}
		public static CTableColumn ProductID
		{
			get{return new CTableColumn("ProductID","","Int",3);}
		}
		public static CTableColumn SchemeID
		{
			get{return new CTableColumn("SchemeID","","Int",4);}
		}
		public static CTableColumn SpecID
		{
			get{return new CTableColumn("SpecID","","Int",5);}
		}
		public static CTableColumn SupplyerID
		{
			get{return new CTableColumn("SupplyerID","","Int",6);}
		}
		public static CTableColumn SupplyerName
		{
			get{return new CTableColumn("SupplyerName","","VarChar",7);}
		}
		public static CTableColumn BarCode
		{
			get{return new CTableColumn("BarCode","","VarChar",8);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",9);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",10);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",11);}
		}
		public static CTableColumn ProCustContractNo
		{
			get{return new CTableColumn("ProCustContractNo","","VarChar",12);}
		}
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",13);}
		}
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",14);}
		}
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc","","VarChar",15);}
		}
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc","","VarChar",16);}
		}
		public static CTableColumn GoodsSpec
		{
			get{return new CTableColumn("GoodsSpec","","VarChar",17);}
		}
		public static CTableColumn Color
		{
			get{return new CTableColumn("Color","","VarChar",18);}
		}
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit","","VarChar",19);}
		}
		public static CTableColumn NumPerPiece
		{
			get{return new CTableColumn("NumPerPiece","","Decimal",20);}
		}
		public static CTableColumn PieceNum
		{
			get{return new CTableColumn("PieceNum","","Decimal",21);}
		}
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",22);}
		}
		public static CTableColumn NumPerBox
		{
			get{return new CTableColumn("NumPerBox","","Decimal",23);}
		}
		public static CTableColumn GoodsBulk
		{
			get{return new CTableColumn("GoodsBulk","","Decimal",24);}
		}
		public static CTableColumn SubtotalBulk
		{
			get{return new CTableColumn("SubtotalBulk","","Decimal",25);}
		}
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight","","Decimal",26);}
		}
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight","","Decimal",27);}
		}
		public static CTableColumn SubtotalGross
		{
			get{return new CTableColumn("SubtotalGross","","Decimal",28);}
		}
		public static CTableColumn SubtotalNet
		{
			get{return new CTableColumn("SubtotalNet","","Decimal",29);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",30);}
		}
		public static CTableColumn EditTime
		{
			get{return new CTableColumn("EditTime","","DateTime",31);}
		}
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",32);}
		}
		public static CTableColumn QuotedID
		{
			// The numbers passed here match the ones the constructor registers for the same column
			// name, so both sources describe a column the same way.
			get{return new CTableColumn("QuotedID","","Int",34);}
		}
		public static CTableColumn QuotedProductID
		{
			get{return new CTableColumn("QuotedProductID","","Int",35);}
		}
		public static CTableColumn BoxSchemeID
		{
			get{return new CTableColumn("BoxSchemeID","","Int",36);}
		}
		public static CTableColumn AddTaxRate
		{
			get{return new CTableColumn("AddTaxRate","","Decimal",36);}
		}
		public static CTableColumn DrawBackRate
		{
			get{return new CTableColumn("DrawBackRate","","Decimal",37);}
		}
		public static CTableColumn DisCountRate
		{
			get{return new CTableColumn("DisCountRate","","Decimal",38);}
		}
		public static CTableColumn FOBPrice
		{
			get{return new CTableColumn("FOBPrice","","Decimal",39);}
		}
		public static CTableColumn CostPrice
		{
			get{return new CTableColumn("CostPrice","","Decimal",40);}
		}
		public static CTableColumn SetCostPrice
		{
			get{return new CTableColumn("SetCostPrice","","Decimal",41);}
		}
		public static CTableColumn UnitPrice
		{
			get{return new CTableColumn("UnitPrice","","Decimal",42);}
		}
		public static CTableColumn TotalPrice
		{
			get{return new CTableColumn("TotalPrice","","Decimal",43);}
		}
		public static CTableColumn FCUnitPrice
		{
			get{return new CTableColumn("FCUnitPrice","","Decimal",44);}
		}
		public static CTableColumn FCTotalPrice
		{
			get{return new CTableColumn("FCTotalPrice","","Decimal",45);}
		}
		public static CTableColumn RecGuid
		{
			get{return new CTableColumn("RecGuid","","Char",47);}
		}
		public static CTableColumn SpecGuid
		{
			get{return new CTableColumn("SpecGuid","","Char",48);}
		}
		public static CTableColumn SourceGuid
		{
			get{return new CTableColumn("SourceGuid","","Char",49);}
		}
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",50);}
		}
		public static CTableColumn OuterLength
		{
			get{return new CTableColumn("OuterLength","","Decimal",50);}
		}
		public static CTableColumn OuterWidth
		{
			get{return new CTableColumn("OuterWidth","","Decimal",51);}
		}
		public static CTableColumn OuterHeight
		{
			get{return new CTableColumn("OuterHeight","","Decimal",52);}
		}
		public static CTableColumn OuterPiece
		{
			get{return new CTableColumn("OuterPiece","","Decimal",53);}
		}
		public static CTableColumn OuterPackageUnit
		{
			get{return new CTableColumn("OuterPackageUnit","","VarChar",55);}
		}
		public static CTableColumn OuterSize
		{
			get{return new CTableColumn("OuterSize","","VarChar",56);}
		}
		public static CTableColumn StockNo
		{
			get{return new CTableColumn("StockNo","","VarChar",57);}
		}
		public static CTableColumn StockPrice
		{
			get{return new CTableColumn("StockPrice","","Decimal",57);}
		}
		public static CTableColumn custid
		{
			get{return new CTableColumn("custid","","Int",59);}
		}
		public static CTableColumn SupplyName
		{
			get{return new CTableColumn("SupplyName","","VarChar",59);}
		}
		/// <summary>
		/// The constructor is private, so objects come only from Instance(). It fills the
		/// base-class collections the same way for every column: _arraylist keeps the column order,
		/// _column_list maps the name to its display label, and _list maps the name to a descriptor
		/// that matches the static property.
		/// </summary>
		private CQueryPara_440014()
		{
			// Queued show columns and where conditions from the Add overloads go into this
			// collection, which the constructor takes from CQueryParaCollection.Instance().
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The view name is stored in the base-class field here, although the SQL built in
			// Query below writes the view name as literal text.
			_viewname="vo_Contract_Product_Stock";
			
			// Each column takes three calls in the same order. Hashtable.Add throws
			// ArgumentException on a duplicate key, so registering a column name twice would make
			// construction fail.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",6));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",7));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","产品的客户货号");
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",12));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","VarChar",18));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",19));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",20));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",21));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",22));
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",23));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
			_arraylist.Add("SubtotalBulk");
			_column_list.Add("SubtotalBulk","体积小计");
			_list.Add("SubtotalBulk",new CTableColumn("SubtotalBulk","","Decimal",25));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",26));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",27));
			_arraylist.Add("SubtotalGross");
			_column_list.Add("SubtotalGross","毛重小计");
			_list.Add("SubtotalGross",new CTableColumn("SubtotalGross","","Decimal",28));
			_arraylist.Add("SubtotalNet");
			_column_list.Add("SubtotalNet","净重小计");
			_list.Add("SubtotalNet",new CTableColumn("SubtotalNet","","Decimal",29));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",30));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",31));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",32));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价信息");
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",34));
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价明细");
			_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",35));
			_arraylist.Add("BoxSchemeID");
			_column_list.Add("BoxSchemeID","装箱方案");
			_list.Add("BoxSchemeID",new CTableColumn("BoxSchemeID","","Int",36));
			_arraylist.Add("AddTaxRate");
			_column_list.Add("AddTaxRate","增值税率");
			_list.Add("AddTaxRate",new CTableColumn("AddTaxRate","","Decimal",36));
			_arraylist.Add("DrawBackRate");
			_column_list.Add("DrawBackRate","退税率");
			_list.Add("DrawBackRate",new CTableColumn("DrawBackRate","","Decimal",37));
			_arraylist.Add("DisCountRate");
			_column_list.Add("DisCountRate","折扣率");
			_list.Add("DisCountRate",new CTableColumn("DisCountRate","","Decimal",38));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",39));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",40));
			_arraylist.Add("SetCostPrice");
			_column_list.Add("SetCostPrice","设定成本价");
			_list.Add("SetCostPrice",new CTableColumn("SetCostPrice","","Decimal",41));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",42));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",43));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",44));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",45));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",47));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",48));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",49));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",50));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",50));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",51));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",52));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",53));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",55));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",56));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",57));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",57));
			_arraylist.Add("custid");
			_column_list.Add("custid","客户ID");
			_list.Add("custid",new CTableColumn("custid","","Int",59));
			_arraylist.Add("SupplyName");
			_column_list.Add("SupplyName","厂商名称");
			_list.Add("SupplyName",new CTableColumn("SupplyName","","VarChar",59));
		}
		/// <summary>
		/// 获取设置类的实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_440014 Instance()
		{
			// Each call returns a new object with new column tables, so the setup in the
			// constructor runs every time.
			return new CQueryPara_440014();
		}
		#region "查询条件集合方法"
		/// <summary>
		/// 增加单一的查询条件
		/// </summary>
		/// <param name="v_columnname">数据库字段名</param>
        /// <param name="v_columnvalue">数据或字段前缀加数据</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Queues a filter condition built from a column, a value text and an operator. The
			// value is later put into the SQL exactly as given, so the caller must pass a ready
			// literal, for example quoted text for a VarChar column.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加单一的查询条件
		/// </summary>
		/// <param name="v_columnname">数据库字段名</param>
        /// <param name="v_columnvalue">数据或字段前缀加数据</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but the integer is cast to OperationMark without
			// a range check, so a value that is not a defined member still gets through as that
			// number.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加查询列
		/// </summary>
		/// <param name="v_columnname">数据库字段名</param>
		/// <param name="v_showcolumname">显示名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Queues an output column together with the alias that Query writes after "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加查询列
		/// </summary>
		/// <param name="v_columnname">数据库字段名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Queues an output column without a caller-supplied alias, so its alias comes from
			// whatever ShowColumName CQueryShowPara.Instance gives it.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion
		#region "查询数据"
		/// <summary>
		/// Opens a connection from the current environment's connection string, runs the query on
		/// it, and disposes the connection once the table has been returned.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection _connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,_connection);
			}
		}
		/// <summary>
		/// Builds the full statement in three parts, the select list, the where text and v_sort,
		/// and joins them with a space before v_sort. v_sort is added as raw text, so it must be a
		/// whole clause such as "order by SortID", or it must be empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_cmd=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			// The show keys decide the select list and the where keys decide the filter. If either
			// array is empty, that part falls back to select * or no where clause.
			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			// For example, the show entries ContractID→Contract and GoodsCode→Code give "select
			// ContractID as Contract,GoodsCode as Code,", and the next step cuts the last comma.
			if(v_showkeys.Length>0)
			{
				v_cmd.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_cmd.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// This removes the comma left by the last column. It runs only when at least one
				// column was added, so the Length-1 index stays valid.
				v_cmd.Remove(v_cmd.Length-1,1);				
				// The nolock table hint lets SQL Server read the view without taking shared locks,
				// so rows changed in transactions that have not committed yet can appear in the
				// result.
				v_cmd.Append(" from vo_Contract_Product_Stock with (nolock) ");
			}
			else
			{
				// With no queued show columns, every column of the view is returned under its own
				// name.
				v_cmd.Append("select * from vo_Contract_Product_Stock with (nolock) ");
			}
			#region "设置查询条件"
			// Each condition is added as "name op value and ", and the conditions are joined only
			// with AND. There is no OR grouping unless it is written into OtherWhere.
			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// The operator text comes from ConvertClass.ConvertOperationMark, and
					// ColumValue is added with no quoting or parameter, just as the caller passed
					// it to Add.
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Since each entry ends in " and ", removing the last 4 characters drops the final
				// "and " and leaves one trailing space. For example, " where A = 1 and B = 2 and "
				// becomes " where A = 1 and B = 2 ".
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is free SQL text that is added after the queued conditions. It is joined
			// with " and " when conditions exist, or it starts the where clause itself when none
			// do.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// This branch supplies the " where " keyword because no queued condition has
					// written it.
					v_where.Append(" where "+this.OtherWhere);
				}
			}
			#endregion
			DataTable v_table;
			// The final text is the select part, then the where part, then a space and v_sort, and
			// it runs on the caller's connection. Whether the connection gets opened is left to
			// CSqlServerDataQueryAcess.Run.
			v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_cmd.ToString()+v_where.ToString()+" "+v_sort,v_connection);
			return v_table;
		}
		#endregion
		#region "分页查询数据"
		/// <summary>
		/// The total row count is set to 0 first so that the out parameter is assigned on every
		/// path, and then it is overwritten by the connection-taking overload, which runs on a
		/// connection that is disposed after the page returns.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// C# requires an out parameter to be assigned before the method exits, and this covers
			// the path where the inner call throws.
			o_allrecord_cnt=0;
			using(SqlConnection _connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The using block disposes the connection after the inner Query has returned its
				// page, so the returned DataTable must not rely on the connection staying open.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_connection);
			}
		}
		/// <summary>
		/// Unlike the plain Query, this overload builds only pieces and not a whole statement. The
		/// column list has no "select", the filter has no "where", and the view name goes
		/// separately to the data layer's paging Run, which also fills in the total count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is added to v_sort as a keyword. For example, "SortID" with desc
			// becomes "SortID desc", and with none it is passed unchanged. Here v_sort is expected
			// to hold a sort expression and not an "order by" clause.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			System.Text.StringBuilder v_cmd=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			// This builds the same "name as alias," list as the plain Query without the select
			// keyword, and the last comma is cut once at least one column was added.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_cmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_cmd.Remove(v_cmd.Length-1,1);
			}
			else
			{
				// When no show columns are queued, the paging call gets "*" as its column list.
				v_cmd.Append("*");
			}
			#region "设置查询条件"
			// This filter text has no leading "where", because the paging Run receives the
			// condition on its own. The joining and the removal of the trailing "and " work as in
			// the plain Query.
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// This removes the final "and " and leaves the trailing space, as in the non-paged
				// version.
				v_where.Remove(v_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// When there are no queued conditions, OtherWhere becomes the whole filter
					// with no "where" keyword, which matches the format this overload passes to
					// Run.
					v_where.Append(this.OtherWhere);
				}
			}
            #endregion
            DataTable v_table;
			// The view name, filter, column list, sort, page size and page index go to the paging
			// Run. It returns the requested page and reports the total number of matching rows
			// through o_allrecord_cnt, which is passed by ref starting from 0.
			v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Stock",v_where.ToString(),v_cmd.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
		#endregion
		
	}
}
