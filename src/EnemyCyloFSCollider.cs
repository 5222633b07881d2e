/*
 * Gives one enemy ship its hit points, hit reactions, death handling and scoring in a Unity scene.
 * Start reads the ship's size from its parent's tag and its class from its own tag. It then loads
 * health, base score and a drop table from the static ScoreCount tables, and may roll a rare force
 * shield. Update caches the ship's position and its distance to the position stored in
 * PlayerControl, and paces idle particle bursts. OnTriggerEnter matches the collider by its
 * parent's tag or name and removes a fixed or distance-scaled amount of health; a lethal hit sets
 * a score multiplier and calls RuleofDeath, which spawns effects and drops, updates per-mode
 * statistics and destroys the ship's hierarchy. Player-tagged colliders then credit the owning
 * player through AddScore and EntityScore, which also keep a saved record of the single best kill.
 */
using UnityEngine;

/// <summary>
/// Expects to sit two levels below a root object. The parent's tag sets the size, this object's tag
/// sets the class, and RuleofDeath destroys the grandparent, the parent and this object together.
/// </summary>
public class EnemyCyloFSCollider : MonoBehaviour {

	/// <summary>
	/// Remaining hit points. The initial 1 is replaced in ssEstablishRank. Every kill branch sets
	/// it to 0 before calling RuleofDeath, and the guard at the top of OnTriggerEnter uses that 0
	/// to ignore any later contact.
	/// </summary>
	private int fsCyloHealth = 1;
	/// <summary>
	/// These four factors enter the product in AddScore together with fsScoreMultiplier. They start
	/// at 1 and only ssEstablishBonusMultipliers changes them. That method overwrites a factor only
	/// when it finds a matching marker tag, so a value found on an earlier hit stays in place when
	/// a later hitter carries no marker.
	/// </summary>
	private float fsPlayerHealthMultiplier = 1.0f;
	private float fsPlayerDarkEnergyMultiplier = 1.0f;
	/// <summary>
	/// Raised to 6 only when ssEstablishShield spawns a shield on this ship. It is also written
	/// into the shield slot of a best-kill record.
	/// </summary>
	private float fsShieldMultiplier = 1.0f;
	private float fsMegaPlayerMultiplier = 1.0f;
	/// <summary>
	/// Cached world position of this object, refreshed in Start and in every Update. Most spawns
	/// use it: explosions, drops, particles and secondary projectiles. StruckByHomingLaser also
	/// compares against it, so inside a trigger call these are the values from the latest Update,
	/// not the live transform.
	/// </summary>
	private float fsCyloCollisionXpos;
	private float fsCyloCollisionYpos;
	private float fsCyloCollisionZpos;
	/// <summary>
	/// Holds only the most recent explosion spawned; each assignment replaces the reference and
	/// leaves the earlier instance alone.
	/// </summary>
	private GameObject largeExplosionHot;
	/// <summary>
	/// Planar distance from the ship to PlayerControl's stored position, computed each Update. It
	/// feeds the distance-scaled damage of the nova weapons through the int copy below.
	/// </summary>
	private float fsCyloCollisionPlayerDistance;
	/// <summary>
	/// Whole-unit distance. The cast truncates, so 19.9 counts as 19 and a micronova still deals
	/// (20 − 19) × 100 / 20 = 5 at that range.
	/// </summary>
	private int fsCyloCollisionPlayerDistanceInt;
	/// <summary>
	/// Random roll made once in ssEstablishShield; a shield appears only when it equals 6.
	/// </summary>
	private int generateShield;
	/// <summary>
	/// Shield instance parented to this object, so it follows the ship and is removed when this
	/// object is destroyed.
	/// </summary>
	private GameObject forceShield;
	/// <summary>
	/// Holds only the last of the four projectiles spawned by each CreateSecondaryProjectiles call.
	/// </summary>
	private GameObject playerXenonSecondary;
	/// <summary>
	/// Per-ship copy of the drop table: 7 rows, each holding three item codes in columns 0 to 2 and
	/// an odds bound in column 3. RuleofDeath picks one row at random.
	/// </summary>
	private int[,] fsDrops = new int[7,4];
	/// <summary>
	/// Base score for this size and class, read once from ScoreCount.esScore.
	/// </summary>
	private int fsAddScore;
	/// <summary>
	/// Stays at the float default 0 until a lethal branch sets it to a value between 1.0 and 5.0
	/// depending on the weapon. As a result, AddScore credits nothing for contacts that do not
	/// kill.
	/// </summary>
	private float fsScoreMultiplier;
	/// <summary>
	/// Code of the weapon behind the latest hit, from 1 for basic and short-range lasers up to 18
	/// for fusion. RuleofDeath maps it to a statistics column and EntityScore stores it in the
	/// record. A hydroThr contact leaves it unchanged, so a kill through that path reports the
	/// earlier code, or 0.
	/// </summary>
	private int fsPowerUp;
	/// <summary>
	/// Class index 0 to 14 comes from this object's tag, and the size index 0 to 2 from the
	/// parent's tag. Both stay 0 when no listed tag matches, and together they select this ship's
	/// entries in every ScoreCount table used here.
	/// </summary>
	private int fsClass;
	private int fsSize;
	private GameObject explosionParticleShip;
	/// <summary>
	/// Seconds until Update's next idle particle burst. It counts down by frame time and is reset
	/// to 3 after each burst.
	/// </summary>
	private float nextParticlePeriod;
	private bool itemDrop;
	/// <summary>
	/// Each flag is set once its drop column has been spawned and is never cleared. Any further
	/// RuleofDeath call on this instance therefore spawns nothing more from that column.
	/// </summary>
	private bool itemDropOne;
	private bool itemDropTwo;
	private bool itemDropThr;

	/// <summary>
	/// Order matters here. The position is cached first because ssEstablishShield spawns at it.
	/// ssEstablishRank must also run before ssEstablishDrops, ssEstablishShield and the statistics
	/// write, since all three index by fsSize and fsClass.
	/// </summary>
	void Start () {
		fsCyloCollisionXpos = transform.position.x;
		fsCyloCollisionYpos = transform.position.y;
		fsCyloCollisionZpos = transform.position.z;
		ssEstablishRank();
		ssEstablishDrops();
		ssEstablishShield();
		// Marks this size and class as seen by writing 1 into slot 1 of the third index. Repeated
		// spawns write the same value, so nothing accumulates.
		ScoreCount.colonyStatisticsSeen[fsSize,fsClass,1] = 1;
	}

