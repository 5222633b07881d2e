/*
 * Trail emitter that follows its object, spawning explosion particles and kamikNebula prefabs at
 * its current position on two countdown timers.
 */
using UnityEngine;

public class EnemyKamikGlow : MonoBehaviour {

	GameObject explosionParticleKG;
	GameObject kamikNebula; 

	float enemyKamikGlowSmallXpos;
	float enemyKamikGlowSmallYpos;
	float enemyKamikGlowSmallZpos;
	float explosionParticleKGTimer = 2.5f;
	float kamikNebulaTimer = 0.025f;

	// Use this for initialization
	void Start ()
	{
		enemyKamikGlowSmallXpos = this.transform.position.x;
		enemyKamikGlowSmallYpos = this.transform.position.y;
		enemyKamikGlowSmallZpos = this.transform.position.z;
	}

	// Update is called once per frame
	void Update ()
	{
		// Position is re-read each frame, so spawns follow the moving object.
		enemyKamikGlowSmallXpos = this.transform.position.x;
		enemyKamikGlowSmallYpos = this.transform.position.y;
		enemyKamikGlowSmallZpos = this.transform.position.z;

		// First particle after 2.5 seconds, then every 0.25 seconds; resetting rather than
		// subtracting allows at most one spawn per frame.
		explosionParticleKGTimer -= Time.deltaTime;
		if ( explosionParticleKGTimer <= 0 )
		{
			spawnExplosionParticle ();
			explosionParticleKGTimer = 0.25f;
		}

		// First nebula after 0.025 seconds, then every 0.0125; at 60 frames a second a frame lasts
		// about 0.0167 seconds, so one spawns every frame.
		kamikNebulaTimer -= Time.deltaTime;
		if ( kamikNebulaTimer <= 0 )
		{
			spawnHyperNebula ();
			kamikNebulaTimer = 0.0125f;
		}
	}

	void spawnExplosionParticle()
	{
		explosionParticleKG = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (enemyKamikGlowSmallXpos, enemyKamikGlowSmallYpos, enemyKamikGlowSmallZpos), Quaternion.identity) as GameObject;
	}

	void spawnHyperNebula ()
	{
		kamikNebula = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNebula"), new Vector3 (enemyKamikGlowSmallXpos, enemyKamikGlowSmallYpos, enemyKamikGlowSmallZpos), Quaternion.identity) as GameObject;
	}

}
