/*
 * Runs a short-lived homing projectile that chases player one's ship and explodes when its timer
 * runs out. Update counts a 1.75-second timer down. For the first half second the object drifts
 * along its own negative right axis. It then steers its x and y toward the position ScoreCount
 * publishes for player one, and once the timer passes zero it spawns explosion particles and
 * removes itself. OnTriggerEnter reads tags in the hit object's hierarchy to find which of four
 * players it touched, then changes that player's shield or health in ScoreCount, so any player can
 * be hurt even though only player one is chased.
 */
using UnityEngine;

public class EnemyHomingPlayerOne : MonoBehaviour
{
	/// <summary>
	/// Working copy of the position, refreshed from the transform every frame; it is also where the
	/// explosion spawns.
	/// </summary>
	private float enemyHomingPlayerOneXpos;
	private float enemyHomingPlayerOneYpos;
	private float enemyHomingPlayerOneZpos;
	public float enemyHomingPlayerOneMovement = 0.00006f;
	/// <summary>
	/// Seconds left to live; the thresholds 1.25 and 0 in Update split this into a 0.5-second
	/// drift, a 1.25-second chase and expiry.
	/// </summary>
	private float enemyHomingTargetTimer = 1.75f;
	private float targetXpos = 0;
	private float targetYpos = 0;
	private float targetZpos = 0;
	/// <summary>
	/// Player index 1 to 4 set by OnTriggerEnter, 0 before the first match; as a field it keeps its
	/// last value between triggers when no player tag is found.
	/// </summary>
	private int plNum = 0;

	void Start ()
	{
		// Objects spawned with an x scale above 1 are removed right after spawning.
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}

	void Update ()
	{
	
		enemyHomingTargetTimer -= Time.deltaTime;
	
		enemyHomingPlayerOneXpos = transform.position.x;
		enemyHomingPlayerOneYpos = transform.position.y;
		enemyHomingPlayerOneZpos = transform.position.z;
		targetXpos = ScoreCount.PlayerOneXpos;
		targetYpos = ScoreCount.PlayerOneYpos;
		targetZpos = ScoreCount.PlayerOneZpos;
	
		// Drift phase moves a fixed 0.025 units per frame, not scaled by deltaTime; at 60 fps the
		// half second is about 30 frames, or 0.75 units.
		if (enemyHomingTargetTimer > 1.25f)
		{
			transform.position += -transform.right * 0.025f;
		}
		
		// Chase phase moves each axis at most 4 units per second without overshooting, about 0.067
		// per axis per frame at 60 fps, and keeps z unchanged. A timer of exactly 1.25 matches
		// neither branch, so the object stands still that frame.
		if (enemyHomingTargetTimer < 1.25f)
		{
			if (enemyHomingPlayerOneXpos != targetXpos || enemyHomingPlayerOneYpos != targetYpos)
			{
				enemyHomingPlayerOneXpos = Mathf.MoveTowards(enemyHomingPlayerOneXpos,targetXpos,4*Time.deltaTime);
				enemyHomingPlayerOneYpos = Mathf.MoveTowards(enemyHomingPlayerOneYpos,targetYpos,4*Time.deltaTime);
				transform.position = new Vector3(enemyHomingPlayerOneXpos, enemyHomingPlayerOneYpos,enemyHomingPlayerOneZpos);
			}
		}
		
		if (enemyHomingTargetTimer < 0)
		{
			// The chase block has already run this frame, so the four particles appear at the
			// final position.
			for(var i = 0; i < 4; i++)
			{
				var effect = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(enemyHomingPlayerOneXpos, enemyHomingPlayerOneYpos, enemyHomingPlayerOneZpos),Quaternion.identity) as GameObject;
			}
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		// GetComponentsInChildren includes the hit object's own transform; if several player tags
		// appear, the last one visited wins.
		foreach (Transform trans in other.GetComponentsInChildren<Transform>())
		{
			if(trans.transform.gameObject.tag == "playerOne") {plNum = 1;}
			if(trans.transform.gameObject.tag == "playerTwo") {plNum = 2;}
			if(trans.transform.gameObject.tag == "playerThr") {plNum = 3;}
			if(trans.transform.gameObject.tag == "playerFor") {plNum = 4;}
		}
		// Destroy is deferred to the end of the frame, so the damage code below still runs. Shield
		// 2 blocks everything. Shield 0 takes 35 from its count. With shields 0 to 2 all off,
		// health drops by 35 and a hurt glow spawns at the player, unless shield 3 is on, which
		// raises health by 35 instead. With only shield 1 on, nothing changes.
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
		// Same rules for player two, using its own ScoreCount fields and glow prefab.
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
		
		// A hit from a green basic laser clone, left or right, identified by the parent's tag and
		// instance name, removes this object with no score change.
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
