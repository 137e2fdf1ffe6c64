/*
 * Moves an enemy back and forth along x each frame. It turns at the wallLeft and wallRight bounds,
 * or, with groundturn set, whenever either ground check touches ground. A turn can add an upward
 * force: always when canJump is set, and with a one-in-four chance when groundturnjump is set.
 * FixedUpdate mirrors the sprite to match the direction, and an enemy flagged destroyoutofwater is
 * removed one second after leaving water.
 */
using UnityEngine;

public class EnemyAIScript : MonoBehaviour {


	public bool facingRightEn = true;
	
	private Vector2 walkAmount = new Vector2();

	public float walkSpeed = 2; 
	
	public float wallLeft;
	
	public float wallRight = 5;
	
	public bool canJump;
	
	public float jumpForces = 100;
	
	public float groundRadius = 0.4f;
	
	public float walkingDirection = 1;
	
	private int jumpRoll;
	
	public bool dontflip;
	
	public LayerMask whatIsGround;

	public Transform groundCheck1;
	
	public Transform groundCheck2;
	
	public bool groundturn;
	
	public bool groundturnjump;
	
	public bool groundedleft;

	public bool groundedright;
	
	
	public bool destroyoutofwater;
	
	public LayerMask whatIsWater;
	
	public bool watered;
	
	public Transform waterCheck;
	
	void Update () 
	{

		if (destroyoutofwater)
		{
			 // groundRadius also serves as the size of the water probe.
			 watered = Physics2D.OverlapCircle(waterCheck.position, groundRadius, whatIsWater); 
		}
		
		if (destroyoutofwater && !watered)
		{
			Destroy(gameObject,1);
		}
		
		if(groundturn)
		{
			groundedleft = Physics2D.OverlapCircle(groundCheck1.position, groundRadius, whatIsGround); 
			groundedright = Physics2D.OverlapCircle(groundCheck2.position, groundRadius, whatIsGround); 

		}
		

		
		walkAmount.x = walkingDirection * walkSpeed * Time.deltaTime;
		transform.Translate(walkAmount);
		
		
		// && binds tighter than ||, so each test reads as: the bound is reached with no jump and
		// no ground hits, or groundturn is set with a ground hit.
		if (walkingDirection > 0 && (transform.position.x >= wallRight && !canJump && !groundturn && !groundedright && !groundedleft) || walkingDirection > 0 && groundturn && (groundedleft || groundedright))
		{
			walkingDirection = -1;
			
			if(groundturnjump)
			{
				// Integer Random.Range excludes the top value, so the roll is 1 to 4 and only a 1
				// jumps, a one-in-four chance.
				jumpRoll = Random.Range(1,5);
				
				if (jumpRoll < 2)
				{
					rigidbody2D.AddForce(new Vector2(0, jumpForces));
				}
			}
		}
		else if (walkingDirection < 0 && (transform.position.x <= wallLeft && !canJump && !groundedright && !groundedleft) || walkingDirection < 0 && groundturn && (groundedleft || groundedright))
		{
			walkingDirection = 1;
			
			if(groundturnjump)
			{
			
				jumpRoll = Random.Range(1,5);
			
				if (jumpRoll < 2)
				{
					
					rigidbody2D.AddForce(new Vector2(0, jumpForces));
					
				}
			}
		}
		
		if (walkingDirection > 0 && (transform.position.x >= wallRight && canJump && !groundturn && !groundedright && !groundedleft) || walkingDirection > 0 && groundturn && (groundedleft || groundedright) && canJump)
		{
			walkingDirection = -1;
			rigidbody2D.AddForce(new Vector2(0, jumpForces));
		}
		else if (walkingDirection < 0 && (transform.position.x <= wallLeft && canJump && !groundedright && !groundedleft) || walkingDirection < 0 && groundturn && (groundedleft || groundedright) && canJump)
		{
			walkingDirection = 1;
			rigidbody2D.AddForce(new Vector2(0, jumpForces));
		}
		
	}
	
	void FixedUpdate()
	{

		// facingRightEn settles opposite to the walk direction: the first frame walking right
		// flips the sprite and clears the flag.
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
			
			Vector2 localScaleZ = transform.localScale;
			
			localScaleZ.x *= -1;
			transform.localScale = localScaleZ;
		}
		
	}
}
