// The scenes, built from the game's own classes and wired as a level designer would in the
// editor. Unassigned art and menu items get blank, named placeholders.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Each builder runs when Engine loads its scene name and creates objects in order, wiring
	/// fields directly. Fill comes after the explicit wiring, so only fields still empty get
	/// placeholders.
	/// </summary>
	public static class Scenes
	{
		// The inspector flag OuyaShowProducts.demomode, set by the start's --demo option.
		public static bool DemoMode;
		/// <summary>
		/// Index of the next free GUI cell. Menu, Level1, Map1 and SimpleMenu reset it, so each of
		/// those scenes lays out its items from the first cell.
		/// </summary>
		static int slots;

		public static void RegisterAll()
		{
			// These names are what Player.Open and Program's scene argument accept.
			Engine.RegisterScene("Menu", Menu);
			Engine.RegisterScene("Level1", Level1);
			Engine.RegisterScene("Map1", Map1);
			Engine.RegisterScene("SimpleMenu", SimpleMenu);
			Engine.RegisterScene("GameOver", GameOver);
		}

		// ---- helpers ----

		static GameObject MainCamera()
		{
			// Placed 10 units in front of the z = 0 plane where this file puts every scene object.
			GameObject go = new GameObject("Main Camera");
			go.transform.position = new Vector3(0, 0, -10);
			go.AddComponent<Camera>();
			return go;
		}

		// A blank GUI element in its own 23x10 cell of the 800x600 screen, so a touch hits it alone.
		public static GUITexture GuiItem(string name)
		{
			GameObject go = new GameObject(name);
			GUITexture gt = go.AddComponent<GUITexture>();
			// There are 32 columns of 25 px (23 wide plus a 2 px gap) and 50 rows of 12 px
			// stepping down from y 588 to y 0, so 1600 cells exactly fill 800x600. For example,
			// slot 33 sits at 25, 576. Past 1600 items the cells are reused and items overlap.
			int slot = slots++ % 1600;
			gt.pixelInset = new Rect(slot % 32 * 25, 588 - slot / 32 * 12, 23, 10);
			return gt;
		}

		static ParticleSystem Particles(string name)
		{
			GameObject go = new GameObject(name);
			go.AddComponent<Renderer>();
			ParticleSystem ps = go.AddComponent<ParticleSystem>();
			// Stored as a template on the helper rather than placed in the scene.
			Engine.MakeTemplate(go);
			return ps;
		}

		// SoundEffectsHelper, SpecialEffectsHelper and the fade every scene has; returns the fade.
		static SceneFadeInOut Helpers()
		{
			GameObject sounds = new GameObject("SoundEffectsHelper");
			// Gives the sound helper's still-empty clip and object fields named blanks.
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
			// Only public instance fields are visited; private and static ones keep their values.
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				object value = f.GetValue(c);
				// Unity objects are tested with their bool conversion, so a destroyed object
				// counts as empty and gets replaced. Other values are skipped whenever they are
				// not null.
				if (value is UnityEngine.Object ? (UnityEngine.Object)value : value != null) continue;
				Type t = f.FieldType;
				if (t == typeof(GUITexture)) f.SetValue(c, GuiItem(f.Name));
				else if (t == typeof(GameObject)) f.SetValue(c, GuiItem(f.Name).gameObject);
				else if (t == typeof(Transform)) f.SetValue(c, new GameObject(f.Name).transform);
				else if (t == typeof(Sprite)) f.SetValue(c, new Sprite { name = f.Name });
				else if (t == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
				else if (t == typeof(Texture[]))
				{
					Texture[] images = new Texture[2];
					// Two textures named after the field with 0 and 1 appended: a field images
					// gets images0 and images1.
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
			// Fetched for its facing flag alone: disabled, as it has no bullet bar here.
			menu.AddComponent<WeaponScript>().enabled = false;
			// Kinematic so the menu object is not pulled by gravity.
			menu.AddComponent<Rigidbody2D>().isKinematic = true;
			products.demomode = DemoMode;
			// One fade for the whole menu; every button below is handed the same instance.
			products.other = Helpers();
			new GameObject("Scaler").AddComponent<Scaler>();
			// Runs before the button loop so any still-empty arrow fields already hold their
			// placeholders when the buttons copy them.
			Fill(products);
			// Each entry is the button object's name, then the ClickGameObject bool field that
			// button sets.
			string[] buttons = { "ClickNewGame newgameg", "ClickContinue continuegameg", "ClickQuit quitgameg", "ClickLocked notactive" };
			for (int i = 0; i < buttons.Length; i++)
			{
				GameObject button = new GameObject(buttons[i].Split(' ')[0]);
				// Spaced 2 units apart at x -5, -3, -1 and 1, so each collider is touched alone.
				button.transform.position = new Vector3(-5 + 2 * i, -4, 0);
				button.AddComponent<BoxCollider2D>();
				ClickGameObject click = button.AddComponent<ClickGameObject>();
				// Cleared first and then the named field is set, so only the ClickLocked button
				// ends with notactive true.
				click.notactive = false;
				// GetField returns null for a misspelled name, and SetValue then throws.
				typeof(ClickGameObject).GetField(buttons[i].Split(' ')[1]).SetValue(click, true);
				click.other = products.other;
				click.ArrowLeft = products.ArrowLeft;
				click.ArrowRight = products.ArrowRight;
			}
		}

		static int Layer(string name) { return LayerMask.NameToLayer(name); }

		static Transform Child(GameObject parent, string name, float x, float y)
		{
			GameObject go = new GameObject(name);
			// The offset is taken from the parent's position before parenting, so the child stays
			// at that spot and moves with the parent afterwards.
			go.transform.position = parent.transform.position + new Vector3(x, y, 0);
			go.transform.parent = parent.transform;
			return go.transform;
		}

		// The HUD bars, named as the scripts' classes so `look` reads them.
		public class Bars
		{
			public Wood wood; public Rock rock; public Mud mud; public Metal metal; public Water water;
			public Food food; public Score score; public Bullet bullet; public Health health;
		}

		static Bars HudBars(GlobCon glob)
		{
			Bars b = new Bars();
			// Each bar gets 5 per row before Fill; its object name matches its class, which Look
			// and Find rely on. Bullet and Health also get glob.
			b.wood = new GameObject("Wood").AddComponent<Wood>(); b.wood.maxStocksPerRow = 5; Fill(b.wood);
			b.rock = new GameObject("Rock").AddComponent<Rock>(); b.rock.maxStocksPerRow = 5; Fill(b.rock);
			b.mud = new GameObject("Mud").AddComponent<Mud>(); b.mud.maxStocksPerRow = 5; Fill(b.mud);
			b.metal = new GameObject("Metal").AddComponent<Metal>(); b.metal.maxStocksPerRow = 5; Fill(b.metal);
			b.water = new GameObject("Water").AddComponent<Water>(); b.water.maxStocksPerRow = 5; Fill(b.water);
			b.food = new GameObject("Food").AddComponent<Food>(); b.food.maxStocksPerRow = 5; Fill(b.food);
			b.score = new GameObject("Score").AddComponent<Score>(); b.score.maxStocksPerRow = 5; Fill(b.score);
			b.bullet = new GameObject("Bullet").AddComponent<Bullet>(); b.bullet.maxStocksPerRow = 5; b.bullet.glob = glob; Fill(b.bullet);
			b.health = new GameObject("Health").AddComponent<Health>(); b.health.maxStocksPerRow = 5; b.health.glob = glob; Fill(b.health);
			return b;
		}

		// A pickup: CollectCoinScript with the flag of what it gives, wired to the scene's bars.
		static GameObject Pickup(string kind, Bars bars, PlayerAnimation player, WeaponScript weapon, GlobCon glob)
		{
			// Named after its flag: for example, isWood gives isWoodPickup.
			GameObject go = new GameObject(kind + "Pickup");
			go.AddComponent<SpriteRenderer>();
			go.AddComponent<BoxCollider2D>().isTrigger = true;
			go.GetComponent<BoxCollider2D>().size = new Vector2(0.8f, 0.8f);
			CollectCoinScript coin = go.AddComponent<CollectCoinScript>();
			// The kind must be a bool field of CollectCoinScript; it marks what the pickup gives.
			typeof(CollectCoinScript).GetField(kind).SetValue(coin, true);
			coin.other = bars.health; coin.otherb = bars.bullet; coin.others = bars.score; coin.otherw = bars.wood;
			coin.otherr = bars.rock; coin.otherm = bars.mud; coin.metalm = bars.metal; coin.foodscript = bars.food;
			coin.player = player; coin.weapon = weapon; coin.glob = glob;
			// The pickup probes at its own position for anything on the Player layer alone.
			coin.playerCheck = go.transform;
			coin.whatIsPlayer = 1 << Layer("Player");
			Engine.MakeTemplate(go);
			return go;
		}

		// Block codes as the listing stores them: code, name, collider (c), layer, pickup flag.
		static readonly string[] blocks = {
			"1 Mud 1 Ground isMud", "3 Grass 1 Ground isMud", "4 GrassFront 1 Ground isMud", "5 GrassBack 1 Ground isMud",
			"6 Rock 1 Ground isRock", "8 Water 0 Water -", "12 Crag 1 Ground isRock", "14 Diamond 1 Ground isHugePoint",
			"15 Emerald 1 Ground isBigPoint", "16 Rubies 1 Ground isBigPoint", "17 Jewels 1 Ground isPoint", "18 Gold 1 Ground isBigPoint",
			"19 Metal 1 Ground isMetal", "20 Fissure 0 Default -", "21 Sand 1 Ground isMud", "24 Cactus 1 Ground isFood",
			"25 Wood1 1 Ground isWood", "26 Wood2 1 Ground isWood", "27 StoneBrick 1 Ground isRock", "28 Door 0 Default isWood",
			"29 Bed 0 Default isWood", "30 Chair 0 Default isWood", "31 Table 0 Default isWood", "32 SandBlock 1 Ground isMud",
			"33 WoodLeft 0 Default isWood", "34 WoodRight 0 Default isWood", "35 StoneLeft 0 Default isRock", "36 StoneRight 0 Default isRock",
			"37 SandLeft 0 Default isMud", "38 SandRight 0 Default isMud", "39 WoodBack 0 Default isWood", "40 StoneBack 0 Default isRock",
			"41 SandBack 0 Default isMud", "42 WoodWindow 0 Default isWood", "43 StoneWindow1 0 Default isRock", "44 StoneWindow2 0 Default isRock",
			"45 SandWindow 0 Default isMud", "46 BedRight 0 Default isWood", "47 ChairRight 0 Default isWood", "48 Pottery 0 Default isMud",
			"49 LadderWood 0 Ladder isWood", "50 LadderStone 0 Ladder isRock", "51 Leaves 0 Default isFood", "53 Compost 0 Default isMud",
			"54 WheelBarrow 0 Default isWood", "55 DiamondBlock 1 Ground isPoint", "56 DiamondBack 0 Default isPoint", "57 DiamondWindow 0 Default isPoint",
			"58 DiamondLeft 0 Default isPoint", "59 DiamondRight 0 Default isPoint", "60 RubyBlock 1 Ground isPoint", "61 RubyBack 0 Default isPoint",
			"62 RubyWindow 0 Default isPoint", "63 RubyLeft 0 Default isPoint", "64 RubyRight 0 Default isPoint", "65 RubyBed 0 Default isPoint",
			"66 SignRight 0 Default isWood", "67 SignLeft 0 Default isWood", "68 Crate 0 Default isWood", "79 MetalDoor 0 Default isMetal",
			"80 MetalBlock 1 Ground isMetal", "81 MetalBack 0 Default isMetal", "82 MetalWindow 0 Default isMetal", "83 MetalLeft 0 Default isMetal",
			"84 MetalRight 0 Default isMetal", "85 BrickBlock 1 Ground isMud", "86 BrickBack 0 Default isMud", "87 BrickWindow 0 Default isMud",
			"88 BrickLeft 0 Default isMud", "89 BrickRight 0 Default isMud", "52 Chest 0 Default isWood",
			"74 Seed1 0 Seed1 isMud", "75 Seed2 0 Seed2 isMud", "76 Seed3 0 Seed3 isMud", "77 Seed4 0 Seed4 isMud",
			"70 Grow1 0 Default isFood", "71 Grow2 0 Default isFood", "72 Grow3 0 Default isFood", "73 Grow4 0 Default isFood"
		};

		// A block template: a sprite and a HealthScript that the player's swings crack and break,
		// leaving its pickup. See-through cells (c 0) carry their own trigger box.
		static GameObject Block(string name, int code, int collider, string layer, GameObject pickup, GameObject[] cracks)
		{
			// Layer, collider flag and code come straight from the table row. For example, "28
			// Door 0 Default isWood" gives a Door on Default with a trigger box that leaves the
			// isWood pickup.
			GameObject go = new GameObject(name) { layer = Layer(layer) };
			go.AddComponent<SpriteRenderer>();
			HealthScript hs = go.AddComponent<HealthScript>();
			hs.isItem = false;
			hs.isCube = true;
			// isReplace is true only for rows whose flag is not "-", such as Water and Fissure.
			hs.isReplace = pickup != null;
			hs.replace = pickup;
			hs.hascoll1hasnt0 = collider;
			hs.cubetype = code;
			// Every block shares the same two crack templates: index 0 small, 1 big.
			hs.crackssmall = cracks[0];
			hs.cracksbig = cracks[1];
			// Blocks with collider 1 get no box here.
			if (collider == 0) go.AddComponent<BoxCollider2D>().isTrigger = true;
			Engine.MakeTemplate(go);
			return go;
		}

		// A blank sprite that removes itself after timeExpires (Destroy with its timeout set).
		static GameObject Timed(string name, float seconds)
		{
			GameObject go = new GameObject(name);
			go.AddComponent<SpriteRenderer>();
			Destroy destroy = go.AddComponent<Destroy>();
			// Timeout is on by default; Level1 turns it off for the tip popups while keeping
			// timeExpires.
			destroy.timeout = true;
			destroy.timeExpires = seconds;
			return go;
		}

		// The world objects' own scripts on their block templates: door, bed, chest, fissure,
		// plants, and water that turns a seed below it into its plant.
		static void Furnish(GameObject block, string name, Dictionary<string, GameObject> made, PlayerAnimation player, Bars bars)
		{
			// Bit mask holding only the Player layer.
			int toPlayer = 1 << Layer("Player");
			if (name == "Door")
			{
				Door door = block.AddComponent<Door>();
				// Probes half a cell to either side of the door.
				door.playerCheckLeft = Child(block, "playerCheckLeft", -0.5f, 0);
				door.playerCheckRight = Child(block, "playerCheckRight", 0.5f, 0);
				door.whatIsPlayer = toPlayer;
				// Runs after the probes are set, so Fill only blanks the fields left.
				Fill(door);
			}
			else if (name.StartsWith("Bed"))
			{
				Bed bed = block.AddComponent<Bed>();
				bed.playerCheck = block.transform;
				bed.playerRadius = 0.6f;
				bed.whatIsPlayer = toPlayer;
				bed.bullet = bars.bullet;
				// Needs the rig's WeaponScript, so Rig must run before Furnish.
				bed.wpn = player.GetComponent<WeaponScript>();
			}
			else if (name == "Chest")
			{
				Chest chest = block.AddComponent<Chest>();
				// Set to give wood, wired to the wood bar.
				chest.isWood = true;
				chest.wood = bars.wood;
				chest.playerCheckLeft = Child(block, "playerCheckLeft", -0.6f, 0);
				chest.playerCheckRight = Child(block, "playerCheckRight", 0.6f, 0);
				chest.whatIsPlayer = toPlayer;
				Fill(chest);
			}
			else if (name == "Fissure")
			{
				Explanations fissure = block.AddComponent<Explanations>();
				fissure.fissure = true;
				fissure.other = player;
				fissure.playerCheck = block.transform;
				fissure.playerRadius = 0.6f;
				fissure.whatIsPlayer = toPlayer;
			}
			else if (name.StartsWith("Grow"))
			{
				Grow grow = block.AddComponent<Grow>();
				// Needs the isFood pickup, which Cactus creates earlier in the table.
				grow.replace = made["isFood"];
				Fill(grow);
				// Read after Fill, so the renderer shows whatever Fill left in sprite1.
				block.GetComponent<SpriteRenderer>().sprite = grow.sprite1;
			}
			else if (name == "Water")
			{
				ShotScript cube = block.AddComponent<ShotScript>();
				cube.isCube = true;
				// Three ground probes and a seed probe, all one cell below the water: the ground
				// probes at -0.25, 0 and 0.25, the seed probe at the centre.
				cube.groundCheck1 = Child(block, "groundCheck1", -0.25f, -1);
				cube.groundCheck2 = Child(block, "groundCheck2", 0, -1);
				cube.groundCheck3 = Child(block, "groundCheck3", 0.25f, -1);
				cube.seedCheck = Child(block, "seedCheck", 0, -1);
				cube.whatIsGround = 1 << Layer("Ground");
				// One mask per seed layer; a seed found on layer SeedN is paired with the GrowN
				// template.
				cube.whatIsSeed1 = 1 << Layer("Seed1");
				cube.whatIsSeed2 = 1 << Layer("Seed2");
				cube.whatIsSeed3 = 1 << Layer("Seed3");
				cube.whatIsSeed4 = 1 << Layer("Seed4");
				cube.SeedGrow1 = made["Grow1"]; cube.SeedGrow2 = made["Grow2"];
				cube.SeedGrow3 = made["Grow3"]; cube.SeedGrow4 = made["Grow4"];
				cube.isReplace = true;
				// Mud replaces the water cell.
				cube.replace = made["Mud"];
			}
		}

		// A tool swing: a kinematic trigger box reaching the one cell in front (digging, the block
		// under the player), removed after timeExpires. An enemy's swing hurts on the Enemy layer.
		static Transform Swing(string name, bool left, bool enemy = false, bool down = false)
		{
			// An enemy swing sits on the Enemy layer, the player's on Default.
			GameObject go = new GameObject(name) { layer = Layer(enemy ? "Enemy" : "Default") };
			// Attack clones the swing for the facing onto the player; this template stays inert here.
			go.transform.position = new Vector3(10, -100, 0);
			// Kinematic so the trigger does not fall under gravity.
			go.AddComponent<Rigidbody2D>().isKinematic = true;
			BoxCollider2D box = go.AddComponent<BoxCollider2D>();
			box.isTrigger = true;
			// A digging swing is a thin 0.2 by 0.4 box centred 0.8 below. Other swings are 0.8 by
			// 0.6, centred 0.9 along x for both facings, with facingLeft telling the shot which
			// way it faces.
			box.size = down ? new Vector2(0.2f, 0.4f) : new Vector2(0.8f, 0.6f);
			box.center = down ? new Vector2(0, -0.8f) : new Vector2(0.9f, 0);
			ShotScript shot = go.AddComponent<ShotScript>();
			shot.facingLeft = left;
			shot.isEnemyShot = enemy;
			Engine.MakeTemplate(go);
			return go.transform;
		}

		// An enemy body: on the Enemy layer, falling and pushed out of blocks, broken by the
		// player's swings (knocked back, exploding at zero).
		static GameObject Enemy(string name, float x, float y)
		{
			// Enemy layer, so the player's whatIsEnemy probes and the enemy-shot setup both find
			// it.
			GameObject go = new GameObject(name) { layer = Layer("Enemy") };
			go.transform.position = new Vector3(x, y, 0);
			go.AddComponent<SpriteRenderer>();
			// Not kinematic here, so the body falls; Cloud and Wolf switch that off.
			go.AddComponent<Rigidbody2D>();
			go.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 0.8f);
			HealthScript hs = go.AddComponent<HealthScript>();
			hs.isItem = false;
			// Two hit points, with equal sideways and upward knock-back of 100.
			hs.hp = 2;
			hs.knockBack = true;
			hs.knockBackPower = 100;
			hs.knockBackPowerUp = 100;
			return go;
		}

		// A spider walking between its walls on the floor.
		static GameObject Spider(float x, float left, float right)
		{
			// Starts at y 3, one cell above the Level1 floor at y 2.
			GameObject go = Enemy("Spider", x, 3);
			EnemyAIScript ai = go.AddComponent<EnemyAIScript>();
			// wallLeft and wallRight are x bounds: for example, 14.5 and 16 for the first Level1
			// spider.
			ai.wallLeft = left;
			ai.wallRight = right;
			ai.whatIsGround = 1 << Layer("Ground");
			ai.whatIsWater = 1 << Layer("Water");
			// Ground probes at the lower corners of its 0.8 box, and a water probe at its centre.
			ai.groundCheck1 = Child(go, "groundCheck1", -0.5f, -0.5f);
			ai.groundCheck2 = Child(go, "groundCheck2", 0.5f, -0.5f);
			ai.waterCheck = Child(go, "waterCheck", 0, 0);
			return go;
		}

		// A cloud drifting between its heights and punching through its own weapon.
		static GameObject Cloud(float x, float down, float up, GlobCon glob)
		{
			// Starts at its lower height; kinematic so gravity does not pull it off its path.
			GameObject go = Enemy("Cloud", x, down);
			go.GetComponent<Rigidbody2D>().isKinematic = true;
			EnemyAIUpDown ai = go.AddComponent<EnemyAIUpDown>();
			ai.wallDown = down;
			ai.wallUp = up;
			Bullet ammo = go.AddComponent<Bullet>();
			ammo.glob = glob;
			ammo.maxStocksPerRow = 5;
			// Created before Fill so the counter is named cloudAmmo rather than after the field.
			ammo.bulletGUI = GuiItem("cloudAmmo");
			// The Hidden layer lets Player's Drawn check leave each cloud's ammo counter out of
			// look.
			ammo.bulletGUI.gameObject.layer = Layer("Hidden");
			Fill(ammo);
			WeaponScript weapon = go.AddComponent<WeaponScript>();
			weapon.Fist = true;
			weapon.bullet = ammo;
			// Both punches are enemy swings, one per facing.
			weapon.shotFist = Swing("cloudPunch", false, true);
			weapon.shotFistLeft = Swing("cloudPunchLeft", true, true);
			return go;
		}

		// A wolf following the hero and shooting; as a boss it takes its den with it.
		static GameObject Wolf(float x, float y, Transform hero, bool boss)
		{
			GameObject go = Enemy("Wolf", x, y);
			go.GetComponent<Rigidbody2D>().isKinematic = true;
			HealthScript hs = go.GetComponent<HealthScript>();
			hs.isBoss = boss;
			if (boss)
			{
				// A boss wolf's den is a plain object one cell above its start.
				hs.moveable = new GameObject("WolfDen");
				hs.moveable.transform.position = new Vector3(x, y + 1, 0);
			}
			EnemyChase chase = go.AddComponent<EnemyChase>();
			chase.playerS = hero;
			chase.followHero = true;
			chase.moveTowards = true;
			chase.isBoss = boss;
			GameObject shot = new GameObject("wolfShot") { layer = Layer("Enemy") };
			shot.AddComponent<Rigidbody2D>().isKinematic = true;
			shot.AddComponent<BoxCollider2D>().isTrigger = true;
			// MoveScript speed is 5, 5; the shot expires after 3 seconds.
			shot.AddComponent<MoveScript>().speed = new Vector2(5, 5);
			ShotScript shotScript = shot.AddComponent<ShotScript>();
			shotScript.isEnemyShot = true;
			shotScript.timeExpires = 3;
			// A single shot template per wolf, handed to EnemyChase to spawn.
			Engine.MakeTemplate(shot);
			chase.shotPrefab = shot.transform;
			return go;
		}

		// The player with its weapon, swings, bucket, probes, bars and scrollers, as Level1 and
		// Map1 both have it; the caller fills the rest of its fields.
		static PlayerAnimation Rig(GlobCon glob, Bars bars)
		{
			GameObject hero = new GameObject("Player") { layer = Layer("Player") };
			// The same point as the Level1 camera's start, so the camera begins on the hero.
			hero.transform.position = new Vector3(19.5f, 18f, 0);
			hero.AddComponent<Rigidbody2D>().gravityScale = 2;
			// The collider is 0.8 wide and 1 tall, so ground and wall probes at 0.55 sit just
			// outside its 0.5 and 0.4 half-sizes.
			hero.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 1f);
			hero.AddComponent<Animator>();
			hero.AddComponent<SpriteRenderer>();
			WeaponScript weapon = hero.AddComponent<WeaponScript>();
			weapon.Fist = true;
			weapon.isHeroS = true;
			weapon.bullet = bars.bullet; weapon.wood = bars.wood; weapon.mud = bars.mud; weapon.rock = bars.rock;
			weapon.food = bars.food; weapon.water = bars.water; weapon.rare = bars.score; weapon.metal = bars.metal;
			PlayerAnimation player = hero.AddComponent<PlayerAnimation>();
			player.cangoAnywhere = false;
			player.groundCheck = Child(hero, "groundCheck", 0, -0.55f);
			player.wallCheck1 = Child(hero, "wallCheck1", 0.55f, 0);
			player.wallCheck2 = Child(hero, "wallCheck2", -0.55f, 0);
			// blockCheck is one cell ahead. blockCheckWater is one cell back and one down.
			player.blockCheck = Child(hero, "blockCheck", 1, 0);
			player.blockCheckWater = Child(hero, "blockCheckWater", -1, -1);
			player.ladderCheck = Child(hero, "ladderCheck", 0, 0);
			player.waterCheck = Child(hero, "waterCheck", 0, -0.3f);
			player.splashCheck = Child(hero, "splashCheck", 0, -0.5f);
			// As the knock-back reads them: 1 above, 2 behind, 3 and 4 in front (high and low).
			player.enemyCheck1 = Child(hero, "enemyCheck1", 0, 0.6f);
			player.enemyCheck2 = Child(hero, "enemyCheck2", -0.6f, 0);
			player.enemyCheck3 = Child(hero, "enemyCheck3", 0.6f, 0.25f);
			player.enemyCheck4 = Child(hero, "enemyCheck4", 0.6f, -0.25f);
			player.whatIsGround = 1 << Layer("Ground");
			// The two bits are combined, so this mask matches both ground and water.
			player.whatIsGroundWater = (1 << Layer("Ground")) | (1 << Layer("Water"));
			player.whatIsLadder = 1 << Layer("Ladder");
			player.whatIsWater = 1 << Layer("Water");
			player.whatIsEnemy = 1 << Layer("Enemy");
			player.whatIsSplash = 1 << Layer("Water");
			// Hlth is a separate HealthScript on its own object, apart from the Health bar.
			player.health = bars.health; player.glob = glob; player.Hlth = new GameObject("Hlth").AddComponent<HealthScript>();
			player.wood = bars.wood; player.mud = bars.mud; player.rock = bars.rock; player.rare = bars.score; player.metal = bars.metal;
			GameObject bucketObject = new GameObject("Bucket");
			// Placed at the hero before parenting, so the bucket sits on the hero and follows it.
			bucketObject.transform.position = hero.transform.position;
			bucketObject.transform.parent = hero.transform;
			bucketObject.AddComponent<Rigidbody2D>().isKinematic = true;
			bucketObject.AddComponent<BoxCollider2D>().isTrigger = true;
			bucketObject.GetComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
			Bucket bucket = bucketObject.AddComponent<Bucket>();
			// Three water probes 0.3 below the bucket, at -0.25, 0 and 0.25.
			bucket.waterCheck1 = Child(bucketObject, "waterCheck1", -0.25f, -0.3f);
			bucket.waterCheck2 = Child(bucketObject, "waterCheck2", 0, -0.3f);
			bucket.waterCheck3 = Child(bucketObject, "waterCheck3", 0.25f, -0.3f);
			bucket.whatIsWater = 1 << Layer("Water");
			bucket.water = bars.water;
			bucket.wpn = weapon;
			// Bucket and weapon reference each other.
			weapon.bucket = bucket;
			player.scroller = new GameObject("scroller").AddComponent<Scrolling2>();
			player.scrollerBack = new GameObject("scrollerBack").AddComponent<Scrolling2>();
			player.scrollerBelow = new GameObject("scrollerBelow").AddComponent<Scrolling2>();
			// Four tools, each with a right and a left swing template; only digging uses the
			// downward box.
			weapon.shotPrefab = Swing("shotAxe", false); weapon.shotPrefabLeft = Swing("shotAxeLeft", true);
			weapon.shotPick = Swing("shotPick", false); weapon.shotPickLeft = Swing("shotPickLeft", true);
			weapon.shotDig = Swing("shotDig", false, false, true); weapon.shotDigLeft = Swing("shotDigLeft", true, false, true);
			weapon.shotFist = Swing("shotFist", false); weapon.shotFistLeft = Swing("shotFistLeft", true);
			return player;
		}

		static void Floor(int from, int to, int y)
		{
			// Both ends are included: 10 to 30 makes 21 one-cell pieces.
			for (int x = from; x <= to; x++)
			{
				GameObject floor = new GameObject("Floor") { layer = Layer("Ground") };
				floor.transform.position = new Vector3(x, y, 0);
				floor.AddComponent<SpriteRenderer>();
				floor.AddComponent<BoxCollider2D>();
			}
		}

		// A warp to another scene (its flag named), or with no flag an arrival point (its check
		// flag named) that places the hero there when the matching warp brought it.
		static LoadLevel1Script Warp(string name, float x, string flag, bool trigger, SceneFadeInOut fade, GlobCon glob, PlayerAnimation player)
		{
			GameObject go = new GameObject(name);
			// y 3 is one cell above the floors at y 2.
			go.transform.position = new Vector3(x, 3, 0);
			// Only warps get a trigger; arrival points have no collider.
			if (trigger) go.AddComponent<BoxCollider2D>().isTrigger = true;
			LoadLevel1Script warp = go.AddComponent<LoadLevel1Script>();
			// The flag must name a LoadLevel1Script bool field.
			typeof(LoadLevel1Script).GetField(flag).SetValue(warp, true);
			warp.other = fade;
			warp.otherg = glob;
			warp.panim = player;
			warp.heroA = player.transform;
			return warp;
		}

		static void Level1()
		{
			slots = 0;
			SceneFadeInOut fade = Helpers();
			GlobCon glob = new GameObject("GlobCon").AddComponent<GlobCon>();
			// Filled before the bars and rig take glob, so they get the filled instance.
			Fill(glob);
			Bars bars = HudBars(glob);
			PlayerAnimation player = Rig(glob, bars);
			GameObject hero = player.gameObject;
			WeaponScript weapon = player.GetComponent<WeaponScript>();

			// Enemies on the level's floor, guarding the warp to the map, and the templates the
			// missions spawn.
			Spider(15, 14.5f, 16);
			Cloud(13.5f, 3, 6, glob);
			Wolf(45, 8, hero.transform, true);
			player.spider = Spider(33, 30, 36).transform;
			player.cloud = Cloud(33, 5, 9, glob).transform;
			player.wolf = Wolf(33, 8, hero.transform, false).transform;
			// The three mission enemies are kept on the player and turned into templates; the
			// three above stay live.
			foreach (Transform t in new[] { player.spider, player.cloud, player.wolf }) Engine.MakeTemplate(t.gameObject);

			// Runs after spider, cloud and wolf are set, so those are not replaced by blanks.
			Fill(player);

			// The world: its generator and the block templates it and the weapon place.
			WorldGenerator world = new GameObject("WorldGenerator").AddComponent<WorldGenerator>();
			world.SizeX = 40;
			GameObject[] cracks = { new GameObject("cracksSmall"), new GameObject("cracksBig") };
			// One pair of crack templates shared by every block.
			foreach (GameObject crack in cracks) { crack.AddComponent<SpriteRenderer>(); Engine.MakeTemplate(crack); }
			Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
			foreach (string line in blocks)
			{
				string[] f = line.Split(' ');
				// The first row with a flag builds its pickup, and later rows reuse it: Mud builds
				// isMud, then Grass, Sand and the rest share it.
				if (f[4] != "-" && !made.ContainsKey(f[4])) made[f[4]] = Pickup(f[4], bars, player, weapon, glob);
				GameObject block = Block(f[1], int.Parse(f[0]), int.Parse(f[2]), f[3], f[4] == "-" ? null : made[f[4]], cracks);
				// Block and pickup templates share one dictionary; no block name starts with "is",
				// so the keys never collide.
				made[f[1]] = block;
				// A row fills WorldGenerator's Voxel field and WeaponScript's t field of its name
				// when they exist, and is skipped otherwise: Door fills VoxelDoor and Doort.
				FieldInfo voxel = typeof(WorldGenerator).GetField("Voxel" + f[1]);
				if (voxel != null) voxel.SetValue(world, block);
				FieldInfo placed = typeof(WeaponScript).GetField(f[1] + "t");
				if (placed != null) placed.SetValue(weapon, block.transform);
			}
			// Runs only after the whole table is built, because water looks up Grow1 to Grow4,
			// which are the last rows.
			foreach (string line in blocks) Furnish(made[line.Split(' ')[1]], line.Split(' ')[1], made, player, bars);
			weapon.WaterBlockt = made["Water"].transform;
			// Pour templates last 0.5 seconds and the meal 1.
			weapon.Watert = Timed("pour", 0.5f).transform;
			weapon.Waterb = Timed("pourLeft", 0.5f).transform;
			weapon.Foodt = Timed("meal", 1).transform;
			foreach (Transform t in new[] { weapon.Watert, weapon.Waterb, weapon.Foodt }) Engine.MakeTemplate(t.gameObject);
			// Set before the blank loop so the heart is not replaced.
			world.VoxelHeart = Pickup("isNewHeart", bars, player, weapon, glob);
			// Creatures and people the generator places: blank sprites.
			foreach (FieldInfo f in typeof(WorldGenerator).GetFields())
				if (f.Name.StartsWith("Voxel") && f.GetValue(world) == null)
				{
					// The blank is named after the field without its Voxel prefix.
					GameObject blank = new GameObject(f.Name.Substring(5));
					blank.AddComponent<SpriteRenderer>();
					Engine.MakeTemplate(blank);
					f.SetValue(world, blank);
				}
			// World and weapon are filled last, after the table and the reflection wiring.
			Fill(world);
			Fill(weapon);

			// The ground the level starts on, left of the generated world, with the warp to the
			// map at its end and the arrival point from it.
			Floor(10, 30, 2);
			// A trigger at the floor's left end; its flag sends the hero to the map.
			Warp("WarpToMap1", 10, "goToMap2A", true, fade, glob, player);
			// The arrival point two cells in from the warp.
			Warp("FromMap1", 12, "checkLevel3A", false, fade, glob, player);

			// A tip zone with its two timed popups, a tip removed after a while or on a saved
			// spawn, and embers that water puts out.
			GameObject zone = new GameObject("Explanation");
			// The tip zone at x 27 on the floor, probing for the player within 0.6.
			zone.transform.position = new Vector3(27, 3, 0);
			zone.AddComponent<BoxCollider2D>().isTrigger = true;
			Explanations tips = zone.AddComponent<Explanations>();
			tips.playerCheck = zone.transform;
			tips.playerRadius = 0.6f;
			tips.whatIsPlayer = 1 << Layer("Player");
			tips.explanation1 = Timed("explanation1", 5);
			tips.explanation2 = Timed("explanation2", 5);
			tips.isexplanation2 = true;
			tips.destroy1 = tips.explanation1.GetComponent<Destroy>();
			tips.destroy2 = tips.explanation2.GetComponent<Destroy>();
			// Timed turned these timeouts on; here they are switched off again, while timeExpires
			// stays 5.
			tips.destroy1.timeout = tips.destroy2.timeout = false;
			Engine.MakeTemplate(tips.explanation1);
			Engine.MakeTemplate(tips.explanation2);
			GameObject startTip = Timed("startTip", 20);
			startTip.transform.position = new Vector3(20, 6, 0);
			// deleteafterbeg is set on the start tip, on top of its 20-second timeout.
			startTip.GetComponent<Destroy>().deleteafterbeg = true;
			GameObject embers = new GameObject("Embers");
			embers.transform.position = new Vector3(17, 3, 0);
			embers.AddComponent<SpriteRenderer>();
			Destroy putOut = embers.AddComponent<Destroy>();
			// The embers probe for water at their own position.
			putOut.destroyifwatered = true;
			putOut.waterCheck = embers.transform;
			putOut.whatIsWater = 1 << Layer("Water");
			new GameObject("Scaler").AddComponent<Scaler>();

			GameObject cam = MainCamera();
			// Starts over the hero's start point; SmoothCamera2D follows from there.
			cam.transform.position = new Vector3(19.5f, 18f, -10);
			SmoothCamera2D follow = cam.AddComponent<SmoothCamera2D>();
			follow.target = hero.transform;
			// Filled after target is set, so only the remaining fields get blanks.
			Fill(follow);
		}

		// The map: the hero's rig on a floor, warps back to Level1, arrival points, creature spots
		// that GlobCon fills by stage, and a pixel-snapping camera.
		static void Map1()
		{
			slots = 0;
			SceneFadeInOut fade = Helpers();
			GlobCon glob = new GameObject("GlobCon").AddComponent<GlobCon>();
			Bars bars = HudBars(glob);
			PlayerAnimation player = Rig(glob, bars);
			// Player and weapon are filled right after the rig, since Map1 wires no mission
			// enemies or blocks.
			Fill(player);
			Fill(player.GetComponent<WeaponScript>());
			Floor(0, 30, 2);
			// The warp back to Level1 is a trigger at x 26; the three arrival points sit at x 4, 7
			// and 10.
			Warp("WarpToLevel1", 26, "goToLevel1A", true, fade, glob, player);
			Warp("ArriveMap1", 4, "checkMap1A", false, fade, glob, player);
			Warp("ArriveMap2", 7, "checkMap2A", false, fade, glob, player);
			Warp("ArriveMap3", 10, "checkMap3A", false, fade, glob, player);
			// Filled before the loop so the creature fields copied into each spot are these
			// placeholders.
			Fill(glob);
			string[] creatures = { "pig", "pig2", "sun", "spider", "cloud", "door", "gorilla", "bear", "pigdemo1", "pigdemo2" };
			string[] spots = { "checkMappigA 2", "checkMapsun 5", "checkMapspider 8", "checkMapGorilla 11", "checkDemoPig1 14" };
			foreach (string spot in spots)
			{
				// Each entry is a flag name and an x. For example, "checkMapsun 5" makes a GlobCon
				// object checkMapsun at 5, 6 with its checkMapsun flag true.
				GlobCon place = new GameObject(spot.Split(' ')[0]).AddComponent<GlobCon>();
				place.transform.position = new Vector3(int.Parse(spot.Split(' ')[1]), 6, 0);
				typeof(GlobCon).GetField(spot.Split(' ')[0]).SetValue(place, true);
				foreach (string creature in creatures)
					typeof(GlobCon).GetField(creature).SetValue(place, typeof(GlobCon).GetField(creature).GetValue(glob));
			}
			GameObject back = new GameObject("ClickMenu");
			back.transform.position = new Vector3(28, 6, 0);
			back.AddComponent<BoxCollider2D>();
			ClickGameObject click = back.AddComponent<ClickGameObject>();
			click.notactive = false;
			// quitsceneg marks this as the back button, and it fades out through the scene's fade.
			click.quitsceneg = true;
			click.other = fade;
			GameObject cam = MainCamera();
			// The camera is created after the player and points CameraNew at it.
			CameraNew follow = cam.AddComponent<CameraNew>();
			follow.player = player.gameObject;
			follow.main_camera = cam.GetComponent<Camera>();
		}

		// The plain menu: Vertical axis moves, Fire1 or Space confirms.
		static void SimpleMenu()
		{
			slots = 0;
			MainCamera();
			MenuScript menu = new GameObject("MenuScript").AddComponent<MenuScript>();
			menu.other = Helpers();
			// Runs after other is set, so the fade is kept.
			Fill(menu);
		}

		static void GameOver()
		{
			// GameOver does not reset slots and builds only the camera and its script.
			MainCamera();
			new GameObject("GameOver").AddComponent<GameOverScript>();
		}
	}
}
