/*
 * Runs one spinning green plasma ring fired by one of ten numbered players, from spawn through its
 * hits to expiry. Start reads the tag on the ring's first child to learn which player fired it and
 * stores that as plNum. It then hangs status markers under the ring, chosen from that player's
 * health band, energy switch and shield flag in ScoreCount. Update moves the ring along its own
 * turning right axis, spins it, and destroys it when its burn timer runs out. OnTriggerEnter uses
 * plNum and the static mode flags in ScoreCount to cut other players' static health, count kills
 * in BattleModeCount, or wound the BlueViolet Cylo. Until Start sets plNum it stays 0, and no
 * branch in OnTriggerEnter matches 0.
 */
using UnityEngine;

/// <summary>
/// Component on the ring prefab. Everything it changes outside its own object lives in static
/// fields of ScoreCount, BattleModeCount and conflictCyloBlueViolet, so every live ring reads and
/// writes the same shared totals, and two rings hitting in the same frame both subtract from the
/// same numbers.
/// </summary>
public class GreenLaserCircle : MonoBehaviour 

{
	
	//greenLaserCircle float is used to determine the horizontal speed of the greenLaserCircle radioactive plasms
	public float greenLaserCircleMovement = .00005f;
	//greenLaserCircle float is used to determine how long the greenLaserCircle radioactive plasms lasts before it is destroyed
	private float greenLaserCircleBurnTimer = 1.375F;

	/// <summary>
	/// Damage for one battle-arena hit, subtracted once for each matching object found in the
	/// struck hierarchy; conflict mode does not use it and subtracts a fixed 5 instead. Example: a
	/// player at 30 goes to 17.5, then 5, then -7.5, and the third hit is the first to leave health
	/// at or below zero.
	/// </summary>
	private float teamFireDamage = 12.5F;

	/// <summary>
	/// Cached world position of the ring. Start reads these three values as the spawn point for
	/// every status marker. Update overwrites them at the top of each frame, before the move, so
	/// between frames they hold where the ring stood when that frame began, one step behind the
	/// rendered position.
	/// </summary>
	public float greenLaserCircleXpos;
	public float greenLaserCircleYpos;
	public float greenLaserCircleZpos;
	private GameObject smallExplosion;

	/// <summary>
	/// Number of the firing player, 1 to 10, set once in Start from the first child's tag. It
	/// selects which blocks of OnTriggerEnter can run. If that tag is none of the ten player tags,
	/// plNum keeps its default 0; the ring then still moves, spins and expires, but it damages
	/// nobody.
	/// </summary>
	private int plNum;
	

		//Start is called on the first frame that the greenLaserCircle radioactive plasms game object is spawned

	void Start () 
	
