// Stands in for the Unity player: boots the game against the server stand-in, runs the frames, and
// prints the Debug output and, after each scene load and at the end, the screen's text.
using System;
using System.IO;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string host = "127.0.0.1";
			int port = 0;
			string account = "player";
			// the new character's name (the game takes 2 to 8 CJK characters); without one, the offered random name
			string name = null;
			int frames = 600;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--host")
					host = args[i + 1];
				else if (args[i] == "--port")
					port = int.Parse(args[i + 1]);
				else if (args[i] == "--account")
					account = args[i + 1];
				else if (args[i] == "--name")
					name = args[i + 1];
				else if (args[i] == "--frames")
					frames = int.Parse(args[i + 1]);
			}
			if (port == 0)
			{
				Console.WriteLine("usage: Player --host 127.0.0.1 --port <webPort> --account <name> [--name <character>] [--frames N]");
				return 1;
			}
			// Without a Resources folder of its own, the run reads the few tables it writes.
			if (!Directory.Exists(Engine.ResourcesPath))
			{
				Engine.ResourcesPath = Path.Combine(Path.GetTempPath(), "player-resources");
				Tables.Write(Engine.ResourcesPath);
			}
			string loaded = null;
			Engine.SceneLoadRequested += delegate(string name) { loaded = name; };
			Game.Boot(host, port, account);
			User.WaitForServerList(frames);
			PrintScreen("StartScene");
			Console.WriteLine(User.EnterGame(name, frames) ? "entered the game" : "did not reach the game");
			// Unlike the Unity player, which runs until it is quit, this run stops after the given
			// number of frames.
			for (int i = 0; i < frames; i++)
			{
				Engine.Frame();
				if (loaded != null)
				{
					// the scene's scripts start in the frames after its load
					Engine.Run(10);
					PrintScreen(loaded);
					loaded = null;
				}
			}
			PrintScreen("end");
			return 0;
		}

		static void PrintScreen(string scene)
		{
			Console.WriteLine("---- screen (" + scene + ") ----");
			Console.WriteLine(Game.ScreenText());
		}
	}
}
