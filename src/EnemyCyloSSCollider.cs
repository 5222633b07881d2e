/*
 * Runs one enemy ship from spawn to death. On Start it reads the ship's size from its parent's tag
 * and its class from its own tag, then loads base score, health and a loot table from ScoreCount's
 * static tables and may roll a force shield. Each trigger hit is matched against the projectile's
 * parent tag or name, which sets a weapon code, lowers ssCyloHealth by that weapon's damage and,
 * at the weapon's threshold, sets a score multiplier, spawns an explosion and calls RuleofDeath.
 * RuleofDeath emits debris, rolls loot, bumps per-mode kill statistics and destroys the ship with
 * its parent and grandparent. Points are credited at the end of the same trigger call when the
 * collider carries a player tag, and EntityScore keeps the best single kill per mode.
 */
using UnityEngine;

/// <summary>
/// Expects to sit two levels below the object removed on death: the parent carries the size tag and
/// is destroyed together with the grandparent and this object in RuleofDeath.
/// </summary>
public class EnemyCyloSSCollider : MonoBehaviour
{

	/// <summary>
	/// Cached world position, refreshed every Update; explosions, particles, drops, shields and
	/// xenon secondaries are all spawned at these coordinates rather than by reading the transform
	/// again.
	/// </summary>
	private float ssCyloCollisionXpos;
	private float ssCyloCollisionYpos;
	private float ssCyloCollisionZpos;
	/// <summary>
	/// Placeholder until ssEstablishRank overwrites it with ScoreCount.esHealth for this size and
	/// class; kill checks compare against it, and EmitParticles measures damage taken as base
	/// health minus this value.
	/// </summary>
	private int ssCyloHealth = 1;
	/// <summary>
	/// Holds the most recently spawned explosion instance; each kill path and RuleofDeath overwrite
	/// it.
	/// </summary>
	private GameObject largeExplosionHot;
	
	/// <summary>
	/// Planar distance to PlayerControl's position, x and y only; the int copy truncates it, so 9.9
	/// counts as 9 in the distance-scaled nova damage.
	/// </summary>
	private float ssCyloCollisionPlayerDistance;
	private int ssCyloCollisionPlayerDistanceInt;
	
	/// <summary>
	/// Shield roll made once in ssEstablishShield; only the value 6 grants a shield.
	/// </summary>
	private int generateShield;
	private GameObject forceShield;
	
	/// <summary>
	/// Health factor for AddScore: 1, 2.5 or 5 depending on the player's health marker. It keeps
	/// its last value until ssEstablishBonusMultipliers changes it, so a path that does not refresh
	/// it reuses the value from an earlier hit.
	/// </summary>
	private float ssPlayerHealthMultiplier = 1f;
	/// <summary>
	/// Dark energy factor for AddScore, 1 or 5, set from the player's energy marker.
	/// </summary>
	private float ssPlayerDarkEnergyMultiplier = 1f;
	/// <summary>
	/// Becomes 6 when ssEstablishShield gives this ship a shield, which makes its kill worth six
	/// times as much; otherwise stays 1.
	/// </summary>
	private float ssShieldMultiplier = 1f;
	/// <summary>
	/// Player-size factor for AddScore: 1, 1.25 or 2.5 for the small, mega and largest player
	/// markers.
	/// </summary>
	private float ssMegaPlayerMultiplier = 1f;
	/// <summary>
	/// Loot table copied in ssEstablishDrops: seven rows, each holding three item ids in columns 0
	/// to 2 for MakeDrop and, in column 3, the bound for the drop roll; a 0 in column 3 disables
	/// that row.
	/// </summary>
	private int[,] ssDrops = new int[7,4];
	/// <summary>
	/// Only the last of the four xenon secondaries spawned in one burst is kept here.
	/// </summary>
	private GameObject playerXenonSecondary;
	
	/// <summary>
	/// Base kill score for this size and class, from ScoreCount.esScore.
	/// </summary>
	private int ssAddScore;
	/// <summary>
	/// Weapon multiplier, assigned only on the kill paths; it keeps the default 0 until then, so
	/// AddScore on a non-lethal hit credits 0 points.
	/// </summary>
	private float ssScoreMultiplier;
	
	/// <summary>
	/// Code of the last weapon that hit, from 1 to 17; RuleofDeath maps it to a statistics column
	/// and EntityScore stores it with the record.
	/// </summary>
	private int ssPowerUp;
	
	/// <summary>
	/// Class index from the ship's own tag; together with ssSize it indexes every ScoreCount table
	/// this component reads or writes.
	/// </summary>
	private int ssClass;
	/// <summary>
	/// 0, 1 or 2 for the parent tags Small, Mega and Cylo.
	/// </summary>
	private int ssSize;
	
	/// <summary>
	/// Holds the last explosion particle spawned by DeathExplosionParticlesMega.
	/// </summary>
	private GameObject explosionParticleShip;
	/// <summary>
	/// Countdown in seconds until the next damage-smoke burst in Update.
	/// </summary>
	private float nextParticlePeriod;
	
	private bool itemDrop;
	/// <summary>
	/// Each flag marks one loot column as already dropped, so a repeated RuleofDeath on this
	/// component cannot spawn that column's item twice.
	/// </summary>
	private bool itemDropOne;
	private bool itemDropTwo;
	private bool itemDropThr;


	
	void Start()
	{
		// Position must be cached here, before Update has ever run, because ssEstablishShield
		// spawns its shield at these fields.
		ssCyloCollisionXpos = transform.position.x;
		ssCyloCollisionYpos = transform.position.y;
		ssCyloCollisionZpos = transform.position.z;
		// Rank runs first: drops, shield, health, score and the seen statistic all index by ssSize
		// and ssClass.
		ssEstablishRank();
		// Needs ssClass and ssSize from the rank step to pick the right slice of
		// ScoreCount.shipDrops.
		ssEstablishDrops();
		// The shield roll depends on ssSize, so it cannot move ahead of the rank step.
		ssEstablishShield();
		// Marks this size and class as encountered, in the same [size, class, 0] layout as the
		// other colony statistics.
		ScoreCount.colonyStatisticsSeen[ssSize,ssClass,0] = 1;
	}
	
	//Establishes type & size
	void ssEstablishRank()
	{

		//Establishes Tile's Size
		if (transform.parent.tag == "Small"){ssSize = 0;}	
		// Size comes from the parent's tag; a parent with none of these tags leaves ssSize at 0,
		// and a missing parent throws here.
		if (transform.parent.tag == "Mega"){ssSize = 1;}	
		if (transform.parent.tag == "Cylo"){ssSize = 2;}	
		
		
		//Establishes Color
		if (tag == "Dark"){ssClass = 0;}	
		// Class comes from this object's own tag. Brown maps to 2 and RedYel to 3, the reverse of
		// their listing order, and an unmatched tag leaves ssClass at 0.
		if (tag == "Blue"){ssClass = 1;}
		if (tag == "RedYel"){ssClass = 3;}	
		if (tag == "Brown"){ssClass = 2;}	
		if (tag == "White"){ssClass = 4;}	
		if (tag == "Yellow"){ssClass = 5;}
		if (tag == "Icicle"){ssClass = 6;}	
		if (tag == "Xenon"){ssClass = 7;}	
		if (tag == "Hydro"){ssClass = 8;}
		if (tag == "Micro"){ssClass = 9;}
		if (tag == "Hyper"){ssClass = 10;}
		if (tag == "Kamik"){ssClass = 11;}
		if (tag == "YelRed"){ssClass = 12;}
		if (tag == "Fusion"){ssClass = 13;}
		if (tag == "Silver"){ssClass = 14;}
			
		

		// Base score and health are read once here; later damage changes only the local
		// ssCyloHealth, never the shared table.
		ssAddScore = ScoreCount.esScore[ssSize,ssClass,0];
		ssCyloHealth = ScoreCount.esHealth[ssSize,ssClass,0];
		
		// The first damage-smoke burst can come three seconds after spawn at the earliest.
		nextParticlePeriod = 3f	;
	}

	
	
