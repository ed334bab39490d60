using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace Enterprise.Tests.PelteVio.PartA
{
    /// <summary>Reads one value back from the stand-in the current test class uses.</summary>
    static class Db
    {
        public static object Scalar(string sql)
        {
            return CSqlServerDataQueryAcess.Instance().Run(sql, CEnvironment.Instance().CurrentConnectionStr).Rows[0][0];
        }
    }
}
