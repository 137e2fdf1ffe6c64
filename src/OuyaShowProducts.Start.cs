/*
 * Sets up the menu scene once on start. It copies the demo flag into PlayerPrefs and reads fifteen
 * stored per-game, per-mode progress keys into bool fields. It then shows or hides each menu
 * element by moving its GameObject between the Default and Hidden layers. After that it picks the
 * initial selection: the Continue entry, or New Game with preset mode values when none of the
 * fifteen progress keys is set. Later steps overwrite earlier ones, so the order of the blocks
 * decides what is visible at the end.
 */
using UnityEngine;

public partial class OuyaShowProducts : MonoBehaviour
{
	void Start()
	{
		// Rewritten on every launch, so the stored "demo" value always matches the demomode field:
		// 1 when true, 0 otherwise.
		if (demomode == true)
		{
			PlayerPrefs.SetInt("demo", 1);
		}
		else
		{
			PlayerPrefs.SetInt("demo", 0);
		}
		
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh install
		// none of these flags change. The fields are only ever set to true here and are never
		// reset to false, so a field that is already true stays true even if its key is 0.
		if (PlayerPrefs.GetInt("game1easy")>=1)
		{
		game1easy = true;
		}
	
		if (PlayerPrefs.GetInt("game1survive")>=1)
		{
		game1survive = true;
		}
		
		if (PlayerPrefs.GetInt("game1craft")>=1)
		{
		game1craft = true;
		}
		
		
		if (PlayerPrefs.GetInt("game2easy")>=1)
		{
		game2easy = true;
		}
	
		if (PlayerPrefs.GetInt("game2survive")>=1)
		{
		game2survive = true;
		}
		
		if (PlayerPrefs.GetInt("game2craft")>=1)
		{
		game2craft = true;
		}
		
		
		if (PlayerPrefs.GetInt("game3easy")>=1)
		{
		game3easy = true;
		}
	
		if (PlayerPrefs.GetInt("game3survive")>=1)
		{
		game3survive = true;
		}
		
		if (PlayerPrefs.GetInt("game3craft")>=1)
		{
		game3craft = true;
		}
		
		
		if (PlayerPrefs.GetInt("game4easy")>=1)
		{
		game4easy = true;
		}
	
		if (PlayerPrefs.GetInt("game4survive")>=1)
		{
		game4survive = true;
		}
		
		if (PlayerPrefs.GetInt("game4craft")>=1)
		{
		game4craft = true;
		}
		
		
		if (PlayerPrefs.GetInt("game5easy")>=1)
		{
		game5easy = true;
		}
	
		if (PlayerPrefs.GetInt("game5survive")>=1)
		{
		game5survive = true;
		}
		
		if (PlayerPrefs.GetInt("game5craft")>=1)
		{
		game5craft = true;
		}
		
		// Everything below starts hidden. Only the few elements later set to Default are visible
		// when the menu first appears.
		Tip1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Tip2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Tip3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Tip4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Tip5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Easy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Mission2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Craft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		aSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		aSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		bSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		cSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		dSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveEmpty1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveEmpty2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveEasy1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveEasy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveSurvive1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveSurvive2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveCraft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		eSaveCraft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Number1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Number2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Number3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Number4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Number5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		Erase1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Erase2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Erase3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Erase4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Erase5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		ArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
		ArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
			
		// load1 is the only load object left visible; loadIntro and load2 to load6 start hidden.
		load1.gameObject.layer = LayerMask.NameToLayer("Default");
		loadIntro.gameObject.layer = LayerMask.NameToLayer("Hidden");
		load2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		load3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		load4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		load5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		load6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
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
		
		// The coroutine is started by name, so renaming MyDelayStart breaks this silently. Unity
		// runs its body right away up to its first yield, so any layer or flag changes it makes
		// before yielding can be overwritten by the code below.
		StartCoroutine("MyDelayStart");
		
		// remember gets the value from before this launch: 0 on the first run, when the key is
		// missing, and 1 after that. The next line then stores 1 for all later launches and for
		// the read further down.
		remember = PlayerPrefs.GetInt("somevariable");
		PlayerPrefs.SetInt("somevariable", 1);
		
		// Each menu entry has two objects, and one of each pair is shown. Buy shows its 2 object,
		// New Game and Quit show their 1 object, and both Continue objects start hidden.
		BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		BuyGame2.gameObject.layer = LayerMask.NameToLayer("Default");
		NewGame1.gameObject.layer = LayerMask.NameToLayer("Default");
		NewGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
		QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		// playershot1 is the default visible one; the no-saves block below swaps it for
		// playershot2.
		playershot1.gameObject.layer = LayerMask.NameToLayer("Default");
		playershot2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
		playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
		
		// Start: Show default menu
		buygame = true;
		
		// This branch selects Continue: it shows Continue2, hides BuyGame2 and clears the other
		// selection flags. It also sets isPurchased to true.
		if (PlayerPrefs.GetInt("somevariable")>=1)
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
		
		// Reads the fifteen keys straight from PlayerPrefs instead of the bool fields. A field
		// that was already true therefore does not stop this block when every key is 0.
		if (PlayerPrefs.GetInt("game1easy")<1 &&
			PlayerPrefs.GetInt("game1survive")<1 &&
			PlayerPrefs.GetInt("game1craft")<1 &&
			PlayerPrefs.GetInt("game2easy")<1 &&
			PlayerPrefs.GetInt("game2survive")<1 &&
			PlayerPrefs.GetInt("game2craft")<1 &&
			PlayerPrefs.GetInt("game3easy")<1 &&
			PlayerPrefs.GetInt("game3survive")<1 &&
			PlayerPrefs.GetInt("game3craft")<1 &&
			PlayerPrefs.GetInt("game4easy")<1 &&
			PlayerPrefs.GetInt("game4survive")<1 &&
			PlayerPrefs.GetInt("game4craft")<1 &&
			PlayerPrefs.GetInt("game5easy")<1 &&
			PlayerPrefs.GetInt("game5survive")<1 &&
			PlayerPrefs.GetInt("game5craft")<1)
		{
			// Presets for a first game: mission mode on, easy and craft off, and save slot 0.
			PlayerPrefs.SetInt("easy", 0);
			PlayerPrefs.SetInt("mission", 1);
			PlayerPrefs.SetInt("craft", 0);
			PlayerPrefs.SetInt("save", 0);
			
			// Runs after the Continue selection above, so it overrides it. continuegame becomes
			// false, newgame becomes true and ContinueBlocked replaces both Continue objects.
			// BuyGame2 stays hidden because nothing here shows it again.
			nosaves = true;
			ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
			Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			continuegame = false;
			NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
			newgame = true;
			
			// Of the five playershot objects, only playershot2 ends up visible in the no-saves
			// case.
			playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
			playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			Debug.Log("newgame");
			
			// These mode fields match the easy, mission and craft values just written to
			// PlayerPrefs.
			easymode = false;
			missionmode = true;
			craftmode = false;
		}
		else
		{
			// At least one progress key is 1 or more, so the blocked Continue overlay stays
			// hidden. The Continue selection made above is kept.
			ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Hidden");
			nosaves = false;
		}
		
		// End: Show default menu
	}
}
