using UnityEngine;

public class CameraNew : MonoBehaviour {
	
	public GameObject player;
	public Camera main_camera;
	public float pixelToUnits = 40f;
	
	
	void Update () {
		
		
		if (player != null){
			// Get the their position.
			float followX = player.transform.position.x;
			float followY = player.transform.position.y;
			
			// Round the following position to the nearest pixel.
			float roundedX = RoundToNearestPixel(followX);
			float roundedY = RoundToNearestPixel(followY);
			
			// Set the camera's position to the pixel-rounded coordinates.
			Vector3 cameraPosition = new Vector3(roundedX, roundedY, -10f);
			main_camera.transform.position = cameraPosition;
		}
	}
	
	public float RoundToNearestPixel(float unityUnits){
		// Take a float input in unity units (such as a t-coordinate)
		// and convert it to the nearest value that aligns with the pixels of a given sprite.
		float valueInPixels = unityUnits * pixelToUnits;
		valueInPixels = Mathf.Round(valueInPixels);
		float roundedUnityUnits = valueInPixels * (1 / pixelToUnits);
		return roundedUnityUnits;
	}
	
}
