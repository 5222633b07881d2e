/*
 * Repeatedly spawns one of twelve enemy weapon patterns at this object's position, choosing a new
 * random pattern each cycle. Start rolls a pattern and fires at once. Update counts
 * silverBonusTimer down and fires again once it drops below zero. GenerateBonus instantiates the
 * chosen prefabs, then resets the timer and rerolls only when the great-grandparent is tagged SS,
 * FS, SA or FA and the grandparent is tagged Small. The homing pattern asks DetermineClosestPlayer
 * for a target using player positions from ScoreCount.
 */
using UnityEngine;

public class EnemySilverFireBonus : MonoBehaviour {
	private float silverBonusXpos;
	private float silverBonusYpos;
	private float silverBonusZpos;
	/// <summary>
	/// This value is overwritten in Start before it is first used.
	/// </summary>
	private int enemySilverFireBonus = 3;
	private GameObject silverFireBonus;
	/// <summary>
	/// This is the delay before the second cycle. GenerateBonus overwrites it on each call where a
	/// tag pair matches.
	/// </summary>
	private float silverBonusTimer = 0.75F;
	
	private int targetPlayer;
	
	void Start () {
		
		// Integer Random.Range excludes its maximum, so values run from 0 to 12. A 12 matches no
		// branch in GenerateBonus, so that cycle spawns nothing but still resets the timer.
		enemySilverFireBonus = Random.Range(0,13);
		
		print("Bonus: " + enemySilverFireBonus);
		
		silverBonusXpos = transform.position.x;
		silverBonusYpos = transform.position.y;
		silverBonusZpos = transform.position.z;
		
		GenerateBonus(enemySilverFireBonus);
	}
	
	void Update () {
		
		// GenerateBonus runs before the position is refreshed below, so shots spawn at the
		// previous frame's position. If no tag pair matches in GenerateBonus, the timer is never
		// reset and a pattern fires every frame.
		silverBonusTimer -= Time.deltaTime;
		
		if(silverBonusTimer < 0){
			GenerateBonus(enemySilverFireBonus);
		}
		
		silverBonusXpos = transform.position.x;
		silverBonusYpos = transform.position.y;
		silverBonusZpos = transform.position.z;
		
	}
	
	/// <summary>
	/// Picks the on-screen player with the smallest computed distance under 100; if
	/// none is, targetPlayer keeps its previous value.
	/// </summary>
	void DetermineClosestPlayer(){
		
		// Because the search starts at 100, players 100 or more units away are never chosen.
		float tempClosestDistance = 100.0F;
		
		for(int i = 0; i < 4; i++){
			
			float tempClosestDistanceCompare;
			
			if(i == 0){
				// Distance is measured in the x-y plane only: from (0,0) to a player at (3,4) it
				// is 5. The strict less-than keeps the lower-numbered player on a tie.
				tempClosestDistanceCompare = Mathf.Sqrt(Mathf.Pow(silverBonusXpos - ScoreCount.PlayerOneXpos,2)+Mathf.Pow(silverBonusYpos - ScoreCount.PlayerOneYpos,2));
				
					if(tempClosestDistanceCompare < tempClosestDistance && ScoreCount.PlayerOneOnScreen){
						targetPlayer = 1;
						tempClosestDistance = tempClosestDistanceCompare;
					}
			}
			
			if(i == 1){
				tempClosestDistanceCompare = Mathf.Sqrt(Mathf.Pow(silverBonusXpos - ScoreCount.PlayerTwoXpos,2)+Mathf.Pow(silverBonusYpos - ScoreCount.PlayerTwoYpos,2));
				
					if(tempClosestDistanceCompare < tempClosestDistance && ScoreCount.PlayerTwoOnScreen){
						targetPlayer = 2;
						tempClosestDistance = tempClosestDistanceCompare;
					}
			}
			
			if(i == 2){
				tempClosestDistanceCompare = Mathf.Sqrt(Mathf.Pow(silverBonusXpos - ScoreCount.PlayerThrXpos,2)+Mathf.Pow(silverBonusYpos - ScoreCount.PlayerThrYpos,2));
				
					if(tempClosestDistanceCompare < tempClosestDistance && ScoreCount.PlayerThrOnScreen){
						targetPlayer = 3;
						tempClosestDistance = tempClosestDistanceCompare;
					}
			}
			
			if(i == 3){
				tempClosestDistanceCompare = Mathf.Sqrt(Mathf.Pow(silverBonusXpos - ScoreCount.PlayerForXpos,2)+Mathf.Pow(silverBonusYpos - ScoreCount.PlayerForYpos,2));
				
					if(tempClosestDistanceCompare < tempClosestDistance && ScoreCount.PlayerForOnScreen){
						targetPlayer = 4;
						tempClosestDistance = tempClosestDistanceCompare;
					}
			}
		}
		
	}
	
