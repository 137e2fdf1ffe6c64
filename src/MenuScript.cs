/*
 * Runs a title menu with four options (continue, buy, new game, quit), driven by the vertical axis
 * and by Fire1 or Space. Update starts MyDelayUp or MyDelayDown on vertical input, and each
 * coroutine moves the selection flag to the next option. It also swaps paired objects and three
 * playershot objects between the "Default" and "Hidden" layers. canSelect blocks further moves
 * until the coroutine's half-second wait ends. The PlayerPrefs key "somevariable" records the
 * purchase: Start reads it to choose between continue and buy, and confirming buy or quit writes
 * it.
 */
using System.Collections;
using UnityEngine;

public class MenuScript : MonoBehaviour
{
	/// <summary>
	/// Its EndScene is called before Level1 is loaded and before the application quits.
	/// </summary>
	public SceneFadeInOut other;
	/// <summary>
	/// Set by Start from "somevariable"; decides whether moving off new game lands on continue or
	/// on buy.
	/// </summary>
	public bool isPurchased;
	/// <summary>
	/// Each option has a 1 and a 2 object: the current option has its 2 object on "Default" and its
	/// 1 object on "Hidden", and the other options the reverse, except that continue and buy can
	/// have both hidden.
	/// </summary>
	public GameObject BuyGame1;
	public GameObject BuyGame2;
	public GameObject Continue1;
	public GameObject Continue2;
	public GameObject NewGame1;
	public GameObject NewGame2;
	public GameObject QuitGame1;
	public GameObject QuitGame2;
	/// <summary>
	/// One playershot object is put on "Default" per selection: 1 with continue or buy, 2 with new
	/// game, 3 with quit.
	/// </summary>
	public GameObject playershot1;
	public GameObject playershot2;
	public GameObject playershot3;
	/// <summary>
	/// Selection flags; the coroutines and the confirm handling in Update read them to know the
	/// current option.
	/// </summary>
	public bool buygame;
	public bool continuegame;
	public bool newgame;
	public bool quitgame;
	/// <summary>
	/// Set by Update just before MyDelayUp (a) or MyDelayDown (b) starts; each branch clears it, so
	/// only the first matching branch in the coroutine runs.
	/// </summary>
	public bool changeonea;
	public bool changeoneb;
	public int somevariable;
	public int remember;
	/// <summary>
	/// Cleared when a move starts and set again after the coroutine's wait, so holding the axis
	/// moves one step every 0.5 s.
	/// </summary>
	public bool canSelect = true;
	
	/// <summary>
	/// Moves the selection up: new game goes to continue if purchased or to buy otherwise, quit
	/// goes to new game, and buy and continue both go to quit. The branches are plain ifs in
	/// sequence, so without clearing changeonea a branch that raises a new flag would let a later
	/// branch move again in the same call, e.g. new game to continue and then on to quit.
	/// </summary>
	private IEnumerator MyDelayUp()
	{
		SoundEffectsHelper.Instance.MakeExplosionSound();
		if (newgame && isPurchased == true && changeonea)
		{
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			newgame = false;
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = true;
			changeonea = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("continue");
		}
		if (newgame && isPurchased == false && changeonea)
		{
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			newgame = false;
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame = true;
			changeonea = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("buygame");
		}
		if (quitgame && changeonea)
		{
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame = false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			newgame = true;
			changeonea = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("newgame");
		}
		if (buygame && changeonea)
		{
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame = false;
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			quitgame = true;
			changeonea = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
			Debug.Log ("quitgame");
		}
		if (continuegame && changeonea)
		{
			Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = false;
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			quitgame = true;
			changeonea = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
			Debug.Log ("quitgame");
		}
		Debug.Log("Before Waiting 1 seconds");
		// canSelect is restored only after this wait, which limits input to one step per half
		// second.
		yield return new WaitForSeconds(0.5f);
		Debug.Log("After Waiting 1 Seconds");
		canSelect = true;
		
	}
	
	
	/// <summary>
	/// Moves the selection down: buy goes to new game, new game to quit, quit to continue if
	/// purchased or to buy otherwise, and continue to new game. Clearing changeoneb in each branch
	/// stops a later branch, such as quit after new game, from moving again in the same call.
	/// </summary>
	private IEnumerator MyDelayDown()
	{
		SoundEffectsHelper.Instance.MakeExplosionSound();
		if (buygame && changeoneb)
		{
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame = false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			newgame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("newgame");
		}
		if (newgame && changeoneb)
		{
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			newgame = false;
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			quitgame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
			Debug.Log ("quitgame");
		}
		if (quitgame && changeoneb && isPurchased == true)
		{
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame = false;
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("continue");
		}
		if (quitgame && changeoneb && isPurchased == false)
		{
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame = false;
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("buygame");
		}
		if (continuegame && changeoneb)
		{
			Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			newgame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("newgame");
		}
		Debug.Log("Before Waiting 1 seconds");
		yield return new WaitForSeconds(0.5f);
		Debug.Log("After Waiting 1 Seconds");
		canSelect = true;
		
	}
	