	{
	// Start runs once, before the ring's first Update. The position captured here is where every
	// marker below is created. Each marker gets identity rotation, so it starts unrotated in world
	// space even when the ring itself is already turned.
	greenLaserCircleXpos = transform.position.x;
	greenLaserCircleYpos = transform.position.y;
	greenLaserCircleZpos = transform.position.z;
	// GetComponentsInChildren returns this object's own Transform first and its descendants after
	// it, so tran[1] is the first child. The prefab must have at least one child, or the index
	// throws and plNum is never set. The array is taken before any marker is instantiated, so the
	// markers added below never change which child is read.
	Transform[]	tran = GetComponentsInChildren<Transform>();
		
		// The ten tag checks are separate ifs, not else-ifs, but a tag holds a single value, so at
		// most one block runs. Each block sets plNum and then picks three kinds of marker from
		// that player's static fields: a health band, an energy state and a shield state.
		if (tran[1].gameObject.tag == "playerOne")
		  {
				plNum = 1;

				// Health is split into three bands with edges at 10 and 25: below 10, from 10 up
				// to but not including 25, and 25 or more. Together the three tests cover every
				// ordinary number, so exactly one health marker is added. For example, 9.5 gives
				// the very-low marker, 10 the low one and 25 the normal one.
				if (ScoreCount.PlayerOneHealth < 10)
				 {
					// Resources.Load finds the prefab by this path under a Resources folder and
					// returns it as a plain Object, hence the as-cast. The same load, instantiate
					// and parent steps repeat for every marker in all ten player blocks, so a
					// renamed or moved prefab has to be changed in each of them.
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					// Parenting makes the marker follow the ring's movement and spin. It also
					// means the marker is removed when Update destroys the ring, because Unity
					// destroys children with their parent. The marker keeps its world position
					// when parented, and that position is the ring's own.
					playerVLowHealth.transform.parent = transform;
				}

				// Lower edge inclusive, upper edge exclusive: 24.99 lands in this band and 25
				// falls through to the next test.
				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				// Markers are chosen only once, at spawn. Later changes to the ScoreCount values,
				// including those made by this ring's own hits, do not swap the markers on a ring
				// that is already in flight.
				if (ScoreCount.PlayerOneHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}					

				// Energy has its own pair of tests: exactly 2 gives the dark marker and anything
				// below 2 gives the normal one. A value of 3 or more passes neither test, so that
				// ring carries no energy marker at all.
				if (ScoreCount.PlayerOneEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerOneEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}
					
				// Only element 1 of PlayerOneShieldBool is read, so the array needs at least two
				// entries. true gives the mega marker and false the small one, so exactly one of
				// the two is added.
				if (ScoreCount.PlayerOneShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerOneShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}					
		
			}	
				
		// The same three choices as for player one, read from the PlayerTwo fields, with plNum set
		// to 2. Example: a ring fired at PlayerTwoHealth 12.5, switch 2 and shield flag false
		// carries the low-health, dark-energy and small markers.
		if (tran[1].gameObject.tag == "playerTwo")
		  {
				plNum = 2;

				// The band edges 10 and 25 are written out separately in every player block.
				// Changing a threshold means editing all ten blocks, or players will show
				// different markers for the same health.
				if (ScoreCount.PlayerTwoHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerTwoHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}		

				if (ScoreCount.PlayerTwoEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerTwoEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}				
				
				if (ScoreCount.PlayerTwoShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerTwoShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}				
		}

		// The player-three block reads the PlayerThr fields and sets plNum to 3. Example: health
		// 30, switch 0 and shield flag true give the normal-health, normal-energy and mega
		// markers.
		if (tran[1].gameObject.tag == "playerThr")
		  {
				plNum = 3;

				if (ScoreCount.PlayerThrHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerThrHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}					

				if (ScoreCount.PlayerThrEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerThrEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}				
				
				// The shield test reads index 1 of PlayerThrShieldBool, the same index used for
				// every other player.
				if (ScoreCount.PlayerThrShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerThrShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}		
		}

		// The player-four block reads the PlayerFor fields and sets plNum to 4, the highest number
		// the battle-arena part of OnTriggerEnter handles. Example: health 4, switch 1 and shield
		// flag false give the very-low, normal-energy and small markers.
		if (tran[1].gameObject.tag == "playerFor")
		  {
				plNum = 4;

				if (ScoreCount.PlayerForHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerForHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}				

				if (ScoreCount.PlayerForEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerForEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}			
			
				if (ScoreCount.PlayerForShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerForShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}			
		}

		// The player-five block sets plNum to 5. From here to player ten, plNum matters only in
		// conflict mode, because OnTriggerEnter has arena branches for plNum 1 to 4 only. Example:
		// health exactly 25, switch 2 and shield true give the normal-health, dark-energy and mega
		// markers.
		if (tran[1].gameObject.tag == "playerFiv")
		  {
				plNum = 5;

				if (ScoreCount.PlayerFivHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerFivHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}				

				if (ScoreCount.PlayerFivEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerFivEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}			
			
				if (ScoreCount.PlayerFivShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerFivShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}			
		}

		// The player-six block reads the PlayerSix fields and sets plNum to 6. Example: health
		// 9.99 with switch 5 and shield false gives the very-low and small markers and no energy
		// marker, because 5 is neither 2 nor below 2.
		if (tran[1].gameObject.tag == "playerSix")
		  {
				plNum = 6;

				if (ScoreCount.PlayerSixHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerSixHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}					

				if (ScoreCount.PlayerSixEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerSixEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerSixShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerSixShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}					
		}

		// The player-seven block reads the PlayerSev fields and sets plNum to 7. Example: health
		// exactly 10, switch 2 and shield true give the low-health, dark-energy and mega markers,
		// since 10 fails the first test and passes the second.
		if (tran[1].gameObject.tag == "playerSev")
		  {
				plNum = 7;

				if (ScoreCount.PlayerSevHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerSevHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}					

				if (ScoreCount.PlayerSevEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerSevEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}						
					
				if (ScoreCount.PlayerSevShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerSevShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}			
		}

		// The player-eight block reads the PlayerEig fields and sets plNum to 8. Health already
		// below zero, such as -5, still passes the first test, so a ring fired by a player at
		// negative health carries the very-low marker.
		if (tran[1].gameObject.tag == "playerEig")
		  {
				plNum = 8;

				if (ScoreCount.PlayerEigHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerEigHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}			

				if (ScoreCount.PlayerEigEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerEigEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}		
					
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerEigShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}		
		}

