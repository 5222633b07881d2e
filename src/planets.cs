/*
 * Picks a random look and size for one background planet, may attach satellite and ring prefabs to
 * it, then drifts it along its negative local right axis each frame until it is culled. Start
 * rolls a type from 1 to 80, which chooses both the sprite slot and a size of 4, 8, 16, 32 or 64.
 * The size then decides which satellite and ring rolls happen. Each spawned extra is parented to
 * the planet, so it rides along and is removed with it. Update reads shared limits and debug
 * levels from ScoreCount to decide when the planet is destroyed.
 */
using UnityEngine;

public class planets : MonoBehaviour {

	// Private floats
	private float planetX;
	private float planetY;
	private float planetZ;
	/// <summary>
	/// Per-frame step along the negative local right axis, in world units, rolled once in Start
	/// between 0.0005 and 0.005. It is not scaled by Time.deltaTime, so the drift speed follows the
	/// frame rate.
	/// </summary>
	private float planetMovement;
	
	// Private ints
	private int planetType;
	/// <summary>
	/// Set only in Start from planetType: 4 for types 1–16, 8 for 17–32, 16 for 33–48, 32 for 49–64
	/// and 64 for 65–80. Size 4 has no satellite branch, so those planets never get extras.
	/// </summary>
	private int planetSize;
	private int planetSatellites;
	
	// Private objects
	private static SpriteRenderer changePlanet;
	
	// Private floats
	private float planetRingRotX;
	/// <summary>
	/// Euler angles in degrees, each rolled from 0 to 359 in Start. Only the ring spawner's
	/// rotation reads them; satellites spawn unrotated.
	/// </summary>
	private float planetRingRotY;
	private float planetRingRotZ;

	// All planets
	public Sprite planet001;
	/// <summary>
	/// Eighty sprite slots filled in the Inspector. Slot N is shown when planetType rolls N, and a
	/// slot left empty leaves the renderer with no sprite for that roll.
	/// </summary>
	public Sprite planet002;
	public Sprite planet003;
	public Sprite planet004;
	public Sprite planet005;
	public Sprite planet006;
	public Sprite planet007;
	public Sprite planet008;
	public Sprite planet009;
	public Sprite planet010;
	public Sprite planet011;
	public Sprite planet012;
	public Sprite planet013;
	public Sprite planet014;
	public Sprite planet015;
	public Sprite planet016;
	public Sprite planet017;
	public Sprite planet018;
	public Sprite planet019;
	public Sprite planet020;
	public Sprite planet021;
	public Sprite planet022;
	public Sprite planet023;
	public Sprite planet024;
	public Sprite planet025;
	public Sprite planet026;
	public Sprite planet027;
	public Sprite planet028;
	public Sprite planet029;
	public Sprite planet030;
	public Sprite planet031;
	public Sprite planet032;
	public Sprite planet033;
	public Sprite planet034;
	public Sprite planet035;
	public Sprite planet036;
	public Sprite planet037;
	public Sprite planet038;
	public Sprite planet039;
	public Sprite planet040;
	public Sprite planet041;
	public Sprite planet042;
	public Sprite planet043;
	public Sprite planet044;
	public Sprite planet045;
	public Sprite planet046;
	public Sprite planet047;
	public Sprite planet048;
	public Sprite planet049;
	public Sprite planet050;
	public Sprite planet051;
	public Sprite planet052;
	public Sprite planet053;
	public Sprite planet054;
	public Sprite planet055;
	public Sprite planet056;
	public Sprite planet057;
	public Sprite planet058;
	public Sprite planet059;
	public Sprite planet060;
	public Sprite planet061;
	public Sprite planet062;
	public Sprite planet063;
	public Sprite planet064;
	public Sprite planet065;
	public Sprite planet066;
	public Sprite planet067;
	public Sprite planet068;
	public Sprite planet069;
	public Sprite planet070;
	public Sprite planet071;
	public Sprite planet072;
	public Sprite planet073;
	public Sprite planet074;
	public Sprite planet075;
	public Sprite planet076;
	public Sprite planet077;
	public Sprite planet078;
	public Sprite planet079;
	public Sprite planet080;
	
