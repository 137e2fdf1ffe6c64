/*
 * Lets an enemy approach and shoot the player while followHero is set and the distance lies
 * between minDist and maxDist. Shots share shootCooldown, which Update counts down and Attack
 * resets to shootingRate.
 */
using UnityEngine;

public class EnemyChase : MonoBehaviour {
	
	public Transform playerS;
	
	public float moveSpeed = 1f;
	
	public float maxDist = 8f;
	
	public float minDist = 2f;
	
	public bool followHero;
	
	public bool moveTowards;
	
	public bool shootAt;
	
	public bool isBoss;

	 public Transform shotPrefab;
	
	public bool canShoot = true;
	
	public float shootCooldown;
	
	public float shootingRate = 1f;

	void LateUpdate () {
		
		float xPlayer = playerS.position.x;
		float zTarget = 4;
		float yTarget = 1;
		
		if (Vector3.Distance(transform.position, playerS.position) >= minDist && followHero && Vector3.Distance(transform.position, playerS.position) <= maxDist )
		{
			if (moveTowards)
			{
				// Each frame this covers moveSpeed * deltaTime of the remaining gap toward the
				// player's x, with y fixed at 1 and z at 4. With 1 and 0.02 s that is 2 percent
				// per frame, so the enemy slows as it nears.
				transform.position += (new Vector3(xPlayer,yTarget,zTarget)-transform.position)*moveSpeed*Time.deltaTime;
			}
		
			if (canShoot)
			{
				shootAt = true;
				Attack();
			}
		}
	}
	
	void Update()
	 	{
	 		if (shootCooldown > 0 && canShoot)
	 		{
	 			shootCooldown -= Time.deltaTime;	
	 		}			
	 	}
	 	
	 	public void Attack()
	 	{
	 		if (CanAttack && canShoot)
	 		{
	 			shootCooldown = shootingRate;

	 			var shotTransform = Instantiate(shotPrefab) as Transform;
	 			
	 			shotTransform.position = transform.position;
	 			
	 			MoveScript move = shotTransform.gameObject.GetComponent<MoveScript>();
	 			if (move != null)
		 			{
		 				// Shots fly along this object's local right axis, not toward the player.
		 				move.direction = this.transform.right;
		 			}

	 		}
	 	}

 		public bool CanAttack
	 		{
	 			get
	 			{
	 				return shootCooldown <= 0f;
	 			}
	 		}
	 	
	 		/// <summary>
	 		/// Use it for initialization
	 		/// </summary>
	 		void Start()
	 		{
	 			shootCooldown = 0;
	 		}
}
