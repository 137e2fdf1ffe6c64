/*
 * Shows health as a grid of heart GUI textures cloned from a template. Start reads the grid
 * spacing from the template's inset, and one frame later a coroutine adds glob.lifePref /
 * healthPerHeart hearts. AddHearts raises maxHealth and refills it, while ModifyHealth and
 * ClearBar change currentHealth and then redraw.
 */
using UnityEngine;
using System.Collections;

public class Health : MonoBehaviour {
	
	
	public int maxHealth;
	
	
	public int currentHealth;
	
	
	public GUITexture healthGUI;
	
	
	public Texture[] images;
	
	
	public int maxStocksPerRow;
	
	private float spacingXs, spacingYs;
	
	public int healthPerHeart = 5;
	
	public GlobCon glob;
	
	
	private System.Collections.ArrayList hearts = new System.Collections.ArrayList();
	
	
	IEnumerator LoadAssets()
	{
		// One frame later GlobCon.Start has loaded lifePref (25 plus the saved lifePrefZ).
		yield return null;
		AddHearts(glob.lifePref / healthPerHeart);
	}
	
	
	void Start () {
		spacingXs = healthGUI.pixelInset.width;
		spacingYs = -healthGUI.pixelInset.height;
		
		StartCoroutine("LoadAssets");
	}
	
	public void ClearBar()
	{
		currentHealth = 0;
		UpdateHearts();
	}
	
	public void AddHearts(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Transform newHeart = ((GameObject)Instantiate(this.healthGUI.gameObject, transform.position, Quaternion.identity)).transform;
			newHeart.parent = transform;
			// Integer division: with maxStocksPerRow 4, heart index 5 goes to row 1, col 1, and
			// the negative Y spacing stacks rows downward.
			int row = Mathf.FloorToInt(hearts.Count / maxStocksPerRow); 
			int col = (hearts.Count - (row * maxStocksPerRow)); 

			newHeart.GetComponent<GUITexture>().pixelInset = new Rect(col * spacingXs, row * spacingYs, 69f,64f);
			hearts.Add(newHeart);
		}
		maxHealth += n * healthPerHeart;
		this.currentHealth = maxHealth;
		UpdateHearts();
	}

	public void ModifyHealth(int amount)
	{
		this.currentHealth = Mathf.Clamp(currentHealth + amount, 0, maxHealth);
		this.UpdateHearts();
	}
	
	public void AddMaxHealth() {
		glob.AddLife();
	}
	
	// A heart shows full, empty, or the image for the part of its health that is left.
	private void UpdateHearts()
	{
		int left = currentHealth;
		foreach (Transform heart in hearts)
		{
			int inHeart = Mathf.Clamp(left, 0, healthPerHeart);
			// Scales the heart's share onto the image array: with healthPerHeart 5 and 3 images, 3
			// points gives index 3*2/5 = 1.
			heart.guiTexture.texture = images[inHeart * (images.Length - 1) / healthPerHeart];
			left -= inHeart;
		}	
	}
	
}
