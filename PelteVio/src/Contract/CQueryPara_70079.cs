/*
 * Describes the columns of the view vo_Contract_Cust_ShippingDate_Product and builds SQL Server
 * queries against it. A caller gets a fresh object from Instance, picks columns through the static
 * column properties, and registers display columns and filter conditions with the Add overloads,
 * which store them in the parameter collection created by the constructor. Query reads show keys
 * and where keys from ParaDescription, turns them into a select list and an and-joined where
 * clause, and appends OtherWhere. The unpaged overloads send one complete statement to
 * CSqlServerDataQueryAcess; the paged overloads send the view name, columns, condition, sort and
 * page settings as separate arguments. Each overload without a connection argument opens its own
 * connection and delegates to the overload that takes one.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Contract
{
	/// <summary>
	/// Query-parameter class for the view; the region below exposes its columns as static
	/// properties so callers can pass them to Add without typing column names.
	/// </summary>
	public class CQueryPara_70079:CQueryParaBase
	{
 		#region 列名属性

		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, with the same name,
		/// dictionary, type and ordinal as the matching entry the constructor puts in _list; a
		/// changed column must be edited in both places.
		/// </summary>
		public static CTableColumn DetailID
		{
			get{return new CTableColumn("DetailID","","VarChar",1);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",2);}
		}
		public static CTableColumn ShippingDate
		{
			get{return new CTableColumn("ShippingDate","","DateTime",3);}
		}
		public static CTableColumn ContractProductID
		{
			get{return new CTableColumn("ContractProductID","","Int",4);}
		}
		public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID","","Int",5);}
		}
		public static CTableColumn ProductID
		{
			get{return new CTableColumn("ProductID","","Int",6);}
		}
		public static CTableColumn SchemeID
		{
			get{return new CTableColumn("SchemeID","","Int",7);}
		}
		public static CTableColumn SpecID
		{
			get{return new CTableColumn("SpecID","","Int",8);}
		}
		public static CTableColumn BarCode
		{
			get{return new CTableColumn("BarCode","","VarChar",9);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",10);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",11);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",12);}
		}
		public static CTableColumn ProCustContractNo
		{
			get{return new CTableColumn("ProCustContractNo","","VarChar",13);}
		}
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",14);}
		}
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",15);}
		}
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc","","VarChar",16);}
		}
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc","","VarChar",17);}
		}
		public static CTableColumn Color
		{
			// The second argument is non-empty only for Color, GoodsUnit and OuterPackageUnit,
			// which name a dictionary entry instead of the empty string the other columns use.
			get{return new CTableColumn("Color","DictColor","VarChar",18);}
		}
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",19);}
		}
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",20);}
		}
		public static CTableColumn NumPerBox
		{
			get{return new CTableColumn("NumPerBox","","Decimal",21);}
		}
		public static CTableColumn GoodsSpec
		{
			get{return new CTableColumn("GoodsSpec","","VarChar",22);}
		}
		public static CTableColumn NumPerPiece
		{
			get{return new CTableColumn("NumPerPiece","","Decimal",23);}
		}
		public static CTableColumn PieceNum
		{
			get{return new CTableColumn("PieceNum","","Decimal",24);}
		}
		public static CTableColumn GoodsBulk
		{
			get{return new CTableColumn("GoodsBulk","","Decimal",25);}
		}
		public static CTableColumn SubTotalBulk
		{
			get{return new CTableColumn("SubTotalBulk","","Decimal",26);}
		}
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight","","Decimal",27);}
		}
		public static CTableColumn SubTotalGross
		{
			get{return new CTableColumn("SubTotalGross","","Decimal",28);}
		}
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight","","Decimal",29);}
		}
		public static CTableColumn SubTotalNet
		{
			get{return new CTableColumn("SubTotalNet","","Decimal",30);}
		}
		public static CTableColumn StockNum
		{
			get{return new CTableColumn("StockNum","","Decimal",31);}
		}
		/// <summary>
		/// The ordinals are not contiguous: they run 1 to 31, then 35 to 37, then 40 to 49, and are
		/// kept as they stand.
		/// </summary>
		public static CTableColumn OuterSize
		{
			get{return new CTableColumn("OuterSize","","VarChar",35);}
		}
		public static CTableColumn OuterPiece
		{
			get{return new CTableColumn("OuterPiece","","Decimal",36);}
		}
		public static CTableColumn OuterPackageUnit
		{
			get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37);}
		}
		public static CTableColumn UnitPrice
		{
			get{return new CTableColumn("UnitPrice","","Decimal",40);}
		}
		public static CTableColumn TotalPrice
		{
			get{return new CTableColumn("TotalPrice","","Decimal",41);}
		}
		public static CTableColumn FCUnitPrice
		{
			get{return new CTableColumn("FCUnitPrice","","Decimal",42);}
		}
		public static CTableColumn FCTotalPrice
		{
			get{return new CTableColumn("FCTotalPrice","","Decimal",43);}
		}
		public static CTableColumn FOBPrice
		{
			get{return new CTableColumn("FOBPrice","","Decimal",44);}
		}
		public static CTableColumn CostPrice
		{
			get{return new CTableColumn("CostPrice","","Decimal",45);}
		}
		public static CTableColumn SetCostPrice
		{
			get{return new CTableColumn("SetCostPrice","","Decimal",46);}
		}
		public static CTableColumn RecGuid
		{
			get{return new CTableColumn("RecGuid","","Char",47);}
		}
		public static CTableColumn SpecGuid
		{
			get{return new CTableColumn("SpecGuid","","Char",48);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",49);}
		}

		#endregion
		/// <summary>
		/// Private, so objects come only from Instance. The constructor fills three parallel
		/// structures keyed by column name: _arraylist keeps the names in declaration order,
		/// _column_list maps each name to its display caption, and _list maps each name to its
		/// CTableColumn.
		/// </summary>
		private CQueryPara_70079()
		{
			// The parameter collection that every Add overload below writes to is created here,
			// once per object.
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			//查询的视图名
			#region 视图名
				this._viewname="vo_Contract_Cust_ShippingDate_Product";	
			#endregion

				#region 字段名
			#region DetailID
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
			// be registered only once in this constructor.
			this._arraylist.Add("DetailID");
			this._column_list.Add("DetailID","客户船期");
			this._list.Add("DetailID",new CTableColumn("DetailID","","VarChar",1));						
			#endregion
			#region CustID
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",2));						
			#endregion
			#region ShippingDate
			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","船期");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",3));						
			#endregion
			#region ContractProductID
			this._arraylist.Add("ContractProductID");
			this._column_list.Add("ContractProductID","ID");
			this._list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",4));						
			#endregion
			#region ContractID
			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","销售合同ID");
			this._list.Add("ContractID",new CTableColumn("ContractID","","Int",5));						
			#endregion
			#region ProductID
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",6));						
			#endregion
			#region SchemeID
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","属性方案");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",7));						
			#endregion
			#region SpecID
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",8));						
			#endregion
			#region BarCode
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",9));						
			#endregion
			#region GoodsCode
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",10));						
			#endregion
			#region SpecNo
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));						
			#endregion
			#region CustGoodsCode
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",12));						
			#endregion
			#region ProCustContractNo
			this._arraylist.Add("ProCustContractNo");
			this._column_list.Add("ProCustContractNo","产品的客户货事情");
			this._list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",13));						
			#endregion
			#region GoodsCName
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14));						
			#endregion
			#region GoodsEName
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));						
			#endregion
			#region GoodsCDesc
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",16));						
			#endregion
			#region GoodsEDesc
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",17));						
			#endregion
			#region Color
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",18));						
			#endregion
			#region GoodsUnit
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",19));						
			#endregion
			#region GoodsNum
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",20));						
			#endregion
			#region NumPerBox
			this._arraylist.Add("NumPerBox");
			this._column_list.Add("NumPerBox","每柜数量");
			this._list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",21));						
			#endregion
			#region GoodsSpec
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",22));						
			#endregion
			#region NumPerPiece
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",23));						
			#endregion
			#region PieceNum
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",24));						
			#endregion
			#region GoodsBulk
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",25));						
			#endregion
			#region SubTotalBulk
			this._arraylist.Add("SubTotalBulk");
			this._column_list.Add("SubTotalBulk","体积小计");
			this._list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",26));						
			#endregion
			#region GrossWeight
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",27));						
			#endregion
			#region SubTotalGross
			this._arraylist.Add("SubTotalGross");
			this._column_list.Add("SubTotalGross","毛重小计");
			this._list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",28));						
			#endregion
			#region NetWeight
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",29));						
			#endregion
			#region SubTotalNet
			this._arraylist.Add("SubTotalNet");
			this._column_list.Add("SubTotalNet","净重小计");
			this._list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",30));						
			#endregion
			#region StockNum
			this._arraylist.Add("StockNum");
			this._column_list.Add("StockNum","采购数量");
			this._list.Add("StockNum",new CTableColumn("StockNum","","Decimal",31));						
			#endregion
			#region OuterSize
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","包装尺寸");
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",35));						
			#endregion
			#region OuterPiece
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","包装数量");
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",36));						
			#endregion
			#region OuterPackageUnit
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","装包装单位");
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));						
			#endregion
			#region UnitPrice
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","本币单价");
			this._list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",40));						
			#endregion
			#region TotalPrice
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","本币小计");
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",41));						
			#endregion
			#region FCUnitPrice
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价");
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",42));						
			#endregion
			#region FCTotalPrice
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计");
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",43));						
			#endregion
			#region FOBPrice
			this._arraylist.Add("FOBPrice");
			this._column_list.Add("FOBPrice","FOB价");
			this._list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",44));						
			#endregion
			#region CostPrice
			this._arraylist.Add("CostPrice");
			this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",45));						
			#endregion
			#region SetCostPrice
			this._arraylist.Add("SetCostPrice");
			this._column_list.Add("SetCostPrice","设定成本价");
			this._list.Add("SetCostPrice",new CTableColumn("SetCostPrice","","Decimal",46));						
			#endregion
			#region RecGuid
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品RecGuid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",47));						
			#endregion
			#region SpecGuid
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",48));						
			#endregion
			#region Status
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",49));						
			#endregion
			#endregion
		}
		/// <summary>
		/// 值实例
		/// </summary> 
		public static CQueryPara_70079 Instance()
		{
			// Returns a new object on every call rather than a shared one, so conditions added to
			// one object never appear in another.
			return new CQueryPara_70079();
		}


		/// <summary>
		/// 添加参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">条件</param>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
		 	// Adds a filter condition: the column, its value and the comparison become one where
		 	// parameter that Query later reads back as a where key.
		 	this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">条件</param>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
		 	// The integer is cast to OperationMark without a range check, so a caller passing a
		 	// stored numeric code must use one of the enum's values for ConvertOperationMark to
		 	// map it.
		 	this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a display column whose result column is named v_showcolumname; Query turns it into
		/// "column as name".
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Adds a display column without an explicit display name.
		/// </summary>
		public override void  Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		public override DataTable Query(string v_sort)
		{	
			//创建连接
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The using block disposes the connection once the delegated Query returns, so the
				// returned DataTable must not depend on the connection staying open.
				return this.Query(v_sort,conn);
			}
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			#region 数据查询
			// sql holds the select and from parts and sql_where the condition; they are joined
			// with the sort only at the end so that OtherWhere can decide whether to start or
			// extend the where clause.
			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			//创建查询列
			if(showkeys.Length>0)
			{
				// With show keys registered, only those columns are selected, each renamed to its
				// display name; with none, every column of the view is returned.
				sql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
				CQueryShowPara showpara=this.ParaDescription.GetShowPara(showkeys[i]);
					// Every entry ends with a comma. For keys GoodsCode shown as Code and GoodsNum
					// shown as Qty this yields "select GoodsCode as Code,GoodsNum as Qty," before
					// the trailing comma is removed below.
					sql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
					// The nolock table hint makes SQL Server read the view without taking shared
					// locks.
					sql.Append(" from vo_Contract_Cust_ShippingDate_Product with (nolock) ");
				}
			else
			{
				sql.Append("select * from vo_Contract_Cust_ShippingDate_Product with (nolock) ");
			}

			//创建查询条件
			if(wherekeys.Length>0)
			{
				sql_where.Append(" where ");	
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=this.ParaDescription.GetWherePara(wherekeys[i]);
					// Column values are inserted exactly as given, so the caller supplies any
					// quoting a string or date value needs. Each condition ends with " and ".
					sql_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Removing the last four characters strips "and " from the final " and ", so
				// CustID = 5 and ContractID = 7 become " where CustID = 5 and ContractID = 7 "
				// with one trailing space.
				sql_where.Remove(sql_where.Length-4,4);
			}

			// OtherWhere is free condition text: it is and-ed onto the built conditions when there
			// are any, and otherwise opens the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
			//创建查询条件
				if(sql_where.Length>0)
				{
						sql_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					sql_where.Append(" where "+this.OtherWhere);
				}

			}

			//加入排序
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+sql_where.ToString()+" "+v_sort,v_connection);

 			return dt;
			#endregion
		}
		/// <summary>
		/// Paged variant that opens its own connection; the page size, index, sort and direction
		/// are passed through unchanged.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			//创建连接
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The total row count comes back from the delegated call through the out
				// parameter, while the using block closes the connection afterwards.
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt, conn);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The count must be assigned here because it is passed by ref at the end of this
			// method, and a ref argument has to be definitely assigned first.
			o_allrecord_cnt =0;
			#region 数据查询

			//加入排序
			if(v_orderdirection != OrderDirection.none)
			{
				// A direction other than none is appended as a keyword to the sort text:
				// "ShippingDate" becomes "ShippingDate desc" or "ShippingDate asc". With none,
				// v_sort is passed on as given.
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			//创建查询列
			if(showkeys.Length>0)
			{
				// Unlike the unpaged query, only the column list is built here, with no select or
				// from, because the view name and columns reach Run as separate arguments.
				for(int i=0;i<showkeys.Length;i++)
				{
				CQueryShowPara showpara=this.ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
				}
			else
			{
				// An empty show list becomes "*", so all view columns are requested.
				sql.Append("*");
			}

			//创建查询条件
			if(wherekeys.Length>0)
			{
				// Conditions are built the same way as in the unpaged query but without a leading
				// " where ", since the condition text is passed to Run as its own argument.
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=this.ParaDescription.GetWherePara(wherekeys[i]);
					sql_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Strips the trailing "and " exactly as in the unpaged query, leaving "CustID = 5
				// and ContractID = 7 " for two conditions.
				sql_where.Remove(sql_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				//创建查询条件
				if(sql_where.Length>0)
				{
						sql_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the condition text, again
					// with no where keyword, matching the form used above.
					sql_where.Append(this.OtherWhere);
				}

			}
			// The view name, condition, column list, sort with direction, page size and page index
			// are passed separately. The count variable is passed by ref, and its final value is
			// what the caller receives through o_allrecord_cnt.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Cust_ShippingDate_Product",sql_where.ToString(), sql.ToString(),v_sort,v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);

 			return dt;
			#endregion
		}
	}
}
