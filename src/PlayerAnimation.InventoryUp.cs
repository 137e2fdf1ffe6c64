/*
 * Steps the player's selection one place around a fixed ring on each run and keeps the on-screen
 * icons matched to that choice. The doCraft and doFarm flags decide which ring moves: in craft
 * mode a resource ring or a craftable-item ring, in farm mode a food ring, and otherwise the tool
 * ring. When ladderswitch is true, none of them moves. Selections are boolean flags on the
 * WeaponScript component and in this class's has* fields, and each step clears one flag and sets
 * its neighbour. The enableSwitch field limits each branch to one step per call. Icons appear or
 * disappear by moving between the Default and Hidden layers.
 */
using UnityEngine;
using System.Collections;

public partial class PlayerAnimation : MonoBehaviour {
	/// <summary>
	/// All switching happens on the frame the coroutine is started, before its only yield. A call
	/// advances at most one step in the craft branch, one in the farm branch and one in the tool
	/// branch. The tool branch never runs in the same call as either of the other two.
	/// </summary>
	IEnumerator InventoryUp () {
		// Both flags are cleared on every call, whichever branch runs and even when ladderswitch
		// blocks all three branches. Nothing in this method sets them back to true.
		canInventory = false;
		moveUp = false;
		// Craft branch. doCraft and doFarm are tested separately, so if both are true this branch
		// and the farm branch each take one step in the same call. The tool branch at the bottom
		// runs only when both are false.
		if (doCraft && ladderswitch == false) {
			// The component is looked up again on every call. The craft, farm and tool branches
			// each declare their own local named weapon, so the three do not share the variable.
			WeaponScript weapon = GetComponent<WeaponScript>();
				// enableSwitch is set true here, and every block below both tests it and clears it
				// when it fires. The blocks form a flat list of ifs rather than else-ifs. Without
				// the token, a block that sets the next flag could be followed, in the same pass,
				// by a later block that reacts to that new flag.
				enableSwitch = true;
				// Resource ring, in the order mud, rock, wood, metal, rare, then back to mud. Each
				// resource has a yes flag and a no flag, and the first pair found set, in this
				// order, takes the step. Because that step clears enableSwitch, none of the item
				// blocks further down can fire in this call. The item ring therefore only moves
				// when no resource flag is set.
				if (hasmudyes || hasmudno) {
					if (enableSwitch){
					// Both flags of the old resource are cleared, whichever of the two was set, so
					// the new resource's flag is the only resource flag this step leaves behind.
					hasmudyes = false;
					hasmudno = false;
						// Both the plain and the D icon of the old resource are hidden, because
						// either one may be showing depending on which of its two flags was set.
						guiPickMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
						enableSwitch = false;
						// Every resource step and every item step in this branch sets isCrafting
						// false. No step in the craft branch sets it true.
						isCrafting = false;
						// The new resource's flag and icon depend on its count. A count above zero
						// picks the yes flag and the guiPick icon; zero or below picks the no flag
						// and the guiPickD icon. For example, moving off mud with rock.accRock at
						// 3 sets hasrockyes and shows guiPickRock, and with it at 0 sets hasrockno
						// and shows guiPickDRock.
						if (rock.accRock > 0){
							hasrockyes = true;
							guiPickRock.gameObject.layer = LayerMask.NameToLayer("Default");
						}else{
							hasrockno = true;
							guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						// The two mini bars flank the current choice. After the step, the top bar
						// shows the resource that comes next in the ring and the bottom bar the
						// one just left. Here rock becomes current, so the top shows wood and the
						// bottom shows mud. The bars that flanked mud, top rock and bottom jewel
						// (the bar this code uses for the rare slot), are hidden.
						guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					}
				// Worked case of why the token matters. If hasmudyes was true and rock.accRock is
				// 0, the mud block above sets hasrockno and clears enableSwitch. This outer test
				// then sees hasrockno true, but the inner enableSwitch check stops it from moving
				// straight on to wood.
				if (hasrockyes || hasrockno) {
						if (enableSwitch){
					hasrockyes = false;
					hasrockno = false;
						guiPickRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						enableSwitch = false;
						isCrafting = false;
						// Same count rule using wood.accWood: above zero shows the plain wood icon
						// with haswoodyes, otherwise the D icon with haswoodno.
						if (wood.accWood > 0){
							haswoodyes = true;
							guiPickWood.gameObject.layer = LayerMask.NameToLayer("Default");
						}else{
							haswoodno = true;
							guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						// Wood becomes current, so the top bar shows metal and the bottom bar
						// shows rock. The rock-top and mud-bottom pair is hidden.
						guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
						}
					}
					// Wood to metal step. It comes right after the rock block, which may have just
					// set a wood flag, so it too relies on the cleared token to stay still in that
					// case.
					if (haswoodyes || haswoodno) {
						if (enableSwitch){
					haswoodyes = false;
					haswoodno = false;
						guiPickWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						enableSwitch = false;
						isCrafting = false;
						// metal.accMetal chooses between hasmetalyes with guiPickMetal and
						// hasmetalno with guiPickDMetal, using the same above-zero test.
						if (metal.accMetal > 0){
							hasmetalyes = true;
							guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Default");
						}else{
							hasmetalno = true;
							guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						// Metal becomes current, so the top shows the jewel bar for rare and the
						// bottom shows wood.
						guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						}
						// Metal to rare step. The count tested for the rare slot is rare.accScore.
						if (hasmetalyes || hasmetalno) {
							if (enableSwitch){
					hasmetalyes = false;
					hasmetalno = false;
						guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						enableSwitch = false;
						isCrafting = false;
							if (rare.accScore > 0){
								hasrareyes = true;
								guiPickRare.gameObject.layer = LayerMask.NameToLayer("Default");
							}else{
								hasrareno = true;
								guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Default");
							}
						// Rare becomes current, so the top bar wraps around to mud and the bottom
						// shows metal.
						guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						}
						// Rare back to mud closes the ring. This is the last resource block, so a
						// mud flag it sets is never re-read in the same call, because the mud
						// block has already been passed.
						if (hasrareyes || hasrareno) {
								if (enableSwitch){
					hasrareyes = false;
					hasrareno = false;
						guiPickRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Hidden");
						enableSwitch = false;
						isCrafting = false;
								// mud.accMud picks hasmudyes with guiPickMud when above zero, and
								// hasmudno with guiPickDMud otherwise.
								if (mud.accMud > 0){
									hasmudyes = true;
									guiPickMud.gameObject.layer = LayerMask.NameToLayer("Default");
								}else{
									hasmudno = true;
									guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Default");
								}
						// Mud becomes current, so the top shows rock and the bottom shows the
						// jewel bar for rare, matching the state the mud block at the top of the
						// list expects to hide.
						guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
						}
						}


				// Item ring for sand and brick pieces, following the flag each block sets: Sand,
				// BrickRight, BrickLeft, BrickWindow, BrickBack, BrickBlock, SandRight, SandLeft,
				// SandWindow, SandBack, SandBlock, Pottery, Grass, Mud and back to Sand, fourteen
				// steps. Each item block hides the old big icon, shows the new one and swaps one
				// pair of mini icons for another.
				if (weapon.Sand && enableSwitch) {
						weapon.Sand = false;
						weapon.BrickRight = true;
						// BrickRight's block sits further down the list. Without clearing the
						// token here, the same pass would also reach that block and step on from
						// BrickRight to BrickLeft, two places instead of one.
						enableSwitch = false;
						isCrafting = false;
						guiSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");
						// Mini icons follow the same rule as the resource bars: the top shows the
						// item after the new one and the bottom the item before it. Around
						// BrickRight that is guiTMiniSandBrickLeft on top and guiBMiniSand below.
						guiTMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSand.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Mud to Sand. The Sand block was already checked earlier in the list, so the
					// new Sand flag cannot fire again this call even apart from the token.
					if (weapon.Mud && enableSwitch) {
						weapon.Mud = false;
						weapon.Sand = true;
						enableSwitch = false;
						isCrafting = false;
						guiMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSand.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
						// Around Sand the top shows guiTMiniSandBrickRight (next is BrickRight)
						// and the bottom guiBMiniSandDirt, which is Mud's mini icon in this ring.
						guiTMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Grass to Mud. Afterwards guiTMiniSand and guiBMiniSandGrass flank Mud, and
					// the Pottery and dirt pair that flanked Grass is hidden.
					if (weapon.Grass && enableSwitch) {
						weapon.Grass = false;
						weapon.Mud = true;
						enableSwitch = false;
						isCrafting = false;
						guiGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMud.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSand.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Pottery to Grass. Grass's block was checked just above, so this step cannot
					// chain into it.
					if (weapon.Pottery && enableSwitch) {
						weapon.Pottery = false;
						weapon.Grass = true;
						enableSwitch = false;
						isCrafting = false;
						guiPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiGrass.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SandBlock to Pottery. Here the ring leaves the sand building pieces for
					// Pottery, Grass and Mud before returning to Sand.
					if (weapon.SandBlock && enableSwitch) {
						weapon.SandBlock = false;
						weapon.Pottery = true;
						enableSwitch = false;
						isCrafting = false;
						guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPottery.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SandBack to SandBlock. SandBack's big icon is guiSandBackground rather than
					// a field named after the flag.
					if (weapon.SandBack && enableSwitch) {
						weapon.SandBack = false;
						weapon.SandBlock = true;
						enableSwitch = false;
						isCrafting = false;
						guiSandBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SandWindow to SandBack. Around SandBack the top mini is guiTMiniSandBlock
					// and the bottom guiBMiniSandWindow.
					if (weapon.SandWindow && enableSwitch) {
						weapon.SandWindow = false;
						weapon.SandBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSandBackground.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SandLeft to SandWindow. Each of these sand steps moves toward a block
					// already checked above it, so each could stop without the token. The token
					// still keeps the rule of one step per call uniform.
					if (weapon.SandLeft && enableSwitch) {
						weapon.SandLeft = false;
						weapon.SandWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SandRight to SandLeft. The bottom mini around SandLeft becomes
					// guiBMiniSandRight and the top guiTMiniSandBack.
					if (weapon.SandRight && enableSwitch) {
						weapon.SandRight = false;
						weapon.SandLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BrickBlock to SandRight is where the ring crosses from the brick pieces to
					// the sand pieces.
					if (weapon.BrickBlock && enableSwitch) {
						weapon.BrickBlock = false;
						weapon.SandRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSandRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BrickBack to BrickBlock. BrickBack's big icon is guiBrickWall, so its flag
					// and icon names differ.
					if (weapon.BrickBack && enableSwitch) {
						weapon.BrickBack = false;
						weapon.BrickBlock = true;
						enableSwitch = false;
						isCrafting = false;
						guiBrickWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBrickBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BrickWindow to BrickBack. The newly shown icon is guiBrickWall, the
					// BrickBack icon noted above.
					if (weapon.BrickWindow && enableSwitch) {
						weapon.BrickWindow = false;
						weapon.BrickBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBrickWall.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniBrickBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BrickLeft to BrickWindow. Around BrickWindow the top mini is
					// guiTMiniBrickBack and the bottom guiBMiniSandBrickLeft.
					if (weapon.BrickLeft && enableSwitch) {
						weapon.BrickLeft = false;
						weapon.BrickWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniBrickBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BrickRight to BrickLeft. guiTMiniBrickWindow and guiBMiniSandBrickRight now
					// flank BrickLeft, and the pair that flanked BrickRight is hidden, closing the
					// sand and brick ring.
					if (weapon.BrickRight && enableSwitch) {
						weapon.BrickRight = false;
						weapon.BrickLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBrickLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniBrickWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Wood item ring: Table, ChairRight, Chair, BedRight, Bed, Door, WoodRight,
					// WoodLeft, WoodWindow, WoodBack, Wood2, LadderWood, Crate, SignRight,
					// SignLeft, Wood1, Cactus and back to Table, seventeen steps. Cactus is
					// checked first, but Table's block is the last in the group. Only the cleared
					// token stops Cactus from moving on to ChairRight in the same call.
					if (weapon.Cactus && enableSwitch) {
						weapon.Cactus = false;
						weapon.Table = true;
						enableSwitch = false;
						isCrafting = false;
						guiCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTable.gameObject.layer = LayerMask.NameToLayer("Default");
						// In this group the bottom mini is hidden before the top one, but the rule
						// is unchanged. Around Table the top shows guiTMiniWoodChairRight and the
						// bottom guiBMiniCactus.
						guiBMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCactus.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Wood1 to Cactus. Table's mini icon is guiTMiniWoodTable, which now sits on
					// top because Table follows Cactus.
					if (weapon.Wood1 && enableSwitch) {
						weapon.Wood1 = false;
						weapon.Cactus = true;
						enableSwitch = false;
						isCrafting = false;
						guiWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiCactus.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWood1.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SignLeft to Wood1. SignLeft's mini icons are the WoodArrowLeft ones, so
					// guiBMiniWoodArrowLeft now sits below Wood1.
					if (weapon.SignLeft && enableSwitch) {
						weapon.SignLeft = false;
						weapon.Wood1 = true;
						enableSwitch = false;
						isCrafting = false;
						guiSignLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWood1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniCactus.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// SignRight to SignLeft. SignRight's minis are the WoodArrowRight ones, shown
					// here as the bottom neighbour.
					if (weapon.SignRight && enableSwitch) {
						weapon.SignRight = false;
						weapon.SignLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiSignRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSignLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWood1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Crate to SignRight. guiTMiniWoodArrowLeft goes on top, since SignLeft comes
					// next.
					if (weapon.Crate && enableSwitch) {
						weapon.Crate = false;
						weapon.SignRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSignRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// LadderWood to Crate. LadderWood's minis are the WoodLadder ones.
					if (weapon.LadderWood && enableSwitch) {
						weapon.LadderWood = false;
						weapon.Crate = true;
						enableSwitch = false;
						isCrafting = false;
						guiLadderWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiCrate.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Wood2 to LadderWood. Around LadderWood the top is guiTMiniCrate and the
					// bottom guiBMiniWood2.
					if (weapon.Wood2 && enableSwitch) {
						weapon.Wood2 = false;
						weapon.LadderWood = true;
						enableSwitch = false;
						isCrafting = false;
						guiWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiLadderWood.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWood2.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// WoodBack to Wood2. WoodBack's big icon is guiWoodBackground.
					if (weapon.WoodBack && enableSwitch) {
						weapon.WoodBack = false;
						weapon.Wood2 = true;
						enableSwitch = false;
						isCrafting = false;
						guiWoodBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWood2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// WoodWindow to WoodBack. The icon shown is guiWoodBackground, matching the
					// WoodBack flag set here.
					if (weapon.WoodWindow && enableSwitch) {
						weapon.WoodWindow = false;
						weapon.WoodBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWoodBackground.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWood2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// WoodLeft to WoodWindow. Around WoodWindow the top mini is guiTMiniWoodBack
					// and the bottom guiBMiniWoodLeft.
					if (weapon.WoodLeft && enableSwitch) {
						weapon.WoodLeft = false;
						weapon.WoodWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// WoodRight to WoodLeft, with guiTMiniWoodWindow above and guiBMiniWoodRight
					// below.
					if (weapon.WoodRight && enableSwitch) {
						weapon.WoodRight = false;
						weapon.WoodLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Door to WoodRight. Door's bottom mini is guiBMiniWoodDoor, now the bottom
					// neighbour of WoodRight.
					if (weapon.Door && enableSwitch) {
						weapon.Door = false;
						weapon.WoodRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Bed to Door. Bed's minis are the WoodBedLeft ones, so guiBMiniWoodBedLeft
					// now sits below Door.
					if (weapon.Bed && enableSwitch) {
						weapon.Bed = false;
						weapon.Door = true;
						enableSwitch = false;
						isCrafting = false;
						guiBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDoor.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// BedRight to Bed. BedRight's minis are the WoodBedRight ones.
					if (weapon.BedRight && enableSwitch) {
						weapon.BedRight = false;
						weapon.Bed = true;
						enableSwitch = false;
						isCrafting = false;
						guiBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBed.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Chair to BedRight. Chair's minis are the WoodChairLeft ones, shown here as
					// the bottom neighbour.
					if (weapon.Chair && enableSwitch) {
						weapon.Chair = false;
						weapon.BedRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiChair.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBedRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// ChairRight to Chair. The top mini becomes guiTMiniWoodBedRight, since
					// BedRight follows Chair.
					if (weapon.ChairRight && enableSwitch) {
						weapon.ChairRight = false;
						weapon.Chair = true;
						enableSwitch = false;
						isCrafting = false;
						guiChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiChair.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// Table to ChairRight. This block fires only when no earlier block in the
					// branch took the step, because any earlier step would have cleared the token.
					if (weapon.Table && enableSwitch) {
						weapon.Table = false;
						weapon.ChairRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiChairRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}

					// Rock ring: Rock, LadderStone, StoneRight, StoneLeft, StoneWindow2,
					// StoneWindow1, StoneBack, StoneBrick and back to Rock, eight steps. Rock
					// moves to LadderStone, whose block is the last of this group, so the token
					// again prevents a second step to StoneRight.
					if (weapon.Rock && enableSwitch) {
						weapon.Rock = false;
						weapon.LadderStone = true;
						enableSwitch = false;
						isCrafting = false;
						guiRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiLadderStone.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRock.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneBrick to Rock. StoneBrick's big icon is guiStone, and its minis are the
					// RockStone ones.
					if (weapon.StoneBrick && enableSwitch) {
						weapon.StoneBrick = false;
						weapon.Rock = true;
						enableSwitch = false;
						isCrafting = false;
						guiStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneBack to StoneBrick. StoneBack's big icon is guiStoneBackground.
					if (weapon.StoneBack && enableSwitch) {
						weapon.StoneBack = false;
						weapon.StoneBrick = true;
						enableSwitch = false;
						isCrafting = false;
						guiStoneBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStone.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneWindow1 to StoneBack. Around StoneBack the top mini is
					// guiTMiniRockStone and the bottom guiBMiniRockWindow1.
					if (weapon.StoneWindow1 && enableSwitch) {
						weapon.StoneWindow1 = false;
						weapon.StoneBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiStoneWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStoneBackground.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneWindow2 to StoneWindow1. The bottom neighbour becomes
					// guiBMiniRockWindow2.
					if (weapon.StoneWindow2 && enableSwitch) {
						weapon.StoneWindow2 = false;
						weapon.StoneWindow1 = true;
						enableSwitch = false;
						isCrafting = false;
						guiStoneWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStoneWindow1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneLeft to StoneWindow2. The top neighbour is guiTMiniRockWindow1 and the
					// bottom guiBMiniRockLeft.
					if (weapon.StoneLeft && enableSwitch) {
						weapon.StoneLeft = false;
						weapon.StoneWindow2 = true;
						enableSwitch = false;
						isCrafting = false;
						guiStoneLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStoneWindow2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// StoneRight to StoneLeft. LadderStone's minis are the RockLadder ones, hidden
					// here from the bottom slot.
					if (weapon.StoneRight && enableSwitch) {
						weapon.StoneRight = false;
						weapon.StoneLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiStoneRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStoneLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// LadderStone to StoneRight. The minis around StoneRight become
					// guiTMiniRockLeft and guiBMiniRockLadder. This block has no trailing blank
					// lines but behaves like the rest.
					if (weapon.LadderStone && enableSwitch) {
						weapon.LadderStone = false;
						weapon.StoneRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiLadderStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiStoneRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Default");
					}
					
					// Metal ring: MetalBlock, MetalDoor, MetalRight, MetalLeft, MetalWindow,
					// MetalBack and back to MetalBlock, six steps. MetalDoor's block is the last
					// of the group, so the first block depends on the token to stop after one
					// step.
					if (weapon.MetalBlock && enableSwitch) {
						weapon.MetalBlock = false;
						weapon.MetalDoor = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetal.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// MetalBack to MetalBlock. MetalBack's big icon is guiMetalWall, and
					// MetalBlock's minis are the plain Metal ones.
					if (weapon.MetalBack && enableSwitch) {
						weapon.MetalBack = false;
						weapon.MetalBlock = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// MetalWindow to MetalBack, showing guiMetalWall with guiTMiniMetal above and
					// guiBMiniMetalWindow below.
					if (weapon.MetalWindow && enableSwitch) {
						weapon.MetalWindow = false;
						weapon.MetalBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalWall.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetal.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// MetalLeft to MetalWindow. The top mini is guiTMiniMetalBack and the bottom
					// guiBMiniMetalLeft.
					if (weapon.MetalLeft && enableSwitch) {
						weapon.MetalLeft = false;
						weapon.MetalWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// MetalRight to MetalLeft. Around MetalLeft the top is guiTMiniMetalWindow and
					// the bottom guiBMiniMetalRight.
					if (weapon.MetalRight && enableSwitch) {
						weapon.MetalRight = false;
						weapon.MetalLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// MetalDoor to MetalRight closes the metal ring, leaving guiTMiniMetalLeft
					// above and guiBMiniMetalDoor below.
					if (weapon.MetalDoor && enableSwitch) {
						weapon.MetalDoor = false;
						weapon.MetalRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiMetalRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					
					//rubys
					if (weapon.DiamondBlock && enableSwitch) {
						// Diamond and ruby ring: DiamondBlock, RubyBed, RubyRight, RubyLeft,
						// RubyWindow, RubyBack, RubyBlock, DiamondRight, DiamondLeft,
						// DiamondWindow, DiamondBack and back to DiamondBlock, eleven steps.
						// RubyBed's block is last, so the token keeps DiamondBlock from going on
						// to RubyRight in one call.
						weapon.DiamondBlock = false;
						weapon.RubyBed = true;
						enableSwitch = false;
						isCrafting = false;
						guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniDi.gameObject.layer = LayerMask.NameToLayer("Default");
						
					}
					// DiamondBack to DiamondBlock. DiamondBack's big icon is guiDiamondWall, and
					// DiamondBlock's minis are the plain Di ones.
					if (weapon.DiamondBack && enableSwitch) {
						weapon.DiamondBack = false;
						weapon.DiamondBlock = true;
						enableSwitch = false;
						isCrafting = false;
						guiDiamondWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// DiamondWindow to DiamondBack, with guiTMiniDi above and guiBMiniDiWindow
					// below.
					if (weapon.DiamondWindow && enableSwitch) {
						weapon.DiamondWindow = false;
						weapon.DiamondBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiDiamondWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDiamondWall.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniDi.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// DiamondLeft to DiamondWindow. The top neighbour is guiTMiniDiBack and the
					// bottom guiBMiniDiLeft.
					if (weapon.DiamondLeft && enableSwitch) {
						weapon.DiamondLeft = false;
						weapon.DiamondWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiDiamondLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDiamondWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// DiamondRight to DiamondLeft. RubyBlock's bottom mini is guiBMiniRuby, hidden
					// here.
					if (weapon.DiamondRight && enableSwitch) {
						weapon.DiamondRight = false;
						weapon.DiamondLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiDiamondRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDiamondLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyBlock to DiamondRight is where the ring crosses from the ruby pieces
					// back to the diamond pieces.
					if (weapon.RubyBlock && enableSwitch) {
						weapon.RubyBlock = false;
						weapon.DiamondRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiDiamondRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRuby.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyBack to RubyBlock. RubyBack's big icon is guiRubyWall.
					if (weapon.RubyBack && enableSwitch) {
						weapon.RubyBack = false;
						weapon.RubyBlock = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyBlock.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyWindow to RubyBack, with guiTMiniRuby above and guiBMiniRubyWindow
					// below.
					if (weapon.RubyWindow && enableSwitch) {
						weapon.RubyWindow = false;
						weapon.RubyBack = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyWall.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRuby.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyLeft to RubyWindow. The top neighbour is guiTMiniRubyBack and the bottom
					// guiBMiniRubyLeft.
					if (weapon.RubyLeft && enableSwitch) {
						weapon.RubyLeft = false;
						weapon.RubyWindow = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyRight to RubyLeft. RubyBed's bottom mini, guiBMiniRubyBed, is hidden
					// from under RubyRight's old slot.
					if (weapon.RubyRight && enableSwitch) {
						weapon.RubyRight = false;
						weapon.RubyLeft = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					// RubyBed to RubyRight is the last block of the craft branch. guiTMiniRubyLeft
					// goes above and guiBMiniRubyBed below.
					if (weapon.RubyBed && enableSwitch) {
						weapon.RubyBed = false;
						weapon.RubyRight = true;
						enableSwitch = false;
						isCrafting = false;
						guiRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiRubyRight.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Default");
							
					}
					//rubys
					}
				// Farm branch, entered independently of the craft branch above.
				if (doFarm && ladderswitch == false) {
			WeaponScript weapon = GetComponent<WeaponScript>();
				// The token is refilled here, so a step already taken in the craft branch on this
				// call does not block a step in the farm branch.
				enableSwitch = true;
					//food
					if (weapon.Eat && enableSwitch) {
						// Food ring: Eat, Water, Compost, WheelBarrow, Seed4, Seed3, Seed2, Seed1
						// and back to Eat, eight steps. Each food step sets isFarming false. Eat
						// moves to Water, whose block is last, so the token is needed here as
						// well.
						weapon.Eat = false;
						weapon.Water = true;
						enableSwitch = false;
						isFarming = false;
						guiEat.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWater.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						// Around Water the top mini is guiTMiniCompost and the bottom
						// guiBMiniFood, which is Eat's mini icon.
						guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Default");
						// showselectionWater is set true only when a step lands on Water. Every
						// other food step sets it false.
						showselectionWater = true;
							
					}
					// Seed1 to Eat. The top mini becomes guiTMiniWater because Water follows Eat.
					if (weapon.Seed1 && enableSwitch) {
						weapon.Seed1 = false;
						weapon.Eat = true;
						enableSwitch = false;
						isFarming = false;
						guiSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiEat.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWater.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// Seed2 to Seed1. Around Seed1 the top is guiTMiniFood and the bottom
					// guiBMiniSeed2.
					if (weapon.Seed2 && enableSwitch) {
						weapon.Seed2 = false;
						weapon.Seed1 = true;
						enableSwitch = false;
						isFarming = false;
						guiSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSeed1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniFood.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// Seed3 to Seed2, with guiTMiniSeed1 above and guiBMiniSeed3 below.
					if (weapon.Seed3 && enableSwitch) {
						weapon.Seed3 = false;
						weapon.Seed2 = true;
						enableSwitch = false;
						isFarming = false;
						guiSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSeed2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSeed1.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// Seed4 to Seed3. WheelBarrow's bottom mini is hidden and Seed4's is shown.
					if (weapon.Seed4 && enableSwitch) {
						weapon.Seed4 = false;
						weapon.Seed3 = true;
						enableSwitch = false;
						isFarming = false;
						guiSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSeed3.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSeed2.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// WheelBarrow to Seed4. The top is guiTMiniSeed3 and the bottom
					// guiBMiniWheelBarrow.
					if (weapon.WheelBarrow && enableSwitch) {
						weapon.WheelBarrow = false;
						weapon.Seed4 = true;
						enableSwitch = false;
						isFarming = false;
						guiWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiSeed4.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSeed3.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// Compost to WheelBarrow, with guiTMiniSeed4 above and guiBMiniCompost below.
					if (weapon.Compost && enableSwitch) {
						weapon.Compost = false;
						weapon.WheelBarrow = true;
						enableSwitch = false;
						isFarming = false;
						guiCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniSeed4.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCompost.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
							
					}
					// Water to Compost moves off Water, so showselectionWater is cleared again
					// below.
					if (weapon.Water && enableSwitch) {
						weapon.Water = false;
						weapon.Compost = true;
						enableSwitch = false;
						isFarming = false;
						guiWater.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiCompost.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniCompost.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniFood.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniWheelBarrow.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniWater.gameObject.layer = LayerMask.NameToLayer("Default");
						showselectionWater = false;
					}
					
					//food
				}
		// Tool branch, run only when neither craft nor farm mode is on and ladderswitch is false.
		if (!doCraft && !doFarm && ladderswitch == false) {
				// Both selection flags are cleared on every call that reaches this branch, even if
				// no tool flag is set and nothing else changes.
				showselection = false; 
				showselectionWater = false;
			WeaponScript weapon = GetComponent<WeaponScript>();
				enableSwitch = true;
					//tools
					if (weapon.Craft && enableSwitch) {
						// Tool ring: Fist, Pick, Shovel, Axe, Craft, Farm and back to Fist, six
						// steps. Unlike the item rings, each tool block writes all six flags.
						// After any step exactly one of them is true, even if several were set
						// before.
						weapon.Axe = false;
						weapon.Shovel = false;
						weapon.Pick = false;
						weapon.Fist = false;
						weapon.Craft = false;
						weapon.Farm = true;
						// Farm's block is last in this list, so clearing the token here keeps a
						// Craft selection from passing through Farm to Fist in one call.
						enableSwitch = false;
						guiCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						// Farm's big icon is guiFarm. Around it the top mini is guiTMiniFist and
						// the bottom guiBMiniCraft.
						guiFarm.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Default");
						// Landing on Farm is the only tool step that sets isFarming true, and it
						// also clears isCrafting.
						isCrafting = false;
						isFarming = true;
							
					}
					// Fist to Pick, with guiTMiniShovel above and guiBMiniFist below. Both mode
					// flags end false.
					if (weapon.Fist && enableSwitch) {
						weapon.Axe = false;
						weapon.Shovel = false;
						weapon.Pick = true;
						weapon.Fist = false;
						weapon.Craft = false;
						weapon.Farm = false;
						enableSwitch = false;
						guiFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiPick.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Default");
						isCrafting = false;
						isFarming = false;
							
					}
					// Pick to Shovel. Both mode flags end false.
					if (weapon.Pick && enableSwitch) {
						weapon.Axe = false;
						weapon.Shovel = true;
						weapon.Pick = false;
						weapon.Fist = false;
						weapon.Craft = false;
						weapon.Farm = false;
						enableSwitch = false;
						guiPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
						// Shovel's big icon is guiDig.
						guiDig.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Default");
						isCrafting = false;
						isFarming = false;
							
					}
					// Shovel to Axe. guiTMiniCraft goes above and guiBMiniShovel below.
					if (weapon.Shovel && enableSwitch) {
						weapon.Axe = true;
						weapon.Shovel = false;
						weapon.Pick = false;
						weapon.Fist = false;
						weapon.Craft = false;
						weapon.Farm = false;
						enableSwitch = false;
						guiDig.gameObject.layer = LayerMask.NameToLayer("Hidden");
						// Axe's big icon is guiShoot, and the guiDig icon shown for Shovel is
						// hidden first.
						guiShoot.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniAxe.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniPick.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Default");
						isCrafting = false;
						isFarming = false;
							
					}
					// Axe to Craft. Around Craft the top mini is guiTMiniFarm and the bottom
					// guiBMiniAxe.
					if (weapon.Axe && enableSwitch) {
						weapon.Axe = false;
						weapon.Shovel = false;
						weapon.Pick = false;
						weapon.Fist = false;
						weapon.Craft = true;
						weapon.Farm = false;
						enableSwitch = false;
						guiShoot.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiCraft.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniShovel.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniFarm.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniAxe.gameObject.layer = LayerMask.NameToLayer("Default");
						// Landing on Craft is the only tool step that sets isCrafting true, and it
						// also clears isFarming.
						isCrafting = true;
						isFarming = false;
							
					}
					// Farm to Fist closes the tool ring, and both mode flags end false.
					if (weapon.Farm && enableSwitch) {
						weapon.Axe = false;
						weapon.Shovel = false;
						weapon.Pick = false;
						weapon.Fist = true;
						weapon.Craft = false;
						weapon.Farm = false;
						enableSwitch = false;
						guiFarm.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiFist.gameObject.layer = LayerMask.NameToLayer("Default");
						guiTMiniFist.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiBMiniCraft.gameObject.layer = LayerMask.NameToLayer("Hidden");
						guiTMiniPick.gameObject.layer = LayerMask.NameToLayer("Default");
						guiBMiniFarm.gameObject.layer = LayerMask.NameToLayer("Default");
						isCrafting = false;
						isFarming = false;
							
					}
					//tools
				}
		// One wait of 0.1 seconds after all switching is done. Nothing follows it, so the
		// coroutine finishes there.
		yield return new WaitForSeconds (.1F);
	}
}
