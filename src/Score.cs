/*
 * Mirrors Rock for a score bar saved under the "rare" key, with its capacity bonus under
 * "scorePrefZ". It adds an Update check that raises isUpgrade once accumulatedScore reaches
 * startingScore. AddMaxScore then raises capacity by 34, saves it and resets the counters.
 * ModifyScore is the single path that clamps, saves and redraws, and it stops applying changes
 * once craft mode is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Score : MonoBehaviour {

	private int maxScore;

	public static int accumulatedScore;
	public bool isUpgrade;
	public int scorePerStock = 34;
	
	/// <summary>
	/// Shared by all Score components, and kept separate from Rock's amount.
	/// </summary>
	static int currentScore;
	private ArrayList stocks = new ArrayList();

	public static int startingScore = 68;
	public GUITexture scoreGUI;
	public Texture[] images;
	
	public int maxStocksPerRow;
	private float spacingXs;
	private float spacingYs;
	
	public int scorePrefZ;
	public int scorePrefZstart;
	public int accScore;
	public bool haveScore;
	
	private bool craftmode;
	
	void Start() {
		StartCoroutine("BeginScore");
	}
		
	IEnumerator BeginScore() {
		yield return new WaitForSeconds(4);
		startingScore = 68 + PlayerPrefs.GetInt("scorePrefZ");
		scorePrefZstart = PlayerPrefs.GetInt("scorePrefZ");
		spacingXs = scoreGUI.pixelInset.width;
		spacingYs = -scoreGUI.pixelInset.height;
		// A saved bonus of 34 gives startingScore 102 and three icons.
		AddStocks(startingScore / scorePerStock);
		ModifyScore(-1 * startingScore + PlayerPrefs.GetInt("rare"));
		accScore = currentScore;
		// In craft mode the bar is topped up before craftmode is set half a second later, after
		// which ModifyScore ignores changes.
		if(PlayerPrefs.GetInt("craft")>=1){
			ModifyScore(68);
		}
		yield return new WaitForSeconds(0.5f);
		if(PlayerPrefs.GetInt("craft")>=1){
			craftmode = true;
		}
	}
	
	public void ClearBar() {
		currentScore = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n) {
		for (int i = 0; i < n; i++) {
			Transform stock = ((GameObject)Instantiate(scoreGUI.gameObject, transform.position, Quaternion.identity)).transform;
			stock.parent = transform;
			int row = Mathf.FloorToInt(stocks.Count / maxStocksPerRow);
			int column = stocks.Count - row * maxStocksPerRow;
			stock.GetComponent<GUITexture>().pixelInset = new Rect(column * spacingXs, row * spacingYs, 69, 64);
			stocks.Add(stock);
		}
		// Capacity grows with each call, and the bar is refilled to the new maximum.
		maxScore += n * scorePerStock;
		currentScore = maxScore;
		UpdateStocks();
	}
	
	public void ModifyScore(int amountS) {
		
		if(!craftmode){
		
		currentScore += amountS;
		currentScore = Mathf.Clamp(currentScore, 0, maxScore);
		UpdateStocks();
		// Rises by one per call regardless of amount; Update compares it against startingScore.
		accumulatedScore++;
		accScore = currentScore;
		
		if(currentScore < 1){
			haveScore = false;
		}
		if (currentScore >= 1){
			haveScore = true;
		}
			PlayerPrefs.SetInt("rare",currentScore);
		}
	}
	
	public void AddMaxScore() {
		startingScore = startingScore + 34;
		PlayerPrefs.SetInt("scorePrefZ", scorePrefZstart + 34);
		scorePrefZstart += 34;
		// The resulting negative amount is clamped to zero, and the next lines zero the bar
		// anyway.
		ModifyScore(-1 * (startingScore + 34));
		currentScore = 0;
		accumulatedScore = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}

	public void dieScore(){
		if(currentScore <= 9){
		ModifyScore(-1 * currentScore);
		currentScore = 0;
		accumulatedScore = 0;
		}
		// Reached only when the first branch did not empty the bar.
		if(currentScore >= 10){
		ModifyScore(-10);
		accumulatedScore -= 10;
		}
		isUpgrade = false;
		UpdateStocks();
		}
	
	void Update() {
		if (accumulatedScore >= startingScore){
		isUpgrade = true;
		}
	}
	
	void UpdateStocks() {
		bool displayAsFraction = false;
		int i = 0;
		foreach (Transform stock in stocks) {
			if (displayAsFraction) {
				stock.guiTexture.texture = images[0];
			} else {
				i++;
				if (currentScore >= i * scorePerStock) {
					stock.guiTexture.texture = images[images.Length - 1];
				} else {
					// For the first icon that is not full, this is the units held within that
					// icon, from 0 up to scorePerStock - 1.
					int remainder = scorePerStock - ((scorePerStock * i) - currentScore);
					int scalar = scorePerStock / images.Length;
					int index = Mathf.Clamp(remainder / scalar, 0, images.Length - 1);
					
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
