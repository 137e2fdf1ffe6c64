/*
 * Warps between scenes through trigger zones and places the hero in the newly loaded scene. On
 * entry, each goTo flag set on this zone raises a matching static flag and loads "Level1" or
 * "Map1". The static flags outlive the load, so in the new scene Start on the marker whose check
 * flag matches moves the hero to it and clears the flag. Map2 and Map3 arrivals also record stage
 * 1 as complete.
 */
using UnityEngine;

public class LoadLevel1Script : MonoBehaviour{

	public bool goToMap1A;
	public static bool goToMap1Aa=false;

	public bool goToMap2A;
	public static bool goToMap2Aa=false;

	public bool goToMap3A;
	public static bool goToMap3Aa=false;

	public bool goToLevel1A;
	public static bool goToLevel1Aa=false;

	public bool goToLevel2A;
	public static bool goToLevel2Aa=false;

	public bool goToLevel3A;
	public static bool goToLevel3Aa=false;


    public bool checkMap1A;
    public bool checkMap2A;
    public bool checkMap3A;
    public bool checkLevel3A;
    public bool checkLevel4A;
    public bool checkLevel5A;

    public static bool Stage1Complete;
    public SceneFadeInOut other;
    public GlobCon otherg;
    public PlayerAnimation panim;
    public Transform heroA;



    /// <summary>
    /// Each goTo flag is tested separately, so a zone with more than one set raises each matching
    /// static flag and requests each load.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider){

        other.EndScene();

        if (goToLevel3A){
			goToLevel3Aa=true;
			Application.LoadLevel("Level1");
			SoundEffectsHelper.Instance.MakeWarpSound();
			Resources.UnloadUnusedAssets();
		}
		
		if (goToLevel2A){
			goToLevel2Aa=true;
			Application.LoadLevel("Level1");
			SoundEffectsHelper.Instance.MakeWarpSound();
			Resources.UnloadUnusedAssets();
		}

		if (goToLevel1A){
			goToLevel1Aa=true;
			Application.LoadLevel("Level1");
			SoundEffectsHelper.Instance.MakeWarpSound();
			Resources.UnloadUnusedAssets();
		}

		if (goToMap3A){
			goToMap3Aa=true;
			Application.LoadLevel("Map1");
			Resources.UnloadUnusedAssets();
		}

		if (goToMap2A){
			goToMap2Aa=true;
			Application.LoadLevel("Map1");
			Resources.UnloadUnusedAssets();
		}

		if (goToMap1A){
			goToMap1Aa=true;
			Application.LoadLevel("Map1");
			Resources.UnloadUnusedAssets();
        }
	}

	void Start(){

        // Each static flag is cleared once a marker uses it, so only the first matching marker to
        // run Start places the hero. Level flags pair with offset markers: Level1 with
        // checkLevel3A, Level2 with checkLevel4A and Level3 with checkLevel5A.
        if (goToMap1Aa && checkMap1A==true){
            heroA.position = transform.position;
            
            panim.Flip();
            goToMap1Aa=false;
            
        }

		if (goToMap2Aa && checkMap2A==true){
            heroA.position = transform.position;
            
            goToMap2Aa=false;
            otherg.AddStage1();
            Stage1Complete=true;
        }

		if (goToMap3Aa && checkMap3A==true){
            heroA.position = transform.position;
           
            goToMap3Aa=false;
            panim.Flip();
            otherg.AddStage1();
            Stage1Complete=true;
        }

		if (goToLevel1Aa && checkLevel3A==true){
            heroA.position = transform.position;
            
            goToLevel1Aa=false;
            
        }
		
		if (goToLevel2Aa && checkLevel4A==true){
            heroA.position = transform.position;
            panim.Flip();
            goToLevel2Aa=false;
            
        }

		if (goToLevel3Aa && checkLevel5A==true){
            heroA.position = transform.position;
          
            goToLevel3Aa=false;
		
		}

        // Clears input held through the transition so the hero doesn't move on its own right after
        // arriving.
        Input.ResetInputAxes();
    }
	

}
