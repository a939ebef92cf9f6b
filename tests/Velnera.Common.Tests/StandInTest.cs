using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using StandIn;
using Velnera.Common;
using Velnera.Common.DB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velnera.Common.Tests
{
    /// <summary>
    /// Each test runs against a fresh stand-in (stubs/StandIn) on the ports of App.config, through the
    /// one DataLayer2 that getInstance gives.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        /// <summary>The stand-in's address and socket port: the settings StandInURL and Port of App.config (nothing listens at ServerURL).</summary>
        protected static readonly string Url = ConfigurationManager.AppSettings["StandInURL"];
        protected static readonly int SocketPort = int.Parse(ConfigurationManager.AppSettings["Port"]);
        protected readonly StandInServer Server;
        protected readonly DataLayer2 Data;

        static StandInTest()
        {
            // Mono's System.Web, once a SOAP proxy is made, swaps the configuration system for its web one,
            // which does not read the program's appSettings: let it swap now and put the program's back.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // Reading a setting makes sure the program's configuration system is in place before
            // it is saved.
            ConfigurationManager.AppSettings.Get(0);
            // If the private field is not there, nothing is saved and nothing is put back.
            object programConfigSystem = configSystem == null ? null : configSystem.GetValue(null);
            // Running HttpRuntime's static constructor forces the swap here, not later when a test
            // first makes a proxy.
            RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
            if (programConfigSystem != null) configSystem.SetValue(null, programConfigSystem);
        }

        protected StandInTest()
        {
            SQLiteHelper4Cache.DBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache.db");
            // A new server per test reloads data.xml, so changes such as the new password or Tel
            // do not carry over to the next test.
            Server = StandInServer.Start(new Uri(Url).Port, SocketPort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            // getInstance always gives the same object, so each test points it back at Url in case
            // the last one moved it. This shared object is why tests do not run in parallel.
            Data = DataLayer2.getInstance(false, Url, GlobalDefines.SoftwareSubmitFrom.Client, "");
        }

        /// <summary>Signs in as the factory "acme" of the stand-in's data.</summary>
        protected void SignInFactory()
        {
            Assert.Equal(DataLayerResult.OK, Data.Login("acme", "acme123", 1));
        }

        public void Dispose()
        {
            // Stopping frees both ports for the next test's server.
            Server.Stop();
        }
    }
}
