/*
 * Handles hits and death for one enemy ship. At Start it reads the ship's size from its parent's
 * tag and its class from its own tag, then loads health, base score, a drop table and a rare force
 * shield from the static ScoreCount tables. Update caches the ship's position and its planar
 * distance to the player, and fires timed particle bursts. OnTriggerEnter matches the projectile
 * by its parent's tag or name, applies that weapon's damage, and at the weapon's threshold calls
 * RuleofDeath for drops, effects, statistics and destruction. The same call then credits the
 * player named by the collider's tag, using the multipliers and weapon code the hit just set.
 */
using UnityEngine;

/// <summary>
/// Expects to sit two levels below a root object. The parent's tag gives the ship's size, and
/// RuleofDeath destroys the parent and the grandparent as well as this object.
/// </summary>
public class EnemySACollider : MonoBehaviour {

	/// <summary>
	/// Last position cached by Start and Update. Every shield, explosion, particle, drop and
	/// secondary projectile spawned here is placed at these cached values, not at the live
	/// transform.
	/// </summary>
	public float saCollisionXpos;          
	public float saCollisionYpos;
	public float saCollisionZpos;
	private GameObject largeExplosionHot;
	/// <summary>
	/// Distance to the player in the x-y plane only, refreshed each Update from the static player
	/// position in PlayerControl.
	/// </summary>
	public float saCollisionPlayerDistance;
	/// <summary>
	/// Whole part of the distance, truncated toward zero, so 7.9 becomes 7. The micronova,
	/// hypernova and kamikaze branches scale their damage by it, falling to zero at 20.
	/// </summary>
	public int saCollisionPlayerDistanceInt;
	/// <summary>
	/// Drawn once in saEstablishShield. Only the value 6 gives the ship a shield; any other value
	/// leaves it unshielded.
	/// </summary>
	private int generateShield;
	private GameObject forceShield;
	private GameObject playerXenonSecondary;
	/// <summary>
	/// Base points for this size and class from ScoreCount.esScore. AddScore multiplies it by every
	/// multiplier below.
	/// </summary>
	private int saAddScore;
	/// <summary>
	/// Kill multiplier for the killing weapon. It stays at the float default 0 until a killing hit
	/// sets it, so score added on a hit that does not kill truncates to 0.
	/// </summary>
	private float saScoreMultiplier;
	/// <summary>
	/// Code of the weapon that last hit, set in each damage branch. RuleofDeath maps it to a
	/// statistics column, and EntityScore stores it in the record.
	/// </summary>
	private int saPowerUp;
	/// <summary>
	/// Class index, 0 to 14, taken from this object's own tag. It indexes every ScoreCount table
	/// and selects the particle colours in EmitParticles.
	/// </summary>
	private int saClass;
	/// <summary>
	/// Size index from the parent's tag: 0, 1 or 2. It picks the shield odds, the death particle
	/// count and the ScoreCount table row.
	/// </summary>
	private int saSize;
	private GameObject explosionParticleShip;
	/// <summary>
	/// Countdown in seconds to the next timed particle burst. It is 3 after Start and is reset to
	/// 2.5 after each burst.
	/// </summary>
	private float nextParticlePeriod;
	/// <summary>
	/// Remaining health. The initial 1 and the debug values in Start are replaced by
	/// saEstablishRank from ScoreCount.esHealth. A value of 0 marks the ship as killed, which the
	/// guard at the top of OnTriggerEnter checks.
	/// </summary>
	private int saHealth = 1;
	/// <summary>
	/// Player-health bonus read from marker children of the projectile: 1 for normal, 2.5 for low,
	/// 5 for very low. It keeps its last value when a hit carries no health marker.
	/// </summary>
	private float saPlayerHealthMultiplier = 1f;
    /// <summary>
    /// Dark-energy bonus: 5 when the projectile carries the dark-energy marker, 1 when it carries
    /// the normal one. EntityScore stores it cast to int.
    /// </summary>
    private float saPlayerDarkEnergyMultiplier = 1f;
    /// <summary>
    /// Set to 6 when saEstablishShield rolls a shield, so a shielded ship scores six times as much.
    /// </summary>
    private float saShieldMultiplier = 1f;
	/// <summary>
	/// Player-size bonus: 1 for small, 1.25 for mega, 2.5 for cylo. EntityScore encodes these as 0,
	/// 1 and 2.
	/// </summary>
	private float saMegaPlayerMultiplier = 1f;
	/// <summary>
	/// Seven drop rules of four ints, copied from ScoreCount.shipDrops. Columns 0 to 2 hold item
	/// codes for MakeDrop, and column 3 holds the rarity, where 0 means the rule never drops.
	/// </summary>
	private int[,] saDrops = new int[7,4];
	private bool itemDrop;
	/// <summary>
	/// One flag per drop column. Each is set once its column has spawned, so each column drops at
	/// most once for this component.
	/// </summary>
	private bool itemDropOne;
	private bool itemDropTwo;
	private bool itemDropThr;
	
	// Use this for initialization
	void Start () {	
		
		//Debug
		if (tag == "ESSSBlue") {
			// This debug health and the one below last only until saEstablishRank replaces
			// saHealth from the table a few lines later.
			saHealth = 4;
		}
		if (tag == "EMSSDark") {
			saHealth = 10;
		}
		
		//Position
		saCollisionXpos = transform.position.x;	
		// The position is cached before the calls below so that saEstablishShield can place the
		// shield prefab at the ship.
		saCollisionYpos = transform.position.y;
		saCollisionZpos = transform.position.z;
		
		//Classifications	
		saEstablishRank();
		// saEstablishRank must run first, because saEstablishDrops and saEstablishShield both
		// index by the saSize and saClass it sets.
		saEstablishDrops();
		saEstablishShield();	
		
		// Marks this size and class as seen. Like every ScoreCount table access in this component,
		// it uses slot 2 of the third index. It is written at spawn, whether or not the ship is
		// ever hit.
		ScoreCount.colonyStatisticsSeen[saSize, saClass, 2] = 1;
	}
	
