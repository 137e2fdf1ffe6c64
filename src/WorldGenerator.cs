/*
 * Builds and restores a two-dimensional tile world made of instantiated prefabs. Start reads
 * progress flags from PlayerPrefs and then runs the SimpleGeneratorNew coroutine, which takes one
 * of two paths. On a new game it generates random terrain, trees and ore, appending one
 * "x,y,collider,type;" record per tile to str, then stores str through SaveString and loads
 * Level1. On a saved game it splits str and instantiates the prefab named by each type code,
 * adding characters and hearts when the matching progress flags are set. Every tile goes through
 * CloneAndPlace or CloneAndPlaceTree, which read the shared needsCollider and isChest fields, so
 * those must be set before each call.
 */
using UnityEngine;
using System.Collections;

public class WorldGenerator : MonoBehaviour {
	/// <summary>
	/// Serialized prefab references that the generator and loader clone. The loader picks one from
	/// each record's type code; for example, code 1 gives VoxelMud, code 21 gives VoxelSand and
	/// code 51 gives VoxelLeaves.
	/// </summary>
	public GameObject VoxelMud;
	public GameObject VoxelGrass;
	public GameObject VoxelGrassFront;
	public GameObject VoxelGrassBack;
	public GameObject VoxelRock;
	public GameObject VoxelMaterials;
	public GameObject VoxelWater;
	public GameObject VoxelEnd;
	public GameObject VoxelCrag;
	public GameObject VoxelShem;
	public GameObject VoxelNoahsWife;
	public GameObject VoxelHamsWife;
	public GameObject VoxelHamsSon;
	public GameObject VoxelHam;
	public GameObject VoxelShemsWife;
	public GameObject VoxelJapheth;
	public GameObject VoxelJaphethsWife;
	public GameObject VoxelDiamond;
	public GameObject VoxelEmerald;
	public GameObject VoxelRubies;
	public GameObject VoxelJewels;
	public GameObject VoxelGold;
	public GameObject VoxelMetal;
	public GameObject VoxelFissure;
	public GameObject VoxelSand;
	public GameObject VoxelLeaves;
	public GameObject VoxelCactus;
	public GameObject VoxelWood1;
	public GameObject VoxelWood2;
	public GameObject VoxelStoneBrick;
	public GameObject VoxelDoor;
	public GameObject VoxelBed;
	public GameObject VoxelChair;
	public GameObject VoxelTable;
	public GameObject VoxelSandBlock;
	public GameObject VoxelWoodLeft;
	public GameObject VoxelWoodRight;
	public GameObject VoxelStoneLeft;
	public GameObject VoxelStoneRight;
	public GameObject VoxelSandLeft;
	public GameObject VoxelSandRight;
	public GameObject VoxelWoodBack;
	public GameObject VoxelStoneBack;
	public GameObject VoxelSandBack;
	public GameObject VoxelWoodWindow;
	public GameObject VoxelStoneWindow1;
	public GameObject VoxelStoneWindow2;
	public GameObject VoxelSandWindow;
	public GameObject VoxelChairRight;
	public GameObject VoxelBedRight;
	public GameObject VoxelLadderWood;
	public GameObject VoxelLadderStone;
	public GameObject VoxelPottery;
	public GameObject VoxelChest;
	public GameObject VoxelCrate;
	public GameObject VoxelCompost;
	public GameObject VoxelWheelBarrow;
	public GameObject VoxelDiamondBlock;
	public GameObject VoxelDiamondBack;
	public GameObject VoxelDiamondWindow;
	public GameObject VoxelDiamondLeft;
	public GameObject VoxelDiamondRight;
	public GameObject VoxelRubyBlock;
	public GameObject VoxelRubyBack;
	public GameObject VoxelRubyWindow;
	public GameObject VoxelRubyLeft;
	public GameObject VoxelRubyRight;
	public GameObject VoxelRubyBed;
	public GameObject VoxelSignRight;
	public GameObject VoxelSignLeft;
	public GameObject VoxelMetalDoor;
	public GameObject VoxelMetalBlock;
	public GameObject VoxelMetalBack;
	public GameObject VoxelMetalWindow;
	public GameObject VoxelMetalLeft;
	public GameObject VoxelMetalRight;
	public GameObject VoxelBrickBlock;
	public GameObject VoxelBrickBack;
	public GameObject VoxelBrickWindow;
	public GameObject VoxelBrickLeft;
	public GameObject VoxelBrickRight;
	/// <summary>
	/// VoxelGrow1 to VoxelGrow4 are loaded from codes 70 to 73, and VoxelSeed1 to VoxelSeed4 from
	/// codes 74 to 77. The generator here writes none of these codes, so they only appear if the
	/// listing already holds them.
	/// </summary>
	public GameObject VoxelGrow1;
	public GameObject VoxelGrow2;
	public GameObject VoxelGrow3;
	public GameObject VoxelGrow4;
	public GameObject VoxelSeed1;
	public GameObject VoxelSeed2;
	public GameObject VoxelSeed3;
	public GameObject VoxelSeed4;
	/// <summary>
	/// Squid, fish and beetle clones are never written to the listing. The loader adds them at
	/// random on top of water and leaves tiles on every load, so where they appear changes between
	/// loads.
	/// </summary>
	public GameObject VoxelSquid;
	public GameObject VoxelFish;
	public GameObject VoxelBeetle1;
	public GameObject VoxelBeetle2;
	/// <summary>
	/// Placed on the same tile as a character, at most once per heart per load, and only while the
	/// matching heart key was not above zero at Start.
	/// </summary>
	public GameObject VoxelHeart;

