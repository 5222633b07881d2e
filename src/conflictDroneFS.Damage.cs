using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour
{
	private void StruckByBasicLaser(Collider other, int damage, int disintegrate)
	{				
		// A hit that leaves health at or below zero kills, e.g. health 15, damage 10 leaves 5, so
		// the drone lives.
		if(droneFSHealth > 0)
		{
			droneFSHealth = droneFSHealth - damage;
		}
		//check ship Health
		if(droneFSHealth <= 0)
		{
			droneFSHealth = 0;
			//spawn explode
			GameObject explody = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			// Only a disintegrate value of zero removes the laser, via its parent object.
			if(disintegrate == 0)
			{
				Destroy(other.transform.parent.gameObject);	
			}
			RuleofDeath();				
		}
	}
	
	private void RuleofDeath()
	{
		// Destroy is deferred to the end of the frame, so looping over children while destroying
		// them is fine.
		foreach (Transform Child in transform) 
		{
			Destroy(Child.gameObject);
		}
		Destroy(this.gameObject);		
		Destroy(gameObject);	
	}
}
