/*
 * Runs timed sequences on this menu component and rebuilds its pages by switching GameObjects
 * between the "Default" and "Hidden" layers. Coroutines stage the intro and a one-time tutorial,
 * cycle a stored resolution before reloading "Menu", and set or clear shared flags such as
 * enableSwitch, canproceed and buygame after short waits. next() either opens a mode-choice page
 * or, when demomode or nosaves is set, writes PlayerPrefs and loads "Level1". file() opens a
 * save-slot page whose per-slot icons come from the gameNeasy/gameNsurvive/gameNcraft flags held
 * elsewhere in the class.
 */
using System.Collections;
using System.Xml.Serialization;
using UnityEngine;
using System.Collections.Generic;
 
public partial class OuyaShowProducts : MonoBehaviour
{
/// <summary>
/// Intro timeline from start: the explosion sound plays and loadIntro moves to Default at 2 s,
/// loadIntro goes to Hidden at 6 s, and load1 goes to Hidden while the six control GUIs go to
/// Default at 8 s.
/// </summary>
IEnumerator MyDelayStart()
{
yield return new WaitForSeconds(2);
 
 SoundEffectsHelper.Instance.MakeExplosionSound();
loadIntro.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(4);
loadIntro.gameObject.layer= LayerMask.NameToLayer("Hidden");

yield return new WaitForSeconds(2);
loadIntro.gameObject.layer= LayerMask.NameToLayer("Hidden");
load1.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiLeft.gameObject.layer= LayerMask.NameToLayer("Default");
guiRight.gameObject.layer= LayerMask.NameToLayer("Default");
guiUp.gameObject.layer= LayerMask.NameToLayer("Default");
guiDown.gameObject.layer= LayerMask.NameToLayer("Default");
guiShoot.gameObject.layer= LayerMask.NameToLayer("Default");
guiJump.gameObject.layer= LayerMask.NameToLayer("Default");
 
   // A missing "tutorial1" key reads as 0, so on first run the tips run: Tip1 from 10 s to 20 s,
   // then each of Tip2 to Tip5 for 10 s, ending at 60 s. The key is set only after Tip5 is hidden,
   // so if the coroutine stops earlier, for example because the object is destroyed by a level
   // load, the tips play again next time.
   if (PlayerPrefs.GetInt("tutorial1")<1)
      {
yield return new WaitForSeconds(2);
Tip1.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(10);
Tip1.gameObject.layer= LayerMask.NameToLayer("Hidden");
Tip2.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(10);
Tip2.gameObject.layer= LayerMask.NameToLayer("Hidden");
Tip3.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(10);
Tip3.gameObject.layer= LayerMask.NameToLayer("Hidden");
Tip4.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(10);
Tip4.gameObject.layer= LayerMask.NameToLayer("Hidden");
Tip5.gameObject.layer= LayerMask.NameToLayer("Default");
yield return new WaitForSeconds(10);
Tip5.gameObject.layer= LayerMask.NameToLayer("Hidden");
PlayerPrefs.SetInt("tutorial1", 1);
      }
      }
 
/// <summary>
/// Advances the stored "Width"/"Height" pair one step around the cycle
/// 1920→480x320→800x600→1024x768→1280x768→1920x1200. Any other stored width, including 0 when the
/// key is absent, matches no branch and leaves both keys unchanged. Only PlayerPrefs change here.
/// </summary>
IEnumerator MyDelayScreen()
{

  if (PlayerPrefs.GetInt("Width")== 1920)
      {
      
PlayerPrefs.SetInt("Width", 480);
PlayerPrefs.SetInt("Height", 320);
      }      
      
          else if (PlayerPrefs.GetInt("Width")== 480)
      {
      
PlayerPrefs.SetInt("Width", 800);
PlayerPrefs.SetInt("Height", 600);
      }      
          else if (PlayerPrefs.GetInt("Width")== 800)
      {
      
PlayerPrefs.SetInt("Width", 1024);
PlayerPrefs.SetInt("Height", 768);
      }      

            else if (PlayerPrefs.GetInt("Width")== 1024)
      {
      
PlayerPrefs.SetInt("Width", 1280);
PlayerPrefs.SetInt("Height", 768);
      }      
            else if (PlayerPrefs.GetInt("Width")== 1280)
      {
      
PlayerPrefs.SetInt("Width", 1920);
PlayerPrefs.SetInt("Height", 1200);
      }       
      
// After 0.7 s the "Menu" scene is loaded. The next line still runs in this call because LoadLevel
// returns.
yield return new WaitForSeconds(0.7f);
Application.LoadLevel("Menu");
enableSwitch=true;
}
 
