/*
 * Spawns effect prefabs at the object's current position on two timers. An explosion particle
 * first appears after 2.5 seconds and then every 0.25 seconds; a nebula appears every 0.025
 * seconds.
 */
using UnityEngine;

public class EnemyHyperGlow : MonoBehaviour {

	private float enemyHyperGlowSmallXpos;
	private float enemyHyperGlowSmallYpos;
	private float enemyHyperGlowSmallZpos;
	
	/// <summary>
	/// Only the most recent spawned instance is held here.
	/// </summary>
	private GameObject explosionParticleHG;
	private GameObject hyperNebula;
	
	private float explosionParticleHGTimer = 2.5F;
	private float hyperNebulaTimer = 0.025F;
	
	// Use this for initialization
	void Start () {
		
		enemyHyperGlowSmallXpos = transform.position.x;
		enemyHyperGlowSmallYpos = transform.position.y;
		enemyHyperGlowSmallZpos = transform.position.z;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		enemyHyperGlowSmallXpos = transform.position.x;
		enemyHyperGlowSmallYpos = transform.position.y;
		enemyHyperGlowSmallZpos = transform.position.z;
		
		explosionParticleHGTimer -= Time.deltaTime;
		hyperNebulaTimer -= Time.deltaTime;
		
		// Timers are reset rather than reduced by their period, so each timer spawns at most once
		// per frame. Example: with 0.0167-second frames, the nebula spawns about every second
		// frame.
		if (explosionParticleHGTimer <= 0){
			spawnExplosionParticle();
			explosionParticleHGTimer = 0.25F;
		}
		
		if (hyperNebulaTimer <= 0){
			spawnHyperNebula();
			hyperNebulaTimer = 0.025F;
		}
		
	}
	
	void spawnExplosionParticle(){		
		explosionParticleHG = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(enemyHyperGlowSmallXpos, enemyHyperGlowSmallYpos, enemyHyperGlowSmallZpos), Quaternion.identity) as GameObject;
	}
	
	void spawnHyperNebula(){		
		hyperNebula = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNebula"), new Vector3(enemyHyperGlowSmallXpos, enemyHyperGlowSmallYpos, enemyHyperGlowSmallZpos), Quaternion.identity) as GameObject;
	}
	
}
