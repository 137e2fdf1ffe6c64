/*
 * Rescales every GUITexture's pixel inset once at start from a stored reference resolution,
 * seeding 800x600 when none is saved.
 */
using UnityEngine;

public class Scaler : MonoBehaviour {

	public float defaultWidth;
	public float defaultHeight;
	public bool maintainAspect = true;
	
	// Use this for initialization
	void Start () {
				if(PlayerPrefs.GetInt("Width") < 1){
			PlayerPrefs.SetInt("Width", 800);
			PlayerPrefs.SetInt("Height", 600);
		}
		
		defaultWidth = PlayerPrefs.GetInt("Width");
		defaultHeight = PlayerPrefs.GetInt("Height");
		
		if (defaultWidth == 0)
			defaultWidth = Screen.width;
		if (defaultHeight == 0)
			defaultHeight = Screen.height;
		// For a 1600x900 screen against 800x600 this gives 2.0 and 1.5; with maintainAspect both
		// become 1.5.
		float scaleWidth = Screen.width / defaultWidth;
		float scaleHeight = Screen.height / defaultHeight;
		
		if (maintainAspect)
		{
			if (scaleWidth < scaleHeight)
				scaleHeight = scaleWidth;
			else
				scaleWidth = scaleHeight;
		}
		
		foreach (GUITexture guiTexture in FindObjectsOfType(typeof(GUITexture)))
		{
			if (guiTexture)
			{
				Rect r = guiTexture.pixelInset;
				
				// Offsets scale along with sizes, so the layout keeps its proportions.
				r.x = r.x * scaleWidth;
				r.width = r.width * scaleWidth;
				r.y = r.y * scaleHeight;
				r.height = r.height * scaleHeight;
		
				guiTexture.pixelInset = r;
			}
		}
	}
	
}
