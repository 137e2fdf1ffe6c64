/*
 * A menu button driven by OnMouseDown. While notactive is false, the set flags choose new game,
 * continue, quit or back to menu, and each action first ends the scene through other.EndScene.
 * While notactive is true, a click only moves ArrowLeft and ArrowRight to the Default layer.
 */
using UnityEngine;

public class ClickGameObject : MonoBehaviour
{
 
    public bool notactive = true;
    public bool newgameg;
    public bool continuegameg;
    public bool quitgameg;
    public bool quitsceneg;
    public int somevariable;
    public int remember;
    public SceneFadeInOut other;
    
    public GameObject ArrowLeft;

    public GameObject ArrowRight;
    
    /// <summary>
    /// remember keeps whatever somevariable held before this scene, or 0 if it was never set; the
    /// key is then forced to 1.
    /// </summary>
    void Start(){
        remember = PlayerPrefs.GetInt("somevariable");
        PlayerPrefs.SetInt("somevariable",1);
    }
    
    void OnMouseDown()
    {

        if (!notactive)
        {
             // The touch path reacts only to the first touch in its Began phase and has no
             // back-to-menu action.
             if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    if(newgameg){
                     // DeleteAll wipes every saved key, and only somevariable is written back, so
                     // it alone survives a new game.
                     PlayerPrefs.DeleteAll();
                     PlayerPrefs.SetInt("somevariable", remember);
                        other.EndScene();
                     Application.LoadLevel("Level1");
                         UnityEngine.Debug.Log("newgame");
                     
                    }
                    if(continuegameg){
                        other.EndScene();
                     Application.LoadLevel("Level1");
                         UnityEngine.Debug.Log("continue");
                     
                    }
                    if(quitgameg){
                        UnityEngine.Debug.Log("quit");
                        other.EndScene();
                     Application.Quit();
                     
                    }
                }
            
                // The mouse path is checked separately, so a call that meets both the touch and
                // mouse tests runs the action twice.
                if(newgameg && Input.GetMouseButtonDown(0)){
                 PlayerPrefs.DeleteAll();
                 PlayerPrefs.SetInt("somevariable", remember);
                    other.EndScene();
                 Application.LoadLevel("Level1");
                     UnityEngine.Debug.Log("newgame");
                 
                }
                if(continuegameg  && Input.GetMouseButtonDown(0)){
                    other.EndScene();
                 Application.LoadLevel("Level1");
                     UnityEngine.Debug.Log("continue");
                 
                }
                if(quitgameg   && Input.GetMouseButtonDown(0)){
                    UnityEngine.Debug.Log("quit");
                    other.EndScene();
                 Application.Quit();
                 
                }
                if(quitsceneg  && Input.GetMouseButtonDown(0)){
                    other.EndScene();
                 Application.LoadLevel("Menu");
                     UnityEngine.Debug.Log("quitscene");
                 
                }
        }
        else
        {
            
            // Only the layers change here; no scene is loaded in this state.
            ArrowLeft.gameObject.layer = LayerMask.NameToLayer("Default");
            ArrowRight.gameObject.layer = LayerMask.NameToLayer("Default");
            
            
        }

    }
    
}
