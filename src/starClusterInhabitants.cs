/*
 * Fills one star cluster with random child stars and nebulae around its position, then drifts the
 * whole group along its negative local right axis each frame. It keeps going until ScoreCount's x
 * limit or debug level removes it. Children are parented, so they move and are destroyed with the
 * cluster.
 */
using UnityEngine;

public class starClusterInhabitants : MonoBehaviour {

	// Private floats
	private float starClusterXpos;
	private float starClusterYpos;
	private float starClusterZpos;
	private int clusterStarCount;
	private int clusterNebulaCount;
	private float inhabitantSpawnX;
	private float inhabitantSpawnY;
	private float inhabitantSpawnZ;
	private float starClusterMovement;
		
	void Start () {
		// Star cluster col movement
		starClusterXpos = transform.position.x;
		starClusterYpos = transform.position.y;
		starClusterZpos = transform.position.z;
		// Per-frame step in world units, not scaled by Time.deltaTime.
		starClusterMovement = Random.Range (0.0005f, 0.005f);		
		
		// Star cluster stars
		clusterStarCount = Random.Range (10, 50);
		// Integer Random.Range excludes its top, so the cluster gets 10–49 stars. Each one gets a
		// float offset of up to 2 units on every axis from the cluster's spawn point.
		for (int i = 0; i < clusterStarCount; i++) {
		
			inhabitantSpawnX = Random.Range(starClusterXpos - 2.00f, starClusterXpos + 2.00f);
			inhabitantSpawnY = Random.Range(starClusterYpos - 2.00f, starClusterYpos + 2.00f);
			inhabitantSpawnZ = Random.Range(starClusterZpos - 2.00f, starClusterZpos + 2.00f);
							
			GameObject starClusterStars = Instantiate(Resources.Load("Prefabs/2D/Background/starClusterStar"), new Vector3(inhabitantSpawnX, inhabitantSpawnY, inhabitantSpawnZ), Quaternion.identity) as GameObject;
			// Parenting keeps the star's offset fixed as the cluster moves.
			starClusterStars.transform.parent = this.transform;
		}
		
		// Star cluster nebulae
		clusterNebulaCount = Random.Range (5, 25);
		// There are 5–24 nebulae, placed within the same ±2 cube.
		for (int i = 0; i < clusterNebulaCount; i++) {
			
			inhabitantSpawnX = Random.Range(starClusterXpos - 2.00f, starClusterXpos + 2.00f);
			inhabitantSpawnY = Random.Range(starClusterYpos - 2.00f, starClusterYpos + 2.00f);
			inhabitantSpawnZ = Random.Range(starClusterZpos - 2.00f, starClusterZpos + 2.00f);
						
			GameObject starClusterNebulae = Instantiate(Resources.Load("Prefabs/2D/Background/starClusterNebula"), new Vector3(inhabitantSpawnX, inhabitantSpawnY, inhabitantSpawnZ), Quaternion.identity) as GameObject;
			starClusterNebulae.transform.parent = this.transform;
		}
	}
	
	void Update () {
		
		// Current X pos
		starClusterXpos = transform.position.x;
		starClusterYpos = transform.position.y;
		starClusterZpos = transform.position.z;
		
		
		// Move obstacle
		transform.position += -transform.right * starClusterMovement;
				
		// Stop obstacle
		if(starClusterXpos < ScoreCount.gNegXLimit - 25) {Destroy(gameObject);}
		
		// Stop if not debug
		if (tag == "starFew" && ScoreCount.debugStarClusters == 0) {Destroy(gameObject);}
		// These use the same tiers as planets, against ScoreCount.debugStarClusters: starFew goes
		// at 0, starSome at 0 or below, and starMany at 1 or below. The x cull above reads the
		// position from before this frame's move.
		if (tag == "starSome" && ScoreCount.debugStarClusters <= 0) {Destroy(gameObject);}
		if (tag == "starMany" && ScoreCount.debugStarClusters <= 1) {Destroy(gameObject);}
	}
}
