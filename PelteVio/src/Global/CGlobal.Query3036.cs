/*
 * Runs the 3036 query in a CQueryPara_3036 through four overloads that forward to the parameter
 * object's Query methods. Callers choose unpaged or paged results, and either let this class build
 * the SqlConnection or pass their own. The paged forms return the full record count through
 * o_allrecord_cnt.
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
		//GetSystemParaStatusCode:交易编码3036
		#region GetSystemParaStatusCode:交易编码3036方式1
		public System.Data.DataTable Query(CQueryPara_3036 v_para,string v_sort)
		{
			// The connection is built from CEnvironment's current connection string and disposed
			// as the using block exits.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetSystemParaStatusCode:交易编码3036方式2
		/// <summary>
		/// The caller's connection is used as is and is not opened or disposed here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_3036 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetSystemParaStatusCode:交易编码3036方式3
		public System.Data.DataTable Query(CQueryPara_3036 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion

		#region GetSystemParaStatusCode:交易编码3036方式4
		public System.Data.DataTable Query(CQueryPara_3036 v_para,int v_pagesize,int v_pageindex,string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			// This zero is replaced, since the paged v_para.Query must assign o_allrecord_cnt as
			// an out argument.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		#endregion
	}
}
