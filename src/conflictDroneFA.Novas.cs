/*
 * Spawns nova weapon prefabs for the drone and runs its weapon 11 contact check against the
 * opposing side's row in the shared conflictModeCount.cyloStats table. FireNova picks a prefab by
 * droneWeapon (9 or 10) and plNum (1 to 10), places it at ssXpos, ssYpos, ssZpos and restarts the
 * nova cooldown by setting nextFirePeriodNova to ssFireRateNova. KamikNovaCollision compares the
 * drone's position with the cyloStats row chosen by tmNum. On contact it lowers that row's column
 * 0 and takes drone health, calling RuleofDeath once health is used up.
 */
using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless saCyloDistance is at most 0.5. It also spawns nothing if droneWeapon is
    /// not 9 or 10, or if plNum is outside 1 to 10. In those cases nextFirePeriodNova keeps its old
    /// value, so the cooldown restarts only when a nova is actually created.
    /// </summary>
    private void FireNova()
    {
        // The test is inclusive, so a saCyloDistance of exactly 0.5 still fires.
        if (saCyloDistance <= 0.5f)
        {
            // Weapon 9 uses microNova prefabs. The plNum branches differ only in the resource
            // path, and at most one of them matches per call.
            if (droneWeapon == 9)
            {
                if (plNum == 1)
                {
                    // Resources.Load looks up the path, without extension, under a Resources
                    // folder and returns null if nothing is there; Instantiate throws for a null
                    // original. The clone gets the drone's current position and zero rotation.
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    // Set inside the branch so the cooldown restarts only when a nova was created.
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 2)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 3)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 4)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 5)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 6)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 7)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 8)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 9)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerNin"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 10)
                {
                    GameObject microNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTen"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
            }
            // Weapon 10 mirrors the weapon 9 block with hyperNova prefabs. droneWeapon cannot
            // match both blocks, so at most one nova spawns per call.
            if (droneWeapon == 10)
            {
                if (plNum == 1)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 2)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 3)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 4)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 5)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 6)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 7)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 8)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 9)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerNin"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
                if (plNum == 10)
                {
                    GameObject HyperNovaInstance =
                        Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTen"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                    nextFirePeriodNova = ssFireRateNova;
                }
            }
        }
    }
    /// <summary>
    /// Runs only when droneWeapon is 11. Team 2 is tested against row 0 of cyloStats and team 1
    /// against row 1, so each drone checks the other side's row; any other tmNum does nothing.
    /// Column 0 is the value reduced on contact, column 1 is x and column 2 is y.
    /// </summary>
    private void KamikNovaCollision()
    {
        if (droneWeapon == 11 && tmNum == 2)
        {
            // Each axis is checked separately as an absolute difference, not as a Euclidean
            // distance. The contact box is very narrow on x (under 0.01) and wider on y (under
            // 0.2). For example, a drone at x 3.005, y 1.1 against a row holding x 3.0, y 1.0
            // gives dx 0.005 and dy 0.1, which counts as contact.
            float ssEnemyCyloDistX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[0, 1]);
            float ssEnemyCyloDistY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[0, 2]);
            if (ssEnemyCyloDistX < 0.01f && ssEnemyCyloDistY < 0.2f)
            {
                // Every call that finds contact subtracts 750 again. The total taken depends on
                // how many calls happen while the drone stays inside the box.
                conflictModeCount.cyloStats[0, 0] -= 750;
                // The two health checks run in sequence on the updated value. Health 20 drops to
                // 10 and then meets the second check, so the drone dies. Health 25 drops to 15 and
                // survives. Health 5 skips the first check and goes straight to zero.
                if (droneFAHealth > 10)
                {
                    droneFAHealth -= 10;
                }
                if (droneFAHealth <= 10)
                {
                    droneFAHealth = 0;
                    // The explosion is created at the drone's position before RuleofDeath is
                    // called.
                    GameObject largeExplosionHotInstance = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    RuleofDeath();
                }
            }
        }
        // Same check as the team 2 block above, with rows swapped: team 1 reads and reduces row 1.
        if (droneWeapon == 11 && tmNum == 1)
        {
            float ssEnemyCyloDistX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[1, 1]);
            float ssEnemyCyloDistY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[1, 2]);
            if (ssEnemyCyloDistX < 0.01f && ssEnemyCyloDistY < 0.2f)
            {
                conflictModeCount.cyloStats[1, 0] -= 750;
                if (droneFAHealth > 10)
                {
                    droneFAHealth -= 10;
                }
                if (droneFAHealth <= 10)
                {
                    droneFAHealth = 0;
                    GameObject largeExplosionHotInstance = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
                        new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    RuleofDeath();
                }
            }
        }
    }
}
