/*
 * Schedules this object's removal in three cases: after it touches water while visible, after
 * timeExpires, or at once when a spawn point has been saved and deleteafterbeg is set.
 */
using UnityEngine;
using System.Collections;

public class Destroy : MonoBehaviour {
	
	public float timeExpires = 2;
	
	public bool timeout;
	
	public bool waitCor;
	
	public bool deleteafterbeg;
	
	public bool destroyifwatered;
	
	public Transform waterCheck;
	
	public LayerMask whatIsWater;
	
	public float waterRadius = 0.2f;
	
	private bool watered;
	
	private bool isVisible;
	
	void Update() {
		
		if (destroyifwatered)
		{
			
				watered = Physics2D.OverlapCircle(waterCheck.position, waterRadius, whatIsWater); 
				isVisible = renderer.isVisible;
				
		}
		
		if(watered && destroyifwatered && isVisible) {
			Destroy(gameObject,1);
		}
		
		if (timeout)
		{
			if (deleteafterbeg && PlayerPrefs.GetInt("spawn") >= 1)
			{
				Destroy(gameObject, 0f);
			}
			
			if (waitCor)
			{
				// A new copy starts every frame while timeout holds. Each copy waits timeExpires,
				// then schedules a destroy timeExpires later, which is 4 seconds in all for a
				// value of 2.
				StartCoroutine(DeleteCor());
			}
			
			if (!waitCor)
			{
				Destroy(gameObject,timeExpires);
			}
		} 
			
		
	}
	
	IEnumerator DeleteCor()
	{
		 yield return new WaitForSeconds(timeExpires);
			if(timeout)
			{

				Destroy(gameObject,timeExpires);
	    	}

		
	}
}
