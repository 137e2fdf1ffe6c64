/*
 * One component handles every pickup and repair point. On trigger entry it checks for the player
 * near playerCheck, then applies each effect whose flag is set, so one object can carry several
 * effects. The effects go through the Score, Bullet, Health, WeaponScript and material scripts.
 * Pickups that are not repair points play the collect effects and destroy themselves, while repair
 * points stay and spend one material per use.
 */
using UnityEngine;

public class CollectCoinScript : MonoBehaviour
{

    /// <summary>
    /// Upper limit on the saved life value, used by the new-heart check below.
    /// </summary>
    public int maxheart = 50;
    
    public bool isPoint; 
    
    public bool isBigPoint;
    
    public bool isHugePoint;
    
    public bool isHeart; 
    
    public bool isNewHeart;
    
    public bool isBullet;
    
    public bool isNewBullet;
    
    public bool isWood; 
    
    public bool isRock; 
    
    public bool isMud; 
    
    public bool isMetal; 
    
    public bool isFood;

    public Health other;
    
    public Bullet otherb;
    
    public Score others;
    
    public Wood otherw;
    
    public Rock otherr;

    public Mud otherm;

    public Metal metalm;

    public PlayerAnimation player;
    
    public WeaponScript weapon;

    public Food foodscript;
    
    private bool playered;
    
    public Transform playerCheck;
    
    public LayerMask whatIsPlayer;
    
    public GameObject moveable;
    
    public bool destroyObj;
    
    public GlobCon glob;
    
    public bool repair;
    
    public float playerRadius = 0.4f;
    
    void OnTriggerEnter2D(Collider2D collider)
    {
        playered = Physics2D.OverlapCircle(playerCheck.position, playerRadius, whatIsPlayer); 

        // Runs on any trigger entry whenever the score reports an upgrade, before the player check
        // and regardless of it.
        if (others.isUpgrade)
        {
                otherb.AddStocks(1);
                weapon.AddPermAmmo();
                otherb.AddMaxBullet();
            others.AddMaxScore();
        }

        if (playered)
        {
            // Score pickups add 1, 4 or 8 points, and each also calls AddAmmoBack.
            if (isPoint)
            {
                others.ModifyScore(1);
                weapon.AddAmmoBack();
            }
            
            if (isBigPoint)
            {	
                others.ModifyScore(4);
                weapon.AddAmmoBack();
            }
            
            if (isHugePoint)
            {	
                others.ModifyScore(8);
                weapon.AddAmmoBack();
            }
            
            if (isWood)
            {
                otherw.ModifyWood(1);
            }

            if (isFood)
            {
                foodscript.ModifyFood(1);
            }

            if (isMud)
            {
                otherm.ModifyMud(1);
            }

            if (isMetal)
            {
                metalm.ModifyMetal(1);
            }

            if (isRock)
            {
                otherr.ModifyRock(1);
            }
            
            if (isHeart)
            {
                other.ModifyHealth(5);
                player.AddHealthBack();
            }
            
            // New hearts are granted only while the saved life value plus 25 stays within
            // maxheart: with 50, a saved 25 passes and 30 does not.
            if (isNewHeart && PlayerPrefs.GetInt("lifePrefZ") + 25 <= maxheart)
            {
                other.AddHearts(1);
                player.AddPermHealth();
                other.AddMaxHealth();
                SoundEffectsHelper.Instance.MakeUpgradeSound();

                Debug.Log(other.currentHealth);
                // Each threshold flag is set only once: health above 25 sets heart1, above 30 also
                // sets heart2, and so on up to heart5 above 45; a flag that is already set is left
                // alone.
                if (other.currentHealth > 25 &&  PlayerPrefs.GetInt("heart1") < 1)
                {
                    PlayerPrefs.SetInt("heart1",1);
                }

                if (other.currentHealth > 30 &&  PlayerPrefs.GetInt("heart2") < 1)
                {
                    PlayerPrefs.SetInt("heart2",1);
                }

                if (other.currentHealth > 35 &&  PlayerPrefs.GetInt("heart3") < 1)
                {
                    PlayerPrefs.SetInt("heart3",1);
                }

                if (other.currentHealth > 40 &&  PlayerPrefs.GetInt("heart4") < 1)
                {
                    PlayerPrefs.SetInt("heart4",1);
                }

                if (other.currentHealth > 45 &&  PlayerPrefs.GetInt("heart5") < 1)
                {
                    PlayerPrefs.SetInt("heart5",1);
                }
                
            }
            
            // Repair only works while ammo is below the maximum.
            if (isBullet && repair && otherb.currentBullet < otherb.maxBullet)
            {
                // Judged by the flags as each test runs, mud is spent first for 1 round, otherwise
                // rock for 2, otherwise wood for 3.
                if (otherw.haveWood && !otherm.haveMud && !otherr.haveRock)
                {
                    otherw.ModifyWood(-1);
                    otherb.ModifyBullet(3);
                    weapon.AddAmmoBack();
                    SpecialEffectsHelper.Instance.CoinCollect(transform.position);
                    SoundEffectsHelper.Instance.MakeCoinCollectSound();
                }

                if (otherr.haveRock && !otherm.haveMud)
                {
                    otherr.ModifyRock(-1);
                    otherb.ModifyBullet(2);
                    weapon.AddAmmoBack();
                    SpecialEffectsHelper.Instance.CoinCollect(transform.position);
                    SoundEffectsHelper.Instance.MakeCoinCollectSound();
                }

                if (otherm.haveMud)
                {
                    otherm.ModifyMud(-1);
                    otherb.ModifyBullet(1);
                    weapon.AddAmmoBack();
                    SpecialEffectsHelper.Instance.CoinCollect(transform.position);
                    SoundEffectsHelper.Instance.MakeCoinCollectSound();
                }
            }
            
            // A plain ammo pickup adds 12, which ModifyBullet clamps to maxBullet and ignores in
            // easy mode.
            if (isBullet && !repair)
            {
                otherb.ModifyBullet(12);
                weapon.AddAmmoBack();
            }
            
            // Adds a stock icon and raises both the weapon's permanent ammo and the saved maximum.
            if (isNewBullet)
            {
                otherb.AddStocks(1);
                weapon.AddPermAmmo();
                otherb.AddMaxBullet();
                SoundEffectsHelper.Instance.MakeUpgradeSound();
            }
            
			// Also removes the separately linked moveable object.
			if (destroyObj)
			{
                Destroy(moveable);
			}
            
			// Repair points skip this block, so they stay and can be used again.
			if (!repair)
			{
           		SpecialEffectsHelper.Instance.CoinCollect(transform.position);
        		SoundEffectsHelper.Instance.MakeCoinCollectSound();
				Destroy(gameObject);
			}
			
		}
	}
}
