/*
 * Runs one destructible enemy's health, death and score payout, driven by trigger collisions with
 * player weapons. Update caches the ship's position and its x/y distance to the player, which
 * OnTriggerEnter uses later. OnTriggerEnter identifies the weapon by its parent object's tag
 * (basic lasers also by instance name), subtracts damage and calls RuleofDeath once health falls
 * to that weapon's threshold. It then credits the player named by the collider's own tag through
 * AddScore, using multipliers that saEstablishBonusMultipliers reads from marker children of the
 * projectile. Starting health comes from the static ScoreCount, the player position from
 * PlayerControl, and player scores are written back into ScoreCount.
 */
using UnityEngine;

public class ADS_Green : MonoBehaviour 
{
	/// <summary>
	/// Ship position, refreshed in Start and every Update. Explosions, drops and secondary
	/// projectiles spawn here, so they use the position from the most recent Update rather than the
	/// position at the moment of impact.
	/// </summary>
	float astCollisionXpos;
	float astCollisionYpos;
	float astCollisionZpos;
	/// <summary>
	/// Remaining hit points, copied from ScoreCount in Start. Every damage branch lowers it, and
	/// the death branches set it to 0 before calling RuleofDeath.
	/// </summary>
	int astHealth;
	int astScore;
	/// <summary>
	/// Per-weapon factor for the score payout. It stays 1.0 until a killing branch sets it, and the
	/// medal block at the end of the same OnTriggerEnter call then uses it.
	/// </summary>
	float astScoreMultiplier = 1.0f;
	/// <summary>
	/// Base points for each credited hit, scaled by the three multipliers in AddScore.
	/// </summary>
	int astAddScore = 25;
	/// <summary>
	/// These two are set from the projectile's marker children by saEstablishBonusMultipliers. They
	/// keep their last values when no marker is found.
	/// </summary>
	float astPlayerHealthMultiplier = 1.0f;
	float astPlayerDarkEnergyMultiplier = 1.0f;
	/// <summary>
	/// Straight-line distance in the x/y plane to PlayerControl's player position. The nova
	/// branches read it through the truncated copy below.
	/// </summary>
	float astCollisionPlayerDistance;
	int astCollisionPlayerDistanceInt;
	/// <summary>
	/// Holds only the most recently spawned explosion, frost explosions included; each spawn
	/// overwrites it.
	/// </summary>
	GameObject largeExplosionHot;
	/// <summary>
	/// Only the last of the four projectiles from one CreateSecondaryProjectiles call stays
	/// referenced here.
	/// </summary>
	GameObject playerXenonSecondary;
	
	/// <summary>
	/// Reads starting health and score from ScoreCount's static fields, so those must be set before
	/// this ship becomes active.
	/// </summary>
	void Start () 
	{

		astHealth = ScoreCount.adsGreenHealth;
		astScore = ScoreCount.adsGreenScore;	

		astCollisionXpos = transform.position.x;
		astCollisionYpos = transform.position.y;
		astCollisionZpos = transform.position.z;
	
	}

