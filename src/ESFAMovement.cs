/*
 * Moves an enemy ship and settles what happens when something enters its trigger. Each frame the
 * ship drifts toward a point a random 15 to 29 units ahead of the player on x and level with the
 * player on y, and it is removed once it passes x = -50. OnTriggerEnter matches the incoming
 * object's tag to a weapon block, and inside that block the ship's own tag picks how much health
 * it loses, what it adds to the static ScoreCount counters, which item box may drop and whether
 * the projectile is destroyed too. Update caches the ship's position and its truncated distance to
 * the player in fields, and the collision code reads those cached values, so spawn points and
 * distance-based damage come from the last frame, not the moment of contact. Only ESFABlue starts
 * with health; the other six ship tags start at zero and die on their first hit from any listed
 * weapon.
 */
using UnityEngine;

public class ESFAMovement : MonoBehaviour {

	/// <summary>
	/// Upper limit, in world units per second, on how far the ship moves along each axis. Update
	/// multiplies it by Time.deltaTime, so at 0.25 and 50 frames per second each axis moves at most
	/// 0.005 per frame. Unity serializes public fields, so a value set on the component in the
	/// editor replaces this initializer.
	/// </summary>
	public float famovement = 0.25f;

	/// <summary>
	/// Position snapshot taken at the top of each Update, before that frame's move. Every explosion
	/// and item box in OnTriggerEnter spawns here, so effects appear where the ship was at the
	/// start of its latest frame. All three stay 0 until Update first runs, and faZpos is 0 from
	/// the second frame on because Update writes z as 0.
	/// </summary>
	private float faXpos,faYpos,faZpos;

	/// <summary>
	/// Holds the most recently spawned explosion. Each Instantiate in OnTriggerEnter overwrites it,
	/// so after a killing contact it refers to the second explosion of that contact.
	/// </summary>
	private GameObject smallExplosion;

	/// <summary>
	/// Receives the black-hole item box, which only ESFADark ships drop, at a 1 in 199 chance per
	/// kill.
	/// </summary>
	private GameObject dropOne;
	private GameObject dropTwo;
	private GameObject dropThree;
	/// <summary>
	/// Receives the item box for the other six ship tags: ESFABlue can drop Acute, ESFABrown Gamma,
	/// ESFAYellowRed Flames, ESFAXenon Xenon and ESFAIcicle Shards, each at 1 in 6, while ESFAWhite
	/// drops Life at 1 in 29. Each weapon block uses this same mapping.
	/// </summary>
	private GameObject dropFour;
	private GameObject dropFive;
	private GameObject dropSix;
	private GameObject dropSeven;
	private GameObject dropEight;

	/// <summary>
	/// Remaining hit points. Start sets it only for ESFABlue, so every other tag keeps the int
	/// default of 0 and the faHealth &lt;= 0 kill checks pass on the very first hit. Decrements are
	/// guarded by faHealth &gt; 0, yet a single hit can still overshoot below zero, for example 3 -
	/// 4 = -1 from a Shards hit.
	/// </summary>
	private int faHealth;
	/// <summary>
	/// Lead on x that the ship tries to keep ahead of the player. Update draws a new value every
	/// frame, so it does not persist from one frame to the next.
	/// </summary>
	private float faDistance;
	/// <summary>
	/// Straight-line distance to the player measured on x and y only; z does not enter the formula.
	/// </summary>
	private float faPlayerDistance;
	/// <summary>
	/// Truncated copy of faPlayerDistance, read by the three nova damage formulas, which use
	/// integer math. A distance of 14.9 becomes 14.
	/// </summary>
	private int faPlayerDistanceInt;

	// Use this for initialization
	void Start () {

		// Start runs once, before the first Update, so only an object already tagged ESFABlue at
		// that point gets health. If the tag changes later, faHealth keeps whatever value it
		// already had.
		if (this.tag == "ESFABlue") {
			// Three points decide how many hits a fresh ship survives: three GreenLaser,
			// GreenLaserCircle or XenonTwo hits at 1 each, two XenonOne hits (3, then 1, then -1),
			// and a single hit from any weapon that removes 3 or more.
			faHealth = 3;
		}
	
	}
	
	// Update is called once per frame

