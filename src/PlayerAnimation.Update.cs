/*
 * Reads player input every frame and turns it into movement, action, build and menu flags, then
 * applies gravity, knockback and damage. Touch and mouse input are handled separately but set the
 * same flags, such as moveLeft, doAction, doShoot and canInventory. While the pause menu is open,
 * up, down and jump drive the menu instead. Choosing New Game, Continue, Buy or Quit takes effect
 * at once, and Quit also copies the current save into every marked slot. The ladder, water, enemy
 * and splash sensors are sampled at the end, so the blocks above them act on the previous frame's
 * results.
 */
using UnityEngine;                                  



public partial class PlayerAnimation : MonoBehaviour {



	/// <summary>
	/// Order matters. Input sets the flags first, the paused block reads the moveUp, moveDown and
	/// doJump values that input produced, and the sensors refresh last.
	/// </summary>
	void Update () {


		// Parallax: each layer scrolls against the player's horizontal velocity at its own rate,
		// so at velocity.x = 5 the three layers get -0.15, -0.05 and -0.1.
		if (Mathf.Abs (rigidbody2D.velocity.x) > 0) {
			scroller.direction.x = -1.0f * rigidbody2D.velocity.x * 0.03f ;	
			scrollerBack.direction.x = -1.0f * rigidbody2D.velocity.x * 0.01f;
			scrollerBelow.direction.x = -1.0f * rigidbody2D.velocity.x * 0.02f ;	
		} else {
			scroller.direction.x = 0f;
			scrollerBack.direction.x = 0f;
			scrollerBelow.direction.x = 0f;
		}
		
		// The lower layer follows vertical motion only while the player's y is above -30 and at
		// most 1; outside that band its vertical scroll stops.
		if (Mathf.Abs (rigidbody2D.velocity.y) > 0 && transform.position.y <= 1f && transform.position.y > -30f) {
			scrollerBelow.direction.y = -1.0f * rigidbody2D.velocity.y ;	
		} else {
			scrollerBelow.direction.y = 0f;
		}
		
		
		
		
		//Touch screen
		
		if (Input.touchCount > 0  && !nocontrol) {
			// Runs only when a touch exists and nocontrol is off. Every touch is visited each
			// frame, so two fingers can hold different buttons, and the Began block fires only on
			// the frame a finger first lands.
			for (int i =0; i < Input.touchCount;++i)
			{
				Touch Toque = Input.GetTouch(i);
				if (Toque.phase == TouchPhase.Began)
				{
					// Looked up for each new touch; if WeaponScript is missing, GetComponent
					// returns null and the weapon accesses below throw.
					WeaponScript	weapon = GetComponent<WeaponScript>();
					// Left and right are ignored while the player has fallen; they also set which
					// way the weapon faces and drive the animator's Speed to 100.
					if (guiLeft.HitTest(Toque.position, Camera.main) && !fallenA)
					{
						moveLeft = true;
						weapon.facingRightWeaponW =  false;
						doAction = true;
						// canInventory is cleared whenever a move starts, so the hold-to-open
						// inventory checks further down cannot fire during a walk.
						canInventory = false;
						anim.SetFloat("Speed", 100f);
					}
					if (guiRight.HitTest(Toque.position, Camera.main) && !fallenA)
					{
						moveRight= true;
						weapon.facingRightWeaponW =  true;
						doAction = true;
						canInventory = false;
						anim.SetFloat("Speed", 100f);
					}
					// Up and down have no fallen check, so they still set moveUp and moveDown for
					// the menu cursor in the paused block after the player has fallen.
					if (guiUp.HitTest(Toque.position, Camera.main)) 	
					{
						moveUp = true;
						doAction = true;
					}
					if (guiDown.HitTest(Toque.position, Camera.main))
					{
						moveDown = true;
						doAction = true;
					}
					if (guiJump.HitTest(Toque.position, Camera.main))
					{
						// doAction follows whether a direction is also held: false if any move
						// flag is set, true otherwise.
						doJump = true;
						if (moveLeft || moveRight || moveUp || moveDown)
						{
							doAction = false;
						} else {
							doAction = true;
						}
					}
					// Any of the three selection icons applies the current direction to the
					// weapon; the icons only show which direction is current, and switchselection
					// is what changes it.
					if (guiSelectionLeft.HitTest(Toque.position, Camera.main) ||
					    guiSelectionUp.HitTest(Toque.position, Camera.main)  ||
					    guiSelectionDown.HitTest(Toque.position, Camera.main))
					{
						// Ignored while cangoAnywhere is on, while the player has fallen, or while
						// the weapon cannot shoot.
						if (!cangoAnywhere && !fallenA && weapon.canShoot)
						{
							doChange = true;
							doShoot = false;
							if (SelectionLeft)
							{
								weapon.selectleft = true;
								weapon.selectup = false;
								weapon.selectdown = false;
							}
							else if (SelectionUp)
							{
								weapon.selectup = true;
								weapon.selectleft = false;
								weapon.selectdown = false;
							}
							else if (SelectionDown)
							{
								weapon.selectdown = true;
								weapon.selectleft = false;
								weapon.selectup = false;
							}
						}
					}
					// All of these buttons are treated alike here: a hit on any of them raises
					// doShoot and, while crafting or farming, the matching build flag.
					if (guiShoot.HitTest(Toque.position, Camera.main) ||
					    guiDig.HitTest(Toque.position, Camera.main) ||
					    guiFist.HitTest(Toque.position, Camera.main) 	||
					    guiPick.HitTest(Toque.position, Camera.main) 	||
					    guiCraft.HitTest(Toque.position, Camera.main) 	||
					    
					    guiMud.HitTest(Toque.position, Camera.main) 	||
					    guiBack.HitTest(Toque.position, Camera.main) 	||
					    guiGrass.HitTest(Toque.position, Camera.main) 	||
					    guiRock.HitTest(Toque.position, Camera.main) 	||
					    guiSand.HitTest(Toque.position, Camera.main) 	||
					    guiCactus.HitTest(Toque.position, Camera.main) 	||
					    
					    guiWood1.HitTest(Toque.position, Camera.main) 	||
					    guiWood2.HitTest(Toque.position, Camera.main) 	||
					    guiStone.HitTest(Toque.position, Camera.main) 	||
					    guiDoor.HitTest(Toque.position, Camera.main) 	||
					    guiBed.HitTest(Toque.position, Camera.main) 	||
					    guiChair.HitTest(Toque.position, Camera.main) 	||
					    guiTable.HitTest(Toque.position, Camera.main) 	||
					    
					    guiSandBlock.HitTest(Toque.position, Camera.main) ||
					    
					    guiWoodLeft.HitTest(Toque.position, Camera.main) ||
					    guiWoodRight.HitTest(Toque.position, Camera.main) ||
					    
					    guiStoneLeft.HitTest(Toque.position, Camera.main) ||
					    guiStoneRight.HitTest(Toque.position, Camera.main) ||
					    
					    guiSandLeft.HitTest(Toque.position, Camera.main) ||
					    guiSandRight.HitTest(Toque.position, Camera.main) ||
					    
					    guiWoodBackground.HitTest(Toque.position, Camera.main) ||
					    guiStoneBackground.HitTest(Toque.position, Camera.main) ||
					    guiSandBackground.HitTest(Toque.position, Camera.main) ||

					    guiWoodWindow.HitTest(Toque.position, Camera.main) ||
					    guiStoneWindow1.HitTest(Toque.position, Camera.main)  ||
					    guiStoneWindow2.HitTest(Toque.position, Camera.main)  ||
					    guiSandWindow.HitTest(Toque.position, Camera.main) ||

					    guiBedRight.HitTest(Toque.position, Camera.main) ||
					    guiChairRight.HitTest(Toque.position, Camera.main) ||


					    guiPottery.HitTest(Toque.position, Camera.main) ||
					    
					    guiLadderWood.HitTest(Toque.position, Camera.main) ||
					    
					    guiLadderStone.HitTest(Toque.position, Camera.main) ||

					    guiChest.HitTest(Toque.position, Camera.main) ||
					    

					    guiSeed1.HitTest(Toque.position, Camera.main) ||
					    
					    guiSeed2.HitTest(Toque.position, Camera.main) ||
					    
					    guiSeed3.HitTest(Toque.position, Camera.main) ||
					    
					    guiSeed4.HitTest(Toque.position, Camera.main) ||
					    
					    guiWater.HitTest(Toque.position, Camera.main) ||
					    
					    guiEat.HitTest(Toque.position, Camera.main) ||
					    
					    guiFarm.HitTest(Toque.position, Camera.main) ||
					    
					    guiCompost.HitTest(Toque.position, Camera.main) ||
					    
					    guiWheelBarrow.HitTest(Toque.position, Camera.main) ||
					    
					    
					    guiPickMud.HitTest(Toque.position, Camera.main) ||
					    
					    guiPickRock.HitTest(Toque.position, Camera.main) ||
					    
					    guiPickWood.HitTest(Toque.position, Camera.main) ||
					    
					    guiPickMetal.HitTest(Toque.position, Camera.main) ||
					    
					    guiPickRare.HitTest(Toque.position, Camera.main))
						{
						
						if (!cangoAnywhere && !fallenA && weapon.canShoot)
						{
						doShoot = true;
							if (isCrafting)
							{
								doCraft = true;	
								
								// savedestroyeditemslist makes Hlth.savechanges run once, at the
								// first action of a build session, because it is cleared right
								// after the save.
								if (savedestroyeditemslist)
								{
									Hlth.savechanges();
									savedestroyeditemslist = false;
								}
								
							}
							if (isFarming)
							{
							 	doFarm = true;	
								
								
								if (savedestroyeditemslist)
								{
									Hlth.savechanges();
									savedestroyeditemslist = false;
								}
								
							}
							// Entering a build mode swaps both the pause and play icons for the
							// back button, so the next end-button tap leaves the mode through
							// backpause.
							if (doCraft  || doFarm)
							{
								guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
								guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
								guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
							}
							
							// doAction is false while a direction is held and true otherwise; a
							// false doAction means the touch release starts DelayInventory.
							if (moveLeft || moveRight || moveUp || moveDown)
							{
								doAction = false;
							} else {
								doAction = true;
							}
							
						}
						}
					// Because && binds tighter than ||, startagain and enableSwitch gate only the
					// guiEndBack hit. Pause and play hits call backpause directly, and backpause
					// still requires startagain itself.
					if (guiEndPause.HitTest(Toque.position, Camera.main) ||
					    guiEndPlay.HitTest(Toque.position, Camera.main) ||
					    guiEndBack.HitTest(Toque.position, Camera.main) && startagain && enableSwitch)
					{
						
					 	backpause();
					}

				}
				
				
				
				
				
				
				// These checks run for every touch phase, not just Began, so sliding a held finger
				// from one arrow onto the other reverses direction without lifting;
				// pausedselection blocks this while the menu is open.
				if (guiRight.HitTest(Toque.position, Camera.main) && moveLeft && !pausedselection)
				{
					moveRight = true;
					moveLeft = false;
					
					doAction = true;

					canInventory = false;
					anim.SetFloat("Speed", 100f);
				}
								
				if (guiLeft.HitTest(Toque.position, Camera.main) && moveRight && !pausedselection)
				{
					moveLeft = true;
					moveRight = false;
					
					doAction = true;

					canInventory = false;
					anim.SetFloat("Speed", 100f);
				}
				
				// Holding up with no other direction, outside the menu and off a ladder, starts
				// InventoryUp once. canInventory is cleared first, so later frames of the same
				// hold do nothing until canInventory is set again.
				if (guiUp.HitTest(Toque.position, Camera.main) && moveUp && canInventory && !cangoAnywhere &&  !pausedselection && !moveLeft &&  !moveRight &&  !moveDown && !laddered)
				{
					canInventory = false;
					doAction = false;
					StartCoroutine(InventoryUp());
		
				}
				
				if (guiDown.HitTest(Toque.position, Camera.main) && moveDown && canInventory && !cangoAnywhere &&   !pausedselection && !moveLeft &&  !moveRight && !moveUp && !laddered)
				{
					
					canInventory = false;
					doAction = false;
					StartCoroutine(InventoryDown());
				}
				
				
				// Only the last finger lifting stops the player. Velocity is zeroed, all move
				// flags and doAction are cleared, and startagain is set again so backpause can act
				// on the next tap.
				if (Toque.phase == TouchPhase.Ended  && Input.touchCount <= 1)
				{		
					rigidbody2D.velocity = Vector2.zero;
					
					moveLeft = moveRight = moveUp = moveDown = false;
					if (pausedselection)
					{
						moveUp = moveDown = false;
						rigidbody2D.velocity = Vector2.zero;
					}
					doAction = false;
					startagain= true;
					anim.SetFloat("Speed", 0f);
					
					
				}
				
				
				// Because the block above clears doAction, lifting the last finger always starts
				// DelayInventory as well; with other fingers still down, it starts only if
				// doAction was already false.
				if (Toque.phase  == TouchPhase.Ended && !doAction )
				{
					
					StartCoroutine(DelayInventory());
				}
			}
		}
			
			
			// Mouse
		
		if (Input.GetMouseButtonDown(0) && !nocontrol)
		{
			// The mouse press path mirrors the touch Began block with two differences: left and
			// right do not change the weapon's facing, and a jump with no direction held leaves
			// doAction as it was.
			WeaponScript weapon = GetComponent<WeaponScript>();
			if (guiLeft.HitTest(Input.mousePosition, Camera.main) && !fallenA)
			{
				moveLeft = true;
				doAction = true;
				canInventory = false;
				

				anim.SetFloat("Speed", 100f);
			}
			if (guiRight.HitTest(Input.mousePosition, Camera.main) && !fallenA)
			{
				moveRight= true;
				doAction = true;
				canInventory = false;
				anim.SetFloat("Speed", 100f);
			}
			if (guiUp.HitTest(Input.mousePosition, Camera.main)) 	
			{
				moveUp = true;
				doAction = true;
			}
			if (guiDown.HitTest(Input.mousePosition, Camera.main))
			{
				moveDown = true;
				doAction = true;
			}
			if (guiJump.HitTest(Input.mousePosition, Camera.main))
			{
				doJump = true;
				if (moveLeft || moveRight || moveUp || moveDown)
				{
					doAction = false;
				}
			}
			if (guiSelectionLeft.HitTest(Input.mousePosition, Camera.main) ||
			    guiSelectionUp.HitTest(Input.mousePosition, Camera.main)  ||
			    guiSelectionDown.HitTest(Input.mousePosition, Camera.main))
			{
				if (!cangoAnywhere && !fallenA && weapon.canShoot)
				{
					doChange = true;
					doShoot = false;
					if (SelectionLeft)
					{
						weapon.selectleft = true;
						weapon.selectup = false;
						weapon.selectdown = false;
					}
					else if (SelectionUp)
					{
						weapon.selectup = true;
						weapon.selectleft = false;
						weapon.selectdown = false;
					}
					else if (SelectionDown)
					{
						weapon.selectdown = true;
						weapon.selectleft = false;
						weapon.selectup = false;
					}
				}
			}
			
			
			
			// The same set of action buttons as the touch path, with the same gating and
			// build-mode handling; here doAction is only ever cleared, never set.
			if (guiShoot.HitTest(Input.mousePosition, Camera.main) ||
			    guiDig.HitTest(Input.mousePosition, Camera.main) ||
			    guiFist.HitTest(Input.mousePosition, Camera.main) 	||
			    guiPick.HitTest(Input.mousePosition, Camera.main) 	||
			    guiCraft.HitTest(Input.mousePosition, Camera.main) 	||
			    guiMud.HitTest(Input.mousePosition, Camera.main) 	||
			    guiBack.HitTest(Input.mousePosition, Camera.main) 	||
			    guiGrass.HitTest(Input.mousePosition, Camera.main) 	||
			    guiRock.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSand.HitTest(Input.mousePosition, Camera.main) 	||
			    guiCactus.HitTest(Input.mousePosition, Camera.main) 	||
			    guiWood1.HitTest(Input.mousePosition, Camera.main) 	||
			    guiWood2.HitTest(Input.mousePosition, Camera.main) 	||
			    guiStone.HitTest(Input.mousePosition, Camera.main) 	||
			    guiDoor.HitTest(Input.mousePosition, Camera.main) 	||
			    guiBed.HitTest(Input.mousePosition, Camera.main) 	||
			    guiChair.HitTest(Input.mousePosition, Camera.main) 	||
			    guiTable.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiSandBlock.HitTest(Input.mousePosition, Camera.main)	||
			    
			    guiWoodLeft.HitTest(Input.mousePosition, Camera.main)	||
			    guiWoodRight.HitTest(Input.mousePosition, Camera.main)	||
			    guiStoneLeft.HitTest(Input.mousePosition, Camera.main) 	||
			    guiStoneRight.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSandLeft.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSandRight.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiWoodBackground.HitTest(Input.mousePosition, Camera.main) ||
			    guiStoneBackground.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSandBackground.HitTest(Input.mousePosition, Camera.main) ||

			    guiWoodWindow.HitTest(Input.mousePosition, Camera.main) ||
			    guiStoneWindow1.HitTest(Input.mousePosition, Camera.main) 	||
			    guiStoneWindow2.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSandWindow.HitTest(Input.mousePosition, Camera.main) 	||

			    guiBedRight.HitTest(Input.mousePosition, Camera.main) 	||
			    guiChairRight.HitTest(Input.mousePosition, Camera.main) 	||


			    guiPottery.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiLadderWood.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiLadderStone.HitTest(Input.mousePosition, Camera.main) 	||

			    guiChest.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiSeed1.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSeed2.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSeed3.HitTest(Input.mousePosition, Camera.main) 	||
			    guiSeed4.HitTest(Input.mousePosition, Camera.main) 	||
			    
			    guiWater.HitTest(Input.mousePosition, Camera.main) 	||
			    guiEat.HitTest(Input.mousePosition, Camera.main) 		||
			    guiFarm.HitTest(Input.mousePosition, Camera.main) 		||
			    guiCompost.HitTest(Input.mousePosition, Camera.main) 		||
			    guiWheelBarrow.HitTest(Input.mousePosition, Camera.main) ||
			    
			    guiPickMud.HitTest(Input.mousePosition, Camera.main) ||
			    guiPickRock.HitTest(Input.mousePosition, Camera.main) ||
			    guiPickWood.HitTest(Input.mousePosition, Camera.main) ||
			    guiPickMetal.HitTest(Input.mousePosition, Camera.main) ||
			    guiPickRare.HitTest(Input.mousePosition, Camera.main))
				{
				
				if (!cangoAnywhere && !fallenA && weapon.canShoot)
					{
					doShoot = true;
					if (isCrafting)
					{
						doCraft = true;	
						if (savedestroyeditemslist)
						{
							Hlth.savechanges();
							savedestroyeditemslist = false;
						}
					}
					if (isFarming)
					{
					 	doFarm = true;	
						if (savedestroyeditemslist)
						{
							Hlth.savechanges();
							savedestroyeditemslist = false;
						}
					}
					if (doCraft  || doFarm)
					{
						guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
						guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
						guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
					}
					
					if (moveLeft || moveRight || moveUp || moveDown)
					{
						doAction = false;
					}
					}
				}
			// The end buttons are handled inline rather than through backpause, so there is no
			// startagain check. The branch order still matches backpause: pause, close the menu,
			// then leave the build mode or resolve a resource prompt.
			if (guiEndPause.HitTest(Input.mousePosition, Camera.main) ||
			    guiEndPlay.HitTest(Input.mousePosition, Camera.main) ||
			    guiEndBack.HitTest(Input.mousePosition, Camera.main))
			{
				
				if (!pausedselection && !doCraft && !doFarm && !Level2Wood && !Level2Mud && !Level2Rock && !Level2Metal && !Level2Rare)
				{
					StartCoroutine("EndPauseC");
					guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
					guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				}
				else if (pausedselection && ! Level2Wood && !Level2Mud && !Level2Rock && !Level2Metal && !Level2Rare)
				{
					paused3 = false;
					pausedselection = false;
					isPurchased = false;
					BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Time.timeScale = 1f;
					pausedselection = false;
					gameObject.layer = LayerMask.NameToLayer("Player");
					AudioListener.pause = false;
					rigidbody2D.isKinematic = false;
					StartCoroutine("MyDelayStartPause");
					guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
					if (doCraft  || doFarm)
					{
						guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
						guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
					} else {
						guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
						guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
					}
				}
				else 
				{
					// Unlike backpause, leaving the build mode and handling a Level2 prompt are
					// separate steps here. A build mode with a prompt pending skips the exit and
					// runs only the first matching handler, in the order Wood, Mud, Rare, Rock,
					// Metal.
					if (doCraft  || doFarm)
					{
						if (!Level2Wood && !Level2Mud && !Level2Rock && !Level2Metal && !Level2Rare)
						{
							guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
							doCraft = false;
							doFarm = false;
							Selection.position = oldPosition;
							SelectionBad.position = oldPosition;
							StartOver();
							weapon.StartOver();
							if (pausedselection)
							{
								guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
								guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
							} else {
								guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
								guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
							}
						}

					}
					if (Level2Wood)
					{
						noWood();
					}
					else if (Level2Mud)
					{
						noMud();
					}
					else if (Level2Rare)
					{
						noRare();
					}
					else if (Level2Rock)
					{
						noRock();
					}
					else if (Level2Metal)
					{
						noMetal();
					}
				}

				
			}
		}

		
		// These checks sit outside the press block and run every frame. Input.mousePosition keeps
		// the last cursor position, so a direction swap happens whenever the cursor rests over the
		// opposite arrow during a move.
		if (guiRight.HitTest(Input.mousePosition, Camera.main) &&  moveLeft && !pausedselection)
		{
			moveRight = true;
			moveLeft = false;
			
			doAction = true;
			
			canInventory = false;

			anim.SetFloat("Speed", 100f);
		}
		
		// Swapping from right to left is refused while walledright is set; the swap from left to
		// right has no such check.
		if (guiLeft.HitTest(Input.mousePosition, Camera.main) && moveRight && !pausedselection && !walledright)
		{
			moveLeft = true;
			moveRight = false;
			
			doAction = true;
			
			canInventory = false;
			anim.SetFloat("Speed", 100f);
		}
		
		// Mouse version of the hold-to-open inventory trigger, with the same conditions as the
		// touch path.
		if (guiUp.HitTest(Input.mousePosition, Camera.main) && moveUp && canInventory &&  !cangoAnywhere &&   !pausedselection && !moveLeft &&  !moveRight &&  !moveDown && !laddered)
		{
			
			canInventory = false;
			doAction = false;
			StartCoroutine(InventoryUp());
		}
		
		if (guiDown.HitTest(Input.mousePosition, Camera.main) && moveDown && canInventory && !cangoAnywhere &&  !pausedselection && !moveLeft &&  !moveRight &&  !moveUp && !laddered)
		{
			canInventory = false;
			doAction = false;
			StartCoroutine(InventoryDown());
			
		}
		
		
		// Releasing the button after an action stops all movement and the walk animation. The next
		// check then sees doAction false, so DelayInventory also starts on that same release.
		if (Input.GetMouseButtonUp(0) && doAction)
		{			
			moveLeft = moveRight = moveUp = moveDown = false;
			rigidbody2D.velocity = Vector2.zero;
			doAction = false;
			anim.SetFloat("Speed", 0f);
			
		}
		
		
		if (Input.GetMouseButtonUp(0) && !doAction)
		{
			
			StartCoroutine(DelayInventory());
		}
		
		
		// Selection preview while building: targets the tile next to the player in the current
		// direction and starts the good or bad marker coroutine once per change.
		if (!pausedselection)
		{
			if (doCraft  || doFarm)
			{
				if (showselection)
				{
					// addFacing is +1 when facing right and -1 when facing left; the up and down
					// cases use its absolute value, which is always 1.
					int addFacing;
					if (facingRight)
					{
						addFacing = 1;
					} else {
						addFacing = -1;
					}
					
					if (SelectionLeft)
					{
						// Example: at (3.4, -2.6), facing left with SelectionLeft, the target is
						// (3 - 1, -3) = (2, -3). Mathf.Round sends exact halves to the even
						// integer, so x = 2.5 rounds to 2.
						newPosition.x = Mathf.Round(transform.position.x)  + addFacing  ;
						newPosition.y = Mathf.Round(transform.position.y) ;	
						
						
						// SelectionChange limits the marker coroutine to one start per change;
						// SelectionG runs when SelectionOn is set and SelectionB otherwise.
						if (SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionG");
						} else 
						if (!SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionB");
						}
					}
					else if (SelectionUp)
					{
						newPosition.x = Mathf.Round(transform.position.x) ;
						newPosition.y = Mathf.Round(transform.position.y)  +  Mathf.Abs( addFacing);	
						
						
						if (SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionG");
						} else 
						if (!SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionB");
						}
					}
					else if (SelectionDown)
					{
						newPosition.x = Mathf.Round(transform.position.x) ;
						newPosition.y = Mathf.Round(transform.position.y)  -  Mathf.Abs( addFacing);	
						
						
						if (SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionG");
						} else 
						if (!SelectionOn && SelectionChange)
						{
							SelectionChange = false;
							StartCoroutine("SelectionB");
						}
					}
					if (showselectionWater)
					{
						
						// The water target is always one tile left of and one tile below the
						// rounded position, whatever the facing, because both subtracted terms
						// equal 1. For example, (3.4, -2.6) gives (2, -4).
						newPositionWater.x = Mathf.Round(transform.position.x) - Mathf.Abs( -1);
						newPositionWater.y = Mathf.Round(transform.position.y)  - Mathf.Abs(addFacing) ;	
						
						// Same once-per-change rule as the main marker, using the water flags and
						// the SelectionGW and SelectionBW coroutines.
						if (SelectionOnWater && SelectionChangeWater)
						{
							SelectionChangeWater = false;
							StartCoroutine("SelectionGW");
						} else 
						if (!SelectionOnWater && SelectionChangeWater)
						{
							SelectionChangeWater = false;
							StartCoroutine("SelectionBW");
						}
					}
				}
			}
		}
		// Escape and keypad Enter are true only on the frame the key goes down. paused3 stays set
		// until something clears it, as backpause and the mouse end-button path do.
		paused4 = Input.GetKeyDown(KeyCode.Escape);
		paused5 = Input.GetKeyDown(KeyCode.KeypadEnter);
		if (paused4 || paused5 || paused3)
		{//  Options Open
			
			// Opening needs delayplay, which is cleared here; nothing in this method sets it back,
			// so further presses are ignored until it is set again. Audio pauses and the player is
			// hidden and made kinematic, but game time keeps running.
			if (!fallenA  && delayplay)
			{
				pausedselection = true;
				delayplay = false;
				gameObject.layer = LayerMask.NameToLayer("Hidden");	
				AudioListener.pause = true;
				rigidbody2D.gravityScale = 2f;
				rigidbody2D.isKinematic = true;
				
				
				BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				// Buy is the entry selected whenever the menu opens.
				buygame = true;
			}
		}
		
		
		// Menu navigation reuses the movement flags: moveUp and moveDown move the cursor, and
		// doJump confirms whichever entry flag is set, newgame, continuegame, buygame or quitgame.
		if (pausedselection)
		{	
			
			bool Upper = moveUp;
			bool Down = moveDown;
			
			
			// canSelect is cleared so a held direction moves the cursor only once; changeonea and
			// changeoneb go with MyDelayUp and MyDelayDown, which are started by name.
			if (Upper && canSelect)
			{
				Time.timeScale = 1f;
				canSelect = false;
				changeonea = true;
				StartCoroutine("MyDelayUp");
			}
			if (Down  && canSelect)
			{
				Time.timeScale = 1f;
				canSelect = false;
				changeoneb = true;
				StartCoroutine("MyDelayDown");
			}
			// The four confirm checks below are independent ifs, so if more than one entry flag
			// were set, each would act in the order New Game, Continue, Buy, Quit.
			bool Jump = doJump;

			//New Game
			if (Jump  && newgame)
			{
				// New Game saves the world changes, clears the weapon and health bars and the
				// missions, resets continues to 3, puts the HUD into its new-game state and loads
				// the "Level1" scene.
				isPurchased = false;
				pausedselection = false;
				gameObject.layer = LayerMask.NameToLayer("Player");
				AudioListener.pause = false;
				rigidbody2D.isKinematic = false;
				Time.timeScale = 1f;
				continuecount = 3;
				Hlth.savechanges();
				// Looked up again here because the weapon variables in the input blocks are out of
				// scope.
				WeaponScript weapon = GetComponent<WeaponScript>();
				weapon.ClearBar();
				health.ClearBar();
				ClearMissions();
				tip1.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip2.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip3.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				// A new game shows tips 1, 2, 3, 5 and 6 and hides tip4 and the purchase tips,
				// whereas Start shows only tip1 and tip6 of these.
				tip4.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tip5.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip6.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tipbuy1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy3.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy4.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				StartOver();
				bullet1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				bullet2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				rock1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				rock2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				wood1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				wood2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				mud1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				mud2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				score1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				score2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				metal1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				metal2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				water1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				water2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				food1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				food2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiFist.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				// Of the mini HUD icons only guiTMiniPick and guiBMiniFarm are hidden here, while
				// Start hides the whole set.
				guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionLeft.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionUp.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionDown.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				// Update carries on after this call, so the Continue, Buy and Quit checks below
				// are still evaluated this frame.
				Application.LoadLevel("Level1");	
			}
			//Continue
			if (Jump  && continuegame)
			{
				// Continue revives only while continuesleft is 1 or more. It restores full health
				// from herohhp, clears the fallen state in the animator, closes the menu and
				// resumes normal play. This block does not lower continuesleft, and at 0 only a
				// defeat sound plays while the menu stays open.
				if (continuesleft >= 1)
				{
					isPurchased = false;
					StartCoroutine("MyDelayStartPause");
					BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
					SoundEffectsHelper.Instance.MakeUpgradeSound();
					herohp = herohhp;
					health.ModifyHealth(herohhp);
					fallenA = false; 
					anim.SetBool("Fallen", fallenA);
					anim.SetBool("Ground", false);
					Time.timeScale = 1f;
					pausedselection = false;
					gameObject.layer = LayerMask.NameToLayer("Player");
					AudioListener.pause = false;
					rigidbody2D.isKinematic = false;
				}
				if (continuesleft <= 0)
				{
					SoundEffectsHelper.Instance.MakeEnemyDefeatedSound();
				}
			}
			
			//Buy Game
			if (Jump  && buygame)
			{

				// Buy closes the menu and resumes play, then shows the back or pause icon
				// according to build mode; this is the same close sequence as backpause's menu
				// branch.
				isPurchased = false;
				BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Time.timeScale = 1f;
				pausedselection = false;
				gameObject.layer = LayerMask.NameToLayer("Player");
				AudioListener.pause = false;
				rigidbody2D.isKinematic = false;
				StartCoroutine("MyDelayStartPause");
				guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				if (doCraft  || doFarm)
				{
					guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
					guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				} else {
					guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
					guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				}
				
			}
			
			//Quit Game
			if (Jump  && quitgame)
			{
				// Quit saves, clears the bars, missions and HUD, copies the current save into each
				// marked slot and then loads the "Menu" scene.
				Hlth.savechanges();
				WeaponScript weapon = GetComponent<WeaponScript>();
				weapon.ClearBar();
				health.ClearBar();
				StartOver();
				ClearMissions();
				tip1.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip2.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip3.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip4.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tip5.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tip6.gameObject.layer  =  LayerMask.NameToLayer("Default"); 
				tipbuy1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy3.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				tipbuy4.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				bullet1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				bullet2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				rock1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				rock2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				wood1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				wood2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				mud1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				mud2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				score1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				score2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				metal1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				metal2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				water1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				water2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				food1.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				food2.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiUp.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDown.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiJump.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiFist.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiEndPause.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiEndPlay.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiEndBack.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionLeft.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionUp.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				guiSelectionDown.gameObject.layer  =  LayerMask.NameToLayer("Hidden"); 
				BuyGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer  =  LayerMask.NameToLayer("Hidden");

				// Each slot N from 1 to 5 whose "saveN" value is 1 or more receives a copy, and
				// several marked slots all receive the same copy. Slot keys are the base name with
				// N appended, so "wood" goes to "wood1" and "goal2block3" to "goal2block31".
				if (PlayerPrefs.GetInt("save1") >= 1)
				{
					// Exactly one mode key ends up as 1. Craft wins over easy because its block
					// runs last and has no easy check, and with neither mode set, survive is
					// marked.
					if (easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game1easy",1);
						PlayerPrefs.SetInt("game1survive",0);
						PlayerPrefs.SetInt("game1craft",0);
					}
					if (!easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game1easy",0);
						PlayerPrefs.SetInt("game1survive",1);
						PlayerPrefs.SetInt("game1craft",0);
					}
					if (craftmode)
					{
						PlayerPrefs.SetInt("game1easy",0);
						PlayerPrefs.SetInt("game1survive",0);
						PlayerPrefs.SetInt("game1craft",1);
					}
					
					// The slot gets the current spawn point and a spawnN marker of 1; hearts,
					// saveListing, cubes, resources, return, watermission and the goal keys
					// follow, with blocks 1 to 4 copied for each of the five goals.
					PlayerPrefs.SetFloat("spawnx1",PlayerPrefs.GetFloat("spawnx"));
					PlayerPrefs.SetFloat("spawny1",PlayerPrefs.GetFloat("spawny"));
					PlayerPrefs.SetInt("spawn1",1);
					PlayerPrefs.SetInt("heart11",PlayerPrefs.GetInt("heart1")); 
					PlayerPrefs.SetInt("heart21",PlayerPrefs.GetInt("heart2"));
					PlayerPrefs.SetInt("heart31",PlayerPrefs.GetInt("heart3"));
					PlayerPrefs.SetInt("heart41",PlayerPrefs.GetInt("heart4"));
					PlayerPrefs.SetInt("heart51",PlayerPrefs.GetInt("heart5"));
					PlayerPrefs.SetString("saveListing1",PlayerPrefs.GetString("saveListing"));  
					PlayerPrefs.SetString("cubes1",PlayerPrefs.GetString("cubes")); 
					PlayerPrefs.SetInt("wood1",PlayerPrefs.GetInt("wood"));
					PlayerPrefs.SetInt("mud1",PlayerPrefs.GetInt("mud"));
					PlayerPrefs.SetInt("rock1",PlayerPrefs.GetInt("rock"));
					PlayerPrefs.SetInt("metal1",PlayerPrefs.GetInt("metal"));
					PlayerPrefs.SetInt("rare1",PlayerPrefs.GetInt("rare"));
					PlayerPrefs.SetInt("water1",PlayerPrefs.GetInt("water"));
					PlayerPrefs.SetInt("food1",PlayerPrefs.GetInt("food"));
					PlayerPrefs.SetInt("lifePrefZ1",PlayerPrefs.GetInt("lifePrefZ"));
					PlayerPrefs.SetInt("ammoPrefZ1",PlayerPrefs.GetInt("ammoPrefZ"));
					PlayerPrefs.SetInt("return1",PlayerPrefs.GetInt("return"));
					PlayerPrefs.SetInt("watermission1",PlayerPrefs.GetInt("watermission"));
					PlayerPrefs.SetInt("goal1a1",PlayerPrefs.GetInt("goal1a"));
					PlayerPrefs.SetInt("goal1b1",PlayerPrefs.GetInt("goal1b"));
					PlayerPrefs.SetInt("goal1block11",PlayerPrefs.GetInt("goal1block1"));
					PlayerPrefs.SetInt("goal1block21",PlayerPrefs.GetInt("goal1block2"));
					PlayerPrefs.SetInt("goal1block31",PlayerPrefs.GetInt("goal1block3"));
					PlayerPrefs.SetInt("goal1block41",PlayerPrefs.GetInt("goal1block4"));
					PlayerPrefs.SetInt("goal2a1",PlayerPrefs.GetInt("goal2a"));
					PlayerPrefs.SetInt("goal2b1",PlayerPrefs.GetInt("goal2b"));
					PlayerPrefs.SetInt("goal2block11",PlayerPrefs.GetInt("goal2block1"));
					PlayerPrefs.SetInt("goal2block21",PlayerPrefs.GetInt("goal2block2"));
					PlayerPrefs.SetInt("goal2block31",PlayerPrefs.GetInt("goal2block3"));
					PlayerPrefs.SetInt("goal2block41",PlayerPrefs.GetInt("goal2block4"));
					PlayerPrefs.SetInt("goal3a1",PlayerPrefs.GetInt("goal3a"));
					PlayerPrefs.SetInt("goal3b1",PlayerPrefs.GetInt("goal3b"));
					PlayerPrefs.SetInt("goal3block11",PlayerPrefs.GetInt("goal3block1"));
					PlayerPrefs.SetInt("goal3block21",PlayerPrefs.GetInt("goal3block2"));
					PlayerPrefs.SetInt("goal3block31",PlayerPrefs.GetInt("goal3block3"));
					PlayerPrefs.SetInt("goal3block41",PlayerPrefs.GetInt("goal3block4"));
					PlayerPrefs.SetInt("goal4a1",PlayerPrefs.GetInt("goal4a"));
					PlayerPrefs.SetInt("goal4b1",PlayerPrefs.GetInt("goal4b"));
					PlayerPrefs.SetInt("goal4block11",PlayerPrefs.GetInt("goal4block1"));
					PlayerPrefs.SetInt("goal4block21",PlayerPrefs.GetInt("goal4block2"));
					PlayerPrefs.SetInt("goal4block31",PlayerPrefs.GetInt("goal4block3"));
					PlayerPrefs.SetInt("goal4block41",PlayerPrefs.GetInt("goal4block4"));
					PlayerPrefs.SetInt("goal5a1",PlayerPrefs.GetInt("goal5a"));
					PlayerPrefs.SetInt("goal5b1",PlayerPrefs.GetInt("goal5b"));
					PlayerPrefs.SetInt("goal5block11",PlayerPrefs.GetInt("goal5block1"));
					PlayerPrefs.SetInt("goal5block21",PlayerPrefs.GetInt("goal5block2"));
					PlayerPrefs.SetInt("goal5block31",PlayerPrefs.GetInt("goal5block3"));
					PlayerPrefs.SetInt("goal5block41",PlayerPrefs.GetInt("goal5block4"));
				}
							
				// Slot 2 receives the same copy as slot 1, with suffix 2.
				if (PlayerPrefs.GetInt("save2") >= 1)
				{
					if (easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game2easy",1);
						PlayerPrefs.SetInt("game2survive",0);
						PlayerPrefs.SetInt("game2craft",0);
					}
					if (!easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game2easy",0);
						PlayerPrefs.SetInt("game2survive",1);
						PlayerPrefs.SetInt("game2craft",0);
					}
					if (craftmode)
					{
						PlayerPrefs.SetInt("game2easy",0);
						PlayerPrefs.SetInt("game2survive",0);
						PlayerPrefs.SetInt("game2craft",1);
					}
					
					PlayerPrefs.SetFloat("spawnx2",PlayerPrefs.GetFloat("spawnx"));
					PlayerPrefs.SetFloat("spawny2",PlayerPrefs.GetFloat("spawny"));
					PlayerPrefs.SetInt("spawn2",1);
					PlayerPrefs.SetInt("heart12",PlayerPrefs.GetInt("heart1"));
					PlayerPrefs.SetInt("heart22",PlayerPrefs.GetInt("heart2"));
					PlayerPrefs.SetInt("heart32",PlayerPrefs.GetInt("heart3"));
					PlayerPrefs.SetInt("heart42",PlayerPrefs.GetInt("heart4"));
					PlayerPrefs.SetInt("heart52",PlayerPrefs.GetInt("heart5"));
					PlayerPrefs.SetString("saveListing2",PlayerPrefs.GetString("saveListing"));
					PlayerPrefs.SetString("cubes2",PlayerPrefs.GetString("cubes"));
					PlayerPrefs.SetInt("wood2",PlayerPrefs.GetInt("wood"));
					PlayerPrefs.SetInt("mud2",PlayerPrefs.GetInt("mud"));
					PlayerPrefs.SetInt("rock2",PlayerPrefs.GetInt("rock"));
					PlayerPrefs.SetInt("metal2",PlayerPrefs.GetInt("metal"));
					PlayerPrefs.SetInt("rare2",PlayerPrefs.GetInt("rare"));
					PlayerPrefs.SetInt("water2",PlayerPrefs.GetInt("water"));
					PlayerPrefs.SetInt("food2",PlayerPrefs.GetInt("food"));
					PlayerPrefs.SetInt("lifePrefZ2",PlayerPrefs.GetInt("lifePrefZ"));
					PlayerPrefs.SetInt("ammoPrefZ2",PlayerPrefs.GetInt("ammoPrefZ"));
					PlayerPrefs.SetInt("return2",PlayerPrefs.GetInt("return"));
					PlayerPrefs.SetInt("watermission2",PlayerPrefs.GetInt("watermission"));	
					PlayerPrefs.SetInt("goal1a2",PlayerPrefs.GetInt("goal1a"));
					PlayerPrefs.SetInt("goal1b2",PlayerPrefs.GetInt("goal1b"));
					PlayerPrefs.SetInt("goal1block12",PlayerPrefs.GetInt("goal1block1"));
					PlayerPrefs.SetInt("goal1block22",PlayerPrefs.GetInt("goal1block2"));
					PlayerPrefs.SetInt("goal1block32",PlayerPrefs.GetInt("goal1block3"));
					PlayerPrefs.SetInt("goal1block42",PlayerPrefs.GetInt("goal1block4"));
					PlayerPrefs.SetInt("goal2a2",PlayerPrefs.GetInt("goal2a"));
					PlayerPrefs.SetInt("goal2b2",PlayerPrefs.GetInt("goal2b"));
					PlayerPrefs.SetInt("goal2block12",PlayerPrefs.GetInt("goal2block1"));
					PlayerPrefs.SetInt("goal2block22",PlayerPrefs.GetInt("goal2block2"));
					PlayerPrefs.SetInt("goal2block32",PlayerPrefs.GetInt("goal2block3"));
					PlayerPrefs.SetInt("goal2block42",PlayerPrefs.GetInt("goal2block4"));
					PlayerPrefs.SetInt("goal3a2",PlayerPrefs.GetInt("goal3a"));
					PlayerPrefs.SetInt("goal3b2",PlayerPrefs.GetInt("goal3b"));
					PlayerPrefs.SetInt("goal3block12",PlayerPrefs.GetInt("goal3block1"));
					PlayerPrefs.SetInt("goal3block22",PlayerPrefs.GetInt("goal3block2"));
					PlayerPrefs.SetInt("goal3block32",PlayerPrefs.GetInt("goal3block3"));
					PlayerPrefs.SetInt("goal3block42",PlayerPrefs.GetInt("goal3block4"));
					PlayerPrefs.SetInt("goal4a2",PlayerPrefs.GetInt("goal4a"));
					PlayerPrefs.SetInt("goal4b2",PlayerPrefs.GetInt("goal4b"));
					PlayerPrefs.SetInt("goal4block12",PlayerPrefs.GetInt("goal4block1"));
					PlayerPrefs.SetInt("goal4block22",PlayerPrefs.GetInt("goal4block2"));
					PlayerPrefs.SetInt("goal4block32",PlayerPrefs.GetInt("goal4block3"));
					PlayerPrefs.SetInt("goal4block42",PlayerPrefs.GetInt("goal4block4"));
					PlayerPrefs.SetInt("goal5a2",PlayerPrefs.GetInt("goal5a"));
					PlayerPrefs.SetInt("goal5b2",PlayerPrefs.GetInt("goal5b"));
					PlayerPrefs.SetInt("goal5block12",PlayerPrefs.GetInt("goal5block1"));
					PlayerPrefs.SetInt("goal5block22",PlayerPrefs.GetInt("goal5block2"));
					PlayerPrefs.SetInt("goal5block32",PlayerPrefs.GetInt("goal5block3"));
					PlayerPrefs.SetInt("goal5block42",PlayerPrefs.GetInt("goal5block4"));
				}
								
				// Slot 3 receives the same copy, with suffix 3.
				if (PlayerPrefs.GetInt("save3") >= 1)
				{
					if (easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game3easy",1);
						PlayerPrefs.SetInt("game3survive",0);
						PlayerPrefs.SetInt("game3craft",0);
					}
					if (!easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game3easy",0);
						PlayerPrefs.SetInt("game3survive",1);
						PlayerPrefs.SetInt("game3craft",0);
					}
					if (craftmode)
					{
						PlayerPrefs.SetInt("game3easy",0);
						PlayerPrefs.SetInt("game3survive",0);
						PlayerPrefs.SetInt("game3craft",1);
					}
					
					PlayerPrefs.SetFloat("spawnx3",PlayerPrefs.GetFloat("spawnx"));
					PlayerPrefs.SetFloat("spawny3",PlayerPrefs.GetFloat("spawny"));
					PlayerPrefs.SetInt("spawn3",1);
					PlayerPrefs.SetInt("heart13",PlayerPrefs.GetInt("heart1"));
					PlayerPrefs.SetInt("heart23",PlayerPrefs.GetInt("heart2"));
					PlayerPrefs.SetInt("heart33",PlayerPrefs.GetInt("heart3"));
					PlayerPrefs.SetInt("heart43",PlayerPrefs.GetInt("heart4"));
					PlayerPrefs.SetInt("heart53",PlayerPrefs.GetInt("heart5"));
					PlayerPrefs.SetString("saveListing3",PlayerPrefs.GetString("saveListing"));
					PlayerPrefs.SetString("cubes3",PlayerPrefs.GetString("cubes"));
					PlayerPrefs.SetInt("wood3",PlayerPrefs.GetInt("wood"));
					PlayerPrefs.SetInt("mud3",PlayerPrefs.GetInt("mud"));
					PlayerPrefs.SetInt("rock3",PlayerPrefs.GetInt("rock"));
					PlayerPrefs.SetInt("metal3",PlayerPrefs.GetInt("metal"));
					PlayerPrefs.SetInt("rare3",PlayerPrefs.GetInt("rare"));
					PlayerPrefs.SetInt("water3",PlayerPrefs.GetInt("water"));
					PlayerPrefs.SetInt("food3",PlayerPrefs.GetInt("food"));
					PlayerPrefs.SetInt("lifePrefZ3",PlayerPrefs.GetInt("lifePrefZ"));
					PlayerPrefs.SetInt("ammoPrefZ3",PlayerPrefs.GetInt("ammoPrefZ"));
					PlayerPrefs.SetInt("return3",PlayerPrefs.GetInt("return"));
					PlayerPrefs.SetInt("watermission3",PlayerPrefs.GetInt("watermission"));
					PlayerPrefs.SetInt("goal1a3",PlayerPrefs.GetInt("goal1a"));
					PlayerPrefs.SetInt("goal1b3",PlayerPrefs.GetInt("goal1b"));
					PlayerPrefs.SetInt("goal1block13",PlayerPrefs.GetInt("goal1block1"));
					PlayerPrefs.SetInt("goal1block23",PlayerPrefs.GetInt("goal1block2"));
					PlayerPrefs.SetInt("goal1block33",PlayerPrefs.GetInt("goal1block3"));
					PlayerPrefs.SetInt("goal1block43",PlayerPrefs.GetInt("goal1block4"));
					PlayerPrefs.SetInt("goal2a3",PlayerPrefs.GetInt("goal2a"));
					PlayerPrefs.SetInt("goal2b3",PlayerPrefs.GetInt("goal2b"));
					PlayerPrefs.SetInt("goal2block13",PlayerPrefs.GetInt("goal2block1"));
					PlayerPrefs.SetInt("goal2block23",PlayerPrefs.GetInt("goal2block2"));
					PlayerPrefs.SetInt("goal2block33",PlayerPrefs.GetInt("goal2block3"));
					PlayerPrefs.SetInt("goal2block43",PlayerPrefs.GetInt("goal2block4"));
					PlayerPrefs.SetInt("goal3a3",PlayerPrefs.GetInt("goal3a"));
					PlayerPrefs.SetInt("goal3b3",PlayerPrefs.GetInt("goal3b"));
					PlayerPrefs.SetInt("goal3block13",PlayerPrefs.GetInt("goal3block1"));
					PlayerPrefs.SetInt("goal3block23",PlayerPrefs.GetInt("goal3block2"));
					PlayerPrefs.SetInt("goal3block33",PlayerPrefs.GetInt("goal3block3"));
					PlayerPrefs.SetInt("goal3block43",PlayerPrefs.GetInt("goal3block4"));
					PlayerPrefs.SetInt("goal4a3",PlayerPrefs.GetInt("goal4a"));
					PlayerPrefs.SetInt("goal4b3",PlayerPrefs.GetInt("goal4b"));
					PlayerPrefs.SetInt("goal4block13",PlayerPrefs.GetInt("goal4block1"));
					PlayerPrefs.SetInt("goal4block23",PlayerPrefs.GetInt("goal4block2"));
					PlayerPrefs.SetInt("goal4block33",PlayerPrefs.GetInt("goal4block3"));
					PlayerPrefs.SetInt("goal4block43",PlayerPrefs.GetInt("goal4block4"));
					PlayerPrefs.SetInt("goal5a3",PlayerPrefs.GetInt("goal5a"));
					PlayerPrefs.SetInt("goal5b3",PlayerPrefs.GetInt("goal5b"));
					PlayerPrefs.SetInt("goal5block13",PlayerPrefs.GetInt("goal5block1"));
					PlayerPrefs.SetInt("goal5block23",PlayerPrefs.GetInt("goal5block2"));
					PlayerPrefs.SetInt("goal5block33",PlayerPrefs.GetInt("goal5block3"));
					PlayerPrefs.SetInt("goal5block43",PlayerPrefs.GetInt("goal5block4"));
				}
								
				// Slot 4 receives the same copy, with suffix 4.
				if (PlayerPrefs.GetInt("save4") >= 1)
				{
					if (easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game4easy",1);
						PlayerPrefs.SetInt("game4survive",0);
						PlayerPrefs.SetInt("game4craft",0);
					}
					if (!easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game4easy",0);
						PlayerPrefs.SetInt("game4survive",1);
						PlayerPrefs.SetInt("game4craft",0);
					}
					if (craftmode)
					{
						PlayerPrefs.SetInt("game4easy",0);
						PlayerPrefs.SetInt("game4survive",0);
						PlayerPrefs.SetInt("game4craft",1);
					}
					
					PlayerPrefs.SetFloat("spawnx4",PlayerPrefs.GetFloat("spawnx"));
					PlayerPrefs.SetFloat("spawny4",PlayerPrefs.GetFloat("spawny"));
					PlayerPrefs.SetInt("spawn4",1);
					PlayerPrefs.SetInt("heart14",PlayerPrefs.GetInt("heart1"));
					PlayerPrefs.SetInt("heart24",PlayerPrefs.GetInt("heart2"));
					PlayerPrefs.SetInt("heart34",PlayerPrefs.GetInt("heart3"));
					PlayerPrefs.SetInt("heart44",PlayerPrefs.GetInt("heart4"));
					PlayerPrefs.SetInt("heart54",PlayerPrefs.GetInt("heart5"));
					PlayerPrefs.SetString("saveListing4",PlayerPrefs.GetString("saveListing"));
					PlayerPrefs.SetString("cubes4",PlayerPrefs.GetString("cubes"));
					PlayerPrefs.SetInt("wood4",PlayerPrefs.GetInt("wood"));
					PlayerPrefs.SetInt("mud4",PlayerPrefs.GetInt("mud"));
					PlayerPrefs.SetInt("rock4",PlayerPrefs.GetInt("rock"));
					PlayerPrefs.SetInt("metal4",PlayerPrefs.GetInt("metal"));
					PlayerPrefs.SetInt("rare4",PlayerPrefs.GetInt("rare"));
					PlayerPrefs.SetInt("water4",PlayerPrefs.GetInt("water"));
					PlayerPrefs.SetInt("food4",PlayerPrefs.GetInt("food"));
					PlayerPrefs.SetInt("lifePrefZ4",PlayerPrefs.GetInt("lifePrefZ"));
					PlayerPrefs.SetInt("ammoPrefZ4",PlayerPrefs.GetInt("ammoPrefZ"));
					PlayerPrefs.SetInt("return4",PlayerPrefs.GetInt("return"));
					PlayerPrefs.SetInt("watermission4",PlayerPrefs.GetInt("watermission"));
					PlayerPrefs.SetInt("goal1a4",PlayerPrefs.GetInt("goal1a"));
					PlayerPrefs.SetInt("goal1b4",PlayerPrefs.GetInt("goal1b"));
					PlayerPrefs.SetInt("goal1block14",PlayerPrefs.GetInt("goal1block1"));
					PlayerPrefs.SetInt("goal1block24",PlayerPrefs.GetInt("goal1block2"));
					PlayerPrefs.SetInt("goal1block34",PlayerPrefs.GetInt("goal1block3"));
					PlayerPrefs.SetInt("goal1block44",PlayerPrefs.GetInt("goal1block4"));
					PlayerPrefs.SetInt("goal2a4",PlayerPrefs.GetInt("goal2a"));
					PlayerPrefs.SetInt("goal2b4",PlayerPrefs.GetInt("goal2b"));
					PlayerPrefs.SetInt("goal2block14",PlayerPrefs.GetInt("goal2block1"));
					PlayerPrefs.SetInt("goal2block24",PlayerPrefs.GetInt("goal2block2"));
					PlayerPrefs.SetInt("goal2block34",PlayerPrefs.GetInt("goal2block3"));
					PlayerPrefs.SetInt("goal2block44",PlayerPrefs.GetInt("goal2block4"));
					PlayerPrefs.SetInt("goal3a4",PlayerPrefs.GetInt("goal3a"));
					PlayerPrefs.SetInt("goal3b4",PlayerPrefs.GetInt("goal3b"));
					PlayerPrefs.SetInt("goal3block14",PlayerPrefs.GetInt("goal3block1"));
					PlayerPrefs.SetInt("goal3block24",PlayerPrefs.GetInt("goal3block2"));
					PlayerPrefs.SetInt("goal3block34",PlayerPrefs.GetInt("goal3block3"));
					PlayerPrefs.SetInt("goal3block44",PlayerPrefs.GetInt("goal3block4"));
					PlayerPrefs.SetInt("goal4a4",PlayerPrefs.GetInt("goal4a"));
					PlayerPrefs.SetInt("goal4b4",PlayerPrefs.GetInt("goal4b"));
					PlayerPrefs.SetInt("goal4block14",PlayerPrefs.GetInt("goal4block1"));
					PlayerPrefs.SetInt("goal4block24",PlayerPrefs.GetInt("goal4block2"));
					PlayerPrefs.SetInt("goal4block34",PlayerPrefs.GetInt("goal4block3"));
					PlayerPrefs.SetInt("goal4block44",PlayerPrefs.GetInt("goal4block4"));
					PlayerPrefs.SetInt("goal5a4",PlayerPrefs.GetInt("goal5a"));
					PlayerPrefs.SetInt("goal5b4",PlayerPrefs.GetInt("goal5b"));
					PlayerPrefs.SetInt("goal5block14",PlayerPrefs.GetInt("goal5block1"));
					PlayerPrefs.SetInt("goal5block24",PlayerPrefs.GetInt("goal5block2"));
					PlayerPrefs.SetInt("goal5block34",PlayerPrefs.GetInt("goal5block3"));
					PlayerPrefs.SetInt("goal5block44",PlayerPrefs.GetInt("goal5block4"));
				}
				
				// Slot 5 receives the same copy, with suffix 5.
				if (PlayerPrefs.GetInt("save5") >= 1)
				{
					if (easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game5easy",1);
						PlayerPrefs.SetInt("game5survive",0);
						PlayerPrefs.SetInt("game5craft",0);
					}
					if (!easymode && !craftmode)
					{
						PlayerPrefs.SetInt("game5easy",0);
						PlayerPrefs.SetInt("game5survive",1);
						PlayerPrefs.SetInt("game5craft",0);
					}
					if (craftmode)
					{
						PlayerPrefs.SetInt("game5easy",0);
						PlayerPrefs.SetInt("game5survive",0);
						PlayerPrefs.SetInt("game5craft",1);
					}
					
					PlayerPrefs.SetFloat("spawnx5",PlayerPrefs.GetFloat("spawnx"));
					PlayerPrefs.SetFloat("spawny5",PlayerPrefs.GetFloat("spawny"));
					PlayerPrefs.SetInt("spawn5",1);
					PlayerPrefs.SetInt("heart15",PlayerPrefs.GetInt("heart1"));
					PlayerPrefs.SetInt("heart25",PlayerPrefs.GetInt("heart2"));
					PlayerPrefs.SetInt("heart35",PlayerPrefs.GetInt("heart3"));
					PlayerPrefs.SetInt("heart45",PlayerPrefs.GetInt("heart4"));
					PlayerPrefs.SetInt("heart55",PlayerPrefs.GetInt("heart5"));
					PlayerPrefs.SetString("saveListing5",PlayerPrefs.GetString("saveListing"));
					PlayerPrefs.SetString("cubes5",PlayerPrefs.GetString("cubes"));
					PlayerPrefs.SetInt("wood5",PlayerPrefs.GetInt("wood"));
					PlayerPrefs.SetInt("mud5",PlayerPrefs.GetInt("mud"));
					PlayerPrefs.SetInt("rock5",PlayerPrefs.GetInt("rock"));
					PlayerPrefs.SetInt("metal5",PlayerPrefs.GetInt("metal"));
					PlayerPrefs.SetInt("rare5",PlayerPrefs.GetInt("rare"));
					PlayerPrefs.SetInt("water5",PlayerPrefs.GetInt("water"));
					PlayerPrefs.SetInt("food5",PlayerPrefs.GetInt("food"));
					PlayerPrefs.SetInt("lifePrefZ5",PlayerPrefs.GetInt("lifePrefZ"));
					PlayerPrefs.SetInt("ammoPrefZ5",PlayerPrefs.GetInt("ammoPrefZ"));
					PlayerPrefs.SetInt("return5",PlayerPrefs.GetInt("return"));
					PlayerPrefs.SetInt("watermission5",PlayerPrefs.GetInt("watermission"));
					PlayerPrefs.SetInt("goal1a5",PlayerPrefs.GetInt("goal1a"));
					PlayerPrefs.SetInt("goal1b5",PlayerPrefs.GetInt("goal1b"));
					PlayerPrefs.SetInt("goal1block15",PlayerPrefs.GetInt("goal1block1"));
					PlayerPrefs.SetInt("goal1block25",PlayerPrefs.GetInt("goal1block2"));
					PlayerPrefs.SetInt("goal1block35",PlayerPrefs.GetInt("goal1block3"));
					PlayerPrefs.SetInt("goal1block45",PlayerPrefs.GetInt("goal1block4"));
					PlayerPrefs.SetInt("goal2a5",PlayerPrefs.GetInt("goal2a"));
					PlayerPrefs.SetInt("goal2b5",PlayerPrefs.GetInt("goal2b"));
					PlayerPrefs.SetInt("goal2block15",PlayerPrefs.GetInt("goal2block1"));
					PlayerPrefs.SetInt("goal2block25",PlayerPrefs.GetInt("goal2block2"));
					PlayerPrefs.SetInt("goal2block35",PlayerPrefs.GetInt("goal2block3"));
					PlayerPrefs.SetInt("goal2block45",PlayerPrefs.GetInt("goal2block4"));
					PlayerPrefs.SetInt("goal3a5",PlayerPrefs.GetInt("goal3a"));
					PlayerPrefs.SetInt("goal3b5",PlayerPrefs.GetInt("goal3b"));
					PlayerPrefs.SetInt("goal3block15",PlayerPrefs.GetInt("goal3block1"));
					PlayerPrefs.SetInt("goal3block25",PlayerPrefs.GetInt("goal3block2"));
					PlayerPrefs.SetInt("goal3block35",PlayerPrefs.GetInt("goal3block3"));
					PlayerPrefs.SetInt("goal3block45",PlayerPrefs.GetInt("goal3block4"));
					PlayerPrefs.SetInt("goal4a5",PlayerPrefs.GetInt("goal4a"));
					PlayerPrefs.SetInt("goal4b5",PlayerPrefs.GetInt("goal4b"));
					PlayerPrefs.SetInt("goal4block15",PlayerPrefs.GetInt("goal4block1"));
					PlayerPrefs.SetInt("goal4block25",PlayerPrefs.GetInt("goal4block2"));
					PlayerPrefs.SetInt("goal4block35",PlayerPrefs.GetInt("goal4block3"));
					PlayerPrefs.SetInt("goal4block45",PlayerPrefs.GetInt("goal4block4"));
					PlayerPrefs.SetInt("goal5a5",PlayerPrefs.GetInt("goal5a"));
					PlayerPrefs.SetInt("goal5b5",PlayerPrefs.GetInt("goal5b"));
					PlayerPrefs.SetInt("goal5block15",PlayerPrefs.GetInt("goal5block1"));
					PlayerPrefs.SetInt("goal5block25",PlayerPrefs.GetInt("goal5block2"));
					PlayerPrefs.SetInt("goal5block35",PlayerPrefs.GetInt("goal5block3"));
					PlayerPrefs.SetInt("goal5block45",PlayerPrefs.GetInt("goal5block4"));
				}
				// Continues reset to 3 for the next game; the lines after LoadLevel still run in
				// this call and restore time scale, the player layer and physics.
				isPurchased = false;		
				continuecount = 3;
				Application.LoadLevel("Menu");
				Time.timeScale = 1f;
				pausedselection = false;
				gameObject.layer = LayerMask.NameToLayer("Player");
				rigidbody2D.isKinematic = false;
				
			}
		}
		
		

		
		
		//Gravity
		
		
		if (!watered && !cangoAnywhere && !pausedselection  && !cancloud && !laddered )
		{
			
			// Normal gravity of 2 applies out of water, off ladders and clouds and without free
			// movement; the paused check keeps the kinematic freeze set when the menu opened.
			rigidbody2D.gravityScale = 2f;
			rigidbody2D.isKinematic = false;
		}
		if (fissured)
		{
			
			// Started by name on every frame that fissured is set, so each such frame adds another
			// running instance.
			StartCoroutine("Fissured");	
		}
		
		if (watered && !cangoAnywhere   && !fallenA  && !pausedselection  )
		{
			
			// In water, gravity drops to 1 and a bubble effect spawns at the player on every
			// frame.
			rigidbody2D.gravityScale = 1f;
			rigidbody2D.isKinematic = false;
			//Particles/Special Effect.
			SpecialEffectsHelper.Instance.BubbleCollect(transform.position);
		}
		
		if (splashed)
		{
			//Particles/Special Effect.
			SpecialEffectsHelper.Instance.SplashCollect(transform.position);
		}
		
		
		if (!watered && !cangoAnywhere && !pausedselection  && !cancloud )
		{
			
			// The same reset as above but without the ladder check. On a ladder, the ladder block
			// further down sets gravity back to 0 in the same frame, and that later assignment
			// wins.
			rigidbody2D.gravityScale = 2f;
			rigidbody2D.isKinematic = false;
		}
		
			
		// Damage uses the enemy flags sampled at the end of the previous frame. Each frame of
		// contact costs 1 HP, so 10 frames of contact cost 10 HP, and nothing here limits the
		// rate.
		if (enemied1 || enemied2 || enemied3 || enemied4)
		{
				
			
			if (!pausedselection )
			{
			// Subtract hero HP
				herohp--;	
				health.ModifyHealth(-1);
				SpecialEffectsHelper.Instance.CoinCollect(transform.position);
				
				// At 0 HP the player falls only when isPurchased is false; CallFallen starts once,
				// guarded by callfallenpick, which this method never sets back.
				if (herohp <= 0)
				{
					SoundEffectsHelper.Instance.MakeHeroDefeatedSound();
					SpecialEffectsHelper.Instance.CoinCollect(transform.position);
					if (!isPurchased)
					{
					fallenA = true;  
						if (callfallenpick)
						{
							StartCoroutine("CallFallen");
							callfallenpick = false;
						}
					}
					anim.SetBool("Fallen", fallenA); 
				}
				
				// enemied2 while facing right, or enemied3 or enemied4 while facing left, pushes
				// by +knockBackPowerB; the mirrored cases push by -knockBackPowerB, both with an
				// upward knockBackPowerU. When several sensors are set, their forces add together.
				if ((enemied2 && facingRight) || (enemied3 && !facingRight) ||(enemied4 && !facingRight))
				{
					if (!pausedselection )
					{
						rigidbody2D.AddForce(new Vector2(knockBackPowerB, knockBackPowerU));
					}
				}
				
				if ((enemied2 && !facingRight) || (enemied4 && facingRight) || (enemied3 && facingRight))
				{
					if (!pausedselection)
					{
						rigidbody2D.AddForce(new Vector2(knockBackPowerB * -1f, knockBackPowerU));
					}
				}
				
				if (enemied1 && !pausedselection )
				{
					
					// enemied1 pushes straight down by knockBackPowerU, with no sideways
					// component.
					rigidbody2D.AddForce(new Vector2(0, knockBackPowerU *-1f));
				}

				// The hit sound plays on every frame of contact, together with the HP loss.
				SoundEffectsHelper.Instance.MakePlayerShotSound();

				// Clears the animator's Enemy flag; the sensor checks at the end of this frame set
				// it again while contact lasts.
				anim.SetBool("Enemy", false); 
				
				
				
			}
		}
		
		//Climb ladder
		
		if (!laddered && ladderswitch)
		{
			// After the player leaves a ladder, DelayInventoryLong starts on every frame that
			// ladderswitch stays set, since nothing here clears it.
			StartCoroutine("DelayInventoryLong"); 
		}
		if (laddered  && !cangoAnywhere)
		{
			// On a ladder the player hangs still, with no gravity, velocity zeroed each frame and
			// the idle climb animation playing. enableSwitch is cleared, which also blocks the
			// guiEndBack tap in the touch path.
			rigidbody2D.gravityScale = 0f;
			rigidbody2D.velocity = Vector2.zero;
			anim.Play("Climbnotmoving");
			enableSwitch = false;
			ladderswitch = true;
		}
		
		
		
		
		
		
		//LADDER	
		
		
		laddered =  Physics2D.OverlapCircle(ladderCheck.position, ladderRadius, whatIsLadder);
		// The sensors run last. OverlapCircle returns a collider or null, which converts to true
		// or false, and these flags are what the gravity, ladder and damage blocks read on the
		// next frame.
		anim.SetBool("Ladder", laddered); 
		
			//WATER
			watered =  Physics2D.OverlapCircle(waterCheck.position, waterRadius, whatIsWater);
			// The Swim parameter is left unchanged while cangoAnywhere is on.
			if (!cangoAnywhere)
			{
				anim.SetBool("Swim", watered); 
			}
		
		//Enemy
		
		
		enemied1 =  Physics2D.OverlapCircle(enemyCheck1.position, enemyRadius, whatIsEnemy);
		
		// Each enemy sensor only ever sets the Enemy parameter to true; the damage block clears
		// it, so the animator sees true on any frame with contact.
		if (enemied1 && !pausedselection)
		{
			anim.SetBool("Enemy", enemied1); 
		} 
		
		enemied2 =  Physics2D.OverlapCircle(enemyCheck2.position, enemyRadius, whatIsEnemy);
		
		if (enemied2 && !pausedselection)
		{
			anim.SetBool("Enemy", enemied2); 
		} 

		enemied3 =  Physics2D.OverlapCircle(enemyCheck3.position, enemyRadius, whatIsEnemy);
		
		if (enemied3 && !pausedselection)
		{
			anim.SetBool("Enemy", enemied3); 
		} 

		enemied4 =  Physics2D.OverlapCircle(enemyCheck4.position, enemyRadius, whatIsEnemy);
		
		if (enemied4 && !pausedselection)
		{
			anim.SetBool("Enemy", enemied4); 
		} 
		
		// splashed is read near the top of the next frame's physics section, spawning a splash
		// effect on every frame it stays true.
		splashed =  Physics2D.OverlapCircle(splashCheck.position, splashRadius, whatIsSplash);

	} //Update
}
