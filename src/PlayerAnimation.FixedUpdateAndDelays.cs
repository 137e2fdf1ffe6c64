/*
 * Runs the player's physics step and the timed sequences around it. FixedUpdate turns the move,
 * jump and shoot flags into forces, animations and weapon use, then refreshes the ground, wall and
 * selection sensors that the next step reads. Health helpers raise current or maximum hero health.
 * Coroutines handle the swim and jump impulses, the shot cool-down, the staged start-up reveal of
 * the HUD, the fissure launch, the death sequence that saves, clears and reloads Level1, and the
 * upward title-menu step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class PlayerAnimation:MonoBehaviour 
{
	/// <summary>
	/// The sensor values read here (grounded, walledleft, walledright) come from the end of the
	/// previous physics step.
	/// </summary>
	void FixedUpdate()
	{
		//Movement Left
				if (moveLeft)
				{
						float h = -1;
						
						// Force is added only while speed in the pressed direction is under
						// maxSpeed: with h -1 and velocity.x -3, the product 3 is compared with
						// maxSpeed. When the body is still moving right, the product is negative,
						// so the push to reverse always applies.
						if (h * rigidbody2D.velocity.x < maxSpeed)
						{
								rigidbody2D.AddForce(Vector2.right * h * 70f);
						
								WeaponScript weapon = GetComponent<WeaponScript>();
								// The weapon's facing follows the move only while the body is
								// under maxSpeed, since it is set inside the speed check.
								weapon.facingRightWeaponW = false;
						}

						// Speed is set to 100 only past maxSpeed; otherwise this step leaves the
						// animator's Speed value as it was.
						if (Mathf.Abs(rigidbody2D.velocity.x) > maxSpeed)
						anim.SetFloat("Speed",100f);
						
						if (h > 0 && !facingRight)
								Flip ();
						
						else if (h < 0 && facingRight)
								Flip ();
				}
				//Move Right
				else if (moveRight)
				{
						// Left wins when both move flags are set, because right is handled in the
						// else branch.
						float h = 1;

						if (h * rigidbody2D.velocity.x <maxSpeed)
						{
								rigidbody2D.AddForce(Vector2.right * h * 70f);
						
								WeaponScript weapon = GetComponent<WeaponScript>();
								weapon.facingRightWeaponW = true;
						}
						if (Mathf.Abs(rigidbody2D.velocity.x) > maxSpeed)
						anim.SetFloat ("Speed",100f);
						
						if (h > 0 && !facingRight)
								Flip ();
						
						else if (h < 0 && facingRight)
								Flip ();
				}
						// A wall contact sets the walk animation speed to 0 and is consumed here;
						// the sensor refresh at the end of this step sets it again while the wall
						// is still touched.
						if (moveLeft && walledleft && !moveRight)
						{	//( if walked into wall then not walk)
									anim.SetFloat("Speed",0);
								walledleft = false;
						}
						else if (moveRight && walledright && !moveLeft)
						{	//( if walked into wall then not walk)
									anim.SetFloat("Speed",0);
								walledright = false;
						}
						
						// Holding any direction on a ladder sets gravityScale to 0. In this file
						// gravityScale returns to 2 only in MyDelaySwim and Fissured.
						if (moveUp && laddered)
						{	
								rigidbody2D.gravityScale = 0;
								float h = 1 ;
								// Climbing uses the same 70-unit push and speed cap as walking,
								// applied along Y.
								if (h * rigidbody2D.velocity.y < maxSpeed)
										rigidbody2D.AddForce(Vector2.up * h * 70f);
								anim.Play("Climb");	
								if (laddered)
								{
								}
						}
						
						if (moveDown && laddered)
						{
								rigidbody2D.gravityScale = 0;
								float h = -1 ;
								if (h * rigidbody2D.velocity.y < maxSpeed)
										rigidbody2D.AddForce(Vector2.up * h * 70f);
								anim.Play("Climb");

								if (laddered)
								{
								}
						}
						
						if (moveLeft && laddered)
						{
								// Sideways input on a ladder also cancels gravity and plays Climb;
								// the horizontal push comes from the walking branches above.
								rigidbody2D.gravityScale = 0;
								anim.Play("Climb");
								
								if (laddered)
								{
								}
						}
						
						if (moveRight && laddered)
						{
								rigidbody2D.gravityScale = 0;
								anim.Play("Climb");
								
								if (laddered)
								{
								}
						}
						
						// Both gates are set false and back to true within this block, so it never
						// leaves them false. The press is consumed by clearing doJump even when
						// neither swim nor jump applies.
						if (doJump && canjumpagain && canJump )
						{
								canJump = false;
								canjumpagain = false;
								// In water a jump swims and on the ground it jumps; a player who
								// is grounded in water still swims, because the jump also needs
								// !watered.
								if (watered && !cangoAnywhere && !fallenA && !pausedselection)
								{
								StartCoroutine("MyDelaySwim");
								}
								if (grounded && !watered && !cangoAnywhere && !fallenA && !pausedselection)
								{
								StartCoroutine("MyDelayJump");
								}
								canJump = true;
								canjumpagain = true;
								doJump = false;
						}
			

				if (!fallenA && !cangoAnywhere && !pausedselection)
				{
						// Shooting or switching needs the weapon out of its Back, Craft and Farm
						// states and none of the has*yes or has*no resource flags set; otherwise
						// the press starts InventoryDown instead.
						if(doShoot  || doChange)
								{
								WeaponScript weapon = GetComponent<WeaponScript>();
								if (!weapon.Back && !weapon.Craft && !weapon.Farm  &&
									!hasmudyes && !hasrockyes && !hasmudyes && !hasmudno && !hasrockyes && !hasrockno  && 
									!haswoodyes && !haswoodno && !hasmetalyes && !hasmetalno && !hasrareyes && !hasrareno )
								{
										// With ammo, a shot also needs SelectionCan; canShoot is
										// then held false for MyDelayShoot's 0.2 s.
										if(weapon.ammo >= 1 )
										{
										if (weapon != null )
										{
										if (doShoot && SelectionCan)
										{
												weapon.Attack (false);
												// The shovel plays Dig and any other weapon plays
												// Throw; MyDelayShoot clears both.
												if (weapon.Shovel)
												{
														anim.SetBool("Dig",true);
												}
												else
												{
														anim.SetBool("Throw",true);
												}
										}
										if (doChange)
										{
												switchselection();
										     }
												doShoot = false;
												doChange = false;

										weapon.canShoot = false;
										StartCoroutine("MyDelayShoot");
										// After the shot, any resource that is in use and has
										// dropped below 1 is switched off through its no*() call,
										// with a sound.
										if (mud.accMud < 1 && usingMud)
												{
												usingMud = false;
												noMud();
												SoundEffectsHelper.Instance.MakeExplosionSound();
												}
										if (rock.accRock < 1 && usingRock)
												{
												usingRock = false;
												noRock();
												SoundEffectsHelper.Instance.MakeExplosionSound();
												}
										if (wood.accWood < 1 && usingWood)
												{
												usingWood = false;
												noWood();
												SoundEffectsHelper.Instance.MakeExplosionSound();
												}
										if (metal.accMetal < 1 && usingMetal)
												{
												usingMetal = false;
												noMetal();
												SoundEffectsHelper.Instance.MakeExplosionSound();
												}
										if (rare.accScore < 1 && usingRare)
												{
												usingRare = false;
												noRare();
												SoundEffectsHelper.Instance.MakeExplosionSound();
												}
								}
								
								}
								else
								{
									// Out of ammo: there is no attack, the eat/sleep tip shows for
									// 4 s through EatSleepTip, and the same 0.2 s cool-down runs.
									weapon.canShoot = false;
									anim.SetBool("Throw",false);
									StartCoroutine("EatSleepTip");
									StartCoroutine("MyDelayShoot");
									doShoot = false;
									doChange = false;
								}
								}
								else 
								{
									StartCoroutine(InventoryDown());
									doShoot = false;
									doChange = false;
								}
						}
				}
		
		/////////////////////THIS ARE THE SELECTION AREAS TO USE AND GET RESOURCES 
				if (!SelectionChange)
				{
						// While SelectionChange is set, SelectionOn keeps its last value; the
						// water check works the same way with SelectionChangeWater.
						SelectionOn = Physics2D.OverlapCircle(blockCheck.position, groundRadius, whatIsGround);
				}
				if (!SelectionChangeWater)
				{
						SelectionOnWater = Physics2D.OverlapCircle(blockCheckWater.position, groundRadius, whatIsGroundWater);
				}

				// All the sensors share groundRadius, and the ground and wall checks use the
				// whatIsGround mask.
				grounded = Physics2D.OverlapCircle(groundCheck.position, groundRadius, whatIsGround);
				walledleft = Physics2D.OverlapCircle(wallCheck2.position, groundRadius, whatIsGround);
				walledright = Physics2D.OverlapCircle(wallCheck1.position, groundRadius, whatIsGround);
				anim.SetBool("Ground",grounded);
		}
	
	public void AddHealthBack()
	{
	// Raises current health by one point per call and never past herohhp.
	if (herohp < herohhp)
		{
			herohp ++ ;

		}

	}
	public void AddPermHealth()
	{
	// Raises the cap by 5 and refills: herohhp 20 becomes 25, and herohp becomes 25.
	herohhp = herohhp + 5;
	herohp = herohhp ;

	}
	
	public void Flip ()
	{
	// While fallen or paused the call does nothing, so facingRight keeps matching the sign of the
	// X scale.
	if (!fallenA && !pausedselection)
		{
		facingRight = !facingRight;
		Vector3 theScale = transform.localScale;
		// Negating the X scale mirrors the sprite together with its child transforms.
		theScale.x *= -1;
		transform.localScale = theScale;
		}
	}
	private IEnumerator MyDelaySwim()
	{
		anim.SetBool("Swim",false);
		rigidbody2D.AddForce( new Vector2 (0f,swimForce) );
		// Gravity returns to 2 and watered clears at the end of the frame, after the upward
		// swimForce push.
		yield return new WaitForEndOfFrame();
		rigidbody2D.gravityScale = 2;
		watered = false;
	}
	
	private IEnumerator MyDelayJump()
	{
		anim.SetBool("Ground",false);
		rigidbody2D.AddForce( new Vector2 (0f, jumpForce) );
		SoundEffectsHelper.Instance.MakePlayerShotSound();
		yield return new WaitForSeconds (0.4f);

	}
	
	private IEnumerator MyDelayShoot()
	{
		// The 0.2 s shot cool-down ends here: canShoot comes back and the throw and dig animations
		// end together.
		yield return new WaitForSeconds (0.2f);
		WeaponScript weapon = GetComponent<WeaponScript>();
		weapon.canShoot = true;
		anim.SetBool("Throw",false);
		anim.SetBool("Dig",false);
	}

	private IEnumerator MyDelayStart()
	{
		// Start-up timeline: at 1.6 s doShoot, SelectionCan and control return, so the next
		// FixedUpdate can take a shot. At 2.0 s the player moves to the saved spawnx and spawny (0
		// when missing), at 3.0 s the tips hide, and at 4.1 s audio resumes, the HUD shows and
		// Missions() or ClearMissions() runs.
		yield return new WaitForSeconds (1.6f);
		doShoot = true;
		SelectionCan = true;
		nocontrol = false;
		yield return new WaitForSeconds (0.4f);
		spawnPosition.x = PlayerPrefs.GetFloat("spawnx");
		spawnPosition.y = PlayerPrefs.GetFloat("spawny");
		this.transform.position = spawnPosition;
		yield return new WaitForSeconds (1f);
		tip1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		////////////////////// glowing items
		yield return new WaitForSeconds (1.1f);
		AudioListener.pause = false  ;
		bullet1.gameObject.layer = LayerMask.NameToLayer("Default");
		bullet2.gameObject.layer = LayerMask.NameToLayer("Default");
		rock1.gameObject.layer = LayerMask.NameToLayer("Default");
		rock2.gameObject.layer = LayerMask.NameToLayer("Default");
		wood1.gameObject.layer = LayerMask.NameToLayer("Default");
		wood2.gameObject.layer = LayerMask.NameToLayer("Default");
		mud1.gameObject.layer = LayerMask.NameToLayer("Default");
		mud2.gameObject.layer = LayerMask.NameToLayer("Default");
		score1.gameObject.layer = LayerMask.NameToLayer("Default");
		score2.gameObject.layer = LayerMask.NameToLayer("Default");
		metal1.gameObject.layer = LayerMask.NameToLayer("Default");
		metal2.gameObject.layer = LayerMask.NameToLayer("Default");
		water1.gameObject.layer = LayerMask.NameToLayer("Default");
		water2.gameObject.layer = LayerMask.NameToLayer("Default");
		food1.gameObject.layer = LayerMask.NameToLayer("Default");
		food2.gameObject.layer = LayerMask.NameToLayer("Default");
		guiLeft.gameObject.layer = LayerMask.NameToLayer("Default");
		guiUp.gameObject.layer = LayerMask.NameToLayer("Default");
		guiDown.gameObject.layer = LayerMask.NameToLayer("Default");
		guiRight.gameObject.layer = LayerMask.NameToLayer("Default");
		guiJump.gameObject.layer = LayerMask.NameToLayer("Default");
		guiFist.gameObject.layer = LayerMask.NameToLayer("Default");
		guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Default");
		guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Default");
		guiEndPause.gameObject.layer = LayerMask.NameToLayer("Default");
		guiSelectionLeft.gameObject.layer = LayerMask.NameToLayer("Default");
		delayplay = true;
		if(!craftmode && !demomode)
				{
				Missions();
				}
		else
				{
				ClearMissions();
				}
	}
	
	private IEnumerator MyDelayStartPause()
	{
		yield return new WaitForSeconds (0.2f);
		delayplay = true;
	
	}
	
	private IEnumerator Fissured()
	{
		fissured = false;
		// A one-off upward push of 6000; gravity is set to 2 a tenth of a second later.
		rigidbody2D.AddForce( new Vector2 (0, 6000f) );
		yield return new WaitForSeconds (0.1f);
		gameObject.rigidbody2D.gravityScale = 2;
	}
	
	private IEnumerator CallFallen()
	{
		// doFarm or doCraft decides which savechanges runs; both bars are cleared afterwards
		// either way.
		if (doFarm || doCraft)
				{
				WeaponScript weapon = GetComponent<WeaponScript>(); 
				weapon.savechanges();
				Hlth.deletechanges();
				}
		else
				{
				Hlth.savechanges();
				}
		WeaponScript find2 = GetComponent<WeaponScript>();
		find2.ClearBar();
		health.ClearBar();
		
		// WaitForSeconds runs on scaled time, so this wait needs Time.timeScale above zero when it
		// starts; the reset to 1 comes after it.
		yield return new WaitForSeconds (1f);
		pausedselection = false ; 
		gameObject.layer = LayerMask.NameToLayer("Player");
		rigidbody2D.isKinematic = false;
		AudioListener.pause = false  ;
		Time.timeScale = 1;
		continuecount = 3;
		// Two seconds after physics and audio are restored, the run is reset, the HUD and menu
		// items are hidden, tips 1 to 3, 5 and 6 are shown, and Level1 is reloaded.
		yield return new WaitForSeconds (2f);
		StartOver();
		ClearMissions();
		tip1.gameObject.layer = LayerMask.NameToLayer("Default");
		tip2.gameObject.layer = LayerMask.NameToLayer("Default");
		tip3.gameObject.layer = LayerMask.NameToLayer("Default");
		tip4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tipbuy4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		tip5.gameObject.layer = LayerMask.NameToLayer("Default");
		tip6.gameObject.layer = LayerMask.NameToLayer("Default");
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
		guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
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
		
		Application.LoadLevel("Level1");
	}
	
	private IEnumerator MyDelayUp()
	{ 
		SoundEffectsHelper.Instance.MakeExplosionSound();
		
		// Up steps: new to continue or buy depending on isPurchased, quit to new, buy to quit, and
		// continue to quit. Each block clears changeonea, so only the first match moves the
		// highlight.
		if (newgame  && isPurchased && changeonea)
				{
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				newgame = false ;
			//show option for game continue and quit
				if (continuesleft >= 0)
				{Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");}
				// This is the same cascade as the down step: the highest continuesleft threshold
				// reached decides which continue image shows.
				if (continuesleft >= 1)
				{Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");}
				if (continuesleft >= 2)
				{Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Default");}
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				continuegame = true ;
				changeonea = false ;
				}
		if (newgame  && ! isPurchased && changeonea)
				{
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				newgame = false ;
				//show option for buying the game
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				buygame = true ;
				changeonea = false ;
				}
		if (quitgame  && changeonea)
				{
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				quitgame = false ;
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				newgame = true ;
				changeonea = false ;
				}
		if (buygame  && changeonea)
				{
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				buygame = false ;
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				quitgame = true ;
				changeonea = false ;
				}
		if (continuegame  && changeonea)
				{
				Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				continuegame = false ;
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				quitgame = true ;
				changeonea = false ;
				}
		yield return new WaitForSeconds (0.5f);
		canSelect = true ;
	}
}
