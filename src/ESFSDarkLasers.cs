/*
 * While the object's x is below 55, a per-frame countdown runs; at zero it spawns the RedLaserLeft
 * prefab 0.8 units to its left and restarts.
 */
using UnityEngine;

public class ESFSDarkLasers : MonoBehaviour {
	
	public GameObject redLaserLeft;
	private float nextFire;
	public float nextFirePeriod = 0.75f;
	private float esssXpos;
	private float esssYpos; 
	private float esssZpos;
	
	private void Start(){
	}

	private void Update () {
		esssXpos = transform.position.x;
		esssYpos = transform.position.y;
		esssZpos = transform.position.z;
		
		if(esssXpos < 55){
			FireLeft();
		}
	}

	private void FireLeft () {
		if(esssXpos < 55){
			nextFirePeriod -= Time.deltaTime;
			if (nextFirePeriod <= 0){
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/Weaponry/2DWeaponry/RedLaserLeft"), new Vector3 (esssXpos-0.8f, esssYpos, esssZpos), Quaternion.identity) as GameObject;
				// The first shot comes after the inspector value of nextFirePeriod (0.75 by
				// default), and later shots come every 2 seconds.
				nextFirePeriod = 2f;
			}
		}
	}
}
