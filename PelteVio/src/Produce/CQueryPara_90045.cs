/*
 * Registers where conditions and displayed columns through the same Add overloads and runs them
 * with the same four Query overloads as the other query parameter classes. It declares no column
 * properties and registers no column keys, so every CTableColumn passed to Add comes from the
 * caller. The Query overloads turn the stored parameters into SQL text and run it through
 * CSqlServerDataQueryAcess, either as one statement or as separate parts for paging. Callers
 * create it with Instance, add parameters, then call one Query overload.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	/// <summary>
	/// The constructor is private, so construction goes only through Instance.
	/// </summary>
	public class CQueryPara_90045 :CQueryParaBase 
	{
		#region --构造函数--
		///	<summary>
		///	构造函数
		///	</summary>
		private CQueryPara_90045()
		{
			// The lookup collections are created but nothing is added to them here, so this class
			// carries no predefined keys or captions.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="";
			
		}
		///	<summary>
		///	工厂方法
		///	</summary>
		public static CQueryPara_90045 Instance()
		{
			// Each call returns a separate instance with no stored parameters.
			return new CQueryPara_90045();
		}
		#endregion

		#region --公共方法--
		///	<summary>
		///	无返回类型，添加查询条件
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_columnvalue">v_columnvalue</param>
		///	<param name="v_operation">v_operation</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The condition is only stored; it takes effect when a Query overload builds the SQL.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///	<summary>
		///	无返回类型，添加查询条件
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_columnvalue">v_columnvalue</param>
		///	<param name="v_operation">v_operation</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Any int converts to OperationMark without a range check, so an undefined number is
			// stored unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		///	<summary>
		///	无返回类型，添加显示列（备注为别名）
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_showcolumname">v_showcolumname</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias text is inserted after 'as' exactly as given when the query is built.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		///	<summary>
		///	无返回类型，添加显示列
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
 
		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_sort">v_sort</param>
		public override System.Data.DataTable Query(string v_sort )
		{
			// The connection is disposed once the inner Query returns.
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return 	Query(v_sort,connection);
			}
		}

		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_connection">v_connection</param>
		public override System.Data.DataTable Query(string v_sort ,SqlConnection v_connection)
		{
			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// With no show keys the statement selects every column with *.
			if(showkeys.Length>0)
			{
				sql.Append("select ");
				for(int i=0;i<showkeys.Length;i=i+1)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(para.ColumName.Name +" as "+para.ShowColumName+",");
				}
				// Drops the trailing comma left by the last 'name as alias,' entry.
				sql.Remove(sql.Length-1,1);
				sql.Append(" from  with (nolock) ");
			}
			else
			{
				sql.Append("select * from  with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sql_where.Append(" where ");

				for(int i=0;i<wherekeys.Length;i=i+1)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i] );
					// Values are concatenated verbatim, so quoted types need their quotes in the
					// value string itself.
					sql_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+ para.ColumValue+" and ");

				}
				// Removes 'and ' from the final ' and ', keeping the space before it.
				sql_where.Remove(sql_where.Length-4,4);
			}

			// OtherWhere must not be null because Trim is called on it; it is added with ' and '
			// or ' where ' depending on whether generated conditions exist.
			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and "+OtherWhere);
				}
				else
				{
					sql_where.Append(" where "+OtherWhere);
				}

			}

			// v_sort follows after one space, so it must be a full clause such as an order by, or
			// empty.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+sql_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}




		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_pagesize">v_pagesize</param>
		///	<param name="v_pageindex">v_pageindex</param>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_orderdirection">v_orderdirection</param>
		///	<param name="o_allrecord_cnt">o_allrecord_cnt</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{	
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,connection);
			}
		}

		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_pagesize">v_pagesize</param>
		///	<param name="v_pageindex">v_pageindex</param>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_orderdirection">v_orderdirection</param>
		///	<param name="o_allrecord_cnt">o_allrecord_cnt</param>
		///	<param name="v_connection">v_connection</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{	
			// o_allrecord_cnt needs a value before it is passed by ref to Run below.
			o_allrecord_cnt=0;
			// With none, v_sort is passed on unchanged; otherwise ' desc' or ' asc' is appended to
			// it.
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
			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// Only the column list is built here, without select or from, or '*' when nothing was
			// registered.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i=i+1)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(para.ColumName.Name +" as "+para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
			}
			else
			{
				sql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				// The where body has no 'where' keyword, so OtherWhere is appended bare when no
				// generated condition exists.
				for(int i=0;i<wherekeys.Length;i=i+1)
				{
					CQueryWherePara para=ParaDescription.GetWherePara	(wherekeys[i] );
					sql_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+ para.ColumValue+" and ");

				}
				sql_where.Remove(sql_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and "+OtherWhere);
				}
				else
				{
					sql_where.Append( OtherWhere);
				}

			}
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("",sql_where.ToString(),sql.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