		// The player-nine block reads the PlayerNin fields and sets plNum to 9. Example: health
		// 24.5 is in the low band, and switch 1 with shield false adds the normal-energy and small
		// markers.
		if (tran[1].gameObject.tag == "playerNin")
		  {
				plNum = 9;

				if (ScoreCount.PlayerNinHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerNinHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}						

				if (ScoreCount.PlayerNinEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerNinEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}			
					
				if (ScoreCount.PlayerNinShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerNinShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}						
		}

		// The player-ten block reads the PlayerTen fields and sets plNum to 10, the last tag
		// tested. A child tag outside these ten names leaves plNum at 0.
		if (tran[1].gameObject.tag == "playerTen")
		  {
				plNum = 10;

				if (ScoreCount.PlayerTenHealth < 10)
				 {
					GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
				 {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;
				}					
					
				if (ScoreCount.PlayerTenHealth >= 25)
				 {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;
				}			

				if (ScoreCount.PlayerTenEnergySwitch == 2)
				 {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;
				}	

				if (ScoreCount.PlayerTenEnergySwitch < 2)
				 {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;
				}						
					
				if (ScoreCount.PlayerTenShieldBool[1] == false)
				 {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;
				}

				if (ScoreCount.PlayerTenShieldBool[1] == true)
				 {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserCircleXpos, greenLaserCircleYpos, greenLaserCircleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;
				}				

		}


	}

	
	// Update is called once per frame

	void Update () 
	
	{
		
		// Position is re-read first in each frame, before the step and spin below. The movement
		// itself works directly on transform and never reads these fields.
		greenLaserCircleXpos = transform.position.x;
		greenLaserCircleYpos = transform.position.y;
		greenLaserCircleZpos = transform.position.z;

		//Position transform is used to from the greenLaserCircle radioactive plasms then translate move to the right

		transform.position += transform.right * greenLaserCircleMovement/7.75F * Time.deltaTime * 60f;
		// Spin around Z at 355 degrees per second, scaled by deltaTime, so one full turn takes
		// just over a second. The forward step on the previous line is scaled by deltaTime too, so
		// it covers a fixed distance per 1/60 s. That distance is 0.00005 / 7.75, about 0.0000065
		// units along transform.right. Because the ring keeps spinning, transform.right keeps
		// turning, and the path curls rather than running straight.
		transform.Rotate(0, 0, 355 * Time.deltaTime);

		// Counts real frame time down from 1.375 seconds. At a steady 60 frames per second
		// deltaTime is about 0.0167, so the timer crosses zero on the 83rd frame. Over that life
		// the spin covers about 355 × 1.375 ≈ 488 degrees, a little over one and a third turns.
		greenLaserCircleBurnTimer -= Time.deltaTime;


		// Compared with <= rather than == because subtracting deltaTime almost never lands exactly
		// on zero. Destroy also takes down every marker parented in Start. Unity removes the
		// object at the end of the frame, not at this line.
		if (greenLaserCircleBurnTimer <= 0)
			Destroy (gameObject);			

	}
	
	
	//the onTriggerEnter function is used for battle arena and game conflict modes
	public void OnTriggerEnter(Collider other)
	
