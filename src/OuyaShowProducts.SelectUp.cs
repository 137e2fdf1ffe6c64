/*
 * Moves the menu selection up by one row in response to a single input, then re-enables selection
 * after a short delay. Which menu is active depends on the flags: isfile means the five save
 * slots, isnext means the Easy/Mission/Craft mode list, and neither means the main menu. In each
 * menu a set of bool fields records the current row. The method changes those fields and shows or
 * hides sprites by moving each GameObject between the "Default" and "Hidden" layers. Every branch
 * also needs changeonea to be true and clears it, so one call changes the selection at most once.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public partial class OuyaShowProducts : MonoBehaviour
{
	
	/// <summary>
	/// Coroutine body that does all the menu work synchronously on its first step, then yields once
	/// for 0.2 seconds before setting canSelect. If changeonea is false on entry, or no branch's
	/// flag pattern matches, no layers or flags change and only the delay and canSelect run. Every
	/// LayerMask.NameToLayer call needs "Default" and "Hidden" to exist as layers in the project,
	/// because NameToLayer returns -1 for an unknown name. Each referenced GameObject field must
	/// also be assigned, or the first .gameObject access on it throws.
	/// </summary>
	private IEnumerator MyDelayUp()
	{
		// Save-slot menu. The five blocks below each need exactly one inslotN to be true, and they
		// are tested in the order 1, 5, 4, 3, 2. Each block moves the selection to the slot above,
		// wrapping from slot 1 to slot 5. The a/b/c/d/e objects and the game1..game5 flags belong
		// to slots 1..5. The selected slot uses its "1" variants and every other slot uses its "2"
		// variants. If more than one inslot flag is true, no block matches and nothing changes.
		if(isfile){
			// Slot 1 moves up to slot 5, the wrap-around case.
			if(inslot1 && !inslot2 && !inslot3 && !inslot4 && !inslot5 && changeonea){
				// Loading is allowed by default and is only turned off below when the slot being
				// moved to holds no save and a new game is not being set up.
				canLoadLevel = true;
				if(newgameset){
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Default");
					canLoadLevel = true;
				}
				// Example: newgameset is false and game5easy, game5survive and game5craft are all
				// false, so canLoadLevel becomes false for the empty slot 5. With newgameset true
				// this test always fails, so canLoadLevel stays true.
				if(!game5easy && !game5survive && !game5craft && !newgameset){
					canLoadLevel = false;
				}
				inslot1 = false;
				inslot2 = false;
				inslot3 = false;
				inslot4 = false;
				inslot5 = true;
				changeonea = false;
				// Each unselected slot shows at most one of its four "2" sprites, picked from its
				// three mode flags. Empty shows when all three are false, and each mode sprite
				// shows when only its own flag is true. Example: game1easy and game1survive both
				// true matches none of the four tests, so all four aSave*2 objects end up hidden.
				if(!game1easy && !game1survive && !game1craft){
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game1easy && !game1survive && !game1craft){
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && game1survive && !game1craft){
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && !game1survive && game1craft){
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// The slot is not selected, so all of its "1" variants are hidden whatever its
				// flags are.
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game2easy && !game2survive && !game2craft){
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game2easy && !game2survive && !game2craft){
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && game2survive && !game2craft){
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && !game2survive && game2craft){
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game3easy && !game3survive && !game3craft){
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game3easy && !game3survive && !game3craft){
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && game3survive && !game3craft){
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && !game3survive && game3craft){
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game4easy && !game4survive && !game4craft){
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game4easy && !game4survive && !game4craft){
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && game4survive && !game4craft){
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && !game4survive && game4craft){
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game5easy && !game5survive && !game5craft){
					eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");

				}
				else{
					eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game5easy && !game5survive && !game5craft){
					eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && game5survive && !game5craft){
					eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && !game5survive && game5craft){
					eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// Hides the target slot's "2" variants so that only its "1" sprite can be visible.
				eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// One pointer object per slot: playershot11, playershot1, playershot2, playershot3
				// and playershot55 mark slots 1 to 5. Only the pointer for the new slot goes on
				// the Default layer.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			// Slot 5 moves up to slot 4. The steps follow the same pattern as the slot-1 block,
			// with slot 4 as the target.
			if(!inslot1 && !inslot2 && !inslot3 && !inslot4 && inslot5 && changeonea){
				canLoadLevel = true;
				// New-game setup shows Erase4 for the target slot and hides the rest.
				if(newgameset){
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				// Blocks loading when slot 4 has no mode flag and no new game is being set up.
				if(!game4easy && !game4survive && !game4craft && !newgameset){
					canLoadLevel = false;
				}
				inslot1 = false;
				inslot2 = false;
				inslot3 = false;
				inslot4 = true;
				inslot5 = false;
				changeonea = false;
				if(!game1easy && !game1survive && !game1craft){
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game1easy && !game1survive && !game1craft){
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && game1survive && !game1craft){
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && !game1survive && game1craft){
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game2easy && !game2survive && !game2craft){
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game2easy && !game2survive && !game2craft){
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && game2survive && !game2craft){
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && !game2survive && game2craft){
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game3easy && !game3survive && !game3craft){
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game3easy && !game3survive && !game3craft){
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && game3survive && !game3craft){
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && !game3survive && game3craft){
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// Slot 4 is the target, so it is the one slot whose "1" variants are tested. When
				// it is empty, all Erase markers are hidden again.
				if(!game4easy && !game4survive && !game4craft){
					dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else{
					dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game4easy && !game4survive && !game4craft){
					dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && game4survive && !game4craft){
					dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && !game4survive && game4craft){
					dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// Hides slot 4's "2" variants now that its "1" variants are in use.
				dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game5easy && !game5survive && !game5craft){
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game5easy && !game5survive && !game5craft){
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && game5survive && !game5craft){
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && !game5survive && game5craft){
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot3 is the pointer for slot 4.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			// Slot 4 moves up to slot 3.
			if(!inslot1 && !inslot2 && !inslot3 && inslot4 && !inslot5 && changeonea){
				canLoadLevel = true;
				// New-game setup shows Erase3 for the target slot and hides the rest.
				if(newgameset){
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				// Blocks loading when slot 3 has no mode flag and no new game is being set up.
				if(!game3easy && !game3survive && !game3craft && !newgameset){
					canLoadLevel = false;
				}
				inslot1 = false;
				inslot2 = false;
				inslot3 = true;
				inslot4 = false;
				inslot5 = false;
				changeonea = false;
				if(!game1easy && !game1survive && !game1craft){
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game1easy && !game1survive && !game1craft){
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && game1survive && !game1craft){
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && !game1survive && game1craft){
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game2easy && !game2survive && !game2craft){
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game2easy && !game2survive && !game2craft){
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && game2survive && !game2craft){
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && !game2survive && game2craft){
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// Slot 3 is the target and uses its "1" variants. If it is empty, all Erase
				// markers are hidden again.
				if(!game3easy && !game3survive && !game3craft){
					cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else{
					cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game3easy && !game3survive && !game3craft){
					cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && game3survive && !game3craft){
					cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && !game3survive && game3craft){
					cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// Hides slot 3's "2" variants now that its "1" variants are in use.
				cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game4easy && !game4survive && !game4craft){
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game4easy && !game4survive && !game4craft){
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && game4survive && !game4craft){
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && !game4survive && game4craft){
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game5easy && !game5survive && !game5craft){
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game5easy && !game5survive && !game5craft){
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && game5survive && !game5craft){
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && !game5survive && game5craft){
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot2 is the pointer for slot 3.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			// Slot 3 moves up to slot 2.
			if(!inslot1 && !inslot2 && inslot3 && !inslot4 && !inslot5 && changeonea){
				canLoadLevel = true;
				// New-game setup shows Erase2 for the target slot and hides the rest.
				if(newgameset){
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				// Blocks loading when slot 2 has no mode flag and no new game is being set up.
				if(!game2easy && !game2survive && !game2craft && !newgameset){
					canLoadLevel = false;
				}
				inslot1 = false;
				inslot2 = true;
				inslot3 = false;
				inslot4 = false;
				inslot5 = false;
				changeonea = false;
				if(!game1easy && !game1survive && !game1craft){
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game1easy && !game1survive && !game1craft){
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && game1survive && !game1craft){
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && !game1survive && game1craft){
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// Slot 2 is the target and uses its "1" variants. If it is empty, all Erase
				// markers are hidden again.
				if(!game2easy && !game2survive && !game2craft){
					bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else{
					bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game2easy && !game2survive && !game2craft){
					bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && game2survive && !game2craft){
					bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && !game2survive && game2craft){
					bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// Hides slot 2's "2" variants now that its "1" variants are in use.
				bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game3easy && !game3survive && !game3craft){
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game3easy && !game3survive && !game3craft){
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && game3survive && !game3craft){
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && !game3survive && game3craft){
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game4easy && !game4survive && !game4craft){
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game4easy && !game4survive && !game4craft){
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && game4survive && !game4craft){
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && !game4survive && game4craft){
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game5easy && !game5survive && !game5craft){
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game5easy && !game5survive && !game5craft){
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && game5survive && !game5craft){
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && !game5survive && game5craft){
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot1 is the pointer for slot 2.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			// Slot 2 moves up to slot 1. This is the last block tested, so nothing later depends
			// on changeonea being cleared here except the mode-menu and main-menu sections.
			if(!inslot1 && inslot2 && !inslot3 && !inslot4 && !inslot5 && changeonea){
				canLoadLevel = true;
				// New-game setup shows Erase1 for the target slot and hides the rest.
				if(newgameset){
					Erase1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				// Blocks loading when slot 1 has no mode flag and no new game is being set up.
				if(!game1easy && !game1survive && !game1craft && !newgameset){
					canLoadLevel = false;
				}
				inslot1 = true;
				inslot2 = false;
				inslot3 = false;
				inslot4 = false;
				inslot5 = false;
				changeonea = false;
				// Slot 1 is the target and uses its "1" variants. If it is empty, all Erase
				// markers are hidden again.
				if(!game1easy && !game1survive && !game1craft){
					aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else{
					aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game1easy && !game1survive && !game1craft){
					aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && game1survive && !game1craft){
					aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game1easy && !game1survive && game1craft){
					aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				// Hides slot 1's "2" variants now that its "1" variants are in use.
				aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game2easy && !game2survive && !game2craft){
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game2easy && !game2survive && !game2craft){
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && game2survive && !game2craft){
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game2easy && !game2survive && game2craft){
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game3easy && !game3survive && !game3craft){
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game3easy && !game3survive && !game3craft){
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && game3survive && !game3craft){
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game3easy && !game3survive && game3craft){
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game4easy && !game4survive && !game4craft){
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game4easy && !game4survive && !game4craft){
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && game4survive && !game4craft){
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game4easy && !game4survive && game4craft){
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				if(!game5easy && !game5survive && !game5craft){
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(game5easy && !game5survive && !game5craft){
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && game5survive && !game5craft){
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				if(!game5easy && !game5survive && game5craft){
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else{
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot11 is the pointer for slot 1.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
		}
		
		// Mode menu with three rows: Easy (pointer playershot1), Mission (playershot2) and Craft
		// (playershot3). Moving up goes Easy → Craft, Mission → Easy and Craft → Mission. The row
		// moved to shows its "1" sprite and every other row shows its "2" sprite. This section
		// also runs when isfile is true, but a save-slot move has already cleared changeonea by
		// then.
		if(isnext){
			if(easymode && changeonea){
				Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				easymode = false;
				missionmode = false;
				craftmode = true;
				changeonea = false;
				// Only playershot3, the Craft pointer, stays on the Default layer. The slot-menu
				// pointers playershot11 and playershot55 are hidden as well.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			// Mission moves up to Easy. The Craft block below is then skipped because craftmode is
			// false and changeonea has been cleared.
			if(missionmode && changeonea){
				Easy1.gameObject.layer = LayerMask.NameToLayer("Default");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Default");
				easymode = true;
				missionmode = false;
				craftmode = false;
				changeonea = false;
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			// Craft moves up to Mission. This block is tested last, so it only runs when neither
			// earlier block consumed changeonea.
			if(craftmode && changeonea){
				Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Default");
				easymode = false;
				missionmode = true;
				craftmode = false;
				changeonea = false;
				// playershot2, the Mission pointer, is the only pointer shown.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
		}
		// Main menu. playershot1 marks the Continue/Buy row, playershot2 marks New Game and
		// playershot3 marks Quit. In this menu the row moved to shows its "2" sprite and the row
		// left shows its "1" sprite. Moving up goes New Game → Continue, Buy or Quit, then
		// Continue or Buy → Quit, then Quit → New Game. The blocks are tested in the order
		// newgame, quitgame, buygame, continuegame, and the cleared changeonea stops a row set by
		// one block from being moved again by a later one.
		if(!isnext && !isfile){
			// From New Game with the game purchased, the next row depends on nosaves.
			if(newgame && isPurchased && changeonea){
				if(!nosaves){
					NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
					NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					newgame = false;
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
					BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					continuegame = true;
					changeonea = false;
					playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
					playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Debug.Log("continue");
				}else{
					// With no saves, Continue cannot be chosen. Both Continue sprites are hidden,
					// ContinueBlocked is shown, and the selection skips straight to Quit with
					// pointer playershot3.
					NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
					NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
					continuegame = false;
					newgame = false;
					QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
					quitgame = true;
					changeonea = false;
					playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
					Debug.Log("quitgame");
				}
			}
			// From New Game without a purchase, the selection moves to Buy and both Continue
			// sprites are hidden. The purchased block above has already set newgame to false in
			// the other case, so at most one of these two blocks runs.
			if(newgame && !isPurchased && changeonea){
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				newgame = false;
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				buygame = true;
				changeonea = false;
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Debug.Log("buygame");
			}
			// Quit moves up to New Game. Setting newgame true here does not re-run the New Game
			// blocks, because they were tested earlier in this call.
			if(quitgame && changeonea){
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				quitgame = false;
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				newgame = true;
				changeonea = false;
				// With no saves, this re-applies the blocked Continue display. Otherwise the
				// Continue sprites keep whatever layers they already had.
				if(nosaves){
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Debug.Log("newgame");
			}
			// Buy moves up to Quit, the wrap to the bottom row.
			if(buygame && changeonea){
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				buygame = false;
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				quitgame = true;
				changeonea = false;
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
				Debug.Log("quitgame");
			}
			// Continue moves up to Quit. It shows the same pointer and Quit sprites as the Buy
			// case.
			if(continuegame && changeonea){
				Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				continuegame = false;
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				quitgame = true;
				changeonea = false;
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
				Debug.Log("quitgame");
			}
			
		}
        // Every path reaches this delay, including calls that changed nothing.
        Debug.Log("Before Waiting 1 seconds");
        // WaitForSeconds counts scaled game time, so the coroutine resumes after 0.2 seconds at
        // normal speed and does not resume while Time.timeScale is 0.
        yield return new WaitForSeconds(.2f);//start choice delay
        Debug.Log("After Waiting 1 Seconds");
        // This is the only place this method sets canSelect, and it sets it only to true, after
        // the delay. That stops a held input from moving more than one row per 0.2 seconds, as
        // long as whatever starts this coroutine has cleared canSelect beforehand.
        canSelect = true;
    }
   
}
