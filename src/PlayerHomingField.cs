/*
 * A short-lived trigger field that dresses itself with health, energy and shield effect prefabs
 * when it spawns, then picks one homing target from the colliders it touches. Start chooses the
 * player from its first child's tag and copies that player's position and state from ScoreCount.
 * Each qualifying hit goes through CreateHomingPreliminary, which stores a row in homingArray and
 * passes it through three tiers in turn: highest type, then highest speed, then shortest planar
 * distance to the player's stored position. The winning row index persists across hits, so a later
 * hit replaces it only by beating it at a tier. endReading spawns an explosion and a per-player
 * marker at the current winner, and Update destroys the field after about a quarter second.
 */
using UnityEngine;

public class PlayerHomingField : MonoBehaviour {
	
	/// <summary>
	/// Position of the field itself, captured once in Start; every effect prefab spawned in Start
	/// sits here, and the end marker reuses its y and z.
	/// </summary>
	private float playerHomingFieldXpos;
	private float playerHomingFieldYpos;
	private float playerHomingFieldZpos;
	
	/// <summary>
	/// Remaining lifetime in seconds; Update subtracts frame time each frame and destroys the field
	/// once this reaches zero or below.
	/// </summary>
	private float homingFieldTime=0.25f;
	
	/// <summary>
	/// Scratch copies of the latest hit's position, overwritten by every CreateHomingPreliminary
	/// call.
	/// </summary>
	private float otherX, otherY, otherZ;
	private float otherDist;
	
	/// <summary>
	/// Player position copied from ScoreCount in Start; distances are measured from this snapshot,
	/// not from where the player is when a hit happens.
	/// </summary>
	float playerSourceX, playerSourceY, playerSourceZ;
	/// <summary>
	/// One row per recorded hit: column 0 speed, 1 type, 2 to 4 world position, 5 planar distance.
	/// The counter is incremented before writing, so rows fill from 1 upward, row 0 stays all zeros
	/// and rows 1 to 49 are usable.
	/// </summary>
	private float[,] homingArray = new float[50,6]; 
	/// <summary>
	/// Index of the last row written; 0 means nothing has been recorded yet.
	/// </summary>
	private int homingTargetCount;
	/// <summary>
	/// Best distance so far within the current type tier; starting at 100 means a hit 100 or more
	/// units from the player source never wins. It is reset to 100 whenever a higher type appears.
	/// </summary>
	private float homingDistance = 100f;
	bool homingTargetStatement;
	private int homingTargetNumber;
	/// <summary>
	/// Row of the chosen target. It starts at 0, so if endReading runs before any row has won, it
	/// uses row 0's zeros and puts the explosion at (0, 0.35, 0).
	/// </summary>
	private int homingArrayTarget;
	
	
	
	/// <summary>
	/// Highest type seen so far, 0 at first; only hits of exactly this type go on to compete on
	/// speed and distance.
	/// </summary>
	private int homingType;
	/// <summary>
	/// Highest speed seen so far; the calls here pass 0 or 1, and this value is not reset when
	/// homingType rises.
	/// </summary>
	private int homingSpeed;
	
	private bool homingMinimumFound;
	
	float homingFieldEndEnterDelay = 0.05f;
	/// <summary>
	/// Set after the first trigger entry, so the end marker and the extra type 0 entry are created
	/// only once per field.
	/// </summary>
	private bool homingFieldEndBool;
	
	/// <summary>
	/// Holds only the explosion spawned by the most recent endReading call.
	/// </summary>
	GameObject frostExplosion;
	
	/// <summary>
	/// Player number 1 to 4 chosen in Start from the child's tag; it stays 0 if no tag matches.
	/// </summary>
	int homingPlNum = 0;
	
