/*
 * Draws the food bar as a grid of GUITexture bars, each holding foodPerStock points, and keeps the
 * current amount in PlayerPrefs under "food". BeginFood runs four seconds after Start and builds
 * one bar per foodPerStock of startingFood, then restores the saved amount. ModifyFood is the
 * single path that changes food, and it redraws through UpdateStocks. currentFood and
 * accumulatedFood are static, so all Food instances share them. Once craftmode is on, ModifyFood
 * ignores every change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic; 

/// <summary>
/// Manages the appearance of the food bar.
/// </summary>
public class Food : MonoBehaviour 
{
	public int maxFood;       // Maximum amount of food
	public static int accumulatedFood;       // Accumulated amount of food
	public bool isUpgrade;   // Whether a cactus is eaten
	
	private static int currentFood;  // The food currently available
	public GUITexture foodGUI;    // The object used to represent food
	public Texture[] images;  // Array storing the possible partial images of the food bar

	public int maxStocksPerRow;       // How many foods are there per row
	private float spacingXs;          // Spacing between the foods
	private float spacingYs;
	public int foodPerStock = 34; 	  // Amount of food a full food bar contains
	public int foodPrefZ;		//Amount of preference food
	public int foodPrefZstart;
	public int accFood;
	public bool haveFood;
	private bool craftmode;
	private ArrayList stocks = new ArrayList();  // The food bars currently shown
	public static int startingFood = 68;
	
	void Start()
	{
		StartCoroutine ("BeginFood");

	}
	IEnumerator BeginFood ()
	{
		yield return new WaitForSeconds (4.0f);
		// A stored foodPrefZ of 34 gives 102 points, so AddStocks below builds three bars and
		// fills them to 102.
		startingFood = 68+PlayerPrefs.GetInt ("foodPrefZ");   // How many food points the player has at the start
		foodPrefZstart = PlayerPrefs.GetInt ("foodPrefZ");
		spacingXs = foodGUI.pixelInset.width;  // Spacing between the bars is equal to their width
		spacingYs = -foodGUI.pixelInset.height; // Spacing between two rows is equal to their height
		AddStocks(startingFood / foodPerStock);  // Create the food bars for the starting food
		// Filling to the maximum and then adding saved minus starting leaves exactly the saved
		// amount, clamped to the bar. craftmode is still false here, so this step always runs.
		if (craftmode == false) {ModifyFood (-1*startingFood+PlayerPrefs.GetInt ("food"));}
		accFood = currentFood;
		// In craft mode, 68 points are added before craftmode freezes ModifyFood half a second
		// later.
		if (PlayerPrefs.GetInt ("craft") >= 1) {ModifyFood (68);}
		yield return new WaitForSeconds (0.5f);
		if (PlayerPrefs.GetInt ("craft") >= 1) {craftmode = true;}
	}
	
	public void ClearBar()  // Clear the food bar
	{
		currentFood = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n)  // Add a certain numbers of food to the food bar
	{
		for(int i = 0; i < n; ++i)
		{
			// Clone the first food and add to array
			Transform anotherStock = (Instantiate(foodGUI.gameObject, transform.position, Quaternion.identity) as GameObject).transform;
			
			// maxStocksPerRow must be above zero. With 3 per row, the fifth bar (Count 4) lands in
			// row 1, column 1, one bar width right and one bar height down.
			anotherStock.parent = transform;
			// Determine the row number 
			int rowNumber = Mathf.FloorToInt(stocks.Count / maxStocksPerRow); 
			// Place the food according to how many there are in the same row
			int columnNumber = (stocks.Count - (rowNumber * maxStocksPerRow));
			// Place the food
			anotherStock.GetComponent<GUITexture>().pixelInset = new Rect( columnNumber * spacingXs, rowNumber * spacingYs, 69, 64);

			stocks.Add(anotherStock);  // Add the food to the food array
		}
		
		maxFood += n * foodPerStock;  // Update the food limit
		currentFood = maxFood;
		
		UpdateStocks();   // Update food bars
	}
	
	public void ModifyFood(int amountS)  // Add or subtract food point with the given amount
	{
		if (craftmode == false) {
			currentFood += amountS;
			currentFood = Mathf.Clamp (currentFood, 0, maxFood);

			UpdateStocks(); // Update food bars

			// Counts calls, not points: any change adds one.
			accumulatedFood += 1; // Update accumulated food

			accFood = currentFood; //Food available to spend
			if (currentFood < 1) {haveFood = false;}
			if (currentFood >= 1) {haveFood = true;}

			PlayerPrefs.SetInt ("food", currentFood);
		}
	}



	public void AddMaxFood ()
	{
		// The extra bar is only saved to foodPrefZ here and is built when BeginFood next reads it.
		// The subtraction below exceeds the maximum, so the clamp takes food to zero and saves 0.
		startingFood += 34; //Add food bar for the players
		PlayerPrefs.SetInt ("foodPrefZ", foodPrefZstart + 34);
		foodPrefZstart += 34;
		ModifyFood (-1 * (startingFood + 34)); //Fill all the food bar
		currentFood = 0; //Set the food back to 0
		accumulatedFood = 0;
		isUpgrade = false;
		UpdateStocks(); //Empty the food bar
		SoundEffectsHelper.Instance.MakeUpgradeSound ();
	}

	public void dieFood ()
	{
		if (currentFood <= 9) {ModifyFood (-1 * currentFood);
			currentFood = 0;
			accumulatedFood = 0;}
		if (currentFood >= 10) {ModifyFood (-10); accumulatedFood -= 10;}
		
		isUpgrade = false;
		UpdateStocks(); //Empty the food bar
	}
	
	void UpdateStocks()   // Update food bars
	{
		bool couldBeLast = false;  // Is this food possibly the last one with pecentage coverage
		int foodCounter = 0;              // Count how many food we have iterated so far
		foreach(Transform stock in stocks)
		{
			if(couldBeLast) 
				stock.guiTexture.texture = images[0];  // If this food is the last of other intact food, then it shows blank
			else
			{
				foodCounter++;  // We found one food
				if(currentFood >= foodCounter * foodPerStock)  // We have enough food for it to appear full
					stock.guiTexture.texture = images[images.Length - 1];  // Show it as full
				else
				{
					// The food can only possibly partially covered
					couldBeLast = true;
					// With four images, sizeFraction is 8, so at 50 food the second bar has 16
					// left and shows images[2]. With 3 left the index is 0; it is raised to 1 so a
					// non-empty bar never looks blank.
					int foodRemaining = foodPerStock - (foodPerStock * foodCounter - currentFood);
					int sizeFraction = foodPerStock / images.Length;
					int imageIndex = Mathf.Clamp(foodRemaining / sizeFraction, 0, images.Length - 1);
					if(imageIndex == 0 && foodRemaining > 0)   // The food can show something as long as the food is not empty. So, we clamp at 1.
						imageIndex = 1;
					stock.guiTexture.texture = images[imageIndex];
				}
			}
		}
	}
}
