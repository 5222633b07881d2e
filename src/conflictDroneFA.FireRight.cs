/*
 * Spawns the drone's attack toward the right. FireRight reads the weapon number droneWeapon and
 * the player number plNum, loads the matching per-player prefab with Resources.Load, and
 * instantiates it at a fixed x offset from the point ssXpos, ssYpos, ssZpos. Projectile weapons
 * then copy ssFireRate into nextFirePeriod. The method never reads that field, so calling it again
 * spawns again whatever the cooldown holds. The flames and self-destruct weapons instead create
 * long-lived objects parented to the drone, and block repeats through the shared droneWeaponGlow
 * flag. A droneWeapon value with no block, such as 9, 10 or anything above 13, spawns nothing and
 * changes no field.
 */
using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour
{

    #region functions
    /// <summary>
    /// Each player number from 1 to 10 maps to its own prefab path. A plNum outside 1–10 matches no
    /// branch, so nothing spawns and nextFirePeriod keeps its old value.
    /// </summary>
    private void FireRight()
    {
        // Weapons 0, 5, 7 and 13 all fire the same basic laser prefab with the same 0.2 offset.
        // Any weapon number added to this test fires the basic laser.
        if(droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13)
        {
            // The ten player tests are separate if statements rather than an else-if chain. plNum
            // does not change inside the method, so at most one branch runs. Example: with ssXpos
            // at 3, a player-1 laser appears at x 3.2, with y and z copied unchanged from ssYpos
            // and ssZpos.
            if(plNum == 1)
            {
                // Resources.Load returns null when no asset exists at the path, and Instantiate
                // then throws. So each of these paths must match a prefab under a Resources
                // folder.
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // Setting nextFirePeriod to ssFireRate starts the fire-rate cooldown. Every weapon
                // that spawns a projectile each shot does this straight after spawning.
                nextFirePeriod = ssFireRate;
            }

            // Only the path suffix changes from player to player here (P1, P2 and so on). The
            // offset, rotation and cooldown are the same, so a change to one player's laser has to
            // be repeated in all ten branches.
            if(plNum == 2)
            {
                // Each branch declares its own conflictBasicLaser local. The names do not clash
                // because every if body is a separate scope, and the value is never read after the
                // assignment.
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // Quaternion.identity is the same zero rotation that later weapons write as
            // Quaternion.Euler(0f, 0f, 0f), so lasers spawn unrotated.
            if(plNum == 3)
            {
                // The laser suffixes are a capital P followed by the player's digit, from P1 up to
                // P9.
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // Instantiate returns a UnityEngine.Object, and the as cast yields null instead of
            // throwing when the clone is not a GameObject. The laser result is only stored in a
            // local, so such a null does not stop the method.
            if(plNum == 4)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // The cooldown is written after Instantiate. If the load or the instantiation
                // throws, nextFirePeriod keeps its previous value and the shot costs no fire time.
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // The spawn point comes from the ssXpos, ssYpos and ssZpos fields, not from the
            // transform. Those fields must hold the intended firing point before FireRight is
            // called, or the shot appears wherever they last pointed.
            if(plNum == 6)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                // Player 10 uses the "PX" path suffix here, while the other weapons spell out
                // "Ten" for player 10. The prefab must exist under exactly this name.
                GameObject conflictBasicLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // ssFireRate is copied unchanged for every weapon that uses the cooldown. The
                // basic laser, spike, shards, beam, plasma, acid and bursts therefore all share
                // one fire interval per drone.
                nextFirePeriod = ssFireRate;
            }
        }

        // The spike prefab spawns 0.75 right of the drone, further out than the 0.2 used by
        // lasers, shards and plasma.
        if(droneWeapon == 1)
        {
            if(plNum == 1)
            {
                // The instance is kept in a local variable but is not used further. The prefab
                // itself drives the spike after it spawns.
                GameObject acutePLOneR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // Spike paths sit directly under Weaponry, not in the conflictWeaponry subfolder the
            // laser uses. They name the player with a three-letter word (One, Two, Thr, For, Fiv,
            // Six, Sev, Eig, Nin, Ten) followed by Right.
            if(plNum == 2)
            {
                // Each spike local (acutePLOneR, acutePLTwoR and so on) has a different name. None
                // is read again, so the names have no effect on what the method does.
                GameObject acutePLTwoR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            
            // Example: with ssXpos at 3, the spike appears at x 3.75. That is 0.55 further right
            // than a laser fired from the same spot.
            if(plNum == 3)
            {
                GameObject acutePLThrR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // As with the laser, the cooldown starts only after the spike has been
                // instantiated. One spike per call is the whole shot.
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                GameObject acutePLForR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            
            if(plNum == 5)
            {
                GameObject acutePLFivR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                GameObject acutePLSixR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject acutePLSevR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                GameObject acutePLEigR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if(plNum == 9)
            {
                GameObject acutePLNinR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                GameObject acutePLTenR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        }

        // Three shards spawn from one point, tilted +35°, 0° and −35° about the z axis. Any fan
        // shape comes from the prefab moving along its own rotated direction.
        if(droneWeapon == 2)
        {
            if(plNum == 1)
            {
                // All three shards of a volley use the same prefab path. Only the rotation passed
                // here tells them apart.
                GameObject shardPLOneG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                // The middle shard gets Quaternion.Euler(0f, 0f, 0f), which equals identity. It
                // keeps the prefab's own orientation while the two outer shards are turned to
                // either side of it.
                GameObject shardPLOneS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                // The −35° angle mirrors the first shard's +35° about the x axis, which keeps the
                // volley symmetric. Changing one angle without the other makes it lopsided. Each
                // shard is a separate Resources.Load and Instantiate call on the same path.
                GameObject shardPLOneR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                // One cooldown covers all three shards, so a volley costs the same fire time as
                // one basic laser.
                nextFirePeriod = ssFireRate;
            }

            // The order of the three Instantiate calls only decides creation order. Which shard
            // goes where is set purely by its rotation, not by its place in the code.
            if(plNum == 2)
            {
                GameObject shardPLTwoG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLTwoS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLTwoR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // Shard paths carry no Right suffix, unlike the laser and spike paths. Within this
            // block, only the +0.2 x offset ties the volley to the right side.
            if(plNum == 3)
            {
                GameObject shardPLThrG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLThrS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLThrR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                // Player 4's shards use the For spelling in the path, the same as
                // acutePlayerForRight. These word suffixes must match the asset names under
                // Resources exactly.
                GameObject shardPLForG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLForS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLForR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                GameObject shardPLFivG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLFivS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLFivR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                GameObject shardPLSixG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLSixS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLSixR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject shardPLSevG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLSevS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLSevR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                GameObject shardPLEigG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLEigS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLEigR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                GameObject shardPLNinG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLNinS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLNinR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            // Example: with ssXpos at 3, all three player-10 shards start at x 3.2. They differ
            // only in their z rotation of 35, 0 and −35 degrees.
            if(plNum == 10)
            {
                GameObject shardPLTenG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
                GameObject shardPLTenS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                GameObject shardPLTenR = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
                // The volley makes three Instantiate calls and one cooldown write. If the second
                // or third call throws, the earlier shards already exist but nextFirePeriod is
                // left unchanged.
                nextFirePeriod = ssFireRate;
            }
        }

        // The flames weapon never sets nextFirePeriod. It spawns one flame object, parents it to
        // the drone, and then relies on droneWeaponGlow to avoid spawning more on later calls.
        if(droneWeapon == 3)
        {
            // Each player's condition carries its own droneWeaponGlow test. Once a branch sets the
            // flag, every later test in the block also fails, so no second flame is made in the
            // same call.
            if(plNum == 1 && droneWeaponGlow == false)
            {
                // The cast result is used at once through flames.transform. If the asset were not
                // a GameObject, the as cast would give null and the parenting step would throw
                // before droneWeaponGlow is set, so the next call would try again.
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // Parenting makes the flames follow the drone at a fixed offset of 0.725 to the
                // right. They keep that offset as the drone moves, instead of staying where they
                // were spawned.
                flames.transform.parent = gameObject.transform;
                // Once this flag is true, every flame branch is skipped. Leaving it false would
                // spawn a new flame object on each call.
                droneWeaponGlow = true;
            }

            if(plNum == 2 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // Assigning transform.parent keeps the flame's world position. Its offset from the
                // drone is therefore the gap that existed at spawn time: 0.725 on x when ssXpos
                // equals the drone's own x.
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            // Flames share the 0.725 spawn offset with the bursts weapon. Because they leave
            // nextFirePeriod alone, repeated calls while the flag is true simply do nothing
            // instead of waiting out a cooldown.
            if(plNum == 3 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 4 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

        // Like the other player checks, this test sits inside the droneWeapon == 3 block, so it
        // only runs for the flames weapon.
        if(plNum == 5 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 6 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 7 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // The flame is a child of the drone, so destroying the drone GameObject also
                // destroys the flame with it.
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 8 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 9 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            // droneWeaponGlow is shared with weapon 11. If it is still true from the flames,
            // switching droneWeapon to 11 spawns no glow or nova until something clears the flag.
            // The same holds when switching from 11 to 3.
            if(plNum == 10 && droneWeaponGlow == false)
            {
                GameObject flames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                flames.transform.parent = gameObject.transform;
                // Setting the flag is the last step. In this block the flag becomes true only
                // after a flame has been created and parented.
                droneWeaponGlow = true;
            }
        }

        // The long beam spawns 5.375 units right of the drone, much further out than the other
        // weapons. This offset decides where the beam object sits along the x axis relative to the
        // drone.
        if(droneWeapon == 4)
        {
            // Example: with ssXpos at 3, the beam object is placed at x 8.375 with zero rotation.
            // ssYpos and ssZpos are used as they are.
            if(plNum == 1)
            {
                GameObject gammaOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // The beam is not made a child of the drone, so moving the drone afterwards does
                // not move it. A new beam can be created on every call, because this method never
                // reads nextFirePeriod.
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 2)
            {
                GameObject gammaTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 3)
            {
                // Beam prefabs sit directly under Weaponry, alongside the spike and shard prefabs,
                // and use the same three-letter player words.
                GameObject gammaThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                GameObject gammaFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                GameObject gammaFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                GameObject gammaSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject gammaSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                GameObject gammaEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                GameObject gammaNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                GameObject gammaTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        }

        // The plasma shot spawns with no rotation, 0.2 to the right, like the basic laser, but
        // from the per-player primary prefab.
        if(droneWeapon == 6)
        {
            // Plasma paths carry the word Primary and no Right suffix. The +0.2 x offset is the
            // only part of this block tied to firing right.
            if(plNum == 1)
            {
                // Example: with ssXpos at 3, the plasma shot appears at x 3.2. That is the same
                // point a basic laser would use, so the two differ only in which prefab is loaded.
                GameObject xenonPLOneP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            
            if(plNum == 2)
            {
                GameObject xenonPLTwoP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 3)
            {
                GameObject xenonPLThrP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                // Nothing in this branch depends on how many plasma shots already exist, so every
                // call that reaches it adds one more object.
                GameObject xenonPLForP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                GameObject xenonPLFivP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                GameObject xenonPLSixP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject xenonPLSevP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                GameObject xenonPLEigP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                GameObject xenonPLNinP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                GameObject xenonPLTenP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                // A single plasma shot is one Instantiate and one cooldown write. It costs the
                // same fire time as a basic laser.
                nextFirePeriod = ssFireRate;
            }
        }

        // Five instances of the acid prefab spawn at the same point with the same rotation. Any
        // spread between them is not set here.
        if(droneWeapon == 8)
        {
            if(plNum == 1)
            {
                // The loop count fixes how many acid projectiles a single shot makes. Changing it
                // changes the volley size for every player at once.
                for(int i = 0; i < 5; i++)
                {
                    // Example: with ssXpos at 3, one acid shot makes five objects at x 3.2, all
                    // unrotated. The loop counter i is not used inside the body.
                    GameObject chlorinePOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                // The cooldown is set once, after all five spawns, so the whole volley counts as a
                // single shot.
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 2)
            {
                // Each player's branch has its own loop with its own count of 5. Changing the
                // volley size for every player means editing all ten loops. Resources.Load runs on
                // every pass, so it runs five times per shot.
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 3)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                for(int i = 0; i < 5; i++)
                {
                    // Five loads per call make acid the weapon with the most Resources.Load calls
                    // per shot in this method. The shards need three and the self-destruct block
                    // two.
                    GameObject chlorinePFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                 for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            } 

            if(plNum == 8)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                for(int i = 0; i < 5; i++)
                {
                    GameObject chlorinePTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                }

                // If Instantiate throws on any pass, the objects from earlier passes remain and
                // the cooldown write after the loop is skipped.
                nextFirePeriod = ssFireRate;
            }
        }

        // The self-destruct weapon calls KamikNovaCollision on every call while droneWeapon is 11.
        // That happens before the glow check and even after the glow and nova already exist, so
        // the collision handling runs every time this fires.
        if(droneWeapon == 11)
        {
            // KamikNovaCollision runs before any plNum check. It is reached even when plNum is
            // outside 1 to 10 and nothing else in this block spawns.
            KamikNovaCollision();

            // The glow and the nova are spawned at the drone's own position, with no rightward
            // offset. Both are parented to the drone, so they stay centred on it as it moves.
            if(plNum == 1 && droneWeaponGlow == false)
            {
                // Weapon 11 never writes nextFirePeriod. Unlike the projectile weapons, it leaves
                // the cooldown as it was.
                GameObject glowKamikOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikOne.transform.parent = gameObject.transform;
                // If this nova Instantiate throws, the glow above already exists and is parented
                // while droneWeaponGlow stays false. The next call then spawns a second glow.
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                // Setting droneWeaponGlow is what keeps later calls from stacking more glow and
                // nova copies. Whatever clears this flag decides when a new glow can appear.
                droneWeaponGlow = true;
            }

            // In this block, the glow and nova paths differ only in the words Glow and Nova. Both
            // are followed by the same three-letter player word.
            if(plNum == 2 && droneWeaponGlow == false)
            {
                
                GameObject glowKamikTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikTwo.transform.parent = gameObject.transform;
                // The nova local has the same name in every branch, while the glow locals differ.
                // Each if body is its own scope, so the repeated name does not clash.
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 3 && droneWeaponGlow == false)
            {
                GameObject glowKamikThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikThr.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 4 && droneWeaponGlow == false)
            {
                GameObject glowKamikFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikFor.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 5 && droneWeaponGlow == false)
            {
                GameObject glowKamikFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikFiv.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 6 && droneWeaponGlow == false)
            {
                GameObject glowKamikSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikSix.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 7 && droneWeaponGlow == false)
            {
                GameObject glowKamikSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikSev.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // Both the nova and the glow are children of the drone. If the drone GameObject is
                // destroyed, Unity destroys both of them with it.
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 8 && droneWeaponGlow == false)
            {
                GameObject glowKamikEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikEig.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 9 && droneWeaponGlow == false)
            {
                GameObject glowKamikNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikNin.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                droneWeaponGlow = true;
            }

            if(plNum == 10 && droneWeaponGlow == false)
            {
                GameObject glowKamikTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                glowKamikTen.transform.parent = gameObject.transform;
                GameObject nova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nova.transform.parent = gameObject.transform;
                // The flag is set only after both the glow and the nova have been created and
                // parented. A true flag here therefore means both objects were made.
                droneWeaponGlow = true;
            }
        }

        // Bursts spawn 0.725 to the right, the same offset as the flames, but they are not
        // parented to the drone, and this weapon does use the fire-rate cooldown.
        if(droneWeapon == 12)
        {
            // Example: with ssXpos at 3, the burst spawns at x 3.725. That is 0.525 further right
            // than a laser from the same spot. Moving the drone afterwards does not carry the
            // burst along.
            if(plNum == 1)
            {
                GameObject plOneDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // Bursts have no droneWeaponGlow guard. Unlike the flames at the same offset, each
                // call that reaches this block creates a new object.
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 2)
            {
                GameObject plTwoDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 3)
            {
                GameObject plThrDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 4)
            {
                GameObject plForDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 5)
            {
                GameObject plFivDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 6)
            {
                GameObject plSixDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 7)
            {
                GameObject plSevDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 8)
            {
                // Like every other projectile branch, the burst is placed from the ssXpos, ssYpos
                // and ssZpos values at the moment of the call. A later change to those fields does
                // not affect where it was created.
                GameObject plEigDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 9)
            {
                GameObject plNinDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                nextFirePeriod = ssFireRate;
            }

            if(plNum == 10)
            {
                GameObject plTenDS = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                // This is the last weapon block. droneWeapon can equal only one of the disjoint
                // values tested, so a call runs at most one block, and FireRight returns nothing
                // to its caller.
                nextFirePeriod = ssFireRate;
            }
        }
    }
    # endregion functions
}
