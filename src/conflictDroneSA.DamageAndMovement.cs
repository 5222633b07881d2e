/*
 * Applies laser damage and removes the drone at zero health. Each frame it also runs a movement
 * state machine around a Cylo target, whose values it reads from the shared
 * conflictModeCount.cyloStats table. DetermineMovementStyle picks a default style from
 * droneWeapon, and FollowCylo adopts that default, then switches between follow, pause and loop
 * styles using two countdowns and saCyloDistance, which this code only reads. The loop styles call
 * NovaLoops or KamikNovaLoops, which fix an orbit centre through SetNovaOrbit. ssXpos, ssYpos and
 * ssZpos hold the drone's position and are written back to transform.position.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour
{
    /// <summary>
    /// The explosion spawns at the stored ss position, not transform.position. Only disintegrate 0
    /// also destroys the parent object of the collider that struck the drone.
    /// </summary>
    void StruckByBasicLaser(Collider other, int damage, int disintegrate)
    {
        // After this subtraction, line 12 tests the remaining health against zero. For
        // example, health 10 and damage 4 leaves 6, which survives; health 7 and damage 4 leaves
        // 3, which also survives; health 4 and damage 4 leaves 0 and kills the drone.
        if (droneSAHealth > 0) { droneSAHealth -= damage; }
        if (droneSAHealth <= 0)
        {
            // Clamping means overkill damage, such as 7 on 4 health, still leaves exactly 0.
            droneSAHealth = 0;
            GameObject go = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
            if (disintegrate == 0) { Destroy(other.transform.parent.gameObject); }
            RuleofDeath();
        }
    }

    /// <summary>
    /// Each direct child is destroyed first, then the drone itself. Unity defers Destroy to the end
    /// of the frame, so the caller's remaining code still runs this frame.
    /// </summary>
    void RuleofDeath()
    {
        foreach (Transform child in transform)
        {
            Destroy(child.gameObject);
        }
        Destroy(gameObject);
        Destroy(gameObject);
    }

    private void DetermineMovementStyle()
    {
        // A droneWeapon outside these lists, such as 5 or 7, matches no test and leaves
        // saDefaultMovementStyle unchanged.
        if (droneWeapon == 0 || droneWeapon == 1 || droneWeapon == 2 || droneWeapon == 3 || droneWeapon == 4 || droneWeapon == 6 || droneWeapon == 8 || droneWeapon == 12) { saDefaultMovementStyle = 1; } //linear follow race
        if (droneWeapon == 9 || droneWeapon == 10) { saDefaultMovementStyle = 21; } //orbit race
        if (droneWeapon == 11) { saDefaultMovementStyle = 31; } //orbit race
    }

    private void FollowCylo()
    {
        // Column 0 of row tmNum - 1 gates all movement. The position targets come from the other
        // row, with columns 1 to 3 as x, y and z, so tmNum 1 follows row 1 and tmNum 2 follows row
        // 0.
        if (conflictModeCount.cyloStats[tmNum - 1, 0] > 0)
        {
            // Style 0 means unset, so the weapon's default is adopted on the first frame that has
            // a live target.
            if (saMovementStyle == 0) { saMovementStyle = saDefaultMovementStyle; }

            // The style blocks are sequential ifs. A switch to a style tested later (1 to 11, 2 to
            // 21, 3 to 31) runs the new block in the same frame, while a switch back to an earlier
            // one waits a frame.
            if (saMovementStyle == 1)
            {
                changeMovementStyle -= Time.deltaTime;

                // Within 3.17 units and once the countdown has expired, the drone pauses in style
                // 11 for 0.125 s. Style 11 then restarts a 3.6 s countdown.
                if (saCyloDistance < 3.17f && changeMovementStyle <= 0) { changeNotMovementStyle = 0.125f; saMovementStyle = 11; }

                // Inside 1.4 units the drone holds still. X and y close at ssMovement * 175 per
                // second but z only at ssMovement per second; ssMovement 0.01 gives 1.75 versus
                // 0.01.
                if (saCyloDistance >= 1.4f)
                {
                    if (tmNum == 1)
                    {
                        if (ssMoveDir == -1) { ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[1, 1] - 1.4f, (ssMovement * 175) * Time.deltaTime); }
                        if (ssMoveDir == 1) { ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[1, 1] + 1.4f, (ssMovement * 175) * Time.deltaTime); }
                        ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[1, 2], (ssMovement * 175) * Time.deltaTime);
                        ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[1, 3], (ssMovement) * Time.deltaTime);
                        // ssMoveDir flips only once per entry into this style. Styles 11, 21 and
                        // 31 clear alternateSides, so the next pass targets the opposite side.
                        if (!alternateSides) { ssMoveDir = -ssMoveDir; alternateSides = true; }

                        transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                    }
                    if (tmNum == 2)
                    {
                        if (ssMoveDir == -1) { ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[0, 1] - 1.4f, (ssMovement * 175) * Time.deltaTime); }
                        if (ssMoveDir == 1) { ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[0, 1] + 1.4f, (ssMovement * 175) * Time.deltaTime); }
                        ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[0, 1] + -ssMoveDir * 1.4f, (ssMovement * 175) * Time.deltaTime);
                        ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[0, 2], (ssMovement * 175) * Time.deltaTime);
                        ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[0, 3], (ssMovement) * Time.deltaTime);
                        if (!alternateSides) { ssMoveDir = -ssMoveDir; alternateSides = true; }

                        transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                    }
                }
            }

            if (saMovementStyle == 11)
            {
                changeNotMovementStyle -= Time.deltaTime;
                alternateSides = false;

                if (changeNotMovementStyle <= 0) { changeMovementStyle = 3.6f; novaCenterSet = false; novaStartSet = false; saMovementStyle = 1; }
            }

            if (saMovementStyle == 2)
            {
                // Beyond 3.17 units the drone follows for at least 2 s before it loops again;
                // inside that range it flies the figure-eight.
                if (saCyloDistance > 3.17f) { changeNotMovementStyle = 2.0f; saMovementStyle = 21; }
                else if (saCyloDistance < 3.17f) { NovaLoops(tmNum);}
                if (!alternateSides) { ssMoveDir = -ssMoveDir; alternateSides = true; }
            }

            if (saMovementStyle == 21)
            {
                changeNotMovementStyle -= Time.deltaTime; 
                alternateSides = false;

                // This follow never flips ssMoveDir and aims at -ssMoveDir * 1.4 from the target's
                // x. For example, ssMoveDir 1 with target x 5 gives a goal of 3.6.
                if (saCyloDistance >= 1.4f && tmNum == 1)
                {
                    ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[1, 1] + -ssMoveDir * 1.4f, (ssMovement * 175) * Time.deltaTime);
                    ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[1, 2], (ssMovement * 175) * Time.deltaTime);
                    ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[1, 3], (ssMovement) * Time.deltaTime);

                    transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                }
                if (saCyloDistance >= 1.4f && tmNum == 2)
                {
                    ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[0, 1] + -ssMoveDir * 1.4f, (ssMovement * 175) * Time.deltaTime);
                    ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[0, 2], (ssMovement * 175) * Time.deltaTime);
                    ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[0, 3], (ssMovement) * Time.deltaTime);

                    transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                }

                // Resetting changeMovementStyle to 3.6 matters because NovaLoops reads it as the
                // loop angle. Clearing both nova flags forces a fresh orbit centre.
                if (saCyloDistance < 3.17f && changeNotMovementStyle <= 0) { changeMovementStyle = 3.6f; novaCenterSet = false; novaStartSet = false; saMovementStyle = 2; }
            }

            if (saMovementStyle == 3)
            {
                // The kamikaze range of 2.0 is tighter than the 3.17 that leads here from style
                // 31. Between the two, the drone drops straight back into style 31 for another 2
                // s.
                if (saCyloDistance > 2.0f) { changeNotMovementStyle = 2.0f; saMovementStyle = 31; }
                else if (saCyloDistance < 2.0f) { KamikNovaLoops(tmNum); }
            }

            if (saMovementStyle == 31)
            {
                changeNotMovementStyle -= Time.deltaTime;
                alternateSides = false;

                if (saCyloDistance >= 1.4f && tmNum == 1)
                {
                    ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[1, 1] + -ssMoveDir * 1.4f, (ssMovement * 175) * Time.deltaTime);
                    ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[1, 2], (ssMovement * 175) * Time.deltaTime);
                    ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[1, 3], (ssMovement) * Time.deltaTime);

                    transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                }
                if (saCyloDistance >= 1.4f && tmNum == 2)
                {
                    ssXpos = Mathf.MoveTowards(ssXpos, conflictModeCount.cyloStats[0, 1] + -ssMoveDir * 1.4f, (ssMovement * 175) * Time.deltaTime);
                    ssYpos = Mathf.MoveTowards(ssYpos, conflictModeCount.cyloStats[0, 2], (ssMovement * 175) * Time.deltaTime);
                    ssZpos = Mathf.MoveTowards(ssZpos, conflictModeCount.cyloStats[0, 3], (ssMovement) * Time.deltaTime);

                    transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
                }

                if (saCyloDistance < 3.17f && changeNotMovementStyle <= 0) { changeMovementStyle = 3.6f; novaCenterSet = false; novaStartSet = false; saMovementStyle = 3; }
            }
        }
        // Once the target's column 0 is at or below zero, the drone leaves along x toward
        // -ssMoveDir * 9, for example -9 when ssMoveDir is 1, while y and z stay fixed.
        if (conflictModeCount.cyloStats[tmNum - 1, 0] <= 0)
        {
            print("no more Cylo!");
            ssXpos = Mathf.MoveTowards(ssXpos, -ssMoveDir * 9, (ssMovement * 175) * Time.deltaTime);
            transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
        }
    }

    void SetNovaOrbit(int tmNum)
    {
        // The centre is a snapshot of the target's x and y and does not track it afterwards. The
        // radius is half the current distance, so a distance of 3.0 gives 1.5.
        if (tmNum == 1) { novaCenterXpos = conflictModeCount.cyloStats[1, 1]; novaCenterYpos = conflictModeCount.cyloStats[1, 2]; novaCenterSet = true; novaRadius = saCyloDistance / 2.0f; }
        if (tmNum == 2) { novaCenterXpos = conflictModeCount.cyloStats[0, 1]; novaCenterYpos = conflictModeCount.cyloStats[0, 2]; novaCenterSet = true; novaRadius = saCyloDistance / 2.0f; }
    }

    void NovaLoops(int tmNum)
    {
        if (!novaCenterSet && saCyloDistance < 3.17f) { SetNovaOrbit(tmNum); }
        
        // A changeMovementStyle of 3.6 gives theta 0 and a value of 0 gives 360, so running that
        // timer down from 3.6 completes one lap. ssMoveDir 1 starts the lap 180 degrees around.
        float theta_scale = (changeMovementStyle * 100);
        float theta = 360 - theta_scale;
        if (ssMoveDir == 1) { theta += 180; }
        float x = novaRadius * Mathf.Cos(theta * Mathf.Deg2Rad) + novaCenterXpos;
        // X follows cos(theta) and y follows cos(2 theta + 90), which is -sin(2 theta), at half
        // the radius, so the path is a figure-eight. A radius of 1.5 spans 3 units wide and 1.5
        // tall.
        float y = (novaRadius / 2) * Mathf.Cos((theta*2 + 90) * Mathf.Deg2Rad) + novaCenterYpos;
        transform.position = new Vector3(x, y, ssZpos);

        if (changeMovementStyle <= 0) { changeNotMovementStyle = 2.0f; saMovementStyle = 21; }
    }

    void KamikNovaLoops(int tmNum)
    {
        if (!novaCenterSet && saCyloDistance < 2.0f) { SetNovaOrbit(tmNum); }

        // The circle has radius 2 * novaRadius, which at first equals the full distance captured
        // by SetNovaOrbit.
        if (novaCenterSet && saCyloDistance < 2.0f)
        {
            float theta_scale = (changeMovementStyle*100);
            float theta = 360 - theta_scale;
            ssXpos = novaRadius * 2 * Mathf.Cos(theta * Mathf.Deg2Rad) + novaCenterXpos;
            ssYpos = novaRadius * 2 * Mathf.Cos((theta + 90) * Mathf.Deg2Rad) + novaCenterYpos;
            transform.position = new Vector3(ssXpos, ssYpos, ssZpos);
            // The circle tightens by 0.25 units per second, so starting from a distance of 1.6 it
            // is 1.1 after 2 s.
            novaRadius -= (Time.deltaTime/8);

            // kamikNovaActive limits enemyKamikNova to a single spawn. Parenting it to the drone
            // removes it along with the drone.
            if (!kamikNovaActive)
            {
                GameObject go = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
                go.transform.parent = transform;
                kamikNovaActive = true;
            }
        }

        // This exit destroys the drone without the explosion or the RuleofDeath call that a laser
        // kill uses.
        if (changeMovementStyle <= 0) { changeNotMovementStyle = 2.0f; Destroy(gameObject); }
        // Moving beyond 2.0 switches to style 31 without resetting changeNotMovementStyle.
        if (saCyloDistance > 2.0f) { saMovementStyle = 31; }
    }
}
