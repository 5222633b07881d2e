/*
 * Gives an enemy glow object behaviour that depends on the players. Start reads the tags of its
 * third to fifth ancestors to pick a mode from 1 to 4, or 0 if no pattern matches. Update tracks
 * its distance to each active player, and then either picks the nearest player or periodically
 * copies one player's flip rotation onto its own orientation. OnTriggerEnter finds which player a
 * contact belongs to and, when it is that player's ship, applies one hit and destroys the glow.
 * plNum is the state these share: it stays 0 until a contact carries a player tag, and until then
 * modes 3 and 4 do nothing. Player positions, flip rotations, shields and health all live in
 * static fields of ScoreCount, which this class reads and writes directly.
 */
using UnityEngine;

public class EnemyHyperGlowCollider : MonoBehaviour {
	private int hyperGlowPlayerNum;
	/// <summary>
	/// Last flip value copied from ScoreCount. 1 and 3 map to no rotation and 2 and 4 to a
	/// 90-degree turn about x.
	/// </summary>
	private int hyperGlowFlipRotation;
	/// <summary>
	/// Mode set once in Start: SS gives 1, FS 2, ehg 3 and FA 4. It stays 0 when nothing matches,
	/// and 0 is the only mode that runs DetermineFollow.
	/// </summary>
	private int hyperGlowSpeedNum;
	/// <summary>
	/// Player 1 to 4 found on a trigger contact. It is 0 until then and keeps its old value when a
	/// later contact carries no player tag.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Seconds between flip updates. Each frame sets it to 2 in mode 3 and 0.75 in mode 4, so the
	/// initializer only holds until then.
	/// </summary>
	private float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
	private int enemyHyperGlowFlipRotationCurrent;
	/// <summary>
	/// Next Time.time at which a flip update may run. It starts at 0 and moves forward by one
	/// period per update.
	/// </summary>
	private float enemyHyperGlowFlipRotationTimer = 0.0f;
	/// <summary>
	/// Written by DetermineFollow with the nearest player's number, 1 to 4.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;
	/// <summary>
	/// World x and y of this object; z is ignored, so every distance is measured in the x-y plane.
	/// </summary>
	private float ehgXpos;
	private float ehgYpos;
	/// <summary>
	/// Distances to each player. Each is refreshed only while that player's debug flag is set;
	/// otherwise it keeps its last value, which is 0 if it was never computed.
	/// </summary>
	private float ehgPlayerOneDistance;
	private float ehgPlayerTwoDistance;
	private float ehgPlayerThrDistance;
	private float ehgPlayerForDistance;

	void Start () {
		ehgXpos = this.transform.position.x;
		ehgYpos = this.transform.position.y;

		// Each test needs the fifth ancestor's tag to name the mode, the fourth to be Small and
		// the third to be Hyper, so the object must sit at least five levels deep. For example, FS
		// > Small > Hyper > parent > grandparent > this gives mode 2.
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag=="SS" && this.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag == "Small" && this.transform.parent.transform.parent.transform.parent.transform.tag == "Hyper")
		{
			hyperGlowSpeedNum = 1;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag=="FS" && this.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag == "Small" && this.transform.parent.transform.parent.transform.parent.transform.tag == "Hyper")
		{
			hyperGlowSpeedNum = 2;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag=="ehg" && this.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag == "Small" && this.transform.parent.transform.parent.transform.parent.transform.tag == "Hyper")
		{
			hyperGlowSpeedNum = 3;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag=="FA" && this.transform.parent.transform.parent.transform.parent.transform.parent.transform.tag == "Small" && this.transform.parent.transform.parent.transform.parent.transform.tag == "Hyper")
		{
			hyperGlowSpeedNum = 4;
		}

