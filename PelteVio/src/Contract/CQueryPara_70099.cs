/*
 * Describes the columns of the V_VerifyBill view and builds queries against it. The show and where
 * entries a caller adds become the select list and the filter, together with any OtherWhere text,
 * and the result comes back as a DataTable. One pair of overloads returns the full result. The
 * other pair passes table name, filter, column list and sort separately to the data-access layer,
 * which returns one page and the total row count. The overloads without a connection open their
 * own from the current environment's connection string and then call the overload that takes one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Contract {
	/// <summary>
	/// Query parameter set bound to the V_VerifyBill view; column metadata is built per instance
	/// and the statement text is assembled on each Query call.
	/// </summary>
	public class CQueryPara_70099 : CQueryParaBase
	{
		#region 列名
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, so two reads never
		/// return the same object; the arguments match the constructor entries below, with ordinals
		/// running 1 through 53.
		/// </summary>
		public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn VerifyBillNo{get{return new CTableColumn("VerifyBillNo","","VarChar",2);}}
		public static CTableColumn BillID{get{return new CTableColumn("BillID","","Int",3);}}
		public static CTableColumn BillNo{get{return new CTableColumn("BillNo","","VarChar",4);}}
		public static CTableColumn RegDate{get{return new CTableColumn("RegDate","","DateTime",5);}}
		public static CTableColumn ValidityDate{get{return new CTableColumn("ValidityDate","","DateTime",6);}}
		public static CTableColumn ValidityDay{get{return new CTableColumn("ValidityDay","","Int",7);}}
		public static CTableColumn RegOpCode{get{return new CTableColumn("RegOpCode","","VarChar",8);}}
		public static CTableColumn RegOpName{get{return new CTableColumn("RegOpName","","VarChar",9);}}
		public static CTableColumn AllotDate{get{return new CTableColumn("AllotDate","","DateTime",10);}}
		public static CTableColumn AllotOpCode{get{return new CTableColumn("AllotOpCode","","VarChar",11);}}
		public static CTableColumn AllotOpName{get{return new CTableColumn("AllotOpName","","VarChar",12);}}
		public static CTableColumn Customs{get{return new CTableColumn("Customs","","VarChar",13);}}
		public static CTableColumn CustomsDate{get{return new CTableColumn("CustomsDate","","DateTime",14);}}
		public static CTableColumn PostDate{get{return new CTableColumn("PostDate","","DateTime",15);}}
		public static CTableColumn SettleDate{get{return new CTableColumn("SettleDate","","DateTime",16);}}
		public static CTableColumn VerifyDate{get{return new CTableColumn("VerifyDate","","DateTime",17);}}
		public static CTableColumn VerifyMoney{get{return new CTableColumn("VerifyMoney","","Decimal",18);}}
		public static CTableColumn VerifyOpCode{get{return new CTableColumn("VerifyOpCode","","VarChar",19);}}
		public static CTableColumn VerifyOpName{get{return new CTableColumn("VerifyOpName","","VarChar",20);}}
		public static CTableColumn VerifyOpCodeName{get{return new CTableColumn("VerifyOpCodeName","","VarChar",21);}}
		public static CTableColumn DrawBackDate{get{return new CTableColumn("DrawBackDate","","DateTime",22);}}
		public static CTableColumn DrawBackMoney{get{return new CTableColumn("DrawBackMoney","","Decimal",23);}}
		public static CTableColumn DrawBackOpCode{get{return new CTableColumn("DrawBackOpCode","","VarChar",24);}}
		public static CTableColumn DrawBackOpName{get{return new CTableColumn("DrawBackOpName","","VarChar",25);}}
		public static CTableColumn DrawBackOpCodeName{get{return new CTableColumn("DrawBackOpCodeName","","VarChar",26);}}
		public static CTableColumn CancelDate{get{return new CTableColumn("CancelDate","","DateTime",27);}}
		public static CTableColumn CancelOpCode{get{return new CTableColumn("CancelOpCode","","VarChar",28);}}
		public static CTableColumn CancelOpName{get{return new CTableColumn("CancelOpName","","VarChar",29);}}
		public static CTableColumn Memo{get{return new CTableColumn("Memo","","VarChar",30);}}
		public static CTableColumn FollowStatus{get{return new CTableColumn("FollowStatus","","Char",31);}}
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",32);}}
		public static CTableColumn CreateTime{get{return new CTableColumn("CreateTime","","DateTime",33);}}
		public static CTableColumn VerifyBillID{get{return new CTableColumn("VerifyBillID","","Int",34);}}
		public static CTableColumn CustID{get{return new CTableColumn("CustID","","Int",35);}}
		public static CTableColumn CustNo{get{return new CTableColumn("CustNo","","VarChar",36);}}
		public static CTableColumn CustName{get{return new CTableColumn("CustName","","VarChar",37);}}
		public static CTableColumn CompanyID{get{return new CTableColumn("CompanyID","","Int",38);}}
		public static CTableColumn CompanyName{get{return new CTableColumn("CompanyName","","VarChar",39);}}
		public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",40);}}
		/// <summary>
		/// MoneyKind is one of only four columns whose second argument is non-empty (with
		/// EndCountry, EndPlace and PriceTerm); the same values are repeated in the constructor.
		/// </summary>
		public static CTableColumn MoneyKind{get{return new CTableColumn("MoneyKind","DictCurrency","Int",41);}}
		public static CTableColumn OccurMoney{get{return new CTableColumn("OccurMoney","","Decimal",42);}}
		public static CTableColumn LadingNo{get{return new CTableColumn("LadingNo","","VarChar",43);}}
		public static CTableColumn EndCountry{get{return new CTableColumn("EndCountry","DictCountry","VarChar",44);}}
		public static CTableColumn EndPlace{get{return new CTableColumn("EndPlace","DictEndPlace","VarChar",45);}}
		public static CTableColumn PriceTerm{get{return new CTableColumn("PriceTerm","DictPayMode","VarChar",46);}}
		public static CTableColumn GoodsCompanyID{get{return new CTableColumn("GoodsCompanyID","","Int",47);}}
		public static CTableColumn GoodsCompany{get{return new CTableColumn("GoodsCompany","","VarChar",48);}}
		public static CTableColumn LineColor{get{return new CTableColumn("LineColor","","Int",49);}}
		public static CTableColumn dtOrgVeriLstRetn{get{return new CTableColumn("dtOrgVeriLstRetn","","DateTime",50);}}
		public static CTableColumn dtOrgEntrLstRetn{get{return new CTableColumn("dtOrgEntrLstRetn","","DateTime",51);}}
		public static CTableColumn dtListGathered{get{return new CTableColumn("dtListGathered","","DateTime",52);}}
		public static CTableColumn ShortName{get{return new CTableColumn("ShortName","","VarChar",53);}}
		#endregion

		/// <summary>
		/// Private so instances come only from Instance(); the body fills three parallel
		/// collections in one fixed column order, and each Hashtable.Add would throw if a key
		/// repeated, so every column name must stay unique.
		/// </summary>
		private CQueryPara_70099()
			:base()
		{
			// Holds the show and where entries that the Add overloads append for this instance.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps column names in declaration order, since the Hashtables give no
			// ordering; _column_list maps name to display label and _list maps name to its
			// CTableColumn.
			_arraylist = new System.Collections.ArrayList();
			_viewname = "V_VerifyBill";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));
			_arraylist.Add("VerifyBillNo");
			_column_list.Add("VerifyBillNo","核销单号");
			_list.Add("VerifyBillNo", new CTableColumn("VerifyBillNo","","VarChar",2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票ID");
			_list.Add("BillID", new CTableColumn("BillID","","Int",3));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票号码");
			_list.Add("BillNo", new CTableColumn("BillNo","","VarChar",4));
			_arraylist.Add("RegDate");
			_column_list.Add("RegDate","登记日期");
			_list.Add("RegDate", new CTableColumn("RegDate","","DateTime",5));
			_arraylist.Add("ValidityDate");
			_column_list.Add("ValidityDate","有效期限");
			_list.Add("ValidityDate", new CTableColumn("ValidityDate","","DateTime",6));
			_arraylist.Add("ValidityDay");
			_column_list.Add("ValidityDay","有效天数");
			_list.Add("ValidityDay", new CTableColumn("ValidityDay","","Int",7));
			_arraylist.Add("RegOpCode");
			_column_list.Add("RegOpCode","核销单管理员");
			_list.Add("RegOpCode", new CTableColumn("RegOpCode","","VarChar",8));
			_arraylist.Add("RegOpName");
			// Several code and name columns share one display label, as RegOpCode and RegOpName do
			// here, so labels are not unique even though keys are.
			_column_list.Add("RegOpName","核销单管理员");
			_list.Add("RegOpName", new CTableColumn("RegOpName","","VarChar",9));
			_arraylist.Add("AllotDate");
			_column_list.Add("AllotDate","领用日期");
			_list.Add("AllotDate", new CTableColumn("AllotDate","","DateTime",10));
			_arraylist.Add("AllotOpCode");
			_column_list.Add("AllotOpCode","领用人");
			_list.Add("AllotOpCode", new CTableColumn("AllotOpCode","","VarChar",11));
			_arraylist.Add("AllotOpName");
			_column_list.Add("AllotOpName","领用人");
			_list.Add("AllotOpName", new CTableColumn("AllotOpName","","VarChar",12));
			_arraylist.Add("Customs");
			_column_list.Add("Customs","登记关区");
			_list.Add("Customs", new CTableColumn("Customs","","VarChar",13));
			_arraylist.Add("CustomsDate");
			_column_list.Add("CustomsDate","报关日期");
			_list.Add("CustomsDate", new CTableColumn("CustomsDate","","DateTime",14));
			_arraylist.Add("PostDate");
			_column_list.Add("PostDate","交单日期");
			_list.Add("PostDate", new CTableColumn("PostDate","","DateTime",15));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate","结汇日期");
			_list.Add("SettleDate", new CTableColumn("SettleDate","","DateTime",16));
			_arraylist.Add("VerifyDate");
			_column_list.Add("VerifyDate","核销日期");
			_list.Add("VerifyDate", new CTableColumn("VerifyDate","","DateTime",17));
			_arraylist.Add("VerifyMoney");
			_column_list.Add("VerifyMoney","核销金额");
			_list.Add("VerifyMoney", new CTableColumn("VerifyMoney","","Decimal",18));
			_arraylist.Add("VerifyOpCode");
			_column_list.Add("VerifyOpCode","核销人");
			_list.Add("VerifyOpCode", new CTableColumn("VerifyOpCode","","VarChar",19));
			_arraylist.Add("VerifyOpName");
			_column_list.Add("VerifyOpName","核销人");
			_list.Add("VerifyOpName", new CTableColumn("VerifyOpName","","VarChar",20));
			_arraylist.Add("VerifyOpCodeName");
			_column_list.Add("VerifyOpCodeName","核销人");
			_list.Add("VerifyOpCodeName", new CTableColumn("VerifyOpCodeName","","VarChar",21));
			_arraylist.Add("DrawBackDate");
			_column_list.Add("DrawBackDate","退税日期");
			_list.Add("DrawBackDate", new CTableColumn("DrawBackDate","","DateTime",22));
			_arraylist.Add("DrawBackMoney");
			_column_list.Add("DrawBackMoney","退税金额");
			_list.Add("DrawBackMoney", new CTableColumn("DrawBackMoney","","Decimal",23));
			_arraylist.Add("DrawBackOpCode");
			_column_list.Add("DrawBackOpCode","退税人");
			_list.Add("DrawBackOpCode", new CTableColumn("DrawBackOpCode","","VarChar",24));
			_arraylist.Add("DrawBackOpName");
			_column_list.Add("DrawBackOpName","退税人");
			_list.Add("DrawBackOpName", new CTableColumn("DrawBackOpName","","VarChar",25));
			_arraylist.Add("DrawBackOpCodeName");
			_column_list.Add("DrawBackOpCodeName","退税人");
			_list.Add("DrawBackOpCodeName", new CTableColumn("DrawBackOpCodeName","","VarChar",26));
			_arraylist.Add("CancelDate");
			_column_list.Add("CancelDate","注销日期");
			_list.Add("CancelDate", new CTableColumn("CancelDate","","DateTime",27));
			_arraylist.Add("CancelOpCode");
			_column_list.Add("CancelOpCode","注销人");
			_list.Add("CancelOpCode", new CTableColumn("CancelOpCode","","VarChar",28));
			_arraylist.Add("CancelOpName");
			_column_list.Add("CancelOpName","注销人");
			_list.Add("CancelOpName", new CTableColumn("CancelOpName","","VarChar",29));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo", new CTableColumn("Memo","","VarChar",30));
			_arraylist.Add("FollowStatus");
			_column_list.Add("FollowStatus","流程状态");
			_list.Add("FollowStatus", new CTableColumn("FollowStatus","","Char",31));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status","","Char",32));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",33));
			_arraylist.Add("VerifyBillID");
			_column_list.Add("VerifyBillID","核销单ID");
			_list.Add("VerifyBillID", new CTableColumn("VerifyBillID","","Int",34));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID", new CTableColumn("CustID","","Int",35));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo", new CTableColumn("CustNo","","VarChar",36));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName", new CTableColumn("CustName","","VarChar",37));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","出口单位");
			_list.Add("CompanyID", new CTableColumn("CompanyID","","Int",38));
			_arraylist.Add("CompanyName");
			_column_list.Add("CompanyName","出口单位");
			_list.Add("CompanyName", new CTableColumn("CompanyName","","VarChar",39));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同");
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",40));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",41));
			_arraylist.Add("OccurMoney");
			_column_list.Add("OccurMoney","报关金额");
			_list.Add("OccurMoney", new CTableColumn("OccurMoney","","Decimal",42));
			_arraylist.Add("LadingNo");
			_column_list.Add("LadingNo","提单号码");
			_list.Add("LadingNo", new CTableColumn("LadingNo","","VarChar",43));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry", new CTableColumn("EndCountry","DictCountry","VarChar",44));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",45));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","结汇方式");
			_list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPayMode","VarChar",46));
			_arraylist.Add("GoodsCompanyID");
			_column_list.Add("GoodsCompanyID","货代公司");
			_list.Add("GoodsCompanyID", new CTableColumn("GoodsCompanyID","","Int",47));
			_arraylist.Add("GoodsCompany");
			_column_list.Add("GoodsCompany","货代公司");
			_list.Add("GoodsCompany", new CTableColumn("GoodsCompany","","VarChar",48));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor","","Int",49));
			_arraylist.Add("dtOrgVeriLstRetn");
			_column_list.Add("dtOrgVeriLstRetn","正本核销单返回日");
			_list.Add("dtOrgVeriLstRetn", new CTableColumn("dtOrgVeriLstRetn","","DateTime",50));
			_arraylist.Add("dtOrgEntrLstRetn");
			_column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
			_list.Add("dtOrgEntrLstRetn", new CTableColumn("dtOrgEntrLstRetn","","DateTime",51));
			_arraylist.Add("dtListGathered");
			_column_list.Add("dtListGathered","单据收齐日");
			_list.Add("dtListGathered", new CTableColumn("dtListGathered","","DateTime",52));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName", new CTableColumn("ShortName","","VarChar",53));
		}
		/// <summary>
		/// Returns a fresh instance on each call, so conditions added to one instance do not appear
		/// in another created later.
		/// </summary>
		public static CQueryPara_70099 Instance()
		{
			return new CQueryPara_70099();
		}


		/// <summary>
		/// Adds a filter condition; the value string is later written into the SQL text as given,
		/// so the caller supplies it in literal form, with quotes for text columns.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above but takes the operator as an int; the cast does no range
		/// check, so a number with no OperationMark member is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds a displayed column whose result alias is v_showcolumname, producing "Column as
		/// alias" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and disposes it when
		/// the inner Query returns, after the DataTable has been produced.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// v_sort is appended after a single space with no keyword added, so it must be a complete
		/// clause such as "order by ID", or empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder view = new StringBuilder();
			StringBuilder into = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With show entries, each one becomes "Name as Alias," and the last comma is dropped.
			// For example, ID aliased A and BillNo aliased B give "select ID as A,BillNo as B from
			// V_VerifyBill with (nolock) ".
			if(showkeys.Length>0)
			{
				view.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tmppara = ParaDescription.GetShowPara(showkeys[i]);
					view.Append(tmppara.ColumName.Name + " as " + tmppara.ShowColumName + ",");
				}
				view.Remove(view.Length-1,1);
				// The nolock table hint reads without taking shared locks, so results may include
				// rows from uncommitted transactions.
				view.Append(" from V_VerifyBill with (nolock) ");
			}
			else
			{
				view.Append("select * from V_VerifyBill with (nolock) ");
			}
			// Each condition is written as "Name op Value and ". Removing the last four characters
			// strips "and " and leaves one trailing space, so column ID, operator text "=" and
			// value "5" end as " where ID = 5 ".
			if(wherekeys.Length>0)
			{
				into.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tmppara = ParaDescription.GetWherePara(wherekeys[i]);
					into.Append(tmppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmppara.Operation) + " " + tmppara.ColumValue + " and ");
				}
				into.Remove(into.Length-4,4);
			}

			#region 特殊条件
			// OtherWhere is raw SQL appended after the built conditions. It is joined with " and "
			// when conditions exist, or it opens the where clause itself when none do.
			if(OtherWhere.Trim()!="")
			{
				if(into.Length>0)
				{
					into.Append(" and "+OtherWhere);
				}
				else
				{
					into.Append(" where "+OtherWhere);
				}
			}
			#endregion
			// The final text is the select part, the where part, a space and v_sort, run on the
			// caller's connection.
			DataTable t = CSqlServerDataQueryAcess.Instance().Run(view.ToString() + into.ToString() + " " + v_sort,v_connection);
			return t;
		}

		/// <summary>
		/// Opens and disposes its own connection like the unpaged overload; the total row count
		/// comes back through the inner call.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// Paged variant. Instead of one statement, it builds separate pieces (column list, bare
		/// condition, sort) for the data-access layer to combine.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Must be assigned here because it is passed by ref to Run below, and a ref argument
			// has to be definitely assigned first.
			o_allrecord_cnt = 0;
			// The direction word is appended to v_sort, so "ID" becomes "ID desc" or "ID asc";
			// OrderDirection.none leaves it unchanged. Here v_sort is a bare column list, not an
			// "order by" clause.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder view = new StringBuilder();
			StringBuilder into = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Builds only the column list, with no select or from keywords. It falls back to "*"
			// when there are no show entries.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tmppara = ParaDescription.GetShowPara(showkeys[i]);
					view.Append(tmppara.ColumName.Name + " as " + tmppara.ShowColumName + ",");
				}
				view.Remove(view.Length-1,1);
			}
			else
			{
				view.Append("*");
			}
			// The condition is built as in the unpaged Query but without the " where " prefix, so
			// "ID = 5 " is passed as is.
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tmppara = ParaDescription.GetWherePara(wherekeys[i]);
					into.Append(tmppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmppara.Operation) + " " + tmppara.ColumValue + " and ");
				}
				into.Remove(into.Length-4,4);
			}
			#region 特殊条件
			// Without built conditions, OtherWhere becomes the whole condition with no prefix,
			// matching the prefix-free condition format above.
			if(OtherWhere.Trim()!="")
			{
				if(into.Length>0)
				{
					into.Append(" and "+OtherWhere);
				}
				else
				{
					into.Append(OtherWhere);
				}
			}
			#endregion
			// The view name, condition, column list, sort, page size and page index go to Run
			// separately, and Run writes the total row count into o_allrecord_cnt by ref.
			DataTable t = CSqlServerDataQueryAcess.Instance().Run("V_VerifyBill",into.ToString(),view.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t;
		}
	}
}
