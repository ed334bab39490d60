/*
 * Builds and runs SELECT queries against the SQL Server view vo_Stock_Product_Contract, in a plain
 * form and in a paged form. The static column properties and the constructor's tables describe the
 * view's 48 columns. A caller gets an instance, then registers display columns and
 * where-conditions through the Add overloads into the shared parameter collection. One of the
 * Query overloads then turns whatever ParaDescription reports into SQL text. The connection-less
 * Query overloads open their own connection from the environment's connection string and delegate
 * to the overload that takes a connection.
 */
namespace PelteVio.Stock {
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;
	using System.Data.SqlClient;
	
	using EvlaRa.DataLib;

	#region CQueryPara_110072
	/// <summary>
	/// Column metadata and query building for one view. Field storage and
	/// ParaDescription/OtherWhere come from CQueryParaBase.
	/// </summary>
	public class CQueryPara_110072:CQueryParaBase
	{
		/// <summary>
		/// Each static column getter builds a new CTableColumn on every access from a name, a
		/// second string, a SQL type name and an ordinal. The ordinals run from 1 to 48 and match
		/// the order the constructor registers the columns in.
		/// </summary>
		public static CTableColumn StockProductID
		{
			get { return new CTableColumn("StockProductID","","Int",1); }
		}
		public static CTableColumn StockNo
		{
			get { return new CTableColumn("StockNo","","VarChar",2); }
		}
		public static CTableColumn StockType
		{
			get { return new CTableColumn("StockType","","Int",3); }
		}
		public static CTableColumn StockID
		{
			get { return new CTableColumn("StockID","","Int",4); }
		}
		public static CTableColumn CustID
		{
			get { return new CTableColumn("CustID","","Int",5); }
		}
		public static CTableColumn ProductID
		{
			get { return new CTableColumn("ProductID","","Int",6); }
		}
		public static CTableColumn SpecID
		{
			get { return new CTableColumn("SpecID","","Int",7); }
		}
		public static CTableColumn BarCode
		{
			get { return new CTableColumn("BarCode","","VarChar",8); }
		}
		public static CTableColumn GoodsCode
		{
			get { return new CTableColumn("GoodsCode","","VarChar",9); }
		}
		public static CTableColumn SpecNo
		{
			get { return new CTableColumn("SpecNo","","VarChar",10); }
		}
		public static CTableColumn CustGoodsCode
		{
			get { return new CTableColumn("CustGoodsCode","","VarChar",11); }
		}
		public static CTableColumn GoodsCName
		{
			get { return new CTableColumn("GoodsCName","","VarChar",12); }
		}
		public static CTableColumn GoodsEName
		{
			get { return new CTableColumn("GoodsEName","","VarChar",13); }
		}
		public static CTableColumn GoodsEDesc
		{
			get { return new CTableColumn("GoodsEDesc","","VarChar",14); }
		}
		public static CTableColumn GoodsCDesc
		{
			get { return new CTableColumn("GoodsCDesc","","VarChar",15); }
		}
		public static CTableColumn GoodsSpec
		{
			get { return new CTableColumn("GoodsSpec","","VarChar",16); }
		}
		public static CTableColumn GoodsUnit
		{
			// GoodsUnit and OuterPackageUnit (ordinal 33) are the only columns whose second
			// constructor argument is non-empty.
			get { return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17); }
		}
		public static CTableColumn GoodsNum
		{
			get { return new CTableColumn("GoodsNum","","Decimal",18); }
		}
		public static CTableColumn PackageDesc
		{
			get { return new CTableColumn("PackageDesc","","VarChar",19); }
		}
		public static CTableColumn PieceNum
		{
			get { return new CTableColumn("PieceNum","","Decimal",20); }
		}
		public static CTableColumn NumPerPiece
		{
			get { return new CTableColumn("NumPerPiece","","Decimal",21); }
		}
		public static CTableColumn GoodsBulk
		{
			get { return new CTableColumn("GoodsBulk","","Decimal",22); }
		}
		public static CTableColumn TotalBulk
		{
			get { return new CTableColumn("TotalBulk","","Decimal",23); }
		}
		public static CTableColumn GrossWeight
		{
			get { return new CTableColumn("GrossWeight","","Decimal",24); }
		}
		public static CTableColumn TotalGross
		{
			get { return new CTableColumn("TotalGross","","Decimal",25); }
		}
		public static CTableColumn NetWeight
		{
			get { return new CTableColumn("NetWeight","","Decimal",26); }
		}
		public static CTableColumn TotalNet
		{
			get { return new CTableColumn("TotalNet","","Decimal",27); }
		}
		public static CTableColumn ContractCustNo
		{
			get { return new CTableColumn("ContractCustNo","","VarChar",28); }
		}
		public static CTableColumn ContractCustName
		{
			get { return new CTableColumn("ContractCustName","","VarChar",29); }
		}
		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Int",30); }
		}
		public static CTableColumn OuterSize
		{
			get { return new CTableColumn("OuterSize","","VarChar",31); }
		}
		public static CTableColumn OuterPiece
		{
			get { return new CTableColumn("OuterPiece","","Decimal",32); }
		}
		public static CTableColumn OuterPackageUnit
		{
			get { return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33); }
		}
		public static CTableColumn ContractCustID
		{
			get { return new CTableColumn("ContractCustID","","Int",34); }
		}
		public static CTableColumn UnitPrice
		{
			get { return new CTableColumn("UnitPrice","","Decimal",35); }
		}
		public static CTableColumn TotalPrice
		{
			get { return new CTableColumn("TotalPrice","","Decimal",36); }
		}
		public static CTableColumn ChangeRake
		{
			get { return new CTableColumn("ChangeRake","","Decimal",37); }
		}
		public static CTableColumn ContractID
		{
			get { return new CTableColumn("ContractID","","Int",38); }
		}
		public static CTableColumn ContractProductID
		{
			get { return new CTableColumn("ContractProductID","","Int",39); }
		}
		public static CTableColumn SpecGuid
		{
			get { return new CTableColumn("SpecGuid","","Char",40); }
		}
		public static CTableColumn RecGuid
		{
			get { return new CTableColumn("RecGuid","","Char",41); }
		}
		public static CTableColumn SourceGuid
		{
			get { return new CTableColumn("SourceGuid","","Char",42); }
		}
		public static CTableColumn SupplyerID
		{
			get { return new CTableColumn("SupplyerID","","Int",43); }
		}
		public static CTableColumn Supplyername
		{
			get { return new CTableColumn("Supplyername","","VarChar",44); }
		}
		public static CTableColumn LotNo
		{
			get { return new CTableColumn("LotNo","","VarChar",45); }
		}
		public static CTableColumn SKUNo
		{
			get { return new CTableColumn("SKUNo","","VarChar",46); }
		}
		public static CTableColumn Color
		{
			get { return new CTableColumn("Color","","VarChar",47); }
		}
		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int",48); }
		}
		
		/// <summary>
		/// Fills three parallel structures keyed by column name. _arraylist keeps the registration
		/// order, _column_list maps each name to a Chinese display caption, and _list maps each
		/// name to its CTableColumn. Hashtable.Add throws on a duplicate key, so each name may be
		/// registered once only.
		/// </summary>
		private CQueryPara_110072()
		{
			// The collection that the Add overloads write show and where parameters into.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The same view name also appears as a literal in the SQL text and paging call below.
			// A rename has to update every place it is written.
			_viewname = "vo_Stock_Product_Contract";

			// Each triple repeats the metadata of the matching static property. The name, type and
			// ordinal passed here must stay in step with those getters.
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","ID");
			_list.Add("StockProductID", new CTableColumn("StockProductID","","Int",1));
			
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo", new CTableColumn("StockNo","","VarChar",2));
			
			_arraylist.Add("StockType");
			_column_list.Add("StockType","合同类型");
			_list.Add("StockType", new CTableColumn("StockType","","Int",3));
			
			_arraylist.Add("StockID");
			_column_list.Add("StockID","任务主表ID");
			_list.Add("StockID", new CTableColumn("StockID","","Int",4));
			
			_arraylist.Add("CustID");
			_column_list.Add("CustID","采购商ID");
			_list.Add("CustID", new CTableColumn("CustID","","Int",5));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID", new CTableColumn("ProductID","","Int",6));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID", new CTableColumn("SpecID","","Int",7));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode", new CTableColumn("BarCode","","VarChar",8));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",9));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",10));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",11));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",12));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",13));
			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",14));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",15));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",16));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","采购数量");
			_list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",18));
			
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc", new CTableColumn("PackageDesc","","VarChar",19));
			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal",20));
			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",21));
			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",22));
			
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk", new CTableColumn("TotalBulk","","Decimal",23));
			
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",24));
			
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross", new CTableColumn("TotalGross","","Decimal",25));
			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",26));
			
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet", new CTableColumn("TotalNet","","Decimal",27));
			
			_arraylist.Add("ContractCustNo");
			_column_list.Add("ContractCustNo","客户编码");
			_list.Add("ContractCustNo", new CTableColumn("ContractCustNo","","VarChar",28));
			
			_arraylist.Add("ContractCustName");
			_column_list.Add("ContractCustName","客户名称");
			_list.Add("ContractCustName", new CTableColumn("ContractCustName","","VarChar",29));
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status","","Int",30));
			
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",31));
			
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",32));
			
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33));
			
			_arraylist.Add("ContractCustID");
			_column_list.Add("ContractCustID","客户ID");
			_list.Add("ContractCustID", new CTableColumn("ContractCustID","","Int",34));
			
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","采购单价");
			_list.Add("UnitPrice", new CTableColumn("UnitPrice","","Decimal",35));
			
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","采购总额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal",36));
			
			_arraylist.Add("ChangeRake");
			_column_list.Add("ChangeRake","换算汇率");
			_list.Add("ChangeRake", new CTableColumn("ChangeRake","","Decimal",37));
			
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID","","Int",38));
			
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID", new CTableColumn("ContractProductID","","Int",39));
			
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid", new CTableColumn("SpecGuid","","Char",40));
			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid", new CTableColumn("RecGuid","","Char",41));
			
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid", new CTableColumn("SourceGuid","","Char",42));
			
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",43));
			
			_arraylist.Add("Supplyername");
			_column_list.Add("Supplyername","供应商");
			_list.Add("Supplyername", new CTableColumn("Supplyername","","VarChar",44));
			
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo","批次");
			_list.Add("LotNo", new CTableColumn("LotNo","","VarChar",45));
			
			_arraylist.Add("SKUNo");
			_column_list.Add("SKUNo","特征码");
			_list.Add("SKUNo", new CTableColumn("SKUNo","","VarChar",46));
			
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color", new CTableColumn("Color","","VarChar",47));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID", new CTableColumn("SortID","","Int",48));



		}
		/// <summary>
		/// Not a singleton: every call runs the constructor and rebuilds all three tables.
		/// </summary>
		public static CQueryPara_110072 Instance()
		{
			return new CQueryPara_110072();
		}


		#region SelectColumn 方法
		/// <summary>
		/// Registers a where-condition from a column, a raw value string and an operator. The value
		/// is later pasted into the SQL unchanged, so a text value must arrive already quoted.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the operator comes as an int cast to OperationMark. C#
		/// accepts the cast for any int value, so the value is not checked against the enum's
		/// defined members here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}
		/// <summary>
		/// Registers a display column that the queries emit as "column as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without an explicit alias. How its ShowColumName is filled is
		/// decided by CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The using block disposes the connection once the delegated Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_conn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}
		/// <summary>
		/// Produces "select ... from view with (nolock) [where ...] " plus a space and v_sort.
		/// v_sort is appended verbatim, so it must contain its own "order by ..." clause or be
		/// empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{		
			StringBuilder selectString=new StringBuilder();
			StringBuilder whereString=new StringBuilder();
			
			// Both key lists are read from ParaDescription and not directly from
			// _propertycollection, so what they contain is decided by the base class.
			string[] v_show_ary = ParaDescription.ShowKeys;
			string[] v_where_ary = ParaDescription.WhereKeys;

			// With no show parameters registered, every column is selected.
			if(v_show_ary.Length>0)
			{
				selectString.Append("select ");
				for(int i=0;i<v_show_ary.Length;i++)
				{
					CQueryShowPara v_queryShowPara=ParaDescription.GetShowPara(v_show_ary[i]);
					selectString.Append(v_queryShowPara.ColumName.Name+" as "+v_queryShowPara.ShowColumName+",");
				}
				// Drops the trailing comma left by the loop. For example, "StockNo as No,Status as
				// St," becomes "StockNo as No,Status as St".
				selectString.Remove(selectString.Length-1,1);
				
				selectString.Append(" from vo_Stock_Product_Contract with (nolock) ");
			}
			else
			{
				selectString.Append("select * from vo_Stock_Product_Contract with (nolock) ");
			}
					

			// Conditions are joined with "and" only. There is no way to express "or" here except
			// through OtherWhere.
			if(v_where_ary.Length>0)
			{
				whereString.Append(" where ");
				for(int i=0;i<v_where_ary.Length;i++)
				{
					CQueryWherePara v_queryWherePara=ParaDescription.GetWherePara(v_where_ary[i]);
					// Appends "name <op> value and " for each condition. Two conditions give
					// "StockType <op> 1 and Status <op> 0 and ".
					whereString.Append(v_queryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_queryWherePara.Operation)+" "+v_queryWherePara.ColumValue+" and ");
				}
				// Removing the last 4 characters strips "and ", leaving one trailing space. In the
				// example above this gives "StockType <op> 1 and Status <op> 0 ".
				whereString.Remove(whereString.Length-4,4);

			}
			
			// OtherWhere is free SQL text that is appended after the structured conditions and
			// joined with "and".
			if(this.OtherWhere.Trim()!="")
			{
				if(whereString.Length>0)
				{
					whereString.Append(" and "+this.OtherWhere);
				}
				else
				{
					// When there are no structured conditions, OtherWhere alone becomes the where
					// clause, so it must not begin with "where" itself.
					whereString.Append(" where "+this.OtherWhere);
				}
			}

			// The final SQL text is select, then where, then a space, then the sort string,
			// concatenated in that order.
			DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectString.ToString()+whereString.ToString()+" "+v_sort, v_connection);
			return v_table;
		}


	
		/// <summary>
		/// The using block disposes the connection once the delegated paged Query has returned.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// A C# out parameter must be assigned before the method returns. The delegated call
			// overwrites this value.
			o_allrecord_cnt=0;
			using (SqlConnection v_conn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}
		/// <summary>
		/// Unlike the plain Query, this overload builds only fragments: the column list, a where
		/// body without the "where" keyword, and a sort expression without "order by". These
		/// fragments go to the paging Run overload, which receives the total row count through
		/// o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts the count at zero before it is passed by ref to Run, which may replace it.
			o_allrecord_cnt=0;		
			
			// Adds the direction to the sort text. For example, "SortID" with desc becomes "SortID
			// desc". With OrderDirection.none, v_sort is passed on unchanged.
			if(v_orderdirection!=OrderDirection.none)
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
			
			StringBuilder selectString=new StringBuilder();
			StringBuilder whereString=new StringBuilder();			

			string[] v_show_ary = ParaDescription.ShowKeys;
			string[] v_where_ary = ParaDescription.WhereKeys;
			
			// These fragments contain no "select" or "from", only the column list.
			if(v_show_ary.Length>0)
			{
				for(int i=0;i<v_show_ary.Length;i++)
				{
					CQueryShowPara v_queryShowPara=ParaDescription.GetShowPara(v_show_ary[i]);
					selectString.Append(v_queryShowPara.ColumName.Name+" as "+v_queryShowPara.ShowColumName+",");
				}		
				// Strips the trailing comma exactly as in the plain Query.
				selectString.Remove(selectString.Length-1,1);
				
			}
			else
			{
				// With no show parameters, "*" is the whole column list handed to Run.
				selectString.Append("*");
			}					
				
			// Builds the same condition chain as the plain Query, with the same 4-character trim,
			// but without the leading " where ".
			if(v_where_ary.Length>0)
			{
				for(int i=0;i<v_where_ary.Length;i++)
				{
					CQueryWherePara v_queryWherePara=ParaDescription.GetWherePara(v_where_ary[i]);
					whereString.Append(v_queryWherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_queryWherePara.Operation)+" "+v_queryWherePara.ColumValue+" and ");
				}
				whereString.Remove(whereString.Length-4,4);

			}

			// OtherWhere follows the same "and" joining rule as in the plain Query.
			if(this.OtherWhere.Trim()!="")
			{
				if(whereString.Length>0)
				{
					whereString.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Unlike the plain Query, no "where" keyword is added here, because the where
					// fragment is passed to Run as a bare expression.
					whereString.Append(this.OtherWhere);
				}
			}
			
			// Page size and page index go to Run unchanged, so any bounds on them depend on Run.
			// The total row count comes back through o_allrecord_cnt.
			DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Product_Contract",whereString.ToString(),selectString.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);

			return v_table;	
		}			
		#endregion
	}
	#endregion
}
