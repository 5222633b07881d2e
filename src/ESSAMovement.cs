/*
 * Moves one enemy each frame toward a point beside the player and handles hits from the player's
 * weapons by their collider tag. Update stores the enemy's position and its 2D distance to the
 * player in fields. OnTriggerEnter later reads those stored values to place explosion effects and
 * to scale the distance-based weapons. Each weapon branch lowers saHealth against its own
 * threshold; at or below it, the branch adds a tag-specific reward to ScoreCount's counters and
 * calls RuleofDeath, which rolls a random item drop, spawns a final explosion and destroys the
 * enemy. Only ESSABlue gets nonzero starting health, so every other tag dies on its first hit from
 * any weapon but BlackHole.
 */
using UnityEngine;

// ------- ESSA - Enemy Single Static Aggressor. ------- //

// Proceeds to stop in the middle of the screen and aggressively moves towards players
// Vital stats are self health and movement speed.

public class ESSAMovement : MonoBehaviour {

	/// <summary>
	/// Position read at the start of the latest Update, before that frame's move, so explosions and
	/// drops spawn where the enemy stood when that Update began. saZpos is read before the move
	/// that forces z to 0, so after the first frame it is 0 unless something else changes z.
	/// </summary>
	float saXpos;
	float saYpos;
	float saZpos;

	/// <summary>
	/// Maximum step per second for the MoveTowards calls in Update. At 60 frames per second the
	/// step is 25000 / 60, about 417 units a frame, so any target closer than that is reached in
	/// one frame. Being public, a value serialized in the Inspector takes precedence over this
	/// initializer.
	/// </summary>
	public float samovement = 25000.0F; //How fast the movement is. 

	/// <summary>
	/// Each spawn assigns the new object to one of these, overwriting the previous reference.
	/// </summary>
	GameObject smallExplosion;
	GameObject dropOne, dropTwo, dropThree, dropFour, dropFive, dropSix, dropSeven, dropEight;

	/// <summary>
	/// Hit points. Only Start sets it, and only for ESSABlue (4). Every other tag keeps the int
	/// default of 0, which already meets each weapon's kill check.
	/// </summary>
	int saHealth;
	/// <summary>
	/// Offset added to the player's x to form the horizontal target, re-rolled every frame.
	/// </summary>
	float saDistance;
	/// <summary>
	/// Distance to the player in the x-y plane. The int copy below feeds the Micronova,
	/// HypernovaNova and SelfDestructNova damage formulas.
	/// </summary>
	float saPlayerDistance;
	int saPlayerDistanceInt;

	bool laserStrike;
	bool scoreAdded;

	// Use this for initialization
	void Start () {
		
		// Tags are compared as strings, so any other tag, EMSA ones included, starts at 0 health.
		if (this.tag == "ESSABlue") {
						saHealth = 4;
				}
		
	}
	
	// Update is called once per frame
	void Update () {


		laserStrike = false;
		scoreAdded = false;
		
		saXpos = this.transform.position.x;
		saYpos = this.transform.position.y;
		saZpos = this.transform.position.z;

		// Float Random.Range includes both ends, so the target sits 15 to 30 units past the player
		// on x and changes every frame; with the large step size the enemy follows that jitter
		// almost at once.
		saDistance = Random.Range (15.0f, 30.0f);
		
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs once
		// after the enemy passes x = -50.
		if (saXpos < -50f ) { 
			Destroy(this.gameObject);
		}

		// Euclidean distance with z ignored. Example: enemy at (10, 4) and player at (4, -4) give
		// sqrt(36 + 64) = 10.
		saPlayerDistance = Mathf.Sqrt (Mathf.Pow(saXpos - PlayerControl.playerXpos, 2f) + Mathf.Pow(saYpos - PlayerControl.playerYpos, 2f));

		// The cast truncates, so 19.9 becomes 19 and still counts as inside the 20-unit reach of
		// the distance-scaled weapons.
		saPlayerDistanceInt = (int)saPlayerDistance;
		
		// Each axis moves on its own by at most samovement * deltaTime toward (player x +
		// saDistance, player y). MoveTowards never overshoots its target, and z is set to 0 every
		// frame.
		transform.position = new Vector3 (Mathf.MoveTowards (transform.position.x, PlayerControl.playerXpos + saDistance, samovement * Time.deltaTime), 
	                                  Mathf.MoveTowards (transform.position.y, PlayerControl.playerYpos, samovement * Time.deltaTime), 
	                                  0);

	}

