using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using Velnera.Common;

namespace Example
{
    /// <summary>
    /// Starts the data layer on the server of App.config, signs in as a factory and reads the categories and manufacturers.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            KeepAppSettingsOnMono();
            DataLayer2 data = DataLayer2.getInstance(false, "", GlobalDefines.SoftwareSubmitFrom.Client, "");
            DataLayerResult result = data.Login(args.Length > 0 ? args[0] : "acme", args.Length > 1 ? args[1] : "acme123", 1);
            Console.WriteLine("Login: {0}", result);
            if (result != DataLayerResult.OK)
            {
                return 1;
            }
            Console.WriteLine("Signed in: {0} ({1})", data.CurrentFactoryDTO.UserName, data.CurrentFactoryDTO.LoginId);
            result = data.GetInitDataList();
            Console.WriteLine("GetInitDataList: {0}", result);
            foreach (DataRow row in data.DsCategory.Tables[0].Rows)
            {
                Console.WriteLine("  category     {0}", row["F_Name"]);
            }
            foreach (DataRow row in data.DsManufacturer.Tables[0].Rows)
            {
                Console.WriteLine("  manufacturer {0} ({1})", row["F_Name"], row["F_ShortName"]);
            }
            return result == DataLayerResult.OK ? 0 : 1;
        }

        /// <summary>
        /// Mono's System.Web, once a SOAP proxy is made, swaps the configuration system for its web one, which
        /// does not read the program's appSettings: let it swap now and put the program's back.
        /// </summary>
        static void KeepAppSettingsOnMono()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            ConfigurationManager.AppSettings.Get(0);
            object programs = system == null ? null : system.GetValue(null);
            RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
            if (programs != null)
            {
                system.SetValue(null, programs);
            }
        }
    }
}
