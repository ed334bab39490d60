/*
 * Describes the seven-column V_Currency view for a query builder and runs SELECT queries against
 * it. Column descriptors come from static properties and from the constructor, which lists the
 * columns in order with captions and CTableColumn entries. The Add overloads register conditions
 * and shown columns. The Query methods then read ParaDescription and OtherWhere to produce either
 * a full statement or paged fragments for CSqlServerDataQueryAcess.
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
	public class CQueryPara_2044 : CQueryParaBase
	{
		/// <summary>
		/// Every read of these properties yields a new CTableColumn whose name, type name and
		/// ordinal agree with the constructor's _list entry of the same name.
		/// </summary>
		public static CTableColumn CurrencyID	{get{return new CTableColumn("CurrencyID","","Int",1);}}
		public static CTableColumn EMoneyName	{get{return new CTableColumn("EMoneyName","","VarChar",2);}}
		public static CTableColumn ChangeCurrencyID	{get{return new CTableColumn("ChangeCurrencyID","","Int",3);}}
		public static CTableColumn ChangeEMoneyName	{get{return new CTableColumn("ChangeEMoneyName","","VarChar",4);}}
		public static CTableColumn ExchangeRate	{get{return new CTableColumn("ExchangeRate","","Decimal",5);}}
		public static CTableColumn OpCode	{get{return new CTableColumn("OpCode","","VarChar",6);}}
		public static CTableColumn OpName	{get{return new CTableColumn("OpName","","VarChar",7);}}
		/// <summary>
		/// Keys must be distinct because Hashtable.Add rejects duplicates. Captions are values and
		/// may repeat, as OpCode and OpName share one.
		/// </summary>
		private CQueryPara_2044()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname matches the view name written literally in the Query methods.
			_viewname = "V_Currency";

			_arraylist.Add("CurrencyID");
			_column_list.Add("CurrencyID", "本币ID");
			_list.Add("CurrencyID", new CTableColumn("CurrencyID","","Int",1));

			_arraylist.Add("EMoneyName");
			_column_list.Add("EMoneyName", "本币");
			_list.Add("EMoneyName", new CTableColumn("EMoneyName","","VarChar",2));

			_arraylist.Add("ChangeCurrencyID");
			_column_list.Add("ChangeCurrencyID", "兑换币ID");
			_list.Add("ChangeCurrencyID", new CTableColumn("ChangeCurrencyID","","Int",3));

			_arraylist.Add("ChangeEMoneyName");
			_column_list.Add("ChangeEMoneyName", "兑换币");
			_list.Add("ChangeEMoneyName", new CTableColumn("ChangeEMoneyName","","VarChar",4));

			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate", "汇率");
			_list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",5));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "变更人员");
			_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",6));

			_arraylist.Add("OpName");
			_column_list.Add("OpName", "变更人员");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",7));
		}
		/// <summary>
		/// Each call constructs a separate object.
		/// </summary>
		public static CQueryPara_2044 Instance()
		{
			return new CQueryPara_2044();
		}
		/// <summary>
		/// Condition values reach the SQL exactly as given, so the caller must include the quotes
		/// for text values.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer operator is cast to OperationMark with no range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a shown column under the alias v_showcolumname.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The connection comes from CEnvironment and is disposed after the DataTable is returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}
		}
		/// <summary>
		/// Produces one statement: a select list or "*", "from V_Currency", an optional where
		/// clause, then v_sort appended verbatim after a space.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// The loop writes "name as alias," for each entry, and the final comma is removed
			// afterwards.
			if (v_showkeys.Length > 0)
			{
				v_select.Append("select ");
				for (int i=0; i<v_showkeys.Length;i++)
				{
					CQueryShowPara spara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_select.Append(spara.ColumName.Name + " as " + spara.ShowColumName + ",");
				}
				v_select.Remove(v_select.Length -1,1);
				v_select.Append(" from V_Currency with (nolock) ");
			}
			else
				v_select.Append("select * from V_Currency with (nolock) ");

			// The last "and " is trimmed, leaving for example " where CurrencyID = 1 " with a
			// trailing space.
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
			// OtherWhere extends the conditions with " and ", or starts the clause with " where "
			// if no conditions were registered.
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
			DataTable v_rtn_dt = CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort, v_connection);
			return v_rtn_dt;
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// The paged form passes the view name, the bare condition, the column list and the
		/// directed sort to Run, which reports the total row count through the ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// "ExchangeRate" becomes "ExchangeRate desc" for desc, gains " asc" for any other
			// value except none, and stays as it is for none.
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

			if (v_wherekeys.Length > 0)
			{
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara wpara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(wpara.ColumName.Name + " " +ConvertClass.ConvertOperationMark(wpara.Operation) + " " + wpara.ColumValue + " and ");
				}		
				v_where.Remove(v_where.Length - 4,4);
			}
			// With no built conditions, OtherWhere is passed alone with no "where" keyword,
			// because Run receives only the condition fragment.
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
			// The count starts at zero and is filled by Run through ref.
			DataTable v_rtn_dt = CSqlServerDataQueryAcess.Instance().Run("V_Currency", v_where.ToString(),v_select.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_rtn_dt;
		}
	}
}
