/*
 * Drives one straight-moving enemy or mine. Each frame it slides the object along its negative
 * right axis, removes it once it passes x = -50, and caches its position and its truncated planar
 * distance to the player. OnTriggerEnter reads the other collider's tag to pick a damage amount
 * and subtracts it from ssHealth. Once the remaining health is at or below that weapon's
 * threshold, it zeroes health and adds a bonus, chosen by the enemy's own tag, to the static
 * ScoreCount fields. A kill then runs RuleofDeath, which may spawn item boxes by a tag-specific
 * roll, spawns a large explosion and destroys the enemy. Spawns use the position cached in the
 * last Update rather than the live transform.
 */
using UnityEngine;


//Enemy Straight Slow Move//

public class ESSSMovement : MonoBehaviour {

	/// <summary>
	/// Distance moved each frame along the negative right axis. It is public, so a prefab can
	/// override the 0.95 default in the Inspector. It is not multiplied by Time.deltaTime, so it is
	/// a step per frame, not per second.
	/// </summary>
	public float ssmovement = 0.95f;
	
	/// <summary>
	/// Position captured at the start of each Update, before that frame's move. Every explosion and
	/// item box in this class is spawned at these three values.
	/// </summary>
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	
	/// <summary>
	/// Reference to the most recently spawned explosion, whether from a hit or from RuleofDeath;
	/// each new spawn replaces it.
	/// </summary>
	private GameObject smallExplosion;
	/// <summary>
	/// RuleofDeath stores the item boxes it spawns in dropOne through dropFour. A single roll
	/// spawns at most four boxes (EMSSBrown on a 3), and each kill overwrites what these held.
	/// </summary>
	private GameObject dropOne;
	private GameObject dropTwo;
	private GameObject dropThree;
	private GameObject dropFour;
	private GameObject dropFive;
	private GameObject dropSix;
	private GameObject dropSeven;
	private GameObject dropEight;
	public int ssTestHealth;
	
	/// <summary>
	/// Remaining hit points. Start sets this only for ESSSBlue (4) and EMSSDark (10). Every other
	/// tag keeps the int default of 0, so its first hit in any damage branch already meets the kill
	/// test and it dies at once.
	/// </summary>
	private int ssHealth;
	
	/// <summary>
	/// Straight-line distance to the player in x and y from the last Update; z is ignored.
	/// </summary>
	private float ssPlayerDistance;
	/// <summary>
	/// Truncated copy of the distance, read by the Micronova, HypernovaNova and SelfDestructNova
	/// damage formulas.
	/// </summary>
	private int ssPlayerDistanceInt;
	
