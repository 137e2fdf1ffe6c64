// Stand-in for the Unity 4 engine (UnityEngine): Time, Application, PlayerPrefs, Input, Screen,
// GUI, Debug and Resources, set and read by the host's frame loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		static bool inFixed;
		static double clock, fixedClock;
		public static float timeScale = 1f;
		public static float time { get { return (float)clock; } }
		/// <summary>
		/// Fixed at 0.02 with no setter, unlike Unity, where fixedDeltaTime can be set; its default
		/// there is the same 0.02.
		/// </summary>
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float frameDeltaTime = 0.02f;
		public static float deltaTime { get { return inFixed ? fixedDeltaTime * timeScale : frameDeltaTime * timeScale; } }

		internal static void BeginFrame() { clock += frameDeltaTime * timeScale; }
		internal static bool TakeFixedStep()
		{
			if (timeScale <= 0 || fixedClock + fixedDeltaTime * timeScale > clock + 1e-9) return false;
			fixedClock += fixedDeltaTime * timeScale;
			inFixed = true;
			return true;
		}
		internal static void EndFixed() { inFixed = false; }
	}

	public static class Application
	{
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".blockgame");
				Directory.CreateDirectory(path);
				return path;
			}
		}
		public static void LoadLevel(string name) { Engine.RequestScene(name); }
		public static void Quit() { Engine.quitRequested = true; }
	}

	// Typed keys kept in one file, "type<TAB>key<TAB>value" a line, written on each change.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string loadedFrom;

		static Dictionary<string, object> Store
		{
			get
			{
				string file = FilePath;
				if (values != null && loadedFrom == file) return values;
				values = new Dictionary<string, object>();
				loadedFrom = file;
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						string[] parts = line.Split('\t');
						if (parts.Length != 3) continue;
						string v = Uri.UnescapeDataString(parts[2]);
						if (parts[0] == "i") values[parts[1]] = int.Parse(v, CultureInfo.InvariantCulture);
						else if (parts[0] == "f") values[parts[1]] = float.Parse(v, CultureInfo.InvariantCulture);
						else values[parts[1]] = v;
					}
				return values;
			}
		}
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static void Write()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in values)
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				lines.Add(type + "\t" + kv.Key + "\t" + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
			}
			File.WriteAllLines(FilePath, lines);
		}
		static void Set(string key, object value) { Store[key] = value; Write(); }
		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return Store.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void DeleteAll() { Store.Clear(); Write(); }
	}

	public enum KeyCode { None, Escape, Space, KeypadEnter, Return, LeftArrow, RightArrow, UpArrow, DownArrow }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	// Set by the host before each frame; what was "pressed this frame" clears after it.
	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly HashSet<string> buttonsDown = new HashSet<string>();
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static readonly List<Touch> touches = new List<Touch>();
		public static Vector3 mousePosition;
		public static bool mouseDown, mouseUp;

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }
		public static bool GetButtonDown(string buttonName) { return buttonsDown.Contains(buttonName); }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		/// <summary>
		/// Only button 0 is tracked, so any other button is never down or up, unlike Unity, which
		/// reports the right and middle buttons too.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static void ResetInputAxes() { axes.Clear(); buttonsDown.Clear(); keysDown.Clear(); }

		internal static void EndFrame()
		{
			buttonsDown.Clear();
			keysDown.Clear();
			mouseDown = mouseUp = false;
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 600;
		/// <summary>
		/// The fullscreen argument is ignored; Unity also switches to or from fullscreen.
		/// </summary>
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; }
	}

	// Immediate-mode GUI: a button is "clicked" in the frame the mouse went down inside it.
	public static class GUI
	{
		public static readonly List<string> buttonsShown = new List<string>();
		static readonly Dictionary<string, Rect> buttonRects = new Dictionary<string, Rect>();
		internal static void BeginFrame() { buttonsShown.Clear(); buttonRects.Clear(); }
		public static bool Button(Rect position, string text)
		{
			buttonsShown.Add(text);
			buttonRects[text] = position;
			Vector2 guiPoint = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			// True in the frame the mouse goes down inside the rectangle; Unity's GUI.Button
			// instead returns true when the mouse is released over a button it was pressed on.
			return Input.mouseDown && position.Contains(guiPoint);
		}
		// The screen point (y up) at the centre of the button last drawn with this text.
		public static bool TryFindButton(string text, out Vector2 screenPoint)
		{
			Rect r;
			bool found = buttonRects.TryGetValue(text, out r);
			screenPoint = new Vector2(r.x + r.width / 2, Screen.height - (r.y + r.height / 2));
			return found;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Out.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	// The game ships no Resources folder: nothing is found by name.
	public static class Resources
	{
		public static Object Load(string path) { return null; }
		public static void UnloadUnusedAssets() { }
	}
}
