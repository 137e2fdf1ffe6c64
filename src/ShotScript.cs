/*
 * Drives a placed block or projectile: a non-cube object flips to face left and may be scheduled
 * for removal. A cube, once its renderer is visible, runs a delayed overlap check around its
 * ground and seed probes. If any ground probe misses, the first matching seed layer turns the
 * block into a growing seed clone. Otherwise it may be swapped for the replace prefab, and then it
 * is destroyed. The doitonce flag gates Update so only one check coroutine runs at a time. The
 * string fields build save records in an "x,y,0,type;" form.
 */
using UnityEngine;
using System.Collections;
public class ShotScript : MonoBehaviour
{
public bool isHero;
public bool isCube;
public bool destroyCubeDelay;
public Transform groundCheck1; 
public Transform groundCheck2;
public Transform groundCheck3;
public Transform seedCheck;
public LayerMask whatIsGround;
public LayerMask whatIsSeed1;
public LayerMask whatIsSeed2;
public LayerMask whatIsSeed3;
public LayerMask whatIsSeed4;
public int damage = 1;
private bool facingRightWeapon = true;
public bool facingLeft;
public float timeExpires =0.1f;
public bool destroyAfterwards = true;
public float groundRadius = 0.2f;
public float seedRadius = 0.4f;
public GameObject replace;


public GameObject SeedGrow1;
public GameObject SeedGrow2;
public GameObject SeedGrow3;
public GameObject SeedGrow4;
public bool isReplace;
public bool isWater;
private string strRemove;
private string strEdit;
private string strAdd;
/// <summary>
/// Block type code written into strAdd; the seed branches set it to values from 70 to 73.
/// </summary>
private int cubeType = 25;
private bool doitonce = true;


public bool isEnemyShot;

	private Vector3 weaponAmount;
private float weaponSpeed = 2f;
	public float weaponRight = 5f;
private float weaponDirection = 1f;


