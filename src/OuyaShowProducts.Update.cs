/*
 * Turns touches and mouse clicks on on-screen buttons into movement, jump and shoot flags, then
 * uses those flags to drive a title menu. Presses on the direction buttons set move flags, sliding
 * onto another direction button swaps the held direction, and a lone lifted touch or a mouse
 * release clears them. The up and down flags step the menu cursor through coroutines gated by
 * canSelect. A jump acts on whichever of newgame, quitgame, the mode flags, continuegame or
 * buygame is set: it resets or keeps saved prefs, marks a save slot, opens the file screen, quits
 * or loads Level1.
 */
using UnityEngine;

public partial class OuyaShowProducts : MonoBehaviour
{

    /// <summary>
    /// Runs once per frame; the move and action flags it sets persist across frames until one of
    /// the release paths below clears them.
    /// </summary>
    void Update ()
	{
		if (Input.touchCount > 0)
		{
			// Touches are handled in turn, so with two fingers down the second touch's hit tests
			// run after the first and can swap the direction the first one set.
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);

			// Only a touch's first frame presses buttons; later frames of the same touch reach
			// only the swap checks and the release check below.
			if (touch.phase == TouchPhase.Began)
			{
			if ((guiLeft.HitTest( touch.position, Camera.main ) == true)) 
			{
			Debug.Log("Touching Left Control");
			moveLeft = true;
			
			// The weapon's facing is set only on the touch path; the mouse path below leaves
			// facingRightWeaponW alone.
			GetComponent<WeaponScript>().facingRightWeaponW = false;
			doAction = true;
			
			}
			
			if ((guiRight.HitTest( touch.position, Camera.main ) == true)) 
			{
			Debug.Log("Touching Right Control");
			moveRight = true;
			
			GetComponent<WeaponScript>().facingRightWeaponW = true;
			doAction = true;

			}
			
			if ((guiUp.HitTest( touch.position, Camera.main ) == true)) 
			{
			Debug.Log("Touching Up Control");
			moveUp = true;
			doAction = true;

			}

			if ((guiDown.HitTest( touch.position, Camera.main ) == true)) 
			{
			Debug.Log("Touching Down Control");
			moveDown = true;
			doAction = true;
			}
				
			if ((guiJump.HitTest( touch.position, Camera.main ) == true)) 
			{
			Debug.Log("Touching Jump Control");
			doJump = true;
			if(moveLeft || moveRight || moveUp || moveDown)
			{
			doAction = false;
			}
			else{
			doAction = true;
			}
			}
			
			// Shoot is accepted only while enableSwitch is true; the shoot handler below sets it
			// false, so further shoot presses are ignored until something sets it true again.
			if ((guiShoot.HitTest( touch.position, Camera.main ) == true) && enableSwitch) 
			{
			Debug.Log("Touching Shoot Control");
			doShoot = true;
			if(moveLeft || moveRight || moveUp || moveDown)
			{
			doAction = false;
			}
			else{
			doAction = true;
			}
			}
			}
		
			
			// These swap checks run for every touch phase, not only Began, so dragging a held
			// finger from one direction button onto another moves the held direction to the new
			// button in the frame the finger is over it.
			if ((guiRight.HitTest( touch.position, Camera.main ) == true) && (moveLeft))
			{
			Debug.Log("Touching Right Control");
			moveRight = true;
			moveLeft = false;
			doAction = true;
			}

			if ((guiRight.HitTest( touch.position, Camera.main ) == true) && (moveUp))
			{
			Debug.Log("Touching Right Control");
			moveRight = true;
			moveUp = false;
			doAction = true;
			}

			if ((guiRight.HitTest( touch.position, Camera.main ) == true) && (moveDown))
			{
			Debug.Log("Touching Right Control");
			moveRight = true;
			moveDown = false;
			doAction = true;
			}

			if ((guiLeft.HitTest( touch.position, Camera.main ) == true) && (moveRight) )
			{
			Debug.Log("Touching Left Control");
			moveLeft = true;
			moveRight = false;
			doAction = true;
			}	

			if ((guiLeft.HitTest( touch.position, Camera.main ) == true) && (moveUp) )
			{
			Debug.Log("Touching Left Control");
			moveLeft = true;
			moveUp = false;
			doAction = true;
			}	

			if ((guiLeft.HitTest( touch.position, Camera.main ) == true) && (moveDown) )
			{
			Debug.Log("Touching Left Control");
			moveLeft = true;
			moveDown = false;
			doAction = true;
			}	

			if ((guiUp.HitTest( touch.position, Camera.main ) == true) && (moveRight))
			{
			Debug.Log("Touching Up Control");
			moveUp = true;
			moveRight = false;
			doAction = true;
			}

			if ((guiUp.HitTest( touch.position, Camera.main ) == true) && (moveLeft))
			{
			Debug.Log("Touching Up Control");
			moveUp = true;
			moveLeft = false;
			doAction = true;
			}

			if ((guiUp.HitTest( touch.position, Camera.main ) == true) && (moveDown) )
			{
			Debug.Log("Touching Up Control");
			moveUp = true;
			moveDown = false;
			doAction = true;
			}	

			if ((guiDown.HitTest( touch.position, Camera.main ) == true) && (moveRight))
			{
			Debug.Log("Touching Down Control");
			moveDown = true;
			moveRight = false;
			doAction = true;

			}
			
			if ((guiDown.HitTest( touch.position, Camera.main ) == true) && (moveLeft))
			{
			Debug.Log("Touching Down Control");
			moveDown = true;
			moveLeft = false;
			doAction = true;

			}

			if ((guiDown.HitTest( touch.position, Camera.main ) == true) && (moveUp))
			{
			Debug.Log("Touching Down Control");
			moveDown = true;
			moveUp = false;
			doAction = true;

			}
			
			// Only the last remaining touch stops movement: with two fingers down, lifting one
			// keeps the flags and velocity, and the later lift with one finger left clears all
			// four directions and zeroes the rigidbody's velocity.
			if (touch.phase == TouchPhase.Ended && Input.touchCount <= 1)
			{
			if (moveLeft || moveRight)
			{
			rigidbody2D.velocity = Vector2.zero;
			moveLeft = moveRight = false;
			}

			if (moveLeft || moveRight || moveUp || moveDown)
			{
			moveLeft = moveRight = moveUp = moveDown = false;
			rigidbody2D.velocity = Vector2.zero;
			}
			
			doAction = false;
			}

			}
		}
		
		
		// The mouse path mirrors the touch presses on a click's first frame, but it does not set
		// the weapon facing, and a jump or shoot click here only clears doAction when a direction
		// is held and never sets it.
		if((Input.GetMouseButtonDown(0) == true))  
		{
		
		if ((guiLeft.HitTest( Input.mousePosition, Camera.main ) == true)) 
		{
		Debug.Log("Touching Left Control");
		moveLeft = true;
		doAction = true;
		}
		
		if ((guiRight.HitTest( Input.mousePosition, Camera.main ) == true)) 
		{
		Debug.Log("Touching Right Control");
		moveRight = true;
		doAction = true;
		}
		
		if ((guiUp.HitTest( Input.mousePosition, Camera.main ) == true)) 
		{
		Debug.Log("Touching Up Control");
		moveUp = true;
		doAction = true;
		}
		
		if ((guiDown.HitTest( Input.mousePosition, Camera.main ) == true)) 
		{
		Debug.Log("Touching Down Control");
		moveDown = true;
		doAction = true;
		}
		
		if ((guiJump.HitTest( Input.mousePosition, Camera.main ) == true)) 
		{
		Debug.Log("Touching Jump Control");
		doJump = true;
		if(moveLeft || moveRight || moveUp || moveDown)
		{
		doAction = false;
		}
		}
		
		if ((guiShoot.HitTest( Input.mousePosition, Camera.main ) == true) && enableSwitch) 
		{
		Debug.Log("Touching Shoot Control");
		doShoot = true;
		if(moveLeft || moveRight || moveUp || moveDown)
		{
		doAction = false;
		}
		}
		}
		
		// These swaps are not gated on any mouse button and read the cursor position every frame,
		// so while a direction flag is set, the cursor merely resting over another direction
		// button moves the held direction to it.
		if ((guiRight.HitTest( Input.mousePosition, Camera.main ) == true) && (moveLeft))
		{
		Debug.Log("Touching Right Control");
		moveRight = true;
		moveLeft = false;
		doAction = true;
		}
		
		if ((guiRight.HitTest( Input.mousePosition, Camera.main ) == true) && (moveUp))
		{
		Debug.Log("Touching Right Control");
		moveRight = true;
		moveUp = false;
		doAction = true;
		}
		
		if ((guiRight.HitTest( Input.mousePosition, Camera.main ) == true) && (moveDown))
		{
		Debug.Log("Touching Right Control");
		moveRight = true;
		moveDown = false;
		doAction = true;
		}
		
		if ((guiLeft.HitTest( Input.mousePosition, Camera.main ) == true) && (moveRight) )
		{
		Debug.Log("Touching Left Control");
		moveLeft = true;
		moveRight = false;
		doAction = true;
		}	
		
		if ((guiLeft.HitTest( Input.mousePosition, Camera.main ) == true) && (moveUp) )
		{
		Debug.Log("Touching Left Control");
		moveLeft = true;
		moveUp = false;
		doAction = true;
		}	
		
		if ((guiLeft.HitTest( Input.mousePosition, Camera.main ) == true) && (moveDown) )
		{
		Debug.Log("Touching Left Control");
		moveLeft = true;
		moveDown = false;
		doAction = true;
		}	
		
		if ((guiUp.HitTest( Input.mousePosition, Camera.main ) == true) && (moveRight))
		{
		Debug.Log("Touching Up Control");
		moveUp = true;
		moveRight = false;
		doAction = true;
		}
		
		if ((guiUp.HitTest( Input.mousePosition, Camera.main ) == true) && (moveLeft))
		{
		Debug.Log("Touching Up Control");
		moveUp = true;
		moveLeft = false;
		doAction = true;
		}
		
		if ((guiUp.HitTest( Input.mousePosition, Camera.main ) == true) && (moveDown) )
		{
		Debug.Log("Touching Up Control");
		moveUp = true;
		moveDown = false;
		doAction = true;
		}	
		
		if ((guiDown.HitTest( Input.mousePosition, Camera.main ) == true) && (moveRight))
		{
		Debug.Log("Touching Down Control");
		moveDown = true;
		moveRight = false;
		doAction = true;
		
		}
		
		if ((guiDown.HitTest( Input.mousePosition, Camera.main ) == true) && (moveLeft))
		{
		Debug.Log("Touching Down Control");
		moveDown = true;
		moveLeft = false;
		doAction = true;
		
		}
		
		if ((guiDown.HitTest( Input.mousePosition, Camera.main ) == true) && (moveUp))
		{
		Debug.Log("Touching Down Control");
		moveDown = true;
		moveUp = false;
		doAction = true;
		
		}
		
		// A mouse release clears the directions only when doAction is true, so after a jump or
		// shoot click made while a direction was held (which cleared doAction) the direction stays
		// set; unlike the touch path, velocity is not zeroed here.
		if ((Input.GetMouseButtonUp(0) == true) && (doAction == true))
		{       
		if (moveLeft || moveRight)
		{
		moveLeft = moveRight = false;
		}
		
		if (moveLeft || moveRight || moveUp || moveDown)
		{
		moveLeft = moveRight = moveUp = moveDown = false;
		}
		
		doAction = false;
		}
		
		
		// The menu reads the direction flags left after the release handling; moveUp and moveDown
		// stay true while held, so each time canSelect becomes true again the cursor steps once
		// more.
		bool upPressed = moveUp;
		bool downPressed = moveDown;

		// A shoot press chooses between two screens: with neither isnext nor isfile set it starts
		// MyDelayScreen, and otherwise notnext() runs; doShoot is consumed either way.
		if (doShoot && enableSwitch) {
			enableSwitch = false;
			doShoot = false;
			if(isnext == false && isfile == false)
			{	
			StartCoroutine("MyDelayScreen");
			}
			else
			{
			notnext();
			}
		}

		// canSelect is cleared here, so when up and down are both held in the same frame only
		// MyDelayUp starts, and neither starts again until canSelect is true.
		if (upPressed && canSelect)
		{
		canSelect = false;
		changeonea = true;
		StartCoroutine("MyDelayUp");
		}

		if (downPressed && canSelect) 
		{
			canSelect = false;
			changeoneb = true;
			StartCoroutine("MyDelayDown");
		}
		bool jumpPressed = doJump;
						// New game: in demo mode DeleteAll wipes every pref, after somevariable,
						// Width, Height and tutorial1 are read so they can be written back, and
						// demo is set to 1. jumpPressed is then cleared so the quit, mode and
						// continue branches below skip this press, though doJump itself stays
						// true.
						if (jumpPressed == true && newgame == true) {
								newgameset = true;
								nosaves = false;
						if(demomode == true)
						{
						w = PlayerPrefs.GetInt ("Width");
						h = PlayerPrefs.GetInt ("Height");
						g = PlayerPrefs.GetInt ("tutorial1");
						remember = PlayerPrefs.GetInt ("somevariable");
						
						PlayerPrefs.DeleteAll ();
						PlayerPrefs.SetInt ("somevariable", remember);
						PlayerPrefs.SetInt ("Width", w);
						PlayerPrefs.SetInt ("Height", h);
						PlayerPrefs.SetInt ("tutorial1", g);
						PlayerPrefs.SetInt ("demo", 1);
						}
						next ();
						jumpPressed = false;
				}
				// This is the only branch that ends the app; Application.Quit has no effect in the
				// editor.
				if (jumpPressed == true && quitgame == true && doJump == true) {
						doJump = false;
						doShoot = false;
						Application.Quit();
				}

		// Mode start: a jump with missionmode, easymode or craftmode set and canproceed true loads
		// Level1 from the file screen. If the file screen is not yet open or canLoadLevel is
		// false, it opens the screen with file() instead, so starting takes two presses.
		if (jumpPressed == true) {
		if (missionmode || easymode || craftmode) {
				if (canproceed == true && doJump == true) {
			doJump = false;
						doShoot = false;
						// easy is written as 1 for both easy and craft modes, and craft is 1 only
						// in craft mode: craft mode stores easy=1, craft=1, easy mode stores
						// easy=1, craft=0, and mission mode stores both as 0.
						if(easymode == true || craftmode == true)
						{
						PlayerPrefs.SetInt("easy",1);
						}
						else
						{
						PlayerPrefs.SetInt("easy",0);
						}

						if(craftmode == true)
						{
				PlayerPrefs.SetInt("craft",1);
						}
						else
						{
				PlayerPrefs.SetInt("craft",0);
						}

				if(isfile == true && canLoadLevel == true)
				{

				// Marks one save slot by writing save1 to save5 as a one-hot set; if more than one
				// inslot flag were true, the writes of the last matching block would win.
				if(inslot1 == true)
				{
				PlayerPrefs.SetInt("save1",1);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				}
				
				if(inslot2 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",1);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				}
				
				if(inslot3 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",1);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				}
				
				if(inslot4 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",1);
				PlayerPrefs.SetInt("save5",0);
				}
				
				if(inslot5 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",1);
				}



						
						
						// Width, Height and tutorial1 are read here and written back at the end of
						// the reset. remember, which is written back as somevariable, is read from
						// prefs in this method only on the demo new-game path.
						w = PlayerPrefs.GetInt ("Width");
						h = PlayerPrefs.GetInt ("Height");
						g = PlayerPrefs.GetInt ("tutorial1");

				// newgameset is set by a new-game jump and cleared when the continue branch opens
				// the file screen. It decides whether starting zeroes the resource counts, the
				// heart flags, the goal and goal-block progress and saveListing.
				if(newgameset == true)
						{


						PlayerPrefs.SetInt ("saved", 0);
						PlayerPrefs.SetString("saveListing",string.Empty);
						PlayerPrefs.SetInt ("cubes", 0);
						PlayerPrefs.SetInt ("animals", 0);
						PlayerPrefs.SetInt ("spawn", 0);
						PlayerPrefs.SetInt ("wood", 0);
						PlayerPrefs.SetInt ("mud", 0);
						PlayerPrefs.SetInt ("rock", 0);
						PlayerPrefs.SetInt ("metal", 0);
						PlayerPrefs.SetInt ("rare", 0);
						PlayerPrefs.SetInt ("water", 0);
						PlayerPrefs.SetInt ("food", 0);
						PlayerPrefs.SetInt ("lifePrefZ", 0);
						PlayerPrefs.SetInt ("ammoPrefZ", 0);
						PlayerPrefs.SetInt ("return", 0);
						PlayerPrefs.SetInt ("heart1", 0);
						PlayerPrefs.SetInt ("heart2", 0);
						PlayerPrefs.SetInt ("heart3", 0);
						PlayerPrefs.SetInt ("heart4", 0);
						PlayerPrefs.SetInt ("heart5", 0);
						
						PlayerPrefs.SetInt ("goal1a", 0);
						PlayerPrefs.SetInt ("goal1b", 0);
						PlayerPrefs.SetInt ("goal1block1", 0);
						PlayerPrefs.SetInt ("goal1block2", 0);
						PlayerPrefs.SetInt ("goal1block3", 0);
						PlayerPrefs.SetInt ("goal1block4", 0);
						PlayerPrefs.SetInt ("goal2a", 0);
						PlayerPrefs.SetInt ("goal2b", 0);
						PlayerPrefs.SetInt ("goal2block1", 0);
						PlayerPrefs.SetInt ("goal2block2", 0);
						PlayerPrefs.SetInt ("goal2block3", 0);
						PlayerPrefs.SetInt ("goal2block4", 0);
						PlayerPrefs.SetInt ("goal3a", 0);
						PlayerPrefs.SetInt ("goal3b", 0);
						PlayerPrefs.SetInt ("goal3block1", 0);
						PlayerPrefs.SetInt ("goal3block2", 0);
						PlayerPrefs.SetInt ("goal3block3", 0);
						PlayerPrefs.SetInt ("goal3block4", 0);
						PlayerPrefs.SetInt ("goal4a", 0);
						PlayerPrefs.SetInt ("goal4b", 0);
						PlayerPrefs.SetInt ("goal4block1", 0);
						PlayerPrefs.SetInt ("goal4block2", 0);
						PlayerPrefs.SetInt ("goal4block3", 0);
						PlayerPrefs.SetInt ("goal4block4", 0);
						PlayerPrefs.SetInt ("goal5a", 0);
						PlayerPrefs.SetInt ("goal5b", 0);
						PlayerPrefs.SetInt ("goal5block1", 0);
						PlayerPrefs.SetInt ("goal5block2", 0);
						PlayerPrefs.SetInt ("goal5block3", 0);
						PlayerPrefs.SetInt ("goal5block4", 0);
						
						
						
						
						PlayerPrefs.SetInt ("somevariable", remember);
						PlayerPrefs.SetInt ("Width", w);
						PlayerPrefs.SetInt ("Height", h);
						PlayerPrefs.SetInt ("tutorial1", g);

						}
				// Before loading, isgame is set to 1, the load1 to load6 objects move to the
				// Default layer and the listed menu controls move to Hidden.
				PlayerPrefs.SetInt ("isgame", 1);
				load1.gameObject.layer = LayerMask.NameToLayer("Default");
				load2.gameObject.layer = LayerMask.NameToLayer("Default");
				load3.gameObject.layer = LayerMask.NameToLayer("Default");
				load4.gameObject.layer = LayerMask.NameToLayer("Default");
				load5.gameObject.layer = LayerMask.NameToLayer("Default");
				load6.gameObject.layer = LayerMask.NameToLayer("Default");
				guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiShoot.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax4.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Application.LoadLevel("Level1");
								
				}
			else{
			isfile = true;	
			isnext = false;
			file();
			}
				} }

			
			}
				// Continue: a demo or no-save state forces slot 1 and clears isfile, so the same
				// press skips the load below and falls through to open the file screen. Otherwise
				// the first press opens the file screen and a later press with canLoadLevel true
				// loads Level1; MyDelayProceed starts on every continue press.
				if (jumpPressed == true && continuegame == true && doJump == true) {
						doJump = false;
						doShoot = false;
				if(demomode == true || nosaves == true)
				{
				isfile = false;
				inslot1 = true;
				next();
				guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}

				if (isfile == true && canLoadLevel == true) {
				
				if(inslot1 == true)
				{
				PlayerPrefs.SetInt("save1",1);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				// A slot whose game{n}easy, survive and craft markers are all below 1 starts as a
				// fresh mission (mission 1; easy, craft and save 0); if any marker is set,
				// Resumefiles() runs instead.
				if(PlayerPrefs.GetInt("game1easy") < 1 && PlayerPrefs.GetInt("game1survive") < 1 && PlayerPrefs.GetInt("game1craft") < 1)
				{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
				PlayerPrefs.SetInt("save",0);
				}
				else
				{
				Resumefiles();
				}
				}

				if(inslot2 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",1);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				if(PlayerPrefs.GetInt("game2easy") < 1 && PlayerPrefs.GetInt("game2survive") < 1 && PlayerPrefs.GetInt("game2craft") < 1)
				{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
				PlayerPrefs.SetInt("save",0);
				}
				else
				{
				Resumefiles();
				}
				}
				
				if(inslot3 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",1);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",0);
				if(PlayerPrefs.GetInt("game3easy") < 1 && PlayerPrefs.GetInt("game3survive") < 1 && PlayerPrefs.GetInt("game3craft") < 1)
				{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
				PlayerPrefs.SetInt("save",0);
				}
				else
				{
				Resumefiles();
				}
				}
				
				if(inslot4 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",1);
				PlayerPrefs.SetInt("save5",0);
				if(PlayerPrefs.GetInt("game4easy") < 1 && PlayerPrefs.GetInt("game4survive") < 1 && PlayerPrefs.GetInt("game4craft") < 1)
				{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
				PlayerPrefs.SetInt("save",0);
				}
				else
				{
				Resumefiles();
				}
				}
				
				if(inslot5 == true)
				{
				PlayerPrefs.SetInt("save1",0);
				PlayerPrefs.SetInt("save2",0);
				PlayerPrefs.SetInt("save3",0);
				PlayerPrefs.SetInt("save4",0);
				PlayerPrefs.SetInt("save5",1);
				if(PlayerPrefs.GetInt("game5easy") < 1 && PlayerPrefs.GetInt("game5survive") < 1 && PlayerPrefs.GetInt("game5craft") < 1)
				{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
				PlayerPrefs.SetInt("save",0);
				}
				else
				{
				Resumefiles();
				}

				

				}
				load1.gameObject.layer = LayerMask.NameToLayer("Default");
				load2.gameObject.layer = LayerMask.NameToLayer("Default");
				load3.gameObject.layer = LayerMask.NameToLayer("Default");
				load4.gameObject.layer = LayerMask.NameToLayer("Default");
				load5.gameObject.layer = LayerMask.NameToLayer("Default");
				load6.gameObject.layer = LayerMask.NameToLayer("Default");
				guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiShoot.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax4.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMax1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Application.LoadLevel("Level1");
				}
		
				// Clearing newgameset here means a later mode start from this file screen keeps
				// the existing progress instead of zeroing it; guiBack is shown except in demo
				// mode.
				if(isfile == false)
				{
					isfile = true;
					isnext = false;
					newgameset = false;
					if(demomode == false)
					{
					guiBack.gameObject.layer = LayerMask.NameToLayer("Default");
					}
				file();
				}
					StartCoroutine("MyDelayProceed");
		
 	}


				if (jumpPressed == true && buygame == true && doJump == true) {

						doJump = false;
						doShoot = false;
						StartCoroutine ("MyDelayBuy");
			
				}
		
	}
}
