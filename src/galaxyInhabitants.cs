/*
 * Builds one spiral galaxy out of star prefabs at start, then drifts it each frame and removes it
 * once it leaves the play area or the galaxy detail level no longer allows its tag. Start places a
 * centre star, then a main spiral of 20 to 75 stars, then zero to two extra arms. The extra arms
 * replay the same angle and radius sequence from saved start values, with a phase shift. Every
 * star is parented to this object, so the whole galaxy moves and is destroyed together.
 */
using UnityEngine;

public class galaxyInhabitants : MonoBehaviour {
	
	/// <summary>
	/// Centre of the galaxy. Start uses it as the spiral origin; Update later overwrites it with
	/// the current position each frame.
	/// </summary>
	private float galaxyXpos;
	private float galaxyYpos;
	private float galaxyZpos;
	
	private int galaxyArmsCount;
	
	private int galaxyInhabitantCount;
	private float galaxyInhabitantSpawnX;
	private float galaxyInhabitantSpawnY;
	private float galaxyInhabitantSpawnZ;
	private float galaxyRadius;
	private float galaxyRadiusZ;
	private float galaxyCosine;
	private float galaxyCosineZ;
	private float galaxyCosineInc;
	private float galaxyCosineZInc;
	
	/// <summary>
	/// Snapshots taken before the main spiral, so each extra arm can restart from the same radii,
	/// angles and steps.
	/// </summary>
	private float galaxyRadiusStart;
	private float galaxyRadiusZStart;
	private float galaxyCosineStart;
	private float galaxyCosineZStart;
	private float galaxyCosineIncStart;
	private float galaxyCosineZIncStart;
	
	private float galaxyMovement;
	
