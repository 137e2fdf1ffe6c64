/*
 * Draws a metal meter as GUITexture stocks laid out in rows, each stock worth metalPerStock, and
 * saves the amount under the PlayerPrefs key "metal". BeginMetal runs after a four-second delay:
 * it builds startingMetal / metalPerStock stocks and restores the saved amount, and when "craft"
 * is set it adds 68 and then freezes changes. ModifyMetal, AddMaxMetal and dieMetal change the
 * static currentMetal, which all Metal instances share, and UpdateStocks redraws the images from
 * it.
 */
using System.Collections;
using UnityEngine;

public class Metal : MonoBehaviour
{
	public GUITexture metalGUI;
	public Texture[] images;
	public int maxStocksPerRow;
	public int maxMetal;
	public static int accumulatedMetal;
	public bool isUpgrade;
	public static int startingMetal = 68;
	private static int currentMetal;
	public int metalPerStock = 34;
	private float spacingXs;
	private float spacingYs;
	public int metalPrefZ;
	public int metalPrefZstart;
	public int accMetal;
	public bool haveMetal;
	private bool craftmode;
	
	private ArrayList stocks = new ArrayList();
	
	private void Start()
	{
		StartCoroutine("BeginMetal");
	}
	
	private IEnumerator BeginMetal()
	{
		yield return new WaitForSeconds(4f);
		
		// The saved upgrade total adds to the base 68; with "metalPrefZ" at 34, startingMetal is
		// 102, and 102 / 34 gives 3 stocks.
		startingMetal = 68 + PlayerPrefs.GetInt("metalPrefZ");
		metalPrefZstart = PlayerPrefs.GetInt("metalPrefZ");
		spacingXs = this.metalGUI.pixelInset.width;
		spacingYs = -this.metalGUI.pixelInset.height;
		AddStocks(startingMetal / metalPerStock);
		// AddStocks has filled the meter, so subtracting startingMetal and adding the saved value
		// leaves the saved amount, e.g. 68 - 68 + 40 = 40, clamped to 0..maxMetal.
		ModifyMetal(((-1) * startingMetal) + PlayerPrefs.GetInt("metal"));
		accMetal = currentMetal;
		if(PlayerPrefs.GetInt("craft") >= 1)
		{
			ModifyMetal(68);
		}
		// craftmode is set only after this wait, so the 68 added above goes through while
		// ModifyMetal still accepts changes.
		yield return new WaitForSeconds(0.5f);
		if(PlayerPrefs.GetInt("craft") >= 1)
		{
			craftmode = true;
		}
	}
	
	public void ClearBar()
	{
		currentMetal = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n)
	{
		for (int i = 0; i < n; i++)
		{
			// need a new anchor
			Transform stockTran;
			
			
			stockTran = ((GameObject)Instantiate(
				this.metalGUI.gameObject, 
				transform.position, 
				Quaternion.identity)).transform;
			
			// put it in the container
			stockTran.parent = transform;
			// Integer division fills the stocks row by row: with maxStocksPerRow 3 the fourth
			// stock is row 1, column 0, and the negative spacingYs puts each new row below the
			// previous one.
			int rowNum = Mathf.FloorToInt(stocks.Count / maxStocksPerRow);
			int colNum = (stocks.Count - (rowNum * maxStocksPerRow));
			stockTran.GetComponent<GUITexture>().pixelInset = 
				new Rect(colNum * spacingXs, rowNum * spacingYs, 69f, 64f);
			stocks.Add(stockTran);
		}
		
		maxMetal += n * metalPerStock;
		
		currentMetal = maxMetal;
		UpdateStocks();
	}
	
	public void ModifyMetal(int amountS)
	{
		
		// ModifyMetal does nothing while craftmode is set.
		if(craftmode == false)
		{
			currentMetal += amountS;
			currentMetal = Mathf.Clamp(currentMetal, 0, maxMetal);
			UpdateStocks();
			accumulatedMetal++;
			accMetal = currentMetal;
			if(currentMetal < 1)
			{
				haveMetal = false;
			}
			if(currentMetal >= 1)
			{
				haveMetal = true;
			}
			PlayerPrefs.SetInt("metal", currentMetal); 
		}
	}
	
	public void AddMaxMetal()
	{
		// Raises the saved upgrade total and empties the meter; this method adds no stock itself,
		// and BeginMetal turns the raised "metalPrefZ" into stocks.
		startingMetal+=34;
		PlayerPrefs.SetInt("metalPrefZ", metalPrefZstart + 34);
		metalPrefZstart+=34;
		ModifyMetal((-1) * (startingMetal + 34));
		currentMetal = 0;
		accumulatedMetal = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}
	
	public void dieMetal()
	{
		// Amounts up to 9 drop to 0, and after that branch currentMetal is 0, so the second test
		// cannot also fire.
		if(currentMetal <= 9)
		{
			ModifyMetal((-1)*(currentMetal));
			currentMetal = 0;
			accumulatedMetal = 0;
		}
		if(currentMetal >= 10)
		{
			ModifyMetal(-10);
			accumulatedMetal -= 10;
		}
		isUpgrade = false;
		UpdateStocks();
	}
	
	private void UpdateStocks()
	{
		bool shouldBeEmpty = false;
		int stockNum = 0;
		foreach (Transform stock in stocks)
		{
			if(shouldBeEmpty)
			{
				stock.guiTexture.texture = images[0];
			}
			else
			{
				stockNum++;
				// if we have a full stock then we are good to go
				if (currentMetal >= (stockNum * metalPerStock))
				{
					stock.guiTexture.texture = images[images.Length - 1];
				}
				else // choose the corresponding image based on how close we are to a full stock
				{
					// For the first stock that is not full: with metalPerStock 34 and currentMetal
					// 50, stock 2 holds 34 - (68 - 50) = 16; with five images perImage is 6, so it
					// shows image 16 / 6 = 2, and every stock after it shows images[0].
					int curStock = metalPerStock - ((metalPerStock * stockNum) - currentMetal);
					int perImage = metalPerStock / images.Length;
					int imageNum = Mathf.Clamp(curStock / perImage, 0, images.Length - 1);
					// A stock holding something that rounds down to image 0 still shows image 1,
					// so it never looks empty.
					if (imageNum == 0 && curStock > 0) imageNum = 1;
					
					stock.guiTexture.texture = images[imageNum];
					shouldBeEmpty = true;
				}
			}
		}
	}
}
