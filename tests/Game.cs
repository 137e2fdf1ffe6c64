// Test helper: a fresh save folder and the host's scenes, driven by the host's typed commands.
using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class Game : IDisposable
	{
		public readonly StringWriter Output = new StringWriter();
		public readonly Player Player;
		readonly string folder = Path.Combine(Path.GetTempPath(), "blockgame-test-" + Guid.NewGuid().ToString("N"));

		public Game()
		{
			Directory.CreateDirectory(folder);
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
			Scenes.DemoMode = false;
			Scenes.RegisterAll();
			Player = new Player(Output);
		}

		public Game Open(string scene) { Player.Open(scene); return this; }

		public Game Run(params string[] commands)
		{
			foreach (string c in commands) Player.Run(c);
			return this;
		}

		public static bool Shown(string name)
		{
			GameObject go = Player.Find(name);
			return go && go.layer != LayerMask.NameToLayer("Hidden");
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}
	}
}