	/// <summary>
	/// Set in Start when the PlayerPrefs keys heart1 to heart4 are above zero. A true value stops
	/// the loader from placing that heart at all.
	/// </summary>
	bool hasheart1;
	bool hasheart2;
	bool hasheart3;
	bool hasheart4;
	/// <summary>
	/// One-shot request consumed by CloneAndPlace. The loader sets it just before cloning a chest
	/// so that clone receives ChestNumber, and CloneAndPlace flips it back to false right after.
	/// </summary>
	bool isChest = false;
	/// <summary>
	/// Decided in Start from the saved key and read once by SimpleGeneratorNew to choose between
	/// generating and loading; SaveString clears it.
	/// </summary>
	public bool NewGame = false;
	/// <summary>
	/// Each generate flag starts true and is cleared after its character is placed. A load
	/// therefore puts at most one of each character in the world, even when several matching tiles
	/// are read.
	/// </summary>
	private bool generateShem = true;
	private bool generateNoahsWife = true;
	private bool generateHam = true;
	private bool generateJapheth = true;
	private bool generateHamsWife = true;
	private bool generateHamsSon = true;
	private bool generateShemsWife = true;
	private bool generateJaphethsWife = true;
	/// <summary>
	/// Per-load guards that let each heart be placed only once, checked together with the hasheart
	/// flags.
	/// </summary>
	private bool heart1 = true;
	private bool heart2 = true;
	private bool heart3 = true;
	private bool heart4 = true;

	/// <summary>
	/// Chest number handed to the next chest clone, starting at 2. A record whose collider field is
	/// above 1 overwrites it, and later chests keep that value until another such record is read.
	/// </summary>
	int ChestNumber = 2;
	/// <summary>
	/// Save listing built during generation and parsed on load. For example, a mud tile at x 31, y
	/// 0 with a collider adds "31,0,1,1;".
	/// </summary>
	public string str;
	/// <summary>
	/// Static, so the count survives scene loads within one run. It rises once per generated grid
	/// cell, empty cells included, while the extra tree and cactus tiles are not counted.
	/// SaveString stores it under the cubes key.
	/// </summary>
	public static int cubes = 0;
	/// <summary>
	/// Set in Start from the goal1b, goal3b, goal4b and goal5b keys. Each one enables the
	/// characters the loader places on the matching kind of tile.
	/// </summary>
	private bool NoahsHouse = false;
	private bool HamsHouse = false;
	private bool ShemsHouse = false;
	private bool JaphethsHouse = false;

	/// <summary>
	/// Shared switch that both clone methods read to add a BoxCollider2D, and that the generator
	/// reads to write the collider field of each cell record. Every placement step sets it first,
	/// because otherwise it keeps the last value, and that stale value is also written for cells
	/// where nothing was placed.
	/// </summary>
	public bool needsCollider = true;
	public bool canOverlap = true;
	/// <summary>
	/// Six objects moved to the Default layer in Start and to the Hidden layer once a saved world
	/// finishes loading. The new-game path leaves them on Default before loading Level1.
	/// </summary>
	public GameObject tip1;
	public GameObject tip2;
	public GameObject tip3;
	public GameObject tip4;
	public GameObject tip5;
	public GameObject tip6;
	/// <summary>
	/// Rolls kept as fields: surfaceRoll picks cells above row 0, depthRoll picks cells below it,
	/// and beetleRoll decorates leaves on load. type holds the code of the tile just placed, which
	/// the cell record uses.
	/// </summary>
	int surfaceRoll;
	int depthRoll;
	int beetleRoll;
	int type;
	
	// Use this for initialization
	void Start () {
		// Layers are looked up by name, so both Default and Hidden must exist in the project's
		// layer settings for these assignments to land on the intended layers.
		tip1.gameObject.layer = LayerMask.NameToLayer("Default");
		tip2.gameObject.layer = LayerMask.NameToLayer("Default");
		tip3.gameObject.layer = LayerMask.NameToLayer("Default");
		tip4.gameObject.layer = LayerMask.NameToLayer("Default");
		tip5.gameObject.layer = LayerMask.NameToLayer("Default");
		tip6.gameObject.layer = LayerMask.NameToLayer("Default");
		
		// GetInt returns 0 for a key that was never written, so a fresh install leaves all house
		// and heart flags false.
		if (PlayerPrefs.GetInt("goal1b") > 0)
		{
			NoahsHouse = true;
		}
		if (PlayerPrefs.GetInt("goal3b") > 0)
		{
			HamsHouse = true;
		}
		if (PlayerPrefs.GetInt("goal4b") > 0)
		{
			ShemsHouse = true;
		}
		if (PlayerPrefs.GetInt("goal5b") > 0)
		{
			JaphethsHouse = true;
		}
		if (PlayerPrefs.GetInt("heart1") > 0)
		{
			hasheart1 = true;
		}
		if (PlayerPrefs.GetInt("heart2") > 0)
		{
			hasheart2 = true;
		}
		if (PlayerPrefs.GetInt("heart3") > 0)
		{
			hasheart3 = true;
		}
		if (PlayerPrefs.GetInt("heart4") > 0)
		{
			hasheart4 = true;
		}
		// SaveString sets saved to 1, so once a generated world is stored, the next Start loads it
		// instead of generating again. Until then, the new-game branch resets the spawn values.
		if (PlayerPrefs.GetInt("saved") >= 1)
		{
			NewGame = false;
		}
		else
		{
			NewGame = true;
			// A new game puts the spawn point at 20,19, zeroes the spawn and lifePrefZ keys, and
			// pauses all audio through AudioListener while the world is built.
			PlayerPrefs.SetFloat("spawnx", 20);
			PlayerPrefs.SetFloat("spawny", 19);
			PlayerPrefs.SetInt("spawn", 0);
			PlayerPrefs.SetInt("lifePrefZ", 0);
			AudioListener.pause = true;
		}
		// Both generation and loading run inside this coroutine, so the new-game path can spread
		// its instantiation over several frames.
		StartCoroutine(SimpleGeneratorNew());
	}	

