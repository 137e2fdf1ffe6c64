/*
 * Reads saved progress from PlayerPrefs in Start and exposes it through static flags shared by
 * every scene. The "stageComplete" count unlocks Stage1 to Stage6 cumulatively, the "tool" count
 * unlocks pick, shovel and axe in that order, and "somevariable" sets NotDemo. Start then moves
 * each creature whose stage condition and inspector check flag both hold to this object's
 * position. The Add methods set a flag and raise the matching preference, so progress persists
 * only through these keys.
 */
using UnityEngine;


/// <summary>
/// Global controller that stores the states of the player.
/// </summary>
public class GlobCon : MonoBehaviour 
{
	// This script manages the player preferences, so they are saved for next playthrough.
	// If you want to add more preferences you have to add them to this script.
	
	// Check if tool has already been collected.
	public static bool Stage1;
	public static int scorePrefG = 0;
	public static int woodPrefG = 0;
	public static int rockPrefG = 0;
	public static int mudPrefG = 0;
	public static bool Stage2;
	public static bool Stage3;
	public static bool Stage4;
	public static bool Stage5;
	public static bool Stage6;
	public static bool NotDemo;
	public static bool haveAxe;
	public static bool haveShovel;
	public static bool havePick;
	public Transform pig;
	public Transform pig2;
	public Transform sun;
	public Transform spider;
	public Transform cloud;
	public Transform door;
	public Transform gorilla;
	public Transform bear;
	public Transform pigdemo1;
	public Transform pigdemo2;
	public bool checkMappigA = false;
	public bool checkMappigB = false;
	public bool checkMappigC = false;
	public bool checkMappigD = false;
	public bool checkMappigE = false;
	public bool checkMapsun = false;
	public bool checkMapspider = false;
	public bool checkMapCloud = false;
	public bool checkMapDoor = false;
	public bool checkMapGorilla = false;
	public bool checkMapBear = false;
	public bool checkDemoPig1 = false;
	public bool checkDemoPig2 = false;
	public static int ammoPrefG = 36;
	public static int lifePrefG = 25;
	public int ammoPrefZ;	//Amount of preference ammo
	public int lifePrefZ;	//Amount of preference life
	public int stageComplete;	// How many complete stage the player have unlocked
	/// <summary>
	/// These copy the static defaults once, when the component is created; later changes to the
	/// statics do not reach them.
	/// </summary>
	public int ammoPref = ammoPrefG;    // Default ammo stats
	public int scorePref = scorePrefG;
	public int woodPref = woodPrefG;
	public int rockPref = rockPrefG;
	public int mudPref = mudPrefG;
	public int lifePref = lifePrefG;	// Default health stats - 25 hit points
	public static bool saved;

	
	
