using UnityEngine;

/// <summary>
/// Moves each tagged asteroid left every frame, destroys it past the left screen edge, and handles
/// laser hits: score, explosion, random item drop and health wear-down.
/// </summary>
public class Asteroid_Movement : MonoBehaviour {

	public float astmovement = 0.25f; //asteroid movement

	float astXpos; //asteroid x position
	float astYpos; //asteroid y position
	float astZpos; //asteroid z position
	private GameObject smallExplosion; //explosion prefab
	private GameObject dropOne; //ItemBox drop preab one
	private GameObject dropTwo; //ItemBox drop prefab two
	private GameObject dropThree; //ItemBox drop prefab three
	private GameObject dropFour; //ItemBox drop prefab four
	private GameObject dropFive; //ItemBox drop prefab five
	private GameObject dropSix; //ItemBox drop prefab six
	private GameObject dropSeven; //ItemBox drop prefab seven
	private GameObject dropEight; //ItemBox drop prefab eight
	int astHealth; //Asteroid health
	float windowW; //this windows width
	float windowH; //this windows height
	float negXLimit; //converts unity x limits to negative
	/// <summary>
	/// Only the tags below get health; every other tag keeps astHealth at 0, which is fine for tags
	/// destroyed in one hit but would make a multi-hit branch never fire.
	/// </summary>
	void Start () {

		if (tag == "AIS_Orange" || tag == "AIF_Orange"){
			astHealth = 10;
		}
		if (tag == "ADF_Ice"){
			astHealth = 4;
		}
		if (tag == "ADS_Ice"){
			astHealth = 2;
		}


	}

    // Update is called once per frame
    void Update()
    {
		// The position is cached here because OnTriggerEnter spawns explosions and drops at these
		// cached values, which lag the moved transform by one frame's step.
		astXpos = transform.position.x; //asteroid x position
		astYpos = transform.position.y; //asteroid y position
		astZpos = transform.position.z; //asteroid z position

		// Speed is set by tag every frame, so any value assigned to astmovement in the Inspector
		// is overridden for these tags; other tags keep the field value.
		if (tag == "ADS_Green") {
			astmovement = 0.05f;
		}
		if (tag == "ADF_Red") {
			astmovement = 0.45f;
		}
		if (tag == "AIS_Orange") {
			astmovement = 0.25f;
		}
		if (tag == "AIF_Orange") {
			astmovement = 0.45f;
		}
		if (tag == "ADS_Xenon") {
			astmovement = 0.25f;
		}
		// Movement is per frame, not scaled by Time.deltaTime, so actual speed follows the frame
		// rate: at 60 fps and 0.25 the asteroid covers 15 units per second.
		transform.position += -transform.right * astmovement; //asteroid positions toward negative x axis

		windowW = Screen.width; //this windows width
		windowH = Screen.height; //this windows height
		// The left cutoff depends on the aspect ratio, recomputed each frame so window resizes
		// apply; for a 16:9 window (1.778) it is about 1.778 / -0.5805 - 49.6 = -52.66.
		negXLimit = ((windowW / windowH) / -0.5805f) + -49.6f; //converts unity x limits to negative

			if (astXpos < negXLimit) { // destroy when x position is less than negative x limit
				Destroy (this.gameObject);
			}
    }
		
	void OnTriggerEnter (Collider other) //when item collides with anything


