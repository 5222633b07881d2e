/*
 * Damage trigger for an enemy glow that hits player one only. Every two seconds, Update reads
 * ScoreCount.PlayerFlipRotation and sets the tilt: 1 or 3 gives no rotation, 2 or 4 turns the
 * object 90 degrees about X, and other values leave it as is. While
 * ScoreCount.debugPlayerOneActive is set, Start and Update also keep the distance to player one's
 * stored position.
 */
using UnityEngine;

public class MegaModeEnemyHyperGlowCollider : MonoBehaviour 
{
	// For hyperGlow rotation.
	private int hyperGlowFlipRotation;
	private int enemyHyperGlowFlipRotationCurrent;
	private float enemyHyperGlowFlipRotationTimer;
	private float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;

	private float ehgXpos;
	private float ehgYpos;
	private float ehgPlayerOneDistance;

	void Start ()
	{
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive)
		{
			// Straight-line distance in the XY plane. For example, a glow at (3, 4) with player
			// one at the origin gives 5.
			ehgPlayerOneDistance = Mathf.Sqrt((Mathf.Pow((ehgXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((ehgYpos - ScoreCount.PlayerOneYpos), 2)));
		}
	}
	
	void Update () 
	{
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive)
		{
			ehgPlayerOneDistance = Mathf.Sqrt((Mathf.Pow((ehgXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((ehgYpos - ScoreCount.PlayerOneYpos), 2)));
		}
		
		// This overwrites the 0.75 initial value every frame. The poll therefore runs every 2
		// seconds, starting from a timer of 0.
		enemyHyperGlowFlipRotationTimerPeriod = 2;
		
		// Manages hyper glow flipping and rotation. 
		if (Time.time > enemyHyperGlowFlipRotationTimer)
		{
			enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
			
			hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3)
			{
				transform.eulerAngles = new Vector3 (0, 0, 0);
			}
			
			if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4)
			{
				transform.eulerAngles = new Vector3 (90, 0, 0);
			}
			
			enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
		}
	}

	void OnTriggerEnter (Collider other) 
	{	
		Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();

		// hyperGlow only hits player 1.
		if (other.tag == "playerShip" && ScoreCount.PlayerOneHealthSwitch)
		{
			// Any collider tagged playerShip qualifies, with no player tag check. The 60-point hit
			// is charged to player one's values under the same shield rules as the Xenon
			// projectiles, and the glow is used up even when a shield absorbs it.
			Destroy (gameObject);
		
			if (!ScoreCount.PlayerOneShieldBool[2])
			{
				if (ScoreCount.PlayerOneShieldBool[0])
				{
					ScoreCount.PlayerOneShieldCount[0] -= 60;
				}
			
				if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
				{
					if (!ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth -= 60;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity);
					}
				
					if (ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth += 60;
					}
				}
			}
		}
	}
}