	// Use this for initialization
	void Start () {
		
		galaxyXpos = transform.position.x;
		galaxyYpos = transform.position.y;
		galaxyZpos = transform.position.z;
		
		galaxyInhabitantSpawnX = transform.position.x;
		galaxyInhabitantSpawnY = transform.position.y;
		galaxyInhabitantSpawnZ = transform.position.z;
		
		var galaxyStar = Instantiate(Resources.Load<GameObject>("Prefabs/2D/Background/galaxyStar"),
									  new Vector3(galaxyXpos, galaxyYpos, galaxyZpos),
				                      Quaternion.identity) as GameObject;
		galaxyStar.transform.parent = transform;
		
		// Distance moved per frame along the negative local X axis. Update does not scale it by
		// frame time.
		galaxyMovement = Random.Range(0.00005f, 0.0005f);
		
		// Integer Range excludes the maximum, so this gives 0, 1 or 2 extra arms.
		galaxyArmsCount = Random.Range(0, 3);
		
		galaxyRadius = Random.Range(0.02f, 0.06f);
		galaxyRadiusZ = Random.Range(0.02f, 0.06f);
		galaxyCosineInc = Random.Range(0.1f, 0.3f);
		galaxyCosineZInc = Random.Range(0.1f, 0.3f);
		
		galaxyRadiusStart = galaxyRadius;
		galaxyRadiusZStart = galaxyRadiusZ;
		galaxyCosineIncStart = galaxyCosineInc;
		galaxyCosineZIncStart = galaxyCosineZInc;
		// galaxyCosine and galaxyCosineZ are still at their default of 0 here, so every arm starts
		// its angles from 0.
		galaxyCosineStart = galaxyCosine;
		galaxyCosineZStart = galaxyCosineZ;
		
		// The float result is truncated, so each arm has between 20 and 75 stars.
		galaxyInhabitantCount = (int) Random.Range(20f, 75f);
		
		for (int i = 0; i < galaxyInhabitantCount; i++) {
			galaxyCosine += galaxyCosineInc;			
			galaxyCosineZ += galaxyCosineZInc;
			// The radius grows by a fixed step per star, which turns the circle into a spiral.
			// With a start radius of 0.04, the 20th star sits at 0.04 + 20 × 0.00925 = 0.225.
			galaxyRadius += 0.00925f;	
			galaxyRadiusZ += 0.00925f;
			
			galaxyInhabitantSpawnX = galaxyRadius * Mathf.Cos(galaxyCosine) + galaxyXpos;
			// Mathf.Cos takes radians, so the 90 degrees are converted to give a quarter turn.
			galaxyInhabitantSpawnY = galaxyRadius * Mathf.Cos(galaxyCosine + 90 * Mathf.Deg2Rad) + galaxyYpos;
			// Depth uses its own radius and the sum of both angles, so the spiral wobbles in Z
			// separately from its XY shape.
			galaxyInhabitantSpawnZ = galaxyRadiusZ * Mathf.Cos(galaxyCosine + galaxyCosineZ) + galaxyZpos;
			
			var galaxyInhabitant = Instantiate(Resources.Load<GameObject>("Prefabs/2D/Background/galaxyStar"),
											  new Vector3(galaxyInhabitantSpawnX, galaxyInhabitantSpawnY, galaxyInhabitantSpawnZ),
					                          Quaternion.identity) as GameObject;
			galaxyInhabitant.transform.parent = transform;
		}
		
		if (galaxyArmsCount > 0) {
			
			for (int j = 0; j < galaxyArmsCount; j++) {
			
				// Reset to the snapshots so this arm reproduces the main spiral's radii and angles
				// exactly.
				galaxyRadius = galaxyRadiusStart;
				galaxyRadiusZ = galaxyRadiusZStart;
				galaxyCosineInc = galaxyCosineIncStart;
				galaxyCosineZInc = galaxyCosineZIncStart;
				galaxyCosine = galaxyCosineStart;
				galaxyCosineZ = galaxyCosineZStart;
				
				for (int i2 = 0; i2 < galaxyInhabitantCount; i2++) {
					galaxyCosine += galaxyCosineInc;			
					galaxyCosineZ += galaxyCosineZInc;
					galaxyRadius += 0.00925f;	
					galaxyRadiusZ += 0.00925f;			
					
					// Extra arms reuse the angle and radius sequence, with the X and Y phases
					// shifted by a further quarter turn for each arm. This gives a rotated copy of
					// the first spiral.
					galaxyInhabitantSpawnX = galaxyRadius * Mathf.Cos(galaxyCosine + 90 * (j + 1) * Mathf.Deg2Rad) + galaxyXpos;
					galaxyInhabitantSpawnY = galaxyRadius * Mathf.Cos(galaxyCosine + 90 * (j + 2) * Mathf.Deg2Rad) + galaxyYpos;
					galaxyInhabitantSpawnZ = galaxyRadiusZ * Mathf.Cos(galaxyCosine + galaxyCosineZ) + galaxyZpos;			
					
					var galaxyInhabitant = Instantiate(Resources.Load<GameObject>("Prefabs/2D/Background/galaxyStar"),
													  new Vector3(galaxyInhabitantSpawnX, galaxyInhabitantSpawnY, galaxyInhabitantSpawnZ),
							                          Quaternion.identity) as GameObject;
					galaxyInhabitant.transform.parent = transform;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		galaxyXpos = transform.position.x;
		galaxyYpos = transform.position.y;
		galaxyZpos = transform.position.z;
		
		// galaxyXpos was read before this move, so the limit check below sees the previous frame's
		// position.
		transform.position += - transform.right * galaxyMovement;
		
		if(galaxyXpos < ScoreCount.gNegXLimit - 25) {
			Destroy(this.gameObject);
		}
		
		// Each density tag needs a minimum galaxy setting: starFew is removed at 0, starSome below
		// 1 and starMany below 2.
		if((tag == "starFew") && (ScoreCount.debugGalaxies == 0)) {
			Destroy(this.gameObject);
		}
		if((tag == "starSome") && (ScoreCount.debugGalaxies < 1)) {
			Destroy(this.gameObject);
		}
		if((tag == "starMany") && (ScoreCount.debugGalaxies < 2)) {
			Destroy(this.gameObject);
		}
	}
}
