/*
 * Drives a homing projectile aimed at player three: it drifts briefly, chases that player's
 * published position, then bursts into particles when its 1.75-second timer ends. Update reads the
 * target from ScoreCount every frame, so the chase follows the player as they move. OnTriggerEnter
 * identifies whichever of the four players it touched from hierarchy tags and applies shield or
 * health changes to that player's ScoreCount entries. Green basic laser hits destroy it without
 * any score effect.
 */
using UnityEngine;

public class EnemyHomingPlayerThr : MonoBehaviour
{
	/// <summary>
	/// Position copy refreshed from the transform each frame; it also marks where the explosion
	/// appears.
	/// </summary>
	private float enemyHomingPlayerThrXpos;
	private float enemyHomingPlayerThrYpos;
	private float enemyHomingPlayerThrZpos;
	public float enemyHomingPlayerThrMovement = 0.00006f;
	/// <summary>
	/// Lifetime in seconds; above 1.25 it drifts, below 1.25 it chases, below 0 it explodes.
	/// </summary>
	private float enemyHomingTargetTimer = 1.75f;
	private float targetXpos = 0;
	private float targetYpos = 0;
	private float targetZpos = 0;
	/// <summary>
	/// Player index 1 to 4 from the last trigger, 0 before any match; it is not reset, so a trigger
	/// with no player tag keeps the earlier value.
	/// </summary>
	private int plNum = 0;

	void Start ()
	{
		// An x scale above 1 at spawn removes the object straight away.
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}

	void Update ()
	{
	
		enemyHomingTargetTimer -= Time.deltaTime;
	
		enemyHomingPlayerThrXpos = transform.position.x;
		enemyHomingPlayerThrYpos = transform.position.y;
		enemyHomingPlayerThrZpos = transform.position.z;
		targetXpos = ScoreCount.PlayerThrXpos;
		targetYpos = ScoreCount.PlayerThrYpos;
		targetZpos = ScoreCount.PlayerThrZpos;
	
		// A per-frame step of 0.025 units, independent of deltaTime, so the drift distance varies
		// with frame rate.
		if (enemyHomingTargetTimer > 1.25f)
		{
			transform.position += -transform.right * 0.025f;
		}
		
		// MoveTowards limits each axis to 4 units per second and stops exactly on the target; at
		// 30 fps a step is about 0.13 per axis. Z is left as it was. At exactly 1.25 neither phase
		// runs.
		if (enemyHomingTargetTimer < 1.25f)
		{
			if (enemyHomingPlayerThrXpos != targetXpos || enemyHomingPlayerThrYpos != targetYpos)
			{
				enemyHomingPlayerThrXpos = Mathf.MoveTowards(enemyHomingPlayerThrXpos,targetXpos,4*Time.deltaTime);
				enemyHomingPlayerThrYpos = Mathf.MoveTowards(enemyHomingPlayerThrYpos,targetYpos,4*Time.deltaTime);
				transform.position = new Vector3(enemyHomingPlayerThrXpos, enemyHomingPlayerThrYpos,enemyHomingPlayerThrZpos);
			}
		}
		
		if (enemyHomingTargetTimer < 0)
		{
			// The particles use the position just set by the chase step in this same frame.
			for(var i = 0; i < 4; i++)
			{
				var effect = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(enemyHomingPlayerThrXpos, enemyHomingPlayerThrYpos, enemyHomingPlayerThrZpos),Quaternion.identity) as GameObject;
			}
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		// The scan covers the hit object and all its children; a later player tag overwrites an
		// earlier one.
		foreach (Transform trans in other.GetComponentsInChildren<Transform>())
		{
			if(trans.transform.gameObject.tag == "playerOne") {plNum = 1;}
			if(trans.transform.gameObject.tag == "playerTwo") {plNum = 2;}
			if(trans.transform.gameObject.tag == "playerThr") {plNum = 3;}
			if(trans.transform.gameObject.tag == "playerFor") {plNum = 4;}
		}
		// The removal is deferred, so the shield and health updates below still take effect.
		// Shield 2 cancels the hit. Shield 0 loses 35 from its count. Only when shields 0, 1 and 2
		// are all off does health change: minus 35 with a hurt glow, or plus 35 if shield 3 is on.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch)
			{	
				Destroy(gameObject);
				
				if (!ScoreCount.PlayerOneShieldBool[2])
					{
						if (ScoreCount.PlayerOneShieldBool[0])
						{
							ScoreCount.PlayerOneShieldCount[0] -= 35;
						}
						if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
						{
							if (!ScoreCount.PlayerOneShieldBool[3])
							{
								ScoreCount.PlayerOneHealth -= 35;
								var hurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"),new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos),Quaternion.identity) as GameObject;
							}
							if (ScoreCount.PlayerOneShieldBool[3])
							{
								ScoreCount.PlayerOneHealth += 35;
							}
						}
					}				
			}
		// Identical rules applied to player two's fields.
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch)
			{	
				Destroy(gameObject);
				
				if (!ScoreCount.PlayerTwoShieldBool[2])
					{
						if (ScoreCount.PlayerTwoShieldBool[0])
						{
							ScoreCount.PlayerTwoShieldCount[0] -= 35;
						}
						if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2])
						{
							if (!ScoreCount.PlayerTwoShieldBool[3])
							{
								ScoreCount.PlayerTwoHealth -= 35;
								var hurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"),new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos),Quaternion.identity) as GameObject;
							}
							if (ScoreCount.PlayerTwoShieldBool[3])
							{
								ScoreCount.PlayerTwoHealth += 35;
							}
						}
					}				
			}
		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch)
			{	
				Destroy(gameObject);
				
				if (!ScoreCount.PlayerThrShieldBool[2])
					{
						if (ScoreCount.PlayerThrShieldBool[0])
						{
							ScoreCount.PlayerThrShieldCount[0] -= 35;
						}
						if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2])
						{
							if (!ScoreCount.PlayerThrShieldBool[3])
							{
								ScoreCount.PlayerThrHealth -= 35;
								var hurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"),new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos),Quaternion.identity) as GameObject;
							}
							if (ScoreCount.PlayerThrShieldBool[3])
							{
								ScoreCount.PlayerThrHealth += 35;
							}
						}
					}				
			}
		// Identical rules applied to player four's fields.
		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch)
			{	
				Destroy(gameObject);
				
				if (!ScoreCount.PlayerForShieldBool[2])
					{
						if (ScoreCount.PlayerForShieldBool[0])
						{
							ScoreCount.PlayerForShieldCount[0] -= 35;
						}
						if (!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2])
						{
							if (!ScoreCount.PlayerForShieldBool[3])
							{
								ScoreCount.PlayerForHealth -= 35;
								var hurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"),new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos),Quaternion.identity) as GameObject;
							}
							if (ScoreCount.PlayerForShieldBool[3])
							{
								ScoreCount.PlayerForHealth += 35;
							}
						}
					}				
			}
		
		// Left and right green basic laser clones are matched by parent tag and instance name and
		// remove this object.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
			{
				Destroy(gameObject);
			}
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
			{
				Destroy(gameObject);
			}
	}
}