	public bool isGrounded1;
public bool isGrounded2;
public bool isGrounded3;
public bool isSeed1;
public bool isSeed2;
public bool isSeed3;
public bool isSeed4;
/// <summary>
/// Runs every frame, but only a cube whose renderer is currently seen by some camera starts a
/// check, and only while doitonce is set, so two check coroutines never overlap.
/// </summary>
private void Update() {
if (isCube && doitonce ) {
bool onCam = renderer.isVisible;
if(onCam && doitonce)
{
StartCoroutine(SimpleCubeDelayCheck());
}
}
}
	// Use this for initialization
	void Start ()
	{
doitonce = true;
		if (facingLeft)
		{
if(!isCube)
{
			FlipWeapon();
}
		}
// weaponDirection is fixed at 1, so this test always passes. The object is then scheduled for
// removal after timeExpires seconds only when it already sits at or right of weaponRight, is
// neither a hero nor a cube, and destroyAfterwards is set.
if (Mathf.Abs(weaponDirection) > 0)
{
if (transform.position.x >= weaponRight && !isHero && destroyAfterwards && !isCube)
{
			Destroy(gameObject,timeExpires);
}
}
		
weaponAmount.x = weaponDirection * weaponSpeed * Time.deltaTime;
	
	}

void FlipWeapon()
	{
	    // Switch the way the player is labelled as facing.
	    facingRightWeapon = !facingRightWeapon;
	    
	    // Multiply the player's x local scale by -1.
	    Vector3 theScale = transform.localScale;
	    theScale.x *= -1;
	    transform.localScale = theScale;
	} 

public void CloneAndPlace2(Vector3 newPosition, GameObject originalGameobject)
{
			// Instantiate an identical thing, but at the new position
			// 'as' is need because Instantiate returns a generic object
			GameObject newClone = Instantiate(originalGameobject,newPosition, Quaternion.identity) as GameObject;
			// Set position (because Instantiate only uses original's position
			newClone.transform.position = newPosition;
			newClone.name = "Dirt@"+newClone.transform.position;
	
	// The clone gets a fresh BoxCollider2D so it has a collider that Physics2D overlap checks can
	// find.
	newClone.AddComponent<BoxCollider2D>();
doitonce = true;
}
public void CloneAndPlaceSeed(Vector3 newPosition, GameObject originalGameobject)
{
			// Instantiate an identical thing, but at the new position
			// 'as' is need because Instantiate returns a generic object
			GameObject newClone = Instantiate(originalGameobject,newPosition, Quaternion.identity) as GameObject;
			// Set position (because Instantiate only uses original's position
			newClone.transform.position = newPosition;
			newClone.name = "Seed@"+newClone.transform.position;
	newClone.gameObject.GetComponent<Grow>().isclone = true;
	newClone.gameObject.GetComponent<Grow>().StartOver();
// Records use the form x,y,0,type; built with the coordinates' default ToString. For example, a
// seed at (3, 2) with cubeType 70 gives "3,2,0,70;" in strAdd, while strRemove always carries type
// 8.
strRemove = newPosition.x.ToString()+","+newPosition.y.ToString()+","+0.ToString()+","+8.ToString()+";";
strAdd = newPosition.x.ToString()+","+newPosition.y.ToString()+","+0.ToString()+","+cubeType.ToString()+";";
doitonce = true;

}
	/// <summary>
	/// Waits 0.2 s, appends the latest strAdd record to strEdit, waits again, then stores the whole
	/// accumulated list under the saveListing key.
	/// </summary>
	IEnumerator SaveCubes() {
		yield return new WaitForSeconds(0.1f);
yield return new WaitForSeconds(0.1f);
strEdit+=strAdd;
yield return new WaitForSeconds(0.1f);
PlayerPrefs.SetString("saveListing", strEdit);
yield return new WaitForSeconds(0.1f);

	}


/// <summary>
/// Clears doitonce at once so Update cannot start a second copy. It then samples the three ground
/// probes, and 0.1 s later the four seed layers, at the block's position at that moment.
/// </summary>
IEnumerator SimpleCubeDelayCheck()
{
doitonce = false;
yield return new WaitForSeconds(0.1f);
isGrounded1 =  Physics2D.OverlapCircle(groundCheck1.position, groundRadius, whatIsGround);
isGrounded2 =  Physics2D.OverlapCircle(groundCheck2.position, groundRadius, whatIsGround);
isGrounded3 =  Physics2D.OverlapCircle(groundCheck3.position, groundRadius, whatIsGround);
yield return new WaitForSeconds(0.1f);
isSeed1 =  Physics2D.OverlapCircle(seedCheck.position, seedRadius, whatIsSeed1);
isSeed2 =  Physics2D.OverlapCircle(seedCheck.position, seedRadius, whatIsSeed2);
isSeed3 =  Physics2D.OverlapCircle(seedCheck.position, seedRadius, whatIsSeed3);
isSeed4 =  Physics2D.OverlapCircle(seedCheck.position, seedRadius, whatIsSeed4);

// One probe missing ground is enough to act. With all three grounded, the method only re-arms
// doitonce, so Update starts another check on a later frame and a visible block is re-checked
// roughly every 0.2 s.
if(!isGrounded1 || !isGrounded2 || !isGrounded3)
{


		// Seed layers are tried in order 1 to 4 and only the first hit is cloned. Destroy takes
		// effect at the end of the frame, and Unity stops a behaviour's coroutines when its object
		// is destroyed, so the yield below ends this check.
		if(isSeed1)
		{
			cubeType = 70;
		CloneAndPlaceSeed(transform.position, SeedGrow1);
		Destroy(gameObject);
		}
		else if(isSeed2)
		{
		cubeType = 71;
			CloneAndPlaceSeed(transform.position, SeedGrow2);
		Destroy(gameObject);
		}
		else if(isSeed3)
		{
		cubeType = 72;
			CloneAndPlaceSeed(transform.position, SeedGrow3);
		Destroy(gameObject);
		}
		else if(isSeed4)
		{
		cubeType = 73;
			CloneAndPlaceSeed(transform.position, SeedGrow4);
		Destroy(gameObject);
		}
		yield return new WaitForSeconds(0.2f);
		// Reached only when no seed matched. A block with isReplace leaves the replace prefab at
		// its spot, and either way the block is removed 0.1 s later.
		if(isReplace)
		{
		CloneAndPlace2(transform.position, replace);
		}
	yield return new WaitForSeconds(0.1f);
		Destroy(gameObject);
}
doitonce = true;
}




}
