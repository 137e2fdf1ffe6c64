/*
 * Gives the whole scene one access point for sound effects, as SpecialEffectsHelper does for
 * particles. Each public method plays one clip at the helper's position.
 */
using UnityEngine;

public class SoundEffectsHelper : MonoBehaviour
{
/// <summary>
/// Set in Awake, so it stays null for any caller that runs before this helper has woken.
/// </summary>
public static SoundEffectsHelper Instance;
public AudioClip buildSound;
public AudioClip coinCollectSound;
public AudioClip doorSound;
public AudioClip enemyDefeatedSound;
public AudioClip explosionSound;
public AudioClip heroDefeatedSound;
public AudioClip misc1Sound;
public AudioClip playerShotSound;
public AudioClip splashSound2;
public AudioClip upgradeSound;
public AudioClip warpSound;

	void Awake() {
// A second helper only logs an error; Instance is still reassigned, so the helper that woke last
// serves every later call.
if (Instance != null)
        {
            Debug.LogError("Multiple instances of SoundEffectsHelper!");
        }
        Instance = this;
   }

public void MakeBuildSound() { MakeSound(buildSound); }
public void MakeCoinCollectSound() { MakeSound(coinCollectSound); }
public void MakeDoorSound() { MakeSound(doorSound); }
public void MakeEnemyDefeatedSound() { MakeSound(enemyDefeatedSound); }
public void MakeExplosionSound() { MakeSound(explosionSound); }
public void MakeHeroDefeatedSound() { MakeSound(heroDefeatedSound); }
public void MakeMisc1Sound() { MakeSound(misc1Sound); }
public void MakePlayerShotSound() { MakeSound(playerShotSound); }
public void MakeSplashSound2() { MakeSound(splashSound2); }
public void MakeUpgradeSound() { MakeSound(upgradeSound); }
public void MakeWarpSound() { MakeSound(warpSound); }

/// <summary>
/// The position is read on each call, so moving the helper changes where later clips are heard.
/// </summary>
private void MakeSound(AudioClip originalClip)
	{
		// No volume argument is passed, so PlayClipAtPoint plays every clip at its default volume
		// of 1.
		AudioSource.PlayClipAtPoint(originalClip, transform.position);
	}
}