	void GenerateBonus(int bonus){
		
		if(bonus == 0){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFireBasic"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,0)) as GameObject;
		}
		
		if(bonus == 1){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,0)) as GameObject;
		}
		
		if(bonus == 2){
			// Three shards fan out at -40, 0 and 40 degrees about z. silverFireBonus ends up
			// holding only the last one.
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0.0F,0.0F,-40.0F)) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0.0F,0.0F,40.0F)) as GameObject;
		}
		
		// Four flames sit 0.2 units to the left, below, right and above, rotated 0, 90, 180 and
		// 270 degrees. They are parented, so they travel with this object and are destroyed with
		// it. Patterns 8 and 11 are parented the same way, while the rest are left free in world
		// space.
		if(bonus == 3){
			GameObject tempFlames1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),new Vector3(silverBonusXpos-0.2F,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,0)) as GameObject;
			tempFlames1.transform.parent = transform;
			GameObject tempFlames2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),new Vector3(silverBonusXpos,silverBonusYpos-0.2F,silverBonusZpos),Quaternion.Euler(0,0,90)) as GameObject;
			tempFlames2.transform.parent = transform;
			GameObject tempFlames3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),new Vector3(silverBonusXpos+0.2F,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,180)) as GameObject;
			tempFlames3.transform.parent = transform;
			GameObject tempFlames4 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),new Vector3(silverBonusXpos,silverBonusYpos+0.2F,silverBonusZpos),Quaternion.Euler(0,0,270)) as GameObject;
			tempFlames4.transform.parent = transform;
		}
		
		if(bonus == 4){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"),new Vector3(silverBonusXpos-5.175F,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
		}
		
		if(bonus == 5){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
		}
		
		if(bonus == 6){
			
			// This sets targetPlayer. If no on-screen player has ever been within range, it stays
			// 0 and no laser spawns; otherwise a player found on an earlier cycle is reused.
			DetermineClosestPlayer();
			
			if(targetPlayer == 1){
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			}
			
			if(targetPlayer == 2){
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			}
			
			if(targetPlayer == 3){
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			}
			
			if(targetPlayer == 4){
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			}
		}
		
		if(bonus == 7){
			for(int i = 0; i < 5; i++){
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			}
		}
		
		if(bonus == 8){
			// The parenting ties this effect to the object's movement and lifetime.
			GameObject tempBetaLaser = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMicroNova"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			tempBetaLaser.transform.parent = transform;
		}
		
		if(bonus == 9){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),new Vector3(silverBonusXpos-0.2F,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,0)) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),new Vector3(silverBonusXpos-0.1F,silverBonusYpos+0.1F,silverBonusZpos),Quaternion.Euler(0,0,60)) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),new Vector3(silverBonusXpos-0.1F,silverBonusYpos-0.1F,silverBonusZpos),Quaternion.Euler(0,0,-60)) as GameObject;
		}
		
		if(bonus == 10){
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,0)) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,60)) as GameObject;
			silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.Euler(0,0,-60)) as GameObject;
		}
		
		if(bonus == 11){
			GameObject tempFlameWheel = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"),new Vector3(silverBonusXpos,silverBonusYpos,silverBonusZpos),Quaternion.identity) as GameObject;
			tempFlameWheel.transform.parent = transform;
		}
		
		// SS and SA set a 2-second wait, and FS and FA set 0.75 seconds. Each check reads
		// transform.parent three levels up, so an object with fewer ancestors throws a
		// NullReferenceException.
		if(transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small"){
			silverBonusTimer = 2.0F;
			enemySilverFireBonus = Random.Range(0,13);
		}
		
		if(transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.tag == "Small"){
			silverBonusTimer = 0.75F;
			enemySilverFireBonus = Random.Range(0,13);
		}
		
		if(transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Small"){
			silverBonusTimer = 2.0F;
			enemySilverFireBonus = Random.Range(0,13);
		}
		
		if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small"){
			silverBonusTimer = 0.75F;
			enemySilverFireBonus = Random.Range(0,13);
		}
		
	}
}
