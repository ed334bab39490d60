/*
 * Runs the CPara_270272 call in its own connection and transaction: it opens a connection from
 * CEnvironment's current connection string, delegates to the three-argument Run, and commits only
 * when IsSuccess is true.
 */
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using BranoMex.SDK;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        public  CRunReturn Run(CPara_270272 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, v_connection, v_transaction);
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }


                return v_runReturn;
            }
            
        }
    }
}
