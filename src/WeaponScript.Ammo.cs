/*
 * Tracks hero ammunition: refills are capped at ammoN, permanent upgrades raise ammoN and fill
 * ammo, and a coroutine reopens shooting and weapon changes after a short wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class WeaponScript : MonoBehaviour
{
    public bool CanAttack
    {
        get { return shootCooldown <= 0; }
    }

    public void AddAmmoBack()
    {
        
        if (isHeroS == true)
        {


            // Caps the refill at ammoN; for example, ammo 5 with ammoN 12 becomes 12, not 17.
            if (ammo + 12 >= ammoN)
            {
                ammo = ammoN;
            }

            else
            {
                ammo = ammo + 12;
            }
        }
    }

    public void AddPermAmmo()
    {

        if (isHeroS == true)
        {
            ammoN = ammoN + 12;
           
            ammo = ammoN;

           
        }
    }


    IEnumerator Shoot()
    {
        yield return new WaitForSeconds(0.4f);
        canShoot = true;
        canChange = true;
    }
}
