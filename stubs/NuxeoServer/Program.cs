// Stand-in: starts the in-memory Nuxeo server replacement on the loopback URL given.
// Usage: dotnet run --project stubs/NuxeoServer -- http://127.0.0.1:PORT/ [adminUser] [adminPassword]
using System;
using System.Threading;

namespace NuxeoServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            using var server = new Server(url, args.Length > 1 ? args[1] : "Administrator", args.Length > 2 ? args[2] : "Administrator");
            server.Start();
            Console.WriteLine("Nuxeo stand-in listening on " + server.Url);
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
        }
    }
}
