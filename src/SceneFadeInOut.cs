using UnityEngine;

public class SceneFadeInOut : MonoBehaviour
{
	public float fadeSpeed = 1.5f;	// How fast the screen turns black
	private bool sceneEnding = false;

	void Awake ()
	{
		// The texture covers the whole screen and stays clear until the scene ends.
		guiTexture.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		guiTexture.color = Color.clear;
	}

	void Update ()
	{
		if (sceneEnding)
		{
			guiTexture.color = Color.Lerp(guiTexture.color, Color.black, fadeSpeed * Time.deltaTime);
		}
	}

	public void EndScene ()
	{
		sceneEnding = true;
	}
}
