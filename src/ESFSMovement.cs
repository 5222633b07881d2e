/*
 * Drives one enemy ship. Each frame it slides the object along its negative local x axis, removes
 * it once it passes x = -50, and records its distance to the player from PlayerControl's static
 * position fields. Trigger contacts are sorted by the other collider's tag into damage and score
 * rules, which are then chosen by this object's own tag; only ESFSBlue gets starting health. A
 * kill adds points to the static ScoreCount fields, may spawn item boxes from Resources prefabs at
 * the cached position, and destroys the object. The laser and Acute branches send kills through
 * RuleofDeath, while every other weapon branch repeats the drop and destroy steps inline.
 */
using UnityEngine;

/// <summary>
/// One component serves many enemy kinds. Every branch below compares the tag string of this
/// GameObject, so a misspelled or new tag matches no block and gets no damage, score or drop from
/// that block. All tag values the code looks for on this object begin with ESFS or EMFS.
/// </summary>
public class ESFSMovement : MonoBehaviour {

	/// <summary>
	/// Distance moved per Update call, not scaled by frame time. At 60 calls a second the default
	/// 0.25 covers 15 units a second. Because the field is public, a value saved on a prefab or
	/// scene object replaces the 0.25 initializer.
	/// </summary>
	public float fsmovement = 0.25f;
	/// <summary>
	/// Position copied at the start of the latest Update, before that frame's move. Explosions and
	/// drops are spawned here rather than at transform.position, so they appear one movement step
	/// behind the ship's current spot. Until the first Update has run, all three are 0.
	/// </summary>
	private float fsXpos, fsYpos, fsZpos;
	/// <summary>
	/// Each holds the most recent instance spawned into it. A later spawn into the same field
	/// replaces the reference and leaves the earlier object in the scene. smallExplosion is reused
	/// for both the small and the large explosion prefabs.
	/// </summary>
	private GameObject smallExplosion, dropOne, dropTwo, dropThree, dropFour, dropFive, dropSix, dropSeven, dropEight;
	/// <summary>
	/// Hit points. Start sets 3 only for ESFSBlue, and every other tag keeps the int default 0,
	/// which the branches below already treat as the kill threshold, so those enemies die on their
	/// first damaging hit. Values can go negative, e.g. 3 - 4 = -1 after a Shards hit, and a
	/// negative value still counts as dead.
	/// </summary>
	private int fsHealth;
	/// <summary>
	/// Straight-line distance in the x-y plane, refreshed every Update from the pre-move position.
	/// </summary>
	private float fsPlayerDistance;
	private int fsPlayerDistanceInt;
	// Use this for initialization
	void Start () {
		// Runs once before the first Update. Only ESFSBlue gets extra hit points.
		if (tag == "ESFSBlue") {
			fsHealth = 3;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// These reads come before the move two lines down, so fsXpos is the pre-move x. The x <
		// -50 test and the distance below both use where the ship started this frame.
		fsXpos = transform.position.x;
		fsYpos = transform.position.y;
		fsZpos = transform.position.z;
		// -transform.right follows the object's own rotation, so a rotated ship travels along its
		// facing rather than world -x. Unrotated, x drops by 0.25 per frame, e.g. from 10 to 9.75.
		transform.position += -transform.right * fsmovement;
		// Because the test uses the pre-move x, removal comes one Update after the ship first
		// crosses the line: starting at -49.9, it moves to -50.15 without being removed, and the
		// next frame reads -50.15 and destroys it. Destroy takes effect at the end of the frame,
		// so the distance lines below still run.
		if (fsXpos < -50) {
			Destroy (gameObject);
		}
		// This is the length of the vector (fsXpos - PlayerControl.playerXpos, fsYpos -
		// PlayerControl.playerYpos), read from the static player fields; z plays no part. Example:
		// fsXpos 3 and fsYpos 4 with both player fields at 0 gives sqrt(9 + 16) = 5.
		fsPlayerDistance = Mathf.Sqrt (Mathf.Pow ((fsXpos - PlayerControl.playerXpos), 2) + Mathf.Pow ((fsYpos - PlayerControl.playerYpos), 2));
		// The cast truncates toward zero, so 19.99 becomes 19. The nova branches turn that 19 into
		// 5, 10 or 25 points of damage, where a plain 20 would give 0.
		fsPlayerDistanceInt = (int)fsPlayerDistance;
	}

	/// <summary>
	/// Unity calls this when another collider enters this trigger. Only the first matching tag in
	/// the else-if chain runs, and a tag with no branch does nothing. In every weapon branch the
	/// explosion at the top is spawned before any check, so even a hit that changes nothing still
	/// shows an effect. Damage, score and drops then depend on this object's tag.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			// Contact with the player only logs a message. Neither ship loses health here, and
			// this script destroys neither object.
			print ("ShipsCollide!");
		}
		else if (other.tag == "GreenLaser") {
			// GreenLaser is the only branch that spawns largeExplosionAnim up front; every later
			// branch starts with SmallExplosion. The effect appears on every laser hit, fatal or
			// not, and a fatal hit adds a second large explosion from RuleofDeath.
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/largeExplosionAnim") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			// ESFSBlue's 3 drops to 2 on the first laser hit. On the second it goes 2 to 1, the
			// check below zeroes it, and it dies. At 0 health, which every other tag starts with,
			// the kill step below applies on the first hit, so the score is added before
			// RuleofDeath.
			if (fsHealth > 1) {
				fsHealth -= 1;
			}
			// Health 1 or below is the kill step. It is zeroed here so that the == 0 check after the score
			// table sends the enemy to RuleofDeath. Each block below compares against a different
			// tag string, so at most one of them adds points.
			if (fsHealth <= 1) {
				fsHealth = 0;
				// Kill score per tag. The four ScoreCount fields are added to separately, e.g.
				// ESFSMicronova adds 1000, 100, 20 and 5. EMFS tags match none of these blocks, so
				// they score nothing here but still reach RuleofDeath and its drop tables.
				if (tag == "ESFSDark") {
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSBlue") {
					ScoreCount.Thousands += 1000;
				}
				if (tag == "ESFSYellowRed") {
					ScoreCount.Hundreds += 300;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSBrown") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;
				}
				if (tag == "ESFSWhite") {
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSYellow") {
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSIcicle") {
					ScoreCount.Hundreds += 900;
				}
				if (tag == "ESFSXenon") {
					ScoreCount.Hundreds += 900;
				}
				if (tag == "ESFSHydrochloric") {
					ScoreCount.Hundreds += 400;
				}
				if (tag == "ESFSMicronova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 20;
					ScoreCount.Ones += 5;
				}
				if (tag == "ESFSHypernova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 70;
					ScoreCount.Ones += 5;
				}
				// The largest laser bonus in this table: 3000 in Thousands, against 1500 in total
				// for ESFSBrown.
				if(tag =="ESFSSelfDestruct"){
					ScoreCount.Thousands += 3000;
				}
			}
			// This check is reached right after the kill step above. For tags that start at 0 it
			// is reached on the very first hit, after the score is added.
			if (fsHealth == 0) {
				RuleofDeath ();
			}
			// Runs on every GreenLaser hit, fatal or not, so a laser never passes through this
			// ship. The line still executes after RuleofDeath has called Destroy on this object,
			// because Unity defers object destruction to the end of the frame.
			Destroy (other.gameObject);
		}