	/// <summary>
	/// SizeX is the number of generated columns, running from x 31 to SizeX+30; for SizeX 200 that
	/// is x 31 to 230. SizeY is overwritten per column by the generator. sameasabove offsets the x
	/// loops of the crag coroutines.
	/// </summary>
	public float SizeX;
	public int sameasabove;
	public float SizeY;
	public int sameasabovey;
	
	/// <summary>
	/// Instantiates the prefab at the position, names the clone "Cube@" plus its position, and adds
	/// a BoxCollider2D when needsCollider is true. When isChest is set, the clone's
	/// HealthScript.cubetype receives ChestNumber and isChest toggles back, so only this one clone
	/// is affected. The chest prefab must carry a HealthScript, or GetComponent returns null and
	/// the assignment throws.
	/// </summary>
	public void CloneAndPlace(Vector2 newPosition, GameObject originalGameobject)
	{
		GameObject theClone =  (GameObject) Instantiate(originalGameobject, newPosition, Quaternion.identity);
		theClone.transform.position = newPosition;
		theClone.name = "Cube@" + theClone.transform.position;
		if (isChest)
		{
			theClone.gameObject.GetComponent<HealthScript>().cubetype = ChestNumber;
			isChest = !isChest;
		}
		if (needsCollider)
		{
			theClone.AddComponent<BoxCollider2D>();
		}
	}
	/// <summary>
	/// Same placement as CloneAndPlace, used for the tiles above a tree or cactus base. Clones are
	/// named "Cubt@" rather than "Cube@", and no chest number is applied.
	/// </summary>
	public void CloneAndPlaceTree(Vector2 treePosition, GameObject originalGameobject)
	{
		GameObject theClone =  (GameObject) Instantiate(originalGameobject, treePosition, Quaternion.identity);
		theClone.transform.position = treePosition;
		theClone.name = "Cubt@" + theClone.transform.position;
		if (needsCollider)
		{
			theClone.AddComponent<BoxCollider2D>();
		}
	}

	/// <summary>
	/// Stores the full listing, sets saved to 1 so the next Start takes the load branch, and stores
	/// the cell count.
	/// </summary>
	public void SaveString ()
	{
		PlayerPrefs.SetString("saveListing",str);
		PlayerPrefs.SetInt("saved", 1);
		PlayerPrefs.SetInt("cubes", cubes);
		NewGame = false;
	}