	// Use this for initialization
	void Start () {
		
		
		
		// Tags are compared as exact strings, so any tag spelled differently leaves health at 0.
		if (tag == "ESSSBlue")
			ssHealth = 4;
		
		// With 10 health and 1 damage per GreenLaser hit, health goes 10, 9 and so on down to 1,
		// and the ninth hit kills.
		if (tag == "EMSSDark")
			ssHealth = 10;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Captured before the move below, so the x < -50 test and the player distance both use the
		// position from before this frame's step. An enemy removed for leaving the area gets no
		// score and no drop.
		ssXpos = this.transform.position.x;
		ssYpos = this.transform.position.y;
		ssZpos = this.transform.position.z;
		
		//Movement//
		transform.position -= transform.right * ssmovement;
		
		//Destruction//
		
		if (ssXpos < -50f)
			Destroy(gameObject);
		
		
		//Player Distance//
		
		ssPlayerDistance = Mathf.Sqrt(Mathf.Pow(ssXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(ssYpos - PlayerControl.playerYpos, 2));
		// The distance comes from the static PlayerControl coordinates; for example dx = 3 and dy
		// = 4 gives 5.0, stored here as 5. The cast truncates toward zero, so 19.9 becomes 19 and
		// still counts as inside the 20-unit falloff range.
		ssPlayerDistanceInt = (int)ssPlayerDistance;

	}
	/// <summary>
	/// Unity calls this when another collider enters this trigger. Each top-level block tests the
	/// other object's tag, so one contact runs one block, and inside it the enemy's own tag selects
	/// one score entry. Most blocks share one pattern. They spawn an explosion at the cached
	/// position, subtract the weapon's damage only if health is above it, then kill when health is
	/// at or below that same amount.
	/// </summary>
	void OnTriggerEnter (Collider other)
	{
		
		// GreenLaser deals 1 per hit. For ESSSBlue with 4 health, hits take it to 3, then 2, then
		// 1, and the third hit meets the <= 1 test and kills.
		if (other.tag == "GreenLaser")
		{
			
			// Every GreenLaser contact, lethal or not, spawns the large explosion. The other
			// weapons spawn SmallExplosion on contact instead.
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			// Damage is subtracted only while health is above it, so this branch never takes
			// health below 1; the zeroing below removes the last point.
			if (ssHealth > 1)
			ssHealth -= 1;
			
			// Checked after the subtraction, so the hit that brings health down to 1 counts as the
			// kill.
			if (ssHealth <= 1)
			{
				// Zeroing here is what makes the ssHealth == 0 test further down fire.
				ssHealth = 0;
				
				// Score bonus for a laser kill, chosen by this enemy's tag and split across the
				// Thousands, Hundreds and Tens fields; for example ESSSMicronova adds 700 to
				// Hundreds and 50 to Tens. A tag not listed, such as EMSSBlue, scores nothing but
				// still dies.
				if (tag == "ESSSDark")
						ScoreCount.Hundreds += 100;
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 400;
				}
				if (tag == "ESSSYellowRed")
						ScoreCount.Hundreds += 300;
				
				if (tag == "ESSSBrown")
					ScoreCount.Thousands += 1000;
				
				if (tag == "ESSSWhite")
					ScoreCount.Hundreds += 100;
				
				if (tag == "ESSSYellow")
					ScoreCount.Hundreds += 500;
				
				if (tag == "ESSSIcicle")
					ScoreCount.Hundreds += 600;
				
				if (tag == "ESSSXenon")
					ScoreCount.Hundreds += 600;
				
				if (tag == "ESSSHydrochloric")
					ScoreCount.Hundreds += 200;
				
				if (tag == "ESSSMicronova")
				{	ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHypernova")
				{	ScoreCount.Hundreds += 800;
					ScoreCount.Tens += 50;}
				
				if (tag == "ESSSSelfDestruct")
					ScoreCount.Thousands += 1000;
				
				
				// The EMSSDark mine uses this same score table as the ESSS enemies.
				if (tag == "EMSSDark")
					ScoreCount.Hundreds += 500;
					
			}
			
			
			
			// Health is 0 only after the kill branch above has run, so non-lethal laser hits skip
			// RuleofDeath.
			if (ssHealth == 0)
				RuleofDeath ();
			
			// The laser object is removed on every contact, whether or not it killed.
			Destroy(other.gameObject);
			
		}
		
		// GreenLaserCircle uses the same 1-point damage and score table as GreenLaser. It calls
		// RuleofDeath inside the kill branch and does not destroy the projectile here.
		if (other.tag == "GreenLaserCircle")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 1)
			ssHealth -= 1;
			
			if (ssHealth <= 1)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						ScoreCount.Hundreds += 100;
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 400;
				}
				if (tag == "ESSSYellowRed")
						ScoreCount.Hundreds += 300;
				
				if (tag == "ESSSBrown")
					ScoreCount.Thousands += 1000;
				
				if (tag == "ESSSWhite")
					ScoreCount.Hundreds += 100;
				
				if (tag == "ESSSYellow")
					ScoreCount.Hundreds += 500;
				
				if (tag == "ESSSIcicle")
					ScoreCount.Hundreds += 600;
				
				if (tag == "ESSSXenon")
					ScoreCount.Hundreds += 600;
				
				if (tag == "ESSSHydrochloric")
					ScoreCount.Hundreds += 200;
				
