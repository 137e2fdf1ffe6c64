/*
 * Holds the Inspector-wired state of a Unity player controller: menu and tip objects, many legacy
 * GUITexture icons, probe transforms with radii and layer masks, input and mode flags, spawn
 * points and tuning values. Awake and OnDestroy clear crafting and farming flags and reset input
 * axes. Four coroutines move a pair of selection markers, and a matching water pair, between
 * newPosition and oldPosition. Each raises a 0.1 second lock on SelectionChange or
 * SelectionChangeWater while it runs. LoadAssets copies the life preference from glob into both
 * hit point fields after a short delay.
 */
using System.Collections;
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour
{
		//MENU
		bool enableSwitch;
		/// <summary>
		/// Private roll value, not given a starting number here, so it begins at 0.
		/// </summary>
		int creatureRoll;
		/// <summary>
		/// Public so the Inspector or other components can set it; starts false.
		/// </summary>
		public bool isPurchased;

		/// <summary>
		/// Menu buttons come in numbered pairs, each half a separate scene object assigned in the
		/// Inspector.
		/// </summary>
		public GameObject BuyGame1;
		public GameObject BuyGame2;
		public GameObject Continue1;
		public GameObject Continue2;
		public GameObject NewGame1;
		public GameObject NewGame2;
		public GameObject QuitGame1;
		public GameObject QuitGame2;
		public GameObject Animal1;
		public GameObject Animal2;
		public GameObject Animal3;
		public GameObject Animal4;
		public GameObject Animal5;
		public GameObject Animal6;
		public GameObject Animal7;
		public GameObject Animal8;

		/// <summary>
		/// Six tips and four purchase tips, each a separate scene object.
		/// </summary>
		public GameObject tip1;
		public GameObject tip2;
		public GameObject tip3;
		public GameObject tip4;
		public GameObject tip5;
		public GameObject tip6;
		public GameObject tipbuy1;
		public GameObject tipbuy2;
		public GameObject tipbuy3;
		public GameObject tipbuy4;

		/// <summary>
		/// Resource and score displays, again two GameObjects per item.
		/// </summary>
		public GameObject bullet1;
		public GameObject bullet2;
		public GameObject mud1;
		public GameObject mud2;
		public GameObject score1;
		public GameObject score2;
		public GameObject wood1;
		public GameObject wood2;
		public GameObject metal1;
		public GameObject metal2;
		public GameObject food1;
		public GameObject food2;
		public GameObject rock1;
		public GameObject rock2;
		public GameObject water1;
		public GameObject water2;


		//TESTING
		bool easymode = false;
		bool craftmode = false;
		public  bool demomode = false;
		bool firstswim = false;
		bool firstjump = false;

		/// <summary>
		/// Second pair of continue objects, named for lives, separate from Continue1/Continue2
		/// above.
		/// </summary>
		public GameObject Continue2life;
		public GameObject Continue1life;

		/// <summary>
		/// Menu choice flags, all public and false at start.
		/// </summary>
		public bool buygame = false;
		public bool continuegame = false;
		public bool newgame = false;
		public bool quitgame = false;
		
		public bool changeonea = false;
		public bool changeoneb = false;
		/// <summary>
		/// Starts true while the flags around it start false, so anything it gates is active from
		/// the first frame.
		/// </summary>
		public bool callfallenpick = true;
		bool savedestroyeditemslist = true;
		public bool pausenomove = false;
		bool cancloud = false;
		bool usingMud = false;
		bool usingRock = false;
		bool usingWood = false;
		bool usingMetal = false;
		bool usingRare = false;

		/// <summary>
		/// Per-instance hit points, default 15; LoadAssets overwrites it with glob.lifePref.
		/// </summary>
		public int herohp = 15;
		/// <summary>
		/// Static, so one value is shared by every PlayerAnimation and survives scene loads; also
		/// default 15 and overwritten by LoadAssets.
		/// </summary>
		public static int herohhp = 15;
		/// <summary>
		/// Static continue counter starting at 3, shared across instances and scenes like herohhp.
		/// </summary>
		public static int continuecount = 3;
		
		public int somevariable = 0;
		public int continuesleft = 0;
		bool delayplay = false;
		
		/// <summary>
		/// Gates that begin open (true), unlike most other private flags here.
		/// </summary>
		bool canjumpagain = true;
		bool canswimagain = true;
		bool canSelect = true;
		bool canWait = true;
		
		/// <summary>
		/// Private Animator reference, not assigned by the methods shown in this file.
		/// </summary>
		private Animator anim;
		
		/// <summary>
		/// Probe radii in world units, each 0.2 by default and editable in the Inspector; each
		/// pairs by name with a check transform and layer mask below.
		/// </summary>
		public float groundRadius = 0.2f;
		public float ladderRadius = 0.2f;
		public float waterRadius = 0.2f;
		public float enemyRadius = 0.2f;
		public float splashRadius = 0.2f;


		
		/// <summary>
		/// Private probe results, all false until something writes them.
		/// </summary>
		private bool grounded;
		private bool walledleft;
		private bool walledright;
		private bool laddered;
		private bool ladderswitch;
		private bool watered;
		private bool enemied1;
		private bool enemied2;
		private bool enemied3;
		private bool enemied4;
		private bool splashed;
		
		public bool fallenA = false;

		
		/// <summary>
		/// Probe points placed as child transforms in the scene; blockCheckWater pairs by name with
		/// whatIsGroundWater.
		/// </summary>
		public Transform groundCheck;
		public Transform blockCheck;
		public Transform blockCheckWater;
		public Transform wallCheck1;
		public Transform wallCheck2;
		public Transform ladderCheck;
		public Transform waterCheck;
		public Transform enemyCheck1;
		public Transform enemyCheck2;
		public Transform enemyCheck3;
		public Transform enemyCheck4;
		public Transform splashCheck;
		
		/// <summary>
		/// Layer filters, one per probe type.
		/// </summary>
		public LayerMask whatIsGround;
		public LayerMask whatIsGroundWater;
		public LayerMask whatIsLadder;
		public LayerMask whatIsWater;
		public LayerMask whatIsEnemy;
		public LayerMask whatIsSplash;
		
		public bool shoot = false;
		
		/// <summary>
		/// Three numbered pause flags plus selection and quit flags, all public and false at start.
		/// </summary>
		public bool paused3 = false;
		public bool paused4 = false;
		public bool paused5 = false;
		public bool pausedselection = false;
		public bool quitogame = false;
		public bool quithome = false;
		
		//ANIMALS
		public Transform cloud;
		public Transform spider;
		public Transform wolf;
		

		/// <summary>
		/// Component references that must be assigned in the Inspector; LoadAssets reads glob.
		/// </summary>
		public Health health;

		public GlobCon glob;

		public HealthScript Hlth;

		/// <summary>
		/// Three Scrolling2 layers, named main, back and below.
		/// </summary>
		public Scrolling2 scroller;
		public Scrolling2 scrollerBack;
		public Scrolling2 scrollerBelow;

		/// <summary>
		/// Resource components; rare is typed Score, not a resource class of its own.
		/// </summary>
		public Wood wood;
		public Mud mud;
		public Rock rock;
		public Score rare;
		public Metal metal;

		
		/// <summary>
		/// GUITexture is Unity's legacy on-screen texture element, so every icon below is a
		/// separate scene object referenced here.
		/// </summary>
		public GUITexture guieatsleep;
		public GUITexture guiLeft;
		public GUITexture guiRight;
		public GUITexture guiUp;
		public GUITexture guiDown;
		public GUITexture guiJump;
		public GUITexture guiShoot;
		public GUITexture guiDig;
		public GUITexture guiPick;
		public GUITexture guiFist;
		public GUITexture guiCraft;

		public GUITexture guiStone;
		public GUITexture guiMud;
		public GUITexture guiGrass;
		public GUITexture guiRock;
		public GUITexture guiWood1;
		public GUITexture guiWood2;
		public GUITexture guiCactus;
		public GUITexture guiSand;

		public GUITexture guiTable;
		public GUITexture guiBed;
		public GUITexture guiChair;
		public GUITexture guiDoor;
		public GUITexture guiBack;
		public GUITexture guiSandBlock;
		
		public GUITexture guiWoodLeft;
		public GUITexture guiWoodRight;
		public GUITexture guiStoneLeft;
		public GUITexture guiStoneRight;
		public GUITexture guiSandLeft;
		public GUITexture guiSandRight;
		public GUITexture guiWoodBackground;
		public GUITexture guiStoneBackground;
		public GUITexture guiSandBackground;

		public GUITexture guiWoodWindow;
		public GUITexture guiStoneWindow1;
		public GUITexture guiStoneWindow2;
		public GUITexture guiSandWindow;

		public GUITexture guiBedRight;
		public GUITexture guiChairRight;
		public GUITexture guiPottery;

		public GUITexture guiLadderWood;
		public GUITexture guiLadderStone;

		public GUITexture guiSelectionLeft;
		public GUITexture guiSelectionUp;
		public GUITexture guiSelectionDown;
		
		/// <summary>
		/// End-screen buttons, each mirrored by a private bool of the same name below.
		/// </summary>
		public GUITexture guiEndPause;
		public GUITexture guiEndPlay;
		public GUITexture guiEndBack;
		bool EndPause = false;
		bool EndPlay = false;
		bool EndBack = false;
		/// <summary>
		/// Per-resource flags, one each for wood, mud, rock, rare and metal, matching the using*
		/// and has* sets.
		/// </summary>
		bool Level2Wood = false;
		bool Level2Mud = false;
		bool Level2Rock = false;
		bool Level2Rare = false;
		bool Level2Metal = false;

		public GUITexture guiSeed1;
		public GUITexture guiSeed2;
		public GUITexture guiSeed3;
		public GUITexture guiSeed4;
		public GUITexture guiWater;
		public GUITexture guiCompost;
		public GUITexture guiEat;
		public GUITexture guiFarm;
		public GUITexture guiWheelBarrow;

		public GUITexture guiDiamondBlock;
		public GUITexture guiDiamondWall;
		public GUITexture guiDiamondWindow;
		public GUITexture guiDiamondLeft;
		public GUITexture guiDiamondRight;

		public GUITexture guiRubyBlock;
		public GUITexture guiRubyWall;
		public GUITexture guiRubyWindow;

		public GUITexture guiRubyLeft;
		public GUITexture guiRubyRight;
		public GUITexture guiRubyBed;

		public GUITexture guiMetalBlock;
		public GUITexture guiMetalWall;
		public GUITexture guiMetalWindow;

		public GUITexture guiMetalLeft;
		public GUITexture guiMetalRight;
		public GUITexture guiMetalDoor;

		public GUITexture guiBrickBlock;
		public GUITexture guiBrickWall;
		public GUITexture guiBrickWindow;

		public GUITexture guiBrickLeft;
		public GUITexture guiBrickRight;
		
		public GUITexture guiSignLeft;
		public GUITexture guiSignRight;
		
		/// <summary>
		/// Pick icons in two sets, PickX and PickDX, one entry per resource in each.
		/// </summary>
		public GUITexture guiPickMud;
		public GUITexture guiPickRock;
		public GUITexture guiPickWood;
		public GUITexture guiPickMetal;
		public GUITexture guiPickRare;

		public GUITexture guiPickDMud;
		public GUITexture guiPickDRock;
		public GUITexture guiPickDWood;
		public GUITexture guiPickDMetal;
		public GUITexture guiPickDRare;
		
		public GUITexture guiChain1;
		public GUITexture guiChain2;
		
		/// <summary>
		/// Two parallel icon sets follow, prefixed TMini and BMini, with mostly matching suffixes
		/// for wood, sand, rock, metal, Di and ruby.
		/// </summary>
		public GUITexture guiTMiniWood1;
		public GUITexture guiTMiniCactus;
		public GUITexture guiTMiniWood2;
		public GUITexture guiTMiniWoodBack;
		public GUITexture guiTMiniWoodWindow;
		public GUITexture guiTMiniWoodLeft;
		public GUITexture guiTMiniWoodRight;
		public GUITexture guiTMiniWoodTable;
		public GUITexture guiTMiniWoodChairLeft;
		public GUITexture guiTMiniWoodChairRight;
		public GUITexture guiTMiniWoodBedLeft;
		public GUITexture guiTMiniWoodBedRight;
		public GUITexture guiTMiniWoodArrowLeft;
		public GUITexture guiTMiniWoodArrowRight;
		public GUITexture guiTMiniWoodDoor;
		public GUITexture guiTMiniWoodChest;
		public GUITexture guiTMiniWoodLadder;
		
		public GUITexture guiBMiniWood1;
		public GUITexture guiBMiniCactus;
		public GUITexture guiBMiniWood2;
		public GUITexture guiBMiniWoodBack;
		public GUITexture guiBMiniWoodWindow;
		public GUITexture guiBMiniWoodLeft;
		public GUITexture guiBMiniWoodRight;
		public GUITexture guiBMiniWoodTable;
		public GUITexture guiBMiniWoodChairLeft;
		public GUITexture guiBMiniWoodChairRight;
		public GUITexture guiBMiniWoodBedLeft;
		public GUITexture guiBMiniWoodBedRight;
		public GUITexture guiBMiniWoodArrowLeft;
		public GUITexture guiBMiniWoodArrowRight;
		public GUITexture guiBMiniWoodDoor;
		public GUITexture guiBMiniWoodChest;
		public GUITexture guiBMiniWoodLadder;
		
		/// <summary>
		/// The TMini set keeps its brick icons under TMiniBrick and TMiniSandBrick names, while the
		/// BMini set puts all five under BMiniSandBrick names.
		/// </summary>
		public GUITexture guiTMiniSand;
		public GUITexture guiTMiniSandDirt;
		public GUITexture guiTMiniSandGrass;
		public GUITexture guiTMiniSandPottery;
		public GUITexture guiTMiniSandBlock;
		public GUITexture guiTMiniSandBack;
		public GUITexture guiTMiniSandWindow;
		public GUITexture guiTMiniSandLeft;
		public GUITexture guiTMiniSandRight;

		public GUITexture guiTMiniBrickBlock;
		public GUITexture guiTMiniBrickBack;
		public GUITexture guiTMiniBrickWindow;
		public GUITexture guiTMiniSandBrickLeft;
		public GUITexture guiTMiniSandBrickRight;

		public GUITexture guiBMiniSand;
		public GUITexture guiBMiniSandDirt;
		public GUITexture guiBMiniSandGrass;
		public GUITexture guiBMiniSandPottery;
		public GUITexture guiBMiniSandBlock;
		public GUITexture guiBMiniSandBack;
		public GUITexture guiBMiniSandWindow;
		public GUITexture guiBMiniSandLeft;
		public GUITexture guiBMiniSandRight;
		public GUITexture guiBMiniSandBrickBlock;
		public GUITexture guiBMiniSandBrickBack;
		public GUITexture guiBMiniSandBrickWindow;
		public GUITexture guiBMiniSandBrickLeft;
		public GUITexture guiBMiniSandBrickRight;
		
		public GUITexture guiTMiniRock;
		public GUITexture guiTMiniRockStone;
		public GUITexture guiTMiniRockBack;
		public GUITexture guiTMiniRockWindow1;
		public GUITexture guiTMiniRockWindow2;
		public GUITexture guiTMiniRockLeft;
		public GUITexture guiTMiniRockRight;
		public GUITexture guiTMiniRockLadder;

		public GUITexture guiBMiniRock;
		public GUITexture guiBMiniRockStone;
		public GUITexture guiBMiniRockBack;
		public GUITexture guiBMiniRockWindow1;
		public GUITexture guiBMiniRockWindow2;
		public GUITexture guiBMiniRockLeft;
		public GUITexture guiBMiniRockRight;
		public GUITexture guiBMiniRockLadder;

		public GUITexture guiTMiniMetal;
		public GUITexture guiTMiniMetalBack;
		public GUITexture guiTMiniMetalWindow;
		public GUITexture guiTMiniMetalLeft;
		public GUITexture guiTMiniMetalRight;
		public GUITexture guiTMiniMetalDoor;

		public GUITexture guiBMiniMetal;
		public GUITexture guiBMiniMetalBack;
		public GUITexture guiBMiniMetalWindow;
		public GUITexture guiBMiniMetalLeft;
		public GUITexture guiBMiniMetalRight;
		public GUITexture guiBMiniMetalDoor;

		public GUITexture guiTMiniDi;
		public GUITexture guiTMiniDiBack;
		public GUITexture guiTMiniDiWindow;
		public GUITexture guiTMiniDiLeft;
		public GUITexture guiTMiniDiRight;

		public GUITexture guiTMiniRuby;
		public GUITexture guiTMiniRubyBack;
		public GUITexture guiTMiniRubyWindow;
		public GUITexture guiTMiniRubyLeft;
		public GUITexture guiTMiniRubyRight;
		public GUITexture guiTMiniRubyBed;

		public GUITexture guiBMiniDi;
		public GUITexture guiBMiniDiBack;
		public GUITexture guiBMiniDiWindow;
		public GUITexture guiBMiniDiLeft;
		public GUITexture guiBMiniDiRight;
		
		public GUITexture guiBMiniRuby;
		public GUITexture guiBMiniRubyBack;
		public GUITexture guiBMiniRubyWindow;
		public GUITexture guiBMiniRubyLeft;
		public GUITexture guiBMiniRubyRight;
		public GUITexture guiBMiniRubyBed;

		/// <summary>
		/// Tool, farming and resource-bar icons, repeated for TMini and BMini with the same
		/// nineteen suffixes.
		/// </summary>
		public GUITexture guiTMiniCraft;
		public GUITexture guiTMiniFarm;
		public GUITexture guiTMiniAxe;
		public GUITexture guiTMiniShovel;
		public GUITexture guiTMiniPick;
		public GUITexture guiTMiniFist;
		public GUITexture guiTMiniWater;
		public GUITexture guiTMiniFood;
		public GUITexture guiTMiniSeed1;
		public GUITexture guiTMiniSeed2;
		public GUITexture guiTMiniSeed3;
		public GUITexture guiTMiniSeed4;
		public GUITexture guiTMiniCompost;
		public GUITexture guiTMiniWheelBarrow;
		public GUITexture guiTMiniMudBar;
		public GUITexture guiTMiniRockBar;
		public GUITexture guiTMiniWoodBar;
		public GUITexture guiTMiniMetalBar;
		public GUITexture guiTMiniJewelBar;
		
		public GUITexture guiBMiniCraft;
		public GUITexture guiBMiniFarm;
		public GUITexture guiBMiniAxe;
		public GUITexture guiBMiniShovel;
		public GUITexture guiBMiniPick;
		public GUITexture guiBMiniFist;
		public GUITexture guiBMiniWater;
		public GUITexture guiBMiniFood;
		public GUITexture guiBMiniSeed1;
		public GUITexture guiBMiniSeed2;
		public GUITexture guiBMiniSeed3;
		public GUITexture guiBMiniSeed4;
		public GUITexture guiBMiniCompost;
		public GUITexture guiBMiniWheelBarrow;
		public GUITexture guiBMiniMudBar;
		public GUITexture guiBMiniRockBar;
		public GUITexture guiBMiniWoodBar;
		public GUITexture guiBMiniMetalBar;
		public GUITexture guiBMiniJewelBar;
		
		/// <summary>
		/// Five goal groups, each with a header icon and eight block icons, so forty-five
		/// references in all.
		/// </summary>
		public GUITexture guiGoal1;
		public GUITexture guiGoal1Block1;
		public GUITexture guiGoal1Block2;
		public GUITexture guiGoal1Block3;
		public GUITexture guiGoal1Block4;
		public GUITexture guiGoal1Block5;
		public GUITexture guiGoal1Block6;
		public GUITexture guiGoal1Block7;
		public GUITexture guiGoal1Block8;

		public GUITexture guiGoal2;
		public GUITexture guiGoal2Block1;
		public GUITexture guiGoal2Block2;
		public GUITexture guiGoal2Block3;
		public GUITexture guiGoal2Block4;
		public GUITexture guiGoal2Block5;
		public GUITexture guiGoal2Block6;
		public GUITexture guiGoal2Block7;
		public GUITexture guiGoal2Block8;
		
		public GUITexture guiGoal3;
		public GUITexture guiGoal3Block1;
		public GUITexture guiGoal3Block2;
		public GUITexture guiGoal3Block3;
		public GUITexture guiGoal3Block4;
		public GUITexture guiGoal3Block5;
		public GUITexture guiGoal3Block6;
		public GUITexture guiGoal3Block7;
		public GUITexture guiGoal3Block8;

		public GUITexture guiGoal4;
		public GUITexture guiGoal4Block1;
		public GUITexture guiGoal4Block2;
		public GUITexture guiGoal4Block3;
		public GUITexture guiGoal4Block4;
		public GUITexture guiGoal4Block5;
		public GUITexture guiGoal4Block6;
		public GUITexture guiGoal4Block7;
		public GUITexture guiGoal4Block8;
		
		public GUITexture guiGoal5;
		public GUITexture guiGoal5Block1;
		public GUITexture guiGoal5Block2;
		public GUITexture guiGoal5Block3;
		public GUITexture guiGoal5Block4;
		public GUITexture guiGoal5Block5;
		public GUITexture guiGoal5Block6;
		public GUITexture guiGoal5Block7;
		public GUITexture guiGoal5Block8;
		
		/// <summary>
		/// Crate icon in full, TMini and BMini sizes, following the same three-way naming.
		/// </summary>
		public GUITexture guiCrate;
		public GUITexture guiTMiniCrate;
		public GUITexture guiBMiniCrate;
		
		/// <summary>
		/// Selection state flags; SelectionOn and SelectionCan are the ones the selection
		/// coroutines set.
		/// </summary>
		bool SelectionLeft = false;
		bool SelectionUp = false;
		bool SelectionDown = false;
		bool SelectionOn = false;
		bool showselection = false;
		bool SelectLeft = false;
		bool SelectUp = false;
		bool SelectDown = false;
		/// <summary>
		/// Marker moved to newPosition by SelectionB and parked at oldPosition by SelectionG;
		/// SelectionBad takes the opposite spot.
		/// </summary>
		public Transform Selection;
		public Transform SelectionBad;
		/// <summary>
		/// Both start at the origin, so until one is changed the two markers overlap.
		/// </summary>
		public Vector2 newPosition = new Vector2(0, 0);
		public Vector2 oldPosition = new Vector2(0, 0);
		bool SelectionOnWater = false;
		bool SelectionChangeWater = true;
		bool SelectionCanWater = false;
		/// <summary>
		/// The water pair starts apart: newPositionWater at (0,0) and oldPositionWater one unit
		/// below at (0,-1).
		/// </summary>
		public Vector2 newPositionWater = new Vector2(0, 0);
		public Vector2 oldPositionWater = new Vector2(0, -1);
		bool showselectionWater = true;
		/// <summary>
		/// True at start; each selection coroutine sets it false and back to true 0.1 seconds
		/// later.
		/// </summary>
		bool SelectionChange = true;
		bool SelectionCan = true;
		/// <summary>
		/// Yes/no pairs per resource: wood, mud, rare, metal and rock.
		/// </summary>
		bool haswoodyes = false;
		bool haswoodno = false;
		bool hasmudyes = false;
		bool hasmudno = false;
		bool hasrareyes = false;
		bool hasrareno = false;
		bool hasmetalyes = false;
		bool hasmetalno = false;
		bool hasrockyes = false;
		bool hasrockno = false;

		public GUITexture guiChest;
	
		/// <summary>
		/// Input intent flags, all false at start.
		/// </summary>
		bool moveLeft = false;
		bool moveRight = false;
		bool moveUp = false;
		bool moveDown = false;
		bool doJump = false;
		bool doChange = false;
		bool doShoot = false;
		bool doAction = false;
		bool doDig = false;
		bool doPick = false;
		bool doFist = false;
		bool doCraft = false;
		bool doFarm = false;
		bool isFarming = false;
		bool isCrafting = false;
		bool CraftSt = false;
		bool CraftSelect = false;
		bool doBox = false;
		
		/// <summary>
		/// Jump force 360 against swim force 300, so a swim push is 60 units weaker than a jump.
		/// </summary>
		float jumpForce = 360;
		float swimForce = 300;
		
		/// <summary>
		/// Starts facing right.
		/// </summary>
		bool facingRight = true;
		
		public bool fissured = false;
		

		
		/// <summary>
		/// Unit vectors: direction points left (-1,0) and directionfissure points up (0,1).
		/// </summary>
		public Vector2 direction = new Vector2(-1.0f, 0.0f);
		public Vector2 directionfissure = new Vector2(0.0f, 1.0f);
		
		/// <summary>
		/// Speed defaults: maxSpeed 10 is twice moveSpeed 5.
		/// </summary>
		public float moveSpeed = 5.0f;
		public float maxSpeed = 10f;
		public float maxJumpVelocity = 2.0f;
		/// <summary>
		/// Two dead-zone thresholds, 0.2 and the slightly wider 0.3 for the S variant; input
		/// magnitudes at or below these are presumably to be ignored by the caller.
		/// </summary>
		public float deadzone = 0.2f;
		public float deadzoneS = 0.3f;
		public bool canJump = true;
		bool canInventory = true;

		public bool cangoAnywhere = true;
		
		/// <summary>
		/// Spawn points: spawnPosition is public (19.5, 18); spawnSpider and spawnWolf share (33,
		/// 25); spawnCloud is (33, 7) and spawnCloudold is (-3, 23).
		/// </summary>
		public Vector2 spawnPosition = new Vector2(19.5f, 18f);
		Vector2 spawnCloud = new Vector2(33, 7.0f);
		Vector2 spawnCloudold = new Vector2(-3, 23.0f);
		Vector2 spawnSpider = new Vector2(33, 25.0f);
		Vector2 spawnWolf = new Vector2(33, 25.0f);
		
		/// <summary>
		/// Knockback strengths, both 100 by default.
		/// </summary>
		float knockBackPowerU = 100;
		float knockBackPowerB = 100;
		
		/// <summary>
		/// Both start true, unlike most flags in this class.
		/// </summary>
		bool startagain = true;

		bool nocontrol = true;
		
		/// <summary>
		/// Awake runs once when the instance loads, before Start. It clears the crafting and
		/// farming flags and resets input axes so keys held during the previous scene do not
		/// register on the first frame.
		/// </summary>
		void Awake(){
			isCrafting = false;
			isFarming = false;
			doCraft = false;
			doFarm = false;
			Input.ResetInputAxes();
		}
		/// <summary>
		/// Resets input axes again on teardown, so held input does not carry into the next scene.
		/// </summary>
		void OnDestroy(){
			Input.ResetInputAxes();
		}

		/// <summary>
		/// Places SelectionBad at newPosition and Selection at oldPosition, and clears SelectionOn
		/// and SelectionCan. SelectionChange stays false for 0.1 seconds. WaitForSeconds follows
		/// Time.timeScale, so with timeScale at 0 the flag stays false until time runs again. It
		/// must be started with StartCoroutine.
		/// </summary>
		private IEnumerator SelectionG()
		{
			SelectionOn = false;
			SelectionCan = false;
			SelectionChange = false;
			SelectionBad.position = newPosition;
			Selection.position = oldPosition;
			yield return new WaitForSeconds(0.1f);
			SelectionChange = true;

		}
		
		/// <summary>
		/// Mirror of SelectionG: Selection goes to newPosition, SelectionBad to oldPosition, and
		/// SelectionOn and SelectionCan become true. It uses the same 0.1 second SelectionChange
		/// lock.
		/// </summary>
		private IEnumerator SelectionB()
		{
			SelectionOn = true;
			SelectionCan = true;
			SelectionChange = false;
			Selection.position = newPosition;
			SelectionBad.position = oldPosition;
			yield return new WaitForSeconds(0.1f);
			SelectionChange = true;
			
		}
		
		
		/// <summary>
		/// Water version of SelectionG: the empty marker goes to newPositionWater, the full marker
		/// to oldPositionWater, and the water flags clear. SelectionChangeWater is locked for 0.1
		/// seconds.
		/// </summary>
		private IEnumerator SelectionGW()
		{
			SelectionOnWater = false;
			SelectionCanWater = false;
			SelectionChangeWater = false;
			SelectionWaterEmpty.position = newPositionWater;
			SelectionWaterFull.position = oldPositionWater;
			yield return new WaitForSeconds(0.1f);
			SelectionChangeWater = true;

		}
		
		/// <summary>
		/// Water version of SelectionB: the full marker goes to newPositionWater and the empty one
		/// to oldPositionWater. It sets SelectionOnWater and SelectionCanWater true under the same
		/// 0.1 second lock.
		/// </summary>
		private IEnumerator SelectionBW()
		{
			SelectionOnWater = true;
			SelectionCanWater = true;
			SelectionChangeWater = false;
			SelectionWaterFull.position = newPositionWater;
			SelectionWaterEmpty.position = oldPositionWater;
			yield return new WaitForSeconds(0.1f);
			SelectionChangeWater = true;
			
		}
		
		
		
		
		/// <summary>
		/// After 0.2 seconds it copies glob.lifePref into the static herohhp and the instance
		/// herohp. It throws if glob is unassigned. The coroutine then idles a further 0.2 seconds,
		/// so it finishes about 0.4 seconds after starting.
		/// </summary>
		private IEnumerator LoadAssets()
		{
			yield return new WaitForSeconds(0.2f);
			herohp = glob.lifePref;
			herohhp = glob.lifePref;
			// Reassigns herohp from herohhp, which already holds the same lifePref value.
			herohp = herohhp;
			yield return new WaitForSeconds(0.2f);
		}
		/// <summary>
		/// Water selection markers moved by SelectionGW and SelectionBW; they must be assigned
		/// before those coroutines run.
		/// </summary>
		public Transform SelectionWaterEmpty;
		public Transform SelectionWaterFull;
}
