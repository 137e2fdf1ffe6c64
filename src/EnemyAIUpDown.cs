/*
 * Moves an enemy up and down between wallDown and wallUp and fires its own WeaponScript whenever
 * that weapon is ready. It mirrors the sprite along y when the direction changes.
 */
using UnityEngine;

public class EnemyAIUpDown : MonoBehaviour {
	
	private WeaponScript weapon;

	public bool facingRightEn = true;
	
	private Vector3 walkAmount;

	public float walkSpeed = 2; 
	
	public float wallUp;
	
	public float wallDown = 5;
	
	public bool canJump;
	
	public float jumpForces = 100;
	
	private float walkingDirection = 1;
	
	public bool dontflip;

	void Awake() {
		weapon = GetComponent<WeaponScript>();
	}
	
	void Update () {
		
		// The step is computed before the bound checks, so a reversal only affects the next
		// frame's move.
		walkAmount.y = walkingDirection * walkSpeed * Time.deltaTime;

		
		
		if (walkingDirection > 0)
		{
			if (transform.position.y >= wallUp && !canJump)
			{
				walkingDirection = -1;
			}
		}
		else if (walkingDirection < 0)
		{
			if (transform.position.y <= wallDown && !canJump)
			{
				walkingDirection = 1;
			}
		}
		
		if (walkingDirection > 0)
		{
			// With canJump set, only the upper bound adds a force; the lower bound just reverses.
			if (transform.position.y >= wallUp && canJump)
			{
				walkingDirection = -1;
				
				rigidbody2D.AddForce(new Vector2(0, jumpForces));

			}
		}
		else if (walkingDirection < 0)
		{
			if (transform.position.y <= wallDown && canJump)
			{
				walkingDirection = 1;
			}
		}
		
		
		transform.Translate(walkAmount);
		

		
		// An enemy without a WeaponScript only patrols.
		if (weapon != null && weapon.CanAttack)
		{
			weapon.Attack(true);
		}
		
	}
	
	void FixedUpdate()
	{
		
		if (walkingDirection < 0 && !facingRightEn)
		{
			
			FlipEn();
		} else if (walkingDirection > 0 && facingRightEn)
		{
			
			FlipEn();
		}
		
		
	}
	
	void FlipEn()
	{
		if (!dontflip)
		{
			facingRightEn = !facingRightEn;
			
			Vector3 localScaleZ = transform.localScale;
			localScaleZ.y *= -1;
			transform.localScale = localScaleZ;
		}
	}
	
}
