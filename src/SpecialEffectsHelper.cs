/*
 * Gives the whole scene one access point for spawning particle effects. Each public method clones
 * one or two particle prefabs at a world position and assigns the VeryFront sorting layer. The
 * shared instantiate helper schedules every clone for destruction once its start lifetime has
 * passed.
 */
using UnityEngine;

public class SpecialEffectsHelper : MonoBehaviour
{
public static SpecialEffectsHelper Instance;
 public ParticleSystem smokeEffect;
 public ParticleSystem fireEffect;
 public ParticleSystem splashEffect;
public ParticleSystem coinEffect;
public ParticleSystem ammoEffect;
public ParticleSystem bubbleEffect;

	void Start ()
	{
	}
	/// <summary>
	/// Instance is assigned in Awake, so it is ready for other scripts from Start onward. A second
	/// copy logs an error but still replaces the stored reference, so the last one to wake wins.
	/// </summary>
	void Awake() {
if (Instance != null)
        {
            Debug.LogError("Multiple instances of SpecialEffectsHelper!");
        }
        Instance = this;
   }
 
public void Explosion(Vector3 position)
{
        instantiate(smokeEffect, position);
	smokeEffect.renderer.sortingLayerName = "VeryFront";
        instantiate(fireEffect, position);
	fireEffect.particleSystem.renderer.sortingLayerName = "VeryFront";
}
 

public void SplashCollect(Vector3 position)
	{
		instantiate (splashEffect, position);
		splashEffect.renderer.sortingLayerName = "VeryFront";
	}
 
public void BubbleCollect(Vector3 position)
	{
		instantiate (bubbleEffect, position);
		bubbleEffect.renderer.sortingLayerName = "VeryFront";
	}
 
public void CoinCollect(Vector3 position)
	{
		instantiate (coinEffect, position);
		coinEffect.renderer.sortingLayerName = "VeryFront";
	}

public void AmmoExplode(Vector3 position)
	{
		instantiate (ammoEffect, position);
		ammoEffect.renderer.sortingLayerName = "VeryFront";
	}
 

/// <summary>
/// Each clone is destroyed after startLifetime seconds; for example, a prefab with a 2 s start
/// lifetime is removed 2 s after it spawns.
/// </summary>
private ParticleSystem instantiate(ParticleSystem prefab, Vector3 position) {
        ParticleSystem newParticleSystem = Instantiate(
                                                    prefab,
                                                    position,
                                                    Quaternion.identity
                                                     ) as ParticleSystem;
        Destroy(
                    newParticleSystem.gameObject,
                    newParticleSystem.startLifetime
                     );
        return newParticleSystem;
    }
}
