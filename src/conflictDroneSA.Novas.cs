/*
 * Spawns the drone's nova shots and applies the damage from a kamikaze nova hit on the other
 * team's cylo. FireNova acts only when saCyloDistance is at most 0.5. It chooses a prefab path
 * from droneWeapon (9 micro, 10 hyper) and plNum (1–10), creates the prefab at (ssXpos, ssYpos,
 * ssZpos) with no rotation, and sets nextFirePeriodNova to ssFireRateNova. KamikNovaCollision
 * handles droneWeapon 11 by checking the drone's position against a row of the shared
 * conflictModeCount.cyloStats array, in which column 0 is reduced on a hit and columns 1 and 2
 * hold the position used for the check.
 */
using UnityEngine;


public partial class conflictDroneSA : MonoBehaviour
{


    
    /*
     *  FUNCTION: FIRENOVA
     *  
     * PlNum - 
     *  1  plyrOne
     *  2  plyrTwo
     *  3  plyrThr
     *  4  plyrFor
     *  5  plyrFiv
     *  6  plyrSix
     *  7  plyrSev
     *  8  plyrEig
     *  9  plyrNin
     *  10  plyrTen
     *  
     *  Drone Weapons
     *  microNovaFire    = 9
     *  hyperNovaFire    = 10   
     * 
     * 
     * */
    private void FireNova()
    {
        // Range gate: at a distance of 0.4 a nova fires, while at 0.6 nothing spawns and
        // nextFirePeriodNova is left unchanged.
        if (saCyloDistance <= 0.5f)
        {
            // Micro nova branch, where plNum picks the prefab suffix; a plNum outside 1–10 matches
            // no branch, so nothing spawns and the cooldown is not reset.
            if (droneWeapon == 9)
            {
                if (plNum == 1)
                {
                    // The prefab is created at the drone's current position with zero rotation, so
                    // each nova starts from the drone itself.
                    GameObject newPlayerOneArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    // The cooldown is assigned only inside a matched branch, so it is set only
                    // when a prefab was actually created.
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 2)
                {
                    GameObject newPlayerTwoArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 3)
                {
                    GameObject newPlayerThrArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 4)
                {
                    GameObject newPlayerForArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 5)
                {
                    GameObject newPlayerFivArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 6)
                {
                    GameObject newPlayerSixArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 7)
                {
                    GameObject newPlayerSevArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 8)
                {
                    GameObject newPlayerEigArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 9)
                {
                    GameObject newPlayerNinArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 10)
                {
                    GameObject newPlayerTenArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
             }


            // Hyper nova branch, with the same plNum-to-suffix mapping as the micro branch but
            // using the hyperNova prefab paths; any droneWeapon value other than 9 or 10 fires
            // nothing.
            if (droneWeapon == 10)
            {
                if (plNum == 1)
                {
                    GameObject newPlayerOneArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 2)
                {
                    GameObject newPlayerTwoArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 3)
                {
                    GameObject newPlayerThrArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 4)
                {
                    GameObject newPlayerForArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 5)
                {
                    GameObject newPlayerFivArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 6)
                {
                    GameObject newPlayerSixArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 7)
                {
                    GameObject newPlayerSevArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 8)
                {
                    GameObject newPlayerEigArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 9)
                {
                    GameObject newPlayerNinArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }

                if (plNum == 10)
                {
                    GameObject newPlayerTenArrow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
            }
        }
    }

    /// <summary>
    /// Kamikaze check for droneWeapon 11: tmNum 2 tests against cyloStats row 0 and tmNum 1 against
    /// row 1, so each team hits the other team's cylo.
    /// </summary>
    void KamikNovaCollision()
    {
        if (droneWeapon == 11 && tmNum == 2)
        {
            // Absolute distance on each axis between the drone and the target cylo, taken from
            // columns 1 (x) and 2 (y) of the target row.
            float xColCheck = (Mathf.Abs((ssXpos) - (conflictModeCount.cyloStats[0, 1])));
            float yColCheck = (Mathf.Abs((ssYpos) - (conflictModeCount.cyloStats[0, 2])));

            // The x tolerance is twenty times tighter than the y tolerance; an offset of 0.005 in
            // x and 0.15 in y counts as a hit, while 0.02 in x does not.
            if ((xColCheck < 0.01f) && (yColCheck < 0.2f))
            {
                // Column 0 of the target row loses 750 on every call in which the drone is still
                // within tolerance, so the damage is applied again on each call.
                conflictModeCount.cyloStats[0, 0] -= 750f;

                // The health reduction runs before the separate death check rather than as an else
                // branch, so the two checks act in sequence on one hit.
                if (droneSAHealth > 10)
                {
                    droneSAHealth -= 10;
                }

                // Because this check runs after the reduction, a drone at 20 drops to 10 and then
                // hits this branch, dying in one hit; a drone at 25 drops to 15 and survives; a
                // drone at 8 skips the reduction and is set to 0 here.
                if (droneSAHealth <= 10)
                {
                    droneSAHealth = 0;
                    // The explosion is created at the drone's position before RuleofDeath is
                    // called.
                    GameObject newArrow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    RuleofDeath();
                }
            }
        }

        // Same logic for team 1, testing against row 1; the 750 damage and the 10 health cost are
        // the same.
        if (droneWeapon == 11 && tmNum == 1)
        {
            float xColCheck = (Mathf.Abs((ssXpos) - (conflictModeCount.cyloStats[1, 1])));
            float yColCheck = (Mathf.Abs((ssYpos) - (conflictModeCount.cyloStats[1, 2])));

            if ((xColCheck < 0.01f) && (yColCheck < 0.2f))
            {
                conflictModeCount.cyloStats[1, 0] -= 750f;

                if (droneSAHealth > 10)
                {
                    droneSAHealth -= 10;
                }

                if (droneSAHealth <= 10)
                {
                    droneSAHealth = 0;
                    GameObject newArrow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    RuleofDeath();
                }
            }
        }
    }
}
