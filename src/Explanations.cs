/*
 * Shows timed tutorial popups when the player enters this trigger. An overlap circle at
 * playerCheck, filtered by whatIsPlayer, confirms the player is in range. ReplaceExplanation1 then
 * clones explanation1, and explanation2 if isexplanation2 is set, at this object's position. The
 * timeout flag blocks re-triggering until that coroutine ends. With fissure set, the same overlap
 * test instead sets other.fissured on entry or exit.
 */
using System;
using System.Collections;
using UnityEngine;

public class Explanations : MonoBehaviour
{
	public Transform playerCheck;					// A position marking where to check if the player is in range
	public float playerRadius = 0.2f;				// Radius of the overlap circle to determine if the player is in range
	private Boolean playered;
	private Boolean timeout;
	public float timeExpires = 2.0f;
	
	public GameObject explanation1;
	public Boolean isexplanation1;
	public GameObject explanation2;
	public Boolean isexplanation2;
	public LayerMask whatIsPlayer;					// A mask determining what is the player
	public Destroy destroy1;
	public Destroy destroy2;
	public Destroy destroy3;
	public Boolean fissure;
	public PlayerAnimation other;
	
	void Start ()
	{
	}


	public void CloneAndPlace3(Vector2 newPosition, GameObject originalGameobject)
	{// This function can spawn clone to the desired place  
		GameObject theNewClone = (GameObject)Instantiate (originalGameobject, newPosition, Quaternion.identity); 
		theNewClone.transform.position = newPosition; 
		// Names the clone after its position, e.g. Cube@(2.0, 1.0, 0.0).
		theNewClone.name = "Cube@" + theNewClone.transform.position;
	}

	void OnTriggerExit2D(Collider2D collider)
	{
		// Check if the player is in the Overlap circle
		if (timeout == false || fissure == true) {playered = Physics2D.OverlapCircle(playerCheck.position, playerRadius, whatIsPlayer);}

		if (playered == true && fissure == true) {other.fissured = true; Debug.Log ("Fissured");}
	}
	void OnTriggerEnter2D(Collider2D collider)
	{
		// Check if the player is in the Overlap circle
		if (timeout == false || fissure == true) {playered = Physics2D.OverlapCircle(playerCheck.position, playerRadius, whatIsPlayer);}

		if (playered == true && fissure == true) {other.fissured = true; Debug.Log ("Fissured");}

		if (playered == true && timeout == false && fissure == false) {
			timeout = true; 
			destroy1.timeout = true;
			playered = false;
			StartCoroutine (ReplaceExplanation1 ());

		}
		
	}

	IEnumerator ReplaceExplanation1(){
		CloneAndPlace3 (transform.position, explanation1);
		// Timeline: popup one appears at 0 s and the destroy1 flag is lowered at 1 s. With
		// explanation2, destroy2 is raised at 6 s, popup two appears at 6.5 s, its flag is lowered
		// at 7.5 s and the zone rearms at 12.5 s. Without it, the zone rearms at 6 s.
		yield return new WaitForSeconds (1.0f);
		destroy1.timeout = false;
		yield return new WaitForSeconds (5.0f);
		if (isexplanation2 == true) {
			destroy2.timeout = true;
			yield return new WaitForSeconds (0.5f);
			CloneAndPlace3 (transform.position, explanation2);
			yield return new WaitForSeconds (1.0f);
			destroy2.timeout = false;
			yield return new WaitForSeconds (5.0f);
		}
		timeout = false;
		playered = false;
	}
}
