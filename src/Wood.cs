using System.Collections;
using UnityEngine;

public class Wood : MonoBehaviour {

	public int maxWood;
	public static int accumulatedWood;
	public bool isUpgrade;
	private static int currentWood;
	public  int woodPerStock = 34;
	public GUITexture woodGUI;
	public Texture[] images;
	public int maxStocksPerRow;
	private float spacingXs;
	private float spacingYs;
	public int woodPrefZ;
	public int woodPrefZstart;
	public int accWood;
	public bool haveWood;
	private bool craftmode;

	private ArrayList stocks = new ArrayList();
	public static int startingWood = 68;

	// Use this for initialization
	void Start () 
	{
		StartCoroutine("BeginWood");
	}

	IEnumerator BeginWood()
	{
		yield return new WaitForSeconds(4f);
		startingWood = 68 + PlayerPrefs.GetInt("woodPrefZ");
		woodPrefZstart = PlayerPrefs.GetInt("woodPrefZ");
		spacingXs = woodGUI.pixelInset.width;
		spacingYs = -woodGUI.pixelInset.height;

		AddStocks(startingWood/woodPerStock);
		ModifyWood(-1 * startingWood  +  PlayerPrefs.GetInt("wood"));

		accWood = currentWood;

		if (PlayerPrefs.GetInt("craft") >= 1)
		{
			
			ModifyWood(68);

		}

		yield return new WaitForSeconds(.5f);

		if (PlayerPrefs.GetInt("craft") >= 1)
		{
			craftmode = true;

		}
	}

	public void ClearBar() {

		currentWood = 0;
		UpdateStocks();
	
	}

	//Adds x amount of wood
	public void AddStocks(int n)
	{
		//Displaying the wood
		for(int i = 0; i < n; i++)
		{

			var stockSpriteClone = (GameObject)Instantiate(woodGUI.gameObject, transform.position, Quaternion.identity);
			Transform displaySprite = stockSpriteClone.transform;
			displaySprite.parent = transform;
			
			int spacingRows = Mathf.FloorToInt( stocks.Count / maxStocksPerRow );
			int spacingColumns = stocks.Count - ( spacingRows * maxStocksPerRow );
			
			displaySprite.GetComponent<GUITexture>().pixelInset = new Rect(spacingColumns * spacingXs, spacingRows * spacingYs, 69, 64);
			
			stocks.Add(displaySprite);
		}
		
		//Add n amount of wood
		maxWood += n * woodPerStock;
		
		//Take the currentWood to the maximum
		currentWood = maxWood;
		
		//Call the method to update the sprites (necessary to refresh the display)
		UpdateStocks();
		
	}
	
	public void ModifyWood(int amountS)
	{
		if(!craftmode)
		{
			//Modify the currentWood with a certain amount (positive or negative), 		clamped to not exceed 0 or the maximum
			currentWood += (amountS);
			currentWood = Mathf.Clamp(currentWood, 0, maxWood);

			//Call the method to update the sprites (necessary to refresh the display)
			UpdateStocks();	

			accumulatedWood++;
			accWood = currentWood;

			if(currentWood < 1)
			{
				haveWood = false;

			}

			if(currentWood >= 1)
			{
				haveWood = true;

			}

			PlayerPrefs.SetInt("wood", currentWood);
		}
	}

	public void AddMaxWood()
	{
		startingWood += 34;
		PlayerPrefs.SetInt("woodPrefZ", woodPrefZstart + 34);
		woodPrefZstart += 34;
		ModifyWood(-1 * (startingWood + 34));
		currentWood = 0;
		accumulatedWood = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}

	public void dieWood()
	{
		if(currentWood <= 9)
		{
			ModifyWood(-1 * currentWood);
			currentWood = 0;
			accumulatedWood = 0;
		}
		if(currentWood >= 10)
		{
			ModifyWood(-10);
			accumulatedWood -= 10;
		}

		isUpgrade = false;

		UpdateStocks();

	}

	//Method used to update the display
	void UpdateStocks()
	{
		
		//We need to be able to break out from the foreach loop so we declare this variable
		bool drainedStock = false;
		//The following line is used to calculate the currentStockIndex, aka the rank in the ArrayList of the image we need to display as the currentStock
		int i = 0;
		
		//We go through all the stocks
		foreach(Transform s in stocks)
		{
			
			//If we've displayed one of the draining images at the previous loop, we must display only the empty sprites from there on, no need to go futher in the loop
			if(drainedStock)
			{
				s.guiTexture.texture = images[0];
			}			
			//This is not the case yet
			else
			{
				//We calculate the rank in the array of the image we need depending on the player's currentWood
				i++;
				
				//If the stock is full, we display the full stock image and go to the next stock
				if(currentWood >= (i * woodPerStock))
				{
					s.guiTexture.texture = images[images.Length - 1];
				}
				//We need to display one of the images in between
				else
				{
					//Calculates and stores the amount of wood remaining in the last stock
					int lastWood = woodPerStock - ((woodPerStock * i) - currentWood);
					
					//Calculates the amount of wood each draining image is representing
					int imageStock = (woodPerStock/images.Length);
					//Calculates the rank of the image we need to display
					int imageIndex = Mathf.Clamp(lastWood / imageStock, 0, images.Length - 1);
					//Forces it to display the smallest image which is not the empty one (for esthetics!)
					if(imageIndex == 0 && lastWood > 0)
						imageIndex = 1;
					
					//Applies the right image
					s.guiTexture.texture = images[imageIndex];
					
					//Makes drainedStock true for future loop
					drainedStock = true;
				}
			}
		}
	}
	
}
