/*
 * Runs one enemy ship's life as a Unity trigger component. Start reads the ship's size from its
 * parent's tag and its class from its own tag, pulls health, base score and a drop table from
 * ScoreCount's static arrays, and may roll a rare force shield. Update tracks the ship's position
 * and its distance to the player, and sheds class-coloured particles on a timer. OnTriggerEnter
 * matches the collider's parent tag or clone name to a weapon and cuts health by that weapon's
 * rule. On a kill, RuleofDeath handles drops, statistics and destruction, and AddScore then
 * credits the player named by the collider's tag.
 */
using UnityEngine;

/// <summary>
/// The ship is expected to sit two levels below a grandparent, which it destroys on death. It
/// reacts to trigger colliders whose parent carries a weapon tag or clone name.
/// </summary>
public class EnemyFACollider : MonoBehaviour {	
	/// <summary>
	/// Last known position, refreshed in Start and in every Update. Every explosion, particle, item
	/// and projectile this ship spawns is placed here.
	/// </summary>
	public  float faCollisionXpos;
	public  float faCollisionYpos;
	public  float faCollisionZpos;
	/// <summary>
	/// Holds the most recent explosion instance. Each kill path overwrites it, and the frost
	/// explosions are stored in this field as well.
	/// </summary>
	private GameObject  largeExplosionHot;
	/// <summary>
	/// Straight-line distance in the x-y plane to the player position published by PlayerControl; z
	/// is ignored. A ship at (3, 4) with the player at the origin reads 5.
	/// </summary>
	public  float faCollisionPlayerDistance;
	/// <summary>
	/// The distance truncated toward zero, so 5.9 becomes 5. The Micronova, HyperNova and Kamikaze
	/// Nova branches scale their damage by this integer.
	/// </summary>
	public  int   faCollisionPlayerDistanceInt;
	/// <summary>
	/// Roll made once in faEstablishShield. Only the value 6 grants a shield, and the default 0
	/// never does.
	/// </summary>
	private int generateShield;
	private GameObject forceShield;
	/// <summary>
	/// CreateSecondaryProjectiles assigns this four times per call, so it ends up holding only the
	/// last secondary projectile spawned.
	/// </summary>
	private GameObject playerXenonSecondary;
	/// <summary>
	/// Remaining hit points. Start replaces the initial 1 with the ScoreCount table value. A value
	/// of 0 marks a dead ship, and OnTriggerEnter returns at once when it sees it.
	/// </summary>
	private int faHealth = 1;
	/// <summary>
	/// Base points for a kill, read from ScoreCount.esScore. AddScore scales it by the five
	/// multipliers below.
	/// </summary>
	private int faAddScore;
	/// <summary>
	/// Set only when a hit kills, to the killing weapon's factor. Until then it keeps the C#
	/// default of 0, so any score credited for a non-lethal hit works out to 0 points.
	/// </summary>
	private float faScoreMultiplier;
	/// <summary>
	/// These player-state factors are set by faEstablishBonusMultipliers from marker tags. They
	/// start at 1 and keep their last value across hits whenever a scan finds no matching marker.
	/// </summary>
	private float faPlayerHealthMultiplier = 1f;
	private float faPlayerDarkEnergyMultiplier = 1f;
	/// <summary>
	/// Becomes 6 when faEstablishShield grants a shield and otherwise stays 1. EntityScore stores
	/// it truncated to an int.
	/// </summary>
	private float faShieldMultiplier = 1f;
	private float faMegaPlayerMultiplier = 1f;
	/// <summary>
	/// Code of the last weapon that hit, from 1 to 18. RuleofDeath and EntityScore read it to file
	/// the kill under that weapon; Homing V leaves it unchanged.
	/// </summary>
	private int faPowerUp;
	/// <summary>
	/// faClass is 0 to 14, taken from the ship's own tag, and faSize is 0 to 2, taken from its
	/// parent's tag. Together they index every ScoreCount table this component reads or writes.
	/// </summary>
	private int faClass;
	private int faSize;
	/// <summary>
	/// Seven drop rows of four columns, copied from ScoreCount.shipDrops. Columns 0 to 2 hold item
	/// codes for MakeDrop, and column 3 holds the odds value that RuleofDeath rolls against.
	/// </summary>
	private int[,] faDrops = new int[7,4];
	private GameObject explosionParticleShip;
	/// <summary>
	/// Seconds until Update next sheds damage particles. It is counted down by Time.deltaTime and
	/// first set to 3 in faEstablishRank.
	/// </summary>
	private float nextParticlePeriod;
	private bool itemDrop;
	/// <summary>
	/// Each flag is set after its drop column has been spawned, so a second RuleofDeath on the same
	/// ship spawns no further copy of that column.
	/// </summary>
	private bool itemDropOne;
	private bool itemDropTwo;
	private bool itemDropThr;
	
	// Use this for initialization
	void Start () {
		if (tag == "ESSSBlue")
			faHealth = 4;
		if (tag == "EMSSDark")
			faHealth = 10;
		
		// Position is captured before faEstablishShield runs, because the shield prefab is spawned
		// at these coordinates.
		faCollisionXpos = transform.position.x;
		faCollisionYpos = transform.position.y;
		faCollisionZpos = transform.position.z;
		
		// Order matters: faEstablishRank sets faSize and faClass, which faEstablishDrops,
		// faEstablishShield and the statistics line below all use as indices.
		faEstablishRank();
		faEstablishDrops();
		faEstablishShield();
		
		// Marks this size and class as seen in the colony statistics. The last index stays 3 in
		// every ScoreCount access this component makes with it.
		ScoreCount.colonyStatisticsSeen[faSize,faClass,3]=1;
	}
	
