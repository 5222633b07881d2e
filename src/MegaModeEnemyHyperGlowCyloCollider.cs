/*
 * Damage trigger for an enemy glow that, unlike MegaModeEnemyHyperGlowCollider, never rotates.
 * Update only refreshes its position and, while ScoreCount.debugPlayerOneActive is set, its XY
 * distance to player one. On contact with a collider tagged playerShip while player one's health
 * switch is on, it removes itself and applies a 60-point hit to player one's values in ScoreCount.
 */
using UnityEngine;

public class MegaModeEnemyHyperGlowCyloCollider : MonoBehaviour 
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
			// Straight-line distance in the XY plane between this object and player one's stored
			// position.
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
	}
	
	void OnTriggerEnter (Collider other) 
	{	
		Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();

		// hyperGlow only hits player 1.
		if (other.tag == "playerShip" && ScoreCount.PlayerOneHealthSwitch)
		{
			// Removal comes first, so the glow is used up even when ShieldBool[2] or [0] absorbs
			// the hit. Health falls by 60 with a hurt glow only when shields [0] to [2] are clear,
			// or rises by 60 when ShieldBool[3] is set.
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