	/// <summary>
	/// Runs once before the first Update. It caches the spawn position, chooses the sprite and
	/// size, then rolls for extras. The satellite rolls must come after the type mapping, because
	/// planetSize stays 0 until then and 0 matches no size branch.
	/// </summary>
	void Start () {
	
		// Planet movement
		planetMovement = Random.Range (0.0005f, 0.005f);
		
		// Planet position type
		planetX = transform.position.x;
		// Snapshot of the spawn point, and every satellite and ring below is created here. planetZ
		// is never refreshed later, while Update does refresh X and Y.
		planetY = transform.position.y;
		planetZ = transform.position.z;
		
		// Assign condition
		changePlanet = GetComponent<SpriteRenderer> ();
		// changePlanet is static, so all planets share one reference. Start sets it and uses it at
		// once within this call, so each planet writes to its own renderer.
		if (changePlanet.sprite == null) {changePlanet.sprite = planet001;}
		
		// Assign planet type
		planetType = Random.Range (1, 81);
		
		// Apply type and size
		if (planetType == 1) {changePlanet.sprite = planet001; planetSize = 4;}
		// Integer Random.Range excludes its maximum, so planetType is 1 to 80 and each value has
		// exactly one branch. Types 1–16 all give size 4.
		if (planetType == 2) {changePlanet.sprite = planet002; planetSize = 4;}
		if (planetType == 3) {changePlanet.sprite = planet003; planetSize = 4;}
		if (planetType == 4) {changePlanet.sprite = planet004; planetSize = 4;}
		if (planetType == 5) {changePlanet.sprite = planet005; planetSize = 4;}
		if (planetType == 6) {changePlanet.sprite = planet006; planetSize = 4;}
		if (planetType == 7) {changePlanet.sprite = planet007; planetSize = 4;}
		if (planetType == 8) {changePlanet.sprite = planet008; planetSize = 4;}
		if (planetType == 9) {changePlanet.sprite = planet009; planetSize = 4;}
		if (planetType == 10) {changePlanet.sprite = planet010; planetSize = 4;}
		if (planetType == 11) {changePlanet.sprite = planet011; planetSize = 4;}
		if (planetType == 12) {changePlanet.sprite = planet012; planetSize = 4;}
		if (planetType == 13) {changePlanet.sprite = planet013; planetSize = 4;}
		if (planetType == 14) {changePlanet.sprite = planet014; planetSize = 4;}
		if (planetType == 15) {changePlanet.sprite = planet015; planetSize = 4;}
		if (planetType == 16) {changePlanet.sprite = planet016; planetSize = 4;}
		// Types 17–32 give size 8. Each size band covers 16 of the 80 types, so each size comes up
		// with a chance of 1 in 5.
		if (planetType == 17) {changePlanet.sprite = planet017; planetSize = 8;}
		if (planetType == 18) {changePlanet.sprite = planet018; planetSize = 8;}
		if (planetType == 19) {changePlanet.sprite = planet019; planetSize = 8;}
		if (planetType == 20) {changePlanet.sprite = planet020; planetSize = 8;}
		if (planetType == 21) {changePlanet.sprite = planet021; planetSize = 8;}
		if (planetType == 22) {changePlanet.sprite = planet022; planetSize = 8;}
		if (planetType == 23) {changePlanet.sprite = planet023; planetSize = 8;}
		if (planetType == 24) {changePlanet.sprite = planet024; planetSize = 8;}
		if (planetType == 25) {changePlanet.sprite = planet025; planetSize = 8;}
		if (planetType == 26) {changePlanet.sprite = planet026; planetSize = 8;}
		if (planetType == 27) {changePlanet.sprite = planet027; planetSize = 8;}
		if (planetType == 28) {changePlanet.sprite = planet028; planetSize = 8;}
		if (planetType == 29) {changePlanet.sprite = planet029; planetSize = 8;}
		if (planetType == 30) {changePlanet.sprite = planet030; planetSize = 8;}
		if (planetType == 31) {changePlanet.sprite = planet031; planetSize = 8;}
		if (planetType == 32) {changePlanet.sprite = planet032; planetSize = 8;}
		// Types 33–48 give size 16; the size doubles at each band of 16 types.
		if (planetType == 33) {changePlanet.sprite = planet033; planetSize = 16;}
		if (planetType == 34) {changePlanet.sprite = planet034; planetSize = 16;}
		if (planetType == 35) {changePlanet.sprite = planet035; planetSize = 16;}
		if (planetType == 36) {changePlanet.sprite = planet036; planetSize = 16;}
		if (planetType == 37) {changePlanet.sprite = planet037; planetSize = 16;}
		if (planetType == 38) {changePlanet.sprite = planet038; planetSize = 16;}
		if (planetType == 39) {changePlanet.sprite = planet039; planetSize = 16;}
		if (planetType == 40) {changePlanet.sprite = planet040; planetSize = 16;}
		if (planetType == 41) {changePlanet.sprite = planet041; planetSize = 16;}
		if (planetType == 42) {changePlanet.sprite = planet042; planetSize = 16;}
		if (planetType == 43) {changePlanet.sprite = planet043; planetSize = 16;}
		if (planetType == 44) {changePlanet.sprite = planet044; planetSize = 16;}
		if (planetType == 45) {changePlanet.sprite = planet045; planetSize = 16;}
		if (planetType == 46) {changePlanet.sprite = planet046; planetSize = 16;}
		if (planetType == 47) {changePlanet.sprite = planet047; planetSize = 16;}
		if (planetType == 48) {changePlanet.sprite = planet048; planetSize = 16;}
		// Types 49–64 give size 32.
		if (planetType == 49) {changePlanet.sprite = planet049; planetSize = 32;}
		if (planetType == 50) {changePlanet.sprite = planet050; planetSize = 32;}
		if (planetType == 51) {changePlanet.sprite = planet051; planetSize = 32;}
		if (planetType == 52) {changePlanet.sprite = planet052; planetSize = 32;}
		if (planetType == 53) {changePlanet.sprite = planet053; planetSize = 32;}
		if (planetType == 54) {changePlanet.sprite = planet054; planetSize = 32;}
		if (planetType == 55) {changePlanet.sprite = planet055; planetSize = 32;}
		if (planetType == 56) {changePlanet.sprite = planet056; planetSize = 32;}
		if (planetType == 57) {changePlanet.sprite = planet057; planetSize = 32;}
		if (planetType == 58) {changePlanet.sprite = planet058; planetSize = 32;}
		if (planetType == 59) {changePlanet.sprite = planet059; planetSize = 32;}
		if (planetType == 60) {changePlanet.sprite = planet060; planetSize = 32;}
		if (planetType == 61) {changePlanet.sprite = planet061; planetSize = 32;}
		if (planetType == 62) {changePlanet.sprite = planet062; planetSize = 32;}
		if (planetType == 63) {changePlanet.sprite = planet063; planetSize = 32;}
		if (planetType == 64) {changePlanet.sprite = planet064; planetSize = 32;}
		// Types 65–80 give size 64. For example, a roll of 70 shows planet070 and gets size 64.
		if (planetType == 65) {changePlanet.sprite = planet065; planetSize = 64;}
		if (planetType == 66) {changePlanet.sprite = planet066; planetSize = 64;}
		if (planetType == 67) {changePlanet.sprite = planet067; planetSize = 64;}
		if (planetType == 68) {changePlanet.sprite = planet068; planetSize = 64;}
		if (planetType == 69) {changePlanet.sprite = planet069; planetSize = 64;}
		if (planetType == 70) {changePlanet.sprite = planet070; planetSize = 64;}
		if (planetType == 71) {changePlanet.sprite = planet071; planetSize = 64;}
		if (planetType == 72) {changePlanet.sprite = planet072; planetSize = 64;}
		if (planetType == 73) {changePlanet.sprite = planet073; planetSize = 64;}
		if (planetType == 74) {changePlanet.sprite = planet074; planetSize = 64;}
		if (planetType == 75) {changePlanet.sprite = planet075; planetSize = 64;}
		if (planetType == 76) {changePlanet.sprite = planet076; planetSize = 64;}
		if (planetType == 77) {changePlanet.sprite = planet077; planetSize = 64;}
		if (planetType == 78) {changePlanet.sprite = planet078; planetSize = 64;}
		if (planetType == 79) {changePlanet.sprite = planet079; planetSize = 64;}
		if (planetType == 80) {changePlanet.sprite = planet080; planetSize = 64;}	
		
		// Satellite ring angles
		planetRingRotX = Random.Range (0f, 359f);
		// These are rolled for every planet, although only the ring branches use them. Float
		// Random.Range includes both ends, so each angle lies in 0 to 359.
		planetRingRotY = Random.Range (0f, 359f);
		planetRingRotZ = Random.Range (0f, 359f);
		
		// Satellite types
		if (planetSize == 8){
			// For size 8 there is one roll from 1 to 127. Only 64 hits, so a size 4 satellite
			// appears with a chance of 1/127.
			int planetSatelliteType008 = Random.Range (1, 128);
			if (planetSatelliteType008 == 64) {
				GameObject planetSatellites008 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				// Parenting keeps the satellite placed relative to the planet as it drifts, and
				// destroying the planet also removes it.
				planetSatellites008.transform.parent = this.transform;
			}
			
			// A separate ring roll from 1 to 255, independent of the satellite roll. Only 128
			// hits, a chance of 1/255.
			int planetSatelliteRingType008 = Random.Range (1, 256);
			if (planetSatelliteRingType008 == 128) {
				// The ring spawner is the only extra that uses the random Euler angles, so its
				// tilt differs from planet to planet.
				GameObject planetSatellitesRing008 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundPlanetRingSpawner"), new Vector3 (planetX, planetY, planetZ), Quaternion.Euler (planetRingRotX, planetRingRotY, planetRingRotZ)) as GameObject;
				planetSatellitesRing008.transform.parent = this.transform;
			}			
		}	
		// For size 16, one roll from 1 to 127 picks the satellite set: 64 gives one size 8
		// satellite, 61–63 give one size 4, and 65 gives two size 4. So 6 of the 127 values add
		// something.
		if (planetSize == 16){
			int planetSatelliteType016 = Random.Range (1, 128);
			if (planetSatelliteType016 == 64) {
				GameObject planetSatellites016 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet8"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites016.transform.parent = this.transform;
			}			
			
			if (planetSatelliteType016 == 61 || planetSatelliteType016 == 62 || planetSatelliteType016 == 63 || planetSatelliteType016 == 65) {
				GameObject planetSatellites016b = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites016b.transform.parent = this.transform;
			}
			
			// Value 65 also passed the check above, so this is its second satellite.
			if (planetSatelliteType016 == 65) {
				GameObject planetSatellites016c = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites016c.transform.parent = this.transform;
			}
			
			int planetSatelliteRingType016 = Random.Range (1, 256);
			// Three winning values out of 255 give a ring chance of 3/255.
			if (planetSatelliteRingType016 == 128 || planetSatelliteRingType016 == 129 || planetSatelliteRingType016 == 130) {
				GameObject planetSatellitesRing016 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundPlanetRingSpawner"), new Vector3 (planetX, planetY, planetZ), Quaternion.Euler (planetRingRotX, planetRingRotY, planetRingRotZ)) as GameObject;
				planetSatellitesRing016.transform.parent = this.transform;
			}			
		}
		// For size 32 the outcomes come from one shared roll, so they exclude each other: 64 gives
		// one size 16 satellite, 65 one size 8, 61–63 one size 4, and 66–67 two size 4. For
		// example, a roll of 66 passes both the 61–67 list and the 66–67 list and yields two small
		// satellites.
		if (planetSize == 32){
			int planetSatelliteType032 = Random.Range (1, 128);
			if (planetSatelliteType032 == 64) {
				GameObject planetSatellites032 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet16"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites032.transform.parent = this.transform;
			}			
						
			if (planetSatelliteType032 == 65) {
				GameObject planetSatellites032b = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet8"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites032b.transform.parent = this.transform;
			}			
			
			if (planetSatelliteType032 == 61 || planetSatelliteType032 == 62 || planetSatelliteType032 == 63 || planetSatelliteType032 == 66 || planetSatelliteType032 == 67) {
				GameObject planetSatellites032c = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites032c.transform.parent = this.transform;
			}
			
			if (planetSatelliteType032 == 66 || planetSatelliteType032 == 67) {
				GameObject planetSatellites032d = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites032d.transform.parent = this.transform;
			}	
			
			int planetSatelliteRingType032 = Random.Range (1, 256);
			// The inclusive range 128–160 holds 33 values, a ring chance of 33/255, about 13%.
			if (planetSatelliteRingType032 >= 128 && planetSatelliteRingType032 <= 160) {
				GameObject planetSatellitesRing032 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundPlanetRingSpawner"), new Vector3 (planetX, planetY, planetZ), Quaternion.Euler (planetRingRotX, planetRingRotY, planetRingRotZ)) as GameObject;
				planetSatellitesRing032.transform.parent = this.transform;
			}			
		}
		// For size 64, one roll from 1 to 127 decides the satellites: 64 gives a size 32, 65 a
		// size 16, 66–67 a size 8, and 68–100 one or more size 4 satellites through the nested
		// ranges below.
		if (planetSize == 64){
			int planetSatelliteType064 = Random.Range (1, 128);
			if (planetSatelliteType064 == 64) {
				GameObject planetSatellites064 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet32"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064.transform.parent = this.transform;
			}			
						
			if (planetSatelliteType064 == 65) {
				GameObject planetSatellites064b = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet16"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064b.transform.parent = this.transform;
			}			
			
			if (planetSatelliteType064 == 66 || planetSatelliteType064 == 67) {
				GameObject planetSatellites064c = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet8"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064c.transform.parent = this.transform;
			}
			
			if (planetSatelliteType064 >= 68 && planetSatelliteType064 <= 100) {
				GameObject planetSatellites064d = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064d.transform.parent = this.transform;
			}			
						
			// The ranges nest, so the count of size 4 satellites builds up: 68–75 and 93–100 give
			// one, 76–81 and 87–92 give two, 82, 83, 85 and 86 give three, and 84 gives four.
			if (planetSatelliteType064 >= 76 && planetSatelliteType064 <= 92) {
				GameObject planetSatellites064e = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064e.transform.parent = this.transform;
			}
						
			if (planetSatelliteType064 >= 82 && planetSatelliteType064 <= 86) {
				GameObject planetSatellites064f = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064f.transform.parent = this.transform;
			}
			
			// Only 84 lies inside all four ranges, which gives the maximum of four small
			// satellites.
			if (planetSatelliteType064 == 84) {
				GameObject planetSatellites064g = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundSatellitePlanet4"), new Vector3 (planetX, planetY, planetZ), Quaternion.identity) as GameObject;
				planetSatellites064g.transform.parent = this.transform;
			}	
			
			int planetSatelliteRingType064 = Random.Range (1, 256);
			// The range 96–160 covers 65 of the 255 values, about 25%, the highest ring chance of
			// any size.
			if (planetSatelliteRingType064 >= 96 && planetSatelliteRingType064 <= 160) {
				GameObject planetSatellitesRing064 = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundPlanetRingSpawner"), new Vector3 (planetX, planetY, planetZ), Quaternion.Euler (planetRingRotX, planetRingRotY, planetRingRotZ)) as GameObject;
				planetSatellitesRing064.transform.parent = this.transform;
			}			
		}
	}
	