	private void Start()
	{
		// Any stored value of 1 or more counts, so Save storing 2 still reads as saved.
		if (PlayerPrefs.GetInt ("saved") >= 1) {saved = true;}

		if (PlayerPrefs.GetInt ("somevariable") >= 1) {NotDemo = true;} else {NotDemo = false;}

		// Checking how many stage have been unlocked
		if (PlayerPrefs.GetInt ("stageComplete") >= 1) {Stage1 = true;} else {Stage1 = false;}
		// Counts are cumulative: a stored 3 sets Stage1 to Stage3 and clears Stage4 to Stage6.
		if (PlayerPrefs.GetInt ("stageComplete") >= 2) {Stage2 = true;} else {Stage2 = false;}
		if (PlayerPrefs.GetInt ("stageComplete") >= 3) {Stage3 = true;} else {Stage3 = false;}
		if (PlayerPrefs.GetInt ("stageComplete") >= 4) {Stage4 = true;} else {Stage4 = false;}
		if (PlayerPrefs.GetInt ("stageComplete") >= 5) {Stage5 = true;} else {Stage5 = false;}
		if (PlayerPrefs.GetInt ("stageComplete") >= 6) {Stage6 = true;} else {Stage6 = false;}

		// Checking how many tools have been unlocked
		if (PlayerPrefs.GetInt ("tool") >= 1) {havePick = true;} else {havePick = false;}
		// A tool value of 2 means pick and shovel; 3 means all three.
		if (PlayerPrefs.GetInt ("tool") >= 2) {haveShovel = true;} else {haveShovel = false;}
		if (PlayerPrefs.GetInt ("tool") >= 3) {haveAxe = true;} else {haveAxe = false;}

		// Changing the status of the player
		lifePref = lifePrefG + PlayerPrefs.GetInt ("lifePrefZ");
		ammoPref = ammoPrefG + PlayerPrefs.GetInt ("ammoPrefZ");

		// Checking all the monsters that the player have summoned
		if (Stage1 == true && checkMappigA == true && Stage2 == false){pig.position = this.transform.position;}
		// Some creatures appear only for a range of stages. pig comes in for checkMappigB from
		// Stage2 until Stage6 unlocks, and pig2 for checkMappigC until Stage5, when checkMappigD
		// can place pig2 instead.
		if (Stage2 == true && checkMappigB == true && Stage6 == false){pig.position = this.transform.position;}
		if (Stage2 == true && checkMappigC == true && Stage5 == false){pig2.position = this.transform.position;}
		if (Stage2 == true && checkMapsun == true){sun.position = this.transform.position;}
		if (Stage3 == true && checkMapspider == true){spider.position = this.transform.position;}
		if (Stage4 == true && checkMapCloud == true){cloud.position = this.transform.position;}
		if (Stage4 == true && checkMapDoor == true){door.position = this.transform.position;}
		if (Stage5 == true && checkMappigD == true){pig2.position = this.transform.position;}
		if (Stage5 == true && checkMapBear == true){bear.position = this.transform.position;}
		if (Stage6 == true && checkMappigE == true){pig.position = this.transform.position;}
		if (Stage6 == true && checkMapGorilla == true){gorilla.position = this.transform.position;}
		if (NotDemo == true && checkDemoPig1 == true){pigdemo1.position = this.transform.position;}
		if (NotDemo == true && checkDemoPig2 == true){pigdemo2.position = this.transform.position;}
	}
	
	public void AddPick()
	{	
		havePick = true;
		// The key only rises: calling AddPick after AddAxe keeps 3, and the next Start still grants
		// all three.
		PlayerPrefs.SetInt ("tool", Mathf.Max (PlayerPrefs.GetInt ("tool"), 1));
	}
	public void AddShovel()
	{	
		haveShovel = true;
		PlayerPrefs.SetInt ("tool", Mathf.Max (PlayerPrefs.GetInt ("tool"), 2));
	}
	public void AddAxe()
	{	
		haveAxe = true;
		PlayerPrefs.SetInt ("tool", Mathf.Max (PlayerPrefs.GetInt ("tool"), 3));
	}


	public void AddStage1() 
	{	
		Stage1 = true;
		// The same rule as the tools applies: the stored count only rises, and it decides which
		// stages Start unlocks.
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 1));
	}
	public void AddStage2() 
	{	
		Stage2 = true;
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 2));
	}
	public void AddStage3() 
	{	
		Stage3 = true;
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 3));
	}
	public void AddStage4() 
	{	
		Stage4 = true;
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 4));
	}
	public void AddStage5() 
	{	
		Stage5 = true;
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 5));
	}
	public void AddStage6() 
	{	
		Stage6 = true;
		PlayerPrefs.SetInt ("stageComplete", Mathf.Max (PlayerPrefs.GetInt ("stageComplete"), 6));
	}


	public void AddAmmo() 
	{	
		// Each call raises the stored amount by 12; Start adds it to ammoPref at the next load.
		PlayerPrefs.SetInt ("ammoPrefZ", PlayerPrefs.GetInt ("ammoPrefZ") + 12);
	}

	public void AddLife() 
	{	
		// Each call raises the stored amount by 5; Start adds it to lifePref at the next load.
		PlayerPrefs.SetInt ("lifePrefZ", PlayerPrefs.GetInt ("lifePrefZ") + 5);
	}

	public void Save() 
	{	
		saved = true;
		PlayerPrefs.SetInt ("saved", 2);
	}
}
