/*
 * Builds and runs read-only SQL Server queries against the vo_Stock_Material view, which exposes
 * twenty-seven columns. These include material, spec, product and supplier identifiers, ratios,
 * cost price, version numbers and goods names. A caller creates an instance with Instance(), adds
 * filter conditions and aliased output columns through the Add overloads, then runs Query. Query
 * gathers the registered entries from ParaDescription, joins the output columns into a select list
 * and the conditions into an and-joined where clause, and appends the free-text OtherWhere. The
 * unpaged overloads send one finished statement. The paged overloads hand the pieces to the
 * data-access layer, which returns one page and the total matching row count.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Stock
{
	public class CQueryPara_110076:CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// Every getter returns a fresh CTableColumn. The ordinals run from 1 to 27 in declaration
		/// order, and the constructor registers the same ordinal for each column.
		/// </summary>
		public static CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn ModuleID
		{
			get{ return new CTableColumn("ModuleID","","Int",2);}
		}
		public static CTableColumn SourceMainID
		{
			get{ return new CTableColumn("SourceMainID","","Int",3);}
		}
		public static CTableColumn PartsType
		{
			get{ return new CTableColumn("PartsType","","Int",4);}
		}
		public static CTableColumn SpecID
		{
			get{ return new CTableColumn("SpecID","","Int",5);}
		}
		public static CTableColumn PartsSpecID
		{
			get{ return new CTableColumn("PartsSpecID","","Int",6);}
		}
		public static CTableColumn ProductRatio
		{
			get{ return new CTableColumn("ProductRatio","","Int",7);}
		}
		public static CTableColumn PartsRatio
		{
			get{ return new CTableColumn("PartsRatio","","Decimal",8);}
		}
		public static CTableColumn CostPrice
		{
			get{ return new CTableColumn("CostPrice","","Decimal",9);}
		}
		public static CTableColumn PartsUnit
		{
			// This is the only column built with a non-empty second argument, and the constructor
			// passes the same value when it registers the column, so both descriptors agree.
			get{ return new CTableColumn("PartsUnit","DictNumUnt","VarChar",10);}
		}
		public static CTableColumn VersionNo
		{
			get{ return new CTableColumn("VersionNo","","Int",11);}
		}
		public static CTableColumn LastVersionNo
		{
			get{ return new CTableColumn("LastVersionNo","","Int",12);}
		}
		public static CTableColumn RecGUID
		{
			get{ return new CTableColumn("RecGUID","","Char",13);}
		}
		public static CTableColumn EditTime
		{
			get{ return new CTableColumn("EditTime","","DateTime",14);}
		}
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",15);}
		}
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",16);}
		}
		public static CTableColumn GoodsCode
		{
			get{ return new CTableColumn("GoodsCode","","VarChar",17);}
		}
		public static CTableColumn GoodsCName
		{
			get{ return new CTableColumn("GoodsCName","","VarChar",18);}
		}
		public static CTableColumn GoodsEName
		{
			get{ return new CTableColumn("GoodsEName","","VarChar",19);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{ return new CTableColumn("CustGoodsCode","","VarChar",20);}
		}
		public static CTableColumn SpecNo
		{
			get{ return new CTableColumn("SpecNo","","VarChar",21);}
		}
		public static CTableColumn OuterCondition
		{
			get{ return new CTableColumn("OuterCondition","","VarChar",22);}
		}
		public static CTableColumn StockID
		{
			get{ return new CTableColumn("StockID","","Int",23);}
		}
		public static CTableColumn StockProductID
		{
			get{ return new CTableColumn("StockProductID","","Int",24);}
		}
		public static CTableColumn PartGUID
		{
			get{ return new CTableColumn("PartGUID","","Char",25);}
		}
		public static CTableColumn SupplyerID
		{
			get{ return new CTableColumn("SupplyerID","","Int",26);}
		}
		public static CTableColumn SupplyerName
		{
			get{ return new CTableColumn("SupplyerName","","VarChar",27);}
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). For each column it
		/// adds three entries keyed by the column name: its position in _arraylist, a label in
		/// _column_list, and a descriptor in _list. Adding a column means adding a static property
		/// plus all three entries with a matching ordinal.
		/// </summary>
		private CQueryPara_110076()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name is also written literally into the from clause of the unpaged query
			// and passed as the table argument in the paged query, so a rename must change all
			// three places.
			_viewname = "vo_Stock_Material";
			_arraylist.Add(ID.Name);
			_column_list.Add(ID.Name,"ID");
			_list.Add(ID.Name,new CTableColumn(ID.Name,"","Int",1));
			_arraylist.Add(ModuleID.Name);
			_column_list.Add(ModuleID.Name,"模块ID");
			_list.Add(ModuleID.Name,new CTableColumn(ModuleID.Name,"","Int",2));
			_arraylist.Add(SourceMainID.Name);
			_column_list.Add(SourceMainID.Name,"主表ID");
			_list.Add(SourceMainID.Name,new CTableColumn(SourceMainID.Name,"","Int",3));
			_arraylist.Add(PartsType.Name);
			_column_list.Add(PartsType.Name,"类型");
			_list.Add(PartsType.Name,new CTableColumn(PartsType.Name,"","Int",4));
			_arraylist.Add(SpecID.Name);
			_column_list.Add(SpecID.Name,"产品规格ID");
			_list.Add(SpecID.Name,new CTableColumn(SpecID.Name,"","Int",5));
			_arraylist.Add(PartsSpecID.Name);
			_column_list.Add(PartsSpecID.Name,"配件规格ID");
			_list.Add(PartsSpecID.Name,new CTableColumn(PartsSpecID.Name,"","Int",6));
			_arraylist.Add(ProductRatio.Name);
			_column_list.Add(ProductRatio.Name,"成品数量");
			_list.Add(ProductRatio.Name,new CTableColumn(ProductRatio.Name,"","Int",7));
			_arraylist.Add(PartsRatio.Name);
			_column_list.Add(PartsRatio.Name,"料件数量");
			_list.Add(PartsRatio.Name,new CTableColumn(PartsRatio.Name,"","Decimal",8));
			_arraylist.Add(CostPrice.Name);
			_column_list.Add(CostPrice.Name,"成本价");
			_list.Add(CostPrice.Name,new CTableColumn(CostPrice.Name,"","Decimal",9));
			_arraylist.Add(PartsUnit.Name);
			_column_list.Add(PartsUnit.Name,"单位");
			_list.Add(PartsUnit.Name,new CTableColumn(PartsUnit.Name,"DictNumUnt","VarChar",10));
			_arraylist.Add(VersionNo.Name);
			_column_list.Add(VersionNo.Name,"版本号");
			_list.Add(VersionNo.Name,new CTableColumn(VersionNo.Name,"","Int",11));
			_arraylist.Add(LastVersionNo.Name);
			_column_list.Add(LastVersionNo.Name,"上个版本号");
			_list.Add(LastVersionNo.Name,new CTableColumn(LastVersionNo.Name,"","Int",12));
			_arraylist.Add(RecGUID.Name);
			_column_list.Add(RecGUID.Name,"GUID");
			_list.Add(RecGUID.Name,new CTableColumn(RecGUID.Name,"","Char",13));
			_arraylist.Add(EditTime.Name);
			_column_list.Add(EditTime.Name,"修改版本时间");
			_list.Add(EditTime.Name,new CTableColumn(EditTime.Name,"","DateTime",14));
			_arraylist.Add(SortID.Name);
			_column_list.Add(SortID.Name,"排序");
			_list.Add(SortID.Name,new CTableColumn(SortID.Name,"","Int",15));
			_arraylist.Add(Status.Name);
			_column_list.Add(Status.Name,"状态");
			_list.Add(Status.Name,new CTableColumn(Status.Name,"","Char",16));
			_arraylist.Add(GoodsCode.Name);
			_column_list.Add(GoodsCode.Name,"产品编码");
			_list.Add(GoodsCode.Name,new CTableColumn(GoodsCode.Name,"","VarChar",17));
			_arraylist.Add(GoodsCName.Name);
			_column_list.Add(GoodsCName.Name,"中文名称");
			_list.Add(GoodsCName.Name,new CTableColumn(GoodsCName.Name,"","VarChar",18));
			_arraylist.Add(GoodsEName.Name);
			_column_list.Add(GoodsEName.Name,"英文名称");
			_list.Add(GoodsEName.Name,new CTableColumn(GoodsEName.Name,"","VarChar",19));
			_arraylist.Add(CustGoodsCode.Name);
			_column_list.Add(CustGoodsCode.Name,"客户货号");
			_list.Add(CustGoodsCode.Name,new CTableColumn(CustGoodsCode.Name,"","VarChar",20));
			_arraylist.Add(SpecNo.Name);
			_column_list.Add(SpecNo.Name,"规格编码");
			_list.Add(SpecNo.Name,new CTableColumn(SpecNo.Name,"","VarChar",21));
			_arraylist.Add(OuterCondition.Name);
			_column_list.Add(OuterCondition.Name,"外部条件");
			_list.Add(OuterCondition.Name,new CTableColumn(OuterCondition.Name,"","VarChar",22));
			_arraylist.Add(StockID.Name);
			_column_list.Add(StockID.Name,"采购ID");
			_list.Add(StockID.Name,new CTableColumn(StockID.Name,"","Int",23));
			_arraylist.Add(StockProductID.Name);
			_column_list.Add(StockProductID.Name,"采购产品ID");
			_list.Add(StockProductID.Name,new CTableColumn(StockProductID.Name,"","Int",24));
			_arraylist.Add(PartGUID.Name);
			_column_list.Add(PartGUID.Name,"自身GUID");
			_list.Add(PartGUID.Name,new CTableColumn(PartGUID.Name,"","Char",25));
			_arraylist.Add(SupplyerID.Name);
			_column_list.Add(SupplyerID.Name,"供应商ID");
			_list.Add(SupplyerID.Name,new CTableColumn(SupplyerID.Name,"","Int",26));
			_arraylist.Add(SupplyerName.Name);
			_column_list.Add(SupplyerName.Name,"供应商");
			_list.Add(SupplyerName.Name,new CTableColumn(SupplyerName.Name,"","VarChar",27));
		}
		public static CQueryPara_110076 Instance()
		{
			return new CQueryPara_110076();
		}
		#endregion
		#region 方法
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast straight to OperationMark without any check, so callers must pass a
		/// value that is one of the enum's members.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string for this one query.
		/// The using block disposes it once the inner overload has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,l_conn);
			}
		}
		/// <summary>
		/// Produces "select &lt;col&gt; as &lt;alias&gt;,... from vo_Stock_Material with (nolock)
		/// where &lt;col&gt; &lt;op&gt; &lt;value&gt; and ... &lt;sort&gt;". With no show entries
		/// it selects every column, and with no conditions it omits the where clause.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder l_selectpara  = new StringBuilder();
			StringBuilder l_wherepara = new StringBuilder();
			string[] l_showstr = 	ParaDescription.ShowKeys;
			string[] l_wherestr = 	ParaDescription.WhereKeys;
			if(l_showstr.Length > 0)
			{
				l_selectpara.Append("select ");
				for(int i=0;i<l_showstr.Length;i++)
				{
					CQueryShowPara l_pro = ParaDescription.GetShowPara(l_showstr[i]);
					l_selectpara.Append(l_pro.ColumName.Name + " as " + l_pro.ShowColumName + ",");
				}
				// Removes the comma added after the last column so the from clause follows the
				// final alias directly.
				l_selectpara.Remove(l_selectpara.Length-1,1);
				l_selectpara.Append(" from vo_Stock_Material with (nolock) ");
			}
			else
			{
				l_selectpara.Append("select * from vo_Stock_Material with (nolock) ");
			}
			if(l_wherestr.Length > 0)
			{
				l_wherepara.Append(" where ");
				for(int i=0;i<l_wherestr.Length;i++)
				{
					CQueryWherePara l_pro = ParaDescription.GetWherePara(l_wherestr[i]);
					// Each condition is written as name, operator text from ConvertOperationMark,
					// and value, followed by " and ". The value is inserted unquoted, so text or
					// date values need their quotes in ColumValue.
					l_wherepara.Append(l_pro.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_pro.Operation) + " " + l_pro.ColumValue + " and ");
				}
				// Trims the last "and " left by the loop. For example, " where SpecID op 7 and
				// Status op 'A' and " becomes " where SpecID op 7 and Status op 'A' ".
				l_wherepara.Remove(l_wherepara.Length-4,4);
			}
			// OtherWhere is joined with " and " when conditions already exist, or starts the where
			// clause itself when there are none, so it must be a complete boolean expression.
			if(OtherWhere.Trim() != "")
			{
				if(l_wherepara.Length > 0)
					l_wherepara.Append(" and " + OtherWhere);
				else
					l_wherepara.Append(" where " + OtherWhere);
			}
			// The statement ends with a space and v_sort as given, so the caller supplies the
			// "order by" keyword itself. An empty sort leaves the result unordered.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(l_selectpara.ToString()+l_wherepara.ToString()+" " + v_sort,v_connection);			
			return l_dt;
		}

		/// <summary>
		/// Creates and disposes its own connection around the paged overload, which sets
		/// o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_conn);

			}
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The counter starts at zero and is passed by ref to Run, which supplies the real
			// total.
			o_allrecord_cnt = 0;
			// Turns the direction into a sort suffix, so "SortID" with asc becomes "SortID asc".
			// With none, v_sort is passed on unchanged, and any direction the caller wrote into it
			// is kept.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}
			StringBuilder l_selectpara  = new StringBuilder();
			StringBuilder l_wherepara = new StringBuilder();
			string[] l_showstr = 	ParaDescription.ShowKeys;
			string[] l_wherestr = 	ParaDescription.WhereKeys;
			// Builds only the field list for the paging call. With no show entries the list is
			// "*", so every view column is returned.
			if(l_showstr.Length > 0)
			{
				for(int i=0;i<l_showstr.Length;i++)
				{
					CQueryShowPara l_pro = ParaDescription.GetShowPara(l_showstr[i]);
					l_selectpara.Append(l_pro.ColumName.Name + " as " + l_pro.ShowColumName + ",");
				}
				l_selectpara.Remove(l_selectpara.Length-1,1);
			}
			else
			{
				l_selectpara.Append("*");
			}

			if(l_wherestr.Length > 0)
			{
				for(int i=0;i<l_wherestr.Length;i++)
				{
					CQueryWherePara l_pro = ParaDescription.GetWherePara(l_wherestr[i]);
					l_wherepara.Append(l_pro.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_pro.Operation) + " " + l_pro.ColumValue + " and ");
				}
				// The where text is built without the "where" keyword because Run receives it as a
				// separate argument.
				l_wherepara.Remove(l_wherepara.Length-4,4);
			}
			// When there are no other conditions, OtherWhere becomes the whole where text on its
			// own. It still gets no "where" prefix, unlike the unpaged overload.
			if(OtherWhere.Trim() != "")
			{
				if(l_wherepara.Length > 0)
					l_wherepara.Append(" and " + OtherWhere);
				else
					l_wherepara.Append(OtherWhere);
			}
			// Passes the view name, where text, field list, sort, page size, page index and
			// connection separately. Run returns the requested page and writes the total matching
			// row count into o_allrecord_cnt.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Material",l_wherepara.ToString(),l_selectpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);						
			return l_dt;
		}
		#endregion
	}
}