	//Simple
	IEnumerator SimpleGeneratorNew () {

		// On a new game, columns are generated from left to right, each from y -30 up to that
		// column's SizeY, and every cell is recorded. Otherwise the saved listing is parsed and
		// rebuilt within a single frame, with no yields.
		if (NewGame)
		{
			// Counts processed cells, not clones, and yields one frame after every 500, so
			// building a large world is spread over frames.
			uint numberOfInstances = 0;
			uint instancesPerFrame = 500;
			Vector2 newPosition = new Vector2(0, 0);
			Vector2 treePosition = new Vector2(0, 0);
			// SizeX 200 gives 200 columns; a column with SizeY 3 covers y -30 to 3, which is 34
			// cells.
			for (int x = 31; x <= SizeX+30; x++)
			{
				// The integer Random.Range returns 1 to 4 inclusive, so each column's top cell
				// sits at y 1 to 4. The result is stored in the SizeY field, replacing any value
				// set before.
				SizeY = (Random.Range(1,5));
				for (int y = -30; y <= SizeY; y++)
				{
					newPosition.x = x;
					newPosition.y = y;
					// type 0 marks an empty cell. If no branch below matches, the cell is still
					// recorded with type 0, and the loader places nothing for it.
					type = 0;
					// Cells from y 1 up to SizeY use surfaceRoll, which runs 1 to 45. Below the
					// top cell, 1-27 gives grass, 29-30 crag, 31-32 rock and 33-44 mud, while 28
					// and 45 leave the cell empty. Grass and mud become sand in the sand band.
					if (y >= 1)
					{
						surfaceRoll = Random.Range(1, 46);
						if ((surfaceRoll >= 1) && (surfaceRoll < 28) && ( y < SizeY ))
						{
							// This band and the tree checks cover x 100 to 160, but the top-cell
							// grass checks below use 100 to 140. Columns 141 to 160 therefore get
							// sand underneath and grass on top.
							if ((x >= 100) && ( x <= 160))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelSand);
								type = 21;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelGrass);
								type = 3;
							}
						}
						if ((surfaceRoll >= 33) && (surfaceRoll < 45) && ( y < SizeY ))
						{
							if ((x >= 100) && ( x <= 160))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelSand);
								type = 21;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelMud);
								type = 1;
							}
						}
						if ((surfaceRoll >= 29) && (surfaceRoll < 31) && ( y < SizeY ))
						{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelCrag);
							type = 12;
						}
						if ((surfaceRoll >= 31) && (surfaceRoll < 33) && ( y < SizeY ))
						{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelRock);
							type = 6;
						}
						// On the top cell (y equals SizeY, the loop's last value) the roll decides
						// what grows. 28-29 gives a short tree or a two-tile cactus, 30-32 a
						// taller tree or a three-tile cactus, 1-14 grass front and 15-27 grass
						// back, while 33-45 leave the cell empty.
						if ((surfaceRoll >= 28) && (surfaceRoll < 30) && ( y >= SizeY ))
						{
							if ((x >= 100) && ( x <= 160))
							{
								// Only the cactus tile above the base is appended here. The base
								// cell itself is recorded later by the common record line, with
								// collider 1 and type 24.
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelCactus);
								type = 24;
								// trunk
								needsCollider = true;
								// treePosition starts one cell above the base. Each extra tile is
								// appended to str immediately, because the loop's record line only
								// covers the base cell.
								treePosition.x = newPosition.x;
								treePosition.y = newPosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelCactus);
								type = 24;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								needsCollider = true;
							}
							else
							{
								// Worked layout for a base at x,y: trunk at x,y+1, then leaves at
								// (x,y+2), (x-1,y+2), (x-1,y+3), (x,y+3), (x+1,y+3), (x+1,y+2) and
								// (x,y+4), a seven-leaf crown. Trunk tiles are recorded with
								// collider 1 and leaves with 0.
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelWood1);
								type = 25;
								// trunk
								needsCollider = true;
								treePosition.x = newPosition.x;
								treePosition.y = newPosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelWood1);
								type = 25;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								// Leaves are cloned without colliders, so the player's collision
								// only meets the trunk.
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x-1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y-1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x-1;
								treePosition.y = treePosition.y+2;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								// needsCollider and type are restored to trunk values so the
								// common record line writes the base cell as collider 1, type 25,
								// rather than with the last leaf's values.
								needsCollider = true;
								type = 25;
							}
						}
						if ((surfaceRoll >= 30) && (surfaceRoll < 33) && ( y >= SizeY ))
						{
							if ((x >= 100) && ( x <= 160))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelCactus);
								// The base is recorded with type 24, because the lines below
								// overwrite this value before the common record line runs.
								type = 23;
								// trunk
								needsCollider = true;
								treePosition.x = newPosition.x;
								treePosition.y = newPosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelCactus);
								type = 24;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								needsCollider = true;
								treePosition.x = newPosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelCactus);
								type = 24;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								needsCollider = true;
							}
							else
							{
								// Worked layout for a base at x,y: trunk at y+1 and y+2, then
								// leaves at (x,y+3), (x-1,y+3), (x-1,y+4), (x,y+4), (x+1,y+4),
								// (x+1,y+3), (x,y+5), (x-1,y+5), (x,y+6) and (x+1,y+5), ten leaves
								// in all.
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelWood1);
								type = 25;
								// trunk
								needsCollider = true;
								treePosition.x = newPosition.x;
								treePosition.y = newPosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelWood1);
								type = 25;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								needsCollider = true;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelWood1);
								type = 25;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 1.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x-1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x;
								treePosition.y = treePosition.y-1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x-1;
								treePosition.y = treePosition.y+2;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x-1;
								treePosition.y = treePosition.y;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y+1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								needsCollider = false;
								treePosition.x = treePosition.x+1;
								treePosition.y = treePosition.y-1;
								CloneAndPlaceTree(treePosition, VoxelLeaves);
								type = 51;
								str = str + treePosition.x.ToString() + "," + treePosition.y.ToString() + "," + 0.ToString() + "," + type.ToString() + ";";
								// Restored for the same reason as the short tree, so the base cell
								// is recorded with collider 1 and type 25.
								needsCollider = true;
								type = 25;
							}
						}
						// In this top-cell check the sand band is x 100 to 140. Outside it, the
						// roll chooses between the grass front and grass back prefabs.
						if ((surfaceRoll >= 1) && (surfaceRoll < 15) && ( y >= SizeY ))
						{
							if ((x >= 100) && ( x <= 140))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelSand);
								type = 21;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelGrassFront);
								type = 4;
							}
						}
						if ((surfaceRoll >= 15) && (surfaceRoll < 28) && ( y >= SizeY ))
						{
							if ((x >= 100) && ( x <= 140))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelSand);
								type = 21;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelGrassBack);
								type = 5;
							}
						}
					}
					// On integers this matches only y 0. Row 0 is mud with a collider in every
					// column, since each column's loop passes through it.
					if ((y <= 0) && (y > -1 ))
					{
						needsCollider = true;
						CloneAndPlace(newPosition, VoxelMud);
						type = 1;
					}
					// Cells below 0 use depthRoll, which runs 1 to 59. 1-27 gives rock from y -1
					// to -5 but deeper only for 1-18. 29-30 gives crag and 31-32 mud. 33-36 and
					// 40-41 give ore or rock by depth, 38-39 metal at any depth, and 42-57 water
					// or fissure. 28, 37, 58, 59, and 19-27 below y -5 leave the cell empty.
					if (y <= -1)
					{
						depthRoll = Random.Range(1, 60);
						if ((depthRoll >= 1) && (depthRoll < 28))
						{

							if ((y <= -1) && (y > -6))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
							else if ((depthRoll >= 1) && (depthRoll < 19))
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 29) && (depthRoll < 31))
						{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelCrag);
							type = 12;
						}
						if ((depthRoll >= 31) && (depthRoll < 33))
						{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelMud);
							type = 1;
						}
						if ((depthRoll >= 33) && (depthRoll < 34))
						{
							// y*-1 turns the row into a positive depth; for example, y -12 gives
							// 12, inside the jewels band of 10 to 20. Depths outside the band get
							// rock instead.
							if (((y*-1) >= 10) && ( (y*-1) < 21 ))
							{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelJewels);
								type = 17;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 34) && (depthRoll < 35))
						{
							// Rubies only at depth 18 to 23, for example y -20; elsewhere this
							// roll gives rock.
							if (((y*-1) >= 18) && ( (y*-1) < 24 ))
							{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelRubies);
								type = 16;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 35) && (depthRoll < 36))
						{
							// Diamonds, and emeralds in the next check, only at depth 24 to 30,
							// which is the lowest seven rows of the grid.
							if (((y*-1) >= 24) && ( (y*-1) < 31 ))
							{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelDiamond);
								type = 14;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 36) && (depthRoll < 37))
						{
							if (((y*-1) >= 24) && ( (y*-1) < 31 ))
							{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelEmerald);
								type = 15;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 38) && (depthRoll < 40))
						{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelMetal);
							type = 19;
						}
						if ((depthRoll >= 40) && (depthRoll < 42))
						{
							// Gold only at depth 5 to 15; elsewhere this roll gives rock.
							if (((y*-1) >= 5) && ( (y*-1) < 16 ))
							{
							needsCollider = true;
							CloneAndPlace(newPosition, VoxelGold);
								type = 18;
							}
							else
							{
								needsCollider = true;
								CloneAndPlace(newPosition, VoxelRock);
								type = 6;
							}
						}
						if ((depthRoll >= 42) && (depthRoll < 58))
						{
							// Fissures appear only in the bottom row, because y never goes below
							// -30, and only for rolls 42-49. Every other roll in 42-57 gives
							// water. Both are cloned without a collider, so they are recorded with
							// collider 0.
							if ((y <= -30) && (depthRoll >= 42) && ( depthRoll < 50 ))
							{
								needsCollider = false;
								CloneAndPlace(newPosition, VoxelFissure);
								type = 20;
							}
							else
							{
								needsCollider = false;
								CloneAndPlace(newPosition, VoxelWater);
								type = 8;
							}
						}
					}
					// The collider field mirrors needsCollider as it stands after the branches.
					// For an empty cell, that is whatever the previous placement left.
					int hascollider = 0;
					if (needsCollider)
					{
						hascollider = 1;
					}
					else
					{
						hascollider = 0;
					}
					// One record per cell in the form x,y,collider,type followed by ';', for
					// example "40,-3,1,6;" for rock at x 40, y -3.
					str = str + x.ToString() + "," + y.ToString() + "," + hascollider.ToString() + "," + type.ToString() + ";";
					cubes++;
					numberOfInstances++;
					if (numberOfInstances == instancesPerFrame)
					{
						numberOfInstances = 0;
						yield return null;
					}						
				}
			}
			// The short waits separate generation, saving and the scene load. Because SaveString
			// sets saved to 1, a Start that runs again after Level1 loads takes the load branch.
			yield return new WaitForSeconds(0.1f);
			SaveString();
			yield return new WaitForSeconds(0.1f);
			Application.LoadLevel("Level1");
		}
		else
		{
			// Records are separated by ';' and fields by ','. The trailing ';' yields a final
			// empty string whose single field fails the length check and is skipped, as is any
			// record without exactly four fields.
			str = PlayerPrefs.GetString("saveListing");
			Vector2 loadPosition = new Vector2(0, 0);
			Vector2 personPosition = new Vector2(0, 0);
			string[] quadruplets = str.Split(new char[] {';'});
			
			for (int i = 0; i < quadruplets.Length; i++)
			{
				string[] values = quadruplets[i].Split(new char[] {','});
				
				if (values.Length != 4)
					continue;
				
				// int.Parse throws a FormatException on a field that is not an integer. That ends
				// the coroutine, leaving the rest of the listing unbuilt and the tips on their
				// current layer.
				int xValue = int.Parse(values[0]);
				int yValue = int.Parse(values[1]);
				int hascollider = int.Parse(values[2]);
				int voxeltype = int.Parse(values[3]);

				// A collider field of exactly 1 gives a collider; 0, or anything above 1, does
				// not. Values above 1 double as a chest number and are copied to ChestNumber; for
				// example, "3,-2,4,52" places chest number 4 at 3,-2 without a collider.
				if ((hascollider > 0) && (hascollider <= 1))
				{
					needsCollider = true;
				}
				else
				{
					needsCollider = false;
				}
				if (hascollider > 1)
				{
					ChestNumber = hascollider;
				}

				loadPosition.x = xValue;
				loadPosition.y = yValue;

				// Each check of the form voxeltype > n and <= n+1 matches only the integer n+1, so
				// each code maps to one prefab. Codes with no branch, such as 0, 2, 9, 10, 13, 22,
				// 23, 69 and 78, place nothing.
				if ((voxeltype > 0 ) && ( voxeltype <= 1 ))
				{
					CloneAndPlace(loadPosition, VoxelMud);
				}
				if ((voxeltype > 2 ) && ( voxeltype <= 3 ))
				{
					CloneAndPlace(loadPosition, VoxelGrass);
				}
				
				if ((voxeltype > 3 ) && ( voxeltype <= 4 ))
				{
					CloneAndPlace(loadPosition, VoxelGrassFront);
				}
				
				if ((voxeltype > 4 ) && ( voxeltype <= 5 ))
				{
					CloneAndPlace(loadPosition, VoxelGrassBack);
				}
				if ((voxeltype > 5 ) && ( voxeltype <= 6 ))
				{
					CloneAndPlace(loadPosition, VoxelRock);
				}
				if ((voxeltype > 6 ) && ( voxeltype <= 7 ))
				{
					CloneAndPlace(loadPosition, VoxelMaterials);
				}
				if ((voxeltype > 7 ) && ( voxeltype <= 8 ))
				{
					CloneAndPlace(loadPosition, VoxelWater);
					// Random.Range(1, 100) gives 1 to 99, so each water tile has a one in 99
					// chance of a squid and the same chance of a fish, cloned at the water's
					// position.
					int rSquid = Random.Range(1, 100);
					if ((rSquid >= 1) && (rSquid < 2))
					{
						CloneAndPlace(loadPosition, VoxelSquid);
					}
					if ((rSquid >= 2) && (rSquid < 3))
					{
						CloneAndPlace(loadPosition, VoxelFish);
					}
				}
				if ((voxeltype > 10 ) && ( voxeltype <= 11 ))
				{
					CloneAndPlace(loadPosition, VoxelEnd);
				}
				if ((voxeltype > 11 ) && ( voxeltype <= 12 ))
				{
					CloneAndPlace(loadPosition, VoxelCrag);
				}
				if ((voxeltype > 13 ) && ( voxeltype <= 14 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamond);
				}
				if ((voxeltype > 14 ) && ( voxeltype <= 15 ))
				{
					CloneAndPlace(loadPosition, VoxelEmerald);
				}
				if ((voxeltype > 15 ) && ( voxeltype <= 16 ))
				{
					CloneAndPlace(loadPosition, VoxelRubies);
				}
				if ((voxeltype > 16 ) && ( voxeltype <= 17 ))
				{
					CloneAndPlace(loadPosition, VoxelJewels);
				}
				if ((voxeltype > 17 ) && ( voxeltype <= 18 ))
				{
					CloneAndPlace(loadPosition, VoxelGold);
				}
				if ((voxeltype > 18 ) && ( voxeltype <= 19 ))
				{
					CloneAndPlace(loadPosition, VoxelMetal);
				}
				if ((voxeltype > 19 ) && ( voxeltype <= 20 ))
				{
					CloneAndPlace(loadPosition, VoxelFissure);
				}
				if ((voxeltype > 20 ) && ( voxeltype <= 21 ))
				{
					CloneAndPlace(loadPosition, VoxelSand);
				}
				if ((voxeltype > 23 ) && ( voxeltype <= 24 ))
				{
					CloneAndPlace(loadPosition, VoxelCactus);
				}
				if ((voxeltype > 24 ) && ( voxeltype <= 25 ))
				{
					CloneAndPlace(loadPosition, VoxelWood1);
				}
				if ((voxeltype > 25 ) && ( voxeltype <= 26 ))
				{
					CloneAndPlace(loadPosition, VoxelWood2);
				}
				if ((voxeltype > 26 ) && ( voxeltype <= 27 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneBrick);
				}
				if ((voxeltype > 27 ) && ( voxeltype <= 28 ))
				{
					// The first door read while NoahsHouse is set also places VoxelNoahsWife
					// beside it. Random.Range(1, 4) gives 1 to 3, so a roll of 3 puts her at x+1
					// and a roll of 1 or 2 at x-1, on the rounded row of the door.
					CloneAndPlace(loadPosition, VoxelDoor);
					if (generateNoahsWife && NoahsHouse)
					{
						int randomBedSpot = Random.Range(1, 4);
						if (randomBedSpot > 2)
						{
							personPosition.x = Mathf.Round(loadPosition.x)+1;
						}
						else
						{
							personPosition.x = Mathf.Round(loadPosition.x)-1;
						}
						personPosition.y = Mathf.Round(loadPosition.y);
						CloneAndPlace(personPosition, VoxelNoahsWife);
						generateNoahsWife = false;
						// The heart goes on the door tile itself, not on the character's cell, and
						// only if heart1 was not above zero at Start.
						if ((!hasheart1) && heart1)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart1 = false;
						}
					}
				}
				if ((voxeltype > 28 ) && ( voxeltype <= 29 ))
				{
					CloneAndPlace(loadPosition, VoxelBed);
				}
				if ((voxeltype > 29 ) && ( voxeltype <= 30 ))
				{
					CloneAndPlace(loadPosition, VoxelChair);
					// Ham is placed on the first chair of either facing (code 30 or code 47) read
					// while HamsHouse is set. The shared generateHam flag stops the other chair
					// code from adding a second Ham, and heart2 follows him.
					if (generateHam && HamsHouse)
					{
						CloneAndPlace(loadPosition, VoxelHam);
						generateHam = false;
						if ((!hasheart2) && heart2)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart2 = false;
						}
					}
				}
				if ((voxeltype > 30 ) && ( voxeltype <= 31 ))
				{
					CloneAndPlace(loadPosition, VoxelTable);
				}
				if ((voxeltype > 31 ) && ( voxeltype <= 32 ))
				{
					CloneAndPlace(loadPosition, VoxelSandBlock);
				}
				if ((voxeltype > 32 ) && ( voxeltype <= 33 ))
				{
					CloneAndPlace(loadPosition, VoxelWoodLeft);
				}
				if ((voxeltype > 33 ) && ( voxeltype <= 34 ))
				{
					CloneAndPlace(loadPosition, VoxelWoodRight);
				}
				if ((voxeltype > 34 ) && ( voxeltype <= 35 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneLeft);
				}
				if ((voxeltype > 35 ) && ( voxeltype <= 36 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneRight);
				}
				if ((voxeltype > 36 ) && ( voxeltype <= 37 ))
				{
					CloneAndPlace(loadPosition, VoxelSandLeft);
				}
				if ((voxeltype > 37 ) && ( voxeltype <= 38 ))
				{
					CloneAndPlace(loadPosition, VoxelSandRight);
				}
				if ((voxeltype > 38 ) && ( voxeltype <= 39 ))
				{
					CloneAndPlace(loadPosition, VoxelWoodBack);
				}
				if ((voxeltype > 39 ) && ( voxeltype <= 40 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneBack);
					// VoxelHamsWife and VoxelHamsSon both appear on the first stone back tile
					// read, at the same position.
					if (generateHamsWife && HamsHouse)
					{
						CloneAndPlace(loadPosition, VoxelHamsWife);
						generateHamsWife = false;
					}
					if (generateHamsSon && HamsHouse)
					{
						CloneAndPlace(loadPosition, VoxelHamsSon);
						generateHamsSon = false;
					}
				}
				if ((voxeltype > 40 ) && ( voxeltype <= 41 ))
				{
					CloneAndPlace(loadPosition, VoxelSandBack);
				}
				if ((voxeltype > 41 ) && ( voxeltype <= 42 ))
				{
					CloneAndPlace(loadPosition, VoxelWoodWindow);
				}
				if ((voxeltype > 42 ) && ( voxeltype <= 43 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneWindow1);
				}
				if ((voxeltype > 43 ) && ( voxeltype <= 44 ))
				{
					CloneAndPlace(loadPosition, VoxelStoneWindow2);
				}
				if ((voxeltype > 44 ) && ( voxeltype <= 45 ))
				{
					CloneAndPlace(loadPosition, VoxelSandWindow);
				}
				if ((voxeltype > 45 ) && ( voxeltype <= 46 ))
				{
					CloneAndPlace(loadPosition, VoxelBedRight);
				}
				if ((voxeltype > 46 ) && ( voxeltype <= 47 ))
				{
					CloneAndPlace(loadPosition, VoxelChairRight);
					if (generateHam && HamsHouse)
					{
						CloneAndPlace(loadPosition, VoxelHam);
						generateHam = false;
						if ((!hasheart2) && heart2)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart2 = false;
						}
					}
				}
				if ((voxeltype > 47 ) && ( voxeltype <= 48 ))
				{
					CloneAndPlace(loadPosition, VoxelPottery);
				}
				if ((voxeltype > 48 ) && ( voxeltype <= 49 ))
				{
					CloneAndPlace(loadPosition, VoxelLadderWood);
				}
				if ((voxeltype > 49 ) && ( voxeltype <= 50 ))
				{
					CloneAndPlace(loadPosition, VoxelLadderStone);
				}
				if ((voxeltype > 50 ) && ( voxeltype <= 51 ))
				{
					CloneAndPlace(loadPosition, VoxelLeaves);
					// Same odds as the water decoration: a roll of 1 adds VoxelBeetle1 and a roll
					// of 2 adds VoxelBeetle2, each about one in 99.
					beetleRoll = Random.Range(1, 100);
					if ((beetleRoll >= 1) && (beetleRoll < 2))
					{
						CloneAndPlace(loadPosition, VoxelBeetle1);
					}
					if ((beetleRoll >= 2) && (beetleRoll < 3))
					{
						CloneAndPlace(loadPosition, VoxelBeetle2);
					}
				}
				if ((voxeltype > 51 ) && ( voxeltype <= 52 ))
				{
					// Set right before the clone, so CloneAndPlace gives this chest the current
					// ChestNumber and then clears the flag for the next tile.
					isChest = true;
					CloneAndPlace(loadPosition, VoxelChest);
				}
				if ((voxeltype > 52 ) && ( voxeltype <= 53 ))
				{
					CloneAndPlace(loadPosition, VoxelCompost);
				}
				if ((voxeltype > 53 ) && ( voxeltype <= 54 ))
				{
					CloneAndPlace(loadPosition, VoxelWheelBarrow);
				}
				if ((voxeltype > 54 ) && ( voxeltype <= 55 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamondBlock);
				}
				if ((voxeltype > 55 ) && ( voxeltype <= 56 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamondBack);
					// Japheth and his wife go on the first diamond back or ruby back tile read
					// (code 56 or code 61). The shared flags stop the later code from placing them
					// again, and heart4 follows Japheth.
					if (generateJapheth && JaphethsHouse)
					{
						CloneAndPlace(loadPosition, VoxelJapheth);
						generateJapheth = false;
						if ((!hasheart4) && heart4)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart4 = false;
						}
					}
					if (generateJaphethsWife && JaphethsHouse)
					{
						CloneAndPlace(loadPosition, VoxelJaphethsWife);
						generateJaphethsWife = false;
					}
				}
				if ((voxeltype > 56 ) && ( voxeltype <= 57 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamondWindow);
				}
				if ((voxeltype > 57 ) && ( voxeltype <= 58 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamondLeft);
				}
				if ((voxeltype > 58 ) && ( voxeltype <= 59 ))
				{
					CloneAndPlace(loadPosition, VoxelDiamondRight);
				}
				if ((voxeltype > 59 ) && ( voxeltype <= 60 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyBlock);
				}
				if ((voxeltype > 60 ) && ( voxeltype <= 61 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyBack);
					
					if (generateJapheth && JaphethsHouse)
					{
						CloneAndPlace(loadPosition, VoxelJapheth);
						generateJapheth = false;
						if ((!hasheart4) && heart4)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart4 = false;
						}
					}
					if (generateJaphethsWife && JaphethsHouse)
					{
						CloneAndPlace(loadPosition, VoxelJaphethsWife);
						generateJaphethsWife = false;
					}
				}
				if ((voxeltype > 61 ) && ( voxeltype <= 62 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyWindow);
				}
				if ((voxeltype > 62 ) && ( voxeltype <= 63 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyLeft);
				}
				if ((voxeltype > 63 ) && ( voxeltype <= 64 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyRight);
				}
				if ((voxeltype > 64 ) && ( voxeltype <= 65 ))
				{
					CloneAndPlace(loadPosition, VoxelRubyBed);
				}
				if ((voxeltype > 65 ) && ( voxeltype <= 66 ))
				{
					CloneAndPlace(loadPosition, VoxelSignRight);
				}
				if ((voxeltype > 66 ) && ( voxeltype <= 67 ))
				{
					CloneAndPlace(loadPosition, VoxelSignLeft);
				}
				if ((voxeltype > 67 ) && ( voxeltype <= 68 ))
				{
					CloneAndPlace(loadPosition, VoxelCrate);
				}
				if ((voxeltype > 69 ) && ( voxeltype <= 70 ))
				{
					CloneAndPlace(loadPosition, VoxelGrow1);
				}
				if ((voxeltype > 70 ) && ( voxeltype <= 71 ))
				{
					CloneAndPlace(loadPosition, VoxelGrow2);
				}
				if ((voxeltype > 71 ) && ( voxeltype <= 72 ))
				{
					CloneAndPlace(loadPosition, VoxelGrow3);
				}
				if ((voxeltype > 72 ) && ( voxeltype <= 73 ))
				{
					CloneAndPlace(loadPosition, VoxelGrow4);
				}
				if ((voxeltype > 73 ) && ( voxeltype <= 74 ))
				{
					CloneAndPlace(loadPosition, VoxelSeed1);
				}
				if ((voxeltype > 74 ) && ( voxeltype <= 75 ))
				{
					CloneAndPlace(loadPosition, VoxelSeed2);
				}
				if ((voxeltype > 75 ) && ( voxeltype <= 76 ))
				{
					CloneAndPlace(loadPosition, VoxelSeed3);
				}
				if ((voxeltype > 76 ) && ( voxeltype <= 77 ))
				{
					CloneAndPlace(loadPosition, VoxelSeed4);
				}
				if ((voxeltype > 78 ) && ( voxeltype <= 79 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalDoor);
				}
				if ((voxeltype > 79 ) && ( voxeltype <= 80 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalBlock);
				}
				if ((voxeltype > 80 ) && ( voxeltype <= 81 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalBack);
					// Shem and his wife appear together on the first metal back tile (code 81)
					// while ShemsHouse is set, with heart3 on the same tile if it is still due.
					if (generateShem && ShemsHouse)
					{
						CloneAndPlace(loadPosition, VoxelShem);
						generateShem = false;
						if ((!hasheart3) && heart3)
						{
							CloneAndPlace(loadPosition, VoxelHeart);
							heart3 = false;
						}
					}
					if (generateShemsWife && ShemsHouse)
					{
						CloneAndPlace(loadPosition, VoxelShemsWife);
						generateShemsWife = false;
					}
				}
				if ((voxeltype > 81 ) && ( voxeltype <= 82 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalWindow);
				}
				if ((voxeltype > 82 ) && ( voxeltype <= 83 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalLeft);
				}
				if ((voxeltype > 83 ) && ( voxeltype <= 84 ))
				{
					CloneAndPlace(loadPosition, VoxelMetalRight);
				}
				if ((voxeltype > 84 ) && ( voxeltype <= 85 ))
				{
					CloneAndPlace(loadPosition, VoxelBrickBlock);
				}
				if ((voxeltype > 85 ) && ( voxeltype <= 86 ))
				{
					CloneAndPlace(loadPosition, VoxelBrickBack);
				}
				if ((voxeltype > 86 ) && ( voxeltype <= 87 ))
				{
					CloneAndPlace(loadPosition, VoxelBrickWindow);
				}
				if ((voxeltype > 87 ) && ( voxeltype <= 88 ))
				{
					CloneAndPlace(loadPosition, VoxelBrickLeft);
				}
				if ((voxeltype > 88 ) && ( voxeltype <= 89 ))
				{
					CloneAndPlace(loadPosition, VoxelBrickRight);
				}
			}
			// Once every record has been placed, the six tips move to the Hidden layer; only the
			// load path reaches this point.
			tip1.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tip2.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tip3.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tip4.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tip5.gameObject.layer = LayerMask.NameToLayer("Hidden");
			tip6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		}
	}	