	/// <summary>
	/// Translates the two tags into table indices, then loads this ship's starting health and base
	/// score. Each test is a separate if, so a tag matching none of the names leaves its index at
	/// 0, the same index as a Small parent or a Dark ship.
	/// </summary>
	void ssEstablishRank () {
		if (transform.parent.tag == "Small"){
			fsSize = 0;
		}
		if (transform.parent.tag == "Mega"){
			fsSize = 1;
		}
		if (transform.parent.tag == "Cylo"){
			fsSize = 2;
		}
		// Class numbers do not follow the order of the tests: Brown is 2 and RedYel is 3.
		// EmitParticles chooses particle colours by these same numbers, so a change here must be
		// matched there and in every table indexed by class.
		if (tag == "Dark"){
			fsClass = 0;
		}
		if (tag == "Blue"){
			fsClass = 1;
		}
		if (tag == "RedYel"){
			fsClass = 3;
		}
		if (tag == "Brown"){
			fsClass = 2;
		}
		if (tag == "White"){
			fsClass = 4;
		}
		if (tag == "Yellow"){
			fsClass = 5;
		}
		if (tag == "Icicle"){
			fsClass = 6;
		}
		if (tag == "Xenon"){
			fsClass = 7;
		}
		if (tag == "Hydro"){
			fsClass = 8;
		}
		if (tag == "Micro"){
			fsClass = 9;
		}
		if (tag == "Hyper"){
			fsClass = 10;
		}
		if (tag == "Kamik"){
			fsClass = 11;
		}
		if (tag == "YelRed"){
			fsClass = 12;
		}
		if (tag == "Fusion"){
			fsClass = 13;
		}
		if (tag == "Silver"){
			fsClass = 14;
		}
		
		// Slot 1 of the third index is read here and in Update. EmitParticles reads slot 0 of
		// esHealth instead, and the gap between that value and the current health sets the
		// particle count.
		fsAddScore = ScoreCount.esScore[fsSize,fsClass,1];
		fsCyloHealth = ScoreCount.esHealth[fsSize,fsClass,1];
		// The first idle burst comes three seconds after spawn.
		nextParticlePeriod = 3.0f;
	}

	void Update () {
		// Refreshed every frame because the ship moves and most spawns and checks in this class
		// read these cached values.
		fsCyloCollisionXpos = transform.position.x;
		fsCyloCollisionYpos = transform.position.y;
		fsCyloCollisionZpos = transform.position.z;

		// Only x and y count, so depth is ignored. Example: a ship at (3, 4) with the stored
		// player position at (0, 0) gives 5.0; a distance of 5.9 becomes 5 after the cast below.
		fsCyloCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(fsCyloCollisionXpos - PlayerControl.playerXpos,2) + Mathf.Pow(fsCyloCollisionYpos - PlayerControl.playerYpos,2));
		fsCyloCollisionPlayerDistanceInt = (int)fsCyloCollisionPlayerDistance;
		
