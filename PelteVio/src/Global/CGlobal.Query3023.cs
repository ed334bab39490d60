/*
 * Runs the 3023 query described by a CQueryPara_3023 through four CGlobal overloads, each of which
 * passes the work to the parameter object's own Query methods. The overloads differ in who
 * supplies the SqlConnection and in whether paging is used. The choices are unpaged on a
 * connection built here, unpaged on the caller's connection, or paged with or without a caller's
 * connection.
 */
using System.Data;
using EvlaRa.WebAppPlat;
using DataComponent;
using EvlaRa.DataLib;
using Pkzip = ICSharpCode.SharpZipLib.Zip.ZipFile;
using EvlaRa;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data.Sql;


namespace PelteVio.Global
{
	public partial class CGlobal
	{
		//GetUserParaStatusCode:交易编码3023
		#region GetUserParaStatusCode:交易编码3023方式1
		public System.Data.DataTable Query(CQueryPara_3023 v_para,string v_sort)
		{
			// The connection comes from the environment's current connection string and is
			// disposed when the using block exits, after v_para.Query has returned its table.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetUserParaStatusCode:交易编码3023方式2
		/// <summary>
		/// The caller owns this connection; this overload neither opens nor disposes it.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_3023 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetUserParaStatusCode:交易编码3023方式3
		public System.Data.DataTable Query(CQueryPara_3023 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The inner call takes o_allrecord_cnt as an out argument and must assign it, so this
			// zero is replaced before the method returns.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion

		#region GetUserParaStatusCode:交易编码3023方式4
		public System.Data.DataTable Query(CQueryPara_3023 v_para,int v_pagesize,int v_pageindex,string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		#endregion
	}
}
