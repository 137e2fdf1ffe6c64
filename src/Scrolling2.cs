/*
 * Moves the object each frame by speed times direction per axis, scaled by frame time.
 */
using UnityEngine;

public class Scrolling2 : MonoBehaviour
{
	public Vector2 speed = new Vector2(10,10);
	public Vector2 direction = new Vector2(0,0);

	void Update()
	{
		Vector3 movement = new Vector3(speed.x * direction.x, speed.y * direction.y, 0);
		transform.Translate(movement * Time.deltaTime);
	}
}
