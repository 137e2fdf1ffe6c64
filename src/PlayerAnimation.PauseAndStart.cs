/*
 * Drives the player's pause and start-up flow: opening and closing the pause menu, leaving craft
 * or farm mode through the end button, cycling the tool direction, and preparing the scene on
 * load. On-screen elements are shown or hidden by moving their GameObject between the "Default"
 * and "Hidden" layers. The methods share flags with Update: pausedselection marks the menu as
 * open, doCraft and doFarm mark a build mode, and the Level2 flags route to the noWood, noMud,
 * noRare, noRock and noMetal handlers. startagain lets backpause act once, and Update sets it
 * again when the last touch ends.
 */
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour 
{

	/// <summary>
	/// Handles a tap on the end button by picking one action from the current state. Every branch
	/// requires startagain and clears it, so a held finger triggers at most one action until Update
	/// sets startagain again. Branches are tried in this order: start the end-pause coroutine,
	/// close the open menu, leave craft or farm mode, then pass a pending Level2 resource prompt to
	/// its handler. When startagain is false no branch matches and nothing changes.
	/// </summary>
	private void backpause()
	{
		// Plain play with no menu, build mode or resource prompt: starts EndPauseC and swaps the
		// visible pause icon for the play icon.
		if (pausedselection == false && doCraft == false && doFarm == false && Level2Wood == false && Level2Mud == false && Level2Rock == false  && Level2Metal == false && Level2Rare == false  && startagain == true)
		{
			startagain = false;
			StartCoroutine("EndPauseC");
			guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Default");
		}
		else if (pausedselection == true && Level2Wood == false && Level2Mud == false && Level2Rock == false  && Level2Metal == false && Level2Rare == false  && startagain == true)
		{
			// Menu open and no resource prompt: closes the menu and returns to normal play,
			// whether or not a build mode is also active.
			startagain = false;
			paused3 = false;
			pausedselection = false;
			isPurchased = false;
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");
			// Sets game speed back to normal; the layer, audio and kinematic lines below undo what
			// opening the menu did to the player.
			Time.timeScale = 1;
			pausedselection = false;
			gameObject.layer = LayerMask.NameToLayer("Player");
			AudioListener.pause = false;
			rigidbody2D.isKinematic = false;
			// Started by name, so the coroutine must keep exactly the name "MyDelayStartPause"; a
			// rename is not caught at compile time.
			StartCoroutine("MyDelayStartPause");
			guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Hidden");
			// Shows the back button while a build mode is still active so it can be left on the
			// next tap, otherwise the pause button; the play icon is hidden in both cases.
			if (doCraft==true || doFarm == true)
			{
				guiEndBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			else
			{
				guiEndBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiEndPause.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}
		else if (doCraft== true || doFarm == true)
		{
			// With no resource prompt pending, leaves craft and farm mode. Otherwise only the
			// first set Level2 flag gets its handler, checked in the order Wood, Mud, Rare, Rock,
			// Metal, and the rest wait for later taps.
			if (Level2Wood == false && Level2Mud == false && Level2Rock == false  && Level2Metal == false && Level2Rare == false  && startagain == true)
			{
				startagain = false;
				guiEndBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				doCraft = false;
				doFarm = false;
				// Both the valid and invalid selection markers go back to oldPosition, so no stale
				// target stays on screen after the build mode ends.
				Selection.position = oldPosition;
				SelectionBad.position = oldPosition;
				// Resets state both here and on the WeaponScript of the same GameObject; if that
				// component is missing, GetComponent returns null and the call after it throws.
				StartOver();
				WeaponScript script;
				script = GetComponent<WeaponScript>();
				script.StartOver();
				// Picks the play icon while the menu is open and the pause icon otherwise.
				if (pausedselection == true)
				{
					guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else
				{
					guiEndPause.gameObject.layer = LayerMask.NameToLayer("Default");
					guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
			}
			else if (Level2Wood == true && startagain == true)
			{
				startagain = false;
				noWood();
			}	
			else if (Level2Mud == true && startagain == true)
			{
				startagain = false;
				noMud();
			}
			else if (Level2Rare == true && startagain == true)
			{
				startagain = false;
				noRare();
			}
			else if (Level2Rock == true && startagain == true)
			{
				startagain = false;
				noRock();
			}
			else if (Level2Metal == true && startagain == true)
			{
				startagain = false;
				noMetal();
			}		
		}
		else if (Level2Wood == true && startagain == true)
		{
			// No build mode: a pending resource prompt is closed by its handler, again one flag
			// per tap, with Wood checked first and Metal last.
			startagain = false;
			noWood();
		}	
		else if (Level2Mud == true && startagain == true)
		{
			startagain = false;
			noMud();
		}
		else if (Level2Rare == true && startagain == true)
		{
			startagain = false;
			noRare();
		}
		else if (Level2Rock == true && startagain == true)
		{
			startagain = false;
			noRock();
		}
		else if (Level2Metal == true && startagain == true)
		{
			startagain = false;
			noMetal();
		}
	}

	/// <summary>
	/// Advances the selection direction one step, Left to Up to Down and back to Left, swapping the
	/// matching icons. It then steps the WeaponScript's own selection flags the same way. The two
	/// cycles advance independently and stay in step only if both start on the same direction. If
	/// none of SelectionLeft, SelectionUp or SelectionDown is set, the icons stay unchanged while
	/// the weapon still advances.
	/// </summary>
	public void switchselection()
	{
		SelectionCan = true;
		if (SelectionLeft == true)
		{
			SelectionLeft = false;
			SelectionUp = true;
			guiSelectionLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiSelectionUp.gameObject.layer = LayerMask.NameToLayer("Default");
		}
		else if( SelectionUp == true)
		{
			SelectionUp = false;
			SelectionDown = true;
			guiSelectionUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiSelectionDown.gameObject.layer = LayerMask.NameToLayer("Default");
		}
		else if( SelectionDown == true)
		{
			SelectionDown = false;
			SelectionLeft = true;
			guiSelectionDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiSelectionLeft.gameObject.layer = LayerMask.NameToLayer("Default");	
		}
		
		WeaponScript script;
		script = GetComponent<WeaponScript>();
		// enableSwitch is set true and then cleared by whichever weapon branch runs, so it ends
		// false after a switch and stays true only when the weapon had no direction flag set.
		enableSwitch = true;
		if (script.selectleft == true && enableSwitch == true)
		{
			// h and i are the pair handed to the weapon: (0, 1) with selectup, (0, -1) with
			// selectdown and (1, 0) with selectleft, as set in the three branches.
			script.h = 0;
			script.i = 1;
			script.selectleft = false;
			script.selectdown = false;
			script.selectup = true;
			enableSwitch = false;
		}
		else if (script.selectup == true && enableSwitch == true)
		{
			script.h = 0;
			script.i = -1;
			script.selectleft = false;
			script.selectdown = true;
			script.selectup = false;
			enableSwitch = false;
		}
		else if (script.selectdown == true && enableSwitch == true)
		{
			script.h = 1;
			script.i = 0;
			script.selectleft = true;
			script.selectdown = false;
			script.selectup = false;
			enableSwitch = false;
		}
		
		// Started by name after every call, whether or not either cycle changed anything.
		StartCoroutine("DelayInventory");
	}
	
	/// <summary>
	/// Opens the pause menu from the console menu button unless the player has fallen. It hides the
	/// player on the Hidden layer, pauses all audio and freezes the body by making it kinematic,
	/// while game time keeps running. The menu starts with the Buy entry selected, as on the Escape
	/// path in Update.
	/// </summary>
	public void OuyaMenuButtonUp()
	{
			if (fallenA == false)
			{
				pausedselection = true;
				// Cleared so the Escape path in Update cannot reopen the menu until delayplay is
				// set again.
				delayplay = false;
				gameObject.layer = LayerMask.NameToLayer("Hidden");
				AudioListener.pause = true;
				rigidbody2D.gravityScale = 2;
				rigidbody2D.isKinematic = true;
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// Each menu entry has two objects; the opening state shows BuyGame2, NewGame1 and
				// QuitGame1 and hides both Continue pairs.
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				buygame = true;
			}
	}

	/// <summary>
	/// Closes the pause menu when the app resumes, unless the player has fallen. It restores the
	/// player layer, audio and physics, hides every menu entry and clears all four menu selection
	/// flags. Unlike backpause, it leaves Time.timeScale and the end-button icons as they are.
	/// </summary>
	public void OuyaOnResume()
	{
		if (fallenA == false)
		{
			pausedselection = false;
			StartCoroutine("MyDelayStartPause");
			gameObject.layer = LayerMask.NameToLayer("Player");
			AudioListener.pause = false;
			rigidbody2D.gravityScale = 2;
			rigidbody2D.isKinematic = false;
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame = false;
			newgame = false;
			continuegame = false;
			quitgame = false;
		}
	}
	
	/// <summary>
	/// Runs once when the scene starts. It reads the modes and the spawn point from PlayerPrefs,
	/// sets health, hides nearly all HUD, inventory, menu and goal objects, and starts the loading
	/// coroutines.
	/// </summary>
	void Start () 
	{
		// A stored value of 1 or more turns a mode on; a missing or zero key leaves the field at
		// its current value, since nothing here sets a mode to false.
		if (PlayerPrefs.GetInt("demo") >= 1)
		{
			demomode = true;
		}
		if (PlayerPrefs.GetInt("easy") >= 1)
		{
			easymode = true;
		}
		if (PlayerPrefs.GetInt("craft") >= 1)
		{
			craftmode = true;
		}
		// A saved spawn point moves the player there and also sets "animals" to 1, so the check
		// just after destroys the eight animal objects whenever a spawn point was saved.
		if (PlayerPrefs.GetInt("spawn") >= 1)
		{
			spawnPosition.x = PlayerPrefs.GetFloat("spawnx");
			spawnPosition.y = PlayerPrefs.GetFloat("spawny");
			transform.position = spawnPosition;
			PlayerPrefs.SetInt("animals",1);
		}
		else
		{
			transform.position = spawnPosition;
		}
		
		if (PlayerPrefs.GetInt("animals") > 0)
		{
			// Destroy with a delay of 0 removes each object at the end of the current frame rather
			// than immediately.
			Destroy(Animal1,0);
			Destroy(Animal2,0);
			Destroy(Animal3,0);
			Destroy(Animal4,0);
			Destroy(Animal5,0);
			Destroy(Animal6,0);
			Destroy(Animal7,0);
			Destroy(Animal8,0);
		}
		
		
		GetComponent<SpriteRenderer>().color = Color.white;
		
		// Current and maximum health both start from glob.lifePref; herohhp is also the value
		// Update's Continue entry restores health to.
		herohp = glob.lifePref;
		herohhp = glob.lifePref;

		delayplay = false;
					
		SelectionLeft = true;
		
		tip1.gameObject.layer = LayerMask.NameToLayer("Default");
		tip2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		// Demo mode shows the four purchase tips in place of tip4; otherwise tip4 shows and the
		// purchase tips are hidden.
		if (demomode == false)
		{
			tip4.gameObject.layer = LayerMask.NameToLayer("Default");
			tipbuy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tipbuy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tipbuy3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tipbuy4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		}
		else
		{
			tipbuy1.gameObject.layer = LayerMask.NameToLayer("Default");
			tipbuy2.gameObject.layer = LayerMask.NameToLayer("Default");
			tipbuy3.gameObject.layer = LayerMask.NameToLayer("Default");
			tipbuy4.gameObject.layer = LayerMask.NameToLayer("Default");
			tip4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		}
		tip5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip6.gameObject.layer = LayerMask.NameToLayer("Default");
		// StartOver runs before the long run of hides, so any of these objects it makes visible
		// are hidden again.
		StartOver();
		bullet1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bullet2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		rock1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		rock2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		wood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		wood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		mud1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		mud2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		score1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		score2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		metal1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		metal2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		water1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		water2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		food1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		food2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guieatsleep.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden"); 
        guiFist.gameObject.layer = LayerMask.NameToLayer("Hidden"); 
		guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiEndBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSelectionLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSelectionUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSelectionDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
		BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");
		// Leaves Buy as the selected menu entry, the same state the menu opens in.
		buygame = true;
		
		
    	


		anim = GetComponent<Animator>();
		herohp = herohhp;
		// continuesleft is filled from continuecount; Update's Continue entry revives the player
		// only while it is 1 or more.
		continuesleft = continuecount;
		// LoadAssets and MyDelayStart are started by name and must exist on this class under
		// exactly these names.
		StartCoroutine("LoadAssets");
		gameObject.layer = LayerMask.NameToLayer("Player");
		rigidbody2D.isKinematic = false;
		StartCoroutine("MyDelayStart");
		// Each of goals 1 to 5 has a header object and eight block objects, and all of them start
		// hidden.
		guiGoal1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");	   						 						
	}
}