	void Update () {

		// Read before this frame's MoveTowards call, so once Update finishes the cached values
		// trail the real transform by one step.
		faXpos = this.transform.position.x;
		faYpos = this.transform.position.y;
		faZpos = this.transform.position.z;

		// The int overload of Random.Range excludes its upper bound, so the lead is a whole number
		// from 15 to 29. While the ship is between 15 and 29 units ahead of the player, each draw
		// can land on either side of it, so its x direction can change from frame to frame.
		// Outside that band every draw pulls it the same way.
		faDistance = Random.Range(15, 30);

		// Destroy only schedules removal, which Unity carries out after the current Update loop,
		// so the distance and move lines below still run this frame. The -50 threshold is an
		// absolute world x and does not depend on the player.
		if (faXpos < -50) {
			Destroy(this.gameObject);}


			// Pythagorean distance on x and y, using the player's static position fields. Example:
			// a ship at (23, 4) and the player at (20, 0) give sqrt(9 + 16) = 5.
			faPlayerDistance = Mathf.Sqrt (Mathf.Pow (faXpos - PlayerControl.playerXpos, 2) + Mathf.Pow (faYpos - PlayerControl.playerYpos, 2));
			// The cast truncates toward zero, so 5.9 becomes 5. Collision damage reads this value
			// as it stood after the last Update.
			faPlayerDistanceInt = (int)faPlayerDistance;
			// Each axis takes its own MoveTowards step of famovement * Time.deltaTime and never
			// overshoots its target. A ship far off on both axes therefore moves up to about 1.41
			// times famovement per second along the diagonal. Z is written as 0 every frame, which
			// keeps the ship on the z = 0 plane wherever it was placed.
			this.transform.position = new Vector3 (Mathf.MoveTowards (this.transform.position.x, PlayerControl.playerXpos + faDistance, famovement * Time.deltaTime), Mathf.MoveTowards (this.transform.position.y, PlayerControl.playerYpos, famovement * Time.deltaTime), 0);
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger, which needs a trigger
	/// collider and a Rigidbody on at least one of the two objects. A tag holds a single string, so
	/// at most one weapon block runs per contact, and inside it the ship's own tag picks at most
	/// one case. A ship tagged with none of the seven ESFA names gets only a weapon block's leading
	/// explosion, except in the two green-laser blocks, whose closing check removes it.
	/// </summary>
	void OnTriggerEnter(Collider other) {

		// Contact with the player only writes to the console; health, score and the ship itself
		// are left unchanged on this path.
		if (other.tag == "Player") {
			print("ShipsCollide!");

		}

		// Every ship tag is handled here without a health check except ESFABlue. The block always
		// ends by removing the laser, and the ship unless it is an ESFABlue still above 0. The first explosion uses
		// the large animation prefab, while the other weapon blocks use SmallExplosion.
		if (other.tag == "GreenLaser") {
			// Spawns on every GreenLaser contact, whatever the ship's tag and whether or not the
			// ship survives, so an ESFABlue ship shows this explosion on each of its three hits.
			// The path is resolved inside a Resources folder, and the cast requires the loaded
			// asset to be a GameObject prefab.
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);
			
			// ESFADark has no starting health, so this case spends none. It adds a second large
			// explosion and its points, and the closing check at the end of the block removes it
			// because its tag is not ESFABlue.
			if (this.tag == "ESFADark") {
				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				// Int Range(1, 200) yields 1 to 199, so matching 197 gives a 1 in 199 chance of a
				// black-hole box. Any other single value in that range would give the same odds.
				int i = Random.Range(1, 200);
				if (i == 197) {
					dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				// A loop from 0 while below 1 runs its body exactly once, so this adds 200 to
				// Hundreds and 50 to Tens a single time.
				for (int s = 0; s < 1; s++) {
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}
			}

			// ESFABlue is the only tag here whose health matters. Each GreenLaser hit removes 1,
			// so health goes 3, 2, 1, and only the hit that reaches 0 pays out and lets the
			// closing check remove the ship.
			if (this.tag == "ESFABlue") {
				if (faHealth > 0) {
					faHealth--;
				}

				// Equality is enough here. Any hit that takes an ESFABlue to 0 or below destroys
				// it, so a surviving ESFABlue always has 1 to 3 health, and a decrement of 1 from
				// that range lands on 0 exactly and cannot skip past it.
				if (faHealth == 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}

					// Second explosion of the killing contact, after the one at the top of the
					// block; surviving hits show only the first.
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					// Range(1, 7) yields 1 to 6, so matching 4 gives a 1 in 6 chance of an Acute
					// box.
					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
				}
			}

			// ESFABrown, like the tags after it in this block, has no starting health. Any
			// GreenLaser hit awards 2000 to Thousands and 500 to Hundreds, and the closing check
			// removes the ship.
			if (this.tag == "ESFABrown") {
				for (int z = 0; z < 1; z++) {
					ScoreCount.Thousands += 2000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				// 1 in 6 chance of a Gamma box, dropped at the position cached by the last Update.
				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}

			// ESFAYellowRed adds 600 to Hundreds only, then goes through the same closing removal.
			if (this.tag == "ESFAYellowRed") {
				for (int by = 0; by < 1; by++) {
					ScoreCount.Hundreds += 600;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				// 1 in 6 chance of a Flames box.
				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}

			// ESFAWhite pays the same 200 and 50 as ESFADark in this block; the two differ only in
			// the drop below.
			if (this.tag == "ESFAWhite") {
				for (int ey = 0; ey < 1; ey++) {
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				// Range(1, 30) yields 1 to 29, so the Life box drops at 1 in 29, rarer than the 1
				// in 6 boxes of the other tags.
				int i = Random.Range(1, 30);
				if (i == 15) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}

			// ESFAXenon and ESFAIcicle pay the same amounts here, 1000 to Thousands and 500 to
			// Hundreds, and differ only in the box they can drop.
			if (this.tag == "ESFAXenon") {
				for (int fa = 0; fa < 1; fa++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}

			if (this.tag == "ESFAIcicle") {
				for (int fc = 0; fc < 1; fc++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}

			// Reached for every ship tag once this block is entered, after all the tag cases above
			// have run. An ESFABlue ship is removed only once its health reaches 0.
			if (this.tag != "ESFABlue" || faHealth == 0) {
				Destroy(this.gameObject);
			}
			// Destroy calls only schedule removal, so the ship's own Destroy above does not stop
			// this line from running. Both objects disappear together later in the frame.
			Destroy(other.gameObject);
		}

		// The circle object is not destroyed in this block, unlike the plain green laser. The ship
		// is removed at the end unless it is an ESFABlue still above 0.
		if (other.tag == "GreenLaserCircle") {
			// Every explosion in this block uses the SmallExplosion prefab, including ESFADark's
			// second one, where the GreenLaser block used the large animation.
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);
			
			// Same flow as the GreenLaser case: no health is spent, 200 and 50 are added, and the
			// closing check removes the ship.
			if (this.tag == "ESFADark") {
				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);
				
				int i = Random.Range(1, 200);
				if (i == 197) {
					dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
				
				for (int s = 0; s < 1; s++) {
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}
			}
			
			// Three circle contacts remove an ESFABlue ship, one health each. The circle itself is
			// not destroyed here, so each new trigger entry by the same circle counts as another
			// hit.
			if (this.tag == "ESFABlue") {
				if (faHealth > 0) {
					faHealth--;
				}
				
				if (faHealth == 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}
					
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
				}
			}
			
			// The payouts and drops for ESFABrown through ESFAIcicle match the GreenLaser block
			// exactly; only what happens to the projectile differs.
			if (this.tag == "ESFABrown") {
				for (int z = 0; z < 1; z++) {
					ScoreCount.Thousands += 2000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				for (int by = 0; by < 1; by++) {
					ScoreCount.Hundreds += 600;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				for (int ey = 0; ey < 1; ey++) {
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 30);
				if (i == 15) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				for (int fa = 0; fa < 1; fa++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				// 1 in 6 chance of a Xenon box for an ESFAXenon ship, rolled on each contact
				// because this block has no health check for that tag.
				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}
			
			if (this.tag == "ESFAIcicle") {
				for (int fc = 0; fc < 1; fc++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
			}
			
			// Reached for every ship tag once this block is entered. Only the ship is removed, not
			// the circle, and an ESFABlue ship only once its health reaches 0.
			if (this.tag != "ESFABlue" || faHealth == 0) {
				Destroy(this.gameObject);
			}


		}

		// Acute hits remove 3 health. Unlike the green-laser blocks, each case here removes the
		// ship inside its own kill branch, so only that case's health check decides survival. Only
		// the ESFABlue case destroys the Acute object; against the other tags it is left in the
		// scene by this script.
		if (other.tag == "Acute") {
			// Spawns on every Acute contact, including when the ship's tag matches none of the
			// cases below.
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			// ESFADark starts at 0, so the guarded decrement is skipped and faHealth <= 0 already
			// holds: the ship dies on its first Acute hit.
			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);
				
					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					// Amounts differ by weapon. For ESFADark here they are 300, 20 and 5 across
					// Hundreds, Tens and Ones, each added once.
					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					Destroy(this.gameObject);
				}
			}
			
			// The Acute object is destroyed before the health check, so it is used up by this
			// contact whatever the check decides.
			if (this.tag == "ESFABlue") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;
				}

				// From full health 3 - 3 = 0, so one Acute hit kills a fresh ESFABlue. A ship
				// already down to 1 or 2 ends at -2 or -1, which is why this test is <= 0 rather
				// than the == 0 used in the green-laser blocks.
				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Hundreds += 900;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				// Never taken for ESFABrown, whose health stays at the default 0, so the kill
				// branch below runs on the first contact. The same holds for each tag after it in
				// this block.
				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					// Adds 3000, 200 and 50 to Thousands, Hundreds and Tens.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					// Removal comes after the drop roll, and Destroy is deferred anyway, so the
					// explosion and any box spawn at the cached position before the ship is gone.
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int by = 0; by < 1; by++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					// The same 1 in 29 Life-box roll used for ESFAWhite in every block.
					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle get the same Acute payout: 1000, 800, 70 and 5
					// across Thousands, Hundreds, Tens and Ones.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 800;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAIcicle") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 800;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Shards remove 4 health, which is enough to kill a full ESFABlue in one hit (3 - 4 = -1).
		// Every case in this block destroys the shard first, so a shard is used up by any matched
		// ship whether or not that ship dies.
		if (other.tag == "Shards") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				// The shard goes before the health check. For ESFADark the check then passes at
				// once, because its health is 0.
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				Destroy (other.gameObject);
				
				// From full health this leaves -1. The guard only stops further decrements once
				// health is already at or below 0.
				if (faHealth > 0) {
					faHealth-=4;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;
				}

				if (faHealth <= 0) {
					// Adds 3000, 700 and 50 to Thousands, Hundreds and Tens.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;
				}

				if (faHealth <= 0) {
					for (int by = 0; by < 1; by++) {
						// ESFAYellowRed pays 900 into Hundreds only.
						ScoreCount.Hundreds += 900;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;
				}


				if (faHealth <= 0) {
					// ESFAWhite pays the same 300, 70 and 5 as ESFADark does in this block.
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;
				}


				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle again share a payout here: 2000, 200 and 50.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAIcicle") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=4;
				}


				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Flames remove 3 health. No case in this block destroys the flame object, and the same
		// goes for Gamma, BlackHole, the three nova weapons, HypernovaGlow and Fireballs below, so
		// contact with this ship leaves those objects in place.
		if (other.tag == "Flames") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				// Skipped for ESFADark, whose health is 0, so the kill branch runs at once.
				if (faHealth > 0) {
					faHealth-=3;}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				
				// From full health 3 - 3 = 0, so one Flames hit kills an ESFABlue; a ship at 1 or
				// 2 goes below zero and dies the same way.
				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					// Kill branch for ESFABrown; its points and its 1 in 6 Gamma roll are applied
					// once, then the ship is removed.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Ones += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				// ESFAYellowRed pays 900 into Hundreds only.
				if (faHealth <= 0) {
					for (int by = 0; by < 1; by++) {
						ScoreCount.Hundreds += 900;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				// ESFAWhite pays 300, 70 and 5, the same as the ESFADark case of this block.
				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				// ESFAXenon and ESFAIcicle share the payout 2000, 200 and 50 here.
				if (faHealth <= 0) {
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Gamma removes 1000 health, far above any starting value, so every case in this block
		// kills on the first contact. The Gamma object is left in place.
		if (other.tag == "Gamma") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					// Skipped for ESFADark, whose health is 0; the kill branch runs regardless.
					faHealth-=1000;}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {

				// 3 - 1000 = -997. Only the sign matters to the check below, so the size of the
				// overshoot has no effect.
				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					// Adds 7000 to Thousands and 500 to Hundreds.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 7000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {

				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					// ESFAYellowRed pays 1000 to Thousands and 800 to Hundreds.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 800;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {

				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					// ESFAWhite pays 700 and 50, the same as the ESFADark case of this block.
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {

				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 4000 and 500 here.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {

				if (faHealth > 0) {
					faHealth-=1000;
				}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// BlackHole contacts skip health altogether. Each case pays out, rolls its drop and
		// removes the ship at once, even an ESFABlue at full health, and the black-hole object is
		// left in place.
		if (other.tag == "BlackHole") {
			// This leading explosion and the one inside the matched case give each kill here two
			// explosions at the same spot.
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 200);
				if (i == 197) {
					dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				// ESFADark pays 1000, 200 and 50 across Thousands, Hundreds and Tens.
				for (int s = 0; s < 1; s++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}

				Destroy(this.gameObject);
			}

			if (this.tag == "ESFABlue") {

				// ESFABlue pays 3000, 700 and 50 here, with no health test before it.
				for (int x = 0; x < 1; x++) {
					ScoreCount.Thousands += 3000;
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				Destroy(this.gameObject);
			}
			
			if (this.tag == "ESFABrown") {
				for (int z = 0; z < 1; z++) {
					// Only two payouts in this script touch TenThousands: this one and the
					// ESFABrown case of the SelfDestructNova block.
					ScoreCount.TenThousands += 10000;
					ScoreCount.Thousands += 2000;
					ScoreCount.Hundreds += 500;
				}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				Destroy(this.gameObject);
			}
			
			// ESFAYellowRed pays 3000 into Thousands only.
			if (this.tag == "ESFAYellowRed") {

				for (int by = 0; by < 1; by++) {
					ScoreCount.Thousands += 3000;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				Destroy(this.gameObject);
			}
			
			// ESFAWhite pays the same 1000, 200 and 50 as ESFADark in this block.
			if (this.tag == "ESFAWhite") {
				for (int ey = 0; ey < 1; ey++) {
					ScoreCount.Thousands += 1000;
					ScoreCount.Hundreds += 200;
					ScoreCount.Tens += 50;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 30);
				if (i == 15) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				Destroy(this.gameObject);
			}
			
			// ESFAXenon and ESFAIcicle share the payout 7000 and 500.
			if (this.tag == "ESFAXenon") {
				for (int fa = 0; fa < 1; fa++) {
					ScoreCount.Thousands += 7000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}

				Destroy(this.gameObject);
			}

			
			if (this.tag == "ESFAIcicle") {
				for (int fc = 0; fc < 1; fc++) {
					ScoreCount.Thousands += 7000;
					ScoreCount.Hundreds += 500;}

				smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

				int i = Random.Range(1, 7);
				if (i == 4) {
					dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
				}
				
				Destroy(this.gameObject);
			}

	}

		// XenonOne removes 2 health, and every case destroys the XenonOne object first. A full
		// ESFABlue survives one hit (3 - 2 = 1) and dies on the second (1 - 2 = -1), so XenonOne
		// is the only weapon here that needs exactly two hits on a fresh ESFABlue.
		if (other.tag == "XenonOne") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				// The projectile is removed even though ESFADark, at health 0, dies in this same
				// contact.
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 500;
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					// Reached with 3 on a first hit and with 1 on a second.
					faHealth-=2;
				}

				// After a first hit health is 1, this test fails, and the ship keeps going with
				// only the leading explosion shown. The second hit takes it to -1 and passes.
				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 500;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					// ESFABrown pays 5000 into Thousands only.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 5000;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					// ESFAYellowRed pays 1000 to Thousands and 200 to Hundreds.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 200;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					// ESFAWhite pays 500 into Hundreds only, the same as ESFADark here.
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 500;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout of 3000 into Thousands.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 3000;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=2;
				}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 3000;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// XenonTwo removes 1 health per hit, and every case destroys the XenonTwo object. A full
		// ESFABlue needs three hits, 3 to 2 to 1 to 0, and the <= 0 test passes exactly at 0 on
		// the third.
		if (other.tag == "XenonTwo") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					// Skipped for ESFADark at health 0; the shard-like projectile is still
					// consumed above.
					faHealth-=1;
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}
				
				// First and second hits leave 2 and 1 and fail this test; only the third pays out.
				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}

				if (faHealth <= 0) {
					// Adds 3000, 700 and 50 to Thousands, Hundreds and Tens.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}

				if (faHealth <= 0) {
					// ESFAYellowRed pays 900 into Hundreds only.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Hundreds += 900;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}

				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 2000, 200 and 50.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=1;
				}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Homing removes 3 health, and every case destroys the Homing object. Like Acute and
		// Flames, it kills a full ESFABlue in one hit.
		if (other.tag == "Homing") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				// Removed before the health test; for ESFADark that test then passes at once.
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					// From 3 this reaches 0; from 1 or 2 it goes below zero, and both pass the
					// test below.
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					// Adds 4000 to Thousands and 500 to Hundreds.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					// ESFAYellowRed pays 1000 to Thousands and 50 to Tens.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;
				}

				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 2000, 600, 20 and 5.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				Destroy (other.gameObject);

				if (faHealth > 0) {
					faHealth-=3;}

				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Micronova damage depends on the distance d between ship and player: Mathf.Max(0, 20 - d)
		// * 100 / 20 in integer math, where d is the truncated distance from the last Update.
		// Multiplying before dividing keeps small values, so d = 19 gives 1 * 100 / 20 = 5, not 0.
		// d = 12 gives 8 * 100 / 20 = 40, and d of 20 or more gives 0. The Micronova object is
		// left in place.
		if (other.tag == "Micronova") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					// Never evaluated for ESFADark, whose health is 0, so that ship dies at any
					// distance, even one where the formula would give 0.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 100 / 20);
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {

				if (faHealth > 0) {
					// The smallest nonzero result is 5, which exceeds 3, so a full ESFABlue dies
					// whenever d is below 20. At d of 20 or more it takes 0 damage and survives
					// with only the leading explosion.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 100 / 20);
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 100 / 20);
				}

				if (faHealth <= 0) {
					// Adds 4000 to Thousands and 500 to Hundreds.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*100/20);
				}

				if (faHealth <= 0) {
					// ESFAYellowRed pays 1000 to Thousands and 50 to Tens, as in the Homing block.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*100/20);
				}

				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 400;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*100/20);}

				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 2000, 600, 20 and 5.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 100 / 20);
				}


				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// HypernovaNova uses the same falloff scaled to 200, which is 10 per unit of closeness:
		// for d = 17 the damage is 3 * 200 / 20 = 30, and at d of 20 or more it is 0. As with
		// Micronova, only an ESFABlue can survive, and only at that range; the nova object is left
		// in place.
		if (other.tag == "HypernovaNova") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					// Skipped for ESFADark at health 0, so distance has no effect on it.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 800;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				
				if (faHealth > 0) {
					// The smallest nonzero result is 10, so any d from 0 to 19 kills a full
					// ESFABlue in one contact.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}
					
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}
				
				if (faHealth <= 0) {
					// ESFABrown pays 9000 into Thousands only.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 9000;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}
				
				if (faHealth <= 0) {
					// ESFAYellowRed pays 2000 to Thousands and 100 to Hundreds.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 100;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}
				
				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 800;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) *200 / 20);
				}
				
				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 5000, 200 and 50.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 5000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 200 / 20);
				}
				
				
				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 5000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					Destroy(this.gameObject);
				}
			}

		}

		// HypernovaGlow removes a flat 30 whatever the distance, so every case kills on the first
		// contact. The glow object stays in place.
		if (other.tag == "HypernovaGlow") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					// Skipped for ESFADark at health 0; the kill branch below runs regardless.
					faHealth-=30;
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 700;
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				
				if (faHealth > 0) {
					// 3 - 30 = -27, well past the <= 0 test, so a full ESFABlue dies at once.
					faHealth-=30;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}
					
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=30;
				}
				
				if (faHealth <= 0) {
					// Adds 6000, 800, 70 and 5 across Thousands, Hundreds, Tens and Ones.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 6000;
						ScoreCount.Hundreds += 800;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				
				if (faHealth > 0) {
					faHealth-=30;
				}
				
				if (faHealth <= 0) {
					// ESFAYellowRed pays 1000, 600 and 50 across Thousands, Hundreds and Tens.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 600;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				
				if (faHealth > 0) {
					faHealth-=30;
				}
				
				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 700;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				
				if (faHealth > 0) {
					faHealth-=30;
				}
				
				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 4000, 100, 20 and 5.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				
				if (faHealth > 0) {
					faHealth-=30;
				}
				
				
				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 4000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
		}

		// SelfDestructNova uses the distance falloff scaled to 500, which is 25 per unit: d = 18
		// gives 2 * 500 / 20 = 50, and d of 20 or more gives 0. As with the other two novas, only
		// an ESFABlue at d of 20 or more survives, and the nova object is left in place.
		if (other.tag == "SelfDestructNova") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {

				if (faHealth > 0) {
					// Skipped for ESFADark at health 0, so it dies at any distance.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt) * 500 / 20);
				}

				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				
				if (faHealth > 0) {
					// The smallest nonzero result is 25, so any d below 20 kills a full ESFABlue.
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;}
					
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}
				
				// ESFABrown's kill here pays the largest set of amounts in this block, including
				// the second of the two TenThousands payouts.
				if (faHealth <= 0) {
					for (int z = 0; z < 1; z++) {
						ScoreCount.TenThousands += 10000;
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}
				
				if (faHealth <= 0) {
					for (int by = 0; by < 1; by++) {
						// ESFAYellowRed pays 3000 into Thousands only.
						ScoreCount.Thousands += 3000;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}
				
				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);
					
					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}
				
				if (faHealth <= 0) {
					for (int fa = 0; fa < 1; fa++) {
						// ESFAXenon and ESFAIcicle share the payout 7000 and 500.
						ScoreCount.Thousands += 7000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				
				if (faHealth > 0) {
					faHealth-=(Mathf.Max(0, 20-faPlayerDistanceInt)*500/20);
				}
				
				
				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 7000;
						ScoreCount.Hundreds += 500;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}

		// Fireballs remove a flat 5, and this script leaves them in place. 5 exceeds ESFABlue's 3,
		// so every tag dies on its first fireball contact.
		if (other.tag == "Fireballs") {
			smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

			if (this.tag == "ESFADark") {
				
				if (faHealth > 0) {
					// Skipped for ESFADark at health 0; the kill branch runs at once.
					faHealth-=5;
				}
				
				if (faHealth <= 0) {
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 200);
					if (i == 197) {
						dropOne = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}

					for (int s = 0; s < 1; s++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABlue") {
				
				if (faHealth > 0) {
					// 3 - 5 = -2 from full health, which passes the <= 0 test below.
					faHealth-=5;
				}

				if (faHealth <= 0) {
					for (int x = 0; x < 1; x++) {
						ScoreCount.Thousands += 1000;
						ScoreCount.Hundreds += 100;
						ScoreCount.Tens += 20;
						ScoreCount.Ones += 5;}
					
					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFABrown") {

				if (faHealth > 0) {
					faHealth-=5;
				}
				
				if (faHealth <= 0) {
					// Adds 3000, 700 and 50 to Thousands, Hundreds and Tens.
					for (int z = 0; z < 1; z++) {
						ScoreCount.Thousands += 3000;
						ScoreCount.Hundreds += 700;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Gamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAYellowRed") {
				
				if (faHealth > 0) {
					faHealth-=5;
				}
				
				if (faHealth <= 0) {
					// ESFAYellowRed pays 900 into Hundreds only.
					for (int by = 0; by < 1; by++) {
						ScoreCount.Hundreds += 900;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAWhite") {
				
				if (faHealth > 0) {
					faHealth-=5;
				}
				
				if (faHealth <= 0) {
					for (int ey = 0; ey < 1; ey++) {
						ScoreCount.Hundreds += 300;
						ScoreCount.Tens += 70;
						ScoreCount.Ones += 5;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 30);
					if (i == 15) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
			
			if (this.tag == "ESFAXenon") {
				
				if (faHealth > 0) {
					faHealth-=5;
				}
				
				if (faHealth <= 0) {
					// ESFAXenon and ESFAIcicle share the payout 2000, 200 and 50, each added once
					// before the drop roll and removal.
					for (int fa = 0; fa < 1; fa++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;
					}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}

			
			if (this.tag == "ESFAIcicle") {
				
				if (faHealth > 0) {
					faHealth-=5;
				}
				
				
				if (faHealth <= 0) {
					for (int fc = 0; fc < 1; fc++) {
						ScoreCount.Thousands += 2000;
						ScoreCount.Hundreds += 200;
						ScoreCount.Tens += 50;}

					smallExplosion = (GameObject)Instantiate (Resources.Load ("Prefabs/Miscellaneous/SmallExplosion"), new Vector3 (faXpos, faYpos, faZpos), Quaternion.identity);

					int i = Random.Range(1, 7);
					if (i == 4) {
						dropFour = (GameObject)Instantiate(Resources.Load ("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity);
					}
					
					Destroy(this.gameObject);
				}
			}
		}
	}
}