	/// <summary>
	/// Tags are compared one at a time, so a tag that matches none leaves the index at its current
	/// value, which is 0 on the first call. Reading transform.parent.tag throws if the ship has no
	/// parent.
	/// </summary>
	void saEstablishRank(){
		
		//Real
		if (transform.parent.tag == "Small") {
			// The size tables used below assume 0, 1 and 2 only. saEstablishShield spawns a shield
			// prefab only for sizes 0 and 1.
			saSize = 0;
		}
		if (transform.parent.tag == "Mega") {
			saSize = 1;
		}
		if (transform.parent.tag == "Cylo") {
			saSize = 2;
		}
		
		if (tag == "Dark") {
			saClass = 0;
		}
		if (tag == "Blue") {
			saClass = 1;
		}
		// Class numbers do not follow the order of these checks: RedYel is 3 while Brown, tested
		// next, is 2. Keep the numbers as they are, because ScoreCount tables and the
		// EmitParticles branches are indexed by them.
		if (tag == "RedYel") {
			saClass = 3;
		}
		if (tag == "Brown") {
			saClass = 2;
		}
		if (tag == "White") {
			saClass = 4;
		}
		if (tag == "Yellow") {
			saClass = 5;
		}
		if (tag == "Icicle") {
			saClass = 6;
		}
		if (tag == "Xenon") {
			saClass = 7;
		}
		if (tag == "Hydro") {
			saClass = 8;
		}
		if (tag == "Micro") {
			saClass = 9;
		}
		if (tag == "Hyper") {
			saClass = 10;
		}
		if (tag == "Kamik") {
			saClass = 11;
		}
		if (tag == "YelRed") {
			saClass = 12;
		}
		if (tag == "Fusion") {
			saClass = 13;
		}
		if (tag == "Silver") {
			saClass = 14;
		}
		
		//Post
		saAddScore = ScoreCount.esScore[saSize,saClass,2];
		saHealth = ScoreCount.esHealth[saSize,saClass,2];
		
		// The first timed burst comes 3 seconds after spawn.
		nextParticlePeriod = 3;
		
	}	
	
	// Update is called once per frame
	void Update () {
		
		//Position
		saCollisionXpos = transform.position.x;	
		saCollisionYpos = transform.position.y;
		saCollisionZpos = transform.position.z;
		// Only x and y are used. For example, a ship at (3, 4) and a player at (0, 0) are 5 apart,
		// whatever their z values.
		saCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(saCollisionXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(saCollisionYpos - PlayerControl.playerYpos, 2));
		// Truncates, so 5.9 gives 5. The nova branches read this integer, not the float.
		saCollisionPlayerDistanceInt = (int) (saCollisionPlayerDistance);
		
		// Counts down in real time. Once the timer reaches 0 or below, a burst fires only if the
		// ship type's slot-0 table health exceeds 2.
		nextParticlePeriod-=Time.deltaTime;
		// A burst spawns one particle per point of health already lost (see EmitParticles), so an
		// undamaged ship emits nothing even when the timer fires.
		if (nextParticlePeriod <= 0 && ScoreCount.esHealth[saSize, saClass, 0] > 2) {
			EmitParticles();
			// Resetting to 2.5, instead of adding 2.5 to the overshoot, discards the overshoot
			// from a long frame.
			nextParticlePeriod = 2.5f;
		}
	}

	//Get Ship Damage
	void OnTriggerEnter (Collider other){
		// A ship already killed waits for the destroy at the end of the frame; a later hit in
		// the same frame must not run the death or the score again.
		if (saHealth <= 0) {
			return;
		}
	
		//GREEN - BASIC
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")) {
			// The sixteen basic branches differ only in the projectile parent's name. Each emits
			// particles for the damage taken before this hit, then hands over to
			// StruckByBasicLaser. A projectile with no parent matches none of the branches in this
			// method.
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		// The right-hand names are handled exactly like the left-hand ones above. A new laser
		// variant needs its own branch here, or it will pass through without doing damage.
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")) {
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		//GREEN - SHORT RANGE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")) {
			// Short-range shots share the basic tag and are told apart only by name. Unlike basic
			// shots, StruckByShortRangeLaser leaves the projectile in place.
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "basic") && 
		    (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")) {
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		//ACUTE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "acute") && (other.tag != "enemy")) {
			EmitParticles();
			
			// Acute hits read the player markers here and again in the score step at the end of
			// this method. Both reads look at the same children, so both give the same values.
			saPowerUp = 2;
			saEstablishBonusMultipliers(other);
			
			// Deals 3, and the ship dies when health is 3 or below after the subtraction. Health 6
			// drops to 3 and dies in the same hit; health 7 drops to 4 and survives. The acute
			// projectile is not destroyed.
			if (saHealth > 3) {
				saHealth-=3;
			}			
			if (saHealth <= 3) {
				saHealth = 0;
				// Kill multipliers run from 1 for basic shots to 5 for the black hole and
				// kamikaze. AddScore, at the end of this same call, reads the value set here.
				saScoreMultiplier = 1.25f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				// RuleofDeath spawns its own largeExplosionHot, so a kill stacks two explosions.
				// Destroy takes effect at the end of the frame, so the score step below still runs
				// for this hit.
				RuleofDeath();
			}
		
		}
		