	//Gets position
	void Update()
	{
		// Refreshed every frame so that whatever a hit or a kill spawns appears where the ship is
		// now.
		ssCyloCollisionXpos = transform.position.x; 
		ssCyloCollisionYpos = transform.position.y; 
		ssCyloCollisionZpos = transform.position.z;
		// Euclidean distance in the x-y plane; z is ignored. Example: ship at (3, 4) and player at
		// (0, 0) gives 5.
		ssCyloCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(ssCyloCollisionXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(ssCyloCollisionYpos - PlayerControl.playerYpos, 2));
		// Truncation toward zero; the nova damage formulas work on this whole number.
		ssCyloCollisionPlayerDistanceInt = (int) ssCyloCollisionPlayerDistance;
		
		
		// The timer counts down every frame; when it expires the burst fires only for kinds whose
		// base health exceeds 2. For the others it stays at or below zero, so the check repeats
		// every frame without effect.
		nextParticlePeriod -= Time.deltaTime;
		if (nextParticlePeriod <= 0f)
		{
			if (ScoreCount.esHealth[ssSize,ssClass,0] > 2)
			{
				// EmitParticles spawns one particle per point of damage taken, so an undamaged
				// ship emits nothing even when the timer fires.
				EmitParticles();
				// The reset happens only inside the health check, which is why low-health kinds
				// never restart the countdown.
				nextParticlePeriod = 3f;
			}
		}

	}

	
	