				if (tag == "ESSSMicronova")
				{	ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHypernova")
				{	ScoreCount.Hundreds += 800;
					ScoreCount.Tens += 50;}
				
				if (tag == "ESSSSelfDestruct")
					ScoreCount.Thousands += 1000;
				
				
				if (tag == "EMSSDark")
					ScoreCount.Hundreds += 500;
				
				// Kill and drop happen in one step here, with no separate ssHealth == 0 check.
				RuleofDeath ();
			}
			
		}
		
		// Acute deals 3. ESSSBlue at 4 drops to 1 on the first hit, which is <= 3, so one hit
		// kills it. EMSSDark goes 7, 4, 1 and dies on the third hit.
		if (other.tag == "Acute")
		{
			
			// From this block on, hits spawn the SmallExplosion prefab instead of the large one.
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 3)
			ssHealth -= 3;
			
			if (ssHealth <= 3)
			{
				ssHealth = 0;
				
				// Acute bonuses add Tens and Ones on top; for example ESSSDark gives 100 + 20 + 5.
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 20;
						 ScoreCount.Ones += 5;}
				
				// Only an ESSSBlue kill removes the Acute projectile. For other tags, and for hits
				// that do not kill, it is left in place.
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 500;
					Destroy(other.gameObject);
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 700;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 600;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Hundreds += 900;
					 ScoreCount.Tens += 50;}
				
				if ((tag == "ESSSHypernova"))
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 50;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 600;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				RuleofDeath ();
			}
		}
		
		// Shards deal 4 with a kill threshold of 4. ESSSBlue at 4 is not above 4, so it takes no
		// subtraction, but it meets <= 4 and dies on the first hit. EMSSDark goes 10, 6, 2 and
		// dies on the second hit.
		if (other.tag == "Shards")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 4)
			ssHealth -= 4;
			
			if (ssHealth <= 4)
			{
				ssHealth = 0;
				
				// Shards, Flames, XenonTwo and Fireballs all use this score table; for example
				// ESSSBrown adds 1000 to Thousands and 500 to Hundreds.
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 400;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				// The shard is removed for every enemy tag, but only on the killing hit; hits that
				// do not kill leave it in place.
				Destroy(other.gameObject);
				// This call sits inside the health check, so only a killing Shards hit runs
				// RuleofDeath and removes the enemy.
				RuleofDeath ();
			}
		}
		
		// Flames use the same 4-point damage, threshold and score table as Shards, but never
		// destroy the flame object.
		if (other.tag == "Flames")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 4)
			ssHealth -= 4;
			
			if (ssHealth <= 4)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 400;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				RuleofDeath ();
			}
		}
		
		// Gamma subtracts 1000 only from health above 1000. Start never sets more than 10, so
		// every Gamma hit goes straight to the kill branch.
		if (other.tag == "Gamma")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 1000)
			ssHealth -= 1000;
			
			if (ssHealth <= 1000)
			{
				ssHealth = 0;
				
				// Gamma pays larger bonuses; for example ESSSBrown adds 3000 to Thousands here,
				// against 1000 for a laser kill.
				if (tag == "ESSSDark")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 3000;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Thousands += 4000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 600;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 3000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 3000;}
				
				if (tag == "EMSSDark")
					{ScoreCount.Thousands += 3000;}
				
				RuleofDeath ();
			}
		}
		
		
		// BlackHole skips the damage and threshold steps: any contact zeroes health, adds the
		// score and calls RuleofDeath.
		if (other.tag == "BlackHole")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			ssHealth = 0;
			
			// This table matches the SelfDestructNova table below entry for entry; only the order
			// of the tag checks differs.
			if (tag == "ESSSDark")
					{ScoreCount.Hundreds += 500;}
			
			if (tag == "ESSSBlue")
			{
				ScoreCount.Thousands += 2000;
			}
			
			if (tag == "ESSSBrown")
				{ScoreCount.Thousands += 5000;}
			
			if (tag == "ESSSYellowRed")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
			
			if (tag == "ESSSWhite")
				{ScoreCount.Hundreds += 500;}
			
			if (tag == "ESSSYellow")
				{ScoreCount.Thousands += 2000;
				 ScoreCount.Hundreds += 500;}
			
			if (tag == "ESSSXenon")
				{ScoreCount.Thousands += 3000;}
			
			if (tag == "ESSSIcicle")
				{ScoreCount.Thousands += 3000;}
			
			if (tag == "ESSSHydrochloric")
				{ScoreCount.Thousands += 1000;}
			
			if (tag == "ESSSMicronova")
				{ScoreCount.Thousands += 3000;
				 ScoreCount.Hundreds += 700;
				 ScoreCount.Tens += 50;}
			
			if (tag == "ESSSHypernova")
				{ScoreCount.Thousands += 4000;
				 ScoreCount.Hundreds += 200;
				 ScoreCount.Tens += 50;}
			
			if (tag == "ESSSSelfDestruct")
				{ScoreCount.Thousands += 5000;}
			
			if (tag == "EMSSDark")
				{ScoreCount.Thousands += 2000;
				 ScoreCount.Hundreds += 500;}
			
			RuleofDeath ();
				
			
		}
		
		// XenonOne deals 2 with a threshold of 2. ESSSBlue goes from 4 to 2 and dies on the first
		// hit. EMSSDark goes 8, 6, 4, 2 and dies on the fourth hit.
		if (other.tag == "XenonOne")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 2)
			ssHealth -= 2;
			
			if (ssHealth <= 2)
			{
				ssHealth = 0;
				
				// Several XenonOne bonuses are larger than the laser ones; for example ESSSBrown
				// adds 2000 to Thousands here instead of 1000.
				if (tag == "ESSSDark")
					{ScoreCount.Hundreds += 200;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 800;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 600;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 2000;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 200;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Thousands += 1000;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 2000;}
				
				if (tag == "EMSSDark")
					{ScoreCount.Thousands += 1000;}
				
				RuleofDeath ();
			}
		}
		
		// XenonTwo deals 1, like the laser, so its kill counts match GreenLaser, but it scores
		// from the Shards table and leaves the projectile alive.
		if (other.tag == "XenonTwo")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 1)
			ssHealth -= 1;
			
			if (ssHealth <= 1)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 400;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				RuleofDeath ();
			}
		}
		
		
		// Homing deals 3, like Acute, so its kill counts match Acute, but it never removes the
		// projectile. It shares its score table with Micronova, e.g. ESSSDark 100 + 70 + 5.
		if (other.tag == "Homing")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 3)
			ssHealth -= 3;
			
			if (ssHealth <= 3)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 700;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 800;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 800;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 800;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				RuleofDeath ();
			}
		}
		
		
		// Micronova damage falls off with the distance d from the last Update: (max(0, 20 − d) ×
		// 100) / 20 in integer math, which is 5 per unit inside 20. At d = 5 that is 75, enough to
		// kill any enemy here. At d = 19 it is 5, so EMSSDark drops from 10 to 5 and survives. At
		// d >= 20 it is 0.
		if (other.tag == "Micronova")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			// Only health above 1 is checked, not health above the damage, so the subtraction can
			// go below zero; the kill branch below then resets health to 0.
			if (ssHealth > 1)
			ssHealth -= (Mathf.Max(0, 20-ssPlayerDistanceInt)*100)/20;
			
			if (ssHealth <= 1)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 700;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 800;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 800;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 800;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				RuleofDeath ();
			}
			
		}
		
		
		// HypernovaNova uses the same falloff with 200 in place of 100, which is 10 per unit
		// inside 20. At d = 15 it deals 50. At d = 19 it deals 10, taking EMSSDark from 10 to 0
		// and killing it.
		if (other.tag == "HypernovaNova")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 1)
			ssHealth -= (Mathf.Max(0, 20-ssPlayerDistanceInt)*200)/20;
			
			if (ssHealth <= 1)
			{
				ssHealth = 0;
				
				// Nova kills pay more than the small-weapon kills; for example ESSSBlue gives 1000
				// + 400 + 50 here.
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 300;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 400;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 1000;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 3000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 100;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 100;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 700;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 600;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 900;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 3000;
					 ScoreCount.Hundreds += 500;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				RuleofDeath ();
			}
			
		}
		
		
		// HypernovaGlow deals a flat 30 with a threshold of 30. That is above any health Start
		// sets, so every hit kills on contact.
		if (other.tag == "HypernovaGlow")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 30)
			ssHealth -= 30;
			
			if (ssHealth <= 30)
			{
				ssHealth = 0;
				
				// For example ESSSBlue adds 1000 to Thousands and 100 to Hundreds when killed by
				// the glow.
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 200;
						 ScoreCount.Tens += 70;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 100;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 800;
						 ScoreCount.Tens += 20;
						 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 600;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 600;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 500;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 300;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				RuleofDeath ();
			}
			
		}
		
	
		// SelfDestructNova's falloff uses 500, which is 25 per unit inside 20. Even d = 19 deals
		// 25, enough to kill EMSSDark at 10. At d >= 20 damage is 0, so only tags that Start
		// leaves at 0 health still die.
		if (other.tag == "SelfDestructNova")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 1)
			ssHealth -= (Mathf.Max(0, 20-ssPlayerDistanceInt)*500)/20;
			
			if (ssHealth <= 1)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
					{ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Thousands += 2000;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Thousands += 1000;
						 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 5000;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Thousands += 3000;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Thousands += 3000;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Thousands += 1000;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 3000;
					 ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 4000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 5000;}
				
				if (tag == "EMSSDark")
					{ScoreCount.Thousands += 2000;
					 ScoreCount.Hundreds += 500;}
				
				RuleofDeath ();
				}
		}
		
		
		// Fireballs share damage, threshold and score table with Shards and Flames. Like Flames,
		// they leave the projectile alive.
		if (other.tag == "Fireballs")
		{
			
			smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
			if (ssHealth > 4)
			ssHealth -= 4;
			
			if (ssHealth <= 4)
			{
				ssHealth = 0;
				
				if (tag == "ESSSDark")
						{ScoreCount.Hundreds += 100;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBlue")
				{
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSYellowRed")
						{ScoreCount.Hundreds += 400;
						 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSBrown")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				if (tag == "ESSSWhite")
					{ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSYellow")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				if (tag == "ESSSIcicle")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSXenon")
					{ScoreCount.Hundreds += 900;}
				
				if (tag == "ESSSHydrochloric")
					{ScoreCount.Hundreds += 300;}
				
				if (tag == "ESSSMicronova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 100;
					 ScoreCount.Tens += 20;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSHypernova")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 200;
					 ScoreCount.Tens += 70;
					 ScoreCount.Ones += 5;}
				
				if (tag == "ESSSSelfDestruct")
					{ScoreCount.Thousands += 1000;
					 ScoreCount.Hundreds += 500;}
				
				
				if (tag == "EMSSDark")
					{ScoreCount.Hundreds += 700;
					 ScoreCount.Tens += 50;}
				
				RuleofDeath ();
			}
		}
		
		
	}
	
	/// <summary>
	/// Called once for each kill in OnTriggerEnter. The block for this enemy's tag rolls
	/// Random.Range with int bounds, where the upper bound is exclusive, so Range(1, 7) yields 1 to
	/// 6 and one matching value is a 1-in-6 chance. Any boxes spawn at the cached position. Then,
	/// whatever the roll, a large explosion is spawned and the enemy is destroyed.
	/// </summary>
	void RuleofDeath ()
	{
		
		
		//Dark//
		
		if (tag == "ESSSDark")
		{
			
			// Range(1, 200) yields 1 to 199, so the Black Hole box drops on 197, a 1-in-199
			// chance.
			int randomNumber = Random.Range(1,200);
			
			//Black Hole//
			if (randomNumber == 197)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
		}
		
		//Blue//
		
		
		if (tag == "ESSSBlue")
		{
			
			// Only 4 out of the six possible values spawns the Acute box, so it drops on about one
			// kill in six.
			int randomNumber = Random.Range(1,7);
			
			//Acute//
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
			
		}
		
		//Yellow-Red//
		
		if (tag == "ESSSYellowRed")
		{
			
			int randomNumber = Random.Range(1,7);
			
			//Flames//
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
			
		}
		
		//Brown//
		
		if (tag == "ESSSBrown")
		{
			
			int randomNumber = Random.Range(1,7);
			
			//Gamma//
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
			
		}
		
		//White//
		
		if (tag == "ESSSWhite")
		{
			
			// Range(1, 30) yields 1 to 29; the Life box drops on 15, a 1-in-29 chance.
			int randomNumber = Random.Range(1,30);
			
			//Life//
			if (randomNumber == 15)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
		}
		
		
		//Icicle//
		
		if (tag == "ESSSIcicle")
		{
			
			// Icicle, Xenon, Hydrochloric, Micronova, Hypernova and SelfDestruct enemies use the
			// same 1-in-6 roll on 4, each spawning the item box that matches its tag.
			int randomNumber = Random.Range(1,7);
			
			//Shards//
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
			
		}
		
		//Xenon//
		
		if (tag == "ESSSXenon")
		{
			
			int randomNumber = Random.Range(1,7);
			
			//Xenon//
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;	
			
		}
		
		//Yellow//
		
		if (tag == "ESSSYellow")
		{
			
			int randomNumber = Random.Range(1,7);
			
			//Not Yet//
			if (randomNumber == 4)
			{
			}
			
		}
		
		
		//Hydrochloric//
		
		if (tag == "ESSSHydrochloric")
		{
			
			int randomNumber = Random.Range(1,7);
			
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Hydrochloric"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
		}
		
		//Micronova//
		
		if (tag == "ESSSMicronova")
		{
			
			int randomNumber = Random.Range(1,7);
			
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Micronova"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
		}
		
		//Hypernova//
		
		if (tag == "ESSSHypernova")
		{
			
			int randomNumber = Random.Range(1,7);
			
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Hypernova"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
		}
		
		//Self-Destruct//
		
		if (tag == "ESSSSelfDestruct")
		{
			
			int randomNumber = Random.Range(1,7);
			
			if (randomNumber == 4)
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_SelfDestruct"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
		}
		
		
		
		//Mines//
		
		//Dark//
		
		if (tag == "EMSSDark")
		{
			
			// The Dark mine maps 1 to 4 to one box each (Acute, Shards, Flames, Gamma), and 5 or 6
			// drops nothing, giving a 4-in-6 chance of a box.
			int randomNumber = Random.Range (1, 7);
			
			//Drop 1//
			if (randomNumber == 1)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 2)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 3)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 4)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 7)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
		}
		
		//Blue//
		
		if (tag == "EMSSBlue")
		{
			
			// Values 2 and 4 both give Acute, with 4 also adding Energy. 3 gives Energy alone and
			// 5 gives SuperHealth, while 1 and 6 drop nothing.
			int randomNumber = Random.Range (1, 7);
			
			//Drop 1//
			if (randomNumber == 5)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_SuperHealth"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 2)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 3)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 4)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
		}
		
		//Brown//
		
		if (tag == "EMSSBrown")
		{
			
			// 1 gives SuperHealth plus ForceShield, 2 gives a Gamma box, and 3 gives a Gamma box
			// plus three Energy boxes, all stacked on the same spot. 4 to 6 drop nothing.
			int randomNumber = Random.Range (1, 7);
			
			//Drop 1//
			if (randomNumber == 1)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_SuperHealth"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_ForceShield"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
			
			if (randomNumber == 2)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			if (randomNumber == 3)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropFour = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
			
			if (randomNumber == 7)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
		}
		
		//White//
		
		if (tag == "EMSSWhite")
		{
			
			// Range(1, 56) yields 1 to 55. 17 to 20 (4 in 55) drops three Health boxes, 21 (1 in
			// 55) drops three Life boxes, and 22 to 30 (9 in 55) drops one Life box. The other 41
			// values drop nothing.
			int randomNumber = Random.Range (1, 56);
			
			//Drop //
			if (randomNumber <= 20 && randomNumber >= 17)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
			
			if (randomNumber == 21)
			{
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			}
			
			if (randomNumber >= 22 && randomNumber <= 30)
				dropOne = Instantiate (Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			
			
		}
		
		// Runs for every tag, whether or not a drop block matched, so each kill ends with a large
		// explosion at the cached position, on top of the one the hit itself spawned.
		smallExplosion = Instantiate (Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
		// Unity defers Destroy to the end of the frame, so the rest of the current OnTriggerEnter
		// call still runs to completion.
		Destroy(gameObject);
		
		
		
		
	}
	
}
