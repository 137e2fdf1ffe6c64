/*
 * Keeps this object's tool and placeable-item selections and turns a water placement into a
 * spawned block plus a queued save record. Start resets the edit buffer and the placement offsets,
 * then runs a coroutine that adds one bullet every five seconds and copies the count into ammo.
 * AddWater spawns WaterBlockt at the rounded position offset by (h, i) when no collider is near,
 * spends 12 water, and appends an "x,y,0,8;" record to the static strEdit buffer while setting
 * craftingchange. savechanges later appends that buffer to the PlayerPrefs "saveListing" string,
 * and deletechanges discards it.
 */
using UnityEngine;
using System.Collections;

public partial class WeaponScript : MonoBehaviour
{
    /// <summary>
    /// Projectile prefabs, a right-facing and a Left variant for each tool.
    /// </summary>
    public Transform shotPrefab;
    public Transform shotPrefabLeft;
    public Transform shotPick;
    public Transform shotPickLeft;
    public Transform shotDig;
    public Transform shotDigLeft;
    public Transform shotFist;
    public Transform shotFistLeft;

    /// <summary>
    /// Prefabs for placeable tiles and furniture; AddWater instantiates WaterBlockt.
    /// </summary>
    public Transform Mudt;
    public Transform Grasst;
    public Transform Rockt;
    public Transform Sandt;
    public Transform Cactust;
    public Transform Wood1t;
    public Transform Wood2t;
    public Transform StoneBrickt;
    public Transform Doort;
    public Transform Bedt;
    public Transform Chairt;
    public Transform Tablet;
    public Transform SandBlockt;
    public Transform WoodLeftt;
    public Transform WoodRightt;
    public Transform StoneLeftt;
    public Transform StoneRightt;
    public Transform SandLeftt;
    public Transform SandRightt;
    public Transform WoodBackt;
    public Transform StoneBackt;
    public Transform SandBackt;
    public Transform WoodWindowt;
    public Transform StoneWindow1t;
    public Transform StoneWindow2t;
    public Transform SandWindowt;
    public Transform BedRightt;
    public Transform ChairRightt;
    public Transform Potteryt;
    public Transform LadderWoodt;
    public Transform LadderStonet;
    public Transform Chestt;
    public Transform Cratet;
    public Transform SignRightt;
    public Transform SignLeftt;
    public Transform Seed1t;
    public Transform Seed2t;
    public Transform Seed3t;
    public Transform Seed4t;
    public Transform Watert;
    public Transform Waterb;
    public Transform WaterBlockt;
    public Transform Compostt;
    public Transform Farmt;
    public Transform WheelBarrowt;
    public Transform Foodt;


    public Transform DiamondBlockt;
    public Transform DiamondBackt;
    public Transform DiamondWindowt;
    public Transform DiamondLeftt;
    public Transform DiamondRightt;
    public Transform RubyBlockt;
    public Transform RubyBackt;
    public Transform RubyWindowt;
    public Transform RubyLeftt;
    public Transform RubyRightt;
    public Transform RubyBedt;
    public Transform MetalDoort;
    public Transform MetalBlockt;
    public Transform MetalBackt;
    public Transform MetalWindowt;
    public Transform MetalLeftt;
    public Transform MetalRightt;
    public Transform BrickBlockt;
    public Transform BrickBackt;
    public Transform BrickWindowt;
    public Transform BrickLeftt;
    public Transform BrickRightt;

    // Allows other scripts to see if the player can shoot.
    public bool canShoot = true;
    public bool canChange = true;

    // How fast the player can shoot.
    public float shootingRate;
    public float shootCooldown;

    public int ammo = 60; // Player's current ammo count

    public bool displayAmmo;
    /// <summary>
    /// Set in Start once the saved "watermission" count exceeds 9: a stored 10 sets it, 9 does not,
    /// and a missing key reads as 0.
    /// </summary>
    private bool watermission;
    private int watercount;