	/// <summary>
	/// Each frame it refreshes the position, applies the two culling rules, then moves. Destroy
	/// only takes effect at the end of the frame, so the planet still moves once on the frame it is
	/// destroyed.
	/// </summary>
	void Update () {
				
		// Current X pos
		planetX = transform.position.x;
		// X is read before this frame's move, so the cull uses last frame's position. The planet
		// goes once X falls more than 25 below ScoreCount.gNegXLimit; with a limit of -20 that
		// means x < -45.
		planetY = transform.position.y;
		
		// Stop obstacle
		if(planetX < ScoreCount.gNegXLimit - 25) {Destroy(gameObject);}
		
		// Stop if not debug
		if (tag == "planetFew" && ScoreCount.debugPlanets == 0) {Destroy(gameObject);}
		// Tags set tiers against ScoreCount.debugPlanets. planetFew needs a value other than 0,
		// planetSome one above 0, and planetMany one above 1. At 1, Few and Some stay and Many is
		// destroyed; at 2, all three stay.
		if (tag == "planetSome" && ScoreCount.debugPlanets <= 0) {Destroy(gameObject);}
		if (tag == "planetMany" && ScoreCount.debugPlanets <= 1) {Destroy(gameObject);}
			
		// Move obstacle
		transform.position += -transform.right * planetMovement;
	}
}
