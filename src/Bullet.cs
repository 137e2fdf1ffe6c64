/*
 * Tracks the ammo count and draws it as a grid of GUITexture stock icons that wraps into rows,
 * each icon standing for bulletPerStock rounds. Start reads the saved amount from glob, and
 * LoadAssets later builds the icons through AddStocks. ModifyBullet keeps the count within
 * 0..maxBullet, and UpdateStocks redraws every icon after each change.
 */
using UnityEngine;
using System.Collections;

public class Bullet : MonoBehaviour {
	
	
	public int maxBullet;
	
	private bool easymode;
	
	
	/// <summary>
	/// Static, so every Bullet instance shares it; LoadAssets uses it to decide how many stocks to
	/// build.
	/// </summary>
	private static int startingBullet = 12;
	

	public int currentBullet;
	
	
	public GUITexture bulletGUI;
	
	
	public Texture[] images;
	
	
	public int maxStocksPerRow;
	
	private float spacingXs, spacingYs;
	
	public int bulletPerStock = 12;
	
	public GlobCon glob;
	
	
	private System.Collections.ArrayList stocks = new System.Collections.ArrayList();
	
	
	IEnumerator LoadAssets()
	{
		yield return new WaitForSeconds(4f);
		Debug.Log("Before Waiting 1 seconds");
		yield return new WaitForSeconds(0.2f);
		Debug.Log("Set Bullet");
		currentBullet = glob.ammoPref;
		startingBullet = glob.ammoPref;
		
		yield return new WaitForSeconds(0.2f);
		Debug.Log("Load Bullet");
		// Integer division drops a partial stock: 30 rounds at 12 per stock builds 2 stocks.
		AddStocks(startingBullet / bulletPerStock);
	}
	
	
	
	
	void Start () {
		
		if(PlayerPrefs.GetInt("easy") >= 1) {
			easymode = true;
		}
		
		if(PlayerPrefs.GetInt("craft") >= 1) {
			easymode = true;
		}
		
		currentBullet = glob.ammoPref;
		startingBullet = glob.ammoPref;
		
		spacingXs = bulletGUI.pixelInset.width;
		spacingYs = -bulletGUI.pixelInset.height;
		
		
		StartCoroutine("LoadAssets");  
		
		Debug.Log("stocks worked!");
		
	}
	
	public void ClearBar()
	{
		currentBullet = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Transform newStock = ((GameObject)Instantiate(this.bulletGUI.gameObject, transform.position, Quaternion.identity)).transform;
			newStock.parent = transform;
			// Icons fill left to right, then the next row goes downward because spacingYs is
			// negative: with 5 per row and 7 icons already placed, row is 1 and col is 2.
			int row = Mathf.FloorToInt(stocks.Count / maxStocksPerRow); 
			int col = (stocks.Count - (row * maxStocksPerRow)); 

			newStock.GetComponent<GUITexture>().pixelInset = new Rect(col * spacingXs, row * spacingYs, 69f,64f);
			stocks.Add(newStock);
		}
		// The count is then set to the new maximum, so adding stocks also fills the ammo.
		maxBullet += n * bulletPerStock;
		this.currentBullet = maxBullet;
		UpdateStocks();
	}

	public void ModifyBullet(int amountS)
	{
		// Easy or craft mode freezes the count, whether spending or gaining.
		if(!easymode) {
			this.currentBullet += amountS;
			
			this.currentBullet = Mathf.Clamp(currentBullet, 0, maxBullet);
			
			this.UpdateStocks();
		}
	}
	
	public void AddMaxBullet() {
		startingBullet += 12;
		glob.AddAmmo();
		
	}
	
	private void UpdateStocks()
	{
		bool shouldBeEmpty = false;
		int i = 0;
		
		foreach (Transform image in stocks)
		{
			if (shouldBeEmpty)
			{
				image.guiTexture.texture = images[0];
			}
			else
			{
				i++;
				
				//full?
				if (this.currentBullet >= i * bulletPerStock)
				{
					image.guiTexture.texture = images[images.Length - 1];
				}
				else
				{
					
					// The first icon that is not full gets a partial image, and every icon after
					// it shows images[0]. With 12 per stock, 4 images and 17 rounds, icon 1 is
					// full and icon 2 holds 12 - (24 - 17) = 5, which gives index 5 / 3 = 1.
					int currentBulletInStock = bulletPerStock - (bulletPerStock * i - currentBullet);
					int bulletPerImage = bulletPerStock / images.Length;
					int imageIndex = Mathf.Clamp(currentBulletInStock / bulletPerImage, 0, images.Length - 1);
					// A stock with at least one round never shows the empty image.
					if (imageIndex == 0 && currentBulletInStock > 0)
					{
						imageIndex = 1;
					}
					image.guiTexture.texture = images[imageIndex];
					
					shouldBeEmpty = true;
				}
			}
		}	
	}
	
}
