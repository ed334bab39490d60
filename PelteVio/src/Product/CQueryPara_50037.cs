/*
 * Describes the columns of the v_Product_Spec view and turns registered output columns and filter
 * conditions into SQL Server queries against it. Each column appears twice: once as a static
 * property that builds a new CTableColumn on every read, and once as entries that the private
 * constructor loads into three collections keyed by column name. Callers get an object from
 * Instance, register show and where parameters with the Add overloads, then call a Query overload.
 * The unpaged overloads build a complete select statement themselves. The paged ones pass the view
 * name, column list, filter body and sort to CSqlServerDataQueryAcess.Run and get a total row
 * count back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
namespace PelteVio.Product
{
	#region CQueryPara_50037 class
	///<summary>
	/// class CQueryPara_50037.
	///</summary>
	public class CQueryPara_50037 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each getter constructs a new CTableColumn from four values: the column name, an empty
		/// second argument, the SQL type name and a position. The constructor repeats the same four
		/// values, so a change here must be mirrored there.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductSpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductSpecID" , "" , "Int",1);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID" , "" , "Int",2);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn TypeKindID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TypeKindID" , "" , "Int",3);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn IsDefault
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsDefault" , "" , "Char",4);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo" , "" , "VarChar",5);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode" , "" , "VarChar",6);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn Position
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Position" , "" , "VarChar",7);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn PositionQty
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PositionQty" , "" , "Decimal",8);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterBulk" , "" , "Decimal",9);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight" , "" , "Decimal",10);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight" , "" , "Decimal",11);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec" , "" , "VarChar",12);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackageDesc" , "" , "VarChar",13);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc" , "" , "VarChar",14);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc" , "" , "VarChar",15);
			}
			
		}
		/// <summary>
		/// Unlike most columns, the second argument here is DictColor rather than empty;
		/// StockMoneyKind and FOBMoneyKind likewise carry DictCurrency.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Color" , "DictColor" , "VarChar",16);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit" , "" , "VarChar",17);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn StockMoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockMoneyKind" , "DictCurrency" , "Int",18);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CostPrice" , "" , "Decimal",19);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn FOBMoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FOBMoneyKind" , "DictCurrency" , "Int",20);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn FOBPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FOBPrice" , "" , "Decimal",21);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn ProfitMargin
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProfitMargin" , "" , "Decimal",22);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGUID" , "" , "Char",23);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status" , "" , "Char",24);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerID" , "" , "Int",25);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerName" , "" , "VarChar",26);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SupplyGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode" , "" , "VarChar",27);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustID" , "" , "Int",28);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustName" , "" , "VarChar",29);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustGoodsCode" , "" , "VarChar",30);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn Selected
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Selected" , "" , "Char",31);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor" , "" , "Int",32);
			}
			
		}
		/// <summary>
		/// Last position, 33; positions run from 1 to 33 in the same order in which the constructor
		/// registers the columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID" , "" , "Int",33);
			}
			
		}
		/// <summary>
		/// Private, so Instance is the only way to obtain an object. Fills _arraylist with the
		/// column names in order, _column_list with a display caption per name, and _list with a
		/// CTableColumn per name. Hashtable.Add throws ArgumentException on a repeated key, so
		/// registering a column name twice fails during construction.
		/// </summary>
		private CQueryPara_50037()
		{
			this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// The view name set here is also written literally into Query(string, SqlConnection)
			// and the paged Query, so renaming the view means changing all three places.
			this._viewname="v_Product_Spec";
		
				// Every column goes through the same three steps in the same order; dropping one
				// leaves the collections out of step, for example a name in _arraylist with no
				// entry in _list.
				this._arraylist.Add("ProductSpecID");
				this._column_list.Add("ProductSpecID","规格ID");
				this._list.Add("ProductSpecID" , new EvlaRa.DataLib.CTableColumn("ProductSpecID" , "" , "Int",1));
		
				this._arraylist.Add("ProductID");
				this._column_list.Add("ProductID","产品ID");
				this._list.Add("ProductID" , new EvlaRa.DataLib.CTableColumn("ProductID" , "" , "Int",2));
		
				this._arraylist.Add("TypeKindID");
				this._column_list.Add("TypeKindID","目录类别");
				this._list.Add("TypeKindID" , new EvlaRa.DataLib.CTableColumn("TypeKindID" , "" , "Int",3));
		
				this._arraylist.Add("IsDefault");
				this._column_list.Add("IsDefault","默认规格");
				this._list.Add("IsDefault" , new EvlaRa.DataLib.CTableColumn("IsDefault" , "" , "Char",4));
		
				this._arraylist.Add("SpecNo");
				this._column_list.Add("SpecNo","规格编号");
				this._list.Add("SpecNo" , new EvlaRa.DataLib.CTableColumn("SpecNo" , "" , "VarChar",5));
		
				this._arraylist.Add("BarCode");
				this._column_list.Add("BarCode","条形码");
				this._list.Add("BarCode" , new EvlaRa.DataLib.CTableColumn("BarCode" , "" , "VarChar",6));
		
				this._arraylist.Add("Position");
				this._column_list.Add("Position","货位");
				this._list.Add("Position" , new EvlaRa.DataLib.CTableColumn("Position" , "" , "VarChar",7));
		
				this._arraylist.Add("PositionQty");
				this._column_list.Add("PositionQty","货位数量");
				this._list.Add("PositionQty" , new EvlaRa.DataLib.CTableColumn("PositionQty" , "" , "Decimal",8));
		
				this._arraylist.Add("OuterBulk");
				this._column_list.Add("OuterBulk","体积");
				this._list.Add("OuterBulk" , new EvlaRa.DataLib.CTableColumn("OuterBulk" , "" , "Decimal",9));
		
				this._arraylist.Add("GrossWeight");
				this._column_list.Add("GrossWeight","毛重");
				this._list.Add("GrossWeight" , new EvlaRa.DataLib.CTableColumn("GrossWeight" , "" , "Decimal",10));
		
				this._arraylist.Add("NetWeight");
				this._column_list.Add("NetWeight","净重");
				this._list.Add("NetWeight" , new EvlaRa.DataLib.CTableColumn("NetWeight" , "" , "Decimal",11));
		
				this._arraylist.Add("GoodsSpec");
				this._column_list.Add("GoodsSpec","规格说明");
				this._list.Add("GoodsSpec" , new EvlaRa.DataLib.CTableColumn("GoodsSpec" , "" , "VarChar",12));
		
				this._arraylist.Add("PackageDesc");
				this._column_list.Add("PackageDesc","包装说明");
				this._list.Add("PackageDesc" , new EvlaRa.DataLib.CTableColumn("PackageDesc" , "" , "VarChar",13));
		
				this._arraylist.Add("GoodsCDesc");
				this._column_list.Add("GoodsCDesc","中文描述");
				this._list.Add("GoodsCDesc" , new EvlaRa.DataLib.CTableColumn("GoodsCDesc" , "" , "VarChar",14));
		
				this._arraylist.Add("GoodsEDesc");
				this._column_list.Add("GoodsEDesc","英文描述");
				this._list.Add("GoodsEDesc" , new EvlaRa.DataLib.CTableColumn("GoodsEDesc" , "" , "VarChar",15));
		
				this._arraylist.Add("Color");
				this._column_list.Add("Color","颜色");
				// Matches the Color property, including its DictColor argument.
				this._list.Add("Color" , new EvlaRa.DataLib.CTableColumn("Color" , "DictColor" , "VarChar",16));
		
				this._arraylist.Add("GoodsUnit");
				this._column_list.Add("GoodsUnit","单位");
				this._list.Add("GoodsUnit" , new EvlaRa.DataLib.CTableColumn("GoodsUnit" , "" , "VarChar",17));
		
				this._arraylist.Add("StockMoneyKind");
				this._column_list.Add("StockMoneyKind","采购币种");
				this._list.Add("StockMoneyKind" , new EvlaRa.DataLib.CTableColumn("StockMoneyKind" , "DictCurrency" , "Int",18));
		
				this._arraylist.Add("CostPrice");
				this._column_list.Add("CostPrice","成本价");
				this._list.Add("CostPrice" , new EvlaRa.DataLib.CTableColumn("CostPrice" , "" , "Decimal",19));
		
				this._arraylist.Add("FOBMoneyKind");
				this._column_list.Add("FOBMoneyKind","FOB币种");
				this._list.Add("FOBMoneyKind" , new EvlaRa.DataLib.CTableColumn("FOBMoneyKind" , "DictCurrency" , "Int",20));
		
				this._arraylist.Add("FOBPrice");
				this._column_list.Add("FOBPrice","FOB价格");
				this._list.Add("FOBPrice" , new EvlaRa.DataLib.CTableColumn("FOBPrice" , "" , "Decimal",21));
		
				this._arraylist.Add("ProfitMargin");
				this._column_list.Add("ProfitMargin","利润率");
				this._list.Add("ProfitMargin" , new EvlaRa.DataLib.CTableColumn("ProfitMargin" , "" , "Decimal",22));
		
				this._arraylist.Add("RecGUID");
				this._column_list.Add("RecGUID","guid");
				this._list.Add("RecGUID" , new EvlaRa.DataLib.CTableColumn("RecGUID" , "" , "Char",23));
		
				this._arraylist.Add("Status");
				this._column_list.Add("Status","状态");
				this._list.Add("Status" , new EvlaRa.DataLib.CTableColumn("Status" , "" , "Char",24));
		
				this._arraylist.Add("SupplyerID");
				this._column_list.Add("SupplyerID","供应商ID");
				this._list.Add("SupplyerID" , new EvlaRa.DataLib.CTableColumn("SupplyerID" , "" , "Int",25));
		
				this._arraylist.Add("SupplyerName");
				this._column_list.Add("SupplyerName","供应商");
				this._list.Add("SupplyerName" , new EvlaRa.DataLib.CTableColumn("SupplyerName" , "" , "VarChar",26));
		
				this._arraylist.Add("SupplyGoodsCode");
				this._column_list.Add("SupplyGoodsCode","厂商货号");
				this._list.Add("SupplyGoodsCode" , new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode" , "" , "VarChar",27));
		
				this._arraylist.Add("SpecCustID");
				this._column_list.Add("SpecCustID","规格客户ID");
				this._list.Add("SpecCustID" , new EvlaRa.DataLib.CTableColumn("SpecCustID" , "" , "Int",28));
		
				this._arraylist.Add("SpecCustName");
				this._column_list.Add("SpecCustName","规格客户名称");
				this._list.Add("SpecCustName" , new EvlaRa.DataLib.CTableColumn("SpecCustName" , "" , "VarChar",29));
		
				this._arraylist.Add("SpecCustGoodsCode");
				this._column_list.Add("SpecCustGoodsCode","规格客户货号");
				this._list.Add("SpecCustGoodsCode" , new EvlaRa.DataLib.CTableColumn("SpecCustGoodsCode" , "" , "VarChar",30));
		
				this._arraylist.Add("Selected");
				this._column_list.Add("Selected","选择");
				this._list.Add("Selected" , new EvlaRa.DataLib.CTableColumn("Selected" , "" , "Char",31));
		
				this._arraylist.Add("LineColor");
				this._column_list.Add("LineColor","记录颜色");
				this._list.Add("LineColor" , new EvlaRa.DataLib.CTableColumn("LineColor" , "" , "Int",32));
		
				this._arraylist.Add("SortID");
				this._column_list.Add("SortID","排序ID");
				this._list.Add("SortID" , new EvlaRa.DataLib.CTableColumn("SortID" , "" , "Int",33));
		
		}


		/// <summary>
		/// Builds a new object on every call, running the whole constructor each time.
		/// </summary>
		public static CQueryPara_50037 Instance()
		{
			return new CQueryPara_50037();
		}
		/// <summary>
		/// Wraps the column, value and operator in a CQueryWherePara and adds it to
		/// _propertycollection. Query later pastes the value verbatim after the operator, so a text
		/// value must already carry its own quotes.
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		}
		/// <summary>
		/// Same as the OperationMark overload but takes the operator as an int; a C# enum cast does
		/// not check that the number names a defined member.
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation)); 
		}

		/// <summary>
		/// Registers an output column with an alias, which Query writes as "Name as alias".
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}    
		/// <summary>
		/// No alias is given to CQueryShowPara.Instance here; whatever ShowColumName it then
		/// reports is what Query writes after "as".
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname)); 
		}	

		/// <summary>
		/// Creates a connection from the current environment's connection string, and the using
		/// block disposes it when the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, myConnection);
			}
		}
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// v_strsql collects the select and from part and v_temptable the where part; the two
			// are joined only in the Run call.
			System.Text.StringBuilder v_strsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_temptable = new System.Text.StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			//宣告 show 欄位名稱及別名
			if(v_showkeys.Length >0)
			{
				// Example: ProductID aliased PID and SpecNo aliased No give "select ProductID as
				// PID,SpecNo as No," before the trailing comma is removed.
				v_strsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);            
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Runs only when at least one show key exists, so the last character is always the
				// comma left by the final column.
				v_strsql.Remove(v_strsql.Length -1,1);
				// The nolock hint lets SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_strsql.Append(" from v_Product_Spec with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned.
				v_strsql.Append("select * from v_Product_Spec with (nolock) ");
			}
			//宣告 where 條件
			
			if(v_wherekeys.Length >0)
			{
				// Each condition is written as "Name op Value and ". For example, ProductID with
				// value 5, and an operator that converts to =, gives " where ProductID = 5 and ".
				v_temptable.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_temptable.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "  + v_wherepara.ColumValue + " and ");
				}
				// Cuts the last four characters, "and ", but keeps the space before them, so the
				// example becomes " where ProductID = 5 ".
				v_temptable.Remove(v_temptable.Length -4,4);
			}
			// OtherWhere is raw SQL text. It is joined with "and" when conditions already exist;
			// otherwise it opens the where clause itself.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_temptable.Length >0)
				{
					v_temptable.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_temptable.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended after one space with nothing added, so it must be a complete
			// clause such as "order by SortID", or empty.
			DataTable v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_temptable.ToString() + " " + v_sort,v_connection);
			return v_resultdt;
		}



		/// <summary>
		/// Delegates to the connection overload using a connection built and disposed as in
		/// Query(string); the row count comes back through that call.
		/// </summary>
		public override  DataTable Query(int v_pagesize, int v_pageindex, string  v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection myConnection= new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}
		}

		/// <summary>
		/// Unlike the unpaged overload, builds only fragments: a column list without select or
		/// from, and a filter body without the where keyword. Run receives these with the view
		/// name, sort, page size and page index, and reports the total row count through a ref
		/// parameter.
		/// </summary>
		public override  DataTable Query(int v_pagesize, int v_pageindex, string  v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt =0;
			// The value none leaves v_sort unchanged. desc appends " desc" and every other value
			// appends " asc", so "SortID" with desc becomes "SortID desc".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			System.Text.StringBuilder v_strsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_temptable = new System.Text.StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			//宣告 show 欄位名稱及別名
			if(v_showkeys.Length >0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_strsql.Remove(v_strsql.Length -1,1);
			}
			else
			{
				// An empty show list becomes "*" so that Run still receives a column list.
				v_strsql.Append("*");
			}
			//宣告 where 條件
			if(v_wherekeys.Length >0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// Same condition format and trailing "and " removal as the unpaged Query, but
					// with no leading where.
					v_temptable.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "  + v_wherepara.ColumValue + " and ");
				}
				v_temptable.Remove(v_temptable.Length -4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_temptable.Length >0)
				{
					v_temptable.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere becomes the whole filter body, again
					// without a where keyword, matching the fragment form used in this method.
					v_temptable.Append(this.OtherWhere);
				}
			}
			// o_allrecord_cnt was set to 0 above and is passed by ref, so the caller sees 0 unless
			// Run assigns it.
			DataTable v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Product_Spec",v_temptable.ToString(),v_strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_resultdt;
		}

	}
	#endregion

	
}
