/*
 * Swaps door sprites on trigger events. An entry with the player at the left check shows sprite2
 * and at the right check shows sprite3; any exit restores sprite1 and plays the door sound.
 */
using UnityEngine;

public class Door : MonoBehaviour {
	
	private SpriteRenderer spriteRenderer;
	
	public Sprite sprite1;
	
	public Sprite sprite2;
	
	public Sprite sprite3;
	
	public Transform playerCheckLeft;
	
	public Transform playerCheckRight;
	
	private bool playeredLeft;
	
	private bool playeredRight;
	
	public Transform playerCheck;
	
	public LayerMask whatIsPlayer;
	
	public float playerRadius = 0.4f;
	
	
	void Start() {
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if(spriteRenderer.sprite == null) {
			spriteRenderer.sprite = sprite1;
		}
		
	}
	
	
	void ChangeSpriteLeft () {
		
		
		
		// The door only opens from the closed sprite1, so a door already open one way is not
		// switched to the other side.
		if(spriteRenderer.sprite == sprite1) {
			
			spriteRenderer.sprite = sprite2;
			
		}
		
	}
	
	void ChangeSpriteRight () {
		
		
		
		if(spriteRenderer.sprite == sprite1) {
			
			spriteRenderer.sprite = sprite3;
		}
	}
	
	void OnTriggerExit2D(Collider2D collider)
	{
		spriteRenderer.sprite = sprite1;
		SoundEffectsHelper.Instance.MakeDoorSound();
	}
	
	void OnTriggerEnter2D(Collider2D collider){
		
		playeredLeft = Physics2D.OverlapCircle(playerCheckLeft.position, playerRadius, whatIsPlayer); 
		playeredRight = Physics2D.OverlapCircle(playerCheckRight.position, playerRadius, whatIsPlayer); 
		
		// Left takes priority when both checks see the player.
		if (playeredLeft)
		{
			ChangeSpriteLeft();
			
		}
		else if (playeredRight)
		{
			ChangeSpriteRight();
			
		}
	}
}
