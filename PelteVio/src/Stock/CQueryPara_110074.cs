/*
 * Builds and runs read-only SQL Server queries against the Stock_BillList_info view, which exposes
 * the ID, BillType and BillList columns. Callers get an instance through Instance(), register
 * filter conditions and output columns with the Add overloads, then call a Query overload. Each
 * query reads those entries back through ParaDescription and turns them into select-list and
 * where-clause text. The unpaged path sends one complete select statement. The paged path passes
 * the view name, where text, column list and sort to the data-access layer separately, and that
 * layer also reports the total row count.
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
	public class CQueryPara_110074:CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// Each getter builds a new CTableColumn. The fourth argument is the column's ordinal, and
		/// it matches the ordinal the constructor registers for the same name.
		/// </summary>
		public static CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn BillType
		{
			get{ return new CTableColumn("BillType","","Int",2);}
		}
		public static CTableColumn BillList
		{
			get{ return new CTableColumn("BillList","","VarChar",3);}
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Registers each column under its name in three collections that must stay in step:
		/// _arraylist keeps declaration order, _column_list maps the name to a label, and _list
		/// maps it to a column descriptor.
		/// </summary>
		private CQueryPara_110074()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "Stock_BillList_info";
			_arraylist.Add(ID.Name);
			_column_list.Add(ID.Name,"Int");
			_list.Add(ID.Name,new CTableColumn(ID.Name,"","Int",1));
			_arraylist.Add(BillType.Name);
			_column_list.Add(BillType.Name,"采购类型");
			_list.Add(BillType.Name,new CTableColumn(BillType.Name,"","Int",2));
			_arraylist.Add(BillList.Name);
			_column_list.Add(BillList.Name,"单据列表");
			_list.Add(BillList.Name,new CTableColumn(BillList.Name,"","VarChar",3));
		}
		public static CQueryPara_110074 Instance()
		{
			return new CQueryPara_110074();
		}
		#endregion
		#region 方法
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Works like the OperationMark overload but casts a raw integer to OperationMark, so the
		/// integer must be one of that enum's values.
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
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,l_conn);
			}
		}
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
				// Drops the trailing comma the loop leaves behind, so "select ID as A,BillType as
				// B," becomes "select ID as A,BillType as B".
				l_selectpara.Remove(l_selectpara.Length-1,1);
				l_selectpara.Append(" from Stock_BillList_info with (nolock) ");
			}
			else
			{
				l_selectpara.Append("select * from Stock_BillList_info with (nolock) ");
			}
			if(l_wherestr.Length > 0)
			{
				l_wherepara.Append(" where ");
				for(int i=0;i<l_wherestr.Length;i++)
				{
					CQueryWherePara l_pro = ParaDescription.GetWherePara(l_wherestr[i]);
					l_wherepara.Append(l_pro.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_pro.Operation) + " " + l_pro.ColumValue + " and ");
				}
				// Cutting the last four characters removes the final "and " but keeps the space
				// before it, so two conditions end as " where ID op 5 and BillType op 2 ". Values
				// are inserted verbatim, so string values must already carry their own quotes.
				l_wherepara.Remove(l_wherepara.Length-4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(l_wherepara.Length > 0)
					l_wherepara.Append(" and " + OtherWhere);
				else
					l_wherepara.Append(" where " + OtherWhere);
			}
			// v_sort is appended after one space and no keyword is added, so an ordering must be
			// passed as a full "order by ..." clause, or as an empty string for no ordering.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(l_selectpara.ToString()+l_wherepara.ToString()+" " + v_sort,v_connection);			
			return l_dt;
		}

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
			o_allrecord_cnt = 0;
			// Appends the direction to the sort text, so "ID" with desc becomes "ID desc". The
			// value none leaves v_sort unchanged.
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
				l_wherepara.Remove(l_wherepara.Length-4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(l_wherepara.Length > 0)
					l_wherepara.Append(" and " + OtherWhere);
				else
					l_wherepara.Append(OtherWhere);
			}
			// Unlike the unpaged path, the column list, where text and OtherWhere here carry no
			// select, from or where keywords. Run receives the view name and these pieces
			// separately and fills o_allrecord_cnt through ref.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("Stock_BillList_info",l_wherepara.ToString(),l_selectpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);						
			return l_dt;
		}
		#endregion
	}

}
