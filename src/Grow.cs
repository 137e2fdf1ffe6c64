/*
 * Grows a plant once it is on camera. The first visible frame starts StartGrow, which after 60 s
 * swaps sprite1 for sprite2, then after another 60 s spawns replace at this position and destroys
 * this object. Update starts another coroutine on every visible frame, so the earliest one sets
 * the timing. StartOver starts growth directly for clones.
 */
using UnityEngine;
using System;
using System.Collections;


public class Grow : MonoBehaviour
{
	public Sprite sprite1;
	public Sprite sprite2;
	public GameObject replace;
	public Boolean isclone;   // Is the object a clone
	public Boolean istree;	  // If it is an object that can be cloned
	private SpriteRenderer spriteRenderer;
	
	// Use this for initialization
	void Start ()
	{
		// ChangeSprite needs spriteRenderer, fetched here for every plant (and again in StartOver).
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (isclone == true) {
		if (spriteRenderer.sprite == null) 
			spriteRenderer.sprite = sprite1;
				}
	}

	// Update is called once per frame
	void Update ()
	{
		Boolean onCam = renderer.isVisible;
		if (onCam == true) {StartCoroutine (StartGrow ());}
	}

	void ChangeSprite ()
	{
		// Only a plant still showing sprite1 changes.
		if (spriteRenderer.sprite == sprite1) 
			spriteRenderer.sprite = sprite2;
	}

	public void StartOver()  // Clone growing
	{
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null) 
			spriteRenderer.sprite = sprite1;
		StartCoroutine (StartGrow ());

	}

	public void CloneAndPlace2(Vector3 newPosition, GameObject originalGameobject)
	{//Spawn the clone
		GameObject theNewClone = (GameObject)Instantiate (originalGameobject, newPosition, Quaternion.identity);        
		theNewClone.transform.position = newPosition; //Spawn clone at the desired place
		theNewClone.name = "Cube@" + theNewClone.transform.position;//create a naming convertion so you know where the clone is
	}

	IEnumerator StartGrow ()
	{
		yield return new WaitForSeconds (60.0f);
		ChangeSprite ();
		yield return new WaitForSeconds (60.0f);
		CloneAndPlace2 (transform.position, replace);
		GameObject.Destroy (gameObject); //Destroy the object, so there're no systems running
	}
}