	//Damage System
	void OnTriggerEnter(Collider other) {
		// A ship already killed waits for the destroy at the end of the frame; a later hit in
		// the same frame must not run the death or the score again.
		if (ssCyloHealth <= 0) {
			return;
		}
		
		//BASIC WEAPONRY HURTS
		
		
		//BASIC 1 - Short Range
		
		//Standard Player 1 - Basic Laser
		if (other.transform.parent != null)
		{
			// Each basic laser is recognised by the "basic" tag together with the exact clone name
			// of its parent. These are independent ifs rather than an else chain, so a collider
			// that matches none of them falls through to the later weapon checks.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
			{ 
				// Particles are emitted before the damage is applied, so their count reflects
				// damage up to the previous hit; a first hit on a fresh ship emits none.
				EmitParticles();
				// One point of damage, laser destroyed and player multipliers refreshed; see
				// StruckByBasicLaser.
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 2 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 3 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 4 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 1 - Basic Laser
		
		if (other.transform.parent != null)
		{
			// Mega variants take the same handler and therefore deal the same one point of damage.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 2 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 3 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 4 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}

		//Standard Player 1 - Basic Laser
		if (other.transform.parent != null)
		{
			// Right-hand shots are matched and handled exactly like the left-hand ones above.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 2 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 3 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 4 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 1 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 2 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 3 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Mega Player 4 - Basic Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")
			{ 
				EmitParticles();
				StruckByBasicLaser(other);
			}
		}
		
		//Standard Player 1 - Short Range Laser
		if (other.transform.parent != null)
		{
			// Short-range lasers share the one-point damage and code 1 but leave the projectile
			// alive; see StruckByShortRangeLaser.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Standard Player 2 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Standard Player 3 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Standard Player 4 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Mega Player 1 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Mega Player 2 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Mega Player 3 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		//Mega Player 4 - Short Range Laser
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")
			{ 
				EmitParticles();
				StruckByShortRangeLaser(other);
			}
		}
		
		
		//2. ACUTE SPREAD
		
		if (other.transform.parent != null)
		{
			// Acute spread, code 2, 3 damage, multiplier 1.25. The enemy-tag exclusion skips
			// colliders under this parent that are tagged enemy. The projectile is not destroyed
			// here.
			if (other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy")
			{ 
				EmitParticles();
				// The code is set before any kill so that RuleofDeath files the statistics under
				// this weapon.
				ssPowerUp = 2;
				// Within this method's weapon blocks only acute refreshes the player multipliers
				// from the projectile's parent hierarchy; shards, flames and the rest score with
				// whatever values the fields already hold.
				ssEstablishBonusMultipliers(other);
				
				// The kill fires when health after the subtraction is 3 or less: health 5 drops to
				// 2 and dies, health 7 drops to 4 and survives.
				if (ssCyloHealth > 3)
				{
					ssCyloHealth -= 3;
				}
				
				if (ssCyloHealth <= 3)
				{
					ssCyloHealth = 0;
					// Set before RuleofDeath and before the player-tag check at the end of this
					// method, where AddScore multiplies it in.
					ssScoreMultiplier = 1.25f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					// Health is already 0 here, which makes the guard at the top of this method
					// reject any later trigger before the deferred destroy happens.
					RuleofDeath();	
				}
			}
		}
		
		//3. SHARDS SPREAD

		
		if (other.transform.parent != null)
		{
			// Shards, code 3, 4 damage, multiplier 1.5, with the Frost explosion variant.
			if (other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
			{ 
				EmitParticles();

				ssPowerUp = 3;
				// Destroy takes effect at the end of the frame, so other stays usable for the rest
				// of this call, including the player-tag check below.
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 4)
				{
					// Same rule as acute with 4: health 8 drops to 4 and dies, health 9 drops to 5
					// and survives.
					ssCyloHealth -= 4;
				}
				
				if (ssCyloHealth <= 4)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//4 - FLAME WEAPONRY
		
		if (other.transform.parent != null)
		{
			// Flames, code 4, 4 damage, multiplier 1.5; the flame object is left in place.
			if (other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy")
			{
				EmitParticles();
				ssPowerUp = 4;
				
				if (ssCyloHealth > 4)
				{
					ssCyloHealth -= 4;
				}
				
				if (ssCyloHealth <= 4)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					RuleofDeath();	
				}
			}
		}
		
		//5 - GAMMA WEAPONRY
		
		if (other.transform.parent != null)
		{
			// Gamma, code 5: 1000 damage with a kill threshold of 1000, so any ship with health up
			// to 2000 dies in one hit; multiplier 3.
			if (other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
			{ 
				EmitParticles();

				ssPowerUp = 5;
				
				if (ssCyloHealth > 1000)
				{
					ssCyloHealth -= 1000;
				}
				
				if (ssCyloHealth <= 1000)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 3f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					RuleofDeath();	
				}
			}
		}
		
		//6. BLACK HOLE WEAPONRY
		
		if (other.transform.parent != null)
		{
			// Black hole, code 6: kills outright regardless of health, with multiplier 5, and has
			// no enemy-tag exclusion.
			if (other.transform.parent.gameObject.tag == "blackHole")
			{ 
				EmitParticles();

				ssPowerUp = 6;
				
				ssCyloHealth = 0;
				ssScoreMultiplier = 5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
				RuleofDeath();	
			}
		}
		
		//7. Xenon Weaponry
		
		if (other.transform.parent != null)
		{
			// Xenon primary, code 7: the projectile's own tag names the firing player, so four
			// secondaries in that player's colour burst from the ship before the primary is
			// removed; 2 damage, multiplier 2.
			if (other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 7;
				
				if (other.tag == "playerOne")
				{
					CreateSecondaryProjectiles(1);
				}
				
				if (other.tag == "playerTwo")
				{
					CreateSecondaryProjectiles(2);
				}
				
				if (other.tag == "playerThr")
				{
					CreateSecondaryProjectiles(3);
				}
				
				if (other.tag == "playerFor")
				{
					CreateSecondaryProjectiles(4);
				}
				
				// The same other.tag is checked again at the end of this method, which is how the
				// xenon kill is credited to the firing player.
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 2)
				{
					// Health 4 drops to 2 and dies; health 5 drops to 3 and survives.
					ssCyloHealth -= 2;
				}
				
				if (ssCyloHealth <= 2)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 2f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					RuleofDeath();	
				}
			}
		}
		
		// Xenon secondary, code 8, 1 damage, multiplier 1.5; RuleofDeath counts it in the same
		// statistics column as the primary.
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
			{
				EmitParticles();
				ssPowerUp = 8;
				
				
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 1)
				{
					// Health 2 becomes 1 and dies on the check below; health 3 becomes 2 and
					// survives.
					ssCyloHealth--;
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					RuleofDeath();	
				}
			}
		}
		
		//8 - HOMING WEAPONRY

		
		if (other.transform.parent != null)
		{
			// Homing, code 9, 3 damage, multiplier 1.75; the homing projectile is destroyed on
			// contact.
			if (other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 9;
				
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 3)
				{
					ssCyloHealth -= 3;
				}
				
				if (ssCyloHealth <= 3)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//Hydro Laser
		if (other.transform.parent != null)
		{
			// Hydro laser and the hydro blob below share code 11 and behave identically: 1 damage,
			// projectile destroyed, multiplier 1.75.
			if (other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 11;
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 1)
				{
					ssCyloHealth --;
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 11;
				Destroy(other.gameObject);
				
				if (ssCyloHealth > 1)
				{
					ssCyloHealth --;
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//Hydro Sphere
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "hydroTwo")
			{ 
				
			}
		}
		
			
		
		//Hydro Targeting
		
		if (other.transform.parent != null)
		{
			if (other.transform.parent.gameObject.tag == "hydroThr")
			{ 
				// Hydro targeting: a Frost explosion slightly below the ship, then a homing
				// projectile spawned at player one's position offset 0.35 in x.
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos - 0.35f, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
				GameObject hydroTarget = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
				// Parenting makes the projectile a child of this ship, so it is found by the child
				// scan below and is destroyed along with the ship.
				hydroTarget.transform.parent = this.transform;
				
				// GetComponentsInChildren includes this object's own Transform at index 0. The
				// indices found here are passed to StruckByHomingLaser, which rebuilds the array
				// and relies on the same order.
				Transform[] HydroEnterThrChildren = GetComponentsInChildren<Transform>();
				
				for (int h = 0; h < HydroEnterThrChildren.Length; h++)
				{
					if (HydroEnterThrChildren[h].gameObject.tag == "hydroFor")
					{
						// For each child already tagged hydroFor, either moves it one step toward
						// the ship or, when it sits exactly on the ship, deals 70 damage.
						StruckByHomingLaser(h);
					}
				}
				
			}
		}
		
		
		if (other.transform.parent != null)
		{
			// Attached hydroFor children each deal 70 damage, so two attached children take 140 in
			// one trigger; this path emits no particles.
			if (other.transform.parent.gameObject.tag == "hydroFor")
			{ 
				
				print ("to be destroyed by Homing Laser");
				
				// Filed under the same code as the homing weapon.
				ssPowerUp = 9;
				
				Transform[] HydroForChildren = GetComponentsInChildren<Transform>();
				
				for (int h = 0; h < HydroForChildren.Length; h++)
				{
					if (HydroForChildren[h].gameObject.tag == "hydroFor")
					{
						// Health 140 drops to 70 and dies; health 141 drops to 71 and survives
						// unless another hydroFor child follows in the loop.
						if (ssCyloHealth > 70)
						{
							ssCyloHealth -= 70;
						}
					
						if (ssCyloHealth <= 70)
						{
							ssCyloHealth = 0;
							ssScoreMultiplier = 1.75f;
							largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
							
							RuleofDeath();
							// Stops the loop after the kill so RuleofDeath runs only once even
							// with more hydroFor children left.
							break;
						}
					}
				}
				
			}
		}
		
		if (other.transform.parent != null)
		{
			// homingFiv: the same 70-damage rule as one hydroFor child, with particles, code 9 and
			// multiplier 1.75, so health up to 140 dies in one hit.
			if (other.transform.parent.gameObject.tag == "homingFiv")
			{ 
				EmitParticles();
				ssPowerUp = 9;
				
				if (ssCyloHealth > 70)
				{
					ssCyloHealth -= 70;
				}
				
				if (ssCyloHealth <= 70)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//Micronova Path!
		if (other.transform.parent != null)
		{
			// Micronova, code 12, multiplier 1.75. Damage depends on the distance computed in the
			// last Update; health 1 or less is the only kill threshold.
			if (other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
			{ 
				EmitParticles();
				
				ssPowerUp = 12;
				
				// The guard means a ship at exactly 1 health takes no subtraction but still dies
				// on the next check, while a blast from 20 or more units away cannot kill a ship
				// with more than 1.
				if (ssCyloHealth > 1)
				{
					// At a distance of 0 the loss is 100. At a distance of 10 it is 50, and at a
					// distance of 20 or more it is 0.
					ssCyloHealth -= Mathf.Max(0, (20 - ssCyloCollisionPlayerDistanceInt) * 100 / 20);
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//HyperNova
		
		if (other.transform.parent != null)
		{
			// HyperNova, code 13, multiplier 3.5, same distance rule with a larger scale.
			if (other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 13;
				
				if (ssCyloHealth > 1)
				{
					// At distance 5: (20 - 5) * 200 / 20 = 150. Multiplying before the integer
					// division keeps the result whole at these values.
					ssCyloHealth -= Mathf.Max(0, (20 - ssCyloCollisionPlayerDistanceInt) * 200 / 20);
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 3.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		if (other.transform.parent != null)
		{
			// hyperGlow, code 14: 30 damage, so health up to 60 dies in one hit; multiplier 2.75.
			// RuleofDeath counts it in the same column as HyperNova.
			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 14;
				
				if (ssCyloHealth > 30)
				{
					ssCyloHealth -= 30;
				}
				
				if (ssCyloHealth <= 30)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 2.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		//Kamikaze!
		
		if (other.transform.parent != null)
		{
			// Kamikaze nova, code 15, multiplier 5, distance-scaled with the largest scale.
			if (other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 15;
				
				if (ssCyloHealth > 1)
				{
					// At distance 8: (20 - 8) * 500 / 20 = 300; at distance 0 the loss is 500.
					ssCyloHealth -= Mathf.Max(0, (20 - ssCyloCollisionPlayerDistanceInt) * 500 / 20);
				}
				
				if (ssCyloHealth <= 1)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
		if (other.transform.parent != null)
		{
			// kamikGlow, code 16: 75 damage, so health up to 150 dies in one hit; multiplier 3.5,
			// counted in the same column as the kamikaze nova.
			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 16;
				
				if (ssCyloHealth > 75)
				{
					ssCyloHealth -= 75;
				}
				
				if (ssCyloHealth <= 75)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 3.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
					RuleofDeath();	
				}
			}
		}
		
			
		//16. Bursts Projectiles
		
		if (other.transform.parent != null)
		{
			// Bursts, code 17, 4 damage, multiplier 1.5, projectile left in place.
			if (other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
			{ 
				EmitParticles();
				ssPowerUp = 17;
				
				if (ssCyloHealth > 4)
				{
					ssCyloHealth -= 4;
				}
				
				if (ssCyloHealth <= 4)
				{
					ssCyloHealth = 0;
					ssScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				
					RuleofDeath();	
				}
			}
		}
			
			
		//LOS PLAYER ENGAGEMENT
		
		if (other.tag == "playerOne")
		{
			// Runs for any collider tagged with a player, whether the player ship itself or a
			// projectile carrying its owner's tag. Because ssScoreMultiplier stays 0 until a kill
			// path sets it, only a call in which the ship died credits real points; otherwise
			// AddScore adds 0.
			ssEstablishBonusMultipliers(other);
			// The multipliers are refreshed just before scoring, so the player's current energy,
			// health and size markers decide the bonus.
			AddScore(1);
		}
		
		if (other.tag == "playerTwo")
		{
			ssEstablishBonusMultipliers(other);
			AddScore(2);
		}
		
		if (other.tag == "playerThr")
		{
			ssEstablishBonusMultipliers(other);
			AddScore(3);
		}
		
		if (other.tag == "playerFor")
		{
			ssEstablishBonusMultipliers(other);
			AddScore(4);
		}
	

	}
	
	/// <summary>
	/// Scans the collider's parent and all its descendants for marker tags, setting dark energy (1
	/// or 5), player health (1, 2.5 or 5) and player size (1, 1.25 or 2.5). When several markers of
	/// one group are present the last in traversal order wins; a group with no marker keeps its
	/// previous value. The collider must have a parent.
	/// </summary>
	void ssEstablishBonusMultipliers(Collider other)
	{	
		Transform[] playerCollisionChildren = other.transform.parent.GetComponentsInChildren<Transform>();
				
		if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)")
		{
			for (int i = 0; i < playerCollisionChildren.Length; i++)
			{
				
				// Each group is a set of overriding assignments rather than a sum, so the result
				// is one value per group, never a product of markers.
				if (playerCollisionChildren[i].gameObject.tag == "playerDarkEnergy")
				{
					ssPlayerDarkEnergyMultiplier = 5f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerNormalEnergy")
				{
					ssPlayerDarkEnergyMultiplier = 1f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerNormalHealth")
				{
					ssPlayerHealthMultiplier = 1f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerLowHealth")
				{
					ssPlayerHealthMultiplier = 2.5f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerVLowHealth")
				{
					ssPlayerHealthMultiplier = 5f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerSmall")
				{
					ssMegaPlayerMultiplier = 1f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerMega")
				{
					ssMegaPlayerMultiplier = 1.25f;
				}
				
				if (playerCollisionChildren[i].gameObject.tag == "playerCylo")
				{
					ssMegaPlayerMultiplier = 2.5f;
				}
			}
		}
		
			if (other.transform.parent.gameObject.tag == "hyperGlow")
			{
				for (int i = 0; i < playerCollisionChildren.Length; i++)
				{
					
					if (playerCollisionChildren[i].gameObject.tag == "playerDarkEnergy")
					{
						ssPlayerDarkEnergyMultiplier = 5f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerNormalEnergy")
					{
						ssPlayerDarkEnergyMultiplier = 1f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerNormalHealth")
					{
						ssPlayerHealthMultiplier = 1f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerLowHealth")
					{
						ssPlayerHealthMultiplier = 2.5f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerVLowHealth")
					{
						ssPlayerHealthMultiplier = 5f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerSmall")
					{
						ssMegaPlayerMultiplier = 1f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerMega")
					{
						ssMegaPlayerMultiplier = 1.25f;
					}
					
					if (playerCollisionChildren[i].gameObject.tag == "playerCylo")
					{
						ssMegaPlayerMultiplier = 2.5f;
					}
				}
			}
		
		
	}
	
	/// <summary>
	/// Copies this kind's 7x4 drop table from ScoreCount.shipDrops, which is indexed class first
	/// and size second, the reverse of the [size, class] order used by the other tables.
	/// </summary>
	void ssEstablishDrops()
	{
		for (int i = 0; i < 7; i++)
		{
			for (int k = 0; k < 4; k++)
			{
				ssDrops[i,k] = ScoreCount.shipDrops[ssClass,ssSize,0,i,k];
			}
		}
	}
	
	void ssEstablishShield()
	{
		if (ssSize == 0)
		{
			// Int Random.Range excludes its upper bound, so the value 6 comes up once in 256 for
			// small ships, once in 512 for mega and once in 2096 for the largest size. Any other
			// size leaves the roll at 0, which gives no shield.
			generateShield = Random.Range(0, 256);
		}
		
		if (ssSize == 1)
		{
			generateShield = Random.Range(0, 512);
		}
		
		if (ssSize == 2)
		{
			generateShield = Random.Range(0, 2096);
		}
		
		if (generateShield == 6)
		{
			if (ssSize == 0)
			{
				// The shield is parented to the ship, so it follows it and is destroyed with it.
				GameObject tileShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				tileShield.transform.parent = this.transform;
			}
			
			// Mega and the largest size share the mega shield prefab.
			if (ssSize == 1 || ssSize == 2)
			{
				GameObject tileShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				tileShield.transform.parent = this.transform;
			}
			
			// A shielded kill scores six times more through AddScore, and EntityScore records this
			// 6 as the enemy-shield value.
			ssShieldMultiplier = 6f;
		}
	}
	
	
	//DETERMINES DROP
	void RuleofDeath()
	{
		// EXPLOSION PARTICLE
		
		if (ssSize == 0)
		{
			// Every EmitParticles call here runs with health already 0, so each emits the full
			// base health in particles. A small ship makes two calls per debugParticles step and a
			// mega ship one; the largest size makes none here but gets ten explosion particles
			// below.
			for (int i = 0; i < ScoreCount.debugParticles; i++)
			{
				EmitParticles();
				EmitParticles();
			}
		}
		
		if (ssSize == 1)
		{
			for (int i = 0; i < ScoreCount.debugParticles; i++)
			{
				EmitParticles();
			}
		}
			
			
		//ESTABLISHES LOOT CHANCE
		
		int itemLootRoll = Random.Range(0, 7); 			//1 of 7 possible chances for loot
		
		if (ssDrops[itemLootRoll, 3] != 0)					//Skips if chance is not assigned to a single object
		{
			// With int bounds the upper value is excluded, so a column-3 value of 5 gives rolls 1
			// to 4 and a one-in-four drop.
			int lootChance = Random.Range(1, ssDrops[itemLootRoll, 3]);  //determines if loot drops on this chance; if loot, determines the actual loot out of three possible loots
			
			if (lootChance == 1)
			{
				for (int i = 0; i < 3; i++)					//tests each loot column for a loot that can be selected
				{
					// On the first death all three flags are clear, so every one of the row's
					// three item ids goes to MakeDrop in one pass; an id of 0 or above 30 spawns
					// nothing.
					if (i == 0 && !itemDropOne)
					{
						MakeDrop(ssDrops[itemLootRoll,i]);
						
						itemDropOne = true;
					}
					
					if (i == 1 && !itemDropTwo)
					{
						MakeDrop(ssDrops[itemLootRoll,i]);
						
						itemDropTwo = true;
						
					}
					
					if (i == 2 && !itemDropThr)
					{
						MakeDrop(ssDrops[itemLootRoll,i]);
						
						itemDropThr = true;
					}
				}
			}  
		}
		
		
			
		//DEATH ANIM (MEGA)
				
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		
		
		// Mega ships add five extra explosion particles at the cached position.
		if (ssSize == 1)
		{
			
			for (int i = 0; i < 5; i++)
			{
				DeathExplosionParticlesMega();
			}
		}
		
		if (ssSize == 2)
		{
						
			// The largest size adds ten, on top of the explosions from the hit handler and the
			// line above.
			for (int i = 0; i < 10; i++)
			{
				DeathExplosionParticlesMega();
			}
		}
		
		
		// COLONY CAMPAIGN STATS GATHERED
		
		if (ScoreCount.colonyCampaignActive == true && ScoreCount.colonyWarfareActive == false)
		{
			// Campaign statistics count only when campaign is on and warfare is off; the kill
			// total goes up first, then the column chosen by the weapon code.
			ScoreCount.colonyCampaignStatistics[ssSize,ssClass,0] += 1;
			
			// Codes map to columns 0 to 12 with pairs sharing one: 7 and 8 use 6, 9 uses 7, 11
			// uses 8, 12 uses 9, 13 and 14 use 10, 15 and 16 use 11, 17 uses 12. A code with no
			// case here adds to the kill total only.
			if (ssPowerUp == 1)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,0] += 1;
			}
			
			if (ssPowerUp == 2)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,1] += 1;
			}
			
			if (ssPowerUp == 3)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,2] += 1;
			}
			
			if (ssPowerUp == 4)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,3] += 1;
			}
			
			if (ssPowerUp == 5)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,4] += 1;
			}
			
			if (ssPowerUp == 6)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,5] += 1;
			}
			
			if (ssPowerUp == 7)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 8)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 9)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,7] += 1;
			}
			
			if (ssPowerUp == 11)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,8] += 1;
			}
			
			if (ssPowerUp == 12)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,9] += 1;
			}
			
			if (ssPowerUp == 13)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 14)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 15)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 16)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 17)
			{
				ScoreCount.colonyCampaignEntityPowerUps[ssSize,ssClass,0,12] += 1;
			}
		}
		
		
		// COLONY WARFARE STATS GATHERED
		
		if (ScoreCount.colonyWarfareActive == true && ScoreCount.colonyCampaignActive == false)
		{
			// Warfare statistics mirror the campaign ones and need warfare on and campaign off, so
			// with both flags set neither table is counted.
			ScoreCount.colonyWarfareStatistics[ssSize,ssClass,0] += 1;
			
			if (ssPowerUp == 1)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,0] += 1;
			}
			
			if (ssPowerUp == 2)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,1] += 1;
			}
			
