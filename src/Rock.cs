/*
 * Shows a rock amount as row-wrapped cloned GUI icons, each worth rockPerStock units. BeginRock
 * waits four seconds, builds icons from a saved capacity, then restores the saved amount through
 * ModifyRock, which clamps it, saves it and redraws the bar. Once craft mode is on, ModifyRock
 * ignores every change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Rock : MonoBehaviour {

	public int maxRock;

	public static int accumulatedRock;
	public bool isUpgrade;
	public int rockPerStock = 34;
	
	/// <summary>
	/// Static, so every Rock component reads and writes the same amount.
	/// </summary>
	static int currentRock;
	private ArrayList stocks = new ArrayList();

	public static int startingRock = 68;
	public GUITexture rockGUI;
	public Texture[] images;
	
	public int maxStocksPerRow;
	private float spacingXs;
	private float spacingYs;
	
	public int rockPrefZ;
	public int rockPrefZstart;
	public int accRock;
	public bool haveRock;
	
	private bool craftmode;
	
	void Start() {
		StartCoroutine("BeginRock");
	}
		
	IEnumerator BeginRock() {
		yield return new WaitForSeconds(4);
		// With no saved bonus, startingRock is 68, giving 68 / 34 = 2 icons and a capacity of 68.
		startingRock = 68 + PlayerPrefs.GetInt("rockPrefZ");
		rockPrefZstart = PlayerPrefs.GetInt("rockPrefZ");
		spacingXs = rockGUI.pixelInset.width;
		spacingYs = -rockGUI.pixelInset.height;
		AddStocks(startingRock / rockPerStock);
		// AddStocks has just filled the bar, so adding the saved amount minus startingRock leaves
		// exactly the saved amount, clamped to capacity.
		ModifyRock(-1 * startingRock + PlayerPrefs.GetInt("rock"));
		accRock = currentRock;
		if(PlayerPrefs.GetInt("craft")>=1){
			ModifyRock(68);
		}
		yield return new WaitForSeconds(0.5f);
		if(PlayerPrefs.GetInt("craft")>=1){
			craftmode = true;
		}
	}
	
	public void ClearBar() {
		currentRock = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n) {
		for (int i = 0; i < n; i++) {
			Transform stock = ((GameObject)Instantiate(rockGUI.gameObject, transform.position, Quaternion.identity)).transform;
			stock.parent = transform;
			// Integer division places icons row by row; a maxStocksPerRow of zero throws here.
			int row = Mathf.FloorToInt(stocks.Count / maxStocksPerRow);
			int column = stocks.Count - row * maxStocksPerRow;
			stock.GetComponent<GUITexture>().pixelInset = new Rect(column * spacingXs, row * spacingYs, 69, 64);
			stocks.Add(stock);
		}
		maxRock += n * rockPerStock;
		currentRock = maxRock;
		UpdateStocks();
	}
	
	public void ModifyRock(int amountS) {
		
		if(!craftmode){
		
		currentRock += amountS;
		currentRock = Mathf.Clamp(currentRock, 0, maxRock);
		UpdateStocks();
		// Counts calls, not units changed.
		accumulatedRock++;
		accRock = currentRock;
		
		if(currentRock < 1){
			haveRock = false;
		}
		if (currentRock >= 1){
			haveRock = true;
		}
			PlayerPrefs.SetInt("rock",currentRock);
		}
	}
	
	public void AddMaxRock() {
		startingRock = startingRock + 34;
		PlayerPrefs.SetInt("rockPrefZ", rockPrefZstart + 34);
		rockPrefZstart += 34;
		ModifyRock(-1 * (startingRock + 34));
		currentRock = 0;
		accumulatedRock = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}

	public void dieRock(){
		// Below ten the bar is emptied, so the ten-unit loss below is skipped.
		if(currentRock <= 9){
			ModifyRock(-1 * currentRock);
			currentRock = 0;
			accumulatedRock = 0;
		}
		if(currentRock >= 10){
			ModifyRock(-10);
			accumulatedRock -= 10;
		}
		isUpgrade = false;
		UpdateStocks();
		}
	
	void UpdateStocks() {
		bool displayAsFraction = false;
		int i = 0;
		foreach (Transform stock in stocks) {
			if (displayAsFraction) {
				stock.guiTexture.texture = images[0];
			} else {
				i++;
				if (currentRock >= i * rockPerStock) {
					stock.guiTexture.texture = images[images.Length - 1];
				} else {
					// With 4 images and currentRock 50, the second icon gets remainder 34 - (68 -
					// 50) = 16, scalar 8 and index 2; any later icon shows images[0].
					int remainder = rockPerStock - ((rockPerStock * i) - currentRock);
					int scalar = rockPerStock / images.Length;
					int index = Mathf.Clamp(remainder / scalar, 0, images.Length - 1);
					
					// A small partial such as remainder 5 would divide to 0, so it is shown as
					// image 1 rather than empty.
					if(index == 0 && remainder > 0) {
						index = 1;
					}
	
					stock.guiTexture.texture = images[index];
					displayAsFraction = true;
				}
			}
		}
	}
}
