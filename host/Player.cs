// Drives the stand-in engine from typed commands: input for the next frames, waiting, and look.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Runs one command at a time: each sets up input, steps the engine a fixed number of frames
	/// and returns. The game sees the input only during those frames, and commands never overlap.
	/// </summary>
	public class Player
	{
		/// <summary>
		/// Receives command replies and look reports; Program hands it the console.
		/// </summary>
		readonly TextWriter output;
		public Player(TextWriter output) { this.output = output; }

		/// <summary>
		/// Read by Frames and by Program's loop, so a quit ends both the current command's frames
		/// and any further commands.
		/// </summary>
		public bool Quit { get { return Engine.quitRequested; } }

		public void Open(string scene)
		{
			// Cleared before loading so a quit left over from an earlier scene does not stop the
			// new one at once.
			Engine.quitRequested = false;
			Engine.LoadScene(scene);
		}

		public void Frames(int n)
		{
			// Quit is checked before each step, so the remaining frames are dropped once a quit is
			// asked for; an n of zero or less steps nothing.
			for (int i = 0; i < n && !Quit; i++) Engine.Step();
		}

		// Seconds of game time at normal speed, counted in frames so a paused game still runs them.
		public void Wait(float seconds) { Frames((int)Math.Ceiling(seconds / Time.frameDeltaTime - 1e-4)); }

		/// <summary>
		/// Among objects of the same name, keeps the first one seen unless a later one is drawn and
		/// the kept one is not, so a drawn object beats hidden copies. Destroyed objects fail the
		/// go test. Returns null when nothing matches.
		/// </summary>
		public static GameObject Find(string name)
		{
			GameObject found = null;
			foreach (GameObject go in Engine.Objects)
				if (go && go.name == name && (found == null || Drawn(go) && !Drawn(found))) found = go;
			return found;
		}

		static bool Drawn(GameObject go)
		{
			// With a main camera, the camera's own layer check decides; with none, every layer but
			// Hidden counts as drawn.
			Camera cam = Camera.main;
			return cam ? cam.Draws(go.layer) : go.layer != LayerMask.NameToLayer("Hidden");
		}

		// The screen point of a GUI element's centre, or of a world object through the main camera.
		public static Vector2 ScreenPoint(GameObject go)
		{
			GUITexture gt = go.GetComponent<GUITexture>();
			if (gt)
			{
				Rect r = gt.GetScreenRect();
				return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
			}
			// Viewport coordinates run 0 to 1, so scaling by the screen size gives pixels: 0.5,
			// 0.25 on an 800x600 screen is 400, 150.
			Vector3 v = Camera.main.WorldToViewportPoint(go.transform.position);
			return new Vector2(v.x * Screen.width, v.y * Screen.height);
		}

		// Press, hold for more frames if asked, release on the next frame.
		public void Touch(Vector2 point, int held)
		{
			Input.touches.Add(new UnityEngine.Touch { position = point, phase = TouchPhase.Began });
			Frames(1);
			// Replaced in place so the same touch moves to its next phase instead of a second
			// touch being added.
			Input.touches[0] = new UnityEngine.Touch { position = point, phase = TouchPhase.Stationary };
			Frames(held);
			Input.touches[0] = new UnityEngine.Touch { position = point, phase = TouchPhase.Ended };
			Frames(1);
			// Emptied after the ended frame so later frames see no touch.
			Input.touches.Clear();
		}

		/// <summary>
		/// Mouse down for one frame, held frames more, then mouse up for one, so a held of 0 still
		/// takes two frames.
		/// </summary>
		public void Click(Vector2 point, int held)
		{
			Input.mousePosition = point;
			Input.mouseDown = true;
			Frames(1);
			Frames(held);
			Input.mouseUp = true;
			Frames(1);
			// Parked at -1, -1, off the screen, once the press is over.
			Input.mousePosition = new Vector3(-1, -1, 0);
		}

		public void Run(string line)
		{
			// Blank lines and lines starting with # do nothing. The variable rest keeps the inner
			// spaces, so names like Main Camera can be targeted.
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) return;
			string rest = line.Trim().Substring(words[0].Length).Trim();
			switch (words[0])
			{
				case "touch":
				case "click":
					Vector2 point;
					int held = 0;
					// A trailing number is taken as the hold count only when a name comes before
					// it. For example, 'touch Wood 5' holds Wood for 5 frames, while 'touch 5'
					// targets an element named 5. A failed parse leaves held at 0.
					if (words.Length > 2 && int.TryParse(words[words.Length - 1], out held)) rest = rest.Substring(0, rest.LastIndexOf(' '));
					// A scene object is tried first. A GUI button label is tried only when no
					// object has the name, and a miss reports and steps nothing.
					GameObject target = Find(rest);
					if (target) point = ScreenPoint(target);
					else if (!GUI.TryFindButton(rest, out point)) { output.WriteLine("no element named " + rest); return; }
					if (words[0] == "touch") Touch(point, held); else Click(point, held);
					break;
				case "point":
					Click(new Vector2(Float(words[1]), Float(words[2])), 0);
					break;
				case "key":
					// Enum.Parse matches KeyCode names exactly and throws on an unknown one.
					Input.keysDown.Add((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
					Frames(1);
					break;
				case "button":
					Input.buttonsDown.Add(words[1]);
					Frames(1);
					break;
				case "axis":
					// The value holds for the given frames (default 1) and is then removed.
					Input.axes[words[1]] = Float(words[2]);
					Frames(words.Length > 3 ? int.Parse(words[3]) : 1);
					Input.axes.Remove(words[1]);
					break;
				case "wait":
					Wait(Float(words[1]));
					break;
				case "frames":
					Frames(int.Parse(words[1]));
					break;
				case "ouya-menu":
					OuyaSDK.MenuButtonUp();
					Frames(1);
					break;
				case "ouya-resume":
					OuyaSDK.OnResume();
					Frames(1);
					break;
				case "look":
					Look();
					break;
				case "quit":
					Engine.quitRequested = true;
					break;
				default:
					output.WriteLine("unknown command: " + words[0]);
					break;
			}
		}

		/// <summary>
		/// Invariant culture, so a dot is the decimal mark whatever the machine's locale.
		/// </summary>
		static float Float(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

		// The scene, the menu and HUD items on a drawn layer, the player and the bars.
		public void Look()
		{
			output.WriteLine("scene: " + Engine.sceneName);
			List<string> shown = new List<string>();
			foreach (GameObject go in Engine.Objects)
				if (go && go.GetComponent<GUITexture>() && Drawn(go) && !go.name.EndsWith("(Clone)")) shown.Add(go.name);
			output.WriteLine("shown: " + string.Join(" ", shown.Distinct()));
			if (GUI.buttonsShown.Count > 0) output.WriteLine("buttons: " + string.Join(" | ", GUI.buttonsShown));
			PlayerAnimation hero = UnityEngine.Object.FindObjectOfType<PlayerAnimation>();
			if (hero) output.WriteLine("player: " + hero.transform.position);
			foreach (string bar in new[] { "Wood", "Rock", "Mud", "Metal", "Water", "Food", "Score", "Bullet", "Health" })
			{
				GameObject go = Find(bar);
				// The object, its component and its field all share the bar's name: for example,
				// object Wood, component Wood, field currentWood. Any missing link skips that bar
				// silently.
				Component c = go ? go.GetComponent(bar) : null;
				if (c == null) continue;
				FieldInfo f = c.GetType().GetField("current" + bar, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null) output.WriteLine(bar + ": " + f.GetValue(f.IsStatic ? null : c));
			}
		}
	}
}
