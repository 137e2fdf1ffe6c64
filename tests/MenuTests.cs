/*
 * Walks the title of the Menu scene with typed touches: New Game, mode and slot choice, Continue
 * from a saved slot, the screen-size step, Quit, and demo mode. Each test first waits through the
 * title with Title. It then checks the loaded scene and the PlayerPrefs keys the choices write,
 * such as easy, craft, the slot number and values copied from a slot.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// Job 1: the title menu (OuyaShowProducts) in the host's Menu scene.
	public class MenuTests
	{
		const string Title = "wait 9";

		[Fact]
		public void NewGameThenModeThenSlotLoadsLevel1WithItsKeys()
		{
			using (Game g = new Game())
			{
				// A stale listing that New Game must reset; the unset default tells an empty
				// string apart from a missing key.
				PlayerPrefs.SetString("saveListing", "1,2,3,4;");
				g.Open("Menu").Run(Title);
				Assert.DoesNotContain("Exception", g.Output.ToString());
				// With no saved slot, Continue shows as blocked.
				Assert.True(Game.Shown("ContinueBlocked"));
				Assert.True(Game.Shown("NewGame2"));
				g.Run("touch guiJump", "wait 1", "touch guiDown", "wait 1");
				Assert.True(Game.Shown("Mission2") || Game.Shown("Mission1"));
				// The mode stays at its first choice and one down moves the slot from 1 to 2, so
				// save2 is set while easy and craft stay 0.
				g.Run("touch guiJump", "wait 1", "touch guiDown", "wait 1", "touch guiJump");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(0, PlayerPrefs.GetInt("easy"));
				Assert.Equal(0, PlayerPrefs.GetInt("craft"));
				Assert.Equal(1, PlayerPrefs.GetInt("save2"));
				Assert.Equal(0, PlayerPrefs.GetInt("save1"));
				Assert.Equal(1, PlayerPrefs.GetInt("isgame"));
				Assert.Equal("", PlayerPrefs.GetString("saveListing", "unset"));
			}
		}

		[Fact]
		public void CraftModeWritesEasyAndCraft()
		{
			using (Game g = new Game())
			{
				// Up on the mode step picks the craft mode, which sets both easy and craft; the
				// slot stays at 1.
				g.Open("Menu").Run(Title, "touch guiJump", "wait 1", "touch guiUp", "wait 1", "touch guiJump", "wait 1", "touch guiJump");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(1, PlayerPrefs.GetInt("easy"));
				Assert.Equal(1, PlayerPrefs.GetInt("craft"));
				Assert.Equal(1, PlayerPrefs.GetInt("save1"));
			}
		}

		[Fact]
		public void SlotSelectionWrapsFromFirstToLast()
		{
			using (Game g = new Game())
			{
				g.Open("Menu").Run(Title, "touch guiJump", "wait 1", "touch guiJump", "wait 1");
				Assert.True(Game.Shown("aSaveEmpty1"));
				// Up from the first slot wraps to the fifth, shown as eSaveEmpty1, and jump then
				// takes slot 5.
				g.Run("touch guiUp", "wait 1");
				Assert.True(Game.Shown("eSaveEmpty1"));
				Assert.False(Game.Shown("aSaveEmpty1"));
				g.Run("touch guiJump");
				Assert.Equal(1, PlayerPrefs.GetInt("save5"));
			}
		}

		[Fact]
		public void NewGameOverASavedSlotWarnsOfOverwrite()
		{
			using (Game g = new Game())
			{
				// Slot 1 is saved as easy; choosing it for a new game shows its easy state and the
				// Erase1 warning.
				PlayerPrefs.SetInt("game1easy", 1);
				g.Open("Menu").Run(Title, "touch guiDown", "wait 1", "touch guiJump", "wait 1", "touch guiJump", "wait 1");
				Assert.True(Game.Shown("aSaveEasy1"));
				Assert.True(Game.Shown("Erase1"));
			}
		}

		[Fact]
		public void ContinueRestoresTheChosenSlot()
		{
			using (Game g = new Game())
			{
				// game2survive marks slot 2 as saved; on Continue its wood2 and saveListing2 are
				// copied into wood and saveListing.
				PlayerPrefs.SetInt("game2survive", 1);
				PlayerPrefs.SetInt("wood2", 7);
				PlayerPrefs.SetString("saveListing2", "1,2,3,4;");
				g.Open("Menu").Run(Title);
				Assert.True(Game.Shown("Continue2"));
				Assert.False(Game.Shown("ContinueBlocked"));
				g.Run("touch guiJump", "wait 1", "touch guiDown", "wait 1", "touch guiJump");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(7, PlayerPrefs.GetInt("wood"));
				Assert.Equal("1,2,3,4;", PlayerPrefs.GetString("saveListing"));
				Assert.Equal(1, PlayerPrefs.GetInt("save2"));
			}
		}

		[Fact]
		public void ContinueRefusesAnEmptySlot()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("game2survive", 1);
				// Two downs reach slot 3, which is empty, and jump there stays on Menu.
				g.Open("Menu").Run(Title, "touch guiJump", "wait 1", "touch guiDown", "wait 1", "touch guiDown", "wait 1");
				Assert.True(Game.Shown("cSaveEmpty1"));
				g.Run("touch guiJump", "wait 1");
				Assert.Equal("Menu", Engine.sceneName);
			}
		}

		[Fact]
		public void ShootOnTheTitleStepsTheScreenSize()
		{
			using (Game g = new Game())
			{
				g.Open("Menu").Run(Title, "touch guiShoot", "wait 1");
				// One shoot steps the size to 1024 by 768, saved under Width and Height.
				Assert.Equal(1024, PlayerPrefs.GetInt("Width"));
				Assert.Equal(768, PlayerPrefs.GetInt("Height"));
				Assert.Equal("Menu", Engine.sceneName);
			}
		}

		[Fact]
		public void QuitEndsTheProgram()
		{
			using (Game g = new Game())
			{
				g.Open("Menu").Run(Title, "touch guiDown", "wait 1", "touch guiJump");
				Assert.True(g.Player.Quit);
			}
		}

		[Fact]
		public void DemoModeGoesStraightToLevel1AndKeepsTheDemoKey()
		{
			using (Game g = new Game())
			{
				// The flag is static and stays true until the next Game constructor sets it false.
				Host.Scenes.DemoMode = true;
				PlayerPrefs.SetInt("wood", 5);
				g.Open("Menu").Run(Title, "touch guiJump");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(1, PlayerPrefs.GetInt("demo"));
				// The saved wood of 5 reads 0 afterwards, and demo is set to 1.
				Assert.Equal(0, PlayerPrefs.GetInt("wood"));
			}
		}
	}
}