    /// <summary>
    /// Chooses the side AddWater builds on: true offsets x by +h, false by -h.
    /// </summary>
    public bool facingRightWeaponW = true; // For determining which way the player is currently facing for weapon
    public bool isHeroS; // For checking if it's the hero.

/// <summary>
/// Resource bar components: AddBullets reads bullet, AddWater drains water, and ClearBar resets
/// each of these eight.
/// </summary>
public Bullet bullet;
public Wood wood;
public Mud mud;
public Rock rock;
public Food food;
public Water water;
public Bucket bucket;
public Score rare;
public Metal metal;


/// <summary>
/// Tool selection flags; StartOver leaves only Fist set.
/// </summary>
public bool Axe;
    public bool Pick;
    public bool Shovel;
    public bool Fist;
    public bool Craft;
    public bool Farm;

    /// <summary>
    /// Placement offsets in world units, h horizontal (sign taken from facing) and i vertical;
    /// Start sets 1 and 0, so the default target is the neighbouring cell at the same height.
    /// </summary>
    public int h;
    public int i;

   
    /* Crafting Inventory */

   

    public bool Mud;
    public bool Grass;
    public bool Rock;
    public bool Sand;
    public bool Cactus;
    public bool Wood1;
    public bool Wood2;
    public bool StoneBrick;
    public bool Door;
    public bool Bed;
    public bool Chair;
    public bool Table;
    public bool Back;
    public bool SignLeft;
    public bool SignRight;
    public bool Crate;

    public bool DiamondBlock;
    public bool DiamondBack;
    public bool DiamondWindow;
    public bool DiamondLeft;
    public bool DiamondRight;

    public bool RubyBlock;
    public bool RubyBack;
    public bool RubyWindow;
    public bool RubyLeft;
    public bool RubyRight;
    public bool RubyBed;

    public bool BrickBlock;
    public bool BrickBack;
    public bool BrickWindow;
    public bool BrickLeft;
    public bool BrickRight;

    public bool MetalBlock;
    public bool MetalBack;
    public bool MetalWindow;
    public bool MetalLeft;
    public bool MetalRight;
    public bool MetalDoor;

    public bool Seed1;
    public bool Seed2;
    public bool Seed3;
    public bool Seed4;
    public bool Water;
    public bool Compost;
    public bool Eat;
    public bool WheelBarrow;

    public bool SandBlock;
    public bool WoodLeft;
    public bool WoodRight;
    public bool StoneLeft;
    public bool StoneRight;
    public bool SandLeft;
    public bool SandRight;
    public bool WoodBack;
    public bool StoneBack;
    public bool SandBack;
    public bool WoodWindow;
    public bool StoneWindow1;
    public bool StoneWindow2;
    public bool SandWindow;
    public bool BedRight;
    public bool ChairRight;
    public bool Pottery;
    public bool LadderWood;
    public bool LadderStone;
    public bool Chest;
    public static int ammoN = 60;

    public bool selectleft;
    public bool selectup;
    public bool selectdown;

    /// <summary>
    /// Static, so every WeaponScript instance shares one pending edit buffer and one dirty flag.
    /// </summary>
    public static bool craftingchange;
    public static string strEdit;
    public string strAdd;
    public string strStart;




	// Use this for initialization
	void Start ()
    {
        shootCooldown = 0;
        // Because strEdit is static, this also drops records another instance queued before this
        // Start ran.
        strEdit = string.Empty;
        strStart = string.Empty;
        h = 1;
        i = 0;

        // Starts ammo re-replenish co-routine.
        StartCoroutine("AddBullets");
        // PlayerPrefs.GetInt returns 0 for an unset key, so a fresh save leaves watermission
        // false.
        if(PlayerPrefs.GetInt("watermission") > 9)
        {
            watermission = true;
        }
	}
	
