/*
 * Runs the 3029 query in a CQueryPara_3029 through three overloads that forward to the parameter
 * object's Query methods. Two are unpaged, on a connection built here or on one the caller passes,
 * and one is paged and reports the total row count.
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
		//GetUser:交易编码3029
		#region GetUser:交易编码3029方式1
		public System.Data.DataTable Query(CQueryPara_3029 v_para,string v_sort)
		{
			// The connection uses the current environment's connection string and is disposed when
			// the using block ends.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetUser:交易编码3029方式2
		public System.Data.DataTable Query(CQueryPara_3029 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetUser:交易编码3029方式3
		public System.Data.DataTable Query(CQueryPara_3029 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is overwritten by the out argument of the paged Query call.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion
	}
}
