/*
 * Runs the 3027 query described by a CQueryPara_3027 through four overloads that forward to the
 * parameter object's own Query methods. They differ in whether paging is used and in whether the
 * SqlConnection is created here or passed in by the caller. The paged forms also return the total
 * record count through o_allrecord_cnt.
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
		//GetSystemPara:交易编码3027
		#region GetSystemPara:交易编码3027方式1
		public System.Data.DataTable Query(CQueryPara_3027 v_para,string v_sort)
		{
			// A connection built from the environment's current connection string lives only for
			// this call and is disposed by the using block.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetSystemPara:交易编码3027方式2
		/// <summary>
		/// The caller supplies and keeps ownership of the connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_3027 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetSystemPara:交易编码3027方式3
		public System.Data.DataTable Query(CQueryPara_3027 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion

		#region GetSystemPara:交易编码3027方式4
		public System.Data.DataTable Query(CQueryPara_3027 v_para,int v_pagesize,int v_pageindex,string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			// The paged call below must assign o_allrecord_cnt as out, so this zero does not
			// survive.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		#endregion
	}
}
