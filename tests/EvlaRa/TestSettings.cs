using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    /// <summary>
    /// Puts appSettings values where ConfigurationManager.AppSettings reads them (the web.config
    /// keys of the EvlaRa framework), for this test process only.
    /// </summary>
    public static class TestSettings
    {
        public static void Set(string key, string value)
        {
            // Mono builds AppSettings anew from the cached section on every read: change the section
            var system = typeof(ConfigurationManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .First(f => f.FieldType.Name == "IInternalConfigSystem").GetValue(null);
            var config = system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance);
            if (config != null)
            {
                var settings = ((Configuration)config.GetValue(system)).AppSettings.Settings;
                settings.Remove(key);
                settings.Add(key, value);
                return;
            }
            // .NET Framework keeps one read-only collection
            NameValueCollection app = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, false);
            app[key] = value;
        }

        static TestSettings()
        {
            Set("DataBaseServer", "127.0.0.1,1");
            Set("DataBaseName", "EvlaRaTest");
            // the licence (login) service: nothing listens on port 1
            Set("RemobjectHostname", "127.0.0.1");
            Set("RemobjectPort", "1");
            Set("ApplicationName", "EvlaRaTests");
            Set("OpenLog", "0");
        }

        /// <summary>Sets the common values once, before CEnvironment's singleton reads them.</summary>
        public static void Ensure() { }
    }

    /// <summary>Tests sharing CEnvironment and its settings run one after another.</summary>
    [CollectionDefinition("EvlaRa environment")]
    public class EvlaRaEnvironmentCollection { }
}
