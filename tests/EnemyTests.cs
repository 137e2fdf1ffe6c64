/*
 * Drives Level1 through the Game helper to check missions, easy-mode healing, and the spider,
 * cloud and wolf with the damage they trade with the player. Most tests load an empty saved
 * listing and use the creatures the scene itself holds. Each test steps the host a frame or some
 * seconds at a time, then reads positions, health, captured output and saved keys. Spawn clones a
 * template the player component holds, so a test can add an enemy at a chosen point.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// Jobs 9 and 10: missions, and the enemies with the damage they do and take.
	public class EnemyTests
	{
		/// <summary>
		/// Instantiate returns an Object, so the cast to Transform is needed to reach its
		/// GameObject; z stays 0, the plane the tests compare positions in.
		/// </summary>
		static GameObject Spawn(Transform template, float x, float y)
		{
			return ((Transform)Object.Instantiate(template, new Vector3(x, y, 0), Quaternion.identity)).gameObject;
		}

		[Fact]
		public void MissionGoalsAreCountedFromTheListingAndShown()
		{
			using (Game g = new Game())
			{
				// The code-29 entry at (12, 3) counts as goal1block3 and the code-28 entry at (14,
				// 3) as goal1block4; with both counted goal1b is set and goal1a stays 0.
				g.Level("12,3,0,29;14,3,0,28;");
				Assert.Equal(1, PlayerPrefs.GetInt("goal1block3"));
				Assert.Equal(1, PlayerPrefs.GetInt("goal1block4"));
				Assert.Equal(1, PlayerPrefs.GetInt("goal1b"));
				Assert.Equal(0, PlayerPrefs.GetInt("goal1a"));
				Assert.True(Game.Shown("guiGoal1"));
			}
		}

		[Fact]
		public void MissionGoalUnmetWithoutItsBlocks()
		{
			using (Game g = new Game())
			{
				// With only the code-29 entry, block3 counts and block4 does not, so goal1b stays
				// 0.
				g.Level("12,3,0,29;");
				Assert.Equal(1, PlayerPrefs.GetInt("goal1block3"));
				Assert.Equal(0, PlayerPrefs.GetInt("goal1block4"));
				Assert.Equal(0, PlayerPrefs.GetInt("goal1b"));
			}
		}

		[Fact]
		public void CraftGamesHideTheMissions()
		{
			using (Game g = new Game())
			{
				// Set before loading so the level sees it at start; the same two blocks then set
				// no goal and guiGoal1 stays hidden.
				PlayerPrefs.SetInt("craft", 1);
				g.Level("12,3,0,29;14,3,0,28;");
				Assert.False(Game.Shown("guiGoal1"));
				Assert.Equal(0, PlayerPrefs.GetInt("goal1b"));
			}
		}

		[Fact]
		public void EasyGamesRegainHealthEveryThirtySeconds()
		{
			using (Game g = new Game())
			{
				PlayerPrefs.SetInt("easy", 1);
				g.Level("");
				// Health starts at 25, so this hit leaves 15; after 30 s the test expects 20, one
				// regain of 5.
				Game.Hero.health.ModifyHealth(-10);
				g.Run("wait 30");
				Assert.Equal(20, Game.Hero.health.currentHealth);
			}
		}

		[Fact]
		public void SpiderTurnsAtItsWallsOnThePlayersFloor()
		{
			using (Game g = new Game())
			{
				g.Level("");
				EnemyAIScript spider = Host.Player.Find("Spider").GetComponent<EnemyAIScript>();
				// Both bounds start at x 15 and widen as the spider walks; 300 frames give it time
				// to reach each wall.
				float min = 15, max = 15;
				for (int i = 0; i < 300; i++)
				{
					g.Run("frames 1");
					min = System.Math.Min(min, spider.transform.position.x);
					max = System.Math.Max(max, spider.transform.position.x);
				}
				// It must turn near x 14.5 and near x 16 rather than walk on past either side.
				Assert.InRange(min, 14.3f, 14.7f);
				Assert.InRange(max, 15.8f, 16.2f);
				// Feet (the player 1 tall, the spider 0.8) on the same floor.
				Assert.Equal(Game.Hero.transform.position.y - 0.5f, spider.transform.position.y - 0.4f, 1);
				// The x scale is positive exactly while walkingDirection is negative.
				Assert.Equal(spider.walkingDirection < 0, spider.transform.localScale.x > 0);
			}
		}

		[Fact]
		public void CloudComesDownToThePlayerAndKeepsAttacking()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject cloud = Host.Player.Find("Cloud");
				WeaponScript weapon = cloud.GetComponent<WeaponScript>();
				int attacks = 0;
				bool wasReady = false;
				// Starts at y 9 and keeps the lowest y the cloud reaches.
				float bottom = 9;
				for (int i = 0; i < 200; i++)
				{
					g.Run("frames 1");
					// An attack is counted on each frame where canShoot falls from true to false,
					// so one long cooldown counts once.
					if (wasReady && !weapon.canShoot) attacks++;
					wasReady = weapon.canShoot;
					bottom = System.Math.Min(bottom, cloud.transform.position.y);
				}
				Assert.True(attacks >= 5);
				// Its lowest point must come within 0.2 of the player's centre height.
				Assert.InRange(bottom, Game.Hero.transform.position.y - 0.2f, Game.Hero.transform.position.y + 0.2f);
			}
		}

		[Fact]
		public void WalkingIntoTheSpiderKnocksThePlayerBackAndHeComesToRest()
		{
			using (Game g = new Game())
			{
				g.Level("");
				PlayerAnimation hero = Game.Hero;
				// Thirty frames walking left carry him into the spider; the 3 s let the knock-back
				// and sliding finish.
				g.Run("touch guiLeft 30", "wait 3");
				// Unity's bool conversion is false for a destroyed object, so this checks he still
				// exists; with fallenA false, health from 1 to 24 means hurt but alive from 25.
				Assert.True(hero);
				Assert.False(Game.Get<bool>(hero, "fallenA"));
				Assert.InRange(hero.health.currentHealth, 1, 24);
				// Thrown back past his start (x 20), and stopped by friction before the floor ends (x 30).
				Assert.InRange(hero.transform.position.x, 20, 30);
				Assert.Equal(0, hero.rigidbody2D.velocity.x);
			}
		}

		[Fact]
		public void PunchedCloudKeepsToItsBeatAndDiesToASecondPunch()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject cloud = Host.Player.Find("Cloud");
				// In front of the player (x 20), at the foot of its beat.
				cloud.transform.position = new Vector3(21.2f, 3, 0);
				g.Run("touch guiFist");
				// One punch takes the cloud down to 1 hp.
				Assert.Equal(1, cloud.GetComponent<HealthScript>().hp);
				for (int i = 0; i < 150; i++)
				{
					g.Run("frames 1");
					// For 150 frames it must neither drift sideways nor leave the band from 2.9 to
					// 6.1.
					Assert.Equal(21.2f, cloud.transform.position.x, 2);
					Assert.InRange(cloud.transform.position.y, 2.9f, 6.1f);
				}
				while (cloud.transform.position.y > 3.2f) g.Run("frames 1");
				g.Run("touch guiFist", "frames 2");
				Assert.False(cloud);
			}
		}

		[Fact]
		public void WolfFollowsAndShootsAlongItsRight()
		{
			using (Game g = new Game())
			{
				g.Level("");
				// Spawned 5 units right of the player at x 20; after 5 frames it must have moved
				// toward him.
				GameObject wolf = Spawn(Game.Hero.wolf, 25, 3);
				g.Run("frames 5");
				Assert.True(wolf.transform.position.x < 25);
				// The shot is found by its clone name, and its x must grow over the next 10
				// frames.
				GameObject shot = Host.Player.Find("wolfShot(Clone)");
				float x = shot.transform.position.x;
				g.Run("frames 10");
				Assert.True(shot.transform.position.x > x);
			}
		}

		[Fact]
		public void WolfShotsKillThePlayerAndDeathReloadsTheLevel()
		{
			using (Game g = new Game())
			{
				// On a ladder, so the knock-back of each hit cannot carry the player away.
				g.Level("20,3,0,49;20,4,0,49;");
				PlayerAnimation hero = Game.Hero;
				Spawn(hero.wolf, 17, 4);
				g.Run("wait 1");
				// After 1 s the shots have emptied his 25 health and he has fallen; the defeat
				// sound is read from the captured console.
				Assert.True(Game.Get<bool>(hero, "fallenA"));
				Assert.Equal(0, hero.health.currentHealth);
				Assert.Contains("sound: heroDefeatedSound", g.Output.ToString());
				// 3 s later the old hero is destroyed and Level1 has loaded again; a second later
				// the new hero has full health of 25.
				g.Run("wait 3");
				Assert.False(hero);
				Assert.Equal("Level1", Engine.sceneName);
				g.Run("wait 1");
				Assert.Equal(25, Game.Hero.health.currentHealth);
			}
		}

		[Fact]
		public void EnemyKilledByThePlayerExplodes()
		{
			using (Game g = new Game())
			{
				g.Level("");
				// Spawned 1.3 units right of the player, within reach of the fist.
				GameObject spider = Spawn(Game.Hero.spider, 21.3f, 3);
				// No walking and no knock-back keep it in reach for both punches, 0.5 s apart.
				spider.GetComponent<EnemyAIScript>().walkSpeed = 0;
				spider.GetComponent<HealthScript>().knockBack = false;
				g.Run("touch guiFist", "wait 0.5", "touch guiFist", "frames 2");
				Assert.False(spider);
				Assert.Contains("sound: enemyDefeatedSound", g.Output.ToString());
			}
		}

		[Fact]
		public void BossTakesItsMoveableWithIt()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject wolf = Host.Player.Find("Wolf");
				// The den is read before the kill, and both checks rely on Unity's false for
				// destroyed objects.
				GameObject den = wolf.GetComponent<HealthScript>().moveable;
				// With chasing off and 1 hp it stays at x 21, where one punch kills it.
				wolf.GetComponent<EnemyChase>().followHero = false;
				wolf.GetComponent<HealthScript>().hp = 1;
				wolf.transform.position = new Vector3(21, 3, 0);
				g.Run("touch guiFist", "frames 2");
				Assert.False(wolf);
				Assert.False(den);
			}
		}
	}
}
