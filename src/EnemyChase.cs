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
		
		float xPlayer = (playerS.transform.position.x);
		float yPlayer = 4;
		float zScale = 1;
		
		if (Vector3.Distance(transform.position, playerS.position) >= minDist && followHero && Vector3.Distance(transform.position, playerS.position) <= maxDist )
		{
			if (moveTowards)
			{
				transform.position += (new Vector3(xPlayer,zScale,yPlayer)-transform.position)*moveSpeed*Time.deltaTime;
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
	 			
	 			ShotScript shot = shotTransform.gameObject.GetComponent<ShotScript>();
	 			
	 			MoveScript move = shotTransform.gameObject.GetComponent<MoveScript>();
	 			if (move != null)
		 			{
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
