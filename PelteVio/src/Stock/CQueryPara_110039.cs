/*
 * Builds and runs SELECT queries against the database view vo_Contract_Parts_plan. The static
 * properties and the constructor describe the view's 43 columns by name, SQL type and ordinal. The
 * Add overloads turn those column descriptors into filter or output-column parameters and store
 * them in the collection from CQueryParaCollection.Instance(). The Query overloads read the show
 * and where keys from ParaDescription, plus the free-text OtherWhere, and assemble SQL text from
 * them. That text is executed through CSqlServerDataQueryAcess, either as one full statement or as
 * separate pieces for a paged call that also reports the total row count.
 */
using System;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Stock
{
	/// <summary>
	/// Query parameter object for one view; each instance holds its own column tables, built in the
	/// private constructor and reached only through Instance().
	/// </summary>
	public class CQueryPara_110039 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, with the column
		/// name, an empty second argument, the SQL type name and an ordinal; the values match the
		/// entries the constructor registers for the same column.
		/// </summary>
		public static CTableColumn ID 
		{
			get {return new CTableColumn("ID","","Int",1);}
		}

		public static CTableColumn ContractID 
		{
			get {return new CTableColumn("ContractID","","Int",2);}
		}

		public static CTableColumn ContractProductID 
		{
			get {return new CTableColumn("ContractProductID","","Int",3);}
		}

		public static CTableColumn SpecID 
		{
			get {return new CTableColumn("SpecID","","Int",4);}
		}

		public static CTableColumn SortID 
		{
			get {return new CTableColumn("SortID","","Int",5);}
		}

		public static CTableColumn PartsNum 
		{
			get {return new CTableColumn("PartsNum","","Decimal",6);}
		}

		public static CTableColumn PartsLeftNum 
		{
			get {return new CTableColumn("PartsLeftNum","","Decimal",7);}
		}

		public static CTableColumn PartsExecNum 
		{
			get {return new CTableColumn("PartsExecNum","","Decimal",8);}
		}

		public static CTableColumn ProductID 
		{
			get {return new CTableColumn("ProductID","","Int",9);}
		}

		public static CTableColumn SpecNo 
		{
			get {return new CTableColumn("SpecNo","","VarChar",10);}
		}

		public static CTableColumn BarCode 
		{
			get {return new CTableColumn("BarCode","","VarChar",11);}
		}

		public static CTableColumn Position 
		{
			get {return new CTableColumn("Position","","VarChar",12);}
		}

		public static CTableColumn PositionQty 
		{
			get {return new CTableColumn("PositionQty","","Decimal",13);}
		}

		public static CTableColumn OuterBulk 
		{
			get {return new CTableColumn("OuterBulk","","Decimal",14);}
		}

		public static CTableColumn GrossWeight 
		{
			get {return new CTableColumn("GrossWeight","","Decimal",15);}
		}

		public static CTableColumn NetWeight 
		{
			get {return new CTableColumn("NetWeight","","Decimal",16);}
		}

		public static CTableColumn PackageDesc 
		{
			get {return new CTableColumn("PackageDesc","","VarChar",17);}
		}

		public static CTableColumn GoodsCDesc 
		{
			get {return new CTableColumn("GoodsCDesc","","VarChar",18);}
		}

		public static CTableColumn GoodsEDesc 
		{
			get {return new CTableColumn("GoodsEDesc","","VarChar",19);}
		}

		public static CTableColumn FoBMoneyKind 
		{
			get {return new CTableColumn("FoBMoneyKind","","Int",20);}
		}

		public static CTableColumn FOBPrice 
		{
			get {return new CTableColumn("FOBPrice","","Decimal",21);}
		}

		public static CTableColumn ProfitMargin 
		{
			get {return new CTableColumn("ProfitMargin","","Decimal",22);}
		}

		public static CTableColumn GoodsCode 
		{
			get {return new CTableColumn("GoodsCode","","VarChar",23);}
		}

		public static CTableColumn HSCode 
		{
			get {return new CTableColumn("HSCode","","VarChar",24);}
		}

		public static CTableColumn SupplyerID 
		{
			get {return new CTableColumn("SupplyerID","","Int",25);}
		}

		public static CTableColumn SupplyerName 
		{
			get {return new CTableColumn("SupplyerName","","VarChar",26);}
		}

		public static CTableColumn GoodsCName 
		{
			get {return new CTableColumn("GoodsCName","","VarChar",27);}
		}

		public static CTableColumn GoodsEName 
		{
			get {return new CTableColumn("GoodsEName","","VarChar",28);}
		}

		public static CTableColumn CustGoodsCode 
		{
			get {return new CTableColumn("CustGoodsCode","","VarChar",29);}
		}

		public static CTableColumn OuterPiece 
		{
			get {return new CTableColumn("OuterPiece","","Decimal",30);}
		}

		public static CTableColumn OuterSize 
		{
			get {return new CTableColumn("OuterSize","","VarChar",31);}
		}

		public static CTableColumn OuterLength 
		{
			get {return new CTableColumn("OuterLength","","Decimal",32);}
		}

		public static CTableColumn OuterWidth 
		{
			get {return new CTableColumn("OuterWidth","","Decimal",33);}
		}

		public static CTableColumn OuterHeight 
		{
			get {return new CTableColumn("OuterHeight","","Decimal",34);}
		}

		public static CTableColumn OuterPackageUnit 
		{
			get {return new CTableColumn("OuterPackageUnit","","VarChar",35);}
		}

		public static CTableColumn ContractNo 
		{
			get {return new CTableColumn("ContractNo","","VarChar",36);}
		}

		public static CTableColumn MainGoodsCode 
		{
			get {return new CTableColumn("MainGoodsCode","","VarChar",37);}
		}

		public static CTableColumn MainSpecNo 
		{
			get {return new CTableColumn("MainSpecNo","","VarChar",38);}
		}

		public static CTableColumn MainGoodsCName 
		{
			get {return new CTableColumn("MainGoodsCName","","VarChar",39);}
		}

		public static CTableColumn MainGoodsEname 
		{
			get {return new CTableColumn("MainGoodsEname","","VarChar",40);}
		}

		public static CTableColumn MainColor 
		{
			get {return new CTableColumn("MainColor","","VarChar",41);}
		}

		/// <summary>
		/// Unlike the text columns above, this column and RecGuid are declared with the "Char"
		/// type.
		/// </summary>
		public static CTableColumn bcpStocked 
		{
			get {return new CTableColumn("bcpStocked","","Char",42);}
		}

		public static CTableColumn RecGuid 
		{
			get {return new CTableColumn("RecGuid","","Char",43);}
		}

		/// <summary>
		/// The constructor is private, so Instance() is the only way to create an object, and every
		/// object gets fresh hashtables and a fresh ordered name list.
		/// </summary>
		private CQueryPara_110039()
		{
			// Add stores parameters into this collection, so the collection must be set before any
			// Add call.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name is also hard-coded in the SQL text of both Query overloads; a rename
			// must change all three places.
			_viewname = "vo_Contract_Parts_plan";
			// Every column is registered with three calls in the same order: _arraylist keeps the
			// column order, _column_list maps the name to its display label, and _list maps the
			// name to its descriptor. Hashtable.Add throws on a duplicate key, so registering a
			// name twice makes construction fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			_list.Add("ID",new CTableColumn ("ID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn ("ContractID","","Int",2));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new CTableColumn ("ContractProductID","","Int",3));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn ("SpecID","","Int",4));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn ("SortID","","Int",5));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","配件总数量");
			_list.Add("PartsNum",new CTableColumn ("PartsNum","","Decimal",6));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","配件剩余数量");
			_list.Add("PartsLeftNum",new CTableColumn ("PartsLeftNum","","Decimal",7));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","配件执行数量");
			_list.Add("PartsExecNum",new CTableColumn ("PartsExecNum","","Decimal",8));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn ("ProductID","","Int",9));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn ("SpecNo","","VarChar",10));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条形码");
			_list.Add("BarCode",new CTableColumn ("BarCode","","VarChar",11));
			_arraylist.Add("Position");
			_column_list.Add("Position","货位");
			_list.Add("Position",new CTableColumn ("Position","","VarChar",12));
			_arraylist.Add("PositionQty");
			_column_list.Add("PositionQty","货位数量");
			_list.Add("PositionQty",new CTableColumn ("PositionQty","","Decimal",13));
			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk","体积");
			_list.Add("OuterBulk",new CTableColumn ("OuterBulk","","Decimal",14));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn ("GrossWeight","","Decimal",15));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn ("NetWeight","","Decimal",16));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn ("PackageDesc","","VarChar",17));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn ("GoodsCDesc","","VarChar",18));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn ("GoodsEDesc","","VarChar",19));
			_arraylist.Add("FoBMoneyKind");
			_column_list.Add("FoBMoneyKind","FOB币种");
			_list.Add("FoBMoneyKind",new CTableColumn ("FoBMoneyKind","","Int",20));
			_arraylist.Add("FOBPrice");
			// FOBPrice and RecGuid use their own column name as the display label.
			_column_list.Add("FOBPrice","FOBPrice");
			_list.Add("FOBPrice",new CTableColumn ("FOBPrice","","Decimal",21));
			_arraylist.Add("ProfitMargin");
			_column_list.Add("ProfitMargin","利润率");
			_list.Add("ProfitMargin",new CTableColumn ("ProfitMargin","","Decimal",22));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn ("GoodsCode","","VarChar",23));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn ("HSCode","","VarChar",24));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn ("SupplyerID","","Int",25));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn ("SupplyerName","","VarChar",26));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn ("GoodsCName","","VarChar",27));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn ("GoodsEName","","VarChar",28));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn ("CustGoodsCode","","VarChar",29));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn ("OuterPiece","","Decimal",30));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn ("OuterSize","","VarChar",31));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn ("OuterLength","","Decimal",32));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn ("OuterWidth","","Decimal",33));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn ("OuterHeight","","Decimal",34));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn ("OuterPackageUnit","","VarChar",35));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn ("ContractNo","","VarChar",36));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品编码");
			_list.Add("MainGoodsCode",new CTableColumn ("MainGoodsCode","","VarChar",37));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo",new CTableColumn ("MainSpecNo","","VarChar",38));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName",new CTableColumn ("MainGoodsCName","","VarChar",39));
			_arraylist.Add("MainGoodsEname");
			_column_list.Add("MainGoodsEname","成品英文名");
			_list.Add("MainGoodsEname",new CTableColumn ("MainGoodsEname","","VarChar",40));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor",new CTableColumn ("MainColor","","VarChar",41));
			_arraylist.Add("bcpStocked");
			_column_list.Add("bcpStocked","已成品采购");
			_list.Add("bcpStocked",new CTableColumn ("bcpStocked","","Char",42));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","RecGuid");
			_list.Add("RecGuid",new CTableColumn ("RecGuid","","Char",43));
		}

		/// <summary>
		/// Creates a new object on every call; nothing is cached, so parameters added to one
		/// instance's object are not carried over to another.
		/// </summary>
		public static CQueryPara_110039 Instance()
		{
			CQueryPara_110039 _property = new CQueryPara_110039();
			return _property;
		}

		/// <summary>
		/// Records a filter: the column, its value text and a comparison operator, wrapped as a
		/// CQueryWherePara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark. C# does not range-check enum casts, so an
		/// integer with no matching member is still accepted here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column together with the alias it should appear under in the result.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records an output column with no explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and delegates to the
		/// overload below; the using block disposes the connection once that call returns the
		/// DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection l_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,l_conn);
			}
		}

		/// <summary>
		/// Assembles one complete SQL statement: the select list or *, then the where clause, then
		/// v_sort. For example, show keys ID (alias Id) and SortID (alias Seq) plus one filter on
		/// ContractID with value 7 produce "select ID as Id,SortID as Seq from
		/// vo_Contract_Parts_plan with (nolock)  where ContractID &lt;op&gt; 7 ", where &lt;op&gt;
		/// is the text that ConvertOperationMark returns.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder l_query_str=new StringBuilder();
			StringBuilder l_where_str=new StringBuilder();
			string[] l_showkeys=ParaDescription.ShowKeys;
			string[] l_wherekeys=ParaDescription.WhereKeys;
			if (l_showkeys.Length>0)
			{
				l_query_str.Append("select ");
				for (int l_i=0;l_i<l_showkeys.Length;l_i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(l_showkeys[l_i]);
					// The alias is placed unquoted after "as", so it must already be a valid SQL
					// identifier.
					l_query_str.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the trailing comma left by the last select-list item.
				l_query_str.Remove(l_query_str.Length-1,1);
				l_query_str.Append(" from vo_Contract_Parts_plan with (nolock) ");
			}
			else
			{
				// With no show parameters registered, all columns of the view are returned.
				l_query_str.Append("select * from vo_Contract_Parts_plan with (nolock) ");
			}
			if (l_wherekeys.Length>0)
			{
				l_where_str.Append(" where ");
				for (int l_i=0;l_i<l_wherekeys.Length;l_i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(l_wherekeys[l_i]);
					// The value text goes into the SQL verbatim, so a string or date value must
					// arrive with its own quotes.
					l_where_str.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Removes "and " from the final " and " joiner, which leaves the condition
				// followed by a single space.
				l_where_str.Remove(l_where_str.Length-4,4);
			}
			// OtherWhere is raw condition text. It is joined with " and " when filters already
			// exist; otherwise it starts the where clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (l_where_str.Length>0)
					l_where_str.Append(" and " + OtherWhere);
				else
					l_where_str.Append(" where " + OtherWhere);
			}
			// v_sort is appended verbatim after a space, so it must contain the ORDER BY keyword
			// itself; an empty string adds only the space.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(l_query_str.ToString()+l_where_str.ToString() + " " +v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// Paged variant that opens and disposes its own connection. The count starts at 0 and the
		/// inner overload fills it in.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,
			OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection l_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,
					out o_allrecord_cnt,l_conn);
			}
		}

		/// <summary>
		/// Prepares the pieces of a paged query without the "select", "from" or "where" keywords,
		/// and passes them separately to the paged Run together with the page size, the page index
		/// and the count to fill.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,
			OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Adds the direction to the sort text; for example, "SortID" with desc becomes "SortID
			// desc". With none, v_sort is passed on unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder l_query_str=new StringBuilder();
			StringBuilder l_where_str=new StringBuilder();
			string[] l_showkeys=ParaDescription.ShowKeys;
			string[] l_wherekeys=ParaDescription.WhereKeys;

			if (l_showkeys.Length>0)
			{
				for (int l_i=0;l_i<l_showkeys.Length;l_i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(l_showkeys[l_i]);
					l_query_str.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				// Drops the trailing comma, so this argument is a bare column list such as "ID as
				// Id,SortID as Seq".
				l_query_str.Remove(l_query_str.Length-1,1);
			}
			else
			{
				// A bare "*" stands for all columns, because this overload never writes "select".
				l_query_str.Append("*");
			}
			if (l_wherekeys.Length>0)
			{
				for (int l_i=0;l_i<l_wherekeys.Length;l_i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(l_wherekeys[l_i]);
					l_where_str.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Trims the final joiner in the same way as the unpaged overload; the where text
				// carries no "where" keyword.
				l_where_str.Remove(l_where_str.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (l_where_str.Length>0)
					l_where_str.Append(" and " + OtherWhere);
				else
					l_where_str.Append(OtherWhere);
			}
			// Run receives the view name, the where text, the column list, the sort, the page size
			// and the page index, and returns the page through dt while setting the total row
			// count through o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run ("vo_Contract_Parts_plan",l_where_str.ToString(),l_query_str.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
