/*
 * Turns one use of the held item into an action in the world. Attack needs canShoot and either
 * ammo above zero or the Fist flag. It then walks a long chain of flag-checked branches in source
 * order. Tool branches spawn a swing prefab at the holder's exact position and spend one bullet.
 * Placement branches snap a target cell beside the holder and give up when Physics.CheckSphere
 * finds a collider there; otherwise they spend one unit of the matching resource, usually play a
 * sound and append an x,y,field,code entry to strEdit. Every branch clears canShoot, so the first
 * enabled flag wins, and two PlayerPrefs counters, watermission and ChestNumber, carry over
 * between sessions.
 */
using UnityEngine;

public partial class WeaponScript : MonoBehaviour
{
	/// <summary>
	/// Reads the item flags and facingRightWeaponW but never assigns them, so they must hold their
	/// intended values before the call. When several item flags are true, only the first branch in
	/// source order acts, because each branch clears canShoot and every later branch requires it.
	/// isEnemy takes no part in any decision below.
	/// </summary>
	public void Attack(bool isEnemy)
	{
		// canShoot works as a one-shot latch. Every path through the body clears it and nothing in
		// this method sets it back to true, so a second call does nothing until canShoot is set
		// true somewhere else. When canShoot is already false on entry, the method changes no
		// state at all.
		if (canShoot) {
			// The ammo gate covers every branch, placement branches included, but only the tool
			// and water branches spend bullets. Fist bypasses the check, so punching still works
			// with ammo at 0. Placement branches also test their own resource counter (mud, rock,
			// wood, rare, metal, food), so a block needs both ammo above zero and stock above
			// zero.
			if (ammo > 0 || Fist) {
				// floorPos is the right-facing target cell and floorPosL the left-facing one. Both
				// start at the origin and only the one for the current facing is filled in, so the
				// other keeps (0, 0) for the rest of the call.
				Vector2 floorPos = new Vector2 (0f, 0f);
				Vector2 floorPosL = new Vector2 (0f, 0f);
				// Axe swing. canShoot is cleared first so no later branch in this call can also
				// act. The explosion sound plays, and one bullet is spent. Unlike the placements
				// further down, the swing prefab lands on the holder's own position, unrounded and
				// with no offset.
				if (Axe && canShoot) {
					canShoot = false;
					
					SoundEffectsHelper.Instance.MakeExplosionSound ();

					// The facing test picks which of the two prefabs, right or left, is instantiated
					// on the holder.
					Transform shotTransform = null;
					
					// Assign position
					Transform shotTransformL = null;
					
					// facingRightWeaponW is a bool, so exactly one of the two arms runs. The
					// else-if with == false behaves like a plain else.
					if (facingRightWeaponW == true) {
						shotTransform = Instantiate (shotPrefab, transform.position, Quaternion.identity) as Transform;
					} else if (facingRightWeaponW == false) {
						shotTransformL = Instantiate (shotPrefabLeft, transform.position, Quaternion.identity) as Transform;
					}
					
					// ammo is re-read from bullet.currentBullet right after ModifyBullet(-1). The
					// local gate therefore follows whatever count bullet now holds rather than
					// being decremented here, and on the next call the outer ammo > 0 test sees
					// that value.
					bullet.ModifyBullet (-1);
					ammo = bullet.currentBullet;
				}
				// Pick swing, built like the axe branch but spawning shotPick or shotPickLeft.
				// Since the axe branch clears canShoot, this runs only when Axe is false or when
				// it was skipped.
				if (Pick && canShoot) {
					canShoot = false;
					
					SoundEffectsHelper.Instance.MakeExplosionSound ();
					
					// Only the pick prefab matching the facing is instantiated, on the holder.
					Transform shotTransform = null;
					
					// Assign position
					Transform shotTransformL = null;
					
					if (facingRightWeaponW == true) {
						shotTransform = Instantiate (shotPick, transform.position, Quaternion.identity) as Transform;
					} else if (facingRightWeaponW == false) {
						shotTransformL = Instantiate (shotPickLeft, transform.position, Quaternion.identity) as Transform;
					}
					
					// Spends one bullet per pick swing and mirrors the remaining count back into
					// ammo, just as the axe does.
					bullet.ModifyBullet (-1);
					ammo = bullet.currentBullet;
				}
				// Shovel swing spawning shotDig or shotDigLeft. It has the same cost, one bullet,
				// and the same explosion sound as the axe and pick.
				if (Shovel && canShoot) {
					canShoot = false;
					
					SoundEffectsHelper.Instance.MakeExplosionSound ();
					
					Transform shotTransform = null;
					
					// Assign position
					Transform shotTransformL = null;
					
					if (facingRightWeaponW == true) {
						shotTransform = Instantiate (shotDig, transform.position, Quaternion.identity) as Transform;
					} else if (facingRightWeaponW == false) {
						shotTransformL = Instantiate (shotDigLeft, transform.position, Quaternion.identity) as Transform;
					}
					
					// The bullet count is mirrored into ammo here too, so a shovel swing at ammo 1
					// leaves the next call facing whatever bullet reports.
					bullet.ModifyBullet (-1);
					ammo = bullet.currentBullet;
				}
				// Fist swing. It is the only branch reachable with ammo at 0, because the outer
				// gate admits Fist regardless of ammo. It is also the only tool branch that plays
				// no sound. It still calls ModifyBullet(-1) and copies the result into ammo like
				// the other tools.
				if (Fist && canShoot) {
					canShoot = false;
					
					Transform shotTransform = null;
					
					// Assign position
					Transform shotTransformL = null;
					
					if (facingRightWeaponW == true) {
						shotTransform = Instantiate (shotFist, transform.position, Quaternion.identity) as Transform;
					} else if (facingRightWeaponW == false) {
						shotTransformL = Instantiate (shotFistLeft, transform.position, Quaternion.identity) as Transform;
					}
					
					// Even though Fist ignores the ammo gate, this still passes -1 to bullet and
					// refreshes ammo from bullet.currentBullet.
					bullet.ModifyBullet (-1);
					ammo = bullet.currentBullet;
				}
				//HOW TO PLACE STUFF
				if (Water && canShoot) {
					// Water-mission progress is stored in PlayerPrefs under watermission, so it
					// survives restarts. While the local flag is false, each pour adds one to the
					// stored count. For example, a stored 9 becomes 10, 10 > 9 sets watermission,
					// and after that the key is no longer read or written here. With no stored
					// key, GetInt yields 0, so the first pour stores 1. The count rises on every
					// pour, even one that places no water block.
					if (!watermission) {
						watercount = PlayerPrefs.GetInt ("watermission");
						PlayerPrefs.SetInt ("watermission", watercount + 1);
						// The test uses the value just written, not the one read. The flag
						// therefore flips on the call that stores 10, not on the one that stores
						// 9.
						if ((watercount + 1) > 9) {
							watermission = true;
						}
					}
					// The pour effect is spawned and a bullet spent on every call that reaches
					// here, before the water-stock and bucket checks. canShoot is not cleared at
					// this point.
					Transform shotTransform = null;
					Transform shotTransformb = null;
					if (facingRightWeaponW == true) {
						shotTransform = Instantiate (Watert, transform.position, Quaternion.identity) as Transform;
					} else if (facingRightWeaponW == false) {
						shotTransformb = Instantiate (Waterb, transform.position, Quaternion.identity) as Transform;
					}
					// Pouring costs a bullet even when no water block results, and ammo is
					// refreshed from bullet like in the tool branches.
					bullet.ModifyBullet (-1);
					ammo = bullet.currentBullet;
					// A water block is placed only with water.accWater above zero and all four
					// bucket.watered flags false. When this gate fails, canShoot stays true, so a
					// later placement branch whose flag is also set can still run in this same
					// call before the final line clears canShoot.
					if (water.accWater > 0 && !bucket.watered && !bucket.watered1 && !bucket.watered2 && !bucket.watered3) {

						// Once this clears canShoot, the branches below are shut out even if the
						// space check that follows refuses the cell.
						canShoot = false;
						
						Transform shotTransform1 = null;
						Transform shotTransform2 = null;

						if (facingRightWeaponW == true) {
							// Right-facing target cell: the holder's x and y are rounded to the
							// nearest whole number, then h is added to x and i to y. Mathf.Round
							// sends exact halves to the even neighbour, so x 2.5 rounds to 2 and
							// 3.5 to 4 before h is added.
							floorPos.x = Mathf.Round (transform.position.x) + h;
							floorPos.y = Mathf.Round (transform.position.y) + i;
							// Physics.CheckSphere is true when any collider overlaps a sphere of
							// radius 5 centred on the cell. In that case the placement is dropped
							// without a message: no water is spent, no sound plays and no entry is
							// recorded, although canShoot is already cleared.
							if (!Physics.CheckSphere (floorPos, 5f)) {
								shotTransform1 = Instantiate (WaterBlockt, floorPos, Quaternion.identity) as Transform;
								// Each placed water block takes 68 from the water store, far more
								// than the single unit every other block costs.
								water.ModifyWater (-68);
								SoundEffectsHelper.Instance.MakeSplashSound2 ();
								// Edit entries take the form x,y,field,code with a semicolon
								// terminator and are appended to strEdit in placement order.
								// strAdd always holds only the latest entry. For a water block at
								// (4, -2) this appends 4,-2,0,8; and when h and i are whole, the
								// coordinates print without a decimal part.
								strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,8" + ";";
								strEdit += strAdd; 
								// craftingchange is raised after every successful placement, and
								// nothing in this method lowers it again.
								craftingchange = true;
							}
						} else if (facingRightWeaponW == false) {
							// The left-facing cell mirrors the right one: h is subtracted from the
							// rounded x instead of added, while i is still added to y. A holder at
							// x 3.4 rounds to 3, so the right and left candidates are 3 + h and 3
							// - h.
							floorPosL.x = Mathf.Round (transform.position.x) - h;
							floorPosL.y = Mathf.Round (transform.position.y) + i;

							// The same radius-5 occupancy test applies on the left side, measured
							// around floorPosL.
							if (!Physics.CheckSphere (floorPosL, 5f)) {
								shotTransform2 = Instantiate (WaterBlockt, floorPosL, Quaternion.identity) as Transform;

								water.ModifyWater (-68);
								
								SoundEffectsHelper.Instance.MakeSplashSound2 ();
								// The left entry has the same layout as the right one, but it is
								// built from floorPosL.
								strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,8" + ";";
								strEdit += strAdd; 
								craftingchange = true;
							}

						}
					}
                }
				// Mud block. It needs mud.accMud above zero and spends one mud. It is one of the
				// few placements that plays no sound; the seeds are the others.
				if (Mud && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					// The facing test picks which of the two Mudt copies is made, placed and given a
					// collider.
					Transform shotTransform5 = null;
					Transform shotTransform6 = null;

					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform5 = Instantiate (Mudt, floorPos, Quaternion.identity) as Transform;
							// A BoxCollider2D is attached after positioning, so the placed tile
							// takes part in 2D collisions. Branches that skip this step are the
							// ones that record 0 in the third field.
							shotTransform5.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							// In this method the third field is 1 for every entry whose object
							// gets a BoxCollider2D and 0 for those that do not; chests store their
							// number there instead. Mud placed at (4, -2) appends 4,-2,1,1;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,1" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						// Left-facing mud cell: rounded x minus h, rounded y plus i.
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y = Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform6 = Instantiate (Mudt, floorPosL, Quaternion.identity) as Transform;

							// The left copy gets the same collider, so mud is solid whichever way
							// the holder faces.
							shotTransform6.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,1" + ";";
							strEdit += strAdd; 
							craftingchange = true;
							
						}
					}
				}
				// Grass tile. It draws on the mud counter, not a grass counter of its own. It gets
				// a BoxCollider2D, plays the build sound and records code 3 with field 1.
				if (Grass && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform7 = null;
					Transform shotTransform8 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform7 = Instantiate (Grasst, floorPos, Quaternion.identity) as Transform;
							// The collider makes the grass tile solid, matching the 1 written into
							// its entry below.
							shotTransform7.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// strEdit only grows. Each success adds one terminated entry, so
							// placing ten grass tiles leaves ten entries in the order they were
							// made.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,3" + ";";
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// When the left cell is occupied, no mud is spent and strEdit is
						// unchanged, but the call still counts as used.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform8 = Instantiate (Grasst, floorPosL, Quaternion.identity) as Transform;

							shotTransform8.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,3" + ";";
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				// Sand tile, paid from mud. It is solid (BoxCollider2D, field 1) and records code
				// 21.
				if (Sand && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Sandt, floorPos, Quaternion.identity) as Transform;
							// The collider is added only after the position is set, so the new
							// component belongs to the object already at the cell.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A right-facing sand tile at (6, 2) appends 6,2,1,21;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,21" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// The left placement repeats the check, spend, sound and record sequence,
						// using floorPosL.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Sandt, floorPosL, Quaternion.identity) as Transform;

							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,21" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Sand block, also paid from mud. It is solid and records code 32.
				if (SandBlock && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// When CheckSphere reports nothing, the block is positioned, given a
						// collider and charged one mud, in that order.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SandBlockt, floorPos, Quaternion.identity) as Transform;
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Entries for the same cell are not merged, so placing twice at one
							// spot (if the space check allowed it) would append two entries.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,32" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// The left cell is tested with the same radius of 5.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SandBlockt, floorPosL, Quaternion.identity) as Transform;

							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,32" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Sand back piece, paid from mud. Unlike the sand blocks, it gets no collider, so
				// it records 0 in the third field and code 41.
				if (SandBack && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							// Positioning without AddComponent leaves this object with whatever
							// colliders its prefab already has.
							shotTransform9 = Instantiate (SandBackt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A sand back at (1, 3) appends 1,3,0,41;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,41" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing variant of the sand back; it spends mud and records the same
						// code.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SandBackt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,41" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Sand window, paid from mud. It has no added collider and records field 0 with
				// code 45.
				if (SandWindow && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// A collider near the cell, including one already on a window or wall,
						// blocks this placement entirely.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SandWindowt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Code 45 is fixed, so every sand window entry ends in ,0,45;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,45" + ";";

							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing sand window; it charges one mud only when the cell passes
						// the check.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SandWindowt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,45" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Sand left piece, paid from mud, without an added collider; it records code 37.
				// The Left in its name picks the prefab, not the side it is placed on, which still
				// follows facingRightWeaponW.
				if (SandLeft && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing cell check for the sand left piece.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SandLeftt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Appends the rounded cell plus ,0,37;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,37" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing cell check for the same piece.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SandLeftt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,37" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Sand right piece, paid from mud, without an added collider; it records code 38.
				// Which side of the holder it lands on depends on facing, not on the piece's name.
				if (SandRight && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Once the check passes, the sequence below is: position, spend one mud,
						// build sound, record.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SandRightt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A sand right piece at (0, -1) appends 0,-1,0,38;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,38" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing placement of the sand right piece.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SandRightt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,38" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Pottery, paid from mud, with field 0 and code 48. It is one of several mud-paid
				// items besides blocks, alongside the seeds and bricks further down.
				if (Pottery && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// A refused cell costs nothing but still ends this call's action, since
						// canShoot was cleared above.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Potteryt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Pottery entries end in ,0,48;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,48" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing pottery placement, using floorPosL.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Potteryt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,48" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Rock block. It switches to the rock counter, needs rock.accRock above zero and
				// spends one rock. It is solid, with field 1 and code 6.
				if (Rock && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Rockt, floorPos, Quaternion.identity) as Transform;
							// Rock tiles get a BoxCollider2D like the mud, grass and sand blocks.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A rock at (7, -3) appends 7,-3,1,6;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,6" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing rock cell: the same rounding and offsets as the other
						// branches.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Rockt, floorPosL, Quaternion.identity) as Transform;

							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,6" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Stone brick, paid from rock. It is solid and records code 27.
				if (StoneBrick && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneBrickt, floorPos, Quaternion.identity) as Transform;
							// The collider is attached before the rock is charged; both happen
							// only after the space check passes.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The stone brick entry carries field 1 because a collider was added
							// above.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,27" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing stone brick placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneBrickt, floorPosL, Quaternion.identity) as Transform;

							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,27" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Stone back piece, paid from rock, with no added collider; it records field 0 and
				// code 40.
				if (StoneBack && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// The space check happens before any rock is spent, so a blocked back
						// piece leaves the rock count unchanged.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneBackt, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A stone back at (2, 2) appends 2,2,0,40;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,40" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing stone back placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneBackt, floorPosL, Quaternion.identity) as Transform;

							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,40" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Stone left piece, paid from rock, non-solid, code 35.
				if (StoneLeft && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing cell test for the stone left piece.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneLeftt, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,35;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,35" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing cell test for the stone left piece.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneLeftt, floorPosL, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,35" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Stone right piece, paid from rock, non-solid, code 36.
				if (StoneRight && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Placement, spend, sound and record happen together or not at all,
						// depending on this check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneRightt, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,36;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,36" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing stone right placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneRightt, floorPosL, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,36" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// First stone window variant, paid from rock, non-solid, code 43.
				if (StoneWindow1 && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Like every placement, the window's cell is checked with a radius of 5
						// rather than the width of a single cell.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneWindow1t, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A StoneWindow1 at (3, 0) appends 3,0,0,43;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,43" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing StoneWindow1 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneWindow1t, floorPosL, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,43" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Second stone window variant, paid from rock, non-solid, code 44. It is a
				// separate flag and prefab from StoneWindow1.
				if (StoneWindow2 && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for StoneWindow2.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (StoneWindow2t, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,44;, which tells it apart from StoneWindow1's
							// 43.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,44" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing StoneWindow2 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (StoneWindow2t, floorPosL, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,44" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Stone ladder, paid from rock, with no added collider; it records code 50. It is
				// the last rock-paid branch.
				if (LadderStone && canShoot && rock.accRock > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing ladder cell check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (LadderStonet, floorPos, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A stone ladder at (5, 4) appends 5,4,0,50;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,50" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing stone ladder placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (LadderStonet, floorPosL, Quaternion.identity) as Transform;
							
							rock.ModifyRock (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,50" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// First wood block, the start of the wood-paid branches. It needs wood.accWood
				// above zero, spends one wood, is solid and records code 25.
				if (Wood1 && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform11 = null;
					Transform shotTransform12 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform11 = Instantiate (Wood1t, floorPos, Quaternion.identity) as Transform;
							// The wood block gets a BoxCollider2D, matching the 1 in its entry.
							shotTransform11.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A Wood1 block at (-2, 1) appends -2,1,1,25;. A negative x keeps its
							// minus sign.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,25" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Wood1 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform12 = Instantiate (Wood1t, floorPosL, Quaternion.identity) as Transform;
							shotTransform12.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,25" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				// Second wood block, paid from wood, solid, code 26.
				if (Wood2 && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Wood2t, floorPos, Quaternion.identity) as Transform;
							// The collider is added to the right-facing copy; the left copy gets
							// its own in the other arm.
							shotTransform13.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,1,26;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,26" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Wood2 placement, with its own collider.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Wood2t, floorPosL, Quaternion.identity) as Transform;
							shotTransform14.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,26" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Cactus, paid from wood rather than mud. It is solid, with a BoxCollider2D, and
				// records code 24.
				if (Cactus && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Cactust, floorPos, Quaternion.identity) as Transform;
							// The cactus is one of the solid placements, so it collides like a
							// block.
							shotTransform13.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A cactus at (8, -1) appends 8,-1,1,24;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,24" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing cactus placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Cactust, floorPosL, Quaternion.identity) as Transform;
							shotTransform14.gameObject.AddComponent<BoxCollider2D> ();
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,24" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Table, paid from wood. It gets no added collider and records code 31. This is
				// the first of the wood furniture branches.
				if (Table && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Furniture uses the same radius-5 occupancy check as blocks.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Tablet, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Table entries end in ,0,31;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,31" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing table placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Tablet, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,31" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				// Chair, paid from wood, non-solid, code 30.
				if (Chair && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing chair cell check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Chairt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A chair at (4, 0) appends 4,0,0,30;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,30" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing chair placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Chairt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,30" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right-hand chair variant, with its own prefab, paid from wood; it records code
				// 47. It is placed on whichever side the holder faces.
				if (ChairRight && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for ChairRight.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (ChairRightt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,47;, distinct from the plain chair's 30.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,47" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing ChairRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (ChairRightt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,47" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Bed, paid from wood, non-solid, code 29.
				if (Bed && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing bed cell check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Bedt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A bed at (1, -2) appends 1,-2,0,29;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,29" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing bed placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Bedt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,29" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right-hand bed variant, paid from wood; it records code 46.
				if (BedRight && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing BedRight check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (BedRightt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,46;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,46" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing BedRight placement; the steps below are the same as on the
						// right, just packed tighter.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (BedRightt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							SoundEffectsHelper.Instance.MakeBuildSound ();
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,46" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					}
				}
				
				// Door, paid from wood, without an added collider; it records code 28.
				if (Door && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y = Mathf.Round (transform.position.y) + i;
						// Right-facing door cell check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Doort, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A door at (9, 0) appends 9,0,0,28;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,28" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y = Mathf.Round (transform.position.y) + i;
						// Left-facing door placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Doort, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,28" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Chest, paid from wood. Each chest gets a number that is saved on its
				// HealthScript and in its edit entry.
				if (Chest && canShoot && wood.accWood > 0) {
					int chestNumber;
					// Chest numbers persist in PlayerPrefs under ChestNumber. A stored value above
					// zero is incremented and saved; anything else, including a missing key read
					// as 0, starts the sequence at 2. A fresh save therefore numbers chests 2, 3,
					// 4 and so on. The number is taken before the space check, so a blocked
					// placement still uses one up.
					if (PlayerPrefs.GetInt("ChestNumber") > 0)
					{
						chestNumber = PlayerPrefs.GetInt("ChestNumber") + 1;
						PlayerPrefs.SetInt("ChestNumber",chestNumber);
					}
					else
					{
						// The first chest on a fresh save gets 2, and 2 is stored so the next
						// chest takes 3.
						chestNumber = 2;
						PlayerPrefs.SetInt("ChestNumber",chestNumber);
					}
					// canShoot is cleared only after the counter is advanced, but still before any
					// instance exists.
					canShoot = false;
					
					Transform shotTransform13 = null;
					Transform shotTransform14 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// On a refused cell, ChestNumber has already moved on while no wood is
						// spent and no entry is written.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform13 = Instantiate (Chestt, floorPos, Quaternion.identity) as Transform;
							// The placed chest carries the number in HealthScript.cubetype. The
							// prefab must have a HealthScript component for this line to succeed.
							shotTransform13.GetComponent<HealthScript> ().cubetype = chestNumber;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The chest number takes the place of the 0/1 field. For example,
							// chest 3 at (5, 1) appends 5,1,3,52;. It is the only entry here whose
							// third field can exceed 1.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + "," + chestNumber.ToString () + ",52" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing chest placement uses the same chest number.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform14 = Instantiate (Chestt, floorPosL, Quaternion.identity) as Transform;
							shotTransform14.GetComponent<HealthScript> ().cubetype = chestNumber;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The left entry embeds chestNumber in the same way as the right one.
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + "," + chestNumber.ToString () + ",52" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wooden ladder, paid from wood, non-solid, code 49, which differs from the stone
				// ladder's 50.
				if (LadderWood && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform11 = null;
					Transform shotTransform12 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing wooden ladder check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform11 = Instantiate (LadderWoodt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A wooden ladder at (2, 5) appends 2,5,0,49;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,49" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing wooden ladder placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform12 = Instantiate (LadderWoodt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,49" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wood left piece, paid from wood, non-solid, code 33.
				if (WoodLeft && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for WoodLeft.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (WoodLeftt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,33;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,33" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing WoodLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (WoodLeftt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,33" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wood right piece, paid from wood, non-solid, code 34.
				if (WoodRight && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for WoodRight.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (WoodRightt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,34;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,34" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing WoodRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (WoodRightt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,34" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wood back piece, paid from wood, non-solid, code 39.
				if (WoodBack && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for WoodBack.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (WoodBackt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A wood back at (0, 0) appends 0,0,0,39;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,39" + ";";
							
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing WoodBack placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (WoodBackt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,39" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right-facing sign variant, paid from wood; it records code 66.
				if (SignRight && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for SignRight.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SignRightt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,66;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,66" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing SignRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SignRightt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,66" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Left sign variant, paid from wood; it records code 67.
				if (SignLeft && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing check for SignLeft.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (SignLeftt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,67;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,67" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing SignLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (SignLeftt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,67" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Crate, paid from wood, non-solid, code 68.
				if (Crate && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing crate check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Cratet, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A crate at (3, -4) appends 3,-4,0,68;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,68" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing crate placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Cratet, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,68" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wood window, paid from wood, non-solid, code 42.
				if (WoodWindow && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing wood window check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (WoodWindowt, floorPos, Quaternion.identity) as Transform;
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,42;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,42" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing wood window placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (WoodWindowt, floorPosL, Quaternion.identity) as Transform;

							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,42" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}

				// Food. It needs food.accFood above zero and spends one food. Unlike every other
				// placement, it records nothing in strEdit and plays no sound, yet it still raises
				// craftingchange.
				if (Eat && canShoot && food.accFood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// The food object is placed only into a cell with no collider within
						// radius 5.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Foodt, floorPos, Quaternion.identity) as Transform;
							
							// No strAdd is built here, so placed food does not appear in the edit
							// list.
							food.ModifyFood (-1);
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing food placement, with the same missing record.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Foodt, floorPosL, Quaternion.identity) as Transform;
							
							food.ModifyFood (-1);
							
							craftingchange = true;
							
						}
					}
				}
				
				// First seed, paid from mud. It plays no sound, gets no added collider and records
				// code 74.
				if (Seed1 && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing seed cell check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Seed1t, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							// A Seed1 at (6, -2) appends 6,-2,0,74;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,74" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Seed1 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Seed1t, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,74" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					}
				}
				
				// Second seed, paid from mud, silent, code 75.
				if (Seed2 && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing Seed2 check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Seed2t, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							// The entry ends in ,0,75;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,75" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Seed2 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Seed2t, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,75" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					}
				}
				
				// Third seed, paid from mud, silent, code 76.
				if (Seed3 && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing Seed3 check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Seed3t, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							// The entry ends in ,0,76;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,76" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Seed3 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Seed3t, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,76" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					}
				}
				
				// Fourth seed, paid from mud, silent, code 77. The four seed codes run in sequence
				// from 74 to 77.
				if (Seed4 && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing Seed4 check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Seed4t, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							// The entry ends in ,0,77;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,77" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing Seed4 placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Seed4t, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,77" + ";";
							strEdit += strAdd; 
							craftingchange = true;
						}
					}
				}
				
				// Compost, paid from wood, with the build sound; it records code 53.
				if (Compost && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing compost check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (Compostt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// Compost at (1, 1) appends 1,1,0,53;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,53" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing compost placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (Compostt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,53" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Wheelbarrow, paid from wood, non-solid, code 54.
				if (WheelBarrow && canShoot && wood.accWood > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing wheelbarrow check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (WheelBarrowt, floorPos, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,54;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,54" + ";";
							
							strEdit += strAdd; 
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing wheelbarrow placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (WheelBarrowt, floorPosL, Quaternion.identity) as Transform;
							
							wood.ModifyWood (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,54" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right brick piece, paid from mud, non-solid, code 89.
				if (BrickRight && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing BrickRight check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (BrickRightt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,89;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,89" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing BrickRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (BrickRightt, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,89" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Left brick piece, paid from mud, non-solid, code 88.
				if (BrickLeft && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing BrickLeft check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (BrickLeftt, floorPos, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,88;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,88" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing BrickLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (BrickLeftt, floorPosL, Quaternion.identity) as Transform;
							
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,88" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right diamond piece. It is paid from rare, the shared counter for diamond and
				// ruby items, through accScore and ModifyScore rather than a diamond-specific
				// store. It records code 59.
				if (DiamondRight && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing DiamondRight check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (DiamondRightt, floorPos, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A diamond right piece at (2, -1) appends 2,-1,0,59;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,59" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing DiamondRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (DiamondRightt, floorPosL, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,59" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Left diamond piece, paid from rare, non-solid, code 58.
				if (DiamondLeft && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing DiamondLeft check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (DiamondLeftt, floorPos, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,58;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,58" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing DiamondLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (DiamondLeftt, floorPosL, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,58" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Left ruby piece. It shares the rare counter with the diamond items, so ruby and
				// diamond placements draw from the same pool. It records code 63.
				if (RubyLeft && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing RubyLeft check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyLeftt, floorPos, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,63;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,63" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing RubyLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyLeftt, floorPosL, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,63" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right ruby piece, paid from rare, non-solid, code 64.
				if (RubyRight && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing RubyRight check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyRightt, floorPos, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,64;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,64" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing RubyRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyRightt, floorPosL, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,64" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Right metal piece. It needs metal.accMetal above zero and spends one metal. It
				// records code 84.
				if (MetalRight && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing MetalRight check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalRightt, floorPos, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A metal right piece at (4, 3) appends 4,3,0,84;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,84" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing MetalRight placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalRightt, floorPosL, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,84" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Left metal piece, paid from metal, non-solid, code 83.
				if (MetalLeft && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing MetalLeft check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalLeftt, floorPos, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,83;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,83" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing MetalLeft placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalLeftt, floorPosL, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,83" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Metal door, paid from metal. Like the wooden door, it gets no added collider; it
				// records code 79.
				if (MetalDoor && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing metal door check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalDoort, floorPos, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,79;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,79" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing metal door placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalDoort, floorPosL, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,79" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Ruby bed, paid from rare, non-solid, code 65.
				if (RubyBed && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing ruby bed check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyBedt, floorPos, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,65;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,65" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing ruby bed placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyBedt, floorPosL, Quaternion.identity) as Transform;
							
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,65" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Diamond block, paid from rare. It is solid, with a BoxCollider2D and field 1,
				// and records code 55.
				if (DiamondBlock && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (DiamondBlockt, floorPos, Quaternion.identity) as Transform;
							// The diamond block is one of the few rare-paid items that gets a
							// collider.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A diamond block at (-1, -1) appends -1,-1,1,55;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,55" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing diamond block placement, with its own collider.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (DiamondBlockt, floorPosL, Quaternion.identity) as Transform;
							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,55" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Ruby block, paid from rare. It is solid, with a BoxCollider2D and field 1, and
				// records code 60.
				if (RubyBlock && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyBlockt, floorPos, Quaternion.identity) as Transform;
							// The collider is attached before the rare counter is charged.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A ruby block at (2, 0) appends 2,0,1,60;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,60" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyBlockt, floorPosL, Quaternion.identity) as Transform;
							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The left entry ends in ,1,60; as well.
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,60" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Metal block, paid from metal, solid, code 80.
				if (MetalBlock && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalBlockt, floorPos, Quaternion.identity) as Transform;
							// The metal block gets a BoxCollider2D, matching its field of 1.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A metal block at (0, 2) appends 0,2,1,80;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,80" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing metal block placement, with its own collider.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalBlockt, floorPosL, Quaternion.identity) as Transform;
							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,80" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Brick block, paid from mud, solid, code 85.
				if (BrickBlock && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (BrickBlockt, floorPos, Quaternion.identity) as Transform;
							// The collider and the mud charge happen only for a free cell.
							shotTransform9.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,1,85;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",1,85" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing brick block placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (BrickBlockt, floorPosL, Quaternion.identity) as Transform;
							shotTransform10.gameObject.AddComponent<BoxCollider2D> ();
							mud.ModifyMud (-1);
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",1,85" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Brick window, paid from mud, non-solid, code 87.
				if (BrickWindow && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing brick window check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (BrickWindowt, floorPos, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,87;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,87" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing brick window placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (BrickWindowt, floorPosL, Quaternion.identity) as Transform;

							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,87" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Brick back piece, paid from mud, non-solid, code 86.
				if (BrickBack && canShoot && mud.accMud > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing brick back check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (BrickBackt, floorPos, Quaternion.identity) as Transform;
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A brick back at (5, -5) appends 5,-5,0,86;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,86" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing brick back placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (BrickBackt, floorPosL, Quaternion.identity) as Transform;
							mud.ModifyMud (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,86" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Diamond window, paid from rare, non-solid, code 57.
				if (DiamondWindow && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing diamond window check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (DiamondWindowt, floorPos, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,57;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,57" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing diamond window placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (DiamondWindowt, floorPosL, Quaternion.identity) as Transform;

							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,57" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Diamond back piece, paid from rare, non-solid, code 56.
				if (DiamondBack && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing diamond back check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (DiamondBackt, floorPos, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,56;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,56" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing diamond back placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (DiamondBackt, floorPosL, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,56" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Ruby back piece, paid from rare, non-solid, code 61.
				if (RubyBack && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing ruby back check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyBackt, floorPos, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,61;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,61" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing ruby back placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyBackt, floorPosL, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,61" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Ruby window, paid from rare, non-solid, code 62.
				if (RubyWindow && canShoot && rare.accScore > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing ruby window check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (RubyWindowt, floorPos, Quaternion.identity) as Transform;
							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,62;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,62" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing ruby window placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (RubyWindowt, floorPosL, Quaternion.identity) as Transform;

							rare.ModifyScore (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,62" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Metal window, paid from metal, non-solid, code 82.
				if (MetalWindow && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing metal window check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalWindowt, floorPos, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// The entry ends in ,0,82;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,82" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing metal window placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalWindowt, floorPosL, Quaternion.identity) as Transform;

							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,82" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				
				// Metal back piece, paid from metal, non-solid, code 81. It is the last branch in
				// the chain, so it acts only when no earlier flag claimed the call.
				if (MetalBack && canShoot && metal.accMetal > 0) {
					
					canShoot = false;
					
					Transform shotTransform9 = null;
					Transform shotTransform10 = null;
					
					if (facingRightWeaponW == true) {
						floorPos.x = Mathf.Round (transform.position.x) + h;
						floorPos.y= Mathf.Round (transform.position.y) + i;
						// Right-facing metal back check.
						if (!Physics.CheckSphere (floorPos, 5f)) {
							shotTransform9 = Instantiate (MetalBackt, floorPos, Quaternion.identity) as Transform;
							
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							// A metal back at (3, 3) appends 3,3,0,81;.
							strAdd = floorPos.x.ToString () + "," + floorPos.y.ToString () + ",0,81" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
						}
					} else if (facingRightWeaponW == false) {
						floorPosL.x = Mathf.Round (transform.position.x) - h;
						floorPosL.y= Mathf.Round (transform.position.y) + i;
						// Left-facing metal back placement.
						if (!Physics.CheckSphere (floorPosL, 5f)) {
							shotTransform10 = Instantiate (MetalBackt, floorPosL, Quaternion.identity) as Transform;
							metal.ModifyMetal (-1);
							
							SoundEffectsHelper.Instance.MakeBuildSound ();
							
							strAdd = floorPosL.x.ToString () + "," + floorPosL.y.ToString () + ",0,81" + ";";
							
							strEdit += strAdd; 
							
							craftingchange = true;
							
						}
					}
				}
				// Final latch. Any call that passed both outer checks ends with canShoot false,
				// until Shoot sets it back 0.4 s later.
				// This covers the water case whose inner gate failed and calls where no item flag
				// matched or every matching resource was at zero.
				canShoot = false;
				StartCoroutine("Shoot");
			}
		}
	}
}
