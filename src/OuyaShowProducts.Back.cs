/*
 * Resets the menu to its top-level state by moving GameObjects between the "Hidden" and "Default"
 * layers and clearing the selection flags. The mode options, every save-slot entry, the slot
 * numbers, the erase buttons and the buy options are all hidden, and the first slot is selected.
 * Fifteen PlayerPrefs keys, one for each mix of five games and three modes, decide whether
 * Continue is offered or replaced by its blocked version. The method ends by starting the
 * MyDelayEnable coroutine.
 */
using UnityEngine;
public partial class OuyaShowProducts : MonoBehaviour
{
    void notnext()
    {
        // canproceed is cleared first, and nothing later in this method sets it back.
        canproceed = false;
        Easy1.gameObject.layer = LayerMask.NameToLayer("Hidden");	// Hide the Easy, Mission and Craft menu
        Easy2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        Mission1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        Mission2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        Craft1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        Craft2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        isnext = false;
        isfile = false;
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a fresh install passes
        // every test and counts as having no saves. A single key at 1 or more, for example
        // game3survive = 1, makes the whole condition false.
        if (PlayerPrefs.GetInt("game1easy") < 1 && PlayerPrefs.GetInt("game1survive") < 1 && PlayerPrefs.GetInt("game1craft") < 1 && PlayerPrefs.GetInt("game2easy") < 1 && PlayerPrefs.GetInt("game2survive") < 1 && PlayerPrefs.GetInt("game2craft") < 1 && PlayerPrefs.GetInt("game3easy") < 1 && PlayerPrefs.GetInt("game3survive") < 1 && PlayerPrefs.GetInt("game3craft") < 1 && PlayerPrefs.GetInt("game4easy") < 1 && PlayerPrefs.GetInt("game4survive") < 1 && PlayerPrefs.GetInt("game4craft") < 1 && PlayerPrefs.GetInt("game5easy") < 1 && PlayerPrefs.GetInt("game5survive") < 1 && PlayerPrefs.GetInt("game5craft") < 1)
        { 
            // The flag is only raised here, never lowered, so a true value left from an earlier
            // call carries through to the Continue check below.
            nosaves = true;     // No saved games exist
        }
        // Slot 1 is selected and slots 2 to 5 are cleared, so exactly one slot flag is true
        // afterwards.
        inslot1 = true;
        inslot2 = false;
        inslot3 = false;
        inslot4 = false;
        inslot5 = false;
        // Slots a to e each have Empty, Easy, Survive and Craft objects in 1 and 2 variants. All
        // forty are hidden here, whatever save each slot holds.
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
        // The per-slot number labels and erase buttons are hidden for all five slots.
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
        // All three mode flags and newgameset are cleared, so no mode stays chosen from a previous
        // visit.
        easymode = false;
        missionmode = false;
        craftmode = false;
        newgameset = false;
        // Both buy objects are hidden and buygame is cleared.
        BuyGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        BuyGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        buygame = false;
        // Of the NewGame pair only NewGame2 is put on Default, and newgame is set true alongside
        // it.
        NewGame1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        NewGame2.gameObject.layer = LayerMask.NameToLayer("Default");
        newgame = true;
        changeoneb = false;

        // The QuitGame pair is set the opposite way: QuitGame1 is shown and QuitGame2 is hidden.
        QuitGame1.gameObject.layer = LayerMask.NameToLayer("Default");
        QuitGame2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // Of the five playershot objects, only playershot2 is left on the Default layer.
        playershot11.gameObject.layer = LayerMask.NameToLayer("Hidden");
        playershot1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        playershot2.gameObject.layer = LayerMask.NameToLayer("Default");
        playershot3.gameObject.layer = LayerMask.NameToLayer("Hidden");
        playershot55.gameObject.layer = LayerMask.NameToLayer("Hidden");

        // Of guiMax1 to guiMax5, only guiMax5 is shown, and guiBack is hidden.
        guiMax5.gameObject.layer = LayerMask.NameToLayer("Default");
        guiMax4.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMax3.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMax2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMax1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");

        // With no saves, both Continue variants are hidden and ContinueBlocked takes their place.
        if (nosaves == true)
        {
            Continue1.gameObject.layer = LayerMask.NameToLayer("Hidden");
            Continue2.gameObject.layer = LayerMask.NameToLayer("Hidden");
            ContinueBlocked.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            // Only Continue1 is changed here. Continue2 and ContinueBlocked keep whatever layer
            // they already had.
            Continue1.gameObject.layer = LayerMask.NameToLayer("Default");
        };

        // The coroutine is started by its string name, so Unity finds it by name at runtime.
        // Renaming MyDelayEnable without changing this string still compiles, but the coroutine
        // will then not run.
        StartCoroutine ("MyDelayEnable");

    }
}