		// When the countdown reaches zero, a burst fires only if the slot-1 table health for this
		// size and class is above 2. Otherwise the timer stays at or below zero and the test
		// repeats every frame without firing.
		nextParticlePeriod -= Time.deltaTime;
		if (nextParticlePeriod <= 0.0f)
		{
			if(ScoreCount.esHealth[fsSize,fsClass,1] > 2)
			{
				EmitParticles();
				nextParticlePeriod = 3.0f;
			}
		}
	}

	/// <summary>
	/// Each weapon test is an independent if rather than an else chain, and all of them run on the
	/// same contact. Weapon branches compare the parent's tag, plus the exact clone name for
	/// lasers. The player blocks at the end compare the collider's own tag, so one contact can pass
	/// both a weapon branch and a player block.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		// A ship already killed waits for the destroy at the end of the frame; a later hit in
		// the same frame must not run the death or the score again.
		if (fsCyloHealth <= 0) {
			return;
		}
		// Basic lasers are recognised by the parent tag "basic" together with the exact clone
		// name. Left and right, P1 to P4 and the Mega variants all take the same path. A prefab
		// with any other name would no longer reach StruckByBasicLaser.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
		{
			// Particles are emitted before health is reduced, so EmitParticles sizes the burst
			// from the damage taken before this hit.
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		
		
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)")
		{
			EmitParticles();
			StruckByBasicLaser(other);
		}
		
		
		// Short-range lasers go to StruckByShortRangeLaser, which removes the same 1 point but
		// does not destroy the beam object.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)")
		{
			EmitParticles();
			StruckByShortRangeLaser(other);
		}
		
		
		// Acute hits ignore colliders tagged "enemy", as most weapon branches do. The lasers and
		// the blackHole, hydroThr, hydroFor and homingFiv branches make no such test.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 2;
			// Reads the hitter's marker tags now; a player block at the end reads them again
			// before scoring.
			ssEstablishBonusMultipliers(other);
			// This threshold pattern is shared by the fixed-damage branches: subtract N only while
			// health exceeds N, then kill if what remains is N or less. With N = 3, health 8 drops
			// to 5 and survives, health 6 drops to 3 and dies, and health 2 dies without a
			// subtraction. Any health up to 2N is finished in one hit.
			if(fsCyloHealth > 3)
			{
				fsCyloHealth -= 3;
			}
			if(fsCyloHealth <= 3)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.25f;
				// The lethal branch spawns its own explosion, and RuleofDeath spawns another
				// largeExplosionHot at the same point, so every kill produces two.
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Shards destroy only the collider's own object, not its parent. They use N = 4 with the
		// frost explosion and multiplier 1.5.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 3;
			Destroy(other.gameObject);
			if(fsCyloHealth > 4)
			{
				fsCyloHealth -= 4;
			}
			if(fsCyloHealth <= 4)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Flames use N = 4 like shards but leave the flame object in place.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 4;
			if(fsCyloHealth > 4)
			{
				fsCyloHealth -= 4;
			}
			if(fsCyloHealth <= 4)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		// Gamma uses N = 1000, so any ship with 2000 health or less dies in one hit. For example,
		// health 1500 drops to 500 and dies.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 5;
			if(fsCyloHealth > 1000)
			{
				fsCyloHealth -= 1000;
			}
			if(fsCyloHealth <= 1000)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 3.0f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// A black hole kills outright at any health, with no enemy-tag test and the top multiplier
		// of 5.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "blackHole")
		{
			EmitParticles();
			fsPowerUp = 6;
			fsCyloHealth = 0;
			fsScoreMultiplier = 5.0f;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}
		// For the xenon primary, the collider's own player tag selects which player's four
		// diagonal secondary projectiles spawn. The primary is then destroyed and N = 2 is
		// applied.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 7;
			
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
			
			Destroy(other.gameObject);
			if(fsCyloHealth > 2)
			{
				fsCyloHealth -= 2;
			}
			if(fsCyloHealth <= 2)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 2.0f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Xenon secondaries use N = 1. A ship at 2 health drops to 1 and dies, while one at 3
		// drops to 2 and survives.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 8;
			Destroy(other.gameObject);
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= 1;
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Homing projectiles use N = 3 and code 9, the same code hydroFor sets.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 9;
			Destroy(other.gameObject);
			if(fsCyloHealth > 3)
			{
				fsCyloHealth -= 3;
			}
			if(fsCyloHealth <= 3)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// hydroOne and hydroBlob share code 11, N = 1 and multiplier 1.75; the two branches differ
		// only in the tag they match.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 11;
			Destroy(other.gameObject);
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= 1;
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 11;
			Destroy(other.gameObject);
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= 1;
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		
		// hydroThr deals no damage itself and sets no power-up code. It spawns a frost explosion
		// 0.35 below the ship and a homing laser at player one's stored position shifted 0.35
		// along x, then parents that laser to this ship. Finally it passes the index of each child
		// tagged "hydroFor" to StruckByHomingLaser.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroThr")
		{
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos-0.35f, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
			GameObject homingLaserPlayerOne;
			homingLaserPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne"), new Vector3(ScoreCount.PlayerOneXpos+.35f,ScoreCount.PlayerOneYpos,ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
			// Parenting puts the new laser inside this object's hierarchy, so it appears in the
			// child scan below and in the scans made by later hydroFor contacts.
			homingLaserPlayerOne.transform.parent = transform;
			// GetComponentsInChildren returns this object's own transform first, followed by its
			// active descendants. The index found here still points to the same child inside
			// StruckByHomingLaser, which reads the same hierarchy again with no change in between.
			var homingChildentity = GetComponentsInChildren<Transform>();
			for (var homingChild = 0; homingChild < homingChildentity.Length; homingChild++) 
			{
				if(homingChildentity[homingChild].gameObject.tag == "hydroFor")
				{
					StruckByHomingLaser(homingChild);
				}
			}
		}
		// Like hydroThr, a hydroFor contact is handled through this ship's own children rather
		// than the collider. Each child tagged "hydroFor" applies the N = 70 pattern in turn, and
		// no particles are emitted for this branch.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroFor")
		{
			fsPowerUp = 9;
			var hydroForChildentity = GetComponentsInChildren<Transform>();
			for (var hydroForChild = 0; hydroForChild < hydroForChildentity.Length; hydroForChild++) 
			{
				if(hydroForChildentity[hydroForChild].gameObject.tag == "hydroFor")
				{
					// Example with two such children and health 200: the first pass leaves 130,
					// and the second leaves 60 and kills. In general, k children finish a ship of
					// up to 70 × (k + 1); the break makes RuleofDeath run only once from this
					// loop.
					if(fsCyloHealth > 70)
					{
						fsCyloHealth -= 70;
					}
					if(fsCyloHealth <= 70)
					{
						fsCyloHealth = 0;
						fsScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();
						break;
					}
				}
			}
		}
		// homingFiv shares code 12 with the micronova and N = 70 with hydroFor, but applies it
		// once regardless of children.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv")
		{
			EmitParticles();
			fsPowerUp = 12;
			if(fsCyloHealth > 70)
			{
				fsCyloHealth -= 70;
			}
			if(fsCyloHealth <= 70)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Micronova damage falls off with the integer distance d from Update: (20 − d) × 100 / 20
		// in integer arithmetic, clamped at 0. At d = 7 that is 1300 / 20 = 65, at d = 0 it is
		// 100, and at 20 or more it is 0. Afterwards any health of 1 or less is a kill, including
		// an overshoot such as 50 − 65 = −15.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 12;
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= Mathf.Max(0, (20 - fsCyloCollisionPlayerDistanceInt) * 100 / 20);
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Hypernova uses the same falloff with a peak of 200; at d = 5 it deals 15 × 200 / 20 =
		// 150.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 13;
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= Mathf.Max(0, (20 - fsCyloCollisionPlayerDistanceInt) * 200 / 20);
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 3.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// hyperGlow is a fixed N = 30 with multiplier 2.75, so ships of up to 60 health die in one
		// hit.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 14;
			if(fsCyloHealth > 30)
			{
				fsCyloHealth -= 30;
			}
			if(fsCyloHealth <= 30)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 2.75f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// The kamikaze nova uses the falloff with a peak of 500; at d = 10 it deals 10 × 500 / 20
		// = 250. A ship already at 1 health dies without the subtraction.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 15;
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= Mathf.Max(0, (20 - fsCyloCollisionPlayerDistanceInt) * 500 / 20);
			}
			if(fsCyloHealth <= 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 5.00f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// kamikGlow is a fixed N = 75, so ships of up to 150 health die in one hit.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 16;
			if(fsCyloHealth > 75)
			{
				fsCyloHealth -= 75;
			}
			if(fsCyloHealth <= 75)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 3.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Bursts use N = 4 with code 17 and leave the projectile in place.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 17;
			if(fsCyloHealth > 4)
			{
				fsCyloHealth -= 4;
			}
			if(fsCyloHealth <= 4)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.50f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
		}
		// Fusion deals no damage and never kills. It only adds one to column 13 of slot 0 in the
		// campaign power-up table for this size and class.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "fusion" && other.tag != "enemy")
		{
			EmitParticles();
			fsPowerUp = 18;
			ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,0,13] += 1;
		}