	{
		// Unity calls this when the ring's trigger collider meets another collider. The method is
		// a run of separate blocks: four battle-arena blocks for plNum 1 to 4, then ten conflict
		// blocks for plNum 1 to 10. Each mode flag is read on its own, so if both were true, arena
		// and conflict damage would both apply on the same hit. Nothing here destroys the ring, so
		// it can keep hitting other colliders until its timer ends.
		if (ScoreCount.battleArenaModeActive == true) 
		{
			if (plNum == 1) 
			{
				// Scans the struck object and all of its descendants, the struck object included.
				// A target counts only when one object carries both the player's tag and the exact
				// name "collider". Each such object is one more hit, so a ship with two of them
				// would lose 25 from a single contact.
				Transform[] tran1 = other.GetComponentsInChildren<Transform>();
				// The loop has no break, so one contact can damage several players if their tagged
				// colliders sit in the same hierarchy.
				for (int i = 0; i < tran1.Length; i++)
				 {
				 
					// Player one's own tag is never tested here, so its rings do nothing to player
					// one in arena mode; only the tags of players two, three and four are checked.
					if (tran1[i].transform.gameObject.tag == "playerTwo" && tran1[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;

						// The kill test runs after every hit, so every hit that leaves
						// PlayerTwoHealth at or below zero adds a kill for player one. Example:
						// health 5 drops to -7.5 and adds one kill; a second hit takes it to -20
						// and adds a second one.
						if (ScoreCount.PlayerTwoHealth <= 0)
						  {
							BattleModeCount.playerOneBattleKills++;
						  }

					  }
				  
					// Same subtract-then-test step for player three, still credited to
					// playerOneBattleKills.
					if (tran1[i].transform.gameObject.tag == "playerThr" && tran1[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerThrHealth -= teamFireDamage;

						if (ScoreCount.PlayerThrHealth <= 0)
						  {
							BattleModeCount.playerOneBattleKills++;
						  }
					  }

					// Mirrors the two checks above. A target at 50 needs four hits (37.5, 25,
					// 12.5, 0) to register the kill, because zero itself counts.
					if (tran1[i].transform.gameObject.tag == "playerFor" && tran1[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerForHealth -= teamFireDamage;

						if (ScoreCount.PlayerForHealth <= 0)
						  {
							BattleModeCount.playerOneBattleKills++;
						  }
					  }
					 
				 }
			 }
		 }
		// Arena block for a ring fired by player two. It runs the same scan and tests players one,
		// three and four, and every kill goes to playerTwoBattleKills.
		if (ScoreCount.battleArenaModeActive == true) 
		{
			if (plNum == 2) 
			{
				Transform[] tran2 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran2.Length; i++)
				 {
				 
					if (tran2[i].transform.gameObject.tag == "playerOne" && tran2[i].transform.gameObject.name == "collider")
					  {
						// Arena damage is always the 12.5 from teamFireDamage, whoever fired; only
						// the kill counter changes from block to block.
						ScoreCount.PlayerOneHealth -= teamFireDamage;

						if (ScoreCount.PlayerOneHealth <= 0)
						  {
							BattleModeCount.playerTwoBattleKills++;
						  }
					  }
				  
					if (tran2[i].transform.gameObject.tag == "playerThr" && tran2[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerThrHealth -= teamFireDamage;

						if (ScoreCount.PlayerThrHealth <= 0)
						  {
							BattleModeCount.playerTwoBattleKills++;
						  }
					  }

					if (tran2[i].transform.gameObject.tag == "playerFor" && tran2[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerForHealth -= teamFireDamage;

						if (ScoreCount.PlayerForHealth <= 0)
						  {
							BattleModeCount.playerTwoBattleKills++;
						  }
					  }
					 
				 }
			 }
		 }
		// Arena block for player three's rings. It tests players one, two and four and credits
		// playerThrBattleKills.
		if (ScoreCount.battleArenaModeActive == true) 
		{
			if (plNum == 3) 
			{
				Transform[] tran3 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran3.Length; i++)
				 {
				 
					if (tran3[i].transform.gameObject.tag == "playerOne" && tran3[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerOneHealth -= teamFireDamage;

						if (ScoreCount.PlayerOneHealth <= 0)
						  {
							BattleModeCount.playerThrBattleKills++;
						  }
					  }
				  
					if (tran3[i].transform.gameObject.tag == "playerTwo" && tran3[i].transform.gameObject.name == "collider")
					  {
						// Example: PlayerTwoHealth at 12.5 goes to 0 on this hit, which passes the
						// <= 0 test and adds one kill for player three.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;

						if (ScoreCount.PlayerTwoHealth <= 0)
						  {
							BattleModeCount.playerThrBattleKills++;
						  }
					  }

					if (tran3[i].transform.gameObject.tag == "playerFor" && tran3[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerForHealth -= teamFireDamage;

						if (ScoreCount.PlayerForHealth <= 0)
						  {
							BattleModeCount.playerThrBattleKills++;
						  }
					  }
					 
				 }
			 }
		 }
		// Arena block for player four's rings. It tests players one, two and three and credits
		// playerForBattleKills; it is the last arena block.
		if (ScoreCount.battleArenaModeActive == true) 
		{
			if (plNum == 4) 
			{
				Transform[] tran4 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran4.Length; i++)
				 {
				 
					if (tran4[i].transform.gameObject.tag == "playerOne" && tran4[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerOneHealth -= teamFireDamage;

						if (ScoreCount.PlayerOneHealth <= 0)
						  {
							BattleModeCount.playerForBattleKills++;
						  }
					  }
				  
					if (tran4[i].transform.gameObject.tag == "playerTwo" && tran4[i].transform.gameObject.name == "collider")
					  {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;

						if (ScoreCount.PlayerTwoHealth <= 0)
						  {
							BattleModeCount.playerForBattleKills++;
						  }
					  }

					if (tran4[i].transform.gameObject.tag == "playerThr" && tran4[i].transform.gameObject.name == "collider")
					  {
						// Example: PlayerThrHealth at 20 goes to 7.5 and no kill is counted; the
						// next hit leaves -5 and adds one.
						ScoreCount.PlayerThrHealth -= teamFireDamage;

						if (ScoreCount.PlayerThrHealth <= 0)
						  {
							BattleModeCount.playerForBattleKills++;
						  }
					  }
					 
				 }
			 }
		 }
		//if gameConflict mode is true the other players' health will be reduced by 5
		if (ScoreCount.battleConflictModeActive == true) 
		{
			// Conflict mode reaches all ten players. Each object in the struck hierarchy that has
			// a parent is tested. A match needs both the player's tag and a parent named after
			// that player's blue conflict ship, so a tagged object elsewhere in the tree does
			// nothing. No kill is counted here, and health can fall below zero.
			if (plNum == 1) 
			{
				// The scan includes the struck object itself, so a tagged collider placed directly
				// under its ship also matches when it is the object that was hit.
				Transform[] tran5 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran5.Length; i++)
				 {
					// Objects at the root of the hierarchy are skipped, because every test below
					// reads the parent's name or tag.
					if (tran5[i].transform.parent != null)
					  {	
						// Example: a hierarchy holding one playerTwo-tagged object under
						// PlayerTwoConflictShipBlue takes PlayerTwoHealth from 20 to 15 per
						// contact. Four such contacts reach 0, and nothing here reacts to that.
						if (tran5[i].transform.gameObject.tag == "playerTwo" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }
				  
						if (tran5[i].transform.gameObject.tag == "playerThr" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerFor" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerFiv" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran5[i].transform.gameObject.tag == "playerSix" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerSev" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerEig" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerNin" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran5[i].transform.gameObject.tag == "playerTen" && tran5[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						// The Cylo is matched only through the parent. Any object whose parent is
						// tagged Cylo and named BlueVioletCylo costs 5 from the static
						// conflictCyloBlueVioletHealth. Only direct children count, so a Cylo with
						// three children loses 15 from one contact, while its own transform and
						// deeper descendants add nothing.
						if (tran5[i].gameObject.transform.parent.gameObject.transform != null && tran5[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran5[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }
				
					  }
				 }
			 }
		 }
		// Conflict block for a ring fired by player two. It runs the same tests over the nine
		// other players, skipping playerTwo, and then the Cylo check.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 2) 
			{
				Transform[] tran6 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran6.Length; i++)
				 {
					if (tran6[i].transform.parent != null)
					  {	
						// Example: one playerOne-tagged object under PlayerOneConflictShipBlue
						// lowers PlayerOneHealth by exactly 5, for instance from 40 to 35.
						if (tran6[i].transform.gameObject.tag == "playerOne" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran6[i].transform.gameObject.tag == "playerThr" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerFor" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerFiv" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran6[i].transform.gameObject.tag == "playerSix" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerSev" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerEig" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerNin" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran6[i].transform.gameObject.tag == "playerTen" && tran6[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						// Cylo damage is the same 5 whoever fires, and nothing here records which
						// player dealt it.
						if (tran6[i].gameObject.transform.parent.gameObject.transform != null  && tran6[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran6[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player three's rings. It skips playerThr and tests the other nine,
		// each against its own blue ship name.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 3) 
			{
				Transform[] tran7 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran7.Length; i++)
				 {
					if (tran7[i].transform.parent != null)
					  {	
						// The ship name must match exactly. An object tagged playerOne whose
						// parent has any other name is ignored.
						if (tran7[i].transform.gameObject.tag == "playerOne" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran7[i].transform.gameObject.tag == "playerTwo" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerFor" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerFiv" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran7[i].transform.gameObject.tag == "playerSix" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerSev" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerEig" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerNin" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran7[i].transform.gameObject.tag == "playerTen" && tran7[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						// The same direct-child Cylo check as in the other conflict blocks.
						if (tran7[i].gameObject.transform.parent.gameObject.transform != null  && tran7[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran7[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player four's rings. It skips playerFor and tests players one to
		// three and five to ten.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 4) 
			{
				Transform[] tran8 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran8.Length; i++)
				 {
					if (tran8[i].transform.parent != null)
					  {	
						if (tran8[i].transform.gameObject.tag == "playerOne" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran8[i].transform.gameObject.tag == "playerTwo" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran8[i].transform.gameObject.tag == "playerThr" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						// Example: PlayerFivHealth at 3 goes to -2 here. Conflict mode does not
						// clamp health or count kills.
						if (tran8[i].transform.gameObject.tag == "playerFiv" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran8[i].transform.gameObject.tag == "playerSix" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran8[i].transform.gameObject.tag == "playerSev" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran8[i].transform.gameObject.tag == "playerEig" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran8[i].transform.gameObject.tag == "playerNin" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran8[i].transform.gameObject.tag == "playerTen" && tran8[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						// Each direct child of BlueVioletCylo found in the scan costs 5, as in
						// every conflict block.
						if (tran8[i].gameObject.transform.parent.gameObject.transform != null  && tran8[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran8[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player five's rings. Only conflict mode exists for players five to
		// ten, so in arena mode their rings never reach any damage code.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 5) 
			{
				Transform[] tran9 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran9.Length; i++)
				 {
					if (tran9[i].transform.parent != null)
					  {	
						// Skips playerFiv and starts the nine checks with player one, in the same
						// order as the other blocks.
						if (tran9[i].transform.gameObject.tag == "playerOne" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran9[i].transform.gameObject.tag == "playerTwo" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerThr" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerFor" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }
				  
						if (tran9[i].transform.gameObject.tag == "playerSix" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerSev" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerEig" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerNin" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran9[i].transform.gameObject.tag == "playerTen" && tran9[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						// The Cylo check is tested for every scanned object after the player
						// checks, whether or not one of them matched.
						if (tran9[i].gameObject.transform.parent.gameObject.transform != null  && tran9[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran9[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player six's rings. It skips playerSix and tests the other nine
		// players.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 6) 
			{
				Transform[] tran10 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran10.Length; i++)
				 {
					if (tran10[i].transform.parent != null)
					  {	
						if (tran10[i].transform.gameObject.tag == "playerOne" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran10[i].transform.gameObject.tag == "playerTwo" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran10[i].transform.gameObject.tag == "playerThr" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran10[i].transform.gameObject.tag == "playerFor" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						// Example: two contacts on PlayerFivConflictShipBlue take PlayerFivHealth
						// from 12 to 2.
						if (tran10[i].transform.gameObject.tag == "playerFiv" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran10[i].transform.gameObject.tag == "playerSev" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran10[i].transform.gameObject.tag == "playerEig" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran10[i].transform.gameObject.tag == "playerNin" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran10[i].transform.gameObject.tag == "playerTen" && tran10[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						if (tran10[i].gameObject.transform.parent.gameObject.transform != null  && tran10[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran10[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player seven's rings. It skips playerSev and tests the other nine
		// players.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 7) 
			{
				Transform[] tran11 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran11.Length; i++)
				 {
					if (tran11[i].transform.parent != null)
					  {	
						if (tran11[i].transform.gameObject.tag == "playerOne" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran11[i].transform.gameObject.tag == "playerTwo" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran11[i].transform.gameObject.tag == "playerThr" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran11[i].transform.gameObject.tag == "playerFor" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran11[i].transform.gameObject.tag == "playerFiv" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran11[i].transform.gameObject.tag == "playerSix" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						// Player eight's check sits after player six's here because player seven's
						// own tag is left out of this block.
						if (tran11[i].transform.gameObject.tag == "playerEig" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran11[i].transform.gameObject.tag == "playerNin" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran11[i].transform.gameObject.tag == "playerTen" && tran11[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						if (tran11[i].gameObject.transform.parent.gameObject.transform != null  && tran11[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran11[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player eight's rings. It skips playerEig and tests the other nine
		// players.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 8) 
			{
				Transform[] tran12 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran12.Length; i++)
				 {
					if (tran12[i].transform.parent != null)
					  {	
						if (tran12[i].transform.gameObject.tag == "playerOne" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran12[i].transform.gameObject.tag == "playerTwo" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran12[i].transform.gameObject.tag == "playerThr" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran12[i].transform.gameObject.tag == "playerFor" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran12[i].transform.gameObject.tag == "playerFiv" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran12[i].transform.gameObject.tag == "playerSix" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran12[i].transform.gameObject.tag == "playerSev" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						// Player nine's check follows player seven's here because player eight's
						// own tag is left out of this block.
						if (tran12[i].transform.gameObject.tag == "playerNin" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }

						if (tran12[i].transform.gameObject.tag == "playerTen" && tran12[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						if (tran12[i].gameObject.transform.parent.gameObject.transform != null  && tran12[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran12[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player nine's rings. It skips playerNin and tests the other nine
		// players.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 9) 
			{
				Transform[] tran13 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran13.Length; i++)
				 {
					if (tran13[i].transform.parent != null)
					  {	
						if (tran13[i].transform.gameObject.tag == "playerOne" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran13[i].transform.gameObject.tag == "playerTwo" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran13[i].transform.gameObject.tag == "playerThr" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran13[i].transform.gameObject.tag == "playerFor" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran13[i].transform.gameObject.tag == "playerFiv" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran13[i].transform.gameObject.tag == "playerSix" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran13[i].transform.gameObject.tag == "playerSev" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran13[i].transform.gameObject.tag == "playerEig" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						// Player ten's check follows player eight's here because player nine's own
						// tag is left out of this block.
						if (tran13[i].transform.gameObject.tag == "playerTen" && tran13[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipBlue")
						  {
							ScoreCount.PlayerTenHealth -= 5;
						  }
						if (tran13[i].gameObject.transform.parent.gameObject.transform != null  && tran13[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran13[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		 }
		// Conflict block for player ten's rings, the last block of the method. It skips playerTen
		// and tests players one to nine.
		if (ScoreCount.battleConflictModeActive == true) 
		{
			if (plNum == 10) 
			{
				Transform[] tran14 = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < tran14.Length; i++)
				 {
					if (tran14[i].transform.parent != null)
					  {	
						// Example: PlayerOneHealth at 5 reaches 0 on this hit, and a further hit
						// leaves -5; each contact subtracts 5 again.
						if (tran14[i].transform.gameObject.tag == "playerOne" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipBlue")
						  {
							ScoreCount.PlayerOneHealth -= 5;
						  }
				  
						if (tran14[i].transform.gameObject.tag == "playerTwo" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipBlue")
						  {
							ScoreCount.PlayerTwoHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerThr" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipBlue")
						  {
							ScoreCount.PlayerThrHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerFor" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipBlue")
						  {
							ScoreCount.PlayerForHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerFiv" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipBlue")
						  {
							ScoreCount.PlayerFivHealth -= 5;
						  }
				  
						if (tran14[i].transform.gameObject.tag == "playerSix" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipBlue")
						  {
							ScoreCount.PlayerSixHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerSev" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipBlue")
						  {
							ScoreCount.PlayerSevHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerEig" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipBlue")
						  {
							ScoreCount.PlayerEigHealth -= 5;
						  }

						if (tran14[i].transform.gameObject.tag == "playerNin" && tran14[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipBlue")
						  {
							ScoreCount.PlayerNinHealth -= 5;
						  }
						// The final Cylo check. Like every conflict block, it subtracts 5 for each
						// direct child of BlueVioletCylo found in the struck hierarchy.
						if (tran14[i].gameObject.transform.parent.gameObject.transform != null  && tran14[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tran14[i].gameObject.transform.parent.gameObject.transform.name == ("BlueVioletCylo"))
						  {
							conflictCyloBlueViolet.conflictCyloBlueVioletHealth -= 5;
						  }

					  }
				 }
			 }
		}
	}

}
