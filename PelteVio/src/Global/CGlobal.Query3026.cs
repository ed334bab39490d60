/*
 * Runs the 3026 query stored in a CQueryPara_3026 by handing it to the parameter object's Query
 * methods. Callers pick an unpaged or paged overload, and either let this class build a connection
 * from the environment or supply their own. The paged forms also report the total record count
 * through o_allrecord_cnt.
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
		//GetEquipment:交易编码3026
		#region GetEquipment:交易编码3026方式1
		public System.Data.DataTable Query(CQueryPara_3026 v_para,string v_sort)
		{
			// The connection is created from CEnvironment's current connection string and released
			// by the using block after the query returns.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetEquipment:交易编码3026方式2
		/// <summary>
		/// Use this form to run the query on a connection the caller already manages.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_3026 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetEquipment:交易编码3026方式3
		public System.Data.DataTable Query(CQueryPara_3026 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is replaced by the out value the paged v_para.Query must assign.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion

		#region GetEquipment:交易编码3026方式4
		public System.Data.DataTable Query(CQueryPara_3026 v_para,int v_pagesize,int v_pageindex,string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		#endregion
	}
}