	/// <summary>
	/// Each branch checks one collider tag, and a collider has one tag, so at most one branch runs
	/// per contact. Pattern: spawn an explosion at the stored position, subtract the weapon's
	/// damage only while health is above its threshold, then treat health at or below that
	/// threshold as a kill that scores by this enemy's tag and calls RuleofDeath. Which branches
	/// destroy the hitting object differs per weapon.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		
		// GreenLaser: 1 damage with threshold 1. The laser object is destroyed on every hit,
		// whether or not the enemy dies.
		if (other.tag == "GreenLaser") {

			// Spawned on every hit, before the health check, at the position stored by the latest
			// Update.
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			// The guard keeps one decrement from taking health below 1; the kill check then
			// catches any value of 1 or less.
			if(saHealth > 1) {
				saHealth--;
			}
			
			// Scoring and death happen once health is 1 or less after the decrement. ESSABlue
			// starts at 4 and reaches 1 on its third GreenLaser hit.
			if (saHealth <= 1) {

				// Zeroed so a killed enemy holds 0, whatever value the hit left.
				saHealth = 0;

				// Each line adds this tag's reward to ScoreCount's counters. The checks are
				// independent, but this.tag has one value, so at most one line applies; a tag
				// absent from the list adds no score yet still dies.
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 400 ;  ScoreCount.Tens += 50; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 2000; }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 900; }
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 2000; }


				// Rolls drops and destroys this enemy. The destroy is deferred to the end of the
				// frame, so the laser destroy below still runs.
				RuleofDeath ();
			}
			Destroy(other.gameObject);
		}

		// GreenLaserCircle: same damage, threshold and rewards as GreenLaser, but the hitting
		// object is not destroyed here.
		if (other.tag == "GreenLaserCircle") {

			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			if(saHealth > 1) {
				saHealth--;
			}

			
			// This follows the same rule as GreenLaser.
			if (saHealth <= 1) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 400 ;  ScoreCount.Tens += 50; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 2000; }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 900; }
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 2000; }

				
				RuleofDeath ();
			}
		}

		// Acute: 3 damage with threshold 3. ESSABlue goes from 4 to 1 and dies on the first hit.
		if (other.tag == "Acute") {
				
				smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				if(saHealth > 3) {
					saHealth -= 3;
				}
				
				// ESSABlue reaches this check at 1 and any other tag at 0; both count as kills.
				if (saHealth <= 3) {
					
					saHealth = 0;
					
					if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 200; ScoreCount.Tens += 50; }
					// Only ESSABlue's line also destroys the Acute object; for every other tag the
					// Acute object stays.
					if (this.tag == "ESSABlue" ) { Destroy(other.gameObject);  ScoreCount.Hundreds += 600; ScoreCount.Tens += 20; ScoreCount.Ones += 5; }
					if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 500;  ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
					if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 500; }
					if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 200; ScoreCount.Tens += 50; }
					if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 200; ScoreCount.Tens += 50; }
					if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 500; }
					if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 500; }
					if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000;  }
					if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 800; ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
					if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 300; ScoreCount.Tens += 70; ScoreCount.Ones += 5; }
					if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 500; }
					
					
					RuleofDeath ();
				}

		}	
		
		// Shards: 4 damage with threshold 4. ESSABlue at 4 skips the subtraction but still dies on
		// its first hit (4 <= 4). The shard is destroyed afterwards in every case.
		if (other.tag == "Shards") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 4) {
				saHealth -= 4;
			}
			
			if (saHealth <= 4) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 600;  ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000;  ScoreCount.Hundreds += 200;}
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;  }

				RuleofDeath ();
			}
			
			Destroy (other.gameObject);
		}
		
		// Flames: same damage, threshold and reward table as Shards, but the flame object is not
		// destroyed here.
		if (other.tag == "Flames") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 4) {
				saHealth -= 4;
			}
			
			if (saHealth <= 4) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 700; ScoreCount.Tens += 50; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 600;  ScoreCount.Tens += 70; ScoreCount.Ones += 5; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;  }

				RuleofDeath ();
			}
			
		}
		
		// Gamma: threshold 1000, far above any starting health set here, so every Gamma hit kills
		// (4 <= 1000). The object is not destroyed here.
		if (other.tag == "Gamma") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 1000) {
				saHealth -=1000;
			}
			
			if (saHealth <= 1000) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 600; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Thousands += 1000;   ScoreCount.Hundreds += 300; ScoreCount.Tens += 50; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 6000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 600; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 3000; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 3000 ; ScoreCount.Hundreds += 600; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 3000 ; ScoreCount.Hundreds += 600; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 400;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 4000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 5000; ScoreCount.Hundreds += 700;  }
				// ESSASelfDestruct's kill adds to TenThousands as well as Thousands.
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.TenThousands += 10000; ScoreCount.Thousands += 2000; }

				
				RuleofDeath ();
			}
		}	
		
		// BlackHole: adds the tag's reward and spawns an explosion, but it does not change
		// saHealth or call RuleofDeath. The enemy stays alive, and each new contact with a
		// BlackHole collider scores again.
		if (other.tag == "BlackHole") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if (this.tag == "ESSADark" ) { ScoreCount.Thousands += 1000; }
			if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 500; }
			if (this.tag == "ESSABrown" ) { ScoreCount.TenThousands += 10000;  }
			if (this.tag == "ESSAYellowRed" ) { ScoreCount.Thousands += 2000;   ScoreCount.Hundreds += 200; ScoreCount.Tens += 50; }
			if (this.tag == "ESSAWhite" ) { ScoreCount.Thousands += 1000; }
			if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 6000; }
			if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 6000; }
			if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 5000; }
			if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 4000; }
			if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 7000; ScoreCount.Hundreds += 500; }
			if (this.tag == "ESSAHypernova" ) { ScoreCount.TenThousands += 9000; ScoreCount.Hundreds += 500; }
			if (this.tag == "ESSASelfDestruct" ) { ScoreCount.TenThousands += 10000; }
		}
		
		// XenonOne: 2 damage with threshold 2. ESSABlue goes from 4 to 2 and dies on the first
		// hit, and the XenonOne object is destroyed afterwards in every case.
		if (other.tag == "XenonOne") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			if(saHealth > 2) {
				saHealth -= 2;
			}

			if (saHealth <= 2) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 400; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 1000; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 900; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 4000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 400; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 2000; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 400; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 400; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 600;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 3000; }
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 3000; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 4000;  }
				

				
				RuleofDeath ();
			}
			Destroy (other.gameObject);

		}
		
		// XenonTwo uses the same reward table as Shards, Flames and Fireballs, but ESSABlue takes
		// three hits: 4 to 3, 3 to 2, then 2 to 1 and dies. The object is destroyed on each hit.
		if (other.tag == "XenonTwo") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			// XenonTwo follows the GreenLaser rule.
			if(saHealth > 1) {
				saHealth--;
			}
			
			if (saHealth <= 1) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 600;  ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000;  ScoreCount.Hundreds += 200;}
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;  }

				
				RuleofDeath ();
			}
			Destroy (other.gameObject);
			
		}

		// Homing: 3 damage with threshold 3, so ESSABlue dies on its first hit, as with Acute.
		// Homing shares its reward table with Micronova and always destroys the homing object.
		if (other.tag == "Homing") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 3) {
				saHealth -= 3;
			}
			
			if (saHealth <= 3) {
				
				saHealth = 0;

				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 800;   ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  ScoreCount.Hundreds +=500;}
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 700; ScoreCount.Tens += 50; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 100; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 100; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 400;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 600;  ScoreCount.Tens += 20; ScoreCount.Ones += 5;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 3000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 20; ScoreCount.Ones += 5;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;   ScoreCount.Hundreds += 500;}

				
				RuleofDeath ();
			}
			Destroy (other.gameObject);
		}
		
		// Micronova: damage depends on distance to the player instead of a fixed amount, and the
		// Micronova object is not destroyed here.
		if (other.tag == "Micronova") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			// Worked example: saPlayerDistanceInt = 19 gives (20 - 19) * 100 / 20 = 5, taking
			// ESSABlue from 4 to -1. At 20 or more the damage is 0, so ESSABlue stays at 4 and
			// survives.
			if(saHealth > 1) {
				// The damage scales down with distance d, from 100 at d = 0 to 0 at d = 20 and beyond.
				saHealth -= Mathf.Max(0, 20 - saPlayerDistanceInt) * 100 / 20;
			}


			// Health can be negative here after a large hit; any value up to 1 counts as a kill.
			if (saHealth <= 1) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 800;   ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  ScoreCount.Hundreds +=500;}
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 700; ScoreCount.Tens += 50; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 100; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 2000 ; ScoreCount.Hundreds += 100; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 400;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 600;  ScoreCount.Tens += 20; ScoreCount.Ones += 5;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 3000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 20; ScoreCount.Ones += 5;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;   ScoreCount.Hundreds += 500;}
				
				
				RuleofDeath ();
			}


			
		}

		// HypernovaNova: distance-scaled damage like Micronova, with its own reward table. The
		// nova object is not destroyed here.
		if (other.tag == "HypernovaNova") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			// At the edge, saPlayerDistanceInt = 19 gives 1 * 200 / 20 = 10, still enough to kill
			// ESSABlue at 4.
			if(saHealth > 1) {
				// This uses the same formula as Micronova, scaled by 200. d = 0 takes 200,
				// and d = 5 takes 150.
				saHealth -= Mathf.Max(0, 20 - saPlayerDistanceInt) * 200 / 20;
			}

			// HypernovaNova scores once health is 1 or less afterwards.
			if (saHealth <= 1) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 700; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500;   ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 7000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 700; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 4000; ScoreCount.Hundreds += 300; ScoreCount.Tens += 70;  ScoreCount.Ones += 5; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 4000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 4000 ; ScoreCount.Hundreds += 200; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 800;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 5000; ScoreCount.Hundreds += 200;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 6000; ScoreCount.Hundreds += 600;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.TenThousands += 10000; ScoreCount.Thousands += 4000;}

				
				RuleofDeath ();
			}
			
			
		}
		
		// HypernovaGlow: threshold 30 is above ESSABlue's 4, so every hit kills at once. The glow
		// object is not destroyed here.
		if (other.tag == "HypernovaGlow") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 30) {
				saHealth -=30;
			}
			
			if (saHealth <= 30) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 500;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 300; ScoreCount.Tens += 70; ScoreCount.Ones += 5; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 200;   ScoreCount.Tens += 50; }
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 5000;  ScoreCount.Hundreds += 500;}
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 500;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50; }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 3000 ; ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 3000 ; ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;  }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 4000; ScoreCount.Hundreds += 100;  ScoreCount.Tens += 20; ScoreCount.Ones += 5;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 4000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 5000;  ScoreCount.Hundreds += 500;}


				
				RuleofDeath ();
			}
		}

		// SelfDestructNova: distance-scaled like Micronova, at 25 damage for each whole unit
		// closer than 20. The nova object is not destroyed here.
		if (other.tag == "SelfDestructNova") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			// Example: saPlayerDistanceInt = 16 gives (20 - 16) * 500 / 20 = 100.
			if(saHealth > 1) {
				// This uses the same formula scaled by 500.
				saHealth -= Mathf.Max(0, 20 - saPlayerDistanceInt) * 500 / 20;
			}
			
			// SelfDestructNova scores once health is 1 or less. There is no ESSAYellow
			// line in this table.
			if (saHealth <= 1) {
				
				saHealth = 0;
				
				// An ESSAYellow enemy killed here matches no line, so it adds no score but still
				// goes through RuleofDeath.
				if (this.tag == "ESSADark" ) { ScoreCount.Thousands += 1000; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;   ScoreCount.Tens += 50; }
				if (this.tag == "ESSABrown" ) { ScoreCount.TenThousands += 10000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Thousands += 1000;  }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 6000; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 6000; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 4000; }
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 7000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 9000; ScoreCount.Hundreds += 500; }
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.TenThousands += 10000; }
				
				RuleofDeath ();
			}
		}

		// Fireballs: same damage, threshold and rewards as Shards, but the fireball object is not
		// destroyed here.
		if (other.tag == "Fireballs") {
			
			smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
			
			if(saHealth > 4) {
				saHealth -= 4;
			}
			
			if (saHealth <= 4) {
				
				saHealth = 0;
				
				if (this.tag == "ESSADark" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSABlue" ) { ScoreCount.Hundreds += 700; ScoreCount.Tens += 50;  }
				if (this.tag == "ESSAYellowRed" ) { ScoreCount.Hundreds += 600;  ScoreCount.Tens += 70; ScoreCount.Ones += 5;}
				if (this.tag == "ESSABrown" ) { ScoreCount.Thousands += 3000;  }
				if (this.tag == "ESSAWhite" ) { ScoreCount.Hundreds += 300; }
				if (this.tag == "ESSAYellow" ) { ScoreCount.Thousands += 1000; ScoreCount.Hundreds += 500;  }
				if (this.tag == "ESSAIcicle" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAXenon" ) { ScoreCount.Thousands += 1000 ; ScoreCount.Hundreds += 800; }
				if (this.tag == "ESSAHydrochloric" ) { ScoreCount.Thousands += 1000;  ScoreCount.Hundreds += 200;}
				if (this.tag == "ESSAMicronova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 200;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSAHypernova" ) { ScoreCount.Thousands += 2000; ScoreCount.Hundreds += 700;  ScoreCount.Tens += 50;}
				if (this.tag == "ESSASelfDestruct" ) { ScoreCount.Thousands += 3000;  }

				RuleofDeath ();
			}
			
		}

	}

	/// <summary>
	/// Rolls this tag's drop table, spawns a second explosion on top of the one from the hit, then
	/// destroys the enemy. Boxes and explosion all appear at the stored position. The int overload
	/// of Random.Range excludes its upper bound, which sets every chance below. The EMSA tags have
	/// drop tables here but no reward lines in OnTriggerEnter.
	/// </summary>
	void RuleofDeath () {
		
		if (this.tag == "ESSADark") {
			// Yields 1 to 199, so the BlackHole box drops with chance 1 in 199.
			int randomDrop = Random.Range (1, 200);
			
			if (randomDrop == 197) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

			}
		}


		if (this.tag == "ESSABlue") {
			// Yields 1 to 6, so the Acute box drops 1 time in 6. The ESSAYellowRed, ESSABrown,
			// ESSAIcicle and ESSAXenon blocks use the same roll for their own boxes.
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 4) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
		}
		
		if (this.tag == "ESSAYellowRed") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 4) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
		}
		if (this.tag == "ESSABrown") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 4) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
		}
		
		if (this.tag == "ESSAWhite") {
			// Yields 1 to 29, so a Life box drops 1 time in 29.
			int randomDrop = Random.Range (1, 30);
			
			if (randomDrop == 15) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}		
		}
		
		if (this.tag == "ESSAIcicle") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 4) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}		
		}
		
		if (this.tag == "ESSAXenon") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 4) {
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
		}
		
		
		// EMSADark: the roll is 1 to 6. Values 1 to 4 each drop one box (Acute, Shards, Flames,
		// Gamma), and 5 or 6 drop nothing.
		if (this.tag == "EMSADark") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 1) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 2) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 3) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 4) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 7) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropThree =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}			
			
		}
		
		// EMSABlue: a roll of 5 drops SuperHealth, 2 drops Acute, 3 drops Energy, and 4 drops both
		// Acute and Energy; 1 or 6 drop nothing. Acute thus appears with chance 2 in 6.
		if (this.tag == "EMSABlue") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 5) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_SuperHealth"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 2) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 3) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 4) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			
		}
		
		// EMSABrown: a roll of 1 drops SuperHealth with ForceShield, 2 drops one Gamma, and 3
		// drops a Gamma with three Energy boxes; 4 to 6 drop nothing.
		if (this.tag == "EMSABrown") {
			int randomDrop = Random.Range (1, 7);
			
			if (randomDrop == 1) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_SuperHealth"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_ForceShield"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 2) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 3) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropThree =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropFour =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			if (randomDrop == 7) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropThree =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}	
			
		}
		
		// EMSAWhite: yields 1 to 55. Values 17 to 20 (4 of 55) drop three Health boxes, 21 (1 of
		// 55) drops three Life boxes, and 22 to 30 (9 of 55) drop one Life box; the other 41
		// values drop nothing.
		if (this.tag == "EMSAWhite") {
			int randomDrop = Random.Range (1, 56);
			
			if ((randomDrop <= 20) && (randomDrop >= 17)) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropThree =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				
			}
			
			if (randomDrop == 21) {
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropTwo =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
				dropThree =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}
			
			if ((randomDrop >= 22) && (randomDrop <= 30)){
				
				dropOne =  Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
				
			}					
		}		
		// Spawned after any drops for every tag, including tags with no drop block.
		smallExplosion =  Instantiate(Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
		// The destroy is deferred to the end of the frame. Boxes spawned above are separate
		// objects and remain.
		Destroy (gameObject);
	}   
		   


}
