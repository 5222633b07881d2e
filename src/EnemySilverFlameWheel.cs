/*
 * A short-lived projectile that spawns five explosion particles at its starting point, then slides
 * along its local left by 0.032 units per frame and destroys itself after one second of game time.
 */
using UnityEngine;

public class EnemySilverFlameWheel : MonoBehaviour {
	
	private float silverFlameWheelMovement = 0.2f;
	private float enemysilverFlameWheelTime = 1.0F;
	private float enemysilverFlameWheelTimePeriod;
	private float enemysilverFlameWheelXpos;
	private float enemysilverFlameWheelYpos;
	private float enemysilverFlameWheelZpos;
	
	private GameObject explosionParticleSF;
	
	void Start () {
		
		enemysilverFlameWheelXpos = transform.position.x;
		enemysilverFlameWheelYpos = transform.position.y;
		enemysilverFlameWheelZpos = transform.position.z;
		
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
		
	}
	void Update () {
		
		transform.position += -transform.right * silverFlameWheelMovement/6.25F;
		enemysilverFlameWheelTime -= Time.deltaTime;
		
		if(enemysilverFlameWheelTime <= 0.0F){
			Destroy(gameObject);
		}
	}
	void spawnExplosionParticle (){
		// The particles are not parented, so they stay where the wheel started. The field keeps
		// only the last one created.
		explosionParticleSF = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(enemysilverFlameWheelXpos,enemysilverFlameWheelYpos,enemysilverFlameWheelZpos),Quaternion.identity) as GameObject;
		
	}
	
}
