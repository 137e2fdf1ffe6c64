/*
 * Exercises Map1, the other menus and SaveLoad. It covers warps between Level1 and Map1, arrivals
 * chosen by static flags, creature placement by stageComplete, tool and stage unlocks, the map
 * camera, SimpleMenu, the click buttons of the title, map and GameOver scenes, the fade, and save
 * files on disk. Menus are driven by typed axis, button, key and click commands. Results are read
 * from the scene name, the hero's position, PlayerPrefs and Player.Quit.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
	// Jobs 13 to 15: Map1 and progress, the other menus, and SaveLoad.
	public class MapMenuTests
	{
		[Fact]
		public void WarpsCarryTheHeroBetweenLevel1AndMap1()
		{
			using (Game g = new Game())
			{
				// Spawned at x 12, fifteen frames walking left reach the warp to Map1.
				g.Level("", 12).Run("touch guiLeft 15", "frames 2");
				Assert.Equal("Map1", Engine.sceneName);
				// Arriving from Level1 places him at (7, 3) and records stage 1.
				Assert.Equal(new Vector3(7, 3, 0), Game.Hero.transform.position);
				Assert.Equal(1, PlayerPrefs.GetInt("stageComplete"));
				// 3 s to settle, then 70 frames walking right take him back to Level1 at x 12,
				// with the warp sound in the captured output.
				g.Run("wait 3", "touch guiRight 70", "frames 2");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(new Vector3(12, 3, 0), Game.Hero.transform.position);
				Assert.Contains("sound: warpSound", g.Output.ToString());
			}
		}

		[Fact]
		public void ArrivalsFlipTheHeroWhereTheCodeSays()
		{
			using (Game g = new Game())
			{
				// The static flag chooses the arrival: (4, 3) facing left, with the stage left at
				// 0.
				LoadLevel1Script.goToMap1Aa = true;
				g.Open("Map1").Run("frames 2");
				Assert.Equal(new Vector3(4, 3, 0), Game.Hero.transform.position);
				Assert.True(Game.Hero.transform.localScale.x < 0);
				Assert.Equal(0, PlayerPrefs.GetInt("stageComplete"));
				// goToMap3Aa gives (10, 3), also facing left, and records stage 1.
				LoadLevel1Script.goToMap3Aa = true;
				g.Open("Map1").Run("frames 2");
				Assert.Equal(new Vector3(10, 3, 0), Game.Hero.transform.position);
				Assert.True(Game.Hero.transform.localScale.x < 0);
				Assert.Equal(1, PlayerPrefs.GetInt("stageComplete"));
			}
		}

		[Fact]
		public void GlobConPlacesCreaturesByStage()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("stageComplete", 1);
				g.Open("Map1").Run("frames 2");
				// At stage 1 the pig stands at (2, 6) and the sun elsewhere; at stage 3 the pig
				// has moved, and the sun and spider stand at (5, 6) and (8, 6).
				Assert.Equal(new Vector3(2, 6, 0), Game.Hero.glob.pig.position);
				Assert.NotEqual(new Vector3(5, 6, 0), Game.Hero.glob.sun.position);
				PlayerPrefs.SetInt("stageComplete", 3);
				g.Open("Map1").Run("frames 2");
				Assert.NotEqual(new Vector3(2, 6, 0), Game.Hero.glob.pig.position);
				Assert.Equal(new Vector3(5, 6, 0), Game.Hero.glob.sun.position);
				Assert.Equal(new Vector3(8, 6, 0), Game.Hero.glob.spider.position);
				Assert.True(GlobCon.Stage3 && !GlobCon.Stage4);
			}
		}

		[Fact]
		public void ToolsAndStagesUnlockFromTheirKeys()
		{
			using (Game g = new Game())
			{
				// tool 2 unlocks the pick and shovel but not the axe; somevariable 1 means not
				// demo, and pigdemo1 is placed.
				PlayerPrefs.SetInt("tool", 2);
				PlayerPrefs.SetInt("somevariable", 1);
				g.Open("Map1").Run("frames 2");
				Assert.True(GlobCon.havePick && GlobCon.haveShovel && !GlobCon.haveAxe);
				Assert.True(GlobCon.NotDemo);
				Assert.Equal(new Vector3(14, 6, 0), Game.Hero.glob.pigdemo1.position);
				GlobCon glob = Game.Hero.glob;
				glob.AddAxe();
				glob.AddStage4();
				glob.AddPick();
				glob.AddStage1();
				// Later, lower calls do not lower the values: tool stays 3 after AddPick and
				// stageComplete stays 4 after AddStage1; Save writes saved as 2.
				glob.Save();
				Assert.Equal(3, PlayerPrefs.GetInt("tool"));
				Assert.Equal(4, PlayerPrefs.GetInt("stageComplete"));
				Assert.Equal(2, PlayerPrefs.GetInt("saved"));
			}
		}

		[Fact]
		public void MapCameraFollowsOnWholePixels()
		{
			using (Game g = new Game())
			{
				g.Open("Map1").Run("wait 3", "touch guiRight 7");
				Vector3 hero = Game.Hero.transform.position;
				Vector3 cam = Camera.main.transform.position;
				// The camera snaps to 1/40 unit: a hero x of 7.013 times 40 is 280.52, which
				// rounds to 281, giving 7.025.
				Assert.Equal(Mathf.Round(hero.x * 40) / 40, cam.x, 3);
			}
		}

		[Fact]
		public void SimpleMenuNewGameClearsTheKeysButThePurchaseFlag()
		{
			using (Game g = new Game())
			{
				// The wood key shows whether New Game clears the keys.
				PlayerPrefs.SetInt("wood", 9);
				g.Open("SimpleMenu").Run("frames 1");
				Assert.True(Game.Shown("BuyGame2"));
				// A down axis moves the selection from BuyGame2 to NewGame2; Fire1 then starts
				// Level1, and with wood gone GetInt returns the -1 default.
				g.Run("axis Vertical -1", "wait 1");
				Assert.True(Game.Shown("NewGame2"));
				g.Run("button Fire1");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(-1, PlayerPrefs.GetInt("wood", -1));
			}
		}

		[Fact]
		public void SimpleMenuContinueAndQuit()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("somevariable", 1);
				g.Open("SimpleMenu").Run("frames 1");
				Assert.True(Game.Shown("Continue2"));
				// Space continues to Level1, and the width is then 1280.
				g.Run("key Space");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(1280, Screen.width);
				// A smaller resolution is set before reopening; the up axis reaches QuitGame2, and
				// Fire1 sets Player.Quit.
				Screen.SetResolution(800, 600, false);
				g.Open("SimpleMenu").Run("frames 1", "axis Vertical 1", "wait 1");
				Assert.True(Game.Shown("QuitGame2"));
				g.Run("button Fire1");
				Assert.True(g.Player.Quit);
			}
		}

		[Fact]
		public void ClickButtonsOnTheTitle()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("wood", 9);
				// Continue keeps the wood key, New Game removes it, and Locked stays on Menu and
				// shows ArrowLeft.
				g.Open("Menu").Run("frames 1", "click ClickContinue");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(9, PlayerPrefs.GetInt("wood"));
				g.Open("Menu").Run("frames 1", "click ClickNewGame");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(-1, PlayerPrefs.GetInt("wood", -1));
				g.Open("Menu").Run("frames 1", "click ClickLocked");
				Assert.Equal("Menu", Engine.sceneName);
				Assert.True(Game.Shown("ArrowLeft"));
				g.Run("click ClickQuit");
				Assert.True(g.Player.Quit);
			}
		}

		[Fact]
		public void ClickBackToMenuFromTheMap()
		{
			using (Game g = new Game())
			{
				g.Open("Map1").Run("frames 1", "click ClickMenu");
				Assert.Equal("Menu", Engine.sceneName);
			}
		}

		[Fact]
		public void GameOverButtons()
		{
			using (Game g = new Game())
			{
				// Buttons are clicked by their shown names.
				g.Open("GameOver").Run("frames 1", "click Retry!");
				Assert.Equal("Level1", Engine.sceneName);
				g.Open("GameOver").Run("frames 1", "click Save and Quit?");
				Assert.Equal("Menu", Engine.sceneName);
			}
		}

		[Fact]
		public void FadeTurnsTheScreenBlackOnEndScene()
		{
			using (Game g = new Game())
			{
				g.Open("SimpleMenu").Run("frames 1");
				GUITexture fade = Host.Player.Find("SceneFadeInOut").GetComponent<GUITexture>();
				// Clear at the start; 3 s after EndScene the fade is nearly opaque and dark.
				Assert.Equal(0f, fade.color.a);
				fade.GetComponent<SceneFadeInOut>().EndScene();
				g.Run("wait 3");
				Assert.True(fade.color.a > 0.9f && fade.color.r < 0.1f);
			}
		}

		[Fact]
		public void SaveLoadKeepsGameRecords()
		{
			using (Game g = new Game())
			{
				// global:: reaches the game's own Game type, which the test helper in this
				// namespace hides.
				global::Game.current = new global::Game { hasSave = true, levelDesign = "Level1" };
				SaveLoad.savedGames.Clear();
				// The list and the current record are both saved, then memory is cleared and both
				// are loaded back.
				SaveLoad.Save();
				SaveLoad.SaveCurrent();
				SaveLoad.savedGames.Clear();
				SaveLoad.savedGame = null;
				SaveLoad.Load();
				SaveLoad.LoadCurrent();
				Assert.Single(SaveLoad.savedGames);
				Assert.Equal("Level1", SaveLoad.savedGames[0].levelDesign);
				Assert.True(SaveLoad.savedGame.hasSave);
				// The list is written as savedGames.gd under the persistent data path.
				Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "savedGames.gd")));
				string corrupt = Path.Combine(Application.persistentDataPath, "savedGames.gd");
				File.WriteAllText(corrupt, "not a save");
				// Text that is not a save makes Load throw.
				Assert.ThrowsAny<System.Exception>(() => SaveLoad.Load());
				// The file can still be opened and closed after the failed Load.
				File.Open(corrupt, FileMode.Open).Close();
			}
		}
	}
}
