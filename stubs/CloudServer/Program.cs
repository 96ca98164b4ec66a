// Stand-in for the app's cloud API server, from the command line: dotnet run --project stubs/CloudServer -- --port N (none or 0: a free port). Prints its address; Ctrl+C stops it.
using System;
using System.Threading;

namespace CloudServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            int at = Array.IndexOf(args, "--port");
            if (at >= 0 && (at + 1 >= args.Length || !int.TryParse(args[at + 1], out port)))
            {
                Console.Error.WriteLine("usage: CloudServer [--port N]");
                return 2;
            }
            using (var server = CloudApiServer.Start(port))
            using (var stop = new ManualResetEventSlim())
            {
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                Console.WriteLine("Cloud API stand-in on " + server.Address + " (the ApiServer setting); Ctrl+C stops it.");
                stop.Wait();
            }
            return 0;
        }
    }
}