		if (ScoreCount.debugPlayerOneActive == true)
		{
			// Euclidean distance: a glow at (3, 4) with player one at (0, 0) gives sqrt(9 + 16) =
			// 5.
			ehgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerOneXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerOneYpos,2));
		}
		if (ScoreCount.debugPlayerTwoActive == true)
		{
			ehgPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerTwoXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerTwoYpos,2));
		}
		if (ScoreCount.debugPlayerThrActive == true)
		{
			ehgPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerThrXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerThrYpos,2));
		}
		if (ScoreCount.debugPlayerForActive == true)
		{
			ehgPlayerForDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerForXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerForYpos,2));
		}
	}

	/// <summary>
	/// Marks the player with the strictly smallest distance as followed. On a tie for smallest no
	/// branch passes and the previous choice stays. A distance that was never computed counts as 0
	/// and beats any positive one. isPlayerFollowed is only ever set to true.
	/// </summary>
	void DetermineFollow ()
	{
		if (ehgPlayerOneDistance < ehgPlayerTwoDistance && ehgPlayerOneDistance < ehgPlayerThrDistance && ehgPlayerOneDistance < ehgPlayerForDistance)
		{
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if (ehgPlayerTwoDistance < ehgPlayerOneDistance && ehgPlayerTwoDistance < ehgPlayerThrDistance && ehgPlayerTwoDistance < ehgPlayerForDistance)
		{
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if (ehgPlayerThrDistance < ehgPlayerOneDistance && ehgPlayerThrDistance < ehgPlayerTwoDistance && ehgPlayerThrDistance < ehgPlayerForDistance)
		{
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if (ehgPlayerForDistance < ehgPlayerOneDistance && ehgPlayerForDistance < ehgPlayerTwoDistance && ehgPlayerForDistance < ehgPlayerThrDistance)
		{
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	void Update () {

		// Position and distances are refreshed first, so DetermineFollow compares this frame's
		// values.
		ehgXpos = this.transform.position.x;
		ehgYpos = this.transform.position.y;
	
		if (ScoreCount.debugPlayerOneActive == true)
		{
			ehgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerOneXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerOneYpos,2));
		}
		if (ScoreCount.debugPlayerTwoActive == true)
		{
			ehgPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerTwoXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerTwoYpos,2));
		}
		if (ScoreCount.debugPlayerThrActive == true)
		{
			ehgPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerThrXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerThrYpos,2));
		}
		if (ScoreCount.debugPlayerForActive == true)
		{
			ehgPlayerForDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos-ScoreCount.PlayerForXpos,2)+Mathf.Pow(ehgYpos-ScoreCount.PlayerForYpos,2));
		}

		// Only mode 0 picks a nearest player.
		if (hyperGlowSpeedNum == 0)
		{
			DetermineFollow();
		}

		// Modes 1 and 2 only pin the flip value to 1 and never touch the transform.
		if (hyperGlowSpeedNum == 1)
		{
			hyperGlowFlipRotation = 1;
		}
		if (hyperGlowSpeedNum == 2)
		{
			hyperGlowFlipRotation = 1;
		}
		if (hyperGlowSpeedNum == 3)
		{
			// Modes 3 and 4 mirror the flip rotation of the player plNum names, at most once per
			// period. With plNum at 0, no branch runs.
			if (plNum==1)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2f;
				// The timer grows by one period per pass rather than being reset from Time.time,
				// so after a gap it fires on consecutive frames until it catches up. At Time.time
				// 10 with the timer at 0 and a period of 2, it fires as the timer steps 0, 2, 4,
				// 6, 8 and beyond while Time.time still exceeds it.
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						// Values other than 1 to 4 leave the orientation unchanged, but they are
						// still recorded below.
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==2)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==3)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==4)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}
		// Same as mode 3, but with a 0.75-second period, so updates come about 2.7 times as often.
		if (hyperGlowSpeedNum == 4)
		{
			if (plNum==1)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==2)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==3)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (plNum==4)
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer)
				{
					enemyHyperGlowFlipRotationTimer = enemyHyperGlowFlipRotationTimer + enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (hyperGlowFlipRotation==1 || hyperGlowFlipRotation==3)
					{
						this.transform.eulerAngles = new Vector3(0f, 0f, 0f);
					}
					if (hyperGlowFlipRotation==2 || hyperGlowFlipRotation==4)
					{
						this.transform.eulerAngles = new Vector3(90f, 0f, 0f);
					}	
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}
	}

	/// <summary>
	/// The player number is found first, because the damage branches below depend on it.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// GetComponentsInChildren includes the collider's own transform, so a player tag on the
		// object or on any descendant counts. If several match, the last one in the returned order
		// wins.
		Transform[] collisions = other.GetComponentsInChildren<Transform>();
		
		foreach (Transform collision in collisions) 
		{
			if (collision.transform.gameObject.tag=="playerOne")
			{
				plNum = 1;
			}
			if (collision.transform.gameObject.tag=="playerTwo")
			{
				plNum = 2;
			}
			if (collision.transform.gameObject.tag=="playerThr")
			{
				plNum = 3;
			}
			if (collision.transform.gameObject.tag=="playerFor")
			{
				plNum = 4;
			}
		}
		// A hit needs three things: the collider itself tagged playerShip, plNum matching, and
		// that player's health switch on. plNum may be left over from an earlier contact if this
		// one carried no player tag.
		if (other.tag=="playerShip" && plNum==1 && ScoreCount.PlayerOneHealthSwitch)
		{
			// Destroy takes effect at the end of the frame, so the shield and health changes below
			// still run. The glow is removed whenever this branch is entered, even when shields
			// absorb everything.
			Destroy(this.gameObject);
			// Shield slot 2 blocks the hit completely. Otherwise, slot 0 on takes 60 off its
			// count, and health changes only when slots 0, 1 and 2 are all off. With only slot 1
			// on, nothing changes.
			if (ScoreCount.PlayerOneShieldBool[2] == false)
			{		
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					ScoreCount.PlayerOneShieldCount[0]=ScoreCount.PlayerOneShieldCount[0]-60;
				}
				if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false)
				{
					// With slot 3 off, the player loses 60 health and that player's hurt glow
					// prefab spawns at the player's stored position. With slot 3 on, the player
					// gains 60 instead, so 100 becomes 160.
					if (ScoreCount.PlayerOneShieldBool[3] == false)
					{
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-60f;
						GameObject HurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;	
					}
					if (ScoreCount.PlayerOneShieldBool[3] == true)
					{
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth+60f;
					}
				}
			}
		}
		// Same hit rules as player one, applied to player two's shields, health and hurt glow.
		if (other.tag=="playerShip" && plNum==2 && ScoreCount.PlayerTwoHealthSwitch)
		{
			Destroy(this.gameObject);
			if (ScoreCount.PlayerTwoShieldBool[2] == false)
			{		
				if (ScoreCount.PlayerTwoShieldBool[0] == true)
				{
					ScoreCount.PlayerTwoShieldCount[0]=ScoreCount.PlayerTwoShieldCount[0]-60;
				}
				if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false)
				{
					if (ScoreCount.PlayerTwoShieldBool[3] == false)
					{
						ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-60f;
						GameObject HurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;	
					}	
					if (ScoreCount.PlayerTwoShieldBool[3] == true)
					{
						ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth+60f;
					}
				}
			}
		}
		// Same hit rules, applied to player three's fields and prefab.
		if (other.tag=="playerShip" && plNum==3 && ScoreCount.PlayerThrHealthSwitch)
		{
			Destroy(this.gameObject);
			if (ScoreCount.PlayerThrShieldBool[2] == false)
			{		
				if (ScoreCount.PlayerThrShieldBool[0] == true)
				{
					ScoreCount.PlayerThrShieldCount[0]=ScoreCount.PlayerThrShieldCount[0]-60;
				}
				if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false)
				{
					if (ScoreCount.PlayerThrShieldBool[3] == false)
					{
						ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-60f;
						GameObject HurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;	
					}
					if (ScoreCount.PlayerThrShieldBool[3] == true)
					{
						ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth+60f;
					}
				}
			}
		}
		// Same hit rules, applied to player four's fields and prefab.
		if (other.tag=="playerShip" && plNum==4 && ScoreCount.PlayerForHealthSwitch)
		{
			Destroy(this.gameObject);
			if (ScoreCount.PlayerForShieldBool[2] == false)
			{		
				if (ScoreCount.PlayerForShieldBool[0] == true)
				{
					ScoreCount.PlayerForShieldCount[0]=ScoreCount.PlayerForShieldCount[0]-60;
				}
				if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false)
				{
					if (ScoreCount.PlayerForShieldBool[3] == false)
					{
						ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-60f;
						GameObject HurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;	
					}
					if (ScoreCount.PlayerForShieldBool[3] == true)
					{
						ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth+60f;
					}
				}
			}
		}
	}

}
