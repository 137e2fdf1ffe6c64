/*
 * Plays Level1 through the Game harness and checks farming, chests, beds, doors, timed objects,
 * the camera, the day cycle, GUI scaling and explosion effects. Most tests build a level from a
 * semicolon-separated listing and move the hero with touch inputs. They then inspect PlayerPrefs
 * counters, sprites, layers or the objects found at grid positions.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// Jobs 7, 11 and 12: farming, the world objects, cameras and screen effects in Level1.
	public class WorldTests
	{
		/// <summary>
		/// One input script separated by pipes, split into separate Run arguments, that opens the
		/// farm ring from the down control.
		/// </summary>
		const string Farm = "touch guiDown|wait 0.5|touch guiFarm|wait 0.5";

		static Sprite SpriteAt(string prefix, float x, float y) { return Game.At(prefix, x, y).GetComponent<SpriteRenderer>().sprite; }

		[Fact]
		public void PouringWaterPlacesAWaterBlockAndCountsTheMission()
		{
			using (Game g = new Game())
			{
				// One pour is expected to use up all of the water set here and count one mission
				// step.
				PlayerPrefs.SetInt("water", 68);
				g.Level("").Run(Farm.Split('|'));
				Assert.True(Game.Weapon.Water);
				g.Run("touch guiWater", "wait 0.5");
				Assert.NotNull(Game.At("Water(Clone)", 21, 3));
				Assert.Equal(0, PlayerPrefs.GetInt("water"));
				Assert.Equal(1, PlayerPrefs.GetInt("watermission"));
			}
		}

		[Fact]
		public void BucketRefillsTheWaterBarWhenItMeetsWater()
		{
			using (Game g = new Game())
			{
				// Walking right into the entry at 22,3 sets the water count to 68 and marks the
				// bucket as watered.
				g.Level("22,3,0,8;").Run("touch guiRight 12", "wait 0.5");
				Assert.Equal(68, PlayerPrefs.GetInt("water"));
				Assert.True(Game.Weapon.bucket.watered);
			}
		}

		[Fact]
		public void EatingAndSeedsComeFromTheFarmRing()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("food", 5);
				PlayerPrefs.SetInt("mud", 3);
				g.Level("").Run(Farm.Split('|'));
				// Eating uses one food (5 to 4) and leaves a meal object at the hero's cell, 21,3.
				g.Run("touch guiDown", "wait 0.5", "touch guiEat", "wait 0.5");
				Assert.NotNull(Game.At("meal", 21, 3));
				Assert.Equal(4, PlayerPrefs.GetInt("food"));
				// Planting uses one mud (3 to 2) and creates a Seed1 object on the Seed1 layer.
				g.Run("touch guiDown", "wait 0.5", "touch guiSeed1", "wait 0.5");
				Assert.Equal(LayerMask.NameToLayer("Seed1"), Game.At("Seed1", 21, 3).layer);
				Assert.Equal(2, PlayerPrefs.GetInt("mud"));
			}
		}

		[Fact]
		public void WaterOverASeedTurnsIntoItsPlantWhichGrows()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("water", 68);
				// The entry at 21,3 is below the poured water, so the water at 21,4 is expected to
				// become a Seed@ plant instead of staying as water.
				g.Level("20,3,1,1;21,3,0,74;").Run(Farm.Split('|'));
				g.Run("touch guiWater", "wait 0.5");
				Assert.Null(Game.At("Water(Clone)", 21, 4));
				Grow plant = Game.At("Seed@", 21, 4).GetComponent<Grow>();
				// After 60 seconds the plant shows its second sprite, and after 61 more seconds
				// its Grow object is gone, replaced by a food cube.
				g.Run("wait 60");
				Assert.Equal(plant.sprite2, plant.GetComponent<SpriteRenderer>().sprite);
				g.Run("wait 61");
				Assert.False(plant);
				Assert.True(Game.At("Cube@", 21, 4).GetComponent<CollectCoinScript>().isFood);
			}
		}

		[Fact]
		public void APlantPlacedInTheWorldGrowsToo()
		{
			using (Game g = new Game())
			{
				g.Level("22,3,0,70;").Run("wait 60");
				Grow plant = Game.At("Cube@", 22, 3).GetComponent<Grow>();
				Assert.Equal(plant.sprite2, plant.GetComponent<SpriteRenderer>().sprite);
			}
		}

		[Fact]
		public void WaterOverAirTurnsToMud()
		{
			using (Game g = new Game())
			{
				// The entry at 22,6 has nothing under it, and within half a second it is replaced
				// by a Dirt@ object on the Ground layer.
				g.Level("22,6,0,8;").Run("wait 0.5");
				Assert.Null(Game.At("Cube@", 22, 6));
				Assert.Equal(LayerMask.NameToLayer("Ground"), Game.At("Dirt@", 22, 6).layer);
			}
		}

		[Fact]
		public void ChestStoresWoodAndGivesItBack()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("wood", 5);
				// Walking into the chest moves all 5 wood into ChestWood2. The key's suffix
				// matches the third number of the chest's entry.
				g.Level("22,3,2,52;").Run("touch guiRight 8", "wait 0.5");
				Chest chest = Game.At("Cube@", 22, 3).GetComponent<Chest>();
				Assert.Equal(5, PlayerPrefs.GetInt("ChestWood2"));
				Assert.Equal(0, PlayerPrefs.GetInt("wood"));
				Assert.Equal(chest.sprite2, chest.GetComponent<SpriteRenderer>().sprite);
				// Walking away and back empties the chest into the carried wood, and its sprite
				// returns to sprite1.
				g.Run("touch guiLeft 10", "wait 2", "touch guiRight 10", "wait 0.5");
				Assert.Equal(5, PlayerPrefs.GetInt("wood"));
				Assert.Equal(0, PlayerPrefs.GetInt("ChestWood2"));
				Assert.Equal(chest.sprite1, chest.GetComponent<SpriteRenderer>().sprite);
			}
		}

		[Fact]
		public void EachChestKeepsItsOwnWoodAndAddsWhatIsCarriedIn()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("ChestWood2", 5);
				PlayerPrefs.SetInt("ChestWood3", 9);
				PlayerPrefs.SetInt("wood", 3);
				// Each chest loads its own stored count when the level builds, 5 and 9 here.
				g.Level("22,3,2,52;40,3,3,52;");
				Assert.Equal(5, Game.At("Cube@", 22, 3).GetComponent<Chest>().accumulatedChest);
				Assert.Equal(9, Game.At("Cube@", 40, 3).GetComponent<Chest>().accumulatedChest);
				g.Run("touch guiRight 8", "wait 0.5");
				// The 3 carried wood are added to chest 2's 5, making 8, and chest 3 keeps its 9.
				Assert.Equal(8, PlayerPrefs.GetInt("ChestWood2"));
				Assert.Equal(9, PlayerPrefs.GetInt("ChestWood3"));
				Assert.Equal(0, PlayerPrefs.GetInt("wood"));
			}
		}

		[Fact]
		public void ChestSpriteStepsWithTheAmount()
		{
			using (Game g = new Game())
			{
				g.Level("22,3,2,52;");
				Chest chest = Game.At("Cube@", 22, 3).GetComponent<Chest>();
				// Each amount is paired with the sprite at the same index. The steps come between
				// 9 and 10 and between 23 and 24, and 10 and 23 show the same sprite.
				int[] amounts = { 0, 9, 10, 23, 24, 36, 48, 60 };
				Sprite[] expected = { chest.sprite1, chest.sprite2, chest.sprite3, chest.sprite3, chest.sprite4, chest.sprite5, chest.sprite6, chest.sprite7 };
				for (int i = 0; i < amounts.Length; i++)
				{
					chest.accumulatedChest = amounts[i];
					// ModifyImages is called directly, so the sprite is recomputed from the count
					// that was just set.
					chest.ModifyImages();
					Assert.Equal(expected[i], chest.GetComponent<SpriteRenderer>().sprite);
				}
			}
		}

		[Fact]
		public void BedSetsTheSpawnAndRefillsAmmo()
		{
			using (Game g = new Game())
			{
				// Reaching the bed sets the spawn flag and spawn x to 22, and refills the bullets
				// to 36 and the ammo to 24.
				g.Level("22,3,0,29;").Run("touch guiFist", "wait 0.5", "touch guiFist", "wait 0.5", "touch guiRight 8", "wait 0.5");
				Assert.Equal(1, PlayerPrefs.GetInt("spawn"));
				Assert.Equal(22f, PlayerPrefs.GetFloat("spawnx"));
				Assert.Equal(36, Game.Weapon.bullet.currentBullet);
				Assert.Equal(24, Game.Weapon.ammo);
			}
		}

		[Fact]
		public void DoorOpensTowardTheSideEnteredAndClosesWithASound()
		{
			using (Game g = new Game())
			{
				// Entering from the left shows sprite2, and walking back out closes the door to
				// sprite1 and logs doorSound.
				g.Level("22,3,0,28;23,3,1,1;").Run("touch guiRight 8", "wait 0.5");
				Door door = Game.At("Cube@", 22, 3).GetComponent<Door>();
				Assert.Equal(door.sprite2, door.GetComponent<SpriteRenderer>().sprite);
				g.Run("touch guiLeft 10", "wait 0.5");
				Assert.Equal(door.sprite1, door.GetComponent<SpriteRenderer>().sprite);
				Assert.Contains("sound: doorSound", g.Output.ToString());
			}
		}

		[Fact]
		public void DoorEnteredFromTheRightOpensTheOtherWay()
		{
			using (Game g = new Game())
			{
				// Entering from the right shows sprite3 instead.
				g.Level("18,3,0,28;").Run("touch guiLeft 8", "wait 0.5");
				Door door = Game.At("Cube@", 18, 3).GetComponent<Door>();
				Assert.Equal(door.sprite3, door.GetComponent<SpriteRenderer>().sprite);
			}
		}

		[Fact]
		public void ExplanationZoneShowsItsTipsOnItsTimeline()
		{
			using (Game g = new Game())
			{
				// The cube at 27,3 has a Destroy component. The test expects it gone 5.5 seconds
				// later and a cube at 27,3 again one second after that.
				g.Level("").Run("touch guiRight 35");
				Assert.NotNull(Game.At("Cube@", 27, 3).GetComponent<Destroy>());
				g.Run("wait 5.5");
				Assert.Null(Game.At("Cube@", 27, 3));
				g.Run("wait 1");
				Assert.NotNull(Game.At("Cube@", 27, 3));
			}
		}

		[Fact]
		public void FissureThrowsThePlayerUp()
		{
			using (Game g = new Game())
			{
				// Ten frames after touching the fissure, the hero is above y 5.
				g.Level("22,3,0,20;").Run("touch guiRight 12", "frames 10");
				Assert.True(Game.Hero.transform.position.y > 5);
			}
		}

		[Fact]
		public void DestroyRemovesTimedWateredAndSpawnDeletedObjects()
		{
			using (Game g = new Game())
			{
				g.Level("17,3,0,8;");
				// Embers are absent from the start, and startTip disappears within 16 seconds.
				Assert.Null(Host.Player.Find("Embers"));
				Assert.NotNull(Host.Player.Find("startTip"));
				g.Run("wait 16");
				Assert.Null(Host.Player.Find("startTip"));
				// With the spawn flag set, reopening Level1 is expected not to show startTip at
				// all.
				PlayerPrefs.SetInt("spawn", 1);
				g.Open("Level1").Run("frames 2");
				Assert.Null(Host.Player.Find("startTip"));
			}
		}

		[Fact]
		public void CameraFollowsThePlayer()
		{
			using (Game g = new Game())
			{
				g.Level("").Run("touch guiRight 30", "wait 2");
				// xUnit compares the two positions to one decimal place.
				Assert.Equal(Game.Hero.transform.position.x, Camera.main.transform.position.x, 1);
				Assert.Equal(Game.Hero.transform.position.y, Camera.main.transform.position.y, 1);
			}
		}

		[Fact]
		public void DayAndNightCycleThroughTheirPhases()
		{
			using (Game g = new Game())
			{
				// The waits add up to 110, 120, 137, 142 and 162 seconds, and the test expects
				// cyan, gray, black, gray and cyan at those times.
				g.Level("").Run("wait 110");
				SmoothCamera2D sky = Camera.main.GetComponent<SmoothCamera2D>();
				Assert.Equal(Color.cyan, Camera.main.backgroundColor);
				g.Run("wait 10");
				Assert.Equal(Color.gray, Camera.main.backgroundColor);
				g.Run("wait 17");
				Assert.Equal(Color.black, Camera.main.backgroundColor);
				// At night scroll1 is on the Hidden layer, and by the next gray phase scroll17 is
				// back on layer 0.
				Assert.Equal(LayerMask.NameToLayer("Hidden"), sky.scroll1.layer);
				g.Run("wait 5");
				Assert.Equal(Color.gray, Camera.main.backgroundColor);
				Assert.Equal(0, sky.scroll17.layer);
				g.Run("wait 20");
				Assert.Equal(Color.cyan, Camera.main.backgroundColor);
			}
		}

		[Fact]
		public void ScalerKeepsTheAspectOfTheSavedSize()
		{
			using (Game g = new Game())
			{
				// Sets a saved size of 1600 by 600 before the Menu scene is opened.
				PlayerPrefs.SetInt("Width", 1600);
				PlayerPrefs.SetInt("Height", 600);
				g.Open("Menu").Run("frames 1");
				Rect r = Host.Player.Find("guiJump").GetComponent<GUITexture>().pixelInset;
				Assert.Equal(11.5f, r.width);
				Assert.Equal(5f, r.height);
			}
		}

		[Fact]
		public void RendererIsVisibleFromTheCameraOnlyInItsView()
		{
			using (Game g = new Game())
			{
				g.Level("22,3,1,1;60,40,1,1;");
				// A cube near the start is in view and one at 60,40 is not.
				Assert.True(Game.At("Cube@", 22, 3).renderer.IsVisibleFrom(Camera.main));
				Assert.False(Game.At("Cube@", 60, 40).renderer.IsVisibleFrom(Camera.main));
			}
		}

		[Fact]
		public void ExplosionParticlesGoAfterTheirLifetime()
		{
			using (Game g = new Game())
			{
				g.Level("");
				// Creates an explosion, whose smoke clone draws on the VeryFront sorting layer and
				// is gone within a second.
				SpecialEffectsHelper.Instance.Explosion(new Vector3(22, 3, 0));
				g.Run("frames 1");
				Assert.NotNull(Host.Player.Find("smokeEffect(Clone)"));
				Assert.Equal("VeryFront", SpecialEffectsHelper.Instance.smokeEffect.renderer.sortingLayerName);
				g.Run("wait 1");
				Assert.Null(Host.Player.Find("smokeEffect(Clone)"));
			}
		}
	}
}
