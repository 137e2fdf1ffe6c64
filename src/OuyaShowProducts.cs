/*
 * Holds the state of a Unity MonoBehaviour partial class: a constant key, a list of product
 * identifiers, cached gamer strings, input and menu flags, and many GUITexture and GameObject
 * references grouped by save slot and mode. Public fields are serialized by Unity, so values set
 * on the component in the Inspector replace the initializers written here, while private fields
 * keep their initializers or C# defaults. Private bools with no initializer start false, so among
 * the private flags only inslot1, canLoadLevel and enableSwitch begin true.
 */
using UnityEngine;

public partial class OuyaShowProducts : MonoBehaviour
{
	
	
	private const string KEY_PUT_GAME_DATA = "ShowProductsExample";
	/// <summary>
	/// Serialized array holding one identifier by default; a list edited on the component in the
	/// Inspector takes precedence over this initializer and may even be empty.
	/// </summary>
	public string[] Purchasables = new string[] {
		"superpuzzleguypurchase",
	  };
	
	/// <summary>
	/// These gamer strings start as empty strings rather than null, so reading them before
	/// assignment yields an empty value instead of a null reference.
	/// </summary>
	private string m_gamerUUID = string.Empty;
	
	private string m_gamerUserName = string.Empty;
	
	private string m_gameData = string.Empty;
	
	/// <summary>
	/// Public, so the true default holds only until the component's Inspector value replaces it.
	/// </summary>
	public bool canSelect = true;
	
	public GUITexture guiLeft;
	
	public GUITexture guiRight;
	
	public GUITexture guiUp;
	
	
	public GUITexture guiDown;
	
	
	public GUITexture guiJump;
	
	
	public GUITexture guiShoot;
	
	
	public GUITexture guiMax5;
	
	
	public GUITexture guiMax4;
	
	
	public GUITexture guiMax3;
	
	
	public GUITexture guiMax2;
	
	
	public GUITexture guiMax1;
	
	public GUITexture guiBack;
	
	
	/// <summary>
	/// The movement and action flags have no initializer and therefore all start false.
	/// </summary>
	private bool moveLeft;
	
	
	private bool moveRight;
	
	
	private bool moveUp;
	
	
	private bool moveDown;
	
	
	private bool doJump;
	
	
	private bool doShoot;
	
	
	private bool doAction;
	
	/// <summary>
	/// Only the first slot flag starts true; inslot2 to inslot5 default to false, so slot one is
	/// the only slot marked at start.
	/// </summary>
	private bool inslot1=true;
	
	public GameObject load1;
	
	public GameObject load2;
	
	public GameObject load3;
	
	public GameObject load4;
	
	public GameObject load5;
	
	public GameObject load6;
	
	public GameObject loadIntro;
	
	public GameObject Tip1;
	
	public GameObject Tip2;
	
	public GameObject Tip3;
	
	public GameObject Tip4;
	
	public GameObject Tip5;
	
	public GameObject ArrowLeft;
	
	public GameObject ArrowRight;
	
	/// <summary>
	/// Starts true here, but as a serialized public field its Inspector value wins on an existing
	/// component.
	/// </summary>
	public bool isPurchased=true;
	
	private bool canLoadLevel=true;
	
	public int w;
	
	public int h;
	
	public int g;
	
	public bool isMenu;
	
	public SceneFadeInOut other;
	
	private bool newgameset;
	
	private bool isnext;
	
	private bool isfile;
	
	private bool canproceed;
	
	private bool craftmode;
	
	private bool easymode;
	
	private bool missionmode;
	
	public bool demomode;
	
	public bool nosaves;
	
	/// <summary>
	/// Fifteen flags, one for each pairing of games 1 to 5 with the easy, survive and craft modes,
	/// all starting false.
	/// </summary>
	private bool game1easy;
	
	private bool game1survive;
	
	private bool game1craft;
	
	private bool game2easy;
	
	private bool game2survive;
	
	private bool game2craft;
	
	private bool game3easy;
	
	private bool game3survive;
	