//Simple
	IEnumerator SimpleCrag () {
		// For each x of the loop and y from 0 to 15, the body clones a crag tile. Only the column
		// at sameasabove+1 gets a collider. It waits for the end of the frame after every 25
		// clones, and nothing is appended to str, so these tiles are not part of the saved
		// listing.
		uint numberOfInstances1 = 0;
		uint instancesPerFrame1 = 25;
		for (int x = sameasabove+31; x <= sameasabove+15; x++)
		{
			for (int y = 0; y <= 15; y++)
			{
				Vector2 newPosition = new Vector2(x, y);
				if (x == sameasabove+1)
				{
					needsCollider = true;
				}
				else
				{
					needsCollider = false;
				}
				CloneAndPlace(newPosition, VoxelCrag);
				
				numberOfInstances1++;
				if (numberOfInstances1 == instancesPerFrame1)
				{
					numberOfInstances1 = 0;
					yield return new WaitForEndOfFrame();
				}						
			}
		}
	}	
	/// <summary>
	/// Same pattern as SimpleCrag for rows -1 to -40, turning the counter into a negative row with
	/// y*-1. Rows below -30 lie under the generated grid.
	/// </summary>
	IEnumerator SimpleCragDepth () {
		uint numberOfInstances1 = 0;
		uint instancesPerFrame1 = 25;
		for (int x = sameasabove+31; x <= sameasabove+15; x++)
		{
			for (int y = 1; y <= 40; y++)
			{
				Vector2 newPosition = new Vector2(x, y*-1);
				if (x == sameasabove+1)
				{
					needsCollider = true;
				}
				else
				{
					needsCollider = false;
				}
				CloneAndPlace(newPosition, VoxelCrag);
				numberOfInstances1++;
				if (numberOfInstances1 == instancesPerFrame1)
				{
					numberOfInstances1 = 0;
					yield return new WaitForEndOfFrame();
				}						
			}
		}
	}
}
