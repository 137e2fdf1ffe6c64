/*
 * On any trigger entry it samples three points for water. If any of them touches the water layer,
 * it adds 68 through water.ModifyWater and sets watered, which is never cleared here.
 */
using UnityEngine;

public class Bucket : MonoBehaviour {
	
	
	public Transform waterCheck1, waterCheck2, waterCheck3;
	
	public bool watered1, watered2, watered3;

	public LayerMask whatIsWater;
	
	public Water water;
	
	public bool watered;
	
	public WeaponScript wpn;
	
	public float waterRadius = 0.2f;
	
	void OnTriggerEnter2D(Collider2D collider){
		
		watered1 = Physics2D.OverlapCircle(waterCheck1.position, waterRadius, whatIsWater); 
		watered2 = Physics2D.OverlapCircle(waterCheck2.position, waterRadius, whatIsWater); 
		watered3 = Physics2D.OverlapCircle(waterCheck3.position, waterRadius, whatIsWater);

		if (watered1 || watered2 || watered3)
		{
			water.ModifyWater(68);
			watered = true;
		}
		
	}
	
}
