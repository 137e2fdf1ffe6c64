/*
 * Checks play in Level1 through the Game helper: world generation and rebuilding from the saved
 * listing, movement, the tools that break, dig and place blocks, pickups and resource bars, death
 * penalties, upgrades, and the craft and farm markers. A listing is a run of x,y,solid,code;
 * entries, and most tests pass a small one so they control what stands near the player. Tests act
 * with typed touches, then check positions, saved PlayerPrefs keys and private fields read by
 * reflection.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	// Jobs 2 to 6 in the host's Level1 scene: world, player, tools, pickups and bars, crafting.
	public class LevelTests
	{
		// Floor at y 2 from x 10 to 30; the player lands at (20, 3) facing right.
		const string Wall = "23,3,1,1;";

		// Every solid entry of the listing stands as a block at its cell (the rebuild skips code 0).
		static void AssertBuilt(string listing)
		{
			// A lookup, unlike a dictionary, allows several objects at one cell, and it maps each
			// cell to their cubetypes.
			ILookup<Vector3, int> built = Engine.Objects.Where(o => o.GetComponent<HealthScript>())
				.ToLookup(o => o.transform.position, o => o.GetComponent<HealthScript>().cubetype);
			int solid = 0;
			foreach (string entry in listing.Split(';'))
			{
				string[] f = entry.Split(',');
				// Skips the empty piece after the last semicolon, non-solid entries, and code 0.
				if (f.Length != 4 || f[2] != "1" || f[3] == "0") continue;
				solid++;
				Assert.True(built[new Vector3(int.Parse(f[0]), int.Parse(f[1]), 0)].Contains(int.Parse(f[3])), entry);
			}
			// More than 500 solid entries show that a whole generated world was checked rather
			// than a near-empty listing.
			Assert.True(solid > 500);
		}

		[Fact]
		public void NewGameGeneratesAWorldSavesItAndRebuildsIt()
		{
			using (Game g = new Game())
			{
				// 9 s for the title, then three jumps through New Game, mode and slot, the same
				// walk MenuTests takes.
				g.Open("Menu").Run("wait 9", "touch guiJump", "wait 1", "touch guiJump", "wait 1", "touch guiJump", "wait 1");
				Assert.Equal("Level1", Engine.sceneName);
				Assert.Equal(1, PlayerPrefs.GetInt("saved"));
				Assert.True(PlayerPrefs.GetInt("cubes") > 1000);
				string listing = PlayerPrefs.GetString("saveListing");
				AssertBuilt(listing);
				// Opening Level1 again rebuilds it from the listing, which must come back
				// unchanged and fully built.
				g.Open("Level1").Run("wait 1");
				Assert.Equal(listing, PlayerPrefs.GetString("saveListing"));
				AssertBuilt(listing);
			}
		}

		[Fact]
		public void GenerationListsOnlyTheBlocksItPlaced()
		{
			using (Game g = new Game())
			{
				// Without the saved key Level1 generates a world, and frames run until generation
				// sets that key.
				g.Open("Level1");
				while (PlayerPrefs.GetInt("saved") < 1) g.Run("frames 1");
				HashSet<Vector3> placed = new HashSet<Vector3>(Engine.Objects.Where(o => o.GetComponent<HealthScript>()).Select(o => o.transform.position));
				foreach (string entry in PlayerPrefs.GetString("saveListing").Split(';'))
				{
					string[] f = entry.Split(',');
					// Unlike AssertBuilt, this also checks non-solid entries: each non-zero entry
					// needs an object with block health at its cell.
					if (f.Length == 4 && f[3] != "0") Assert.True(placed.Contains(new Vector3(int.Parse(f[0]), int.Parse(f[1]), 0)), entry);
				}
			}
		}

		[Fact]
		public void PlayerWalksFlipsAndJumps()
		{
			using (Game g = new Game())
			{
				g.Level("");
				Assert.Equal(3f, Game.Hero.transform.position.y, 1);
				// Twenty frames walking right carry him from x 20 past x 22.
				g.Run("touch guiRight 20");
				Assert.True(Game.Hero.transform.position.x > 22);
				g.Run("wait 0.5", "touch guiLeft 5");
				// Walking left flips the sprite to a negative x scale.
				Assert.True(Game.Hero.transform.localScale.x < 0);
				g.Run("wait 0.5", "click guiJump", "frames 10");
				Assert.True(Game.Hero.transform.position.y > 3.5f);
				g.Run("wait 2");
				// After 2 s he is back on the floor at y 3, to one decimal place.
				Assert.Equal(3f, Game.Hero.transform.position.y, 1);
			}
		}

		[Fact]
		public void PlayerStopsAtAWall()
		{
			using (Game g = new Game())
			{
				g.Level(Wall).Run("touch guiRight 40");
				// The block at x 23 stops him, and his x may not pass 22.61.
				Assert.InRange(Game.Hero.transform.position.x, 22f, 22.61f);
			}
		}

		[Fact]
		public void LadderLetsThePlayerClimb()
		{
			using (Game g = new Game())
			{
				// Three code-49 ladder cells above his start; holding up for 40 frames lifts him
				// above y 3.5.
				g.Level("20,3,0,49;20,4,0,49;20,5,0,49;").Run("touch guiUp 40");
				Assert.True(Game.Hero.transform.position.y > 3.5f);
			}
		}

		[Fact]
		public void JumpInWaterSwims()
		{
			using (Game g = new Game())
			{
				// The code-8 entry at his own cell puts him in water, seen in the private watered
				// flag.
				g.Level("20,3,0,8;");
				Assert.True(Game.Get<bool>(Game.Hero, "watered"));
				g.Run("click guiJump", "frames 5");
				Assert.True(Game.Hero.rigidbody2D.velocity.y > 0);
			}
		}

		[Fact]
		public void ScrollersFollowTheWalk()
		{
			using (Game g = new Game())
			{
				g.Level("");
				Vector3 before = Game.Hero.scroller.transform.position;
				g.Run("touch guiRight 20");
				// The scroller moves the opposite way to the walk.
				Assert.True(Game.Hero.scroller.transform.position.x < before.x);
			}
		}

		[Fact]
		public void FistBreaksABlockLeavingItsPickupAndLeavingTheListing()
		{
			using (Game g = new Game())
			{
				// MyDelayStart's own action at 1.6 s is the first hit.
				g.Level("21,3,1,1;" + Wall);
				// After that first hit the block at (21, 3) has one child, and this punch adds a
				// second.
				Assert.Equal(1, Game.At("Cube@", 21, 3).transform.Cast<Transform>().Count());
				g.Run("touch guiFist", "wait 0.5");
				Assert.Equal(2, Game.At("Cube@", 21, 3).transform.Cast<Transform>().Count());
				g.Run("touch guiFist", "wait 0.5");
				// The third hit removes the block and its entry, leaving only Wall in the listing;
				// a mud pickup now stands at that cell under the same Cube@ prefix.
				Assert.Equal(Wall, PlayerPrefs.GetString("saveListing"));
				GameObject pickup = Game.At("Cube@", 21, 3);
				Assert.True(pickup.GetComponent<CollectCoinScript>().isMud);
			}
		}

		[Fact]
		public void FistBreaksOnlyTheBlockInFrontAndTheShovelDigsDown()
		{
			using (Game g = new Game())
			{
				// He spawns at x 33 above the column (33,2), (33,1), (33,0); walking right meets
				// (34,3), and the punches break it while (35,3) behind it stays.
				g.Level("33,2,1,1;33,1,1,1;33,0,1,6;34,3,1,1;35,3,1,1;", 33).Run("touch guiRight 5", "touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5");
				Assert.DoesNotContain("34,3,1,1;", PlayerPrefs.GetString("saveListing"));
				Assert.Contains("35,3,1,1;", PlayerPrefs.GetString("saveListing"));
				// Two ups move the tool ring to the shovel, as the tool ring test checks.
				g.Run("touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5");
				for (int y = 2; y >= 1; y--)
				{
					// Three digs break the block under him, and he drops one cell: from 3 to 2,
					// then from 2 to 1.
					g.Run("touch guiDig", "wait 0.5", "touch guiDig", "wait 0.5", "touch guiDig", "wait 1");
					Assert.Equal(y, Game.Hero.transform.position.y, 1);
					Assert.DoesNotContain("33," + y + ",1,1;", PlayerPrefs.GetString("saveListing"));
				}
				// The code-6 block at the bottom is never dug and stays listed.
				Assert.Contains("33,0,1,6;", PlayerPrefs.GetString("saveListing"));
			}
		}

		[Fact]
		public void ToolRingChoosesTheToolAndTheActionSwingsIt()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("touch guiUp", "wait 0.5");
				// One up chooses the pick; a second chooses the shovel.
				Assert.True(Game.Weapon.Pick && !Game.Weapon.Fist);
				g.Run("touch guiUp", "wait 0.5");
				Assert.True(Game.Weapon.Shovel);
				g.Run("touch guiDig");
				// The dig shot appears at his own cell, and since he faces right no left variant
				// is made.
				Assert.NotNull(Game.At("shotDig", 20, 3));
				Assert.DoesNotContain(Engine.Objects, o => o.name == "shotDigLeft(Clone)");
				// Each swing spends a bullet: one dig leaves 35 here, and two punches leave 34 in
				// the refill test.
				Assert.Equal(35, Game.Weapon.bullet.currentBullet);
			}
		}

		[Fact]
		public void WalkingIntoAPickupRaisesItsBarAndSavesIt()
		{
			using (Game g = new Game())
			{
				// Three punches break the block, then 5 frames walking right carry him onto the
				// pickup.
				g.Level("21,3,1,1;" + Wall).Run("touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5", "touch guiRight 5", "wait 0.5");
				Assert.Null(Game.At("Cube@", 21, 3));
				// Collecting removes the pickup and adds one to both the saved and the live mud
				// count.
				Assert.Equal(1, PlayerPrefs.GetInt("mud"));
				Assert.Equal(1, Mud.currentMud);
			}
		}

		[Fact]
		public void TheHeartAtNoahsDoorRaisesHealthForGood()
		{
			using (Game g = new Game())
			{
				// The mission flag is set beforehand; the heart entry sits two cells right of the
				// player.
				PlayerPrefs.SetInt("goal1b", 1);
				g.Level("22,3,0,28;").Run("touch guiRight 9", "wait 0.5");
				Assert.Contains("sound: upgradeSound", g.Output.ToString());
				// Health rises from 25 to 30, lifePrefZ saves the +5, and heart1 marks the heart
				// taken.
				Assert.Equal(30, Game.Hero.health.currentHealth);
				Assert.Equal(5, PlayerPrefs.GetInt("lifePrefZ"));
				Assert.Equal(1, PlayerPrefs.GetInt("heart1"));
				g.Open("Level1").Run("wait 5");
				// After a reload the 30 remains and no new-heart pickup is rebuilt.
				Assert.Equal(30, Game.Hero.health.currentHealth);
				Assert.DoesNotContain(Engine.Objects, o => o.name.StartsWith("Cube@") && o.GetComponent<CollectCoinScript>() && o.GetComponent<CollectCoinScript>().isNewHeart);
			}
		}

		[Fact]
		public void BarsRebuildFromSavedAmounts()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("wood", 5);
				PlayerPrefs.SetInt("rare", 40);
				g.Level("");
				// Bars take their amounts from keys set before loading, and 25 health shows as 5
				// hearts.
				Assert.Equal(5, Game.Hero.wood.accWood);
				Assert.Equal(40, Game.Hero.rare.accScore);
				Assert.Equal(5, Game.Get<System.Collections.ArrayList>(Game.Hero.health, "hearts").Count);
				Assert.Equal(25, Game.Hero.health.currentHealth);
			}
		}

		[Fact]
		public void DeathPenaltyTakesTenOnceAndEmptiesBelowTen()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("food", 25);
				PlayerPrefs.SetInt("rock", 12);
				PlayerPrefs.SetInt("water", 7);
				g.Level("");
				Food food = Game.Weapon.food;
				food.dieFood();
				// Food of 25 loses 10, leaving 15 both live and saved.
				Assert.Equal(15, food.accFood);
				Assert.Equal(15, PlayerPrefs.GetInt("food"));
				Game.Hero.rock.dieRock();
				// Rock of 12 loses 10 and leaves 2; water of 7, under ten, empties to 0.
				Assert.Equal(2, PlayerPrefs.GetInt("rock"));
				Assert.Equal(2, Game.Get<int>(Game.Hero.rock, "currentRock"));
				Game.Weapon.water.dieWater();
				Assert.Equal(0, PlayerPrefs.GetInt("water"));
			}
		}

		[Fact]
		public void PartFilledBarsShowAnImageWhateverTheirImageCount()
		{
			using (Game g = new Game())
			{
				g.Level("");
				WeaponScript w = Game.Weapon;
				Texture[] five = { new Texture(), new Texture(), new Texture(), new Texture(), new Texture() };
				// Every bar gets the same five textures, so one bar is enough to check the image
				// choice.
				w.wood.images = w.rock.images = w.mud.images = w.metal.images = w.rare.images = w.food.images = w.water.images = w.bullet.images = five;
				w.wood.ModifyWood(33); w.rock.ModifyRock(33); w.mud.ModifyMud(33); w.metal.ModifyMetal(33);
				w.rare.ModifyScore(33); w.food.ModifyFood(33); w.water.ModifyWater(33); w.bullet.ModifyBullet(-1);
				// The first wood slot, part filled after +33, must show the last of the five
				// images.
				Assert.Equal(five[4], Game.Get<System.Collections.ArrayList>(w.wood, "stocks").Cast<Transform>().First().guiTexture.texture);
			}
		}

		[Fact]
		public void WithoutAmmoTheActionShowsTheEatSleepTipOnce()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("wait 1");
				// Empties both the bullet bar and the weapon's ammo, so the fist has nothing to
				// spend.
				Game.Weapon.bullet.ModifyBullet(-100);
				Game.Weapon.ammo = 0;
				g.Run("touch guiFist");
				Assert.True(Game.Shown("guieatsleep"));
				// The tip is shown, and the private doShoot flag stays false.
				Assert.False(Game.Get<bool>(Game.Hero, "doShoot"));
				Game.Weapon.bullet.ModifyBullet(10);
				// Ammo is set to match the refilled bar; after 0.5 s one punch spends one of the
				// 10.
				Game.Weapon.ammo = Game.Weapon.bullet.currentBullet;
				g.Run("wait 0.5", "touch guiFist");
				Assert.Equal(9, Game.Weapon.bullet.currentBullet);
			}
		}

		[Fact]
		public void BulletRefillsOneEveryFiveSeconds()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5");
				int after = Game.Weapon.bullet.currentBullet;
				Assert.Equal(34, after);
				g.Run("wait 5");
				// Five seconds add exactly one bullet.
				Assert.Equal(after + 1, Game.Weapon.bullet.currentBullet);
			}
		}

		[Fact]
		public void UpgradesRaiseTheSavedAmountEachTimeAndLoadAtTheNextStart()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GlobCon glob = Game.Hero.glob;
				glob.AddAmmo();
				glob.AddAmmo();
				glob.AddLife();
				glob.AddLife();
				// Two ammo upgrades save 24; two life upgrades save 10, at 5 each.
				Assert.Equal(24, PlayerPrefs.GetInt("ammoPrefZ"));
				Assert.Equal(10, PlayerPrefs.GetInt("lifePrefZ"));
				WeaponScript w = Game.Weapon;
				for (int i = 0; i < 2; i++)
				{
					w.wood.AddMaxWood(); w.rock.AddMaxRock(); w.mud.AddMaxMud(); w.metal.AddMaxMetal();
					w.rare.AddMaxScore(); w.food.AddMaxFood(); w.water.AddMaxWater();
				}
				string[] bars = { "woodPrefZ", "rockPrefZ", "MudPrefZ", "metalPrefZ", "scorePrefZ", "foodPrefZ", "waterPrefZ" };
				// Two raises of each bar save 68 under its key.
				Assert.All(bars, key => Assert.Equal(68, PlayerPrefs.GetInt(key)));
				g.Open("Level1").Run("wait 5");
				// After a reload the wood maximum is 136, twice the saved 68; health is 25 plus
				// the saved 10, so 35, and the ammo limit is 60.
				Assert.Equal(136, Game.Weapon.wood.maxWood);
				Assert.Equal(60, Game.Hero.glob.ammoPref);
				Assert.Equal(35, Game.Hero.health.currentHealth);
				Assert.Equal(60, Game.Weapon.bullet.maxBullet);
			}
		}

		[Fact]
		public void SavedSpawnPlacesThePlayerAtStart()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("spawn", 1);
				PlayerPrefs.SetFloat("spawnx", 25);
				PlayerPrefs.SetFloat("spawny", 19);
				// Only spawn and its coordinates are set, and one frame is enough for him to stand
				// at x 25.
				g.Open("Level1").Run("frames 1");
				Assert.Equal(25f, Game.Hero.transform.position.x, 1);
			}
		}

		[Fact]
		public void CraftPlacesTheBlockSpendsMaterialAndKeepsItInTheListing()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("mud", 5);
				// Five mud to spend; four ups reach the craft tool.
				g.Level(Wall).Run("touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5");
				Assert.True(Game.Weapon.Craft);
				// Craft, then mud, selects the sand block.
				g.Run("touch guiCraft", "wait 0.5", "touch guiPickMud", "wait 0.5");
				Assert.True(Game.Weapon.SandBlock);
				g.Run("touch guiSandBlock", "wait 0.5");
				// The block is placed once, at the cell in front, and costs one mud.
				Assert.NotNull(Game.At("SandBlock", 21, 3));
				Assert.Single(Engine.Objects, o => o.name == "SandBlock(Clone)");
				Assert.Equal(4, PlayerPrefs.GetInt("mud"));
				g.Run("touch guiEndBack", "wait 0.5", "touch guiEndBack", "wait 0.5");
				// Backing out twice appends the placed block after Wall as 21,3,1,32;, and a
				// reload rebuilds it as a block with health.
				Assert.Equal(Wall + "21,3,1,32;", PlayerPrefs.GetString("saveListing"));
				g.Open("Level1").Run("wait 1");
				Assert.NotNull(Game.At("Cube@", 21, 3).GetComponent<HealthScript>());
			}
		}

		[Fact]
		public void CraftMarkerShowsWhetherTheTargetCellIsFree()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("craft", 1);
				PlayerPrefs.SetInt("easy", 1);
				g.Level("21,3,1,1;").Run("touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5", "touch guiUp", "wait 0.5",
					"touch guiCraft", "wait 0.5", "touch guiPickMud", "wait 0.5");
				// A block already fills the cell in front, so the bad marker sits on it and
				// SelectionCan is false.
				Assert.Equal(new Vector3(21, 3, 0), Game.Hero.SelectionBad.position);
				Assert.False(Game.Get<bool>(Game.Hero, "SelectionCan"));
			}
		}

		[Fact]
		public void FarmWaterMarkerFollowsThePlayer()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("touch guiDown", "wait 0.5", "touch guiFarm", "wait 0.5");
				Assert.True(Game.Weapon.Water);
				Vector3 cell = new Vector3(19, 2, 0);
				// The water marker, empty or full, sits on the floor cell (19, 2), one left of and
				// one below his cell.
				Assert.True(Game.Hero.SelectionWaterEmpty.position == cell || Game.Hero.SelectionWaterFull.position == cell);
			}
		}

		[Fact]
		public void TouchingEndPauseOpensThePauseMenu()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("touch guiEndPause", "wait 0.5");
				// pausedselection being true shows that the pause menu opened.
				Assert.True(Game.Hero.pausedselection);
			}
		}
	}
}
