/*
 * Handles one downward step of a menu cursor. It does this by moving GameObjects between the
 * "Default" and "Hidden" layers and updating the boolean fields that record which entry is
 * selected. The coroutine reads isfile and isnext to choose a screen: a five-slot save list, a
 * three-entry mode list, or, when both are false, an intro list. Every step in a screen requires
 * changeoneb to be true and then clears it, so one call moves the selection by at most one entry,
 * even though the steps are written as a chain of separate ifs. After the screen logic it waits
 * 0.2 seconds and sets canSelect, the only write to that field in this file.
 */
using UnityEngine;
using System.Collections;

public partial class OuyaShowProducts : MonoBehaviour {	

	/// <summary>
	/// Must be started as a coroutine for the pause at the end to take effect; calling it directly
	/// only builds the iterator and runs none of the body. If changeoneb is already false on entry,
	/// no block below matches, so no layer or selection flag changes and the method only logs,
	/// waits and sets canSelect.
	/// </summary>
	private IEnumerator MyDelayDown() {

		// Save-slot screen. Each of the five blocks below requires exactly one inslot flag to be
		// true and moves the selection to the next slot, wrapping from slot 5 to slot 1. With no
		// inslot flag set, or with two or more set, no pattern matches and nothing in this section
		// changes.
		if (isfile) {
			
			// Slot 1 to slot 2. The blocks are ordered 1, 5, 4, 3, 2. This is the only block whose
			// destination block (slot 2, the last in the chain) comes after it, so clearing
			// changeoneb below is what stops that later block from advancing again on the inslot2
			// just set.
			if(inslot1 == true && inslot2 == false && inslot3 == false && inslot4 == false && inslot5 == false && changeoneb == true) {
				
				// canLoadLevel starts true for the destination slot and is turned off below only
				// when that slot holds no game and newgameset is off.
				canLoadLevel = true;
				
				if(newgameset == true) {
					// LayerMask.NameToLayer looks a layer up by name and returns -1 when the
					// project defines no such layer, so "Hidden" and "Default" must both exist as
					// named layers for these assignments to place objects correctly.
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				
				// Tests the destination slot's flags (game2*), not those of the slot being left.
				// For example, game2easy, game2survive and game2craft all false with newgameset
				// false gives canLoadLevel = false; the same flags with newgameset true leave it
				// true.
				if(game2easy == false && game2survive == false && game2craft == false && newgameset == false) {
					canLoadLevel = false;
				}

				// Moves the selection from slot 1 to slot 2 and forces the other three false, so
				// the exactly-one-true pattern the blocks test for still holds after the step.
				inslot1 = false;
				inslot2 = true;
				inslot3 = false;
				inslot4 = false;
				inslot5 = false;
				
				// Without this, the slot-2 block at the end of the section would see inslot2 true
				// and changeoneb true and carry the cursor on to slot 3 in the same call.
				changeoneb = false;
				
				// Slot 1 is being left, so one object from its '2' set is shown. Exactly one of
				// aSaveEmpty2, aSaveEasy2, aSaveSurvive2 and aSaveCraft2 gets Default when at most
				// one of game1easy, game1survive and game1craft is true. For example, only
				// game1survive true shows aSaveSurvive2. If two or more of the flags are true, all
				// four tests take the Hidden branch and the slot shows none of them.
				if(game1easy == false && game1survive == false && game1craft == false) {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == true && game1survive == false && game1craft == false) {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == true && game1craft == false) {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == false && game1craft == true) {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				// The '1' set of the slot being left is hidden outright, so slot 1 never shows
				// objects from both sets after this step.
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// Slot 2 is the destination, so its '1' set is chosen from the game2 flags. An
				// empty destination also hides all five Erase objects, overriding the Erase2 shown
				// above under newgameset. When slot 2 holds a game and newgameset is off, the
				// Erase objects keep whatever layers they had before this call.
				if(game2easy == false && game2survive == false && game2craft == false) {
					bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else {
					bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == true && game2survive == false && game2craft == false) {
					bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == true && game2craft == false) {
					bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == false && game2craft == true) {
					bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				// Hides slot 2's '2' set so it cannot appear alongside the '1' object just chosen.
				bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// Slots 3, 4 and 5 take no part in this move, yet their '2' sets are recomputed
				// from their flags and their '1' sets hidden. Every slot's display is therefore
				// rebuilt from the game flags on each step rather than carried over from the
				// previous one.
				if(game3easy == false && game3survive == false && game3craft == false) {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == true && game3survive == false && game3craft == false) {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == true && game3craft == false) {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == false && game3craft == true) {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				
				// Slot 4 is rebuilt from game4easy, game4survive and game4craft with the same four
				// mutually exclusive tests.
				if(game4easy == false && game4survive == false && game4craft == false) {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == true && game4survive == false && game4craft == false) {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == true && game4craft == false) {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == false && game4craft == true) {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");


				// Slot 5 follows the same pattern. The four-way test is repeated for every slot in
				// every block, so changing which object stands for a mode means editing it in all
				// five blocks.
				if(game5easy == false && game5survive == false && game5craft == false) {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == true && game5survive == false && game5craft == false) {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == true && game5craft == false) {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == false && game5craft == true) {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// Cursor marker: exactly one playershot object is put on Default. In this section
				// slot 1 maps to playershot11, slot 2 to playershot1, slot 3 to playershot2, slot
				// 4 to playershot3 and slot 5 to playershot55; here slot 2 gets playershot1.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			
			// Slot 5 to slot 1, the wrap-around. For this block and the three after it, the
			// destination's own block has already been tested higher in the chain, so order alone
			// prevents a second move; changeoneb still guards each of them.
			if(inslot1 == false && inslot2 == false && inslot3 == false && inslot4 == false && inslot5 == true && changeoneb == true) {
				
				canLoadLevel = true;
				
				// Erase1 is the destination slot's Erase object in this block; the other four are
				// hidden.
				if(newgameset == true) {
					Erase1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				
				// The destination is slot 1, so the game1 flags decide whether canLoadLevel is
				// turned off.
				if(game1easy == false && game1survive == false && game1craft == false && newgameset == false) {
					canLoadLevel = false;
				}

				// Selection moves to slot 1 and slot 5 is cleared.
				inslot1 = true;
				inslot2 = false;
				inslot3 = false;
				inslot4 = false;
				inslot5 = false;
				
				changeoneb = false;
				
				// Slot 1 is now the destination, so its '1' set is shown. An empty slot 1 hides
				// every Erase object, the same rule applied to the slot-2 destination in the first
				// block.
				if(game1easy == false && game1survive == false && game1craft == false) {
					aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else {
					aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == true && game1survive == false && game1craft == false) {
					aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == true && game1craft == false) {
					aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == false && game1craft == true) {
					aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				// Slot 1's '2' set is hidden. Slot 5, the slot being left, gets its '2' set back
				// further down.
				aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// Slot 2 is neither source nor destination here, so it shows its '2' set and its
				// '1' set is hidden.
				if(game2easy == false && game2survive == false && game2craft == false) {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == true && game2survive == false && game2craft == false) {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == true && game2craft == false) {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == false && game2craft == true) {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				if(game3easy == false && game3survive == false && game3craft == false) {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == true && game3survive == false && game3craft == false) {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == true && game3craft == false) {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == false && game3craft == true) {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				
				if(game4easy == false && game4survive == false && game4craft == false) {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == true && game4survive == false && game4craft == false) {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == true && game4craft == false) {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == false && game4craft == true) {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");


				if(game5easy == false && game5survive == false && game5craft == false) {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == true && game5survive == false && game5craft == false) {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == true && game5craft == false) {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == false && game5craft == true) {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// playershot11 marks slot 1.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			
			// Slot 4 to slot 5.
			if(inslot1 == false && inslot2 == false && inslot3 == false && inslot4 == true && inslot5 == false && changeoneb == true) {
				
				canLoadLevel = true;
				
				if(newgameset == true) {
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Default");
					canLoadLevel = true;
				}
				
				// The destination is slot 5: its game5 flags decide canLoadLevel, and Erase5 is
				// the Erase object shown above under newgameset.
				if(game5easy == false && game5survive == false && game5craft == false && newgameset == false) {
					canLoadLevel = false;
				}

				inslot1 = false;
				inslot2 = false;
				inslot3 = false;
				inslot4 = false;
				// Selection moves to slot 5; the slot-5 block was already tested above, so it
				// cannot fire on this value in this call.
				inslot5 = true;
				
				changeoneb = false;
				
				if(game1easy == false && game1survive == false && game1craft == false) {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == true && game1survive == false && game1craft == false) {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == true && game1craft == false) {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == false && game1craft == true) {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				if(game2easy == false && game2survive == false && game2craft == false) {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == true && game2survive == false && game2craft == false) {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == true && game2craft == false) {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == false && game2craft == true) {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				if(game3easy == false && game3survive == false && game3craft == false) {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == true && game3survive == false && game3craft == false) {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == true && game3craft == false) {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == false && game3craft == true) {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				
				if(game4easy == false && game4survive == false && game4craft == false) {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == true && game4survive == false && game4craft == false) {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == true && game4craft == false) {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == false && game4craft == true) {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");


				// Slot 5, the destination, gets its '1' set here, together with the hide-all-Erase
				// rule when it is empty.
				if(game5easy == false && game5survive == false && game5craft == false) {
					eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else {
					eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == true && game5survive == false && game5craft == false) {
					eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == true && game5craft == false) {
					eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == false && game5craft == true) {
					eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				// Slot 5's '2' set is hidden so only the '1' object chosen above remains.
				eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot55 marks slot 5.
				playershot55.gameObject.layer = LayerMask.NameToLayer("Default");
			}

			// Slot 3 to slot 4.
			if(inslot1 == false && inslot2 == false && inslot3 == true && inslot4 == false && inslot5 == false && changeoneb == true) {
				
				canLoadLevel = true;
				
				if(newgameset == true) {
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				
				// The game4 flags decide, matching Erase4 shown under newgameset.
				if(game4easy == false && game4survive == false && game4craft == false && newgameset == false) {
					canLoadLevel = false;
				}

				inslot1 = false;
				inslot2 = false;
				inslot3 = false;
				inslot4 = true;
				// Selection moves to slot 4.
				inslot5 = false;
				
				changeoneb = false;
				
				if(game1easy == false && game1survive == false && game1craft == false) {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == true && game1survive == false && game1craft == false) {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == true && game1craft == false) {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == false && game1craft == true) {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				if(game2easy == false && game2survive == false && game2craft == false) {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == true && game2survive == false && game2craft == false) {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == true && game2craft == false) {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == false && game2craft == true) {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				if(game3easy == false && game3survive == false && game3craft == false) {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == true && game3survive == false && game3craft == false) {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == true && game3craft == false) {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == false && game3craft == true) {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				
				// Destination slot 4 gets its '1' set. Slot 3, the slot being left, already
				// received its '2' set above, like the uninvolved slots.
				if(game4easy == false && game4survive == false && game4craft == false) {
					dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else {
					dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == true && game4survive == false && game4craft == false) {
					dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == true && game4craft == false) {
					dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == false && game4craft == true) {
					dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");


				if(game5easy == false && game5survive == false && game5craft == false) {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == true && game5survive == false && game5craft == false) {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == true && game5craft == false) {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == false && game5craft == true) {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot3 marks slot 4.
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			
			// Slot 2 to slot 3. This block can still see changeoneb true only when no earlier
			// block matched, which here means inslot2 was the selected slot on entry.
			if(inslot1 == false && inslot2 == true && inslot3 == false && inslot4 == false && inslot5 == false && changeoneb == true) {
				
				canLoadLevel = true;
				
				if(newgameset == true) {
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
					canLoadLevel = true;
				}
				
				// The game3 flags decide, matching Erase3 shown under newgameset.
				if(game3easy == false && game3survive == false && game3craft == false && newgameset == false) {
					canLoadLevel = false;
				}

				inslot1 = false;
				inslot2 = false;
				inslot3 = true;
				inslot4 = false;
				inslot5 = false;
				
				changeoneb = false;
				
				if(game1easy == false && game1survive == false && game1craft == false) {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == true && game1survive == false && game1craft == false) {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == true && game1craft == false) {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game1easy == false && game1survive == false && game1craft == true) {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");

				if(game2easy == false && game2survive == false && game2craft == false) {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == true && game2survive == false && game2craft == false) {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == true && game2craft == false) {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game2easy == false && game2survive == false && game2craft == true) {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// Slot 3, the destination, gets its '1' set here.
				if(game3easy == false && game3survive == false && game3craft == false) {
					cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Default");
					Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				else {
					cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == true && game3survive == false && game3craft == false) {
					cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == true && game3craft == false) {
					cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game3easy == false && game3survive == false && game3craft == true) {
					cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				// Slot 3's '2' set is hidden to match.
				cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");

				
				if(game4easy == false && game4survive == false && game4craft == false) {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == true && game4survive == false && game4craft == false) {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == true && game4craft == false) {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game4easy == false && game4survive == false && game4craft == true) {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");


				if(game5easy == false && game5survive == false && game5craft == false) {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == true && game5survive == false && game5craft == false) {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == true && game5craft == false) {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				if(game5easy == false && game5survive == false && game5craft == true) {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				else {
					eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				}
				
				eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot2 marks slot 3.
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
		}

		// Mode screen, cycling easymode to missionmode to craftmode and back to easymode. This
		// section does not exclude isfile: if both were true and a file block had matched,
		// changeoneb would already be false and nothing here would run.
		if(isnext) {
			// Easy to mission. On this screen the entry becoming selected shows its '1' object and
			// the other two show their '2' objects. Here that means Mission1, Easy2 and Craft2 are
			// on Default.
			if(easymode == true && changeoneb == true) {
				
				Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Default");
				
				// Sets missionmode, which the next block tests. Only the cleared changeoneb below
				// keeps that block from moving on to craft in the same call.
				easymode = false;
				missionmode = true;
				craftmode = false;
				
				changeoneb = false;
				
				// In this section playershot1 marks easy, playershot2 marks mission and
				// playershot3 marks craft; playershot11 and playershot55 are always hidden here.
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			
			// Mission to craft: Easy2, Mission2 and Craft1 are on Default.
			if(missionmode == true && changeoneb == true) {
				Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Default");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				easymode = false;
				missionmode = false;
				// craftmode is tested by the block below, so clearing changeoneb next is again
				// what stops a second move.
				craftmode = true;
				
				changeoneb = false;
				
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
			
			// Craft back to easy, the wrap-around. The easymode block sits above this one, so
			// setting easymode here cannot trigger it in this call.
			if(craftmode == true && changeoneb == true) {
				Easy1.gameObject.layer = LayerMask.NameToLayer("Default");
				Easy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Mission2.gameObject.layer = LayerMask.NameToLayer("Default");
				Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Craft2.gameObject.layer = LayerMask.NameToLayer("Default");
				
				easymode = true;
				missionmode = false;
				craftmode = false;
				
				changeoneb = false;
				
				// playershot1 marks easy.
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			}
		}

		// Intro

		if(isnext == false && isfile == false) {
			// Intro list of buygame, newgame, quitgame and continuegame. Here the entry becoming
			// selected shows its '2' object and the one being left its '1', the reverse of the
			// mode screen. Down moves buygame to newgame to quitgame, then from quitgame to
			// continuegame, newgame or buygame depending on isPurchased and nosaves, and from
			// continuegame back to newgame.
			if(buygame == true && changeoneb == true) {
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				buygame = false;
				
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				
				// newgame is tested by the next block; changeoneb cleared below stops it.
				newgame = true;
				
				changeoneb = false;
				
				// With nosaves set, both Continue objects are hidden and ContinueBlocked is shown.
				// Otherwise the Continue layers are left as they were.
				if(nosaves == true) {
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				// playershot2 marks newgame in this section, playershot3 marks quitgame, and
				// playershot1 is shared by continue and buygame.
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				Debug.Log ("newgame");
				
			}
			
			// Newgame to quitgame. The next two blocks both test quitgame, so clearing changeoneb
			// here is what stops one press from passing through quitgame to the following entry.
			if(newgame == true && changeoneb == true) {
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
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				Debug.Log ("quitgame");
			}
			
			// Purchased case. The isPurchased split makes only one of this block and the next
			// eligible. Whichever runs clears quitgame and changeoneb, so the other is skipped.
			if(quitgame == true && changeoneb == true && isPurchased == true) {     
				//check if saves are found
				
				if(nosaves == false) { //saves are found
					// With saves present, Continue becomes selected and both BuyGame objects are
					// hidden. Buygame is not part of the purchased cycle.
					QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
					QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					quitgame = false;
					
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Default");
					BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					
					// continuegame is tested by the last block of the section; changeoneb cleared
					// next keeps it from running in this call.
					continuegame = true;
					
					changeoneb = false;
					
					// Continue uses playershot1, the same marker as buygame. The two entries do
					// not show together, since each path hides the other's objects.
					playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
					playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					Debug.Log ("continue");
				}
				else { // no saves
					// With no saves, continue is skipped and the cursor wraps straight to newgame,
					// with ContinueBlocked shown in place of both Continue objects.
					QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
					QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					quitgame = false;
					
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
					
					continuegame = false;
					
					NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
					
					// newgame is set here, but the newgame block is earlier in the chain, so it
					// cannot run again in this call.
					newgame = true;
					
					changeoneb = false;
					
					playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
					playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
					playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
					
					Debug.Log ("newgame");
					
					
				}
				
				
				
				
				
			}
			
			// Not purchased: quitgame wraps to buygame and both Continue objects are hidden.
			// ContinueBlocked is not touched on this path.
			if(quitgame == true && changeoneb == true && isPurchased == false) {                
				QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
				QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				quitgame = false;
				
				BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				
				Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				// buygame is tested by the first intro block, which was already passed, so this
				// move cannot chain.
				buygame = true;
				
				changeoneb = false;
				
				playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				Debug.Log ("buygame");
				
				
			}
			
			// Continue to newgame. continuegame is only set in the saves-found branch above, and
			// that branch's cleared changeoneb keeps this block from running in the same call.
			if(continuegame == true && changeoneb == true) {
				Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
				Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				continuegame = false;
				
				NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
				
				newgame = true;
				
				changeoneb = false;
				
				// Runs after Continue1 has just been put on Default. With nosaves true it
				// overrides that and shows ContinueBlocked instead.
				if(nosaves == true) {
					Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
					Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
					ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
				}
				
				playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
				playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
				playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
				
				Debug.Log ("newgame");
			}
		}
		
		// Reached on every call, whether or not any block matched.
		Debug.Log ("Before Waiting 1 seconds"); 
		// WaitForSeconds counts scaled time, so the pause stretches with Time.timeScale and does
		// not end while it is 0. canSelect is only set once it ends.
		yield return new WaitForSeconds (0.2f);
		Debug.Log ("After Waiting 1 Seconds");         
		
		// Set only after the pause; this method never sets canSelect to false.
		canSelect = true;
    }
}