 /// <summary>
 /// buygame is cleared at once when StartCoroutine runs this, before the first yield. Nothing
 /// follows the 0.5 s wait.
 /// </summary>
 IEnumerator MyDelayBuy()
{
buygame=false;

      yield return new WaitForSeconds(0.5f);
}

/// <summary>
/// Sets buygame back to true 1.5 s after starting. If MyDelayBuy runs inside that window, this
/// later assignment still wins.
/// </summary>
IEnumerator MyDelayCancel()
{

      yield return new WaitForSeconds(1.5f);
buygame=true;
}


/// <summary>
/// Started by name from next(), so renaming this method breaks that call without a compile error.
/// After 0.4 s it clears both action inputs and then sets canproceed and enableSwitch.
/// </summary>
IEnumerator MyDelayProceed()
{

      yield return new WaitForSeconds(0.4f);
 doJump = false;
 doShoot = false;
   canproceed=true;
   enableSwitch=true;
}

/// <summary>
/// Same 0.4 s delay as MyDelayProceed, but it only sets enableSwitch and leaves the other flags
/// alone.
/// </summary>
IEnumerator MyDelayEnable()
{
        yield return new WaitForSeconds(0.4f);
      enableSwitch=true;
}

/// <summary>
/// The else-if condition is the exact complement of the first test, so every call takes one of the
/// two branches.
/// </summary>
void next()
 {
  
   // Normal path: Easy starts in its "1" object while Mission and Craft start in their "2"
   // objects, which matches easymode=true below. The main menu entries and the guiMax icons are
   // all hidden.
   if (demomode==false && nosaves==false)
   {       
   Easy1.gameObject.layer= LayerMask.NameToLayer("Default");
   Easy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Mission1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Mission2.gameObject.layer= LayerMask.NameToLayer("Default");
   Craft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Craft2.gameObject.layer= LayerMask.NameToLayer("Default");
   
    ContinueBlocked.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Continue1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Continue2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   BuyGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   BuyGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   NewGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   NewGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   QuitGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   QuitGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot11.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot55.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot1.gameObject.layer= LayerMask.NameToLayer("Default");
   playershot2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot3.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
guiMax5.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax4.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax3.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax2.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax1.gameObject.layer= LayerMask.NameToLayer("Hidden");
    // demomode is already false inside this branch, so guiBack is always moved to Default here.
    if (!demomode)
  {
   guiBack.gameObject.layer= LayerMask.NameToLayer("Default");
   }
   // isnext=true and isfile=false mark the mode-choice page as current, as opposed to the page
   // file() builds. The mode flags reset to easy, and the newgame, continuegame and buygame
   // choices are cleared.
   isnext=true;
   isfile=false;
easymode=true;
   missionmode=false;
   craftmode=false;
   newgame=false;
   continuegame=false;
   buygame=false;
   
  // canproceed and enableSwitch are not set here. MyDelayProceed sets them 0.4 s later.
  StartCoroutine("MyDelayProceed");
  
} else if (demomode || nosaves)
{
     // When canLoadLevel is false, a demo or no-save call does nothing at all.
     if (canLoadLevel)
      {
  if (nosaves)
  {
   ContinueBlocked.gameObject.layer= LayerMask.NameToLayer("Default");
} else
{
 ContinueBlocked.gameObject.layer= LayerMask.NameToLayer("Hidden");
}
 
 doJump = false;
 doShoot = false;

      // The three keys are read into fields first. When newgameset is true, they are written back
      // with those same values, next to "somevariable" set from remember.
      w=PlayerPrefs.GetInt("Width");
      h=PlayerPrefs.GetInt("Height");
      g=PlayerPrefs.GetInt("tutorial1");
      
      if (newgameset)
      {
      PlayerPrefs.SetInt("somevariable", remember);
      
      PlayerPrefs.SetInt("Width", w);
      PlayerPrefs.SetInt("Height", h);
      
         PlayerPrefs.SetInt("tutorial1", g);
      }
      
guiBack.gameObject.layer= LayerMask.NameToLayer("Hidden");
     // Records the launch state for the level: "isgame" is 1, and "easy" and "craft" are both 0.
     PlayerPrefs.SetInt("isgame", 1);
   PlayerPrefs.SetInt("easy", 0);
   PlayerPrefs.SetInt("craft", 0);
  
   // All six load objects and the hidden controls, guiMax icons and guiBack are set before
   // LoadLevel is called, so they are already in place when the scene switches.
   load1.gameObject.layer= LayerMask.NameToLayer("Default");
      load2.gameObject.layer= LayerMask.NameToLayer("Default");
   load3.gameObject.layer= LayerMask.NameToLayer("Default");
   load4.gameObject.layer= LayerMask.NameToLayer("Default");
      load5.gameObject.layer= LayerMask.NameToLayer("Default");
   load6.gameObject.layer= LayerMask.NameToLayer("Default");
   
   
   
guiLeft.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiRight.gameObject.layer= LayerMask.NameToLayer("Hidden");

 
 guiUp.gameObject.layer= LayerMask.NameToLayer("Hidden");
 guiDown.gameObject.layer= LayerMask.NameToLayer("Hidden");
 guiShoot.gameObject.layer= LayerMask.NameToLayer("Hidden");
 guiJump.gameObject.layer= LayerMask.NameToLayer("Hidden");
 



   guiMax5.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax4.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax3.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax2.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax1.gameObject.layer= LayerMask.NameToLayer("Hidden");



guiBack.gameObject.layer= LayerMask.NameToLayer("Hidden");
 
Application.LoadLevel("Level1");

}
}
}
 
 
 /// <summary>
 /// Switches to the save-slot page: isfile=true and isnext=false, and every entry on the menu and
 /// mode pages is hidden. The slot numbers and one status icon per slot are then shown.
 /// </summary>
 void file()
 {
 
 isnext=false;
 isfile=true;
  Easy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
  Easy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Mission1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Mission2.gameObject.layer= LayerMask.NameToLayer("Hidden");
  Craft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Craft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
  Continue1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Continue2.gameObject.layer= LayerMask.NameToLayer("Hidden");
  BuyGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   BuyGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
  NewGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   NewGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
  QuitGame1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   QuitGame2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot11.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot55.gameObject.layer= LayerMask.NameToLayer("Hidden");
   // This playershot setup is overridden at the end of the method, which finally leaves
   // playershot11 in Default and the other four in Hidden.
   playershot1.gameObject.layer= LayerMask.NameToLayer("Default");
   playershot2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot3.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
   
guiMax5.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax4.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax3.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax2.gameObject.layer= LayerMask.NameToLayer("Hidden");
guiMax1.gameObject.layer= LayerMask.NameToLayer("Hidden");
    if (!demomode)
  {
   guiBack.gameObject.layer= LayerMask.NameToLayer("Default");
   }
   
   
   
   Number1.gameObject.layer= LayerMask.NameToLayer("Default");
   Number2.gameObject.layer= LayerMask.NameToLayer("Default");
   Number3.gameObject.layer= LayerMask.NameToLayer("Default");
   Number4.gameObject.layer= LayerMask.NameToLayer("Default");
   Number5.gameObject.layer= LayerMask.NameToLayer("Default");
   
   
   
   
   // Shows only Erase1 when a new game is being set up. The empty-slot test below runs after this
   // and can hide it again, so the order of these two blocks matters.
   if (newgameset)
  {
   
   Erase1.gameObject.layer= LayerMask.NameToLayer("Default");
   Erase2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase3.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase4.gameObject.layer= LayerMask.NameToLayer("Hidden");
    Erase5.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   // Each slot shows the icon for the single flag that is true, or its Empty icon when all three
   // are false. If two or more flags are true, for example game1easy and game1craft, none of the
   // four icons for that slot is shown. An empty slot 1 also hides all five Erase objects.
   if (game1easy==false && game1survive==false && game1craft==false)
  {
  aSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Default");
  Erase1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase3.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase4.gameObject.layer= LayerMask.NameToLayer("Hidden");
   Erase5.gameObject.layer= LayerMask.NameToLayer("Hidden");
   } else
   {
  aSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   if (game1easy==true && game1survive==false && game1craft==false)
  {
  
   aSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  aSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game1easy==false && game1survive==true && game1craft==false)
  {
  aSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Default");
   }else
   {
  aSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game1easy==false && game1survive==false && game1craft==true)
  {
  aSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Default");
   }else
   {
  aSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   
   
   
   // Slot 1 uses the "1" set of a* icons, so its "2" set is always hidden. Slots 2 to 5 do the
   // reverse.
   aSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   aSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   aSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   aSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
   
   
   
   // Same four-way icon choice for slot 2, using the b*2 objects and the game2 flags.
   if (game2easy==false && game2survive==false && game2craft==false)
  {
  
   bSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  bSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game2easy==true && game2survive==false && game2craft==false)
  {
  
   bSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  bSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game2easy==false && game2survive==true && game2craft==false)
  {
  
   bSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  bSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game2easy==false && game2survive==false && game2craft==true)
  {
  
   bSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  bSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   
   
    // The slot-2 icons in the "1" set are always hidden on this page.
    bSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   bSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   bSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   bSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
   
   // Slot 3 uses the same selection with the game3 flags on the c*2 icons, and its c*1 icons are
   // always hidden.
   if (game3easy==false && game3survive==false && game3craft==false)
  {
  
   cSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  cSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game3easy==true && game3survive==false && game3craft==false)
  {
  
   cSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  cSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game3easy==false && game3survive==true && game3craft==false)
  {
  
   cSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  cSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game3easy==false && game3survive==false && game3craft==true)
  {
  
   cSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  cSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   
   
    cSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   cSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   cSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   cSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
   
   
   
   
   
   // Slot 4 uses the same selection with the game4 flags on the d*2 icons, and the d*1 set is
   // hidden below.
   if (game4easy==false && game4survive==false && game4craft==false)
  {
  
   dSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  dSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game4easy==true && game4survive==false && game4craft==false)
  {
  
   dSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  dSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game4easy==false && game4survive==true && game4craft==false)
  {
  
   dSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  dSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game4easy==false && game4survive==false && game4craft==true)
  {
  
   dSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  dSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   
   
    dSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   dSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   dSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   dSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   
   
   // Slot 5 uses the same selection with the game5 flags on the e*2 icons, and the e*1 set is
   // hidden below.
   if (game5easy==false && game5survive==false && game5craft==false)
  {
  
   eSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  eSaveEmpty2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game5easy==true && game5survive==false && game5craft==false)
  {
  
   eSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  eSaveEasy2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game5easy==false && game5survive==true && game5craft==false)
  {
  
   eSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  eSaveSurvive2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   if (game5easy==false && game5survive==false && game5craft==true)
  {
  
   eSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Default");
   } else
   {
  eSaveCraft2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   }
   
   
   
   
    eSaveEmpty1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   eSaveEasy1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   eSaveSurvive1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   eSaveCraft1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   
   

   
   
   
   
   // These final assignments replace the playershot states set at the top of file(): only
   // playershot11 ends in Default.
   playershot11.gameObject.layer= LayerMask.NameToLayer("Default");
   playershot1.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot2.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot3.gameObject.layer= LayerMask.NameToLayer("Hidden");
   playershot55.gameObject.layer= LayerMask.NameToLayer("Hidden");
 }
 
}
