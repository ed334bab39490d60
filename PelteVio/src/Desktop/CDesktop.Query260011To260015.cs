using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
	///// <summary>
	///// 查询桌面信息表
	///// </summary>
	public	partial class CDesktop
	{
		/// <summary>
		/// Opens a connection for this one query, and the using block closes it afterwards.
		/// </summary>
		public DataTable Query(CQueryPara_260011 v_para,string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Uses the caller's connection and leaves it open.
		/// </summary>
		public DataTable Query(CQueryPara_260011 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// The count is set to 0 first so the out argument has a value before it is delegated. The
		/// callee then overwrites it.
		/// </summary>
		public DataTable Query(CQueryPara_260011 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged query on the caller's connection. The total row count comes back through the out
		/// argument.
		/// </summary>
		public DataTable Query(CQueryPara_260011 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
	}

	///// <summary>
	///// 查询桌面关系表
	///// </summary>
	public	partial class CDesktop
	{
		/// <summary>
		/// Opens a connection just for this query, and the using block closes it.
		/// </summary>
		public DataTable Query(CQueryPara_260015 v_para,string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Runs on the caller's connection and leaves it open.
		/// </summary>
		public DataTable Query(CQueryPara_260015 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// The count is set to 0 before delegating, and the callee overwrites it with the total row
		/// count.
		/// </summary>
		public DataTable Query(CQueryPara_260015 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_260015 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
	}
}
