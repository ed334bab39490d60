/*
 * Runs the 3025 query held in a CQueryPara_3025 by forwarding to that object's Query methods. Four
 * overloads cover two choices: an unpaged call on a connection built here or on one the caller
 * passes, and a paged call that returns the total row count through o_allrecord_cnt, with or
 * without a caller's connection.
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
		//GetEquipmentType:交易编码3025
		#region GetEquipmentType:交易编码3025方式1
		public System.Data.DataTable Query(CQueryPara_3025 v_para,string v_sort)
		{
			// A fresh connection is built from the current environment's connection string and
			// disposed once the using block ends.
			using (SqlConnection v_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr)  )
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		#endregion

		#region GetEquipmentType:交易编码3025方式2
		/// <summary>
		/// Nothing here opens or closes v_connection; its state is left to the caller.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_3025 v_para,string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		#endregion

		#region GetEquipmentType:交易编码3025方式3
		public System.Data.DataTable Query(CQueryPara_3025 v_para,int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		#endregion

		#region GetEquipmentType:交易编码3025方式4
		public System.Data.DataTable Query(CQueryPara_3025 v_para,int v_pagesize,int v_pageindex,string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			// This zero is overwritten because the paged Query below also fills o_allrecord_cnt as
			// an out argument.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		#endregion
	}
}
