/*
 * Builds and runs SQL Server queries against the vs_BillDeclareHZ_ToNotice view. Static properties
 * expose one CTableColumn descriptor per view column. The private constructor fills three parallel
 * collections with the same 42 columns: an ordered name list, a name-to-caption map and a
 * name-to-descriptor map. Callers get an object from Instance, register output columns and filter
 * conditions through the Add overloads, optionally set OtherWhere, and then call a Query overload.
 * Unpaged queries assemble the full select text here, while paged queries hand the separate pieces
 * to CSqlServerDataQueryAcess; the overloads without a connection argument create one from
 * CEnvironment's current connection string and dispose it after the call.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using System.Text;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	/// <summary>
	/// table:vs_BillDeclareHZ_ToNotice
	/// </summary>
	public class CQueryPara_270216:CQueryParaBase
	{
		#region Static Syntax
		/// <summary>
		/// Each static property builds a new CTableColumn on every read. It carries the column
		/// name, an empty second argument, the SQL type name and a position from 1 to 42 that
		/// matches the entry the constructor registers under the same name. These are the values
		/// callers hand to the Add overloads.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID",String.Empty,"Int",1);
			}
		}
		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID",String.Empty,"Char",2);
			}
		}
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID",String.Empty,"Int",3);
			}
		}
		/// <summary>
		/// The name is written "BIllID" here and in the constructor's keys, and that exact text is
		/// used as the column name in generated SQL, so both spellings must stay identical.
		/// </summary>
		public static CTableColumn BIllID
		{
			get
			{
				return new CTableColumn("BIllID",String.Empty,"Int",4);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID",String.Empty,"Int",5);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode",String.Empty,"VarChar",6);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode",String.Empty,"VarChar",7);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo",String.Empty,"VarChar",8);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode",String.Empty,"VarChar",9);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName",String.Empty,"VarChar",10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName",String.Empty,"VarChar",11);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc",String.Empty,"VarChar",12);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec",String.Empty,"VarChar",13);
			}
		}
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc",String.Empty,"VarChar",14);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit",String.Empty,"VarChar",15);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum",String.Empty,"Decimal",16);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece",String.Empty,"Decimal",17);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum",String.Empty,"Decimal",18);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk",String.Empty,"Decimal",19);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk",String.Empty,"Decimal",20);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross",String.Empty,"Decimal",21);
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode",String.Empty,"VarChar",22);
			}
		}
		public static CTableColumn BillGoodsName
		{
			get
			{
				return new CTableColumn("BillGoodsName",String.Empty,"VarChar",23);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet",String.Empty,"Decimal",24);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight",String.Empty,"Decimal",25);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight",String.Empty,"Decimal",26);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit",String.Empty,"VarChar",27);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength",String.Empty,"Decimal",28);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth",String.Empty,"Decimal",29);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight",String.Empty,"Decimal",30);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece",String.Empty,"Decimal",31);
			}
		}
		public static CTableColumn StockPrice
		{
			get
			{
				return new CTableColumn("StockPrice",String.Empty,"Decimal",32);
			}
		}
		public static CTableColumn DeclarePrice
		{
			get
			{
				return new CTableColumn("DeclarePrice",String.Empty,"Decimal",33);
			}
		}
		public static CTableColumn FunitPrice
		{
			get
			{
				return new CTableColumn("FunitPrice",String.Empty,"Decimal",34);
			}
		}
		public static CTableColumn FTotalPrice
		{
			get
			{
				return new CTableColumn("FTotalPrice",String.Empty,"Decimal",35);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc",String.Empty,"VarChar",36);
			}
		}
		public static CTableColumn LeaveNum
		{
			get
			{
				return new CTableColumn("LeaveNum",String.Empty,"Decimal",37);
			}
		}
		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate",String.Empty,"Decimal",38);
			}
		}
		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate",String.Empty,"Decimal",39);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID",String.Empty,"Int",40);
			}
		}
		public static CTableColumn SaleContractNo
		{
			get
			{
				return new CTableColumn("SaleContractNo",String.Empty,"VarChar",41);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo",String.Empty,"VarChar",42);
			}
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Private, so objects come only from Instance. Each column is registered in view order:
		/// _arraylist keeps that order, _column_list maps the name to a display caption (ID and
		/// RecGUID map to themselves), and _list maps the name to the same descriptor the static
		/// property returns. Hashtable.Add throws on a duplicate key, so each name may appear once;
		/// adding a column needs one such triple here plus a static property with the next position
		/// number.
		/// </summary>
		private CQueryPara_270216()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname is set here, but the Query methods below write the view name as literal
			// text, so renaming the view means changing those strings as well.
			_viewname = "vs_BillDeclareHZ_ToNotice";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID",string.Empty,"Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID",string.Empty,"Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID",string.Empty,"Int",3));
			_arraylist.Add("BIllID");
			_column_list.Add("BIllID","单据ID");
			_list.Add("BIllID",new CTableColumn("BIllID",string.Empty,"Int",4));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID",string.Empty,"Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode",string.Empty,"VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode",string.Empty,"VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo",string.Empty,"VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode",string.Empty,"VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName",string.Empty,"VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName",string.Empty,"VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc",string.Empty,"VarChar",12));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec",string.Empty,"VarChar",13));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc",string.Empty,"VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit",string.Empty,"VarChar",15));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum",string.Empty,"Decimal",16));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece",string.Empty,"Decimal",17));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum",string.Empty,"Decimal",18));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk",string.Empty,"Decimal",19));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk",string.Empty,"Decimal",20));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross",string.Empty,"Decimal",21));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode",string.Empty,"VarChar",22));
			_arraylist.Add("BillGoodsName");
			_column_list.Add("BillGoodsName","报关品名");
			_list.Add("BillGoodsName",new CTableColumn("BillGoodsName",string.Empty,"VarChar",23));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet",string.Empty,"Decimal",24));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight",string.Empty,"Decimal",25));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight",string.Empty,"Decimal",26));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit",string.Empty,"VarChar",27));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength",string.Empty,"Decimal",28));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth",string.Empty,"Decimal",29));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight",string.Empty,"Decimal",30));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece",string.Empty,"Decimal",31));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice",string.Empty,"Decimal",32));
			_arraylist.Add("DeclarePrice");
			_column_list.Add("DeclarePrice","报关单价");
			_list.Add("DeclarePrice",new CTableColumn("DeclarePrice",string.Empty,"Decimal",33));
			_arraylist.Add("FunitPrice");
			_column_list.Add("FunitPrice","外币单价");
			_list.Add("FunitPrice",new CTableColumn("FunitPrice",string.Empty,"Decimal",34));
			_arraylist.Add("FTotalPrice");
			_column_list.Add("FTotalPrice","外币小计");
			_list.Add("FTotalPrice",new CTableColumn("FTotalPrice",string.Empty,"Decimal",35));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc",string.Empty,"VarChar",36));
			_arraylist.Add("LeaveNum");
			_column_list.Add("LeaveNum","未开票数");
			_list.Add("LeaveNum",new CTableColumn("LeaveNum",string.Empty,"Decimal",37));
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new CTableColumn("AddRate",string.Empty,"Decimal",38));
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new CTableColumn("BackRate",string.Empty,"Decimal",39));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID",string.Empty,"Int",40));
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new CTableColumn("SaleContractNo",string.Empty,"VarChar",41));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo",string.Empty,"VarChar",42));
		}
		#endregion
		#region Public Function

		/// <summary>
		/// Returns a new object on every call, so the constructor's full column registration runs
		/// each time.
		/// </summary>
		public static CQueryPara_270216 Instance()
		{
			return new CQueryPara_270216();
		}
		/// <summary>
		/// Records a filter condition made of the column, the raw value text and the comparison;
		/// Query turns each one into a term joined to the others with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark with no range check, so it must equal
			// a defined member's value.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an explicit alias, which Query emits as "Name as
			// alias".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column with no alias argument; the alias Query later reads comes
			// from whatever CQueryShowPara.Instance sets.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the inner overload returns; the
			// returned DataTable is still usable by the caller.
			using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,l_connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder l_strSql = new StringBuilder();
			StringBuilder l_wheresql = new StringBuilder();
			string[] l_showkey = this.ParaDescription.ShowKeys;
			string[] l_wherekey = this.ParaDescription.WhereKeys;
			// With show keys, each appends "Name as Alias," and the last comma is then dropped.
			// For example, GoodsCode aliased Code and GoodsNum aliased Qty gives "select GoodsCode
			// as Code,GoodsNum as Qty from ...". With none registered, every view column is
			// selected.
			if(l_showkey.Length > 0)
			{
				l_strSql.Append("select ");
				for(int i = 0;i < l_showkey.Length; i++)
				{
					CQueryShowPara l_showcolumn = this.ParaDescription.GetShowPara(l_showkey[i]);
					l_strSql.Append(l_showcolumn.ColumName.Name + " as " + l_showcolumn.ShowColumName + ",");
				}

				l_strSql.Remove(l_strSql.Length - 1,1);
				// The nolock table hint makes SQL Server read without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				l_strSql.Append(" from vs_BillDeclareHZ_ToNotice with (nolock) ");
			}
			else
			{
				l_strSql.Append("select * from vs_BillDeclareHZ_ToNotice with (nolock) ");
			}
			if(l_wherekey.Length > 0)
			{
				l_wheresql.Append(" where ");
				for(int i = 0;i < l_wherekey.Length; i++)
				{
					CQueryWherePara l_wherecolumn = this.ParaDescription.GetWherePara(l_wherekey[i]);
					// ColumValue is inserted verbatim between the operator and "and", so text and
					// date values must already carry their own quotes.
					l_wheresql.Append(l_wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherecolumn.Operation) + " " + l_wherecolumn.ColumValue + " and ");
				}
				// Each term ends with " and ", which is five characters. Removing four leaves a
				// trailing space, so " where ID = 5 and " becomes " where ID = 5 ", which is still
				// valid SQL.
				l_wheresql.Remove(l_wheresql.Length - 4,4);
			}
			// OtherWhere is raw SQL appended after the built terms. Trim is called on it, so it
			// must not be null. When no term was built, it gets its own "where" keyword.
			if(OtherWhere.Trim() != "")
			{
				if(l_wheresql.Length > 0)
					l_wheresql.Append(" and " + OtherWhere);
				else
					l_wheresql.Append(" where " + OtherWhere);
			} 
			// v_sort is appended after a single space with nothing added, so the caller must pass
			// the whole clause, such as "order by SortID", or an empty string.
			DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_strSql.ToString() + l_wheresql.ToString() + " " + v_sort,v_connection);
			return l_result;
		}


		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter has to be assigned before the using block; the inner overload
			// assigns it again.
			o_allrecord_cnt = 0;
			using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_connection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is appended to v_sort, so here v_sort must be a bare column or
			// expression without "order by". For example, "SortID" with desc becomes "SortID
			// desc"; with none, it is passed on unchanged.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc";
			}
			StringBuilder l_strSql = new StringBuilder();
			StringBuilder l_wheresql = new StringBuilder();
			string[] l_showkey = this.ParaDescription.ShowKeys;
			string[] l_wherekey = this.ParaDescription.WhereKeys;
			// Unlike the unpaged query, only the field list is built here, with no "select" or
			// "from"; with no show keys it is just "*".
			if(l_showkey.Length > 0)
			{
				for(int i = 0;i < l_showkey.Length; i++)
				{
					CQueryShowPara l_showcolumn = this.ParaDescription.GetShowPara(l_showkey[i]);
					l_strSql.Append(l_showcolumn.ColumName.Name + " as " + l_showcolumn.ShowColumName + ",");
				}
				l_strSql.Remove(l_strSql.Length - 1,1);
			}
			else
			{
				l_strSql.Append("*");
			}
			// Terms are built as in the unpaged query, but without a leading "where" keyword.
			if(l_wherekey.Length > 0)
			{
				for(int i = 0;i < l_wherekey.Length; i++)
				{
					CQueryWherePara l_wherecolumn = this.ParaDescription.GetWherePara(l_wherekey[i]);
					l_wheresql.Append(l_wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherecolumn.Operation) + " " + l_wherecolumn.ColumValue + " and ");
				}
				// Drops four of the five characters of the final " and ", leaving a trailing
				// space.
				l_wheresql.Remove(l_wheresql.Length - 4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				// Because the filter text here has no "where" keyword, OtherWhere is passed alone
				// when no term was built.
				if(l_wheresql.Length > 0)
					l_wheresql.Append(" and " + OtherWhere);
				else
					l_wheresql.Append(OtherWhere);
			} 
			// The view name, filter text, field list, sort, page size and page index go to the
			// paging overload of Run. The total count is passed by ref, so whatever Run stores
			// there is what the caller receives in o_allrecord_cnt.
			DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("vs_BillDeclareHZ_ToNotice",l_wheresql.ToString(),l_strSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_result;
		}

		#endregion
	}
}
