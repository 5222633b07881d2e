/*
 * Runs an enemy ship's damage, death and scoring. Start reads size from the parent's tag and class
 * from the ship's own tag, loads health, base score and drops from ScoreCount, and may roll a
 * force shield. Update tracks position and planar distance to the player. OnTriggerEnter matches
 * the entering collider's parent tag or name to a weapon and applies its damage. On a kill it sets
 * a score factor and calls RuleofDeath, which rolls drops, counts the kill and destroys the ship.
 * A player tag then sends the score through AddScore to EntityScore, which keeps each mode's best
 * kill.
 */
using UnityEngine;

public class enemyFSCollider : MonoBehaviour {

	/// <summary>
	/// Last recorded position of the ship, refreshed in Start and at the top of every Update. Every
	/// explosion, drop, particle and secondary projectile spawns from these three values, so a
	/// spawn point is where the ship stood at the latest Update, not the exact contact point of the
	/// hit.
	/// </summary>
	public float fsCollisionXpos;
	public float fsCollisionYpos;
	public float fsCollisionZpos;

    // Hot
    private GameObject largeExplosionHot;

    /// <summary>
    /// Straight-line distance to the player in the x-y plane only, recomputed each Update from
    /// PlayerControl's static coordinates. The int copy below truncates it toward zero, so 7.9
    /// becomes 7, and that int is what the three nova damage formulas use.
    /// </summary>
    public float fsCollisionPlayerDistance;
    public int fsCollisionPlayerDistanceInt;
    /// <summary>
    /// Random roll made once in fsEstablishShield; a shield exists only when the roll equals 6, and
    /// the roll stays 0 for a size outside 0 to 2.
    /// </summary>
    private int generateShield;
    private GameObject forceShield;

    /// <summary>
    /// Holds only the last of the four secondary projectiles spawned by CreateSecondaryProjectiles,
    /// because each Instantiate there overwrites it.
    /// </summary>
    private GameObject playerXenonSecondary;

    /// <summary>
    /// Base kill score read from ScoreCount.esScore at Start; AddScore scales it by the weapon
    /// factor and the four multipliers below.
    /// </summary>
    private int fsAddScore;
    /// <summary>
    /// Weapon factor for the kill. It keeps its default of 0 until a killing branch sets it, so
    /// AddScore on a non-fatal hit adds nothing: a base of 100 times 0 truncates to 0.
    /// </summary>
    private float fsScoreMultiplier;
    /// <summary>
    /// Code of the weapon that landed the latest hit; 1 to 9 and 11 to 18 are used. RuleofDeath
    /// maps it to a power-up tally column and EntityScore stores it with a record kill.
    /// </summary>
    private int fsPowerUp;
    /// <summary>
    /// These three start at 1.0 so a player whose hierarchy carries none of the marker tags adds a
    /// neutral factor. fsEstablishBonusMultipliers only overwrites one when it finds a matching
    /// tag, so otherwise each keeps the value from an earlier hit.
    /// </summary>
    private float fsPlayerHealthMultiplier = 1.0f;
    private float fsPlayerDarkEnergyMultiplier = 1.0f;
    private float fsMegaPlayerMultiplier = 1.0f;
    /// <summary>
    /// Becomes 6.0 when fsEstablishShield rolls a shield, multiplying the kill score sixfold;
    /// EntityScore records it truncated to an int, so 1 or 6.
    /// </summary>
    private float fsShieldMultiplier = 1.0f; 
    /// <summary>
    /// Indexes into the ScoreCount tables, set once by fsEstablishRank; both stay 0 when no tag
    /// matches.
    /// </summary>
    private int fsClass;
    private int fsSize;
    /// <summary>
    /// Seven drop rows of four ints copied from ScoreCount.shipDrops at Start. Columns 0 to 2 hold
    /// item codes for MakeDrop and column 3 holds the odds bound that RuleofDeath rolls against.
    /// </summary>
    private int[,] fsDrops = new int[7, 4];
    private GameObject explosionParticleShip;
    /// <summary>
    /// Countdown in seconds to the next idle particle burst in Update: the first comes 3 seconds
    /// after Start, later ones every 1.75 seconds.
    /// </summary>
    private float nextParticlePeriod;
    /// <summary>
    /// Current hit points. The 1 here lasts only until Start, which replaces it from
    /// ScoreCount.esHealth. Once a branch drives it to 0, the guard at the top of OnTriggerEnter
    /// ignores every later hit.
    /// </summary>
    private int fsHealth = 1;
    private bool itemDrop = false;

    /// <summary>
    /// Each flag lets its drop column spawn at most once for this component, even if RuleofDeath
    /// were entered again before the ship is gone.
    /// </summary>
    private bool itemDropOne = false;
    private bool itemDropTwo = false;
    private bool itemDropThr = false;

    void Start()
    {
        //Tag type HL altered
        if (this.tag == "ESSSBlue")
        {
            fsHealth = 4;
        }

        //Tag type HL
        if (this.tag == "EMSSDark")
        {
            fsHealth = 10;
        }
        
        // The position must be recorded before fsEstablishShield, which spawns the shield at these
        // coordinates.
        fsCollisionXpos = transform.position.x;
        fsCollisionYpos = transform.position.y;
        fsCollisionZpos = transform.position.z;

		// fsEstablishRank must run first: it sets fsSize and fsClass, which the drop copy, the
		// shield roll and the seen flag below all use as indexes, and it loads fsHealth.
		fsEstablishRank ();
		fsEstablishDrops ();
		fsEstablishShield ();

            // Flags this size and class combination as encountered, using the indexes
            // fsEstablishRank has just set.
            ScoreCount.colonyStatisticsSeen[fsSize, fsClass, 1] = 1;
        
	}

