// Stands in for the game's servers as a process: starts the login web server and the game socket server
// on 127.0.0.1 and runs until killed.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			StandInServer server = new StandInServer();
			for (int i = 0; i + 1 < args.Length; i++)
			{
				if (args[i] == "--web-port")
					server.WebPort = int.Parse(args[i + 1]);
				else if (args[i] == "--socket-port")
					server.SocketPort = int.Parse(args[i + 1]);
			}
			server.Start();
			Console.WriteLine("web port " + server.WebPort);
			Console.WriteLine("socket port " + server.SocketPort);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
