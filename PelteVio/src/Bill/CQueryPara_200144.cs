/*
 * Builds and runs SQL Server queries against the V_SearchClaim view, which exposes three columns:
 * CustId, Sign and Amt. Callers get an object from Instance, register show columns and where
 * conditions through the Add overloads, then call a Query overload. The plain Query writes a
 * complete select statement itself. The paged Query instead passes the column list, the condition
 * text and the sort to CSqlServerDataQueryAcess.Run as separate pieces, together with the view
 * name. The overloads without a connection open one from the current environment's connection
 * string and delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace  PelteVio.Bill
{
public class CQueryPara_200144:CQueryParaBase
    {
        /// <summary>
        /// Each static descriptor repeats a definition registered in the constructor and returns a
        /// new CTableColumn on every read; the last argument numbers the columns 1 to 3 in order.
        /// </summary>
        public static CTableColumn CustId
        {get{return new CTableColumn("CustId","","Int",1);}}
        public static CTableColumn Sign
        {get{return new CTableColumn("Sign","","Int",2);}}
        public static CTableColumn Amt
        {get{return new CTableColumn("Amt","","Decimal",3);}}
        /// <summary>
        /// Fills three tables keyed by column name: _arraylist keeps the column order, _column_list
        /// the display caption and _list the column descriptor. Hashtable.Add throws on a repeated
        /// key, so each name can be registered only once.
        /// </summary>
        private CQueryPara_200144()
        {
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_SearchClaim";
			_arraylist.Add("CustId");
			_column_list.Add("CustId","索赔人员编号");
			_list.Add("CustId",new CTableColumn("CustId","","Int",1));
			_arraylist.Add("Sign");
			_column_list.Add("Sign","类型");
			_list.Add("Sign",new CTableColumn("Sign","","Int",2));
			_arraylist.Add("Amt");
			_column_list.Add("Amt","金额");
			_list.Add("Amt",new CTableColumn("Amt","","Decimal",3));
		}
		/// <summary>
		/// Because the constructor is private, this is the only way to get an object, and each call
		/// returns a separate one.
		/// </summary>
		public static CQueryPara_200144 Instance()
		{
			return new CQueryPara_200144();

		}


			public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The integer is cast to OperationMark without any check against the enum's defined
		/// values.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// This overload passes an alias that is written after 'as' in the select list; the next
		/// overload passes only the column.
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
		/// The connection is disposed as soon as the inner overload returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// v_sort is appended unchanged after the conditions, so it must be a whole clause such as
		/// 'order by Amt'. A null v_sort becomes empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showbuilder=new StringBuilder();
			StringBuilder wherebuilder=new StringBuilder();
			if(v_sort==null)
				v_sort="";
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			if(showkeys.Length>0)
			{
				showbuilder.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showbuilder.Append(para.ColumName.Name + " as " + para.ShowColumName +",");
				}
				// Example: CustId aliased No and Amt aliased Total give 'select CustId as No,Amt
				// as Total,', and removing the last character drops the trailing comma.
				showbuilder.Remove(showbuilder.Length-1,1);
				showbuilder.Append(" from V_SearchClaim" + " with (nolock) ");
			}
			else
			{
				showbuilder.Append("select * from V_SearchClaim" + " with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				wherebuilder.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					// Condition values go into the SQL text exactly as passed, so text values must
					// carry their own quotes.
					wherebuilder.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation)+ " " + para.ColumValue + " and ");
				}
				// Dropping the last four characters strips 'and ' and leaves the final condition
				// followed by one space.
				wherebuilder.Remove(wherebuilder.Length-4,4);
			}

			// Extra condition text is joined with 'and' when other conditions exist; otherwise it
			// opens the where clause.
			if( OtherWhere.Trim() != "")
			{
				if(wherebuilder.Length>0)
				{
					wherebuilder.Append(" and " + OtherWhere);
				}
				else
				{
					wherebuilder.Append(" where " + OtherWhere);
				}
			}

			// Debug.WriteLine is compiled only into DEBUG builds.
			System.Diagnostics.Debug.WriteLine("select:");
			System.Diagnostics.Debug.WriteLine(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort);
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Example: v_sort 'Amt' with desc becomes 'Amt desc', and OrderDirection.none leaves
			// it unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			StringBuilder showbuilder=new StringBuilder();
			StringBuilder wherebuilder=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// Unlike the plain Query, this adds no select, from or where keywords. It builds only
			// the column list, or '*', and the bare condition text.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showbuilder.Append(para.ColumName.Name + " as " + para.ShowColumName +",");
				}
				showbuilder.Remove(showbuilder.Length-1,1);
			}
			else
			{
				showbuilder.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					wherebuilder.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation)+ " " + para.ColumValue + " and ");
				}
				wherebuilder.Remove(wherebuilder.Length-4,4);
			}

			if( OtherWhere.Trim() != "")
			{
				if(wherebuilder.Length>0)
				{
					wherebuilder.Append(" and " + OtherWhere);
				}
				else
				{
					wherebuilder.Append(OtherWhere);
				}
			}

			// The total row count comes back through o_allrecord_cnt. That value is set to 0 first
			// because it must be assigned before it can be passed by ref.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_SearchClaim",wherebuilder.ToString(),showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			

			return dt;

		}

	}
}