	private bool game3craft;
	
	private bool game4easy;
	
	private bool game4survive;
	
	private bool game4craft;
	
	private bool game5easy;
	
	private bool game5survive;
	
	private bool game5craft;
	
	private bool inslot2;
	
	private bool inslot3;
	
	private bool inslot4;
	
	private bool inslot5;
	
	public GameObject BuyGame1;
	
	public GameObject BuyGame2;
	
	public GameObject Continue1;
	
	public GameObject Continue2;
	
	public GameObject NewGame1;
	
	public GameObject NewGame2;
	
	public GameObject QuitGame1;
	
	public GameObject QuitGame2;
	
	public GameObject ContinueBlocked;
	
	public GameObject Easy1;
	
	public GameObject Easy2;
	
	public GameObject Mission1;
	
	public GameObject Mission2;
	
	public GameObject Craft1;
	
	public GameObject Craft2;
	
	public GameObject playershot1;
	
	public GameObject playershot2;
	
	public GameObject playershot3;
	
	public GameObject playershot11;
	
	public GameObject playershot55;

	/// <summary>
	/// Groups a to e each hold Empty, Easy, Survive and Craft objects in a 1 and 2 pair, giving 40
	/// references that stay null until assigned in the Inspector.
	/// </summary>
	public GameObject aSaveEmpty1;

	public GameObject aSaveEmpty2;
	
	public GameObject aSaveEasy1;
	
	public GameObject aSaveEasy2;

	public GameObject aSaveSurvive1;
	
	public GameObject aSaveSurvive2;

	public GameObject aSaveCraft1;
	
	public GameObject aSaveCraft2;

	public GameObject bSaveEmpty1;

	public GameObject bSaveEmpty2;
	
	public GameObject bSaveEasy1;
	
	public GameObject bSaveEasy2;

	public GameObject bSaveSurvive1;
	
	public GameObject bSaveSurvive2;

	public GameObject bSaveCraft1;
	
	public GameObject bSaveCraft2;

	public GameObject cSaveEmpty1;

	public GameObject cSaveEmpty2;
	
	public GameObject cSaveEasy1;
	
	public GameObject cSaveEasy2;

	public GameObject cSaveSurvive1;
	
	public GameObject cSaveSurvive2;

	public GameObject cSaveCraft1;
	
	public GameObject cSaveCraft2;

	public GameObject dSaveEmpty1;

	public GameObject dSaveEmpty2;

	public GameObject dSaveEasy1;
	
	public GameObject dSaveEasy2;

	public GameObject dSaveSurvive1;
	
	public GameObject dSaveSurvive2;

	public GameObject dSaveCraft1;
	
	public GameObject dSaveCraft2;

	public GameObject eSaveEmpty1;

	public GameObject eSaveEmpty2;

	public GameObject eSaveEasy1;
	
	public GameObject eSaveEasy2;

	public GameObject eSaveSurvive1;
	
	public GameObject eSaveSurvive2;

	public GameObject eSaveCraft1;
	
	public GameObject eSaveCraft2;

	/// <summary>
	/// Number1 to Number5 and Erase1 to Erase5 give five objects each, one per slot.
	/// </summary>
	public GameObject Number1;
	
	public GameObject Number2;

	public GameObject Number3;

	public GameObject Number4;

	public GameObject Number5;
	
	public GameObject Erase1;
	
	public GameObject Erase2;

	public GameObject Erase3;

	public GameObject Erase4;

	public GameObject Erase5;
	
	/// <summary>
	/// These public action flags start false unless the Inspector sets them otherwise.
	/// </summary>
	public bool buygame=false;
	
	public bool continuegame=false;
	
	public bool newgame=false;
	
	public bool quitgame=false;
	
	public bool changeonea=false;
	
	public bool changeoneb=false;
	
	public int somevariable;
	
	public int remember;
	
	/// <summary>
	/// Private and initialized true, so the Inspector cannot change its starting value.
	/// </summary>
	private bool enableSwitch=true;
	
}
