/*
 * Runs the FTSP_270236 component in its own connection and transaction: it opens a connection from
 * the environment's current connection string, delegates to the three-argument Run overload for
 * CPara_270236, and commits only when that call reports success.
 */
#region using 


using System.Data.SqlClient;
using System.Data.Common;

using EvlaRa.DataLib;
using DataComponent.SqlServer;

#endregion

namespace PelteVio.Common
{
	/*=====================================================
	/*---------该文件由脚本自动生成，不允许修改!----------*/

	// 本数据组件，所调用的存储过程为“FTSP_270236”。
	public partial class CCommon
	{
		#region 执行数据组件
     
		// 执行数据库或数据文件操作逻辑
		public CRunReturn Run(CPara_270236 v_para) 
		{
			using(SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				SqlTransaction v_tran = v_conn.BeginTransaction();
				CRunReturn v_return = this.Run(v_para,v_conn,v_tran);
				if(v_return.IsSuccess)
					v_tran.Commit();
				return v_return;
			}
		}

		#endregion
	}
}
