// The start: plays the Unity player's part. Registers the scenes, opens "Menu" (or the scene named
// by an argument) and runs frames from typed commands read one a line.
// Options: --demo sets the title menu's demomode inspector flag; --seed N seeds Random.
using System;

namespace Host
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string scene = "Menu";
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--demo") Scenes.DemoMode = true;
				else if (args[i] == "--seed") UnityEngine.Random.InitState(int.Parse(args[++i]));
				else scene = args[i];
			}
			Scenes.RegisterAll();
			Player player = new Player(Console.Out);
			player.Open(scene);
			string line;
			while (!player.Quit && (line = Console.In.ReadLine()) != null)
				player.Run(line);
			return 0;
		}
	}
}