	/// <summary>
	/// Maps tags to indices with independent if statements, so a tag that matches none leaves the
	/// field at its default of 0. The class numbers do not follow the order of the checks: RedYel
	/// is 3 and Brown is 2.
	/// </summary>
	void faEstablishRank(){
		//SIZE
		if (transform.parent.tag == "Small")
			faSize = 0;	
		if (transform.parent.tag == "Mega")
			faSize = 1;
		if (transform.parent.tag == "Cylo")
			faSize = 2;
		
		//CLASS
		if (tag == "Dark")
			faClass = 0;
		if (tag == "Blue")
			faClass = 1;
		if (tag == "RedYel")
			faClass = 3;
		if (tag == "Brown")
			faClass = 2;
		if (tag == "White")
			faClass = 4;
		if (tag == "Yellow")
			faClass = 5;
		if (tag == "Icicle")
			faClass = 6;
		if (tag == "Xenon")
			faClass = 7;
		if (tag == "Hydro")
			faClass = 8;
		if (tag == "Micro")
			faClass = 9;
		if (tag == "Hyper")
			faClass = 10;
		if (tag == "Kamik")
			faClass = 11;
		if (tag == "YelRed")
			faClass = 12;
		if (tag == "Fusion")
			faClass = 13;
		if (tag == "Silver")
			faClass = 14;
		
		// Both values come from the [size, class, 3] slot of the ScoreCount tables. A ship whose
		// tags match nothing falls back to index 0 and reads the Small Dark entry.
		faAddScore = ScoreCount.esScore[faSize,faClass,3];
		
		faHealth = ScoreCount.esHealth[faSize,faClass,3];
		
		// The first particle period is a fixed 3 seconds. Update derives later periods from the
		// ship's current health.
		nextParticlePeriod = 3f;
	}
	
	/// <summary>
	/// Keeps the position fields current for all spawning code, and recomputes the player distance
	/// used by the nova weapons before any trigger this frame reads it.
	/// </summary>
	void Update () {
		faCollisionXpos = transform.position.x;
		faCollisionYpos = transform.position.y;
		faCollisionZpos = transform.position.z;
		
		// Mathf.Pow with exponent 2 squares each axis difference before the square root is taken.
		// Only x and y take part.
		faCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow((faCollisionXpos-PlayerControl.playerXpos),2) + Mathf.Pow((faCollisionYpos-PlayerControl.playerYpos),2));
		faCollisionPlayerDistanceInt = (int)faCollisionPlayerDistance;
		
		// The timer runs every frame, but particles are shed only when the check below passes.
		nextParticlePeriod -= Time.deltaTime;
		