		//SHARDS
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "shard") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 3;
			// The shard is consumed on contact. Shards deal 4 and kill at 4 or below, so health 8
			// dies and health 9 survives at 5. The kill effect here is the frost explosion, not
			// the hot one.
			Destroy(other.gameObject);	
			if (saHealth > 4) {
				saHealth-=4;
			}			
			// For health of 4 or less, the branch above is skipped and this test kills outright. A
			// ship with health 3 therefore dies to a single shard.
			if (saHealth <= 4) {
				saHealth = 0;
				saScoreMultiplier = 1.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}

		}
		
		//FLAMES
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "flames") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 4;
			// Flames deal 4 with the same threshold as shards, but the flame object is left in
			// place.
			if (saHealth > 4) {
				saHealth-=4;
			}			
			if (saHealth <= 4) {
				saHealth = 0;
				saScoreMultiplier = 1.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}

		}
		
		//GAMMA
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "gamma") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 5;
			// Gamma subtracts 1000 and kills at 1000 or below. Any ship with health up to 2000
			// dies in one hit; health 2500 drops to 1500 and survives.
			if (saHealth > 1000) {
				saHealth-=1000;
			}			
			if (saHealth <= 1000) {
				saHealth = 0;
				saScoreMultiplier = 3f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//BLACK HOLE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "blackHole")) {
			// There is no check on the collider's own tag and no threshold. Any contact with a
			// black-hole child sets health to 0 and kills with a ×5 multiplier. The black-hole
			// object is left in place.
			EmitParticles();
			
			// Code 6 is counted in statistics column 5 by RuleofDeath.
			saPowerUp = 6;
			saHealth = 0;
			saScoreMultiplier = 5f;
				
			//Destroy Ship
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
			    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}
		
		
		//XENON
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "xenonOne") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 7;
			// The collider's own tag names the firing player and selects that player's secondary
			// prefab. A tag other than the four player tags spawns no secondaries, but the hit
			// still deals damage.
			if (other.tag == "playerOne") {
				CreateSecondaryProjectiles(1);
			}
			if (other.tag == "playerTwo") {
				CreateSecondaryProjectiles(2);
			}
			if (other.tag == "playerThr") {
				CreateSecondaryProjectiles(3);
			}
			if (other.tag == "playerFor") {
				CreateSecondaryProjectiles(4);
			}
			// The primary xenon shot is consumed after spawning its secondaries. It deals 2 and
			// kills at 2 or below, so health 4 drops to 2 and dies in the same hit.
			Destroy(other.gameObject);	
			if (saHealth > 2) {
				saHealth-=2;
			}			
			if (saHealth <= 2) {
				saHealth = 0;
				saScoreMultiplier = 2f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//XENON - SECONDARY
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "xenonTwo") && (other.tag != "enemy")) {
			EmitParticles();
			
			// Secondary xenon shots deal 1 and kill at 1 or below. A ship with health N therefore
			// survives N − 2 shots and dies to the next; at health 2 it dies on the first shot.
			saPowerUp = 8;
			Destroy(other.gameObject);	
			if (saHealth > 1) {
				saHealth--;
			}			
			// Code 8 shares statistics column 6 with the primary xenon code 7, so kills by either
			// count together.
			if (saHealth <= 1) {
				saHealth = 0;
				saScoreMultiplier = 1.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//HOMING - POWERUP
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "homing") && (other.tag != "enemy")) {
			EmitParticles();
			
			// Homing shots use code 9, the same as the homingFiv and hydroFor branches, so all
			// three count in statistics column 7. They deal 3 and kill at 3 or below.
			saPowerUp = 9;
			Destroy(other.gameObject);	
			if (saHealth > 3) {
				saHealth-=3;
			}			
			if (saHealth <= 3) {
				saHealth = 0;
				saScoreMultiplier = 1.75f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}

		}
		
		//HYDRO - LASER
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hydroOne") && (other.tag != "enemy")) {
			EmitParticles();
			
			// Hydro laser and hydro blob both use code 11 (statistics column 8) and both deal 1
			// with the xenon-secondary threshold. The shot is consumed.
			saPowerUp = 11;
			Destroy(other.gameObject);	
			if (saHealth > 1) {
				saHealth--;		
			}
			if (saHealth <= 1) {
				saHealth = 0;
				saScoreMultiplier = 1.75f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//HYDRO - BLOB
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hydroBlob") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 11;
			Destroy(other.gameObject);	
			if (saHealth > 1) {
				saHealth--;		
			}
			if (saHealth <= 1) {
				saHealth = 0;
				// The blob differs from the hydro laser only in its kill multiplier, 2.5 against
				// 1.75.
				saScoreMultiplier = 2.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}

		//HYDRO - FREEZE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hydroTwo")) {
		}
		
		//HYDRO - FREEZE SPAWN
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hydroThr")) {
			// The frost effect is placed 0.35 below the ship. A homing laser for player one is
			// then spawned 0.35 to the right of player one's stored position and made a child of
			// this ship, which puts it in the child scan below.
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"),
			                                new Vector3(saCollisionXpos, (saCollisionYpos - 0.35f), saCollisionZpos), Quaternion.identity) as GameObject;
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"),
			             new Vector3(ScoreCount.PlayerOneXpos + 0.35f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject).transform.parent = transform;
			// Each child tagged hydroFor is passed to StruckByHomingLaser by its index in this
			// array. That method rebuilds the same array and relies on the order being unchanged.
			// Index 0 is this object's own transform.
			Transform[] trans = GetComponentsInChildren<Transform>();
			for (int i = 0; i < trans.Length; i++){
				if (trans[i].gameObject.tag == "hydroFor"){
					StruckByHomingLaser(i);
				}
			}
		}
		
		//HYDRO - FREEZE TARGET
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hydroFor")) {
			EmitParticles();
			
			// Sets code 9 but does not consume the projectile. Damage is applied once per child of
			// this ship tagged hydroFor; with no such child, the hit only emits particles.
			saPowerUp = 9;
			
			Transform[] trans = GetComponentsInChildren<Transform>();
			for (int i = 0; i < trans.Length; i++){
				if (trans[i].gameObject.tag == "hydroFor"){
					
					// Each tagged child subtracts 70, and the break ends the loop after the kill
					// so RuleofDeath runs once. With health 200 and two tagged children, the first
					// leaves 130 and the second leaves 60, which kills.
					if (saHealth > 70) {
						saHealth-=70;
					}			
					if (saHealth <= 70) {
						saHealth = 0;
						saScoreMultiplier = 1.75f;
						
						//Destroy Ship
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
						    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();
						break;
					}
				}
			}
		}
		
		//HOMING - FIVE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "homingFiv") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 9;
			// A flat 70 per trigger, with the projectile left in place. Health 140 drops to 70 and
			// dies; 141 survives at 71.
			if (saHealth > 70) {
				saHealth-=70;
			}			
			if (saHealth <= 70) {
				saHealth = 0;
				saScoreMultiplier = 1.75f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//MICRONOVA
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "micronova") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 12;
			if (saHealth > 1) {
				// Damage falls with distance d: (20 − d) × 100 / 20 in integer arithmetic, floored
				// at 0. At d = 7 it is 65, and at d = 20 or more it is 0. The subtraction runs
				// only while health is above 1.
				saHealth-=Mathf.Max(0, (20-saCollisionPlayerDistanceInt)*100/20);
			}			
			// Any result of 1 or below kills, including a negative one from a subtraction larger
			// than the remaining health.
			if (saHealth <= 1) {
				saHealth = 0;
				saScoreMultiplier = 1.75f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//HYPERNOVA
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hyperNova") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 13;
			if (saHealth > 1) {
				// Same falloff as the micronova with a peak of 200. At d = 7 it gives 13 × 200 /
				// 20 = 130; at d = 0 it gives 200. The kill pays ×3.5.
				saHealth-=Mathf.Max(0, (20-saCollisionPlayerDistanceInt)*200/20);
			}			
			if (saHealth <= 1) {
				saHealth = 0;
				saScoreMultiplier = 3.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//HYPERNOVA - GLOW
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "hyperGlow") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 14;
			// The hypernova glow deals a flat 30 and kills at 30 or below. Its code 14 shares
			// statistics column 10 with the hypernova's 13.
			if (saHealth > 30) {
				saHealth-=30;
			}			
			if (saHealth <= 30) {
				saHealth = 0;
				saScoreMultiplier = 2.75f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//KAMIKAZE
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "kamikNova") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 15;
			if (saHealth > 1) {
				// Same falloff with a peak of 500. At d = 7 it gives 325; at d = 0 it gives 500,
				// so most ships near the player die in one hit.
				saHealth-=Mathf.Max(0, (20-saCollisionPlayerDistanceInt)*500/20);
			}			
			if (saHealth <= 1) {
				saHealth = 0;
				saScoreMultiplier = 5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//KAMIKAZE - GLOW
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "kamikGlow") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 16;
			// The kamikaze glow deals a flat 75 with the same kind of threshold. Its code 16
			// shares statistics column 11 with the kamikaze's 15.
			if (saHealth > 75) {
				saHealth-=75;
			}			
			if (saHealth <= 75) {
				saHealth = 0;
				saScoreMultiplier = 3.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//BURSTS
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "bursts") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 17;
			// Bursts deal 4 with the shard threshold, leave the projectile in place, and use code
			// 17 (statistics column 12).
			if (saHealth > 4) {
				saHealth-=4;
			}			
			if (saHealth <= 4) {
				saHealth = 0;
				saScoreMultiplier = 1.5f;
				
				//Destroy Ship
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
				    new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		//FUSION
		if ((other.transform.parent != null) && (other.transform.parent.gameObject.tag == "fusion") && (other.tag != "enemy")) {
			EmitParticles();
			
			saPowerUp = 18;
			// Fusion deals no damage and never kills. It only adds a hit count to
			// colonyCampaignEntityPowerUps at slot 0 of the third index, column 13, whether or not
			// the campaign is active.
			ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 0, 13]++;	
		}
		
		//Add Score
		if (other.tag == "playerOne") {
			// The score step runs for every hit whose collider carries a player tag, kill or not.
			// On a hit that does not kill, saScoreMultiplier is still 0, so AddScore adds 0. The
			// multiplier scan reads other.transform.parent and throws if the collider has no
			// parent.
			saEstablishBonusMultipliers(other);
			AddScore(1);
		}
		if (other.tag == "playerTwo") {
			saEstablishBonusMultipliers(other);
			AddScore(2);
		}	
		if (other.tag == "playerThr") {
			saEstablishBonusMultipliers(other);
			AddScore(3);
		}	
		if (other.tag == "playerFor") {
			saEstablishBonusMultipliers(other);
			AddScore(4);
		}
		
	}
	
	/// <summary>
	/// Scans the projectile's parent and all its descendants for marker tags and sets the matching
	/// player multipliers. A marker type that is absent leaves its multiplier at its last value.
	/// When one object contains two markers of the same type, the later one in hierarchy order
	/// wins.
	/// </summary>
	void saEstablishBonusMultipliers(Collider other){
		Transform[] trans = other.transform.parent.GetComponentsInChildren<Transform>();
		
		if (other.transform.parent.gameObject.tag != "hyperGlow" 
		    || other.transform.parent.gameObject.tag != "hydroThr"
		    || other.transform.parent.gameObject.tag != "hydroFor"
		    || other.transform.parent.gameObject.tag != "homingFiv"
		    || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)") {
			for (int i = 0; i < trans.Length; i++){
				// Dark energy gives ×5, and the normal-energy marker sets the bonus back to 1.
				if (trans[i].gameObject.tag == "playerDarkEnergy"){
						saPlayerDarkEnergyMultiplier = 5f;
				}
				if (trans[i].gameObject.tag == "playerNormalEnergy"){
						saPlayerDarkEnergyMultiplier = 1f;
				}

				if (trans[i].gameObject.tag == "playerNormalHealth"){
						saPlayerHealthMultiplier = 1f;
				}

				// Low health gives ×2.5 and very low health ×5. EntityScore stores these as 2 and
				// 5.
				if (trans[i].gameObject.tag == "playerLowHealth"){
						saPlayerHealthMultiplier = 2.5f;
				}
				if (trans[i].gameObject.tag == "playerVLowHealth"){
						saPlayerHealthMultiplier = 5f;
				}

				if (trans[i].gameObject.tag == "playerSmall"){
						saMegaPlayerMultiplier = 1f;
				}
				// Mega gives ×1.25 and cylo ×2.5. These are the only values saMegaPlayerMultiplier
				// ever takes besides 1, which keeps the exact float tests in EntityScore valid.
				if (trans[i].gameObject.tag == "playerMega"){
						saMegaPlayerMultiplier = 1.25f;
				}
				if (trans[i].gameObject.tag == "playerCylo"){
						saMegaPlayerMultiplier = 2.5f;
				}
			}
		}
		
		if (other.transform.parent.gameObject.tag == "hyperGlow"){
			for (int i = 0; i < trans.Length; i++){
				if (trans[i].gameObject.tag == "playerDarkEnergy"){
					saPlayerDarkEnergyMultiplier = 5f;
				}
				if (trans[i].gameObject.tag == "playerNormalEnergy"){
					saPlayerDarkEnergyMultiplier = 1f;
				}
				
				if (trans[i].gameObject.tag == "playerNormalHealth"){
					saPlayerHealthMultiplier = 1f;
				}
				if (trans[i].gameObject.tag == "playerLowHealth"){
					saPlayerHealthMultiplier = 2.5f;
				}
				if (trans[i].gameObject.tag == "playerVLowHealth"){
					saPlayerHealthMultiplier = 5f;
				}
				
				if (trans[i].gameObject.tag == "playerSmall"){
					saMegaPlayerMultiplier = 1f;
				}
				if (trans[i].gameObject.tag == "playerMega"){
					saMegaPlayerMultiplier = 1.25f;
				}
				if (trans[i].gameObject.tag == "playerCylo"){
					saMegaPlayerMultiplier = 2.5f;
				}
			}
		}
	}
	
	/// <summary>
	/// Copies this ship's 7×4 drop table. Unlike the other ScoreCount tables, shipDrops is indexed
	/// class first and then size, and the third index is fixed at 2.
	/// </summary>
	void saEstablishDrops(){
		for (int i = 0; i < 7; i++){
			for (int j = 0; j < 4; j++) {
				saDrops[i,j] = ScoreCount.shipDrops[saClass, saSize, 2, i, j];
			}
		}
	}
	
	/// <summary>
	/// Rolls once per ship. Random.Range with int bounds excludes the upper bound, so 6 comes up
	/// one time in 256 for small ships, 512 for mega and 2096 for cylo. A size outside 0 to 2
	/// leaves the roll at 0, which means no shield.
	/// </summary>
	void saEstablishShield(){
		if (saSize == 0) {
			generateShield = Random.Range(0, 256);
		}
		if (saSize == 1) {
			generateShield = Random.Range(0, 512);
		}	
		if (saSize == 2) {
			generateShield = Random.Range(0, 2096);
		}
		
		// A small or mega ship gets the shield prefab for its size as a child. A cylo ship that
		// rolls 6 gets the score multiplier without a prefab.
		if (generateShield == 6) {
			if (saSize == 0) {
				(Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"),
				             new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject).transform.parent = transform;
			}
			if (saSize == 1) {
				(Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"),
				             new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject).transform.parent = transform;
			}
			
			// The multiplier is applied in AddScore and recorded as 6 in EntityScore.
			saShieldMultiplier = 6;
		}
	}
	
	void RuleofDeath() {
		
		//Drop
		int dropRule = Random.Range(0,7);
		if (saDrops[dropRule, 3] != 0){
			// With rarity r, the draw is from 1 to r − 1 and only 1 drops, so r = 5 gives a
			// one-in-four chance. On success, all three item columns of the chosen rule spawn
			// together.
			int dropRarity = Random.Range(1,saDrops[dropRule, 3]);
			if (dropRarity == 1){
				// The flags stop any column from spawning a second time for this component. A
				// column code with no MakeDrop case, such as 0, spawns nothing but still sets its
				// flag.
				for (int i = 0; i < 3; i++){
					if (i == 0 && !itemDropOne) {
						MakeDrop(saDrops[dropRule, i]);
						itemDropOne = true;
					}
					if (i == 1 && !itemDropTwo) {
						MakeDrop(saDrops[dropRule, i]);
						itemDropTwo = true;
					}
					if (i == 2 && !itemDropThr) {
						MakeDrop(saDrops[dropRule, i]);
						itemDropThr = true;
					}
				}
			}
		}
		
		//Effect
		if (saSize == 0) {
			for (int i = 0; i < ScoreCount.debugParticles; i++) {
				EmitParticles();
				EmitParticles();
			}
		}
		if (saSize == 1) {
			for (int i = 0; i < ScoreCount.debugParticles; i++) {
				EmitParticles();
			}
		}
		// This explosion comes on top of the one each weapon branch spawns just before calling
		// here.
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
		                                new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		
		//Classifications
		if (ScoreCount.colonyCampaignActive) {
			ScoreCount.colonyCampaignStatistics[saSize, saClass, 2]++;
			if (saPowerUp == 1) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 0]++;
			}
			if (saPowerUp == 2) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 1]++;
			}
			if (saPowerUp == 3) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 2]++;
			}
			if (saPowerUp == 4) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 3]++;
			}
			if (saPowerUp == 5) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 4]++;
			}
			if (saPowerUp == 6) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 5]++;
			}
			if (saPowerUp == 7) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 8) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 9) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 7]++;
			}
			if (saPowerUp == 11) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 8]++;
			}
			if (saPowerUp == 12) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 9]++;
			}
			if (saPowerUp == 13) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 14) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 15) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 16) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 17) {
				ScoreCount.colonyCampaignEntityPowerUps[saSize, saClass, 2, 12]++;
			}
		}
		
		// Warfare uses the same code-to-column mapping as the campaign block. Both blocks run when
		// both modes are active.
		if (ScoreCount.colonyWarfareActive) {
			ScoreCount.colonyWarfareStatistics[saSize, saClass, 2]++;
			if (saPowerUp == 1) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 0]++;
			}
			if (saPowerUp == 2) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 1]++;
			}
			if (saPowerUp == 3) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 2]++;
			}
			if (saPowerUp == 4) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 3]++;
			}
			if (saPowerUp == 5) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 4]++;
			}
			if (saPowerUp == 6) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 5]++;
			}
			if (saPowerUp == 7) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 8) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 9) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 7]++;
			}
			if (saPowerUp == 11) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 8]++;
			}
			if (saPowerUp == 12) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 9]++;
			}
			if (saPowerUp == 13) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 14) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 15) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 16) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 17) {
				ScoreCount.colonyWarfareEntityPowerUps[saSize, saClass, 2, 12]++;
			}
		}
		
		// The debug tables follow the same mapping and are updated only when extraDebugUnlocked is
		// set.
		if (ScoreCount.extraDebugUnlocked) {
			ScoreCount.debugStatistics[saSize, saClass, 2]++;
			if (saPowerUp == 1) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 0]++;
			}
			if (saPowerUp == 2) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 1]++;
			}
			if (saPowerUp == 3) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 2]++;
			}
			if (saPowerUp == 4) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 3]++;
			}
			if (saPowerUp == 5) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 4]++;
			}
			if (saPowerUp == 6) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 5]++;
			}
			if (saPowerUp == 7) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 8) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 6]++;
			}
			if (saPowerUp == 9) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 7]++;
			}
			if (saPowerUp == 11) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 8]++;
			}
			if (saPowerUp == 12) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 9]++;
			}
			if (saPowerUp == 13) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 14) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 10]++;
			}
			if (saPowerUp == 15) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 16) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 11]++;
			}
			if (saPowerUp == 17) {
				ScoreCount.debugEntityPowerUps[saSize, saClass, 2, 12]++;
			}
		}
		
		//Destroy
		Destroy(transform.parent.transform.parent.gameObject);
		Destroy(transform.parent.gameObject);		
		Destroy(gameObject);		
		Destroy(gameObject);	
	}
	
	/// <summary>
	/// Adds the kill score to the given player's total. The score is the base score times the
	/// weapon, dark-energy, health, shield and player-size multipliers, truncated to int. For
	/// example, 100 × 1.25 × 5 × 1 × 1 × 1 = 625. A plNum outside 1 to 4 changes nothing.
	/// </summary>
	void AddScore(int plNum) {
		if (plNum == 1) {
			ScoreCount.PlayerOneScore += (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			// The same product, computed again, is offered to EntityScore as a candidate best
			// single kill for the active modes.
			int addedScore = (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			EntityScore(addedScore, plNum);
		}
		if (plNum == 2) {
			ScoreCount.PlayerTwoScore += (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			int addedScore = (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			EntityScore(addedScore, plNum);
		}	
		if (plNum == 3) {
			ScoreCount.PlayerThrScore += (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			int addedScore = (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			EntityScore(addedScore, plNum);
		}	
		if (plNum == 4) {
			ScoreCount.PlayerForScore += (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			int addedScore = (int) (saAddScore * saScoreMultiplier * saPlayerDarkEnergyMultiplier * saPlayerHealthMultiplier * saShieldMultiplier * saMegaPlayerMultiplier);
			EntityScore(addedScore, plNum);
		}
	}
	
	/// <summary>
	/// Keeps the best single-kill score per mode. Only a strictly higher score replaces a record,
	/// so a tie keeps the older one. Each record holds ten ints: score, player, health code, weapon
	/// code, player-size code, dark energy, size, class, a fixed 3, and the shield multiplier.
	/// </summary>
	void EntityScore(int addedScore, int plNum){
		
		if (ScoreCount.colonyCampaignActive && addedScore > ScoreCount.colonyCampaignEntityScore[0]) {
			
			ScoreCount.colonyCampaignEntityScore[0] = addedScore;
			ScoreCount.colonyCampaignEntityScore[1] = plNum;
			// Exact float comparison works here because the health multiplier is only ever
			// assigned the literals 1, 2.5 and 5, which are stored as 1, 2 and 5.
			if (saPlayerHealthMultiplier == 1f){
				ScoreCount.colonyCampaignEntityScore[2] = 1;
			}
			if (saPlayerHealthMultiplier == 2.5f){
				ScoreCount.colonyCampaignEntityScore[2] = 2;
			}
			if (saPlayerHealthMultiplier == 5f){
				ScoreCount.colonyCampaignEntityScore[2] = 5;
			}
			ScoreCount.colonyCampaignEntityScore[3] = saPowerUp;
			// The player-size multiplier is stored as 0, 1 or 2 for 1, 1.25 and 2.5.
			if (saMegaPlayerMultiplier == 1f){
				ScoreCount.colonyCampaignEntityScore[4] = 0;
			}
			if (saMegaPlayerMultiplier == 1.25f){
				ScoreCount.colonyCampaignEntityScore[4] = 1;
			}
			if (saMegaPlayerMultiplier == 2.5f){
				ScoreCount.colonyCampaignEntityScore[4] = 2;
			}
			// The cast gives 1 for normal energy and 5 for dark energy.
			ScoreCount.colonyCampaignEntityScore[5] = (int) saPlayerDarkEnergyMultiplier;
			ScoreCount.colonyCampaignEntityScore[6] = saSize;
			ScoreCount.colonyCampaignEntityScore[7] = saClass;
			ScoreCount.colonyCampaignEntityScore[8] = 3;
			// Gives 1 for an unshielded ship and 6 for a shielded one.
			ScoreCount.colonyCampaignEntityScore[9] = (int) saShieldMultiplier;			
			
			// The new record is copied into the high-score list on the scene's ScoreCount instance
			// and written through the scene's SaveLoad. Both must exist in the scene, or this
			// throws.
			ScoreCount scorecount = FindObjectOfType<ScoreCount>();
			SaveLoad saveload = FindObjectOfType<SaveLoad>();
			scorecount.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
			scorecount.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
			scorecount.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
			scorecount.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
			scorecount.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
			scorecount.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
			scorecount.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
			scorecount.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
			scorecount.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
			scorecount.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];
			
			saveload.SaveRecords();
			saveload.SaveRecords();
		}
		
		// The warfare record uses the same layout, is copied into the warfare fields of the same
		// list, and is saved the same way.
		if (ScoreCount.colonyWarfareActive && addedScore > ScoreCount.colonyWarfareEntityScore[0]) {
			
			ScoreCount.colonyWarfareEntityScore[0] = addedScore;
			ScoreCount.colonyWarfareEntityScore[1] = plNum;
			if (saPlayerHealthMultiplier == 1f){
				ScoreCount.colonyWarfareEntityScore[2] = 1;
			}
			if (saPlayerHealthMultiplier == 2.5f){
				ScoreCount.colonyWarfareEntityScore[2] = 2;
			}
			if (saPlayerHealthMultiplier == 5f){
				ScoreCount.colonyWarfareEntityScore[2] = 5;
			}
			ScoreCount.colonyWarfareEntityScore[3] = saPowerUp;
			if (saMegaPlayerMultiplier == 1f){
				ScoreCount.colonyWarfareEntityScore[4] = 0;
			}
			if (saMegaPlayerMultiplier == 1.25f){
				ScoreCount.colonyWarfareEntityScore[4] = 1;
			}
			if (saMegaPlayerMultiplier == 2.5f){
				ScoreCount.colonyWarfareEntityScore[4] = 2;
			}
			ScoreCount.colonyWarfareEntityScore[5] = (int) saPlayerDarkEnergyMultiplier;
			ScoreCount.colonyWarfareEntityScore[6] = saSize;
			ScoreCount.colonyWarfareEntityScore[7] = saClass;
			ScoreCount.colonyWarfareEntityScore[8] = 3;
			ScoreCount.colonyWarfareEntityScore[9] = (int) saShieldMultiplier;			
			
			ScoreCount scorecount = FindObjectOfType<ScoreCount>();
			SaveLoad saveload = FindObjectOfType<SaveLoad>();
			scorecount.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
			scorecount.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
			scorecount.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
			scorecount.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
			scorecount.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
			scorecount.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
			scorecount.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
			scorecount.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
			scorecount.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
			scorecount.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];
			
			saveload.SaveRecords();
		}
		
		// The debug record is kept in the static array only. Nothing is copied to the high-score
		// list or saved.
		if (ScoreCount.extraDebugUnlocked && addedScore > ScoreCount.debugEntityScore[0]) {
			
			ScoreCount.debugEntityScore[0] = addedScore;
			ScoreCount.debugEntityScore[1] = plNum;
			if (saPlayerHealthMultiplier == 1f){
				ScoreCount.debugEntityScore[2] = 1;
			}
			if (saPlayerHealthMultiplier == 2.5f){
				ScoreCount.debugEntityScore[2] = 2;
			}
			if (saPlayerHealthMultiplier == 5f){
				ScoreCount.debugEntityScore[2] = 5;
			}
			ScoreCount.debugEntityScore[3] = saPowerUp;
			if (saMegaPlayerMultiplier == 1f){
				ScoreCount.debugEntityScore[4] = 0;
			}
			if (saMegaPlayerMultiplier == 1.25f){
				ScoreCount.debugEntityScore[4] = 1;
			}
			if (saMegaPlayerMultiplier == 2.5f){
				ScoreCount.debugEntityScore[4] = 2;
			}
			ScoreCount.debugEntityScore[5] = (int) saPlayerDarkEnergyMultiplier;
			ScoreCount.debugEntityScore[6] = saSize;
			ScoreCount.debugEntityScore[7] = saClass;
			ScoreCount.debugEntityScore[8] = 3;
			ScoreCount.debugEntityScore[9] = (int) saShieldMultiplier;
		}
	}
	
	//Make Drop
	void MakeDrop(int dropItem){
		
		
		// Codes 1 to 10 spawn pickups, 11 to 24 spawn weapon items and 25 to 30 spawn score
		// bonuses, all at the ship's cached position. Any other code, including 0, spawns nothing.
		if (dropItem == 1) {
			GameObject drop1 = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 2) {
			GameObject drop2 = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 3) {
			GameObject drop3 = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 4) {
			// Random.Range(1, 3) returns 1 or 2, so the extra life appears on only half of the
			// drops that pick code 4.
			int extraLife = Random.Range(1,3);
			if (extraLife == 2) {
			GameObject drop4 = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
			}
		}
		if (dropItem == 5) {
			GameObject drop5 = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 6) {
			GameObject drop6 = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 7) {
			GameObject drop7 = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 8) {
			GameObject drop8 = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 9) {
			GameObject drop9 = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 10) {
			GameObject drop10 = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		
		
		if (dropItem == 11) {
			GameObject drop11 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 12) {
			GameObject drop12 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 13) {
			GameObject drop13 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 14) {
			GameObject drop14 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 15) {
			GameObject drop15 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 16) {
			GameObject drop16 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 17) {
			GameObject drop17 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 18) {
			GameObject drop18 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 19) {
			GameObject drop19 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 20) {
			GameObject drop20 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 21) {
			GameObject drop21 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 22) {
			GameObject drop22 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 23) {
			GameObject drop23 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 24) {
			GameObject drop24 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		
		
		
		// The score-bonus items run from 25 to 30. The ship drops the item only; it adds no score
		// itself.
		if (dropItem == 25) {
			GameObject drop25 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 26) {
			GameObject drop26 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 27) {
			GameObject drop27 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 28) {
			GameObject drop28 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 29) {
			GameObject drop29 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 30) {
			GameObject drop30 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
		}
	}
	
	//Basic Laser Struck
	void StruckByBasicLaser(Collider other){
		
		// Basic and short-range hits share code 1 and deal 1. The kill test is equality with 1
		// after the subtraction, so health 3 drops to 2 and survives, and the next hit takes it to
		// 1 and kills. Health N dies on hit N − 1, and health 1 dies on the first hit.
		saPowerUp = 1;
		saEstablishBonusMultipliers(other);
		
		// The parent object is destroyed, which removes the whole shot, including the collider
		// that hit.
		Destroy(other.transform.parent.gameObject);	
		if (saHealth > 1) {
			saHealth-=1;
		}			
		// Health 0 never reaches here, because OnTriggerEnter returns first, so this equality test
		// covers every remaining case where health is 1.
		if (saHealth == 1) {
			saHealth = 0;
			saScoreMultiplier = 1f;
			
			//Destroy Ship
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}
	}
	
	void StruckByShortRangeLaser(Collider other){
		
		// Same damage and kill rule as the basic laser, but the short-range projectile is left in
		// place.
		saPowerUp = 1;
		saEstablishBonusMultipliers(other);
	
		if (saHealth > 1) {
			saHealth-=1;		
		}
		if (saHealth == 1) {
			saHealth = 0;
			saScoreMultiplier = 1f;
			
			//Destroy Ship
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}

	}

	//Secondary Projectiles - Xenon
	void CreateSecondaryProjectiles(int plNum){
		
		//Player One
		if (plNum == 1) {
			// Each player gets four copies of their own secondary prefab at the ship's cached
			// position, turned about z to 45, 135, 225 and 315 degrees. The field keeps only the
			// last of the four.
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,45f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,135f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,225f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,315f)) as GameObject;
		}
		
		//Player Two
		if (plNum == 2) {
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,45f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,135f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,225f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,315f)) as GameObject;
		}
		
		//Player Three
		if (plNum == 3) {
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,45f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,135f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,225f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,315f)) as GameObject;
		}
		
		//Player Four
		if (plNum == 4) {
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,45f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,135f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,225f)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"),
			new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.Euler(0f,0f,315f)) as GameObject;
		}
	}
	
	//Struck By Homing
	void StruckByHomingLaser(int homingChild){
		// homingChild indexes the array the caller built, and this rebuilds the same array. A
		// child sitting exactly on the ship's cached position on all three axes, compared as exact
		// floats, deals 70 and kills at 70 or below.
		Transform[] trans = GetComponentsInChildren<Transform>();
		if (trans[homingChild].gameObject.transform.position.x == saCollisionXpos) {
			if (trans[homingChild].gameObject.transform.position.y == saCollisionYpos) {
				if (trans[homingChild].gameObject.transform.position.z == saCollisionZpos) {
					if (saHealth > 70) {
						saHealth-=70;
					}			
					if (saHealth <= 70) {
						saHealth = 0;
						saScoreMultiplier = 1.75f;
						
						//Destroy Ship
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
						                                new Vector3(saCollisionXpos,  saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();
					}
				}
			}
		}
		
		// Otherwise the child is pulled toward the ship in x and y by 6 × deltaTime per axis, so a
		// deltaTime of 0.02 moves it 0.12 units without overshooting. It moves only when a
		// hydroThr hit calls this method, not every frame.
		if (trans[homingChild].gameObject.transform.position.x != saCollisionXpos
		    || trans[homingChild].gameObject.transform.position.y != saCollisionYpos) {
			float step = 6f * Time.deltaTime;
			
			float enemyXpos = trans[homingChild].gameObject.transform.position.x;
			float enemyYpos = trans[homingChild].gameObject.transform.position.y;
			enemyXpos = Mathf.MoveTowards(enemyXpos, saCollisionXpos, step);
			enemyYpos = Mathf.MoveTowards(enemyYpos, saCollisionYpos, step);
			trans[homingChild].position = new Vector3(enemyXpos, enemyYpos, trans[homingChild].position.z);
		}
	}
	
	//Death Particles
	void DeathExplosionParticlesMega(){
		// Spawns one explosionParticle prefab at the cached position and keeps a reference to it
		// in explosionParticleShip.
		explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),
		new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
	}

	void EmitParticles(){
		// Spawns one particle per point of health lost, taken as the slot-0 table health minus the
		// current health. Table health 10 at health 4 gives 6 particles. At full health, or with
		// health above the table value, it gives none.
		int emitParticle = (ScoreCount.esHealth[saSize, saClass, 0] - saHealth);
		for (int i = 0; i < emitParticle; i++){
			// Each particle picks one of four colour prefabs for its class at random. Every class
			// from 0 to 14 has its own set, and a class outside that range spawns nothing.
			if (saClass == 0) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 1) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 3) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 2) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 4) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 5) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 6) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 7) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 8) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 9) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 10) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 11) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 12) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 13) {
				
				int particleType = Random.Range(0,4);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if (saClass == 14) {
				
				// The range 0 to 5 excludes 5, so class 14 picks evenly from five prefabs instead
				// of four.
				int particleType = Random.Range(0,5);
				if (particleType == 0) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 1) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 2) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 3) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
				if (particleType == 4) {
					GameObject spawnParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"),new Vector3(saCollisionXpos, saCollisionYpos, saCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
