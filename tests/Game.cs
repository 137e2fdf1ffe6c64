// Test helper: a fresh save folder and the host's scenes, driven by the host's typed commands.
using System;
using System.IO;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class Game : IDisposable
	{
		/// <summary>
		/// Takes both console streams, so tests can search one text for lines such as sound names
		/// and errors.
		/// </summary>
		public readonly StringWriter Output = new StringWriter();
		public readonly Player Player;
		/// <summary>
		/// The streams as they were before the swap, put back by Dispose.
		/// </summary>
		readonly TextWriter console = Console.Out, errors = Console.Error;
		/// <summary>
		/// A new temp folder for each instance, named with a GUID, so no save files carry over
		/// between tests.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "blockgame-test-" + Guid.NewGuid().ToString("N"));

		public Game()
		{
			Directory.CreateDirectory(folder);
			Console.SetOut(Output);
			Console.SetError(Output);
			// Points the persistent data path at the private folder before Scenes.RegisterAll
			// runs.
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
			Scenes.DemoMode = false;
			// A fixed seed makes generated worlds repeat from run to run.
			UnityEngine.Random.InitState(1);
			Scenes.RegisterAll();
			Player = new Player(Output);
		}

		public Game Open(string scene) { Player.Open(scene); return this; }

		public Game Run(params string[] commands)
		{
			foreach (string c in commands) Player.Run(c);
			return this;
		}

		// Level1 from a saved listing, with the spawn point New Game writes (or a saved spawn at
		// x); waits until the bars are built and the controls answer.
		public Game Level(string listing, float x = 20)
		{
			// With saved at 1, Level1 rebuilds from saveListing instead of generating; spawny 19
			// is far above the floor, so the 5 s wait also covers the fall.
			PlayerPrefs.SetInt("saved", 1);
			PlayerPrefs.SetString("saveListing", listing);
			PlayerPrefs.SetFloat("spawnx", x);
			PlayerPrefs.SetFloat("spawny", 19);
			return Open("Level1").Run("wait 5");
		}

		public static PlayerAnimation Hero { get { return UnityEngine.Object.FindObjectOfType<PlayerAnimation>(); } }
		public static WeaponScript Weapon { get { return Hero.GetComponent<WeaponScript>(); } }

		public static T Get<T>(object target, string field)
		{
			// Reads a field of any access by reflection; GetField returns null for a wrong name,
			// and the call then throws.
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
		}

		public static GameObject At(string prefix, float x, float y)
		{
			foreach (GameObject go in Engine.Objects)
				if (go.name.StartsWith(prefix) && Vector3.Distance(go.transform.position, new Vector3(x, y, 0)) < 0.01f) return go;
			return null;
		}

		public static bool Shown(string name)
		{
			GameObject go = Player.Find(name);
			// An absent object counts as not shown, and so does one on the Hidden layer.
			return go && go.layer != LayerMask.NameToLayer("Hidden");
		}

		public void Dispose()
		{
			Console.SetOut(console);
			Console.SetError(errors);
			// Restores the streams, then deletes the folder with every save written into it.
			Directory.Delete(folder, true);
		}
	}
}
