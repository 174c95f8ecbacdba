// Stands in for the online music account service: starts the in-memory AccountServer on 127.0.0.1.
namespace MmcServer
{
    using System;
    using System.Threading;

    public static class Program
    {
        /// <summary>
        /// MmcServer.exe [port] — serves until the process is ended (default port 18080).
        /// </summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            var server = AccountServer.Start(port);
            Console.WriteLine("Account service stand-in listening on {0}", server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
