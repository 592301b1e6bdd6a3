// Stand-in for the game's login and game servers, not a rebuilt server: the command line.
// GameServer.exe <data.json> [loginPort (50000)] [gamePort (50001)]; runs until stopped (Ctrl+C or kill).
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: GameServer <data.json> [loginPort] [gamePort]");
                return 2;
            }
            int loginPort = args.Length > 1 ? int.Parse(args[1]) : 50000;
            int gamePort = args.Length > 2 ? int.Parse(args[2]) : 50001;
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; quit.Set(); };
            using (StandInServer server = new StandInServer(args[0], loginPort, gamePort))
            {
                server.Start();
                quit.WaitOne();
            }
            return 0;
        }
    }
}
