/*
 * Spawns the drone's leftward attack for its current weapon. droneWeapon picks a block, and plNum
 * picks the player-specific prefab inside it. Every shot is placed at an X offset left of the
 * cached ssXpos, ssYpos and ssZpos position. Most blocks instantiate projectiles and copy
 * ssFireRate into nextFirePeriod. The flame, hyper nova and kamikaze blocks also attach objects to
 * the drone as children, and they share the droneWeaponGlow flag as their guard. Those children go
 * when RuleofDeath in the damage code destroys every child transform before the drone itself.
 */
using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour {
	
	
	/// <summary>
	/// Spawns this drone's left-facing shot for the current droneWeapon, using the prefab variant
	/// that matches plNum (1 to 10). Each weapon block is a separate if, not an else-if chain, but
	/// droneWeapon holds a single value, so at most one block runs per call. Any plNum outside 1 to
	/// 10, or a droneWeapon value with no block here, spawns nothing and leaves nextFirePeriod
	/// unchanged.
	/// </summary>
	void FireLeft (){		
									// Weapons 0, 5, 7 and 13 all share the basic laser. Its
									// prefabs are already built facing left, so they spawn with
									// Quaternion.identity, while every other weapon here turns a
									// right-facing prefab with a 180 degree Z rotation.
									if (droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13){
										// The spawn point is 0.2 units left of the drone's stored
										// position. This uses the cached ssXpos/ssYpos/ssZpos
										// values, not transform.position, so it is only as current
										// as those fields were when they were last written.
										if (plNum == 1){
											// Worked example: with droneWeapon 5, plNum 1 and a
											// cached position of (4, 1, 0), the first block
											// matches, and this branch spawns
											// conflictBasicLaserLeftP1 at (3.8, 1, 0) with no
											// rotation.
											GameObject basicLaserLeftOne;
											// If this path does not resolve, Resources.Load
											// returns null and Instantiate throws, so the
											// nextFirePeriod line below is not reached on that
											// call and the previous value stays in place.
											basicLaserLeftOne = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP1"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											// nextFirePeriod is overwritten with ssFireRate, not
											// added to, so several calls in a row leave it at the
											// same value instead of stacking.
											nextFirePeriod = ssFireRate;
										}
										// Branches 2 to 9 repeat branch 1 and change only the
										// P-number at the end of the asset name. Keeping that
										// number equal to plNum is what ties each player to their
										// own prefab variant.
										if (plNum == 2){
											GameObject basicLaserLeftTwo;
											// The clone is created with no parent, so it sits at
											// the scene root and does not follow the drone through
											// the transform hierarchy.
											basicLaserLeftTwo = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											GameObject basicLaserLeftThr;
											basicLaserLeftThr = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										// All ten basic laser assets load from the
										// conflictWeaponry subfolder, while every other weapon in
										// this method loads from Prefabs/2D/Weaponry directly.
										// Moving assets between those folders means editing these
										// paths.
										if (plNum == 4){
											GameObject basicLaserLeftFor;
											basicLaserLeftFor = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject basicLaserLeftFiv;
											basicLaserLeftFiv = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										// Only X is shifted. Y and Z are copied unchanged from
										// ssYpos and ssZpos, so in every block here the shot
										// starts at the drone's own height and depth.
										if (plNum == 6){
											GameObject basicLaserLeftSix;
											basicLaserLeftSix = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject basicLaserLeftSev;
											basicLaserLeftSev = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject basicLaserLeftEig;
											basicLaserLeftEig = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject basicLaserLeftNin;
											basicLaserLeftNin = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 10){
											GameObject basicLaserLeftTen;
											// Player 10 loads the prefab with the "PX" suffix
											// instead of a spelled-out number, so renaming assets
											// for this slot has to keep that suffix.
											basicLaserLeftTen = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
											nextFirePeriod = ssFireRate;
										}					
									}
                                    // The acute shot loads the prefabs whose names end in "Right"
                                    // and turns them 180 degrees about Z so they point left. Its
                                    // spawn point is 0.75 units left of the drone, further out
                                    // than the 0.2 units the lighter shots use.
                                    if (droneWeapon == 1){
										// Worked example: plNum 1 with ssXpos 1 spawns
										// acutePlayerOneRight at X 0.25. The 180 degree Z turn
										// points its right-facing art toward negative X.
										if (plNum == 1){
											GameObject acutePlayerOneRight;
											acutePlayerOneRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										// Unlike the basic laser assets, the acute assets carry
										// the player word before Right, as in acutePlayerTwoRight,
										// and live under Prefabs/2D/Weaponry.
										if (plNum == 2){
											GameObject acutePlayerTwoRight;
											acutePlayerTwoRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
                                        }
                                        // The player words used across all blocks are One, Two,
                                        // Thr, For, Fiv, Six, Sev, Eig, Nin and Ten. Each asset
                                        // name must spell them exactly this way for Resources.Load
                                        // to find it.
                                        if (plNum == 3){
                                            GameObject acutePlayerThrRight;
                                            acutePlayerThrRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0.0f, 0.0f, 180.0f)) as GameObject;
                                            nextFirePeriod = ssFireRate;
                                        }
										if (plNum == 4){
											GameObject acutePlayerForRight;
											acutePlayerForRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										// Because the acute offset is 0.75, a drone at ssXpos 1
										// releases this shot at X 0.25, while a basic laser from
										// the same drone starts at X 0.8, which is 0.55 closer to
										// the drone.
										if (plNum == 5){
											GameObject acutePlayerFivRight;
											acutePlayerFivRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject acutePlayerSixRight;
											acutePlayerSixRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject acutePlayerSevRight;
											acutePlayerSevRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject acutePlayerEigRight;
											acutePlayerEigRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject acutePlayerNinRight;
											acutePlayerNinRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}
										// plNum 10 uses the word Ten here, unlike the basic laser,
										// whose tenth asset ends in PX.
										if (plNum == 10){
											GameObject acutePlayerTenRight;
											acutePlayerTenRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3 (ssXpos-0.75f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
										}									
									}
									// The shard spread fires three copies of the same prefab from
									// one point, turned 215, 180 and -215 degrees about Z. A Z
									// angle of -215 is the same as 145, so the spread is 180 plus
									// or minus 35 degrees: roughly up-left, straight left and
									// down-left. The variable names Upper, Lower and Middle do not
									// match those angles, so read the angles, not the names.
									if (droneWeapon == 2){
										// All three shards share one spawn point, and only their
										// differing headings separate them as they move. With
										// ssXpos 2 and ssYpos 0, each one appears at (1.8, 0,
										// ssZpos).
										if (plNum == 1){
											GameObject shardOneLeftUpper;
											shardOneLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardOneLeftLower;
											// The volley spawns in the order 215, 180, -215.
											// Nothing here depends on that order, because the
											// cooldown is only written after the third shard.
											shardOneLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardOneLeftMiddle;
											shardOneLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;												
											// The cooldown is reset once per volley, not once per
											// shard, so all three shards count as a single shot.
											nextFirePeriod = ssFireRate;
										}
										// Each player branch repeats the same three angles with
										// its own asset, shardPlayerTwo here, so changing the
										// spread means editing all ten branches.
										if (plNum == 2){
											GameObject shardTwoLeftUpper;
											shardTwoLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardTwoLeftLower;
											shardTwoLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardTwoLeftMiddle;
											shardTwoLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											GameObject shardThrLeftUpper;
											shardThrLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardThrLeftLower;
											shardThrLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardThrLeftMiddle;
											shardThrLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;												
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											GameObject shardForLeftUpper;
											shardForLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardForLeftLower;
											shardForLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardForLeftMiddle;
											shardForLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;												
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject shardFivLeftUpper;
											shardFivLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardFivLeftLower;
											shardFivLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardFivLeftMiddle;
											shardFivLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject shardSixLeftUpper;
											shardSixLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardSixLeftLower;
											shardSixLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardSixLeftMiddle;
											shardSixLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject shardSevLeftUpper;
											shardSevLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardSevLeftLower;
											shardSevLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject;
											GameObject shardSevLeftMiddle;
											shardSevLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject shardEigLeftUpper;
											shardEigLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardEigLeftLower;
											shardEigLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardEigLeftMiddle;
											shardEigLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject shardNinLeftUpper;
											shardNinLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardNinLeftLower;
											shardNinLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardNinLeftMiddle;
											shardNinLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 10){
											GameObject shardTenLeftUpper;
											shardTenLeftUpper = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 215.0f)) as GameObject; 
											GameObject shardTenLeftLower;
											shardTenLeftLower = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											GameObject shardTenLeftMiddle;
											shardTenLeftMiddle = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, -215.0f)) as GameObject;	
											nextFirePeriod = ssFireRate;
										}
									}									

									// The flamethrower is attached once instead of being spawned
									// on every shot. droneWeaponGlow guards it, so the flame
									// object is created only while that flag is false and is then
									// parented to the drone so it moves with it.
									if (droneWeapon == 3){
										// This branch never touches nextFirePeriod, so this weapon
										// sets no cooldown here. Another flame will not be spawned
										// until something outside this method clears
										// droneWeaponGlow.
										if (plNum == 1 && droneWeaponGlow == false){
											// Worked example: with ssXpos 3 the flame appears at X
											// 2.275, turned 180 degrees. Assigning
											// transform.parent keeps world position, so the flame
											// stays 0.725 left of the cached X. If ssXpos differs
											// from the drone's real position, that difference is
											// baked into the attached offset. If this Instantiate
											// throws, the flag is never set, so the next call
											// tries to attach the flame again.
											GameObject playerOneFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											// Because the flame is parented to the drone, it
											// follows the drone's movement. It is also destroyed
											// along with the drone, unless other code unparents or
											// removes it first.
											playerOneFlamesDroneLeft.transform.parent = transform;
											// Setting this flag is what stops a second flame
											// object from stacking up on the next call.
											droneWeaponGlow = true;
										}
										// Weapons 3, 10 and 11 all test and set the same
										// droneWeaponGlow flag. A glow already attached by one of
										// them therefore also stops this flame from being attached
										// until the flag is cleared.
										if (plNum == 2 && droneWeaponGlow == false){
											GameObject playerTwoFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerTwoFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 3 && droneWeaponGlow == false){
											GameObject playerThrFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerThrFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 4 && droneWeaponGlow == false){
											GameObject playerForFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerForFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 5 && droneWeaponGlow == false){
											GameObject playerFivFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerFivFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 6 && droneWeaponGlow == false){
											GameObject playerSixFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerSixFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 7 && droneWeaponGlow == false){
											GameObject playerSevFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerSevFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 8 && droneWeaponGlow == false){
											GameObject playerEigFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerEigFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 9 && droneWeaponGlow == false){
											GameObject playerNinFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerNinFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										// The droneWeaponGlow test sits in the same condition as
										// plNum in every flame branch, so once the flag is set the
										// whole block does nothing on this call.
										if (plNum == 10 && droneWeaponGlow == false){
											GameObject playerTenFlamesDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											playerTenFlamesDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}	
									}	
		
									// The gamma beam spawns 5.375 units left of the drone. This is
									// far larger than the other offsets, so the beam prefab's
									// centre sits well out from the drone and the beam presumably
									// reaches back toward it. If the beam's length changes, this
									// offset has to change with it.
									if (droneWeapon == 4){
										// Worked example: with ssXpos 2 the beam is placed at X
										// -3.375, which is 2 minus 5.375, and turned 180 degrees.
										// The cooldown is reset for every plNum from 1 to 10.
										if (plNum == 1){
											GameObject playerOneGammaDroneLeft;
											playerOneGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// Unlike the flame, the gamma beam is not parented, so it
										// does not follow the drone through the transform
										// hierarchy after spawning.
										if (plNum == 2){
											GameObject playerTwoGammaDroneLeft;
											playerTwoGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											GameObject playerThrGammaDroneLeft;
											playerThrGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											GameObject playerForGammaDroneLeft;
											playerForGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject playerFivGammaDroneLeft;
											playerFivGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject playerSixGammaDroneLeft;
											playerSixGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject playerSevGammaDroneLeft;
											playerSevGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject playerEigGammaDroneLeft;
											playerEigGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject playerNinGammaDroneLeft;
											playerNinGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// Each gamma call creates a fresh instance, and nothing in
										// this method destroys or reuses an earlier beam.
										if (plNum == 10){
											GameObject playerTenGammaDroneLeft;
											playerTenGammaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3 (ssXpos-5.375f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}							
									}
		
									// The xenon primary shot uses the same 0.2-unit offset as the
									// basic laser but turns a right-facing prefab 180 degrees
									// about Z.
									if (droneWeapon == 6){
										// Worked example: droneWeapon 6, plNum 4 and ssXpos 0
										// spawn xenonPrimaryPlayerFor at X -0.2, turned 180
										// degrees, and set nextFirePeriod to ssFireRate.
										if (plNum == 1){
											GameObject playerOneXenonDroneLeft;
											playerOneXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 2){
											GameObject playerTwoXenonDroneLeft;
											playerTwoXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// Xenon and micro nova share offset and rotation but load
										// different asset families, xenonPrimaryPlayer and
										// microNovaPlayer, so a change to one block does not carry
										// over to the other.
										if (plNum == 3){
											GameObject playerThrXenonDroneLeft;
											playerThrXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											GameObject playerForXenonDroneLeft;
											playerForXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject playerFivXenonDroneLeft;
											playerFivXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject playerSixXenonDroneLeft;
											playerSixXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject playerSevXenonDroneLeft;
											playerSevXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject playerEigXenonDroneLeft;
											playerEigXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject playerNinXenonDroneLeft;
											playerNinXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 10){
											GameObject playerTenXenonDroneLeft;
											playerTenXenonDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}								
									}	
		
									// The hydrochloric weapon spawns five identical projectiles at
									// the same point and rotation in one call. Any spread between
									// them has to come from the prefab's own behaviour, because
									// nothing here separates them.
									if (droneWeapon == 8){
										if (plNum == 1){
											// The loop count sets how many projectiles each shot
											// releases. The cooldown below is reset once, after
											// the whole loop.
											for (int i=0; i < 5; i++){
												GameObject playerOnehydroChloricDroneLeft;
												// Every iteration loads the same path. If it does
												// not resolve, Instantiate throws on the first pass,
												// no projectile spawns, and the cooldown line after
												// the loop is not reached.
												playerOnehydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}
											// The cooldown is reset once for all five projectiles.
											nextFirePeriod = ssFireRate;
										}
										// Each hydrochloric branch has its own five-step loop, so
										// changing the projectile count means editing the bound in
										// all ten branches.
										if (plNum == 2){
											for (int i=0; i < 5; i++){
												GameObject playerTwohydroChloricDroneLeft;
												playerTwohydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											for (int i=0; i < 5; i++){
												GameObject playerThrhydroChloricDroneLeft;
												playerThrhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											for (int i=0; i < 5; i++){
												GameObject playerForhydroChloricDroneLeft;
												playerForhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											for (int i=0; i < 5; i++){
												GameObject playerFivhydroChloricDroneLeft;
												playerFivhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											for (int i=0; i < 5; i++){
												GameObject playerSixhydroChloricDroneLeft;
												playerSixhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											for (int i=0; i < 5; i++){
												GameObject playerSevhydroChloricDroneLeft;
												playerSevhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											for (int i=0; i < 5; i++){
												GameObject playerEighydroChloricDroneLeft;
												playerEighydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											for (int i=0; i < 5; i++){
												GameObject playerNinhydroChloricDroneLeft;
												playerNinhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 10){
											for (int i=0; i < 5; i++){
												GameObject playerTenhydroChloricDroneLeft;
												playerTenhydroChloricDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											}													
											nextFirePeriod = ssFireRate;
										}								
									}	
		
									// The micro nova follows the same pattern as the xenon shot:
									// one right-facing prefab turned 180 degrees, 0.2 units left,
									// and the cooldown reset.
									if (droneWeapon == 9){
										// This block neither parents anything nor touches
										// droneWeaponGlow. Switching into it from weapon 3, 10 or
										// 11 leaves any object those weapons attached, and the
										// flag, as they were.
										if (plNum == 1){
											GameObject playerOneMicroNovaDroneLeft;
											playerOneMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// Worked example: plNum 2 with ssXpos 5 spawns
										// microNovaPlayerTwo at X 4.8, turned 180 degrees.
										if (plNum == 2){
											GameObject playerTwoMicroNovaDroneLeft;
											playerTwoMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											GameObject playerThrMicroNovaDroneLeft;
											playerThrMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											GameObject playerForMicroNovaDroneLeft;
											playerForMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject playerFivMicroNovaDroneLeft;
											playerFivMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject playerSixMicroNovaDroneLeft;
											playerSixMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject playerSevMicroNovaDroneLeft;
											playerSevMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject playerEigMicroNovaDroneLeft;
											playerEigMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject playerNinMicroNovaDroneLeft;
											playerNinMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 10){
											GameObject playerTenMicroNovaDroneLeft;
											playerTenMicroNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}							
									}	
		
									// The hyper nova fires a projectile and resets the cooldown on
									// every call. The first call also attaches a glow to the
									// drone, and droneWeaponGlow then keeps any later call from
									// adding a second one.
									if (droneWeapon == 10){
										if (plNum == 1){
											GameObject playerOneHyperNovaDroneLeft;
											// The projectile is spawned and the cooldown reset
											// before the glow check, so firing still works after
											// the glow already exists.
											playerOneHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											// This check is nested inside the plNum branch, so the
											// glow asset is picked by plNum on the call that finds
											// the flag still false, droneHyperGlowPlayerOne here.
											if (droneWeaponGlow == false){
												// The glow is placed at the drone's own position
												// with no rotation, and parented so it stays centred
												// on the drone.
												GameObject playerOneHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerOne"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												// Parenting keeps the glow's world position, which
												// is the cached drone position. The glow is centred
												// on the drone only if ssXpos, ssYpos and ssZpos
												// matched the drone's transform when it spawned.
												playerOneHyperNovaGlow.transform.parent = transform;
												// Trace: the first call with plNum 1 spawns a
												// projectile and the glow and then sets the flag.
												// The second call spawns only a projectile and
												// resets nextFirePeriod again.
												droneWeaponGlow = true;
											}
										}
										// Every hyper nova branch follows the plNum 1 pattern and
										// swaps only the player word in both hyperNovaPlayer and
										// droneHyperGlowPlayer, so the two asset names must be
										// kept in step for each player.
										if (plNum == 2){
											GameObject playerTwoHyperNovaDroneLeft;
											playerTwoHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerTwoHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerTwo"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerTwoHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 3){
											GameObject playerThrHyperNovaDroneLeft;
											playerThrHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerThrHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerThr"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerThrHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 4){
											GameObject playerForHyperNovaDroneLeft;
											playerForHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerForHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerFor"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerForHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 5){
											GameObject playerFivHyperNovaDroneLeft;
											playerFivHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerFivHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerFiv"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerFivHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 6){
											GameObject playerSixHyperNovaDroneLeft;
											playerSixHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerSixHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerSix"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerSixHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 7){
											GameObject playerSevHyperNovaDroneLeft;
											playerSevHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerSev"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerSevHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerSev"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerSevHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 8){
											GameObject playerEigHyperNovaDroneLeft;
											playerEigHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerEigHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerEig"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerEigHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 9){
											GameObject playerNinHyperNovaDroneLeft;
											playerNinHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerNinHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerNin"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerNinHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
										if (plNum == 10){
											GameObject playerTenHyperNovaDroneLeft;
											playerTenHyperNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerTen"), new Vector3 (ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 
											nextFirePeriod = ssFireRate;
											if (droneWeaponGlow == false){
												GameObject playerTenHyperNovaGlow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneHyperGlowPlayerTen"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 
												playerTenHyperNovaGlow.transform.parent = transform;
												droneWeaponGlow = true;
											}
										}
									}
		
									// The kamikaze nova has no projectile and sets no cooldown. On
									// the first call it attaches both a glow and a nova object to
									// the drone, and droneWeaponGlow then makes every later call
									// do nothing at all. Both objects sit at the drone's centre
									// and are parented so they move with it.
									if (droneWeapon == 11){
										if (plNum == 1 && droneWeaponGlow == false){
											// Every player branch in this block reuses the name
											// droneKamikGlowLeft. That is legal because each
											// declaration lives in its own if-scope.
											GameObject droneKamikGlowLeft;
											// The glow is spawned and parented before the nova. If
											// the nova's load fails and Instantiate throws, the
											// glow is already attached but the flag is still
											// false, so the next call attaches another glow.
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerOneKamikNovaDroneLeft;
											playerOneKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerOneKamikNovaDroneLeft.transform.parent = transform;
											// This single flag covers both attached objects, so
											// they are created together exactly once while it
											// stays set.
											droneWeaponGlow = true;
										}
										// Both kamikaze objects use the unshifted ssXpos and no
										// rotation, so this is the one block here that places
										// nothing to the left of the drone.
										if (plNum == 2 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerTwoKamikNovaDroneLeft;
											playerTwoKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerTwoKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 3 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerThrKamikNovaDroneLeft;
											playerThrKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerThrKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 4 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerForKamikNovaDroneLeft;
											playerForKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerForKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 5 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerFivKamikNovaDroneLeft;
											playerFivKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerFivKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 6 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerSixKamikNovaDroneLeft;
											playerSixKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerSixKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 7 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerSevKamikNovaDroneLeft;
											playerSevKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerSevKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 8 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerEigKamikNovaDroneLeft;
											playerEigKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerEigKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 9 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerNinKamikNovaDroneLeft;
											playerNinKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerNinKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}
										if (plNum == 10 && droneWeaponGlow == false){
											GameObject droneKamikGlowLeft;
											droneKamikGlowLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											droneKamikGlowLeft.transform.parent = transform;
											GameObject playerTenKamikNovaDroneLeft;
											playerTenKamikNovaDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject; 	
											playerTenKamikNovaDroneLeft.transform.parent = transform;
											droneWeaponGlow = true;
										}							
									}
		
									// The bursts weapon spawns 0.725 units left of the drone, the
									// same distance as the flame weapon. It turns a right-facing
									// prefab 180 degrees and resets the cooldown on each shot.
									if (droneWeapon == 12){
										// Worked example: with ssXpos 3 the burst spawns at X
										// 2.275, turned 180 degrees, and nextFirePeriod is set to
										// ssFireRate.
										if (plNum == 1){
											GameObject playerOneBurstsDroneLeft;
											playerOneBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// Unlike the flame spawned at the same distance, the burst
										// is not parented, so it does not follow the drone through
										// the transform hierarchy.
										if (plNum == 2){
											GameObject playerTwoBurstsDroneLeft;
											playerTwoBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 3){
											GameObject playerThrBurstsDroneLeft;
											playerThrBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 4){
											GameObject playerForBurstsDroneLeft;
											playerForBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 5){
											GameObject playerFivBurstsDroneLeft;
											playerFivBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 6){
											GameObject playerSixBurstsDroneLeft;
											playerSixBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 7){
											GameObject playerSevBurstsDroneLeft;
											playerSevBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 8){
											GameObject playerEigBurstsDroneLeft;
											playerEigBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										if (plNum == 9){
											GameObject playerNinBurstsDroneLeft;
											playerNinBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}
										// The method returns nothing. Callers see its effect only
										// through the spawned objects, nextFirePeriod and
										// droneWeaponGlow.
										if (plNum == 10){
											GameObject playerTenBurstsDroneLeft;
											playerTenBurstsDroneLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3 (ssXpos-0.725f, ssYpos, ssZpos), Quaternion.Euler (0.0f, 0.0f, 180.0f)) as GameObject; 	
											nextFirePeriod = ssFireRate;
										}																		
									}
	}
}