	/// <summary>
	/// Picks fsSize from the parent's tag (Small 0, Mega 1, Cylo 2) and fsClass from this object's
	/// own tag, then loads score and health from the tables at [fsSize, fsClass, 1]. The parent
	/// must exist or reading its tag throws. A tag matching none of the checks leaves its index at
	/// 0, so an unrecognised ship is treated as a Small or Dark one.
	/// </summary>
	private void fsEstablishRank()
	{
		if (transform.parent.tag == "Small")
		{
			fsSize = 0;
		}
		if (transform.parent.tag == "Mega")
		{
			fsSize = 1;
		}
		if (transform.parent.tag == "Cylo")
		{
			fsSize = 2;
		}

		if (tag == "Dark")
		{
			fsClass = 0;
		}
		if (tag == "Blue")
		{
			fsClass = 1;
		}
		// Class numbers do not follow the order of the checks: RedYel is 3 and Brown is 2.
		// EmitParticles keys its colour sets on these same numbers, so a renumbering has to change
		// both places.
		if (tag == "RedYel")
		{
			fsClass = 3;
		}
		if (tag == "Brown")
		{
			fsClass = 2;
		}
		if (tag == "White")
		{
			fsClass = 4;
		}
		if (tag == "Yellow")
		{
			fsClass = 5;
		}
		if (tag == "Icicle")
		{
			fsClass = 6;
		}
		if (tag == "Xenon")
		{
			fsClass = 7;
		}
		if (tag == "Hydro")
		{
			fsClass = 8;
		}
        if (tag == "Micro")
        {
            fsClass = 9;
        }
        if (tag == "Hyper")
        {
            fsClass = 10;
        }
        if (tag == "Kamik")
        {
            fsClass = 11;
        }
        if (tag == "YelRed")
        {
            fsClass = 12;
        }
        if (tag == "Fusion")
        {
            fsClass = 13;
        }
        if (tag == "Silver")
        {
            fsClass = 14;
        }

        // Both reads use slot 1 of the third index. EmitParticles compares fsHealth with slot 0 of
        // esHealth, so the gap between the two slots sets how many particles an undamaged ship
        // makes.
        fsAddScore = ScoreCount.esScore[fsSize, fsClass, 1];
		fsHealth = ScoreCount.esHealth[fsSize, fsClass, 1];

        nextParticlePeriod = 3.0f;
	}

	/// <summary>
	/// Keeps the recorded position and player distance current each frame and runs the idle
	/// particle timer.
	/// </summary>
	private void Update()
	{
		fsCollisionXpos = transform.position.x;
		fsCollisionYpos = transform.position.y;
		fsCollisionZpos = transform.position.z; //For use in Explosion instantiation vector on collision

		// Only x and y enter the sum, so differences in depth do not count. Example: ship at (3,
		// 4) and player at (0, 0) give a distance of 5, and the int copy is also 5.
		fsCollisionPlayerDistance = Mathf.Sqrt ((Mathf.Pow( (fsCollisionXpos - PlayerControl.playerXpos), 2) + Mathf.Pow ((fsCollisionYpos - PlayerControl.playerYpos), 2)));
		fsCollisionPlayerDistanceInt = (int)fsCollisionPlayerDistance;

		nextParticlePeriod -= Time.deltaTime;

		// Bursts only for ships whose table health in slot 1 exceeds 2, whatever the current
		// fsHealth. When that test fails the timer stays at or below zero and is rechecked every
		// frame without being reset.
		if (nextParticlePeriod <= 0.0f)
		{
			if (ScoreCount.esHealth [fsSize, fsClass, 1] > 2)
			{
				// A burst spawns esHealth slot 0 minus the current fsHealth particles, so a ship
				// that has taken no damage may spawn none.
				EmitParticles ();
				nextParticlePeriod = 1.75f;
			}
		}
	}

	/// <summary>
	/// The weapon checks are separate ifs, not else-ifs, so a single collider could satisfy more
	/// than one. Every weapon branch sets fsPowerUp before it can kill, so RuleofDeath tallies the
	/// right weapon. The player-tag block at the end runs after all weapon branches, so a kill made
	/// in this call has already set fsScoreMultiplier when the score is computed.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// A ship already killed waits for the destroy at the end of the frame; a later hit in
		// the same frame must not run the death or the score again.
		if (fsHealth <= 0) 
		{
			return;
		}
		
		// The parent null check comes first in each condition so that && short-circuits before the
		// parent is read. Instantiate names copies with a (Clone) suffix, so these names match
		// spawned laser projectiles. The long-range lasers, left and right, P1 to P4, normal and
		// Mega, all go to StruckByBasicLaser.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)") 
		{
			// Particles are emitted before damage in every branch, so their count reflects the
			// health the ship had before this hit.
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		// Mega laser variants are routed the same way as the normal ones; only the exact parent
		// name differs.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)") 
		{
			EmitParticles ();
			StruckByBasicLaser (other);
		}

		// Short-range lasers take the same one-point damage but go to StruckByShortRangeLaser,
		// which leaves the projectile in place.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)") 
		{
			EmitParticles ();
			StruckByShortRangeLaser (other);
		}

			// Acute
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy") 
		{
			EmitParticles ();

			fsPowerUp = 2;
			// The multipliers are read here from the acute parent's hierarchy; the player-tag
			// block at the end may read them again from the same collider.
			fsEstablishBonusMultipliers (other);
				// Damage 3 with the pattern most branches share: subtract only when health exceeds
				// the damage, then kill when what remains is at most the damage. A ship therefore
				// survives only if it had more than twice the damage: 7 goes to 4 and lives, 6
				// goes to 3 and dies, and 3 is left at 3 and dies.
				if (fsHealth > 3) 
				{
					fsHealth -= 3;
				}


				if (fsHealth <= 3) 
				{
					// Setting health to 0 here is what arms the guard at the top of this method
					// against a second hit in the same frame.
					fsHealth = 0;
				
					fsScoreMultiplier = 1.25f; 

					// This explosion is spawned before RuleofDeath, which spawns another hot
					// explosion at the same place.
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;

					RuleofDeath();
				}
		}

			
			//Shards
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 3;
				// Shards are destroyed on contact; the acute, flames, gamma and black hole
				// branches leave their projectile alive.
				Destroy (other.gameObject);
				// Damage 4: health 9 falls to 5 and survives, while 8 falls to 4 and dies.
				if (fsHealth > 4) 
				{
					fsHealth -= 4;
				}
					

			if (fsHealth <= 4) 
			{
				fsHealth = 0;
			
				fsScoreMultiplier = 1.5f;
				// The shard kill uses the frost explosion prefab; RuleofDeath still adds its own
				// hot explosion on top.
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}


			//Flames

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 4;
				// Damage 4 as with shards, but the flame object is not destroyed here.
				if (fsHealth > 4)
				{
					fsHealth -= 4;
				}
				

				if (fsHealth <= 4) 
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}

