/*
 * Keeps hit points for enemies, the hero, items and breakable cubes, and applies damage from shots
 * in OnTriggerEnter2D. Cubes also edit a save string shared by every instance (static strEdit),
 * whose records read "x,y,collision,type;". Start reloads that string from the saveListing
 * preference. Hits, block destruction and the replacewater/editcraft helpers rewrite records in
 * it, and savechanges writes it back only when the static changed flag is set. A destroyed cube
 * can spawn a replacement prefab, sometimes together with an enemy, and hits on cubes attach crack
 * overlays as children.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HealthScript : MonoBehaviour{
   
	public int hp = 3;
	/// <summary>
	/// Starting hit points for the hero; Start copies it into hp, and each trigger copies hp back
	/// into it.
	/// </summary>
	private int hhp = 3;
    private bool easymode;
    private bool craftmode;
    public bool isEnemy = true;
	public bool isItem = true ;
    public bool knockBack;
    public float knockBackPower = 1000f;
    public float knockBackPowerUp = 1000f;
    public bool isBoss;
    public GameObject moveable;
    public GameObject replace;
    public GameObject replacebadguy;
    public bool isReplace;
    public bool isReplaceBadGuy;
    public int oddsoutof10badguy;
    public int hascoll1hasnt0=1;
    public int cubetype=1;
    public bool isCulling;
    public GameObject crackssmall; 
    public GameObject cracksbig; 
    public bool isCube; 
    private bool isCracked1;
    private bool isCracked2;
    public string strRemove;
	public string strAdd;
    /// <summary>
    /// Shared by all instances; Start resets it on every instance, so savechanges only writes if a
    /// cube breaks after the last Start.
    /// </summary>
    public static bool changed;
    /// <summary>
    /// Shared by all instances; every string edit in this class reads and writes this one copy.
    /// </summary>
    public static string strEdit = null;
    public WeaponScript wpn;


    void Start(){
        if (PlayerPrefs.GetInt ("easy") >= 1) {

            easymode=true;
        }

        if (PlayerPrefs.GetInt ("craft") >= 1) {
            
            craftmode=true;
        }
        changed = false;
            // For the hero this always sets hp to 3, replacing any value set in the inspector.
            if (!isEnemy && !isItem)
            {
                hp = hhp;

            }
        if (isCube)
        {
            strEdit = PlayerPrefs.GetString("saveListing");
        }
      

    }

    public void deletechanges() {
       
            strEdit = PlayerPrefs.GetString("saveListing");

    }

    /// <summary>
    /// Deletes the type-8, collision-0 record at this position, then saves and rereads it at once,
    /// without going through the changed flag.
    /// </summary>
    public void editwater() {

        // At position (3,5) this builds "3,5,0,8;".
        strRemove = transform.position.x + "," + transform.position.y + ","+0+","+8+";";
        strEdit = strEdit.Replace(strRemove, string.Empty);
        PlayerPrefs.SetString("saveListing", strEdit);
        strEdit = PlayerPrefs.GetString("saveListing");
     }
    public void replacewaterdirt() {

        // Replace only matches the record exactly, so the position must format the same way it was
        // saved. At (3,5) with collision 1 and type 2 this turns "3,5,1,2;" into "3,5,1,1;".
        strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
        strAdd = transform.position.x + "," + transform.position.y + "," + 1 + "," + 1 + ";";
            strEdit = strEdit.Replace(strRemove, strAdd);
    }
    /// <summary>
    /// Like replacewaterdirt, except that the new record has collision 0 and type 70. The next
    /// three methods use types 71 to 73.
    /// </summary>
    public void replacewaterseed1() {

        strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
        strAdd = transform.position.x + "," + transform.position.y + "," + 0 + "," + 70 + ";";
        strEdit = strEdit.Replace(strRemove, strAdd);
    }
    public void replacewaterseed2() {

        strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
        strAdd = transform.position.x + "," + transform.position.y + "," + 0 + "," + 71 + ";";
        strEdit = strEdit.Replace(strRemove, strAdd);
    }
    public void replacewaterseed3() {

        strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
        strAdd = transform.position.x + "," + transform.position.y + "," + 0 + "," + 72 + ";";
        strEdit = strEdit.Replace(strRemove, strAdd);
    }
    public void replacewaterseed4() {

        strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
        strAdd = transform.position.x + "," + transform.position.y + "," + 0 + "," + 73 + ";";
        strEdit = strEdit.Replace(strRemove, strAdd);
    }

    /// <summary>
    /// Appends the weapon's pending record to the shared string; it is not persisted until
    /// savechanges runs with changed set.
    /// </summary>
    public void editcraft(){
        strEdit += wpn.strAdd;
    }
    /// <summary>
    /// Also sets the "return" preference to 1 alongside the save.
    /// </summary>
    public void savechanges() {
        if (changed == true)
        {
            PlayerPrefs.SetString("saveListing", strEdit);

            PlayerPrefs.SetInt("return", 1);
        }


    }

    public void CloneAndPlace2(Vector3 newPosition,GameObject originalGameobject)
    {
        // Clone the object to the target position 
        GameObject newClone = (GameObject)Instantiate(originalGameobject, newPosition, Quaternion.identity);
        newClone.transform.position = newPosition;
        // The name carries the Vector3 string form of the position, e.g. "Cube@(3.0, 5.0, 0.0)".
        newClone.name = "Cube@" + newClone.transform.position;
    }

    public void CloneAndPlaceCrack(Vector3 newPosition, GameObject originalGameobject)
    {
        // Clone the object to the target position 
        GameObject newClone = (GameObject)Instantiate(originalGameobject, newPosition+this.transform.forward*2, Quaternion.identity);
        newClone.transform.position = newPosition;
        newClone.transform.parent = this.transform;
        newClone.name = "Cube@" + newClone.transform.position;
    }
  
    /// <summary>
    /// Lowers hp without any death check; deaths are only handled in OnTriggerEnter2D.
    /// </summary>
    public void hitlife(){
		hp--;
	}
	public void OnTriggerEnter2D(Collider2D collider){
		ShotScript shot=collider.gameObject.GetComponent<ShotScript>();
		if (shot != null) {
           
			// Only shots from the opposite side do damage, so enemy shots never hurt enemies.
			if(shot.isEnemyShot != isEnemy){

                hp -= shot.damage;
                // This is checked before the small crack so that the hit which adds the first
                // crack cannot also add the big one on the same trigger.
                if (hp / hhp <= 0.02f && isCube == true && isCracked1 == true && isCracked2 == false) {
                    StartCoroutine(ReplaceCrackBig());
                    isCracked2 = true;
                }
                if (isCube == true && isCracked1 == false)
                {
                    StartCoroutine(ReplaceCrackSmall());
                    isCracked1 = true;
                }



                if (knockBack == true && !isEnemy)
                {
                    // The player is pushed opposite to its current horizontal input, plus an
                    // upward force.
                    float horizontal = Input.GetAxis("Horizontal");
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0, knockBackPowerUp));
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(knockBackPower * horizontal * -1, 0));
                    SoundEffectsHelper.Instance.MakePlayerShotSound();

                }
                if (knockBack == true && isEnemy)
                {
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0, knockBackPowerUp));
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(knockBackPower * -1, 0));
                    SpecialEffectsHelper.Instance.AmmoExplode(transform.position);
                    SoundEffectsHelper.Instance.MakePlayerShotSound();

                }

                // Hero shots pass through and keep going; every other shot is consumed on hit.
                if (!shot.isHero) {
				Destroy(shot.gameObject);
			}
			if(hp<=0 && isEnemy && !isItem) {
          


                    SoundEffectsHelper.Instance.MakeEnemyDefeatedSound();
                    SpecialEffectsHelper.Instance.Explosion(transform.position);
                    if (isBoss)
                    {
                        Destroy(moveable);
                        SoundEffectsHelper.Instance.MakeMisc1Sound();
                    }
                 

                    if (isReplace)
                {
                    // Removes this cube's own record, e.g. "3,5,1,2;".
                    strRemove = transform.position.x + "," + transform.position.y + "," + hascoll1hasnt0 + "," + cubetype + ";";
                    strEdit = strEdit.Replace(strRemove, string.Empty);

                    strRemove = string.Empty;


                        // For types 74 to 77 this also removes a type-8 record at this spot, and
                        // any same-type record in this column for integer y from -40 to 40.
                        if (cubetype >= 74 && cubetype <= 77)
                        {
                            strRemove = transform.position.x + "," + transform.position.y + "," + 0 + "," + 8 + ";";
                            strEdit = strEdit.Replace(strRemove, string.Empty);

                            for (int i = -40; i <= 40; i++)
                            {
                                strRemove = transform.position.x + "," + i + "," + hascoll1hasnt0 + "," + cubetype + ";";
                                strEdit = strEdit.Replace(strRemove, string.Empty);
                            }
                        }

                        if (cubetype > 0 && cubetype <= 1)
                        {
                            strRemove = transform.position.x + "," + transform.position.y + "," + 0 + "," + 8 + ";";
                            strEdit = strEdit.Replace(strRemove, string.Empty);
                        }
                        changed = true;
                        // changed is set first because savechanges writes nothing without it.
                        savechanges();
                     

                        if (!craftmode)
                        {
                            // The coroutine runs up to its first yield straight away, so the
                            // replacement is cloned before Destroy takes effect.
                            StartCoroutine(ReplaceMaterials());
                        }
                }
            
                Destroy(gameObject);
			}
			if(hp<=0 && !isEnemy && !isItem){
                    SoundEffectsHelper.Instance.MakeHeroDefeatedSound();
                    SpecialEffectsHelper.Instance.Explosion(transform.position);
                    Destroy(gameObject);
                }
		}

        }
        // This runs on every trigger, with or without a shot.
        if(hp <= 0 && isItem) {
            Destroy(gameObject);
        }
        // Stores the hero's current hp, which Start copies back into hp.
        if (!isEnemy && !isItem)
        {
            hhp = hp;
            
        }

        if (isCulling == true)
        {
            // Hides the renderer while the camera cannot see it. This check only runs when a
            // trigger fires.
            bool isVisible = renderer.isVisible;
            if (isVisible == true)
            {
                renderer.enabled = true;
            }
            else
            {
                renderer.enabled = false;
            }
        }
    }
    IEnumerator ReplaceMaterials()
    {
     
        if (oddsoutof10badguy > 0 && isReplaceBadGuy==true && !easymode)
        {
            // Random.Range with ints excludes the upper bound, so r is 1 to 10. With
            // oddsoutof10badguy = 3, rolls of 1 to 3 (30%) spawn the enemy as well as the normal
            // replacement.
            int r = Random.Range(1, 11);
            if (r <= oddsoutof10badguy) {
                CloneAndPlace2(transform.position, replacebadguy);
                CloneAndPlace2(transform.position, replace); }
            else
            {
                CloneAndPlace2(transform.position, replace);
            }
        }
        else
        {
            CloneAndPlace2(transform.position, replace);
        }
        yield return new WaitForEndOfFrame();

    }
    IEnumerator ReplaceCrackSmall()
    {

        CloneAndPlaceCrack(transform.position, crackssmall);
       
        
        yield return new WaitForEndOfFrame();
    }
    IEnumerator ReplaceCrackBig()
    {

        CloneAndPlaceCrack(transform.position, cracksbig);

        yield return new WaitForEndOfFrame();
    }
}