	void Start()
	{
		playerHomingFieldXpos = transform.position.x;
		playerHomingFieldYpos = transform.position.y;
		playerHomingFieldZpos = transform.position.z;
		
		// GetComponentsInChildren returns this object's own Transform first, so children[1] is the
		// first descendant; the prefab needs at least one child, and that child's tag selects
		// which player's ScoreCount data to read.
		Transform[] children = GetComponentsInChildren<Transform>();
		// The four player blocks differ only in which ScoreCount fields they read; a tag matching
		// none of them leaves the player source at zero and attaches no effects.
		if(children[1].gameObject.tag == "playerOne")
		{
			homingPlNum = 1;
			playerSourceX = ScoreCount.PlayerOneXpos;
			playerSourceY = ScoreCount.PlayerOneYpos;
			playerSourceZ = ScoreCount.PlayerOneZpos;
			// The health bands are <10, 10 up to <25, and >=25, so exactly one health effect is
			// attached.
			if(ScoreCount.PlayerOneHealth < 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				// Parenting the effect to the field means it is destroyed along with the field
				// when Update calls Destroy.
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerOneHealth < 25f && ScoreCount.PlayerOneHealth >= 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerOneHealth >= 25f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			// An energy switch of 2 attaches the dark effect and any value below 2 the normal one;
			// a value above 2 attaches neither.
			if(ScoreCount.PlayerOneEnergySwitch == 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerOneEnergySwitch < 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			// Element 1 of the shield flags chooses between the small and mega shield prefab, so
			// exactly one shield effect is attached.
			if(ScoreCount.PlayerOneShieldBool[1] == false)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerOneShieldBool[1] == true)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
		}
		if(children[1].gameObject.tag == "playerTwo")
		{
			homingPlNum = 2;
			playerSourceX = ScoreCount.PlayerTwoXpos;
			playerSourceY = ScoreCount.PlayerTwoYpos;
			playerSourceZ = ScoreCount.PlayerTwoZpos;
			if(ScoreCount.PlayerTwoHealth < 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoHealth < 25f && ScoreCount.PlayerTwoHealth >= 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoHealth >= 25f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoEnergySwitch == 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoEnergySwitch < 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoShieldBool[1] == false)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerTwoShieldBool[1] == true)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
		}
		if(children[1].gameObject.tag == "playerThr")
		{
			homingPlNum = 3;
			playerSourceX = ScoreCount.PlayerThrXpos;
			playerSourceY = ScoreCount.PlayerThrYpos;
			playerSourceZ = ScoreCount.PlayerThrZpos;
			if(ScoreCount.PlayerThrHealth < 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrHealth < 25f && ScoreCount.PlayerThrHealth >= 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrHealth >= 25f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrEnergySwitch == 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrEnergySwitch < 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrShieldBool[1] == false)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerThrShieldBool[1] == true)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
		}
		if(children[1].gameObject.tag == "playerFor")
		{
			homingPlNum = 4;
			playerSourceX = ScoreCount.PlayerForXpos;
			playerSourceY = ScoreCount.PlayerForYpos;
			playerSourceZ = ScoreCount.PlayerForZpos;
			if(ScoreCount.PlayerForHealth < 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForHealth < 25f && ScoreCount.PlayerForHealth >= 10f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForHealth >= 25f)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForEnergySwitch == 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForEnergySwitch < 2)
			{
				GameObject lowHealthFieldDamageNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
				                                                 new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                                 Quaternion.identity) as GameObject;
				lowHealthFieldDamageNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForShieldBool[1] == false)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
			if(ScoreCount.PlayerForShieldBool[1] == true)
			{
				GameObject shieldFieldNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
				                                         new Vector3(playerHomingFieldXpos, playerHomingFieldYpos, playerHomingFieldZpos),
				                                         Quaternion.identity) as GameObject;
				shieldFieldNext.transform.parent = transform;
			}
		}
	}
	
	/// <summary>
	/// Sorts the entering collider by tag and ancestry and records it with speed 1 and type 2, 3 or
	/// 4 for a Small, Mega or Cylo ancestor; a collider whose ancestors match none of these is not
	/// recorded by these branches.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// A ShieldForce collider counts only if its great-grandparent is tagged SS; the
		// grandparent's tag then gives the type.
		if(other.tag == "ShieldForce")
		{
			if(other.transform.parent.gameObject.transform.parent.gameObject.transform.parent.gameObject != null)
			{
				if(other.transform.parent.gameObject.transform.parent.gameObject.transform.parent.gameObject.tag == "SS")
				{
					if(other.transform.parent.gameObject.transform.parent.gameObject.tag == "Small")
					{
						CreateHomingPreliminary(other, 1f, 2f);
					}
					if(other.transform.parent.gameObject.transform.parent.gameObject.tag == "Mega")
					{
						CreateHomingPreliminary(other, 1f, 3f);
					}
					if(other.transform.parent.gameObject.transform.parent.gameObject.tag == "Cylo")
					{
						CreateHomingPreliminary(other, 1f, 4f);
					}
				}
			}
		}
		// Dark and playerOne colliders are judged by their direct parent instead, and any whose
		// parent is tagged playerShip is skipped.
		if(other.tag == "Dark" || other.tag == "playerOne")
		{
			if(other.transform.parent.gameObject.tag != "playerShip")
			{
				if(other.transform.parent.gameObject.tag == "Small")
				{
					CreateHomingPreliminary(other, 1f, 2f);
				}
				if(other.transform.parent.gameObject.tag == "Mega")
				{
					CreateHomingPreliminary(other, 1f, 3f);
				}
				if(other.transform.parent.gameObject.tag == "Cylo")
				{
					CreateHomingPreliminary(other, 1f, 4f);
				}
			}
		}
		// On the first entry of any collider, whatever its tag, the end marker is spawned at fixed
		// x 2.8 in the field's row. The collider is also recorded again as a type 0, speed 0
		// entry, which can win only while no typed hit has been seen.
		if(homingFieldEndBool == false)
		{
			GameObject homingFieldEndNext = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"),
			                                            new Vector3(2.8f, playerHomingFieldYpos, playerHomingFieldZpos),
			                                            Quaternion.Euler(0f,0f,0f)) as GameObject;
			CreateHomingPreliminary(other, 0f, 0f);
			homingFieldEndBool = true;
		}
		
	}
	
	/// <summary>
	/// Appends a row for the hit and runs the tiered selection. Example: row 1 is the target with
	/// type 2 at distance 5. A new type 3 hit at distance 40 raises homingType to 3, resets
	/// homingDistance to 100, and wins because 40 &lt; 100. A later type 2 hit at distance 1 is
	/// stored but never compared.
	/// </summary>
	void CreateHomingPreliminary(Collider other, float speed, float type)
	{
		homingTargetCount += 1;
		// Speed and type are stored as floats and cast to int only when they become the new tier
		// maximum.
		homingArray[homingTargetCount, 0] = speed;
		homingArray[homingTargetCount, 1] = type;
		otherX = other.gameObject.transform.position.x;
		homingArray[homingTargetCount, 2] = otherX;
		otherY = other.gameObject.transform.position.y;
		homingArray[homingTargetCount, 3] = otherY;
		otherZ = other.gameObject.transform.position.z;
		homingArray[homingTargetCount, 4] = otherZ;
		// Only x and y count toward the distance; z differences are ignored.
		otherDist = Mathf.Sqrt(Mathf.Pow ((otherX-playerSourceX),2)+Mathf.Pow ((otherY-playerSourceY),2));
		homingArray[homingTargetCount, 5] = otherDist;
		
		// Raising the type and resetting the distance ceiling must come before the equality test
		// below, so the new hit is measured against 100 rather than against a closer hit of a
		// lower type.
		if(homingArray[homingTargetCount, 1] > homingType)
		{
			homingType = (int)homingArray[homingTargetCount, 1];
			homingDistance = 100f;
		}
		
		if(homingArray[homingTargetCount, 1] == homingType)
		{	
			DetermineTargetSpeed(homingTargetCount, homingArray[homingTargetCount, 5], other, otherX, otherY, otherZ);
		}
		
		// endReading is chosen by the hit collider's own tag, not by homingPlNum, and it uses
		// whichever row is the target at that moment, which may be an earlier hit.
		if(other.tag == "playerOne")
		{
			endReading(1);
		}
		if(other.tag == "playerTwo")
		{
			endReading(2);
		}
		if(other.tag == "playerThr")
		{
			endReading(3);
		}
		if(other.tag == "playerFor")
		{
			endReading(4);
		}
	}
	
	/// <summary>
	/// Second tier: only hits whose speed equals the highest speed seen reach the distance check.
	/// The homingTargetCount parameter hides the field of the same name and receives the same
	/// value.
	/// </summary>
	void DetermineTargetSpeed(int homingTargetCount, float homingTargetDistance, Collider other,
	                         float otherX, float otherY, float otherZ)
	{
		if(homingArray[homingTargetCount, 0] > homingSpeed)
		{
			homingSpeed = (int)homingArray[homingTargetCount, 0];
		}
		
		if(homingArray[homingTargetCount, 0] == homingSpeed)
		{	
			DetermineTargetDistance(homingTargetCount, homingArray[homingTargetCount, 5], other, otherX, otherY, otherZ);
		}
	}
	
	/// <summary>
	/// Third tier: the strict less-than means a tie keeps the earlier row as target.
	/// </summary>
	void DetermineTargetDistance(int homingTargetCount, float homingTargetDistance, Collider other,
	                            float otherX, float otherY, float otherZ)
	{
		if(homingArray[homingTargetCount, 5] < homingDistance)
		{
			homingDistance = homingArray[homingTargetCount, 5];
			homingArrayTarget = homingTargetCount;
		}
		// Set whether or not this hit became the target.
		homingMinimumFound = true;
	}
	
	/// <summary>
	/// Spawns an explosion 0.35 above the target row's position and, for plNum 1 to 4, that
	/// player's preliminary target prefab at the same spot; any other plNum gets only the
	/// explosion. The marker is not stored in any field.
	/// </summary>
	void endReading(int plNum)
	{
		frostExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
		                             new Vector3(homingArray[homingArrayTarget, 2], homingArray[homingArrayTarget, 3]+0.35f, homingArray[homingArrayTarget, 4]),
		                             Quaternion.identity) as GameObject;
		if(plNum == 1)
		{
			GameObject homingTargetPreliminaryPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetPreliminaryPlayerOne"),
			                             new Vector3(homingArray[homingArrayTarget, 2], homingArray[homingArrayTarget, 3], homingArray[homingArrayTarget, 4]),
			                             Quaternion.identity) as GameObject;
		}
		if(plNum == 2)
		{
			GameObject homingTargetPreliminaryPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetPreliminaryPlayerTwo"),
			                             new Vector3(homingArray[homingArrayTarget, 2], homingArray[homingArrayTarget, 3], homingArray[homingArrayTarget, 4]),
			                             Quaternion.identity) as GameObject;
		}
		if(plNum == 3)
		{
			GameObject homingTargetPreliminaryPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetPreliminaryPlayerThr"),
			                             new Vector3(homingArray[homingArrayTarget, 2], homingArray[homingArrayTarget, 3], homingArray[homingArrayTarget, 4]),
			                             Quaternion.identity) as GameObject;
		}
		if(plNum == 4)
		{
			GameObject homingTargetPreliminaryPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetPreliminaryPlayerFor"),
			                             new Vector3(homingArray[homingArrayTarget, 2], homingArray[homingArrayTarget, 3], homingArray[homingArrayTarget, 4]),
			                             Quaternion.identity) as GameObject;
		}
	}
	
	/// <summary>
	/// Only homingFieldTime drives destruction; the field is destroyed on the first frame its
	/// remaining time is zero or less.
	/// </summary>
	void Update()
	{
		homingFieldEndEnterDelay -= Time.deltaTime;
		
		homingFieldTime -= Time.deltaTime;
		
		if(homingFieldTime <= 0f)
		{
			// Destroying the field also removes the effect prefabs parented to it in Start, while
			// the explosions and markers spawned without a parent remain in the scene.
			Destroy(gameObject);
		}
	}
}