	{
		if(other.tag == "playerOne") { //if other tag is playerOne
			GameObject temp2 = other.gameObject;
			// transform.parent is dereferenced before the null check on the next condition, so a
			// playerOne or playerTwo collider without a parent throws here.
			GameObject par = temp2.transform.parent.gameObject;
			if (par.tag == "basic"){
				print ("player one basic laser hit this");
			}
			print ("Targeted by Player One");
			Transform[] childrenOfOther = other.GetComponentsInChildren<Transform>(); //gets children of other
			if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"){ //if other is basic laser
				print ("Target :/ Acquired");
				if (tag == "ADS_Green") { //if item is small asteroid
					for (int i = 0; i < 1; i++) { //do once
						ScoreCount.PlayerOneScore += 25; //add 25 to score
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn explosion 
						// Random.Range with ints excludes the upper bound, so this yields 1 to 6
						// and the checks against 7 never match; energy drops on 2 or 5 (1 in 3),
						// health on 6 (1 in 6).
						int dropTarget = Random.Range (1, 7); //gen random value from 1 - 6
						if (dropTarget == 2 || dropTarget == 5 || dropTarget == 7) { //spawn drop on condition
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
						}
						if (dropTarget == 6) { //spawn drop on condition
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; // spawn item box health
						}
						Destroy(this.gameObject); //destroy this asteroid
						Destroy(other.gameObject); //destroy colliding laser
					
					}
				}
			}
		}
		if(other.tag == "playerTwo") { //if other tag is playerTwo
			GameObject temp2 = other.gameObject;
			GameObject par = temp2.transform.parent.gameObject;
			if (par.tag == "basic"){
				print ("player two basic laser hit this");
			}
			print ("Targeted by Player Two");
			if (other.transform.parent != null && (other.transform.parent.gameObject.tag == "basic")){//if other is basic laser
				print ("Target :/: Acquired");
				if (tag == "ADS_Green") {
					for (int i = 0; i < 1; i++) { //do once
						ScoreCount.PlayerTwoScore += 25; //add 25 to score
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn explosion
						int dropTarget = Random.Range(1,7); //gen random int from 1 - 6
						if (dropTarget == 2 || dropTarget == 5 || dropTarget == 7) { //if statement 
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
						}
						if (dropTarget == 6) { //if statement
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn item
						}
						Destroy(this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding laser
					}
				}
			}
		}
		// Each tag branch below runs independently; at most one matches because an object has a
		// single tag.
		if (other.tag == "GreenLaser") { //if other item tag is green laser
			if (tag == "ADS_Green") { //if this tag small asteroid
				for (int j = 0; j < 1; j++) { //do once
					// Score is kept as separate place counters in ScoreCount; 20 tens plus 5 ones
					// is added here rather than one total.
					ScoreCount.Tens += 20; // add 20 to tens place
					ScoreCount.Ones += 5;  // add 5 to ones place
					smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/largeExplosionAnim"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn explosion animation prefab
					int dropTarget = Random.Range (1, 7); //gen int random value from 1 - 6
					if (dropTarget == 2 || dropTarget == 5 || dropTarget == 7) { //if value is one of these
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
					}
					if (dropTarget == 6) { //if value is one of these
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox2D_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox item
					}
					Destroy(this.gameObject); //destroy asteroid
					Destroy (other.gameObject); //destroy colliding laser
				}
			}
			if (tag == "ADF_Red") { //if asteroid tag is ADF_Red
				for (int j = 0; j < 1; j++) { //do once
						ScoreCount.Tens += 50; //add 50 to tens place
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						int dropTarget = Random.Range (1,7); //gen random int from 1 - 6
						if (dropTarget == 1 || dropTarget == 5) { /// if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn health itembox
						}
						if (dropTarget == 7) { //if drop target condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
						}
						if (dropTarget == 3) { //if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox acute
						}
						Destroy(this.gameObject); //destroy asteroid
					Destroy (other.gameObject); //destroy colliding item from laser
					}
				}
			if (tag == "AIS_Orange") { //if asteroid tag is AIS_Orange
				for (int j = 0; j < 1; j++) { //do once
					// The range is -50 to 49, 100 values: 1 in 100 for a life box, 4 in 100 for
					// health, 4 in 100 for energy, rolled on every hit, not only the destroying
					// one.
					int dropTarget = Random.Range (-50,50); //generate random int value from -50 to 49
					if (dropTarget == 0) { //if drop condition is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox life
					}
					if (dropTarget == -30 || dropTarget == -10 || dropTarget == 10 || dropTarget == 30) { //if drop condition is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox health
					}
					if (dropTarget == -29 || dropTarget == -11 || dropTarget == 11 || dropTarget == 29) { //if drop target condition is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
					}
					// The decrement and the kill check are both in one pass: a hit that brings
					// health from 2 to 1 also satisfies the next check, so the asteroid dies after
					// 9 hits from 10, not 10.
					if (astHealth > 1) { //if astHealth is greater than 1
						astHealth -= 1; //subtract 1 from astHealth
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						Destroy (other.gameObject);
					}
					if (astHealth == 1) { //if astHealth equals 1
			
						ScoreCount.Hundreds += 400; //add 400 to hundreds place
						ScoreCount.Tens += 50; //add 50 to tens place
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						astHealth = 0; //asteroid health set to 0
						Destroy (this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding item from laser

					}
				}
			}
			if (tag == "AIF_Orange") { //if asteroid tag is AIF_Orange
				for (int j = 0; j < 1; j++) { //do once
					// The range is -100 to 99; drops are 3, 5, 4, 1 and 4 in 200, rolled on every
					// hit.
					int dropTarget = Random.Range(-100,100); //gen random int from -100 to 99
					if (dropTarget == -50 || dropTarget == 0 || dropTarget == 50) { //if drop conditon is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_ForceShield"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox shield
					}
					if (dropTarget == -75 || dropTarget == -33 || dropTarget == -5 || dropTarget == 33 || dropTarget == 75) { //if drop target conditon is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox Acute
					}
					if (dropTarget == -77 || dropTarget == -42 || dropTarget == 42 || dropTarget == 77) { //if drop target conditon is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox shards
					}
					if (dropTarget == -97) { //if drop target conditon is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox blackhole
					}
					if (dropTarget == -76 || dropTarget == -21 || dropTarget == 21 || dropTarget == 76) { //if drop target conditon is met
						dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox flames
					}
					if (astHealth > 1) { //if asteroid health is greater than 1
						astHealth -= 1; //subtract 1 from asteroid health
						Destroy (other.gameObject); //destroy colliding item belonging to laser
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
					}
					if (astHealth == 1) {
						ScoreCount.Hundreds += 400; //add 400 to hundreds place
						ScoreCount.Tens += 50; //add 50 to tens place
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						astHealth = 0; //asteroid health to 0
						Destroy (this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding item belonging to laser
					}
				}
			}
			if (tag == "ADS_Ice") { //if asteroid tag is ADS_Ice
				for (int j = 0; j < 1; j++) { //do once
					// Ice asteroids do not destroy the laser on non-killing hits, and since health
					// reaches 1 in the same pass, ADS_Ice (health 2) dies on its first hit and
					// ADF_Ice (health 4) on its third.
					if (astHealth > 1) { //if astHealth is greater than 1
						astHealth -= 1; //subtract 1 from astHealth
						
					}
					if (astHealth == 1)
						
					{ 
						ScoreCount.Hundreds += 100; //add 100 to hundreds place
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						// Upper bound 7 is exclusive, so value 7 never occurs; energy drops only
						// on 2 and health never drops for this tag.
						int dropTarget = Random.Range (1,7); //gen random int for values from 1 - 6
						if (dropTarget == 2 || dropTarget == 7) { //if drop target condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
						}
						if (dropTarget == 7) { //if drop target condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox health
						}
						if (dropTarget == 3) { //if drop target condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_ForceShield"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox forceshield
						}
						Destroy(this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding item from laser
					}
				}
			}
			if (tag == "ADF_Ice") { //if asteroid tag is ADF_Ice
				for (int j = 0; j < 1; j++) { //do once
					if (astHealth > 1) { //if astHealth is greater than 1
						astHealth -= 1; //subract 1 from astHealth
						
					}
					if (astHealth == 1) { //if astHealth equals 1
						ScoreCount.Hundreds += 200; //add 200 to hundreds place
						// Setting health to 0 prevents this kill branch from running again if
						// another trigger arrives before Destroy takes effect at the end of the
						// frame.
						astHealth = 0; // astHealth set to 0
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion animation
						int dropTarget = Random.Range (1,7); //gen random int for values from 1 - 6
						if (dropTarget == 2 || dropTarget == 7) { //if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox energy
						}
						if (dropTarget == 5) { //if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Health"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; ////spawn itembox health
						}
						if (dropTarget == 3) { //if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_SuperHealth"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; ////spawn itembox supehealth
						}
						Destroy(this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding item from laser
				}
			}
			}
			if (tag == "ADS_Xenon") { //if asteroid tag is ADS_Xenon
				for (int j = 0; j < 1; j++) { //do once
						ScoreCount.Tens += 20; //add 20 to tens place
						ScoreCount.Ones += 5; //add 5 to ones place
						smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn small explosion
						int dropTarget = Random.Range (1,7); //gen random int from 1 - 6
						if (dropTarget == 2 || dropTarget == 6) { //if drop condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Energy"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox
						}
						// Since 7 is never rolled, the Xenon box drops only on 4, 1 in 6.
						if (dropTarget == 4 || dropTarget == 7) { //if drop target condition is met
							dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"), new Vector3(astXpos, astYpos, astZpos), Quaternion.identity) as GameObject; //spawn itembox
						}
						Destroy(this.gameObject); //destroy asteroid
						Destroy (other.gameObject); //destroy colliding item from laser
					}
				}
			}

		}
}