			if (ssPowerUp == 3)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,2] += 1;
			}
			
			if (ssPowerUp == 4)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,3] += 1;
			}
			
			if (ssPowerUp == 5)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,4] += 1;
			}
			
			if (ssPowerUp == 6)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,5] += 1;
			}
			
			if (ssPowerUp == 7)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 8)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 9)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,7] += 1;
			}
			
			if (ssPowerUp == 11)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,8] += 1;
			}
			
			if (ssPowerUp == 12)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,9] += 1;
			}
			
			if (ssPowerUp == 13)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 14)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 15)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 16)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 17)
			{
				ScoreCount.colonyWarfareEntityPowerUps[ssSize,ssClass,0,12] += 1;
			}
		}
		
		// DEBUG STATS GATHERED
		
		if(ScoreCount.extraDebugUnlocked == true)
		{
			// Debug tables count whenever extra debug is unlocked, regardless of the mode flags,
			// using the same column mapping.
			ScoreCount.debugStatistics[ssSize,ssClass,0] += 1;
			
			if (ssPowerUp == 1)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,0] += 1;
			}
			
			if (ssPowerUp == 2)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,1] += 1;
			}
			
			if (ssPowerUp == 3)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,2] += 1;
			}
			
			if (ssPowerUp == 4)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,3] += 1;
			}
			
			if (ssPowerUp == 5)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,4] += 1;
			}
			
			if (ssPowerUp == 6)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,5] += 1;
			}
			
			if (ssPowerUp == 7)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 8)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,6] += 1;
			}
			
			if (ssPowerUp == 9)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,7] += 1;
			}
			
			if (ssPowerUp == 11)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,8] += 1;
			}
			
			if (ssPowerUp == 12)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,9] += 1;
			}
			
			if (ssPowerUp == 13)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 14)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,10] += 1;
			}
			
			if (ssPowerUp == 15)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 16)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,11] += 1;
			}
			
			if (ssPowerUp == 17)
			{
				ScoreCount.debugEntityPowerUps[ssSize,ssClass,0,12] += 1;
			}
		}
		
		
		//KILL ENEMY OBJECTS
			Destroy(transform.parent.transform.parent.gameObject);
			// The root is two levels up, so a parent and a grandparent must exist. All three
			// objects are destroyed at the end of the frame, after the rest of the current
			// OnTriggerEnter, including its player-tag scoring, has run.
			Destroy(transform.parent.gameObject);

			Destroy(gameObject);

			Destroy(gameObject);
			
	}
	
	/// <summary>
	/// Credits one player with the base score times five multipliers, truncated toward zero.
	/// Example: base 100, weapon 1.5, dark energy 5, health 2.5, shield 1, size 1.25 gives 2343.75,
	/// so 2343 is added. Player numbers outside 1 to 4 do nothing.
	/// </summary>
	void AddScore(int plNum)
	{
		if (plNum == 1)
		{
			ScoreCount.PlayerOneScore += (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			// The same product is recomputed so the record check in EntityScore sees exactly the
			// amount added to the player.
			int entityScore = (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			EntityScore(entityScore, plNum);
		}
		
		if (plNum == 2)
		{
			ScoreCount.PlayerTwoScore += (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			int entityScore = (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			EntityScore(entityScore, plNum);
		}
	
		if (plNum == 3)
		{
			ScoreCount.PlayerThrScore += (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			int entityScore = (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			EntityScore(entityScore, plNum);
		}
		
		if (plNum == 4)
		{
			ScoreCount.PlayerForScore += (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			int entityScore = (int)(ssAddScore * ssScoreMultiplier * ssPlayerDarkEnergyMultiplier * ssPlayerHealthMultiplier * ssShieldMultiplier * ssMegaPlayerMultiplier);
			EntityScore(entityScore, plNum);
		}
	}
	
	/// <summary>
	/// Keeps, per mode, the single biggest kill score with the conditions behind it. The ten slots
	/// hold score, player, health code, weapon code, player-size code, dark energy, enemy size,
	/// enemy class, a constant 1 and the shield factor. Only a strictly higher score replaces the
	/// record, so a 0-point hit never does once a record exists.
	/// </summary>
	void EntityScore(int addedScore, int plNum)
	{
		if (ScoreCount.colonyCampaignActive == true)
		{
			if (addedScore > ScoreCount.colonyCampaignEntityScore[0])
			{
				ScoreCount.colonyCampaignEntityScore[0] = addedScore;
				ScoreCount.colonyCampaignEntityScore[1] = plNum;
				
				// Health is stored as a code: 1 stays 1, 2.5 becomes 2 and 5 stays 5. Exact float
				// comparison matches because the field is only assigned these literals in this
				// class.
				if (ssPlayerHealthMultiplier == 1f)
				{
					ScoreCount.colonyCampaignEntityScore[2] = 1;
				}
		
				if (ssPlayerHealthMultiplier == 2.5f)
				{
					ScoreCount.colonyCampaignEntityScore[2] = 2;
				}
		
				if (ssPlayerHealthMultiplier == 5f)
				{
					ScoreCount.colonyCampaignEntityScore[2] = 5;
				}
				
				// The weapon code of the kill, from 1 to 17, as set by the trigger handler.
				ScoreCount.colonyCampaignEntityScore[3] = ssPowerUp;
				
				// Player-size multipliers 1, 1.25 and 2.5 become codes 0, 1 and 2.
				if (ssMegaPlayerMultiplier == 1f)
				{
					ScoreCount.colonyCampaignEntityScore[4] = 0;
				}
		
				if (ssMegaPlayerMultiplier == 1.25f)
				{
					ScoreCount.colonyCampaignEntityScore[4] = 1;
				}
		
				if (ssMegaPlayerMultiplier == 2.5f)
				{
					ScoreCount.colonyCampaignEntityScore[4] = 2;
				}
				
					// The casts give 1 or 5 for dark energy and 1 or 6 for the enemy shield.
					ScoreCount.colonyCampaignEntityScore[5] = (int)(ssPlayerDarkEnergyMultiplier);
					ScoreCount.colonyCampaignEntityScore[6] = ssSize;
					ScoreCount.colonyCampaignEntityScore[7] = ssClass;
					ScoreCount.colonyCampaignEntityScore[8] = 1;
					ScoreCount.colonyCampaignEntityScore[9] = (int)ssShieldMultiplier;
				
				// Looks up the scene's ScoreCount and SaveLoad instances on every new record; both
				// must exist in the scene, since the lines below dereference them.
				ScoreCount scCount = FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
				SaveLoad saveloadScript = FindObjectOfType(typeof(SaveLoad)) as SaveLoad;
				
				// Mirrors the ten slots into the persisted high-score list field by field, in slot
				// order, before saving.
				scCount.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
				scCount.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
				scCount.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
				scCount.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
				scCount.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
				scCount.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
				scCount.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
				scCount.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
				scCount.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
				scCount.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];
				// Writes the records through SaveLoad each time the campaign record is beaten.
				saveloadScript.SaveRecords();
			}
		}	

		
		// Checked independently of the campaign flag here, unlike the statistics in RuleofDeath,
		// which require the modes to be exclusive.
		if (ScoreCount.colonyWarfareActive == true)
		{
			if (addedScore > ScoreCount.colonyWarfareEntityScore[0])
			{
				ScoreCount.colonyWarfareEntityScore[0] = addedScore;
				ScoreCount.colonyWarfareEntityScore[1] = plNum;
				
				if (ssPlayerHealthMultiplier == 1f)
				{
					ScoreCount.colonyWarfareEntityScore[2] = 1;
				}
		
				if (ssPlayerHealthMultiplier == 2.5f)
				{
					ScoreCount.colonyWarfareEntityScore[2] = 2;
				}
		
				if (ssPlayerHealthMultiplier == 5f)
				{
					ScoreCount.colonyWarfareEntityScore[2] = 5;
				}
				
				// Same slot layout as the campaign record, so the two can be read by the same code
				// path.
				ScoreCount.colonyWarfareEntityScore[3] = ssPowerUp;
				
				if (ssMegaPlayerMultiplier == 1f)
				{
					ScoreCount.colonyWarfareEntityScore[4] = 0;
				}
		
				if (ssMegaPlayerMultiplier == 1.25f)
				{
					ScoreCount.colonyWarfareEntityScore[4] = 1;
				}
		
				if (ssMegaPlayerMultiplier == 2.5f)
				{
					ScoreCount.colonyWarfareEntityScore[4] = 2;
				}
				
					ScoreCount.colonyWarfareEntityScore[5] = (int)(ssPlayerDarkEnergyMultiplier);
					ScoreCount.colonyWarfareEntityScore[6] = ssSize;
					ScoreCount.colonyWarfareEntityScore[7] = ssClass;
					ScoreCount.colonyWarfareEntityScore[8] = 1;
					ScoreCount.colonyWarfareEntityScore[9] = (int)ssShieldMultiplier;
				
				ScoreCount scCount = FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
				SaveLoad saveloadScript = FindObjectOfType(typeof(SaveLoad)) as SaveLoad;
				
				scCount.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
				scCount.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
				scCount.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
				scCount.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
				scCount.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
				scCount.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
				scCount.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
				scCount.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
				scCount.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
				scCount.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];
				// Warfare records are saved the same way as campaign ones.
				saveloadScript.SaveRecords();
			}
		}
		
		// The debug record is kept in memory only; nothing is saved on this branch.
		if (ScoreCount.extraDebugUnlocked == true)
		{
			if (addedScore > ScoreCount.debugEntityScore[0])
			{
				ScoreCount.debugEntityScore[0] = addedScore;
				ScoreCount.debugEntityScore[1] = plNum;
				
				if (ssPlayerHealthMultiplier == 1f)
				{
					ScoreCount.debugEntityScore[2] = 1;
				}
		
				if (ssPlayerHealthMultiplier == 2.5f)
				{
					ScoreCount.debugEntityScore[2] = 2;
				}
		
				if (ssPlayerHealthMultiplier == 5f)
				{
					ScoreCount.debugEntityScore[2] = 5;
				}
				
				ScoreCount.debugEntityScore[3] = ssPowerUp;
				
				if (ssMegaPlayerMultiplier == 1f)
				{
					ScoreCount.debugEntityScore[4] = 0;
				}
		
				if (ssMegaPlayerMultiplier == 1.25f)
				{
					ScoreCount.debugEntityScore[4] = 1;
				}
		
				if (ssMegaPlayerMultiplier == 2.5f)
				{
					ScoreCount.debugEntityScore[4] = 2;
				}
				
					ScoreCount.debugEntityScore[5] = (int)(ssPlayerDarkEnergyMultiplier);
					ScoreCount.debugEntityScore[6] = ssSize;
					ScoreCount.debugEntityScore[7] = ssClass;
					ScoreCount.debugEntityScore[8] = 1;
					ScoreCount.debugEntityScore[9] = (int)ssShieldMultiplier;
			}
		}
	}
	
	/// <summary>
	/// Turns an item id from the loot table into a spawned prefab at the ship's cached position.
	/// Ids 1 to 10 are pickups, 11 to 24 weapons and 25 to 30 score bonuses; any other id spawns
	/// nothing.
	/// </summary>
	void MakeDrop (int dropItem)
	{
		if (dropItem == 1)
		{
			GameObject itemHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}		
		
		if (dropItem == 2)
		{
			GameObject itemEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 3)
		{
			GameObject itemSuperHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 4)
		{
			// Int Random.Range(1, 3) yields 1 or 2, so the extra life appears on half the rolls
			// that pick it.
			int itemLifeChance = Random.Range(1,3);
			
			if (itemLifeChance == 2)
			{
				GameObject itemLife = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
			}
		}
		
		if (dropItem == 5)
		{
			GameObject itemDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 6)
		{
			GameObject itemForceShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 7)
		{
			GameObject itemMegaShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 8)
		{
			GameObject itemPhaseShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 9)
		{
			GameObject itemAbsorber = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 10)
		{
			GameObject itemFleet = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 11)
		{
			GameObject weaponShortRange = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 12)
		{
			GameObject weaponAcute = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 13)
		{
			GameObject weaponShards = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 14)
		{
			GameObject weaponFlames = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 15)
		{
			GameObject weaponGamma = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 16)
		{
			GameObject weaponBlackHole = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 17)
		{
			GameObject weaponXenon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 18)
		{
			GameObject weaponHoming = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 19)
		{
			GameObject weaponHydro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 20)
		{
			GameObject weaponMicro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 21)
		{
			GameObject weaponHyper = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 22)
		{
			GameObject weaponKamik = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 23)
		{
			GameObject weaponBursts = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 24)
		{
			GameObject weaponFusion = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 25)
		{
			GameObject scoreBonus500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 26)
		{
			GameObject scoreBonus5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 27)
		{
			GameObject scoreBonus10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 28)
		{
			GameObject scoreBonus25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 29)
		{
			GameObject scoreBonus50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if (dropItem == 30)
		{
			GameObject scoreBonus100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
	}
	
	/// <summary>
	/// Sets code 1 and destroys the laser's parent; Destroy is deferred, so the parent is still
	/// there for the multiplier scan that follows. Health above 1 loses a point and the kill fires
	/// when it then equals exactly 1: health 3 drops to 2 and survives, at 2 it drops to 1 and
	/// dies, and a ship at 1 dies on its first hit.
	/// </summary>
	void StruckByBasicLaser(Collider other)
	{
		ssPowerUp = 1;
		Destroy(other.transform.parent.gameObject);
		ssEstablishBonusMultipliers(other);
		if (ssCyloHealth > 1)
		{
			ssCyloHealth --;
		}
		
		if (ssCyloHealth == 1)
		{
			ssCyloHealth = 0;
			// Multiplier 1, the lowest any weapon gives.
			ssScoreMultiplier = 1f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		
			RuleofDeath();	
		}
	}
	
	/// <summary>
	/// Same damage, code and scoring as the basic laser, but the projectile is left in place.
	/// </summary>
	void StruckByShortRangeLaser(Collider other)
	{
		ssPowerUp = 1;
		ssEstablishBonusMultipliers(other);
		if (ssCyloHealth > 1)
		{
			ssCyloHealth --;
		}
		
		if (ssCyloHealth == 1)
		{
			ssCyloHealth = 0;
			ssScoreMultiplier = 1f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		
			RuleofDeath();	
		}
	}
	
	/// <summary>
	/// Spawns four copies of the firing player's xenon secondary prefab at the ship, rotated about
	/// z to the diagonals 45, 135, 225 and 315 degrees; numbers other than 1 to 4 spawn nothing.
	/// </summary>
	void CreateSecondaryProjectiles(int plNum)
	{
		if (plNum == 1)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		
		if (plNum == 2)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		
		if (plNum == 3)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		
		if (plNum == 4)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
	}
	
	
	/// <summary>
	/// Acts on one hydroFor child by index. If it sits exactly on the ship's cached position it
	/// deals 70 damage, killing at 70 or below; otherwise it moves one step toward the ship. Within
	/// this class it is called only from OnTriggerEnter, so the child advances only on frames with
	/// a trigger hit.
	/// </summary>
	void StruckByHomingLaser(int homingChild)
	{
		// Rebuilt here rather than passed in, so the index must still refer to the same child as
		// in the caller's scan.
		Transform[] HydroForChildren = GetComponentsInChildren<Transform>();
		
		// Exact equality on all three axes. MoveTowards lands exactly on the target once it is
		// within one step, so a child moved by the branch below can satisfy this.
		if (HydroForChildren[homingChild].gameObject.transform.position.x == ssCyloCollisionXpos)
		{
			if (HydroForChildren[homingChild].gameObject.transform.position.y == ssCyloCollisionYpos)
			{
				if (HydroForChildren[homingChild].gameObject.transform.position.z == ssCyloCollisionZpos)
				{
					if (ssCyloHealth > 70)
					{
						ssCyloHealth -= 70;
					}
				
					if (ssCyloHealth <= 70)
					{
						ssCyloHealth = 0;
						ssScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					
						RuleofDeath();
					}
				}
			}
		}
		
		// Only x and y are compared and moved; z is taken from the child's own position.
		if (HydroForChildren[homingChild].gameObject.transform.position.x != ssCyloCollisionXpos || HydroForChildren[homingChild].gameObject.transform.position.y != ssCyloCollisionYpos)
		{
			float targetXpos = HydroForChildren[homingChild].gameObject.transform.position.x;
			float targetYpos = HydroForChildren[homingChild].gameObject.transform.position.y;
			
			float destinationX = ssCyloCollisionXpos;
			float destinationY = ssCyloCollisionYpos;
			
			
			// Six units per second, scaled by this frame's deltaTime: at 60 frames per second one
			// call moves the child 0.1 units on each axis.
			float travelSpeed = 6f;
			
			
				// Each axis is stepped separately, so the combined move can be up to about 1.41
				// times the per-axis step.
				targetXpos = Mathf.MoveTowards(targetXpos, destinationX, travelSpeed * Time.deltaTime);
					
				targetYpos = Mathf.MoveTowards(targetYpos, destinationY, travelSpeed * Time.deltaTime);
				HydroForChildren[homingChild].position = new Vector3(targetXpos, targetYpos, HydroForChildren[homingChild].position.z);
		}
	}
	

	/// <summary>
	/// Spawns one generic explosion particle at the cached position; RuleofDeath calls it five or
	/// ten times for the larger sizes.
	/// </summary>
	void DeathExplosionParticlesMega()
	{
		explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
		
	}
	
	void EmitParticles()
	{
		// One particle per point of damage taken, base health minus current health. Example: base
		// 12 and current 5 spawn 7; at death, with health 0, all 12. Each one is a random pick
		// from the palette of ssClass.
		for (int i = 0; i < (ScoreCount.esHealth[ssSize,ssClass,0] - ssCyloHealth); i++)
		{
		//DARK PARTICLES
				
			if (ssClass == 0)
			{
				// Int Random.Range(0, 4) yields 0 to 3, one value per palette entry, so each of
				// the four prefabs is equally likely.
				int partDark = Random.Range(0,4);
					
				if (partDark == 0)
				{
					GameObject darkParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partDark == 1)
				{
					GameObject darkRedParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partDark == 2)
				{
					GameObject darkGlassParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partDark == 3)
				{
					GameObject darkYellowParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
				
			if (ssClass == 1)
			{
				int partBlue = Random.Range(0,4);
					
				if (partBlue == 0)
				{
					GameObject blueParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partBlue == 1)
				{
					GameObject violetParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partBlue == 2)
				{
					GameObject cyanParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
					
				if (partBlue == 3)
				{
					GameObject yellowParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			
				
				//REDYEL PARTICLES
				
				if (ssClass == 3)
				{
					// Classes are tested by number, not in tag order: RedYel is 3 and Brown 2,
					// matching ssEstablishRank.
					int partRedYel = Random.Range(0,4);
					
					if (partRedYel == 0)
					{
						GameObject partRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partRedYel == 1)
					{
						GameObject partYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partRedYel == 2)
					{
						GameObject partTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partRedYel == 3)
					{
						GameObject partGlassBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//BROWN PARTICLES
				
				
				if (ssClass == 2)
				{
					int partBrown = Random.Range(0,4);
					
					if (partBrown == 0)
					{
						GameObject partBrownM = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partBrown == 1)
					{
						GameObject partBrownO = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partBrown == 2)
					{
						GameObject partBrownGB = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partBrown == 3)
					{
						GameObject partBrownGO = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				
				//WHITE PARTICLES
				
				if (ssClass == 4)
				{
					int partWhiteShinyGlassBeige = Random.Range(0,4);
					
					if (partWhiteShinyGlassBeige == 0)
					{
						GameObject partWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partWhiteShinyGlassBeige == 1)
					{
						GameObject partGlassWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partWhiteShinyGlassBeige == 2)
					{
						GameObject particleShinyGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partWhiteShinyGlassBeige == 3)
					{
						GameObject partGlassBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//YELLOW PARTICLES
				
				if (ssClass == 5)
				{
					int partColor = Random.Range(0,4);
					
					if (partColor == 0)
					{
						GameObject partRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partColor == 1)
					{
						GameObject partYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partColor == 2)
					{
						GameObject partTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partColor == 3)
					{
						GameObject partGlassBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//ICICLE PARTICLES
				
				if (ssClass == 6)
				{
					int partIC = Random.Range(0,4);
					
					if (partIC == 0)
					{
						GameObject partBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partIC == 1)
					{
						GameObject partGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partIC == 2)
					{
						GameObject partCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partIC == 3)
					{
						GameObject partBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//XENON PARTICLES
				
				if (ssClass == 7)
				{
					int partXenon = Random.Range(0,4);
					
					if (partXenon == 0)
					{
						GameObject partViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partXenon == 1)
					{
						GameObject partGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partXenon == 2)
					{
						GameObject partCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partXenon == 3)
					{
						GameObject partDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//HYDRO PARTICLES
				
				if (ssClass == 8)
				{
					int partHydro = Random.Range(0,4);
					
					if (partHydro == 0)
					{
						GameObject partDarkGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHydro == 1)
					{
						GameObject partGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHydro == 2)
					{
						GameObject partCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHydro == 3)
					{
						GameObject partDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//MICRONOVA PARTICLES
				
				if (ssClass == 9)
				{
					int partMicro = Random.Range(0,4);
					
					if (partMicro == 0)
					{
						GameObject partBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partMicro == 1)
					{
						GameObject partDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partMicro == 2)
					{
						GameObject partGlassDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partMicro == 3)
					{
						GameObject partDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//HYPER PARTICLES
				
				if (ssClass == 10)
				{
					int partHyper = Random.Range(0,4);
					
					if (partHyper == 0)
					{
						GameObject partBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHyper == 1)
					{
						GameObject partDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHyper == 2)
					{
						GameObject partGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partHyper == 3)
					{
						GameObject partDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//KAMIK PARTICLES
				
				if (ssClass == 11)
				{
					int partKamik = Random.Range(0,4);
					
					if (partKamik == 0)
					{
						GameObject partDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partKamik == 1)
					{
						GameObject partOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partKamik == 2)
					{
						GameObject partCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partKamik == 3)
					{
						GameObject partDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//YELRED PARTICLES
				
				if (ssClass == 12)
				{
					int partVioGold = Random.Range(0,4);
					
					if (partVioGold == 0)
					{
						GameObject partColorVio = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partVioGold == 1)
					{
						GameObject partColorGold = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partVioGold == 2)
					{
						GameObject partGlassVio = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partVioGold == 3)
					{
						GameObject partGlassGold = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//CYLO FUSION PARTICLES
				
				if (ssClass == 13)
				{
					int partCyanGlassNoodle = Random.Range(0,4);
					
					if (partCyanGlassNoodle == 0)
					{
						GameObject partColorVio = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partCyanGlassNoodle == 1)
					{
						GameObject partColorGold = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partCyanGlassNoodle == 2)
					{
						GameObject partGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partCyanGlassNoodle == 3)
					{
						GameObject particleColor = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
				
				//SILVER CYLO PARTICLES
				
				if (ssClass == 14)
				{
					// The silver palette has five entries, so its roll uses 0 to 4.
					int partSilverCylo = Random.Range(0,5);
					
					if (partSilverCylo == 0)
					{
						GameObject partColorVio = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partSilverCylo == 1)
					{
						GameObject partColorGold = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partSilverCylo == 2)
					{
						GameObject partGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partSilverCylo == 3)
					{
						GameObject particleColor = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
					
					if (partSilverCylo == 4)
					{
						GameObject partColor = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(ssCyloCollisionXpos, ssCyloCollisionYpos, ssCyloCollisionZpos), Quaternion.identity) as GameObject;
					}
				}
		}
	}
	
		
}
