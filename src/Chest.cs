/*
 * Stores wood per chest, keyed in PlayerPrefs by the HealthScript cubetype on the same object. On
 * a trigger entry with the player near either side check, all carried wood is deposited; if none
 * is carried, up to wood.maxWood is withdrawn instead. The result is saved and the sprite redrawn,
 * and a two-second coroutine blocks another transfer in the meantime.
 */
using UnityEngine;
using System.Collections;

public class Chest : MonoBehaviour {
	
	public int accumulatedChest;
	
	public int ChestNumber;
	
	public Wood wood;
	
	public bool isWood;
	
	public Sprite sprite1;
	
	public Sprite sprite2;
	
	public Sprite sprite3;
	
	public Sprite sprite4;
	
	public Sprite sprite5;   

	public Sprite sprite6;

	public Sprite sprite7;
	
	public Sprite sprite8;
	
	public Sprite sprite9;

	public Sprite sprite10;
	
	public Sprite sprite11;
	
	
	public Transform playerCheck;
	
	public LayerMask whatIsPlayer;
	
	public Transform playerCheckLeft;
	
	public Transform playerCheckRight;

	
	private bool playeredLeft;
	
	private bool playeredRight;
	
	
	private SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Static, so every Chest shares it; Start only passes a loaded value through it.
	/// </summary>
	public static int startingChest = 0;
	
	public float playerRadius = 0.4f;
	
	private bool enableswitch = true;
	
	
	void Start() {
		
		ChestNumber = gameObject.GetComponent<HealthScript>().cubetype;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if(isWood) {
			
			// A stored 0 and a missing key both leave the chest empty.
			if(PlayerPrefs.GetInt("ChestWood"+ChestNumber) > 0) {
				startingChest = PlayerPrefs.GetInt("ChestWood"+ChestNumber);
				accumulatedChest = startingChest;
				ModifyImages();
			}
			else {
				accumulatedChest = 0;
			}
		}
	}
	
	public void savechanges() {
		if(isWood) {
			PlayerPrefs.SetInt("ChestWood"+ChestNumber, accumulatedChest);
		}
	}
	
	void OnTriggerEnter2D(Collider2D collider){
		
		playeredLeft = Physics2D.OverlapCircle(playerCheckLeft.position, playerRadius, whatIsPlayer); 
		playeredRight = Physics2D.OverlapCircle(playerCheckRight.position, playerRadius, whatIsPlayer);
		Debug.Log(ChestNumber);
		
		if (playeredLeft || playeredRight)
		{
			// Deposit is tested first and clears enableswitch, which stops the withdraw branch
			// below in the same call, so one entry moves wood in only one direction.
			if(isWood && wood.accWood > 0 && enableswitch) {
				enableswitch = false;
				accumulatedChest += wood.accWood;
				wood.ModifyWood((-1) * wood.accWood);
				ModifyImages();
				savechanges();
			}
			
		}

		if (playeredLeft || playeredRight)
		{
			if(isWood && wood.accWood <= 0 && enableswitch ) {
				// Withdraws everything if it is below maxWood, otherwise takes maxWood and keeps
				// the rest: with maxWood 24 and 30 stored, 24 goes to the player and 6 stays.
				if (accumulatedChest < wood.maxWood)
				{
					enableswitch = false;
					wood.ModifyWood(accumulatedChest);
					accumulatedChest = 0;
					ModifyImages();
					savechanges();
				}
				else
				{
					enableswitch = false;
					wood.ModifyWood(wood.maxWood);
					accumulatedChest -= wood.maxWood;
					ModifyImages();
					savechanges();
				}
			}
			
		}
		// Runs on every trigger entry, even one where the player was not detected.
		StartCoroutine(DelayInventory());

	}
	
	
	IEnumerator DelayInventory()
	{
		enableswitch = false;
		yield return new WaitForSeconds(2f);
		enableswitch = true;
		
	}
	
	
	
	
	
	public void ModifyImages() {
		// Each band picks one sprite; a count of 120 or more matches no band and leaves the
		// current sprite.
		if (accumulatedChest < 1)
		{
			spriteRenderer.sprite = sprite1;
		}
		if (accumulatedChest >= 1 && accumulatedChest < 10)
		{
			spriteRenderer.sprite = sprite2;
		}
		if (accumulatedChest >= 10 && accumulatedChest < 24)
		{
			spriteRenderer.sprite = sprite3;
		}
		if (accumulatedChest >= 24 && accumulatedChest < 36)
		{
			spriteRenderer.sprite = sprite4;
		}
		if (accumulatedChest >= 36 && accumulatedChest < 48)
		{
			spriteRenderer.sprite = sprite5;
		}
		if (accumulatedChest >= 48 && accumulatedChest < 60)
		{
			spriteRenderer.sprite = sprite6;
		}
		if (accumulatedChest >= 60 && accumulatedChest < 72)
		{
			spriteRenderer.sprite = sprite7;
		}
		if (accumulatedChest >= 72 && accumulatedChest < 84)
		{
			spriteRenderer.sprite = sprite8;
		}
		if (accumulatedChest >= 84 && accumulatedChest < 96)
		{
			spriteRenderer.sprite = sprite9;
		}
		if (accumulatedChest >= 96 && accumulatedChest < 108)
		{
			spriteRenderer.sprite = sprite10;
		}
		if (accumulatedChest >= 108 && accumulatedChest < 120)
		{
			spriteRenderer.sprite = sprite11;
		}
	}
}
