// A stand-in for the POS back-end, as a program: `PosServer [port] [seed file]`. The first line of
// standard output is the service URL (for POS_SERVICE_URL); the next two lines name the image base
// and the update file (POS_IMAGE_URL=..., POS_UPDATE_URL=...). It runs until it is stopped
// (Ctrl+C / SIGTERM).
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace PosServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: PosServer [port] [seed.json]");
                return 2;
            }
            using var server = new Server(args.Length > 1 ? args[1] : null);
            server.Start(port);
            Console.WriteLine(server.Url);
            Console.WriteLine("POS_IMAGE_URL=" + server.ImageUrl);
            Console.WriteLine("POS_UPDATE_URL=" + server.UpdateUrl);
            Console.Out.Flush();

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
            stop.Wait();
            return 0;
        }
    }
}
