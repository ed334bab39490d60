/*
 * Builds and runs SQL SELECT queries against the vs_BillNotice_Product view, either as one full
 * result or one page at a time. The static properties name each column of the view as a
 * CTableColumn. The constructor fills three parallel lookups with the same names, the captions
 * shown to users and the column objects. Callers add filter conditions and output columns through
 * the Add overloads and then call Query. Query reads the collected keys back from ParaDescription
 * and joins them into select and where text, then hands that text to CSqlServerDataQueryAcess with
 * the chosen sort and connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Pay
{

	/// <summary>
	/// vs_BillNotice_Product
	/// 发货通知单产品表
	/// </summary>
	public class CQueryPara_180029 : CQueryParaBase
	{
		#region 字典

		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads never return the same
		/// object. The first argument is the column name that Query writes into SQL, and the third
		/// is the SQL type name as text.
		/// </summary>
		public static CTableColumn NoticeProductID
		{
			get { return new CTableColumn("NoticeProductID","","Int",1);}
		}

		public static CTableColumn NoticeID
		{
			get { return new CTableColumn("NoticeID","","Int",2);}
		}

		public static CTableColumn StockID
		{
			get { return new CTableColumn("StockID","","VarChar",3);}
		}

		public static CTableColumn ContractID
		{
			get { return new CTableColumn("ContractID","","VarChar",4);}
		}

		public static CTableColumn BillProductID
		{
			get { return new CTableColumn("BillProductID","","Int",5);}
		}

		public static CTableColumn ProductID
		{
			get { return new CTableColumn("ProductID","","Int",6);}
		}

		public static CTableColumn SpecID
		{
			get { return new CTableColumn("SpecID","","Int",7);}
		}

		public static CTableColumn SpecNo
		{
			get { return new CTableColumn("SpecNo","","VarChar",8);}
		}

		public static CTableColumn GoodsAmount
		{
			get { return new CTableColumn("GoodsAmount","","Decimal",10);}
		}

		public static CTableColumn GoodsUnitPrice
		{
			get { return new CTableColumn("GoodsUnitPrice","","Decimal",11);}
		}

		public static CTableColumn TotalPrice
		{
			get { return new CTableColumn("TotalPrice","","Decimal",12);}
		}

		public static CTableColumn GoodsCode
		{
			get { return new CTableColumn("GoodsCode","","VarChar",13);}
		}

		public static CTableColumn CustGoodsCode
		{
			get { return new CTableColumn("CustGoodsCode","","VarChar",14);}
		}

		public static CTableColumn GoodsCName
		{
			get { return new CTableColumn("GoodsCName","","VarChar",15);}
		}

		public static CTableColumn GoodsEName
		{
			get { return new CTableColumn("GoodsEName","","VarChar",16);}
		}

		public static CTableColumn GoodsSpec
		{
			get { return new CTableColumn("GoodsSpec","","VarChar",17);}
		}

		public static CTableColumn GoodsPieceNum
		{
			get { return new CTableColumn("GoodsPieceNum","","Int",18);}
		}

		/// <summary>
		/// GoodsUnits, BillGoodsUnits and Color are the only columns built with a non-empty second
		/// argument; every other column passes an empty string there.
		/// </summary>
		public static CTableColumn GoodsUnits
		{
			get { return new CTableColumn("GoodsUnits","DictNumUnt","VarChar",19);}
		}

		public static CTableColumn StockNo
		{
			get { return new CTableColumn("StockNo","","VarChar",19);}
		}

		public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar",20);}
		}

		public static CTableColumn SpecGUID
		{
			get { return new CTableColumn("SpecGUID","","Char",23);}
		}

		public static CTableColumn SchemeID
		{
			get { return new CTableColumn("SchemeID","","Int",24);}
		}

		public static CTableColumn SourceGUID
		{
			get { return new CTableColumn("SourceGUID","","Char",25);}
		}

		public static CTableColumn HSCode
		{
			get { return new CTableColumn("HSCode","","VarChar",26);}
		}

		public static CTableColumn BillGoodsName
		{
			get { return new CTableColumn("BillGoodsName","","VarChar",27);}
		}

		public static CTableColumn RecGuid
		{
			get { return new CTableColumn("RecGuid","","Char",28);}
		}

		public static CTableColumn LineColor
		{
			get { return new CTableColumn("LineColor","","Int",28);}
		}

		public static CTableColumn BillGoodsEName
		{
			get { return new CTableColumn("BillGoodsEName","","VarChar",28);}
		}

		public static CTableColumn AddRate
		{
			get { return new CTableColumn("AddRate","","Decimal",29);}
		}

		public static CTableColumn BackRate
		{
			get { return new CTableColumn("BackRate","","Decimal",30);}
		}

		public static CTableColumn BillGoodsUnits
		{
			get { return new CTableColumn("BillGoodsUnits","DictNumUnt","VarChar",31);}
		}

		public static CTableColumn Color
		{
			get { return new CTableColumn("Color","DictColor","VarChar",32);}
		}

		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int",33);}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object, and each call
		/// runs this setup again with fresh tables.
		/// </summary>
		private CQueryPara_180029()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist=new ArrayList();
			// The view name is kept here for the base class, but both Query methods also write
			// "vs_BillNotice_Product" directly into their SQL text, so a rename has to change
			// every one of these places.
			this._viewname = "vs_BillNotice_Product";
			#region 赋值
			// Each column is registered three times with the same key. _arraylist keeps the
			// insertion order, which a Hashtable does not. _column_list maps the name to its
			// display caption. _list maps the name to a column equal to the matching static
			// property. Hashtable.Add throws on a duplicate key, so each name may appear only once
			// here.
			this._arraylist.Add("NoticeProductID");
			this._column_list.Add("NoticeProductID","ID");
			this._list.Add("NoticeProductID",new CTableColumn("NoticeProductID","","Int",1));
			this._arraylist.Add("NoticeID");
			this._column_list.Add("NoticeID","主表ID");
			this._list.Add("NoticeID",new CTableColumn("NoticeID","","Int",2));
			this._arraylist.Add("StockID");
			this._column_list.Add("StockID","采购合同号");
			this._list.Add("StockID",new CTableColumn("StockID","","VarChar",3));
			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","销售合同号");
			this._list.Add("ContractID",new CTableColumn("ContractID","","VarChar",4));
			this._arraylist.Add("BillProductID");
			this._column_list.Add("BillProductID","单证样品ID");
			this._list.Add("BillProductID",new CTableColumn("BillProductID","","Int",5));
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","样品库ID");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",6));
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格ID");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",7));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
			this._arraylist.Add("GoodsAmount");
			this._column_list.Add("GoodsAmount","数量");
			this._list.Add("GoodsAmount",new CTableColumn("GoodsAmount","","Decimal",10));
			this._arraylist.Add("GoodsUnitPrice");
			this._column_list.Add("GoodsUnitPrice","单价");
			this._list.Add("GoodsUnitPrice",new CTableColumn("GoodsUnitPrice","","Decimal",11));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","总额");
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",12));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",13));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",14));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",15));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",16));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
			this._arraylist.Add("GoodsPieceNum");
			this._column_list.Add("GoodsPieceNum","件数");
			this._list.Add("GoodsPieceNum",new CTableColumn("GoodsPieceNum","","Int",18));
			this._arraylist.Add("GoodsUnits");
			this._column_list.Add("GoodsUnits","单位");
			this._list.Add("GoodsUnits",new CTableColumn("GoodsUnits","DictNumUnt","VarChar",19));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号");
			this._list.Add("StockNo",new CTableColumn("StockNo","","VarChar",19));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",20));
			this._arraylist.Add("SpecGUID");
			this._column_list.Add("SpecGUID","规格GUID");
			this._list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",23));
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","属性方案ID");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",24));
			this._arraylist.Add("SourceGUID");
			this._column_list.Add("SourceGUID","原产品的RECGUID");
			this._list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",25));
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码");
			this._list.Add("HSCode",new CTableColumn("HSCode","","VarChar",26));
			this._arraylist.Add("BillGoodsName");
			this._column_list.Add("BillGoodsName","报关中文名称");
			this._list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",27));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","Guid值");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",28));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",28));
			this._arraylist.Add("BillGoodsEName");
			this._column_list.Add("BillGoodsEName","报关英文名称");
			this._list.Add("BillGoodsEName",new CTableColumn("BillGoodsEName","","VarChar",28));
			this._arraylist.Add("AddRate");
			this._column_list.Add("AddRate","增值税率");
			this._list.Add("AddRate",new CTableColumn("AddRate","","Decimal",29));
			this._arraylist.Add("BackRate");
			this._column_list.Add("BackRate","退税率");
			this._list.Add("BackRate",new CTableColumn("BackRate","","Decimal",30));
			this._arraylist.Add("BillGoodsUnits");
			this._column_list.Add("BillGoodsUnits","海关计量单位");
			this._list.Add("BillGoodsUnits",new CTableColumn("BillGoodsUnits","DictNumUnt","VarChar",31));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",32));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序序号");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",33));
			#endregion
		}

		/// <summary>
		/// Returns a new object on each call, not a shared one.
		/// </summary>
		public static CQueryPara_180029 Instance()
		{
			return new CQueryPara_180029(); 
		}

		/// <summary>
		/// Records a filter condition: the column, the value text and the comparison. Query later
		/// joins these with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without any range check, so a number with no matching
		/// enum member still gets through as an operation value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column to return under the name in v_showcolumname, which Query emits as
		/// "column as name".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a column to return without naming the alias here, so the alias comes from
		/// whatever CQueryShowPara.Instance chooses for a single argument.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and runs the query
		/// on it. The using block closes the connection once the returned DataTable has been
		/// filled.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds a full SELECT statement and runs it as one result with no paging. The shape is a
		/// select list, then from, then an optional where, then v_sort added verbatim.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder myselect=new StringBuilder();
			StringBuilder mywhere=new StringBuilder();
			#region 说明表信息
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// With no output columns requested, the else branch selects every column with *.
			if(showkeys.Length>0)
			{
				myselect.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tempshow;
					tempshow=ParaDescription.GetShowPara(showkeys[i]);
					myselect.Append(tempshow.ColumName.Name+" as "+tempshow.ShowColumName+",");
				}
				// Each column is written with a trailing comma, so the last comma is cut off here.
				// For example, "GoodsCode as Code,SortID as Sort," becomes "GoodsCode as
				// Code,SortID as Sort".
				myselect.Remove(myselect.Length-1,1);
				myselect.Append(" from vs_BillNotice_Product with (nolock) ");
			}
			else
			{
				myselect.Append("select * from vs_BillNotice_Product with (nolock) ");
			}
			
			
			if(wherekeys.Length>0)
			{
				mywhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tempwhere;
					tempwhere=ParaDescription.GetWherePara (wherekeys[i]);
					// The value text goes into the SQL exactly as it is held, so any quotes a
					// string column needs must already be part of it. Each condition ends with "
					// and " so that conditions can follow one another.
					mywhere.Append(tempwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tempwhere.Operation)+" "+tempwhere.ColumValue+" and ");
				}
				// Removing the last four characters drops the trailing "and ". For example,
				// "SortID > 5 and " becomes "SortID > 5 " and keeps its space.
				mywhere.Remove(mywhere.Length-4,4);
			}
			#endregion

			#region 追加其他条件
			// OtherWhere is raw SQL condition text. If no built conditions exist, it gets its own
			// "where" keyword; otherwise it is added with "and".
			if(this.OtherWhere.Trim()!="")
			{
				if(mywhere.Length>0)
				{
					mywhere.Append(" and "+OtherWhere);
				}
				else
				{
					mywhere.Append(" where "+OtherWhere);
				}
			}
			#endregion

			// v_sort is added after a single space with no keyword, so whatever text it holds
			// becomes the tail of the statement. An empty string leaves the query unsorted.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run( myselect.ToString()+mywhere.ToString()+" "+v_sort,v_connection);

			return dt;
		}

		/// <summary>
		/// Sets the out count to zero before the call, because C# requires out parameters to be
		/// assigned. The overload that takes a connection then fills in the real count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
			
		}

		/// <summary>
		/// Builds only fragments rather than a full statement: the column list, the condition text
		/// without "where", and the sort. These fragments are passed to the paging overload of Run
		/// together with the page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{

			o_allrecord_cnt=0;
			// Adds the direction to the sort text. For example, "SortID" with desc becomes "SortID
			// desc". With OrderDirection.none the sort is left unchanged, and any direction
			// already in the text stays in place.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+ " desc";
				}
				else
				{
					v_sort=v_sort+ " asc";
				}
			}

			StringBuilder myselect=new StringBuilder();
			StringBuilder mywhere=new StringBuilder();

			#region 说明表信息
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// Unlike the unpaged Query, this builds no "select" keyword and no from clause, only
			// the comma-separated column list.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tempshow;
					tempshow=ParaDescription.GetShowPara(showkeys[i]);
					myselect.Append(tempshow.ColumName.Name+" as "+tempshow.ShowColumName+",");
				}
				myselect.Remove(myselect.Length-1,1);
			}
			else
			{
				// Falls back to "*" so that the column list passed to Run is never empty.
				myselect.Append("*");
			}
			
			
			// The condition text has no leading "where" here, and an empty string means no
			// conditions. It is trimmed of its trailing "and " in the same way as in the unpaged
			// Query.
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tempwhere;
					tempwhere=ParaDescription.GetWherePara (wherekeys[i]);
					mywhere.Append(tempwhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tempwhere.Operation)+" "+tempwhere.ColumValue+" and ");
				}
				mywhere.Remove(mywhere.Length-4,4);
			}
			#endregion

			#region 追加其他条件
			if(this.OtherWhere.Trim()!="")
			{
				if(mywhere.Length>0)
				{
					mywhere.Append(" and "+OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere becomes the whole condition text, with
					// no keyword in front of it.
					mywhere.Append(OtherWhere);
				}
			}
			#endregion

			// Run gets the view name and the fragments as separate arguments, so how they are
			// joined and paged is up to Run. o_allrecord_cnt is passed by ref, so the value Run
			// sets becomes the out count returned to the caller.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("vs_BillNotice_Product",mywhere.ToString(),myselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}

	}

}
