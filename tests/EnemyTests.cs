using UnityEngine;
using Xunit;

namespace Tests
{
	// Jobs 9 and 10: missions, and the enemies with the damage they do and take.
	public class EnemyTests
	{
		static GameObject Spawn(Transform template, float x, float y)
		{
			return ((Transform)Object.Instantiate(template, new Vector3(x, y, 0), Quaternion.identity)).gameObject;
		}

		[Fact]
		public void MissionGoalsAreCountedFromTheListingAndShown()
		{
			using (Game g = new Game())
			{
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
				Game.Hero.health.ModifyHealth(-10);
				g.Run("wait 30");
				Assert.Equal(20, Game.Hero.health.currentHealth);
			}
		}

		[Fact]
		public void SpiderTurnsAtItsWalls()
		{
			using (Game g = new Game())
			{
				g.Level("");
				EnemyAIScript spider = Spawn(Game.Hero.spider, 13, 3).GetComponent<EnemyAIScript>();
				spider.wallLeft = 11;
				spider.wallRight = 15;
				float min = 13, max = 13;
				for (int i = 0; i < 300; i++)
				{
					g.Run("frames 1");
					min = System.Math.Min(min, spider.transform.position.x);
					max = System.Math.Max(max, spider.transform.position.x);
				}
				Assert.InRange(min, 10.8f, 11.2f);
				Assert.InRange(max, 14.8f, 15.2f);
				Assert.Equal(spider.walkingDirection < 0, spider.transform.localScale.x > 0);
			}
		}

		[Fact]
		public void CloudMovesBetweenItsHeightsAndKeepsAttacking()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject cloud = Spawn(Game.Hero.cloud, 22, 6);
				WeaponScript weapon = cloud.GetComponent<WeaponScript>();
				int attacks = 0;
				bool wasReady = false;
				float top = 0;
				for (int i = 0; i < 200; i++)
				{
					g.Run("frames 1");
					if (wasReady && !weapon.canShoot) attacks++;
					wasReady = weapon.canShoot;
					top = System.Math.Max(top, cloud.transform.position.y);
				}
				Assert.True(attacks >= 5);
				Assert.InRange(top, 8.9f, 9.2f);
			}
		}

		[Fact]
		public void WolfFollowsAndShootsAlongItsRight()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject wolf = Spawn(Game.Hero.wolf, 25, 3);
				g.Run("frames 5");
				Assert.True(wolf.transform.position.x < 25);
				GameObject shot = Host.Player.Find("wolfShot(Clone)");
				float x = shot.transform.position.x;
				g.Run("frames 10");
				Assert.True(shot.transform.position.x > x);
			}
		}

		[Fact]
		public void ContactHurtsAndDeathReloadsTheLevel()
		{
			using (Game g = new Game())
			{
				g.Level("");
				PlayerAnimation hero = Game.Hero;
				GameObject spider = Spawn(hero.spider, 20.6f, 3);
				spider.GetComponent<EnemyAIScript>().walkSpeed = 0;
				g.Run("frames 2");
				Assert.True(hero.herohp < 25);
				Assert.Equal(hero.herohp, hero.health.currentHealth);
				g.Run("wait 1");
				Assert.True(Game.Get<bool>(hero, "fallenA"));
				g.Run("wait 3");
				Assert.False(hero);
				Assert.Equal("Level1", Engine.sceneName);
			}
		}

		[Fact]
		public void EnemyKilledByThePlayerExplodes()
		{
			using (Game g = new Game())
			{
				g.Level("");
				GameObject spider = Spawn(Game.Hero.spider, 21.3f, 3);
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
				GameObject den = wolf.GetComponent<HealthScript>().moveable;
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
