/*
 * Drives the pause menu through the Game harness and checks what it writes to PlayerPrefs and
 * which scene it leaves loaded. The saveN flag picks the active slot, and quitting copies the live
 * keys into keys ending in that number. Continue then copies them back. The OUYA menu and resume
 * events pause and resume like the keyboard path.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// Job 8: the pause menu in Level1, its save slots, and the OUYA console's buttons.
	public class PauseTests
	{
		[Fact]
		public void QuitSavesIntoTheActiveSlotAndContinueRestoresIt()
		{
			using (Game g = new Game())
			{
				// Marks slot 2 as active, so quitting should write the keys ending in 2.
				PlayerPrefs.SetInt("save2", 1);
				PlayerPrefs.SetInt("wood", 3);
				// Each level entry is four comma-separated numbers ending in a semicolon, and the
				// first two are the grid position used by Game.At. Two punches remove the block at
				// 21,3, so only the 23,3 entry is left in the listing.
				g.Level("21,3,1,1;23,3,1,6;").Run("touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5");
				Assert.Equal("23,3,1,6;", PlayerPrefs.GetString("saveListing"));
				g.Run("key Escape", "wait 0.5");
				Assert.True(Game.Hero.pausedselection);
				Assert.True(Game.Shown("QuitGame1"));
				// Two guiDown steps move the highlight from QuitGame1 to QuitGame2, and guiJump
				// confirms it.
				g.Run("touch guiDown", "wait 1", "touch guiDown", "wait 1");
				Assert.True(Game.Shown("QuitGame2"));
				g.Run("touch guiJump", "wait 0.5");
				Assert.Equal("Menu", Engine.sceneName);
				Assert.Equal(1, PlayerPrefs.GetInt("game2survive"));
				Assert.Equal("23,3,1,6;", PlayerPrefs.GetString("saveListing2"));
				Assert.Equal(3, PlayerPrefs.GetInt("wood2"));
				Assert.Equal(20f, PlayerPrefs.GetFloat("spawnx2"));
				// Clears the live listing and wood so that values seen after Continue can only
				// have come from slot 2.
				PlayerPrefs.SetString("saveListing", "");
				PlayerPrefs.SetInt("wood", 0);
				g.Run("wait 9", "touch guiJump", "wait 1", "touch guiDown", "wait 1", "touch guiJump", "wait 5");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal("23,3,1,6;", PlayerPrefs.GetString("saveListing"));
				Assert.NotNull(Game.At("Cube@", 23, 3));
				Assert.Null(Game.At("Cube@", 21, 3));
				Assert.Equal(3, Game.Hero.wood.accWood);
			}
		}

		[Fact]
		public void QuitWritesOnlyTheActiveSlot()
		{
			using (Game g = new Game())
			{
				// With slot 4 active, the test expects slot 2's listing and difficulty flag to
				// stay at their defaults.
				PlayerPrefs.SetInt("save4", 1);
				PlayerPrefs.SetInt("easy", 1);
				// KeypadEnter opens the pause menu in the same way Escape does.
				g.Level("23,3,1,6;").Run("key KeypadEnter", "wait 0.5", "touch guiDown", "wait 1", "touch guiDown", "wait 1", "touch guiJump", "wait 0.5");
				Assert.Equal(1, PlayerPrefs.GetInt("game4easy"));
				Assert.Equal("23,3,1,6;", PlayerPrefs.GetString("saveListing4"));
				Assert.Equal("", PlayerPrefs.GetString("saveListing2"));
				Assert.Equal(0, PlayerPrefs.GetInt("game2easy"));
			}
		}

		[Fact]
		public void NewGameFromThePauseMenuSavesAndReloadsTheLevel()
		{
			using (Game g = new Game())
			{
				g.Level("21,3,1,1;").Run("touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5", "key Escape", "wait 0.5", "touch guiDown", "wait 1");
				PlayerAnimation before = Game.Hero;
				Assert.True(Game.Shown("NewGame2"));
				g.Run("touch guiJump", "wait 0.5");
				// The reload destroys the old hero, and a destroyed Unity object converts to
				// false.
				Assert.False(before);
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal("", PlayerPrefs.GetString("saveListing"));
				Assert.False(Game.Hero.pausedselection);
			}
		}

		[Fact]
		public void EndPlayResumes()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("key Escape", "wait 0.5");
				Assert.True(Game.Hero.pausedselection);
				g.Run("click guiEndPlay", "wait 0.5");
				Assert.False(Game.Hero.pausedselection);
				// Resuming has to put the hero back on the Player layer.
				Assert.Equal(LayerMask.NameToLayer("Player"), Game.Hero.gameObject.layer);
			}
		}

		[Fact]
		public void OuyaMenuButtonPausesAndResumeContinues()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("ouya-menu");
				Assert.True(Game.Hero.pausedselection);
				// The OUYA pause also makes the hero's body kinematic and shows the BuyGame2 item.
				Assert.True(Game.Hero.rigidbody2D.isKinematic);
				Assert.True(Game.Shown("BuyGame2"));
				g.Run("ouya-resume");
				Assert.False(Game.Hero.pausedselection);
				Assert.False(Game.Shown("BuyGame2"));
				// Checks that the keyboard pause still works after an OUYA resume.
				g.Run("wait 1", "key Escape", "wait 0.5");
				Assert.True(Game.Hero.pausedselection);
			}
		}
	}
}
