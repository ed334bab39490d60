/*
 * Describes the query over the view vo_NoticeProduct_ToPay: 39 typed columns, captions for each,
 * and methods that build and run a SELECT from the collected criteria. A caller first gets an
 * object from Instance, then adds show columns and where criteria through the Add overloads; these
 * go into the parameter collection. The Query overloads read the collected keys back through
 * ParaDescription, along with OtherWhere, which is text combined in with AND. They then build the
 * SQL and pass it to the data-access layer. The plain overloads return the whole result in one
 * batch; the paged overloads return one page and report the total row count.
 */
using System;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using System.Data;
namespace PelteVio.Bill
{
	/// <summary>
	/// Holds a fixed set of columns for one view and builds the SQL for it from the show and where
	/// entries added by the caller.
	/// </summary>
	public class CQueryPara_200177 : CQueryParaBase
	{
		/// <summary>
		/// Every static getter builds a new CTableColumn on each call, giving the name, a second
		/// text argument, the SQL type name and an ordinal. The ordinals run from 1 to 39 in the
		/// same order as the constructor's registration, so a column added or removed here must
		/// also be changed there.
		/// </summary>
		public static CTableColumn NoticeProductID
		{
			get
			{
				return new CTableColumn("NoticeProductID" ,"","Int",1);
			}
		}
		public static CTableColumn NoticeID
		{
			get
			{
				return new CTableColumn("NoticeID" ,"","Int",2);
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID" ,"","VarChar",3);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID" ,"","VarChar",4);
			}
		}
		public static CTableColumn BillProductID
		{
			get
			{
				return new CTableColumn("BillProductID" ,"","Int",5);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID" ,"","Int",6);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID" ,"","Int",7);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo" ,"","VarChar",8);
			}
		}
		public static CTableColumn GoodsAmount
		{
			get
			{
				return new CTableColumn("GoodsAmount" ,"","Decimal",9);
			}
		}
		public static CTableColumn GoodsUnitPrice
		{
			get
			{
				return new CTableColumn("GoodsUnitPrice" ,"","Decimal",10);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice" ,"","Decimal",11);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode" ,"","VarChar",12);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode" ,"","VarChar",13);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName" ,"","VarChar",14);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName" ,"","VarChar",15);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec" ,"","VarChar",16);
			}
		}
		public static CTableColumn GoodsPieceNum
		{
			get
			{
				return new CTableColumn("GoodsPieceNum" ,"","Int",17);
			}
		}
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo" ,"","VarChar",18);
			}
		}
		/// <summary>
		/// This column is one of three (with BillGoodsUnits and Color) whose second argument is not
		/// empty.
		/// </summary>
		public static CTableColumn GoodsUnits
		{
			get
			{
				return new CTableColumn("GoodsUnits" ,"DictNumUnt","VarChar",19);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo" ,"","VarChar",20);
			}
		}
		public static CTableColumn SpecGUID
		{
			get
			{
				return new CTableColumn("SpecGUID" ,"","Char",21);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID" ,"","Int",22);
			}
		}
		public static CTableColumn SourceGUID
		{
			get
			{
				return new CTableColumn("SourceGUID" ,"","Char",23);
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode" ,"","VarChar",24);
			}
		}
		public static CTableColumn BillGoodsName
		{
			get
			{
				return new CTableColumn("BillGoodsName" ,"","VarChar",25);
			}
		}
		public static CTableColumn BillGoodsEName
		{
			get
			{
				return new CTableColumn("BillGoodsEName" ,"","VarChar",26);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid" ,"","Char",27);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor" ,"","Int",28);
			}
		}
		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate" ,"","Decimal",29);
			}
		}
		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate" ,"","Decimal",30);
			}
		}
		public static CTableColumn BillGoodsUnits
		{
			get
			{
				return new CTableColumn("BillGoodsUnits" ,"DictNumUnt","VarChar",31);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color" ,"DictColor","VarChar",32);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID" ,"","Int",33);
			}
		}
		public static CTableColumn SettleID
		{
			get
			{
				return new CTableColumn("SettleID" ,"","Int",34);
			}
		}
		public static CTableColumn SettleNo
		{
			get
			{
				return new CTableColumn("SettleNo" ,"","VarChar",35);
			}
		}
		public static CTableColumn NoticeNo
		{
			get
			{
				return new CTableColumn("NoticeNo" ,"","VarChar",36);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode" ,"","VarChar",37);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName" ,"","VarChar",38);
			}
		}
		public static CTableColumn NoPayMoney
		{
			get
			{
				return new CTableColumn("NoPayMoney" ,"","Decimal",39);
			}
		}
		/// <summary>
		/// Private, so objects are made only through Instance. It fills three parallel tables keyed
		/// by column name: _arraylist keeps the declaration order, _column_list maps each name to
		/// its display caption, and _list maps each name to its CTableColumn. Each CTableColumn
		/// built here matches its static getter field for field. Hashtable.Add throws on a key it
		/// already holds, so each name must appear once.
		/// </summary>
		private CQueryPara_200177()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vo_NoticeProduct_ToPay";
			_arraylist.Add( "NoticeProductID" ); //排序用
			_column_list.Add("NoticeProductID","ID");
			_list.Add("NoticeProductID",new CTableColumn("NoticeProductID" ,"","Int",1));
			_arraylist.Add( "NoticeID" ); //排序用
			_column_list.Add("NoticeID","主表ID");
			_list.Add("NoticeID",new CTableColumn("NoticeID" ,"","Int",2));
			_arraylist.Add( "StockID" ); //排序用
			_column_list.Add("StockID","采购合同号");
			_list.Add("StockID",new CTableColumn("StockID" ,"","VarChar",3));
			_arraylist.Add( "ContractID" ); //排序用
			_column_list.Add("ContractID","销售合同号");
			_list.Add("ContractID",new CTableColumn("ContractID" ,"","VarChar",4));
			_arraylist.Add( "BillProductID" ); //排序用
			_column_list.Add("BillProductID","单证样品ID");
			_list.Add("BillProductID",new CTableColumn("BillProductID" ,"","Int",5));
			_arraylist.Add( "ProductID" ); //排序用
			_column_list.Add("ProductID","样品库ID");
			_list.Add("ProductID",new CTableColumn("ProductID" ,"","Int",6));
			_arraylist.Add( "SpecID" ); //排序用
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID" ,"","Int",7));
			_arraylist.Add( "SpecNo" ); //排序用
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo" ,"","VarChar",8));
			_arraylist.Add( "GoodsAmount" ); //排序用
			_column_list.Add("GoodsAmount","数量");
			_list.Add("GoodsAmount",new CTableColumn("GoodsAmount" ,"","Decimal",9));
			_arraylist.Add( "GoodsUnitPrice" ); //排序用
			_column_list.Add("GoodsUnitPrice","单价");
			_list.Add("GoodsUnitPrice",new CTableColumn("GoodsUnitPrice" ,"","Decimal",10));
			_arraylist.Add( "TotalPrice" ); //排序用
			_column_list.Add("TotalPrice","总额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice" ,"","Decimal",11));
			_arraylist.Add( "GoodsCode" ); //排序用
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode" ,"","VarChar",12));
			_arraylist.Add( "CustGoodsCode" ); //排序用
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode" ,"","VarChar",13));
			_arraylist.Add( "GoodsCName" ); //排序用
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName" ,"","VarChar",14));
			_arraylist.Add( "GoodsEName" ); //排序用
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName" ,"","VarChar",15));
			_arraylist.Add( "GoodsSpec" ); //排序用
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec" ,"","VarChar",16));
			_arraylist.Add( "GoodsPieceNum" ); //排序用
			_column_list.Add("GoodsPieceNum","件数");
			_list.Add("GoodsPieceNum",new CTableColumn("GoodsPieceNum" ,"","Int",17));
			_arraylist.Add( "StockNo" ); //排序用
			// StockNo has the same caption as StockID, and ContractNo the same as ContractID, so
			// the caption alone does not tell these pairs apart.
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo" ,"","VarChar",18));
			_arraylist.Add( "GoodsUnits" ); //排序用
			_column_list.Add("GoodsUnits","单位");
			_list.Add("GoodsUnits",new CTableColumn("GoodsUnits" ,"DictNumUnt","VarChar",19));
			_arraylist.Add( "ContractNo" ); //排序用
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo" ,"","VarChar",20));
			_arraylist.Add( "SpecGUID" ); //排序用
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new CTableColumn("SpecGUID" ,"","Char",21));
			_arraylist.Add( "SchemeID" ); //排序用
			_column_list.Add("SchemeID","属性方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID" ,"","Int",22));
			_arraylist.Add( "SourceGUID" ); //排序用
			_column_list.Add("SourceGUID","原产品的RECGUID");
			_list.Add("SourceGUID",new CTableColumn("SourceGUID" ,"","Char",23));
			_arraylist.Add( "HSCode" ); //排序用
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode" ,"","VarChar",24));
			_arraylist.Add( "BillGoodsName" ); //排序用
			_column_list.Add("BillGoodsName","报关中文名称");
			_list.Add("BillGoodsName",new CTableColumn("BillGoodsName" ,"","VarChar",25));
			_arraylist.Add( "BillGoodsEName" ); //排序用
			_column_list.Add("BillGoodsEName","报关英文名称");
			_list.Add("BillGoodsEName",new CTableColumn("BillGoodsEName" ,"","VarChar",26));
			_arraylist.Add( "RecGuid" ); //排序用
			_column_list.Add("RecGuid","Guid值");
			_list.Add("RecGuid",new CTableColumn("RecGuid" ,"","Char",27));
			_arraylist.Add( "LineColor" ); //排序用
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor" ,"","Int",28));
			_arraylist.Add( "AddRate" ); //排序用
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new CTableColumn("AddRate" ,"","Decimal",29));
			_arraylist.Add( "BackRate" ); //排序用
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new CTableColumn("BackRate" ,"","Decimal",30));
			_arraylist.Add( "BillGoodsUnits" ); //排序用
			_column_list.Add("BillGoodsUnits","海关计量单位");
			_list.Add("BillGoodsUnits",new CTableColumn("BillGoodsUnits" ,"DictNumUnt","VarChar",31));
			_arraylist.Add( "Color" ); //排序用
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color" ,"DictColor","VarChar",32));
			_arraylist.Add( "SortID" ); //排序用
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID" ,"","Int",33));
			_arraylist.Add( "SettleID" ); //排序用
			_column_list.Add("SettleID","发票ID");
			_list.Add("SettleID",new CTableColumn("SettleID" ,"","Int",34));
			_arraylist.Add( "SettleNo" ); //排序用
			_column_list.Add("SettleNo","发票号");
			_list.Add("SettleNo",new CTableColumn("SettleNo" ,"","VarChar",35));
			_arraylist.Add( "NoticeNo" ); //排序用
			_column_list.Add("NoticeNo","通知单号");
			_list.Add("NoticeNo",new CTableColumn("NoticeNo" ,"","VarChar",36));
			_arraylist.Add( "CustOpCode" ); //排序用
			_column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode" ,"","VarChar",37));
			_arraylist.Add( "CustOpName" ); //排序用
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName" ,"","VarChar",38));
			_arraylist.Add( "NoPayMoney" ); //排序用
			_column_list.Add("NoPayMoney","未付金额");
			_list.Add("NoPayMoney",new CTableColumn("NoPayMoney" ,"","Decimal",39));
		}
		/// <summary>
		/// The new modifier hides the base class's Instance. Each call returns a separate object
		/// built by the private constructor, not a shared one.
		/// </summary>
		new	public static CQueryPara_200177 Instance()
		{
			return new CQueryPara_200177();
		}
		/// <summary>
		/// Records a where condition: the column, the value text and the comparison operator. The
		/// Query methods later join these with AND.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but the integer is cast to OperationMark with no
		/// range check. A number that matches no member is still passed on as that enum value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column for the select list. The second argument becomes the alias after "as"
		/// in the generated SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column for the select list with no caller-supplied alias. The alias used is
		/// whatever ShowColumName then holds on the resulting entry.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string for this one call.
		/// The using block disposes the connection after the overload below returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using ( SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) )
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Builds one full statement as select, from, where and then v_sort, and runs it on the
		/// given connection. v_sort is added after a single space with nothing before it, so it
		/// must hold the whole "order by ..." clause, or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			string[] ary_show = ParaDescription.ShowKeys;
			string[] ary_where = ParaDescription.WhereKeys;
            // With no show entries the query falls back to "select *", which returns every column
            // of the view.
            if (ary_show.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < ary_show.Length; i++)
                {
                    CQueryShowPara show_para = ParaDescription.GetShowPara(ary_show[i]);
                    sb.Append(show_para.ColumName.Name + " as " + show_para.ShowColumName + ",");
                }
                // Each column is followed by a comma, so the last character is cut off. For
                // example, with columns A and B and aliases X and Y, the text "A as X,B as Y,"
                // becomes "A as X,B as Y".
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from vo_NoticeProduct_ToPay with (nolock) ");
            }
            else
            {
                sb.Append("select * from vo_NoticeProduct_ToPay with (nolock) ");
            }
			if (ary_where.Length>0)
			{
				sb_where.Append(" where ");
				for (int i=0;i<ary_where.Length;i++)
				{
					CQueryWherePara where_para = ParaDescription.GetWherePara(ary_where[i]);
                    // The value text is placed into the SQL exactly as given, with no quoting
                    // added. Any quotes a string literal needs must already be in ColumValue.
                    sb_where.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
				}
				// Each condition ends in " and ". Removing the last 4 characters cuts "and " and
				// keeps one space. For example, "a = 1 and b > 2 and " becomes "a = 1 and b > 2 ".
				sb_where.Remove(sb_where.Length-4,4);
			}
            // OtherWhere is free condition text. It is joined with AND when conditions exist, and
            // otherwise opens the clause with its own "where". Whitespace alone counts as empty.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sb_where.Append(" where " + OtherWhere);
                }
            }
			DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sb_where.ToString() + " " + v_sort,v_connection);
			return dataTable;
		}
		/// <summary>
		/// Paged form with its own connection. The out count is set to 0 before the call because C#
		/// requires an out parameter to be assigned on every path.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using ( SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) )
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		/// <summary>
		/// Builds the select list, the conditions and the sort as separate pieces, not one
		/// statement, and hands them with the page size and page index to the data-access Run
		/// overload. That overload also fills in the total record count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is added to v_sort only when it is not none. For example, "SortID"
			// with desc becomes "SortID desc". With none, v_sort is passed on unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}
			// Unlike the plain Query, no "select", "from" or "where" keywords are written here.
			// Only the bare column list and the bare condition text are built.
			System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			string[] ary_show = ParaDescription.ShowKeys;
			string[] ary_where = ParaDescription.WhereKeys;
            if (ary_show.Length > 0)
            {
                for (int i = 0; i < ary_show.Length; i++)
                {
                    CQueryShowPara show_para = ParaDescription.GetShowPara(ary_show[i]);
                    sb_show.Append(show_para.ColumName.Name + " as " + show_para.ShowColumName + ",");
                }
                sb_show.Remove(sb_show.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is "*".
                sb_show.Append("*");
            }
			if (ary_where.Length>0)
			{
				for (int i=0;i<ary_where.Length;i++)
				{
					CQueryWherePara where_para = ParaDescription.GetWherePara(ary_where[i]);
                    sb_where.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
				}
				// The last "and " is cut the same way as in the plain Query, leaving bare
				// conditions joined by " and ".
				sb_where.Remove(sb_where.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere is used as it stands, without a "where"
                    // prefix. This matches the bare condition text this overload passes on.
                    sb_where.Append(OtherWhere);
                }
            }
			// The view name is passed as its own argument rather than inside the SQL text.
			// o_allrecord_cnt goes by ref, so Run can replace the 0 set above.
			DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run("vo_NoticeProduct_ToPay",sb_where.ToString(),sb_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dataTable;
		}
	}
}
