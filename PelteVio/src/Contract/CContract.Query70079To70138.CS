using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
	public partial class CContract
	{
		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70079 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70079 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70080 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70080 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70080 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70080 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70103 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70103 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70103 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70103 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70104 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70104 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70104 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70104 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70105 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70105 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70105 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70105 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70106 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70106 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70106 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70106 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70107 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70107 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70107 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70107 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70108 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70108 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70108 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70108 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70117 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70117 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70117 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70117 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70118 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70118 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70120 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70120 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70120 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70120 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70122 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70122 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70122 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70122 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70123 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70123 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70123 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70123 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70124 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70124 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70126 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70126 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70128 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70128 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70130 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70130 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70132 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70132 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70132 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70132 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70133 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70133 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70134 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70134 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70135 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70135 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70136 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70136 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70136 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70136 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70137 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70137 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_70137 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_70137 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}


		//SqlSearch运行时编译的查询接口
		public DataTable Query(CQueryPara_70138 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}
		public DataTable Query(CQueryPara_70138 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
	}
}
