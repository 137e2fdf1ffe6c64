/*
 * Keeps a mud meter drawn as rows of GUITexture stocks, each worth MudPerStock, and saves the
 * amount under the PlayerPrefs key "mud". BeginMud waits four seconds, builds stocks for
 * startingMud and reloads the saved amount, and when "craft" is set it adds 68 before locking
 * further changes. currentMud is public and static, so every Mud instance and outside code see one
 * value, and UpdateStocks redraws from it after each change.
 */
using System.Collections;
using UnityEngine;

public class Mud : MonoBehaviour
{
	public GUITexture MudGUI;
	public Texture[] images;
	public int maxStocksPerRow;
	public int maxMud;
	public static int accumulatedMud;
	public bool isUpgrade;
	public static int startingMud = 68;
	public static int currentMud;
	public int MudPerStock = 34;
	private float spacingXs;
	private float spacingYs;
	public int MudPrefZ;
	public int MudPrefZstart;
	public int accMud;
	public bool haveMud;
	private bool craftmode;
	
	private ArrayList stocks = new ArrayList();
	
	private void Start()
	{
		StartCoroutine("BeginMud");
	}
	
	private IEnumerator BeginMud()
	{
		yield return new WaitForSeconds(4f);
		
		// Base 68 plus the saved "MudPrefZ" upgrades; e.g. 68 + 0 = 68 gives 68 / 34 = 2 stocks.
		startingMud = 68 + PlayerPrefs.GetInt("MudPrefZ");
		MudPrefZstart = PlayerPrefs.GetInt("MudPrefZ");
		spacingXs = this.MudGUI.pixelInset.width;
		spacingYs = -this.MudGUI.pixelInset.height;
		AddStocks(startingMud / MudPerStock);
		// The meter is full after AddStocks, so this brings currentMud to the saved "mud" value,
		// clamped to 0..maxMud.
		ModifyMud(((-1) * startingMud) + PlayerPrefs.GetInt("mud"));
		accMud = currentMud;
		if(PlayerPrefs.GetInt("craft") >= 1)
		{
			ModifyMud(68);
		}
		// The 68 above is applied before this wait; only afterwards does craftmode block
		// ModifyMud.
		yield return new WaitForSeconds(0.5f);
		if(PlayerPrefs.GetInt("craft") >= 1)
		{
			craftmode = true;
		}
	}
	
	public void ClearBar()
	{
		currentMud = 0;
		UpdateStocks();
	}
	
	public void AddStocks(int n)
	{
		for (int i = 0; i < n; i++)
		{
			// need a new anchor
			Transform stockTran;
			
			
			stockTran = ((GameObject)Instantiate(
				this.MudGUI.gameObject, 
				transform.position, 
				Quaternion.identity)).transform;
			
			// put it in the container
			stockTran.parent = transform;
			// A stock's index split by maxStocksPerRow gives its row and column, e.g. index 5 with
			// 2 per row is row 2, column 1.
			int rowNum = Mathf.FloorToInt(stocks.Count / maxStocksPerRow);
			int colNum = (stocks.Count - (rowNum * maxStocksPerRow));
			stockTran.GetComponent<GUITexture>().pixelInset = 
				new Rect(colNum * spacingXs, rowNum * spacingYs, 69f, 64f);
			stocks.Add(stockTran);
		}
		
		maxMud += n * MudPerStock;
		
		// Adding stocks always refills the meter to the new maximum.
		currentMud = maxMud;
		UpdateStocks();
	}
	
	public void ModifyMud(int amountS)
	{
		
		// While craftmode is true the amount cannot change through this method.
		if(craftmode == false)
		{
			currentMud += amountS;
			currentMud = Mathf.Clamp(currentMud, 0, maxMud);
			UpdateStocks();
			accumulatedMud++;
			accMud = currentMud;
			if(currentMud < 1)
			{
				haveMud = false;
			}
			if(currentMud >= 1)
			{
				haveMud = true;
			}
			PlayerPrefs.SetInt("mud", currentMud); 
		}
	}
	
	public void AddMaxMud()
	{
		startingMud+=34;
		// The extra capacity is only stored in "MudPrefZ" here; BeginMud converts it into stocks.
		PlayerPrefs.SetInt("MudPrefZ", MudPrefZstart + 34);
		MudPrefZstart+=34;
		ModifyMud((-1) * (startingMud + 34));
		currentMud = 0;
		accumulatedMud = 0;
		isUpgrade = false;
		UpdateStocks();
		SoundEffectsHelper.Instance.MakeUpgradeSound();
	}
	
	public void dieMud()
	{
		// At 9 or less the meter empties, which also keeps the following 10-point branch from
		// running.
		if(currentMud <= 9)
		{
			ModifyMud((-1)*(currentMud));
			currentMud = 0;
			accumulatedMud = 0;
		}
		if(currentMud >= 10)
		{
			ModifyMud(-10);
			accumulatedMud -= 10;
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
				if (currentMud >= (stockNum * MudPerStock))
				{
					stock.guiTexture.texture = images[images.Length - 1];
				}
				else // choose the corresponding image based on how close we are to a full stock
				{
					// Amount held in this partly filled stock, e.g. 34 - (34 * 2 - 50) = 16 for
					// currentMud 50 at stock 2; divided by MudPerStock / images.Length it picks
					// the image.
					int curStock = MudPerStock - ((MudPerStock * stockNum) - currentMud);
					int perImage = MudPerStock / images.Length;
					int imageNum = Mathf.Clamp(curStock / perImage, 0, images.Length - 1);
					// Any nonzero amount shows at least image 1.
					if (imageNum == 0 && curStock > 0) imageNum = 1;
					
					stock.guiTexture.texture = images[imageNum];
					shouldBeEmpty = true;
				}
			}
		}
	}
}