//////// PLAYER GENERAL COLLISIONS //
		if (other.tag == "playerOne")
		{
			// The player blocks run after every weapon branch. When a projectile carrying a player
			// tag has just killed the ship, AddScore therefore sees the multiplier that the kill
			// branch set. Before a kill that multiplier is 0, so a non-lethal contact with any
			// player-tagged collider adds 0. The bonus factors are re-read from the hitter's
			// hierarchy first.
			ssEstablishBonusMultipliers(other);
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
	/// Scans every transform under the hitter's parent, the parent included, for marker tags and
	/// sets the dark-energy, health and size factors. Each marker overwrites its factor as it is
	/// met, so of two conflicting markers the later one in hierarchy order wins, and a factor with
	/// no marker keeps its earlier value. Requires other to have a parent transform.
	/// </summary>
	void ssEstablishBonusMultipliers (Collider other) {
		var playerDarkEnergyEntity = other.transform.parent.GetComponentsInChildren<Transform>();
		if (other.transform.parent.gameObject.tag != "hyperGlow" || other.transform.parent.gameObject.tag != "hydroThr" || other.transform.parent.gameObject.tag != "hydroFor" || other.transform.parent.gameObject.tag != "homingFiv" || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)")
		{
			for (var i = 0; i < playerDarkEnergyEntity.Length; i++) 
			{
				// A dark-energy marker gives 5 and a normal-energy marker gives 1.
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerDarkEnergy")
				{
					fsPlayerDarkEnergyMultiplier = 5.0f;
				}
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerNormalEnergy")
				{
					fsPlayerDarkEnergyMultiplier = 1.0f;
				}
				// Health markers give normal 1, low 2.5 and very low 5; EntityScore turns these
				// into record codes 1, 2 and 5.
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerNormalHealth")
				{
					fsPlayerHealthMultiplier = 1.0f;
				}
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerLowHealth")
				{
					fsPlayerHealthMultiplier = 2.5f;
				}
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerVLowHealth")
				{
					fsPlayerHealthMultiplier = 5.0f;
				}
				// Size markers give small 1, mega 1.25 and cylo 2.5; EntityScore records them as
				// 0, 1 and 2.
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerSmall")
				{
					fsMegaPlayerMultiplier = 1.0f;
				}
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerMega")
				{
					fsMegaPlayerMultiplier = 1.25f;
				}
				if(playerDarkEnergyEntity[i].gameObject.tag == "playerCylo")
				{
					fsMegaPlayerMultiplier = 2.5f;
				}
			}
		}
		if (other.transform.parent.gameObject.tag == "hyperGlow")
		{
			for (var j = 0; j < playerDarkEnergyEntity.Length; j++) 
			{
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerDarkEnergy")
				{
					fsPlayerDarkEnergyMultiplier = 5.0f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerNormalEnergy")
				{
					fsPlayerDarkEnergyMultiplier = 1.0f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerNormalHealth")
				{
					fsPlayerHealthMultiplier = 1.0f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerLowHealth")
				{
					fsPlayerHealthMultiplier = 2.5f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerVLowHealth")
				{
					fsPlayerHealthMultiplier = 5.0f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerSmall")
				{
					fsMegaPlayerMultiplier = 1.0f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerMega")
				{
					fsMegaPlayerMultiplier = 1.25f;
				}
				if(playerDarkEnergyEntity[j].gameObject.tag == "playerCylo")
				{
					fsMegaPlayerMultiplier = 2.50f;
				}
			}
		}
	}
	/// <summary>
	/// Copies this ship's 7 × 4 drop block once at Start. shipDrops is indexed by class first and
	/// size second, the reverse of the other ScoreCount tables, with slot 1 in third place. Because
	/// the entries are ints, later edits to the shared table do not reach a ship that has already
	/// spawned.
	/// </summary>
	void ssEstablishDrops () {
		for (var x = 0; x < 7; x++)
		{
			for (var y = 0; y < 4; y++)
			{
				fsDrops[x,y] = ScoreCount.shipDrops[fsClass,fsSize,1,x,y];
			}
		}
	}

	/// <summary>
	/// Rolls once for a rare shield. Random.Range with int bounds excludes the upper bound, so size
	/// 0 draws 0–255, size 1 draws 0–511 and size 2 draws 0–2095. Only a 6 spawns a shield, giving
	/// odds of 1 in 256, 512 or 2096.
	/// </summary>
	void ssEstablishShield () {
		if (fsSize == 0)
		{
			generateShield = Random.Range(0, 256);
		}
		if (fsSize == 1)
		{
			generateShield = Random.Range(0, 512);
		}
		if (fsSize == 2)
		{
			generateShield = Random.Range(0, 2096);
		}
		if (generateShield == 6)
		{
			if (fsSize == 0)
			{
				forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemySmallForceShield"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				forceShield.transform.parent = transform;
			}
			// Sizes 1 and 2 share the mega shield prefab. The shield is parented to this object,
			// so it follows the ship.
			if (fsSize == 1 || fsSize == 2)
			{
				forceShield = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/enemyMegaForceShield"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				forceShield.transform.parent = transform;
			}
			// The sixfold factor multiplies the kill score in AddScore and is stored as 6 in slot
			// 9 of a best-kill record.
			fsShieldMultiplier = 6.0f;
		}
	}


	/// <summary>
	/// Runs the death sequence after a lethal branch has set health to 0 and chosen the score
	/// multiplier: particle bursts, one drop roll, explosions, statistics for each active mode,
	/// then destruction. It does not score. Scoring happens in OnTriggerEnter's player blocks,
	/// which still run because Destroy only takes effect after the current frame's code.
	/// </summary>
	void RuleofDeath()
	{
		// Extra hit bursts depend on size: size 0 calls EmitParticles twice per debugParticles
		// step, size 1 once, and size 2 not at all. Health is already 0, so each call spawns the
		// full slot-0 table health in particles. With a slot-0 value of 10 and debugParticles of
		// 3, a size-0 ship spawns 6 × 10 = 60.
		if (fsSize == 0)
		{
			for (var x = 0; x < ScoreCount.debugParticles; x ++)
			{
				EmitParticles();
				EmitParticles();
			}
		}
		if (fsSize == 1)
		{
			for (var y = 0; y < ScoreCount.debugParticles; y ++)
			{
				EmitParticles();
			}
		}
		
		// Picks one of the 7 drop rows. The int overload excludes 7, so rows 0 to 6 are equally
		// likely.
		int cylorRewardType = Random.Range(0,7);
		// A zero in column 3 means this row never drops.
		if(fsDrops[cylorRewardType,3] != 0)
		{
			// Random.Range(1, n) yields 1 to n − 1, and only a 1 drops, so a column-3 value of 4
			// gives a one-in-three chance.
			var cylorRewardChance = Random.Range(1,fsDrops[cylorRewardType,3]);
			if (cylorRewardChance == 1)
			{
				// A successful roll drops the row's three item codes, one per column. MakeDrop
				// spawns nothing for a code of 0 or above 30, so a row can effectively carry fewer
				// than three items.
				for (var column = 0; column < 3; column++)
				{
					if(column == 0 && !itemDropOne)
					{
						MakeDrop(fsDrops[cylorRewardType,column]);
						itemDropOne = true;
					}
					if(column == 1 && !itemDropTwo)
					{
						MakeDrop(fsDrops[cylorRewardType,column]);
						itemDropTwo = true;
					}
					if(column == 2 && !itemDropThr)
					{
						MakeDrop(fsDrops[cylorRewardType,column]);
						itemDropThr = true;
					}
				}
			}
		}
		
		// This explosion is spawned on every death, on top of the one the lethal branch already
		// created.
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		
		// Large ships add debris: five explosionParticle prefabs for size 1, ten for size 2 and
		// none for size 0.
		if (fsSize == 1)
		{
			for (var e = 0; e < 5; e ++)
			{
				DeathExplosionParticlesMega();
			}
		}
		
		if (fsSize == 2)
		{
			for (var p = 0; p < 10; p ++)
			{
				DeathExplosionParticlesMega();
			}
		}
		
		// Each mode flag is tested on its own, so one kill can update campaign, warfare and debug
		// statistics together. Each block adds the kill to slot 1 for this size and class, then
		// adds one to a power-up column chosen from fsPowerUp.
		if (ScoreCount.colonyCampaignActive == true)
		{
			ScoreCount.colonyCampaignStatistics[fsSize,fsClass,1] += 1;
			
			// Power-up codes map to columns as follows: 1–6 to 0–5, 7 and 8 together to 6, 9 to 7,
			// 11 to 8, 12 to 9, 13 and 14 to 10, 15 and 16 to 11, and 17 to 12. Codes 0, 10 and 18
			// have no column, so such a kill counts in the total but in no weapon column.
			if (fsPowerUp == 1)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,0] += 1;
			}
			if (fsPowerUp == 2)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,1] += 1;
			}
			if (fsPowerUp == 3)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,2] += 1;
			}
			if (fsPowerUp == 4)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,3] += 1;
			}
			if (fsPowerUp == 5)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,4] += 1;
			}
			if (fsPowerUp == 6)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,5] += 1;
			}
			if (fsPowerUp == 7)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 8)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 9)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,7] += 1;
			}
			if (fsPowerUp == 11)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,8] += 1;
			}
			if (fsPowerUp == 12)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,9] += 1;
			}
			if (fsPowerUp == 13)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 14)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 15)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 16)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 17)
			{
				ScoreCount.colonyCampaignEntityPowerUps[fsSize,fsClass,1,12] += 1;
			}
		}
		
		// Warfare statistics use the same column mapping as the campaign block above.
		if (ScoreCount.colonyWarfareActive == true)
		{
			ScoreCount.colonyWarfareStatistics[fsSize,fsClass,1] += 1;
			
			if (fsPowerUp == 1)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,0] += 1;
			}
			if (fsPowerUp == 2)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,1] += 1;
			}
			if (fsPowerUp == 3)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,2] += 1;
			}
			if (fsPowerUp == 4)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,3] += 1;
			}
			if (fsPowerUp == 5)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,4] += 1;
			}
			if (fsPowerUp == 6)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,5] += 1;
			}
			if (fsPowerUp == 7)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 8)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 9)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,7] += 1;
			}
			if (fsPowerUp == 11)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,8] += 1;
			}
			if (fsPowerUp == 12)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,9] += 1;
			}
			if (fsPowerUp == 13)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 14)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 15)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 16)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 17)
			{
				ScoreCount.colonyWarfareEntityPowerUps[fsSize,fsClass,1,12] += 1;
			}
		}
		
		// Debug statistics follow the same mapping when the extra debug flag is set.
		if (ScoreCount.extraDebugUnlocked == true)
		{
			ScoreCount.debugStatistics[fsSize,fsClass,1] += 1;
			
			if (fsPowerUp == 1)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,0] += 1;
			}
			if (fsPowerUp == 2)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,1] += 1;
			}
			if (fsPowerUp == 3)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,2] += 1;
			}
			if (fsPowerUp == 4)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,3] += 1;
			}
			if (fsPowerUp == 5)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,4] += 1;
			}
			if (fsPowerUp == 6)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,5] += 1;
			}
			if (fsPowerUp == 7)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 8)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,6] += 1;
			}
			if (fsPowerUp == 9)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,7] += 1;
			}
			if (fsPowerUp == 11)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,8] += 1;
			}
			if (fsPowerUp == 12)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,9] += 1;
			}
			if (fsPowerUp == 13)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 14)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,10] += 1;
			}
			if (fsPowerUp == 15)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 16)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,11] += 1;
			}
			if (fsPowerUp == 17)
			{
				ScoreCount.debugEntityPowerUps[fsSize,fsClass,1,12] += 1;
			}
		}
		// Destroys the grandparent, the parent and this object, so the parent chain must exist two
		// levels up. Destruction is deferred, so the calling trigger method finishes first,
		// including its player blocks.
		Destroy(transform.parent.transform.parent.gameObject);
		Destroy(transform.parent.gameObject);
		Destroy(gameObject);
		Destroy(gameObject);
	}


	/// <summary>
	/// Credits one player with the base score multiplied by five factors, truncated to an int, and
	/// offers the same amount to EntityScore as a possible record. Example: base 100, kill
	/// multiplier 1.25, dark energy 5, low health 2.5, no shield and a small player give 100 × 1.25
	/// × 5 × 2.5 = 1562.5, so 1562 is added. Player numbers other than 1 to 4 do nothing.
	/// </summary>
	void AddScore (int plNum)
	{
		if (plNum == 1)
		{
			// Each branch computes the product twice, once for the running total and once for the
			// record, so the two stay equal only while both expressions match.
			ScoreCount.PlayerOneScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			int addedScore = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			EntityScore(addedScore,plNum);
		}
		if (plNum == 2)
		{
			ScoreCount.PlayerTwoScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			int addedScoreTwo = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			EntityScore(addedScoreTwo,plNum);
		}
		if (plNum == 3)
		{
			ScoreCount.PlayerThrScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			int addedScoreThr = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			EntityScore(addedScoreThr,plNum);
		}
		if (plNum == 4)
		{
			ScoreCount.PlayerForScore += (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			int addedScoreFor = (int)(fsAddScore * fsScoreMultiplier * fsPlayerDarkEnergyMultiplier * fsPlayerHealthMultiplier * fsShieldMultiplier * fsMegaPlayerMultiplier);
			EntityScore(addedScoreFor,plNum);
		}
	}

	/// <summary>
	/// Keeps, for each mode, the single highest score earned from one kill along with how it was
	/// earned. A new value must be strictly greater than the stored one, so a tie leaves the
	/// earlier record. Campaign and warfare records are copied into the scene's ScoreCount
	/// high-score list and saved at once; the debug record only lives in the static array.
	/// </summary>
	void EntityScore (int addedScore, int plNum) {
		if (ScoreCount.colonyCampaignActive == true && addedScore > ScoreCount.colonyCampaignEntityScore[0])
		{
			ScoreCount.colonyCampaignEntityScore[0] = addedScore;
			ScoreCount.colonyCampaignEntityScore[1] = plNum;
			// Exact float comparisons work here because this class only ever assigns the health
			// factor 1.0, 2.5 or 5.0. Note that 2.5 is stored as code 2, not 2.5.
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
			// Slot 3 holds the power-up code of the latest hit, or 0 if none was set.
			ScoreCount.colonyCampaignEntityScore[3] = fsPowerUp;
			// The size factor 1.0, 1.25 or 2.5 becomes code 0, 1 or 2; like the health factor, it
			// is only ever assigned those literals here.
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
			// The cast stores the dark-energy factor as 1 or 5.
			ScoreCount.colonyCampaignEntityScore[5] = (int)fsPlayerDarkEnergyMultiplier;
			ScoreCount.colonyCampaignEntityScore[6] = fsSize;
			ScoreCount.colonyCampaignEntityScore[7] = fsClass;
			// This component always writes 2 into slot 8.
			ScoreCount.colonyCampaignEntityScore[8] = 2;
			// The shield factor is stored as 1 or 6.
			ScoreCount.colonyCampaignEntityScore[9] = (int)fsShieldMultiplier;
			
			// Both lookups search the loaded scene, and they only run when a record is beaten. The
			// fields are copied before SaveRecords is called, so the save includes the new values.
			var colonyCampaignScoreChange = FindObjectOfType<ScoreCount>();
			var CPsaveScript = FindObjectOfType<SaveLoad>();
			
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_Score = ScoreCount.colonyCampaignEntityScore[0];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_PlNum = ScoreCount.colonyCampaignEntityScore[1];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_PlHealth = ScoreCount.colonyCampaignEntityScore[2];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_PowerUp = ScoreCount.colonyCampaignEntityScore[3];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_MegaShield = ScoreCount.colonyCampaignEntityScore[4];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_DarkEnergy = ScoreCount.colonyCampaignEntityScore[5];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_Size = ScoreCount.colonyCampaignEntityScore[6];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_Class = ScoreCount.colonyCampaignEntityScore[7];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_Speed = ScoreCount.colonyCampaignEntityScore[8];
			colonyCampaignScoreChange.highScoreList.list_entityScore_Campaign_EnemyShield = ScoreCount.colonyCampaignEntityScore[9];
			CPsaveScript.SaveRecords();
		}
		
		// The warfare record uses the same ten-slot layout and save path as the campaign record,
		// but checks against its own stored best.
		if (ScoreCount.colonyWarfareActive == true && addedScore > ScoreCount.colonyWarfareEntityScore[0])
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
			ScoreCount.colonyWarfareEntityScore[5] = (int)fsPlayerDarkEnergyMultiplier;
			ScoreCount.colonyWarfareEntityScore[6] = fsSize;
			ScoreCount.colonyWarfareEntityScore[7] = fsClass;
			ScoreCount.colonyWarfareEntityScore[8] = 2;
			ScoreCount.colonyWarfareEntityScore[9] = (int)fsShieldMultiplier;
			
			var colonyWarfareScoreChange = FindObjectOfType<ScoreCount>();
			var CWsaveScript = FindObjectOfType<SaveLoad>();
			
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_Score = ScoreCount.colonyWarfareEntityScore[0];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_PlNum = ScoreCount.colonyWarfareEntityScore[1];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_PlHealth = ScoreCount.colonyWarfareEntityScore[2];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_PowerUp = ScoreCount.colonyWarfareEntityScore[3];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_MegaShield = ScoreCount.colonyWarfareEntityScore[4];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_DarkEnergy = ScoreCount.colonyWarfareEntityScore[5];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_Size = ScoreCount.colonyWarfareEntityScore[6];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_Class = ScoreCount.colonyWarfareEntityScore[7];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_Speed = ScoreCount.colonyWarfareEntityScore[8];
			colonyWarfareScoreChange.highScoreList.list_entityScore_Warfare_EnemyShield = ScoreCount.colonyWarfareEntityScore[9];
			CWsaveScript.SaveRecords();
		}
		
		// The debug record fills the same ten slots but is neither copied to the high-score list
		// nor saved.
		if (ScoreCount.extraDebugUnlocked == true && addedScore > ScoreCount.debugEntityScore[0])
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
			ScoreCount.debugEntityScore[5] = (int)fsPlayerDarkEnergyMultiplier;
			ScoreCount.debugEntityScore[6] = fsSize;
			ScoreCount.debugEntityScore[7] = fsClass;
			ScoreCount.debugEntityScore[8] = 2;
			ScoreCount.debugEntityScore[9] = (int)fsShieldMultiplier;
		}
	}

	/// <summary>
	/// Turns an item code from the drop table into a prefab spawned at the ship's cached position:
	/// codes 1–10 load from the Items folder as items, 11–24 as weapon pickups, and 25–30 as score
	/// bonuses. Any other code, 0 included, spawns nothing.
	/// </summary>
	void MakeDrop (int dropItem) {
		if (dropItem == 1)
		{
			GameObject itemHealth;
			itemHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 2)
		{
			GameObject itemEnergy;
			itemEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 3)
		{
			GameObject itemSuperHealth;
			itemSuperHealth = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 4)
		{
			// Code 4 is gated by a further coin flip: the range 1–2 returns 2 half the time, and
			// only then does the life item spawn.
			var rareRecharger = Random.Range(1,3);
			if (rareRecharger == 2)
			{
				GameObject itemLife;
				itemLife = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
			}
		}
		if (dropItem == 5)
		{
			GameObject itemDarkEnergy;
			itemDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 6)
		{
			GameObject itemForceShield;
			itemForceShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 7)
		{
			GameObject itemMegaShield;
			itemMegaShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 8)
		{
			GameObject itemPhaseShield;
			itemPhaseShield = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 9)
		{
			GameObject itemAbsorber;
			itemAbsorber = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 10)
		{
			GameObject itemFleet;
			itemFleet = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 11)
		{
			GameObject itemBurstsRare;
			itemBurstsRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 12)
		{
			GameObject itemAcuteRare;
			itemAcuteRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 13)
		{
			GameObject itemShardsRare;
			itemShardsRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 14)
		{
			GameObject itemFlamesRare;
			itemFlamesRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 15)
		{
			GameObject itemGammaRare;
			itemGammaRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 16)
		{
			GameObject itemBlackHoleRare;
			itemBlackHoleRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 17)
		{
			GameObject itemXenonRare;
			itemXenonRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 18)
		{
			GameObject itemHomingRare;
			itemHomingRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 19)
		{
			GameObject itemHydroRare;
			itemHydroRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 20)
		{
			GameObject itemMicroRare;
			itemMicroRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 21)
		{
			GameObject itemHyperRare;
			itemHyperRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 22)
		{
			GameObject itemKamikRare;
			itemKamikRare = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 23)
		{
			GameObject itemBurstsUncommon;
			itemBurstsUncommon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 24)
		{
			GameObject itemFusionUncommon;
			itemFusionUncommon = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		// Codes 25 to 30 each load a different scoreBonus prefab; the amount each grants is set in
		// the prefab, not here.
		if (dropItem == 25)
		{
			GameObject itemScore500;
			itemScore500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 26)
		{
			GameObject itemScore5000;
			itemScore5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 27)
		{
			GameObject itemScore10000;
			itemScore10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 28)
		{
			GameObject itemScore25000;
			itemScore25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 29)
		{
			GameObject itemScore50000;
			itemScore50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
		if (dropItem == 30)
		{
			GameObject itemScore100000;
			itemScore100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
		}
	}

	/// <summary>
	/// Destroys the laser's parent object and refreshes the bonus factors from that same parent's
	/// hierarchy. This still works after the Destroy call because destruction is deferred.
	/// </summary>
	void StruckByBasicLaser (Collider other) {
			fsPowerUp = 1;
			Destroy(other.transform.parent.gameObject);
			ssEstablishBonusMultipliers(other);
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= 1;
			}
			// The kill test is health equal to 1 after the step. Health 2 becomes 1 and dies,
			// health 1 dies without the subtraction, and health 3 becomes 2 and survives.
			if(fsCyloHealth == 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.0f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
	}

	/// <summary>
	/// Follows the same 1-point rule and kill multiplier of 1.0 as StruckByBasicLaser, but the
	/// projectile is not destroyed.
	/// </summary>
	void StruckByShortRangeLaser (Collider other) {
			fsPowerUp = 1;
			ssEstablishBonusMultipliers(other);
			if(fsCyloHealth > 1)
			{
				fsCyloHealth -= 1;
			}
			if(fsCyloHealth == 1)
			{
				fsCyloHealth = 0;
				fsScoreMultiplier = 1.0f;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}
	}

	/// <summary>
	/// Spawns four copies of the given player's xenon secondary prefab at the ship's cached
	/// position, rotated 45, 135, 225 and 315 degrees about the z axis, one along each diagonal. A
	/// plNum outside 1 to 4 spawns nothing.
	/// </summary>
	void CreateSecondaryProjectiles (int plNum) {
		if (plNum == 1)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(45,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(135,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(225,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(315,Vector3.forward)) as GameObject;
		}
		
		if (plNum == 2)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(45,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(135,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(225,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(315,Vector3.forward)) as GameObject;
		}
		
		if (plNum == 3)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(45,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(135,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(225,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(315,Vector3.forward)) as GameObject;
		}
		
		if (plNum == 4)
		{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(45,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(135,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(225,Vector3.forward)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.AngleAxis(315,Vector3.forward)) as GameObject;
		}
	}

	/// <summary>
	/// Acts on one child transform, found by index in a fresh GetComponentsInChildren array. If the
	/// child sits exactly on the cached ship position on all three axes, the N = 70 pattern
	/// applies; otherwise, when x or y differ, the child is moved toward the ship. When x and y
	/// match but z differs, neither happens.
	/// </summary>
	void StruckByHomingLaser (int homingChild) {
		var homingChildentity = GetComponentsInChildren<Transform>();
		// This uses exact float equality, so the child only counts as arrived once MoveTowards has
		// landed it precisely on the cached x and y and its z already equals the ship's.
		if (homingChildentity[homingChild].gameObject.transform.position.x == fsCyloCollisionXpos)
		{
			if(homingChildentity[homingChild].gameObject.transform.position.y == fsCyloCollisionYpos)
			{
				if(homingChildentity[homingChild].gameObject.transform.position.z == fsCyloCollisionZpos)
				{
					if(fsCyloHealth > 70)
					{
						fsCyloHealth -= 70;
					}
					if(fsCyloHealth <= 70)
					{
						fsCyloHealth = 0;
						fsScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();
					}
				}
			}
		}
		if (homingChildentity[homingChild].gameObject.transform.position.x != fsCyloCollisionXpos || homingChildentity[homingChild].gameObject.transform.position.y != fsCyloCollisionYpos)
		{
			var moveForwardX = homingChildentity[homingChild].gameObject.transform.position.x;
			var moveForwardY = homingChildentity[homingChild].gameObject.transform.position.y;
			
			// Each axis moves independently by at most 6 × frame time. With a 0.02 s frame, a gap
			// of 1 unit shrinks by 0.12 per call, and the axis with the smaller gap arrives first.
			// The method only runs from a hydroThr contact, so the child moves once per such
			// contact, not once per frame.
			moveForwardX = Mathf.MoveTowards(moveForwardX, fsCyloCollisionXpos, 6 * Time.deltaTime);
			moveForwardY = Mathf.MoveTowards(moveForwardY, fsCyloCollisionYpos, 6 * Time.deltaTime);
			homingChildentity[homingChild].position = new Vector3(moveForwardX, moveForwardY, homingChildentity[homingChild].position.z);
		}
	}

	/// <summary>
	/// Spawns a single explosionParticle at the cached position; RuleofDeath calls it five times
	/// for size 1 and ten times for size 2.
	/// </summary>
	void DeathExplosionParticlesMega () {
			explosionParticleShip = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
	}

	/// <summary>
	/// Spawns one randomly chosen particle prefab for each point of the gap between slot 0 of
	/// esHealth for this size and class and the current health. Example: a slot-0 value of 12 and
	/// health 9 give 3 particles; a gap of 0 or less spawns none. Classes 0 to 13 choose from four
	/// prefabs and class 14 from five; any other class index runs the loop without spawning
	/// anything.
	/// </summary>
	void EmitParticles () {
		int fsClassDifference = ScoreCount.esHealth[fsSize,fsClass,0] - fsCyloHealth;
		for (var times = 0; times < fsClassDifference; times++)
		{	
			// Each iteration draws again, so one burst mixes colours. The class tests are separate
			// ifs, and only the branch matching fsClass spawns.
			if(fsClass == 0)
			{
				int particleDarkRNG = Random.Range(0,4);
				if(particleDarkRNG == 0)
				{
					GameObject particleDark;
					particleDark = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDark"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleDarkRNG == 1)
				{
					GameObject particleDarkRed;
					particleDarkRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleDarkRNG == 2)
				{
					GameObject particleDarkGlass;
					particleDarkGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGlass"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleDarkRNG == 3)
				{
					GameObject particleDarkYellow;
					particleDarkYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 1)
			{
				int particleBlueRNG = Random.Range(0,4);
				if(particleBlueRNG == 0)
				{
					GameObject particleBlue;
					particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBlueRNG == 1)
				{
					GameObject particleViolet;
					particleViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBlueRNG == 2)
				{
					GameObject particleCyan;
					particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBlueRNG == 3)
				{
					GameObject particleYellow;
					particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			// The tests are not in numeric order here: class 3, the RedYel tag, comes before class
			// 2, the Brown tag, matching the numbers set in ssEstablishRank.
			if(fsClass == 3)
			{
				int particleRedRNG = Random.Range(0,4);
				if(particleRedRNG == 0)
				{
					GameObject particleRed;
					particleRed = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleRedRNG == 1)
				{
					GameObject particleRedYellow;
					particleRedYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleRedRNG == 2)
				{
					GameObject particleRedGlass;
					particleRedGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleTeal"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleRedRNG == 3)
				{
					GameObject particleRedBeige;
					particleRedBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 2)
			{
				int particleBrownRNG = Random.Range(0,4);
				if(particleBrownRNG == 0)
				{
					GameObject particleBrown;
					particleBrown = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBrown"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBrownRNG == 1)
				{
					GameObject particleBrownOrange;
					particleBrownOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBrownRNG == 2)
				{
					GameObject particleBrownCyan;
					particleBrownCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleBrownRNG == 3)
				{
					GameObject particleBrownYellow;
					particleBrownYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 4)
			{
				int particleWhiteRNG = Random.Range(0,4);
				if(particleWhiteRNG == 0)
				{
					GameObject particleWhite;
					particleWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleWhiteRNG == 1)
				{
					GameObject particleWhiteGrey1;
					particleWhiteGrey1 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleWhiteRNG == 2)
				{
					GameObject particleWhiteGreyOne;
					particleWhiteGreyOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleWhiteRNG == 3)
				{
					GameObject particleWhiteBeige;
					particleWhiteBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 5)
			{
				int particleHitYelRNG = Random.Range(0,4);
				if(particleHitYelRNG == 0)
				{
					GameObject particleHitYelOne;
					particleHitYelOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRNG == 1)
				{
					GameObject particleHitYelYellow;
					particleHitYelYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRNG == 2)
				{
					GameObject particleHitYelGlass;
					particleHitYelGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_4"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRNG == 3)
				{
					GameObject particleHitYelBeige;
					particleHitYelBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 6)
			{
				int particleHitIceRNG = Random.Range(0,4);
				if(particleHitIceRNG == 0)
				{
					GameObject particleHitIceBlue;
					particleHitIceBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitIceRNG == 1)
				{
					GameObject particleHitIceGlass;
					particleHitIceGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_5"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitIceRNG == 2)
				{
					GameObject particleHitIceCyan;
					particleHitIceCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitIceRNG == 3)
				{
					GameObject particleHitIceBlue2;
					particleHitIceBlue2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 7)
			{
				int particleHitXenonRNG = Random.Range(0,4);
				if(particleHitXenonRNG == 0)
				{
					GameObject particleHitXenonViolet;
					particleHitXenonViolet = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleViolet"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitXenonRNG == 1)
				{
					GameObject particleHitXenonGreen;
					particleHitXenonGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitXenonRNG == 2)
				{
					GameObject particleHitXenonCyan;
					particleHitXenonCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitXenonRNG == 3)
				{
					GameObject particleHitXenonGreen2;
					particleHitXenonGreen2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 8)
			{
				int particleHitHydroRNG = Random.Range(0,4);
				if(particleHitHydroRNG == 0)
				{
					GameObject particleHitHydroGreen;
					particleHitHydroGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkGreen"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHydroRNG == 1)
				{
					GameObject particleHitHydroGreen2;
					particleHitHydroGreen2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHydroRNG == 2)
				{
					GameObject particleHitHydroCyan;
					particleHitHydroCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHydroRNG == 3)
				{
					GameObject particleHitHydroGreen3;
					particleHitHydroGreen3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 9)
			{
				int particleHitMicroRNG = Random.Range(0,4);
				if(particleHitMicroRNG == 0)
				{
					GameObject particleHitMicroGreen;
					particleHitMicroGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitMicroRNG == 1)
				{
					GameObject particleHitMicroGreen2;
					particleHitMicroGreen2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkRed_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitMicroRNG == 2)
				{
					GameObject particleHitMicroCyan;
					particleHitMicroCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassDarkBlue_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitMicroRNG == 3)
				{
					GameObject particleHitMicroGreen3;
					particleHitMicroGreen3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 10)
			{
				int particleHitHyperRNG = Random.Range(0,4);
				if(particleHitHyperRNG == 0)
				{
					GameObject particleHitHyperGreen;
					particleHitHyperGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_4"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHyperRNG == 1)
				{
					GameObject particleHitHyperGreen2;
					particleHitHyperGreen2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_4"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHyperRNG == 2)
				{
					GameObject particleHitHyperCyan;
					particleHitHyperCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassCyan_6"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitHyperRNG == 3)
				{
					GameObject particleHitHyperGreen3;
					particleHitHyperGreen3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 11)
			{
				int particleHitKamikRNG = Random.Range(0,4);
				if(particleHitKamikRNG == 0)
				{
					GameObject particleHitKamikGreen;
					particleHitKamikGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitKamikRNG == 1)
				{
					GameObject particleHitKamikGreen2;
					particleHitKamikGreen2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitKamikRNG == 2)
				{
					GameObject particleHitKamikCyan;
					particleHitKamikCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitKamikRNG == 3)
				{
					GameObject particleHitKamikGreen3;
					particleHitKamikGreen3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 12)
			{
				int particleHitYelRedRNG = Random.Range(0,4);
				if(particleHitYelRedRNG == 0)
				{
					GameObject particleHitYelRedOne;
					particleHitYelRedOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRedRNG == 1)
				{
					GameObject particleHitYelRedYellow;
					particleHitYelRedYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRedRNG == 2)
				{
					GameObject particleHitYelRedGlass;
					particleHitYelRedGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitYelRedRNG == 3)
				{
					GameObject particleHitYelRedBeige;
					particleHitYelRedBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 13)
			{
				int particleHitFusionRNG = Random.Range(0,4);
				if(particleHitFusionRNG == 0)
				{
					GameObject particleHitFusionOne;
					particleHitFusionOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitFusionRNG == 1)
				{
					GameObject particleHitFusionYellow;
					particleHitFusionYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleRed"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitFusionRNG == 2)
				{
					GameObject particleHitFusionGlass;
					particleHitFusionGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGlassTeal"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitFusionRNG == 3)
				{
					GameObject particleHitFusionBeige;
					particleHitFusionBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige_5"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
			if(fsClass == 14)
			{
				// Class 14 draws from 0 to 4, giving five choices, where every other class draws
				// from 0 to 3.
				int particleHitAdaptofieldRNG = Random.Range(0,5);
				if(particleHitAdaptofieldRNG == 0)
				{
					GameObject particleHitAdaptofieldOne;
					particleHitAdaptofieldOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleWhite"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitAdaptofieldRNG == 1)
				{
					GameObject particleHitAdaptofieldYellow;
					particleHitAdaptofieldYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBeige"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitAdaptofieldRNG == 2)
				{
					GameObject particleHitAdaptofieldGlass;
					particleHitAdaptofieldGlass = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_8"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitAdaptofieldRNG == 3)
				{
					GameObject particleHitAdaptofieldBeige;
					particleHitAdaptofieldBeige = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
				if(particleHitAdaptofieldRNG == 4)
				{
					GameObject particleHitAdaptofieldGrey;
					particleHitAdaptofieldGrey = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_2"), new Vector3(fsCyloCollisionXpos, fsCyloCollisionYpos, fsCyloCollisionZpos), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
