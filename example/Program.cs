/*
 * Signs in through DataLayer2 with the first two command-line arguments, or built-in defaults for
 * any that are absent, then loads the initial lists and prints each category and manufacturer row.
 * It exits with 0 only when both the sign-in and the list load return OK.
 */
using System;
using System.Data;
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
            DataLayer2 data = DataLayer2.getInstance(false, "", GlobalDefines.SoftwareSubmitFrom.Client, "");
            // Each argument is used only when present, so passing one argument replaces the first
            // value and keeps the default second.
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
            // The exit code reflects only the list load, because a failed sign-in has already
            // returned 1.
            return result == DataLayerResult.OK ? 0 : 1;
        }
    }
}
