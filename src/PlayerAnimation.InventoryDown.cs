using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

public partial class PlayerAnimation : MonoBehaviour
{
	IEnumerator InventoryDown()
	{
		canInventory = false;
		moveDown = false;

		if(doCraft && !ladderswitch)
		{
			WeaponScript InvDown = GetComponent<WeaponScript>();
			enableSwitch = true;
				guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");

			if(hasmudyes || hasmudno)
			{
				if((enableSwitch == true) && (doShoot == false))
				{
					hasmudyes = false; hasmudno = false; enableSwitch = false;	isCrafting = false;

					guiPickMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Hidden");

					if(rare.accScore > 0)
					{
						hasrareyes = true;
						guiPickRare.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						hasrareno = true;
						guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Default");
					}
						guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");

				}
			}

			if(hasrareyes || hasrareno)
			{
				if((enableSwitch == true) && (doShoot == false))
				{
					hasrareyes = false; hasrareno = false; enableSwitch = false; isCrafting = false;

					guiPickRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Hidden");

					if(metal.accMetal > 0)
					{
						hasmetalyes = true;
						guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						hasmetalno = true;
						guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					
						guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
				}
			}

			if(hasmetalyes || hasmetalno)
			{
				if((enableSwitch == true) && (doShoot == false))
				{
					hasmetalyes = false; hasmetalno = false; enableSwitch = false;	isCrafting = false;

					guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");

					if(wood.accWood > 0)
					{
						haswoodyes = true;
						guiPickWood.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						haswoodno = true;
						guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					
						guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
				}
			}

			if(haswoodyes || haswoodno)
			{
				if((enableSwitch == true) && (doShoot == false))
				{
					haswoodyes = false; haswoodno = false; enableSwitch = false;	isCrafting = false;

					guiPickWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					if(rock.accRock > 0)
					{
						hasrockyes = true;
						guiPickRock.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						hasrockno = true;
						guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Default");
					}

						guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
				}
			}

			if(hasrockyes || hasrockno)
			{
				if((enableSwitch == true) && (doShoot == false))
				{
					hasrockyes = false; hasrockno = false; enableSwitch = false;	isCrafting = false;

					guiPickRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					if(mud.accMud > 0)
					{
						hasmudyes = true;
						guiPickMud.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						hasmudno = true;
						guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Default");
					}
						guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
				}
			}

			if(hasmudyes && enableSwitch && doShoot)
			{
		    	usingMud = true; doShoot = false; enableSwitch = false; isCrafting = false; CraftSelect = false;
				Level2Mud = true; showselection = true; hasmudyes = false;

				guiPickMud.gameObject.layer = LayerMask.NameToLayer("Hidden");

				InvDown.SandBlock = true;

				guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiChain2.gameObject.layer = LayerMask.NameToLayer("Default");

					guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");

					hasrockyes = false;
					haswoodyes = false;
					hasmetalyes = false;
					hasrareyes = false;
					
					Level2Rock = false;
					Level2Wood = false;
					Level2Metal = false;
					Level2Rare = false;
			}

			if(hasrockyes && enableSwitch && doShoot)
			{
		    	usingRock = true; doShoot = false; enableSwitch = false; isCrafting = false; CraftSelect = false;
				Level2Rock = true; showselection = true; hasrockyes = false;

				guiPickRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				InvDown.StoneBrick = true;

				guiStone.gameObject.layer = LayerMask.NameToLayer("Default");
				guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiChain2.gameObject.layer = LayerMask.NameToLayer("Default");

					guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");

					hasmudyes = false;
					haswoodyes = false;
					hasmetalyes = false;
					hasrareyes = false;
					
					Level2Mud = false;
					Level2Wood = false;
					Level2Metal = false;
					Level2Rare = false;
			}

			if(haswoodyes && enableSwitch && doShoot)
			{
		    	usingWood = true; doShoot = false; enableSwitch = false; isCrafting = false; CraftSelect = false;
				Level2Wood = true; showselection = true; haswoodyes = false;

				guiPickWood.gameObject.layer = LayerMask.NameToLayer("Hidden");

				InvDown.Wood2 = true;

				guiWood2.gameObject.layer = LayerMask.NameToLayer("Default");
				guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiChain2.gameObject.layer = LayerMask.NameToLayer("Default");

					guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");

					hasmudyes = false;
					hasrockyes = false;
					hasmetalyes = false;
					hasrareyes = false;
					
					Level2Mud = false;
					Level2Rock = false;
					Level2Metal = false;
					Level2Rare = false;
			}

			if(hasmetalyes && enableSwitch && doShoot)
			{
		    	usingMetal = true; doShoot = false; enableSwitch = false; isCrafting = false; CraftSelect = false;
				Level2Metal = true; showselection = true; hasmetalyes = false;

				guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");

				InvDown.MetalBlock = true;
				
				guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiChain2.gameObject.layer = LayerMask.NameToLayer("Default");

					guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");

					hasmudyes = false;
					hasrockyes = false;
					haswoodyes = false;
					hasrareyes = false;
					
					Level2Mud = false;
					Level2Rock = false;
					Level2Wood = false;
					Level2Rare = false;
			}

			if(hasrareyes && enableSwitch && doShoot)
			{
		    	usingRare = true; doShoot = false; enableSwitch = false; isCrafting = false;	CraftSelect = false;
				Level2Rare = true; showselection = true; hasrareyes = false;
				guiPickRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				InvDown.DiamondBlock = true;

				guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiChain2.gameObject.layer = LayerMask.NameToLayer("Default");

					guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
					guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");

					hasmudyes = false;
					hasrockyes = false;
					haswoodyes = false;
					hasmetalyes = false;
					
					Level2Mud = false;
					Level2Rock = false;
					Level2Wood = false;
					Level2Metal = false;
			}

			if(InvDown.Craft && enableSwitch)
			{
				InvDown.Craft = false; 

					if(mud.accMud > 0)
					{
						hasmudyes = true;
						guiPickMud.gameObject.layer = LayerMask.NameToLayer("Default");
						guiCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
					}
					else
					{
						hasmudno = true;
						guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Default");
						guiCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
					}
				
				enableSwitch = false; isCrafting = false; enableSwitch = false; CraftSelect = false;
				guiCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiChain1.gameObject.layer = LayerMask.NameToLayer("Default");
					guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
					guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Back && enableSwitch && doShoot)
			{
				InvDown.Back = false; InvDown.Craft = true; enableSwitch = false; guiChain1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Selection.position = oldPosition; doCraft = false; doShoot = false; 
				WeaponScript find = GetComponent<WeaponScript>();
				find.savechanges();
				Hlth.deletechanges();
				savedestroyeditemslist = true;


				guiEndBack.gameObject.layer = LayerMask.NameToLayer("Hidden");

					if(pausedselection)
					{
						guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						guiEndPause.gameObject.layer = LayerMask.NameToLayer("Default");
						guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Hidden");
					}
				
				guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiCraft.gameObject.layer = LayerMask.NameToLayer("Default");

					if(hasmudyes || hasmudno || hasrockyes || hasrockno || haswoodyes || haswoodno || hasmetalyes || hasmetalno || hasrareyes || hasrareno)
					{
						guiPickMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
						
						hasmudyes = false;
						hasmudno = false;
						hasrockyes = false;
						hasrockno = false;
						haswoodyes = false;
						haswoodno = false;
						hasmetalyes = false;
						hasmetalno = false;
						hasrareyes = false;
						hasrareno = false;
					}
			}

			if(InvDown.Sand && enableSwitch)
			{
				InvDown.Sand = false; InvDown.Mud = true; enableSwitch = false; isCrafting = false;
				guiSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMud.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSand.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Mud && enableSwitch)
			{
				InvDown.Mud = false; InvDown.Grass = true; enableSwitch = false; isCrafting = false;
				guiMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiGrass.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Grass && enableSwitch)
			{
				InvDown.Grass = false; InvDown.Pottery = true; enableSwitch = false; isCrafting = false;
				guiGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiPottery.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Pottery && enableSwitch)
			{
				InvDown.Pottery = false; InvDown.SandBlock = true; enableSwitch = false; isCrafting = false;
				guiPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.SandBlock && enableSwitch)
			{
				InvDown.SandBlock = false; InvDown.SandBack = true; enableSwitch = false; isCrafting = false;
				guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSandBackground.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.SandBack && enableSwitch)
			{
				InvDown.SandBack = false; InvDown.SandWindow = true; enableSwitch = false; isCrafting = false;
				guiSandBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.SandWindow && enableSwitch)
			{
				InvDown.SandWindow = false; InvDown.SandLeft = true; enableSwitch = false; isCrafting = false;
				guiSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Default");

			}

			if(InvDown.SandLeft && enableSwitch)
			{
				InvDown.SandLeft = false; InvDown.SandRight = true; enableSwitch = false; isCrafting = false;
				guiSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSandRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.SandRight && enableSwitch)
			{
				InvDown.SandRight = false; InvDown.BrickBlock = true; enableSwitch = false; isCrafting = false;
				guiSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBrickBack.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.BrickBlock && enableSwitch)
			{
				InvDown.BrickBlock = false; InvDown.BrickBack = true; enableSwitch = false; isCrafting = false;
				guiBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBrickWall.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.BrickBack && enableSwitch)
			{
				InvDown.BrickBack = false; InvDown.BrickWindow = true; enableSwitch = false; isCrafting = false;
				guiBrickWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniBrickBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.BrickWindow && enableSwitch)
			{
				InvDown.BrickWindow = false; InvDown.BrickLeft = true; enableSwitch = false; isCrafting = false;
				guiBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.BrickLeft && enableSwitch)
			{
				InvDown.BrickLeft = false; InvDown.BrickRight = true; enableSwitch = false; isCrafting = false;
				guiBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSand.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.BrickRight && enableSwitch)
			{
				InvDown.BrickRight = false; InvDown.Sand = true; enableSwitch = false; isCrafting = false;
				guiBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSand.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Cactus && enableSwitch)
			{
				InvDown.Cactus = false; InvDown.Wood1 = true; enableSwitch = false; isCrafting = false;
				guiCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWood1.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniCactus.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Wood1 && enableSwitch)
			{
				InvDown.Wood1 = false; InvDown.SignLeft = true; enableSwitch = false; isCrafting = false;
				guiWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSignLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWood1.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.SignLeft && enableSwitch)
			{
				InvDown.SignLeft = false; InvDown.SignRight = true; enableSwitch = false; isCrafting = false;
				guiSignLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSignRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.SignRight && enableSwitch)
			{
				InvDown.SignRight = false; InvDown.Crate = true; enableSwitch = false; isCrafting = false;
				guiSignRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiCrate.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Crate && enableSwitch)
			{
				InvDown.Crate = false; InvDown.LadderWood = true; enableSwitch = false; isCrafting = false;
				guiCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiLadderWood.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWood2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.LadderWood && enableSwitch)
			{
				InvDown.LadderWood = false; InvDown.Wood2 = true; enableSwitch = false; isCrafting = false;
				guiLadderWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWood2.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Wood2 && enableSwitch)
			{
				InvDown.Wood2 = false; InvDown.WoodBack = true; enableSwitch = false; isCrafting = false;
				guiWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWoodBackground.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWood2.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.WoodBack && enableSwitch)
			{
				InvDown.WoodBack = false; InvDown.WoodWindow = true; enableSwitch = false; isCrafting = false;
				guiWoodBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.WoodWindow && enableSwitch)
			{
				InvDown.WoodWindow = false; InvDown.WoodLeft = true; enableSwitch = false; isCrafting = false;
				guiWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.WoodLeft && enableSwitch)
			{
				InvDown.WoodLeft = false; InvDown.WoodRight = true; enableSwitch = false; isCrafting = false;
				guiWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.WoodRight && enableSwitch)
			{
				InvDown.WoodRight = false; InvDown.Door = true; enableSwitch = false; isCrafting = false;
				guiWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDoor.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Door && enableSwitch)
			{
				InvDown.Door = false; InvDown.Bed = true; enableSwitch = false; isCrafting = false;
				guiDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBed.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.Bed && enableSwitch)
			{
				InvDown.Bed = false; InvDown.BedRight = true; enableSwitch = false; isCrafting = false;
				guiBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBedRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.BedRight && enableSwitch)
			{
				InvDown.BedRight = false; InvDown.Chair = true; enableSwitch = false; isCrafting = false;
				guiBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiChair.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Chair && enableSwitch)
			{
				InvDown.Chair = false; InvDown.ChairRight = true; enableSwitch = false; isCrafting = false;
				guiChair.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiChairRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.ChairRight && enableSwitch)
			{
				InvDown.ChairRight = false; InvDown.Table = true; enableSwitch = false; isCrafting = false;
				guiChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTable.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniCactus.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Table && enableSwitch)
			{
				InvDown.Table = false; InvDown.Cactus = true; enableSwitch = false; isCrafting = false;
				guiTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiCactus.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWood1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.Rock && enableSwitch)
			{
				InvDown.Rock = false; InvDown.StoneBrick = true; enableSwitch = false; isCrafting = false;
				guiRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStone.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.StoneBrick && enableSwitch)
			{
				InvDown.StoneBrick = false; InvDown.StoneBack = true; enableSwitch = false; isCrafting = false;
				guiStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStoneBackground.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.StoneBack && enableSwitch)
			{
				InvDown.StoneBack = false; InvDown.StoneWindow1 = true; enableSwitch = false; isCrafting = false;
				guiStoneBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStoneWindow1.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.StoneWindow1 && enableSwitch)
			{
				InvDown.StoneWindow1 = false; InvDown.StoneWindow2 = true; enableSwitch = false; isCrafting = false;
				guiStoneWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStoneWindow2.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.StoneWindow2 && enableSwitch)
			{
				InvDown.StoneWindow2 = false; InvDown.StoneLeft = true; enableSwitch = false; isCrafting = false;
				guiStoneWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStoneLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.StoneLeft && enableSwitch)
			{
				InvDown.StoneLeft = false; InvDown.StoneRight = true; enableSwitch = false; isCrafting = false;
				guiStoneLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiStoneRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.StoneRight && enableSwitch)
			{
				InvDown.StoneRight = false; InvDown.LadderStone = true; enableSwitch = false; isCrafting = false;
				guiStoneRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiLadderStone.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRock.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.LadderStone && enableSwitch)
			{
				InvDown.LadderStone = false; InvDown.Rock = true; enableSwitch = false; isCrafting = false;
				guiLadderStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.MetalBlock && enableSwitch)
			{
				InvDown.MetalBlock = false; InvDown.MetalBack = true; enableSwitch = false; isCrafting = false;
				guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalWall.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetal.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.MetalBack && enableSwitch)
			{
				InvDown.MetalBack = false; InvDown.MetalWindow = true; enableSwitch = false; isCrafting = false;
				guiMetalWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.MetalWindow && enableSwitch)
			{
				InvDown.MetalWindow = false; InvDown.MetalLeft = true; enableSwitch = false; isCrafting = false;
				guiMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.MetalLeft && enableSwitch)
			{
				InvDown.MetalLeft = false; InvDown.MetalRight = true; enableSwitch = false; isCrafting = false;
				guiMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.MetalRight && enableSwitch)
			{
				InvDown.MetalRight = false; InvDown.MetalDoor = true; enableSwitch = false; isCrafting = false;
				guiMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetal.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.MetalDoor && enableSwitch)
			{
				InvDown.MetalDoor = false; InvDown.MetalBlock = true; enableSwitch = false; isCrafting = false;
				guiMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.DiamondBlock && enableSwitch)
			{
				InvDown.DiamondBlock = false; InvDown.DiamondBack = true; enableSwitch = false; isCrafting = false;
				guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDiamondWall.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniDi.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.DiamondBack && enableSwitch)
			{
				InvDown.DiamondBack = false; InvDown.DiamondWindow = true; enableSwitch = false; isCrafting = false;
				guiDiamondWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDiamondWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.DiamondWindow && enableSwitch)
			{
				InvDown.DiamondWindow = false; InvDown.DiamondLeft = true; enableSwitch = false; isCrafting = false;
				guiDiamondWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDiamondLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(InvDown.DiamondLeft && enableSwitch)
			{
				InvDown.DiamondLeft = false; InvDown.DiamondRight = true; enableSwitch = false; isCrafting = false;
				guiDiamondLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDiamondRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRuby.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.DiamondRight && enableSwitch)
			{
				InvDown.DiamondRight = false; InvDown.RubyBlock = true; enableSwitch = false; isCrafting = false;
				guiDiamondRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyBlock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyBlock && enableSwitch)
			{
				InvDown.RubyBlock = false; InvDown.RubyBack = true; enableSwitch = false; isCrafting = false;
				guiRubyBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyWall.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRuby.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyBack && enableSwitch)
			{
				InvDown.RubyBack = false; InvDown.RubyWindow = true; enableSwitch = false; isCrafting = false;
				guiRubyWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyWindow && enableSwitch)
			{
				InvDown.RubyWindow = false; InvDown.RubyLeft = true; enableSwitch = false; isCrafting = false;
				guiRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyLeft && enableSwitch)
			{
				InvDown.RubyLeft = false; InvDown.RubyRight = true; enableSwitch = false; isCrafting = false;
				guiRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyRight && enableSwitch)
			{
				InvDown.RubyRight = false; InvDown.RubyBed = true; enableSwitch = false; isCrafting = false;
				guiRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDi.gameObject.layer = LayerMask.NameToLayer("Default");

			}
			if(InvDown.RubyBed && enableSwitch)
			{
				InvDown.RubyBed = false; InvDown.DiamondBlock = true; enableSwitch = false; isCrafting = false;
				guiRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Default");

			}
		}
		if(doFarm && !ladderswitch)
		{
			WeaponScript InvDown = GetComponent<WeaponScript>();
			enableSwitch = true;
		if(InvDown.Farm && enableSwitch)
		{
			InvDown.Farm = false; InvDown.Water = true; showselectionWater = true;
			guiWater.gameObject.layer = LayerMask.NameToLayer("Default");
			guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Default");
			guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Default");
			enableSwitch = false;
		

			showselection = true;

			guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");

			guiFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
			guiChain1.gameObject.layer = LayerMask.NameToLayer("Default");
		}

			if(InvDown.Back && enableSwitch && doShoot)
			{
				InvDown.Back = false; InvDown.Farm = true; enableSwitch = false; guiChain1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Selection.position = oldPosition; doFarm = false; doShoot = false; 
				WeaponScript find = GetComponent<WeaponScript>();
				find.savechanges();
				Hlth.deletechanges();
				savedestroyeditemslist = true;

				guiEndBack.gameObject.layer = LayerMask.NameToLayer("Hidden");

					if(pausedselection)
					{
						guiEndPause.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					else
					{
						guiEndPause.gameObject.layer = LayerMask.NameToLayer("Default");
						guiEndPlay.gameObject.layer = LayerMask.NameToLayer("Hidden");
					}
				
				guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiFarm.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			if(InvDown.Water && enableSwitch)
			{
				InvDown.Water = false; InvDown.Eat = true;enableSwitch = false; isFarming = false;
				guiWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiEat.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWater.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Eat && enableSwitch)
			{
				InvDown.Eat = false; InvDown.Seed1 = true; enableSwitch = false; isFarming = false;
				guiEat.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSeed1.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniFood.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Seed1 && enableSwitch)
			{
				InvDown.Seed1 = false; InvDown.Seed2 = true; enableSwitch = false; isFarming = false;
				guiSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSeed2.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Seed2 && enableSwitch)
			{
				InvDown.Seed2 = false; InvDown.Seed3 = true; enableSwitch = false; isFarming = false;
				guiSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSeed3.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Seed3 && enableSwitch)
			{
				InvDown.Seed3 = false; InvDown.Seed4 = true; enableSwitch = false; isFarming = false;
				guiSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiSeed4.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Seed4 && enableSwitch)
			{
				InvDown.Seed4 = false; InvDown.WheelBarrow = true; enableSwitch = false; isFarming = false;
				guiSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniCompost.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.WheelBarrow && enableSwitch)
			{
				InvDown.WheelBarrow = false; InvDown.Compost = true; enableSwitch = false; isFarming = false;
				guiWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiCompost.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniWater.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = false;
			}
			if(InvDown.Compost && enableSwitch)
			{
				InvDown.Compost = false; InvDown.Water = true; enableSwitch = false; isFarming = false;
				guiCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiWater.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Default");
				showselectionWater = true;
			}
		}

		if (!doCraft && !doFarm && !ladderswitch)
		{
			showselection = false;
			showselectionWater = false;
			WeaponScript InvDown = GetComponent<WeaponScript>();
			enableSwitch = true;

			if(InvDown.Farm && enableSwitch)
			{
				InvDown.Axe = false; InvDown.Shovel = false; InvDown.Pick = false; InvDown.Fist = false;
				InvDown.Craft = true; InvDown.Farm = false; enableSwitch = false;
				guiFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiCraft.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = true;
				isFarming = false;
			}

			if(InvDown.Craft && enableSwitch)
			{
				InvDown.Axe = true; InvDown.Shovel = false; InvDown.Pick = false; InvDown.Fist = false;
				InvDown.Craft = false; InvDown.Farm = false; enableSwitch = false;
				guiCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiShoot.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = false;
				isFarming = false;
			}
			
			if(InvDown.Axe && enableSwitch)
			{
				InvDown.Axe = false; InvDown.Shovel = true; InvDown.Pick = false; InvDown.Fist = false;
				InvDown.Craft = false; InvDown.Farm = false; enableSwitch = false;
				guiShoot.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiDig.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = false;
				isFarming = false;
			}

			if(InvDown.Shovel && enableSwitch)
			{
				InvDown.Axe = false; InvDown.Shovel = false; InvDown.Pick = true; InvDown.Fist = false;
				InvDown.Craft = false; InvDown.Farm = false; enableSwitch = false;
				guiDig.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiPick.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = false;
				isFarming = false;
			}

			if(InvDown.Pick && enableSwitch)
			{
				InvDown.Axe = false; InvDown.Shovel = false; InvDown.Pick = false; InvDown.Fist = true;
				InvDown.Craft = false; InvDown.Farm = false; enableSwitch = false;
				guiPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiFist.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = false;
				isFarming = false;
			}

			if(InvDown.Fist && enableSwitch)
			{
				InvDown.Axe = false; InvDown.Shovel = false; InvDown.Pick = false; InvDown.Fist = false;
				InvDown.Craft = false; InvDown.Farm = true; enableSwitch = false;
				guiFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiFarm.gameObject.layer = LayerMask.NameToLayer("Default");

				guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
				guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Default");
				guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Default");

				isCrafting = false;
				isFarming = true;
			}

		}

		yield return new WaitForSeconds(0.1f);  }}
