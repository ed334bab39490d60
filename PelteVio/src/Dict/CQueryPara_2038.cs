/*
 * Describes the Dict_HScode table for a query builder and runs SELECT queries against it. The
 * static properties and the private constructor declare the same seventeen columns, each with a
 * SQL type name and an ordinal. The constructor also records every column in display order, with a
 * caption and a CTableColumn keyed by column name. Callers take an object from Instance, register
 * filter conditions and shown columns through the Add overloads, and then call a Query method.
 * Each Query reads the show and where entries from ParaDescription plus OtherWhere, joins them
 * into SQL text and passes it to CSqlServerDataQueryAcess, either as one statement or as pieces
 * for a paged query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;
using System.Collections;


namespace PelteVio.Dict
{
	/// <summary>
	/// The fields assigned in the constructor are inherited from CQueryParaBase; this class fills
	/// them and supplies the SQL for this one table.
	/// </summary>
	public class CQueryPara_2038 : CQueryParaBase
	{
		/// <summary>
		/// Each static property builds a new CTableColumn on every read, from the column name, an
		/// empty second argument, the SQL type name and the column's ordinal; these values match
		/// the entry the constructor stores in _list under the same name.
		/// </summary>
		public static CTableColumn ID	{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn CodeLevel	{get{return new CTableColumn("CodeLevel","","Int",2);}}
		public static CTableColumn HSNo	{get{return new CTableColumn("HSNo","","VarChar",3);}}
		public static CTableColumn HSName	{get{return new CTableColumn("HSName","","VarChar",4);}}
		public static CTableColumn HSEName	{get{return new CTableColumn("HSEName","","VarChar",5);}}
		public static CTableColumn HSUnit	{get{return new CTableColumn("HSUnit","","VarChar",6);}}
		public static CTableColumn memo	{get{return new CTableColumn("memo","","VarChar",7);}}
		public static CTableColumn AddRate	{get{return new CTableColumn("AddRate","","Decimal",8);}}
		public static CTableColumn BackRate	{get{return new CTableColumn("BackRate","","Decimal",9);}}
		public static CTableColumn IsUser	{get{return new CTableColumn("IsUser","","Char",10);}}
		public static CTableColumn SortID	{get{return new CTableColumn("SortID","","Int",11);}}
		public static CTableColumn Status	{get{return new CTableColumn("Status","","Char",12);}}
		public static CTableColumn StartDate	{get{return new CTableColumn("StartDate","","DateTime",13);}}
		public static CTableColumn EndDate	{get{return new CTableColumn("EndDate","","DateTime",14);}}
		public static CTableColumn SuperviseCondition	{get{return new CTableColumn("SuperviseCondition","","VarChar",15);}}
		public static CTableColumn ApplyCustomElement	{get{return new CTableColumn("ApplyCustomElement","","VarChar",16);}}
		public static CTableColumn ISInspection	{get{return new CTableColumn("ISInspection","","Char",17);}}
		/// <summary>
		/// The constructor is private, so objects come only from Instance. For each column it fills
		/// three collections: _arraylist keeps the column order, _column_list maps the name to its
		/// caption, and _list maps the name to a CTableColumn. Hashtable.Add throws on a repeated
		/// key, so each column name may appear only once here.
		/// </summary>
		private CQueryPara_2038()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname holds the same table name that both Query methods below write literally
			// into their SQL.
			_viewname = "Dict_HScode";

			_arraylist.Add("ID");
			_column_list.Add("ID", "海关编码ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));

			_arraylist.Add("CodeLevel");
			_column_list.Add("CodeLevel", "编码级别");
			_list.Add("CodeLevel", new CTableColumn("CodeLevel","","Int",2));

			_arraylist.Add("HSNo");
			_column_list.Add("HSNo", "海关编码");
			_list.Add("HSNo", new CTableColumn("HSNo","","VarChar",3));

			_arraylist.Add("HSName");
			_column_list.Add("HSName", "编码名称");
			_list.Add("HSName", new CTableColumn("HSName","","VarChar",4));

			_arraylist.Add("HSEName");
			_column_list.Add("HSEName", "编码英文名");
			_list.Add("HSEName", new CTableColumn("HSEName","","VarChar",5));

			_arraylist.Add("HSUnit");
			_column_list.Add("HSUnit", "单位");
			_list.Add("HSUnit", new CTableColumn("HSUnit","","VarChar",6));

			_arraylist.Add("memo");
			_column_list.Add("memo", "备注");
			_list.Add("memo", new CTableColumn("memo","","VarChar",7));

			_arraylist.Add("AddRate");
			_column_list.Add("AddRate", "增值税率");
			_list.Add("AddRate", new CTableColumn("AddRate","","Decimal",8));

			_arraylist.Add("BackRate");
			_column_list.Add("BackRate", "退税率");
			_list.Add("BackRate", new CTableColumn("BackRate","","Decimal",9));

			_arraylist.Add("IsUser");
			_column_list.Add("IsUser", "是否常用");
			_list.Add("IsUser", new CTableColumn("IsUser","","Char",10));

			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID", new CTableColumn("SortID","","Int",11));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status","","Char",12));

			_arraylist.Add("StartDate");
			_column_list.Add("StartDate", "起始日期");
			_list.Add("StartDate", new CTableColumn("StartDate","","DateTime",13));

			_arraylist.Add("EndDate");
			_column_list.Add("EndDate", "终止日期");
			_list.Add("EndDate", new CTableColumn("EndDate","","DateTime",14));

			_arraylist.Add("SuperviseCondition");
			_column_list.Add("SuperviseCondition", "监管条件");
			_list.Add("SuperviseCondition", new CTableColumn("SuperviseCondition","","VarChar",15));

			_arraylist.Add("ApplyCustomElement");
			_column_list.Add("ApplyCustomElement", "申报要素");
			_list.Add("ApplyCustomElement", new CTableColumn("ApplyCustomElement","","VarChar",16));

			_arraylist.Add("ISInspection");
			_column_list.Add("ISInspection", "是否商检");
			_list.Add("ISInspection", new CTableColumn("ISInspection","","Char",17));
		}
		/// <summary>
		/// Each call returns a new object rather than a shared one.
		/// </summary>
		public static CQueryPara_2038 Instance()
		{
			return new CQueryPara_2038();
		}
		/// <summary>
		/// Records a filter condition. Query later writes it as the column name, the operator text
		/// from ConvertClass.ConvertOperationMark and the value exactly as given, so a text value
		/// must already carry its own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Works like the overload above but takes the operator as an integer and casts it to
		/// OperationMark; a C# enum cast does not check that the number is a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to show under the alias v_showcolumname; Query writes it as "name as
		/// alias" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to show without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes of it
		/// once the overload below has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}
		}
		/// <summary>
		/// Builds one complete statement from the select list, the from clause and the where
		/// clause, then appends v_sort verbatim after a space. v_sort must therefore be a whole
		/// clause or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// With no show entries, every column is returned. Otherwise each entry becomes "name
			// as alias," and the last comma is removed, e.g. "HSNo as No,HSName as Name," becomes
			// "HSNo as No,HSName as Name".
			if (v_showkeys.Length > 0)
			{
				v_select.Append("select ");
				for (int i=0; i<v_showkeys.Length;i++)
				{
					CQueryShowPara spara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_select.Append(spara.ColumName.Name + " as " + spara.ShowColumName + ",");
				}
				v_select.Remove(v_select.Length -1,1);
				v_select.Append(" from Dict_HScode with (nolock) ");
			}
			else
				v_select.Append("select * from Dict_HScode with (nolock) ");

			// Each condition ends in " and ". Removing the last four characters drops "and " and
			// leaves a trailing space, e.g. " where ID = 5 and " becomes " where ID = 5 ".
			if (v_wherekeys.Length > 0)
			{
				v_where.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara wpara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(wpara.ColumName.Name + " " +ConvertClass.ConvertOperationMark(wpara.Operation) + " " + wpara.ColumValue + " and ");				
				}		
				v_where.Remove(v_where.Length - 4,4);
			}
			// OtherWhere is joined to the built conditions with " and ", or opens the clause with
			// " where " when no conditions were registered.
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length> 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(" where " + OtherWhere);
				}
			}
			// The whole statement is sent as a single string on the connection the caller
			// supplied.
			DataTable v_rtn_dt = CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort, v_connection);
			return v_rtn_dt;
		}
		/// <summary>
		/// Wraps the paged overload below with a connection built from CEnvironment's connection
		/// string, disposed when that call returns; the total row count comes back through
		/// o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// Unlike the single-statement Query, this builds only fragments: the column list without
		/// "select", the condition without "where", and the sort with its direction. It passes them
		/// with the table name to the paged Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort: "SortID" with desc gives "SortID desc", any
			// other value except none adds " asc", and none leaves v_sort unchanged.
			if (v_orderdirection!= OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
					v_sort +=" asc";
			}
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// When nothing was registered to show, "*" is passed as the column list.
			if (v_showkeys.Length > 0)
			{
				for (int i=0; i<v_showkeys.Length;i++)
				{
					CQueryShowPara spara = ParaDescription.GetShowPara(v_showkeys[i]);   
					v_select.Append(spara.ColumName.Name + " as " + spara.ShowColumName + ",");
				}
				v_select.Remove(v_select.Length -1,1);
			}
			else
				v_select.Append("*");

			// The same " and " trimming as in the single-statement Query applies, but no "where"
			// keyword is written here.
			if (v_wherekeys.Length > 0)
			{
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara wpara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(wpara.ColumName.Name + " " +ConvertClass.ConvertOperationMark(wpara.Operation) + " " + wpara.ColumValue + " and ");
				}		
				v_where.Remove(v_where.Length - 4,4);
			}
			// Without built conditions, OtherWhere is passed on alone and with no "where" prefix,
			// matching the fragment form above.
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length> 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is zeroed above and passed by ref, so Run can write the total row
			// count into it.
			DataTable v_rtn_dt = CSqlServerDataQueryAcess.Instance().Run("Dict_HScode", v_where.ToString(),v_select.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_rtn_dt;
		}
	}
}
