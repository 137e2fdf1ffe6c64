/*
 * Each GUI pass draws two centred buttons; Retry loads Level1, the lower one loads Menu.
 */
using UnityEngine;

public class GameOverScript : MonoBehaviour 
{
	private void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width / 2 - 60, 1 * Screen.height / 3 - 30, 120, 60), "Retry!")) 
		{
			Application.LoadLevel("Level1");
		}
		if(GUI.Button(new Rect(Screen.width / 2 - 60, 2 * Screen.height / 3 - 30, 120, 60), "Save and Quit?")) 
		{
			Application.LoadLevel("Menu");
		}
	}
}