		// Periodic shedding applies only to ships whose table health in the [size, class, 0] slot
		// exceeds 2. EmitParticles then spawns a number of particles equal to the health lost so
		// far.
		if (nextParticlePeriod <= 0 && ScoreCount.esHealth[faSize,faClass,0] > 2){
			EmitParticles();
			// The next period is health divided by 3 in integer arithmetic, then converted to
			// float. Health 10 gives 3 seconds, health 5 gives 1, and health below 3 gives 0, so
			// the timer has already expired on the following frame.
			nextParticlePeriod = (faHealth/3);
		}
	}
	
	/// <summary>
	/// Checks the collider against every weapon branch in turn, with no early exit after a match.
	/// It then credits score if the collider itself carries a player tag. Unity defers destruction,
	/// so later branches in this call still see both this ship and the collider.
	/// </summary>
	void OnTriggerEnter (Collider other) {		
		// A ship already killed waits for the destroy at the end of the frame; a later hit in
		// the same frame must not run the death or the score again.
		if (faHealth <= 0) {
			return;
		}

		//BASIC LASERS		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)"){
			// Each of the sixteen basic and mega laser variants, matched by the parent's tag plus
			// its exact clone name, takes this same path. Particles are emitted before damage is
			// applied, so the burst reflects health lost on earlier hits only.
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		//MEGA
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
			
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		//MEGA
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)"){
			EmitParticles();
			StruckByBasicLaser(other);
		}
	
		
		
		// The eight short-range variants use the same damage rule as the basic lasers.
		// StruckByShortRangeLaser does not destroy the projectile, so it stays in the scene.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
	
		//MEGA
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)"){
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		//Acute Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy"){
			// This branch skips colliders tagged enemy. Every weapon branch below repeats that
			// exclusion except Black Hole, Hydro III, Hydro IV and Homing V.
			EmitParticles();
						
			faPowerUp = 2;
			
			// Acute is the only weapon branch that refreshes the player multipliers here. The
			// other branches keep whatever faEstablishBonusMultipliers found on the last laser hit
			// or score.
			faEstablishBonusMultipliers(other);
						
			// Damage is 3 with a kill threshold of 3. Health above 3 loses 3, and the check below
			// sees the reduced value. Health 6 falls to 3 and dies on this hit, while health 7
			// falls to 4 and survives.
			if(faHealth>3)
				faHealth = faHealth - 3;
			if(faHealth<=3){
				faHealth = 0;
				faScoreMultiplier = 1.25f;
				// The kill explosion is spawned here, and RuleofDeath spawns a second one at the
				// same point.
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
			
		}
	
		//Shard Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy"){
			// Shard, both Xenon, Homing, Hydro One and Hydro Blob projectiles are destroyed on
			// contact. Acute, Flames, Gamma, Black Hole, the nova and glow weapons, Bursts and
			// Fusion are not destroyed here.
			EmitParticles();
						
			faPowerUp = 3;
			
			Destroy(other.gameObject);
			
			// Health 8 takes 4 and dies on this hit, while health 9 drops to 5 and survives. Shard
			// kills spawn the frost explosion prefab, though it is kept in the same field.
			if(faHealth>4)
				faHealth = faHealth - 4;
			if(faHealth<=4){
				faHealth = 0;
				faScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();	
			}			
		}
	
		//Flames Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 4;
						
			// Flames uses the same 4-point rule as Shard but leaves its projectile alive: health 8
			// dies, health 9 survives at 5.
			if(faHealth>4)
				faHealth = faHealth - 4;		
			if(faHealth<=4){
				faHealth = 0;
				faScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}	
	
		//Gamma Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 5;
						
			// Health 1500 drops to 500 and dies on the spot, so a single Gamma hit kills any ship
			// with up to 2000 health.
			if(faHealth>1000)
				faHealth = faHealth - 1000;
			if(faHealth<=1000){
				faHealth = 0;
				faScoreMultiplier = 3;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}			
		}
		
		//Black Hole Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole"){
			// Kills outright whatever the ship's health and whatever the collider's own tag, with
			// a kill multiplier of 5.
			EmitParticles();
						
			faPowerUp = 6;
			
			faHealth = 0;
			faScoreMultiplier = 5f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}		
		
		//Xenon One Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy"){
			// The Xenon One split runs before the damage. It spawns four secondary projectiles
			// belonging to the player named by the collider's tag; a collider with none of the
			// four player tags spawns none.
			EmitParticles();
						
			faPowerUp = 7;
			
			if(other.tag == "playerOne")
				CreateSecondaryProjectiles(1);	
			if(other.tag == "playerTwo")
				CreateSecondaryProjectiles(2);			
			if(other.tag == "playerThr")
				CreateSecondaryProjectiles(3);			
			if(other.tag == "playerFor")
				CreateSecondaryProjectiles(4);			
			
			// The primary projectile is destroyed only after the secondaries have been spawned at
			// this ship's position.
			Destroy(other.gameObject);
			
			// Health 4 takes 2 and dies, while health 5 drops to 3 and survives.
			if(faHealth>2)
				faHealth = faHealth - 2;
			if(faHealth<=2){
				faHealth = 0;
				faScoreMultiplier = 2;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();	
			}			
		}	
	
		//Xenon Two Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 8;
			
			
			Destroy(other.gameObject);
			
			// Health 2 drops to 1 and dies, while health 3 drops to 2 and survives. A ship at
			// health h above 1 therefore needs h - 1 Xenon Two hits.
			if(faHealth>1)
				faHealth = faHealth - 1;
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();	
			}			
		}
	
		//Homing I Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 9;
						
			Destroy(other.gameObject);
			
			// Health 6 takes 3 and dies, while health 7 drops to 4 and survives.
			if(faHealth>3)
				faHealth = faHealth - 3;
			if(faHealth<=3){
				faHealth = 0;
				faScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}				
		}
	
		//Hydro I Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy"){
			EmitParticles();
						
			// Hydro One and Hydro Blob both set power-up code 11, so RuleofDeath files their kills
			// under the same column. They differ only in the kill multiplier: 1.75 here and 2.5
			// for the blob.
			faPowerUp = 11;
						
			Destroy(other.gameObject);
			
			if(faHealth>1)
				faHealth = faHealth - 1;
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}				
		}
	
		//Hydro Blob Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 11;
						
			Destroy(other.gameObject);
			
			// As with Hydro One, health 2 drops to 1 and dies, while health 3 survives at 2.
			if(faHealth>1)
				faHealth = faHealth - 1;
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 2.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}				
		}
	
		//Hydro II Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroTwo"){
			
		}
	
		//Hydro III Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr"){
			// Spawns a frost explosion 0.35 below the ship. It also spawns player one's homing
			// laser 0.35 to the right of the player one position held in ScoreCount, parented to
			// this ship so it moves with it and is removed with it.
			EmitParticles();
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"),new Vector3(faCollisionXpos,faCollisionYpos - (float)0.35,faCollisionZpos), Quaternion.identity) as GameObject;
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"),new Vector3((ScoreCount.PlayerOneXpos+(float)0.35),ScoreCount.PlayerOneYpos,ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject).transform.parent = transform;
			
			// GetComponentsInChildren returns this object and all its descendants. Each entry
			// tagged hydroFor is passed by index to StruckByHomingLaser, which fetches the same
			// list again and relies on the order being unchanged between the two calls.
			Transform[] findChildEnemies = gameObject.GetComponentsInChildren<Transform>();
			
			for (int i=0;i<findChildEnemies.Length; i++){
				if (findChildEnemies[i].gameObject.tag == "hydroFor"){
					StruckByHomingLaser(i);
				}
			}
		}
		
		//Hydro IV Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor"){
			// Applies the 70-point rule once for each child tagged hydroFor, and stops only on a
			// kill. With two such children and health 200, the first pass leaves 130 and the
			// second leaves 60, which dies. With no such child, only the particles and the
			// power-up code take effect.
			EmitParticles();
			
			faPowerUp = 9;
			
			Transform[] findChildEnemies = gameObject.GetComponentsInChildren<Transform>();
			
			for (int i=0;i<findChildEnemies.Length; i++){
				if (findChildEnemies[i].gameObject.tag == "hydroFor")
				{
					if(faHealth>70)
						faHealth = faHealth - 70;
					if(faHealth<=70){
						faHealth = 0;
						faScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();					
						break;
					}	
				}
			}
		}	
	
		//Homing V Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv"){
			// Uses the same 70-point rule as Hydro IV, applied once. Health 140 drops to 70 and
			// dies, while 141 drops to 71 and survives. faPowerUp keeps its previous code.
			EmitParticles();
						
			//No PowerUp Subroutine from Essence 5
			
			if(faHealth>70)
				faHealth = faHealth - 70;
			if(faHealth<=70){
				faHealth = 0;
				faScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
	
		//Micronova Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy"){
			// Damage falls off with the truncated player distance d as (20 - d) * 100 / 20 in
			// integer arithmetic, floored at 0. At d = 5 that is 75, at d = 7 it is 65, and from d
			// = 20 on it is 0.
			EmitParticles();
						
			faPowerUp = 12;
						
			if(faHealth>1)
				faHealth = faHealth - Mathf.Max(0, (20-faCollisionPlayerDistanceInt)*100/20);
			// A ship left at 1 or less dies. A ship already at 1 takes no damage from the line
			// above, because the subtraction needs health above 1, yet it still dies here.
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
	
		//HyperNova Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 13;
						
			if(faHealth>1)
				faHealth = faHealth - Mathf.Max(0, (20-faCollisionPlayerDistanceInt)*200/20);
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 3.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
		
	
		//Hyper Glow Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 14;
						
			// Health 60 takes 30 and dies, while health 61 drops to 31 and survives.
			if(faHealth>30)
				faHealth = faHealth - 30;
			if(faHealth<=30){
				faHealth = 0;
				faScoreMultiplier = 2.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
	
		//Kamikaze Nova Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 15;
						
			if(faHealth>1)
				faHealth = faHealth - Mathf.Max(0, (20-faCollisionPlayerDistanceInt)*500/20);
			if(faHealth<=1){
				faHealth = 0;
				faScoreMultiplier = 5;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
	
		//Kamikaze Glow Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 16;
						
			// Health 150 takes 75 and dies, while health 151 drops to 76 and survives.
			if(faHealth>75)
				faHealth = faHealth - 75;
			if(faHealth<=75){
				faHealth = 0;
				faScoreMultiplier = 3.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}	
		}
	
		//Burst Enemy Gun
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy"){
			EmitParticles();
						
			faPowerUp = 17;
						
			// Bursts uses the same 4-point rule as Flames, with a kill multiplier of 1.5.
			if(faHealth>4)
				faHealth = faHealth - 4;
			if(faHealth<=4){
				faHealth = 0;
				faScoreMultiplier = 1.5f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
	
		//Fusion
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy"){
			// Fusion does no damage and never kills. It only counts a hit in the colony campaign
			// power-up table under column 13, whether or not a campaign is active.
			EmitParticles();
						
			faPowerUp = 18;
			
			++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,0,13];
		}
		
		
		//Scoring
		if (other.tag == "playerOne"){
			// Scoring runs after every weapon branch, so a kill earlier in this call has already
			// set faScoreMultiplier. The player multipliers are refreshed from the collider's
			// parent just before the points are computed.
			faEstablishBonusMultipliers(other);
			AddScore(1);
		}
			
		if (other.tag == "playerTwo"){
			faEstablishBonusMultipliers(other);
			AddScore(2);
		}
		
		if (other.tag == "playerThr"){
			faEstablishBonusMultipliers(other);
			AddScore(3);
		}
		
		if (other.tag == "playerFor"){
			faEstablishBonusMultipliers(other);
			AddScore(4);
		}
	
	}
	
	/// <summary>
	/// Scans the transforms under the collider's parent, the parent included, for marker tags that
	/// describe the player's energy, health and ship size. Within each group, the last matching
	/// transform in hierarchy order sets the value. A group with no match keeps its earlier value.
	/// other.transform.parent must not be null.
	/// </summary>
	void faEstablishBonusMultipliers(Collider other){
		Transform[] findChildPlayers = other.transform.parent.GetComponentsInChildren<Transform>();
		
		if(other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)"){
			for (int i=0;i<findChildPlayers.Length;i++){
				if(findChildPlayers[i].gameObject.tag=="playerDarkEnergy")
					faPlayerDarkEnergyMultiplier = 5f;
				if(findChildPlayers[i].gameObject.tag=="playerNormalEnergy")
					faPlayerDarkEnergyMultiplier = 1f;
				
				if(findChildPlayers[i].gameObject.tag=="playerNormalHealth")
					faPlayerHealthMultiplier = 1f;
				if(findChildPlayers[i].gameObject.tag=="playerLowHealth")
					faPlayerHealthMultiplier = 2.5f;
				if(findChildPlayers[i].gameObject.tag=="playerVLowHealth")
					faPlayerHealthMultiplier = 5f;
				
				if(findChildPlayers[i].gameObject.tag=="playerSmall")
					faMegaPlayerMultiplier = 1f;
				if(findChildPlayers[i].gameObject.tag=="playerMega")
					faMegaPlayerMultiplier = 1.25f;
				if(findChildPlayers[i].gameObject.tag=="playerCylo")
					faMegaPlayerMultiplier = 2.5f;
			}
		}
		
		if(other.transform.parent.gameObject.tag=="hyperGlow"){
			for (int i=0;i<findChildPlayers.Length;i++){
				if(findChildPlayers[i].gameObject.tag=="playerDarkEnergy")
					faPlayerDarkEnergyMultiplier = 5f;
				if(findChildPlayers[i].gameObject.tag=="playerNormalEnergy")
					faPlayerDarkEnergyMultiplier = 1f;
				
				if(findChildPlayers[i].gameObject.tag=="playerNormalHealth")
					faPlayerHealthMultiplier = 1f;
				if(findChildPlayers[i].gameObject.tag=="playerLowHealth")
					faPlayerHealthMultiplier = 2.5f;
				if(findChildPlayers[i].gameObject.tag=="playerVLowHealth")
					faPlayerHealthMultiplier = 5f;
				
				if(findChildPlayers[i].gameObject.tag=="playerSmall")
					faMegaPlayerMultiplier = 1f;
				if(findChildPlayers[i].gameObject.tag=="playerMega")
					faMegaPlayerMultiplier = 1.25f;
				if(findChildPlayers[i].gameObject.tag=="playerCylo")
					faMegaPlayerMultiplier = 2.5f;
			}
		}
		
	}
	
	/// <summary>
	/// Copies this ship's 7 by 4 slice out of the five-dimensional shipDrops table. That table is
	/// indexed class first and size second, the reverse of the [size, class] order used by the
	/// other ScoreCount tables.
	/// </summary>
	void faEstablishDrops(){
		for(int x = 0; x < 7; x++){
			for(int y = 0; y < 4; y++){
				faDrops[x,y] = ScoreCount.shipDrops[faClass,faSize,3,x,y];
			}
		}
	}
	
	/// <summary>
	/// Random.Range with integer arguments excludes the upper bound. The roll is therefore 0 to 255
	/// for Small, 0 to 1023 for Mega and 0 to 2047 for Cylo, giving odds of 1 in 256, 1 in 1024 and
	/// 1 in 2048 of hitting 6.
	/// </summary>
	void faEstablishShield(){
		if(faSize==0)
			generateShield = Random.Range(0,256);
		if(faSize==1)
			generateShield = Random.Range(0,1024);
		if(faSize==2)
			generateShield = Random.Range(0,2048);
		
		if(generateShield==6){
			// The shield prefab is spawned as a child of this ship, so it follows the ship and is
			// removed with it. A Cylo ship that rolls 6 spawns no prefab here but still takes the
			// multiplier below.
			if(faSize==0)
				(Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject).transform.parent = transform;
			if(faSize==1)
				(Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		
			// A shielded ship's kill is worth six times as much in AddScore, and EntityScore
			// records the 6.
			faShieldMultiplier = 6;
		}
	}
	
	/// <summary>
	/// Runs once per kill, after faHealth has been set to 0. It rolls a drop, sheds a particle
	/// burst, spawns an explosion and bumps the kill and power-up counters of each active mode.
	/// Finally it destroys the ship together with its parent and grandparent.
	/// </summary>
	void RuleofDeath(){
		// The choice is 0 to 6, one of the seven drop rows.
		int choice = Random.Range(0,7);
		
		// An odds entry of 0 means the chosen row never drops, and its item columns are not read.
		if(faDrops[choice,3]!=0){
			// Random.Range(1, n) yields 1 to n - 1, so the row drops with odds of 1 in n - 1. An
			// entry of 5 rolls 1 to 4 and drops a quarter of the time. An entry of 1 gives an
			// empty range, for which Unity returns 1, so that row drops every time.
			int probability = Random.Range(1,faDrops[choice,3]);
			
			if(probability == 1){
				// All three item columns of the chosen row are spawned together. MakeDrop spawns
				// nothing for codes outside 1 to 30, so a 0 in a column adds nothing.
				for(int i = 0; i < 3; i++){
					if(i==0 && itemDropOne == false){
						MakeDrop(faDrops[choice,i]);
						itemDropOne = true;
					}
					if(i==1 && itemDropTwo == false){
						MakeDrop(faDrops[choice,i]);
						itemDropTwo = true;
					}
					if(i==2 && itemDropThr == false){
						MakeDrop(faDrops[choice,i]);
						itemDropThr = true;
					}
				}
			}
		}
		
		// The death burst repeats EmitParticles ScoreCount.debugParticles times: twice per pass
		// for Small ships, once for Mega and not at all for Cylo. With faHealth now 0, each call
		// sheds as many particles as the [size, class, 0] table health.
		if(faSize==0){
			for(int l=0;l<ScoreCount.debugParticles;l++){
				EmitParticles();
				EmitParticles();			
		}}
		if(faSize==1){
			for(int l=0;l<ScoreCount.debugParticles;l++){
				EmitParticles();
		}}
		
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;

		
		// Each active mode gets its own kill and power-up counters, so one kill can count in
		// several modes. Codes map to columns 0 to 12: 7 and 8, 13 and 14, and 15 and 16 each
		// share a column, and code 11 goes to column 8. Codes 10 and 18 and an unset 0 add no
		// power-up count.
		if(ScoreCount.colonyCampaignActive){
			ScoreCount.colonyCampaignStatistics[faSize,faClass,3]++;
		
			if(faPowerUp==1)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,0];
			if(faPowerUp==2)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,1];
			if(faPowerUp==3)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,2];
			if(faPowerUp==4)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,3];
			if(faPowerUp==5)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,4];
			if(faPowerUp==6)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,5];
			if(faPowerUp==7)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==8)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==9)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,7];
			if(faPowerUp==11)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,8];	
			if(faPowerUp==12)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,9];	
			if(faPowerUp==13)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==14)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==15)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,11];	
			if(faPowerUp==16)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,11];
			if(faPowerUp==17)
				++ScoreCount.colonyCampaignEntityPowerUps[faSize,faClass,3,12];
		}
		
		// The warfare counters follow the same code-to-column mapping as the campaign block above.
		if(ScoreCount.colonyWarfareActive){
			ScoreCount.colonyWarfareStatistics[faSize,faClass,3]++;
		
			if(faPowerUp==1)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,0];
			if(faPowerUp==2)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,1];
			if(faPowerUp==3)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,2];
			if(faPowerUp==4)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,3];
			if(faPowerUp==5)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,4];
			if(faPowerUp==6)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,5];
			if(faPowerUp==7)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==8)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==9)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,7];
			if(faPowerUp==11)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,8];	
			if(faPowerUp==12)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,9];	
			if(faPowerUp==13)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==14)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==15)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,11];	
			if(faPowerUp==16)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,11];
			if(faPowerUp==17)
				++ScoreCount.colonyWarfareEntityPowerUps[faSize,faClass,3,12];
		}
		
		
		
		// The debug counters also use that mapping, and are bumped only while extra debug is
		// unlocked.
		if(ScoreCount.extraDebugUnlocked){
			ScoreCount.debugStatistics[faSize,faClass,3]++;
		
			if(faPowerUp==1)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,0];
			if(faPowerUp==2)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,1];
			if(faPowerUp==3)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,2];
			if(faPowerUp==4)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,3];
			if(faPowerUp==5)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,4];
			if(faPowerUp==6)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,5];
			if(faPowerUp==7)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==8)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,6];
			if(faPowerUp==9)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,7];
			if(faPowerUp==11)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,8];	
			if(faPowerUp==12)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,9];	
			if(faPowerUp==13)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==14)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,10];	
			if(faPowerUp==15)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,11];	
			if(faPowerUp==16)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,11];
			if(faPowerUp==17)
				++ScoreCount.debugEntityPowerUps[faSize,faClass,3,12];
		}
		
		
		// Destroy takes effect at the end of the frame, which is why OnTriggerEnter checks
		// faHealth before anything else. The first call reads the grandparent through
		// transform.parent twice, so it requires the ship to sit at least two levels deep.
		Destroy(transform.parent.transform.parent.gameObject);
		Destroy(transform.parent.gameObject);
		Destroy(gameObject);
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Credits the kill to player plNum, from 1 to 4; any other number does nothing. The points are
	/// base score times five factors, truncated to an int. For base 100, kill factor 1.5, dark
	/// energy 5, low health 2.5, no shield and a Mega player at 1.25, that is 100 × 1.5 × 5 × 2.5 ×
	/// 1.25 = 2343.75, credited as 2343.
	/// </summary>
	void AddScore (int plNum){
		if(plNum==1){
			ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			int scoredPoints = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			// The same truncated points go to EntityScore, which keeps the best single-kill record
			// for each mode.
			EntityScore(scoredPoints,plNum);
			
			
		}
		if(plNum==2){
			ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			int scoredPoints = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			EntityScore(scoredPoints,plNum);
		}
		
		if(plNum==3){
			ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			int scoredPoints = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			EntityScore(scoredPoints,plNum);
		}
		
		if(plNum==4){
			ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			int scoredPoints = (int)(faAddScore * faScoreMultiplier * faPlayerDarkEnergyMultiplier * faPlayerHealthMultiplier * faShieldMultiplier * faMegaPlayerMultiplier);
			
			EntityScore(scoredPoints,plNum);
		}	
	}
	
	/// <summary>
	/// Replaces a mode's best-kill record only when addedScore is strictly higher, so a tie keeps
	/// the earlier record. The slots hold points, player number, health code, power-up code, player
	/// size code, dark energy factor as an int (1 or 5), ship size, ship class, a fixed 4, and
	/// shield factor as an int (1 or 6).
	/// </summary>
	void EntityScore(int addedScore, int plNum){
		if(ScoreCount.colonyCampaignActive){
			if(addedScore > ScoreCount.colonyCampaignEntityScore[0]){
				ScoreCount.colonyCampaignEntityScore[0] = addedScore;
				ScoreCount.colonyCampaignEntityScore[1] = plNum;
				// Exact float comparison works here because this multiplier is only ever assigned
				// the literals 1, 2.5 and 5. The factor 2.5 is stored as code 2, the other two as
				// themselves.
				if(faPlayerHealthMultiplier==1)
					ScoreCount.colonyCampaignEntityScore[2] = 1;
				if(faPlayerHealthMultiplier==2.5f)
					ScoreCount.colonyCampaignEntityScore[2] = 2;
				if(faPlayerHealthMultiplier==5)
					ScoreCount.colonyCampaignEntityScore[2] = 5;
				ScoreCount.colonyCampaignEntityScore[3] = faPowerUp;
				// The player size factors 1, 1.25 and 2.5 are stored as codes 0, 1 and 2.
				if(faMegaPlayerMultiplier==1)
					ScoreCount.colonyCampaignEntityScore[4] = 0;
				if(faMegaPlayerMultiplier==1.25f)
					ScoreCount.colonyCampaignEntityScore[4] = 1;
				if(faMegaPlayerMultiplier==2.5f)
					ScoreCount.colonyCampaignEntityScore[4] = 2;
				ScoreCount.colonyCampaignEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
				ScoreCount.colonyCampaignEntityScore[6] = faSize;
				ScoreCount.colonyCampaignEntityScore[7] = faClass;
				ScoreCount.colonyCampaignEntityScore[8] = 4;//ES5
				ScoreCount.colonyCampaignEntityScore[9] = (int)faShieldMultiplier;
				
				// The ScoreCount and SaveLoad instances are looked up only when a record is
				// broken. The record is then copied into highScoreList and written out through
				// SaveRecords, and both lookups expect an instance to exist in the scene.
				ScoreCount _scoreCount = ScoreCount.FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
				SaveLoad _saveLoad = SaveLoad.FindObjectOfType(typeof(SaveLoad)) as SaveLoad;
				
				_scoreCount.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
				_scoreCount.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
				_scoreCount.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
				_scoreCount.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
				_scoreCount.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
				_scoreCount.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
				_scoreCount.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
				_scoreCount.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
				_scoreCount.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
				_scoreCount.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];
				
				_saveLoad.SaveRecords();
				_saveLoad.SaveRecords();
			}				
		}

		// Warfare keeps a separate record with the same slot layout, and it is copied and saved
		// the same way.
		if(ScoreCount.colonyWarfareActive){
			if(addedScore > ScoreCount.colonyWarfareEntityScore[0]){
				ScoreCount.colonyWarfareEntityScore[0] = addedScore;
				ScoreCount.colonyWarfareEntityScore[1] = plNum;
				if(faPlayerHealthMultiplier==1)
					ScoreCount.colonyWarfareEntityScore[2] = 1;
				if(faPlayerHealthMultiplier==2.5f)
					ScoreCount.colonyWarfareEntityScore[2] = 2;
				if(faPlayerHealthMultiplier==5)
					ScoreCount.colonyWarfareEntityScore[2] = 5;
				ScoreCount.colonyWarfareEntityScore[3] = faPowerUp;
				if(faMegaPlayerMultiplier==1)
					ScoreCount.colonyWarfareEntityScore[4] = 0;
				if(faMegaPlayerMultiplier==1.25f)
					ScoreCount.colonyWarfareEntityScore[4] = 1;
				if(faMegaPlayerMultiplier==2.5f)
					ScoreCount.colonyWarfareEntityScore[4] = 2;
				ScoreCount.colonyWarfareEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
				ScoreCount.colonyWarfareEntityScore[6] = faSize;
				ScoreCount.colonyWarfareEntityScore[7] = faClass;
				ScoreCount.colonyWarfareEntityScore[8] = 4;//ES5
				ScoreCount.colonyWarfareEntityScore[9] = (int)faShieldMultiplier;
				
				ScoreCount _scoreCount = ScoreCount.FindObjectOfType(typeof(ScoreCount)) as ScoreCount;
				SaveLoad _saveLoad = SaveLoad.FindObjectOfType(typeof(SaveLoad)) as SaveLoad;
				
				_scoreCount.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
				_scoreCount.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
				_scoreCount.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
				_scoreCount.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
				_scoreCount.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
				_scoreCount.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
				_scoreCount.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
				_scoreCount.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
				_scoreCount.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
				_scoreCount.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];
				
				_saveLoad.SaveRecords();
			}				
		}
		
		// The debug record uses the same layout but lives only in ScoreCount; nothing is copied
		// into highScoreList or saved.
		if(ScoreCount.extraDebugUnlocked){
			if(addedScore > ScoreCount.debugEntityScore[0]){
				ScoreCount.debugEntityScore[0] = addedScore;
				ScoreCount.debugEntityScore[1] = plNum;
				if(faPlayerHealthMultiplier==1)
					ScoreCount.debugEntityScore[2] = 1;
				if(faPlayerHealthMultiplier==2.5f)
					ScoreCount.debugEntityScore[2] = 2;
				if(faPlayerHealthMultiplier==5)
					ScoreCount.debugEntityScore[2] = 5;
				ScoreCount.debugEntityScore[3] = faPowerUp;
				if(faMegaPlayerMultiplier==1)
					ScoreCount.debugEntityScore[4] = 0;
				if(faMegaPlayerMultiplier==1.25f)
					ScoreCount.debugEntityScore[4] = 1;
				if(faMegaPlayerMultiplier==2.5f)
					ScoreCount.debugEntityScore[4] = 2;
				ScoreCount.debugEntityScore[5] = (int)faPlayerDarkEnergyMultiplier;
				ScoreCount.debugEntityScore[6] = faSize;
				ScoreCount.debugEntityScore[7] = faClass;
				ScoreCount.debugEntityScore[8] = 4;//ES5
				ScoreCount.debugEntityScore[9] = (int)faShieldMultiplier;
			}				
		}
	}
	
		/// <summary>
		/// Spawns the prefab for codes 1 to 30 at the ship's last recorded position. Going by the
		/// prefab paths, 1 to 10 are pickups, 11 to 24 are weapon pickups and 25 to 30 are score
		/// bonuses. The spawned objects are not kept.
		/// </summary>
		void MakeDrop(int dropItem){
		if(dropItem == 1){
			GameObject itemHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 2){
			GameObject itemEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 3){
			GameObject itemSuperHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 4){
			// Random.Range(1, 3) returns 1 or 2, so an extra-life drop appears only half the time
			// its code comes up.
			int coinFlip = Random.Range(1,3);
			if(coinFlip==2){
				GameObject itemLife = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
			}
		}
		
		if(dropItem == 5){
			GameObject itemDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 6){
			GameObject itemForceShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 7){
			GameObject itemMegaShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 8){
			GameObject itemPhaseShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 9){
			GameObject itemAbsorber = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 10){
			GameObject itemFleet = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 11){
			GameObject weaponShortRange = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 12){
			GameObject weaponAcute = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 13){
			GameObject weaponShards = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 14){
			GameObject weaponFlames = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 15){
			GameObject weaponGamma = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 16){
			GameObject weaponBlackHole = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 17){
			GameObject weaponXenon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 18){
			GameObject weaponHoming = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
	
		if(dropItem == 19){
			GameObject weaponHydro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
			
		if(dropItem == 20){
			GameObject weaponMicro = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
			
		if(dropItem == 21){
			GameObject weaponHyper = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
			
		if(dropItem == 22){
			GameObject weaponKamik = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
			
		if(dropItem == 23){
			GameObject weaponBursts = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
			
		if(dropItem == 24){
			GameObject weaponFusion = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
				
		if(dropItem == 25){
			GameObject scoreBonus500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 26){
			GameObject scoreBonus5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 27){
			GameObject scoreBonus10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 28){
			GameObject scoreBonus25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 29){
			GameObject scoreBonus50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		if(dropItem == 30){
			GameObject scoreBonus100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
		}
		
	}
	
	/// <summary>
	/// Destroys the collider's parent to remove the laser, refreshes the player multipliers, then
	/// applies one point of damage.
	/// </summary>
	void StruckByBasicLaser(Collider other){
		Destroy(other.transform.parent.gameObject);
		
		faEstablishBonusMultipliers(other);
		
		faPowerUp = 1;
		
		if(faHealth>1)
			faHealth--;
		// A ship above 1 loses one point, and any ship then at exactly 1 dies. Health 3 survives
		// this hit at 2, health 2 dies on it, and health 1 dies without a decrement.
		if(faHealth==1){
			faHealth = 0;
			faScoreMultiplier = 1f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
			
		}
	}
	
	/// <summary>
	/// Uses the same one-point rule as StruckByBasicLaser, but the projectile is not destroyed.
	/// </summary>
	void StruckByShortRangeLaser(Collider other){
		faEstablishBonusMultipliers(other);
		
		faPowerUp = 1;
		
		if(faHealth>1)
			faHealth--;
		if(faHealth==1){
			faHealth = 0;
			faScoreMultiplier = 1f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
			
		}
	}
	
	/// <summary>
	/// Spawns four of the player's Xenon secondary projectiles at the ship, rotated about z to 45,
	/// 135, 225 and 315 degrees, which are the four diagonals. A plNum outside 1 to 4 spawns
	/// nothing.
	/// </summary>
	void CreateSecondaryProjectiles(int plNum){
		if(plNum==1){
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,45.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,135.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,225.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,315.0f)) as GameObject;
		}
		if(plNum==2){
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,45.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,135.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,225.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,315.0f)) as GameObject;
		}
		if(plNum==3){
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,45.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,135.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,225.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,315.0f)) as GameObject;
		}
		if(plNum==4){
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,45.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,135.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,225.0f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.Euler(0.0f,0.0f,315.0f)) as GameObject;
		}
	}
	
	/// <summary>
	/// Takes the child index found by the caller, fetches the child list again and treats that
	/// child as the homing projectile. If the child sits exactly on the ship's recorded position,
	/// the 70-point rule applies; otherwise the child is moved toward the ship.
	/// </summary>
	void StruckByHomingLaser(int homingChild){
		Transform[] findChildEnemies = gameObject.GetComponentsInChildren<Transform>();
		
		// Exact float equality on all three axes. The hit applies only once MoveTowards below has
		// landed the child precisely on the ship's coordinates.
		if(findChildEnemies[homingChild].gameObject.transform.position.x == faCollisionXpos && findChildEnemies[homingChild].gameObject.transform.position.y == faCollisionYpos && findChildEnemies[homingChild].gameObject.transform.position.z == faCollisionZpos){
			if(faHealth>70)
				faHealth = faHealth - 70;
			if(faHealth<=70){
				faHealth = 0;
				faScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();					
			}			
		}
		
		
		if(findChildEnemies[homingChild].gameObject.transform.position.x != faCollisionXpos || findChildEnemies[homingChild].gameObject.transform.position.y != faCollisionYpos){
			float xOrientationHoming = findChildEnemies[homingChild].gameObject.transform.position.x;
			float yOrientationHoming = findChildEnemies[homingChild].gameObject.transform.position.y;			
		
			// MoveTowards never overshoots. At 60 frames a second, each call moves up to 0.1 units
			// on an axis and snaps to the target once within that distance.
			xOrientationHoming = Mathf.MoveTowards(xOrientationHoming,faCollisionXpos,6*Time.deltaTime);
			yOrientationHoming = Mathf.MoveTowards(yOrientationHoming,faCollisionYpos,6*Time.deltaTime);
			// Only x and y change; the child keeps its own z.
			findChildEnemies[homingChild].position = new Vector3(xOrientationHoming,yOrientationHoming,findChildEnemies[homingChild].position.z);
		}
	}
	
	/// <summary>
	/// Spawns a single explosion particle at the ship's last recorded position and keeps it in
	/// explosionParticleShip.
	/// </summary>
	private void DeathExplosionParticlesMega(){
		explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
	}
	
	/// <summary>
	/// Sheds one particle per point of health lost, measured as the [size, class, 0] table health
	/// minus current health. A table value of 10 with health 7 gives 3 particles, and a difference
	/// of zero or less gives none.
	/// </summary>
	void EmitParticles(){
		int healthDifference = (ScoreCount.esHealth[faSize,faClass,0]-faHealth);
		
		for(int particleMultiplyer = 0; particleMultiplyer<healthDifference; particleMultiplyer++){
		
			// Each class picks uniformly from four prefabs, because Random.Range(0, 4) returns 0
			// to 3. Some prefabs, such as particleYellow and particleCyan, are shared between
			// classes.
			if(faClass==0){//Dark
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleDark = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleDarkGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==1){//Blue
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==3){//Red
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==2){//Brown
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBrown = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==4){//White
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==5){//Yellow
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==6){//Icicle
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==7){//Xenon
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==8){//Hydro
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleDarkGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==9){//Micro
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==10){//Hyper
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==11){//Kamik
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleDarkBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==12){//YelRed
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassTeal = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(faClass==13){//Fusion
				int randomParticle = Random.Range(0,4);
				if(randomParticle==0){
					GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleGlassCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			// Silver draws from 0 to 4 so that its fifth prefab, the second grey, can be chosen.
			if(faClass==14){//Silver
				int randomParticle = Random.Range(0,5);
				if(randomParticle==0){
					GameObject particleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==1){
					GameObject particleBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==2){
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==3){
					GameObject particleGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(randomParticle==4){
					GameObject particleGreyTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"),new Vector3(faCollisionXpos,faCollisionYpos,faCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