	/// <summary>
	/// Each axis check also needs canSelect, so once one fires and clears it, the remaining checks
	/// in this frame are skipped.
	/// </summary>
	void Update()
	{
		// Both values read the same "Vertical" axis: 0.01 or more moves up, -0.01 or less moves
		// down.
		float yAxis = Input.GetAxis("Vertical");
		float wAxis = Input.GetAxis("Vertical");
		if (wAxis >= 0.01 && canSelect == true)
		{
			canSelect = false;
			changeonea = true;
			// changeonea must be set before the coroutine starts, because MyDelayUp only acts when
			// it is true.
			StartCoroutine("MyDelayUp");
		}
		
		if (wAxis <= -0.01 && canSelect == true)
		{
			canSelect = false;
			changeoneb = true;
			StartCoroutine("MyDelayDown");
		}
		
		if (yAxis >= 0.01 && canSelect == true)
		{
			canSelect = false;
			changeonea = true;
			StartCoroutine("MyDelayUp");
		}
		
		if (yAxis <= -0.01 && canSelect == true)
		{
			canSelect = false;
			changeoneb = true;
			StartCoroutine("MyDelayDown");
		}
		
		
		// Fire1 or Space pressed this frame confirms the current option.
		bool shoot = Input.GetButtonDown("Fire1");
		shoot |= Input.GetKeyDown(KeyCode.Space);
		// New game fades and loads Level1, then wipes all PlayerPrefs and writes remember back
		// under "somevariable", so the purchase read in Start survives while every other saved key
		// is cleared.
		if (shoot && newgame == true)
		{ 
			other.EndScene(); //creates the fade
			Application.LoadLevel("Level1");
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("somevariable", remember);
		}
		// Continue keeps the existing PlayerPrefs and switches to 1280x720 fullscreen before
		// loading Level1.
		if (shoot && continuegame == true)
		{
			other.EndScene();
			Screen.SetResolution(1280, 720, true);
			Application.LoadLevel("Level1");
		}
		
		// Buy stores 1 in "somevariable", copies it into remember and moves the selection to
		// continue, with the same layer changes as the purchased branch of MyDelayDown.
		if (shoot && buygame == true)
		{	
			PlayerPrefs.SetInt("somevariable", 1);
			remember = PlayerPrefs.GetInt("somevariable");
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame = false;
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = true;
			changeoneb = false;
			playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log ("continue");
		}
		
		
		// Quit writes 0 to "somevariable" first, so the next Start selects buy rather than
		// continue.
		if(shoot && quitgame == true)
		{
			PlayerPrefs.SetInt("somevariable", 0);
			other.EndScene();
			Application.Quit();
		}
	}
	
	/// <summary>
	/// Lays out the menu with buy selected. If "somevariable" is 1 or more, it switches to continue
	/// and hides both buy objects; otherwise buy stays selected and both continue objects stay
	/// hidden.
	/// </summary>
	void Start()
	{
		// remember keeps the stored value so the new game path can restore it after
		// PlayerPrefs.DeleteAll.
		remember = PlayerPrefs.GetInt("somevariable");
		BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
		NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
		NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
		QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
		playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		buygame = true;
		if (PlayerPrefs.GetInt("somevariable") >= 1)
		{
			Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = true;
			buygame = false;
			newgame = false;
			quitgame = false;
			isPurchased = true;
		}
		else
		{
			isPurchased = false;
			continuegame = false;
		}
		
	}
}
