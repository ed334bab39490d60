/*
 * Describes the columns of the VS_PacklistplanPackling view and turns the output columns and
 * filter conditions registered through the Add overloads into queries against it. Callers get an
 * object from Instance, add output columns (optionally aliased) and where conditions, then call a
 * Query overload. The overloads without a connection open one from the current environment
 * connection string and hand it to the matching overload that takes a SqlConnection. The plain
 * query builds the full SQL text itself. The paged query passes the view name, where clause,
 * column list and sort to CSqlServerDataQueryAcess.Run separately and gets the total row count
 * back by reference.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Common
{
	/// <summary>
	/// Query parameter object bound to the VS_PacklistplanPackling view; the base class supplies
	/// the shared fields, ParaDescription and OtherWhere used below.
	/// </summary>
	public class CQueryPara_270130 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, holding the column
		/// name, an empty second argument, the SQL type name and a position number. The numbers run
		/// from 1 to 38 in the same order as the constructor registers them, so a new column needs
		/// a matching entry in both places.
		/// </summary>
		public static CTableColumn ID{get{ return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn RecGUID{get{ return new CTableColumn("RecGUID","","Char",2);}}
		public static CTableColumn ModuleID{get{ return new CTableColumn("ModuleID","","Int",3);}}
		public static CTableColumn BillId{get{ return new CTableColumn("BillId","","Int",4);}}
		public static CTableColumn ContainerSysNO{get{ return new CTableColumn("ContainerSysNO","","VarChar",5);}}
		public static CTableColumn PlanGuId{get{ return new CTableColumn("PlanGuId","","Char",6);}}
		public static CTableColumn PlanSchemeGuId{get{ return new CTableColumn("PlanSchemeGuId","","Char",7);}}
		public static CTableColumn SchemeNo{get{ return new CTableColumn("SchemeNo","","VarChar",8);}}
		public static CTableColumn SchemeGUID{get{ return new CTableColumn("SchemeGUID","","Char",9);}}
		public static CTableColumn SourceBillID{get{ return new CTableColumn("SourceBillID","","Int",10);}}
		public static CTableColumn SourceModuleID{get{ return new CTableColumn("SourceModuleID","","Int",11);}}
		public static CTableColumn SourceRecGUID{get{ return new CTableColumn("SourceRecGUID","","Char",12);}}
		public static CTableColumn ProductRecGUID{get{ return new CTableColumn("ProductRecGUID","","Char",13);}}
		public static CTableColumn UnitNum{get{ return new CTableColumn("UnitNum","","Decimal",14);}}
		public static CTableColumn BoxNum{get{ return new CTableColumn("BoxNum","","Decimal",15);}}
		public static CTableColumn TotalNum{get{ return new CTableColumn("TotalNum","","Decimal",16);}}
		public static CTableColumn GrossWeight{get{ return new CTableColumn("GrossWeight","","Decimal",17);}}
		public static CTableColumn TotalGrossWeight{get{ return new CTableColumn("TotalGrossWeight","","Decimal",18);}}
		public static CTableColumn NetWeight{get{ return new CTableColumn("NetWeight","","Decimal",19);}}
		public static CTableColumn TotalNetWeight{get{ return new CTableColumn("TotalNetWeight","","Decimal",20);}}
		public static CTableColumn BoxBulk{get{ return new CTableColumn("BoxBulk","","Decimal",21);}}
		public static CTableColumn TotalBulk{get{ return new CTableColumn("TotalBulk","","Decimal",22);}}
		public static CTableColumn Status{get{ return new CTableColumn("Status","","Char",23);}}
		public static CTableColumn SortID{get{ return new CTableColumn("SortID","","Int",24);}}
		public static CTableColumn BoxNo{get{ return new CTableColumn("BoxNo","","VarChar",25);}}
		public static CTableColumn BoxNoFrom{get{ return new CTableColumn("BoxNoFrom","","Int",26);}}
		public static CTableColumn BoxNoTo{get{ return new CTableColumn("BoxNoTo","","Int",27);}}
		public static CTableColumn ProductId{get{ return new CTableColumn("ProductId","","Int",28);}}
		public static CTableColumn ContractNo{get{ return new CTableColumn("ContractNo","","VarChar",29);}}
		public static CTableColumn CustContractNo{get{ return new CTableColumn("CustContractNo","","VarChar",30);}}
		public static CTableColumn SizeCode{get{ return new CTableColumn("SizeCode","","VarChar",31);}}
		public static CTableColumn BoxCode{get{ return new CTableColumn("BoxCode","","VarChar",32);}}
		public static CTableColumn Memo{get{ return new CTableColumn("Memo","","VarChar",33);}}
		public static CTableColumn BoxLength{get{ return new CTableColumn("BoxLength","","Decimal",34);}}
		public static CTableColumn Boxheigh{get{ return new CTableColumn("Boxheigh","","Decimal",35);}}
		public static CTableColumn BoxWidth{get{ return new CTableColumn("BoxWidth","","Decimal",36);}}
		public static CTableColumn InnerBoxNum{get{ return new CTableColumn("InnerBoxNum","","Int",37);}}
		public static CTableColumn InnerNum{get{ return new CTableColumn("InnerNum","","Decimal",38);}}
		/// <summary>
		/// The constructor is private, so instances come only from Instance; it fills the
		/// per-instance column tables that the base class works from.
		/// </summary>
		private CQueryPara_270130()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The view name stored here is the same literal that the Query overloads write into
			// their SQL, so renaming the view means changing it in all of those places.
			_viewname="VS_PacklistplanPackling";
			// Each column is registered three ways: _arraylist keeps the names in declaration
			// order, _column_list maps each name to a display caption (ID and RecGUID map to
			// themselves), and _list maps each name to a CTableColumn equal to the one its static
			// property returns. Hashtable.Add throws on a duplicate key, so every name must appear
			// once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BillId");
			_column_list.Add("BillId","单据ID");
			_list.Add("BillId",new CTableColumn("BillId","","Int",4));
			_arraylist.Add("ContainerSysNO");
			_column_list.Add("ContainerSysNO","货柜编号");
			_list.Add("ContainerSysNO",new CTableColumn("ContainerSysNO","","VarChar",5));
			_arraylist.Add("PlanGuId");
			_column_list.Add("PlanGuId","货柜计划GUID");
			_list.Add("PlanGuId",new CTableColumn("PlanGuId","","Char",6));
			_arraylist.Add("PlanSchemeGuId");
			_column_list.Add("PlanSchemeGuId","方案RECGUID");
			_list.Add("PlanSchemeGuId",new CTableColumn("PlanSchemeGuId","","Char",7));
			_arraylist.Add("SchemeNo");
			_column_list.Add("SchemeNo","方案No");
			_list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar",8));
			_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID","方案GUID");
			_list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char",9));
			_arraylist.Add("SourceBillID");
			_column_list.Add("SourceBillID","来源主表ID");
			_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",10));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",11));
			_arraylist.Add("SourceRecGUID");
			_column_list.Add("SourceRecGUID","来源方案GUID");
			_list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",12));
			_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品GUID");
			_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",13));
			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",14));
			_arraylist.Add("BoxNum");
			_column_list.Add("BoxNum","箱数");
			_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",15));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","总数量");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",16));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",17));
			_arraylist.Add("TotalGrossWeight");
			_column_list.Add("TotalGrossWeight","毛重小计");
			_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",18));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",19));
			_arraylist.Add("TotalNetWeight");
			_column_list.Add("TotalNetWeight","净重小计");
			_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",20));
			_arraylist.Add("BoxBulk");
			_column_list.Add("BoxBulk","体积");
			_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",21));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",22));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",23));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",24));
			_arraylist.Add("BoxNo");
			_column_list.Add("BoxNo","箱号");
			_list.Add("BoxNo",new CTableColumn("BoxNo","","VarChar",25));
			_arraylist.Add("BoxNoFrom");
			_column_list.Add("BoxNoFrom","起始箱号");
			_list.Add("BoxNoFrom",new CTableColumn("BoxNoFrom","","Int",26));
			_arraylist.Add("BoxNoTo");
			_column_list.Add("BoxNoTo","终止箱号");
			_list.Add("BoxNoTo",new CTableColumn("BoxNoTo","","Int",27));
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","产品ID");
			_list.Add("ProductId",new CTableColumn("ProductId","","Int",28));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",29));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户订单号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",30));
			_arraylist.Add("SizeCode");
			_column_list.Add("SizeCode","尺码");
			_list.Add("SizeCode",new CTableColumn("SizeCode","","VarChar",31));
			_arraylist.Add("BoxCode");
			_column_list.Add("BoxCode","外销标签");
			_list.Add("BoxCode",new CTableColumn("BoxCode","","VarChar",32));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",33));
			_arraylist.Add("BoxLength");
			_column_list.Add("BoxLength","长");
			_list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",34));
			_arraylist.Add("Boxheigh");
			_column_list.Add("Boxheigh","高");
			_list.Add("Boxheigh",new CTableColumn("Boxheigh","","Decimal",35));
			_arraylist.Add("BoxWidth");
			_column_list.Add("BoxWidth","宽");
			_list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",36));
			_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum","内盒个数");
			_list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Int",37));
			_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum","内盒小计");
			_list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal",38));
		}
		/// <summary>
		/// Returns a new object on every call, so where conditions and output columns from one
		/// query do not carry over to the next.
		/// </summary>
		public static CQueryPara_270130 Instance()
		{
			return new CQueryPara_270130();
		}
		/// <summary>
		/// Records a filter condition by wrapping column, value and operator in a CQueryWherePara;
		/// the Query overloads later read it back through ParaDescription.WhereKeys.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but takes the operator as an integer; the C# enum
		/// cast does not check that the value matches a defined OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records an output column with an alias, which the Query overloads emit as "Name as
		/// alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records an output column without an explicit alias; how the alias is then chosen is left
		/// to CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The connection is created here and disposed by the using block as soon as the inner
		/// Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}

		/// <summary>
		/// Builds the full statement as select list, from clause, where clause, then the caller's
		/// sort text appended after a space, and runs it on the given connection. v_sort is
		/// inserted as given, so it must already contain any "order by" keyword the caller wants.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sbsql = new StringBuilder();
			StringBuilder v_sbwhere = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				// With show columns ID aliased A and BillId aliased B, this builds "select ID as
				// A,BillId as B,"; the Remove below strips the final comma.
				v_sbsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_cshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sbsql.Append(v_cshowpara.ColumName.Name+" as "+v_cshowpara.ShowColumName+",");
				}
				v_sbsql.Remove(v_sbsql.Length-1,1);
				// The nolock table hint lets the read go ahead without waiting for shared locks,
				// so it may return rows that are not yet committed.
				v_sbsql.Append(" from VS_PacklistplanPackling with (nolock) ");
			}
			else
			{
				// When no output column was added, every column of the view is returned.
				v_sbsql.Append("select * from VS_PacklistplanPackling with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_sbwhere.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_cwherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Conditions are joined with "and", and ColumValue is inserted exactly as
					// given, so string values must already carry their own quotes.
					v_sbwhere.Append(v_cwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_cwherepara.Operation)+" "+v_cwherepara.ColumValue + " and ");
				}
				// Each condition ends in " and ", but only the last four characters are removed:
				// "ID = 5 and " becomes "ID = 5 ", so a trailing space stays in the clause.
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			//添加自定义额外的where条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is appended with "and" when conditions already exist, or it starts
				// the clause with "where" when none do. An OtherWhere made only of whitespace is
				// skipped by the test above.
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sbwhere.Append(" where "+OtherWhere);
				}
			}
			// The sort text is joined after a single space, so an empty v_sort simply leaves a
			// trailing space in the SQL.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString()+v_sbwhere.ToString()+" "+v_sort,v_connection);
			return v_dt;
		}
		/// <summary>
		/// The out count is set to zero first, because C# requires every out parameter to be
		/// assigned before the method returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}

		/// <summary>
		/// Paged variant: rather than building one SQL statement, it prepares the where clause,
		/// column list and sort as separate pieces for CSqlServerDataQueryAcess.Run to combine.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count starts at zero, and Run may then update it through the ref argument with
			// the total number of matching rows.
			o_allrecord_cnt=0;
			// With OrderDirection.desc, a sort of "SortID" becomes "SortID desc"; asc appends "
			// asc"; none leaves the sort text unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort +=" desc";
				}
				else
				{
					v_sort +=" asc";
				}
			}
			StringBuilder v_sbshowcolumn = new StringBuilder();
			StringBuilder v_sbwhere = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_cshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sbshowcolumn.Append(v_cshowpara.ColumName.Name+" as "+v_cshowpara.ShowColumName+",");
				}
				// Removes the trailing comma left by the loop, in the same way as the plain
				// query's select list.
				v_sbshowcolumn.Remove(v_sbshowcolumn.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when no output column was added.
				v_sbshowcolumn.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_cwherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Unlike the plain query, the clause gets no leading "where" here, because Run
					// receives the conditions as a separate argument.
					v_sbwhere.Append(v_cwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_cwherepara.Operation)+" "+v_cwherepara.ColumValue + " and ");
				}
				// Same trimming as in the plain query, leaving a trailing space after the last
				// condition.
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			//添加自定义额外的where条件
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// Without other conditions, OtherWhere is used on its own with no "where"
					// prefix, which keeps it consistent with the bare clause handed to Run.
					v_sbwhere.Append(OtherWhere);
				}
			}
			// Page size and page index are passed straight through; how they map to rows, and
			// whether the index starts at zero or one, depends on Run.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("VS_PacklistplanPackling", v_sbwhere.ToString(),v_sbshowcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
