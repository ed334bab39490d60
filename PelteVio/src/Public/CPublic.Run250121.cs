/*
 * Opens a connection from CEnvironment's current connection string, runs the CPara_250121 request
 * in a new transaction through the three-argument overload, and commits only when it reports
 * success.
 */
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		public CRunReturn Run(CPara_250121 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);

				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
			
				return v_runreturn;
			}
		}
	}
}
