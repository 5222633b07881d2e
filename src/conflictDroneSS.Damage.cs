/*
 * Subtracts a hit's damage from droneSSHealth; at zero or below it clamps health, spawns an
 * explosion, may destroy the hitting shot's parent, then destroys the drone and its children.
 */
using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour
{
	private void StruckByBasicLaser(Collider other, int damage, int disintegrate)
	{				
		if(droneSSHealth > 0)
		{
			droneSSHealth = droneSSHealth - damage;
		}
		//check ship Health
		if(droneSSHealth <= 0)
		{
			droneSSHealth = 0;
			//spawn explode
			GameObject explody = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			// Only disintegrate 0 removes the shot's parent object.
			if(disintegrate == 0)
			{
				Destroy(other.transform.parent.gameObject);	
			}
			RuleofDeath();				
		}
	}
	
	private void RuleofDeath()
	{
		foreach (Transform Child in transform) 
		{
			Destroy(Child.gameObject);
		}
		Destroy(this.gameObject);		
		Destroy(gameObject);	
	}
}
