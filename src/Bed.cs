/*
 * Acts as a checkpoint. On any trigger entry it looks for the player near playerCheck, and if
 * found it refills both ammo counts and stores this position in PlayerPrefs as the respawn point.
 */
using UnityEngine;

public class Bed : MonoBehaviour {
	
	public Transform playerCheck;
	
	public LayerMask whatIsPlayer;
	
	public Bullet bullet;

	public WeaponScript wpn;
	
	public float playerRadius = 0.4f;
	
	private bool playered;
	
	
	void OnTriggerEnter2D(Collider2D collider){
		
		playered = Physics2D.OverlapCircle(playerCheck.position, playerRadius, whatIsPlayer);
		
		if (playered) {
			bullet.ModifyBullet(bullet.maxBullet);
			wpn.ammo = 24;

			PlayerPrefs.SetFloat("spawnx", transform.position.x);
			PlayerPrefs.SetFloat("spawny", transform.position.y);

			PlayerPrefs.SetInt("spawn", 1);
		}
		
	}
	
}
