using System;
using System.Data.SqlClient;
using System.IO;
using EvlaRa.WebAppPlat;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    [Collection("EvlaRa environment")]
    public class CEnvironmentTests
    {
        public CEnvironmentTests() { TestSettings.Ensure(); }

        [Fact]
        public void ConnectionStringAndServiceAddressComeFromAppSettings()
        {
            TestSettings.Set("DataBaseServer", "127.0.0.1,14330");
            try
            {
                var cs = new SqlConnectionStringBuilder(CEnvironment.Instance().CurrentConnectionStr);
                Assert.Equal("127.0.0.1,14330", cs.DataSource);
                Assert.Equal("EvlaRaTest", cs.InitialCatalog);
            }
            finally { TestSettings.Set("DataBaseServer", "127.0.0.1,1"); }
            // These come from the same settings. Port 1 means no remote service answers in these
            // tests.
            Assert.Equal("127.0.0.1", CEnvironment.Instance().RemObjectHostname);
            Assert.Equal("1", CEnvironment.Instance().RemObjectPort);
            Assert.Equal("EvlaRaTests", CEnvironment.Instance().ApplicationName);
        }

        [Fact]
        public void LogGoesToTheDailyFileUnderTheRootPathOnlyWhenOpen()
        {
            string root = Path.Combine(Path.GetTempPath(), "evlara-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            TestSettings.Set("ZenridorWebFileRootPath", root);
            try
            {
                // Month and day carry no zero padding: month 3 gives "_3_", not "_03_".
                string file = Path.Combine(root, "log", DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + ".txt");
                // With OpenLog not "1", write_log writes nothing and does not even create the
                // file.
                CEnvironment.Instance().write_log("closed log");
                Assert.False(File.Exists(file));

                TestSettings.Set("OpenLog", "1");
                CEnvironment.Instance().write_log("first line");
                CEnvironment.Instance().Log(new InvalidOperationException("second"));
                string text = File.ReadAllText(file);
                Assert.Contains("first line", text);
                Assert.Contains("InvalidOperationException: second", text);
                Assert.DoesNotContain("closed log", text);
            }
            finally
            {
                // OpenLog goes back to "0" so later tests in the collection do not log, and the
                // whole temporary root is removed.
                TestSettings.Set("OpenLog", "0");
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void NoModuleIsLicensedWhenTheLicenceServiceGivesNone()
        {
            // GetRegInfo of the login service (RemobjectHostname:RemobjectPort) names the licensed
            // modules; nothing answers on 127.0.0.1:1, so none is licensed
            Assert.Equal("", CEnvironment.Instance().AllModules);
        }
    }
}
