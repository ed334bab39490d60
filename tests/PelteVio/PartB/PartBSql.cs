using System.Data;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace Enterprise.Tests.PelteVio.PartB
{
    /// <summary>Reads back what a job left in the stand-in database.</summary>
    static class PartBSql
    {
        public static DataTable Select(string sql)
        {
            return CSqlServerDataQueryAcess.Instance().Run(sql, CEnvironment.Instance().CurrentConnectionStr);
        }
    }
}