			//Gamma

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
			{
				EmitParticles ();

				fsPowerUp = 5;
				// Damage 1000: any ship with 2000 health or less dies from one gamma hit, while
				// 2001 is left at 1001 and survives.
				if (fsHealth > 1000)
				{
					fsHealth -= 1000;
				}

				if (fsHealth <= 1000) 
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 3.0f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}
			
			//Black Hole
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole") 
			{
				EmitParticles ();

				fsPowerUp = 6;
				// No enemy-tag exclusion and no damage step: any collider under a blackHole parent
				// kills outright with the largest weapon factor, 5.
				fsHealth = 0;
			
				fsScoreMultiplier = 5.0f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}

			//Xenon
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 7;

				// The player tag on the xenon collider picks which player's secondary prefab
				// spawns; the same tag later routes the score to that player.
				if (other.tag == "playerOne") 
				{
					CreateSecondaryProjectiles (1);
				}

				if (other.tag == "playerTwo") 
				{
					CreateSecondaryProjectiles (2);
				}

				if (other.tag == "playerThr") 
				{
					CreateSecondaryProjectiles (3);
				}

				if (other.tag == "playerFor") 
				{
					CreateSecondaryProjectiles (4);
				}

				// The xenon projectile is destroyed only after the secondaries have been spawned
				// at the ship's position.
				Destroy (other.gameObject);
				// Damage 2: health 5 falls to 3 and survives, while 4 falls to 2 and dies.
				if (fsHealth > 2) 
				{
					fsHealth -= 2;
				}
					

