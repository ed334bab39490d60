/*
 * Adds the self-contained Run for CPara_270143, which opens a connection from the current
 * connection string, starts a transaction, delegates to the matching three-argument Run and
 * commits only on success.
 */
using System.Data.SqlClient;
using System.Security.Principal;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public partial class CCommon
	{
		public CRunReturn Run(CPara_270143 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturn = Run(v_para,v_connection,v_transaction);
				if (runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return runReturn;
			}
		}
	}
}
