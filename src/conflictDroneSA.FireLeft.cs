/*
 * Spawns the drone's leftward attack for its current weapon, choosing the prefab for the owning
 * player and placing it beside the drone. Spawn points are built from the ssXpos, ssYpos and
 * ssZpos fields rather than from transform.position, and the movement code in FollowCylo and
 * KamikNovaLoops is what writes those fields as the drone travels. Most weapons are one-off shots
 * that then copy ssFireRate into nextFirePeriod. Flames (3) and the self-destruct glow and nova
 * (11) are instead parented to the drone under the droneWeaponGlow flag, so RuleofDeath's child
 * loop destroys them along with it. DetermineMovementStyle reads the same droneWeapon value:
 * weapon 11 drones reach KamikNovaLoops through style 31, and weapons 9 and 10 get an orbit style
 * but no block here.
 */
using UnityEngine;
public partial class conflictDroneSA : MonoBehaviour {
/// <summary>
/// Spawns the equipped weapon's shot on the drone's left for the owning player. droneWeapon picks
/// the weapon and plNum, from 1 to 10, picks the player-coloured prefab. Any other plNum spawns
/// nothing and leaves nextFirePeriod untouched. So does a droneWeapon value with no block below,
/// such as 9 or 10. The blocks are separate ifs rather than else-ifs, but each tests a different
/// droneWeapon value, so at most one weapon fires per call. Offsets are subtracted from ssXpos
/// because left is negative x. The y and z values come from the drone unchanged.
/// </summary>
private void FireLeft() {        
       // Weapons 0, 5, 7 and 13 all fire the same basic laser. These prefabs are spawned with
       // identity rotation, unlike every other weapon here, so their leftward travel has to come
       // from the prefab itself. Turning them 180 degrees like the others would change their
       // direction.
       if ( droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13 ) {
            // Each weapon block repeats the same ten plNum tests. They are separate ifs, but plNum
            // holds one value for the whole call, so for plNum 1 to 10 exactly one branch runs.
            // For example, plNum 3 skips the first two tests and loads the P3 laser. Of the four
            // weapons sharing this block, DetermineMovementStyle lists only weapon 0, so drones
            // with weapon 5, 7 or 13 keep whatever saDefaultMovementStyle they already had.
            if ( plNum == 1 ) {
                // Resources.Load looks up this path under a Resources folder on every shot. If no
                // asset matches, it returns null, Instantiate throws, and the cooldown line below
                // is never reached.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP1"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // The cooldown is reset only after the spawn succeeds. A plNum outside 1 to 10
                // matches no branch and never starts a cooldown.
                nextFirePeriod = ssFireRate;
            }
            // The laser branches differ only in the prefab suffix. Each spawns 0.2 units left of
            // the drone and reuses its y and z, so a drone at (4, 1, 0) places the shot at (3.8,
            // 1, 0). Changing the offset or the rotation means editing all ten branches the same
            // way.
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 3 loads the P3 laser. The position and the identity rotation match every
            // other player's laser.
            if ( plNum == 3 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 10 ) {
                // Player 10 loads the prefab whose name ends in "PX", not "P10". The asset name
                // has to match this path exactly.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // FireLeft writes nextFirePeriod but never reads or checks it before spawning.
                // Calling FireLeft twice in one frame therefore fires twice, and the second call
                // simply sets nextFirePeriod to ssFireRate again.
                nextFirePeriod = ssFireRate;
            }
        }
        
        // The acute prefabs carry "Right" in their names and are turned 180 degrees about z so
        // they face left. They spawn 0.75 units left of the drone, further out than the basic
        // laser's 0.2.
        if ( droneWeapon == 1 ) {
            // The acute prefab names spell the player as One, Two, Thr, For, Fiv, Six, Sev, Eig,
            // Nin and Ten. This is a different scheme from the laser's P1 to PX suffixes, so a
            // renamed or new asset must follow the scheme its own weapon uses, or the lookup will
            // fail.
            if ( plNum == 1 ) {
                // With the 0.75 offset, a drone at x = 2 spawns the acute shot at x = 1.25. The
                // drone's y and z are passed through unchanged.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 2 differs from player 1 only in the prefab name. The 0.75 offset and the 180
            // degree turn about z are the same in every acute branch.
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                // "Thr" is the name part for player 3. Resources.Load matches the path string
                // exactly, so the asset must carry this spelling.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 10 uses the Ten suffix here, where the basic laser uses PX.
            if ( plNum == 10 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        } 
       
        // One shot spawns three shards from the same point, all from the same player prefab. The z
        // angles 215, 180 and -215 make a fan centred on straight left. Since -215 equals 145, the
        // outer shards sit 35 degrees on either side of 180. Changing one outer angle without the
        // other skews the fan.
        if ( droneWeapon == 2 ) {
            // All three shards start from one point, so a drone at x = 1 puts each of them at x =
            // 0.8. They separate only through their different rotations.
            if ( plNum == 1 ) {
                // Each of the three Instantiate calls runs its own Resources.Load of the same
                // path. One volley therefore looks up the same asset three times.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                // The 180 degree shard is the one aimed straight left. The other two leave from
                // the same spot 35 degrees above and below it.
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                // One cooldown covers the whole three-shard volley, not each shard.
                nextFirePeriod = ssFireRate;
            }
            
            // Every player branch repeats the 215, 180 and -215 angles, so changing the fan means
            // changing all ten branches alike.
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 10 loads shardPlayerTen. The three angles and the 0.2 offset are the same as
            // for every other player.
            if ( plNum == 10 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 215)) as GameObject;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                GameObject bulletClone3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, -215)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        }

        // Flames are a lasting effect rather than a shot. The prefab is parented to the drone, and
        // droneWeaponGlow stops a second one being created while the flag is set. This block never
        // writes nextFirePeriod, so firing flames starts no cooldown here.
        if ( droneWeapon == 3 ) {
            // Once any branch sets droneWeaponGlow, every later call spawns nothing until
            // something resets the flag. The same flag also guards the self-destruct weapon (11),
            // so flames left flagged will stop the nova from spawning after a weapon change.
            if ( plNum == 1 && !droneWeaponGlow ) {
                // The flames spawn 0.725 units left of the drone, turned 180 degrees to face left.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                // The cast gives null if the loaded asset is not a GameObject, and this parent
                // assignment would then throw. Assigning transform.parent keeps the world
                // position, so the flames keep their spawn offset and move with the drone from
                // then on.
                bulletClone.transform.parent = this.transform;
                // The flag is set only after the spawn and parenting succeed. If Load or
                // Instantiate throws, the flag stays false and the next call tries again.
                droneWeaponGlow = true;
            }
            // Each flames branch tests !droneWeaponGlow itself, so the flag matters only for the
            // one branch whose plNum matches. After any branch has set it, later calls with
            // droneWeapon still 3 spawn nothing and change no state in this block.
            if ( plNum == 2 && !droneWeaponGlow ) {
                // Player 2's flames use the same 0.725 offset and 180 degree turn as player 1's.
                // Only the prefab name differs.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                // Without this parenting, the flames would stay where they were spawned, as the
                // gamma prefab does. Parented, they follow each transform.position write that
                // FollowCylo makes, including the frames where style 1 holds the drone in place
                // inside 1.4 units of its target.
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 3 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 4 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 5 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 6 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 7 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 8 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 9 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            // Player 10 loads flamesDronePlayerTen. Like every flames branch, it sets
            // droneWeaponGlow and leaves nextFirePeriod alone.
            if ( plNum == 10 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                bulletClone.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
        }
        
        // The gamma prefab is placed 5.375 units left of the drone, far beyond the other weapons'
        // offsets. It is not parented, so it stays where it was spawned while the drone moves.
        if ( droneWeapon == 4 ) {
            // A drone at x = 6 places the gamma prefab at x = 0.625, which is 5.375 units to its
            // left. The y and z are the drone's own.
            if ( plNum == 1 ) {
                // The Euler z of 180 turns the prefab to face left, as with the other rotated
                // weapons.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                // Like the laser and acute shots, gamma starts the cooldown only after its single
                // spawn has returned.
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 10 loads gammaPlayerTen at the same 5.375 offset with the same 180 degree
            // turn.
            if ( plNum == 10 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        }
        
        // Xenon shots use the basic laser's 0.2 offset but, unlike the laser, are turned 180
        // degrees.
        if ( droneWeapon == 6 ) {
            // Among the rotated weapons, xenon, the shards and hydroChloric share the 0.2 offset,
            // acute uses 0.75, and flames and bursts use 0.725. A drone at x = 0 puts a xenon shot
            // at x = -0.2.
            if ( plNum == 1 ) {
                // A single xenon prefab is spawned per call, and the cooldown follows straight
                // after.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 10 loads xenonPrimaryPlayerTen, with the same offset and rotation as the
            // other players.
            if ( plNum == 10 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
        }        
        
        // Each shot creates five hydroChloric clones in one call.
        if ( droneWeapon == 8 ) {
            // With i running from 0 to 4, the loop body runs five times. That gives five spawns
            // and five Resources.Load calls for each shot.
            if ( plNum == 1 ) {
                // All five clones get the same position and rotation, so any spread between them
                // must come from the prefab. The loop only sets the count. The cooldown is reset
                // once after the loop, not per clone.
                for ( int i = 0; i < 5; i++ ) {
                    // Every iteration passes the same position and the same 180 degree rotation.
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                // The reset comes after the loop. If any of the five spawns throws, the reset is
                // skipped, and the clones already created stay in the scene with no cooldown
                // started.
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 2 ) {
                // Player 2 repeats the five-clone loop with its own prefab name. Only the asset
                // path differs between the ten branches.
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                nextFirePeriod = ssFireRate;
            }
            // Player 10 loads hydroChloricPlayerTen five times, like every other player.
            if ( plNum == 10 ) {
                for ( int i = 0; i < 5; i++ ) {
                    GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                }
                // As in the other branches, one cooldown covers all five clones.
                nextFirePeriod = ssFireRate;
            }
        }     
        
        // This is the self-destruct weapon. KamikNovaCollision runs on every call while this
        // weapon is equipped, before the glow check. It keeps running after the glow and nova
        // already exist, since only the spawning is guarded by droneWeaponGlow. This block never
        // writes nextFirePeriod.
        if ( droneWeapon == 11 ) {
            // KamikNovaCollision is called outside the plNum tests. It therefore runs even when
            // plNum is outside 1 to 10, where no glow or nova can be spawned.
            KamikNovaCollision();
            // The flag is shared with the flames (weapon 3). If it is already set, no glow or nova
            // appears, even though KamikNovaCollision has already run above.
            if ( plNum == 1 && !droneWeaponGlow ) {
                // The glow and nova both spawn at the drone's own position, with no offset or
                // rotation, and are parented to it. They stay centred on the drone as it moves.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // The glow is parented before the nova is created. If the nova's load or spawn
                // then fails, the glow is already attached to the drone.
                bulletClone.transform.parent = this.transform;
                // These droneKamikNova prefabs are separate from the enemyKamikNova that
                // KamikNovaLoops spawns under its own kamikNovaActive flag. A drone that reaches
                // that loop can therefore carry both as children.
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                // Both children are destroyed with the drone, either through RuleofDeath's child
                // loop or when KamikNovaLoops calls Destroy(gameObject) as its timer runs out.
                bulletClone2.transform.parent = this.transform;
                // One flag covers the pair, so glow and nova are created together and only once
                // while it stays set. If the second Instantiate throws, the glow already exists
                // but the flag stays false, so the next call spawns another glow.
                droneWeaponGlow = true;
            }
            // Player 2 spawns its own glow and nova pair, with the same zero offset and identity
            // rotation as player 1.
            if ( plNum == 2 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 3 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 4 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 5 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 6 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 7 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 8 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            if ( plNum == 9 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
            // Player 10 loads the Ten glow and nova prefabs. The same single flag guards them.
            if ( plNum == 10 && !droneWeaponGlow ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone.transform.parent = this.transform;
                GameObject bulletClone2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                bulletClone2.transform.parent = this.transform;
                droneWeaponGlow = true;
            }
        }
        
        // Bursts use the flames' 0.725 offset, but they are not parented and do reset the
        // cooldown. They behave like the other ordinary shots.
        if ( droneWeapon == 12 ) {
            // With the 0.725 offset, a drone at x = 3 spawns its burst at x = 2.275.
            if ( plNum == 1 ) {
                // Only one burst prefab is created per call, turned 180 degrees about z to face
                // left.
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 2 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
               // As in every other ordinary-shot branch, the cooldown is copied from ssFireRate
               // right after the single spawn.
               nextFirePeriod = ssFireRate;
            }
            if ( plNum == 3 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 4 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 5 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 6 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 7 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 8 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            if ( plNum == 9 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                nextFirePeriod = ssFireRate;
            }
            // Player 10 loads burstsPlayerTen and is the last plNum this block tests.
            if ( plNum == 10 ) {
                GameObject bulletClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3(ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180)) as GameObject;
                // This is the last block in FireLeft. Once a weapon block has run, the method
                // returns without any further checks.
                nextFirePeriod = ssFireRate;
            }
        }
}
}
