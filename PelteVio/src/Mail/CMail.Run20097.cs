/*
 * Wraps the inner Run overload for CPara_20097 in a new connection and transaction opened from the
 * current environment's connection string.
 */
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;


namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// 加载值列表
		/// </summary>
		public CRunReturn Run(CPara_20097 v_para)
		{
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				// A result that is not a success returns without Commit, so the inner work is not
				// kept; the same holds if the inner Run throws.
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
	}
}
