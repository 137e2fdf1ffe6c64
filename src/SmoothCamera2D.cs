/*
 * Keeps the camera centred on the target with damped motion and runs an endless day and night
 * cycle. The cycle changes the background colour and moves seventeen scroll objects between the
 * Default and Hidden layers. LateUpdate does both jobs: it eases the camera toward the target,
 * then starts the next phase coroutine when the day or night flag is set. Each coroutine clears
 * both flags as its first step, so only one phase runs at a time. It sets its own flag when done,
 * which hands control back to LateUpdate for the following phase.
 */
using UnityEngine;
using System.Collections;

public class SmoothCamera2D : MonoBehaviour {
 
    public Transform target;
	/// <summary>
	/// day and night are both false while a phase coroutine is running, and at most one of them is
	/// ever true.
	/// </summary>
	private bool day;
	private bool night;
	public GameObject scroll1;
	public GameObject scroll2;
	public GameObject scroll3;
	public GameObject scroll4;
	public GameObject scroll5;
	public GameObject scroll6;
	public GameObject scroll7;
	public GameObject scroll8;
	public GameObject scroll9;
	public GameObject scroll10;
	public GameObject scroll11;
	public GameObject scroll12;
	public GameObject scroll13;
	public GameObject scroll14;
	public GameObject scroll15;
	public GameObject scroll16;
	public GameObject scroll17;
	/// <summary>
	/// Approximate time in seconds SmoothDamp takes to close the gap to the target; larger values
	/// give a slower-following camera.
	/// </summary>
	public float dampTime = 0.15f;
    private Vector3 velocity = Vector3.zero;

    /// <summary>
    /// Begins in daytime with a cyan sky and every scroll object on the Default layer. day is set
    /// so that the first LateUpdate starts the Night timer.
    /// </summary>
    void Start() {
		camera.backgroundColor = Color.cyan;
		day = true;
		scroll1.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll2.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll3.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll4.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll5.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll6.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll7.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll8.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll9.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll10.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll11.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll12.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll13.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll14.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll15.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll16.gameObject.layer = LayerMask.NameToLayer("Default");
		scroll17.gameObject.layer = LayerMask.NameToLayer("Default");



	}
 
    /// <summary>
    /// The viewport centre at the target's depth is the world point the camera currently looks at.
    /// delta is therefore the target's offset from screen centre, and adding it to the camera
    /// position gives a destination that keeps the same z distance.
    /// </summary>
    void LateUpdate() {
        // only update if target is not null
        if (target) {
            // get z distance from current camera position to hero (target)
            Vector3 point = camera.WorldToViewportPoint(target.position);
            // get the vector from current camera position to hero (target) 
			// and stay in the same z-distance !
			Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, point.z));
			// get the destination of the camera
			Vector3 destination = transform.position + delta;
			// damp the motion
			transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }
		// Checked every frame after the follow step. Because the started coroutine clears both
		// flags immediately, StartCoroutine is called only once per phase rather than every frame.
		if(day)
		{
			StartCoroutine("Night");
		}
		else if(night)
		{
			StartCoroutine("Day");
		}

    }

/// <summary>
/// The cycle: 120 s of cyan, 20 s of gray, then black with the scroll objects hidden. Day then
/// waits 5 s, turns gray and restores the scroll layers, and after 20 s returns to cyan. That gives
/// 120 + 20 + 5 + 20 = 165 s per cycle.
/// </summary>
IEnumerator Night()
{
		night = false;
		day = false;
		yield return new WaitForSeconds(120.0f);
		camera.backgroundColor = Color.gray;
		yield return new WaitForSeconds(20.0f);
		camera.backgroundColor = Color.black;
	// All seventeen scroll objects change layer together at the moment the sky turns black.
	scroll1.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll2.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll3.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll4.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll5.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll6.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll7.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll8.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll9.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll10.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll11.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll12.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll13.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll14.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll15.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll16.gameObject.layer = LayerMask.NameToLayer("Hidden");
	scroll17.gameObject.layer = LayerMask.NameToLayer("Hidden");
		// Setting night hands control back to LateUpdate, which starts Day on the next frame.
		night = true;
		day = false;
}
IEnumerator Day()
{
		night = false;
		day = false;
		// The black night lasts only this 5 s wait.
		yield return new WaitForSeconds(5.0f);
		camera.backgroundColor = Color.gray;
	scroll1.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll2.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll3.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll4.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll5.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll6.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll7.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll8.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll9.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll10.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll11.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll12.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll13.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll14.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll15.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll16.gameObject.layer = LayerMask.NameToLayer("Default");
	scroll17.gameObject.layer = LayerMask.NameToLayer("Default");
		yield return new WaitForSeconds(20.0f);
		camera.backgroundColor = Color.cyan;
		day = true;
		night = false;
}



}