				if (fsHealth <= 2)
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 2.0f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			
			}

			// Xenon Secondary

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy") 
			{
				EmitParticles ();

				// Secondary xenon hits are tallied in the same power-up column as primary xenon,
				// since codes 7 and 8 both map to column 6 in RuleofDeath.
				fsPowerUp = 8;

				Destroy (other.gameObject);

				// Damage 1: health 2 drops to 1 and dies, so only a ship at 3 or more survives a
				// secondary hit.
				if (fsHealth > 1) 
				{
					fsHealth -= 1;
				}

				if (fsHealth <= 1) 
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}

			// Homing Web

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 9;

				Destroy (other.gameObject);

				// Homing web deals 3 with a 1.75 factor; it records code 9, the code the hydro
				// tertiary hit also uses.
				if (fsHealth > 3) 
				{
					fsHealth -= 3;
				}

				if (fsHealth <= 3) 
				{
					fsHealth = 0;
					
					fsScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}

			}
			

			// Hydro Velocity Destructive

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy") 
			{
				EmitParticles ();

				// Hydro velocity and hydro blob both record code 11 and deal 1; they differ only
				// in score factor, 1.75 against 2.5.
				fsPowerUp = 11;

				Destroy (other.gameObject);

				if (fsHealth > 1) 
				{
					fsHealth -= 1;
				}

				if (fsHealth <= 1) 
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}


			}

			// Hydro Blob

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 11;

				Destroy (other.gameObject);

				if (fsHealth > 1) 
				{
					fsHealth -= 1;
				}

				if (fsHealth <= 1)
				{
					fsHealth = 0;
			
					fsScoreMultiplier = 2.5f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}

			}

			//Hydro Blade
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroTwo")
			{
			}

			//Hydro Secondary
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr") 
			{
			
				// The frost explosion sits 0.35 below the ship. A homing laser then spawns 0.35 to
				// the right of player one's stored position, whichever player's collider entered,
				// and becomes a child of this ship, so it is destroyed along with the ship.
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3 (fsCollisionXpos, fsCollisionYpos - 0.35f, fsCollisionZpos), Quaternion.identity) as GameObject;
				GameObject homing = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3 (ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
				homing.transform.parent = transform;

				// GetComponentsInChildren includes this object itself at index 0 and searches
				// depth-first. Every descendant tagged hydroFor gets one StruckByHomingLaser step,
				// and only its index is passed on, so StruckByHomingLaser's own fresh lookup must
				// return the same order.
				Transform[] children = GetComponentsInChildren<Transform> ();
				for (int i = 0; i < children.Length; i++)
				{
					if (children [i].gameObject.tag == "hydroFor") 
					{
						StruckByHomingLaser (i);
					}
				}

			}

		//Hydro Tertiary

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor") 
			{
				EmitParticles ();


				// Tertiary hits record code 9, the same as homing web, so both land in tally
				// column 7.
				fsPowerUp = 9;

				Transform[] children = GetComponentsInChildren<Transform> ();
				// Each attached hydroFor child deals 70 in turn and the loop stops at the kill.
				// With 200 health and two such children: 200 falls to 130 and survives, then 130
				// falls to 60, which is at most 70, so the ship dies on the second. With no such
				// child the hit deals nothing.
				for (int i = 0; i < children.Length; i++)
				{
					if (children [i].gameObject.tag == "hydroFor") 
					{
						if (fsHealth > 70)
					{
						fsHealth -= 70;
					}
					if (fsHealth <= 70) 
					{
						fsHealth = 0;
							
						fsScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath ();
						break;
					}
					}
				}

			}

		//Hydro Final

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv") 
			{
			EmitParticles ();

			// Final hydro hits record code 12, the same as micro nova, and deal a flat 70.
			fsPowerUp = 12;

			if (fsHealth > 70)
			{
				fsHealth -= 70;
			}
			if (fsHealth <= 70) 
			{
				fsHealth = 0;
					
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath ();
			}
			}
			//Micro Nova

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
		{
			EmitParticles();

			fsPowerUp = 12;
			// Damage falls off with the truncated player distance d: (20 − d) × 100 / 20 in
			// integer maths, floored at 0. At d = 5 that is 15 × 100 / 20 = 75; at d = 20 or more
			// it is 0; at d = 0 it is 100. Health can go below zero here, which the check below
			// turns into a kill.
			if (fsHealth > 1) 
			{
				fsHealth -= Mathf.Max(0, (20 - fsCollisionPlayerDistanceInt) * 100 / 20);
			}


			if (fsHealth <= 1)
			{
				fsHealth = 0;

				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}

		//Hyper Nova
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
		{
			EmitParticles();

			fsPowerUp = 13;
			// Same falloff at double scale: d = 5 gives 15 × 200 / 20 = 150, and d = 0 gives 200.
			if (fsHealth > 1)
			{
				fsHealth -= Mathf.Max(0, (20 - fsCollisionPlayerDistanceInt) * 200 / 20);
			}


			if (fsHealth <= 1)
			{
				fsHealth = 0;

				fsScoreMultiplier = 3.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}

		//Hyper Nova Secondary

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy") 
		{
			EmitParticles ();

			// The hyper secondary deals a flat 30 and shares tally column 10 with the hyper nova
			// itself.
			fsPowerUp = 14;

			if (fsHealth > 30)
			{
				fsHealth -= 30;
			}


			if (fsHealth <= 30)
			{
				fsHealth = 0;

				fsScoreMultiplier = 2.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}


		}

		//Kamik Nova

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 15;

				// Largest falloff: d = 5 gives 15 × 500 / 20 = 375 and d = 0 gives 500, and a kill
				// carries a score factor of 5.
				if (fsHealth > 1)
				{
					fsHealth -= Mathf.Max(0, (20 - fsCollisionPlayerDistanceInt) * 500 / 20);
				}

			if (fsHealth <= 1)
				{
					fsHealth = 0;
				
					fsScoreMultiplier = 5.0f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}

			//Kamik Nova Secondary

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy") 
			{
				EmitParticles ();

				// The kamik secondary deals a flat 75 and shares tally column 11 with the kamik
				// nova.
				fsPowerUp = 16;

				if (fsHealth > 75)
				{
					fsHealth -= 75;
				}


				if (fsHealth <= 75) 
				{
					fsHealth = 0;
				
					fsScoreMultiplier = 3.5f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}


			}

			//Bursts

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy") 
			{
				EmitParticles ();

				fsPowerUp = 17;
				// Damage 4 with a 1.5 factor, the same as shards and flames.
				if (fsHealth > 4)
				{
					fsHealth -= 4;
				}


				if (fsHealth <= 4)
				{
					fsHealth = 0;
				
					fsScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}

			//Fusion

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy")
		{
			EmitParticles();

			// Fusion deals no damage and never kills, so code 18 has no column in RuleofDeath's
			// tallies.
			fsPowerUp = 18;

			// Counted on every fusion hit, whether or not a campaign is active, and under third
			// index 0, while the kill tallies in RuleofDeath use 1.
			ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 0, 13] += 1;

		}

		//Establish Player Score Addition
			// Player DE and Health

		if (other.tag == "playerOne")
		{
			// Runs on every hit from a player-tagged collider, fatal or not. Unity defers Destroy,
			// so after a kill this component's fields are still readable and the score uses the
			// fsScoreMultiplier that kill set; before any kill that factor is 0 and nothing is
			// added.
			fsEstablishBonusMultipliers (other);
			AddScore (1);
		}

		if (other.tag == "playerTwo")
		{
			fsEstablishBonusMultipliers (other);
			AddScore (2);
		}

		if (other.tag == "playerThr")
		{
			fsEstablishBonusMultipliers (other);
			AddScore (3);
		}

		if (other.tag == "playerFor")
		{
			fsEstablishBonusMultipliers (other);
			AddScore (4);
		}
	}

	/// <summary>
	/// Sets the three player multipliers by scanning every Transform under the hitting collider's
	/// parent, the parent included, for marker tags. A later match in the traversal overrides an
	/// earlier one of the same kind, and a kind with no marker keeps its previous value. The
	/// collider must have a parent, since the first line reads it.
	/// </summary>
	private void fsEstablishBonusMultipliers(Collider other)
	{
		Transform[] dePlayer = other.transform.parent.gameObject.GetComponentsInChildren<Transform> ();
		if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)") 
		{
				for (int i = 0; i < dePlayer.Length; i++) {
					// Dark energy gives 5 and normal energy 1; low health 2.5 and very low 5
					// against 1 for normal; Mega 1.25 and Cylo 2.5 against 1 for Small.
					// EntityScore maps these exact values back to codes, so changing one here
					// needs the matching change there.
					if (dePlayer [i].gameObject.tag == "playerDarkEnergy") {
						fsPlayerDarkEnergyMultiplier = 5.0f;
					}
					if (dePlayer [i].gameObject.tag == "playerNormalEnergy") {
						fsPlayerDarkEnergyMultiplier = 1.0f;
					}
					if (dePlayer [i].gameObject.tag == "playerNormalHealth") {
						fsPlayerHealthMultiplier = 1.0f;
					}
					if (dePlayer [i].gameObject.tag == "playerLowHealth") {
						fsPlayerHealthMultiplier = 2.5f;
					}
					if (dePlayer [i].gameObject.tag == "playerVLowHealth") {
						fsPlayerHealthMultiplier = 5.0f;
					}
					if (dePlayer [i].gameObject.tag == "playerSmall") {
						fsMegaPlayerMultiplier = 1.0f;
					}
					if (dePlayer [i].gameObject.tag == "playerMega") {
						fsMegaPlayerMultiplier = 1.25f;
					}
					if (dePlayer [i].gameObject.tag == "playerCylo") {
						fsMegaPlayerMultiplier = 2.5f;
					}
				}
			}

		if (other.transform.parent.gameObject.tag == "hyperGlow") 
		{
			for (int i = 0; i < dePlayer.Length; i++) {
				if (dePlayer [i].gameObject.tag == "playerDarkEnergy") {
					fsPlayerDarkEnergyMultiplier = 5.0f;
				}
				if (dePlayer [i].gameObject.tag == "playerNormalEnergy") {
					fsPlayerDarkEnergyMultiplier = 1.0f;
				}
				if (dePlayer [i].gameObject.tag == "playerNormalHealth") {
					fsPlayerHealthMultiplier = 1.0f;
				}
				if (dePlayer [i].gameObject.tag == "playerLowHealth") {
					fsPlayerHealthMultiplier = 2.5f;
				}
				if (dePlayer [i].gameObject.tag == "playerVLowHealth") {
					fsPlayerHealthMultiplier = 5.0f;
				}
				if (dePlayer [i].gameObject.tag == "playerSmall") {
					fsMegaPlayerMultiplier = 1.0f;
				}
				if (dePlayer [i].gameObject.tag == "playerMega") {
					fsMegaPlayerMultiplier = 1.25f;
				}
				if (dePlayer [i].gameObject.tag == "playerCylo") {
					fsMegaPlayerMultiplier = 2.5f;
				}
			}
		}
	}

		//Drops Section, established at Start, occur at RuleOfDeath
	private void fsEstablishDrops() 
	{
		// Copies the 7 by 4 block for this ship. The shipDrops table is indexed class first, then
		// size, the reverse of the esScore and esHealth tables, with the fixed index 1 in third
		// place.
		for (int i = 0; i < 7; i++) {
			for (int j = 0; j < 4; j++) {
				fsDrops [i, j] = ScoreCount.shipDrops[fsClass, fsSize, 1, i, j];
			}
		}
	}

		//Shield Check, established at Start, as well as initial force shield instantiation
	private void fsEstablishShield()
	{
		// Random.Range with ints excludes its upper bound, so the rolls run 0 to 255, 0 to 511 and
		// 0 to 2095, and matching 6 gives shield odds of 1 in 256, 1 in 512 and 1 in 2096 by size.
		if (fsSize == 0)
		{
			generateShield = Random.Range (0, 256);
		}

		if (fsSize == 1)
		{
			generateShield = Random.Range (0, 512);
		}
        
        if (fsSize == 2)
        {
            generateShield = Random.Range(0, 2096);
        }

        // Only Small and Mega have shield prefabs; a Cylo ship that rolls 6 gets the sixfold score
        // multiplier without a spawned shield. A spawned shield is parented to this ship, so it
        // moves and is destroyed with it.
        if (generateShield == 6) 
		{
            if (fsSize == 0)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                forceShield.transform.parent = transform;
            }

            if (fsSize == 1)
            {
                forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                forceShield.transform.parent = transform;
            }

            fsShieldMultiplier = 6.0f;
			
		}
	}

	/// <summary>
	/// Finishes a kill: rolls a drop, spawns death particles and an explosion, adds to the kill and
	/// power-up tallies for each active mode, then destroys the ship's grandparent, parent and
	/// itself. The destroys are deferred, so the caller keeps running after this returns, and the
	/// fsHealth guard in OnTriggerEnter blocks later hits in the same frame. The ship needs two
	/// ancestors, or the first Destroy line throws.
	/// </summary>
	void RuleofDeath()
	{
		// The int Range excludes 7, so drop rows 0 to 6 are chosen.
		int dropSelect = Random.Range (0, 7);
		// Column 3 of the chosen row is an odds bound n. The int Range(1, n) yields 1 to n − 1, so
		// the row drops with a chance of 1 in n − 1. With n = 5 that is 1 in 4; with n = 2 the
		// roll is always 1; a 0 means the row never drops.
		if (fsDrops [dropSelect, 3] != 0) {
			int instantiateItem = Random.Range (1, fsDrops [dropSelect, 3]);
			if (instantiateItem == 1) {
				// When the roll succeeds, all three item columns of the row go to MakeDrop, each
				// at most once per component because of its flag. A code MakeDrop does not know,
				// such as 0, spawns nothing, so a row can drop fewer than three items.
				for (int i = 0; i < 3; i++)
				{
					if (i == 0 && !itemDropOne) 
						{
							MakeDrop (fsDrops [dropSelect, i]);
							itemDropOne = true;
						}
					if (i == 1 && !itemDropTwo)
						{
							MakeDrop (fsDrops [dropSelect, i]);
							itemDropTwo = true;
						}
					if (i == 2 && !itemDropThr)
						{
							MakeDrop (fsDrops [dropSelect, i]);
							itemDropThr = true;
						}
				}
			}
		}


		// Death particles: two EmitParticles calls per debugParticles step for Small ships, one
		// for Mega and none for Cylo. With fsHealth now 0, each call spawns esHealth slot 0
		// particles, so a Small ship with slot 0 of 10 and debugParticles 3 spawns 60.
		if (fsSize == 0) 
		{
			for (int i = 0; i < ScoreCount.debugParticles; i++) 
			{
				EmitParticles ();
				EmitParticles ();
			}
		}

		if (fsSize == 1) 
		{
			for (int i = 0; i < ScoreCount.debugParticles; i++) 
			{
				EmitParticles ();
			}
		}

        // Every death spawns this hot explosion in addition to whatever explosion the calling
        // branch created.
        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;

        // The campaign, warfare and debug tallies are independent ifs, so each enabled mode is
        // counted. Codes 1 to 7 go to columns 0 to 6, and 8 also goes to 6; 9 goes to 7, 11 to 8,
        // 12 to 9, 13 and 14 to 10, 15 and 16 to 11, and 17 to 12. A code without a case adds only
        // to the kill count.
        if (ScoreCount.colonyCampaignActive)
        {
            ScoreCount.colonyCampaignStatistics[fsSize, fsClass, 1] += 1;

            if (fsPowerUp == 1)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 0] += 1;
            }

            if (fsPowerUp == 2)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 1] += 1;
            }

            if (fsPowerUp == 3)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 2] += 1;
            }

           if (fsPowerUp == 4)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 3] += 1;
            }
            
            if (fsPowerUp == 5)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 4] += 1;
            }

            if (fsPowerUp == 6)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 5] += 1;
            }

            if (fsPowerUp == 7)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 6] += 1;
            }

            if (fsPowerUp == 8)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 6] += 1;
            }

            if (fsPowerUp == 9)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 7] += 1;
            }

            if (fsPowerUp == 11)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 8] += 1;
            }

            if (fsPowerUp == 12)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 9] += 1;
            }

            if (fsPowerUp == 13)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 10] += 1;              
            }

            if (fsPowerUp == 14)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 10] += 1;
            }

            if (fsPowerUp == 15)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }
            if (fsPowerUp == 16)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }

            if (fsPowerUp == 17)
            {
                ScoreCount.colonyCampaignEntityPowerUps[fsSize, fsClass, 1, 12] += 1;
            }
        }

        // Same kill count and code-to-column mapping as the campaign block, written into the
        // warfare tables.
        if (ScoreCount.colonyWarfareActive)
        {
            ScoreCount.colonyWarfareStatistics[fsSize, fsClass, 1] += 1;

            if (fsPowerUp == 1)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 0] += 1;
            }

            if (fsPowerUp == 2)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 1] += 1;
            }

            if (fsPowerUp == 3)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 2] += 1;
            }

            if (fsPowerUp == 4)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 3] += 1;
            }

            if (fsPowerUp == 5)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 4] += 1;
            }

            if (fsPowerUp == 6)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 5] += 1;
            }

            if (fsPowerUp == 7)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 6] += 1;
            }

            if (fsPowerUp == 8)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 6] += 1;
            }

            if (fsPowerUp == 9)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 7] += 1;
            }

            if (fsPowerUp == 11)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 8] += 1;
            }

            if (fsPowerUp == 12)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 9] += 1;
            }

            if (fsPowerUp == 13)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 10] += 1;
            }

            if (fsPowerUp == 14)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 10] += 1;
            }

            if (fsPowerUp == 15)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }
            if (fsPowerUp == 16)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }

            if (fsPowerUp == 17)
            {
                ScoreCount.colonyWarfareEntityPowerUps[fsSize, fsClass, 1, 12] += 1;
            }
        }

        // Same mapping again for the debug tables, which are filled whenever extra debug is
        // unlocked, whatever the game mode.
        if (ScoreCount.extraDebugUnlocked)
        {
            ScoreCount.debugStatistics[fsSize, fsClass, 1] += 1;

            if (fsPowerUp == 1)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 0]  += 1;
            }

            if (fsPowerUp == 2)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 1]  += 1;
            }

            if (fsPowerUp == 3)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 2]  += 1;
            }

            if (fsPowerUp == 4)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 3]  += 1;
            }

            if (fsPowerUp == 5)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 4]  += 1;
            }

            if (fsPowerUp == 6)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 5]  += 1;
            }

            if (fsPowerUp == 7)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 6]  += 1;
            }

            if (fsPowerUp == 8)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 6]  += 1;
            }

            if (fsPowerUp == 9)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 7]  += 1;
            }

            if (fsPowerUp == 11)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 8]  += 1;
            }

            if (fsPowerUp == 12)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 9]  += 1;
            }

            if (fsPowerUp == 13)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 10]  += 1;
            }

            if (fsPowerUp == 14)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 10]  += 1;
            }

            if (fsPowerUp == 15)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }
            if (fsPowerUp == 16)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 11] += 1;
            }

            if (fsPowerUp == 17)
            {
                ScoreCount.debugEntityPowerUps[fsSize, fsClass, 1, 12] += 1;
            }
        }

        // Teardown goes from the top: grandparent, then parent, then this object, and all three
        // must exist.
        Destroy (transform.parent.transform.parent.gameObject);	
        Destroy (transform.parent.gameObject);
		Destroy (gameObject);
		Destroy (gameObject);
	}

	/// <summary>
	/// Credits the kill to player plNum, 1 to 4; any other value does nothing. The amount is the
	/// base score times the weapon factor and the four multipliers, truncated to an int. Example:
	/// base 100, shards 1.5, dark energy 5, low health 2.5, no shield 1 and Mega 1.25 give 2343.75,
	/// so 2343 is added and passed on to EntityScore.
	/// </summary>
	private void AddScore(int plNum)
	{
		if (plNum == 1)
		{
			ScoreCount.PlayerOneScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            int entScore = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            EntityScore(entScore, plNum);
        }

		if (plNum == 2)
		{
			ScoreCount.PlayerTwoScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            int entScore = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            EntityScore(entScore, plNum);
        }

		if (plNum == 3)
		{
			ScoreCount.PlayerThrScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            int entScore = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            EntityScore(entScore, plNum);
        }

		if (plNum == 4)
		{
			ScoreCount.PlayerForScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            int entScore = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
            EntityScore(entScore, plNum);
        }
	}

    /// <summary>
    /// Keeps, per mode, the single highest-scoring kill and the conditions behind it. A new record
    /// needs strictly more than the stored score, so a tie keeps the older entry. Slots: 0 score, 1
    /// player, 2 health code, 3 weapon code, 4 player size code, 5 dark energy factor, 6 and 7 ship
    /// size and class, 8 a fixed 2, 9 shield factor.
    /// </summary>
    private void EntityScore(int addedScore, int plNum)
    {
        if (ScoreCount.colonyCampaignActive)
        {
            if (addedScore > ScoreCount.colonyCampaignEntityScore[0])
            {
                ScoreCount.colonyCampaignEntityScore[0] = addedScore;
                ScoreCount.colonyCampaignEntityScore[1] = plNum;
                // Exact float comparisons work here because the multipliers are only ever assigned
                // these literals; factors 1, 2.5 and 5 store codes 1, 2 and 5.
                if (fsPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 1;
                }
                if (fsPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 2;
                }
                if (fsPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[2] = 5;
                }
                ScoreCount.colonyCampaignEntityScore[3] = fsPowerUp;
                // Player size factors 1, 1.25 and 2.5 map to codes 0, 1 and 2, the reverse of the
                // values set in fsEstablishBonusMultipliers.
                if (fsMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 0;
                }
                if (fsMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 1;
                }
                if (fsMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyCampaignEntityScore[4] = 2;
                }
                // Truncation keeps the dark energy factor as 1 or 5 and, in slot 9, the shield
                // factor as 1 or 6.
                ScoreCount.colonyCampaignEntityScore[5] = (int)(fsPlayerDarkEnergyMultiplier);
                ScoreCount.colonyCampaignEntityScore[6] = fsSize;
                ScoreCount.colonyCampaignEntityScore[7] = fsClass;
                ScoreCount.colonyCampaignEntityScore[8] = 2; // Speed
                ScoreCount.colonyCampaignEntityScore[9] = (int)(fsShieldMultiplier);

                // FindObjectOfType returns null when no such object is loaded, so a ScoreCount and
                // a SaveLoad must both be in the scene for a record to save. The record is copied
                // into highScoreList field by field before SaveRecords runs.
                ScoreCount scount = FindObjectOfType<ScoreCount>();
                SaveLoad sload = FindObjectOfType<SaveLoad>();

                scount.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
                scount.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
                scount.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
                scount.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
                scount.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
                scount.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
                scount.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
                scount.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
                scount.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
                scount.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];

                sload.SaveRecords();
                sload.SaveRecords();
                
            }
        }

        if (ScoreCount.colonyWarfareActive)
        {
            if (addedScore > ScoreCount.colonyWarfareEntityScore[0])
            {
                ScoreCount.colonyWarfareEntityScore[0] = addedScore;
                ScoreCount.colonyWarfareEntityScore[1] = plNum;
                if (fsPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 1;
                }
                if (fsPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 2;
                }
                if (fsPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[2] = 5;
                }
                ScoreCount.colonyWarfareEntityScore[3] = fsPowerUp;
                if (fsMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 0;
                }
                if (fsMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 1;
                }
                if (fsMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.colonyWarfareEntityScore[4] = 2;
                }
                ScoreCount.colonyWarfareEntityScore[5] = (int)(fsPlayerDarkEnergyMultiplier);
                ScoreCount.colonyWarfareEntityScore[6] = fsSize;
                ScoreCount.colonyWarfareEntityScore[7] = fsClass;
                ScoreCount.colonyWarfareEntityScore[8] = 2; // Speed
                ScoreCount.colonyWarfareEntityScore[9] = (int)(fsShieldMultiplier);

                // Warfare records go through the same lookups, copy and save, into the warfare
                // fields of highScoreList.
                ScoreCount scount = FindObjectOfType<ScoreCount>();
                SaveLoad sload = FindObjectOfType<SaveLoad>();

                scount.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
                scount.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
                scount.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
                scount.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
                scount.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
                scount.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
                scount.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
                scount.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
                scount.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
                scount.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];

                sload.SaveRecords();
            }
        }

        // Debug records are kept in the static ScoreCount array only; nothing is copied into
        // highScoreList or saved.
        if (ScoreCount.extraDebugUnlocked)
        {
            if (addedScore > ScoreCount.debugEntityScore[0])
            {
                ScoreCount.debugEntityScore[0] = addedScore;
                ScoreCount.debugEntityScore[1] = plNum;
                if (fsPlayerHealthMultiplier == 1.0f)
                {
                    ScoreCount.debugEntityScore[2] = 1;
                }
                if (fsPlayerHealthMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[2] = 2;
                }
                if (fsPlayerHealthMultiplier == 5.0f)
                {
                    ScoreCount.debugEntityScore[2] = 5;
                }
                ScoreCount.debugEntityScore[3] = fsPowerUp;
                if (fsMegaPlayerMultiplier == 1.0f)
                {
                    ScoreCount.debugEntityScore[4] = 0;
                }
                if (fsMegaPlayerMultiplier == 1.25f)
                {
                    ScoreCount.debugEntityScore[4] = 1;
                }
                if (fsMegaPlayerMultiplier == 2.5f)
                {
                    ScoreCount.debugEntityScore[4] = 2;
                }
                ScoreCount.debugEntityScore[5] = (int)(fsPlayerDarkEnergyMultiplier);
                ScoreCount.debugEntityScore[6] = fsSize;
                ScoreCount.debugEntityScore[7] = fsClass;
                ScoreCount.debugEntityScore[8] = 2; // Speed
                ScoreCount.debugEntityScore[9] = (int)(fsShieldMultiplier);
            }
        }

    }


    /// <summary>
    /// Spawns one item at the ship's last recorded position by code: 1 to 10 are pickups, 11 to 24
    /// weapon items, and 25 to 30 score bonuses. Codes outside 1 to 30 spawn nothing, which is how
    /// a zero in the drop table stays empty.
    /// </summary>
    private void MakeDrop(int dropItem)
	{
		if (dropItem == 1) 
		{
			GameObject newItemHealth = Instantiate (Resources.Load ("Prefabs/2D/Items/itemHealth"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject; 
		}
		if (dropItem == 2) 
		{
			GameObject newItemEnergy = Instantiate (Resources.Load ("Prefabs/2D/Items/itemEnergy"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject; 
		}
		if (dropItem == 3) 
		{
			GameObject newItemSuperHealth = Instantiate (Resources.Load ("Prefabs/2D/Items/itemSuperHealth"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 4) 
		{
			// The int Range(1, 3) returns 1 or 2, so an extra life spawns only half the times its
			// code comes up.
			int secondChance = Random.Range(1, 3); 
			if (secondChance == 2)
			{
				GameObject newItemLife = Instantiate (Resources.Load ("Prefabs/2D/Items/itemLife"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
			}
		}
		if (dropItem == 5) 
		{
			GameObject newItemDarkEnergy = Instantiate (Resources.Load ("Prefabs/2D/Items/itemDarkEnergy"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 6) 
		{
			GameObject newItemForceShield = Instantiate (Resources.Load ("Prefabs/2D/Items/itemForceShield"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 7) 
		{
			GameObject newItemMegaShield = Instantiate (Resources.Load ("Prefabs/2D/Items/itemMegaShield"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 8) 
		{
			GameObject newItemPhaseShield = Instantiate (Resources.Load ("Prefabs/2D/Items/itemPhaseShield"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 9) 
		{
			GameObject newItemAbsorber = Instantiate (Resources.Load ("Prefabs/2D/Items/itemAbsorber"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 10) 
		{
			GameObject newItemFleet = Instantiate (Resources.Load ("Prefabs/2D/Items/itemFleet"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
				//Weapons Level 1, consider Bonus Weapons
		if (dropItem == 11) 
		{
			GameObject newItemWeaponShortRange = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponShortRange"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 12) 
		{
			GameObject newItemWeaponAcute = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponAcute"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 13) 
		{
			GameObject newItemWeaponShards = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponShards"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 14) 
		{
			GameObject newItemWeaponFlames = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponFlames"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 15) 
		{
			GameObject newItemWeaponGamma = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponGamma"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 16) 
		{
			GameObject newItemWeaponBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponBlackHole"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 17) 
		{
			GameObject newItemWeaponXenon = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponXenon"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 18) 
		{
			GameObject newItemWeaponHoming = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponHoming"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 19) 
		{
			GameObject newItemWeaponHydro = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponHydro"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 20) 
		{
			GameObject newItemWeaponMicro = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponMicro"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 21) 
		{
			GameObject newItemWeaponHyper = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponHyper"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 22) 
		{
			GameObject newItemWeaponKamik = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponKamik"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 23) 
		{
			GameObject newItemWeaponBursts = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponBursts"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}

		if (dropItem == 24)
		{
			GameObject newItemWeaponFusion = Instantiate (Resources.Load ("Prefabs/2D/Items/weaponFusion"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
            //Score Bonuses

		if (dropItem == 25) 
		{
			// Codes 25 to 30 map to score bonus prefabs in rising order of the number in their
			// names.
			GameObject newItemScoreBonusFive = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus500"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 26) 
		{
			GameObject newItemScoreBonusOneK = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus5000"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 27) 
		{
			GameObject newItemScoreBonusTwoK = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus10000"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 28) 
		{
			GameObject newItemScoreBonusFiveK = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus25000"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 29) 
		{
			GameObject newItemScoreBonusTenK = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus50000"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 30) 
		{
			GameObject newItemScoreBonusTwentyK = Instantiate (Resources.Load ("Prefabs/2D/Items/scoreBonus100000"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
		}
	}

	/// <summary>
	/// Handles a long-range laser hit: records code 1, destroys the projectile's parent so the
	/// whole laser goes, reads the player multipliers, then deals one point. Health at entry is at
	/// least 1 because of the guard in OnTriggerEnter, so the decrement stops at 1 and the equality
	/// check catches the kill: 3 becomes 2 and survives, 2 becomes 1 and dies, and 1 is left at 1
	/// and dies.
	/// </summary>
	private void StruckByBasicLaser(Collider other)
	{
        fsPowerUp = 1;

		Destroy (other.transform.parent.gameObject);

		fsEstablishBonusMultipliers (other);
			if (fsHealth > 1) 
			{
				fsHealth--;
			}


			if (fsHealth == 1) 
			{
				fsHealth = 0;
				
				fsScoreMultiplier = 1.0f; 
				
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
			}
		
	}

	/// <summary>
	/// Same one-point damage, kill rule and code 1 as StruckByBasicLaser, but the projectile is not
	/// destroyed here.
	/// </summary>
	private void StruckByShortRangeLaser(Collider other)
	{
        fsPowerUp = 1;

			fsEstablishBonusMultipliers (other);
			if (fsHealth > 1) 
			{
				fsHealth--;
			}


			if (fsHealth == 1) 
			{
				fsHealth = 0;
				
				fsScoreMultiplier = 1.0f; 
				
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		
	}

	/// <summary>
	/// Spawns four copies of the given player's secondary xenon prefab at the ship, turned 45, 135,
	/// 225 and 315 degrees about z, one along each diagonal. A plNum outside 1 to 4 spawns nothing.
	/// </summary>
	private void CreateSecondaryProjectiles(int plNum)
	{
		if (plNum == 1)
		{
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 135f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 225f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 315f)) as GameObject;
		}

		if (plNum == 2)
		{
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 135f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 225f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 315f)) as GameObject;
		}

		if (plNum == 3)
		{
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 135f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 225f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 315f)) as GameObject;
		}

		if (plNum == 4)
		{
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 135f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 225f)) as GameObject; 
			playerXenonSecondary = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.Euler (0f, 0f, 315f)) as GameObject;

		}
	}

	/// <summary>
	/// Advances one attached hydroFor child by one step. It looks the children up again and uses
	/// the caller's index, so the hierarchy must not change between the two lookups. A child
	/// sitting exactly on the recorded position in x, y and z deals 70 with the same kill rule as
	/// the hydro tertiary hit; otherwise the child is moved toward the ship.
	/// </summary>
	private void StruckByHomingLaser(int homingChild)
	{
		Transform[] children = GetComponentsInChildren<Transform> ();
		if (children [homingChild].gameObject.transform.position.x == fsCollisionXpos) 
		{
			if (children [homingChild].gameObject.transform.position.y == fsCollisionYpos) 
			{
				if (children [homingChild].gameObject.transform.position.z == fsCollisionZpos) 
				{
					if (fsHealth > 70) 
					{
						fsHealth -= 70;
					}
					if (fsHealth <= 70) 
					{
						fsHealth = 0;

						fsScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath ();
					}
				}
			}
		}
		// Moves the child up to 6 × deltaTime on each of x and y toward the ship, keeping its own
		// z; at a 0.02 second frame that is 0.12 units per axis. A child matching in x and y but
		// not in z neither damages nor moves.
		if ((children [homingChild].gameObject.transform.position.x != fsCollisionXpos || children [homingChild].gameObject.transform.position.y != fsCollisionYpos))
		{
			float leftPositionX = children [homingChild].gameObject.transform.position.x;
			float leftPositionY = children [homingChild].gameObject.transform.position.y;
			// MoveTowards does not overshoot, so once within a step the child lands exactly on the
			// ship's x and y, and a later call can then match on position.
			leftPositionX = Mathf.MoveTowards (leftPositionX, fsCollisionXpos, 6 * Time.deltaTime);
			leftPositionY = Mathf.MoveTowards (leftPositionY, fsCollisionYpos, 6 * Time.deltaTime);
			children [homingChild].position = new Vector3 (leftPositionX, leftPositionY, children [homingChild].position.z);
		}
	}

	/// <summary>
	/// Spawns a single explosion particle prefab at the recorded position.
	/// </summary>
	private void DeathExplosionParticlesMega()
	{
		explosionParticleShip = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
	}

	/// <summary>
	/// Spawns esHealth slot 0 minus fsHealth particles at the recorded position, so more damage
	/// means more debris, and a zero or negative gap spawns none. Example: slot 0 of 10 with
	/// fsHealth 7 gives 3 particles. Each particle picks one colour prefab from this class's set
	/// with the int Range(0, 4), which returns 0 to 3.
	/// </summary>
	private void EmitParticles()
    {
        for (int i = 0; i < (ScoreCount.esHealth[fsSize, fsClass, 0] - fsHealth); i++)
        {
            if (fsClass == 0)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }


            }

            if (fsClass == 1)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }

            }

            if (fsClass == 3)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 2)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 4)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 5)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 6)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 7)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 8)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 9)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 10)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 11)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 12)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 13)
            {
                int choose = Random.Range(0, 4);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }

            if (fsClass == 14)
            {
                // Silver draws from five prefabs, so its range goes up to 5 and returns 0 to 4.
                int choose = Random.Range(0, 5);
                if (choose == 0)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 1)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 2)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 3)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
                if (choose == 4)
                {
                    GameObject splat = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(fsCollisionXpos, fsCollisionYpos, fsCollisionZpos), Quaternion.identity) as GameObject;
                }
            }
            
            }
    }
}
