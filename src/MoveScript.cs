/*
 * Sets the Rigidbody2D velocity once, at start, to speed multiplied component-wise by direction.
 */
using UnityEngine;

public class MoveScript : MonoBehaviour
{
	private Vector2 movement;
	public Vector2 speed = new Vector2(10,10);
	public Vector2 direction = new Vector2(-1,0);
	
	void Start()
	{
		movement.x = speed.x * direction.x;
		movement.y = speed.y * direction.y;
		rigidbody2D.velocity = movement;
	}
}
