// The scenes, built from the game's own classes and wired as a level designer would in the
// editor. Unassigned art and menu items get blank, named placeholders.
using System;
using System.Reflection;
using UnityEngine;

namespace Host
{
	public static class Scenes
	{
		// The inspector flag OuyaShowProducts.demomode, set by the start's --demo option.
		public static bool DemoMode;
		static int slots;

		public static void RegisterAll()
		{
			Engine.RegisterScene("Menu", Menu);
			Engine.RegisterScene("Level1", Level1);
		}

		// ---- helpers ----

		static GameObject MainCamera()
		{
			GameObject go = new GameObject("Main Camera") { tag = "MainCamera" };
			go.transform.position = new Vector3(0, 0, -10);
			go.AddComponent<Camera>();
			return go;
		}

		// A blank GUI element in its own 46x21 cell of the 800x600 screen, so a touch hits it alone.
		public static GUITexture GuiItem(string name)
		{
			GameObject go = new GameObject(name);
			GUITexture gt = go.AddComponent<GUITexture>();
			int slot = slots++ % 384;
			gt.pixelInset = new Rect(slot % 16 * 50, 575 - slot / 16 * 25, 46, 21);
			return gt;
		}

		static ParticleSystem Particles(string name)
		{
			GameObject go = new GameObject(name);
			go.AddComponent<Renderer>();
			ParticleSystem ps = go.AddComponent<ParticleSystem>();
			Engine.MakeTemplate(go);
			return ps;
		}

		// SoundEffectsHelper, SpecialEffectsHelper and the fade every scene has; returns the fade.
		static SceneFadeInOut Helpers()
		{
			GameObject sounds = new GameObject("SoundEffectsHelper");
			Fill(sounds.AddComponent<SoundEffectsHelper>());
			SpecialEffectsHelper effects = new GameObject("SpecialEffectsHelper").AddComponent<SpecialEffectsHelper>();
			effects.smokeEffect = Particles("smokeEffect");
			effects.fireEffect = Particles("fireEffect");
			effects.splashEffect = Particles("splashEffect");
			effects.coinEffect = Particles("coinEffect");
			effects.ammoEffect = Particles("ammoEffect");
			effects.bubbleEffect = Particles("bubbleEffect");
			GameObject fade = new GameObject("SceneFadeInOut");
			fade.AddComponent<GUITexture>();
			return fade.AddComponent<SceneFadeInOut>();
		}

		// Fills each still-null public GameObject, Transform, GUITexture, Sprite, AudioClip and
		// Texture[] field with a blank object named after the field.
		public static void Fill(Component c)
		{
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(c) != null && !(f.GetValue(c) is UnityEngine.Object && !(UnityEngine.Object)f.GetValue(c))) continue;
				Type t = f.FieldType;
				if (t == typeof(GUITexture)) f.SetValue(c, GuiItem(f.Name));
				else if (t == typeof(GameObject)) f.SetValue(c, GuiItem(f.Name).gameObject);
				else if (t == typeof(Transform)) f.SetValue(c, new GameObject(f.Name).transform);
				else if (t == typeof(Sprite)) f.SetValue(c, new Sprite { name = f.Name });
				else if (t == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
				else if (t == typeof(Texture[]))
				{
					Texture[] images = new Texture[5];
					for (int i = 0; i < images.Length; i++) images[i] = new Texture { name = f.Name + i };
					f.SetValue(c, images);
				}
			}
		}

		// ---- scenes ----

		// The title menu: OuyaShowProducts with the WeaponScript and Rigidbody2D it fetches.
		static void Menu()
		{
			slots = 0;
			MainCamera();
			GameObject menu = new GameObject("Menu");
			OuyaShowProducts products = menu.AddComponent<OuyaShowProducts>();
			menu.AddComponent<WeaponScript>();
			menu.AddComponent<Rigidbody2D>().isKinematic = true;
			products.demomode = DemoMode;
			products.other = Helpers();
			new GameObject("Scaler").AddComponent<Scaler>();
			Fill(products);
		}

		static void Level1()
		{
			slots = 0;
			MainCamera();
		}
	}
}
