/*
 * Timed coroutines for the player component. Short waits re-enable inventory input, a mission
 * refresh runs after 30 s, heals in easy mode and may spawn one creature, and brief pause and tip
 * displays turn on and then off. A title-menu step moves the highlight down by swapping objects
 * between the Default and Hidden layers. Most of these set flags, wait, and then restore them, so
 * callers depend on the waits as input cool-downs.
 */
using UnityEngine;
using System.Collections;

public partial class PlayerAnimation : MonoBehaviour {
	
	IEnumerator DelayInventory() {
		yield return new WaitForSeconds(0.2f);
		// On a ladder enableSwitch stays false after the wait, but canInventory is restored
		// regardless.
		if(!laddered){
			enableSwitch = true;
		}
		canInventory = true;
	}
	
	IEnumerator DelayInventoryLong() {
		yield return new WaitForSeconds(0.4f);

		// After 0.4 s the selection appears only while crafting or farming; input returns 1.6 s
		// later, 2 s after the start.
		if(doCraft || doFarm) {
			showselection = true;
		}
		
		yield return new WaitForSeconds(1.6f);
		enableSwitch = true;
		canInventory = true;
		ladderswitch = false;
	}
	
	IEnumerator UpdateMissions() {	
	
		yield return new WaitForSeconds(30);
			
		if(!craftmode && !demomode){
			Missions();
		}else{
			ClearMissions();
		}
		if(easymode){
			health.ModifyHealth(5);
		}
		if(!easymode && !craftmode){
			// Random.Range with ints excludes its upper bound, so creatureRoll is 1 to 49. A roll
			// of 1 spawns a spider, 3 a cloud and 5 a wolf, each a 1 in 49 chance, and every other
			// roll, 2 and 4 included, spawns nothing.
			creatureRoll = Random.Range (1, 50);
			
			if (creatureRoll < 2) {
				Transform shotTransformE = Instantiate(spider) as Transform;
				shotTransformE.position = spawnSpider;
			}
		
			if (creatureRoll > 2 && creatureRoll <= 3) {
				Transform shotTransformF = Instantiate(cloud) as Transform;
				shotTransformF.position = spawnCloud;
			}
			
			if (creatureRoll > 4 && creatureRoll <= 5) {
				Transform shotTransformG = Instantiate(wolf) as Transform;
				shotTransformG.position = spawnWolf;
			}			
		}
	}
	
	IEnumerator EndPauseC() {
		paused3 = true;		
		yield return new WaitForSeconds(0.1f);
		paused3 = false;
	}
	
	IEnumerator EatSleepTip() {
		guieatsleep.gameObject.layer = LayerMask.NameToLayer("Default");
		yield return new WaitForSeconds (4);
		guieatsleep.gameObject.layer = LayerMask.NameToLayer("Hidden");
	}

	IEnumerator MyDelayDown() {
		
		SoundEffectsHelper.Instance.MakeExplosionSound();
		
		// The blocks run in order and each one clears changeoneb, so one call moves the highlight
		// one step: buy to new, new to quit, quit to continue or buy depending on isPurchased, and
		// continue to new.
		if(buygame && changeoneb){
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame=false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
		newgame=true;
		changeoneb=false;	
		}
		if(newgame && changeoneb){
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			newgame=false;
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
		quitgame=true;
		changeoneb=false;	
		}
		if(quitgame && changeoneb && isPurchased){
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame=false;
			
			// The continuesleft checks cascade and the last one that passes wins: 0 shows plain
			// Continue2, 1 shows Continue1life, 2 or more shows Continue2life, and a negative
			// value leaves the continue items as they were.
			if(continuesleft >= 0){
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");         
			}		
			if(continuesleft >= 1){
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}			
			if(continuesleft >= 2){
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue1life.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2life.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		continuegame=true;
		changeoneb=false;	
		}
		if(quitgame && changeoneb && !isPurchased){
			QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
			QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			quitgame=false;
			BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			buygame=true;
			changeoneb=false;	
			
		}
		if(continuegame && changeoneb){
			Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame=false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			newgame=true;
			changeoneb=false;	
		}
		yield return new WaitForSeconds (0.5f);
		canSelect = true;
	}
		
}
