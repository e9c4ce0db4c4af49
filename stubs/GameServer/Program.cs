// Stand-in for the game's ranking server (CommonData.server_name): the console start.
// `dotnet run --project stubs/GameServer -- PORT` serves http://127.0.0.1:PORT/php/ until Ctrl+C.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 8080;
			if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 0 || port > 65535)) {
				Console.Error.WriteLine("usage: GameServer [PORT]   (default 8080; 0 picks a free port)");
				return 2;
			}

			RankServer server = new RankServer();
			server.Log = Console.Out;
			server.Start(port);
			Console.WriteLine("GameServer stand-in listening on " + server.BaseUrl + "  (Ctrl+C to stop)");

			ManualResetEventSlim done = new ManualResetEventSlim(false);
			Console.CancelKeyPress += (sender, e) => {
				e.Cancel = true;
				done.Set();
			};
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => done.Set();
			done.Wait();
			server.Stop();
			return 0;
		}
	}
}
