/*
 * Runs a homing projectile that targets player two: a half-second drift along its negative right
 * axis, then a chase toward player two's position from ScoreCount, then an explosion of four
 * particles when its 1.75-second timer drops below zero. On trigger contact it determines which of
 * four players was touched from tags on the hit object and its children. It then updates that
 * player's shield count or health in ScoreCount and destroys itself. Green basic laser clones also
 * destroy it.
 */
using UnityEngine;

public class EnemyHomingPlayerTwo : MonoBehaviour
{
	/// <summary>
	/// Holds the current position, copied from the transform each frame and used for the chase and
	/// the explosion point.
	/// </summary>
	private float enemyHomingPlayerTwoXpos;
	private float enemyHomingPlayerTwoYpos;
	private float enemyHomingPlayerTwoZpos;
	public float enemyHomingPlayerTwoMovement = 0.00006f;
	/// <summary>
	/// Countdown in seconds that selects the phase in Update: drift above 1.25, chase below 1.25,
	/// expiry below 0.
	/// </summary>
	private float enemyHomingTargetTimer = 1.75f;
	private float targetXpos = 0;
	private float targetYpos = 0;
	private float targetZpos = 0;
	/// <summary>
	/// Player index 1 to 4 found by the tag scan, 0 until then; it persists between triggers, so a
	/// contact without player tags reuses the previous index.
	/// </summary>
	private int plNum = 0;

	void Start ()
	{
		// A spawned x scale greater than 1 causes immediate removal.
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}

	void Update ()
	{
	
		enemyHomingTargetTimer -= Time.deltaTime;
	
		enemyHomingPlayerTwoXpos = transform.position.x;
		enemyHomingPlayerTwoYpos = transform.position.y;
		enemyHomingPlayerTwoZpos = transform.position.z;
		targetXpos = ScoreCount.PlayerTwoXpos;
		targetYpos = ScoreCount.PlayerTwoYpos;
		targetZpos = ScoreCount.PlayerTwoZpos;
	
		// Drift uses a fixed 0.025 units per frame, so at 120 fps the half second covers about 1.5
		// units and at 60 fps about 0.75.
		if (enemyHomingTargetTimer > 1.25f)
		{
			transform.position += -transform.right * 0.025f;
		}
		
		// Each axis closes on the target by at most 4 units per second, about 0.067 per frame at
		// 60 fps, without passing it; z stays fixed. A timer value of exactly 1.25 skips both
		// phases for that frame.
		if (enemyHomingTargetTimer < 1.25f)
		{
			if (enemyHomingPlayerTwoXpos != targetXpos || enemyHomingPlayerTwoYpos != targetYpos)
			{
				enemyHomingPlayerTwoXpos = Mathf.MoveTowards(enemyHomingPlayerTwoXpos,targetXpos,4*Time.deltaTime);
				enemyHomingPlayerTwoYpos = Mathf.MoveTowards(enemyHomingPlayerTwoYpos,targetYpos,4*Time.deltaTime);
				transform.position = new Vector3(enemyHomingPlayerTwoXpos, enemyHomingPlayerTwoYpos,enemyHomingPlayerTwoZpos);
			}
		}
		
		if (enemyHomingTargetTimer < 0)
		{
			// Particles spawn where the chase step left the object in this frame.
			for(var i = 0; i < 4; i++)
			{
				var effect = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(enemyHomingPlayerTwoXpos, enemyHomingPlayerTwoYpos, enemyHomingPlayerTwoZpos),Quaternion.identity) as GameObject;
			}
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		// The hit object's own transform is scanned along with its children, and the last player
		// tag found decides the index.
		foreach (Transform trans in other.GetComponentsInChildren<Transform>())
		{
			if(trans.transform.gameObject.tag == "playerOne") {plNum = 1;}
			if(trans.transform.gameObject.tag == "playerTwo") {plNum = 2;}
			if(trans.transform.gameObject.tag == "playerThr") {plNum = 3;}
			if(trans.transform.gameObject.tag == "playerFor") {plNum = 4;}
		}
		// Destroy takes effect at the end of the frame, so the updates below run. Shield 2 absorbs
		// the hit completely. Shield 0 loses 35. With shields 0 to 2 off, health falls by 35 and a
		// hurt glow spawns, or rises by 35 when shield 3 is on.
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
		// Same handling for player two, with its own fields and glow prefab.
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
		
		// A hit from either green basic laser clone, matched by the parent's tag and name,
		// destroys this object.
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