	/// <summary>
	/// Physics triggers can fire before this frame's Update, so collision code sees the values
	/// cached here on the previous frame.
	/// </summary>
	void Update () 
	{
		astCollisionXpos = transform.position.x;
		astCollisionYpos = transform.position.y;
		astCollisionZpos = transform.position.z;

		// Pythagoras on x and y only, with z ignored. For example, a ship at (3, 4) and a player
		// at (0, 0) give 5.
		astCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow((astCollisionXpos - PlayerControl.playerXpos), 2) + Mathf.Pow((astCollisionYpos - PlayerControl.playerYpos), 2));
		// The cast truncates toward zero, so 5.9 becomes 5. The nova damage formulas work on this
		// whole number.
		astCollisionPlayerDistanceInt = (int)astCollisionPlayerDistance;
	}

	/// <summary>
	/// The checks are separate ifs, not else-if. A collider's parent has only one tag, so at most
	/// one weapon branch applies, but the medal block at the end runs on every call whose collider
	/// carries a player tag. Unity's Destroy takes effect at the end of the frame, so the later
	/// checks still run after a kill.
	/// </summary>
	void OnTriggerEnter(Collider other) 
	{
		//Begin Basic Laser Collider
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)") 
		{

			// Basic lasers are matched by the exact instance names of twelve prefab clones; Unity
			// appends "(Clone)" when instantiating. A "basic" object with any other name is
			// ignored.
			StruckByBasicLaser(other);

		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)") 
		{
			StruckByBasicLaser(other);

		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)") 
		{
			StruckByBasicLaser(other);
			
		}
		// Short-range shots use the same damage rule as basic lasers, but the projectile is not
		// destroyed, so it can go on to touch other targets.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)") 
		{
			StruckByShortRangeLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)") 
		{
			StruckByShortRangeLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)") 
		{
			StruckByShortRangeLaser(other);
			
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)") 
		{
			StruckByShortRangeLaser(other);
			
		}
		//End Basic Laser Collider

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy") 
		{
			// Gathers the firing player's bonus multipliers from the projectile before any kill is
			// scored.
			saEstablishBonusMultipliers(other);
			// Each branch subtracts its damage only while health is above the damage amount, then
			// kills when health is at or below that amount. With acute (3), health 7 drops to 4
			// and survives, health 5 drops to 2 and dies, and health 2 dies at once. In effect, a
			// hit kills whenever health before it is at most twice the damage.
			if (astHealth > 3) {astHealth -= 3;}
			if (astHealth <= 3) 
			{
				astHealth = 0;

				// Set just before RuleofDeath so the medal block later in this call pays out at
				// 1.25 times the base.
				astScoreMultiplier = 1.25f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}

		}
		
		// Shard hit: 4 damage, a frost explosion on death, and a 1.5 score factor.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
		{
			// This removes only the colliding child object; the projectile's parent is left in
			// place.
			Destroy(other.gameObject);

			if (astHealth > 4) {astHealth -= 4;}
			if (astHealth <= 4) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}
		// Flames: 4 damage and a 1.5 factor, and the flame object is not destroyed.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy") 
		{
			if (astHealth > 4) {astHealth -= 4;}
			if (astHealth <= 4) 
			{
				astHealth = 0;

				astScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		// Gamma does 1000 damage, so by the rule above any ship with health up to 2000 dies in one
		// hit, with a 3.0 factor.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
		{
			if (astHealth > 1000) {astHealth -= 1000;}
			if (astHealth <= 1000) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 3.0f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		// Black hole kills outright with no health check and no "enemy" exclusion, with the
		// highest factor of 5.0.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole")
		{

			astHealth = 0;
			
			astScoreMultiplier = 5.0f;
			largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath(); 

		}

		// Xenon primary: the projectile's own tag picks whose secondary burst to spawn at the ship
		// before the projectile is removed. It then does 2 damage with a 2.0 factor on death.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
		{
			//-- Begin Xenon Secondary
			if(other.tag == "playerOne")
			{
				CreateSecondaryProjectiles(1);
			}
			if(other.tag == "playerTwo")
			{
				CreateSecondaryProjectiles(2);
			}
			if(other.tag == "playerThr")
			{
				CreateSecondaryProjectiles(3);
			}
			if(other.tag == "playerFor")
			{
				CreateSecondaryProjectiles(4);
			}
			//-- End Xenon Secondary

			Destroy(other.gameObject);
			
			if (astHealth > 2) {astHealth -= 2;}
			if (astHealth <= 2) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 2.0f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		
		}
	
		//-- Begin Xenon Secondary
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
		{
			// Secondary xenon projectiles do 1 damage and are consumed on contact.
			Destroy(other.gameObject);
			
			if (astHealth > 1) {astHealth -= 1;}
			if (astHealth <= 1) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}
		//-- End Xenon Secondary

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
		{
			// Homing shots do 3 damage, are consumed on contact and give a 1.75 factor.
			Destroy(other.gameObject);
			
			if (astHealth > 3) {astHealth -= 3;}
			if (astHealth <= 3) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		// Hydro primary does 1 damage and is consumed on contact.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
		{
			Destroy(other.gameObject);
			
			if (astHealth > 1) {astHealth -= 1;}
			if (astHealth <= 1) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroTwo")
		{

		}
		// This branch has no "enemy" exclusion. It spawns a frost explosion 0.35 below the ship
		// and a homing laser 0.35 to the right of player one's position as read from ScoreCount.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr")
		{
			largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3 (astCollisionXpos, (astCollisionYpos - 0.35f), astCollisionZpos), Quaternion.identity) as GameObject;
			GameObject HydroLaser = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
			// Parenting the laser to this ship puts it in the child scans below and in later hydro
			// hits.
			HydroLaser.transform.parent = transform;
			// The transform array includes this ship's own transform and its active descendants.
			// Each child tagged hydroFor is stepped toward the ship by StruckByHomingLaser, using
			// its index in this array.
			Transform[] transformChildren = GetComponentsInChildren<Transform>();
			for (var homingChild = 0; homingChild < transformChildren.Length; homingChild++)
			{
				if (transformChildren[homingChild].gameObject.tag == "hydroFor")
				{
					StruckByHomingLaser(homingChild);
				}
			}
		}
		// Each child of this ship tagged hydroFor deals 70 damage. With health 200 and two such
		// children, the first leaves 130 and the second leaves 60, which is at most 70, so the
		// ship dies.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor")
		{
			Transform[] transformChildren = GetComponentsInChildren<Transform>();
			for (var homingChild = 0; homingChild < transformChildren.Length; homingChild++)
			{
				if (transformChildren[homingChild].gameObject.tag == "hydroFor")
				{
					if (astHealth > 70) {astHealth -= 70;}
						if (astHealth <= 70) 
						{
							astHealth = 0;

							astScoreMultiplier = 1.75f;
							largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
							RuleofDeath(); 
							// Stops the scan after the death so no further children are processed
							// in this call.
							break;
						}
				}
			}
		}

		// homingFiv does a flat 70 damage with a 1.75 factor.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv" && other.tag != "enemy")
		{
			if (astHealth > 70) {astHealth -= 70;}
			if (astHealth <= 70) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
		{
			// Damage falls off with distance to the player: (20 - d) * 100 / 20 in integer math,
			// floored at 0. For d = 5 that is 75, so health 80 drops to 5 and survives, while
			// health 70 drops to -5 and dies. At d of 20 or more the damage is 0.
			if (astHealth > 1) {astHealth -= Mathf.Max(0, (20 - astCollisionPlayerDistanceInt) * 100 / 20);}
			if (astHealth <= 1) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
		{
			// Same falloff with a 200 peak. At d = 5, damage is 15 * 200 / 20 = 150.
			if (astHealth > 1) {astHealth -= Mathf.Max(0, (20 - astCollisionPlayerDistanceInt) * 200 / 20);}
			if (astHealth <= 1) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 3.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		// hyperGlow does a flat 30 damage with a 2.75 factor.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
		{
			if (astHealth > 30) {astHealth -= 30;}
			if (astHealth <= 30) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 2.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
		{
			// Same falloff with a 500 peak. At d = 5, damage is 375. A kill pays the 5.0 factor.
			if (astHealth > 1) {astHealth -= Mathf.Max(0, (20 - astCollisionPlayerDistanceInt) * 500 / 20);}
			if (astHealth <= 1) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 5.0f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}
		
		// kamikGlow does a flat 75 damage with a 3.5 factor.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
		{
			if (astHealth > 75) {astHealth -= 75;}
			if (astHealth <= 75) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 3.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		// Bursts do 4 damage with a 1.5 factor, and the burst object is not destroyed.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
		{
			if (astHealth > 4) {astHealth -= 4;}
			if (astHealth <= 4) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}

		//-- Medal Score --
		if (other.tag == "playerOne")
		{
			// Runs after every damage branch, so the factor a killing branch just set applies to
			// this payout. A non-killing hit pays with the factor currently stored, 1.0 unless a
			// kill branch changed it. The collider tag still reads correctly even if Destroy was
			// called on it above, because destruction is deferred.
			saEstablishBonusMultipliers(other);
			AddScore(1);
		}
		if (other.tag == "playerTwo")
		{
			saEstablishBonusMultipliers(other);
			AddScore(2);
		}
		if (other.tag == "playerThr")
		{
			saEstablishBonusMultipliers(other);
			AddScore(3);
		}
		if (other.tag == "playerFor")
		{
			saEstablishBonusMultipliers(other);
			AddScore(4);
		}
	}
	
	/// <summary>
	/// Reads the firing player's state from marker children of the projectile's parent and stores
	/// the resulting factors in the two multiplier fields for AddScore to use.
	/// </summary>
	void saEstablishBonusMultipliers(Collider other)
	{
		// Scans the projectile's whole parent hierarchy, not just the collider, because the
		// player-state markers are siblings or descendants there.
		Transform[] transformChildren = other.transform.parent.GetComponentsInChildren<Transform>();
		if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)") 
		{
			// Later matches overwrite earlier ones in hierarchy order. If both a low-health and a
			// very-low-health marker exist, the one found last wins. With no marker, the previous
			// values remain.
			for (var transformCounter = 0; transformCounter < transformChildren.Length; transformCounter++) 
			{
				if (transformChildren [transformCounter].gameObject.tag == "playerDarkEnergy") 
				{
					astPlayerDarkEnergyMultiplier = 5.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerNormalEnergy") 
				{
					astPlayerDarkEnergyMultiplier = 1.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerNormalHealth") 
				{
					astPlayerHealthMultiplier = 1.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerLowHealth") 
				{
					astPlayerHealthMultiplier = 2.5f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerVLowHealth") 
				{
					astPlayerHealthMultiplier = 5.0f;
				}
			}
		}

		if (other.transform.parent.gameObject.tag == "hyperGlow")
		{
			for (var transformCounter = 0; transformCounter < transformChildren.Length; transformCounter++) 
			{
				if (transformChildren [transformCounter].gameObject.tag == "playerDarkEnergy") 
				{
					astPlayerDarkEnergyMultiplier = 5.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerNormalEnergy") 
				{
					astPlayerDarkEnergyMultiplier = 1.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerNormalHealth") 
				{
					astPlayerHealthMultiplier = 1.0f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerLowHealth") 
				{
					astPlayerHealthMultiplier = 2.5f;
				}
				if (transformChildren [transformCounter].gameObject.tag == "playerVLowHealth") 
				{
					astPlayerHealthMultiplier = 5.0f;
				}
			}
		}
	}

	/// <summary>
	/// Reads the multipliers first, while the projectile still exists, then removes the laser's
	/// whole parent group so one shot hits only once.
	/// </summary>
	void StruckByBasicLaser(Collider other)
	{
		saEstablishBonusMultipliers(other);
		Destroy(other.transform.parent.gameObject);

		// Health 3 drops to 2 and the ship survives. Health 2 drops to 1 and this same call
		// destroys the ship. A ship already at 1 dies without a decrement. At 0 or below, neither
		// branch runs.
		if (astHealth > 1) 
		{
			astHealth -= 1;
		}
		if (astHealth == 1) 
		{
			astHealth = 0;

			astScoreMultiplier = 1.0f;
			largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath(); 
		}
	}

	/// <summary>
	/// Same health rule as StruckByBasicLaser, but the projectile is left alive.
	/// </summary>
	void StruckByShortRangeLaser(Collider other)
	{
		saEstablishBonusMultipliers(other);
		if (astHealth > 1) 
		{
			astHealth -= 1;
		}
		if (astHealth == 1) 
		{
			astHealth = 0;
			
			astScoreMultiplier = 1.0f;
			largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath(); 
		}
	}

	/// <summary>
	/// Spawns four secondary projectiles for the given player (1 to 4) at the ship's cached
	/// position. Any other number spawns nothing.
	/// </summary>
	void CreateSecondaryProjectiles(int plNum)
	{
		if(plNum == 1)
		{
			// Rotations of 45, 135, 225 and 315 degrees about z send the four shots out along the
			// diagonals.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		if(plNum == 2)
		{
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		if(plNum == 3)
		{
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
		if(plNum == 4)
		{
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.Euler(0, 0, 315)) as GameObject;
		}
	}
	
	/// <summary>
	/// Called once per matching child per hydroThr trigger. Each call either damages the ship, if
	/// the child has reached it, or moves the child one step closer.
	/// </summary>
	void StruckByHomingLaser(int homingChild)
	{
		// Fetches the child list again and uses the caller's index. This relies on the hierarchy
		// staying the same between the caller's lookup and this one.
		Transform[] transformChildren = GetComponentsInChildren<Transform>();
		
		// Exact float equality can succeed here because Mathf.MoveTowards returns the target
		// exactly once it is within one step. Arrival is tested before moving, so the damage lands
		// on a later trigger.
		if(transformChildren[homingChild].gameObject.transform.position.x == astCollisionXpos && transformChildren[homingChild].gameObject.transform.position.y == astCollisionYpos && transformChildren[homingChild].gameObject.transform.position.z == astCollisionZpos)
		{
			if (astHealth > 70) {astHealth -= 70;}
			if (astHealth <= 70) 
			{
				astHealth = 0;
				
				astScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath(); 
			}
		}
		// Only x and y are compared and moved; the child keeps its own z.
		if(transformChildren[homingChild].gameObject.transform.position.x != astCollisionXpos || transformChildren[homingChild].gameObject.transform.position.y != astCollisionYpos )
		{
			float xPosXX = transformChildren[homingChild].gameObject.transform.position.x;
			float yPosYY = transformChildren[homingChild].gameObject.transform.position.y;
			// At most 6 units per second, scaled by this frame's deltaTime. At 60 fps that is 0.1
			// units per call.
			xPosXX = Mathf.MoveTowards(xPosXX, astCollisionXpos, 6.0f * Time.deltaTime);
			yPosYY = Mathf.MoveTowards(yPosYY, astCollisionYpos, 6.0f * Time.deltaTime);
			transformChildren[homingChild].position = new Vector3(xPosXX, yPosYY, transformChildren[homingChild].position.z);
		}
	}
	
	/// <summary>
	/// Handles the ship's death: may drop an item, spawns an explosion, and destroys the ship's
	/// parent object and the ship itself.
	/// </summary>
	void RuleofDeath()
	{
		// The integer Range excludes its upper bound, so the roll is 0 to 6. Rolls 1, 3 and 5 (3
		// in 7) drop energy, 6 (1 in 7) drops health, and 0, 2 and 4 drop nothing.
		int medalRandom = Random.Range(0,7);
		if(medalRandom == 1 || medalRandom == 3 || medalRandom == 5)
		{
			MakeDrop(2);
		}
		if(medalRandom == 6)
		{
			MakeDrop(1);
		}
		largeExplosionHot = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		// Destroying the parent takes the whole enemy object down. Since Destroy is deferred to
		// the end of the frame, the rest of OnTriggerEnter still runs and the kill is still
		// credited.
		Destroy(transform.parent.gameObject);
		Destroy(gameObject);
		Destroy(gameObject);
	}

	/// <summary>
	/// Adds this hit's points to the given player's score in ScoreCount. Player numbers outside 1
	/// to 4 add nothing.
	/// </summary>
	void AddScore(int plNum)
	{
		if(plNum == 1)
		{
			// The product is truncated to an int. A gamma kill by a dark-energy player at very low
			// health gives 25 * 3.0 * 5 * 5 = 1875. A homing kill gives 25 * 1.75 = 43.75, which
			// becomes 43.
			ScoreCount.PlayerOneScore += (int)(astAddScore * astScoreMultiplier * astPlayerDarkEnergyMultiplier * astPlayerHealthMultiplier);
		}
		if(plNum == 2)
		{
			ScoreCount.PlayerTwoScore += (int)(astAddScore * astScoreMultiplier * astPlayerDarkEnergyMultiplier * astPlayerHealthMultiplier);
		}
		if(plNum == 3)
		{
			ScoreCount.PlayerThrScore += (int)(astAddScore * astScoreMultiplier * astPlayerDarkEnergyMultiplier * astPlayerHealthMultiplier);
		}
		if(plNum == 4)
		{
			ScoreCount.PlayerForScore += (int)(astAddScore * astScoreMultiplier * astPlayerDarkEnergyMultiplier * astPlayerHealthMultiplier);
		}
	}

	/// <summary>
	/// Maps item ids 1 to 30 to pickup prefabs and spawns the matching one at the cached ship
	/// position. Other ids spawn nothing. Each branch tests independently, so exactly one prefab is
	/// spawned for a valid id.
	/// </summary>
	void MakeDrop(int dropItem)
	{
		if(dropItem == 1)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 2)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 3)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 4)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 5)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 6)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 7)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 8)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 9)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 10)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 11)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 12)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 13)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 14)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 15)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 16)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 17)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 18)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 19)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 20)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 21)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 22)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 23)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 24)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 25)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 26)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 27)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 28)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 29)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
		if(dropItem == 30)
		{
			GameObject Item = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		}
	}
}
