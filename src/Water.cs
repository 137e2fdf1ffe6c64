/*
 * Shows a row-wrapped bar of water stock icons and tracks the current amount against a capacity of
 * 34 per stock, saving the amount to PlayerPrefs. BeginWater builds the bar 4 s after start from
 * the saved capacity bonus and the saved amount. ModifyWater, AddMaxWater and dieWater change the
 * amount, and each ends in UpdateStocks, which picks a full, partial or empty image for each
 * stock.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class Water : MonoBehaviour {


	public int maxWater;
	public static int accumulatedWater;
	public static int startingWater = 68;

	public bool isUpgrade;
	public int waterPerStock = 34;
	
	/// <summary>
	/// Static, so every Water instance shares one current amount.
	/// </summary>
	private static int currentWater;
	
	
	public GUITexture waterGUI;
	public Texture[] images;
	
	private ArrayList stocks = new ArrayList();
	
	public int maxStocksPerRow;
	
	private float spacingXs;
	private float spacingYs;
	public int waterPrefZ;
	public int waterPrefZstart;
	public int accWater;
	public bool haveWater;
	

	private bool craftmode;
	// Use this for initialization
	void Start ()
	{
		StartCoroutine("BeginWater");
	}
	
	
	IEnumerator BeginWater()
	{
		yield return new WaitForSeconds(4.0f);
		startingWater = 68+PlayerPrefs.GetInt("waterPrefZ");
		waterPrefZstart =  PlayerPrefs.GetInt("waterPrefZ");
		spacingXs = waterGUI.pixelInset.width;
		spacingYs = -waterGUI.pixelInset.height;
		// For example, a saved bonus of 34 gives startingWater 102 and 102 / 34 = 3 stocks.
		// AddStocks fills to the maximum, so the next call subtracts startingWater and adds the
		// saved amount, landing on that amount clamped to 0..maxWater.
		AddStocks(startingWater/waterPerStock);
		ModifyWater((-1*startingWater)+PlayerPrefs.GetInt("water"));
		accWater = currentWater;
		if(PlayerPrefs.GetInt("craft")>=1)
		{
			ModifyWater(68);
		}
		yield return new WaitForSeconds(0.5f);
		if(PlayerPrefs.GetInt("craft")>=1)
		{
			craftmode = true;
		}
	}
	public void ClearBar()
	{
		currentWater= 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n)
	{
		for(int i = 0; i < n; i++)
		{
			Transform newStock = ((GameObject)Instantiate(waterGUI.gameObject,transform.position,Quaternion.identity)).transform;
			newStock.parent = transform;
			
			// With maxStocksPerRow 5, the eighth stock (Count 7) lands in row 1, column 2. The
			// negative row spacing places later rows below earlier ones.
			int row = Mathf.FloorToInt(stocks.Count/maxStocksPerRow);
			int col = stocks.Count - (row * maxStocksPerRow);
			
			newStock.GetComponent<GUITexture>().pixelInset = new Rect(col*spacingXs, row*spacingYs, 69, 64);
			
			stocks.Add(newStock);
		}
		
		maxWater += n * waterPerStock;
		currentWater = maxWater;
		
		UpdateStocks();
	}
	
	public void ModifyWater(int amountS)
	{
		// Once craftmode is on, every change is ignored, so the amount stays where BeginWater left
		// it.
		if(!craftmode)
		{
		currentWater += amountS;
		currentWater = Mathf.Clamp(currentWater, 0, maxWater);
	
		UpdateStocks();
			// Counts calls, not amounts: it rises by 1 per change whatever amountS is.
			accumulatedWater = accumulatedWater+1;
			accWater = currentWater;
			if(currentWater < 1)
			{
				haveWater = false;
			}
			if(currentWater >= 1)
			{
				haveWater = true;
			}
			PlayerPrefs.SetInt ("water", (currentWater));
	}
	}
	public void AddMaxWater()
	{
		startingWater+=34;
		PlayerPrefs.SetInt("waterPrefZ",waterPrefZstart+34);
		waterPrefZstart+=34;
		// Subtracting more than the capacity drains the amount to 0 through the clamp and saves 0.
		// The extra stock appears only when BeginWater next reads waterPrefZ.
		ModifyWater((-1*(startingWater+34)));
		currentWater = 0;
		accumulatedWater = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}
	public void dieWater()
	{
		if(currentWater <= 9)
		{
			ModifyWater(-currentWater);
			currentWater = 0;
			accumulatedWater = 0;
			
		}
		else if(currentWater >= 10)
		{
			ModifyWater(-10);
			accumulatedWater = accumulatedWater-10;
		}
		isUpgrade = false;
		UpdateStocks();
	}

	
	private void UpdateStocks()
	{
		
		bool shouldBeEmpty = false;
		int iter = 0;
		foreach(Transform stock in stocks)
		{
			if(shouldBeEmpty)
			{
				stock.guiTexture.texture = images[0];
				continue;
			}
			
			iter++;
			if(currentWater >= iter * (waterPerStock))
			{// Full
				stock.guiTexture.texture = images[images.Length - 1];
			}
			else
			{
				// currentStock is the water inside this stock: with currentWater 50 at the second
				// stock, 34 - (68 - 50) = 16. With 5 images the part size is 34 / 5 = 6, so 16 / 6
				// picks images[2]. A small nonzero remainder is raised to images[1] so it never
				// looks empty, and every later stock shows images[0].
				int currentStock = waterPerStock - ((waterPerStock * iter) - currentWater);
				int currentPartSize = waterPerStock / images.Length;
				int stockImageNumberToUse = Mathf.Clamp(currentStock / currentPartSize, 0, images.Length - 1);
				if(stockImageNumberToUse == 0 && currentStock > 0)
				{
					stockImageNumberToUse = 1;
				}
				stock.guiTexture.texture = images[stockImageNumberToUse];
				shouldBeEmpty = true;
			}
			
		}
	}
	
}