		else if (other.tag == "GreenLaserCircle") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			// ESFSBlue trace: the first hit takes it from 3 to 2, which fails the <= 1 test, so it
			// survives. The second takes it from 2 to 1, and it is zeroed and killed. Health left
			// at 2 by an earlier laser of either kind carries over, since both branches share
			// fsHealth.
			if (fsHealth > 1) {
				fsHealth -= 1;
			}
			// This score table matches the GreenLaser table value for value. They are separate
			// copies, so changing one does not change the other.
			if (fsHealth <= 1) {
				fsHealth = 0;
				if (tag == "ESFSDark") {
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSBlue") {
					ScoreCount.Thousands += 1000;
				}
				if (tag == "ESFSYellowRed") {
					ScoreCount.Hundreds += 300;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSBrown") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;
				}
				if (tag == "ESFSWhite") {
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSYellow") {
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSIcicle") {
					ScoreCount.Hundreds += 900;
				}
				if (tag == "ESFSXenon") {
					ScoreCount.Hundreds += 900;
				}
				if (tag == "ESFSHydrochloric") {
					ScoreCount.Hundreds += 400;
				}
				if (tag == "ESFSMicronova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 20;
					ScoreCount.Ones += 5;
				}
				if (tag == "ESFSHypernova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 70;
					ScoreCount.Ones += 5;
				}
				if(tag =="ESFSSelfDestruct"){
					ScoreCount.Thousands += 3000;
				}
				// Reached only inside the kill block, so a surviving ESFSBlue neither scores nor
				// drops anything.
				RuleofDeath ();
			}
		}

		else if (other.tag == "Acute") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			// Taken only when health is above 3, e.g. 5 drops to 2. With the starting values from
			// Start it is never taken.
			if (fsHealth > 3) {
				fsHealth -= 3;
			}
			// With health 3 or less this always passes: Blue's 3 is zeroed on the spot, and tags
			// at 0 stay at 0.
			if (fsHealth <= 3) {
				fsHealth = 0;
				if (tag == "ESFSDark") {
					ScoreCount.Hundreds += 200;
				}
				if (tag == "ESFSBlue") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSYellowRed") {
					ScoreCount.Hundreds += 400;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSBrown") {
					ScoreCount.Thousands += 2000;
				}
				if (tag == "ESFSWhite") {
					ScoreCount.Hundreds += 200;
				}
				if (tag == "ESFSYellow") {
					ScoreCount.Hundreds += 900;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESFSIcicle") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 20;
					ScoreCount.Ones += 5;
				}
				if (tag == "ESFSXenon") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 100;
					ScoreCount.Tens += 20;
					ScoreCount.Ones += 5;
				}
				if (tag == "ESFSHydrochloric") {
					ScoreCount.Hundreds += 500;
				}
				if (tag == "ESFSMicronova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 400;
					ScoreCount.Tens += 20;
					ScoreCount.Ones += 5;
				}
				if (tag == "ESFSHypernova") {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 600;
				}
				// ESFSSelfDestruct's Acute kill adds 3000, 700 and 50, the largest total in this
				// table.
				if(tag =="ESFSSelfDestruct"){
					ScoreCount.Thousands += 3000;
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				RuleofDeath ();
			}
			// Only an ESFSBlue target removes the Acute object. Hitting any other tag leaves it in
			// play to strike further triggers. This runs after the kill block, so the projectile
			// is removed even though this ship's own Destroy is already pending.
			if (tag == "ESFSBlue") {
				Destroy (other.gameObject);
			}
		}
		else if (other.tag == "Shards") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if(tag == "ESFSDark"){
				// The shard is removed before health is checked, so it is spent on every hit
				// against this tag.
				Destroy (other.gameObject);
				// ESFSDark starts at 0, so the subtraction is skipped and the kill test below
				// passes at once.
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					// A second small explosion, on top of the one at the top of the branch, marks
					// the kill.
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					// Random.Range with int arguments excludes its upper bound, so x is 1 to 199
					// and the BlackHole box appears on 1 roll in 199.
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					// The loop body runs exactly once, for i = 0, so the points are added a single
					// time.
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
					}
					// Kills in this branch end here, not in RuleofDeath.
					Destroy (gameObject);
				}

			}
			// 3 - 4 = -1, so a single Shards hit kills ESFSBlue; the negative value still
			// satisfies <= 0.
			if (tag == "ESFSBlue") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 1000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					// x ranges from 1 to 6, so the Acute box drops on 1 kill in 6.
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			// Brown starts at 0, so its first Shards hit adds 2000, 200 and 50 and gives a 1 in 6
			// chance of a Gamma box.
			if (tag == "ESFSBrown") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			// One hit: 500, 20 and 5 points and a 1 in 6 chance of a Flames box.
			if (tag == "ESFSYellowRed") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			// Range(1, 30) yields 1 to 29, so the Life box appears on 1 kill in 29, rarer than the
			// 1 in 6 used by the other tags.
			if (tag == "ESFSWhite") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			// One hit: 1000, 300 and 50 points and a 1 in 6 chance of a Xenon box.
			if (tag == "ESFSXenon") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}

			// Scores the same as ESFSXenon, but the 1 in 6 roll gives a Shards box.
			if (tag == "ESFSIcicle") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 4;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}

		else if (other.tag == "Flames") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if(tag == "ESFSDark"){
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			// ESFSBlue lands at exactly 0, which the <= 0 test counts as a kill: 1000 + 500 points
			// and a 1 in 6 Acute box.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "Gamma") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;
					}
					Destroy (gameObject);
				}

			}
			// 3 - 1000 = -997, so ESFSBlue dies on the first hit and adds 3000.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 3000;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 700;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= 1000;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 700;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "BlackHole") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				// ESFSDark gets a second explosion here, as in its other inline kills.
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range (1, 200);
				if (x == 197) {
					dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}

				for (int i = 0; i < 1; i++) {
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				Destroy (gameObject);
			}
			// An ESFSBlue caught here adds 5000 even if earlier hits had left it at 1.
			if (tag == "ESFSBlue") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Thousands += 5000;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 7);
				if (x == 4){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
			// 7000 + 500 ties with the SelfDestructNova kill as the largest ESFSBrown bonus in
			// this method.
			if (tag == "ESFSBrown") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Thousands += 7000;
					ScoreCount.Hundreds += 500;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 7);
				if (x == 4){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
			if (tag == "ESFSYellowRed") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 7);
				if (x == 4){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
			// ESFSWhite keeps its 1 in 29 Life roll in this branch too.
			if (tag == "ESFSWhite") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 30);
				if (x == 15){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
			if (tag == "ESFSXenon") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Thousands += 4000;
					ScoreCount.Hundreds += 500;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 7);
				if (x == 4){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
			if (tag == "ESFSIcicle") {
				for (int i = 0; i < 1; i++) {
					ScoreCount.Thousands += 4000;
					ScoreCount.Hundreds += 500;
				}
				smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				int x = Random.Range(1, 7);
				if (x == 4){
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
				Destroy (gameObject);
			}
		}
		else if (other.tag == "XenonOne") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 300;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBlue") {
				// The projectile is removed on every ESFSBlue hit, including the first one, which
				// leaves the ship alive.
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 3000;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 700;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			// A single hit adds 300 to Hundreds before the 1 in 29 Life roll.
			if (tag == "ESFSWhite") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 300;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 800;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 2;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 800;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "XenonTwo") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBlue") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 1;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "Homing") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			// An ESFSBlue kill here is worth 1000, 700 and 50.
			if (tag == "ESFSBlue") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				Destroy (other.gameObject);
				if (fsHealth > 0) {
					fsHealth -= 3;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "Micronova") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					// The distance is the one from the latest Update. The hit subtracts 100 at d = 0,
					// 50 at d = 10 and nothing from d = 20 on.
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				// A tag at 0 passes this test even when the hit did no damage, so ESFSDark dies to
				// a Micronova at any distance.
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					// ESFSBlue worked cases: d = 19 gives (1 * 100) / 20 = 5, which takes 3 to -2
					// and kills it. A distance of 19.9 also truncates to 19. At d = 20 or more the
					// damage is 0, and Blue survives at 3 with no score.
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 100) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "HypernovaNova") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			// An ESFSBlue kill adds 3000 and 500.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 5000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Hundreds += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 200) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "HypernovaGlow") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			// An ESFSBlue kill here adds 2000, 700 and 50.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 5000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 900;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= 30;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "SelfDestructNova") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					Destroy (gameObject);
				}

			}
			// Blue's kill here adds 5000, the same as a BlackHole kill.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 5000;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 7000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= (Mathf.Max(0, 20 - fsPlayerDistanceInt) * 500) / 20;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		else if (other.tag == "Fireballs") {
			smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			if (tag == "ESFSDark") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range (1, 200);
					if (x == 197) {
						dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}

					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					Destroy (gameObject);
				}

			}
			// 1000 + 500 for Blue, the same bonus as a Flames or XenonTwo kill.
			if (tag == "ESFSBlue") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}

			}
			if (tag == "ESFSBrown") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSYellowRed") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 500;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSWhite") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 30);
					if (x == 15){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSXenon") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
			if (tag == "ESFSIcicle") {
				if (fsHealth > 0) {
					fsHealth -= 5;
				}
				if (fsHealth <= 0) {
					for (int i = 0; i < 1; i++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 50;
					}
					smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					int x = Random.Range(1, 7);
					if (x == 4){
						dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					}
					Destroy (gameObject);
				}
			}
		}
		}

	/// <summary>
	/// Shared kill path for the GreenLaser, GreenLaserCircle and Acute branches. It logs a message,
	/// rolls the drop table chosen by this object's tag (tags are distinct, so at most one), then
	/// spawns the large explosion and destroys this object at the cached position. Every tag
	/// reaches the last two steps, including tags with no drop block, so any object that calls this
	/// is removed.
	/// </summary>
	void RuleofDeath(){
		// Written to the Unity console on every call.
		print ("ESFS Rule of Death");
		
			// x is 1 to 199, so the BlackHole box appears on 1 kill in 199, the same odds as
			// ESFSDark's inline kills.
			if (tag == "ESFSDark") {
				int x = Random.Range (1, 200);
				if (x == 197) {
					dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			// Each ESFS tag from here down to ESFSSelfDestruct rolls x from 1 to 6 and spawns its
			// own single box only on 4, a 1 in 6 chance. The box matches the inline drops used
			// elsewhere: Acute for Blue, Flames for YellowRed, Gamma for Brown.
			if (tag == "ESFSBlue") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSYellowRed") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSBrown") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			// 1 to 29, so a Life box on 1 kill in 29.
			if (tag == "ESFSWhite") {
				int x = Random.Range (1, 30);
				if (x == 15) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			// Icicle drops Shards and Xenon drops Xenon, the same boxes as in the inline branches.
			if (tag == "ESFSIcicle") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSXenon") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSYellow") {
				int x = Random.Range (1, 7);
				if (x == 4) {
				}
			}
			// Hydrochloric, Micronova, Hypernova and SelfDestruct each drop the box with their own
			// name at 1 in 6. These tags can only reach this method through the laser and Acute
			// branches.
			if (tag == "ESFSHydrochloric") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Hydrochloric") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSMicronova") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Micronova") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
			if (tag == "ESFSHypernova") {
				int x = Random.Range (1, 7);
				if (x == 4) {
					dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Hypernova") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				}
			}
		if (tag == "ESFSSelfDestruct") {
			int x = Random.Range (1, 7);
			if (x == 4) {
				dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_SelfDestruct") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
		}
			
		// EMFS tags roll x from 1 to 6, and each value picks a set of boxes. For EMFSDark: 1 gives
		// Acute, 2 Shards, 3 Flames and 4 Gamma; 5 and 6 spawn nothing.
		if (tag == "EMFSDark") {
			int x = Random.Range (1, 7);
			if (x == 1) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 2) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 3) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 4) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 7) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
		}

		// EMFSBlue: 2 gives Acute, 3 Energy, 4 Acute plus Energy and 5 SuperHealth; rolls of 1 and
		// 6 give nothing. When two boxes spawn, both appear at the same point and dropTwo keeps
		// the second reference.
		if (tag == "EMFSBlue") {
			int x = Random.Range (1, 7);
			if (x == 5) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_SuperHealth") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 2) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 3) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 4) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
		}
		// EMFSBrown: 1 gives SuperHealth and ForceShield, 2 a single Gamma box, and 3 a Gamma box
		// plus three Energy boxes stacked on one spot; 4, 5 and 6 give nothing.
		if (tag == "EMFSBrown") {
			int x = Random.Range (1, 7);
			if (x == 1) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_SuperHealth") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_ForceShield") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 2) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 3) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;	
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropFour = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 7) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Energy") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
		}
		// x runs from 1 to 55. Values 17 to 20 (4 chances in 55) spawn three Health boxes, 21 (1
		// in 55) three Life boxes, 22 to 30 (9 in 55) a single Life box, and the other 41 values
		// nothing.
		if (tag == "EMFSWhite") {
			int x = Random.Range (1, 56);
			if (x <= 20 && x >= 17) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Health") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x == 21) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropTwo = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
				dropThree = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
			if (x >= 22 && x <= 30) {
				dropOne = Instantiate (Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
			}
		}

		// Spawned for every tag, after any drop, so the drops and this explosion share the cached
		// position.
		smallExplosion = Instantiate (Resources.Load ("Prefabs/Miscellaneous/largeExplosionAnim") as GameObject, new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
		// Destruction takes effect at the end of the frame, so the caller's remaining lines, such
		// as destroying the laser or the Acute object, still run.
		Destroy (gameObject);
	}
}
