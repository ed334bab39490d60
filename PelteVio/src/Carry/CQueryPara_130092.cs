/*
 * Builds and runs SELECT statements against the vo_CarryPlanProduct_Declare view, using a fixed
 * set of 40 column descriptors. The private constructor records each column's name, label and
 * typed CTableColumn in three collections, and Instance hands out a new object each time. The Add
 * overloads push display columns or where-conditions into the parameter collection. Query then
 * reads the show and where keys that ParaDescription reports and joins them into SQL text. The
 * unpaged overloads send one full statement; the paged overloads send the view name, column list,
 * where text, sort and page values to CSqlServerDataQueryAcess as separate pieces.
 */
namespace PelteVio.Carry
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Web;
	using System.Web.Security;
	using EvlaRa;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer;

	public class CQueryPara_130092 : CQueryParaBase
	{

		#region Parameters
		/// <summary>
		/// Each getter builds a new CTableColumn from the column name, a dictionary name, a SQL
		/// type name and an ordinal. The ordinals run 1 to 40 in the same order as the
		/// constructor's entries, and each property mirrors the matching constructor entry.
		/// </summary>
		public static CTableColumn CarryProductID{get{return new CTableColumn("CarryProductID","","Int",1);}}
		public static CTableColumn CarryPlanId{get{return new CTableColumn("CarryPlanId","","Int",2);}}
		public static CTableColumn SchemeId{get{return new CTableColumn("SchemeId","","Int",3);}}
		public static CTableColumn ProductId{get{return new CTableColumn("ProductId","","Int",4);}}
		public static CTableColumn SpecId{get{return new CTableColumn("SpecId","","Int",5);}}
		public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",6);}}
		public static CTableColumn BarCode{get{return new CTableColumn("BarCode","","VarChar",7);}}
		public static CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",8);}}
		public static CTableColumn GoodsCName{get{return new CTableColumn("GoodsCName","","VarChar",9);}}
		public static CTableColumn GoodsEName{get{return new CTableColumn("GoodsEName","","VarChar",10);}}
		public static CTableColumn GoodsCDesc{get{return new CTableColumn("GoodsCDesc","","VarChar",11);}}
		public static CTableColumn GoodsEDesc{get{return new CTableColumn("GoodsEDesc","","VarChar",12);}}
		public static CTableColumn SpecNo{get{return new CTableColumn("SpecNo","","VarChar",13);}}
		/// <summary>
		/// Color, GoodsUnit and OuterPackageUnit are the only columns given a non-empty second
		/// argument (DictColor, DictNumUnt, DictPackageUnt); every other column passes "".
		/// </summary>
		public static CTableColumn Color{get{return new CTableColumn("Color","DictColor","VarChar",14);}}
		public static CTableColumn GoodsSpec{get{return new CTableColumn("GoodsSpec","","VarChar",15);}}
		public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",16);}}
		public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17);}}
		public static CTableColumn NumPerPiece{get{return new CTableColumn("NumPerPiece","","Decimal",18);}}
		public static CTableColumn PieceNum{get{return new CTableColumn("PieceNum","","Decimal",19);}}
		public static CTableColumn GoodsWeight{get{return new CTableColumn("GoodsWeight","","Decimal",20);}}
		public static CTableColumn TotalGross{get{return new CTableColumn("TotalGross","","Decimal",21);}}
		public static CTableColumn NetWeight{get{return new CTableColumn("NetWeight","","Decimal",22);}}
		public static CTableColumn TotalNet{get{return new CTableColumn("TotalNet","","Decimal",23);}}
		public static CTableColumn TotalBulk{get{return new CTableColumn("TotalBulk","","Decimal",24);}}
		public static CTableColumn TypeTo{get{return new CTableColumn("TypeTo","","Char",25);}}
		public static CTableColumn SaleContractId{get{return new CTableColumn("SaleContractId","","Int",26);}}
		public static CTableColumn SaleProductId{get{return new CTableColumn("SaleProductId","","Int",27);}}
		public static CTableColumn GoodsBulk{get{return new CTableColumn("GoodsBulk","","Decimal",28);}}
		public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",29);}}
		public static CTableColumn CustContractNo{get{return new CTableColumn("CustContractNo","","VarChar",30);}}
		public static CTableColumn FCUnitPrice{get{return new CTableColumn("FCUnitPrice","","Decimal",31);}}
		public static CTableColumn FCTotalPrice{get{return new CTableColumn("FCTotalPrice","","Decimal",32);}}
		public static CTableColumn OuterSize{get{return new CTableColumn("OuterSize","","VarChar",33);}}
		public static CTableColumn OuterPiece{get{return new CTableColumn("OuterPiece","","Decimal",34);}}
		public static CTableColumn OuterPackageUnit{get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",35);}}
		public static CTableColumn RecGuid{get{return new CTableColumn("RecGuid","","Char",36);}}
		public static CTableColumn SpecGuid{get{return new CTableColumn("SpecGuid","","Char",37);}}
		public static CTableColumn SourceGuid{get{return new CTableColumn("SourceGuid","","Char",38);}}
		public static CTableColumn SortId{get{return new CTableColumn("SortId","","Int",39);}}
		public static CTableColumn LeftNum{get{return new CTableColumn("LeftNum","","Int",40);}}
		#endregion

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. It fills
		/// _arraylist with the column names in order, _column_list with a name-to-label map, and
		/// _list with a name-to-CTableColumn map. All three are keyed or ordered by the same name.
		/// </summary>
		private CQueryPara_130092()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods below write the view name as a literal instead of reading
			// _viewname, so renaming the view means changing both places.
			_viewname = "vo_CarryPlanProduct_Declare";

			#region Fill Tables

			// Hashtable.Add throws on a duplicate key, so adding a column name a second time makes
			// the constructor fail. Keep each new column's three Add calls and its ordinal in step
			// with its static property.
			this._arraylist.Add("CarryProductID");
			this._column_list.Add("CarryProductID","ID");
			this._list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",1));

			this._arraylist.Add("CarryPlanId");
			this._column_list.Add("CarryPlanId","单据");
			this._list.Add("CarryPlanId",new CTableColumn("CarryPlanId","","Int",2));

			this._arraylist.Add("SchemeId");
			this._column_list.Add("SchemeId","方案");
			this._list.Add("SchemeId",new CTableColumn("SchemeId","","Int",3));

			this._arraylist.Add("ProductId");
			this._column_list.Add("ProductId","样品");
			this._list.Add("ProductId",new CTableColumn("ProductId","","Int",4));

			this._arraylist.Add("SpecId");
			this._column_list.Add("SpecId","规格");
			this._list.Add("SpecId",new CTableColumn("SpecId","","Int",5));

			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",6));

			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));

			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));

			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",9));

			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",10));

			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",11));

			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",12));

			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",13));

			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14));

			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",15));

			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","商品数量");
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));

			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));

			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",18));

			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",19));

			this._arraylist.Add("GoodsWeight");
			this._column_list.Add("GoodsWeight","毛重");
			this._list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",20));

			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross","毛重小计");
			this._list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",21));

			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));

			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet","净重小计");
			this._list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",23));

			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",24));

			this._arraylist.Add("TypeTo");
			this._column_list.Add("TypeTo","来源");
			this._list.Add("TypeTo",new CTableColumn("TypeTo","","Char",25));

			this._arraylist.Add("SaleContractId");
			this._column_list.Add("SaleContractId","销售合同");
			this._list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",26));

			this._arraylist.Add("SaleProductId");
			this._column_list.Add("SaleProductId","销售产品");
			this._list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",27));

			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",28));

			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",29));

			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",30));

			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价");
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",31));

			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计");
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",32));

			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","包装尺寸");
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",33));

			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","包装数量");
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",34));

			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","包装单位");
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",35));

			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品Guid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",36));

			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",37));

			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid");
			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",38));

			this._arraylist.Add("SortId");
			this._column_list.Add("SortId","排序");
			this._list.Add("SortId",new CTableColumn("SortId","","Int",39));

			this._arraylist.Add("LeftNum");
			this._column_list.Add("LeftNum","剩余数量");
			this._list.Add("LeftNum",new CTableColumn("LeftNum","","Int",40));

			#endregion
		}

		/// <summary>
		/// Returns a fresh object on every call and caches nothing, so each caller gets its own
		/// _list, _column_list and _arraylist.
		/// </summary>
		public static CQueryPara_130092 Instance()
		{
			CQueryPara_130092 queryPara_130092 = new CQueryPara_130092();
			return queryPara_130092;
		}

		#region Add Query Parameters

		/// <summary>
		/// Records a where-condition of column, value and operator. Query appends the value text
		/// unchanged, so a VarChar value must arrive already quoted, for example "'ABC'", while an
		/// Int value such as "5" can be passed bare.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no range check, so a number matching
			// no named member still passes through.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records a display column. Query emits it as "Name as ShowColumName", so
			// v_showcolumname becomes the result column's name.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Records a display column without an explicit alias. The alias Query later reads from
			// ShowColumName comes from CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region Query

		public override DataTable Query(string v_sort)
		{		
			// Opens a connection from the current environment's connection string. The using block
			// disposes it once the inner Query returns.
			using(SqlConnection connectionstr=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connectionstr);
			}
		}

		/// <summary>
		/// Builds one complete statement: select list, then where clause, then v_sort appended
		/// after a space. v_sort must therefore be a whole clause such as "order by SortId", or
		/// empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder showpara = new System.Text.StringBuilder();
			System.Text.StringBuilder wherepara = new System.Text.StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			#region Verify ShowKeys
			
			if(keys.Length > 0)
			{
				showpara.Append("select ");

				for(int i = 0;i < keys.Length;i ++)
				{
					CQueryShowPara para = this.ParaDescription.GetShowPara(keys[i]);
					// Each shown column becomes "Name as Alias,". With keys CarryPlanId→Plan and
					// SortId→Sort, this gives "select CarryPlanId as Plan,SortId as Sort,".
					showpara.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}

				// Drops the trailing comma from the last column, leaving "…SortId as Sort".
				showpara.Remove(showpara.Length-1,1);

				showpara.Append(" from vo_CarryPlanProduct_Declare with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned.
				showpara.Append("select * from vo_CarryPlanProduct_Declare with (nolock) ");
			}
			#endregion 

			#region Get All Where
				
			if(wherekeys.Length > 0)
			{
				wherepara.Append(" where ");

				for(int i=0;i < wherekeys.Length;i++)
				{
					CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);

					// Each condition becomes "Name op Value and ". For example, a CarryPlanId
					// condition with value 5 appends "CarryPlanId op 5 and ", where op is the text
					// ConvertOperationMark returns.
					wherepara.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}

				// Removes the last four characters, "and ", from " and ", leaving a trailing
				// space. "where A op 5 and " becomes "where A op 5 ".
				wherepara.Remove(wherepara.Length-4,4);
				
			}
			
			#endregion
				
			// OtherWhere is free SQL text joined to the generated conditions with " and ". It
			// supplies its own " where " only when no where key produced one.
			if(OtherWhere.Trim() != "")
			{
				if(wherepara.Length > 0)
				{
					wherepara.Append(" and "+this.OtherWhere);
				}
				else
				{
					wherepara.Append(" where "+this.OtherWhere);
				}
			}

			// Concatenates select, where and sort into one string and runs it on the given
			// connection. The returned DataTable is whatever Run yields.
			DataTable record = CSqlServerDataQueryAcess.Instance().Run(showpara.ToString()+wherepara.ToString() + " " +v_sort,v_connection);

			return record;
		}

		//分页查询,可指定排序方向
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// o_allrecord_cnt is set to 0 first and is then overwritten by the inner call.
			using(SqlConnection connectionstr=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connectionstr);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts the total-row count at 0. Run fills it through ref, so it stays 0 only if Run
			// leaves it untouched.
			o_allrecord_cnt = 0;

			// Appends the direction to v_sort. For example, "SortId" with desc becomes "SortId
			// desc". With OrderDirection.none, v_sort passes through unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}

			// Unlike the unpaged Query, these builders hold only fragments: a column list with no
			// "select"/"from" and conditions with no "where". Run receives them separately, along
			// with the view name.
			System.Text.StringBuilder showpara = new System.Text.StringBuilder();
			System.Text.StringBuilder wherepara = new System.Text.StringBuilder();

			string[] keys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			#region Verify ShowKeys
			
			if(keys.Length > 0)
			{
				for(int i = 0;i < keys.Length;i ++)
				{
					CQueryShowPara para = this.ParaDescription.GetShowPara(keys[i]);
					// Uses the same "Name as Alias," pattern as the unpaged Query; the trailing
					// comma is trimmed just below.
					showpara.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}

				showpara.Remove(showpara.Length-1,1);
			}
			else
			{
				// A bare "*" tells Run to return all columns when no show keys exist.
				showpara.Append("*");
			}

			#endregion 

			#region Get All Where
				
			if(wherekeys.Length > 0)
			{
				for(int i=0;i < wherekeys.Length;i++)
				{
					CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);

					// Joins conditions with " and " exactly as the unpaged Query does, but without
					// a leading " where ".
					wherepara.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}

				// Removes the final "and ", leaving "A op 5 " for a single condition.
				wherepara.Remove(wherepara.Length-4,4);

			}
			
			#endregion

			// Here OtherWhere is added on its own or after " and ", never with a " where " prefix,
			// because the where text reaches Run as a bare condition.
			if(OtherWhere.Trim() != "")
			{
				if(wherepara.Length > 0)
				{
					wherepara.Append(" and "+OtherWhere);
				}
				else
				{
					wherepara.Append(OtherWhere);
				}
			}

			// Passes the view name, the where fragment, the column list, the sort, the page size
			// and the page index to Run. Run returns that page as a DataTable and writes the total
			// row count into o_allrecord_cnt.
			DataTable record = CSqlServerDataQueryAcess.Instance().Run("vo_CarryPlanProduct_Declare",wherepara.ToString(),showpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return record;
		}
		#endregion
	}

}
