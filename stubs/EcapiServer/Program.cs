// EcapiServer: a plain stand-in for the ECAPI cloud server that commands the houses' devices, which cannot be had.
// It keeps what it is given in memory, seeded from ecapi-seed.json. This file is the console entry point.
using System;
using System.IO;
using System.Threading;

namespace EcapiServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: EcapiServer.exe <port> [seed file]");
                return 1;
            }
            string seedFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ecapi-seed.json");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (var server = new EcapiServer(seedFile, port))
            {
                server.Start();
                Console.WriteLine($"EcapiServer listening on http://127.0.0.1:{port}/ (seed {seedFile}); Enter or Ctrl+C stops it");
                // Enter stops it; a closed stdin (started in the background) does not.
                var reader = new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true };
                reader.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
