/*
 * Opens a connection from the current connection string and begins a transaction. It passes both
 * to the three-argument Run for CPara_70008 and commits only if the returned CRunReturn reports
 * success.
 */
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
	/// <summary>
	///销售合同除名刪除过程封装类
	///</summary>
	public  partial class CContract
	{
		/// <summary>
		///执行销售合同除名刪除过程，获得返回数据
		///读取连接串上下文变量
		///</summary>
		public CRunReturn Run( CPara_70008 v_para)
		{
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				CRunReturn rstSet = Run(v_para, conn, transaction);
				if (rstSet.IsSuccess)
					transaction.Commit();
				return rstSet;
			}
		}
	}
}
