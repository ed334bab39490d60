/*
 * Opens a connection from CEnvironment's current connection string and begins a transaction. It
 * passes the CPara_180123 request and both objects to the matching three-argument Run, and commits
 * only when that result reports success.
 */
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		#region FTSP_180123

		#region 付款登记--开票扣款查找大商户款

		/// <summary>
		///  付款登记--开票扣款查找大商户款
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180123 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn ReturnValue = Run(v_para, v_connection, v_transaction);

				if (ReturnValue.IsSuccess)
				v_transaction.Commit();

				return ReturnValue;
			}
		}
		#endregion
		
		

		#endregion
	}
}
