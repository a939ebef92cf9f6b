// Stand-in server (not the product): the command line start of StandInServer.
// Usage: mono StandIn.exe <http port> [<socket port> [<data file>]]
using System;
using System.IO;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int httpPort = args.Length > 0 ? int.Parse(args[0]) : 8080;
            int socketPort = args.Length > 1 ? int.Parse(args[1]) : 26001;
            string data = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            StandInServer.Start(httpPort, socketPort, data);
            Console.WriteLine("Stand-in listening on http://127.0.0.1:{0}/ and socket port {1}", httpPort, socketPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