    // Used to re-Add bullets
    public IEnumerator AddBullets()
    {
        // At most 10000 ticks of 5 seconds, about 50000 seconds, after which the coroutine ends
        // and refilling stops.
        for (int p = 1; p <= 10000; p++)
        {
            yield return new WaitForSeconds(5f);
            bullet.ModifyBullet(1);
            // ammo is copied from the Bullet component after its change, not incremented here, so
            // the two stay equal after each tick.
            ammo = bullet.currentBullet;
        }
    }
    /// <summary>
    /// Returns to bare-handed mode: Fist on, the other tools and the listed building, farming and
    /// furniture flags off.
    /// </summary>
    public void StartOver()
    {
        Fist = true;

        Axe = false;
        Pick = false;
        Shovel = false;
        Craft = false;
        Farm = false;

        Mud = false;
        Grass = false;
        Rock = false;
        Sand = false;
        Cactus = false;
        Wood1 = false;
        Wood2 = false;
        StoneBrick = false;
        Door = false;
        Bed = false;
        Chair = false;
        Table = false;
        Back = false;
        Seed1 = false;
        Seed2 = false;
        Seed3 = false;
        Seed4 = false;
        Water = false;
        Compost = false;
        Eat = false;
        WheelBarrow = false;

        SandBlock = false;
        WoodLeft = false;
        WoodRight = false;
        StoneLeft = false;
        StoneRight = false;
        SandLeft = false;
        SandRight = false;
        WoodBack = false;
        StoneBack = false;
        SandBack = false;
        WoodWindow = false;
        StoneWindow1 = false;
        StoneWindow2 = false;
        SandWindow = false;
        BedRight = false;
        ChairRight = false;
        Pottery = false;
        LadderWood = false;
        LadderStone = false;
        Chest = false;
        Crate = false;

}

    public void savechanges()
        {
        // Nothing is appended while no placement is pending; clearing the buffer and flag
        // afterwards keeps the same records from being appended twice, and earlier saved records
        // stay at the front of the string.
        if (craftingchange == true)
        {
                PlayerPrefs.SetString("saveListing", PlayerPrefs.GetString("saveListing") + WeaponScript.strEdit);
                WeaponScript.strEdit = string.Empty;
                WeaponScript.craftingchange = false;
           
        }
    }
    public void ClearBar()
    {
        water.ClearBar();
        food.ClearBar();

        bullet.ClearBar();
        mud.ClearBar();
        rock.ClearBar();
        wood.ClearBar();
        metal.ClearBar();
        rare.ClearBar();
    }
    /// <summary>
    /// Drops pending records without saving; craftingchange is left set, so a later savechanges
    /// still runs and appends only records added after this call.
    /// </summary>
    public void deletechanges()
    {
            WeaponScript.strEdit = string.Empty; 
    }

public void AddWater()
    {
        Vector2 location1 = new Vector2(0, 0);
        Vector2 location2 = new Vector2(0, 0);
            // Cleared whether or not a block ends up being placed.
            canShoot = false;
            Transform shotTransform1    = null;
            Transform shotTransform2 = null;
        if (facingRightWeaponW == true)
        {
            // Example: position (3.4, -1.6), h = 1, i = 0 gives (4, -2); facing left the other
            // branch gives (2, -2).
            location1.x = Mathf.Round(transform.position.x) + h;
            location1.y = Mathf.Round(transform.position.y) + i;
            // The Vector2 becomes a Vector3 with z = 0, and the block is only placed when no 3D
            // collider lies within 5 units of that point.
            if (!Physics.CheckSphere(location1, 5f))
            {

                shotTransform1 = Instantiate(WaterBlockt, location1, Quaternion.identity) as Transform;
                // Each placed block costs 12 water.
                water.ModifyWater(-12);
                // For (4, -2) this appends "4,-2,0,8;"; each record ends in a semicolon, so
                // records simply concatenate in strEdit.
                strAdd = location1.x.ToString() + "," + location1.y.ToString() + "," + 0.ToString() + "," + 8.ToString() + ";";
                strEdit = strEdit + strAdd;
                // Marks the buffer dirty so the next savechanges writes it out.
                craftingchange = true;


            }

        }
        else if (facingRightWeaponW == false)
        {
            // Mirror of the right-facing branch with the horizontal offset subtracted.
            location2.x = Mathf.Round(transform.position.x) - h;
            location2.y = Mathf.Round(transform.position.y) + i;
            if (!Physics.CheckSphere(location2, 5f))
            {
                shotTransform2 = Instantiate(WaterBlockt, location2, Quaternion.identity) as Transform;
                water.ModifyWater(-12);
                // Played after the block is spawned and the water is spent.
                SoundEffectsHelper.Instance.MakeSplashSound2();
                strAdd = location2.x.ToString() + "," + location2.y.ToString() + "," + 0.ToString() + "," + 8.ToString() + ";";
                strEdit = strEdit + strAdd;
                craftingchange = true;

            }
        }
    }
}
